using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The Logistics menu's location item opens a new location card: Save stops while the name of the screen's
    /// language (English here) is empty, whatever the other name holds; once named it sends SaveLgsLocation and its
    /// window closes.
    /// </summary>
    [Collection("MainMenu app")]
    public class LocationMenuTests
    {
        [Fact]
        public void ANewLocationSavesOnceNumberedAndNamedAndItsWindowCloses()
        {
            pgLgsLocation card = LawFamilyMenu.Open<pgLgsLocation>("Logistics", "Logistics location");
            Button save = LawFamilyMenu.Part<Button>(card, "btnSave");
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtLgsLctnNum"), "3");
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtLgsLctnNameA"), "المستودع الشمالي");

            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.True(LawFamilyMenu.Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            Assert.Equal(1, UiThread.Run(() => host.Windows.Count));

            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtLgsLctnNameE"), "North store");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal(0, UiThread.Run(() => host.Windows.Count));
        }
    }
}
