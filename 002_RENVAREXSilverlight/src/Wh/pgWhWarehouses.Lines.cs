/*
 * Runs the line editor of the warehouse page. The sp1 panel is filled from an item search dialog
 * or from a grid row, validated, and written into the shared working entity
 * _WhWarehousesD_Stord_Itm_Unt. That entity is then appended to or replaced in
 * _ObsWhWarehousesD_Stord_Itm_Unt, which is bound to dg1. _sp1RowIndex links the handlers: an
 * empty value means a new line, otherwise it holds the grid index set by the edit button, which
 * the add handler and the quantity callback read later. Deleting confirms first, and editing asks
 * the service for stored and issued quantities unless the voucher type is 91.
 */
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.WhWarehousesService;
using System;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using newScroll = SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using System.Collections.Generic;
using System.Linq;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {
        #region Forms

        #region pgWhWarehouses

        /// <summary>
        /// Closing handler of the item search dialog: it copies the chosen item into the working
        /// entity and the panel, or clears both when the dialog was not accepted.
        /// </summary>
        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchItmOneColumn = sender as SearchBasic;

            // A null DialogResult counts as not accepted, so closing the dialog any other way also
            // clears the item.
            if (frmSearchItmOneColumn.DialogResult ?? false)
            {
                _WhWarehousesD_Stord_Itm_Unt.Itm_Id = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic["ITM_ID"], 0M);
                _WhWarehousesD_Stord_Itm_Unt.Itm_Num = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic["ITM_NUM"], "");
                // The name column is picked by the UI language (ITM_NAME_A for Arabic, ITM_NAME_E
                // otherwise), but it is always stored in Itm_Name_A.
                _WhWarehousesD_Stord_Itm_Unt.Itm_Name_A = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");

                sp1txtItmNum.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Itm_Num, "");
                sp1txtItmNameA.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Itm_Name_A, "");
            }
            else
            {
                _WhWarehousesD_Stord_Itm_Unt.Itm_Id = 0M;
                _WhWarehousesD_Stord_Itm_Unt.Itm_Num = "";
                _WhWarehousesD_Stord_Itm_Unt.Itm_Name_A = "";
                sp1txtItmNum.Text = "";
                sp1txtItmNameA.Text = "";
            }

            // The busy indicator is turned off and focus is restored on both paths, whatever the
            // dialog result.
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        /// <summary>
        /// Searches only when _TextChangedFlag is set, so leaving the name box without typing does
        /// not start a new lookup.
        /// </summary>
        private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Voucher types 91 and 95 search items; every other type searches by warehouse
                // line, both by name.
                if (ToolsShare.Nvl(_VcherTypeId, 0M) == 91M || ToolsShare.Nvl(_VcherTypeId, 0M) == 95M)
                    SearchItm("NAME");
                else
                    SearchWhd("NAME");
                // The flag is reset after the search starts, so a second focus loss without new
                // typing does nothing.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Commits the panel as a grid line: it validates, copies the panel into the working
        /// entity, then appends or replaces it by _sp1RowIndex.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            sp1txtItmNum.RaiseValidationError();
            sp1txtItmNameA.RaiseValidationError();
            sp1txtWhdPackage1.RaiseValidationError();
            sp1txtWhdWeight.RaiseValidationError();
            sp1txtWhdHight.RaiseValidationError();
            sp1txtWhdLength.RaiseValidationError();
            sp1txtWhdWidth.RaiseValidationError();
            sp1cmbUnitId1.RaiseValidationErrorCmb();
            sp1cmbUnitId2.RaiseValidationErrorCmb();
            sp1cmbStordId.RaiseValidationErrorCmb();
            txtWhInsurPer1.RaiseValidationError();

            // Any displayed validation error stops here, before the working entity is touched.
            if (validationSummary.HasDisplayedErrors)
                return;

            // A line needs at least one nonzero quantity; when both fields read as 0, an alert is
            // shown and nothing is saved.
            if (ToolsShare.Nvl(sp1txtWhdQuantity1.Text, 0D) == 0 && ToolsShare.Nvl(sp1txtWhdQuantity2.Text, 0D) == 0)
            {
                // _MessagesFlag is nonzero while a popup is open, so repeated clicks do not stack
                // alerts; the Closed handler sets it back to 0.
                if (ToolsShare.Nvl(_MessagesFlag, 0) != 0)
                    return;
                _MessagesFlag = 1;
                MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                MessageBox.Closed += (senderM, eM) =>
                {
                    MybusyIndicator.IsBusy = false;
                    _MessagesFlag = 0;
                };
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmtyQuantity, Buttons.Ok);
                return;
            }


            _WhWarehousesD_Stord_Itm_Unt.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            _WhWarehousesD_Stord_Itm_Unt.Itm_Name_A = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
            _WhWarehousesD_Stord_Itm_Unt.Whd_Description = ToolsShare.Nvl(sp1txtWhdDescription.Text, "");

            _WhWarehousesD_Stord_Itm_Unt.Unit_Id1 = ToolsShare.Nvl(sp1cmbUnitId1.SelectedValue, 0M);
            // Unit and store names are taken from the selected combo items, so the grid can show
            // names next to the ids.
            _WhWarehousesD_Stord_Itm_Unt.Unit_Name1 = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId1.SelectedItem).NameA, "");
            _WhWarehousesD_Stord_Itm_Unt.Whd_Package1 = ToolsShare.Nvl(sp1txtWhdPackage1.Text, 0);

            _WhWarehousesD_Stord_Itm_Unt.Unit_Id2 = ToolsShare.Nvl(sp1cmbUnitId2.SelectedValue, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Unit_Name2 = ToolsShare.Nvl(((ListOfCombo)sp1cmbUnitId2.SelectedItem).NameA, "");
            _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1 = ToolsShare.Nvl(sp1txtWhdQuantity1.Text, 0);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2 = ToolsShare.Nvl(sp1txtWhdQuantity2.Text, 0);


            _WhWarehousesD_Stord_Itm_Unt.Stord_Id = ToolsShare.Nvl(sp1cmbStordId.SelectedValue, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Stord_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbStordId.SelectedItem).NameA, "");
            _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight = ToolsShare.Nvl(sp1txtWhdAprxRealWeight.Text, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Weight = ToolsShare.Nvl(sp1txtWhdAprxWeight.Text, 0D);
            // The expiration date is stored as text converted by Date_To_Char, not as a DateTime.
            _WhWarehousesD_Stord_Itm_Unt.Whd_Expiration_Date = ToolsShare.Date_To_Char(sp1dtpWhdExpirationDate.Text);

            // An empty _sp1RowIndex means a new line. Otherwise it holds the index set by the edit
            // handler: for example "2" overwrites the third line.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _ObsWhWarehousesD_Stord_Itm_Unt.Add(_WhWarehousesD_Stord_Itm_Unt);
                try
                {
                    // Scrolls the grid to its bottom so the new line is visible; any exception
                    // from the scroll is swallowed and the line stays added.
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }

            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // The slot is set to null before the edited entity is stored at the same index.
                _ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = _WhWarehousesD_Stord_Itm_Unt;
            }

            if (cmbStorId.IsEnabled)
                cmbStorId.IsEnabled = true;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            // ItemsSource is assigned again after every add or replace.
            dg1.ItemsSource = (System.Collections.IEnumerable)_ObsWhWarehousesD_Stord_Itm_Unt;
            CalculateMain();
            // ClearSp1 must run last. The committed entity is now inside the collection, and
            // ClearSp1 swaps in a new instance, so later panel edits cannot change the stored
            // line.
            ClearSp1();
        }
        /// <summary>
        /// Resets the panel to a new-line state: empty row index, new working and quantity
        /// entities, blank text fields and numeric fields set to 0 in CommonValues.DigitFormat.
        /// </summary>
        void ClearSp1()
        {

            _sp1RowIndex = "";
            _WhWarehousesD_Stord_Itm_Unt = new WhWarehousesD_Stord_Itm_Unt();
            _WhWhd_Quantity = new WhWhd_Quantity();

            sp1txtItmNum.Text = "";
            sp1txtItmNameA.Text = "";
            sp1txtWhdDescription.Text = "";
            sp1dtpWhdExpirationDate.Text = "";

            // The first unit combo returns to its first entry, while the second is set by value to
            // 1.
            sp1cmbUnitId1.SelectedIndex = 0;
            sp1txtWhdPackage1.Text = "";

            sp1cmbUnitId2.SelectedValue = 1M;
            sp1txtWhdQuantity1.Text = "";
            sp1txtWhdQuantity2.Text = "";
            sp1txtWhdAprxWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdLength.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdHight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdSizeM3.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdRealWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdAprxRealWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtWhdVolumeWeight.Text = 0.ToString(CommonValues.DigitFormat);

            sp1cmbStordId.SelectedIndex = 0;
            sp1txtWhFees.Text = 0.ToString(CommonValues.DigitFormat);
            validationSummary.Errors.Clear();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Removes the selected grid line after a Yes answer; it does nothing while _EnabledFlag is
        /// false or another popup is open.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnabledFlag)
                return;
            if (ToolsShare.Nvl(_MessagesFlag, 0) != 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            _MessagesFlag = 1;
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += (senderM, eM) =>
            {
                // Only an accepted dialog deletes; No or Cancel leaves the grid as it is, but
                // still clears _MessagesFlag.
                if (MessageBox.DialogResult ?? false)
                {
                    // A nonzero Whd_Id marks a line that is already saved, so a
                    // WhWarehousesD/Whd_Id record is queued in _ObsDeletedEntitiesInfo. Unsaved
                    // lines are only removed from the collection.
                    if (ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[dg1.SelectedIndex].Whd_Id, 0M) != 0)
                    {
                        DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                        _DeletedEntityInfo.EntityName = "WhWarehousesD";
                        _DeletedEntityInfo.ColumnName = "Whd_Id";
                        _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[dg1.SelectedIndex].Whd_Id, 0M);
                        _ObsDeletedEntitiesInfo.Add(_DeletedEntityInfo);
                    }

                    // dg1.SelectedIndex is read when the popup closes, not when the button was
                    // clicked.
                    _ObsWhWarehousesD_Stord_Itm_Unt.RemoveAt(dg1.SelectedIndex);
                    // cmbStorId is disabled once the last line is removed.
                    if (_ObsWhWarehousesD_Stord_Itm_Unt.Count == 0)
                        cmbStorId.IsEnabled = false;
                    MybusyIndicator.IsBusy = false;
                }
                _MessagesFlag = 0;
            };
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }


        /// <summary>
        /// Loads the selected grid line into the working entity and the panel, and switches the add
        /// button to edit mode.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnabledFlag)
                return;
            // SelectedIndex is -1 when no row is selected; that case is cleared to an empty string
            // so the empty check below returns.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            if (dg1.SelectedIndex < 0)
                _sp1RowIndex = "";
            if (_sp1RowIndex == "")
                return;
            // Each field is copied one by one into the working entity, so the panel edits a
            // separate object until the add handler writes it back at RowIndex.
            int RowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Id = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Id, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Itm_Id = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Itm_Id, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Itm_Num = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Itm_Num, "");
            _WhWarehousesD_Stord_Itm_Unt.Itm_Name_A = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Itm_Name_A, "");
            _WhWarehousesD_Stord_Itm_Unt.Whd_Description = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Description, "");

            _WhWarehousesD_Stord_Itm_Unt.Unit_Id1 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Unit_Id1, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Package1 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Package1, 0);
            _WhWarehousesD_Stord_Itm_Unt.Unit_Id2 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Unit_Id2, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity1 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Quantity1, 0);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Quantity2 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Quantity2, 0);

            _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Weight, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Length = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Length, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Width = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Width, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Hight = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Hight, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Size_M3 = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Size_M3, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Real_Weight = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Real_Weight, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Aprx_Real_Weight = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Aprx_Real_Weight, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Volume_Weight = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Volume_Weight, 0D);

            _WhWarehousesD_Stord_Itm_Unt.Stord_Id = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Stord_Id, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Fees = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Fees, 0D);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Id_Ref, 0M);
            _WhWarehousesD_Stord_Itm_Unt.Whd_Expiration_Date = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[RowIndex].Whd_Expiration_Date, "");

            // The lookup id is Whd_Id_Ref when it is positive, otherwise the line's own Whd_Id.
            // For example, Ref 0 and Id 57 give 57.
            decimal _WhRefId = 0;

            if (ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref, 0M) > 0)
                _WhRefId = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref, 0M);
            else
                _WhRefId = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id, 0M);


            // Voucher type 91 skips the quantity lookup. For other types the service call runs
            // asynchronously with the id as a string and the kind "ITM".
            if (ToolsShare.Nvl(_VcherTypeId, 0M) != 91M)
            {
                MybusyIndicator.IsBusy = true;
                svcWhWarehousesClient _GetWhdQData = RenvarexWcfFactory.Create<svcWhWarehousesClient>();
                _GetWhdQData.GetWhdQDataCompleted += new EventHandler<GetWhdQDataCompletedEventArgs>(GetWhdQData_Completed);
                _GetWhdQData.GetWhdQDataAsync(ToolsShare.Nvl(_WhRefId, ""), "ITM");
            }

            // FillSp1 runs at once, before the quantity reply arrives. The callback later reads
            // _sp1RowIndex and the working entity, so both must still describe this line when the
            // reply comes.
            FillSp1(_WhWarehousesD_Stord_Itm_Unt);
            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        /// <summary>
        /// Builds _WhWhd_Quantity for the line being edited from the service reply, adjusting the
        /// issued amount by lines already in the grid.
        /// </summary>
        void GetWhdQData_Completed(object sender, GetWhdQDataCompletedEventArgs e)
        {
            try
            {
                // The first result entry is checked for a server error; any value other than
                // "CONTINUE" is shown as a message and ends the handler.
                string CheckErr = Tools.IsErrorEntity<KeyValuePair<decimal, Dictionary<string, string>>>(e.Result.FirstOrDefault());
                if (CheckErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(CheckErr);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                // Reading e.Result throws when the call failed, so e.Error's message is preferred
                // over the thrown exception when present.
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            if (e.Result.Count > 0)
            {
                // The dictionary is keyed by the id the request used: the row's Whd_Id_Ref when
                // positive, otherwise its own Whd_Id.
                decimal _WhRefId = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Id_Ref, 0M);
                if (_WhRefId <= 0)
                    _WhRefId = ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Id, 0M);

                // Server figures are multiplied by the line's Package1. For example, WHD_QUANTITY
                // 4 with Package1 12 gives Whd_Quantity 48; WHD_OUT_Q_QTY is scaled the same way.
                _WhWhd_Quantity.Whd_Quantity = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[_WhRefId]["WHD_QUANTITY"], 0D) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0D), 0);
                _WhWhd_Quantity.Whd_Out_Q_Qty = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[_WhRefId]["WHD_OUT_Q_QTY"], 0D) * ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Package1, 0D), 0);
                if (ToolsShare.Nvl(_sp1RowIndex, 0) != -1)
                {
                    // When the grid line's Whd_Id_Ref equals the working entity's, the line's own
                    // amount, Quantity1 × Package1 + Quantity2, is subtracted from the issued
                    // quantity. For example, 2 × 12 + 3 removes 27.
                    if (ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Id_Ref, 0M) == ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref, 0M))
                        _WhWhd_Quantity.Whd_Out_Q_Qty -= ToolsShare.Nvl((decimal)
                            (ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Quantity1, 0) * ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Package1, 0)) +
                            ToolsShare.Nvl(_ObsWhWarehousesD_Stord_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)].Whd_Quantity2, 0M), 0);
                }

                // Unsaved grid lines (Whd_Id 0) with the same Whd_Id_Ref have their amounts added
                // to the issued quantity. An unsaved edited line is therefore subtracted above and
                // added back here, a net change of 0. With a working Whd_Id_Ref of 0, every
                // unsaved line whose Ref is 0 is counted.
                foreach (var ClearQ in _ObsWhWarehousesD_Stord_Itm_Unt)
                {
                    if (ToolsShare.Nvl(ClearQ.Whd_Id_Ref, 0M) == ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Id_Ref, 0M) && ToolsShare.Nvl(ClearQ.Whd_Id, 0M) == 0)
                    {
                        _WhWhd_Quantity.Whd_Out_Q_Qty += ToolsShare.Nvl((decimal)
                            (ToolsShare.Nvl(ClearQ.Whd_Quantity1, 0) * ToolsShare.Nvl(ClearQ.Whd_Package1, 0)) +
                            ToolsShare.Nvl(ClearQ.Whd_Quantity2, 0M), 0);
                    }
                }
            }
            // The busy indicator is cleared on the success path as well as on both error paths.
            MybusyIndicator.IsBusy = false;

        }

        #endregion
        #endregion

    }
}
