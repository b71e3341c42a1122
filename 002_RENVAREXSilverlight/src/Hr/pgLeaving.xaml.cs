/*
 * Runs a Silverlight page for recording and deleting leave entries of one vacation type, where
 * each entry is a single date with a from time and a to time, over a month-long date range.
 * Startup is a chain of service calls: special settings, then closed payroll months, then the
 * vacation-type combo, then the grid load, with each step started from the previous step's
 * completion handler. The entry panel finds an employee by number or name, shows balances, turns
 * the typed times into a duration, and saves through a duplicate check. Shared fields such as
 * _EmpId, _VacId and the loaded entry list tie together the panel, the grid, the print action and
 * the delete actions.
 */
using System;
using System.Linq;

namespace RENVAREX.Silverlight.Hr {
public partial class pgLeaving : System.Windows.Controls.Page {
    
    /// <summary>
    /// Makes the first call to loadGrid return without contacting the service; that call only
    /// clears the flag, and every later call loads.
    /// </summary>
    private bool First_Time = true;
    /// <summary>
    /// Set when the page unloads; loadGrid checks it so that no grid reload starts after the page
    /// has left.
    /// </summary>
    private bool Close_Page;
    
    /// <summary>
    /// Filled only by FillComboesCompleted, from combo entries whose EntityName is
    /// "lstVacationTypes".
    /// </summary>
    private System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo> lstVacationType;
    
    /// <summary>
    /// Request list sent to the combo-fill service; GetComboes appends the vacation-types request
    /// to it.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> listCombos = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter>();
    
    /// <summary>
    /// Combo rows returned by the combo-fill service; FillComboEntityCompleted reads them for the
    /// combo and for the page title.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listData = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity>();
    
    /// <summary>
    /// saveVacation builds and sends an entry only while this is -1.
    /// </summary>
    private int rowIndex = -1;
    
    /// <summary>
    /// Last employee number for which a lookup ran. sp1txtEmpNum_LostFocus compares against it, so
    /// leaving the box without changing the number does not query again. clearFields resets it, so
    /// the same number is then looked up afresh.
    /// </summary>
    private string EmpNum = "";
    
    public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
    
    /// <summary>
    /// Rows for the bulk delete. btnDelChoosen_Click replaces it with copies of every row whose
    /// Del_Flag is 1, and the row check boxes add to it or remove from it.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListDeleteVacations;
    
    /// <summary>
    /// Closed payroll months used by every add, edit and delete check. GetAllCloseMonths_Completed
    /// sets it, and those checks call ToList on it, so they need that handler to have run first.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> _ListAllCloseMonths;
    
    /// <summary>
    /// Employee found by FindEmpByNum; FindLeaveBalance reads its Leave_Balance.
    /// </summary>
    private RENVAREX.Entities.HR.HrEmployees hrEmployee;
    
    /// <summary>
    /// Id of the employee in the entry panel, 0 when there is none. Lookup, search or Edit set it;
    /// save, delete and cancel reset it to 0. getRepeatLeaving_Completed warns about repeats only
    /// when it is above 0.
    /// </summary>
    private decimal _EmpId;
    
    /// <summary>
    /// Vacation type this page instance shows, fixed by the constructor. It filters the grid load
    /// and chooses the balance path: 1 and 3 go through FindVacBalance, other values through the
    /// sick-amount call, and 4 also hides the leave balance fields.
    /// </summary>
    private decimal vacTypeId;
    
    /// <summary>
    /// All entries from the last grid load. DgOrderBy sorts and filters them into the grid, and the
    /// select-all and bulk-delete handlers walk this list.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacations;
    
    /// <summary>
    /// Entries the repeat check found for the employee, date and times being added.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacRepeats;
    
    /// <summary>
    /// Special settings. GetPrSpecialSetting_Completed stores a default instance when the service
    /// returns null, so Vacation_Repeat_Flag can always be read.
    /// </summary>
    private RENVAREX.Entities.PR.PrSpecialSetting _PrSpecialSetting;
    
    /// <summary>
    /// Copy of the grid row being edited, so typing in the entry panel does not change the row the
    /// grid shows.
    /// </summary>
    private RENVAREX.Entities.OtherEntities.HrVacations_O _HrVacation;
    
    private RENVAREXLaneguage _Lng;
    
    private string _ScreenPerm;
    
    /// <summary>
    /// Applies language texts and screen permissions to the layout and to the grid.
    /// </summary>
    private LangPermSetting _LangPermSetting;
    
    /// <summary>
    /// Shared with the TextChangeFlag helper attached to sp1txtEmpName; sp1txtEmpName_LostFocus
    /// searches only when this is true, then resets it.
    /// </summary>
    private RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
    
    private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
    
    private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
    
    /// <summary>
    /// Balance rows for every year returned for the current employee; GetVacBalance takes the row
    /// for _Year.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> ListHrVacBalance;
    
    /// <summary>
    /// The four balance fields are filled by GetVacBalance for _Year; they become 0 when no row for
    /// that year exists or the call fails.
    /// </summary>
    private double _VacPrevBalance;
    
    private double _VacAnnualBalance;
    
    private double _VacPrevSickBalance;
    
    private double _VacAnnualSickBalance;
    
    /// <summary>
    /// Year of the end date of the selected range. It picks the balance row and is sent as text to
    /// the vacation-amount calls.
    /// </summary>
    private int _Year;
    
    /// <summary>
    /// Id of the entry being edited, 0 for a new one. It is sent to the repeat check and stored in
    /// the saved entity.
    /// </summary>
    private decimal _VacId;
    
    /// <summary>
    /// Sets the language direction, starts the permission load, fixes the culture formats, selects
    /// the current month as the range, fills the month and year combos, and starts the startup
    /// service chain.
    /// </summary>
    public pgLeaving(decimal vacTypeId) {
        this.vacTypeId = vacTypeId;
        _Lng = CommonValues.Lng;
        this.InitializeComponent();
        this._ScreenPerm = "mnuHRVacPersonalLeaving";
        if ((_Lng == RENVAREXLaneguage.Arabic)) {
            this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
        }
        else {
            if ((_Lng == RENVAREXLaneguage.English)) {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
        }
        // The layout stays invisible (opacity set to 0 below) until GetPerm_Completed applies the
        // language texts and permissions and makes it visible.
        this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
        this._LangPermSetting.AddDG(this.dg1, "");
        this._LangPermSetting.GetPermCompleted += this.GetPerm_Completed;
        this._LangPermSetting.GetPermAsync();
        this.LayoutRoot.Opacity = 0;
        // The current culture is replaced by a clone because a clone is writable. The format
        // changes below then apply to all formatting on this thread, not only on this page.
        System.Threading.Thread.CurrentThread.CurrentCulture = ((System.Globalization.CultureInfo)(System.Threading.Thread.CurrentThread.CurrentCulture.Clone()));
        System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
        System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
        System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
        System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
        this.dtpDateFrom.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Short;
        this.dtpDateTo.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Short;
        // Builds the first day of the current month. For March 2024, 2024*100+3 = 202403; adding
        // "01" gives "20240301", which is parsed as yyyyMMdd.
        int YearVar = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
        int MonthVar = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);
        DateTime Aa = DateTime.ParseExact((((YearVar * 100) 
                        + MonthVar).ToString() + "01"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        this.dtpDateFrom.Text = Aa.ToString();
        this.dtpDateTo.Text = this.dtpDateFrom.Text;
        // Moving from the first of the month one month forward and one day back gives the month's
        // last day: 2024-03-01 becomes 2024-04-01, then 2024-03-31.
        this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
        this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);
        this._Year = this.dtpDateTo.SelectedDate.Value.Year;
        new RENVAREX.Silverlight.Utilities.TextChangeFlag(this.sp1txtEmpName, this._TextChangedFlag);
        // Months 1 to 12, and the 21 years from ten before to ten after the current year, are
        // added as strings; the SelectedValue assignments below therefore also use strings.
        for (int i = 1; (i <= 12); i = (i + 1)) {
            this.cmbMonth.Items.Add(i.ToString());
        }
        for (int i1 = -10; (i1 <= 10); i1 = (i1 + 1)) {
            this.cmbYear.Items.Add((DateTime.Today.Date.Year + i1).ToString());
        }
        this.cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
        this.cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
        this.MybusyIndicator.IsBusy = true;
        // Type 4 shows no leave balance: the balance label text is cleared and the leave balance
        // label and box are collapsed.
        if ((vacTypeId == 4)) {
            this.sp1lblVacationBalance.Content = "";
            this.sp1lblLeaveBalance.Visibility = System.Windows.Visibility.Collapsed;
            this.sp1txtLeaveBalance.Visibility = System.Windows.Visibility.Collapsed;
        }
        // Starts the chain special settings → closed months → combos → grid.
        this.loadSpecialSetting();
        this.MyToolTips();
        this.rbOrderBy1.IsChecked = true;
    }
    
    /// <summary>
    /// Links the scroll viewer, grid and entry panel, sets the tab order, and puts focus on the
    /// employee number.
    /// </summary>
    private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e) {
        this._ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(this.sv1, this.dg1, this.sp1);
        this.TabOrder();
        this.sp1txtEmpNum.Focus();
    }

