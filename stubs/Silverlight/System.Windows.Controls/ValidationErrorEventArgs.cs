// Stand-in for Silverlight 5's System.Windows.Controls.ValidationErrorEventArgs: a validation error added to or removed from an element (BindingValidationError).
namespace System.Windows.Controls
{
    public class ValidationErrorEventArgs : RoutedEventArgs
    {
        internal ValidationErrorEventArgs(ValidationErrorEventAction action, ValidationError error, object originalSource) : base(originalSource)
        {
            Action = action;
            Error = error;
        }

        public ValidationErrorEventAction Action { get; private set; }

        public ValidationError Error { get; private set; }

        public bool Handled { get; set; }
    }
}
