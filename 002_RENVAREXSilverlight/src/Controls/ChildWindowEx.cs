/*
 * A child window that turns down closing requests until it has opened. OnOpened sets the flag,
 * OnClosed clears it again, and OnClosing cancels the request whenever the flag is false.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Controls
{
    public class ChildWindowEx : ChildWindow
    {
            private bool _canBeClosed;

            protected override void OnOpened()
            {
                base.OnOpened();
                _canBeClosed = true;
            }

            protected override void OnClosed(System.EventArgs e)
            {
                base.OnClosed(e);
                _canBeClosed = false;
            }

            protected override void OnClosing(CancelEventArgs e)
            {
                if (!_canBeClosed)
                    e.Cancel = true;
                base.OnClosing(e);
            }
    }
}
