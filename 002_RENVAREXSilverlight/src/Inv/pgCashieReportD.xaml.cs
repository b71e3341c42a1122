/*
 * Shows the receipt detail rows of one cash box in a grid and, in POS mode, lets the user turn
 * them into a receipt or payment voucher for a chosen account and an optional cost center. The
 * constructor sets the layout direction and name columns for the current language and starts the
 * permission load, with the page kept invisible until GetPerm_Completed runs. It then branches on
 * the type: POS loads the account combos first, and that handler requests the detail rows, while
 * SALESMAN requests its own detail rows directly. The cost center picked in the search window is
 * kept in _CostCenterId and sent with the voucher insert. It is cleared when the voucher window
 * closes or the search is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Acc;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgCashieReportD : Page
    {
        #region Class Member Declarations

        //Private Dec
        public FloatingWindowHost FloatingWinHst;
        public event EventHandler Closed;
        /// <summary>
        /// Grid source for dg1. A load handler swaps it for the server's collection when rows come
        /// back, or empties it in place when none do.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.ReceiptFromCashierD> _ObsReceiptFromCashierD;

        private Control _FocusedControlAfterClosed;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;

        private RENVAREXLaneguage _Lng;
        private String _Type;

        //Screen Perm
        private LangPermSetting _LangPermSetting;
        private String _ScreenPerm;

        //Temp vars
        private decimal _CshBoxId;
        /// <summary>
        /// One flag shared by both cost center text boxes, set through TextChangeFlag when either
        /// is edited. Either LostFocus handler searches only while it is true and then resets it,
        /// so leaving a box without editing does not reopen the search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Zero means no cost center is chosen. The search window sets it, the voucher insert sends
        /// it, and a closed voucher window or a cancelled search puts it back to zero.
        /// </summary>
        private decimal _CostCenterId;
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Class Public Properties

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        #endregion

        /// <summary>
        /// cshBoxId picks the cash box whose rows are loaded, and type chooses POS or SALESMAN
        /// behaviour. Both sides of each type comparison are upper-cased, so "pos" and "POS" act
        /// the same.
        /// </summary>
        public pgCashieReportD(decimal cshBoxId, String type)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            _Type = ToolsShare.Nvl(type, "");
            _CshBoxId = ToolsShare.Nvl(cshBoxId, 0);
            _CostCenterId = 0;
            #region Language
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;


                // Columns are found by name rather than position, so only the account name column
                // for the current language stays visible whatever the XAML column order is.
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameA")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtAccNameE")].Visibility = System.Windows.Visibility.Visible;
            }
            #endregion

            #region Screen Permessions

            _ScreenPerm = "mnuCashieReportD";
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays transparent until GetPerm_Completed has applied captions and
            // permission settings, so the user never sees controls that are about to be hidden.
            this.LayoutRoot.Opacity = 0;

            TabOrder();
            new TextChangeFlag(this.txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(this.txtCostCenterName, _TextChangedFlag);
            #endregion

            _ObsReceiptFromCashierD = new ObservableCollection<ReceiptFromCashierD>();

            //Start Busy
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The indicator stays on until a load handler finishes or reports an error. For a type
            // that is neither POS nor SALESMAN no request is sent, and nothing shown here turns it
            // off.
            this.MybusyIndicator.IsBusy = true;

            // The voucher controls start collapsed and only the POS branch shows them, so SALESMAN
            // mode is view-only.
            cmbReceipt.Visibility = System.Windows.Visibility.Collapsed;
            cmbPayment.Visibility = System.Windows.Visibility.Collapsed;
            btnReceipt.Visibility = System.Windows.Visibility.Collapsed;
            btnPayment.Visibility = System.Windows.Visibility.Collapsed;

            svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();

            if (_Type.ToUpper() == "POS".ToUpper())
            {
                // Marks both combos as required, but only in POS mode, where the buttons that
                // check them are visible.
                MyValidation();

                //Set Controls
                cmbReceipt.Visibility = System.Windows.Visibility.Visible;
                cmbPayment.Visibility = System.Windows.Visibility.Visible;
                btnReceipt.Visibility = System.Windows.Visibility.Visible;
                btnPayment.Visibility = System.Windows.Visibility.Visible;
                //End

                svc.FillComboesCashierReportCompleted += new EventHandler<FillComboesCashierReportCompletedEventArgs>(FillComboesCashierReport_Completed);
                // Only the combos are requested here. Their handler requests the detail rows
                // afterwards, so one busy period covers both calls.
                svc.FillComboesCashierReportAsync();
            }
            else if (_Type.ToUpper() == "SALESMAN".ToUpper())
            {
                svc.GetSalesmanReceiptFromCashierDCompleted += new EventHandler<GetSalesmanReceiptFromCashierDCompletedEventArgs>(GetSalesmanReceiptFromCashierD_Completed);
                svc.GetSalesmanReceiptFromCashierDAsync(ToolsShare.Nvl(cshBoxId, 0));
            }
        }

        #region Perm Handler
        /// <summary>
        /// Runs once the async permission request completes. It fills the language captions,
        /// applies the screen settings and hides controls for the "HIDDEN" setting, and only then
        /// makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        //Fill Es
        private void FillComboesCashierReport_Completed(object sender, FillComboesCashierReportCompletedEventArgs e)
        {
            // Handles the POS combo data. The first entity in the result carries the error check:
            // any answer other than "CONTINUE" stops the load with a message. An exception also
            // turns the indicator off before it is rethrown, so the page is not left stuck busy.
            try
            {
                string chkResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (chkResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(chkResult);
                    return;
                }
            }
            #region Catch
            catch { MybusyIndicator.IsBusy = false; throw; }
            #endregion

            // Only entries tagged "lstAccGuides" are kept. The same list feeds both combos, so
            // receipts and payments offer the same accounts.
            List<ListOfCombo> lst = e.Result.Where(p => p.EntityName == "lstAccGuides").ToList();
            cmbPayment.ItemsSource = lst;
            cmbReceipt.ItemsSource = lst;

            cmbPayment.SelectedValuePath = "Id";
            cmbReceipt.SelectedValuePath = "Id";


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbPayment.DisplayMemberPath = "NameA";
                cmbReceipt.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbPayment.DisplayMemberPath = "NameE";
                cmbReceipt.DisplayMemberPath = "NameE";
            }

            cmbPayment.SelectedIndex = 0;
            cmbReceipt.SelectedIndex = 0;

            // Detail rows are requested only after the combos are bound.
            // GetReceiptFromCashierD_Completed turns the busy indicator off.
            svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();
            svc.GetReceiptFromCashierDCompleted += new EventHandler<GetReceiptFromCashierDCompletedEventArgs>(GetReceiptFromCashierD_Completed);
            svc.GetReceiptFromCashierDAsync(ToolsShare.Nvl(_CshBoxId, 0));
        }
        
        /// <summary>
        /// Binds the salesman detail rows, using the same error check and busy handling as the
        /// other load handlers.
        /// </summary>
        private void GetSalesmanReceiptFromCashierD_Completed(object sender, GetSalesmanReceiptFromCashierDCompletedEventArgs e)
        {
            try
            {
                string chkResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (chkResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(chkResult);
                    return;
                }
            }
            #region Catch
            catch { MybusyIndicator.IsBusy = false; throw; }
            #endregion

            // A non-empty result replaces the collection. An empty one clears the current
            // collection, or creates one if none exists, so the grid shows no rows instead of
            // stale ones. For example, 3 rows on one call and 0 on the next leaves an empty grid.
            if (e.Result.Count > 0) { _ObsReceiptFromCashierD = e.Result; }
            else if(_ObsReceiptFromCashierD == null) { _ObsReceiptFromCashierD = new ObservableCollection<ReceiptFromCashierD>(); }
            else { _ObsReceiptFromCashierD.Clear(); } 

            dg1.ItemsSource = _ObsReceiptFromCashierD;
            
            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Binds the POS detail rows with the same rules as the salesman handler: replace on data,
        /// clear on empty.
        /// </summary>
        private void GetReceiptFromCashierD_Completed(object sender, GetReceiptFromCashierDCompletedEventArgs e)
        {
            try
            {
                string chkResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (chkResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(chkResult);
                    return;
                }
            }
            #region Catch
            catch { MybusyIndicator.IsBusy = false; throw; }
            #endregion

            if (e.Result.Count > 0) { _ObsReceiptFromCashierD = e.Result; }
            else if (_ObsReceiptFromCashierD == null) { _ObsReceiptFromCashierD = new ObservableCollection<ReceiptFromCashierD>(); }
            else { _ObsReceiptFromCashierD.Clear(); }

            dg1.ItemsSource = _ObsReceiptFromCashierD;

            this.MybusyIndicator.IsBusy = false;
        }
        

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            cmbPayment.SetValidationCmb(cv, ValidationType.NotNullOnSaveCmb);
            cmbReceipt.SetValidationCmb(cv, ValidationType.NotNullOnSaveCmb);
        }

        /// <summary>
        /// Validates only the receipt combo. If the summary shows any error, it stops. Otherwise it
        /// reads the account id from the "Acc_Id" entry of the selected item's Other values and
        /// starts the voucher flow with the "Receipts" flag.
        /// </summary>
        private void btnReceipt_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            cmbReceipt.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors) { return; }
            OpenPgVouchers("Receipts", ToolsShare.Nvl(((ListOfCombo)this.cmbReceipt.SelectedItem).Other["Acc_Id"], 0));
        }
        /// <summary>
        /// Mirror of the receipt button for the payment combo, passing the "Payments" flag.
        /// </summary>
        private void btnPayment_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            cmbPayment.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors) { return; }
            OpenPgVouchers("Payments", ToolsShare.Nvl(((ListOfCombo)this.cmbPayment.SelectedItem).Other["Acc_Id"], 0));
        }

        /// <summary>
        /// Asks for confirmation first, and the insert runs only when the dialog closes with
        /// DialogResult true. The request carries the cash box, the flag, the account and the
        /// current _CostCenterId, which may be zero.
        /// </summary>
        private void OpenPgVouchers(String paymentReceiptFlag, decimal accId)
        {
            MessageBoxPopUp sender = new MessageBoxPopUp();

            sender.Closed += (object sender1, EventArgs e1) =>
            {
                if (sender.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();
                    svc.InsertAccVoucherCshrRprtCompleted += new EventHandler<InsertAccVoucherCshrRprtCompletedEventArgs>(InsertAccVoucherCshrRprt_Completed);
                    svc.InsertAccVoucherCshrRprtAsync(ToolsShare.Nvl(_CshBoxId, 0), ToolsShare.Nvl(paymentReceiptFlag, ""), ToolsShare.Nvl(accId, 0), this._CostCenterId); 
                }
            };
            sender.Show(RENVAREXMessages.Alert, RENVAREXMessages.NewVoucherWillBeCreate, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Registers the keyboard order: cost center number, name and search button, then payment
        /// combo and button, then receipt combo and button. The number box is added again with "#1"
        /// so the order returns to the start, and the ordered count is then stepped back by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics(); tabOrder.ScrollWidth = 96; tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(this.txtCostCenterNum);
            tabOrder.ControlLstAdd(this.txtCostCenterName);
            tabOrder.ControlLstAdd(this.btnSearchCostCenterName);

            tabOrder.ControlLstAdd(this.cmbPayment);
            
            tabOrder.ControlLstAdd(this.btnPayment);
            tabOrder.ControlLstAdd(this.cmbReceipt);
            tabOrder.ControlLstAdd(this.btnReceipt);


            tabOrder.ControlLstAdd(this.txtCostCenterNum, "#1");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// The result is the new voucher id. A positive id opens that voucher in a pgVouchers child
        /// window, and the busy indicator stays on until the window closes. Zero or less just turns
        /// the indicator off.
        /// </summary>
        private async void InsertAccVoucherCshrRprt_Completed(object sender, InsertAccVoucherCshrRprtCompletedEventArgs e)
        {
            try
            {
                string chkResult = (Tools.IsErrorEntity(e.Result));
                if (chkResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(chkResult);
                    return;
                }
            }
            #region Catch
            catch {  MybusyIndicator.IsBusy = false; throw; }
            #endregion

            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                VouchersEntity _Obj = new VouchersEntity();
                _Obj.Voucher_Types = 1;
                _Obj.Voucher_Expense = "";
                _Obj.Vchr_Id = ToolsShare.Nvl(e.Result, 0);
                _Obj.H_Id = 0;
                _Obj.EnableBtnFields = true;

                ChildWindow1 WindowHosted = new ChildWindow1();
                Acc.pgVouchers XPage = null;
                XPage = new Acc.pgVouchers();

                // Options are loaded and awaited before the page is put into the window, so the
                // voucher is ready when the window appears.
                await XPage.LoadOptionsAsync(_Obj);
                
                WindowHosted.rootGrid.Children.Add(XPage);

                // Closing the voucher window is what ends the busy state and resets the cost
                // center.
                WindowHosted.Closed += new EventHandler(pgVouchers_Closed);

                WindowHosted.Width = 800;
                WindowHosted.Height = 500;
                XPage.ChildWindowHosted = WindowHosted; String title = "";
                if (this._Lng == RENVAREXLaneguage.Arabic) { title = "المستندات المحاسبية"; }
                else if (this._Lng == RENVAREXLaneguage.English) { title = "Account voucher"; }
                WindowHosted.Title = title;
                WindowHosted.Show();
                // Clearing these locals does not close the window, which has already been shown.
                WindowHosted = null;
                XPage = null;
            }
            else { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Resets the cost center so the next voucher does not reuse this one's value, and gives
        /// control back to the page.
        /// </summary>
        private void pgVouchers_Closed(object sender, EventArgs e)
        {
            _CostCenterId = 0;
            MybusyIndicator.IsBusy = false;
        }

        #region Search Text change
        /// <summary>
        /// Searches by number using the typed text, but only after an edit.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the name search with no search value, so the user browses instead of filtering by
        /// the box text.
        /// </summary>
        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME");
        }

        /// <summary>
        /// Builds the result columns and a search window over COST_CENTER. vType chooses the name
        /// or number search, and vIsEmpty leaves the search value unset. The "CostCenter" UserState
        /// is the tag frmCostCenterNameSearch_Closed checks before it touches the text boxes.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, String vType)
        {
            // Required columns
            List<SearchColumnInfo> _ReqColumns = new List<SearchColumnInfo>();
            // COST_CENTER_ID and COST_CENTER_NUM must be among the columns, because the closed
            // handler reads them from ReValueDic along with the name for the current language.
            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0 });
            _ReqColumns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            ChildWindow1 WindowHosted = new ChildWindow1();

            SearchLargeData search = null;

            //Open search screen in arabic or english to search using ( cost center name in arabic or english )
            if (vType == "NAME")
            {
                search = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.NumberBeginning, "COST_CENTER_ID", _ReqColumns); 
                if (vIsEmpty == false) { search.SearchValue = txtCostCenterName.Text.Trim(); }
                search.FocusedControlAfterClosed = this.txtCostCenterName;
            }
            else if (vType == "NUM")
            {
                search = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No", SearchMode.NumberBeginning, "COST_CENTER_ID", _ReqColumns); 
                if (vIsEmpty == false) { search.SearchValue = txtCostCenterNum.Text.Trim(); }
                search.FocusedControlAfterClosed = this.txtCostCenterName;
            }

            search.UserState = "CostCenter";
            search.ChildWindowHosted = WindowHosted;
            WindowHosted.rootGrid.Children.Add(search);

            WindowHosted.Width = 400;
            WindowHosted.Height = 400;
            WindowHosted.Title = "Window ";
            search.Closed += new EventHandler(frmCostCenterNameSearch_Closed);
            // The window's Closed goes to the search control's own handler, and the search's
            // Closed goes to frmCostCenterNameSearch_Closed, which copies the chosen values back.
            WindowHosted.Closed += new EventHandler(search.Event_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed pick, fills the name in the current language, the number and
        /// _CostCenterId from the returned values. On any other close it shows
        /// RENVAREXMessages.None, empties the number and resets the id to zero, so a dismissed
        /// search leaves no cost center chosen.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic search = sender as SearchBasic;
            if (search.DialogResult == true)
            {
                if (ToolsShare.Nvl(search.UserState, "") == "CostCenter")
                {
                    this.txtCostCenterName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    this._CostCenterId = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_ID"], 0);



                    this.txtCostCenterNum.Text = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_NUM"], "");

                }
            }
            else
            {
                if (ToolsShare.Nvl(search.UserState, "") == "CostCenter")
                {
                    this.txtCostCenterName.Text = RENVAREXMessages.None;
                    this.txtCostCenterNum.Text = "";
                    this._CostCenterId = 0;
                }
            }
        }

        #endregion
    }
}
