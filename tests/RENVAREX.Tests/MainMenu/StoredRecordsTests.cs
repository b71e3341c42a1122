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
        [Theory]
        [InlineData("Reference cards", "Additional amount search", "dg1", "0", "Service charge", "Service charge")]
        [InlineData("Reference cards", "Agents search", "dg1", "0", "Makkah agent", "KSA-551")]
        [InlineData("Reference cards", "Air lines search", "dg1", "0", "Royal Jordanian", "Royal Jordanian")]
        [InlineData("Reference cards", "Air ports search", "dg1", "0", "Queen Alia airport", "Queen Alia airport")]
        [InlineData("Reference cards", "Banks sub search", "dg1", "0", "Main branch", "Main branch")]
        [InlineData("Reference cards", "Brands cards search", "dg1", "0", "Samsung", "Samsung")]
        [InlineData("Reference cards", "Cars search", "dg1", "0", "Passenger bus", "Passenger bus")]
        [InlineData("Reference cards", "Cheques states search", "dg1", "0", "For collection", "For collection")]
        [InlineData("Reference cards", "Cities search", "dg1", "0", "Amman", "Amman")]
        [InlineData("Reference cards", "Clearances search", "dg1", "0", "First clearance office", "First clearance office")]
        [InlineData("Reference cards", "Client type search", "dg1", "0", "Wholesale client", "Wholesale client")]
        [InlineData("Reference cards", "Containers type search", "dg1", "dataGridTemplateEdit", "40HC", "40 ft high cube")]
        [InlineData("Reference cards", "Declaration company search", "dg1", "dataGridTemplateEdit", "Aqaba declarations", "Aqaba declarations")]
        [InlineData("Reference cards", "Department search", "dg1", "0", "Hajj department", "Hajj department")]
        [InlineData("Reference cards", "Drivers search", "dg1", "0", "Sami Khaled", "Sami Khaled")]
        [InlineData("Reference cards", "Final destination search", "dg1", "dataGridTemplateEdit", "Baghdad", "Baghdad")]
        [InlineData("Reference cards", "General drivers search", "dg1", "0", "Salem Ahmad", "4471")]
        [InlineData("Reference cards", "Hotels search", "dg1", "0", "Al Safwa hotel", "Al Safwa hotel")]
        public void TheAdditionalAmountToHotelsSearchesListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            Search(group, item, grid, column, shown, opened);
        }

        // Reference cards: items colors to vessel agent, cheques drawers, place setting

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
