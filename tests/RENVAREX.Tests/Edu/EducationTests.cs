/*
 * Drives each Education screen as a user would. MainMenuApp starts the menu application and menu
 * clicks open a screen in a FloatingWindow1 on the main page's host. User then types, clicks and
 * presses on parts looked up by name. After each action the test waits for the UI thread to go
 * idle, so the service replies from the server the tests run against are applied before anything
 * is asserted. Error and prompt text is read from MessageBoxPopUp child windows through Alert.
 * Dialogs a screen opens are found either as pages in its FloatingWinHst or among the open child
 * windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Edu;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Edu
{
    /// <summary>
    /// The Education group's screens as the menu opens them (English, a live subscription), on the server
    /// stand-in's replies: the lists (FillComboes of svcEduClasses, svcEduStudentsInformations,
    /// svcEduCoursesBrothersDiscount), the searches (svcSearchVirual EDU#..., COURSES#ALL) and the numbers proposed
    /// for a new class or student.
    /// </summary>
    [Collection("MainMenu app")]
    public class EducationTests
    {
        /// <summary>
        /// Opens a screen through the Education group and its caption, and returns the page inside
        /// the screen's window. It asserts that the host then holds exactly one window, with the
        /// screen tree as the failure message. It then waits for idle, so the screen's load replies
        /// are in before the caller looks. The cast fails if the caption opens a different page
        /// type.
        /// </summary>
        private static T Open<T>(string caption) where T : UIElement
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, "Education");
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return UiThread.Run(() => (T)((FloatingWindow1)host.Windows.Single()).rootGrid.Children.Single());
        }

        /// <summary>
        /// Looks a part up by its name in the page's name scope, on the UI thread. A missing name
        /// gives null, and casting null passes, so a mistyped name fails only later, where the part
        /// is used.
        /// </summary>
        private static T Part<T>(UIElement page, string name) where T : FrameworkElement
        {
            return UiThread.Run(() => (T)((FrameworkElement)page).FindName(name));
        }

        /// <summary>
        /// Lists the pages of type T hosted in the host's windows. Every window must be a
        /// FloatingWindow1 holding exactly one child in its rootGrid, or the cast or Single throws.
        /// </summary>
        private static List<T> Pages<T>(FloatingWindowHost host) where T : UIElement
        {
            return UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<T>().ToList());
        }

        /// <summary>
        /// Returns the text of the one open message popup, or null when none is open.
        /// SingleOrDefault throws if two popups are open at once. Tests therefore close each popup
        /// before an action that could raise another.
        /// </summary>
        private static string Alert()
        {
            return UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => Part<TextBox>(m, "MessageTextBlock").Text).SingleOrDefault());
        }

        [Fact]
        public void EachEducationItemOpensItsScreenWithoutAnError()
        {
            // Opens the menu without going through Open, because this test walks every item of the
            // group rather than one caption.
            MainPage page = MainMenuApp.Start("2", 30);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            MainMenuApp.ClickMenu(page, 0, "Education");
            // The level-1 list in the menu tree holds the Education items once the group is open.
            // Its item count sets how many screens the loop visits.
            CustomListBox items = User.FindAll<CustomListBox>(User.FindAll<SLMenu>(page).Single()).Single(l => l.Level == 1);
            int count = UiThread.Run(() => items.Items.Count);

            // Holds one entry per menu item, in menu order. pgEduClassesSearch is expected twice
            // because both the classes search and the classes information items open it.
            List<string> opened = new List<string>();
            for (int i = 0; i < count; i++)
            {
                MainMenuApp.ClickMenu(page, 0, "Education");
                ListBoxItem container = UiThread.Run(() => (ListBoxItem)items.ItemContainerGenerator.ContainerFromIndex(i));
                // The pointer is moved onto the item first. The press then goes to the container's
                // first visual child, the element under the pointer.
                User.MoveOnto(container);
                User.Press(UiThread.Run(() => (UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // Only log entries that start with "Page:" are allowed. Any message box or other
                // message raised while the screen loads fails the test and prints the screen tree.
                Assert.True(ShownMessages.Log.All(m => m.StartsWith("Page:")), TreeText.Screen());
                FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
                // Records the page type followed by each child window open over it. For example,
                // the student card records "pgEduStudentsInformations MessageBoxPopUp" because of
                // its opening alert.
                opened.Add(UiThread.Run(() => string.Join(" ", new[] { window.rootGrid.Children.Single().GetType().Name }
                    .Concat(User.OpenChildWindows().Select(c => c.GetType().Name)))));
                UiThread.Run(() =>
                {
                    // ToList takes the open child windows before any of them closes. The windows
                    // are closed before the screen's window. The wait below empties the host so
                    // the next item starts with no window open.
                    foreach (ChildWindow child in User.OpenChildWindows().ToList()) child.Close();
                    window.Close();
                });
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 0, 30));
            }

            // The new student's alert: the stand-in makes no account for it (CreatAcc answers 0).
            Assert.Equal(new[]
            {
                "pgEduClassesSearch", "pgEduCourses", "pgEduClasses", "pgEduClassesAcc", "pgEduClassesDays",
                "pgEduClassesPresence", "pgEduClassesSearch",
                "pgEduCoursesBrothersDiscount", "pgEduExtraFeesSearch", "pgEduInstalmentD", "pgEduMainClassesSearch",
                "pgEduStudentsInformations MessageBoxPopUp", "pgEduStudentsInformationsSearch", "pgMoveFromStdToOtherStd",
                "pgEduTeachersInformationsSearch", "pgStdRtrtngReports",
            }, opened);
        }

        [Fact]
        public void TheClassesSearchListsTheClassesAndItsAddOpensANewClass()
        {
            pgEduClassesSearch search = Open<pgEduClassesSearch>("Classes search");
            // The search lists its rows as soon as it opens, with no search pressed. The single
            // row is read by its English class-name key.
            UiThread.Run(() => Assert.Equal(new[] { "Class A" }, Part<myDataGrid>(search, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["MAIN_CLS_NAME_E"])));

            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The card opens on the search's own host, so it is looked for there beside the search
            // window.
            FloatingWindowHost host = search.FloatingWinHst;
            pgEduClasses card = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgEduClasses>().Single());
            // A new class with no earlier number proposes 1.
            UiThread.Run(() => Assert.Equal("1", Part<TextBox>(card, "txtClsNum").Text));
        }

        [Fact]
        public void TheClassesSearchsEditOpensTheClassWithItsLessonsTakesItsTeachersBalancedAccountsAndOkSavesIt()
        {
            pgEduClassesSearch search = Open<pgEduClassesSearch>("Classes search");
            myDataGrid classes = Part<myDataGrid>(search, "dg1");
            // The selection is set before the click so the edit acts on the first class. The first
            // button found in the grid's tree is taken as its edit button.
            User.Click(UiThread.Run(() => { classes.SelectedIndex = 0; return User.FindAll<Button>(classes).First(); }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduClasses card = Pages<pgEduClasses>(search.FloatingWinHst).Single();
            UiThread.Run(() =>
            {
                // The card shows the stored class: number 42 and its start date in the screen's
                // yyyy/MM/dd form. The tuple compares both values at once.
                Assert.Equal(("42", "2024/09/07"), (Part<TextBox>(card, "txtClsNum").Text, Part<DatePicker>(card, "dtpClsStartDate").Text));
                // The class's single stored lesson comes in with it.
                Assert.Equal(new[] { "16:00" }, Part<myDataGrid>(card, "dg1").ItemsSource.Cast<Lessons_Commons>().Select(l => l.Lsn_Time));
            });

            // Its teacher's accounts (the stored cash debit of 50) balanced with account 4101 found by its number are taken by the card.
            User.Click(Part<Button>(card, "btnClassesAccTchr"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // After BalanceWith4101 the accounts dialog must be gone from the host. It closes only
            // when its OK is accepted.
            BalanceWith4101(Pages<pgEduClassesAccTchr>(search.FloatingWinHst).Single());
            Assert.Empty(Pages<pgEduClassesAccTchr>(search.FloatingWinHst));

            // Its accounts and payment days came with it: OK saves the class and closes it.
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // No popup after OK, and the card gone from the host, together show the save was
            // accepted.
            Assert.Null(Alert());
            Assert.Empty(Pages<pgEduClasses>(search.FloatingWinHst));
        }

        [Fact]
        public void TheDaysOfTheClassFoundAreListedADayWithoutPresenceIsMovedTakingItsWeekdayAndTheDaysSaved()
        {
            pgEduClassesDays page = Open<pgEduClassesDays>("Classes days");
            // The class is picked through its name search first, and Get then loads that class's
            // days.
            User.Click(Part<Button>(page, "btnSearchClsNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(page, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            List<EduClassesDays> days = UiThread.Run(() => grid.ItemsSource.Cast<EduClassesDays>().ToList());
            // The class's two days come back as stored, in yyyyMMdd form.
            Assert.Equal(new[] { "20240907", "20240914" }, days.Select(d => d.Cls_Days_Date));
            // Selects the row, then returns the edit button in that row's cell of the
            // dg1btnEditDGHeader column. Selecting first makes the edit act on that row.
            Func<int, Button> edit = row => UiThread.Run(() =>
            {
                grid.SelectedIndex = row;
                return (Button)RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1btnEditDGHeader").GetCellContent(days[row]);
            });

            // The 7th has its presence taken, so it stays; the 14th moves to Sunday the 22nd and takes its day's name.
            User.Click(edit(0));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Editing the day whose presence is taken is refused with HaveClsPresence. The popup
            // is closed so Alert sees only later ones.
            Assert.Equal(RENVAREXMessages.HaveClsPresence, Alert());
            UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close());
            User.Click(edit(1));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Setting the edit date picker directly moves the day. btnAddRow puts the row back
            // with the weekday name worked out from the new date.
            UiThread.Run(() => Part<DatePicker>(page, "sp1dtpClsDaysDate").SelectedDate = new DateTime(2024, 9, 22));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Each row is read as its date and day name. The first day stays as it was, and the
            // moved day carries the new date with its new weekday.
            UiThread.Run(() => Assert.Equal(new[] { "20240907 السبت", "20240922 الأحد" }, grid.ItemsSource.Cast<EduClassesDays>().Select(d => d.Cls_Days_Date + " " + d.Cls_Days_Day)));
            User.Click(Part<Button>(page, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // The busy indicator is off after OK, so the save reply has come back.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void TheDaysOfTheClassSavedAfterAnEditAreGotAgainWithoutAsking()
        {
            pgEduClassesDays page = Open<pgEduClassesDays>("Classes days");
            User.Click(Part<Button>(page, "btnSearchClsNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(page, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = Part<myDataGrid>(page, "dg1");
            EduClassesDays second = UiThread.Run(() => grid.ItemsSource.Cast<EduClassesDays>().ElementAt(1));

            // The 14th moved to the 22nd and saved, Get asks nothing and lists the class's days again.
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 1;
                return (Button)RENVAREX.Silverlight.Tools.GetColFromColName(grid, "dg1btnEditDGHeader").GetCellContent(second);
            }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Part<DatePicker>(page, "sp1dtpClsDaysDate").SelectedDate = new DateTime(2024, 9, 22));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(page, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // A second Get after the save raises no question. The reloaded list again holds the
            // server's two days, the second one at its original date, which shows the grid was
            // refilled rather than kept as edited.
            User.Click(Part<Button>(page, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            UiThread.Run(() => Assert.Equal(new[] { "20240907", "20240914" }, grid.ItemsSource.Cast<EduClassesDays>().Select(d => d.Cls_Days_Date)));
        }

        [Fact]
        public void TheClassesInformationModeListsTheClassesWithoutAdd()
        {
            pgEduClassesSearch search = Open<pgEduClassesSearch>("Classes information");
            UiThread.Run(() =>
            {
                // In the information mode the same search page hides its Add button but still
                // lists the one class.
                Assert.Equal(Visibility.Collapsed, Part<Button>(search, "btnAdd").Visibility);
                Assert.Single(Part<myDataGrid>(search, "dg1").ItemsSource.Cast<RowDic>());
            });
        }

        [Fact]
        public void ANewClassFilledFromItsCourseSearchesAndLessonsIsSavedAndItsSaveTurnsToOK()
        {
            pgEduClasses card = Open<pgEduClasses>("Classes");
            ComboBox level1 = Part<ComboBox>(card, "cmbCrsLevel1"), level2 = Part<ComboBox>(card, "cmbCrsLevel2");
            UiThread.Run(() =>
            {
                // A new class proposes number 1. The second-level list starts with -1, 11 and 21.
                // Choosing first level 20 narrows it to -1 and 21, so the second level follows the
                // first.
                Assert.Equal("1", Part<TextBox>(card, "txtClsNum").Text);
                Assert.Equal(new[] { -1m, 11m, 21m }, level2.Items.Cast<ListOfCombo>().Select(c => c.Id.Value));
                level1.SelectedValue = 20m;
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(new[] { -1m, 21m }, level2.Items.Cast<ListOfCombo>().Select(c => c.Id.Value)));
            UiThread.Run(() => level2.SelectedValue = 21m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The main-class search fills txtMainClsNameA, which is checked further down together
            // with the location and teacher.
            User.Click(Part<Button>(card, "btnSearchMainClsNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // It starts on a Saturday; a lesson on Saturday goes into the grid, a second one on the same day is refused.
            UiThread.Run(() => Part<DatePicker>(card, "dtpClsStartDate").SelectedDate = new DateTime(2026, 1, 3));
            // The start date is a Saturday. Lessons are then added for that weekday.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            foreach (int hour in new[] { 16, 18 })
            {
                // Each pass sets the lesson time to today at 16:00 and then at 18:00. Both lessons
                // fall on the same weekday, so the second one is refused.
                UiThread.Run(() => Part<TimePicker>(card, "sp1tmpLsnTime").Value = DateTime.Today.AddHours(hour));
                User.Click(Part<Button>(card, "btnAddRow"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            // Only the 18:00 lesson raised MultipleDay. The grid keeps the 16:00 lesson alone, and
            // the popup is closed before OK.
            Assert.Equal(RENVAREXMessages.MultipleDay, Alert());
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { "16:00" }, Part<myDataGrid>(card, "dg1").ItemsSource.Cast<Lessons_Commons>().Select(l => l.Lsn_Time));
                User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close();
            });

            // Without its location and teacher the class is refused.
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // OK with the location and teacher still empty shows validation errors instead of
            // saving.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            foreach (string button in new[] { "btnSarchLctnNameA", "btnSarchTchrNameA" })
            {
                User.Click(Part<Button>(card, button));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            // The three searches filled the names in order: main class, location, teacher.
            UiThread.Run(() => Assert.Equal(new[] { "الصف أ", "المركز", "سامي خليل" }, new[] { "txtMainClsNameA", "txtLctnNameA", "txtTchrNameA" }.Select(n => Part<TextBox>(card, n).Text)));

            // The level's accounts and payment days came with it; asked about the teacher's empty accounts, Yes saves the class.
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(RENVAREXMessages.ValidationAccTchr, Alert());
            // Yes at the ValidationAccTchr prompt goes on with the save although the teacher's
            // accounts are empty.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // After the first save the OK button's caption changes, as the test's name states, and
            // no popup is left.
            UiThread.Run(() => Assert.Equal("موافق", Part<TextBlock>(card, "btlOK").Text));
        }

        [Fact]
        public void ThePresenceOfTheClassItsSearchFindsIsTickedAndSaved()
        {
            pgEduClassesPresence presence = Open<pgEduClassesPresence>("Classes presence");
            // The class search fills both the class name and its level name. They are read
            // together as one tuple.
            User.Click(Part<Button>(presence, "btnSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(("الصف أ", "المستوى الأول"), (Part<TextBox>(presence, "txtMainClsNameA").Text, Part<TextBox>(presence, "txtCrsLevel2").Text)));
            User.Click(Part<Button>(presence, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The student was there on the 7th; ticking the 14th marks him present, and Save reloads the students.
            DataGrid grid = Part<DataGrid>(presence, "dg1");
            IEnumerable<Dictionary<string, string>> loaded = UiThread.Run(() =>
            {
                // The columns are built from the reply: the name, the student id, then one column
                // per class day in screen date form.
                Assert.Equal(new[] { "الاسم", "STD_ID", "2024/09/07", "2024/09/14" }, grid.Columns.Select(c => (string)c.Header));
                grid.SelectedIndex = 0;
                // Selecting row 0 and the second day's column before the press makes the press
                // tick that cell.
                grid.CurrentColumn = grid.Columns[3];
                return (IEnumerable<Dictionary<string, string>>)grid.ItemsSource;
            });
            User.Press(grid);
            // The row dictionary keys the day columns 4201 and 4202. Both now read "1": the first
            // day was loaded as present, and the second was ticked by the press.
            UiThread.Run(() => Assert.Equal(("1", "1"), (loaded.Single()["4201"], loaded.Single()["4202"])));
            User.Click(Part<Button>(presence, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // A different ItemsSource instance shows that Save reloaded the students rather than
            // keeping the edited list.
            UiThread.Run(() => Assert.NotSame(loaded, grid.ItemsSource));
        }

        [Fact]
        public void TheCoursesScreenListsTheCoursesAndANewMainCourseSavedByItsNameJoinsTheTree()
        {
            pgEduCourses courses = Open<pgEduCourses>("Cours search");
            // On opening, the courses grid lists its one course by the English name column.
            UiThread.Run(() => Assert.Equal(new[] { "Level one" }, Part<myDataGrid>(courses, "dataGrid1").ItemsSource.Cast<RowDic>().Select(r => (string)r["CRS_NAME_E"])));
            User.Click(Part<Button>(courses, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(Part<TextBox>(courses, "txtCrsNum"), "3");
            User.Click(Part<Button>(courses, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Saving with only a number shows validation errors, and nothing is saved.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(courses, "validationSummary").HasDisplayedErrors));

            // Its own number as the main number makes it a main course, named as the course; saved, it is a node of the tree and the card locks.
            User.Type(Part<TextBox>(courses, "txtCrsNameA"), "الرياضيات");
            User.Type(Part<TextBox>(courses, "txtCrsMainNum"), "3");
            User.Click(Part<Button>(courses, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The main name copies the course's own name. The tree's node header is the
                // number, a dot, then the name. The number box locks after the save.
                Assert.Equal("الرياضيات", Part<TextBox>(courses, "txtCrsMainNameA").Text);
                Assert.Equal(new[] { "3.الرياضيات" }, Part<TreeView>(courses, "treeView1").Items.Cast<TreeViewItem>().Select(i => (string)i.Header));
                Assert.False(Part<TextBox>(courses, "txtCrsNum").IsEnabled);
            });
        }

        [Fact]
        public void ALevelUnderTheCourseFoundByItsNumberIsSavedWithItsAccountOncePaymentDaysMakeUpItsLessons()
        {
            pgEduCourses courses = Open<pgEduCourses>("Cours search");
            User.Click(Part<Button>(courses, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(Part<TextBox>(courses, "txtCrsNum"), "12");
            User.Type(Part<TextBox>(courses, "txtCrsNameA"), "المستوى الثاني");
            User.Type(Part<TextBox>(courses, "txtCrsMainNum"), "10");
            // Choosing the sub-course flag after main number 10 looks that main course up, and its
            // name then fills txtCrsMainNameA.
            User.Click(Part<RadioButton>(courses, "rdbCrsMainFlagS"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal("English", Part<TextBox>(courses, "txtCrsMainNameA").Text));
            // Ten lessons is the total the payment days must reach before Save is accepted.
            User.Type(Part<TextBox>(courses, "txtCrsNumOfLsn"), "10");

            // The accounts dialog: account 4101 found by its number takes the whole 100%.
            User.Click(Part<Button>(courses, "btnCoursesAcc"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduClassesAcc accounts = Pages<pgEduClassesAcc>(courses.FloatingWinHst).Single();
            User.Type(Part<TextBox>(accounts, "sp1txtAccNum"), "4101");
            User.Type(Part<TextBox>(accounts, "sp1txtClsAccPercentage"), "100");
            // Typing the number starts the lookup of account 4101. Waiting for idle lets that
            // lookup return before the row is added.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            foreach (string button in new[] { "btnAddRow", "btnOK" })
            {
                User.Click(Part<Button>(accounts, button));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            // An accepted OK closes the accounts dialog.
            Assert.Empty(Pages<pgEduClassesAcc>(courses.FloatingWinHst));

            // Payment days for 6 of the 10 lessons are refused; 4 more make them up, and the level is saved and the card locked.
            foreach ((string at, string from) in new[] { ("1", "6"), ("2", "4") })
            {
                User.Type(Part<TextBox>(courses, "sp2txtPayDaysAt"), at);
                User.Type(Part<TextBox>(courses, "sp2txtPayDaysFrom"), from);
                User.Click(Part<Button>(courses, "btnAddRow2"));
                // Save is pressed after each row, so the refused case and the accepted case go
                // through the same save.
                User.Click(Part<Button>(courses, "btnSave"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // Only the first pass is refused: 6 is less than the 10 lessons. After the second
                // pass, 6 + 4 = 10 and Save passes.
                if (from == "6")
                {
                    Assert.Equal(RENVAREXMessages.LessThenLsnNum + "10", Alert());
                    UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close());
                }
            }
            Assert.Null(Alert());
            // Once saved, the number box locks and New is enabled for another course.
            UiThread.Run(() => Assert.Equal((false, true), (Part<TextBox>(courses, "txtCrsNum").IsEnabled, Part<Button>(courses, "btnNew").IsEnabled)));
        }

        [Fact]
        public void ANewStudentWithNoAccountMadeIsWarnedGetsTheFirstNumberAndIsSavedWithItsNames()
        {
            pgEduStudentsInformations card = Open<pgEduStudentsInformations>("Students informations");
            // The CantCreatAcc alert is already up as the card opens. Number 1 and the country
            // Jordan are filled behind it.
            Assert.Equal(RENVAREXMessages.CantCreatAcc, Alert());
            UiThread.Run(() =>
            {
                Assert.Equal("1", Part<TextBox>(card, "txtStdNum").Text);
                Assert.Equal("Jordan", ((ListOfCombo)Part<ComboBox>(card, "cmbCountryId").SelectedItem).NameE);
                User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close();
            });

            // Without its fourth name the student is refused; with it the card is saved (Save answers the new id) and closes.
            User.Type(Part<TextBox>(card, "txtStdNameA1"), "سامي");
            User.Type(Part<TextBox>(card, "txtStdNameA2"), "خالد");
            UiThread.Run(() => Part<DatePicker>(card, "dtpStdBirthday").SelectedDate = new DateTime(2016, 4, 1));
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Two names and a birthday are not enough: the missing fourth name fails validation.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            User.Type(Part<TextBox>(card, "txtStdNameA4"), "سعيد");
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Saving closes the card and leaves its host with no windows.
            Assert.Empty(UiThread.Run(() => card.FloatingWinHst.Windows));
        }

        [Fact]
        public void TheSearchesListTheirRows()
        {
            pgEduTeachersInformationsSearch teachers = Open<pgEduTeachersInformationsSearch>("Teachers informations search");
            // Each search lists its single row on opening, read by its English name column.
            UiThread.Run(() => Assert.Equal(new[] { "Sami Khalil" }, Part<myDataGrid>(teachers, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["TCHR_NAME_E"])));
            pgEduExtraFeesSearch fees = Open<pgEduExtraFeesSearch>("Extra fees search");
            UiThread.Run(() => Assert.Equal(new[] { "Books" }, Part<myDataGrid>(fees, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["EXTRA_FEES_NAME_E"])));
        }

        [Fact]
        public void TheTeachersAndExtraFeesSearchesAskForTheirOwnScreensSettings()
        {
            // Collects the values of the GetAllWindowSetting requests sent while both screens
            // open.
            List<string> screens = MainMenuApp.Sent("urn:svcPermissionSetting/GetAllWindowSetting", () =>
            {
                Open<pgEduTeachersInformationsSearch>("Teachers informations search");
                Open<pgEduExtraFeesSearch>("Extra fees search");
            }).Select(s => s.Value).ToList();
            // Each screen asks under its own menu key. Contains, not Equal, lets other requests
            // sent meanwhile appear too.
            Assert.Contains("mnuEduTeachersInformationsSearch", screens);
            Assert.Contains("mnuEduExtraFeesSearch", screens);
        }

        [Fact]
        public void ANewTeacherTakesTheNumberAfterTheLastAndIsSaved()
        {
            pgEduTeachersInformationsSearch search = Open<pgEduTeachersInformationsSearch>("Teachers informations search");
            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The teacher card opens as a child window, not on the host.
            pgEduTeachersInformations card = UiThread.Run(() => User.OpenChildWindows().OfType<pgEduTeachersInformations>().Single());
            // The proposed number is one after the last teacher's number.
            UiThread.Run(() => Assert.Equal("7", Part<TextBox>(card, "txtTchrNum").Text));
            User.Type(Part<TextBox>(card, "txtTchrNameA"), "هاني سالم");
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Once saved, the card is no longer among the open child windows.
            Assert.DoesNotContain(card, UiThread.Run(() => User.OpenChildWindows()));
            Assert.Null(Alert());
        }

        [Fact]
        public void ATeachersAccountsAreRefusedUnbalancedAndSavedOnceAccount4101BalancesThem()
        {
            pgEduTeachersInformationsSearch search = Open<pgEduTeachersInformationsSearch>("Teachers informations search");
            myDataGrid teachers = Part<myDataGrid>(search, "dg1");
            UiThread.Run(() => teachers.SelectedIndex = 0);
            // The row's button whose content is "Accounts" opens the teacher's accounts dialog on
            // the search's host.
            User.Click(User.FindAll<Button>(teachers, b => (string)b.Content == "Accounts").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduClassesAccTchr accounts = Pages<pgEduClassesAccTchr>(search.FloatingWinHst).Single();

            // Teacher 6's stored cash debit of 50 alone is refused; with account 4101's credit of 50 it is saved and the window closes.
            User.Click(Part<Button>(accounts, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // A debit of 50 with no credit is refused as unequal, and the dialog stays open.
            Assert.Equal(RENVAREXMessages.DebitAndCreditNotEqual, Alert());
            UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close());
            BalanceWith4101(accounts);
            Assert.Empty(Pages<pgEduClassesAccTchr>(search.FloatingWinHst));
            // The search's busy indicator is off once the dialog has closed.
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(search, "MybusyIndicator").IsBusy));
        }

        /// <summary>Adds account 4101, found by its number, with a credit of 50 to the accounts dialog and presses OK.</summary>
        private static void BalanceWith4101(pgEduClassesAccTchr accounts)
        {
            User.Type(Part<TextBox>(accounts, "sp1txtAccNum"), "4101");
            User.Type(Part<TextBox>(accounts, "sp1txtClsAccTchrCredit"), "50");
            // Waits for the account lookup by number to return before the row is added.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(accounts, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Two rows now: the stored debit of 50 and the new credit of 50, so debit equals
            // credit.
            UiThread.Run(() => Assert.Equal(2, Part<myDataGrid>(accounts, "dg1").ItemsSource.Cast<object>().Count()));
            User.Click(Part<Button>(accounts, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // No popup after OK means the balanced accounts were accepted.
            Assert.Null(Alert());
        }

        [Fact]
        public void ABrothersDiscountRowTakesItsCourseAndCensusAndIsSaved()
        {
            pgEduCoursesBrothersDiscount discount = Open<pgEduCoursesBrothersDiscount>("Courses brothers discount");
            myDataGrid grid = Part<myDataGrid>(discount, "dg1");
            ComboBox census = Part<ComboBox>(discount, "sp1CmbComIdBrthrCensus");
            // The census combo offers its two entries by English name.
            UiThread.Run(() => Assert.Equal(new[] { "Two brothers", "Three brothers" }, census.Items.Cast<ListOfCombo>().Select(c => c.NameE)));

            // Without its course and total no row goes in.
            User.Click(Part<Button>(discount, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(discount, "validationSummary").HasDisplayedErrors));
            // Adding no row leaves ItemsSource null, not an empty list.
            Assert.Null(UiThread.Run(() => grid.ItemsSource));

            // The course its search finds (EDU_COURSES#ALL, course 11), three brothers and 10 off make a row; Save sends it and empties the grid.
            User.Click(Part<Button>(discount, "sp1btnSrchCrsNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Index 1 is the second census entry, whose id 2 appears in the row checked below.
            UiThread.Run(() => census.SelectedIndex = 1);
            User.Type(Part<TextBox>(discount, "sp1txtBrthrDisTotal"), "10");
            User.Click(Part<Button>(discount, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The row is read as course id, name, census id and total: course 11, its name, census
            // 2 and 10 off.
            UiThread.Run(() => Assert.Equal(new[] { "11 Level one 2 10" }, grid.ItemsSource.Cast<BrthrDis_Crs>()
                .Select(r => r.Crs_Id + " " + r.Crs_Name_A + " " + r.Com_Id_Brthr_Census + " " + r.Brthr_Dis_Total)));
            User.Click(Part<Button>(discount, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // After Save the source is an empty list, not null, since Cast on null would throw.
            Assert.Empty(UiThread.Run(() => grid.ItemsSource.Cast<object>().ToList()));
        }

        [Fact]
        public void AStudentsInstalmentsAreListedWithTheirDebtAndTakeADiscountNoHigherThanTheInstalment()
        {
            pgEduInstalmentD instalments = Open<pgEduInstalmentD>("Instalment details");
            // Student 21's account (120131, the second row of ACC_SUB#ACC_DEBIT): his two instalments of class 42 and their debt.
            User.Click(Part<Button>(instalments, "btnAccNumSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            RENVAREX.Silverlight.Search.SearchLargeData search = UiThread.Run(() => instalments.FloatingWinHst.Windows.SelectMany(w => User.FindAll<RENVAREX.Silverlight.Search.SearchLargeData>(w)).Single());
            // Index 1 picks the account search's second row, student 21's account.
            UiThread.Run(() => Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 1);
            User.Click(Part<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid grid = Part<myDataGrid>(instalments, "dg1");
            UiThread.Run(() =>
            {
                // The debt of 120.000 is the two instalments of 60, shown with three decimals.
                Assert.Equal(("Saeed Khaled", "120.000"), (Part<TextBox>(instalments, "txtAccNameA").Text, Part<TextBox>(instalments, "txtDebt").Text));
                // Each instalment is read as its id and value: 81 and 82, each at 60.
                Assert.Equal(new[] { "81 60", "82 60" }, grid.ItemsSource.Cast<RowDic>().Select(r => r["EDU_INST_D_ID"] + " " + r["EDU_INST_D_VALUE"]));
                grid.SelectedIndex = 0;
            });

            // The first instalment's discount: 70 passes its 60 and is refused; 10 is saved.
            User.Click(User.FindAll<Button>(grid, b => (string)b.Content == "%").First());
            UiThread.Run(() => Assert.Equal("0.000", Part<TextBox>(instalments, "txtEduInstDInstDis").Text));
            User.Type(Part<TextBox>(instalments, "txtEduInstDInstDis"), "70");
            User.Click(Part<Button>(instalments, "btnEduInstDInstDis"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // 70 is more than the instalment's 60 and is refused with MoreThanInstValue.
            Assert.Equal(RENVAREXMessages.MoreThanInstValue, Alert());
            UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close());
            User.Type(Part<TextBox>(instalments, "txtEduInstDInstDis"), "10");
            User.Click(Part<Button>(instalments, "btnEduInstDInstDis"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // Accepted: the box clears and the busy indicator is off.
            UiThread.Run(() => Assert.Equal(("", false), (Part<TextBox>(instalments, "txtEduInstDInstDis").Text, Part<BusyIndicator>(instalments, "MybusyIndicator").IsBusy)));
        }

        [Fact]
        public void TheRetreatingStudentsReportPostsItsDates()
        {
            pgStdRtrtngReports report = Open<pgStdRtrtngReports>("Student rtrtng reports");
            UiThread.Run(() =>
            {
                Part<DatePicker>(report, "dtpStdFromDate").SelectedDate = new DateTime(2024, 9, 1);
                Part<DatePicker>(report, "dtpStdToDate").SelectedDate = new DateTime(2024, 9, 30);
            });
            User.Click(Part<Button>(report, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The report goes out as a form post to a new window, logged as a single "Page:
            // submit" entry. Single fails if there are none or two.
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=", post);
            // Both dates are posted as yyyyMMdd, after the report's screen name and the Excel flag
            // 0.
            Assert.Contains("&RepScreen=RepStdInfoRtrtng&IsToExcel=0&StdFromDate=20240901&StdToDate=20240930 target=_blank", post);
        }

        [Fact]
        public void TheStudentsSearchAddOpensANewStudent()
        {
            pgEduStudentsInformationsSearch search = Open<pgEduStudentsInformationsSearch>("Students informations search");
            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = search.FloatingWinHst;
            pgEduStudentsInformations card = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgEduStudentsInformations>().Single());
            // A new student proposes number 1.
            UiThread.Run(() => Assert.Equal("1", Part<TextBox>(card, "txtStdNum").Text));
        }

        [Fact]
        public void AStudentIsMovedOnlyWithBothStudentsPicked()
        {
            pgMoveFromStdToOtherStd move = Open<pgMoveFromStdToOtherStd>("Move from student to other student");
            User.Click(Part<Button>(move, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With no student picked, Save shows ThisFieldMustBeFill as a message box, which is
            // found in the log.
            Assert.Contains("MessageBox: " + RENVAREXMessages.ThisFieldMustBeFill, ShownMessages.Log);

            // Both students picked from their searches (EDU_STUDENTS#ALL, student 21): the move is sent and accepted.
            User.Click(Part<Button>(move, "btnSearchStdNameFrom"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(move, "btnSearchStdNameTo"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Both searches return student 21, so "from" and "to" are the same student here.
            UiThread.Run(() => Assert.Equal(("21", "21"), (Part<TextBox>(move, "dsptxtStdNumFrom").Text, Part<TextBox>(move, "dsptxtStdNumTo").Text)));
            int shown = ShownMessages.Log.Count;
            User.Click(Part<Button>(move, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // No new log entry and no popup: the move was accepted without a prompt.
            Assert.Equal(shown, ShownMessages.Log.Count);
            Assert.Null(Alert());
            Assert.False(UiThread.Run(() => Part<BusyIndicator>(move, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AClassTakesPaymentDaysMakingUpItsLevelsLessonsAndAsksBeforeALevelChangeDropsThem()
        {
            pgEduClasses card = Open<pgEduClasses>("Classes");
            UiThread.Run(() => Part<ComboBox>(card, "cmbCrsLevel1").SelectedValue = 10m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Levels 10 then 11 pick the level with 12 lessons.
            UiThread.Run(() => Part<ComboBox>(card, "cmbCrsLevel2").SelectedValue = 11m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(card, "btnEduClsPaymentDays"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduClsPaymentDays days = Pages<pgEduClsPaymentDays>(card.FloatingWinHst).Single();

            // Level one has 12 lessons: 5 days go in, 8 more would make 13, 7 more make 12.
            foreach ((string at, string from) in new[] { ("2", "5"), ("3", "8"), ("3", "7") })
            {
                User.Type(Part<TextBox>(days, "sp1txtClsPayDaysAt"), at);
                User.Type(Part<TextBox>(days, "sp1txtClsPayDaysFrom"), from);
                User.Click(Part<Button>(days, "btnAddRow"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                // Running totals: 5 fits; 5 + 8 = 13 is over 12 and is refused with MoreThenLsnNum
                // followed by 12; then 5 + 7 = 12 fits.
                if (from == "8")
                {
                    Assert.Equal(RENVAREXMessages.MoreThenLsnNum + "12", Alert());
                    UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Close());
                }
            }
            // Two rows, because the refused pass added none.
            UiThread.Run(() => Assert.Equal(2, Part<myDataGrid>(days, "dg1").ItemsSource.Cast<object>().Count()));

            // OK hands the days to the card, which asks before another level drops them.
            User.Click(Part<Button>(days, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // OK hands the days over and closes the payment days dialog.
            Assert.Empty(Pages<pgEduClsPaymentDays>(card.FloatingWinHst));
            UiThread.Run(() => Part<ComboBox>(card, "cmbCrsLevel1").SelectedValue = 20m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Part<ComboBox>(card, "cmbCrsLevel2").SelectedValue = 21m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Changing to level 21 would drop the days, so ChangCourses asks first.
            Assert.Equal(RENVAREXMessages.ChangCourses, Alert());
        }

        [Fact]
        public void AStudentRegisteredFromTheClassInformationWithAnExtraFeeIsSavedOnlyWithHisName()
        {
            pgEduClassesSearch search = Open<pgEduClassesSearch>("Classes information");
            myDataGrid classes = Part<myDataGrid>(search, "dg1");
            UiThread.Run(() => classes.SelectedIndex = 0);
            // In the information mode the grid has a single button, which opens the class
            // information page.
            User.Click(User.FindAll<Button>(classes).Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgClassesInformation information = Pages<pgClassesInformation>(search.FloatingWinHst).Single();
            User.Click(Part<Button>(information, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduStudentsRegistration registration = Pages<pgEduStudentsRegistration>(search.FloatingWinHst).Single();
            // The registration proposes number 1 and the class's total of 120.000 before any fee.
            UiThread.Run(() => Assert.Equal(("1", "120.000"), (Part<TextBox>(registration, "txtStdRgstrNum").Text, Part<TextBox>(registration, "txtStdRgstrTotal").Text)));

            // Without a student nothing is sent; the books ticked and the student picked make the total 135.
            User.Click(Part<Button>(registration, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(registration, "validationSummary").HasDisplayedErrors));
            myDataGrid fees = Part<myDataGrid>(registration, "dg1");
            // Selecting row 0 and column 0 before the press makes the press tick the first fee.
            UiThread.Run(() => { fees.SelectedIndex = 0; fees.CurrentColumn = fees.Columns[0]; });
            User.Press(fees);
            User.Click(Part<Button>(registration, "btnSarchStdNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The picked student's name fills in, and the 15 fee ticked plus 120 gives 135.000.
            UiThread.Run(() => Assert.Equal(("سعيد خالد", "15.000", "135.000"), (Part<TextBox>(registration, "txtStdNameA").Text,
                Part<TextBox>(registration, "txtStdRgstrExtraFeesTotal").Text, Part<TextBox>(registration, "txtStdRgstrTotal").Text)));
            User.Click(Part<Button>(registration, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Null(Alert());
            // Once saved, the registration window is gone from the host.
            Assert.Empty(Pages<pgEduStudentsRegistration>(search.FloatingWinHst));
        }

        [Fact]
        public void AnExtraFeeTickedAfterTheStudentIsPickedIsInTheTotalSaved()
        {
            pgEduClassesSearch search = Open<pgEduClassesSearch>("Classes information");
            myDataGrid classes = Part<myDataGrid>(search, "dg1");
            UiThread.Run(() => classes.SelectedIndex = 0);
            User.Click(User.FindAll<Button>(classes).Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(Pages<pgClassesInformation>(search.FloatingWinHst).Single(), "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduStudentsRegistration registration = Pages<pgEduStudentsRegistration>(search.FloatingWinHst).Single();

            // The student first (his discount fetch sets the total to 120), then the books of 15: the total shown and saved is 135.
            User.Click(Part<Button>(registration, "btnSarchStdNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid fees = Part<myDataGrid>(registration, "dg1");
            UiThread.Run(() => { fees.SelectedIndex = 0; fees.CurrentColumn = fees.Columns[0]; });
            User.Press(fees);
            // The fee ticked after the student's discount fetch still lands in the total: 120 + 15
            // = 135.
            UiThread.Run(() => Assert.Equal("135.000", Part<TextBox>(registration, "txtStdRgstrTotal").Text));
            // The Save request is captured so the total sent is checked, not just the total shown.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcEduStudentsRegistration/Save", () =>
            {
                User.Click(Part<Button>(registration, "btnOK"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();
            // The total is parsed with the invariant culture, so the decimal point does not depend
            // on the machine's culture.
            Assert.Equal(135d, double.Parse(sent.Descendants("Std_Rgstr_Total").Single().Value, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ANewExtraFeeIsNumberedAndSavedOnlyWithItsNameAndPrice()
        {
            pgEduExtraFeesSearch search = Open<pgEduExtraFeesSearch>("Extra fees search");
            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduExtraFees fee = UiThread.Run(() => User.OpenChildWindows().OfType<pgEduExtraFees>().Single());
            // A new fee proposes number 1.
            UiThread.Run(() => Assert.Equal("1", Part<TextBox>(fee, "txtExtraFeesNum").Text));

            User.Click(Part<Button>(fee, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The empty name and price give exactly two errors, and the child window stays open.
            UiThread.Run(() => Assert.Equal(2, Part<ValidationSummary>(fee, "validationSummary").DisplayedErrors.Count));
            Assert.Contains(fee, UiThread.Run(() => User.OpenChildWindows()));

            User.Type(Part<TextBox>(fee, "txtExtraFeesNameA"), "الكتب");
            User.Type(Part<TextBox>(fee, "txtExtraFeesPrice"), "15");
            User.Click(Part<Button>(fee, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With both filled, OK saves and closes it.
            Assert.DoesNotContain(fee, UiThread.Run(() => User.OpenChildWindows()));
        }

        [Fact]
        public void TheMainClassesSearchAddsOnlyUnderAChosenCourseAClassSavedByItsName()
        {
            pgEduMainClassesSearch search = Open<pgEduMainClassesSearch>("Main classes search");
            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Add with no course chosen raises EmptyCrsId and opens no card: the host keeps the
            // search window alone.
            Assert.Equal(RENVAREXMessages.EmptyCrsId, Alert());
            Assert.Single(UiThread.Run(() => search.FloatingWinHst.Windows));

            // Under the course chosen the new class takes the number after the course's last one and is saved by its name.
            User.Click(Part<Button>(search, "btnSearchCrsNameA"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(Part<Button>(search, "btnAdd"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEduMainClasses card = UiThread.Run(() => search.FloatingWinHst.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgEduMainClasses>().Single());
            // The number proposed is 6, one after the chosen course's last class.
            UiThread.Run(() => Assert.Equal("6", Part<TextBox>(card, "txtMainClsNum").Text));
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Without a name the card refuses to save.
            Assert.True(UiThread.Run(() => Part<ValidationSummary>(card, "validationSummary").HasDisplayedErrors));
            User.Type(Part<TextBox>(card, "txtMainClsNameA"), "الصف ب");
            User.Click(Part<Button>(card, "btnOK"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Once saved, the card closes, leaving the search's window alone on the host.
            Assert.Single(UiThread.Run(() => search.FloatingWinHst.Windows));
        }
    }
}
