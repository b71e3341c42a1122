// Stand-in for Silverlight 5 SDK's System.Windows.Controls.FocusingInvalidControlEventArgs: what ValidationSummary's
// FocusingInvalidControl event hands its handlers (pgPorts hooks it and reads nothing).
namespace System.Windows.Controls
{
    public class FocusingInvalidControlEventArgs : EventArgs
    {
    }
}
