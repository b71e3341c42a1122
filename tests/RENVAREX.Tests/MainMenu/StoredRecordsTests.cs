using System.Windows;
using RENVAREX.Tests.Law;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// The searches and lists of stored records, group by group: each menu item lists a stored row as the server
    /// stand-in holds it, and a search's first row opens its card with that row's values.
    /// </summary>
    [Collection("MainMenu app")]
    public class StoredRecordsTests
    {
        // Reference cards: additional amount to hotels

        // Reference cards: items colors to vessel agent, cheques drawers, place setting

        // Reference cards: common types, commons, extra services, houses, voucher types
        [Theory]
        [InlineData("Reference cards", "Common types search", "dataGrid1", "3", "Sizes", "Sizes")]
        [InlineData("Reference cards", "Extra services search", "dataGrid1", "6", "Airport transfer", "Airport transfer")]
        [InlineData("Reference cards", "Houses search", "dataGrid1", "6", "Amman house", "Amman house")]
        [InlineData("Reference cards", "Voucher type search", "dataGrid1", "6", "Sales invoice", "Sales invoice")]
        public void TheCommonTypesAndOtherReferenceListsListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            Search(group, item, grid, column, shown, opened);
        }

        [Fact]
        public void TheCommonsOfTheTypeChosenListAStoredRowWhoseEditOpensIt()
        {
            UIElement page = LawFamilyMenu.Open<UIElement>("Reference cards", "Commons search");
            System.Windows.Controls.ComboBox types = LawFamilyMenu.Part<System.Windows.Controls.ComboBox>(page, "cmbComTypeId");
            SilverlightStandIn.UiThread.Run(() => types.SelectedIndex = 0);
            Assert.True(SilverlightStandIn.UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Contains("Small", StoredRows.FirstRow(page, "dataGrid1"));
            Assert.Contains("Small", StoredRows.OpenFirstRow(page, "dataGrid1", "4"));
        }

        // Hospital

        // Logistics

        // Family aid

        // Human resources, payroll, education, assets

        // Car shipping, vehicle movement, transport, truck queues

        // Phones, maintenance, system
        [Theory]
        [InlineData("Phones", "Phone code", "dg1", "Local calls")]
        [InlineData("Phones", "Phone location", "dg1", "وسط البلد")]
        [InlineData("Phones", "Phone routes", "dg1", "International")]
        [InlineData("Maintenance and instalments", "Notes", "dg1", "Call the customer before each visit")]
        [InlineData("System", "General approved setting", "dg1", "المدير")]
        [InlineData("System", "Groups scheduale", "dg1", "السبت")]
        [InlineData("System", "Groups scheduale out", "dg1", "2024/01/15")]
        public void ThePhonesNotesAndSystemListsListAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

        /// <summary>The menu item's search lists a row showing that text, and the row's button opens its card showing the other.</summary>
        private static void Search(string group, string item, string grid, string column, string shown, string opened)
        {
            UIElement page = LawFamilyMenu.Open<UIElement>(group, item);
            Assert.Contains(shown, StoredRows.FirstRow(page, grid));
            Assert.Contains(opened, StoredRows.OpenFirstRow(page, grid, column));
        }

        /// <summary>The menu item's screen, once open (and the choice made that its list follows), lists a row showing that text.</summary>
        private static void List(string group, string item, string grid, string shown)
        {
            UIElement page = LawFamilyMenu.Open<UIElement>(group, item);
            Assert.Contains(shown, StoredRows.FirstRow(page, grid));
        }
    }
}
