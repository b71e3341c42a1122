/*
 * Handles the time-attendance page's row deletions, employee lookup, late-punishment records and
 * working-day recalculation. Deleting a row copies it with Tools.CopyEntity into a matching
 * "deleted" collection (_ListAbsenteezemDeleted, _ListVacDeleted, _ListVacLatesDeleted), removes
 * it from the working collection, and then calls DgOrderBy. The bulk delete and overtime handlers
 * first check Tools.MonthIsClosed for the selected date range and stop if the month is closed.
 * _TextChangedFlag links the entry fields to their LostFocus handlers, and ListBookPunishOldLate
 * loads earlier punishments before calling CalculateLate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Pr;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Input;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        #region events

        /// <summary>
        /// Registers the controls in keyboard order, from the date filters through the add-row
        /// fields to btnAddRow. sp1txtEmpNum is registered a second time with the "#1" tag after
        /// btnAddRow. TabOderedCount is set to 1 before the registrations and lowered by one at the
        /// end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            // The order of these calls sets the tab order, so a new control must be inserted at
            // its intended position.
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(txtEmpNumFilter, "");
            tabOrder.ControlLstAdd(btnReload, "");
            tabOrder.ControlLstAdd(txtLateFilter, "");
            #region Add Row
            tabOrder.ControlLstAdd(sp1txtEmpNum, "");
            tabOrder.ControlLstAdd(sp1txtEmpName, "");
            tabOrder.ControlLstAdd(sp1dtpWorkDate, "");
            tabOrder.ControlLstAdd(sp1cmbShiftName, "");
            tabOrder.ControlLstAdd(sp1txtFromTime1, "");
            tabOrder.ControlLstAdd(sp1txtToTime1, "");
            tabOrder.ControlLstAdd(sp1txtFromTime2, "");
            tabOrder.ControlLstAdd(sp1txtToTime2, "");
            tabOrder.ControlLstAdd(sp1txtFromTime3, "");
            tabOrder.ControlLstAdd(sp1txtToTime3, "");
            tabOrder.ControlLstAdd(sp1dtpExitDate, "");
            tabOrder.ControlLstAdd(sp1txtLateHours, "");
            tabOrder.ControlLstAdd(sp1txtHurryHours, "");
            tabOrder.ControlLstAdd(sp1txtWorkHoursCalc, "");
            tabOrder.ControlLstAdd(sp1txtOTHours, "");
            tabOrder.ControlLstAdd(sp1txtOTRate, "");
            tabOrder.ControlLstAdd(sp1txtMarks, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtEmpNum, "#1");
            // sp1 takes whatever ScrollWidth holds after all registrations, not necessarily the 96
            // assigned above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1; 
            #endregion
        }
        private void PrepareDate(int year, int month)
        {
            // Arithmetic runs before the string concatenation. For year 2023 and month 5,
            // 2023*100+5 = 202305, giving "20230501", which parses as 1 May 2023. A month outside
            // 1 to 12 makes ParseExact throw a FormatException.
            DateTime cDate = DateTime.ParseExact
                (year * 100 + month + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            dtpFromDate.SelectedDate = cDate;
            dtpFromDate.DisplayDate = cDate;
            dtpFromDate.Text = cDate.ToString("yyyy/MM/dd");
            dtpToDate.DisplayDate = cDate;
            // The next two lines give the last day of the month: 2023-05-01 plus one month is
            // 2023-06-01, and minus one day is 2023-05-31.
            dtpToDate.SelectedDate = dtpFromDate.SelectedDate.Value.AddMonths(1);
            dtpToDate.SelectedDate = dtpToDate.SelectedDate.Value.AddDays(-1);
            // When the special setting Attendance_Date_1 is 1 (a null value counts as 0 through
            // Nvl), the range shrinks to the single first day of the month.
            if (_PrSpecialSetting.Attendance_Date_1.Nvl(0) == 1)
            {
                dtpToDate.DisplayDate = dtpFromDate.SelectedDate.Value.Date;
                dtpToDate.SelectedDate = dtpFromDate.SelectedDate.Value;
            }
            // _Year comes from the end date, so it follows whichever range was chosen above.
            _Year = dtpToDate.SelectedDate.Value.Year;
        }
       
        //No Click Event
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        //Delete Absenteezem's row
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // With no absence rows there is nothing to delete, and no confirmation is shown.
            if (_ListAbsenteezem == null || _ListAbsenteezem.Count == 0)
                return;

            // When the delete-flag checkbox is ticked, deletion runs only after the user picks OK
            // in the popup's Closed handler. Otherwise the row is deleted at once.
            if (chbDeleteFlag.IsChecked == true)
            {
                MessageBoxPopUp xMsg = new MessageBoxPopUp();
                xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        DeleteAbsenteezem();
                    }
                };
            }
            else
                DeleteAbsenteezem();
        }
        /// <summary>
        /// Makes two copies of the selected absence row. One supplies the match keys and the other
        /// goes into _ListAbsenteezemDeleted.
        /// </summary>
        private void DeleteAbsenteezem()
        {
            HrVacations_O xHrVacations = new HrVacations_O();
            // dg2.SelectedItem must be an HrVacations_O, or the cast throws.
            HrVacations_O xRow = ((HrVacations_O)dg2.SelectedItem);
            Tools.CopyEntity<HrVacations_O>(xHrVacations, xRow);

            HrVacations_O xHrVacationsD = new HrVacations_O();
            Tools.CopyEntity<HrVacations_O>(xHrVacationsD, xRow);
            if (_ListAbsenteezemDeleted == null)
                _ListAbsenteezemDeleted = new ObservableCollection<HrVacations_O>();
            _ListAbsenteezemDeleted.Add(xHrVacationsD);
            // Removes the first absence with the same start date and employee and with Vac_Type_Id
            // 5. If no row matches, First throws, and nothing here catches it. By then the copy
            // has already been added to the deleted list.
            _ListAbsenteezem.Remove(_ListAbsenteezem.First(xx => xx.Vac_Date_From == xHrVacations.Vac_Date_From && xx.Emp_Id == xHrVacations.Emp_Id && xx.Vac_Type_Id == 5));

            DgOrderBy();
        }

        /// <summary>
        /// Auto Complete &amp; AutoSearch on LostFocus of txtEmpName, txtEmpNum, dtpWorkDate
        /// </summary>
        private void sp1dtpWorkDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Works only after an edit has set _TextChangedFlag, and clears the flag so the next
            // focus loss does nothing.
            if (_TextChangedFlag.Value)
            {
                // SelectedDate.Value throws if no date is selected. The display date is aligned
                // before CalculateTime runs in "MANUAL" mode.
                sp1dtpWorkDate.DisplayDate = sp1dtpWorkDate.SelectedDate.Value; CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Opens the employee search for the typed name, then clears the flag.
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Builds an employee search over the "EMPLOYEES" source, keyed by EMP_ID. EMP_ID is given
        /// a width of 0, and only the name column is marked searchable, using Arabic/English text
        /// mode.
        /// </summary>
        private void SearchEmp(string vType)
        {
            List<SearchColumnInfo> xListSearchColumnDemo = new List<SearchColumnInfo>();

            xListSearchColumnDemo.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0 });
            xListSearchColumnDemo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 xBasicWin = new ChildWindow1();
            SearchLargeData xSearch = null;

            xListSearchColumnDemo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            xListSearchColumnDemo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.TextArEn, IsSerchable = true });

            xSearch = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", xListSearchColumnDemo);

            // The trimmed name typed in the add-row field seeds the search, and focus returns to
            // that field when the search closes.
            xSearch.SearchValue = sp1txtEmpName.Text.Trim();
            xSearch.FocusedControlAfterClosed = sp1txtEmpName;
            xSearch.ChildWindowHosted = xBasicWin;
            xBasicWin.rootGrid.Children.Add(xSearch);
            xBasicWin.Width = 400;
            xBasicWin.Height = 400;
            xBasicWin.Title = "Window "; ;
            // When the search closes, frmSearchOneColumn_Closed copies the choice into the fields.
            // When the host window closes, it passes that on to the search's Event_Closed.
            xSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            xBasicWin.Closed += new EventHandler(xSearch.Event_Closed);

            xSearch.ShowAndCloseIfOneRowFound();
        }
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // Fills the employee number and name from the returned row when the dialog result is
            // true. Any other result clears both fields. The name key depends on _Lng: Arabic
            // reads EMP_NAME_A_FULL, and any other language reads EMP_NAME_E.
            var w = sender as SearchBasic;
            if (w.DialogResult == true)
            {
                sp1txtEmpNum.Text = w.ReValueDic["EMP_NUM"].Nvl("");
                sp1txtEmpName.Text = w.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"].Nvl("");
            }
            else
            {
                sp1txtEmpNum.Text = "";
                sp1txtEmpName.Text = "";
            }
        }

        /// <summary>
        /// Filter Control On Late and Early Grid
        /// </summary>
        private void Txtdg3LateFilter_OnKeyUp(object vSender, KeyEventArgs e)
        {

            // Re-applies the grid ordering and filtering only on Enter or Tab, not on every
            // keystroke.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                DgOrderBy();
            }

        }

        private void btnDeleteAllAbsent_OnClick(object vSender, RoutedEventArgs vE)
        {
            // Both dates are passed as yyyyMMdd strings. If the range touches a month in
            // _ListAllCloseMonths, a message is shown and nothing is deleted.
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(HITMessages.Month_Is_Closed);
                return;
            }
            DeleteFromAbsenteezem();
            DgOrderBy();
        }
        /// <summary>
        /// Moves every absence with Del_Flag == 1 into _ListAbsenteezemDeleted, in two passes: copy
        /// first, then remove.
        /// </summary>
        private void DeleteFromAbsenteezem()
        {
            if (_ListAbsenteezemDeleted == null)
                _ListAbsenteezemDeleted = new ObservableCollection<HrVacations_O>();
            // Copies are made while enumerating, and removal waits for the loop below, because
            // removing items from _ListAbsenteezem inside this foreach would throw.
            foreach (HrVacations_O xx in _ListAbsenteezem)
            {
                if (xx.Del_Flag == 1)
                {
                    HrVacations_O xVacD = new HrVacations_O();
                    Tools.CopyEntity(xVacD, xx);
                    _ListAbsenteezemDeleted.Add(xVacD);
                }
            }
            while (true)
            {
                try
                {
                    // Each pass removes the first flagged record; the loop ends when First finds
                    // no match and throws.
                    _ListAbsenteezem.Remove(_ListAbsenteezem.First(xx => xx.Del_Flag == 1));
                }
                catch (Exception)
                {
                    // Any exception ends the loop, not only the one First throws when no flagged
                    // row is left.
                    break;
                }
            }
        }

        private void BtnDeleteAllVacLate_OnClick(object vSender, RoutedEventArgs vE)
        {
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(HITMessages.Month_Is_Closed);
                return;
            }

            // Any exception from the deletion or from DgOrderBy is caught and discarded, so the
            // user sees no message.
            try
            {
                DeletedListHrVacations();
                DgOrderBy();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies every vacation with Del_Flag == 1 into _ListVacDeleted and then removes those
        /// rows from _ListHrVacations. Both collections are created if null, so an empty start is
        /// valid.
        /// </summary>
        private void DeletedListHrVacations()
        {
            if (_ListHrVacations == null)
                _ListHrVacations = new ObservableCollection<HrVacations_O>();
            if (_ListVacDeleted == null)
                _ListVacDeleted = new ObservableCollection<HrVacations_O>();
            foreach (HrVacations_O xx in _ListHrVacations)
            {
                if (xx.Del_Flag == 1)
                {
                    HrVacations_O xVacD = new HrVacations_O();
                    Tools.CopyEntity(xVacD, xx);
                    _ListVacDeleted.Add(xVacD);
                }
            }

            // Every flagged vacation copied into _ListVacDeleted above is removed from the grid.
            var xDeleteVac = _ListHrVacations.Where(x => x.Del_Flag == 1).ToList();

            // Removal runs over the ToList snapshot, which avoids changing _ListHrVacations while
            // it is being enumerated.
            foreach (HrVacations_O x in xDeleteVac)
                _ListHrVacations.Remove(x);
        }

        private void ListBookPunishOldLate()
        {
            // The service client gets 30-minute send and receive timeouts, because the call passes
            // the whole _ListEmployees list.
            var xSer = HitWcfFactory.Create<svcEmployeesClient>(); xSer.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0); xSer.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            xSer.ListBookPunishCompleted += new EventHandler<ListBookPunishCompletedEventArgs>(ListBookPunishLate_Completed);
            // The call is asynchronous, so the existing punishments are only available inside
            // ListBookPunishLate_Completed.
            xSer.ListBookPunishAsync(_ListEmployees);
        }
        private void ListBookPunishLate_Completed(object sender, ListBookPunishCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws if the service call failed. The finally block still runs
                // CalculateLate, using the previous value of _ListBooksPunishsOldLate, before the
                // exception is rethrown.
                _ListBooksPunishsOldLate = e.Result;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                CalculateLate();
            }
        }
        /// <summary>
        /// Builds one late-punishment record for a working day from the late setting whose
        /// Late_No_Of_Time_Num equals vNumberOfPunish. The list must contain such a setting, or
        /// xLateSetting is null and the next property access throws.
        /// </summary>
        private void AddToBookPunishLate(List<HrLateSetting_O> vListLateSetting, HrWorkingDays_O vWorkDay, int vNumberOfPunish)
        {
            HrEmpBooksPunishs_O xEmpBookPunish = new HrEmpBooksPunishs_O();
            HrLateSetting_O xLateSetting = vListLateSetting.Where(x => x.Late_No_Of_Time_Num == vNumberOfPunish).FirstOrDefault();
            xEmpBookPunish.Emp_Id = vWorkDay.Emp_Id;
            xEmpBookPunish.Book_Date = vWorkDay.Work_Date;
            xEmpBookPunish.Book_Punish_Source = "TIME_ATTENDANCE_PUNISH_LATE";
            xEmpBookPunish.Book_Num = "من ساعة الدوام";
            xEmpBookPunish.Late_No_Of_Time_Id = xLateSetting.Late_No_Of_Time_Id;
            // The notes join the Arabic occurrence name, the Arabic penalty name and a fixed
            // Arabic suffix, with a space between each part.
            xEmpBookPunish.Book_Notes = String.Concat(xLateSetting.Late_No_Of_Time_Name_A, " ", xLateSetting.Late_Penalty_Name_A, " بسبب التأخير");
            xEmpBookPunish.Emp_Num = vWorkDay.Emp_Num.Nvl("");
            xEmpBookPunish.Emp_Full_Name = vWorkDay.Emp_Name_A.Nvl("");
            xEmpBookPunish.Book_Type_Name_A = xLateSetting.Late_Penalty_Name_A;
            xEmpBookPunish.Discount_Days = xLateSetting.Late_Equal_Value;
            // The same instance goes into both lists, so later changes to it show up in each.
            _ListBooksPunishsLate.Add(xEmpBookPunish);
            _ListBooksPunishsOldLate.Add(xEmpBookPunish);
        }
        private void Late_Book_Punish_Completed(object sender, Late_Book_PunishCompletedEventArgs e)
        {
        }

        //Delete Vac/Late/Absent row
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when there are no vacation rows. Unlike the absence grid, nothing
            // happens either when the delete-flag checkbox is unticked.
            if (_ListHrVacations == null || _ListHrVacations.Count == 0)
                return;

            if (chbDeleteFlag.IsChecked == true)
            {

                MessageBoxPopUp xMsg = new MessageBoxPopUp();

                xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        DeleteVacAbsentLate();
                    }
                };
            }
        }
        /// <summary>
        /// Removes the late row in _ListHrVacations that matches the selected dg4 row by employee
        /// and start date, after copying it into _ListVacDeleted.
        /// </summary>
        private void DeleteVacAbsentLate()
        {
            HrVacations xHrVacations = new HrVacations();
            // The selected item is cast to HrVacations, not HrVacations_O, and throws if it is
            // neither.
            HrVacations xHrVacations2 = ((HrVacations)dg4.SelectedItem);
            Tools.CopyEntity(xHrVacations, xHrVacations2);
            try
            {
                // Only rows with Vac_Source "TIME_ATTENDANCE_LATE" qualify. When none matches,
                // First throws and the empty catch leaves every list unchanged. A null Vac_Source
                // also throws and is caught the same way.
                HrVacations_O xDel = _ListHrVacations.First(xx => xx.Vac_Source.Equals("TIME_ATTENDANCE_LATE") && xx.Vac_Date_From == xHrVacations2.Vac_Date_From && xx.Emp_Id == xHrVacations2.Emp_Id);
                if (_ListVacDeleted == null)
                    _ListVacDeleted = new ObservableCollection<HrVacations_O>();
                HrVacations_O xVacD = new HrVacations_O();
                Tools.CopyEntity(xVacD, xDel);
                _ListVacDeleted.Add(xVacD);
                _ListHrVacations.Remove(xDel);
                DgOrderBy();
            }
            catch (Exception)
            {
                
            }
        }

        private void btnCalculateOT_Click(object sender, RoutedEventArgs e)
        {
            // The same closed-month guard as the bulk deletes: no recalculation runs inside a
            // closed month.
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(HITMessages.Month_Is_Closed);
                return;
            }
            Calculate2();
        }
        /// <summary>
        /// Recalculates the working days. It first creates or clears the absence, late, vacation,
        /// summary, late-punishment and out-out collections, so each run starts from empty results.
        /// </summary>
        private void Calculate2()
        {
            if (_ListAbsenteezem == null)
                _ListAbsenteezem = new ObservableCollection<HrVacations_O>();
            else
                _ListAbsenteezem.Clear();

            if (_ListVacLates == null)
                _ListVacLates = new ObservableCollection<HrVacations_O>();
            else _ListVacLates.Clear();

            if (_ListHrVacations == null)
                _ListHrVacations = new ObservableCollection<HrVacations_O>();
            else _ListHrVacations.Clear();

            if (_ListHrTimeattendanceSummary == null)
                _ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();
            else _ListHrTimeattendanceSummary.Clear();

            if (_ListBooksPunishsLate == null)
                _ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
            else _ListBooksPunishsLate.Clear();

            if (_ListOutOut == null)
                _ListOutOut = new ObservableCollection<HrWorkingDays_O>();
            else _ListOutOut.Clear();

            MybusyIndicator.IsBusy = true;
            try
            {
                // Without employee shifts nothing can be calculated, so the busy indicator is
                // cleared before the message and return.
                if (_ListEmpShifts.Count == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.ShiftNotFound);
                    return;
                }

                ObservableCollection<HrWorkingDays> xListWorkingDays = new ObservableCollection<HrWorkingDays>();
                // Rows with Attendance_Flag == 1 are skipped and are not added to
                // xListWorkingDays. Because _ListWorkingDay is rebuilt from that list below, those
                // rows drop out of it.
                foreach (HrWorkingDays_O xx in _ListWorkingDay)
                {
                    if (xx.Attendance_Flag != 1)
                    {
                        // An even punch count means the time pairs are complete, so the day is
                        // recalculated with "FROM_CALC". An odd count, for example 3, leaves an
                        // unmatched punch, so the day is only marked "X".
                        if ((CalcTimeNum(xx) % 2 == 0))
                        {
                            CalcWorkday(xx, "FROM_CALC");
                            xListWorkingDays.Add(xx);
                        }
                        else
                        {
                            xx.Marks = "X";
                            xListWorkingDays.Add(xx);
                        }
                    }
                }
                _ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
                foreach (HrWorkingDays_O x in xListWorkingDays)
                {
                    // Rows with an empty or blank His_Status are tagged "MODIFY" with an Arabic
                    // note. Rows that already have a status keep it.
                    if (x.His_Status.Nvl("").Trim().Length==0)
                    {
                        x.His_Status = "MODIFY";
                        x.Notes = "تعديل من الاحتساب";
                    }
                    _ListWorkingDay.Add(x);
                }
                DgOrderBy();
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show("OK");
                
                
            }
            catch (Exception)
            {
                // Clears the busy indicator before rethrowing, so the page is not left blocked by
                // a failure.
                MybusyIndicator.IsBusy = false;
                throw;
            }
            

            
        }
        
        #endregion events

        #region Default methods

        /// <summary>
        /// Moves late vacations into _ListVacLatesDeleted. If _ListVacLates is null, it is only
        /// created empty and nothing is moved.
        /// </summary>
        private void DeleteListVacLates()
        {
            if (_ListVacLates == null)
            {
                _ListVacLates = new ObservableCollection<HrVacations_O>();
                return;
            }
            if (_ListVacLatesDeleted == null)
                _ListVacLatesDeleted = new ObservableCollection<HrVacations_O>();


            // With an employee-number filter, only that employee's rows are moved to the deleted
            // list, and the others are kept. A null Emp_Num on any row makes Trim throw.
            if (txtEmpNumFilter.Text.Trim().Length > 0)
            {
                List<HrVacations> xL = new List<HrVacations>();
                foreach (HrVacations_O xx in _ListVacLates)
                {
                    if (!xx.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim()))
                    {
                        HrVacations xVac = new HrVacations();
                        Tools.CopyEntity(xVac, xx);
                        xL.Add(xVac);
                    }
                    else
                    {
                        HrVacations_O xVacD = new HrVacations_O();
                        Tools.CopyEntity(xVacD, xx);
                        _ListVacLatesDeleted.Add(xVacD);
                    }
                }
                // The kept rows go through HrVacations copies and back into new HrVacations_O
                // objects in a fresh collection instance.
                _ListVacLates = new ObservableCollection<HrVacations_O>();
                foreach (HrVacations xx in xL)
                {
                    HrVacations_O x = new HrVacations_O();
                    Tools.CopyEntity(x, xx);
                    _ListVacLates.Add(x);
                }
            }
            else
            {
                // Without a filter, every late vacation is moved to the deleted list, and
                // _ListVacLates is replaced with a new, empty collection.
                foreach (HrVacations_O xx in _ListVacLates)
                {
                    HrVacations_O xVacD = new HrVacations_O();
                    Tools.CopyEntity(xVacD, xx);
                    _ListVacLatesDeleted.Add(xVacD);
                }
                _ListVacLates = new ObservableCollection<HrVacations_O>();
            }
        }
        #endregion Default methods
    }
}
