using System;
using System.Windows.Controls;
using RENVAREX;
using RENVAREX.Silverlight.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// The law reports: the contracts print posts the report page with its account range and dates; the case,
    /// contract and case expenses reports first need a client range chosen through their searches.
    /// </summary>
    [Collection("MainMenu app")]
    public class LawReportTests
    {
        [Fact]
        public void TheContractsPrintPostsTheReportPage()
        {
            pgContractsPrint page = LawFamilyMenu.Open<pgContractsPrint>("Law", "Contracts print");
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            string post = Assert.Single(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r="));
            Assert.Contains("&RepScreen=pgContractsPrint&IsToExcel=0&AccOrderkeyFrom=&AccOrderkeyTo=&FromDate=", post);
            Assert.Contains(" target=_blank", post);
        }

        [Theory]
        [InlineData("Case report")]
        [InlineData("Contract report")]
        [InlineData("Case expenses report")]
        public void AReportWithNoClientChosenIsRefused(string caption)
        {
            Page page = LawFamilyMenu.Open<Page>("Law", caption);
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal(new[] { RENVAREXMessages.NoClientChose }, LawFamilyMenu.Messages());
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: submit"));
        }

        [Theory]
        [InlineData("Case report")]
        [InlineData("Contract report")]
        [InlineData("Case expenses report")]
        [InlineData("Contracts print")]
        public void AClientChosenThroughTheSearchIsPrinted(string caption)
        {
            Page page = LawFamilyMenu.Open<Page>("Law", caption);
            User.Click(LawFamilyMenu.Part<Button>(page, "btnSearchAccNumFrom"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The one client ACC_SUB#ORDERKEY lists stands at both ends of the range.
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=") && m.Contains("&AccOrderkeyFrom=04010001&AccOrderkeyTo=04010001&"));
        }
    }
}
