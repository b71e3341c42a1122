// Stand-in for Silverlight 5's System.Windows.HorizontalAlignment.
namespace System.Windows
{
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }
}
