/*
 * Sorts and filters the page's attendance, absence, late, leave and penalty collections into nine
 * grids, keeps the month and year combos in step with the to-date picker, and gates saving behind
 * closed-month checks. DgOrderBy reads two radio buttons, a checkbox and two filter text boxes,
 * then rebinds each grid to a LINQ query over its collection, or to the raw collections if
 * building those bindings throws. The collections are fields shared across the partial class, so
 * they must be filled before DgOrderBy runs for the grids to show rows. btnSave_Click stops at the
 * first closed-month hit; only then does it start the busy indicator and hand off to
 * TestDouplicateBeforeSave.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Working-day rows; bound as-is to dg1 when the filter checkbox is off, and their full
        /// count goes to txtCounter.
        /// </summary>
        private ObservableCollection<HrWorkingDays_O> _ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
        /// <summary>
        /// Penalty books; DgOrderBy shows only those with source TIME_ATTENDANCE_PUNISH_LATE, in
        /// dg5.
        /// </summary>
        private ObservableCollection<HrEmpBooksPunishs_O> _ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
        /// <summary>
        /// Penalty books; DgOrderBy shows only those with source TIME_ATTENDANCE_PUNISH_ABSENT, in
        /// dg8.
        /// </summary>
        private ObservableCollection<HrEmpBooksPunishs_O> _ListBooksPunishsAbsent= new ObservableCollection<HrEmpBooksPunishs_O>();

        /// <summary>
        /// The sort keys and filters are lambdas that run only when a grid enumerates its source,
        /// so the text boxes are read at that moment and errors inside them surface then, not in
        /// this method's catch. Query bindings carry no change notification, so edits to a
        /// collection show only after DgOrderBy runs again.
        /// </summary>
        private void DgOrderBy()
        {
            try
            {


               
                // Employee-first ordering. Padding makes number text sort numerically: "7" becomes
                // "0000000007" and precedes "0000000012", where plain text would put "12" first.
                // Numbers longer than ten characters are not shortened.
                if (rbOrderBy2.IsChecked == true)
                {
                    // Only with the checkbox on is dg1 sorted and filtered: a row stays when
                    // TimeToMinutes(Late_Hours) reaches the number in txtLateFilter (Nvl falls
                    // back to 0), so a threshold of 15 keeps 20 late minutes and drops 10. The
                    // employee filter keeps only exact trimmed matches, so "0007" does not match
                    // "7".
                    if (chbFilterOrder.IsChecked == true)
                    {
                        // ترتيب أيضا حسب التأخير
                        dg1.ItemsSource = _ListWorkingDay.OrderBy(x => x.Emp_Num.PadLeft(10, '0')+ToolsShare.Date_To_Char(x.Work_Date))
                            .Where(e => (TimeToMinutes(e.Late_Hours) >= ToolsShare.Nvl(txtLateFilter.Text, 0)) &&
                            (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length>0?txtEmpNumFilter.Text.Trim():e.Emp_Num)));
                    }
                    else
                    {
                        // The collection itself, unsorted and unfiltered; unlike the query
                        // bindings it tracks later adds and removes.
                        dg1.ItemsSource = _ListWorkingDay;
                    }
                    // Only TIME_ATTENDANCE_ABSENT rows; Nvl turns a null source into "", which
                    // drops the row instead of throwing.
                    dg2.ItemsSource = _ListAbsenteezem.OrderBy(x => x.Emp_Num.PadLeft(10, '0')+ToolsShare.Date_To_Char(x.Vac_Date_From))
                        .Where(e => ToolsShare.Nvl(e.Vac_Source, "").Equals("TIME_ATTENDANCE_ABSENT") &&
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));

                    // No source filter here, only the employee filter.
                    dg3.ItemsSource = _ListVacLates.OrderBy(x => x.Emp_Num.PadLeft(10, '0')+ToolsShare.Date_To_Char(x.Vac_Date_From))
                        .Where(e => 
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));
                    // Leave rows whose source is TIME_ATTENDANCE_LATE.
                    dg4.ItemsSource = _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0')+ToolsShare.Date_To_Char(x.Vac_Date_From))
                        .Where(e => ToolsShare.Nvl(e.Vac_Source, "").Equals("TIME_ATTENDANCE_LATE") &&
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));

                    dg8.ItemsSource = _ListBooksPunishsAbsent.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Book_Date))
                       .Where(e => ToolsShare.Nvl(e.Book_Punish_Source, "").Equals("TIME_ATTENDANCE_PUNISH_ABSENT") &&
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));
                    dg5.ItemsSource = _ListBooksPunishsLate.OrderBy(x => x.Emp_Num.PadLeft(10, '0')+ToolsShare.Date_To_Char(x.Book_Date))
                        .Where(e => ToolsShare.Nvl(e.Book_Punish_Source, "").Equals("TIME_ATTENDANCE_PUNISH_LATE") &&
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));
                    // Like dg3, only the employee filter applies.
                    dg9.ItemsSource = _ListVacHurrys.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Vac_Date_From))
                        .Where(e =>
                        (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));


                    
                }
                // Date-first ordering. Each radio button is tested separately; if neither is
                // checked, dg1 to dg5, dg8 and dg9 keep their previous sources.
                if (rbOrderBy1.IsChecked == true)
                {

                    if (chbFilterOrder.IsChecked == true)
                    {
                        dg1.ItemsSource = _ListWorkingDay.OrderBy(x => ToolsShare.Date_To_Char(x.Work_Date)+x.Emp_Num.PadLeft(10, '0') )
                            .Where(e => (TimeToMinutes(e.Late_Hours) >= ToolsShare.Nvl(txtLateFilter.Text, 0)) &&
                           (e.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : e.Emp_Num)));
                    }
                    else
                    {
                        dg1.ItemsSource = _ListWorkingDay;
                    }

                    // Unlike the employee-first branch, this one also admits
                    // TIME_ATTENDANCE_SUMMARY rows.
                    dg2.ItemsSource = _ListAbsenteezem.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0'))
                        .Where(em => (ToolsShare.Nvl(em.Vac_Source, "").Equals("TIME_ATTENDANCE_ABSENT") ||
                            ToolsShare.Nvl(em.Vac_Source, "").Equals("TIME_ATTENDANCE_SUMMARY")) &&
                       (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));

                    dg3.ItemsSource = _ListVacLates.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0'))
                        .Where(em =>
                       (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));
                    dg4.ItemsSource = _ListHrVacations.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0'))
                        .Where(em => ToolsShare.Nvl(em.Vac_Source, "").Equals("TIME_ATTENDANCE_LATE") &&
                       (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));

                    dg5.ItemsSource = _ListBooksPunishsLate.OrderBy(x => ToolsShare.Date_To_Char(x.Book_Date) + x.Emp_Num.PadLeft(10, '0'))
                        .Where(em => ToolsShare.Nvl(em.Book_Punish_Source, "").Equals("TIME_ATTENDANCE_PUNISH_LATE") &&
                       (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));
                    // This grid keeps the employee-first key in both branches.
                    dg8.ItemsSource = _ListBooksPunishsAbsent.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Book_Date))
                      .Where(em => ToolsShare.Nvl(em.Book_Punish_Source, "").Equals("TIME_ATTENDANCE_PUNISH_ABSENT") &&
                       (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));
                    dg9.ItemsSource = _ListVacHurrys.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0'))
                       .Where(em => 
                      (em.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : em.Emp_Num)));

                }




                // في حال لم يتم إنشاء القائمة
                if (_ListHrTimeattendanceSummary == null)
                {
                    // An empty list lets dg6 bind to an empty grid, since OrderBy on a null source
                    // throws.
                    _ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();
                }

                // Sorted by padded employee number only, whichever radio button is set; the
                // employee filter still applies.
                dg6.ItemsSource = _ListHrTimeattendanceSummary.OrderBy(x => x.Emp_Num.PadLeft(10, '0'))
                    .Where(z => z.Emp_Num.Trim() == (txtEmpNumFilter.Text.Trim().Length > 0 ? txtEmpNumFilter.Text.Trim() : z.Emp_Num));


                // Only rows with Marks "Y", unsorted and without the employee filter.
                dg7.ItemsSource = _ListOutOut.Where(x => x.Marks.Equals("Y"));
            }
            catch (Exception)
            {
                try
                {
                    // Fallback: every grid gets its raw collection; a second failure is swallowed.
                    dg1.ItemsSource = _ListWorkingDay;
                    dg2.ItemsSource = _ListAbsenteezem;
                    dg3.ItemsSource = _ListVacLates;
                    dg4.ItemsSource = _ListHrVacations;
                    dg5.ItemsSource = _ListBooksPunishsLate;
                    dg6.ItemsSource = _ListHrTimeattendanceSummary;
                    dg7.ItemsSource = _ListOutOut;
                    dg8.ItemsSource = _ListBooksPunishsAbsent;
                    dg9.ItemsSource = _ListVacHurrys;
                }
                catch (Exception)
                {
                    
                    
                }
            }

            // عداد عدد الموظفين
            try
            {
                // Counts the whole collection, not the filtered grid rows; each counter has its
                // own try so one failure does not skip the other.
                txtCounter.Content = _ListWorkingDay.Count;
            }
            catch
            {
            }

              // عداد عدد الغياب
            try
            {
                txtAbsentCount.Text = ToolsShare.Nvl(_ListAbsenteezem.Count, "");
            }
            catch
            {
            }
        }



        /// <summary>
        /// Rebuilds every grid binding from the current control states.
        /// </summary>
        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }


        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only after a text change was flagged and a date is selected; clearing the flag
            // below makes later focus loss a no-op until the text changes again.
            if (_TextChangedFlag.Value && dtpToDate.SelectedDate.HasValue)
            {
                Is_Loaded = false;
                dtpToDate.DisplayDate = dtpToDate.SelectedDate.Value;

                // A to-date in month 3 while cmbMonth holds 2 sets cmbMonth to 3.
                if (ToolsShare.Nvl(cmbMonth.SelectedValue, 0) != ToolsShare.Nvl(dtpToDate.SelectedDate.Value.Month, 0))
                {
                    // Set before the selection changes so it is already true when the combo's
                    // change handling runs.
                    _FirstMonthYear = true;
                    cmbMonth.SelectedValue = ToolsShare.Nvl(dtpToDate.SelectedDate.Value.Month, "");

                }
                if (ToolsShare.Nvl(cmbYear.SelectedValue, 0) != ToolsShare.Nvl(dtpToDate.SelectedDate.Value.Year, 0))
                {
                    _FirstMonthYear = true;
                    cmbYear.SelectedValue = ToolsShare.Nvl(dtpToDate.SelectedDate.Value.Year, "");
                }

                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// The checks below take the first match and show one message without going further.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The save stops with a date error if either date picker is empty; the closed-month
            // list must be loaded, otherwise this throws before anything is checked.
            if (!dtpFromDate.SelectedDate.HasValue || !dtpToDate.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInDate);
                return;
            }
            // Both dates are formatted yyyyMMdd, so the whole chosen range is tested before any
            // row.
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"),
                   _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }

            // Each current row is tested by its work and exit dates, so a single row in a closed
            // month blocks the whole save.
            foreach (var itemCurrent in _ListWorkingDay)
            {
                if (Tools.MonthIsClosed(itemCurrent.Work_Date, itemCurrent.Exit_Date,
                    _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    return;
                }
               
            }

            // Deleted rows are tested too, so removing a record from a closed month is refused as
            // well.
            foreach (var item in _ListWorkingDayDeleted)
            {
                if (Tools.MonthIsClosed(item.Work_Date, item.Exit_Date,
                  _ListAllCloseMonths.ToList()))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                    return;
                }
                
            }


            // The indicator is switched on before the duplicate check is handed the save.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            TestDouplicateBeforeSave();
        }
    }
}
