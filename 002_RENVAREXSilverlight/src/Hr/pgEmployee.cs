/*
 * Copies a loaded employee record into the employee page's text boxes, combos, date pickers and
 * checkboxes, and handles the asynchronous service replies for saving and for moving between
 * employees. Country selections start cascading requests: a country asks for its cities, and a
 * city asks for its areas. All of these replies go to the one FillComboEntity1Completed handler
 * and differ only by the tag passed to Tools.AddCombo (CITY, AREA, CITY_TEMP, AREA_TEMP). The
 * methods share page state such as _EmpId, _BossId, the cityId/areaId fields and firstTime, along
 * with the busy indicator, which several of the completion paths clear.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.RefCountriesService;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.SettingCompanyInfoService;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        #region Method
        /// <summary>
        /// Fills every field from vEmp in sections: personal, work, account, passport, ID, licence,
        /// permit, health and the two addresses. It then requests the city lists for both addresses
        /// and finally sets the editing state. Any exception is rethrown, but the finally block
        /// still turns off the busy indicator either way.
        /// </summary>
        private void FillField(HrEmployees_O vEmp)
        {
            try
            {
                // _EmpId is the key that the new-record check below uses and that the navigation
                // fallback at the end of the file sends back to the service.
                _EmpId = ToolsShare.Nvl(vEmp.Emp_Id, (decimal)0);

                this.txtEmpNum.Text = ToolsShare.Nvl(vEmp.Emp_Num, "");
                this.txtEmpNameA.Text = ToolsShare.Nvl(vEmp.Emp_Name_A, "");
                this.txtEmpNameE.Text = ToolsShare.Nvl(vEmp.Emp_Name_E, "");

                //************* Details(Personal info)*********
                this.cmbComIdGender.SelectedValue = ToolsShare.Nvl(vEmp.Com_Id_Gender, (decimal)0);
                this.cmbCountryIdNatonalilty.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id_Nationality, (decimal)0);
                this.cmbComIdSociety.SelectedValue = ToolsShare.Nvl(vEmp.Com_Id_Society, (decimal)0);

                this.txtEmpWifeHusband.Text = ToolsShare.Nvl(vEmp.Emp_Wife_Husband, "");
                // Dates arrive as strings and pass through Tools.Char_To_Date before they are
                // shown; an empty string is passed when the value is missing.
                this.dtpEmpMarriedDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Married_Date, ""));
                this.chkWifeInsurFlag.IsChecked = ToolsShare.NvlIntToBool(vEmp.Wife_Insur_Flag, false);
                this.chkEmpInsurFlag.IsChecked = ToolsShare.NvlIntToBool(vEmp.Emp_Insur_Flag, false);

                this.txtEmpBirthPlace.Text = ToolsShare.Nvl(vEmp.Emp_Birth_Place, "");
                this.dtpEmpBirthDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Birth_Date, ""));

                this.txtEmpSocialsNum.Text = ToolsShare.Nvl(vEmp.Emp_Socials_Num, "");
                this.txtEmpNationalNum.Text = ToolsShare.Nvl(vEmp.Emp_National_Num, "");
                this.txtEmpTaxNum.Text = ToolsShare.Nvl(vEmp.Emp_Tax_Num, "");

                //************* Work Info *****************
                this.txtEmpContractNum.Text = ToolsShare.Nvl(vEmp.Emp_Contract_Num, "");
                this.txtMonthBegin.Text = ToolsShare.Nvl(vEmp.Month_Begin, "");
                this.txtBossNum.Text = ToolsShare.Nvl(vEmp.Boss_Num, "");
                this.txtBossName.Text = ToolsShare.Nvl(vEmp.Boss_Name, "");

                this.txtDepId.Text = ToolsShare.Nvl(vEmp.Dep_Id, "");
                this.txtDepName.Text = ToolsShare.Nvl(vEmp.Dep_Name_A, "");
                // Sec_Id is numeric, so it is joined with "" to get the text for the box.
                this.txtSecId.Text = ToolsShare.Nvl(vEmp.Sec_Id, (decimal)0) + "";
                this.txtSecName.Text = ToolsShare.Nvl(vEmp.Sec_Name_A, "");
                _BossId = ToolsShare.Nvl(vEmp.Boss_Id, (decimal)0);

                this.cmbEmpFilter.SelectedValue = ToolsShare.Nvl(vEmp.Emp_Filter_Id, (decimal)0);
                this.cmbBranchId.SelectedValue = ToolsShare.Nvl(vEmp.Branch_Id, (decimal)0);
                this.cmbCostCenter.SelectedValue = ToolsShare.Nvl(vEmp.Cost_Center_Id, (decimal)0);
                this.cmbVacClass.SelectedValue = ToolsShare.Nvl(vEmp.Vac_Class_Id, (decimal)0);
                // If the record's class id, with 0 as the fallback, matches no item, SelectedValue
                // stays null. Falling back to index 0 then leaves a class selected whenever the
                // combo has items.
                if (this.cmbVacClass.SelectedValue == null)
                {
                    this.cmbVacClass.SelectedIndex = 0;
                }
                this.cmbJobDescId.SelectedValue = ToolsShare.Nvl(vEmp.Job_Desc_Id, (decimal)0);
                this.cmbJobId.SelectedValue = ToolsShare.Nvl(vEmp.Job_Id, (decimal)0);


                this.cmbQualyId.SelectedValue = ToolsShare.Nvl(vEmp.Qualy_Id, (decimal)0);
                this.txtQualyNote.Text = ToolsShare.Nvl(vEmp.Qualy_Note, "");
                this.cmbLangId.SelectedValue = ToolsShare.Nvl(vEmp.Lang_Id, (decimal)0);
                this.cmbLangLevelId.SelectedValue = ToolsShare.Nvl(vEmp.Lang_Level_Id, (decimal)0);

                this.dtpEmpWorkDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Date, ""));
                this.txtEmpWorkDateNote.Text = ToolsShare.Nvl(vEmp.Emp_Work_Date_Note, "");

                // The fixing date is applied only when the string is not empty. It sets Text,
                // DisplayDate and SelectedDate so that the calendar also opens on that date. An
                // empty value leaves the picker as it was.
                if (ToolsShare.Nvl(vEmp.Fixing_Date, "").Length > 0)
                {
                    this.dtpFixingDate.Text = ToolsShare.Nvl(vEmp.Fixing_Date, "");
                    this.dtpFixingDate.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(vEmp.Fixing_Date, ""));
                    this.dtpFixingDate.SelectedDate = Tools.Char_To_DateTime(ToolsShare.Nvl(vEmp.Fixing_Date, ""));
                }

                this.dtpEmpWorkEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_End_Date, ""));
                this.txtEmpWorkEndDateNote.Text = ToolsShare.Nvl(vEmp.Emp_Work_End_Date_Note, "");

                //******** Account
                this.cmbBankId.SelectedValue = ToolsShare.Nvl(vEmp.Bank_Id, (decimal)0);
                this.txtAccountNum.Text = ToolsShare.Nvl(vEmp.Emp_Account_Num, "");
                this.txtBankBranch.Text = ToolsShare.Nvl(vEmp.Bank_Branch, "");
                this.txtInsuranceNum.Text = ToolsShare.Nvl(vEmp.Insurance_Num, "");

                //******** Passport
                this.txtEmpPassportNum.Text = ToolsShare.Nvl(vEmp.Emp_Passport_Num, "");
                this.dtpEmpPassportStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Passport_Start_Date, ""));
                this.dtpEmpPassportEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Passport_End_Date, ""));
                this.txtEmpPassportPlace.Text = ToolsShare.Nvl(vEmp.Emp_Passport_Place, "");

                //******** Id
                this.txtEmpIdNum.Text = ToolsShare.Nvl(vEmp.Emp_Id_Num, "");
                this.dtpEmpIdStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Id_Start_Date, ""));
                this.dtpEmpIdEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Id_End_Date, ""));
                this.txtEmpIdPlace.Text = ToolsShare.Nvl(vEmp.Emp_Id_Place, "");

                //******** Driver License
                this.txtEmpLicenseNum.Text = ToolsShare.Nvl(vEmp.Emp_License_Num, "");
                this.dtpEmpLicenseStartDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_License_Start_Date, ""));
                this.dtpEmpLicenseEndDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_License_End_Date, ""));
                this.txtEmpLicensePlace.Text = ToolsShare.Nvl(vEmp.Emp_License_Place, "");
                this.cmbEmpLicenseGrade.SelectedValue = ToolsShare.Nvl(vEmp.Emp_License_Grade_Id, (decimal)0);

                //******** WORK PERMIT AND Residence
                this.txtEmpWorkPermitNum.Text = ToolsShare.Nvl(vEmp.Emp_License_Num, "");
                this.dtpEmpWorkPermitIssue.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Permit_Issue, ""));
                this.dtpEmpWorkPermitExpiry.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Work_Permit_Expiry, ""));
                this.txtEmpResidenceNum.Text = ToolsShare.Nvl(vEmp.Emp_Residence_Num, "");
                this.dtpEmpResidenceIssue.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Residence_Issue, ""));
                this.dtpEmpResidenceExpiry.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Emp_Residence_Expiry, ""));

                //******** HEALTH
                this.txtMedicalCheckup.Text = ToolsShare.Nvl(vEmp.Emp_Medical_Checkup, 0) + "";
                this.dtpMedicalInsurDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Medical_Insur_Date_From, ""));
                this.dtpMedicalInsurDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Medical_Insur_Date_To, ""));
                this.txtHealthCertificate.Text = ToolsShare.Nvl(vEmp.Health_Certificate, "");
                this.dtpHealthCertificateDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Health_Certificate_Date_From, ""));
                this.dtpHealthCertificateDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(vEmp.Health_Certificate_Date_To, ""));


                #region details
                // The address combos use -1 as the fallback id, where the other combos use 0.
                this.cmbCountryId.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id, (decimal)-1);
                this.txtEmpStreet.Text = ToolsShare.Nvl(vEmp.Emp_Street, "");
                this.txtEmpHomeNumber.Text = ToolsShare.Nvl(vEmp.Emp_Home_Number, "");
                this.txtEmpPoBox.Text = ToolsShare.Nvl(vEmp.Emp_Po_Box, "");
                this.txtEmpPostalCode.Text = ToolsShare.Nvl(vEmp.Emp_Postal_Code, "");
                this.txtEmpTelNum1.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num1, "");
                this.txtEmpTelNum2.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num2, "");
                this.txtEmpFaxNum.Text = ToolsShare.Nvl(vEmp.Emp_Fax_Num, "");
                this.txtEmpEmail.Text = ToolsShare.Nvl(vEmp.Emp_Email, "");
                #endregion

                #region Temporary

                this.cmbCountryIdTemp.SelectedValue = ToolsShare.Nvl(vEmp.Country_Id_Temp, (decimal)-1);
                this.txtEmpStreetTemp.Text = ToolsShare.Nvl(vEmp.Emp_Street_Temp, "");
                this.txtEmpHomeNumberTemp.Text = ToolsShare.Nvl(vEmp.Emp_Home_Number_Temp, "");
                this.txtEmpPoBoxTemp.Text = ToolsShare.Nvl(vEmp.Emp_Po_Box_Temp, "");
                this.txtEmpPostalCodeTemp.Text = ToolsShare.Nvl(vEmp.Emp_Postal_Code_Temp, "");
                this.txtEmpTelNum1Temp.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num1_Temp, "");
                this.txtEmpTelNum2Temp.Text = ToolsShare.Nvl(vEmp.Emp_Tel_Num2_Temp, "");
                this.txtEmpFaxNumTemp.Text = ToolsShare.Nvl(vEmp.Emp_Fax_Num_Temp, "");
                this.txtEmpEmailTemp.Text = ToolsShare.Nvl(vEmp.Emp_Email_Temp, "");

                this.cmbStair.SelectedValue = ToolsShare.Nvl(vEmp.Stair_Id, (decimal)-1);

                // The permanent and temporary city and area ids are kept in fields instead of
                // being set on their combos here. Those combos only receive items when the
                // asynchronous city and area requests started below complete.
                this.cityId = ToolsShare.Nvl(_Employee.Cty_Id, -1);
                this.cityIdTemp = ToolsShare.Nvl(_Employee.Cty_Id_Temp, -1);
                this.areaId = ToolsShare.Nvl(_Employee.Area_Id, -1);
                this.areaIdTemp = ToolsShare.Nvl(_Employee.Area_Id_Temp, -1);
                #endregion

                this.chkAttendanceFlag.IsChecked = ToolsShare.NvlIntToBool(_Employee.Attendance_Flag, false);
                //**************************************************
                this.prepareCityCombo();
                this.prepareCityTempCombo();

                this.firstTime = false;

                // An id of 0 means the employee has not been saved yet, so the buttons and fields
                // are enabled for entry.
                if (_EmpId == 0)
                {
                    this.EnableBtnFields(true);
                }


                // Makes sure the department list exists before the loop below enumerates it.
                if (ListHrEmpDepartments == null)
                {
                    ListHrEmpDepartments = new ObservableCollection<Entities.HR.HrEmpDepartments>();

                }

                foreach (HrEmpDepartments item in ListHrEmpDepartments)
                {
                    int depId = ToolsShare.Nvl(item.Dep_Id, 0);
                    int cDepId = ToolsShare.Nvl(txtDepId.Text, 0);
                    int DepId = ToolsShare.Nvl(item.Sec_Id, 0);
                    int SecId = ToolsShare.Nvl(txtSecId.Text, 0);

                } 
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The finally block still runs first.
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }



        /// <summary>
        /// Scans the entries whose tableName equals vTableName and returns the id of the first one
        /// whose nameA equals vValue, comparing exactly and case-sensitively. It returns 0 when
        /// nothing matches. For example, with JOB entries (5,"Clerk") and (7,"Driver"), "Driver"
        /// gives 7 and "driver" gives 0. Entries reached must have non-null tableName and nameA, or
        /// Equals throws.
        /// </summary>
        private decimal FindValue(ObservableCollection<ComboEntity> listCombos, string vTableName, string vValue)
        {
            foreach (var item in listCombos.Where(x => x.tableName.Equals(vTableName)))
            {
                if (item.nameA.Equals(vValue))
                {
                    return item.id;
                }
            }

            return 0;
        }
        /// <summary>
        /// Reverse of FindValue: returns the nameA of the first entry in vTableName whose id equals
        /// vValue, and returns "" when no entry matches.
        /// </summary>
        private string FindNameAValue(ObservableCollection<ComboEntity> listCombos, string vTableName, decimal vValue)
        {
            foreach (var item in listCombos.Where(x => x.tableName.Equals(vTableName)))
            {
                if (item.id == vValue)
                {
                    return ToolsShare.Nvl(item.nameA, "");
                }
            }

            return "";
        }


        #endregion



        #region *****   Save   *****

        /// <summary>
        /// A positive result is the id the service assigned to the saved employee. -1 means a
        /// duplicate name, and any other value of zero or below means the save failed. Exceptions
        /// raised while handling the reply are caught and dropped.
        /// </summary>
        private void SaveEmployee_Completed(object sender, Silverlight.HrEmployeesService.SaveEmployeeCompletedEventArgs e)
        {
            try
            {
                if (e.Result > 0)
                {
                    // Fields are locked again once the save succeeds, which reverses the editing
                    // state enabled for new records in FillField.
                    this.EnableBtnFields(false);


                    // The returned id is stored so that later saves and navigation refer to the
                    // saved record. The image is redrawn after _EmpId is set.
                    _EmpId = ToolsShare.Nvl(e.Result, (decimal)0);

                    redrawEmployeeImage();

                }
                else
                {
                    // The busy indicator is cleared here only on failure, before the message is
                    // shown.
                    MybusyIndicator.IsBusy = false;

                    if (e.Result == -1)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.DuplicateName);
                    }
                    else
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                    }
                }
            }
            catch
            {
            }


        }

        #endregion

        #region *****   Navigation Area ************
        /// <summary>
        /// A non-zero result is the id of the employee to move to, and that employee is loaded with
        /// GetEmployeeByIdAsync. A zero result after a "PREVIOUS" request means no earlier record
        /// exists, so the handler asks for the first record instead. A zero after "FIRST" ends the
        /// chain. For example, pressing PREVIOUS on the first employee returns 0, then FIRST is
        /// sent and returns an id, which is then loaded.
        /// </summary>
        private void Navigation_Completed(object sender, Silverlight.HrEmployeesService.NavigationCompletedEventArgs e)
        {
            // Each reply creates its own proxy. Both timeouts are set to 20 minutes before any
            // follow-up call is made on it.
            var proxy = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(00, 20, 00);      //set as needed
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(00, 20, 00);

            if (ToolsShare.Nvl(e.Result, (decimal)0) != 0)
            {
                proxy.GetEmployeeByIdCompleted += new EventHandler<HrEmployeesService.GetEmployeeByIdCompletedEventArgs>(GetEmployeeById_Completed);
                proxy.GetEmployeeByIdAsync(ToolsShare.Nvl(e.Result, (decimal)0));
            }
            else if (ToolsShare.Nvl(e.Result, (decimal)0) == 0 && ((string)e.UserState) == "PREVIOUS")
            {
                proxy.NavigationCompleted += new EventHandler<HrEmployeesService.NavigationCompletedEventArgs>(Navigation_Completed);
                // The third argument becomes e.UserState in the next reply, and that is how the
                // second reply reaches the "FIRST" branch rather than repeating the fallback.
                proxy.NavigationAsync((decimal)ToolsShare.Nvl(_EmpId, 0), "FIRST", "FIRST");
            }
            else if (ToolsShare.Nvl(e.Result, (decimal)0) == 0 && ((string)e.UserState) == "FIRST")
            {
            }
            else
            {
                // Other zero results clear the busy indicator, unless _MasterIsBusy shows that
                // another load still owns it.
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        #endregion


        #region ***** Change Combo Boxes *****
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            prepareCityCombo();

        }
        /// <summary>
        /// Builds a request for GEN_CITIES, tagged CITY and filtered by the selected country. When
        /// no country is selected the filter becomes "COUNTRY_ID=-1".
        /// </summary>
        void prepareCityCombo()
        {

            ComboEntityParameter vCity = Tools.AddCombo("GEN_CITIES", "Cty_Id", "Cty_Name_A", "CITY", "COUNTRY_ID=" + ToolsShare.Nvl(cmbCountryId.SelectedValue, -1));

            var proxyCity = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            // Each call makes a new proxy and subscribes the shared handler, so a reply is told
            // apart only by its tag.
            proxyCity.FillComboEntity1Completed += new EventHandler<Silverlight.RefFillComboEntityService.FillComboEntity1CompletedEventArgs>(this.FillComboEntity1Completed);
            proxyCity.FillComboEntity1Async(vCity);
        }

        private void cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection is ignored, so no area request is sent without a city.
            if (cmbCtyId.SelectedValue == null)
            {
                return;
            }

            // Stores the chosen city in cityId, the same field that FillField loads from the
            // record.
            cityId = ToolsShare.Nvl(this.cmbCtyId.SelectedValue, -1);

            prepareAreaCombo(cityId);
        }

        private void prepareAreaCombo(decimal cityId)
        {
            // Clears the area list before the request so that areas of the previous city are not
            // offered while the reply is pending.
            cmbAreaId.ItemsSource = null;

            // The filter text is built from the decimal city id, for example "CTY_ID=12", and the
            // request is tagged AREA.
            ComboEntityParameter vArea = Tools.AddCombo("GEN_AREAS", "Area_Id", "Area_Name_A", "AREA", "CTY_ID=" + cityId);

            var proxyArea = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            proxyArea.FillComboEntity1Completed += new EventHandler<Silverlight.RefFillComboEntityService.FillComboEntity1CompletedEventArgs>(this.FillComboEntity1Completed);
            proxyArea.FillComboEntity1Async(vArea);
        }

        private void cmbCountryIdTemp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            prepareCityTempCombo();

        }
        /// <summary>
        /// Temporary-address version of prepareCityCombo, tagged CITY_TEMP. It uses 0 rather than
        /// -1 as the fallback when no country is selected.
        /// </summary>
        void prepareCityTempCombo()
        {

            ComboEntityParameter vCity = Tools.AddCombo("GEN_CITIES", "Cty_Id", "Cty_Name_A", "CITY_TEMP", "COUNTRY_ID=" + ToolsShare.Nvl(cmbCountryIdTemp.SelectedValue, (decimal)0));

            var proxyCity = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            proxyCity.FillComboEntity1Completed += new EventHandler<Silverlight.RefFillComboEntityService.FillComboEntity1CompletedEventArgs>(this.FillComboEntity1Completed);
            proxyCity.FillComboEntity1Async(vCity);
        }

        private void cmbCtyIdTemp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbCtyIdTemp.SelectedValue == null)
            {
                return;
            }

            // Stores the chosen temporary city in cityIdTemp, the same field that FillField loads.
            cityIdTemp = ToolsShare.Nvl(this.cmbCtyIdTemp.SelectedValue, -1);

            prepareAreaTempCombo(cityIdTemp);
        }

        /// <summary>
        /// The parameter receives the temporary city id from cmbCtyIdTemp_SelectionChanged and is
        /// used as the CTY_ID filter. The request is tagged AREA_TEMP.
        /// </summary>
        private void prepareAreaTempCombo(decimal areaIdTemp)
        {
            cmbAreaIdTemp.ItemsSource = null;

            ComboEntityParameter vArea = Tools.AddCombo("GEN_AREAS", "Area_Id", "Area_Name_A", "AREA_TEMP", "CTY_ID=" + areaIdTemp);

            var proxyArea = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            proxyArea.FillComboEntity1Completed += new EventHandler<Silverlight.RefFillComboEntityService.FillComboEntity1CompletedEventArgs>(this.FillComboEntity1Completed);
            proxyArea.FillComboEntity1Async(vArea);
        }
        #endregion



        /// <summary>
        /// Reply handler for saving the logo; it takes no action on completion.
        /// </summary>
        private void SaveLogo_Completed(object sender, SaveLogoCompletedEventArgs e)
        {

        }
    }
}
