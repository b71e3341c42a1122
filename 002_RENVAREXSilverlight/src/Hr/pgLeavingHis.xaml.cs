/*
 * Lets the user search leave history by leave type and date range, then shows the results in a
 * grid that can be filtered by employee number and sorted two ways. The constructor sets the
 * culture, defaults the pickers to the current month, and starts a permission request and a
 * leave-type combo request while the busy indicator is on. Only the Execute button queries the
 * service. The reply is kept in _HrVacations, so the sort buttons and the employee box re-filter
 * it locally through DgOrderBy. The year and month combos reset the pickers to that month's first
 * and last days. While the busy indicator is on, the selection handlers do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.HrEmployeesService;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using RENVAREX.Entities.Reference;
using System.Globalization;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using System.Threading;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
 



namespace RENVAREX.Silverlight.Hr
{
    public partial class pgLeavingHis : Page
    {


        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Request parameters for the combo service; GetComboes adds one entry.
        /// </summary>
        private ObservableCollection<ComboEntityParameter> listCombos = new ObservableCollection<ComboEntityParameter>();
        private ObservableCollection<ComboEntity> listData = new ObservableCollection<ComboEntity>();
        /// <summary>
        /// The last search reply, which DgOrderBy filters and sorts; it stays null until the first
        /// reply arrives.
        /// </summary>
        private ObservableCollection<HrVacations_O> _HrVacations;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// A single flag shared by the three TextChangeFlag objects built in the constructor; the
        /// LostFocus handlers read it and reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private ConnectScrolls _ScrollViewConnect;
        private TabInexOrder tabOrder = new TabInexOrder();


        public pgLeavingHis()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();


            _ScreenPerm = "mnuHRLeavingHistory";
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");           
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible until GetPerm_Completed sets opacity back to 1, after labels and
            // permissions are applied.
            this.LayoutRoot.Opacity = 0;


            // The culture is cloned before editing, because the current culture's format objects
            // can be read-only. Cloning also keeps the changes on a separate copy.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // The short date pattern set here is the one the pickers show, because both are
            // switched to the Short format below.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            this.dtpDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            this.dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;

            Int32 Mon;
            DateTime DteC;

            DteC = System.DateTime.Today.Date;
            var Yea = ToolsShare.Nvl(DteC.Year.ToString(), 0);
            DteC = System.DateTime.Today.Date;
            Mon = ToolsShare.Nvl(DteC.Month.ToString(), 0);
            // Builds the first day of the current month from year*100+month plus "01". For
            // example, 2024 and 3 give "20240301", which is 1 March 2024.
            DteC = DateTime.ParseExact((Yea * 100 + Mon).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);

            this.dtpDateFrom.Text = DteC.ToString();
            this.dtpDateTo.Text = this.dtpDateFrom.Text;
            // The To picker starts on the same first day, and these two steps read SelectedDate,
            // which the Text just set must already have filled. One month later minus one day
            // gives the month's last day, for example 1 March becomes 1 April and then 31 March.
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);

            // All three inputs share _TextChangedFlag, so one flag records a change in any of
            // them.
            TextChangeFlag TCF01 = new TextChangeFlag(this.txtEmpNum, _TextChangedFlag);
            TextChangeFlag TCF02 = new TextChangeFlag(this.dtpDateFrom, _TextChangedFlag);
            TextChangeFlag TCF03 = new TextChangeFlag(this.dtpDateTo, _TextChangedFlag);


            for (int intMonth = 1; intMonth <= 12; intMonth += 1)
            {
                // Items are plain strings "1" to "12" without a leading zero, so they match
                // Month.ToString() used to select one below.
                this.cmbMonth.Items.Add(intMonth.ToString());
            }


            for (int x = -10; x <= 10; x += 1)
            {
                // Adds 21 years, from ten before the current year to ten after it.
                cmbYear.Items.Add((System.DateTime.Today.Date.Year + x).ToString());
            }
            DteC = System.DateTime.Today.Date;
            cmbYear.SelectedValue = DteC.Year.ToString();
            DteC = System.DateTime.Today.Date;
            cmbMonth.SelectedValue = DteC.Month.ToString();

            // Set before the combo request and cleared in FillComboEntityCompleted. Meanwhile the
            // selection handlers return early.
            MybusyIndicator.IsBusy = true;
            GetComboes();

            // By default the grid is ordered by date first, then by employee.
            rbOrderBy1.IsChecked = true;
        }

       

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }



        private void GetComboes()
        {

            // Requests one combo list; the filter string goes to the service as written.
            this.listCombos.Add(Tools.AddCombo("HR_VACATIONS_TYPES", "VAC_TYPE_ID", "VAC_TYPE_NAME", "HR_VACATIONS_TYPES", "VAC_TYPE_ID IN(3,4)"));


            RefFillComboEntityService.svcFillComboEntityClient cls = HitWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            cls.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            cls.FillComboEntityAsync(this.listCombos);
            
        }

        private void FillComboEntityCompleted(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // The reply replaces listData, and PrepareCombo fills cmbVacationType from the
                // entries keyed "HR_VACATIONS_TYPES". Selecting the first entry does nothing else,
                // because the type's own selection handler only runs guards.
                listData = e.Result;
                Tools.PrepareCombo(cmbVacationType, listData, "HR_VACATIONS_TYPES");
                    cmbVacationType.SelectedIndex = 0;
            }
            catch
            {

                throw;
            }
            finally
            {
                    // The busy indicator is cleared even when the reply fails, which re-enables
                    // the year, month and type handlers.
                    MybusyIndicator.IsBusy = false;
              
            }
            

            // Runs only after a successful reply, because the catch rethrows. The two date columns
            // get bindings with no Path, so the converter receives the whole row, and its
            // parameter names the field to format.
            DateConverter<HrVacations> DtCon = new DateConverter<HrVacations>();

            this.dg1VacDateFrom = Tools.GetColFromColName(dg1, "dg1VacDateFrom") as DataGridTextColumn;
            this.dg1VacDateFrom.Binding =
            new Binding()
            {
                Converter = DtCon,
                ConverterParameter = "Vac_Date_From",
                Mode = BindingMode.OneWay
            };
            this.dg1UserDate = Tools.GetColFromColName(dg1, "dg1UserDate") as DataGridTextColumn;
            this.dg1UserDate.Binding =
            new Binding()
            {
                Converter = DtCon,
                ConverterParameter = "User_Date",
                Mode = BindingMode.OneWay
            };

        }


        private void getAllVacationsHisCompleted(object sender, GetAllVacationsHisCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // A null reply empties the list rather than leaving it null, so the grid ends
                    // up empty instead of showing the previous rows.
                    if (_HrVacations == null)
                        _HrVacations = new ObservableCollection<HrVacations_O>();
                    else
                        _HrVacations.Clear();
                }
                else
                {
                    // The grid is rebuilt from this collection in DgOrderBy, so the current order
                    // and employee filter apply at once.
                    _HrVacations = e.Result;
                }

                DgOrderBy();
            }
            catch
            {
                // Any exception ends the handler; the finally still clears the busy indicator.
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }



        private void loadGrid()
        {
            if (dtpDateFrom.SelectedDate == null || dtpDateTo.SelectedDate == null)
                return;
            // Stays on until getAllVacationsHisCompleted clears it, which blocks the year and
            // month handlers during the search.
            MybusyIndicator.IsBusy = true;

            // A new client is created and wired on each search, so each call has its own
            // completion handler.
            svcEmployeesClient cls = HitWcfFactory.Create<svcEmployeesClient>();
            cls.GetAllVacationsHisCompleted += new EventHandler<GetAllVacationsHisCompletedEventArgs>(getAllVacationsHisCompleted);
            // Dates go to the service as yyyyMMdd strings. A null leave type is sent as 0.
            // The search does not run if a picker is empty.
            cls.GetAllVacationsHisAsync(ToolsShare.Nvl(cmbVacationType.SelectedValue,0), dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }


        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }


        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving a date picker only resets the change flag; a new date range takes effect
            // only when Execute is pressed.
            if (dtpDateFrom == null || dtpDateTo == null)
                return;
            if (_TextChangedFlag.Value == true)
            {
                this._TextChangedFlag.Value = false;
            }
        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpDateFrom == null || dtpDateTo == null)
                return;
            if (_TextChangedFlag.Value == true)
            {
                this._TextChangedFlag.Value = false;
            }
        }



        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            // Controls are registered in the order employee box, From date, To date, grid. The
            // count is 1 before they are added and is lowered by one afterwards.
            this.tabOrder.ScrollWidth = 96;
            this.tabOrder.TabOderedCount = 1;

            this.tabOrder.ControlLstAdd(this.txtEmpNum, "");
            this.tabOrder.ControlLstAdd(this.dtpDateFrom, "");
            this.tabOrder.ControlLstAdd(this.dtpDateTo, "");            
            this.tabOrder.ControlLstAdd(this.dg1, "");


            this.tabOrder.TabOderedCount -= 1;
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
                return;

            // Page_Unloaded nulls cmbYear, so events arriving after unload return here.
            if (this.cmbYear == null || this.cmbMonth == null)
                return;
            var YearFrom = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            var MonthFrom = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
            // Zero means one of the combos has no selection yet. For example, when the year is
            // chosen before any month, nothing happens.
            if (YearFrom == 0 || MonthFrom == 0)
                return;
            PrepareDate(YearFrom, MonthFrom);
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
                return;

            if (this.cmbYear == null || this.cmbMonth == null)
                return;
            var YearFrom = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            var MonthFrom = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);
            if (YearFrom == 0 || MonthFrom == 0)
                return;
            PrepareDate(YearFrom, MonthFrom);
        }



        private void PrepareDate(Int32 year, Int32 month)
        {

            // For example, year 2023 and month 2 give "20230201", so From is 1 February 2023. To
            // is set to the same day, then moved one month forward and one day back to 28
            // February.
            DateTime Dte = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            this.dtpDateFrom.SelectedDate = Dte;
            this.dtpDateTo.Text = Tools.Char_To_Date(this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
            this.dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);

        }

        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // The employee number only filters the rows already loaded; no new service call is
                // made.
                DgOrderBy();
                _TextChangedFlag.Value = false;
            }
        }

        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }


        private void DgOrderBy()
        {
            if (_HrVacations == null)
                return;
            if (rbOrderBy2.IsChecked == true)
            {
                // Orders by employee, then by date. Padding Emp_Num to ten zeros makes
                // numeric-looking numbers sort by value, for example "0000000042" before
                // "0000000100".
                this.dg1.ItemsSource
                          = _HrVacations
                          .OrderBy(x => x.Emp_Num.PadLeft(10,'0') + ToolsShare.Date_To_Char(x.Vac_Date_From))
                          .Where(x => ToolsShare.Nvl(txtEmpNum.Text.Trim(),"").Length == 0 || x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()));
            }
            // If neither radio button is checked, the grid keeps its current source.
            if (rbOrderBy1.IsChecked == true)
            {
                this.dg1.ItemsSource
                          = _HrVacations
                          .OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0'))
                          .Where(x => ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()));
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            this.cmbVacationType = null;            
            this.cmbYear = null;
        }

        private void cmbVacationType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
                return;
            // Nothing further happens here: the selected type is read only when loadGrid runs.
            if (this.cmbVacationType == null)
                return;
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            // The only path that queries the service; changing the type, month, year or dates
            // alone does not reload.
            loadGrid();
        }
    }
}
