// Stand-in for Silverlight 5's System.Windows.Browser.HtmlPage: the hosting page. Its window and document record
// what they are asked; scriptable objects registered for the page's script are kept by name.
using System.Collections.Generic;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlWindow _Window = new HtmlWindow();
        private static readonly HtmlDocument _Document = new HtmlDocument();
        private static readonly Dictionary<string, object> _Scriptable = new Dictionary<string, object>();

        public static HtmlWindow Window
        {
            get { return _Window; }
        }

        public static HtmlDocument Document
        {
            get { return _Document; }
        }

        public static bool IsEnabled
        {
            get { return true; }
        }

        /// <summary>The objects the page's script can call, by script name.</summary>
        internal static IDictionary<string, object> ScriptableObjects
        {
            get { return _Scriptable; }
        }

        public static void RegisterScriptableObject(string scriptKey, object instance)
        {
            _Scriptable[scriptKey] = instance;
            SilverlightStandIn.ShownMessages.Record("Page: scriptable object " + scriptKey);
        }
    }
}
