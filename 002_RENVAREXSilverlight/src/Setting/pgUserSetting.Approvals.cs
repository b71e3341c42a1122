/*
 * Handles the approvals part of the user settings page: editing rows of the dg8 supervisor list,
 * the approvals-supervisor list on tab 9 and the per-setting approval values on tab 10. Row
 * buttons either copy the clicked row into the panel fields for editing or send delete requests
 * through svcReferenceClient, and each delete reply goes to DeleteUserSetting_Completed. The
 * handlers share the fields _sp9RowIndex, _sp10RowIndex and _StartInput10 and the collections held
 * in _UserSettingEntity. Saving on tab 10 depends on call order: dg10_TextInputStart records the
 * row and sets _StartInput10, and dg10_CellEditEnded saves only if that flag is set.
 * LanguageTranslation fills the tab, label, button and column header texts through
 * TransStruct.SelectTrans.
 */
namespace RENVAREX.Silverlight.Setting
{
    #region Using Directives
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.BasicEntities;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using SilverFlow.Controls;
    using RENVAREX.Silverlight.RefReferenceService;
    using RENVAREX.Entities.OtherEntities;
    using Newtonsoft.Json;
    using RENVAREX.Entities.Setting;
    using RENVAREX.Silverlight.Utilities;
    #endregion

    public partial class pgUserSetting : Page
    {
        #region dgLogUserSupervisor
        /// <summary>
        /// Loads the clicked dg8 row into the sp8 panel for editing. It stores the row index and
        /// the row's supervisor id, with 0 when the id is null, and shows the supervisor name. It
        /// then switches the add button caption to the edit text.
        /// </summary>
        private void dg8btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg8.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            _sp8RowIndex = ToolsShare.Nvl(dg8.SelectedIndex, "");
            _sp8LogUserSupervisorId = ToolsShare.Nvl(_UserSettingEntity.ObsLogUserSupervisor[dg8.SelectedIndex].Log_User_Supervisor_Id, 0M);
            sp8txtLogUserSupervisorName.Text = ToolsShare.Nvl(_UserSettingEntity.ObsLogUserSupervisor[dg8.SelectedIndex].Log_User_Supervisor_Name, "");
            btlAddRow8.Text = HITMessages.Edit;
        }

        #endregion

