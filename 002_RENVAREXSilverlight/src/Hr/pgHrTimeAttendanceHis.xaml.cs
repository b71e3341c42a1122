/*
 * Shows employee attendance history for a date range. The range is picked directly or from month
 * and year lists, a reload asks the employees service for the rows, and the reply is cached in
 * _ListWorkingDays. DGOrder fills four grids from that cache: dg1 gets all rows, and dg2, dg3 and
 * dg4 get the rows whose status is NEW, MODIFY or DELETED, each filtered by the employee number
 * box and sorted by the chosen radio button. Changing the filter box or the sort choice only
 * reruns DGOrder on the cached rows, with no new service call. Printing posts the same range,
 * employee number and sort choice to a server report page in a new window, with optional Excel
 * output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using System.Globalization;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendanceHis: Page
    {
        #region Fileds
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// يستخدم في معرفة ان حقل اسم الموظف قد تم استجاعة البيانات الجزئية
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// يستخدم لمعرفة هل الوقت الذي تم الضغط علية أول مرة وما بعدها
        /// </summary>
        private bool _FirstTimeMonth = true;

        /// <summary>
        /// Cleared by the first year change, whether or not both lists had a value then; only later
        /// year changes rebuild the range.
        /// </summary>
        private bool _FirstTimeYear = true;

        /// <summary>
        /// نستخدمها في تثبيت سنة الشهر
        /// </summary>
        private int _Year = 0;

        /// <summary>
        /// لاستقبال البيانات الراجعة من الخدمة
        /// </summary>
        private List<HrWorkingDays_O> _ListWorkingDays;

        /// <summary>
        /// Holds the keyboard order of the page's inputs; TabOrder fills it once the page has
        /// loaded.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Constructor
        /// <summary>
        /// الدالة الرئيسية للفورم
        /// </summary>
        public pgHrTimeAttendanceHis()
        {
            InitializeComponent();

            int _year;
            int _month;

            // The current year and month pass through ToolsShare.Nvl with 0 as the default before
            // they build the first day of the month.
            _year = ToolsShare.Nvl((DateTime.Today.Date.Year.ToString()), 0);
            _month = ToolsShare.Nvl((DateTime.Today.Date.Month.ToString()), 0);

            // The first day of the month is the number year*100+month with "01" appended, parsed
            // as yyyyMMdd. For month 7 this gives yyyy0701, and the multiplication keeps one-digit
            // months zero-padded. The same value becomes the picker's text, display date and
            // selection.
            dtpFromDate.Text =  Convert.ToDateTime(DateTime.ParseExact((_year * 100 + _month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)).ToString("yyyy/MM/dd");
            dtpFromDate.DisplayDate =  Convert.ToDateTime(DateTime.ParseExact((_year * 100 + _month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)).Date;
            dtpFromDate.SelectedDate = Convert.ToDateTime(DateTime.ParseExact((_year * 100 + _month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            
            dtpToDate.Text = dtpFromDate.Text;
            dtpToDate.DisplayDate=dtpFromDate.DisplayDate;
            // The end date starts at the same first day, moves one month forward and one day back,
            // and so lands on the last day of the current month, e.g. the 28th or 29th for
            // February.
            dtpToDate.SelectedDate = Convert.ToDateTime(DateTime.ParseExact((_year * 100 + _month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            dtpToDate.SelectedDate = dtpToDate.SelectedDate.Value.AddMonths(1);
            dtpToDate.SelectedDate = dtpToDate.SelectedDate.Value.AddDays(-1);
            dtpToDate.Text = dtpToDate.SelectedDate.Value.Date.ToString("yyyy/MM/dd");
            dtpToDate.DisplayDate = dtpToDate.SelectedDate.Value.Date;

            #region Put The Months
            int _m;
            // The month list holds the strings 1 to 12 with no leading zero, which matches
            // Month.ToString() as selected below.
            for (_m = 1; _m <= 12; _m++)
            {
                cmbMonth.Items.Add(_m.ToString());
            }
            #endregion
            #region Put The Years
            int _i;
            // The year list holds seven strings, from three years before to three years after the
            // current year.
            for (_i = -3; _i <= 3; _i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + _i).ToString());
            }
            #endregion
            // وضع سنة المستخدم الحالية في الصندوق النصية
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            // وضع شهر المستخدم الحالي في الصندوق النصي

            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            // The default sort is work date then employee number; DGOrder and PrintReport both
            // read this button.
            rbOrderBy1.IsChecked = true;

            // The shared RefBool is handed to a TextChangeFlag helper for the filter box;
            // txtEmpNumFilter_LostFocus reads it and resets it to false.
            new TextChangeFlag(txtEmpNumFilter, _TextChangedFlag);
            MakeConverter();
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the tab order from scratch: the two date pickers, the filter box and the reload
        /// button, then the from-date picker again under the "#1" key. TabOderedCount is set to 1
        /// before registration and lowered by one afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.dtpFromDate, "");
            tabOrder.ControlLstAdd(this.dtpToDate, "");
            tabOrder.ControlLstAdd(this.txtEmpNumFilter, "");
            tabOrder.ControlLstAdd(this.btnReload, "");
            tabOrder.ControlLstAdd(this.dtpFromDate, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Replaces the bindings of the three date columns in each of the four grids. Each binding
        /// has no Path, so the converter receives the whole row object, and the ConverterParameter
        /// names the field to format. The bindings are OneWay, so edits never flow back into the
        /// rows. Each grid gets its own DateConverter instance.
        /// </summary>
        private void MakeConverter()
        {
            //DG1
            {
                //Date Convert
                DateConverter<RENVAREX.Entities.HR.HrWorkingDays> _Converter = new DateConverter<HrWorkingDays>();

                // The column is found by name and cast with as. If no text column of that name
                // exists, the cast yields null and the next line throws, so the column names in
                // the grid must match these strings.
                this.dg1WorkDate = Tools.GetColFromColName(this.dg1, "dg1WorkDate") as DataGridTextColumn;
                this.dg1WorkDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Work_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg1ExitDate = Tools.GetColFromColName(this.dg1, "dg1ExitDate") as DataGridTextColumn;
                this.dg1ExitDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Exit_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg1UserDate = Tools.GetColFromColName(this.dg1, "dg1UserDate") as DataGridTextColumn;
                this.dg1UserDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "User_Date",
                    Mode = BindingMode.OneWay
                };
            }
            /// DG2  
            {
                DateConverter<RENVAREX.Entities.HR.HrWorkingDays> _Converter = new DateConverter<HrWorkingDays>();

                this.dg2WorkDate = Tools.GetColFromColName(this.dg2, "dg2WorkDate") as DataGridTextColumn;
                this.dg2WorkDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Work_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg2ExitDate = Tools.GetColFromColName(this.dg2, "dg2ExitDate") as DataGridTextColumn;
                this.dg2ExitDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Exit_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg2UserDate = Tools.GetColFromColName(this.dg2, "dg2UserDate") as DataGridTextColumn;
                this.dg2UserDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "User_Date",
                    Mode = BindingMode.OneWay
                };
            }
            /// Dg3
            {
                DateConverter<RENVAREX.Entities.HR.HrWorkingDays> _Converter = new DateConverter<HrWorkingDays>();

                this.dg3WorkDate = Tools.GetColFromColName(this.dg3, "dg3WorkDate") as DataGridTextColumn;
                this.dg3WorkDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Work_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg3ExitDate = Tools.GetColFromColName(this.dg3, "dg3ExitDate") as DataGridTextColumn;
                this.dg3ExitDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Exit_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg3UserDate = Tools.GetColFromColName(this.dg3, "dg3UserDate") as DataGridTextColumn;
                this.dg3UserDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "User_Date",
                    Mode = BindingMode.OneWay
                };
            }
            /// Dg4
            {
                DateConverter<RENVAREX.Entities.HR.HrWorkingDays> _Converter = new DateConverter<HrWorkingDays>();

                this.dg4WorkDate = Tools.GetColFromColName(this.dg4, "dg4WorkDate") as DataGridTextColumn;
                this.dg4WorkDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Work_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg4ExitDate = Tools.GetColFromColName(this.dg4, "dg4ExitDate") as DataGridTextColumn;
                this.dg4ExitDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "Exit_Date",
                    Mode = BindingMode.OneWay
                };

                this.dg4UserDate = Tools.GetColFromColName(this.dg4, "dg4UserDate") as DataGridTextColumn;
                this.dg4UserDate.Binding = new Binding()
                {
                    Converter = _Converter,
                    ConverterParameter = "User_Date",
                    Mode = BindingMode.OneWay
                };
            }
        }
        #region Event Year MOnth

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
            if (cmbYear == null || cmbMonth == null)
                    return;

            // Both lists are read as ints with 0 as the default; these locals hide the _Year
            // field.
            int _Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int _Month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            // The handler returns while either combo has no selection yet, which happens during
            // construction. In that case the first-time flag is cleared, as the constructor sets the range.
            if (_Year == 0 || _Month == 0)
            {
                _FirstTimeYear = false;
                return;
            }

            // Once the first change has been skipped, every later year change rebuilds the range
            // for the selected month.
            if (_FirstTimeYear)
            {
                _FirstTimeYear = false;
                return;
            }
            
            PrepareDate(_Year, _Month);
        }

        /// <summary>
        /// Moves both pickers to the given month. The start becomes its first day, built the same
        /// way as in the constructor. The end is derived from the end picker and moved one month
        /// forward and one day back. Finally the end date's year is recorded in the _Year field.
        /// </summary>
        private void PrepareDate(int year,int month)
        {
            DateTime _FromDate = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            dtpFromDate.SelectedDate = _FromDate;
            dtpFromDate.DisplayDate = _FromDate;
            dtpFromDate.Text = _FromDate.ToString("yyyy/MM/dd");
            // The end picker's text is set from the start date as yyyyMMdd through
            // Tools.Char_To_Date; the steps below work on the end picker's SelectedDate as it
            // stands after this assignment.
            dtpToDate.Text = Tools.Char_To_Date(this.dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"));
            //Add One Month;
            this.dtpToDate.DisplayDate = _FromDate;
            // One month forward and one day back turns a first-of-month date into the last day of
            // that month, e.g. the 31st for a 31-day month.
            this.dtpToDate.SelectedDate = this.dtpToDate.SelectedDate.Value.AddMonths(1);
            this.dtpToDate.SelectedDate = this.dtpToDate.SelectedDate.Value.AddDays(-1);
            this.dtpToDate.DisplayDate = this.dtpToDate.SelectedDate.Value.Date;
            // Stored in the field, unlike the handler locals of the same name.
            _Year = this.dtpToDate.SelectedDate.Value.Year;
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
          
                if (cmbYear == null || cmbMonth == null)
                    return;

                int _Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                int _Month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

                if (_Year == 0 || _Month == 0)
                    return;
                // The first month change with both lists set is ignored, which covers the
                // selection made in the constructor; later month changes rebuild the range.
                if (_FirstTimeMonth)
                {
                    _FirstTimeMonth = false;
                    return;
                }

                PrepareDate(_Year, _Month);
        }
        

       #endregion

      

        /// <summary>
        /// Asks the employees service for the history in the current range; the reply arrives in
        /// ListWorkingDayHis_Completed, which hides the busy indicator shown here.
        /// </summary>
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Each click makes a new proxy with send and receive timeouts of 30 minutes, and the
            // completion handler is attached to that proxy only.
            svcEmployeesClient _Proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            _Proxy.ListWorkingDayHisCompleted += new EventHandler<ListWorkingDayHisCompletedEventArgs>(ListWorkingDayHis_Completed);
            // Dates go as yyyyMMdd strings, and the employee number goes as typed, or "-1" when
            // the box is empty. Both pickers need a selected date, since SelectedDate.Value throws
            // when there is none.
            _Proxy.ListWorkingDayHisAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length == 0 ? "-1" : txtEmpNumFilter.Text);
        }

        /// <summary>
        /// Caches the returned rows and fills the grids. The finally block hides the busy indicator
        /// whether or not filling succeeds, and a NullReferenceException is rethrown as is.
        /// </summary>
        void ListWorkingDayHis_Completed(object sender, ListWorkingDayHisCompletedEventArgs e)
        {
            try
            {
                _ListWorkingDays = e.Result.ToList();
                DGOrder();
            }
            catch (NullReferenceException)
            {

                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }

        }
        /// <summary>
        /// Fills the four grids from the cached _ListWorkingDays. When the box is not empty, each
        /// query keeps only rows whose Emp_Num equals the filter text exactly. Rows are sorted by a
        /// string key: work date then employee number when rbOrderBy1 is checked, employee number
        /// then work date otherwise.
        /// </summary>
        private void DGOrder()
        {
            #region dg1
            // Before any reload, _ListWorkingDays is null and LINQ's Where rejects a null source
            // at once. Each block then falls into its catch: dg1 gets the null list and dg2 to dg4
            // get null, so all grids stay empty.
            try
            {
                if (ToolsShare.Nvl(rbOrderBy1.IsChecked, false) == true)
                {
                    // Emp_Num is left-padded to 10 characters so numbers of different length sort
                    // by value: "42" becomes eight spaces then 42, which sorts before "105" padded
                    // the same way. The query is lazy, so the filter text is read whenever the
                    // grid enumerates it.
                    dg1.ItemsSource =
                        (from v in _ListWorkingDays
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         orderby ((((HrWorkingDays)v).Work_Date + v.Emp_Num.PadLeft(10)))
                         select v);
                }
                else
                {
                    dg1.ItemsSource =
                        (from v in _ListWorkingDays
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         orderby ((v.Emp_Num.PadLeft(10) + ((HrWorkingDays)v).Work_Date))
                         select v);
                }
            }
            catch (System.Exception)
            {
                // On failure dg1 shows the cached list unfiltered and unsorted.
                dg1.ItemsSource = _ListWorkingDays;

            }
            #endregion

            #region dg2
            try
            {
                if (ToolsShare.Nvl(rbOrderBy1.IsChecked, false) == true)
                {
                    // Status is trimmed and upper-cased before comparing, so " new " and "New"
                    // both land in dg2; rows with any other status appear only in dg1.
                    dg2.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("NEW")
                                   select x
                         orderby ((((HrWorkingDays)v).Work_Date + v.Emp_Num.PadLeft(10)))
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
                else
                {
                    dg2.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("NEW")
                                   select x
                         orderby v.Emp_Num.PadLeft(10) + ((HrWorkingDays)v).Work_Date
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
            }
            catch (Exception e)
            {
                // Unlike dg1, a failure here leaves the grid empty.
                dg2.ItemsSource = null;
            }
            #endregion

            #region dg3
            try
            {
                if (ToolsShare.Nvl(rbOrderBy1.IsChecked, false) == true)
                {
                    // Same query shape as dg2, for the MODIFY status.
                    dg3.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("MODIFY")
                                   select x
                         orderby ((HrWorkingDays)v).Work_Date + v.Emp_Num.PadLeft(10)
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
                else
                {
                    dg3.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("MODIFY")
                                   select x
                         orderby v.Emp_Num.PadLeft(10) + ((HrWorkingDays)v).Work_Date
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
            }
            catch (Exception e)
            {
                dg3.ItemsSource = null;
            }
            #endregion

            #region dg4
            try
            {
                if (ToolsShare.Nvl(rbOrderBy1.IsChecked, false) == true)
                {
                    // Same query shape as dg2, for the DELETED status.
                    dg4.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("DELETED")
                                   select x
                         orderby ((HrWorkingDays)v).Work_Date + v.Emp_Num.PadLeft(10)
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
                else
                {
                    dg4.ItemsSource =
                        (from v in from x in _ListWorkingDays
                                   where ToolsShare.Nvl(x.Status, "").Trim().ToUpper().Equals("DELETED")
                                   select x
                         orderby v.Emp_Num.PadLeft(10) + ((HrWorkingDays)v).Work_Date
                         where (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length > 0 ? v.Emp_Num.Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "")) : true)
                         select v);
                }
            }
            catch (Exception e)
            {
                dg4.ItemsSource = null;
            }
            #endregion
        }

        /// <summary>
        /// Re-filters the grids on leaving the box only when the text changed since the last
        /// re-filter. It then clears the flag, so moving focus again without typing does nothing.
        /// </summary>
        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DGOrder();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Both sort buttons just rerun DGOrder, which reads rbOrderBy1 to pick the key.
        /// </summary>
        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DGOrder();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DGOrder();
        }

        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Builds the tab order each time the page loads; TabOrder clears the old entries first.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

      
        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The Excel check box becomes the mode through ToolsShare.NvlBoolToInt with 0 as the
            // default.
            PrintReport(ToolsShare.NvlBoolToInt( this.ckbExcelFlag.IsChecked, 0));
        }

        /// <summary>
        /// Opens the report in a new window by posting a temporary form. The form's action URL
        /// carries every parameter in its query string, and the form itself has no fields.
        /// </summary>
        private void PrintReport(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The app folder comes from the host's AppFolder init parameter; r is the current tick
            // count, so each request URL differs.
            string _frmreportPage = Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&";
            StringBuilder sb = new StringBuilder(_frmreportPage);
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepTimeAttendanceHis");
            // Empty filter text sends EmpNum with an empty value, unlike the reload call, which
            // sends "-1".
            sb.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text, ""));
            // A missing date sends the parameter with an empty value rather than omitting it.
            if (!dtpFromDate.SelectedDate.HasValue)
                sb.AppendFormat("{0}={1}&", "FromDate", "");
            else
                sb.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd") );
            if (!dtpToDate.SelectedDate.HasValue)
                sb.AppendFormat("{0}={1}&", "ToDate", "");
            else
                sb.AppendFormat("{0}={1}&", "ToDate", dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            // NumDate matches rbOrderBy2 (employee then date), and DateNum the default order; a
            // null IsChecked counts as DateNum.
            if (rbOrderBy2.IsChecked == true)
                sb.AppendFormat("{0}={1}&", "OrderBy", "NumDate");
            else
                sb.AppendFormat("{0}={1}&", "OrderBy", "DateNum");
            sb.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Drops the '&' left after the last parameter.
            sb.Remove(sb.Length - 1, 1);

            HtmlElement container = doc.CreateElement("form");
            container.SetAttribute("action", sb.ToString());
            container.SetAttribute("method", "POST");
            container.SetAttribute("target", "_blank");
            // The form must be in the document before it is submitted; it targets _blank and is
            // removed right after.
            body.AppendChild(container);
            sb.Clear();
            container.Invoke("submit");            
            container.Parent.RemoveChild(container); 
        }

        /// <summary>
        /// While the box is checked, the print button is relabelled for Excel; focus moves through
        /// the box and ends on the print button.
        /// </summary>
        private void CkbExcelFlag_OnChecked(object vSender, RoutedEventArgs vE)
        {
            btnPrintText.Text = "اكسل";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }

        /// <summary>
        /// Restores the print label when the box is unchecked, with the same focus moves.
        /// </summary>
        private void CkbExcelFlag_OnUnchecked(object vSender, RoutedEventArgs vE)
        {
            btnPrintText.Text = "طباعة";
            ckbExcelFlag.Focus();
            btnPrint.Focus();
        }
    }
}