    /// <summary>
    /// Runs when the permissions arrive: fills the control texts for the language, applies the
    /// screen permissions, and reveals the layout hidden in the constructor.
    /// </summary>
    private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
        this._LangPermSetting.FillLanuagesControls();
        this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
        this.LayoutRoot.Opacity = 1;
    }
    
    /// <summary>
    /// Each call appends one more request to listCombos before sending the whole list.
    /// </summary>
    private void GetComboes() {
        this.listCombos.Add(Tools.AddCombo("HR_VACATIONS_TYPES", "VAC_TYPE_ID", "VAC_TYPE_NAME"));
        RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient client4 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
        client4.FillComboEntityCompleted += FillComboEntityCompleted;
        client4.FillComboEntityAsync(this.listCombos);
    }
    
    /// <summary>
    /// Last step of the startup chain: fills the vacation type combo, selects this page's type,
    /// rebinds the date column, loads the grid and sets the page title.
    /// </summary>
    private void FillComboEntityCompleted(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e) {
        RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs _Result = e;
        try {
            this.listData = _Result.Result;
            Tools.PrepareCombo(this.cmbVacationType, this.listData, "HR_VACATIONS_TYPES");
            this.cmbVacationType.SelectedValue = this.vacTypeId;
        }
        catch (System.Exception XXerr) {
            throw;
        }
        // The date-from column is rebound one way through a DateConverter with parameter
        // "Vac_Date_From", so the column's values pass through that converter.
        RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations> cnvDate = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations>();
        this.dg1VacDateFrom = (Tools.GetColFromColName(this.dg1, "dg1VacDateFrom") as System.Windows.Controls.DataGridTextColumn);
        this.dg1VacDateFrom.Binding = new System.Windows.Data.Binding {
            Converter = cnvDate, 
            ConverterParameter = "Vac_Date_From", 
            Mode = System.Windows.Data.BindingMode.OneWay};
        this.cmbVacationType.SelectedValue = this.vacTypeId;
        this.loadGrid();
        // The title is the nameA of the combo row that has this page's type id and comes from the
        // vacation types table; First throws if no such row exists.
        this.lblFrmName.Content = this.listData.First(vacType => (vacType.id == this.vacTypeId 
                        && vacType.tableName.Equals("HR_VACATIONS_TYPES"))).nameA;
    }
    
