/*
 * Shows a dialog for creating or editing one insurance record through the hospital WCF service.
 * The constructor picks the flow from the id: zero asks the service for the next number, and any
 * other value loads that record into the form. btnSave_Click checks the form, copies every field
 * into the shared _HosInsurances entity and sends it to be saved. Each service reply goes through
 * the same check, hides the busy indicator and shows any error message. After a successful save
 * the dialog closes and raises SubmitClicked so the caller can refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgInsurance : ChildWindow
    {
        string _ScreenPerm = "pgInsurance";
        /// <summary>
        /// Holds the record loaded for editing, or null for a new one; save reuses it, so
        /// properties the form does not show keep their loaded values.
        /// </summary>
        HosInsurances _HosInsurances;
        /// <summary>
        /// Zero means a new record; the value is written back as Ins_Id on save.
        /// </summary>
        decimal _InsId = 0;
        TabInexOrder tabOrder = new TabInexOrder();
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Raised only after the service reports a successful save.
        /// </summary>
        public event EventHandler SubmitClicked;

        public pgInsurance(decimal vInsId)
        {
            this._InsId = vInsId;
            // Must run before any control is used, because it is what assigns the control fields
            // from the XAML.
            InitializeComponent();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Every completion handler clears this flag, on the error path and on the success
            // path.
            MybusyIndicator.IsBusy = true;
            // For example, new pgInsurance(0) takes the first branch and only prefills the number,
            // while new pgInsurance(5) loads record 5.
            if (ToolsShare.Nvl(vInsId, (decimal)0) == 0)
            {
                svcHospital4Client _client = RenvarexWcfFactory.Create<svcHospital4Client>();
                _client.GetMaxNumInsuranceCompleted += GetMaxNumInsurance_Completed;
                _client.GetMaxNumInsuranceAsync();
            }
            else
            {
                svcHospital4Client _client = RenvarexWcfFactory.Create<svcHospital4Client>();
                _client.GetMInsuranceCompleted += GetMInsurance_Completed;
                _client.GetMInsuranceAsync(_InsId);
            }
            // These run while the service request is still pending, so validation and tab order
            // are set up before any data arrives.
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void GetMInsurance_Completed(object sender, GetMInsuranceCompletedEventArgs e)
        {
            // Any result other than "CONTINUE" is taken as an error text, shown to the user, and
            // the form is left as it is.
            string Msg = Tools.IsErrorEntity(e.Result);
            if (Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }

            if (e.Result != null)
            {
                _HosInsurances = e.Result;
                ckbInsFundFlag.IsChecked = ToolsShare.Nvl(_HosInsurances.Ins_Fund_Flag, 0) == 1;
                txtInsNum.Text = ToolsShare.Nvl(_HosInsurances.Ins_Num, "");
                txtInsNameA.Text = ToolsShare.Nvl(_HosInsurances.Ins_Name_A, "");
                txtInsNameE.Text = ToolsShare.Nvl(_HosInsurances.Ins_Name_E, "");
                txtInsAddress.Text = ToolsShare.Nvl(_HosInsurances.Ins_Address, "");
                txtInsPhone1.Text = ToolsShare.Nvl(_HosInsurances.Ins_Phone1, "");
                txtInsNotes.Text = ToolsShare.Nvl(_HosInsurances.Ins_Notes, "");
                txtInsMobile1.Text = ToolsShare.Nvl(_HosInsurances.Ins_Mobile1, "");
                txtInsFax.Text = ToolsShare.Nvl(_HosInsurances.Ins_Fax, "");
            }

            // Reached only when editing an existing record, so the fund flag can only be changed
            // on new records.
            ckbInsFundFlag.IsEnabled = false;

            MybusyIndicator.IsBusy = false;
        }

        private void GetMaxNumInsurance_Completed(object sender, GetMaxNumInsuranceCompletedEventArgs e)
        {
            string Msg = Tools.IsErrorEntity(e.Result);
            if (Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }
            // The number proposed by the service fills the form; the user can still change it
            // before saving.
            txtInsNum.Text = ToolsShare.Nvl(e.Result, "");
            MybusyIndicator.IsBusy = false;
        }

        private void MyValidation()
        {
            CustomValidation _CustomVal = new CustomValidation();
            // These two rules are the ones btnSave_Click raises again before it saves.
            txtInsNum.SetValidation(_CustomVal, ValidationType.Numeric);
            txtInsNameA.SetValidation(_CustomVal, ValidationType.NotNullOnSave);
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ((TextBox)this.txtInsNum).RaiseValidationError();
            ((TextBox)this.txtInsNameA).RaiseValidationError();
            // If either forced check shows an error, nothing is sent to the service.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (_HosInsurances == null)
            {
                _HosInsurances = new HosInsurances();
            }
            _HosInsurances.Ins_Id = _InsId;
            _HosInsurances.Ins_Fund_Flag = ckbInsFundFlag.IsChecked == true ? 1 : 0;
            // The text is converted to a number with 0 as the fallback; the Numeric rule has
            // already rejected text that is not a number.
            _HosInsurances.Ins_Num = ToolsShare.Nvl(txtInsNum.Text, 0);
            _HosInsurances.Ins_Name_A = ToolsShare.Nvl(txtInsNameA.Text, "");
            _HosInsurances.Ins_Name_E = ToolsShare.Nvl(txtInsNameE.Text, "");
            _HosInsurances.Ins_Address =ToolsShare.Nvl(txtInsAddress.Text, "");
            _HosInsurances.Ins_Phone1 = ToolsShare.Nvl(txtInsPhone1.Text, "");
            _HosInsurances.Ins_Notes = ToolsShare.Nvl(txtInsNotes.Text, "");
            _HosInsurances.Ins_Mobile1 = ToolsShare.Nvl(txtInsMobile1.Text, "");
            _HosInsurances.Ins_Fax = ToolsShare.Nvl(txtInsFax.Text, "");

            // The busy text changes from loading to saving for this request.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcHospital4Client _client = RenvarexWcfFactory.Create<svcHospital4Client>();
            _client.SaveMInsuranceCompleted += SaveMInsurance_Completed;
            _client.SaveMInsuranceAsync(_HosInsurances);
        }

        private void SaveMInsurance_Completed(object sender, SaveMInsuranceCompletedEventArgs e)
        {
            string Msg = Tools.IsErrorEntity(e.Result);
            if (Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Setting DialogResult closes the child window before the event tells the caller to
            // refresh.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }

        private void TabOrder()
        {
            // Clears the helper's registered controls, then adds them in the order they take
            // focus, from the fund checkbox through the save button; the checkbox is added once
            // more at the end with a "#1" marker.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(ckbInsFundFlag, "");
            tabOrder.ControlLstAdd(txtInsNum, "");
            tabOrder.ControlLstAdd(txtInsNameE, "");
            tabOrder.ControlLstAdd(txtInsNameA, "");
            tabOrder.ControlLstAdd(txtInsAddress, "");
            tabOrder.ControlLstAdd(txtInsPhone1, "");
            tabOrder.ControlLstAdd(txtInsNotes, "");
            tabOrder.ControlLstAdd(txtInsMobile1, "");
            tabOrder.ControlLstAdd(txtInsFax, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(ckbInsFundFlag, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}
