using System;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.MenuControls
{
    public class ItemWrapper : Grid
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ItemWrapper), new PropertyMetadata(null, OnTextChanged));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Reads the new value back through the property rather than from e.NewValue; both hold
            // the same string once the callback runs.
            var sender = (ItemWrapper)d;
            var oldText = (string)e.OldValue;
            var newText = sender.Text;
            sender.OnTextChanged(oldText, newText);
        }

        protected virtual void OnTextChanged(string oldText, string newText)
        {
			// Text "-" hides this wrapper; Separator shows itself on the same value, so the pair
			// swaps roles. A null Text leaves this wrapper visible.
			if(string.Equals(newText, "-", StringComparison.OrdinalIgnoreCase))
			{
				Visibility = Visibility.Collapsed;
			}
			else
			{
				Visibility = Visibility.Visible;
			}
        }

    }
}
