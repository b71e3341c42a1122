// Stand-in for Silverlight 5's System.Windows.Data.RelativeSource: a binding source found from the target (itself or an ancestor).
namespace System.Windows.Data
{
    public class RelativeSource
    {
        public RelativeSource()
        {
        }

        public RelativeSource(RelativeSourceMode mode)
        {
            Mode = mode;
        }

        public RelativeSourceMode Mode { get; set; }

        public Type AncestorType { get; set; }

        public int AncestorLevel { get; set; }
    }
}
