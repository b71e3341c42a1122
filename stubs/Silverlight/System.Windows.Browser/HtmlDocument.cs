// Stand-in for Silverlight 5's System.Windows.Browser.HtmlDocument: the hosting page's document (its address is the plug-in's source).
namespace System.Windows.Browser
{
    public sealed class HtmlDocument : HtmlObject
    {
        internal HtmlDocument() : base("document")
        {
        }

        public Uri DocumentUri
        {
            get { return Application.Current != null ? Application.Current.Host.Source : null; }
        }
    }
}
