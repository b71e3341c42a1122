/*
 * Shows a searchable grid of inst reference records, filtered by a type picked in a combo box,
 * with buttons to add or edit records in a floating window. The constructor sets the layout
 * direction for the current language and starts two independent async paths. The permission load
 * hides the layout until GetPerm_Completed reveals it. FillComboes loads the type combo and only
 * then calls Bubuild to attach SearchBasic to dg1. Closing an editor window rebinds the grid, and
 * changing the type rebuilds the WHERE text and reloads the row count.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

using System.ComponentModel;


namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstReferenceSearch : Page
    {
        /// <summary>
        /// Stays null until FillComboes finishes, so handlers that can fire earlier check it before
        /// use.
        /// </summary>
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's permissions.
        /// </summary>
        string _ScreenPerm = "mnuInstReferenceSearch";

        /// <summary>
        /// The host must assign this before Add or Edit is clicked, because both handlers call
        /// FloatingWinHst.Add on it directly.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
       
        public pgInstReferenceSearch()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // dg1 is registered and the completion handler attached before GetPermAsync starts, so
            // the result reaches GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Opacity goes back to 1 only in GetPerm_Completed, while IsBusy is cleared only by
            // FillComboes; the two flags track different async calls.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            LanguageTranslation();
            FillComboes();
        }

        private async void FillComboes()
        {
            svcMaintenance svcC = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

            ObservableCollection<ListOfCombo> lstCmbObjOrg = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(svcC.BeginFillComboesInstReference, svcC.EndFillComboesInstReference, null);
            // Only the first item is checked, and any value other than "CONTINUE" is shown as a
            // message; in that case Bubuild never runs and the page has no search.
            string chk = Tools.IsErrorEntity(lstCmbObjOrg.FirstOrDefault());
            if (chk != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(chk);
                return;
            }
            // One service call returns rows for several combos, which are told apart by
            // EntityName.
            List<ListOfCombo> lstTypCmb = lstCmbObjOrg.Where(p => p.EntityName == "lstInstReferenceType").ToList();
            cmbInstRefType.ItemsSource = lstTypCmb;
            cmbInstRefType.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbInstRefType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbInstRefType.DisplayMemberPath = "NameE";
            }
            // Setting index 0 raises SelectionChanged, but _SrchBsic is still null, so that
            // handler returns early and the first load comes from Bubuild below.
            cmbInstRefType.SelectedIndex = 0;

            Bubuild();
            MybusyIndicator.IsBusy = false;
        }

        private void Bubuild()
        {
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstColHeader = new List<SearchColumnInfo>();
            #region Hidden Column
            // Zero-width columns stay in each row without being shown; gbtnEdit_Click reads
            // INST_REF_ID from the row.
            lstColHeader.Add(new SearchColumnInfo { ColNameA = "INST_REF_ID", ColWidth = 0 });
            lstColHeader.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            #endregion

            lstColHeader.Add(new SearchColumnInfo { ColNameA = "INST_REF_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = dspColumn1ToSearch.Width });
            lstColHeader.Add(new SearchColumnInfo { ColNameA = "INST_REF_NAME_A", ColNameE = "INST_REF_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = dspColumn2ToSearch.Width });

            // Each search box's Name is used as the column it filters. Column 2 follows the
            // language, matching the A/E name columns declared above.
            dspColumn1ToSearch.Name = "INST_REF_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dspColumn2ToSearch.Name = "INST_REF_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dspColumn2ToSearch.Name = "INST_REF_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(dspColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(dspColumn2ToSearch);

            // Runs every time SearchBasic builds its WHERE text, so the type filter is applied to
            // each search.
            _SrchBsic.ExtraAddedStringToWhere = BuildSearch;

            _SrchBsic.mySearchOneColumn("INST", "REFERENCE", "INST_REF_ID", lstColHeader, null);
            _SrchBsic.Page_Load();
        }

        private void BuildSearch(ToolsSearch toolsSearch)
        {
            if (_SrchBsic != null)
            {
                #region Extra search
                // Filters on the selected item's Other["Inst_Ref_Typ_Type"], not its Id.
                // Apostrophes are doubled to keep the value inside the quoted literal, so O'K
                // becomes 'O''K'.
                toolsSearch.WhereStatement +=
                    string.Format(" AND INST_REF_TYPE = '{0}'", ToolsShare.Nvl(((ListOfCombo)cmbInstRefType.SelectedItem).Other["Inst_Ref_Typ_Type"], "").Replace("'", "''"));
                #endregion
            }
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Clears FlagFirstTime once the first "Binding" result arrives; later results do not
            // change it.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies translated captions and permission settings with the "HIDDEN" option, then
            // shows the layout that the constructor made transparent.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }



        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        } 
        #region Start grid Button commands

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            RowDic dicCurrentObj = ((FrameworkElement)sender).DataContext as RowDic;
            // Nvl turns a null id into 0, so only rows with a positive INST_REF_ID open the
            // editor.
            if (dicCurrentObj != null && ToolsShare.Nvl(dicCurrentObj["INST_REF_ID"], 0m) > 0)
            {
                FloatingWindow1 fwindow1 = new FloatingWindow1();
                // The editor receives the row id and the type value from the currently selected
                // combo item.
                pgInstReference page = new pgInstReference(ToolsShare.Nvl(dicCurrentObj["INST_REF_ID"], 0m), ToolsShare.Nvl(((ListOfCombo)cmbInstRefType.SelectedItem).Other["Inst_Ref_Typ_Type"], ""));
                // The grid is rebound whenever the window closes, whether or not anything was
                // saved.
                fwindow1.Closed += new EventHandler(pg_SubmitClicked);
                fwindow1.rootGrid.Children.Add(page);
                fwindow1.Width = 550;
                fwindow1.Height = 300;
                page.FloatingWindowHosted = fwindow1;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(fwindow1);
                fwindow1.Show();
            }
        } 
        #endregion

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 fwindow1 = new FloatingWindow1();
            // Passes 0m as the id, unlike edit, which requires a positive id; otherwise the window
            // is set up the same way.
            pgInstReference page = new pgInstReference(0m, ToolsShare.Nvl(((ListOfCombo)cmbInstRefType.SelectedItem).Other["Inst_Ref_Typ_Type"], ""));
            fwindow1.Closed += new EventHandler(pg_SubmitClicked);
            fwindow1.rootGrid.Children.Add(page);
            fwindow1.Width = 550;
            fwindow1.Height = 300;
            page.FloatingWindowHosted = fwindow1;
            page.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fwindow1);
            fwindow1.Show();
        }

        private void cmbInstRefType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_SrchBsic == null)
            {
                return;
            }
            // Rebuilds the WHERE text, which calls BuildSearch with the new type, then clears the
            // cached rows before reloading the count, so no rows from the old type remain.
            _SrchBsic.BuildBindingWhereString();
            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Captions change only for Arabic or English; any other language keeps the values set in
        /// XAML.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblFrmName.Content = "البطاقات";
                lblColumn1ToSearch.Content = "الرقم";
                lblColumn2ToSearch.Content = "الاسم";
                lblInstRefType.Content = "النوع";
                btlAdd.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblFrmName.Content = "cards";
                lblColumn1ToSearch.Content = "No";
                lblColumn2ToSearch.Content = "Name";
                lblInstRefType.Content = "Type";
                btlAdd.Text = "Add";
            }
        }
      
    }
}
