// Stand-in for Silverlight 5's System.Windows.Markup.XamlParseException: XAML that could not be built.
namespace System.Windows.Markup
{
    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message)
        {
        }

        public XamlParseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
