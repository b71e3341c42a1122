/*
 * Shows the vouchers of one account that still have an unpaid balance, so that the user can pick
 * one. The constructor copies the caller's bill-by-receipt allocations, sets up the grid columns
 * and then starts GetData, which fetches the account's vouchers from the invoices service. GetData
 * adds up the allocated amounts per voucher, drops the vouchers that are fully covered, and fills
 * the grid and the total label. Clicking a row's choose button stores that voucher in _Vchr and
 * closes the hosting floating window, which raises Closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPayReceipt : Page
    {
        #region Definition

        /// <summary>
        /// Shared by Event_Closed and MethodClosed so that Closed is raised at most once, whichever
        /// path runs first.
        /// </summary>
        public bool IsClosed = false;

        #region" Variables"

        /// <summary>
        /// Stays null until a row's choose button is clicked; the handler of Closed reads the
        /// chosen voucher from here.
        /// </summary>
        public AccVoucherVoucherDV _Vchr = null;
        public FloatingWindowHost FloatingWinHst = null;
        private FloatingWindow1 _FloatingWindowHosted = null;
        private ChildWindow _ChildWindowHosted = null;
        ObservableCollection<InvPayBillsByReceipts> _ListInvPayBillsByReceipts = null;

        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion Variables


        #endregion Definition
        #region events
        public event EventHandler Closed;               // The event.
        #endregion


        /// <summary>
        /// GetData is async void, so the constructor returns before the vouchers arrive and the
        /// grid starts out empty.
        /// </summary>
        public pgInvPayReceipt(decimal vAccId, ObservableCollection<InvPayBillsByReceipts> vListInvPayBillsByReceipts)
        {
            InitializeComponent();
            this._ListInvPayBillsByReceipts = new ObservableCollection<InvPayBillsByReceipts>();
            // copy list
            foreach (InvPayBillsByReceipts vInvPayBillsByReceipts in vListInvPayBillsByReceipts)
            {
                InvPayBillsByReceipts entityInvPayBillsByReceipts1 = new InvPayBillsByReceipts();
                // Each entry goes into a new InvPayBillsByReceipts filled by Tools.CopyEntity, so
                // the page's list holds its own instances and not the caller's objects.
                Tools.CopyEntity<InvPayBillsByReceipts>(entityInvPayBillsByReceipts1, vInvPayBillsByReceipts);
                this._ListInvPayBillsByReceipts.Add(entityInvPayBillsByReceipts1);
            }

            // Converter has to run after InitializeComponent, because it looks up the grid's
            // columns by name.
            Converter();
            GetData(vAccId);
        }

        #region Methods
        private void Converter()
        {
            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;

            // Replaces the date column's binding with a DateConverter; the parameter names the
            // Vchr_Date property for the converter to read.
            DateConverter<AccVoucherVoucherDV> vConverter1 = new DateConverter<AccVoucherVoucherDV>();
            dg1txtVchrDate = Tools.GetColFromColName(dg1, "dg1txtVchrDate") as DataGridTextColumn;
            dg1txtVchrDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = vConverter1,
                ConverterParameter = "Vchr_Date",
                Mode = System.Windows.Data.BindingMode.TwoWay
            };
        }

        private async void GetData(decimal vAccId)
        {
            var vSvcInvoices = Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient,RENVAREX.Silverlight.InvInvoicesService.svcInvoices>();
            ObservableCollection<AccVoucherVoucherDV> oList;
            // FromAsync wraps the service's Begin/End pair in a task, with vAccId passed as the
            // single argument.
            var taskResult = await Task.Factory.FromAsync<decimal, ObservableCollection<AccVoucherVoucherDV>>(
                        vSvcInvoices.BeginGetInvPayReceipt,
                        vSvcInvoices.EndGetInvPayReceipt, vAccId, null);
            oList = taskResult;


            // Vchrd_Debit is reused here to hold the total already allocated to each voucher, so
            // it is reset to 0 before the sums are added.
            foreach (var x in oList)
            {
                x.Vchrd_Debit = 0;
            }

            foreach (var x in oList)
            {
                foreach (var y in _ListInvPayBillsByReceipts)
                {
                    if (x.Vchr_Id == y.Vchr_Id)
                    {
                        // Null amounts count as 0. For example, voucher 5 with credit 100 and two
                        // allocations of 30 and 20 ends with a debit of 50.
                        x.Vchrd_Debit = ToolsShare.Nvl(x.Vchrd_Debit, 0d) + ToolsShare.Nvl(y.Amount, 0d);
                    }
                }
            }

            bool vIsdeleted=true;
            // Removing an item breaks the foreach enumerator, so each pass removes at most one
            // fully settled voucher and then starts over; the loop ends after a pass that removes
            // nothing. The test is exact equality of credit and debit.
            while(vIsdeleted)
            {
                vIsdeleted = false;
                foreach (var x in oList)
                {
                    if(ToolsShare.Nvl(x.Vchrd_Debit,0d)==ToolsShare.Nvl(x.Vchrd_Credit,0d))
                    {
                        oList.Remove(x);
                        vIsdeleted = true;
                        break;
                    }
                }
            }

            dg1.ItemsSource = oList;

            if (oList == null) oList = new ObservableCollection<AccVoucherVoucherDV>();

            // The total is the sum of credit minus debit over the remaining vouchers. For example,
            // balances of 50 and 70 give 120.
            lblTotal.Content = ToolsShare.Nvl(oList.Sum(x => (ToolsShare.Nvl(x.Vchrd_Credit, 0d)) - (ToolsShare.Nvl(x.Vchrd_Debit, 0d))), "");

        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion

        #region Events

        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false)
            {
                if (Closed != null)          // If there is a hooked up method
                {
                    IsClosed = true;

                    Closed(this, new RoutedEventArgs());                // Raise the event
                }
            }
        }

        private void dg1btnChooseDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedItem is the row whose button was clicked; the cast leaves _Vchr null if no
            // row is selected.
            _Vchr = (AccVoucherVoucherDV)dg1.SelectedItem;

            MethodClosed( true);
        }
        /// <summary>
        /// The window is closed and Closed is raised only when a floating window host has been
        /// assigned.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false)
                {
                    if (Closed != null)          // If there is a hooked up method
                    {
                        IsClosed = true;

                        Closed(this, new RoutedEventArgs());                // Raise the event
                    }
                }
            }
        }
        #endregion
    }
}
