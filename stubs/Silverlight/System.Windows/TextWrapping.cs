// Stand-in for Silverlight 5's System.Windows.TextWrapping.
namespace System.Windows
{
    public enum TextWrapping
    {
        NoWrap,
        Wrap
    }
}
