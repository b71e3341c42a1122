/*
 * Shows or hides date pickers as their checkboxes change, and records changes to four date pickers
 * in the page's shared _DicChangedDate dictionary. The completion-expense label and picker react
 * only when the special setting "ActiveDepositIntermediateShipping" is 1. Each SelectedDateChanged
 * handler reads and writes only the key named after its own picker.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {
        private void ckbCarShipCarTrnsfrCrryPriceFlag_Checked(object sender, RoutedEventArgs e)
        {
            dtpCarShipCarTrnsfrCrryPriceDate.Visibility = Visibility.Visible;
        }

        private void ckbCarShipCarTrnsfrCrryPriceFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            // The text is cleared before the picker is collapsed, so a hidden picker does not keep
            // its earlier date.
            dtpCarShipCarTrnsfrCrryPriceDate.Text = "";
            dtpCarShipCarTrnsfrCrryPriceDate.Visibility = Visibility.Collapsed;
        }

        private void ckbCarShipCarCompletExpensFlag_Checked(object sender, RoutedEventArgs e)
        {
            // For any other setting value, checking the box leaves the label and picker as they
            // were.
            if (HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1)
            {
                lblCarShipCarCompletExpensDate.Visibility = Visibility.Visible;
                dtpCarShipCarCompletExpensDate.Visibility = Visibility.Visible;
            }
        }
        private void ckbCarShipCarCompletExpensFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1)
            {
                // As with the transfer picker, the date is cleared before hiding, so unchecking
                // discards the chosen date.
                dtpCarShipCarCompletExpensDate.Text = "";
                dtpCarShipCarCompletExpensDate.Visibility = Visibility.Collapsed;
                lblCarShipCarCompletExpensDate.Visibility = Visibility.Collapsed;
            }
        }

        private void dtpCarShipCarDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the entry is empty or 0, Nvl gives 0 and the first change stores "1". With "1"
            // stored, the next change stores "2", and any later change keeps "2". So "1" means one
            // change and "2" means more than one.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarDate"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipCarDate"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipCarDate"] = "2";
            }
        }
        private void dtpCarShipCarCompletExpensDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same one-or-more change marker as for dtpCarShipCarDate, under this picker's own
            // key.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarCompletExpensDate"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipCarCompletExpensDate"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipCarCompletExpensDate"] = "2";
            }
        }
        private void dtpCarShipCarPayInvDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same one-or-more change marker, kept under the payment-invoice picker's key.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarPayInvDate"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipCarPayInvDate"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipCarPayInvDate"] = "2";
            }
        }
        private void dtpCarShipCarTrnsfrCrryPriceDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same marker for the transfer picker. Clearing its text on uncheck may also fire this
            // handler.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"], 0) == 0)
            {
                _DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"] = "1";
            }
            else
            {
                _DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"] = "2";
            }
        }


        private void sp1dtpCarShipCardDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
