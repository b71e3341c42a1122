/*
 * These tests open Family aid screens through LawFamilyMenu.Open and act on them with User.Type
 * and User.Click, as a user would. After each action they wait with UiThread.RunUntilIdle, which
 * must return true within 30 seconds. They then check the messages raised and the state of named
 * controls, found with LawFamilyMenu.Part. Every read of a control's property is wrapped in
 * UiThread.Run. Every test in the class belongs to the "MainMenu app" collection, so they share
 * that collection's setup.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Entities.FAM;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// Donors: the donor card (menu Donor) needs a name and saves through svcFamily saveDonor, whose answer is the
    /// donor's id, which closes the card; the donor search's Add opens a new card on the same host and its name box
    /// finds a donor by the words of its name in any order; the donor follow up and pay once screens refuse an entry
    /// with no donor or program.
    /// </summary>
    [Collection("MainMenu app")]
    public class DonorTests
    {
        /// <summary>
        /// The first save has an empty name and must raise only DataError. The second save, once
        /// the name is typed, must raise nothing and close the page's floating window.
        /// </summary>
        [Fact]
        public void ADonorNeedsANameAndOnceSavedItsWindowCloses()
        {
            pgFAMDonor page = LawFamilyMenu.Open<pgFAMDonor>("Family aid", "Donor");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());

            // The message window from the failed save is closed here. Otherwise the Messages()
            // check after the second save could still see the first DataError.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtDonorName"), "Relief fund");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // saveDonor answers the donor's id: no message, and the window the menu opened is closed.
            Assert.Empty(LawFamilyMenu.Messages());
            // IsOpen is read on the UI thread, like every control property in these tests. False
            // means the window the menu opened for the card was closed by the successful save.
            Assert.False(UiThread.Run(() => page.FloatingWindowHosted.IsOpen));
        }

        [Fact]
        public void TheDonorSearchsAddOpensANewDonorCardOnTheHost()
        {
            pgFAMDonorSearch page = LawFamilyMenu.Open<pgFAMDonorSearch>("Family aid", "Donor search");
            // The test clicks Add and waits until the UI is idle, then looks on the main page's
            // host for the new card.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The host is the part named "host" on the MainPage that the application's RootVisual
            // holds.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>((MainPage)UiThread.Run(() => System.Windows.Application.Current.RootVisual), "host");
            // Two windows are expected: the donor search the menu opened, and the donor card that
            // Add opened beside it.
            Assert.Equal(2, UiThread.Run(() => host.Windows.Count));
            // Single() fails if the windows hold no donor card or more than one, so Add must open
            // exactly one card.
            pgFAMDonor card = UiThread.Run(() => host.Windows.Cast<FloatingWindow1>().SelectMany(w => w.rootGrid.Children.OfType<pgFAMDonor>()).Single());
            // Assert.Same requires the card to keep a reference to this same host instance, not
            // another host.
            Assert.Same(host, card.FloatingWinHst);
            // An empty name box shows the card is a new donor, not a filled-in one.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtDonorName").Text));
        }

        [Fact]
        public void TheDonorSearchFindsADonorByTheWordsOfItsNameInAnyOrder()
        {
            pgFAMDonorSearch page = LawFamilyMenu.Open<pgFAMDonorSearch>("Family aid", "Donor search");
            // The words are typed in the reverse of their order in the stored name, so a match
            // depends on comparing words, not the whole string.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtDonorName"), "الخير جمعية");
            // The contact-person box is given an empty value, so the name is the only text being
            // searched on.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtConnectPerson"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The grid must hold exactly one donor, whose name is the two words in their stored
            // order.
            Assert.Equal(new[] { "جمعية الخير" }, UiThread.Run(() => LawFamilyMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<FamDonors>().Select(d => d.Donor_Name).ToArray()));
        }

        [Fact]
        public void AFollowUpWithNoDonorIsRefused()
        {
            pgFamDonorFollowUp page = LawFamilyMenu.Open<pgFamDonorFollowUp>("Family aid", "Donor follow up");
            // Nothing has been typed, so there is no donor for the row, and adding it must raise
            // only DataError.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void AFollowUpOfADonorFoundByNumberIsSavedAndTheEntryEmptied()
        {
            pgFamDonorFollowUp page = LawFamilyMenu.Open<pgFamDonorFollowUp>("Family aid", "Donor follow up");
            // Typing donor number 1 makes the page look up that donor, and its name appears in the
            // read-only name box (checked below).
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtDonorNum"), "1");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtNotes"), "Called");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("جمعية الخير", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtDonorName").Text));
            UiThread.Run(() =>
            {
                // The type, connection type and date are set directly on the UI thread rather than
                // typed. Index 1 picks the second entry in each list.
                LawFamilyMenu.Part<ComboBox>(page, "cmbDonorType").SelectedIndex = 1;
                LawFamilyMenu.Part<ComboBox>(page, "cmbDonorConnectionType").SelectedIndex = 1;
                LawFamilyMenu.Part<DatePicker>(page, "dtpDonorConnectionDate").SelectedDate = DateTime.Today;
            });
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // SaveFamDonorFollowUp_O answers OK: the list is read again and the entry emptied.
            Assert.Empty(LawFamilyMenu.Messages());
            // The emptied donor number box stands for the whole entry having been cleared after
            // the save.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtDonorNum").Text));
        }

        [Fact]
        public void PayOnceWithNoProgramIsRefused()
        {
            pgFamPayOnce page = LawFamilyMenu.Open<pgFamPayOnce>("Family aid", "Pay once");
            // No program is chosen in cmbProgramName, so Execute must stop with only the
            // missing-program message.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnExecute"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { HITMessages.ThereIsNoProgramNumberOrName }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void APayOnceLineBeforeAProgramIsChosenIsRefusedAndNotSavedWithDonorZero()
        {
            pgFamPayOnce page = LawFamilyMenu.Open<pgFamPayOnce>("Family aid", "Pay once");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtAmount"), "50");
            // A line is added with an amount but before any program is chosen. The only message
            // expected is Donor_Not_Found, meaning no line is saved with a donor of zero.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { HITMessages.Donor_Not_Found }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void APayOnceLineOfAFamilyChosenThroughTheSearchIsSavedAndTotalled()
        {
            pgFamPayOnce page = LawFamilyMenu.Open<pgFamPayOnce>("Family aid", "Pay once");
            // The first program is chosen and executed. Typing a partial name then brings up a
            // search window to pick the family from.
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbProgramName").SelectedIndex = 0);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnExecute"));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFullName"), "خالد");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtAmount"), "50");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The search is the SearchLargeData control inside an open ChildWindow1, and Single()
            // requires exactly one such window.
            SearchLargeData search = UiThread.Run(() => User.OpenChildWindows().OfType<ChildWindow1>().SelectMany(w => w.rootGrid.Children.OfType<SearchLargeData>()).Single());
            // The second row of the results is selected. OK then copies that family's full name
            // back into txtFullName.
            UiThread.Run(() => LawFamilyMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 1);
            User.Click(LawFamilyMenu.Part<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("خالد محمود حسن", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtFullName").Text));

            // The program's donor (ListAllDonors_O) pays; saveFamPaymentSettings' id keeps the line and empties the entry.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtFullName").Text));
            // With this single line of 50 saved, the total shows "50", the sum over the one saved
            // line.
            Assert.Equal("50", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtTotal").Text));
        }

        [Fact]
        public void AClearanceNeedsItsNameAddressAndNotes()
        {
            // The name and address are filled in, but the notes are left empty, which alone is
            // enough for the add to raise DataError.
            pgFamClearance page = LawFamilyMenu.Open<pgFamClearance>("Family aid", "Clearance");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFamClrNameAndPosition"), "Head of office");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFamClrAddress"), "Main street");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void AClearanceRecipientAddedIsSavedAndTheEntryEmptied()
        {
            pgFamClearance page = LawFamilyMenu.Open<pgFamClearance>("Family aid", "Clearance");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFamClrNameAndPosition"), "Head of office");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFamClrAddress"), "Main street");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFamClrNotes"), "Urgent");
            // All three boxes are filled before the add, unlike the test above that leaves the
            // notes empty.
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // svcFamily SaveFamClearance answers "OK": the list is read again and the entry cleared for the next one.
            Assert.Empty(LawFamilyMenu.Messages());
            // The emptied name-and-position box shows the entry was cleared after the save.
            Assert.Equal("", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtFamClrNameAndPosition").Text));
        }
    }
}
