/*
 * Drives the main menu end to end for every item of the inventory group. Each case starts the app,
 * clicks the group at level 0 and the caption at level 1, then waits for exactly one floating
 * window on the host part. It then reads the window's root grid to find the expected page type by
 * name, and checks two things: that no open child window is an ErrorWindow, and that no logged
 * message contains "Must direct". Tests in the "MainMenu app" collection do not run in parallel
 * with each other, so cases that share app state run one after another.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// Each item of the menu group "Inventory and sales" opens its screen (ShowMnuScreen, as the code's own openers
    /// create it) in a window on the host, and the screen loads on the server stand-in's replies without a stop: no
    /// error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class InventoryMenuTests
    {
        /// <summary>
        /// Each pair is one case: the menu caption, and the type name of the page expected in the
        /// window. Seven captions expect pgInvoices and two expect pgCashierReport, so a case
        /// proves only that the right screen type opened, not which mode it opened in.
        /// </summary>
        [Theory]
        [InlineData("Chang card accounts", "pgChangCardAcc")]
        [InlineData("Commission", "pgCommission")]
        [InlineData("Drop items", "pgDropItems")]
        [InlineData("Drop serials", "pgDropSerials")]
        [InlineData("Inventory details void", "pgHInvDVoid")]
        [InlineData("Actual store", "pgInvoices")]
        [InlineData("Employees", "pgInvEmployees")]
        [InlineData("Employees search", "pgInvEmployeesSearch")]
        [InlineData("Goods request", "pgInvGoodsRequest")]
        [InlineData("Insurances", "pgInvInsurances")]
        [InlineData("Insurances search", "pgInvInsurancesSearch")]
        [InlineData("Inventory pos", "pgInvoices")]
        [InlineData("Inventory pos return", "pgInvoices")]
        [InlineData("Invoice follow", "pgInvoiceFollow")]
        [InlineData("Item price list", "pgInvItemPriceList")]
        [InlineData("Item price list all", "pgInvItemPriceListAll")]
        [InlineData("Items contracts", "pgInvItemsContracts")]
        [InlineData("Items market cost", "pgInvItemsMarketCost")]
        [InlineData("Move from item to other item", "pgMoveFromItmToOtherItm")]
        [InlineData("Notice credit", "pgInvoices")]
        [InlineData("Notice debit", "pgInvoices")]
        [InlineData("Offer settings", "pgInvOfferSettings")]
        [InlineData("Offer settings all", "pgInvOfferSettingsAll")]
        [InlineData("Order status common", "pgInvOrderStatusCommon")]
        [InlineData("Pay bills by receipt", "pgInvPayBillsByReceipt")]
        [InlineData("Pos buttons", "pgInvPosButtons")]
        [InlineData("Pos discount percent", "pgInvPosDiscountPercent")]
        [InlineData("Pos discount percent search", "pgInvPosDiscountPercentSearch")]
        [InlineData("Report cash for while", "pgRepCashForWhile")]
        [InlineData("Sale return", "pgInvoices")]
        [InlineData("Invoice total", "pgInvoiceTotal")]
        [InlineData("Invoices print", "pgInvoicesPrint")]
        [InlineData("Inward transferred vouchers", "pgInwardTransferredVouchers")]
        [InlineData("Item collections", "pgItemCollections")]
        [InlineData("Item collections process", "pgItemCollectionsProcess")]
        [InlineData("Item groups", "pgItemGroups")]
        [InlineData("Item groups search", "pgItemGroupsSearch")]
        [InlineData("Items details", "pgItemsDetails")]
        [InlineData("Items opening balance", "pgItemsOpeningBalance")]
        [InlineData("Items search key", "pgItemsSearchKey")]
        [InlineData("Join inventory outward", "pgInvoices")]
        [InlineData("Mobile items report", "pgMobileItemsReport")]
        [InlineData("Pos user admin", "pgPosUserAdmin")]
        [InlineData("Prepare request", "pgPrepareRequest")]
        [InlineData("Report cashier report", "pgCashierReport")]
        [InlineData("Report daily sales report", "pgRepDailySalesReport")]
        [InlineData("Report sales man cashier report", "pgCashierReport")]
        [InlineData("Report sales man income", "pgSalesManIncome")]
        [InlineData("Restaurant tables", "pgRestaurantTables")]
        [InlineData("Restaurant tables search", "pgRestaurantTablesSearch")]
        [InlineData("Sales analysis", "pgSalesAnalysis")]
        [InlineData("Sales man cashier report", "pgSalesManCashierReport")]
        [InlineData("Sales man cheques approve", "pgSalesManChequesApprove")]
        [InlineData("Sales man invoices approve", "pgSalesManInvoicesApprove")]
        [InlineData("Store references", "pgStoreReferences")]
        [InlineData("Store references relation", "pgStoreReferencesRelation")]
        [InlineData("Store references search", "pgStoreReferencesSearch")]
        [InlineData("Stores order limit", "pgStoresOrderLimit")]
        [InlineData("Suplier target", "pgSuplierTarget")]
        [InlineData("Transfer pos to sales", "pgTransferPOSToSales")]
        [InlineData("Upload data to electronic system", "pgUploadDataToInvoicingSys")]
        [InlineData("Items", "pgItems")]
        public void TheItemOpensItsScreenWhichLoadsWithoutAStop(string caption, string page)
        {
            // Each case starts the app afresh; the returned MainPage is the root that every later
            // menu click and part lookup searches.
            MainPage main = MainMenuApp.Start("2", 30);

            // The group is clicked at level 0 before its item is clicked at level 1, the order a
            // user would follow.
            MainMenuApp.ClickMenu(main, 0, "Inventory and sales");
            MainMenuApp.ClickMenu(main, 1, caption);
            // The floating windows live in the named template part "host".
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            // Any count other than one fails here, whether no screen opened or an extra window
            // opened. The screen's tree text is the failure message, so the report shows what was
            // on screen.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());

            // Single throws if the count has changed since the wait. The cast throws if the window
            // is not a FloatingWindow1.
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            // The children's type names are collected on the UI thread and compared as strings, so
            // each page is matched by name alone.
            Assert.Contains(page, UiThread.Run(() => window.rootGrid.Children.Select(c => c.GetType().Name).ToList()));
            // Open child windows are searched separately from the host's floating windows counted
            // above.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // The log keeps every message shown during the run.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }
    }
}
