/*
 * Hosts the employee evaluation form page; the constructor only builds the controls defined in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.HR;
using RENVAREX.UI.Lng;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrEmployeesEvaluationForm : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region PageMethod
        public pgHrEmployeesEvaluationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty, so arriving at the page loads no data and leaves the controls exactly as the
        /// XAML defines them.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #endregion
    }
}
