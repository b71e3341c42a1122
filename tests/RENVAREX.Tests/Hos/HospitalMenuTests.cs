/*
 * Drives the Hospital screens of the main menu through the UI helpers (User, UiThread,
 * MainMenuApp), clicking and typing as a user would and checking what the screens show and what
 * they send. Each test starts the app with MainMenuApp.Start, opens the Hospital group, picks a
 * caption and waits until the host shows exactly one window. Every action is followed by
 * UiThread.RunUntilIdle with a 30-second limit, so the server replies and their handlers finish
 * before anything is asserted. The private helpers share the open child windows and
 * ShownMessages.Log: ChooseRow takes the search window opened last, TakeMessage requires exactly
 * one message box, and Lines snapshots a grid's rows on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hos
{
    /// <summary>
    /// The Hospital group's items as the menu opens them (ShowMnuScreen): each opens its screen in a window on the
    /// host, and the screen loads on the server's replies without an error window or a message; then the jobs of the
    /// screens so opened, driven as a user drives them.
    /// </summary>
    [Collection("MainMenu app")]
    public class HospitalMenuTests
    {
        /// <summary>
        /// Walks every item of the Hospital group in menu order and records the type of the screen
        /// each one opens, so a new, missing or reordered item changes the expected list at the
        /// end.
        /// </summary>
        [Fact]
        public void EachHospitalItemOpensItsScreenWithoutAnError()
        {
            // The page comes back already started; the 30 is the same seconds limit the other
            // waits use.
            MainPage page = MainMenuApp.Start("2", 30);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            MainMenuApp.ClickMenu(page, 0, "Hospital");
            // Opening the group shows its items in the level-1 CustomListBox of the single SLMenu;
            // its count decides how many rounds the loop runs.
            CustomListBox items = User.FindAll<CustomListBox>(User.FindAll<SLMenu>(page).Single()).Single(l => l.Level == 1);
            int count = UiThread.Run(() => items.Items.Count);

            List<string> opened = new List<string>();
            for (int i = 0; i < count; i++)
            {
                // The group is clicked again each round, so every item is reached from the same
                // menu state instead of depending on what the previous round left.
                MainMenuApp.ClickMenu(page, 0, "Hospital");
                // The container is read on the UI thread because ItemContainerGenerator belongs to
                // the list box there; the cast fails if the generator gives anything other than a
                // ListBoxItem.
                ListBoxItem container = UiThread.Run(() => (ListBoxItem)items.ItemContainerGenerator.ContainerFromIndex(i));
                User.MoveOnto(container);
                // The press goes to the container's first visual child, the element a pointer
                // would land on, after the pointer has been moved onto the container.
                User.Press(UiThread.Run(() => (System.Windows.UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
                // WaitFor answers false when the window does not appear within 30 seconds, and
                // TreeText.Screen() then describes the screen in the failure message.
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // A screen passes only if no child window, such as an error window or a message
                // box, is open and every logged message begins with "Page:", so no message was
                // shown to the user.
                Assert.True(User.OpenChildWindows().Count == 0 && ShownMessages.Log.All(m => m.StartsWith("Page:")), TreeText.Screen());
                FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
                // The window's rootGrid must hold exactly one child, the screen; its type name is
                // what the expected list names.
                opened.Add(UiThread.Run(() => window.rootGrid.Children.Single().GetType().Name));
                UiThread.Run(() => window.Close());
                // Waiting for the host to hold no window makes the next round's check for exactly
                // one window see only the screen that round opens.
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 0, 30));
            }

            // The 37 names follow the order of the group's items, the order the loop opened them
            // in.
            Assert.Equal(new[]
            {
                "pgAdmission", "pgAppointmentsMain", "pgBedSearch", "pgDailyDoctor", "pgDegreeSearch", "pgDiseaseSearch",
                "pgDoctorsSearch", "pgHosPayment", "pgHosAccPaymentRep", "pgAdmissionSearch", "pgHosInvoice", "pgHosInvoices2",
                "pgItemCollectinSearch", "pgPInvoicePayment", "pgPatientInSearch", "pgPatientInPayment", "pgPriceListMData_",
                "pgRoomSearch", "pgHosSearch", "pgSpecilistSearch", "pgInsPatientSearch", "pgInsuranceSearch", "pgItemsHos",
                "pgLabInvoice", "pgLabItems", "pgPInvoiceSearch", "pgPatientInvoice", "pgPatientSearch", "pgPharmInvoice",
                "pgPriceListDrSearch", "pgPriceListMSearch", "pgPriceListSearch", "pgProcedures", "pgRemittanceDoctor",
                "pgRoomsManagement", "pgSectionSearch", "pgXRayInvoice",
            }, opened);
        }

        /// <summary>
        /// Opens one Hospital screen by caption and returns the single element of type T inside the
        /// host's only window; Single fails the test if the window holds none or more than one.
        /// </summary>
        private static T Open<T>(string caption, Action started = null) where T : FrameworkElement
        {
            MainPage page = MainMenuApp.Start("2", 30);
            // The optional action runs on the UI thread after the app starts and before the menu
            // is clicked, so a setting it changes is already in place when the screen is built.
            if (started != null) UiThread.Run(started);
            MainMenuApp.ClickMenu(page, 0, "Hospital");
            MainMenuApp.ClickMenu(page, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Waiting until idle first lets the screen's load replies arrive before the element is
            // searched for.
            return User.FindAll<T>(UiThread.Run(() => host.Windows.Single())).Single();
        }

        /// <summary>
        /// Finds the element of type T with that exact Name under root; a missing name, or one used
        /// twice, fails the test through Single.
        /// </summary>
        private static T Named<T>(UIElement root, string name) where T : FrameworkElement
        {
            return User.FindAll<T>(root, e => e.Name == name).Single();
        }

        private static void Type(TextBox box, string text)
        {
            // Waiting after typing lets handlers that ask the server about the text finish before
            // the next step.
            User.Type(box, text);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static void Click(UIElement root, string button)
        {
            // The button must be named exactly once under root, and the wait lets the click's
            // server calls and their replies settle.
            User.Click(Named<Button>(root, button));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>The row of that index in the search window open last, chosen with OK.</summary>
        internal static void ChooseRow(int row = 0)
        {
            // Of the open ChildWindow1 windows, the SearchLargeData inside the one opened last is
            // taken, so a search opened from a card is chosen over one still open behind it.
            SearchLargeData search = UiThread.Run(() => User.OpenChildWindows().OfType<ChildWindow1>().SelectMany(w => w.rootGrid.Children.OfType<SearchLargeData>()).Last());
            // Selecting the row only on the grid is enough here; OK then hands the selected row
            // back to the screen that opened the search.
            UiThread.Run(() => Named<myDataGrid>(search, "dataGrid1").SelectedIndex = row);
            Click(search, "OKButton");
        }

        // The message shown, closed as the user closes it.
        internal static string TakeMessage()
        {
            // Exactly one message box must be open; none, or two at once, fails the test.
            MessageBoxPopUp box = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            UiThread.Run(() => box.Close());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The text is read after the close and the wait, from the same box, so the caller gets
            // the message the user saw.
            return UiThread.Run(() => box.Message);
        }

        private static System.Collections.Generic.IEnumerable<T> Lines<T>(UIElement root, string grid)
        {
            // A grid with no ItemsSource yields an empty array; ToArray copies the rows while
            // still on the UI thread, so the caller can enumerate them off it.
            return UiThread.Run(() => ((System.Collections.IEnumerable)Named<myDataGrid>(root, grid).ItemsSource ?? new T[0]).Cast<T>().ToArray());
        }

        [Fact]
        public void AHospitalInvoiceLineIsRefusedWithoutItsProcedureThenAddedAndTheInvoiceSavedComplete()
        {
            // The invoice needs its hospital, picked from the hospital search's first row, and a
            // payment of 50 before a line is tried.
            pgHosInvoice invoice = Open<pgHosInvoice>("Invoice");
            Click(invoice, "btnHosSearch");
            ChooseRow();
            Type(Named<TextBox>(invoice, "txtPinvmHosPayment"), "50");

            // No procedure chosen: the validation refuses the line and nothing is saved.
            Click(invoice, "btnAddRow");
            // The validation summary showing errors is the sign of refusal, and the empty grid
            // proves no line was added.
            Assert.True(UiThread.Run(() => Named<ValidationSummary>(invoice, "validationSummary").HasDisplayedErrors));
            Assert.Empty(Lines<HosPinvoices>(invoice, "dg1"));

            // The procedure search and the degree and insurance/cash lists (FillComboes) let the line be added as cash.
            Click(invoice, "sp1btnProcNumSearch");
            ChooseRow();
            Type(Named<TextBox>(invoice, "sp1txtPinvPrice"), "20");
            Click(invoice, "btnAddRow");
            HosPinvoices line = Lines<HosPinvoices>(invoice, "dg1").Single();
            // The line carries the procedure from the search's first row (id 4), the price typed
            // (20) and the insurance/cash id (147) that the screen's lists set for a cash line.
            Assert.Equal(new object[] { 4m, 20.0, 147m }, new object[] { line.Proc_Id, line.Pinv_Price, line.Com_Id_Insurance_Cash });

            Click(invoice, "btnSave");
            // After Save the saved-flag label shows the completed text, and no error window opened
            // during the save.
            Assert.Equal("مكتمل", UiThread.Run(() => Named<Label>(invoice, "lblPinvmSavedFlag").Content));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // Leaving the date that GetMaxNumInvoice set asks CountInvoicePDrCont, which counts no contract for no patient.
            Assert.Equal(RENVAREXMessages.CantEditInvoiceDate, TakeMessage());
        }

        [Fact]
        public void AHospitalInvoiceWhoseOnlyLineIsDeletedIsSavedAnewWithTheNextLine()
        {
            // The same start as the previous test: hospital chosen and a payment typed before the
            // first line.
            pgHosInvoice invoice = Open<pgHosInvoice>("Invoice");
            Click(invoice, "btnHosSearch");
            ChooseRow();
            Type(Named<TextBox>(invoice, "txtPinvmHosPayment"), "50");
            // Adding a line is kept in one action because it is done twice, once before the delete
            // and once as the line sent under the new invoice.
            Action addLine = () =>
            {
                Click(invoice, "sp1btnProcNumSearch");
                ChooseRow();
                Type(Named<TextBox>(invoice, "sp1txtPinvPrice"), "20");
                Click(invoice, "btnAddRow");
            };
            addLine();
            // The first line raises the same date message as in the previous test; it is closed
            // here so that only the delete's confirmation box is open when the Yes button is
            // looked for.
            Assert.Equal(RENVAREXMessages.CantEditInvoiceDate, TakeMessage());

            // Deleting the only line deletes the invoice with it (DeleteInvoice, its "M" entry).
            myDataGrid grid = Named<myDataGrid>(invoice, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // The first column holds the row's delete button; its first Button is clicked for
                // the selected row.
                return User.FindAll<Button>((FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First();
            }));
            // The confirmation must be the only message box open, and its Yes button is clicked as
            // the user would confirm.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(Lines<HosPinvoices>(invoice, "dg1"));

            // The next line is saved under a new invoice, not the deleted one.
            Assert.Single(MainMenuApp.Sent("urn:svcHospital4/SaveMInvoice", addLine));
            Assert.Single(Lines<HosPinvoices>(invoice, "dg1"));
        }

        [Fact]
        public void ANewItemIsSavedReloadedAndLocked()
        {
            // A new item is given its number and its Arabic and English names before the save.
            pgItemsHos items = Open<pgItemsHos>("Items");
            Click(items, "btnNew");
            Type(Named<TextBox>(items, "txtItmNum"), "2");
            Type(Named<TextBox>(items, "txtItmNameA"), "شاش");
            Type(Named<TextBox>(items, "txtItmNameE"), "Gauze");
            // Save answers the item's id; the item is reloaded by it (GetRowOfItm) with its prices (GetMinMaxLast).
            Click(items, "btnSave");
            UiThread.Run(() =>
            {
                // The Arabic name in the description differs from the one typed, which shows the
                // label is filled from the item reloaded after the save rather than from the
                // boxes.
                Assert.Equal("2  شاش طبي  Gauze", Named<Label>(items, "lblItemDesc").Content);
                Assert.False(Named<BusyIndicator>(items, "MybusyIndicator").IsBusy);
                // The save has finished (the busy indicator is off) and the card is locked, with
                // the English name box disabled.
                Assert.False(Named<TextBox>(items, "txtItmNameE").IsEnabled);
            });
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ANewInvoice2LineIsClearedByCancelRowSavedByAddRowAndTheInvoiceBySave()
        {
            pgHosInvoices2 invoice = Open<pgHosInvoices2>("Invoices 2");
            // A shorthand for the card's text boxes, found by name each time it is called, so a
            // box re-created by the screen is still found.
            Func<string, TextBox> box = name => Named<TextBox>(invoice, name);
            Click(invoice, "btnNew");
            Type(box("txtPatientNum"), "1");
            Type(box("txtPatientName"), "Ali");
            // The item is found by the number typed (GetItmSubFromItmNum).
            Action<string> chooseItem = quantity =>
            {
                Type(box("sp1txtItmNum"), "1");
                // Moving the focus to the quantity box is what leaves the number box and starts
                // the lookup by number; the wait lets its reply fill the item's name.
                UiThread.Run(() => box("sp1txtInvdQuantity").Focus());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                Assert.Equal("First item", UiThread.Run(() => box("sp1txtItmName").Text));
                Type(box("sp1txtInvdQuantity"), quantity);
            };
            // A quantity of 3 is typed here only so that Cancel row has a filled line to empty.
            chooseItem("3");

            // Cancel row empties the line being entered.
            Click(invoice, "btnCancelRow");
            // Both the item number and the item name are emptied, not just the quantity.
            UiThread.Run(() => Assert.Equal(new[] { "", "" }, new[] { box("sp1txtItmNum").Text, box("sp1txtItmName").Text }));

            // The line is entered again with quantity 2, the value the saved line must hold.
            chooseItem("2");
            // The new invoice is saved first (SaveM answers its id), then its line (SaveD answers the line's id).
            Click(invoice, "btnAddRow");
            UiThread.Run(() =>
            {
                InvoicesD_Items line = ((System.Collections.IEnumerable)Named<myDataGrid>(invoice, "dg1").ItemsSource).Cast<InvoicesD_Items>().Single();
                // The line id 21 and invoice id 7 are the ids the SaveD and SaveM replies give;
                // the quantity is 2, so nothing of the cancelled line with 3 remains.
                Assert.Equal(new object[] { 21m, 7m, "1", 2.0 }, new object[] { line.Invd_Id, line.Inv_Id, line.Itm_Num, line.Invd_Quantity });
                // Once the line is added, the entry row is emptied for the next one.
                Assert.Equal("", box("sp1txtItmNum").Text);
            });

            // Save sends the invoice and the card goes back to browsing.
            Click(invoice, "btnSave");
            UiThread.Run(() =>
            {
                // Browsing means Save is disabled, New is enabled again and the patient's fields
                // are locked.
                Assert.False(Named<Button>(invoice, "btnSave").IsEnabled);
                Assert.True(Named<Button>(invoice, "btnNew").IsEnabled);
                Assert.False(box("txtPatientName").IsEnabled);
            });
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void Invoice2LinesKeptOnTheCardAreEditedAgainNewOrStoredAndAfterTakingAnotherItem()
        {
            // Lines are kept on the card and sent with the invoice (Do_Not_Save_Every_One_Row).
            pgHosInvoices2 invoice = Open<pgHosInvoices2>("Invoices 2", () => HITCommonDic.SpecialSetting["Do_Not_Save_Every_One_Row"] = 1);
            Func<string, TextBox> box = name => Named<TextBox>(invoice, name);
            // Types the item number, leaves the box to look it up, types quantity 2 and adds the
            // line to the grid.
            Action<string> chooseItem = number =>
            {
                Type(box("sp1txtItmNum"), number);
                UiThread.Run(() => box("sp1txtInvdQuantity").Focus());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                Type(box("sp1txtInvdQuantity"), "2");
                Click(invoice, "btnAddRow");
            };
            Action editFirstLine = () =>
            {
                myDataGrid grid = Named<myDataGrid>(invoice, "dg1");
                User.Click(UiThread.Run(() =>
                {
                    grid.SelectedIndex = 0;
                    // The edit button is found in the column whose Name is dg1btnEditDGHeader
                    // instead of by position, for the first row selected just before.
                    return User.FindAll<Button>(grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(grid.SelectedItem)).First();
                }));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            Click(invoice, "btnNew");
            Type(box("txtPatientNum"), "1");
            Type(box("txtPatientName"), "Ali");
            // Two new lines; the first is opened and added back.
            chooseItem("1");
            chooseItem("1");
            editFirstLine();
            Click(invoice, "btnAddRow");
            // The save answers the first line's id (SaveM's "SRL#1"), so it is a stored line.
            Click(invoice, "btnSave");
            // The save reply gives the first line id 21 while the second keeps 0, so only the line
            // the reply names counts as stored.
            Assert.Equal(new[] { 21m, 0m }, Lines<InvoicesD_Items>(invoice, "dg1").Select(l => l.Invd_Id.Value));

            // The stored line takes another item, then is opened and added back once more.
            Click(invoice, "btnEdit");
            editFirstLine();
            // The first line, opened again, takes item 2 in place of item 1 and is added back.
            chooseItem("2");
            editFirstLine();
            Click(invoice, "btnAddRow");
            // The stored line keeps its place at the top with the item it took, and the unsaved
            // line after it still holds the first item.
            Assert.Equal(new[] { "Second item", "First item" }, Lines<InvoicesD_Items>(invoice, "dg1").Select(l => l.Itm_Name_E));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ASubItemsUnitIsAddedBesideTheFirstWithAPositivePacketAndOnlyOnce()
        {
            pgItemsHos items = Open<pgItemsHos>("Items");
            Click(items, "btnNew");
            // Checking the sub-item radio makes the item one whose units can be added in the units
            // grid.
            UiThread.Run(() => Named<RadioButton>(items, "rdbItmMainFlagS").IsChecked = true);
            ComboBox unit = Named<ComboBox>(items, "sp1cmbUnitId");
            Func<InvItemsUnits[]> units = () => UiThread.Run(() => ((System.Collections.IEnumerable)Named<myDataGrid>(items, "dg1").ItemsSource).Cast<InvItemsUnits>().ToArray());
            Action<string> addBox = packet =>
            {
                // Index 1 of the unit list is the second unit, the box, chosen the same way on
                // every call.
                UiThread.Run(() => unit.SelectedIndex = 1);
                Type(Named<TextBox>(items, "sp1txtItmUnitPacket"), packet);
                Click(items, "btnAddRow");
            };

            // A packet of 0 is refused with the packet message, and the grid keeps only its
            // default unit.
            addBox("0");
            Assert.Contains(ShownMessages.Log, m => m.EndsWith(HITMessages.UnitPacketMustBeCreaterZero));
            Assert.Single(units());

            // A new item starts with the piece (packet 1) as its default unit; the box is added beside it.
            addBox("12");
            // The units are flattened as id, packet and default flag: unit 1 with packet 1 flagged
            // default (1), then unit 2 with packet 12 not default (0).
            Assert.Equal(new object[] { 1m, 1.0, 1, 2m, 12.0, 0 }, units().SelectMany(u => new object[] { u.Unit_Id, u.Itm_Unit_Packet, u.Itm_Unit_Is_Default }));

            // The same unit again, even with another packet of 6, is refused as already present,
            // so the count stays at two.
            addBox("6");
            Assert.Contains(ShownMessages.Log, m => m.EndsWith(HITMessages.CanNotAddedExistUnit));
            Assert.Equal(2, units().Length);
        }

        [Fact]
        public void ANewAppointmentTakesTheHourOfThePMJumpChosen()
        {
            pgAppointmentsMain diary = Open<pgAppointmentsMain>("Appointments main");
            // Double-clicking an hour's row selects it, Add opens the appointment card, and the
            // card's time picker gives the hour the new appointment takes; the card is closed
            // before the next call.
            Func<string, int> newAppointmentHour = border =>
            {
                User.DoubleClick(Named<Border>(diary, border));
                Click(diary, "btnAddNewApp");
                pgAppointment card = UiThread.Run(() => User.OpenChildWindows().OfType<pgAppointment>().Single());
                // Value.Value fails the test if the time picker holds no time.
                int hour = UiThread.Run(() => Named<TimePicker>(card, "tmpAppTime").Value.Value.Hour);
                UiThread.Run(() => card.Close());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                return hour;
            };
            // The 1 PM row gives hour 13, the afternoon hour on the 24-hour clock.
            Assert.Equal(13, newAppointmentHour("brd1PM"));
            // The last row, 12 PM, is no hour a time of day takes: the booking keeps 12.
            Assert.Equal(12, newAppointmentHour("brd12PM"));
        }

        [Fact]
        public void RoomsManagementsSearchesFillTheDoctorAndLookUpThePatientChosen()
        {
            // Rooms management opens with no patient chosen, so the doctor's search is tried
            // first.
            pgRoomsManagement rooms = Open<pgRoomsManagement>("Rooms management");
            Click(rooms, "btnDrSearch");
            ChooseRow();
            UiThread.Run(() =>
            {
                // The doctor's number and name are filled from the doctors' search's first row,
                // which is doctor 3.
                Assert.Equal("3", Named<TextBox>(rooms, "sv7txtDrNum").Text);
                Assert.Equal("سامر حداد", Named<TextBox>(rooms, "sv7txtDrName").Text);
            });

            // The patient chosen is looked up by its id (GetPatientByPId) and opens the rooms' tabs.
            Click(rooms, "btnPSearch");
            ChooseRow();
            UiThread.Run(() =>
            {
                // No message box means the patient was found by the lookup, and an enabled tab
                // control means the rooms' tabs were opened for that patient.
                Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());
                Assert.True(Named<TabControl>(rooms, "tabControl1").IsEnabled);
            });
        }

        [Fact]
        public void AnXRayInvoiceForAPatientTypedByNameIsSavedWithoutALookup()
        {
            // A new X-ray invoice is given a date and a patient name only, with no patient number
            // to look up.
            pgXRayInvoice invoice = Open<pgXRayInvoice>("X ray invoice");
            Click(invoice, "btnNew");
            UiThread.Run(() => Named<myDatePicker>(invoice, "sp0dtpPinvDate").SelectedDate = new DateTime(2026, 6, 1));
            Type(Named<TextBox>(invoice, "sp0txtPNameA"), "سعاد");
            // Exactly one SaveInvInvoices request is sent, and the name typed travels in its
            // Acc_Name_A element.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcHospital4/SaveInvInvoices", () => Click(invoice, "btnSave")).Single();
            Assert.Equal("سعاد", sent.Descendants("Acc_Name_A").Single().Value);
        }

        [Fact]
        public void ARoomLineTakesTheItemFoundByItsNumberAndIsSavedForThePatient()
        {
            pgRoomsManagement rooms = Open<pgRoomsManagement>("Rooms management");
            Func<string, TextBox> box = name => Named<TextBox>(rooms, name);
            // Types the text and presses Enter in the same box, since these boxes look up what
            // they hold on Enter.
            Action<string, string> enter = (name, text) =>
            {
                Type(box(name), text);
                User.Key(box(name), System.Windows.Input.Key.Enter);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            // Patient 1 is chosen by id before the item, so the line is entered for that patient.
            enter("sp0txtPId", "1");
            enter("sv1txtItmNum", "1");
            // The price 2.5 comes from the item found by number 1, not from anything typed.
            Assert.Equal("2.5", UiThread.Run(() => box("sv1txtInvdPrice").Text));
            Type(box("sv1txtInvdQuantity"), "2");
            Click(rooms, "sv1btnAddRow");
            InvInvoicesD line = Lines<InvInvoicesD>(rooms, "dg1").Single();
            // The line holds the item id 1, the looked-up price 2.5 and the quantity 2 typed.
            Assert.Equal(new object[] { 1m, 2.5, 2.0 }, new object[] { line.Itm_Id, line.Invd_Price, line.Invd_Quantity });

            Click(rooms, "btnSave");
            // The save is confirmed with the SaveDone message, which TakeMessage closes.
            Assert.Equal(HITMessages.SaveDone, TakeMessage());
        }

        [Fact]
        public void AnAdmissionTakesItsDoctorsFromTheSearchAndByNumberAndIsSavedOnlyWithTheName()
        {
            pgAdmission admission = Open<pgAdmission>("Admission");
            // Saving with no name is refused with the name message before anything else is
            // entered.
            Click(admission, "btnSave");
            Assert.Equal(HITMessages.NameNotFound, TakeMessage());

            // A doctor picked from the doctors' search fills the entry row and is added.
            Click(admission, "sv1btnDrSearch");
            ChooseRow();
            Assert.Equal("سامر حداد", UiThread.Run(() => Named<TextBox>(admission, "sv1txtDrName").Text));
            // The doctor taken from the search is added as the first line.
            Click(admission, "btnAddRow");

            // A doctor typed by number (GetDoctorByDrNum): an unknown number is reported, doctor 3 found and added.
            TextBox number = Named<TextBox>(admission, "sv1txtDrNum");
            Action<string> enter = text =>
            {
                Type(number, text);
                User.Key(number, System.Windows.Input.Key.Enter);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            // Number 9 matches no doctor, so the not-found message is shown and must be closed
            // before the next number.
            enter("9");
            Assert.Equal(HITMessages.DoctorNotFound, TakeMessage());
            enter("3");
            Assert.Equal("سامر حداد", UiThread.Run(() => Named<TextBox>(admission, "sv1txtDrName").Text));
            Click(admission, "btnAddRow");
            // Both lines hold doctor 3, the one from the search and the one typed, so the grid
            // takes the same doctor twice.
            Assert.Equal(new decimal?[] { 3m, 3m }, Lines<HosPatientDoctores>(admission, "dg1").Select(d => d.Dr_Id));

            // SavePatient answers "Ok", the one answer the screen takes as saved.
            Type(Named<TextBox>(admission, "txtPNameA"), "سعاد");
            Click(admission, "btnSave");
            // The name typed is what lets the same Save that failed earlier succeed with SaveDone.
            Assert.Equal(HITMessages.SaveDone, TakeMessage());
        }

        [Fact]
        public void TheAdmissionSearchFiltersByTheFileNumberTyped()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Hospital");
            // With the extra true argument the Admission caption opens the admission search
            // instead of the admission card that Open gives for the same caption.
            MainMenuApp.ClickMenu(page, 1, "Admission", true);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // The search is the single pgAdmissionSearch inside the host's only window.
            pgAdmissionSearch search = User.FindAll<pgAdmissionSearch>(UiThread.Run(() => host.Windows.Single())).Single();
            // The box takes its column's name, P_FILE_NUM; Enter in it searches by what it holds.
            TextBox fileNum = Named<TextBox>(search, "P_FILE_NUM");
            Type(fileNum, "77");
            // Exactly one CountTable request is sent when Enter is pressed and the search settles.
            System.Xml.Linq.XElement count = MainMenuApp.Sent("urn:svcSearchVirual/CountTable", () =>
            {
                User.Key(fileNum, System.Windows.Input.Key.Enter);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();
            // The request's where statement names the column and holds the number typed, so the
            // filter is built from the box.
            Assert.Contains("P_FILE_NUM", count.Element("vWhereStatmen").Value);
            Assert.Contains("77", count.Element("vWhereStatmen").Value);
        }

        [Fact]
        public void ANewPatientIsSentBySavePatientAndTheSearchListedAgainAfterItsReply()
        {
            pgPatientSearch search = Open<pgPatientSearch>("Patients search");
            // Counts the change notices of the rows bound when the handler is attached, to show
            // they change after the save.
            int listed = 0;
            Click(search, "btnAdd");
            // Add opens the patient card as a child window, and the wait lets its load replies
            // arrive before typing.
            pgPatient card = UiThread.Run(() => User.OpenChildWindows().OfType<pgPatient>().Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Type(Named<TextBox>(card, "txtPName"), "سعاد");
            // The cast requires the grid's rows to notify collection changes; a collection that
            // does not would fail here.
            UiThread.Run(() => ((System.Collections.Specialized.INotifyCollectionChanged)Named<myDataGrid>(search, "dg1").ItemsSource).CollectionChanged += (s, e) => listed++);
            Click(card, "btnSave");
            // SavePatientCompleted closes the card and raises SubmitClicked, on which the search binds its rows again.
            Assert.DoesNotContain(card, User.OpenChildWindows());
            Assert.False(UiThread.Run(() => Named<BusyIndicator>(card, "MybusyIndicator").IsBusy));
            // A count above zero shows the search's rows changed after the reply.
            Assert.NotEqual(0, listed);
        }

        [Fact]
        public void AnInsurancePatientsContractTakesTheInsuranceSearchedAndIsAddedOnceThePatientIsComplete()
        {
            pgInsPatientSearch search = Open<pgInsPatientSearch>("Insurance patients search");
            Click(search, "btnAdd");
            // Add opens the insurance patient card, and the wait lets it finish loading.
            pgInsPatient card = UiThread.Run(() => User.OpenChildWindows().OfType<pgInsPatient>().Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The insurance chosen in the search (its fund flag read with it) fills the contract.
            Click(card, "sp1btnInsSearch");
            ChooseRow();
            // The contract's insurance name is filled from the insurance search's first row.
            Assert.Equal("Arab Orient insurance", UiThread.Run(() => Named<TextBox>(card, "sp1txtInsName").Text));
            Type(Named<TextBox>(card, "sp1txtInsPContNum"), "C-1");
            UiThread.Run(() =>
            {
                Named<DatePicker>(card, "sp1dtpInsPContReleaseDate").SelectedDate = new DateTime(2026, 1, 1);
                Named<DatePicker>(card, "sp1dtpInsPContEndDate").SelectedDate = new DateTime(2026, 12, 31);
                // The contract's dates and degree are set directly on the controls, since they are
                // not typed.
                Named<ComboBox>(card, "sp1cmbDegId").SelectedIndex = 0;
            });
            Type(Named<TextBox>(card, "sp1txtInsPContCarryingClinic"), "10");
            Type(Named<TextBox>(card, "sp1txtInsPContCarryingHos"), "20");

            // The patient's fields left empty: the line is refused.
            Click(card, "btnAddRow");
            // Only the contract fields are filled so far, so the line is refused and the grid
            // stays empty.
            Assert.True(UiThread.Run(() => Named<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            Assert.Empty(Lines<HosInsPatientContract>(card, "dg1"));

            // Each of the patient's required boxes is given "1", enough to pass the validation.
            foreach (string name in new[] { "txtInsPNameA1", "txtInsPNameA2", "txtInsPNameA3", "txtInsPNameA4", "txtInsPPhone", "txtInsPMobile", "txtInsPNatNum", "txtInsPPassportNum" })
                Type(Named<TextBox>(card, name), "1");
            UiThread.Run(() => Named<DatePicker>(card, "dtpInsPBirthDay").SelectedDate = new DateTime(1990, 5, 1));
            // The patient is saved first (SaveMInsPatient), then the contract (SaveDInsPatient), listed with its insurance.
            Click(card, "btnAddRow");
            HosInsPatientContract contract = Lines<HosInsPatientContract>(card, "dg1").Single();
            // The contract holds insurance id 1, the number typed, and the insurance's English
            // name read with it.
            Assert.Equal(new object[] { 1m, "C-1", "Arab Orient insurance" }, new object[] { contract.Ins_Id, contract.Ins_P_Cont_Num, contract.HosInsurances.Ins_Name_E });
        }

        [Fact]
        public void TheSpecialtySearchsAddOpensABlankCardWhoseSaveClosesIt()
        {
            pgSpecilistSearch search = Open<pgSpecilistSearch>("Specilist search");
            // Add opens the specialty card as a child window, which loads before its boxes are
            // read.
            Click(search, "btnAdd");
            pgSpecilist card = UiThread.Run(() => User.OpenChildWindows().OfType<pgSpecilist>().Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Id 0 is no stored specialty: GetSpecialistBySpltId answers none and the card stays blank.
            Assert.Equal(new[] { "", "" }, UiThread.Run(() => new[] { Named<TextBox>(card, "txtSpltNameA").Text, Named<TextBox>(card, "txtSpltNameE").Text }));
            Type(Named<TextBox>(card, "txtSpltNameA"), "العظام");
            Click(card, "btnSave");
            // A DialogResult of true shows the save closed the card as accepted.
            Assert.True(UiThread.Run(() => card.DialogResult));
        }

        /// <summary>A search's row Edit opens the card of the row's record, read by its id (GetSpecialistBySpltId, GetPatientByPId with the patient's doctor).</summary>
        [Theory]
        [InlineData("Specilist search", "txtSpltNum txtSpltNameA txtSpltNameE", "2 الجراحة Surgery")]
        [InlineData("Patients search", "txtPNum txtPName txtDrNameA", "1 ليلى سالم سامر حداد")]
        public void ASearchsEditOpensTheCardOfItsRowsRecord(string caption, string boxes, string values)
        {
            // The searches are taken as Page so one test fits screens of different types.
            Page search = Open<Page>(caption);
            myDataGrid grid = Named<myDataGrid>(search, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // The first column holds the row's edit button; its first Button is clicked for
                // the row selected.
                return User.FindAll<Button>((FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First();
            }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The card is the child window opened last.
            ChildWindow card = UiThread.Run(() => User.OpenChildWindows().Last());
            // The boxes named in order are read and joined with spaces, so values must list the
            // texts in the same order.
            Assert.Equal(values, UiThread.Run(() => string.Join(" ", boxes.Split(' ').Select(b => Named<TextBox>(card, b).Text))));
        }

        [Fact]
        public void TheDoctorsOfADayAreListedAndTheirDailyCountsSaved()
        {
            // The day is set before Get, which lists that day's doctors.
            pgDailyDoctor daily = Open<pgDailyDoctor>("Daily doctor");
            UiThread.Run(() => Named<DatePicker>(daily, "dtpDayDrDate").SelectedDate = new DateTime(2026, 12, 1));
            Click(daily, "btnGet");
            // Exactly one doctor is listed for the day chosen.
            Assert.Single(Lines<object>(daily, "dg1"));
            // With the day's doctors listed, Save sends them (SaveDDailyDoctor) and is not refused.
            Click(daily, "btnSave");
            // No message box opened and the busy indicator is off, so the save was neither refused
            // nor left waiting.
            Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());
            Assert.False(UiThread.Run(() => Named<BusyIndicator>(daily, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AHospitalPaymentLineIsRefusedWithoutThePatientThenAddedAndThePaymentSavedComplete()
        {
            // The Hospital caption opens the payment screen.
            pgHosPayment payment = Open<pgHosPayment>("Hospital");
            Click(payment, "btnNew");
            // The new payment takes number 1 as its first number.
            Assert.Equal("1", UiThread.Run(() => Named<TextBox>(payment, "sp4txtPayMNum").Text));
            // The insurance, doctor and bank are each picked from their search's first row.
            foreach (string search in new[] { "btnInsSearch", "btnDrSearch", "sp3btnBankSearch" })
            {
                Click(payment, search);
                ChooseRow();
            }
            Type(Named<TextBox>(payment, "sp6txtPayPayment"), "30");

            // The patient's name left empty: the line is refused and nothing is saved.
            Click(payment, "btnAddRow");
            // The patient's name is the field left empty, so the line is refused and the payment
            // lines grid stays empty.
            Assert.True(UiThread.Run(() => Named<ValidationSummary>(payment, "validationSummary").HasDisplayedErrors));
            Assert.Empty(Lines<object>(payment, "dg2"));

            // The payment is saved (SaveMPayment), then the invoice typed (GetMaxNumInvoice, SaveMInvoice) and its payment.
            Type(Named<TextBox>(payment, "sp6txtInsPNameFull"), "Ali");
            Click(payment, "btnAddRow");
            Assert.Single(Lines<object>(payment, "dg2"));
            Click(payment, "btnSave");
            // The saved-flag label shows "completed" once Save has finished, and no error window
            // opened.
            Assert.Equal("completed", UiThread.Run(() => Named<Label>(payment, "lblPayMSavedFlag").Content));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }
    }
}
