// Stand-in for Silverlight 5's System.Windows.Browser.HtmlObject: a page object (window, document, element).
namespace System.Windows.Browser
{
    public abstract class HtmlObject : ScriptObject
    {
        internal HtmlObject(string scriptName) : base(scriptName)
        {
        }
    }
}
