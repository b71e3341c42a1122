/*
 * A DataGrid with fixed row colours, Enter-key movement between editable columns, and a
 * double-click event built from timed single clicks. OnKeyDown moves the current cell to the next
 * visible, non-read-only column, wrapping to the first one, and reports Enter and Control-key
 * presses to myKeyDown subscribers. A MouseLeftButtonUp handler compares each click with the
 * previous one and raises myDoubleClickDataGridClick. For an AsyncVirtualizingCollection source it
 * holds the event back unless the selected row passes Tools.IsLoadingOrDeleted. BeginEditColumn
 * puts a named column into edit mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Controls
{
    public class myDataGrid : DataGrid
    {
        public myDataGrid()
        {
            this.MouseLeftButtonUp += new MouseButtonEventHandler(DoubleClickDataGridClick);

            // Alternating rows get a fully transparent brush, so the white Background shows
            // through them while the other rows carry the partly opaque RowBackground tint.
            this.AlternatingRowBackground = new SolidColorBrush(Color.FromArgb(0, 255, 255, 255));
            this.Background = new SolidColorBrush(Colors.White);
            this.RowBackground = new SolidColorBrush(Color.FromArgb(0xAA, 0xEA, 0xEF, 0xF4));

        }


        /// <summary>
        /// Raised on Enter before the grid moves the cell, and again for any key pressed while
        /// Control is the only modifier.
        /// </summary>
        public event KeyEventHandler myKeyDown;

        /// <summary>
        /// Γίνεται ο χειρισμός του keydown event όταν είναι πατημένο το Enter
        /// Επίσης ορίζεται σε ποιο πεδίο θα μεταφερθεί το focus όταν είναι πατημένο το Enter
        /// Μετά την τελευταία στήλη τοποθετείται το focus στην πρώτη στήλη
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // The query is lazy: the lambda reads CurrentColumn only when Count() runs below,
                // after the null check and after the myKeyDown handlers. So a null current column
                // never reaches the lambda here.
                System.Collections.Generic.IEnumerable<DataGridColumn> columnsToTheRight
                            = this.Columns.Where(c => !c.IsReadOnly && c.Visibility == Visibility.Visible && c.DisplayIndex > this.CurrentColumn.DisplayIndex);

                if (myKeyDown != null)
                {
                    myKeyDown(this, e);
                }
                
                if (this.CurrentColumn != null)
                {
                    columnsToTheRight = columnsToTheRight.OrderBy(c => c.DisplayIndex);
                    // Example: with editable visible columns at DisplayIndex 0, 2 and 3 and the
                    // current one at 2, the cell moves to 3. From 3 nothing lies to the right, so
                    // the else branch wraps to 0.
                    if (columnsToTheRight != null && columnsToTheRight.Count() > 0)
                    {
                        this.CurrentColumn = columnsToTheRight.First();
                    }
                    else
                    {
                        columnsToTheRight = this.Columns.Where(c => !c.IsReadOnly && c.Visibility == Visibility.Visible);
                        columnsToTheRight = columnsToTheRight.OrderBy(c => c.DisplayIndex);
                        if (columnsToTheRight != null && columnsToTheRight.Count() > 0)
                        {
                            this.CurrentColumn = columnsToTheRight.First();
                        }
                    }
                    this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
                    this.BeginEdit();
                    // Handled is set, yet base.OnKeyDown still runs at the end of the method.
                    e.Handled = true;
                }
            }

            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (myKeyDown != null)
                {
                    myKeyDown(this, e);
                }
            }

            base.OnKeyDown(e);
        }


                public event MouseButtonEventHandler myDoubleClickDataGridClick;

        private DateTime _LastClick = DateTime.MinValue;
        /// <summary>
        /// The longest gap allowed between two clicks; it is compared with &lt;=.
        /// </summary>
        private double _DoubleClickTime = 1500; //in milliseconds

        public double DoubleClickTime
        {
            get { return _DoubleClickTime; }
            set { _DoubleClickTime = value; }
        }

        /// <summary>
        /// Whether two quick clicks on the grid count as a double click (true unless the markup says not).
        /// </summary>
        public bool IsDoubleTap { get; set; } = true;

        private void DoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            DateTime newClick = DateTime.Now;
            // _LastClick starts at DateTime.MinValue, so the first click is never a double. Each
            // click is compared only with the one before it: with 1500 ms, clicks at 0, 900 and
            // 1600 ms raise the event on the second and third clicks.
            bool isDouble = IsDoubleTap && newClick.Subtract(_LastClick) <= TimeSpan.FromMilliseconds(_DoubleClickTime);
            if (this.ItemsSource is AsyncVirtualizingCollection)
            {
                // For this source the event fires only when a row is selected and
                // Tools.IsLoadingOrDeleted returns 0 for it.
                if (this.SelectedIndex != -1 && Tools.IsLoadingOrDeleted(this.SelectedItem as RowDic) == 0)
                {
                    if (isDouble && myDoubleClickDataGridClick != null)
                    {
                        myDoubleClickDataGridClick(this, e);
                        e.Handled = true;
                    }
                }
            }
            else
            {
                if (isDouble && myDoubleClickDataGridClick != null)
                {
                    myDoubleClickDataGridClick(this, e);
                    e.Handled = true;
                }
            }
            // Updated on every click, whether or not the event fired.
            _LastClick = newClick;

            
        }



        public void BeginEditColumn(string vColumnName)
        {
            int vIndex = Tools.GetColIndexFromColName(this, vColumnName);
            if (vIndex < this.Columns.Count)
            {
                // Both calls are skipped when the column name is not found, since the index is
                // then Columns.Count.
                this.ScrollIntoView(this.ItemsSource, this.Columns[vIndex]);
                this.CurrentColumn = this.Columns[vIndex];

                System.Threading.Thread.Sleep(200);
                // BeginInvoke queues Focus to run after this method returns, so BeginEdit below
                // runs before the grid takes focus.
                this.Dispatcher.BeginInvoke(delegate()
                {
                    this.Focus();
                });
                this.BeginEdit();
            }
               
        }

    }
}
