// Stand-in for Silverlight 5 SDK's System.Windows.Controls.Primitives.DataGridColumnHeader: the header of a column (a style target).
namespace System.Windows.Controls.Primitives
{
    public class DataGridColumnHeader : ContentControl
    {
    }
}
