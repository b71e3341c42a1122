/*
 * Edit form for one pallet specification, shown inside a floating window. The constructor starts a
 * permission and language load, keeping the layout transparent until it completes. It also either
 * loads the existing record by id or fetches the current maximum number to propose the next one.
 * Save validates the fields, builds a new entity from the text boxes and sends it to the service;
 * on success it sets DialogResult and closes the hosting window. FloatingWindowHosted must be
 * assigned before the permission and save replies arrive, because both handlers dereference it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities.LGS;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsPalletSpecs : Page
    {
        public FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Becomes true only after a successful save, so whoever closes the window can tell a save
        /// from a cancel.
        /// </summary>
        bool _DialogResult = false;
        public bool DialogResult { get { return this._DialogResult; } }
        public EventHandler OpenScreenFromMainProject;
        LgsPalletSpecs _LgsPalletSpecs;
        /// <summary>
        /// Id of the record being edited; null or 0 means a new record.
        /// </summary>
        decimal? _LgsPltSpsId = 0;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key passed to LangPermSetting.
        /// </summary>
        string _ScreenPerm = "mnuLogsLgsPalletSpecs";
        LangPermSetting _LangPermSetting;
        public pgLgsPalletSpecs(decimal? lgsLdUnldId)
        {
            this._LgsPltSpsId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Text flow follows the language: right-to-left for Arabic, left-to-right for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            //Start Perm Setting
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Hides the layout until GetPerm_Completed restores opacity 1, after the language and
            // permission settings have been applied.
            this.LayoutRoot.Opacity = 0;
            //End Perm Setting

            if (ToolsShare.Nvl(this._LgsPltSpsId, 0m) != 0)
            {
                // A non-zero id loads that record into the form.
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.LgsLgsService.svcLgsClient _svcLgs = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                _svcLgs.GetLgsPalletSpecsCompleted += GetLgsPalletSpecs_Completed;
                _svcLgs.GetLgsPalletSpecsAsync(_LgsPltSpsId);
            }
            else {
                // A new record instead asks for the highest existing number.
                svcLgsClient _svcLgs = HitWcfFactory.Create<svcLgsClient>();
                _svcLgs.GetMaxLgsPalletSpecsCompleted +=GetMaxLgsPalletSpecs_Completed;
                _svcLgs.GetMaxLgsPalletSpecsAsync();
            }

            MyToolTips();
            MyValidation();
            TabOrder();


        }
        /// <summary>
        /// Applies the language texts, screen settings and the "HIDDEN" permission setting, then
        /// centres the window and shows the layout.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {

            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // For example, a host 1000 wide and 600 high with the 350×220 window gives the
            // position (325, 190).
            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }
        private void GetMaxLgsPalletSpecs_Completed(object sender, GetMaxLgsPalletSpecsCompletedEventArgs e)
        {
            // A transport error shows its message and stops.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            // The error check looks at the result's first character. If the check itself throws,
            // only the busy indicator is cleared and processing continues.
            try { string sErr = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault()); if (sErr != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(sErr); return; } }
            catch { MybusyIndicator.IsBusy = false; }


            // A non-empty maximum is incremented: for example "7" proposes "8". An empty result
            // proposes "1".
            if (e.Result != "")
            { this.txtLgsPltSpsNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString(); }
            else { this.txtLgsPltSpsNum.Text = "1"; }

            this.MybusyIndicator.IsBusy = false;
            // Focusing and selecting the number lets the user type over the proposal at once.
            this.txtLgsPltSpsNum.Focus();
            txtLgsPltSpsNum.SelectAll();
        }
        private void GetLgsPalletSpecs_Completed(object sender, GetLgsPalletSpecsCompletedEventArgs e)
        {

            // The returned entity is checked first; the three boxes are filled only for a non-null
            // result, with null fields shown as empty text.
            string sErr = Tools.IsErrorEntity<LgsPalletSpecs>(e.Result);
            if (sErr != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(sErr); return; }


            if (e.Result != null)
            {
                _LgsPalletSpecs = e.Result;
                this.txtLgsPltSpsNum.Text = ToolsShare.Nvl(_LgsPalletSpecs.Lgs_Plt_Sps_Num, "");
                this.txtLgsPltSpsNameA.Text = ToolsShare.Nvl(_LgsPalletSpecs.Lgs_Plt_Sps_Name_A, "");
                this.txtLgsPltSpsNameE.Text = ToolsShare.Nvl(_LgsPalletSpecs.Lgs_Plt_Sps_Name_E, "");

            }

            this.MybusyIndicator.IsBusy = false;
        }
        private void MyValidation()
        {
            // The number must be an integer, and both name boxes are marked as required on save.
            CustomValidation CustVali = new CustomValidation();
            txtLgsPltSpsNum.SetValidation(CustVali, ValidationType.Integer);
            txtLgsPltSpsNameA.SetValidation(CustVali, ValidationType.NotNullOnSave);
            txtLgsPltSpsNameE.SetValidation(CustVali, ValidationType.NotNullOnSave);

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the name box for the current language is checked, so the other-language name
            // may be saved empty. Any displayed error stops the save.
            txtLgsPltSpsNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsPltSpsNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsPltSpsNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors == true) { return; }


            // A fresh entity is built on every save, and the id is set only when editing an
            // existing record.
            _LgsPalletSpecs = new LgsPalletSpecs();
            if (ToolsShare.Nvl(this._LgsPltSpsId, 0m) > 0)
            { this._LgsPalletSpecs.Lgs_Plt_Sps_Id = ToolsShare.Nvl(this._LgsPltSpsId, 0m); }

            // An empty number box is sent as 0.
            this._LgsPalletSpecs.Lgs_Plt_Sps_Num = ToolsShare.Nvl(this.txtLgsPltSpsNum.Text, 0);
            this._LgsPalletSpecs.Lgs_Plt_Sps_Name_A = ToolsShare.Nvl(this.txtLgsPltSpsNameA.Text, "");
            this._LgsPalletSpecs.Lgs_Plt_Sps_Name_E = ToolsShare.Nvl(this.txtLgsPltSpsNameE.Text, "");
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.LgsLgsService.svcLgsClient _svcLgs = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
            _svcLgs.SaveLgsPalletSpecsCompleted += SaveLgsPalletSpecs_Completed;
            _svcLgs.SaveLgsPalletSpecsAsync(this._LgsPalletSpecs);

        }
        private void SaveLgsPalletSpecs_Completed(object sender, SaveLgsPalletSpecsCompletedEventArgs e)
        {
            string sErr = Tools.IsErrorEntity(e.Result);
            if (sErr != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(sErr); return; }


            this.MybusyIndicator.IsBusy = false;


            // DialogResult is set before Close so that it already reads true when the window's
            // Closed handlers run.
            this._DialogResult = true;
            this.FloatingWindowHosted.Close();

        }
        #region Tab Order
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder
              = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // Evaluates to 96.
            tabOrder.ScrollWidth = 100 - 4;
            tabOrder.TabOderedCount = 1;
            // The tab order is number, Arabic name, English name and Save, after which
            // txtLgsPltSpsNum is added again with "#1". The count starts at 1 and is reduced by
            // one at the end.
            tabOrder.ControlLstAdd(txtLgsPltSpsNum, "");
            tabOrder.ControlLstAdd(txtLgsPltSpsNameA, "");
            tabOrder.ControlLstAdd(txtLgsPltSpsNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtLgsPltSpsNum, "#1");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion

    }
}
