// Stand-in for Silverlight 5's System.Windows.Browser.HttpUtility: URL and HTML encoding of strings, done by .NET's WebUtility.
using System.Net;

namespace System.Windows.Browser
{
    public static class HttpUtility
    {
        public static string UrlEncode(string url)
        {
            return WebUtility.UrlEncode(url);
        }

        public static string UrlDecode(string url)
        {
            return WebUtility.UrlDecode(url);
        }

        public static string HtmlEncode(string html)
        {
            return WebUtility.HtmlEncode(html);
        }

        public static string HtmlDecode(string html)
        {
            return WebUtility.HtmlDecode(html);
        }
    }
}
