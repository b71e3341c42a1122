// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DatePicker: a date typed in its text box (template part
// "TextBox") or picked. As in the real control, Text and SelectedDate follow each other through the current
// culture's short (or long) date pattern: text is read when set, on Enter and when the box loses focus; text that is
// no date raises DateValidationError and stays as typed, for the program's own validation. SelectedDateChanged fires
// on change. Once loaded with no date selected its Text reads "" where a binding or the code had set it null.
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace System.Windows.Controls
{
    public class DatePicker : Control
    {
        public static readonly DependencyProperty SelectedDateProperty = DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(DatePicker), new PropertyMetadata(null, OnSelectedDateChanged));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(DatePicker), new PropertyMetadata("", OnTextChanged));
        public static readonly DependencyProperty DisplayDateProperty = DependencyProperty.Register("DisplayDate", typeof(DateTime), typeof(DatePicker), new PropertyMetadata(DateTime.Today));
        public static readonly DependencyProperty SelectedDateFormatProperty = DependencyProperty.Register("SelectedDateFormat", typeof(DatePickerFormat), typeof(DatePicker), new PropertyMetadata(DatePickerFormat.Short, OnSelectedDateFormatChanged));
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(DatePicker), new PropertyMetadata(false, OnIsDropDownOpenChanged));
        /// <summary>
        /// DisplayDateStart and DisplayDateEnd are only stored here; the Silverlight control throws
        /// ArgumentOutOfRangeException when SelectedDate falls outside that range, but nothing here
        /// checks it.
        /// </summary>
        public static readonly DependencyProperty DisplayDateStartProperty = DependencyProperty.Register("DisplayDateStart", typeof(DateTime?), typeof(DatePicker), new PropertyMetadata(null));
        public static readonly DependencyProperty DisplayDateEndProperty = DependencyProperty.Register("DisplayDateEnd", typeof(DateTime?), typeof(DatePicker), new PropertyMetadata(null));

        /// <summary>
        /// In the Silverlight control the text box comes from the template in OnApplyTemplate; here
        /// it is made once with the picker and registered as the "TextBox" part, so it exists
        /// before any template is applied.
        /// </summary>
        private readonly DatePickerTextBox _TextBox = new DatePickerTextBox { Name = "TextBox" };
        private bool _SettingText;
        private bool _SettingDate;

        public DatePicker()
        {
            DisplayDate = DateTime.Today;
            SetTemplatePart("TextBox", _TextBox);
            AddLogicalChild(_TextBox);
            _TextBox.TextChanged += TextBox_TextChanged;
        }

        public DateTime? SelectedDate
        {
            get { return (DateTime?)GetValue(SelectedDateProperty); }
            set { SetValue(SelectedDateProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public DateTime DisplayDate
        {
            get { return (DateTime)GetValue(DisplayDateProperty); }
            set { SetValue(DisplayDateProperty, value); }
        }

        public DatePickerFormat SelectedDateFormat
        {
            get { return (DatePickerFormat)GetValue(SelectedDateFormatProperty); }
            set { SetValue(SelectedDateFormatProperty, value); }
        }

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public DateTime? DisplayDateStart
        {
            get { return (DateTime?)GetValue(DisplayDateStartProperty); }
            set { SetValue(DisplayDateStartProperty, value); }
        }

        public DateTime? DisplayDateEnd
        {
            get { return (DateTime?)GetValue(DisplayDateEndProperty); }
            set { SetValue(DisplayDateEndProperty, value); }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectedDateChanged;
        public event RoutedEventHandler CalendarOpened;
        public event RoutedEventHandler CalendarClosed;
        public event EventHandler<DatePickerDateValidationErrorEventArgs> DateValidationError;

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { yield return _TextBox; }
        }

        protected virtual void OnDateValidationError(DatePickerDateValidationErrorEventArgs e)
        {
            if (DateValidationError != null) DateValidationError(this, e);
        }

        private string DateToText(DateTime date)
        {
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            return date.ToString(SelectedDateFormat == DatePickerFormat.Long ? format.LongDatePattern : format.ShortDatePattern, format);
        }

        private DateTime? ParseText(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture.DateTimeFormat, DateTimeStyles.None, out date))
            {
                return date;
            }
            DatePickerDateValidationErrorEventArgs e = new DatePickerDateValidationErrorEventArgs(new FormatException("String was not recognized as a valid DateTime."), text);
            OnDateValidationError(e);
            if (e.ThrowException)
            {
                throw e.Exception;
            }
            return null;
        }

        /// <summary>Reads the date from the text box: a date selects it, empty text clears it, anything else stays as typed.</summary>
        private void CommitText()
        {
            string text = _TextBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                if (SelectedDate != null) SelectedDate = null;
                return;
            }
            if (SelectedDate != null && DateToText(SelectedDate.Value) == text)
            {
                return;
            }
            DateTime? date = ParseText(text);
            if (date != null)
            {
                if (!Equals(SelectedDate, date)) SelectedDate = date;
                else ShowText(DateToText(date.Value));
            }
        }

        private void ShowText(string text)
        {
            _SettingText = true;
            try
            {
                _TextBox.Text = text;
                Text = text;
            }
            finally
            {
                _SettingText = false;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_SettingText) return;
            _SettingText = true;
            try { Text = _TextBox.Text; }
            finally { _SettingText = false; }
        }

        internal override void OnLoaded()
        {
            base.OnLoaded();
            if (SelectedDate == null && Text == null)
            {
                SetValueCore(TextProperty, "");
            }
        }

        /// <summary>Enter in the picker (its text box's key comes up to it) reads the typed text.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Enter)
            {
                CommitText();
            }
        }

        /// <summary>Leaving the picker (its text box losing the focus comes up to it) reads the typed text.</summary>
        protected internal override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            CommitText();
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)d;
            if (picker._SettingText || picker._SettingDate) return;
            picker._SettingText = true;
            try { picker._TextBox.Text = (string)e.NewValue ?? ""; }
            finally { picker._SettingText = false; }
            picker.CommitText();
        }

        private static void OnSelectedDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)d;
            DateTime? date = (DateTime?)e.NewValue;
            if (date != null) picker.DisplayDate = date.Value;
            picker._SettingDate = true;
            try { picker.ShowText(date == null ? "" : picker.DateToText(date.Value)); }
            finally { picker._SettingDate = false; }
            EventHandler<SelectionChangedEventArgs> handler = picker.SelectedDateChanged;
            if (handler != null)
            {
                handler(picker, new SelectionChangedEventArgs(
                    e.OldValue == null ? new object[0] : new[] { e.OldValue },
                    e.NewValue == null ? new object[0] : new[] { e.NewValue }));
            }
        }

        private static void OnSelectedDateFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)d;
            if (picker.SelectedDate != null) picker.ShowText(picker.DateToText(picker.SelectedDate.Value));
        }

        private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DatePicker picker = (DatePicker)d;
            // Opening or closing only raises CalendarOpened or CalendarClosed; unlike Silverlight,
            // no Calendar popup is shown, so a date can only be entered as text or set in code.
            RoutedEventHandler handler = (bool)e.NewValue ? picker.CalendarOpened : picker.CalendarClosed;
            if (handler != null) handler(picker, new RoutedEventArgs(picker));
        }
    }
}
