/*
 * Handles two steps of the attendance page's asynchronous workflow, and each step always passes
 * control to the next one in its finally block. When saving working days completes, a popup
 * appears if the server did not reply "OK", and then the vacation-delete save runs. Loading the
 * page fetches employee shifts, shift definitions, shift holiday settings, vacation balances and
 * holidays one after another into page fields. Basic salary loading follows whether or not those
 * calls succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        private async void SaveListWorkingDay_Completed(object sender, SaveListWorkingDayCompletedEventArgs e)
        {
            try
            {
                // The server's reply text is shown as the popup body whenever it differs from
                // "OK".
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp MBP = new MessageBoxPopUp();
                    MBP.Show("يجب معالجة حالات التكرار للموظفين", e.Result, Buttons.Ok, 400, 500, 1);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // This runs even when the popup code throws, so the next save step is never
                // skipped.
                this.SaveListVactionWDelete();
            }
        }

        private async void LoadPage()
        {
            try
            {
                #region >> Employee Shift <<

                // One channel serves every service call below, and each await finishes before the
                // next call starts.
                svcEmployees svcEmp = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();

                _ListEmpShifts = await Task<System.Collections.ObjectModel.ObservableCollection<HrEmpShifts_O>>.Factory.FromAsync(svcEmp.BeginListEmpShifts, svcEmp.EndListEmpShifts, null);

                // The empty-shift notice only informs the user, and loading continues.
                if (_ListEmpShifts.Count == 0)
                    MessageBoxPopUp.Show(HITMessages.ShiftNotFound);

                _ListHrShift = await Task<System.Collections.ObjectModel.ObservableCollection<HrShifts>>.Factory.FromAsync(svcEmp.BeginListShifts, svcEmp.EndListShifts, null);
                if (_ListEmpShifts.Count > 0 && _ListHrShift.Count > 0)
                {
                    // Each employee-shift row can refer to up to three shifts, and each reference
                    // is matched against every shift definition. Nvl turns a null id into 0. For
                    // example, Shift_Id 3 matches the definition with id 3, while a null Shift_Id2
                    // matches only a definition with id 0. A nested shift object is created only
                    // when the first match is found.
                    foreach (var item in _ListEmpShifts)
                    {
                        foreach (HrShifts HrRow in _ListHrShift)
                        {
                            if (ToolsShare.Nvl(item.Shift_Id, 0) == ToolsShare.Nvl(HrRow.Shift_Id, 0))
                            {
                                if (item.HrShifts == null)
                                    item.HrShifts = new HrShifts();
                                Tools.CopyEntity(item.HrShifts, HrRow);
                            }
                            if (ToolsShare.Nvl(item.Shift_Id2, 0) == ToolsShare.Nvl(HrRow.Shift_Id, 0))
                            {
                                if (item.HrShifts2 == null)
                                    item.HrShifts2 = new HrShifts();
                                Tools.CopyEntity(item.HrShifts2, HrRow);
                            }
                            if (ToolsShare.Nvl(item.Shift_Id3, 0) == ToolsShare.Nvl(HrRow.Shift_Id, 0))
                            {
                                if (item.HrShifts3 == null)
                                    item.HrShifts3 = new HrShifts();
                                Tools.CopyEntity(item.HrShifts3, HrRow);
                            }
                        }
                    }
                }


                // The range is sent as one string of two yyyyMMdd dates joined by a comma, and
                // both date pickers must have a value. A null reply becomes an empty collection.
                _ListShiftHolydaysSettingV = await Task<System.Collections.ObjectModel.ObservableCollection<HrShiftHolydaysSettingV>>.Factory.FromAsync(svcEmp.BeginGetHrShiftHolydaysSettingV, svcEmp.EndGetHrShiftHolydaysSettingV, dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd") + "," + dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), null);
                if (_ListShiftHolydaysSettingV == null)
                    _ListShiftHolydaysSettingV = new System.Collections.ObjectModel.ObservableCollection<HrShiftHolydaysSettingV>();

                // Only the four-digit year of the end date is sent.
                _ListVactionBalance = await Task<System.Collections.ObjectModel.ObservableCollection<Dictionary<string, string>>>.Factory.FromAsync(svcEmp.BeginGetVactionBalance, svcEmp.EndGetVactionBalance, ToolsShare.Nvl(dtpToDate.SelectedDate.Value.ToString("yyyy"), 0), null);

                _ListHolydays = await Task<System.Collections.ObjectModel.ObservableCollection<HrHolyday>>.Factory.FromAsync(svcEmp.BeginListHolydays, svcEmp.EndListHolydays, null);
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Basic salary loading also runs after a failed load.
                this.LoadBasicSalary();
            }
        }
    }
}
