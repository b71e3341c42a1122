/*
 * A navigation page that only loads its XAML content and exposes a public FloatingWinHst field for
 * its creator to assign.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSRules : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public pgCOSRules()
        {
            InitializeComponent();
        }

       

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
    }
}
