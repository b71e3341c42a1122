/*
 * Shows one date picker, pre-filled from a date string the caller passes in, and returns the
 * accepted date as text under the key "DATE" in ReDic. The constructor applies the current
 * language and starts an asynchronous permission and settings fetch, and the layout stays
 * invisible until GetPerm_Completed shows it. btnOK_Click runs the validator that MyValidation
 * registered. Only when no errors are displayed does it fill ReDic, set DialogResult and close the
 * hosting floating window, which raises Closed at most once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Threading;

namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgAddDate : Page
    {

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        public Boolean? DialogResult;

        public event EventHandler Closed;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public bool IsClosed;
        Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed { get { return _FocusedControlAfterClosed; } set { _FocusedControlAfterClosed = value; } }
        public Dictionary<string, string> ReDic { get { return _ReDic; } }
        Dictionary<string, string> _ReDic;
        string _ScreenPerm = "mnuAddDate";
        Controls.FloatingWindow1 _FloatingWindowHosted;
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        RefBool _TextChangedFlag;

        public object UserState { get; set; }


        #region Constructors

        public pgAddDate(string xDate)
        {
            InitializeComponent();
          

            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.Title = "اضافة تاريخ";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.Title = "Add date";
            }
          

            _ScreenPerm = "mnuAddDate";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout is hidden here and shown again in GetPerm_Completed, so the controls are
            // not visible before their permission and language settings are applied.
            LayoutRoot.Opacity = 0;
            MyValidation();

            // An eight-character xDate is split by position: characters 0-3 are the year, 4-5 the
            // month and 6-7 the day, each passed through ToolsShare.Nvl with 0 as fallback. Any
            // other length goes through Tools.Char_To_Date, with an empty string as the Nvl
            // fallback. xDate must not be null, because Length is read first.
            if (xDate.Length==8)
            {
                dtpDate.SelectedDate = new DateTime(ToolsShare.Nvl(xDate.Substring(0, 4), 0), ToolsShare.Nvl(xDate.Substring(4, 2), 0), ToolsShare.Nvl(xDate.Substring(6, 2), 0));
            }
            else
            {
                dtpDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(xDate), "");
            }

          
            dtpDate.Focus();
        }
        #endregion

        #region Page
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");          
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Closed is raised at most once, but IsClosed is set only when a handler is attached, so
        /// with no subscriber a later call can still raise it.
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
        /// With no FloatingWindowHosted this does nothing and Closed is not raised. Otherwise it
        /// closes that window and then uses the same once-only guard as Event_Closed.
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

        }
        #endregion

        private void MyValidation()
        {
            CustomValidationRENVAREX customValidationRENVAREX = new CustomValidationRENVAREX();
            customValidationRENVAREX.customDel = new CustomValidationRENVAREX.CustomDel(dtpDate_Validation);
            Extensions.SetValidationDtp(dtpDate, customValidationRENVAREX);
        }
       
        private string dtpDate_Validation(string vStrValue)
        {
            if (dtpDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            // The date becomes a yyyyMMdd integer so it can be compared as a number with
            // CommonValues.FromDate and ToDate. The format is fixed width with the year first, so
            // numeric order matches date order, and both bounds are inclusive. A null SelectedDate
            // becomes DateTime.MinValue through Convert.ToDateTime, which gives 10101.
            int cDt = ToolsShare.Nvl(Convert.ToDateTime(dtpDate.SelectedDate).ToString("yyyyMMdd"), 0);

            if (cDt < ToolsShare.Nvl(CommonValues.FromDate, 0)
                || cDt > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }


            return vStrValue;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            // Runs the custom validator now so that its errors reach validationSummary before the
            // check below.
            Extensions.RaiseValidationErrorDtp(dtpDate);

            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A fresh dictionary is made on each accepted OK, so a repeated OK cannot renvarex a
            // duplicate key.
            _ReDic = new Dictionary<string, string>();

            _ReDic.Add("DATE", ToolsShare.Date_To_Char(dtpDate.Text));

        
            DialogResult = true;
            MethodClosed(true);
            try
            {
                // A pool thread waits 200 ms and then sends the Focus call through the Dispatcher,
                // because UI elements may only be touched on the UI thread, and the delay puts
                // that call after the close. The catch covers only the queuing; an exception
                // inside the callbacks is not caught here.
                if (FocusedControlAfterClosed != null)
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });

                    });
            }
            catch { }
        }

        
        
    }
}
