/*
 * Checks the notes screen's add button, which both adds a new note and saves one taken to edit.
 * One test shows that an empty note is refused and that a written note is then listed after the
 * stored one. The other test edits the second note, deletes the first while the edit is open, and
 * checks that the edit replaces its own row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The notes screen's job (menu Notes): the add button stops while the note is empty (the save-time rule in the
    /// ValidationSummary); a written note goes to svcMaintenance SaveDMntNotes and stands in the grid, after the stored one, once saved.
    /// </summary>
    [Collection("MainMenu app")]
    public class MntNotesTests
    {
        [Fact]
        public void ANoteEditedWhileAnotherIsDeletedIsSavedInItsOwnRow()
        {
            pgMntNotes page = MntMenu.Open<pgMntNotes>("Notes");
            TextBox note = MntMenu.Part<TextBox>(page, "sp1txtMntNote");
            Button add = MntMenu.Part<Button>(page, "btnAddRow");
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            // cell selects a row and returns that row's button in the named column, so clicking it
            // acts on that row.
            Func<int, string, Button> cell = (row, column) => UiThread.Run(() =>
            {
                grid.SelectedIndex = row;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column).GetCellContent(grid.SelectedItem);
            });
            User.Type(note, "Replace the filter");
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The second note taken to edit, the first deleted (answered Yes), then the edit saved.
            User.Click(cell(1, "dg1btnEditDGHeader"));
            User.Click(cell(0, "dg1btnDelDGHeader"));
            User.Click(User.FindAll<Button>(UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single()), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The new text goes into the box, and add saves it into the note being edited.
            User.Type(note, "Replace the oil filter");
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Only one row is left: the stored note was deleted, and the edited note holds the new
            // text instead of a copy sitting beside the old one.
            UiThread.Run(() => Assert.Equal(new[] { "Replace the oil filter" }, grid.ItemsSource.Cast<MntMaintenanceNote>().Select(n => n.Mnt_Note)));
        }

        [Fact]
        public void AWrittenNoteIsSavedAndListedAnEmptyOneIsRefused()
        {
            pgMntNotes page = MntMenu.Open<pgMntNotes>("Notes");
            TextBox note = MntMenu.Part<TextBox>(page, "sp1txtMntNote");
            Button add = MntMenu.Part<Button>(page, "btnAddRow");
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");

            // With an empty box, add shows the required-field error and the grid keeps only the
            // stored note.
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, MntMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Single().Message);
                Assert.Equal(new[] { "Call the customer before each visit" }, grid.ItemsSource.Cast<MntMaintenanceNote>().Select(n => n.Mnt_Note));
            });

            User.Type(note, "Replace the filter");
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { "Call the customer before each visit", "Replace the filter" }, grid.ItemsSource.Cast<MntMaintenanceNote>().Select(n => n.Mnt_Note));
                // After a successful add the note box is empty again.
                Assert.Equal("", note.Text);
            });
        }
    }
}
