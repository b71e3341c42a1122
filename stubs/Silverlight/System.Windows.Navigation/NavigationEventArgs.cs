// Stand-in for Silverlight 5's System.Windows.Navigation.NavigationEventArgs: the address and content navigated to.
namespace System.Windows.Navigation
{
    public sealed class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(object content, Uri uri)
        {
            Content = content;
            Uri = uri;
        }

        public object Content { get; private set; }

        public Uri Uri { get; private set; }
    }
}
