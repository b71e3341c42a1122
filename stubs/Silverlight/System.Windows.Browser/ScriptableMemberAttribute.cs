// Stand-in for Silverlight 5's System.Windows.Browser.ScriptableMemberAttribute: marks a member the page's script may call.
namespace System.Windows.Browser
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false, Inherited = true)]
    public sealed class ScriptableMemberAttribute : Attribute
    {
        public string ScriptAlias { get; set; }
    }
}
