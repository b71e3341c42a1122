// Stand-in for Silverlight 5's System.Windows.DragEventArgs: the arguments of a drag event.
namespace System.Windows
{
    public class DragEventArgs : RoutedEventArgs
    {
    }
}
