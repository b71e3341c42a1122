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
        [Theory]
        [InlineData("Reference cards", "Items colors search", "dg1", "dataGridTemplateEdit", "Red", "Red")]
        [InlineData("Reference cards", "Items groups item search", "dg1", "dataGridTemplateEdit", "First group", "First item")]
        [InlineData("Reference cards", "Machine search", "dg1", "0", "First machine", "First machine")]
        [InlineData("Reference cards", "Ports search", "dg1", "dataGridTemplateEdit", "Aqaba", "Aqaba")]
        [InlineData("Reference cards", "Reference cards search", "dg1", "0", "Certificate of origin", "Certificate of origin")]
        [InlineData("Reference cards", "Represent search", "dg1", "0", "First representative", "First representative")]
        [InlineData("Reference cards", "Shipment reference search", "dg1", "0", "Clearance", "CLR")]
        [InlineData("Reference cards", "Source search", "dg1", "0", "Local", "Local")]
        [InlineData("Reference cards", "Sources search", "dg1", "0", "Al Noor office", "alnoor@example.com")]
        [InlineData("Reference cards", "Statement type search", "dg1", "0", "Customs statement", "Customs statement")]
        [InlineData("Reference cards", "Taxs cards search", "dg1", "0", "Tax 16", "Tax 16")]
        [InlineData("Reference cards", "Units cards search", "dg1", "0", "Piece", "Piece")]
        [InlineData("Reference cards", "Units shipping search", "dg1", "dataGridTemplateEdit", "PK", "Package")]
        [InlineData("Reference cards", "Vessel agent search", "dg1", "dataGridTemplateEdit", "MSC", "Mediterranean Shipping")]
        public void TheItemsColorsToVesselAgentSearchesListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            Search(group, item, grid, column, shown, opened);
        }

        [Theory]
        [InlineData("Reference cards", "Cheques drawers", "dg1", "Al Noor Co.")]
        [InlineData("Reference cards", "Place setting", "dg1", "Yard")]
        public void TheChequesDrawersAndPlaceSettingListTheirStoredEntries(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

        // Reference cards: common types, commons, extra services, houses, voucher types

        // Hospital

        // Logistics

        // Family aid

        // Human resources, payroll, education, assets

        // Car shipping, vehicle movement, transport, truck queues

        // Phones, maintenance, system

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
