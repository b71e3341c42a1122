// Stand-in for Silverlight 5's System.Windows.RoutedPropertyChangedEventHandler<T>.
namespace System.Windows
{
    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);
}
