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
    /// The references screen as a bill opens it for a new reference ("BILL", no id): once its lists are in (svcLgs
    /// FillComboes) it starts a new reference in entry mode, numbered after the highest (GetMaxLgsRef: none yet).
    /// </summary>
    [Collection("Module screens")]
    public class ReferenceTests
    {
        [Fact]
        public void ABillStartsANewNumberedReferenceInEntryMode()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgLgsReferences page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgLgsReferences(0m, "BILL");
                page.FloatingWinHst = host;
                page.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                Assert.Equal("1", User.FindAll<TextBox>(page, t => t.Name == "txtLgsRefNum").Single().Text);
                Assert.True(User.FindAll<Button>(page, b => b.Name == "btnSave").Single().IsEnabled);
                Assert.False(User.FindAll<Button>(page, b => b.Name == "btnNew").Single().IsEnabled);
            });
        }
    }
}
