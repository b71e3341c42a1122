// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridRowEditEndedEventArgs: the row whose edit ended, committed or cancelled.
namespace System.Windows.Controls
{
    public class DataGridRowEditEndedEventArgs : EventArgs
    {
        public DataGridRowEditEndedEventArgs(DataGridRow row, DataGridEditAction editAction)
        {
            Row = row;
            EditAction = editAction;
        }

        public DataGridRow Row { get; private set; }

        public DataGridEditAction EditAction { get; private set; }
    }
}
