/*
 * Shows one item color record for adding or editing inside a floating window. The constructor
 * applies the interface language and keeps the layout hidden while it asks for screen permissions.
 * In the same step it either loads the record for the given id or asks the service for the highest
 * color number so it can propose the next one. When permissions arrive, GetPerm_Completed applies
 * the language and screen settings, centres the hosting window and shows the layout. Saving checks
 * the fields, sends one entity to the service, and on success sets DialogResult and closes the
 * hosting window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefInvItemsColorsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Reference.ItemsColors
{
    public partial class pgInvItemsColors : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst = null;

        /// <summary>
        /// Hosting window set by the opener after construction; GetPerm_Completed and
        /// SaveInvItemsColors_Completed both dereference it, so it must be assigned before either
        /// service call completes.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Stays false until a save succeeds; the read-only DialogResult lets the opener tell a
        /// save from a cancelled close.
        /// </summary>
        private  bool  _DialogResult ;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Null or 0 means a new record. A nonzero value is the record to load, and after loading
        /// it is replaced by the id the service returned.
        /// </summary>
        private decimal? _ItmClrId = 0;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Permission key handed to LangPermSetting for this screen.
        /// </summary>
        private string _ScreenPerm = "mnuInvItemsColors";
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public pgInvItemsColors(decimal? itmClrId)
        {
            _ItmClrId = itmClrId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            #region
            // Any language other than Arabic or English leaves the XAML flow direction unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Hidden until GetPerm_Completed finishes, so the user does not see controls before
            // language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Nvl turns null into 0, so both null and 0 take the new-record branch that fetches
            // the maximum number.
            if (ToolsShare.Nvl(_ItmClrId, 0) != 0)
            {
                svcInvItemsColorsClient GetInvItemsColorsFromItmClrIdcli = HitWcfFactory.Create<svcInvItemsColorsClient>();
                GetInvItemsColorsFromItmClrIdcli.GetInvItemsColorsFromItmClrIdCompleted += new EventHandler<GetInvItemsColorsFromItmClrIdCompletedEventArgs>(GetInvItemsColorsFromItmClrId_Completed);
                GetInvItemsColorsFromItmClrIdcli.GetInvItemsColorsFromItmClrIdAsync(_ItmClrId);
            }
            else
            {
                svcInvItemsColorsClient GetMaxItmClrNumcli = HitWcfFactory.Create<svcInvItemsColorsClient>();
                GetMaxItmClrNumcli.GetMaxItmClrNumCompleted += new EventHandler<GetMaxItmClrNumCompletedEventArgs>(GetMaxItmClrNum_Completed);
                GetMaxItmClrNumcli.GetMaxItmClrNumAsync();
            }

            // These run at once, without waiting for either asynchronous call.
            MyToolTips();
            MyValidation();
            TabOrder();

        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centres the window in its host: for example, a host 1000 wide holding a window 350
            // wide gives x = (1000 - 350) / 2 = 325.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;

        }
        #region Get data From service

        private void GetMaxItmClrNum_Completed(object sender, GetMaxItmClrNumCompletedEventArgs e)
        {
            string errorS = "";
            try
            {
                // Reading e.Result throws when the call failed, so the catch shows the service
                // error if there is one and otherwise the exception's own message.
                errorS = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errorS != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorS);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // An empty result makes the proposed number 1. Otherwise one is added to the value Nvl
            // gives for the returned maximum.
            if (e.Result != "")
            {
                txtItmClrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtItmClrNum.Text = 1.ToString();
            }
            MybusyIndicator.IsBusy = false;
            // Focus and selection let the user overwrite the proposed number by typing.
            txtItmClrNum.Focus();
            txtItmClrNum.SelectAll();
        }
        //................................................................................
        private void GetInvItemsColorsFromItmClrId_Completed(object sender, GetInvItemsColorsFromItmClrIdCompletedEventArgs e)
        {
            // The error is checked before e.Result is touched, because reading Result of a failed
            // call throws.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string errorS = Tools.IsErrorEntity(e.Result);
            if (errorS != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorS);
                return;
            }
            // A null result leaves all three boxes empty while the record id is kept.
            if (e.Result != null)
            {
                _ItmClrId = ToolsShare.Nvl(e.Result.Itm_Clr_Id, 0);
                txtItmClrNum.Text = ToolsShare.Nvl(e.Result.Itm_Clr_Num, "");
                txtItmClrNameA.Text = ToolsShare.Nvl(e.Result.Itm_Clr_Name_A, "");
                txtItmClrNameE.Text = ToolsShare.Nvl(e.Result.Itm_Clr_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion
        #region Validation
        //................................................................................
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            //___________________________________

            txtItmClrNum.SetValidation(customValidation, ValidationType.Numeric);
            // Both names are NotNullOnSave, but btnSave_Click raises validation on only one of
            // them.
            txtItmClrNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmClrNameE.SetValidation(customValidation, ValidationType.NotNullOnSave);

        }
        #endregion
        //................................................................................
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the number and the name for the current interface language are checked. The
            // other language's name may stay empty and is saved as an empty string.
            txtItmClrNum.RaiseValidationError();
            //....................
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtItmClrNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtItmClrNameE.RaiseValidationError();
            }
            // Any displayed error stops the save before a service call or busy indicator.
            if (validationSummary.HasDisplayedErrors)
                return;
            //......................................
            InvItemsColors SavedOneEntity = new InvItemsColors();
            // The id is set only for an existing record; a new record leaves Itm_Clr_Id at the
            // entity's default.
            if (ToolsShare.Nvl(_ItmClrId, 0) > 0)
            {
                SavedOneEntity.Itm_Clr_Id = ToolsShare.Nvl(_ItmClrId, 0);
            }
            SavedOneEntity.Itm_Clr_Num = ToolsShare.Nvl(txtItmClrNum.Text, "");
            SavedOneEntity.Itm_Clr_Name_A = ToolsShare.Nvl(txtItmClrNameA.Text, "");
            SavedOneEntity.Itm_Clr_Name_E = ToolsShare.Nvl(txtItmClrNameE.Text, "");

            //........................
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // Cleared on every path of SaveInvItemsColors_Completed.
            MybusyIndicator.IsBusy = true;
            svcInvItemsColorsClient saveinstance = HitWcfFactory.Create<svcInvItemsColorsClient>();
            saveinstance.SaveInvItemsColorsCompleted += new EventHandler<SaveInvItemsColorsCompletedEventArgs>(SaveInvItemsColors_Completed);
            saveinstance.SaveInvItemsColorsAsync(SavedOneEntity);
        }
        //..................................................................................
        private void SaveInvItemsColors_Completed(object sender, SaveInvItemsColorsCompletedEventArgs e)
        {
            // On either kind of failure the window stays open with the entered values, so the user
            // can retry.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string errorS = Tools.IsErrorEntity(e.Result);
            if (errorS != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorS);
                return;
            }
            MybusyIndicator.IsBusy = false;
            // Set before Close so the opener's Closed handler already sees true.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        //////////////////////////////////////////////////////////////////
        #region tAB Oreder
        private void TabOrder()
        {
            // Registers the controls in the order number, Arabic name, English name, save button.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtItmClrNum, "");
            tabOrder.ControlLstAdd(txtItmClrNameA, "");
            tabOrder.ControlLstAdd(txtItmClrNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");

            // The number box is added a second time with the "#1" tag.
            tabOrder.ControlLstAdd(txtItmClrNum, "#1");//default focus

            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        //////////////////////////////////////////////////////////////////
        #region ToolTips
        private void MyToolTips()
        {
            // Only the save button gets a tooltip here.
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

        //////////////////////////////////////////////////////////////////

        //................................................................................
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
    }
}
