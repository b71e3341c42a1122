/*
 * Draws a thin horizontal rule: a Grid with a grey background holding a diagonal Path stretched to
 * fill it, sized 800 by 1. Its Text dependency property drives visibility through a static
 * callback that forwards to an overridable instance method, showing the rule only for "-".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace RENVAREX.MenuControls
{
    public class Separator : Grid
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(Separator), new PropertyMetadata(null, OnTextChanged));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (Separator)d;
            var oldText = (string)e.OldValue;
            var newText = sender.Text;
            sender.OnTextChanged(oldText, newText);
        }

        protected virtual void OnTextChanged(string oldText, string newText)
        {
			// Visible only for exactly "-"; any other text, including null as the initial value,
			// never reaches this callback, so a new Separator stays visible until Text is set.
			// Null assigned later collapses it.
			if(string.Equals(newText, "-", StringComparison.OrdinalIgnoreCase))
			{
				Visibility = Visibility.Visible;
			}
			else
			{
				Visibility = Visibility.Collapsed;
			}
        }
        public Separator()
        {
            // The line runs from (0,0) to (1,1) and Stretch.Fill scales it to the Grid's size, so
            // at 800 by 1 it spans the full width with a one-pixel drop.
            var path = new Path();
            var toLowerRight = new LineGeometry();
            toLowerRight.StartPoint = new Point(0, 0);
            toLowerRight.EndPoint = new Point(1, 1);
            path.Data = toLowerRight;
            path.Stretch = Stretch.Fill;
            path.Stroke = new SolidColorBrush(Color.FromArgb(255, 190, 195, 203));
            this.Children.Add(path);
			
			// Background and stroke share one colour, so the rule reads as a solid bar.
			this.Background = new SolidColorBrush(Color.FromArgb(255, 190, 195, 203));
            this.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.VerticalAlignment = VerticalAlignment.Stretch;
            // Explicit Width and Height take precedence over the Stretch alignments, so the rule
            // stays 800 wide and is centred in a wider slot.
            this.Width = 800;
            this.Height = 1;
        }
    }
}
