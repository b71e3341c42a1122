/*
 * Checks that the family aid report pages submit the report page with query fields that match
 * their filters, by finding the submit POST line in the ShownMessages log. The log is cleared
 * after the page opens, so it holds only what the click produced. The monthly report test shows
 * that print refuses with DataError and posts nothing until a program is chosen, and that it then
 * posts the chosen program.
 */
using System;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// The family aid reports post the report page (AppFolder/ReportPage.aspx, a new window) with their filters; the
    /// monthly report's print needs a program, its Excel export does not ask.
    /// </summary>
    [Collection("MainMenu app")]
    public class FamilyReportTests
    {
        /// <summary>
        /// Each row gives the caption, the button to press and a fragment the POST must contain.
        /// The donor report sends Program_Id=0 when no program has been chosen.
        /// </summary>
        [Theory]
        [InlineData("Family report", "btnPrint", "&RepScreen=FamFamilyRep&Year=")]
        [InlineData("Donor report", "btnRep1", "&RepScreen=FamDonorRep&Program_Id=0&Year=")]
        [InlineData("Monthly report", "btnExcel", "&RepScreen=FamMonthlyRep&Year=")]
        public void PrintPostsTheReportWithItsFilters(string caption, string button, string expected)
        {
            Page page = LawFamilyMenu.Open<Page>("Family aid", caption);
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, button));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Assert.Single with this prefix requires the click to post exactly once to
            // ReportPage.aspx.
            string post = Assert.Single(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r="));
            Assert.Contains(expected, post);
            // Only btnExcel posts IsToExcel=1 and targets a new window with _blank; the print
            // buttons post IsToExcel=0.
            Assert.Contains(button == "btnExcel" ? "&IsToExcel=1 target=_blank" : "&IsToExcel=0", post);
        }

        [Fact]
        public void TheMonthlyReportsPrintNeedsAProgramAndPrintsTheOneChosen()
        {
            pgFamMonthlyRep page = LawFamilyMenu.Open<pgFamMonthlyRep>("Family aid", "Monthly report");
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            // The refused print leaves no submit line in the log.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: submit"));

            // A program picked from the active programs (FAM_PAY_PROGRAMS) is printed.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            // Index 0 picks the first active program, which the POST then carries as Program_Id=1.
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbProgramName").SelectedIndex = 0);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Contains is used because the log is not cleared again before the second click.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST") && m.Contains("&RepScreen=FamMonthlyRep&") && m.Contains("&Program_Id=1&IsToExcel=0"));
        }
    }
}
