// Stand-in for Silverlight 5's System.Windows.PropertyChangedCallback: the change callback of a dependency property.
namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
}
