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
                Assert.Equal(0m, departments.SelectedValue);
            });
        }

        [Fact]
        public void TheSpecialSettingSavesTheSettingAndTheSalaryCodesTypesEachSayingSaveDone()
        {
            pgPrSpecialSetting screen = OpenFromMenu<pgPrSpecialSetting>("Payroll", "Special setting");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.Equal(new[] { RENVAREXMessages.SaveDone }, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToArray()));
            Assert.Contains("MessageBox: " + RENVAREXMessages.SaveDone, ShownMessages.Log);
        }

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
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.SomeFieldsMustBeEntered }, PopUps());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));

            // svcEmployees GetEmployeeByNum finds employee 7 with the department the row takes.
            User.Type(box("sp1txtEmpNum"), "7");
            User.Type(box("sp1txtVacNote"), "");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("سامي", UiThread.Run(() => box("sp1txtEmpName").Text));
            User.Type(box("sp1txtDays"), "1");
            User.Click(addRow);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid grid = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            Assert.Equal(new[] { "7 الادارة" }, UiThread.Run(() => grid.ItemsSource.Cast<HrVacations_O>().Select(v => v.Emp_Num + " " + v.Ot_Dep_Name_A).ToArray()));

            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "MessageBox: " + RENVAREXMessages.SaveDone }, ShownMessages.Log.Where(m => m.StartsWith("MessageBox: ")));
        }

        [Fact]
        public void ASalaryCodeLinkedToTheSalaryIsListedAndAPercentUpdatePreviewsTheSalariesAndIsSaved()
        {
            pgSalaryCodeUpdate screen = OpenFromMenu<pgSalaryCodeUpdate>("Payroll", "Salary code update");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ShownMessages.Clear();
            Func<string, Button> button = name => User.FindAll<Button>(screen, b => b.Name == name).Single();
            ComboBox linked = User.FindAll<ComboBox>(screen, c => c.Name == "sp2cmbSalaryCode").Single();
            UiThread.Run(() => linked.SelectedValue = 2m);
            Assert.Equal("بدل سكن", UiThread.Run(() => ((ComboEntity)linked.SelectedItem).nameA));
            User.Click(button("btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox: "));
            DataGrid links = User.FindAll<DataGrid>(screen, g => g.Name == "dg1").Single();
            Assert.Equal(new[] { 2m }, UiThread.Run(() => links.ItemsSource.Cast<RENVAREX.Entities.PR.PrSalaryCodeUpdateSettings>().Select(l => l.Salary_Code_Id.Value).ToArray()));

            // Percent mode: no amount is refused; 10 previews the salaries the server sends, and Save saves them.
            User.Click(button("btnUpdate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { RENVAREXMessages.No_Amount }, PopUps());
            UiThread.Run(() => User.OpenChildWindows().ToList().ForEach(w => w.Close()));
            User.Type(User.FindAll<TextBox>(screen, t => t.Name == "txtAmount").Single(), "10");
            User.Click(button("btnUpdate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(PopUps());
            DataGrid preview = User.FindAll<DataGrid>(screen, g => g.Name == "dg2").Single();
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
            Assert.Equal("", UiThread.Run(() => User.FindAll<TextBox>(screen, t => t.Name == "txtEmpName").Single().Text ?? ""));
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
    }
}
