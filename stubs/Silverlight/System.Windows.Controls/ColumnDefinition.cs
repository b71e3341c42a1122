// Stand-in for Silverlight 5's System.Windows.Controls.ColumnDefinition: a grid column's width.
namespace System.Windows.Controls
{
    public sealed class ColumnDefinition : DependencyObject
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(GridLength), typeof(ColumnDefinition), new PropertyMetadata(new GridLength(1.0, GridUnitType.Star)));

        public GridLength Width
        {
            get { return (GridLength)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public double MinWidth { get; set; }

        /// <summary>
        /// Defaults to 0 here; Silverlight's default is positive infinity.
        /// </summary>
        public double MaxWidth { get; set; }
    }
}
