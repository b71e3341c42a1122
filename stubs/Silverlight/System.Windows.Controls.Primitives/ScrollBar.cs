// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ScrollBar: a range with an orientation and a
// viewport. Its owner follows Value (ValueChanged); the owner's own scrolling moves it quietly. Scroll is raised
// by a user's drag, which nothing here makes.
namespace System.Windows.Controls.Primitives
{
    public sealed class ScrollBar : RangeBase
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(ScrollBar), new PropertyMetadata(Orientation.Horizontal));
        public static readonly DependencyProperty ViewportSizeProperty = DependencyProperty.Register("ViewportSize", typeof(double), typeof(ScrollBar), new PropertyMetadata(0.0));

        private bool _Quiet;

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public double ViewportSize
        {
            get { return (double)GetValue(ViewportSizeProperty); }
            set { SetValue(ViewportSizeProperty, value); }
        }

        public event ScrollEventHandler Scroll;

        /// <summary>Sets Value from the owner's own scrolling, without raising ValueChanged back to it.</summary>
        internal void SetValueQuietly(double value)
        {
            _Quiet = true;
            try { Value = value; }
            finally { _Quiet = false; }
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            if (!_Quiet) base.OnValueChanged(oldValue, newValue);
        }
    }
}
