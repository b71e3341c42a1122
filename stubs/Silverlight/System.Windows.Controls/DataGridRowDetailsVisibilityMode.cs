// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridRowDetailsVisibilityMode: when row details show.
namespace System.Windows.Controls
{
    public enum DataGridRowDetailsVisibilityMode
    {
        Collapsed,
        Visible,
        VisibleWhenSelected
    }
}
