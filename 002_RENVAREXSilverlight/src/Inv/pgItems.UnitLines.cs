/*
 * Maintains the list of units for the item being edited. Each unit has a barcode, a packet size
 * and prices. The code also loads minimum, maximum and last price figures for an item picked from
 * the search grid. The sp1 panel is one editor shared by adding and editing: `_sp1RowIndex` is
 * empty while adding and holds a row index while editing. `btnAddRow_Click` commits the editor and
 * `btnCancelRow_Click` resets it. Adding a unit, creating the first unit and deleting a unit each
 * rebuild the filtered unit list that feeds `sp5cmbUnitId` and the dg5 unit column. The tab focus
 * handlers build their scroll links once, on first focus.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Browser;




using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvItemsService;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        #region ================= Methods Lists,Search and Move =================
        /// <summary>
        /// Opens a row picked in the search grid. It disables the editing buttons and fields,
        /// clears the form and shows the busy indicator. It then starts two requests on one proxy
        /// with the row's ID from `toolsSearch.IDColumnName`, or 0 when that is null. The replies
        /// may arrive in either order: `GetRowOfItm_Completed` receives the item record and
        /// `GetMinMaxLast_Completed` the price figures.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            EnableBtnFields(false);
            ClearField();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcItemsClient FinalAccountsProxy = Utilities.HitWcfFactory.Create<svcItemsClient>();
            FinalAccountsProxy.GetRowOfItmCompleted += new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
            FinalAccountsProxy.GetRowOfItmAsync(ToolsShare.Nvl((dataGrid1.SelectedItem as RowDic)[toolsSearch.IDColumnName], (decimal)0), "ItmNum", "ItmNum");


            FinalAccountsProxy.GetMinMaxLastCompleted += new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
            FinalAccountsProxy.GetMinMaxLastAsync(ToolsShare.Nvl((dataGrid1.SelectedItem as RowDic)[toolsSearch.IDColumnName], (decimal)0));
        }

        /// <summary>
        /// Fills the nine price and cost boxes and the three cost percentages from the dictionary
        /// reply. `Tools.IsErrorEntity` returns "CONTINUE" for a usable result. Any other string is
        /// shown as the message, the busy indicator is dropped and nothing is filled. On success
        /// this method leaves the busy indicator as it is.
        /// </summary>
        private void GetMinMaxLast_Completed(object sender, GetMinMaxLastCompletedEventArgs e)
        {
            string strResult = Tools.IsErrorEntity(e.Result);
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            Dictionary<string,object> DicResult = e.Result as Dictionary<string,object>;

            // A "###" in MINBUYINVD_PRICE marks a reply without figures. Then all twelve boxes
            // keep what they held, which after a double-click is the cleared form.
            if (!DicResult["MINBUYINVD_PRICE"].ToString().Contains("###"))
            {
                // Null values become 0; prices use `PriceDigitFormat` and costs use
                // `CostDigitFormat`.
                txtMinBuyPrice.Text = ToolsShare.Nvl(DicResult["MINBUYINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);
                txtMinCost.Text = ToolsShare.Nvl(DicResult["MININVD_COST"], 0d).ToString(CommonValues.CostDigitFormat);
                txtMinSalePrice.Text = ToolsShare.Nvl(DicResult["MINSALEINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);

                txtMaxBuyPrice.Text = ToolsShare.Nvl(DicResult["MAXBUYINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);
                txtMaxCost.Text = ToolsShare.Nvl(DicResult["MAXINVD_COST"], 0d).ToString(CommonValues.CostDigitFormat);
                txtMaxSalePrice.Text = ToolsShare.Nvl(DicResult["MAXSALEINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);

                txtLastBuyPrice.Text = ToolsShare.Nvl(DicResult["LASTBUYINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);
                txtLastCost.Text = ToolsShare.Nvl(DicResult["LASTINVD_COST"], 0d).ToString(CommonValues.CostDigitFormat);
                txtLastSalePrice.Text = ToolsShare.Nvl(DicResult["LASTSALEINVD_PRICE"], 0d).ToString(CommonValues.PriceDigitFormat);

                // The cost percentage is (cost - buy) / buy * 100, so cost 12 and buy 10 give 20.
                // When the buy price is 0 the divisor is 1, so a cost of 5 shows as 500 rather
                // than the Infinity or NaN a division by zero would give.
                if (ToolsShare.Nvl(DicResult["MINBUYINVD_PRICE"], 0d) == 0)
                {
                    txtMinCostPercent.Text = ((ToolsShare.Nvl(DicResult["MININVD_COST"], 0d) - ToolsShare.Nvl(DicResult["MINBUYINVD_PRICE"], 0d)) / 1 * 100).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtMinCostPercent.Text = ((ToolsShare.Nvl(DicResult["MININVD_COST"], 0d) - ToolsShare.Nvl(DicResult["MINBUYINVD_PRICE"], 0d)) / ToolsShare.Nvl(DicResult["MINBUYINVD_PRICE"], 0d) * 100).ToString(CommonValues.DigitFormat);
                }

                // Same rule for the maximum figures.
                if (ToolsShare.Nvl(DicResult["MAXBUYINVD_PRICE"], 0d) == 0)
                {
                    txtMaxCostPercent.Text = ((ToolsShare.Nvl(DicResult["MAXINVD_COST"], 0d) - ToolsShare.Nvl(DicResult["MAXBUYINVD_PRICE"], 0d)) / 1 * 100).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtMaxCostPercent.Text = ((ToolsShare.Nvl(DicResult["MAXINVD_COST"], 0d) - ToolsShare.Nvl(DicResult["MAXBUYINVD_PRICE"], 0d)) / ToolsShare.Nvl(DicResult["MAXBUYINVD_PRICE"], 0d) * 100).ToString(CommonValues.DigitFormat);
                }

                // Same rule for the last figures.
                if (ToolsShare.Nvl(DicResult["LASTBUYINVD_PRICE"], 0d) == 0)
                {
                    txtLastCostPercent.Text = ((ToolsShare.Nvl(DicResult["LASTINVD_COST"], 0d) - ToolsShare.Nvl(DicResult["LASTBUYINVD_PRICE"], 0d)) / 1 * 100).ToString(CommonValues.DigitFormat);
                }
                else
                {
                    txtLastCostPercent.Text = ((ToolsShare.Nvl(DicResult["LASTINVD_COST"], 0d) - ToolsShare.Nvl(DicResult["LASTBUYINVD_PRICE"], 0d)) / ToolsShare.Nvl(DicResult["LASTBUYINVD_PRICE"], 0d) * 100).ToString(CommonValues.DigitFormat);
                }
            }
        }


        /// <summary>
        /// Runs its setup only on the first focus of tab 1, guarded by `_IsUpdatedTab1`.
        /// `UpdateLayout` lays out the tab's content first, so `ConnectScrolls` is built over sv1,
        /// dg1 and sp1 after layout. Until this runs `ScrollViewConnect1` is unset; the scroll
        /// calls after adding a unit sit in try/catch, so an unset link only skips the scroll.
        /// </summary>
        private void ItmTab1_GotFocus(Object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
                _IsUpdatedTab1 = 1;
            }

        }
        /// <summary>
        /// Same one-time setup for tab 3, which also fills the language controls through
        /// `_LangPermSetting`. The focus move to `sp3cmbVchrTypeId` runs on every focus.
        /// </summary>
        private void ItmTab3_GotFocus(Object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();

                _LangPermSetting.FillLanuagesControls();
                ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
                _IsUpdatedTab3 = 1;
            }

            sp3cmbVchrTypeId.Focus();
        }

        /// <summary>
        /// Commits the sp1 editor to the item's unit list. An empty `_sp1RowIndex` appends a new
        /// row; otherwise the row at that index is replaced. After the commit it re-marks the
        /// default unit and recalculates store quantities in that unit. It then resets the editor
        /// to add mode and rebuilds the unit choices for the offers grid.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1cmbUnitId.RaiseValidationErrorCmb();
            sp1txtItmUnitPacket.RaiseValidationError();
            // Both validations run before this check, so each control shows its own error.
            if (validationSummary.HasDisplayedErrors) return;

            // A blank packet counts as 0 and is rejected along with negatives; the packet is the
            // divisor for store quantities below.
            if (ToolsShare.Nvl(sp1txtItmUnitPacket.Text,0d)<=0)
            {
                MessageBox.Show(HITMessages.UnitPacketMustBeCreaterZero); return;
            }

            if (_InvItemsEntity.ObsInvItemsUnits != null && _InvItemsEntity.ObsInvItemsUnits.Count > 0)
            {
                // A unit may appear only once. Row indices are compared as strings with
                // `_sp1RowIndex`, so the row being edited may keep its own unit. Any other row
                // with the same `Unit_Id` blocks the commit.
                foreach (var qq in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (ToolsShare.Nvl(qq.Unit_Id, (decimal)0) == ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0) 
                        && ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits.IndexOf(qq), "") != ToolsShare.Nvl(_sp1RowIndex,"")) 
                        {
                              MessageBox.Show(HITMessages.CanNotAddedExistUnit); return; 
                        }
                }
                // When an edit changes a row's unit, the old unit must not be used by any offer in
                // `_ObsInvItemsOffer`.
                if (ToolsShare.Nvl(_sp1RowIndex,"").Length > 0 && ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)].Unit_Id, (decimal)0) != ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0))
                {
                    foreach (var qqx in _ObsInvItemsOffer)
                    {
                        if (ToolsShare.Nvl(qqx.Unit_Id, (decimal)0) == ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)].Unit_Id, (decimal)0))
                        { MessageBoxPopUp MsgBox = new MessageBoxPopUp(); MsgBox.Show(HITMessages.Alert, HITMessages.UseUnitInOffer, Buttons.Ok); return; }
                    }
                }

            }
            _OneInvItemsUnits = new InvItemsUnits();
            // `_ItmUnitId` carries the stored id of the row being edited and is 0 for a new row;
            // it is reset to 0 after the commit.
            _OneInvItemsUnits.Itm_Unit_Id = _ItmUnitId;
            _OneInvItemsUnits.Itm_Unit_Barcode = ToolsShare.Nvl(sp1txtItmUnitBarcode.Text.Trim(), "");
            _OneInvItemsUnits.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, (decimal)0);
            _OneInvItemsUnits.Itm_Unit_Packet = ToolsShare.Nvl(sp1txtItmUnitPacket.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Price1 = ToolsShare.Nvl(sp1txtItmUnitPrice1.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Price2 = ToolsShare.Nvl(sp1txtItmUnitPrice2.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Price3 = ToolsShare.Nvl(sp1txtItmUnitPrice3.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Price4 = ToolsShare.Nvl(sp1txtItmUnitPrice4.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Buy_Price = ToolsShare.Nvl(sp1txtItmUnitBuyPrice.Text, 0d);
            _OneInvItemsUnits.Itm_Unit_Note = ToolsShare.Nvl(sp1txtItmUnitNote.Text, "");
            if (ToolsShare.Nvl(_sp1RowIndex,"").Length == 0)
            {
                _InvItemsEntity.ObsInvItemsUnits.Add(_OneInvItemsUnits);
                // Scrolls the unit grid to the bottom so the appended row is in view; any failure
                // is ignored.
                try {dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);} catch{}
            }
            else if (ToolsShare.Nvl(_sp1RowIndex,"").Length > 0)
            {
                // The slot is set to null before the new object is assigned, so the list goes
                // through two replacements in a row.
                _InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)] = null;
                _InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)] = _OneInvItemsUnits;
            }

            // A single unit becomes the default and is selected in both the main and store unit
            // combos. With more units, the default is the one matching `cmbUnitId`, and every
            // other unit gets 0.
            if (_InvItemsEntity.ObsInvItemsUnits.Count == 1)
            {
                cmbUnitId.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[0].Unit_Id, (decimal)0);
                cmbUnitIdStor.SelectedValue = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[0].Unit_Id, (decimal)0);
                _InvItemsEntity.ObsInvItemsUnits[0].Itm_Unit_Is_Default = 1;
            }
            else if (_InvItemsEntity.ObsInvItemsUnits.Count > 1)
            {
                foreach (var q in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (ToolsShare.Nvl(q.Unit_Id, (decimal)0) == ToolsShare.Nvl(cmbUnitId.SelectedValue, (decimal)0))
                    {
                        double intNewPacket = 1;
                        double intOldQuantity = 1;
                        q.Itm_Unit_Is_Default = 1;
                        // The default unit's packet is the divisor. It starts at 1 but is replaced
                        // by the stored packet, which is 0 when null.
                        intNewPacket = ToolsShare.Nvl(q.Itm_Unit_Packet, 0d);

                        // Store rows hold a total quantity; each row's main and sub quantities are
                        // recomputed from it with the default unit's packet.
                        if (_obsInvItemsStores != null)
                        {
                            foreach (RowDic q2 in _obsInvItemsStores)
                            {
                                // A "###" quantity marks rows that are not usable. The whole store
                                // list is then cleared, and the loop stops at once so the cleared
                                // collection is not enumerated further.
                                if (ToolsShare.Nvl(q2["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                                {
                                    intOldQuantity = 0;
                                    _obsInvItemsStores.Clear();
                                    break;
                                }
                                // Null quantities are read as 0.
                                intOldQuantity = ToolsShare.Nvl(q2["ITM_CURRENT_QUANTITY"], 0d);

                                // Splits the stored quantity, kept in base units, into whole
                                // default units and a remainder; quantity 25 with packet 12 gives
                                // 2 and 1. Math.Truncate on the division drops the fraction, so
                                // 30 / 12 = 2.5 gives 2 and 31 / 12 gives 2. A packet of 0 gives
                                // Infinity or NaN here.
                                q2["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(intOldQuantity / intNewPacket);
                                // The remainder is rounded to three decimals to keep
                                // floating-point noise out of fractional quantities: 2.5 % 1.2
                                // yields about 0.1 and is stored as 0.1.
                                q2["ITM_CURRENT_QUANTITY_SUB"] = Math.Round((intOldQuantity % intNewPacket), 3);
                            }
                        }
                    }
                    else
                    {
                        q.Itm_Unit_Is_Default = 0;
                    }
                }
            }
            // Setting `ItemsSource` to null and back makes dg2 rebind, so the recomputed quantity
            // columns are shown.
            dg2.ItemsSource = null; dg2.ItemsSource = _obsInvItemsStores;
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();
            _ItmUnitId = 0;
            // Back to add mode; the next commit appends a row.
            _sp1RowIndex = "";
            txbAddRow.Text = HITMessages.btnAddRow;

            // Builds the unit choices for offers. Entries of `_lstUnitsSp6` with Id 0 are always
            // kept, and others only if the item has a unit with that Id. With units 1 and 3 on the
            // item, a list of 0, 1, 2, 3 becomes 0, 1, 3.
            List<ListOfCombo> lst2 = new List<ListOfCombo>();
            foreach (var aa in _lstUnitsSp6)
            {
                if (ToolsShare.Nvl(aa.Id, (decimal)0) == (decimal)0)
                {
                    lst2.Add(aa);
                }
                else
                {
                    foreach (InvItemsUnits bb in _InvItemsEntity.ObsInvItemsUnits)
                    {
                        if (ToolsShare.Nvl(aa.Id, (decimal)0) == ToolsShare.Nvl(bb.Unit_Id, (decimal)0))
                        {
                            lst2.Add(aa);
                        }
                    }

                }
            }
            sp5cmbUnitId.ItemsSource = lst2;
            sp5cmbUnitId.SelectedValuePath = "Id";
            // The display column follows `_Lng`; any other language leaves the earlier
            // `DisplayMemberPath`.
            if (_Lng == RENVAREXLaneguage.Arabic) sp5cmbUnitId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English) sp5cmbUnitId.DisplayMemberPath = "NameE";
            // The selection is reset to the Id 0 entry, which the filter keeps whenever the source
            // list has one.
            sp5cmbUnitId.SelectedValue = ((decimal)0);

            // The converter maps each `Unit_Id` in the offers grid to a unit name from the
            // filtered list, in English or Arabic per `_Lng`.
            RowIDToNameConverter<ListOfCombo, InvItemsOffer> DropDownConverter1 = new RowIDToNameConverter<ListOfCombo, InvItemsOffer>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            DropDownConverter1.ComboList = lst2;

            // The column is looked up by name and its binding replaced, so the converter holds the
            // newest list.
            dg5txtUnitId = Tools.GetColFromColName(dg5, "dg5txtUnitId") as DataGridTextColumn;
            dg5txtUnitId.Binding = new Binding() { Converter = DropDownConverter1, Mode = BindingMode.OneWay };

            btnAddRow.Focus();
            // With the `DoNotUpdatePriceFromItemCard` setting at 1, price fields 1 to 3 are
            // enabled after the form reset.
            if(HITCommonDic.SpecialSetting["DoNotUpdatePriceFromItemCard"]==1)
            {
                sp1txtItmUnitPrice1.IsEnabled=true;
                sp1txtItmUnitPrice2.IsEnabled=true;
                sp1txtItmUnitPrice3.IsEnabled=true;
            }
        }

        /// <summary>
        /// Adds the starting unit: `Unit_Id` 1 with packet 1, an empty barcode and zero prices. It
        /// then rebuilds the offer unit choices with the same filter as `btnAddRow_Click`. It
        /// follows the same add-or-replace rule on `_sp1RowIndex` but does not set
        /// `Itm_Unit_Is_Default`.
        /// </summary>
        private void AddFirstUnit()
        {

            _OneInvItemsUnits = new InvItemsUnits();
            _OneInvItemsUnits.Itm_Unit_Id = 0;
            _OneInvItemsUnits.Itm_Unit_Barcode = "";
            _OneInvItemsUnits.Unit_Id = 1;
            _OneInvItemsUnits.Itm_Unit_Packet = 1;
            _OneInvItemsUnits.Itm_Unit_Price1 = 0;
            _OneInvItemsUnits.Itm_Unit_Price2 = 0;
            _OneInvItemsUnits.Itm_Unit_Price3 = 0;
            _OneInvItemsUnits.Itm_Unit_Price4 = 0;
            _OneInvItemsUnits.Itm_Unit_Buy_Price = 0;
            _OneInvItemsUnits.Itm_Unit_Note = "";
            if (ToolsShare.Nvl(_sp1RowIndex,"").Length == 0)
            {
                _InvItemsEntity.ObsInvItemsUnits.Add(_OneInvItemsUnits);
                try {dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);} catch{}
            }
            else if (ToolsShare.Nvl(_sp1RowIndex,"").Length > 0)
            {
                _InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)] = null;
                _InvItemsEntity.ObsInvItemsUnits[ToolsShare.Nvl(_sp1RowIndex,0)] = _OneInvItemsUnits;
            }

            List<ListOfCombo> lst2 = new List<ListOfCombo>();
            foreach (var aa in _lstUnitsSp6)
            {
                if (ToolsShare.Nvl(aa.Id, (decimal)0) == (decimal)0)
                {
                    lst2.Add(aa);
                }
                else
                {
                    foreach (InvItemsUnits bb in _InvItemsEntity.ObsInvItemsUnits)
                    {
                        if (ToolsShare.Nvl(aa.Id, (decimal)0) == ToolsShare.Nvl(bb.Unit_Id, (decimal)0))
                        {
                            lst2.Add(aa);
                        }
                    }

                }
            }
            sp5cmbUnitId.ItemsSource = lst2;
            sp5cmbUnitId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic) sp5cmbUnitId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English) sp5cmbUnitId.DisplayMemberPath = "NameE";
            sp5cmbUnitId.SelectedValue = ((decimal)0);

            RowIDToNameConverter<ListOfCombo, InvItemsOffer> DropDownConverter1 = new RowIDToNameConverter<ListOfCombo, InvItemsOffer>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            DropDownConverter1.ComboList = lst2;

            dg5txtUnitId = Tools.GetColFromColName(dg5, "dg5txtUnitId") as DataGridTextColumn;
            dg5txtUnitId.Binding = new Binding() { Converter = DropDownConverter1, Mode = BindingMode.OneWay };

            // Both combos are set to unit 1, the unit just added.
            cmbUnitId.SelectedValue = (decimal)1;
            cmbUnitIdStor.SelectedValue = (decimal)1;



        }

        /// <summary>
        /// Leaves the editor without changes: clears validation errors and fields, and resets
        /// `_ItmUnitId` and `_sp1RowIndex` so the next commit appends a row.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();
            _ItmUnitId = 0;
            _sp1RowIndex = "";
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Deletes the unit row selected in dg1, only while `_EnableBtnFields` is set. A unit used
        /// by any offer, or linked to any unit barcode, is kept and a message is shown.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields) {

                MessageBoxPopUp MsgBox = new MessageBoxPopUp();
                foreach (InvItemsOffer q in _ObsInvItemsOffer)
                {
                    if (ToolsShare.Nvl(q.Unit_Id, (decimal)0) == ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Unit_Id, (decimal)0))
                    {
                        MsgBox.Show(HITMessages.Alert, HITMessages.UseUnitInOffer, Buttons.Ok);
                        return;
                    }
                }

                foreach (ItemsUnitsBarcode_Units q in _InvItemsEntity.ObsItemsUnitsBarcode_Units)
                {
                    if (ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Unit_Id, (decimal)0) == ToolsShare.Nvl(q.Unit_Id, (decimal)0))
                    {
                        MsgBox.Show(HITMessages.Alert, HITMessages.UnitCannotDeletedBecauseLinkedWithBarcode, Buttons.Ok);
                        return;
                    }
                }
                // The removal is recorded by entity name and `Itm_Unit_Id` in
                // `_obsDeletedEntitiesInfo`, apart from taking the row out of the list.
                DeletedEntityInfo obsDeletedEntityInfo = new DeletedEntityInfo();
                obsDeletedEntityInfo.EntityName = "InvItemsUnits";
                obsDeletedEntityInfo.ColumnName = "Itm_Unit_Id";
                obsDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Itm_Unit_Id, (decimal)0);

                // The row's Unit_Id is compared with the selected Unit_Id value; when they match,
                // the unit selection is cleared.
                if (ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Unit_Id, (decimal)0) == ToolsShare.Nvl(cmbUnitId.SelectedValue, (decimal)0))
                {
                    cmbUnitId.SelectedValue = (decimal)0;
                }

                // Same rule for the store unit combo.
                if (ToolsShare.Nvl(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex].Unit_Id, (decimal)0) == ToolsShare.Nvl(cmbUnitIdStor.SelectedValue, (decimal)0))
                {
                    cmbUnitIdStor.SelectedValue = (decimal)0;
                }

                _obsDeletedEntitiesInfo.Add(obsDeletedEntityInfo);
                // The entity is removed by reference after every read of the selected index is
                // done.
                _InvItemsEntity.ObsInvItemsUnits.Remove(_InvItemsEntity.ObsInvItemsUnits[dg1.SelectedIndex]);


                // Rebuilds the offer unit choices with the same filter, so the deleted unit no
                // longer appears in `sp5cmbUnitId` or the dg5 unit column.
                List<ListOfCombo> lst2 = new List<ListOfCombo>();
                foreach (var aa in _lstUnitsSp6)
                {
                    if (ToolsShare.Nvl(aa.Id, (decimal)0) == (decimal)0)
                    {
                        lst2.Add(aa);
                    }
                    else
                    {
                        foreach (InvItemsUnits bb in _InvItemsEntity.ObsInvItemsUnits)
                        {
                            if (ToolsShare.Nvl(aa.Id, (decimal)0) == ToolsShare.Nvl(bb.Unit_Id, (decimal)0))
                            {
                                lst2.Add(aa);
                            }
                        }

                    }
                }
                sp5cmbUnitId.ItemsSource = lst2;
                sp5cmbUnitId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic) sp5cmbUnitId.DisplayMemberPath = "NameA";
                else if (_Lng == RENVAREXLaneguage.English) sp5cmbUnitId.DisplayMemberPath = "NameE";
                sp5cmbUnitId.SelectedValue = ((decimal)0);

                RowIDToNameConverter<ListOfCombo, InvItemsOffer> DropDownConverter1 = new RowIDToNameConverter<ListOfCombo, InvItemsOffer>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
                DropDownConverter1.ComboList = lst2;
                dg5txtUnitId = Tools.GetColFromColName(dg5, "dg5txtUnitId") as DataGridTextColumn;
                dg5txtUnitId.Binding = new Binding() { Converter = DropDownConverter1, Mode = BindingMode.OneWay };

            }
        }
        #endregion ++++++++++++++++++++ Methods Lists,Search and Move ++++++++++++++++++++

    }
}
