// Stand-in for Silverlight 5's System.Windows.Controls.Orientation.
namespace System.Windows.Controls
{
    public enum Orientation
    {
        Vertical,
        Horizontal
    }
}