        #region TabItem9
        /// <summary>
        /// Runs a one-time setup on the first focus only, because _IsUpdatedTab9 goes from 0 to 1
        /// and later focus events skip the block. UpdateLayout runs before ConnectScrolls so that
        /// the tab's controls are laid out when sv9, dg9 and sp9 are linked.
        /// </summary>
        private void ItmTab9_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab9 == 0)
            {
                ItmTab9.UpdateLayout();
                ScrollViewConnect9 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv9, dg9, sp9);
                _IsUpdatedTab9 = 1;
            }
        }

        #region sp9 Methods

        private void btnCancelRow9_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldSp9();
        }

        /// <summary>
        /// Puts the sp9 panel back into add mode. A value of -1 in _sp9RowIndex means no row is
        /// being edited. The supervisor combo is refilled, validation errors are cleared and the
        /// button caption returns to Add.
        /// </summary>
        private void ClearFieldSp9()
        {
            _sp9RowIndex = -1;
            FillSp9CmbLogUserApprovalsSupervisor();
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp9);
            // This runs after ClearStackPanelFields, so the combo ends with no selection whatever
            // that helper did to it.
            sp9cmbLogUserApprovalsSupervisor.SelectedIndex = -1;
            btlAddRow9.Text = HITMessages.AddRow;
        }
        #endregion

        #region dg9 Methods
        /// <summary>
        /// Asks for confirmation before deleting the clicked approvals supervisor. The delete
        /// requests are built and sent only inside the Closed handler, and only when the dialog
        /// result is true.
        /// </summary>
        private void dg9btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg9.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            MessageBoxPopUp msgBox = new MessageBoxPopUp();
            msgBox.Closed += (sender1, e1) =>
            {
                if (msgBox.DialogResult == true)
                {
                    ObservableCollection<DeletedEntityInfo> _deletedEntityInfo;
                    //Delete all ApprovalsSupervisorSetting
                    if (_UserSettingEntity.ObsLogUserApprovalsSupervisor.Count == 1)
                    {
                        // When this row is the last one left, a first request deletes every
                        // approvals-supervisor setting of the user picked in cmbLogUserId, using 0
                        // when nothing is picked. A second, separate request below then deletes
                        // the row itself. Both requests are asynchronous and report to the same
                        // completion handler, and this code does not fix the order in which they
                        // finish.
                        svcReferenceClient svcRefClient = HitWcfFactory.Create<svcReferenceClient>();
                        svcRefClient.DeleteUserSettingCompleted += new EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                        _deletedEntityInfo = new ObservableCollection<DeletedEntityInfo>()
                        {
                            new DeletedEntityInfo(){EntityName = "GenApprovalsSupervisorSettingAll", ColumnName = "User_Id", ColumnData = ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0M)}
                        };
                        #region MyRegion
                        svcRefClient.DeleteUserSettingAsync(_deletedEntityInfo, "GenApprovalsSupervisorSettingAll"); 
                        #endregion
                    }
                    //Delete the LogUserApprovalsSupervisor
                    svcReferenceClient svcRefClient1 = HitWcfFactory.Create<svcReferenceClient>();
                    svcRefClient1.DeleteUserSettingCompleted += new EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
                    // The row is identified by dg9.SelectedIndex, which the first line of the
                    // click handler pointed at the clicked row. A null id is sent as 0.
                    _deletedEntityInfo = new ObservableCollection<DeletedEntityInfo>()
                        {
                            new DeletedEntityInfo(){EntityName = "LogUserApprovalsSupervisor", ColumnName = "Log_User_Approvals_Supervisor_Id", ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsLogUserApprovalsSupervisor[dg9.SelectedIndex].Log_User_Approvals_Supervisor_Id, 0M)}
                        };
                    svcRefClient1.DeleteUserSettingAsync(_deletedEntityInfo, "LogUserApprovalsSupervisor");
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            };
            // The warning text changes when only one row is left, matching the extra delete of all
            // settings in the Closed handler.
            if (_UserSettingEntity.ObsLogUserApprovalsSupervisor.Count == 1)
            {
                msgBox.Show(HITMessages.Alert, HITMessages.RemovingAllApprovalSupervisorsWillDisableSettings + "\n" + HITMessages.DeleteSure, Buttons.YesNo);
            }
            else
            {
                msgBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
            }
        }

        /// <summary>
        /// Puts the clicked row into edit mode, with _sp9RowIndex holding its index. The combo is
        /// refilled before its SelectedValue is set to the row's User_Id_Supervisor, so the value
        /// is looked up among the refreshed items.
        /// </summary>
        private void dg9btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg9.SelectedItem = ((FrameworkElement)sender).DataContext;
            _sp9RowIndex = dg9.SelectedIndex;
            FillSp9CmbLogUserApprovalsSupervisor();
            sp9cmbLogUserApprovalsSupervisor.SelectedValue = _UserSettingEntity.ObsLogUserApprovalsSupervisor[_sp9RowIndex].User_Id_Supervisor;
            btlAddRow9.Text = HITMessages.Edit;
        }
        #endregion
        #endregion

        #region TabItem10
        /// <summary>
        /// Uses the same one-time flag as tab 9, but links no scroll viewers.
        /// </summary>
        private void ItmTab10_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab10 == 0)
            {
                ItmTab10.UpdateLayout();
                _IsUpdatedTab10 = 1;
            }
        }

        #region dg10 Methods
        /// <summary>
        /// Acts only when dg10_TextInputStart set _StartInput10, and it clears the flag at once, so
        /// one typing session triggers at most one save. In the value column, a row whose Is_Check
        /// is 1 is saved through btnAddSetting10_Click, while an unchecked row keeps the typed
        /// value without a save here. For any other column, _sp10RowIndex goes back to -1.
        /// </summary>
        private void dg10_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput10 == 1)
            {
                _StartInput10 = 0;
                if ((string)dg10.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg10txtSetApprSupervisorValue")
                {
                    if ((_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[ToolsShare.Nvl(_sp10RowIndex, 0)].Is_Check == 1) && (_sp10RowIndex >= 0))
                    {
                        btnAddSetting10_Click(ToolsShare.Nvl(_sp10RowIndex, 0));
                    }
                }
                else
                {
                    _sp10RowIndex = -1;
                }
            }
        }

        /// <summary>
        /// Records which row is being typed into and marks that typing has started in the value
        /// column, for dg10_CellEditEnded to read. It returns at once when the settings list is
        /// empty.
        /// </summary>
        private void dg10_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value.Count == 0)
            {
                return;
            }
            if ((string)dg10.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg10txtSetApprSupervisorValue")
            {
                _StartInput10 = 1;
                _sp10RowIndex = dg10.SelectedIndex;
            }
        }

        /// <summary>
        /// Every move of the current cell opens the value column for editing when the list has
        /// rows. Any exception thrown on the way is swallowed.
        /// </summary>
        private void dg10_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value!=null 
                    && _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value.Count > 0)
                {
                    dg10BeginEdit();
                }
            }
            catch
            {
            }
        }

        private void dg10BeginEdit()
        {
            if ((string)dg10.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg10txtSetApprSupervisorValue")
            {
                dg10.BeginEdit();
            }
        }

        /// <summary>
        /// Toggles the check column when it is clicked. A checked row, one whose Is_Check reads as
        /// true through Nvl, is set to 0 and its stored setting is deleted. An unchecked row is set
        /// to 1 and saved through btnAddSetting10_Click only when at least one approvals supervisor
        /// exists. Otherwise a message is shown and Is_Check stays unchanged.
        /// </summary>
        private void dg10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg10.CurrentColumn != null)
            {
                string _ObjectName = ToolsShare.Nvl(dg10.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                if ((dg10.SelectedItem != null) && (_ObjectName == "dg10ckbIsCheck"))
                {
                    _sp10RowIndex = dg10.SelectedIndex;
                    if (ToolsShare.Nvl(_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[ToolsShare.Nvl(_sp10RowIndex, 0)].Is_Check, false))
                    {
                        _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[ToolsShare.Nvl(_sp10RowIndex, 0)].Is_Check = 0;
                        DeleteApprovalsSupervisorSetting(ToolsShare.Nvl(_sp10RowIndex, 0));
                    }
                    else
                    {
                        if (_UserSettingEntity.ObsLogUserApprovalsSupervisor.Count > 0)
                        {
                            _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[ToolsShare.Nvl(_sp10RowIndex, 0)].Is_Check = 1;
                            btnAddSetting10_Click(ToolsShare.Nvl(_sp10RowIndex, 0));
                        }
                        else
                        {
                            MessageBoxPopUp.Show(HITMessages.ApprovalSupervisorsMustBeAddedToEnableSettings);
                        }
                    }
                }
            }
        } 
        #endregion
        /// <summary>
        /// Clears the row marker and scrolls dg10 to its value column. It then gives dg10 the focus
        /// and puts it into edit mode.
        /// </summary>
        private void ClearFieldSp10()
        {
            _sp10RowIndex = -1;
            dg10.ScrollIntoView(_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value, dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorValue")]);
            dg10.Focus();
            dg10.BeginEdit();
        }

        /// <summary>
        /// Sends a delete for the setting at index, with the setting's Set_Def_Appr_Supervisor_Id
        /// (0 if null) sent as the value for the column Set_Appr_Supervisor_Id. It then shows the
        /// busy indicator, and the reply goes to DeleteUserSetting_Completed.
        /// </summary>
        private void DeleteApprovalsSupervisorSetting(int index)
        {
            var _deletedEntityInfo = new ObservableCollection<DeletedEntityInfo>()
            {
                new DeletedEntityInfo()
                {
                    EntityName = "GenApprovalsSupervisorSetting", ColumnName = "Set_Appr_Supervisor_Id", ColumnData = ToolsShare.Nvl(_UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value[index].Set_Def_Appr_Supervisor_Id, 0M)
                }
            };
            svcReferenceClient svcRefClient = HitWcfFactory.Create<svcReferenceClient>();
            svcRefClient.DeleteUserSettingCompleted += new EventHandler<DeleteUserSettingCompletedEventArgs>(DeleteUserSetting_Completed);
            svcRefClient.DeleteUserSettingAsync(_deletedEntityInfo, "GenApprovalsSupervisorSetting");
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        /// <summary>
        /// Each column header is found by its column name through GetColIndexFromColName, so
        /// renaming a column in the markup means changing the matching string here as well.
        /// </summary>
        private void LanguageTranslation()
        {
            ItmTab9.Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "مشرف الموافقات",
                En = "Approvals supervisor"
            });

            sp9lblLogUserApprovalsSupervisor.Content = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "المشرف",
                En = "Supervisor"
            });
            btlAddRow9.Text = TransStruct.SelectTrans(new TransStruct() 
            { 
                Ar = "اضافة", 
                En = "Add" 
            });

            dg9.Columns[Tools.GetColIndexFromColName(dg9, "dg9btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "حذف",
                En = "Remove"
            });
            dg9.Columns[Tools.GetColIndexFromColName(dg9, "dg9btnEditDGHeader")].Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "تعديل",
                En = "Edit"
            });
            dg9.Columns[Tools.GetColIndexFromColName(dg9, "dg9txtLogUserApprovalsSupervisor")].Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "الموافق",
                En = "Approval"
            });

            ItmTab10.Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "اعدادات الموافقات",
                En = "Approvals settings"
            });

            dg10.Columns[Tools.GetColIndexFromColName(dg10, "dg10txtSetApprSupervisorValue")].Header = TransStruct.SelectTrans(new TransStruct()
            {
                Ar = "القيمة",
                En = "Value"
            });
        }
    }
}
