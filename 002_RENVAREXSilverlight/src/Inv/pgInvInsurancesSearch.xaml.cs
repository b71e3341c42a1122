/*
 * Provides a search screen for insurance records, backed by a SearchBasic helper that drives the
 * grid dg1 and its filter text boxes. The constructor sets the layout direction from the current
 * language and registers the columns and filters, then starts an asynchronous permission load. The
 * page stays transparent until that load completes, and the completion handler also centres the
 * hosting floating window. Add and edit open pgInvInsurances in a new floating window whose Closed
 * event rebinds the grid; delete asks for confirmation, sends two delete entries to the service
 * and rebinds on success. The host must assign FloatingWindowHosted and FloatingWinHst first,
 * since both are dereferenced without null checks.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvInsurancesSearch : Page
    {
        #region Public Properties
        //set to Floating Window Host Object when Create this Page in Floating Window Host
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Read in GetPerm_Completed to centre this page's window inside its host.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        //Get or Set FloationgWinBros Obj
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
        #region Private Variables
        /// <summary>
        /// Wraps dg1 and owns the search service client and the virtual row collection that the
        /// handlers below read.
        /// </summary>
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete request and cleared before each one is filled.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting for language and permission lookups.
        /// </summary>
        string _ScreenPerm;
        #endregion

        public pgInvInsurancesSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuInvInsurancesSearch";

            #region Language Direction
            // Only Arabic and English are handled; any other language leaves the XAML flow
            // direction in place.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            #endregion

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed sets opacity back to 1, so the page is not
            // shown before its language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            // Each search completion updates the first-time flag and the result count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            // INSRNC_ID and RowNo have zero width, so they stay in each row without being visible;
            // edit and delete read INSRNC_ID from the row.
            lst.Add(new SearchColumnInfo() { ColNameA = "INSRNC_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Column widths follow the matching filter text box so headers line up with the
            // filters.
            lst.Add(new SearchColumnInfo() { ColNameA = "INSRNC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            // The name column carries both the Arabic and the English column names.
            lst.Add(new SearchColumnInfo()
            {
                ColNameA = "INSRNC_NAME_A",
                ColNameE = "INSRNC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtName.Width
            });
            // Each filter box's Name is set to a column name before the box is registered with the
            // helper.
            txtNum.Name = "INSRNC_NUM";
            // The name filter targets the column for the current language, for example
            // INSRNC_NAME_A when Arabic is active.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "INSRNC_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "INSRNC_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("INV", "INSURANCES", "INSRNC_ID", lst, null);
            // Called only after columns and filter boxes are registered.
            _SrchBsic.Page_Load();
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Language texts, then screen settings, then the permission log call with "HIDDEN",
            // run in this order once permissions are available.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #region Set FloationgWinBros Position
            // Centres the window: a 1000 by 800 host with a 600 by 500 window gives position (200,
            // 150).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2
                                                     , (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            #endregion
            LayoutRoot.Opacity = 1;
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // A null UserState becomes "" through Nvl, so only a completion tagged "Binding"
            // clears the first-time flag.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }


        /// <summary>
        /// Floating window closed event to reload the current screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Shared Closed handler for add and edit: clears the busy indicator set when the
            // window opened and rebinds so saved changes appear.
            MybusyIndicator.IsBusy = false;
            // Binding grid with data 
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator stays on until the floating window closes and pg_SubmitClicked
            // clears it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var frm = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // Id 0 is passed on the add path; edit passes the selected row's id.
            var pg = new pgInvInsurances(0);
            frm.Closed += pg_SubmitClicked;
            frm.rootGrid.Children.Add(pg);
            frm.Width = 600;
            frm.Height = 500;
            // Hands the window and host to the child page, the same two properties this page needs
            // from its own host.
            pg.FloatingWindowHosted = frm;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(frm);
            frm.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                // Proceeds only on an explicit Yes; a null or false result does nothing.
                if (messageBox.DialogResult != null && (bool)messageBox.DialogResult)
                {
                    //Delete From DataBase
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result stops here before any request is sent or the busy indicator
                    // is shown.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;
                    _obsDeletedEntitiesInfo.Clear();

                    // Two entries keyed on the same insurance id, InvInsurancesDAll first and
                    // InvInsurances second; a missing id becomes 0.
                    DeletedEntityInfo d = new DeletedEntityInfo();
                    d.EntityName = "InvInsurancesDAll";
                    d.ColumnName = "Insrnc_Id";
                    d.ColumnData = ToolsShare.Nvl(_OneDicStringObj["INSRNC_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(d);
                    d = new DeletedEntityInfo();
                    d.EntityName = "InvInsurances";
                    d.ColumnName = "Insrnc_Id";
                    d.ColumnData = ToolsShare.Nvl(_OneDicStringObj["INSRNC_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(d);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new service client is created for each delete.
                    var _Serv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                    _Serv.DeleteInsurancesCompleted += DeleteInsurances_Completed;
                    _Serv.DeleteInsurancesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        void DeleteInsurances_Completed(object sender, RENVAREX.Silverlight.InvService.DeleteInsurancesCompletedEventArgs e)
        {
            // A transport error hides the busy indicator and shows the exception message without
            // rebinding.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" on success; any other string is shown to the user
            // as the error text.
            string ErorrOrContinue = Tools.IsErrorEntity(e.Result);
            if (ErorrOrContinue != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErorrOrContinue);
                return;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                // Rebinding on success removes the deleted row from the grid.
                _SrchBsic.Binding();
                return;
            }


        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic r = (RowDic)dg1.SelectedItem;
            // Only rows with a positive id open the editor; a null id becomes 0 through Nvl and
            // the click does nothing.
            if (ToolsShare.Nvl(r["INSRNC_ID"], 0m) > 0m)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var frm = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                var pg = new pgInvInsurances(ToolsShare.Nvl(r["INSRNC_ID"], 0m));
                frm.Closed += pg_SubmitClicked;
                frm.rootGrid.Children.Add(pg);
                frm.Width = 600;
                frm.Height = 500;
                pg.FloatingWindowHosted = frm;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(frm);
                frm.Show();
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int row = e.Row.GetIndex();
            // Loads the data for each row as the grid realizes it, so rows are fetched as they
            // scroll into view.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(row);
            // Row headers are 1-based: the row at index 0 shows 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
    }
}
