/*
 * Loads the page's reference data through a chain of asynchronous service calls and handles manual
 * entry of working-day rows. Company info, closed months, special settings and book/punish types
 * load in that order, each completion handler starting the next call from its finally block, so an
 * error in one step still moves the chain forward. Rows live in _ListWorkingDay and are edited
 * through the detached _WorkingDay object bound to sp1, which is copied into or out of the list by
 * matching Work_Key. Deleted rows are kept as copies in _ListWorkingDayDeleted. Adding and
 * deleting both check the row's dates against _ListAllCloseMonths first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using RENVAREX.Entities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using System.Resources;
using System.ComponentModel;
using System.Net.Http;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows.Browser;
using Newtonsoft.Json;
using System.Globalization;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// First step of the load chain: the result arrives in GetCompanyInfo_Completed, which goes
        /// on to FindAllCloseMonths. Both send and receive timeouts are raised to 30 minutes.
        /// </summary>
        private void LoadCompanyInfo()
        {
            RENVAREX.Silverlight.SerSServeService.svcSServeClient _Proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
            _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            _Proxy.GetCompanyInfoCompleted += new    EventHandler<RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            _Proxy.GetCompanyInfoAsync();
        }

        void GetCompanyInfo_Completed(object sender, RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a usable result and a message to show
                // otherwise.
                string x = Tools.IsErrorEntity(e.Result);
                if (x != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(x);
                    // This return still runs the finally block below, so the close-month load
                    // starts even when company info failed and _Companies keeps its earlier value.
                    return;
                }

                // Init later reads Company_Digital_Format from this object to format the
                // vacation-days column.
                _Companies = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // In finally so the chain continues after success, the early return, or the
                // rethrow above.
                FindAllCloseMonths();
            }
        }

        private void FindAllCloseMonths()
        {
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _Client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();

            _Client.GetAllCloseMonthsCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonths_Completed);
            _Client.GetAllCloseMonthsAsync();
        }

        private void GetAllCloseMonths_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
     
                // An empty result is replaced with a new empty list, so _ListAllCloseMonths is not
                // left null after a successful call. The ToList calls in the closed-month checks
                // below depend on that.
                if (e.Result.Count > 0)
                {
                    _ListAllCloseMonths = e.Result.ToList();
                }
                else
                {
                    _ListAllCloseMonths = new List<RENVAREX.Entities.PR.PrCloseMonth>();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally 
            {
                // Next link in the chain: loadData requests the special settings.
                loadData();
            }


        }

        private void loadData()
        {

            try
            {
                RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _Proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

                _Proxy.GetPrSpecialSettingCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.GetPrSpecialSettingCompletedEventArgs>(GetPrSpecialSetting_Completed);
                _Proxy.GetPrSpecialSettingAsync();
            }
            catch
            {    throw; }
        }

        /// <summary>
        /// Applies the special settings to the page: it hides the late and absent calculation
        /// buttons, hides Tab6, and can copy the from-date into the to-date picker.
        /// </summary>
        void GetPrSpecialSetting_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.GetPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                // A null result becomes a default settings object, so the flag checks below read
                // its unset fields instead of failing.
                if (e.Result == null)
                {
                    _PrSpecialSetting = new RENVAREX.Entities.PR.PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                }

                // NvlIntToBool is called with true as its second argument here, but with false for
                // Attendance_Summary below.
                if (ToolsShare.NvlIntToBool(_PrSpecialSetting.Time_Att_Late, true))
                {
                    btnCalculateLate.Visibility = System.Windows.Visibility.Collapsed;
                }


                if (ToolsShare.NvlIntToBool(_PrSpecialSetting.Time_Att_Absent, true))
                {
                    btnCalcLateAbsent.Visibility = System.Windows.Visibility.Collapsed;
                }

                // Tab6 stays visible only when Attendance_Summary converts to true.
                if (!ToolsShare.NvlIntToBool(_PrSpecialSetting.Attendance_Summary, false))
                {
                    Tab6.Visibility = System.Windows.Visibility.Collapsed;
                }

                // With Attendance_Date_1 equal to 1, the to-date picker is set to the from-date.
                // If the from-date is empty, Value throws, the catch returns, and the remaining
                // checks are skipped.
                if (ToolsShare.Nvl(_PrSpecialSetting.Attendance_Date_1, 0) == 1)
                {
                    dtpToDate.DisplayDate = dtpFromDate.SelectedDate.Value;
                    dtpToDate.SelectedDate = dtpFromDate.SelectedDate.Value;
                }
            }
            catch { return; }
            finally
            {
                // Runs even after the catch returns, so the last load step always starts.
                ListBookPunishTypes();
            }
        }

        /// <summary>
        /// Loads a GenCommons record for vId into _GenCommons. It is not part of the load chain.
        /// </summary>
        private void FindDateFormat(decimal vId)
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient _Proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

            _Proxy.FindGenCommonsCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.FindGenCommonsCompletedEventArgs>(FindGenCommons_Completed);
            _Proxy.FindGenCommonsAsync(vId);
        }

        void FindGenCommons_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.FindGenCommonsCompletedEventArgs e)
        {
            try
            {
                // Reading Result on a generated completed-event args rethrows the call's error.
                // The catch then falls back to an empty GenCommons.
                _GenCommons = e.Result;
            }
            catch (Exception)
            {
                _GenCommons = new GenCommons();
            }
        }

        /// <summary>
        /// Applies language text and the "HIDDEN" permission setting, makes the layout visible, and
        /// then loads the combo boxes from finally even if the setup threw.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN"); // تعطيل او تمكين العناصر المرئية

                this.LayoutRoot.Opacity = 1;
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

        /// <summary>
        /// Prepares the grid columns: the number format for dg3's vacation days, and one-way date
        /// converter bindings for the date columns of dg1, dg2, dg3, dg4, dg5, dg7 and dg9. It then
        /// sets the tab order.
        /// </summary>
        private void Init()
        {

            // The column is fetched by name and its binding's StringFormat is set from the company
            // record, so _Companies must already be loaded.
            dg3VacDays = Tools.GetColFromColName(dg3, "dg3VacDays") as DataGridTextColumn;
            (dg3VacDays as DataGridBoundColumn).Binding.StringFormat = _Companies.Company_Digital_Format;

            //////////////////Date Format 
            Utilities.DateConverter<HrWorkingDays_O> _DateConverter = new Utilities.DateConverter<HrWorkingDays_O>();

            // ConverterParameter names the entity property that the converter reads. Each entity
            // type gets its own DateConverter instance because the converter is generic over the
            // row type.
            dg1WorkDate = Tools.GetColFromColName(dg1, "dg1WorkDate") as DataGridTextColumn;
            (dg1WorkDate as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter, ConverterParameter = "Work_Date", Mode = BindingMode.OneWay };
            dg1ExitDate = Tools.GetColFromColName(dg1, "dg1ExitDate") as DataGridTextColumn;
            (dg1ExitDate as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter, ConverterParameter = "Exit_Date", Mode = BindingMode.OneWay };


            Utilities.DateConverter<HrVacations_O> _DateConverter2 = new Utilities.DateConverter<HrVacations_O>();

            dg2VacDateFrom = Tools.GetColFromColName(dg2, "dg2VacDateFrom") as DataGridTextColumn;
            (dg2VacDateFrom as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter2, ConverterParameter = "Vac_Date_From", Mode = BindingMode.OneWay };

            dg3VacDateFrom = Tools.GetColFromColName(dg3, "dg3VacDateFrom") as DataGridTextColumn;
            (dg3VacDateFrom as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter2, ConverterParameter = "Vac_Date_From", Mode = BindingMode.OneWay };

            dg4VacDateFrom = Tools.GetColFromColName(dg4, "dg4VacDateFrom") as DataGridTextColumn;
            (dg4VacDateFrom as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter2, ConverterParameter = "Vac_Date_From", Mode = BindingMode.OneWay };
            dg4VacDateTo = Tools.GetColFromColName(dg4, "dg4VacDateTo") as DataGridTextColumn;
            (dg4VacDateTo as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter2, ConverterParameter = "Vac_Date_To", Mode = BindingMode.OneWay };

            dg9VacDateFrom = Tools.GetColFromColName(dg9, "dg9VacDateFrom") as DataGridTextColumn;
            (dg9VacDateFrom as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter2, ConverterParameter = "Vac_Date_From", Mode = BindingMode.OneWay };




            Utilities.DateConverter<RENVAREX.Entities.HR.HrEmpBooksPunishs> _DateConverter3 = new Utilities.DateConverter<RENVAREX.Entities.HR.HrEmpBooksPunishs>();

            dg5BookDate = Tools.GetColFromColName(dg5, "dg5BookDate") as DataGridTextColumn;
            (dg5BookDate as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter3, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };


            // dg7 holds HrWorkingDays_O rows like dg1, but it uses a separate converter instance.
            Utilities.DateConverter<HrWorkingDays_O> _DateConverter4 = new Utilities.DateConverter<HrWorkingDays_O>();

            dg7WorkDate = Tools.GetColFromColName(dg7, "dg7WorkDate") as DataGridTextColumn;
            (dg7WorkDate as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter4, ConverterParameter = "Work_Date", Mode = BindingMode.OneWay };
            dg7ExitDate = Tools.GetColFromColName(dg7, "dg7ExitDate") as DataGridTextColumn;
            (dg7ExitDate as DataGridBoundColumn).Binding = new Binding() { Converter = _DateConverter4, ConverterParameter = "Exit_Date", Mode = BindingMode.OneWay };

            // TabOrder also runs from Page_Loaded.
            TabOrder();
        }

        /// <summary>
        /// Init runs as soon as the async call is sent, not when it completes. It uses
        /// _Companies, so it needs company info to have loaded.
        /// </summary>
        private void ListBookPunishTypes()
        {
            try
            {
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient _Proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

                _Proxy.ListBookPunishTypesCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListBookPunishTypesCompletedEventArgs>(ListBookPunishTypes_Completed);
                _Proxy.ListBookPunishTypesAsync();
            }
            catch (Exception es)
            {
                Console.WriteLine(es);
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.Reload_Please);
                throw;
            }
            // Only reached when creating and sending the proxy call did not throw, because the
            // catch above rethrows.
            Init();
        }

        void ListBookPunishTypes_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ListBookPunishTypesCompletedEventArgs e)
        {
            try
            {
                // A null result becomes an empty collection, so later code can enumerate
                // _ListBookPunishTypes without a null check.
                if (e.Result == null)
                {
                    _ListBookPunishTypes = new ObservableCollection<GenCommons>();
                }
                else
                {
                    _ListBookPunishTypes = e.Result;
                }
            }
            catch (Exception es)
            {
                Console.WriteLine(es);
                throw;
            }
            finally
            {
                // The busy indicator clears here because this is the last handler in the load
                // chain.
                MybusyIndicator.IsBusy = false;
            }
        }
   

        /// <summary>
        /// When chbDeleteFlag is checked, the delete waits for the user to confirm. Otherwise the
        /// row is deleted at once.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (chbDeleteFlag.IsChecked == true)
            {
                MessageBoxPopUp xMsg = new MessageBoxPopUp();
                xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        DeleteWorkinkDay();
                    }
                };
                // Show does not block, so this return stops a second, unconfirmed delete from
                // running. The Closed handler deletes only if the user pressed OK.
                return;
            }
            DeleteWorkinkDay();
        }


        /// <summary>
        /// Removes the grid's selected row from _ListWorkingDay and records a copy marked "DELETED"
        /// in _ListWorkingDayDeleted. Rows in closed months are refused.
        /// </summary>
        private void DeleteWorkinkDay()
        {
            HrWorkingDays_O _WorkDayDeleted = new HrWorkingDays_O();
            // A row must be selected; the casts and property reads below assume dg1.SelectedItem
            // is a HrWorkingDays_O.
            HrWorkingDays_O xHrWork2 = (HrWorkingDays_O)(dg1.SelectedItem);


            if (Tools.MonthIsClosed(xHrWork2.Work_Date, xHrWork2.Exit_Date, _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }

            // Copied into a new object so the recorded deletion is separate from the list row
            // removed below.
            Tools.CopyEntity<HrWorkingDays_O>(_WorkDayDeleted, xHrWork2);
            _WorkDayDeleted.His_Status = "DELETED";

            _ListWorkingDayDeleted.Add(_WorkDayDeleted);

            // First throws when no row has this Work_Key; removal goes by key, not by reference.
            _ListWorkingDay.Remove(_ListWorkingDay.First(xx => xx.Work_Key.Equals(xHrWork2.Work_Key)));
            
            // The grid is re-sorted and the row counter refreshed after the removal.
            DgOrderBy();
            try { txtCounter.Content = _ListWorkingDay.Count; }
            catch { }
            

        }


        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only when the date text was changed and a date is actually selected.
            if (!_TextChangedFlag.Value || !dtpFromDate.SelectedDate.HasValue) return;

            // Clearing Is_Loaded makes btnAddRow_Click refuse new rows until the data is reloaded
            // for the new from-date.
            Is_Loaded = false;
            dtpFromDate.DisplayDate = dtpFromDate.SelectedDate.Value;
            if (ToolsShare.Nvl(cmbMonth.SelectedValue, 0) != ToolsShare.Nvl(dtpFromDate.SelectedDate.Value.Month, 0))
            {
                // _FirstMonthYear is set before the month and year combos change, then the combos
                // are moved to the from-date's month and year when they differ.
                _FirstMonthYear = true;
                cmbMonth.SelectedValue = ToolsShare.Nvl(dtpFromDate.SelectedDate.Value.Month, "");
            }
 
            if (ToolsShare.Nvl(cmbYear.SelectedValue, 0) != ToolsShare.Nvl(dtpFromDate.SelectedDate.Value.Year, 0))
            {
                _FirstMonthYear = true;
                cmbYear.SelectedValue = ToolsShare.Nvl(dtpFromDate.SelectedDate.Value.Year, "");

            }
            // The flag is reset so a later focus loss without edits does nothing.
            _TextChangedFlag.Value = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Adds a new row or updates an existing one from the sp1 entry fields. The checks run in
        /// order: data loaded, times and dates valid, employee entered, month not closed, work date
        /// inside the page's from/to range.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (!Is_Loaded)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Reload_Please);
                return;
            }

     
            // ValidateTime returns "OK" or the message to show, and it is called again to get that
            // message.
            if (!ValidateTime().Equals("OK"))
            {
                MessageBoxPopUp.Show(ValidateTime());
                return;
            }
          

            if (ToolsShare.Nvl(_WorkingDay.Emp_Id, 0M) == 0) { MessageBoxPopUp.Show(RENVAREXMessages.Employee_Num_must_Be_Entered); return; }

            // Both dates are passed as yyyyMMdd strings, the same format used for the range check
            // below.
            if (Tools.MonthIsClosed(sp1dtpWorkDate.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpExitDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }




            // Fixed-width yyyyMMdd strings sort the same way as the dates they hold, so string
            // CompareTo gives an inclusive range check. The empty if branch means the date is
            // accepted.
            if (sp1dtpWorkDate.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) >= 0
                && sp1dtpWorkDate.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) <= 0
                )
            {

            }
            else
            {
                MessageBoxPopUp.Show("تاريخ الحركة خارج التاريخ في الاعلى");
                return;
            }


            // Dates are stored through Date_To_Char of the pickers' text, not of SelectedDate.
            _WorkingDay.Exit_Date = ToolsShare.Date_To_Char(sp1dtpExitDate.Text);
            _WorkingDay.Work_Date = ToolsShare.Date_To_Char(sp1dtpWorkDate.Text);
            _WorkingDay.Marks = "";

            _WorkingDay.Shift_Id = ToolsShare.Nvl(sp1cmbShiftName.SelectedValue, 0M);
            // A missing shift selection gives an empty name, and Nvl gives 0 for the id.
            _WorkingDay.Shift_Name_A = sp1cmbShiftName.SelectedItem == null ? "" : ToolsShare.Nvl(((RENVAREX.Entities.Reference.ComboEntity)(sp1cmbShiftName.SelectedItem)).nameA, "");

  


            // An empty Work_Key marks a new row. A filled key means _WorkingDay was loaded from an
            // existing row by FindWorkDayInList.
            if (ToolsShare.Nvl(_WorkingDay.Work_Key, "").Trim().Length == 0)
            {
                _WorkingDay.Notes = "ادخال يدوي";
         
                _WorkingDay.His_Status = "NEW";
                // A fresh GUID becomes the key that later edits and deletes use to find this row.
                _WorkingDay.Work_Key = Guid.NewGuid().ToString();


                // A copy is added so that further edits to _WorkingDay, or replacing it in
                // ClearWorkDay, do not change the row in the list.
                HrWorkingDays_O x = new HrWorkingDays_O();
                Tools.CopyEntity<HrWorkingDays_O>(x, _WorkingDay);
                _ListWorkingDay.Add(x);

                // Without ordering, the new row sits at the end of the list, so the grid scrolls
                // to the bottom to show it.
                if (chbFilterOrder.IsChecked == false)
                {
                    _ScrollBar = dg1.GetScrollbar(ScrollMode.Vertical);
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollBar.Maximum);
                }
            }
            else
            {
                _WorkingDay.Notes = "تعديل يدوي";
                _WorkingDay.His_Status = "MODIFY";
                // Copies the edited fields back into the first row with the same key. If no row
                // matches, nothing is updated.
                foreach (HrWorkingDays_O vWork in _ListWorkingDay)
                {
                    if (vWork.Work_Key.Equals(_WorkingDay.Work_Key))
                    {
                        Tools.CopyEntity<HrWorkingDays_O>(vWork, _WorkingDay);
                        break;
                    }
                }
            }

            if (chbFilterOrder.IsChecked == true)
            {
                DgOrderBy();
            }




            // Runs after a successful add or update. In repeat mode it advances the entry dates by
            // one day, which btnRepeat relies on.
            ClearWorkDay();
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            try { txtCounter.Content = _ListWorkingDay.Count; }
            catch { }


        }

        /// <summary>
        /// Returns the first row whose employee number and normalized work date match, or null when
        /// none does.
        /// </summary>
        private HrWorkingDays_O FindWorkingDay(string vEmpNum, string vWorkDate)
        {
            foreach (HrWorkingDays_O vWorkDay in _ListWorkingDay)
            {
                if (vWorkDay.Emp_Num==vEmpNum && ToolsShare.Date_To_Char(vWorkDay.Work_Date) == vWorkDate)
                {
                    return vWorkDay;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the first from/to time pair is checked, followed by both entry dates being
        /// non-empty.
        /// </summary>
        private string ValidateTime()
        {
            if (!IsTime(sp1txtFromTime1.Text) ||
            !IsTime(sp1txtToTime1.Text))
            {
                return RENVAREXMessages.ErrorInTime;
            }



            if (sp1dtpWorkDate.Text.Length == 0 || sp1dtpExitDate.Text.Length == 0)
            {
                return RENVAREXMessages.ErrorInDate;
            }



            return "OK";
        }

        /// <summary>
        /// Resets the entry panel after a row is saved. In repeat mode the entry is kept and both
        /// dates move forward one day; otherwise everything is cleared.
        /// </summary>
        private void ClearWorkDay()
        {
            if (ToolsShare.Nvl(chbRepeatData.IsChecked,false))
            {
                if (sp1dtpWorkDate != null && sp1dtpWorkDate.Text.Length > 0)
                {
                    DateTime _Date;
                    // Parsed as yyyyMMdd after Date_To_Char normalizes the text. An unparsable
                    // date blanks the field instead of advancing it.
                    if (DateTime.TryParseExact(ToolsShare.Date_To_Char(sp1dtpWorkDate.Text), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out _Date))
                    {
                        _Date = _Date.AddDays(1);
                        // The work date is written back as yyyy/MM/dd, while the exit date below
                        // goes through Tools.Char_To_Date.
                        sp1dtpWorkDate.Text = _Date.ToString("yyyy/MM/dd");
                        sp1dtpWorkDate.DisplayDate = _Date;
                    }
                    else
                    {
                        sp1dtpWorkDate.Text = "";
                    }
                }

                if (sp1dtpExitDate != null && sp1dtpExitDate.Text.Length > 0)
                {
                    DateTime _Date;
                    if (DateTime.TryParseExact(ToolsShare.Date_To_Char(sp1dtpExitDate.Text), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out _Date))
                    {
                        _Date = _Date.AddDays(1);
                        sp1dtpExitDate.Text = Tools.Char_To_Date(_Date.ToString("yyyyMMdd"));
                        sp1dtpExitDate.DisplayDate = _Date;
                    }
                    else
                    {
                        sp1dtpExitDate.Text = "";
                    }
                }

                // Work_Day_Id and Work_Key are cleared so the next row is treated as a separate
                // record from the one just added.
                _WorkingDay.Work_Day_Id = null;
                _WorkingDay.Work_Key = null;
            }
            else
            {
                // A new empty entry object is bound to sp1 so the next row starts from blank
                // fields.
                _EmpNum = "";
                _WorkingDay = new HrWorkingDays_O();

                sp1txtOTRate.Text = "";
                sp1dtpWorkDate.Text = "";
                sp1dtpExitDate.Text = "";


                sp1.DataContext = _WorkingDay;

                sp1cmbShiftName.SelectedValue =null;


            }
        }

        /// <summary>
        /// Looks up the employee only when the number text actually changed, then resets the flag.
        /// </summary>
        private void sp1txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!_TextChangedFlag.Value) return;

            FindEmp();
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Adds one row per day from the entry's work date up to the page's to-date, reusing
        /// btnAddRow_Click on each pass. Example: work date on the first of three days in range
        /// gives three rows, with the dates advanced by ClearWorkDay.
        /// </summary>
        private void btnRepeat(object sender, RoutedEventArgs e)
        {
            // The whole from/to range is checked against closed months before any row is added.
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }

            // Repeat mode is required because only then does ClearWorkDay advance the work date;
            // otherwise it blanks the date.
            if (ToolsShare.Nvl(chbRepeatData.IsChecked, false)==false)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Choose_UnDelete_Data_First);
                return;
            }

            while (sp1dtpWorkDate.SelectedDate.Value <= dtpToDate.SelectedDate.Value)
            {
                if (ValidateTime().Equals("OK"))
                {
                    DateTime _DateBefore = sp1dtpWorkDate.SelectedDate.Value;
                    btnAddRow_Click(sender, e);
                    // If the work date did not change, the add was refused or the date could not
                    // advance, so the loop stops instead of repeating forever.
                    if (sp1dtpWorkDate.SelectedDate == _DateBefore) return;
                }
                else
                {
                    ValidateTime();
                    MessageBoxPopUp.Show(ValidateTime());
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up the employee by the trimmed number typed in sp1txtEmpNum; the reply is handled
        /// by GetEmployeeByNum_Completed.
        /// </summary>
        private void FindEmp()
        {
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient _Proxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            _Proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

            _Proxy.GetEmployeeByNumCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
            _Proxy.GetEmployeeByNumAsync(sp1txtEmpNum.Text.Trim());
        }

        /// <summary>
        /// When a row for this employee and date exists, a copy of it becomes the entry and is
        /// bound to sp1, so edits stay off the list until btnAddRow_Click copies them back by
        /// Work_Key.
        /// </summary>
        private bool FindWorkDayInList(string vEmpNum, string vDate)
        {

            foreach (HrWorkingDays_O item in _ListWorkingDay)
            {
                if (item.Emp_Num.Equals(vEmpNum) && ToolsShare.Date_To_Char(item.Work_Date).Equals(vDate))
                {
                    _WorkingDay = new HrWorkingDays_O();
                    Tools.CopyEntity<HrWorkingDays_O>(_WorkingDay, item);
                    sp1.DataContext = _WorkingDay;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stores the looked-up employee, fills the entry from it, and clears the busy indicator
        /// even when that fails.
        /// </summary>
        void GetEmployeeByNum_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.GetEmployeeByNumCompletedEventArgs e)
        {
            try
            {
                _HrEmployee = e.Result;

                FillWorkdayData();


            }
            catch
            { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }



    }
}
