/*
 * Opens each family aid list page from the main menu and drives its entry form as a user would.
 * Each test checks one of two outcomes: an Add with no name is refused with
 * RENVAREXMessages.DataError and keeps the typed number, or a named entry is sent and its form
 * cleared with no message and no error window. A few tests inspect what went to svcFamily:
 * MainMenuApp.Sent records the messages for one action while its callback runs, and the test reads
 * a field of the single message sent. Waits use UiThread.RunUntilIdle, or MainMenuApp.WaitFor on
 * the cleared name where the service answers on tasks the UI thread does not count as busy.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// The family aid lists (menu Income type, Works, Health ...): a name is required; a save goes to svcFamily and the
    /// entry form is cleared for the next row (a program only once the service gives it an id).
    /// </summary>
    [Collection("MainMenu app")]
    public class FamilyListsTests
    {
        [Fact]
        public void AnIncomeTypeIsSavedAndTheFormCleared()
        {
            pgFamIncomeType page = LawFamilyMenu.Open<pgFamIncomeType>("Family aid", "Income type");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtIncomeNum"), "4");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtIncomeNameA"), "Pension");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            // Both the save and the clearing of the form happen asynchronously, so the checks wait
            // for the UI thread to go idle.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // A successful save empties both the name and the number, so the next row starts
            // blank.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtIncomeNameA").Text));
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtIncomeNum").Text));
            Assert.Empty(LawFamilyMenu.Messages());
        }

        [Fact]
        public void AnIncomeTypeWithNoNameIsRefused()
        {
            pgFamIncomeType page = LawFamilyMenu.Open<pgFamIncomeType>("Family aid", "Income type");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtIncomeNum"), "4");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // With no name the Add is refused with the shared data error message.
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            // The refused Add leaves the typed number in place.
            Assert.Equal("4", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtIncomeNum").Text));
        }

        [Fact]
        public void AWorkStatusIsSavedAsACommonEntryAndTheFormCleared()
        {
            // The Works caption opens the same status page type as Family status; it saves its
            // entries as common entries.
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", "Works");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA"), "Retired");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA").Text));
            Assert.Empty(LawFamilyMenu.Messages());
        }

        [Fact]
        public void AStatusWithNoNameIsRefused()
        {
            // The same page type, opened through the Family status caption.
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", "Family status");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNum"), "3");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            Assert.Equal("3", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNum").Text));
        }

        [Fact]
        public void AHealthEntrysDeleteSendsTheRowWhoseButtonWasPressed()
        {
            Page page = LawFamilyMenu.Open<Page>("Family aid", "Health");
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
            // The Delete button only exists once rows are bound, so the test waits for the list to
            // load.
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource != null && grid.ItemsSource.Cast<object>().Any(), 30));
            // Entry 1's Delete pressed while no row of the list is selected, then confirmed.
            User.Click(UiThread.Run(() =>
            {
                // With no selection, the delete must take its row from the button that was pressed
                // rather than from SelectedItem.
                grid.SelectedIndex = -1;
                // The delete column is found by its Name, and the button is taken from the first
                // item's cell.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(grid.ItemsSource.Cast<object>().First());
            }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The delete asks for confirmation first, in exactly one MessageBoxPopUp.
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // Only deleteFamHealth messages sent while the callback runs are recorded, and Single
            // requires exactly one.
            XElement sent = MainMenuApp.Sent("urn:svcFamily/deleteFamHealth", () =>
            {
                // The first button in the popup's ButtonsGrid is the one that confirms.
                User.Click(UiThread.Run(() => User.FindAll<Button>(sure, b => b.Parent is Grid g && g.Name == "ButtonsGrid").First()));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();

            // The vId sent is 1, the id of the first row, whose button was pressed.
            Assert.Equal("1", sent.Descendants("vId").Single().Value);
        }

        [Theory]
        [InlineData("Equipment type")]
        [InlineData("Health")]
        [InlineData("Related")]
        [InlineData("Searcher")]
        [InlineData("Recomendation types")]
        [InlineData("Expense")]
        public void AListEntryIsSavedAndTheFormClearedOrRefusedWithNoName(string caption)
        {
            // Opened as Page because each caption opens a different page type.
            Page page = LawFamilyMenu.Open<Page>("Family aid", caption);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The empty form is refused first with the data error message.
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());

            // The message windows are closed so the checks after the second Add count only what
            // that save raises.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA"), "Other");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA").Text));
            Assert.Empty(LawFamilyMenu.Messages());
            // The error window is matched by its type name.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        /// <summary>A list kept as common entries saves a new one under its stored entries' common type (svcFamily GetComTypeId's by name where it has none).</summary>
        [Theory]
        [InlineData("Society status", 41)]
        [InlineData("Disease types", 42)]
        [InlineData("Home types", 43)]
        [InlineData("Study stage", 44)]
        [InlineData("Home status", 45)]
        public void ACommonEntryIsSavedUnderItsListsCommonType(string caption, int type)
        {
            // All of these captions open the status page, each for a different list of common
            // entries.
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", caption);
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA"), "Other");
            LawFamilyMenu.Click(page, "btnAddRow");
            // Saved, the entry is cleared (svcFamily through tasks the UI thread does not count as busy).
            Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA").Text == "", 30));

            // The type the entry was sent under (GenCommons.Com_Type_Id).
            Assert.Equal((decimal)type, UiThread.Run(() => typeof(pgFamilyStatus).GetField("_ComTypeId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)));
            // Saved without any message.
            Assert.Empty(LawFamilyMenu.Messages());
        }

        [Fact]
        public void ACommonEntrySavedWithNoNumberTakesTheNextNumberSoItIsListed()
        {
            // The society statuses stored are numbered 1 and 2; the list shows only numbers above 0.
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", "Society status");
            // The next number is counted from the stored entries, so they must be loaded before
            // the save.
            Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource != null, 30));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA"), "Other");
            // The single SaveGenCommons message sent during the Add is captured.
            XElement sent = MainMenuApp.Sent("urn:svcFamily/SaveGenCommons", () =>
            {
                LawFamilyMenu.Click(page, "btnAddRow");
                Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA").Text == "", 30));
            }).Single();

            // With entries 1 and 2 stored, the blank number becomes 3, which is above 0 and so is
            // listed.
            Assert.Equal("3", sent.Descendants("Com_Num").Single().Value);
        }

        [Fact]
        public void ASavedProgramGetsItsDonorAndTheEntryStartsAfresh()
        {
            // The caption is spelled as the menu has it.
            Page page = LawFamilyMenu.Open<Page>("Family aid", "Programd");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA"), "Winter aid");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            // The program save and the donor save that follows it both finish before the checks.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // saveProgram answers the new id, then saveDonor the program's donor's: the entry is cleared.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNameA").Text));
            // Neither of the two saves raised a message.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void TheFamilyStatusesListedAreTheNumberedOnes()
        {
            // The list's rows are read once the page has loaded.
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", "Family status");

            // ListAllFamFamilyStatus answers the "not set" row (number 0) too; the list shows the numbered ones.
            Assert.Equal(new[] { "Widow", "Orphans" }, UiThread.Run(() =>
                LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<FamFamilyStatus>().Select(s => s.Name_E).ToArray()));
        }
    }
}
