/*
 * Drives the inventory and sales screens end to end, as a user would work them through the main
 * menu. Each test opens a screen with CardMenu.Open, then acts on named controls through the small
 * helpers below, which wrap the User input calls and UiThread marshalling. The tests assert on
 * grid rows, text boxes, validation summaries, message boxes, ShownMessages.Log entries and the
 * SOAP requests captured by MainMenuApp.Sent. Every read or write of a control is marshalled with
 * UiThread.Run, and each simulated action is followed by Settle. That way the handlers and service
 * replies the action triggers finish before the next assertion. The class belongs to the "MainMenu
 * app" xUnit collection, so its tests never run in parallel with the others of that collection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.MainMenu;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// Opener shared by each test in this file: it starts the main page, optionally runs setup on
    /// the UI thread, clicks the two menu levels, and returns the single element of type T inside
    /// the one floating window that opens.
    /// </summary>
    internal static class CardMenu
    {
        /// <summary>
        /// Opens the menu item as the user does (the English menu, a live subscription, after the settings started sets)
        /// and hands back its page once loaded.
        /// </summary>
        public static T Open<T>(string group, string caption, Action started = null) where T : UIElement
        {
            // Each call starts a new main page with these arguments as they stand; the menu clicks
            // and the window host below all belong to this page.
            MainPage main = MainMenuApp.Start("2", 30);
            // The setup runs after the app has started but before the menu is clicked, so anything
            // it changes, such as HITCommonDic.SpecialSetting values, is already in place when the
            // screen loads and reads it.
            if (started != null) UiThread.Run(started);
            // Level 0 is the menu group and level 1 the caption under it; the group is clicked
            // first so that its captions are there to be clicked.
            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            // The floating windows of the opened screens live in the main page's part named
            // "host".
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            // The wait succeeds only when the host holds exactly one window, the screen just
            // opened. On timeout, the assertion message is the TreeText.Screen() dump of what is
            // shown, which is the first thing to read when a menu caption is wrong.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // The window can appear before its load-time service calls and dispatcher work are
            // done, so the caller gets the page only after the UI thread has gone idle.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Both Single calls throw unless there is exactly one window and exactly one element
            // of type T in it. Tests that pass Page as T therefore rely on the screen holding a
            // single Page.
            return User.FindAll<T>(UiThread.Run(() => host.Windows.Single())).Single();
        }
    }

    /// <summary>
    /// Inventory and sales cards as a user enters them from the menu on the server stand-in: the sales invoice (New,
    /// an item found by its number, its quantity, Add row and Cancel row emptying the entry, Save), the drop serials
    /// voucher (its number from the chosen salesman, a serial scanned onto it, Add row refused without the account) and
    /// the items card's unit entry.
    /// </summary>
    [Collection("MainMenu app")]
    public class InventoryCardJobTests
    {
        /// <summary>
        /// Fails the test if the UI thread does not go idle within 30 seconds; every helper that
        /// acts on the page ends with it.
        /// </summary>
        private static void Settle()
        {
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Looks a control up by its Name under the page; Single makes a missing name or a
        /// duplicated name throw instead of returning a wrong control.
        /// </summary>
        private static T Part<T>(UIElement page, string name) where T : FrameworkElement
        {
            return User.FindAll<T>(page, e => e.Name == name).Single();
        }

        /// <summary>
        /// The click is followed by Settle, so the Click handler, the service calls it starts and
        /// their callbacks have all finished when the caller asserts.
        /// </summary>
        private static void Click(UIElement page, string name)
        {
            User.Click(Part<Button>(page, name));
            Settle();
        }

        /// <summary>Types into the box, lets the UI thread run and moves on to the next field as the user does.</summary>
        private static void Type(UIElement page, string name, string text, string next)
        {
            // The text is typed into the box found by name; the box must be a TextBox, or Part
            // throws.
            User.Type(Part<TextBox>(page, name), text);
            // This first Settle lets the handlers of the typing itself finish before focus moves.
            Settle();
            // Moving focus to the next named control is the user's tab. The lookups these tests
            // check after Type, such as an item's name filled from its number, are observed only
            // after this step. That makes the next control part of each test's setup, and each
            // test names one that exists on its page.
            UiThread.Run(() => Part<Control>(page, next).Focus());
            // This second Settle waits for whatever leaving the typed box started, so the caller
            // can read the filled fields.
            Settle();
        }

        /// <summary>The text of the one message box open, closed as the user closes it.</summary>
        private static string Alert()
        {
            // Single fails the test when no message box is open or when more than one is, so each
            // caller expects exactly one.
            MessageBoxPopUp box = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            // The text is read and the box closed in the same UI-thread call, so the box is gone
            // before any later check that no MessageBoxPopUp is open.
            string text = UiThread.Run(() => { string shown = Part<TextBox>(box, "MessageTextBlock").Text; box.Close(); return shown; });
            Settle();
            return text;
        }

        /// <summary>The page is no longer busy and shows no error window or message.</summary>
        private static void Free(UIElement page)
        {
            // "MybusyIndicator" is the page's busy indicator; it must be off, so no service call
            // left the page waiting.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            // An error window is matched by its type name, while message boxes are matched by
            // type, so any open box of either kind fails the check.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        /// <summary>
        /// Types 12 in the column of the grid's first row and saves: the row as loaded, as typed and as read again.
        /// </summary>
        private static string[] TypeTwelveAndSave(UIElement page, string column, Func<string> row)
        {
            // The row reader is called three times: before the edit, after it, and after the
            // save's reload. The callers compare the three strings; for example, {"1 10", "1 12",
            // "1 10"} means the price was loaded at 10, typed as 12, and read as 10 again once the
            // list was refilled from the service.
            string loaded = row();
            // EditCell is the grid cell editor of the accounting tests; it edits the first row's
            // cell in the column named here.
            RENVAREX.Tests.Acc.AccountingMenu.EditCell(Part<myDataGrid>(page, "dg1"), 0, column, "12");
            string typed = row();
            Click(page, "btnSave");
            // These two checks are the ones Free makes, here between the save and the last read.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
            return new[] { loaded, typed, row() };
        }

        [Fact]
        public void ANewSalesInvoiceTakesItsNumberAddsAnItemLineAndSavesIt()
        {
            pgInvoices page = CardMenu.Open<pgInvoices>("Inventory and sales", "Sales invoice");
            myDataGrid lines = Part<myDataGrid>(page, "dg1");

            Click(page, "btnNew");
            // New gives the first voucher number, 1, and an empty line grid.
            Assert.Equal("1", UiThread.Run(() => Part<TextBox>(page, "txtInvVchrNum").Text));
            // ItemsSource is read through the non-generic IEnumerable because the grid's source
            // type is not fixed; Cast<object> lets an empty source pass Assert.Empty.
            Assert.Empty(UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<object>().ToArray()));
            UiThread.Run(() =>
            {
                // A date in the stand-in's edit period (2026) and a cash sale, as the user picks them.
                Part<DatePicker>(page, "dtpInvVchrDate").SelectedDate = new DateTime(2026, 6, 30);
                // Combo values here are decimals, so 10m is needed: a boxed int 10 does not equal
                // a boxed decimal 10, and the combo would select nothing.
                Part<ComboBox>(page, "cmbAccIdCashAccount").SelectedValue = 10m;
            });

            // The item is found by its number (svcItems.GetItmSubFromItmNum) and priced by its details (GetItemDetails).
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            UiThread.Run(() =>
            {
                // The item name and its price come back from the lookup started when the number
                // box was left.
                Assert.Equal("First item", Part<TextBox>(page, "sp1txtItmName").Text);
                // Prices and quantities are shown with three decimals, so the price of 10 reads
                // "10.000".
                Assert.Equal("10.000", Part<TextBox>(page, "sp1txtInvdPrice").Text);
            });
            Type(page, "sp1txtInvdQuantity", "3", "sp1txtInvdNote");
            Click(page, "btnAddRow");
            // Each line is read as item number, quantity and price joined by spaces; "1 3 10" is
            // item 1, three of it, at 10.
            Assert.Equal(new[] { "1 3 10" }, UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<InvoicesD_Items>().Select(l => l.Itm_Num + " " + l.Invd_Quantity + " " + l.Invd_Price).ToArray()));
            // Until Save the label reads "Uncompleted"; after Save it reads the text compared
            // below.
            Assert.Equal("Uncompleted", UiThread.Run(() => Part<Label>(page, "lblContSavedFlag").Content));
            // The entry is emptied for the next line (sp1 clears each of its panels); Cancel row empties a begun one.
            Func<string[]> entry = () => UiThread.Run(() => new[] { "sp1txtItmNum", "sp1txtItmName", "sp1txtInvdQuantity" }.Select(n => Part<TextBox>(page, n).Text).ToArray());
            // After Add row the number and name boxes are empty while the quantity box shows the
            // formatted zero "0.000", not an empty string.
            Assert.Equal(new[] { "", "", "0.000" }, entry());
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            Assert.Equal("First item", UiThread.Run(() => Part<TextBox>(page, "sp1txtItmName").Text));
            // Cancel row discards the begun entry only; the line already added stays, which is
            // what Assert.Single checks next.
            Click(page, "btnCancelRow");
            Assert.Equal(new[] { "", "", "0.000" }, entry());
            Assert.Single(UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<object>().ToArray()));

            Click(page, "btnSave");
            UiThread.Run(() =>
            {
                // The saved label is compared exactly as the page writes it, letter for letter.
                Assert.Equal("Compleated", Part<Label>(page, "lblContSavedFlag").Content);
                // Once saved, Save is disabled and New enabled, so a second save of the same
                // invoice is not offered.
                Assert.False(Part<Button>(page, "btnSave").IsEnabled);
                Assert.True(Part<Button>(page, "btnNew").IsEnabled);
            });
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AForeignCurrencyInvoicesTotalLoweredBeforeAnyDiscountBecomesItsPercentDiscount()
        {
            pgInvoices page = CardMenu.Open<pgInvoices>("Inventory and sales", "Sales invoice");
            Click(page, "btnNew");
            UiThread.Run(() => Part<DatePicker>(page, "dtpInvVchrDate").SelectedDate = new DateTime(2026, 6, 30));
            // The Click helper only finds Buttons, so the check box is clicked through User.Click
            // and settled by hand.
            User.Click(Part<CheckBox>(page, "ckbInvIsWithForeignCurrencyFlag"));
            Settle();
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            Type(page, "sp1txtInvdQuantity", "3", "sp1txtInvdNote");
            Click(page, "btnAddRow");
            // With the foreign currency flag on and three of item 1 added, the total box shows
            // 24.000.
            Assert.Equal("24.000", UiThread.Run(() => Part<TextBox>(page, "txtInvTotal").Text));

            // The foreign total lowered from 24 to 18, with no percent discount set yet, is a 25 percent discount.
            Type(page, "txtInvTotal", "18", "txtInvNote");
            // Worked through: the total goes from 24 to 18, a drop of 6; 6 / 24 = 0.25, so the
            // percent discount box reads 25.000 while the total keeps the 18 typed.
            Assert.Equal(new[] { "18.000", "25.000" }, UiThread.Run(() => new[] { "txtInvTotal", "txtInvPercentDiscount" }.Select(n => Part<TextBox>(page, n).Text).ToArray()));
        }

        [Fact]
        public void WithTheStoreMessageOnASalesLineWhoseItemHasNoStoreIsRefusedUntilItsStoreIsChosen()
        {
            // The store comes from the item's reference store, and item 1 has none.
            string[] settings = { "Active_Store_Msg", "Appear_Store", "GetStoreFromItemsCardInInvoices", "ActiveStoreReferencesLinkedItemCollections" };
            // The settings go in through the started callback, so the page reads them while it
            // loads rather than after.
            pgInvoices page = CardMenu.Open<pgInvoices>("Inventory and sales", "Sales invoice", () => { foreach (string setting in settings) HITCommonDic.SpecialSetting[setting] = 1; });
            myDataGrid lines = Part<myDataGrid>(page, "dg1");
            Click(page, "btnNew");
            UiThread.Run(() => Part<DatePicker>(page, "dtpInvVchrDate").SelectedDate = new DateTime(2026, 6, 30));
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            Type(page, "sp1txtInvdQuantity", "3", "sp1txtInvdNote");
            Click(page, "btnAddRow");
            // With no store for item 1, Add row adds nothing and reports the store combo as
            // required.
            Assert.Empty(UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<object>().ToArray()));
            // The summary's error text is compared whole, including the control name prefix
            // "sp1cmbStorIdDetails: ".
            Assert.Equal(new[] { "sp1cmbStorIdDetails: Must fill this field" }, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(x => x.ToString()).ToArray()));

            // Choosing the first store by index is enough for Add row to accept the line.
            UiThread.Run(() => Part<ComboBox>(page, "sp1cmbStorIdDetails").SelectedIndex = 0);
            Click(page, "btnAddRow");
            Assert.Equal(new[] { "1 3" }, UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<InvoicesD_Items>().Select(l => l.Itm_Num + " " + l.Invd_Quantity).ToArray()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // Each of the four settings is set back to 0 on the UI thread, so later tests in the
            // collection read them as 0.
            UiThread.Run(() => { foreach (string setting in settings) HITCommonDic.SpecialSetting[setting] = 0; });
        }

        /// <summary>
        /// Each InlineData row opens its own screen from its own menu group and caption; the page
        /// type is pgInvoices for all six.
        /// </summary>
        [Theory]
        [InlineData("Inventory and sales", "Purchase")]
        [InlineData("Inventory and sales", "Purchase return")]
        [InlineData("Inventory and sales", "Offer")]
        [InlineData("Inventory and sales", "Out inward")]
        [InlineData("Inventory and sales", "Actual store")]
        [InlineData("Phones", "Phone expenses")]
        public void EachInvoiceKindAddsAnItemLineOfItsVoucherTypeAndSavesIt(string group, string caption)
        {
            // The kinds that store in (+1), take out (-1) or leave the store (0), the transfer to a target store and the
            // stocktake each read their voucher type's row (svcInvoices.FillComboes) on each line and on Save.
            pgInvoices page = CardMenu.Open<pgInvoices>(group, caption);
            // The same steps as the sales invoice, without the cash account, must add the line and
            // save for each kind.
            Click(page, "btnNew");
            UiThread.Run(() => Part<DatePicker>(page, "dtpInvVchrDate").SelectedDate = new DateTime(2026, 6, 30));
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            Type(page, "sp1txtInvdQuantity", "3", "sp1txtInvdNote");
            Click(page, "btnAddRow");
            // Only item number and quantity are compared here, since prices differ between the
            // kinds.
            Assert.Equal(new[] { "1 3" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvoicesD_Items>().Select(l => l.Itm_Num + " " + l.Invd_Quantity).ToArray()));

            Click(page, "btnSave");
            // Each kind must reach the saved label text the sales invoice shows.
            Assert.Equal("Compleated", UiThread.Run(() => Part<Label>(page, "lblContSavedFlag").Content));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void TheStocktakeTakesAnItemAlreadyCountedAgain()
        {
            pgInvoices page = CardMenu.Open<pgInvoices>("Inventory and sales", "Actual store");
            Click(page, "btnNew");
            UiThread.Run(() => Part<DatePicker>(page, "dtpInvVchrDate").SelectedDate = new DateTime(2026, 6, 30));
            // Item 1 is entered twice, with quantities 3 and then 2, through the same entry boxes
            // and Add row.
            foreach (string quantity in new[] { "3", "2" })
            {
                Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
                Type(page, "sp1txtInvdQuantity", quantity, "sp1txtInvdNote");
                Click(page, "btnAddRow");
            }
            // The grid keeps one line for item 1 with quantity 2: on the stocktake the second
            // entry replaces the first, rather than adding a line or summing to 5.
            Assert.Equal(new[] { "1 2" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvoicesD_Items>().Select(l => l.Itm_Num + " " + l.Invd_Quantity).ToArray()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void ADropItemsVoucherNeedsItsDatesThenAddsTheItemFoundByItsNumberAndSaves()
        {
            pgDropItems page = CardMenu.Open<pgDropItems>("Inventory and sales", "Drop items");
            myDataGrid lines = Part<myDataGrid>(page, "dg1");
            Click(page, "btnNew");
            // The amount box's next control is the item number again, so leaving the amount
            // returns focus to the start of the entry.
            Type(page, "sp1txtItmNum", "1", "sp1txtDropItmDAmount");
            Type(page, "sp1txtDropItmDAmount", "5", "sp1txtItmNum");
            Click(page, "btnAddRow");
            // Without the four dates, Add row reports four validation errors and adds no line; the
            // four dates set below clear them.
            Assert.Equal(4, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Count));
            Assert.Empty(UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<object>().ToArray()));

            UiThread.Run(() =>
            {
                // All four date pickers get the same date inside the editing period.
                foreach (string name in new[] { "dtpDropItmGetSerialDateFrom", "dtpDropItmGetSerialDateTo", "dtpDropItmFromDate", "dtpDropItmToDate" })
                    Part<DatePicker>(page, name).SelectedDate = new DateTime(2026, 6, 30);
            });
            // The item is found by its number in the search INV_ITEM#LAST_MAIN.
            Click(page, "btnAddRow");
            // The added line carries the item's number, English name and the amount typed, "1
            // First item 5".
            Assert.Equal(new[] { "1 First item 5" }, UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<InvDropItemsD_Items>().Select(l => l.Itm_Num + " " + l.Itm_Name_E + " " + l.Drop_Itm_D_Amount).ToArray()));
            Click(page, "btnSave");
            // After Save, New being enabled is the sign that the voucher was stored.
            Assert.True(UiThread.Run(() => Part<Button>(page, "btnNew").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ANewDropSerialsVoucherTakesTheChosenSalesmansSymbolAndDigits()
        {
            pgDropSerials page = CardMenu.Open<pgDropSerials>("Inventory and sales", "Drop serials");
            // The second salesman numbers with B on three digits (svcDropSerials.FillComboes); none of his is stored yet.
            UiThread.Run(() => Part<ComboBox>(page, "cmbSalesManId").SelectedValue = 2m);
            Settle();

            Click(page, "btnNew");
            // Worked through: symbol B, and the first number 1 padded to three digits, gives
            // "B001".
            Assert.Equal("B001", UiThread.Run(() => Part<TextBox>(page, "txtDropSerialNum").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ADropSerialsLineIsRefusedWithoutTheAccountAndAScannedSerialIsAddedAsItsItem()
        {
            pgDropSerials page = CardMenu.Open<pgDropSerials>("Inventory and sales", "Drop serials");
            myDataGrid lines = Part<myDataGrid>(page, "dg1");
            ValidationSummary summary = Part<ValidationSummary>(page, "validationSummary");
            Click(page, "btnNew");

            // The serial is typed before any account, and focus moves to the account box.
            Type(page, "sp1txtDropSerialDSerialDesc", "SN-100", "txtAccNum");
            Click(page, "btnAddRow");
            UiThread.Run(() =>
            {
                // The refusal is checked by the control named in the error's sources, txtAccNum,
                // not by message text; the grid stays empty.
                Assert.Contains(summary.DisplayedErrors, i => i.Sources.Any(s => s.Control.Name == "txtAccNum"));
                Assert.Empty(((IEnumerable)lines.ItemsSource).Cast<object>());
            });

            // The account is found by its number; Enter on the serial checks it (GetSerialValidataDet) and adds its item.
            Type(page, "txtAccNum", "4101", "sp1txtDropSerialDSerialDesc");
            Assert.Equal("Clearance revenue", UiThread.Run(() => Part<TextBox>(page, "txtAccName").Text));
            // The Enter key on the serial box adds the line, with no Add row click; the Settle
            // after it waits for the serial check and its reply.
            User.Key(Part<TextBox>(page, "sp1txtDropSerialDSerialDesc"), Key.Enter);
            Settle();
            UiThread.Run(() =>
            {
                Assert.Empty(summary.DisplayedErrors);
                // The added line is item 1 carrying the serial text typed, "1 SN-100"; the item
                // comes from the serial's check, not from an item box.
                Assert.Equal(new[] { "1 SN-100" }, ((IEnumerable)lines.ItemsSource).Cast<InvDropSerialsD_Items>().Select(l => l.Itm_Num + " " + l.Drop_Serial_D_Serial_Desc));
                // The save text block shows RENVAREXMessages.Save once a line has been added.
                Assert.Equal(RENVAREXMessages.Save, Part<TextBlock>(page, "btlSave").Text);
            });
        }

        [Fact]
        public void ANewSubItemUnderAMainItemTakesASecondUnitAndIsReloadedOnceSaved()
        {
            pgItems page = CardMenu.Open<pgItems>("Inventory and sales", "Items");
            Click(page, "btnNew");
            // The new item takes number 3, and focus moves to the main item number box.
            Type(page, "txtItmNum", "3", "txtItmMainNum");
            // The main item is found by its number (svcItems.GetItmFromItmNum).
            Type(page, "txtItmMainNum", "2", "txtItmNameA");
            Assert.Equal("Second item", UiThread.Run(() => Part<TextBox>(page, "txtItmMainNameA").Text));
            // The S radio button makes the new item a sub item, which the grid and the checks
            // below depend on.
            User.Click(Part<RadioButton>(page, "rdbItmMainFlagS"));
            Settle();
            Type(page, "txtItmNameA", "مادة ثالثة", "txtItmNameE");
            Type(page, "txtItmNameE", "Third item", "txtItmNote");
            // The item class combo takes the decimal 1m, for the same decimal equality reason as
            // the other combos.
            UiThread.Run(() => Part<ComboBox>(page, "cmbComIdItemClass").SelectedValue = 1m);

            // A sub item starts with the first unit; the box of twelve is added beside it (svcItems.FillComboes' units).
            UiThread.Run(() => Part<TabItem>(page, "ItmTab1").Focus());
            Settle();
            // Unit 2 is chosen and given a packet of 12; the sub item's first unit is already in
            // the grid with packet 1.
            UiThread.Run(() => Part<ComboBox>(page, "sp1cmbUnitId").SelectedValue = 2m);
            Type(page, "sp1txtItmUnitPacket", "12", "sp1txtItmUnitNote");
            Click(page, "btnAddRow");
            // The grid reads unit id and packet: "1 1" is the first unit of one piece and "2 12"
            // is the box of twelve just added.
            Assert.Equal(new[] { "1 1", "2 12" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<RENVAREX.Entities.INV.InvItemsUnits>().Select(u => u.Unit_Id + " " + u.Itm_Unit_Packet).ToArray()));

            // Saved (id 3), the item is reloaded with its prices' summary (GetRowOfItm, GetMinMaxLast).
            Click(page, "btnSave");
            UiThread.Run(() =>
            {
                Assert.Equal("Third item", Part<TextBox>(page, "txtItmNameE").Text);
                Assert.True(Part<RadioButton>(page, "rdbItmMainFlagS").IsChecked);
                // A newly saved item has no purchases yet, so its minimum buy price shows "0.000".
                Assert.Equal("0.000", Part<TextBox>(page, "txtMinBuyPrice").Text);
                Assert.False(Part<BusyIndicator>(page, "MybusyIndicator").IsBusy);
                Assert.True(Part<Button>(page, "btnNew").IsEnabled);
            });
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void ACollectionsProcessTakesTheCollectingItemsComponentsNeedsItsDamageStoreAndSaves()
        {
            pgItemCollectionsProcess page = CardMenu.Open<pgItemCollectionsProcess>("Inventory and sales", "Item collections process");
            myDataGrid consumed = Part<myDataGrid>(page, "dg1");
            // Each consumed line is read as item number, quantity and store id.
            Func<string[]> lines = () => UiThread.Run(() => ((IEnumerable)consumed.ItemsSource).Cast<ClctdPrc_Itm_Unit_Stor>().Select(l => l.Itm_Num + " " + l.Clctd_Prc_Quantity + " " + l.Store_Id).ToArray());
            Click(page, "btnNew");
            // The collecting item is found by its number (search ITM#ALL) and brings its components (item 1, two of it).
            Type(page, "txtItmNum", "3", "txtClctPrcQuantity");
            Assert.Equal("مادة ثالثة", UiThread.Run(() => Part<TextBox>(page, "txtItmNameA").Text));
            // The components are item 1, two of it, from store 1: "1 2 1".
            Assert.Equal(new[] { "1 2 1" }, lines());

            Click(page, "btnSave");
            // Without a damage store, Save reports the damage combo in the validation summary.
            Assert.Contains(UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToArray()), i => i.Sources.Any(s => s.Control.Name == "cmbStorIdDamage"));
            // Save stays enabled after the refusal, so the user can save again once the store is
            // chosen.
            Assert.True(UiThread.Run(() => Part<Button>(page, "btnSave").IsEnabled));

            UiThread.Run(() => Part<ComboBox>(page, "cmbStorIdDamage").SelectedValue = 1m);
            Click(page, "btnSave");
            // Saved (id 1), the process is reloaded with its number and consumed lines.
            Assert.Equal("1", UiThread.Run(() => Part<TextBox>(page, "txtClctPrcNum").Text));
            Assert.Equal(new[] { "1 2 1" }, lines());
            Assert.True(UiThread.Run(() => Part<Button>(page, "btnNew").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AMoveNeedsItsItemsThenMovesTheItemFoundByNumberToTheOneFoundByName()
        {
            pgMoveFromItmToOtherItm page = CardMenu.Open<pgMoveFromItmToOtherItm>("Inventory and sales", "Move from item to other item");
            // Save with neither item entered shows a message box; the test reads it from
            // ShownMessages.Log, where each box is logged as "MessageBox: " followed by its text.
            Click(page, "btnSave");
            Assert.Equal("MessageBox: " + RENVAREXMessages.ThisFieldMustBeFill, ShownMessages.Log.Last());
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));

            // From item 3 (search ITM#ALL by number) to the aspirin (INV_ITEM#SUB by name), through svcItems.MoveFromItmToOtherItm.
            Type(page, "dsptxtItmNumFrom", "3", "dsptxtItmNameFrom");
            Type(page, "dsptxtItmNameTo", "Aspirin", "btnSave");
            // The lookups fill the other half of each pair: the source item's English name and the
            // target's number, 5.
            Assert.Equal(new[] { "Third item", "5" }, UiThread.Run(() => new[] { Part<TextBox>(page, "dsptxtItmNameFrom").Text, Part<TextBox>(page, "dsptxtItmNumTo").Text }));
            Click(page, "btnSave");
            MessageBoxPopUp done = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            // The message box text is MustDelItmCollection followed by a space and 3.
            Assert.Equal(RENVAREXMessages.MustDelItmCollection + " 3", UiThread.Run(() => Part<TextBox>(done, "MessageTextBlock").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void AMoveWithOnlyItsSourceItemIsNotSent()
        {
            pgMoveFromItmToOtherItm page = CardMenu.Open<pgMoveFromItmToOtherItm>("Inventory and sales", "Move from item to other item");
            Type(page, "dsptxtItmNumFrom", "3", "dsptxtItmNameFrom");
            // Sent returns the requests to the named action made while the callback runs; an empty
            // result means Save sent nothing with only the source item filled.
            Assert.Empty(MainMenuApp.Sent("urn:svcItems/MoveFromItmToOtherItm", () => Click(page, "btnSave")));
            Assert.Equal("MessageBox: " + RENVAREXMessages.ThisFieldMustBeFill, ShownMessages.Log.Last());
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void APriceTypedInTheStoresPriceListIsSavedAndTheListReloaded()
        {
            pgInvItemPriceList page = CardMenu.Open<pgInvItemPriceList>("Inventory and sales", "Item price list");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // The reader uses Single, so the list for the chosen store must hold exactly one row.
            Func<InvItemStorePrices> row = () => UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<InvItemStorePrices>().Single());
            // The main store's prices (svcInvoices.ListInvItemStorePrices): item 1's piece at 10.
            UiThread.Run(() => Part<ComboBox>(page, "cmbStore").SelectedValue = 1m);
            Settle();
            // row() is called twice here; each call reads the grid anew on the UI thread.
            Assert.Equal("1 10", row().Item_Num + " " + row().Itm_Unit_Price1);

            RENVAREX.Tests.Acc.AccountingMenu.EditCell(grid, 0, "dg1txtItmUnitPrice1", "12");
            // The grid's price is a double, so the typed 12 is compared as 12d.
            Assert.Equal(12d, row().Itm_Unit_Price1);
            // Editing the cell also sets the row's last modified date, which the save takes with
            // it.
            Assert.NotNull(row().Last_Modified_Date);
            // Saved ("OK"), the store's list is read again.
            Click(page, "btnSave");
            // After Save the list is read again for the store and shows the service's price, 10,
            // not the 12 typed.
            Assert.Equal(10d, row().Itm_Unit_Price1);
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void TheSalesmanCashierReportNeedsItsDatesThenListsTheSalesmansCashBoxDays()
        {
            pgSalesManCashierReport page = CardMenu.Open<pgSalesManCashierReport>("Inventory and sales", "Sales man cashier report");
            // With no dates the report shows one message box with the empty dates text, which must
            // be closed before the grid can be used.
            Click(page, "btnGetDg");
            MessageBoxPopUp alert = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(HITMessages.EmptyFromToDate, UiThread.Run(() => Part<TextBox>(alert, "MessageTextBlock").Text));
            UiThread.Run(() => alert.Close());
            Settle();

            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpFromDate").SelectedDate = new DateTime(2026, 1, 1);
                Part<DatePicker>(page, "dtpToDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            // svcInv.GetSalesmanCashierReportEntity: the day's sales, returns and closing amount.
            Click(page, "btnGetDg");
            // The row's fields are joined by spaces as date, sales, returns and closing amount.
            Assert.Equal(new[] { "20260630 100 10 110" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<SalesmanCashierReportEntity>().Select(r => r.Inv_Date + " " + r.Sales + " " + r.Rtrns + " " + r.Sales_Man_Csh_Box_Close_Amount).ToArray()));
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AnInwardVoucherMarkedTransferredIsSavedAndTheListReadAgain()
        {
            pgInwardTransferredVouchers page = CardMenu.Open<pgInwardTransferredVouchers>("Inventory and sales", "Inward transferred vouchers");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // Each listed voucher is read as "number:flag", the rows joined by spaces.
            Func<string> flags = () => UiThread.Run(() => string.Join(" ", ((IEnumerable)grid.ItemsSource).Cast<InwardTransferredVouchersEntity>().Select(r => r.Inv_Vchr_Num + ":" + r.Transferred_Flage)));
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpFromDate").SelectedDate = new DateTime(2026, 1, 1);
                Part<DatePicker>(page, "dtpToDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            // The inward vouchers of the period (svcInv.GetInvInvoicesForTransferred).
            Click(page, "btnGet");
            // The period holds voucher 7 with its transferred flag at 0.
            Assert.Equal("7:0", flags());
            // Save before any change shows the nothing to save message, which is closed before
            // going on.
            Click(page, "btnSave");
            MessageBoxPopUp nothing = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(RENVAREXMessages.NothingToSave, UiThread.Run(() => Part<TextBox>(nothing, "MessageTextBlock").Text));
            UiThread.Run(() => nothing.Close());
            Settle();

            // A click on the row's transferred cell marks it; Save sends it (SaveTransferredVouchers answers 1) and reads the list again.
            UiThread.Run(() =>
            {
                // The first row is selected and the current column set to the transferred check
                // box column. The column is found through its Name dependency property, since
                // DataGrid columns are not FrameworkElements.
                grid.SelectedIndex = 0;
                grid.CurrentColumn = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1ckbTransferredFlage");
            });
            // A press on the grid toggles the current cell, so the flag becomes 1.
            User.Press(grid);
            Settle();
            Assert.Equal("7:1", flags());
            Click(page, "btnSave");
            // After Save the list is read again from the service and shows the flag at 0, as the
            // service holds it.
            Assert.Equal("7:0", flags());
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void VoidedLinesSearchedWithBothDatesEmptyLeaveTheScreenFree()
        {
            pgHInvDVoid page = CardMenu.Open<pgHInvDVoid>("Inventory and sales", "Inventory details void");
            UiThread.Run(() =>
            {
                // Both dates are cleared before Execute.
                Part<DatePicker>(page, "dtpFromDate").SelectedDate = null;
                Part<DatePicker>(page, "dtpToDate").SelectedDate = null;
            });
            // The screen must come out of Execute with both dates empty, not busy and with no
            // error or message window.
            Click(page, "btnExecute");
            Free(page);
        }

        [Fact]
        public void AMarketCostTypedForAnItemIsSavedAndTheCostsReadAgain()
        {
            pgInvItemsMarketCost page = CardMenu.Open<pgInvItemsMarketCost>("Inventory and sales", "Items market cost");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // Save before any edit shows exactly one message box, closed through the single open
            // child window.
            Click(page, "btnSave");
            Assert.Single(User.OpenChildWindows().OfType<MessageBoxPopUp>());
            UiThread.Run(() => User.OpenChildWindows().Single().Close());
            Settle();

            // Item 1's market cost (svcItems.GetItemsMarketCost_Itm), typed anew and saved (SaveMarketCost), then read again.
            RENVAREX.Tests.Acc.AccountingMenu.EditCell(grid, 0, "dg1InvItmMrktCstCost", "11");
            Assert.Equal("1 11", UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<ItemsMarketCost_Itm>().Select(r => r.Itm_Num + " " + r.Inv_Itm_Mrkt_Cst_Cost).Single()));
            Click(page, "btnSave");
            // After Save the costs are read again and item 1 shows 9, the value the service
            // returns, not the 11 typed.
            Assert.Equal("1 9", UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<ItemsMarketCost_Itm>().Select(r => r.Itm_Num + " " + r.Inv_Itm_Mrkt_Cst_Cost).Single()));
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void TheItemsCardsUnitEntryIsClearedByCancelRowAndItsAccountsTabStartsAtTheVoucherType()
        {
            pgItems page = CardMenu.Open<pgItems>("Inventory and sales", "Items");
            // The units tab is focused before New, so the unit entry is the panel New prepares.
            UiThread.Run(() => Part<TabItem>(page, "ItmTab1").Focus());
            Click(page, "btnNew");
            TextBox price = Part<TextBox>(page, "sp1txtItmUnitPrice1");
            // The price is typed straight into the box, with no focus move, so Cancel row is what
            // clears it.
            User.Type(price, "12");
            Settle();

            Click(page, "btnCancelRow");
            // Cancel row resets the price to the formatted zero.
            Assert.Equal("0.000", UiThread.Run(() => price.Text));

            bool typeFocused = false;
            // The handler is attached on the UI thread before the accounts tab is focused; the
            // flag records whether the voucher type combo got focus.
            UiThread.Run(() => Part<ComboBox>(page, "sp3cmbVchrTypeId").GotFocus += (s, e) => typeFocused = true);
            // Focusing the accounts tab must move focus on to its voucher type combo.
            UiThread.Run(() => Part<TabItem>(page, "ItmTab3").Focus());
            Settle();
            Assert.True(typeFocused);
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void AnAdditionalItemEnteredTwiceOnANewItemIsRefusedTheSecondTime()
        {
            pgItems page = CardMenu.Open<pgItems>("Inventory and sales", "Items");
            Click(page, "btnNew");
            // The additional items tab is focused first so that its entry boxes and Add row button
            // are live.
            UiThread.Run(() => Part<TabItem>(page, "ItmTab5").Focus());
            Settle();
            // Item 1 in its unit 1, found by its number (search ITM#BARCODE), twice.
            for (int i = 0; i < 2; i++)
            {
                Type(page, "sp4txtAddItmNum", "1", "sp4txtAddItmName");
                Type(page, "sp4txtAddItmQuantity", "2", "sp4txtAddItmPrice");
                Click(page, "btnAddRow4");
            }
            // The second Add row shows the duplicate item message, which Alert reads and closes.
            Assert.Equal(RENVAREXMessages.DuplicateItm, Alert());
            // The grid still holds one line: item id 1 with quantity 2.
            Assert.Equal(new[] { "1 2" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg4").ItemsSource).Cast<InvAdditional_Items>().Select(a => a.Itm_Id + " " + a.Add_Itm_Quantity).ToArray()));
        }

        [Fact]
        public void ACollectingItemOpensWithItsComponentsAndIsSavedAndReloaded()
        {
            pgItemCollections page = CardMenu.Open<pgItemCollections>("Inventory and sales", "Item collections");
            // Each component line is read as item number, quantity and store id.
            Func<string[]> lines = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<Clctd_Itm_Unit_Stor>().Select(l => l.Itm_Num + " " + l.Clctd_Quantity + " " + l.Store_Id).ToArray());
            // Save on the empty screen shows the package is zero message.
            Click(page, "btnSave");
            Assert.Equal(HITMessages.PackageIsZero, Alert());

            // Item 3 (search ITM#ALL) opens its formula (GetClct_Unit_StorFromItmMainId), components and unit packet.
            Type(page, "txtItmNum", "3", "txtItmNameA");
            // Opening item 3 fills its unit packet quantity as "1.000" and its single component
            // line.
            Assert.Equal("1.000", UiThread.Run(() => Part<TextBox>(page, "txtClctQuantity").Text));
            Assert.Equal(new[] { "1 2 1" }, lines());
            // Saved (SaveM), the formula is read again.
            Click(page, "btnSave");
            // After the save the formula is read again and holds the same line.
            Assert.Equal(new[] { "1 2 1" }, lines());
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void APriceTypedInTheAllStoresPriceListIsSavedAndTheListReloaded()
        {
            pgInvItemPriceListAll page = CardMenu.Open<pgInvItemPriceListAll>("Inventory and sales", "Item price list all");
            Func<string> row = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvItemStorePricesAllEntity>().Select(r => r.Itm_Num + " " + r.Prc_Stor_All_Price1).Single());
            // The main store's prices (svcInv.GetInvItemStorePricesAllEntity): item 1's piece at 10; saved
            // (SaveItemStorePricesEntity succeeds with a value), the list is read again.
            Click(page, "btnGet");
            Assert.Equal(new[] { "1 10", "1 12", "1 10" }, TypeTwelveAndSave(page, "dg1txtPrcStorAllPrice1", row));
        }

        [Fact]
        public void AnOfferForAllStoresNeedsTheRowsItemThenTakesItAndSaves()
        {
            pgInvOfferSettingsAll page = CardMenu.Open<pgInvOfferSettingsAll>("Inventory and sales", "Offer settings all");
            Click(page, "btnNew");
            // Add row with no item reports the item number box among the errors.
            Click(page, "btnAddRow");
            Assert.Contains(UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToArray()), i => i.Sources.Any(s => s.Control.Name == "sp1txtItmNum"));

            // Item 1 is found by its number (search INV_ITEM#MAIN); saved (SaveInvOfferSettingsAll), the fields lock.
            Type(page, "sp1txtItmNum", "1", "sp1txtItmName");
            Click(page, "btnAddRow");
            Assert.Equal(new[] { "1 First item" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvOfferSettingsAllDEntity>().Select(r => r.Itm_Num + " " + r.Itm_Name_E).ToArray()));
            Click(page, "btnSave");
            // After the save New is enabled and Save disabled, so the saved offer's fields can't
            // be saved again.
            Assert.Equal(new[] { true, false }, UiThread.Run(() => new[] { Part<Button>(page, "btnNew").IsEnabled, Part<Button>(page, "btnSave").IsEnabled }));
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AContractsPriceTypedInTheGridIsSavedAndThePeriodsContractsReadAgain()
        {
            pgInvItemsContracts page = CardMenu.Open<pgInvItemsContracts>("Inventory and sales", "Items contracts");
            Func<string> row = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<Contracts_Itm_Acc>().Select(r => r.Itm_Num + " " + r.Itm_Cont_Price).Single());
            // Save before any Get shows the no records to save message.
            Click(page, "btnSave");
            Assert.Equal(RENVAREXMessages.ThereIsNoRecordsToSave, Alert());

            // The period's contracts (svcInvItemsContracts.GetContracts_Itm_AccFromDate): item 1 at 10; saved (an id),
            // they are read again.
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpItmContFromDateG").SelectedDate = new DateTime(2026, 1, 1);
                Part<DatePicker>(page, "dtpItmContToDateG").SelectedDate = new DateTime(2026, 12, 31);
            });
            // Get lists the contracts of the period set above; the helper then edits the first
            // row's price.
            Click(page, "btnGet");
            Assert.Equal(new[] { "1 10", "1 12", "1 10" }, TypeTwelveAndSave(page, "dg1txtItmContPrice", row));
        }

        [Fact]
        public void CancelOnTheSaveBeforeGetQuestionKeepsTheContractsPriceTypedInTheGrid()
        {
            pgInvItemsContracts page = CardMenu.Open<pgInvItemsContracts>("Inventory and sales", "Items contracts");
            Func<string> row = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<Contracts_Itm_Acc>().Select(r => r.Itm_Num + " " + r.Itm_Cont_Price).Single());
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpItmContFromDateG").SelectedDate = new DateTime(2026, 1, 1);
                Part<DatePicker>(page, "dtpItmContToDateG").SelectedDate = new DateTime(2026, 12, 31);
            });
            // The contracts are loaded, and the first row's price is edited to 12 without saving.
            Click(page, "btnGet");
            RENVAREX.Tests.Acc.AccountingMenu.EditCell(Part<myDataGrid>(page, "dg1"), 0, "dg1txtItmContPrice", "12");

            // Get again asks whether to save first; Cancel leaves the grid as typed.
            Click(page, "btnGet");
            // The Cancel button is found by its Content text among the message box's buttons.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Cancel").Single());
            Settle();
            // After Cancel the grid is not reloaded, so the row still shows the typed 12.
            Assert.Equal("1 12", row());
        }

        [Fact]
        public void APaymentNeedsItsAccountThenSpreadsAChosenReceiptOverTheAccountsInvoiceAndSaves()
        {
            pgInvPayBillsByReceipt page = CardMenu.Open<pgInvPayBillsByReceipt>("Inventory and sales", "Pay bills by receipt");
            myDataGrid invoices = Part<myDataGrid>(page, "dg1");
            // Each invoice is read as "number:other amount 1:other amount 2", the rows joined by
            // spaces.
            Func<string> paid = () => UiThread.Run(() => string.Join(" ", ((IEnumerable)invoices.ItemsSource).Cast<InvInvoices>().Select(i => i.Inv_Vchr_Num + ":" + i.Inv_Other_Amount1 + ":" + i.Inv_Other_Amount2)));
            // Get with no account shows the account must not be zero message.
            Click(page, "btnGet");
            Assert.Equal(HITMessages.The_Account_Must_Be_Not_Zero, Alert());

            // Account 4101 is the third row of the search ACC_SUB#ACC_DEBIT; its invoice (svcInvoices.GetListInvoice_Acc)
            // and its open receipt of 60 (GetInvPayReceipt).
            Type(page, "txtAccNum", "4101", "txtAccNameA");
            // The search control is found among all the windows of the page's host; Single
            // requires exactly one.
            RENVAREX.Silverlight.Search.SearchLargeData search = UiThread.Run(() => page.FloatingWinHst.Windows.SelectMany(w => User.FindAll<RENVAREX.Silverlight.Search.SearchLargeData>(w)).Single());
            // Index 2 is the third row of the search grid; OK takes it as the account.
            UiThread.Run(() => Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 2);
            Click(search, "OKButton");
            Click(page, "btnGet");
            // Invoice 9 starts with both other amounts at 0, and the account's open receipts total
            // 60.
            Assert.Equal(new[] { "9:0:0", "60" }, new[] { paid(), UiThread.Run(() => Part<TextBox>(page, "txtReceipts").Text) });

            // The receipt chosen in its window is spread over the invoice, then saved ("OK") and the account read again.
            Click(page, "btnReceipts");
            // The receipts screen opens in the page's host as another floating window.
            pgInvPayReceipt receipts = UiThread.Run(() => page.FloatingWinHst.Windows.SelectMany(w => User.FindAll<pgInvPayReceipt>(w)).Single());
            myDataGrid vouchers = Part<myDataGrid>(receipts, "dg1");
            UiThread.Run(() => vouchers.SelectedIndex = 0);
            // The first button in the receipts grid, with the first row selected, spreads that
            // receipt.
            User.Click(User.FindAll<Button>(vouchers).First());
            Settle();
            // The receipt of 60 lands in invoice 9's second other amount: "9:0:60".
            Assert.Equal("9:0:60", paid());
            Click(page, "btnSave");
            // The save's answer is shown as a message box reading "OK", which Alert closes.
            Assert.Equal("OK", Alert());
            // After the save the account's invoices are read again and show both amounts at 0.
            Assert.Equal("9:0:0", paid());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }
    

        [Fact]
        public void APrepareRequestsBuyingQuantityIsSavedAsAPurchaseOrderAndTheRequestsReadAgain()
        {
            pgPrepareRequest page = CardMenu.Open<pgPrepareRequest>("Inventory and sales", "Prepare request");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // Each request is read as "item:requested:buying", the rows joined by spaces.
            Func<string> rows = () => UiThread.Run(() => string.Join(" ", ((IEnumerable)grid.ItemsSource).Cast<PrepareRequest>().Select(r => r.Itm_Num + ":" + r.Request_Quantity + ":" + r.Buying_Quantity)));
            // The requests of all stores (svcInv.GetPrepareRequest): item 1, five asked for, none to buy yet.
            Click(page, "btnReload");
            // Item 1 has five requested and nothing to buy yet.
            Assert.Equal("1:5:0", rows());
            // With no buying quantity entered, Save purchase shows the no records message.
            Click(page, "btnSavePurchase");
            Assert.Equal(RENVAREXMessages.ThereIsNoRecordsToSave, Alert());

            // Three are set to buy, then the voucher date is cleared so that the save is refused
            // with the required field message.
            RENVAREX.Tests.Acc.AccountingMenu.EditCell(grid, 0, "dg1txtBuyingQuantity", "3");
            UiThread.Run(() => Part<DatePicker>(page, "dtpVchrDate").SelectedDate = null);
            Click(page, "btnSavePurchase");
            Assert.Contains(HITMessages.ThisFieldMustBeFill, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(d => d.Message).ToArray()));

            // Saved (svcInvoices.SaveRequestToPurchaseorder answers "1"), the requests are read again with the cell
            // last edited no longer current.
            UiThread.Run(() => Part<DatePicker>(page, "dtpVchrDate").SelectedDate = new DateTime(2026, 6, 30));
            Click(page, "btnSavePurchase");
            // With the date set, the save goes through and the requests are read again; the buying
            // quantity shows 0 once more.
            Assert.Equal("1:5:0", rows());
            Free(page);
        }

        [Fact]
        public void ARequestNotYetOnAPurchaseOrderIsListedWithNothingToBuy()
        {
            pgPrepareRequest page = CardMenu.Open<pgPrepareRequest>("Inventory and sales", "Prepare request");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // The requests from 1 June (svcInv.GetPrepareRequest): item 1, five asked for, on no purchase order yet.
            UiThread.Run(() => Part<DatePicker>(page, "dtpFromDate").SelectedDate = new DateTime(2026, 6, 1));
            Click(page, "btnReload");
            Assert.Equal("1:5:0", UiThread.Run(() => string.Join(" ", ((IEnumerable)grid.ItemsSource).Cast<PrepareRequest>().Select(r => r.Itm_Num + ":" + r.Request_Quantity + ":" + r.Buying_Quantity))));
            Free(page);
        }

        [Fact]
        public void TheCashForWhileReportNeedsItsDatesThenPostsTheDatesChosen()
        {
            pgRepCashForWhile page = CardMenu.Open<pgRepCashForWhile>("Inventory and sales", "Report cash for while");
            // Clearing the from date makes Print show the empty dates message.
            UiThread.Run(() => Part<DatePicker>(page, "dtpFromDate").SelectedDate = null);
            Click(page, "btnPrint");
            Assert.Equal(RENVAREXMessages.EmptyFromToDate, Alert());

            // Each date is picked and left as the user does (leaving checks it against the editing period).
            foreach (var date in new[] { ("dtpFromDate", new DateTime(2026, 3, 1)), ("dtpToDate", new DateTime(2026, 6, 30)) })
            {
                // Focus goes to the picker before its date is set, so leaving it later runs the
                // period check on the chosen date.
                UiThread.Run(() => { Part<DatePicker>(page, date.Item1).Focus(); Part<DatePicker>(page, date.Item1).SelectedDate = date.Item2; });
                Settle();
            }
            // Focus moves to Print before the click, so the last picker has been left and checked.
            UiThread.Run(() => Part<Control>(page, "btnPrint").Focus());
            Click(page, "btnPrint");
            // The report is posted to ReportPage.aspx with the screen name, both dates in yyyyMMdd
            // form, Excel on and details off. The r parameter is matched as any digits, and the
            // entry must end with a space after the query.
            Assert.Matches("^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=pgRepCashForWhile&FromDate=20260301&ToDate=20260630&IsToExcel=1&IsDetails=0 ", ShownMessages.Log.Last());
        }

        [Theory]
        [InlineData("Sales man cheques approve", "sp1txtSalesManInvChqAprvVchrNum", "sp5jmuWpipzOmuMauBojOkqhAapKzs")]
        [InlineData("Sales man invoices approve", "sp1txtSalesManAprvInvVchrNum")]
        public void AnApprovalRowNeedsItsFieldsThenIsSavedForTheFirstSalesmanAndListed(string caption, params string[] numbers)
        {
            // The salesmen are svcInvoices.FillComboes' (its sales voucher type, 52); the row is saved by SaveD... and
            // added to the listed approvals.
            Page page = CardMenu.Open<Page>("Inventory and sales", caption);
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            Func<int> count = () => UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<object>().Count());
            // The count before Add row is kept, so the checks below measure lines added rather
            // than fixed totals.
            int listed = count();
            // Add row with empty fields shows the required field message and adds nothing.
            Click(page, "btnAddRow");
            Assert.Contains(HITMessages.ThisFieldMustBeFill, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(d => d.Message).ToArray()));
            Assert.Equal(listed, count());

            // Each number box named in the InlineData gets "5"; the cheques screen has two such
            // boxes and the invoices screen one.
            foreach (string number in numbers) User.Type(Part<TextBox>(page, number), "5");
            UiThread.Run(() =>
            {
                // Every date picker of the entry panel, named with the prefix sp1dtp, gets the
                // same date.
                foreach (DatePicker picker in User.FindAll<DatePicker>(page, d => d.Name.StartsWith("sp1dtp")))
                    picker.SelectedDate = new DateTime(2026, 6, 30);
            });
            Click(page, "btnAddRow");
            Assert.Equal(listed + 1, count());
            // The salesman combo's selected item is a ListOfCombo, and its English name is that of
            // the first salesman.
            Assert.Equal("First salesman", UiThread.Run(() => ((ListOfCombo)Part<ComboBox>(page, "sp1cbmSalesManId").SelectedItem).NameE));
            Free(page);
        }
    

        [Fact]
        public void ACollectingItemsComponentLineNeedsItsStoreThenIsAddedWithNoDamageStore()
        {
            pgItemCollections page = CardMenu.Open<pgItemCollections>("Inventory and sales", "Item collections");
            // Each line is read as item number, quantity, store id, then the damage store's id and
            // name joined by a colon.
            Func<string[]> lines = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<Clctd_Itm_Unit_Stor>().Select(l => l.Itm_Num + " " + l.Clctd_Quantity + " " + l.Store_Id + " " + l.Stor_Id_Damage + ":" + l.Stor_Name_A_Damage).ToArray());
            Type(page, "txtItmNum", "3", "txtItmNameA");
            // A component found by its number (search ITM#ALL: item 3), four of it; the stores and store references start on their
            // "none" row (svcItemCollections.FillComboes, Id 0).
            Type(page, "sp1txtItmNum", "3", "sp1txtClctdQuantity");
            Type(page, "sp1txtClctdQuantity", "4", "sp1txtClctdItmPrice");
            Click(page, "btnAddRow");
            // Add row with no store chosen shows the must select store message.
            Assert.Equal(HITMessages.MustSelectStor, Alert());

            UiThread.Run(() => Part<ComboBox>(page, "sp1cmbStorId").SelectedValue = 1m);
            Click(page, "btnAddRow");
            // The line already in the formula has no damage store, so both parts are empty and
            // read "1 2 1 :". The new line has damage store id 0 and an empty name, "3 4 1 0:"; a
            // null in C# concatenation adds nothing.
            Assert.Equal(new[] { "1 2 1 :", "3 4 1 0:" }, lines());
            // After adding, the component number box is emptied for the next line.
            Assert.Equal("", UiThread.Run(() => Part<TextBox>(page, "sp1txtItmNum").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void ACollectingItemsComponentLineIsNotAddedWithoutItsItem()
        {
            pgItemCollections page = CardMenu.Open<pgItemCollections>("Inventory and sales", "Item collections");
            Type(page, "txtItmNum", "3", "txtItmNameA");
            // Only the quantity and the store are given; the component number box is left empty.
            Type(page, "sp1txtClctdQuantity", "4", "sp1txtClctdItmPrice");
            UiThread.Run(() => Part<ComboBox>(page, "sp1cmbStorId").SelectedValue = 1m);
            Click(page, "btnAddRow");
            // The grid keeps only the formula's own line, so nothing was added.
            Assert.Equal(new[] { "1 2" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<Clctd_Itm_Unit_Stor>().Select(l => l.Itm_Num + " " + l.Clctd_Quantity).ToArray()));
            // The empty number box is marked in error through the Validation attached property
            // rather than through a message box.
            Assert.True(UiThread.Run(() => Validation.GetHasError(Part<TextBox>(page, "sp1txtItmNum"))));
        }

        [Fact]
        public void AnInvoiceFollowedTakesAnOrderStatusWithItsNoteAndIsListedAgain()
        {
            pgInvoiceFollow page = CardMenu.Open<pgInvoiceFollow>("Inventory and sales", "Invoice follow");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // The sales invoices followed (search INV_FOLLOW#ALL): invoice 9 of account 4101.
            Assert.Equal("9 4101", UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<RowDic>().Select(r => r["INV_VCHR_NUM"] + " " + r["ACC_NUM"]).Single()));
            UiThread.Run(() => grid.SelectedIndex = 0);
            // With the first row selected, the row's first button opens the order status window.
            User.Click(User.FindAll<Button>(grid).First());
            Settle();
            // The status window is the last window in the page's host, cast to FloatingWindow1, so
            // it can be checked for closing later.
            FloatingWindow1 window = UiThread.Run(() => page.FloatingWinHst.Windows.Cast<FloatingWindow1>().Last());
            pgInvOrderStatus status = User.FindAll<pgInvOrderStatus>(window).Single();
            Func<string[]> rows = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(status, "dg1").ItemsSource).Cast<InvOrderStatus_StatusCommon>().Select(r => r.Inv_Id + " " + r.Ordr_Com_Id + " " + r.Ordr_Note).ToArray());

            // The statuses are svcInvoices.FillComboesOrderStatus'; a row needs its note.
            UiThread.Run(() => Part<ComboBox>(status, "sp1CmbOrdrComId").SelectedValue = 301m);
            Click(status, "btnAddRow");
            Assert.Equal(new[] { HITMessages.ThisFieldMustBeFill }, UiThread.Run(() => Part<ValidationSummary>(status, "validationSummary").DisplayedErrors.Select(d => d.Message).ToArray()));
            Assert.Empty(rows());
            User.Type(Part<TextBox>(status, "sp1txtOrdrNote"), "Ready for delivery");
            Click(status, "btnAddRow");
            // With the note typed, the row holds the invoice id, the status and the note: "9 301
            // Ready for delivery".
            Assert.Equal(new[] { "9 301 Ready for delivery" }, rows());

            // Saved (SaveInvOrderStatus), the window closes and the list is read again.
            Click(status, "btnOK");
            // After OK the window is closed, and the follow list still holds the same single
            // invoice.
            Assert.False(UiThread.Run(() => window.IsOpen));
            Assert.Equal("9 4101", UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<RowDic>().Select(r => r["INV_VCHR_NUM"] + " " + r["ACC_NUM"]).Single()));
            Free(page);
        }

        [Fact]
        public void ThePriceListOfAllStoresShowsEachStoresPricesInDetailsAndTheirCommonPricesInTotal()
        {
            pgInvItemPriceList page = CardMenu.Open<pgInvItemPriceList>("Inventory and sales", "Item price list");
            // The reader chooses a store, settles, and reads each row as "store:price:buy price".
            Func<decimal, string[]> rows = store =>
            {
                UiThread.Run(() => Part<ComboBox>(page, "cmbStore").SelectedValue = store);
                Settle();
                return UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvItemStorePrices>().Select(r => r.Stor_Id + ":" + r.Itm_Unit_Price1 + ":" + r.Itm_Unit_Buy_Price).ToArray());
            };
            // svcInvoices.ListInvItemStorePrices for all stores: item 1 at 10 in the main store and 12 in the sub store,
            // bought at 8 in both. The total shows the item once, its price differing between stores left at 0.
            Assert.Equal(new[] { "1:10:8", "2:12:8" }, rows(0m));
            // Worked through for total -2: item 1 appears once; its prices 10 and 12 differ, so
            // the price shows 0, while the buy price 8 is the same in both stores and is kept.
            Assert.Equal(new[] { "1:0:8" }, rows(-2m));
            Free(page);
        }

        [Fact]
        public void ABuyPriceEditedInTheTotalIsSavedForEachStoreWithItsOwnPrice()
        {
            pgInvItemPriceList page = CardMenu.Open<pgInvItemPriceList>("Inventory and sales", "Item price list");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // The total shows item 1's price, 10 in the main store and 12 in the sub store, as 0; only its buy price is typed.
            UiThread.Run(() => Part<ComboBox>(page, "cmbStore").SelectedValue = -2m);
            Settle();
            RENVAREX.Tests.Acc.AccountingMenu.EditCell(grid, 0, "dg1txtItmUnitBuyPrice", "9");
            // The one SaveInvItemStorePrices request made during Save is captured as XML.
            System.Xml.Linq.XElement saved = MainMenuApp.Sent("urn:svcInvoices/SaveInvItemStorePrices", () => Click(page, "btnSave")).Single();
            // The request holds a row per store, each with its own price and the new buy price:
            // store 1 at 10 and store 2 at 12, both bought at 9.
            Assert.Equal(new[] { "1:10:9", "2:12:9" }, saved.Descendants("InvItemStorePrices").Select(r => r.Element("Stor_Id").Value + ":" + r.Element("Itm_Unit_Price1").Value + ":" + r.Element("Itm_Unit_Buy_Price").Value).ToArray());
            Free(page);
        }
    

        [Theory]
        [InlineData("Item groups search", 1, "txtItmGrpNameE", "Foods", "btnOK", "urn:svcItemGroups/Save", "Itm_Grp_Id=3, Itm_Grp_Name_E=Foods")]
        [InlineData("Store references search", 0, "txtInvStorRefNameE", "Store reference", "btnSave", "urn:svcInv/SaveInvStoreReferences", "Inv_Stor_Ref_Id=1, Inv_Stor_Ref_Name_E=Store reference")]
        [InlineData("Pos discount percent search", 1, "txtPosDisPerPercent", "10", "btnSave", "urn:svcInv/SaveInvPosDiscountPercent", "Pos_Dis_Per_Id=2, Pos_Dis_Per_Percent=10")]
        [InlineData("Insurances search", 1, "txtInsrncNameE", "Al Noor insurance", "btnSave", "urn:svcInv/SaveInsurances", "Insrnc_Id=5, Insrnc_Name_E=Al Noor insurance")]
        [InlineData("Employees search", 1, "txtInvEmpNameE", "Sami", "btnSave", "urn:svcInv/SaveInvEmployees", "Inv_Emp_Id=7, Inv_Emp_Name_E=Sami")]
        public void ASearchListsItsCardsAndItsRowsEditOpensThatCardWhoseSaveSendsIt(string caption, int edit, string box, string text, string save, string action, string sent)
        {
            // Each search's one stored card (svcSearchVirual), opened by its row's Edit and loaded by its id.
            Page search = CardMenu.Open<Page>("Inventory and sales", caption);
            myDataGrid grid = Part<myDataGrid>(search, "dg1");
            // Each search lists exactly one stored card.
            Assert.Single(UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<object>().ToArray()));
            UiThread.Run(() => grid.SelectedIndex = 0);
            // The Edit button of the selected row opens its card in the main page's host, not in
            // the search page's own.
            User.Click(User.FindAll<Button>(grid).ElementAt(edit));
            Settle();
            // The host is taken from the application's root visual, the main page, since
            // CardMenu.Open does not return it.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            // The card is the single Page inside the last window of the host.
            Page card = User.FindAll<Page>(UiThread.Run(() => host.Windows.Last())).Single();
            Assert.Equal(text, UiThread.Run(() => Part<TextBox>(card, box).Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);

            // Saved as opened: the card is sent under its id (an update, not a new card) and its window closes.
            System.Xml.Linq.XElement saved = MainMenuApp.Sent(action, () =>
            {
                Click(card, save);
                // The host back at one window, the search, means the card's window closed after
                // the save.
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30));
            }).Single();
            // Every name in the expected text is read from the request and joined again in the
            // same form. For "Itm_Grp_Id=3, Itm_Grp_Name_E=Foods" the split gives Itm_Grp_Id and
            // Itm_Grp_Name_E, their values are read from the first matching element, and the
            // rebuilt string equals the expected one only if both match.
            Assert.Equal(sent, string.Join(", ", sent.Split(", ").Select(f => f.Split('=')[0]).Select(n => n + "=" + saved.Descendants(n).First().Value)));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AnItemGroupsRowEditOpensThatGroupWithNoRowSelectedFirst()
        {
            Page search = CardMenu.Open<Page>("Inventory and sales", "Item groups search");
            myDataGrid grid = Part<myDataGrid>(search, "dg1");
            // No row is selected when the search opens.
            Assert.Equal(-1, UiThread.Run(() => grid.SelectedIndex));
            // The second button of the first row opens that row's group even though no row was
            // selected before the click.
            User.Click(User.FindAll<Button>(grid).ElementAt(1));
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            Page card = User.FindAll<Page>(UiThread.Run(() => host.Windows.Last())).Single();
            Assert.Equal("Foods", UiThread.Run(() => Part<TextBox>(card, "txtItmGrpNameE").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void RestaurantTableFourOpensFromItsSearchWithItsCentreAndSaves()
        {
            Page search = CardMenu.Open<Page>("Inventory and sales", "Restaurant tables search");
            myDataGrid grid = Part<myDataGrid>(search, "dg1");
            // The first row's second button opens the table card in the main host.
            UiThread.Run(() => grid.SelectedIndex = 0);
            User.Click(User.FindAll<Button>(grid).ElementAt(1));
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            pgRestaurantTables card = User.FindAll<pgRestaurantTables>(UiThread.Run(() => host.Windows.Last())).Single();
            // Table 4's centre is 0, the entry for all centres that the card adds to the list.
            Assert.Equal(new[] { "4", "الجميع" }, UiThread.Run(() => new[] { Part<TextBox>(card, "txtRstTblNum").Text, ((RENVAREX.Entities.Reference.ComboEntity)Part<ComboBox>(card, "cmbPosCenterId").SelectedItem).nameA }));
            Click(card, "btnSave");
            // Save closes the card's own floating window, and the search screen is left free.
            Assert.False(UiThread.Run(() => card.FloatingWindowHosted.IsOpen));
            Free(search);
        }
    

        [Fact]
        public void AnOpeningBalanceLineNeedsItsItemThenIsSavedOnTheOpeningVoucher()
        {
            // svcInvoices.FillComboes for the opening balance (102) gives its voucher type, input types and stores; the
            // voucher type's last voucher (Navigation, GetInvoice) is opened and the screen is free.
            pgItemsOpeningBalance page = CardMenu.Open<pgItemsOpeningBalance>("Inventory and sales", "Items opening balance");
            // The page must be free once loaded, since it opens the voucher type's last voucher
            // while loading.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            // Input type 2 is chosen before Add row; Add row with no item shows the required field
            // message.
            UiThread.Run(() => Part<ComboBox>(page, "cmbInputType").SelectedValue = 2m);
            Settle();
            Click(page, "btnAddRow");
            Assert.Contains(HITMessages.ThisFieldMustBeFill, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(d => d.Message).ToArray()));

            // Item 1 is found by its number (search INV_ITEM#ALL) and takes the main store; saved (SaveDOpeningBalance).
            Type(page, "sp1txtItmNum", "1", "sp1txtInvdQuantity");
            // Typing item 1's number and leaving it fills the item's English name.
            Assert.Equal("First item", UiThread.Run(() => Part<TextBox>(page, "sp1txtItmName").Text));
            Type(page, "sp1txtInvdQuantity", "20", "sp1txtInvdBeginCost");
            // The begin cost is typed and left for the store combo, which the item's lookup
            // already filled with the main store.
            Type(page, "sp1txtInvdBeginCost", "7", "sp1cmbStorIdDetails");
            Click(page, "btnAddRow");
            // Once the line is saved, the add row text block shows HITMessages.Save.
            Assert.Equal(HITMessages.Save, UiThread.Run(() => Part<TextBlock>(page, "txbAddRow").Text));
            Free(page);
        }

        [Fact]
        public void AContractLineNeedsItsFieldsThenTakesTheItemAndTheAccountsFoundByNumber()
        {
            pgInvItemsContracts page = CardMenu.Open<pgInvItemsContracts>("Inventory and sales", "Items contracts");
            // The grid may have no ItemsSource before anything is listed, so a null source is read
            // as an empty array rather than throwing in Cast.
            Func<string[]> rows = () => UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource ?? new object[0]).Cast<Contracts_Itm_Acc>().Select(r => r.Itm_Num + " " + r.Acc_Id1 + ":" + r.Acc_Num1 + " " + r.Acc_Id2 + ":" + r.Acc_Num2).ToArray());
            Click(page, "btnAddRow");
            // Add row on the empty entry reports some errors, and no row appears.
            Assert.NotEmpty(UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.ToArray()));
            Assert.Empty(rows());

            // The item by its number (search INV_ITEM#SUB), each account by its number (ACCAccountTree#ACCOUNT: 4101).
            Type(page, "sp1txtItmNum", "5", "sp1txtItmNameA");
            // Both accounts are typed by number; each number box is left for its name box, which
            // the lookup fills.
            Type(page, "sp1txtAccNum1", "4101", "sp1txtAccNameA1");
            Type(page, "sp1txtAccNum2", "4101", "sp1txtAccNameA2");
            // The second account's name box shows the Arabic name found for 4101.
            Assert.Equal("إيرادات التخليص", UiThread.Run(() => Part<TextBox>(page, "sp1txtAccNameA2").Text));
            // Price, cost and the two percents are typed straight into their boxes, with no focus
            // moves, since they need no lookups.
            foreach (var field in new[] { ("sp1txtItmContPrice", "10"), ("sp1txtItmContCost", "8"), ("sp1txtItmContPer1", "5"), ("sp1txtItmContPer2", "3") })
                User.Type(Part<TextBox>(page, field.Item1), field.Item2);
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "sp1dtpItmContFromDate").SelectedDate = new DateTime(2026, 1, 1);
                Part<DatePicker>(page, "sp1dtpItmContToDate").SelectedDate = new DateTime(2026, 12, 31);
            });
            Click(page, "btnAddRow");
            // The row holds item 5 and both accounts as id 41 with number 4101: "5 41:4101
            // 41:4101".
            Assert.Equal(new[] { "5 41:4101 41:4101" }, rows());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AnOfferLineNeedsItsItemThenTakesTheStoresPriceOfTheItemFoundByNumber()
        {
            pgInvOfferSettings page = CardMenu.Open<pgInvOfferSettings>("Inventory and sales", "Offer settings");
            // The main store is chosen before New, since the offer line's price is the chosen
            // store's.
            UiThread.Run(() => Part<ComboBox>(page, "cmbStore").SelectedValue = 1m);
            Settle();
            Click(page, "btnNew");
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpOfferStartDate").SelectedDate = new DateTime(2026, 6, 1);
                Part<DatePicker>(page, "dtpOfferEndDate").SelectedDate = new DateTime(2026, 6, 30);
            });
            Click(page, "btnAddRow");
            // Add row with no item logs a message box with the empty item number text.
            Assert.Equal("MessageBox: " + RENVAREXMessages.Item_Num_Empty, ShownMessages.Log.Last());

            // Item 1's piece at 10 in the main store (search INV_ITEM_UNIT_PRICE#SUB); the offer takes its name.
            Type(page, "sp1txtItmNum", "1", "sp1txtItmName");
            Click(page, "btnAddRow");
            // The line is item 1 at the store's unit price 10, with quantity 1.
            Assert.Equal(new[] { "1 10 1" }, UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvOfferSettings>().Select(r => r.Itm_Num + " " + r.Itm_Unit_Price + " " + r.Quantity).ToArray()));
            // The first line's item name also becomes the offer's name.
            Assert.Equal("First item", UiThread.Run(() => Part<TextBox>(page, "txtOfferName").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }

        [Fact]
        public void AnItemAlreadyOnTheOfferIsRefusedASecondTime()
        {
            pgInvOfferSettings page = CardMenu.Open<pgInvOfferSettings>("Inventory and sales", "Offer settings");
            UiThread.Run(() => Part<ComboBox>(page, "cmbStore").SelectedValue = 1m);
            Settle();
            Click(page, "btnNew");
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpOfferStartDate").SelectedDate = new DateTime(2026, 6, 1);
                Part<DatePicker>(page, "dtpOfferEndDate").SelectedDate = new DateTime(2026, 6, 30);
            });
            Type(page, "sp1txtItmNum", "1", "sp1txtItmName");
            // The first Add row saves the line for item 1.
            Click(page, "btnAddRow");
            // Saved (svcInvoices.SaveInvOfferSettings), the line is item 1; the same item typed again is refused.
            Type(page, "sp1txtItmNum", "1", "sp1txtItmName");
            Click(page, "btnAddRow");
            // Item 1 typed again is refused with the duplicated item number message, compared
            // exactly as the page logs it.
            Assert.Equal("MessageBox: " + RENVAREXMessages.Douplicated_Items_Num, ShownMessages.Log.Last());
            // The grid still holds a single offer line.
            Assert.Single(UiThread.Run(() => ((IEnumerable)Part<myDataGrid>(page, "dg1").ItemsSource).Cast<InvOfferSettings>().ToArray()));
        }

        [Fact]
        public void APosButtonDeletedThenCancelledIsKeptByTheNextSave()
        {
            // The stored buttons (svcInvPosButtons.GetInvPosButtonsAll): Drinks, button 1.
            pgInvPosButtons page = CardMenu.Open<pgInvPosButtons>("Inventory and sales", "Pos buttons");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            UiThread.Run(() => grid.SelectedIndex = 0);
            // The row's X button asks to delete; the question box's Yes button is found by its
            // Content text.
            User.Click(User.FindAll<Button>(grid, b => (b.Content as string) == "X").First());
            Settle();
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Settle();
            // After Yes the button is gone from the grid.
            Assert.Empty(UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<object>().ToArray()));

            // Cancel reads the buttons again, and the save after it sends Drinks with no deletion.
            Click(page, "btnCancel");
            Assert.Single(UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<object>().ToArray()));
            System.Xml.Linq.XElement saved = MainMenuApp.Sent("urn:svcInvPosButtons/SaveM", () => Click(page, "btnSave")).Single();
            // Element names are compared by LocalName, since the request's elements carry an XML
            // namespace.
            Assert.Equal("Drinks", saved.Descendants().First(d => d.Name.LocalName == "Pos_Bttn_Name_E").Value);
            // No ColumnData element appears anywhere in the request, so the save carries the
            // button with no deletion.
            Assert.DoesNotContain(saved.Descendants(), d => d.Name.LocalName == "ColumnData");
            Free(page);
        }

        [Fact]
        public void TheDaysPointOfSaleTotalsShowTheUnitTaxAndVoucherTypeInTheUsersLanguage()
        {
            pgInvoiceTotal page = CardMenu.Open<pgInvoiceTotal>("Inventory and sales", "Invoice total");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            UiThread.Run(() => Part<DatePicker>(page, "dtpDate").SelectedDate = new DateTime(2026, 6, 30));
            Click(page, "btnGet");
            // Item 1's line of the day's totals, read by the English user.
            Assert.Equal(new[] { "Piece", "Tax 16", "Points Of Sale" }, UiThread.Run(() =>
            {
                object row = ((IEnumerable)grid.ItemsSource).Cast<object>().Single();
                // Each cell is read as the TextBlock the grid shows for its column, found through
                // Tools.GetColFromColName. What is checked is the displayed text in the user's
                // language, not the row's ids.
                return new[] { "dg1txtUnitId", "dg1txtTaxId", "dg1txtVchrTypeId" }.Select(c => ((TextBlock)Tools.GetColFromColName(grid, c).GetCellContent(row)).Text).ToArray();
            }));
        }

        [Fact]
        public void APosAdminsPasswordEditedFromItsRowIsSavedAndTheEntryCleared()
        {
            // The users' admin passwords (svcInvoices.GetInvPosUserAdmin): admin's.
            pgPosUserAdmin page = CardMenu.Open<pgPosUserAdmin>("Inventory and sales", "Pos user admin");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // Each row is read as "user:password", the rows joined by spaces.
            Func<string> rows = () => UiThread.Run(() => string.Join(" ", ((IEnumerable)grid.ItemsSource).Cast<InvPosUserAdmin>().Select(r => r.Username + ":" + r.Pos_User_Admin_Pass)));
            Assert.Equal("admin:1111", rows());
            UiThread.Run(() => grid.SelectedIndex = 0);
            // With the row selected, its first button loads the user into the entry.
            User.Click(User.FindAll<Button>(grid).First());
            Settle();
            Assert.Equal("admin", UiThread.Run(() => Part<TextBox>(page, "sp1txtUsername").Text));

            // The show/hide toggle switches to the plain text box, and the new password is typed
            // there.
            Click(page, "btnHideShow");
            User.Type(Part<TextBox>(page, "sp1txtPosUserAdminPassShow"), "4444");
            // Saved (SaveInvPosUserAdmin), the row keeps the new password and the entry is emptied.
            Click(page, "btnAddRow");
            // The row keeps the new password, 4444, and the entry's user box is emptied.
            Assert.Equal("admin:4444", rows());
            Assert.Equal("", UiThread.Run(() => Part<TextBox>(page, "sp1txtUsername").Text));
            Free(page);
        }

        [Fact]
        public void TheDaysPointOfSaleTotalsAreSavedOnceReadAsOneInvoiceWhichOpens()
        {
            pgInvoiceTotal page = CardMenu.Open<pgInvoiceTotal>("Inventory and sales", "Invoice total");
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            // Save before Get shows the nothing to save message.
            Click(page, "btnSave");
            Assert.Equal(HITMessages.NothingToSave, Alert());

            // The day's totals (svcInvoices.GetTotalInvoice): three of item 1 sold at 10.
            UiThread.Run(() => Part<DatePicker>(page, "dtpDate").SelectedDate = new DateTime(2026, 6, 30));
            Click(page, "btnGet");
            // The day's totals hold one line: item 1, three sold, at 10.
            Assert.Equal(new[] { "1 3 10" }, UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<TotalInvoices>().Select(r => r.Itm_Num + " " + r.Invd_Quantity + " " + r.Invd_Price).ToArray()));

            // Saved as one invoice (SaveTotalInvoice answers its id), the grid empties and the invoice opens.
            Click(page, "btnSave");
            // After the save the totals grid is empty.
            Assert.Empty(UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<object>().ToArray()));
            // The saved invoice opens as a pgInvoices page in the page's own floating host;
            // exactly one is found.
            Assert.Single(UiThread.Run(() => page.FloatingWinHst.Windows.SelectMany(w => User.FindAll<pgInvoices>(w)).ToArray()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }
    }
}
