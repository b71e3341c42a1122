// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridColumn: one column of a DataGrid (header, width,
// visibility, read-only, sort path, display order) and the cell element it builds for each realized row.
namespace System.Windows.Controls
{
    public abstract class DataGridColumn : DependencyObject
    {
        private Visibility _Visibility = Visibility.Visible;
        private int _DisplayIndex = -1;

        protected DataGridColumn()
        {
            Width = DataGridLength.Auto;
            CanUserSort = true;
            CanUserResize = true;
            CanUserReorder = true;
        }

        /// <summary>The grid the column belongs to (set when it is added to DataGrid.Columns).</summary>
        internal DataGrid OwningGrid { get; set; }

        public object Header { get; set; }

        public Style HeaderStyle { get; set; }

        public Style CellStyle { get; set; }

        public DataGridLength Width { get; set; }

        public double MinWidth { get; set; }

        public double MaxWidth { get; set; }

        public double ActualWidth
        {
            get { return Width.IsAbsolute ? Width.Value : 0.0; }
        }

        public bool IsReadOnly { get; set; }

        public bool CanUserSort { get; set; }

        public bool CanUserResize { get; set; }

        public bool CanUserReorder { get; set; }

        public string SortMemberPath { get; set; }

        private System.Windows.Data.Binding _ClipboardContentBinding;

        /// <summary>The binding that gives a cell's content for the clipboard; a bound column's own binding unless set.</summary>
        public System.Windows.Data.Binding ClipboardContentBinding
        {
            get { return _ClipboardContentBinding ?? ((this as DataGridBoundColumn)?.Binding); }
            set { _ClipboardContentBinding = value; }
        }

        public bool IsFrozen
        {
            get { return OwningGrid != null && DisplayIndex < OwningGrid.FrozenColumnCount; }
        }

        public Visibility Visibility
        {
            get { return _Visibility; }
            set
            {
                _Visibility = value;
                if (OwningGrid != null)
                {
                    OwningGrid.ColumnVisibilityChanged(this);
                }
            }
        }

        /// <summary>The column's place in display order; until it is set this is its place in Columns.</summary>
        public int DisplayIndex
        {
            get
            {
                if (_DisplayIndex >= 0) return _DisplayIndex;
                return OwningGrid == null ? -1 : OwningGrid.Columns.IndexOf(this);
            }
            set { _DisplayIndex = value; }
        }

        /// <summary>The cell element of this column in the realized row showing dataItem; null when that row is not realized.</summary>
        public FrameworkElement GetCellContent(object dataItem)
        {
            if (OwningGrid == null)
            {
                return null;
            }
            DataGridRow row = OwningGrid.RealizedRowOf(dataItem);
            return row == null ? null : row.CellOf(this);
        }

        public FrameworkElement GetCellContent(DataGridRow dataGridRow)
        {
            return dataGridRow == null ? null : dataGridRow.CellOf(this);
        }

        /// <summary>Builds the element that shows the item in a cell of this column.</summary>
        protected abstract FrameworkElement GenerateElement(DataGridCell cell, object dataItem);

        /// <summary>Builds the element that edits the item in a cell of this column (the shown element unless the column says otherwise).</summary>
        protected virtual FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }

        internal FrameworkElement BuildElement(DataGridCell cell, object dataItem, bool editing)
        {
            return editing ? GenerateEditingElement(cell, dataItem) : GenerateElement(cell, dataItem);
        }
    }
}
