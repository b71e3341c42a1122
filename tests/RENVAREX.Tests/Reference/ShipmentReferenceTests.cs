/*
 * Opens the shipment reference search from the main menu, clicks Add, fills the new card's English
 * name and code, picks the second entry in the type combo and captures the SOAP request that OK
 * sends. The assertions tie the combo's item order to the saved type text, so reordering the
 * listed types breaks this test.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Reference
{
    /// <summary>
    /// Reference cards > Shipment reference search: a shipment reference added from the search saves the type picked
    /// from the types svcReference FillComboesShipmentReference lists.
    /// </summary>
    [Collection("MainMenu app")]
    public class ShipmentReferenceTests
    {
        [Fact]
        public void AShipmentReferenceAddedWithATypePickedIsSavedWithThatType()
        {
            UIElement search = LawFamilyMenu.Open<UIElement>("Reference cards", "Shipment reference search");
            LawFamilyMenu.Click(search, "btnAdd");
            FloatingWindowHost host = UiThread.Run(() => (FloatingWindowHost)((MainPage)Application.Current.RootVisual).FindName("host"));
            // The card is the newest floating window in the host, and its root grid must hold
            // exactly one child, or Single throws.
            UIElement card = UiThread.Run(() => ((FloatingWindow1)host.Windows.Last()).rootGrid.Children.Single());
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtShipRefNameE"), "FOB");
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtShipRefCode"), "FOB");
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(card, "cmbShipRefType").SelectedIndex = 1);

            // Sent returns the requests posted to that action while the click runs; Single fails
            // if OK posts none or more than one.
            XElement sent = MainMenuApp.Sent("http://tempuri.org/svcReference/SaveGenShipmentReference", () => LawFamilyMenu.Click(card, "btnOK")).Single();

            Assert.Equal("INCOTERMS", sent.Descendants("Ship_Ref_Type").Single().Value);
            Assert.Equal("FOB", sent.Descendants("Ship_Ref_Name_E").Single().Value);
        }
    }
}
