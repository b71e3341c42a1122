/*
 * Shows, in a grid, the invoice list that the invoices service returns for the key passed to the
 * constructor, and lets the user print the selected row as a report. The constructor adapts the
 * layout and the columns to the current language and binds the date column through a converter. It
 * then turns on the busy indicator and starts the asynchronous load, and the completion handler
 * fills the grid and clears the indicator. A print click posts a query string to the report page
 * in a new browser window. Closing goes through IsClosed, so the Closed event is raised at most
 * once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using System.IO;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgShowInvList : Page
    {
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        public bool? DialogResult = null;
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Set once Closed has been raised; Event_Closed and MethodClosed both check it, so
        /// subscribers are notified at most once, and nothing here resets it.
        /// </summary>
        public bool IsClosed = false;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        private Control _FocusedControlAfterClosed = null;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// The property exposes this same dictionary instance without a setter, so callers fill it
        /// in place.
        /// </summary>
        private Dictionary<string, string> _ReDic = new Dictionary<string, string>();
        public Dictionary<string, string> ReDic
        {
            get { return _ReDic; }
        }
        public object UserState { get; set; }

        public event EventHandler Closed;
        public void Event_Closed(object sender, EventArgs e)
        {
            // Raised only when someone is subscribed and the event has not fired yet.
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }


        /// <summary>
        /// Closes the hosting floating window and raises Closed once; when no window is hosted
        /// nothing happens, not even the event.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        #region FloatingWindow Public Fields

        private FloatingWindow1 _FloatingWindowHosted;

        #endregion

        #region Private File

        ObservableCollection<InvInvoiceShowList> _ObsInvInvoiceShowList;
        string _ScreenPerm = "mnuMntDInvAccDetels";
        #endregion

        #region Constructor with parameters

        public pgShowInvList(string invKeyPrime)
        {

            InitializeComponent();

            _Lng = CommonValues.Lng;
            // Arabic gets right-to-left layout and the Arabic voucher-type column, and English
            // gets left-to-right and the English column; any other language leaves the XAML
            // defaults as they are.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtVchrTypeNameE")].Visibility = Visibility.Visible;
            }

            // The column is looked up by name and its binding's StringFormat is set to the
            // application's digit format, so totals show with the shared precision.
            dg1txtInvTotal = Tools.GetColFromColName(dg1, "dg1txtInvTotal") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtInvTotal).Binding.StringFormat = CommonValues.DigitFormat;


            // The date column gets a new binding with no path, so the whole row reaches the
            // converter with Inv_Vchr_Date as parameter; OneWay means nothing is written back.
            var Converter = new RENVAREX.Silverlight.Utilities.DateConverter<InvInvoiceShowList>();
            dg1txInvVchrDate = Tools.GetColFromColName(dg1, "dg1txInvVchrDate") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txInvVchrDate).Binding = new Binding() { Converter = Converter, ConverterParameter = "Inv_Vchr_Date", Mode = BindingMode.OneWay };


            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The indicator stays on until the completion handler clears it, which it does on
            // every exit path.
            MybusyIndicator.IsBusy = true;

            var Proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            Proxy.GetInvInvoiceShowListByInvIdPrimeCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvInvoiceShowListByInvIdPrimeCompletedEventArgs>(GetInvInvoiceShowListByInvIdPrime_Completed);
            // The call is asynchronous; the grid stays empty until
            // GetInvInvoiceShowListByInvIdPrime_Completed runs.
            Proxy.GetInvInvoiceShowListByInvIdPrimeAsync(invKeyPrime.Nvl(""));

        }

        #endregion

        #region Events

        private void GetInvInvoiceShowListByInvIdPrime_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetInvInvoiceShowListByInvIdPrimeCompletedEventArgs e)
        {
            // A transport or service fault is checked first, because reading e.Result while Error
            // is set throws.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Any answer other than CONTINUE from the error check is shown to the user, and the
            // grid is left as it was.
            var ReturnData = Tools.IsErrorEntity(e.Result);
            if (ReturnData != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReturnData);
                return;
            }

            // A null or empty result is replaced by a new empty collection, so the grid is always
            // bound to a non-null source.
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsInvInvoiceShowList = e.Result;
            }
            else
            {
                _ObsInvInvoiceShowList = new ObservableCollection<InvInvoiceShowList>();
            }

            dg1.ItemsSource = _ObsInvInvoiceShowList;
            MybusyIndicator.IsBusy = false;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens while no row is selected.
            if (dg1.SelectedIndex >= 0)
            {
                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;

                // The current ticks go into r, so each request URL differs from the one before.
                var strQueryString = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                strQueryString.AppendFormat("{0}={1}&", "RepScreen", "pgInvoices");
                // The selected item is read from the grid itself, so the invoice matches the row
                // as it is shown, whatever the current sort order.
                strQueryString.AppendFormat("{0}={1}&", "InvId", ((InvInvoiceShowList)dg1.SelectedItem).Inv_Id.Nvl(0M));
                strQueryString.AppendFormat("{0}={1}&", "FromDate", CommonValues.FromDate);
                strQueryString.AppendFormat("{0}={1}&", "XmlFlagFlag", "0");

                strQueryString.AppendFormat("{0}={1}&", "PrintWithSumationFlag", RENVAREXCommonDic.SpecialSetting["Print_With_Sumation_Flag"].Nvl(0));

                // Drops the trailing & left by the last AppendFormat.
                strQueryString.Remove(strQueryString.Length - 1, 1);

                // A temporary POST form with target _blank opens the report in a new window; it
                // must be in the document body to submit, and it is removed right after.
                HtmlElement form = doc.CreateElement("form");
                form.SetAttribute("action", strQueryString.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                strQueryString.Clear();

                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
        }


        #endregion
    }
}
