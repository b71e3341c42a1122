/*
 * Shows a dialog for creating, editing or deleting a single unit record through the units WCF
 * service. The constructor sets the layout direction and title from the current language. It
 * starts an asynchronous permission and language lookup, during which the layout stays invisible.
 * For a positive id, it also loads the existing row into the text boxes. OK validates the inputs,
 * builds an InvUnits entity and saves it; Delete sends the hidden id. Each completion handler
 * clears the busy indicator, then raises SubmitClicked and closes the dialog on success, so the
 * opener can refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using Controls = RENVAREX.Silverlight.Controls;
using Utilities = RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Reference.Silverlight.Views.UnitsCards
{
    public partial class pgUnitsCards : ChildWindow
    {
        #region "Constructor"
        /// <summary>
        /// Raised only after a successful save or delete, just before the dialog closes with
        /// DialogResult true; cancelling never raises it.
        /// </summary>
        public event EventHandler SubmitClicked;

        private bool _DeleteFlag = false;
        private RENVAREXLaneguage _Lng;
        RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuInvUnitsCards";
        /// <summary>
        /// Holds the ordered control list built by TabOrder, starting from txtUnitNum and ending
        /// with the three buttons.
        /// </summary>
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        // Specify the tab order of the child objects of the control.
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // The counter is set to 1 before the controls are registered and lowered by one once
            // all nine have been added.
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtUnitNum, "");
            tabOrder.ControlLstAdd(txtUnitNameA, "");
            tabOrder.ControlLstAdd(txtUnitNameE, "");
            tabOrder.ControlLstAdd(txtUnitPacket, "");
            tabOrder.ControlLstAdd(txtUnitDivideBy, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        /// <summary>
        /// A vUnitId of 0 or less opens an empty form for a new unit, and no row is requested from
        /// the service.
        /// </summary>
        public pgUnitsCards(decimal vUnitId)
		{
            // Required to initialize variables
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Validation is attached before the permission and load calls start, so the numeric
            // rules are in place before any field is filled.
            MyValidation();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new RENVAREX.Silverlight.LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += (new AsyncCompletedEventHandler(GetPerm_Completed));
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied the language texts
            // and permissions, then it sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            RENVAREX.Silverlight.RefUnitsService.svcUnitsClient client = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefUnitsService.svcUnitsClient>();
            // The handler is attached before the load is started, so a fast reply cannot be
            // missed.
            client.GetRowOfUnitsCompleted += new EventHandler<RENVAREX.Silverlight.RefUnitsService.GetRowOfUnitsCompletedEventArgs>(GetRowOfUnits_Completed);

            if (vUnitId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                client.GetRowOfUnitsAsync(vUnitId);
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.Title = "الوحدات";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.Title = "Units";
            }
            // The divide-by label and box start collapsed and are shown only when the
            // ActiveDivideByMilion special setting equals 1; OK checks the same setting before
            // validating that box.
            lblUnitDivideBy.Visibility = System.Windows.Visibility.Collapsed;
            txtUnitDivideBy.Visibility = System.Windows.Visibility.Collapsed;

            if(RENVAREXCommonDic.SpecialSetting["ActiveDivideByMilion"] == 1){
                lblUnitDivideBy.Visibility = System.Windows.Visibility.Visible;
                txtUnitDivideBy.Visibility = System.Windows.Visibility.Visible;
            }

            txtUnitNum.Focus();
        }
        #endregion

        #region "Method/Function"
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        private void MyValidation()
        {
            Controls.CustomValidation numberOn = new Controls.CustomValidation();
            Controls.Extensions.SetValidation(txtUnitPacket, numberOn, ValidationType.Numeric);
            Controls.Extensions.SetValidation(txtUnitDivideBy, numberOn, ValidationType.Numeric);
        }
        
        /// <summary>
        /// On an error the message is shown; if the call was cancelled or returned no rows, the
        /// form just stays blank. Either way the busy indicator is cleared. Only the first returned
        /// row is used.
        /// </summary>
        private void GetRowOfUnits_Completed(object sender, RENVAREX.Silverlight.RefUnitsService.GetRowOfUnitsCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled || e.Result == null || !e.Result.Any())
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                }
                return;
            }
            // A missing id becomes 0 before being turned into text, so txtUnitId always holds a
            // value that OK and Delete can read back as a decimal.
            this.txtUnitId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Unit_Id, 0m), "");
            this.txtUnitNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Unit_Num, 0), "");
            this.txtUnitNameA.Text = ToolsShare.Nvl(e.Result[0].Unit_Name_A, "");
            this.txtUnitNameE.Text = ToolsShare.Nvl(e.Result[0].Unit_Name_E, "");
            this.txtUnitPacket.Text = ToolsShare.Nvl(e.Result[0].Unit_Packet, "");
            this.txtUnitDivideBy.Text = ToolsShare.Nvl(e.Result[0].Unit_Divide_By, "");
            
            // Values other than 1 or 0 leave the check box in its designer default state.
            if (e.Result[0].Enabled_Flag == 1)
            {
                this.ckbEnabledFlag.IsChecked = true;
            }
            else if (e.Result[0].Enabled_Flag == 0)
            {
                this.ckbEnabledFlag.IsChecked = false;
            }
            // When the stored creation date is empty, today's date is shown as an eight-digit
            // year-month-day string, the same format OK uses for a new record.
            if (ToolsShare.Nvl(e.Result[0].Creation_Date, "") == "")
            {
                this.txtCreationDate.Text = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                this.txtCreationDate.Text = Tools.Char_To_Date(e.Result[0].Creation_Date);
            }
            MybusyIndicator.IsBusy = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // While a delete is pending, _DeleteFlag is true and OK does nothing. Save_Completed
            // and Delete_Completed reset it.
            if (_DeleteFlag == false)
            {
                // Validation errors are raised explicitly so the validation summary reflects the
                // current text before HasDisplayedErrors is checked.
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtUnitPacket);
                if (RENVAREXCommonDic.SpecialSetting["ActiveDivideByMilion"] == 1)
                {
                    RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtUnitDivideBy);
                }
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                // An empty or zero packet value falls back to 0.0 and is rejected here, so every
                // saved unit has a packet greater than zero.
                if (ToolsShare.Nvl(txtUnitPacket.Text, 0.0) <= 0.0)
                {
                    MessageBox.Show(RENVAREXMessages.UnitPacketMustBeCreaterZero);
                    return;
                }
                Entities.Reference.InvUnits enreUnits = new Entities.Reference.InvUnits();
                // For a new unit txtUnitId is empty, so the entity is sent with Unit_Id 0.
                enreUnits.Unit_Id = ToolsShare.Nvl(txtUnitId.Text, 0m);
                enreUnits.Unit_Num = ToolsShare.Nvl(txtUnitNum.Text, 0);
                enreUnits.Unit_Name_A = ToolsShare.Nvl(txtUnitNameA.Text, "");
                enreUnits.Unit_Name_E = ToolsShare.Nvl(txtUnitNameE.Text, "");
                enreUnits.Unit_Packet = ToolsShare.Nvl(txtUnitPacket.Text, 0.0);
                enreUnits.Unit_Divide_By = ToolsShare.Nvl(txtUnitDivideBy.Text, 0.0);
                if (ckbEnabledFlag.IsChecked == true)
                {
                    enreUnits.Enabled_Flag = 1;
                }
                else
                {
                    enreUnits.Enabled_Flag = 0;
                }
                if (ToolsShare.Nvl(txtCreationDate.Text, "") == "")
                {
                    enreUnits.Creation_Date = DateTime.Now.ToString("yyyyMMdd");
                }
                else
                {
                    enreUnits.Creation_Date = ToolsShare.Date_To_Char(txtCreationDate.Text);
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefUnitsService.svcUnitsClient client = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefUnitsService.svcUnitsClient>();
                client.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefUnitsService.SaveCompletedEventArgs>(Save_Completed);
                // Both timeouts are raised to 20 minutes on this client only; the clients used for
                // loading and deleting keep their binding defaults.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                client.SaveAsync(enreUnits);
            }
        }

        /// <summary>
        /// On an error the dialog stays open with the entered values so the user can retry. On
        /// success the opener is notified before the dialog closes.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.RefUnitsService.SaveCompletedEventArgs e)
		{
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }

            this.SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
		}


		private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes without raising SubmitClicked, so the opener does not refresh.
            this.DialogResult = false;
        }

        /// <summary>
        /// Success needs both no error and a positive result count. A zero result, for example when
        /// no row matched the id, is reported with the same localized delete-error message as a
        /// failure, and the dialog stays open.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.RefUnitsService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _DeleteFlag = false;
            if (e.Error == null && e.Result > 0)
            {
                // The fields are reset to their empty-form values: blank text, packet and
                // divide-by set to "0", and the box unchecked.
                this.txtUnitId.Text = "";
                this.txtUnitNum.Text = "";
                this.txtUnitNameA.Text = "";
                this.txtUnitNameE.Text = "";
                this.txtUnitPacket.Text = "0";
                this.txtUnitDivideBy.Text = "0";
                this.ckbEnabledFlag.IsChecked = false;
                this.txtCreationDate.Text = "";

                this.SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
            }
            else
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
            }
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The flag is set before the asynchronous call so OK is ignored while the delete is in
            // flight. An empty txtUnitId sends id 0.
            _DeleteFlag = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefUnitsService.svcUnitsClient client = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefUnitsService.svcUnitsClient>();
            client.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefUnitsService.DeleteCompletedEventArgs>(Delete_Completed);
            client.DeleteAsync(ToolsShare.Nvl(txtUnitId.Text, 0m));
        }
    }
}
