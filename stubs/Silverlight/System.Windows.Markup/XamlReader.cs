// Stand-in for Silverlight 5's System.Windows.Markup.XamlReader: builds the objects a XAML text describes (SilverlightStandIn.XamlLoader).
namespace System.Windows.Markup
{
    public static class XamlReader
    {
        public static object Load(string xaml)
        {
            return SilverlightStandIn.XamlLoader.Load(xaml);
        }
    }
}
