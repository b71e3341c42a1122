/*
 * Part of the pgRepInventory page: a click handler that passes false, "Name#" and "MainTo" to
 * SearchItem.
 */
using System.Windows;
using System.Windows.Controls;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        #region Event

        private void btnSearchItmNameMainTo_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name#", "MainTo");
        }

        #endregion
    }
}
