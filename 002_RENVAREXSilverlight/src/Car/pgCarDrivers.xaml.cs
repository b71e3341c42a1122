/*
 * A Silverlight page for adding or editing one car driver while hosted inside a floating window.
 * The constructor gets a driver id. If the id is non-zero it loads that driver and its account
 * through svcCarInvClient, and the completion handler fills the text boxes. The account is picked
 * through a search popup, which opens when an account box loses focus after its text changed. The
 * picked account's id is kept in _AccId, and that id is what gets saved. Save validates the boxes,
 * builds a CarDrivers entity and sends it. On success it sets DialogResult and closes the host
 * window, so the caller must set FloatingWindowHosted, and FloatingWinHst for the search,
 * beforehand.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

using RENVAREX.Silverlight.Controls;

using SilverFlow.Controls;

using RENVAREX.Silverlight.CarCarInvService;
using RENVAREX.Silverlight.SrchSearchVirualService;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Car
{
    public partial class pgCarDrivers : System.Windows.Controls.Page
    {
        /// <summary>
        /// Host that SearchAcc adds the account search window to; the caller assigns it, as
        /// pgCarDriversSearch does, before an account box can lose focus.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Window that contains this page; SaveCarDrivers_Completed closes it after a successful
        /// save, so it must be set before Save is clicked.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private bool _DialogResult;
        /// <summary>
        /// Stays false unless a save completes without an error text; only then is it set to true,
        /// just before the host window is closed.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        
        // OpenScreenFromMainProject
        public EventHandler OpenScreenFromMainProject;

        // Local Variable
        private Nullable<decimal> _CarDrvId = 0;
        /// <summary>
        /// Account id sent on save. A loaded driver or a picked search row sets it, and a search
        /// that ends without a pick resets it to 0; typing in the account boxes alone does not
        /// change it.
        /// </summary>
        private Nullable<decimal> _AccId = 0;
        /// <summary>
        /// One flag shared by both account text boxes through TextChangeFlag; the LostFocus
        /// handlers read it to decide whether to open the account search, then clear it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false); 

        private string _ScreenPerm = "mnuCarDrivers";

        private RENVAREXLaneguage _Lng ;
        private LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();

        // -----------------------------------------------------------------------------
        public pgCarDrivers(Nullable<decimal> lgsLdUnldId)
        {
            // The id decides the mode: when ToolsShare.Nvl(_CarDrvId, 0) gives 0 nothing is loaded
            // and the page starts empty as a new driver; any other value, e.g. 15, loads driver
            // 15.
            _CarDrvId = lgsLdUnldId;

            // Lng
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Set Text Change Flag
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // get driver info
            if (ToolsShare.Nvl(_CarDrvId, 0) != 0)
            {
                // The busy indicator stays on until GetCarDrv_Acc_Completed runs, which turns it
                // off on both its error and success paths.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcCarInvClient svc = RenvarexWcfFactory.Create<svcCarInvClient>();
                svc.GetCarDrv_AccCompleted += new EventHandler<GetCarDrv_AccCompletedEventArgs>(GetCarDrv_Acc_Completed);
                svc.GetCarDrv_AccAsync(_CarDrvId);
            }

            MyToolTips();
            MyValidation();

            TabOrder();
        }
        // -----------------------------------------------------------------------------
        private void GetCarDrv_Acc_Completed(object sender, RENVAREX.Silverlight.CarCarInvService.GetCarDrv_AccCompletedEventArgs e)
        {
            // Any text other than "CONTINUE" from Tools.IsErrorEntity is shown as the message and
            // the form is left unfilled.
            var error_Mas = Tools.IsErrorEntity(e.Result);
            if (error_Mas != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(error_Mas); return; }

            if (e.Result != null)
            {
                // Both ids come from the reply, so a later save updates this record and keeps its
                // account even if the user never touches the account boxes.
                _AccId = ToolsShare.Nvl(e.Result.Acc_Id, 0);
                _CarDrvId = ToolsShare.Nvl(e.Result.Car_Drv_Id, 0);

                txtCarDrvNum.Text = ToolsShare.Nvl(e.Result.Car_Drv_Num, "");
                txtCarDrvNameA.Text = ToolsShare.Nvl(e.Result.Car_Drv_Name_A, "");
                txtCarDrvNameE.Text = ToolsShare.Nvl(e.Result.Car_Drv_Name_E, "");
                txtAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num, "");
                // The account name follows the UI language.
                txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result.Acc_Name_A, "") : ToolsShare.Nvl(e.Result.Acc_Name_E, ""));
            }

            MybusyIndicator.IsBusy = false;
        }
        // ------------------------------------------------------------------------
        private void MyValidation()
        {
            CustomValidation textValidation = new CustomValidation();
            txtCarDrvNum.SetValidation(textValidation, ValidationType.Integer);
            txtCarDrvNameA.SetValidation(textValidation, ValidationType.NotNullOnSave);
            txtCarDrvNameE.SetValidation(textValidation, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(textValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(textValidation, ValidationType.NotNullOnSave);
        }
        // ------------------------------------------------------------------------
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        // ------------------------------------------------------------------------
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number and both account boxes are always checked, but of the two name boxes only
            // the one for the current language is, so the other name may be saved empty.
            txtCarDrvNum.RaiseValidationError();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic) { txtCarDrvNameA.RaiseValidationError(); }
            else if (_Lng == RENVAREXLaneguage.English) { txtCarDrvNameE.RaiseValidationError(); }

            // Returns before the busy indicator is set or any service call is made, so the user
            // can correct the boxes and click again.
            if (validationSummary.HasDisplayedErrors) { return; }

            var entCarDrviers = new RENVAREX.Entities.Car.CarDrivers();

            // With _CarDrvId 0 (new driver) Car_Drv_Id is left unset on the entity; with an
            // existing driver, e.g. 15, it is set to 15 so the service gets the record's key.
            if (ToolsShare.Nvl(_CarDrvId, 0) > 0) { entCarDrviers.Car_Drv_Id = ToolsShare.Nvl(_CarDrvId, 0);}// set null only for insert

            entCarDrviers.Car_Drv_Num = ToolsShare.Nvl(txtCarDrvNum.Text, 0);
            entCarDrviers.Car_Drv_Name_A = ToolsShare.Nvl(txtCarDrvNameA.Text, "");
            entCarDrviers.Car_Drv_Name_E = ToolsShare.Nvl(txtCarDrvNameE.Text, "");
            // The account comes from _AccId, not from the txtAccNum text, so the saved account is
            // whatever id the last load or search left there.
            entCarDrviers.Acc_Id = ToolsShare.Nvl(_AccId, 0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcCarInvClient svc = RenvarexWcfFactory.Create<svcCarInvClient>();
            svc.SaveCarDriversCompleted += new EventHandler<SaveCarDriversCompletedEventArgs>(SaveCarDrivers_Completed);
            svc.SaveCarDriversAsync(entCarDrviers);
        }
        // ------------------------------------------------------------------------
        private void SaveCarDrivers_Completed(object sender, RENVAREX.Silverlight.CarCarInvService.SaveCarDriversCompletedEventArgs e)
        {
            // On an error the window stays open and DialogResult stays false, so the user can
            // change the data and save again.
            var error_Mas = Tools.IsErrorEntity(e.Result);
            if (error_Mas != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(error_Mas); return; }

            MybusyIndicator.IsBusy = false;
            // DialogResult is set before Close so that anything reacting to the window closing can
            // already read true.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        // ------------------------------------------------------------------------
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // 100 - 4 gives a scroll width of 96.
            tabOrder.ScrollWidth = 100 - 4;

            tabOrder.TabOderedCount = 1;

            // The order of these ControlLstAdd calls is the tab order: driver number, Arabic name,
            // English name, account number, account name, then Save.
            tabOrder.ControlLstAdd(txtCarDrvNum, "");
            tabOrder.ControlLstAdd(txtCarDrvNameA, "");
            tabOrder.ControlLstAdd(txtCarDrvNameE, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            
            tabOrder.ControlLstAdd(btnSave, "");

            // Refresh
            tabOrder.ControlLstAdd(txtCarDrvNum, "#1");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        // ---------------------------------------------------------
        private void SearchAcc(Boolean vIsEmpty, String vType)
        {
            #region "Set ColumnsToReturn"
            // ACC_ID is hidden with width 0 but is the value frmSearchOneColumn_Closed stores in
            // _AccId; RowNo shows at width 20.
            List<SearchColumnInfo> ColumnsToReturn = new List<SearchColumnInfo>();
            ColumnsToReturn.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            ColumnsToReturn.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            #endregion

            FloatingWindow1 childWinSearchOneColumn = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData SrchLargeDataC = null;

            // Both sides are upper-cased, so "name" or "NAME" match too. The two branches differ
            // in which column is searchable and which box seeds the search value; the callers pass
            // only "Num" or "Name".
            if (vType.ToUpper() == "Name".ToUpper())
            {
                #region "Set ColumnsToReturn"
                ColumnsToReturn.Add(new SearchColumnInfo 
                { 
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم", 
                    ColHeaderE = "Number", 
                    ColWidth = 100 
                });

                ColumnsToReturn.Add(new SearchColumnInfo 
                { 
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E", 
                    ColHeaderA = "الاسم", 
                    ColHeaderE = "Name", 
                    ColWidth = 200, 
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true 
                });
                SrchLargeDataC = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", ColumnsToReturn);// for search C#
                #endregion

                // With vIsEmpty false the search starts from the text the user typed; both
                // LostFocus handlers pass false.
                if ((!vIsEmpty))
                {
                    SrchLargeDataC.SearchValue = ToolsShare.Nvl(txtAccName.Text, "");
                }

                SrchLargeDataC.FocusedControlAfterClosed = txtAccName;// to set focus       
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                #region "Set ColumnsToReturn"
                ColumnsToReturn.Add(new SearchColumnInfo 
                { 
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم", 
                    ColHeaderE = "Number", 
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true 
                });
                ColumnsToReturn.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                SrchLargeDataC = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.NumberBeginning, "ACC_ID", ColumnsToReturn);// for search C#
                #endregion

                if ((!vIsEmpty))
                {
                    SrchLargeDataC.SearchValue = ToolsShare.Nvl(txtAccNum.Text, "");
                }

                // Both branches return focus to txtAccName when the search closes, even when the
                // number box started it.
                SrchLargeDataC.FocusedControlAfterClosed = txtAccName;// to set focus  

            }

            // The search control gets a reference to its own window. The window is sized 400 by
            // 400 and added to FloatingWinHst before the Closed handler is attached and the search
            // is shown.
            SrchLargeDataC.FloatingWindowHosted = childWinSearchOneColumn;
            childWinSearchOneColumn.rootGrid.Children.Add(SrchLargeDataC);

            childWinSearchOneColumn.Width = 400; childWinSearchOneColumn.Height = 400;

            FloatingWinHst.Add(childWinSearchOneColumn);
            childWinSearchOneColumn.Title = "Window ";


            #region "Closed"
            SrchLargeDataC.Closed += new EventHandler(frmSearchOneColumn_Closed);
            #endregion

            SrchLargeDataC.ShowAndCloseIfOneRowFound();// fast to search
        }
        // ---------------------------------------------------------
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            #region "Set ColumnsToReturn"
            SearchBasic SrchBsic = sender as SearchBasic;
            #endregion

            // Any result other than true clears both account boxes and sets _AccId to 0, so after
            // a search without a pick no account id is left beside the new text.
            if (SrchBsic.DialogResult == true)
            {
                #region "DialogResult= true"
                // The keys read here, "ACC_ID", "ACC_NUM" and "ACC_NAME_A", are ColNameA values
                // declared in ColumnsToReturn by SearchAcc.
                _AccId = ToolsShare.Nvl(SrchBsic.ReValueDic["ACC_ID"], 0);

                txtAccNum.Text = ToolsShare.Nvl(SrchBsic.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(SrchBsic.ReValueDic["ACC_NAME_A"], "");
                #endregion
            }
            else
            {
                #region "DialogResult= false"
                _AccId = 0;

                txtAccNum.Text = "";
                txtAccName.Text = "";
                #endregion
            }
        }
        // ---------------------------------------------------------
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search opens only when text changed since the flag was last cleared, so tabbing
            // through an unchanged box does nothing; the flag is cleared after SearchAcc returns.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num"); _TextChangedFlag.Value = false;
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name"); _TextChangedFlag.Value = false;
            }
        }
        // ---------------------------------------------------------

    }
}
