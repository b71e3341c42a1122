/*
 * Drives payroll and laborer screens as a user does. MainMenuApp starts the main page, two menu
 * clicks open a screen in a FloatingWindow1 on the page's host, and each test types, picks and
 * clicks through User, then waits for the UI thread to go idle. Results are read from the screen's
 * grids and boxes, from open MessageBoxPopUp windows, and from ShownMessages.Log, whose
 * "MessageBox: " and "Page: submit POST" entries record messages and report submits.
 * ShownMessages.Clear comes before an action whose messages must be checked on their own.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Laborer;
using RENVAREX.Silverlight.Pr;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hr
{
    /// <summary>
    /// Payroll and laborer screens as the menu opens them (ShowMnuScreen), with the lists the server sends; the saves
    /// of the special setting and the special overtime.
    /// </summary>
    [Collection("MainMenu app")]
    public class PayrollMenuTests
    {
        /// <summary>
        /// Starts the main page with "2" and 30, clicks the group at menu level 0 and the item at
        /// level 1, then waits for exactly one window on the host, with TreeText.Screen() as the
        /// failure message. It also requires that opening left no child window open, then returns
        /// the single T inside that window.
        /// </summary>
        private static T OpenFromMenu<T>(string group, string item) where T : Page
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, group);
            MainMenuApp.ClickMenu(page, 1, item);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            Assert.Empty(User.OpenChildWindows());
            return User.FindAll<T>(window).Single();
        }

        [Fact]
        public void SalaryCalculationOpensWithTheDepartmentsAndAllDepartmentsChosen()
        {
            pgSalaryCalculation screen = OpenFromMenu<pgSalaryCalculation>("Payroll", "Salary calculation");

            UiThread.Run(() =>
            {
                ComboBox departments = User.FindAll<ComboBox>(screen, c => c.Name == "cmbDepName").Single();
                // The server's department 0 is renamed "all departments" and chosen first.
                Assert.Equal(new[] { "جميع الدوائر", "الادارة" }, departments.Items.Cast<ComboEntity>().Select(c => c.nameA));
                // The chosen value is the decimal 0 of the renamed first row, not an int.
                Assert.Equal(0m, departments.SelectedValue);
            });
        }

        [Fact]
        public void TheSpecialSettingSavesTheSettingAndTheSalaryCodesTypesEachSayingSaveDone()
        {
            pgPrSpecialSetting screen = OpenFromMenu<pgPrSpecialSetting>("Payroll", "Special setting");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The salary code is picked, as a user does: the screen's default code 5 is not among the server's codes.
            ComboBox code = User.FindAll<ComboBox>(screen, c => c.Name == "cmbSalaryCode").Single();
            // The value is set on the UI thread and followed by an idle wait, so the screen's
            // selection handlers finish before Save is clicked.
            UiThread.Run(() => code.SelectedValue = 1m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The saves end with exactly one open popup, SaveDone, and the same message is
            // recorded in the log.
            Assert.Equal(new[] { RENVAREXMessages.SaveDone }, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToArray()));
            Assert.Contains("MessageBox: " + RENVAREXMessages.SaveDone, ShownMessages.Log);
        }

        /// <summary>
        /// Returns the messages of the MessageBoxPopUp windows open now, in the order
        /// OpenChildWindows lists them; it returns an empty array when none are open.
        /// </summary>
        private static string[] PopUps()
        {
            return UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToArray());
        }

        [Fact]
        public void TheSpecialOvertimeListsEmployeeSevenAddedWithItsDepartmentAndSavesIt()
        {
            pgOvertimeSpecial screen = OpenFromMenu<pgOvertimeSpecial>("Payroll", "Overtime special");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(screen, t => t.Name == name).Single();
            Button addRow = User.FindAll<Button>(screen, b => b.Name == "btnAddRow").Single();
            // Adding a row with nothing entered is refused with one popup. The popups are then
            // closed so later PopUps calls see only new ones.
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.SomeFieldsMustBeEntered }, PopUps());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            // svcEmployees GetEmployeeByNum finds employee 7 with the department the row takes.
            User.Type(box("sp1txtEmpNum"), "7");
            // The entry into the note box follows the number, so the lookup that runs on leaving
            // sp1txtEmpNum completes before the name is read.
            User.Type(box("sp1txtVacNote"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("سامي", UiThread.Run(() => box("sp1txtEmpName").Text));
            User.Type(box("sp1txtDays"), "1");
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            // Each grid row is rendered as Emp_Num and Ot_Dep_Name_A joined by a space, so the one
            // added row reads as employee 7 with the department the lookup gave.
            Assert.Equal(new[] { "7 الادارة" }, UiThread.Run(() => grid.ItemsSource.Cast<HrVacations_O>().Select(v => v.Emp_Num + " " + v.Ot_Dep_Name_A).ToArray()));

            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Filtering the log to "MessageBox: " entries checks that the save recorded exactly
            // one message, SaveDone.
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.SaveDone }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
        }

        [Fact]
        public void ASalaryCodeLinkedToTheSalaryIsListedAndAPercentUpdatePreviewsTheSalariesAndIsSaved()
        {
            pgSalaryCodeUpdate screen = OpenFromMenu<pgSalaryCodeUpdate>("Payroll", "Salary code update");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Clearing drops the messages logged while the screen opened, so the check after Add
            // row sees only its own.
            ShownMessages.Clear();
            Func<string, Button> button = name => User.FindAll<Button>(screen, b => b.Name == name).Single();
            ComboBox linked = User.FindAll<ComboBox>(screen, c => c.Name == "sp2cmbSalaryCode").Single();
            // Decimal 2 selects the linked salary code; the next line checks that the combo
            // resolved it to an item with that Arabic name.
            UiThread.Run(() => linked.SelectedValue = 2m);
            Assert.Equal("بدل سكن", UiThread.Run(() => ((ComboEntity)linked.SelectedItem).nameA));
            User.Click(button("btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            DataGrid links = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            // The link grid holds one row, carrying the picked code 2 in Salary_Code_Id.
            Assert.Equal(new[] { 2m }, UiThread.Run(() => links.ItemsSource.Cast<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings>().Select(l => l.Salary_Code_Id.Value).ToArray()));

            // Percent mode: no amount is refused; 10 previews the salaries the server sends, and Save saves them.
            User.Click(button("btnUpdate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With txtAmount still empty, Update is refused with No_Amount. The popup is closed
            // before 10 is typed.
            Assert.Equal(new[] { RENVAREXMessages.No_Amount }, PopUps());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));
            User.Type(User.FindAll<TextBox>(screen, t => t.Name == "txtAmount").Single(), "10");
            User.Click(button("btnUpdate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(PopUps());
            DataGrid preview = User.FindAll<DataGrid>(screen, g => g.Name == "dg2").Single();
            // The preview grid's rows come from the server's answer: one transaction, for employee
            // 7.
            Assert.Equal(new[] { "7" }, UiThread.Run(() => preview.ItemsSource.Cast<PrSalariesTransactions_O>().Select(t => t.Emp_Num).ToArray()));
            User.Click(button("btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.SaveDone }, PopUps());
        }

        [Fact]
        public void TheSalarySettingOpensFromTheMenuForNoEmployeeWithoutAskingForTheHireDate()
        {
            pgSalarySetting screen = OpenFromMenu<pgSalarySetting>("Payroll", "Salary setting");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // svcSalaryTransaction GetEmployeeById answers null for employee 0: no employee, so no hire date to ask for.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            // The ?? "" lets an unset Text compare equal to the empty string.
            Assert.Equal("", UiThread.Run(() => User.FindAll<TextBox>(screen, t => t.Name == "txtEmpName").Single().Text ?? ""));
        }

        [Fact]
        public void ASalaryStairIsListedAndSavedOnceItsClassDegreeAndYearAreChosen()
        {
            pgSalaryStair screen = OpenFromMenu<pgSalaryStair>("Payroll", "Salary stair");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(screen, c => c.Name == name).Single();
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            Button addRow = User.FindAll<Button>(screen, b => b.Name == "btnAddRow").Single();
            // rows renders each stair as class/degree/year followed by the basic. A null
            // ItemsSource counts as no rows, which is the grid's state before anything is added.
            Func<string[]> rows = () => UiThread.Run(() => (grid.ItemsSource ?? new RENVAREX.Entities.PR.PrSalaryStair[0]).Cast<RENVAREX.Entities.PR.PrSalaryStair>().Select(r => r.Stair_Class_Id + "/" + r.Stair_Degree_Id + "/" + r.Stair_Year_Id + " " + r.Stair_Basic).ToArray());
            User.Type(User.FindAll<TextBox>(screen, t => t.Name == "sp1txtStairBasic").Single(), "500");
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With 500 typed but no class, degree or year chosen, Add row adds nothing.
            Assert.Empty(rows());

            // svcSalaryTransaction FillComboes: the class, degree and year lists.
            UiThread.Run(() => { combo("sp1cmbStairClass").SelectedValue = 1m; combo("sp1cmbStairDegree").SelectedValue = 1m; combo("sp1cmbStairYear").SelectedValue = 1m; });
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With all three set to 1, the row is added with basic 500 and no message is logged.
            Assert.Equal(new[] { "1/1/1 500" }, rows());
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            // The busy indicator shown around the work is off again once the UI thread is idle.
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(screen, b => b.Name == "MybusyIndicator").Single().IsBusy));
        }

        [Fact]
        public void ANewSalaryCodeTakesTheNextNumberNeedsItsTypeAndIsSavedAndTheCodesListedAgain()
        {
            pgPRSalaryCodeSettings screen = OpenFromMenu<pgPRSalaryCodeSettings>("Payroll", "Salary code settings");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(screen, t => t.Name == name).Single();
            Button addRow = User.FindAll<Button>(screen, b => b.Name == "btnAddRow").Single();
            // New fills in the next salary number after the two codes the server lists, which here
            // is 3.
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("3", UiThread.Run(() => box("sp1txtSalaryNum").Text));
            User.Type(box("sp1txtSalaryNameA"), "بدل نقل");
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Without a salary type the row is refused, and "error in data" is the only message
            // logged.
            Assert.Equal(new[] { "MessageBox: error in data" }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));

            ShownMessages.Clear();
            // With type 1 chosen the add goes through: the name box is cleared, and the grid is
            // filled again with the codes the server sends.
            UiThread.Run(() => User.FindAll<ComboBox>(screen, c => c.Name == "sp1cmbSalaryType").Single().SelectedValue = 1m);
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            Assert.Equal("", UiThread.Run(() => box("sp1txtSalaryNameA").Text));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            Assert.Equal(new[] { "راتب", "بدل سكن" }, UiThread.Run(() => grid.ItemsSource.Cast<PrSalaryCodes_O>().Select(c => c.Salary_Name_A).ToArray()));
        }

        [Fact]
        public void TheSalaryOfEmployeeSevenIsCalculatedAndWithoutAnEmployeeItIsRefused()
        {
            pgSalaryCalculation screen = OpenFromMenu<pgSalaryCalculation>("Payroll", "Salary calculation");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Button calculate = User.FindAll<Button>(screen, b => b.Name == "btnCalculate").Single();
            // Calculate with no employee number is refused, and DataError is the only message
            // logged.
            User.Click(calculate);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.DataError }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));

            // svcSalaryTransaction GetEmployeeByNumPR finds employee 7; calculateSalary accepts the month.
            Func<string, TextBox> box = name => User.FindAll<TextBox>(screen, t => t.Name == name).Single();
            User.Type(box("txtEmpNum1"), "7");
            // The empty entry into txtNote moves off txtEmpNum1, so the employee lookup runs
            // before the name is checked.
            User.Type(box("txtNote"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("سامي", UiThread.Run(() => box("txtEmpName1").Text));
            User.Click(calculate);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.ProcessCompletedSuccessfully }, PopUps());
            // His month read again: the salary less the deduction.
            Assert.Equal(new[] { "500", "-50", "450" }, UiThread.Run(() => new[] { box("txtTotalSalary").Text, box("txtTotalDeduct").Text, box("txtTotalNet").Text }));
        }

        [Fact]
        public void TheSalaryDeleteIsRefusedOnceTheEmployeeNumberTypedIsUnknown()
        {
            pgSalaryCalculation screen = OpenFromMenu<pgSalaryCalculation>("Payroll", "Salary calculation");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(screen, t => t.Name == name).Single();
            User.Type(box("txtEmpNum1"), "7");
            User.Type(box("txtNote"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // GetEmployeeByNumPR finds no employee 8; the To box still holds 7, so a delete would go out for 8 to 7.
            User.Type(box("txtEmpNum1"), "8");
            User.Type(box("txtNote"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("7", UiThread.Run(() => box("txtEmpNum2").Text));
            ShownMessages.Clear();
            // With the number range holding an unknown employee, Delete is refused: DataError is
            // logged and no popup stays open.
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnDelete").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.DataError }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
            Assert.Empty(PopUps());
        }

        [Fact]
        public void TheMonthlyListIsPrintedOnlyOnceTheMonthIsCalculated()
        {
            pgSalaryMonthlyList screen = OpenFromMenu<pgSalaryMonthlyList>("Payroll", "Salary monthly list");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Button print = User.FindAll<Button>(screen, b => b.Name == "btnPrint").Single();
            // Printing before the month is calculated is refused with
            // Calculate_The_Month_Or_Press_Execute.
            User.Click(print);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.Calculate_The_Month_Or_Press_Execute }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));

            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnCalculate").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            // The monthly list rows are string dictionaries keyed by upper-case column names; the
            // one calculated row has EMP_NUM 7.
            Assert.Equal(new[] { "7" }, UiThread.Run(() => grid.ItemsSource.Cast<System.Collections.Generic.Dictionary<string, string>>().Select(r => r["EMP_NUM"]).ToArray()));
            User.Click(print);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Once the month is calculated, Print submits a POST to ReportPage.aspx naming
            // RepSalaryMonthlyList. The submit is recorded in the log, and no message is shown.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=") && m.Contains("&RepScreen=RepSalaryMonthlyList&"));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
        }

        [Fact]
        public void TheSalaryCertificateIsPrintedForTheYearsChosen()
        {
            pgSalaryCertificateRep screen = OpenFromMenu<pgSalaryCertificateRep>("Payroll", "Salary certificate report");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The expected years follow today's date: the From year is left at its default,
            // checked below as the current year, and To is set to the next year.
            int year = DateTime.Today.Year;
            UiThread.Run(() => User.FindAll<ComboBox>(screen, c => c.Name == "cmbToYear").Single().SelectedValue = (year + 1).ToString());
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnPrint").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The report query carries FromYear and ToYear as plain numbers between "&"
            // separators.
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=") && m.Contains("&FromYear=" + year + "&ToYear=" + (year + 1) + "&"));
        }

        [Fact]
        public void LaborerCasesOpenInComplaintsModeWithItsCaseTypesOnly()
        {
            pgLaborerCases screen = OpenFromMenu<pgLaborerCases>("Laborers", "Laborer cases");

            UiThread.Run(() =>
            {
                Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(screen, c => c.Name == name).Single();
                // Complaints mode drops the cheque case types; the entry row also drops the filter's "all" row.
                Assert.Equal(new[] { -1m, 3m }, combo("cmbComIdCase").Items.Cast<ListOfCombo>().Select(c => c.Id.Value));
                Assert.Equal(new[] { 3m }, combo("sp1cmbComIdCase").Items.Cast<ListOfCombo>().Select(c => c.Id.Value));
            });
        }

        [Fact]
        public void TheOverTimePercentNeedsItsPercentGivesItToEmployeeSevenAndSavesOnceAgreed()
        {
            pgOverTimePercent screen = OpenFromMenu<pgOverTimePercent>("Payroll", "Over time percent");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            // percents reads OT_Percent from each employee row; the grid starts with one employee
            // at 0.
            Func<double?[]> percents = () => UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.HR.HrEmployees>().Select(x => x.OT_Percent).ToArray());
            Assert.Equal(new double?[] { 0 }, percents());
            Button update = User.FindAll<Button>(screen, b => b.Name == "btnUpdatePercents").Single();
            // Update with no percent typed is refused with Determin_The_Percents. That popup is
            // closed before 25 is typed.
            User.Click(update);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.Determin_The_Percents }, PopUps());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            User.Type(User.FindAll<TextBox>(screen, t => t.Name == "txtPercent").Single(), "25");
            User.Click(update);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Update puts the typed 25 on the one listed employee.
            Assert.Equal(new double?[] { 25 }, percents());

            // Save asks first; agreed, the list goes to UpdateEmp_OT_Percents, whose answer is shown.
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The only popup left open carries the server's answer, "OK".
            Assert.Equal(new[] { "OK" }, PopUps());
        }

        [Fact]
        public void TheSocialSecurityTakesTheEmployeesSocialsAndSavesThemOnceAgreed()
        {
            pgSocialSecurity screen = OpenFromMenu<pgSocialSecurity>("Payroll", "Social security");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // This button fills the grid with one row per employee: employee 7, with a social
            // amount of 500.
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnGetFromEmpWBasic").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            Assert.Equal(new[] { "7 500" }, UiThread.Run(() => grid.ItemsSource.Cast<PrSocialSecurity_O>().Select(x => x.Emp_Num + " " + x.Social_Amount).ToArray()));

            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The save's answer, "save OK", is the last entry logged.
            Assert.Equal("MessageBox: save OK", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheSalarySearchListsEmployeeSevenAndItsEditOpensHisSalarySetting()
        {
            pgSalarySearch2 search = OpenFromMenu<pgSalarySearch2>("Payroll", "Salary search 2");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = User.FindAll<myDataGrid>(search, g => g.Name == "dg1").Single();
            // The search grid's ItemsSource is an AsyncVirtualizingCollection whose rows are read
            // by column name. EMP_NAME of its only row is employee seven's name.
            Assert.Equal(new[] { "سامي" }, UiThread.Run(() => ((RENVAREX.Silverlight.Utilities.AsyncVirtualizingCollection)grid.ItemsSource).Select(r => Convert.ToString(r["EMP_NAME"])).ToArray()));
            UiThread.Run(() => grid.SelectedIndex = 0);
            // The first button in the first column's cell of the selected row is clicked as the
            // row's edit.
            User.Click(UiThread.Run(() => User.FindAll<Button>((System.Windows.FrameworkElement)grid.Columns[0].GetCellContent(grid.SelectedItem)).First()));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            // Edit opens another window on the main page's host, and the newest window holds
            // exactly one pgSalarySetting.
            Assert.Single(UiThread.Run(() => User.FindAll<pgSalarySetting>(host.Windows.Last()).ToList()));
        }
    }
}
