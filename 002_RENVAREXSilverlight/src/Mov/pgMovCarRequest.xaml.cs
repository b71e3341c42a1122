/*
 * A navigation page that builds its XAML-defined content in the constructor; its navigation and
 * load handlers are empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarRequest : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public pgMovCarRequest()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
