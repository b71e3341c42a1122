/*
 * Shows an add-or-edit form for one service type record inside a floating window. The constructor
 * starts an asynchronous language and permission lookup and keeps the layout invisible until
 * GetPerm_Completed centers the window and reveals it. Given a nonzero id, it also fetches the
 * stored record, and GetLgsServicesTypeFromLgsSrvId_Completed copies that record into the text
 * boxes and check box. btnSave_Click validates, builds a new entity from the controls and sends it
 * to the service. SaveLgsServicesType_Completed then sets DialogResult and closes the hosting
 * window. The caller must assign FloatingWindowHosted before the permission or save reply arrives,
 * because both of those handlers use it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;
using System.IO;
using System.Windows.Markup;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsServicesType : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Stays false unless a save completes without error; callers read it through the
        /// DialogResult property after the window closes.
        /// </summary>
        private bool _DialogResult = false;
        public EventHandler OpenScreenFromMainProject;
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }
        private LgsServicesType _LgsServicesType;
        private RENVAREXLaneguage _Lng;
        public bool DialogResult { get { return _DialogResult; } }
        /// <summary>
        /// An id of 0 means a new record, which is how the search page's add button opens this
        /// form; a positive id is loaded on open and sent back on save.
        /// </summary>
        private decimal? _LgsSrvTypeId = 0;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuLogsMainServices";
        private TabInexOrder tabOrder = new TabInexOrder();

        public pgLgsServicesType(decimal? lgsSrvTypeId)
        {
            this._LgsSrvTypeId = lgsSrvTypeId;
            this._Lng = CommonValues.Lng;
            InitializeComponent();
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Setting Language and Permission 
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            this._LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings, so the controls are never shown in an unconfigured state.
            this.LayoutRoot.Opacity = 0;
            // Start Processing
            if (ToolsShare.Nvl(this._LgsSrvTypeId, 0m) != 0)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                svcLgsClient svcObj = RenvarexWcfFactory.Create<svcLgsClient>();
                svcObj.GetLgsServicesTypeFromLgsSrvIdCompleted += new EventHandler<GetLgsServicesTypeFromLgsSrvIdCompletedEventArgs>(GetLgsServicesTypeFromLgsSrvId_Completed);
                svcObj.GetLgsServicesTypeFromLgsSrvIdAsync(this._LgsSrvTypeId);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Centers the window in its host; for example, a host 1000 wide and 800 high with this
            // 350 by 220 window gives position (325, 290).
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }

        private void GetLgsServicesTypeFromLgsSrvId_Completed(object sender, GetLgsServicesTypeFromLgsSrvIdCompletedEventArgs e)
        {
            // IsErrorEntity yields "CONTINUE" for a usable reply; any other string is shown to the
            // user and the busy indicator is released before returning.
            string Message = Tools.IsErrorEntity(e.Result);
            if (Message != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Message);
                return;
            }
            // The fields are filled only when a record came back, but the busy indicator is
            // cleared in every case that reaches this point.
            if (e.Result != null)
            {
                _LgsServicesType = e.Result;
                this.txtLgsSrvTypeNum.Text = ToolsShare.Nvl(this._LgsServicesType.Lgs_Srv_Type_Num, "");
                this.txtLgsSrvTypeNameA.Text = ToolsShare.Nvl(this._LgsServicesType.Lgs_Srv_Type_Name_A, "");
                this.txtLgsSrvTypeNameE.Text = ToolsShare.Nvl(this._LgsServicesType.Lgs_Srv_Type_Name_E, "");
                // The stored integer flag is turned into the check box state, with false as the
                // fallback.
                this.ckbLgsSrvTypePriceFlag.IsChecked = ToolsShare.NvlIntToBool(this._LgsServicesType.Lgs_Srv_Type_Price_Flag, false);
            }
            this.MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation custVal = new CustomValidation();
            // The number must be numeric and filled when saving, and both names are marked as
            // required on save.
            Extensions.SetValidation(this.txtLgsSrvTypeNum, custVal, ValidationType.Numeric_NotNullOnSave);
            Extensions.SetValidation(this.txtLgsSrvTypeNameA, custVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(this.txtLgsSrvTypeNameE, custVal, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the number and the name box for the current language are forced to show their
            // validation here. Any displayed error in the summary aborts the save before anything
            // is sent.
            Extensions.RaiseValidationError(this.txtLgsSrvTypeNum);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                Extensions.RaiseValidationError(txtLgsSrvTypeNameA);
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                Extensions.RaiseValidationError(txtLgsSrvTypeNameE);
            }
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A fresh entity is built from the controls instead of reusing the loaded one. The id
            // is copied only when it is positive, so an add sends a record with no id.
            _LgsServicesType = new LgsServicesType();
            if (ToolsShare.Nvl(this._LgsSrvTypeId, 0m) > 0)
            {
                _LgsServicesType.Lgs_Srv_Type_Id = ToolsShare.Nvl(this._LgsSrvTypeId, 0m);
            }
            this._LgsServicesType.Lgs_Srv_Type_Num = ToolsShare.Nvl(this.txtLgsSrvTypeNum.Text, 0);
            // The order field is filled from the same text as the number field.
            this._LgsServicesType.Lgs_Srv_Type_Order = ToolsShare.Nvl(this.txtLgsSrvTypeNum.Text, 0);
            this._LgsServicesType.Lgs_Srv_Type_Name_A = ToolsShare.Nvl(this.txtLgsSrvTypeNameA.Text, "");
            this._LgsServicesType.Lgs_Srv_Type_Name_E = ToolsShare.Nvl(this.txtLgsSrvTypeNameE.Text, "");
            // The check box state is stored as an integer flag, with 0 as the fallback.
            this._LgsServicesType.Lgs_Srv_Type_Price_Flag = ToolsShare.NvlBoolToInt(this.ckbLgsSrvTypePriceFlag.IsChecked, 0);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcLgsClient svcObj = RenvarexWcfFactory.Create<svcLgsClient>();
            svcObj.SaveLgsServicesTypeCompleted += new EventHandler<SaveLgsServicesTypeCompletedEventArgs>(SaveLgsServicesType_Completed);
            svcObj.SaveLgsServicesTypeAsync(this._LgsServicesType);
        }

        private void SaveLgsServicesType_Completed(object sender, SaveLgsServicesTypeCompletedEventArgs e)
        {
            string Message = Tools.IsErrorEntity(e.Result);
            if (Message != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Message);
                return;
            }
            this.MybusyIndicator.IsBusy = false;
            // Closing the window raises its Closed event, which the search page handles by
            // re-running its search.
            this._DialogResult = true;
            this.FloatingWindowHosted.Close();
        }

        private void TabOrder()
        {
            // Rebuilds the keyboard tab sequence from scratch: number, both names, price flag,
            // then save.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtLgsSrvTypeNum, "");
            tabOrder.ControlLstAdd(this.txtLgsSrvTypeNameA, "");
            tabOrder.ControlLstAdd(this.txtLgsSrvTypeNameE, "");
            tabOrder.ControlLstAdd(this.ckbLgsSrvTypePriceFlag, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            // The number box is listed again after the save button with the tag "#1", and the
            // ordered count is then stepped back by one.
            tabOrder.ControlLstAdd(this.txtLgsSrvTypeNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}
