// Stand-in for Silverlight 5's System.Windows.Browser.HtmlWindow: the browser window; script calls and navigations are recorded, nothing is left.
namespace System.Windows.Browser
{
    public sealed class HtmlWindow : HtmlObject
    {
        internal HtmlWindow() : base("window")
        {
        }

        public void Navigate(Uri navigateToUri)
        {
            SilverlightStandIn.ShownMessages.Record("Page: navigate " + navigateToUri.OriginalString);
        }

        public void Navigate(Uri navigateToUri, string target)
        {
            SilverlightStandIn.ShownMessages.Record("Page: navigate " + navigateToUri.OriginalString + " " + target);
        }
    }
}
