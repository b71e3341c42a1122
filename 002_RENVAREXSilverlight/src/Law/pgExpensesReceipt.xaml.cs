/*
 * Runs a page for entering, loading, editing, deleting and printing receipts of one payment type
 * (_PayType) through asynchronous calls to svcLawyersClient, with each call's result handled in
 * its *_Completed callback. The constructor starts two lookups, one checking whether accounts are
 * directed and one filling the cash and cheque account lists, and a shared counter hides the busy
 * indicator once both callbacks have come back. New, Search, Save and Delete all work on the one
 * LawPaymentMain held in _LawPaymentMain, while _PayMId, _AccId and _BankId hold the ids picked
 * through the search pop-ups until SaveM copies them into the entity. A save the service answers
 * with -999 is retried by fetching a fresh receipt number and saving again. EnabledFields switches
 * the page between browse mode and edit mode, and the cheque checkbox decides which fields are
 * shown, validated and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.LawLawyersService;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgExpensesReceipt : Page
    {
        /// <summary>
        /// Host that every search pop-up (payment, account, bank) is added to; it must be assigned
        /// before any search opens, because SearchAcc, SearchBank and btnSearch_Click call Add on
        /// it without a null check.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Account lists filled by FillComboes_Completed from the rows tagged "lstAccCash" and
        /// "lstAccCheque"; the cheque handlers swap cmbAccIdCash between these two lists.
        /// </summary>
        private List<ListOfCombo> _lstAccCash;
        private List<ListOfCombo> _lstAccCheque;
        /// <summary>
        /// Static, so every instance of the page shares the same payment type; it is sent with the
        /// number request, the save, and the search filter.
        /// </summary>
        private static int? _PayType = 3;
        /// <summary>
        /// One flag shared by txtAccNum, txtAccName and txtBankName through TextChangeFlag; the
        /// LostFocus handlers search only when it is set, then reset it, so leaving an unedited box
        /// starts no lookup.
        /// </summary>
        private Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        /// <summary>
        /// Key list sent to DeletePayment; btnDelete_Click clears and refills it on each confirmed
        /// delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// The receipt being edited or shown; a Pay_M_Id of 0 means it has not been saved yet,
        /// which Edit, Delete and Print each check.
        /// </summary>
        LawPaymentMain _LawPaymentMain;
        /// <summary>
        /// Ids held apart from the entity until SaveM copies them in; search callbacks set _AccId
        /// and _BankId, and a cancelled search resets the matching one to 0.
        /// </summary>
        decimal? _PayMId;
        decimal? _AccId;
        decimal? _BankId;
        /// <summary>
        /// Voucher note built in SaveM; it is also passed again when a -999 answer forces a retry
        /// from GetMaxNumExpensesReceipt_Completed.
        /// </summary>
        string _VchrdNote;
        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Count of service calls still pending that should keep the busy indicator up; each
        /// request adds one and its callback subtracts one, and the indicator is hidden only at
        /// zero.
        /// </summary>
        int _MybusyIndicatorCount;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Mirrors the last EnabledFields argument, so btnDelete_Click can tell an unsaved new
        /// entry that is open for editing from an empty page.
        /// </summary>
        bool _IsPageEnable;
        /// <summary>
        /// Set when a GotFocus handler has flipped validationSummary's alignment, so the matching
        /// LostFocus flips it back once and only once.
        /// </summary>
        bool _IsValidationSummaryChongeLocation;

        public pgExpensesReceipt()
        {
            InitializeComponent();
            // Hooks the three lookup boxes to the shared change flag that the LostFocus handlers
            // read.
            new Utilities.TextChangeFlag(txtAccNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccName, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtBankName, _TextChangedFlag);
            _Lng = CommonValues.Lng;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _LawPaymentMain = new LawPaymentMain();
            _PayMId = 0;
            _AccId = 0;
            _BankId = 0;
            // The indicator is raised before either call starts; with both calls sent the counter
            // reaches 2, and it goes down to 0 only after both callbacks have decremented it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcClient.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // The reply decides whether the page may be used (see
                // IsAccountsDirected_Completed).
                svcClient.IsAccountsDirectedAsync("CACE_EXP");
            }
            // Table names requested in a single FillComboes call; the reply comes back as one flat
            // list whose rows are told apart by EntityName.
            ObservableCollection<string> lstTableNames = new ObservableCollection<string>();
            lstTableNames.Add("ACC_CASH");
            lstTableNames.Add("ACC_REVENUE");
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svcClient.FillComboesAsync(lstTableNames);
            }
            // The page starts in browse mode: only New, Edit, Delete, Search and Print can be used
            // until a record is created or edited.
            EnabledFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        #region IsAccountsDirected_Completed
        /// <summary>
        /// Handles the directed-accounts check. A reply of 1 swaps the busy text for the MustDirect
        /// message and does not decrement the counter, so the indicator stays up and covers the
        /// page; any other value releases this call's share of the counter.
        /// </summary>
        void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            // Every callback here first passes the result to Tools.IsErrorEntity and goes on only
            // when it returns "CONTINUE"; any other string is shown as the error and the busy
            // indicator is dropped.
            string BusinessError = Tools.IsErrorEntity(e.Result);
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
            }
            else
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
        }
        #endregion
        #region FillComboes_Completed
        /// <summary>
        /// Splits the combo rows into the cash and cheque lists and binds the cheque list first,
        /// matching ClearAll and the default where the cheque checkbox is checked.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // The error check looks only at the first element, so an error comes back as a single
            // entry at the head of the list.
            string BusinessError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            ObservableCollection<ListOfCombo> Temp_Collection = e.Result;
            _lstAccCash = new List<ListOfCombo>();
            _lstAccCheque = new List<ListOfCombo>();
            _lstAccCash.AddRange(Temp_Collection.Where(p => p.EntityName == "lstAccCash").ToList());
            _lstAccCheque.AddRange(Temp_Collection.Where(p => p.EntityName == "lstAccCheque").ToList());
            // Id is the selected value and the display column follows the UI language: NameA for
            // Arabic, NameE for English.
            cmbAccIdCash.ItemsSource = _lstAccCheque;
            cmbAccIdCash.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbAccIdCash.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbAccIdCash.DisplayMemberPath = "NameE";
            // Picks the first account when the list is not empty, so SaveM has a SelectedItem to
            // read.
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Once the lists are loaded, focus moves to New, the usual first action.
            btnNew.Focus();

        }
        #endregion

        #region EnabledFields
        /// <summary>
        /// Switches between edit mode (true: input fields and Save usable) and browse mode (false:
        /// New, Edit, Delete, Search and Print usable). txtPayMNum is never enabled here because
        /// its value comes from the server.
        /// </summary>
        void EnabledFields(bool vIsEnabled)
        {
            _IsPageEnable = vIsEnabled;
            dtpPayMDate.IsEnabled = vIsEnabled;
            txtAccNum.IsEnabled = vIsEnabled;
            btnAccNumSearch.IsEnabled = vIsEnabled;
            txtAccName.IsEnabled = vIsEnabled;
            btnAccNameSearch.IsEnabled = vIsEnabled;
            cmbAccIdCash.IsEnabled = vIsEnabled;
            ckbPayMByChequFlag.IsEnabled = vIsEnabled;
            txtBankName.IsEnabled = vIsEnabled;
            btnBankSearch.IsEnabled = vIsEnabled;
            dtpPayMChequCollectingDate.IsEnabled = vIsEnabled;
            txtPayMChequNum.IsEnabled = vIsEnabled;
            txtPayMStamps.IsEnabled = vIsEnabled;
            txtPayMChequAmount.IsEnabled = vIsEnabled;
            txtPayMIncomTax.IsEnabled = vIsEnabled;
            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;
            btnPrint.IsEnabled = !vIsEnabled;
        }
        #endregion
        #region MyToolTips
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
        }
        #endregion
        #region MyValidation
        /// <summary>
        /// Attaches the validators that SaveM later fires: required checks on the number, account,
        /// bank, cheque number, cheque date and amount, and numeric checks on stamps and income
        /// tax. The payment date gets a custom validator instead.
        /// </summary>
        void MyValidation()
        {
            CustomValidation MyCustomValidation = new CustomValidation();
            txtPayMNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtBankName.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpPayMChequCollectingDate.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);
            txtPayMChequNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtPayMStamps.SetValidation(MyCustomValidation, ValidationType.Numeric);
            txtPayMChequAmount.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            txtPayMIncomTax.SetValidation(MyCustomValidation, ValidationType.Numeric);
            CustomValidationRENVAREX MyValidationRENVAREX = new CustomValidationRENVAREX();
            // The payment date uses dtpPayMDate_Validation as a delegate, so it can check the
            // period range as well as emptiness.
            MyValidationRENVAREX.customDel = dtpPayMDate_Validation;
            dtpPayMDate.SetValidationDtp(MyValidationRENVAREX);
        }
        #region dtpPayMDate_Validation
        /// <summary>
        /// Rejects a payment date outside the working period [CommonValues.FromDate,
        /// CommonValues.ToDate] by comparing the converted date with both bounds; Nvl turns a
        /// missing value into 0. The range check comes first, so a date that is out of range
        /// reports TheEnterDateOutofDate. On success it returns the value unchanged.
        /// </summary>
        public string dtpPayMDate_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpPayMDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDate, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpPayMDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            if (dtpPayMDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.NotNullOnSave);
            }
            return vStrValue;
        }
        #endregion
        #endregion
        #region Search Functions
        #region txtAccNum_LostFocus
        /// <summary>
        /// Runs the account lookup by number only when the text was edited, prefilling the search
        /// with what was typed.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region btnAccNumSearch_Click
        /// <summary>
        /// The button opens the search with no prefilled value, so the user can browse all
        /// accounts.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }
        #endregion
        #region txtAccName_LostFocus
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region btnAccNameSearch_Click
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        #endregion
        #region txtBankName_LostFocus
        /// <summary>
        /// Bank lookup on leaving the box, under the same changed-text rule as the account boxes.
        /// </summary>
        private void txtBankName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchBank(false);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region btnBankSearch_Click
        private void btnBankSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBank(true);
        }
        #endregion
        #endregion
        #region Methods
        #region btnNew_Click
        /// <summary>
        /// Starts a new receipt: clears the form, enters edit mode, and asks the server for the
        /// next receipt number. No user state is passed, so GetMaxNumExpensesReceipt_Completed only
        /// shows the number and does not save.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            EnabledFields(true);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
            svcClient.GetMaxNumExpensesReceiptCompleted += new EventHandler<GetMaxNumExpensesReceiptCompletedEventArgs>(GetMaxNumExpensesReceipt_Completed);
            svcClient.GetMaxNumExpensesReceiptAsync(_PayType);
        }
        #endregion
        #region ClearAll
        /// <summary>
        /// Resets the form and entity to a blank new receipt. Clearing _PayMId makes the next save
        /// an insert; _AccId and _BankId are left as they are, and the matching text boxes are
        /// emptied. The cheque flag is set to checked, the default mode.
        /// </summary>
        void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();
            _LawPaymentMain = new LawPaymentMain();
            _PayMId = 0;
            txtPayMNum.Text = "";
            // Both dates default to today; the three amounts become 0 in CommonValues.DigitFormat.
            dtpPayMDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            txtAccNum.Text = "";
            txtAccName.Text = "";
            ckbPayMByChequFlag.IsChecked = true;
            txtBankName.Text = "";
            dtpPayMChequCollectingDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            txtPayMChequNum.Text = "";
            txtPayMStamps.Text = 0.ToString(CommonValues.DigitFormat);
            txtPayMChequAmount.Text = 0.ToString(CommonValues.DigitFormat);
            txtPayMIncomTax.Text = 0.ToString(CommonValues.DigitFormat);
        }
        #endregion
        #region GetMaxNumExpensesReceipt_Completed
        /// <summary>
        /// Handles two paths. With empty UserState (from btnNew_Click) it shows the number and
        /// hands focus back to the user. With a UserState (from the -999 retry in
        /// SaveMPayment_Completed) it writes the new number into the entity and resubmits the save
        /// with the same note and state, so the retry repeats for as long as the server keeps
        /// answering -999.
        /// </summary>
        void GetMaxNumExpensesReceipt_Completed(object sender, GetMaxNumExpensesReceiptCompletedEventArgs e)
        {
            string BusinessError = Tools.IsErrorEntity(e.Result);
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            txtPayMNum.Text = ToolsShare.Nvl(e.Result, "");
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _LawPaymentMain.Pay_M_Num = ToolsShare.Nvl(e.Result, 0);
                svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcClient.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
                svcClient.SaveMPaymentAsync(_LawPaymentMain, _VchrdNote, CommonValues.DigitFormat, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                dtpPayMDate.Focus();
            }
        }
        #endregion
        #region btnEdit_Click
        /// <summary>
        /// Editing is allowed only for a record that has a server id; a blank new form gets the
        /// NothingToEdit message instead.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0) != 0)
            {
                EnabledFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
        }
        #endregion
        #region btnSave_Click
        /// <summary>
        /// Marks the receipt as completed (Pay_M_Saved_Flag = 1) before validating and saving;
        /// SaveMPayment_Completed shows the label from this flag.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _LawPaymentMain.Pay_M_Saved_Flag = 1;
            SaveM();
        }
        #endregion
        #region btnDelete_Click
        /// <summary>
        /// Three cases: an unsaved new entry in edit mode is simply dropped; an empty page reports
        /// nothing to delete; a saved record asks Yes/No/Cancel first and is deleted only on Yes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_IsPageEnable && ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0) == 0)
            {
                ClearAll();
                EnabledFields(false);
                return;
            }
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp MsgWindow = new MessageBoxPopUp();
            // The dialog is not modal, so the deletion runs in its Closed callback and reads
            // _LawPaymentMain as it is at that moment.
            MsgWindow.Closed += delegate(object sender1, EventArgs e1)
            {
                if (MsgWindow.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0) != 0)
                    {
                        // Describes the row to delete as entity "M" keyed by column Pay_M_Id with
                        // the record's id; the same "M" is passed as the second argument of
                        // DeletePaymentAsync.
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = "M";
                        deletedEntityInfo.ColumnName = "Pay_M_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0);
                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                    }
                    if (_obsDeletedEntitiesInfo.Count != 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                        svcClient.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                        svcClient.DeletePaymentAsync(_obsDeletedEntitiesInfo, "M");
                    }
                    else
                    {
                        ClearAll();
                        EnabledFields(false);
                    }
                }
            };
            MsgWindow.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        #endregion
        #region btnSearch_Click
        /// <summary>
        /// Opens a search over LAW_PAYMENT_M_V limited to this page's payment type and the current
        /// year. With _PayType = 3 the filter text is "PAY_TYPE = 3 AND THIS_YEAR ". PAY_M_ID is a
        /// hidden column (width 0) that is read back as the key.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> objListColSearchInfo = new List<SearchColumnInfo>();
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_ID", ColWidth = 0 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_DATE", ColWidth = 120, ColHeaderA = "تاريخ التسديد", ColHeaderE = "Payment date", SearchMode = SearchMode.Date, IsSerchable = true });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            FloatingWindow1 flWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("LAW_PAYMENT_M_V", "ALL", "PAY_M_ID", objListColSearchInfo,
                               "PAY_TYPE = " + _PayType + " AND THIS_YEAR ");
            // After the search closes, focus goes to Edit, since a loaded record is usually edited
            // next.
            SearchWindow.FocusedControlAfterClosed = btnEdit;
            SearchWindow.FloatingWindowHosted = flWindow;
            flWindow.rootGrid.Children.Add(SearchWindow);
            flWindow.Width = 450;
            flWindow.Height = 400;
            FloatingWinHst.Add(flWindow);
            String SearchHeader = RENVAREXMessages.PgPaymentMSearch;
            flWindow.Title = SearchHeader;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedPayment);
            flWindow.Show();
        }
        #endregion
        #region frmSearchOneColumn_ClosedPayment
        /// <summary>
        /// On a confirmed pick it clears the form and loads the chosen receipt by PAY_M_ID; a
        /// cancelled search leaves the page as it was.
        /// </summary>
        void frmSearchOneColumn_ClosedPayment(object sender, EventArgs e)
        {
            SearchBasic w = sender as SearchBasic;
            if (w.DialogResult == true)
            {
                ClearAll();
                _PayMId = ToolsShare.Nvl(w.ReValueDic["PAY_M_ID"], 0);
                lock (this)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // Raises the counter that GetMPayment_Completed lowers, so the indicator stays
                    // up until the record has loaded.
                    _MybusyIndicatorCount++;
                    svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svcClient.GetMPaymentCompleted += new EventHandler<GetMPaymentCompletedEventArgs>(GetMPayment_Completed);
                    svcClient.GetMPaymentAsync(_PayMId);
                }
            }
        }
        #endregion
        #region GetMPayment_Completed
        /// <summary>
        /// Copies the loaded receipt into the fields and into the held ids, so a later save without
        /// changes writes back the same account, bank and id.
        /// </summary>
        void GetMPayment_Completed(object sender, GetMPaymentCompletedEventArgs e)
        {
            string BusinessError = Tools.IsErrorEntity<LawPaymentMain>(e.Result);
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            _LawPaymentMain = new LawPaymentMain();
            _LawPaymentMain = e.Result;
            _PayMId = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0);
            _AccId = ToolsShare.Nvl(_LawPaymentMain.Acc_Id, 0);
            _BankId = ToolsShare.Nvl(_LawPaymentMain.Bank_Id, 0);

            txtPayMNum.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Num, "");
            dtpPayMDate.Text = Tools.Char_To_Date(_LawPaymentMain.Pay_M_Date);
            // The account name is read from the nested AccAccounts in the UI language, and the
            // account number from the same object.
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_A, "") : ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_E, "");
            txtAccNum.Text = ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Num, "");

            // The cash/cheque account is selected only when the record has one; 0 leaves the
            // combo's current choice.
            if (_LawPaymentMain.Acc_Id_Cash != 0)
            {
                cmbAccIdCash.SelectedValue = ToolsShare.Nvl(_LawPaymentMain.Acc_Id_Cash, 0m);
            }
            txtPayMChequAmount.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Amount, 0d).ToString(CommonValues.DigitFormat);
            txtPayMIncomTax.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Incom_Tax, 0d).ToString(CommonValues.DigitFormat);
            // Bank, cheque number, collecting date and stamps are loaded only for cheque receipts
            // (flag 1). Otherwise they keep the values ClearAll gave them, and unchecking the box
            // triggers ckbPayMByChequFlag_Unchecked.
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0) == 1)
            {
                ckbPayMByChequFlag.IsChecked = true;
                txtBankName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawPaymentMain.GenBanks.Bank_Name_A, "") : ToolsShare.Nvl(_LawPaymentMain.GenBanks.Bank_Name_E, "");
                dtpPayMChequCollectingDate.Text = Tools.Char_To_Date(_LawPaymentMain.Pay_M_Chequ_Collecting_Date);
                txtPayMChequNum.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Num, "");
                txtPayMStamps.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Stamps, 0d).ToString(CommonValues.DigitFormat);
            }
            else
            {
                ckbPayMByChequFlag.IsChecked = false;
            }
            // Shows the completed state from Pay_M_Saved_Flag: 1 gives the completed text, any
            // other value the uncompleted text, in Arabic or English.
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل")
                                         : (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion
        #region ckbPayMByChequFlag_Checked
        /// <summary>
        /// Shows the cheque fields and rebinds the account combo to the cheque list with the first
        /// entry selected. lblBankName is null if this runs while InitializeComponent is still
        /// building the tree, so the guard skips the work then.
        /// </summary>
        private void ckbPayMByChequFlag_Checked(object sender, RoutedEventArgs e)
        {
            if (lblBankName != null)
            {
                lblBankName.Visibility = Visibility.Visible;
                txtBankName.Visibility = Visibility.Visible;
                btnBankSearch.Visibility = Visibility.Visible;
                lblPayMChequCollectingDate.Visibility = Visibility.Visible;
                dtpPayMChequCollectingDate.Visibility = Visibility.Visible;
                lblPayMStamps.Visibility = Visibility.Visible;
                txtPayMStamps.Visibility = Visibility.Visible;
                lblPayMChequAmount.Visibility = Visibility.Visible;
                lblPayMChequNum.Visibility = Visibility.Visible;
                txtPayMChequNum.Visibility = Visibility.Visible;
                cmbAccIdCash.ItemsSource = _lstAccCheque;
                cmbAccIdCash.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                    cmbAccIdCash.DisplayMemberPath = "NameA";
                else if (_Lng == RENVAREXLaneguage.English)
                    cmbAccIdCash.DisplayMemberPath = "NameE";
                if (cmbAccIdCash.Items.Count != 0)
                {
                    cmbAccIdCash.SelectedIndex = 0;
                }
                // Switching to cheque mode on a record loaded as non-cheque marks it uncompleted
                // on screen, since it no longer matches what was saved.
                if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0) != 1)
                {
                    lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
                }
            }
        }
        #endregion
        #region ckbPayMByChequFlag_Unchecked
        /// <summary>
        /// Hides the cheque fields, clears their validation errors so the summary no longer shows
        /// them, resets the collecting date to today and stamps to 0, and rebinds the account combo
        /// to the cash list.
        /// </summary>
        private void ckbPayMByChequFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            lblBankName.Visibility = Visibility.Collapsed;
            txtBankName.Visibility = Visibility.Collapsed;
            btnBankSearch.Visibility = Visibility.Collapsed;
            lblPayMChequCollectingDate.Visibility = Visibility.Collapsed;
            dtpPayMChequCollectingDate.Visibility = Visibility.Collapsed;
            lblPayMStamps.Visibility = Visibility.Collapsed;
            txtPayMStamps.Visibility = Visibility.Collapsed;
            lblPayMChequNum.Visibility = Visibility.Collapsed;
            txtPayMChequNum.Visibility = Visibility.Collapsed;
            txtBankName.ClearValidationError();
            txtPayMChequNum.ClearValidationError();
            dtpPayMChequCollectingDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            txtPayMStamps.Text = 0.ToString(CommonValues.DigitFormat);
            cmbAccIdCash.ItemsSource = _lstAccCash;
            cmbAccIdCash.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbAccIdCash.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbAccIdCash.DisplayMemberPath = "NameE";
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }
            // The reverse of the Checked case: leaving cheque mode on a record loaded as a cheque
            // receipt shows it as uncompleted.
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0) == 1)
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            }

        }
        #endregion
        #region SearchAcc
        /// <summary>
        /// Opens an account search over ACC_SUB. vType chooses the searchable, focused column
        /// ("Num" uses ACC_NUM, "Name" uses ACC_NAME_A/E); it is compared without regard to case.
        /// ACC_ID is a hidden key column.
        /// </summary>
        void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> objListColSearchInfo = new List<SearchColumnInfo>();
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 flWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", objListColSearchInfo, "");
            // When opened from LostFocus (vIsEmpty false) the typed text becomes the search value,
            // and ShowAndCloseIfOneRowFound can pick a single match without showing the list.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    SearchWindow.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    SearchWindow.SearchValue = txtAccName.Text;
                }
            }
            SearchWindow.FocusedControlAfterClosed = cmbAccIdCash;
            SearchWindow.FloatingWindowHosted = flWindow;
            flWindow.rootGrid.Children.Add(SearchWindow);
            flWindow.Width = 400;
            flWindow.Height = 400;
            FloatingWinHst.Add(flWindow);
            String SearchHeader = RENVAREXMessages.PgAccSearch;
            flWindow.Title = SearchHeader;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }
        #endregion
        #region frmSearchOneColumn_ClosedAcc
        /// <summary>
        /// Fills the account id, number and name from the picked row; a cancel clears all three, so
        /// the boxes never keep text with no matching id.
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic w = sender as SearchBasic;
            if (w.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(w.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(w.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(w.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                txtAccNum.Text = "";
                txtAccName.Text = "";
                _AccId = 0;
            }
        }
        #endregion
        #region SearchBank
        /// <summary>
        /// Opens a bank search over GEN_REF with the "BANKS" argument, searchable by name only,
        /// prefilled from the box when called on LostFocus; focus then goes on to the cheque
        /// collecting date.
        /// </summary>
        void SearchBank(bool vIsEmpty)
        {
            List<SearchColumnInfo> objListColSearchInfo = new List<SearchColumnInfo>();
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            objListColSearchInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            FloatingWindow1 flWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("GEN_REF", "BANKS", "BANK_ID", objListColSearchInfo, "");
            if (!vIsEmpty)
            {
                SearchWindow.SearchValue = txtBankName.Text;
            }
            SearchWindow.FocusedControlAfterClosed = dtpPayMChequCollectingDate;
            SearchWindow.FloatingWindowHosted = flWindow;
            flWindow.rootGrid.Children.Add(SearchWindow);
            flWindow.Width = 400;
            flWindow.Height = 400;
            FloatingWinHst.Add(flWindow);
            String SearchHeader = RENVAREXMessages.BanksSearch;
            flWindow.Title = SearchHeader;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedBank);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }
        #endregion
        #region frmSearchOneColumn_ClosedBank
        /// <summary>
        /// Stores the picked bank, or clears it on cancel, then shows the record as uncompleted
        /// when the bank id now differs from the one the loaded entity holds.
        /// </summary>
        void frmSearchOneColumn_ClosedBank(object sender, EventArgs e)
        {
            SearchBasic w = sender as SearchBasic;
            if (w.DialogResult == true)
            {
                _BankId = ToolsShare.Nvl(w.ReValueDic["BANK_ID"], 0);
                txtBankName.Text = ToolsShare.Nvl(w.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"], "");
            }
            else
            {
                txtBankName.Text = "";
                _BankId = 0;
            }
            if (_BankId != ToolsShare.Nvl(_LawPaymentMain.Bank_Id, 0))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            }
        }
        #endregion
        #region SaveM
        /// <summary>
        /// Validates, copies the form into _LawPaymentMain, builds the voucher note and sends the
        /// save. The checks run before anything is written to the entity, so a failed validation
        /// leaves it untouched.
        /// </summary>
        void SaveM()
        {
            // The summary is cleared first, so HasDisplayedErrors reflects only this pass.
            // Cheque-only fields are checked only in cheque mode.
            this.validationSummary.Errors.Clear();
            this.txtPayMNum.RaiseValidationError();
            this.dtpPayMDate.RaiseValidationErrorDtp();
            this.txtAccNum.RaiseValidationError();
            this.txtAccName.RaiseValidationError();
            this.txtPayMChequAmount.RaiseValidationError();
            this.txtPayMIncomTax.RaiseValidationError();
            if (ckbPayMByChequFlag.IsChecked == true)
            {
                this.txtBankName.RaiseValidationError();
                this.dtpPayMChequCollectingDate.RaiseValidationErrorDtp();
                this.txtPayMChequNum.RaiseValidationError();
                this.txtPayMStamps.RaiseValidationError();
            }
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }
            _LawPaymentMain.Pay_M_Id = _PayMId;
            // The cash/cheque account comes from the selected combo item when the list has
            // entries; an empty list gives 0.
            _LawPaymentMain.Acc_Id_Cash = cmbAccIdCash.Items.Count != 0 ? ToolsShare.Nvl(((ListOfCombo)cmbAccIdCash.SelectedItem).Id, 0m) : 0m;
            _LawPaymentMain.Acc_Id = _AccId;
            // Text fields are converted through Nvl, with 0 as the fallback for number, cheque
            // number and amounts.
            _LawPaymentMain.Pay_M_Num = ToolsShare.Nvl(txtPayMNum.Text, 0);
            _LawPaymentMain.Pay_M_Date = ToolsShare.Date_To_Char(dtpPayMDate.Text);
            _LawPaymentMain.Pay_M_Chequ_Amount = ToolsShare.Nvl(txtPayMChequAmount.Text, 0d);
            _LawPaymentMain.Pay_M_Incom_Tax = ToolsShare.Nvl(txtPayMIncomTax.Text, 0d);

            if (ckbPayMByChequFlag.IsChecked == true)
            {
                _LawPaymentMain.Pay_M_By_Chequ_Flag = 1;
                _LawPaymentMain.Bank_Id = _BankId;
                _LawPaymentMain.Pay_M_Chequ_Num = ToolsShare.Nvl(txtPayMChequNum.Text, 0);
                _LawPaymentMain.Pay_M_Chequ_Collecting_Date = ToolsShare.Date_To_Char(dtpPayMChequCollectingDate.Text);
                _LawPaymentMain.Pay_M_Stamps = ToolsShare.Nvl(txtPayMStamps.Text, 0d);
            }
            else
            {
                _LawPaymentMain.Bank_Id = 0;
                _LawPaymentMain.Pay_M_By_Chequ_Flag = 0;
            }
            _LawPaymentMain.Pay_Type = _PayType;
            // The voucher note is Arabic text built from the receipt number and customer name.
            // Cheque receipts also get the cheque number, bank name and collecting date, the date
            // converted back to display form by Char_To_Date.
            _VchrdNote = "رقم التسديد "
                           + ToolsShare.Nvl(_LawPaymentMain.Pay_M_Num, 0) + " اسم العميل "
                           + txtAccName.Text;
            if (_LawPaymentMain.Pay_M_By_Chequ_Flag == 1)
            {
                _VchrdNote = _VchrdNote
                            + " رقم الشك " + ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Num, 0)
                            + " بنك " + txtBankName.Text
                            + " الإستحقاق "
                            + Tools.Char_To_Date(_LawPaymentMain.Pay_M_Chequ_Collecting_Date);
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
            svcClient.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
            // "SaveM" travels as user state. If the server answers -999, the state reaches
            // GetMaxNumExpensesReceipt_Completed and makes it resave instead of only showing the
            // number.
            svcClient.SaveMPaymentAsync(_LawPaymentMain, _VchrdNote, CommonValues.DigitFormat, "SaveM");
        }
        #endregion
        #region SaveMPayment_Completed
        /// <summary>
        /// Any result other than -999 is first checked for an error. -999 starts the
        /// renumber-and-retry path. Any other value is taken as the saved Pay_M_Id, stored both on
        /// the entity and in _PayMId, so a later save of this record goes to the same id and Edit,
        /// Delete and Print can find it.
        /// </summary>
        void SaveMPayment_Completed(object sender, SaveMPaymentCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string BusinessError = Tools.IsErrorEntity(e.Result);
                if (BusinessError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(BusinessError);
                    return;
                }
            }
            if (e.Result == -999)
            {
                svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcClient.GetMaxNumExpensesReceiptCompleted += new EventHandler<GetMaxNumExpensesReceiptCompletedEventArgs>(GetMaxNumExpensesReceipt_Completed);
                // Passes the save's user state on, so the number callback knows to resubmit the
                // save rather than just show the number.
                svcClient.GetMaxNumExpensesReceiptAsync(_PayType, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                _LawPaymentMain.Pay_M_Id = ToolsShare.Nvl(e.Result, 0m);
                _PayMId = ToolsShare.Nvl(e.Result, 0m);
                // After a successful save the page returns to browse mode and the completed label
                // is refreshed.
                EnabledFields(false);
                MybusyIndicator.IsBusy = false;
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل")
                                            : (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");
            }
        }
        #endregion
        #region DeletePayment_Completed
        /// <summary>
        /// After a successful delete the page goes back to an empty form in browse mode.
        /// </summary>
        void DeletePayment_Completed(object sender, DeletePaymentCompletedEventArgs e)
        {
            string BusinessError = Tools.IsErrorEntity(e.Result);
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            ClearAll();
            EnabledFields(false);
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region TabOrder
        /// <summary>
        /// Registers the keyboard order of the page's controls with TabInexOrder. btnNew is added
        /// at the start and again at the end with the "#1" argument, and TabOderedCount is set to 1
        /// before the adds and lowered by one after them.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(dtpPayMDate);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(btnAccNumSearch);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(btnAccNameSearch);
            tabOrder.ControlLstAdd(cmbAccIdCash);
            tabOrder.ControlLstAdd(ckbPayMByChequFlag);
            tabOrder.ControlLstAdd(txtBankName);
            tabOrder.ControlLstAdd(btnBankSearch);
            tabOrder.ControlLstAdd(dtpPayMChequCollectingDate);
            tabOrder.ControlLstAdd(txtPayMChequNum);
            tabOrder.ControlLstAdd(txtPayMStamps);
            tabOrder.ControlLstAdd(txtPayMChequAmount);
            tabOrder.ControlLstAdd(txtPayMIncomTax);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnNew, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        #region Change Alignment Of ValidationSummary On GotFocus And LostFocus
        /// <summary>
        /// Each GotFocus/LostFocus pair below keeps validationSummary from covering the focused
        /// control. UpdateLayout makes positions current before IsCompotnentUnderIt measures; if
        /// the control is under the summary, its alignment is flipped, and the flag lets the
        /// matching LostFocus flip it back.
        /// </summary>
        private void btnBankSearch_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, btnBankSearch, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        /// <summary>
        /// Flips back only if this focus period flipped it. The flag is shared by all seven pairs,
        /// and focus leaves one control before entering the next, so flips stay paired.
        /// </summary>
        private void btnBankSearch_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }
        /// <summary>
        /// The same check for the cheque collecting date picker.
        /// </summary>
        private void dtpPayMChequCollectingDate_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, dtpPayMChequCollectingDate, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void dtpPayMChequCollectingDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }
        /// <summary>
        /// The same check for the stamps box.
        /// </summary>
        private void txtPayMStamps_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMStamps, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }
        private void txtPayMStamps_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }
        /// <summary>
        /// The same check for the income tax box.
        /// </summary>
        private void txtPayMIncomTax_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMIncomTax, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void txtPayMIncomTax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        /// <summary>
        /// The same check for Save, so the summary stays readable when errors appear on click.
        /// </summary>
        private void btnSave_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, btnSave, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void btnSave_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }
        /// <summary>
        /// The same check for Delete.
        /// </summary>
        private void btnDelete_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, btnDelete, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void btnDelete_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        /// <summary>
        /// The same check for Search.
        /// </summary>
        private void btnSearch_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, btnSearch, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void btnSearch_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }
        #endregion
        #region VoucherRep
        /// <summary>
        /// Printing needs a saved record. With a saved record and the voucher checkbox cleared,
        /// this does nothing; with it checked, it first asks the server for the voucher id of this
        /// receipt.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0) != 0)
            {
                if (ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient svcClient = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svcClient.GetVchrIdExpensesReceiptCompleted += new EventHandler<GetVchrIdExpensesReceiptCompletedEventArgs>(GetVchrIdExpensesReceipt_Completed);
                    svcClient.GetVchrIdExpensesReceiptAsync(ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0m));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
            }
        }
        #region GetVchrIdExpensesReceipt_Completed
        /// <summary>
        /// Prints only when the server returns a positive voucher id; 0 or less ends quietly. The
        /// busy indicator is dropped either way.
        /// </summary>
        void GetVchrIdExpensesReceipt_Completed(object sender, GetVchrIdExpensesReceiptCompletedEventArgs e)
        {
            string BusinessError = Tools.IsErrorEntity(e.Result);
            if (BusinessError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(BusinessError);
                return;
            }
            if (ToolsShare.Nvl(e.Result, 0m) > 0)
            {
                PrintVoucher(ToolsShare.Nvl(e.Result, 0m));
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region PrintVoucher
        /// <summary>
        /// Opens the report in a new browser window by posting a form built in the host page's DOM
        /// and removing it after submit. The URL is AppFolder +
        /// "/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchers&amp;VchrId=&lt;id&gt;". For
        /// id 15 the builder ends in "VchrId=15&amp;", and the final Remove drops that last
        /// '&amp;'. The tick value makes each request URL different.
        /// </summary>
        void PrintVoucher(decimal vVchrID)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder strAction = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            strAction.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            strAction.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            strAction.Remove(strAction.Length - 1, 1);

            HtmlElement frm = doc.CreateElement("form");
            // The action attribute gets a string copied out with ToString, so clearing the builder
            // afterwards does not change it.
            frm.SetAttribute("action", strAction.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            strAction.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        #endregion
        #region ckbPrintVoucher_Checked
        /// <summary>
        /// The print button's icon shows whether a voucher will be printed, and focus returns to
        /// the button so the user can print at once.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            this.btnPrint.Focus();
        }
        #endregion
        #region PrintVoucher_Unchecked
        /// <summary>
        /// Restores the plain print icon when voucher printing is turned off.
        /// </summary>
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            this.btnPrint.Focus();
        }
        #endregion
        #endregion
        #endregion
    }
}
