/*
 * Loads the time-attendance page's data through two chains of asynchronous calls to the employee
 * and salary-transaction services, and also handles deleting a late row and switching the grid's
 * ordering. In each chain a loader starts one call, and its completion handler stores the result
 * in a page field and then, in a finally block, starts the next loader. The next step therefore
 * begins even if the handler throws. ReloadData starts the first chain. It loads vacations, late
 * and absent settings, employees, multi-type vacations, the weekly vacation setup and its shifts,
 * then applies employee shifts day by day before calling LoadPage. LoadBasicSalary starts the
 * second chain: salaries, working days for the date range, late and absent punishment books,
 * absenteeism, the monthly summary and late vacations, ending in LoadVacationHurrys. Most steps
 * read dtpFromDate and dtpToDate, so both pickers need a date before either chain runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using System.Runtime.CompilerServices;
using System.Globalization;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Windows.Data;
using System.IO;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.PR;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {

        /// <summary>
        /// Removes the late entry selected in dg3 from _ListVacLates and keeps an HrVacations_O
        /// copy of it in _ListVacLatesDeleted. The row is found by Vac_Date_From and Emp_Id, so
        /// when two entries share both values only the first is removed. If none matches, First
        /// throws InvalidOperationException.
        /// </summary>
        private void DeleteLate()
        {
            HrVacations xHrVacations = new HrVacations();
            var xsHrVacations = (HrVacations)dg3.SelectedItem;
            Tools.CopyEntity(xHrVacations, xsHrVacations);


            HrVacations_O xHrVacations_O = new HrVacations_O();
            Tools.CopyEntity(xHrVacations_O, xsHrVacations);
            // The list is created on first use here, and ReloadData replaces it with a fresh one.
            if (_ListVacLatesDeleted == null)
                _ListVacLatesDeleted = new ObservableCollection<HrVacations_O>();
            _ListVacLatesDeleted.Add(xHrVacations_O);
            // The match uses values copied out of the selected row, not the row reference itself.
            _ListVacLates.Remove(_ListVacLates.First(xx => ((HrVacations)xx).Vac_Date_From == xHrVacations.Vac_Date_From && ((HrVacations)xx).Emp_Id == xHrVacations.Emp_Id));
            DgOrderBy();
        }
        #region Order By
        /// <summary>
        /// Turning ordering on refreshes the grid through DgOrderBy and unlocks the employee-number
        /// and late filters and both order-by radio buttons.
        /// </summary>
        private void chbFilterOrder_Checked(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
            txtEmpNumFilter.IsEnabled = true;
            txtLateFilter.IsEnabled = true;
            rbOrderBy1.IsEnabled = true;
            rbOrderBy2.IsEnabled = true;
        }

        /// <summary>
        /// Turning ordering off puts the working days back in employee-then-date order, locks and
        /// clears the filter controls, and then refreshes the grid.
        /// </summary>
        private void chbFilterOrder_Unchecked(object sender, RoutedEventArgs e)
        {

            var wdByEmpNum = new ObservableCollection<HrWorkingDays_O>();
            // The sort key pads Emp_Num with zeros to 10 characters so that text comparison
            // follows numeric order. For example, "7" becomes "0000000007" and sorts before
            // "0000000012". Numbers longer than 10 characters are left as they are. The date text
            // follows the number, so rows of one employee are ordered by date.
            foreach (var xHrWorkingDays_O in _ListWorkingDay.OrderBy(x=>x.Emp_Num.PadLeft(10,'0') + ToolsShare.Date_To_Char(x.Work_Date)))
            {
                wdByEmpNum.Add(xHrWorkingDays_O);
            }


            // The rows are first copied into wdByEmpNum because the ordering is lazy; sorting
            // _ListWorkingDay directly after Clear would give nothing to add back. Refilling the
            // same collection instance keeps anything bound to it.
            _ListWorkingDay.Clear();

            foreach (var xHrWorkingDays_O in wdByEmpNum.OrderBy(x=>x.Emp_Num.PadLeft(10,'0') + ToolsShare.Date_To_Char(x.Work_Date)))
            {
                _ListWorkingDay.Add(xHrWorkingDays_O);
            }
            txtEmpNumFilter.IsEnabled = false;
            txtLateFilter.IsEnabled = false;
            rbOrderBy1.IsEnabled = false;
            rbOrderBy2.IsEnabled = false;

            // With the employee filter empty, WorkDateChange sends "-1" instead of an employee
            // number.
            txtEmpNumFilter.Text = "";
            txtLateFilter.Text = "";
            DgOrderBy();
        }
        #endregion
        #region Erros
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            
        }
        #endregion

        #region Load Data
        /// <summary>
        /// Reload Of Data
        /// </summary>
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            ReloadData();

        }

        /// <summary>
        /// Clears every deleted-row tracking list and the list of rows imported from Excel, turns
        /// on the busy indicator and starts the first load chain. The indicator is not turned off
        /// anywhere in this chain.
        /// </summary>
        private void ReloadData()
        {
            firstTimeMsg = true;
            MybusyIndicator.IsBusy = true;
            _ListAbsenteezemDeleted = new ObservableCollection<HrVacations_O>();
            _ListWorkingDayDeleted = new ObservableCollection<HrWorkingDays_O>();
            _ListVacLatesDeleted = new ObservableCollection<HrVacations_O>();
            _ListVacHurrysDeleted = new ObservableCollection<HrVacations_O>();
            _ListWorkFromExcel = new ObservableCollection<HrWorkingDays_O>();
            LoadListHrVacationsOriginal();
        }

        private void LoadListHrVacationsOriginal()
        {
            // Each loader creates its own client and attaches one handler, so a completion is
            // never delivered to a handler from an earlier load. The send and receive timeouts are
            // raised to 30 minutes for long-running queries.
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListAllHrVacationsCompleted += new EventHandler<ListAllHrVacationsCompletedEventArgs>(ListHrVacationsOriginal_Completed);
            // The filter text selects vacations of the listed type ids that overlap the chosen
            // range: they start on or before the To date and end on or after the From date. Dates
            // are compared as yyyyMMdd numbers, which sort in calendar order. SelectedDate.Value
            // throws if a picker has no date.
            serviceClient.ListAllHrVacationsAsync("  VAC_TYPE_ID IN(1,2,3,4,7,8,9,10,11,12,15,16,17,18) AND VAC_DATE_FROM <=" + dtpToDate.SelectedDate.Value.ToString("yyyyMMdd") + " AND VAC_DATE_TO >=" + dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), "VAC_DATE_FROM");
        }

        private void ListHrVacationsOriginal_Completed(object sender, ListAllHrVacationsCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws if the call failed. A null result leaves an empty list,
                // reusing the existing instance when there is one.
                if (e.Result == null)
                {
                    if (_ListHrVacationsOriginal == null)
                        _ListHrVacationsOriginal = new ObservableCollection<HrVacations_O>();
                    else
                        _ListHrVacationsOriginal.Clear();
                }
                else
                    _ListHrVacationsOriginal = (e.Result as ObservableCollection<HrVacations_O>);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the chain moves on to the late settings even when this
                // handler throws.
                LoadHrLateSettings();
            }
        }

        private void LoadHrLateSettings()
        {

            try
            {
                var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                serviceClient.ListAllHrLateSettingsCompleted += new EventHandler<ListAllHrLateSettingsCompletedEventArgs>(ListAllHrLateSettings_Completed);
                // Passes empty filter and order text.
                serviceClient.ListAllHrLateSettingsAsync("", "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ListAllHrLateSettings_Completed(object sender, ListAllHrLateSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // A null result becomes an empty list, so later steps can enumerate the
                    // settings without a null check.
                    _ListHrLateSettings = new ObservableCollection<HrLateSetting_O>();
                }
                else
                {
                    _ListHrLateSettings = (e.Result as ObservableCollection<HrLateSetting_O>);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the absent settings whatever the outcome.
                LoadHrAbsntSettings();
            }
        }

        private void LoadHrAbsntSettings()
        {

            try
            {
                var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                serviceClient.ListAllHrAbsentSettingsCompleted += new EventHandler<ListAllHrAbsentSettingsCompletedEventArgs>(ListAllHrAbsentSettings_Completed);
                serviceClient.ListAllHrAbsentSettingsAsync("", "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ListAllHrAbsentSettings_Completed(object sender, ListAllHrAbsentSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // A null result becomes an empty list, so later steps can enumerate the
                    // settings without a null check.
                    _ListHrAbsentSettings = new ObservableCollection<HrAbsentSetting_O>();
                }
                else
                {
                    _ListHrAbsentSettings = (e.Result as ObservableCollection<HrAbsentSetting_O>);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the employee list whatever the outcome.
                LoadEmployees();
            }
        }

        private void LoadEmployees()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListHrEmployeesCompleted += new EventHandler<ListHrEmployeesCompletedEventArgs>(ListHrEmployees_Completed);
            serviceClient.ListHrEmployeesAsync();
        }

        private void ListHrEmployees_Completed(object sender, ListHrEmployeesCompletedEventArgs e)
        {
            try
            {
                // The result is stored without a null check, so _ListEmployees can be null
                // afterwards.
                _ListEmployees = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the multi-type vacations whatever the outcome.
                LoadVactionsOmraHaj();
            }
        }

        private void LoadVactionsOmraHaj()
        {
            try
            {
                var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                serviceClient.ListAllVacationsMultiTypesCompleted += new EventHandler<ListAllVacationsMultiTypesCompletedEventArgs>(ListAllVacationsMultiTypes_Completed);
                // The fixed list of vacation type ids is sent together with the From and To dates
                // in yyyyMMdd form.
                var multiList = new ObservableCollection<decimal>();
                multiList.Add(1);
                multiList.Add(2);
                multiList.Add(7);
                multiList.Add(8);
                multiList.Add(9);
                serviceClient.ListAllVacationsMultiTypesAsync(multiList, dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            catch (Exception)
            {
                throw;
            }

        }
        private void ListAllVacationsMultiTypes_Completed(object sender, ListAllVacationsMultiTypesCompletedEventArgs e)
        {
            try
            {
                // The result is stored without a null check.
                _ListVactionsOmraHaj = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the weekly vacation setup whatever the outcome.
                LoadVacationWeek();
            }

        }

        private void LoadVacationWeek()
        {
            try
            {
                var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                serviceClient.ListVacationWeekCompleted += new EventHandler<ListVacationWeekCompletedEventArgs>(ListVacationWeek_Completed);
                serviceClient.ListVacationWeekAsync();
            }
            catch (Exception)
            {
                throw;
            }

        }
        private void ListVacationWeek_Completed(object sender, ListVacationWeekCompletedEventArgs e)
        {
            try
            {
                // Only the first returned row is used. An empty result shows a message and falls
                // back to a blank HrVacationWeek, so the cell settings below become empty or null.
                // A null result throws here, but the finally block still runs.
                if (e.Result.Count == 0)
                {
                    MessageBox.Show(HITMessages.Week_Vaction_Not_Setting);
                    _VacationWeek = new HrVacationWeek();
                }
                else
                {
                    _VacationWeek = e.Result[0];
                }

                // _ListExcelCells maps setting keys to the Excel columns read during attendance
                // import. Nvl replaces a null setting with the given default.
                _ListExcelCells["EMP_NUM"] = _VacationWeek.Emp_Num_Cell;
                _ListExcelCells["DATE_FORMAT"] = ToolsShare.Nvl(_VacationWeek.Date_Format_Id, "");
                _ListExcelCells["DATE_CELL"] = _VacationWeek.Date_Cell;

                // The time and AM/PM entries are written only when a time cell is configured;
                // otherwise those keys are left as they were.
                if (ToolsShare.Nvl(_VacationWeek.Time_Cell, "").Trim().Length > 0)
                {

                    _ListExcelCells["TIME_CELL"] = _VacationWeek.Time_Cell;
                    _ListExcelCells["TIME_FORMAT"] = ToolsShare.Nvl(_VacationWeek.Time_Format_Id, "");
                    _ListExcelCells["AM_PM_CELL"] = _VacationWeek.Am_Pm_Cell;
                    _ListExcelCells["AM_PM_FORMAT"] = ToolsShare.Nvl(_VacationWeek.Am_Pm_Format_Id, "");
                }
                _ListExcelCells["SHIFT_IN_OUT_CELL"] = ToolsShare.Nvl(_VacationWeek.Shift_In_Out_Cell, "");
                _ListExcelCells["SHIFT_IN"] = ToolsShare.Nvl(_VacationWeek.Shift_In, "");

                // Passes 0 as the format id when none is configured.
                FindDateFormat(ToolsShare.Nvl(_VacationWeek.Date_Format_Id, 0m));

                // The shift combo box is enabled only when a shift in/out cell is configured;
                // nothing here disables it again.
                if (ToolsShare.Nvl(_VacationWeek.Shift_In_Out_Cell, "").Trim().Length > 0)
                {
                    sp1cmbShiftName.IsEnabled = true;
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadHrVacationWeekShift();
            }
        }

        private void LoadHrVacationWeekShift()
        {
            try
            {
                var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                serviceClient.ListVacationWeekShiftCompleted += new EventHandler<ListVacationWeekShiftCompletedEventArgs>(ListVacationWeekShift_Completed);
                serviceClient.ListVacationWeekShiftAsync();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// An empty result shows a message and leaves an empty shift list. A null result throws,
        /// but LoadEmpShifts still runs from the finally block.
        /// </summary>
        private void ListVacationWeekShift_Completed(object sender, ListVacationWeekShiftCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Count == 0)
                {
                    MessageBox.Show(HITMessages.Vacation_Week_Shift_Not_Setting);
                    _ListHrVacationWeekShift = new ObservableCollection<HrVacationWeekShift>();
                }
                else
                {
                    _ListHrVacationWeekShift = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadEmpShifts();
            }

        }

        /// <summary>
        /// Applies employee shifts once for each day from the From date to the To date inclusive.
        /// For example, a three-day range gives Days = 2, so xx runs 0, 1 and 2 and three calls are
        /// made. The calls share one client and run one after another.
        /// </summary>
        private async void LoadEmpShifts()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

            serviceClient.ApplyEmpShiftByMonthCompleted += new EventHandler<ApplyEmpShiftByMonthCompletedEventArgs>(ApplyEmpShiftByMonth_Completed);
            System.Threading.Tasks.TaskCompletionSource<bool> xApplied = null;
            // The anonymous handler completes whichever TaskCompletionSource xApplied holds at
            // that moment, because xApplied is a captured variable. It sets true even when a call
            // fails, so the loop always moves on to the next day.
            serviceClient.ApplyEmpShiftByMonthCompleted += delegate { xApplied.SetResult(true); };
            try
            {
                for (int xx = 0; xx <= (dtpToDate.SelectedDate.Value - dtpFromDate.SelectedDate.Value).Days; xx++)
                {
                    // A new TaskCompletionSource is created before each call, so each completion
                    // resumes only the await for its own day.
                    xApplied = new System.Threading.Tasks.TaskCompletionSource<bool>();
                    serviceClient.ApplyEmpShiftByMonthAsync(dtpFromDate.SelectedDate.Value.AddDays(xx).ToString("yyyyMMdd"));
                    // Awaiting here keeps only one call in flight. If a call never completes, the
                    // loop stops here and LoadPage is not reached.
                    await xApplied.Task;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // LoadPage runs after the loop whether or not it threw.
                LoadPage();
            }
        }

        /// <summary>
        /// Starts the second chain: salary transactions for the date range, then the working-day
        /// data.
        /// </summary>
        private void LoadBasicSalary()
        {
            var serviceClient = HitWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListBasicSalaryCompleted += new EventHandler<ListBasicSalaryCompletedEventArgs>(ListBasicSalary_Completed);
            serviceClient.ListBasicSalaryAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
        }
        private void ListBasicSalary_Completed(object sender, ListBasicSalaryCompletedEventArgs e)
        {
            try
            {
                // The result is stored without a null check.
                _ListSalariesTransactions = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to loading working days whatever the outcome.
                WorkDateChange();
            }

        }

        /// <summary>
        /// Returns without starting a load if either picker is missing or has no text, for example
        /// when called before the pickers exist.
        /// </summary>
        private void WorkDateChange()
        {
            if (dtpFromDate == null || dtpToDate == null)
            {
                return;
            }
            if (dtpFromDate.Text.Length == 0 || dtpToDate.Text.Length == 0)
            {
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListWorkingDayByDateCompleted += new EventHandler<ListWorkingDayByDateCompletedEventArgs>(ListWorkingDayByDate_Completed);
            // The employee filter is sent as "-1" when empty; otherwise its text is sent as typed.
            serviceClient.ListWorkingDayByDateAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(txtEmpNumFilter.Text, "").Length == 0 ? "-1" : txtEmpNumFilter.Text);

        }

        private void ListWorkingDayByDate_Completed(object sender, ListWorkingDayByDateCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListWorkingDay = e.Result;
                    var xWork_Date = _ListWorkingDay.Max(wd => ToolsShare.Date_To_Char(wd.Work_Date));
                    DateTime xWork_Date_Char;
                    if (DateTime.TryParseExact(xWork_Date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out xWork_Date_Char))
                    {
                    }
                }
                else
                {
                    // A null result gives an empty list, so the counter shows 0.
                    _ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
                }
                // Any error while updating the row counter is ignored, so the chain still
                // continues.
                try
                {
                    txtCounter.Content = _ListWorkingDay.Count;
                }
                catch
                {
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the late punishment books whatever the outcome.
                LoadBookPunishLate();
            }

        }

        private void LoadBookPunishLate()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListEmpBooksPunishsFromTimeAttCompleted += new EventHandler<ListEmpBooksPunishsFromTimeAttCompletedEventArgs>(ListEmpBooksPunishsFromTimeAttLate_Completed);
            // The same service method serves both punishment loads. The last argument selects late
            // entries here and absent entries in LoadBookPunishAbsent.
            serviceClient.ListEmpBooksPunishsFromTimeAttAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), "", "TIME_ATTENDANCE_PUNISH_LATE");
        }
        private void ListEmpBooksPunishsFromTimeAttLate_Completed(object sender, ListEmpBooksPunishsFromTimeAttCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // A null result becomes an empty list.
                    _ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
                }
                else
                {
                    _ListBooksPunishsLate = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to the absent punishment books whatever the outcome.
                LoadBookPunishAbsent();
            }

        }

        private void LoadBookPunishAbsent()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListEmpBooksPunishsFromTimeAttCompleted += new EventHandler<ListEmpBooksPunishsFromTimeAttCompletedEventArgs>(ListEmpBooksPunishsFromTimeAttAbsent_Completed);
            serviceClient.ListEmpBooksPunishsFromTimeAttAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), "", "TIME_ATTENDANCE_PUNISH_ABSENT");
        }
        private void ListEmpBooksPunishsFromTimeAttAbsent_Completed(object sender, ListEmpBooksPunishsFromTimeAttCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    // A null result becomes an empty list.
                    _ListBooksPunishsAbsent = new ObservableCollection<HrEmpBooksPunishs_O>();
                }
                else
                {
                    _ListBooksPunishsAbsent = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to absenteeism whatever the outcome.
                LoadAbsenteezemList();
            }

        }

        private void LoadAbsenteezemList()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListAllHrVacationsCompleted += new EventHandler<ListAllHrVacationsCompletedEventArgs>(ListAbsenteezem_Completed);
            // Selects vacations of type id 5 that were created by the absent or summary sources
            // and that overlap the date range.
            serviceClient.ListAllHrVacationsAsync(" (VAC_SOURCE='TIME_ATTENDANCE_ABSENT' OR VAC_SOURCE='TIME_ATTENDANCE_SUMMARY') AND VAC_TYPE_ID =5 AND VAC_DATE_FROM <=" + dtpToDate.SelectedDate.Value.ToString("yyyyMMdd") + " AND VAC_DATE_TO >=" + dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), "VAC_DATE_FROM");

        }

        private void ListAbsenteezem_Completed(object sender, ListAllHrVacationsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListAbsenteezem = new ObservableCollection<HrVacations_O>();
                }
                else
                {
                    // The "as" cast gives null if the result has a different type.
                    _ListAbsenteezem = (e.Result as ObservableCollection<HrVacations_O>);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            finally
            {
                // Moves on to the monthly summary whatever the outcome.
                LoadHrTimeattendanceSummary();
            }
        }

        private void LoadHrTimeattendanceSummary()
        {
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.GetHrTimeattendanceSummaryCompleted += new EventHandler<GetHrTimeattendanceSummaryCompletedEventArgs>(GetHrTimeattendanceSummary_Completed);
            // The year and month come from the combo boxes, and 0 is sent when nothing is
            // selected.
            serviceClient.GetHrTimeattendanceSummaryAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
        }

        private void GetHrTimeattendanceSummary_Completed(object sender, GetHrTimeattendanceSummaryCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();
                }
                else
                {
                    // The "as" cast gives null if the result has a different type.
                    _ListHrTimeattendanceSummary = (e.Result as ObservableCollection<HrTimeattendanceSummary_O>);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Moves on to late vacations whatever the outcome.
                LoadVacationLates();
            }
        }

        private void LoadVacationLates()
        {
            // Turns the busy indicator back on if an earlier step turned it off.
            if (MybusyIndicator.IsBusy == false)
                MybusyIndicator.IsBusy = true;
            var serviceClient = HitWcfFactory.Create<svcEmployeesClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.ListAllHrVacationsCompleted += new EventHandler<ListAllHrVacationsCompletedEventArgs>(ListAllHrVacations_Completed);
            // Selects vacations from the late source with type ids 3, 5 or 16 that overlap the
            // date range. The results fill _ListVacLates, which DeleteLate removes rows from.
            serviceClient.ListAllHrVacationsAsync(" VAC_SOURCE = 'TIME_ATTENDANCE_LATE' AND VAC_TYPE_ID IN(3,5,16) AND VAC_DATE_FROM <=" + dtpToDate.SelectedDate.Value.ToString("yyyyMMdd") + " AND VAC_DATE_TO >=" + dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), "VAC_DATE_FROM");

        }

        private void ListAllHrVacations_Completed(object sender, ListAllHrVacationsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListVacLates = new ObservableCollection<HrVacations_O>();
                }
                else
                {
                    // The "as" cast gives null if the result has a different type.
                    _ListVacLates = (e.Result as ObservableCollection<HrVacations_O>);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            finally
            {
                // Moves on to LoadVacationHurrys whatever the outcome.
                LoadVacationHurrys();
            }
        }

        #endregion
    }
}
