/*
 * Runs a page for entering, editing, deleting and printing a case expense record: one header row
 * tied to a case and a cash account, plus one detail amount per expense code. The constructor
 * starts three service calls in parallel to load the lookup data. Every counted call raises
 * _MybusyIndicatorCount and its completion handler lowers it, so the busy overlay clears only when
 * the last one returns. The grid always shows one row per expense code from
 * _obsLawCaseExpensesCode; saved details are merged into those rows by code id. Enabled buttons
 * mark the mode: when btnEdit is enabled the page is browsing, otherwise the user is editing.
 */
#region NamespacesAndLibraries
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
#endregion

/*
 *
 * [  ===============================================  دفتر مصروف قضية  ================================= ]
 *  
 */


namespace RENVAREX.Silverlight.Law
{
    public partial class pgCaseExpenses : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region CommonDeclare
        /// <summary>
        /// Cash-account lookup entries, filtered from the combo service result by entity name
        /// "lstAccCash" and bound to cmbAccIdCash.
        /// </summary>
        private List<ListOfCombo> _lstAccCash = null;
        /// <summary>
        /// Delete instructions sent to the service, rebuilt on each delete as a details entry
        /// followed by a master entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = null;
        /// <summary>
        /// Rows bound to dg1, one per expense code. FillDg1ByDefultData only appends to it, so
        /// callers clear or replace it first.
        /// </summary>
        private ObservableCollection<LawCaseExpensesD> _obsLawCaseExpensesD = null;
        /// <summary>
        /// Expense code catalogue from the default-data call. It fixes which rows the grid shows
        /// and in what order.
        /// </summary>
        private ObservableCollection<LawCaseExpensesCode> _obsLawCaseExpensesCode = null;
        /// <summary>
        /// Header entity that is filled from the form before a save and replaced by the service
        /// result when a record is loaded.
        /// </summary>
        private LawCaseExpenses _LawCaseExpenses = null;

        #region CommonField
        /// <summary>
        /// Id of the loaded or last saved header; 0 means nothing has been saved yet.
        /// </summary>
        private decimal? _CasExpId = 0;
        /// <summary>
        /// Case chosen through the case search or loaded with the header; copied into Case_Id on
        /// save.
        /// </summary>
        private decimal? _CaseId = 0;
        #endregion

        #region DataGridTemp
        /// <summary>
        /// Snapshot of a row's amount, taken when a cell edit begins in browse mode and written
        /// back when the edit ends, so browse-mode edits are undone.
        /// </summary>
        private string _Dg1CasExpDAmountTemp = null;
        /// <summary>
        /// Note snapshot paired with _Dg1CasExpDAmountTemp, with the same browse-mode undo role.
        /// </summary>
        private string _Dg1CasExpDNoteTemp = null;
        #endregion

        /// <summary>
        /// Set to 1 when typing starts in the amount column and reset to 0 after the sum is
        /// recalculated or the form is cleared.
        /// </summary>
        private int _StartInput;
        /// <summary>
        /// Number of service calls still outstanding. It is changed only inside lock (this), and
        /// the busy overlay is hidden when it returns to 0.
        /// </summary>
        private int _MybusyIndicatorCount = 0;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// 1 while a new, still empty record is open. The Save button then shows Cancel and, when
        /// clicked, only returns to browse mode. CalculateSum resets it to 0 once any amount is
        /// non-zero.
        /// </summary>
        private int _CancelWithNoRows = 0;

        /// <summary>
        /// Helper that receives the page controls in keyboard order in TabOrder().
        /// </summary>
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        #endregion

