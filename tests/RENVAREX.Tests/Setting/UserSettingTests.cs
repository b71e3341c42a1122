/*
 * Drives the User setting screen through the main menu as a user would, and checks what it loads,
 * refuses and saves. Every test starts with Open, which starts the app, clicks System then User
 * setting, waits for the single floating window and for the UI thread to go idle, and fails at
 * once if an ErrorWindow is on screen. Named then finds a control of that screen by its exact
 * name. Reads and writes of controls go through UiThread.Run, and after each user action
 * RunUntilIdle waits for the service replies to land before the grids are read. Because the class
 * is in the "MainMenu app" collection, xUnit runs these tests one after another and never in
 * parallel with the other tests of that collection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Setting
{
    /// <summary>
    /// User setting: the users, symbols and lists of svcReference's FillComboesUserSetting, then the settings of the
    /// first user (GetUserSettingEntity) in the tabs' grids; a row needs its fields; a supervisor is saved through
    /// SaveUserSupervisor.
    /// </summary>
    [Collection("MainMenu app")]
    public class UserSettingTests
    {
        /// <summary>
        /// Returns the one pgUserSetting inside the single floating window; Single throws if the
        /// window holds none or several. The asserts on idle and on ErrorWindow make a failed load
        /// fail here, not in a later step that reads an empty grid.
        /// </summary>
        private static pgUserSetting Open()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, "User setting");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The count must be exactly 1, so a screen that never opens and one opened twice both
            // time out; the screen's text is the failure message, showing what was open instead.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // Waiting for idle lets the loading replies fill the user and symbol combos and the
            // first user's grids before any test reads them.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
            return User.FindAll<pgUserSetting>(UiThread.Run(() => host.Windows.Single())).Single();
        }

        /// <summary>
        /// Single makes a missing or duplicated name fail the test instead of silently picking one
        /// control.
        /// </summary>
        private static T Named<T>(pgUserSetting screen, string name) where T : System.Windows.FrameworkElement
        {
            return User.FindAll<T>(screen, e => e.Name == name).Single();
        }

        [Fact]
        public void ShowsTheAccountGuidesOfTheFirstUser()
        {
            pgUserSetting screen = Open();
            UiThread.Run(() =>
            {
                ComboBox users = Named<ComboBox>(screen, "cmbLogUserId");
                // The users appear in the order the list gives them, and the first one, admin, is
                // the one selected on opening.
                Assert.Equal(new[] { "admin", "sami" }, users.Items.Cast<ListOfCombo>().Select(u => u.NameE));
                Assert.Equal("admin", ((ListOfCombo)users.SelectedItem).NameE);
                Assert.Equal("Main guide", ((ListOfCombo)Named<ComboBox>(screen, "cmbSymName").SelectedItem).NameE);
                // dg1 holds only the selected user's guides, so admin's grid has the single
                // account 1101.
                Assert.Equal(new[] { "1101" }, ((IEnumerable)Named<myDataGrid>(screen, "dg1").ItemsSource).Cast<AccountsGuidesUser>().Select(a => a.Acc_Num));
            });
        }

        [Fact]
        public void ChoosingAnotherUserShowsHisOwnSettings()
        {
            pgUserSetting screen = Open();
            // Index 1 is the second user; the selection change starts a new load, so the grid is
            // read only after the UI thread is idle again.
            UiThread.Run(() => Named<ComboBox>(screen, "cmbLogUserId").SelectedIndex = 1);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // sami's account guides (GetUserSettingEntity for his id), not admin's 1101.
            Assert.Equal(new[] { "4101" }, UiThread.Run(() => ((IEnumerable)Named<myDataGrid>(screen, "dg1").ItemsSource).Cast<AccountsGuidesUser>().Select(a => a.Acc_Num).ToArray()));
        }

        [Fact]
        public void AnAccountGuideIsNotAddedWithItsFieldsEmpty()
        {
            pgUserSetting screen = Open();
            // Clearing the log first means the final Empty check sees only messages raised by this
            // click.
            ShownMessages.Clear();
            User.Click(Named<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // Both checks together: the validation summary shows errors, and dg1 still has
                // only the one guide loaded on opening, so the empty row was not appended.
                Assert.True(Named<ValidationSummary>(screen, "validationSummary").HasDisplayedErrors);
                Assert.Single((IEnumerable)Named<myDataGrid>(screen, "dg1").ItemsSource);
            });
            Assert.Empty(ShownMessages.Log);
        }

        [Fact]
        public void ASettingTickedOnTheFourthTabIsSavedForTheUserAndTakesTheIdTheServerGaveThenAGuideDeletedLeavesItsGrid()
        {
            pgUserSetting screen = Open();
            myDataGrid grid = Named<myDataGrid>(screen, "dg4");
            // dg4 must hold exactly one setting; the same object is kept so its fields can be read
            // after the save, which writes back into this bound instance.
            SettingUserDeffintion setting = UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<SettingUserDeffintion>().Single());
            // The grid's rendered text must include the setting's Arabic caption.
            Assert.Contains("المستودع الافتراضي", TreeText.Of(grid));
            System.Windows.FrameworkElement tick = UiThread.Run(() =>
            {
                // The row and the dg4ckbIsCheck column are made current so GetCellContent returns
                // the check box of that very row; the column is matched by the Name value read
                // with GetValue.
                grid.SelectedIndex = 0;
                grid.CurrentColumn = grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg4ckbIsCheck");
                return grid.CurrentColumn.GetCellContent(setting);
            });

            User.Press(tick);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Is_Check is an integer flag, 1 once ticked; a Set_User_Id above 0 shows the id from
            // the save reply was put into the row.
            Assert.Equal(1, UiThread.Run(() => setting.Is_Check));
            Assert.True(UiThread.Run(() => setting.Set_User_Id) > 0);
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());

            // After that save, a row's Delete on the first tab takes the row away: one row deleted.
            myDataGrid guides = Named<myDataGrid>(screen, "dg1");
            // Row 0 is selected and its Delete found by the button's text; Single requires exactly
            // one Delete button in the grid, that is, one row.
            User.Click(UiThread.Run(() => { guides.SelectedIndex = 0; return User.FindAll<Button>(guides, b => (b.Content as string) == "Delete").Single(); }));
            // The delete waits for the confirmation popup; clicking its Yes is what removes the
            // row.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(UiThread.Run(() => (IEnumerable)guides.ItemsSource));
        }

        [Fact]
        public void ASupervisorSavedTakesTheIdTheServerGaveAndJoinsTheUsersSupervisors()
        {
            pgUserSetting screen = Open();
            // The supervisor name typed on the eighth tab, then that tab's Add row, sends the
            // save.
            User.Type(Named<TextBox>(screen, "sp8txtLogUserSupervisorName"), "Huda");
            User.Click(Named<Button>(screen, "btnAddRow8"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                RENVAREX.Entities.Setting.LogUserSupervisor saved = ((IEnumerable)Named<myDataGrid>(screen, "dg8").ItemsSource).Cast<RENVAREX.Entities.Setting.LogUserSupervisor>().Single();
                // 9 is the id the save reply gave, and User_Id 1 is the user selected on opening;
                // the literals are decimals because these fields are decimal.
                Assert.Equal(9m, saved.Log_User_Supervisor_Id);
                Assert.Equal(1m, saved.User_Id);
                Assert.Equal("Huda", saved.Log_User_Supervisor_Name);
                // After the save the name box is emptied for the next entry.
                Assert.Equal("", Named<TextBox>(screen, "sp8txtLogUserSupervisorName").Text);
            });
        }
    }
}
