using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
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
    /// Logistics cards whose required fields are filled from searches (owner, client, specs), entered from the menu
    /// on the server stand-in's search rows.
    /// </summary>
    [Collection("MainMenu app")]
    public class LogisticsJobTests
    {
        /// <summary>Types into the box and moves on to the next field as the user does.</summary>
        private static void Type(UIElement page, string name, string text, string next)
        {
            User.Type(LawFamilyMenu.Part<TextBox>(page, name), text);
            UiThread.Run(() => LawFamilyMenu.Part<Control>(page, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>Selects the grid's row and clicks the button in its cell of that column.</summary>
        private static void RowButton(DataGrid grid, int row, string column)
        {
            Button button = UiThread.Run(() =>
            {
                grid.SelectedIndex = row;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column).GetCellContent(grid.SelectedItem);
            });
            User.Click(button);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>The windows open on the host (a search that closed on its one row was never shown).</summary>
        private static int OpenWindows()
        {
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            return UiThread.Run(() => host.Windows.Count(w => w.IsOpen));
        }

        [Fact]
        public void ATruckTakesItsOwnerClientAndSpecsFromTheSearchesAndSaves()
        {
            pgLgsTruck card = LawFamilyMenu.Open<pgLgsTruck>("Logistics", "Logistics truck");
            User.Type(LawFamilyMenu.Part<TextBox>(card, "txtLgsTrukNum"), "77");
            foreach (string box in new[] { "txtLgsTrukLength", "txtLgsTrukWidth", "txtLgsTrukHeight", "txtLgsTrukWeight" })
            {
                User.Type(LawFamilyMenu.Part<TextBox>(card, box), "3");
            }
            LawFamilyMenu.Click(card, "btnSave");
            UiThread.Run(() => Assert.True(LawFamilyMenu.Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            Assert.Equal(1, OpenWindows());

            LawFamilyMenu.Click(card, "btnSearchLgsOwnerName");
            LawFamilyMenu.Click(card, "btnSearchClnName");
            LawFamilyMenu.Click(card, "btnSearchLgsTrckSps");
            Assert.Equal("Al Noor Co.", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtClnName").Text));
            LawFamilyMenu.Click(card, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal(0, OpenWindows());
        }

        [Fact]
        public void AnExpenseTakesItsClientAndCodeByNumberAddsALineAndSaves()
        {
            pgLgsExpenses card = LawFamilyMenu.Open<pgLgsExpenses>("Logistics", "Expenses");
            LawFamilyMenu.Click(card, "btnNew");
            Type(card, "txtClnNum", "301", "txtClnName");
            Assert.Equal("Al Noor Co.", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtClnName").Text));
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(card, "dtpLgsExpDate").SelectedDate = new DateTime(2026, 1, 5));
            Type(card, "sp1txtLgsCodExpNum", "1", "sp1txtLgsExpdAmount");
            Type(card, "sp1txtLgsExpdAmount", "50", "sp1txtLgsExpdNote");
            LawFamilyMenu.Click(card, "btnAddRow");
            LawFamilyMenu.Click(card, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.Equal(0, OpenWindows());
        }

        [Fact]
        public void TheExpenseLineOpenedForEditingIsTheOneChangedAfterAnEarlierLineIsDeleted()
        {
            pgLgsExpenses card = LawFamilyMenu.Open<pgLgsExpenses>("Logistics", "Expenses");
            LawFamilyMenu.Click(card, "btnNew");
            foreach (string amount in new[] { "50", "60" })
            {
                Type(card, "sp1txtLgsCodExpNum", "1", "sp1txtLgsExpdAmount");
                Type(card, "sp1txtLgsExpdAmount", amount, "sp1txtLgsExpdNote");
                LawFamilyMenu.Click(card, "btnAddRow");
            }
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg1");
            RowButton(grid, 1, "dg1btnEditDGHeader");
            RowButton(grid, 0, "dg1btnDelDGHeader");
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Type(card, "sp1txtLgsExpdAmount", "70", "sp1txtLgsExpdNote");
            LawFamilyMenu.Click(card, "btnAddRow");
            Assert.Equal(new[] { 70d }, UiThread.Run(() => ((System.Collections.Generic.IEnumerable<LgsExpensesDCodEx>)grid.ItemsSource).Select(l => l.Lgs_Expd_Amount.Value).ToArray()));
        }

        [Fact]
        public void ANewOfferTakesItsClientByNumberAndSavesLocked()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Offer");
            LawFamilyMenu.Click(card, "btnNew");
            Type(card, "txtClnNumClient", "301", "txtClnNameClient");
            LawFamilyMenu.Click(card, "btnSave");
            MessageBoxPopUp zeroValue = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            User.Click(User.FindAll<Button>(zeroValue, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<Button>(card, "btnSave").IsEnabled));
            Assert.Equal("15", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtLgsBlNum").Text));
        }

        [Fact]
        public void AnOfferLineDeletedByItsRowButtonIsTheLineClickedNotTheLineSelected()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Offer");
            LawFamilyMenu.Click(card, "btnEdit");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg1");
            object[] lines = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<object>().ToArray());
            Button delete = UiThread.Run(() =>
            {
                grid.SelectedIndex = 1;
                DataGridColumn column = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader");
                return User.FindAll<Button>(column.GetCellContent(lines[0])).Single();
            });
            User.Click(delete);
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Same(lines[1], UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<object>().Single()));
        }

        [Fact]
        public void ANewInvoiceTakesTheOfferOfTheReferencePickedAndSavesLocked()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Invoice");
            LawFamilyMenu.Click(card, "btnNew");
            Type(card, "txtClnNumClient", "301", "txtClnNameClient");
            Type(card, "txtLgsRefNum", "12", "txtClnNameClient");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            FloatingWindow search = UiThread.Run(() => host.Windows.Last(w => w.IsOpen));
            User.Key(User.FindAll<Control>(search, g => g.Name == "dataGrid1").Single(), System.Windows.Input.Key.Enter);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            LawFamilyMenu.Click(card, "btnSave");
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<Button>(card, "btnSave").IsEnabled));
            Assert.Equal("15", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtLgsBlNum").Text));
        }

        [Fact]
        public void TheSubItemSearchOfTheButtonAsksForTheEnglishNameInEnglish()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Invoice");
            System.Xml.Linq.XElement count = MainMenuApp.Sent("urn:svcSearchVirual/CountTable", () => LawFamilyMenu.Click(card, "sp6btnLgsItmSub")).First();
            Assert.Contains(",LGS_ITM_SUB_NAME_E", count.Element("vSqlStatment").Value);
        }

        [Fact]
        public void ANewReferenceTakesItsPartiesPlacesAndPackingFromTheSearchesAndSavesLocked()
        {
            pgLgsReferences card = LawFamilyMenu.Open<pgLgsReferences>("Logistics", "References");
            LawFamilyMenu.Click(card, "btnNew");
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(card, "dtpLgsRefDate").SelectedDate = new DateTime(2026, 1, 5));
            foreach (string search in new[] { "btnSearchClnNameClient", "btnSearchClnNameConsignee", "btnSearchClnNameForwarder", "btnSearchClnNameConsider",
                "btnSearcLgsDecCls", "btnSearchLgsTrns", "btnSearchLgsLdUnldLd", "btnSearchLgsLdUnldUnld", "btnSearcLgsPac" })
            {
                LawFamilyMenu.Click(card, search);
            }
            Assert.Equal("Carton", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtLgsPacName").Text));
            LawFamilyMenu.Click(card, "btnSave");
            Assert.Empty(LawFamilyMenu.Messages());
            Assert.False(UiThread.Run(() => LawFamilyMenu.Part<Button>(card, "btnSave").IsEnabled));
            Assert.Equal("1", UiThread.Run(() => LawFamilyMenu.Part<TextBox>(card, "txtLgsRefNum").Text));
        }

        [Fact]
        public void AReferenceAddedFromAnInvoiceIsSavedAndTheInvoiceReadsItsSavedId()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Invoice");
            LawFamilyMenu.Click(card, "btnNew");
            LawFamilyMenu.Click(card, "btnAddRef");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            pgLgsReferences reference = UiThread.Run(() => User.FindAll<pgLgsReferences>(host.Windows.Last(w => w.IsOpen)).Single());
            // New is clicked as a user does when the card shows locked: the permissions' reply, if it comes after the combos',
            // locks the new reference the card started; if it came first, New is still greyed and the click does nothing.
            LawFamilyMenu.Click(reference, "btnNew");
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(reference, "dtpLgsRefDate").SelectedDate = new DateTime(2026, 1, 5));
            foreach (string search in new[] { "btnSearchClnNameClient", "btnSearchClnNameConsignee", "btnSearchClnNameForwarder", "btnSearchClnNameConsider",
                "btnSearcLgsDecCls", "btnSearchLgsTrns", "btnSearchLgsLdUnldLd", "btnSearchLgsLdUnldUnld", "btnSearcLgsPac" })
            {
                LawFamilyMenu.Click(reference, search);
            }
            System.Xml.Linq.XElement read = MainMenuApp.Sent("urn:svcLgs/GetLgsBillFromRefId", () => LawFamilyMenu.Click(reference, "btnSave")).Single();
            Assert.Equal("4", read.Elements().Single().Value);
            Assert.Equal(1, OpenWindows());
        }

        [Fact]
        public void TheOfferPrintsTheServiceTypesTickedInThePrintBasedOnDialog()
        {
            pgLgsBills card = LawFamilyMenu.Open<pgLgsBills>("Logistics", "Offer");
            LawFamilyMenu.Click(card, "btnPrint");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            pgPrintBasedOn dialog = UiThread.Run(() => User.FindAll<pgPrintBasedOn>(host.Windows.Last(w => w.IsOpen)).Single());
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(dialog, "dg1");
            UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                grid.CurrentColumn = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1ckbPrintFlag");
            });
            User.Press(grid);
            ShownMessages.Clear();
            LawFamilyMenu.Click(dialog, "btnOk");
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.Contains("RepScreen=pgLgsOffer&LgsBlId=9&LgsSrvTypeId=1 ", post);
            Assert.Equal(1, OpenWindows());
        }

        [Fact]
        public void TheCodesTickedInTheAddDialogAreSavedForThePlaceAndItsCodesReadAgain()
        {
            pgLgsLoadingUnloadingCodes page = LawFamilyMenu.Open<pgLgsLoadingUnloadingCodes>("Logistics", "Loading unloading codes");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            object listed = UiThread.Run(() => grid.ItemsSource);
            LawFamilyMenu.Click(page, "btnAdd");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            pgLgsLoadingUnloadingCodesAdd dialog = UiThread.Run(() => User.FindAll<pgLgsLoadingUnloadingCodesAdd>(host.Windows.Last(w => w.IsOpen)).Single());
            LawFamilyMenu.Click(dialog, "btnAll");
            LawFamilyMenu.Click(dialog, "btnOk");
            Assert.Equal(1, OpenWindows());
            Assert.NotSame(listed, UiThread.Run(() => grid.ItemsSource));
            Assert.Empty(LawFamilyMenu.Messages());
        }

        [Fact]
        public void AnExpenseAddedFromTheExpensesListIsSavedAndTheListReadAgain()
        {
            pgLgsExpensesAdd list = LawFamilyMenu.Open<pgLgsExpensesAdd>("Logistics", "Expenses add");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(list, "dg1");
            object listed = UiThread.Run(() => grid.ItemsSource);
            LawFamilyMenu.Click(list, "btnNew");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            pgLgsExpenses card = UiThread.Run(() => User.FindAll<pgLgsExpenses>(host.Windows.Last(w => w.IsOpen)).Single());
            Type(card, "txtClnNum", "301", "txtClnName");
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(card, "dtpLgsExpDate").SelectedDate = new DateTime(2026, 1, 5));
            Type(card, "sp1txtLgsCodExpNum", "1", "sp1txtLgsExpdAmount");
            Type(card, "sp1txtLgsExpdAmount", "50", "sp1txtLgsExpdNote");
            LawFamilyMenu.Click(card, "btnAddRow");
            LawFamilyMenu.Click(card, "btnSave");
            Assert.Equal(1, OpenWindows());
            Assert.NotSame(listed, UiThread.Run(() => grid.ItemsSource));
        }

        [Fact]
        public void TheReferencePrintsTheVouchersOfItsExpenses()
        {
            pgLgsReferences card = LawFamilyMenu.Open<pgLgsReferences>("Logistics", "References");
            ShownMessages.Clear();
            LawFamilyMenu.Click(card, "btnPrint");
            Assert.Contains("RepScreen=pgVouchersALL&lstVchrIds=5 ", ShownMessages.Log.Single(m => m.StartsWith("Page: submit")));
        }
    }
}
