/*
 * A Silverlight page used as a dialog that shows an account number and name and lets the user pick
 * a date range. OK copies the two date picker texts into public string fields and closes with
 * DialogResult true. Cancel closes with DialogResult false. Both buttons close through
 * MethodClosed, which closes whichever host window is set and raises Closed at most once. After
 * closing, focus is handed back to a chosen control.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Threading;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransGetBons : Page
    {
        private RENVAREXLaneguage _Lng;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        private ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        public event EventHandler Closed;
        public bool? DialogResult;
        /// <summary>
        /// Shared guard between Event_Closed and MethodClosed, so that subscribers get Closed at
        /// most once whichever path runs first.
        /// </summary>
        public bool IsClosed = false;

        private ObservableCollection<TransInvoiceD_LdUnld_Itm> _obsTransInvoiceD_LdUnld_Itm;
        private decimal? _AccId;

        /// <summary>
        /// Set only by OKButton_Click, so after a cancel the caller reads these as empty strings.
        /// </summary>
        public string _DtpDateFrom = "";
        public string _DtpDateTo = "";

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// A null account number or name is shown as an empty string through Nvl, and vAccId is
        /// only stored.
        /// </summary>
        public pgTransGetBons(decimal? vAccId, string vAccNum, string vAccName)
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            _obsTransInvoiceD_LdUnld_Itm = new ObservableCollection<TransInvoiceD_LdUnld_Itm>();
            _AccId = vAccId;

            txtAccNum.Text = ToolsShare.Nvl(vAccNum, "");
            txtAccName.Text = ToolsShare.Nvl(vAccName, "");

            TabOrder();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Read before MethodClosed so the values are already in place when Closed handlers
            // run.
            this._DtpDateFrom = ToolsShare.Nvl(dtpDateFrom.Text, "");
            this._DtpDateTo = ToolsShare.Nvl(dtpDateTo.Text, "");

            DialogResult = true;
            MethodClosed(true);
            // Return focus
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a pool thread, then marshals the Focus call back through the
                    // Dispatcher, because controls may only be touched on the UI thread.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus());
                    });
                }
            }
            catch { }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            MethodClosed(false);

            DialogResult = false;
            MethodClosed(false);
            // Return focus
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus());
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Can be wired to a host's close event, so that closing the window directly also notifies
        /// subscribers through the same IsClosed guard.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed || Closed == null) { return; }
            IsClosed = true;

            Closed(this, new RoutedEventArgs());
        }

        public void MethodClosed(bool vDialogResult)
        {
            // The floating window is checked first. If neither host is set, nothing is closed and
            // Closed is not raised.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed || Closed == null) { return; }
                IsClosed = true;

                Closed(this, new RoutedEventArgs());
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
                if (IsClosed || Closed == null) { return; }
                IsClosed = true;

                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Registers the tab sequence From date, To date, OK, Cancel. dtpDateFrom is then added
        /// again under the "#1" tag, and the count is reduced by one after it.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(OKButton, "");
            tabOrder.ControlLstAdd(CancelButton, "");

            tabOrder.ControlLstAdd(dtpDateFrom, "#1");
            tabOrder.TabOderedCount -= 1;
        }

    } // Classs
}
