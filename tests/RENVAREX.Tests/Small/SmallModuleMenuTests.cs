/*
 * Drives the Societies, Offices, Warehouses and Phones screens of the main menu app as a user
 * would: it opens a screen from the menu, types into named boxes, clicks named buttons, then
 * asserts on grids, shown messages and the requests sent to the services. Cards that New or Edit
 * opens land in the main page's FloatingWindowHost, and the newest of its windows is taken as the
 * card just opened. Every read or write of a control goes through UiThread.Run, and answers that
 * arrive later are awaited with MainMenuApp.WaitFor or UiThread.RunUntilIdle. EditFirstRow is
 * shared by several tests and clicks only after the list's ItemsSource holds rows. The xUnit
 * collection makes these tests run one after another with the other tests of the "MainMenu app"
 * collection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.COS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Cos;
using RENVAREX.Entities.Reference;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Cos;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Wh;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using RENVAREX.Tests.Mnt;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Small
{
    /// <summary>
    /// Societies, offices and warehouses entries from the menu, as a user makes them: a meeting saved then given its
    /// decisions, the lists' rows opened for editing, a deposit card given its lines, the factors.
    /// </summary>
    [Collection("MainMenu app")]
    public class SmallModuleMenuTests
    {
        [Fact]
        public void ANewMeetingOnceSavedTakesItsDecisions()
        {
            // New on the search opens an empty meeting card in a floating window of the main page.
            pgCOSMeetingRecordShearch search = LawFamilyMenu.Open<pgCOSMeetingRecordShearch>("Societies", "Meeting record shearch");
            LawFamilyMenu.Click(search, "btnNew");
            // The host is found by name on the root visual, which must be the MainPage.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>((MainPage)UiThread.Run(() => Application.Current.RootVisual), "host");
            // Single asserts that exactly one meeting card is open across all floating windows.
            pgCOSMeetingRecords card = UiThread.Run(() => host.Windows.Cast<FloatingWindow1>().SelectMany(w => w.rootGrid.Children.OfType<pgCOSMeetingRecords>()).Single());
            LawFamilyMenu.Click(card, "btnSave");
            // Saving the new meeting must show exactly one message, the OK one.
            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            // Closes every open child window, including that OK box, before the decisions are
            // entered.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });

            // The line goes under the id SaveCosMeetingRecords answered; once saved the entry starts afresh.
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtMeetingRecordDDecision"), "Approve the budget");
            // Adding the decision row uses the saved meeting's id; an unsaved meeting would show a
            // message instead of adding the row.
            LawFamilyMenu.Click(card, "btnAddRow");
            // No message means the row was taken.
            Assert.Empty(LawFamilyMenu.Messages());
            // The decision box is emptied once the row is added.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtMeetingRecordDDecision").Text));
        }

        [Fact]
        public void AMeetingOfTheSearchOpensWithItsCommitteeDecisionsAndAttendance()
        {
            // Edit on the search's first row opens that meeting's card.
            EditFirstRow(LawFamilyMenu.Open<pgCOSMeetingRecordShearch>("Societies", "Meeting record shearch"));
            // The newest window holds the card, and Single asserts it holds exactly one.
            pgCOSMeetingRecords card = UiThread.Run(() => User.FindAll<pgCOSMeetingRecords>(Host().Windows.Last()).Single());
            // The card's lists come after its combos (svcCos through tasks the UI thread does not count as busy).
            MainMenuApp.WaitFor(() => new[] { "dg1", "dg2" }.All(g => LawFamilyMenu.Part<DataGrid>(card, g).ItemsSource != null), 30);

            // The ?. turns an empty selection into null, so the check fails on the value instead
            // of throwing.
            Assert.Equal("لجنة المشاريع", UiThread.Run(() => ((ComboEntity)LawFamilyMenu.Part<ComboBox>(card, "cmbMeetingRecordNameA").SelectedItem)?.nameA));
            // Single also asserts that the meeting has exactly one decision row.
            Assert.Equal("اعتماد الخطة السنوية", UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(card, "dg1").ItemsSource.Cast<CosMeetingRecordsD>().Single().Meeting_Record_D_Decision));
            // Attendance comes in the second list, again exactly one row.
            Assert.Equal("سامي", UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(card, "dg2").ItemsSource.Cast<CosMeetingAttandace_O>().Single().Emp_Name_A));
        }

        [Fact]
        public void AnAnnualPlanEditedKeepsItsPlanAndPercentAndIsSaved()
        {
            pgCOSAnnualExecutPlans page = LawFamilyMenu.Open<pgCOSAnnualExecutPlans>("Societies", "Annual execut plans");
            // Here Edit fills the page's own entry rather than opening a card.
            EditFirstRow(page);

            Assert.Equal("تدريب المتطوعين", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtAnnualExecutPlanName").Text));
            Assert.Equal("40", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtAnnualExecutPlanPercent").Text));
            // Compared with a decimal because the combo's SelectedValue is boxed as decimal; a
            // boxed int 3 would not be equal to it.
            Assert.Equal(3m, UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbAnnualPlanNameA").SelectedValue));
            // Add row on an edited plan saves it, and one OK message is expected.
            LawFamilyMenu.Click(page, "btnAddRow");
            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
        }

        /// <summary>A list's row Edit fills the entry or opens the card (the newest window) with the row's record.</summary>
        [Theory]
        [InlineData("Societies", "Firm search", "txtCosFirmNameA", "شركة البناء الحديث")]
        [InlineData("Societies", "Committee setting search", "txtCommitteeSettingNameA", "لجنة المشاريع")]
        [InlineData("Societies", "Committee members", "txtEmpName", "سامي")]
        [InlineData("Societies", "Annual plans", "txtAnnualPlanNameA", "خطة 2026")]
        [InlineData("Offices", "Firm search", "txtOffFirmNameA", "البلدية")]
        [InlineData("Offices", "Procedure search", "txtOffProcedureNameA", "وارد")]
        public void ARowsEditShowsItsRecord(string group, string caption, string box, string name)
        {
            // Opened as a plain Page because each row of data is a different page type.
            EditFirstRow(LawFamilyMenu.Open<Page>(group, caption));
            // Reads the named box in the newest window; Single fails if the box is missing or
            // appears twice.
            Func<string> shown = () => User.FindAll<TextBox>(Host().Windows.Last(), t => t.Name == box).Single().Text;
            // The record is filled only after the service answers, so the text is polled first.
            MainMenuApp.WaitFor(() => shown() == name, 30);
            // Asserting again after the wait makes a timeout report the text actually shown.
            Assert.Equal(name, UiThread.Run(shown));
        }

        [Fact]
        public void AFirmsDeleteSendsTheRowWhoseButtonWasPressed()
        {
            Page page = LawFamilyMenu.Open<Page>("Societies", "Firm search");
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource != null && grid.ItemsSource.Cast<object>().Any(), 30));
            // Firm 2's Delete pressed while no row of the list is selected, then confirmed.
            User.Click(UiThread.Run(() =>
            {
                // With no row selected, the delete can only learn its row from the pressed button,
                // not from the grid's selection.
                grid.SelectedIndex = -1;
                // The Delete column is found by its Name, and GetCellContent on the first item
                // gives that row's Delete button.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(grid.ItemsSource.Cast<object>().First());
            }));
            // Waits for the UI thread to go idle within 30 seconds, by which time the confirmation
            // box is open.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Exactly one MessageBoxPopUp must be open: the confirmation.
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // Sent records the DeleteCosFirms requests made while the lambda runs, and Single
            // asserts there is exactly one.
            XElement sent = MainMenuApp.Sent("urn:svcCos/DeleteCosFirms", () =>
            {
                // The first button in the box's ButtonsGrid is the one pressed to confirm.
                User.Click(UiThread.Run(() => User.FindAll<Button>(sure, b => b.Parent is Grid g && g.Name == "ButtonsGrid").First()));
                // The OK message shows once the delete has been answered.
                Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Messages().Contains(RENVAREXMessagesNew.OK), 30));
            }).Single();

            // The request must carry the pressed row's firm id, 2.
            Assert.Equal("2", sent.Descendants("Cos_Firm_Id").Single().Value);
        }

        /// <summary>Clicks the Edit of the first row of the page's list once the list has come.</summary>
        private static void EditFirstRow(Page page)
        {
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
            // WaitFor's result is asserted, so a list that never loads fails here rather than at a
            // missing cell.
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource != null && grid.ItemsSource.Cast<object>().Any(), 30));
            // MntMenu.Cell gives the Edit column's content in the list, which is then clicked.
            User.Click(MntMenu.Cell(grid, "dg1btnEditDGHeader"));
            // Waiting for idle lets the card open or the entry fill before callers look for it.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static FloatingWindowHost Host()
        {
            // The same lookup of the main page's window host as in the first test.
            return MainMenuApp.Part<FloatingWindowHost>((MainPage)UiThread.Run(() => Application.Current.RootVisual), "host");
        }

        [Fact]
        public void TwoItemLinesOfWeight10AreAddedToTheDepositCard()
        {
            pgWhWarehouses page = LawFamilyMenu.Open<pgWhWarehouses>("Warehouses", "Warehouses");
            // Two passes add two lines, each for item 5 with weight 10.
            for (int i = 0; i < 2; i++)
            {
                User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtItmNum"), "5");
                // Leaving the number looks the item up and writes its name; leaving the weight writes it "10.000".
                User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtWhdQuantity1"), "5");
                User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtWhdWeight"), "10");
                // Waits for the item lookup and the formatting written on leaving the boxes.
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // The first store is picked for the line.
                UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "sp1cmbStordId").SelectedIndex = 0);
                LawFamilyMenu.Click(page, "btnAddRow");
                // An empty validation summary means Add row accepted the line.
                Assert.Empty(UiThread.Run(() => LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(m => m.Message).ToList()));
            }

            // The second line too, though Add row wrote the dimension boxes "0.000" after the first.
            WhWarehousesD_Stord_Itm_Unt[] lines = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<WhWarehousesD_Stord_Itm_Unt>().ToArray());
            // Both lines keep the typed item number.
            Assert.Equal(new[] { "5", "5" }, lines.Select(l => l.Itm_Num));
            // The weight "10" is stored as 10 on each line, the second included.
            Assert.Equal(new double?[] { 10, 10 }, lines.Select(l => l.Whd_Weight));

            // With the account picked and the header filled, Save sends the card and shows the one the server stored.
            LawFamilyMenu.Click(page, "btnSarchAccNum");
            UiThread.Run(() =>
            {
                LawFamilyMenu.Part<ComboBox>(page, "cmbComIdStoreType").SelectedIndex = 0;
                LawFamilyMenu.Part<ComboBox>(page, "cmbComIdClclate").SelectedIndex = 0;
            });
            // Each of these header boxes needs a value before Save.
            foreach (string box in new[] { "txtWhCstmDecrn", "txtWhDepositNum", "txtWhWaiverNum", "txtWhBol", "txtWhValueOfGoods", "txtWhFzNum" })
                User.Type(LawFamilyMenu.Part<TextBox>(page, box), "1");
            LawFamilyMenu.Click(page, "btnSave");
            // No message means the save went through.
            Assert.Empty(LawFamilyMenu.Messages());
            // 58 is the card number that the server's answer put in the header.
            Assert.Equal("58", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtWhNum").Text));
            // The grid now shows the stored card's single line with its server id 581 in place of
            // the two local lines.
            Assert.Equal(581m, UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<WhWarehousesD_Stord_Itm_Unt>().Single().Whd_Id));
        }

        [Fact]
        public void TheFactorsOpenWithTheStoredOnesAndAreSaved()
        {
            Page page = LawFamilyMenu.Open<Page>("Warehouses", "Factors");
            // The stored factor, 1.5, is shown once the page opens.
            Assert.Equal("1.5", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtFacFactor").Text));
            // The busy indicator is off, so the load has finished.
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));

            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFacFactor"), "2");
            // OK saves the factor typed as 2.
            LawFamilyMenu.Click(page, "btnOK");
            Assert.Empty(LawFamilyMenu.Messages());
            // The indicator is cleared again after the save.
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ThePhoneRevenueReportPrintsTheOutletChosenThroughItsSearch()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue on operations report");
            // The outlet search fills the outlet and its account.
            LawFamilyMenu.Click(page, "btnPhLocNumSearch");
            // Clears the log so that only the messages of the print are checked.
            ShownMessages.Clear();
            LawFamilyMenu.Click(page, "btnPrint");
            // The leading and trailing ampersands make each parameter match whole, so PhLocId=30
            // would not count as PhLocId=3.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST") && m.Contains("&RepScreen=pgPhoneRevOnOprRep&IsToExcel=0&PhLocId=3&AccId=41&PhLocNum=3&"));
        }

        [Fact]
        public void ThePhoneRevenueReportSendsAnOutletNameWithAnAmpersandWhole()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue on operations report");
            LawFamilyMenu.Click(page, "btnPhLocNumSearch");
            ShownMessages.Clear();
            LawFamilyMenu.Click(page, "btnPrint");
            // The outlet "Downtown & Port" stays one value, and the parameters after it keep their names.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST") && m.Contains("&PhLocName=Downtown+%26+Port&PhLocProfitPrc=5&"));
        }

        [Fact]
        public void AnOperatorCustomerChosenThroughTheAccountSearchIsSavedAndListed()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone operator");
            LawFamilyMenu.Click(page, "sp1btnAccNumSearch");
            // The account search opens as the newest window, and exactly one SearchLargeData must
            // be in it.
            SearchLargeData search = User.FindAll<SearchLargeData>(UiThread.Run(() => MainMenuApp.Part<FloatingWindowHost>((MainPage)Application.Current.RootVisual, "host").Windows.Last())).Single();
            // Index 2 picks the third row of the search.
            UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(search, "dataGrid1").SelectedIndex = 2);
            // OK carries the picked account back to the page.
            LawFamilyMenu.Click(search, "OKButton");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPhOprCustExcelDesc"), "Orange");
            LawFamilyMenu.Click(page, "btnAddRow");

            // No validation errors means the row was accepted.
            Assert.Empty(UiThread.Run(() => LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToList()));
            // Single asserts that the list holds just the one new row.
            RowDic row = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<RowDic>().Single());
            // The row keeps the account number of the row picked in the search.
            Assert.Equal("4101", row["ACC_NUM"]);
            Assert.Equal("Orange", row["PH_OPR_CUST_EXCEL_DESC"]);
        }

        [Fact]
        public void PhoneRevenueRowsReadFromACsvFileAreSaved()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue");
            // A GUID in "N" form, 32 hex digits, gives each run its own temp file.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "revenue-" + Guid.NewGuid().ToString("N") + ".csv");
            // Two semicolon-separated lines in the layout the page reads.
            System.IO.File.WriteAllLines(file, new[] { "Orange;0599;Gaza;10;30;21;2026-12-01", "Orange;0598;Rafah;2;0;8;2026-12-01" });
            // The file is chosen before the click that reads it.
            User.ChooseFile(file);
            LawFamilyMenu.Click(page, "btnGetCsvFile");
            // The rows are already in the grid, so the file can be deleted.
            System.IO.File.Delete(file);
            RowDic[] rows = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.OfType<RowDic>().ToArray());
            // Each row's code and route come from the second and third fields of its line.
            Assert.Equal(new[] { "0599 Gaza", "0598 Rafah" }, rows.Select(r => r["PH_COD_DESC"] + " " + r["PH_RT_DESC_IN_EXCEL"]));
            // The price is compared as text in CommonValues.DigitFormat, so the check follows that
            // format.
            Assert.Equal(2d.ToString(CommonValues.DigitFormat), rows[0]["PH_CELL_REV_PRICE"]);
            // svcPhone SaveDObsPhoneRevenue answers no unknown codes, clients or routes: the rows are saved.
            LawFamilyMenu.Click(page, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            // No ErrorWindow must be open after the save.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // The busy indicator clears once the save answers.
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ASecondCsvFileReplacesTheRowsReadFromTheFirst()
        {
            Page page = LawFamilyMenu.Open<Page>("Phones", "Phone revenue");
            string first = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "revenue-" + Guid.NewGuid().ToString("N") + ".csv");
            string second = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "revenue-" + Guid.NewGuid().ToString("N") + ".csv");
            System.IO.File.WriteAllLines(first, new[] { "Orange;0599;Gaza;10;30;21;2026-12-01" });
            System.IO.File.WriteAllLines(second, new[] { "Orange;0598;Rafah;2;0;8;2026-12-01" });
            // The first file gives one row.
            User.ChooseFile(first);
            LawFamilyMenu.Click(page, "btnGetCsvFile");
            // The grid's rows are cleared before the second file's rows are added to it.
            User.ChooseFile(second);
            LawFamilyMenu.Click(page, "btnGetCsvFile");
            // Both files have been read and can be deleted.
            System.IO.File.Delete(first);
            System.IO.File.Delete(second);
            // Reading the second file shows no message.
            Assert.Empty(LawFamilyMenu.Messages());
            RowDic[] rows = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.OfType<RowDic>().ToArray());
            // Only the second file's row remains; rows added on top of the first file's would give
            // two.
            Assert.Equal(new[] { "0598 Rafah" }, rows.Select(r => r["PH_COD_DESC"] + " " + r["PH_RT_DESC_IN_EXCEL"]));
        }

        [Fact]
        public void ACommitteeMemberFoundByNumberIsSavedAndTheEntryEmptied()
        {
            pgCOSCommitteeMembers page = LawFamilyMenu.Open<pgCOSCommitteeMembers>("Societies", "Committee members");
            // Employee number 7 is typed.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpNum"), "7");
            // Leaving the number finds employee 7 through the employee search.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtEmpName"), "");
            // Waits for the employee search to answer.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The name is filled from the employee found.
            Assert.Equal("سامي", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpName").Text));
            UiThread.Run(() =>
            {
                // The second position is picked.
                LawFamilyMenu.Part<ComboBox>(page, "cmbCommitteeMemberPostion").SelectedIndex = 1;
                // A start date is set for the membership.
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeMemberDateFrom").SelectedDate = new DateTime(2026, 1, 1);
            });
            LawFamilyMenu.Click(page, "btnAddRow");

            // Add row saves the member, showing one OK message.
            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            // The entry is emptied for the next member.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtEmpNum").Text));
        }

        [Fact]
        public void ACommitteeSettingIsSavedAndItsWindowCloses()
        {
            pgCommitteeSettings page = LawFamilyMenu.Open<pgCommitteeSettings>("Societies", "Committee settings");
            // The committee number and name are typed.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtCommitteeSettingNum"), "4");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtCommitteeSettingNameA"), "لجنة المشاريع");
            UiThread.Run(() =>
            {
                // Start and end dates are set on the UI thread.
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeSettingStartDate").SelectedDate = new DateTime(2026, 1, 1);
                LawFamilyMenu.Part<DatePicker>(page, "dtpCommitteeSettingEndDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            // Save stores the setting.
            LawFamilyMenu.Click(page, "btnSave");

            Assert.Equal(new[] { RENVAREXMessagesNew.OK }, LawFamilyMenu.Messages());
            // A successful save closes the floating window that hosts the page.
            Assert.False(UiThread.Run(() => page.FloatingWindowHosted.IsOpen));
        }
    }
}
