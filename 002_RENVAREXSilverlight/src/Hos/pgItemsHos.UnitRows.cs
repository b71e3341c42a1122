/*
 * Item-page code for editing an item's units of measure and its per-voucher-type account links,
 * plus showing min, max and last price figures returned by a service call. Unit rows live in
 * _obsInvItemsUnits and show in dg1. The row index fields _sp1RowIndex and _sp3RowIndex switch
 * their forms between add mode (empty) and edit mode (the grid index as text). The unit chosen in
 * cmbUnitId is the default unit, and whenever it changes, every store row in _obsInvItemsStores
 * gets its quantity re-split into whole default units and a remainder. Account links are kept
 * twice: display rows in _obsInvItemsAccRef_Accounts for dg3, and id-only entities in
 * _obsInvItemsAccRefForSave for saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Hos
{
    //BasicPage ,white
    public partial class pgItemsHos : Page
    {
        private void GetMinMaxLast_Completed(object sender, HosHospitalService4.GetMinMaxLastCompletedEventArgs e)
        {
            // Ensure that there are no DB Errors.
            string strErrMessage = "";
            // Tools.IsErrorEntity returns the text "CONTINUE" when the result carries no error.
            // Any other value is taken as the message to show.
            strErrMessage = Tools.IsErrorEntity(e.Result);
            if (strErrMessage != "CONTINUE")
            {
                // The busy indicator is switched off before the early return, so the page does not
                // stay blocked after a failed call.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErrMessage);
                return;
            }
            // Every key read below is looked up directly, so the result dictionary must contain
            // all nine keys even when their values are null.
            Dictionary<string, object> dicMinMaxLast = e.Result;

            // Nvl turns a null value into 0.0, so a missing figure shows as zero in the company
            // digit format rather than failing.
            txtMinBuyPrice.Text = ToolsShare.Nvl(dicMinMaxLast["MINBUYINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            txtMinCost.Text = ToolsShare.Nvl(dicMinMaxLast["MININVD_COST"], 0.0).ToString(CommonValues.DigitFormat);
            txtMinSalePrice.Text = ToolsShare.Nvl(dicMinMaxLast["MINSALEINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);

            txtMaxBuyPrice.Text = ToolsShare.Nvl(dicMinMaxLast["MAXBUYINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            txtMaxCost.Text = ToolsShare.Nvl(dicMinMaxLast["MAXINVD_COST"], 0.0).ToString(CommonValues.DigitFormat);
            txtMaxSalePrice.Text = ToolsShare.Nvl(dicMinMaxLast["MAXSALEINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);

            txtLastBuyPrice.Text = ToolsShare.Nvl(dicMinMaxLast["LASTBUYINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            txtLastCost.Text = ToolsShare.Nvl(dicMinMaxLast["LASTINVD_COST"], 0.0).ToString(CommonValues.DigitFormat);
            txtLastSalePrice.Text = ToolsShare.Nvl(dicMinMaxLast["LASTSALEINVD_PRICE"], 0.0).ToString(CommonValues.DigitFormat);

            // The cost percent is (cost - buy price) / buy price * 100, for example cost 12 and
            // buy 10 gives 20. When the buy price is zero the divisor becomes 1, so cost 5 gives
            // 500 rather than a division by zero.
            if (ToolsShare.Nvl(dicMinMaxLast["MINBUYINVD_PRICE"], 0.0) == 0)
            {
                txtMinCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["MININVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["MINBUYINVD_PRICE"], 0.0)) / 1) * 100).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtMinCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["MININVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["MINBUYINVD_PRICE"], 0.0)) / ToolsShare.Nvl(dicMinMaxLast["MINBUYINVD_PRICE"], 0.0)) * 100).ToString(CommonValues.DigitFormat);
            }
            // Same rule for the max figures: a zero max buy price makes the result the max cost
            // times 100.
            if (ToolsShare.Nvl(dicMinMaxLast["MAXBUYINVD_PRICE"], 0.0) == 0)
            {
                txtMaxCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["MAXINVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["MAXBUYINVD_PRICE"], 0.0)) / 1) * 100).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtMaxCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["MAXINVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["MAXBUYINVD_PRICE"], 0.0)) / ToolsShare.Nvl(dicMinMaxLast["MAXBUYINVD_PRICE"], 0.0)) * 100).ToString(CommonValues.DigitFormat);
            }
            // Same rule for the last figures: a zero last buy price makes the result the last cost
            // times 100.
            if (ToolsShare.Nvl(dicMinMaxLast["LASTBUYINVD_PRICE"], 0.0) == 0)
            {
                txtLastCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["LASTINVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["LASTBUYINVD_PRICE"], 0.0)) / 1) * 100).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtLastCostPercent.Text = (((ToolsShare.Nvl(dicMinMaxLast["LASTINVD_COST"], 0.0) - ToolsShare.Nvl(dicMinMaxLast["LASTBUYINVD_PRICE"], 0.0)) / ToolsShare.Nvl(dicMinMaxLast["LASTBUYINVD_PRICE"], 0.0)) * 100).ToString(CommonValues.DigitFormat);
            }
        }

        //done
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            // A layout pass runs before the scroll helper links sv1, dg1 and sp1. Unlike tab 3,
            // the helper is rebuilt each time tab 1 gets focus.
            ItmTab1.UpdateLayout();
            ScrollViewConnect1 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
            // btnAddRow_Click and AddFirstUnit use ScrollViewConnect1 to scroll dg1. Until this
            // handler has run it has not been created here, and their try blocks absorb that case.
            this._IsUpdatedTab1 = 1;
        }

        //done
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            // The language setup and the scroll helper for tab 3 are built only on its first
            // focus, guarded by _IsUpdatedTab3. The voucher-type combo gets focus every time.
            if (this._IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                ScrollViewConnect3 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv3, dg3, sp3);
                this._IsUpdatedTab3 = 1;
            }
            sp3cmbVchrTypeId.Focus();
        }


        // Done //
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Both required fields raise their validation first, so validationSummary reflects the
            // current input before the check.
            sp1cmbUnitId.RaiseValidationErrorCmb();
            sp1txtItmUnitPacket.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }

            // The packet size must be positive because it is later the divisor when store
            // quantities are split, for example 25 / 12 and 25 % 12.
            if (ToolsShare.Nvl(sp1txtItmUnitPacket.Text, 0.0) <= 0)
            {
                MessageBox.Show(HITMessages.UnitPacketMustBeCreaterZero);
                return;
            }

            int i = 0;
            if (_obsInvItemsUnits != null && _obsInvItemsUnits.Count > 0)
            {
                // The duplicate-unit check runs only in add mode. In edit mode the row is replaced
                // whatever unit it now holds.
                if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
                {
                    foreach (InvItemsUnits iItmUnits_i in _obsInvItemsUnits)
                    {
                        if (ToolsShare.Nvl(iItmUnits_i.Unit_Id, decimal.Zero) == ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, decimal.Zero))
                        {
                            i++;
                        }
                        // i counts matches, so the first row with the same unit id ends the
                        // handler with a message and nothing is added.
                        if (i >= 1)
                        {
                            MessageBox.Show(HITMessages.CanNotAddedExistUnit);
                            return;
                        }
                    }
                }
            }

            // A fresh entity is built from the form. _ItmUnitId is zero for a new row and holds
            // the stored id when dg1btnEditDGRow_Click loaded the row, so an edit keeps its
            // identity.
            _OneInvItemsUnits = new InvItemsUnits();
            _OneInvItemsUnits.Itm_Unit_Id = _ItmUnitId;
            _OneInvItemsUnits.Itm_Unit_Barcode = ToolsShare.Nvl(sp1txtItmUnitBarcode.Text, "");
            _OneInvItemsUnits.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, decimal.Zero);
            _OneInvItemsUnits.Itm_Unit_Packet = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, 0.0);
            _OneInvItemsUnits.Itm_Unit_Price1 = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, 0.0);
            _OneInvItemsUnits.Itm_Unit_Price2 = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, 0.0);
            _OneInvItemsUnits.Itm_Unit_Price3 = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, 0.0);
            _OneInvItemsUnits.Itm_Unit_Price3 = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, 0.0);

            // Empty _sp1RowIndex means add: the row is appended and dg1 is scrolled to the end.
            // Any exception from scrolling is ignored so the add still completes.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _obsInvItemsUnits.Add(_OneInvItemsUnits);
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // Edit mode replaces the entry at the stored grid index in place, so the row keeps
                // its position.
                _obsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _obsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex, 0)] = _OneInvItemsUnits;
            }
            // A single unit always becomes the default and is put into cmbUnitId.
            if (_obsInvItemsUnits.Count == 1)
            {
                cmbUnitId.SelectedValue = ToolsShare.Nvl(_obsInvItemsUnits[0].Unit_Id, decimal.Zero);
                _obsInvItemsUnits[0].Itm_Unit_Is_Default = 1;
            }
            else if (_obsInvItemsUnits.Count > 1)
            {
                // With several units, only the unit matching cmbUnitId keeps the default flag and
                // all others get 0. With no match, no unit is flagged.
                foreach (InvItemsUnits iItmUnits_i in _obsInvItemsUnits)
                {
                    if (ToolsShare.Nvl(iItmUnits_i.Unit_Id, decimal.Zero) == ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero))
                    {
                        // Both values start at 1.0 and are overwritten per unit and per store row
                        // before use.
                        double dItm_Unit_Packet = 1.0;
                        double dItm_Current_Quantity = 1.0;

                        iItmUnits_i.Itm_Unit_Is_Default = 1;
                        dItm_Unit_Packet = ToolsShare.Nvl(iItmUnits_i.Itm_Unit_Packet, 0.0);

                        if (_obsInvItemsStores != null)
                        {
                            foreach (RowDic row_i in _obsInvItemsStores)
                            {
                                // If any store row's quantity text contains "###", the whole store
                                // list is cleared and the loop stops, so no split values are
                                // shown.
                                if (ToolsShare.Nvl(row_i["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                                {
                                    dItm_Current_Quantity = 0;
                                    _obsInvItemsStores.Clear();
                                    break;
                                }
                                dItm_Current_Quantity = ToolsShare.Nvl(row_i["ITM_CURRENT_QUANTITY"], 0.0);
                                // The store quantity is split into whole default units plus the
                                // remainder in base units. For example, 25 with a packet of 12
                                // gives a main of 2 (25/12 = 2.08, truncated) and a sub of 1 (25 %
                                // 12). Math.Truncate is used here rather than rounding.
                                row_i["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(dItm_Current_Quantity / dItm_Unit_Packet);
                                // The remainder is rounded to three places to drop floating-point
                                // residue left by the % operator on doubles.
                                row_i["ITM_CURRENT_QUANTITY_SUB"] = Math.Round((dItm_Current_Quantity % dItm_Unit_Packet), 3);
                            }
                        }
                    }
                    else
                    {
                        iItmUnits_i.Itm_Unit_Is_Default = 0;
                    }
                }
            }

            // Setting ItemsSource to null and back makes dg2 rebuild its rows, so the recomputed
            // main and sub quantities appear.
            dg2.ItemsSource = null;
            dg2.ItemsSource = _obsInvItemsStores;

            // After add or edit, the form is emptied and reformatted, the stored id and row index
            // are reset, and the button caption returns to Add, so the next click is an add.
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();
            _ItmUnitId = decimal.Zero;
            _sp1RowIndex = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Add";
            }
            btnAddRow.Focus();
        }

        //  Done  //
        private void AddFirstUnit()
        {
            // Seeds one default row: unit id 1, packet 1 and zero prices, with a zero Itm_Unit_Id
            // marking it as not yet stored.
            _OneInvItemsUnits = new InvItemsUnits();
            _OneInvItemsUnits.Itm_Unit_Id = default(decimal);
            _OneInvItemsUnits.Itm_Unit_Barcode = "";
            _OneInvItemsUnits.Unit_Id = decimal.One;
            _OneInvItemsUnits.Itm_Unit_Packet = 1;
            _OneInvItemsUnits.Itm_Unit_Price1 = 0.0;
            _OneInvItemsUnits.Itm_Unit_Price2 = 0.0;
            _OneInvItemsUnits.Itm_Unit_Price3 = 0.0;
            _OneInvItemsUnits.Itm_Unit_Price3 = 0.0;

            // Same add-or-replace rule as btnAddRow_Click, chosen by _sp1RowIndex.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _obsInvItemsUnits.Add(_OneInvItemsUnits);
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                _obsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)] = null;
                _obsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex, 0)] = _OneInvItemsUnits;
            }

            // The default combo is set to the same unit id 1 as the seeded row.
            cmbUnitId.SelectedValue = decimal.One;
        }

        //  Done  //
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Cancel drops any shown validation errors and puts the unit form back into add mode
            // without touching the grid.
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();
            _ItmUnitId = decimal.Zero;
            _sp1RowIndex = "";
        }

        //  Done  //
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Row buttons act only while _EnableBtnFields is true. Otherwise clicks are ignored.
            if (_EnableBtnFields == true)
            {
                DeletedEntityInfo OneDeletedEntityInfo = new DeletedEntityInfo();
                OneDeletedEntityInfo.EntityName = "InvItemsUnits";
                OneDeletedEntityInfo.ColumnName = "Itm_Unit_Id";
                // The deletion is queued by Itm_Unit_Id. A row never stored queues the id zero.
                OneDeletedEntityInfo.ColumnData = (_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Id ?? decimal.Zero);
                // Deleting the default unit resets cmbUnitId to zero. cmbUnitId_SelectionChanged
                // returns at once for zero, so no message is shown.
                if (ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Unit_Id, decimal.Zero) == ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero))
                {
                    cmbUnitId.SelectedValue = decimal.Zero;
                }
                _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);
                _obsInvItemsUnits.Remove(_obsInvItemsUnits[dg1.SelectedIndex]);
            }
        }

        //  Done  //
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                // Storing the selected index as text switches btnAddRow_Click into edit mode for
                // this row.
                _sp1RowIndex = dg1.SelectedIndex.ToString();
                _ItmUnitId = _obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Id ?? decimal.Zero;
                sp1txtItmUnitBarcode.Text = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Barcode, "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Unit_Id, decimal.Zero);
                // Numbers are loaded back in the company digital format, the same format the
                // LostFocus handlers apply.
                sp1txtItmUnitPacket.Text = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Packet, 0).ToString(_Companies.Company_Digital_Format);
                sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price1, 0).ToString(_Companies.Company_Digital_Format);
                sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price2, 0).ToString(_Companies.Company_Digital_Format);
                sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(_obsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Price3, 0).ToString(_Companies.Company_Digital_Format);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "تعديل";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Edit";
                }
                sp1txtItmUnitBarcode.Focus();
                sp1txtItmUnitBarcode.SelectAll();
            }
        }

        // For Default Unit Only in Items Acc Ref Only
        private void cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Zero means no default is chosen and is accepted silently. The resets to zero below
            // re-enter this handler harmlessly for that reason.
            if (ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero) != decimal.Zero)
            {
                // A default unit can be chosen only after at least one unit row exists.
                if (_obsInvItemsUnits.Count == 0)
                {
                    MessageBox.Show(HITMessages.AddUnit);
                    cmbUnitId.SelectedValue = decimal.Zero;
                    return;
                }
                Boolean isThereSame = false;
                double dItm_Unit_Packet = 1.0;
                double dItm_Current_Quantity = 1.0;
                foreach (InvItemsUnits iItmUnits_i in _obsInvItemsUnits)
                {
                    // The loop stops at the first matching unit, after the default flag of every
                    // unit has been cleared, so only the chosen unit stays flagged.
                    if (iItmUnits_i.Unit_Id == ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.Zero))
                    {
                        foreach (InvItemsUnits iItmUnits_j in _obsInvItemsUnits)
                        {
                            iItmUnits_j.Itm_Unit_Is_Default = 0;
                        }
                        iItmUnits_i.Itm_Unit_Is_Default = 1;
                        // The packet of the chosen unit is the divisor for the store split below.
                        // For example, a quantity of 30 with a packet of 12 gives main 2 and sub
                        // 6.
                        dItm_Unit_Packet = ToolsShare.Nvl(iItmUnits_i.Itm_Unit_Packet, 0.0);
                        isThereSame = true;

                        if (_obsInvItemsStores != null)
                        {
                            foreach (RowDic row_i in _obsInvItemsStores)
                            {
                                if (ToolsShare.Nvl(row_i["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                                {
                                    dItm_Current_Quantity = 0;
                                    _obsInvItemsStores.Clear();
                                    break;
                                }
                                dItm_Current_Quantity = ToolsShare.Nvl(row_i["ITM_CURRENT_QUANTITY"], 0.0);
                                row_i["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(dItm_Current_Quantity / dItm_Unit_Packet);
                                row_i["ITM_CURRENT_QUANTITY_SUB"] = Math.Round((dItm_Current_Quantity % dItm_Unit_Packet), 3);
                            }
                            dg2.ItemsSource = null;
                            dg2.ItemsSource = _obsInvItemsStores;
                        }
                        break;
                    }
                }
                // A unit that is not among the added rows is refused and the combo is reset to
                // zero.
                if (isThereSame == false)
                {
                    MessageBox.Show(HITMessages.MustChooseFromAddedUnit);
                    cmbUnitId.SelectedValue = decimal.Zero;
                    return;
                }
            }
        }

        // Done //
        private void FieldsFormat()
        {
            // Each field is rewritten in the company digital format. Empty or null text becomes 0
            // through Nvl.
            txtItmDiscountPercent.Text = ToolsShare.Nvl(txtItmDiscountPercent.Text, 0.0).ToString(_Companies.Company_Digital_Format);
            txtItmProfitPercent.Text = ToolsShare.Nvl(txtItmProfitPercent.Text, 0.0).ToString(_Companies.Company_Digital_Format);
            txtItmProfitPercent1.Text = ToolsShare.Nvl(txtItmProfitPercent1.Text, 0.0).ToString(_Companies.Company_Digital_Format);
            txtItmOrderLimit.Text = ToolsShare.Nvl(txtItmOrderLimit.Text, 0.0).ToString(_Companies.Company_Digital_Format);

            sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, 0.0).ToString(_Companies.Company_Digital_Format);
            sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, 0.0).ToString(_Companies.Company_Digital_Format);
            sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        /// <summary>
        /// This and the following LostFocus handlers reformat a single field the same way, one
        /// field per handler.
        /// </summary>
        private void sp1txtItmUnitPacket_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPacket.Text = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void sp1txtItmUnitPrice1_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice1.Text = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void sp1txtItmUnitPrice2_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice2.Text = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void sp1txtItmUnitPrice3_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtItmUnitPrice3.Text = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void txtItmDiscountPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmDiscountPercent.Text = ToolsShare.Nvl(txtItmDiscountPercent.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void txtItmProfitPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmProfitPercent.Text = ToolsShare.Nvl(txtItmProfitPercent.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void txtItmProfitPercent1_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmProfitPercent1.Text = ToolsShare.Nvl(txtItmProfitPercent1.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        private void txtItmOrderLimit_LostFocus(object sender, RoutedEventArgs e)
        {
            txtItmOrderLimit.Text = ToolsShare.Nvl(txtItmOrderLimit.Text, 0.0).ToString(_Companies.Company_Digital_Format);
        }

        // Done //
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // Account number and name are required. A shown validation error stops the add before
            // any list is changed.
            sp3txtAccNum.RaiseValidationError();
            sp3txtAccName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) { return; }

            // Only one account row is allowed per voucher type. This check runs in edit mode as
            // well, skipping the row being edited.
            foreach (InvItemsAccRef_Accounts iInvRef_Acc_i in _obsInvItemsAccRef_Accounts)
            {
                // For example, editing row 2 without changing its voucher type passes, because
                // that row's index equals _sp3RowIndex. Any other row with the same type blocks
                // the add.
                if (iInvRef_Acc_i.Vchr_Type_Id == ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero)
                    && (ToolsShare.Nvl(_sp3RowIndex, "").Length == 0 || _obsInvItemsAccRef_Accounts.IndexOf(iInvRef_Acc_i) != ToolsShare.Nvl(_sp3RowIndex, 0)))
                {
                    MessageBoxPopUp.Show(HITMessages.CanNotAddedExistType);
                    return;
                }
            }

            // Display row for dg3, carrying account numbers and names. The Arabic and English name
            // fields both take the same textbox value.
            _OneInvItemsAccRef_Accounts = new InvItemsAccRef_Accounts();
            _OneInvItemsAccRef_Accounts.Itm_Acc_Ref_Id = _ItmAccRefId;
            _OneInvItemsAccRef_Accounts.Vchr_Type_Id = ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero);

            _OneInvItemsAccRef_Accounts.Acc_Id = _AccId;
            _OneInvItemsAccRef_Accounts.Acc_Num = sp3txtAccNum.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_A = sp3txtAccName.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_E = sp3txtAccName.Text;
            // Export
            _OneInvItemsAccRef_Accounts.Acc_Id_Export = _AccIdExport;
            _OneInvItemsAccRef_Accounts.Acc_Num_Export = sp3txtAccNumExport.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_A = sp3txtAccNameExport.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_E = sp3txtAccNameExport.Text;
            _OneInvItemsAccRef_Accounts.Itm_Acc_Ref_Amount = ToolsShare.Nvl(sp3txtItmAccRefAmount.Text, 0.0);
            _OneInvItemsAccRef_Accounts.Acc_Id_2 = _AccId2;
            _OneInvItemsAccRef_Accounts.Acc_Num_2 = sp3txtAccNum2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_A_2 = sp3txtAccName2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_E_2 = sp3txtAccName2.Text;
            // Export
            _OneInvItemsAccRef_Accounts.Acc_Id_Export_2 = _AccIdExport2;
            _OneInvItemsAccRef_Accounts.Acc_Num_Export_2 = sp3txtAccNumExport2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_A_2 = sp3txtAccNameExport2.Text;
            _OneInvItemsAccRef_Accounts.Acc_Name_Export_E_2 = sp3txtAccNameExport2.Text;

            // Save entity for the same link, holding only ids, the amount and the item id.
            _OneInvItemsAccRef = new InvItemsAccRef();
            _OneInvItemsAccRef.Itm_Acc_Ref_Id = _ItmAccRefId;
            _OneInvItemsAccRef.Vchr_Type_Id = ToolsShare.Nvl(sp3cmbVchrTypeId.SelectedValue, decimal.Zero);
            _OneInvItemsAccRef.Itm_Id = _ItmId;

            _OneInvItemsAccRef.Acc_Id = _AccId;
            // Export
            _OneInvItemsAccRef.Acc_Id_Export = _AccIdExport;
            _OneInvItemsAccRef.Itm_Acc_Ref_Amount = ToolsShare.Nvl(sp3txtItmAccRefAmount.Text, 0.0); 
            _OneInvItemsAccRef.Acc_Id_2 = _AccId2;
            _OneInvItemsAccRef.Acc_Id_Export_2 = _AccIdExport2;


            // The save list receives an entry on both add and edit, whereas the grid list is
            // appended to or replaced depending on _sp3RowIndex. In edit mode the pending save
            // entry of the edited link is dropped first, so only one entry is queued.
            if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                // editedRow is still the grid row from before the replacement. Matching on its
                // stored id and voucher type finds the queued entry even when the user changed the
                // type in the form.
                InvItemsAccRef_Accounts editedRow = _obsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)];
                foreach (InvItemsAccRef item in _obsInvItemsAccRefForSave)
                {
                    if (item.Itm_Acc_Ref_Id == editedRow.Itm_Acc_Ref_Id && item.Vchr_Type_Id == editedRow.Vchr_Type_Id)
                    {
                        _obsInvItemsAccRefForSave.Remove(item);
                        // The loop stops right after Remove, because continuing to enumerate a
                        // collection that was just changed would throw.
                        break;
                    }
                }
            }
            _obsInvItemsAccRefForSave.Add(_OneInvItemsAccRef);

            // Empty _sp3RowIndex appends to the grid list and scrolls dg3 to the end, ignoring
            // scroll errors. Otherwise the edited row is replaced in place.
            if (ToolsShare.Nvl(_sp3RowIndex, "").Length == 0)
            {
                _obsInvItemsAccRef_Accounts.Add(_OneInvItemsAccRef_Accounts);
                try
                {
                    dg3.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect3.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                _obsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)] = null;
                _obsInvItemsAccRef_Accounts[ToolsShare.Nvl(_sp3RowIndex, 0)] = _OneInvItemsAccRef_Accounts;
            }
            // After clearFields3, the caption returns to Add in the current language and focus
            // goes back to the add button.
            clearFields3();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow3.Text = "اضافة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow3.Text = "Add";
            }
            btnAddRow3.Focus();
        }

        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only clears the account form. Both account lists stay as they are.
            clearFields3();
        }
    }
}
