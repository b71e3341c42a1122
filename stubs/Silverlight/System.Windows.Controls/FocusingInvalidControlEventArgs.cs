// Stand-in for Silverlight 5 SDK's System.Windows.Controls.FocusingInvalidControlEventArgs: the error whose control a ValidationSummary is about to focus.
namespace System.Windows.Controls
{
    public class FocusingInvalidControlEventArgs : EventArgs
    {
        public FocusingInvalidControlEventArgs(ValidationSummaryItem item, ValidationSummaryItemSource target)
        {
            Item = item;
            Target = target;
            Handled = false;
        }

        public ValidationSummaryItem Item { get; private set; }

        public ValidationSummaryItemSource Target { get; set; }

        public bool Handled { get; set; }
    }
}
