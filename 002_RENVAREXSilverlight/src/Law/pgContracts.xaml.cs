/*
 * Runs a Silverlight page for law contracts. A contract has a header (type, date, account,
 * validity range and tax choice) and two grids of fee rows: type 1 rows are additions, shown in
 * dg1 from _obsLawFeesAdds, and type 2 rows are discounts, shown in dg2 from _obsLawFeesDiscs.
 * Every server call goes through svcLawyersClient asynchronously, and a matching Completed handler
 * updates the fields. _MybusyIndicatorCount keeps the busy indicator up until parallel loads have
 * all returned. Adding a row to an unsaved contract first saves the header, and that completion
 * then calls SaveD. When the header is flagged saved, row saves and deletes go through
 * SavedFlagContracts first. Contract amount, tax and total are recomputed on the client as
 * additions minus discounts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LawLawyersService;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgContracts : Page
    {
        #region Fields

        /// <summary>
        /// Host that the account search window and the chart of accounts window are added to.
        /// Nothing in this class assigns it, so it has to be set on the page before SearchAcc or
        /// btnChartOfAccounts_Click runs; both call FloatingWinHst.Add on it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Entries sent to DeleteContractsAsync. Every delete path clears this and refills it
        /// first, so it only describes the delete in progress. SavedFlagContracts_Completed sends
        /// the same list once the saved flag has been reset.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Addition rows (Fee_Add_Disc_Type 1), bound to dg1 and summed by CalculateSums.
        /// </summary>
        private ObservableCollection<LawFeesAddedDisc> _obsLawFeesAdds;
        /// <summary>
        /// Discount rows (Fee_Add_Disc_Type 2), bound to dg2 and subtracted in CalculateSums.
        /// </summary>
        private ObservableCollection<LawFeesAddedDisc> _obsLawFeesDiscs;
        /// <summary>
        /// Detail list passed with every SaveMContractsAsync call. In this class it is only created
        /// and cleared, and nothing is added to it, so header saves send whatever it holds at that
        /// moment.
        /// </summary>
        private ObservableCollection<LawFeesAddedDisc> _ObsLawFeesAddedDisc;
        /// <summary>
        /// Contract type entries taken from the FillComboes result; they are the items of
        /// cmbLawComIdContractType.
        /// </summary>
        private List<ListOfCombo> _lstContractsType;
        /// <summary>
        /// Tax entries: first the single lstLawCommons item, then the lstLawTax items, so index 0
        /// of cmbLawComIdLawTax is that common entry.
        /// </summary>
        private List<ListOfCombo> _lstLawTax;

        /// <summary>
        /// Shared with the TextChangeFlag helpers on both account boxes. The LostFocus handlers
        /// start an account search only when Value is true, and then set it back to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Index of the dg1 row being edited or deleted; -1 means none. SaveDContracts_Completed
        /// appends a new row on -1 and replaces the row at this index otherwise.
        /// </summary>
        private int _RowIndex1 = -1;
        /// <summary>
        /// Same role as _RowIndex1, for dg2 and the discount rows.
        /// </summary>
        private int _RowIndex2 = -1;
        /// <summary>
        /// Detail row built by SaveD. The same object passes through SavedFlagContracts_Completed
        /// and SaveDContracts_Completed, which gives it the id the server returns and puts it into
        /// a grid.
        /// </summary>
        private LawFeesAddedDisc _LawFeesAddedDisc;
        /// <summary>
        /// Header of the contract on screen. Cont_Id 0 means it has not yet been saved, which makes
        /// the row buttons save the header before any row.
        /// </summary>
        private LawContracts _LawContracts;
        /// <summary>
        /// Id of the chosen account, set from the account search result and copied into the header
        /// by GenerateContractEntity.
        /// </summary>
        private decimal? _AccId;
        /// <summary>
        /// Id of the addition row loaded for editing; 0 makes SaveD send a new row.
        /// </summary>
        private decimal? _FeeAddId;
        /// <summary>
        /// Id of the discount row loaded for editing; 0 makes SaveD send a new row.
        /// </summary>
        private decimal? _FeeDiscId;
        /// <summary>
        /// Set to true when GetPayIdCont returns a non-zero value. While it is set,
        /// cmbLawComIdLawTax_SelectionChanged recalculates nothing, and EnableFields keeps the tax
        /// combo disabled.
        /// </summary>
        private bool _IsContPaid;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Number of counted requests still pending. Each one adds 1 before its call and subtracts
        /// 1 in its completion, and the indicator is hidden only when the count reaches 0.
        /// </summary>
        private int _MybusyIndicatorCount;
        /// <summary>
        /// Stays 0 until FillComboes_Completed has bound the combos. The contract type handler does
        /// nothing while it is 0, so the initial SelectedIndex = 0 set during binding is ignored.
        /// </summary>
        private int _FirstTime;
        /// <summary>
        /// Set to 1 by New. While it is 1, the Save button shows Cancel and btnSave_Click only
        /// leaves edit mode. A saved row or a loaded contract sets it back to 0.
        /// </summary>
        private int _CancelWithNoRows;
        /// <summary>
        /// Lets LawTab2_GotFocus run its layout refresh only the first time the tab gets focus.
        /// </summary>
        private int _IsUpdatedTab2;

        /// <summary>
        /// Keyboard order of the page's controls, filled in by TabOrder.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();

        #endregion Fields

        //------------------------------------------------------------
        public pgContracts()
        {
            // Read before InitializeComponent because FillComboes_Completed and the label texts
            // choose Arabic or English from it.
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            _CancelWithNoRows = 0;
            InitializeComponent();

            // These boxes only show values the code works out (number from the server, tax and
            // totals from the calculations), so the user cannot type in them.
            txtContNum.IsEnabled = false;
            txtContAmount.IsEnabled = false;
            txtContTax.IsEnabled = false;
            txtContTotal.IsEnabled = false;
            sp1txtFeeAddDiscTax.IsEnabled = false;
            sp1txtFeeAddDiscTotal.IsEnabled = false;
            sp2txtFeeAddDiscTax.IsEnabled = false;
            sp2txtFeeAddDiscTotal.IsEnabled = false;
            txtFeeDiscAmountSum.IsEnabled = false;
            txtFeeDiscTaxSum.IsEnabled = false;
            txtFeeDiscTotalSum.IsEnabled = false;
            txtFeeAddAmountSum.IsEnabled = false;
            txtFeeAddTaxSum.IsEnabled = false;
            txtFeeAddTotalSum.IsEnabled = false;

            // Both account boxes share one flag, so editing either box marks a pending account
            // lookup.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _obsLawFeesAdds = new ObservableCollection<LawFeesAddedDisc>();
            _obsLawFeesDiscs = new ObservableCollection<LawFeesAddedDisc>();
            _ObsLawFeesAddedDisc = new ObservableCollection<LawFeesAddedDisc>();
            _LawFeesAddedDisc = new LawFeesAddedDisc();
            _LawContracts = new LawContracts();

            _FirstTime = 0;
            _IsContPaid = false;

            // Keys of the combo lists requested from FillComboes; the result comes back tagged
            // lstContractType, lstLawCommons and lstLawTax.
            ObservableCollection<string> lstCombo = new ObservableCollection<string>();
            lstCombo.Add("CONTRACT_TYPE");
            lstCombo.Add("LAW_TAX");

            // The indicator goes up before two parallel calls. Each call adds 1 to the counter, so
            // it reaches 2; the first completion brings it to 1 and the second brings it to 0 and
            // hides the indicator.
            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount += 1;
                //----------------------
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.IsAccountsDirectedCompleted += new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
                // The service is asked about "CASE_OR_CONT"; IsAccountsDirected_Completed decides
                // from the answer whether the page can be used.
                vLawServices.IsAccountsDirectedAsync("CASE_OR_CONT");
            }

            lock (this)
            {
                _MybusyIndicatorCount += 1;
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                vLawServices.FillComboesAsync(lstCombo);
            }

            // Grid column bindings, initial read-only state, tooltips, validators and tab order
            // are set up right away. They do not wait for the two calls above.
            initDataGrid();
            EnableFields(false);
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        private void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            // Any result that IsErrorEntity does not map to "CONTINUE" hides the indicator and
            // shows the message.
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            // A result of 1 replaces the loading text with MustDirect and returns before the
            // counter is decremented, so the indicator stays over the page.
            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.MustDirect;
                return;
            }
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
        }
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Only the first list item is checked for an error entity.
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            var vLst = e.Result;

            _lstContractsType = new List<ListOfCombo>();
            _lstLawTax = new List<ListOfCombo>();

            // Contract types are the items tagged lstContractType; SelectedValuePath "Id" lets
            // GetMContracts_Completed select by id.
            _lstContractsType.AddRange(vLst.Where(p => p.EntityName == "lstContractType").ToList());
            cmbLawComIdContractType.ItemsSource = _lstContractsType;
            cmbLawComIdContractType.SelectedValuePath = "Id";

            // SingleOrDefault picks the one lstLawCommons item, and it goes in front of the
            // lstLawTax items. Choosing index 0 later (ClearAll, a non-zero contract type)
            // therefore selects this entry.
            _lstLawTax.Add((vLst.Where(p => p.EntityName == "lstLawCommons").SingleOrDefault()));
            _lstLawTax.AddRange(vLst.Where(p => p.EntityName == "lstLawTax").ToList());
            cmbLawComIdLawTax.ItemsSource = _lstLawTax;
            cmbLawComIdLawTax.SelectedValuePath = "Id";

            // The display column follows the language: NameA for Arabic, NameE for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLawComIdContractType.DisplayMemberPath = "NameA";
                cmbLawComIdLawTax.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLawComIdContractType.DisplayMemberPath = "NameE";
                cmbLawComIdLawTax.DisplayMemberPath = "NameE";
            }

            // These assignments raise the SelectionChanged handlers. The contract type handler
            // ignores this one because _FirstTime is still 0 until the line below.
            cmbLawComIdContractType.SelectedIndex = 0;
            cmbLawComIdLawTax.SelectedIndex = 0;

            //****************
            dg1.ItemsSource = _obsLawFeesAdds;
            dg2.ItemsSource = _obsLawFeesDiscs;
            _FirstTime = 1;//To know (cmbLawComIdContractType) select changed result from FillComboes_Completed.

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
            // Focus moves to New as the next step once the page has loaded.
            btnNew.Focus();
        }
        private void initDataGrid()
        {
            // Each date column gets its own DateConverter with the parameter "Fee_Add_Disc_Date",
            // replacing the column's binding with a one-way display of that property.
            DateConverter<LawFeesAddedDisc> vDateConv = new DateConverter<LawFeesAddedDisc>();
            dg1FeeAddDiscDate = Tools.GetColFromColName(dg1, "dg1FeeAddDiscDate") as DataGridTextColumn;
            dg1FeeAddDiscDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = vDateConv,
                ConverterParameter = "Fee_Add_Disc_Date",
                Mode = System.Windows.Data.BindingMode.OneWay,
            };
            DateConverter<LawFeesAddedDisc> vDateConv2 = new DateConverter<LawFeesAddedDisc>();
            dg2FeeAddDiscDate = Tools.GetColFromColName(dg2, "dg2FeeAddDiscDate") as DataGridTextColumn;
            dg2FeeAddDiscDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = vDateConv2,
                ConverterParameter = "Fee_Add_Disc_Date",
                Mode = System.Windows.Data.BindingMode.OneWay,
            };
        }
        private void MyValidation()
        {
            // Text boxes get simple rules (not null, numeric). Each date picker gets a delegate
            // below that throws ValidationException for an invalid value and otherwise returns the
            // value unchanged.
            CustomValidation vCustomValidation = new CustomValidation();
            txtAccNum.SetValidation(vCustomValidation, ValidationType.NotNull);
            sp1txtFeeAddDiscAmount.SetValidation(vCustomValidation, ValidationType.NotNull);
            sp2txtFeeAddDiscAmount.SetValidation(vCustomValidation, ValidationType.NotNull);
            sp2txtFeeAddDiscPercent.SetValidation(vCustomValidation, ValidationType.Numeric);

            CustomValidationRENVAREX vCustomDTPSp1Date = new CustomValidationRENVAREX();
            vCustomDTPSp1Date.customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpFeeAddDiscDate_Validation);
            sp1dtpFeeAddDiscDate.SetValidationDtp(vCustomDTPSp1Date);

            CustomValidationRENVAREX vCustomDTPSp2Date = new CustomValidationRENVAREX();
            vCustomDTPSp2Date.customDel = new CustomValidationRENVAREX.CustomDel(sp2dtpFeeAddDiscDate_Validation);
            sp2dtpFeeAddDiscDate.SetValidationDtp(vCustomDTPSp2Date);

            CustomValidationRENVAREX vCustomDTPContDate = new CustomValidationRENVAREX();
            vCustomDTPContDate.customDel = new CustomValidationRENVAREX.CustomDel(dtpContDate_Validation);
            dtpContDate.SetValidationDtp(vCustomDTPContDate);

            CustomValidationRENVAREX vCustomDTPContDateFrom = new CustomValidationRENVAREX();
            vCustomDTPContDateFrom.customDel = new CustomValidationRENVAREX.CustomDel(dtpContDateFrom_Validation);
            dtpContDateFrom.SetValidationDtp(vCustomDTPContDateFrom);

            CustomValidationRENVAREX vCustomDTPContDateTo = new CustomValidationRENVAREX();
            vCustomDTPContDateTo.customDel = new CustomValidationRENVAREX.CustomDel(dtpContDateTo_Validation);
            dtpContDateTo.SetValidationDtp(vCustomDTPContDateTo);
        }
        /// <summary>
        /// A new addition's date must lie between the contract's From and To dates, inclusive. Both
        /// ends are compared after passing the picker texts through Date_To_Char, and an empty date
        /// is rejected with NotNullOnSave.
        /// </summary>
        public string sp1dtpFeeAddDiscDate_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpFeeAddDiscDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpFeeAddDiscDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                throw new ValidationException(RENVAREX.RENVAREXMessages.TheEnterDateOutofDate);
            if (sp1dtpFeeAddDiscDate.Text.Trim().Length == 0) throw new ValidationException(RENVAREX.RENVAREXMessages.NotNullOnSave);
            return vStrValue;
        }
        /// <summary>
        /// Same rule as the addition date, for the discount panel's date picker.
        /// </summary>
        public string sp2dtpFeeAddDiscDate_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpFeeAddDiscDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpFeeAddDiscDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                throw new ValidationException(RENVAREX.RENVAREXMessages.TheEnterDateOutofDate);
            if (sp2dtpFeeAddDiscDate.Text.Trim().Length == 0) throw new ValidationException(RENVAREX.RENVAREXMessages.NotNullOnSave);
            return vStrValue;
        }
        /// <summary>
        /// The contract date has to fall within CommonValues.FromDate to CommonValues.ToDate,
        /// compared against the Date_To_Char value of the picker text.
        /// </summary>
        public string dtpContDate_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDate.Text), 0) > ToolsShare.Nvl((RENVAREX.Silverlight.CommonValues.ToDate), 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDate.Text), 0) < ToolsShare.Nvl((RENVAREX.Silverlight.CommonValues.FromDate), 0))
                throw new ValidationException(RENVAREX.RENVAREXMessages.TheEnterDateOutofDate);
            if (dtpContDate.Text.Trim().Length == 0) throw new ValidationException(RENVAREX.RENVAREXMessages.NotNullOnSave);
            return vStrValue;
        }
        /// <summary>
        /// From must not be after To. Moving From forward past an existing addition or discount
        /// row's date also fails with DateConflictingWithRecords, so existing rows always stay
        /// inside the range.
        /// </summary>
        public string dtpContDateFrom_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                throw new ValidationException(RENVAREX.RENVAREXMessages.FromDateGreaterToDate);
            if (dtpContDateFrom.Text.Trim().Length == 0) throw new ValidationException(RENVAREX.RENVAREXMessages.NotNullOnSave);

            //****
            foreach (var row in _obsLawFeesAdds)
            {
                if (ToolsShare.Nvl(row.Fee_Add_Disc_Date, 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0))
                    throw new ValidationException(RENVAREX.RENVAREXMessages.DateConflictingWithRecords);
            }
            foreach (var row in _obsLawFeesDiscs)
            {
                if (ToolsShare.Nvl(row.Fee_Add_Disc_Date, 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0))
                    throw new ValidationException(RENVAREX.RENVAREXMessages.DateConflictingWithRecords);
            }
            return vStrValue;
        }
        /// <summary>
        /// Mirror of the From check: To must not be before From, and no existing row may be dated
        /// after the new To date.
        /// </summary>
        public string dtpContDateTo_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateFrom.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                throw new ValidationException(RENVAREX.RENVAREXMessages.FromDateGreaterToDate);
            if (dtpContDateFrom.Text.Trim().Length == 0) throw new ValidationException(RENVAREX.RENVAREXMessages.NotNullOnSave);

            //****
            foreach (var row in _obsLawFeesAdds)
            {
                if (ToolsShare.Nvl(row.Fee_Add_Disc_Date, 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                    throw new ValidationException(RENVAREX.RENVAREXMessages.DateConflictingWithRecords);
            }
            foreach (var row in _obsLawFeesDiscs)
            {
                if (ToolsShare.Nvl(row.Fee_Add_Disc_Date, 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpContDateTo.Text), 0))
                    throw new ValidationException(RENVAREX.RENVAREXMessages.DateConflictingWithRecords);
            }
            return vStrValue;
        }
        private void dtpContDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checks the contract date against its rule as soon as the picker loses focus.
            dtpContDate.RaiseValidationErrorDtp();
        }
        private void dtpContDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Both pickers are checked again because each one's rule reads the other's value. When
            // From differs from the loaded header, the label switches to the Uncompleted text
            // (Arabic or English).
            dtpContDateFrom.RaiseValidationErrorDtp();
            dtpContDateTo.RaiseValidationErrorDtp();
            if (_LawContracts.Cont_Date_From != ToolsShare.Date_To_Char(dtpContDateFrom.Text))
            {
                lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            }
        }
        private void dtpContDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same cross-check as From. A change against the loaded header marks the contract
            // Uncompleted, and focus then moves to the tax combo if it is editable.
            dtpContDateFrom.RaiseValidationErrorDtp();
            dtpContDateTo.RaiseValidationErrorDtp();
            if (_LawContracts.Cont_Date_To != ToolsShare.Date_To_Char(dtpContDateTo.Text))
            {
                lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            }
            if (cmbLawComIdLawTax.IsEnabled) cmbLawComIdLawTax.Focus();
        }
        private void MyToolTips()
        {
            // Sets the tooltip text of each toolbar button and the voucher checkbox from
            // RENVAREXMessages.
            btnDelete.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.ToolTipBtnDelete);
            btnNew.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.btnNew);
            btnEdit.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.btnEdit);
            btnSave.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.btnSave);
            btnSearch.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.ToolTipBtnSearch);
            btnPrint.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.ToolTipBtnPrint);
            ckbPrintVoucher.SetValue(ToolTipService.ToolTipProperty, RENVAREX.RENVAREXMessages.ToolTipCkbPrintVoucher);
        }
        private void ClearAll()
        {
            // Resets every list, id, row index and input to the state of a new, unsaved contract.
            // Cont_Id 0 makes the next row add save the header first, and the row indexes of -1
            // make the next row save append.
            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedEntitiesInfo.Clear();
            _obsLawFeesAdds.Clear(); _obsLawFeesDiscs.Clear();
            _ObsLawFeesAddedDisc.Clear();
            _LawFeesAddedDisc.ClearFields();
            _LawContracts.ClearFields();
            _LawContracts.Cont_Id = 0; _AccId = 0;
            _FeeAddId = 0; _FeeDiscId = 0;
            _RowIndex1 = -1; _RowIndex2 = -1;
            _IsContPaid = false;
            // Contract, row and From dates default to now, while To is left blank for the user to
            // fill in.
            dtpContDate.SelectedDate = DateTime.Now;
            sp1dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
            sp2dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
            dtpContDateFrom.SelectedDate = DateTime.Now;
            dtpContDateTo.Text = "";
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            txtAccName.Text = ""; txtAccNum.Text = "";
            txtContAmount.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtContTax.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtContTotal.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeAddAmountSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeAddTaxSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeAddTotalSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscAmountSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscTaxSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscTotalSum.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp1txtFeeAddDiscAmount.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp1txtFeeAddDiscTax.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp1txtFeeAddDiscTotal.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscAmount.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscPercent.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscTax.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscTotal.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            // Combos go back to index 0, so the tax combo holds the lstLawCommons entry.
            cmbLawComIdContractType.SelectedIndex = 0;
            cmbLawComIdLawTax.SelectedIndex = 0;
            // Run on the now empty collections, this writes zero sums in the DigitFormat into
            // every total box.
            CalculateSums();
        }
        private void EnableFields(bool vIsEnable)
        {
            // true puts the page in edit mode and false in browse mode. Input controls follow
            // vIsEnable, and New, Edit, Delete, Search and Print take the opposite state, so only
            // one set is usable at a time.
            EnablePrivetFields(vIsEnable);
            dtpContDateFrom.IsEnabled = vIsEnable;
            dtpContDateTo.IsEnabled = vIsEnable;
            // The tax combo is editable only for contract type index 0, in edit mode, and for a
            // contract not found to be paid. Any other contract type keeps it disabled.
            cmbLawComIdLawTax.IsEnabled = cmbLawComIdContractType.SelectedIndex == 0 ? vIsEnable && !_IsContPaid : false;
            btnAddRow1.IsEnabled = vIsEnable;
            sp1dtpFeeAddDiscDate.IsEnabled = vIsEnable;
            sp1txtFeeAddDiscAmount.IsEnabled = vIsEnable;
            btnAddRow2.IsEnabled = vIsEnable;
            sp2dtpFeeAddDiscDate.IsEnabled = vIsEnable;
            sp2txtFeeAddDiscAmount.IsEnabled = vIsEnable;
            sp2txtFeeAddDiscPercent.IsEnabled = vIsEnable;

            btnSave.IsEnabled = vIsEnable;
            btnDelete.IsEnabled = !vIsEnable;
            btnNew.IsEnabled = !vIsEnable;
            btnEdit.IsEnabled = !vIsEnable;
            btnSearch.IsEnabled = !vIsEnable;
            btnPrint.IsEnabled = !vIsEnable;
        }
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Page is cleared and put in edit mode before the next contract number is requested.
            ClearAll();
            EnableFields(true);
            lock (this)
            {
                MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount += 1;
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.GetMaxNumContractsCompleted += new EventHandler<GetMaxNumContractsCompletedEventArgs>(GetMaxNumContractsContracts_Completed);
                // No UserState is passed, which marks this call for
                // GetMaxNumContractsContracts_Completed as a counted request from New that only
                // fills txtContNum.
                vLawServices.GetMaxNumContractsAsync();
            }
            cmbLawComIdContractType.Focus();
            // Until a row is saved, the Save button acts as Cancel: its image and text are swapped
            // below, and btnSave_Click checks this flag.
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREX.RENVAREXMessages.Cancel;
            cmbLawComIdContractType.Focus();
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            // In Cancel mode nothing is sent: the page leaves edit mode and the Save image and
            // text come back.
            if (_CancelWithNoRows == 1)
            {
                EnableFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREX.RENVAREXMessages.Save;
                return;
            }
            // Account and all three contract dates are checked, and any error shown in the summary
            // stops the save.
            txtAccNum.RaiseValidationError();
            dtpContDate.RaiseValidationErrorDtp(); dtpContDateFrom.RaiseValidationErrorDtp();
            dtpContDateTo.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors) return;
            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // Saving from the toolbar marks the header as saved (flag 1) before
            // GenerateContractEntity copies the fields. Later row changes then go through
            // SavedFlagContracts.
            _LawContracts.Cont_Saved_Flag = 1;
            GenerateContractEntity();
            svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
            vLawServices.SaveMContractsCompleted += new EventHandler<SaveMContractsCompletedEventArgs>(SaveMContracts_Completed);
            // UserState "SaveContracts" makes SaveMContracts_Completed only leave edit mode and
            // hide the indicator.
            vLawServices.SaveMContractsAsync(_LawContracts, _ObsLawFeesAddedDisc, "SaveContracts");
        }
        private void GetMaxNumContractsContracts_Completed(object sender, GetMaxNumContractsCompletedEventArgs e)
        {
            // This handler serves two callers. With no UserState it answers New and only fills the
            // number. With a UserState it answers SaveMContracts_Completed's -999 case and resends
            // that save.
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            // Only a request from New was counted; a request made for a save was not.
            if (vErrorMessage != "CONTINUE") { if (ToolsShare.Nvl(e.UserState, "") == "") { lock (this) _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            // Shown on screen in both cases, so after a resave the box shows the number actually
            // sent.
            txtContNum.Text = ToolsShare.Nvl(e.Result, "0");
            //for update and navigation,  work with e.UserState only
            if (ToolsShare.Nvl(e.UserState, "") != "")
            {
                // The new number goes into the header, and the save is sent again with the
                // original UserState so SaveMContracts_Completed resumes the same flow
                // (SaveContracts, SaveLawFeesAdded or SaveLawFeesDisc).
                _LawContracts.Cont_Num = e.Result;
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.SaveMContractsCompleted += new EventHandler<SaveMContractsCompletedEventArgs>(SaveMContracts_Completed);
                vLawServices.SaveMContractsAsync(_LawContracts, _ObsLawFeesAddedDisc, ToolsShare.Nvl(e.UserState, ""));
                return;
            }
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
        }
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Editing needs a loaded or saved contract, that is, a non-zero Cont_Id.
            if (ToolsShare.Nvl(_LawContracts.Cont_Id, 0) != 0)
            {
                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREX.RENVAREXMessages.NothingToEdit);
            }
            // Focus moves to From even when the message is shown.
            dtpContDateFrom.Focus();
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // A contract that was never saved has nothing to delete on the server.
            if (ToolsShare.Nvl(_LawContracts.Cont_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREX.RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // Two entries are sent: "ALL_D" keyed on Referance_Id for the detail rows of
                    // this contract, and "M" keyed on Cont_Id for the header. UserState "M" makes
                    // DeleteContracts_Completed clear the page.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo element = new DeletedEntityInfo();
                    element.EntityName = "ALL_D";
                    element.ColumnName = "Referance_Id";
                    element.ColumnData = ToolsShare.Nvl(_LawContracts.Cont_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(element);
                    DeletedEntityInfo element2 = new DeletedEntityInfo();
                    element2.EntityName = "M";
                    element2.ColumnName = "Cont_Id";
                    element2.ColumnData = ToolsShare.Nvl(_LawContracts.Cont_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(element2);
                    MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    vLawServices.DeleteContractsCompleted += new EventHandler<DeleteContractsCompletedEventArgs>(DeleteContracts_Completed);
                    vLawServices.DeleteContractsAsync(_obsDeletedEntitiesInfo, "M");
                }
            };
            messageBox.Show(RENVAREX.RENVAREXMessages.Alert, RENVAREX.RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);
        }
        private void EnablePrivetFields(bool vIsEnabled)
        {
            // Type, date and account fields are editable only when enabling and both grids are
            // empty. With one addition row, for example, the count is 1 and they stay locked, so
            // the header cannot change under saved rows.
            if ((_obsLawFeesAdds.Count == 0 && _obsLawFeesDiscs.Count == 0) & vIsEnabled)
            {
                cmbLawComIdContractType.IsEnabled = true;
                dtpContDate.IsEnabled = true;
                txtAccNum.IsEnabled = true; btnAccNumSearch.IsEnabled = true;
                txtAccName.IsEnabled = true; btnAccNameSearch.IsEnabled = true;
            }
            else
            {
                cmbLawComIdContractType.IsEnabled = false;
                dtpContDate.IsEnabled = false;
                txtAccNum.IsEnabled = false; btnAccNumSearch.IsEnabled = false;
                txtAccName.IsEnabled = false; btnAccNameSearch.IsEnabled = false;
            }
        }
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // CONT_ID and RowNo get zero width so they are carried in the result without being
            // shown. Number, date and customer name are the searchable columns.
            List<SearchColumnInfo> vDefaultCols = new List<SearchColumnInfo>
                                 {
                                 new SearchColumnInfo{ColNameA = "CONT_ID",ColWidth=0},
                                 new SearchColumnInfo{ ColNameA = "RowNo",ColWidth=0 } ,
                                 //-------------------------
                                 new SearchColumnInfo{ ColNameA = "CONT_NUM", ColNameE = "CONT_NUM" , ColHeaderA = "رقم العقد" ,ColHeaderE = "Cont num", ColWidth = 80 ,SearchMode = SearchMode.Text, IsSerchable = true},
                                 new SearchColumnInfo{ ColNameA = "CONT_DATE", ColNameE = "CONT_DATE" , ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120 , SearchMode = SearchMode.Date , IsSerchable = true },
                                 new SearchColumnInfo{ ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E" , ColHeaderA = "اسم العميل", ColHeaderE = "Customer name", ColWidth = 150 , SearchMode = SearchMode.Text , IsSerchable = true }
                                  };

            ChildWindow1 vChildWindow = new ChildWindow1();
            SearchLargeData vSearchLargeDataCustomers = null;
            // Searches the LAW_CONTRACTS_V view, returns CONT_ID as key and passes " THIS_YEAR "
            // as the last argument.
            vSearchLargeDataCustomers = new SearchLargeData("LAW_CONTRACTS_V", "ALL", "CONT_ID", vDefaultCols, " THIS_YEAR ");
            vSearchLargeDataCustomers.ChildWindowHosted = vChildWindow;
            vChildWindow.rootGrid.Children.Add(vSearchLargeDataCustomers);
            vChildWindow.Width = 600; vChildWindow.Height = 400;
            string vStrTitle = RENVAREX.RENVAREXMessages.PgContractsSearch;
            vChildWindow.Title = vStrTitle;
            vSearchLargeDataCustomers.Closed += new EventHandler(frmSearchOneColumn_ClosedContractsM);
            // The window is shown, and when only one row matches it closes with that row selected.
            vSearchLargeDataCustomers.ShowAndCloseIfOneRowFound();
        }
        private void frmSearchOneColumn_ClosedContractsM(object sender, EventArgs e)
        {
            SearchBasic vSearchBasic = sender as SearchBasic;
            // Only a confirmed selection loads anything; cancelling leaves the page as it was.
            if (vSearchBasic.DialogResult == true)
            {
                // After the clear, three loads run in parallel for the chosen CONT_ID: paid
                // status, header and detail rows. The counter goes up by 3, and the indicator
                // hides when the last of them returns.
                ClearAll();

                MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    vLawServices.GetPayIdContCompleted += new EventHandler<GetPayIdContCompletedEventArgs>(GetPayIdCont_Completed);
                    vLawServices.GetPayIdContAsync(ToolsShare.Nvl(vSearchBasic.ReValueDic["CONT_ID"], decimal.Zero));
                }

                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    vLawServices.GetMContractsCompleted += new EventHandler<GetMContractsCompletedEventArgs>(GetMContracts_Completed);
                    vLawServices.GetMContractsAsync(ToolsShare.Nvl(vSearchBasic.ReValueDic["CONT_ID"], decimal.Zero));
                }

                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    vLawServices.GetAllDContractsCompleted += new EventHandler<GetAllDContractsCompletedEventArgs>(GetAllDContracts_Completed);
                    vLawServices.GetAllDContractsAsync(ToolsShare.Nvl(vSearchBasic.ReValueDic["CONT_ID"], decimal.Zero));
                }
            }
        }
        private void GetPayIdCont_Completed(object sender, GetPayIdContCompletedEventArgs e)
        {
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            // Only a non-zero result sets the paid flag. ClearAll has already set it back to
            // false, so a zero result leaves the contract unpaid.
            if (ToolsShare.Nvl(e.Result, 0) != 0)
                _IsContPaid = true;
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
        }
        private void GetMContracts_Completed(object sender, GetMContractsCompletedEventArgs e)
        {
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            // The server's header object replaces the local one, so later comparisons (From, To,
            // tax) are made against the values that were loaded.
            _LawContracts = e.Result;
            // Selecting by value raises the combos' SelectionChanged handlers. Setting the tax
            // combo makes cmbLawComIdLawTax_SelectionChanged recalculate row taxes unless
            // _IsContPaid is already true.
            cmbLawComIdContractType.SelectedValue = ToolsShare.Nvl(_LawContracts.Law_Com_Id_Contract_Type, decimal.Zero);
            txtContNum.Text = ToolsShare.Nvl(_LawContracts.Cont_Num, "");
            dtpContDate.Text = Tools.Char_To_Date(_LawContracts.Cont_Date);
            _AccId = _LawContracts.Acc_Id;
            txtAccNum.Text = ToolsShare.Nvl(_LawContracts.AccAccounts.Acc_Num, "");
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawContracts.AccAccounts.Acc_Name_A, "") : txtAccName.Text = ToolsShare.Nvl(_LawContracts.AccAccounts.Acc_Name_E, "");
            dtpContDateFrom.Text = Tools.Char_To_Date(_LawContracts.Cont_Date_From);
            dtpContDateTo.Text = Tools.Char_To_Date(_LawContracts.Cont_Date_To);
            cmbLawComIdLawTax.SelectedValue = ToolsShare.Nvl(_LawContracts.Law_Com_Id_Law_Tax, decimal.Zero);
            txtContAmount.Text = ToolsShare.Nvl(_LawContracts.Cont_Amount, "");
            txtContTax.Text = ToolsShare.Nvl(_LawContracts.Cont_Tax, "");
            txtContTotal.Text = ToolsShare.Nvl(_LawContracts.Cont_Total, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            // The label shows the completed text for saved flag 1 and the uncompleted text
            // otherwise, in Arabic or English.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawContracts.Cont_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل" : ToolsShare.Nvl(_LawContracts.Cont_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";
            // A loaded contract is not in New mode, so the Save button goes back to Save.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREX.RENVAREXMessages.Save;
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
        }
        private void GetAllDContracts_Completed(object sender, GetAllDContractsCompletedEventArgs e)
        {
            // Only the first returned row is checked for an error entity.
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vErrorMessage != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            if (e.Result != null && e.Result.Count != 0)
            {
                foreach (var row in e.Result)
                {
                    // Rows are split by type (1 to additions, 2 to discounts); rows of any other
                    // type are left out of both grids.
                    if (row.Fee_Add_Disc_Type == 1)
                    {
                        _obsLawFeesAdds.Add(row);
                    }
                    else if (row.Fee_Add_Disc_Type == 2)
                    {
                        _obsLawFeesDiscs.Add(row);
                    }
                }
            }
            // Totals are rebuilt from the loaded rows and are not taken from the header's stored
            // amounts.
            CalculateSums();
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false;
            }
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Row buttons only work in edit mode, which is when btnEdit is disabled.
            if (btnEdit.IsEnabled) return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    // The selected row's index is read only after the user confirms; with no
                    // selection the handler returns before the busy indicator is shown.
                    _RowIndex1 = ToolsShare.Nvl((dg1.SelectedIndex).ToString(), 0);
                    if (_RowIndex1 == -1) return;
                    int vRowIndex = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo element = new DeletedEntityInfo();
                    element.EntityName = "D";
                    element.ColumnName = "Fee_Add_Disc_Id";
                    // The server delete is keyed by the row's Fee_Add_Disc_Id.
                    element.ColumnData = ToolsShare.Nvl(_obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(element);
                    MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    // For a header flagged saved, the flag is reset first, and
                    // SavedFlagContracts_Completed sends the delete. Otherwise the delete goes out
                    // directly. Both paths end in DeleteContracts_Completed with UserState
                    // "DELETE_ADDED".
                    if (_LawContracts.Cont_Saved_Flag == 1)
                    {
                        vLawServices.SavedFlagContractsCompleted += new EventHandler<SavedFlagContractsCompletedEventArgs>(SavedFlagContracts_Completed);
                        vLawServices.SavedFlagContractsAsync(_LawContracts.Cont_Id, 0, "DELETE_ADDED");
                    }
                    else
                    {
                        vLawServices.DeleteContractsCompleted += new EventHandler<DeleteContractsCompletedEventArgs>(DeleteContracts_Completed);
                        vLawServices.DeleteContractsAsync(_obsDeletedEntitiesInfo, "DELETE_ADDED");
                    }

                }
            };
            messageBox.Show(RENVAREX.RENVAREXMessages.Alert, RENVAREX.RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);
        }
        private void DeleteContracts_Completed(object sender, DeleteContractsCompletedEventArgs e)
        {
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE")
            {
                // On failure both stored row indexes are cleared so the next row save appends
                // instead of replacing.
                _RowIndex1 = -1; _RowIndex2 = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            int vRowIndex;
            switch (ToolsShare.Nvl(e.UserState, "").ToUpper())
            {
                // The row is removed at the index saved before the call. The header fields are
                // unlocked again if both grids are now empty, and the totals are recomputed.
                case "DELETE_ADDED":
                    vRowIndex = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsLawFeesAdds.RemoveAt(vRowIndex);
                    dg1.ItemsSource = _obsLawFeesAdds;
                    _RowIndex1 = -1;
                    EnablePrivetFields(true);
                    CalculateSums();
                    break;
                case "DELETE_DISC":
                    vRowIndex = ToolsShare.Nvl(_RowIndex2, 0);
                    _obsLawFeesDiscs.RemoveAt(vRowIndex);
                    dg2.ItemsSource = _obsLawFeesDiscs;
                    _RowIndex2 = -1;
                    EnablePrivetFields(true);
                    CalculateSums();
                    break;
                // After a whole contract delete the page is cleared and returned to browse mode.
                case "M":
                    ClearAll();
                    EnableFields(false);
                    break;
            }
            MybusyIndicator.IsBusy = false;

        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the selected addition into the sp1 panel. Keeping its id and index makes SaveD
            // send the existing id, and makes SaveDContracts_Completed replace the row at that
            // index.
            if (btnEdit.IsEnabled) return;
            _RowIndex1 = ToolsShare.Nvl((dg1.SelectedIndex).ToString(), 0); if (_RowIndex1 == -1) return;
            int vRowIndex = ToolsShare.Nvl(_RowIndex1, 0);
            _FeeAddId = _obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Id;
            sp1dtpFeeAddDiscDate.Text = Tools.Char_To_Date(_obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Date);
            sp1txtFeeAddDiscAmount.Text = ToolsShare.Nvl(_obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Amount, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp1txtFeeAddDiscTax.Text = ToolsShare.Nvl(_obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Tax, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp1txtFeeAddDiscTotal.Text = ToolsShare.Nvl(_obsLawFeesAdds[vRowIndex].Fee_Add_Disc_Total, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            // The add button's text changes to Edit to show the panel is now changing an existing
            // row.
            txbAddRow1.Text = RENVAREX.RENVAREXMessages.Edit;
            sp1dtpFeeAddDiscDate.Focus();
        }
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Discount counterpart of dg1btnDelDGRow_Click. The index is kept in _RowIndex2 and
            // the UserState is "DELETE_DISC".
            if (btnEdit.IsEnabled) return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex2 = ToolsShare.Nvl((dg2.SelectedIndex).ToString(), 0);
                    if (_RowIndex2 == -1) return;
                    int vRowIndex = ToolsShare.Nvl(_RowIndex2, 0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo element = new DeletedEntityInfo();
                    element.EntityName = "D";
                    element.ColumnName = "Fee_Add_Disc_Id";
                    element.ColumnData = ToolsShare.Nvl(_obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(element);
                    MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    if (_LawContracts.Cont_Saved_Flag == 1)
                    {
                        vLawServices.SavedFlagContractsCompleted += new EventHandler<SavedFlagContractsCompletedEventArgs>(SavedFlagContracts_Completed);
                        vLawServices.SavedFlagContractsAsync(_LawContracts.Cont_Id, 0, "DELETE_DISC");
                    }
                    else
                    {
                        vLawServices.DeleteContractsCompleted += new EventHandler<DeleteContractsCompletedEventArgs>(DeleteContracts_Completed);
                        vLawServices.DeleteContractsAsync(_obsDeletedEntitiesInfo, "DELETE_DISC");
                    }
                }
            };
            messageBox.Show(RENVAREX.RENVAREXMessages.Alert, RENVAREX.RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNoCancel);
        }
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Discount counterpart of dg1btnEditDGRow_Click, working on _RowIndex2, _FeeDiscId and
            // the sp2 panel.
            if (btnEdit.IsEnabled) return;
            _RowIndex2 = ToolsShare.Nvl((dg2.SelectedIndex).ToString(), 0); if (_RowIndex2 == -1) return;
            int vRowIndex = ToolsShare.Nvl(_RowIndex2, 0);
            _FeeDiscId = _obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Id;
            sp2dtpFeeAddDiscDate.Text = Tools.Char_To_Date(_obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Date);
            sp2txtFeeAddDiscAmount.Text = ToolsShare.Nvl(_obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Amount, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscTax.Text = ToolsShare.Nvl(_obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Tax, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscTotal.Text = ToolsShare.Nvl(_obsLawFeesDiscs[vRowIndex].Fee_Add_Disc_Total, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            // The percent is worked out again from the contract amount, for example amount 50
            // against a contract amount of 1000 gives 50 × 100 / 1000 = 5.
            sp2txtFeeAddDiscPercent.Text = (
                ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) * 100 /
                    ToolsShare.Nvl(txtContAmount.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txbAddRow2.Text = RENVAREX.RENVAREXMessages.Edit;
            sp2dtpFeeAddDiscDate.Focus();
        }
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            // Header fields and the addition panel are checked together, because a first row may
            // also have to save the header.
            validationSummary.Errors.Clear();
            txtAccNum.RaiseValidationError();
            dtpContDate.RaiseValidationErrorDtp(); dtpContDateFrom.RaiseValidationErrorDtp();
            dtpContDateTo.RaiseValidationErrorDtp();
            sp1dtpFeeAddDiscDate.RaiseValidationErrorDtp(); sp1txtFeeAddDiscAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            // An amount of zero makes the click do nothing.
            if (ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0) == 0.0) return;

            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // For an unsaved contract the header is saved first with flag 0. UserState
            // "SaveLawFeesAdded" then makes SaveMContracts_Completed call SaveD("ADDED") once
            // Cont_Id is known.
            if (ToolsShare.Nvl(_LawContracts.Cont_Id, 0) == 0)
            {
                _ObsLawFeesAddedDisc.Clear();
                _LawContracts.Cont_Saved_Flag = 0;
                GenerateContractEntity();
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.SaveMContractsCompleted += new EventHandler<SaveMContractsCompletedEventArgs>(SaveMContracts_Completed);
                vLawServices.SaveMContractsAsync(_LawContracts, _ObsLawFeesAddedDisc, "SaveLawFeesAdded");
                return;
            }
            SaveD("ADDED");
        }
        private void SaveMContracts_Completed(object sender, SaveMContractsCompletedEventArgs e)
        {
            // -999 is the result value that sends this handler to ask for a new contract number.
            int intMarker = -999;
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vErrorMessage); return; }
            //for update and navigation,  work with e.UserState only
            if (e.Result == decimal.Parse(intMarker.ToString()))
            {
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.GetMaxNumContractsCompleted += new EventHandler<GetMaxNumContractsCompletedEventArgs>(GetMaxNumContractsContracts_Completed);
                vLawServices.GetMaxNumContractsAsync(ToolsShare.Nvl(e.UserState, ""));
                return;
            }
            // The returned id becomes Cont_Id, so rows saved next are linked to it through
            // Referance_Id.
            _LawContracts.Cont_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
            // The UserState set by the caller decides what happens next: save the pending
            // addition, save the pending discount, or finish a toolbar save.
            switch ((String)e.UserState)
            {
                case "SaveLawFeesAdded":
                    SaveD("ADDED");
                    break;
                case "SaveLawFeesDisc":
                    SaveD("DISC");
                    break;
                case "SaveContracts":
                    EnableFields(false);
                    MybusyIndicator.IsBusy = false;
                    break;
            }
            // The label follows the flag the caller set: 1 for a toolbar save, 0 for a save
            // started by a row button.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawContracts.Cont_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل" : ToolsShare.Nvl(_LawContracts.Cont_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";
        }
        private void GenerateContractEntity()
        {
            // Copies the on-screen header into _LawContracts. Amount, tax and total come from the
            // boxes CalculateSums fills, so they reflect the rows currently loaded.
            if (_LawContracts == null) { _LawContracts = new LawContracts(); }
            // Combo ids are read through a cast of SelectedItem to ListOfCombo.
            _LawContracts.Law_Com_Id_Contract_Type = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdContractType.SelectedItem).Id, decimal.Zero);
            _LawContracts.Acc_Id = _AccId;
            _LawContracts.Law_Com_Id_Law_Tax = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdLawTax.SelectedItem).Id, decimal.Zero);
            _LawContracts.Cont_Num = ToolsShare.Nvl(txtContNum.Text, 0);
            _LawContracts.Cont_Date = ToolsShare.Date_To_Char(dtpContDate.Text);
            _LawContracts.Cont_Date_From = ToolsShare.Date_To_Char(dtpContDateFrom.Text);
            _LawContracts.Cont_Date_To = ToolsShare.Date_To_Char(dtpContDateTo.Text);
            _LawContracts.Cont_Amount = ToolsShare.Nvl(txtContAmount.Text, 0);
            _LawContracts.Cont_Tax = ToolsShare.Nvl(txtContTax.Text, 0);
            _LawContracts.Cont_Total = ToolsShare.Nvl(txtContTotal.Text, 0);
        }
        /// <summary>
        /// Builds a new detail row from the sp1 (ADDED) or sp2 (DISC) panel. A new row carries id
        /// 0, and an edited row carries the id stored by the grid's edit button.
        /// </summary>
        private void SaveD(string vFeeAddDiscType)
        {
            //---------------------------------------
            switch (ToolsShare.Nvl(vFeeAddDiscType, "").ToUpper())
            {
                case "ADDED":
                    _LawFeesAddedDisc = new LawFeesAddedDisc();
                    _LawFeesAddedDisc.Fee_Add_Disc_Id = ToolsShare.Nvl(_FeeAddId, decimal.Zero);
                    _LawFeesAddedDisc.Referance_Id = ToolsShare.Nvl(_LawContracts.Cont_Id, decimal.Zero);
                    // Number equals the current row count: with two additions already present, the
                    // next one gets 2.
                    _LawFeesAddedDisc.Fee_Add_Disc_Num = _obsLawFeesAdds.Count;
                    _LawFeesAddedDisc.Fee_Add_Disc_Date = ToolsShare.Date_To_Char(sp1dtpFeeAddDiscDate.Text);
                    _LawFeesAddedDisc.Fee_Add_Disc_Amount = ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Tax = ToolsShare.Nvl(sp1txtFeeAddDiscTax.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Total = ToolsShare.Nvl(sp1txtFeeAddDiscTotal.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Type = 1;
                    break;
                case "DISC":
                    _LawFeesAddedDisc = new LawFeesAddedDisc();
                    _LawFeesAddedDisc.Fee_Add_Disc_Id = ToolsShare.Nvl(_FeeDiscId, decimal.Zero);
                    _LawFeesAddedDisc.Referance_Id = ToolsShare.Nvl(_LawContracts.Cont_Id, decimal.Zero);
                    _LawFeesAddedDisc.Fee_Add_Disc_Num = _obsLawFeesDiscs.Count;
                    _LawFeesAddedDisc.Fee_Add_Disc_Date = ToolsShare.Date_To_Char(sp2dtpFeeAddDiscDate.Text);
                    _LawFeesAddedDisc.Fee_Add_Disc_Amount = ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Tax = ToolsShare.Nvl(sp2txtFeeAddDiscTax.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Total = ToolsShare.Nvl(sp2txtFeeAddDiscTotal.Text, 0.0);
                    _LawFeesAddedDisc.Fee_Add_Disc_Type = 2;
                    break;
            }
            svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
            // A header flagged saved is reset to 0 first. SavedFlagContracts_Completed then sends
            // this same _LawFeesAddedDisc with the same type, so both paths end in
            // SaveDContracts_Completed.
            if (_LawContracts.Cont_Saved_Flag == 1)
            {
                vLawServices.SavedFlagContractsCompleted += new EventHandler<SavedFlagContractsCompletedEventArgs>(SavedFlagContracts_Completed);
                vLawServices.SavedFlagContractsAsync(_LawContracts.Cont_Id, 0, vFeeAddDiscType);
            }
            else
            {
                vLawServices.SaveDContractsCompleted += new EventHandler<SaveDContractsCompletedEventArgs>(SaveDContracts_Completed);
                vLawServices.SaveDContractsAsync(_LawFeesAddedDisc, vFeeAddDiscType);
            }
        }
        private void SaveDContracts_Completed(object sender, SaveDContractsCompletedEventArgs e)
        {
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // The id returned by the server is written onto the same object SaveD built.
            // Referance_Id_Type is set to 1 on the local copy only.
            _LawFeesAddedDisc.Fee_Add_Disc_Id = e.Result;
            _LawFeesAddedDisc.Referance_Id_Type = 1;
            switch ((String)e.UserState)
            {
                case "ADDED":
                    if (_obsLawFeesAdds == null)
                    {
                        _obsLawFeesAdds = new ObservableCollection<LawFeesAddedDisc>();
                    }
                    // Index -1 appends a new row; any other value replaces the row picked by the
                    // edit button.
                    if (_RowIndex1 == -1)
                    {
                        _obsLawFeesAdds.Add(_LawFeesAddedDisc);
                    }
                    else
                    {
                        _obsLawFeesAdds[_RowIndex1] = _LawFeesAddedDisc;
                    }
                    dg1.ItemsSource = _obsLawFeesAdds;
                    // Clearing the panel also resets _FeeAddId and the row index, so the next add
                    // creates a new row.
                    ClearStackPanelFields("sp1");
                    _FeeAddId = 0;
                    _RowIndex1 = -1;
                    txbAddRow1.Text = RENVAREX.RENVAREXMessages.btnAddRow;
                    break;
                case "DISC":
                    if (_obsLawFeesDiscs == null)
                    {
                        _obsLawFeesDiscs = new ObservableCollection<LawFeesAddedDisc>();
                    }
                    if (_RowIndex2 == -1)
                    {
                        _obsLawFeesDiscs.Add(_LawFeesAddedDisc);
                    }
                    else
                    {
                        _obsLawFeesDiscs[_RowIndex2] = _LawFeesAddedDisc;
                    }
                    dg2.ItemsSource = _obsLawFeesDiscs;
                    ClearStackPanelFields("sp2");
                    _FeeDiscId = 0;
                    _RowIndex2 = -1;
                    txbAddRow2.Text = RENVAREX.RENVAREXMessages.btnAddRow;
                    break;
            }
            // Once any row exists, the Cancel function of the Save button is turned off and it
            // goes back to Save.
            if (_obsLawFeesAdds.Count > 0 || _obsLawFeesDiscs.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREX.RENVAREXMessages.Save;
            }
            // Run after the grid change, so the header fields lock as soon as the first row
            // appears, and the totals include the row just saved.
            EnablePrivetFields(true);
            CalculateSums();
            MybusyIndicator.IsBusy = false;
        }
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            // Drops the addition panel's input and edit state; rows already saved are not touched.
            ClearStackPanelFields("sp1");
            txbAddRow1.Text = RENVAREX.RENVAREXMessages.btnAddRow;
        }
        private void ClearStackPanelFields(string vStackPanelName)
        {
            // Resets one panel to today's date and zero amounts, and clears its edit id and row
            // index so the panel goes back to adding new rows.
            switch (ToolsShare.Nvl(vStackPanelName, ""))
            {
                case "sp1":
                    sp1dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
                    sp1txtFeeAddDiscAmount.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    sp1txtFeeAddDiscTax.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    sp1txtFeeAddDiscTotal.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    _FeeAddId = 0; _RowIndex1 = -1;
                    break;
                case "sp2":
                    sp2dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
                    sp2txtFeeAddDiscAmount.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    sp2txtFeeAddDiscPercent.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    sp2txtFeeAddDiscTax.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    sp2txtFeeAddDiscTotal.Text = 0.ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                    _FeeDiscId = 0; _RowIndex2 = -1;
                    break;

            }
        }
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtAccNum.RaiseValidationError();
            dtpContDate.RaiseValidationErrorDtp(); dtpContDateFrom.RaiseValidationErrorDtp();
            dtpContDateTo.RaiseValidationErrorDtp();
            // Header fields and the discount panel are checked before anything is sent.
            sp2dtpFeeAddDiscDate.RaiseValidationErrorDtp(); sp2txtFeeAddDiscAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            // Only an empty amount box stops here.
            if (sp2txtFeeAddDiscAmount.Text.Length == 0) return;

            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // Same header-first path as btnAddRow1_Click; UserState "SaveLawFeesDisc" leads to
            // SaveD("DISC").
            if (ToolsShare.Nvl(_LawContracts.Cont_Id, 0) == 0)
            {
                _ObsLawFeesAddedDisc.Clear();
                _LawContracts.Cont_Saved_Flag = 0;
                GenerateContractEntity();
                svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                vLawServices.SaveMContractsCompleted += new EventHandler<SaveMContractsCompletedEventArgs>(SaveMContracts_Completed);
                vLawServices.SaveMContractsAsync(_LawContracts, _ObsLawFeesAddedDisc, "SaveLawFeesDisc");
                return;
            }
            SaveD("DISC");
        }
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            // Drops the discount panel's input and edit state.
            ClearStackPanelFields("sp2");
            txbAddRow2.Text = RENVAREX.RENVAREXMessages.btnAddRow;
        }
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A lookup runs only when the number passes validation and was edited since the last
            // lookup.
            txtAccNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The name box starts a lookup only when the shared flag shows an edit.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            // Search buttons pass true, so the window opens without a prefilled search value.
            SearchAcc(true, "Num");
        }
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // ACC_ID is carried with zero width. Depending on vType, either the number column or
            // the name column is searchable and gets the focus.
            List<SearchColumnInfo> vDefaultCols = new List<SearchColumnInfo>
                                 {
                                 new SearchColumnInfo{ColNameA = "ACC_ID",ColWidth=0},
                                 new SearchColumnInfo{ ColNameA = "RowNo",ColWidth=20 } ,
                                 //-------------------------
                                  };
            if (vType.ToUpper() == "Num".ToUpper())
            {
                vDefaultCols.Add(new SearchColumnInfo{ ColNameA = "ACC_NUM", ColHeaderA = "الرقم",ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true ,IsFocused = true});
                vDefaultCols.Add(new SearchColumnInfo{ ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E" , ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                vDefaultCols.Add(new SearchColumnInfo{ ColNameA = "ACC_NUM", ColHeaderA = "الرقم",ColHeaderE = "Number", ColWidth = 100});
                vDefaultCols.Add(new SearchColumnInfo{ ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E" , ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 vFloatingWindow = new FloatingWindow1();
            SearchLargeData vSearchLargeDataCustomers = null;
            // Searches ACC_SUB and returns ACC_ID as key.
            vSearchLargeDataCustomers = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vDefaultCols, "");
            // A lookup started from a box seeds the search with that box's text. If only one
            // account matches, ShowAndCloseIfOneRowFound closes right away with it.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    vSearchLargeDataCustomers.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    vSearchLargeDataCustomers.SearchValue = txtAccName.Text;
                }
            }
            // After the window closes, focus goes to the From date, the next field in the header.
            vSearchLargeDataCustomers.FocusedControlAfterClosed = dtpContDateFrom;
            vSearchLargeDataCustomers.FloatingWindowHosted = vFloatingWindow;
            vFloatingWindow.rootGrid.Children.Add(vSearchLargeDataCustomers);
            vFloatingWindow.Width = 400;
            vFloatingWindow.Height = 400;
            FloatingWinHst.Add(vFloatingWindow);
            string vStrTitle = RENVAREX.RENVAREXMessages.PgAccSearch;
            vFloatingWindow.Title = vStrTitle;
            vSearchLargeDataCustomers.Closed += new EventHandler(frmSearchOneColumn_Closed);
            vSearchLargeDataCustomers.ShowAndCloseIfOneRowFound();
        }
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vSearchBasic = sender as SearchBasic;
            // A confirmed choice fills the id, number and the name in the current language.
            if (vSearchBasic.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(vSearchBasic.ReValueDic["ACC_ID"], decimal.Zero);
                txtAccNum.Text = ToolsShare.Nvl(vSearchBasic.ReValueDic["ACC_NUM"], "");
                txtAccName.Text =
                    _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vSearchBasic.ReValueDic["ACC_NAME_A"], "") : ToolsShare.Nvl(vSearchBasic.ReValueDic["ACC_NAME_E"], "");
            }
            else
            {
                // Closing without a choice clears the account id and both boxes, including an
                // account chosen earlier.
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }
        private void cmbLawComIdContractType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {//When (cmbLawComIdContractType) select changed result from FillComboes_Completed (_FirstTime == 1):
            // Contract type index 0 unlocks the tax combo. Any other type forces the tax to index
            // 0, the common entry, and locks it.
            if (_FirstTime == 1)
            {
                if (cmbLawComIdContractType.SelectedIndex == 0)
                {
                    cmbLawComIdLawTax.IsEnabled = true;
                }
                else
                {
                    cmbLawComIdLawTax.SelectedIndex = 0;
                    cmbLawComIdLawTax.IsEnabled = false;
                }
            }
        }
        private void CalculateSums()
        {
            // Sums each grid's amount, tax and total, then subtracts discounts from additions. For
            // example, additions of 1000/50/1050 and discounts of 100/5/105 give a contract amount
            // of 900, tax of 45 and total of 945.
            double vSum = 0, vTaxSum = 0, vTotalSum = 0;
            double vFeeAddTotalSum = 0, vFeeAddTaxSum = 0, vFeeAddSum = 0;
            double vDiscTaxSum = 0, vDiscSum = 0, vDiscTotalSum = 0;
            foreach (LawFeesAddedDisc row in _obsLawFeesAdds)
            {
                vFeeAddSum += ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0);
                vFeeAddTaxSum += ToolsShare.Nvl(row.Fee_Add_Disc_Tax, 0.0);
                vFeeAddTotalSum += ToolsShare.Nvl(row.Fee_Add_Disc_Total, 0.0);
            }
            foreach (LawFeesAddedDisc row in _obsLawFeesDiscs)
            {
                vDiscSum += ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0);
                vDiscTaxSum += ToolsShare.Nvl(row.Fee_Add_Disc_Tax, 0.0);
                vDiscTotalSum += ToolsShare.Nvl(row.Fee_Add_Disc_Total, 0.0);
            }
            vSum = vFeeAddSum - vDiscSum;
            vTaxSum = vFeeAddTaxSum - vDiscTaxSum;
            vTotalSum = vFeeAddTotalSum - vDiscTotalSum;
            txtContAmount.Text = ToolsShare.Nvl(vSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtContTax.Text = ToolsShare.Nvl(vTaxSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtContTotal.Text = ToolsShare.Nvl(vTotalSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);

            // Per-grid sums are shown as well as the net contract values.
            txtFeeAddAmountSum.Text = ToolsShare.Nvl(vFeeAddSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeAddTaxSum.Text = ToolsShare.Nvl(vFeeAddTaxSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeAddTotalSum.Text = ToolsShare.Nvl(vFeeAddTotalSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscAmountSum.Text = ToolsShare.Nvl(vDiscSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscTaxSum.Text = ToolsShare.Nvl(vDiscTaxSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            txtFeeDiscTotalSum.Text = ToolsShare.Nvl(vDiscTotalSum, 0.0).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
        }
        private void sp1txtFeeAddDiscAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtFeeAddDiscAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            // The tax rate is the Law_Com_Value entry of the selected tax item. For example,
            // amount 200 at rate 15 gives tax 200 × 15 / 100 = 30 and total 230.
            double vFeeAddDiscTax = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdLawTax.SelectedItem).Other["Law_Com_Value"], 0.0);
            sp1txtFeeAddDiscTax.Text = (ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            // The total is added up from the formatted tax text, so it uses the tax after
            // DigitFormat rounding.
            sp1txtFeeAddDiscTotal.Text = (ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0) + ToolsShare.Nvl(sp1txtFeeAddDiscTax.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
        }
        private void sp2txtFeeAddDiscAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp2txtFeeAddDiscAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            // Typing an amount updates the percent from it.
            CalculateDisc("Amount");
        }
        private void sp2txtFeeAddDiscPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            sp2txtFeeAddDiscPercent.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;
            // Typing a percent updates the amount from it.
            CalculateDisc("Percent");
        }
        private void CalculateDisc(string vAmountOrPercent)
        {
            // Same tax rate source as the addition panel.
            double vFeeAddDiscTax = ToolsShare.Nvl(
                ((ListOfCombo)cmbLawComIdLawTax.SelectedItem).Other["Law_Com_Value"], 0.0);

            // Percent mode works out the amount from the net contract amount, for example 10
            // percent of 900 gives 90. Amount mode goes the other way: 90 against 900 gives 10.
            if (ToolsShare.Nvl(vAmountOrPercent, "") == "Percent")
            {
                sp2txtFeeAddDiscAmount.Text = (
                    ToolsShare.Nvl(sp2txtFeeAddDiscPercent.Text, 0.0) *
                        ToolsShare.Nvl(txtContAmount.Text, 0.0) / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            }
            else if (ToolsShare.Nvl(vAmountOrPercent, "") == "Amount")
            {
                sp2txtFeeAddDiscPercent.Text =
                    (ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) * 100 /
                        ToolsShare.Nvl(txtContAmount.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            }
            // Tax and total are then worked out from whichever amount is now in the box.
            sp2txtFeeAddDiscTax.Text = (ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
            sp2txtFeeAddDiscTotal.Text = (ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) + ToolsShare.Nvl(sp2txtFeeAddDiscTax.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
        }
        private void cmbLawComIdLawTax_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // For a contract found to be paid, the tax rate change is not applied to any amount.
            if (!_IsContPaid)
            {//if contract is paid => can't change tax value
                // Both panels and every row already in the grids get their tax and total
                // recalculated at the new rate. Each value passes through DigitFormat text and
                // back, so stored rows keep the rounded figure.
                double vFeeAddDiscTax = ToolsShare.Nvl(((ListOfCombo)cmbLawComIdLawTax.SelectedItem).Other["Law_Com_Value"], 0.0);
                sp1txtFeeAddDiscTax.Text = (ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                sp1txtFeeAddDiscTotal.Text = (ToolsShare.Nvl(sp1txtFeeAddDiscAmount.Text, 0.0) + ToolsShare.Nvl(sp1txtFeeAddDiscTax.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                sp2txtFeeAddDiscTax.Text = (ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                sp2txtFeeAddDiscTotal.Text = (ToolsShare.Nvl(sp2txtFeeAddDiscAmount.Text, 0.0) + ToolsShare.Nvl(sp2txtFeeAddDiscTax.Text, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat);
                foreach (LawFeesAddedDisc row in _obsLawFeesAdds)
                {
                    row.Fee_Add_Disc_Tax = ToolsShare.Nvl((ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat), 0.0);
                    row.Fee_Add_Disc_Total = ToolsShare.Nvl((ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0) + ToolsShare.Nvl(row.Fee_Add_Disc_Tax, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat), 0.0);
                }
                foreach (LawFeesAddedDisc row in _obsLawFeesDiscs)
                {
                    row.Fee_Add_Disc_Tax = ToolsShare.Nvl((ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0) * vFeeAddDiscTax / 100).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat), 0.0);
                    row.Fee_Add_Disc_Total = ToolsShare.Nvl((ToolsShare.Nvl(row.Fee_Add_Disc_Amount, 0.0) + ToolsShare.Nvl(row.Fee_Add_Disc_Tax, 0.0)).ToString(RENVAREX.Silverlight.CommonValues.DigitFormat), 0.0);
                }
                // Totals are rebuilt from the changed rows, and the contract is marked Uncompleted
                // if the new tax id differs from the loaded header.
                CalculateSums();
                if ((_LawContracts.Law_Com_Id_Law_Tax != ToolsShare.Nvl(((ListOfCombo)cmbLawComIdLawTax.SelectedItem).Id, decimal.Zero)))
                {
                    lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
                }
            }
        }
        private void LawTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            // On the first focus the tab's layout is updated and the discount date is set to
            // today; the flag keeps this from running again.
            if (_IsUpdatedTab2 == 0)
            {
                LawTab2.UpdateLayout();
                sp2dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
                _IsUpdatedTab2 = 1;
            }
        }
        private void SavedFlagContracts_Completed(object sender, SavedFlagContractsCompletedEventArgs e)
        {
            // Runs after the header's saved flag is reset to 0 and then sends the pending change.
            // ADDED or DISC sends the stored detail row, and DELETE_ADDED or DELETE_DISC sends the
            // stored delete list.
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // The label drops to the Uncompleted text before the pending call goes out.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";
            svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
            if (ToolsShare.Nvl(e.UserState, "") == "ADDED" ||
                ToolsShare.Nvl(e.UserState, "") == "DISC")
            {
                vLawServices.SaveDContractsCompleted += new EventHandler<SaveDContractsCompletedEventArgs>(SaveDContracts_Completed);
                vLawServices.SaveDContractsAsync(_LawFeesAddedDisc, ToolsShare.Nvl(e.UserState, ""));
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "DELETE_ADDED" ||
                ToolsShare.Nvl(e.UserState, "") == "DELETE_DISC")
            {
                vLawServices.DeleteContractsCompleted += new EventHandler<DeleteContractsCompletedEventArgs>(DeleteContracts_Completed);
                vLawServices.DeleteContractsAsync(_obsDeletedEntitiesInfo, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                // Any other UserState has nothing left to send, so the indicator is hidden.
                MybusyIndicator.IsBusy = false;
            }
        }
        private void TabOrder()
        {
            // Registers controls in their keyboard order. Some controls are listed a second time
            // with a tag ("#1", "#2", "#3"), and the panel widths are taken from ScrollWidth once
            // all controls are registered.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbLawComIdContractType, "");
            tabOrder.ControlLstAdd(dtpContDate, "");
            tabOrder.ControlLstAdd(btnChartOfAccounts, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(btnAccNumSearch, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(dtpContDateFrom, "");
            tabOrder.ControlLstAdd(dtpContDateTo, "");
            tabOrder.ControlLstAdd(sp1dtpFeeAddDiscDate, "");
            tabOrder.ControlLstAdd(sp1txtFeeAddDiscAmount, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(sp1dtpFeeAddDiscDate, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(sp2dtpFeeAddDiscDate, "");
            tabOrder.ControlLstAdd(sp2txtFeeAddDiscAmount, "");
            tabOrder.ControlLstAdd(sp2txtFeeAddDiscPercent, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2dtpFeeAddDiscDate, "#2");
            tabOrder.ControlLstAdd(dg2, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(cmbLawComIdContractType, "#3");
            sp1.Width = tabOrder.ScrollWidth;
            sp2.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        private void btnChartOfAccounts_Click(object sender, RoutedEventArgs e)
        {
            // Opens the chart of accounts in a floating window and hands it the same host so it
            // can open windows of its own. The title is chosen by language.
            FloatingWindow1 vFloatingWindow = new FloatingWindow1();
            pgChartOfAccounts vpgChartOfAccounts = new pgChartOfAccounts(0, "");
            vFloatingWindow.rootGrid.Children.Add(vpgChartOfAccounts);
            vFloatingWindow.Width = 970; vFloatingWindow.Height = 550;
            vpgChartOfAccounts.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(vFloatingWindow);
            string vStrTitle = "";
            if (_Lng == RENVAREXLaneguage.Arabic) { vStrTitle = "دليل الحسابات"; }
            else if (_Lng == RENVAREXLaneguage.English) { vStrTitle = "Chart of accounts "; }
            vFloatingWindow.Title = vStrTitle;
            vFloatingWindow.IconText = vStrTitle;
            vFloatingWindow.Show();
        }
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Printing needs a saved contract, and it only does something when the voucher
            // checkbox is ticked.
            if (ToolsShare.Nvl(_LawContracts.Cont_Id, 0) != 0)
            {
                if (ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLawyersClient vLawServices = RenvarexWcfFactory.Create<svcLawyersClient>();
                    vLawServices.GetVchrIdContCompleted += new EventHandler<GetVchrIdContCompletedEventArgs>(GetVchrIdCont_Completed);
                    // The voucher id is looked up by Cont_Id; GetVchrIdCont_Completed prints only
                    // for an id above 0.
                    vLawServices.GetVchrIdContAsync(ToolsShare.Nvl(_LawContracts.Cont_Id, decimal.Zero));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREX.RENVAREXMessages.NothingToPrint);
            }
        }
        private void GetVchrIdCont_Completed(object sender, GetVchrIdContCompletedEventArgs e)
        {
            string vErrorMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            if (vErrorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorMessage);
                return;
            }
            // A zero or missing voucher id just hides the indicator and prints nothing.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > 0)
            {
                PrintVoucher(ToolsShare.Nvl(e.Result, decimal.Zero));
            }
            MybusyIndicator.IsBusy = false;
        }
        private void PrintVoucher(decimal vVchrID)
        {
            var document = System.Windows.Browser.HtmlPage.Document;
            var htmlElement = document.Body;
            // The report URL is built from the AppFolder init parameter. The current tick count
            // makes each request URL different, followed by RepScreen and VchrId.
            var strBuilder = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
            strBuilder.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            strBuilder.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            // Removes the trailing "&" that the last AppendFormat left.
            strBuilder.Remove(strBuilder.Length - 1, 1);

            // A temporary POST form targeting a new window is added to the page body, submitted
            // through script, and then removed.
            var form = document.CreateElement("form");
            form.SetAttribute("action", strBuilder.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            htmlElement.AppendChild(form);
            strBuilder.Clear();
            ((System.Windows.Browser.ScriptObject)form).Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            // The print button's image switches to the voucher icon while the box is ticked, and
            // focus moves to the button.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            // The plain print image comes back when the box is cleared.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }
    }
}
