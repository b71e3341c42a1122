/*
 * Exercises the truck card and the trucks search through the accounting menu. The tests cover
 * validation before saving, saving a new truck, payment lines added to a new truck, the receipt
 * button with no row chosen, closing after save or delete, and editing a listed truck. Every UI
 * read is made inside UiThread.Run. Message boxes are read through LawFamilyMenu.Messages and
 * User.OpenChildWindows, and boxes left open are closed before the next step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    [Collection("MainMenu app")]
    public class TrucksTests
    {
        [Fact]
        public void TheTrucksSearchAddOpensANewTruckThatSavesThroughSvcTrucksOnlyWithItsNumberAndAccount()
        {
            pgTrucksSearch search = AccountingMenu.Open<pgTrucksSearch>("Trucks search");
            AccountingMenu.Click(search, "btnAdd");

            // The new card takes svcTrucks' truck types (FillComboes), the first chosen.
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last());
            // The new card is the only pgTrucks inside the last window opened on the search page's
            // host.
            pgTrucks card = User.FindAll<pgTrucks>(window).Single();
            UiThread.Run(() => Assert.Equal("Trailer", ((ListOfCombo)AccountingMenu.Find<ComboBox>(card, "cmbComIdTruckType").SelectedItem).NameE));

            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            AccountingMenu.Click(card, "btnOK");
            UiThread.Run(() =>
            {
                // Two ThisFieldMustBeFill errors are expected, matching the two fields typed next,
                // and the window must stay open.
                Assert.Equal(2, summary.DisplayedErrors.Count(er => er.Message == HITMessages.ThisFieldMustBeFill));
                Assert.True(window.IsOpen);
            });

            User.Type(AccountingMenu.Find<TextBox>(card, "txtTrckNum"), "4471");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtAccNum"), "2101");
            AccountingMenu.Click(card, "btnOK");
            UiThread.Run(() =>
            {
                // txtTrckId shows the id the save answered, and the window closes on success.
                Assert.Equal("7", AccountingMenu.Find<TextBox>(card, "txtTrckId").Text);
                Assert.False(window.IsOpen);
            });
        }

        [Fact]
        public void ANewTrucksFirstPaymentOf25SavesTheTruckThenTheLinesEachWithItsNumberWhichWantTheirReceiptBeforeOK()
        {
            pgTrucks card = AccountingMenu.Open<pgTrucks>("Trucks");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtTrckNum"), "4471");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtAccNum"), "2101");
            // A payment is typed with no line number first; adding it raises EmptyFirstPay, and
            // that box is closed before the real lines are added.
            User.Type(AccountingMenu.Find<TextBox>(card, "sp1txtTrkPayPayment"), "15");
            AccountingMenu.Click(card, "btnAddRow1");
            Assert.Equal(new[] { RENVAREXMessages.EmptyFirstPay }, LawFamilyMenu.Messages());
            // Closing the only open child window clears that message, so the loop below starts
            // with no box open.
            UiThread.Run(() => User.OpenChildWindows().Single().Close());

            // The truck is saved first (7), then its lines 5 and 6: svcTrucks SaveD answers each payment as JSON, its number
            // kept, with its new id.
            foreach (string[] line in new[] { new[] { "5", "25" }, new[] { "6", "15" } })
            {
                User.Type(AccountingMenu.Find<TextBox>(card, "sp1txtTrkPayNum"), line[0]);
                User.Type(AccountingMenu.Find<TextBox>(card, "sp1txtTrkPayPayment"), line[1]);
                AccountingMenu.Click(card, "btnAddRow1");
            }
            TrucksPayment_Vchr[] payments = UiThread.Run(() => ((System.Collections.IEnumerable)AccountingMenu.Find<myDataGrid>(card, "dg1").ItemsSource).Cast<TrucksPayment_Vchr>().ToArray());
            // Each line keeps the number typed and carries the truck's id 7, which shows the truck
            // was saved before its lines.
            Assert.Equal(new[] { "5 7", "6 7" }, payments.Select(p => p.Trk_Pay_Num + " " + p.Trck_Id));
            // Two distinct Trk_Pay_Id values show that each payment received its own id back from
            // the save.
            Assert.Equal(2, payments.Select(p => p.Trk_Pay_Id).Distinct().Count());
            // The busy indicator must be off before OK, meaning the line saves have finished.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(card, "MybusyIndicator").IsBusy));
            AccountingMenu.Click(card, "btnOK");
            // OK then stops with QuEmptyVchr because the lines still have no receipt.
            Assert.Equal(new[] { RENVAREXMessages.QuEmptyVchr }, LawFamilyMenu.Messages());
        }

        [Fact]
        public void TheInputPanelsReceiptWithNoPaymentRowChosenOpensNothing()
        {
            pgTrucks card = AccountingMenu.Open<pgTrucks>("Trucks");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtAccNum"), "4101");
            // Moving focus off txtAccNum to the truck number lets the card look up the typed
            // account; after the drain its name is filled in.
            UiThread.Run(() => AccountingMenu.Find<TextBox>(card, "txtTrckNum").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(card, "txtAccName").Text));
            // The window count is taken before the receipt button is clicked, so the check below
            // can prove no window opened.
            int windows = UiThread.Run(() => card.FloatingWinHst.Windows.Count());

            // No payment row was picked for edit (the grid is still empty), so there is no row to take a receipt for.
            AccountingMenu.Click(card, "sp1btnOpenReceipts");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(windows, UiThread.Run(() => card.FloatingWinHst.Windows.Count()));
            // No ErrorWindow may appear either, so the click neither opens a page nor fails.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ATruckSavedOrDeletedFromTheMenuClosesItsWindow()
        {
            pgTrucks card = AccountingMenu.Open<pgTrucks>("Trucks");
            // Single requires that the menu opened exactly one window on this card's host, the
            // window expected to close.
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)card.FloatingWinHst.Windows.Single());
            User.Type(AccountingMenu.Find<TextBox>(card, "txtTrckNum"), "4471");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtAccNum"), "2101");
            AccountingMenu.Click(card, "btnOK");
            Assert.False(UiThread.Run(() => window.IsOpen));

            // A new card is opened for the delete, and its confirmation is answered Yes before the
            // window is checked.
            card = AccountingMenu.Open<pgTrucks>("Trucks");
            window = UiThread.Run(() => (FloatingWindow1)card.FloatingWinHst.Windows.Single());
            AccountingMenu.Click(card, "btnDelete");
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.False(UiThread.Run(() => window.IsOpen));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void TheTrucksSearchListsTruck7AndItsEditOpensItWithItsAccount()
        {
            pgTrucksSearch search = AccountingMenu.Open<pgTrucksSearch>("Trucks search");
            myDataGrid rows = AccountingMenu.Find<myDataGrid>(search, "dg1");
            // QUEUE#TRUCKS lists the truck; its Edit loads it by its id (svcTrucks GetGenTrucks_AccFromTrckId).
            Button edit = UiThread.Run(() =>
            {
                rows.SelectedIndex = 0;
                // The Edit button is the cell of the first template column for row 0.
                return (Button)rows.Columns.OfType<DataGridTemplateColumn>().First().GetCellContent(rows.SelectedItem);
            });
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgTrucks card = User.FindAll<pgTrucks>(UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last())).Single();
            UiThread.Run(() =>
            {
                // Id, number, account number and account name are joined with spaces and checked
                // together.
                Assert.Equal("7 4471 4101 Clearance revenue", string.Join(" ", new[] { "txtTrckId", "txtTrckNum", "txtAccNum", "txtAccName" }.Select(n => AccountingMenu.Find<TextBox>(card, n).Text)));
                // The loaded truck's own type is selected, not the first type that a new card
                // picks.
                Assert.Equal("Dyna", ((ListOfCombo)AccountingMenu.Find<ComboBox>(card, "cmbComIdTruckType").SelectedItem).NameE);
            });
        }
    }
}
