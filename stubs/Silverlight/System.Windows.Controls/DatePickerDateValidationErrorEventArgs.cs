// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DatePickerDateValidationErrorEventArgs: text a DatePicker could not read as a date.
namespace System.Windows.Controls
{
    public class DatePickerDateValidationErrorEventArgs : EventArgs
    {
        public DatePickerDateValidationErrorEventArgs(Exception exception, string text)
        {
            Exception = exception;
            Text = text;
        }

        public Exception Exception { get; private set; }

        public string Text { get; private set; }

        public bool ThrowException { get; set; }
    }
}
