/*
 * Edits a single bed record in a child window. A nonzero id makes the constructor fetch that bed
 * from the hospital service and fill the three text boxes when the call returns. An id of zero
 * leaves the form empty. Save builds a new HosBeds from the boxes and sends it. On success it sets
 * DialogResult, which closes the window, and raises SubmitClicked so the opener can refresh. Every
 * service completion path clears the busy indicator shown while a call is pending.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgBed : ChildWindow
    {
        public FloatingWindowHost FloatingWinHst;
        string _ScreenPerm = "pgBed";
        /// <summary>
        /// Holds the record returned by the load. Save replaces it with a fresh object built only
        /// from the text boxes.
        /// </summary>
        private HosBeds _HosBed = null;
        /// <summary>
        /// Zero means a new bed. A positive value is the bed that is loaded and then saved back
        /// with its id.
        /// </summary>
        decimal _BedId;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Raised only after a save has returned without an error.
        /// </summary>
        public event EventHandler SubmitClicked;

        public pgBed(decimal vBedId)
        {
            _BedId = vBedId;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Only an existing bed is fetched. For id 0 no service call is made and the boxes stay
            // empty.
            if (ToolsShare.Nvl(_BedId, 0) != 0)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                svc.GetBedCompleted += new EventHandler<GetBedCompletedEventArgs>(GetBed_Completed);
                svc.GetBedAsync(_BedId);
            }
            // Validation is attached straight away, without waiting for the asynchronous load to
            // finish.
            MyValidation();
        }

        void MyValidation()
        {
            CustomValidation myValidator = new CustomValidation();
            // The bed number must be filled before a save is allowed.
            txtBedNum.SetValidation(myValidator, ValidationType.NotNullOnSave);
        }
 
        void GetBed_Completed(object sender, GetBedCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The service reports errors inside the result entity. Any value other than "CONTINUE"
            // is shown as the message and stops the load.
            string strErrorType = Tools.IsErrorEntity(e.Result);
            if (strErrorType != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErrorType);
                return;
            }
            if (e.Result != null)
            {
                _HosBed = new HosBeds();
                _HosBed = e.Result;
                // Null fields in the loaded record are shown as empty text.
                this.txtBedNameA.Text = ToolsShare.Nvl(_HosBed.Bed_Name_A,"");
                this.txtBedNum.Text= ToolsShare.Nvl(_HosBed.Bed_Num,"");
                this.txtBedNameE.Text= ToolsShare.Nvl(_HosBed.Bed_Name_E, "");
              
            }
            this.MybusyIndicator.IsBusy = false;
        }


        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save is blocked while the validation summary shows errors. The LostFocus handler
            // keeps the bed-number error current.
            if (this.validationSummary.HasDisplayedErrors == true)
                return;


            // A new object is always built, so only the on-screen fields are sent. Bed_Id is set
            // only when editing (id > 0) and otherwise keeps its default.
            _HosBed = new HosBeds();
            if (ToolsShare.Nvl(_BedId, 0) > 0)
            {
                _HosBed.Bed_Id = _BedId;
            }
            _HosBed.Bed_Name_A = ToolsShare.Nvl(this.txtBedNameA.Text, "");
            _HosBed.Bed_Name_E = ToolsShare.Nvl(this.txtBedNameE.Text, "");
            // The number box is converted with a default of 0, so an empty box gives Bed_Num 0.
            _HosBed.Bed_Num = ToolsShare.Nvl(this.txtBedNum.Text, 0);




            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // Each save creates its own client and subscribes once, so handlers do not pile up
            // across repeated clicks.
            svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
            svc.SaveBedCompleted += new EventHandler<SaveBedCompletedEventArgs>(SaveBed_Completed);
            svc.SaveBedAsync(_HosBed);
            

        }


        void SaveBed_Completed(object sender, SaveBedCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string strErrorType = Tools.IsErrorEntity( e.Result);
            if (strErrorType != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErrorType);
                return;
            }
            this.MybusyIndicator.IsBusy = false;
            // DialogResult true closes the ChildWindow, then the event tells the opener that data
            // changed.
            this.DialogResult = true;
            SubmitClicked(this, new EventArgs());
        }

        private void txtBedNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Re-runs the bed-number check when the box loses focus, so the summary is up to date
            // before Save.
            txtBedNum.RaiseValidationError();   
        }


    }
}
