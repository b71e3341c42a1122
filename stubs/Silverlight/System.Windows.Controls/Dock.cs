// Stand-in for Silverlight 5 Toolkit's System.Windows.Controls.Dock.
namespace System.Windows.Controls
{
    public enum Dock
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