    /// <summary>
    /// Handles the repeat check started by btnAddRow_Click; a null result becomes an empty list.
    /// With no repeats, or with _EmpId at 0, the entry is saved at once. Otherwise the special
    /// setting decides whether a repeat blocks the save or can be confirmed.
    /// </summary>
    private void getRepeatLeaving_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.getRepeatLeavingCompletedEventArgs e) {
        try {
            if ((e.Result == null)) {
                if ((this._ListHrVacRepeats == null)) {
                    this._ListHrVacRepeats = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                }
                else {
                    this._ListHrVacRepeats.Clear();
                }
            }
            else {
                this._ListHrVacRepeats = e.Result;
            }
            if (((this._ListHrVacRepeats.Count > 0) 
                        && (this._EmpId > 0))) {
                // A Vacation_Repeat_Flag of 0 or null blocks the save: the busy state is cleared
                // and the message names the first repeat's type and the date.
                if ((ToolsShare.Nvl(this._PrSpecialSetting.Vacation_Repeat_Flag, 0) == 0)) {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show((RENVAREXMessages.RepeatInDateFrom + (ToolsShare.Nvl(this._ListHrVacRepeats[0].Vac_Type_Name, "") + (" " 
                                    + this.sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyy-MM-dd")))));
                }
                else {
                    // Any other flag value asks OK/Cancel, and the message adds the first repeat's
                    // from time; the busy indicator stays on while the dialog is open.
                    MessageBoxPopUp xMsg = new MessageBoxPopUp();
                    xMsg.Show(RENVAREXMessages.Alert, (RENVAREXMessages.RepeatInDateFrom + (ToolsShare.Nvl(this._ListHrVacRepeats[0].Vac_Type_Name, "") + (" " 
                                        + (this.sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyy-MM-dd") + (" " 
                                        + this._ListHrVacRepeats[0].Vac_From_Time))))), Buttons.OkCancel);
                    // On OK the entry is saved; on
                    // Cancel the busy state is cleared.
                    xMsg.Closed += (s, ee) => { if (xMsg.DialogResult != true) { this.MybusyIndicator.IsBusy = false; } else { this.saveVacation(); } };
                }
            }
            else {
                this.saveVacation();
            }
        }
        catch (System.Exception XXerr) { this.MybusyIndicator.IsBusy = false; throw; }
    }
    
    /// <summary>
    /// Stores the loaded entries, using an empty list for a null result, then refreshes the grid
    /// through DgOrderBy. The finally block clears the busy indicator that loadGrid set.
    /// </summary>
    private void getAllVacationsVCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.getAllVacationsVCompletedEventArgs e) {
        try {
            if ((e.Result == null)) {
                if ((this._ListHrVacations == null)) {
                    this._ListHrVacations = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                }
                else {
                    this._ListHrVacations.Clear();
                }
            }
            else {
                this._ListHrVacations = e.Result;
            }
            this.DgOrderBy();
        }
        catch (System.Exception XXerr) {
        }
        finally { this.MybusyIndicator.IsBusy = false; }
    }
    
    /// <summary>
    /// Clears the entry panel and EmpNum but not _EmpId or _VacId; callers reset those themselves.
    /// </summary>
    private void clearFields() {
        this.EmpNum = "";
        this.sp1txtEmpNum.Text = "";
        this.sp1txtEmpName.Text = "";
        sp1dtpVacDateFrom.Text = "";
        this.sp1txtFromTime.Text = "";
        this.sp1txtToTime.Text = "";
        this.sp1txtVacHour.Text = "";
        this.sp1txtVacationBalance.Text = "";
    }
    
    /// <summary>
    /// Fetches entries of this page's type between the two range dates, sent as yyyyMMdd text. Both
    /// pickers must hold a date, because SelectedDate.Value is read.
    /// </summary>
    private void loadGrid() {
        if (this.First_Time) {
            this.First_Time = false;
            return;
        }
        if (this.Close_Page) {
            return;
        }
        this.MybusyIndicator.IsBusy = true;
        RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client0 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
        client0.getAllVacationsVCompleted += getAllVacationsVCompleted;
        client0.getAllVacationsVAsync(this.vacTypeId, dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
    }
    
    /// <summary>
    /// Binds the type combo from ListOfCombo rows named "lstVacationTypes", with Id as the value
    /// and NameA as the text, then rebinds the date column and loads the grid as
    /// FillComboEntityCompleted does.
    /// </summary>
    private void FillComboesCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.FillComboesCompletedEventArgs e) {
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _Result = e.Result;
        this.lstVacationType = _Result.Where(p => (p.EntityName == "lstVacationTypes")).ToList();
        this.cmbVacationType.ItemsSource = lstVacationType;
        this.cmbVacationType.SelectedValuePath = "Id";
        this.cmbVacationType.DisplayMemberPath = "NameA";
        RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations> cnvDate = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations>();
        this.dg1VacDateFrom = (Tools.GetColFromColName(this.dg1, "dg1VacDateFrom") as System.Windows.Controls.DataGridTextColumn);
        this.dg1VacDateFrom.Binding = new System.Windows.Data.Binding {
            Converter = cnvDate, 
            ConverterParameter = "Vac_Date_From", 
            Mode = System.Windows.Data.BindingMode.OneWay};
        this.cmbVacationType.SelectedValue = this.vacTypeId;
        this.loadGrid();
    }
    
    /// <summary>
    /// Shows the leave left in the range: the employee's Leave_Balance minus the hours of loaded
    /// entries for the number in the entry box that lie inside the range. Dates are yyyyMMdd
    /// strings, so CompareTo orders them by date. Example: a balance of 10 and entries of 2 h 30
    /// min and 1 h 0 min give 2.5 + 1 = 3.5, so 6.5 is shown. Any exception leaves the box empty.
    /// </summary>
    private void FindLeaveBalance(decimal _EmpId, string DateFrom, string DateTo) {
        try {
            double Balance = this._ListHrVacations.Where(x => (((x.Vac_Date_From.CompareTo(DateFrom) >= 0) 
                                    && (x.Vac_Date_To.CompareTo(DateTo) <= 0)) 
                                    && x.Emp_Num.Trim().Equals(this.sp1txtEmpNum.Text.Trim()))).Sum(y => (ToolsShare.Nvl(y.Vac_Hour, 0d) + (ToolsShare.Nvl(y.Vac_Minute, 0d) / 60)));
            this.sp1txtLeaveBalance.Text = (ToolsShare.Nvl(this.hrEmployee.Leave_Balance, 0d) - Balance).ToString();
        }
        catch (System.Exception err) {
            this.sp1txtLeaveBalance.Text = "";
        }
    }
    
    /// <summary>
    /// Loads the employee's balance rows, takes the one for _Year and keeps its four balances; if
    /// no row matches, reading it throws and all four become 0. The finally block then starts the
    /// amount call for the page's type whether or not the balances loaded. Callers do not await
    /// this method, so it finishes after FindEmpByNum has returned.
    /// </summary>
    private async void GetVacBalance(decimal empId) {
        RENVAREX.Silverlight.HrEmployeesService.svcEmployees client3 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient,RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
        try {
            this.ListHrVacBalance = await System.Threading.Tasks.Task.Factory.FromAsync<decimal, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance>>(client3.BeginGetVacBalancetByEmpId, client3.EndGetVacBalancetByEmpId, empId, null);
            RENVAREX.Entities.HR.HrVacBalance Balance = this.ListHrVacBalance.Where(vb => (vb.Vac_Year == this._Year)).FirstOrDefault();
            this._VacPrevBalance = ToolsShare.Nvl(Balance.Vac_Prev_Balance, 0d);
            this._VacAnnualBalance = ToolsShare.Nvl(Balance.Vac_Annual_Balance, 0d);
            this._VacPrevSickBalance = ToolsShare.Nvl(Balance.Vac_Prev_Sick_Balance, 0d);
            this._VacAnnualSickBalance = ToolsShare.Nvl(Balance.Vac_Annual_Sick_Balance, 0d);
        }
        catch (System.Exception ERR) {
            this._VacPrevBalance = 0;
            this._VacAnnualBalance = 0;
            this._VacPrevSickBalance = 0;
            this._VacAnnualSickBalance = 0;
        }
        finally {
            if (((this.vacTypeId == 1) 
                        || (this.vacTypeId == 3))) {
                this.FindVacBalance();
            }
            else {
                this.FindVacSickBalancet();
            }
        }
    }
    
    /// <summary>
    /// Asks for the sick amount used in _Year; its handler only clears the balance box.
    /// </summary>
    private void FindVacSickBalancet() {
        RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client11 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
        client11.GetSickVacationAmountCompleted += GetSickVacationAmountCompleted;
        client11.GetSickVacationAmountAsync(this._EmpId, ("" + this._Year));
    }
    
    /// <summary>
    /// Always empties the balance box, whatever amount arrives.
    /// </summary>
    private void GetSickVacationAmountCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.GetSickVacationAmountCompletedEventArgs e) {
        this.sp1txtVacationBalance.Text = "";
    }
    
    /// <summary>
    /// Asks for the vacation amount the employee used in _Year; GetVacationAmountCompleted combines
    /// it with the stored balances.
    /// </summary>
    private void FindVacBalance() {
        RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client12 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
        client12.GetVacationAmountCompleted += GetVacationAmountCompleted;
        client12.GetVacationAmountAsync(this._EmpId, ("" + this._Year));
    }
    
    /// <summary>
    /// Only type 3 shows a value: annual plus previous balance minus the used amount (null counts
    /// as 0), rounded to 3 decimals. Example: 14 + 3.5 − 5.25 = 12.25. Other types get an empty
    /// box.
    /// </summary>
    private void GetVacationAmountCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.GetVacationAmountCompletedEventArgs e) {
        if ((this.vacTypeId == 3)) { 
             this.sp1txtVacationBalance.Text =  ToolsShare.Nvl( amountFormat((this._VacAnnualBalance + (this._VacPrevBalance - ToolsShare.Nvl( e.Result, 0d)))), ""); 
         } else {
            this.sp1txtVacationBalance.Text = "";
        }
    }
    
    /// <summary>
    /// Rounds to 3 decimal places by way of decimal; amount must have a value.
    /// </summary>
    private double amountFormat(Nullable<double> amount) {
        return  ToolsShare.Nvl( System.Math.Round((decimal)amount.Value, 3), 0d);
    }

    protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e) {
    }

    /// <summary>
    /// Validates the entry, refuses a date in a closed month, then starts the repeat check; saving
    /// continues in getRepeatLeaving_Completed.
    /// </summary>
    private void btnAddRow_Click(object sender, System.Windows.RoutedEventArgs e) {
        // A missing date or employee number shows the invalid date message; a missing type shows
        // the required-fields message.
        if ((this.sp1dtpVacDateFrom.SelectedDate.HasValue == false)) {
            MessageBoxPopUp.Show(RENVAREXMessages.InvalidDate);
            return;
        }
        if ((((ToolsShare.Nvl(this.sp1dtpVacDateFrom.Text, "").Trim().Length == 0) 
                    || (this.sp1txtEmpNum.Text.Trim().Length == 0)) 
                    || (this.sp1dtpVacDateFrom.Text.Trim().Length == 0))) {
            MessageBoxPopUp.Show(RENVAREXMessages.InvalidDate);
            return;
        }
        if (((((this.sp1txtEmpNum.Text.Trim().Length == 0) 
                    || (this.sp1dtpVacDateFrom.Text.Trim().Length == 0)) 
                    || (this.sp1dtpVacDateFrom.Text.Trim().Length == 0)) 
                    || (this.cmbVacationType.SelectedValue == null))) {
            MessageBoxPopUp.Show(RENVAREXMessages.SomeFieldsMustBeEntered);
            return;
        }
        // An entry covers one day, so the same date is passed as both start and end of the
        // closed-month check.
        if (Tools.MonthIsClosed(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList())) {
            
             System.Windows.MessageBox.Show(RENVAREXMessages.Month_Is_Closed); 
             return;
        }
        this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
        this.MybusyIndicator.IsBusy = true;
        RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client10 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
        client10.getRepeatLeavingCompleted += getRepeatLeaving_Completed;
        // The check receives _VacId, the employee id, the date as yyyyMMdd, both times and the
        // page's type.
        client10.getRepeatLeavingAsync(this._VacId, this._EmpId, this.sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.sp1txtFromTime.Text, 
                this.sp1txtToTime.Text, this.vacTypeId);
    }
    
    /// <summary>
    /// Builds and sends one entry from the panel, only while rowIndex is -1. A result of 0 or more,
    /// with null read as 0, counts as success and resets the panel for a new entry. A negative
    /// result or an exception shows the saving error.
    /// </summary>
    private async void saveVacation() {
        if ((this.rowIndex == -1)) {
            RENVAREX.Entities.OtherEntities.HrVacations_O Vacation = new RENVAREX.Entities.OtherEntities.HrVacations_O();
            Vacation.Emp_Id = this._EmpId;
            // Vac_Date is today's date; the leave's from and to dates are both the single picked
            // day.
            Vacation.Vac_Date = DateTime.Today.Date.ToString("yyyyMMdd");
            Vacation.Vac_Date_From = this.sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            Vacation.Vac_Date_To = this.sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            Vacation.Vac_Type_Id = ToolsShare.Nvl(this.cmbVacationType.SelectedValue, 0m);
            Vacation.Vac_Type_Name = ToolsShare.Nvl(((RENVAREX.Entities.Reference.ComboEntity)(this.cmbVacationType.SelectedItem)).nameA, "");
            Vacation.Vac_Source = "MANUAL_ADD_FROM_LEAVING_SCR";
            // The new entity starts with no notes, so the fixed manual-add note is appended; the
            // Contains test keeps the note from being added twice.
            if ((ToolsShare.Nvl(Vacation.Vac_Notes, "").Trim().Length == 0)) {
                Vacation.Vac_Notes = (Vacation.Vac_Notes + "اضافة يدوي من شاشة المغادرات");
            }
            else {
                if ((Vacation.Vac_Notes.Contains("يدوي من شاشة المغادرات") == false)) {
                    Vacation.Vac_Notes = (Vacation.Vac_Notes + "اضافة يدوي من شاشة المغادرات");
                }
            }
            Vacation.Emp_Num = this.sp1txtEmpNum.Text;
            Vacation.Vac_From_Time = this.sp1txtFromTime.Text;
            Vacation.Vac_To_Time = this.sp1txtToTime.Text;
            Vacation.Creation_Date = DateTime.Now;
            Vacation.Vac_Hour = this.sp1txtVacHour.Text;
            Vacation.Vac_Id = this._VacId;
            // Hours and minutes are taken from the text on either side of the colon, so "9:30"
            // gives 9 and 30.
            Vacation.Vac_From_Hour = ToolsShare.Nvl(this.sp1txtFromTime.Text.Split(':').First(), 0);
            Vacation.Vac_From_Minute = ToolsShare.Nvl(this.sp1txtFromTime.Text.Split(':').Last(), 0);
            Vacation.Vac_To_Hour = ToolsShare.Nvl(this.sp1txtToTime.Text.Split(':').First(), 0);
            Vacation.Vac_To_Minute = ToolsShare.Nvl(this.sp1txtToTime.Text.Split(':').Last(), 0);
            RENVAREX.Silverlight.HrEmployeesService.svcEmployees client5 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient,RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
            // The await is inside the try block, so a failed call still runs the finally and the
            // busy indicator is cleared.
            try {
                System.Nullable<decimal> Res = await System.Threading.Tasks.Task.Factory.FromAsync<RENVAREX.Entities.OtherEntities.HrVacations_O, System.Nullable<decimal>>(client5.BeginsaveVacation, client5.EndsaveVacation, Vacation, null);
                if ((ToolsShare.Nvl(Res, 0) >= 0)) {
                    this._VacId = 0;
                    this._EmpId = 0;
                    this.clearFields();
                    this.loadGrid();
                }
                else {
                    MessageBoxPopUp.Show(RENVAREXMessages.Error_In_Saving);
                }
            }
            catch (System.Exception XXerr) {
                MessageBoxPopUp.Show(RENVAREXMessages.Error_In_Saving);
            }
            finally { this.MybusyIndicator.IsBusy = false; }
        }
    }
    
    private void dtpVacDateTo_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        this.checkDate();
    }
    
    private void checkDate() {
    }
    
    private void sp1dtpVacDateFrom_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        this.checkDate();
    }
    
    /// <summary>
    /// Changing either range picker reloads the grid; the null checks cover a call made before both
    /// pickers exist.
    /// </summary>
    private void dtpDateFrom_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if (((this.dtpDateFrom == null) 
                    || (this.dtpDateTo == null))) {
            return;
        }
        this.loadGrid();
    }
    
    /// <summary>
    /// Same reload as for the from picker, with the same null checks.
    /// </summary>
    private void dtpDateTo_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if (((this.dtpDateFrom == null) 
                    || (this.dtpDateTo == null))) {
            return;
        }
        this.loadGrid();
    }
    
    /// <summary>
    /// Asks for confirmation and, on OK, deletes the grid's selected row.
    /// </summary>
    private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e) {
        MessageBoxPopUp xMsg = new MessageBoxPopUp();
        xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
        xMsg.Closed += (s, ee) => { if (xMsg.DialogResult == true) this.deleteVacation(); };
    }
    
    /// <summary>
    /// Deletes the selected row unless its dates fall in a closed month. The row object itself is
    /// stamped with the manual-delete source, the fixed note and the current type name before it is
    /// sent. On true the panel is reset and the grid reloaded; on false an error is shown. An
    /// exception is rethrown after the finally block clears the busy state.
    /// </summary>
    private async void deleteVacation() {
        RENVAREX.Entities.OtherEntities.HrVacations_O Vaction;
        Vaction = ((RENVAREX.Entities.OtherEntities.HrVacations_O)(this.dg1.SelectedItem));
        if (Tools.MonthIsClosed(Vaction.Vac_Date_From, Vaction.Vac_Date_To, this._ListAllCloseMonths.ToList())) {
            
             System.Windows.MessageBox.Show(RENVAREXMessages.Month_Is_Closed); 
             return;
        }
        this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
        this.MybusyIndicator.IsBusy = true;
        Vaction.Vac_Source = "MANUAL_DELETED_FROM_LEAVING_SCR";
        Vaction.Vac_Notes = "حذف يدوي من شاشة المغادرات";
        Vaction.Vac_Type_Name = ToolsShare.Nvl(((RENVAREX.Entities.Reference.ComboEntity)(this.cmbVacationType.SelectedItem)).nameA, "");
        RENVAREX.Silverlight.HrEmployeesService.svcEmployees client2 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient,RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
        try {
            bool _Result = await System.Threading.Tasks.Task.Factory.FromAsync<RENVAREX.Entities.OtherEntities.HrVacations_O, bool>(client2.BeginDeleteVaction, client2.EndDeleteVaction, Vaction, null);
            if ((_Result == true)) {
                this._VacId = 0;
                this._EmpId = 0;
                this.clearFields();
                this.loadGrid();
            }
            else {
                MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
            }
        }
        catch (System.Exception XXerr) {
            throw;
        }
        finally { this.MybusyIndicator.IsBusy = false; }
    }
    
    /// <summary>
    /// Converts "H:MM" to minutes: "8:30" gives 8*60+30 = 510. Null, or text that ':' does not
    /// split into exactly two parts, gives 0.
    /// </summary>
    private int TimeToMinutes(string vFromTime) {
        if ((vFromTime == null)) {
            return 0;
        }
        int Minutes = 0;
        string[] Times = vFromTime.Split(new string[] {":"}, StringSplitOptions.None);
        if ((Times.Count() == 2)) {
            int Hours = ToolsShare.Nvl(Times[0], 0);
            Minutes = ToolsShare.Nvl(Times[1], 0);
            return ((Hours * 60) + Minutes);
        }
        return 0;
    }
    
    /// <summary>
    /// Fills the duration box from the two times when both are present. Equal times count as a full
    /// day (1440 minutes), and a to time earlier than the from time wraps past midnight. Examples:
    /// 08:00 to 10:30 gives 630 − 480 = 150, shown as "2:30"; 22:00 to 02:00 gives (1440 − 1320) +
    /// 120 = 240, shown as "4:00".
    /// </summary>
    private void calculateTime() {
        if ((((ToolsShare.Nvl(this.sp1txtFromTime.Text, "").Length == 0) 
                    || (ToolsShare.Nvl(this.sp1txtToTime.Text, "").Length == 0)) 
                    || (ToolsShare.Nvl(this.sp1txtFromTime.Text, "").Length == 0) 
                    || (ToolsShare.Nvl(this.sp1txtToTime.Text, "").Length == 0))) {
            return;
        }
        int BalanceMintes = 0;
        int FromMinues = 0;
        int ToMinutes = 0;
        FromMinues = TimeToMinutes(this.sp1txtFromTime.Text);
        ToMinutes = TimeToMinutes(this.sp1txtToTime.Text);
        if ((FromMinues == ToMinutes)) {
            BalanceMintes = 1440;
        }
        else {
            if ((FromMinues < ToMinutes)) {
                BalanceMintes = (ToMinutes - FromMinues);
            }
            else {
                if ((FromMinues > ToMinutes)) {
                    BalanceMintes = ((1440 - FromMinues) 
                                + ToMinutes);
                }
            }
        }
        if ((BalanceMintes < 0)) {
            
            return; 
        }
        // Minutes are padded to two digits, so 65 minutes shows as "1:05".
        int h = (BalanceMintes / 60);
        int m = (BalanceMintes 
                    - (h * 60));
        this.sp1txtVacHour.Text = (h.ToString() 
                    + (":" + m.ToString().PadLeft(2, '0')));
    }
    
    /// <summary>
    /// Drops the pending entry or edit; both ids go back to 0, so the next save is a new entry.
    /// </summary>
    private void btnCancelRow_Click(object sender, System.Windows.RoutedEventArgs e) {
        this._VacId = 0;
        this._EmpId = 0;
        this.clearFields();
    }
    
    /// <summary>
    /// Looks the employee up only when the number differs from the last one looked up, then
    /// remembers the current number.
    /// </summary>
    private void sp1txtEmpNum_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if ((this.EmpNum != ToolsShare.Nvl(this.sp1txtEmpNum.Text, ""))) {
            this.FindEmpByNum();
        }
        this.EmpNum = ToolsShare.Nvl(this.sp1txtEmpNum.Text, "");
    }
    
    /// <summary>
    /// Fetches the employee by the trimmed number. If none is found, it shows a message and returns
    /// focus to the box. Otherwise it fills the number, name, id and leave balance, then starts
    /// GetVacBalance and FindLeaveBalance; FindLeaveBalance overwrites the leave balance box with
    /// the range-adjusted value.
    /// </summary>
    private async void FindEmpByNum() {
        RENVAREX.Silverlight.HrEmployeesService.svcEmployees client7 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient,RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
        try {
            this.hrEmployee = await System.Threading.Tasks.Task.Factory.FromAsync<string, RENVAREX.Entities.OtherEntities.HrEmployees_O>(client7.BeginGetEmployeeByNum, client7.EndGetEmployeeByNum, this.sp1txtEmpNum.Text.Trim(), null);
            if ((this.hrEmployee == null)) {
                MessageBoxPopUp.Show(RENVAREXMessages.TheEmployeeNotfound);
                this.sp1txtEmpNum.Focus();
                return;
            }
            this.sp1txtEmpNum.Text = this.hrEmployee.Emp_Num;
            this.sp1txtEmpName.Text = this.hrEmployee.Emp_Name_A;
            this._EmpId = ToolsShare.Nvl(this.hrEmployee.Emp_Id, 0);
            this.sp1txtLeaveBalance.Text = ToolsShare.Nvl(this.hrEmployee.Leave_Balance, "");
            this.GetVacBalance(this._EmpId);
            this.FindLeaveBalance(this._EmpId, this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), 
                this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }
        catch (System.Exception XXerr) {
            throw;
        }
    }

    /// <summary>
    /// Registers the keyboard order: filter number, range dates, the panel fields, the add button,
    /// the panel number again under tag "#1", then the grid. The panel width comes from the
    /// helper's ScrollWidth of 96.
    /// </summary>
    private void TabOrder() {
        this.tabOrder.ClearDics();
        this.tabOrder.ScrollWidth = 96;
        this.tabOrder.TabOderedCount = 1;
        this.tabOrder.ControlLstAdd(this.txtEmpNum, "");
        this.tabOrder.ControlLstAdd(this.dtpDateFrom, "");
        this.tabOrder.ControlLstAdd(this.dtpDateTo, "");
        this.tabOrder.ControlLstAdd(this.sp1txtEmpNum, "");
        this.tabOrder.ControlLstAdd(this.sp1txtEmpName, "");
        this.tabOrder.ControlLstAdd(this.sp1dtpVacDateFrom, "");
        this.tabOrder.ControlLstAdd(this.sp1txtFromTime, "");
        this.tabOrder.ControlLstAdd(this.sp1txtToTime, "");
        this.tabOrder.ControlLstAdd(this.sp1txtVacHour, "");
        this.tabOrder.ControlLstAdd(this.btnAddRow, "");
        this.tabOrder.ControlLstAdd(this.sp1txtEmpNum, "#1");
        this.tabOrder.ControlLstAdd(this.dg1, "");
        this.sp1.Width = this.tabOrder.ScrollWidth;
        this.tabOrder.TabOderedCount = (this.tabOrder.TabOderedCount - 1);
    }

    private void MyToolTips() {
        System.Windows.Controls.ToolTipService.SetToolTip(this.btnAddRow, RENVAREXMessages.btnAddRow);
    }
    
    /// <summary>
    /// Normalizes the to time and recalculates the duration; an empty box is left as it is.
    /// </summary>
    private void sp1txtToTime_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if ((ToolsShare.Nvl(this.sp1txtToTime.Text, "").Length == 0)) {
            return;
        }
        this.sp1txtToTime.Text = this.GetTimeWFormat(this.sp1txtToTime.Text);
        this.calculateTime();
    }
    
    /// <summary>
    /// Loads the selected row into the entry panel for editing, unless its dates fall in a closed
    /// month. A fresh copy goes to _HrVacation, and its id and employee id become _VacId and
    /// _EmpId, so the next save carries that id.
    /// </summary>
    private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e) {
        this._HrVacation = new RENVAREX.Entities.OtherEntities.HrVacations_O();
        RENVAREX.Entities.OtherEntities.HrVacations_O rowToEdit = ((RENVAREX.Entities.OtherEntities.HrVacations_O)(this.dg1.SelectedItem));
        if (Tools.MonthIsClosed(rowToEdit.Vac_Date_From, rowToEdit.Vac_Date_To, this._ListAllCloseMonths.ToList())) {
            
             System.Windows.MessageBox.Show(RENVAREXMessages.Month_Is_Closed); 
             return;
        }
        Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(_HrVacation, rowToEdit);
        this._VacId = ToolsShare.Nvl(_HrVacation.Vac_Id, 0);
        this._EmpId = ToolsShare.Nvl(_HrVacation.Emp_Id, 0);
        this.sp1txtEmpNum.Text = ToolsShare.Nvl(_HrVacation.Emp_Num, "");
        this.sp1txtEmpName.Text = _HrVacation.Emp_Name_A;
        this.sp1txtToTime.Text = ToolsShare.Nvl(_HrVacation.Vac_To_Time, "");
        this.sp1txtFromTime.Text = ToolsShare.Nvl(_HrVacation.Vac_From_Time, "");
        this.sp1dtpVacDateFrom.Text = Tools.Char_To_Date(_HrVacation.Vac_Date_From);
        this.sp1txtVacHour.Text = ToolsShare.Nvl(_HrVacation.Vac_Hour, "");
    }
    
    /// <summary>
    /// Normalizes the from time and recalculates the duration; an empty box is left as it is.
    /// </summary>
    private void sp1txtFromTime_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if ((ToolsShare.Nvl(this.sp1txtFromTime.Text, "").Length == 0)) {
            
            return; 
        }
        this.sp1txtFromTime.Text = this.GetTimeWFormat(this.sp1txtFromTime.Text);
        this.calculateTime();
    }
    
    /// <summary>
    /// Normalizes a typed time to H:MM. A dot that is not the first character is treated as the
    /// separator through CheckTime. Text with no colon and no dash gets ":00", so "8" becomes
    /// "8:00". A one-character minute part is padded on the right, so "8:5" becomes "8:50".
    /// </summary>
    private string GetTimeWFormat(string vTime) {
        if ((vTime.IndexOf(".") > 0)) {
            vTime = this.CheckTime(vTime);
        }
        else {
            if (((vTime.IndexOf(":") == -1) 
                        && (vTime.IndexOf("-") == -1))) {
                vTime = (vTime + ":00");
            }
        }
        if ((vTime.IndexOf(":") > 0)) {
            string[] arrTimes = vTime.Split(new char[] {
                        ':'});
            if (((arrTimes.Count() == 2) 
                        && (ToolsShare.Nvl(arrTimes[1], "").Trim().Length == 1))) {
                vTime = (ToolsShare.Nvl(arrTimes[0], 0) + (":" + (ToolsShare.Nvl(ToolsShare.Nvl(arrTimes[1], 0), "").PadRight(2, '0') + "")));
            }
        }
        return vTime;
    }
    
    /// <summary>
    /// Turns "H.M" into "H:MM". A two-character minute part is kept, so "8.30" becomes "8:30"; a
    /// shorter one is padded on the right with '0'. Null, or text that does not split into exactly
    /// two parts, gives an empty string.
    /// </summary>
    private string CheckTime(string vFromTime) {
        if ((vFromTime == null)) {
            return "";
        }
        string[] arrTimes = vFromTime.Split(new char[] {
                    '.'});
        if ((arrTimes.Count() == 2)) {
            return (ToolsShare.Nvl(arrTimes[0], 0) 
                        + (":" + ((ToolsShare.Nvl(arrTimes[1], "").Trim().Length == 2) ? ToolsShare.Nvl(arrTimes[1], "").Trim() : ToolsShare.Nvl(ToolsShare.Nvl(arrTimes[1], 0), "").PadRight(2, '0'))));
        }
        return "";
    }
    
    /// <summary>
    /// Searches by name only when the shared flag shows the name text changed, then clears the
    /// flag.
    /// </summary>
    private void sp1txtEmpName_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        if (this._TextChangedFlag.Value) {
            this.SearchEmp(false, "Name");
            this._TextChangedFlag.Value = false;
        }
    }
    
    /// <summary>
    /// Opens the employee search over EMPLOYEES with a hidden id column, a row number, the number
    /// and a searchable name, seeded with the typed name. With vIsEmpty false it calls
    /// ShowAndCloseIfOneRowFound instead of showing the window at once. frmSearchOneColumn_Closed
    /// receives the result.
    /// </summary>
    private void SearchEmp(bool vIsEmpty, string vType) {
        System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ListSearchInfo = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
        ListSearchInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0 });
        ListSearchInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
        ListSearchInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
        ListSearchInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
        RENVAREX.Silverlight.Search.SearchLargeData XFrmSrch = null;
        RENVAREX.Silverlight.Controls.ChildWindow1 Container = new RENVAREX.Silverlight.Controls.ChildWindow1();
        XFrmSrch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", ListSearchInfo);
        XFrmSrch.SearchValue = this.sp1txtEmpName.Text.Trim();
        XFrmSrch.FocusedControlAfterClosed = this.sp1txtEmpName;
        XFrmSrch.ChildWindowHosted = Container;
        Container.rootGrid.Children.Add(XFrmSrch);
        Container.Width = 400;
        Container.Height = 400;
        string title = "Window ";
        Container.Title = title;
        XFrmSrch.Closed += new System.EventHandler(this.frmSearchOneColumn_Closed);
        Container.Closed += XFrmSrch.Event_Closed;
        if (vIsEmpty) {
            Container.Show();
        }
        else {
            XFrmSrch.ShowAndCloseIfOneRowFound();
        }
    }
    
    /// <summary>
    /// On OK it takes the id, the number and the name column for the current language from the
    /// returned values. It records the number in EmpNum so sp1txtEmpNum_LostFocus will not repeat
    /// the lookup, then calls FindEmpByNum for the balances. Otherwise the employee fields are
    /// cleared.
    /// </summary>
    private void frmSearchOneColumn_Closed(object sender, System.EventArgs e) {
        RENVAREX.Silverlight.Utilities.SearchBasic frmSrch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
        if (frmSrch.DialogResult == true) {
            this._EmpId = ToolsShare.Nvl(frmSrch.ReValueDic["EMP_ID"], 0);
            this.sp1txtEmpNum.Text = ToolsShare.Nvl(frmSrch.ReValueDic["EMP_NUM"], "");
            this.sp1txtEmpName.Text = ToolsShare.Nvl((_Lng == RENVAREXLaneguage.Arabic ? frmSrch.ReValueDic["EMP_NAME_A_FULL"] : frmSrch.ReValueDic["EMP_NAME_E"]), "");
            this.EmpNum = ToolsShare.Nvl(this.sp1txtEmpNum.Text, "");
            this.FindEmpByNum();
            return;
        }
        this._EmpId = 0;
        this.sp1txtEmpNum.Text = "";
        this.sp1txtEmpName.Text = "";
    }
    
    private void btnCancelRow_Click_1(object sender, System.Windows.RoutedEventArgs e) {
    }
    
    /// <summary>
    /// Turns the chosen month and year into the range and reloads the grid. Either combo may still
    /// be null, and a year or month of 0 skips the update.
    /// </summary>
    private void cmbMonth_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
        if (((this.cmbYear == null) 
                    || (this.cmbMonth == null))) {
            return;
        }
        int Year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
        int Month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
        if (((Year == 0) 
                    || (Month == 0))) {
            return;
        }
        this.PrepareDate(Year, Month);
        this.loadGrid();
    }
    
    /// <summary>
    /// Same update as for a month change: the range is rebuilt from both combos and the grid
    /// reloaded.
    /// </summary>
    private void cmbYear_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
        if (((this.cmbYear == null) 
                    || (this.cmbMonth == null))) {
            return;
        }
        int Year = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
        int Month = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
        if (((Year == 0) 
                    || (Month == 0))) {
            return;
        }
        this.PrepareDate(Year, Month);
        this.loadGrid();
    }
    
    /// <summary>
    /// Sets the range to a whole month. For 2023 and 2, the from date is 2023-02-01 and the to date
    /// is 2023-03-01 minus one day, 2023-02-28; _Year becomes 2023.
    /// </summary>
    private void PrepareDate(int year, int month) {
        DateTime Aa = DateTime.ParseExact((((year * 100) 
                        + month).ToString() + "01"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        this.dtpDateFrom.SelectedDate = Aa;
        this.dtpDateTo.Text = Tools.Char_To_Date(this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
        this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
        this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);
        this._Year = this.dtpDateTo.SelectedDate.Value.Year;
    }
    
    /// <summary>
    /// Leaving the employee filter re-applies the sort and filter to the loaded list, with no
    /// service call.
    /// </summary>
    private void txtEmpNum_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        this.DgOrderBy();
    }
    
    private void rbOrderBy1_Click(object sender, System.Windows.RoutedEventArgs e) {
        this.DgOrderBy();
    }
    
    private void rbOrderBy2_Click(object sender, System.Windows.RoutedEventArgs e) {
        this.DgOrderBy();
    }
    
    /// <summary>
    /// Sorts by a string key: order 2 puts the employee number, padded to 10 digits, before the
    /// date; order 1 puts the date first. Padding makes "7" sort before "12" ("0000000007" &lt;
    /// "0000000012"). A non-empty filter box keeps only that employee's rows. Because the query is
    /// deferred, the filter text is read when the grid enumerates it.
    /// </summary>
    private void DgOrderBy() {
        if ((this.rbOrderBy2.IsChecked == true)) {
            this.dg1.ItemsSource = this._ListHrVacations.OrderBy(x => (x.Emp_Num.PadLeft(10, '0') + (ToolsShare.Date_To_Char(x.Vac_Date_From) + 
                                "")) ).Where(x => (ToolsShare.Nvl(this.txtEmpNum.Text.Trim(), "").Length == 0) 
                            || x.Emp_Num.Trim().Equals(this.txtEmpNum.Text.Trim()));
        }
        if ((this.rbOrderBy1.IsChecked == true)) {
            this.dg1.ItemsSource = this._ListHrVacations.OrderBy(x => (ToolsShare.Date_To_Char(x.Vac_Date_From) + 
                            (x.Emp_Num.PadLeft(10, '0') + ""))).Where(x => (ToolsShare.Nvl(this.txtEmpNum.Text.Trim(), "").Length == 0) 
                            || x.Emp_Num.Trim().Equals(this.txtEmpNum.Text.Trim()));
        }
    }
    
    /// <summary>
    /// Bulk delete: copies every row with Del_Flag 1 and stamps each copy with the current type
    /// name, the manual-delete source and the fixed note. If any copy falls in a closed month, the
    /// whole batch is refused. Otherwise it asks for confirmation and sends the list.
    /// </summary>
    private void btnDelChoosen_Click(object sender, System.Windows.RoutedEventArgs e) {
        this._ListDeleteVacations = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
        foreach (RENVAREX.Entities.OtherEntities.HrVacations_O rowMark in this._ListHrVacations) {
            if ((ToolsShare.Nvl(rowMark.Del_Flag, 0) == 1)) {
                RENVAREX.Entities.OtherEntities.HrVacations_O newItem = new RENVAREX.Entities.OtherEntities.HrVacations_O();
                Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(newItem, rowMark);
                newItem.Vac_Type_Name = ToolsShare.Nvl(((RENVAREX.Entities.Reference.ComboEntity)(this.cmbVacationType.SelectedItem)).nameA, "");
                newItem.Vac_Source = "MANUAL_DELETED_FROM_LEAVING_SCR";
                newItem.Vac_Notes = "حذف يدوي من شاشة المغادرات";
                this._ListDeleteVacations.Add(newItem);
            }
        }
        foreach (RENVAREX.Entities.OtherEntities.HrVacations_O rowMark in this._ListDeleteVacations) {
            if (Tools.MonthIsClosed(rowMark.Vac_Date_From, rowMark.Vac_Date_To, this._ListAllCloseMonths.ToList())) {
                
                 System.Windows.MessageBox.Show(RENVAREXMessages.Month_Is_Closed); 
                 return;
            }
        }
        MessageBoxPopUp XMsg = new MessageBoxPopUp();
        XMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
        XMsg.Closed += (s, ee) => { if (XMsg.DialogResult == true) {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                this.MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client9 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                client9.DeleteVactionListCompleted += DeleteVactionListCompleted;
                client9.DeleteVactionListAsync(this._ListDeleteVacations);
            } };
    }
    
    /// <summary>
    /// The service reports success as the text "OK", which reloads the grid; any other text is
    /// shown as the message.
    /// </summary>
    private void DeleteVactionListCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.DeleteVactionListCompletedEventArgs e) {
        this.MybusyIndicator.IsBusy = false;
        if (e.Result.Equals("OK")) {
            this.loadGrid();
            return;
        }
        System.Windows.MessageBox.Show(e.Result);
    }
    
    /// <summary>
    /// Adds a copy of the selected row to the delete list, creating the list on first use.
    /// </summary>
    private void dg1chb1_Checked(object sender, System.Windows.RoutedEventArgs e) {
        if ((this._ListDeleteVacations == null)) {
            this._ListDeleteVacations = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
        }
        RENVAREX.Entities.OtherEntities.HrVacations_O newItem = new RENVAREX.Entities.OtherEntities.HrVacations_O();
        Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(newItem, ((RENVAREX.Entities.OtherEntities.HrVacations_O)(this.dg1.SelectedItem)));
        this._ListDeleteVacations.Add(newItem);
    }
    
    /// <summary>
    /// Removes the stored copy that matches the selected row; nothing happens if the list was never
    /// created.
    /// </summary>
    private void dg1chb1_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
        if ((this._ListDeleteVacations == null)) { return; }
        RENVAREX.Entities.OtherEntities.HrVacations_O AMevent = this.FindListDeleteVacations(((RENVAREX.Entities.OtherEntities.HrVacations_O)(this.dg1.SelectedItem)));
        if ((AMevent != null)) {
            this._ListDeleteVacations.Remove(AMevent);
        }
    }
    
    /// <summary>
    /// Returns the first list entry with the same employee id and from date. Rows match on these
    /// two values, not on object identity, because the list holds copies.
    /// </summary>
    private RENVAREX.Entities.OtherEntities.HrVacations_O FindListDeleteVacations(RENVAREX.Entities.OtherEntities.HrVacations_O vVac) {
        foreach (RENVAREX.Entities.OtherEntities.HrVacations_O llv in this._ListDeleteVacations) {
            if (((vVac.Emp_Id == llv.Emp_Id) 
                        && vVac.Vac_Date_From.Equals(llv.Vac_Date_From))) {
                return llv;
            }
        }
        return null;
    }
    
    /// <summary>
    /// First step of the startup chain; the client's send and receive timeouts are set to 30
    /// minutes.
    /// </summary>
    private void loadSpecialSetting() {
        try {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient cln = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            cln.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            cln.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            cln.GetPrSpecialSettingCompleted += GetPrSpecialSetting_Completed;
            cln.GetPrSpecialSettingAsync();
        }
        catch (System.Exception ERR) {
        }
    }
    
    /// <summary>
    /// Keeps the settings, using a default instance for a null result. The finally block starts
    /// FindAllCloseMonths even if reading the result throws.
    /// </summary>
    private void GetPrSpecialSetting_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.GetPrSpecialSettingCompletedEventArgs e) {
        try {
            if ((e.Result == null)) {
                this._PrSpecialSetting = new RENVAREX.Entities.PR.PrSpecialSetting();
            }
            else {
                this._PrSpecialSetting = e.Result;
            }
        }
        catch (System.Exception xerr) {
            
            return;
        }
        finally { this.FindAllCloseMonths(); }
    }
    
    private void FindAllCloseMonths() {
        RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient client6 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
        client6.GetAllCloseMonthsCompleted += GetAllCloseMonths_Completed;
        client6.GetAllCloseMonthsAsync();
    }
    
    /// <summary>
    /// Keeps the closed months, or a new empty list when none are returned. The finally block
    /// starts GetComboes even when this handler throws.
    /// </summary>
    private void GetAllCloseMonths_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.GetAllCloseMonthsCompletedEventArgs e) {
        try {
            if ((e.Result.Count > 0)) {
                this._ListAllCloseMonths = e.Result;
            }
            else {
                this._ListAllCloseMonths = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth>();
            }
        }
        catch (System.Exception ERR) {
            
            throw; 
        }
        finally { this.GetComboes(); }
    }

    /// <summary>
    /// Stops later loadGrid calls from reaching the service once the page is gone.
    /// </summary>
    private void Page_Unloaded(object sender, System.Windows.RoutedEventArgs e) {
        this.Close_Page = true;
    }
    
    /// <summary>
    /// Opens the leaving report in a new browser window by posting an empty form to a URL built
    /// from the AppFolder init parameter. The r parameter holds the current ticks, so each URL
    /// differs. Example:
    /// …/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=LeavingReport&amp;VacTypeId=2&amp;FromDate=20240301&amp;ToDate=20240331&amp;EmpId=0&amp;IsToExcel=0.
    /// A missing date gives an empty value.
    /// </summary>
    private void btnPrint_Click(object sender, System.Windows.RoutedEventArgs e) {
        System.Windows.Browser.HtmlDocument AwDoc = System.Windows.Browser.HtmlPage.Document;
        System.Windows.Browser.HtmlElement AwBody = AwDoc.Body;
        System.Text.StringBuilder Url = new System.Text.StringBuilder((System.Windows.Application.Current.Host.InitParams["AppFolder"] + ("/ReportPage.aspx?r=" + (DateTime.Now.Ticks + "&"))));
        Url.AppendFormat("{0}={1}&", "RepScreen", "LeavingReport");
        Url.AppendFormat("{0}={1}&", "VacTypeId", ToolsShare.Nvl(this.cmbVacationType.SelectedValue, ""));
        if ((this.dtpDateFrom.SelectedDate.HasValue == false)) {
            Url.AppendFormat("{0}={1}&", "FromDate", "");
        }
        else {
            Url.AppendFormat("{0}={1}&", "FromDate", this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
        }
        if ((this.dtpDateTo.SelectedDate.HasValue == false)) {
            Url.AppendFormat("{0}={1}&", "ToDate", "");
        }
        else {
            Url.AppendFormat("{0}={1}&", "ToDate", this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }
        Url.AppendFormat("{0}={1}&", "EmpId", ToolsShare.Nvl(this._EmpId, 0));
        Url.AppendFormat("{0}={1}&", "IsToExcel", '0');
        // Removes the trailing '&' left by the last AppendFormat.
        Url.Remove((Url.Length - 1), 1);
        System.Windows.Browser.HtmlElement PrntFrm = AwDoc.CreateElement("form");
        PrntFrm.SetAttribute("action", Url.ToString());
        PrntFrm.SetAttribute("method", "POST");
        PrntFrm.SetAttribute("target", "_blank");
        // The form has to be in the document to be submitted; it is removed right after the
        // submit.
        AwBody.AppendChild(PrntFrm);
        Url.Clear();
        PrntFrm.Invoke("submit");
        PrntFrm.Parent.RemoveChild(PrntFrm);
    }

    /// <summary>
    /// Sets Del_Flag on every loaded row, or only on rows of the employee in the filter box when
    /// that box is not empty.
    /// </summary>
    private void DelcheckAll_Checked(object sender, System.Windows.RoutedEventArgs e) {
        foreach (RENVAREX.Entities.OtherEntities.HrVacations_O llv in this._ListHrVacations) {
            if ((ToolsShare.Nvl(this.txtEmpNum.Text, "").Trim().Length > 0)) {
                if (llv.Emp_Num.Trim().Equals(this.txtEmpNum.Text.Trim())) {
                    llv.Del_Flag = 1;
                }
            }
            else {
                llv.Del_Flag = 1;
            }
        }
    }

    /// <summary>
    /// Clears Del_Flag with the same filter rule as DelcheckAll_Checked.
    /// </summary>
    private void DelcheckAll_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
        foreach (RENVAREX.Entities.OtherEntities.HrVacations_O llv in this._ListHrVacations) {
            if ((ToolsShare.Nvl(this.txtEmpNum.Text, "").Trim().Length > 0)) {
                if (llv.Emp_Num.Trim().Equals(this.txtEmpNum.Text.Trim())) {
                    llv.Del_Flag = 0;
                }
            }
            else {
                llv.Del_Flag = 0;
            }
        }
    }
}
}
