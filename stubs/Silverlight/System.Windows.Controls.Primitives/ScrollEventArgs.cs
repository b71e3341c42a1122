// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ScrollEventArgs: how a scroll bar was moved and to where.
namespace System.Windows.Controls.Primitives
{
    public sealed class ScrollEventArgs : RoutedEventArgs
    {
        public ScrollEventArgs(ScrollEventType scrollEventType, double newValue)
        {
            ScrollEventType = scrollEventType;
            NewValue = newValue;
        }

        public ScrollEventType ScrollEventType { get; private set; }

        public double NewValue { get; private set; }
    }
}
