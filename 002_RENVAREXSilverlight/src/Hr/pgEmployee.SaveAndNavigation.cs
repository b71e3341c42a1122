/*
 * Saves an employee record and drives the page's toolbar. The save handler first runs its checks:
 * duplicate shift dates, employee number, Arabic name, and start-before-end dates in the
 * department and shift rows. It then copies the form controls into the shared _Employee object.
 * Finally it sends _Employee together with _ListDeletedEntities to SaveEmployeeAsync and shows the
 * busy indicator. SaveEmpImageCompleted uploads imgBytes in chunks, re-registering itself as each
 * chunk's completion handler, so the counters imgCurrentCount and counterTime carry progress
 * across calls. New and Edit switch the page into edit mode through EnableBtnFields, and the four
 * arrow buttons only pass a position keyword to Navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using SilverFlow.Controls;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;
using System.IO;

//My Name Space = // وحدة إدارة شؤون العاملين
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {


        /// <summary>
        /// Validation runs in a fixed order and stops at the first failure with a message, so
        /// nothing is copied into _Employee and no request is sent unless every check passes.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            //this part_test-shifts-time
            if (TestShiftError())
            {
                MessageBoxPopUp.Show("خطأ في تعريف الشيفت يوجد تكرار في تاريخ البداية او النهاية");
                return;
            }
            // Nvl turns a null Text into an empty string, so a null, empty or all-blank employee
            // number is rejected the same way.
            if (ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Employee_Num_must_Be_Entered);
                return;
            }
            if (ToolsShare.Nvl(txtEmpNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Employee_Name1_And_Name4_At_Least_must_Be_Entered);
                return;
            }
            // A null list is replaced by an empty collection so the loop below has something to
            // enumerate; the new collection is kept on the field.
            if (ListHrEmpDepartments == null)
            { ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>(); }
            foreach (HrEmpDepartments _HrEmpDepartments in ListHrEmpDepartments)
            {
                // Missing department or section ids are written back into the row as 0, so the
                // rows carry no null ids when they are sent.
                _HrEmpDepartments.Dep_Id = ToolsShare.Nvl(_HrEmpDepartments.Dep_Id, 0);
                _HrEmpDepartments.Sec_Id = ToolsShare.Nvl(_HrEmpDepartments.Sec_Id, 0);
                // The date order is checked only when an end date is present; an open row with no
                // end date passes regardless of its start date.
                if (_HrEmpDepartments.End_Date != null && ToolsShare.Nvl(_HrEmpDepartments.End_Date, "").Trim().Length > 0)
                { 
                    if (_HrEmpDepartments.Start_Date.CompareTo(_HrEmpDepartments.End_Date) > 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.Error_In_Date_Departments); return;
                    }
                }
            }
            if (ListHrEmpShifts == null)
            { ListHrEmpShifts = new ObservableCollection<HrEmpShifts>(); }
            // Same start-after-end check as the department rows, applied to shift rows with their
            // own error message.
            foreach (HrEmpShifts _HrEmpShifts in ListHrEmpShifts)
            {
                if (_HrEmpShifts.End_Date != null && ToolsShare.Nvl(_HrEmpShifts.End_Date, "").Trim().Length > 0)
                {
                    if (_HrEmpShifts.Start_Date.CompareTo(_HrEmpShifts.End_Date) > 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.Error_In_Date_Shifts); return;
                    }
                }
            }




            // After btnNew_Click, _EmpId is decimal zero, so a new record goes to the service with
            // Emp_Id 0.
            _Employee.Emp_Id = ToolsShare.Nvl(_EmpId, decimal.Zero);
            _Employee.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
            _Employee.Emp_Name_A = ToolsShare.Nvl(txtEmpNameA.Text, "");
            _Employee.Emp_Name_E = ToolsShare.Nvl(txtEmpNameE.Text, "");
            _Employee.Com_Id_Gender = ToolsShare.Nvl(cmbComIdGender.SelectedValue, decimal.Zero);
            _Employee.Country_Id_Nationality = ToolsShare.Nvl(cmbCountryIdNatonalilty.SelectedValue, decimal.Zero);
            _Employee.Com_Id_Society = ToolsShare.Nvl(cmbComIdSociety.SelectedValue, decimal.Zero);
            _Employee.Emp_Wife_Husband = ToolsShare.Nvl(txtEmpWifeHusband.Text, "");
            // Each date picker follows the same pattern: empty text stores an empty string,
            // otherwise the text is converted by Date_To_Char.
            _Employee.Emp_Married_Date = dtpEmpMarriedDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpMarriedDate.Text) : "";
            _Employee.Emp_Birth_Place = ToolsShare.Nvl(txtEmpBirthPlace.Text, "");
            // IsChecked is a nullable bool; NvlBoolToInt stores it as an int, with 0 when no value
            // is set.
            _Employee.Emp_Insur_Flag = ToolsShare.NvlBoolToInt(chkEmpInsurFlag.IsChecked, 0);
            _Employee.Wife_Insur_Flag = ToolsShare.NvlBoolToInt(chkWifeInsurFlag.IsChecked, 0);
            _Employee.Emp_Birth_Date = dtpEmpBirthDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpBirthDate.Text) : "";
            _Employee.Emp_Socials_Num = ToolsShare.Nvl(txtEmpSocialsNum.Text, "");
            _Employee.Emp_National_Num = ToolsShare.Nvl(txtEmpNationalNum.Text, "");
            _Employee.Emp_Tax_Num = ToolsShare.Nvl(txtEmpTaxNum.Text, "");
            _Employee.Emp_Contract_Num = ToolsShare.Nvl(txtEmpContractNum.Text, "");
            _Employee.Month_Begin = ToolsShare.Nvl(txtMonthBegin.Text, 0);
            _Employee.Dep_Id = ToolsShare.Nvl(txtDepId.Text, decimal.Zero);
            _Employee.Sec_Id = ToolsShare.Nvl(txtSecId.Text, decimal.Zero);
            // The boss id comes from the _BossId field rather than a control on the form.
            _Employee.Boss_Id = ToolsShare.Nvl(_BossId, decimal.Zero);
            _Employee.Cost_Center_Id = ToolsShare.Nvl(cmbCostCenter.SelectedValue, decimal.Zero);
            _Employee.Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, decimal.Zero);
            _Employee.Emp_Filter_Id = ToolsShare.Nvl(cmbEmpFilter.SelectedValue, decimal.Zero);
            _Employee.Vac_Class_Id = ToolsShare.Nvl(cmbVacClass.SelectedValue, decimal.Zero);
            _Employee.Job_Desc_Id = ToolsShare.Nvl(cmbJobDescId.SelectedValue, decimal.Zero);
            _Employee.Job_Id = ToolsShare.Nvl(cmbJobId.SelectedValue, decimal.Zero);
            _Employee.Qualy_Id = ToolsShare.Nvl(cmbQualyId.SelectedValue, decimal.Zero);
            _Employee.Qualy_Note = ToolsShare.Nvl(txtQualyNote.Text, "");
            _Employee.Lang_Id = ToolsShare.Nvl(cmbLangId.SelectedValue, decimal.Zero);
            _Employee.Lang_Level_Id = ToolsShare.Nvl(cmbLangLevelId.SelectedValue, decimal.Zero);
            _Employee.Emp_Work_Date = dtpEmpWorkDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpWorkDate.Text) : "";
            _Employee.Emp_Work_Date_Note = ToolsShare.Nvl(txtEmpWorkDateNote.Text, "");
            _Employee.Fixing_Date = dtpFixingDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpFixingDate.Text) : "";
            _Employee.Emp_Work_End_Date = dtpEmpWorkEndDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpWorkEndDate.Text) : "";
            _Employee.Emp_Work_End_Date_Note = ToolsShare.Nvl(txtEmpWorkEndDateNote.Text, "");
            _Employee.Bank_Id = ToolsShare.Nvl(cmbBankId.SelectedValue, decimal.Zero);
            _Employee.Emp_Account_Num = ToolsShare.Nvl(txtAccountNum.Text, "");
            _Employee.Bank_Branch = ToolsShare.Nvl(txtBankBranch.Text, "");
            _Employee.Insurance_Num = ToolsShare.Nvl(txtInsuranceNum.Text, 0);

            _Employee.Emp_Passport_Num = ToolsShare.Nvl(txtEmpPassportNum.Text, "");
            _Employee.Emp_Passport_Start_Date = dtpEmpPassportStartDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpPassportStartDate.Text) : "";
            _Employee.Emp_Passport_End_Date = dtpEmpPassportEndDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpPassportEndDate.Text) : "";
            _Employee.Emp_Passport_Place = ToolsShare.Nvl(txtEmpPassportPlace.Text, "");

            _Employee.Emp_Id_Num = ToolsShare.Nvl(txtEmpIdNum.Text, "");
            _Employee.Emp_Id_Start_Date = dtpEmpIdStartDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpIdStartDate.Text) : "";
            _Employee.Emp_Id_End_Date = dtpEmpIdEndDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpIdEndDate.Text) : "";
            _Employee.Emp_Id_Place = ToolsShare.Nvl(txtEmpIdPlace.Text, "");

            _Employee.Emp_License_Num = ToolsShare.Nvl(txtEmpLicenseNum.Text, "");
            _Employee.Emp_License_Start_Date = dtpEmpLicenseStartDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpLicenseStartDate.Text) : "";
            _Employee.Emp_License_End_Date = dtpEmpLicenseEndDate.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpLicenseEndDate.Text) : "";
            _Employee.Emp_License_Place = ToolsShare.Nvl(txtEmpLicensePlace.Text, "");
            _Employee.Emp_License_Grade_Id = ToolsShare.Nvl(cmbEmpLicenseGrade.SelectedValue, decimal.Zero);
            _Employee.Emp_License_Num = ToolsShare.Nvl(txtEmpWorkPermitNum.Text, "");
            _Employee.Emp_Work_Permit_Issue = dtpEmpWorkPermitIssue.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpWorkPermitIssue.Text) : "";
            _Employee.Emp_Work_Permit_Expiry = dtpEmpWorkPermitExpiry.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpWorkPermitExpiry.Text) : "";

            _Employee.Emp_Residence_Num = ToolsShare.Nvl(txtEmpResidenceNum.Text, "");
            _Employee.Emp_Residence_Issue = dtpEmpResidenceIssue.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpResidenceIssue.Text) : "";
            _Employee.Emp_Residence_Expiry = dtpEmpResidenceExpiry.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpEmpResidenceExpiry.Text) : "";
            _Employee.Emp_Medical_Checkup = ToolsShare.Nvl(txtMedicalCheckup.Text, 0);
            _Employee.Medical_Insur_Date_From = dtpMedicalInsurDateFrom.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpMedicalInsurDateFrom.Text) : "";
            _Employee.Medical_Insur_Date_To = dtpMedicalInsurDateTo.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpMedicalInsurDateTo.Text) : "";
            _Employee.Health_Certificate = ToolsShare.Nvl(txtHealthCertificate.Text, "");
            _Employee.Health_Certificate_Date_From = dtpHealthCertificateDateFrom.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpHealthCertificateDateFrom.Text) : "";
            _Employee.Health_Certificate_Date_To = dtpHealthCertificateDateTo.Text.Length > 0 ? ToolsShare.Date_To_Char(dtpHealthCertificateDateTo.Text) : "";

            _Employee.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
            _Employee.Cty_Id = ToolsShare.Nvl(cmbCtyId.SelectedValue, decimal.Zero);
            _Employee.Area_Id = ToolsShare.Nvl(cmbAreaId.SelectedValue, decimal.Zero);
            _Employee.Emp_Street = ToolsShare.Nvl(txtEmpStreet.Text, "");
            _Employee.Emp_Home_Number = ToolsShare.Nvl(txtEmpHomeNumber.Text, "");
            _Employee.Emp_Po_Box = ToolsShare.Nvl(txtEmpPoBox.Text, "");
            _Employee.Emp_Postal_Code = ToolsShare.Nvl(txtEmpPostalCode.Text, "");
            _Employee.Emp_Tel_Num1 = ToolsShare.Nvl(txtEmpTelNum1.Text, "");
            _Employee.Emp_Tel_Num2 = ToolsShare.Nvl(txtEmpTelNum2.Text, "");
            _Employee.Emp_Fax_Num = ToolsShare.Nvl(txtEmpFaxNum.Text, "");
            _Employee.Emp_Email = ToolsShare.Nvl(txtEmpEmail.Text, "");
            _Employee.Country_Id_Temp = ToolsShare.Nvl(cmbCountryIdTemp.SelectedValue, decimal.Zero);
            _Employee.Cty_Id_Temp = ToolsShare.Nvl(cmbCtyIdTemp.SelectedValue, decimal.Zero);
            _Employee.Area_Id_Temp = ToolsShare.Nvl(cmbAreaIdTemp.SelectedValue, decimal.Zero);
            _Employee.Emp_Street_Temp = ToolsShare.Nvl(txtEmpStreetTemp.Text, "");
            _Employee.Emp_Home_Number_Temp = ToolsShare.Nvl(txtEmpHomeNumberTemp.Text, "");
            _Employee.Emp_Po_Box_Temp = ToolsShare.Nvl(txtEmpPoBoxTemp.Text, "");
            _Employee.Emp_Postal_Code_Temp = ToolsShare.Nvl(txtEmpPostalCodeTemp.Text, "");
            _Employee.Emp_Tel_Num1_Temp = ToolsShare.Nvl(txtEmpTelNum1Temp.Text, "");
            _Employee.Emp_Tel_Num2_Temp = ToolsShare.Nvl(txtEmpTelNum2Temp.Text, "");
            _Employee.Emp_Fax_Num_Temp = ToolsShare.Nvl(txtEmpFaxNumTemp.Text, "");
            _Employee.Emp_Email_Temp = ToolsShare.Nvl(txtEmpEmailTemp.Text, "");
            _Employee.Stair_Id = ToolsShare.Nvl(cmbStair.SelectedValue, decimal.Zero);
            _Employee.Attendance_Flag = ToolsShare.NvlBoolToInt(chkAttendanceFlag.IsChecked, 0);
            // Runs after all scalar fields are set and just before the service call, so whatever
            // it places on _Employee goes out in the same request.
            GetEmpListsFromLists();

            // A fresh client is created on each save, so the completion handler below is attached
            // to this request only and never piles up across saves.
            svcEmployeesClient _Service = HitWcfFactory.Create<svcEmployeesClient>();
            // Both timeouts are set to 20 minutes (hours 0, minutes 20, seconds 0) for this
            // request.
            _Service.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            _Service.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);

            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            _Service.SaveEmployeeCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.SaveEmployeeCompletedEventArgs>(SaveEmployee_Completed);
            _Service.SaveEmployeeAsync(_Employee, _ListDeletedEntities);
            // The busy indicator stays on until something resets IsBusy; nothing in this method
            // turns it off.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Compares every shift row with every other row, itself included, and returns true on the
        /// first pair that shares a start date or an end date but has different Emp_Shift_Id
        /// values. Missing dates become empty strings, so two rows with ids 5 and 7 that both lack
        /// an end date count as a clash. A row never clashes with itself because its ids match, and
        /// two rows whose ids are both missing (0 after Nvl) are never reported against each other.
        /// </summary>
        private bool TestShiftError()
        {
            // An empty or missing shift list cannot contain a duplicate.
            if (ListHrEmpShifts == null || ListHrEmpShifts.Count == 0)
            {
                return false;
            }
          foreach(var shift in ListHrEmpShifts)
          {
              string date_start = ToolsShare.Nvl(shift.Start_Date, "");
              string date_end = ToolsShare.Nvl(shift.End_Date, "");
              foreach(var shift2 in ListHrEmpShifts)
              {
                  // The end-date test is only reached when the start-date test fails for this
                  // pair; either match with differing ids ends the search.
                  if (ToolsShare.Nvl(date_start,"").Equals(ToolsShare.Nvl(shift2.Start_Date, "")) && ToolsShare.Nvl(shift.Emp_Shift_Id, decimal.Zero) != ToolsShare.Nvl(shift2.Emp_Shift_Id, decimal.Zero))
                  {
                      return true;
                  }
                  else
                      if (ToolsShare.Nvl(date_end,"").Equals(ToolsShare.Nvl(shift2.End_Date, "")) && ToolsShare.Nvl(shift.Emp_Shift_Id, decimal.Zero) != ToolsShare.Nvl(shift2.Emp_Shift_Id, decimal.Zero))
                  {
                      return true;
                  }
              }
          }
          return false;
          
        }

        //called in save operation to save the image
        private void SaveEmpImageCompleted(object sender, SaveEmpImageCompletedEventArgs e)
        {
            // Sends the next piece of imgBytes each time the previous upload completes, so the
            // chunks go out one after another, never in parallel.
            byte[] currentImg = null;
            // The chunk length is the smaller of the bytes remaining and subImgSize. For example,
            // with 2500 bytes, a chunk size of 1000 and 2000 already sent, 500 remain, so a
            // 500-byte array is built.
            if (imgBytes.Count() - imgCurrentCount < subImgSize)
            {
                currentImg = new byte[imgBytes.Count() - imgCurrentCount];
            }
            else
            {
                currentImg = new byte[subImgSize];
            }
            // The break stops the copy at the end of imgBytes; imgCurrentCount advances once per
            // byte copied and stays shared between calls.
            for (int i = 0; i < currentImg.Length; i++)
            {
                if (imgCurrentCount >= imgBytes.Count())
                {
                    break;
                }
                currentImg[i] = imgBytes[imgCurrentCount++];
            }

            // When no bytes remain, the array is empty, no request is sent, and the chain of
            // uploads ends here.
            if (currentImg.Count() > 0)
            {
                svcEmployeesClient _Service = HitWcfFactory.Create<svcEmployeesClient>();
                _Service.SaveEmpImageCompleted += new EventHandler<SaveEmpImageCompletedEventArgs>(SaveEmpImageCompleted);
                // Each chunk gets its own new client wired back to this method. counterTime is
                // post-incremented, so the current value goes with this packet and the next one
                // gets the value plus one; totalPackets and sessionId are sent unchanged with
                // every chunk.
                _Service.SaveEmpImageAsync(currentImg, _EmpId, counterTime++, totalPackets, sessionId);
            }
        }
        /// <summary>
        /// Prepares a blank record: the previous id is kept in _OldEmpId, and _EmpId becomes
        /// decimal zero, which the save later sends as Emp_Id.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            _OldEmpId = ToolsShare.Nvl(_EmpId, decimal.Zero);
            _EmpId = new decimal();
            // An existing _Employee object is cleared and reused rather than replaced; a new one
            // is created only when none exists.
            if (_Employee == null)
            {
                _Employee = new HrEmployees_O();
            }
            else
            {
                Tools.ClearFields(_Employee);
            }
            ClearFieldAll();
        }
        /// <summary>
        /// Unlike New, Edit keeps _EmpId and the loaded fields and only copies the id into
        /// _OldEmpId. It also resets the four cached city and area ids, including the
        /// temporary-address ones, to minus one before enabling the fields.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            cityId = decimal.MinusOne;
            cityIdTemp = decimal.MinusOne;
            areaId = decimal.MinusOne;
            areaIdTemp = decimal.MinusOne;
            _OldEmpId = _EmpId;
            EnableBtnFields(true);
        }
        /// <summary>
        /// The four navigation handlers differ only in the keyword string passed to Navigation.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }
        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        /// <summary>
        /// True puts the page into edit mode: it enables the panels, Save, the add-row buttons and
        /// the image button, and makes the grids writable. Edit is always set to the opposite
        /// state, so exactly one of Save and Edit is enabled after each call. False reverses all of
        /// these settings.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            sv0.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnEdit.IsEnabled = !vVal;
            btnAddRow1.IsEnabled = vVal;
            cmbVacClass.IsEnabled = vVal;
            // Grids use IsReadOnly, so they take the inverse of vVal, while the panels and buttons
            // take vVal directly.
            dg1.IsReadOnly = !vVal;

            sv2.IsEnabled = vVal;
            btnAddRow2.IsEnabled = vVal;
            dg2.IsReadOnly = !vVal;

            sv3.IsEnabled = vVal;
            btnAddRow3.IsEnabled = vVal;
            dg3.IsReadOnly = !vVal;

            sv4.IsEnabled = vVal;
            btnAddRow4.IsEnabled = vVal;
            dg4.IsReadOnly = !vVal;

            sv5.IsEnabled = vVal;
            btnAddRow5.IsEnabled = vVal;
            dg5.IsReadOnly = !vVal;

            sv6.IsEnabled = vVal;
            btnAddRow6.IsEnabled = vVal;
            dg6.IsReadOnly = !vVal;

            sv7.IsEnabled = vVal;
            btnAddRow7.IsEnabled = vVal;
            dg7.IsReadOnly = !vVal;

            sv8.IsEnabled = vVal;
            btnAddRow8.IsEnabled = vVal;
            dg8.IsReadOnly = !vVal;

            sv9.IsEnabled = vVal;
            btnAddRow9.IsEnabled = vVal;
            dg9.IsReadOnly = !vVal;

            sv11.IsEnabled = vVal;
            btnAddRow11.IsEnabled = vVal;
            dg11.IsReadOnly = !vVal;

            sv15.IsEnabled = vVal;
            btnAddRow15.IsEnabled = vVal;
            dg15.IsReadOnly = !vVal;

            // EnabledField is passed the same flag, so any fields it handles follow the same edit
            // state as the panels above.
            EnabledField(vVal);
            btnImg.IsEnabled = vVal;

        }




    }

}
