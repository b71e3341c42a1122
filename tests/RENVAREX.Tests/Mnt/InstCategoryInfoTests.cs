/*
 * Opens the instalment category screens through MntMenu in the shared MainMenu app and acts on
 * them with User clicks and typing. After each action that loads or saves, the tests wait with
 * RunUntilIdle. Cards opened from the search live in the search's FloatingWinHst, where each
 * window's rootGrid holds one page, and the tests find the card among them by type. The card's row
 * grids share the InstCategoryInfoD row type, and the discount grid's add button also writes back
 * an edited row. A save is judged by the host's window list emptying, and a refused save by the
 * validation summary and the window staying open.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment categories (classes): the search (svcSearchVirual INST#CATEGORY_INFO) lists them and its Add
    /// opens a new card; the card takes its statements, discounts, sections and schools from svcMaintenance
    /// FillComboesInstCategoryInfo, a statement row starts with the statement's own amount, and OK saves the category
    /// with its rows (SaveInstCategoryInfoEntity) and closes.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstCategoryInfoTests
    {
        [Fact]
        public void TheSearchListsTheCategoriesAndItsAddOpensANewCard()
        {
            pgInstCategoryInfoSearch search = MntMenu.Open<pgInstCategoryInfoSearch>("Instalments category info search");
            // The search's rows are RowDic entries read by the key INST_CTGRY_NAME_E; exactly one
            // stored category is expected.
            UiThread.Run(() => Assert.Equal(new[] { "First grade" }, MntMenu.Part<myDataGrid>(search, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["INST_CTGRY_NAME_E"])));

            User.Click(MntMenu.Part<Button>(search, "btnAdd"));
            // The wait lets the add finish before the host's windows are read.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = search.FloatingWinHst;
            // Each floating window holds a single page in rootGrid; filtering by type and calling
            // Single requires exactly one open card.
            pgInstCategoryInfo card = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgInstCategoryInfo>().Single());
            // A new card's number starts at "1".
            UiThread.Run(() => Assert.Equal("1", MntMenu.Part<TextBox>(card, "txtInstCtgryNum").Text));
        }

        [Fact]
        public void TheSearchsEditOpensTheCategoryChosenWithItsRows()
        {
            pgInstCategoryInfoSearch search = MntMenu.Open<pgInstCategoryInfoSearch>("Instalments category info search");
            myDataGrid grid = MntMenu.Part<myDataGrid>(search, "dg1");
            // Selecting row 0 and finding the first "..." button happen in one UI-thread call, so
            // the button is fetched with the row already chosen; the click itself goes through
            // User.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return User.FindAll<Button>(grid, b => (string)b.Content == "...").First(); }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgInstCategoryInfo card = UiThread.Run(() => search.FloatingWinHst.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgInstCategoryInfo>().Single());
            UiThread.Run(() =>
            {
                // Number, English name and school are compared as one tuple, and the school
                // combo's SelectedValue must be the decimal 3.
                Assert.Equal(("1", "First grade", 3m), (MntMenu.Part<TextBox>(card, "txtInstCtgryNum").Text, MntMenu.Part<TextBox>(card, "txtInstCtgryNameE").Text, MntMenu.Part<ComboBox>(card, "cmbInstRefIdSchool").SelectedValue));
                // Each of dg1, dg2 and dg3 must hold exactly one row, with Inst_Ref_Id 5, 7 and 9
                // in that order.
                Assert.Equal(new decimal?[] { 5m, 7m, 9m }, new[] { "dg1", "dg2", "dg3" }.Select(g => MntMenu.Part<myDataGrid>(card, g).ItemsSource.Cast<InstCategoryInfoD>().Single().Inst_Ref_Id));
            });
        }

        [Fact]
        public void ADiscountRowIsEditedInPlaceAndAStatementIsNotAddedTwice()
        {
            pgInstCategoryInfo card = MntMenu.Open<pgInstCategoryInfo>("Instalments category info");
            myDataGrid discounts = MntMenu.Part<myDataGrid>(card, "dg2");
            // Adding a discount row first gives the edit button a row to act on.
            User.Click(MntMenu.Part<Button>(card, "btnAddRow2"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The row edited keeps its discount type and takes the new amount, in its own place.
            User.Click(MntMenu.Cell(discounts, "dg2btnEditDGHeader"));
            // The edit click loads the row into the discount amount field; the second btnAddRow2
            // click then writes the typed value back.
            User.Type(MntMenu.Part<TextBox>(card, "sp2txtInstCtgrydAmountDiscount"), "35");
            User.Click(MntMenu.Part<Button>(card, "btnAddRow2"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // There is still one row: reference 7 is kept and the amount 35 is stored as a double,
            // while Inst_Ref_Id compares as a decimal.
            UiThread.Run(() => Assert.Equal((7m, 35.0), discounts.ItemsSource.Cast<InstCategoryInfoD>().Select(r => (r.Inst_Ref_Id.Value, r.Inst_Ctgryd_Amount.Value)).Single()));
            // An in-place update raises no message popup.
            Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());

            // A statement already listed is refused when it is added again.
            User.Click(MntMenu.Part<Button>(card, "btnAddRow1"));
            // Two clicks in a row, with a wait only after the second, add the same current
            // statement twice.
            User.Click(MntMenu.Part<Button>(card, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Single(MntMenu.Part<myDataGrid>(card, "dg1").ItemsSource.Cast<InstCategoryInfoD>()));
            // The refusal is reported by a single MessageBoxPopUp carrying MultipleExtraFees.
            Assert.Equal(RENVAREXMessages.MultipleExtraFees, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Message));
        }

        [Fact]
        public void AStatementRowTakesTheStatementsAmountAndOkSavesTheCategory()
        {
            pgInstCategoryInfo card = MntMenu.Open<pgInstCategoryInfo>("Instalments category info");
            myDataGrid statements = MntMenu.Part<myDataGrid>(card, "dg1");
            // Before any row exists, the statement amount field already shows 150, read as a
            // decimal.
            UiThread.Run(() => Assert.Equal(150m, decimal.Parse(MntMenu.Part<TextBox>(card, "sp1txtInstCtgrydAmountStatement").Text)));

            User.Click(MntMenu.Part<Button>(card, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                InstCategoryInfoD row = statements.ItemsSource.Cast<InstCategoryInfoD>().Single();
                // The new row takes reference 5 and the amount 150 from that field.
                Assert.Equal(5m, row.Inst_Ref_Id);
                Assert.Equal(150.0, row.Inst_Ctgryd_Amount);
            });

            // A new category has no school until one is picked: OK stops at the school (the save-time combo rule).
            User.Type(MntMenu.Part<TextBox>(card, "txtInstCtgryNameE"), "Second grade");
            User.Click(MntMenu.Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The host is read through the card's FloatingWindowHosted so the window count can be
            // checked after OK.
            FloatingWindowHost host = UiThread.Run(() => card.FloatingWindowHosted.FloatingWindowHost);
            // With no school chosen, the summary holds exactly one error, ThisFieldMustBeFill.
            UiThread.Run(() => Assert.Equal(HITMessages.ThisFieldMustBeFill, MntMenu.Part<ValidationSummary>(card, "validationSummary").DisplayedErrors.Single().Message));
            // The card's window is still open, so the failed OK neither saved nor closed.
            Assert.Equal(1, UiThread.Run(() => host.Windows.Count));

            // Choosing the first school clears the only failing rule.
            UiThread.Run(() => MntMenu.Part<ComboBox>(card, "cmbInstRefIdSchool").SelectedIndex = 0);
            User.Click(MntMenu.Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // An empty host shows that the card closed after the save.
            Assert.Empty(UiThread.Run(() => host.Windows));
        }
    }
}
