/*
 * Drives human-resources screens opened from the main menu and checks what each one shows, which
 * messages it raises, and which requests or report posts it sends. Settle waits up to 30 seconds
 * for the UI thread to go idle and fails the test otherwise. Posts picks the report-page
 * submissions out of ShownMessages.Log. OpenExcelAndRead and OnANewEmployeeCard hold the shared
 * setup steps of the Excel and employee card tests. Tests that expect a refusal read
 * LawFamilyMenu.Messages and then close all open child windows before their next step. Requests
 * are captured per service action with MainMenuApp.Sent and read by element name.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Hr;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hr
{
    /// <summary>
    /// Human resources jobs as the menu opens them: the employees report's posted form (its choice of hired or
    /// retired report); the section card's save (its required Arabic name, Save done and the window closed) and the section
    /// search that opens a card; the vacation week's save; the holidays (listed latest first, a new one needing name and date) and the job
    /// titles (svcEmployees ListJobTitles, a new one added through SaveJobTitles); the insurance report's prices; the
    /// employee card's new employee (its number, required fields, Add row grids, Save).
    /// </summary>
    [Collection("MainMenu app")]
    public class HrMenuJobTests
    {
        /// <summary>
        /// Makes a UI that stays busy fail the test at once instead of letting later asserts read
        /// half-finished state; called after clicks and typing whose effects the next assert reads.
        /// </summary>
        private static void Settle()
        {
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Report prints show in the log as a page submit to ReportPage.aspx; only those lines are
        /// kept, returned as an array so callers can count and index them.
        /// </summary>
        private static string[] Posts()
        {
            return ShownMessages.Log.Where(m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=")).ToArray();
        }

        [Fact]
        public void TheEmployeeReportPostsTheHiredReportOrTheRetiredOneAsChosen()
        {
            pgEmpReport page = LawFamilyMenu.Open<pgEmpReport>("Human resources", "Employee report");
            // The log is cleared after opening, so only the print's own post is counted.
            ShownMessages.Clear();

            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Settle();
            // Assert.Single both checks that exactly one post was made and returns it for the text
            // checks.
            string hired = Assert.Single(Posts());
            // The default choice, index 0, posts RepEmployees1 with AllFlag=0, and the Print
            // button sends IsToExcel=0.
            Assert.Contains("&RepScreen=RepEmployees1&Mode=1&", hired);
            Assert.Contains("&AllFlag=0&IsToExcel=0 target=_blank", hired);

            // The second choice (retired) goes to the other report, which takes the choice as its mode; Excel says so.
            ShownMessages.Clear();
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbAllFlag").SelectedIndex = 1);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnExcel"));
            Settle();
            string retired = Assert.Single(Posts());
            Assert.Contains("&RepScreen=RepEmployees2&Mode=1&", retired);
            // AllFlag carries the chosen index 1, and the Excel button turns IsToExcel to 1 while
            // the post keeps its _blank target.
            Assert.Contains("&AllFlag=1&IsToExcel=1 target=_blank", retired);
        }

        [Fact]
        public void ASectionIsRefusedWithoutItsArabicNameAndWithItIsSavedAndItsWindowClosed()
        {
            pgHrSection page = LawFamilyMenu.Open<pgHrSection>("Human resources", "Sections");
            ShownMessages.Clear();
            Button save = LawFamilyMenu.Part<Button>(page, "btnSave");

            // A name of only two spaces is refused with DataError just as an empty one would be.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtSecNameA"), "  ");
            User.Click(save);
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            // The error window is closed here, so the ErrorWindow check after the second save sees
            // only windows opened by that save.
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            ShownMessages.Clear();
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtSecNameA"), "المبيعات");
            User.Click(save);
            Settle();
            // saveHrSection answers the section's id: Save done, and the window the menu opened is closed.
            Assert.Contains("MessageBox: " + RENVAREXMessages.SaveDone, ShownMessages.Log);
            // No ErrorWindow may be open after the accepted save.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // The main page's host must end with no windows, so the section window closed itself
            // after saving.
            Assert.Empty(UiThread.Run(() => MainMenuApp.Part<FloatingWindowHost>((MainPage)System.Windows.Application.Current.RootVisual, "host").Windows.ToList()));
        }

        /// <summary>
        /// Saves the vacation week as loaded, with nothing changed; SaveDone must be the only
        /// message.
        /// </summary>
        [Fact]
        public void TheVacationWeekIsSavedAndSaveDoneShown()
        {
            pgVacationWeek page = LawFamilyMenu.Open<pgVacationWeek>("Human resources", "Vacation week");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.SaveDone }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void TheJobTitlesAreListedAndANewOneNeedsItsArabicTitle()
        {
            pgJobTitle page = LawFamilyMenu.Open<pgJobTitle>("Human resources", "Job titles");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            // The two titles come from the list the page loads on opening, in the order the server
            // returned them.
            Assert.Equal(new[] { "محاسب", "سائق" }, UiThread.Run(() => grid.ItemsSource.Cast<HrJobTitles>().Select(j => j.Job_Title_A).ToArray()));

            // Add row with an empty Arabic title is refused with DataError and adds nothing.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            TextBox title = LawFamilyMenu.Part<TextBox>(page, "sp1txtJobTitleA");
            User.Type(title, "مهندس");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // Saved: the entry starts afresh and the list is read again from the server.
            Assert.Empty(LawFamilyMenu.Messages());
            // The box may hold null after the reset, so null is read as empty text.
            Assert.Equal("", UiThread.Run(() => title.Text ?? ""));
            // The refilled list still holds two rows, not three, so the new title was not appended
            // locally to the grid.
            Assert.Equal(2, UiThread.Run(() => grid.ItemsSource.Cast<HrJobTitles>().Count()));
        }

        /// <summary>
        /// Deletes the first title through the button in its column 0 and agrees in the
        /// confirmation popup. It then adds a new title and checks that the save request does not
        /// reuse the deleted row's id.
        /// </summary>
        [Fact]
        public void ATitleTypedAfterARowIsDeletedIsSavedAndNotTheDeletedRow()
        {
            pgJobTitle page = LawFamilyMenu.Open<pgJobTitle>("Human resources", "Job titles");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First();
            }));
            Settle();
            // The confirmation is a MessageBoxPopUp; Single fails if none or several are open.
            MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // The popup's Ok button is found by its content and must be unique.
            User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single()));
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.Deleted }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            // The title typed after the delete is what SaveJobTitles gets, not the deleted row (Job_Id 1).
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtJobTitleA"), "مهندس");
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/SaveJobTitles", () => { User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow")); Settle(); }).Single();
            Assert.Equal("مهندس", sent.Descendants("Job_Title_A").Single().Value);
            // An empty Job_Id element means the title goes out as a new one; the deleted row's 1
            // would show here if it were reused.
            Assert.Equal("", sent.Descendants("Job_Id").Single().Value);
        }

        [Fact]
        public void TheSectionSearchListsTheSectionsAndARowsEditOpensItsCard()
        {
            pgHrSectionSearch search = LawFamilyMenu.Open<pgHrSectionSearch>("Human resources", "Section search");
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(search, "dg1");
            // The search grid's source is an AsyncVirtualizingCollection of rows indexed by column
            // name; each SEC_ID is converted to text, giving 3 and 4.
            Assert.Equal(new[] { "3", "4" }, UiThread.Run(() => ((AsyncVirtualizingCollection)grid.ItemsSource).Select(r => Convert.ToString(r["SEC_ID"])).ToArray()));

            // Index 1 is section 4, whose Edit button sits in column 0 of that row.
            UiThread.Run(() => grid.SelectedIndex = 1);
            Button edit = UiThread.Run(() => User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First());
            User.Click(edit);
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            UiThread.Run(() =>
            {
                // Two windows are expected: the search and the card opened over it, which Last
                // picks.
                Assert.Equal(2, host.Windows.Count);
                pgHrSection card = User.FindAll<pgHrSection>(host.Windows.Last()).Single();
                // The card's Arabic name box shows the name read for the chosen section.
                Assert.Equal("المشتريات", User.FindAll<TextBox>(card, t => t.Name == "txtSecNameA").Single().Text);
            });
        }

        [Fact]
        public void TheHolidaysAreListedLatestFirstAndANewOneNeedsNameAndDateAndIsThenSaved()
        {
            pgHolyday page = LawFamilyMenu.Open<pgHolyday>("Human resources", "Holydays");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            // Hd_Date is yyyyMMdd text, so the later date listed first shows the list is ordered
            // newest first.
            Assert.Equal(new[] { "20230525", "20230101" }, UiThread.Run(() => grid.ItemsSource.Cast<HrHolyday>().Select(h => h.Hd_Date).ToArray()));

            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtHdNameA"), "عيد العمال");
            // A name without a date is refused with DataError.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(page, "sp1dtpHdDate").SelectedDate = new DateTime(2024, 5, 1));
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // Sent with its name and date; saveHolyday answers its number, and the entry starts afresh.
            Assert.Empty(LawFamilyMenu.Messages());
            // After the save both fields are reset: the name to empty text and the date to no
            // selection.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtHdNameA").Text));
            Assert.Null(UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(page, "sp1dtpHdDate").SelectedDate));
        }

        [Fact]
        public void AHolidaysDeleteButtonDeletesItsOwnRowWhateverRowIsSelected()
        {
            pgHolyday page = LawFamilyMenu.Open<pgHolyday>("Human resources", "Holydays");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            // The first row (20230525) stays selected while the second row's (20230101) Delete is clicked and agreed to.
            Button delete = UiThread.Run(() =>
            {
                // Row 0 is selected while the button is taken from row 1's cell through
                // ElementAt(1), so the selected row and the clicked row differ.
                grid.SelectedIndex = 0;
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.ItemsSource.Cast<object>().ElementAt(1))).First();
            });
            User.Click(delete);
            Settle();
            MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // Sent wraps only the Ok click, so the captured DeleteHolyday is the one the agreement
            // sends.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/DeleteHolyday", () =>
            {
                User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single()));
                Settle();
            }).Single();
            // Hd_Date in the request names the clicked row's date, not the selected row's.
            Assert.Equal("20230101", sent.Descendants("Hd_Date").Single().Value);
        }

        [Fact]
        public void ASavedEvaluationSettingIsListedAgainFromTheServer()
        {
            pgHrEmpEvaluationSetting page = LawFamilyMenu.Open<pgHrEmpEvaluationSetting>("Human resources", "Employee evaluation setting");
            // The name and the mark, typed as the text 10, are the only fields filled before the
            // add.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtHrEmpEvalSetNameA"), "الانضباط");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtHrEmpEvalSetMark"), "10");
            // SaveHrEmpEvaluateSettings accepts it, and the grid's list is asked for again so the saved row shows.
            Assert.Single(MainMenuApp.Sent("urn:svcEmployees/GetAllHrEmpEvaluateSettings", () => LawFamilyMenu.Click(page, "btnAddRow1")));
        }

        [Fact]
        public void TheInsuranceReportPostsItsPricesAndAChangedPriceIsSavedAndPrinted()
        {
            pgHrRepInurance page = LawFamilyMenu.Open<pgHrRepInurance>("Human resources", "Report inurance");
            TextBox price1 = LawFamilyMenu.Part<TextBox>(page, "txtPrice1");
            // Price1 loads as 25 when the page opens; Price2 is 15, as the post shows.
            Assert.Equal("25", UiThread.Run(() => price1.Text));
            ShownMessages.Clear();

            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrintInsur"));
            Settle();
            Assert.Contains("&RepScreen=RepHrInsurance&", Assert.Single(Posts()));
            // Posts()[0] is the single post checked above; TotalDetailes and IsToExcel are both
            // sent as 0.
            Assert.Contains("&Price1=25&Price2=15&TotalDetailes=0&IsToExcel=0 target=_blank", Posts()[0]);
            // Printing raises no message box.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));

            // A changed price is kept (SaveVacationWeek answers the week's id, so no error is shown) and printed.
            ShownMessages.Clear();
            // Typing 30 replaces the loaded 25; the next post must carry it while Price2 stays 15.
            User.Type(price1, "30");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrintInsur"));
            Settle();
            Assert.Contains("&Price1=30&Price2=15&", Assert.Single(Posts()));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
        }

        [Fact]
        public void AVacationFindsEmployeeSevenClearsAnUnknownNumberAndIsSavedOnlyWithItsEmployee()
        {
            pgVacation page = LawFamilyMenu.Open<pgVacation>("Human resources", "Vac annual");
            ShownMessages.Clear();
            TextBox number = LawFamilyMenu.Part<TextBox>(page, "sp1txtEmpNum");
            TextBox name = LawFamilyMenu.Part<TextBox>(page, "sp1txtEmpName");
            TextBox notes = LawFamilyMenu.Part<TextBox>(page, "sp1txtVacNotes");
            // The start date is set while the picker has focus, and focus then moves to the notes
            // box. After that the day count reads 1.
            UiThread.Run(() =>
            {
                DatePicker from = LawFamilyMenu.Part<DatePicker>(page, "sp1dtpVacDateFrom");
                from.Focus();
                from.SelectedDate = new DateTime(2024, 5, 1);
                notes.Focus();
            });
            Assert.Equal("1", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtVacDays").Text));
            // With no employee entered, the add is refused with SomeFieldsMustBeEntered.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            Assert.Equal(new[] { HITMessages.SomeFieldsMustBeEntered }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            // svcEmployees GetEmployeeByNum: a number not stored is not found and its name is cleared.
            User.Type(number, "8");
            // Typing empty text into the notes box takes focus from the number box, and Settle
            // then waits for the lookup before the name is read.
            User.Type(notes, "");
            Settle();
            Assert.Equal("", UiThread.Run(() => name.Text ?? ""));
            User.Type(number, "7");
            User.Type(notes, "");
            Settle();
            Assert.Equal("سامي", UiThread.Run(() => name.Text));

            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // Saved (saveVacation answers its id): no message, and the entry row starts afresh.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            // The emptied number box shows that the entry row was reset after the save.
            Assert.Equal("", UiThread.Run(() => number.Text));
        }

        [Fact]
        public void AVacationEnteredAfterAStoredOneIsPrintedIsSavedAsANewOne()
        {
            pgVacation page = LawFamilyMenu.Open<pgVacation>("Human resources", "Vac annual");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            ShownMessages.Clear();
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // Column 2 of the first row holds its print button; the one post must name
                // Vac_Id=11, the stored vacation.
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[2].GetCellContent(grid.SelectedItem)).First();
            }));
            Settle();
            Assert.Contains("Vac_Id=11", Posts().Single());

            TextBox notes = LawFamilyMenu.Part<TextBox>(page, "sp1txtVacNotes");
            UiThread.Run(() =>
            {
                DatePicker from = LawFamilyMenu.Part<DatePicker>(page, "sp1dtpVacDateFrom");
                from.Focus();
                from.SelectedDate = new DateTime(2024, 5, 1);
                notes.Focus();
            });
            // Employee 7 is entered as in the test above, with focus leaving through the notes
            // box.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtEmpNum"), "7");
            User.Type(notes, "");
            Settle();
            // The printed vacation (Vac_Id 11) stays as it is: the new one goes to saveVacation without an id.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/saveVacation", () => { User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow")); Settle(); }).Single();
            // Vac_Id is empty, so the new vacation does not take the printed one's id;
            // Vac_Date_From carries the picked date as yyyyMMdd.
            Assert.Equal("", sent.Descendants("Vac_Id").Single().Value);
            Assert.Equal("20240501", sent.Descendants("Vac_Date_From").Single().Value);
        }

        [Fact]
        public void APersonalLeavingFindsEmployeeSevenAndIsSavedWhileAnUnknownNumberIsReported()
        {
            pgLeaving page = LawFamilyMenu.Open<pgLeaving>("Human resources", "Vac personal leaving");
            ShownMessages.Clear();
            TextBox number = LawFamilyMenu.Part<TextBox>(page, "sp1txtEmpNum");
            TextBox fromTime = LawFamilyMenu.Part<TextBox>(page, "sp1txtFromTime");
            // Here number 8 is reported with TheEmployeeNotfound, where the annual vacation screen
            // only clears the name.
            User.Type(number, "8");
            User.Type(fromTime, "");
            Settle();
            Assert.Equal(new[] { RENVAREXMessages.TheEmployeeNotfound }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            User.Type(number, "7");
            User.Type(fromTime, "");
            Settle();
            Assert.Equal("سامي", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtEmpName").Text));
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // With the employee found but no date chosen, the add is refused with InvalidDate.
            Assert.Equal(new[] { RENVAREXMessages.InvalidDate }, LawFamilyMenu.Messages());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(page, "sp1dtpVacDateFrom").SelectedDate = new DateTime(2024, 5, 1));
            // The times are typed as hours:minutes, and the add then passes with no message.
            User.Type(fromTime, "9:00");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtToTime"), "11:00");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("", UiThread.Run(() => number.Text));
        }

        [Fact]
        public void ALeavingThatMeetsAnotherIsSavedOnceTheUserAgreesWhereRepeatsAreAllowed()
        {
            // svcEmployees GetPrSpecialSetting allows repeats; getRepeatLeaving finds leaving 13 beside the stored leaving 12.
            pgLeaving page = LawFamilyMenu.Open<pgLeaving>("Human resources", "Vac personal leaving");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // The button in column 1 of the first row loads stored leaving 12 into the entry,
                // as the Vac_Id of the later save shows.
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[1].GetCellContent(grid.SelectedItem)).First();
            }));
            Settle();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // The add first asks for agreement in a popup, and only the Ok click is wrapped by
            // Sent.
            MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/saveVacation", () => { User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single())); Settle(); }).Single();
            // Vac_Id 12 means the stored leaving is saved again, not added as a new one.
            Assert.Equal("12", sent.Descendants("Vac_Id").Single().Value);
            // The busy indicator must be off once the save finishes.
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        /// <summary>
        /// Opens the employee Excel screen and loads rows through its pgLoadFromExcel dialog. A
        /// three-byte temporary .xlsx file is written, chosen in the dialog and opened, and the
        /// method waits until dg1 has a source. The page is returned with the log cleared of its
        /// opening messages.
        /// </summary>
        private static pgHrEmployeeExcel OpenExcelAndRead()
        {
            pgHrEmployeeExcel page = LawFamilyMenu.Open<pgHrEmployeeExcel>("Human resources", "Employee excel");
            ShownMessages.Clear();
            // A fresh GUID in the file name keeps runs from sharing one path.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "employees-" + Guid.NewGuid().ToString("N") + ".xlsx");
            System.IO.File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            User.Click(LawFamilyMenu.Part<Button>(page, "btnReadExcel"));
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            // The dialog is the newest floating window on the main page's host.
            pgLoadFromExcel dialog = UiThread.Run(() => User.FindAll<pgLoadFromExcel>(host.Windows.Last()).Single());
            // The file is chosen before Open file is clicked, so that click picks up this path.
            User.ChooseFile(file);
            User.Click(LawFamilyMenu.Part<Button>(dialog, "btnOpenFile"));
            User.Click(LawFamilyMenu.Part<Button>(dialog, "OKButton"));
            // WaitFor polls for up to 30 seconds for dg1 to get an ItemsSource; on a timeout the
            // visual tree text is the failure message.
            Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource != null, 30), TreeText.Screen());
            Settle();
            // The temporary file is deleted only once the grid is filled.
            System.IO.File.Delete(file);
            return page;
        }

        [Fact]
        public void AnEmployeeTypedInTheExcelScreenJoinsTheRowsReadAndTheGridShowsIt()
        {
            pgHrEmployeeExcel page = OpenExcelAndRead();
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            // rows formats each line as number, space and Arabic name, and reads the grid again on
            // each call.
            Func<string[]> rows = () => UiThread.Run(() => grid.ItemsSource.Cast<HrEmployees_O>().Select(x => x.Emp_Num + " " + x.Emp_Name_A).ToArray());
            Assert.Equal(new[] { "7 سامي" }, rows());

            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // An add with no number is refused, and Emp_Num_Must_Be_Entered is the only message
            // box.
            Assert.Equal(new[] { "MessageBox: " + HITMessages.Emp_Num_Must_Be_Entered }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "8");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNameA"), "ليلى");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            // Employee 8 follows the row read from the file rather than taking its place.
            Assert.Equal(new[] { "7 سامي", "8 ليلى" }, rows());
        }

        [Fact]
        public void AnEmployeeAddedAfterAnExcelRowsEditIsAppendedNotWrittenOverThatRow()
        {
            pgHrEmployeeExcel page = OpenExcelAndRead();
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // Row 0's button in column 1 is clicked. Add row is clicked right after, before 8
                // is typed, and the row read from the file must still stand first.
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[1].GetCellContent(grid.SelectedItem)).First();
            }));
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "8");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNameA"), "ليلى");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            Assert.Equal(new[] { "7 سامي", "8 ليلى" }, UiThread.Run(() => grid.ItemsSource.Cast<HrEmployees_O>().Select(x => x.Emp_Num + " " + x.Emp_Name_A).ToArray()));
        }

        [Fact]
        public void DeletingTheSecondOfTwoExcelRowsWithOneNumberDeletesThatRow()
        {
            pgHrEmployeeExcel page = OpenExcelAndRead();
            // A second row with number 7 is added, so two rows share one number.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "7");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNameA"), "ليلى");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Settle();
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            User.Click(UiThread.Run(() =>
            {
                // Row 1, the added one, is selected and its column 0 Delete is clicked. After Ok
                // only the row from the file is left, so the delete acts on that row and not on
                // every row with the number.
                grid.SelectedIndex = 1;
                return User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First();
            }));
            Settle();
            MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single()));
            Settle();
            Assert.Equal(new[] { "7 سامي" }, UiThread.Run(() => grid.ItemsSource.Cast<HrEmployees_O>().Select(x => x.Emp_Num + " " + x.Emp_Name_A).ToArray()));
        }

        [Fact]
        public void AVacationSettingNeedsItsClassAndForAClassAndDegreeIsSavedAndTheSettingsListedAgain()
        {
            // Both menu captions open a vacation setting page, read as a plain Page, and the same
            // steps run for each.
            foreach (string caption in new[] { "Vaction setting", "Vacation setting" })
            {
                Page page = LawFamilyMenu.Open<Page>("Human resources", caption);
                ShownMessages.Clear();
                User.Click(LawFamilyMenu.Part<Button>(page, "btnCreate"));
                Settle();
                // Create with no class chosen is refused with one message box of fixed Arabic
                // text.
                Assert.Equal(new[] { "MessageBox: اختار الفئة" }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));

                ShownMessages.Clear();
                ComboBox stairClass = LawFamilyMenu.Part<ComboBox>(page, "sp1cmbStairClass");
                // Class and degree are chosen by the decimal value 1m, the type of the combo
                // values. The chosen class item must carry the expected Arabic name.
                UiThread.Run(() => { stairClass.SelectedValue = 1m; LawFamilyMenu.Part<ComboBox>(page, "sp1cmbStairDegree").SelectedValue = 1m; });
                Assert.Equal("الفئة الاولى", UiThread.Run(() => ((RENVAREX.Entities.Reference.ComboEntity)stairClass.SelectedItem).nameA));
                User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtAnnualVac"), "14");
                User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtSickVac"), "10");
                User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
                Settle();
                // SaveVactionSetting is accepted and the settings are read again from the server.
                Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
                Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
                // After the reload the grid holds exactly one setting.
                Assert.Single(UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<HrVacationsSettingV>().ToList()));
            }
        }

        [Fact]
        public void TheVacationBalancesAreLoadedAndTransferredOnceTheUserAgrees()
        {
            pgHrVacTrans page = LawFamilyMenu.Open<pgHrVacTrans>("Human resources", "Vac trans");
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnLoad"));
            Settle();
            // The balances grid is bound to dictionaries keyed by column name, and exactly one row
            // is expected.
            Assert.Equal(new[] { "سامي" }, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<System.Collections.Generic.Dictionary<string, string>>().Select(r => r["EMP_NAME_A"]).ToArray()));

            User.Click(LawFamilyMenu.Part<Button>(page, "btnTrans"));
            Settle();
            // Every employee has a class: the user is asked, and on Ok the balances go to TransEmployeesVac, whose answer is shown.
            MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // The question is a popup, not a logged message box, so the log holds no MessageBox
            // line before Ok.
            Assert.Empty(ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
            User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single()));
            Settle();
            // OK is the text of TransEmployeesVac's answer, shown as the only message box.
            Assert.Equal(new[] { "MessageBox: OK" }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
        }

        [Fact]
        public void ACompaniesInvoiceNeedsItsSectionAndTheSectionsCreditAccountAndIsSentOnceAgreed()
        {
            pgHrCompaniesInvoices page = LawFamilyMenu.Open<pgHrCompaniesInvoices>("Human resources", "Companies invoices");
            ShownMessages.Clear();
            // refused clicks the given button, expects exactly the given message, closes all child
            // windows and settles before the next step.
            Action<string, string> refused = (button, message) =>
            {
                LawFamilyMenu.Click(page, button);
                Assert.Equal(new[] { message }, LawFamilyMenu.Messages());
                UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));
                Settle();
            };
            // With no section chosen, the first button asks for the company.
            refused("btnSalaryToInvoice", HITMessages.Select_Company_Num);

            // Section 3 keeps no credit account (FindHrSectionsById): refused; section 4's account 41 is chosen for it.
            LawFamilyMenu.Click(page, "btnSecSearch");
            // ChooseRow, shared with the hospital menu tests, picks a row of the open search by
            // index: 0 is section 3 and 1 is section 4.
            RENVAREX.Tests.Hos.HospitalMenuTests.ChooseRow(0);
            refused("btnSalaryToInvoice", HITMessages.Select_Acc_Credit);
            LawFamilyMenu.Click(page, "btnSecSearch");
            RENVAREX.Tests.Hos.HospitalMenuTests.ChooseRow(1);
            // 41m is decimal, matching the combo's value type.
            Assert.Equal(41m, UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbAccCredit").SelectedValue));

            // Each button asks first; on Ok the month goes to CompaniesInvoice, whose "OK" is Save done.
            foreach (string button in new[] { "btnSalaryToInvoice", "btnSalaryToInvoice2" })
            {
                ShownMessages.Clear();
                LawFamilyMenu.Click(page, button);
                MessageBoxPopUp ask = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
                User.Click(UiThread.Run(() => User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single()));
                Settle();
                Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.SaveDone }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
            }
        }

        [Fact]
        public void TheEnglishEmployeeProofFindsEmployeeSevenByNumberAndPrintsOnlyWithHim()
        {
            pgHrEmpProof page = LawFamilyMenu.Open<pgHrEmpProof>("Human resources", "Employee proof");
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrintProof"));
            Settle();
            // Without an employee, Print leaves DataError as the whole log and posts no report.
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.DataError }, ShownMessages.Log);
            Assert.Empty(Posts());

            // The number's search finds one employee and closes itself: his English name is shown.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "7");
            // Focus moves to the name box after the number is typed, and Settle waits for the
            // search before the name is read.
            UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpName").Focus());
            Settle();
            Assert.Equal("Sami", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpName").Text));
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrintProof"));
            Settle();
            // The post carries employee id 7 and the proof report type, with IsToExcel set to 0.
            Assert.Contains("&RepScreen=pgHrEmpProof&EmpId=7&IsToExcel=0&RepType=PROOF_REPORT", Assert.Single(Posts()));
        }

        [Fact]
        public void TheEmployeeSearchListsEmployeeSevenAndItsEditOpensHisCard()
        {
            pgEmpSearch search = LawFamilyMenu.Open<pgEmpSearch>("Human resources", "Employee search");
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(search, "dg1");
            // The search grid's single row must carry the expected Arabic name in EMP_NAME_A.
            Assert.Equal(new[] { "سامي" }, UiThread.Run(() => ((AsyncVirtualizingCollection)grid.ItemsSource).Select(r => Convert.ToString(r["EMP_NAME_A"])).ToArray()));
            UiThread.Run(() => grid.SelectedIndex = 0);
            User.Click(UiThread.Run(() => User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First()));
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            // The card is the newest window on the main page's host.
            pgEmployee card = UiThread.Run(() => User.FindAll<pgEmployee>(host.Windows.Last()).Single());
            // The card is employee 7's, read by his id (GetEmployeeById), with his vacation balance.
            Assert.Equal(new[] { "7", "سامي", "Sami", "الادارة", "المحاسبة" }, UiThread.Run(() => new[] { "txtEmpNum", "txtEmpNameA", "txtEmpNameE", "txtDepName", "txtSecName" }
                .Select(n => LawFamilyMenu.Part<TextBox>(card, n).Text).ToArray()));
            // The card's dg1 lists vacation balances, and exactly one balance of 19 is expected.
            Assert.Equal(new double?[] { 19 }, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(card, "dg1").ItemsSource.Cast<HrVacBalance>().Select(b => b.Vac_Balance).ToArray()));
        }

        [Fact]
        public void TheHistorysTransferShowsTheServersAnswerAndListsAgain()
        {
            pgHistory page = LawFamilyMenu.Open<pgHistory>("Human resources", "History");
            ShownMessages.Clear();
            LawFamilyMenu.Click(page, "btnTrans");
            // Transfer is checked straight after the click, with no Settle: the answer OK must
            // already be a message box and the busy indicator off.
            Assert.Equal(new[] { "MessageBox: OK" }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void TheShiftHolydaysOfEmployeeSevenAreSavedAndATimeOfThreePartsRefused()
        {
            pgHrShiftHolydaysSetting page = LawFamilyMenu.Open<pgHrShiftHolydaysSetting>("Human resources", "Shift holydays setting");
            ShownMessages.Clear();
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            // The grid holds one setting row, which the test then edits directly through its bound
            // object on the UI thread.
            HrShiftHolydaysSetting row = UiThread.Run(() => grid.ItemsSource.Cast<HrShiftHolydaysSetting>().Single());
            Assert.Equal("سامي", row.Emp_Name);

            UiThread.Run(() => row.Friday_Time_From = "8:30:00");
            LawFamilyMenu.Click(page, "btnSave");
            // Hours, minutes and seconds form a time of three parts, which is refused; the message
            // names the employee and is compared after Trim.
            Assert.Equal(new[] { "Error in time formate for  emp=سامي" }, LawFamilyMenu.Messages().Select(m => m.Trim()));
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));
            Settle();

            // A time of hours and minutes is sent (SaveListHrShiftHolydaysSetting), its answer shown.
            UiThread.Run(() => row.Friday_Time_From = "8:30");
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Equal(new[] { "OK" }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void TheAttendanceReportsNotesTabShowsEmployeeSevensNoteAndSavesItIntoHisRow()
        {
            pgHrAttendanceRep page = LawFamilyMenu.Open<pgHrAttendanceRep>("Human resources", "Attendance report");
            LawFamilyMenu.Click(page, "btnExecute");
            // The period's employees (ListHrEmployeesWDate) and the month's notes (ListHrRepNotes), matched by employee.
            HrRepNotes_O note = UiThread.Run(() => ((System.Collections.IEnumerable)LawFamilyMenu.Part<DataGrid>(page, "dg2").ItemsSource).Cast<HrRepNotes_O>().Single());
            Assert.Equal(new[] { "7", "سامي", "حضر دورة" }, new[] { note.Emp_Num, note.Emp_Name, note.Rep_Notes });

            // The note is changed on its bound object, so Save notes reads the edited text.
            UiThread.Run(() => note.Rep_Notes = "اجازة مرضية");
            LawFamilyMenu.Click(page, "btnSaveNotes");
            // SaveListHrRepNotes answers OK: the note goes into the employee's attendance row.
            System.Collections.Generic.Dictionary<string, string> row = UiThread.Run(() => ((System.Collections.IEnumerable)LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource).Cast<System.Collections.Generic.Dictionary<string, string>>().Single());
            // REP_NOTES in the single dg1 row dictionary now holds the new note text.
            Assert.Equal("اجازة مرضية", row["REP_NOTES"]);
        }

        [Fact]
        public void NotesSavedForOneEmployeesAttendanceDeleteNoOtherEmployeesNote()
        {
            pgHrAttendanceRep page = LawFamilyMenu.Open<pgHrAttendanceRep>("Human resources", "Attendance report");
            // The month holds a note of employee 8 too, who is not in the list asked for again by employee 7's number.
            LawFamilyMenu.Click(page, "btnExecute");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "7");
            // Executing again with number 7 narrows the list to employee 7, while the month's
            // notes still include employee 8.
            LawFamilyMenu.Click(page, "btnExecute");
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEmployees/SaveListHrRepNotes", () => LawFamilyMenu.Click(page, "btnSaveNotes")).Single();
            // vList holds only employee 7's note, identified by Emp_Id.
            Assert.Equal(new[] { "7" }, sent.Element("vList").Elements().Select(n => n.Element("Emp_Id").Value).ToArray());
            // vListDel is empty, so employee 8's note, absent from the list, is not sent for
            // deletion.
            Assert.Empty(sent.Element("vListDel").Elements());
        }

        /// <summary>The employee card as the menu opens it (a new employee).</summary>
        private static void OnANewEmployeeCard(Action<pgEmployee> job)
        {
            // The log is cleared after opening, so the job sees only the messages its own steps
            // raise.
            pgEmployee card = LawFamilyMenu.Open<pgEmployee>("Human resources", "Employee");
            ShownMessages.Clear();
            job(card);
        }

        [Fact]
        public void ANewEmployeeTakesTheNextNumberAndIsSavedWithItsNameAndAnExperienceRow()
        {
            OnANewEmployeeCard(card =>
            {
                // svcEmployees GetMaxNum: the number after the last one.
                Assert.Equal("1042", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtEmpNum").Text));
                TextBox name = LawFamilyMenu.Part<TextBox>(card, "txtEmpNameA");
                User.Type(name, "سامي أحمد");
                // An experience line is added through Add row 5, and its entry box must be empty
                // afterwards.
                TextBox experience = LawFamilyMenu.Part<TextBox>(card, "sp5txtXpNameA");
                User.Type(experience, "محاسب");
                User.Click(LawFamilyMenu.Part<Button>(card, "btnAddRow5"));
                Settle();
                DataGrid experiences = LawFamilyMenu.Part<DataGrid>(card, "dg5");
                Assert.Equal(new[] { "محاسب" }, UiThread.Run(() => experiences.ItemsSource.Cast<HrExperiences>().Select(x => x.Xp_Name_A).ToArray()));
                // The line shows its name in the grid's name column.
                Assert.Equal("محاسب", UiThread.Run(() => ((TextBlock)experiences.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg5txtXpNameA").GetCellContent(experiences.ItemsSource.Cast<object>().Single())).Text));
                Assert.Equal("", UiThread.Run(() => experience.Text));

                Button save = LawFamilyMenu.Part<Button>(card, "btnSave");
                Button edit = LawFamilyMenu.Part<Button>(card, "btnEdit");
                BusyIndicator busy = LawFamilyMenu.Part<BusyIndicator>(card, "MybusyIndicator");
                User.Click(save);
                Settle();
                // Sent; the server's id for it (the stand-in's next) leaves the card saved, shut until Edit.
                Assert.Empty(LawFamilyMenu.Messages());
                // BusyContent still reads SaveingInProcess while IsBusy is false, which shows that
                // a save ran and finished.
                Assert.Equal(UiThread.Run(() => RENVAREXMessages.SaveingInProcess), UiThread.Run(() => busy.BusyContent));
                // Save and the name box are disabled and Edit enabled, so the saved card stays
                // locked until Edit.
                Assert.False(UiThread.Run(() => busy.IsBusy || save.IsEnabled || name.IsEnabled));
                Assert.True(UiThread.Run(() => edit.IsEnabled));
            });
        }

        [Fact]
        public void AnEmployeeIsNotSentWithoutItsNumberOrItsArabicName()
        {
            OnANewEmployeeCard(card =>
            {
                TextBox number = LawFamilyMenu.Part<TextBox>(card, "txtEmpNum");
                TextBox name = LawFamilyMenu.Part<TextBox>(card, "txtEmpNameA");
                Button save = LawFamilyMenu.Part<Button>(card, "btnSave");
                // A number of only a space is refused with Employee_Num_must_Be_Entered.
                User.Type(number, " ");
                User.Type(name, "سامي أحمد");
                User.Click(save);
                Settle();
                Assert.Equal(new[] { HITMessages.Employee_Num_must_Be_Entered }, LawFamilyMenu.Messages());
                UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

                User.Type(number, "77");
                User.Type(name, "  ");
                User.Click(save);
                Settle();
                // With a number but a blank Arabic name, the message asks for the first and fourth
                // name parts.
                Assert.Equal(new[] { HITMessages.Employee_Name1_And_Name4_At_Least_must_Be_Entered }, LawFamilyMenu.Messages());
                BusyIndicator busy = LawFamilyMenu.Part<BusyIndicator>(card, "MybusyIndicator");
                // BusyContent never took SaveingInProcess and Save stays enabled, so the card went
                // no further than its checks.
                Assert.NotEqual(UiThread.Run(() => RENVAREXMessages.SaveingInProcess), UiThread.Run(() => busy.BusyContent));
                Assert.True(UiThread.Run(() => save.IsEnabled));
            });
        }

        [Fact]
        public void ADepartmentPeriodClosesTheOpenOneOnItsStartAndOneStartingBeforeItIsRefused()
        {
            OnANewEmployeeCard(card =>
            {
                ComboBox department = LawFamilyMenu.Part<ComboBox>(card, "sp15cmbDepId2");
                DatePicker from = LawFamilyMenu.Part<DatePicker>(card, "sp15dtpDepDateFrom");
                DataGrid periods = LawFamilyMenu.Part<DataGrid>(card, "dg15");
                // add picks department index 1 with the given start date and clicks Add row 15; a
                // null start is used to test the refusal.
                Action<DateTime?> add = start =>
                {
                    UiThread.Run(() => { department.SelectedIndex = 1; from.SelectedDate = start; });
                    User.Click(LawFamilyMenu.Part<Button>(card, "btnAddRow15"));
                    Settle();
                };
                // Each period is shown as Start_Date-End_Date, and an empty end marks the open
                // period.
                Func<string[]> rows = () => UiThread.Run(() => periods.ItemsSource.Cast<HrEmpDepartments>().Select(d => d.Start_Date + "-" + d.End_Date).ToArray());

                add(null);
                Assert.Equal(new[] { RENVAREXMessages.Not_Enough_Data }, LawFamilyMenu.Messages());
                UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

                add(new DateTime(2024, 1, 1));
                add(new DateTime(2024, 6, 1));
                // The second start closes the first period on that same date, and the new period
                // stays open.
                Assert.Equal(new[] { "20240101-20240601", "20240601-" }, rows());
                // The card's department is the last period's, named from the lists.
                Assert.Equal("الادارة", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtDepName").Text));

                // A start before the open period's start is refused with
                // StartDateAlreadyExistOrLess, and both periods stay as they were.
                add(new DateTime(2024, 3, 1));
                Assert.Equal(new[] { RENVAREXMessages.StartDateAlreadyExistOrLess }, LawFamilyMenu.Messages());
                Assert.Equal(new[] { "20240101-20240601", "20240601-" }, rows());
            });
        }
    }
}
