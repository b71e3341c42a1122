// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridHeadersVisibility: which headers a DataGrid shows.
namespace System.Windows.Controls
{
    [Flags]
    public enum DataGridHeadersVisibility
    {
        None = 0,
        Column = 1,
        Row = 2,
        All = 3
    }
}
