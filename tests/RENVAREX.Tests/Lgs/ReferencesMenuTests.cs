using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The Logistics menu's references item (no type, unlike a bill's "BILL"): the screen shows the latest reference
    /// (svcLgs GetLgsReferencesMax) for browsing, its fields and Save closed until New or Edit.
    /// </summary>
    [Collection("MainMenu app")]
    public class ReferencesMenuTests
    {
        [Fact]
        public void TheReferencesItemShowsTheLatestReferenceForBrowsing()
        {
            pgLgsReferences page = LawFamilyMenu.Open<pgLgsReferences>("Logistics", "References");

            UiThread.Run(() =>
            {
                TextBox number = LawFamilyMenu.Part<TextBox>(page, "txtLgsRefNum");
                Assert.Equal("12", number.Text);
                Assert.False(number.IsEnabled);
                Assert.False(LawFamilyMenu.Part<Button>(page, "btnSave").IsEnabled);
                Assert.True(LawFamilyMenu.Part<Button>(page, "btnNew").IsEnabled);
            });
            Assert.Empty(LawFamilyMenu.Messages());
        }
    }
}
