/*
 * Edit form for one loading/unloading record (a number plus Arabic and English names) hosted in a
 * floating window. The constructor sets flow direction by language, starts an async permission and
 * language load, and keeps the layout invisible until that finishes. If a nonzero id is given, it
 * also fetches the record and fills the text boxes. Save validates the fields, builds a new entity
 * from the boxes, and sends it. On success it sets DialogResult and closes the hosting window.
 * FloatingWindowHosted must be set before the permission call completes, because that handler
 * centres the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.BasicEntities;
using ToolTipService = System.Windows.Controls.ToolTipService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.LgsLgsService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLoadingUnloading : Page
    {
        public FloatingWindowHost FloatingWinHst;
        #region " Properties "


        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        /// <summary>
        /// Stays false until a save succeeds; callers can read it after the window closes.
        /// </summary>
        private bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }

        /// <summary>
        /// Null and 0 both mean no existing record: Nvl maps null to 0, and loading happens only
        /// for a nonzero id.
        /// </summary>
        private System.Nullable<decimal> _LgsLdUnldId = 0;

        public EventHandler OpenScreenFromMainProject;

        #endregion " Properties " 

        LgsLoadingUnloading _LgsLoadingUnloading;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key passed to LangPermSetting for this screen.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLoadingUnloading";
        TabInexOrder tabOrder = new TabInexOrder();

        public pgLgsLoadingUnloading(System.Nullable<decimal> lgsLdUnldId)
        {
            _LgsLdUnldId = lgsLdUnldId;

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
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed has applied language, settings and permissions, and
            // then made visible.
            LayoutRoot.Opacity = 0;  

            if (ToolsShare.Nvl(_LgsLdUnldId, decimal.Zero) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
                svcLgsObj.GetLgsLoadingUnloadingCompleted += new EventHandler<GetLgsLoadingUnloadingCompletedEventArgs>(GetLgsLoadingUnloading_Completed);
                svcLgsObj.GetLgsLoadingUnloadingAsync(_LgsLdUnldId);
            }

            MyToolTips();
            MyValidation();
            TabOrder();

        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centres the window in its host, for example a 1000-wide host and a 520-wide window
            // give x = 240.
            FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
              (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        
        private void GetLgsLoadingUnloading_Completed(object sender, GetLgsLoadingUnloadingCompletedEventArgs e)
        {
            string SErr;
            SErr = Tools.IsErrorEntity(e.Result);
            if (SErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(SErr);
                return;
            }
            // A null result leaves the boxes empty; null fields become empty strings.
            if (e.Result != null)
            {
                _LgsLoadingUnloading = e.Result;
                txtLgsLdUnldNum.Text = ToolsShare.Nvl(_LgsLoadingUnloading.Lgs_Ld_Unld_Num, "");
                txtLgsLdUnldNameA.Text = ToolsShare.Nvl(_LgsLoadingUnloading.Lgs_Ld_Unld_Name_A, "");
                txtLgsLdUnldNameE.Text = ToolsShare.Nvl(_LgsLoadingUnloading.Lgs_Ld_Unld_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        private void MyValidation()
        {
            CustomValidation customValid = new CustomValidation();
            txtLgsLdUnldNum.SetValidation(customValid, ValidationType.Integer);
            txtLgsLdUnldNameA.SetValidation(customValid, ValidationType.NotNullOnSave);
            txtLgsLdUnldNameE.SetValidation(customValid, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The number is always validated, but only the name box for the current language is
            // checked, so the other name may be saved as "".
            txtLgsLdUnldNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsLdUnldNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsLdUnldNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            // A new entity is built on each save instead of reusing the loaded one; the id is
            // copied only when it is positive, so for 0 or null it is left unset.
            _LgsLoadingUnloading = new LgsLoadingUnloading();
            if (ToolsShare.Nvl(_LgsLdUnldId, decimal.Zero) > 0)
            {
                _LgsLoadingUnloading.Lgs_Ld_Unld_Id = _LgsLdUnldId;
            }
            // Nvl turns null text into 0.
            _LgsLoadingUnloading.Lgs_Ld_Unld_Num = ToolsShare.Nvl(txtLgsLdUnldNum.Text, 0);
            _LgsLoadingUnloading.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(txtLgsLdUnldNameA.Text, "");
            _LgsLoadingUnloading.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(txtLgsLdUnldNameE.Text, "");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
            svcLgsObj.SaveLgsLoadingUnloadingCompleted += new System.EventHandler<SaveLgsLoadingUnloadingCompletedEventArgs>(SaveLgsLoadingUnloading_Completed);
            svcLgsObj.SaveLgsLoadingUnloadingAsync(_LgsLoadingUnloading);
        }
        private void SaveLgsLoadingUnloading_Completed(object sender, SaveLgsLoadingUnloadingCompletedEventArgs e)
        {
            string SErr;
            SErr = Tools.IsErrorEntity(e.Result);
            if (SErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(SErr);
                return;
            }
            MybusyIndicator.IsBusy = false;
            // DialogResult is set before Close so handlers reacting to the close already see true.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }

        private void TabOrder()
        {

            // Resets earlier registrations; ScrollWidth and TabOderedCount are set before any
            // control is added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96; // end of screen
            tabOrder.TabOderedCount = 1;

            // The four controls are registered in the order focus moves through them.
            tabOrder.ControlLstAdd(txtLgsLdUnldNum, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNameA, "");
            tabOrder.ControlLstAdd(txtLgsLdUnldNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");

            // After the save button, the number box is registered again with the "#1" tag, and the
            // ordered count is lowered by one afterwards.
            tabOrder.ControlLstAdd(txtLgsLdUnldNum, "#1");
            tabOrder.TabOderedCount -= 1;

        }
    }
}
