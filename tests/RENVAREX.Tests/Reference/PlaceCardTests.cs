using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Reference.Silverlight.Views.Place;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Reference
{
    /// <summary>
    /// A reference card's job through its services on the server stand-in: the place search lists the places
    /// svcSearchVirual finds (GEN_REF#PLACE), its edit button opens the card of the chosen row, the card shows the
    /// place svcPlace returns, refuses to save without the Arabic name, and once named saves through svcPlace, closes
    /// and has the search run again.
    /// </summary>
    [Collection("Reference screens")]
    public class PlaceCardTests
    {
        [Fact]
        public void ThePlaceSearchOpensTheChosenPlaceWhoseCardSavesOnlyWithItsNameThroughItsService()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgPlaceSearch search = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                search = new pgPlaceSearch();
                search.FloatingWinHst = host;
                window.rootGrid.Children.Add(search);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid grid = User.FindAll<myDataGrid>(search).Single();
            Label count = User.FindAll<Label>(search, l => l.Name == "lblResultCount").Single();
            Button edit = UiThread.Run(() =>
            {
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "3", "7" }, rows.Select(r => (string)r["PLACE_NUM"]));
                Assert.Equal("2", count.Content);
                grid.SelectedIndex = 1;
                DataGridColumn editColumn = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dataGridTemplateEdit");
                return (Button)editColumn.GetCellContent(rows[1]);
            });
            User.Click(edit);
            pgPlace card = User.OpenChildWindows().OfType<pgPlace>().Single();
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.pgPlace, card.Title);
                Assert.Equal("7", box("txtPlaceNum").Text);
                Assert.Equal("الميناء", box("txtPlaceName").Text);
                Assert.Equal("Port", box("txtPlaceEName").Text);
                CheckBox isDefault = User.FindAll<CheckBox>(card, c => c.Name == "ckbPlaceIsDefult").Single();
                Assert.True(isDefault.IsChecked == true);
                Assert.False(isDefault.IsEnabled);
                count.Content = null;
            });

            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            User.Type(box("txtPlaceName"), "");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, summary.DisplayedErrors.Single().Message);
                Assert.Null(card.DialogResult);
                Assert.Null(count.Content);
            });

            User.Type(box("txtPlaceName"), "الميناء الجديد");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Empty(summary.DisplayedErrors);
                Assert.True(card.DialogResult);
                Assert.DoesNotContain(card, User.OpenChildWindows());
                Assert.Equal("2", count.Content);
            });
        }
    }

    /// <summary>
    /// The screens share the one UI thread with the other tests; these run alone so that they don't slow the UI
    /// thread under another test that checks a window before its search replies.
    /// </summary>
    [CollectionDefinition("Reference screens", DisableParallelization = true)]
    public class ReferenceScreensCollection
    {
    }
}
