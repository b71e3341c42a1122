/*
 * A page whose row, navigation and load handlers all have empty bodies, so building the controls
 * declared in its XAML is the only work it does.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSAdminCommittees : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public pgCOSAdminCommittees()
        {
            // Builds the controls declared in the page's XAML; nothing else runs when the page is
            // constructed.
            InitializeComponent();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e){ }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e){ }

    }
}
