// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridSelectionMode: one row or several.
namespace System.Windows.Controls
{
    public enum DataGridSelectionMode
    {
        Extended,
        Single
    }
}