        #region PageOnLoad
        public pgCaseExpenses()
        {
            // Read the language before the combo and search handlers run, because they pick Arabic
            // or English name columns from it.
            _Lng = CommonValues.Lng;

            InitializeComponent();
            // The amount column is looked up by name so its binding can use the shared numeric
            // display format.
            dg1CasExpDAmount = Tools.GetColFromColName(dg1, "dg1CasExpDAmount") as DataGridTextColumn;
            dg1CasExpDAmount.Binding.StringFormat = CommonValues.DigitFormat;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsLawCaseExpensesD = new ObservableCollection<LawCaseExpensesD>();
            _obsLawCaseExpensesCode = new ObservableCollection<LawCaseExpensesCode>();
            _LawCaseExpenses = new LawCaseExpenses();

            // The overlay is shown before the three loads start; each load adds one to the
            // counter.
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            lock (this)
            {
                this._MybusyIndicatorCount++;
                svcLawyersClient svc1 = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc1.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // Asks whether accounts must be directed for the "CACE_EXP" key;
                // IsAccountsDirected_Completed handles the answer.
                svc1.IsAccountsDirectedAsync("CACE_EXP");
            }

            ObservableCollection<String> lst = new ObservableCollection<string>();
            // Requests only the cash-account list; FillComboes_Completed picks its entries by
            // EntityName.
            lst.Add("ACC_CASH");
            lock (this)
            {
                this._MybusyIndicatorCount++;
                svcLawyersClient svc21 = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc21.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svc21.FillComboesAsync(lst);
            }
            lock (this)
            {
                this._MybusyIndicatorCount++;
                svcLawyersClient svc22 = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc22.GetAllDCaseExpensesDefultDataCompleted += new EventHandler<GetAllDCaseExpensesDefultDataCompletedEventArgs>(GetAllDCaseExpensesDefultData_Completed);
                // Loads the expense code catalogue that defines the grid rows.
                svc22.GetAllDCaseExpensesDefultDataAsync();
            }

            // The page opens in browse mode with the header inputs disabled and New, Edit, Delete,
            // Search and Print enabled.
            EnabledFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        /// <summary>
        /// Handles the account-direction check. On an error result it hides the overlay and shows
        /// the message.
        /// </summary>
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave

            string vErrorEntity = Tools.IsErrorEntity(e.Result);
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }
            // A result of 1 replaces the busy text with MustDirect and returns without
            // decrementing the counter, so the overlay stays up showing that message.
            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.MustDirect;
                return;
            }

            #endregion

            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }

        }
        /// <summary>
        /// Binds the cash-account combo from the lookup result, then releases its share of the busy
        /// counter and moves focus to New.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave

            // The first item of the result carries any error marker; anything other than
            // "CONTINUE" is shown to the user and stops processing.
            string vErrorEntity = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }
            #endregion

            ObservableCollection<ListOfCombo> lst = e.Result;

            #region AccCash
            _lstAccCash = new List<ListOfCombo>();
            _lstAccCash.AddRange(lst.Where(p => (p.EntityName == "lstAccCash")).ToList());
            cmbAccIdCash.ItemsSource = _lstAccCash;
            cmbAccIdCash.SelectedValuePath = "Id";
            // The display column follows the page language. Any other language value leaves
            // DisplayMemberPath unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbAccIdCash.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbAccIdCash.DisplayMemberPath = "NameE";
            // Selects the first account so a save always has a cash account when the list is not
            // empty.
            if (cmbAccIdCash.Items.Count != 0)
                cmbAccIdCash.SelectedIndex = 0;
            #endregion

            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }

            btnNew.Focus();

        }
        /// <summary>
        /// Stores the expense code catalogue and builds the initial grid rows with zero amounts. An
        /// empty result leaves the grid unbound.
        /// </summary>
        private void GetAllDCaseExpensesDefultData_Completed(object sender, GetAllDCaseExpensesDefultDataCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave

            string vErrorEntity = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }

            #endregion

            if (e.Result != null && e.Result.Count != 0)
            {
                _obsLawCaseExpensesCode = e.Result;
                // Passing null means no saved details exist, so every row starts at a zero amount
                // and an empty note.
                FillDg1ByDefultData(null);
            }

            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Builds one grid row for each expense code, in catalogue order, and appends it to
        /// _obsLawCaseExpensesD. When a saved detail collection is given, the detail with the same
        /// Cas_Exp_Cod_Id supplies the ids, amount and note. SingleOrDefault throws if two details
        /// share a code. Example: codes 1, 2 and 3 with a saved detail only for code 2 give three
        /// rows, where only row 2 has ids and its amount.
        /// </summary>
        private void FillDg1ByDefultData(ObservableCollection<LawCaseExpensesD> vObsLawCaseExpensesD)
        {
            LawCaseExpensesD vLawCaseExpensesD;
            foreach (var xLawCaseExpensesCode in _obsLawCaseExpensesCode)
            {
                vLawCaseExpensesD = new LawCaseExpensesD();
                vLawCaseExpensesD.Cas_Exp_Cod_Id = ToolsShare.Nvl(xLawCaseExpensesCode.Cas_Exp_Cod_Id, 0);
                vLawCaseExpensesD.LawCaseExpensesCode = new LawCaseExpensesCode();
                vLawCaseExpensesD.LawCaseExpensesCode.Cas_Exp_Cod_Name_A = ToolsShare.Nvl(xLawCaseExpensesCode.Cas_Exp_Cod_Name_A, "");
                vLawCaseExpensesD.LawCaseExpensesCode.Cas_Exp_Cod_Name_E = ToolsShare.Nvl(xLawCaseExpensesCode.Cas_Exp_Cod_Name_E, "");

                // A null detail collection skips the lookup, so each row takes the else branch.
                var vVvLawCaseExpensesD = vObsLawCaseExpensesD == null ? null : vObsLawCaseExpensesD.Where(p => p.Cas_Exp_Cod_Id == ToolsShare.Nvl(xLawCaseExpensesCode.Cas_Exp_Cod_Id, 0)).SingleOrDefault();

                if (vVvLawCaseExpensesD != null)
                {
                    vLawCaseExpensesD.Cas_Exp_D_Id = ToolsShare.Nvl(vVvLawCaseExpensesD.Cas_Exp_D_Id, 0);
                    vLawCaseExpensesD.Cas_Exp_Id = ToolsShare.Nvl(vVvLawCaseExpensesD.Cas_Exp_Id, 0);
                    // The saved amount is formatted with CommonValues.DigitFormat and then read
                    // back through Nvl, so the row holds the value as the display format renders
                    // it.
                    vLawCaseExpensesD.Cas_Exp_D_Amount = ToolsShare.Nvl(ToolsShare.Nvl(vVvLawCaseExpensesD.Cas_Exp_D_Amount, 0m).ToString(CommonValues.DigitFormat), 0.0);
                    vLawCaseExpensesD.Cas_Exp_D_Note = ToolsShare.Nvl(vVvLawCaseExpensesD.Cas_Exp_D_Note, "");
                }
                else
                {
                    // Rows without a saved detail keep zero ids. Zero-amount rows are dropped on
                    // save and reset after a save.
                    vLawCaseExpensesD.Cas_Exp_D_Amount = ToolsShare.Nvl((0).ToString(CommonValues.DigitFormat), 0.0);
                    vLawCaseExpensesD.Cas_Exp_D_Note = "";
                }

                _obsLawCaseExpensesD.Add(vLawCaseExpensesD);

            }
            // Rebinding here matters because GetAllDCaseExpenses_Completed replaces the collection
            // instance before calling this method.
            dg1.ItemsSource = _obsLawCaseExpensesD;
        }
        /// <summary>
        /// Marks the header fields that must not be empty on save. The expense date gets a custom
        /// delegate because it has range and ordering rules.
        /// </summary>
        private void MyValidation()
        {
            var customVal1 = new CustomValidation();
            
            //تسلسل
            txtCasExpNum.SetValidation(customVal1, ValidationType.NotNullOnSave);
            //اسم العميل
            txtAccName.SetValidation(customVal1, ValidationType.NotNullOnSave);
            //رقم
            txtCaseNum.SetValidation(customVal1, ValidationType.NotNullOnSave);
            //سنة
            txtCaseYear.SetValidation(customVal1, ValidationType.NotNullOnSave);
            //رقم المكتب
            txtCaseMyNum.SetValidation(customVal1, ValidationType.NotNullOnSave);


            var customValDtp = new CustomValidationRENVAREX();
            customValDtp.customDel = dtpCasExpDate_Validation;
            dtpCasExpDate.SetValidationDtp(customValDtp);
        }
        /// <summary>
        /// Validation delegate for the expense date. It compares dates as the numbers returned by
        /// Date_To_Char, with an unparsable date treated as 0. It throws ValidationException when
        /// the date falls outside CommonValues.FromDate..ToDate, when it is empty, or when it is
        /// earlier than the case admission date. Otherwise it returns the input unchanged.
        /// </summary>
        public string dtpCasExpDate_Validation(string vStrValue)
        {
            // The range test runs before the empty test, so an empty date (Nvl gives 0) can fail
            // here with the out-of-range message when FromDate is positive.
            if ((ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCasExpDate.Text), 0)) > (ToolsShare.Nvl(CommonValues.ToDate, 0)) || (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCasExpDate.Text), 0)) < (ToolsShare.Nvl(CommonValues.FromDate, 0)))
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            
            if (dtpCasExpDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.NotNullOnSave);
            }
            // An empty admission date becomes 0 and so never exceeds the expense date. This rule
            // applies only after a case has been chosen.
            if ((ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCaseAdmitionDate.Text), 0)) > (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpCasExpDate.Text), 0)))
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.SmallThanAdmitionDate);

            return vStrValue;

        }
        /// <summary>
        /// Attaches the localized tooltips to the toolbar buttons and the voucher check box.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
        }
        /// <summary>
        /// Opens the case search over LAW_CASE_ACC_V keyed by CASE_ID. The chosen case is applied
        /// in frmSearchOneColumn_ClosedCases.
        /// </summary>
        private void btnCaseSearsh_Click(object sender, RoutedEventArgs e)
        {


            #region Declare ColumnInfo for Search
            List<SearchColumnInfo> xSearchColumnInfo = new List<SearchColumnInfo>();


            // CASE_ID has width 0; it is the key column read back from ReValueDic.
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_ID", ColWidth = 0 });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل", ColHeaderE = "Agent num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            // The account name uses separate Arabic and English source columns, matching the
            // language switch used when the result is read.
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Agent name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_MY_NUM", ColHeaderA = "الرقم المكتبي", ColHeaderE = "My num", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_ADMISSION_DATE", ColHeaderA = "تاريخ الادخال", ColHeaderE = "Admition Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });

            #endregion

            ChildWindow1 ChildWindow1Show = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSrch = null;

            frmSrch = new RENVAREX.Silverlight.Search.SearchLargeData("LAW_CASE_ACC_V", "ALL", "CASE_ID", xSearchColumnInfo, "");
            frmSrch.ChildWindowHosted = ChildWindow1Show;
            ChildWindow1Show.rootGrid.Children.Add(frmSrch);
            ChildWindow1Show.Width = 560;
            ChildWindow1Show.Height = 400;
            string strTitle = RENVAREXMessages.PgCasesSearch;
            ChildWindow1Show.Title = strTitle;

            frmSrch.Closed += new EventHandler(frmSearchOneColumn_ClosedCases);

            // Displays through ShowAndCloseIfOneRowFound, whereas the record search in
            // btnSearch_Click calls Show on the child window.
            frmSrch.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// Copies the chosen case's account and case fields into the header when the dialog returns
        /// true. Whatever the result, it then moves the user into the amount column of the grid if
        /// expense codes exist.
        /// </summary>
        private void frmSearchOneColumn_ClosedCases(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSchSender = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSchSender.DialogResult == true)
            {
                // The dictionary keys must match the ColNameA values defined in
                // btnCaseSearsh_Click. The account name key follows the page language.
                _CaseId = ToolsShare.Nvl(frmSchSender.ReValueDic["CASE_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(frmSchSender.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frmSchSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                txtCaseNum.Text = ToolsShare.Nvl(frmSchSender.ReValueDic["CASE_NUM"], "");
                txtCaseYear.Text = ToolsShare.Nvl(frmSchSender.ReValueDic["CASE_YEAR"], "");
                txtCaseMyNum.Text = ToolsShare.Nvl(frmSchSender.ReValueDic["CASE_MY_NUM"], "");
                // The admission date arrives as text and is converted for the date picker.
                // dtpCasExpDate_Validation later compares it with the expense date.
                dtpCaseAdmitionDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(frmSchSender.ReValueDic["CASE_ADMISSION_DATE"], ""));

            }
            // Skipped when no codes loaded, because the grid then has no rows to edit.
            if (_obsLawCaseExpensesCode.Count > 0)
            {
                dg1.ScrollIntoView(_obsLawCaseExpensesD, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1CasExpDAmount")]);
                dg1.Focus();
                dg1.BeginEdit();
            }
        }


        /// <summary>
        /// In browse mode, saves the selected row's amount and note so that dg1_CellEditEnded can
        /// put them back. This keeps the grid read-only without disabling it.
        /// </summary>
        private void dg1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                _Dg1CasExpDAmountTemp = ToolsShare.Nvl(_obsLawCaseExpensesD[dg1.SelectedIndex].Cas_Exp_D_Amount, "");
                _Dg1CasExpDNoteTemp = ToolsShare.Nvl(_obsLawCaseExpensesD[dg1.SelectedIndex].Cas_Exp_D_Note, "");
            }
        }

        /// <summary>
        /// In browse mode typing is redirected by moving focus to the Edit button. In edit mode,
        /// typing in the amount column sets _StartInput.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                btnEdit.Focus();
                return;
            }

            if (dg1.CurrentColumn.SortMemberPath == ("dg1CasExpDAmount"))
                _StartInput = 1;
        }

        /// <summary>
        /// When an edit ends in browse mode, the snapshot from dg1_BeginningEdit is restored. In
        /// edit mode, finishing an amount cell recalculates the header total.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                // Restores by dg1.SelectedIndex, so it relies on the selection still being the row
                // whose edit began.
                _obsLawCaseExpensesD[dg1.SelectedIndex].Cas_Exp_D_Amount = ToolsShare.Nvl(_Dg1CasExpDAmountTemp, 0.0);
                _obsLawCaseExpensesD[dg1.SelectedIndex].Cas_Exp_D_Note = ToolsShare.Nvl(_Dg1CasExpDNoteTemp, "");
                btnEdit.Focus();
                return;
            }
            else
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1CasExpDAmount")           
            {
                // Keeps txtCasExpAmount equal to the sum of the rows and may switch the Cancel
                // button back to Save.
                CalculateSum();
                _StartInput = 0;

            }
        }

        /// <summary>
        /// Puts each newly current cell straight into edit mode. Exceptions from BeginEdit, such as
        /// when no cell is editable, are ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                dg1.BeginEdit();
            }
            catch { }
        }
        #endregion

        #region ButtonsClicks
        /// <summary>
        /// Starts a new record: it clears the form, enters edit mode and fetches the next number.
        /// The Save button becomes Cancel until an amount is entered.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            EnabledFields(true);

            lock (this)
            {
                // This request is counted. GetMaxNumCaseExpenses_Completed decrements only for
                // calls made without a user state, and this call sends none.
                this._MybusyIndicatorCount++;
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc.GetMaxNumCaseExpensesCompleted += new EventHandler<GetMaxNumCaseExpensesCompletedEventArgs>(GetMaxNumCaseExpenses_Completed);
                svc.GetMaxNumCaseExpensesAsync();
            }


            // While this flag is 1, btnSave_Click only cancels back to browse mode without saving.
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Cancel;
        }
        /// <summary>
        /// Resets the page to an empty record. The grid is rebuilt from the code catalogue with
        /// zero amounts, so the row set stays the same.
        /// </summary>
        private void ClearAll()
        {
            // The detail rows are cleared before FillDg1ByDefultData appends the new ones;
            // otherwise the rows would double.
            _obsDeletedEntitiesInfo.Clear();
            _obsLawCaseExpensesD.Clear();
            Tools.ClearFields(_LawCaseExpenses);
            FillDg1ByDefultData(null);

            _CasExpId = 0;
            _CaseId = 0;

            _Dg1CasExpDAmountTemp = "";
            _Dg1CasExpDNoteTemp = "";
            _StartInput = 0;

            // Defaults the expense date to today and the total to zero in the display format.
            dtpCasExpDate.SelectedDate = DateTime.Today;
            txtCasExpAmount.Text = (0).ToString(CommonValues.DigitFormat);

            txtAccNum.Text = "";
            txtAccName.Text = "";
            txtCaseNum.Text = "";
            txtCaseYear.Text = "";
            txtCaseMyNum.Text = "";
            dtpCaseAdmitionDate.Text = "";
        }
        /// <summary>
        /// Switches between edit mode (true: inputs and Save enabled) and browse mode (false: New,
        /// Edit, Delete, Search and Print enabled). The grid handlers read btnEdit.IsEnabled to
        /// tell which mode is active.
        /// </summary>
        private void EnabledFields(bool vIsEnabled)
        {
            dtpCasExpDate.IsEnabled = vIsEnabled;
            cmbAccIdCash.IsEnabled = vIsEnabled;
            btnCaseSearsh.IsEnabled = vIsEnabled;


            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;
            btnPrint.IsEnabled = !vIsEnabled;
        }
        /// <summary>
        /// Handles the next-number result in two cases. With no user state it comes from New: it
        /// shows the number, focuses the case search and releases the busy counter. With a user
        /// state it comes from a save that returned -999: it writes the new number into the header
        /// and sends the save again.
        /// </summary>
        private void GetMaxNumCaseExpenses_Completed(object sender, GetMaxNumCaseExpensesCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave
            string vErrorEntity = Tools.IsErrorEntity(e.Result);
            if (vErrorEntity != "CONTINUE")
            {
                // Only a request from New was counted; a request made for a save was not.
                lock (this)
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "")
                        this._MybusyIndicatorCount--;
                }
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }



            #endregion

            // The number is shown in both cases so the form matches what is being saved.
            this.txtCasExpNum.Text = ToolsShare.Nvl(e.Result, "");

            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                _LawCaseExpenses.Cas_Exp_Num = ToolsShare.Nvl(e.Result, 0);
                svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc.SaveMAndDCaseExpensesCompleted += new EventHandler<SaveMAndDCaseExpensesCompletedEventArgs>(SaveMAndDCaseExpenses_Completed);
                // This repeat save sends the whole _obsLawCaseExpensesD collection, while
                // btnSave_Click sends only rows with a non-zero amount.
                svc.SaveMAndDCaseExpensesAsync(_LawCaseExpenses, _obsLawCaseExpensesD);
            }
            else
            {
                btnCaseSearsh.Focus();
                lock (this)
                {
                    this._MybusyIndicatorCount--;
                    if (this._MybusyIndicatorCount == 0)
                    {
                        this.MybusyIndicator.IsBusy = false;
                    }
                }
            }
        }
        /// <summary>
        /// Edit is allowed only for a record that has a saved id; otherwise a message is shown.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0) != 0)
            {
                EnabledFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
        }
        /// <summary>
        /// Acts as Cancel while _CancelWithNoRows is 1 and as Save while it is 0.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            if (_CancelWithNoRows == 1)
            {
                // Cancel only restores browse mode and the Save icon and text; the fields keep
                // their contents.
                EnabledFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                #region ValidationArea
                // Forces every required field and the date delegate to run now, so errors appear
                // even for fields the user never touched.
                txtCasExpNum.RaiseValidationError();
                dtpCasExpDate.RaiseValidationErrorDtp();
                txtAccName.RaiseValidationError();
                txtCaseNum.RaiseValidationError();
                txtCaseYear.RaiseValidationError();
                txtCaseMyNum.RaiseValidationError();
                #endregion


                if (validationSummary.HasDisplayedErrors) return;

                // Refuses to save when every row is zero. Example: rows 0, 0, 0 show
                // ThereIsNoRecordsToSave; rows 0, 50, 0 continue.
                if (_obsLawCaseExpensesD.Count(c => ToolsShare.Nvl(c.Cas_Exp_D_Amount, 0) != 0) == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToSave);
                    return;
                }

                // The header is filled from the form just before sending; _CasExpId of 0 marks a
                // new record.
                _LawCaseExpenses.Cas_Exp_Id = ToolsShare.Nvl(_CasExpId, 0);
                _LawCaseExpenses.Case_Id = ToolsShare.Nvl(_CaseId, 0);
                _LawCaseExpenses.Cas_Exp_Num = ToolsShare.Nvl(txtCasExpNum.Text, 0);
                _LawCaseExpenses.Cas_Exp_Date = ToolsShare.Date_To_Char(dtpCasExpDate.Text);
                _LawCaseExpenses.Acc_Id_Cash = ToolsShare.Nvl((cmbAccIdCash.SelectedItem as ListOfCombo).Id, 0);
                // The total comes from the text box that CalculateSum keeps in step with the rows.
                _LawCaseExpenses.Cas_Exp_Amount = ToolsShare.Nvl(txtCasExpAmount.Text, 0.0);

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc.SaveMAndDCaseExpensesCompleted += new EventHandler<SaveMAndDCaseExpensesCompletedEventArgs>(SaveMAndDCaseExpenses_Completed);
                // Only rows with a non-zero amount are sent, inside a new collection, so
                // _obsLawCaseExpensesD keeps all rows for the grid.
                svc.SaveMAndDCaseExpensesAsync(_LawCaseExpenses, new ObservableCollection<LawCaseExpensesD>(_obsLawCaseExpensesD.Where(p => ToolsShare.Nvl(p.Cas_Exp_D_Amount, 0) != 0)));
            }
        }
        /// <summary>
        /// Deletes the loaded record after confirmation. Without a saved id it only shows a
        /// message.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += (sender1, e1) =>
            {
                // Only a Yes answer (DialogResult true) deletes; No and Cancel leave everything as
                // it is.
                if (MessageBox.DialogResult == true)
                {
                    #region 2Delete
                    _obsDeletedEntitiesInfo.Clear();

                    //كولكشن الحذف لجدول بالتفاصيل عدا الجدول المشترك مع جدول التفاصيل (طرف الياء في العلاقة)
                    DeletedEntityInfo DeletedEntityInfoD = new DeletedEntityInfo();
                    // The first entry targets the detail rows and the second the header, both by
                    // Cas_Exp_Id. The order in this collection is the order the service receives.
                    DeletedEntityInfoD.EntityName = "ALL_D";
                    DeletedEntityInfoD.ColumnName = "Cas_Exp_Id";
                    DeletedEntityInfoD.ColumnData = ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0);
                    _obsDeletedEntitiesInfo.Add(DeletedEntityInfoD);

                    //كولكشن الحذف للجدول بالتفاصيل ضمن طرف الواحد في العلاقة
                    DeletedEntityInfo DeletedEntityInfoM = new DeletedEntityInfo();
                    DeletedEntityInfoM.EntityName = "M";
                    DeletedEntityInfoM.ColumnName = "Cas_Exp_Id";
                    DeletedEntityInfoM.ColumnData = ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0);
                    _obsDeletedEntitiesInfo.Add(DeletedEntityInfoM);



                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svc.DeleteCaseExpensesCompleted += new EventHandler<DeleteCaseExpensesCompletedEventArgs>(DeleteCaseExpenses_Completed);
                    svc.DeleteCaseExpensesAsync(_obsDeletedEntitiesInfo);
                    #endregion
                }
            };
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// After a successful delete, the form is cleared and returned to browse mode. An error
        /// keeps the current data on screen.
        /// </summary>
        private void DeleteCaseExpenses_Completed(object sender, DeleteCaseExpensesCompletedEventArgs e)
        {
            #region ChechErrorAndConntinue
            string vErrorEntity = Tools.IsErrorEntity(e.Result);
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }

            #endregion

            ClearAll();
            EnabledFields(false);
            this.MybusyIndicator.IsBusy = false;


        }
        /// <summary>
        /// Opens the record search over LAW_CASE_EXPENSES_V, keyed by CAS_EXP_ID and passed the "
        /// THIS_YEAR " argument. The chosen record is loaded in
        /// frmSearchOneColumn_ClosedCaseExpensesM.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            #region Declare ColumnInfo for Search
            List<SearchColumnInfo> xSearchColumnInfo = new List<SearchColumnInfo>();


            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAS_EXP_ID", ColWidth = 0 });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAS_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAS_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم العميل", ColHeaderE = "Agent num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Agent name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_NUM", ColHeaderA = "رقم القضية", ColHeaderE = "Case num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_MY_NUM", ColHeaderA = "الرقم المكتبي", ColHeaderE = "My num", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CASE_ADMISSION_DATE", ColHeaderA = "تاريخ ادخال القضية", ColHeaderE = "Case date entry", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });
            #endregion

            ChildWindow1 ChildWindow1Show = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSrch = null;

            frmSrch = new RENVAREX.Silverlight.Search.SearchLargeData("LAW_CASE_EXPENSES_V", "ALL", "CAS_EXP_ID", xSearchColumnInfo, " THIS_YEAR ");
            frmSrch.ChildWindowHosted = ChildWindow1Show;
            ChildWindow1Show.rootGrid.Children.Add(frmSrch);
            ChildWindow1Show.Width = 900;
            ChildWindow1Show.Height = 400;
            string strTitle = RENVAREXMessages.PgCasesExpensesSearch;
            ChildWindow1Show.Title = strTitle;

            frmSrch.Closed += new EventHandler(frmSearchOneColumn_ClosedCaseExpensesM);
            ChildWindow1Show.Show();
        }
        /// <summary>
        /// On a confirmed choice, clears the form and then loads the header and the details in
        /// parallel. Both calls are counted, so the overlay waits for both.
        /// </summary>
        private void frmSearchOneColumn_ClosedCaseExpensesM(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSchSender = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSchSender.DialogResult == true)
            {
                #region ClearAll
                ClearAll();
                #endregion

                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    this._MybusyIndicatorCount++;
                    svcLawyersClient svc1 = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svc1.GetMCaseExpensesCompleted += new EventHandler<GetMCaseExpensesCompletedEventArgs>(GetMCaseExpenses_Completed);
                    svc1.GetMCaseExpensesAsync(ToolsShare.Nvl(frmSchSender.ReValueDic["CAS_EXP_ID"], 0));
                }
                lock (this)
                {
                    this._MybusyIndicatorCount++;
                    svcLawyersClient svc2 = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svc2.GetAllDCaseExpensesCompleted += new EventHandler<GetAllDCaseExpensesCompletedEventArgs>(GetAllDCaseExpenses_Completed);
                    svc2.GetAllDCaseExpensesAsync(ToolsShare.Nvl(frmSchSender.ReValueDic["CAS_EXP_ID"], 0));
                }
            }
        }
        /// <summary>
        /// Puts the loaded header and its linked case and account into the form and resets the Save
        /// button. It reads LawCases.AccAccounts without a null check, so the service must return
        /// them.
        /// </summary>
        private void GetMCaseExpenses_Completed(object sender, GetMCaseExpensesCompletedEventArgs e)
        {
            string vErrorEntity = Tools.IsErrorEntity(e.Result);
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }

            _LawCaseExpenses = e.Result;
            _CasExpId = ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0);
            _CaseId = ToolsShare.Nvl(_LawCaseExpenses.Case_Id, 0);
            txtCasExpNum.Text = ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Num, "");
            dtpCasExpDate.Text = Tools.Char_To_Date(_LawCaseExpenses.Cas_Exp_Date);
            cmbAccIdCash.SelectedValue = ToolsShare.Nvl(_LawCaseExpenses.Acc_Id_Cash, 0);
            // This stored total can be overwritten by CalculateSum in
            // GetAllDCaseExpenses_Completed; the two calls can complete in either order.
            txtCasExpAmount.Text = (ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Amount, 0.0)).ToString(CommonValues.DigitFormat);


            txtAccNum.Text = ToolsShare.Nvl(_LawCaseExpenses.LawCases.AccAccounts.Acc_Num, "");
            // The account name shown follows the page language, as in the case search.
            txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_LawCaseExpenses.LawCases.AccAccounts.Acc_Name_A, "") : ToolsShare.Nvl(_LawCaseExpenses.LawCases.AccAccounts.Acc_Name_E, "");
            txtCaseNum.Text = ToolsShare.Nvl(_LawCaseExpenses.LawCases.Case_Num, "");
            txtCaseYear.Text = ToolsShare.Nvl(_LawCaseExpenses.LawCases.Case_Year, "");
            txtCaseMyNum.Text = ToolsShare.Nvl(_LawCaseExpenses.LawCases.Case_My_Num, "");
            dtpCaseAdmitionDate.Text = Tools.Char_To_Date(_LawCaseExpenses.LawCases.Case_Admission_Date);




            // A loaded record is never in the new-record Cancel state.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;

            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from the loaded details merged with the full code catalogue, then
        /// recalculates the total from the rows.
        /// </summary>
        private void GetAllDCaseExpenses_Completed(object sender, GetAllDCaseExpensesCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave

            string vErrorEntity = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }

            #endregion

            if (e.Result != null)
            {
                // A fresh collection is created, instead of clearing the old one, and
                // FillDg1ByDefultData binds it to the grid.
                _obsLawCaseExpensesD = new ObservableCollection<LawCaseExpensesD>();
                FillDg1ByDefultData(e.Result);
            }
            // Runs even when the result is null, using whatever rows the grid holds at that point.
            CalculateSum();

            lock (this)
            {
                this._MybusyIndicatorCount--;
                if (this._MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }


        }

        /// <summary>
        /// Handles the save result, a dictionary keyed by strings. "CAS_EXP_ID" holds the header id
        /// or -999, and each expense code id holds its saved detail id.
        /// </summary>
        private void SaveMAndDCaseExpenses_Completed(object sender, SaveMAndDCaseExpensesCompletedEventArgs e)
        {
            // The error check is skipped for -999, because that value is handled as a request to
            // renumber.
            if (ToolsShare.Nvl(e.Result["CAS_EXP_ID"], 0) != -999)
            {
                string vErrorEntity = Tools.IsErrorEntity(e.Result);
                if (vErrorEntity != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorEntity);
                    return;
                }
            }


            // For -999 a new number is fetched with user state "SaveM", and
            // GetMaxNumCaseExpenses_Completed sends the save again. This can repeat as long as the
            // service returns -999.
            if (ToolsShare.Nvl(e.Result["CAS_EXP_ID"], 0) == -999)
            {
                svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                svc.GetMaxNumCaseExpensesCompleted += new EventHandler<GetMaxNumCaseExpensesCompletedEventArgs>(GetMaxNumCaseExpenses_Completed);
                svc.GetMaxNumCaseExpensesAsync("SaveM");
            }
            else
            {
                _LawCaseExpenses.Cas_Exp_Id = ToolsShare.Nvl(e.Result["CAS_EXP_ID"], 0);
                _CasExpId = ToolsShare.Nvl(e.Result["CAS_EXP_ID"], 0);
                // Copies the new ids back into the grid rows. Zero-amount rows were not saved, so
                // their ids and note are reset. The other rows take their detail id from the entry
                // keyed by their code id.
                foreach (LawCaseExpensesD c in _obsLawCaseExpensesD)
                {
                    if (ToolsShare.Nvl(c.Cas_Exp_D_Amount, 0.0) == 0.0)
                    {
                        c.Cas_Exp_D_Id = 0;
                        c.Cas_Exp_Id = 0;
                        c.Cas_Exp_D_Amount = ToolsShare.Nvl((0).ToString(CommonValues.DigitFormat), 0.0); ;
                        c.Cas_Exp_D_Note = "";
                    }
                    else
                    {
                        c.Cas_Exp_D_Id = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(c.Cas_Exp_Cod_Id, "")], 0);
                        c.Cas_Exp_Id = ToolsShare.Nvl(e.Result["CAS_EXP_ID"], 0);
                    }
                }
                #region AfterSaveModePressedEditIsFalse
                // A successful save returns to browse mode; the busy indicator is cleared
                // directly, not through the counter.
                EnabledFields(false);

                #endregion
                this.MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region OtherRegion

        /// <summary>
        /// Adds up the row amounts, treating null as 0, and shows the result in the display format.
        /// Example: rows 100, 0 and 25.5 give 125.5.
        /// </summary>
        private void CalculateSum()
        {
            double SumA = 0.0;
            foreach (LawCaseExpensesD c in _obsLawCaseExpensesD)
            {
                SumA += ToolsShare.Nvl(c.Cas_Exp_D_Amount, 0.0);
            }
            txtCasExpAmount.Text = (SumA).ToString(CommonValues.DigitFormat);

            // A non-zero total ends the new-record Cancel state, so the next Save click saves.
            if (SumA != 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }

        }

        #endregion

        #region TabOrder
        /// <summary>
        /// Registers the controls in keyboard navigation order: header fields, case search button,
        /// grid, then toolbar buttons.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            // The counter starts at 1 before registration and is lowered by one afterwards.
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtCasExpNum, "");
            tabOrder.ControlLstAdd(dtpCasExpDate, "");
            tabOrder.ControlLstAdd(cmbAccIdCash, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtCaseNum, "");
            tabOrder.ControlLstAdd(txtCaseYear, "");
            tabOrder.ControlLstAdd(txtCaseMyNum, "");
            tabOrder.ControlLstAdd(dtpCaseAdmitionDate, "");
            tabOrder.ControlLstAdd(btnCaseSearsh, "");


            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion

        #region  Print
        /// <summary>
        /// Prints the voucher for a saved record, and only when ckbPrintVoucher is checked; with it
        /// unchecked the click does nothing. Without a saved record it shows NothingToPrint.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0) != 0)
            {
                if (ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                    svc.GetVchrIdCaseExpensesCompleted += new EventHandler<GetVchrIdCaseExpensesCompletedEventArgs>(GetVchrIdCaseExpenses_Completed);
                    svc.GetVchrIdCaseExpensesAsync(ToolsShare.Nvl(_LawCaseExpenses.Cas_Exp_Id, 0));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                return;
            }
        }
        /// <summary>
        /// Prints only when the returned voucher id is positive; any other value just hides the
        /// overlay.
        /// </summary>
        private void GetVchrIdCaseExpenses_Completed(object sender, GetVchrIdCaseExpensesCompletedEventArgs e)
        {
            #region CheckErrorAndRollBackSave

            string vErrorEntity = Tools.IsErrorEntity(e.Result);
            if (vErrorEntity != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorEntity);
                return;
            }

            #endregion

            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                this.PrintVoucher(ToolsShare.Nvl(e.Result, 0));
            }

            this.MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Opens the voucher report in a new browser window by posting a temporary HTML form. The
        /// URL is AppFolder/ReportPage.aspx with r set to the current tick count, so each request
        /// URL differs, plus RepScreen=pgVouchers and VchrId.
        /// </summary>
        private void PrintVoucher(decimal vVchrID)
        {
            var doc = System.Windows.Browser.HtmlPage.Document;
            var body = doc.Body;
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            url.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            // Removes the trailing "&" left by the last AppendFormat.
            url.Remove(url.Length - 1, 1);
            var form = doc.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            // The form must be in the document before it can be submitted, and it is removed again
            // right after the submit.
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        #region PrintToogle

        /// <summary>
        /// Swaps the print icon to show that Print will produce a voucher, then returns focus to
        /// Print.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }
        /// <summary>
        /// Restores the plain print icon when the voucher option is cleared.
        /// </summary>
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        #endregion   
        #endregion
    }
}
