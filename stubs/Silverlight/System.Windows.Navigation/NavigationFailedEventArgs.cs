// Stand-in for Silverlight 5's System.Windows.Navigation.NavigationFailedEventArgs: the address that failed, its error, and whether a handler dealt with it.
namespace System.Windows.Navigation
{
    public sealed class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Uri uri, Exception exception)
        {
            Uri = uri;
            Exception = exception;
        }

        public Uri Uri { get; private set; }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }
}
