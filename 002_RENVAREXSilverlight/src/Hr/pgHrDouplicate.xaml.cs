/*
 * A page that lists duplicate records for a date range in three read-only grids. The constructor
 * presets the range to the current calendar month and builds the grid columns. The execute button
 * sends two asynchronous service queries over one client, both with the same yyyyMMdd range. The
 * work-day result fills dg1. The vacation result is split by vacation type between dg2 and dg3.
 * The busy indicator is raised once both requests are sent and is cleared only by the vacation
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.ServiceModel;

using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;

  
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrDouplicate : Page
    {
         public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// When this flag is set, a date picker's lost-focus handler moves that calendar's display
        /// date to the selected date and clears the flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Latest vacation result from the service; dg2 and dg3 show lazy filtered views over this
        /// list.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Dictionary<string, string>> List_HrVacations;

        public pgHrDouplicate()
        {
            InitializeComponent();
            int _Year;
            int _Month;
            DateTime _DateFrom, _DateTo;
            _Year = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), (int)0);
            _Month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), (int)0);
            // Year*100+Month yields a six-digit yyyyMM with the month zero-padded, so month 3 ends
            // in "03"; appending "01" gives the first day of the month for ParseExact.
            string _stringDate = (_Year * 100 + _Month).ToString() + "01";
            _DateFrom = DateTime.ParseExact(_stringDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            dtpDateFrom.Text = _DateFrom.ToString("yyyy/MM/dd");
            dtpDateFrom.DisplayDate = _DateFrom.Date;
            dtpDateFrom.SelectedDate = _DateFrom;

            dtpDateTo.Text = dtpDateFrom.Text;
            dtpDateTo.DisplayDate = dtpDateFrom.DisplayDate;
            dtpDateTo.SelectedDate = _DateFrom;

            // Adding one month to the first day and then subtracting one day gives the last day of
            // the same month, so any month length or leap year is handled.
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);
            dtpDateTo.Text = dtpDateTo.SelectedDate.Value.Date.ToString("yyyy/MM/dd");

            PrepareGrid1Fields();
            PrepareGrid2Fields();
            PrepareGrid3Fields();
        }

        void PrepareGrid1Fields()
        {
            var converter1 = new HSearchConverter();

            // Each grid shows only the fields named here; the header strings are display text.
            AddColumn(converter1, "EMP_NUM", "    الرقم", dg1);
            AddColumn(converter1, "EMP_NAME", "     الاسم", dg1);
            AddColumn(converter1, "WORK_DATE", "    التاريخ", dg1);
        }

        void PrepareGrid2Fields()
        {
            var converter1 = new HSearchConverter();

            AddColumn(converter1, "EMP_NUM", "   الرقم", dg2);
            AddColumn(converter1, "EMP_NAME", "         الاسم", dg2);
            AddColumn(converter1, "VAC_DATE_FROM", "    التاريخ", dg2);
            AddColumn(converter1, "VAC_TYPE_NAME", "    النوع ", dg2);
        }

        void PrepareGrid3Fields()
        {
            var converter1 = new HSearchConverter();

            AddColumn(converter1, "EMP_NUM", "    الرقم", dg3);
            AddColumn(converter1, "EMP_NAME", "      الاسم", dg3);
            AddColumn(converter1, "VAC_DATE_FROM", "   التاريخ", dg3);
            AddColumn(converter1, "VAC_TYPE_NAME", "   النوع ", dg3);
        }

        /// <summary>
        /// The binding has no path, so each cell binds to the whole row item; the shared converter
        /// receives fieldName as its parameter to pick the cell value. OneWay with read-only
        /// columns means the grid never writes back to the rows.
        /// </summary>
        void AddColumn(HSearchConverter xSearchConverter, string fieldName, string header, DataGrid dg)
        {
            var d = new DataGridTextColumn();
            d.IsReadOnly = true;
            d.Binding = new Binding();
            d.Binding.Converter = xSearchConverter;
            d.Binding.ConverterParameter = fieldName;
            d.Binding.Mode = BindingMode.OneWay;
            d.Header = header;
            dg.Columns.Add(d);
        }

        private void dgRemoveColumns(DataGrid dg)
        {
            while (dg.Columns.Count > 0)
            {
                dg.Columns.RemoveAt(0);
            }
        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                dtpDateTo.DisplayDate = dtpDateTo.SelectedDate.Value;
            }
        }

        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                dtpDateFrom.DisplayDate = dtpDateFrom.SelectedDate.Value;
                _TextChangedFlag.Value = false;
            }
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {

            svcEmployeesClient fctx = RenvarexWcfFactory.Create<svcEmployeesClient>();
            // Both timeouts are set to 20 minutes so long-running duplicate queries are not cut
            // off by the binding's default timeouts.
            fctx.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            fctx.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
       
            fctx.ListDouplicateInWorkDaysCompleted += new EventHandler<ListDouplicateInWorkDaysCompletedEventArgs>(ListDouplicateInWorkDays_Completed); 
            // SelectedDate.Value throws if either picker has no selected date.
            fctx.ListDouplicateInWorkDaysAsync(
                 dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd")
                ,dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            MybusyIndicator.IsBusy = true;

            fctx.ListDouplicateVacationCompleted +=new EventHandler<ListDouplicateVacationCompletedEventArgs>(ListDouplicateVacation_Completed);

            fctx.ListDouplicateVacationAsync(
                 dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd")
                ,dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Stores the vacation rows and splits them by VAC_TYPE_ID: type 6 goes to dg3 and every
        /// other type to dg2. The finally block lowers the busy indicator even when the result is
        /// null or an exception is rethrown.
        /// </summary>
        void ListDouplicateVacation_Completed(object sender, ListDouplicateVacationCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    List_HrVacations = e.Result;
                    // Where is deferred, so each grid re-evaluates its filter over
                    // List_HrVacations whenever it enumerates its source.
                    dg2.ItemsSource = List_HrVacations.Where( x => ToolsShare.Nvl(x["VAC_TYPE_ID"],0) !=6);
                    dg3.ItemsSource = List_HrVacations.Where( x => ToolsShare.Nvl(x["VAC_TYPE_ID"],0) ==6);
                }
                else
                {
                    dg2.ItemsSource = null;
                    dg3.ItemsSource = null;
                }
            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Binds the work-day duplicates to dg1, or clears dg1 when the service returns null; it
        /// does not change the busy indicator.
        /// </summary>
        void ListDouplicateInWorkDays_Completed(object sender, ListDouplicateInWorkDaysCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                    dg1.ItemsSource = e.Result;
                else
                     dg1.ItemsSource = null;
             
            }
            catch (Exception )
            {
                throw;
            }
           
        }
    }
}
