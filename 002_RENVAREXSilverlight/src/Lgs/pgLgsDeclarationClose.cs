/*
 * Shows an edit form for one declaration close record, with a number, an Arabic name and an
 * English name, inside a FloatingWindow1. The constructor sets the flow direction, starts an async
 * permission and language load with the layout hidden, and loads the record if the ID is non-zero.
 * GetPerm_Completed applies the settings, centers the host window and makes the layout visible.
 * That means FloatingWindowHosted must be assigned before the permission call finishes. Save
 * validates the fields, builds a fresh entity, and on a successful reply sets DialogResult and
 * closes the host window.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsDeclarationClose : Page
    {
        #region Globle
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get; set; }
        public FloatingWindowHost FloatingWinHst;
        bool _DialogResult = false;
        public bool DialogResult { get { return _DialogResult; } }
        public EventHandler OpenScreenFromMainProject;

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Null and 0 both mean a new record, because every use goes through Nvl with a default of
        /// 0.
        /// </summary>
        Nullable<decimal> _LgsDecClsId = 0;
        string _ScreenPerm = "mnuLogsLoadingUnloading";

        RENVAREX.Entities.LGS.LgsDeclarationClose _LgsDeclarationClose;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        #endregion

        #region Constractors
        public pgLgsDeclarationClose(Nullable<decimal> lgsLdUnldId)
        {
            _LgsDecClsId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; } 
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed sets Opacity to 1, so the user
            // never sees controls before their language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            if (ToolsShare.Nvl(_LgsDecClsId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                client.GetLgsDeclarationCloseCompleted += new EventHandler<GetLgsDeclarationCloseCompletedEventArgs>(GetLgsDeclarationClose_Completed);
                client.GetLgsDeclarationCloseAsync(_LgsDecClsId);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        #endregion

        #region Methods
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e) 
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centers the window in its host. For example, a host 1000 wide and a window 350 wide
            // give x = (1000 − 350) / 2 = 325.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2,
                                                   (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        private void GetLgsDeclarationClose_Completed(object sender, GetLgsDeclarationCloseCompletedEventArgs e)
        {
            string _Error = Tools.IsErrorEntity<RENVAREX.Entities.LGS.LgsDeclarationClose>(e.Result);
            // Any result other than "CONTINUE" is shown to the user and leaves the fields empty.
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }

            // Null fields are shown as empty text.
            if (e.Result != null)
            {
                _LgsDeclarationClose = e.Result;
                txtLgsDecClsNum.Text = ToolsShare.Nvl(_LgsDeclarationClose.Lgs_Dec_Cls_Num, "");
                txtLgsDecClsNameA.Text = ToolsShare.Nvl(_LgsDeclarationClose.Lgs_Dec_Cls_Name_A, "");
                txtLgsDecClsNameE.Text = ToolsShare.Nvl(_LgsDeclarationClose.Lgs_Dec_Cls_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        private void MyValidation()
        {
            CustomValidation customCtVal = new CustomValidation();
            // All three fields are required on save, and the number must also be an integer.
            txtLgsDecClsNum.SetValidation(customCtVal, ValidationType.Integer_NotNullOnSave);
            txtLgsDecClsNameA.SetValidation(customCtVal, ValidationType.NotNullOnSave);
            txtLgsDecClsNameE.SetValidation(customCtVal, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }
        #endregion

        #region Handling
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the name field for the current language is forced, so the other language's name
            // may be empty and is saved as "".
            txtLgsDecClsNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic) { txtLgsDecClsNameA.RaiseValidationError(); }
            else if (_Lng == RENVAREXLaneguage.English) { txtLgsDecClsNameE.RaiseValidationError(); }
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A new entity is built instead of reusing the loaded one, and Id is set only when
            // positive, so a new record leaves Id at its default.
            _LgsDeclarationClose = new RENVAREX.Entities.LGS.LgsDeclarationClose();
            if (ToolsShare.Nvl(_LgsDecClsId, 0m) > 0) { _LgsDeclarationClose.Lgs_Dec_Cls_Id = ToolsShare.Nvl(_LgsDecClsId, 0m); }
            // Empty text falls back to 0.
            _LgsDeclarationClose.Lgs_Dec_Cls_Num = ToolsShare.Nvl(txtLgsDecClsNum.Text, 0);
            _LgsDeclarationClose.Lgs_Dec_Cls_Name_A = ToolsShare.Nvl(txtLgsDecClsNameA.Text, "");
            _LgsDeclarationClose.Lgs_Dec_Cls_Name_E = ToolsShare.Nvl(txtLgsDecClsNameE.Text, "");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            client.SaveLgsDeclarationCloseCompleted += new EventHandler<SaveLgsDeclarationCloseCompletedEventArgs>(SaveLgsDeclarationClose_Completed);
            client.SaveLgsDeclarationCloseAsync(_LgsDeclarationClose);
        }
        private void SaveLgsDeclarationClose_Completed(object sender, SaveLgsDeclarationCloseCompletedEventArgs e)
        {
            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }
            MybusyIndicator.IsBusy = false;

            // DialogResult becomes true only here, after a successful save. Closing the window any
            // other way leaves it false.
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }

        void TabOrder()
        {
            // Controls are registered in the order number, Arabic name, English name, Save, and
            // then the number box again tagged "#1". TabOderedCount starts at 1 and is decremented
            // back to 0 at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsDecClsNum, "");
            tabOrder.ControlLstAdd(txtLgsDecClsNameA, "");
            tabOrder.ControlLstAdd(txtLgsDecClsNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtLgsDecClsNum, "#" + 1);

            tabOrder.TabOderedCount--;
        }
        #endregion
    }
}
