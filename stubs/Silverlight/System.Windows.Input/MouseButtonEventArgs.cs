// Stand-in for Silverlight 5's System.Windows.Input.MouseButtonEventArgs: a mouse button press, its click count and whether a handler took it.
namespace System.Windows.Input
{
    public sealed class MouseButtonEventArgs : MouseEventArgs
    {
        internal MouseButtonEventArgs(object originalSource, int clickCount) : base(originalSource)
        {
            ClickCount = clickCount;
        }

        public int ClickCount { get; private set; }

        public bool Handled { get; set; }
    }
}
