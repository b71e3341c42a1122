// Stand-in for Silverlight 5's System.Windows.Controls.RowDefinition: a grid row's height.
namespace System.Windows.Controls
{
    public sealed class RowDefinition : DependencyObject
    {
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(GridLength), typeof(RowDefinition), new PropertyMetadata(new GridLength(1.0, GridUnitType.Star)));

        public GridLength Height
        {
            get { return (GridLength)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        public double MinHeight { get; set; }

        /// <summary>
        /// Defaults to 0 here; Silverlight's default is positive infinity.
        /// </summary>
        public double MaxHeight { get; set; }
    }
}
