// Stand-in for Silverlight 5's System.Windows.SizeChangedEventArgs: the element's new size.
namespace System.Windows
{
    public class SizeChangedEventArgs : RoutedEventArgs
    {
        internal SizeChangedEventArgs(Size newSize)
        {
            NewSize = newSize;
        }

        public Size NewSize { get; private set; }
        public Size PreviousSize { get; internal set; }
    }
}
