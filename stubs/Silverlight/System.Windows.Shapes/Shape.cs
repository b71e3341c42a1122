// Stand-in for Silverlight 5's System.Windows.Shapes.Shape: a drawn figure's stroke, fill and stretch (kept, not drawn).
using System.Windows.Media;

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        public double StrokeThickness { get; set; }

        public Stretch Stretch { get; set; }
    }
}
