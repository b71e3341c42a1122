// Stand-in for Silverlight 5's System.Windows.Browser.ScriptableTypeAttribute: marks a type the page's script may use.
namespace System.Windows.Browser
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
    public sealed class ScriptableTypeAttribute : Attribute
    {
    }
}
