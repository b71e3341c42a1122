// Stand-in for Silverlight 5's System.Windows.Input.MouseEventArgs: where the mouse is (no layout: the origin).
namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
        internal MouseEventArgs(object originalSource) : base(originalSource)
        {
        }

        public Point GetPosition(UIElement relativeTo)
        {
            return new Point();
        }
    }
}
