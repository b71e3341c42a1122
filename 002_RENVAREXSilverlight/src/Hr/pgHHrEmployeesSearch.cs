/*
 * Drives an HR employee search page: a combo box picks which HR table later searches target, and a
 * chain of asynchronous service calls loads the lookup lists the page needs. The chain starts in
 * LoadListShift and runs in a fixed order: shifts, employees, departments, sections, punishment
 * book types, then common values. Each completion handler stores its result in a field and starts
 * the next call from its finally block, so the next load starts even when reading a result throws.
 * The chain ends with ConverterDg and LoadSearch. Pressing Enter or Tab in the number box runs
 * LoadDGSData.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHHrEmployeesSearch : Page
    {
        //-----------------------------------------------------
        #region EventHandlers

        private void cmbType_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The first SelectionChanged this page instance receives only clears _FirstTime and
            // returns, leaving the grids and _TableName untouched; every later change runs the
            // rest of the method.
            if (_FirstTime)
            {
                _FirstTime = false;
                return;
            }

            // Fields are made visible before branching and only index 0 hides them again, so every
            // other choice leaves them shown.
            SetFieldsVisibility(true);
            // All four grids are emptied on any real change, so rows loaded for the previous table
            // are not left on screen under the new choice.
            dg1_1.ItemsSource = null;
            dg2_2.ItemsSource = null;
            dg3_3.ItemsSource = null;
            dg4_4.ItemsSource = null;

            // Index 0 is the only branch that starts a search at once. Indexes 1 to 11 only record
            // _TableName. An index outside 0 to 11, such as -1 with nothing selected, matches no
            // branch and keeps the previous _TableName even though the grids were cleared.
            if (cmbType.SelectedIndex == 0)
            {//بحث عن موظف أو أكثر
                _TableName = "HR_EMPLOYEES";
                SetFieldsVisibility(false);
                LoadSearch();
                return;
            }
            if (cmbType.SelectedIndex == 1)
            {//السجل الشهاري
                _TableName = "HR_EMP_SHIFTS";
                return;
            }

            if (cmbType.SelectedIndex == 2)
            {//اداري
                _TableName = "HR_EMP_DEPARTMENTS";
                return;
            }
            if (cmbType.SelectedIndex == 3)
            {//الرصيد
                _TableName = "HR_VAC_BALANCES";
                return;
            }
            if (cmbType.SelectedIndex == 4)
            {//كتب شكر
                _TableName = "HR_EMP_BOOKS_THANKS";
                return;
            }
            if (cmbType.SelectedIndex == 5)
            {//كتب عقاب
                _TableName = "HR_EMP_BOOKS_PUNISHS";
                return;
            }
            if (cmbType.SelectedIndex == 6)
            {//ابناء
                _TableName = "HR_EMP_CHILDREN";
                return;
            }
            if (cmbType.SelectedIndex == 7)
            {//اقارب
                _TableName = "HR_EMP_RELATIVES";
                return;
            }
            if (cmbType.SelectedIndex == 8)
            {//لغات
                _TableName = "HR_EMP_LANGUAGES";
                return;
            }
            if (cmbType.SelectedIndex == 9)
            {//مؤهلات
                _TableName = "HR_QUALIFICATIONs";
                return;
            }
            if (cmbType.SelectedIndex == 10)
            {//دورات
                _TableName = "HR_EMP_TRAINING";
                return;
            }
            if (cmbType.SelectedIndex == 11)
            {//الخبرات
                _TableName = "HR_EXPERINCES";
                return;
            }
        }

        #endregion

        //-----------------------------------------------------
        #region loadSearch

        private void LoadEmpShiftsHistory()
        {
            MybusyIndicator.IsBusy = true;
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            // TimeSpan(0, 30, 00) is hours, minutes, seconds, so the send and receive timeouts are
            // 30 minutes each; every proxy in this file uses the same values.
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            if (this.dtpDateFrom != null && dtpDateTo != null)
            {
                if (this.dtpDateFrom.SelectedDate.HasValue && dtpDateTo.SelectedDate.HasValue)
                {
                }
            }
        }

        private void LoadListShift()
        {
            // IsBusy is set only if it is not already on; this method is the entry point of the
            // lookup-loading chain.
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            // The completion handler is attached before the Async call so the result is not
            // missed. Each call creates a fresh proxy, so handlers never pile up on one instance.
            proxy.ListShiftsCompleted += new EventHandler<ListShiftsCompletedEventArgs>(ListShifts_Completed);
            proxy.ListShiftsAsync();
          
        }

        private void ListShifts_Completed(object sender, ListShiftsCompletedEventArgs e)
        {
            try
            {
                _ListHrShift = e.Result;
                // A placeholder shift with Shift_Id 0 is appended only when no id-0 entry exists,
                // so reloading never duplicates it. For example, ids {1, 2} become {1, 2, 0},
                // while {0, 5} stays as is.
                if (_ListHrShift.Where(x => x.Shift_Id == 0).FirstOrDefault() == null)
                {
                    _ListHrShift.Add(new HrShifts() { Shift_Id = 0, Shift_Name_A = "لا يوجد" });
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the finally block below still runs
                // before the exception leaves the handler.
                throw;
            }
            finally
            {
                // The next load runs whether or not storing the shifts succeeded, so one failed
                // call does not halt the chain.
                GetAllEmployees();
            }

        }

        private void GetAllEmployees()
        {
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            proxy.ListHrEmployeesCompleted += new EventHandler<ListHrEmployeesCompletedEventArgs>(ListHrEmployees_Completed);
            proxy.ListHrEmployeesAsync();

        }

        private void ListHrEmployees_Completed(object sender, ListHrEmployeesCompletedEventArgs e)
        {
            try
            {
                _ListHrEmployees = e.Result;
                // A null employee result becomes an empty collection, so later code sees an empty
                // list rather than null.
                if (_ListHrEmployees == null)
                {
                    _ListHrEmployees = new ObservableCollection<HrEmployees_O>();
                 }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ListDepartments();
            }

        }

        private void ListDepartments()
        {
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            proxy.ListDepartmentsCompleted += new EventHandler<ListDepartmentsCompletedEventArgs>(ListDepartments_Completed);
            proxy.ListDepartmentsAsync();

        }

        private void ListDepartments_Completed(object sender, ListDepartmentsCompletedEventArgs e)
        {
            try
            {
                // The departments result is stored as returned, with no null replacement, unlike
                // the employee list.
                _ListDepartments = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ListSections();
            }

        }

        private void ListSections()
        {
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            proxy.ListHrSectionsCompleted += new EventHandler<ListHrSectionsCompletedEventArgs>(ListHrSections_Completed);
            proxy.ListHrSectionsAsync();

        }

        private void ListHrSections_Completed(object sender, ListHrSectionsCompletedEventArgs e)
        {
            try
            {
                // Sections are likewise stored exactly as returned, null included.
                _ListSections = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Punishment book types are loaded next, after sections are stored.
                ListBookPunishTypes();
            }

        }

        private void ListBookPunishTypes()
        {
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            proxy.ListBookPunishTypesCompleted += new EventHandler<ListBookPunishTypesCompletedEventArgs>(ListBookPunishTypes_Completed);
            proxy.ListBookPunishTypesAsync();

        }

        private void ListBookPunishTypes_Completed(object sender, ListBookPunishTypesCompletedEventArgs e)
        {
            try
            {
                _ListBookPunishTypes = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Common values are the last list to load; their handler closes the chain.
                ListAllCommon();
            }

        }

        private void ListAllCommon()
        {
            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 00);
            proxy.ListAllCommonCompleted += new EventHandler<ListAllCommonCompletedEventArgs>(ListAllCommon_Completed);
            proxy.ListAllCommonAsync();
        }

        private void ListAllCommon_Completed(object sender, ListAllCommonCompletedEventArgs e)
        {
            try
            {
                _ListCommonAll = e.Result;
                 // The same id-0 placeholder rule applies here: an entry with Com_Id 0 is added
                 // only when none exists, so repeated loads never duplicate it.
                 if (_ListCommonAll.Where(x => x.Com_Id == 0).FirstOrDefault() == null)
                {
                    _ListCommonAll.Add(new GenCommons() { Com_Id = 0, Com_Name_A = "لا يوجد" });
                }
            }               
           
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // ConverterDg and LoadSearch run only once all six loads have completed or failed,
                // in this order. LoadSearch is also called directly when index 0 is chosen in the
                // combo.
                ConverterDg();
                LoadSearch();
            }

        }

        #endregion

        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab both trigger the load. After LoadDGSData returns,
            // _TextChangedFlag.Value is set to false.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                LoadDGSData();
                _TextChangedFlag.Value = false;
            }
        }
    }
}
