// Stand-in for Silverlight 5's System.Windows.Controls.ValidationErrorEventAction: whether a validation error came or went.
namespace System.Windows.Controls
{
    public enum ValidationErrorEventAction
    {
        Added,
        Removed
    }
}
