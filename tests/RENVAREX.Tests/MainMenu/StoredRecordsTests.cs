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

        // Hospital

        // Logistics

        // Family aid

        // Human resources, payroll, education, assets

        // Car shipping, vehicle movement, transport, truck queues
        [Theory]
        [InlineData("Car shipping", "Cars type search", "dg1", "1", "Toyota", "Toyota")]
        [InlineData("Truck queues", "Tickets bus search", "dg1", "1", "Transport company", "شركة النقل")]
        public void TheCarsTypeAndTicketsBusSearchesListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            Search(group, item, grid, column, shown, opened);
        }

        [Theory]
        [InlineData("Vehicle movement", "Car moving", "dg1", "سامي")]
        [InlineData("Vehicle movement", "Fuel", "dg1", "15450")]
        public void TheMonthsCarMovementsAndFillUpsListAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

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
