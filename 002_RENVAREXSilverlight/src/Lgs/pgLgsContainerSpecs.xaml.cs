/*
 * Edit form for one container specification, with a number and Arabic and English names, hosted in
 * a floating window. The constructor starts a permission and language lookup; when that finishes,
 * it centres the window and reveals the hidden layout. It also starts either a load of the
 * existing record, when the given ID is non-zero, or a request for the highest number in use, for
 * a new record, and then sets up tooltips, validation and tab order. Saving validates, builds a
 * fresh entity from the boxes and sends it to the service; a successful reply sets DialogResult
 * and closes the hosting window.
 */
using SilverFlow.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsContainerSpecs : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Has to be assigned after construction and before the permission lookup completes,
        /// because GetPerm_Completed uses it to position the window.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        private bool _DialogResult;
        /// <summary>
        /// False until a save succeeds; it is set to true just before the hosting window is closed.
        /// </summary>
        public bool DialogResult { get { return _DialogResult; } }
        public EventHandler OpenScreenFromMainProject;

        private LgsContainerSpecs _LgsContainerSpecs;

        private RENVAREXLaneguage _Lng;

        LangPermSetting _LangPermSetting;

        #region Constructor
        /// <summary>
        /// Null or 0 means a new record. Any other value is the ID to load and, if positive, the ID
        /// to save over.
        /// </summary>
        private decimal? _LgsCntSpsId = 0m;
        /// <summary>
        /// Screen key handed to LangPermSetting to fetch this form's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLgsContainerSpecs";

        public pgLgsContainerSpecs(decimal? lgsLdUnldId)
        {
            _LgsCntSpsId = lgsLdUnldId;
            _Lng = CommonValues.Lng;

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
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The layout stays invisible until GetPerm_Completed has applied languages and
            // settings and set opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Nvl turns a null ID into 0m, so null and 0 both take the new-record path that asks
            // for the highest number.
            if (ToolsShare.Nvl(_LgsCntSpsId, 0m) != 0m)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient GetLgsCnsdrClient = RenvarexWcfFactory.Create<svcLgsClient>();
                GetLgsCnsdrClient.GetLgsContainerSpecsCompleted += new EventHandler<GetLgsContainerSpecsCompletedEventArgs>(GetLgsContainerSpecs_Completed);
                GetLgsCnsdrClient.GetLgsContainerSpecsAsync(_LgsCntSpsId);
            }
            else
            {
                svcLgsClient GetLgsCnsdrMaxClient = RenvarexWcfFactory.Create<svcLgsClient>();
                GetLgsCnsdrMaxClient.GetMaxLgsContainerSpecsCompleted += new EventHandler<GetMaxLgsContainerSpecsCompletedEventArgs>(GetMaxLgsContainerSpecs_Completed);
                GetLgsCnsdrMaxClient.GetMaxLgsContainerSpecsAsync();
            }

            // These run straight away; they do not wait for either service reply.
            MyToolTips();
            MyValidation();

            TabOrder();
        }
        #endregion Constructor

        #region Events
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Centres the window in its host. For example, a 1000 by 600 host and a 350 by 220
            // window give the position (325, 190).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        private void GetMaxLgsContainerSpecs_Completed(object sender, GetMaxLgsContainerSpecsCompletedEventArgs e)
        {
            // A failed call clears the busy indicator, is reported and leaves the number box
            // unfilled; any other failure while checking only clears the busy indicator and the
            // number is still filled in below.
            try
            {
                string strRslt = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strRslt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strRslt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // A non-empty result is treated as the highest number in use, and the box is given the
            // next one, e.g. 7 becomes 8. An empty result starts numbering at 1.
            if (e.Result != "")
                txtLgsCntSpsNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else
                txtLgsCntSpsNum.Text = "1";

            MybusyIndicator.IsBusy = false;

            // Focusing and selecting the number lets the user type over the suggestion at once.
            txtLgsCntSpsNum.Focus();
            txtLgsCntSpsNum.SelectAll();
        }

        private void GetLgsContainerSpecs_Completed(object sender, GetLgsContainerSpecsCompletedEventArgs e)
        {
            // On an error text the message is shown and the boxes stay empty.
            string strRslt = Tools.IsErrorEntity(e.Result);
            if (strRslt != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRslt);
                return;
            }

            // The boxes are filled only when a record came back, and null fields show as empty
            // text.
            if (e.Result != null)
            {
                _LgsContainerSpecs = e.Result;
                txtLgsCntSpsNum.Text = ToolsShare.Nvl(_LgsContainerSpecs.Lgs_Cnt_Sps_Num, "");
                txtLgsCntSpsNameA.Text = ToolsShare.Nvl(_LgsContainerSpecs.Lgs_Cnt_Sps_Name_A, "");
                txtLgsCntSpsNameE.Text = ToolsShare.Nvl(_LgsContainerSpecs.Lgs_Cnt_Sps_Name_E, "");
            }

            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation cusVal = new CustomValidation();
            // The number has to be an integer, and all three boxes are required on save.
            txtLgsCntSpsNum.SetValidation(cusVal, ValidationType.Integer_NotNullOnSave);
            txtLgsCntSpsNameA.SetValidation(cusVal, ValidationType.NotNullOnSave);
            txtLgsCntSpsNameE.SetValidation(cusVal, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            btnSave.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnSave);
        }


        #region TabOrder
        private TabInexOrder tabOrder = new TabInexOrder();
        private void TabOrder()
        {
            // Tab sequence: number, Arabic name, English name, save, then the number box again
            // under the "#1" tag, after which the count is stepped back by one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsCntSpsNum, "");
            tabOrder.ControlLstAdd(txtLgsCntSpsNameA, "");
            tabOrder.ControlLstAdd(txtLgsCntSpsNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtLgsCntSpsNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        #endregion Events

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the number box and the name box for the current language are checked here, so a
            // missing name in the other language is not raised. Any error shown in the summary
            // stops the save.
            txtLgsCntSpsNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsCntSpsNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsCntSpsNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A new entity is built on each save instead of reusing the loaded one. The ID is
            // copied only when _LgsCntSpsId is positive; otherwise it stays at its default for a
            // new record.
            _LgsContainerSpecs = new LgsContainerSpecs();
            if (ToolsShare.Nvl(_LgsCntSpsId, 0m) > 0m)
            {
                _LgsContainerSpecs.Lgs_Cnt_Sps_Id = ToolsShare.Nvl(_LgsCntSpsId, 0m);
            }
            _LgsContainerSpecs.Lgs_Cnt_Sps_Num = ToolsShare.Nvl(txtLgsCntSpsNum.Text, 0);
            _LgsContainerSpecs.Lgs_Cnt_Sps_Name_A = ToolsShare.Nvl(txtLgsCntSpsNameA.Text, "");
            _LgsContainerSpecs.Lgs_Cnt_Sps_Name_E = ToolsShare.Nvl(txtLgsCntSpsNameE.Text, "");

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient SaveLgsCnsdrClient = RenvarexWcfFactory.Create<svcLgsClient>();
            SaveLgsCnsdrClient.SaveLgsContainerSpecsCompleted += new EventHandler<SaveLgsContainerSpecsCompletedEventArgs>(SaveLgsContainerSpecs_Completed);
            SaveLgsCnsdrClient.SaveLgsContainerSpecsAsync(_LgsContainerSpecs);
        }
        private void SaveLgsContainerSpecs_Completed(object sender, SaveLgsContainerSpecsCompletedEventArgs e)
        {
            // On any result other than "CONTINUE", the message is shown and the window stays open
            // so the user can try again.
            string strRslt = Tools.IsErrorEntity(e.Result);
            if (strRslt != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRslt);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
    }
}
