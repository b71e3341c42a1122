// Stand-in for Silverlight 5 SDK's System.Windows.Controls.ValidationSummaryItemType: an error of an object or of a property.
namespace System.Windows.Controls
{
    public enum ValidationSummaryItemType
    {
        ObjectError = 1,
        PropertyError = 2
    }
}
