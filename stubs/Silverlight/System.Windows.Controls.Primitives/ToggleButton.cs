// Stand-in for Silverlight 5's System.Windows.Controls.Primitives.ToggleButton: a button with a checked state; a click toggles it and raises Checked/Unchecked/Indeterminate.
namespace System.Windows.Controls.Primitives
{
    public class ToggleButton : ButtonBase
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton), new PropertyMetadata(false, OnIsCheckedChanged));
        public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool), typeof(ToggleButton), new PropertyMetadata(false));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public bool IsThreeState
        {
            get { return (bool)GetValue(IsThreeStateProperty); }
            set { SetValue(IsThreeStateProperty, value); }
        }

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
        public event RoutedEventHandler Indeterminate;

        protected override void OnClick()
        {
            OnToggle();
            base.OnClick();
        }

        protected internal virtual void OnToggle()
        {
            if (IsChecked == true)
            {
                IsChecked = IsThreeState ? (bool?)null : false;
            }
            else
            {
                IsChecked = IsChecked.HasValue;
            }
        }

        private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ToggleButton button = (ToggleButton)d;
            bool? value = (bool?)e.NewValue;
            // Handlers are called straight from the property-change callback here; Silverlight's
            // ToggleButton raises these through its protected OnChecked, OnUnchecked and
            // OnIndeterminate methods, which a subclass can override.
            RoutedEventHandler handler = value == true ? button.Checked : value == false ? button.Unchecked : button.Indeterminate;
            if (handler != null) handler(button, new RoutedEventArgs(button));
        }
    }
}
