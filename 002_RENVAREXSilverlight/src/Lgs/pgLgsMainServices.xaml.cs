/*
 * Edits one logistics service record (number, Arabic name, English name) inside a floating window.
 * The constructor sets flow direction from the language and starts an async permission and
 * language lookup, keeping the layout invisible until that finishes. For a nonzero id it also
 * loads the existing record into the text boxes. Saving validates the fields, builds a fresh
 * LgsServices from the boxes and sends it; on success it sets DialogResult and closes the hosting
 * window. FloatingWindowHosted must be assigned before GetPerm_Completed runs, since that handler
 * centres the window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.LGS;
using SilverFlow.Controls;
using RENVAREX.Silverlight.LgsLgsService;

using System.ComponentModel.DataAnnotations;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsMainServices : Page
    {
        #region Properties
        /// <summary>
        /// Assigned by the opener; used to centre the window once permissions arrive and to close
        /// it after a successful save.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Stays false until SaveLgsServices_Completed succeeds and sets it true.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }

        public EventHandler OpenScreenFromMainProject;
        #region Share access and insert screen
        public FloatingWindowHost FloatingWinHst;
        #endregion

        #endregion

        #region variable
        private LgsServices _LgsServices;
        /// <summary>
        /// Null or 0 leaves the boxes empty and saves without an id.
        /// </summary>
        private Nullable<decimal> _LgsSrvId = 0;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting for permission and language settings.
        /// </summary>
        string _ScreenPerm = "mnuLogsMainServices";
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Constructor
        public pgLgsMainServices(Nullable<decimal> lgsSrvId)
        {
            this._LgsSrvId = lgsSrvId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed applies language and permission settings, then shown.
            this.LayoutRoot.Opacity = 0;

            // Any nonzero id, including a negative one, triggers a load of the existing record.
            if (ToolsShare.Nvl(_LgsSrvId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                LgsLgsService.svcLgsClient myServiceObj = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                myServiceObj.GetLgsServicesFromLgsSrvIdCompleted += new EventHandler<LgsLgsService.GetLgsServicesFromLgsSrvIdCompletedEventArgs>(GetLgsServicesFromLgsSrvId_Completed);
                myServiceObj.GetLgsServicesFromLgsSrvIdAsync(_LgsSrvId);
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
            // Centres the window in its host, e.g. host 1000x700 and window 350x220 give (325,
            // 240).
            FloatingWindowHosted.Position = new Point(((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2), ((FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2));
            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        private void GetLgsServicesFromLgsSrvId_Completed(object sender, LgsLgsService.GetLgsServicesFromLgsSrvIdCompletedEventArgs e)
        {
            // "CONTINUE" means success; any other string is shown and the boxes keep their current
            // text.
            string strError = Tools.IsErrorEntity<LgsServices>(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            // A null result leaves the boxes as they are.
            if (e.Result != null)
            {
                _LgsServices = e.Result;
                this.txtLgsSrvNum.Text = ToolsShare.Nvl(_LgsServices.Lgs_Srv_Num, "");
                this.txtLgsSrvNameA.Text = ToolsShare.Nvl(_LgsServices.Lgs_Srv_Name_A, "");
                this.txtLgsSrvNameE.Text = ToolsShare.Nvl(_LgsServices.Lgs_Srv_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }

        #region MyEvals
        private void MyValidation()
        {
            CustomValidation custVali = new CustomValidation();
            // The number must be an integer and non-empty on save; both names are marked required
            // on save.
            this.txtLgsSrvNum.SetValidation(custVali, ValidationType.Integer_NotNullOnSave);
            this.txtLgsSrvNameA.SetValidation(custVali, ValidationType.NotNullOnSave);
            this.txtLgsSrvNameE.SetValidation(custVali, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        #endregion

        #region Button Event
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the name box for the current language is raised here, so the other language's
            // name can stay empty.
            this.txtLgsSrvNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtLgsSrvNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtLgsSrvNameE.RaiseValidationError();
            }

            // Aborts the save while the summary shows any error.
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A new entity is built on every save; Lgs_Srv_Id is copied only when the id is
            // positive, so otherwise the record goes out with no id.
            _LgsServices = new LgsServices();
            if (ToolsShare.Nvl(_LgsSrvId, 0m) > 0)
            {
                _LgsServices.Lgs_Srv_Id = _LgsSrvId;
            }
            _LgsServices.Lgs_Srv_Num = ToolsShare.Nvl(txtLgsSrvNum.Text, 0);
            // The order field is given the same value as the number.
            _LgsServices.Lgs_Srv_Order = ToolsShare.Nvl(txtLgsSrvNum.Text, 0);
            _LgsServices.Lgs_Srv_Name_A = ToolsShare.Nvl(txtLgsSrvNameA.Text, "");
            _LgsServices.Lgs_Srv_Name_E = ToolsShare.Nvl(txtLgsSrvNameE.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            LgsLgsService.svcLgsClient lgsLgsClient = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            lgsLgsClient.SaveLgsServicesCompleted += new EventHandler<LgsLgsService.SaveLgsServicesCompletedEventArgs>(SaveLgsServices_Completed);
            lgsLgsClient.SaveLgsServicesAsync(_LgsServices);
        }

        /// <summary>
        /// On error the message is shown and the window stays open so the user can correct and
        /// retry.
        /// </summary>
        private void SaveLgsServices_Completed(object sender, LgsLgsService.SaveLgsServicesCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            MybusyIndicator.IsBusy = false;
            this._DialogResult = true;
            FloatingWindowHosted.Close();
        }
        #endregion

        private void TabOrder()
        {
            // Fields are listed in tab sequence: number, Arabic name, English name, save, then
            // txtLgsSrvNum again tagged "#1".
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96; tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsSrvNum, "");
            tabOrder.ControlLstAdd(txtLgsSrvNameA, "");
            tabOrder.ControlLstAdd(txtLgsSrvNameE, "");

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtLgsSrvNum, "#1");
            // TabOderedCount starts at 1 and is decremented once after all controls are added.
            tabOrder.TabOderedCount--;
        }
    }
}
