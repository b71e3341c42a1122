/*
 * Runs a page for recording remittances paid to doctors. A filter bar (a date range and a doctor
 * name) drives a grid whose rows are loaded in stages through `_ToolsSearch`. An entry panel of
 * `sp1` controls collects the date, doctor, amount, remittance bank and an optional cheque
 * (number, collection date and bank); it is validated and then saved through an asynchronous
 * `svcHospital4Client` call. On success the new row is appended to the grid's collection locally
 * rather than reloaded. Doctor and bank lookups open floating search windows, and `_WhichTxtDr` /
 * `_WhichTxtBank` record which text box a result must return to. Four text boxes share
 * `_TextChangedFlag`, so a lookup on lost focus runs only after an edit.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System;

using RENVAREX.Entities;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.HosHospitalService4;

using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using Newtonsoft.Json.Linq;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgRemittanceDoctor : Page
    {
        #region [1] Variables Defined Here

        /// <summary>
        /// Host for the floating lookup windows. `SearchDr` and `SearchBank` add their windows to
        /// it, so it must be assigned before any lookup runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Payload for a delete request. The delete handler clears it and adds exactly one entry
        /// each time.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the column declared in XAML, copied in the constructor so `SearchTable_Completed`
        /// can put it back after it clears the grid's columns. The array has length 1, so `CopyTo`
        /// throws if the grid declares more than one column.
        /// </summary>
        DataGridColumn[] _ArrDataGridColumn;
        ToolsSearch _ToolsSearch;
        /// <summary>
        /// One flag shared by `txtDrName` and the three panel lookup boxes. An edit in any of them
        /// sets it, and each `LostFocus` handler starts a lookup only when it is set, then resets
        /// it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Scratch row used both when a saved record is appended and when a row is selected for
        /// deletion.
        /// </summary>
        RowDic _OneDicStringObj;

        /// <summary>
        /// Entity being saved. It is kept as a field because `SaveDRemittanceDoctor_Completed`
        /// reads its values after the asynchronous call returns.
        /// </summary>
        HosRemittanceDoctor _HosRemittanceDoctor;

        /// <summary>
        /// -1 means no row is targeted. It is reset to -1 after a delete and when the panel is
        /// cleared.
        /// </summary>
        int _RowIndex = -1;
        /// <summary>
        /// `_DrId`, `_BankId` and `_BankIdCheque` belong to the entry panel, and `_DrIdSearch` to
        /// the filter bar. 0 means nothing has been chosen from a lookup.
        /// </summary>
        decimal? _DrId;
        decimal? _DrIdSearch;
        decimal? _BankId;
        decimal? _BankIdCheque;
        RENVAREXLaneguage _Lng;
        int _MybusyIndicatorCount;
        /// <summary>
        /// "Cheque" sends a bank lookup result to the cheque bank box; "" sends it to the
        /// remittance bank box.
        /// </summary>
        string _WhichTxtBank = "";
        /// <summary>
        /// "Search" sends a doctor lookup result to the filter box `txtDrName`; "" sends it to the
        /// panel box `sp1txtDrName`.
        /// </summary>
        string _WhichTxtDr = "";
        #endregion
        public pgRemittanceDoctor()
        {

            // The language decides which `_A` / `_E` column keys are read and written throughout
            // the page.
            this._Lng = CommonValues.Lng;

            InitializeComponent();

            //------------------------------------------
            dtpRmncDate_From.Text = DateTime.Today.ToShortDateString();
            // Both filter dates start at today, so the first call to `Binding` lists only today's
            // remittances.
            dtpRmncDate_To.Text = DateTime.Today.ToShortDateString();

            // Each `TextChangeFlag` ties a text box to the shared flag, so typing in it marks it
            // for a lookup on lost focus.
            new TextChangeFlag(txtDrName, this._TextChangedFlag);
            new TextChangeFlag(sp1txtDrName, this._TextChangedFlag);
            new TextChangeFlag(sp1txtBankName, this._TextChangedFlag);
            new TextChangeFlag(sp1txtBankNameCheque, this._TextChangedFlag);

            //-------------------------------------------
            this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            this._ArrDataGridColumn = new DataGridColumn[1];
            // The grid keeps its XAML column here before the generated columns are added.
            this.dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            _ToolsSearch = new ToolsSearch();
            // Subscribed before `Binding` starts the first load, so that load's reply already
            // reaches `SearchTable_Completed`.
            this._ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(this.SearchTable_Completed);

            //------------------------------------------
            this._DrId = 0; this._DrIdSearch = 0; this._BankId = 0; this._BankIdCheque = 0;

            // In the filter controls, Enter reruns the query and Down moves focus into the grid
            // (see `ColumnToSearch_KeyDown`).
            this.dtpRmncDate_From.KeyDown += new KeyEventHandler(this.ColumnToSearch_KeyDown);
            this.dtpRmncDate_To.KeyDown += new KeyEventHandler(this.ColumnToSearch_KeyDown);
            this.txtDrName.KeyDown += new KeyEventHandler(this.ColumnToSearch_KeyDown);

            this.MyValidation();
            this.TabOrder();
            // Order matters: `BuildColumnInDataGrid` sets the id column, the view name and the
            // column list on `_ToolsSearch` before `Binding` starts loading.
            this.BuildColumnInDataGrid();
            this.Binding();
        }

        #region [3] Methods Defined Here
        /// <summary>
        /// Fixed rules cover the entry date, doctor, bank (all required on save) and amount
        /// (numeric). The three cheque fields use custom delegates that check one another, so they
        /// must be filled all together or left all empty.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation objCustVal = new CustomValidation();

            sp1dtpRmncDate.SetValidationDtp(objCustVal, ValidationType.NotNullOnSave);

            sp1txtDrName.SetValidation(objCustVal, ValidationType.NotNullOnSave);
            sp1txtRmncAmount.SetValidation(objCustVal, ValidationType.Numeric);
            sp1txtBankName.SetValidation(objCustVal, ValidationType.NotNullOnSave);

            CustomValidationHIT CustomValidationHITRmncChequeNum = new CustomValidationHIT();
            CustomValidationHITRmncChequeNum.customDel += new CustomValidationHIT.CustomDel(sp1txtRmncChequeNum_Validation);
            sp1txtRmncChequeNum.SetValidation(CustomValidationHITRmncChequeNum);

            CustomValidationHIT CustomValidationHITRmncChequeCollectionDate = new CustomValidationHIT();
            CustomValidationHITRmncChequeCollectionDate.customDel += new CustomValidationHIT.CustomDel(sp1dtpRmncChequeCollectionDate_Validation);
            sp1dtpRmncChequeCollectionDate.SetValidationDtp(CustomValidationHITRmncChequeCollectionDate);

            CustomValidationHIT CustomValidationHITBankNameCheque = new CustomValidationHIT();
            CustomValidationHITBankNameCheque.customDel += new CustomValidationHIT.CustomDel(sp1txtBankNameCheque_Validation);
            sp1txtBankNameCheque.SetValidation(CustomValidationHITBankNameCheque);
        }
        /// <summary>
        /// A filled cheque number must be numeric. An empty one is rejected when either the
        /// collection date or the cheque bank has text. For example, number "" with a collection
        /// date entered raises `NotNullOnSave` here. The value passed in is returned unchanged.
        /// </summary>
        public string sp1txtRmncChequeNum_Validation(string vStrValue)
        {
            if (!string.IsNullOrEmpty(sp1txtRmncChequeNum.Text))
            {
                if (!ToolsShare.IsNumeric(sp1txtRmncChequeNum.Text.ToString()))
                {
                    throw new ValidationException(HITMessages.ThisFieldMustBeInteger);
                }
            }
            if (sp1txtRmncChequeNum.Text.Trim().Length == 0)
            {
                if (sp1dtpRmncChequeCollectionDate.Text.Trim().Length != 0 ||
                    sp1txtBankNameCheque.Text.Trim().Length != 0)
                {
                    throw new ValidationException(HITMessages.NotNullOnSave);
                }
            }
            return vStrValue;
        }
        /// <summary>
        /// An empty collection date is rejected when either the cheque number or the cheque bank
        /// has text.
        /// </summary>
        public string sp1dtpRmncChequeCollectionDate_Validation(string vStrValue)
        {
            if (sp1dtpRmncChequeCollectionDate.Text.Trim().Length == 0)
            {
                if (sp1txtRmncChequeNum.Text.Trim().Length != 0 ||
                    sp1txtBankNameCheque.Text.Trim().Length != 0)
                {
                    throw new ValidationException(HITMessages.NotNullOnSave);
                }
            }
            return vStrValue;
        }
        /// <summary>
        /// An empty cheque bank is rejected when either the cheque number or the collection date
        /// has text.
        /// </summary>
        public string sp1txtBankNameCheque_Validation(string vStrValue)
        {
            if (sp1txtBankNameCheque.Text.Trim().Length == 0)
            {
                if (sp1dtpRmncChequeCollectionDate.Text.Trim().Length != 0 ||
                    sp1txtRmncChequeNum.Text.Trim().Length != 0)
                {
                    throw new ValidationException(HITMessages.NotNullOnSave);
                }
            }
            return vStrValue;
        }
        #endregion


        /// <summary>
        /// Filter doctor box: after an edit, leaving it opens the doctor lookup prefilled with the
        /// typed text.
        /// </summary>
        private void txtDrName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _WhichTxtDr = "Search";
                this.SearchDr(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The filter search button opens the doctor lookup with no prefilled value.
        /// </summary>
        private void btnDrSearch_Click(object sender, RoutedEventArgs e)
        {
            _WhichTxtDr = "Search";
            this.SearchDr(true, "Name");
        }

        /// <summary>
        /// Validates the panel, then sends one new remittance to the service. Nothing is saved
        /// while the summary shows errors.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The summary is cleared first so that only errors raised by this click decide whether
            // saving goes ahead.
            validationSummary.Errors.Clear();
            sp1dtpRmncDate.RaiseValidationErrorDtp();
            sp1txtDrName.RaiseValidationError();
            sp1txtRmncAmount.RaiseValidationError();
            sp1txtBankName.RaiseValidationError();
            sp1txtRmncChequeNum.RaiseValidationError();
            sp1dtpRmncChequeCollectionDate.RaiseValidationErrorDtp();
            sp1txtBankNameCheque.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            //Saving-----------------------------
            _HosRemittanceDoctor = new HosRemittanceDoctor();
            // The ids come from the lookups, not from the text boxes; each is 0 when no lookup
            // result has been taken.
            _HosRemittanceDoctor.Dr_Id = _DrId.Nvl(0m);
            _HosRemittanceDoctor.Bank_Id = _BankId.Nvl(0m);
            _HosRemittanceDoctor.Bank_Id_Cheque = _BankIdCheque.Nvl(0m);
            // Dates are sent as strings produced by `Date_To_Char`.
            // `SaveDRemittanceDoctor_Completed` turns them back with `Tools.Char_To_Date` for the
            // grid row.
            _HosRemittanceDoctor.Rmnc_Date = sp1dtpRmncDate.Text.Date_To_Char();
            _HosRemittanceDoctor.Rmnc_Amount = sp1txtRmncAmount.Text.Nvl(0d);
            _HosRemittanceDoctor.Rmnc_Cheque_Num = sp1txtRmncChequeNum.Text.Nvl(0);
            _HosRemittanceDoctor.Rmnc_Cheque_Collection_Date = sp1dtpRmncChequeCollectionDate.Text.Date_To_Char();

                // The busy indicator stays on until `SaveDRemittanceDoctor_Completed` turns it
                // off, which it does on every path.
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;
                // A new client is made for each save, and the completion handler is attached
                // before the call starts.
                svcHospital4Client svcHospital = HitWcfFactory.Create<svcHospital4Client>();
                svcHospital.SaveDRemittanceDoctorCompleted += new EventHandler<SaveDRemittanceDoctorCompletedEventArgs>(SaveDRemittanceDoctor_Completed);
                svcHospital.SaveDRemittanceDoctorAsync(this._HosRemittanceDoctor);
        }

        /// <summary>
        /// Checks the transport error first, then the result through `Tools.IsErrorEntity`, where
        /// "CONTINUE" means success. On success the result becomes the new `Rmnc_Id`, and a grid
        /// row is built from the saved entity and the panel's text boxes.
        /// </summary>
        private void SaveDRemittanceDoctor_Completed(object sender, SaveDRemittanceDoctorCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string vStrError = Tools.IsErrorEntity(e.Result);
            if (vStrError != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrError);
                return;
            }
            // The id returned by the service is stored on the entity so that the row appended
            // below carries it, which lets that row be deleted later.
            _HosRemittanceDoctor.Rmnc_Id = e.Result.Nvl(0m);

            // Starts from an empty row of the grid's collection; the keys set below match the
            // column names in `BuildColumnInDataGrid`.
            _OneDicStringObj = this._ToolsSearch.asyncVirtualC.NewEmptyDic();

            _OneDicStringObj["RMNC_ID"] = _HosRemittanceDoctor.Rmnc_Id.Nvl(0m);
            _OneDicStringObj["RMNC_DATE"] = Tools.Char_To_Date(_HosRemittanceDoctor.Rmnc_Date);
            // Only the name column for the current language is filled. For example, with English
            // the doctor name is stored under `DR_NAME_E`.
            _OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "DR_NAME_A" : "DR_NAME_E"] = this.sp1txtDrName.Text.Nvl("");
            _OneDicStringObj["RMNC_AMOUNT"] = this._HosRemittanceDoctor.Rmnc_Amount.Nvl(0d);
            _OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"] = this.sp1txtBankName.Text.Nvl("");
            _OneDicStringObj["RMNC_CHEQUE_NUM"] = this._HosRemittanceDoctor.Rmnc_Cheque_Num.Nvl(0);
            _OneDicStringObj["RMNC_CHEQUE_COLLECTION_DATE"] = Tools.Char_To_Date(this._HosRemittanceDoctor.Rmnc_Cheque_Collection_Date);
            _OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A_CHEQUE" : "BANK_NAME_E_CHEQUE"] = this.sp1txtBankNameCheque.Text.Nvl("");

            this._ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
            // Resets the collection's view so the grid shows the appended row without querying the
            // server again.
            this._ToolsSearch.asyncVirtualC.FireCollectionReset();

            // Must run after the row is built, because the name columns above are read from the
            // panel's text boxes.
            ClearStackPanelFields();
            this.MybusyIndicator.IsBusy = false;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this.ClearStackPanelFields();
        }

        /// <summary>
        /// Returns the panel to its starting state: date now, empty doctor and bank boxes, amount 0
        /// in `CommonValues.DigitFormat`, empty cheque fields and all panel ids 0. The filter bar
        /// and `_DrIdSearch` are not touched.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            this.sp1dtpRmncDate.SelectedDate = DateTime.Now;
            this.sp1txtDrName.Text = "";
            this.sp1txtRmncAmount.Text = (0).ToString(CommonValues.DigitFormat);
            this.sp1txtBankName.Text = "";
            this.sp1txtRmncChequeNum.Text = "";
            this.sp1dtpRmncChequeCollectionDate.Text = "";
            this.sp1txtBankNameCheque.Text = "";
            this._DrId = 0;
            this._BankId = 0;
            this._BankIdCheque = 0;
            this._RowIndex = -1;
        }

        /// <summary>
        /// Panel doctor box: after an edit, leaving it opens the doctor lookup prefilled with the
        /// typed text.
        /// </summary>
        private void sp1txtDrName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _WhichTxtDr = "";
                this.SearchDr(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnDrNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _WhichTxtDr = "";
            this.SearchDr(true, "Name");
        }
        /// <summary>
        /// Opens a doctor lookup window. `vIsEmpty` true opens it with no search value (button
        /// clicks); false prefills it from the box chosen by `_WhichTxtDr` (lost focus). `vType`
        /// "Num" or "Name", compared case-insensitively through `ToUpper`, decides which column
        /// gets focus. Every call in this class passes "Name".
        /// </summary>
        private void SearchDr(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> lstInfo = new List<SearchColumnInfo>();
            // `DR_ID` has width 0, so it stays hidden but is still returned in `ReValueDic` for
            // `frmSearchOneColumn_ClosedDoctor`.
            lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_ID", ColWidth = 0 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الطبيب", ColHeaderE = "Doctor", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الطبيب", ColHeaderE = "Doctor", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 fltWinFrmSearch = new FloatingWindow1();
            Search.SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new Search.SearchLargeData("DOCTORS", "NAME"
                , "DR_ID", lstInfo, " ");
            if (!vIsEmpty)
            {
                // In "Num" mode no search value is set, even when `vIsEmpty` is false.
                if (vType.ToUpper() == "Num".ToUpper()) { }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearchOneColumn.SearchValue = _WhichTxtDr == "Search" ? txtDrName.Text : sp1txtDrName.Text;
                }
            }
            // After the window closes, focus moves to the next field: from the filter to the entry
            // date, from the panel to the amount.
            if (_WhichTxtDr == "Search")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1dtpRmncDate;
            }
            else
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtRmncAmount;
            }
            frmSearchOneColumn.FloatingWindowHosted = fltWinFrmSearch;
            fltWinFrmSearch.rootGrid.Children.Add(frmSearchOneColumn);
            fltWinFrmSearch.Width = 400;
            fltWinFrmSearch.Height = 400;
            // The window is placed in the page's host before it is shown.
            this.FloatingWinHst.Add(fltWinFrmSearch);

            fltWinFrmSearch.Title = HITMessages.DoctorsSearch;
            // Subscribed before the window is shown, so the handler is attached however the window
            // closes.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedDoctor);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed choice, copies `DR_ID` and the language's name into the filter or the
        /// panel, as `_WhichTxtDr` says. On any other result it clears that id and box. A cancelled
        /// filter lookup also reruns `Binding`, so the grid drops the doctor filter. A confirmed
        /// filter choice does not reload; Enter in the filter does that.
        /// </summary>
        private void frmSearchOneColumn_ClosedDoctor(object sender, EventArgs e)
        {
            var frmSrch = sender as SearchBasic;
            if (frmSrch.DialogResult == true)
            {
                if (_WhichTxtDr == "Search")
                {
                    _DrIdSearch = frmSrch.ReValueDic["DR_ID"].Nvl(0m);
                    txtDrName.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "DR_NAME_A" : "DR_NAME_E"].Nvl("");
                }
                else
                {
                    _DrId = frmSrch.ReValueDic["DR_ID"].Nvl(0m);
                    sp1txtDrName.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "DR_NAME_A" : "DR_NAME_E"].Nvl("");
                }
            }
            else
            {
                if (_WhichTxtDr == "Search")
                {
                    _DrIdSearch = 0;
                    txtDrName.Text = "";
                    this.Binding();
                }
                else
                {
                    _DrId = 0;
                    sp1txtDrName.Text = "";
                }
            }
        }

        /// <summary>
        /// Remittance bank box: after an edit, leaving it opens the bank lookup prefilled with the
        /// typed text.
        /// </summary>
        private void sp1txtBankName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _WhichTxtBank = "";
                this.SearchBank(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnBankNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _WhichTxtBank = "";
            this.SearchBank(true);
        }

        /// <summary>
        /// Cheque bank box: after an edit, leaving it opens the bank lookup prefilled with the
        /// typed text.
        /// </summary>
        private void sp1txtBankNameCheque_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _WhichTxtBank = "Cheque";
                this.SearchBank(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnBankNameChequeSearch_Click(object sender, RoutedEventArgs e)
        {
            _WhichTxtBank = "Cheque";
            this.SearchBank(true);
        }

        /// <summary>
        /// Opens a bank lookup for whichever box `_WhichTxtBank` names. The hidden `BANK_ID` column
        /// carries the key back, and only the name column is searchable and focused. `vIsEmpty`
        /// works as in `SearchDr`.
        /// </summary>
        private void SearchBank(bool vIsEmpty)
        {
            List<SearchColumnInfo> lstInfo = new List<SearchColumnInfo>();
            lstInfo.Add(new SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            FloatingWindow1 fltWinFrmSearch = new FloatingWindow1();
            Search.SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new Search.SearchLargeData("GEN_REF", "BANKS"
                , "BANK_ID", lstInfo, "");
            if (!vIsEmpty)
            {
                frmSearchOneColumn.SearchValue = _WhichTxtBank == "Cheque" ? sp1txtBankNameCheque.Text : sp1txtBankName.Text;
            }
            // Focus after closing follows the panel order: the cheque bank leads to the Add
            // button, the remittance bank to the cheque number.
            if (_WhichTxtBank == "Cheque")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = btnAddRow;
            }
            else
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtRmncChequeNum;
            }
            frmSearchOneColumn.FloatingWindowHosted = fltWinFrmSearch;
            fltWinFrmSearch.rootGrid.Children.Add(frmSearchOneColumn);
            fltWinFrmSearch.Width = 400;
            fltWinFrmSearch.Height = 400;
            this.FloatingWinHst.Add(fltWinFrmSearch);

            fltWinFrmSearch.Title = HITMessages.BanksSearch;
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedBank);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed choice sets the matching bank id and name. A cancel or close clears both, so
        /// this path never leaves a bank name in a box without its id.
        /// </summary>
        private void frmSearchOneColumn_ClosedBank(object sender, EventArgs e)
        {
            var frmSrch = sender as SearchBasic;
            if (frmSrch.DialogResult == true)
            {
                if (_WhichTxtBank == "Cheque")
                {
                    _BankIdCheque = frmSrch.ReValueDic["BANK_ID"].Nvl(0m);
                    sp1txtBankNameCheque.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"].Nvl("");
                }
                else
                {
                    _BankId = frmSrch.ReValueDic["BANK_ID"].Nvl(0m);
                    sp1txtBankName.Text = frmSrch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"].Nvl("");
                }
            }
            else
            {
                if (_WhichTxtBank == "Cheque")
                {
                    this._BankIdCheque = 0;
                    sp1txtBankNameCheque.Text = "";
                }
                else
                {
                    this._BankId = 0;
                    sp1txtBankName.Text = "";
                }
            }
        }

        /// <summary>
        /// Deletes the row whose button was clicked, after a confirmation. Only the Yes result
        /// (`DialogResult` true) sends the request. A row for which `Tools.IsLoadingOrDeleted`
        /// returns nonzero is skipped.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Makes the clicked row the grid's selection. Both the confirmation callback and
            // `DeleteRemittanceDoctor_Completed` use the selected index to find the row.
            this.dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex = this.dg1.SelectedIndex.ToString().Nvl(0);
                    // -1 means nothing is selected, so no request is sent.
                    if (_RowIndex == -1) return;

                    this._OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    this._OneDicStringObj = this.dg1.SelectedItem as RowDic;
                    if (Tools.IsLoadingOrDeleted(this._OneDicStringObj) != 0) return;

                    DeletedEntityInfo OneDeletedEntityInfo = new DeletedEntityInfo();
                    // The request names the record by entity name "D" and column `Rmnc_Id`, with
                    // that row's `RMNC_ID` as the value.
                    OneDeletedEntityInfo.EntityName = "D";
                    OneDeletedEntityInfo.ColumnName = "Rmnc_Id";
                    OneDeletedEntityInfo.ColumnData = _OneDicStringObj["RMNC_ID"].Nvl(0m);
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);

                    {
                        this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        this.MybusyIndicator.IsBusy = true;
                        svcHospital4Client svcHospital = HitWcfFactory.Create<svcHospital4Client>();
                        svcHospital.DeleteRemittanceDoctorCompleted += new EventHandler<DeleteRemittanceDoctorCompletedEventArgs>(DeleteRemittanceDoctor_Completed);
                        svcHospital.DeleteRemittanceDoctorAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };
            // The confirmation is shown after the `Closed` handler is attached, so the answer is
            // always handled.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On success, removes the grid row at the current selected index. The selection must
        /// therefore still point at the deleted row when the reply arrives; the busy indicator set
        /// before the request covers that interval.
        /// </summary>
        private void DeleteRemittanceDoctor_Completed(object sender, DeleteRemittanceDoctorCompletedEventArgs e)
        {
            string vStrError = Tools.IsErrorEntity(e.Result);
            if (vStrError != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrError);
                return;
            }
            _ToolsSearch.asyncVirtualC.RemoveAt(this.dg1.SelectedIndex);
            _RowIndex = -1;
            this.MybusyIndicator.IsBusy = false;
        }

        #region [5] Extends Methods section5
        /// <summary>
        /// Points `_ToolsSearch` at the view and its key column, then gives it the grid columns.
        /// Width 0 hides `RMNC_ID` and `RowNo`. `ColNameA` / `ColNameE` pairs let the language pick
        /// the name columns, which are the same keys `SaveDRemittanceDoctor_Completed` fills.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "RMNC_ID";
            _ToolsSearch.TableNameToSearch = "HOS_REMITTANCE_DOCTOR_V#ALL";
            List<SearchColumnInfo> lstInfo = new List<SearchColumnInfo>();
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RMNC_ID", ColWidth = 0 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RMNC_DATE", ColHeaderA = "تاريخ الإدخال", ColHeaderE = "Addmition date", ColWidth = 120 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 143 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RMNC_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 100 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "بنك الإيداع", ColHeaderE = "Remittance bank", ColWidth = 143 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RMNC_CHEQUE_NUM", ColHeaderA = "رقم الشك", ColHeaderE = "Cheque no", ColWidth = 100 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "RMNC_CHEQUE_COLLECTION_DATE", ColHeaderA = "تاريخ التحصيل", ColHeaderE = "Collection date", ColWidth = 120 });
            lstInfo.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A_CHEQUE", ColNameE = "BANK_NAME_E_CHEQUE", ColHeaderA = "بنك الشك", ColHeaderE = "Remittance bank", ColWidth = 143 });
            _ToolsSearch.FillColumnNameInDataGridInfoDic(lstInfo);
        }

        /// <summary>
        /// Builds the filter text from the date range and the chosen doctor, then reloads the grid.
        /// Each part begins with " AND " so they can be appended one after another. With both dates
        /// set the part is " AND RMNC_DATE &gt;= &lt;from&gt; AND RMNC_DATE &lt;= &lt;to&gt; ";
        /// with only one date set, only that bound is added.
        /// </summary>
        private void Binding()
        {
            string txtWhere = "";
            //[1] تاريخ الدخول
            if (dtpRmncDate_From.Text.Trim().Length > 0)
            {
                if (dtpRmncDate_To.Text.Trim().Length > 0)
                {
                    txtWhere += string.Format(" AND {0} >= {1} AND {0} <= {2} "
                    , "RMNC_DATE"
                       , dtpRmncDate_From.Text.Date_To_Char().Trim()
                       , dtpRmncDate_To.Text.Date_To_Char().Trim());
                }
                else txtWhere += string.Format(" AND {0} >= {1} "
                , "RMNC_DATE"
                      , dtpRmncDate_From.Text.Date_To_Char().Trim());
            }
            else if (dtpRmncDate_To.Text.Trim().Length > 0)
                txtWhere += string.Format(" AND {0} <= {1} "
              , "RMNC_DATE"
                       , dtpRmncDate_To.Text.Date_To_Char().Trim());
            // Any text in the doctor box adds a filter on `_DrIdSearch`; the id from the lookup is
            // what filters, not the typed text.
            if (txtDrName.Text.Trim().Length > 0)
            {
                txtWhere += string.Format(" AND {0} = {1} "
                    , "DR_ID"
                    , _DrIdSearch.Nvl(0m));
            }

            // The filter is set before the collection is cleared and recounted. Results arrive
            // later in `SearchTable_Completed`.
            this._ToolsSearch.WhereStatement = txtWhere;
            this._ToolsSearch.asyncVirtualC.Clear();
            this._ToolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// The grid columns are built only once, on the first reply tagged "Binding": the XAML
        /// column goes first, then the generated columns, all made editable, and then the
        /// collection is bound as `ItemsSource`. The `if` has no braces, so the count label is
        /// updated on every reply, whatever its tag.
        /// </summary>
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding")
                if (_ToolsSearch.FlagFirstTime)
                {
                    this.dg1.Columns.Clear();
                    this.dg1.Columns.Add(_ArrDataGridColumn[0]);
                    _ToolsSearch.AddColumnToGrid(this.dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;

                    foreach (var oneColumn in this.dg1.Columns)
                    {
                        oneColumn.IsReadOnly = false;
                    }
                    this.dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
                    Tools.RemoveIfFirstRowDefault(e.Result);

                }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Filter keys: Enter reruns `Binding`; Down moves focus to the grid and tries to select
        /// its first row.
        /// </summary>
        private void ColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Enter))
            {
                this.Binding();
            }
            else if ((e.Key == Key.Down))
            {
                dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception exc) { }
            }
        }

        /// <summary>
        /// As each row is realized, asks the collection to load that index's data and numbers the
        /// row header from 1. For example, index 0 shows header 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            this._ToolsSearch.asyncVirtualC.LoadRow(rowIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region Tab Order
        /// <summary>
        /// Tab sequence for the entry panel, filled in `TabOrder`.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Registers the panel controls in their tab order, ending with a second `sp1dtpRmncDate`
        /// entry marked "#1". `ScrollWidth` starts at 96 and is read back after all the controls
        /// have been added, to size `sp1`. `TabOderedCount` starts at 1 and is lowered by one at
        /// the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1dtpRmncDate, "");
            tabOrder.ControlLstAdd(sp1txtDrName, "");
            tabOrder.ControlLstAdd(sp1btnDrNameSearch, "");
            tabOrder.ControlLstAdd(sp1txtRmncAmount, "");
            tabOrder.ControlLstAdd(sp1txtBankName, "");
            tabOrder.ControlLstAdd(sp1btnBankNameSearch, "");
            tabOrder.ControlLstAdd(sp1txtRmncChequeNum, "");
            tabOrder.ControlLstAdd(sp1dtpRmncChequeCollectionDate, "");
            tabOrder.ControlLstAdd(sp1txtBankNameCheque, "");
            tabOrder.ControlLstAdd(sp1btnBankNameChequeSearch, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1dtpRmncDate, "#1");
            this.sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion Tab Order
    }

}
