/*
 * Dialog page for choosing a from-date and a to-date, checking both against the session's allowed
 * range and handing them back to the caller. The caller passes starting values, sets
 * FloatingWindowHosted and optionally FocusedControlAfterClosed, and subscribes to Closed. On OK
 * both pickers are validated, then ReDic gets FROM_DATE and TO_DATE and DialogResult becomes true.
 * Both are set before MethodClosed closes the hosting window and raises Closed, so a Closed
 * handler can read them. IsClosed ensures Closed is raised at most once, whether MethodClosed or
 * Event_Closed gets there first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgFromToDate : Page
    {
        #region DefineVariables
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        RefBool _TextChangedFlag;
        /// <summary>
        /// Stays null unless OK succeeds; btnOK_Click is the only place that sets it, always to
        /// true.
        /// </summary>
        public bool? DialogResult = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Guards Closed so it is raised at most once, shared by Event_Closed and MethodClosed.
        /// </summary>
        public bool IsClosed = false;
        Control _FocusedControlAfterClosed = null;
        /// <summary>
        /// Null until OK succeeds; then holds FROM_DATE and TO_DATE in the form produced by
        /// ToolsShare.Date_To_Char.
        /// </summary>
        Dictionary<string, string> _ReDic = null;
        FloatingWindow1 _FloatingWindowHosted = null;
        #endregion

        #region Settings
        /// <summary>
        /// Window hosting this page; while it is null, MethodClosed neither closes anything nor
        /// raises Closed.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Control to receive focus after OK closes the dialog; when it is null, no refocus is
        /// queued.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        public Dictionary<string, string> ReDic
        {
            get { return _ReDic; }
        }

        public object UserState { get; set; }
        #endregion

        private string _ScreenPerm = "mnuFromToDate";
        /// <summary>
        /// Each argument may be an eight-character yyyyMMdd string or another form that
        /// Tools.Char_To_Date turns into picker text.
        /// </summary>
        public pgFromToDate(string fromDate, string toDate)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.Title = "من تارخ إلى تاريخ";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.Title = "From date to date";
            }
            _ScreenPerm = "mnuFromToDate";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible until GetPerm_Completed has applied permissions and captions.
            LayoutRoot.Opacity = 0;

            MyValidation();
            // Exactly eight characters are read as yyyyMMdd: characters 0–3 give the year, 4–5 the
            // month and 6–7 the day, each passed through Nvl with default 0. A month or day of 0
            // makes the DateTime constructor throw ArgumentOutOfRangeException.
            if (fromDate.Length == 8)
            {
                dtpFromDate.SelectedDate = new DateTime(
                       ToolsShare.Nvl(fromDate.Substring(0, 4), 0),
                       ToolsShare.Nvl(fromDate.Substring(4, 2), 0),
                       ToolsShare.Nvl(fromDate.Substring(6, 2), 0));
            }
            else { dtpFromDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(fromDate), ""); }
            // Same parsing rule as the from-date, applied to the to-date argument.
            if (toDate.Length == 8)
            {
                dtpToDate.SelectedDate = new DateTime(
                       ToolsShare.Nvl(toDate.Substring(0, 4), 0),
                       ToolsShare.Nvl(toDate.Substring(4, 2), 0),
                       ToolsShare.Nvl(toDate.Substring(6, 2), 0));
            }
            else { dtpToDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(toDate), ""); }


            dtpFromDate.Focus();

        }
        /// <summary>
        /// Runs when permissions arrive, and only then is the layout made visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        #region HandleEvents
        public event EventHandler Closed;
        /// <summary>
        /// Raises Closed unless it has already been raised, then marks the page closed.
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
        /// Closes the hosting window and raises Closed once; callers set DialogResult first, as
        /// btnOK_Click does, so Closed handlers see it.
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
        #endregion

        #region Validation
        /// <summary>
        /// Each picker gets two validators: a not-empty check that fires on save, and a custom
        /// delegate that checks the session range.
        /// </summary>
        void MyValidation()
        {
            CustomValidation myValidation = new CustomValidation();
            dtpFromDate.SetValidationDtp(myValidation, ValidationType.NotNullOnSave);
            dtpToDate.SetValidationDtp(myValidation, ValidationType.NotNullOnSave);
            CustomValidationHIT custom0 = new CustomValidationHIT();
            custom0.customDel = dtpFromDate_Validation;
            CustomValidationHIT custom1 = new CustomValidationHIT();
            custom1.customDel = dtpToDate_Validation;
            dtpFromDate.SetValidationDtp(custom0);
            dtpToDate.SetValidationDtp(custom1);
        }
        /// <summary>
        /// Rejects an empty picker first, then checks the range; both bounds are inclusive.
        /// </summary>
        private string dtpFromDate_Validation(string vStrValue)
        {
            if (dtpFromDate.Text.Trim().Length == 0)
            {
                throw (new ValidationException(HITMessages.ThisFieldMustBeFill));
            }
            // The date becomes a yyyyMMdd integer, which keeps date order because year, month and
            // day fill descending digit positions, so a later day always gives a larger number. A
            // null SelectedDate converts to DateTime.MinValue before formatting.
            int date = ToolsShare.Nvl(Convert.ToDateTime(dtpFromDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (date < ToolsShare.Nvl(CommonValues.FromDate, 0) || date > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw (new ValidationException(HITMessages.TheEnterDateOutofDate));
            }
            return vStrValue;
        }
        /// <summary>
        /// Same checks as dtpFromDate_Validation, applied to the to-date picker.
        /// </summary>
        private string dtpToDate_Validation(string vStrValue)
        {
            if (dtpToDate.Text.Trim().Length == 0)
            {
                throw (new ValidationException(HITMessages.ThisFieldMustBeFill));
            }
            int date = ToolsShare.Nvl(Convert.ToDateTime(dtpToDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (date < ToolsShare.Nvl(CommonValues.FromDate, 0) || date > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw (new ValidationException(HITMessages.TheEnterDateOutofDate));
            }
            return vStrValue;
        }
        #endregion

        #region DataBase

        #endregion

        #region Event

        #endregion

        #region Buttons

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Forces both pickers to run their validators now, so errors reach validationSummary
            // even for pickers the user never touched.
            dtpFromDate.RaiseValidationErrorDtp();
            dtpToDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A new dictionary each time OK passes, so Add cannot throw on a duplicate key if OK
            // is pressed again.
            _ReDic = new Dictionary<string, string>();
            _ReDic.Add("FROM_DATE", ToolsShare.Date_To_Char(dtpFromDate.Text));
            _ReDic.Add("TO_DATE", ToolsShare.Date_To_Char(dtpToDate.Text));
            // Set before MethodClosed so handlers of Closed already see the result.
            DialogResult = true;
            MethodClosed(true);
            // Any exception while queuing the refocus is swallowed, so OK still completes once the
            // window is closed.
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a thread-pool thread so the UI thread is not blocked, then
                    // sends Focus through the Dispatcher, because Silverlight controls may only be
                    // used on the UI thread.
                    ThreadPool.QueueUserWorkItem(
                    new WaitCallback((state) =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(
                                new Action(() =>
                                    {
                                        FocusedControlAfterClosed.Focus();
                                    }));
                        }));
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
