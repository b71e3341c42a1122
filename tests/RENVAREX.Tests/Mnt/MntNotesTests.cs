using System;
using System.Linq;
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
        public void AWrittenNoteIsSavedAndListedAnEmptyOneIsRefused()
        {
            pgMntNotes page = MntMenu.Open<pgMntNotes>("Notes");
            TextBox note = MntMenu.Part<TextBox>(page, "sp1txtMntNote");
            Button add = MntMenu.Part<Button>(page, "btnAddRow");
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");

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
                Assert.Equal("", note.Text);
            });
        }
    }
}
