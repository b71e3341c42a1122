// Stand-in for Silverlight 5's System.Windows.Media.Brush (no drawing: kept as a value).
namespace System.Windows.Media
{
    public abstract class Brush : DependencyObject
    {
        public double Opacity { get; set; }
    }
}
