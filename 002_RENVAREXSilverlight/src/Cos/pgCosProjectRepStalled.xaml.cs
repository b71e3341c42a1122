/*
 * Report page that pgCOSProducedProjects hosts in an 850 by 670 floating window, setting
 * FloatingWinHst first. Beyond loading its XAML, the code-behind has no logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCosProjectRepStalled : Page 
    {
        public FloatingWindowHost FloatingWinHst;
        public pgCosProjectRepStalled()
        {
            InitializeComponent();
       
        }
     



        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
 
        }

  
    }
}
