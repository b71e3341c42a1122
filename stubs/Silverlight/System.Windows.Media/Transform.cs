// Stand-in for Silverlight 5's System.Windows.Media.Transform: base of the render transforms (kept as values, nothing is drawn).
namespace System.Windows.Media
{
    public abstract class Transform : DependencyObject
    {
    }
}
