// Stand-in for Silverlight 5's System.Windows.VerticalAlignment.
namespace System.Windows
{
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }
}
