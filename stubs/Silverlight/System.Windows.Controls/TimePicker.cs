// Stand-in for the Silverlight Toolkit's System.Windows.Controls.TimePicker: a time of day (Value) typed as text in
// the current culture's short time pattern (or the Format given); text that is no time keeps the old value.
// ValueChanged fires on change.
using System.Globalization;

namespace System.Windows.Controls
{
    public class TimePicker : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(TimePicker), new PropertyMetadata(null, OnValueChanged));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TimePicker), new PropertyMetadata("", OnTextChanged));
        /// <summary>
        /// In this stub Minimum and Maximum are only stored: no code checks Value, or a time parsed
        /// from Text, against them, unlike the Toolkit's TimePicker, which keeps Value within that
        /// range.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(DateTime?), typeof(TimePicker), new PropertyMetadata(null));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(DateTime?), typeof(TimePicker), new PropertyMetadata(null));

        private bool _Syncing;

        public DateTime? Value
        {
            get { return (DateTime?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public DateTime? Minimum
        {
            get { return (DateTime?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public DateTime? Maximum
        {
            get { return (DateTime?)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public CustomTimeFormat Format { get; set; }

        public event RoutedPropertyChangedEventHandler<DateTime?> ValueChanged;

        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        private string ToText(DateTime? value)
        {
            string pattern = Format != null ? Format.Format : CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            return value == null ? "" : value.Value.ToString(pattern, CultureInfo.CurrentCulture);
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimePicker picker = (TimePicker)d;
            if (!picker._Syncing)
            {
                picker._Syncing = true;
                try { picker.Text = picker.ToText((DateTime?)e.NewValue); }
                finally { picker._Syncing = false; }
            }
            picker.OnValueChanged(new RoutedPropertyChangedEventArgs<DateTime?>((DateTime?)e.OldValue, (DateTime?)e.NewValue));
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TimePicker picker = (TimePicker)d;
            if (picker._Syncing) return;
            string text = (string)e.NewValue;
            DateTime time;
            picker._Syncing = true;
            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    picker.Value = null;
                }
                else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out time))
                {
                    DateTime day = (picker.Value ?? DateTime.Today).Date;
                    picker.Value = day + time.TimeOfDay;
                }
                else
                {
                    picker.Text = picker.ToText(picker.Value);
                }
            }
            finally
            {
                picker._Syncing = false;
            }
        }
    }
}
