using System;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Silverlight.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// Case expenses (menu Case expenses): New clears the form, asks svcLawyers for the next number and turns Save
    /// into Cancel until rows are entered. The law cards (case expenses, contracts, expenses receipt, payment) refuse
    /// Edit and Delete while no record is loaded; the receipt refuses to print.
    /// </summary>
    [Collection("MainMenu app")]
    public class CaseExpensesTests
    {
        [Fact]
        public void NewStartsAnEntryWhoseSaveCancelsBackToViewing()
        {
            pgCaseExpenses page = LawFamilyMenu.Open<pgCaseExpenses>("Law", "Case expenses");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnSave").IsEnabled));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnNew").IsEnabled));
            Assert.Equal(RENVAREXMessages.Cancel, UiThread.Run(() => LawFamilyMenu.Part<TextBlock>(page, "btlSave").Text));

            User.Click(LawFamilyMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnSave").IsEnabled));
            Assert.True(UiThread.Run(() => LawFamilyMenu.Part<Button>(page, "btnNew").IsEnabled));
            Assert.Equal(RENVAREXMessages.Save, UiThread.Run(() => LawFamilyMenu.Part<TextBlock>(page, "btlSave").Text));
        }

        [Theory]
        [InlineData("Case expenses")]
        [InlineData("Contracts")]
        [InlineData("Expenses receipt")]
        [InlineData("Law payment")]
        public void EditAndDeleteRefuseWhileNothingIsLoaded(string caption)
        {
            Page page = LawFamilyMenu.Open<Page>("Law", caption);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnEdit"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.NothingToEdit }, LawFamilyMenu.Messages());

            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            User.Click(LawFamilyMenu.Part<Button>(page, "btnDelete"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.ThereIsNoRecordsToDelete }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void AReceiptPrintsOnlyOnceOneIsLoaded()
        {
            pgExpensesReceipt page = LawFamilyMenu.Open<pgExpensesReceipt>("Law", "Expenses receipt");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.NothingToPrint }, LawFamilyMenu.Messages());
        }
    }
}
