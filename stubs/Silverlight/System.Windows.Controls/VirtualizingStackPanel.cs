// Stand-in for Silverlight 5's System.Windows.Controls.VirtualizingStackPanel: a stack panel for list items (not laid out).
namespace System.Windows.Controls
{
    public class VirtualizingStackPanel : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(VirtualizingStackPanel), new PropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
    }
}
