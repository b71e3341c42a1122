/*
 * Drives each menu item's screen through the shared MainMenu app collection and checks the stored
 * rows it shows. Every theory row names a menu group and item, the grid to read and the text
 * expected in its first row. Search cases also name the column whose button opens that row's card,
 * and the text the card must show. The theories pass their values to two helpers: Search checks
 * the first row and then opens it, while List stops after the first-row check. An item whose list
 * waits on a choice is tested on its own, and the choice is made on the UI thread before the grid
 * is read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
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
            // Worked case: Agents search reads grid dg1 and expects "Makkah agent" in its first
            // row. It then opens that row through column "0" and expects "KSA-551" in the card. So
            // shown and opened can name different fields, and an equal pair only means the card
            // repeats the listed text.
            Search(group, item, grid, column, shown, opened);
        }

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
            // The column value goes unchanged to OpenFirstRow, either as an index written as text
            // ("0") or as a column name ("dataGridTemplateEdit"). The first-row check runs before
            // it, so a wrong column can only fail the card check.
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// Cheques drawers and Place setting are checked only for their listed entry, so they go
        /// through List and carry no column or card text.
        /// </summary>
        [Theory]
        [InlineData("Reference cards", "Cheques drawers", "dg1", "Al Noor Co.")]
        [InlineData("Reference cards", "Place setting", "dg1", "Yard")]
        public void TheChequesDrawersAndPlaceSettingListTheirStoredEntries(string group, string item, string grid, string shown)
        {
            // List opens the item and asserts once; nothing is opened from the row.
            List(group, item, grid, shown);
        }

        // Reference cards: common types, commons, extra services, houses, voucher types
        [Theory]
        [InlineData("Reference cards", "Common types search", "dataGrid1", "3", "Sizes", "Sizes")]
        [InlineData("Reference cards", "Extra services search", "dataGrid1", "6", "Airport transfer", "Airport transfer")]
        [InlineData("Reference cards", "Houses search", "dataGrid1", "6", "Amman house", "Amman house")]
        [InlineData("Reference cards", "Voucher type search", "dataGrid1", "6", "Sales invoice", "Sales invoice")]
        public void TheCommonTypesAndOtherReferenceListsListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            // These screens read the grid dataGrid1 instead of dg1 and open through numeric
            // columns "3" or "6". So both values differ from the dg1 cases above, even within the
            // same Reference cards group.
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// Commons search cannot go through Search, because its grid is read only after a common
        /// type is chosen in cmbComTypeId.
        /// </summary>
        [Fact]
        public void TheCommonsOfTheTypeChosenListAStoredRowWhoseEditOpensIt()
        {
            UIElement page = LawFamilyMenu.Open<UIElement>("Reference cards", "Commons search");
            ComboBox types = LawFamilyMenu.Part<ComboBox>(page, "cmbComTypeId");
            // The selection is set on the UI thread because the combo is a UI element; index 0
            // picks the first type in it.
            UiThread.Run(() => types.SelectedIndex = 0);
            // RunUntilIdle must return true within 30 seconds, so the work queued by the selection
            // has finished before the rows are read. A timeout fails here rather than showing up
            // as a missing row.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The same text "Small" is expected in the listed row and in the card opened through
            // column "4" of dataGrid1.
            Assert.Contains("Small", StoredRows.FirstRow(page, "dataGrid1"));
            Assert.Contains("Small", StoredRows.OpenFirstRow(page, "dataGrid1", "4"));
        }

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
            // In these cases the list text and the card text come in different scripts, so each
            // assert checks a separate field of the same stored row. Doctors search reverses the
            // order, listing the Arabic text and opening the Latin one. Insurance patients search
            // opens through column "1" where the others use "0".
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// These three Hospital screens are only listed, so their expected text is matched exactly
        /// as written, whether it is a name or a date.
        /// </summary>
        [Theory]
        [InlineData("Hospital", "Accounts payment report", "dg1", "2025/12/31")]
        [InlineData("Hospital", "Invoice search", "dg1", "Laila Salem Ahmad Khalil")]
        [InlineData("Hospital", "Price list doctor search", "dg1", "سامر حداد")]
        public void TheHospitalListsShowAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

        // Logistics
        [Theory]
        [InlineData("Logistics", "Consolidator search", "dg1", "dataGridTemplateEdit", "Gulf consolidator", "Gulf consolidator")]
        [InlineData("Logistics", "Container specs search", "dg1", "dataGridTemplateEdit", "40 ft container", "40 ft container")]
        [InlineData("Logistics", "Declaration close search", "dg1", "dataGridTemplateEdit", "Jeddah customs", "Jeddah customs")]
        [InlineData("Logistics", "Drivers search", "dg1", "dataGridTemplateEdit", "Samer Haddad", "Samer Haddad")]
        [InlineData("Logistics", "Items search", "dg1", "dataGridTemplateEdit", "Electrical appliances", "Electrical appliances")]
        [InlineData("Logistics", "Location search", "dg1", "dataGridTemplateEdit", "Aqaba yard", "Aqaba yard")]
        [InlineData("Logistics", "Main services search", "dg1", "dataGridTemplateEdit", "Clearance", "Clearance")]
        [InlineData("Logistics", "Pallet specs search", "dg1", "dataGridTemplateEdit", "Wooden pallet", "Wooden pallet")]
        [InlineData("Logistics", "Services type search", "dg1", "dataGridTemplateEdit", "Land transport", "Land transport")]
        [InlineData("Logistics", "Truck search", "dg1", "dataGridTemplateEdit", "Al Noor Co.", "selected: Refrigerated")]
        [InlineData("Logistics", "Loading unloading search", "dg1", "dataGridTemplateEdit", "Aqaba", "Aqaba")]
        [InlineData("Logistics", "Packing search", "dg1", "dataGridTemplateEdit", "Carton", "Carton")]
        [InlineData("Logistics", "Transfer type search", "dg1", "dataGridTemplateEdit", "Land transfer", "Land transfer")]
        [InlineData("Logistics", "Truck specs search", "dg1", "dataGridTemplateEdit", "2.5", "selected: Cooled")]
        [InlineData("Logistics", "Code expenses search", "dg1", "dataGridTemplateEdit", "Port fees", "Port fees")]
        [InlineData("Logistics", "Truck type search", "dg1", "dataGridTemplateEdit", "Dump truck", "Dump truck")]
        public void TheLogisticsSearchesListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            // Every Logistics case opens through the named column dataGridTemplateEdit. Truck
            // search and Truck specs search expect card text beginning "selected: ", so that
            // prefix is part of the match. Truck specs search also lists a number, "2.5", rather
            // than a name.
            Search(group, item, grid, column, shown, opened);
        }

        // Family aid
        [Theory]
        [InlineData("Family aid", "Donor search", "dg1", "dg1btnEditDGHeader", "جمعية الخير", "0795550101")]
        public void TheDonorSearchListsAStoredDonorWhoseEditOpensItsCard(string group, string item, string grid, string column, string shown, string opened)
        {
            // Donor search opens through the header-named column dg1btnEditDGHeader. The card is
            // expected to show a string of digits, while the list shows a name.
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// No grid appears in these rows because the method passes dg1 itself. The Donor follow up
        /// text includes its double quote characters, so the first row must carry the quoted form,
        /// not the bare word.
        /// </summary>
        [Theory]
        [InlineData("Family aid", "Clearance", "مدير مكتب العمل")]
        [InlineData("Family aid", "Disease types", "سكري")]
        [InlineData("Family aid", "Donor follow up", "\"زيارة\"")]
        [InlineData("Family aid", "Equipment type", "ثلاجة")]
        [InlineData("Family aid", "Expense", "الإيجار")]
        [InlineData("Family aid", "Health", "سليم")]
        [InlineData("Family aid", "Home status", "جيد")]
        [InlineData("Family aid", "Home types", "شقة")]
        [InlineData("Family aid", "Income type", "التقاعد")]
        [InlineData("Family aid", "Payments", "جمعية الخير")]
        [InlineData("Family aid", "Programd", "كفالة الأيتام")]
        [InlineData("Family aid", "Recomendation types", "كفالة شهرية")]
        [InlineData("Family aid", "Related", "رب الأسرة")]
        [InlineData("Family aid", "Searcher", "الباحثة سعاد")]
        [InlineData("Family aid", "Society status", "متزوج")]
        [InlineData("Family aid", "Study stage", "ابتدائي")]
        [InlineData("Family aid", "Works", "لا يعمل")]
        public void TheFamilyAidListsShowTheirStoredEntries(string group, string item, string shown)
        {
            // Passing "dg1" here keeps these cases on the same List helper as the other groups.
            List(group, item, "dg1", shown);
        }

        // Human resources, payroll, education, assets
        [Theory]
        [InlineData("Human resources", "Courses search", "dg1", "dataGridTemplateEdit", "Accounting basics", "Accounting basics")]
        [InlineData("Human resources", "HR Employees Search", "dg1", "dg1btnViewHeader", "سامي", "Sami")]
        [InlineData("Human resources", "Vac class search", "dg1", "dataGridTemplateEdit", "Administrative staff", "Administrative staff")]
        [InlineData("Education", "Main classes search", "dg1", "0", "Class A", "Class A")]
        [InlineData("Education", "Students informations search", "dg1", "0", "Saeed", "Al Ali")]
        [InlineData("Assets", "Place search", "dg1", "dataGridTemplateEdit", "Head office", "Head office")]
        public void TheHrEducationAndAssetsSearchesListAStoredRowWhoseButtonOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            // These cases open through three column forms: the named edit column, the header-named
            // view column dg1btnViewHeader for HR Employees Search, and the plain index "0" for
            // Education. Students informations search lists one part of a name and expects a
            // different part on the card.
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// Numbers and dates are matched as text, so "1000" must appear in exactly that form in the
        /// first row.
        /// </summary>
        [Theory]
        [InlineData("Human resources", "Branches", "dg1", "الفرع الرئيسي")]
        [InlineData("Human resources", "Job description", "dg1", "Bookkeeping")]
        [InlineData("Human resources", "Languages", "dg1", "English")]
        [InlineData("Payroll", "Tax salary amount", "dg1", "1000")]
        [InlineData("Payroll", "Close month", "dg1", "2025/01/31")]
        [InlineData("Assets", "Employee", "dg1", "سامي")]
        public void TheHrPayrollAndAssetsListsShowAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

        // Car shipping, vehicle movement, transport, truck queues
        [Theory]
        [InlineData("Car shipping", "Cars type search", "dg1", "1", "Toyota", "Toyota")]
        [InlineData("Truck queues", "Tickets bus search", "dg1", "1", "Transport company", "شركة النقل")]
        public void TheCarsTypeAndTicketsBusSearchesListAStoredRowWhoseEditOpensIt(string group, string item, string grid, string column, string shown, string opened)
        {
            // Both cases open through column "1", unlike the "0" used for most dg1 searches.
            // Tickets bus search lists a Latin name and opens to an Arabic one.
            Search(group, item, grid, column, shown, opened);
        }

        /// <summary>
        /// Car moving and Fuel are listed but not opened; the Fuel check looks for the digits
        /// "15450" in the first row.
        /// </summary>
        [Theory]
        [InlineData("Vehicle movement", "Car moving", "dg1", "سامي")]
        [InlineData("Vehicle movement", "Fuel", "dg1", "15450")]
        public void TheMonthsCarMovementsAndFillUpsListAStoredRow(string group, string item, string grid, string shown)
        {
            List(group, item, grid, shown);
        }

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
            // Each text is matched as written, so a stored row that formats its date or number
            // differently would fail.
            List(group, item, grid, shown);
        }

        /// <summary>The menu item's search lists a row showing that text, and the row's button opens its card showing the other.</summary>
        private static void Search(string group, string item, string grid, string column, string shown, string opened)
        {
            // Open returns the screen as a UIElement chosen by group and item, and both later
            // calls read from this page.
            UIElement page = LawFamilyMenu.Open<UIElement>(group, item);
            // The list check comes first, so a failure here means the row was never shown and no
            // card was tried.
            Assert.Contains(shown, StoredRows.FirstRow(page, grid));
            // OpenFirstRow is given the grid and column, opens the first row with them, and must
            // return content containing opened.
            Assert.Contains(opened, StoredRows.OpenFirstRow(page, grid, column));
        }

        /// <summary>The menu item's screen, once open (and the choice made that its list follows), lists a row showing that text.</summary>
        private static void List(string group, string item, string grid, string shown)
        {
            // Opens the item the same way Search does.
            UIElement page = LawFamilyMenu.Open<UIElement>(group, item);
            // Only the first row of grid is checked; the screen stays open and nothing else is
            // asserted.
            Assert.Contains(shown, StoredRows.FirstRow(page, grid));
        }
    }
}
