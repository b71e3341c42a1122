// Stand-in for Silverlight 5's System.Windows.Controls.ComboBox: a selector with a drop-down (open state kept, not drawn).
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class ComboBox : Selector
    {
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(ComboBox), new PropertyMetadata(false, OnIsDropDownOpenChanged));
        public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(ComboBox), new PropertyMetadata(double.PositiveInfinity));

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public double MaxDropDownHeight
        {
            get { return (double)GetValue(MaxDropDownHeightProperty); }
            set { SetValue(MaxDropDownHeightProperty, value); }
        }

        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        protected virtual void OnDropDownOpened(EventArgs e)
        {
            if (DropDownOpened != null) DropDownOpened(this, e);
        }

        protected virtual void OnDropDownClosed(EventArgs e)
        {
            if (DropDownClosed != null) DropDownClosed(this, e);
        }

        private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComboBox box = (ComboBox)d;
            if ((bool)e.NewValue) box.OnDropDownOpened(EventArgs.Empty);
            else box.OnDropDownClosed(EventArgs.Empty);
        }
    }
}
