/*
 * A navigation page whose code-behind only loads its XAML; its navigation, load, save and cancel
 * handlers contain no code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.Linq.Expressions;
using RENVAREX.Silverlight.Models;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSResidentialBuildings : Page
    {
      
        /// <summary>
        /// Public so whoever creates the page can supply the SilverFlow floating-window host, as
        /// pgCOSProducedProjects does for its report pages.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        public pgCOSResidentialBuildings()
        {
            InitializeComponent();
        }

       
     

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }


        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }
   

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

        }
   
    }
}
