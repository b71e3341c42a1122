/*
 * A TimePicker that swallows the Enter key and passes every other key to TimePicker.
 */
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    public class myTimePicker : TimePicker
    {
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter) //stop enter key
                base.OnKeyDown(e);
        }
    }
}
