/*
 * Shows or hides, as one group, the two date labels, the two date pickers and the execute button
 * on this page.
 */
namespace RENVAREX.Silverlight.Hr
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class pgHHrEmployeesSearch : Page
    {
        /// <summary>
        /// True sets all five controls to Visible; false sets them to Collapsed, so they also give
        /// up their layout space instead of leaving a blank gap.
        /// </summary>
        private void SetFieldsVisibility(bool vVal)
        {
            this.lblDateFrom.Visibility = vVal ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.dtpDateFrom.Visibility = vVal ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.lblDateTo.Visibility = vVal ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.dtpDateTo.Visibility = vVal ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.btnExecute.Visibility = vVal ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
    }
}
