// Stand-in for Silverlight 5's System.Windows.Controls.ScrollBarVisibility.
namespace System.Windows.Controls
{
    public enum ScrollBarVisibility
    {
        Disabled,
        Auto,
        Hidden,
        Visible
    }
}
