// Stand-in for Silverlight 5's System.Windows.Browser.HtmlDocument: the hosting page's document (its address is the plug-in's source).
namespace System.Windows.Browser
{
    public sealed class HtmlDocument : HtmlObject
    {
        internal HtmlDocument() : base("document")
        {
        }

        private readonly HtmlElement _Body = new HtmlElement("body");

        public HtmlElement Body
        {
            get { return _Body; }
        }

        public HtmlElement CreateElement(string tagName)
        {
            return new HtmlElement(tagName);
        }

        public Uri DocumentUri
        {
            get { return Application.Current != null ? Application.Current.Host.Source : null; }
        }
    }
}
