// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridCellEditEndedEventArgs: the cell whose edit ended, committed or cancelled.
namespace System.Windows.Controls
{
    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridColumn column, DataGridRow row, DataGridEditAction editAction)
        {
            Column = column;
            Row = row;
            EditAction = editAction;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }
}
