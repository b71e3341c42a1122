using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Admin;
using RENVAREX.Entities.SecurityDataSetTableAdapters;
using System.Windows.Controls.Data;
using RENVAREX.Silverlight.Admin;
using RENVAREX.Silverlight.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HRDataSetTableAdapters;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.HrWorkingDayService;
using RENVAREX.Silverlight.GeneralSettingsService;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Saves in two stages: rows imported from Excel first, then the grid's new, modified and
        /// deleted rows. Any reply other than "OK" from the Excel save is shown to the user and
        /// stops the second stage.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ListWorkFromExcel != null && _ListWorkFromExcel.Count() > 0)
            {
                try
                {
                    svcEmployees svc = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
                    // Wraps the Begin/End pair of the channel contract in a Task so the Excel save
                    // can be awaited before the grid save starts.
                    string Result = await Task<string>.Factory.FromAsync(svc.BeginSaveListWorkingDayFromExcel, svc.EndSaveListWorkingDayFromExcel, _ListWorkFromExcel.ToObservableCollection(), null);
                    if (!Result.ToString().Equals("OK"))
                    {
                        MessageBoxPopUp.Show(Result.ToString());
                        return;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            var wc = HitWcfFactory.Create<svcEmployeesClient>();
            // Both timeouts are raised to twenty minutes because the grid save can send a whole
            // period of working days in a single call.
            wc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            wc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            // A Time_Att_Ot setting of 1 picks the save that handles overtime. Any other value,
            // including null (read as 0), picks the WOT variant, which also gets the period
            // bounds.
            if (_PrSpecialSetting.Time_Att_Ot.Nvl(0) == 1)
            {
                wc.SaveListWorkingDayCompleted += new EventHandler<SaveListWorkingDayCompletedEventArgs>(SaveListWorkingDay_Completed);
                // Only rows whose His_Status is "NEW" or "MODIFY" are sent. A null status is read
                // as empty, so unchanged rows are skipped.
                wc.SaveListWorkingDayAsync(_ListWorkingDay.Where(x => x.His_Status.Nvl("").Equals("NEW") || x.His_Status.Nvl("").Equals("MODIFY")).ToObservableCollection(), _ListWorkingDayDeleted);
            }
            else
            {
                wc.SaveListWorkingDayWOTCompleted += new EventHandler<SaveListWorkingDayWOTCompletedEventArgs>(SaveListWorkingDayWOT_Completed);
                // Both date pickers must hold a value here, because .Value throws when a picker is
                // empty. Dates go as yyyyMMdd text, for example 20240131.
                wc.SaveListWorkingDayWOTAsync(_ListWorkingDay.Where(x => x.His_Status.Nvl("").Equals("NEW") || x.His_Status.Nvl("").Equals("MODIFY")).ToObservableCollection(), _ListWorkingDayDeleted,dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }



        }

        private async void SaveListWorkingDay_Completed(object sender, SaveListWorkingDayCompletedEventArgs e)
        {
            try
            {
                // Any result other than "OK" is taken as a list of duplicate entries for employees
                // and is shown in a larger popup.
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
                // Runs in finally, so it happens whether or not duplicates were reported.
                this.SaveListVactionWDelete();
            }
        }

        private async void LoadPage()
        {
            try
            {
                #region >> Employee Shift <<

                svcEmployees svcEmp = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();

                // Each await gets its reply before the next call starts, so later steps can rely
                // on the earlier lists. An empty shift list only produces a warning, and loading
                // goes on.
                _ListEmpShifts = await Task<System.Collections.ObjectModel.ObservableCollection<HrEmpShifts_O>>.Factory.FromAsync(svcEmp.BeginListEmpShifts, svcEmp.EndListEmpShifts, null);

                if (_ListEmpShifts.Count == 0)
                    MessageBoxPopUp.Show(HITMessages.ShiftNotFound);

                _ListHrShift = await Task<System.Collections.ObjectModel.ObservableCollection<HrShifts>>.Factory.FromAsync(svcEmp.BeginListShifts, svcEmp.EndListShifts, null);
                if (_ListEmpShifts.Count > 0 && _ListHrShift.Count > 0)
                {
                    foreach (var item in _ListEmpShifts)
                    {
                        foreach (HrShifts HrRow in _ListHrShift)
                        {
                            // Null ids count as 0 on both sides, so a row with no shift id matches
                            // a shift whose id is also null or 0.
                            if (ToolsShare.Nvl(item.Shift_Id, 0) == ToolsShare.Nvl(HrRow.Shift_Id, 0))
                            {
                                if (item.HrShifts == null)
                                    item.HrShifts = new HrShifts();
                                // Copies the shift's fields into the employee's own shift object,
                                // which is created only when it is missing.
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


                // The period is sent as one string made of two yyyyMMdd dates separated by a
                // comma.
                _ListShiftHolydaysSettingV = await Task<System.Collections.ObjectModel.ObservableCollection<HrShiftHolydaysSettingV>>.Factory.FromAsync(svcEmp.BeginGetHrShiftHolydaysSettingV, svcEmp.EndGetHrShiftHolydaysSettingV, dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd") + "," + dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), null);
                if (_ListShiftHolydaysSettingV == null)
                    _ListShiftHolydaysSettingV = new System.Collections.ObjectModel.ObservableCollection<HrShiftHolydaysSettingV>();

                // Leave balances are asked for by the year of the end date only.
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
                // Basic salaries load in finally, so they load even when an earlier call throws.
                this.LoadBasicSalary();
            }
        }
    }
}
