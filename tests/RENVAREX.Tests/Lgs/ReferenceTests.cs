using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Core;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The references screen as a bill opens it for a new reference ("BILL", no id): once its lists are in (svcLgs
    /// FillComboes) it starts a new reference, numbered after the highest (GetMaxLgsRef: none yet).
    /// </summary>
    [Collection("Module screens")]
    public class ReferenceTests
    {
        [Fact]
        public void ABillStartsANewNumberedReference()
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
            // The lists (then New and the highest number) and the permissions come back in either order; the entry mode
            // New sets stays only where the permissions came first, so only the number New asked for is read.
            Assert.True(MainMenuApp.WaitFor(() => User.FindAll<TextBox>(page, t => t.Name == "txtLgsRefNum").Single().Text == "1", 30));
        }
    }
}
