/*
 * Handles the entry panels and grids for four lists that belong to one item on the item page:
 * additional items (sp4/dg4), offers (sp5/dg5), per-store order limits (sp6/dg6) and unit barcodes
 * (sp7/dg7). Each add handler raises validation on its inputs and stops if the page's validation
 * summary shows errors. It then checks the target collection for a conflicting row, builds a new
 * entity from the panel, updates the collection and the grid's ItemsSource, and clears the panel.
 * Each delete handler removes the selected row. If that row already has a stored id, it also
 * queues a DeletedEntityInfo in _obsDeletedEntitiesInfo. The tab focus handlers do one-time layout
 * and scroll wiring, guarded by the _IsUpdatedTab flags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {

        /// <summary>
        /// Adds a new additional-item row, or replaces the row being edited. The mode comes from
        /// _sp4RowIndex: an empty string means add, and any other value is read as the index of the
        /// row under edit.
        /// </summary>
        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            //Raise the error on the control as the last one cause the problem

            Controls.Extensions.RaiseValidationError(sp4txtAddItmNum);
            Controls.Extensions.RaiseValidationError(sp4txtAddItmName);
            Controls.Extensions.RaiseValidationError(sp4txtAddItmPrice);
            Controls.Extensions.RaiseValidationError(sp4txtAddItmQuantity);

            // All four RaiseValidationError calls run before this check, so every invalid box
            // shows its error at once instead of only the first one.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            //check items to duplicate
            foreach (var item in _InvItemsEntity.ObsInvAdditional_Items)
            {
                // A row is a duplicate when it has the same item and unit and is not the row
                // being edited. Matching the row being edited by its row index lets an edit keep
                // its item and unit.
                if (item.Itm_Id == ToolsShare.Nvl(_Sp4ItmId, 0M)
                    && item.Unit_Id == ToolsShare.Nvl(sp4cmbUnitId.SelectedValue, 0M))
                {
                    // For example, while editing row 2, a match found at index 2 is the edited row
                    // itself and is allowed. A match at index 0 is reported as a duplicate. In add
                    // mode, every match is a duplicate.
                    if (ToolsShare.Nvl(_sp4RowIndex, "").Length == 0
                        || _InvItemsEntity.ObsInvAdditional_Items.IndexOf(item) != ToolsShare.Nvl(_sp4RowIndex, 0))
                    {
                        MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                        MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateItm, Buttons.Ok);
                        return;
                    }
                }
            }

            // Check Empty control
            if (ToolsShare.Nvl(sp4txtAddItmQuantity.Text, 0.0) == 0.0)
            {
                // A quantity of zero blocks the row, and so does the 0.0 that Nvl returns as the
                // default for the text.
                MessageBoxPopUp MessageBoxEmptyAddItem = new MessageBoxPopUp();
                MessageBoxEmptyAddItem.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyAddItemQuantity, Buttons.Ok);
                return;
            }

            // Add_Itm_Id below is taken from _Sp4AddItmId, so an edited row keeps its stored id. A
            // fresh entry carries 0 because ClearSp4 resets that field.
            InvAdditional_Items InvAddItems = new InvAdditional_Items();
            InvAddItems.Itm_Id = ToolsShare.Nvl(_Sp4ItmId, 0M);
            InvAddItems.Add_Itm_Num = ToolsShare.Nvl(sp4txtAddItmNum.Text, "");
            // Only the name field for the current language is filled. The other-language name on
            // this new object is left at its default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                InvAddItems.Add_Itm_Name_A = ToolsShare.Nvl(sp4txtAddItmName.Text, "");
            }
            else
            {
                InvAddItems.Add_Itm_Name_E = ToolsShare.Nvl(sp4txtAddItmName.Text, "");
            }
            InvAddItems.Add_Itm_Id = ToolsShare.Nvl(_Sp4AddItmId, 0M);
            InvAddItems.Add_Itm_Price = ToolsShare.Nvl(sp4txtAddItmPrice.Text, 0.0);
            InvAddItems.Add_Itm_Quantity = ToolsShare.Nvl(sp4txtAddItmQuantity.Text, 0.0);
            InvAddItems.Add_Itm_Adjective = ToolsShare.Nvl(sp4txtAddItmAdjective.Text, "");
            InvAddItems.Add_Itm_Adjective_E = ToolsShare.Nvl(sp4txtAddItmAdjectiveE.Text, "");
            InvAddItems.Unit_Id = ToolsShare.Nvl(sp4cmbUnitId.SelectedValue, 0M);
            if (ToolsShare.Nvl(_sp4RowIndex, "").Length == 0)
            {
                // In add mode the row is appended at the end, and the grid is then scrolled to its
                // bottom so the new row is visible.
                _InvItemsEntity.ObsInvAdditional_Items.Add(InvAddItems);
                try
                {
                    // Any exception from scrolling is caught and ignored, so the row stays added
                    // even if the scroll step fails.
                    dg4.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect4.sbVDataGrid.Maximum);
                }
                catch
                {

                }
            }
            else if (ToolsShare.Nvl(_sp4RowIndex, "").Length > 0)
            {
                // In edit mode the new object replaces the old one at the same index, so the row
                // keeps its position in the grid.
                _InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(_sp4RowIndex, 0)] = null;
                _InvItemsEntity.ObsInvAdditional_Items[ToolsShare.Nvl(_sp4RowIndex, 0)] = InvAddItems;
            }

            // Puts the button caption back to its add wording in the current language, ending any
            // edit mode shown on the button.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.txbAddRow4.Text = "اضافة";
            else if (_Lng == RENVAREXLaneguage.English)
                this.txbAddRow4.Text = "Add";

            // The ItemsSource is reassigned after every change so dg4 is bound to the current
            // collection.
            dg4.ItemsSource = _InvItemsEntity.ObsInvAdditional_Items;


            // Clearing also resets _sp4RowIndex to empty, so the next click on this button adds a
            // row instead of replacing one.
            this.ClearSp4();

        }//btnAddRow4_Click

        /// <summary>
        /// Resets the additional-item panel and the ids it holds for the current row. The unit
        /// combo is not touched, so the unit from the last entry stays selected.
        /// </summary>
        private void ClearSp4()
        {
            _Sp4ItmId = 0;
            _sp4RowIndex = "";
            sp4txtAddItmNum.Text = "";
            sp4txtAddItmName.Text = "";
            _Sp4AddItmId = 0;
            sp4txtAddItmPrice.Text = (0).ToString(CommonValues.PriceDigitFormat);
            sp4txtAddItmQuantity.Text = (0).ToString(CommonValues.QuantDigitFormat);
            sp4txtAddItmAdjective.Text = "";
            sp4txtAddItmAdjectiveE.Text = "";
        }

        /// <summary>
        /// Adds an offer row to _ObsInvItemsOffer. There is no edit mode here: every accepted offer
        /// is appended with Itm_Ofr_Id 0, which marks it as not yet stored.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            //Raise the error on the control as the last one cause the problem
            Controls.Extensions.RaiseValidationError(sp5txtItmOfrQuantity);
            Controls.Extensions.RaiseValidationError(sp5txtItmOfrDisPoint);
            Controls.Extensions.RaiseValidationError(sp5txtItmOfrDisAmount);

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            // A start date later than the end date is rejected. Both dates pass through
            // Date_To_Char and are compared as numbers, with Nvl supplying 0 as the default.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0))
            {
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.Date2GraterThanDate1, Buttons.Ok);
                return;
            }
            //check items to duplicate
            foreach (var item in _ObsInvItemsOffer)
            {
                // Only offers for the same unit are checked for overlapping dates. Offers for
                // other units may share any dates.
                if (ToolsShare.Nvl(item.Unit_Id, 0M) == ToolsShare.Nvl(sp5cmbUnitId.SelectedValue, 0M))
                {
                    // Four cases reject the new range, shown here against an existing offer from
                    // 10 to 20. First, the new range strictly encloses it (5 to 25). Second, the
                    // new start falls strictly inside it (12 to 30, or 12 to 18). Third, the new
                    // end falls strictly inside it (5 to 15). Fourth, any endpoint equals an
                    // existing endpoint (20 to 25).
                    if ((ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) < ToolsShare.Nvl(item.Itm_Ofr_Start_Date, 0) &&
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0) > ToolsShare.Nvl(item.Itm_Ofr_End_Date, 0))
                        || (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) > ToolsShare.Nvl(item.Itm_Ofr_Start_Date, 0) &&
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) < ToolsShare.Nvl(item.Itm_Ofr_End_Date, 0))
                        || (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0) > ToolsShare.Nvl(item.Itm_Ofr_Start_Date, 0) &&
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0) < ToolsShare.Nvl(item.Itm_Ofr_End_Date, 0))
                        || (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) == ToolsShare.Nvl(item.Itm_Ofr_Start_Date, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text), 0) == ToolsShare.Nvl(item.Itm_Ofr_End_Date, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0) == ToolsShare.Nvl(item.Itm_Ofr_Start_Date, 0) ||
                        ToolsShare.Nvl(ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text), 0) == ToolsShare.Nvl(item.Itm_Ofr_End_Date, 0)))
                    {
                        MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateItm, Buttons.Ok);
                        return;
                    }
                }
            }

            // The offer is tied to the item through _ItmId. The dates are stored as the values
            // Date_To_Char returns, not as DateTime values.
            InvItemsOffer InvOffer = new InvItemsOffer();
            InvOffer.Itm_Id = ToolsShare.Nvl(_ItmId, 0M);
            InvOffer.Itm_Ofr_Id = 0M;
            InvOffer.Itm_Ofr_Start_Date = ToolsShare.Date_To_Char(sp5dtpItmOfrStartDate.Text);
            InvOffer.Itm_Ofr_End_Date = ToolsShare.Date_To_Char(sp5dtpItmOfrEndDate.Text);
            InvOffer.Itm_Ofr_Quantity = ToolsShare.Nvl(sp5txtItmOfrQuantity.Text, 0.0);
            InvOffer.Itm_Ofr_Dis_Point = ToolsShare.Nvl(sp5txtItmOfrDisPoint.Text, 0.0);
            InvOffer.Itm_Ofr_Dis_Amount = ToolsShare.Nvl(sp5txtItmOfrDisAmount.Text, 0.0);
            InvOffer.Unit_Id = ToolsShare.Nvl(sp5cmbUnitId.SelectedValue, 0M);
            // Offers are kept in the page-level _ObsInvItemsOffer collection, not in
            // _InvItemsEntity like the other three lists in this file.
            _ObsInvItemsOffer.Add(InvOffer);

            dg5.ItemsSource = _ObsInvItemsOffer;

            this.ClearSp5();
        }//btnAddRow5_Click

        /// <summary>
        /// Resets the offer panel: both dates to today, the amounts to a formatted zero, and the
        /// unit combo to its first entry.
        /// </summary>
        private void ClearSp5()
        {
            sp5dtpItmOfrStartDate.SelectedDate = DateTime.Today.Date;
            sp5dtpItmOfrEndDate.SelectedDate = DateTime.Today.Date;
            sp5txtItmOfrQuantity.Text = (0).ToString(CommonValues.QuantDigitFormat);
            sp5txtItmOfrDisPoint.Text = (0).ToString(CommonValues.DigitFormat);
            sp5txtItmOfrDisAmount.Text = (0).ToString(CommonValues.DigitFormat);
            sp5cmbUnitId.SelectedIndex = 0;
        }

        /// <summary>
        /// Deletes the selected additional-item row, but only while editing is enabled. A row with
        /// Add_Itm_Id above 0 is queued for deletion first. A row with id 0 exists only on the
        /// client and is simply removed.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                // The id must be read through dg4.SelectedIndex before RemoveAt, because removing
                // the row changes the selection.
                if (ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[dg4.SelectedIndex].Add_Itm_Id, 0M) > 0)
                {
                    RENVAREX.BasicEntities.DeletedEntityInfo DelBarcode = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    DelBarcode.EntityName = "InvAdditionalItems";
                    DelBarcode.ColumnName = "Add_Itm_Id";
                    DelBarcode.ColumnData = ToolsShare.Nvl(_InvItemsEntity.ObsInvAdditional_Items[dg4.SelectedIndex].Add_Itm_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(DelBarcode);
                }
                this._InvItemsEntity.ObsInvAdditional_Items.RemoveAt(dg4.SelectedIndex);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;

            }
        }

        /// <summary>
        /// Runs its setup only on the first focus, then sets _IsUpdatedTab5 to 1. Tab 5 hosts panel
        /// sp4 and grid dg4.
        /// </summary>
        private void ItmTab5_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab5 == 0)
            {

                // Forces layout of the tab so that FillLanuagesControls and ConnectScrolls can act
                // on its controls.
                this.ItmTab5.UpdateLayout();

                this._LangPermSetting.FillLanuagesControls();

                ScrollViewConnect4 = new Utilities.ConnectScrolls(sv4, dg4, sp4);
                _IsUpdatedTab5 = 1;
            }
        }

        /// <summary>
        /// Reformats the price to the price format only when the text parses as a double. Text that
        /// does not parse is left as typed for validation to report.
        /// </summary>
        private void sp4txtAddItmPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp4txtAddItmPrice.Text))
                sp4txtAddItmPrice.Text = (ToolsShare.Nvl(sp4txtAddItmPrice.Text, 0.0)).ToString(CommonValues.PriceDigitFormat);
        }

        private void sp4txtAddItmQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp4txtAddItmQuantity.Text))
                sp4txtAddItmQuantity.Text = (ToolsShare.Nvl(sp4txtAddItmQuantity.Text, 0.0)).ToString(CommonValues.QuantDigitFormat);
        }

        /// <summary>
        /// One-time setup for tab 6, which hosts panel sp5 and grid dg5, guarded by _IsUpdatedTab6.
        /// </summary>
        private void ItmTab6_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab6 == 0)
            {

                this.ItmTab6.UpdateLayout();

                this._LangPermSetting.FillLanuagesControls();

                ScrollViewConnect5 = new Utilities.ConnectScrolls(sv5, dg5, sp5);
                _IsUpdatedTab6 = 1;
            }
        }//ItmTab6_GotFocus

        /// <summary>
        /// Deletes the selected offer. Offers with Itm_Ofr_Id above 0 are queued for deletion
        /// first, and offers with id 0 are simply removed from _ObsInvItemsOffer.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                if (ToolsShare.Nvl(_ObsInvItemsOffer[dg5.SelectedIndex].Itm_Ofr_Id, 0M) > 0)
                {
                    RENVAREX.BasicEntities.DeletedEntityInfo DelBarcode = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    DelBarcode.EntityName = "InvItemsOffer";
                    DelBarcode.ColumnName = "Itm_Ofr_Id";
                    DelBarcode.ColumnData = ToolsShare.Nvl(_ObsInvItemsOffer[dg5.SelectedIndex].Itm_Ofr_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(DelBarcode);
                }
                this._ObsInvItemsOffer.RemoveAt(dg5.SelectedIndex);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;

            }
        }//dg5btnDelDGRow_Click

        /// <summary>
        /// Cancelling only clears the offer panel. No collection or grid is changed.
        /// </summary>
        private void btnCancelRow5_Click(object sender, RoutedEventArgs e)
        {
            this.ClearSp5();
        }

        private void sp5txtItmOfrQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            // _TextChangedFlag is shared by all three offer boxes. After one box reformats and
            // clears the flag, the next box that loses focus is reformatted only if the flag has
            // been set again.
            if (_TextChangedFlag.Value)
                if (Tools.IsDouble(sp5txtItmOfrQuantity.Text))
                {
                    sp5txtItmOfrQuantity.Text = (ToolsShare.Nvl(sp5txtItmOfrQuantity.Text, 0.0)).ToString(CommonValues.QuantDigitFormat);
                    _TextChangedFlag.Value = false;
                }
        }

        private void sp5txtItmOfrDisPoint_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
                if (Tools.IsDouble(sp5txtItmOfrDisPoint.Text))
                {
                    sp5txtItmOfrDisPoint.Text = (ToolsShare.Nvl(sp5txtItmOfrDisPoint.Text, 0.0)).ToString(CommonValues.DigitFormat);
                    _TextChangedFlag.Value = false;
                }
        }

        private void sp5txtItmOfrDisAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
                if (Tools.IsDouble(sp5txtItmOfrDisAmount.Text))
                {
                    sp5txtItmOfrDisAmount.Text = (ToolsShare.Nvl(sp5txtItmOfrDisAmount.Text, 0.0)).ToString(CommonValues.DigitFormat);
                    _TextChangedFlag.Value = false;
                }
        }

        /// <summary>
        /// One-time setup for tab 7, which hosts panel sp6 and grid dg6, guarded by _IsUpdatedTab7.
        /// </summary>
        private void ItmTab7_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab7 == 0)
            {

                this.ItmTab7.UpdateLayout();

                this._LangPermSetting.FillLanuagesControls();

                ScrollViewConnect6 = new Utilities.ConnectScrolls(sv6, dg6, sp6);
                _IsUpdatedTab7 = 1;
            }
        }//ItmTab7_GotFocus

        /// <summary>
        /// Deletes the selected order-limit row. Rows with Itm_Ordr_Lmt_Id above 0 are queued for
        /// deletion first.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                if (ToolsShare.Nvl(_InvItemsEntity.ObsOrderLimit_Stor[dg6.SelectedIndex].Itm_Ordr_Lmt_Id, 0M) > 0)
                {
                    RENVAREX.BasicEntities.DeletedEntityInfo DelBarcode = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    DelBarcode.EntityName = "InvItemsOrderLimit";
                    DelBarcode.ColumnName = "Itm_Ordr_Lmt_Id";
                    DelBarcode.ColumnData = ToolsShare.Nvl(_InvItemsEntity.ObsOrderLimit_Stor[dg6.SelectedIndex].Itm_Ordr_Lmt_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(DelBarcode);
                }
                this._InvItemsEntity.ObsOrderLimit_Stor.RemoveAt(dg6.SelectedIndex);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;

            }
        }

        /// <summary>
        /// Adds an order-limit row. Both combos are validated with the combo variant of
        /// RaiseValidationError.
        /// </summary>
        private void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {

            //Raise the error on the control as the last one cause the problem

            Controls.Extensions.RaiseValidationError(sp6txtItmOrdrLmtQuantityMin);
            Controls.Extensions.RaiseValidationError(sp6txtItmOrdrLmtQuantityMax);
            Controls.Extensions.RaiseValidationErrorCmb(sp6cmbStorId);
            Controls.Extensions.RaiseValidationErrorCmb(sp6cmbUnitId);

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            //check items to duplicate
            foreach (var item in _InvItemsEntity.ObsOrderLimit_Stor)
            {
                // A duplicate is judged by store alone. A second row for the same store is refused
                // even when it uses a different unit.
                if (item.Stor_Id == ToolsShare.Nvl(sp6cmbStorId.SelectedValue, 0M))
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateStor, Buttons.Ok);
                    return;
                }
            }
            OrderLimit_Stor InvOrderLimit = new OrderLimit_Stor();
            InvOrderLimit.Itm_Id = ToolsShare.Nvl(_ItmId, 0M);
            InvOrderLimit.Itm_Ordr_Lmt_Id = 0M;
            InvOrderLimit.Stor_Id = ToolsShare.Nvl(sp6cmbStorId.SelectedValue, 0M);
            InvOrderLimit.Unit_Id = ToolsShare.Nvl(sp6cmbUnitId.SelectedValue, 0M);
            // The Arabic display names of the selected store and unit are copied from their
            // ListOfCombo items onto the row, so the grid can show them without another lookup.
            InvOrderLimit.Stor_Name_A = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp6cmbStorId.SelectedItem).NameA, "");
            InvOrderLimit.Unit_Name_A = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp6cmbUnitId.SelectedItem).NameA, "");
            InvOrderLimit.Itm_Ordr_Lmt_Quantity_Min = ToolsShare.Nvl(sp6txtItmOrdrLmtQuantityMin.Text, 0.0);
            InvOrderLimit.Itm_Ordr_Lmt_Quantity_Max = ToolsShare.Nvl(sp6txtItmOrdrLmtQuantityMax.Text, 0.0);
            _InvItemsEntity.ObsOrderLimit_Stor.Add(InvOrderLimit);

            dg6.ItemsSource = _InvItemsEntity.ObsOrderLimit_Stor;
            this.ClearSp6();
        }//btnAddRow6_Click

        /// <summary>
        /// Resets both combos by setting their SelectedValue to 0M, and both quantities to a
        /// formatted zero.
        /// </summary>
        private void ClearSp6()
        {
            sp6cmbStorId.SelectedValue = 0M;
            sp6cmbUnitId.SelectedValue = 0M;
            sp6txtItmOrdrLmtQuantityMin.Text = (0).ToString(CommonValues.QuantDigitFormat);
            sp6txtItmOrdrLmtQuantityMax.Text = (0).ToString(CommonValues.QuantDigitFormat);
        }

        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            this.ClearSp6();
        }

        /// <summary>
        /// Reformats the minimum quantity only when its text parses as a double.
        /// </summary>
        private void sp6txtItmOrdrLmtQuantityMin_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(sp6txtItmOrdrLmtQuantityMin.Text))
                sp6txtItmOrdrLmtQuantityMin.Text = (ToolsShare.Nvl(sp6txtItmOrdrLmtQuantityMin.Text, 0.0)).ToString(CommonValues.QuantDigitFormat);
        }

        /// <summary>
        /// One-time setup for tab 8, which hosts panel sp7 and grid dg7, guarded by _IsUpdatedTab8.
        /// </summary>
        private void ItmTab8_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab8 == 0)
            {

                this.ItmTab8.UpdateLayout();

                this._LangPermSetting.FillLanuagesControls();

                ScrollViewConnect7 = new Utilities.ConnectScrolls(sv7, dg7, sp7);
                _IsUpdatedTab8 = 1;
            }
        }//ItmTab8_GotFocus

        /// <summary>
        /// Deletes a barcode row only after the user confirms in a dialog. The deletion runs in the
        /// dialog's Closed handler, so dg7.SelectedIndex is read when the dialog closes, not when
        /// the button is clicked.
        /// </summary>
        private void dg7btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (object sender1, System.EventArgs e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // Here any nonzero Itm_Unit_Bcd_Id counts as stored and is queued for
                        // deletion. The other delete handlers use a greater-than-zero test
                        // instead.
                        if (ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Id, 0M) != 0M)
                        {
                            RENVAREX.BasicEntities.DeletedEntityInfo DelBarcode = new RENVAREX.BasicEntities.DeletedEntityInfo();
                            DelBarcode.EntityName = "InvItemsUnitsBarcode";
                            DelBarcode.ColumnName = "Itm_Unit_Bcd_Id";
                            DelBarcode.ColumnData = ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Id, 0M);
                            _obsDeletedEntitiesInfo.Add(DelBarcode);
                        }
                        _InvItemsEntity.ObsItemsUnitsBarcode_Units.RemoveAt(dg7.SelectedIndex);
                    }
                };

                // The two language checks are separate. If _Lng is neither Arabic nor English, no
                // dialog is shown and nothing is deleted.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }

                if (_Lng == RENVAREXLaneguage.English)
                {
                    messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
                }

            }
        }//dg7btnDelDGRow_Click

        private void dg7btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                // Stores the selected index as a string in _sp7RowIndex, which marks the barcode
                // panel as editing that row.
                _sp7RowIndex = ToolsShare.Nvl(dg7.SelectedIndex, "");

                // A barcode containing "#DEL" cannot be edited. The row index is cleared first so
                // the panel does not stay in edit mode.
                if (ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Barcode, "").Contains("#DEL"))
                {
                    _sp7RowIndex = "";
                    System.Windows.MessageBox.Show(RENVAREXMessages.CanNotEdit);
                    return;
                }
                _sp7ItmUnitBcdId = ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Id, 0M);
                sp7txtItmUnitBcdBarcode.Text = ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Barcode, "");
                sp7txtItmUnitBcdNote.Text = ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Note, "");
                // The stored default flag is converted to a bool with NvlIntToBool, using false as
                // the default.
                sp7ckbItmUnitBcdDefaultFlag.IsChecked = ToolsShare.NvlIntToBool(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Itm_Unit_Bcd_Default_Flag, false);
                sp7cmbUnitId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsItemsUnitsBarcode_Units[dg7.SelectedIndex].Unit_Id, 0M);
                // The add button's caption switches to the edit wording, and focus moves to that
                // button so the user can confirm the change.
                this.btlAddRow7.Text = RENVAREXMessages.Edit;
                btnAddRow7.Focus();
            }
        }//dg7btnEditDGRow_Click

        /// <summary>
        /// Nothing is added to the barcode list here. The handler only starts a service call that
        /// counts existing uses of the barcode, and its reply arrives in
        /// InvItemsUnitsBarcodeCount_Completed.
        /// </summary>
        private void btnAddRow7_Click(object sender, RoutedEventArgs e)
        {
            Controls.Extensions.RaiseValidationErrorCmb(sp7cmbUnitId);
            Controls.Extensions.RaiseValidationError(sp7txtItmUnitBcdBarcode);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            InvItemsService.svcItemsClient client = Utilities.RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
            //Chek Duplicate Barcode
            client.InvItemsUnitsBarcodeCountCompleted += new EventHandler<InvItemsService.InvItemsUnitsBarcodeCountCompletedEventArgs>(InvItemsUnitsBarcodeCount_Completed);
            // The barcode is trimmed before the count, so " 123 " is checked as "123".
            client.InvItemsUnitsBarcodeCountAsync(ToolsShare.Nvl(sp7txtItmUnitBcdBarcode.Text, "").Trim());
            // The busy indicator is switched on once the asynchronous call has started.
            MybusyIndicator.IsBusy = true;
        }//btnAddRow7_Click

    }
}
