/*
 * Lets the user enter and adjust special overtime rows for one payroll month. Each row holds an
 * employee's hours, minutes, days, rate and department. Rows are kept in an in-memory list that
 * the grid shows filtered and sorted, and only the save button sends that list, together with a
 * separate list of deleted rows, to the employee service. Loading is a chain of asynchronous
 * calls: closed months, then the special payroll setting, then the department combos, and only
 * then the grid for the month picked in the year and month boxes. Every action that would change
 * stored rows first checks the closed-month list and refuses rows that fall in a closed month.
 * After any change to the list, DgOrderBy rebuilds the grid view and the rate-weighted time total.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using System.ServiceModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Utilities;
using System.Threading;
using System.Globalization;
using System.IO;
using SilverFlow.Controls;
using System.Text;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.PrSalaryTransactionService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgOvertimeSpecial : Page
    {
        #region Properties

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Last employee returned by the number lookup; its id, number, name and department are
        /// copied into the entry panel.
        /// </summary>
        private RENVAREX.Entities.HR.HrEmployees _HrEmployee;
        /// <summary>
        /// Id of the employee in the entry panel. It is set by the number lookup, the search dialog
        /// or an edit, reset to 0 by a full clearFields, and copied into rows built by
        /// btnAddRow_Click.
        /// </summary>
        private decimal _EmpId;
        /// <summary>
        /// Working list behind the grid. Loads, retrieval, day calculation and delete-all replace
        /// it as a whole, adds and single deletes change it in place, and DgOrderBy and
        /// CalculateSum read it, so it must be assigned before either runs.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacations;
        /// <summary>
        /// Created on the first delete. It collects copies of removed rows and is sent with the
        /// working list in btnSave_Click; nothing in this page empties it after a save.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacationsDeleted;
        /// <summary>
        /// Filled by GetAllCloseMonths_Completed, where an empty service result becomes an empty
        /// collection. Every month-closed check converts it with ToList.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth> _ListAllCloseMonths;
        /// <summary>
        /// Separate copy of the grid row chosen for editing, so filling the entry panel does not
        /// touch the row still shown in the grid.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.HrVacations_O _HrVacation;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private int rowIndex = -1;
        /// <summary>
        /// Vacation type id sent to both list requests and stamped on every row built by
        /// btnAddRow_Click.
        /// </summary>
        private decimal _VacTypeId = decimal.Parse("6");
        private double? _OTRate = 1;
        /// <summary>
        /// Numeric form of the employee number, set from the search dialog result and reset to 0 by
        /// a full clearFields.
        /// </summary>
        private int EmpNum = 0;
        /// <summary>
        /// Built in Page_Loaded to link the scroll viewer sv1, the grid dg1 and the entry panel
        /// sp1.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Weekly rest-day flags plus the normal and holiday rates, loaded by LoadHolyDayAndOTRate;
        /// the overtime factor methods fall back to fixed values while it is still null.
        /// </summary>
        private RENVAREX.Entities.HR.HrVacationWeek _VacationWeek;
        /// <summary>
        /// Holiday list loaded by LoadHolyDayAndOTRate; CheckIsHolyDay walks it and compares each
        /// Hd_Date with a yyyyMMdd string.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.HR.HrHolyday> _Holydays;
        /// <summary>
        /// Payroll special setting; after FindPrSpecialSetting_Completed it is never null, because
        /// a null result is replaced by a new empty object.
        /// </summary>
        private RENVAREX.Entities.PR.PrSpecialSetting _PrSpecialSetting;
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Shared by the two TextChangeFlag watchers on the employee number and name boxes. The
        /// lost-focus handlers act only when it is set and then reset it, so tabbing through
        /// unchanged boxes starts no lookup.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Extra SQL condition passed to the employee search; chkAllFalg sets it, and it stays
        /// empty while that box is unchecked.
        /// </summary>
        private string _WhereStr = "";
        /// <summary>
        /// Vac_Id of the row last opened for editing. btnAddRow_Click copies it onto the new row so
        /// that re-adding an edited row keeps its id; clearFields does not reset it.
        /// </summary>
        private decimal? _VacId;

        #endregion Properties

        #region Constructor & Load

        private bool NotFirstTimeYear;
        private bool NotfirstTimeMonth;
        /// <summary>
        /// First and last day of the selected month as yyyyMMdd strings; PrepareDate keeps them in
        /// step with the year and month boxes, and rows added by hand are dated with xDateTo.
        /// </summary>
        private string xDateFrom;
        private string xDateTo;
        /// <summary>
        /// The order of steps matters. Permissions are requested first, the thread culture is set
        /// before any dates are formatted, the year and month boxes get their values before
        /// chkAllFalg builds its filter from them, and the date pickers are filled by PrepareDate
        /// before any service callback can call loadGrid.
        /// </summary>
        public pgOvertimeSpecial()
        {
            _Lng = CommonValues.Lng;
            this.InitializeComponent();
            _ScreenPerm = "mnuHROverTime";
            // Arabic lays the page out right to left and English left to right; any other language
            // leaves the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The permission helper is told about the grid so its columns are handled along with
            // the page controls; the request is asynchronous and GetPerm_Completed continues from
            // there.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed has applied labels and permissions
            // and sets the opacity back to 1.
            this.LayoutRoot.Opacity = 0;
            // The culture is cloned first because the thread's current culture can be read-only,
            // and setting its format properties would then throw; the clone is a writable copy
            // installed on this thread only.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // With this pattern, short dates on this thread, including the date pickers, show as
            // yyyy/MM/dd.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            int xMonth = 0;
            DateTime xFromDate;
            DateTime xToDate;

            int XYear = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
            xMonth = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);
            // Year times 100 plus month gives a six-digit yyyyMM number whose month part always
            // has two digits; for example month 7 adds 7 and the number ends in 07. Appending "01"
            // then gives a yyyyMMdd string for the first day of the month.
            xFromDate = DateTime.ParseExact(((XYear * 100) + xMonth).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            xDateFrom = xFromDate.ToString("yyyyMMdd");
            // Moving to the first of the next month and stepping back one day gives the month's
            // last day, whether the month has 28, 29, 30 or 31 days.
            xToDate = xFromDate.Date.AddMonths(1);
            xToDate = xToDate.Date.AddDays(-1);
            this.xDateTo = xToDate.Date.ToString("yyyyMMdd");
            // Both watchers share one flag, so a change in either box sets it and the next
            // lost-focus handler that sees it consumes it.
            new TextChangeFlag(sp1txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtEmpName, _TextChangedFlag);
            // Months are added as the strings "1" to "12", so SelectedValue is a string and is
            // converted with ToolsShare.Nvl wherever a number is needed.
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            // Twenty-one years are offered, from ten years before the current year to ten after
            // it.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = (DateTime.Today.Date.Year).ToString();
            cmbMonth.SelectedValue = (DateTime.Today.Date.Month).ToString();
            // Default sort is by employee number, then by start date.
            rbOrderBy2.IsChecked = true;
            // The busy indicator stays on until a list load completes.
            MybusyIndicator.IsBusy = true;
            MyToolTips();
            // Init binds the date columns and starts the holiday and rest-day requests, which run
            // beside the main chain and do not feed into it.
            Init();
            // Checking the box runs chkAllFalg_Checked, which reads the year and month boxes, so
            // it must come after they are selected.
            this.chkAllFalg.IsChecked = true;
            // Starts the load chain: closed months, then the special setting, then the combos,
            // then the grid.
            FindAllCloseMonths();
            // Fills both date pickers; loadGrid reads their SelectedDate.Value, so they must hold
            // dates before any callback reaches loadGrid.
            PrepareDate(ToolsShare.Nvl(this.cmbYear.SelectedValue, 0), ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0));
        }

        #region FindPrCloseMonth

        /// <summary>
        /// First link of the load chain; its callback continues with FindPrSpecialSetting.
        /// </summary>
        private void FindAllCloseMonths()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonths_Completed);
            serv.GetAllCloseMonthsAsync();
        }

        private void GetAllCloseMonths_Completed(object sender, GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Count > 0)
                {
                    this._ListAllCloseMonths = e.Result;
                }
                else
                {
                    this._ListAllCloseMonths = new ObservableCollection<RENVAREX.Entities.PR.PrCloseMonth>();
                }
            }
            catch (Exception)
            {
                // Because of the finally block, the chain moves on to FindPrSpecialSetting even
                // when this rethrow happens.
                throw;
            }
            finally
            {
                FindPrSpecialSetting();
            }
        }

        #endregion FindPrCloseMonth

        #region Get combo

        /// <summary>
        /// Requests the department list, with its id and Arabic name columns, under the key
        /// HR_DEPARTMENTS, which the callback uses to pick it out of the result.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> xParList = new ObservableCollection<ComboEntityParameter>();
            xParList.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            svcFillComboEntityClient serv = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            serv.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            serv.FillComboEntityAsync(xParList);
        }

        /// <summary>
        /// One result fills both department combos, the entry-panel combo and the grid filter
        /// combo. The entry-panel combo is reset to department 0, and the finally block always
        /// loads the grid, ending the chain.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(this.sp1cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                Tools.PrepareCombo(this.cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                sp1cmbDepSecName.SelectedValue = decimal.Zero;
            }
            catch
            {
                throw;
            }
            finally
            {
                loadGrid();
            }
        }

        #endregion Get combo

        #region FindPrSpecialSetting

        /// <summary>
        /// Second link of the chain; its callback continues with GetComboes.
        /// </summary>
        private void FindPrSpecialSetting()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
            serv.FindPrSpecialSettingAsync();
        }

        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _PrSpecialSetting = new RENVAREX.Entities.PR.PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GetComboes();
            }
        }

        #endregion FindPrSpecialSetting

        /// <summary>
        /// Runs once the page is in the visual tree: it links the scroll areas, sets the keyboard
        /// order and puts the cursor in the employee number box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(this.sv1, dg1, this.sp1);
            TabOrder();
            this.sp1txtEmpNum.Focus();
        }

        /// <summary>
        /// Applies translated labels and the permission settings for the HIDDEN mode, shows the
        /// page and loads the grid. Together with the end of the load chain, the grid can be loaded
        /// twice at startup, and each load replaces the working list.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
            loadGrid();
        }

        private void Init()
        {
            // One converter instance serves both date columns; the ConverterParameter names the
            // property to read. The bindings are one-way, so the grid never writes dates back to
            // the row.
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations> convert = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations>();
            dg1DateFrom = Tools.GetColFromColName(dg1, "dg1DateFrom") as System.Windows.Controls.DataGridTextColumn;
            dg1DateFrom.Binding = new System.Windows.Data.Binding() { Converter = convert, ConverterParameter = "Vac_Date_From", Mode = System.Windows.Data.BindingMode.OneWay };
            dg1DateTo = Tools.GetColFromColName(dg1, "dg1DateTo") as System.Windows.Controls.DataGridTextColumn;
            dg1DateTo.Binding = new System.Windows.Data.Binding() { Converter = convert, ConverterParameter = "Vac_Date_To", Mode = System.Windows.Data.BindingMode.OneWay };
            LoadHolyDayAndOTRate();
        }

        /// <summary>
        /// Both requests go through one client, and each callback only stores its own result. They
        /// may finish in either order, and nothing here waits for them.
        /// </summary>
        private void LoadHolyDayAndOTRate()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.FindVacationWeekCompleted += new EventHandler<PrSalaryTransactionService.FindVacationWeekCompletedEventArgs>(FindVacationWeek_Completed);
            serv.FindVacationWeekAsync(decimal.Zero);
            serv.ListHolydaysCompleted += new EventHandler<PrSalaryTransactionService.ListHolydaysCompletedEventArgs>(ListHolydays_Completed);
            serv.ListHolydaysAsync();
        }

        private void ListHolydays_Completed(object sender, PrSalaryTransactionService.ListHolydaysCompletedEventArgs e)
        {
            _Holydays = e.Result;
        }

        private void FindVacationWeek_Completed(object sender, PrSalaryTransactionService.FindVacationWeekCompletedEventArgs e)
        {
            _VacationWeek = e.Result;
        }

        /// <summary>
        /// Hides the busy indicator and reloads the list from the service after a delete call
        /// completes.
        /// </summary>
        private void deleteVactionCompleted(object sender, DeleteVactionCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            loadGrid();
        }

        /// <summary>
        /// While a number is typed in the filter box, the employee stays in the entry panel and
        /// only the days, time and rate fields are reset, so several rows can be entered for the
        /// same employee. Otherwise the employee, note and department are cleared as well. In both
        /// cases the rate returns to "1".
        /// </summary>
        private void clearFields()
        {
            if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
            {
                this.sp1txtRate.Text = "1";
                this.sp1txtDays.Text = "";
                this.sp1txtMinute.Text = "";
                this.sp1txtHour.Text = "";
            }
            else
            {
                EmpNum = 0;
                this._EmpId = 0;
                this.sp1txtEmpNum.Text = "";
                this.sp1txtEmpName.Text = "";
                this.sp1txtVacNote.Text = "";
                this.sp1txtDays.Text = "";
                this.sp1txtRate.Text = "1";
                this.sp1txtMinute.Text = "";
                this.sp1txtHour.Text = "";
                this.sp1cmbDepSecName.SelectedValue = decimal.Zero;
            }
        }

        /// <summary>
        /// Loads every row of type _VacTypeId between the two pickers' dates. Both pickers must
        /// hold a date, because SelectedDate.Value is read directly; the callback turns the busy
        /// indicator off.
        /// </summary>
        private void loadGrid()
        {
            this.MybusyIndicator.IsBusy = true;
            svcEmployeesClient serv = RenvarexWcfFactory.Create<svcEmployeesClient>();
            serv.ListVacationsSpecialCompleted += new EventHandler<ListVacationsSpecialCompletedEventArgs>(ListVacationsSpecial_Completed);
            serv.ListVacationsSpecialAsync(this._VacTypeId, this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        private void ListVacationsSpecial_Completed(object sender, ListVacationsSpecialCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // With no result the list ends up empty: an existing instance is cleared,
                    // otherwise a new one is created, so DgOrderBy always has a list to read.
                    if (_ListHrVacations == null) { _ListHrVacations = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(); } else { _ListHrVacations.Clear(); }
                }
                else
                {
                    _ListHrVacations = e.Result;
                }
                DgOrderBy();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        #region DgOrderBy

        /// <summary>
        /// Builds the grid's view from the working list. ItemsSource gets a LINQ query rather than
        /// the collection itself, so the grid is not told about later changes; every method that
        /// changes the list calls this method again.
        /// </summary>
        private void DgOrderBy()
        {
            try
            {
                if (this.rbOrderBy2.IsChecked == true)
                {
                    // Rows are sorted by one string key. The employee number is padded to ten
                    // characters so that text order matches number order, e.g. "45" becomes
                    // "0000000045" and sorts before "0000000120", and the start date string
                    // follows it. An empty filter box lets every employee through; otherwise the
                    // trimmed numbers must match exactly. Department 0 lets every department
                    // through.
                    dg1.ItemsSource = _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Vac_Date_From)).Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                          && (ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, 0) == 0 || ToolsShare.Nvl(x.Dep_Id, 0) == ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, 0)));
                }
                // Here the date comes first in the key, so rows are grouped by day and then by
                // padded employee number. If neither option is checked, ItemsSource keeps its
                // previous value, but the total is still recalculated.
                if (this.rbOrderBy1.IsChecked == true)
                {
                    dg1.ItemsSource = _ListHrVacations.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0')).Where(x =>
                        (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        && (ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, 0) == 0 || x.Dep_Id == ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, decimal.Zero)));
                }
                CalculateSum();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds up rate-weighted minutes over the rows that pass the employee-number filter only;
        /// the department filter is not applied here. For example, 1 hour 30 minutes at rate 1.5
        /// gives 90 × 1.5 = 135 minutes.
        /// </summary>
        private void CalculateSum()
        {
            int TotalMinutes = 0;
            double TotalEquivalentMinutes = 0;
            foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in _ListHrVacations.Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))))
            {
                TotalMinutes = TotalMinutes + ToolsShare.Nvl(TimeToMinutes2(item.Vac_Hour, item.Vac_Minute), 0);
                TotalEquivalentMinutes = TotalEquivalentMinutes + (ToolsShare.Nvl(TimeToMinutes2(item.Vac_Hour, item.Vac_Minute), 0) * ToolsShare.Nvl(item.Ot_Rate, 0d));
            }
            // The cast drops any fraction, e.g. 112.5 becomes 112, before the value is formatted
            // as hours and minutes.
            this.txtTotalHoursEquivalent.Text = MinutesToTime((int)TotalEquivalentMinutes);
        }

        /// <summary>
        /// Formats minutes as hours:minutes with two-digit minutes. For 135: 135 / 60 = 2, 100 +
        /// 135 % 60 = 115, and characters 1 and 2 of "115" are "15", giving "2:15"; 5 gives "0:05".
        /// Negative input gives an empty string.
        /// </summary>
        private string MinutesToTime(int vMinutes)
        {
            if (vMinutes >= 0)
            {
                return (vMinutes / 60) + ":" + (100 + vMinutes % 60).ToString().Substring(1, 2);
            }
            else
            {
                return "";
            }
        }

        #endregion DgOrderBy

        #region Get Employee

        /// <summary>
        /// A found employee fills the number, name, id and department of the entry panel; a missing
        /// one shows a message and returns the cursor to the number box so it can be corrected.
        /// </summary>
        private void GetEmployeeByNum_Completed(object sender, HrEmployeesService.GetEmployeeByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.TheEmployeeNotfound);
                    sp1txtEmpNum.Focus();
                }
                else
                {
                    this._HrEmployee = e.Result;
                    this.sp1txtEmpNum.Text = _HrEmployee.Emp_Num;
                    this.sp1txtEmpName.Text = _HrEmployee.Emp_Name_A;
                    this._EmpId = ToolsShare.Nvl(_HrEmployee.Emp_Id, decimal.Zero);
                    this.sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrEmployee.Dep_Id, decimal.Zero);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion Get Employee

        #region Insert Button
        /// <summary>
        /// Insert row Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Only a typed employee number is required here; _EmpId is taken as it stands.
            if (this.sp1txtEmpNum.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SomeFieldsMustBeEntered);
                this.sp1txtEmpNum.Focus();
                return;
            }
            // A row added here is dated on the last day of the selected month, so that single date
            // is passed as both ends of the closed-month check.
            if (Tools.MonthIsClosed(this.xDateTo, this.xDateTo, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            // The start and end dates are both the last day of the selected month, while Vac_Date
            // records the day of entry.
            RENVAREX.Entities.OtherEntities.HrVacations_O xHrVacations = new RENVAREX.Entities.OtherEntities.HrVacations_O();
            xHrVacations.Emp_Id = this._EmpId;
            xHrVacations.Vac_Id = this._VacId;
            xHrVacations.Vac_Notes = ToolsShare.Nvl(this.sp1txtVacNote.Text, "");
            xHrVacations.Vac_Date = DateTime.Today.Date.ToString("yyyyMMdd");
            xHrVacations.Vac_Date_From = this.xDateTo;
            xHrVacations.Vac_Date_To = this.xDateTo;
            xHrVacations.Vac_Type_Id = this._VacTypeId;
            xHrVacations.Emp_Num = this.sp1txtEmpNum.Text;
            xHrVacations.Emp_Name_A = this.sp1txtEmpName.Text;
            xHrVacations.Dep_Id = ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, decimal.Zero);
            xHrVacations.Dep_Id = ToolsShare.Nvl(this.sp1cmbDepSecName.SelectedValue, decimal.Zero);
            // The department name shown in the grid is read from the selected ComboEntity of the
            // entry-panel combo.
            xHrVacations.Ot_Dep_Name_A = ToolsShare.Nvl((this.sp1cmbDepSecName.SelectedItem as ComboEntity).nameA, "");
            // A rate that cannot be read falls back to 1, the same value clearFields puts in the
            // box.
            xHrVacations.Ot_Rate = ToolsShare.Nvl(this.sp1txtRate.Text, (double)1);
            xHrVacations.Vac_Days = ToolsShare.Nvl(this.sp1txtDays.Text, decimal.Zero);
            // Hours and minutes are stored as the text typed; TimeToMinutes2 converts them
            // whenever totals are computed.
            xHrVacations.Vac_Minute = sp1txtMinute.Text;
            xHrVacations.Vac_Hour = sp1txtHour.Text;
            xHrVacations.Dep_Id = ToolsShare.Nvl(this.sp1cmbDepSecName.SelectedValue, decimal.Zero);
            // Marks the row's source so saved rows from this screen carry the OVERTIME_SPECIAL
            // tag.
            xHrVacations.Vac_Source = "OVERTIME_SPECIAL";
            // The list receives a copy made with Tools.CopyEntity rather than xHrVacations itself.
            RENVAREX.Entities.OtherEntities.HrVacations_O xNewHrVacations = new RENVAREX.Entities.OtherEntities.HrVacations_O();
            Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(xNewHrVacations, xHrVacations);
            // The row matching this employee number, if any, is replaced, so adding keeps one row
            // per employee number. This is also how an edit takes effect: the edited row is added
            // again over the old one.
            RENVAREX.Entities.OtherEntities.HrVacations_O xFindHrVacations = FindVacation(sp1txtEmpNum.Text);
            if (xFindHrVacations != null)
            {
                _ListHrVacations.Remove(xFindHrVacations);
            }
            _ListHrVacations.Add(xNewHrVacations);
            DgOrderBy();
            clearFields();
        }

        /// <summary>
        /// Returns the first row whose Emp_Num equals the given string exactly, without trimming,
        /// or null if there is none.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.HrVacations_O FindVacation(string vEmpNum)
        {
            foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in _ListHrVacations)
            {
                if (item.Emp_Num == vEmpNum)
                {
                    return item;
                }
            }
            return null;
        }

        #endregion Insert Button

        #region Check Date Before

        private void dtpVacDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            checkDate();
        }

        private void checkDate()
        {
            calculateTime();
        }

        /// <summary>
        /// Returns the overtime factor for a picker's date: 0 with no date, 1 while the rest-day
        /// settings are not loaded, Rate_Holyday when the date is a weekly rest day or a listed
        /// holiday, and Rate_Normal otherwise. The picker text is converted with
        /// ToolsShare.Date_To_Char to yyyyMMdd and parsed with the invariant culture.
        /// </summary>
        private double? OverTimeFactor(DatePicker vDate)
        {
            if (vDate.SelectedDate == null)
            {
                return 0;
            }
            if (_VacationWeek == null)
            {
                return 1;
            }
            string xDateCh = ToolsShare.Date_To_Char(vDate.Text);
            DateTime vrDate = DateTime.ParseExact(xDateCh, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            string xDay = vrDate.DayOfWeek.ToString();
            bool xIsHolyDay1 = CheckIsHolyDayWeek(xDay);
            bool xIsHolyDay2 = CheckIsHolyDay(xDateCh);
            if (xIsHolyDay1 || xIsHolyDay2)
            {
                return _VacationWeek.Rate_Holyday;
            }
            else
            {
                return _VacationWeek.Rate_Normal;
            }
        }

        /// <summary>
        /// Uses the same tests as OverTimeFactor but returns 1 for a rest day or holiday and 0 in
        /// every other case, including no date and no settings.
        /// </summary>
        private int OverTimeHolydayFlag(DatePicker vDate)
        {
            if (vDate.SelectedDate == null)
            {
                return 0;
            }
            if (_VacationWeek == null)
            {
                return 0;
            }
            string xDateCh = ToolsShare.Date_To_Char(vDate.Text);
            DateTime vrDate = DateTime.ParseExact(xDateCh, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            string xDay = vrDate.DayOfWeek.ToString();
            bool xIsHolyDay1 = CheckIsHolyDayWeek(xDay);
            bool xIsHolyDay2 = CheckIsHolyDay(xDateCh);
            if (xIsHolyDay1 || xIsHolyDay2)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Holiday dates must use the same yyyyMMdd form as the argument, because the trimmed
        /// strings are compared exactly; _Holydays must already be loaded.
        /// </summary>
        private bool CheckIsHolyDay(string day)
        {
            foreach (RENVAREX.Entities.HR.HrHolyday item in _Holydays)
            {
                if (item.Hd_Date.Trim().Equals(day.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// DayOfWeek.ToString always yields the English enum names whatever the culture, so the
        /// upper-cased name matches these cases. An unknown name, or missing settings, count as a
        /// working day.
        /// </summary>
        private bool CheckIsHolyDayWeek(string day)
        {
            if (this._VacationWeek == null)
            {
                return false;
            }
            switch (day.ToUpper())
            {
                case "FRIDAY":
                    if (_VacationWeek.Friday)
                    {
                        return true;
                    }
                    break;

                case "SATURDAY":
                    if (_VacationWeek.Saturday)
                    {
                        return true;
                    }
                    break;

                case "SUNDAY":
                    if (_VacationWeek.Sunday)
                    {
                        return true;
                    }
                    break;

                case "MONDAY":
                    if (_VacationWeek.Monday)
                    {
                        return true;
                    }
                    break;

                case "TUESDAY":
                    if (_VacationWeek.Tuesday)
                    {
                        return true;
                    }
                    break;

                case "WEDNESDAY":
                    if (_VacationWeek.Wednesday)
                    {
                        return true;
                    }
                    break;

                case "THURSDAY":
                    if (_VacationWeek.Thursday)
                    {
                        return true;
                    }
                    break;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// The closed-month check runs on the selected row before the user is asked to confirm.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Entities.HR.HrVacations item = dg1.SelectedItem as RENVAREX.Entities.HR.HrVacations;
            if (Tools.MonthIsClosed(item.Vac_Date_From, item.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // Everything after confirmation runs in this handler, once the popup closes.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    if (_ListHrVacationsDeleted == null)
                    {
                        _ListHrVacationsDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                    }
                    // The copy in the deleted list is what the save call receives. The grid row
                    // itself is found again by employee id and both dates, and First requires such
                    // a row to exist.
                    RENVAREX.Entities.OtherEntities.HrVacations_O xDeleteHrVacations = new RENVAREX.Entities.OtherEntities.HrVacations_O();
                    RENVAREX.Entities.OtherEntities.HrVacations_O xHrVacations2 = dg1.SelectedItem as RENVAREX.Entities.OtherEntities.HrVacations_O;
                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(xDeleteHrVacations, xHrVacations2);
                    RENVAREX.Entities.OtherEntities.HrVacations_O xEmptyHrVacations = new RENVAREX.Entities.OtherEntities.HrVacations_O();
                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(xEmptyHrVacations, xHrVacations2);
                    _ListHrVacationsDeleted.Add(xDeleteHrVacations);
                    _ListHrVacations.Remove(_ListHrVacations.First(xx => xx.Emp_Id == xHrVacations2.Emp_Id && xx.Vac_Date_From.Equals(xHrVacations2.Vac_Date_From) && xx.Vac_Date_To.Equals(xHrVacations2.Vac_Date_To)));
                    DgOrderBy();
                }
            };          
        }

        /// <summary>
        /// Converts "h:mm" text to minutes, e.g. "2:30" gives 2 × 60 + 30 = 150. Text with more
        /// than one colon gives 0, and null gives 0.
        /// </summary>
        private int TimeToMinutes(string vFromTime)
        {
            if (vFromTime == null)
            {
                return 0;
            }
            int xHours = 0;
            int xMinuts = 0;
            string[] xTime = vFromTime.Split(new string[] { ":" }, StringSplitOptions.None);
            if (xTime.Count() == 2)
            {
                xHours = ToolsShare.Nvl(xTime[0], 0) ;
                xMinuts = ToolsShare.Nvl(xTime[1], 0);
                return (xHours * 60) + xMinuts;
            }
            else if (xTime.Count() == 0)
            {
                return ToolsShare.Nvl(vFromTime, 0) * 60;
            }
            return 0;
        }
        /// <summary>
        /// Converts separate hour and minute texts to minutes, e.g. "2" and "30" give 150; each
        /// part that cannot be read counts as 0.
        /// </summary>
        private int TimeToMinutes2(string vHours, string vMinutes)
        {
            return ToolsShare.Nvl(vHours, 0) * 60 + ToolsShare.Nvl(vMinutes, 0);
        }
        /// <summary>
        /// Only returns the cursor to the employee number box when it is empty.
        /// </summary>
        private void calculateTime()
        {
            if (this.sp1txtEmpNum.Text.Trim().Length == 0)
            {
                this.sp1txtEmpNum.Focus(); return;
            }
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            clearFields();
        }
        #endregion Check Date Before

        #region Tab Order

        /// <summary>
        /// Looks up the employee only if the number or name box changed since the last lookup, then
        /// resets the flag.
        /// </summary>
        private void sp1txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindEmpNum();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The trimmed number is sent, and GetEmployeeByNum_Completed fills the entry panel.
        /// </summary>
        private void FindEmpNum()
        {
            svcEmployeesClient serv = RenvarexWcfFactory.Create<svcEmployeesClient>();
            serv.GetEmployeeByNumCompleted += new EventHandler<HrEmployeesService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
            serv.GetEmployeeByNumAsync(sp1txtEmpNum.Text.Trim());
        }

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// The order of ControlLstAdd calls sets the keyboard sequence, from the filter box through
        /// the entry fields to the add button. sp1txtEmpNum is registered again with the tag "#1"
        /// after the button. The entry panel's width is taken from ScrollWidth once all controls
        /// are registered, starting from 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNumFilter, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(sp1txtEmpNum);
            tabOrder.ControlLstAdd(sp1txtEmpName);
            tabOrder.ControlLstAdd(sp1txtVacNote);
            tabOrder.ControlLstAdd(sp1txtDays);
            tabOrder.ControlLstAdd(sp1txtRate);
            tabOrder.ControlLstAdd(sp1txtMinute);
            tabOrder.ControlLstAdd(sp1txtHour);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtEmpNum, "#1");
            this.sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
        }

        #endregion Tab Order

        /// <summary>
        /// Turns "h.m" text into "h:m", e.g. "2.30" gives "2:30" and "2.05" gives "2:5", since the
        /// minutes are not padded; text without exactly one dot, or null, gives an empty string.
        /// </summary>
        private string CheckTime(string vFromTime)
        {
            if (vFromTime == null)
            {
                return "";
            }
            int xHours = 0;
            int xMinuts = 0;
            string[] xTime = vFromTime.Split(new string[] { "." }, StringSplitOptions.None);
            if (xTime.Count() == 2)
            {
                xHours = ToolsShare.Nvl(xTime[0], 0);
                xMinuts = ToolsShare.Nvl(xTime[1], 0);
                return xHours + ":" + xMinuts;
            }
            return "";
        }

        /// <summary>
        /// Copies the filter number into the entry panel and runs the number box's lost-focus
        /// handler, which looks the employee up only when _TextChangedFlag is set. It then reloads
        /// the list for the picker range, replacing the working list.
        /// </summary>
        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtEmpNum.Text = ToolsShare.Nvl(this.txtEmpNumFilter.Text, "");
            this.sp1txtEmpNum_LostFocus(sender, e);
            loadGrid();
        }

        #region Search

        /// <summary>
        /// A changed name opens the employee search with the typed name instead of a number lookup.
        /// </summary>
        private void sp1txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Name");

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The EMP_ID column has width 0, so it is hidden but still returned to the closed handler.
        /// Only the name column is searchable, and _WhereStr limits the employees offered. With
        /// vIsEmpty false the search tries ShowAndCloseIfOneRowFound; with true the window is shown
        /// directly.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> xFilters = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            xFilters.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            xFilters.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            RENVAREX.Silverlight.Controls.ChildWindow1 xChildWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData xSearch = null;
            xFilters.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            xFilters.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            xSearch = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", xFilters, _WhereStr);
            xSearch.SearchValue = this.sp1txtEmpName.Text.Trim();
            xSearch.FocusedControlAfterClosed = this.sp1txtEmpName;
            xSearch.ChildWindowHosted = xChildWindow;
            xChildWindow.rootGrid.Children.Add(xSearch);
            xChildWindow.Width = 400;
            xChildWindow.Height = 400;           
            xChildWindow.Title = "Window ";
            xSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            xChildWindow.Closed += new EventHandler(xSearch.Event_Closed);
            if (vIsEmpty)
            {
                xChildWindow.Show();
            }
            else
            {
                xSearch.ShowAndCloseIfOneRowFound();
            }
        }

        /// <summary>
        /// On OK the employee id, number and the name for the current language are read from the
        /// result dictionary under the column names set in SearchEmp. On cancel the employee fields
        /// are emptied.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic xSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (xSearch.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(xSearch.ReValueDic["EMP_ID"], decimal.Zero);
                this.sp1txtEmpNum.Text = ToolsShare.Nvl(xSearch.ReValueDic["EMP_NUM"], "");
                this.sp1txtEmpName.Text = ToolsShare.Nvl(xSearch.ReValueDic[_Lng == (RENVAREXLaneguage.Arabic) ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                EmpNum = ToolsShare.Nvl(this.sp1txtEmpNum.Text, 0);
            }
            else
            {
                this._EmpId = decimal.Zero; this.sp1txtEmpNum.Text = ""; this.sp1txtEmpName.Text = "";
            }
        }

        #endregion Search

        #region Modify Row

        /// <summary>
        /// Opens a copy of the selected row in the entry panel. Nothing is saved here; pressing add
        /// puts the panel back into the list, replacing the row by employee number and keeping its
        /// Vac_Id through _VacId.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this._HrVacation = new RENVAREX.Entities.OtherEntities.HrVacations_O();
            RENVAREX.Entities.OtherEntities.HrVacations_O xHrVacations2 = dg1.SelectedItem as RENVAREX.Entities.OtherEntities.HrVacations_O;
            Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(this._HrVacation, xHrVacations2);

            int XYear = ToolsShare.Nvl(_HrVacation.Vac_Date_From.Substring(0, 4), 0);
            int xMonth = ToolsShare.Nvl(_HrVacation.Vac_Date_From.Substring(4, 2), 0);

            // Rows in a closed month cannot be opened for editing.
            if (Tools.MonthIsClosed(xHrVacations2.Vac_Date_From, xHrVacations2.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                this.MybusyIndicator.IsBusy = false;
                return;
            }
            this._VacId = _HrVacation.Vac_Id;
            this._EmpId = ToolsShare.Nvl(this._HrVacation.Emp_Id, decimal.Zero);
            this.sp1txtEmpNum.Text = ToolsShare.Nvl(this._HrVacation.Emp_Num, "");
            this.sp1txtEmpName.Text = this._HrVacation.Emp_Name_A;
            this.sp1txtVacNote.Text = ToolsShare.Nvl(this._HrVacation.Vac_Notes, "");
            this.sp1txtDays.Text = ToolsShare.Nvl(this._HrVacation.Vac_Days, "");
            this.sp1txtRate.Text = ToolsShare.Nvl(this._HrVacation.Ot_Rate, "");
            this.sp1txtHour.Text = ToolsShare.Nvl(this._HrVacation.Vac_Hour, "");
            this.sp1txtMinute.Text = ToolsShare.Nvl(this._HrVacation.Vac_Minute, "");
            this.sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(this._HrVacation.Dep_Id, decimal.Zero);
        }

        #endregion Modify Row

        private void btnCancelRow_Click_1(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the pickers to the first and last day of the month, recomputed from the year and
        /// month boxes; the parameters only guard against a 0 year or month. The end date is the
        /// start plus one month minus one day, so February ends on day 28 or 29 as the calendar
        /// gives.
        /// </summary>
        private void PrepareDate(int year, int month)
        {
            if (year == 0 || month == 0)
            {
                return;
            }
            DateTime xFromDate = DateTime.ParseExact((ToolsShare.Nvl(this.cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0)).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            this.dtpDateFrom.SelectedDate = xFromDate;
            this.dtpDateTo.Text = this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            this.dtpDateTo.SelectedDate = this.dtpDateFrom.SelectedDate;
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);
            this.xDateFrom = this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            this.xDateTo = this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Returns early when either combo field is still null, as it is if the event fires before
        /// both fields are set; a missing year or month is also ignored.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbYear == null || this.cmbMonth == null)
            {
                return;
            }
            int xYear = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            int xMonth = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
            if (xYear == 0 || xMonth == 0)
            {
                return;
            }
            PrepareDate(xYear, xMonth);
        }

        /// <summary>
        /// Same guards and effect as the month handler. Only the pickers and month bounds change;
        /// the list is not reloaded here.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbYear == null || this.cmbMonth == null)
            {
                return;
            }
            int xYear = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            int xMonth = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
            if (xYear == 0 || xMonth == 0)
            {
                return;
            }
            PrepareDate(xYear, xMonth);
        }

        /// <summary>
        /// Re-sorts the grid with the date-first key; the list itself is unchanged.
        /// </summary>
        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Re-filters the grid by the chosen department, where 0 means every department.
        /// </summary>
        private void cmbDepSecName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DgOrderBy();
        }

        #endregion Constructor & Load

        #region Print

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintOverTimeRep(0);
        }

        /// <summary>
        /// Opens the overtime report in a new browser window. The URL points to ReportPage.aspx
        /// under the AppFolder start-up parameter, and the r value from DateTime.Now.Ticks makes
        /// every request URL different.
        /// </summary>
        private void PrintOverTimeRep(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The filters sent match the grid's employee filter, picker range and department, and
            // the OrderBy values repeat the grid's two sort orders as SQL. IsToExcel carries mode,
            // 0 from the print button and 1 from the Excel button.
            StringBuilder st = new StringBuilder(string.Concat(Application.Current.Host.InitParams["AppFolder"], "/ReportPage.aspx?r=", DateTime.Now.Ticks, "&"));

            st.AppendFormat("{0}={1}&", "RepScreen", "RepOverTimeSpecial");
            st.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text, ""));
            st.AppendFormat("{0}={1}&", "DateFrom", this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            st.AppendFormat("{0}={1}&", "DateTo", this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            st.AppendFormat("{0}={1}&", "DepSecId", ToolsShare.Nvl(this.cmbDepSecName.SelectedValue, decimal.Zero));
            if (this.rbOrderBy2.IsChecked == true)
            {
                st.AppendFormat("{0}={1}&", "OrderBy", " DBO.LPad(Emp_Num,10),Vac_Date_From ");
            }
            if (this.rbOrderBy1.IsChecked == true)
            {
                st.AppendFormat("{0}={1}&", "OrderBy", " Vac_Date_From,DBO.LPad(Emp_Num,10) ");
            }
            st.AppendFormat("{0}={1}&", "DepSecFlag", 2);
            st.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Drops the final "&" left by the last AppendFormat.
            st.Remove(st.Length - 1, 1);

            // A POST form with target _blank is added to the page body, submitted, and then
            // removed, so no form elements pile up on repeated printing.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", st.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            body.AppendChild(form);
            st.Clear();
            //send request
            form.Invoke("submit");
            //remove form
            form.Parent.RemoveChild(form);
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            PrintOverTimeRep(1);
        }

        /// <summary>
        /// With the box unchecked the search offers every employee.
        /// </summary>
        private void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            _WhereStr = "";
        }

        /// <summary>
        /// With the box checked, the search keeps employees with no work end date, or whose end
        /// month (the first six characters, yyyyMM) is not before the selected month, computed as
        /// year times 100 plus month. The value uses the month selected when the box is checked.
        /// </summary>
        private void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            _WhereStr = "(LEN(ISNULL(EMP_WORK_END_DATE,''))=0 OR SUBSTRING(EMP_WORK_END_DATE,1,6) >=" + (ToolsShare.Nvl(this.cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0)) + ")";
        }

        #endregion Print

        /// <summary>
        /// Sends the whole working list to the service to compute days over the picker range, with
        /// the holiday checkbox passed as an int; the result replaces the list. Both timeouts are
        /// raised to 20 minutes for the long call.
        /// </summary>
        private void btnCalcDays_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            svcEmployeesClient serv = RenvarexWcfFactory.Create<svcEmployeesClient>();
            serv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            this.MybusyIndicator.IsBusy = true;
            serv.CalcDaysListVacationsCompleted += new EventHandler<CalcDaysListVacationsCompletedEventArgs>(CalcDaysListVacations_Completed);
            serv.CalcDaysListVacationsAsync(this._ListHrVacations, this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.NvlBoolToInt(chkHolydaysCalc.IsChecked, 0));
        }

        private void CalcDaysListVacations_Completed(object sender, CalcDaysListVacationsCompletedEventArgs e)
        {
            try
            {
                this._ListHrVacations = e.Result;
                this.DgOrderBy();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fetches the previous month's rows as a starting point for this month. The date sent is
        /// the end date moved back one month; AddMonths moves to the last valid day when the day
        /// does not exist in that month.
        /// </summary>
        private void btnRetrive_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            svcEmployeesClient serv = RenvarexWcfFactory.Create<svcEmployeesClient>();
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            DateTime xDateTo = this.dtpDateTo.SelectedDate.Value;
            DateTime xDateFrom = xDateTo.AddMonths(-1);
            this.MybusyIndicator.IsBusy = true;
            serv.ListVacationsSpecialPrevMonthCompleted += new EventHandler<ListVacationsSpecialPrevMonthCompletedEventArgs>(ListVacationsSpecialPrevMonth_Completed);
            serv.ListVacationsSpecialPrevMonthAsync(this._VacTypeId, xDateFrom.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Every retrieved row is re-dated to the current month's last day, in all three date
        /// fields, so saving stores it under the current month.
        /// </summary>
        private void ListVacationsSpecialPrevMonth_Completed(object sender, ListVacationsSpecialPrevMonthCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListHrVacations == null) { _ListHrVacations = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(); } else { _ListHrVacations.Clear(); }
                }
                else
                {
                    _ListHrVacations = e.Result;
                    foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in _ListHrVacations)
                    {
                        RENVAREX.Entities.HR.HrVacations vac = item as RENVAREX.Entities.HR.HrVacations;
                        vac.Vac_Date = this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                        vac.Vac_Date_From = this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                        vac.Vac_Date_To = this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                }
                DgOrderBy();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Every row must have both dates and must not fall in a closed month; the first failure
        /// stops the save and hides the busy indicator. Then the working list and the deleted list
        /// are sent together, and the deleted list is still null if nothing was deleted.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            svcEmployeesClient serv = RenvarexWcfFactory.Create<svcEmployeesClient>();
            serv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in this._ListHrVacations)
            {
                if (ToolsShare.Nvl(item.Vac_Date_From, "").Length == 0 || ToolsShare.Nvl(item.Vac_Date_To, "").Length == 0)
                {                    
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show("Date from Or Date To Error");
                    return;
                }
                if (Tools.MonthIsClosed(ToolsShare.Nvl(item.Vac_Date_From, ""), ToolsShare.Nvl(item.Vac_Date_To, ""), this._ListAllCloseMonths.ToList()))
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBox.Show("Month_Is_Closed");
                    return;
                }
            }
            serv.SaveListVacationsCompleted += new EventHandler<SaveListVacationsCompletedEventArgs>(SaveListVacations_Completed);
            serv.SaveListVacationsAsync(this._ListHrVacations, this._ListHrVacationsDeleted);
        }

        /// <summary>
        /// The service answers with one flag for the whole save; true shows the done message and
        /// anything else the error message.
        /// </summary>
        private void SaveListVacations_Completed(object sender, SaveListVacationsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == true)
                {
                    MessageBox.Show(RENVAREXMessages.SaveDone);
                }
                else
                {
                    MessageBox.Show(RENVAREXMessages.SaveError);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Spreads a fixed daily time over every row in the working list, regardless of the grid
        /// filters. Factor and hours must both be non-zero. Minutes = hours × 60 × factor × days +
        /// minutes × factor × days, truncated. For example, 2 hours 30 minutes at factor 1.5 over 4
        /// days gives 720 + 180 = 900 minutes, so 15 hours and 0 minutes.
        /// </summary>
        private void btnDistribution_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(this.txtFactor.Text, 0.0) == 0 || ToolsShare.Nvl(this.txtHours.Text, 0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.DataError);
                return;
            }
            int vTimeInMinutes = 0;
            foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in this._ListHrVacations)
            {
                vTimeInMinutes = (int)((ToolsShare.Nvl(this.txtHours.Text, 0) * 60 * ToolsShare.Nvl(this.txtFactor.Text, decimal.Zero) * ToolsShare.Nvl(item.Vac_Days, decimal.Zero)) + (ToolsShare.Nvl(this.txtMinuts.Text, 0) * ToolsShare.Nvl(this.txtFactor.Text, decimal.Zero) * ToolsShare.Nvl(item.Vac_Days, decimal.Zero)));
                item.Vac_Hour = ToolsShare.Nvl(vTimeInMinutes / 60, "");
                item.Vac_Minute = ToolsShare.Nvl(vTimeInMinutes % 60, "");
            }
            DgOrderBy();
        }

        /// <summary>
        /// Reloads the list from the service for the picker range, replacing the working list.
        /// </summary>
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            loadGrid();
        }

        /// <summary>
        /// After confirmation every row is copied into the deleted list and the working list is
        /// replaced by an empty one; the deletions reach the database only through the next save.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    if (_ListHrVacationsDeleted == null)
                    {
                        _ListHrVacationsDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                    }
                    foreach (var item in _ListHrVacations)
                    {
                        RENVAREX.Entities.OtherEntities.HrVacations_O vHrVacations = new RENVAREX.Entities.OtherEntities.HrVacations_O();
                        Tools.CopyEntity<RENVAREX.Entities.OtherEntities.HrVacations_O>(vHrVacations, item);
                        _ListHrVacationsDeleted.Add(vHrVacations);
                    }
                    _ListHrVacations = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                    DgOrderBy();
                }
            };
        }
    }
}
