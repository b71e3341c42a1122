/*
 * Builds a one-row myDataGrid with four columns inside a shown ChildWindow1 and drives it with
 * keys and presses. Column 1 is read-only and column 2 is collapsed. Enter from column 0 must
 * therefore skip both and land in edit on column 3, and the next Enter wraps back to column 0. Two
 * presses with nothing between them must raise the grid's double-click event exactly once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// Entering lines in a screen's myDataGrid: Enter goes to the next editable, visible column of the row and puts it
    /// in edit (after the last it wraps to the first); two clicks in quick succession are reported as a double click.
    /// </summary>
    public class GridKeysTests
    {
        public sealed class Line
        {
            public string Num { get; set; }
            public string Name { get; set; }
            public decimal Amount { get; set; }
        }

        [Fact]
        public void EnterMovesToTheNextEditableColumnAndTwoClicksAreADoubleClick()
        {
            myDataGrid dg1 = null;
            Line line = new Line { Num = "1", Name = "Cash", Amount = 5 };
            int doubleClicks = 0;
            UiThread.Run(() =>
            {
                dg1 = new myDataGrid();
                dg1.Columns.Add(new DataGridTextColumn { Binding = new Binding("Num") });
                dg1.Columns.Add(new DataGridTextColumn { Binding = new Binding("Name"), IsReadOnly = true });
                dg1.Columns.Add(new DataGridTextColumn { Binding = new Binding("Amount"), Visibility = Visibility.Collapsed });
                // This column binds the same property as the collapsed one. The assertions tell
                // the two apart by index, not by binding.
                dg1.Columns.Add(new DataGridTextColumn { Binding = new Binding("Amount") });
                dg1.ItemsSource = new List<Line> { line };
                dg1.myDoubleClickDataGridClick += (s, e) => doubleClicks++;
                ChildWindow1 window = new ChildWindow1();
                window.rootGrid.Children.Add(dg1);
                window.Show();
            });
            // The grid must be shown and laid out before its cells exist for GetCellContent and
            // key handling.
            UiThread.RunUntilIdle(TimeSpan.FromSeconds(10));
            UiThread.Run(() => dg1.SelectedIndex = 0);

            User.Key(dg1, Key.Enter);
            UiThread.Run(() =>
            {
                Assert.Same(dg1.Columns[3], dg1.CurrentColumn);
                // A TextBox as the cell content shows the cell went into edit, not merely that it
                // became current.
                Assert.IsType<TextBox>(dg1.Columns[3].GetCellContent(line));
            });
            User.Key(dg1, Key.Enter);
            UiThread.Run(() => Assert.Same(dg1.Columns[0], dg1.CurrentColumn));

            User.Press(dg1);
            User.Press(dg1);
            // The two presses count as one double click, not two.
            Assert.Equal(1, doubleClicks);
        }
    }
}
