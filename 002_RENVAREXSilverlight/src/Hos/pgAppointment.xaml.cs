/*
 * Child window that edits one hospital appointment: its time, insured-person name, note and
 * booking-confirmation flag. It works on a new HosAppointments filled by Tools.CopyEntity from the
 * one passed in. Saving a new record first fetches a number from GetMaxNumAppointment and then
 * inserts; an existing record is updated directly. A save result of -999 sends the flow back to
 * fetch another number and insert again. Every successful path ends in Finishing, which closes the
 * dialog and raises SubmitClicked. App_Num tells the caller the outcome: -1 for delete, -2 for
 * update, and the fetched number for insert.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using System.Linq.Expressions;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgAppointment : ChildWindow
    {
        TabInexOrder tabOrder = new TabInexOrder();

        HosAppointments _HosAppointments;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        #region Constructor
        public pgAppointment(HosAppointments vHosAppointments)
        {
            // Edits go to this instance, not to the object the caller passed.
            _HosAppointments = new HosAppointments();
            Tools.CopyEntity(_HosAppointments, vHosAppointments);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            InitializeComponent();
            this.Title = HITMessages.PgPatientAppointment;

            MyToolTips();
            MyValidation();
            TabOrder();

            // Today's date is combined with the stored hour and minute. Nvl maps a missing value
            // to 0, so a new appointment starts at 00:00 today. Hour 14 with minute 30 gives today
            // at 14:30.
            System.DateTime myDate = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, ToolsShare.Nvl(_HosAppointments.App_Time_Hour, 0), ToolsShare.Nvl(_HosAppointments.App_Time_Minute, 0), 0);

            // Text fields and the checkbox are loaded only for a saved appointment (App_Id not 0).
            // The time picker is set in both cases. A stored confirmation flag of 1 checks the
            // box, and any other value leaves it unchecked.
            if (_HosAppointments.App_Id != 0)
            {
                txtAppNote.Text = _HosAppointments.App_Note;
                txtAppInsPName.Text = _HosAppointments.App_Ins_P_Name;
                ckbAppIsBookingConfirmation.IsChecked = ToolsShare.Nvl(_HosAppointments.App_Is_Booking_Confirmation, 0) == 1 ? true : false;
            }

            this.tmpAppTime.Value = myDate;
        }
        #endregion

        #region Validation & ToolTips
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation V = new Controls.CustomValidation();

            // NotNullOnSave is enforced when btnSave_Click calls RaiseValidationError.
            txtAppInsPName.SetValidation(V, ValidationType.NotNullOnSave);
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Validation runs before any field is copied into the entity. If the summary shows
            // errors, nothing is changed and nothing is sent.
            txtAppInsPName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            // A cleared time picker leaves Value null, so the save stops here.
            if (this.tmpAppTime.Value == null)
                return;
            // Only the hour and minute are kept. The date part of the picker value is dropped.
            DateTime oTime = (DateTime)this.tmpAppTime.Value;
            _HosAppointments.App_Time_Hour = oTime.Hour;
            _HosAppointments.App_Time_Minute = oTime.Minute;
            _HosAppointments.App_Note = this.txtAppNote.Text;
            _HosAppointments.App_Ins_P_Name = this.txtAppInsPName.Text;
            // An indeterminate (null) checkbox is stored as 0, the same as unchecked.
            _HosAppointments.App_Is_Booking_Confirmation = (this.ckbAppIsBookingConfirmation.IsChecked == true ? 1 : 0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            // The busy indicator stays on until a completion handler clears it, either on error or
            // through Finishing.
            MybusyIndicator.IsBusy = true;

            // App_Id 0 means the record is not saved yet, so a number must be fetched before the
            // insert.
            if (_HosAppointments.App_Id == 0)
            {
                var myVar4 = HitWcfFactory.Create<svcHospital4Client>();
                myVar4.GetMaxNumAppointmentCompleted += new EventHandler<GetMaxNumAppointmentCompletedEventArgs>(GetMaxNumAppointment_Completed);
                myVar4.GetMaxNumAppointmentAsync();
            }
            else
            {
                var myVar = HitWcfFactory.Create<svcHospital4Client>();
                myVar.SaveMAppointmentCompleted += new EventHandler<SaveMAppointmentCompletedEventArgs>(SaveMAppointment_Completed);
                myVar.SaveMAppointmentAsync(_HosAppointments, "Update");
            }
        }

        private void GetMaxNumAppointment_Completed(object sender, GetMaxNumAppointmentCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // IsErrorEntity returns "CONTINUE" for a usable result. Any other string is shown as
            // the error message.
            String V = Tools.IsErrorEntity(e.Result);
            if (V != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(V);
                return;
            }
            // The fetched number is stored before the insert, so it is sent with the record.
            _HosAppointments.App_Num = e.Result;

            HosHospitalService4.svcHospital4Client oService = HitWcfFactory.Create<HosHospitalService4.svcHospital4Client>();
            oService.SaveMAppointmentCompleted += new EventHandler<HosHospitalService4.SaveMAppointmentCompletedEventArgs>(SaveMAppointment_Completed);
            oService.SaveMAppointmentAsync(_HosAppointments, "Insert");
        }

        private void SaveMAppointment_Completed(object sender, SaveMAppointmentCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // -999 skips the error check because it is not treated as an error here. It is handled
            // below as a request to fetch a new number.
            if (e.Result != -999)
            {
                String V = Tools.IsErrorEntity(e.Result);
                if (V != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(V);
                    return;
                }
            }

            // On -999 a new number is fetched, and GetMaxNumAppointment_Completed inserts again.
            if (e.Result == -999)
            {
                var myVar5 = HitWcfFactory.Create<svcHospital4Client>();
                myVar5.GetMaxNumAppointmentCompleted += new EventHandler<GetMaxNumAppointmentCompletedEventArgs>(GetMaxNumAppointment_Completed);
                myVar5.GetMaxNumAppointmentAsync();
            }
            else
            {
                // The returned value becomes App_Id. The "Update" or "Insert" string passed with
                // the save call is expected back as UserState. An update reports App_Num -2, while
                // an insert keeps the fetched number.
                _HosAppointments.App_Id = e.Result;
                if (ToolsShare.Nvl(e.UserState, "") == "Update")
                {
                    _HosAppointments.App_Num = -2;
                }
                Finishing(_HosAppointments);
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first means a repeated click still sends only one entry.
            _obsDeletedEntitiesInfo.Clear();
            if (_HosAppointments.App_Id != 0)
            {
                DeletedEntityInfo oDel = new DeletedEntityInfo();
                oDel.EntityName = "D";
                oDel.ColumnName = "App_Id";
                oDel.ColumnData = ToolsShare.Nvl(_HosAppointments.App_Id, decimal.Zero);
                _obsDeletedEntitiesInfo.Add(oDel);

                this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                this.MybusyIndicator.IsBusy = true;
                var oVisits = HitWcfFactory.Create<svcHospital4Client>();
                oVisits.DeleteAppointmentCompleted += new EventHandler<DeleteAppointmentCompletedEventArgs>(DeleteAppointment_Completed);
                oVisits.DeleteAppointmentAsync(_obsDeletedEntitiesInfo);
            }
            else
            {
                // An unsaved appointment needs no server call, so Finishing gets null and
                // subscribers receive a null sender.
                Finishing(null);
            }
        }

        private void DeleteAppointment_Completed(object sender, DeleteAppointmentCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            String V = Tools.IsErrorEntity(e.Result);
            if (V != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(V);
                return;
            }

            // -1 in App_Num marks the appointment as deleted for the subscriber.
            _HosAppointments.App_Num = -1;
            Finishing(_HosAppointments);
        }

        private void Finishing(HosAppointments vHosAppointments)
        {
            MybusyIndicator.IsBusy = false;
            // Setting DialogResult closes the child window, and SubmitClicked is raised after
            // that, with the entity or null as sender.
            this.DialogResult = true;
            SubmitClicked(vHosAppointments, new EventArgs());
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();

            // Controls are registered in tab order, from the time picker to the Save button.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(tmpAppTime, "");
            tabOrder.ControlLstAdd(txtAppInsPName, "");
            tabOrder.ControlLstAdd(txtAppNote, "");
            tabOrder.ControlLstAdd(ckbAppIsBookingConfirmation, "");

            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSave, "");

            //Start form focus
            tabOrder.ControlLstAdd(tmpAppTime, "#1");
            // tmpAppTime is registered again with "#1" to set the starting focus. TabOderedCount
            // is then stepped back by one for that extra entry.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        public event EventHandler SubmitClicked;
    }
}
