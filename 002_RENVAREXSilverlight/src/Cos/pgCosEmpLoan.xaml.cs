/*
 * Page with a floating window host field and a constructor that loads its XAML; its method and
 * button regions are empty, and its navigation handler has no code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCosEmpLoan : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public pgCosEmpLoan()
        {
            InitializeComponent();
            
        }
        #region Methods

        


        #endregion methods

        #region Buttons
       

        #endregion Buttons

        #region events

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {


        }

        #endregion
    }
}
