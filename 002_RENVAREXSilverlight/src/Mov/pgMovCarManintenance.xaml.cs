/*
 * Silverlight navigation page that builds its XAML layout on construction and exposes a
 * floating-window host field that this class never assigns.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using Newtonsoft.Json;

namespace RENVAREX.Silverlight.Mov
{
    public partial class pgMovCarManintenance : Page
    {
        public FloatingWindowHost FloatingWinHst;

        public pgMovCarManintenance()
        {
            // Creates the controls declared in XAML; code touching named elements must run after
            // this call.
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
    }
}
