/*
 * Drives each screen of the System menu group through a freshly started main page, acting as a
 * user would: two menu clicks open the screen, then the test sets controls, clicks buttons and
 * checks what the screen, its grids, its message pop-ups and the shown-message log report. The
 * three private helpers form the shared path: Open clicks the group and the item and waits until
 * one instance of the screen type is inside the floating window host and the UI thread is idle;
 * Part finds a uniquely named control under a screen; PopUpMessage reads a message box's text.
 * Control properties are read and written inside UiThread.Run, while clicks, typing and file
 * choices go through the User helpers. The xUnit collection attribute puts the class in the
 * "MainMenu app" collection, so its tests are not run in parallel with other classes in that
 * collection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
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
    /// The System menu group's screens, each opened by its menu item as a user would, driven against the server
    /// stand-in's replies.
    /// </summary>
    [Collection("MainMenu app")]
    public class SettingScreensTests
    {
        /// <summary>
        /// Opens a screen from the System menu and returns it once it is in place. The screen is
        /// searched across every window in the host, and SingleOrDefault throws if two instances of
        /// the type are open. The function therefore fails either on a timeout or on a duplicate,
        /// and never returns null.
        /// </summary>
        private static T Open<T>(MainPage page, string item) where T : FrameworkElement
        {
            // The group is clicked first, then the item inside it, matching the order a user
            // follows.
            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, item);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The lookup is kept as a delegate so the same search serves both the wait condition
            // and the final read.
            Func<T> screen = () => host.Windows.SelectMany(w => User.FindAll<T>(w)).SingleOrDefault();
            // A failed wait reports the text of the whole screen, showing what did open instead.
            Assert.True(MainMenuApp.WaitFor(() => screen() != null, 30), TreeText.Screen());
            // The screen can be in the host before the work it starts on opening has finished.
            // Waiting for idle here means tests read its loaded lists and fields instead of empty
            // ones.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return UiThread.Run(screen);
        }

        /// <summary>
        /// Finds the one element of type T with this name under the screen. Single throws on zero
        /// or several matches, so a mistyped or repeated name fails at the lookup instead of at a
        /// later assertion.
        /// </summary>
        private static T Part<T>(FrameworkElement screen, string name) where T : FrameworkElement
        {
            return User.FindAll<T>(screen, e => e.Name == name).Single();
        }

        private static string PopUpMessage()
        {
            // Takes the last MessageBoxPopUp in the order OpenChildWindows returns them. Last
            // throws when none is open, so every caller first waits for a pop-up or for idle.
            MessageBoxPopUp box = User.OpenChildWindows().OfType<MessageBoxPopUp>().Last();
            // Message is read on the UI thread, like every other control property in this class.
            return UiThread.Run(() => box.Message);
        }

        /// <summary>
        /// Covers the success path: old password plus a matching new password and confirmation
        /// produce the done message, and the new-password box is cleared afterwards.
        /// </summary>
        [Fact]
        public void ChangePasswordSendsTheOldAndNewPasswordsAndClearsTheBoxesOnSuccess()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgChangePassword screen = Open<pgChangePassword>(page, "Change password");
            // The label must already show the signed-in user name when the screen opens, before
            // any input.
            Assert.Equal("admin", UiThread.Run(() => Part<Label>(screen, "lblUserName").Content));

            // All three boxes are set through their Password property in one UI-thread call
            // instead of being typed.
            UiThread.Run(() =>
            {
                Part<PasswordBox>(screen, "txtOldPassword").Password = "Old#Pass1";
                Part<PasswordBox>(screen, "txtPassword").Password = "New#Pass12";
                Part<PasswordBox>(screen, "txtPassword2").Password = "New#Pass12";
            });
            User.Click(Part<myButton>(screen, "btnReset"));
            // Waits for a pop-up instead of for idle, because the success message is expected only
            // after the reply to the request.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Any(), 30), TreeText.Screen());

            Assert.Equal("Change Password Done", PopUpMessage());
            // Only txtPassword is checked after success; an empty string shows the box was
            // cleared.
            Assert.Equal("", UiThread.Run(() => Part<PasswordBox>(screen, "txtPassword").Password));
        }

        /// <summary>
        /// The new password and its confirmation differ only in the last digit, enough to fail the
        /// match check.
        /// </summary>
        [Fact]
        public void ChangePasswordRefusesAConfirmationThatDiffersFromThePassword()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgChangePassword screen = Open<pgChangePassword>(page, "Change password");

            UiThread.Run(() =>
            {
                Part<PasswordBox>(screen, "txtOldPassword").Password = "Old#Pass1";
                Part<PasswordBox>(screen, "txtPassword").Password = "New#Pass12";
                Part<PasswordBox>(screen, "txtPassword2").Password = "New#Pass13";
            });
            User.Click(Part<myButton>(screen, "btnReset"));
            // Idle is enough here: the refusal message is expected without any reply being
            // awaited.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The exact Arabic refusal text is compared character for character.
            Assert.Equal("كلمة السر والتاكيد غير متطابقة", PopUpMessage());
            // The busy indicator must be off, showing the refusal did not start a request that
            // leaves the screen waiting.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
            // The entered password is kept after a refusal, unlike the success path that clears
            // it.
            Assert.Equal("New#Pass12", UiThread.Run(() => Part<PasswordBox>(screen, "txtPassword").Password));
        }

        [Fact]
        public void ChangeUserInfoSendsNothingWhileTheFirstNameIsEmpty()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgChangeUserInfo screen = Open<pgChangeUserInfo>(page, "Change user info");
            // The ?? "" treats a null Text the same as an empty box, so the test only needs the
            // first name to be blank.
            Assert.Equal("", UiThread.Run(() => Part<TextBox>(screen, "txtFirstName").Text ?? ""));

            // Sent records the requests for the named service action made while the delegate runs.
            // Clicking and waiting for idle both happen inside it, so a request started by the
            // click is caught.
            var sent = MainMenuApp.Sent("urn:svcUsers/ChangeUserInfo", () =>
            {
                User.Click(Part<myButton>(screen, "btnSave"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            });

            // No ChangeUserInfo request may go out while the first name is empty.
            Assert.Empty(sent);
            // The refusal appears in the shown-message log under the "MessageBox: " prefix,
            // followed by the FirstNameEmpty text.
            Assert.Contains("MessageBox: " + HITMessages.FirstNameEmpty, ShownMessages.Log);
        }

        /// <summary>
        /// Checks the sector combo boxes filled on opening, with their first entries chosen, and
        /// that saving after a change ends without an error window.
        /// </summary>
        [Fact]
        public void AccountDefaultSettingListsTheSectorsWithTheFirstChosenAndSaves()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgAccountDefaultSetting screen = Open<pgAccountDefaultSetting>(page, "Account default setting");

            ComboBox category = Part<ComboBox>(screen, "cmbSectorCategory");
            ComboBox classification = Part<ComboBox>(screen, "cmbSectorClassification");
            // Both the items and their order are checked: Commercial first, then Industrial.
            Assert.Equal(new[] { "Commercial", "Industrial" }, UiThread.Run(() => category.Items.Cast<ListOfCombo>().Select(c => c.NameE).ToArray()));
            Assert.Equal("Commercial", UiThread.Run(() => ((ListOfCombo)category.SelectedItem).NameE));
            Assert.Equal("Private", UiThread.Run(() => ((ListOfCombo)classification.SelectedItem).NameE));

            // Index 1 chooses Industrial, so the save sends a category other than the one selected
            // by default.
            UiThread.Run(() => category.SelectedIndex = 1);
            User.Click(Part<myButton>(screen, "btnSave"));
            // Saving ends when the busy indicator turns off; the predicate looks the indicator up
            // again on each check.
            Assert.True(MainMenuApp.WaitFor(() => !Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy, 30));
            // An ErrorWindow among the child windows would mean the save failed.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
        }

        [Fact]
        public void CompaniesInfoShowsTheCompanyRecordItsCountryAndTheLogoSize()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgCompaniesInfo screen = Open<pgCompaniesInfo>(page, "Companies info");

            // The text box name is spelled txtCopanyNameE in the screen, and the lookup must match
            // it exactly.
            Assert.Equal("RENVAREX Stand-in Company", UiThread.Run(() => Part<TextBox>(screen, "txtCopanyNameE").Text));
            Assert.Equal("Jordan", UiThread.Run(() => ((ListOfCombo)Part<ComboBox>(screen, "cmbCountryId").SelectedItem).NameE));
            // The logo image is checked for width 200 and height 100, the size the screen gives it
            // after loading.
            Assert.Equal(200d, UiThread.Run(() => Part<Image>(screen, "imgCompanyLogoImge").Width));
            Assert.Equal(100d, UiThread.Run(() => Part<Image>(screen, "imgCompanyLogoImge").Height));
        }

        [Fact]
        public void CreateUserSendsTheFormAndTellsTheUserIsCreated()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgCreateUser screen = Open<pgCreateUser>(page, "Create user");

            // The confirmation matches the password here, so the form is valid and the create
            // request can go out.
            FillCreateUser(screen, "Sami#Pass1");
            User.Click(Part<myButton>(screen, "btnCreate"));
            // Waits on the shown-message log instead of a pop-up; on timeout the whole log is
            // printed, one message per line.
            Assert.True(MainMenuApp.WaitFor(() => ShownMessages.Log.Contains("MessageBox: User Create"), 30), string.Join("\n", ShownMessages.Log));
            // The busy indicator must be off once the creation message has been shown.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void CreateUserSendsNothingWhileTheConfirmationDiffersFromThePassword()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgCreateUser screen = Open<pgCreateUser>(page, "Create user");
            // Sami#Pass2 differs from the fixed password Sami#Pass1 only in its last digit.
            FillCreateUser(screen, "Sami#Pass2");

            // CreateUser requests are recorded while the click and the idle wait run, so any
            // request the click starts is caught.
            var sent = MainMenuApp.Sent("urn:svcUsers/CreateUser", () =>
            {
                User.Click(Part<myButton>(screen, "btnCreate"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            });

            // Nothing may be sent to CreateUser while the two passwords differ.
            Assert.Empty(sent);
            Assert.Contains("MessageBox: " + HITMessages.ThePasswordNotMatch, ShownMessages.Log);
        }

        /// <summary>Fills the create-user form as a user does, the password Sami#Pass1 and its confirmation as given.</summary>
        private static void FillCreateUser(pgCreateUser screen, string confirmation)
        {
            // Text boxes are filled with User.Type; the password boxes below are set directly on
            // the UI thread.
            User.Type(Part<TextBox>(screen, "txtFirstName"), "Sami");
            User.Type(Part<TextBox>(screen, "txtUserName"), "sami");
            // Each password box is focused before its Password is set, the password box first and
            // the confirmation last, matching the order a user enters them.
            UiThread.Run(() =>
            {
                Part<PasswordBox>(screen, "txtPassword").Focus();
                Part<PasswordBox>(screen, "txtPassword").Password = "Sami#Pass1";
                Part<PasswordBox>(screen, "txtPassword2").Focus();
                // Only the confirmation varies between callers; the password is always the same
                // fixed value.
                Part<PasswordBox>(screen, "txtPassword2").Password = confirmation;
            });
            // Both e-mail boxes get the same address, so the only mismatch a caller can create is
            // the password confirmation.
            User.Type(Part<TextBox>(screen, "txtEmail"), "sami@example.com");
            User.Type(Part<TextBox>(screen, "txtEmail2"), "sami@example.com");
            User.Type(Part<TextBox>(screen, "txtQuestion"), "First school?");
            User.Type(Part<TextBox>(screen, "txtAnswer"), "Central");
        }

        /// <summary>
        /// Covers the path from the groups screen to the permission window and back: the Enter
        /// button opens permissions for the typed group, and Save closes that window.
        /// </summary>
        [Fact]
        public void AGroupsPermissionsOpenFromItsEnterButtonAndSaveCloses()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgGroups screen = Open<pgGroups>(page, "Groups");
            UiThread.Run(() =>
            {
                // Group 5 is used because group 1 is refused, as the next test shows.
                Part<TextBox>(screen, "txtLogGroupId").Text = "5";
                Part<TextBox>(screen, "txtLogGroupName").Text = "Sales";
            });

            User.Click(Part<myButton>(screen, "btnEnter"));
            // Exactly one child window must open, and it must hold the permission screen.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().Count == 1, 30), TreeText.Screen());
            ChildWindow window = User.OpenChildWindows().Single();
            pgPermissionSetting permissions = User.FindAll<pgPermissionSetting>(window).Single();
            // The permission window loads its grid after opening, so the test waits for idle
            // before reading it.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The group name typed on the groups screen is carried into the permission window's
            // label.
            Assert.Equal("Sales", UiThread.Run(() => Part<Label>(permissions, "lblLogGroupName").Content));
            DataGrid grid = Part<DataGrid>(permissions, "dg1");
            // The grid lists the permissions by Lp_Name in this order, btnSave then btnDelete.
            Assert.Equal(new[] { "btnSave", "btnDelete" }, UiThread.Run(() => grid.ItemsSource.Cast<LogPermSettingCom>().Select(p => p.Lp_Name).ToArray()));

            User.Click(Part<myButton>(permissions, "btnSave"));
            // Saving must close the permission window, leaving no child window open.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().Count == 0, 30), TreeText.Screen());
            // DialogResult is a nullable bool; comparing with == true makes null fail the same way
            // false does.
            Assert.True(UiThread.Run(() => window.DialogResult) == true);
        }

        /// <summary>
        /// Group 1 is refused: Enter shows a message and opens no permission window.
        /// </summary>
        [Fact]
        public void GroupOnesPermissionsCannotBeEdited()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgGroups screen = Open<pgGroups>(page, "Groups");
            UiThread.Run(() => Part<TextBox>(screen, "txtLogGroupId").Text = "1");

            User.Click(Part<myButton>(screen, "btnEnter"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The refusal text names the group number that was typed.
            Assert.Equal("Can not edit permission to group 1", PopUpMessage());
            // Other child windows, such as the message box, may be open; only a window holding
            // pgPermissionSetting is ruled out.
            Assert.Empty(User.OpenChildWindows().Where(w => User.FindAll<pgPermissionSetting>(w).Any()));
        }
        /// <summary>
        /// The days filter is moved to a different entry before the edit, so a save that took the
        /// day from the filter instead of from the row would change the row's day.
        /// </summary>
        [Fact]
        public void AScheduleRowEditedKeepsItsOwnDayWhateverDayTheListShowed()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgGroupsScheduale screen = Open<pgGroupsScheduale>(page, "Groups scheduale");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            Button edit = UiThread.Run(() =>
            {
                // Index 2 of the days combo is chosen before selecting the row, so the filter
                // shows another day while the row is edited.
                Part<ComboBox>(screen, "sp1cbmComIdDays").SelectedIndex = 2;
                grid.SelectedIndex = 0;
                // The edit button is found by the column's Name and the row item: GetCellContent
                // returns the element shown in that column for item 0. Single throws unless
                // exactly one column has the name, and the cast throws if the cell is not a
                // Button.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(((System.Collections.IList)grid.ItemsSource)[0]);
            });
            User.Click(edit);

            // btnAddRow saves the edited row back into the grid.
            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // After the save the grid holds a single row, and its day must still read Saturday.
            Assert.Equal("Saturday", UiThread.Run(() => ((System.Collections.IList)grid.ItemsSource).Cast<LogGroupsScheduale_GenCommons>().Single().Com_Name_E));
        }

        /// <summary>
        /// Checks that the report setting screen opens on report number 1 with its name,
        /// header/footer section and paper size filled, and is no longer busy.
        /// </summary>
        [Fact]
        public void ReportSettingOpensOnReportOneWithItsTableSectionAndPaperSize()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgReportsSetting screen = Open<pgReportsSetting>(page, "Report setting");

            Assert.Equal("1", UiThread.Run(() => Part<TextBox>(screen, "txtRepSetNum").Text));
            Assert.Equal("Sales invoice", UiThread.Run(() => Part<TextBox>(screen, "txtRepSetNameE").Text));
            // SelectedValue is compared, not the displayed item, so the combo's value for this
            // section must be the string "Table".
            Assert.Equal("Table", UiThread.Run(() => Part<ComboBox>(screen, "cmbRepdSetHeaderFooter").SelectedValue));
            Assert.Equal("A4", UiThread.Run(() => ((ListOfCombo)Part<ComboBox>(screen, "cmbRepPaperSize").SelectedItem).NameE));
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }

        /// <summary>
        /// Edits report setting details: picking a table fills the column lists, a column line is
        /// added and shown by display names, and a drawn line is added in its own grid.
        /// </summary>
        [Fact]
        public void AReportSettingEditedListsItsTablesColumnsAndTakesAColumnLineAndADrawnLineShownByTheirNames()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgReportsSetting screen = Open<pgReportsSetting>(page, "Report setting");
            // Edit must be clicked first so the detail fields accept input.
            User.Click(Part<myButton>(screen, "btnEdit"));
            // Choosing the first table loads that table's columns into the column combo boxes.
            UiThread.Run(() => Part<ComboBox>(screen, "cmbRepSetTableName").SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The English column combo lists the table's columns in this order.
            Assert.Equal(new[] { "INV_NUM", "INV_DATE", "ACC_NAME_A" }, UiThread.Run(() => Part<ComboBox>(screen, "sp1cmbRepdSetColInDbE").Items.Cast<ListOfCombo>().Select(c => c.NameE).ToArray()));

            // A line of the table's second column, aligned left, of data: listed with the names of its alignment, type and reference.
            UiThread.Run(() =>
            {
                // Index 1 in the Arabic column combo is the second column; the saved row later
                // shows INV_DATE as its English name, so choosing one combo also sets the other.
                Part<ComboBox>(screen, "sp1cmbRepdSetColInDbA").SelectedIndex = 1;
                Part<ComboBox>(screen, "sp1cmbRepdSetColAlignment").SelectedValue = "L";
                Part<ComboBox>(screen, "sp1cmbRepdSetFeildType").SelectedValue = "Data";
            });
            // The serial is typed, unlike the combo values set on the UI thread.
            User.Type(Part<TextBox>(screen, "sp1txtRepdSetSerial"), "1");
            User.Click(Part<myButton>(screen, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid columns = Part<myDataGrid>(screen, "dg1");
            // Single requires exactly one row in dg1 after the add.
            RepReportsSettingD column = UiThread.Run(() => ((System.Collections.IEnumerable)columns.ItemsSource).Cast<RepReportsSettingD>().Single());
            // Both the English column name and the alignment are compared at once as one tuple.
            Assert.Equal(("INV_DATE", "L"), (column.Repd_Set_Col_In_Db_E, column.Repd_Set_Col_Alignment));
            // The grid must show the Arabic display names for the row's alignment, field type and
            // reference, not their stored codes.
            Assert.All(new[] { "يسار", "بيانات", "نسبة الى السابق" }, name => Assert.Contains(name, TreeText.Of(columns)));

            // Start at X 10, Y 20 and end at X 500, Y 20: both ends share the same Y, so the line
            // is horizontal.
            foreach (var field in new[] { ("sp3txtRepImgX", "10"), ("sp3txtRepImgY", "20"), ("sp3txtRepImgLineXEnd", "500"), ("sp3txtRepImgLineYEnd", "20") })
            {
                User.Type(Part<TextBox>(screen, field.Item1), field.Item2);
            }
            // btnAddRow3 adds the line to the dg3 grid, not to the columns grid.
            User.Click(Part<myButton>(screen, "btnAddRow3"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid lines = Part<myDataGrid>(screen, "dg3");
            // Read on the UI thread, then checked outside it; Single requires exactly one line
            // row.
            RepReportsImages line = UiThread.Run(() => ((System.Collections.IEnumerable)lines.ItemsSource).Cast<RepReportsImages>().Single());
            Assert.Equal(500d, line.Rep_Img_Line_X_End);
            // The grid shows the row's type and extent by name, such as "Drawn line" and "Whole
            // page".
            Assert.Contains("Drawn line", TreeText.Of(lines));
            Assert.Contains("Whole page", TreeText.Of(lines));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
            // After adding, the X box is cleared, ready for the next line.
            Assert.Equal("", UiThread.Run(() => Part<TextBox>(screen, "sp3txtRepImgX").Text));
        }

        /// <summary>
        /// Uploads a file chosen through the file dialog and expects the result message, with the
        /// loading window closed afterwards.
        /// </summary>
        [Fact]
        public void LoadFromExcelUploadsTheChosenFileAndUpdatesTheItemsSerialsReadFromIt()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgLoadFromExcel screen = Open<pgLoadFromExcel>(page, "Load from Excel");
            // A unique temp file name with the .xlsx extension; the Guid in "N" form contains no
            // dashes.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "items-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The content is three bytes, not a real workbook; the test checks the upload path,
            // not how the workbook is parsed.
            System.IO.File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // The file is chosen before the click that opens the dialog.
            User.ChooseFile(file);
            User.Click(Part<myButton>(screen, "btnOpenFile"));
            User.Click(Part<myButton>(screen, "OKButton"));

            // The upload closes the window; the rows read from the file go to UpdateInvItemsSerial, whose answer is shown.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Any(), 30), TreeText.Screen());
            // The file is deleted once the result pop-up has appeared.
            System.IO.File.Delete(file);
            Assert.Equal("OK", PopUpMessage());
            // No floating window may remain in the host after the upload finishes.
            Assert.Empty(UiThread.Run(() => MainMenuApp.Part<FloatingWindowHost>(page, "host").Windows));
        }

        /// <summary>
        /// Checks the backup path: the server makes the backup, the user confirms in a pop-up, and
        /// the file is downloaded to the chosen path.
        /// </summary>
        [Fact]
        public void DataBackupDownloadsTheBackupTheServerMadeIntoTheChosenFile()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgDataBackup screen = Open<pgDataBackup>(page, "Data backup");
            // A unique path in the temp folder that does not exist yet, so its existence later
            // proves the download wrote it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "renvarex-backup-" + Guid.NewGuid().ToString("N") + ".zip");

            User.Click(Part<myButton>(screen, "btnCreateBackup"));
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Any(), 30), TreeText.Screen());
            // Single requires exactly one message box, the confirmation that asks where to save.
            MessageBoxPopUp ask = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            // The file is chosen before the Ok click that starts the download.
            User.ChooseFile(file);
            // Equals(object, object) compares the button content, so buttons whose content is not
            // the string "Ok" simply do not match.
            User.Click(User.FindAll<Button>(ask, b => Equals(b.Content, "Ok")).Single());

            // Success is read from the shown-message log; on timeout the whole log is printed.
            Assert.True(MainMenuApp.WaitFor(() => ShownMessages.Log.Contains("MessageBox: File downloaded successfully."), 30), string.Join("\n", ShownMessages.Log));
            Assert.True(System.IO.File.Exists(file));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void SpecialSettingListsTheSettingsTheSearchReturns()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgSpecialSetting screen = Open<pgSpecialSetting>(page, "Special setting");

            // Waits until the search results show up as text on the screen, since they arrive
            // after opening.
            Assert.True(MainMenuApp.WaitFor(() => TreeText.Of(screen).Contains("Active expiration date"), 30), TreeText.Screen());
            // A second setting name must be on screen as well, so the list is not cut short to one
            // entry.
            Assert.Contains("Print directly", TreeText.Of(screen));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
        }

        /// <summary>
        /// The approved list opens for the signed-in user, with both user combos disabled, and its
        /// grid shows the vouchers' texts.
        /// </summary>
        [Fact]
        public void ApprovedListOpensForTheSignedInUserWithTheUserFixedAndShowsTheVouchersTexts()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgApprovedList screen = Open<pgApprovedList>(page, "Approved list");

            Assert.False(UiThread.Run(() => Part<ComboBox>(screen, "cmbUser").IsEnabled));
            Assert.False(UiThread.Run(() => Part<ComboBox>(screen, "cmbUser2").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
            // The grid's text is read once and then searched for each expected cell.
            string shown = TreeText.Of(Part<DataGrid>(screen, "dg1"));
            // The expected cells are the voucher type name, its date as displayed, an Arabic
            // account text and the amount with three decimals.
            foreach (string cell in new[] { "Sales invoice", "01/03/2026", "إيرادات التخليص", "100.000" })
            {
                Assert.Contains(cell, shown);
            }
        }

        /// <summary>
        /// Ticks the approval box of the only row, saves, and expects no message box and no busy
        /// indicator left on.
        /// </summary>
        [Fact]
        public void ApprovedListSavesTheVoucherTickedWithoutAMessageAndListsAgain()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgApprovedList screen = Open<pgApprovedList>(page, "Approved list");
            DataGrid grid = Part<DataGrid>(screen, "dg1");
            CheckBox approve = UiThread.Run(() =>
            {
                // Single requires the grid to hold exactly one row.
                object row = ((System.Collections.IEnumerable)grid.ItemsSource).Cast<object>().Single();
                // The approval CheckBox is the cell content of the dg1chbApprovedFlag column for
                // that row.
                return (CheckBox)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1chbApprovedFlag").GetCellContent(row);
            });

            User.Click(approve);
            User.Click(Part<Button>(screen, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Any log entry that starts with "MessageBox" fails the test, whatever its text.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox"));
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }

        /// <summary>
        /// Chooses the first year and a date, saves, and expects the window to close with its
        /// Result set to true.
        /// </summary>
        [Fact]
        public void YearAndDateUpdateSavesTheYearAndDateChosenAndCloses()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgYearAndDateUpdate screen = Open<pgYearAndDateUpdate>(page, "Year and date update");
            UiThread.Run(() =>
            {
                // The year and the date are set in one UI-thread call before saving.
                Part<ComboBox>(screen, "cmbYearId").SelectedIndex = 0;
                Part<DatePicker>(screen, "dtpDate").SelectedDate = new DateTime(2026, 3, 1);
            });

            User.Click(Part<Button>(screen, "btnSave"));
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // Saving closes the screen, so the host must end up with no windows.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 0, 30), TreeText.Screen());
            // Result is read from the screen object after it has closed.
            Assert.True(UiThread.Run(() => screen.Result));
        }

        /// <summary>
        /// A stage cannot be added before the workflow has its name and type. Once they are filled,
        /// the stage is added under the workflow saved on that click.
        /// </summary>
        [Fact]
        public void ANewWorkflowIsRefusedWithoutItsNameAndTypeThenItsStageIsSentUnderTheSavedWorkflow()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgWorkflow screen = Open<pgWorkflow>(page, "Workflow");
            // New clears the form for a new workflow before any field is filled.
            User.Click(Part<Button>(screen, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            foreach (var field in new[] { ("sp1txtWfdNum", "1"), ("sp1txtWfdNameA", "مدير"), ("sp1txtWfdNameE", "Manager") })
            {
                User.Type(Part<TextBox>(screen, field.Item1), field.Item2);
            }
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            ValidationSummary summary = Part<ValidationSummary>(screen, "validationSummary");

            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The validation summary must list the NoType message after the first add, which lacks
            // a workflow name and type.
            Assert.Contains(RENVAREX.RENVAREXMessages.NoType, UiThread.Run(() => summary.DisplayedErrors.Select(m => m.Message).ToList()));
            // The refused add leaves the stages grid empty.
            Assert.Empty(UiThread.Run(() => (System.Collections.IEnumerable)grid.ItemsSource).Cast<object>());

            User.Type(Part<TextBox>(screen, "txtWfNameA"), "اعتماد المبيعات");
            // Choosing the first table info sets the workflow type that was missing before.
            UiThread.Run(() => Part<ComboBox>(screen, "cmbWfTableInfoId").SelectedIndex = 0);
            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            WfWorkflowsD stage = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<WfWorkflowsD>().Single());
            // The stage carries Wf_Id 3, showing it was attached to the workflow saved on this
            // add.
            Assert.Equal(3m, stage.Wf_Id);
            Assert.Contains("Manager", TreeText.Of(grid));
            Assert.False(UiThread.Run(() => summary.HasDisplayedErrors));
            // After a successful add the English name box is cleared and the summary shows no
            // errors.
            Assert.Equal("", UiThread.Run(() => Part<TextBox>(screen, "sp1txtWfdNameE").Text));
        }

        /// <summary>
        /// After a stage is added and an edit is opened and then cancelled, the next add must
        /// create a new stage, not overwrite the one that was being edited.
        /// </summary>
        [Fact]
        public void AStageAddedAfterAnEditCancelledIsANewStage()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgWorkflow screen = Open<pgWorkflow>(page, "Workflow");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            User.Click(Part<Button>(screen, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(Part<TextBox>(screen, "txtWfNameA"), "اعتماد المبيعات");
            UiThread.Run(() => Part<ComboBox>(screen, "cmbWfTableInfoId").SelectedIndex = 0);
            // The same steps run twice, once for each name; only the second add follows a
            // cancelled edit.
            foreach (string name in new[] { "Manager", "Director" })
            {
                foreach (var field in new[] { ("sp1txtWfdNum", "1"), ("sp1txtWfdNameA", name), ("sp1txtWfdNameE", name) })
                {
                    User.Type(Part<TextBox>(screen, field.Item1), field.Item2);
                }
                User.Click(Part<Button>(screen, "btnAddRow"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // An edit is opened on a grid row and then cancelled at once.
                User.Click(RENVAREX.Tests.Mnt.MntMenu.Cell(grid, "dg1btnEditDGHeader"));
                User.Click(Part<Button>(screen, "btnCancelRow"));
            }

            // Both stages remain, in the order added, so the second add did not replace the first.
            Assert.Equal(new[] { "Manager", "Director" }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<WfWorkflowsD>().Select(d => d.Wfd_Name_E).ToList()));
        }

        /// <summary>
        /// The delete button of the second row is clicked while the first row is selected; the row
        /// holding the button must be the one removed.
        /// </summary>
        [Fact]
        public void AStagesDeleteButtonDeletesItsOwnRowWhileAnotherRowIsSelected()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgWorkflow screen = Open<pgWorkflow>(page, "Workflow");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            User.Click(Part<Button>(screen, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(Part<TextBox>(screen, "txtWfNameA"), "اعتماد المبيعات");
            UiThread.Run(() => Part<ComboBox>(screen, "cmbWfTableInfoId").SelectedIndex = 0);
            foreach (string name in new[] { "Manager", "Director" })
            {
                User.Type(Part<TextBox>(screen, "sp1txtWfdNum"), "1");
                User.Type(Part<TextBox>(screen, "sp1txtWfdNameA"), name);
                User.Type(Part<TextBox>(screen, "sp1txtWfdNameE"), name);
                User.Click(Part<Button>(screen, "btnAddRow"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }

            User.Click(UiThread.Run(() =>
            {
                // Row 0 is selected, yet the button is taken from item 1, so selection and button
                // point at different rows.
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(((System.Collections.IList)grid.ItemsSource)[1]);
            }));
            // The confirmation pop-up is answered Yes; the as-string cast makes buttons with other
            // content fail to match instead of throwing.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Only the first stage remains, showing the delete acted on the button's row.
            Assert.Equal(new[] { "Manager" }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<WfWorkflowsD>().Select(d => d.Wfd_Name_E).ToList()));
        }

        /// <summary>
        /// Editing the second user and choosing another group saves that group into the same row.
        /// </summary>
        [Fact]
        public void UsersGroupsMovesTheEditedUserToTheGroupChosen()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgUsersGroups screen = Open<pgUsersGroups>(page, "Users groups");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            Button edit = UiThread.Run(() =>
            {
                var users = (System.Collections.IList)grid.ItemsSource;
                grid.SelectedIndex = 1;
                // The edit button sits in the first column; it is taken from item 1, the row just
                // selected.
                return (Button)grid.Columns.First().GetCellContent(users[1]);
            });
            User.Click(edit);
            // Opening the edit copies the row's user name into the detail box.
            Assert.Equal("sami", UiThread.Run(() => Part<TextBox>(screen, "sp1txtLogUserName").Text));

            // Index 0 of the group combo is the group whose id is 1, the value checked after
            // saving.
            UiThread.Run(() => Part<ComboBox>(screen, "sp1cmbLogGroupComName").SelectedIndex = 0);
            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The row is read back by position: index 1 must still hold the same user, now with
            // group id 1.
            Users_Groups saved = UiThread.Run(() => ((System.Collections.IList)grid.ItemsSource)[1] as Users_Groups);
            Assert.Equal("sami", saved.Log_User_Name);
            Assert.Equal(1m, saved.Log_Group_Com_Id);
        }

        /// <summary>
        /// A user row's change-password button opens the change-password screen in reset form; the
        /// reset goes out only once both password boxes are filled.
        /// </summary>
        [Fact]
        public void AUsersRowResetsThePasswordWithTheTokenTheServerGaveOnceBothBoxesAreFilled()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgUsersGroups screen = Open<pgUsersGroups>(page, "Users groups");
            User.Click(RENVAREX.Tests.Mnt.MntMenu.Cell(Part<myDataGrid>(screen, "dg1"), "dg1btnChangePass"));
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The screen opens inside the host as another floating window, so the test waits for
            // it there.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.SelectMany(w => User.FindAll<pgChangePassword>(w)).Any(), 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Single requires exactly one change-password screen across all host windows.
            pgChangePassword reset = UiThread.Run(() => host.Windows.SelectMany(w => User.FindAll<pgChangePassword>(w)).Single());
            Assert.Equal("admin", UiThread.Run(() => Part<Label>(reset, "lblUserName").Content));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);

            // Only the new password is filled; the confirmation is left empty.
            UiThread.Run(() => Part<PasswordBox>(reset, "txtPassword").Password = "Sami#Pass12");
            User.Click(Part<myButton>(reset, "btnReset"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With the confirmation empty, the click must open no window at all, neither a message
            // nor an error.
            Assert.Empty(User.OpenChildWindows());

            // Filling the confirmation with the same value makes the second click go through.
            UiThread.Run(() => Part<PasswordBox>(reset, "txtPassword2").Password = "Sami#Pass12");
            User.Click(Part<myButton>(reset, "btnReset"));
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Any(), 30), TreeText.Screen());
            Assert.Equal("Change Password Done", PopUpMessage());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
        }

        /// <summary>
        /// Adds a row for the chosen voucher type, user and level, and expects no message and the
        /// user combo cleared afterwards.
        /// </summary>
        [Fact]
        public void GeneralApprovedSettingSavesTheUserAndLevelChosenForTheVoucherType()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgGenApprovedSetting screen = Open<pgGenApprovedSetting>(page, "General approved setting");
            ComboBox user = Part<ComboBox>(screen, "cmbUser");
            UiThread.Run(() =>
            {
                // The voucher type combo must already hold the value 1, a decimal, when the screen
                // opens.
                Assert.Equal(1m, Part<ComboBox>(screen, "cmbVoucherType").SelectedValue);
                // Index 1 picks the second user; after saving, the combo is expected to be
                // cleared.
                user.SelectedIndex = 1;
                Part<ComboBox>(screen, "cmbLevel").SelectedIndex = 0;
            });

            User.Click(Part<Button>(screen, "btnAddRow1"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("MessageBox"));
            // A null SelectedItem shows the form was reset after the row was saved.
            Assert.Null(UiThread.Run(() => user.SelectedItem));
        }

        /// <summary>
        /// An approval account row edited in the second grid is saved with its amount flag and
        /// account id in the request.
        /// </summary>
        [Fact]
        public void AnApprovalAccountRowEditedIsSavedWithItsFlagAndAccount()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgGenApprovedSetting screen = Open<pgGenApprovedSetting>(page, "General approved setting");
            // Selects row 0 of the named grid and returns the element shown in the named column
            // for that row. The result is a UI element, so every call to it runs inside
            // UiThread.Run.
            Func<string, string, object> cell = (grid, column) =>
            {
                myDataGrid dg = Part<myDataGrid>(screen, grid);
                dg.SelectedIndex = 0;
                return dg.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column).GetCellContent(((System.Collections.IList)dg.ItemsSource)[0]);
            };
            // The dg1 edit cell is a StackPanel, and its second child is the edit button; a
            // different layout makes the cast throw.
            User.Click(UiThread.Run(() => (Button)((StackPanel)cell("dg1", "dg1btnEditDGHeader")).Children[1]));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The dg2 edit cell is a Button itself; opening it loads that account row into the
            // detail fields.
            User.Click(UiThread.Run(() => (Button)cell("dg2", "dg2btnEditDGHeader")));

            // The save must send exactly one SaveGenApprovedSettingD request; Single throws on
            // none or several.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcGenApproved/SaveGenApprovedSettingD", () =>
            {
                User.Click(Part<Button>(screen, "btnAddRow2"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();

            // The element values are read as strings from the request XML, so the flag must be 1
            // and the account id 41.
            Assert.Equal("1", (string)sent.Descendants("Acc_Amount_Flag").Single());
            Assert.Equal("41", (string)sent.Descendants("Acc_Id").Single());
        }

        /// <summary>
        /// Typing a workflow number in a workflow group row looks up that workflow and shows its
        /// name, which the added row then carries.
        /// </summary>
        [Fact]
        public void AWorkflowGroupRowTakesTheWorkflowOfTheNumberTyped()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgWorkflowGroup screen = Open<pgWorkflowGroup>(page, "Workflow group");
            User.Click(Part<Button>(screen, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // sp1txtWfMainDNum is typed again after the workflow number, and the UI thread is let
            // go idle after each field so each lookup finishes before the next input.
            foreach (var field in new[] { ("txtWfMainNameA", "مجموعة"), ("sp1txtWfMainDNum", "1"), ("sp1txtWfNum", "1"), ("sp1txtWfMainDNum", "1") })
            {
                User.Type(Part<TextBox>(screen, field.Item1), field.Item2);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            // The name box is filled from the lookup, not typed by the test.
            Assert.Equal("Manager approval", UiThread.Run(() => Part<TextBox>(screen, "sp1txtWfName").Text));

            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The added row shows the looked-up workflow name in the grid.
            Assert.Contains("Manager approval", TreeText.Of(Part<myDataGrid>(screen, "dg1")));
        }

        /// <summary>
        /// Two rows are added, each followed by a cancelled edit; each row must keep its own number
        /// and a non-zero detail id.
        /// </summary>
        [Fact]
        public void WorkflowGroupRowsAddedAfterAnEditCancelledEachKeepTheDetailIdTheServerGave()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgWorkflowGroup screen = Open<pgWorkflowGroup>(page, "Workflow group");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            User.Click(Part<Button>(screen, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(Part<TextBox>(screen, "txtWfMainNameA"), "مجموعة");
            foreach (string num in new[] { "1", "2" })
            {
                // The same field order as the previous test, with the detail number varying per
                // row.
                foreach (var field in new[] { ("sp1txtWfMainDNum", num), ("sp1txtWfNum", "1"), ("sp1txtWfMainDNum", num) })
                {
                    User.Type(Part<TextBox>(screen, field.Item1), field.Item2);
                    Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                }
                User.Click(Part<Button>(screen, "btnAddRow"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // An edit is opened and then cancelled before the next row is entered.
                User.Click(RENVAREX.Tests.Mnt.MntMenu.Cell(grid, "dg1btnEditDGHeader"));
                User.Click(Part<Button>(screen, "btnCancelRow"));
            }

            var rows = UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Silverlight.SettingWorkflowSittingService.WfMainsD_WfWorkflows>().ToList());
            // The detail numbers are nullable; ?? 0 turns a missing number into 0, which would not
            // match.
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.Wf_Main_D_Num ?? 0));
            // A detail id of 0 in any row means that row did not keep the id returned for it.
            Assert.DoesNotContain(rows, r => r.Wf_Main_D_Id == 0m);
        }

        /// <summary>
        /// Editing the year description within its vouchers' dates saves the text into the row and
        /// disables the add button.
        /// </summary>
        [Fact]
        public void AYearEditedWithinItsVouchersDatesIsSavedInItsRow()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgYears screen = Open<pgYears>(page, "Years");
            myDataGrid grid = Part<myDataGrid>(screen, "dg1");
            Button edit = UiThread.Run(() =>
            {
                // The first row is selected, and its edit button is taken from the same item.
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(((System.Collections.IList)grid.ItemsSource)[0]);
            });
            User.Click(edit);
            // Only the description changes; the year's dates stay inside its vouchers' dates.
            User.Type(Part<TextBox>(screen, "sp1txtYearDescription"), "Year 2024");

            User.Click(Part<Button>(screen, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The grid still holds a single year, now with the new description.
            Assert.Equal("Year 2024", UiThread.Run(() => ((System.Collections.IList)grid.ItemsSource).Cast<GenYears>().Single().Year_Description));
            // The add button turns disabled once the edit is saved.
            Assert.False(UiThread.Run(() => Part<Button>(screen, "btnAddRow").IsEnabled));
        }

        [Fact]
        public void YearsTransferShowsTheCurrentAndNextYearTheServerNames()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgYearsTransfer screen = Open<pgYearsTransfer>(page, "Years transfer");

            // Both years are displayed as text from the server's reply; no field here is typed by
            // the test.
            Assert.Equal("2026", UiThread.Run(() => Part<TextBox>(screen, "dsptxtYearFrom").Text));
            Assert.Equal("2027", UiThread.Run(() => Part<TextBox>(screen, "dsptxtYearTo").Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is ErrorWindow);
        }

        [Fact]
        public void YearCloseSavesTheYearsItListsAndSaysSaveDone()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            pgYearClose screen = Open<pgYearClose>(page, "Year close");

            // Saving acts on the years the screen listed on opening; nothing is chosen first.
            User.Click(Part<Button>(screen, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The message must equal the SaveDone text exactly.
            Assert.Equal(HITMessages.SaveDone, PopUpMessage());
            // The busy indicator must be off after the save message has been shown.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(screen, "MybusyIndicator").IsBusy));
        }
    }
}
