// Stand-in for Silverlight 5's System.Windows.Media.Geometry.
namespace System.Windows.Media
{
    public abstract class Geometry : DependencyObject
    {
    }
}
