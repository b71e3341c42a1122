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
    /// the book's id, after which the card shows that book's transfers; a stored book found through the search.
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

        [Fact]
        public void TheSearchsBookOpensWithItsTypeFirmsProcedureAndTransfers()
        {
            pgOffOffice page = LawFamilyMenu.Open<pgOffOffice>("Offices", "Office");
            LawFamilyMenu.Click(page, "btnSearch");

            // The search's one book (OFF_BOOKS#NUM) is taken by itself and loaded by svcOffice GetOffBook.
            Assert.Equal("ترخيص المقر", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtOffBookSubject").Text));
            Assert.Equal(new object[] { 1m, 1m, 2m, 1m }, UiThread.Run(() => new[] { "cmbBookType", "cmbFirmNameFrom", "cmbFirmNameTo", "cmbTransProcedure" }
                .Select(c => LawFamilyMenu.Part<ComboBox>(page, c).SelectedValue).ToArray()));
            // Its transfer is listed with the firms' and the procedure's names.
            Assert.Equal(new[] { "البلدية", "دائرة الأراضي", "وارد" }, UiThread.Run(() =>
            {
                myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(page, "dg1");
                object row = grid.ItemsSource.Cast<object>().Single();
                return new[] { "dg1OffFirmFromNameA", "dg1OffFirmToNameA", "dg1ProcedureNameA" }
                    .Select(c => ((TextBlock)Tools.GetColFromColName(grid, c).GetCellContent(row)).Text).ToArray();
            }));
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
