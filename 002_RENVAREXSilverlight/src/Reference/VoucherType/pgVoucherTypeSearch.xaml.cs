using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefVoucherTypesService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.VoucherType
{
    public partial class pgVoucherTypeSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        svcVoucherTypesClient svcVoucherType;
        pgVoucherType cw;


        public pgVoucherTypeSearch()
        {
            svcVoucherType = RenvarexWcfFactory.Create<svcVoucherTypesClient>();
            
            InitializeComponent();

            svcVoucherType.ListVoucherTypesCompleted += new System.EventHandler<ListVoucherTypesCompletedEventArgs>(ListVoucherTypes_Completed);
            // The first list request starts right after the handler is attached, so the grid fills
            // as soon as the reply arrives.
            svcVoucherType.ListVoucherTypesAsync();
           
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        // Lists GenVoucherTypes

        void ListVoucherTypes_Completed(object sender, ListVoucherTypesCompletedEventArgs e)
        {
            // Each reply replaces the whole grid source, so refreshes from cw_SubmitClicked show
            // the current list.
            dataGrid1.ItemsSource = e.Result;
        }


        /// <summary>
        /// Reads the id from the first grid column, which must stay bound to Vchr_Type_Id; the row
        /// read is the one holding the clicked edit button.
        /// </summary>
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            //update id from grid column gtxtVchrTypeId/ Vchr_Type_Id/ Property 
            if (decimal.Parse(((TextBlock)(dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext))).Text) > 0)
            {
                cw = new pgVoucherType(decimal.Parse(((TextBlock)(dataGrid1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext))).Text));
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        /// <summary>
        /// Called after a save or delete in the dialog to reload the list.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            svcVoucherType.ListVoucherTypesAsync();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 makes the dialog skip loading and open blank for adding.
            cw = new pgVoucherType(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
    }


}
