/*
 * Saves two kinds of approval-supervisor data for the user picked in cmbLogUserId through the
 * reference WCF channel, awaiting each Begin/End pair through Task.Factory.FromAsync. Both
 * handlers show the busy indicator, then branch on the string from IsErrorEntity: "CONTINUE" with
 * a positive decimal result counts as success, and anything else is reported to the user.
 * btnAddRow9_Click relies on _sp9RowIndex to decide between replacing an existing grid row and
 * appending a new one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.Setting;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUserSetting : Page
    {
        

        /// <summary>
        /// Saves one supervisor link for the selected user. A non-negative _sp9RowIndex makes it an
        /// edit of that row; otherwise the saved entity is appended.
        /// </summary>
        private async void btnAddRow9_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens while no user is selected, meaning SelectedValue.Nvl(B.Zero) equals
            // B.Zero.
            if (cmbLogUserId.SelectedValue.Nvl(B.Zero) == B.Zero)
            {
                return;
            }
            // The user combo is validated before the summary is checked so that its error counts,
            // and a supervisor must also be picked (SelectedIndex at least 0).
            cmbLogUserId.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors || sp9cmbLogUserApprovalsSupervisor.SelectedIndex < 0)
            {
                return;
            }

            var proxy = new LogUserApprovalsSupervisor()
            {
                User_Id = cmbLogUserId.SelectedValue.Nvl(0),
                User_Id_Supervisor = sp9cmbLogUserApprovalsSupervisor.SelectedValue.Nvl(B.Zero),
            };

            if (_sp9RowIndex >= 0)
            {
                // When editing, the existing row's id is copied so the sent entity carries that
                // row's identity. For a new row it is not set here.
                proxy.Log_User_Approvals_Supervisor_Id = _UserSettingEntity.ObsLogUserApprovalsSupervisor[_sp9RowIndex].Log_User_Approvals_Supervisor_Id.Nvl(B.Zero);

            }


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var proxy2 = RenvarexWcfFactory.CreateChannel<RefReferenceService.svcReferenceClient, RefReferenceService.svcReference>();
            // FromAsync wraps the Begin/End pair so the handler can await the save. rs is the
            // decimal returned by the End call.
            var rs = await Task.Factory.FromAsync<LogUserApprovalsSupervisor, decimal>(proxy2.BeginSaveLogUserApprovalsSupervisor, proxy2.EndSaveLogUserApprovalsSupervisor, proxy, null);

            var Msg = rs.IsErrorEntity();
            // Only "CONTINUE" goes on to check rs. Any other string is shown as the message.
            switch (Msg)
            {
                case "CONTINUE":
                    // A positive rs is taken as the saved id. For example, rs = 15 sets the
                    // entity's id to 15, and the entity then replaces row _sp9RowIndex or is
                    // appended. Zero or less is reported as a save error, and the fields are not
                    // cleared.
                    if (rs > B.Zero)
                    {
                        proxy.Log_User_Approvals_Supervisor_Id = rs;
                        if (_sp9RowIndex >= 0)
                        {
                            _UserSettingEntity.ObsLogUserApprovalsSupervisor[_sp9RowIndex] = proxy;
                        }
                        else
                        {
                            _UserSettingEntity.ObsLogUserApprovalsSupervisor.Add(proxy);
                        }

                        ClearFieldSp9();                                              
                    }
                    else
                    {
                        MessageBox.Show(RENVAREXMessages.SaveError);
                    }
                    // In this branch, focus returns to the add button and the busy indicator is
                    // cleared whether the save succeeded or not.
                    btnAddRow9.Focus();
                    MybusyIndicator.IsBusy = false;
                    break;
                default:
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);

                    break;
            }



        }

        /// <summary>
        /// Saves the setting row at index for the selected user. The row's
        /// Set_Def_Appr_Supervisor_Id is sent as Set_Appr_Supervisor_Id, and the id that comes back
        /// is written into the same row.
        /// </summary>
        private async void btnAddSetting10_Click(int index)
        {
            var proxy1 = new GenApprovalsSupervisorSetting()
            {
                Set_Appr_Supervisor_Id = _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[index].Set_Def_Appr_Supervisor_Id.Nvl(B.Zero),
                User_Id = cmbLogUserId.SelectedValue.Nvl(B.Zero),
                Set_Appr_Supervisor_Def_Field_Name = _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[index].Set_Appr_Supervisor_Def_Field_Name.Nvl(""),
                Set_Appr_Supervisor_Value = _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[index].Set_Appr_Supervisor_Value.Nvl("")
            };
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var proxy2 = RenvarexWcfFactory.CreateChannel<RefReferenceService.svcReferenceClient, RefReferenceService.svcReference>();
           
            var rs = await Task.Factory.FromAsync<GenApprovalsSupervisorSetting, decimal>(proxy2.BeginSaveApprovalsSupervisorSetting, proxy2.EndSaveApprovalsSupervisorSetting, proxy1, null);
            var Msg = rs.IsErrorEntity();
            switch (Msg)
            {
                case "CONTINUE":
                    if (rs > B.Zero)
                    {
                        // The new id is written to the row at the index that was saved.
                        _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[index].Set_Def_Appr_Supervisor_Id = rs;
                        // The grid is given the same collection again after the row's id changes.
                        dg10.ItemsSource = _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value;
                    }
                    else
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                    }

                    // Unlike btnAddRow9_Click, the editor fields are cleared even when rs is not
                    // positive.
                    ClearFieldSp10();
                    MybusyIndicator.IsBusy = false;
                    break;
                default:
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Msg);

                    break;
            }

           
        }

    }
}
