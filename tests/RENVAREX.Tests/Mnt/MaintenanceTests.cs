/*
 * Each test opens the Maintenance screen through the menu, acts on its named parts as a user
 * would, and then checks the controls' state. Every click is followed by a wait for the UI thread
 * to go idle, so service replies have landed before anything is read. Control state is read and
 * set only inside UiThread.Run. The tests cover loading a searched card, building a new card from
 * a customer number, and refusing a type row that repeats another row's type.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Search;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The maintenance card's job (menu Maintenance): Search lists the cards (svcSearchVirual MNT_MAINTENANCE_V#ALL)
    /// and the one chosen loads from svcMaintenance GetMMaintenance (number, invoice, customer, amount) and
    /// GetAllDMaintenanceD (its visits).
    /// </summary>
    [Collection("MainMenu app")]
    public class MaintenanceTests
    {
        [Fact]
        public void SearchLoadsTheChosenCardWithItsInvoiceCustomerAndVisits()
        {
            pgMaintenance page = MntMenu.Open<pgMaintenance>("Maintenance");

            User.Click(MntMenu.Part<Button>(page, "btnSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The search must open as exactly one child window whose root grid holds the
            // SearchLargeData; Single throws if there are more.
            SearchLargeData search = UiThread.Run(() => ((ChildWindow1)User.OpenChildWindows().Single()).rootGrid.Children.OfType<SearchLargeData>().Single());
            UiThread.Run(() => MntMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
            User.Click(MntMenu.Part<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, string> text = name => MntMenu.Part<TextBox>(page, name).Text;
            UiThread.Run(() =>
            {
                Assert.Equal("31", text("txtMntNum"));
                Assert.Equal("77", text("txtInvVchrNum"));
                Assert.Equal("Al Noor Co.", text("txtAccName"));
                Assert.Equal(120m, decimal.Parse(text("txtMntAmount")));
                // The visit amounts are nullable, so the test reads Value; the chosen card has two
                // visits of 40 each.
                Assert.Equal(new[] { 40.0, 40.0 }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenanceD>().Select(d => d.Mnt_D_Amount.Value));
            });
        }

        [Fact]
        public void ANewCardTakesTheCustomerFoundByNumberAndAddsItsTypeAndVisit()
        {
            pgMaintenance page = MntMenu.Open<pgMaintenance>("Maintenance");
            // Taking ButtonBase lets this one helper press the type checkbox as well as the
            // buttons, and the idle wait keeps each step's calls finished before the next step
            // starts.
            Action<string> click = name => { User.Click(MntMenu.Part<System.Windows.Controls.Primitives.ButtonBase>(page, name)); Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30))); };
            click("btnNew");
            User.Type(MntMenu.Part<TextBox>(page, "txtAccNum"), "120101");
            // Focus leaves the account number before the amount is typed; the customer name
            // checked below comes from that number.
            UiThread.Run(() => MntMenu.Part<TextBox>(page, "txtAccAddress").Focus());
            User.Type(MntMenu.Part<TextBox>(page, "txtMntAmount"), "120");
            click("sp2ckbMntTypeMainFlag");
            click("btnAddRow2");
            User.Type(MntMenu.Part<TextBox>(page, "sp1txtMntDAmount"), "40");
            UiThread.Run(() => MntMenu.Part<DatePicker>(page, "sp1dtpMntDVisitDate").SelectedDate = new DateTime(2026, 12, 20));
            // The visit date is asserted below as the text 20261220, so the row keeps its date as
            // yyyyMMdd.
            click("btnAddRow1");

            UiThread.Run(() =>
            {
                // Number 32 is the next one after card 31, which the search lists.
                Assert.Equal(("32", "Al Noor Co."), (MntMenu.Part<TextBox>(page, "txtMntNum").Text, MntMenu.Part<TextBox>(page, "txtAccName").Text));
                Assert.Equal(new[] { "20261220" }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenanceD>().Select(d => d.Mnt_D_Visit_Date));
            });
        }

        [Fact]
        public void AnEditedTypeRowCannotTakeTheTypeOfAnotherRow()
        {
            pgMaintenance page = MntMenu.Open<pgMaintenance>("Maintenance");
            Action<string> click = name => { User.Click(MntMenu.Part<System.Windows.Controls.Primitives.ButtonBase>(page, name)); Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30))); };
            // The helper chooses a type by its position in the combo, then types that row's
            // period.
            Action<int, string> type = (index, period) =>
            {
                UiThread.Run(() => MntMenu.Part<ComboBox>(page, "sp2cmbMntTypeRefId").SelectedIndex = index);
                User.Type(MntMenu.Part<TextBox>(page, "sp2txtMntTypePeriod"), period);
            };
            click("btnNew");
            User.Type(MntMenu.Part<TextBox>(page, "txtAccNum"), "120101");
            UiThread.Run(() => MntMenu.Part<TextBox>(page, "txtAccAddress").Focus());
            User.Type(MntMenu.Part<TextBox>(page, "txtMntAmount"), "120");
            click("sp2ckbMntTypeMainFlag");
            // The first row takes the combo's initial type and the second takes index 1 with
            // period 6, so the grid holds ref ids 1 and 2.
            click("btnAddRow2");
            type(1, "6");
            click("btnAddRow2");

            // The first row edited to the second row's type, with another period, is refused and not saved.
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg2");
            User.Click(MntMenu.Cell(grid, "dg2btnEditDGHeader"));
            type(1, "12");
            click("btnAddRow2");

            // Comparing whole arrays also proves that no other message box is open.
            Assert.Equal(new[] { RENVAREXMessages.CantAddSameType }, UiThread.Run(() => User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Select(m => m.Message).ToArray()));
            // The ids are still 1 and 2, so the refused edit left the first row unchanged.
            Assert.Equal(new decimal?[] { 1, 2 }, UiThread.Run(() => grid.ItemsSource.Cast<MntTypes>().Select(t => t.Mnt_Type_Ref_Id).ToArray()));
        }
    }
}
