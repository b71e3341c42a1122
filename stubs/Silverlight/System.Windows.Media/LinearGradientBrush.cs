// Stand-in for Silverlight 5's System.Windows.Media.LinearGradientBrush: its line and stops kept as values (nothing is drawn).
using System.Windows.Markup;

namespace System.Windows.Media
{
    [ContentProperty("GradientStops")]
    public sealed class LinearGradientBrush : Brush
    {
        private readonly GradientStopCollection _GradientStops = new GradientStopCollection();

        public LinearGradientBrush()
        {
            Opacity = 1.0;
        }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        public GradientStopCollection GradientStops
        {
            get { return _GradientStops; }
        }
    }
}
