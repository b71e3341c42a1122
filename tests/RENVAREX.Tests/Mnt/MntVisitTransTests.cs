using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The visits transfer (menu Visit trans): the main debit accounts the cards go under come from svcChartOfAccounts
    /// GetlistAccountsMainDebit and the maintenance cards brought in from the field from svcMaintenance
    /// GetListMntMaintenanceMXc, listed for every salesman while none is chosen. The account cards brought in
    /// (GetAccAccountsXC) go under the main account chosen (TestIfAccountFound, then SaveAccounts); a card that its row's
    /// Search links to the salesman's customer account (ACC#ACC_SALES_MAN) is saved by the row's Transfer straight away.
    /// </summary>
    [Collection("MainMenu app")]
    public class MntVisitTransTests
    {
        [Fact]
        public void TheMainAccountsAndTheCardsBroughtInAreListed()
        {
            pgMntVisitTrans page = MntMenu.Open<pgMntVisitTrans>("Visit trans");
            UiThread.Run(() =>
            {
                Assert.Equal("ذمم العملاء", ((ComboEntity)MntMenu.Part<ComboBox>(page, "cmbAccMain").SelectedItem).nameA);
                Assert.Equal(new[] { "Al Noor Co." }, MntMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenanceMXc>().Select(c => c.Acc_Name_E));
            });
        }

        [Fact]
        public void TransferAllSendsOnlyTheCardsOfTheSalesManChosen()
        {
            pgMntVisitTrans page = MntMenu.Open<pgMntVisitTrans>("Visit trans");
            // The second salesman chosen: the card of the first is no longer listed, nor sent by Transfer all.
            UiThread.Run(() => MntMenu.Part<ComboBox>(page, "cmbSalesId").SelectedIndex = 2);
            UiThread.Run(() => Assert.Empty(MntMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenanceMXc>()));
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcMaintenance/UpdateMntMaintenanceMAll", () =>
            {
                Click(MntMenu.Part<Button>(page, "btnTransAllM"));
                User.Click(User.FindAll<Button>(UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single()), b => (b.Content as string) == "Ok").Single());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();
            Assert.Empty(sent.Descendants("Mnt_Id"));
        }

        private static void Click(Button button)
        {
            User.Click(button);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void TheCardsBroughtInAreSavedUnderTheMainAccountChosenAndRefusedWithNone()
        {
            pgMntVisitTrans page = MntMenu.Open<pgMntVisitTrans>("Visit trans");
            ComboBox main = MntMenu.Part<ComboBox>(page, "cmbAccMain");
            UiThread.Run(() => main.SelectedIndex = -1);
            LawFamilyMenu.Click(page, "btnTransAllAcc");
            Assert.Equal(new[] { "يجب اختيار حساب من الحسابات الرئيسية" }, LawFamilyMenu.Messages());

            UiThread.Run(() => main.SelectedIndex = 0);
            LawFamilyMenu.Click(page, "btnTransAllAcc");
            Assert.Equal(new[] { "يجب اختيار حساب من الحسابات الرئيسية", "تم تخزين الحساب وتحديث الفواتير" }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void ACardLinkedByItsSearchToTheCustomersAccountIsSavedByItsTransfer()
        {
            pgMntVisitTrans page = MntMenu.Open<pgMntVisitTrans>("Visit trans");
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg5");
            Click(MntMenu.Cell(grid, "dg5btnSearchDGHeader"));
            AccAccountsXc card = UiThread.Run(() => (AccAccountsXc)grid.SelectedItem);
            Assert.Equal(("120101", "شركة النور"), UiThread.Run(() => (card.Acc_Xc_Num_2, card.Acc_Xc_Name_A_2)));

            // Linked to an account, the card needs no main account.
            UiThread.Run(() => MntMenu.Part<ComboBox>(page, "cmbAccMain").SelectedIndex = -1);
            Click(MntMenu.Cell(grid, "dg5btnTransAccDGHeader"));
            Assert.Equal(new[] { "تم تخزين الحساب وتحديث الفواتير" }, LawFamilyMenu.Messages());
        }
    }
}
