/*
 * Drives hospital screens through their menu captions and checks what they show or send. Each test
 * opens its page either with LawFamilyMenu.Open or by clicking the menu of a MainPage started
 * through MainMenuApp.Start. It then acts through User and LawFamilyMenu, and waits with
 * UiThread.RunUntilIdle where work is still pending. Last, it reads bound grid rows, returned row
 * text, or the XML requests that MainMenuApp.Sent captures for one service action. Most control
 * values are read inside UiThread.Run, and the expected values are compared in the types the
 * entities declare.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.INV;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hos
{
    /// <summary>
    /// Lab invoice: the items of the test chosen, ticked in its item search, are added to the invoice with their prices.
    /// Price list search (the second item of that caption): a stored list opens its prices, and Add numbers a new list.
    /// Price list m search: the English user's name box searches the English names the grid shows.
    /// A price list's copy of all procedures leaves out the procedures the list holds.
    /// </summary>
    [Collection("MainMenu app")]
    public class LabInvoiceAndPriceListTests
    {
        /// <summary>
        /// Fills a new lab invoice for patient 1, picks the first group and the first test, ticks
        /// every item in the item search, and reads the invoice lines in the grid's order.
        /// </summary>
        [Fact]
        public void TwoLabItemsTickedAreAddedToTheInvoiceWithTheirPrices()
        {
            pgLabInvoice invoice = LawFamilyMenu.Open<pgLabInvoice>("Hospital", "Lab invoice");
            LawFamilyMenu.Click(invoice, "btnNew");
            TextBox patient = LawFamilyMenu.Part<TextBox>(invoice, "sp0txtPId");
            User.Type(patient, "1");
            User.Key(patient, System.Windows.Input.Key.Enter);
            // Waits for the lookup that Enter starts; the assertion fails the test if the UI does
            // not go idle within 30 seconds, before the combos are touched.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The group is set before the test, both at index 0; by the asserts below these
                // are group 20 and test 21.
                LawFamilyMenu.Part<ComboBox>(invoice, "sv1cmbGroup").SelectedIndex = 0;
                LawFamilyMenu.Part<ComboBox>(invoice, "sv1cmbTest").SelectedIndex = 0;
            });
            // The item search opens in the invoice's own floating host, so the newest window
            // (Last) is taken; Single fails if it holds no pgLabItems page or several.
            LawFamilyMenu.Click(invoice, "sv1btnItmSearch2");
            FloatingWindowHost host = UiThread.Run(() => invoice.FloatingWinHst);
            pgLabItems items = User.FindAll<pgLabItems>(UiThread.Run(() => host.Windows.Last())).Single();
            // Every checkbox found in the items page is clicked, so all listed items are ticked;
            // the asserts expect exactly two, items 22 and 23.
            foreach (CheckBox tick in User.FindAll<CheckBox>(items))
            {
                User.Click(tick);
            }
            // The grid is read straight after Ok, with no RunUntilIdle between them.
            LawFamilyMenu.Click(items, "btnOk");

            // The lines are copied to an array on the UI thread, so the order the asserts see is
            // the source's order: item 22 at price 5, then item 23 at price 4.
            InvInvoicesD[] lines = UiThread.Run(() => LawFamilyMenu.Part<DataGrid>(invoice, "dg1").ItemsSource.Cast<InvInvoicesD>().ToArray());
            // The expected arrays use the nullable types of Itm_Id and Invd_Price, so Assert.Equal
            // compares two sequences of one element type.
            Assert.Equal(new decimal?[] { 22m, 23m }, lines.Select(l => l.Itm_Id));
            Assert.Equal(new double?[] { 5, 4 }, lines.Select(l => l.Invd_Price));
            // The lines carry the group (20) and the test (21) they were ticked under, as Add row keeps them.
            Assert.Equal(new decimal?[] { 20m, 20m }, lines.Select(l => l.Itm_Main1_Id));
            Assert.Equal(new decimal?[] { 21m, 21m }, lines.Select(l => l.Itm_Main_Id));
        }

        /// <summary>
        /// Saves a new pharmacy invoice with only its date set. The single SaveInvInvoices request
        /// must carry that date as yyyyMMdd text in Inv_Vchr_Date.
        /// </summary>
        [Fact]
        public void APharmacyInvoiceSavesWithNoPatientLookedUp()
        {
            pgPharmInvoice invoice = LawFamilyMenu.Open<pgPharmInvoice>("Hospital", "Pharm invoice");
            LawFamilyMenu.Click(invoice, "btnNew");
            // The date picker is set on the UI thread before Save, so the request built on Save
            // reads it.
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(invoice, "sp0dtpPinvDate").SelectedDate = new DateTime(2026, 3, 1));
            // Single fails unless Save sends exactly one request, even though no patient was
            // looked up first.
            XElement sent = MainMenuApp.Sent("urn:svcHospital4/SaveInvInvoices", () => LawFamilyMenu.Click(invoice, "btnSave")).Single();
            Assert.Equal("20260301", sent.Descendants("Inv_Vchr_Date").Single().Value);
        }

        /// <summary>
        /// Opens a doctor's price lists from the View button of the first doctor in dg1. It then
        /// deletes the only list through the Delete button in its own dg2 row, with no dg2 row
        /// selected. Both the delete request and the list request that follows are checked.
        /// </summary>
        [Fact]
        public void ADoctorsPriceListIsDeletedByItsOwnRowButtonAndTheDoctorsListsReload()
        {
            pgPriceListDrSearch search = LawFamilyMenu.Open<pgPriceListDrSearch>("Hospital", "Price list doctor search");
            StoredRows.FirstRow(search, "dg1");
            DataGrid lists = LawFamilyMenu.Part<DataGrid>(search, "dg2");
            Button view = UiThread.Run(() =>
            {
                DataGrid doctors = LawFamilyMenu.Part<DataGrid>(search, "dg1");
                doctors.SelectedIndex = 0;
                // The View button is taken from column 0's cell of the selected doctor row.
                return User.FindAll<Button>(doctors.Columns[0].GetCellContent(doctors.SelectedItem)).First();
            });
            User.Click(view);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The row's Delete is clicked with no row of dg2 selected.
            Button delete = UiThread.Run(() =>
            {
                // SelectedIndex -1 shows that nothing in dg2 is selected, so the Delete has to
                // find its row from where it sits.
                Assert.Equal(-1, lists.SelectedIndex);
                // Single fails unless the doctor has exactly one list.
                object row = lists.ItemsSource.Cast<object>().Single();
                // The delete column is found by its name rather than its position. The name is
                // read through NameProperty because a DataGrid column is not a FrameworkElement.
                return User.FindAll<Button>(lists.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg2btnDelDGHeader").GetCellContent(row)).First();
            });
            // The two nested Sent calls capture both requests from one click. The inner one takes
            // GetAllPriceListMDrs and the outer one DeletePriceListMdr, and each must be sent
            // exactly once.
            XElement reload = null;
            XElement deleted = MainMenuApp.Sent("urn:svcHospital4/DeletePriceListMdr", () =>
                reload = MainMenuApp.Sent("urn:svcHospital4/GetAllPriceListMDrs", () =>
                {
                    User.Click(delete);
                    Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                }).Single()).Single();
            // The delete's two ColumnData values and the reload's first argument are compared as
            // text, the form the XML carries them in.
            Assert.Equal(new[] { "1", "1" }, deleted.Descendants("ColumnData").Select(d => d.Value));
            Assert.Equal("3", reload.Elements().First().Value);
        }

        /// <summary>
        /// Starts the main page, opens the price list search through both menu levels, opens the
        /// stored list from its first row, and clicks the copy of all procedures on the list
        /// window.
        /// </summary>
        [Fact]
        public void CopyingAllProceduresSkipsTheProceduresTheListHolds()
        {
            // MainMenuApp.Start gets "2" and 30; the menu is then clicked at level 0 and at level
            // 1.
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, "Hospital");
            MainMenuApp.ClickMenu(main, 1, "Price list search", true);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            // The host must show exactly one window within 30 seconds; on a timeout the visual
            // tree text from TreeText.Screen is the failure message.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgPriceListSearch search = User.FindAll<pgPriceListSearch>(UiThread.Run(() => host.Windows.Single())).Single();
            StoredRows.FirstRow(search, "dg1");
            // OpenFirstRow with column "0" returns text that must include the quoted ECG, showing
            // that the opened list holds that procedure.
            Assert.Contains("\"ECG\"", StoredRows.OpenFirstRow(search, "dg1", "0"));
            // The list opens as a child window, found by type among User.OpenChildWindows.
            pgPriceList list = UiThread.Run(() => User.OpenChildWindows().OfType<pgPriceList>().Single());

            // The list holds the ECG (procedure 4): the copy leaves it out.
            XElement sent = MainMenuApp.Sent("urn:svcHospital4/CopyAllProcedureToPriceLists", () => LawFamilyMenu.Click(list, "btnGetAllProcedures")).Single();
            // The exclusion is sent as an SQL fragment for procedure 4; the leading space and AND
            // are part of the expected text.
            Assert.Equal(" AND (PROC_ID<>4)", sent.Element("vSQL").Value);
        }

        [Fact]
        public void TheEnglishUsersPriceListNameSearchFiltersTheEnglishNames()
        {
            // Types a name into the English user's search and presses Enter. First takes the first
            // SearchTable request, since more than one may be captured.
            pgPriceListMSearch search = LawFamilyMenu.Open<pgPriceListMSearch>("Hospital", "Price list m search");
            TextBox name = LawFamilyMenu.Part<TextBox>(search, "txtLstName");
            User.Type(name, "General");
            XElement sent = MainMenuApp.Sent("urn:svcSearchVirual/SearchTable", () =>
            {
                User.Key(name, System.Windows.Input.Key.Enter);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).First();
            // The typed name is wrapped in % for a LIKE match on LST_NAME_E, the English-name
            // column the grid shows.
            Assert.Equal(" AND LST_NAME_E like '%General%'", sent.Descendants("vWhereStatmen").Single().Value);
        }

        /// <summary>
        /// Opens the stored list's prices from the search, closes them, then adds a new list and
        /// checks that the shown number is also the saved one.
        /// </summary>
        [Fact]
        public void ThePriceListSearchOpensAStoredListsPricesAndNumbersANewList()
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, "Hospital");
            MainMenuApp.ClickMenu(main, 1, "Price list search", true);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgPriceListSearch search = User.FindAll<pgPriceListSearch>(UiThread.Run(() => host.Windows.Single())).Single();

            // The stored list's Edit opens its prices (HOS_PRICE_LISTS_V of list 1): the ECG.
            Assert.Contains("General list", StoredRows.FirstRow(search, "dg1"));
            Assert.Contains("\"ECG\"", StoredRows.OpenFirstRow(search, "dg1", "0"));
            UiThread.Run(() => User.OpenChildWindows().OfType<pgPriceList>().Single().Close());

            // Add shows the next number (GetMaxNumPriceListM) and saves the list under it.
            LawFamilyMenu.Click(search, "btnAdd");
            pgPriceListM card = UiThread.Run(() => User.OpenChildWindows().OfType<pgPriceListM>().Single());
            // The card shows 2 as soon as it opens, before anything is typed.
            Assert.Equal("2", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtLstNum").Text));
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtLstNameA"), "قائمة الشركات");
            XElement sent = MainMenuApp.Sent("urn:svcHospital4/SaveMPriceListM", () => LawFamilyMenu.Click(card, "btnSave")).Single();
            // The save must carry the same 2 in Lst_Num, so the number shown is the number stored.
            Assert.Equal("2", sent.Descendants("Lst_Num").Single().Value);
        }
    }
}
