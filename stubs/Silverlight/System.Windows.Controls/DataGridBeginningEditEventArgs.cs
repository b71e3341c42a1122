// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridBeginningEditEventArgs: the cell about to be edited; Cancel keeps it from editing.
using System.ComponentModel;

namespace System.Windows.Controls
{
    public class DataGridBeginningEditEventArgs : CancelEventArgs
    {
        public DataGridBeginningEditEventArgs(DataGridColumn column, DataGridRow row, RoutedEventArgs editingEventArgs)
        {
            Column = column;
            Row = row;
            EditingEventArgs = editingEventArgs;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public RoutedEventArgs EditingEventArgs { get; private set; }
    }
}
