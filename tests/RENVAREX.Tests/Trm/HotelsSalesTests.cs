using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Trm;
using RENVAREX.Silverlight.TrmHotelsSalesService;
using RENVAREX.Tests.Ast;
using RENVAREX.Tests.Inv;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Trm
{
    /// <summary>
    /// Hotels sales from the Tourism menu: a row of the hotel chosen in the city, for the account picked, its from date
    /// left before the to date is typed (the price of the period asked once both are there), each Add row saved
    /// (svcHotelsSales Save) and shown in the grid with the busy indicator off, so a second row follows.
    /// </summary>
    [Collection("MainMenu app")]
    public class HotelsSalesTests
    {
        /// <summary>Goes into the picker, picks the date and leaves it for the next field.</summary>
        private static void Pick(pgHotelsSales sales, string name, DateTime date, string next)
        {
            UiThread.Run(() => { DatePicker picker = LawFamilyMenu.Part<DatePicker>(sales, name); picker.Focus(); picker.SelectedDate = date; });
            UiThread.Run(() => LawFamilyMenu.Part<Control>(sales, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void TwoRowsAreSavedEachWithItsDatesTakenOneAfterTheOther()
        {
            pgHotelsSales sales = CardMenu.Open<pgHotelsSales>("Tourism", "Hotels sales");
            for (int room = 2; room <= 3; room++)
            {
                UiThread.Run(() => { LawFamilyMenu.Part<ComboBox>(sales, "sp1cmbCountryId").SelectedIndex = 0; LawFamilyMenu.Part<ComboBox>(sales, "sp1cmbComIdDebitType").SelectedValue = 47m; });
                AssetsTests.TypeAndLeave(sales, "sp1txtHotelSalesDebitNameA", "Clearance", "sp1txtHotelSaleRoomNum");
                SearchLargeData search = UiThread.Run(() => User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single());
                UiThread.Run(() => LawFamilyMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
                LawFamilyMenu.Click(search, "OKButton");
                User.Type(LawFamilyMenu.Part<TextBox>(sales, "sp1txtHotelSaleRoomNum"), room.ToString());
                User.Type(LawFamilyMenu.Part<TextBox>(sales, "sp1txtHotelSaleExtraBed"), "0");
                User.Type(LawFamilyMenu.Part<TextBox>(sales, "sp1txtHotelSaleSofa"), "0");
                UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(sales, "sp1cmbComIdMeal").SelectedIndex = 0);
                Pick(sales, "sp1dtpHotelSaleFromDate", new DateTime(2026, 12, 20), "sp1dtpHotelSaleToDate");
                Pick(sales, "sp1dtpHotelSaleToDate", new DateTime(2026, 12, 23), "sp1txtHotelSalePrice");
                User.Type(LawFamilyMenu.Part<TextBox>(sales, "sp1txtHotelSaleCost"), "80");
                LawFamilyMenu.Click(sales, "btnAddRow");
                Assert.Empty(User.OpenChildWindows());
                Assert.False(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(sales, "MybusyIndicator").IsBusy));
            }
            Assert.Equal(new[] { "2 20261220 20261223", "3 20261220 20261223" }, UiThread.Run(() => ((IEnumerable)LawFamilyMenu.Part<myDataGrid>(sales, "dg1").ItemsSource)
                .Cast<Hotel_Source_Acc>().Select(r => r.Hotel_Sale_Room_Num + " " + r.Hotel_Sale_From_Date + " " + r.Hotel_Sale_To_Date).ToArray()));
        }
    }
}
