// Stand-in for Silverlight 5's System.Windows.Visibility.
namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}
