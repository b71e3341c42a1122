using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The truck type card's job (as its search opens it): opened for a type it shows what svcLgs GetLgsTruckType
    /// returns; Save stops while the name of the screen's language is empty (the save-time rule), and once named it
    /// saves through SaveLgsTruckType and closes, telling its opener it saved.
    /// </summary>
    [Collection("Module screens")]
    public class TruckTypeTests
    {
        [Fact]
        public void ATypeOpensFromTheServiceAndSavesOnceItsNameIsFilled()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            FloatingWindowHost host = null;
            pgLgsTruckType card = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                card = new pgLgsTruckType(5m);
                card.FloatingWinHst = host;
                card.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(card);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            UiThread.Run(() =>
            {
                Assert.Equal("7", box("txtLgsTrukTypeNum").Text);
                Assert.Equal("مبردة", box("txtLgsTrukTypeNameA").Text);
                Assert.Equal("Refrigerated", box("txtLgsTrukTypeNameE").Text);
            });

            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            User.Type(box("txtLgsTrukTypeNameA"), "");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, User.FindAll<ValidationSummary>(card).Single().DisplayedErrors.Single().Message);
                Assert.Single(host.Windows);
            });

            User.Type(box("txtLgsTrukTypeNameA"), "مبردة كبيرة");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.True(card.DialogResult);
                Assert.Empty(host.Windows);
            });
        }
    }
}
