/*
 * Drives the Tourism menu's screens through their UI and checks what they show and save. Open
 * starts the main menu app, follows the Tourism menu to a caption and returns the screen inside
 * the one floating window that opens. Named finds a control by name, Leave moves focus so a
 * field's leave logic runs, and PickFirstFound accepts the first row of the account search window
 * that such a leave opens. Tests set controls on the UI thread, click buttons, wait for the UI
 * thread to go idle and then check grids, texts and the shown-message log. The "MainMenu app"
 * collection makes xUnit run these tests one after another, not in parallel.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.TRM;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Trm;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Trm
{
    /// <summary>
    /// The Tourism menu's screens, each opened through its menu item and driven on the server stand-in's answers.
    /// </summary>
    [Collection("MainMenu app")]
    public class TourismScreensTests
    {
        /// <summary>
        /// Opens a Tourism screen the way a user would. It fails if the menu does not open exactly
        /// one hosted window within the wait, if the screen text names an ErrorWindow, or if that
        /// window holds no T or more than one.
        /// </summary>
        private static T Open<T>(string caption) where T : FrameworkElement
        {
            MainPage page = MainMenuApp.Start("2", 30);
            // Menu level 0 is the top bar and level 1 the submenu that holds the caption, so the
            // Tourism click has to come first.
            MainMenuApp.ClickMenu(page, 0, "Tourism");
            MainMenuApp.ClickMenu(page, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The menu click must yield exactly one hosted window. On a timeout the failure
            // message carries the dump of the screen tree, so it shows what opened instead.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // A window that did open but shows an ErrorWindow still fails the test here.
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
            // Host.Windows is read on the UI thread. Single throws when the hosted window holds no
            // T or more than one, so a screen placed twice is caught.
            return User.FindAll<T>(UiThread.Run(() => host.Windows.Single())).Single();
        }

        /// <summary>
        /// Single throws when no element of type T carries the name or several do, so a renamed or
        /// duplicated control fails at lookup, not later at an assertion.
        /// </summary>
        private static T Named<T>(UIElement root, string name) where T : FrameworkElement
        {
            return User.FindAll<T>(root, e => e.Name == name).Single();
        }

        /// <summary>
        /// Simulates tabbing out of the current field. The wait lets the work started by the lost
        /// focus finish before the test reads any result.
        /// </summary>
        private static void Leave(UIElement root, string next)
        {
            // Focusing the next control takes focus away from the current one, and that is what
            // starts the current field's leave logic.
            UiThread.Run(() => Named<Control>(root, next).Focus());
            // RunUntilIdle must report idle within 30 seconds, or the test fails instead of
            // reading half-updated fields.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Accepts the first row of the account search window. It expects that a field's leave has
        /// just opened exactly one SearchLargeData among the open child windows.
        /// </summary>
        private static void PickFirstFound()
        {
            // Searches every open child window for the search control. Single fails if the leave
            // opened no search window or opened it twice.
            SearchLargeData search = UiThread.Run(() => User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single());
            UiThread.Run(() => Named<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
            // OK hands the selected row back to the screen that opened the search. The idle wait
            // lets the screen fill its fields from that row.
            User.Click(Named<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void SetupShowsTheStoredRowWithItsAgentsAndASaveReloadsIt()
        {
            // The Setup screen loads its one stored row as it opens, with no user action, so the
            // fields can be checked straight away.
            pgSetup setup = Open<pgSetup>("Setup");
            UiThread.Run(() =>
            {
                // The customer name must match the stored row exactly, so it doubles as the
                // baseline for the reload check after the save.
                Assert.Equal("شركة الرحلات", Named<TextBox>(setup, "txtSetupCustomerName").Text);
                Assert.Equal("Umrah", ((ListOfCombo)Named<ComboBox>(setup, "cmbComIdToursType").SelectedItem).NameE);
                // The KSA agent's address and licence come from the agent chosen, the outside agents are the KSA agent's.
                Assert.Equal("مكة المكرمة", Named<TextBox>(setup, "txtAgentAddressKsa").Text);
                Assert.Equal("KSA-551", Named<TextBox>(setup, "txtAgentAuthNumKsa").Text);
                // The outside-agent list must hold exactly one agent, and it is compared by its
                // English name.
                Assert.Equal(new[] { "Amman office" }, Named<ComboBox>(setup, "cmbAgentIdOut").Items.Cast<TrmAgents>().Select(a => a.Agent_Name_E));
                Assert.Equal("JO-902", Named<TextBox>(setup, "txtAgentAuthNumOut").Text);
            });

            // Save answers the row's id and the screen shows the row the server holds (the stand-in keeps none of the edit).
            User.Type(Named<TextBox>(setup, "txtSetupCustomerName"), "شركة أخرى");
            User.Click(Named<Button>(setup, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // A failed save shows its error text through the message log, so checking the log
            // catches a failure that leaves the screen unchanged.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("خطاء بالحفظ"));
            Assert.Equal("شركة الرحلات", UiThread.Run(() => Named<TextBox>(setup, "txtSetupCustomerName").Text));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void CreateFlightSavesANewFlightWithTheRootMovedIntoItOnceItIsNamed()
        {
            // The Create flight screen starts as a new flight. The roots grid dg1 lists the roots
            // that can be moved into it, and dg2 lists its legs.
            pgCreateFlight flight = Open<pgCreateFlight>("Create flight");
            myDataGrid roots = Named<myDataGrid>(flight, "dg1");
            myDataGrid legs = Named<myDataGrid>(flight, "dg2");
            // Selecting row 0 before the click makes that root the one the move acts on.
            Button move = UiThread.Run(() => { roots.SelectedIndex = 0; return User.FindAll<Button>(roots, b => (string)b.Content == ">").First(); });

            // A new flight (none stored under id 0) starts unnamed, and unnamed it takes no root.
            Assert.Equal("", UiThread.Run(() => Named<TextBox>(flight, "txtPlaneFlightDesc").Text));
            // First move attempt, made while the description is still empty.
            User.Click(move);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The refused move shows up as displayed errors in the validation summary, and no
                // leg is added.
                Assert.True(Named<ValidationSummary>(flight, "validationSummary").HasDisplayedErrors, TreeText.Screen());
                Assert.Empty((IEnumerable)legs.ItemsSource);
            });

            // Named, the flight is saved with the root as its leg and takes the leg's date; OK saves it and closes.
            User.Type(Named<TextBox>(flight, "txtPlaneFlightDesc"), "Umrah April");
            User.Click(move);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The legs grid holds the service's joined root-and-leg type. Single checks that
                // the second click added exactly one leg.
                var leg = ((IEnumerable)legs.ItemsSource).Cast<RENVAREX.Silverlight.TrmCreateFlightService.PlaneFlightsRoots_PlaneFlightsD>().Single();
                // The tuple pairs the root's description with the leg id and the flight id that
                // the save handed back. A save that failed would leave the ids unset, and this
                // comparison would fail.
                Assert.Equal<(string, decimal?, decimal?)>(("RJ700", 61m, 51m), (leg.Plane_Flight_Root_Desc, leg.Plane_Flight_D_Id, leg.Plane_Flight_Id));
                // The go date is read as the picker's text, so it depends on the picker's display
                // format as well as its value.
                Assert.Equal("2025/03/01", Named<DatePicker>(flight, "dtpPlaneFlightDateGo").Text);
            });
            User.Click(Named<Button>(flight, "btnOk"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // OK closes the screen's hosted floating window. The screen dump is the failure
            // message if the window stays open.
            Assert.False(UiThread.Run(() => flight.FloatingWindowHosted.IsOpen), TreeText.Screen());
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void FlightsSalesSellsSeatsOfTheChosenFlightToTheAccountPicked()
        {
            // Flights sales opens on the flight search first. The sales card itself comes from
            // that search's edit button.
            pgFlightsSearch search = Open<pgFlightsSearch>("Flights sales");
            myDataGrid flights = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                // The search rows are RowDic dictionaries keyed by upper-case column names, so the
                // flight is read by its column key.
                Assert.Equal("Umrah March", ((IEnumerable)flights.ItemsSource).Cast<RowDic>().Single()["PLANE_FLIGHT_DESC"]);
                flights.SelectedIndex = 0;
            });
            // The button with that caption on the selected row opens the sales card for that
            // flight in a child window.
            User.Click(User.FindAll<Button>(flights, b => (string)b.Content == "تعديل").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The sales screen is the content of the one open child window.
            pgFlightsSales sales = User.FindAll<pgFlightsSales>(User.OpenChildWindows().Single()).Single();
            // The grid's item list is kept as an IList reference, so its Count can be read again
            // after each add without another lookup.
            var rows = UiThread.Run(() => (IList)Named<myDataGrid>(sales, "dg1").ItemsSource);
            UiThread.Run(() =>
            {
                Assert.Equal("Umrah March", Named<TextBox>(sales, "dsptxtPlaneFlightDesc").Text);
                // The seats left are all seats less the reserved.
                Assert.Equal(new[] { "120", "40", "80" }, new[] { "txtAllSeats", "txtSeatsReserved", "txtSeatsAvailable" }.Select(n => Named<TextBox>(sales, n).Text));
                Assert.Equal(1, rows.Count);
                // Account type 47 is set with no account behind it, which sets up the refused add
                // below.
                Named<ComboBox>(sales, "sp1cmbComIdDebitType").SelectedValue = 47m;
            });

            // The account type sends no row until its account is picked.
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.True(Named<ValidationSummary>(sales, "validationSummary").HasDisplayedErrors));
            // The row count is still 1, so the refused add put nothing into the list.
            Assert.Equal(1, UiThread.Run(() => rows.Count));

            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesDebitNameA"), "Clearance");
            // Leaving the debit name after typing in it opens the account search that
            // PickFirstFound answers.
            Leave(sales, "sp1txtFlightSalesSeatsNum");
            PickFirstFound();
            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesSeatsNum"), "4");
            // Leaving the seat count lets the screen take it in before the price is typed.
            Leave(sales, "sp1txtFlightSalesSeatsPrice");
            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesSeatsPrice"), "250");
            // Leaving the price for the totals field lets the total be worked out before the add:
            // 4 × 250 = 1000.
            Leave(sales, "sp1txtFlightSalesSeatsTotals");
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Saved, the sale of 4 seats at 250 (1000 in all) stands for account 41 under the flight's sales.
            var sale = UiThread.Run(() => rows.Cast<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc>().Last());
            // Account 41 is the account behind the first search row. The seats, price and total
            // are those typed or computed above.
            Assert.Equal<(decimal?, int?, double?, double?)>((41m, 4, 250d, 1000d), (sale.Acc_Id, sale.Flight_Sales_Seats_Num, sale.Flight_Sales_Seats_Price, sale.Flight_Sales_Seats_Totals));
            // There are two rows now: the one loaded with the flight plus the new sale.
            Assert.Equal(2, UiThread.Run(() => rows.Count));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void PlaneReservationsSearchListsTheReservationsAndItsEditOpensTheOneChosen()
        {
            // The reservations search loads its grid on open. Exactly one reservation, PR-77, is
            // expected.
            pgPlaneReservationsSearch search = Open<pgPlaneReservationsSearch>("Plane reservations search");
            myDataGrid reservations = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", ((IEnumerable)reservations.ItemsSource).Cast<TrmPlaneReservations>().Single().Plane_Rsrv_Contract_Num);
                reservations.SelectedIndex = 0;
            });
            // The Edit button on the selected row opens that reservation's card.
            User.Click(User.FindAll<Button>(reservations, b => (string)b.Content == "Edit").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // OfType picks the card out of the open child windows, and Single fails if Edit opened
            // none or two.
            pgPlaneReservations card = User.OpenChildWindows().OfType<pgPlaneReservations>().Single();
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", Named<TextBox>(card, "txtPlaneRsrvContractNum").Text);
                // The seat count and the airline combo are filled from the chosen reservation, not
                // left at their defaults.
                Assert.Equal("150", Named<TextBox>(card, "txtPlaneRsrvSeatNum").Text);
                Assert.Equal("Royal Jordanian", ((ListOfCombo)Named<ComboBox>(card, "cmbAirLineId").SelectedItem).NameE);
                // OK sends the dates as Date_To_Char reads them from the pickers' text.
                Assert.Equal(new[] { "20250115", "20250301", "20250310" }, new[] { "dtpPlaneRsrvContractDate", "dtpPlaneRsrvFromDate", "dtpPlaneRsrvToDate" }
                    .Select(n => ToolsShare.Date_To_Char(Named<DatePicker>(card, n).Text)));
            });
            User.Click(Named<Button>(card, "btnOk"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // A successful OK closes the card, so no pgPlaneReservations remains among the child
            // windows.
            Assert.Empty(User.OpenChildWindows().OfType<pgPlaneReservations>());
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void PlaneReservationsSearchAddOpensABlankReservation()
        {
            pgPlaneReservationsSearch search = Open<pgPlaneReservationsSearch>("Plane reservations search");
            // Add on the search screen opens the card with no reservation behind it.
            User.Click(Named<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgPlaneReservations card = User.OpenChildWindows().OfType<pgPlaneReservations>().Single();
            // The contract number and the seat count are both empty, which shows that no row was
            // loaded into the card.
            UiThread.Run(() => Assert.Equal(("", ""), (Named<TextBox>(card, "txtPlaneRsrvContractNum").Text, Named<TextBox>(card, "txtPlaneRsrvSeatNum").Text)));
            // The card is closed straight on the UI thread, because nothing is saved in this test.
            UiThread.Run(() => card.Close());
        }

        [Fact]
        public void PlaneFlightSearchListsTheAirLinesReservationsAndOpensTheRoutesOfTheOneChosenWhereALegIsSavedAndDeleted()
        {
            pgPlaneFlightsSearch search = Open<pgPlaneFlightsSearch>("Plane flight search");
            // Choosing the first airline fills the reservations grid with that airline's
            // reservations. The idle wait lets that load finish.
            UiThread.Run(() => Named<ComboBox>(search, "cmbAirLineId").SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid reservations = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", ((IEnumerable)reservations.ItemsSource).Cast<TrmPlaneReservations>().Single().Plane_Rsrv_Contract_Num);
                reservations.SelectedIndex = 0;
            });
            // The "..." button on the selected reservation opens its routes editor in a child
            // window.
            User.Click(User.FindAll<Button>(reservations, b => (string)b.Content == "...").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The routes editor takes the reservation's seats for a new route; without its dates a route has no period.
            pgPlaneFlightsRoots routes = User.OpenChildWindows().OfType<pgPlaneFlightsRoots>().Single();
            UiThread.Run(() =>
            {
                // A new route starts with the reservation's 150 seats.
                Assert.Equal("150", Named<TextBox>(routes, "sp1txtPlaneFlightRootSeatsNum").Text);
                Assert.Equal(new[] { "Queen Alia airport", "Jeddah airport" }, Named<ComboBox>(routes, "sp1cmbAirPortIdTo").Items.Cast<ListOfCombo>().Select(a => a.NameE));
                // Index 1 picks the second airport in the list as the destination.
                Named<ComboBox>(routes, "sp1cmbAirPortIdTo").SelectedIndex = 1;
            });
            User.Click(Named<Button>(routes, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With no dates set, the add fails with exactly one displayed error, the empty-period
            // message.
            UiThread.Run(() => Assert.Equal(RENVAREXMessages.EmptyPeriod, Named<ValidationSummary>(routes, "validationSummary").DisplayedErrors.Single().Message));

            // A leg inside the reservation's days gets its period and is saved with the dates chosen.
            Leave(routes, "sp1dtpPlaneFlightRootDepDate");
            UiThread.Run(() =>
            {
                Named<DatePicker>(routes, "sp1dtpPlaneFlightRootDepDate").SelectedDate = new DateTime(2025, 3, 2);
                Named<DatePicker>(routes, "sp1dtpPlaneFlightRootArrDate").SelectedDate = new DateTime(2025, 3, 2);
                Named<TimePicker>(routes, "sp1tmpPlaneFlightRootDepTime").Value = new DateTime(2025, 3, 2, 10, 0, 0);
                Named<TimePicker>(routes, "sp1tmpPlaneFlightRootArrTime").Value = new DateTime(2025, 3, 2, 12, 30, 0);
            });
            // Leaving the arrival date and then moving on to the add button lets the period be
            // worked out from the dates and times. Departing at 10:00 and arriving at 12:30 on the
            // same day gives 2:30.
            Leave(routes, "sp1dtpPlaneFlightRootArrDate");
            Leave(routes, "btnAddRow");
            UiThread.Run(() => Assert.Equal("2:30", Named<TextBox>(routes, "sp1txtPlaneFlightRootPeriod").Text));
            User.Click(Named<Button>(routes, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            TrmPlaneFlightsRoots leg = UiThread.Run(() => ((IEnumerable)Named<myDataGrid>(routes, "dg1").ItemsSource).Cast<TrmPlaneFlightsRoots>().Single());
            // The dates are stored as year, month and day digits. 2 is the value of the
            // destination picked at index 1, and 3 is the chosen reservation's id.
            Assert.Equal<(string, string, decimal?, decimal?)>(("20250302", "20250302", 2m, 3m), (leg.Plane_Flight_Root_Dep_Date, leg.Plane_Flight_Root_Arr_Date, leg.Air_Port_Id_To, leg.Plane_Rsrv_Id));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());

            // The saved leg's Delete takes it off the grid: the server deleted its one row.
            myDataGrid legs = Named<myDataGrid>(routes, "dg1");
            // Row 0 is selected before its "X" is clicked. The "as string" cast skips buttons
            // whose content is not text instead of throwing.
            User.Click(UiThread.Run(() => { legs.SelectedIndex = 0; return User.FindAll<Button>(legs, b => (b.Content as string) == "X").Single(); }));
            // The delete asks for confirmation in a MessageBoxPopUp, and Yes is the button that
            // goes ahead with it.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The grid's items are empty after the confirmed delete, so the saved leg is gone.
            Assert.Empty(UiThread.Run(() => (IEnumerable)legs.ItemsSource));
            UiThread.Run(() => routes.Close());
        }

        [Fact]
        public void HotelsSalesEditListsTheSalesOfTheSearchView()
        {
            pgHotelsSalesEdit edit = Open<pgHotelsSalesEdit>("Hotels sales edit");
            UiThread.Run(() =>
            {
                // The result count label reads "1", matching the one row in the grid.
                Assert.Equal("1", Named<Label>(edit, "lblResultCount").Content);
                RowDic sale = ((IEnumerable)Named<myDataGrid>(edit, "dg1").ItemsSource).Cast<RowDic>().Single();
                Assert.Equal("Al Safwa hotel", sale["HOTEL_NAME_E"]);
            });
        }

        [Fact]
        public void HotelsSalesEditsEntryPanelGoesBackToItsStartWhenTheFocusReachesAddRow()
        {
            pgHotelsSalesEdit edit = Open<pgHotelsSalesEdit>("Hotels sales edit");
            myDataGrid grid = Named<myDataGrid>(edit, "dg1");
            // Picks the edit button of the one sale row, looked up by column name so that the
            // column's position in the grid does not matter.
            Button editRow = UiThread.Run(() =>
            {
                RowDic sale = ((IEnumerable)grid.ItemsSource).Cast<RowDic>().Single();
                grid.SelectedIndex = 0;
                // GetColFromColName finds the edit column, and GetCellContent returns that
                // column's cell content for the sale row, here a Button.
                return (Button)RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1btnEditDGHeader").GetCellContent(sale);
            });
            User.Click(editRow);
            ScrollViewer panel = Named<ScrollViewer>(edit, "sv1");
            UiThread.Run(() =>
            {
                // The room count "2" shows the sale was loaded into the entry panel by the edit
                // click.
                Assert.Equal("2", Named<TextBox>(edit, "sp1txtHotelSaleRoomNum").Text);
                // The entry panel is scrolled down by 120 before Add row gets focus, so a return
                // to offset 0 can only come from the focus reaching Add row.
                panel.ScrollToVerticalOffset(120);
                Named<Button>(edit, "btnAddRow").Focus();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(0, UiThread.Run(() => panel.VerticalOffset));
        }

        [Fact]
        public void HotelsSalesEditSavesTheSaleChosenWithItsCityHotelRoomAndView()
        {
            pgHotelsSalesEdit edit = Open<pgHotelsSalesEdit>("Hotels sales edit");
            // Add row with no sale chosen for editing logs the SelectVoucherToEdit message and
            // saves nothing.
            User.Click(Named<Button>(edit, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains("MessageBox: " + HITMessages.SelectVoucherToEdit, ShownMessages.Log);

            myDataGrid grid = Named<myDataGrid>(edit, "dg1");
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                // The edit button of the row selected at index 0 loads that sale into the entry
                // panel.
                return (Button)RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1btnEditDGHeader").GetCellContent(grid.SelectedItem);
            }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The six combo values are joined in order: debit type 46, country 966, then city,
            // hotel, room and view, each with value 1.
            UiThread.Run(() => Assert.Equal("46 966 1 1 1 1", string.Join(" ",
                new[] { "sp1cmbComIdDebitType", "sp1cmbCountryId", "sp1cmbCtyId", "sp1cmbHotelId", "sp1cmbHotelRoomId", "sp1cmbHotelViewId" }.Select(n => Named<ComboBox>(edit, n).SelectedValue))));
            // The price is worked out again from the hotel's period (GetHotelPriceInPeriod): 100 a night, 4 nights, 2 rooms.
            UiThread.Run(() => Assert.Equal("100 800", Named<TextBox>(edit, "sp1txtHotelSalePrice").Text + " " + Named<TextBox>(edit, "sp1txtHotelSalePriceTotal").Text));
            User.Click(Named<Button>(edit, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // No displayed errors and the busy indicator off after the add mean the save went
                // through and the screen is idle again.
                Assert.False(Named<ValidationSummary>(edit, "validationSummary").HasDisplayedErrors);
                Assert.False(Named<BusyIndicator>(edit, "MybusyIndicator").IsBusy);
            });
            Assert.False(TreeText.Screen().Contains("ErrorWindow"), TreeText.Screen());
        }

        [Fact]
        public void HotelReservationPeriodsSearchListsTheHotelsReservationsAndAddsAPeriodInsideOne()
        {
            pgHotelReservationPeriodsSearch search = Open<pgHotelReservationPeriodsSearch>("Hotel reservation periods search");
            myDataGrid reservations = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                // The country, city and hotel combos open already selected, and the reservations
                // grid lists that hotel's reservation HR-8.
                Assert.Equal(("Saudi Arabia", "Makkah", "Al Safwa hotel"), (((ListOfCombo)Named<ComboBox>(search, "cmbCountryId").SelectedItem).NameE,
                    ((GenCities)Named<ComboBox>(search, "cmbCtyId").SelectedItem).Cty_Name_E, ((TrmHotels)Named<ComboBox>(search, "cmbHotelId").SelectedItem).Hotel_Name_E));
                Assert.Equal("HR-8", ((IEnumerable)reservations.ItemsSource).Cast<TrmHotelReservations>().Single().H_Rsrv_Contract);
                reservations.SelectedIndex = 0;
            });
            // With the reservation selected, Add opens its periods editor in a child window.
            User.Click(User.FindAll<Button>(search, b => (string)b.Content == "Add").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The period's dates inside the reservation's give its nights.
            pgHotelReservationPeriods periods = User.OpenChildWindows().OfType<pgHotelReservationPeriods>().Single();
            // Each pair is a picker name and a day of the month. Each date picker is focused
            // first, so that setting it and moving on runs its leave logic.
            foreach (string[] day in new[] { new[] { "sp1dtpHRsrvPerFromDate", "5" }, new[] { "sp1dtpHRsrvPerToDate", "8" } })
            {
                Leave(periods, day[0]);
                UiThread.Run(() =>
                {
                    DatePicker picker = Named<DatePicker>(periods, day[0]);
                    picker.IsDropDownOpen = true;
                    picker.SelectedDate = new DateTime(2025, 3, int.Parse(day[1]));
                    picker.IsDropDownOpen = false;
                });
            }
            // Leaving for the occupancy rate field lets the night count be worked out from the
            // dates: day 8 − day 5 = 3 nights.
            Leave(periods, "sp1txtHRsrvPerNightOccRate");
            UiThread.Run(() => Assert.Equal("3", Named<TextBox>(periods, "sp1txtHRsrvPerNightNum").Text));
            // 10 of the reservation's 20 rooms for 2 of the 3 nights at 100: the 10 empty rooms' night spread over them.
            User.Type(Named<TextBox>(periods, "sp1txtHRsrvPerOccNightNum"), "2");
            User.Type(Named<TextBox>(periods, "sp1txtHRsrvPerOccRoomNum"), "10");
            // Leaving for the night price field lets the screen work out the totals before the
            // add.
            Leave(periods, "sp1txtHRsrvPerNightPrice");
            User.Click(Named<Button>(periods, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            TrmHotelReservationPeriods period = UiThread.Run(() => ((IEnumerable)Named<myDataGrid>(periods, "dg1").ItemsSource).Cast<TrmHotelReservationPeriods>().Single());
            // The period keeps its dates as year, month and day digits, 3 nights, and the chosen
            // reservation's id, 8.
            Assert.Equal<(string, string, int?, decimal?)>(("20250305", "20250308", 3, 8m), (period.H_Rsrv_Per_From_Date, period.H_Rsrv_Per_To_Date, period.H_Rsrv_Per_Night_Num, period.H_Rsrv_Id));
            // 20 is the reservation's room count, 10 the occupied rooms typed, and 3000 the total
            // cost the screen worked out.
            Assert.Equal<(int?, int?, double?)>((20, 10, 3000), (period.H_Rsrv_Per_Room_Num, period.H_Rsrv_Per_Occ_Room_Num, period.H_Rsrv_Per_Total_Cost));
            UiThread.Run(() => periods.Close());
        }

        [Fact]
        public void HotelReservationPeriodsSearchAddOpensNothingWhileNoReservationIsChosen()
        {
            pgHotelReservationPeriodsSearch search = Open<pgHotelReservationPeriodsSearch>("Hotel reservation periods search");
            // SelectedIndex −1 clears the grid's selection, so Add has no reservation to work on.
            UiThread.Run(() => Named<myDataGrid>(search, "dg1").SelectedIndex = -1);
            User.Click(User.FindAll<Button>(search, b => (string)b.Content == "Add").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // No periods window opened, and the screen shows no ErrorWindow either.
            Assert.Empty(User.OpenChildWindows().OfType<pgHotelReservationPeriods>());
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void PassengersReportPrintsTheReportChosenForThePassengersChosenOrAll()
        {
            pgPassengersReport report = PassengersTests.OpenedFromChooser<pgPassengersReport>("Passengers report");
            // The report combo starts on "Visas list", the report that the print below posts.
            UiThread.Run(() => Assert.Equal("Visas list", ((ListOfCombo)Named<ComboBox>(report, "cmbReportName").SelectedItem).NameE));
            User.Click(Named<Button>(report, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Printing with no passenger chosen and "get all" unchecked only logs the NoSelected
            // message.
            Assert.Contains("MessageBox: " + HITMessages.NoSelected, ShownMessages.Log);

            // Checking "get all" lets the print go ahead without choosing passengers.
            UiThread.Run(() => Named<CheckBox>(report, "ckbGetAll").IsChecked = true);
            User.Click(Named<Button>(report, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The print is logged as a page submit. Single fails if the print was posted more or
            // fewer than once.
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            // Only the start of the URL is checked: the screen, serial 1 and the report name. The
            // rest of the query string may vary.
            Assert.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?RepScreen=pgPassengersReport&RepSerial=1&ReportName=VisasList&", post);
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void PassengersImportsTakesTheFilesOfTheImportTypeChosenEachUnderItsOwnIdWithItsOwnCount()
        {
            pgPassengersImports imports = PassengersTests.OpenedFromChooser<pgPassengersImports>("Passengers imports");
            ComboBox type = Named<ComboBox>(imports, "cmbExportType");
            // The four import types are compared in this order by their English names.
            UiThread.Run(() => Assert.Equal(new[] { "YH site", "BU site", "TF site", "UW site" }, type.Items.Cast<ListOfCombo>().Select(c => c.NameE)));
            // Uploading before an import type is chosen opens a message box instead of a file
            // choice.
            User.Click(Named<Button>(imports, "btnUpLaodLargFile"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                MessageBoxPopUp alert = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
                Assert.Equal(RENVAREXMessages.NoInterNetSelected, alert.Message);
                alert.Close();
                // The alert is closed before the type is set, so the next upload does not find it
                // still open.
                type.SelectedValue = 85m;
            });

            // Three files of 3, 1 and 2 passengers: each is uploaded under its own new id and imported; the last one's count is shown.
            string[] files = new[] { "A123,Saeed\nB456,Omar\nC789,Huda", "D012,Ali", "E345,Sara\nF678,Nour" }.Select(rows =>
            {
                // Each file is written to a temp file with one passenger per line, so the counts
                // are 3, 1 and 2.
                string file = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllText(file, rows);
                return file;
            }).ToArray();
            // The files are queued as the user's choice for the upload that the next click starts.
            User.ChooseFile(files);
            User.Click(Named<Button>(imports, "btnUpLaodLargFile"));
            // The upload finishes asynchronously, so the test waits for the message that starts
            // with that text. On a timeout the failure message is the whole log.
            Assert.True(MainMenuApp.WaitFor(() => ShownMessages.Log.Any(m => m.StartsWith("MessageBox:  تم تحميل")), 30), string.Join("\n", ShownMessages.Log));
            // The last message ends in 2, the passenger count of the third file.
            Assert.Equal("MessageBox:  تم تحميل 2", ShownMessages.Log.Last());
            // Three distinct file names across the UploadControls show that each file was uploaded
            // under its own name.
            Assert.Equal(3, UiThread.Run(() => User.FindAll<UploadControl>(imports).Select(u => u.FileName).Distinct().Count()));
            foreach (string file in files) System.IO.File.Delete(file);
        }

        [Fact]
        public void HotelsSalesAddsNoRowWhileItsFieldsAreEmpty()
        {
            pgHotelsSales sales = Open<pgHotelsSales>("Hotels sales");
            // Exactly one country is offered in the country combo.
            UiThread.Run(() => Assert.Equal(new[] { "Saudi Arabia" }, Named<ComboBox>(sales, "sp1cmbCountryId").Items.Cast<ListOfCombo>().Select(c => c.NameE)));

            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.True(Named<ValidationSummary>(sales, "validationSummary").HasDisplayedErrors);
                // The grid's ItemsSource is still null, so no row was ever bound after the refused
                // add.
                Assert.Null(Named<myDataGrid>(sales, "dg1").ItemsSource);
            });
        }

        [Fact]
        public void HotelsSalesAddsTheRoomsOfTheHotelChosenInTheCityForTheAccountPicked()
        {
            pgHotelsSales sales = Open<pgHotelsSales>("Hotels sales");
            // The first country and account type 47 are set first, which the account search opened
            // below relies on.
            UiThread.Run(() => { Named<ComboBox>(sales, "sp1cmbCountryId").SelectedIndex = 0; Named<ComboBox>(sales, "sp1cmbComIdDebitType").SelectedValue = 47m; });
            User.Type(Named<TextBox>(sales, "sp1txtHotelSalesDebitNameA"), "Clearance");
            // Leaving the debit name opens the account search, which PickFirstFound answers with
            // its first row.
            Leave(sales, "sp1txtHotelSaleRoomNum");
            PickFirstFound();
            foreach (string[] field in new[] { new[] { "sp1txtHotelSaleRoomNum", "2" }, new[] { "sp1txtHotelSaleExtraBed", "0" }, new[] { "sp1txtHotelSaleSofa", "0" } })
                User.Type(Named<TextBox>(sales, field[0]), field[1]);
            UiThread.Run(() =>
            {
                Named<ComboBox>(sales, "sp1cmbComIdMeal").SelectedIndex = 0;
                Named<DatePicker>(sales, "sp1dtpHotelSaleFromDate").SelectedDate = new DateTime(2026, 12, 20);
                Named<DatePicker>(sales, "sp1dtpHotelSaleToDate").SelectedDate = new DateTime(2026, 12, 23);
            });
            // Leaving the to date and then the price field lets the price for the period be
            // fetched and the total worked out before the check.
            Leave(sales, "sp1dtpHotelSaleToDate");
            Leave(sales, "sp1txtHotelSalePrice");
            // The period's price (GetHotelPriceInPeriod) per night: 100 a night, 3 nights, 2 rooms.
            UiThread.Run(() => Assert.Equal("100 600", Named<TextBox>(sales, "sp1txtHotelSalePrice").Text + " " + Named<TextBox>(sales, "sp1txtHotelSalePriceTotal").Text));
            User.Type(Named<TextBox>(sales, "sp1txtHotelSaleCost"), "80");
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc row = UiThread.Run(() => ((IEnumerable)Named<myDataGrid>(sales, "dg1").ItemsSource).Cast<RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc>().Single());
            // The saved row carries account 41 from the search, hotel 1 and the 2 rooms typed.
            Assert.Equal((41m, 1m, 2), (row.Acc_Id.Value, row.Hotel_Id.Value, row.Hotel_Sale_Room_Num));
            // No child window is left open, so no search or message box is still waiting after the
            // add.
            Assert.Empty(User.OpenChildWindows());
        }

        [Fact]
        public void PassengersPermShowsTheSourcesOfTheUserPicked()
        {
            pgPassengersPerm perm = Open<pgPassengersPerm>("Passengers perm");
            // The source combo lists "All" and one office, in that order.
            UiThread.Run(() => Assert.Equal(new[] { "All", "Al Noor office" }, Named<ComboBox>(perm, "cmbSourceId").Items.Cast<ListOfCombo>().Select(c => c.NameE)));

            User.Click(Named<Button>(perm, "sp1btnUserNameSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The user search opens in the screen's own FloatingWinHst. Last takes the newest
            // window there.
            pgUserSearch search = User.FindAll<pgUserSearch>(UiThread.Run(() => perm.FloatingWinHst.Windows.Last())).Single();
            // OK accepts the search's selected user and hands it back to the perm screen.
            User.Click(Named<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("sami", Named<TextBox>(perm, "sp1txtLogUserName").Text);
                TrmPermSources source = ((IEnumerable)Named<myDataGrid>(perm, "dg1").ItemsSource).Cast<TrmPermSources>().Single();
                // The picked user's single source row and the source combo both come out as 4, so
                // the combo follows the loaded source.
                Assert.Equal(4m, source.Source_Id);
                Assert.Equal(4m, Named<ComboBox>(perm, "cmbSourceId").SelectedValue);
            });
        }
    }
}
