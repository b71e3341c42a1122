/*
 * Edits a single location record inside a floating window. The constructor sets the flow direction
 * from the language, starts a permission request, and loads the record when a nonzero id is given.
 * When the permission request completes, the window is centred and LayoutRoot is made visible.
 * Save checks the number and the current-language name, builds a new LgsLocation from the text
 * boxes, and sends it to the service. On success it sets DialogResult and closes the hosting
 * window. FloatingWindowHosted must be set before the permission call returns, because
 * GetPerm_Completed reads it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using SilverFlow.Controls;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLocation : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Becomes true only after a successful save. Callers can read it but not set it.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Holds the id passed to the constructor. Null or 0 means a new location.
        /// </summary>
        private decimal? _LgsLctnId = 0;
        private LgsLocation _LgsLocation;
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuLogsLgsLocation";
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// The argument is stored as the location id.
        /// </summary>
        public pgLgsLocation(decimal? lgsLdUnldId)
        {
            _LgsLctnId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // LayoutRoot stays invisible until GetPerm_Completed has applied language and
            // permission settings.
            LayoutRoot.Opacity = 0;
            // Nvl turns null into 0, so neither null nor 0 starts a load.
            if (ToolsShare.Nvl(_LgsLctnId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var _proxy = RenvarexWcfFactory.Create<svcLgsClient>();
                _proxy.GetLgsLocationCompleted += new EventHandler<GetLgsLocationCompletedEventArgs>(GetLgsLocation_Completed);
                _proxy.GetLgsLocationAsync(_LgsLctnId);
            }

            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the window in its host. For example, a 1000x700 host and a 350x220 window
            // give (325, 240).
            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        private void GetLgsLocation_Completed(object sender, GetLgsLocationCompletedEventArgs e)
        {
            // "CONTINUE" is the success marker. A null result leaves the boxes as they are but
            // still clears the busy indicator.
            string strMessageErrors = Tools.IsErrorEntity<RENVAREX.Entities.LGS.LgsLocation>(e.Result);
            if (strMessageErrors != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessageErrors);
            }
            else
            {
                if (e.Result != null)
                {
                    _LgsLocation = e.Result;
					txtLgsLctnNum.Text = ToolsShare.Nvl(_LgsLocation.Lgs_Lctn_Num, "");
                    txtLgsLctnNameA.Text = ToolsShare.Nvl(_LgsLocation.Lgs_Lctn_Name_A, "");
                    txtLgsLctnNameE.Text = ToolsShare.Nvl(_LgsLocation.Lgs_Lctn_Name_E, "");
                }
                MybusyIndicator.IsBusy = false;
            }
        }

        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation _CustomValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtLgsLctnNum.SetValidation(_CustomValidation, ValidationType.Numeric);
            // Both name boxes carry the NotNullOnSave rule, but btnSave_Click raises validation
            // only on the box for the current language.
            txtLgsLctnNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtLgsLctnNameE.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The raise calls must come before the HasDisplayedErrors check, so that empty or
            // non-numeric input is flagged and the save stops.
            txtLgsLctnNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsLctnNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsLctnNameE.RaiseValidationError();
            }

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            // A new entity is built on every save. Lgs_Lctn_Id is set only when the stored id is
            // positive; otherwise it keeps its default value.
            _LgsLocation = new LgsLocation();

            if (ToolsShare.Nvl(_LgsLctnId, 0m) > 0)
            {
                _LgsLocation.Lgs_Lctn_Id = ToolsShare.Nvl(_LgsLctnId, 0m);
            }

            // Empty number text falls back to 0.
            _LgsLocation.Lgs_Lctn_Num = ToolsShare.Nvl(txtLgsLctnNum.Text, 0);

            _LgsLocation.Lgs_Lctn_Name_A = ToolsShare.Nvl(txtLgsLctnNameA.Text, "");
            _LgsLocation.Lgs_Lctn_Name_E = ToolsShare.Nvl(txtLgsLctnNameE.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient proxy = RenvarexWcfFactory.Create<svcLgsClient>();
            proxy.SaveLgsLocationCompleted += new EventHandler<SaveLgsLocationCompletedEventArgs>(SaveLgsLocation_Completed);
            proxy.SaveLgsLocationAsync(_LgsLocation);
        }

        private void SaveLgsLocation_Completed(object sender, SaveLgsLocationCompletedEventArgs e)
        {
            string strMessageErrors = Tools.IsErrorEntity(e.Result);
            if (strMessageErrors != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessageErrors);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                // DialogResult is set before Close, so it is already true when the window's Closed
                // handlers run.
                _DialogResult = true;
                this.FloatingWindowHosted.Close();
            }
        }

        private void TabOrder()
        {
            // Tab order is rebuilt from scratch: number, Arabic name, English name, Save. The
            // number box is then added again with "#1", and the count set to 1 here is decremented
            // at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtLgsLctnNum, "");
            tabOrder.ControlLstAdd(txtLgsLctnNameA, "");
            tabOrder.ControlLstAdd(txtLgsLctnNameE, "");

            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtLgsLctnNum, "#1");

            tabOrder.TabOderedCount -= 1;
        }

    }
}
