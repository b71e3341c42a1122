/*
 * Shows a time picker for a single hour-and-minute value and hands the picked time back to whoever
 * opened the page. The constructor fills the picker from the passed string and starts the
 * asynchronous language and permission load. The layout stays invisible until GetPerm_Completed
 * applies that load. On OK, the picked time is stored in ReDic under "TIME" and DialogResult is
 * set. The hosting floating window is then closed, Closed is raised once, and focus returns to
 * FocusedControlAfterClosed after a short delay.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;


namespace RENVAREX.Silverlight.ToolsPgs
{
    public partial class pgAddTime : Page
    {
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        RefBool _TextChangedFlag;
        public bool? DialogResult = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public bool IsClosed;
        private Control _FocusedControlAfterClosed;
        /// <summary>
        /// Null until OK is pressed with a value set. Each successful OK builds a new dictionary
        /// holding only the "TIME" entry.
        /// </summary>
        private Dictionary<string, string> _ReDic;
        FloatingWindow1 _FloatingWindowHosted;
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
        public Dictionary<string, string> ReDic
        {
            get { return _ReDic; }
        }
        string _ScreenPerm = "mnuAddTime";
        public pgAddTime(string time)
        {
            this.InitializeComponent();
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                Title = "اضافة وقت";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                Title = "Add time";
            }
            _ScreenPerm = "mnuAddTime";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            // Only a five-character string is split. For "09:30", the hours come from characters
            // 0–1 ("09") and the minutes from 3–4 ("30"), each passed through Nvl with 0. new
            // DateTime(ticks) counts from DateTime's minimum date, so only the time of day
            // matters. Any other length uses the current hour and minute with seconds set to zero.
            if (time.Length == 5) //hh:mm
            {
                string s1 = time.Substring(0, 2);
                string s2 = time.Substring(3, 2);
                tmpTime.Value = new DateTime(new TimeSpan(s1.Nvl(0), s2.Nvl(0), 0).Ticks);
            }
            else
            {
                tmpTime.Value = new DateTime(new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0).Ticks);
            }
            tmpTime.Focus();
        }
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        public event EventHandler Closed;
        public void Event_Closed(object sender, EventArgs e)
        {
            // IsClosed is set only when a subscriber exists. Closed is therefore raised at most
            // once, but a call made while nothing is subscribed leaves it free to be raised later.
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        public object UserState { get; set; }
        public void MethodClosed(bool vDialogResult)
        {
            // Does nothing, not even raising Closed, when no hosting floating window was assigned.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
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


        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (!this.tmpTime.Value.HasValue)
            {
                tmpTime.Focus();
                return;
            }
            DateTime dt = this.tmpTime.Value.Value;
            // "HH" is the 24-hour clock, so 2:05 PM becomes "14:05".
            string s1 = dt.ToString("HH:mm");
            _ReDic = new Dictionary<string, string>();
            _ReDic.Add("TIME", s1);
            // ReDic and DialogResult are set before MethodClosed, so Closed handlers already see
            // the result.
            DialogResult = true;
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // The 200 ms wait runs on a pool thread so the UI thread is not blocked. Focus
                    // is then set through the Dispatcher, because controls may only be touched on
                    // the UI thread.
                    ThreadPool.QueueUserWorkItem((object state) =>
                    {
                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        }));
                    });
                }

            }
            catch { };
        }
    }
}
