// Stand-in for Silverlight 5's System.Windows.Input.TextCompositionEventArgs: text being typed into an element.
namespace System.Windows.Input
{
    public sealed class TextCompositionEventArgs : RoutedEventArgs
    {
        internal TextCompositionEventArgs(string text, object originalSource) : base(originalSource)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public bool Handled { get; set; }
    }
}
