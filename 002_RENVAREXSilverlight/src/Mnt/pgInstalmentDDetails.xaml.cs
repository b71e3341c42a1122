/*
 * Shows, inside a floating window, either the instalment payments (dg1) or the receipts (dg2) for
 * one id, chosen by the pgType string given to the constructor. The constructor sets the text
 * direction, starts an asynchronous permission and language load with the layout hidden, then
 * fetches the matching list from the maintenance service. GetPerm_Completed sizes and centres the
 * hosting window and shows the layout, so FloatingWindowHosted must be set before that callback
 * runs. Payment rows can open a voucher report in a new browser window. Double-clicking a receipt
 * stores its voucher fields in Reval, sets DialogResult and closes the window, and IsClosed makes
 * sure Closed is raised at most once.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Input;
using System.ComponentModel;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Setting;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalmentDDetails : Page
    {
        /// <summary>
        /// Permission key of this screen, handed to LangPermSetting to load its language,
        /// permission and screen settings.
        /// </summary>
        String _ScreenPerm;
        ObservableCollection<InstPayment> _ObsInstPayment;
        ObservableCollection<InstReceipts> _ObsInstReceipts;

        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;
        public event EventHandler Closed;
        /// <summary>
        /// Set to true the first time Closed is raised; Event_Closed and MethodClosed both check
        /// it, so a second close raises nothing.
        /// </summary>
        public bool IsClosed;
        private Control _FocusedControlAfterClosed;
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Only the receipt double-click sets this to true; it stays false if the window is closed
        /// any other way.
        /// </summary>
        Boolean _DialogResult;
        public Boolean DialogResult
        {
            get { return _DialogResult; }
        }

        /// <summary>
        /// Stays null until a receipt is picked, then holds the keys VCHR_ID, DEBIT_PAYMENT_DIF,
        /// VCHR_NUM and VCHR_DATE.
        /// </summary>
        System.Collections.Generic.Dictionary<String, Object> _Reval;
        public System.Collections.Generic.Dictionary<String, Object> Reval
        {
            get { return _Reval; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public event EventHandler SubmitClicked;

        /// <summary>
        /// typeId goes to the service as the instalment detail id for "INSTALMENTD" or as the
        /// account id for "RECEIPTS"; pgType is compared upper-cased, so "receipts" also matches,
        /// and any other value loads nothing.
        /// </summary>
        public pgInstalmentDDetails(decimal typeId, string pgType)
        {
            _ScreenPerm = "mnuInstalmentDDetails";
            _ObsInstPayment = new ObservableCollection<InstPayment>();
            _ObsInstReceipts = new ObservableCollection<InstReceipts>();

            _Lng = CommonValues.Lng;
            this.InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed sets its opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            // The amount columns are found by name and given CommonValues.DigitFormat, so every
            // amount shows in the application's number format.
            dg2txtAmount = Tools.GetColFromColName(dg2, "dg2txtAmount") as DataGridTextColumn;
            dg2txtAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInstPayPayment = Tools.GetColFromColName(dg1, "dg1txtInstPayPayment") as DataGridTextColumn;
            dg1txtInstPayPayment.Binding.StringFormat = CommonValues.DigitFormat;

            if (pgType.ToUpper() == "INSTALMENTD".ToUpper())
            {
                dg1.Visibility = Visibility.Visible;
                dg2.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstPayNum")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnVchrDGHeader")].Visibility = Visibility.Visible;

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                GetAllInstPaymentDetailsAsync(ToolsShare.Nvl(typeId, decimal.Zero));
            }
            else if (pgType.ToUpper() == "RECEIPTS".ToUpper())
            {
                dg1.Visibility = Visibility.Collapsed;
                dg2.Visibility = Visibility.Visible;

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                GetInstReceiptsAsync(ToolsShare.Nvl(typeId, decimal.Zero));
            }

            Hide(pgType);
        }

        /// <summary>
        /// Runs when the permission load completes: labels are filled first, then screen settings,
        /// then the hidden and read-only rules.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            // Both the width and the height come from Scrn_Set_Field_Width of their own setting
            // row; a missing row leaves that size unchanged, and a null value becomes 0.
            GenScreenSetting vFormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting vFormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (vFormWidth != null)
            {
                int vTmpWidth = ToolsShare.Nvl(vFormWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = vTmpWidth;
            }
            if (vFormHeight != null)
            {
                int vTmpHeight = ToolsShare.Nvl(vFormHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = vTmpHeight;
            }
            // Centres the window in its host: a host 1200 wide with an 800 wide window gives x =
            // (1200 - 800) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Swaps the date column's binding for a DateConverter one; with no path, the converter
        /// receives the whole row item and the ConverterParameter names the date property to show.
        /// </summary>
        void Hide(string pgType)
        {
            if (pgType.ToUpper() == "INSTALMENTD".ToUpper())
            {
                DateConverter<InstPayment> dgDateConvertdg1InstPayDate = new DateConverter<InstPayment>();
                dg1txtInstPayDate = Tools.GetColFromColName(dg1, "dg1txtInstPayDate") as DataGridTextColumn;
                dg1txtInstPayDate.Binding = new System.Windows.Data.Binding()
                {
                    Converter = dgDateConvertdg1InstPayDate,
                    ConverterParameter = "Inst_Pay_Date",
                    Mode = BindingMode.OneWay
                };
            }
            else if (pgType.ToUpper() == "RECEIPTS".ToUpper())
            {
                DateConverter<InstReceipts> dgDateConvertdg2VchrDate = new DateConverter<InstReceipts>();
                dg2txtVchrDate = Tools.GetColFromColName(dg2, "dg2txtVchrDate") as DataGridTextColumn;
                dg2txtVchrDate.Binding = new System.Windows.Data.Binding()
                {
                    Converter = dgDateConvertdg2VchrDate,
                    ConverterParameter = "Vchr_Date",
                    Mode = BindingMode.OneWay
                };
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers show the row's 1-based position, so index 0 shows 1; rows are re-headed
            // each time the grid loads them.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dg1btnVchrDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The voucher is the one of the row whose button was clicked.
            InstPayment vItem = ((FrameworkElement)sender).DataContext as InstPayment;
            if (vItem == null)
            {
                return;
            }
            PrintVoucher(ToolsShare.Nvl(vItem.Vchr_Id, decimal.Zero));
        }

        /// <summary>
        /// Builds AppFolder +
        /// "/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchers&amp;VchrId=&lt;id&gt;",
        /// dropping the trailing "&amp;"; the tick count makes every URL different.
        /// </summary>
        private void PrintVoucher(decimal? vVchrID)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            StringBuilder url = new System.Text.StringBuilder();
            url.Append(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            url.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");

            url.AppendFormat("{0}={1}&", "VchrId", string.Format("{0}", vVchrID));

            url.Remove(url.Length - 1, 1);
            // The report is opened by posting a temporary form to a new browser window; the form
            // is taken off the page straight after submit.
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void dg2_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            InstReceipts vItem = dg2.SelectedItem as InstReceipts;
            if (vItem == null)
            {
                return;
            }
            // A fresh dictionary is built for each pick, so Reval never holds fields from an
            // earlier row.
            _Reval = new System.Collections.Generic.Dictionary<String, Object>();
            // The row is the grid's selected item, whatever order the grid shows rows in.
            _Reval.Add("VCHR_ID", ToolsShare.Nvl(vItem.Vchr_Id, ""));
            // Null fields become an empty string, and the date is stored as text made by
            // Date_To_Char.
            _Reval.Add("DEBIT_PAYMENT_DIF", ToolsShare.Nvl(vItem.Amount, ""));
            _Reval.Add("VCHR_NUM", ToolsShare.Nvl(vItem.Vchr_Num, ""));
            _Reval.Add("VCHR_DATE", ToolsShare.Date_To_Char(vItem.Vchr_Date));

            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            // The window is closed here and again inside MethodClosed, which also raises Closed
            // unless IsClosed is already true.
            this.FloatingWindowHosted.Close();
            MethodClosed(true);
            try
            {
                if (this.FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a pool thread, then moves the Focus call back to the UI
                    // thread through the Dispatcher; the empty catch only covers queuing the work,
                    // not the delayed callback.
                    ThreadPool.QueueUserWorkItem((state) => {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            this.FocusedControlAfterClosed.Focus();
                        });
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Raises Closed once, and only when a handler is attached; with no handler IsClosed stays
        /// false.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Does nothing when no window hosts the page, so Closed is not raised in that case.
        /// </summary>
        public void MethodClosed(Boolean vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the service's Begin/End pair in a Task with FromAsync; a failure to create the
        /// channel or of the call itself hides the busy indicator and shows the exception message.
        /// </summary>
        async private void GetInstReceiptsAsync(decimal accId)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            ObservableCollection<InstReceipts> vObsEntity;
            try
            {
                var vSvcMaintenance = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                vObsEntity = 
                    await Task.Factory.FromAsync<decimal, ObservableCollection<InstReceipts>>(vSvcMaintenance.BeginGetInstReceipts, vSvcMaintenance.EndGetInstReceipts, accId, TaskCreationOptions.None);
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" for a usable result and otherwise the text to show,
            // in which case the grid keeps its previous items.
            string vRes = Tools.IsErrorEntity(vObsEntity);
            if (vRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRes);
                return;
            }
            else
            {
                if (vObsEntity != null)
                {
                    // A null result becomes an empty collection, so the grid always gets a
                    // non-null ItemsSource.
                    _ObsInstReceipts = vObsEntity;
                }
                else
                {
                    _ObsInstReceipts = new ObservableCollection<InstReceipts>();
                }
            }

            dg2.ItemsSource = _ObsInstReceipts;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Same flow as GetInstReceiptsAsync, but for payment rows, with a nullable id and dg1 as
        /// the target grid.
        /// </summary>
        async private void GetAllInstPaymentDetailsAsync(decimal? instDId)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            ObservableCollection<InstPayment> vObsEntity;
            try
            {
                var vSvcMaintenance = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                vObsEntity = await Task.Factory.FromAsync<decimal?, ObservableCollection<InstPayment>>(vSvcMaintenance.BeginGetAllInstPaymentDetails, vSvcMaintenance.EndGetAllInstPaymentDetails, instDId, TaskCreationOptions.None);
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            string vRes = Tools.IsErrorEntity(vObsEntity);
            if (vRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRes);
                return;
            }
            else
            {
                if (vObsEntity != null)
                {
                    _ObsInstPayment = vObsEntity;
                }
                else
                {
                    _ObsInstPayment = new ObservableCollection<InstPayment>();
                }
            }
            // The grid is only given the new collection after the error check passes; on any
            // earlier return it keeps its old items.
            dg1.ItemsSource = _ObsInstPayment;

            MybusyIndicator.IsBusy = false;
        }
    }
}
