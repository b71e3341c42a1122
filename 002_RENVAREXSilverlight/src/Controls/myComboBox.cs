/*
 * A ComboBox that drops Enter key presses before the base class sees them; other keys pass
 * through.
 */
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    public class myComboBox : ComboBox
    {
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter) //stop enter key
                base.OnKeyDown(e);
        }
        
    }
}
