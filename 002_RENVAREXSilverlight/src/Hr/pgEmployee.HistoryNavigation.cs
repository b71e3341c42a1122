/*
 * Replays the audit history of one employee onto the employee form. Navigation moves _HisIndex
 * through the timestamps in _listOrder. For the chosen timestamp, GetEmpFromHistoryList rebuilds
 * _Employee and GetEmpListsFromHistory rebuilds every child collection, both from the history
 * dictionaries in _ListHrEmployees that are not later than that timestamp, and DeployEmployee then
 * shows the result. FillFieldFromHistory copies an employee object into the form's controls.
 * CmbVacClass_OnSelectionChanged fills the vacation balance boxes from _ListVacClasses and then
 * recalculates the balance.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using System.Net.Http;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using SilverFlow.Controls;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;

#endregion

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        /// <summary>
        /// Looks up the vacation class whose Vac_Class_Id equals the selected value, with a missing
        /// selection treated as 0, and copies its allowances into three balance boxes.
        /// </summary>
        private void CmbVacClass_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
        {
            // Each box has its own try block, so one failure blanks only that box. When no class
            // matches, FirstOrDefault returns null and reading a property throws, which clears the
            // box instead of ending the handler.
            try
            {
                sp1txtVacAnnualBalance.Text =
                    ToolsShare.Nvl(
                        _ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m))
                         .FirstOrDefault()
                         .Annual_Vac, "");
            }
            catch (Exception)
            {
                sp1txtVacAnnualBalance.Text = "";
            }

            // The same lookup runs again here, so a failed first box does not stop this one from
            // being filled.
            try
            {
                sp1txtVacAnnualSickBalance.Text =
                    ToolsShare.Nvl(
                        _ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m))
                         .FirstOrDefault().Sick_Vac, "");
            }
            catch (Exception)
            {
                sp1txtVacAnnualSickBalance.Text = "";
            }

            // This box is filled by the same lookup, on its own, with the value read below.
            try
            {
                sp1txtVacHospitalBalance.Text =
                    ToolsShare.Nvl(
                        _ListVacClasses.Where(x => x.Vac_Class_Id == ToolsShare.Nvl(cmbVacClass.SelectedValue, 0m))
                         .FirstOrDefault()
                         .Sick_Vac, "");
            }
            catch (Exception)
            {
                sp1txtVacHospitalBalance.Text = "";
            }

            // Runs after all three boxes are set, whether they were filled or blanked, so the
            // recalculation sees the current allowances.
            CalaVacBalance();

        }

        /// <summary>
        /// Copies every field of vEmp into its form control. Text boxes get an empty string when a
        /// value is null, and combos get 0 unless noted otherwise. Date strings pass through
        /// Tools.Char_To_Date before they are shown.
        /// </summary>
        private void FillFieldFromHistory(HrEmployees_O vEmp)
        {
            // _EmpId is set first because the check near the end of this method reads it to decide
            // whether editing is enabled.
            _EmpId = ToolsShare.Nvl(vEmp.Emp_Id, 0m);

            txtEmpNum.Text = ToolsShare.Nvl(vEmp.Emp_Num, "");
            txtEmpNameA.Text = ToolsShare.Nvl(vEmp.Emp_Name_A, "");
            txtEmpNameE.Text = ToolsShare.Nvl(vEmp.Emp_Name_E, "");
            cmbComIdGender.SelectedValue = ToolsShare.Nvl(vEmp.Com_Id_Gender, 0m);


            cmbCountryIdNatonalilty.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id_Nationality, 0m);
            cmbComIdSociety.SelectedValue = ToolsShare.Nvl(vEmp.Com_Id_Society, 0m);
            txtEmpWifeHusband.Text = ToolsShare.Nvl(vEmp.Emp_Wife_Husband, "");
            dtpEmpMarriedDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Married_Date, ""));
            chkWifeInsurFlag.IsChecked = ToolsShare.NvlIntToBool(vEmp.Wife_Insur_Flag, false);
            chkEmpInsurFlag.IsChecked = ToolsShare.NvlIntToBool(vEmp.Emp_Insur_Flag, false);
            txtEmpBirthPlace.Text = ToolsShare.Nvl(vEmp.Emp_Birth_Place, "");
            dtpEmpBirthDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Birth_Date, ""));
            txtEmpSocialsNum.Text = ToolsShare.Nvl(vEmp.Emp_Socials_Num, "");
            txtEmpNationalNum.Text = ToolsShare.Nvl(vEmp.Emp_National_Num, "");
            txtEmpTaxNum.Text = ToolsShare.Nvl(vEmp.Emp_Tax_Num, "");
            txtEmpContractNum.Text = ToolsShare.Nvl(vEmp.Emp_Contract_Num, "");
            txtMonthBegin.Text = ToolsShare.Nvl(vEmp.Month_Begin, "");
            txtBossNum.Text = ToolsShare.Nvl(vEmp.Boss_Num, "");
            txtBossName.Text = ToolsShare.Nvl(vEmp.Boss_Name, "");
            txtDepId.Text = ToolsShare.Nvl(vEmp.Dep_Id, "");
            txtSecId.Text = ToolsShare.Nvl(vEmp.Sec_Id, 0m).ToString();
            _BossId = ToolsShare.Nvl(vEmp.Boss_Id, 0m);
            cmbBranchId.SelectedValue = ToolsShare.Nvl(vEmp.Branch_Id, 0m);
            cmbEmpFilter.SelectedValue = ToolsShare.Nvl(vEmp.Emp_Filter_Id, 0m);
            cmbCostCenter.SelectedValue = ToolsShare.Nvl(vEmp.Cost_Center_Id, 0m);

            // Selecting by value may leave the combo with no selection when no item has that id.
            cmbVacClass.SelectedValue = ToolsShare.Nvl(vEmp.Vac_Class_Id, 0m);

            // In that case the first item is chosen, so the combo is never left empty, and its
            // selection-changed handler can fill the balance boxes.
            if (cmbVacClass.SelectedValue == null)
            {
                cmbVacClass.SelectedIndex = 0;
            }

            cmbJobDescId.SelectedValue = ToolsShare.Nvl(vEmp.Job_Desc_Id, 0m);
            cmbJobId.SelectedValue = ToolsShare.Nvl(vEmp.Job_Id, 0m);
            cmbQualyId.SelectedValue = ToolsShare.Nvl(vEmp.Qualy_Id, 0m);
            txtQualyNote.Text = ToolsShare.Nvl(vEmp.Qualy_Note, "");
            cmbLangId.SelectedValue = ToolsShare.Nvl(vEmp.Lang_Id, 0m);
            cmbLangLevelId.SelectedValue = ToolsShare.Nvl(vEmp.Lang_Level_Id, 0m);
            dtpEmpWorkDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Date, ""));
            txtEmpWorkDateNote.Text = ToolsShare.Nvl(vEmp.Emp_Work_Date_Note, "");
            // The fixing date is only touched when the stored string is not empty. An empty value
            // leaves the picker's previous Text, DisplayDate and SelectedDate in place instead of
            // clearing them.
            if (ToolsShare.Nvl(vEmp.Fixing_Date, "").Length > 0)
            {
                dtpFixingDate.Text = ToolsShare.Nvl(vEmp.Fixing_Date, "");
                dtpFixingDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(vEmp.Fixing_Date, ""));
                dtpFixingDate.SelectedDate = Tools.Char_To_DateTime(ToolsShare.Nvl(vEmp.Fixing_Date, ""));
            }
            dtpEmpWorkEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_End_Date, ""));
            txtEmpWorkEndDateNote.Text = ToolsShare.Nvl(vEmp.Emp_Work_End_Date_Note, "");
            cmbBankId.SelectedValue = ToolsShare.Nvl(vEmp.Bank_Id, 0m);
            txtAccountNum.Text = ToolsShare.Nvl(vEmp.Emp_Account_Num, "");
            txtBankBranch.Text = ToolsShare.Nvl(vEmp.Bank_Branch, "");
            txtInsuranceNum.Text = ToolsShare.Nvl(vEmp.Insurance_Num, "");
            txtEmpPassportNum.Text = ToolsShare.Nvl(vEmp.Emp_Passport_Num, "");
            dtpEmpPassportStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Passport_Start_Date, ""));
            dtpEmpPassportEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Passport_End_Date, ""));
            txtEmpPassportPlace.Text = ToolsShare.Nvl(vEmp.Emp_Passport_Place, "");
            txtEmpIdNum.Text = ToolsShare.Nvl(vEmp.Emp_Id_Num, "");
            dtpEmpIdStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Id_Start_Date, ""));
            dtpEmpIdEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Id_End_Date, ""));
            txtEmpIdPlace.Text = ToolsShare.Nvl(vEmp.Emp_Id_Place, "");
            txtEmpLicenseNum.Text = ToolsShare.Nvl(vEmp.Emp_License_Num, "");
            dtpEmpLicenseStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_License_Start_Date, ""));
            dtpEmpLicenseEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_License_End_Date, ""));
            txtEmpLicensePlace.Text = ToolsShare.Nvl(vEmp.Emp_License_Place, "");
            cmbEmpLicenseGrade.SelectedValue = ToolsShare.Nvl(vEmp.Emp_License_Grade_Id, 0m);
            txtEmpWorkPermitNum.Text = ToolsShare.Nvl(vEmp.Emp_License_Num, "");
            dtpEmpWorkPermitIssue.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Permit_Issue, ""));
            dtpEmpWorkPermitExpiry.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Permit_Expiry, ""));
            txtEmpResidenceNum.Text = ToolsShare.Nvl(vEmp.Emp_Residence_Num, "");
            dtpEmpResidenceIssue.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Residence_Issue, ""));
            dtpEmpResidenceExpiry.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Residence_Expiry, ""));

            // A null checkup value shows as "0", not as an empty box.
            txtMedicalCheckup.Text = ToolsShare.Nvl(vEmp.Emp_Medical_Checkup, 0).ToString();
            dtpMedicalInsurDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Medical_Insur_Date_From, ""));
            dtpMedicalInsurDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Medical_Insur_Date_To, ""));

            txtHealthCertificate.Text = ToolsShare.Nvl(vEmp.Health_Certificate, "");
            dtpHealthCertificateDateFrom.Text = ToolsShare.Nvl(vEmp.Health_Certificate_Date_From, "");
            dtpHealthCertificateDateTo.Text = ToolsShare.Nvl(vEmp.Health_Certificate_Date_To, "");

            // The country combos and, further down, the stair combo fall back to -1 rather than 0
            // when the value is null.
            cmbCountryId.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id, -1m);
            txtEmpStreet.Text = ToolsShare.Nvl(vEmp.Emp_Street, "");
            txtEmpHomeNumber.Text = ToolsShare.Nvl(vEmp.Emp_Home_Number, "");
            txtEmpPoBox.Text = ToolsShare.Nvl(vEmp.Emp_Po_Box, "");
            txtEmpPostalCode.Text = ToolsShare.Nvl(vEmp.Emp_Postal_Code, "");
            txtEmpTelNum1.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num1, "");
            txtEmpTelNum2.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num2, "");
            txtEmpFaxNum.Text = ToolsShare.Nvl(vEmp.Emp_Fax_Num, "");
            txtEmpEmail.Text = ToolsShare.Nvl(vEmp.Emp_Email, "");
            cmbCountryIdTemp.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id_Temp, -1m);
            txtEmpStreetTemp.Text = ToolsShare.Nvl(vEmp.Emp_Street_Temp, "");
            txtEmpHomeNumberTemp.Text = ToolsShare.Nvl(vEmp.Emp_Home_Number_Temp, "");
            txtEmpPoBoxTemp.Text = ToolsShare.Nvl(vEmp.Emp_Po_Box_Temp, "");
            txtEmpPostalCodeTemp.Text = ToolsShare.Nvl(vEmp.Emp_Postal_Code_Temp, "");
            txtEmpTelNum1Temp.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num1_Temp, "");
            txtEmpTelNum2Temp.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num2_Temp, "");
            txtEmpFaxNumTemp.Text = ToolsShare.Nvl(vEmp.Emp_Fax_Num_Temp, "");
            txtEmpEmailTemp.Text = ToolsShare.Nvl(vEmp.Emp_Email_Temp, "");
            cmbStair.SelectedValue = ToolsShare.Nvl(vEmp.Stair_Id, -1m);

            // These four ids are read from the _Employee field, not from vEmp, and are stored in
            // fields for the two prepare calls below.
            cityId = ToolsShare.Nvl(_Employee.Cty_Id, -1m);
            cityIdTemp = ToolsShare.Nvl(_Employee.Cty_Id_Temp, -1m);
            areaId = ToolsShare.Nvl(_Employee.Area_Id, -1m);
            areaIdTemp = ToolsShare.Nvl(_Employee.Area_Id_Temp, -1m);

            chkAttendanceFlag.IsChecked = ToolsShare.NvlIntToBool(_Employee.Attendance_Flag, false);

            // Both city combos are prepared only after cityId, cityIdTemp, areaId and areaIdTemp
            // hold their new values.
            prepareCityCombo();
            prepareCityTempCombo();
            // firstTime is cleared only after the city combos are prepared.
            firstTime = false;
            // An id of 0, which also covers a null Emp_Id, turns editing on through
            // EnableBtnFields.
            if (_EmpId == 0)
                EnableBtnFields(true);
            // The department collection is created when null, so the loop below always has a
            // collection to enumerate.
            if (ListHrEmpDepartments == null)
                ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
            foreach (HrEmpDepartments emp in ListHrEmpDepartments)
            {
                int _DepId = ToolsShare.Nvl(emp.Dep_Id, 0);
                int _DepIdCombo = ToolsShare.Nvl(txtDepId.Text, 0);
                int _SecId = ToolsShare.Nvl(emp.Sec_Id, 0);
                int _SecIdCombo = ToolsShare.Nvl(txtSecId.Text, 0);
            }

        }

        /// <summary>
        /// Expects "FIRST", "PREVIOUS", "NEXT" or "LAST". Any other value, or a step past either
        /// end, clears the busy indicator and returns without changing _HisIndex. counter1 shows
        /// the position counted from 1.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new _Employee is created before any history is applied, so fields come only from
            // the entries replayed for the chosen timestamp.
            _Employee = new HrEmployees_O();

            // With no history rows, nothing is rebuilt and DeployEmployee shows the freshly reset
            // _Employee.
            if (_ListHrEmployees.Count == 0)
            {
                DeployEmployee();
                return;
            }


            try
            {
                switch (vNavigation)
                {
                    case "FIRST":
                        _HisIndex = 0;
                        counter1.Content = _HisIndex + 1;
                        break;
                    case "PREVIOUS":
                        // Example: at index 0, PREVIOUS returns at once. At index 3, it moves to 2
                        // and counter1 shows 3.
                        if (_HisIndex <= 0)
                        {
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        _HisIndex--;
                        counter1.Content = _HisIndex + 1;
                        break;
                    case "NEXT":
                        // Example: with 5 timestamps and _HisIndex at 4, 4 + 1 >= 5, so NEXT stops
                        // at the last entry.
                        if (_HisIndex + 1 >= _listOrder.Count)
                        {
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        _HisIndex++;
                        counter1.Content = _HisIndex + 1;
                        break;
                    case "LAST":
                        // With an empty _listOrder the index becomes -1 and is clamped to 0. The
                        // ElementAt call below then throws and is handled by the catch block.
                        _HisIndex = _listOrder.Count - 1;
                        if (_HisIndex < 0) _HisIndex = 0;
                        counter1.Content = _HisIndex + 1;
                        break;
                    default:
                        MybusyIndicator.IsBusy = false;
                        return;
                }
                // The timestamp at the chosen position is the cut-off; later history entries are
                // ignored.
                _DateTime = ToolsShare.Nvl(_listOrder.ElementAt(_HisIndex), "");

                // The employee is rebuilt before the child lists, and both are rebuilt before
                // DeployEmployee displays them.
                GetEmpFromHistoryList(_ListHrEmployees, _DateTime);
                GetEmpListsFromHistory(_ListHrEmployees, _DateTime);

                DeployEmployee();
            }
            catch (Exception)
            {
                // Clears the busy indicator before rethrowing, so a failed step does not leave the
                // page showing as busy.
                MybusyIndicator.IsBusy = false;
                throw;
            }



        }

        /// <summary>
        /// Rebuilds _Employee from the "HrEmployees" entries whose date plus time string is not
        /// later than vDateTime. The fields of each entry are applied to the same object in time
        /// order. The user, date, time and status boxes end up showing the last entry applied.
        /// </summary>
        private void GetEmpFromHistoryList(ObservableCollection<Dictionary<string, string>> vList, string vDateTime)
        {

            // Entries are sorted by the plain concatenation of USER_DATE and USER_TIME, so the
            // order follows string comparison of those combined values.
            var _temp = vList.OrderBy(x => x["USER_DATE"] + x["USER_TIME"]);
            foreach (Dictionary<string, string> dic in _temp)
            {
                var _UserDateTime = (ToolsShare.Nvl(dic["USER_DATE"], "") + ToolsShare.Nvl(dic["USER_TIME"], ""));
                // Example: with entries keyed A < B < C and vDateTime equal to B, A and then B are
                // applied and C is skipped.
                if (_UserDateTime.CompareTo(vDateTime) <= 0 && dic["ENTITY_NAME"].Equals("HrEmployees"))
                {
                    // Tools.EntityfromDic receives the same _Employee each time, so each entry is
                    // applied over the ones before it.
                    Tools.EntityfromDic(_Employee, dic);
                    txtUser_Name.Text = ToolsShare.Nvl(dic["USER_NAME"], "");
                    txtUser_Date.Text = Tools.Char_To_Date(ToolsShare.Nvl(dic["USER_DATE"], ""));
                    txtUser_Time.Text = ToolsShare.Nvl(dic["USER_TIME"], "");
                    txtStatus.Text = ToolsShare.Nvl(dic["STATUS"], "");
                }
            }
        }

        /// <summary>
        /// Replaces every child collection with a new empty one. It then replays each history entry
        /// whose date plus time is not later than vDateTime into all of them, in time order.
        /// </summary>
        private void GetEmpListsFromHistory(ObservableCollection<Dictionary<string, string>> vList, string vDateTime)
        {

            // The collections are recreated on each call, so items from an earlier navigation step
            // do not carry over.
            ListHrVacBalances = new ObservableCollection<HrVacBalance>();
            ListHrEmpBooksThanks = new ObservableCollection<HrEmpBooksThanks>();
            ListHrEmpBooksPunishs = new ObservableCollection<HrEmpBooksPunishs>();

            ListHrQualifications = new ObservableCollection<HrQualifications>();
            ListHrExperiences = new ObservableCollection<HrExperiences>();
            ListHrEmpChildren = new ObservableCollection<HrEmpChildren>();
            ListHrEmpRelatives = new ObservableCollection<HrEmpRelatives>();
            ListHrEmpTraining = new ObservableCollection<HrEmpTraining>();
            ListHrEmpLanguages = new ObservableCollection<HrEmpLanguages>();
            ListHrEmpShifts = new ObservableCollection<HrEmpShifts>();
            ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();

            // Uses the same ordering and cut-off as GetEmpFromHistoryList, so the child lists and
            // the employee reflect the same moment.
            var _temp = vList.OrderBy(x => x["USER_DATE"] + x["USER_TIME"]);
            foreach (Dictionary<string, string> dic in _temp)
            {
                var _UserDateTime = (ToolsShare.Nvl(dic["USER_DATE"], "") + ToolsShare.Nvl(dic["USER_TIME"], ""));
                // Unlike the employee replay, no entity name is checked here. Each entry is
                // offered to every collection along with its key field name and entity name, and
                // Tools.ListfromDic decides what to do with it.
                if (_UserDateTime.CompareTo(vDateTime) <= 0)
                {

                    Tools.ListfromDic(ListHrEmpBooksPunishs, dic, "Book_Id","HrEmpBooksPunishs");
                    Tools.ListfromDic(ListHrEmpDepartments, dic, "Emp_Dep_Id", "HrEmpDepartments");
                    Tools.ListfromDic(ListHrEmpBooksThanks, dic, "Book_Id", "HrEmpBooksThanks");
                    Tools.ListfromDic(ListHrVacBalances, dic, "Vac_Bal_Id","HrVacBalance");
                    Tools.ListfromDic(ListHrQualifications, dic, "Q_Id", "HrQualifications");
                    Tools.ListfromDic(ListHrExperiences, dic, "Xp_Id", "HrExperiences");
                    Tools.ListfromDic(ListHrEmpChildren, dic, "Ch_Id", "HrEmpChildren");
                    Tools.ListfromDic(ListHrEmpRelatives, dic, "Rel_Id", "HrEmpRelatives");
                    Tools.ListfromDic(ListHrEmpTraining, dic, "Train_Id", "HrEmpTraining");
                    Tools.ListfromDic(ListHrEmpLanguages, dic, "Lng_Id", "HrEmpLanguages");
                    Tools.ListfromDic(ListHrEmpShifts, dic, "Emp_Shift_Id", "HrEmpShifts");



                }
            }
            // These two calls run only after every collection has been rebuilt.
            MakeConverter();
            conveterFoCombos();
        }
    }
}
