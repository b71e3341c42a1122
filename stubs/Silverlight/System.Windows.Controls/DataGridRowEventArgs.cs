// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridRowEventArgs: the row a LoadingRow/UnloadingRow event is about.
namespace System.Windows.Controls
{
    public class DataGridRowEventArgs : EventArgs
    {
        public DataGridRowEventArgs(DataGridRow dataGridRow)
        {
            Row = dataGridRow;
        }

        public DataGridRow Row { get; private set; }
    }
}
