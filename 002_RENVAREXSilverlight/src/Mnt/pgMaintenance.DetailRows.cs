/*
 * Manages the detail rows of a maintenance record in grid dg1: it reads a row from the "sp1" input
 * fields, saves it through the maintenance WCF service, loads a row back for editing, deletes a
 * row, and starts a new record. Adding a row validates the header and detail fields first. If the
 * header has no Mnt_Id yet, the header is saved with the "SaveD" tag; otherwise SaveD runs
 * directly and picks either the update call or the insert call. The completion handlers update the
 * shared _obsMntMaintenanceD collection, rebind dg1, clear the sp1 panel and reset the add
 * button's text. _RowIndex1 and _MntDId, set by the edit and delete buttons, tell SaveD and the
 * handlers which row is affected, and -1 means no row.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : Page
    {
        #region ======================= Start SaveMaintenanceD  Methods ========================
        /// <summary>
        /// Runs when the service returns the whole detail list. A non-empty result replaces
        /// _obsMntMaintenanceD and becomes the grid source. If reading the result throws, the catch
        /// clears the busy indicator and shows e.Error when there is one; when e.Error is null,
        /// execution falls through to the code below.
        /// </summary>
        private void SaveDObsMaintenanceD_Completed(object sender, MntMaintenanceService.SaveDObsMaintenanceDCompletedEventArgs e)
        {
            try
            {
                // Only the first returned entity is checked; any message other than "CONTINUE" is
                // shown and the handler stops.
                string sMessageResult = Tools.IsErrorEntity<MntMaintenanceD>(e.Result.FirstOrDefault());
                if (sMessageResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sMessageResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }
            // A null or empty result leaves the current grid unchanged, but the busy indicator is
            // still cleared below.
            if (e.Result != null && e.Result.Count != 0)
            {
                _obsMntMaintenanceD = e.Result;
                dg1.ItemsSource = _obsMntMaintenanceD;
                EnablePrivetFields(true);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Header fields are validated together with the sp1 detail fields, so a row can only be
        /// added once the header itself would pass validation.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtMntNum.RaiseValidationError();
            dtpMntDate.RaiseValidationErrorDtp();
            // The invoice voucher number and date are checked only when an invoice is linked, that
            // is when _InvId is non-zero.
            if (ToolsShare.Nvl(_InvId, decimal.Zero) != decimal.Zero)
            {
                txtInvVchrNum.RaiseValidationError();
                dtpInvVchrDate.RaiseValidationErrorDtp();
            }
            dtpMntDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            txtMntAmount.RaiseValidationError();

            sp1dtpMntDDate.RaiseValidationErrorDtp();
            sp1txtMntDAmount.RaiseValidationError();
            sp1dtpMntDVisitDate.RaiseValidationErrorDtp();
            // Stops before any service call if any field raised a displayed error.
            if (validationSummary.HasDisplayedErrors) return;

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A null or zero Mnt_Id means the header has not been stored yet. The header entity is
            // built and saved first, with the "SaveD" tag passed to the service; otherwise the
            // detail row is saved straight away.
            if (ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero) == decimal.Zero)
            {
                GenerateMntMaintenanceEntity();
                var client = HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                client.SaveMMaintenanceCompleted += new EventHandler<MntMaintenanceService.SaveMMaintenanceCompletedEventArgs>(SaveMMaintenance_Completed);
                client.SaveMMaintenanceAsync(_MntMaintenance, "SaveD");
            }
            else SaveD();
        }
        /// <summary>
        /// Builds the detail entity from the sp1 panel and sends it to the service. It is always a
        /// new object, because earlier instances may already sit in _obsMntMaintenanceD and must
        /// not be changed by reference.
        /// </summary>
        private void SaveD()
        {
            _MntMaintenanceD = new MntMaintenanceD();
            // _MntDId is filled by the grid edit button; a null value becomes zero.
            _MntMaintenanceD.Mnt_D_Id = ToolsShare.Nvl(_MntDId, decimal.Zero);
            _MntMaintenanceD.Mnt_Id = ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero);
            // Both sp1cbmMntTypeRefDId and sp1cbmSalesManId must have a selected item, because
            // SelectedItem is cast and dereferenced directly.
            _MntMaintenanceD.Mnt_Type_Ref_D_Id = ToolsShare.Nvl(((ListOfCombo)sp1cbmMntTypeRefDId.SelectedItem).Id, decimal.Zero);
            // The display names are copied into nested objects so that the grid can show the type
            // and the salesman without another lookup.
            _MntMaintenanceD.MntTypeReferenceD = new MntTypeReferenceD();
            _MntMaintenanceD.MntTypeReferenceD.Mnt_Type_Ref_D_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cbmMntTypeRefDId.SelectedItem).NameA, "");
            _MntMaintenanceD.MntTypeReferenceD.Mnt_Type_Ref_D_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cbmMntTypeRefDId.SelectedItem).NameE, "");
            _MntMaintenanceD.Mnt_D_Date = ToolsShare.Date_To_Char(sp1dtpMntDDate.Text);
            _MntMaintenanceD.Mnt_D_Visit_Date = ToolsShare.Date_To_Char(sp1dtpMntDVisitDate.Text);
            _MntMaintenanceD.Mnt_D_Amount = ToolsShare.Nvl(sp1txtMntDAmount.Text, 0.0);
            _MntMaintenanceD.Pay_Payment_Sum = ToolsShare.Nvl(sp1txtPayPaymentSum.Text, 0.0);
            _MntMaintenanceD.Mnt_D_Next_Pay_Date = ToolsShare.Date_To_Char(sp1dtpMntDNextPayDate.Text);
            _MntMaintenanceD.Mnt_D_Confirm_Flag = ToolsShare.Nvl(sp1txtMntDConfirmFlag.Text, 0);
            _MntMaintenanceD.Mnt_D_Cont_Flag = ToolsShare.Nvl(sp1ckbMntDContFlag.IsChecked, 0);
            _MntMaintenanceD.Sales_Man_Id = ToolsShare.Nvl(((ListOfCombo)sp1cbmSalesManId.SelectedItem).Id, decimal.Zero);
            _MntMaintenanceD.InvSalesMan = new InvSalesMan();
            _MntMaintenanceD.InvSalesMan.Sales_Man_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cbmSalesManId.SelectedItem).NameA, "");
            _MntMaintenanceD.InvSalesMan.Sales_Man_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cbmSalesManId.SelectedItem).NameE, "");
            _MntMaintenanceD.Mnt_D_Note = ToolsShare.Nvl(sp1txtMntDNote.Text, "");
            _MntMaintenanceD.Mnt_D_Note2 = ToolsShare.Nvl(sp1txtMntDNote2.Text, "");

            // Takes the update path when the collection has rows and a grid row was chosen for
            // editing. That call gets ten-minute send and receive timeouts; the insert call below
            // keeps the factory's default timeouts.
            if (_obsMntMaintenanceD.Count != 0 && _RowIndex1 != -1)
            {
                var client = HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                client.MaintenanceDUpdateCompleted += new EventHandler<MntMaintenanceService.MaintenanceDUpdateCompletedEventArgs>(MaintenanceDUpdate_Completed);
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                client.MaintenanceDUpdateAsync(_MntMaintenanceD, "");
            }
            else
            {
                // Insert path for a new row; its handler receives the new row's id.
                var client = HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                client.SaveDMaintenanceDCompleted += new EventHandler<MntMaintenanceService.SaveDMaintenanceDCompletedEventArgs>(SaveDMaintenanceD_Completed);
                client.SaveDMaintenanceDAsync(_MntMaintenanceD);
            }
        }
        /// <summary>
        /// After the server update, this renumbers the type of the following rows in the same type
        /// group and shifts their dates. It then writes the edited row into the collection and
        /// appends the entity returned by the server, if there is one.
        /// </summary>
        private void MaintenanceDUpdate_Completed(object sender, MntMaintenanceService.MaintenanceDUpdateCompletedEventArgs e)
        {
            try
            {
                string sMessageResult = Tools.IsErrorEntity<MntMaintenanceD>(e.Result);
                if (sMessageResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sMessageResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            // item1 holds every type-detail option whose parent Mnt_Type_Ref_Id equals the parent
            // of the option now selected.
            var item1 = _lstMntTypeRefD.Where(p => ToolsShare.Nvl(p.Other["Mnt_Type_Ref_Id"], decimal.Zero) == ToolsShare.Nvl(((ListOfCombo)sp1cbmMntTypeRefDId.SelectedItem).Other["Mnt_Type_Ref_Id"], decimal.Zero)).ToList();
            var MntTypeRefD = item1.Where(p => p.Id == ((ListOfCombo)sp1cbmMntTypeRefDId.SelectedItem).Id).SingleOrDefault();
            // MntTypeRefD starts from what Tools.NextItem returns for the selected option within
            // item1.
            MntTypeRefD = Tools.NextItem(item1, MntTypeRefD);
            // Only later rows whose current type belongs to item1 are given the next value and
            // advance it; rows of other types are skipped and do not advance it.
            for (int i = _RowIndex1 + 1; i < _obsMntMaintenanceD.Count; i++)
            {
                if (item1.Where(c => c.Id == ToolsShare.Nvl(_obsMntMaintenanceD[i].Mnt_Type_Ref_D_Id, decimal.Zero)).Count() > 0)
                {
                    _obsMntMaintenanceD[i].Mnt_Type_Ref_D_Id = ToolsShare.Nvl(MntTypeRefD.Id, decimal.Zero);
                    _obsMntMaintenanceD[i].MntTypeReferenceD.Mnt_Type_Ref_D_Name_A = ToolsShare.Nvl(MntTypeRefD.NameA, "");
                    _obsMntMaintenanceD[i].MntTypeReferenceD.Mnt_Type_Ref_D_Name_E = ToolsShare.Nvl(MntTypeRefD.NameE, "");
                    MntTypeRefD = Tools.NextItem(item1, MntTypeRefD);
                }
            }
            // Day differences are measured against the row's stored values before it is
            // overwritten, so these lines must stay ahead of the assignment into
            // _obsMntMaintenanceD. For example, a row date moved 5 days later gives iDaysCount =
            // 5.
            DateTime dtCurrRowDate = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(sp1dtpMntDDate.Text));
            DateTime dtBeforeRowDate = Tools.Char_To_DateTime(ToolsShare.Nvl(_obsMntMaintenanceD[_RowIndex1].Mnt_D_Date, ""));
            int iDaysCount = ToolsShare.Nvl((dtCurrRowDate.Date - dtBeforeRowDate.Date).TotalDays, 0);
            DateTime dtDCurrRowVDate = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(sp1dtpMntDVisitDate.Text));
            DateTime dtDBeforeRowVDate = Tools.Char_To_DateTime(ToolsShare.Nvl(_obsMntMaintenanceD[_RowIndex1].Mnt_D_Visit_Date, ""));
            int iDVDaysCount = 0;
            // If the stored row had no visit date, the visit shift is measured from its old row
            // date; otherwise it is measured from its old visit date.
            if (ToolsShare.Nvl(_obsMntMaintenanceD[_RowIndex1].Mnt_D_Visit_Date, "").Length == 0)
            {
                iDVDaysCount = ToolsShare.Nvl((dtDCurrRowVDate.Date - dtBeforeRowDate.Date).TotalDays, 0);
            }
            else
            {
                iDVDaysCount = ToolsShare.Nvl((dtDCurrRowVDate.Date - dtDBeforeRowVDate.Date).TotalDays, 0);
            }
            // The edited entity replaces the old row at the same index.
            _obsMntMaintenanceD[_RowIndex1] = _MntMaintenanceD;
            var obsStepOne = new ObservableCollection<MntMaintenanceD>();
            for (int i = _RowIndex1 + 1; i < _obsMntMaintenanceD.Count; i++) obsStepOne.Add(_obsMntMaintenanceD[i]);

            // Dates are shifted only when none of the later rows has a visit date of its own.
            if (obsStepOne.Where(p => ToolsShare.Nvl(p.Mnt_D_Visit_Date, "") != "").Count() == 0)
            {
                // With a visit date on the edited row, later rows move by the visit-date
                // difference; without one, they move by the row-date difference. For example, a
                // visit date 3 days after the old one adds 3 days to every later Mnt_D_Date.
                if (ToolsShare.Nvl(_MntMaintenanceD.Mnt_D_Visit_Date, "").Trim().Length != 0)
                {
                    if (iDVDaysCount != 0)
                    {
                        for (int i = _RowIndex1 + 1; i < _obsMntMaintenanceD.Count; i++)
                        {
                            MntMaintenanceD MntMaintenanceD = _obsMntMaintenanceD[i];
                            DateTime sD = Tools.Char_To_DateTime(_obsMntMaintenanceD[i].Mnt_D_Date);
                            sD = sD.AddDays(iDVDaysCount);
                            sD = sD.Date;
                            // Shifted dates are written back in yyyyMMdd text form.
                            MntMaintenanceD.Mnt_D_Date = sD.ToString("yyyyMMdd");
                        }
                    }
                }
                else
                {
                    if (iDaysCount != 0)
                    {
                        for (int i = _RowIndex1 + 1; i < _obsMntMaintenanceD.Count; i++)
                        {
                            MntMaintenanceD MntMaintenanceD = _obsMntMaintenanceD[i];
                            DateTime sD = Tools.Char_To_DateTime(_obsMntMaintenanceD[i].Mnt_D_Date);
                            sD = sD.AddDays(iDaysCount);
                            sD = sD.Date;
                            MntMaintenanceD.Mnt_D_Date = sD.ToString("yyyyMMdd");
                        }
                    }
                }
            }
            // An entity returned by the server is appended as an extra row with a zero payment
            // sum. Its type names are looked up in _lstMntTypeRefDCombo, so its type id must match
            // exactly one combo entry.
            if (e.Result != null)
            {
                e.Result.Pay_Payment_Sum = 0.0;
                e.Result.MntTypeReferenceD = new MntTypeReferenceD();
                e.Result.MntTypeReferenceD.Mnt_Type_Ref_D_Name_A = _lstMntTypeRefDCombo.Where(p => p.Id == ToolsShare.Nvl(e.Result.Mnt_Type_Ref_D_Id, decimal.Zero)).SingleOrDefault().NameA;
                e.Result.MntTypeReferenceD.Mnt_Type_Ref_D_Name_E = _lstMntTypeRefDCombo.Where(p => p.Id == ToolsShare.Nvl(e.Result.Mnt_Type_Ref_D_Id, decimal.Zero)).SingleOrDefault().NameE;
                _obsMntMaintenanceD.Add(e.Result);
            }
            // Setting ItemsSource to null first makes dg1 rebuild its rows, so the in-place
            // changes to existing items show up.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _obsMntMaintenanceD;
            ClearStackPanelFields("sp1");
            txbAddRow1.Text = HITMessages.btnAddRow;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// e.Result carries the id the server gave to the saved row.
        /// </summary>
        private void SaveDMaintenanceD_Completed(object sender, MntMaintenanceService.SaveDMaintenanceDCompletedEventArgs e)
        {
            try
            {
                string sMessageResult = Tools.IsErrorEntity(e.Result);
                if (sMessageResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sMessageResult);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }
            _MntMaintenanceD.Mnt_D_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
            // With no selected row the entity is appended; otherwise it replaces the row at
            // _RowIndex1.
            if (_RowIndex1 == -1) _obsMntMaintenanceD.Add(_MntMaintenanceD);
            else _obsMntMaintenanceD[_RowIndex1] = _MntMaintenanceD;
            dg1.ItemsSource = _obsMntMaintenanceD;
            ClearStackPanelFields("sp1");
            txbAddRow1.Text = HITMessages.btnAddRow;
            // Once any type or detail row exists, the save button turns from Cancel back to Save
            // and _CancelWithNoRows returns to 0, undoing the state that btnNew_Click sets.
            if (_obsMntTypes.Count > 0 || _obsMntMaintenanceD.Count > 0)
            { _CancelWithNoRows = 0; imgSave.Source = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute)); btlSave.Text = HITMessages.Save; }
            EnablePrivetFields(true);
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Discards the panel input without calling the service and restores the add button's text.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp1");
            txbAddRow1.Text = HITMessages.btnAddRow;
        }
        #endregion ======================= End SaveMaintenanceD  Methods ========================
        /// <summary>
        /// Does nothing while btnEdit is enabled. Otherwise it asks for confirmation and sends the
        /// selected row's Mnt_D_Id for deletion with entity tag "D"; the grid is not changed here.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled) return;

            #region Message Box [HITMessages.DeleteSure]
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                // Only a Yes result, DialogResult true, continues; No and Cancel leave everything
                // as it is.
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and the handler then returns
                    // without deleting.
                    _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex1 == -1) return;

                    int iRowIndx = ToolsShare.Nvl(_RowIndex1, 0);
                    // The list is cleared so that only this row's key is sent.
                    _obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo _deletedEntities = new DeletedEntityInfo();
                    _deletedEntities.EntityName = "D";
                    _deletedEntities.ColumnName = "Mnt_D_Id";
                    _deletedEntities.ColumnData = ToolsShare.Nvl(_obsMntMaintenanceD[iRowIndx].Mnt_D_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_deletedEntities);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // _MybusyIndicatorCount counts this pending call; it is incremented under a
                    // lock on the page before the request starts.
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        var client = HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                        client.DeleteMaintenanceCompleted += new EventHandler<MntMaintenanceService.DeleteMaintenanceCompletedEventArgs>(DeleteMaintenance_Completed);
                        client.DeleteMaintenanceAsync(_obsDeletedEntitiesInfo, "D");
                    }
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            #endregion

        }
        /// <summary>
        /// Loads the selected row into the sp1 fields and sets _RowIndex1 and _MntDId, so that the
        /// next add click takes SaveD's update path. The add button then reads Edit. Like delete,
        /// it is ignored while btnEdit is enabled or when no row is selected.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled) return;

            _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex1 == -1) return;
            int iCurrInvIsx = ToolsShare.Nvl(_RowIndex1, 0);

            _MntDId = _obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Id;
            sp1dtpMntDDate.Text = Tools.Char_To_Date(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Date);
            sp1cbmMntTypeRefDId.SelectedValue = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_Type_Ref_D_Id, decimal.Zero);
            sp1dtpMntDVisitDate.Text = Tools.Char_To_Date(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Visit_Date);
            // Amounts are formatted with CommonValues.DigitFormat so that they show the same way
            // as in the grid.
            sp1txtMntDAmount.Text = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Amount, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtPayPaymentSum.Text = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Pay_Payment_Sum, 0.0).ToString(CommonValues.DigitFormat);
            sp1dtpMntDNextPayDate.Text = Tools.Char_To_Date(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Next_Pay_Date);
            sp1txtMntDConfirmFlag.Text = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Confirm_Flag, "");
            sp1ckbMntDContFlag.IsChecked = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Cont_Flag, false);
            sp1cbmSalesManId.SelectedValue = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Sales_Man_Id, decimal.Zero);
            sp1txtMntDNote.Text = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Note, "");
            sp1txtMntDNote2.Text = ToolsShare.Nvl(_obsMntMaintenanceD[iCurrInvIsx].Mnt_D_Note2, "");
            txbAddRow1.Text = HITMessages.Edit;
            sp1dtpMntDDate.Focus();
        }
        #region ======================= Start InNew Methods ========================
        /// <summary>
        /// Clears and enables the form, then asks the service for the next maintenance number,
        /// counting this pending call in _MybusyIndicatorCount.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ClearAll();
            EnableFields(true);

            #region ============= Start GetMaxNumMaintenance
            lock (this)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount++;
                var clientget = HitWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                clientget.GetMaxNumMaintenanceCompleted += new EventHandler<MntMaintenanceService.GetMaxNumMaintenanceCompletedEventArgs>(GetMaxNumMaintenance_Completed);
                clientget.GetMaxNumMaintenanceAsync();
            }
            #endregion ============ End GetMaxNumMaintenance
            // Until a detail row is saved, the save button acts as Cancel with _CancelWithNoRows =
            // 1; SaveDMaintenanceD_Completed switches it back.
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri(@"/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = HITMessages.Cancel;
        }
        #endregion ======================= End InNew Methods ========================
    }
}
