/*
 * Moves an employee's eleven related lists between an employee entity and the page's own
 * observable collections, and loads payroll special settings. GetEmpANDListsFromEntity fills fresh
 * page collections from a given entity, and GetEmpListsFromLists writes the page collections back
 * onto _Employee, so the two run in opposite directions around editing. loadSpecialSetting starts
 * an async service call, and its completion handler always ends by calling GetComboes. The rest
 * are UI handlers for the department id box and the punishment year combo box.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;


using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        #region Methods List From Employee

        /// <summary>
        /// Loads the page collections from vEmp, then calls MakeConverter and conveterFoCombos once
        /// all eleven lists are in place.
        /// </summary>
        private void GetEmpANDListsFromEntity(HrEmployees_O vEmp)
        {
            // New collections are created before copying, so lists from an employee shown earlier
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

            // Each call passes the page collection first and the entity list second.
            Tools.CopyList<HrEmpBooksPunishs>(ListHrEmpBooksPunishs, vEmp.ListHrEmpBooksPunishs);
            Tools.CopyList<HrEmpDepartments>(ListHrEmpDepartments, vEmp.ListHrEmpDepartments);
            Tools.CopyList<HrEmpBooksThanks>(ListHrEmpBooksThanks, vEmp.ListHrEmpBooksThanks);
            Tools.CopyList<HrVacBalance>(ListHrVacBalances, vEmp.ListHrVacBalances);
            Tools.CopyList<HrQualifications>(ListHrQualifications, vEmp.ListHrQualifications);
            Tools.CopyList<HrExperiences>(ListHrExperiences, vEmp.ListHrExperiences);
            Tools.CopyList<HrEmpChildren>(ListHrEmpChildren, vEmp.ListHrEmpChildren);
            Tools.CopyList<HrEmpRelatives>(ListHrEmpRelatives, vEmp.ListHrEmpRelatives);
            Tools.CopyList<HrEmpTraining>(ListHrEmpTraining, vEmp.ListHrEmpTraining);
            Tools.CopyList<HrEmpLanguages>(ListHrEmpLanguages, vEmp.ListHrEmpLanguages);
            Tools.CopyList<HrEmpShifts>(ListHrEmpShifts, vEmp.ListHrEmpShifts);
            MakeConverter(); 
            conveterFoCombos();
        }


        /// <summary>
        /// Reverse of GetEmpANDListsFromEntity: _Employee gets new collections, and each is passed
        /// to Tools.CopyList with the matching page list as source.
        /// </summary>
        private void GetEmpListsFromLists()
        {
            _Employee.ListHrVacBalances = new ObservableCollection<HrVacBalance>();
            _Employee.ListHrEmpBooksThanks = new ObservableCollection<HrEmpBooksThanks>();
            _Employee.ListHrEmpBooksPunishs = new ObservableCollection<HrEmpBooksPunishs>();
            _Employee.ListHrQualifications = new ObservableCollection<HrQualifications>();
            _Employee.ListHrExperiences = new ObservableCollection<HrExperiences>();
            _Employee.ListHrEmpChildren = new ObservableCollection<HrEmpChildren>();
            _Employee.ListHrEmpRelatives = new ObservableCollection<HrEmpRelatives>();
            _Employee.ListHrEmpTraining = new ObservableCollection<HrEmpTraining>();
            _Employee.ListHrEmpLanguages = new ObservableCollection<HrEmpLanguages>();
            _Employee.ListHrEmpShifts = new ObservableCollection<HrEmpShifts>();
            _Employee.ListHrEmpDepartments = new ObservableCollection<HrEmpDepartments>();


            // The copy order differs from the order in which the collections are created above,
            // but each call pairs collections of the same element type, so the order does not
            // matter.
            Tools.CopyList<HrEmpBooksPunishs>(_Employee.ListHrEmpBooksPunishs, ListHrEmpBooksPunishs);
            Tools.CopyList<HrEmpDepartments>(_Employee.ListHrEmpDepartments, ListHrEmpDepartments);
            Tools.CopyList<HrEmpBooksThanks>(_Employee.ListHrEmpBooksThanks, ListHrEmpBooksThanks);
            Tools.CopyList<HrVacBalance>(_Employee.ListHrVacBalances, ListHrVacBalances);
            Tools.CopyList<HrQualifications>(_Employee.ListHrQualifications, ListHrQualifications);
            Tools.CopyList<HrExperiences>(_Employee.ListHrExperiences, ListHrExperiences);
            Tools.CopyList<HrEmpChildren>(_Employee.ListHrEmpChildren, ListHrEmpChildren);
            Tools.CopyList<HrEmpRelatives>(_Employee.ListHrEmpRelatives, ListHrEmpRelatives);
            Tools.CopyList<HrEmpTraining>(_Employee.ListHrEmpTraining, ListHrEmpTraining);
            Tools.CopyList<HrEmpLanguages>(_Employee.ListHrEmpLanguages, ListHrEmpLanguages);
            Tools.CopyList<HrEmpShifts>(_Employee.ListHrEmpShifts, ListHrEmpShifts);

        }

        #endregion Methods List From Employee

        /// <summary>
        /// A department search runs on leaving the box only when _TextChangedFlag is set.
        /// </summary>
        private void txtDepId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDepartment("DEP_ID");
                // The flag is cleared after the search, so leaving the box again without editing
                // does not search a second time.
                _TextChangedFlag.Value = false;
            }
        }

        private void loadSpecialSetting()
        {
            try
            {
                // Gets a fresh service client and subscribes GetPrSpecialSetting_Completed before
                // starting the async call.
                svcEmployeesClient _SvcClient = HitWcfFactory.Create<svcEmployeesClient>();
                // Send and receive timeouts are both set to thirty minutes.
                _SvcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                _SvcClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                _SvcClient.GetPrSpecialSettingCompleted += GetPrSpecialSetting_Completed;
                _SvcClient.GetPrSpecialSettingAsync();
            }
            catch (Exception)
            {

            }
        }



        private void GetPrSpecialSetting_Completed(object sender, GetPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                // With no result, a default PrSpecialSetting is used, so _PrSpecialSetting is not
                // left null after the call completes.
                if (e.Result == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                    decimal Prev_Period_Balance = ToolsShare.Nvl(_PrSpecialSetting.Vac_Prev_Balance, 0M);
                }
            }
            catch
            {
                return;
            }
            finally
            {
                GetComboes();
            }
        }

        

        /// <summary>
        /// Ignores the event while the combo box or its selection is null.
        /// </summary>
        private void cmbPunishYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbPunishYear == null) return;
            if (cmbPunishYear.SelectedValue == null) return;

            // Makes sure ListHrEmpBooksPunishs is not null before Refresh_dg3 runs.
            if (ListHrEmpBooksPunishs == null)
                ListHrEmpBooksPunishs = new ObservableCollection<HrEmpBooksPunishs>();

            Refresh_dg3();
        }






    }
}
