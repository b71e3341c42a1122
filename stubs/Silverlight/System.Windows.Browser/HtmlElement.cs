// Stand-in for Silverlight 5's System.Windows.Browser.HtmlElement: an element of the hosting page (a form and its
// inputs the program builds to post a report). Attributes and children are kept; submitting a form is recorded
// (SilverlightStandIn.ShownMessages.Log, "Page: submit ...") with its method, action, target and fields.
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Browser
{
    public sealed class HtmlElement : HtmlObject
    {
        private readonly Dictionary<string, string> _Attributes = new Dictionary<string, string>();
        private readonly List<HtmlElement> _Children = new List<HtmlElement>();

        internal HtmlElement(string tagName) : base(tagName)
        {
            TagName = tagName;
        }

        public string TagName { get; private set; }

        public HtmlElement Parent { get; private set; }

        public void SetAttribute(string name, string value)
        {
            _Attributes[name] = value;
        }

        public string GetAttribute(string name)
        {
            string value;
            return _Attributes.TryGetValue(name, out value) ? value : null;
        }

        public void RemoveAttribute(string name)
        {
            _Attributes.Remove(name);
        }

        public void AppendChild(HtmlElement element)
        {
            if (element.Parent != null) element.Parent.RemoveChild(element);
            element.Parent = this;
            _Children.Add(element);
        }

        public void RemoveChild(HtmlElement element)
        {
            if (_Children.Remove(element)) element.Parent = null;
        }

        public override object Invoke(string name, params object[] args)
        {
            if (name == "submit" && TagName == "form")
            {
                string fields = string.Join("&", _Children.Where(c => c.TagName == "input").Select(c => c.GetAttribute("name") + "=" + c.GetAttribute("value")));
                SilverlightStandIn.ShownMessages.Record("Page: submit " + (GetAttribute("method") ?? "GET") + " " + GetAttribute("action") + " target=" + GetAttribute("target") + " " + fields);
                return null;
            }
            return base.Invoke(name, args);
        }
    }
}
