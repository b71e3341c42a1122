/*
 * Handles the maintenance page's invoice lookup popup, the maintenance types grid (dg2) and the
 * building of the periodic visit schedule. Each action first checks validators and shows the busy
 * indicator. It then makes an asynchronous call on a newly created svcMaintenanceClient and
 * continues in a completion handler. When the header has no Mnt_Id yet, adding a type or
 * calculating first saves the header through SaveMMaintenanceAsync, with a marker string for the
 * pending step. Page fields such as _MntTypes and _RowIndex2 are set before a call and read again
 * by its completion handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.MNT;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenance : System.Windows.Controls.Page
    {
        #region popupwindows

        /// <summary>
        /// Runs when the invoice search popup closes. frm.UserState tells which part of the page
        /// opened it. It is compared with the upper-case strings MAIN and SP3, so only those exact
        /// values match, and any other state does nothing.
        /// </summary>
        private void frmSearchOneColumn_ClosedInv(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frm = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;

            // DialogResult true means a row was picked. False or null falls to the else branch,
            // which clears whatever that part of the page held.
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState, "") == "Main".ToUpper())
                {
                    // A missing INV_ID becomes zero. A zero _InvId is what btnAddRow2_Click and
                    // btnCalculate_Click test to skip validating the invoice fields.
                    _InvId = ToolsShare.Nvl(frm.ReValueDic["INV_ID"], decimal.Zero);

                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // _MybusyIndicatorCount is raised inside the lock, before the request is sent.
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;


                        RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                        _svcMaintenanceClient.GetInvInvoicesCompleted += GetInvInvoices_Completed;
                        // Unlike the SP3 branch, this branch copies no voucher number or date from
                        // the popup. It only stores the id and requests the invoice, and
                        // GetInvInvoices_Completed handles the reply.
                        _svcMaintenanceClient.GetInvInvoicesAsync(ToolsShare.Nvl(_InvId, decimal.Zero));
                    }
                }

                else if (ToolsShare.Nvl(frm.UserState, "") == "sp3".ToUpper())
                {
                    _sp3InvId = ToolsShare.Nvl(frm.ReValueDic["INV_ID"], decimal.Zero);
                    sp3txtInvVchrNum.Text = ToolsShare.Nvl(frm.ReValueDic["INV_VCHR_NUM"], "");
                    // The popup returns the voucher date as text, and Tools.Char_To_Date converts
                    // it for the date picker.
                    sp3dtpInvVchrDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(frm.ReValueDic["INV_VCHR_DATE"], ""));
                }
            }

            else
            {
                // On cancel, the Main branch resets the invoice link and every field tied to it,
                // including account, area and salesman, so no values from an earlier pick remain.
                if (ToolsShare.Nvl(frm.UserState, "") == "Main".ToUpper())
                {
                    _InvId = decimal.Zero;
                    txtInvVchrNum.Text = "";
                    dtpInvVchrDate.Text = "";
                    // The amount is shown as zero in CommonValues.DigitFormat rather than left
                    // blank.
                    txtMntAmount.Text = 0.ToString(CommonValues.DigitFormat);
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                    txtAccAddress.Text = "";
                    txtAccPhone1.Text = "";
                    txtAccPhone2.Text = "";
                    txtAccPhone3.Text = "";
                    txtAreaName.Text = "";
                    _MyAreaId = decimal.Zero;

                    this.cmbSalesManId.SelectedIndex = 0;
                }
                else if (ToolsShare.Nvl(frm.UserState, "") == "sp3".ToUpper())
                {
                    _sp3InvId = decimal.Zero;
                    sp3txtInvVchrNum.Text = "";
                    sp3dtpInvVchrDate.Text = "";
                }
            }
        }

        #endregion

        #region MntTypes

        /// <summary>
        /// Adds or updates a row in the maintenance types grid. There are three cases: the header
        /// is not saved yet, a new type row (_MntTypeId zero), or an edit of the row whose id is in
        /// _MntTypeId.
        /// </summary>
        private void btnAddRow2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtMntNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(dtpMntDate);

            // The invoice number and date are only required when an invoice has been linked.
            if (ToolsShare.Nvl(_InvId, decimal.Zero) != decimal.Zero)
            {
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtInvVchrNum);
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(dtpInvVchrDate);
            }

            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(dtpMntDate);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccName);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtMntAmount);

            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp2txtMntTypePeriod);

            // Returns before the busy indicator is shown, so a failed validation leaves the page
            // usable.
            if (validationSummary.HasDisplayedErrors)
                return;

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A zero Mnt_Id means the header has never been saved, so no type row can be stored
            // against it yet.
            if (ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero) == decimal.Zero)
            {
                // A maintenance type may appear only once in _obsMntTypes. Calculate depends on
                // this when it looks up a type's period with SingleOrDefault.
                if (_obsMntTypes.Where(c => c.Mnt_Type_Ref_Id == ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero)).Count() > 0)//same type already assigned for this Maintenance 
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantAddSameType);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                GenerateMntMaintenanceEntity();


                RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                _svcMaintenanceClient.SaveMMaintenanceCompleted += SaveMMaintenance_Completed;
                // The second argument, SaveDMntType, is the marker that tells this header save
                // apart from the one btnCalculate_Click sends with Calculate.
                _svcMaintenanceClient.SaveMMaintenanceAsync(_MntMaintenance, "SaveDMntType");
            }
            else
            {
                // _MntTypeId zero means the sp2 panel holds a new row rather than an edit.
                if (_MntTypeId == decimal.Zero)
                {
                    if (_obsMntTypes.Where(c => c.Mnt_Type_Ref_Id == ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero)).Count() > 0)//same type already assigned for this Maintenance 
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.CantAddSameType);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }


                    SaveDMntType();
                }

                else
                {
                    // Editing an existing row is rejected when the chosen type belongs to another
                    // row, or is the row's own with its period unchanged. This is why a row can be
                    // saved again with a new period for the same type.
                    if (_obsMntTypes.Where(c => c.Mnt_Type_Ref_Id == ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero)).Count() > 0)//this type already assigned for this Maintenance 
                    {
                        // Example: editing row 7 of type A with period 3. Choosing type A with
                        // period 6 passes, and choosing type A with period 3 again is rejected.
                        // Choosing type B, already on row 9, is rejected because row 9's
                        // Mnt_Type_Id differs from 7.
                        if (_obsMntTypes.Where(c => c.Mnt_Type_Ref_Id == ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero)).FirstOrDefault().Mnt_Type_Id != _MntTypeId ||
                            _obsMntTypes.Where(c => c.Mnt_Type_Ref_Id == ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero)).FirstOrDefault().Mnt_Type_Period ==
                            ToolsShare.Nvl(sp2txtMntTypePeriod.Text, decimal.Zero))
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CantAddSameType);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }

                    }

                    SaveDMntType();
                }
            }
        }

        /// <summary>
        /// Builds _MntTypes from the sp2 panel and sends it to the service. It stays in the page
        /// field because SaveDMaintenanceTypes_Completed writes the returned id into it and puts
        /// that same object into the grid.
        /// </summary>
        private void SaveDMntType()
        {

            _MntTypes = new RENVAREX.Entities.MNT.MntTypes();

            // A zero Mnt_Type_Id marks the row as new, and a nonzero one is the row being edited.
            _MntTypes.Mnt_Type_Id = ToolsShare.Nvl(_MntTypeId, decimal.Zero);
            _MntTypes.Mnt_Id = ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero);
            // The checkbox's nullable bool is stored as an int flag, with 0 as the fallback.
            // Calculate only schedules types whose flag is 1.
            _MntTypes.Mnt_Type_Main_Flag = ToolsShare.NvlBoolToInt(sp2ckbMntTypeMainFlag.IsChecked, 0);
            _MntTypes.Mnt_Type_Ref_Id = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Id, decimal.Zero);

            // The reference names are copied from the selected combo item into a new
            // MntTypeReference attached to the row.
            _MntTypes.MntTypeReference = new RENVAREX.Entities.MNT.MntTypeReference();
            _MntTypes.MntTypeReference.Mnt_Type_Ref_Name_A = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).NameA, "");
            _MntTypes.MntTypeReference.Mnt_Type_Ref_Name_E = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).NameE, "");

            // A blank period becomes zero, and Calculate skips types whose period is zero.
            _MntTypes.Mnt_Type_Period = ToolsShare.Nvl(sp2txtMntTypePeriod.Text, decimal.Zero);

            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
            _svcMaintenanceClient.SaveDMaintenanceTypesCompleted += SaveDMaintenanceTypes_Completed;
            _svcMaintenanceClient.SaveDMaintenanceTypesAsync(_MntTypes);

        }

        /// <summary>
        /// Completion of SaveDMaintenanceTypesAsync. On success e.Result is the row's Mnt_Type_Id.
        /// Tools.IsErrorEntity returns CONTINUE for a usable result and a message otherwise.
        /// </summary>
        void SaveDMaintenanceTypes_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.SaveDMaintenanceTypesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call failed, which is why it sits in the try
                // and the catch falls back to e.Error.
                string xGeneralResult = Tools.IsErrorEntity(e.Result);

                if (xGeneralResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xGeneralResult);
                    return;
                }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); }
                return;
            }
            // For a new row this is the id the service assigned.
            _MntTypes.Mnt_Type_Id = ToolsShare.Nvl(e.Result, decimal.Zero);

            // _RowIndex2 is -1 when adding and the grid index when editing. It is the same field
            // that dg2btnDelDGRow_Click sets from dg2.SelectedIndex.
            if (_RowIndex2 == -1)
            {
                _obsMntTypes.Add(_MntTypes);
            }
            else
            {
                _obsMntTypes[_RowIndex2] = _MntTypes;
            }

            // The grid is rebound and CollectionChangedMethod runs after every successful save,
            // whether the row was added or replaced.
            dg2.ItemsSource = _obsMntTypes;
            CollectionChangedMethod();

            // Clearing the sp2 fields and resetting the caption to btnAddRow returns the panel to
            // add mode.
            ClearStackPanelFields("sp2");

            txbAddRow2.Text = RENVAREXMessages.btnAddRow;

            // Once either grid has a row, _CancelWithNoRows is cleared and the save button shows
            // the Save image and caption.
            if (_obsMntTypes.Count > 0 || _obsMntMaintenanceD.Count > 0)
            {
                _CancelWithNoRows = 0;

                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/RENVAREX.Silverlight;component/Images/Save.png",
                        System.UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
            }

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Keeps a type selected and pre-fills its default period from the item's
        /// Mnt_Type_Ref_Period, which the user may change before adding the row.
        /// </summary>
        private void sp2cmbMntTypeRefId_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (sp2cmbMntTypeRefId.SelectedIndex == -1)
            {
                if (sp2cmbMntTypeRefId.Items.Count > 0)
                {
                    // Setting SelectedIndex raises SelectionChanged again. The period is therefore
                    // filled by that nested call and again when this call continues.
                    sp2cmbMntTypeRefId.SelectedIndex = 0;
                }
                else
                {
                    // With no types at all, the sp1 detail combo is emptied and the period box is
                    // left as it was.
                    sp1cbmMntTypeRefDId.ItemsSource = null;
                    return;
                }
            }

            sp2txtMntTypePeriod.Text = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp2cmbMntTypeRefId.SelectedItem).Other["Mnt_Type_Ref_Period"], "");


        }


        #endregion

        #region MntMaintenanceD

        /// <summary>
        /// After a Yes confirmation, deletes every scheduled row in _obsMntMaintenanceD that
        /// belongs to the type selected in dg2. A row belongs when its Mnt_Type_Ref_D_Id is one of
        /// the _lstMntTypeRefD items whose Other Mnt_Type_Ref_Id matches that type.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Nothing happens while btnEdit is enabled.
            if (btnEdit.IsEnabled == true)
            {
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, System.EventArgs e1)
            {
                // Only Yes sets DialogResult to true, so No and Cancel both leave without changes.
                if (messageBox.DialogResult == true)
                {

                    // dg2.SelectedIndex is -1 when no row is selected, and the check below ends
                    // the delete in that case.
                    _RowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);

                    if (_RowIndex2 == -1)
                        return;

                    List<RENVAREX.Entities.OtherEntities.ListOfCombo> xCurrentLst = _lstMntTypeRefD.Where(p => ToolsShare.Nvl(p.Other["Mnt_Type_Ref_Id"], decimal.Zero) ==
            _obsMntTypes[ToolsShare.Nvl(_RowIndex2, 0)].Mnt_Type_Ref_Id).ToList();

                    // The list is cleared first so entries from an earlier delete are not sent
                    // again.
                    _obsDeletedEntitiesInfo.Clear();

                    foreach (RENVAREX.Entities.MNT.MntMaintenanceD xMntMaintenanceD in _obsMntMaintenanceD)
                    {
                        if (xCurrentLst.Where(c => c.Id == xMntMaintenanceD.Mnt_Type_Ref_D_Id).Count() > 0)
                        {
                            RENVAREX.BasicEntities.DeletedEntityInfo _DeletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                            // Each entry names entity D and its key column Mnt_D_Id, with that
                            // row's id as the value.
                            _DeletedEntityInfo.EntityName = "D";
                            _DeletedEntityInfo.ColumnName = "Mnt_D_Id";
                            _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(xMntMaintenanceD.Mnt_D_Id, decimal.Zero);
                            _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);
                        }
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount + 1;


                        RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                        _svcMaintenanceClient.DeleteMaintenanceCompleted += DeleteMaintenance_Completed;
                        // If no row belongs to the type, the call is still made, with an empty
                        // list. The result is handled by DeleteMaintenance_Completed.
                        _svcMaintenanceClient.DeleteMaintenanceAsync(_obsDeletedEntitiesInfo, "OBS_D");
                    }
                }

            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        #endregion

        #region Calculate

        /// <summary>
        /// Builds the periodic visit schedule. Only a Periodic visit type with at least one
        /// maintenance type can be calculated. An unsaved header is saved first with the Calculate
        /// marker; otherwise Calculate runs at once.
        /// </summary>
        private void btnCalculate_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtMntNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(dtpMntDate);

            if (ToolsShare.Nvl(_InvId, decimal.Zero) != decimal.Zero)
            {
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtInvVchrNum);
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(dtpInvVchrDate);
            }

            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccName);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtMntAmount);


            if (validationSummary.HasDisplayedErrors)
                return;

            // The test uses the combo item's IdName, so only the exact string Periodic qualifies.
            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbComIdVisitType.SelectedItem).IdName, "") == "Periodic")
            {
                if (_obsMntTypes.Count > 0)
                {
                    if (ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero) == decimal.Zero)//Save then calculate 
                    {
                        GenerateMntMaintenanceEntity();

                        MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;

                        RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                        _svcMaintenanceClient.SaveMMaintenanceCompleted += SaveMMaintenance_Completed;
                        _svcMaintenanceClient.SaveMMaintenanceAsync(_MntMaintenance, "Calculate");
                    }
                    else//Just Calculate
                    {
                        Calculate();
                    }
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NoMntTypes);
                    MybusyIndicator.IsBusy = false;
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NotPeriodic);
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Calculate And Fill DMaintenance
        /// </summary>
        private void Calculate()
        {
            // xMntTypeRefDId holds, for each type, the last detail reference already used, and
            // zero means none.
            decimal? xMntTypeRefDId;
            string xMntFristCalculationDate;
            // The starting date comes from the last row in _obsMntMaintenanceD: its visit date
            // when filled, else its scheduled date. With no rows, the header's maintenance date is
            // used, converted to text by ToolsShare.Date_To_Char.
            if (_obsMntMaintenanceD.Count > 0)
            {
                xMntFristCalculationDate = ToolsShare.Nvl(_obsMntMaintenanceD[_obsMntMaintenanceD.Count - 1].Mnt_D_Visit_Date,"").Trim().Length>0 ? ToolsShare.Nvl(_obsMntMaintenanceD[_obsMntMaintenanceD.Count - 1].Mnt_D_Visit_Date,"")
                    : ToolsShare.Nvl(_obsMntMaintenanceD[_obsMntMaintenanceD.Count - 1].Mnt_D_Date,"");
            }

            else
                xMntFristCalculationDate = ToolsShare.Date_To_Char(dtpMntDate.Text);


            // One schedule is built and saved for each type that has Mnt_Type_Main_Flag 1 and a
            // positive period, and every other type is skipped. xMntFristCalculationDate is not
            // reset between types. A type with no earlier rows therefore starts from whatever date
            // the previous type left.
            foreach (RENVAREX.Entities.MNT.MntTypes xMntTypes in _obsMntTypes)
            {
                if (xMntTypes.Mnt_Type_Main_Flag == 1 && ToolsShare.Nvl(xMntTypes.Mnt_Type_Period, decimal.Zero) > decimal.Zero)
                {
                    // xCurrentLst holds the type's detail reference items in _lstMntTypeRefD
                    // order, and the schedule uses one of them per visit.
                    List<RENVAREX.Entities.OtherEntities.ListOfCombo> xCurrentLst = _lstMntTypeRefD.Where(p => ToolsShare.Nvl(p.Other["Mnt_Type_Ref_Id"], decimal.Zero) ==
            xMntTypes.Mnt_Type_Ref_Id).ToList();

                    xMntTypeRefDId = decimal.Zero;
                    // The scan runs over all rows, so the last matching row wins. Its reference
                    // item and its visit or scheduled date become the point to resume from.
                    foreach (RENVAREX.Entities.MNT.MntMaintenanceD xMntMaintenanceD in _obsMntMaintenanceD)
                    {
                        //Get Last Tyme Ref_D_Id For this MntType
                        if (xCurrentLst.Where(p => p.Id == xMntMaintenanceD.Mnt_Type_Ref_D_Id).Count() > 0)
                        {
                            xMntTypeRefDId = xMntMaintenanceD.Mnt_Type_Ref_D_Id;
                            xMntFristCalculationDate = ToolsShare.Nvl(xMntMaintenanceD.Mnt_D_Visit_Date, "").Trim().Length > 0 ? ToolsShare.Nvl(xMntMaintenanceD.Mnt_D_Visit_Date, "")
                            : ToolsShare.Nvl(xMntMaintenanceD.Mnt_D_Date, "");
                        }
                    }

                    decimal xTotal = 0;
                    DateTime xMntDate = Tools.Char_To_DateTime(xMntFristCalculationDate);
                    ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceD> xObsMntMaintenanceD = new ObservableCollection<MntMaintenanceD>();
                    RENVAREX.Entities.OtherEntities.ListOfCombo xListOfComboCurrent;

                    // A type with no earlier rows starts at its first reference item. Otherwise it
                    // resumes at the item after the last one used, taken through Tools.NextItem.
                    if (xMntTypeRefDId == decimal.Zero)
                    {
                        xListOfComboCurrent = xCurrentLst[0];
                    }
                    else
                    {
                        xListOfComboCurrent = xCurrentLst.Where(p => p.Id == xMntTypeRefDId).SingleOrDefault();
                        xListOfComboCurrent = Tools.NextItem<RENVAREX.Entities.OtherEntities.ListOfCombo>(xCurrentLst, xListOfComboCurrent);
                    }
                    // Each pass adds one visit row. As a do-while, the loop makes at least one row
                    // and stops once the summed periods reach 12 or more. For example, period 3
                    // gives rows at 3, 6, 9 and 12 months, and period 5 gives rows at 5, 10 and 15
                    // months.
                    do
                    {
                        // Every item in xCurrentLst shares this type's Mnt_Type_Ref_Id, so the
                        // lookup returns the current type's period. SingleOrDefault relies on the
                        // duplicate check in btnAddRow2_Click.
                        decimal xMntTypeRefPeriod = ToolsShare.Nvl(_obsMntTypes.Where(p => p.Mnt_Type_Ref_Id == ToolsShare.Nvl(xListOfComboCurrent.Other["Mnt_Type_Ref_Id"], decimal.Zero)).
                                    SingleOrDefault().Mnt_Type_Period, decimal.Zero);
                        xTotal = xTotal + xMntTypeRefPeriod;
                        // While the running total has a fraction, the date steps on from the
                        // previous visit by the period's fraction times 30 days plus its whole
                        // months. When the total is whole, the date is recomputed as the start
                        // plus xTotal months. Example, period 1.5 from start S: the first row is S
                        // plus 1 month and 15 days, the second is S plus exactly 3 months.
                        if (xTotal % 1 != 0)
                        {
                            xMntDate = xMntDate.AddDays(30 * ToolsShare.Nvl((xMntTypeRefPeriod - (int)ToolsShare.Nvl((xMntTypeRefPeriod - xMntTypeRefPeriod % 1), 0)), 0d));
                            xMntDate = xMntDate.AddMonths(ToolsShare.Nvl((xMntTypeRefPeriod - xMntTypeRefPeriod % 1), 0));
                        }

                        else
                        {
                            xMntDate = Tools.Char_To_DateTime(xMntFristCalculationDate);
                            xMntDate = xMntDate.AddMonths(ToolsShare.Nvl(xTotal, 0));
                        }

                        // _MntMaintenanceD is replaced for each visit, so every row added to the
                        // collection is a separate object.
                        _MntMaintenanceD = new RENVAREX.Entities.MNT.MntMaintenanceD();
                        _MntMaintenanceD.Mnt_Id = ToolsShare.Nvl(_MntMaintenance.Mnt_Id, decimal.Zero);
                        _MntMaintenanceD.Mnt_Type_Ref_D_Id = ToolsShare.Nvl(xListOfComboCurrent.Id, decimal.Zero);
                        // The date is stored as yyyyMMdd text, and the amounts, salesman and both
                        // flags start at zero.
                        _MntMaintenanceD.Mnt_D_Date = xMntDate.Date.ToString("yyyyMMdd");
                        _MntMaintenanceD.Mnt_D_Amount = 0;
                        _MntMaintenanceD.Pay_Payment_Sum = 0;
                        _MntMaintenanceD.Sales_Man_Id = decimal.Zero;
                        _MntMaintenanceD.Mnt_D_Confirm_Flag = 0;
                        _MntMaintenanceD.Mnt_D_Cont_Flag = 0;
                        xObsMntMaintenanceD.Add(_MntMaintenanceD);
                        // The next reference item, as Tools.NextItem gives it, is used for the
                        // following visit.
                        xListOfComboCurrent = Tools.NextItem<RENVAREX.Entities.OtherEntities.ListOfCombo>(xCurrentLst, xListOfComboCurrent);

                    } while (xTotal < 12);

                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // Each qualifying type sends its own SaveDObsMaintenanceDAsync call. Several
                    // saves may therefore be pending at once, each completing in
                    // SaveDObsMaintenanceD_Completed.
                    RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient _svcMaintenanceClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                    _svcMaintenanceClient.SaveDObsMaintenanceDCompleted += SaveDObsMaintenanceD_Completed;
                    _svcMaintenanceClient.SaveDObsMaintenanceDAsync(xObsMntMaintenanceD);
                }
            }
        }

        #endregion
    }
}
