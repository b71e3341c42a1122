/*
 * A page, hosted in a floating window, that lets the user pick an account type and hands the
 * chosen Id back to whoever opened it. The constructor starts two independent async calls: one
 * applies language texts and permissions and then reveals the layout, and one fills the combo and
 * clears the busy indicator. The OK button stores the selection in ReValueDic, closes the window
 * and raises Closed once, guarded by IsClosed. If FocusedControlAfterClosed is set, it then moves
 * focus there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using System.Threading;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccType : Page
    {
        /// <summary>
        /// Set when Closed is raised, so Event_Closed and MethodClosed together fire it at most
        /// once per instance.
        /// </summary>
        public bool IsClosed;
        private Control _FocusedControlAfterClosed;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return this._FloatingWindowHosted; }
            set { this._FloatingWindowHosted = value; }
        }
        public Control FocusedControlAfterClosed
        {
            get { return this._FocusedControlAfterClosed; }
            set { this._FocusedControlAfterClosed = value; }
        }

        private string _ScreenPerm = "mnuAccAccType";
        public pgAccType()
        {
            InitializeComponent();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _ScreenPerm = "mnuAccType";
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;
            // Languages other than Arabic and English leave the default flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed restores opacity to 1 after the
            // language and permission settings are applied.
            this.LayoutRoot.Opacity = 0;
            MyValidation();
            // This call runs alongside the permission call, and either may complete first.
            svcChartOfAccountsClient api = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcChartOfAccountsClient>();
            api.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            api.FillComboesAsync();
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call failed, so the catch shows the service
                // error if there is one. Otherwise any check result other than "CONTINUE" is shown
                // as an error and the combo is left unfilled.
                string error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (error != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            ObservableCollection<ListOfCombo> lstAllCombos = e.Result;
            List<ListOfCombo> lst = new List<ListOfCombo>();
            // Only entries tagged "lstAccType" are kept. Id is the selected value, and NameA or
            // NameE is displayed depending on the language.
            lst.AddRange(lstAllCombos.Where(p => p.EntityName == "lstAccType").ToList());
            this.cmbAccType.ItemsSource = lst;
            this.cmbAccType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbAccType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbAccType.DisplayMemberPath = "NameE";
            }
            // Preselects the first entry.
            this.cmbAccType.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }

        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void MyValidation()
        {
            CustomValidation objValidate = new CustomValidation();
            // Marks the combo as required when saving.
            this.cmbAccType.SetValidationCmb(objValidate, ValidationType.NotNullOnSaveCmb);
        }

        /// <summary>
        /// Stays null until OK is pressed.
        /// </summary>
        Dictionary<string, string> _ReValueDic;
        public Dictionary<string, string> ReValueDic
        {
            get { return this._ReValueDic; }
        }
        public bool? DialogResult;
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            DialogResult = true;
            _ReValueDic = new Dictionary<string, string>();
            // For example, a selected Id of 3 is stored as "3", and with no selection Nvl stores
            // "".
            _ReValueDic.Add("AccType",
                ToolsShare.Nvl(this.cmbAccType.SelectedValue, ""));

            this.FloatingWindowHosted.Close();
            MethodClosed(true);

            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Focus must be set on the UI thread, so after a 200 ms wait on a pool thread
                    // the call is marshalled back through the Dispatcher.
                    ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            });
                        }
                    );
                }
            }
            catch { }
        }
        public event EventHandler Closed;
        /// <summary>
        /// Does nothing if Closed was already raised or has no subscribers, and reports this page
        /// as the sender.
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
        /// Does nothing when no hosted window is set, so Closed is only raised if a
        /// FloatingWindowHosted exists.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
    }
}
