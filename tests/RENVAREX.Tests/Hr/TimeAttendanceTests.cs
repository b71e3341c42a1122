/*
 * These tests drive the time attendance screen through the main menu harness, acting as a user
 * would with the User helper. Every read or write of a control goes through UiThread.Run, and
 * Settle waits for the UI thread to go idle after each click so that service replies are handled
 * before anything is asserted. Each test first calls Open. Most then call Reload, because the grid
 * holds no rows until the month has been loaded. Rows and PopUpText turn the grid and any open
 * message boxes into plain strings for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hr;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hr
{
    /// <summary>
    /// The time attendance screen as the menu opens it (mnuHRTimeAttendance), with the working days svcEmployees
    /// sends for the month (ListWorkingDayByDate) and the employee svcSalaryTransaction finds by number.
    /// </summary>
    [Collection("MainMenu app")]
    public class TimeAttendanceTests
    {
        /// <summary>
        /// Opens the screen from the menu, waits up to the given time for exactly one floating
        /// window, and returns the single pgHrTimeAttendance inside it.
        /// </summary>
        private static pgHrTimeAttendance Open()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Human resources");
            MainMenuApp.ClickMenu(page, 1, "Time attendance");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // A failed wait reports the visual tree as its message, so the test output shows what
            // was on screen.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // Both Single calls throw unless there is exactly one window and exactly one screen
            // inside it.
            return User.FindAll<pgHrTimeAttendance>((FloatingWindow1)UiThread.Run(() => host.Windows.Single())).Single();
        }

        /// <summary>
        /// Looks up a control by Name inside the screen; Single throws if the name is missing or
        /// used twice.
        /// </summary>
        private static T Find<T>(pgHrTimeAttendance screen, string name) where T : System.Windows.FrameworkElement
        {
            return UiThread.Run(() => User.FindAll<T>(screen, c => c.Name == name).Single());
        }

        private static string PopUpText()
        {
            // Joins the text of every open MessageBoxPopUp with "|", for example "A|B" for two
            // pop-ups. With none open it returns "", which the tests use to assert that no message
            // was shown.
            return UiThread.Run(() => string.Join("|", User.OpenChildWindows().OfType<MessageBoxPopUp>()
                .Select(p => User.FindAll<TextBox>(p, t => t.Name == "MessageTextBlock").Single().Text)));
        }

        /// <summary>Types into a field as a correction (its Back key marks the screen's text as changed).</summary>
        private static void Type(TextBox box, string text)
        {
            User.Type(box, text);
            User.Key(box, System.Windows.Input.Key.Back);
        }

        private static void Settle()
        {
            // Fails the test if the UI thread has not gone idle within 30 seconds.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static List<string> Rows(pgHrTimeAttendance screen)
        {
            // Formats each row as "Emp_Num Work_Date From-To", for example "7 20240101
            // 8:00-16:00". It follows the grid's ItemsSource, so filters, deletes and added rows
            // all show up here.
            return UiThread.Run(() => Find<DataGrid>(screen, "dg1").ItemsSource.Cast<HrWorkingDays_O>()
                .Select(w => w.Emp_Num + " " + w.Work_Date + " " + w.From_Time1 + "-" + w.To_Time1).ToList());
        }

        /// <summary>Reloads the period at the top (its dates standing in the pickers as the user sees them).</summary>
        private static void Reload(pgHrTimeAttendance screen)
        {
            UiThread.Run(() =>
            {
                foreach (string name in new[] { "dtpFromDate", "dtpToDate" })
                {
                    DatePicker date = Find<DatePicker>(screen, name);
                    // SelectedDate.Value throws if a picker is empty, so both pickers must already
                    // hold a date. For example, 1 Jan 2024 becomes the text "2024/01/01".
                    date.Text = date.SelectedDate.Value.ToString("yyyy/MM/dd");
                }
            });
            User.Click(Find<Button>(screen, "btnReload"));
            // Waits for the reload reply so that Rows sees the loaded list.
            Settle();
        }

        [Fact]
        public void ReloadListsTheWorkingDaysOfTheMonthAndAManualRowJoinsThem()
        {
            pgHrTimeAttendance screen = Open();
            Button add = Find<Button>(screen, "btnAddRow");

            // Nothing is added before the month's data is loaded.
            User.Click(add);
            Settle();
            Assert.Equal(RENVAREXMessages.Reload_Please, PopUpText());
            // Closes the refusal so that later PopUpText checks start from no open pop-ups.
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            Reload(screen);
            // The three rows are the server's list for the month, in the order it sends them.
            Assert.Equal(new[] { "7 20240101 8:00-16:00", "9 20240101 8:40-16:00", "9 20240101 17:00-20:00" }, Rows(screen));
            // The counter holds the row count as a boxed int, so it is compared with 3 and not
            // with "3".
            Assert.Equal(3, UiThread.Run(() => Find<Label>(screen, "txtCounter").Content));

            // The employee is found by number (on leaving the field); the row is dated inside the period at the top.
            Type(Find<TextBox>(screen, "sp1txtEmpNum"), "7");
            // Typing into the next field is what moves focus off the employee number and triggers
            // the lookup.
            User.Type(Find<TextBox>(screen, "sp1txtFromTime1"), "");
            Settle();
            Assert.Equal("سامي", UiThread.Run(() => Find<TextBox>(screen, "sp1txtEmpName").Text));
            DateTime from = UiThread.Run(() => Find<DatePicker>(screen, "dtpFromDate").SelectedDate.Value);
            UiThread.Run(() =>
            {
                foreach (string name in new[] { "sp1dtpWorkDate", "sp1dtpExitDate" })
                {
                    DatePicker date = Find<DatePicker>(screen, name);
                    date.SelectedDate = from;
                    // Both the date and its text are set, as in Reload, so that the screen reads
                    // the same day either way.
                    date.Text = from.ToString("yyyy/MM/dd");
                }
                Find<ComboBox>(screen, "sp1cmbShiftName").SelectedIndex = 0;
            });
            Type(Find<TextBox>(screen, "sp1txtFromTime1"), "9:00");
            Type(Find<TextBox>(screen, "sp1txtToTime1"), "15:00");
            // Typing into the marks field moves focus off the to-time field so that its value is
            // taken.
            User.Type(Find<TextBox>(screen, "sp1txtMarks"), "");
            Settle();
            User.Click(add);
            Settle();

            Assert.Equal("", PopUpText());
            // The date is written as yyyyMMdd to match the Work_Date format that Rows prints.
            Assert.Contains("7 " + from.ToString("yyyyMMdd") + " 9:00-15:00", Rows(screen));
            Assert.Equal(4, UiThread.Run(() => Find<Label>(screen, "txtCounter").Content));
            // Against the 8:00-16:00 shift of eight hours: six hours worked and two short, at the normal overtime rate.
            HrWorkingDays_O row = UiThread.Run(() => Find<DataGrid>(screen, "dg1").ItemsSource.Cast<HrWorkingDays_O>().Single(w => w.Notes == "ادخال يدوي"));
            Assert.Equal(new object[] { "6:00", "2:00", 1.25 }, new object[] { row.Work_Hours_Calc, row.Late_Hours, row.Ot_Rate });
        }
        [Fact]
        public void TheWorkingDaysShowTheEmployeeFilteredAndTheLatenessFromTheMinutesGiven()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);
            TextBox employee = Find<TextBox>(screen, "txtEmpNumFilter"), late = Find<TextBox>(screen, "txtLateFilter");

            User.Type(employee, "7");
            // Typing into the late filter moves focus off the employee filter, which applies it.
            User.Type(late, "");
            Assert.Equal(new[] { "7 20240101 8:00-16:00" }, Rows(screen));

            User.Type(employee, "");
            // Only the 8:40 entry is kept, forty minutes after the 8:00 start. The employee field
            // is typed into again so that focus leaves the late filter.
            User.Type(late, "30");
            User.Type(employee, "");
            Assert.Equal(new[] { "9 20240101 8:40-16:00" }, Rows(screen));
        }

        [Fact]
        public void ARowDatedOutsideThePeriodIsRefused()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);
            Type(Find<TextBox>(screen, "sp1txtEmpNum"), "7");
            // Typing into the from-time field moves focus off the employee number.
            User.Type(Find<TextBox>(screen, "sp1txtFromTime1"), "8:00");
            Settle();
            UiThread.Run(() =>
            {
                // One day before the first date of the period at the top.
                DateTime before = Find<DatePicker>(screen, "dtpFromDate").SelectedDate.Value.AddDays(-1);
                foreach (string name in new[] { "sp1dtpWorkDate", "sp1dtpExitDate" })
                {
                    Find<DatePicker>(screen, name).SelectedDate = before;
                }
            });

            User.Click(Find<Button>(screen, "btnAddRow"));
            Settle();

            Assert.Equal("تاريخ الحركة خارج التاريخ في الاعلى", PopUpText());
            // Still the three loaded rows, so the refused row was not added.
            Assert.Equal(3, Rows(screen).Count);
        }

        [Fact]
        public void TheScreenOpensOnTheWholeMonthWithNoReloadNotice()
        {
            pgHrTimeAttendance screen = Open();
            Settle();
            // Opening asks the user for nothing.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));

            // The period at the top runs from the month's first day to its last, and a reload asks for all of it.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Captures what Reload sends to this action; Single means exactly one list request is
            // sent. For a January the dates are 20xx0101 and 20xx0131, because the last day is the
            // first day plus one month minus one day.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/ListWorkingDayByDate", () => Reload(screen)).Single();
            Assert.Equal(new[] { first.ToString("yyyyMMdd"), first.AddMonths(1).AddDays(-1).ToString("yyyyMMdd") },
                new[] { (string)sent.Element("vFromDate"), (string)sent.Element("vToDate") });
        }

        [Fact]
        public void AReloadAppliesTheShiftsToEachDayOfThePeriod()
        {
            pgHrTimeAttendance screen = Open();
            Settle();
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            List<System.Xml.Linq.XElement> sent = MainMenuApp.Sent("urn:svcEmployees/ApplyEmpShiftByMonth", () => Reload(screen));
            // One request per day, in order. For a 30-day month that is 30 requests, dated the 1st
            // to the 30th.
            Assert.Equal(Enumerable.Range(0, DateTime.DaysInMonth(first.Year, first.Month)).Select(d => first.AddDays(d).ToString("yyyyMMdd")),
                sent.Select(a => (string)a.Element("vDate")));
        }

        [Fact]
        public void RepeatingARowAddsOneForEachDayToTheEndOfThePeriod()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);
            Type(Find<TextBox>(screen, "sp1txtEmpNum"), "7");
            User.Type(Find<TextBox>(screen, "sp1txtFromTime1"), "");
            Settle();
            // Two days before the period's end, so the repeat should cover three days, that day
            // through the last day inclusive.
            DateTime from = UiThread.Run(() => Find<DatePicker>(screen, "dtpToDate").SelectedDate.Value.AddDays(-2));
            UiThread.Run(() =>
            {
                foreach (string name in new[] { "sp1dtpWorkDate", "sp1dtpExitDate" })
                {
                    DatePicker date = Find<DatePicker>(screen, name);
                    date.SelectedDate = from;
                    date.Text = from.ToString("yyyy/MM/dd");
                }
                Find<ComboBox>(screen, "sp1cmbShiftName").SelectedIndex = 0;
            });
            Type(Find<TextBox>(screen, "sp1txtFromTime1"), "9:00");
            Type(Find<TextBox>(screen, "sp1txtToTime1"), "15:00");
            User.Type(Find<TextBox>(screen, "sp1txtMarks"), "");
            // Ticking the box turns on repeating before the repeat button is clicked.
            User.Click(Find<CheckBox>(screen, "chbRepeatData"));
            Settle();

            User.Click(Find<Button>(screen, "btnRepeatData"));
            Settle();

            // The last three days of the period each get their own row.
            Assert.Equal(new[] { 0, 1, 2 }.Select(d => "7 " + from.AddDays(d).ToString("yyyyMMdd") + " 9:00-15:00"),
                Rows(screen).Where(r => r.EndsWith(" 9:00-15:00")).OrderBy(r => r));
        }

        [Fact]
        public void TheHistorysPeriodFollowsTheFirstYearPicked()
        {
            pgHrTimeAttendanceHis history = RENVAREX.Tests.Law.LawFamilyMenu.Open<pgHrTimeAttendanceHis>("Human resources", "Time attendance history");
            // Next year differs from the current year, so a move of the period is visible.
            int year = DateTime.Today.Year + 1;

            // The first year picked after opening moves the period to that year's month.
            UiThread.Run(() => RENVAREX.Tests.Law.LawFamilyMenu.Part<ComboBox>(history, "cmbYear").SelectedValue = year.ToString());

            // The period should start on day 1 of the current month, in the year that was picked.
            Assert.Equal(new DateTime(year, DateTime.Today.Month, 1), UiThread.Run(() => RENVAREX.Tests.Law.LawFamilyMenu.Part<DatePicker>(history, "dtpFromDate").SelectedDate));
        }

        [Fact]
        public void TheSaveIsRefusedWhileAnEmployeeHasTwoRowsOfOneDay()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);

            User.Click(Find<Button>(screen, "btnSave"));
            Settle();

            // The server's list holds two rows of employee 9 on 2024/01/01: both are named, and nothing is sent.
            Assert.Equal(2, PopUpText().Split('\n').Count(l => l.Contains("ليلى")));
            // The busy indicator is off, which shows that no save request is in progress.
            Assert.False(UiThread.Run(() => Find<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }
        [Fact]
        public void ASaveSendsThePeriodAndReloadsItFromTheServer()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);
            // Employee 9's two rows of one day go (the rows of the employee filtered), so nothing stops the save.
            User.Type(Find<TextBox>(screen, "txtEmpNumFilter"), "9");
            // With the filter at 9, the delete removes that employee's two rows.
            User.Click(Find<Button>(screen, "btnDelete"));
            User.Type(Find<TextBox>(screen, "txtEmpNumFilter"), "");
            // Typing into the late filter moves focus off the emptied employee filter, which
            // brings the unfiltered view back.
            User.Type(Find<TextBox>(screen, "txtLateFilter"), "");
            Assert.Equal(new[] { "7 20240101 8:00-16:00" }, Rows(screen));

            User.Click(Find<Button>(screen, "btnSave"));
            Settle();

            // Each step is answered OK; the last one reloads the period as the server has it.
            Assert.Equal("", PopUpText());
            // Three rows, not the one left on screen, because the final reload brings back the
            // server's list.
            Assert.Equal(3, Rows(screen).Count);
            Assert.False(UiThread.Run(() => Find<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }
        [Fact]
        public void CalculatingTakesEachDaysHoursAndItsShortfallAgainstTheShiftAsLateness()
        {
            pgHrTimeAttendance screen = Open();
            Reload(screen);

            User.Click(Find<Button>(screen, "btnCalculateOT"));
            Settle();

            // The 8:00-16:00 shift asks eight hours: a full day is not late; a late entry and a short evening are.
            Assert.Equal("OK", PopUpText());
            // Against eight hours: 8:00-16:00 gives 8:00 with no lateness, which prints as an
            // empty string. 8:40-16:00 gives 7:20, which is 0:40 short. 17:00-20:00 gives 3:00,
            // which is 5:00 short.
            Assert.Equal(new[] { "7 8:00 ", "9 7:20 0:40", "9 3:00 5:00" }, UiThread.Run(() => Find<DataGrid>(screen, "dg1").ItemsSource
                .Cast<HrWorkingDays_O>().Select(w => w.Emp_Num + " " + w.Work_Hours_Calc + " " + w.Late_Hours).ToArray()));
        }
    }
}
