// Stand-in for Silverlight 5's System.Windows.FrameworkTemplate: XAML kept to build elements from later.
namespace System.Windows
{
    public abstract class FrameworkTemplate : DependencyObject
    {
        /// <summary>Builds a fresh copy of the template's content (set by the XAML loader).</summary>
        internal Func<DependencyObject> Build;
    }
}
