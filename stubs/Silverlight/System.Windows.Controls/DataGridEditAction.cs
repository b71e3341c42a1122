// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DataGridEditAction: whether an edit was committed or cancelled.
namespace System.Windows.Controls
{
    public enum DataGridEditAction
    {
        Cancel,
        Commit
    }
}
