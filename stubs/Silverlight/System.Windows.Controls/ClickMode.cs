// Stand-in for Silverlight 5's System.Windows.Controls.ClickMode.
namespace System.Windows.Controls
{
    public enum ClickMode
    {
        Release,
        Press,
        Hover
    }
}
