using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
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
    /// The loading and unloading codes screen's job: the places come from svcLgs FillComboes, the first is chosen and
    /// its codes listed (GetLgsLdUnldCodFromLgsLdUnldIdAll); Add opens the bulk-add dialog for that place in a window
    /// on the host.
    /// </summary>
    [Collection("Module screens")]
    public class LoadingUnloadingCodesTests
    {
        [Fact]
        public void TheCodesOfTheFirstPlaceAreListedAndAddOpensTheBulkDialog()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            FloatingWindowHost host = null;
            pgLgsLoadingUnloadingCodes page = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgLgsLoadingUnloadingCodes();
                page.FloatingWinHst = host;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                Assert.Equal("العقبة", ((ListOfCombo)User.FindAll<ComboBox>(page, c => c.Name == "cmbLgsLdUnldId").Single().SelectedItem).NameA);
                DataGrid grid = User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single();
                Assert.Equal(new[] { "رسوم تحميل" }, ((IEnumerable<LgsLdUnldCodAccounts>)grid.ItemsSource).Select(c => c.Lgs_Ld_Unld_Cod_Name_A));
            });

            User.Click(User.FindAll<Button>(page, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(2, host.Windows.Count);
                Assert.Single(User.FindAll<pgLgsLoadingUnloadingCodesAdd>(host.Windows.Last()));
            });
        }
    }
}
