/*
 * Report page that pgCOSProducedProjects places in a 525 by 600 floating window after assigning
 * FloatingWinHst. Otherwise the code-behind only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCosProjectRepToDonor : Page 
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Public slot for the FloatingWindow1 that holds this page, assigned from outside.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted;
        public pgCosProjectRepToDonor()
        {
            InitializeComponent();
       
        }
     



        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
 
        }

  
    }
}
