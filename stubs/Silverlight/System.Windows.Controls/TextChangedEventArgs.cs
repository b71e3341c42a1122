// Stand-in for Silverlight 5's System.Windows.Controls.TextChangedEventArgs.
namespace System.Windows.Controls
{
    public sealed class TextChangedEventArgs : RoutedEventArgs
    {
        internal TextChangedEventArgs(object originalSource) : base(originalSource)
        {
        }
    }
}
