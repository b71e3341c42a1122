/*
 * Code-behind for the receipts book page. The constructor builds the page from its XAML, and the
 * navigation hook is overridden to do nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;

using RENVAREX.Silverlight;
using Newtonsoft.Json;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.AccReceiptsService;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceiptsBook : Page
    {
        /// <summary>
        /// Public and not assigned in this file.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public pgReceiptsBook()
        {
            InitializeComponent();
        
        }
    
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

    }
}
