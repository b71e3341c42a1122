/*
 * Silverlight page for entering one payment document (a master) and spreading its amount over
 * contract or case rows. It works in one of three modes taken from the constructor argument: Cont
 * with a _ContType, Case, or Exp. The top grid dg1, fed by _ToolsSearch1, lists the chosen
 * account's contracts or cases and has an editable PAY_PAYMENT column. The bottom grid dg2, fed by
 * _ToolsSearch2, lists the detail rows already saved under the current master. Each server call
 * completes in a *_Completed handler that first requires Tools.IsErrorEntity to return "CONTINUE".
 * Shared fields such as _OneDicStringObj, _RowIndex and _PayPaymentDg1Temp carry the current row
 * from the grid edit, through the save call, to its completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Law;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Text;
using System.Windows.Browser;
namespace RENVAREX.Silverlight.Law
{
    public partial class pgLawPayment : Page
    {
        /// <summary>
        /// Language read once from CommonValues.Lng; every Arabic/English choice on the page
        /// branches on it, including display member paths, labels and name columns.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// One flag is shared by txtAccNum, txtAccName and txtBankName through TextChangeFlag.
        /// Their LostFocus handlers start a search only when the flag is set and then clear it, so
        /// tabbing through an unchanged box opens no search window.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);//To Prevent From lostFocuse when TextChange Happened
        /// <summary>
        /// Host that search windows are added to. It must be assigned by whatever creates the page
        /// before btnSearch, the account search or the bank search is used, because those call
        /// FloatingWinHst.Add.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;    //For FloatingWindow

        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Holds the one XAML-declared column of dg1 at index 0 and that of dg2 at index 1.
        /// SearchTable1_Completed and SearchTable2_Completed re-add them after Columns.Clear, so
        /// the row buttons survive the column rebuild.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// The three account lists are split out of the FillComboes result by EntityName and stay
        /// null until FillComboes_Completed runs. cmbAccIdCash switches between the cash and cheque
        /// lists as ckbPayMByChequFlag toggles.
        /// </summary>
        private List<ListOfCombo> _lstAccCash;
        private List<ListOfCombo> _lstAccCheque;
        private List<ListOfCombo> _lstAccRevenue;
        /// <summary>
        /// Deletion requests sent to DeletePaymentAsync. Entries are removed only by ClearAll and
        /// by btnDelete_Click, so every call sends whatever has built up since then.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Last loaded or saved master; the LostFocus and SelectionChanged handlers compare the
        /// inputs against it.
        /// </summary>
        LawPaymentMain _LawPaymentMain;
        /// <summary>
        /// Detail built by SaveD. It is reused when SavedFlagPayment_Completed goes on to
        /// SaveDPaymentAsync.
        /// </summary>
        LawPayment _LawPayment;
        /// <summary>
        /// _ToolsSearch1 drives the top grid dg1 and _ToolsSearch2 the bottom grid dg2; each owns
        /// the asyncVirtualC collection its grid binds to.
        /// </summary>
        ToolsSearch _ToolsSearch1;
        ToolsSearch _ToolsSearch2;
        /// <summary>
        /// Current row dictionary shared across handlers. A grid event or SaveD sets it, and the
        /// completion handlers read it after the server replies, so another row must not replace it
        /// while a save or delete is in flight.
        /// </summary>
        RowDic _OneDicStringObj;
        /// <summary>
        /// Master id used by Binding2 and for new details; 0 means no master has been saved yet.
        /// </summary>
        decimal? _PayMId;
        /// <summary>
        /// Ids picked in the account and bank searches; they feed Binding1's ACC_ID filter and
        /// SaveM.
        /// </summary>
        decimal? _AccId;
        decimal? _BankId;
        /// <summary>
        /// Voucher note built by SaveM and kept in a field so that GetMaxNumPayment_Completed can
        /// resend the same note when a save is retried with a new number.
        /// </summary>
        string _VchrdNote;
        /// <summary>
        /// Set to 1 right after btnNew, while the save button shows Cancel and btnSave_Click only
        /// leaves edit mode. It is reset to 0 once a master is loaded or dg2 gets rows.
        /// </summary>
        int _CancelWithNoRows;
        /// <summary>
        /// Index in dg1 of the row being edited, -1 when none; SaveD reads the row back from
        /// _ToolsSearch1.asyncVirtualC at this index.
        /// </summary>
        int _RowIndex;
        /// <summary>
        /// PAY_PAYMENT of the row before the edit, kept as text. It is written back when an edit is
        /// rejected, subtracted by SumTotals("D_SUB"), and taken out when PAY_PAYMENT_SUM is
        /// recomputed.
        /// </summary>
        string _PayPaymentDg1Temp;
        /// <summary>
        /// dg1_TextInputStart sets this to 1 once typing starts in edit state. The save path in
        /// dg1_CellEditEnded and in the dg1 row button runs only when it is 1, then resets it.
        /// </summary>
        int _StartInput1;
        /// <summary>
        /// _Dg2Count is refreshed from dg2's collection and _Dg2DeleteCountCount counts detail
        /// deletions. EnablePrivateFields unlocks the account fields only when their difference is
        /// 0.
        /// </summary>
        int _Dg2Count, _Dg2DeleteCountCount;
        /// <summary>
        /// Parsed from the constructor argument. _PageMode is "Cont", "Case" or "Exp" and decides
        /// view names, key columns, amount columns and Pay_Type throughout the page.
        /// </summary>
        string _PageMode, _ContType;
        /// <summary>
        /// Count of outstanding startup or load calls; each completion decrements it and hides the
        /// busy indicator only when it reaches 0.
        /// </summary>
        int _MybusyIndicatorCount;
        /// <summary>
        /// True while validationSummary has been flipped out of the way of a focused field; the
        /// matching LostFocus flips it back and clears the flag.
        /// </summary>
        bool _IsValidationSummaryChongeLocation;

        /// <summary>
        /// Takes the page mode: "ContCons" gives _PageMode "Cont" and _ContType "Cons", while
        /// "Case" gives "Case" and an empty _ContType. The constructor starts two service calls,
        /// then sets up grids, layout, validation and tab order.
        /// </summary>
        public pgLawPayment(string vPageMode)
        {
            InitializeComponent();
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtBankName, _TextChangedFlag);
            _Lng = CommonValues.Lng;

            //Array to use after clear
            _ArrDataGridColumn = new DataGridColumn[2];
            // CopyTo writes all of dg1's columns from slot 0 and dg2's from slot 1, so this relies
            // on each grid declaring exactly one column in XAML; more would not fit the two-slot
            // array.
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);
            dg2.Columns.CopyTo(_ArrDataGridColumn, 1);

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _LawPaymentMain = new LawPaymentMain();
            _LawPayment = new LawPayment();

            _ToolsSearch1 = new ToolsSearch(1);
            // The Completed events fire for every load, not only the first; the handlers build the
            // grid columns only on the first "Binding" reply.
            _ToolsSearch1.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable1_Completed);
            _ToolsSearch2 = new ToolsSearch(1);
            _ToolsSearch2.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable2_Completed);

            _PayMId = 0;
            _AccId = 0;
            _BankId = 0;
            _RowIndex = -1;
            _PayPaymentDg1Temp = "";
            _StartInput1 = 0;
            _Dg2Count = 0;
            _Dg2DeleteCountCount = 0;

            // Any mode containing "Cont" collapses to "Cont" and the remainder becomes the
            // contract type; other modes pass through unchanged with no contract type.
            _PageMode = vPageMode.Contains("Cont") ? "Cont" : vPageMode;
            _ContType = vPageMode.Contains("Cont") ? vPageMode.Replace("Cont", "") : "";
            _MybusyIndicatorCount = 0;
            // Enter in a filter box reloads dg1 and Down moves into it. The contract box is wired
            // only in Cont mode and the three case boxes only in Case or Exp mode, matching the
            // fields that InitDesign leaves visible.
            txtAccNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtAccName.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpContOrCaseOrExpDateFrom.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpContOrCaseOrExpDateTo.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            if (_PageMode == "Cont")
            {
                txtContNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            }
            else if (_PageMode == "Case" || _PageMode == "Exp")
            {
                txtCaseNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
                txtCaseYear.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
                txtCaseMyNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            }

            // The indicator comes up before the two calls below and stays up until both
            // completions have brought _MybusyIndicatorCount back to 0.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                //busyIndicator
                _MybusyIndicatorCount++;
                //AccOperations Accounts
                svcLawyersClient svcLawyersObj1 = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcLawyersObj1.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // Sends "PAY_CONS" when the contract type is "Cons" and "PAY_CASE" in every other
                // mode.
                svcLawyersObj1.IsAccountsDirectedAsync(_PageMode == "Cont" && _ContType == "Cons" ? "PAY_CONS" : "PAY_CASE");
            }
            // Lookup names sent to FillComboes: the cash accounts plus one revenue lookup chosen
            // by whether _ContType is "Cons". Both branches of each ternary give the same string,
            // so the language does not change the request.
            ObservableCollection<string> lstLookupFilter = new ObservableCollection<string>();
            lstLookupFilter.Add(_Lng == RENVAREXLaneguage.Arabic ? @"ACC_CASH" : @"ACC_CASH");
            if (_ContType == "Cons")
            {
                lstLookupFilter.Add(_Lng == RENVAREXLaneguage.Arabic ? @"ACC_REVENUE_CONT" : @"ACC_REVENUE_CONT");
            }
            else
            {
                lstLookupFilter.Add(_Lng == RENVAREXLaneguage.Arabic ? @"ACC_REVENUE_CASE" : @"ACC_REVENUE_CASE");
            }
            lock (this)
            {
                //busyIndicator
                _MybusyIndicatorCount++;
                svcLawyersClient svcLawyersObj2 = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcLawyersObj2.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svcLawyersObj2.FillComboesAsync(lstLookupFilter);
            }

            // Columns and TableNameToSearch must be set on both ToolsSearch objects before
            // Binding1 and Binding2 start their first loads. The layout and enablement steps come
            // after, so EnabledFields(false) leaves the page in browse state.
            BuildColumnInDataGrid();
            Binding1();
            Binding2();

            InitDesign(); //علشان نعرف نعدل الهايد
            EnabledFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        /// <summary>
        /// Completion of the startup account check. A result of one shows the MustDirect message
        /// and returns without decrementing the counter, so the indicator stays busy and the page
        /// stays covered. Any other valid result counts as one finished startup call.
        /// </summary>
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result);//Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // Nvl turns a null result into zero, so only an explicit one blocks the page.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) == decimal.One)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
                return;
            }
            //تضعم لي البيز انديكاتور حسب عدد مرات عمل فل ومطلوب فلترة واحدة فقط في كل مرة يكون البيز فيها شغال
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Splits the lookup rows by EntityName into the three account lists, fills both account
        /// combos and selects their first items. The error check looks only at the first row; an
        /// empty result passes null from FirstOrDefault to IsErrorEntity.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());//Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }

            ObservableCollection<ListOfCombo> lstResult = e.Result;
            _lstAccCash = new List<ListOfCombo>();
            _lstAccCheque = new List<ListOfCombo>();
            _lstAccRevenue = new List<ListOfCombo>();
            _lstAccCash.AddRange(lstResult.Where(p => p.EntityName == "lstAccCash").ToList());
            _lstAccCheque.AddRange(lstResult.Where(p => p.EntityName == "lstAccCheque").ToList());
            _lstAccRevenue.AddRange(lstResult.Where(p => p.EntityName == "lstAccRevenue").ToList());
            //Cash
            cmbAccIdCash.ItemsSource = _lstAccCheque;
            cmbAccIdCash.SelectedValuePath = "Id";
            //Revenue
            cmbAccIdRevenue.ItemsSource = _lstAccRevenue;
            cmbAccIdRevenue.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccIdCash.DisplayMemberPath = "NameA";
                cmbAccIdRevenue.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccIdCash.DisplayMemberPath = "NameE";
                cmbAccIdRevenue.DisplayMemberPath = "NameE";
            }
            // Selecting index 0 fires the SelectionChanged handlers. They compare against an empty
            // _LawPaymentMain, whose account ids are null and read as 0, so a non-zero first item
            // turns the label to uncompleted.
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }
            if (cmbAccIdRevenue.Items.Count != 0)
            {
                cmbAccIdRevenue.SelectedIndex = 0;
            }
            //تضعم لي البيز انديكاتور حسب عدد مرات عمل فل ومطلوب فلترة واحدة فقط في كل مرة يكون البيز فيها شغال
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Leaves focus on btnNew, the first stop in TabOrder.
            btnNew.Focus();
        }

        /// <summary>
        /// Hides the filter fields that do not apply to the mode and shifts the totals and stamps
        /// controls by fixed offsets from their current margins. Because the shifts are relative,
        /// running this again would move them again; only the constructor calls it.
        /// </summary>
        private void InitDesign()
        {
            if (_PageMode == "Cont")
            {
                lblCaseNum.Visibility = System.Windows.Visibility.Collapsed;
                txtCaseNum.Visibility = System.Windows.Visibility.Collapsed;
                lblCaseYear.Visibility = System.Windows.Visibility.Collapsed;
                txtCaseYear.Visibility = System.Windows.Visibility.Collapsed;
                lblCaseMyNum.Visibility = System.Windows.Visibility.Collapsed;
                txtCaseMyNum.Visibility = System.Windows.Visibility.Collapsed;
                if (_ContType == "Cons")
                {
                    lblSumations.Margin = new Thickness(lblSumations.Margin.Left + 160, 0 + 4, 0, 0);
                    txtPayMMyPaymentSum.Margin = new Thickness(txtPayMMyPaymentSum.Margin.Left + 160, 0 + 0, 0, 0);
                    lblPayMStamps.Margin = new Thickness(lblPayMStamps.Margin.Left - 218, 0 + 8, 0, 0);
                    txtPayMStamps.Margin = new Thickness(txtPayMStamps.Margin.Left - 219, 0 + 4, 0, 0);
                }
            }
            else if (_PageMode == "Case" || _PageMode == "Exp")
            {
                lblContNum.Visibility = System.Windows.Visibility.Collapsed;
                txtContNum.Visibility = System.Windows.Visibility.Collapsed;
                // Case mode moves the totals right by 130 and Exp mode by 180; both modes move the
                // stamps pair left by 218 and 219.
                lblSumations.Margin = new Thickness(lblSumations.Margin.Left + (_PageMode == "Case" ? 130 : 180), 0 + 4, 0, 0);
                txtPayMMyPaymentSum.Margin = new Thickness(txtPayMMyPaymentSum.Margin.Left + (_PageMode == "Case" ? 130 : 180), 0 + 0, 0, 0);
                lblPayMStamps.Margin = new Thickness(lblPayMStamps.Margin.Left - 218, 0 + 8, 0, 0);
                txtPayMStamps.Margin = new Thickness(txtPayMStamps.Margin.Left - 219, 0 + 4, 0, 0);
            }

        }

        /// <summary>
        /// Switches between browse state (false) and edit state (true). Header inputs and Save
        /// follow the argument, while New, Edit, Delete, Search and Print take the opposite. The
        /// account fields ignore the argument: EnablePrivateFields sets them from dg2's row count
        /// either way.
        /// </summary>
        private void EnabledFields(bool vIsEnabled)
        {
            EnablePrivateFields();
            dtpPayMDate.IsEnabled = vIsEnabled;
            cmbAccIdCash.IsEnabled = vIsEnabled;
            cmbAccIdRevenue.IsEnabled = vIsEnabled;
            ckbPayMByChequFlag.IsEnabled = vIsEnabled;
            txtBankName.IsEnabled = vIsEnabled;
            btnBankSearch.IsEnabled = vIsEnabled;
            dtpPayMChequCollectingDate.IsEnabled = vIsEnabled;
            txtPayMStamps.IsEnabled = vIsEnabled;
            txtPayMChequAmount.IsEnabled = vIsEnabled;
            txtPayMIncomTax.IsEnabled = vIsEnabled;
            txtPayMSuspensionsCash.IsEnabled = vIsEnabled;
            txtPayMChequNum.IsEnabled = vIsEnabled;
            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;
            btnPrint.IsEnabled = !vIsEnabled;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(this.btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(this.btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(this.btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(this.btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(this.ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
        }

        /// <summary>
        /// Registers the field rules. The NotNullOnSave and Numeric_NotNullOnSave rules report when
        /// SaveM calls RaiseValidationError on a field. The two date pickers get the delegate
        /// methods below instead.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation CustNumValidation = new CustomValidation();
            txtAccNum.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtContNum.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtCaseNum.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtCaseYear.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtCaseMyNum.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtPayMNum.SetValidation(CustNumValidation, ValidationType.Numeric_NotNullOnSave);
            txtBankName.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtPayMStamps.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtPayMChequAmount.SetValidation(CustNumValidation, ValidationType.Numeric_NotNullOnSave);
            txtPayMIncomTax.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtPayMSuspensionsCash.SetValidation(CustNumValidation, ValidationType.NotNullOnSave);
            txtPayMChequNum.SetValidation(CustNumValidation, ValidationType.Numeric_NotNullOnSave);

            CustomValidationRENVAREX CR_ValidationRENVAREX1 = new CustomValidationRENVAREX();
            CR_ValidationRENVAREX1.customDel = new CustomValidationRENVAREX.CustomDel(dtpPayMDate_Validation);
            dtpPayMDate.SetValidationDtp(CR_ValidationRENVAREX1);
            CustomValidationRENVAREX CR_ValidationRENVAREX2 = new CustomValidationRENVAREX();
            CR_ValidationRENVAREX2.customDel = new CustomValidationRENVAREX.CustomDel(dtpPayMChequCollectingDate_Validation);
            dtpPayMChequCollectingDate.SetValidationDtp(CR_ValidationRENVAREX2);
        }
        #region Validation Dalegate Methodes
        /// <summary>
        /// Validation delegate for dtpPayMDate; it returns the value unchanged when valid. The
        /// range test runs first: the date, converted by Date_To_Char and then to a number, must
        /// lie between CommonValues.FromDate and ToDate inclusive. Only after that is blank text
        /// rejected. Throwing ValidationException is how a failure reaches validationSummary.
        /// </summary>
        public string dtpPayMDate_Validation(string vStrValue)
        {
            //تاريخ القيد بين تواريخ الفترة
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPayMDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDate, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPayMDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
            {
                throw (new ValidationException(RENVAREXMessages.TheEnterDateOutofDate));
            }
            if (dtpPayMDate.Text.Trim().Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.NotNullOnSave));
            }
            return vStrValue;
        }
        /// <summary>
        /// Requires only a non-blank collecting date; SaveM raises this check only when the cheque
        /// box is checked.
        /// </summary>
        public string dtpPayMChequCollectingDate_Validation(string vStrValue)
        {
            if (dtpPayMChequCollectingDate.Text.Trim().Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.NotNullOnSave));
            }
            return vStrValue;
        }
        #endregion

        #region Acc
        /// <summary>
        /// Runs the account-number search only if the text was edited since the last search;
        /// SearchAcc(false, ...) uses the typed text as the starting search value.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The search buttons open the window with no starting value (vIsEmpty true), whatever the
        /// state of _TextChangedFlag.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        #endregion

        /// <summary>
        /// Both radio buttons only reload dg1; Binding1 reads rdbNotPay to choose between unpaid
        /// rows and all rows.
        /// </summary>
        private void rdbNotPay_Click(object sender, RoutedEventArgs e)
        {
            Binding1();
        }

        private void rdbAll_Click(object sender, RoutedEventArgs e)
        {
            Binding1();
        }

        /// <summary>
        /// Moves focus to the row button as the pointer enters it, so the grid cell being edited
        /// loses focus before the click is handled.
        /// </summary>
        private void dg1btnTransferDownDGRow_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Button)sender).Focus();
        }

        /// <summary>
        /// Row button in dg1. After typing (_StartInput1 is 1) with PAY_PAYMENT as the current
        /// column, it runs the same checks and saves as dg1_CellEditEnded. Otherwise it only takes
        /// the selected row into _OneDicStringObj and warns when that row's payment is zero.
        /// </summary>
        private void dg1btnTransferDownDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_StartInput1 == 1)
            {
                if (dg1.CurrentColumn.SortMemberPath == "PAY_PAYMENT")
                {
                    validationSummary.Errors.Clear();
                    // CheckValidationBeforSave applies the Numeric rule added in
                    // BuildColumnInDataGrid; on failure the typed value is replaced by the value
                    // from before the edit.
                    _ToolsSearch1.CheckValidationBeforSave(dg1);
                    if (validationSummary.HasDisplayedErrors)
                    {
                        _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                        _PayPaymentDg1Temp = "";
                        return;
                    }
                    // A master with no id has nothing to attach the detail to. After the checks,
                    // the master is saved first with saved flag 0, and SaveMPayment_Completed then
                    // calls SaveD for this row.
                    if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero).Equals(decimal.Zero))
                    {
                        if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) <= 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CantZeroPay);
                            _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                            _PayPaymentDg1Temp = "";
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        // Rejects a payment that would push the allocated total past the cheque
                        // amount. With cheque 1000, txtPayMMyPaymentSum 800 and a typed 250, the
                        // sum is 1050 > 1000 and the old value is restored. A typed 200 gives
                        // exactly 1000 and is accepted.
                        if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) + ToolsShare.Nvl(txtPayMMyPaymentSum.Text, 0.0) > ToolsShare.Nvl(txtPayMChequAmount.Text, 0.0))
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.ValueCantCarry);
                            _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                            _PayPaymentDg1Temp = "";
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        _LawPaymentMain.Pay_M_Saved_Flag = 0; //إذا الماستر جديد بيحفظ كفلق والديتيل غير محفوظ لأن هيظل بيعدل
                        SaveM("D");
                    }
                    else
                    {
                        SaveD();
                    }
                }
                _StartInput1 = 0;
            }
            else
            {
                //لأن دى مجرد مرور على الخلية 
                _OneDicStringObj = (RowDic)dg1.SelectedItem;
                // Stays quiet while validationSummary still shows errors, so the zero warning does
                // not pile onto a validation message.
                if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) == 0.0 && !(validationSummary.HasDisplayedErrors))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantZeroPay);
                }
            }
        }

        /// <summary>
        /// Same focus move for dg2's row button, before its click removes a detail.
        /// </summary>
        private void dg2btnTransferUpDGRow_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Button)sender).Focus();
        }

        /// <summary>
        /// Removes a saved detail row from dg2. It is ignored in browse state, with no selection,
        /// or on a placeholder row that is still loading or deleted. The row's payment is kept in
        /// _PayPaymentDg1Temp so DeletePayment_Completed can subtract it, and a "D" deletion entry
        /// keyed on PAY_ID is queued.
        /// </summary>
        private void dg2btnTransferUpDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled) return;
            // SelectedIndex is -1 with no selection; ToString and Nvl keep that -1, which the next
            // line rejects.
            _RowIndex = ToolsShare.Nvl((dg2.SelectedIndex).ToString(), 0);
            if (_RowIndex == -1) return;
            _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg2.SelectedItem;
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;
            _PayPaymentDg1Temp = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], "");
            DeletedEntityInfo NewDeletedEntity = new DeletedEntityInfo();
            NewDeletedEntity.EntityName = "D";
            NewDeletedEntity.ColumnName = "Pay_Id";
            NewDeletedEntity.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], decimal.Zero);
            _obsDeletedEntitiesInfo.Add(NewDeletedEntity);
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
            // A master already marked complete (saved flag 1) is first reset through
            // SavedFlagPaymentAsync with "DELETE_D", and that call's completion issues the same
            // DeletePaymentAsync call. For an incomplete master the delete is sent directly.
            if (_LawPaymentMain.Pay_M_Saved_Flag == 1)
            {
                svcLawyersObj.SavedFlagPaymentCompleted += new EventHandler<SavedFlagPaymentCompletedEventArgs>(SavedFlagPayment_Completed);
                svcLawyersObj.SavedFlagPaymentAsync(_LawPaymentMain.Pay_M_Id, 0, "DELETE_D");
            }
            else
            {
                svcLawyersObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                svcLawyersObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, "D");
            }
        }

        /// <summary>
        /// Completion of DeletePaymentAsync, branched on the user state passed with the call. "D"
        /// removes one detail from dg2 and pushes the reduced totals back to the matching dg1 row.
        /// "M" means the master and its details were deleted, so the page is cleared and returned
        /// to browse state.
        /// </summary>
        private void DeletePayment_Completed(object sender, DeletePaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            string vUserState = ToolsShare.Nvl(e.UserState, "").ToUpper();
            switch (vUserState)
            {
                case "D":
                    // Uses the current dg2 selection, so the row that was selected when the delete
                    // started must still be selected when the reply arrives.
                    _ToolsSearch2.asyncVirtualC.RemoveAt(dg2.SelectedIndex);
                    _Dg2DeleteCountCount++;
                    EnablePrivateFields();
                    _RowIndex = -1;
                    // D_SUB takes the removed payment off the page total: a total of 300 with 100
                    // removed leaves 200.
                    SumTotals("D_SUB");

                    _OneDicStringObj["PAY_PAYMENT"] = 0.0;
                    // Recomputes the row's totals without the removed payment. With CONT_AMOUNT
                    // 1000, PAY_PAYMENT_SUM 600 and 100 removed, the sum becomes 500 and
                    // MY_PAY_DIFFERENCE becomes 1000 - 500 = 500. The amount column follows the
                    // mode: CONT_AMOUNT, CASE_AMOUNT or CAS_EXP_AMOUNT_SUM.
                    _OneDicStringObj["PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT_SUM"], 0.0) - ToolsShare.Nvl(_PayPaymentDg1Temp, 0.0);
                    _OneDicStringObj["MY_PAY_DIFFERENCE"] = ToolsShare.Nvl(_OneDicStringObj[_PageMode == "Cont" ? "CONT_AMOUNT" : _PageMode == "Case" ? "CASE_AMOUNT" : "CAS_EXP_AMOUNT_SUM"], 0.0) - ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT_SUM"], 0.0);
                    //البحث عن السجل في الشاشة وتحديث قيمة التسديد وإجمالي التسديد
                    int i = 0;
                    // Finds the dg1 row with the same contract or case id, replaces it with the
                    // updated dictionary and resets the collection so the grid redraws. It stops
                    // at the first match and changes nothing if no such row is loaded.
                    foreach (RowDic Row in _ToolsSearch1.asyncVirtualC)
                    {
                        _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                        if (ToolsShare.Nvl(Row[_PageMode == "Cont" ? "CONT_ID" : "CASE_ID"], decimal.Zero).Equals(ToolsShare.Nvl(_OneDicStringObj[_PageMode == "Cont" ? "CONT_ID" : "CASE_ID"], decimal.Zero)))
                        {
                            _ToolsSearch1.asyncVirtualC[i] = _OneDicStringObj;
                            _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                            break;
                        }
                        i++;
                    }
                    break;
                case "M":
                    ClearAll(true);
                    EnabledFields(false);
                    break;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Like the other LostFocus and SelectionChanged handlers, this turns the saved-state label
        /// to uncompleted when the input differs from the stored master value.
        /// SaveMPayment_Completed and GetMPayment_Completed set the label again from
        /// Pay_M_Saved_Flag.
        /// </summary>
        private void dtpPayMDate_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (ToolsShare.Date_To_Char(dtpPayMDate.Text) != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Date, ""))// إذا كان السجل جديد أصلاً سيظل القيد غير مكتمل
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
        }

        /// <summary>
        /// SelectedItem is null while nothing is selected, and the test skips the cast then. A
        /// selection equal to the master's stored account leaves the label as it is.
        /// </summary>
        private void cmbAccIdCash_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if ((ListOfCombo)cmbAccIdCash.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbAccIdCash.SelectedItem).Id, decimal.Zero).Equals(ToolsShare.Nvl(_LawPaymentMain.Acc_Id_Cash, decimal.Zero)) == false)// إذا كان السجل جديد أصلاً سيظل القيد غير مكتمل
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
        }

        private void cmbAccIdRevenue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if ((ListOfCombo)cmbAccIdRevenue.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbAccIdRevenue.SelectedItem).Id, decimal.Zero).Equals(ToolsShare.Nvl(_LawPaymentMain.Acc_Id_Revenue, decimal.Zero)) == false)// إذا كان السجل جديد أصلاً سيظل القيد غير مكتمل
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
        }

        /// <summary>
        /// Shows the cheque fields, switches the cash combo to cheque accounts and selects the
        /// first one. The null test skips all of this if the event fires before InitializeComponent
        /// has created lblBankName. The label turns uncompleted only when the stored master was not
        /// already a cheque payment.
        /// </summary>
        private void ckbPayMByChequFlag_Checked(object sender, RoutedEventArgs e)//به شيك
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
                lblPayMChequNum.Visibility = Visibility.Visible;
                txtPayMChequNum.Visibility = Visibility.Visible;

                cmbAccIdCash.ItemsSource = _lstAccCheque;
                cmbAccIdCash.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbAccIdCash.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbAccIdCash.DisplayMemberPath = "NameE";
                }
                if (cmbAccIdCash.Items.Count != 0)
                {
                    cmbAccIdCash.SelectedIndex = 0;
                }

                //عند التغيير يصبح المستند غير مكتمل
                if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0).Equals(1) == false)
                {
                    lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
                }

            }
        }
        /// <summary>
        /// Hides the cheque fields, resets the collecting date to today and stamps to 0, and
        /// switches the cash combo to cash accounts. Their validation errors are cleared so errors
        /// from hidden fields do not stay in validationSummary. The label turns uncompleted only
        /// when the stored master was a cheque payment.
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
            // These are the same defaults ClearAll sets, so checking the box again starts from the
            // same values.
            dtpPayMChequCollectingDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            txtPayMStamps.Text = (0).ToString(CommonValues.DigitFormat);

            cmbAccIdCash.ItemsSource = _lstAccCash;
            cmbAccIdCash.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccIdCash.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccIdCash.DisplayMemberPath = "NameE";
            }
            if (cmbAccIdCash.Items.Count != 0)
            {
                cmbAccIdCash.SelectedIndex = 0;
            }
            //عند التغيير يصبح المستند غير مكتمل
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0).Equals(1))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
        }

        private void btnBankSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchBank(true);
        }

        /// <summary>
        /// Same pattern as the account boxes: the bank search opens only if the bank text was
        /// edited, and it starts from that text.
        /// </summary>
        private void txtBankName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchBank(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void txtPayMChequAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (txtPayMChequAmount.Text != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Amount, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
        }

        /// <summary>
        /// The fields whose GotFocus may flip validationSummary flip it back here; the flag makes
        /// sure the flip is undone only once, and only if it happened.
        /// </summary>
        private void txtPayMIncomTax_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (txtPayMIncomTax.Text != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Incom_Tax, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        private void txtPayMSuspensionsCash_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (txtPayMSuspensionsCash.Text != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Suspensions_Cash, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        private void dtpPayMChequCollectingDate_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (ToolsShare.Date_To_Char(dtpPayMChequCollectingDate.Text) != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Collecting_Date, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        private void txtPayMStamps_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (txtPayMStamps.Text != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Stamps, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        private void txtPayMChequNum_LostFocus(object sender, RoutedEventArgs e)
        {
            //عند تغيير القيمة يصبح المستند غير مكتمل
            if (txtPayMChequNum.Text != ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Num, ""))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        /// <summary>
        /// Starting an edit on every current-cell change lets a single click open the cell; any
        /// exception from BeginEdit is ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                dg1.BeginEdit();//to start edit when the cell is click
            }
            catch { }
        }

        /// <summary>
        /// Fires as typing starts in dg1. It records the row and its PAY_PAYMENT from before the
        /// edit so a rejected value can be restored. In browse state it moves focus away to btnEdit
        /// and leaves _StartInput1 at 0, so nothing is saved.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;
            _PayPaymentDg1Temp = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], "");
            if (btnEdit.IsEnabled == true)
            {
                btnEdit.Focus();
                return;
            }
            _RowIndex = dg1.SelectedIndex;
            _StartInput1 = 1;
        }

        /// <summary>
        /// Runs when a dg1 cell leaves edit mode. In browse state it only refreshes the remembered
        /// row and value. In edit state, after typing in PAY_PAYMENT, it validates, then either
        /// creates the master first with SaveM("D"), which goes on into SaveD, or saves the detail
        /// directly when the master already has an id.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (btnEdit.IsEnabled == true)
            {
                _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                _OneDicStringObj = (RowDic)dg1.SelectedItem;
                _PayPaymentDg1Temp = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], "");
                return;
            }

            if (_StartInput1 == 1)
            {
                if (dg1.CurrentColumn.SortMemberPath == "PAY_PAYMENT")
                {
                    validationSummary.Errors.Clear();
                    _ToolsSearch1.CheckValidationBeforSave(dg1);
                    if (validationSummary.HasDisplayedErrors)
                    {
                        ((RowDic)dg1.SelectedItem)["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                        _PayPaymentDg1Temp = "";
                        return;
                    }
                    if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero).Equals(decimal.Zero))
                    {
                        if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) <= 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CantZeroPay);
                            _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                            _PayPaymentDg1Temp = "";
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) + ToolsShare.Nvl(txtPayMMyPaymentSum.Text, 0.0) > ToolsShare.Nvl(txtPayMChequAmount.Text, 0.0))
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.ValueCantCarry);
                            _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                            _PayPaymentDg1Temp = "";
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        _LawPaymentMain.Pay_M_Saved_Flag = 0; //إذا الماستر جديد بيحفظ كفلق والديتيل غير محفوظ لأن هيظل بيعدل
                        SaveM("D");
                    }
                    else
                    {
                        SaveD();
                    }
                }
                _StartInput1 = 0;
            }
        }

        /// <summary>
        /// Starts a new master: clears the page and both grids, enters edit state and asks the
        /// server for the next payment number. Until a detail is saved the Save button shows
        /// Cancel, and pressing it abandons the new entry without a server call.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll(true);
            EnabledFields(true);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
            svcLawyersObj.GetMaxNumPaymentCompleted += new EventHandler<GetMaxNumPaymentCompletedEventArgs>(GetMaxNumPayment_Completed);
            // Called with no user state, so GetMaxNumPayment_Completed only fills txtPayMNum and
            // focuses the date.
            svcLawyersObj.GetMaxNumPaymentAsync();
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Cancel;
        }

        /// <summary>
        /// Resets every per-document field and input to its empty default and reloads dg1; dg2 is
        /// reloaded only when vIsBinding2 is true. The search path passes false because Binding2
        /// runs again once the master has been fetched. Account inputs and _AccId are not touched,
        /// so dg1 keeps filtering by the current account.
        /// </summary>
        private void ClearAll(bool vIsBinding2)
        {
            _Dg2Count = 0;
            _Dg2DeleteCountCount = 0;
            _PayPaymentDg1Temp = "";
            _StartInput1 = 0;
            _obsDeletedEntitiesInfo.Clear();
            _LawPaymentMain = new LawPaymentMain();
            _LawPayment = new LawPayment();
            _PayMId = 0;
            _BankId = 0;
            _RowIndex = -1;
            _PayPaymentDg1Temp = "";
            _StartInput1 = 0;
            _Dg2Count = 0;
            _Dg2DeleteCountCount = 0;
            txtPayMNum.Text = "";
            dtpPayMDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            // If the box was unchecked, setting it fires Checked, which also switches the cash
            // combo to cheque accounts.
            ckbPayMByChequFlag.IsChecked = true;
            txtBankName.Text = "";
            dtpPayMChequCollectingDate.Text = ToolsShare.Nvl(DateTime.Today, "");
            txtPayMStamps.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMChequAmount.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMIncomTax.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMSuspensionsCash.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMChequNum.Text = "";
            txtPayMAmountSum.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMPaymentSum.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMMyPaymentSum.Text = (0).ToString(CommonValues.DigitFormat);
            txtPayMDifferenceSum.Text = (0).ToString(CommonValues.DigitFormat);

            // _LawPaymentMain is new at this point, so Binding1 sends -1 after the "//??//"
            // marker.
            Binding1();
            if (vIsBinding2)
            {
                Binding2();
            }
        }

        /// <summary>
        /// Has two callers. btnNew calls with no user state, and only the number is shown.
        /// SaveMPayment_Completed retries with the original user state; then the number is stored
        /// on the master and the save is sent again with the kept _VchrdNote.
        /// </summary>
        private void GetMaxNumPayment_Completed(object sender, GetMaxNumPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            txtPayMNum.Text = ToolsShare.Nvl(e.Result, "");
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _LawPaymentMain.Pay_M_Num = ToolsShare.Nvl(e.Result, 0);
                svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcLawyersObj.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
                svcLawyersObj.SaveMPaymentAsync(_LawPaymentMain, _VchrdNote, CommonValues.DigitFormat, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                dtpPayMDate.Focus();
            }
        }

        /// <summary>
        /// Editing is allowed only for a master that has an id, that is, one loaded or saved.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0.0) != 0.0)
            {
                EnabledFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
        }
        
        /// <summary>
        /// With _CancelWithNoRows at 1 the button acts as Cancel: it returns to browse state and
        /// restores the Save icon without calling the server. Otherwise it marks the master
        /// complete (saved flag 1) and saves it with user state "SaveM"; that save's completion
        /// returns the page to browse state.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_CancelWithNoRows == 1)
            {
                EnabledFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
                return;
            }
            if (_CancelWithNoRows == 0)
            {    
                _LawPaymentMain.Pay_M_Saved_Flag = 1; //1 في حالة ماست اليو  اف
                SaveM("SaveM");
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the whole document. The queue is replaced by an
        /// "ALL_D" entry for all details of the master, then an "M" entry for the master, both
        /// keyed on Pay_M_Id, and sent with user state "M". DeletePayment_Completed then clears the
        /// page.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0.0) == 0.0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();   //علشان لو كان دلت ديتيل قبل كده مش هيعمل دلت ماستر يعملوا سوا
                    if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, 0.0) != 0.0)
                    {
                        DeletedEntityInfo NewDeletedEntity1 = new DeletedEntityInfo();
                        NewDeletedEntity1.EntityName = "ALL_D";
                        NewDeletedEntity1.ColumnName = "Pay_M_Id";
                        NewDeletedEntity1.ColumnData = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(NewDeletedEntity1);
                        DeletedEntityInfo NewDeletedEntity2 = new DeletedEntityInfo();
                        NewDeletedEntity2.EntityName = "M";
                        NewDeletedEntity2.ColumnName = "Pay_M_Id";
                        NewDeletedEntity2.ColumnData = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(NewDeletedEntity2);
                    }
                    if (_obsDeletedEntitiesInfo.Count != 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
                        svcLawyersObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                        svcLawyersObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, "M");
                    }
                    else
                    {
                        ClearAll(true);
                        EnabledFields(false);
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Opens a search over LAW_PAYMENT_M_V limited to the current payment type, with THIS_YEAR
        /// appended to the filter. The type follows the same mapping as SaveD and SaveM: 1 for
        /// "Cons" contracts, 4 for other contracts, 2 for Case and 3 for Exp. The first column must
        /// be the key, PAY_M_ID, because the search returns its value.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            #region Search
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            //لازم أول عمود يكون فيه المفتاح الأساسي عشان بيرجع من البحث به
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_DATE", ColWidth = 120, ColHeaderA = "تاريخ التسديد", ColHeaderE = "Payment date", SearchMode = SearchMode.Date, IsSerchable = true });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            FloatingWindow1 frmFW = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            //فلتر الفترة
            frmSearchLargeData = new SearchLargeData("LAW_PAYMENT_M_V", "ALL"
                                                                   , "PAY_M_ID"    //قيمة الكي اللي هرجعها من البحث
                                                                   , lstSearchColumnInfo
                                                                   , @"PAY_TYPE ="
                                                                       + (_PageMode == "Cont" ? (_ContType == "Cons" ? 1 : 4) : (_PageMode == "Case" ? 2 : 3))
                                                                   + @" AND THIS_YEAR " //للفترة لما بعتها هرجع لي دالة عدد أيام الفترة للترتيب الحرفي
                                        );
            frmSearchLargeData.FocusedControlAfterClosed = dtpContOrCaseOrExpDateFrom;
            //أهم سطرين
            frmSearchLargeData.FloatingWindowHosted = frmFW;
            frmFW.rootGrid.Children.Add(frmSearchLargeData);
            frmFW.Width = 450;
            frmFW.Height = 400;
            FloatingWinHst.Add(frmFW);
            string sTitle = RENVAREXMessages.PgPaymentMSearch;
            frmFW.Title = sTitle;
            //انتهى أهم سطرين

            //دالة الإغلاق
            frmSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedPayment);
            frmFW.Show();
            #endregion
        }

        /// <summary>
        /// On a confirmed pick, clears the page without reloading dg2, takes the chosen PAY_M_ID
        /// and starts two loads side by side: the master record and its payment total. Both raise
        /// _MybusyIndicatorCount, so the indicator drops only when both have finished. A cancelled
        /// search changes nothing.
        /// </summary>
        private void frmSearchOneColumn_ClosedPayment(object sender, EventArgs e)
        {
            #region CloseSearch
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                ClearAll(false);
                _PayMId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["PAY_M_ID"], decimal.Zero);
                Binding1();
                lock (this)
                {
                    //busyIndicator
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _MybusyIndicatorCount++;
                    svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svcLawyersObj.GetMPaymentCompleted += new EventHandler<GetMPaymentCompletedEventArgs>(GetMPayment_Completed);
                    svcLawyersObj.GetMPaymentAsync(_PayMId);
                    //ضم إجمالي التسديد
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _MybusyIndicatorCount++;
                    svcLawyersClient svcLawyersObjSum = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svcLawyersObjSum.GetSummationPaymentCompleted += new EventHandler<GetSummationPaymentCompletedEventArgs>(GetSummationPayment_Completed);
                    svcLawyersObjSum.GetSummationPaymentAsync(_PayMId);
                }
                
            }
            #endregion
        }
        
        /// <summary>
        /// Fills the page from the loaded master. The cheque box is set before the account combos
        /// because its Checked/Unchecked handlers replace the cash combo's list and select the
        /// first item; setting SelectedValue afterwards keeps the stored account. Both grids then
        /// reload for this master and the busy counter is decremented.
        /// </summary>
        private void GetMPayment_Completed(object sender, GetMPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity<LawPaymentMain>(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            _LawPaymentMain = new LawPaymentMain();
            _LawPaymentMain = e.Result;
            
            _PayMId = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero);
            _AccId = ToolsShare.Nvl(_LawPaymentMain.Acc_Id, decimal.Zero);
            _BankId = ToolsShare.Nvl(_LawPaymentMain.Bank_Id, decimal.Zero);
            txtPayMNum.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Num, "");
            dtpPayMDate.Text = Tools.Char_To_Date(_LawPaymentMain.Pay_M_Date);
            txtPayMChequAmount.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txtPayMIncomTax.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Incom_Tax, 0.0).ToString(CommonValues.DigitFormat);
            txtPayMSuspensionsCash.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Suspensions_Cash, 0.0).ToString(CommonValues.DigitFormat);
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_By_Chequ_Flag, 0) == 1)
            {
                ckbPayMByChequFlag.IsChecked = true;
                // GenBanks is read here without a null test, so the server must return it filled
                // for a cheque master; AccAccounts below is read the same way for every master.
                txtBankName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawPaymentMain.GenBanks.Bank_Name_A, "") : ToolsShare.Nvl(_LawPaymentMain.GenBanks.Bank_Name_E, "");
                dtpPayMChequCollectingDate.Text = Tools.Char_To_Date(_LawPaymentMain.Pay_M_Chequ_Collecting_Date);
                txtPayMStamps.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Stamps, 0.0).ToString(CommonValues.DigitFormat);
                txtPayMChequNum.Text = ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Num, "");
            }
            else
            {
                ckbPayMByChequFlag.IsChecked = false;
            }
            cmbAccIdCash.SelectedValue = ToolsShare.Nvl(_LawPaymentMain.Acc_Id_Cash, decimal.Zero);
            cmbAccIdRevenue.SelectedValue = ToolsShare.Nvl(_LawPaymentMain.Acc_Id_Revenue, decimal.Zero);
            lblAccNameData.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_A, "") : ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_E, "");
            txtAccNum.Text = ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Num, "");
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_A, "") : ToolsShare.Nvl(_LawPaymentMain.AccAccounts.Acc_Name_E, "");
            // The label reads complete only for Pay_M_Saved_Flag 1; null or 0 shows uncompleted.
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0).Equals(1) ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0).Equals(1) ? "Compleated" : "Uncompleted");

            // A loaded master can be saved, so Save replaces Cancel on the button.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Save;

            Binding1();
            Binding2();
            //تضعم لي البيز انديكاتور حسب عدد مرات عمل فل ومطلوب فلترة واحدة فقط في كل مرة يكون البيز فيها شغال
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Shows the payment total returned for the master. This is the running total that the
        /// cheque-amount check in SaveD and in the grid handlers adds the new payment to.
        /// </summary>
        private void GetSummationPayment_Completed(object sender, GetSummationPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            txtPayMMyPaymentSum.Text = ToolsShare.Nvl(e.Result, 0.0).ToString(CommonValues.DigitFormat);
            //تضعم لي البيز انديكاتور حسب عدد مرات عمل فل ومطلوب فلترة واحدة فقط في كل مرة يكون البيز فيها شغال
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        
        /// <summary>
        /// Saves the dg1 row at _RowIndex as a detail of the current master. It repeats the zero
        /// and cheque-amount checks, restoring the old value on failure, then builds _LawPayment
        /// with the contract or case id and the Pay_Type mapping and sends it. A master marked
        /// complete is first reset through SavedFlagPaymentAsync with "SAVE_D"; that call's
        /// completion sends the same detail.
        /// </summary>
        private void SaveD()
        {
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC[_RowIndex];
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Zero or negative payments are refused; Nvl maps a blank cell to 0.0, so a cleared
            // cell is refused as well.
            if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0) <= 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CantZeroPay);
                _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                _PayPaymentDg1Temp = "";
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Same sum check as in the grid handlers: cheque 500, total 450 and payment 60 give
            // 510 > 500, which is refused.
            if (ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"],0.0) + ToolsShare.Nvl(txtPayMMyPaymentSum.Text,0.0) > ToolsShare.Nvl(txtPayMChequAmount.Text, 0.0))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ValueCantCarry);
                _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                _PayPaymentDg1Temp = "";
                MybusyIndicator.IsBusy = false;
                return;
            }
            _LawPayment = new LawPayment();
            _LawPayment.Pay_Id = ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], decimal.Zero);
            _LawPayment.Reference_Id = ToolsShare.Nvl(_OneDicStringObj[_PageMode == "Cont" ? "CONT_ID" : "CASE_ID"], decimal.Zero);
            _LawPayment.Reference_Id_Type = _PageMode == "Cont" ? (_ContType == "Cons" ? 1 : 4) : (_PageMode == "Case" ? 2 : 3);
            // For a new master this is the id that SaveMPayment_Completed has just stored, because
            // SaveD is called from there.
            _LawPayment.Pay_M_Id = ToolsShare.Nvl(_PayMId, decimal.Zero);
            _LawPayment.Pay_Payment = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
            if (_LawPaymentMain.Pay_M_Saved_Flag == 1)
            {
                svcLawyersObj.SavedFlagPaymentCompleted += new EventHandler<SavedFlagPaymentCompletedEventArgs>(SavedFlagPayment_Completed);
                svcLawyersObj.SavedFlagPaymentAsync(_LawPaymentMain.Pay_M_Id, 0, "SAVE_D");
            }
            else
            {
                svcLawyersObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                svcLawyersObj.SaveDPaymentAsync(_LawPayment);
            }
        }

        /// <summary>
        /// Completion of a detail save. e.Result carries the assigned PAY_ID and a PROCESS of
        /// "INSERT" or "UPDATE". The handler recalculates the dg1 row totals, puts the row into
        /// dg2, updates txtPayMMyPaymentSum and clears the per-edit state.
        /// </summary>
        private void SaveDPayment_Completed(object sender, SaveDPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault()); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // Replaces the old payment in the row's running sum. With PAY_PAYMENT_SUM 500, old 100
            // and new 150: 500 - 100 + 150 = 550, and with CONT_AMOUNT 1000 the difference becomes
            // 450. For a first payment the old value is blank, Nvl gives 0, and the sum is 500 +
            // 150 = 650.
            _OneDicStringObj["PAY_PAYMENT_SUM"] = ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT_SUM"], 0.0) - ToolsShare.Nvl(_PayPaymentDg1Temp, 0.0) + ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0);
            _OneDicStringObj["MY_PAY_DIFFERENCE"] = ToolsShare.Nvl(_OneDicStringObj[_PageMode == "Cont" ? "CONT_AMOUNT" : (_PageMode == "Case" ? "CASE_AMOUNT" : "CAS_EXP_AMOUNT_SUM")], 0.0) - ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT_SUM"], 0.0);
            _ToolsSearch1.asyncVirtualC[_RowIndex] = _OneDicStringObj;
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();
            //رجوع بالمعرفات الجديدة لو تم الحفظ
            _OneDicStringObj["PAY_ID"] = ToolsShare.Nvl(e.Result["PAY_ID"], decimal.Zero);
            _OneDicStringObj["PAY_M_ID"] = ToolsShare.Nvl(_PayMId, decimal.Zero);
            // Inserted rows are appended to dg2. For updated rows, D_SUB first takes the old value
            // off the page total, then the dg2 row with the same PAY_ID is replaced. The D_ADD
            // after the switch adds the new value in both cases: a total of 300 that includes an
            // old 100, updated to 150, goes 300 - 100 = 200, then 200 + 150 = 350.
            string vProcess = ToolsShare.Nvl(e.Result["PROCESS"], "").ToUpper();
            switch (vProcess)
            {
                case "INSERT":
                    _ToolsSearch2.asyncVirtualC.Add(_OneDicStringObj);
                    _ToolsSearch2.asyncVirtualC.FireCollectionReset();//علشان يعمل ريفرش للمجموع
                    break;
                case "UPDATE":
                    int i = 0;
                    SumTotals("D_SUB");
                    foreach (RowDic Row in _ToolsSearch2.asyncVirtualC)
                    {
                        _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                        if (ToolsShare.Nvl(Row["PAY_ID"], decimal.Zero).Equals(ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], decimal.Zero)))
                        {
                            _ToolsSearch2.asyncVirtualC[i] = _OneDicStringObj;
                            _ToolsSearch2.asyncVirtualC.FireCollectionReset();
                            break;
                        }
                        i++;
                    }
                    break;
            }
            _RowIndex = -1;
            _PayPaymentDg1Temp = "";
            SumTotals("D_ADD");
            // Once dg2 has rows, the Cancel button turns back into Save.
            if (_ToolsSearch2.asyncVirtualC.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
            }
            // Recomputes whether the account can still be changed, now that dg2 may have gained a
            // row.
            EnablePrivateFields();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Validates the header and saves the master with the given user state, which
        /// SaveMPayment_Completed uses to decide the next step. "SaveM" returns to browse state,
        /// and "D" goes on to SaveD for the pending grid edit. On a validation failure nothing is
        /// sent, and in the "D" case the grid value is rolled back.
        /// </summary>
        private void SaveM(string vUserState)
        {
            validationSummary.Errors.Clear();
            txtAccName.RaiseValidationError();
            txtPayMNum.RaiseValidationError();
            dtpPayMDate.RaiseValidationErrorDtp();
            txtPayMChequAmount.RaiseValidationError();
            txtPayMIncomTax.RaiseValidationError();
            txtPayMSuspensionsCash.RaiseValidationError();
            // The cheque fields are validated only when the cheque box is checked. When it is
            // unchecked, SaveM sends Bank_Id 0 and flag 0 and leaves the other cheque fields as
            // they were on the master.
            if (ckbPayMByChequFlag.IsChecked == true)
            {
                txtBankName.RaiseValidationError();
                dtpPayMChequCollectingDate.RaiseValidationErrorDtp();
                txtPayMStamps.RaiseValidationError();
                txtPayMChequNum.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors)
            {
                if (vUserState == "D")
                {
                    _OneDicStringObj["PAY_PAYMENT"] = _PayPaymentDg1Temp;
                    _PayPaymentDg1Temp = "";
                }
                return;
            }
            _LawPaymentMain.Pay_M_Id = _PayMId;
            // SelectedItem is cast without a null test, so both combos must have a selection;
            // FillComboes_Completed selects the first item whenever the lists are not empty.
            _LawPaymentMain.Acc_Id_Cash = ToolsShare.Nvl(((ListOfCombo)cmbAccIdCash.SelectedItem).Id, decimal.Zero);
            _LawPaymentMain.Acc_Id_Revenue = ToolsShare.Nvl(((ListOfCombo)cmbAccIdRevenue.SelectedItem).Id, decimal.Zero);
            _LawPaymentMain.Acc_Id = _AccId;
            _LawPaymentMain.Pay_M_Num = ToolsShare.Nvl(txtPayMNum.Text, 0);
            _LawPaymentMain.Pay_M_Date = ToolsShare.Date_To_Char(dtpPayMDate.Text);
            _LawPaymentMain.Pay_M_Chequ_Amount = ToolsShare.Nvl(txtPayMChequAmount.Text, 0.0);
            _LawPaymentMain.Pay_M_Incom_Tax = ToolsShare.Nvl(txtPayMIncomTax.Text, 0.0);
            _LawPaymentMain.Pay_M_Suspensions_Cash = ToolsShare.Nvl(txtPayMSuspensionsCash.Text, 0.0);
            if (ckbPayMByChequFlag.IsChecked == true)
            {
                _LawPaymentMain.Pay_M_By_Chequ_Flag = 1;
                _LawPaymentMain.Bank_Id = _BankId;
                _LawPaymentMain.Pay_M_Chequ_Num = ToolsShare.Nvl(txtPayMChequNum.Text, 0);
                _LawPaymentMain.Pay_M_Chequ_Collecting_Date = ToolsShare.Date_To_Char(dtpPayMChequCollectingDate.Text);
                _LawPaymentMain.Pay_M_Stamps = ToolsShare.Nvl(txtPayMStamps.Text, 0.0);
            }
            else
            {
                _LawPaymentMain.Bank_Id = 0;
                _LawPaymentMain.Pay_M_By_Chequ_Flag = 0;
            }
            // Payment type: 1 for "Cons" contracts, 4 for other contracts, 2 for Case, 3 for Exp.
            _LawPaymentMain.Pay_Type = _PageMode == "Cont" ? (_ContType == "Cons" ? 1 : 4) : (_PageMode == "Case" ? 2 : 3);
            //جمل لوج السند بالعربي
            _VchrdNote = "رقم التسديد " + ToolsShare.Nvl(_LawPaymentMain.Pay_M_Num, 0)
                + " اسم العميل " + lblAccNameData.Content;
            if (_LawPaymentMain.Pay_M_By_Chequ_Flag == 1)
            {
                _VchrdNote += " رقم الشك " + ToolsShare.Nvl(_LawPaymentMain.Pay_M_Chequ_Num, 0)
                + " بنك " + txtBankName.Text
                + " الإستحقاق " + Tools.Char_To_Date(_LawPaymentMain.Pay_M_Chequ_Collecting_Date);
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
            svcLawyersObj.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
            svcLawyersObj.SaveMPaymentAsync(_LawPaymentMain, _VchrdNote, CommonValues.DigitFormat, vUserState);
        }

        /// <summary>
        /// Completion of a master save. A result of -999 is not treated as an id: the code asks for
        /// a new payment number with the same user state, and GetMaxNumPayment_Completed sends the
        /// save again. Any other valid result is the master id, stored on _LawPaymentMain and
        /// _PayMId before the handler continues by user state.
        /// </summary>
        private void SaveMPayment_Completed(object sender, SaveMPaymentCompletedEventArgs e)
        {
            //Handle the error of using WCF
            //عشان من غير أرقام سالبة
            if (e.Result != (decimal)-999)
            {
                string vErrorMessage = Tools.IsErrorEntity(e.Result);
                if (vErrorMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorMessage);
                    return;
                }
            }
            //Handle the error of using WCF

            if (e.Result == (decimal)-999)
            {
                svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
                svcLawyersObj.GetMaxNumPaymentCompleted += new EventHandler<GetMaxNumPaymentCompletedEventArgs>(GetMaxNumPayment_Completed);
                svcLawyersObj.GetMaxNumPaymentAsync(ToolsShare.Nvl(e.UserState, ""));
                return;
            }
            _LawPaymentMain.Pay_M_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
            _PayMId = ToolsShare.Nvl(e.Result, decimal.Zero);
            // For "D", the busy indicator is left to SaveD and its completion; "SaveM" hides it
            // here.
            switch (ToolsShare.Nvl(e.UserState, ""))
            {
                case "SaveM":
                    EnabledFields(false);
                    MybusyIndicator.IsBusy = false;
                    break;
                case "D":
                    SaveD();
                    break;
            }
            // The label shows the flag this page set before the save: 1 from btnSave, 0 from the
            // detail path.
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0).Equals(1) ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Saved_Flag, 0).Equals(1) ? "Compleated" : "Uncompleted");
        }

        /// <summary>
        /// Opens the account search over ACC_SUB and shows it through ShowAndCloseIfOneRowFound.
        /// vType chooses which column is searchable and focused (number or name), and vIsEmpty
        /// false starts the search from the typed text. Focus goes to the date-from filter after
        /// closing.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            #region Search
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            //لازم أول عمود يكون فيه المفتاح الأساسي عشان بيرجع من البحث به
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // A vType other than "Num" or "Name" adds neither column pair, leaving only the key
            // and RowNo.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 frmFW = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            frmSearchLargeData = new SearchLargeData("ACC_SUB", "ALL"
                                                                    , "ACC_ID"
                                                                    , lstSearchColumnInfo
                                                                    , @"");

            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSearchLargeData.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearchLargeData.SearchValue = txtAccName.Text;
                }
            }
            frmSearchLargeData.FocusedControlAfterClosed = dtpContOrCaseOrExpDateFrom;
            //أهم سطرين
            frmSearchLargeData.FloatingWindowHosted = frmFW;
            frmFW.rootGrid.Children.Add(frmSearchLargeData);
            frmFW.Width = 400;
            frmFW.Height = 400;
            FloatingWinHst.Add(frmFW);
            string sTitle = RENVAREXMessages.PgAccSearch;
            frmFW.Title = sTitle;
            //انتهى أهم سطرين

            //دالة الإغلاق
            frmSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
            #endregion
        }
        
        /// <summary>
        /// A confirmed pick sets _AccId and fills the number, name and lblAccNameData in the page
        /// language. A cancelled one clears them and resets _AccId, and Binding1 then loads no
        /// rows. dg1 is reloaded in both cases.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            #region CloseSearch
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], decimal.Zero);
                txtAccNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                lblAccNameData.Content = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                txtAccNum.Text = "";
                txtAccName.Text = "";
                lblAccNameData.Content = "";
                _AccId = 0;
            }
            Binding1();
            #endregion
        }

        /// <summary>
        /// Opens the bank search over GEN_REF with "BANKS". The bank name is the searchable column,
        /// and vIsEmpty false starts it from the typed bank name. Focus goes to the collecting date
        /// after closing.
        /// </summary>
        private void SearchBank(bool vIsEmpty)
        {
            #region Search
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            //لازم أول عمود يكون فيه المفتاح الأساسي عشان بيرجع من البحث به
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            FloatingWindow1 frmFW = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;
            frmSearchLargeData = new SearchLargeData("GEN_REF", "BANKS"
                                                                    , "BANK_ID"
                                                                    , lstSearchColumnInfo
                                                                    , @"");

            if (vIsEmpty == false)
            {
                frmSearchLargeData.SearchValue = txtBankName.Text;
            }
            frmSearchLargeData.FocusedControlAfterClosed = dtpPayMChequCollectingDate;
            //أهم سطرين
            frmSearchLargeData.FloatingWindowHosted = frmFW;
            frmFW.rootGrid.Children.Add(frmSearchLargeData);
            frmFW.Width = 400;
            frmFW.Height = 400;
            FloatingWinHst.Add(frmFW);
            string sTitle = RENVAREXMessages.BanksSearch;
            frmFW.Title = sTitle;
            //انتهى أهم سطرين

            //دالة الإغلاق
            frmSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedBank);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
            #endregion
        }

        /// <summary>
        /// Sets or clears _BankId and the bank name, then marks the document uncompleted when the
        /// bank differs from the one stored on the master; a cancelled search counts as bank 0.
        /// </summary>
        private void frmSearchOneColumn_ClosedBank(object sender, EventArgs e)
        {
            #region CloseSearch
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _BankId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["BANK_ID"], decimal.Zero);
                txtBankName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"], "");
            }
            else
            {
                txtBankName.Text = "";
                _BankId = 0;
            }
            if(_BankId != ToolsShare.Nvl(_LawPaymentMain.Bank_Id, decimal.Zero))
            {
                lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            }
            #endregion
        }

        /// <summary>
        /// The account inputs are enabled only while dg2's Count minus the deletion counter is 0.
        /// Count 1 with _Dg2DeleteCountCount 1 gives 0 and unlocks them; Count 2 with no deletions
        /// keeps them locked.
        /// </summary>
        private void EnablePrivateFields()
        {
            _Dg2Count = _ToolsSearch2.asyncVirtualC.Count;
            if (Convert.ToInt32(_Dg2Count) - Convert.ToInt32(_Dg2DeleteCountCount) == 0)
            {
                //Visble
                txtAccNum.IsEnabled = true;
                btnAccNumSearch.IsEnabled = true;
                txtAccName.IsEnabled = true;
                btnAccNameSearch.IsEnabled = true;
            }
            else
            {
                //not visible
                txtAccNum.IsEnabled = false;
                btnAccNumSearch.IsEnabled = false;
                txtAccName.IsEnabled = false;
                btnAccNameSearch.IsEnabled = false;
            }
        }

        /// <summary>
        /// Adjusts the page total txtPayMMyPaymentSum by one detail. "D_ADD" adds the current row's
        /// PAY_PAYMENT, "D_SUB" subtracts _PayPaymentDg1Temp, and any other value leaves the total
        /// unchanged. A total of 200 with D_ADD and a payment of 50 gives 250.
        /// </summary>
        private void SumTotals(string vAddOrSub)
        {
            string vProcess = ToolsShare.Nvl(vAddOrSub, "").ToUpper();
            switch (vProcess)
            {
                case "D_ADD":
                    txtPayMMyPaymentSum.Text = (ToolsShare.Nvl(txtPayMMyPaymentSum.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["PAY_PAYMENT"], 0.0)).ToString(CommonValues.DigitFormat);
                    break;
                case "D_SUB":
                    txtPayMMyPaymentSum.Text = (ToolsShare.Nvl(txtPayMMyPaymentSum.Text, 0.0) - ToolsShare.Nvl(_PayPaymentDg1Temp, 0.0)).ToString(CommonValues.DigitFormat);
                    break;
            }
        }

        /// <summary>
        /// Points both ToolsSearch objects at the mode's views, "#TOP_DG" for dg1 and "#BOTTOM_DG"
        /// for dg2, and gives both the same column list. Zero-width columns carry keys the code
        /// reads without showing them: the id column, ACC_ID, PAY_ID and PAY_M_ID. Only dg1 gets
        /// the numeric rule on PAY_PAYMENT that CheckValidationBeforSave applies.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            if (_PageMode == "Cont")
            {
                _ToolsSearch1.IDColumnName = "CONT_ID";
                // The contract type is added to the top view name: "Cons" gives
                // "LAW_CONT_PAY_V#TOP_DG_CONS".
                _ToolsSearch1.TableNameToSearch = @"LAW_CONT_PAY_V#TOP_DG_" + _ContType.ToUpper();
                _ToolsSearch2.IDColumnName = "CONT_ID";
                _ToolsSearch2.TableNameToSearch = @"LAW_CONT_PAY_V#BOTTOM_DG";
            }
            else if (_PageMode == "Case")
            {
                _ToolsSearch1.IDColumnName = "CASE_ID";
                _ToolsSearch1.TableNameToSearch = @"LAW_CASE_PAY_V#TOP_DG";
                _ToolsSearch2.IDColumnName = "CASE_ID";
                _ToolsSearch2.TableNameToSearch = @"LAW_CASE_PAY_V#BOTTOM_DG";
            }
            else if (_PageMode == "Exp")
            {
                _ToolsSearch1.IDColumnName = "CASE_ID";
                _ToolsSearch1.TableNameToSearch = @"LAW_EXP_PAY_V#TOP_DG";
                _ToolsSearch2.IDColumnName = "CASE_ID";
                _ToolsSearch2.TableNameToSearch = @"LAW_EXP_PAY_V#BOTTOM_DG";
            }
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            if (_PageMode == "Cont")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_ID", ColWidth = 0 });//For SourceParentID
            }
            else if (_PageMode == "Case" || _PageMode == "Exp")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_ID", ColWidth = 0 });//For SourceParentID
            }
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });//For if
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_ID", ColWidth = 0 });//For if
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_M_ID", ColWidth = 0 });//For if
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل", ColHeaderE = "Agent num", ColWidth = 74 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Agent name", ColWidth = 174 });
            if (_PageMode == "Cont")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_DATE", ColHeaderA = "تاريخ العقد", ColHeaderE = "Contract date", ColWidth = 120, SearchMode = SearchMode.Date });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_NUM", ColHeaderA = "رقم العقد", ColHeaderE = "Contract num", ColWidth = 80 });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_AMOUNT", ColHeaderA = "مجموع", ColHeaderE = "Amount", ColWidth = 80 });
                if (_ContType == "Cons")
                {
                    lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_TAX", ColHeaderA = "الضريبة", ColHeaderE = "Tax", ColWidth = 80 });
                    lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CONT_TOTAL", ColHeaderA = "الاجمالي", ColHeaderE = "Total", ColWidth = 80 });
                }
            }
            else if (_PageMode == "Case" || _PageMode == "Exp")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_DATE", ColHeaderA = "تاريخ الإدخال", ColHeaderE = "Entry date", ColWidth = 120, SearchMode = SearchMode.Date });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_NUM", ColHeaderA = "رقم القضية", ColHeaderE = "Num", ColWidth = 80 });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 50 });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_MY_NUM", ColHeaderA = "الرقم المكتبي", ColHeaderE = "My num", ColWidth = 80 });
            }
            if (_PageMode == "Case")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CASE_AMOUNT", ColHeaderA = "الاجمالي", ColHeaderE = "Total", ColWidth = 80 });
            }
            else if (_PageMode == "Exp")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CAS_EXP_AMOUNT_SUM", ColHeaderA = "الاجمالي", ColHeaderE = "Total", ColWidth = 80 });
            }
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_PAYMENT_SUM", ColHeaderA = "اجمالي التسديد", ColHeaderE = "Total payment", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "MY_PAY_DIFFERENCE", ColHeaderA = "الفرق", ColHeaderE = "Difference", ColWidth = 80 });
            
            _ToolsSearch1.FillColumnNameInDataGridInfoDic(lstSearchColumnInfo);
            // The rule's message uses the Arabic header of the PAY_PAYMENT column.
            _ToolsSearch1.asyncVirtualC.AddValidation("PAY_PAYMENT", Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["PAY_PAYMENT"].ColHeaderA);

            _ToolsSearch2.FillColumnNameInDataGridInfoDic(lstSearchColumnInfo);
        }

        /// <summary>
        /// Builds the filter for dg1 and restarts its load. The date range, contract or case number
        /// filters and the paid/unpaid choice are appended as " AND ..." pieces. If no account is
        /// entered, the whole clause is then replaced by " AND 1=0", so dg1 shows nothing until an
        /// account is picked. The master id, or -1 when there is none, follows after a "//??//"
        /// marker.
        /// </summary>
        private void Binding1()
        {
            string sWhereClause = "";
            if (dtpContOrCaseOrExpDateFrom.Text.Trim().Length > 0)
            {
                if (dtpContOrCaseOrExpDateTo.Text.Trim().Length > 0)
                {
                    sWhereClause += string.Format(" AND {0} >= {1} AND {0} <= {2} "
                                           , _PageMode == "Cont" ? "CONT_DATE " : "CASE_DATE "
                                           , ToolsShare.Date_To_Char(dtpContOrCaseOrExpDateFrom.Text).Trim()
                                           , ToolsShare.Date_To_Char(dtpContOrCaseOrExpDateTo.Text).Trim());
                }
                else
                {
                    sWhereClause += string.Format(" AND {0} >= {1} "
                                            , _PageMode == "Cont" ? "CONT_DATE " : "CASE_DATE "
                                            , ToolsShare.Date_To_Char(dtpContOrCaseOrExpDateFrom.Text).Trim());
                }
            }
            else if (dtpContOrCaseOrExpDateTo.Text.Trim().Length > 0)
            {
                sWhereClause += string.Format(" AND {0} <= {1} "
                                        , _PageMode == "Cont" ? "CONT_DATE " : "CASE_DATE "
                                        , ToolsShare.Date_To_Char(dtpContOrCaseOrExpDateTo.Text).Trim());
            }
            if (_PageMode == "Cont")
            {
                if (txtContNum.Text.Trim().Length > 0)
                {
                    // Number filters are substring LIKE matches, with single quotes doubled so the
                    // typed text stays inside the literal.
                    sWhereClause += string.Format(" AND {0} like '%{1}%'", "CONT_NUM", txtContNum.Text.Replace("'", "''"));
                }
            }
            else if (_PageMode == "Case" || _PageMode == "Exp")
            {
                if (txtCaseNum.Text.Trim().Length > 0)
                {
                    sWhereClause += string.Format(" AND {0} like '%{1}%'", "CASE_NUM", txtCaseNum.Text.Replace("'", "''"));
                }
                if (txtCaseYear.Text.Trim().Length > 0)
                {
                    sWhereClause += string.Format(" AND {0} like '%{1}%'", "CASE_YEAR", txtCaseYear.Text.Replace("'", "''"));
                }
                if (txtCaseMyNum.Text.Trim().Length > 0)
                {
                    sWhereClause += string.Format(" AND {0} like '%{1}%'", "CASE_MY_NUM", txtCaseMyNum.Text.Replace("'", "''"));
                }
            }
            //'من، الكل
            if (ToolsShare.Nvl(rdbNotPay.IsChecked, false))
            {
                // Unpaid mode keeps rows whose amount still exceeds PAY_PAYMENT_SUM; all mode only
                // requires a non-zero id.
                sWhereClause += string.Format(" AND (( {0} - PAY_PAYMENT_SUM) > 0 )", _PageMode == "Cont" ? "CONT_AMOUNT " : (_PageMode == "Case" ? "CASE_AMOUNT " : "CAS_EXP_AMOUNT_SUM "));
            }
            else
            {
                sWhereClause += string.Format(" AND ({0} <> 0) ", _PageMode == "Cont" ? "CONT_ID " : "CASE_ID ");
            }
            if (txtAccNum.Text.Trim().Length > 0 || txtAccName.Text.Trim().Length > 0)
            {
                // Filters by _AccId, not by the typed text, so the id must have come from the
                // account search.
                sWhereClause += string.Format(" AND {0} = {1} ", "ACC_ID ", _AccId);
            }
            else
            { 
                sWhereClause = " AND 1=0";
            }
            sWhereClause += "//??//" + ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.MinusOne);
            _ToolsSearch1.WhereStatement = @sWhereClause;
            _ToolsSearch1.asyncVirtualC.Clear();
            _ToolsSearch1.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// dg2 lists the details of _PayMId; with no master this becomes PAY_M_ID = 0.
        /// </summary>
        private void Binding2()
        {
            string sWhereClause = "";
            sWhereClause += string.Format(" AND (PAY_M_ID = {0})", ToolsShare.Nvl(_PayMId, decimal.Zero));
            _ToolsSearch2.WhereStatement = @sWhereClause;
            _ToolsSearch2.asyncVirtualC.Clear();
            _ToolsSearch2.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Called after every load of dg1. On the first "Binding" reply it rebuilds the columns:
        /// the saved button column first, then data columns from the result. Date columns are
        /// switched to _SearchConverterDate and everything except PAY_PAYMENT becomes read-only.
        /// The grid is then bound and the button column moved to display index 14, 13 or 15
        /// depending on the mode. The row count label is updated on every load.
        /// </summary>
        private void SearchTable1_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" &&
                            _ToolsSearch1.FlagFirstTime == true)
            {
                dg1.Columns.Clear();
                dg1.Columns.Add(_ArrDataGridColumn[0]);
                _ToolsSearch1.AddColumnToGrid(dg1, e.Result);
                _ToolsSearch1.FlagFirstTime = false;
                if (_PageMode == "Cont")
                {
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "CONT_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "CONT_DATE", Mode = BindingMode.OneWay };
                }
                else if (_PageMode == "Case" || _PageMode == "Exp")
                {
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "CASE_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "CASE_DATE", Mode = BindingMode.OneWay };
                }
                foreach (DataGridColumn c in dg1.Columns)
                {
                    if (c.SortMemberPath != "PAY_PAYMENT")
                    {
                        c.IsReadOnly = true;
                    }
                }
                dg1.ItemsSource = _ToolsSearch1.asyncVirtualC;

                if (_PageMode == "Cont")
                {
                    if (_ContType == "Cons")
                    {
                        dg1.Columns[0].DisplayIndex = 14;
                    }
                    else
                    {
                        dg1.Columns[0].DisplayIndex = 13;
                    }
                }
                else if (_PageMode == "Case" || _PageMode == "Exp")
                {
                    dg1.Columns[0].DisplayIndex = 15;
                }
                Tools.RemoveIfFirstRowDefault(e.Result);
            }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC.Count, "");

        }

        /// <summary>
        /// Same first-time column build for dg2, but every column is read-only; details change only
        /// through dg1 and dg2's row button.
        /// </summary>
        private void SearchTable2_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" &&
                            _ToolsSearch2.FlagFirstTime == true)
            {
                dg2.Columns.Clear();
                dg2.Columns.Add(_ArrDataGridColumn[1]);
                _ToolsSearch2.AddColumnToGrid(dg2, e.Result);
                _ToolsSearch2.FlagFirstTime = false;
                if (_PageMode == "Cont")
                {
                    ((DataGridTextColumn)Tools.GetColFromColName(dg2, "CONT_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "CONT_DATE", Mode = BindingMode.OneWay };
                }
                else if (_PageMode == "Case" || _PageMode == "Exp")
                {
                    ((DataGridTextColumn)Tools.GetColFromColName(dg2, "CASE_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "CASE_DATE", Mode = BindingMode.OneWay };
                }
                foreach (DataGridColumn c in dg2.Columns)
                {
                    c.IsReadOnly = true;
                }
                dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;

                if (_PageMode == "Cont")
                {
                    if (_ContType == "Cons")
                    {
                        dg2.Columns[0].DisplayIndex = 14;
                    }
                    else
                    {
                        dg2.Columns[0].DisplayIndex = 13;
                    }
                }
                else if (_PageMode == "Case" || _PageMode == "Exp")
                {
                    dg2.Columns[0].DisplayIndex = 15;
                }
                Tools.RemoveIfFirstRowDefault(e.Result);
            }
        }

        /// <summary>
        /// Enter reloads dg1 with the current filters. Down moves focus into dg1 and selects its
        /// first row, ignoring any exception raised while setting the selection.
        /// </summary>
        private void ColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding1();
            }
            //لما يدوس مفتاح الداون أروح على الداتا قريد
            else if (e.Key == Key.Down)
            {
                dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Each row asks the virtual collection to load its data, gets a 1-based header number, and
        /// is painted yellow when loaded with a non-zero PAY_PAYMENT. Otherwise the background is
        /// reset to null, because the grid reuses row containers and a recycled row would keep its
        /// old colour.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //In Case check new data, otherwise fill the new rows
            int vRowIndex = e.Row.GetIndex();

            _ToolsSearch1.asyncVirtualC.LoadRow(vRowIndex); // to implement the changed data and the function is declared in the dataForm extended grid class
            e.Row.Header = (e.Row.GetIndex() + 1);

            if (Tools.IsLoadingOrDeleted(_ToolsSearch1.asyncVirtualC[vRowIndex]) == 0 && ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[vRowIndex]["PAY_PAYMENT"], 0) != 0)//لون صفوف القيمة ليست 0
                e.Row.Background = new SolidColorBrush(Colors.Yellow);
            else
                e.Row.Background = null;
        }

        /// <summary>
        /// Same loading and numbering for dg2. EnablePrivateFields runs for every loaded row so the
        /// account lock follows dg2's row count.
        /// </summary>
        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //In Case check new data, otherwise fill the new rows
            int vRowIndex = e.Row.GetIndex();

            _ToolsSearch2.asyncVirtualC.LoadRow(vRowIndex); // to implement the changed data and the function is declared in the dataForm extended grid class
            e.Row.Header = (e.Row.GetIndex() + 1);
            EnablePrivateFields();
        }

        /// <summary>
        /// Completion of resetting a master's complete flag. It shows uncompleted and continues
        /// with the call named by the user state. "SAVE_D" sends _LawPayment as built by SaveD, and
        /// "DELETE_D" sends the queued deletions. Any other state only hides the indicator.
        /// </summary>
        private void SavedFlagPayment_Completed(object sender, SavedFlagPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? @"غير مكتمل" : "Uncompleted";
            svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
            if (ToolsShare.Nvl(e.UserState, "") == "SAVE_D")
            {
                svcLawyersObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                svcLawyersObj.SaveDPaymentAsync(_LawPayment);
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "DELETE_D")
            {
                svcLawyersObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                svcLawyersObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, "D");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds the keyboard order from scratch. The count starts at 1 and is reduced by one at
        /// the end. btnNew is added a second time at the end with "#1", after the last button.
        /// ScrollWidth works out to 42 + 54 = 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 42 + (2 * 27);//To Make Horizental Scroll After Control
            tabOrder.TabOderedCount = 1; //Because Start From 1 Not 0
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(dtpPayMDate, "");
            tabOrder.ControlLstAdd(ckbPayMByChequFlag, "");
            tabOrder.ControlLstAdd(txtBankName, "");
            tabOrder.ControlLstAdd(btnBankSearch, "");
            tabOrder.ControlLstAdd(dtpPayMChequCollectingDate, "");
            tabOrder.ControlLstAdd(txtPayMChequNum, "");
            tabOrder.ControlLstAdd(txtPayMStamps, "");
            tabOrder.ControlLstAdd(txtPayMChequAmount, "");
            tabOrder.ControlLstAdd(txtPayMIncomTax, "");
            tabOrder.ControlLstAdd(txtPayMSuspensionsCash, "");
            tabOrder.ControlLstAdd(rdbNotPay, "");
            tabOrder.ControlLstAdd(rdbAll, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnNew, "#1");
            tabOrder.TabOderedCount -= 1; //Because Start From 1 Not 0
        }

        /// <summary>
        /// These GotFocus handlers force a layout pass. If validationSummary then covers the
        /// focused field, they flip its alignment and set the flag so the field's LostFocus flips
        /// it back.
        /// </summary>
        private void txtPayMChequNum_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMChequNum, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void btnBankSearch_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, btnBankSearch, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        /// <summary>
        /// Undoes the flip made in btnBankSearch_GotFocus, only if that handler made one.
        /// </summary>
        private void btnBankSearch_LostFocus(object sender, RoutedEventArgs e)
        {
            //إذا برفاله وقف يرجع لمكانه الأصلي
            if (_IsValidationSummaryChongeLocation)
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = false;
            }
        }

        private void dtpPayMChequCollectingDate_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, dtpPayMChequCollectingDate, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void txtPayMStamps_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMStamps, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void txtPayMIncomTax_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMIncomTax, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        private void txtPayMSuspensionsCash_GotFocus(object sender, RoutedEventArgs e)
        {
            UpdateLayout();
            if (Tools.IsCompotnentUnderIt(validationSummary, txtPayMSuspensionsCash, LayoutRoot))
            {
                Tools.InversionAlignment(validationSummary);
                _IsValidationSummaryChongeLocation = true;
            }
        }

        #region طباعة سند القبض
        /// <summary>
        /// Printing needs a saved master and ckbPrintVoucher checked; for a saved master with the
        /// box unchecked the button does nothing. It fetches the voucher ids, and
        /// GetVchrIdPayment_Completed opens the report.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero).Equals(decimal.Zero) == false)
            {
                //To Print
                if (ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient svcLawyersObj = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svcLawyersObj.GetVchrIdPaymentCompleted += new EventHandler<GetVchrIdPaymentCompletedEventArgs>(GetVchrIdPayment_Completed);
                    svcLawyersObj.GetVchrIdPaymentAsync(ToolsShare.Nvl(_LawPaymentMain.Pay_M_Id, decimal.Zero));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
            }
        }

        private void GetVchrIdPayment_Completed(object sender, GetVchrIdPaymentCompletedEventArgs e)
        {
            string vErrorMessage = Tools.IsErrorEntity(e.Result); //Handle the error of using WCF
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // An empty dictionary skips printing; PrintVoucher reads the "VchrId" and "VchrId2"
            // keys and needs both to be present.
            if (e.Result.Count > 0)//Just To Be Safe
            {
                PrintVoucher(e.Result);
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens the voucher report in a new browser tab by posting a temporary HTML form. The URL
        /// is AppFolder plus ReportPage.aspx, with r set to the current tick count so each request
        /// differs, followed by RepScreen, VchrId and VchrId2. The trailing "&amp;" is removed
        /// before use, and the form is removed again right after submit.
        /// </summary>
        private void PrintVoucher(Dictionary<string, object> vDicVchrId)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement parentElement = doc.Body;
            StringBuilder sbUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
            sbUrl.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            sbUrl.AppendFormat("{0}={1}&", "VchrId", ToolsShare.Nvl(vDicVchrId["VchrId"], decimal.Zero));
            sbUrl.AppendFormat("{0}={1}&", "VchrId2", ToolsShare.Nvl(vDicVchrId["VchrId2"], decimal.Zero));
            sbUrl.Remove(sbUrl.Length - 1, 1);
            HtmlElement formElement = doc.CreateElement("form");
            formElement.SetAttribute("action", sbUrl.ToString());
            formElement.SetAttribute("method", "POST");
            formElement.SetAttribute("target", "_blank");
            parentElement.AppendChild(formElement);
            sbUrl.Clear();
            formElement.Invoke("submit");//HTML
            formElement.Parent.RemoveChild(formElement);
        }

        /// <summary>
        /// Switches the print icon between the voucher and plain print images as the box toggles,
        /// and returns focus to btnPrint.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }
        #endregion
    }
}
