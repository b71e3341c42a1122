/*
 * Shows either the instalment payments or the receipts for one id in a child window, with the
 * page-type string deciding which. The constructor sets the number formats, shows one of the two
 * grids, turns on the busy indicator and starts an asynchronous service call. That call's
 * completion handler checks for errors, binds the returned collection to the grid and clears the
 * busy state. Instalment rows can print their voucher by posting a temporary form to a report page
 * in a new browser window. Double-clicking a receipt raises SubmitClicked with that row's voucher
 * fields and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Text;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduInstalmentDDetails : ChildWindow
    {
        /// <summary>
        /// Starts as an empty collection and is replaced by the service result in the payment
        /// completion handler; only dg1 is bound to it.
        /// </summary>
        private ObservableCollection<EduInstPayment> _ObsEduInstPayment = new ObservableCollection<EduInstPayment>();
        private ObservableCollection<EduReceipts> _ObsEduReceipts = new ObservableCollection<EduReceipts>();



        public pgEduInstalmentDDetails(decimal vTypeId,string vPgType)
        {
            InitializeComponent();

            // The column is looked up by its name so that the string format can be set on its
            // existing binding.
            dg2txtAmount = Tools.GetColFromColName(dg2, "dg2txtAmount") as DataGridTextColumn;
            dg2txtAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtEduInstPayPayment = Tools.GetColFromColName(dg1, "dg1txtEduInstPayPayment") as DataGridTextColumn;
            dg1txtEduInstPayPayment.Binding.StringFormat = CommonValues.DigitFormat;

            // Both sides are upper-cased, so the match ignores case. A value matching neither
            // branch leaves both grids as the XAML declares them and makes no service call.
            if (vPgType.ToUpper() == "INSTALMENTD".ToUpper())
            {
                this.dg1.Visibility = Visibility.Visible; this.dg2.Visibility = Visibility.Collapsed;
                // The number and voucher-button columns are shown only in the instalment view.
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEduInstPayNum")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnVchrDGHeader")].Visibility = Visibility.Visible;
                this.Width = 450;

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EduInstalmentDService.svcEduInstalmentDClient myProxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<EduInstalmentDService.svcEduInstalmentDClient>();
                // The handler is attached before the Async call is started, so it is in place when
                // the result arrives.
                myProxy.GetAllEduInstPaymentDetailsCompleted += new EventHandler<EduInstalmentDService.GetAllEduInstPaymentDetailsCompletedEventArgs>(GetAllEduInstPaymentDetails_Completed);
                myProxy.GetAllEduInstPaymentDetailsAsync(ToolsShare.Nvl(vTypeId, 0));
                // Runs on the UI thread while the call is still pending, so the date column's
                // binding is set up before rows are bound.
                initDataGrid(vPgType);
            }
            else if (vPgType.ToUpper() == "RECEIPTS".ToUpper())
            {
                this.dg1.Visibility = Visibility.Collapsed; this.dg2.Visibility = Visibility.Visible;
                this.Width = 450;

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EduInstalmentDService.svcEduInstalmentDClient myProxy = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<EduInstalmentDService.svcEduInstalmentDClient>();
                myProxy.GetEduReceiptsCompleted += new EventHandler<EduInstalmentDService.GetEduReceiptsCompletedEventArgs>(GetEduReceipts_Completed);
                myProxy.GetEduReceiptsAsync(ToolsShare.Nvl(vTypeId, 0));
            }
        }
        /// <summary>
        /// Replaces the date column's binding with a one-way binding that has no Path. The
        /// converter therefore gets the whole row item, and the property name is passed to it as
        /// the converter parameter.
        /// </summary>
        private void initDataGrid(string vPgType)
        {
            if (vPgType.ToUpper() == "INSTALMENTD".ToUpper())
            {
                RENVAREX.Silverlight.Utilities.DateConverter<EduInstPayment> dc = new DateConverter<EduInstPayment>();

                dg1txtEduInstPayDate = Tools.GetColFromColName(dg1, "dg1txtEduInstPayDate") as DataGridTextColumn;
                dg1txtEduInstPayDate.Binding = new Binding()
                {
                    Converter = dc,
                    ConverterParameter = "Edu_Inst_Pay_Date",
                    Mode = BindingMode.OneWay
                };
            }
            else if (vPgType.ToUpper() == "RECEIPTS".ToUpper())
            {
                RENVAREX.Silverlight.Utilities.DateConverter<EduReceipts> dc = new DateConverter<EduReceipts>();

                dg2txtVchrDate = Tools.GetColFromColName(dg2, "dg2txtVchrDate") as DataGridTextColumn;
                dg2txtVchrDate.Binding = new Binding()
                {
                    Converter = dc,
                    ConverterParameter = "Vchr_Date",
                    Mode = BindingMode.OneWay
                };
            }
        }

        private void GetEduReceipts_Completed(object sender, EduInstalmentDService.GetEduReceiptsCompletedEventArgs e)
        {
            // A failed call or a null Result stops here before FirstOrDefault; an
            // empty list passes an empty entity to IsErrorEntity. Any value other than "CONTINUE"
            // is shown as the error text.
            if (e.Error != null || e.Result == null) { MybusyIndicator.IsBusy = false; if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message); return; }
            string result = Tools.IsErrorEntity<EduReceipts>(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            // The grid is bound to the returned collection, replacing the initial empty one.
            if (e.Result != null) { _ObsEduReceipts = e.Result; this.dg2.ItemsSource = _ObsEduReceipts; }
            MybusyIndicator.IsBusy = false;
        }
        private void GetAllEduInstPaymentDetails_Completed(object sender, EduInstalmentDService.GetAllEduInstPaymentDetailsCompletedEventArgs e)
        {
            // Same order as the receipts handler: a failed call or a null Result stops here before
            // FirstOrDefault.
            if (e.Error != null || e.Result == null) { MybusyIndicator.IsBusy = false; if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message); return; }
            // Only the first returned entity is checked for an error marker; the other rows are
            // not inspected.
            string result = Tools.IsErrorEntity<EduInstPayment>(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            if (e.Result != null) { _ObsEduInstPayment = e.Result; this.dg1.ItemsSource = _ObsEduInstPayment; }
            MybusyIndicator.IsBusy = false;
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row is headed 1, the second 2, and so on.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #region PrintVoucher
        private void dg1btnVchrDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row is taken from the button's data context, so sorting and selection of the
            // grid do not affect which voucher is printed.
            EduInstPayment row = ((FrameworkElement)sender).DataContext as EduInstPayment;
            if (row != null) PrintVoucher(ToolsShare.Nvl(row.Vchr_Id, 0));
        }
        /// <summary>
        /// Builds the report address in the form
        /// AppFolder/ReportPage.aspx?r=ticks&amp;RepScreen=pgVouchers&amp;VchrId=id, posts a hidden
        /// form to it in a new window, and then removes that form.
        /// </summary>
        private void PrintVoucher(decimal? vVchrID)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The current tick count in r makes each request's address differ from the one before.
            StringBuilder sbQry = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sbQry.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            sbQry.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            // Every pair is appended with a trailing '&', so the last character is dropped to end
            // the query cleanly.
            sbQry.Remove(sbQry.Length - 1, 1);
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sbQry.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form is attached to the page body before submit is invoked. It is removed right
            // after, so repeated prints do not leave forms in the page.
            body.AppendChild(form);
            sbQry.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        #endregion
        #region SubmitClicked
        /// <summary>
        /// The subscriber receives the field dictionary as the sender argument, not as the
        /// EventArgs.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Does nothing when SubmitClicked has no subscriber, and the dialog then stays open.
        /// </summary>
        private void dg2_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            if (SubmitClicked != null) 
            { 
                Dictionary<string, string> dic = new Dictionary<string, string>();
                EduReceipts row = this.dg2.SelectedItem as EduReceipts;
                // Null voucher values become empty strings through Nvl, and the date is turned
                // into text by Date_To_Char.
                dic.Add("VCHR_ID", ToolsShare.Nvl(row.Vchr_Id, ""));
                dic.Add("", ToolsShare.Nvl(row.Amount, ""));
                dic.Add("VCHR_NUM", ToolsShare.Nvl(row.Vchr_Num, ""));
                dic.Add("VCHR_DATE", ToolsShare.Date_To_Char(row.Vchr_Date));

                SubmitClicked(dic, new EventArgs());
                // The dialog result is set before closing so the caller can tell that a receipt
                // was chosen.
                DialogResult = true;
                this.Close();
            }
        }
        #endregion
    }
}
