/*
 * Edit form for one truck-specifications record, hosted in a floating window. The constructor sets
 * flow direction by language, hides the layout, starts the permission and language request, and
 * asks the service for combo data. When the combo data arrives, the warmth combo is filled; then
 * either the existing record is loaded (nonzero id) or the current maximum number is fetched to
 * suggest the next one. The permission callback applies language and permission settings, centers
 * the window and makes the layout visible, so FloatingWindowHosted must be assigned before it
 * runs. Save validates the six inputs, builds a fresh entity from the controls, sends it, and on
 * success sets DialogResult and closes the window.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

#endregion


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruckSpecs : Page
    {
        #region Properties
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Stays false until a save succeeds; callers can read it after the window closes to tell
        /// whether anything was stored.
        /// </summary>
        private bool _DialogResult = false;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        public System.EventHandler OpenScreenFromMainProject;
        

        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        #endregion

        #region Variables
        /// <summary>
        /// Id of the record being edited; 0 or null means a new record.
        /// </summary>
        System.Nullable<decimal> _LgsTrckSpsId = 0;
        LgsTruckSpecs _LgsTruckSpecs;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this form's permissions.
        /// </summary>
        string _ScreenPerm = "mnuLogsLgsTruckSpecs";
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Buile_Load_AftewSave
        /// <summary>
        /// The argument becomes _LgsTrckSpsId; passing 0 or null opens a blank form with a
        /// suggested number.
        /// </summary>
        public pgLgsTruckSpecs(System.Nullable<decimal> lgsLdUnldId)
        {
            _LgsTrckSpsId = lgsLdUnldId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Layout stays invisible until GetPerm_Completed applies language and permission
            // settings, and the busy indicator stays on until the data load finishes.
            this.LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
            // Only this client gets 20-minute send and receive timeouts; the clients created later
            // in this file do not set them.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync(new Dictionary<string, decimal>());
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        /// <summary>
        /// Reading e.Result on a failed call throws, so the catch shows e.Error's message instead;
        /// if e.Error is null, execution continues past the catch.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string strIsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strIsError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strIsError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // Only entries tagged "lstLgsWarmth" go into the combo; if there are none, a message
            // is shown and neither the record nor the next number is requested.
            List<ListOfCombo> lstLgsWarmth = (from p in e.Result where p.EntityName == "lstLgsWarmth" select p).ToList();
            if (lstLgsWarmth.Count == 0)
            { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            cmbComIdWarmth.ItemsSource = lstLgsWarmth;
            cmbComIdWarmth.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbComIdWarmth.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbComIdWarmth.DisplayMemberPath = "NameE";
            // Selecting the first item gives a new record a default warmth;
            // GetLgsTruckSpecs_Completed overrides it for an existing record.
            cmbComIdWarmth.SelectedIndex = 0;

            if (ToolsShare.Nvl(_LgsTrckSpsId, 0m) != 0)
            {
                svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                
                svc.GetLgsTruckSpecsCompleted += new EventHandler<GetLgsTruckSpecsCompletedEventArgs>(GetLgsTruckSpecs_Completed);
                svc.GetLgsTruckSpecsAsync(_LgsTrckSpsId);
            }
            else
            {
                svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                svc.GetMaxLgsTruckSpecsCompleted += new EventHandler<GetMaxLgsTruckSpecsCompletedEventArgs>(GetMaxLgsTruckSpecs_Completed);
                svc.GetMaxLgsTruckSpecsAsync();
            }
        }
        /// <summary>
        /// Window is centered in its host: for a host 1000 wide and a window 580 wide, x = (1000 -
        /// 580) / 2 = 210.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        void GetMaxLgsTruckSpecs_Completed(object sender, GetMaxLgsTruckSpecsCompletedEventArgs e)
        {
            try
            {
                string strIsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strIsError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strIsError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                { MessageBoxPopUp.Show(e.Error.Message); return; }
            }


            // Suggests the next number as the service's maximum plus one, so "7" gives "8"; an
            // empty result means no records yet and gives "1".
            if (e.Result != "")
            { txtLgsTrckSpsNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString(); }
            else
            {
                txtLgsTrckSpsNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            txtLgsTrckSpsNum.Focus();
            txtLgsTrckSpsNum.SelectAll();

        }

        void GetLgsTruckSpecs_Completed(object sender, GetLgsTruckSpecsCompletedEventArgs e)
        {
            string strIsError = Tools.IsErrorEntity(e.Result);
            if (strIsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strIsError);
                return;
            }

            // Numeric fields are formatted with CommonValues.DigitFormat, and null values show as
            // 0.
            if (e.Result != null)
            {
                _LgsTruckSpecs = e.Result;
                txtLgsTrckSpsNum.Text = ToolsShare.Nvl(_LgsTruckSpecs.Lgs_Trck_Sps_Num, "");
                txtLgsTrckSpsLength.Text = ToolsShare.Nvl(_LgsTruckSpecs.Lgs_Trck_Sps_Length, 0d).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsWidth.Text = ToolsShare.Nvl(_LgsTruckSpecs.Lgs_Trck_Sps_Width, 0d).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsHeight.Text = ToolsShare.Nvl(_LgsTruckSpecs.Lgs_Trck_Sps_Height, 0d).ToString(CommonValues.DigitFormat);
                txtLgsTrckSpsLoadingWeight.Text = ToolsShare.Nvl(_LgsTruckSpecs.Lgs_Trck_Sps_Loading_Weight, 0d).ToString(CommonValues.DigitFormat);
                cmbComIdWarmth.SelectedValue = ToolsShare.Nvl(_LgsTruckSpecs.Com_Id_Warmth,0m);
                
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion
        #region Validation and Add ToolTip
        /// <summary>
        /// On save the number must be a non-empty number, the four measurements must be non-empty,
        /// and the warmth combo must have a selection.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation validationCheck = new CustomValidation();
            txtLgsTrckSpsNum.SetValidation(validationCheck, ValidationType.Numeric_NotNullOnSave);
            txtLgsTrckSpsLength.SetValidation(validationCheck, ValidationType.NotNullOnSave);
            txtLgsTrckSpsWidth.SetValidation(validationCheck, ValidationType.NotNullOnSave);
            txtLgsTrckSpsHeight.SetValidation(validationCheck, ValidationType.NotNullOnSave);
            txtLgsTrckSpsLoadingWeight.SetValidation(validationCheck, ValidationType.NotNullOnSave);
            cmbComIdWarmth.SetValidationCmb(validationCheck, ValidationType.NotNullOnSaveCmb);

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        #endregion

        #region Events
        /// <summary>
        /// Each control raises its own validation so that every error reaches validationSummary; if
        /// any error is displayed, nothing is sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtLgsTrckSpsNum.RaiseValidationError();
            txtLgsTrckSpsLength.RaiseValidationError();
            txtLgsTrckSpsWidth.RaiseValidationError();
            txtLgsTrckSpsHeight.RaiseValidationError();
            txtLgsTrckSpsLoadingWeight.RaiseValidationError();
            cmbComIdWarmth.RaiseValidationErrorCmb();

            if (validationSummary.HasDisplayedErrors)
            { return; }
            // A new entity is built on every save, and the id is set only when positive, so a new
            // record is sent without one.
            _LgsTruckSpecs = new LgsTruckSpecs();
            if (ToolsShare.Nvl(_LgsTrckSpsId, 0m) > 0)
            { _LgsTruckSpecs.Lgs_Trck_Sps_Id = ToolsShare.Nvl(_LgsTrckSpsId, 0m); }

            // Text values are converted through ToolsShare.Nvl with 0 or 0d as the fallback, and
            // the combo's value with 0m.
            _LgsTruckSpecs.Lgs_Trck_Sps_Num = ToolsShare.Nvl(txtLgsTrckSpsNum.Text, 0);
            _LgsTruckSpecs.Lgs_Trck_Sps_Length = ToolsShare.Nvl(txtLgsTrckSpsLength.Text, 0d);
            _LgsTruckSpecs.Lgs_Trck_Sps_Width = ToolsShare.Nvl(txtLgsTrckSpsWidth.Text, 0d);
            _LgsTruckSpecs.Lgs_Trck_Sps_Height = ToolsShare.Nvl(txtLgsTrckSpsHeight.Text, 0d);
            _LgsTruckSpecs.Lgs_Trck_Sps_Loading_Weight = ToolsShare.Nvl(txtLgsTrckSpsLoadingWeight.Text, 0d);
            _LgsTruckSpecs.Com_Id_Warmth = ToolsShare.Nvl(cmbComIdWarmth.SelectedValue, 0m);
            
            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
            svc.SaveLgsTruckSpecsCompleted += new EventHandler<SaveLgsTruckSpecsCompletedEventArgs>(SaveLgsTruckSpecs_Completed);
            svc.SaveLgsTruckSpecsAsync(_LgsTruckSpecs);

        }


        /// <summary>
        /// On success DialogResult is set before Close, so a Closed handler on the window already
        /// sees true.
        /// </summary>
        void SaveLgsTruckSpecs_Completed(object sender, SaveLgsTruckSpecsCompletedEventArgs e)
        {
            string strIsError = Tools.IsErrorEntity(e.Result);
            if (strIsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strIsError);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();

        }
        #endregion
        #region Tab Order

        /// <summary>
        /// Controls are registered in tab sequence from the number box through Save; the number box
        /// is then added a second time tagged "#1", and TabOderedCount is reduced by one
        /// afterwards.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsTrckSpsNum, "");
            tabOrder.ControlLstAdd(txtLgsTrckSpsLength, "");
            tabOrder.ControlLstAdd(txtLgsTrckSpsWidth, "");
            tabOrder.ControlLstAdd(txtLgsTrckSpsHeight, "");
            tabOrder.ControlLstAdd(txtLgsTrckSpsLoadingWeight, "");
            tabOrder.ControlLstAdd(cmbComIdWarmth, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtLgsTrckSpsNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion


    }
}
