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
    /// The family aid lists (menu Income type, Works): a name is required; a save goes to svcFamily and, once the
    /// service answers, the entry form is cleared for the next row.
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
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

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

            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            Assert.Equal("4", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "txtIncomeNum").Text));
        }

        [Fact]
        public void AWorkStatusIsSavedAsACommonEntryAndTheFormCleared()
        {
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
            pgFamilyStatus page = LawFamilyMenu.Open<pgFamilyStatus>("Family aid", "Family status");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtNum"), "3");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal(new[] { RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            Assert.Equal("3", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtNum").Text));
        }
    }
}
