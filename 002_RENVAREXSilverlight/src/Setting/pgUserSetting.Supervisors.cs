/*
 * Saves a user's supervisor entry from the form through the reference service and merges the
 * result into the supervisor grid. A click on the add-row button checks the selected user and
 * name, builds a LogUserSupervisor from the form fields and the stored edit id, and awaits the
 * save. The service result becomes the record id. A new entry is appended to the shared
 * collection, while an edited one replaces its grid row. The fields are then cleared and the grid
 * rebound.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;

using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Reference;
namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {
        /*******************************************************/
        private async void SaveUserSupervisor()
        {
            // Nvl turns a null selection into zero, so with no user selected the click does
            // nothing.
            if (ToolsShare.Nvl(cmbLogUserId.SelectedValue, decimal.Zero) != decimal.Zero)
            {
                cmbLogUserId.RaiseValidationErrorCmb();
                sp8txtLogUserSupervisorName.RaiseValidationError();

                // The two Raise calls flag invalid fields, and any displayed error stops the save
                // before an entity is built.
                if (validationSummary.HasDisplayedErrors == true)
                {
                    return;
                }

                _LogUserSupervisor = new LogUserSupervisor();
                // A zero id marks a new supervisor and a nonzero id an edit, which later decides
                // add versus replace.
                _LogUserSupervisor.Log_User_Supervisor_Id = ToolsShare.Nvl(_sp8LogUserSupervisorId, decimal.Zero);
                _LogUserSupervisor.User_Id = (decimal)ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0);
                _LogUserSupervisor.Log_User_Supervisor_Name = ToolsShare.Nvl(sp8txtLogUserSupervisorName.Text, "");
                await SaveUserSupervisorAsync(_LogUserSupervisor);
            }
        }
        private async Task SaveUserSupervisorAsync(LogUserSupervisor logUserSupervisor)
        {
            decimal? _NotInqueryRecordCount;
            string businessValid;
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;

            MybusyIndicator.IsBusy = true;
            svcReference _client = HitWcfFactory.CreateChannel<svcReferenceClient, svcReference>();
            // Wraps the Begin/End service pair in a Task so the page can await it.
            _NotInqueryRecordCount = await Task.Factory.FromAsync<LogUserSupervisor, decimal?>(_client.BeginSaveUserSupervisor, _client.EndSaveUserSupervisor, logUserSupervisor, new TaskCreationOptions());
            businessValid = _NotInqueryRecordCount.IsErrorEntity();
            // Any result other than "CONTINUE" is shown as the message, with the busy indicator
            // cleared first.
            if (businessValid != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(businessValid);
                return;
            }
            // A positive result is taken as the saved id: 42 becomes Log_User_Supervisor_Id. Zero
            // or null shows the generic save error.
            if (_NotInqueryRecordCount > 0)
            {
                _LogUserSupervisor.Log_User_Supervisor_Id = ToolsShare.Nvl(_NotInqueryRecordCount, decimal.Zero);
                if (_sp8LogUserSupervisorId == decimal.Zero)
                {
                    _UserSettingEntity.ObsLogUserSupervisor.Add(_LogUserSupervisor);
                }
                else
                {
                    // An empty row index skips the replace, leaving the collection unchanged.
                    if (_sp8RowIndex.Length > 0)
                    {
                        _UserSettingEntity.ObsLogUserSupervisor[ToolsShare.Nvl(_sp8RowIndex, 0)] = null;
                        _UserSettingEntity.ObsLogUserSupervisor[ToolsShare.Nvl(_sp8RowIndex, 0)] = _LogUserSupervisor;
                    }
                }
                ClearFieldSp8();
                dg8.ItemsSource = _UserSettingEntity.ObsLogUserSupervisor;
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            btnAddRow8.Focus();
            MybusyIndicator.IsBusy = false;

        }

        private void btnAddRow8_Click(object sender, RoutedEventArgs e)
        {
            SaveUserSupervisor();
        }
    }
}
