// Stand-in for Silverlight 5 SDK's System.Windows.Controls.Primitives.DatePickerTextBox: the DatePicker's text box, with a watermark shown while empty.
namespace System.Windows.Controls.Primitives
{
    public sealed class DatePickerTextBox : TextBox
    {
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register("Watermark", typeof(object), typeof(DatePickerTextBox), new PropertyMetadata(null));

        public object Watermark
        {
            get { return GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }
    }
}
