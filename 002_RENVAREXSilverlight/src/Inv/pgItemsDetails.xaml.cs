/*
 * Defines a Silverlight navigation page that builds its XAML layout when constructed and takes no
 * action when navigated to.
 */
using SilverFlow.Controls;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemsDetails : Page
    {
        public pgItemsDetails()
        {
            // Must run before any named element from the XAML is used, since this call creates
            // those elements.
            InitializeComponent();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
