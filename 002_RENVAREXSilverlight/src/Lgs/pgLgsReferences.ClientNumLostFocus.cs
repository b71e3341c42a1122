/*
 * Runs the client-number lookup when the client number box loses focus, but only if
 * _TextChangedFlag shows the text changed since the last lookup.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region SEARCH_CLN

        private void ClnNumClient_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is reset after the search, so leaving the box again without editing does
            // not repeat the lookup.
            if (_TextChangedFlag.Value == true)
            {
                SearchCln(false, "Num", "CLIENT");
                _TextChangedFlag.Value = false;
            }
        }

        #endregion SEARCH_CLN
    }
}
