/*
 * Shows one day's goods requests in a grid and lets the user open a request or start a new invoice
 * from it. Loading runs as a chain of asynchronous service calls started by the constructor:
 * salesmen, then stores, then column converter setup, then the requests themselves, each step
 * launched from the previous completion handler's finally block. The salesman and store lists are
 * held in fields because the grid converters built in Convert read them, so they must arrive
 * first. Row buttons open invoice pages in floating windows on the host that the caller assigns to
 * FloatingWinHst.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.Reference;
using System.Threading;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvGoodsRequest : Page
    {
        #region Private Variables
        /// <summary>
        /// Holds the window opened by the new-row button until its invoice page closes.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindow1 = null;
        /// <summary>
        /// Must be assigned by whoever creates this page before either row button is clicked,
        /// because both handlers add their window to this host.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Filled by ListInvSalesMan_Completed and read by Convert as the lookup list for the
        /// salesman column.
        /// </summary>
        private List<RENVAREX.Entities.Reference.InvSalesMan> _ListInvSalesMan;
        /// <summary>
        /// Filled by ListInvSotres_Completed and read by Convert as the lookup list for the store
        /// column.
        /// </summary>
        private List<RENVAREX.Entities.Reference.InvStores> _ListInvStores;
        #endregion
        #region Constructor ...
        public pgInvGoodsRequest()
        {
            InitializeComponent();
            // The culture is cloned first because the thread's current culture can be read-only,
            // and a clone can be changed; the changed copy then applies to the whole UI thread,
            // not only this page.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            dtpFromDate.SelectedDateFormat = DatePickerFormat.Long;
            dtpFromDate.SelectedDate = System.DateTime.Now;
            // The invoice date starts one day after the from-date, and btnReload_Click keeps the
            // same one-day gap.
            dtpInvDate.SelectedDate = System.DateTime.Now.AddDays(1);
            // Starts the load chain; nothing else in this class begins it.
            ListInvSalesMan();
        }
        #endregion
        #region Defined Functions
        private void ListInvSalesMan()
        {
            var svc = RenvarexWcfFactory.Create<RefSalesManService.svcSalesManClient>();
            svc.ListInvSalesManCompleted += ListInvSalesMan_Completed;
            svc.ListInvSalesManAsync();
            // The busy indicator stays on through the whole chain and is only cleared when the
            // goods requests arrive.
            MybusyIndicator.IsBusy = true;
        }
        private void ListInvSalesMan_Completed(object sender, RefSalesManService.ListInvSalesManCompletedEventArgs e)
        {

            // Reading e.Result throws if the call failed; the finally block still starts the store
            // load before the exception is rethrown.
            try
            {
                _ListInvSalesMan = e.Result.ToList<RENVAREX.Entities.Reference.InvSalesMan>();
            }
            catch (Exception)
            { throw; }
            finally
            { ListInvStores(); }
        }
        private void ListInvStores()
        {
            var svc = RenvarexWcfFactory.Create<RefSotresService.svcSotresClient>();
            svc.ListInvSotresCompleted += ListInvSotres_Completed;
            svc.ListInvSotresAsync();
            MybusyIndicator.IsBusy = true;
        }
        private void ListInvSotres_Completed(object sender, RefSotresService.ListInvSotresCompletedEventArgs e)
        {

            // As with salesmen, a failed call still moves on to Convert through finally.
            try
            {
                _ListInvStores = e.Result.ToList<InvStores>();
            }
            catch (Exception)
            { throw; }
            finally
            { Convert(); }
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            // Rejects a missing picker or a missing selection before the date is used as the query
            // day.
            if (dtpFromDate == null || (dtpFromDate.SelectedDate == null || dtpFromDate.SelectedDate.Value.ToString().Length <= 0))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInDate);
                return;
            }
            // Moves the invoice date to the day after the chosen from-date.
            dtpInvDate.SelectedDate = dtpFromDate.SelectedDate.Value.AddDays(1);
            LoadGoodsRequest();
        }
        private void LoadGoodsRequest()
        {
            var svc = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
            svc.GetInvGoodsRequestCompleted += GetInvGoodsRequest_Completed;
            // The same formatted day is sent as both range bounds, so one reload covers exactly
            // one day.
            svc.GetInvGoodsRequestAsync(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),"");
            MybusyIndicator.IsBusy = true;
        }
        private void GetInvGoodsRequest_Completed(object sender, InvInvoicesService.GetInvGoodsRequestCompletedEventArgs e)
        {
            try
            {
                // On a null or empty result the grid keeps whatever it showed before; the finally
                // block still clears the busy indicator.
                if (e.Result == null || e.Result.Count == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NoRecords);
                    return;
                }
                dg1.ItemsSource = e.Result;
            }
            catch (Exception)
            { throw; }
            finally
            { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Rebinds three grid columns to converters, which is why it runs only after both lookup
        /// lists are loaded.
        /// </summary>
        private void Convert()
        {
            try
            {
                DateConverter<InvInvoices> _DateConverter = new DateConverter<InvInvoices>();
                // A Binding with no Path binds to the row object itself, so the converter gets the
                // whole row and the parameter names the field; if the column name is not found the
                // cast gives null and the assignment throws.
                dg1txtInvVchrDate = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate") as DataGridTextColumn; (dg1txtInvVchrDate).Binding = new Binding() { Converter = _DateConverter, ConverterParameter = "Inv_Vchr_Date", Mode = BindingMode.TwoWay };
                // The converter is built with three property names and given the loaded salesman
                // list, so the column can show a name for each stored id.
                RowIDToNameConverter<RENVAREX.Entities.Reference.InvSalesMan, RENVAREX.Entities.INV.InvInvoices> _SalesManIDConverter = new RowIDToNameConverter<RENVAREX.Entities.Reference.InvSalesMan, RENVAREX.Entities.INV.InvInvoices>("Sales_Man_Id", "Sales_Man_Id", "Sales_Man_Name_A");
                _SalesManIDConverter.ComboList = _ListInvSalesMan;
                dg1txtSalesManId = Tools.GetColFromColName(dg1, "dg1txtSalesManId") as DataGridTextColumn; (dg1txtSalesManId).Binding = new Binding() { Converter = _SalesManIDConverter, ConverterParameter = "Sales_Man_Id", Mode = BindingMode.TwoWay };

                // Same pattern as the salesman column, using the store list and store names.
                RowIDToNameConverter<RENVAREX.Entities.Reference.InvStores, RENVAREX.Entities.INV.InvInvoices> _StorIDConverter = new RowIDToNameConverter<RENVAREX.Entities.Reference.InvStores, RENVAREX.Entities.INV.InvInvoices>("Stor_Id", "Stor_Id", "Stor_Name_A");
                _StorIDConverter.ComboList = _ListInvStores;
                dg1txtStorId = Tools.GetColFromColName(dg1, "dg1txtStorId") as DataGridTextColumn; (dg1txtStorId).Binding = new Binding() { Converter = _StorIDConverter, ConverterParameter = "Stor_Id", Mode = BindingMode.TwoWay };

            }
            catch (Exception)
            {
                throw;
            }
            finally
            { LoadGoodsRequest(); }
        }

        private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the clicked button's DataContext, not from dg1.SelectedItem.
            var T = ((RENVAREX.Entities.INV.InvInvoices)(((FrameworkElement)sender).DataContext));
            RENVAREX.Silverlight.Controls.FloatingWindow1 AccWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // Passes the row's Inv_Id, or 0 when it is null, with no page values.
            pgInvoices pgIn = new pgInvoices("mnuPrepareRequest", 182, ToolsShare.Nvl(T.Inv_Id, (decimal)0M), null, 0);
            AccWin.rootGrid.Children.Add(pgIn);
            AccWin.Width = 866;
            AccWin.Height = 550;
            pgIn.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(AccWin);
            string WindowsTitle = RENVAREXMessages.PrepareRequest;
            AccWin.Title = WindowsTitle;
            AccWin.IconText = WindowsTitle;
            AccWin.Show();
        }

        private void dg1btnNewDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The new invoice takes its date from dtpInvDate, so a missing date stops here before
            // any window is made.
            if (dtpInvDate == null || dtpInvDate.SelectedDate == null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInDate);
                return;
            }
            var T = ((RENVAREX.Entities.INV.InvInvoices)(((FrameworkElement)sender).DataContext));
            // These keyed values carry the source request's account, store, salesman and invoice
            // identity into the new invoice page, with 0 or an empty string in place of nulls.
            Dictionary<string, object> PageValues = new Dictionary<string, object>();
            PageValues.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            PageValues.Add("ACC_ID", ToolsShare.Nvl(T.Acc_Id, (decimal)0M));
            PageValues.Add("ACC_NAME", ToolsShare.Nvl(T.Acc_Name_A, ""));
            PageValues.Add("ACC_NUM", "");

            PageValues.Add("COST_CENTER_ID",(decimal)0M);
            PageValues.Add("STOR_ID", ToolsShare.Nvl(T.Stor_Id, (decimal)0M));
            PageValues.Add("SALES_MAN_ID", ToolsShare.Nvl(T.Sales_Man_Id, (decimal)0M));

            PageValues.Add("OLD_INV_ID", ToolsShare.Nvl(T.Inv_Id, (decimal)0M));
            PageValues.Add("OLD_VCHR_TYPE_ID", ToolsShare.Nvl(T.Vchr_Type_Id, (decimal)0M));
            PageValues.Add("OLD_INV_NUM", ToolsShare.Nvl(T.Inv_Vchr_Num, ""));
            // The date goes in as a yyyyMMdd string, the same format the request query uses.
            PageValues.Add("INV_DATE", dtpInvDate.SelectedDate.Value.ToString("yyyyMMdd"));
            PageValues.Add("FROM_SCREEN_GOODS_REQUEST", 1);

            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgInvoices pgIn = new pgInvoices("", 63, (decimal)0M, PageValues, 0);
            // The page's Closed event comes back here so the busy indicator and the stored window
            // can be reset.
            pgIn.Closed += pgInvoices_Closed;
            // Closing the floating window is passed on to the page's Event_Closed handler.
            _FloatingWindow1.Closed += pgIn.Event_Closed;
            _FloatingWindow1.Width = 900;
            _FloatingWindow1.Height = 500;
            pgIn.FloatingWindowHosted = _FloatingWindow1;
            pgIn.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);
            _FloatingWindow1.Show();
        }

        private void pgInvoices_Closed(object sender, EventArgs e)
        {
            try
            {
                pgInvoices pgIn = (sender as pgInvoices);
                if (ToolsShare.Nvl(pgIn.Result, false))
                {
                    var DicReVal = pgIn.DicReVal;
                }
            }
            catch (Exception)
            { throw; }
            finally
            {
                // The finally block runs whether or not the page reports a result, so the
                // indicator and window field are always reset after a close.
                MybusyIndicator.IsBusy = false;
                _FloatingWindow1 = null;
            }
        }
        #endregion
    }
}
