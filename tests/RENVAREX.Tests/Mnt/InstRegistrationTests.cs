/*
 * Drives the instalment registration screen from the main menu as a user would, then checks what
 * it shows or sends. Every control is read or written inside UiThread.Run, and each asserted
 * RunUntilIdle lets service replies land before the next check. One test searches and checks the
 * loaded registration, its student rows and its total. The other two fill a new registration by
 * picking the guardian, and in one case a student, from search popups, then save it; one of them
 * also deletes it.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.MainMenu;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment registration's job (menu Instalments registration): Search finds the registrations
    /// (svcSearchVirual INST#INST_REGISTRATION; a single one is taken at once) and the one chosen loads from
    /// svcMaintenance GetInstRegistrationFromInstRegId: its number, guardian and students, and the registration total,
    /// the sum of the students' totals after discount.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstRegistrationTests
    {
        [Fact]
        public void SearchLoadsTheChosenRegistrationWithItsStudentsAndTotal()
        {
            // The page is the one hosted in the window that this menu item opens.
            pgInstRegistration page = MntMenu.Open<pgInstRegistration>("Instalments registration");

            User.Click(MntMenu.Part<Button>(page, "btnSearch"));
            // Search takes the only registration found straight away, so no popup has to be
            // answered before the fields are read. A false result means the UI thread did not
            // settle within 30 seconds.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("12", MntMenu.Part<TextBox>(page, "txtInstRegNum").Text);
                Assert.Equal("خالد سعيد", MntMenu.Part<TextBox>(page, "txtAccName").Text);
                // The rows are compared in their shown order, so this also fixes the order of the
                // two students.
                Assert.Equal(new[] { "Saeed Khaled", "Laila Khaled" }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<InstRegistrationDRowEntity>().Select(r => r.Acc_Name_E));
                // The total is parsed as a decimal rather than compared as text, so the check does
                // not depend on the number format. The expected 750 is the sum of the two
                // students' totals after discount.
                Assert.Equal(750m, decimal.Parse(MntMenu.Part<TextBox>(page, "txtInstRegTotal").Text));
            });
        }

        [Fact]
        public void ARegistrationSavedAndThenDeletedLeavesTheScreenClear()
        {
            pgInstRegistration page = MntMenu.Open<pgInstRegistration>("Instalments registration");
            // click presses a named button and waits for the UI thread to go idle, so the next
            // step sees the press and any reply it caused.
            Action<string> click = name => { User.Click(MntMenu.Part<Button>(page, name)); Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30))); };
            // pick types into a lookup box and moves focus to the next control so the lookup runs.
            // It then takes row 0 of the single search popup in the page's floating window host
            // and confirms it with OK.
            Action<string, string, string> pick = (name, text, next) =>
            {
                User.Type(MntMenu.Part<TextBox>(page, name), text);
                UiThread.Run(() => MntMenu.Part<Control>(page, next).Focus());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // Single fails the test if the lookup opened no search popup or more than one.
                SearchLargeData search = UiThread.Run(() => page.FloatingWinHst.Windows.SelectMany(w => User.FindAll<SearchLargeData>(w)).Single());
                UiThread.Run(() => MntMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
                User.Click(MntMenu.Part<Button>(search, "OKButton"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            // idle reads the page's busy indicator; the page counts as ready only while that
            // indicator is off.
            Func<bool> idle = () => !MntMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy;
            // The screen may still be loading after it opens, so New is pressed only once the busy
            // indicator clears.
            Assert.True(MainMenuApp.WaitFor(idle, 30));
            click("btnNew");
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstRegDate").SelectedDate = new DateTime(2026, 12, 1);
                // Any alert opened by setting the date stays as a child window; closing them all
                // keeps them from sitting over the clicks that follow.
                foreach (ChildWindow alert in User.OpenChildWindows()) alert.Close();
            });
            // Moving focus to the first phone box runs the guardian lookup, and the search's first
            // row becomes the guardian.
            pick("txtAccName", "Khaled", "txtAccPhone1");
            click("btnSave");
            // The wait ends only when the page is idle and shows 13, the number of the saved
            // registration. On timeout the screen's tree text becomes the failure message.
            Assert.True(MainMenuApp.WaitFor(() => idle() && MntMenu.Part<TextBox>(page, "txtInstRegNum").Text == "13", 30), TreeText.Screen());

            // The registration deleted (13) is not loaded again: no other was shown before it, so the screen clears.
            click("btnDelete");
            // Delete asks first in one message box; Single fails if there is none or more than
            // one.
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // The Yes button is found by its text content.
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            // The busy indicator covers the delete call, and the idle wait after it covers the
            // clearing of the screen that follows.
            Assert.True(MainMenuApp.WaitFor(idle, 30));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Both boxes are compared as one tuple, so a failure shows both values together.
            UiThread.Run(() => Assert.Equal(("", ""), (MntMenu.Part<TextBox>(page, "txtInstRegNum").Text, MntMenu.Part<TextBox>(page, "txtAccName").Text)));
        }

        [Fact]
        public void ANewRegistrationTakesTheGuardianAndStudentFromTheAccountsSearchAndSaves()
        {
            pgInstRegistration page = MntMenu.Open<pgInstRegistration>("Instalments registration");
            Action<string> click = name => { User.Click(MntMenu.Part<Button>(page, name)); Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30))); };
            // Unlike pick in the other test, this one takes the search row to choose, so the
            // student can come from the second row.
            Action<string, string, string, int> pick = (name, text, next, row) =>
            {
                User.Type(MntMenu.Part<TextBox>(page, name), text);
                UiThread.Run(() => MntMenu.Part<Control>(page, next).Focus());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                SearchLargeData search = UiThread.Run(() => page.FloatingWinHst.Windows.SelectMany(w => User.FindAll<SearchLargeData>(w)).Single());
                UiThread.Run(() => MntMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = row);
                User.Click(MntMenu.Part<Button>(search, "OKButton"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            Func<bool> idle = () => !MntMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy;
            Assert.True(MainMenuApp.WaitFor(idle, 30));
            click("btnNew");
            // Dated in the fiscal year (2026), as registration 13 is stored; New's date of today, once past that year, is
            // out of the edit period and its alert is closed.
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstRegDate").SelectedDate = new DateTime(2026, 12, 1);
                foreach (ChildWindow alert in User.OpenChildWindows()) alert.Close();
            });
            // The guardian is account 30, the search's first row.
            pick("txtAccName", "Khaled", "txtAccPhone1", 0);
            // The box now holds the name from the chosen row, not the text typed.
            UiThread.Run(() => Assert.Equal("Khaled Saeed", MntMenu.Part<TextBox>(page, "txtAccName").Text));
            // The student is the search's second row (index 1), picked while focus moves to the
            // category box.
            pick("sp1txtInstRegdName", "Saeed", "sp1txtInstCtgryName", 1);
            // Only the start of the category is typed; moving focus away runs its lookup.
            User.Type(MntMenu.Part<TextBox>(page, "sp1txtInstCtgryName"), "First");
            UiThread.Run(() => MntMenu.Part<Control>(page, "txtAccPhone1").Focus());
            // The wait passes once the category box holds the completed name and the page is idle.
            Assert.True(MainMenuApp.WaitFor(() => MntMenu.Part<TextBox>(page, "sp1txtInstCtgryName").Text == "First grade" && idle(), 30), TreeText.Screen());
            // Add row moves the detail fields into the grid. The single row must carry student
            // account 31, category 4 and section 9, all taken from the lookups.
            click("btnAddRow");
            UiThread.Run(() => Assert.Equal((31m, 4m, 9m), MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<InstRegistrationDRowEntity>()
                .Select(r => (r.Acc_Id.Value, r.Inst_Ctgry_Id.Value, r.Inst_Ref_Id_Section.Value)).Single()));

            // Sent as a new registration of the guardian and the student chosen; the id answered (13) is loaded again.
            XElement sent = MainMenuApp.Sent("urn:svcMaintenance/SaveInstRegistration", () =>
            {
                click("btnSave");
                // The save counts as done when the page is idle and New is enabled again.
                Assert.True(MainMenuApp.WaitFor(() => idle() && MntMenu.Part<Button>(page, "btnNew").IsEnabled, 30), TreeText.Screen());
            }).Single();
            // The recorded request to SaveInstRegistration must hold exactly one header and one
            // detail.
            XElement registration = sent.Descendants("InstRegistration").Single();
            // Id 0 marks the header as new. The date goes as year, month and day digits, 30 is the
            // guardian account and 31 the student's.
            Assert.Equal(("0", "20261201", "30", "31"), (registration.Element("Inst_Reg_Id").Value, registration.Element("Inst_Reg_Date").Value, registration.Element("Acc_Id").Value,
                sent.Descendants("InstRegistrationD").Single().Element("Acc_Id").Value));
            // The reloaded registration shows number 13 and the guardian name as stored, in
            // Arabic, instead of the English name picked from the search.
            UiThread.Run(() => Assert.Equal(("13", "خالد سعيد"), (MntMenu.Part<TextBox>(page, "txtInstRegNum").Text, MntMenu.Part<TextBox>(page, "txtAccName").Text)));
        }
    }
}
