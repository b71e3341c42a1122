/*
 * Lists employee records in the grid dg1 through SearchBasic, which searches the INV_REF/EMPLOYEE
 * source keyed by INV_EMP_ID and loads rows lazily. The constructor defines the columns, ties the
 * two filter boxes to their columns, starts the permission load with the layout hidden, and runs
 * the first load. Add and edit open pgInvEmployees in a 350x220 floating window whose Closed event
 * rebinds the grid. Delete asks for confirmation, sends the selected row's id to the service and
 * rebinds on success. FloatingWinHst and FloatingWindowHosted must be set by the opener, since
 * add, edit and the permission callback use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvService;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvEmployeesSearch : Page
    {
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete and cleared first, so each call sends only the chosen row.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row chosen for deletion; its INV_EMP_ID becomes the key sent to the service.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public pgInvEmployeesSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuInvEmployeesSearch";
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);

            //to view result count
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted +=
                new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            //Add collection columns names with their own width to options combo box
            List<SearchColumnInfo> lstColumnInfo = new List<SearchColumnInfo>();
            // Id and RowNo get width 0, so they travel with each row (the id is read for edit and
            // delete) without taking up width.
            lstColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_EMP_ID",
                ColWidth = 0
            });
            lstColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0
            });
            // The width is taken from the matching filter box so the column lines up under it.
            lstColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_EMP_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = txtNum.Width
            });

            // Both Arabic and English column names are given; txtName is renamed below to the one
            // for the current language.
            lstColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_EMP_NAME_A",
                ColNameE = "INV_EMP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtName.Width
            });
            
            // Each filter box gets its column's name before being added to the search list, which
            // links the box to that column.
            txtNum.Name = "INV_EMP_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtName.Name = "INV_EMP_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                txtName.Name = "INV_EMP_NAME_E";

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            //This is for one column search in lookups
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
          
            // Source and key column for the search, with the column list built above; the last
            // argument is passed as null.
            _SrchBsic.mySearchOneColumn("INV_REF", "EMPLOYEE", "INV_EMP_ID", lstColumnInfo, null);
            // Runs after every column and filter box is registered, so the first load uses the
            // full setup.
            _SrchBsic.Page_Load();

        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared after the first result of a "Binding" search.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && (_SrchBsic.FlagFirstTime))
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The count label is refreshed after every search, including rebinds after save or
            // delete.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when an add or edit window closes, saved or not. It clears the busy indicator set
        /// on opening and rebinds so changes show.
        /// </summary>
        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }



        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 WinTest = new FloatingWindow1();
            // An id of 0 opens the dialog in new-record mode.
            pgInvEmployees pgCn = new pgInvEmployees(0);
            // Subscribed before Show so the rebind happens however the window is closed.
            WinTest.Closed += new EventHandler(this.pg_SubmitClicked);
            WinTest.rootGrid.Children.Add(pgCn);
            WinTest.Width = 350;
            WinTest.Height = 220;
            // Assigned before the page's permission load completes, because its callback centers
            // this window.
            pgCn.FloatingWindowHosted = WinTest;
            pgCn.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(WinTest);
            WinTest.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The empty row is replaced at once by the selected grid row.
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    //To chech if this row is not loaded yet or it is deleted
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;

                    _obsDeletedEntitiesInfo.Clear();
                    var deletedEntityInfo = new DeletedEntityInfo();
                    //First Item is requiredItem to be deleted from DB
                    deletedEntityInfo.EntityName = "D";
                    deletedEntityInfo.ColumnName = "Inv_Emp_Id";
                    // The selected row's INV_EMP_ID is the key value to delete.
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["INV_EMP_ID"], 0m); //primary key for screen master table
                    //Add this required item to deleted items
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                    
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var client = HitWcfFactory.Create<InvService.svcInvClient>();
                    client.DeleteInvEmployeesCompleted += new EventHandler<InvService.DeleteInvEmployeesCompletedEventArgs>(DeleteInvEmployees_Completed);
                    client.DeleteInvEmployeesAsync(_obsDeletedEntitiesInfo);
                }
            });
            // The handler is attached before the dialog is shown and acts only on Yes; any other
            // answer deletes nothing.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

         void DeleteInvEmployees_Completed(object sender, InvService.DeleteInvEmployeesCompletedEventArgs e)
        {
            // On error the grid is not rebound, so the row stays listed.
            string strErrors = Tools.IsErrorEntity(e.Result);
            
                if (strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrors);
                    return;
                }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
         
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneDicStringObj = (RowDic)dg1.SelectedItem;
            // Edit opens only for a positive id, so rows without a loaded id do nothing.
            if (ToolsShare.Nvl(_OneDicStringObj["INV_EMP_ID"], 0m) > 0)
            {MybusyIndicator.BusyContent =HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
                FloatingWindow1 WinTest = new FloatingWindow1();
                pgInvEmployees pgCn =
                    new pgInvEmployees(ToolsShare.Nvl(_OneDicStringObj["INV_EMP_ID"], 0m));
                WinTest.Closed += new EventHandler(this.pg_SubmitClicked);
                WinTest.rootGrid.Children.Add(pgCn);
                WinTest.Width = 350;
                WinTest.Height = 220;
                pgCn.FloatingWindowHosted = WinTest;
                pgCn.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(WinTest);
                WinTest.Show();
            }
        }

        //You have to implement this event and related Method on all pages
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to fetch the row at this index; the header is 1-based,
            // e.g. index 0 shows 1.
            int iIndex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(iIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
