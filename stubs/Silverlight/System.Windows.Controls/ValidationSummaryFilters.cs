// Stand-in for Silverlight 5 SDK's System.Windows.Controls.ValidationSummaryFilters: which errors a ValidationSummary shows.
namespace System.Windows.Controls
{
    [Flags]
    public enum ValidationSummaryFilters
    {
        None = 0,
        ObjectErrors = 1,
        PropertyErrors = 2,
        All = 3
    }
}
