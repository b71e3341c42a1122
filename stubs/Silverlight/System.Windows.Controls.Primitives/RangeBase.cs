// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.RangeBase: a value kept between Minimum and
// Maximum; ValueChanged fires when it changes.
namespace System.Windows.Controls.Primitives
{
    public abstract class RangeBase : Control
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0, OnRangeChanged));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeBase), new PropertyMetadata(1.0, OnRangeChanged));
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0, OnValueChanged));
        public static readonly DependencyProperty SmallChangeProperty = DependencyProperty.Register("SmallChange", typeof(double), typeof(RangeBase), new PropertyMetadata(0.1));
        public static readonly DependencyProperty LargeChangeProperty = DependencyProperty.Register("LargeChange", typeof(double), typeof(RangeBase), new PropertyMetadata(1.0));

        private bool _Coercing;

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double SmallChange
        {
            get { return (double)GetValue(SmallChangeProperty); }
            set { SetValue(SmallChangeProperty, value); }
        }

        public double LargeChange
        {
            get { return (double)GetValue(LargeChangeProperty); }
            set { SetValue(LargeChangeProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        protected virtual void OnValueChanged(double oldValue, double newValue)
        {
            if (ValueChanged != null) ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, newValue));
        }

        /// <summary>
        /// There is no check for NaN or infinity, and Math.Min and Math.Max pass NaN through;
        /// Silverlight throws ArgumentException for such a Value, Minimum or Maximum.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RangeBase range = (RangeBase)d;
            if (range._Coercing) return;
            double value = Math.Max(range.Minimum, Math.Min(range.Maximum, (double)e.NewValue));
            if (value != (double)e.NewValue)
            {
                range._Coercing = true;
                range.SetValue(ValueProperty, value);
                range._Coercing = false;
            }
            if (value != (double)e.OldValue) range.OnValueChanged((double)e.OldValue, value);
        }

        private static void OnRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RangeBase range = (RangeBase)d;
            // The overwritten Maximum and the coerced Value are kept as they are; Silverlight
            // remembers the requested Maximum and Value and restores them once the range widens
            // again.
            if (range.Maximum < range.Minimum) range.Maximum = range.Minimum;
            double value = range.Value;
            if (value < range.Minimum || value > range.Maximum) range.Value = value;
        }
    }
}
