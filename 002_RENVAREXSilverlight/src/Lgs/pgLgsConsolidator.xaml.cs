/*
 * Edits one consolidator record, made of a number and Arabic and English names, inside a floating
 * window. The constructor starts the permission load with the layout hidden. With a nonzero id it
 * fetches that record; otherwise it asks the service for the highest existing number and proposes
 * the next one. Save validates the boxes, builds a fresh LgsConsolidator from them and sends it;
 * on success it sets DialogResult and closes the host window. FloatingWindowHosted must be set
 * before the permission and save callbacks run, because both use it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel;
using RENVAREX.Silverlight.LgsLgsService;
using System.ServiceModel;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using Newtonsoft.Json;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsConsolidator : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Becomes true only after a successful save, so a caller can read DialogResult after the
        /// window closes to tell a save from a cancel.
        /// </summary>
        bool _DialogResult;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }
        public EventHandler OpenScreenFromMainProject;
        LgsConsolidator _LgsConsolidator;
        /// <summary>
        /// Null or 0 means a new record. A positive value is loaded in the constructor and copied
        /// into Lgs_Cnsdr_Id on save.
        /// </summary>
        System.Nullable<decimal> _LgsCnsdrId = 0;
        string _ScreenPerm = "mnuLogsLgsConsolidator";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        TabInexOrder tabOrder = new TabInexOrder();
        public pgLgsConsolidator(System.Nullable<decimal> lgsLdUnldId)
        {
            _LgsCnsdrId = lgsLdUnldId;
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
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // Nvl turns null into 0, so both null and 0 take the next-number path; only the load
            // path turns on the busy indicator.
            if (ToolsShare.Nvl(_LgsCnsdrId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcLgsClient svcLgsConsolidatorObj = RenvarexWcfFactory.Create<svcLgsClient>();
                svcLgsConsolidatorObj.GetLgsConsolidatorCompleted += GetLgsConsolidator_Completed;
                svcLgsConsolidatorObj.GetLgsConsolidatorAsync(_LgsCnsdrId);
            }
            else
            {
                svcLgsClient svcLgsConsolidatorObj = RenvarexWcfFactory.Create<svcLgsClient>();
                svcLgsConsolidatorObj.GetMaxLgsConsolidatorCompleted += GetMaxLgsConsolidator_Completed;
                svcLgsConsolidatorObj.GetMaxLgsConsolidatorAsync();
            }

            // Tooltips, validators and tab order are set synchronously, before any service reply
            // comes back.
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        /// <summary>
        /// Unlike the search page, this only centres the window at its current size and reads no
        /// size settings; a 300-high window in a 700-high host lands at Y = 200.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                             (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        private void GetMaxLgsConsolidator_Completed(object sender, GetMaxLgsConsolidatorCompletedEventArgs e)
        {//after return From Service Check validation
            string str;
            // A failed call shows its error and leaves the number unset. If checking the result
            // throws otherwise, the busy indicator is cleared and the code still goes on to fill
            // the number.
            try
            {
                // Only the first element of the result is checked for an error marker.
                str = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (str != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(str);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            // bind controls 
            if (e.Result != "")
            {
                // The result is converted to a number and incremented, so "41" proposes "42"; an
                // empty result proposes "1".
                txtLgsCnsdrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtLgsCnsdrNum.Text = "1";
            }
            MybusyIndicator.IsBusy = false;
            // Focus and selection let the user overwrite the proposed number straight away.
            txtLgsCnsdrNum.Focus();
            txtLgsCnsdrNum.SelectAll();
        }
        /// <summary>
        /// Copies the fetched record into the three boxes; the stored object is replaced by a new
        /// one on save.
        /// </summary>
        private void GetLgsConsolidator_Completed(object sender, GetLgsConsolidatorCompletedEventArgs e)
        {//after return From Service 
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            if (e.Result != null)
            {
                _LgsConsolidator = e.Result;
                txtLgsCnsdrNum.Text = ToolsShare.Nvl(_LgsConsolidator.Lgs_Cnsdr_Num, "");
                txtLgsCnsdrNameA.Text = ToolsShare.Nvl(_LgsConsolidator.Lgs_Cnsdr_Name_A, "");
                txtLgsCnsdrNameE.Text = ToolsShare.Nvl(_LgsConsolidator.Lgs_Cnsdr_Name_E, "");
            }
            MybusyIndicator.IsBusy = false;
        }
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            txtLgsCnsdrNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            // Both name boxes get the same NotNullOnSave validation.
            txtLgsCnsdrNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtLgsCnsdrNameE.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        /// <summary>
        /// The number box is always checked, but only the name box for the current language is
        /// re-raised. Any displayed validation error stops the save before the service is called.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtLgsCnsdrNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtLgsCnsdrNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtLgsCnsdrNameE.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors) { return; }
            // The record is rebuilt from the boxes rather than updated, and its Id is set only
            // when the page was opened for an existing record.
            _LgsConsolidator = new LgsConsolidator();
            if (ToolsShare.Nvl(_LgsCnsdrId, 0m) > 0)
            {
                _LgsConsolidator.Lgs_Cnsdr_Id = ToolsShare.Nvl(_LgsCnsdrId, 0m);
            }
            _LgsConsolidator.Lgs_Cnsdr_Num = ToolsShare.Nvl(txtLgsCnsdrNum.Text, "");
            _LgsConsolidator.Lgs_Cnsdr_Name_A = ToolsShare.Nvl(txtLgsCnsdrNameA.Text, "");
            _LgsConsolidator.Lgs_Cnsdr_Name_E = ToolsShare.Nvl(txtLgsCnsdrNameE.Text, "");
           
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLgsClient svcLgsClientObj = RenvarexWcfFactory.Create<svcLgsClient>();
            svcLgsClientObj.SaveLgsConsolidatorCompleted += SaveLgsConsolidator_Completed;
            svcLgsClientObj.SaveLgsConsolidatorAsync(_LgsConsolidator);

          
        }
        /// <summary>
        /// A failed save shows the message and leaves the window open with the entered values;
        /// success closes it and fires the host's Closed event.
        /// </summary>
        private void SaveLgsConsolidator_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.SaveLgsConsolidatorCompletedEventArgs e)
        {
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }
        #region TabOrder
        /// <summary>
        /// Resets the tab-order helper and registers the number box, the Arabic name, the English
        /// name and Save, then the number box again tagged "#1", and finally steps the ordered
        /// count back by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtLgsCnsdrNum, "");
            tabOrder.ControlLstAdd(this.txtLgsCnsdrNameA, "");
            tabOrder.ControlLstAdd(this.txtLgsCnsdrNameE, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.txtLgsCnsdrNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
    }

}
