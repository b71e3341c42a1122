// Stand-in for Silverlight 5's System.Windows.Input.KeyEventArgs: the key pressed and whether a handler took it.
namespace System.Windows.Input
{
    public sealed class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key, object originalSource) : base(originalSource)
        {
            Key = key;
            PlatformKeyCode = (int)key;
        }

        public Key Key { get; private set; }

        public int PlatformKeyCode { get; private set; }

        public bool Handled { get; set; }
    }
}
