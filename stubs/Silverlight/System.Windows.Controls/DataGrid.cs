// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGrid: rows of items shown in columns. Like the real
// grid it realizes only the rows in view (LoadingRow/UnloadingRow fire for those, which is what virtualized sources
// page on), follows the source's collection changes (a reset drops the selection), keeps the selected item, the
// current column and one cell in edit (BeginEdit/CommitEdit/CancelEdit with BeginningEdit/CellEditEnded), moves
// with Enter/Up/Down, and scrolls with ScrollIntoView and its vertical scroll bar (its Value is the first row in view). Nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class DataGrid : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(DataGrid), new PropertyMetadata(null, OnItemsSourceChanged));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataGrid), new PropertyMetadata(null, OnSelectedItemChanged));
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(DataGrid), new PropertyMetadata(-1, OnSelectedIndexChanged));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(DataGrid), new PropertyMetadata(false));
        public static readonly DependencyProperty FrozenColumnCountProperty = DependencyProperty.Register("FrozenColumnCount", typeof(int), typeof(DataGrid), new PropertyMetadata(0));
        public static readonly DependencyProperty RowHeightProperty = DependencyProperty.Register("RowHeight", typeof(double), typeof(DataGrid), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty AlternatingRowBackgroundProperty = DependencyProperty.Register("AlternatingRowBackground", typeof(Brush), typeof(DataGrid), new PropertyMetadata(null));
        public static readonly DependencyProperty RowBackgroundProperty = DependencyProperty.Register("RowBackground", typeof(Brush), typeof(DataGrid), new PropertyMetadata(null));

        /// <summary>Rows taken to fit in view when the grid has no height of its own.</summary>
        private const int DefaultRowsInView = 20;
        private const double DefaultRowHeight = 22.0;

        private readonly ObservableCollection<DataGridColumn> _Columns = new ObservableCollection<DataGridColumn>();
        private readonly ObservableCollection<object> _SelectedItems = new ObservableCollection<object>();
        private readonly Dictionary<int, DataGridRow> _Rows = new Dictionary<int, DataGridRow>();
        private readonly ScrollBar _VerticalScrollBar = new ScrollBar { Name = "VerticalScrollbar", Orientation = Orientation.Vertical };
        private readonly ScrollBar _HorizontalScrollBar = new ScrollBar { Name = "HorizontalScrollbar", Orientation = Orientation.Horizontal };
        private IList _Items = new object[0];
        private int _FirstRowInView;
        private bool _RealizePending;
        private bool _SyncingSelection;
        private DataGridColumn _CurrentColumn;
        private DataGridRow _EditingRow;
        private DataGridColumn _EditingColumn;

        public DataGrid()
        {
            AutoGenerateColumns = true;
            HeadersVisibility = DataGridHeadersVisibility.Column;
            SelectionMode = DataGridSelectionMode.Extended;
            CanUserSortColumns = true;
            CanUserResizeColumns = true;
            CanUserReorderColumns = true;
            _Columns.CollectionChanged += Columns_CollectionChanged;
            _VerticalScrollBar.ValueChanged += VerticalScrollBar_ValueChanged;
            AddLogicalChild(_VerticalScrollBar);
            AddLogicalChild(_HorizontalScrollBar);
        }

        public ObservableCollection<DataGridColumn> Columns
        {
            get { return _Columns; }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public IList SelectedItems
        {
            get { return _SelectedItems; }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public int FrozenColumnCount
        {
            get { return (int)GetValue(FrozenColumnCountProperty); }
            set { SetValue(FrozenColumnCountProperty, value); }
        }

        public double RowHeight
        {
            get { return (double)GetValue(RowHeightProperty); }
            set { SetValue(RowHeightProperty, value); }
        }

        public Brush AlternatingRowBackground
        {
            get { return (Brush)GetValue(AlternatingRowBackgroundProperty); }
            set { SetValue(AlternatingRowBackgroundProperty, value); }
        }

        public Brush RowBackground
        {
            get { return (Brush)GetValue(RowBackgroundProperty); }
            set { SetValue(RowBackgroundProperty, value); }
        }

        public bool AutoGenerateColumns { get; set; }
        public DataGridHeadersVisibility HeadersVisibility { get; set; }
        public DataGridRowDetailsVisibilityMode RowDetailsVisibilityMode { get; set; }
        public DataGridSelectionMode SelectionMode { get; set; }
        public DataGridLength ColumnWidth { get; set; }
        public bool CanUserSortColumns { get; set; }
        public bool CanUserResizeColumns { get; set; }
        public bool CanUserReorderColumns { get; set; }
        public Style ColumnHeaderStyle { get; set; }
        public Style RowStyle { get; set; }
        public Style CellStyle { get; set; }

        /// <summary>The column of the current cell; null until a row is selected or a column set.</summary>
        public DataGridColumn CurrentColumn
        {
            get { return _CurrentColumn; }
            set
            {
                if (_CurrentColumn == value)
                {
                    return;
                }
                if (_EditingRow != null)
                {
                    CommitEdit();
                }
                _CurrentColumn = value;
                OnCurrentCellChanged(EventArgs.Empty);
            }
        }

        public event EventHandler<DataGridRowEventArgs> LoadingRow;
        public event EventHandler<DataGridRowEventArgs> UnloadingRow;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler<EventArgs> CurrentCellChanged;
        public event EventHandler<DataGridBeginningEditEventArgs> BeginningEdit;
        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;
        public event EventHandler<DataGridRowEditEndedEventArgs> RowEditEnded;
        // Raised when a row's details are shown or hidden; rows here carry no details template, so it stays silent.
        public event EventHandler<DataGridRowDetailsEventArgs> RowDetailsVisibilityChanged;

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get
            {
                yield return _VerticalScrollBar;
                yield return _HorizontalScrollBar;
                foreach (KeyValuePair<int, DataGridRow> row in _Rows.OrderBy(r => r.Key).ToArray())
                {
                    yield return row.Value;
                }
            }
        }

        /// <summary>Brings the item's row into view (realizing it) and makes the column current if one is given.</summary>
        public void ScrollIntoView(object item, DataGridColumn column)
        {
            int index = item == null ? -1 : IndexOfItem(item);
            if (index >= 0 && (index < _FirstRowInView || index >= _FirstRowInView + RowsInView))
            {
                _FirstRowInView = Math.Max(0, Math.Min(index, _Items.Count - RowsInView));
                RealizeRows();
            }
            if (column != null && _Columns.Contains(column) && column.Visibility == Visibility.Visible)
            {
                CurrentColumn = column;
            }
        }

        /// <summary>Puts the current cell in edit mode; false when there is none or it is read-only, or a BeginningEdit handler cancels.</summary>
        public bool BeginEdit()
        {
            return BeginEdit(null);
        }

        public bool BeginEdit(RoutedEventArgs editingEventArgs)
        {
            DataGridRow row;
            if (SelectedIndex < 0 || _CurrentColumn == null || !_Rows.TryGetValue(SelectedIndex, out row))
            {
                return false;
            }
            if (_EditingRow == row && _EditingColumn == _CurrentColumn)
            {
                return true;
            }
            if (_EditingRow != null && !CommitEdit())
            {
                return false;
            }
            if (IsReadOnly || _CurrentColumn.IsReadOnly)
            {
                return false;
            }
            DataGridBeginningEditEventArgs e = new DataGridBeginningEditEventArgs(_CurrentColumn, row, editingEventArgs);
            if (BeginningEdit != null) BeginningEdit(this, e);
            if (e.Cancel)
            {
                return false;
            }
            _EditingRow = row;
            _EditingColumn = _CurrentColumn;
            // No PreparingCellForEdit is raised after the editor is built, unlike Silverlight's
            // grid.
            row.RebuildCell(_EditingColumn, true);
            return true;
        }

        /// <summary>Ends the edit of the current cell, keeping what the editing element wrote to the item.</summary>
        public bool CommitEdit()
        {
            return EndEdit(DataGridEditAction.Commit);
        }

        public bool CancelEdit()
        {
            return EndEdit(DataGridEditAction.Cancel);
        }

        /// <summary>
        /// The item's IEditableObject methods are not called here, so a cancel drops only a TextBox
        /// value that was not yet pushed. Silverlight's grid calls BeginEdit, EndEdit or CancelEdit
        /// on items that implement it.
        /// </summary>
        private bool EndEdit(DataGridEditAction action)
        {
            if (_EditingRow == null)
            {
                return true;
            }
            DataGridRow row = _EditingRow;
            DataGridColumn column = _EditingColumn;
            _EditingRow = null;
            _EditingColumn = null;
            FrameworkElement editor = row.CellOf(column);
            if (action == DataGridEditAction.Commit && editor != null)
            {
                // Only a TextBox's Text binding is pushed to the item on commit; Silverlight's
                // grid also commits the IsChecked binding of a check-box column's editor.
                TextBox box = editor as TextBox;
                if (box != null && box.GetBindingExpression(TextBox.TextProperty) != null)
                {
                    box.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                }
            }
            row.RebuildCell(column, false);
            if (CellEditEnded != null) CellEditEnded(this, new DataGridCellEditEndedEventArgs(column, row, action));
            // RowEditEnded follows every cell edit here, with no cancelable CellEditEnding or
            // RowEditEnding before it. Silverlight's grid raises both, and raises RowEditEnded
            // only when the row's edit ends, for example on leaving the row.
            if (RowEditEnded != null) RowEditEnded(this, new DataGridRowEditEndedEventArgs(row, action));
            return true;
        }

        // ---- keyboard ----

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
            {
                return;
            }
            // Only Enter, Up, Down, F2 and Escape are handled here; Silverlight's grid also moves
            // with Left, Right, Tab, Home, End, PageUp and PageDown.
            switch (e.Key)
            {
                case Key.Enter:
                    CommitEdit();
                    if (SelectedIndex >= 0 && SelectedIndex < _Items.Count - 1) SelectedIndex = SelectedIndex + 1;
                    e.Handled = true;
                    break;
                case Key.Down:
                    if (SelectedIndex < _Items.Count - 1) SelectedIndex = SelectedIndex + 1;
                    e.Handled = true;
                    break;
                case Key.Up:
                    if (SelectedIndex > 0) SelectedIndex = SelectedIndex - 1;
                    e.Handled = true;
                    break;
                case Key.F2:
                    e.Handled = BeginEdit(e);
                    break;
                case Key.Escape:
                    if (_EditingRow != null)
                    {
                        CancelEdit();
                        e.Handled = true;
                    }
                    break;
            }
        }

        protected virtual void OnLoadingRow(DataGridRowEventArgs e)
        {
            if (LoadingRow != null) LoadingRow(this, e);
        }

        protected virtual void OnUnloadingRow(DataGridRowEventArgs e)
        {
            if (UnloadingRow != null) UnloadingRow(this, e);
        }

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        protected virtual void OnCurrentCellChanged(EventArgs e)
        {
            if (CurrentCellChanged != null) CurrentCellChanged(this, e);
        }

        // ---- rows in view ----

        internal int RowsInView
        {
            get
            {
                double rowHeight = double.IsNaN(RowHeight) || RowHeight <= 0 ? DefaultRowHeight : RowHeight;
                double height = double.IsNaN(Height) ? 0 : Height;
                // The count comes from Height and RowHeight alone, not from the drawn size: Height
                // 100 with RowHeight unset gives 22 per row, 100/22 = 4.55, rounded up to 5 rows.
                // An unset Height gives 20 rows however large the grid would be. Silverlight's
                // grid realizes rows for its laid-out height.
                return height > 0 ? Math.Max(1, (int)Math.Ceiling(height / rowHeight)) : DefaultRowsInView;
            }
        }

        internal override void OnLoaded()
        {
            base.OnLoaded();
            RealizeRows();
        }

        /// <summary>The realized row showing the item, or null.</summary>
        internal DataGridRow RealizedRowOf(object item)
        {
            foreach (DataGridRow row in _Rows.Values)
            {
                if (Equals(row.Item, item)) return row;
            }
            return null;
        }

        internal void ColumnVisibilityChanged(DataGridColumn column)
        {
            if (column == _CurrentColumn && column.Visibility != Visibility.Visible)
            {
                CurrentColumn = FirstVisibleColumn();
            }
        }

        /// <summary>Rebuilds the column's cells in the rows shown, as editing where the cell is in edit.</summary>
        internal void ColumnBindingChanged(DataGridColumn column)
        {
            foreach (DataGridRow row in _Rows.Values)
            {
                row.RebuildCell(column, row == _EditingRow && column == _EditingColumn);
            }
        }

        /// <summary>Rebuilds the rows in view on the next layout pass (after the current change has finished).</summary>
        private void ScheduleRealize()
        {
            if (_RealizePending)
            {
                return;
            }
            _RealizePending = true;
            SilverlightStandIn.UiThread.Post(delegate
            {
                _RealizePending = false;
                RealizeRows();
            }, null);
        }

        private void RealizeRows()
        {
            if (!IsLive)
            {
                return;
            }
            CommitEdit();
            int count = _Items.Count;
            int inView = RowsInView;
            if (_FirstRowInView > Math.Max(0, count - inView))
            {
                _FirstRowInView = Math.Max(0, count - inView);
            }
            // Every realized row is unloaded and a new one is built for each row in view, so a
            // scroll by one row raises UnloadingRow and LoadingRow for all of them. Silverlight's
            // grid recycles rows and raises these events only for rows that leave or enter the
            // view.
            foreach (KeyValuePair<int, DataGridRow> old in _Rows.ToArray())
            {
                _Rows.Remove(old.Key);
                RemoveLogicalChild(old.Value);
                OnUnloadingRow(new DataGridRowEventArgs(old.Value));
                old.Value.Detach();
            }
            int end = Math.Min(count, _FirstRowInView + inView);
            for (int i = _FirstRowInView; i < end; i++)
            {
                DataGridRow row = DataGridRow.Create(this, _Items[i], i);
                if (i % 2 == 1 && AlternatingRowBackground != null) row.Background = AlternatingRowBackground;
                else if (RowBackground != null) row.Background = RowBackground;
                _Rows[i] = row;
                AddLogicalChild(row);
                OnLoadingRow(new DataGridRowEventArgs(row));
            }
            _VerticalScrollBar.Minimum = 0;
            // ViewportSize, Maximum and Value count rows here; the Silverlight grid's vertical
            // scroll bar measures in pixels.
            _VerticalScrollBar.ViewportSize = inView;
            _VerticalScrollBar.Maximum = Math.Max(0, count - inView);
            _VerticalScrollBar.SetValueQuietly(_FirstRowInView);
        }

        private void VerticalScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            int first = (int)Math.Round(e.NewValue);
            if (first != _FirstRowInView)
            {
                _FirstRowInView = Math.Max(0, first);
                RealizeRows();
            }
        }

        // ---- items and selection ----

        private int IndexOfItem(object item)
        {
            foreach (KeyValuePair<int, DataGridRow> row in _Rows)
            {
                if (Equals(row.Value.Item, item)) return row.Key;
            }
            try
            {
                return _Items.IndexOf(item);
            }
            catch (NotSupportedException)
            {
                for (int i = 0; i < _Items.Count; i++)
                {
                    if (Equals(_Items[i], item)) return i;
                }
                return -1;
            }
        }

        private DataGridColumn FirstVisibleColumn()
        {
            return _Columns.Where(c => c.Visibility == Visibility.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
        }

        private void Select(int index)
        {
            object oldItem = SelectedItem;
            object newItem = index >= 0 && index < _Items.Count ? _Items[index] : null;
            if (newItem == null) index = -1;
            if (_EditingRow != null && _EditingRow.GetIndex() != index)
            {
                CommitEdit();
            }
            _SyncingSelection = true;
            try
            {
                SetValue(SelectedItemProperty, newItem);
                SetValue(SelectedIndexProperty, index);
            }
            finally
            {
                _SyncingSelection = false;
            }
            // SelectedItems holds at most the one selected item, even in Extended mode, where
            // Silverlight's grid keeps every item picked with Ctrl or Shift.
            List<object> removed = _SelectedItems.Where(i => !Equals(i, newItem)).ToList();
            foreach (object r in removed) _SelectedItems.Remove(r);
            if (newItem != null && !_SelectedItems.Contains(newItem)) _SelectedItems.Add(newItem);
            if (index >= 0 && (index < _FirstRowInView || index >= _FirstRowInView + RowsInView))
            {
                _FirstRowInView = Math.Max(0, Math.Min(index, _Items.Count - RowsInView));
                RealizeRows();
            }
            if (!Equals(oldItem, newItem) || (oldItem == null) != (newItem == null))
            {
                OnSelectionChanged(new SelectionChangedEventArgs(
                    oldItem == null ? new object[0] : new[] { oldItem },
                    newItem == null ? new object[0] : new[] { newItem }));
            }
            if (index >= 0 && _CurrentColumn == null)
            {
                CurrentColumn = FirstVisibleColumn();
            }
            else if (index < 0 && _CurrentColumn != null)
            {
                CurrentColumn = null;
            }
        }

        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ReadItems();
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                Select(-1);
            }
            else if (SelectedItem != null)
            {
                // The rows shown still hold the items before the change, so the item is looked up among the new items.
                int index = _Items.IndexOf(SelectedItem);
                if (index < 0) Select(-1);
                else if (index != SelectedIndex)
                {
                    _SyncingSelection = true;
                    SetValue(SelectedIndexProperty, index);
                    _SyncingSelection = false;
                }
            }
            ScheduleRealize();
        }

        private void ReadItems()
        {
            IEnumerable source = ItemsSource;
            _Items = source == null ? new object[0] : source as IList ?? source.Cast<object>().ToList();
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (DataGridColumn column in e.OldItems)
                {
                    if (column == _EditingColumn) CancelEdit();
                    column.OwningGrid = null;
                    foreach (DataGridRow row in _Rows.Values) row.RemoveCell(column);
                    if (column == _CurrentColumn) CurrentColumn = null;
                }
            }
            if (e.NewItems != null)
            {
                foreach (DataGridColumn column in e.NewItems)
                {
                    column.OwningGrid = this;
                    foreach (DataGridRow row in _Rows.Values) row.AddCell(column, row.Item, false);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                ScheduleRealize();
            }
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGrid grid = (DataGrid)d;
            INotifyCollectionChanged old = e.OldValue as INotifyCollectionChanged;
            if (old != null) old.CollectionChanged -= grid.Source_CollectionChanged;
            INotifyCollectionChanged now = e.NewValue as INotifyCollectionChanged;
            if (now != null) now.CollectionChanged += grid.Source_CollectionChanged;
            grid.CancelEdit();
            grid._FirstRowInView = 0;
            grid.ReadItems();
            // Silverlight moves the current cell to the new rows' first cell and reports no cell in between.
            if (grid._Items.Count > 0) grid._CurrentColumn = null;
            grid.Select(-1);
            grid.ScheduleRealize();
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGrid grid = (DataGrid)d;
            if (grid._SyncingSelection) return;
            int index = e.NewValue == null ? -1 : grid.IndexOfItem(e.NewValue);
            grid._SyncingSelection = true;
            grid.SetValue(SelectedItemProperty, e.OldValue);
            grid._SyncingSelection = false;
            grid.Select(index);
        }

        private static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataGrid grid = (DataGrid)d;
            if (grid._SyncingSelection) return;
            grid.Select((int)e.NewValue);
        }
    }
}
