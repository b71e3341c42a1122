/*
 * Shows a child window with the maintenance payment rows and their account vouchers, fetched
 * asynchronously from the maintenance WCF service for the given ids. The constructor starts the
 * request under a busy indicator and configures the date column. The completion handler either
 * shows an error message or binds the result to the grid. Each row's voucher button opens a
 * voucher report in a new browser window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPaymentDetails : ChildWindow
    {
        //Declare Page Variables
        private ObservableCollection<MntPayment_AccVoucher> _ObsMntPayment_AccVoucher = null;

        #region Constructor
        public pgMntPaymentDetails(decimal? vMntDId, decimal? vInstDId)
        {
            InitializeComponent();
            // Only a non-null, non-zero installment id makes the payment number and voucher button
            // columns visible and sets the window width to 450.
            if (ToolsShare.Nvl(vInstDId, (decimal)0) != (decimal)0)
            {
                #pragma warning disable
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1MntPayNum")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnVchrDGHeader")].Visibility = System.Windows.Visibility.Visible;
                this.Width = 450;
                #pragma warning restore
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient objService = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            // The handler is attached before the async call starts, so the completion event is not
            // missed.
            objService.GetAllDMntPaymentDetailsCompleted += new EventHandler<RENVAREX.Silverlight.MntMaintenanceService.GetAllDMntPaymentDetailsCompletedEventArgs>(GetAllDMntPaymentDetails_Completed);
            objService.GetAllDMntPaymentDetailsAsync(vMntDId , vInstDId);

            // The date column is configured while the request is still running; the completion
            // handler only sets ItemsSource and does not touch the columns.
            initDataGrid();

        }

        //DataGrid#5 - Initial Columns
        private void initDataGrid()
        {
        RENVAREX.Silverlight.Utilities.DateConverter<MntPayment_AccVoucher> convert = new RENVAREX.Silverlight.Utilities.DateConverter<MntPayment_AccVoucher>();

        dg1MntPayDate = Tools.GetColFromColName(dg1, "dg1MntPayDate") as DataGridTextColumn;
        // With no Path, the binding hands the whole row item to the converter, together with the
        // ConverterParameter string; OneWay because the grid only displays the date.
        dg1MntPayDate.Binding = new System.Windows.Data.Binding()
        {
            Converter = convert,
            ConverterParameter = "Mnt_Pay_Date",
            Mode = BindingMode.OneWay
        };
        }

        #endregion Constructor

        #region Events

        #region refereshing Data

        private void GetAllDMntPaymentDetails_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.GetAllDMntPaymentDetailsCompletedEventArgs e)
        {
            // A failed call or a missing result only clears the busy indicator. Otherwise the service
            // signals failure through an error entity in the result rather than an empty list; any
            // value other than "CONTINUE" is the message to show.
            if (e.Error != null || e.Result == null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Only the first item is checked for an error entity; an empty list gives a null item
            // to the check.
            string msgErrorMsgDb = Tools.IsErrorEntity<MntPayment_AccVoucher>(e.Result.FirstOrDefault());
            if (msgErrorMsgDb != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(msgErrorMsgDb);
                return;
            }

            // The null case has already returned above, so this branch always runs here.
            if (e.Result != null)
            {
                _ObsMntPayment_AccVoucher = e.Result;
                dg1.ItemsSource = _ObsMntPayment_AccVoucher;
            }

            MybusyIndicator.IsBusy = false;
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row indexes start at 0, so the first row's header shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dg1btnVchrDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The voucher is read from the row of the clicked button; a missing Vchr_Id becomes 0.
            MntPayment_AccVoucher vRow = ((FrameworkElement)sender).DataContext as MntPayment_AccVoucher;
            if (vRow == null)
                return;
            PrintVoucher(ToolsShare.Nvl(vRow.Vchr_Id , (decimal)0));
        }
        #endregion refereshing Data

#pragma warning disable
        private void PrintVoucher(decimal? vVchrID)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            // The current ticks value makes each report URL different from the one before.
            StringBuilder myQueryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" + "r=" + DateTime.Now.Ticks + "&");

           myQueryString.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
           myQueryString.AppendFormat("{0}={1}&", "VchrId", vVchrID);
           // Drops the trailing '&', giving for example
           // AppFolder/ReportPage.aspx?r=<ticks>&RepScreen=pgVouchers&VchrId=12.
           myQueryString.Remove(myQueryString.Length - 1, 1);

           // The form has no input fields, so all parameters travel in the action's query string;
           // the POST with target _blank opens the report in a new window.
           HtmlElement form = document.CreateElement("form");
           form.SetAttribute("action", myQueryString.ToString());
           form.SetAttribute("method", "POST");
           form.SetAttribute("target", "_blank");
           body.AppendChild(form);
           // The action attribute already holds its own copy of the string, so clearing the
           // builder does not change it.
           myQueryString.Clear();
           form.Invoke("submit");
           // Removing the form after submitting keeps repeated clicks from leaving extra forms in
           // the page body.
           form.Parent.RemoveChild(form);
       }
#pragma warning restore
        #endregion Events

    }
}
