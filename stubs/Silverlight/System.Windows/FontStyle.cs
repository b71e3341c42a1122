// Stand-in for Silverlight 5's System.Windows.FontStyle: normal or italic type.
namespace System.Windows
{
    public struct FontStyle
    {
        internal FontStyle(int style, string name) : this()
        {
            Style = style;
            Name = name;
        }

        internal int Style { get; private set; }
        internal string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
