/*
 * Dialog page that collects a number and two name fields and saves them as an InvOrderStatusCommon
 * through the invoices WCF service. The constructor sets flow direction from the current language,
 * hides the layout until the asynchronous language and permission load completes, then sets tab
 * order and required-field validation. OK validates and starts the save, and its completion
 * handler turns the numeric result into a message or, on success, closes the hosting floating
 * window. It then raises Closed at most once and refocuses a caller-supplied control. Cancel takes
 * the same close-and-refocus path with DialogResult false and no service call.
 */
#region ========================================================================= USING =====================================================================================

using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.INV;
using SilverFlow.Controls;
#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvOrderStatusCommon : Page
    {
        #region ================================================================= Define ======================================================================================
        /// <summary>
        /// Screen key handed to LangPermSetting so it loads this page's language texts and
        /// permission settings.
        /// </summary>
        private string _ScreenPerm = "mnuInvOrderStatus";

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Set when Closed is raised; MethodClosed and Event_Closed both check it so subscribers
        /// get Closed at most once.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Becomes true after a successful save and false after Cancel; it stays null while the
        /// dialog is open.
        /// </summary>
        public bool? DialogResult;

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Control focused about 200 ms after the dialog closes; null means nothing is refocused.
        /// </summary>
        private Control _FocusedControlAfterClosed;


        public event EventHandler SubmitClicked;
        public event EventHandler Closed;

      
        /// <summary>
        /// Window hosting this page; the save handler and Cancel both call Close on it, so it must
        /// be set before either runs.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        #endregion

        #region ============================================================== Constructors ===================================================================================
        /// <summary>
        /// Filled by TabOrder with the keyboard order of this page's controls.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        public pgInvOrderStatusCommon()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            #region Languages
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed fills the language texts and applies
            // permissions, then it is set back to 1.
            LayoutRoot.Opacity = 0;
            TabOrder();
            MyValidation();
        }
        #endregion
        #region ====================================================================== MyFunctions ========================================================================

        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            Extensions.SetValidation(txtOrdrComNum, cv, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtOrdrComNameA, cv, ValidationType.NotNullOnSave);
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Registers OK, the number, both name boxes, then OK again tagged "#1"; TabOderedCount
        /// starts at 1 and is decremented once registration ends.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(txtOrdrComNum, "");
            tabOrder.ControlLstAdd(txtOrdrComNameA, "");
            tabOrder.ControlLstAdd(txtOrdrComNameE, "");
            tabOrder.ControlLstAdd(btnOK, "#1");
            tabOrder.TabOderedCount--;

        }
        #endregion

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Forces the not-null checks on both required boxes so the summary shows errors even
            // for fields the user never touched.
            Extensions.RaiseValidationError(txtOrdrComNum);
            Extensions.RaiseValidationError(txtOrdrComNameA);
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            InvOrderStatusCommon IOrdr = new InvOrderStatusCommon();
            IOrdr.Ordr_Com_Num = txtOrdrComNum.Text.Nvl("");
            IOrdr.Ordr_Com_Name_A = txtOrdrComNameA.Text.Nvl("");
            IOrdr.Ordr_Com_Name_E = txtOrdrComNameE.Text.Nvl("");

            // Busy stays on until the completion handler either shows an error and clears it or
            // closes the window.
            MybusyIndicator.IsBusy = true;
            svcInvoicesClient client = HitWcfFactory.Create<svcInvoicesClient>();
            client.SaveInvOrderStatusCommonCompleted += new EventHandler<SaveInvOrderStatusCommonCompletedEventArgs>(SaveInvOrderStatusCommon_Completed);
            client.SaveInvOrderStatusCommonAsync(IOrdr);
        }

        private void SaveInvOrderStatusCommon_Completed(object sender, SaveInvOrderStatusCommonCompletedEventArgs e)
        {
            try
            {
                // Result codes: -2 shows HavePresence, -999 shows DuplicateNum, and any other
                // value goes to Tools.IsErrorEntity, where anything but "CONTINUE" is shown as the
                // error text.
                if (e.Result.Nvl(0) == -2)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.HavePresence);
                    return;
                }
                if (e.Result.Nvl(0) != -999)
                {
                    string strErr = Tools.IsErrorEntity(e.Result);
                    if (strErr != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErr);
                        return;
                    }
                }
                else if (e.Result.Nvl(0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DuplicateNum);
                    return;
                }
                // Reached only when the result passed every check above.
                FloatingWindowHosted.Close();
                DialogResult = true;
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // A pool thread waits 200 ms so the close finishes first, then marshals
                        // Focus back through the Dispatcher, since controls may only be touched on
                        // the UI thread.
                        ThreadPool.QueueUserWorkItem((state) =>
                        {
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
            catch (Exception ex)
            {
                // Reading e.Result throws when the call failed, so the service error message is
                // preferred over the exception's own text.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
            }
        }
        /// <summary>
        /// Closes the host window and raises Closed unless it was already raised; nothing happens
        /// when no host window is set.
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

        /// <summary>
        /// Handler for the host window's own close; raises Closed only if MethodClosed has not
        /// already done so.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Mirrors the success path without calling the service, leaving DialogResult false and
        /// then refocusing the same way.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
            DialogResult = false;
            MethodClosed(false);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    ThreadPool.QueueUserWorkItem((state) =>
                    {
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

    }
}
