// Stand-in for Silverlight 5's System.Windows.ExceptionRoutedEventArgs: the arguments of a failure event (e.g. Image.ImageFailed).
namespace System.Windows
{
    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
    }
}
