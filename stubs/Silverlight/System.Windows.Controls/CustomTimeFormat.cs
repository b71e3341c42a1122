// Stand-in for the Silverlight Toolkit's System.Windows.Controls.CustomTimeFormat: the pattern a TimePicker shows its
// time in (for example "HH:mm").
namespace System.Windows.Controls
{
    public class CustomTimeFormat
    {
        public CustomTimeFormat(string format)
        {
            Format = format;
        }

        public string Format { get; private set; }
    }
}
