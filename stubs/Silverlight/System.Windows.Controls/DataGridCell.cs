// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridCell: one cell of a realized row; its content is
// the element its column built for the row's item.
namespace System.Windows.Controls
{
    public sealed class DataGridCell : ContentControl
    {
        internal DataGridCell(DataGridColumn column)
        {
            Column = column;
        }

        internal DataGridColumn Column { get; private set; }
    }
}
