/*
 * Shows a dialog, hosted in a floating window, for changing the year and date of a voucher
 * identified by a type flag and id. The constructor puts the incoming date into the date picker,
 * attaches not-null save rules to both fields, and asks the years service for the year list. In
 * parallel, permission loading sizes and centres the host window before the layout becomes
 * visible. Save validates both fields and sends the update. On a positive result it marks Result
 * true, closes the window, raises Closed at most once and refocuses a control chosen by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.UI.Lng;
using RENVAREX.Entities.Setting;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgYearAndDateUpdate : Page
    {
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission and screen-setting key passed to LangPermSetting.
        /// </summary>
        string _ScreenPerm = "mnuTicTrvelsAdd";
        string _TypeFlag;
        decimal _InvVchrId;

        /// <summary>
        /// Exposed through Result; set to true only after the service reports a positive update
        /// result.
        /// </summary>
        bool _DialogResult = false;

        /// <summary>
        /// Keeps Closed from being raised twice, whichever of Event_Closed or MethodClosed runs
        /// first; it is set only when a handler is attached.
        /// </summary>
        public bool IsClosed = false;
        public event System.EventHandler Closed;

        /// <summary>
        /// Control given focus about 200 ms after a successful save closes the dialog; the caller
        /// sets it.
        /// </summary>
        private Control _FocusedControlAfterClosed;

        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Must be assigned before the permission call completes, because GetPerm_Completed resizes
        /// and positions it without a null check.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public bool Result
        {
            get { return _DialogResult; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        Dictionary<decimal, string> _DicSrvType;


        public FloatingWindowHost FloatingWinHst;
        public pgYearAndDateUpdate(string typeFlag, decimal invVchrId, string yearDescription, string date)
        {
            _Lng = CommonValues.Lng;
            _TypeFlag = typeFlag.Nvl("");
            _InvVchrId = invVchrId.Nvl(0m);
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            MyValidation();
            // Char_To_Date turns the incoming date string into the picker's text; btnSave_Click
            // converts it back with Date_To_Char.
            dtpDate.Text = Tools.Char_To_Date(date);

            //filling the combos
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Every exit path of FillComboes_Completed clears this indicator.
            MybusyIndicator.IsBusy = true;
            SettingYearsService.svcYearsClient _context = HitWcfFactory.Create<SettingYearsService.svcYearsClient>(); ;
            _context.FillComboesCompleted += new EventHandler<SettingYearsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            _context.FillComboesAsync(yearDescription);
        }

        private void FillComboes_Completed(object sender, SettingYearsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first returned entity is checked for an error. If that check throws,
                // the busy flag is cleared, the error is shown and loading stops.
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // Only entries tagged lstYears feed the combo; if there are none, the MustDirect
            // message is shown and the combo stays unfilled.
            var _GeneralComboesItems = e.Result.ToList().Where(p => p.EntityName == "lstYears").ToList();
            if (_GeneralComboesItems.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbYearId.ItemsSource = _GeneralComboesItems;
            cmbYearId.SelectedValuePath = "Id";
            cmbYearId.DisplayMemberPath = "NameA";
            // Index 0 is the default; the loop overrides it for each item whose NameA equals
            // e.UserState after Nvl(0) on both, so the last match wins.
            cmbYearId.SelectedIndex = 0;
            foreach (var x in _GeneralComboesItems)
            {
                if (x.NameA.Nvl(0) == e.UserState.Nvl(0))
                {
                    cmbYearId.SelectedValue = x.Id;
                }
            }


            MybusyIndicator.IsBusy = false;

        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            //Load Screen Setting  
            var _FORM_WIDTH = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            // Both settings are optional; a missing record leaves that dimension of the hosted
            // window unchanged.
            var _FORM_HEIGHT = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (_FORM_WIDTH != null)
            {
                int Width = _FORM_WIDTH.Scrn_Set_Field_Width.Nvl(0);
                this.FloatingWindowHosted.Width = Width;
            }
            if (_FORM_HEIGHT != null)
            {
                // The height is also read from Scrn_Set_Field_Width, the same field used for the
                // width record.
                int Height = _FORM_HEIGHT.Scrn_Set_Field_Width.Nvl(0);
                this.FloatingWindowHosted.Height = Height;
            }

            // Centres the window in its host using the size just applied: a host 1000 wide with a
            // 600-wide window gives x = (1000 - 600) / 2 = 200.
            this.FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                   (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);


            // Shown only now, after captions, hidden fields and window placement are applied.
            LayoutRoot.Opacity = 1;
        }

        private void MyValidation()
        {
            var _CustomValidation = new CustomValidation();

            cmbYearId.SetValidationCmb(_CustomValidation, ValidationType.NotNullOnSaveCmb);
            dtpDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Handler for the host window closing; forwards it as Closed unless MethodClosed already
        /// did.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Without a hosted window nothing is closed and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();

                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        #region Events

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Old errors are cleared first so HasDisplayedErrors reflects only this check of the
            // date and year.
            validationSummary.Errors.Clear();
            dtpDate.RaiseValidationErrorDtp();
            cmbYearId.RaiseValidationErrorCmb();

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SettingYearsService.svcYearsClient _context = HitWcfFactory.Create<SettingYearsService.svcYearsClient>();
            _context.YearAndDateUpdateCompleted += new EventHandler<SettingYearsService.YearAndDateUpdateCompletedEventArgs>(YearAndDateUpdate_Completed);
            // A missing year selection is sent as 0 through Nvl; the date goes back in the
            // service's text form.
            _context.YearAndDateUpdateAsync(_TypeFlag, _InvVchrId, cmbYearId.SelectedValue.Nvl(0m), ToolsShare.Date_To_Char(dtpDate.Text));
        }

        private void YearAndDateUpdate_Completed(object sender, SettingYearsService.YearAndDateUpdateCompletedEventArgs e)
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result);
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // A non-positive result leaves the dialog open with Result false; the busy indicator
            // is cleared either way.
            if (e.Result.Nvl(0m) > 0)
            {
                _DialogResult = true;
                // Closing comes before the focus request, so Closed handlers run before the chosen
                // control takes focus.
                MethodClosed(true);

                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // The worker waits 200 ms, then hands the Focus call back to the UI thread
                        // through the Dispatcher, because Silverlight controls can only be touched
                        // there; any exception here is ignored.
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() => FocusedControlAfterClosed.Focus());
                        });
                    }
                }
                catch { }
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion
    }
}
