// Stand-in for Silverlight 5's System.Windows.FontStyles: the named font styles.
namespace System.Windows
{
    public static class FontStyles
    {
        public static FontStyle Normal { get { return new FontStyle(0, "Normal"); } }
        public static FontStyle Italic { get { return new FontStyle(1, "Italic"); } }
    }
}
