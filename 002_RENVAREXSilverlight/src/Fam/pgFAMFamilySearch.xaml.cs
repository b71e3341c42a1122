/*
 * A search page for families. The constructor builds a SearchBasic helper on the grid dg1,
 * subscribes to its search-completion event and shows or hides the filter controls according to
 * the SearchFamilyMasterOnly special setting. It then starts the combo load and a family service
 * call. Changing the family-type combo or the appear-flag checkbox rebuilds a WHERE filter and
 * reruns a one-column name search on FAM_FAMILY. Add, edit and view open a pgFAMFamily in a
 * floating window on FloatingWinHst, whose Closed event rebinds the grid; delete confirms first,
 * then calls the service and searches again.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.Threading.Tasks;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamilySearch : Page
    {

        int _SearchMasterOnly ;
        string _Str_SearchMasterOnly = "";
        /// <summary>
        /// Holds every combo list returned by one service call in GetCombos; PrepareCombo later
        /// picks each combo's rows out of it by key.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Set by the hosting code; the add, edit and view handlers call Add on it and pass it to
        /// each child page, so it must be assigned before any of those buttons is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Created on dg1 in the constructor; keeps the search state, including FlagFirstTime,
        /// across every search and rebind on this page.
        /// </summary>
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        pgFAMDonor cw;

        public pgFAMFamilySearch()
        {
            InitializeComponent();
            this._Lng = CommonValues.Lng;
            // The helper must exist before the next line, because the completion event lives on
            // its toolsSearch.svcSearchObj.
            this._SrchBsic = new SearchBasic(dg1);
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            if (HITCommonDic.SpecialSetting["SearchFamilyMasterOnly"] == 1)
            {
                chkFamApearFlag.IsChecked = true;
            }
            else
            {
                // Without master-only mode the type, branch and flag controls are hidden. The flag
                // stays unchecked, so SearchFamily never adds the appear-flag condition.
                lblFamType.Visibility = Visibility.Collapsed;
                cmbFamType.Visibility = Visibility.Collapsed;

                cmbBranch.Visibility = Visibility.Collapsed;
                lblBrnch.Visibility = Visibility.Collapsed;

                chkFamApearFlag.Visibility = Visibility.Collapsed;
            }
            // Both calls are async void: the constructor returns before the combos are filled, and
            // any exception they rethrow is not seen by the constructor.
            GetCombos();
            AddConstrainNotDouplicateNames();
        }
        /// <summary>
        /// The page starts this service operation without waiting for it; nothing here reads a
        /// result.
        /// </summary>
        async void AddConstrainNotDouplicateNames()
        {
            try
            {
                var xSvcFam = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();
                await Task.Factory.FromAsync(xSvcFam.BeginAddConstrainNotDouplicateNames, xSvcFam.EndAddConstrainNotDouplicateNames, null);
            }
            catch
            {
                throw;
            }
        }

        void SearchFamily()
        {
            // Grid columns for the search; RowNo gets width 0, and FULL_NAME takes the width of
            // the search textbox.
            var c = new List<SearchColumnInfo>
            {
                new SearchColumnInfo { ColNameA = "FAM_REF_ID", ColHeaderA = "ت العائلة",  ColHeaderE = "Ref Fam",    ColWidth = 40},
                new SearchColumnInfo { ColNameA = "FAM_ID",     ColHeaderA = "ت الفرد",     ColHeaderE = "No Fam",     ColWidth = 60},
                new SearchColumnInfo { ColNameA = "RowNo",      ColWidth = 0},
                new SearchColumnInfo { ColNameA = "FULL_NAME", ColHeaderA = "الاسم",   ColHeaderE = "FULL_NAME",   ColWidth = dspColumn1ToSearch.Width},
                
            };
            // The textbox is named after the FULL_NAME column before it is registered with the
            // helper's search list.
            dspColumn1ToSearch.Name = "FULL_NAME";
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            string strWhere = "";
            // Index 0 is the extra entry that GetCombos adds with value 0, so a type filter is
            // added only for a real choice; for example, a type whose value is 3 gives
            // "FAM_TYPE_ID=3".
            if (cmbFamType != null && ToolsShare.Nvl(cmbFamType.SelectedIndex, 0) > 0)
            {
                strWhere = "FAM_TYPE_ID=" + ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0);
            }
            // A null IsChecked counts as 0. " AND " is added only when a type condition already
            // exists, so with both filters the text is "FAM_TYPE_ID=3 AND  FAM_APEAR_FLAG = 1  ".
            if (ToolsShare.NvlBoolToInt(chkFamApearFlag.IsChecked,0) == 1)
            {
                if (strWhere.Trim().Length > 0)
                    strWhere += " AND ";
                strWhere += " FAM_APEAR_FLAG = 1  ";
            }
            // Passes the table, the search column, the key column, the grid columns and the filter
            // to the helper, then runs its Page_Load so the new settings take effect.
            _SrchBsic.mySearchOneColumn("FAM_FAMILY", "NAME", "FAM_ID", c, strWhere);
            _SrchBsic.Page_Load();
        }

        async void GetCombos()
        {
            try
            {
                ObservableCollection<ComboEntityParameter> comboParams = new ObservableCollection<ComboEntityParameter>();
                try
                {
                    // "FAMILY_TYPES" is the key that PrepareCombo uses below; the subquery limits
                    // GEN_COMMONS rows to the common type with that name.
                    comboParams.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A"
                    , "FAMILY_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'FAMILY_TYPES')"
                    , "DBO.LPAD(COM_NUM,5)"));
                    comboParams.Add(Tools.AddCombo("GEN_BRANCH", "Brnch_Id", "Brnch_Name_A"));
                }
                catch (Exception)
                {
                    throw;
                }
                var xComb = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>();
                // A single service round trip returns the rows for both requested combos.
                this.listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(xComb.BeginFillComboEntity, xComb.EndFillComboEntity, comboParams, null);
                try
                {
                    // The family-type combo gets an extra entry with value 0 and the given text,
                    // which SearchFamily and btnAdd_Click treat as no type chosen.
                    Tools.PrepareCombo(cmbFamType, listCombos, "FAMILY_TYPES", (decimal?)0, "الجميع");
                    Tools.PrepareCombo(cmbBranch, listCombos, "GEN_BRANCH");
                    // Each SelectedIndex assignment is wrapped on its own, so a failure on one
                    // combo is ignored and does not stop the other.
                    try
                    {
                        this.cmbFamType.SelectedIndex = 0;
                    }
                    catch { }
                    try
                    {
                        this.cmbBranch.SelectedIndex = 0;
                    }
                    catch { }
                }
                catch
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only completions tagged "Binding" are handled; the first one clears the helper's
            // FlagFirstTime, and later ones change nothing.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #region " اضافة تعديل عرض "
        public event EventHandler SubmitClicked;

        /// <summary>
        /// Attached to the Closed event of every floating window opened here, so the grid is
        /// rebound after any add, edit or view.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // In master-only mode a new family needs a type other than the index-0 entry;
            // otherwise the user gets a message and no window opens.
            if (HITCommonDic.SpecialSetting["SearchFamilyMasterOnly"] == 1 && cmbFamType.SelectedIndex == 0)
            {
                MessageBoxPopUp.Show(HITMessages.YouMustChooseFamilyType);
                return ;
            }

            FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
            // A null id with mode "NEW" opens an empty family form. The selected type and branch
            // are passed as values, or 0 when nothing is selected.
            pgFAMFamily cw = new pgFAMFamily(null, "NEW",ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0), ToolsShare.Nvl(cmbBranch.SelectedValue, (decimal)0));
            floatingWindowHosted.rootGrid.Children.Add(cw);
            floatingWindowHosted.Width = 1200;
            floatingWindowHosted.Height = 500;

            cw.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(floatingWindowHosted);
            string _strTitel = "Window " ;
            floatingWindowHosted.Title = _strTitel;
            floatingWindowHosted.IconText = _strTitel;
            // The Closed handler is attached before Show, so closing the window always triggers
            // the rebind.
            floatingWindowHosted.Closed += new EventHandler(cw_SubmitClicked);
            floatingWindowHosted.Show();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _r = (RowDic)dg1.SelectedItem;
            // Only rows with a positive FAM_REF_ID open a window; rows where the value is missing
            // or zero are ignored.
            if (ToolsShare.Nvl(_r["FAM_REF_ID"], (decimal)0) > 0)
            {
                FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
                pgFAMFamily cw = new pgFAMFamily(ToolsShare.Nvl(_r["FAM_REF_ID"], (decimal)0), "EDIT",
                    ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0), ToolsShare.Nvl(cmbBranch.SelectedValue, (decimal)0));
                // to close the floating win (if open)
                cw.FloatingWinHst = this.FloatingWinHst;
                // The edit page also gets its own window, so it can close that window itself.
                cw.FloatingWindowHosted = floatingWindowHosted;
                floatingWindowHosted.rootGrid.Children.Add(cw);
                floatingWindowHosted.Width = 1200;
                floatingWindowHosted.Height = 500;
                FloatingWinHst.Add(floatingWindowHosted);
                string _strTitel ="معلومات الاسرة " ;
                floatingWindowHosted.Title = _strTitel;
                floatingWindowHosted.IconText = _strTitel;
                floatingWindowHosted.Closed += new EventHandler(cw_SubmitClicked);
                floatingWindowHosted.Show();
            }
        }

        #endregion

        #region " Document Ready "
        private void cmbFamType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SearchFamily();
        }

        private void chkFamApearFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            SearchFamily();
        }

        private void chkFamApearFlag_Checked(object sender, RoutedEventArgs e)
        {
            SearchFamily();
        }


        #endregion

        /// <summary>
        /// Same flow as edit, but opens the family in "VIEW" mode.
        /// </summary>
        private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _r = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(_r["FAM_REF_ID"], (decimal)0) > 0)
            {
                FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
                pgFAMFamily cw = new pgFAMFamily(ToolsShare.Nvl(_r["FAM_REF_ID"], (decimal)0), "VIEW",
                    ToolsShare.Nvl(cmbFamType.SelectedValue, (decimal)0), ToolsShare.Nvl(cmbBranch.SelectedValue, (decimal)0));
                cw.FloatingWinHst = this.FloatingWinHst;
                cw.FloatingWindowHosted = floatingWindowHosted;
                floatingWindowHosted.rootGrid.Children.Add(cw);
                floatingWindowHosted.Width = 1200;
                floatingWindowHosted.Height = 500;
                FloatingWinHst.Add(floatingWindowHosted);
                string _strTitel ="معلومات الاسرة " ;
                floatingWindowHosted.Title = _strTitel;
                floatingWindowHosted.IconText = _strTitel;
                floatingWindowHosted.Closed += new EventHandler(cw_SubmitClicked);
                floatingWindowHosted.Show();
            }
        }

        private void dg1btnDeleteDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The deletion runs in the popup's Closed handler, only when DialogResult is true and
            // the row id is positive; the finally block clears the busy indicator even when the
            // service call fails.
            xMsg.Closed += async (s, ee) =>
            {
                try
                {
                    MybusyIndicator.IsBusy = true;
                    RowDic _r = (RowDic)dg1.SelectedItem;
                    if (ToolsShare.Nvl(_r["FAM_REF_ID"],(decimal)0) > 0 && xMsg.DialogResult == true)
                    {
                        var xSvcFam = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();
                        // The service returns a message string, which is shown to the user; the
                        // search then reruns to refresh the grid.
                        string _strAns = await Task.Factory.FromAsync<decimal, string>(xSvcFam.BeginDeleteFamInfo, xSvcFam.EndDeleteFamInfo, ToolsShare.Nvl(_r["FAM_REF_ID"],(decimal)0), null);
                        MessageBoxPopUp.Show(_strAns);
                        SearchFamily();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    MybusyIndicator.IsBusy = false;
                }
            };
        }
    }
}
