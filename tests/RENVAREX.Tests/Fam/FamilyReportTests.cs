using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// The family aid reports post the report page (AppFolder/ReportPage.aspx, a new window) with their filters; the
    /// monthly report's print needs a program, its Excel export does not ask; the donor report's family amount sums the
    /// donor's settings running in the month chosen.
    /// </summary>
    [Collection("MainMenu app")]
    public class FamilyReportTests
    {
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

            string post = Assert.Single(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r="));
            Assert.Contains(expected, post);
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
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: submit"));

            // A program picked from the active programs (FAM_PAY_PROGRAMS) is printed.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbProgramName").SelectedIndex = 0);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST") && m.Contains("&RepScreen=FamMonthlyRep&") && m.Contains("&Program_Id=1&IsToExcel=0"));
        }

        [Fact]
        public void TheDonorReportsFamilyAmountSumsOnlyTheSettingsRunningInTheMonth()
        {
            pgFamDonorRep page = LawFamilyMenu.Open<pgFamDonorRep>("Family aid", "Donor report");
            UiThread.Run(() =>
            {
                LawFamilyMenu.Part<ComboBox>(page, "cmbYear").SelectedValue = "2024";
                LawFamilyMenu.Part<ComboBox>(page, "cmbMonth").SelectedValue = "6";
                // The donor's number, as its search leaves it.
                LawFamilyMenu.Part<TextBox>(page, "sp1txtDonorId").Text = "1";
            });
            User.Click(LawFamilyMenu.Part<Button>(page, "btnExecute"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Donor 1 paid family 21 100 a month until December 2021, and 50 a month from January 2022 on.
            FamFamilies family = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<FamFamilies>().Single());
            Assert.Equal(("سالم أحمد العلي", (int?)50), (family.Full_Name, family.Amount));
        }
    }
}
