/*
 * A navigation page whose five report buttons each open a report page inside a new
 * FloatingWindow1. Every handler keeps the same order. It creates the window and the report page,
 * adds the page to the window's rootGrid and sets a fixed size. It then hands the floating-window
 * host to the report page, adds the window to that host and shows it. The navigation, load, save
 * and cancel handlers contain no code.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSProducedProjects : Page
    {
        /// <summary>
        /// Must be assigned from outside before any report button is clicked. Every handler adds
        /// its window to this host and also passes it on to the report page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        public pgCOSProducedProjects()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }
   
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnRep1_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCosProjectRepToDonor rep = new pgCosProjectRepToDonor();
            // The report page becomes the window's content through rootGrid rather than through
            // frame navigation, so its OnNavigatedTo is not reached by this path.
            childWindow.rootGrid.Children.Add(rep);
            // Sizes differ per report: 525 by 600 here, 850 wide for the follow-up and stalled
            // reports, and 510 wide for the two loan pages.
            childWindow.Width = 525;
            childWindow.Height = 600;
            rep.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            childWindow.Show();

        }

        private void btnRep2_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCosProjectRepFollowUp rep = new pgCosProjectRepFollowUp();
            childWindow.rootGrid.Children.Add(rep);
            childWindow.Width = 850;
            childWindow.Height = 400;
            rep.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            childWindow.Show();
        }

        private void btnRep3_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCosProjectRepStalled rep = new pgCosProjectRepStalled();
            childWindow.rootGrid.Children.Add(rep);
            childWindow.Width = 850;
            childWindow.Height = 670;
            rep.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            childWindow.Show();
        }

        private void btnRep4_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCosEmpLoan rep = new pgCosEmpLoan();
            childWindow.rootGrid.Children.Add(rep);
            childWindow.Width = 510;
            childWindow.Height = 350;
            rep.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            childWindow.Show();
        }

        private void btnRep5_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgCosLoan rep = new pgCosLoan();
            childWindow.rootGrid.Children.Add(rep);
            childWindow.Width = 510;
            childWindow.Height = 400;
            rep.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(childWindow);
            childWindow.Show();
        }

    }
}
