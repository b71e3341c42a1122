/*
 * The partial page handles the unit, store-stock and account-link editors of an item form.
 * Clicking a row's edit button in dg1 or dg3 copies that row into the sp1 or sp3 entry panel and
 * stores its index as text. For the account links, btnAddRow3_Click writes the panel back either
 * as a new row or over the stored index, and queues a matching save row in
 * _obsInvItemsAccRefForSave. dg3's delete button removes a link from the display list and from the
 * save queue, and records the deletion. Choosing the item's default unit re-splits each store's
 * stock in dg2 into that unit plus a remainder. LostFocus handlers re-format typed numbers, and
 * the Arabic name's LostFocus keeps the main-item fields and the header label in step with the
 * item's own number and name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Inv
{
    /// <summary>
    /// صفحة إضافة أو تعديل صنف
    /// </summary>
    public partial class pgItems : Page
    {
        #region Events

        #region Item Barcode

        /// <summary>
        /// Copies the dg1 row at dg1.SelectedIndex into the sp1 entry panel, so a row must be
        /// selected. Every field is read with a zero or empty fallback through ToolsShare.Nvl, and
        /// numbers are formatted as text: the packet with DigitFormat and the prices with
        /// PriceDigitFormat.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // While _EnableBtnFields is false the click does nothing, so rows cannot be loaded for
            // editing.
            if (_EnableBtnFields)
            {
                //Disable item price in the assignd unit grid if needed
                if (HITCommonDic.SpecialSetting["DoNotUpdatePriceFromItemCard"] == 1)
                {
                    // Only the first three sale prices are locked by this setting. Price 4 and the
                    // buy price stay editable.
                    sp1txtItmUnitPrice1.IsEnabled = false;
                    sp1txtItmUnitPrice2.IsEnabled = false;
                    sp1txtItmUnitPrice3.IsEnabled = false;
                }
                // The index is kept as text, in the same way as _sp3RowIndex for the account
                // panel, where an empty string means add mode.
                _sp1RowIndex = dg1.SelectedIndex.ToString();

                // The unit's id is held apart from the visible fields. The panel shows no control
                // for it.
                _ItmUnitId = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Id, decimal.Zero);
                sp1txtItmUnitBarcode.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Barcode, "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Unit_Id, decimal.Zero);
                sp1txtItmUnitPacket.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Packet, (double)0).ToString(CommonValues.DigitFormat);
                sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price1, (double)0).ToString(CommonValues.PriceDigitFormat);
                sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price2, (double)0).ToString(CommonValues.PriceDigitFormat);
                sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price3, (double)0).ToString(CommonValues.PriceDigitFormat);
                sp1txtItmUnitPrice4.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price4, (double)0).ToString(CommonValues.PriceDigitFormat);
                sp1txtItmUnitBuyPrice.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Buy_Price, (double)0).ToString(CommonValues.PriceDigitFormat);
                sp1txtItmUnitNote.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Note, "");


                // Only Arabic and English relabel the add button. For any other language the label
                // keeps its current text.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    txbAddRow.Text = "تعديل";
                else if (_Lng == RENVAREXLaneguage.English)
                    txbAddRow.Text = "Edit";

                // Focus and selection go to the barcode box, so typing replaces the loaded barcode
                // at once.
                sp1txtItmUnitBarcode.Focus();
                sp1txtItmUnitBarcode.SelectAll();
            }
        }

        #region Change UnitId if there is Main/Sub relation OR restore old quantity

        /// <summary>
        /// Runs only when the item's Itm_Main_Flag is 2 and a non-zero unit is chosen. It checks
        /// that the chosen unit is already in the item's unit list, marks it as the default and
        /// re-splits store quantities by its packet. If the choice is refused, the handler sets the
        /// combo back to zero. That raises this event again, but the zero value fails the guard, so
        /// it does not loop.
        /// </summary>
        private void cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_InvItemsEntity != null && ToolsShare.Nvl(_InvItemsEntity.Itm_Main_Flag, 0) == 2 && ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero) != decimal.Zero)
            {
                // With no units added yet, no choice can be valid, so the user is asked to add a
                // unit first.
                if (_InvItemsEntity.ObsInvItemsUnits.Count == 0)
                {
                    MessageBox.Show(HITMessages.AddUnit);
                    cmbUnitId.SelectedValue = decimal.Zero;
                    return;
                }
                bool blnFoundUnitId = false;
                // Both values start at 1. They are overwritten only when a matching unit is found.
                double dblItmUnitPacket = 1, dblCurrentQty = 1;
                foreach (InvItemsUnits _InvItemsUnitsEntity in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (_InvItemsUnitsEntity.Unit_Id == ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero))
                    {
                        // Only the matching unit is flagged as default. Flags already set on other
                        // units are cleared.
                        foreach (InvItemsUnits otherUnit in _InvItemsEntity.ObsInvItemsUnits)
                            otherUnit.Itm_Unit_Is_Default = 0;
                        _InvItemsUnitsEntity.Itm_Unit_Is_Default = 1;
                        // A null packet becomes 0 here, and the division below then gives Infinity
                        // or NaN, as the existing note says.
                        dblItmUnitPacket = ToolsShare.Nvl(_InvItemsUnitsEntity.Itm_Unit_Packet, (double)0);
                        blnFoundUnitId = true;

                        #region Change unit in dg2

                        // Without a loaded store list, only the default flag changes.
                        if (_obsInvItemsStores != null)
                        {
                            foreach (RowDic oneRow in _obsInvItemsStores)
                            {
                                // If any row's quantity text contains "###", the whole store list
                                // is emptied and the loop stops. Rows split before that row are
                                // lost with the rest.
                                if (ToolsShare.Nvl(oneRow["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                                {
                                    dblCurrentQty = 0;
                                    _obsInvItemsStores.Clear();
                                    break;
                                }
                                // Each row's own quantity is used. dblCurrentQty is only a working
                                // value for the current row.
                                dblCurrentQty = ToolsShare.Nvl(oneRow["ITM_CURRENT_QUANTITY"], (double)0);
                                // Splits the stock quantity into whole units of the selected
                                // default unit and a remainder in base units. Example: 23 on hand
                                // with a packet of 10 gives main 2 and sub 3. Math.Truncate drops
                                // the fraction, so 25 with a packet of 10 gives main 2 and sub 5,
                                // and 35 gives main 3 and sub 5. A packet of 0 gives Infinity or
                                // NaN here, because double division does not throw.
                                oneRow["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(dblCurrentQty / dblItmUnitPacket);
                                oneRow["ITM_CURRENT_QUANTITY_SUB"] = Math.Round((dblCurrentQty % dblItmUnitPacket), 3);
                            }
                            // Setting the source to null first makes dg2 rebuild its rows.
                            // Assigning the same collection again would not count as a property
                            // change, so the edited RowDic values would not show.
                            dg2.ItemsSource = null; dg2.ItemsSource = _obsInvItemsStores;
                        }

                        #endregion

                        // The break stops after the first unit with that id, so if ids repeated,
                        // only the first would become the default.
                        break;
                    }
                }
                // A unit that is not in the item's unit list is refused, and the combo is reset to
                // zero.
                if (blnFoundUnitId == false)
                {
                    MessageBox.Show(HITMessages.MustChooseFromAddedUnit);
                    cmbUnitId.SelectedValue = decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Same check as cmbUnitId_SelectionChanged for the store combo: the unit must already be
        /// among the item's units. This handler does not change the default flag or the stock
        /// split.
        /// </summary>
        private void cmbUnitIdStor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_InvItemsEntity != null && ToolsShare.Nvl(_InvItemsEntity.Itm_Main_Flag, 0) == 2 && ToolsShare.Nvl(cmbUnitIdStor.SelectedValue, decimal.Zero) != decimal.Zero)
            {
                if (_InvItemsEntity.ObsInvItemsUnits.Count == 0)
                {
                    MessageBox.Show(HITMessages.AddUnit);
                    cmbUnitIdStor.SelectedValue = decimal.Zero;
                    return;
                }
                bool blnFoundUnitId = false;
                foreach (InvItemsUnits _InvItemsUnitsEntity in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (_InvItemsUnitsEntity.Unit_Id == ToolsShare.Nvl(cmbUnitIdStor.SelectedValue, decimal.Zero))
                    {
                        blnFoundUnitId = true;
                        break;
                    }
                }

                if (blnFoundUnitId == false)
                {
                    MessageBox.Show(HITMessages.MustChooseFromAddedUnit);
                    cmbUnitIdStor.SelectedValue = decimal.Zero;
                }
            }
        }

        #endregion
        #endregion

        #region Item GroupUsable

        /// <summary>
        /// Re-formats the item's numeric boxes and the sp1 price boxes in one pass, with the same
        /// formats the single-field LostFocus handlers use. Percentages and sizes use DigitFormat,
        /// the order limit uses QuantDigitFormat and prices use PriceDigitFormat.
        /// </summary>
        private void FieldsFormat()
        {
            txtItmDiscountPercent.Text = ToolsShare.Nvl(txtItmDiscountPercent.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent.Text = ToolsShare.Nvl(txtItmProfitPercent.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent1.Text = ToolsShare.Nvl(txtItmProfitPercent1.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmOrderLimit.Text = ToolsShare.Nvl(txtItmOrderLimit.Text, (double)0).ToString(CommonValues.QuantDigitFormat);
            txtItmLength.Text = ToolsShare.Nvl(txtItmLength.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmWidth.Text = ToolsShare.Nvl(txtItmWidth.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmHeight.Text = ToolsShare.Nvl(txtItmHeight.Text, (double)0).ToString(CommonValues.DigitFormat);
            txtItmItmLostPercent.Text = ToolsShare.Nvl(txtItmItmLostPercent.Text, (double)0).ToString(CommonValues.DigitFormat);
            // The face count falls back to 1, not 0, when the box is empty. It is the only field
            // here with a non-zero fallback.
            txtItmItmFaceNum.Text = ToolsShare.Nvl(txtItmItmFaceNum.Text, (double)1).ToString(CommonValues.DigitFormat);
            sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtItmUnitPrice4.Text = ToolsShare.Nvl(sp1txtItmUnitPrice4.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
            sp1txtItmUnitBuyPrice.Text = ToolsShare.Nvl(sp1txtItmUnitBuyPrice.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        /// <summary>
        /// Each LostFocus handler below rewrites only its own box, turning an empty entry into a
        /// formatted zero with the format that matches the field's kind.
        /// </summary>
        private void sp1txtItmUnitPacket_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPacket.Text = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, (double)0).ToString(CommonValues.DigitFormat);
        }

        private void sp1txtItmUnitPrice1_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        private void sp1txtItmUnitPrice2_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        private void sp1txtItmUnitPrice3_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        private void sp1txtItmUnitPrice4_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice4.Text = ToolsShare.Nvl(sp1txtItmUnitPrice4.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        private void sp1txtItmUnitBuyPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitBuyPrice.Text = ToolsShare.Nvl(sp1txtItmUnitBuyPrice.Text, (double)0).ToString(CommonValues.PriceDigitFormat);
        }

        private void txtItmDiscountPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmDiscountPercent.Text = ToolsShare.Nvl(txtItmDiscountPercent.Text, (double)0).ToString(CommonValues.DigitFormat);
        }

        private void txtItmProfitPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmProfitPercent.Text = ToolsShare.Nvl(txtItmProfitPercent.Text, (double)0).ToString(CommonValues.DigitFormat);
        }

        private void txtItmProfitPercent1_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmProfitPercent1.Text = ToolsShare.Nvl(txtItmProfitPercent1.Text, (double)0).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// The order limit is a quantity, so it uses QuantDigitFormat rather than DigitFormat.
        /// </summary>
        private void txtItmOrderLimit_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmOrderLimit.Text = ToolsShare.Nvl(txtItmOrderLimit.Text, (double)0).ToString(CommonValues.QuantDigitFormat);
        }

        #endregion


        #region Item AccRef
        #region btnAddRow3

        /// <summary>
        /// Adds or updates one account link from the sp3 panel. An empty _sp3RowIndex means a new
        /// row. Otherwise the row at that index is replaced. Each link goes into two places: a
        /// display row with account numbers and names for dg3, and a save row holding only ids and
        /// the amount, queued in _obsInvItemsAccRefForSave.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // Both required boxes are validated first. Any error shown in the summary stops the
            // add before anything changes.
            sp3txtAccNum.RaiseValidationError();
            sp3txtAccName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            foreach (InvItemsAccRef_Accounts singleRow in _InvItemsEntity.ObsInvItemsAccRef_Accounts)
            {
                // A voucher type may appear only once. The check is skipped when _ItmAccRefId is
                // non-zero, since an existing record is being edited. A new row that is being
                // edited still has id 0, so its own row is skipped by index.
                if (singleRow.Vchr_Type_Id == ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero) && _ItmAccRefId == decimal.Zero
                    && _InvItemsEntity.ObsInvItemsAccRef_Accounts.IndexOf(singleRow).ToString() != ToolsShare.Nvl(_sp3RowIndex, ""))
                {
                    MessageBoxPopUp.Show(HITMessages.CanNotAddedExistType);
                    return;
                }
            }

            #region Fill one row view

            // The display row takes the account names from the text boxes. The same text goes into
            // both the Arabic and English name fields, so after an edit both languages show
            // whatever was typed.
            _OneInvItemsAccRef_Accounts = new InvItemsAccRef_Accounts();
            _OneInvItemsAccRef_Accounts.Itm_Acc_Ref_Id = _ItmAccRefId;
            _OneInvItemsAccRef_Accounts.Vchr_Type_Id = ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero);
            _OneInvItemsAccRef_Accounts.Acc_Id = _AccId;
            _OneInvItemsAccRef_Accounts.Acc_Num = sp3txtAccNum.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_A = sp3txtAccName.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_E = sp3txtAccName.Text;
            _OneInvItemsAccRef_Accounts.Acc_Id_Export = _AccIdExport;
            _OneInvItemsAccRef_Accounts.Acc_Num_Export = sp3txtAccNumExport.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_A = sp3txtAccNameExport.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_E = sp3txtAccNameExport.Text;
            _OneInvItemsAccRef_Accounts.Itm_Acc_Ref_Amount = ToolsShare.Nvl(sp3txtItmAccRefAmount.Text, (double)0);
            _OneInvItemsAccRef_Accounts.Acc_Id_2 = _AccId2;
            _OneInvItemsAccRef_Accounts.Acc_Num_2 = sp3txtAccNum2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_A_2 = sp3txtAccName2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_E_2 = sp3txtAccName2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Id_Export_2 = _AccIdExport2;
            _OneInvItemsAccRef_Accounts.Acc_Num_Export_2 = sp3txtAccNumExport2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_A_2 = sp3txtAccNameExport2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_E_2 = sp3txtAccNameExport2.Text;

            // The save row carries _ItmId and the account ids but no numbers or names. The account
            // ids come from fields that the edit handler fills, and clearFields3 resets them to
            // zero.
            _OneInvItemsAccRef = new InvItemsAccRef();
            _OneInvItemsAccRef.Itm_Acc_Ref_Id = _ItmAccRefId;
            _OneInvItemsAccRef.Vchr_Type_Id = ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero);
            _OneInvItemsAccRef.Itm_Id = _ItmId;
            _OneInvItemsAccRef.Acc_Id = _AccId;
            _OneInvItemsAccRef.Acc_Id_Export = _AccIdExport;
            _OneInvItemsAccRef.Itm_Acc_Ref_Amount = ToolsShare.Nvl(sp3txtItmAccRefAmount.Text, (double)0);
            _OneInvItemsAccRef.Acc_Id_2 = _AccId2;
            _OneInvItemsAccRef.Acc_Id_Export_2 = _AccIdExport2;

            // The save row is appended in both add and edit modes. In edit mode the pending
            // save row of the edited link is dropped first, so only one entry is queued.
            if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                // The edited row is read before its slot is overwritten below, so its original id
                // and voucher type can still find the queued save row. A link loaded from storage
                // may have no queued row, and then nothing is removed before the new save row is
                // added.
                InvItemsAccRef_Accounts editedRow = _InvItemsEntity.ObsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)];
                foreach (InvItemsAccRef singleRow in _obsInvItemsAccRefForSave)
                {
                    if (singleRow.Itm_Acc_Ref_Id == editedRow.Itm_Acc_Ref_Id && singleRow.Vchr_Type_Id == editedRow.Vchr_Type_Id)
                    {
                        _obsInvItemsAccRefForSave.Remove(singleRow);
                        break;
                    }
                }
            }
            _obsInvItemsAccRefForSave.Add(_OneInvItemsAccRef);
            // In add mode the display row is appended, and dg3 scrolls to the bottom so the new
            // row can be seen.
            if (ToolsShare.Nvl(_sp3RowIndex, "").Length == 0)
            {
                _InvItemsEntity.ObsInvItemsAccRef_Accounts.Add(_OneInvItemsAccRef_Accounts);
                try
                {
                    // Any exception from scrolling is swallowed, so the row is still added and the
                    // rest of the handler still runs.
                    dg3.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect3.sbVDataGrid.Maximum);
                }
                catch
                {
                }
            }
            else if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                // In edit mode the display row is replaced at the stored index. The save queue was
                // already updated above.
                _InvItemsEntity.ObsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)] = null;
                _InvItemsEntity.ObsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)] = _OneInvItemsAccRef_Accounts;
            }

            #endregion
            #region Clear fields

            // Clearing resets the ids and the row index, so the next click on the add button
            // starts a new link.
            clearFields3();

            // clearFields3 sets the label from HITMessages.btnAddRow. Arabic and English then
            // overwrite it with the text given here.
            if (_Lng == RENVAREXLaneguage.Arabic)
                txbAddRow3.Text = "اضافة";
            else if (_Lng == RENVAREXLaneguage.English)
                txbAddRow3.Text = "Add";
            #endregion

            // Focus returns to the add button, not to the first entry box.
            btnAddRow3.Focus();
        }
    
        #endregion

        #region btnCancelRow3
        /// <summary>
        /// Cancelling only resets the panel. An edit in progress is dropped and nothing in dg3 or
        /// the save queue changes.
        /// </summary>
        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            clearFields3();
        }
        #endregion

        #region btnCancelRow4
        /// <summary>
        /// Resets the fourth entry panel through ClearSp4.
        /// </summary>
        private void btnCancelRow4_Click(object sender, RoutedEventArgs e)
        {
            ClearSp4();
        }
        #endregion

        #region clearFields3

        /// <summary>
        /// Returns the sp3 panel to add mode. It empties its controls, zeroes the voucher type,
        /// amount and the five ids loaded by the edit handler, and clears _sp3RowIndex.
        /// </summary>
        private void clearFields3()
        {
            Tools.ClearStackPanelFields(sp3);
            // The voucher type and amount are set again after the general clear, so they show zero
            // rather than whatever Tools.ClearStackPanelFields leaves.
            sp3cmbVchrTypeId.SelectedValue = decimal.Zero;
            sp3txtItmAccRefAmount.Text = (0).ToString(CommonValues.DigitFormat);
            _ItmAccRefId = decimal.Zero;
            _AccId = decimal.Zero;
            _AccId2 = decimal.Zero;
            _AccIdExport = decimal.Zero;
            _AccIdExport2 = decimal.Zero;
            // An empty index is what btnAddRow3_Click reads as add mode.
            _sp3RowIndex = "";
            txbAddRow3.Text = HITMessages.btnAddRow;
        }
        #endregion

        #region dg3btnDelDGRow_Click

        /// <summary>
        /// Removes the selected dg3 link, records its id for deletion and drops its queued save row
        /// if there is one. Like the edit handler, it needs a selected row and does nothing while
        /// _EnableBtnFields is false.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // The id is read before the row is removed, because the save-queue match below
                // needs it.
                decimal deletedItmAccRefId = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Id, decimal.Zero);
                DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                _DeletedEntityInfo.EntityName = "InvItemsAccRef";
                _DeletedEntityInfo.ColumnName = "Itm_Acc_Ref_Id";
                _DeletedEntityInfo.ColumnData = deletedItmAccRefId;
                // A deletion record is queued for every removed row, with its id as the key value,
                // including rows that were never saved and still carry id 0.
                _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                // The row object is kept before removal so its voucher type, accounts and amount
                // can be compared with the queued save rows.
                var deletedRow = _InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex];
                _InvItemsEntity.ObsInvItemsAccRef_Accounts.Remove(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex]);
                // Removing inside foreach is allowed only because break follows at once. Only the
                // first save row with that id is removed; new rows all carry id zero, so for them
                // the voucher type, accounts and amount must also match the deleted row.
                foreach (InvItemsAccRef singleRow in _obsInvItemsAccRefForSave)
                {
                    if (singleRow.Itm_Acc_Ref_Id == deletedItmAccRefId
                        && (deletedItmAccRefId != decimal.Zero
                            || (singleRow.Vchr_Type_Id == deletedRow.Vchr_Type_Id
                                && singleRow.Acc_Id == deletedRow.Acc_Id
                                && singleRow.Acc_Id_2 == deletedRow.Acc_Id_2
                                && singleRow.Acc_Id_Export == deletedRow.Acc_Id_Export
                                && singleRow.Acc_Id_Export_2 == deletedRow.Acc_Id_Export_2
                                && singleRow.Itm_Acc_Ref_Amount == deletedRow.Itm_Acc_Ref_Amount)))
                    {
                        _obsInvItemsAccRefForSave.Remove(singleRow);
                        break;
                    }
                }
            }
        }
        #endregion

        #region dg3btnEditDGRow_Click

        /// <summary>
        /// Loads the selected dg3 link into the sp3 panel and switches the panel to edit mode.
        /// btnAddRow3_Click later writes the panel back over the same index.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // The index as text tells btnAddRow3_Click to replace this row rather than append
                // a new one.
                _sp3RowIndex = dg3.SelectedIndex.ToString();

                // A non-zero id means the link is already stored. btnAddRow3_Click then skips its
                // duplicate voucher-type check.
                _ItmAccRefId = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Id, decimal.Zero);
                sp3cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Vchr_Type_Id, decimal.Zero);
                _AccId = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id, decimal.Zero);
                sp3txtAccNum.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num, "");
                // Names are shown in the UI language: Arabic for Arabic, and the English field for
                // any other language.
                sp3txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_A, "") : ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_E, "");
                _AccIdExport = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_Export, decimal.Zero);
                sp3txtAccNumExport.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_Export, "");
                sp3txtAccNameExport.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_A, "") : ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_E, "");
                sp3txtItmAccRefAmount.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Itm_Acc_Ref_Amount, (double)0).ToString(CommonValues.DigitFormat);
                _AccId2 = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_2, decimal.Zero);
                sp3txtAccNum2.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_2, "");
                sp3txtAccName2.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_A_2, "") : ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_E_2, "");
                _AccIdExport2 = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Id_Export_2, decimal.Zero);
                sp3txtAccNumExport2.Text = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Num_Export_2, "");
                sp3txtAccNameExport2.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_A_2, "") : ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsAccRef_Accounts[dg3.SelectedIndex].Acc_Name_Export_E_2, "");


                // The add button's caption changes to Edit so the user can see the panel is in
                // edit mode. clearFields3 sets it back.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    txbAddRow3.Text = "تعديل";
                else if (_Lng == RENVAREXLaneguage.English)
                    txbAddRow3.Text = "Edit";

                sp3txtAccNum.Focus();
                sp3txtAccNum.SelectAll();
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// When the Arabic name box loses focus, this handler does two things. If no main number is
        /// set, or the item number equals the main number, the item is its own main item, so its
        /// number and name are copied into the main fields. Then, if _TextChangedFlag is set, it
        /// refreshes the header label.
        /// </summary>
        private void txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Once the main number differs from the item number, the main fields are left alone.
            if (txtItmMainNum.Text.Trim().Length == 0 || txtItmNum.Text == txtItmMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = txtItmNameA.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    // In English the English name is copied into the same txtItmMainNameA box that
                    // the Arabic branch fills.
                    txtItmMainNameA.Text = txtItmNameE.Text;
                    txtItmMainNum.Text = txtItmNum.Text;
                }
            }
            // The label shows the item number and the name in the UI language on two lines. It is
            // rebuilt only when the flag shows that text changed.
            if (_TextChangedFlag.Value == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblItemDesc.Content = txtItmNum.Text + '\n' + txtItmNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblItemDesc.Content = txtItmNum.Text + '\n' + txtItmNameE.Text;
                }
                // Resetting the flag means the label is rebuilt only once for each change.
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

    }
}
