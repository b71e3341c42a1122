// Stand-in for Silverlight 5's System.Windows.Media.GradientStop: a colour at an offset of a gradient brush.
namespace System.Windows.Media
{
    public sealed class GradientStop : DependencyObject
    {
        public Color Color { get; set; }

        public double Offset { get; set; }
    }
}
