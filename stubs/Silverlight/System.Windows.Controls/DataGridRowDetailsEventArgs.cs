// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridRowDetailsEventArgs: the row whose details were shown or hidden and its details element.
namespace System.Windows.Controls
{
    public class DataGridRowDetailsEventArgs : EventArgs
    {
        public DataGridRowDetailsEventArgs(DataGridRow row, FrameworkElement detailsElement)
        {
            Row = row;
            DetailsElement = detailsElement;
        }

        public DataGridRow Row { get; private set; }

        public FrameworkElement DetailsElement { get; private set; }
    }
}
