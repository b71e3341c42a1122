/*
 * Lists all categories in a grid and opens the category dialog to add or edit one. The constructor
 * starts the list request. The edit button passes the clicked row's id and the add button passes
 * zero, and each dialog's SubmitClicked reloads the list after a save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefCommonTypesService;

namespace RENVAREX.Silverlight.Reference.Commons
{
    public partial class pgCommonTypesSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        svcCommonTypesClient svcCommonTypes;
        /// <summary>
        /// Holds the most recently opened dialog; each open replaces it.
        /// </summary>
        pgCommonTypes cw;

        public pgCommonTypesSearch()
        {
            svcCommonTypes = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCommonTypesClient>();
            this.InitializeComponent();

            svcCommonTypes.ListCommonTypesCompleted += new EventHandler<ListCommonTypesCompletedEventArgs>(ListCommonTypes_Completed);
            svcCommonTypes.ListCommonTypesAsync();
        }      

        private void ListCommonTypes_Completed(object sender, ListCommonTypesCompletedEventArgs e)
        {
            // Each reply replaces the grid contents, so a reload after a save shows the saved row.
            dataGrid1.ItemsSource = e.Result;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The id comes from the first grid column of the clicked row; a non-numeric cell makes
            // the parse throw.
            if (decimal.Parse(((TextBlock)dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text) > 0)
            {
                // The same cell text is parsed again to get the dialog's id.
                cw = new pgCommonTypes(decimal.Parse(((TextBlock)dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Reloads the whole list rather than updating a single row.
            svcCommonTypes.ListCommonTypesAsync();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Zero makes the dialog skip its fetch and start blank.
            cw = new pgCommonTypes(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
    }
}
