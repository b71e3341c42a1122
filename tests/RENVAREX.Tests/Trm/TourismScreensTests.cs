using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.TRM;
using RENVAREX.MainMenu;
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
        private static T Open<T>(string caption) where T : FrameworkElement
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Tourism");
            MainMenuApp.ClickMenu(page, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
            return User.FindAll<T>(UiThread.Run(() => host.Windows.Single())).Single();
        }

        private static T Named<T>(UIElement root, string name) where T : FrameworkElement
        {
            return User.FindAll<T>(root, e => e.Name == name).Single();
        }

        private static void Leave(UIElement root, string next)
        {
            UiThread.Run(() => Named<Control>(root, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static void PickFirstFound()
        {
            SearchLargeData search = UiThread.Run(() => User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single());
            UiThread.Run(() => Named<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
            User.Click(Named<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void SetupShowsTheStoredRowWithItsAgentsAndASaveReloadsIt()
        {
            pgSetup setup = Open<pgSetup>("Setup");
            UiThread.Run(() =>
            {
                Assert.Equal("شركة الرحلات", Named<TextBox>(setup, "txtSetupCustomerName").Text);
                Assert.Equal("Umrah", ((ListOfCombo)Named<ComboBox>(setup, "cmbComIdToursType").SelectedItem).NameE);
                // The KSA agent's address and licence come from the agent chosen, the outside agents are the KSA agent's.
                Assert.Equal("مكة المكرمة", Named<TextBox>(setup, "txtAgentAddressKsa").Text);
                Assert.Equal("KSA-551", Named<TextBox>(setup, "txtAgentAuthNumKsa").Text);
                Assert.Equal(new[] { "Amman office" }, Named<ComboBox>(setup, "cmbAgentIdOut").Items.Cast<TrmAgents>().Select(a => a.Agent_Name_E));
                Assert.Equal("JO-902", Named<TextBox>(setup, "txtAgentAuthNumOut").Text);
            });

            // Save answers the row's id and the screen shows the row the server holds (the stand-in keeps none of the edit).
            User.Type(Named<TextBox>(setup, "txtSetupCustomerName"), "شركة أخرى");
            User.Click(Named<Button>(setup, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("خطاء بالحفظ"));
            Assert.Equal("شركة الرحلات", UiThread.Run(() => Named<TextBox>(setup, "txtSetupCustomerName").Text));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void CreateFlightSavesANewFlightWithTheRootMovedIntoItOnceItIsNamed()
        {
            pgCreateFlight flight = Open<pgCreateFlight>("Create flight");
            myDataGrid roots = Named<myDataGrid>(flight, "dg1");
            myDataGrid legs = Named<myDataGrid>(flight, "dg2");
            Button move = UiThread.Run(() => { roots.SelectedIndex = 0; return User.FindAll<Button>(roots, b => (string)b.Content == ">").First(); });

            // A new flight (none stored under id 0) starts unnamed, and unnamed it takes no root.
            Assert.Equal("", UiThread.Run(() => Named<TextBox>(flight, "txtPlaneFlightDesc").Text));
            User.Click(move);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.True(Named<ValidationSummary>(flight, "validationSummary").HasDisplayedErrors, TreeText.Screen());
                Assert.Empty((IEnumerable)legs.ItemsSource);
            });

            // Named, the flight is saved with the root as its leg and takes the leg's date; OK saves it and closes.
            User.Type(Named<TextBox>(flight, "txtPlaneFlightDesc"), "Umrah April");
            User.Click(move);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                var leg = ((IEnumerable)legs.ItemsSource).Cast<RENVAREX.Silverlight.TrmCreateFlightService.PlaneFlightsRoots_PlaneFlightsD>().Single();
                Assert.Equal<(string, decimal?, decimal?)>(("RJ700", 61m, 51m), (leg.Plane_Flight_Root_Desc, leg.Plane_Flight_D_Id, leg.Plane_Flight_Id));
                Assert.Equal("2025/03/01", Named<DatePicker>(flight, "dtpPlaneFlightDateGo").Text);
            });
            User.Click(Named<Button>(flight, "btnOk"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.False(UiThread.Run(() => flight.FloatingWindowHosted.IsOpen), TreeText.Screen());
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void FlightsSalesSellsSeatsOfTheChosenFlightToTheAccountPicked()
        {
            pgFlightsSearch search = Open<pgFlightsSearch>("Flights sales");
            myDataGrid flights = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("Umrah March", ((IEnumerable)flights.ItemsSource).Cast<RowDic>().Single()["PLANE_FLIGHT_DESC"]);
                flights.SelectedIndex = 0;
            });
            User.Click(User.FindAll<Button>(flights, b => (string)b.Content == "تعديل").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            pgFlightsSales sales = User.FindAll<pgFlightsSales>(User.OpenChildWindows().Single()).Single();
            var rows = UiThread.Run(() => (IList)Named<myDataGrid>(sales, "dg1").ItemsSource);
            UiThread.Run(() =>
            {
                Assert.Equal("Umrah March", Named<TextBox>(sales, "dsptxtPlaneFlightDesc").Text);
                // The seats left are all seats less the reserved.
                Assert.Equal(new[] { "120", "40", "80" }, new[] { "txtAllSeats", "txtSeatsReserved", "txtSeatsAvailable" }.Select(n => Named<TextBox>(sales, n).Text));
                Assert.Equal(1, rows.Count);
                Named<ComboBox>(sales, "sp1cmbComIdDebitType").SelectedValue = 47m;
            });

            // The account type sends no row until its account is picked.
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.True(Named<ValidationSummary>(sales, "validationSummary").HasDisplayedErrors));
            Assert.Equal(1, UiThread.Run(() => rows.Count));

            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesDebitNameA"), "Clearance");
            Leave(sales, "sp1txtFlightSalesSeatsNum");
            PickFirstFound();
            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesSeatsNum"), "4");
            Leave(sales, "sp1txtFlightSalesSeatsPrice");
            User.Type(Named<TextBox>(sales, "sp1txtFlightSalesSeatsPrice"), "250");
            Leave(sales, "sp1txtFlightSalesSeatsTotals");
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Saved, the sale of 4 seats at 250 (1000 in all) stands for account 41 under the flight's sales.
            var sale = UiThread.Run(() => rows.Cast<RENVAREX.Silverlight.TtmFlightsSalesService.Flight_Source_Acc>().Last());
            Assert.Equal<(decimal?, int?, double?, double?)>((41m, 4, 250d, 1000d), (sale.Acc_Id, sale.Flight_Sales_Seats_Num, sale.Flight_Sales_Seats_Price, sale.Flight_Sales_Seats_Totals));
            Assert.Equal(2, UiThread.Run(() => rows.Count));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }

        [Fact]
        public void PlaneReservationsSearchListsTheReservationsAndItsEditOpensTheOneChosen()
        {
            pgPlaneReservationsSearch search = Open<pgPlaneReservationsSearch>("Plane reservations search");
            myDataGrid reservations = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", ((IEnumerable)reservations.ItemsSource).Cast<TrmPlaneReservations>().Single().Plane_Rsrv_Contract_Num);
                reservations.SelectedIndex = 0;
            });
            User.Click(User.FindAll<Button>(reservations, b => (string)b.Content == "Edit").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            pgPlaneReservations card = (pgPlaneReservations)User.OpenChildWindows().Single();
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", Named<TextBox>(card, "txtPlaneRsrvContractNum").Text);
                Assert.Equal("150", Named<TextBox>(card, "txtPlaneRsrvSeatNum").Text);
                Assert.Equal("Royal Jordanian", ((ListOfCombo)Named<ComboBox>(card, "cmbAirLineId").SelectedItem).NameE);
            });
        }

        [Fact]
        public void PlaneFlightSearchListsTheAirLinesReservationsAndOpensTheRoutesOfTheOneChosen()
        {
            pgPlaneFlightsSearch search = Open<pgPlaneFlightsSearch>("Plane flight search");
            UiThread.Run(() => Named<ComboBox>(search, "cmbAirLineId").SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid reservations = Named<myDataGrid>(search, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("PR-77", ((IEnumerable)reservations.ItemsSource).Cast<TrmPlaneReservations>().Single().Plane_Rsrv_Contract_Num);
                reservations.SelectedIndex = 0;
            });
            User.Click(User.FindAll<Button>(reservations, b => (string)b.Content == "...").First());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The routes editor takes the reservation's seats for a new route.
            pgPlaneFlightsRoots routes = (pgPlaneFlightsRoots)User.OpenChildWindows().Single();
            Assert.Equal("150", UiThread.Run(() => Named<TextBox>(routes, "sp1txtPlaneFlightRootSeatsNum").Text));
        }

        [Fact]
        public void HotelsSalesEditListsTheSalesOfTheSearchView()
        {
            pgHotelsSalesEdit edit = Open<pgHotelsSalesEdit>("Hotels sales edit");
            UiThread.Run(() =>
            {
                Assert.Equal("1", Named<Label>(edit, "lblResultCount").Content);
                RowDic sale = ((IEnumerable)Named<myDataGrid>(edit, "dg1").ItemsSource).Cast<RowDic>().Single();
                Assert.Equal("Safwa hotel", sale["HOTEL_NAME_E"]);
            });
        }

        [Fact]
        public void HotelsSalesEditsEntryPanelGoesBackToItsStartWhenTheFocusReachesAddRow()
        {
            pgHotelsSalesEdit edit = Open<pgHotelsSalesEdit>("Hotels sales edit");
            myDataGrid grid = Named<myDataGrid>(edit, "dg1");
            Button editRow = UiThread.Run(() =>
            {
                RowDic sale = ((IEnumerable)grid.ItemsSource).Cast<RowDic>().Single();
                grid.SelectedIndex = 0;
                return (Button)RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1btnEditDGHeader").GetCellContent(sale);
            });
            User.Click(editRow);
            ScrollViewer panel = Named<ScrollViewer>(edit, "sv1");
            UiThread.Run(() =>
            {
                Assert.Equal("2", Named<TextBox>(edit, "sp1txtHotelSaleRoomNum").Text);
                panel.ScrollToVerticalOffset(120);
                Named<Button>(edit, "btnAddRow").Focus();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(0, UiThread.Run(() => panel.VerticalOffset));
        }

        [Fact]
        public void HotelsSalesAddsNoRowWhileItsFieldsAreEmpty()
        {
            pgHotelsSales sales = Open<pgHotelsSales>("Hotels sales");
            UiThread.Run(() => Assert.Equal(new[] { "Saudi Arabia" }, Named<ComboBox>(sales, "sp1cmbCountryId").Items.Cast<ListOfCombo>().Select(c => c.NameE)));

            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.True(Named<ValidationSummary>(sales, "validationSummary").HasDisplayedErrors);
                Assert.Null(Named<myDataGrid>(sales, "dg1").ItemsSource);
            });
        }

        [Fact]
        public void HotelsSalesAddsTheRoomsOfTheHotelChosenInTheCityForTheAccountPicked()
        {
            pgHotelsSales sales = Open<pgHotelsSales>("Hotels sales");
            UiThread.Run(() => { Named<ComboBox>(sales, "sp1cmbCountryId").SelectedIndex = 0; Named<ComboBox>(sales, "sp1cmbComIdDebitType").SelectedValue = 47m; });
            User.Type(Named<TextBox>(sales, "sp1txtHotelSalesDebitNameA"), "Clearance");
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
            Leave(sales, "sp1dtpHotelSaleToDate");
            Leave(sales, "sp1txtHotelSalePrice");
            User.Type(Named<TextBox>(sales, "sp1txtHotelSaleCost"), "80");
            User.Click(Named<Button>(sales, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc row = UiThread.Run(() => ((IEnumerable)Named<myDataGrid>(sales, "dg1").ItemsSource).Cast<RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc>().Single());
            Assert.Equal((41m, 1m, 2), (row.Acc_Id.Value, row.Hotel_Id.Value, row.Hotel_Sale_Room_Num));
            Assert.Empty(User.OpenChildWindows());
        }

        [Fact]
        public void PassengersPermShowsTheSourcesOfTheUserPicked()
        {
            pgPassengersPerm perm = Open<pgPassengersPerm>("Passengers perm");
            UiThread.Run(() => Assert.Equal(new[] { "All", "Al Noor office" }, Named<ComboBox>(perm, "cmbSourceId").Items.Cast<ListOfCombo>().Select(c => c.NameE)));

            User.Click(Named<Button>(perm, "sp1btnUserNameSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgUserSearch search = User.FindAll<pgUserSearch>(UiThread.Run(() => perm.FloatingWinHst.Windows.Last())).Single();
            User.Click(Named<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("sami", Named<TextBox>(perm, "sp1txtLogUserName").Text);
                TrmPermSources source = ((IEnumerable)Named<myDataGrid>(perm, "dg1").ItemsSource).Cast<TrmPermSources>().Single();
                Assert.Equal(4m, source.Source_Id);
                Assert.Equal(4m, Named<ComboBox>(perm, "cmbSourceId").SelectedValue);
            });
        }
    }
}
