// Stand-in for Silverlight 5's System.Windows.Browser.ScriptObject: an object of the hosting page's script. There
// is no page: each call is recorded (SilverlightStandIn.ShownMessages.Log, "Page: ...") and returns nothing.
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Browser
{
    public class ScriptObject
    {
        private readonly Dictionary<string, object> _Properties = new Dictionary<string, object>();

        internal ScriptObject(string scriptName)
        {
            ScriptName = scriptName;
        }

        internal string ScriptName { get; private set; }

        public virtual object Invoke(string name, params object[] args)
        {
            SilverlightStandIn.ShownMessages.Record("Page: " + ScriptName + "." + name + "(" + string.Join(", ", (args ?? new object[0]).Select(a => a == null ? "null" : a.ToString())) + ")");
            return null;
        }

        public object GetProperty(string name)
        {
            object value;
            return _Properties.TryGetValue(name, out value) ? value : null;
        }

        public void SetProperty(string name, object value)
        {
            _Properties[name] = value;
        }
    }
}
