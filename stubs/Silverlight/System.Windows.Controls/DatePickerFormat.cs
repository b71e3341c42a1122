// Stand-in for Silverlight 5 SDK's System.Windows.Controls.DatePickerFormat: the date pattern a DatePicker shows (culture's long or short).
namespace System.Windows.Controls
{
    public enum DatePickerFormat
    {
        Long,
        Short
    }
}
