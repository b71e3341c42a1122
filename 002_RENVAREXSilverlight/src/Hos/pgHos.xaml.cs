/*
 * Child window that loads, edits and saves one hospital record through the svcHospital4 WCF
 * service. The constructor starts an asynchronous GetMHos load only for a non-zero id, then sets
 * up tooltips, required-field validation and tab order; GetMHos_Completed fills the number and
 * both name boxes. btnSave_Click validates the fields, builds a new HosHospitals entity from the
 * text boxes and sends it with SaveMHosAsync. On success, SaveMHos_Completed closes the window and
 * raises SubmitClicked. The busy indicator turns on before each service call and off in each
 * completion handler, on both the error and the success path.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHos : ChildWindow
    {
        #region Varaibles
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the loaded record after GetMHos_Completed, and is replaced by a newly built entity
        /// on every save.
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosHospitals _HosHospitals;
        private decimal _HosId;
        private string _ScreenPerm = "pgHos";
        private TabInexOrder tabOrder = new TabInexOrder();
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion
        public event EventHandler SubmitClicked;
        public pgHos(decimal vHosId)
        {
            this._HosId = vHosId;
            this._Lng = CommonValues.Lng;
            InitializeComponent();
            // An id of 0, or null through Nvl, skips the load: the boxes stay empty and the save
            // later sends no Hos_Id.
            if (ToolsShare.Nvl(this._HosId, (decimal)0) != 0)
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcHospital4Client HosService = HitWcfFactory.Create<svcHospital4Client>();

                HosService.GetMHosCompleted += new EventHandler<GetMHosCompletedEventArgs>(GetMHos_Completed);
                HosService.GetMHosAsync(_HosId);
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }//Constructor

        #region Function

        private void GetMHos_Completed(object sender, GetMHosCompletedEventArgs e)
        {

            // Any result other than "CONTINUE" is treated as an error message. It is shown, the
            // indicator is cleared, and the boxes stay unfilled.
            string ErrMsg1 = Tools.IsErrorEntity<RENVAREX.Silverlight.HosHospitalService4.HosHospitals>(e.Result);
            if (ErrMsg1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(ErrMsg1);
                return;
            }
            if (e.Result != null)
            {
                this._HosHospitals = new RENVAREX.Silverlight.HosHospitalService4.HosHospitals();
                _HosHospitals = e.Result;
                txtHosNameA.Text = ToolsShare.Nvl(this._HosHospitals.Hos_Name_A, "");
                txtHosNum.Text = ToolsShare.Nvl(this._HosHospitals.Hos_Num, "");
                txtHosNameE.Text = ToolsShare.Nvl(this._HosHospitals.Hos_Name_E, "");
            }

            MybusyIndicator.IsBusy = false;
        }//GetMHos_Completed

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        private void MyValidation()
        {
            CustomValidation CustomValidation1 = new CustomValidation();
            // The number is required in every language, but only the current language's name box
            // is required. An English-language user may therefore leave txtHosNameA blank.
            txtHosNum.SetValidation(CustomValidation1, ValidationType.NotNullOnSave);
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtHosNameA.SetValidation(CustomValidation1, ValidationType.NotNullOnSave);
            else if (_Lng == RENVAREXLaneguage.English)
                txtHosNameE.SetValidation(CustomValidation1, ValidationType.NotNullOnSave);
        }//MyValidation
        #endregion

        #region btn Click
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //validation
            this.txtHosNum.RaiseValidationError();
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.txtHosNameA.RaiseValidationError();
            else if (_Lng == RENVAREXLaneguage.English)
                this.txtHosNameE.RaiseValidationError();

            // Raising the errors first makes the summary match the current box contents. Any
            // displayed error stops the save before the service is called.
            if (validationSummary.HasDisplayedErrors) return;
            //end validation

            _HosHospitals = new RENVAREX.Silverlight.HosHospitalService4.HosHospitals();
            // Hos_Id is set only for a positive id, so a form opened with id 0 sends the entity
            // without one.
            if (ToolsShare.Nvl(this._HosId, (decimal)0) > 0)
            {
                _HosHospitals.Hos_Id = ToolsShare.Nvl(_HosId, (decimal)0);
            }
            _HosHospitals.Hos_Name_A = ToolsShare.Nvl(txtHosNameA.Text, "");
            _HosHospitals.Hos_Name_E = ToolsShare.Nvl(txtHosNameE.Text, "");
            // Nvl supplies 0 when the number text is null.
            _HosHospitals.Hos_Num = ToolsShare.Nvl(txtHosNum.Text, 0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client HosService = HitWcfFactory.Create<svcHospital4Client>();
            HosService.SaveMHosCompleted += new EventHandler<SaveMHosCompletedEventArgs>(SaveMHos_Completed);
            HosService.SaveMHosAsync(_HosHospitals);

        }//btnSave_Click
        private void SaveMHos_Completed(object sender, SaveMHosCompletedEventArgs e)
        {
            // Uses the same "CONTINUE" test as the load: on an error message the window stays open
            // with the busy indicator cleared.
            string ErrMsg2 = Tools.IsErrorEntity(e.Result);
            if (ErrMsg2 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(ErrMsg2);
                return;
            }

            MybusyIndicator.IsBusy = false;
            // Reached only after a successful save. The window closes with DialogResult true, and
            // SubmitClicked then lets the opener react.
            this.DialogResult = true;
            this.SubmitClicked(this, new EventArgs());
        }//SaveMHos_Completed
        #endregion



        /// <summary>
        /// Checks the number again as soon as focus leaves it, so a required-field error shows
        /// before Save is pressed.
        /// </summary>
        private void txtHosNum_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtHosNum.RaiseValidationError();
        }

        private void TabOrder()
        {
            // After earlier entries are cleared, the controls are registered in the order number,
            // Arabic name, English name, Save. The number box is then added a second time with the
            // tag "#1", and the ordered count is lowered by one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtHosNum, "");
            tabOrder.ControlLstAdd(txtHosNameA, "");
            tabOrder.ControlLstAdd(txtHosNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtHosNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}//NameSpace
