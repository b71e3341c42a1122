// Stand-in for Silverlight 5 SDK's System.Windows.Controls.ValidationSummaryItemSource: the control an error came from.
namespace System.Windows.Controls
{
    public class ValidationSummaryItemSource
    {
        public ValidationSummaryItemSource(string propertyName) : this(propertyName, null)
        {
        }

        public ValidationSummaryItemSource(string propertyName, Control control)
        {
            PropertyName = propertyName;
            Control = control;
        }

        public string PropertyName { get; private set; }

        public Control Control { get; private set; }
    }
}
