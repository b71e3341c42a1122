/*
 * Drives the family card and its search through the running main menu app, clicking and typing as
 * a user would and reading the controls back to check what the pages did. Every read or write of a
 * control goes through UiThread.Run, and each click that starts service work is followed by Settle
 * or MainMenuApp.WaitFor before anything is checked. Small helpers cover the repeated steps: Text,
 * Members and Enabled read a text box, the member grid's names and a button's state, while
 * FromSearch and FromMemberRow open a card or a member's payment page and find it in the newest
 * floating window. The collection attribute makes xUnit run these tests one after another with the
 * other classes of that collection, never in parallel.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Entities.Reference;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// The family card (menu Family, and the family search's Add, Edit and View): its lists filled at open, a new
    /// family saved through svcFamily SaveFamilyAll once a member is added (none added: its message, nothing sent),
    /// a family of the search loaded from svcFamily GetFamilyAll in EDIT and VIEW, a new one not; its lines named from
    /// the types chosen; the photo's delete shows the placeholder picture; a member's payment windows in the user's
    /// language, a payment setting counted as benefiting only from its start.
    /// </summary>
    [Collection("MainMenu app")]
    public class FamilyCardTests
    {
        private static void Settle()
        {
            // A false result from RunUntilIdle fails the test here, so no check runs against a
            // page whose work had not finished within the 30 seconds.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static string Text(UIElement page, string name)
        {
            return UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, name).Text);
        }

        private static string[] Members(pgFAMFamily card)
        {
            // A grid with no ItemsSource reads as an empty array rather than failing; otherwise
            // each row is cast to FamFamilies_O and its Full_Name is taken in grid order.
            return UiThread.Run(() => (LawFamilyMenu.Part<DataGrid>(card, "dg1").ItemsSource ?? new FamFamilies_O[0]).Cast<FamFamilies_O>().Select(m => m.Full_Name).ToArray());
        }

        private static bool Enabled(pgFAMFamily card, string button)
        {
            return UiThread.Run(() => LawFamilyMenu.Part<Button>(card, button).IsEnabled);
        }

        /// <summary>The search opened from the menu, and the card its row button (column 0 Edit, 1 View) or Add opens.</summary>
        private static pgFAMFamily FromSearch(Func<pgFAMFamilySearch, Button> button)
        {
            // The search is opened through the menu's English captions, so tests that need another
            // user's menu cannot use this helper.
            pgFAMFamilySearch search = LawFamilyMenu.Open<pgFAMFamilySearch>("Family aid", "Family search");
            User.Click(button(search));
            Settle();
            // The floating window host sits on the MainPage that is the application's root visual,
            // and both the search and the card it opens live in windows of that host.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            // Exactly two windows are expected: the search's and the one the click opened, which
            // is taken as the newest (Last) below.
            Assert.Equal(2, UiThread.Run(() => host.Windows.Count));
            // Single fails if the newest window holds no card or more than one.
            return UiThread.Run(() => User.FindAll<pgFAMFamily>(host.Windows.Last()).Single());
        }

        /// <summary>The page of the window the card's member row button (column 2 Payment, 3 Payments) opens.</summary>
        private static T FromMemberRow<T>(pgFAMFamily card, int column) where T : UIElement
        {
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg1");
            // Row 0 is selected first so that SelectedItem names a row for GetCellContent; the
            // button is found on the UI thread but clicked outside it, as User.Click is.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return User.FindAll<Button>((FrameworkElement)grid.Columns[column].GetCellContent(grid.SelectedItem)).First(); }));
            Settle();
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            // The payment window is the newest one, and the card's window stays open beneath it.
            return UiThread.Run(() => User.FindAll<T>(host.Windows.Last()).Single());
        }

        private static Button RowButton(pgFAMFamilySearch search, int row, int column)
        {
            myDataGrid grid = LawFamilyMenu.Part<myDataGrid>(search, "dg1");
            return UiThread.Run(() =>
            {
                // Selecting the row is what lets GetCellContent find its cell, and that selection
                // stays on the row after this returns.
                grid.SelectedIndex = row;
                return User.FindAll<Button>((FrameworkElement)grid.Columns[column].GetCellContent(grid.SelectedItem)).First();
            });
        }

        [Fact]
        public void ANewFamilyFillsItsListsAndIsSavedWithTheMemberAdded()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            // No message window after opening: every list the card loads answered without error.
            Assert.Empty(User.OpenChildWindows());
            UiThread.Run(() =>
            {
                // The formula grid lists formulas 1 and 3 in that order, and the related list
                // starts on entry 1.
                Assert.Equal(new decimal?[] { 1, 3 }, LawFamilyMenu.Part<DataGrid>(card, "dg8_1").ItemsSource.Cast<FamFamilyFormula_O>().Select(f => f.Formula_Id));
                Assert.Equal(1m, LawFamilyMenu.Part<ComboBox>(card, "sp1cmbRelated").SelectedValue);
                // The second tab's lists (the cities, banks, home and health insurance kinds) offer their entries past "not set".
                Assert.Equal(new[] { "عمان", "البنك العربي", "جيد", "شقة", "تأمين حكومي" }, new[] { "cmbCity", "cmbBankId", "cmbFamHomeStatus", "cmbFamHomeType", "cmbFamHealthInsurance" }
                    .Select(n => LawFamilyMenu.Part<ComboBox>(card, n).Items.Cast<ComboEntity>().First(c => c.id != 0).nameA));
            });

            User.Type(LawFamilyMenu.Part<TextBox>(card, "sp1txtFullName"), "سالم أحمد العلي");
            Settle();
            // Adding the row moves the typed name into the member grid and empties the name box,
            // which the next two asserts check.
            User.Click(LawFamilyMenu.Part<Button>(card, "btnAddRow1"));
            Settle();
            Assert.Equal(new[] { "سالم أحمد العلي" }, Members(card));
            Assert.Equal("", Text(card, "sp1txtFullName"));

            User.Click(LawFamilyMenu.Part<Button>(card, "btnSave"));
            Settle();
            // The save answers with one message, OK, after which Save is closed and Edit opened.
            Assert.Equal(new[] { "OK" }, LawFamilyMenu.Messages());
            Assert.False(Enabled(card, "btnSave"));
            Assert.True(Enabled(card, "btnEdit"));
        }

        [Fact]
        public void TheCardsLinesTakeTheNamesOfTheTypesChosen()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            // The equipment types have loaded once the list holds two items, and the one at index
            // 1 is chosen below.
            Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<ComboBox>(card, "sp5cmbEquipmentType").Items.Count == 2, 30));
            // A procedure with no date, note, status, recommendation or searcher: refused with the code's message.
            LawFamilyMenu.Click(card, "btnAddRow4");
            // The refused Add leaves the procedures grid empty, which the Single below relies on.
            Assert.Equal(new[] { RENVAREX.RENVAREXMessages.DataError }, LawFamilyMenu.Messages());
            // The message windows are closed so the later check of open child windows counts only
            // what the next Adds raise.
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });
            UiThread.Run(() =>
            {
                // Each list gets a selection so that every Add below has a type whose name it can
                // copy into its line.
                LawFamilyMenu.Part<ComboBox>(card, "sp2cmbIncome").SelectedIndex = 0;
                LawFamilyMenu.Part<ComboBox>(card, "sp3cmbExpense").SelectedIndex = 1;
                LawFamilyMenu.Part<DatePicker>(card, "sp4dtpProcDate").SelectedDate = new DateTime(2026, 12, 1);
                LawFamilyMenu.Part<TextBox>(card, "sp4txtProcNote1").Text = "زيارة منزلية";
                foreach (string list in new[] { "sp4cmbFamilyStatus", "sp4cmbFamRecomend", "sp4cmbFamSearcher" })
                    LawFamilyMenu.Part<ComboBox>(card, list).SelectedIndex = 0;
                LawFamilyMenu.Part<ComboBox>(card, "sp5cmbEquipmentType").SelectedIndex = 1;
            });
            // One click per tab adds a line to each of grids dg2 to dg5.
            foreach (string add in new[] { "btnAddRow2", "btnAddRow3", "btnAddRow4", "btnAddRow5" })
                LawFamilyMenu.Click(card, add);

            // None of these Adds is refused now that every field is filled.
            Assert.Empty(User.OpenChildWindows());
            UiThread.Run(() =>
            {
                // Each grid must hold exactly one line; Single fails on none or on two.
                Func<string, object> line = grid => LawFamilyMenu.Part<DataGrid>(card, grid).ItemsSource.Cast<object>().Single();
                Assert.Equal("راتب تقاعد", ((FamFamilyIncomes_O)line("dg2")).Income_Type_Name);
                Assert.Equal("علاج", ((FamFamilyExpenses_O)line("dg3")).Expense_Type_Name);
                FamProcedures_O procedure = (FamProcedures_O)line("dg4");
                // The three names are joined with " / " so that a single assertion checks all
                // three of them.
                Assert.Equal("أرملة / كفالة شهرية / الباحثة سعاد", procedure.Status_Name + " / " + procedure.Recomend_Type_Name + " / " + procedure.Searcher_Name);
                Assert.Equal("غسالة", ((FamFamilyEquipments_O)line("dg5")).Equipment_Name);
            });
        }

        [Fact]
        public void AnEquipmentAddedAfterAnEditIsANewLineAndTheEditedOneKeepsItsValues()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            Assert.True(MainMenuApp.WaitFor(() => LawFamilyMenu.Part<ComboBox>(card, "sp5cmbEquipmentType").Items.Count == 2, 30));
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg5");
            // Each call chooses the equipment type at index 1, types the note and presses that
            // tab's Add.
            Action<string> addRow = note =>
            {
                UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(card, "sp5cmbEquipmentType").SelectedIndex = 1);
                User.Type(LawFamilyMenu.Part<TextBox>(card, "sp5txtEquipmentNote"), note);
                LawFamilyMenu.Click(card, "btnAddRow5");
            };
            addRow("old");
            // The line's Edit, its note changed and saved, then a second equipment added.
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return User.FindAll<Button>((FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First(); }));
            // The Edit click loads the line back into the entry fields, so the next Add updates
            // that line instead of appending one.
            Settle();
            addRow("edited");
            // With the edit saved, this Add must append a new line; an Add that overwrote the
            // edited line would leave one line whose note reads "new".
            addRow("new");

            // Two lines in grid order: the edited one still noted "edited", then the new one.
            Assert.Equal(new[] { "edited", "new" }, UiThread.Run(() => grid.ItemsSource.Cast<FamFamilyEquipments_O>().Select(q => q.Notes).ToArray()));
        }

        [Fact]
        public void AFormulaAverageAbove40AndUpTo50GetsTheThirdClass()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg8_1");
            // The formula rows load after the card opens, so the edit waits until the grid has at
            // least one row.
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource != null && grid.ItemsSource.Cast<object>().Any(), 30));
            // The first income formula's value typed as 45: with no member counted, the average is the net 45.
            DataGridColumn value = UiThread.Run(() => grid.Columns.Single(c => (string)c.Header == "Formula_Value"));
            // BeginEdit needs a selected row and a current column, and a false result fails the
            // test before anything is typed.
            object row = UiThread.Run(() => { grid.SelectedIndex = 0; grid.CurrentColumn = value; Assert.True(grid.BeginEdit()); return grid.SelectedItem; });
            // In edit mode the cell's content is a TextBox, which receives the typed value.
            User.Type((TextBox)UiThread.Run(() => value.GetCellContent(row)), "45");
            // CommitEdit writes the typed value into the row, and that write is what recomputes
            // the average.
            UiThread.Run(() => grid.CommitEdit());
            Settle();

            // Only the text before the first dot is compared, so the check holds however many
            // decimals the average is shown with.
            Assert.Equal("45", Text(card, "txtAvgFurmla").Split('.')[0]);
            // An average of 45 lies above 40 and no higher than 50, which selects the class
            // checked here; no selection yields null and fails the assertion.
            Assert.Equal("الفئة ج", UiThread.Run(() => ((ComboEntity)LawFamilyMenu.Part<ComboBox>(card, "cmbFamClassId").SelectedItem)?.nameA));
        }

        [Fact]
        public void DeletingThePhotoShowsThePlaceholderPicture()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            // Pressed on a new card that has no photo loaded.
            User.Click(LawFamilyMenu.Part<Button>(card, "btnDelImg"));
            Settle();

            // The placeholder (Images/UnnownPic.png, 1 x 1) read from the assembly's resources.
            Assert.Equal(1, UiThread.Run(() => ((BitmapImage)LawFamilyMenu.Part<Image>(card, "empImg").Source).PixelWidth));
            // Loading the placeholder raises no message window.
            Assert.Empty(User.OpenChildWindows());
        }

        [Fact]
        public void ASaveWithNoMemberShowsItsMessageAndSendsNothing()
        {
            pgFAMFamily card = LawFamilyMenu.Open<pgFAMFamily>("Family aid", "Family");
            User.Click(LawFamilyMenu.Part<Button>(card, "btnSave"));
            Settle();

            // The refusal is this one message, shown because no member was added.
            Assert.Equal(new[] { "يجب اضافة اسم على الاقل" }, LawFamilyMenu.Messages());
            // A null BusyContent shows that the busy indicator was never given any text, so the
            // save stopped before any call to the service.
            Assert.Null(UiThread.Run(() => LawFamilyMenu.Part<BusyIndicator>(card, "MybusyIndicator").BusyContent));
            // Save stays enabled so the user can add a member and press it again.
            Assert.True(Enabled(card, "btnSave"));
        }

        [Fact]
        public void TheSearchListsTheFamiliesAndEditOpensTheFamilyFromSvcFamily()
        {
            pgFAMFamily card = FromSearch(search =>
            {
                Assert.Equal(new[] { "سالم أحمد العلي", "خالد محمود حسن" }, UiThread.Run(() =>
                    ((AsyncVirtualizingCollection)LawFamilyMenu.Part<myDataGrid>(search, "dg1").ItemsSource).Select(r => Convert.ToString(r["FULL_NAME"])).ToArray()));
                // Column 0 of row 1 is the Edit button of the second family listed.
                return RowButton(search, 1, 0);
            });

            // The fields are filled from the family that svcFamily GetFamilyAll returned for that
            // row.
            Assert.Equal("0791234567", Text(card, "txtPhone1"));
            Assert.Equal("20240008", Text(card, "txtFamFileNo"));
            // The lists' SelectedValue is a decimal, so boxed 2m and 1m are expected; boxed ints
            // would not compare equal.
            Assert.Equal(new object[] { 2m, 1m }, UiThread.Run(() => new[] { LawFamilyMenu.Part<ComboBox>(card, "cmbFamType").SelectedValue, LawFamilyMenu.Part<ComboBox>(card, "cmbBranch").SelectedValue }));
            // The second tab shows the family's city, bank, home status and type and health insurance.
            Assert.Equal(new[] { "عمان", "البنك العربي", "سيء", "بيت مستقل", "تأمين خاص" }, UiThread.Run(() => new[] { "cmbCity", "cmbBankId", "cmbFamHomeStatus", "cmbFamHomeType", "cmbFamHealthInsurance" }
                .Select(n => ((ComboEntity)LawFamilyMenu.Part<ComboBox>(card, n).SelectedItem)?.nameA).ToArray()));
            // Both members come back in their stored order.
            Assert.Equal(new[] { "خالد محمود حسن", "منى خالد محمود" }, Members(card));
            // Save is open because the card was opened in EDIT mode.
            Assert.True(Enabled(card, "btnSave"));
            Assert.Empty(User.OpenChildWindows());
        }

        [Fact]
        public void AMembersEditShowsItsOwnDeathDateOrNone()
        {
            // Family 8's second member died on 10 March 2025, the first is living.
            pgFAMFamily card = FromSearch(search => RowButton(search, 1, 0));
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(card, "dg1");
            // The picker's date is formatted as yyyyMMdd, and no date reads as an empty string.
            Func<string> deathDate = () => UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(card, "dtpDeathDate").SelectedDate?.ToString("yyyyMMdd") ?? "");
            // Row 1 is taken first, then row 0, so an empty date for the living member shows that
            // the picker was cleared rather than never filled.
            foreach (int row in new[] { 1, 0 })
            {
                User.Click(UiThread.Run(() => { grid.SelectedIndex = row; return User.FindAll<Button>((FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First(); }));
                Settle();
                // Only row 1 carries a death date.
                Assert.Equal(row == 1 ? "20250310" : "", deathDate());
            }
        }

        [Fact]
        public void TheSearchsAddOpensAnEmptyCardWhichIsNotLoadedFromSvcFamily()
        {
            // The search's Add opens the card without any family row.
            pgFAMFamily card = FromSearch(search => LawFamilyMenu.Part<Button>(search, "btnAdd"));

            // Nothing is loaded, so the phone box and the member grid stay empty.
            Assert.Equal("", Text(card, "txtPhone1"));
            Assert.Empty(Members(card));
            Assert.True(Enabled(card, "btnSave"));
            // Edit stays closed on a new family, and Save is open.
            Assert.False(Enabled(card, "btnEdit"));
        }

        [Fact]
        public void ViewShowsTheFamilyWithSaveClosedUntilEditIsPressed()
        {
            // The first row's family (7), not another of the search's.
            pgFAMFamily card = FromSearch(search => RowButton(search, 0, 1));
            // This phone belongs to the first row's family, not to the second family that other
            // tests open.
            Assert.Equal("0785550117", Text(card, "txtPhone1"));
            Assert.Equal(new[] { "سالم أحمد العلي" }, Members(card));
            // In VIEW mode Save starts closed.
            Assert.False(Enabled(card, "btnSave"));

            User.Click(LawFamilyMenu.Part<Button>(card, "btnEdit"));
            // Checked straight after the click with no Settle, so pressing Edit switches the
            // buttons without waiting on any service.
            Assert.True(Enabled(card, "btnSave"));
            Assert.False(Enabled(card, "btnEdit"));
        }

        [Fact]
        public void TheMemberRowsPaymentWindowsTakeTheUsersLanguage()
        {
            // Opened through the Arabic captions with a third argument, so FromSearch, which uses
            // the English captions, is not used here.
            pgFAMFamilySearch search = LawFamilyMenu.Open<pgFAMFamilySearch>("مساعدة الأسر", "بحث الأسرة", "1");
            User.Click(RowButton(search, 0, 0));
            Settle();
            // The card is taken from the host's newest window, as FromSearch does.
            pgFAMFamily card = UiThread.Run(() => User.FindAll<pgFAMFamily>(MainMenuApp.Part<FloatingWindowHost>((MainPage)Application.Current.RootVisual, "host").Windows.Last()).Single());

            // The Arabic user's payment settings (Payment) and payment history (Payments) run right to left.
            Grid settings = LawFamilyMenu.Part<Grid>(FromMemberRow<pgFamPaymentSetting>(card, 2), "LayoutRoot");
            // The payment settings window is still open, so the history window opened from the
            // card becomes the newest.
            Grid history = LawFamilyMenu.Part<Grid>(FromMemberRow<pgFamPayments>(card, 3), "LayoutRoot");
            // Both pages run right to left because the user's language is Arabic.
            Assert.Equal(new[] { FlowDirection.RightToLeft, FlowDirection.RightToLeft }, UiThread.Run(() => new[] { settings.FlowDirection, history.FlowDirection }));
        }

        [Fact]
        public void APaymentSettingThatStartsAfterTheMonthChosenIsNotBenefiting()
        {
            // The first family is opened through its Edit button, then its first member's Payment
            // window (column 2).
            pgFamPaymentSetting page = FromMemberRow<pgFamPaymentSetting>(FromSearch(search => RowButton(search, 0, 0)), 2);
            UiThread.Run(() =>
            {
                // The year and month lists hold string values, so they are set with strings.
                LawFamilyMenu.Part<ComboBox>(page, "cmbYear").SelectedValue = "2024";
                LawFamilyMenu.Part<ComboBox>(page, "cmbMonth").SelectedValue = "6";
            });
            // Donor 1 found by its number, paying from January 2025 to December 2026.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtDonorId"), "1");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPayFromMonth"), "1");
            // Settling after the donor number and the start month lets the donor lookup answer
            // before the rest is typed.
            Settle();
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPayFromYear"), "2025");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPayToMonth"), "12");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtPayToYear"), "2026");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtAmount"), "50");
            // The amount typed last triggers the benefit check, which must finish before the
            // fields are read.
            Settle();

            Assert.Equal("جمعية الخير", Text(page, "sp1txtDonorNameA"));
            // The setting starts after the chosen month, so the member is shown as not benefiting.
            Assert.Equal("غير منتفع", Text(page, "sp1txtBenefit"));
        }
    }
}
