/*
 * Code-behind page that only loads its markup: FloatingWinHst is a public field not assigned here,
 * and OnNavigatedTo does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.Cos;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls; using System.Windows.Browser;
using System.Text; using RENVAREX.Silverlight.CosServices;



namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCosLoan : Page
    {
        public FloatingWindowHost FloatingWinHst;
        
        public pgCosLoan()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
