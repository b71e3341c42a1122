// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridRow: a realized row of a DataGrid; its
// DataContext is the item it shows and it holds one cell per column.
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class DataGridRow : Control
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(DataGridRow), new PropertyMetadata(null));
        public static readonly DependencyProperty DetailsVisibilityProperty = DependencyProperty.Register("DetailsVisibility", typeof(Visibility), typeof(DataGridRow), new PropertyMetadata(Visibility.Collapsed));

        private readonly List<DataGridCell> _Cells = new List<DataGridCell>();
        private int _Index = -1;

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public Visibility DetailsVisibility
        {
            get { return (Visibility)GetValue(DetailsVisibilityProperty); }
            set { SetValue(DetailsVisibilityProperty, value); }
        }

        /// <summary>The index in the grid's items of the item this row shows.</summary>
        public int GetIndex()
        {
            return _Index;
        }

        /// <summary>The row holding the element (a cell's content), or null.</summary>
        public static DataGridRow GetRowContainingElement(FrameworkElement element)
        {
            // The walk climbs FrameworkElement.Parent links, so it finds a row only for an element
            // hung under it as a logical child, such as a cell's content; Silverlight's method
            // climbs the visual tree instead.
            for (DependencyObject e = element; e != null; e = e is FrameworkElement f ? f.Parent : null)
            {
                if (e is DataGridRow row) return row;
            }
            return null;
        }

        /// <summary>The grid showing this row; null once the row is unloaded.</summary>
        internal DataGrid OwningGrid { get; private set; }

        internal object Item { get; private set; }

        internal IList<DataGridCell> Cells
        {
            get { return _Cells; }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return _Cells.ToArray(); }
        }

        internal static DataGridRow Create(DataGrid grid, object item, int index)
        {
            DataGridRow row = new DataGridRow();
            row.OwningGrid = grid;
            row.Item = item;
            row._Index = index;
            row.DataContext = item;
            foreach (DataGridColumn column in grid.Columns)
            {
                row.AddCell(column, item, false);
            }
            return row;
        }

        internal void AddCell(DataGridColumn column, object item, bool editing)
        {
            DataGridCell cell = new DataGridCell(column);
            _Cells.Add(cell);
            AddLogicalChild(cell);
            cell.Content = column.BuildElement(cell, item, editing);
        }

        internal void RemoveCell(DataGridColumn column)
        {
            DataGridCell cell = _Cells.Find(c => c.Column == column);
            if (cell != null)
            {
                _Cells.Remove(cell);
                RemoveLogicalChild(cell);
            }
        }

        /// <summary>Rebuilds the column's cell, as editing (BeginEdit) or showing (commit/cancel).</summary>
        internal void RebuildCell(DataGridColumn column, bool editing)
        {
            DataGridCell cell = _Cells.Find(c => c.Column == column);
            if (cell != null)
            {
                cell.Content = column.BuildElement(cell, Item, editing);
            }
        }

        internal FrameworkElement CellOf(DataGridColumn column)
        {
            DataGridCell cell = _Cells.Find(c => c.Column == column);
            return cell == null ? null : cell.Content as FrameworkElement;
        }

        internal void Detach()
        {
            OwningGrid = null;
        }
    }
}
