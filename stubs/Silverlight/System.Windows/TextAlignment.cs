// Stand-in for Silverlight 5's System.Windows.TextAlignment.
namespace System.Windows
{
    public enum TextAlignment
    {
        Center,
        Left,
        Right,
        Justify
    }
}
