using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hos
{
    /// <summary>
    /// The Hospital group's items as the menu opens them (ShowMnuScreen): each opens its screen in a window on the
    /// host, and the screen loads on the server's replies without an error window or a message.
    /// </summary>
    [Collection("MainMenu app")]
    public class HospitalMenuTests
    {
        [Fact]
        public void EachHospitalItemOpensItsScreenWithoutAnError()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            MainMenuApp.ClickMenu(page, 0, "Hospital");
            CustomListBox items = User.FindAll<CustomListBox>(User.FindAll<SLMenu>(page).Single()).Single(l => l.Level == 1);
            int count = UiThread.Run(() => items.Items.Count);

            List<string> opened = new List<string>();
            for (int i = 0; i < count; i++)
            {
                MainMenuApp.ClickMenu(page, 0, "Hospital");
                ListBoxItem container = UiThread.Run(() => (ListBoxItem)items.ItemContainerGenerator.ContainerFromIndex(i));
                User.MoveOnto(container);
                User.Press(UiThread.Run(() => (System.Windows.UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                Assert.True(User.OpenChildWindows().Count == 0 && ShownMessages.Log.All(m => m.StartsWith("Page:")), TreeText.Screen());
                FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
                opened.Add(UiThread.Run(() => window.rootGrid.Children.Single().GetType().Name));
                UiThread.Run(() => window.Close());
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 0, 30));
            }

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
    }
}
