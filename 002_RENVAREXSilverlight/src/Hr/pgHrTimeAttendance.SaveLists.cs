/*
 * Validates and saves the time-attendance page's edited lists, and tidies hand-typed times in its
 * time boxes. Saving starts with an in-memory duplicate check over five lists. It then runs a
 * chain of asynchronous service calls, each started from the previous call's completion handler,
 * usually in a finally block: working days, late entries, early-leave entries, the monthly
 * summary, absences, late penalties and absent penalties. The chain ends by reloading the data and
 * clearing the busy indicator. The chain relies on shared page fields: the lists, their deleted
 * counterparts, the date pickers, the year and month combos, and MybusyIndicator.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using RENVAREX.Entities.PR;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        #region Save

        /// <summary>
        /// Scans five lists for rows that share Emp_Id and the same start date (Work_Date for
        /// working days, Vac_Date_From for the others), and builds one message listing them. Each
        /// scan compares every row with every row of the same list, so 500 rows cost 250,000
        /// comparisons. If the message is empty it starts the save chain; otherwise nothing is
        /// saved.
        /// </summary>
        private void TestDouplicateBeforeSave()
        {

            try
            {
                StringBuilder msgRetuen1 = new StringBuilder();
                bool vf1 = true;
                int cntr1 = 0;
                // Each row is also compared with itself, so a unique row counts 1 and the test is
                // cntr1 > 1. Two rows with the same employee and date each count 2, so both are
                // printed. Three such rows print three lines.
                foreach (HrWorkingDays_O HrWorkingDays1 in _ListWorkingDay)
                {
                    cntr1 = 0;
                    foreach (HrWorkingDays_O HrWorkingDays2 in _ListWorkingDay)
                    {
                        if (HrWorkingDays1.Emp_Id == HrWorkingDays2.Emp_Id && HrWorkingDays1.Work_Date.Equals(HrWorkingDays2.Work_Date))
                        {
                            cntr1++;
                        }
                    }
                    if (cntr1 > 1)
                    {
                        if (vf1)
                        {
                            // vf1 lets a list's heading line be written only before that list's
                            // first duplicate. A list without duplicates adds no heading at all.
                            msgRetuen1.Append("المعلومات-القراءة من الساعة\n");
                            vf1 = false;
                        }
                        // Emp_Num is right-aligned to seven characters so the lines stay aligned,
                        // e.g. "123" becomes four spaces then 123, followed by the Arabic name and
                        // the date converted by Tools.Char_To_Date.
                        msgRetuen1.Append(HrWorkingDays1.Emp_Num.PadLeft(7) +
                                       " " + HrWorkingDays1.Emp_Name_A +
                                       " " + Tools.Char_To_Date(HrWorkingDays1.Work_Date) + "\n"
                                        );

                    }
                }
                // vf1 is reset before each list so every list gets its own heading.
                vf1 = true;
                foreach (HrVacations_O HrVacations1 in _ListAbsenteezem)
                {
                    int cntr2 = 0;
                    foreach (HrVacations_O HrVacations2 in _ListAbsenteezem)
                    {
                        if (HrVacations1.Emp_Id == HrVacations2.Emp_Id && HrVacations1.Vac_Date_From.Equals(HrVacations2.Vac_Date_From))
                        {
                            cntr2++;
                        }
                    }
                    if (cntr2 > 1)
                    {
                        if (vf1)
                        {
                            msgRetuen1.Append("الغياب\n");
                            vf1 = false;
                        }
                        msgRetuen1.Append(HrVacations1.Emp_Num.PadLeft(7) +
                              " " + HrVacations1.Emp_Name_A +
                              " " + Tools.Char_To_Date(HrVacations1.Vac_Date_From) + "\n"
                               );
                    }
                }
                vf1 = true;
                foreach (HrVacations_O HrVacations1 in _ListVacLates)
                {
                    int cntr3 = 0;
                    foreach (HrVacations_O HrVacations2 in _ListVacLates)
                    {
                        if (HrVacations1.Emp_Id == HrVacations2.Emp_Id && HrVacations1.Vac_Date_From.Equals(HrVacations2.Vac_Date_From))
                        {
                            cntr3++;
                        }
                    }
                    if (cntr3 > 1)
                    {
                        if (vf1)
                        {
                            msgRetuen1.Append("التأخير\n");
                            vf1 = false;
                        }
                        msgRetuen1.Append(HrVacations1.Emp_Num.PadLeft(7) +
                             " " + HrVacations1.Emp_Name_A +
                             " " + Tools.Char_To_Date(HrVacations1.Vac_Date_From) + "\n"
                      );
                    }
                }
                vf1 = true;
                foreach (HrVacations_O HrVacations1 in _ListVacHurrys)
                {
                    int cntr3 = 0;
                    foreach (HrVacations_O HrVacations2 in _ListVacHurrys)
                    {
                        if (HrVacations1.Emp_Id == HrVacations2.Emp_Id && HrVacations1.Vac_Date_From.Equals(HrVacations2.Vac_Date_From))
                        {
                            cntr3++;
                        }
                    }
                    if (cntr3 > 1)
                    {
                        if (vf1)
                        {
                            msgRetuen1.Append("التعجيل\n");
                            vf1 = false;
                        }
                        msgRetuen1.Append(HrVacations1.Emp_Num.PadLeft(7) +
                             " " + HrVacations1.Emp_Name_A +
                             " " + Tools.Char_To_Date(HrVacations1.Vac_Date_From) + "\n"
                              );
                    }
                }

                vf1 = true;
                // _ListHrVacations goes through the same test with its own heading, keyed on
                // employee and Vac_Date_From.
                foreach (HrVacations_O HrVacations1 in _ListHrVacations)
                {
                    int cntr3 = 0;
                    foreach (HrVacations_O HrVacations2 in _ListHrVacations)
                    {
                        if (HrVacations1.Emp_Id == HrVacations2.Emp_Id && HrVacations1.Vac_Date_From.Equals(HrVacations2.Vac_Date_From))
                        {
                            cntr3++;
                        }
                    }
                    if (cntr3 > 1)
                    {
                        if (vf1)
                        {
                            msgRetuen1.Append("الغياب-الخصم من التأخير\n");
                            vf1 = false;
                        }
                        msgRetuen1.Append(HrVacations1.Emp_Num.PadLeft(7) +
                             " " + HrVacations1.Emp_Name_A +
                             " " + Tools.Char_To_Date(HrVacations1.Vac_Date_From) + "\n"
                      );
                    }
                }


                // On any duplicate the popup shows the collected lines and the busy indicator is
                // switched off here, because the chain that would normally clear it never starts.
                if (msgRetuen1.Length > 0)
                {
                    MessageBoxPopUp pop1 = new MessageBoxPopUp();
                    pop1.Show("يجب معالجة حالات الموظفين", msgRetuen1.ToString(), Buttons.Ok, 400, 500, 1);
                    MybusyIndicator.IsBusy = false;
                }
                else
                {
                    // First link of the save chain. Every later step is started from the
                    // completion handler of the step before it.
                    SaveListWorkingDayWOT();
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Sends the working-day rows and the rows marked deleted, together with the selected
        /// period, in one call. The binding's send and receive timeouts are raised to 20 minutes to
        /// allow for a large month.
        /// </summary>
        private void SaveListWorkingDayWOT()
        {
            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.SaveListWorkingDayWOTCompleted += new EventHandler<SaveListWorkingDayWOTCompletedEventArgs>(SaveListWorkingDayWOT_Completed);
            // Both dates go out as yyyyMMdd strings, e.g. 5 March 2024 becomes 20240305.
            // SelectedDate.Value needs both pickers to hold a date.
            ser1.SaveListWorkingDayWOTAsync(_ListWorkingDay, _ListWorkingDayDeleted, dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Any result other than "OK" is shown as text in a popup. On "OK" the rows are kept and
        /// only their status is reset.
        /// </summary>
        private void SaveListWorkingDayWOT_Completed(object sender, SaveListWorkingDayWOTCompletedEventArgs e)
        {

            try
            {
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp pop1 = new MessageBoxPopUp();
                    pop1.Show("يجب معالجة حالات التكرار للموظفين", e.Result, Buttons.Ok, 400, 500, 1);
                }
                else
                {
                    // Clears His_Status on each row, which removes the "NEW" marks set by the
                    // Excel import once the server has accepted the rows.
                    foreach (HrWorkingDays_O obj in _ListWorkingDay)
                    {
                        obj.His_Status = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the late-entry save starts whether or not this save returned
                // "OK".
                SaveListVactionWDelete();
            }
        }

        /// <summary>
        /// Merges rows read from Excel into _ListWorkingDay. Nothing happens on a null or empty
        /// import list. When chkRepeat is ticked, a row whose employee and Work_Date already exist
        /// is skipped; unticked, every row is added.
        /// </summary>
        private void AddToWorkingDaysFromExcel()
        {
            if (_ListWorkFromExcel == null || _ListWorkFromExcel.Count == 0)
            {
                return;
            }
            try
            {
                foreach (HrWorkingDays_O HrWorkingDays1 in _ListWorkFromExcel)
                {
                    bool vf1 = false;
                    if (chkRepeat.IsChecked == true)
                    {
                        // The scan runs against the list as it grows. Two identical Excel rows
                        // with chkRepeat ticked add only the first, because the second then
                        // matches the copy just added.
                        foreach (HrWorkingDays_O HrWorkingDays2 in _ListWorkingDay)
                        {
                            if (HrWorkingDays1.Work_Date.Equals(HrWorkingDays2.Work_Date) && HrWorkingDays1.Emp_Id == HrWorkingDays2.Emp_Id)
                            {
                                vf1 = true;
                                break;
                            }
                        }
                    }
                    if (!(chkRepeat.IsChecked == true && vf1))
                    {
                        // The source row itself gets a new GUID key and "NEW" status before
                        // copying, so the added object carries both values.
                        HrWorkingDays1.Work_Key = System.Guid.NewGuid().ToString();
                        HrWorkingDays1.His_Status = "NEW";
                        HrWorkingDays_O obj1 = new HrWorkingDays_O();
                        Tools.CopyEntity<HrWorkingDays_O>(obj1, HrWorkingDays1);
                        // Notes is blanked only on the added object, not on the Excel source row.
                        obj1.Notes = "";
                        _ListWorkingDay.Add(obj1);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Before saving late entries, every current and deleted row is checked against the closed
        /// months. The first row that falls in a closed month shows the closed-month message,
        /// clears the busy indicator and returns. That ends the whole chain, so the later steps are
        /// not sent.
        /// </summary>
        private void SaveListVactionWDelete()
        {
            foreach (HrVacations_O HrVacations1 in _ListVacLates)
            {
                // _ListAllCloseMonths.ToList() builds a new list for each row checked.
                if (Tools.MonthIsClosed(HrVacations1.Vac_Date_From, HrVacations1.Vac_Date_To, _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            foreach (HrVacations_O HrVacations1 in _ListVacLatesDeleted)
            {
                if (Tools.MonthIsClosed(HrVacations1.Vac_Date_From, HrVacations1.Vac_Date_To, _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.SaveListVacationWDeleteCompleted += new EventHandler<SaveListVacationWDeleteCompletedEventArgs>(SaveListVacationLateWDelete_Completed);
            // The same service method saves both late and early-leave entries. The list passed in
            // and the handler attached are what tell them apart.
            ser1.SaveListVacationWDeleteAsync(_ListVacLates,
                                              dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                              dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                               _ListVacLatesDeleted);
        }

        /// <summary>
        /// A non-"OK" result is shown with the late-entries heading. The return inside try still
        /// runs the finally block, so the early-leave save follows in every case.
        /// </summary>
        private void SaveListVacationLateWDelete_Completed(object sender, SaveListVacationWDeleteCompletedEventArgs e)
        {
            try
            {
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp pop1 = new MessageBoxPopUp();
                    pop1.Show("يجب معالجة حالات التكرار للموظفين - التأخير", e.Result, Buttons.Ok, 400, 500, 1);
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBoxPopUp.Show(e.Result);
            }
            finally
            {
                SaveListVacHurryWDelete();
            }
        }

        /// <summary>
        /// The closed-month guard for early-leave entries works the same way as for late entries:
        /// one current or deleted row in a closed month stops the chain before any call is made.
        /// </summary>
        private void SaveListVacHurryWDelete()
        {


            foreach (HrVacations_O HrVacations1 in _ListVacHurrys)
            {
                if (Tools.MonthIsClosed(HrVacations1.Vac_Date_From, HrVacations1.Vac_Date_To, _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            foreach (HrVacations_O HrVacations1 in _ListVacHurrysDeleted)
            {
                if (Tools.MonthIsClosed(HrVacations1.Vac_Date_From, HrVacations1.Vac_Date_To, _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.SaveListVacationWDeleteCompleted += new EventHandler<SaveListVacationWDeleteCompletedEventArgs>(SaveListVacationHurryWDelete_Completed);
            ser1.SaveListVacationWDeleteAsync(_ListVacHurrys,
                                              dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                              dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                               _ListVacHurrysDeleted);
        }

        /// <summary>
        /// A non-"OK" result is shown with the early-leave heading. The finally block then moves on
        /// to the monthly summary save.
        /// </summary>
        private void SaveListVacationHurryWDelete_Completed(object sender, SaveListVacationWDeleteCompletedEventArgs e)
        {
            try
            {
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp pop1 = new MessageBoxPopUp();
                    pop1.Show("يجب معالجة حالات التكرار للموظفين - التعجيل", e.Result, Buttons.Ok, 400, 500, 1);
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBoxPopUp.Show(e.Result);
            }
            finally
            {
                SaveListHrTimeattendanceSummary();
            }
        }

        /// <summary>
        /// Saves the summary rows for the year and month chosen in the combos. This step has no
        /// closed-month check.
        /// </summary>
        private void SaveListHrTimeattendanceSummary()
        {

            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.SaveListHrTimeattendanceSummaryCompleted += new EventHandler<SaveListHrTimeattendanceSummaryCompletedEventArgs>(SaveListHrTimeAttendanceSummary_Completed);
            // A combo with no selection is sent as 0 through Nvl.
            ser1.SaveListHrTimeattendanceSummaryAsync(_ListHrTimeattendanceSummary,
                                            ToolsShare.Nvl(cmbYear.SelectedValue, 0),
                                             ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
        }

        /// <summary>
        /// Only a result exactly equal to "ERROR" is reported, and through the standard MessageBox,
        /// unlike the other steps. Other results pass silently.
        /// </summary>
        private void SaveListHrTimeAttendanceSummary_Completed(object sender, SaveListHrTimeattendanceSummaryCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("ERROR"))
                {
                    MessageBox.Show(e.Result);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Every absence row, current and deleted, is tagged with the
                // TIME_ATTENDANCE_ABSENT source before sending. This happens in finally, so it
                // runs after any summary outcome.
                foreach (HrVacations_O obj in _ListAbsenteezem)
                {
                    obj.Vac_Source = "TIME_ATTENDANCE_ABSENT";
                }
                foreach (HrVacations_O obj in _ListAbsenteezemDeleted)
                {
                    obj.Vac_Source = "TIME_ATTENDANCE_ABSENT";
                }
                svcEmployeesClient ser2 = RenvarexWcfFactory.Create<svcEmployeesClient>();
                //Setting SendTimeout and ReceiveTimeout Properties
                ser2.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                ser2.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                ser2.SaveAbsenteezemFromAttendaceCompleted += new EventHandler<SaveAbsenteezemFromAttendaceCompletedEventArgs>(SaveAbsenteezemFromAttendace_Completed);
                // The absence save is started from inside this finally block, not from a separate
                // method like the other steps.
                ser2.SaveAbsenteezemFromAttendaceAsync(_ListAbsenteezem,
                                                dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                                 dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                                 _ListAbsenteezemDeleted
                                                 );
            }
        }

        /// <summary>
        /// A non-"OK" result is shown with the absences heading. The finally block then starts the
        /// late-penalty save.
        /// </summary>
        private void SaveAbsenteezemFromAttendace_Completed(object sender, SaveAbsenteezemFromAttendaceCompletedEventArgs e)
        {
            try
            {               
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp pop1 = new MessageBoxPopUp();
                    pop1.Show("يجب معالجة حالات التكرار للموظفين - الغياب", e.Result, Buttons.Ok, 400, 500, 1);
                }
                return;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                SavePunishLate();
            }
        }

        /// <summary>
        /// Sends the late-penalty books for the period. The last argument,
        /// TIME_ATTENDANCE_PUNISH_LATE, is the only thing that sets this call apart from the
        /// absent-penalty call to the same method.
        /// </summary>
        private void SavePunishLate()
        {
            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.saveBookPunishFromTimeAttCompleted += new EventHandler<saveBookPunishFromTimeAttCompletedEventArgs>(saveBookPunishFromTimeAttLate_Completed);
            ser1.saveBookPunishFromTimeAttAsync(_ListBooksPunishsLate,
                                            dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                             dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                             "TIME_ATTENDANCE_PUNISH_LATE"
                                             );
        }

        /// <summary>
        /// Only an exact "ERROR" result is shown. The absent-penalty save follows through finally.
        /// </summary>
        private void saveBookPunishFromTimeAttLate_Completed(object sender, saveBookPunishFromTimeAttCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("ERROR"))
                {
                    MessageBoxPopUp.Show(e.Result);
                }
                return;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                SavePunishAbsent();
            }
        }

        /// <summary>
        /// Same service method as the late penalties, with the absent-penalty list and the
        /// TIME_ATTENDANCE_PUNISH_ABSENT source tag.
        /// </summary>
        private void SavePunishAbsent()
        {
            svcEmployeesClient ser1 = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser1.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser1.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser1.saveBookPunishFromTimeAttCompleted += new EventHandler<saveBookPunishFromTimeAttCompletedEventArgs>(saveBookPunishFromTimeAttAbsent_Completed);
            ser1.saveBookPunishFromTimeAttAsync(_ListBooksPunishsAbsent,
                                            dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                             dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                                             "TIME_ATTENDANCE_PUNISH_ABSENT"
                                             );
        }

        /// <summary>
        /// Last link of the chain. Only an exact "ERROR" result is shown.
        /// </summary>
        private void saveBookPunishFromTimeAttAbsent_Completed(object sender, saveBookPunishFromTimeAttCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("ERROR"))
                {
                    MessageBoxPopUp.Show(e.Result);
                }
                return;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Reloads the page data and clears the busy indicator that the save left on,
                // whatever the result of this last call.
                ReloadData();
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Asks the server, for the selected period, which attendance movements have not had
        /// overtime posted. It turns the busy indicator on if it is not already on; the completion
        /// handler turns it off.
        /// </summary>
        private void CheckSaveOTFromTimeAtten()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            svcEmployeesClient ser = RenvarexWcfFactory.Create<svcEmployeesClient>();
            //Setting SendTimeout and ReceiveTimeout Properties
            ser.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ser.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ser.CheckSaveOTFromTimeAttenCompleted += new EventHandler<CheckSaveOTFromTimeAttenCompletedEventArgs>(CheckSaveOTFromTimeAtten_Completed);
            ser.CheckSaveOTFromTimeAttenAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                              dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));


        }

        private void CheckSaveOTFromTimeAtten_Completed(object sender, CheckSaveOTFromTimeAttenCompletedEventArgs e)
        {
            try
            {
                // A null result counts as empty. Any non-blank text is shown under an Arabic
                // heading line; blank text shows nothing.
                string msgResult = ToolsShare.Nvl(e.Result, "");
                if (msgResult.Trim().Length > 0)
                {
                    string msgRetuen1 = @"حركات لموظفين في الساعة لم يرحل لهم الاضافي" + "\n" + msgResult;
                    MessageBoxPopUp.Show(msgRetuen1);
                }

                return;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // In finally, so the busy indicator clears even when the result cannot be read.
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion


        /// <summary>
        /// Treats blank or null as valid. Otherwise the text must split on ':' into exactly two
        /// parts: "8:30" passes, "8" and "1:2:3" fail. The parts are not checked to be numbers.
        /// </summary>
        private bool IsTime(string vTime)
        {
            if (ToolsShare.Nvl(vTime, "").Equals(""))
            {
                return true;
            }
            if (vTime.Split(':').Count() == 2)
            {
                return true;
            }
            return false;
        }

        private void btnReadExcel2_Click(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Each of the six time boxes reacts only if _TextChangedFlag is set. The flag is shared,
        /// so an edit in one box is seen by whichever box next loses focus.
        /// </summary>
        private void sp1txtFromTime1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Empty text returns before the flag is cleared, so the flag stays set.
                if (ToolsShare.Nvl(sp1txtFromTime1.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtFromTime1.Text = GetTimeWFormat(sp1txtFromTime1.Text);
                CalculateTime("MANUAL");
                // The flag is cleared only after the text is reformatted and
                // CalculateTime("MANUAL") has recomputed from the new value.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Normalises a typed time to hours:minutes. A dot after the first character is treated as
        /// the separator, through CheckTime. A bare number gets ":00". A single-digit minute part
        /// is padded on the right, so "8:3" becomes "8:30".
        /// </summary>
        private string GetTimeWFormat(string vTime)
        {
            if (vTime.IndexOf(".") > 0)
            {
                vTime = CheckTime(vTime);
            }
            else if (vTime.IndexOf(":") == -1 && vTime.IndexOf("-") == -1)
            {
                // Applied only when the text has neither ':' nor '-', so "8" becomes "8:00". Text
                // containing '-' is left as typed unless it also holds a ':'.
                vTime += ":00";
            }
            if (vTime.IndexOf(":") > 0)
            {
                string[] aTime = vTime.Split(':');
                // Minutes with two or more characters are left alone; only a one-character minute
                // part is widened to two.
                if (aTime.Count() == 2 && ToolsShare.Nvl(aTime[1], "").Trim().Length == 1)
                {
                    vTime = ToolsShare.Nvl(aTime[0], 0) + ":" + ToolsShare.Nvl(ToolsShare.Nvl(aTime[1], 0), "").PadRight(2, '0');
                }
            }
            return vTime;
        }

        /// <summary>
        /// Turns "h.m" into "h:mm". Two minute digits are kept as typed, and one digit is padded on
        /// the right, so "8.5" gives "8:50" and "8.05" gives "8:05". Null input gives an empty
        /// string.
        /// </summary>
        private string CheckTime(string vTime)
        {
            if (vTime == null)
            {
                return "";
            }
            String[] T1 = vTime.Split('.');
            if (T1.Count() == 2)
            {
                return ToolsShare.Nvl(T1[0], 0)
                    + ":"
                    + (ToolsShare.Nvl(T1[1], "").Trim().Length == 2 ? ToolsShare.Nvl(T1[1], "").Trim() : ToolsShare.Nvl((ToolsShare.Nvl(T1[1], 0)), "").PadRight(2, '0'));
            }
            // Any text that does not split into exactly two parts on '.' returns empty, e.g.
            // "1.2.3".
            return "";
        }

        /// <summary>
        /// Same flow as the first From box: reformat with GetTimeWFormat, recompute, then clear the
        /// shared flag.
        /// </summary>
        private void sp1txtToTime1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtToTime1.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtToTime1.Text =GetTimeWFormat( sp1txtToTime1.Text);
                CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same flow for the second To box. An empty box leaves the shared flag set.
        /// </summary>
        private void sp1txtToTime2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtToTime2.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtToTime2.Text = GetTimeWFormat(sp1txtToTime2.Text);
                CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same flow for the second From box.
        /// </summary>
        private void sp1txtFromTime2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtFromTime2.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtFromTime2.Text = GetTimeWFormat(sp1txtFromTime2.Text);
                CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same flow for the third From box.
        /// </summary>
        private void sp1txtFromTime3_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtFromTime3.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtFromTime3.Text = GetTimeWFormat(sp1txtFromTime3.Text);
                CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same flow for the third To box.
        /// </summary>
        private void sp1txtToTime3_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtToTime3.Text, "").Length == 0)
                {
                    return;
                }
                sp1txtToTime3.Text = GetTimeWFormat(sp1txtToTime3.Text);
                CalculateTime("MANUAL");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Calls DgOrderBy each time the filter loses focus, whether or not the text changed.
        /// </summary>
        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Rebuilds the period when the month changes. The null checks matter because selection
        /// events can fire before both combos are assigned. Nothing happens until both year and
        /// month hold non-zero values.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {


            if (cmbYear != null && cmbMonth != null)
            {
                int ayear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                int amonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
                if (ayear == 0 || amonth == 0)
                {
                    return;
                }
                // _FirstMonthYear is shared with the year handler. The first change that finds
                // both values set is skipped and clears the flag, so only one of the two handlers
                // ever skips.
                if (_FirstMonthYear)
                {
                    _FirstMonthYear = false;
                    return;
                }
                // Is_Loaded is reset before PrepareDate rebuilds the dates for the new year and
                // month.
                Is_Loaded = false;
                PrepareDate(ayear, amonth);
            }
        }

        /// <summary>
        /// Mirror of the month handler: same null and zero guards, the same one-time skip through
        /// the shared _FirstMonthYear, then Is_Loaded is reset and PrepareDate is called.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbYear != null && cmbMonth != null)
            {
                int ayear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                int amonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
                if (ayear == 0 || amonth == 0)
                {
                    return;
                }
                if (_FirstMonthYear)
                {
                    _FirstMonthYear = false;
                    return;
                }
                Is_Loaded = false;
                PrepareDate(ayear, amonth);
            }
        }

    }
}
