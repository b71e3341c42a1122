// Stand-in for Silverlight 5's System.Windows.Markup.XmlLanguage: a language tag (en-US, ar-SA).
namespace System.Windows.Markup
{
    public sealed class XmlLanguage
    {
        private XmlLanguage(string ietfLanguageTag)
        {
            IetfLanguageTag = ietfLanguageTag;
        }

        public string IetfLanguageTag { get; private set; }

        public static XmlLanguage GetLanguage(string ietfLanguageTag)
        {
            // A null tag gives an empty tag here, where Silverlight throws ArgumentNullException.
            return new XmlLanguage(ietfLanguageTag ?? "");
        }

        public override bool Equals(object obj)
        {
            XmlLanguage other = obj as XmlLanguage;
            return other != null && other.IetfLanguageTag == IetfLanguageTag;
        }

        public override int GetHashCode()
        {
            return IetfLanguageTag.GetHashCode();
        }
    }
}
