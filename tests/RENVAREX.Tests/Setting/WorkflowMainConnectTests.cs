/*
 * Opens Workflow main connect from the System menu and checks the voucher-type grid against the
 * workflow combo. Both tests repeat the same opening: start the app, click the two menu levels,
 * wait for one floating window and for the UI thread to go idle, then find pgWorkflowMainConnect
 * and its dg1 grid. A row's Edit copies that row into the sp1 fields; choosing a workflow in
 * sp1cmbWfMainId and clicking btnAddRow saves it. The saved row then carries the id and workflow
 * id of the reply, and the entry is emptied.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Setting
{
    /// <summary>
    /// Workflow main connect: the voucher types svcVoucherTypes lists, each joined to a workflow of svcWorkflowSetting's
    /// GetWfMain, whose name the workflow column shows; a row's Edit takes it into the fields and Save sends UpdateWf, whose reply puts the workflow in the row.
    /// </summary>
    [Collection("MainMenu app")]
    public class WorkflowMainConnectTests
    {
        [Fact]
        public void ARowsEditTakesThatRowWhenNoRowIsSelected()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, "Workflow main connect");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgWorkflowMainConnect screen = User.FindAll<pgWorkflowMainConnect>(UiThread.Run(() => host.Windows.Single())).Single();
            myDataGrid grid = User.FindAll<myDataGrid>(screen, g => g.Name == "dg1").Single();

            // Last takes the Edit of the second row while no row is selected, so the fields must
            // show the row whose button was pressed.
            User.Click(User.FindAll<Button>(grid, b => (string)b.Content == "Edit").Last());
            Assert.Equal("Sales return", UiThread.Run(() => User.FindAll<TextBox>(screen, t => t.Name == "sp1txtVchrTypeNameE").Single().Text));
        }

        [Fact]
        public void SaveJoinsTheEditedVoucherTypeToTheChosenWorkflow()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, "Workflow main connect");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgWorkflowMainConnect screen = User.FindAll<pgWorkflowMainConnect>(UiThread.Run(() => host.Windows.Single())).Single();
            myDataGrid grid = User.FindAll<myDataGrid>(screen, g => g.Name == "dg1").Single();
            ComboBox workflows = User.FindAll<ComboBox>(screen, c => c.Name == "sp1cmbWfMainId").Single();
            UiThread.Run(() =>
            {
                // The grid lists the voucher types in this order, and the combo offers a single
                // workflow.
                Assert.Equal(new[] { "Sales invoice", "Sales return" }, ((IEnumerable)grid.ItemsSource).Cast<GenVoucherTypes>().Select(t => t.Vchr_Type_Name_E));
                Assert.Equal(new[] { "Manager approval" }, workflows.Items.Cast<RENVAREX.Entities.Setting.WfMains>().Select(w => w.Wf_Main_Name_E));
                DataGridColumn workflow = RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1txtWfMainId");
                // The workflow column shows the name of the row's workflow, read from the rendered
                // TextBlock rather than the bound id: the first type has no workflow, so its cell
                // is empty.
                Assert.Equal(new[] { "", "اعتماد المدير" }, ((IEnumerable)grid.ItemsSource).Cast<object>().Select(t => ((TextBlock)workflow.GetCellContent(t)).Text));
                // Row 0 is selected, and First below is that same row's Edit.
                grid.SelectedIndex = 0;
            });
            User.Click(User.FindAll<Button>(grid, b => (string)b.Content == "Edit").First());
            Assert.Equal("Sales invoice", UiThread.Run(() => User.FindAll<TextBox>(screen, t => t.Name == "sp1txtVchrTypeNameE").Single().Text));

            // The value is given as a decimal to match the decimal Wf_Main_Id of the combo's
            // workflows.
            UiThread.Run(() => workflows.SelectedValue = 7m);
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnAddRow").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The edited type stays first in the grid; it keeps id 50 and now carries workflow
                // 7, and the name box is emptied after the save.
                GenVoucherTypes saved = ((IEnumerable)grid.ItemsSource).Cast<GenVoucherTypes>().First();
                Assert.Equal(50m, saved.Vchr_Type_Id);
                Assert.Equal(7m, saved.Wf_Main_Id);
                Assert.Equal("", User.FindAll<TextBox>(screen, t => t.Name == "sp1txtVchrTypeNameE").Single().Text);
            });
        }
    }
}
