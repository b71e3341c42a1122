/*
 * Silverlight navigation page that only builds its XAML layout and does nothing when navigated to.
 */
using SilverFlow.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmpDailyWork : Page
    {
        /// <summary>
        /// Not assigned in this class, so it stays null unless set from outside.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public pgEmpDailyWork()
        {
            InitializeComponent();
            
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

    }
}
