/*
 * Drives the Transport, Truck queues and Vehicle movement screens end to end through the main menu
 * and checks what each screen shows, refuses, saves and prints. Open starts the app, clicks a menu
 * group and item and returns the page of the one floating window. The tests then work the page
 * through Type, Click, Text and Part and through User calls made directly. Type and Click end by
 * running the UI thread until idle, so the assertions after them see the page once its server
 * calls and message boxes have settled. Results are read from control texts, grid ItemsSource,
 * ValidationSummary errors, message boxes, ShownMessages.Log and the requests MainMenuApp.Sent
 * captures for a service action.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.MOV;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Hos;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Qu
{
    /// <summary>
    /// The jobs of the Transport, Truck queues and Vehicle movement screens, each opened from its menu item and run on
    /// the server stand-in's replies.
    /// </summary>
    [Collection("MainMenu app")]
    public class QueuesTransportJobTests
    {
        /// <summary>
        /// Starts the main menu app, clicks the group at menu level 0 and the caption at level 1,
        /// and waits up to 30 seconds for the host to hold exactly one window; on a timeout the
        /// failure message is the TreeText.Screen dump. It then runs the UI thread until idle so
        /// the page's loading calls have answered, and returns the root grid's only child of type
        /// T.
        /// </summary>
        private static T Open<T>(string group, string caption) where T : UIElement
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            // OfType<T>().Single() skips root grid children of other types, yet still throws when
            // no child or more than one child is a T.
            return UiThread.Run(() => ((FloatingWindow1)host.Windows.Single()).rootGrid.Children.OfType<T>().Single());
        }

        /// <summary>
        /// The box is found through User.FindAll by its Name, so Single() throws if the page has no
        /// box of that name or has several; the text is read on the UI thread.
        /// </summary>
        private static string Text(UIElement page, string name)
        {
            return UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == name).Single().Text);
        }

        /// <summary>
        /// Looks elements up through User.FindAll with an exact Name match rather than the page's
        /// FindName, and Single() fails the test on zero or several matches.
        /// </summary>
        private static T Part<T>(UIElement page, string name) where T : FrameworkElement
        {
            return UiThread.Run(() => User.FindAll<T>(page, e => e.Name == name).Single());
        }

        /// <summary>Types into the box and moves on to the next field as the user does.</summary>
        private static void Type(UIElement page, string name, string text, string next)
        {
            // User.Type only fills the box; the page's own reaction to the entry is left to the
            // next two steps.
            User.Type(Part<TextBox>(page, name), text);
            // Moving focus to the next field makes the typed box lose focus as a user's Tab would.
            // The lookups the tests assert on, such as a name filled in from a number, are only
            // checked after this step.
            UiThread.Run(() => Part<Control>(page, next).Focus());
            // The RunUntilIdle result is asserted, so work that keeps the UI thread busy past 30
            // seconds fails the test here rather than at a later assertion.
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Pairs the click with an idle wait so that message boxes, child windows and grid reloads
        /// started by the button exist before the caller looks for them.
        /// </summary>
        private static void Click(UIElement page, string name)
        {
            User.Click(Part<Button>(page, name));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void TheCarTypeSearchListsTheServiceTypesAndItsNameBoxesNarrowThem()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarTypeSearch>("Vehicle movement", "Car type search");
            DataGrid grid = UiThread.Run(() => User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single());
            // The delegate reads ItemsSource again on each call, so the same shown() sees the list
            // as it stands after each filter step and not a copy taken once.
            System.Func<string[]> shown = () => UiThread.Run(() => grid.ItemsSource.Cast<MovCarTypes>().Select(t => t.Mov_Car_Type_Name_E).ToArray());
            Assert.Equal(new[] { "Bus", "Truck", "Minibus" }, shown());

            TextBox nameE = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtMovCarTypeNameE").Single());
            TextBox nameA = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtMovCarTypeNameA").Single());
            User.Type(nameE, "bus");
            User.Type(nameA, "");
            // Only Minibus remains, not Bus, after typing lower-case "bus", so the English name
            // filter keeps only names containing the text in the case typed.
            Assert.Equal(new[] { "Minibus" }, shown());
        }

        [Fact]
        public void TheTravelTimeDialogStaysOpenWhenOkIsPressedWithTheTimeCleared()
        {
            MainMenuApp.Start("2", 30);
            // As pgTicTrvels opens it for a travel's time.
            RENVAREX.Silverlight.ToolsPgs.pgAddTime dialog = null;
            FloatingWindow1 window = null;
            UiThread.Run(() =>
            {
                // A host and window are built by hand because the dialog is opened here without a
                // menu item; FloatingWindowHosted gives the dialog the window it acts on, and the
                // window joins the host before Show.
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                dialog = new RENVAREX.Silverlight.ToolsPgs.pgAddTime("10:30");
                window.rootGrid.Children.Add(dialog);
                dialog.FloatingWindowHosted = window;
                host.Add(window);
                window.Show();
            });
            // Clearing the picker to null stands for the user erasing the time before pressing OK.
            UiThread.Run(() => Part<TimePicker>(dialog, "tmpTime").Value = null);
            Click(dialog, "btnOK");
            // IsOpen still true after OK is how the test sees the dialog refuse an empty time.
            UiThread.Run(() => Assert.True(window.IsOpen));
        }

        [Fact]
        public void TheCarTypeSearchEditOpensTheCardOfTheChosenType()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarTypeSearch>("Vehicle movement", "Car type search");
            DataGrid grid = UiThread.Run(() => User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single());
            Button edit = UiThread.Run(() =>
            {
                // ElementAt(1) is the Truck row, as the list is Bus, Truck, Minibus in the order
                // checked by the previous test.
                MovCarTypes truck = grid.ItemsSource.Cast<MovCarTypes>().ElementAt(1);
                grid.SelectedItem = truck;
                // The row is selected first, and the button is taken from the second template
                // column of the chosen type's row.
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().ElementAt(1).GetCellContent(truck);
            });
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            // The card opens in a new floating window of the page's own host, so all windows of
            // that host are searched and Single() requires exactly one car type card among them.
            var card = UiThread.Run(() => ((FloatingWindowHost)page.FloatingWinHst).Windows.OfType<FloatingWindow1>()
                .SelectMany(w => w.rootGrid.Children.OfType<RENVAREX.Silverlight.Mov.pgMovCarTypes>()).Single());
            Assert.Equal("شاحنة", Text(card, "txtMovCarTypeNameA"));
            Assert.Equal("Truck", Text(card, "txtMovCarTypeNameE"));
        }

        [Fact]
        public void ANewTicketTakesTheNextNumberAndTheRoundTimeAndPricesItsCount()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicTicket>("Truck queues", "Tickets ticket");
            User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnNew").Single()));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            // A new ticket is filled in from server data: the next ticket number 42 and the round
            // time.
            Assert.Equal("42", Text(page, "txtTicNum"));
            Assert.Equal("08:00", Text(page, "txtTicTime"));
            // Formatting with CommonValues.DigitFormat compares against the same number text the
            // page writes, whatever the culture's separators are.
            Assert.Equal(12.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));

            TextBox count = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicTicketNum").Single());
            User.Type(count, "3");
            User.Key(count, Key.Back);
            User.Type(UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicSit").Single()), "");
            // With a count of 3 the total becomes 37.5, three times the one-ticket total of 12.5
            // shown before.
            Assert.Equal(37.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));

            User.Type(count, "x");
            User.Key(count, Key.Back);
            User.Type(UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicSit").Single()), "");
            // A count of "x" is not a number, and the total keeps its last value of 37.5 instead
            // of being cleared or set to zero.
            Assert.Equal(37.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));
        }

        [Fact]
        public void ANewTransportInvoiceTakesTheServiceNumberCancelsUntilABonLineIsAddedThenSavesLocked()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransInvoice>("Transport", "Trans invoice");
            User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnNew").Single()));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            // A new invoice takes the next invoice number, 18, from the service.
            Assert.Equal("18", Text(page, "txtTrnsInvNum"));
            // On a new invoice with no lines the save button's label reads the Cancel text; the
            // later Save is only pressed once a line is in the grid.
            Assert.Equal(HITMessages.Cancel, UiThread.Run(() => User.FindAll<TextBlock>(page, b => b.Name == "btlSave").Single().Text));

            // Account 4101 is typed and focus moves to the name box, which completes the account
            // before the lines are entered.
            Type(page, "txtAccNum", "4101", "txtAccName");
            UiThread.Run(() => Part<DatePicker>(page, "dtpTrnsInvDate").SelectedDate = new System.DateTime(2026, 1, 5));
            Type(page, "sp1txtTrnsInvDBonNum", "11", "sp1txtTrnsInvDMnfstNum");
            // Leaving bon number 11 fills the line's destination name from the stored bon.
            Assert.Equal("Riyadh warehouse", Text(page, "sp1txtTrnsLdUnldNameTo"));
            Type(page, "sp1txtTrnsInvDAmount", "100", "sp1txtTrnsInvDBill");
            Click(page, "btnAddRow");
            Click(page, "btnSave");
            // The saved invoice keeps its one line in the grid, and the disabled Save button shows
            // the card locked.
            Assert.Single(UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<object>().ToList()));
            Assert.False(UiThread.Run(() => Part<Button>(page, "btnSave").IsEnabled));
        }

        [Fact]
        public void AnInvoicesLinesStayWhenTheUserAnswersNoToDeletingThemBeforeTheBonsAreFetched()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransInvoice>("Transport", "Trans invoice");
            Click(page, "btnNew");
            Type(page, "txtAccNum", "4101", "txtAccName");
            UiThread.Run(() => Part<DatePicker>(page, "dtpTrnsInvDate").SelectedDate = new System.DateTime(2026, 1, 5));
            Type(page, "sp1txtTrnsInvDBonNum", "11", "sp1txtTrnsInvDMnfstNum");
            Type(page, "sp1txtTrnsInvDAmount", "100", "sp1txtTrnsInvDBill");
            Click(page, "btnAddRow");
            // With the get-bons box checked, Get opens the pgTransGetBons window instead of
            // working on the existing lines.
            UiThread.Run(() => Part<CheckBox>(page, "ckbGetBon").IsChecked = true);
            Click(page, "btnGet");
            var getBons = UiThread.Run(() => ((FloatingWindowHost)page.FloatingWinHst).Windows.OfType<FloatingWindow1>()
                .SelectMany(w => w.rootGrid.Children.OfType<RENVAREX.Silverlight.Trns.pgTransGetBons>()).Single());
            // Pressing OK there raises a Yes/No message box about the invoice's lines, answered No
            // inside the Sent block.
            Click(getBons, "OKButton");
            // Sent returns the requests made to DeleteTransInvoice during the action, so an empty
            // result means answering No deleted nothing on the server.
            Assert.Empty(MainMenuApp.Sent("urn:svcTrans/DeleteTransInvoice", () =>
            {
                User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "No").Single());
                Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            }));
            // The line added before fetching is still the grid's only row.
            Assert.Single(UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<object>().ToList()));
        }

        [Fact]
        public void ABonExpenseTakesItsTruckAndPriceListLineAndItsCreditPaymentAccountSavesLockedAndPrintsItsVoucher()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonExpenses>("Transport", "Trans bon expenses");
            Click(page, "btnNew");
            // A new bon expense takes the next number, 9.
            Assert.Equal("9", Text(page, "txtTrnsBonExpNum"));
            Type(page, "txtAccNum", "4101", "txtAccName");
            UiThread.Run(() =>
            {
                Part<DatePicker>(page, "dtpTrnsBonExpDate").SelectedDate = new System.DateTime(2026, 1, 5);
                Part<DatePicker>(page, "sp1dtpTrnsBonExpDBonDate").SelectedDate = new System.DateTime(2026, 1, 5);
            });
            Type(page, "sp1txtTrnsTrckNum", "12", "sp1txtTrnsBonExpDBonNum");
            // Leaving truck number 12 fills in that truck's driver phone.
            Assert.Equal("0555000112", Text(page, "sp1txtTrnsBonExpDDriverPhone"));
            Click(page, "sp1btnTrnsPrclstSearch");
            // The price list search fills the line's item name with the matching price list line.
            Assert.Equal("40 ft container", Text(page, "sp1txtTrnsItmName"));
            Type(page, "sp1txtTrnsBonExpDBonNum", "11", "sp1txtTrnsBonExpDMnfstNum");
            Type(page, "sp1txtTrnsBonExpDMnfstNum", "7", "sp1txtTrnsBonExpDCnt");
            Type(page, "sp1txtTrnsBonExpDCnt", "MSCU1234567", "sp1txtTrnsBonExpDAmountInv");
            Type(page, "sp1txtTrnsBonExpDAmountInv", "100", "sp1txtTrnsBonExpDBill");
            Type(page, "sp1txtTrnsBonExpDAmount", "100", "sp1txtTrnsBonExpDBill");
            Click(page, "btnAddRow");

            // Paid on credit: the payment account dialog refuses a line without its account, then takes account 4101.
            UiThread.Run(() => Part<ComboBox>(page, "cmbAccIdCach").SelectedIndex = 1);
            Click(page, "btnAccPay");
            var payment = UiThread.Run(() => ((FloatingWindowHost)page.FloatingWinHst).Windows.OfType<FloatingWindow1>()
                .SelectMany(w => w.rootGrid.Children.OfType<RENVAREX.Silverlight.Trns.pgTransPaymentAcc>()).Single());
            Click(payment, "btnAddRow");
            // Adding an empty payment line marks both the account number and the account name as
            // fields that must be filled; the list is kept to errors of that message only.
            UiThread.Run(() => Assert.Equal(new[] { "sp1txtAccNum", "sp1txtAccName" }, Part<ValidationSummary>(payment, "validationSummary").DisplayedErrors
                .Where(i => i.Message == HITMessages.ThisFieldMustBeFill).Select(i => i.Sources.Single().Control.Name)));
            Type(payment, "sp1txtAccNum", "4101", "sp1txtTrnsExpCNote");
            Click(payment, "btnAddRow");
            Click(payment, "btnOk");
            var credit = UiThread.Run(() => Part<DataGrid>(page, "dg2").ItemsSource.Cast<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq>().Single());
            // The credit line takes account id 41 for account number 4101, a credit of 100 equal
            // to the line's amount, and the bank's English name.
            Assert.Equal(new object[] { 41m, 100.0, "Arab Bank" }, new object[] { credit.Acc_Id, credit.Trns_Exp_C_Credit, credit.Bank_Name_E });

            Click(page, "btnSave");
            Assert.Single(UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<object>().ToList()));
            Assert.False(UiThread.Run(() => Part<Button>(page, "btnSave").IsEnabled));
            Click(page, "btnPrint");
            // Print writes a page submit to ShownMessages.Log whose query names the voucher report
            // screen and the voucher id 6 that the save produced.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit") && m.Contains("RepScreen=pgVouchers&VchrId=6"));
        }

        [Fact]
        public void APaymentLineEditedWhileAnEarlierLineIsDeletedIsReplacedNotCopied()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonExpenses>("Transport", "Trans bon expenses");
            Click(page, "btnNew");
            UiThread.Run(() => Part<ComboBox>(page, "cmbAccIdCach").SelectedIndex = 1);
            Click(page, "btnAccPay");
            var payment = UiThread.Run(() => ((FloatingWindowHost)page.FloatingWinHst).Windows.OfType<FloatingWindow1>()
                .SelectMany(w => w.rootGrid.Children.OfType<RENVAREX.Silverlight.Trns.pgTransPaymentAcc>()).Single());
            // Two payment lines for the same account are added, told apart only by their notes "a"
            // and "b".
            foreach (string note in new[] { "a", "b" })
            {
                Type(payment, "sp1txtAccNum", "4101", "sp1txtTrnsExpCNote");
                Type(payment, "sp1txtTrnsExpCNote", note, "sp1txtChqNum");
                Click(payment, "btnAddRow");
            }
            DataGrid grid = Part<DataGrid>(payment, "dg1");
            // Row 1, column 1 loads line "b" for editing; then row 0, column 0 deletes line "a"
            // while "b" is still being edited.
            foreach (var (row, column) in new[] { (1, 1), (0, 0) })
                User.Click(UiThread.Run(() => { grid.SelectedIndex = row; return (Button)grid.Columns[column].GetCellContent(grid.SelectedItem); }));
            // The bank and cheque state are chosen again, as the edited line's ids do not pick them.
            UiThread.Run(() => { Part<ComboBox>(payment, "sp1cmbBankId").SelectedIndex = 0; Part<ComboBox>(payment, "sp1cmbChqStatesId").SelectedIndex = 0; });
            Click(payment, "btnAddRow");
            // After the edit is added back, only "b" is listed, once: the edited line replaced its
            // old row rather than being added as a copy, even though the row before it was removed
            // meanwhile.
            Assert.Equal(new[] { "b" }, UiThread.Run(() => grid.ItemsSource.Cast<RENVAREX.Entities.OtherEntities.TransExpensesCredit_Acc_Chq>().Select(c => c.Trns_Exp_C_Note).ToArray()));
        }

        [Fact]
        public void ALineOfAStoredBonWithInvoicesIsNotLoadedForEditing()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonExpenses>("Transport", "Trans bon expenses");
            Click(page, "btnSearch");
            // The search opens as a SearchLargeData inside a child window; its first row and OK
            // load that stored bon into the page.
            var search = UiThread.Run(() => User.OpenChildWindows().SelectMany(w => User.FindAll<RENVAREX.Silverlight.Search.SearchLargeData>(w)).Single());
            UiThread.Run(() => Part<DataGrid>(search, "dataGrid1").SelectedIndex = 0);
            Click(search, "OKButton");
            Click(page, "btnEdit");
            DataGrid grid = Part<DataGrid>(page, "dg1");
            // After Edit, the second column's button of the first line asks to load that line for
            // editing.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return (Button)grid.Columns[1].GetCellContent(grid.SelectedItem); }));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Equal(HITMessages.CantEditBonWithInv, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => Part<TextBox>(m, "MessageTextBlock").Text).Single()));
            // The refusal message is shown and the bon number box stays empty, so nothing of the
            // line was copied into the edit fields.
            Assert.Equal("", Text(page, "sp1txtTrnsBonExpDBonNum"));
        }

        [Fact]
        public void TheBonReportShowsTheServiceTotalsAndTheirProfit()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonRep>("Transport", "Trans bon report");

            Assert.Equal(450.0.ToString(CommonValues.DigitFormat), Text(page, "txtTrnsBonExpDTotalSum"));
            Assert.Equal(600.0.ToString(CommonValues.DigitFormat), Text(page, "txtTrnsInvDTotalSum"));
            // The profit shown is the invoice total minus the bon expense total: 600 − 450 = 150.
            Assert.Equal(150.0.ToString(CommonValues.DigitFormat), Text(page, "txtProfit"));
        }

        [Fact]
        public void TheBonReportShowsItsStoredDatesAndItsBonFilterNarrowsTheSearch()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonRep>("Transport", "Trans bon report");
            // The first stored row shows its date as year/month/day separated by slashes.
            Assert.Contains("2026/11/02", StoredRows.FirstRow(page, "dg1"));

            UiThread.Run(() => Part<ComboBox>(page, "cmbBonFilter").SelectedIndex = 1);
            // Get first counts the rows through CountTable; the captured request carries the WHERE
            // text the page built.
            var count = MainMenuApp.Sent("urn:svcSearchVirual/CountTable", () => Click(page, "btnGet")).Single();
            // The second filter choice adds a condition keeping only bon lines with no invoice
            // line id.
            Assert.Equal(" AND TRNS_INV_D_ID IS NULL", count.Element("vWhereStatmen").Value);
        }

        [Fact]
        public void TheBonReportSearchTakesAnInvoiceDateGivenAlone()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonRep>("Transport", "Trans bon report");
            UiThread.Run(() => Part<DatePicker>(page, "dtpInvDateFrom").SelectedDate = new System.DateTime(2026, 1, 5));
            var count = MainMenuApp.Sent("urn:svcSearchVirual/CountTable", () => Click(page, "btnGet")).Single();
            // A From invoice date given without a To date still yields a lower bound on
            // TRNS_INV_D_BON_DATE in the count's WHERE text.
            Assert.Contains("TRNS_INV_D_BON_DATE >= ", count.Element("vWhereStatmen").Value);
        }

        [Fact]
        public void AStoredCarMovementEditedSavesUnderItsIdWithItsDriver()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarMoving>("Vehicle movement", "Car moving");
            // The stored movement's month, December 2026, chosen above the list.
            UiThread.Run(() =>
            {
                // The year and month combos take string values, and the list of movements is read
                // for the month chosen.
                Part<ComboBox>(page, "cmbMovCarMovingYear").SelectedValue = "2026";
                Part<ComboBox>(page, "cmbMovCarMovingMonth").SelectedValue = "12";
            });
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            DataGrid grid = Part<DataGrid>(page, "dg1");
            // The row is selected first, then its second column's button loads that movement into
            // the card, driver name included.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return (Button)grid.Columns[1].GetCellContent(grid.SelectedItem); }));
            Assert.Equal("سامي", Text(page, "txtEmpName"));

            // Add row on a loaded movement saves it; the vMovCarMoving element of the captured
            // SaveMovCarMoving request is kept for the checks below.
            var moving = MainMenuApp.Sent("urn:svcMovCar/SaveMovCarMoving", () => Click(page, "btnAddRow")).Single().Element("vMovCarMoving");
            Assert.Equal("OK", HospitalMenuTests.TakeMessage());
            // The request keeps the stored movement's id 6 instead of a new one, the driver's
            // Emp_Id 7, and the date as eight digits, year then month then day.
            Assert.Equal(new[] { "6", "7", "20261214" }, new[] { "Mov_Car_Moving_Id", "Emp_Id", "Mov_Car_Moving_Date" }.Select(n => moving.Element(n).Value));
        }

        [Fact]
        public void ABusSeatSwitchesOnWithItsPlanNumberAndResequenceNumbersTheSeatsThatAreOn()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicBus>("Truck queues", "Tickets bus");
            // A seat's state is read from its label: "0" while off, otherwise the number written
            // on it.
            System.Func<int, object> seat = n => UiThread.Run(() => User.FindAll<Label>(page, l => l.Name == "lblChair" + n).Single().Content);
            System.Action<int> click = n => User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnChair" + n).Single()));
            Assert.Equal("0", seat(5));

            click(2);
            click(5);
            // Seat 5 switched on shows its own plan number, 5, not its order among the seats that
            // are on.
            Assert.Equal("5", seat(5));

            User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnResequence").Single()));
            // Resequence numbers the seats that are on in plan order, seat 2 as 1 and seat 5 as 2,
            // and leaves seats 3 and 4, which are off, at 0.
            Assert.Equal(new object[] { "1", "0", "0", "2" }, new[] { seat(2), seat(3), seat(4), seat(5) });

            click(2);
            // A second click on a seat that is on switches it off again.
            Assert.Equal("0", seat(2));
        }

        [Fact]
        public void TheTrucksReportTakesEachTruckOnceAndPrintsOnlyWithTrucksOrAllTrucks()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransTrucksRep>("Transport", "Trans trucks report");
            TextBox truck = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "sp1txtTrnsTrckNum").Single());
            System.Func<string, Button> button = name => UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == name).Single());

            User.Click(button("btnPrint"));
            // With no trucks listed and the all-trucks choice not made, Print writes no page
            // submit to the log.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: submit"));

            User.Type(truck, "12");
            User.Click(button("btnAddRow"));
            User.Type(truck, "12");
            User.Click(button("btnAddRow"));
            DataGrid grid = UiThread.Run(() => User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single());
            // The same truck number added twice is listed once.
            Assert.Equal(new[] { "12" }, UiThread.Run(() => grid.ItemsSource.Cast<RENVAREX.Entities.TRNS.TransTrucks>().Select(t => t.Trns_Trck_Num).ToArray()));

            User.Click(button("btnPrint"));
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.Contains("RepScreen=pgTransTrucksRep&", post);
            // With trucks listed, Print submits to the trucks report screen with Type=Total in its
            // query.
            Assert.Contains("&Type=Total&", post);
        }

        [Fact]
        public void ANewCarNumberIsNoDuplicateAndTheCarSavesWithItsDriver()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarInfo>("Vehicle movement", "Car info");
            Click(page, "btnNew");
            Type(page, "txtMovCarInfoNum", "5500", "txtMovCarInfoManufacturYear");
            Type(page, "txtMovCarInfoManufacturYear", "2020", "txtEmpNum");
            // Leaving the new car number 5500 asks whether it is stored; no message box means it
            // is not reported as a duplicate.
            Assert.Empty(UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().ToList()));

            UiThread.Run(() =>
            {
                // Every date picker on the card gets the same date, so none of them blocks the
                // save as empty.
                foreach (DatePicker picker in User.FindAll<DatePicker>(page))
                {
                    picker.SelectedDate = new System.DateTime(2026, 1, 5);
                }
            });
            Click(page, "btnSave");
            Assert.Equal("OK", UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Message));
        }

        [Fact]
        public void ACarMovementNeedsItsCarAndBothAreasThenSavesAndTheNextShowsItsOwnFromArea()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarMoving>("Vehicle movement", "Car moving");
            // A day of the stand-in's year 2026, in the month and year chosen above it.
            UiThread.Run(() =>
            {
                Part<ComboBox>(page, "cmbMovCarMovingYear").SelectedValue = "2026";
                Part<ComboBox>(page, "cmbMovCarMovingMonth").SelectedValue = "1";
            });
            Click(page, "btnAddRow");
            // Add row with the card still empty is refused first for the missing car, before any
            // other field is checked.
            Assert.Equal(" السياره غير موجود", HospitalMenuTests.TakeMessage());

            Type(page, "txtMovCarInfoNum", "1200", "txtEmpNum");
            // Leaving a stored car number selects that car's type in the combo.
            Assert.Equal("شاحنة", UiThread.Run(() => ((RENVAREX.Entities.Reference.ComboEntity)Part<ComboBox>(page, "cmbMovCarTypeId").SelectedItem)?.nameA));
            Type(page, "txtEmpNum", "7", "txtEmpName");
            // Leaving the employee number opens a list to choose from; ChooseRow(0) takes its
            // first row, and the driver's name is filled from it.
            HospitalMenuTests.ChooseRow(0);
            Assert.Equal("سامي", Text(page, "txtEmpName"));
            UiThread.Run(() => Part<DatePicker>(page, "dtpMovCarMovingDate").SelectedDate = new System.DateTime(2026, 1, 5));
            Type(page, "txtMovCarMovingCounterPresent", "1000", "txtMovCarMovingCounterFinal");
            Type(page, "txtMovCarMovingCounterFinal", "1100", "txtMovCarMovingTimeGo");
            Type(page, "txtMovCarMovingTimeGo", "08:00", "txtMovCarMovingTimeBack");
            Type(page, "txtMovCarMovingTimeBack", "12:00", "txtAreaNumTo");
            Type(page, "txtAreaNumTo", "2", "txtAreaNameTo");
            // The area list is chosen from by row, so area 2 is its second row.
            HospitalMenuTests.ChooseRow(1);
            Assert.Equal("جدة", Text(page, "txtAreaNameTo"));
            Click(page, "btnAddRow");
            // With the car, driver, counters, times and destination filled, the save is still
            // refused, now for the missing from area.
            Assert.Equal("(لم يتم ادخال حقل (من المنطقه  ", HospitalMenuTests.TakeMessage());

            Type(page, "txtAreaNumFrom", "1", "txtAreaNameFrom");
            HospitalMenuTests.ChooseRow(0);
            Assert.Equal("الرياض", Text(page, "txtAreaNameFrom"));
            Click(page, "btnAddRow");
            Assert.Equal("OK", HospitalMenuTests.TakeMessage());
            // After a save the car number and the from area boxes are cleared for the next
            // movement.
            Assert.Equal(new[] { "", "", "" }, new[] { Text(page, "txtMovCarInfoNum"), Text(page, "txtAreaNumFrom"), Text(page, "txtAreaNameFrom") });

            Type(page, "txtMovCarInfoNum", "1200", "txtEmpNum");
            UiThread.Run(() => Part<DatePicker>(page, "dtpMovCarMovingDate").SelectedDate = new System.DateTime(2026, 1, 6));
            Type(page, "txtMovCarMovingTimeGo", "13:00", "txtMovCarMovingTimeBack");
            Type(page, "txtMovCarMovingTimeBack", "17:00", "txtAreaNumFrom");
            Type(page, "txtAreaNumFrom", "2", "txtAreaNameFrom");
            HospitalMenuTests.ChooseRow(1);
            Type(page, "txtAreaNumTo", "1", "txtAreaNameTo");
            HospitalMenuTests.ChooseRow(0);
            // The second movement's from name is that of area 2, chosen for this movement, not the
            // area carried over from the first movement.
            Assert.Equal("جدة", Text(page, "txtAreaNameFrom"));
            Click(page, "btnAddRow");
            Assert.Equal("OK", HospitalMenuTests.TakeMessage());
        }

        [Fact]
        public void AFillUpTakesTheStoredCarWithItsLastCounterAndSaves()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovFuel>("Vehicle movement", "Fuel");
            Type(page, "txtMovCarInfoNum", "5500", "txtMovFuelCounter");
            // Car number 5500 is not stored, so leaving it raises the car-number-not-found
            // message.
            Assert.Equal(" رقم السياره غير موجود", HospitalMenuTests.TakeMessage());

            Type(page, "txtMovCarInfoNum", "1200", "txtMovFuelCounter");
            // A stored car brings in its last counter, 15000, as the previous counter of this
            // fill-up.
            Assert.Equal("15000", Text(page, "txtMovFuelPrevCounter"));
            Assert.Equal("شاحنة", UiThread.Run(() => ((RENVAREX.Entities.Reference.ComboEntity)Part<ComboBox>(page, "cmbMovCarTypeId").SelectedItem)?.nameA));
            Type(page, "txtMovFuelCounter", "15400", "txtMovFuelVolume");
            Type(page, "txtMovFuelVolume", "40", "txtMovCarInfoNum");
            UiThread.Run(() => Part<DatePicker>(page, "dtpMovFuelDate").SelectedDate = System.DateTime.Today);
            Click(page, "btnAddRow");
            Assert.Equal("OK", HospitalMenuTests.TakeMessage());
        }

        [Fact]
        public void AFillUpsAverageFollowsACounterCorrectedAfterTheVolume()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovFuel>("Vehicle movement", "Fuel");
            Type(page, "txtMovCarInfoNum", "1200", "txtMovFuelCounter");
            Type(page, "txtMovFuelCounter", "15400", "txtMovFuelVolume");
            Type(page, "txtMovFuelVolume", "40", "txtMovFuelCounter");
            // The average is distance over volume: (15400 − 15000) / 40 = 10.
            Assert.Equal(10.ToString(), Text(page, "txtMovFuelAvg"));

            Type(page, "txtMovFuelCounter", "15500", "txtMovFuelVolume");
            // Correcting the counter after the volume recomputes both: 15500 − 15000 = 500 and 500
            // / 40 = 12.5.
            Assert.Equal(new[] { "500", 12.5.ToString() }, new[] { Text(page, "txtMovFuelDistance"), Text(page, "txtMovFuelAvg") });
        }

        [Fact]
        public void ATruckAddedToTheQueueNeedsItsTruckDriverAndReceiptThenSavesAndOffersItsPrint()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgQuTruckQueue>("Truck queues", "Truck queue");
            Click(page, "btnAdd");
            // Add opens the pgQuTruckQueueAddBtn child window, which shows the next queue number
            // and a default country.
            var add = UiThread.Run(() => User.OpenChildWindows().OfType<RENVAREX.Silverlight.Qu.pgQuTruckQueueAddBtn>().Single());
            // No "Must direct" entry may appear in the log just from opening the dialog.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
            Assert.Equal("1", Text(add, "txtTrckQuNum"));
            Assert.Equal("Jordan", UiThread.Run(() => ((RENVAREX.Entities.OtherEntities.ListOfCombo)Part<ComboBox>(add, "cmbCountryId").SelectedItem).NameE));

            Click(add, "btnOK");
            // OK on the empty dialog names exactly three required fields, the driver's name, the
            // truck number and the receipt number, ordered by name so the check does not depend on
            // display order.
            UiThread.Run(() => Assert.Equal(new[] { "txtDriverNameA", "txtTrckNum", "txtTrckQuReceiptNum" }, Part<ValidationSummary>(add, "validationSummary").DisplayedErrors
                .Where(i => i.Message == HITMessages.ThisFieldMustBeFill).Select(i => i.Sources.Single().Control.Name).OrderBy(n => n)));

            Type(add, "txtTrckQuReceiptNum", "15", "txtTrckNum");
            Type(add, "txtTrckNum", "7788", "txtTrckLength");
            Type(add, "txtTrckLength", "12", "txtTrckTrckWeight");
            Type(add, "txtTrckTrckWeight", "2", "txtDriverNameA");
            Type(add, "txtDriverNameA", "علي", "txtDriverNtNum");
            // No stored driver of that name: the driver search is cancelled and the driver is saved as a new one.
            Click(UiThread.Run(() => User.OpenChildWindows().OfType<ChildWindow1>().Single()), "CancelButton");
            UiThread.Run(() => Part<DatePicker>(add, "dtpTrckQuLicenseDateTrk").SelectedDate = System.DateTime.Today.AddDays(1));
            Click(add, "btnOK");
            Assert.Empty(UiThread.Run(() => User.OpenChildWindows().OfType<RENVAREX.Silverlight.Qu.pgQuTruckQueueAddBtn>().ToList()));
            // Once saved, the dialog closes and a message offers to print queue number 1, its text
            // built from the PrintQu message and the number.
            Assert.Equal(RENVAREXMessages.PrintQu + "1 ?", HospitalMenuTests.TakeMessage());
        }

        [Fact]
        public void TwoSeatsOfTheTripFoundByItsNumberAreSoldAtTheRoundPriceAndTheirTwoTicketsPrinted()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicTicketBus>("Truck queues", "Tickets ticket bus");
            Type(page, "txtTicTrvlNum", "1", "txtTicTime");
            // Leaving trip number 1 fills in that trip's time.
            Assert.Equal("23:00", Text(page, "txtTicTime"));

            UiThread.Run(() => Part<DatePicker>(page, "dtpTicDate").Text = "");
            Click(page, "btnChair2");
            // A seat clicked while the date is empty is refused with one required-field error and
            // no ticket.
            Assert.Equal(new[] { HITMessages.ThisFieldMustBeFill }, UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Select(i => i.Message).ToArray()));

            UiThread.Run(() => Part<DatePicker>(page, "dtpTicDate").SelectedDate = new System.DateTime(2026, 12, 31));
            Click(page, "btnChair2");
            var ticket = UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<RENVAREX.Entities.OtherEntities.TicketEntity>().Single());
            // The seat clicked becomes a ticket for seat 2 at the round price of 12.5.
            Assert.Equal(new object[] { 2, 12.5 }, new object[] { ticket.Tic_Bus_Chair_Num, ticket.Tic_Total_Price });
            // A second seat: the two tickets saved are sent at the seat's price, get their own ids, and both are printed.
            Click(page, "btnChair1");
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcTic/SaveTicketsList", () => Click(page, "btnSaveTic")).Single();
            // Four values all equal 12.5: each of the two tickets sends both a Tic_Price and a
            // Tic_Total_Price.
            Assert.Equal(Enumerable.Repeat("12.5", 4), sent.Descendants("Tic_Price").Concat(sent.Descendants("Tic_Total_Price")).Select(p => p.Value));
            string print = ShownMessages.Log.Single(m => m.StartsWith("Page: submit") && m.Contains("RepScreen=pgTicTicketBus&TicId="));
            // The print submit lists the ticket ids after TicId= separated by commas, and two
            // distinct ids mean both saved tickets are printed under their own ids.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Match(print, @"TicId=([\d,]+)").Groups[1].Value.Split(',').Distinct().Count());
        }

        [Fact]
        public void TheRoundPricesStayOnTheGridAfterSaveAsTheRoundReloads()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicRoundPrice>("Truck queues", "Tickets round price");
            DataGrid grid = Part<DataGrid>(page, "dg1");
            System.Func<double?[]> prices = () => UiThread.Run(() => grid.ItemsSource.Cast<RENVAREX.Entities.OtherEntities.RoundPrice_Com>().Select(p => p.Rnd_Prc_Price).ToArray());
            // The delegate reads the grid again on each call, so the check after Save sees the
            // list reloaded with the round.
            Assert.Equal(new double?[] { 12.5 }, prices());

            Click(page, "btnSave");
            Assert.Equal(new double?[] { 12.5 }, prices());
        }

        [Fact]
        public void ATruckRequestNeedsItsClearanceFoundByNumberAndSavesLocked()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgQuTruckRequest>("Truck queues", "Truck request");
            Click(page, "btnNew");
            var requestClass = UiThread.Run(() => User.OpenChildWindows().OfType<RENVAREX.Silverlight.Qu.pgQuTruckRequestClass>().Single());
            Click(requestClass, "btnOK");
            // After the request class dialog's OK, the new request shows the next number, 1.
            Assert.Equal("1", Text(page, "txtTrckReqNum"));
            Type(page, "txtTrckReqPhon1", "0555000111", "txtTrckReqTrckLength");
            Type(page, "txtTrckReqTrckLength", "12", "txtTrckReqEnterUser");
            Type(page, "txtTrckReqEnterUser", "admin", "txtTrckReqNote");

            Click(page, "btnSave");
            // Without a clearance the save is refused: Save stays enabled and the validation
            // summary shows errors.
            Assert.True(UiThread.Run(() => Part<Button>(page, "btnSave").IsEnabled && Part<ValidationSummary>(page, "validationSummary").HasDisplayedErrors));

            Type(page, "txtClrNum", "3", "txtTrckReqPhon1");
            // Leaving clearance number 3 fills in the clearance office's name.
            Assert.Equal("مكتب التخليص الأول", Text(page, "txtClrNameA"));
            Click(page, "btnSave");
            Assert.False(UiThread.Run(() => Part<Button>(page, "btnSave").IsEnabled));
            Assert.True(UiThread.Run(() => Part<Button>(page, "btnNew").IsEnabled));
            // A successful save locks the card, enables New again and keeps number 1.
            Assert.Equal("1", Text(page, "txtTrckReqNum"));
        }

        [Fact]
        public void TwoNewRowsOfATruckRequestCannotTakeOneReleaseNumber()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgQuTruckRequest>("Truck queues", "Truck request");
            Click(page, "btnNew");
            Click(UiThread.Run(() => User.OpenChildWindows().OfType<RENVAREX.Silverlight.Qu.pgQuTruckRequestClass>().Single()), "btnOK");
            // Both rows use the same release number R1; the second Add row is the one that must be
            // refused.
            for (int row = 0; row < 2; row++)
            {
                Type(page, "sp1txtTrckReqDRlsNum", "R1", "sp1txtTrckReqDAlvNum");
                Type(page, "sp1txtTrckReqDAlvNum", "A1", "sp1txtTrckReqDGoodDes");
                Type(page, "sp1txtTrckReqDGoodDes", "Rice", "sp1txtTrckReqDWeight");
                Type(page, "sp1txtTrckReqDWeight", "100", "sp1txtTrckReqDDischr");
                Type(page, "sp1txtTrckReqDDischr", "Amman", "btnAddRow");
                Click(page, "btnAddRow");
            }
            Assert.Equal(RENVAREXMessages.DuplicateTrckReqDRlsNum, HospitalMenuTests.TakeMessage());
            // The duplicate release number message is shown and the grid still holds only the
            // first row.
            Assert.Single(UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<object>().ToList()));
        }

        [Fact]
        public void TheRoundsStayWithTheirCompanyAfterSave()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicRound>("Truck queues", "Tickets round");
            System.Func<string[]> rounds = () => UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<RENVAREX.Entities.OtherEntities.Round_Cmp>().Select(r => r.Rnd_Name_E).ToArray());
            Assert.Equal(new[] { "Riyadh - Jeddah" }, rounds());

            Click(page, "btnSave");
            // After Save the company combo still selects company 1, and its rounds are listed
            // again.
            Assert.Equal(1m, UiThread.Run(() => Part<ComboBox>(page, "cmbCmpId").SelectedValue));
            Assert.Equal(new[] { "Riyadh - Jeddah" }, rounds());
        }

        [Fact]
        public void TheCompaniesStayOnTheGridAfterSave()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicCompany>("Truck queues", "Tickets company");
            System.Func<string[]> companies = () => UiThread.Run(() => Part<DataGrid>(page, "dg1").ItemsSource.Cast<RENVAREX.Entities.OtherEntities.Companies_Acc>().Select(c => c.Cmp_Name_E).ToArray());
            Assert.Equal(new[] { "Transport company" }, companies());

            Click(page, "btnSave");
            Assert.Equal(new[] { "Transport company" }, companies());
        }

        [Fact]
        public void ACompanyDeletedFromTheGridAndCancelledIsNotDeletedByTheNextSave()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicCompany>("Truck queues", "Tickets company");
            DataGrid grid = Part<DataGrid>(page, "dg1");
            // The first column's button of the first row deletes the row once the Yes of its
            // message box is pressed; the grid is then empty.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return (Button)grid.Columns[0].GetCellContent(grid.SelectedItem); }));
            User.Click(UiThread.Run(() => User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single()));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Empty(UiThread.Run(() => grid.ItemsSource.Cast<object>().ToList()));

            // Cancel discards the pending deletion before the next Save.
            Click(page, "btnCancel");
            var save = MainMenuApp.Sent("urn:svcTic/SaveCompanies", () => Click(page, "btnSave")).Single();
            // The captured SaveCompanies request carries no deleted entities, so the cancelled
            // deletion is not sent.
            Assert.Empty(save.Element("obsDeletedEntityInfo").Elements());
        }

        [Fact]
        public void ABusNeedsItsCompanyAndAsManySeatsOnAsItsCountThenSavesAndCloses()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicBus>("Truck queues", "Tickets bus");
            Click(page, "btnSave");
            // Saving the empty bus is refused with validation errors.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").HasDisplayedErrors));

            Type(page, "txtTicBusNum", "7", "txtTicBusName");
            Click(page, "btnCmpName");
            Assert.Equal("Transport company", Text(page, "txtCmpName"));
            Type(page, "txtTicBusChairsNum", "2", "txtTicBusRowsNum");
            Click(page, "btnChair1");
            Click(page, "btnChair2");
            // With a company, a seat count of 2 and two seats on, the save goes through.
            Click(page, "btnSave");
            // The host is taken from the application's root MainPage, as the bus page's own window
            // is expected to be gone.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            // No window of the main host remains open after the save.
            Assert.Equal(0, UiThread.Run(() => host.Windows.Count(w => w.IsOpen)));
        }

        [Fact]
        public void ATripAddedFromTheRoundsNeedsItsBusThenTheDaysTripsAreSavedAndReadAgain()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicTrvels>("Truck queues", "Tickets trvels");
            // Choosing the day loads that day's trips after the idle wait.
            UiThread.Run(() => Part<DatePicker>(page, "dtpDate").SelectedDate = new System.DateTime(2026, 1, 5));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            DataGrid grid = Part<DataGrid>(page, "dg1");
            System.Func<RENVAREX.Entities.OtherEntities.TicTrvelsEntity[]> trips = () => UiThread.Run(() => grid.ItemsSource.Cast<RENVAREX.Entities.OtherEntities.TicTrvelsEntity>().ToArray());

            Click(page, "btnAdd");
            var add = UiThread.Run(() => ((FloatingWindowHost)page.FloatingWinHst).Windows.OfType<FloatingWindow1>()
                .SelectMany(w => w.rootGrid.Children.OfType<RENVAREX.Silverlight.Qu.pgTicTrvelsAdd>()).Single());
            DataGrid rounds = Part<DataGrid>(add, "dg1");
            // Each round row in the add dialog lists its company, round name and time.
            UiThread.Run(() => Assert.Equal(new[] { "Transport company", "Riyadh - Jeddah", "08:00" }, new[] { "dg1txtCmpNameE", "dg1txtRndNameE", "dg1txtTicTrvlTime" }
                .Select(c => ((TextBlock)Tools.GetColFromColName(rounds, c).GetCellContent(rounds.ItemsSource.Cast<object>().First())).Text)));
            UiThread.Run(() =>
            {
                rounds.SelectedIndex = 0;
                // The check column is made current so that the key press below acts on that cell.
                rounds.CurrentColumn = rounds.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1ckbIsCheck");
            });
            User.Press(rounds);
            // The key press checks the first round's box.
            Assert.True(UiThread.Run(() => ((CheckBox)rounds.Columns[0].GetCellContent(rounds.SelectedItem)).IsChecked));
            Click(add, "btnSave");
            // After the add dialog's save the page lists two trips, numbered 1 and 2.
            Assert.Equal(new[] { "1", "2" }, trips().Select(t => t.Tic_Trvl_Num).ToArray());

            Click(page, "btnSave");
            MessageBoxPopUp emptyBus = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            // Saving with a trip that has no bus is refused with the EmptyBus message, which the
            // test closes itself.
            Assert.Equal(RENVAREXMessages.EmptyBus, UiThread.Run(() => emptyBus.Message));
            UiThread.Run(() => emptyBus.Close());

            Button bus = UiThread.Run(() =>
            {
                grid.SelectedIndex = 1;
                // The bus search button of the second trip is taken from the column named
                // dg1btnTicBusNameSearch for that trip's row.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnTicBusNameSearch").GetCellContent(trips()[1]);
            });
            User.Click(bus);
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            // The search sets the second trip's bus to id 1.
            Assert.Equal(1m, trips()[1].Tic_Bus_Id);
            Click(page, "btnSave");
            Assert.Empty(UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().ToList()));
            // With every trip given a bus, the save shows no message, and the trips read again
            // hold one trip with id 1.
            Assert.Equal(new[] { 1m }, trips().Select(t => t.Tic_Trvl_Id).ToArray());
        }

        [Theory]
        [InlineData("Tickets company", "btnAddRow")]
        [InlineData("Tickets round", "btnAddRow")]
        [InlineData("Tickets ticket", "btnSave")]
        public void ATicketScreenLeftEmptyShowsItsOwnMessage(string caption, string button)
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, "Truck queues");
            MainMenuApp.ClickMenu(main, 1, caption);
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            // Opened without Open, the page is the window root grid's first child, whatever its
            // type, so one test body serves all three screens.
            UIElement page = UiThread.Run(() => ((FloatingWindow1)MainMenuApp.Part<FloatingWindowHost>(main, "host").Windows.Single()).rootGrid.Children[0]);
            // The ticket screen has to be in New mode with its count cleared before Save can show
            // the missing field.
            if (caption == "Tickets ticket")
            {
                Click(page, "btnNew");
                User.Type(Part<TextBox>(page, "txtTicTicketNum"), "");
            }
            Click(page, button);
            // Each screen left empty shows its own refusal through validation errors rather than
            // saving.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(page, "validationSummary").HasDisplayedErrors));
        }
    }
}
