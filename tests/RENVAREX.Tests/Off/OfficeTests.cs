using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Off;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Off
{
    /// <summary>
    /// The office books card (menu Offices > Office): a new book saved through svcOffice SaveOffBook, whose answer is
    /// the book's id, after which the card shows that book's transfers.
    /// </summary>
    [Collection("MainMenu app")]
    public class OfficeTests
    {
        [Fact]
        public void ANewBookIsSavedAndItsTransfersShown()
        {
            pgOffOffice page = LawFamilyMenu.Open<pgOffOffice>("Offices", "Office");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid transfers = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
            Assert.Null(UiThread.Run(() => transfers.ItemsSource));

            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtBookNum"), "5");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtOffBookSubject"), "Lease renewal");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Empty(LawFamilyMenu.Messages());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            Assert.NotNull(UiThread.Run(() => transfers.ItemsSource));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Theory]
        [InlineData("Firm", "txtOffFirmNum", "txtOffFirmNameA")]
        [InlineData("Procedure", "txtOffProcedureNum", "txtOffProcedureNameA")]
        public void ANewNumberIsNotReportedAsExistingAndTheCardIsSaved(string caption, string number, string name)
        {
            Page page = LawFamilyMenu.Open<Page>("Offices", caption);
            User.Type(LawFamilyMenu.Part<TextBox>(page, number), "3");
            // Leaving the number asks svcOffice for it; a number not stored answers null.
            User.Type(LawFamilyMenu.Part<TextBox>(page, name), "وزارة العدل");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(LawFamilyMenu.Messages());

            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "OK" }, LawFamilyMenu.Messages());
        }
    }
}
