// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridBoundColumn: a column whose cells show one binding of the row's item;
// a binding set while rows are shown is shown in them.
using System.Windows.Data;

namespace System.Windows.Controls
{
    public abstract class DataGridBoundColumn : DataGridColumn
    {
        private Binding _Binding;

        public Binding Binding
        {
            get { return _Binding; }
            set
            {
                _Binding = value;
                if (value != null && string.IsNullOrEmpty(SortMemberPath) && value.Path != null)
                {
                    SortMemberPath = value.Path.Path;
                }
                if (OwningGrid != null)
                {
                    OwningGrid.ColumnBindingChanged(this);
                }
            }
        }

        public Style ElementStyle { get; set; }

        public Style EditingElementStyle { get; set; }
    }
}
