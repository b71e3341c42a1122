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
        [Theory]
        [InlineData("Hospital", "Bed search", "dg1", "0", "Bed 1", "سرير 1")]
        [InlineData("Hospital", "Degree search", "dg1", "0", "First", "الأولى")]
        [InlineData("Hospital", "Disease search", "dg1", "0", "Diabetes", "السكري")]
        [InlineData("Hospital", "Doctors search", "dg1", "0", "سامر حداد", "Samer Haddad")]
        [InlineData("Hospital", "Insurance patients search", "dg1", "1", "Laila Salem Ahmad Khalil", "ليلى")]
        [InlineData("Hospital", "Insurance search", "dg1", "0", "Arab Orient insurance", "الشرق العربي للتأمين")]
        [InlineData("Hospital", "Price list m search", "dg1", "0", "General list", "القائمة العامة")]
        [InlineData("Hospital", "Room search", "dg1", "0", "Room 101", "غرفة 101")]
        [InlineData("Hospital", "Search", "dg1", "0", "Al Amal hospital", "مستشفى الأمل")]
        [InlineData("Hospital", "Section search", "dg1", "0", "Laboratory", "المختبر")]
        public void TheHospitalSearchesListAStoredRowWhoseEditOpensItsCard(string group, string item, string grid, string column, string shown, string opened)
        {
            Search(group, item, grid, column, shown, opened);
        }

        [Theory]
        [InlineData("Hospital", "Accounts payment report", "dg1", "2025/12/31")]
        [InlineData("Hospital", "Invoice search", "dg1", "Laila Salem Ahmad Khalil")]
        [InlineData("Hospital", "Price list doctor search", "dg1", "سامر حداد")]
        public void TheHospitalListsShowAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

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
