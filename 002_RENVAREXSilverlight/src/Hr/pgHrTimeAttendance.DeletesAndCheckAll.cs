/*
 * Loads the "hurry" vacation records for the selected date range from the employees service and
 * clears the page's in-memory attendance lists, either for every employee or only for the one
 * typed in txtEmpNumFilter. It also sets Del_Flag on grid rows in bulk and reformats time text
 * boxes when they lose focus. It moves out-out rows into the working day list, through a confirmed
 * batch or one selected row. All of this works on the page's shared ObservableCollection fields,
 * the two date pickers and _TextChangedFlag. Handlers that change the lists end with DgOrderBy.
 * The delete paths first refuse to act when the range touches a closed month.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel;

using System.ServiceModel.Channels;
using Newtonsoft.Json;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        #region Vacation Hurrys

        /// <summary>
        /// Starts an asynchronous fetch; the result arrives in ListAllHrVacHurry_Completed, which
        /// clears the busy indicator again. Both date pickers must have a selected date, because
        /// .Value on an empty nullable date throws before the request is sent.
        /// </summary>
        private void LoadVacationHurrys()
        {
            if (!this.MybusyIndicator.IsBusy)
            {
                this.MybusyIndicator.IsBusy = true;
            }
            // A new client is made on every call, so the completed handler is attached to a fresh
            // client each time and fires once per request.
            svcEmployeesClient wsClient = HitWcfFactory.Create<svcEmployeesClient>();
            // Send and receive timeouts are raised to thirty minutes, so a slow listing is not cut
            // off by the binding's default timeout.
            wsClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            wsClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            wsClient.ListAllHrVacationsCompleted += new EventHandler<ListAllHrVacationsCompletedEventArgs>(ListAllHrVacHurry_Completed);

            // The filter keeps records whose source is TIME_ATTENDANCE_HURRY and whose type id is
            // 17, and whose span overlaps the chosen range: it starts on or before the To date and
            // ends on or after the From date. Dates are written as yyyyMMdd so they compare in
            // calendar order; a vacation that begins before the From date but ends inside the
            // range is still returned. The second argument, "VAC_DATE_FROM", is passed to the
            // service alongside the filter.
            wsClient.ListAllHrVacationsAsync(" VAC_SOURCE = 'TIME_ATTENDANCE_HURRY' AND VAC_TYPE_ID IN(17) AND VAC_DATE_FROM <=" + this.dtpToDate.SelectedDate.Value.ToString("yyyyMMdd") + " AND VAC_DATE_TO >=" + this.dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), "VAC_DATE_FROM");
        }

        /// <summary>
        /// Stores the service result in _ListVacHurrys and finishes the load, whatever the outcome.
        /// </summary>
        private void ListAllHrVacHurry_Completed(object sender, ListAllHrVacationsCompletedEventArgs e)
        {
            try
            {
                // A null result becomes an empty collection, so code that enumerates
                // _ListVacHurrys later never meets null.
                if (e.Result == null)
                {
                    this._ListVacHurrys = new ObservableCollection<HrVacations_O>();
                }
                else
                {
                    this._ListVacHurrys = e.Result;
                }
            }
            catch (Exception exc)
            {
                // Reading e.Result on a generated async event args throws when the call failed;
                // the exception is written out and rethrown unchanged.
                Console.WriteLine(exc);
                throw;
            }
            finally
            {
                // The finally block runs on success and on failure, so the busy indicator is
                // always cleared, Is_Loaded is set and DgOrderBy runs even when the result could
                // not be read.
                this.Is_Loaded = true;
                this.MybusyIndicator.IsBusy = false;
                this.DgOrderBy();
            }
        }

        #endregion

        #region Events



        /// <summary>
        /// Removes attendance data from the page lists only; nothing is sent to the service here.
        /// With a filter value, only rows whose trimmed Emp_Num equals the trimmed filter text are
        /// removed, by exact, case-sensitive match. With an empty filter, every list is emptied.
        /// Removed working days, absences and vacations are copied into their Deleted lists, while
        /// removed punishments and summaries are dropped without a record.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Guard first: if the From–To range touches a month in _ListAllCloseMonths, a message
            // is shown and no list is touched.
            if (Tools.MonthIsClosed(this.dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(HITMessages.Month_Is_Closed);
                return;
            }
            if (this._ListWorkingDay != null)
            {
                if (this.txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    // Every row is copied into a new object. A matching row is stamped His_Status
                    // "DELETED" and put in _ListWorkingDayDeleted, and a non-matching copy is kept
                    // in xList.
                    List<HrWorkingDays> xList = new List<HrWorkingDays>();
                    foreach (HrWorkingDays_O item in this._ListWorkingDay)
                    {
                        HrWorkingDays_O xVac = new HrWorkingDays_O();
                        Tools.CopyEntity<HrWorkingDays_O>(xVac, item);
                        if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        {
                            xVac.His_Status = "DELETED";
                            this._ListWorkingDayDeleted.Add(xVac);
                        }
                        else
                        {
                            xList.Add(xVac);
                        }
                    }
                    // A new collection replaces the old one instead of removing items from it,
                    // because removing from a collection while a foreach walks it would throw.
                    // Kept rows are copied a second time into fresh HrWorkingDays_O objects.
                    this._ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
                    foreach (HrWorkingDays item in xList)
                    {
                        HrWorkingDays_O xVac = new HrWorkingDays_O();
                        Tools.CopyEntity<HrWorkingDays>(xVac, item);
                        this._ListWorkingDay.Add(xVac);
                    }
                }
                else
                {
                    // With no filter, every row goes to _ListWorkingDayDeleted. In this branch
                    // His_Status is left as it was, not set to "DELETED".
                    foreach (HrWorkingDays_O item in this._ListWorkingDay)
                    {
                        HrWorkingDays_O xVac = new HrWorkingDays_O();
                        Tools.CopyEntity<HrWorkingDays_O>(xVac, item);
                        this._ListWorkingDayDeleted.Add(xVac);
                    }
                    this._ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
                }
            }


            // Absences and vacations are handled by the helpers below, using the same filter rule
            // and their own Deleted lists.
            this.DeleteListAbsenteezem();
            this.DeleteListVaction();

            if (this._ListBooksPunishsLate != null)
            {
                if (this.txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    // Only rows for other employees are collected. For example, with filter "105"
                    // and rows for 105 and 210, only the 210 row survives, and the 105 row is not
                    // saved anywhere.
                    List<HrEmpBooksPunishs> xList = new List<HrEmpBooksPunishs>();
                    foreach (HrEmpBooksPunishs_O item in this._ListBooksPunishsLate)
                    {
                        if (!item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        {
                            HrEmpBooksPunishs xPun = new HrEmpBooksPunishs();
                            Tools.CopyEntity<HrEmpBooksPunishs>(xPun, item);
                            xList.Add(xPun);
                        }
                    }
                    this._ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
                    foreach (HrEmpBooksPunishs item in xList)
                    {
                        HrEmpBooksPunishs_O xPun = new HrEmpBooksPunishs_O();
                        Tools.CopyEntity<HrEmpBooksPunishs>(xPun, item);
                        this._ListBooksPunishsLate.Add(xPun);
                    }
                }
                else
                {
                    this._ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
                }
            }

            // Same keep-only-other-employees rule as the punishment list, with no deleted list for
            // summaries.
            if (this._ListHrTimeattendanceSummary != null)
            {
                if (this.txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    List<HrTimeattendanceSummary> xList = new List<HrTimeattendanceSummary>();
                    foreach (HrTimeattendanceSummary_O item in this._ListHrTimeattendanceSummary)
                    {
                        if (!item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        {
                            HrTimeattendanceSummary xSummary = new HrTimeattendanceSummary();
                            Tools.CopyEntity<HrTimeattendanceSummary>(xSummary, item);
                            xList.Add(xSummary);
                        }
                    }
                    this._ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();
                    foreach (HrTimeattendanceSummary item in xList)
                    {
                        HrTimeattendanceSummary_O xSummary = new HrTimeattendanceSummary_O();
                        Tools.CopyEntity<HrTimeattendanceSummary>(xSummary, item);
                        this._ListHrTimeattendanceSummary.Add(xSummary);
                    }
                }
                else
                {
                    this._ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();
                }
            }

            this.DeleteListVacHurrys();
            this.DeleteListVacLates();

            // _ListOutOut is emptied for all employees, even when a filter value limits the other
            // deletions.
            this._ListOutOut = new ObservableCollection<HrWorkingDays_O>();
            this.DgOrderBy();
        }

        /// <summary>
        /// Moves absence rows for the filtered employee, or all rows when the filter is empty, into
        /// _ListAbsenteezemDeleted. The remaining rows are rebuilt into a new collection. Nothing
        /// happens when _ListAbsenteezem is null.
        /// </summary>
        private void DeleteListAbsenteezem()
        {
            if (this._ListAbsenteezem != null)
            {
                if (this.txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    List<HrVacations> xList = new List<HrVacations>();
                    foreach (HrVacations_O item in this._ListAbsenteezem)
                    {
                        // The copy is made before the test, so both the kept and the deleted row
                        // are detached from the original item.
                        HrVacations_O xVac = new HrVacations_O();
                        Tools.CopyEntity<HrVacations_O>(xVac, item);
                        if (!item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        {
                            xList.Add(xVac);
                        }
                        else
                        {
                            this._ListAbsenteezemDeleted.Add(xVac);
                        }

                    }
                    this._ListAbsenteezem = new ObservableCollection<HrVacations_O>();
                    foreach (HrVacations item in xList)
                    {
                        HrVacations_O xVac = new HrVacations_O();
                        Tools.CopyEntity<HrVacations>(xVac, item);
                        this._ListAbsenteezem.Add(xVac);
                    }
                }
                else
                {
                    foreach (HrVacations_O item in this._ListAbsenteezem)
                    {
                        HrVacations_O xVac = new HrVacations_O();
                        Tools.CopyEntity<HrVacations_O>(xVac, item);
                        this._ListAbsenteezemDeleted.Add(xVac);
                    }
                    this._ListAbsenteezem = new ObservableCollection<HrVacations_O>();
                }
            }
        }

        /// <summary>
        /// Same split as DeleteListAbsenteezem, but for _ListHrVacations into _ListVacDeleted. A
        /// copy is made only in the branch that needs it.
        /// </summary>
        private void DeleteListVaction()
        {
            if (this._ListHrVacations != null)
            {
                if (this.txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    List<HrVacations> xList = new List<HrVacations>();
                    foreach (HrVacations_O item in this._ListHrVacations)
                    {
                        if (!item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                        {
                            HrVacations xVac = new HrVacations();
                            Tools.CopyEntity<HrVacations>(xVac, item);
                            xList.Add(xVac);
                        }
                        else
                        {
                            HrVacations_O xVac = new HrVacations_O();
                            Tools.CopyEntity<HrVacations_O>(xVac, item);
                            this._ListVacDeleted.Add(xVac);
                        }
                    }
                    this._ListHrVacations = new ObservableCollection<HrVacations_O>();
                    foreach (HrVacations item in xList)
                    {
                        HrVacations_O xVac = new HrVacations_O();
                        Tools.CopyEntity<HrVacations>(xVac, item);
                        this._ListHrVacations.Add(xVac);
                    }
                }
                else
                {
                    foreach (HrVacations_O item in this._ListHrVacations)
                    {
                        HrVacations_O xVac = new HrVacations_O();
                        Tools.CopyEntity<HrVacations_O>(xVac, item);
                        this._ListVacDeleted.Add(xVac);
                    }
                    this._ListHrVacations = new ObservableCollection<HrVacations_O>();
                }
            }
        }

        /// <summary>
        /// The shift combo is usable only while the shift flag box is checked; unchecking disables
        /// it again.
        /// </summary>
        private void chbShiftFlag_Checked(object sender, RoutedEventArgs e)
        {
            this.sp1cmbShiftName.IsEnabled = true;
        }

        private void chbShiftFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            this.sp1cmbShiftName.IsEnabled = false;

        }

        /// <summary>
        /// Marks with "X" every working day that has a first in or out time with positive minutes
        /// but zero overtime and zero calculated work hours. Rows that fail the test keep whatever
        /// mark they already had, so earlier marks are never cleared here.
        /// </summary>
        private void CheckWorkDayList_Click(object sender, RoutedEventArgs e)
        {
            foreach (HrWorkingDays_O item in this._ListWorkingDay)
            {
                if (this.TimeToMinutes(item.From_Time1) > 0 || this.TimeToMinutes(item.To_Time1) > 0)
                {
                    if (this.TimeToMinutes(item.Ot_Hours) == 0 && this.TimeToMinutes(item.Work_Hours_Calc) == 0)
                    {
                        item.Marks = "X";
                    }
                }
            }
        }

        private void BtnDeleteAllNotations8_Click(object sender, RoutedEventArgs e)
        {
            // Shows the closed-month message when the selected range touches a closed month, and
            // returns before anything else.
            if (Tools.MonthIsClosed(this.dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), this._ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(HITMessages.Month_Is_Closed);
                return;
            }
        }

        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// The time boxes below reformat their text through GetTimeWFormat only when
        /// _TextChangedFlag says an edit happened. They reset the flag so that focus passing
        /// through without typing leaves the text as it is.
        /// </summary>
        private void Sp1txtLateHours_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (this._TextChangedFlag.Value == true)
            {
                this.sp1txtLateHours.Text = this.GetTimeWFormat(this.sp1txtLateHours.Text);
                this._TextChangedFlag.Value = false;
            }
        }

        private void Sp1txtOTHours_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (this._TextChangedFlag.Value == true)
            {
                this.sp1txtOTHours.Text = this.GetTimeWFormat(this.sp1txtOTHours.Text);
                this._TextChangedFlag.Value = false;
            }
        }

        private void sp1txtOTRate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {

                this.sp1txtOTRate.Text = this.GetTimeWFormat(this.sp1txtOTRate.Text);
                // Unlike the other time boxes, a changed overtime rate also triggers CalculateTime
                // with "MANUAL". This happens after reformatting, so the calculation reads the
                // formatted text.
                this.CalculateTime("MANUAL");
                this._TextChangedFlag.Value = false;
            }
        }

        private void Sp1txtWorkHoursCalc_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (this._TextChangedFlag.Value == true)
            {
                this.sp1txtWorkHoursCalc.Text = this.GetTimeWFormat(this.sp1txtWorkHoursCalc.Text);
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Asks for confirmation first; TransOutOut runs only when the dialog closes with OK.
        /// Cancel or closing the dialog leaves all lists unchanged.
        /// </summary>
        private void btnTransOutOut_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    this.TransOutOut();
                }
            };
        }

        /// <summary>
        /// Copies each out-out row into _ListWorkingDay as a new working day and marks the source
        /// row "Z"; source rows stay in _ListOutOut. AddFirstTimeToList receives the date, with
        /// null turned into "", the employee and the first in time. The following lines treat the
        /// last row of _ListWorkingDay as the one just added, filling its remaining times and exit
        /// date, with null turned into "". CalcWorkday then computes that row.
        /// </summary>
        private void TransOutOut()
        {
            foreach (HrWorkingDays_O workDay in this._ListOutOut)
            {
                workDay.Marks = "Z";
                // First throws if no employee in _ListEmployees has the row's Emp_Id, which stops
                // the loop partway with earlier rows already transferred.
                this.AddFirstTimeToList(ToolsShare.Nvl(workDay.Work_Date, ""), this._ListEmployees.First(em => em.Emp_Id == workDay.Emp_Id), workDay.From_Time1, workDay.HrShifts, this._ListWorkingDay);
                this._ListWorkingDay.Last().To_Time1 = ToolsShare.Nvl(workDay.To_Time1, "");
                this._ListWorkingDay.Last().From_Time2 = ToolsShare.Nvl(workDay.From_Time2, "");
                this._ListWorkingDay.Last().To_Time2 = ToolsShare.Nvl(workDay.To_Time2, "");
                this._ListWorkingDay.Last().Exit_Date = ToolsShare.Nvl(workDay.Exit_Date, "");
                this.CalcWorkday(this._ListWorkingDay.Last(), "");
            }
            this.DgOrderBy();
        }


        /// <summary>
        /// Single-row form of TransOutOut for the row selected in dg7. A row must be selected,
        /// since the cast item is used directly. The selected index is saved in rowIndex before the
        /// row is copied.
        /// </summary>
        private void dg7btnTransDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.rowIndex = ToolsShare.Nvl(this.dg7.SelectedIndex, 0);
                HrWorkingDays_O xWorkingDay = (HrWorkingDays_O)this.dg7.SelectedItem;
                xWorkingDay.Marks = "Z";
                this.AddFirstTimeToList(ToolsShare.Nvl(xWorkingDay.Work_Date, ""), this._ListEmployees.First(em => em.Emp_Id == xWorkingDay.Emp_Id), xWorkingDay.From_Time1, xWorkingDay.HrShifts, this._ListWorkingDay);
                this._ListWorkingDay.Last().To_Time1 = ToolsShare.Nvl(xWorkingDay.To_Time1, "");
                this._ListWorkingDay.Last().From_Time2 = ToolsShare.Nvl(xWorkingDay.From_Time2, "");
                this._ListWorkingDay.Last().To_Time2 = ToolsShare.Nvl(xWorkingDay.To_Time2, "");
                this._ListWorkingDay.Last().Exit_Date = ToolsShare.Nvl(xWorkingDay.Exit_Date, "");
                this.CalcWorkday(this._ListWorkingDay.Last(), "");

                this.DgOrderBy();
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Same flag-gated reformatting as the other time boxes, for the hurry hours field.
        /// </summary>
        private void Sp1txtHurryHours_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {

                this.sp1txtHurryHours.Text = this.GetTimeWFormat(this.sp1txtHurryHours.Text);
                this._TextChangedFlag.Value = false;
            }
        }
        #endregion



        private void dg9btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// With a filter value, Del_Flag becomes 1 only on matching absence rows, and rows of other
        /// employees keep their current flag. With an empty or null filter, every row is flagged.
        /// </summary>
        private void dg1DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListAbsenteezem)
            {
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 1;
                    }
                }
                else
                {
                    item.Del_Flag = 1;
                }
            }
        }

        /// <summary>
        /// Every row is cleared before the filter test, so with a filter set, other employees' rows
        /// are cleared too. The branches after that assignment change nothing further.
        /// </summary>
        private void dg1DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListAbsenteezem)
            {
                item.Del_Flag = 0;
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 0;
                    }
                }
                else
                {
                    item.Del_Flag = 0;
                }
            }
        }

        /// <summary>
        /// Same select-all rule as dg1, applied to _ListVacLates.
        /// </summary>
        private void dg3DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListVacLates)
            {
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 1;
                    }
                }
                else
                {
                    item.Del_Flag = 1;
                }
            }
        }

        /// <summary>
        /// Clears Del_Flag only on rows for the filtered employee, or on all rows when the filter
        /// is empty.
        /// </summary>
        private void dg3DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListVacLates)
            {
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 0;
                    }
                }
                else
                {
                    item.Del_Flag = 0;
                }
            }
        }

        private void btnDeleteAllLate_OnClick(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Same select-all rule, applied to _ListHrVacations.
        /// </summary>
        private void dg4DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListHrVacations)
            {
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 1;
                    }
                }
                else
                {
                    item.Del_Flag = 1;
                }
            }
        }
        /// <summary>
        /// Clears Del_Flag on _ListHrVacations under the same filter rule as dg3's unchecked
        /// handler.
        /// </summary>
        private void dg4DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O item in this._ListHrVacations)
            {
                if (ToolsShare.Nvl(this.txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(this.txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 0;
                    }
                }
                else
                {
                    item.Del_Flag = 0;
                }
            }
        }

        #region Calculate TimeAttendeance

        /// <summary>
        /// Only swaps the lblRepeat caption between two fixed Arabic texts as the repeat box is
        /// unchecked or checked.
        /// </summary>
        private void chkRepeat_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblRepeat.Text = "من اكسل";
        }

        private void chkRepeat_Checked(object sender, RoutedEventArgs e)
        {
            this.lblRepeat.Text = "اكسل مع حذف التكرار";
        }

        #endregion
    }
}
