/*
 * Both service completion handlers are wired in the constructor before any call is made, and the
 * doctor is fetched only when the id is positive. btnSave_Click copies the three text boxes into
 * _Doctor and sends it with the admin flag. SaveMDoctor_Completed keeps the returned id on
 * _Doctor, so a later save sends the entity with that id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    /// <summary>
    /// The doctor card that pgDoctorsSearch opens for adding (id 0) or editing a doctor: it loads the doctor,
    /// saves it and raises SubmitClicked so the search refreshes.
    /// </summary>
    public partial class pgDoctor : UserControl
    {
        svcHospital4Client svcHos;
        /// <summary>
        /// Starts as a new entity, so saving works even when nothing was loaded.
        /// </summary>
        HosDoctors _Doctor = new HosDoctors();
        bool _IsAdminUser;
        public event EventHandler SubmitClicked;

        public pgDoctor(decimal vDrId, bool vIsAdminUser)
        {
            _IsAdminUser = vIsAdminUser;
            InitializeComponent();
            svcHos = HitWcfFactory.Create<svcHospital4Client>();
            svcHos.GetMDoctorCompleted += new EventHandler<GetMDoctorCompletedEventArgs>(GetMDoctor_Completed);
            svcHos.SaveMDoctorCompleted += new EventHandler<SaveMDoctorCompletedEventArgs>(SaveMDoctor_Completed);
            // An id of 0 or below skips the load, leaving the text boxes empty.
            if (vDrId > 0)
                svcHos.GetMDoctorAsync(vDrId, _IsAdminUser);
        }

        private void GetMDoctor_Completed(object sender, GetMDoctorCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            // Any text other than "CONTINUE" is shown to the user, and the handler stops there.
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }
            // A null result leaves _Doctor and the text boxes unchanged.
            if (e.Result == null) return;
            _Doctor = e.Result;
            txtDrNum.Text = _Doctor.Dr_Num.Nvl("");
            txtDrNameA.Text = _Doctor.Dr_Name_A.Nvl("");
            txtDrNameE.Text = _Doctor.Dr_Name_E.Nvl("");
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _Doctor.Dr_Num = txtDrNum.Text.Nvl(0);
            _Doctor.Dr_Name_A = txtDrNameA.Text.Nvl("");
            _Doctor.Dr_Name_E = txtDrNameE.Text.Nvl("");
            svcHos.SaveMDoctorAsync(_Doctor, _IsAdminUser);
        }

        private void SaveMDoctor_Completed(object sender, SaveMDoctorCompletedEventArgs e)
        {
            string wMsg = Tools.IsErrorEntity(e.Result);
            if (wMsg != "CONTINUE") { MessageBoxPopUp.Show(wMsg); return; }
            _Doctor.Dr_Id = e.Result;
            // Raised only after a save that did not return an error.
            if (SubmitClicked != null) SubmitClicked(this, new EventArgs());
        }
    }
}
