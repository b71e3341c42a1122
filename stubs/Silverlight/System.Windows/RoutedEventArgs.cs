// Stand-in for Silverlight 5's System.Windows.RoutedEventArgs: the element an event came from.
namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
        public RoutedEventArgs()
        {
        }

        internal RoutedEventArgs(object originalSource)
        {
            OriginalSource = originalSource;
        }

        public object OriginalSource { get; internal set; }
    }
}
