/*
 * Fills the employee page's lookup combo boxes and then loads the employee it shows, through a
 * chain of asynchronous service calls. GetComboes sends all lookup queries in one batch, each
 * tagged with a name. FillComboEntity_Completed binds every combo to the list under its name, then
 * asks for the vacation classes. That handler opens a history record, loads a current employee, or
 * resets the page for a new employee, and the history handler builds an ordered list of distinct
 * save stamps for navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.RefFillComboEntityService;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee
    {
        /// <summary>
        /// Builds one request with every lookup query the page needs, so a single round trip fills
        /// all combos. The completion handler finds each result by name: the fourth argument where
        /// one is given (e.g. "GENDER"), otherwise the table name (e.g. "HR_DEPARTMENTS"). These
        /// names and the ones passed to PrepareCombo must match exactly.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> listParameters =
                new ObservableCollection<ComboEntityParameter>();
            listParameters.Add(Tools.AddCombo("HR_EMP_FILTERS", "Id", string.Concat("Name_A")));
            listParameters.Add(Tools.AddCombo("PR_SALARY_STAIRSV", "Stair_id", string.Concat("Stair_Name_A")));
            // Many entries read the shared GEN_COMMONS table. The COM_TYPE_ID filter picks the
            // category, and the distinct fourth argument keeps their results apart.
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "GENDER"
                                              , "COM_TYPE_ID=3"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "SOCIETY"
                                             , "COM_TYPE_ID=12"));
            // The same shift query is sent three times under three names, so each of the three
            // shift combos gets its own list.
            listParameters.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A", "HR_SHIFTS1"));
            listParameters.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A", "HR_SHIFTS2"));
            listParameters.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A", "HR_SHIFTS3"));

            // The filter slot is left empty so that a sixth argument can still be passed.
            listParameters.Add(Tools.AddCombo("GEN_COUNTRIES"
                                          , "COUNTRY_ID"
                                          , "COUNTRY_Name_A"
                                          , "GEN_COUNTRIES"
                                          , ""
                                          , "COUNTRY_Name_A"));
            listParameters.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", string.Concat("Dep_Name_A")));
            listParameters.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", string.Concat("Sec_Name_A")));
            listParameters.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "BRANCH_Name_A"));
            listParameters.Add(Tools.AddCombo("GEN_BANKS", "BANK_ID", "BANK_NAME_A"));
            listParameters.Add(Tools.AddCombo("PR_TAX_SALARY_AMOUNTS", "ID", "AMOUNT"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "QUAlIFICATION"
                                                  , "COM_TYPE_ID=31"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "RELATIVE"
                                               , "COM_TYPE_ID=29"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "RELATION"
                                                     , "COM_TYPE_ID=4"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "LANGUAGE"
                                                     , "COM_TYPE_ID=32"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "LANG_LEVEL"
                                                     , "COM_TYPE_ID=33"));
            // The display column is a SQL CONCAT expression aliased back to VAC_CLASS_NAME_A. The
            // label is therefore built by the database from the class name and its leave allowance
            // columns, with literal text between them.
            listParameters.Add(Tools.AddCombo("HR_VAC_CLASSES", "VAC_CLASS_Id", "CONCAT('(',VAC_CLASS_NAME_A,') ',' سنوية ',ANNUAL_VAC,'  مرضية ',SICK_VAC,'  مستشفى  ',HOSPITAL_VAC,'  مغادرة شهرية ',LEAVING_HOURS) AS VAC_CLASS_NAME_A"));
            // Limits the list to cost centers whose COST_CENTER_MAIN_FLAG equals 2.
            listParameters.Add(Tools.AddCombo("GEN_COST_CENTERS",
                                              "COST_CENTER_ID",
                                              "COST_CENTER_NAME_A",
                                              "GEN_COST_CENTERS",
                                              "COST_CENTER_MAIN_FLAG=2"));
            listParameters.Add(Tools.AddCombo("HR_JOB_TITLES",
                                              "Job_Id",
                                              "Job_Title_A",
                                              "HR_JOB_TITLES",
                                              "",
                                              "Job_Title_A"));
            listParameters.Add(Tools.AddCombo("HR_JOB_DESCRIPTIONS", "Job_Desc_Id", "Job_Desc_Name_A"));
            // Here the category is resolved by a subquery on the type name, not a fixed
            // COM_TYPE_ID number.
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "PUNISHS_BOOK_TYPE"
                                          , "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'PUNISHS_BOOK_TYPE')"));
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "LICENSE_GRADE"
                                 , "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'LICENSE_GRADE')"));

            // Besides the category subquery, the filter drops rows with COM_NUM 1 and carries its
            // own ORDER BY clause inside the filter text.
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", string.Concat("Com_Name_A"), "HR_LATE_NUMBER_OF_TIMES"
                               , "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_NUMBER_OF_TIMES') AND COM_NUM <>1 ORDER BY  COM_TYPE_ID,COM_NUM "));

            // The completion handler is attached before the async call starts, so the result is
            // not missed.
            svcFillComboEntityClient svcCombo = Utilities.HitWcfFactory.Create<svcFillComboEntityClient>();
            svcCombo.FillComboEntityCompleted += FillComboEntity_Completed;
            svcCombo.FillComboEntityAsync(listParameters);

            
        }//~GetComboes()

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result on a generated async event args throws if the call failed,
                // which skips the binding below. The list is also kept in the listCombos field.
                listCombos = e.Result;
                Tools.PrepareCombo(cmbEmpFilter, listCombos, "HR_EMP_FILTERS");
                Tools.PrepareCombo(cmbStair, listCombos, "PR_SALARY_STAIRSV");
                Tools.PrepareCombo(cmbComIdGender, listCombos, "GENDER");
                Tools.PrepareCombo(cmbComIdSociety, listCombos, "SOCIETY");
                Tools.PrepareCombo(sp11cmbShift, listCombos, "HR_SHIFTS1");
                Tools.PrepareCombo(sp11cmbShift2, listCombos, "HR_SHIFTS2");
                Tools.PrepareCombo(sp11cmbShift3, listCombos, "HR_SHIFTS3");
                // One GEN_COUNTRIES list feeds three combos: nationality, country and the
                // temporary country.
                Tools.PrepareCombo(cmbCountryIdNatonalilty, listCombos, "GEN_COUNTRIES");
                Tools.PrepareCombo(sp15cmbDepId2, listCombos, "HR_DEPARTMENTS");
                Tools.PrepareCombo(sp15cmbSecId2, listCombos, "HR_SECTIONS");
                Tools.PrepareCombo(cmbBranchId, listCombos, "HR_BRANCHES");
                Tools.PrepareCombo(cmbCostCenter, listCombos, "GEN_COST_CENTERS");
                Tools.PrepareCombo(cmbJobId, listCombos, "HR_JOB_TITLES");
                Tools.PrepareCombo(cmbJobDescId, listCombos, "HR_JOB_DESCRIPTIONS");
                Tools.PrepareCombo(cmbBankId, listCombos, "GEN_BANKS");
                Tools.PrepareCombo(cmbCountryId, listCombos, "GEN_COUNTRIES");
                Tools.PrepareCombo(cmbCountryIdTemp, listCombos, "GEN_COUNTRIES");
                // The key spelling "QUAlIFICATION", with its lowercase l, must stay identical to
                // the name used in GetComboes.
                Tools.PrepareCombo(sp4cmbQfId, listCombos, "QUAlIFICATION");
                Tools.PrepareCombo(cmbQualyId, listCombos, "QUAlIFICATION");
                Tools.PrepareCombo(sp6cmbRelationId, listCombos, "RELATIVE");
                Tools.PrepareCombo(sp7cmbRelativeId, listCombos, "RELATION");
                Tools.PrepareCombo(sp9cmbLngNameId, listCombos, "LANGUAGE");
                Tools.PrepareCombo(cmbLangId, listCombos, "LANGUAGE");
                Tools.PrepareCombo(sp9cmbLngLevelId, listCombos, "LANG_LEVEL");
                Tools.PrepareCombo(cmbLangLevelId, listCombos, "LANG_LEVEL");
                Tools.PrepareCombo(cmbVacClass, listCombos, "HR_VAC_CLASSES");
                Tools.PrepareCombo(sp3cmbBookType, listCombos, "PUNISHS_BOOK_TYPE");
                Tools.PrepareCombo(cmbEmpLicenseGrade, listCombos, "LICENSE_GRADE");
                // The late-count and absence-count combos share the same HR_LATE_NUMBER_OF_TIMES
                // list.
                Tools.PrepareCombo(cmbLateNoOfTimes, listCombos, "HR_LATE_NUMBER_OF_TIMES");
                Tools.PrepareCombo(cmbAbsntNoOfTimes, listCombos, "HR_LATE_NUMBER_OF_TIMES");

                // Preselects the first vacation class, so the combo is not left empty after
                // loading.
                cmbVacClass.SelectedIndex = 0;

                // Runs only after every combo has its items bound.
                conveterFoCombos();
             }
            catch (Exception)
            {
                // Rethrows without handling. The finally block below still runs first.
                throw;
            }
            finally
            {
                // Because this is in finally, the vacation class request is sent even when binding
                // the combos throws. Both binding timeouts are raised to 20 minutes on this proxy
                // before the call.
                svcEmployeesClient proxy3 = Utilities.HitWcfFactory.Create<svcEmployeesClient>();
                proxy3.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); // 20 min
                proxy3.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                proxy3.GetListHrVacClassesCompleted +=
                    GetListHrVacClasses_Completed;
                
                proxy3.GetListHrVacClassesAsync();


            }
        }



        /// <summary>
        /// Stores the vacation class list. Then, whatever the outcome, it decides which employee
        /// data the page loads next.
        /// </summary>
        private void GetListHrVacClasses_Completed
                            (object sender, GetListHrVacClassesCompletedEventArgs e)
        {
            try
            {
                // As with the combo result, this throws if the service call failed, and it is
                // logged to the console before being rethrown.
                _ListVacClasses = e.Result;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            finally
            {
                svcEmployeesClient proxy2 = Utilities.HitWcfFactory.Create<svcEmployeesClient>();
                proxy2.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); // 20 min
                proxy2.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                // A positive _HEmpId takes priority, so a history record is opened even if _EmpId
                // is also set. _EmpId is only checked when _HEmpId is zero or negative.
                if (_HEmpId > 0)
                {
                    proxy2.GetEmpFromHistoryCompleted += GetEmpFromHistory_Completed;
                    proxy2.GetEmpFromHistoryAsync(_HEmpId);
                }
                else if (this._EmpId > 0)
                {
                    proxy2.GetEmployeeByIdCompleted +=
                        GetEmployeeById_Completed;
                    proxy2.GetEmployeeByIdAsync(_EmpId);

                }
                else
                {
                    // With neither id positive, the page starts a new employee. Every child
                    // collection is replaced with an empty one so the grids have lists to bind. A
                    // new employee number is then fetched, and the fields are enabled for input.
                    this._Employee = new HrEmployees_O();
                    this.ListHrEmpBooksPunishs = new ObservableCollection<HrEmpBooksPunishs>();
                    this.ListHrEmpBooksThanks = new ObservableCollection<HrEmpBooksThanks>();
                    this.ListHrEmpChildren = new ObservableCollection<HrEmpChildren>();
                    this.ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();
                    this.ListHrEmpLanguages = new ObservableCollection<HrEmpLanguages>();
                    this.ListHrEmpRelatives = new ObservableCollection<HrEmpRelatives>();
                    this.ListHrEmpShifts = new ObservableCollection<HrEmpShifts>();
                    this.ListHrEmpTraining = new ObservableCollection<HrEmpTraining>();
                    this.ListHrExperiences = new ObservableCollection<HrExperiences>();
                    this.ListHrQualifications = new ObservableCollection<HrQualifications>();
                    this.ListHrVacBalances = new ObservableCollection<HrVacBalance>();
                    this.GetMaxEmpNum();
                    EnableBtnFields(true);
                }


            }
        }




        private void GetEmpFromHistory_Completed
            (object sender, GetEmpFromHistoryCompletedEventArgs e)
        {
            try
            {
                // When e.Result is null, _ListHrEmployees and _listOrder keep whatever values they
                // held before this call.
                if (e.Result != null)
                {
                    _ListHrEmployees = e.Result;


                    _listOrder = new List<string>();
                    // Rows are sorted by the string USER_DATE followed by USER_TIME, so the order
                    // is by text comparison of that concatenation. Each distinct stamp is added
                    // once. For example, three rows stamped D1+T1, D1+T1 and D1+T2 give _listOrder
                    // two entries, in that order.
                    foreach (var item in _ListHrEmployees.OrderBy(x => x["USER_DATE"] + x["USER_TIME"]).ToList())
                    {
                        // Contains is a linear search, so each stamp is compared against all
                        // earlier ones. The resulting list holds one entry per saved version.
                        if (!_listOrder.Contains(item["USER_DATE"] + item["USER_TIME"]))
                        {
                            _listOrder.Add(item["USER_DATE"] + item["USER_TIME"]);
                        }
                    }

                }

                // Shows how many distinct saved versions were found.
                counter2.Content = _listOrder.Count();
                // Opens the first entry of _listOrder, the earliest stamp in that sort.
                Navigation("FIRST");
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Clears the busy indicator in finally, so it is reset even when reading the
                // result throws.
                MybusyIndicator.IsBusy = false;
            }
        }

    }
}
