/*
 * Dialog page that sends an account, an invoice and a date range to the phone service's
 * UpdatePhoneRevenue operation. The caller passes ids and display texts to the constructor and may
 * set a hosting FloatingWindow1 or ChildWindow and a control to focus afterwards. OK validates the
 * inputs, shows a busy indicator and calls the service asynchronously. The completion handler
 * reports errors or, on a positive result, closes with DialogResult true. Closing goes through
 * MethodClosed, which closes whichever host is set and raises Closed at most once, guarded by
 * IsClosed.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.PhPhoneService;


namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneRevenueGet : Page
    {
        #region Properties
        RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public Control _FocusedControlAfterClosed;
        System.Windows.Controls.ChildWindow _ChildWindowHosted;
        /// <summary>
        /// This is true after a successful update and false after Cancel, so the caller can read it
        /// when Closed fires.
        /// </summary>
        public bool? DialogResult;
        /// <summary>
        /// Set when Closed is raised and never reset, so Closed fires at most once across
        /// Event_Closed and MethodClosed.
        /// </summary>
        public bool IsClosed;

        ObservableCollection<InvoicesD_Items> _obsInvoicesD_Items ;

        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _ChildWindowHosted;
            }
            set
            {
                _ChildWindowHosted = value;
            }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }
        public Control FocusedControlAfterClosed
        {
            get
            {
                return _FocusedControlAfterClosed;
            }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }


        #endregion

        /// <summary>
        /// Both ids come from the constructor and are passed to the service unchanged, including
        /// null.
        /// </summary>
        Nullable<decimal> _AccId;
        Nullable<decimal> _InvId;

        #region Constructor
        /// <summary>
        /// A null account number or name becomes empty text, which then fails the NotNullOnSave
        /// check when OK is pressed.
        /// </summary>
        public pgPhoneRevenueGet(Nullable<decimal> vAccId, Nullable<decimal> vInvId, string vAccNum, string vAccName)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsInvoicesD_Items = new ObservableCollection<InvoicesD_Items>();
            _AccId = vAccId;
            _InvId = vInvId;
            MyValidation();
            txtAccNum.Text = vAccNum.Nvl("");
            txtAccName.Text = vAccName.Nvl("");
            TabOrder();
        }
        #endregion

        private void MyValidation()
        {
            CustomValidation validator = new CustomValidation();
            txtAccNum.SetValidation(validator, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(validator, ValidationType.NotNullOnSave);
            dtpDateFrom.SetValidationDtp(validator, ValidationType.NotNullOnSave);
            dtpDateTo.SetValidationDtp(validator, ValidationType.NotNullOnSave);
        }
        /// <summary>
        /// OK fills these from the pickers before the service call, so the caller can read the
        /// chosen dates after the dialog closes.
        /// </summary>
        public string _DtpDateFrom = "";
        public string _DtpDateTo = "";

        #region Executable Events
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            dtpDateFrom.RaiseValidationErrorDtp();
            dtpDateTo.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
                return;
            _DtpDateFrom = dtpDateFrom.Text.Nvl("");
            _DtpDateTo = dtpDateTo.Text.Nvl("");
            MybusyIndicator.BusyContent = HITMessages.UpdateingInProcess;
            // Each path through UpdatePhoneRevenue_Completed clears the busy indicator.
            MybusyIndicator.IsBusy = true;

            svcPhoneClient Proxy = HitWcfFactory.Create<svcPhoneClient>();
            Proxy.UpdatePhoneRevenueCompleted += new EventHandler<UpdatePhoneRevenueCompletedEventArgs>(UpdatePhoneRevenue_Completed);
            // The service receives the dates converted with Date_To_Char, while the raw picker
            // texts are kept in the public fields above.
            Proxy.UpdatePhoneRevenueAsync(_AccId, _InvId, dtpDateFrom.Text.Date_To_Char(), dtpDateTo.Text.Date_To_Char());
        }
        private void UpdatePhoneRevenue_Completed(object sender, UpdatePhoneRevenueCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Tools.IsErrorEntity returns "CONTINUE" when the result is not an error. Any other
            // string is shown as the message.
            string MessageStr = Tools.IsErrorEntity(e.Result);
            if (MessageStr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(MessageStr);
                return;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                // A result that is not above zero leaves the dialog open and shows no message.
                if (ToolsShare.Nvl(e.Result, 0) > 0)
                {
                    this.DialogResult = true;
                    this.MethodClosed(true);
                    try
                    {
                        if (FocusedControlAfterClosed != null)
                        {
                            // The 200 ms wait runs on a pool thread and the focus call is sent
                            // back through the Dispatcher, so Focus runs on the UI thread after
                            // the host window has closed.
                            System.Threading.ThreadPool.QueueUserWorkItem(state =>
                            {
                                System.Threading.Thread.Sleep(200);
                                this.Dispatcher.BeginInvoke(() =>
                                {
                                    FocusedControlAfterClosed.Focus();
                                });
                            });
                        }
                    }
                    catch { }
                }
            }
        }
        #endregion

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.MethodClosed(false);
            // Closed is raised at most once because of IsClosed, even though MethodClosed is
            // called twice here.
            this.DialogResult = false;

            this.MethodClosed(false);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(state =>
                    {
                        System.Threading.Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    });
                }
            }
            catch { }
        }

        public event EventHandler Closed;
        /// <summary>
        /// Raises Closed if it has not been raised yet. Unlike MethodClosed, it does not close any
        /// host window.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
        }

        /// <summary>
        /// A floating host is closed in preference to a ChildWindow. If neither is set, nothing
        /// closes and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
                if (!IsClosed)
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }

            }
        }

        #region Tab Order
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Tab moves through the two date pickers, then OK and Cancel. dtpDateFrom is added again
        /// with "#1", and TabOderedCount is stepped back by one after that extra entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(OKButton, "");
            tabOrder.ControlLstAdd(CancelButton, "");

            tabOrder.ControlLstAdd(dtpDateFrom, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion
    }
}
