// Stand-in for Silverlight 5's System.Windows.RoutedEventHandler.
namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}
