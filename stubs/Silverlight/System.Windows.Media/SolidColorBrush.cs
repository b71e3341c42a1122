// Stand-in for Silverlight 5's System.Windows.Media.SolidColorBrush: a one-colour brush.
namespace System.Windows.Media
{
    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush()
        {
            Opacity = 1.0;
        }

        public SolidColorBrush(Color color) : this()
        {
            Color = color;
        }

        /// <summary>
        /// A plain property here, not a dependency property as in Silverlight.
        /// </summary>
        public Color Color { get; set; }

        public override string ToString()
        {
            return Color.ToString();
        }
    }
}
