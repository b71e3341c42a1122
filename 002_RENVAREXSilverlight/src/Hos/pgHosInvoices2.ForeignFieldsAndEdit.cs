/*
 * Switches the invoice's detail grid and single-row editor between local-currency and
 * foreign-currency amount fields. It also loads a chosen grid row into the editor for change, puts
 * a saved invoice into edit mode, and checks stock when the bonus field loses focus. Editing a row
 * copies its values into _OneNotRoundedInvoicesDItems and records a quantity-movement entry in
 * _obsQuantityMovement, keyed by the row's Invd_Guid_Key_Temp. It then requests item details
 * asynchronously, and GetItemDetails_Completed receives the reply. The bonus stock check reads
 * those movement entries together with _CurrentQuantity, and btnEdit_Click can clear them when an
 * edit session starts.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Linq;
using System.Windows.Data;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.Utilities;
using System.IO;
using SilverFlow.Controls;
using System.IO.IsolatedStorage;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// Each amount exists as a local and a foreign pair (price, price-all, cost, totals, tax,
        /// discount, total cost); true shows every foreign member and collapses its local twin,
        /// false does the reverse. A pair is touched only when its editor panel's Width is above
        /// zero, so a zero-width panel keeps whatever visibility it had. After all pairs are
        /// switched, the main calculation runs and the scroll view is re-laid out.
        /// </summary>
        private void ShowForeignFields(Boolean vForeignFlag)
        {
            Visibility vvForeignVisibility, vvLocalVisibility;
            // Both visibilities are fixed once here, so every pair below uses the same two values
            // and a local field and its foreign twin are never visible together.
            if(vForeignFlag == true)
            {
                vvForeignVisibility = Visibility.Visible;
                vvLocalVisibility = Visibility.Collapsed;
            }
            else
            {
                vvForeignVisibility = Visibility.Collapsed;
                vvLocalVisibility = Visibility.Visible;
            }
            // PRICES
            if(sp1spInvdPrice.Width > 0)
            {
                // Each grid column is located by its name string, so these strings must match the
                // column names in the page markup; the column, the editor panel and its text box
                // change together.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPrice")].Visibility = vvLocalVisibility;
                sp1spInvdPrice.Visibility = vvLocalVisibility;
                sp1txtInvdPrice.Visibility = vvLocalVisibility;
            }
            // Because the test is Width > 0, a panel whose Width is unset (NaN, the Auto default)
            // also fails it, just like a panel of width 0, and is left unchanged.
            if(sp1spInvdFPrice.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPrice")].Visibility = vvForeignVisibility;
                sp1spInvdFPrice.Visibility = vvForeignVisibility;
                sp1txtInvdFPrice.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdPriceAll.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPriceAll")].Visibility = vvLocalVisibility;
                sp1spInvdPriceAll.Visibility = vvLocalVisibility;
                sp1txtInvdPriceAll.Visibility = vvLocalVisibility;
            }

            if(sp1spInvdFPriceAll.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFPriceAll")].Visibility = vvForeignVisibility;
                sp1spInvdFPriceAll.Visibility = vvForeignVisibility;
                sp1txtInvdFPriceAll.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdCost")].Visibility = vvLocalVisibility;
                sp1spInvdCost.Visibility = vvLocalVisibility;
                sp1txtInvdCost.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFCost")].Visibility = vvForeignVisibility;
                sp1spInvdFCost.Visibility = vvForeignVisibility;
                sp1txtInvdFCost.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdTotalBeforeTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalBeforeTax")].Visibility = vvLocalVisibility;
                sp1spInvdTotalBeforeTax.Visibility = vvLocalVisibility;
                sp1txtInvdTotalBeforeTax.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFTotalBeforeTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalBeforeTax")].Visibility = vvForeignVisibility;
                sp1spInvdFTotalBeforeTax.Visibility = vvForeignVisibility;
                sp1txtInvdFTotalBeforeTax.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdTotalTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalTax")].Visibility = vvLocalVisibility;
                sp1spInvdTotalTax.Visibility = vvLocalVisibility;
                sp1txtInvdTotalTax.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFTotalTax.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalTax")].Visibility = vvForeignVisibility;
                sp1spInvdFTotalTax.Visibility = vvForeignVisibility;
                sp1txtInvdFTotalTax.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdDiscountSub.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdDiscountSub")].Visibility = vvLocalVisibility;
                sp1spInvdDiscountSub.Visibility = vvLocalVisibility;
                sp1txtInvdDiscountSub.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFDiscountSub.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFDiscountSub")].Visibility = vvForeignVisibility;
                sp1spInvdFDiscountSub.Visibility = vvForeignVisibility;
                sp1txtInvdFDiscountSub.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdTotal.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotal")].Visibility = vvLocalVisibility;
                sp1spInvdTotal.Visibility = vvLocalVisibility;
                sp1txtInvdTotal.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFTotal.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotal")].Visibility = vvForeignVisibility;
                sp1spInvdFTotal.Visibility = vvForeignVisibility;
                sp1txtInvdFTotal.Visibility = vvForeignVisibility;
            }
            if(sp1spInvdTotalCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdTotalCost")].Visibility = vvLocalVisibility;
                sp1spInvdTotalCost.Visibility = vvLocalVisibility;
                sp1txtInvdTotalCost.Visibility = vvLocalVisibility;
            }
            if(sp1spInvdFTotalCost.Width > 0)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdFTotalCost")].Visibility = vvForeignVisibility;
                sp1spInvdFTotalCost.Visibility = vvForeignVisibility;
                sp1txtInvdFTotalCost.Visibility = vvForeignVisibility;
            }
            // Totals are recalculated once, after every visible field has been switched, so the
            // recalculation runs against the new layout.
            CalculatMain("");

            #region ScrollViewConnect
            // Forces an immediate layout pass so the scroll view reflects the panels that were
            // just collapsed or shown.
            _ScrollViewConnect.UpdateLayout();
            #endregion
        }

        /// <summary>
        /// Works only while _EnableBtnFields is true, and it assumes dg1 has a selected row.
        /// dg1.SelectedIndex indexes _obsInvoicesDItems directly, so the grid order and the
        /// collection order must stay the same.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if(_EnableBtnFields == true)
            {
                // _FirstTime is held at 0 while the editor is being filled from the row and set to
                // 1 just before FieldsFormat runs.
                _FirstTime = 0;
                // Remembers which grid row is being edited.
                _sp1RowIndex = dg1.SelectedIndex;
                // Nvl turns a null id into 0, so a row with no stored detail id gives _InvdId = 0.
                _InvdId = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m);
                _ItmId = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Id, 0m);
                sp1txtItmNum.Text = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Num, "");
                // The item name comes from the Arabic or the English field according to _Lng; any
                // other language leaves the name box unchanged.
                if(_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtItmName.Text = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Name_A, "");
                }
                else if(_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtItmName.Text = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Name_E, "");
                }

                // Quantity and most amounts are copied as-is, nulls included. Bonus, packet and
                // cost go through Nvl, so a null becomes 0.
                _OneNotRoundedInvoicesDItems.Invd_Quantity = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity;

                // A movement entry is added only when none exists yet for this row's
                // Invd_Guid_Key_Temp, so editing the same row again does not add a duplicate.
                if(_obsQuantityMovement.Count(c => c.Row_Index == _obsInvoicesDItems[dg1.SelectedIndex].Invd_Guid_Key_Temp) == 0)
                {
                    _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                    _Invoice_Quantity_Movement.Itm_Id = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Id, 0m);
                    _Invoice_Quantity_Movement.Invd_Id = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m);
                    _Invoice_Quantity_Movement.Invd_Id_Ref = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref, 0m);
                    _Invoice_Quantity_Movement.Row_Index = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Guid_Key_Temp;
                    // Qtx and Cu_Qtx both start at (quantity + bonus) × packet; for example,
                    // quantity 3, bonus 1 and packet 12 give (3 + 1) × 12 = 48. A null packet
                    // counts as 0, which makes both values 0.
                    _Invoice_Quantity_Movement.Qtx = (Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d)) * Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Packet, 0d);
                    _Invoice_Quantity_Movement.Cu_Qtx = (Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity, 0d) + Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d)) * Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Packet, 0d);
                    _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
                }

                _InvdIdRef = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref, 0m);
                _OneNotRoundedInvoicesDItems.Invd_Bonus = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus, 0d);
                // The unit combo is selected by the row's Unit_Id, with 0 used when it is null.
                sp1cmbUnitId.SelectedValue = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Unit_Id, 0m);

                _OneNotRoundedInvoicesDItems.Invd_Packet = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Packet, 0d);

                _OneNotRoundedInvoicesDItems.Invd_Price = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Price;

                _OneNotRoundedInvoicesDItems.Invd_F_Price = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Price;

                _OneNotRoundedInvoicesDItems.Invd_Price_All = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All;

                _OneNotRoundedInvoicesDItems.Invd_F_Price_All = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Price_All;

                // The chained assignment puts the same cost, null becoming 0, into both the edit
                // copy and _sp1Cost.
                _OneNotRoundedInvoicesDItems.Invd_Cost = _sp1Cost = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Cost, 0d);

                _OneNotRoundedInvoicesDItems.Invd_F_Cost = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost; 

                // The tax combo is selected by the row's Tax_Id, with 0 used when it is null.
                sp1cmbTaxId.SelectedValue = Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Tax_Id, 0m);

                _OneNotRoundedInvoicesDItems.Invd_Total_Tax = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Tax;

                _OneNotRoundedInvoicesDItems.Invd_F_Total_Tax = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Tax;

                _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Percent_Sub;

                _OneNotRoundedInvoicesDItems.Invd_Discount_Sub = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub;

                _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub;
                
                _OneNotRoundedInvoicesDItems.Invd_Note = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Note;

                _OneNotRoundedInvoicesDItems.Invd_Total = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Total;

                _OneNotRoundedInvoicesDItems.Invd_F_Total = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total;
                
                _OneNotRoundedInvoicesDItems.Invd_Total_Cost = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Cost;

                _OneNotRoundedInvoicesDItems.Invd_F_Total_Cost = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Cost;
                
                _OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Before_Tax;
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax = _obsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Before_Tax;
                // Expiry date, reference detail id and account fields are copied too, so the edit
                // copy holds the whole row and not just its amounts.
                _OneNotRoundedInvoicesDItems.Invd_Exp_Date = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Exp_Date;
                _OneNotRoundedInvoicesDItems.Invd_P_Num = _obsInvoicesDItems[dg1.SelectedIndex].Invd_P_Num;
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref;
                _OneNotRoundedInvoicesDItems.Acc_Id = _obsInvoicesDItems[dg1.SelectedIndex].Acc_Id;
                _OneNotRoundedInvoicesDItems.Acc_Id_Export = _obsInvoicesDItems[dg1.SelectedIndex].Acc_Id_Export;
                _OneNotRoundedInvoicesDItems.Itm_Acc_Ref_Amount = _obsInvoicesDItems[dg1.SelectedIndex].Itm_Acc_Ref_Amount;
                _OneNotRoundedInvoicesDItems.Acc_Id_2 = _obsInvoicesDItems[dg1.SelectedIndex].Acc_Id_2;
                _OneNotRoundedInvoicesDItems.Acc_Id_Export_2 = _obsInvoicesDItems[dg1.SelectedIndex].Acc_Id_Export_2;
                _OneNotRoundedInvoicesDItems.Invd_Custome_Percent = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Custome_Percent;
                _OneNotRoundedInvoicesDItems.Invd_Custome_Value = _obsInvoicesDItems[dg1.SelectedIndex].Invd_Custome_Value; 

                // The add-row button's caption changes to the edit wording in the current
                // language; other languages leave it unchanged.
                if(_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "تعديل";
                }
                else if(_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Edit";
                }
                _FirstTime = 1;
                FieldsFormat();
               
                // vDic and vDicParam are both sent to the service. Several entries carry an empty
                // string, so only their key is meaningful.
                Dictionary<string, string> vDic = new Dictionary<string, string>();
                Dictionary<string, string> vDicParam = new Dictionary<string, string>();
                vDic.Add("VCHR_TYPE_ID", Tools.Nvl(_VchrTypeWindowScreen,""));
                vDic.Add("btnAddRowFocus", "");
                vDic.Add("DoNotResetQuantity", "");
                vDic.Add("DoNotResetDiscount", "");
                // Store entries are added only when the voucher type's Vchr_Type_Store_Effect is
                // negative, where a null value counts as 0. This is the same condition that gates
                // the stock check in sp1txtInvdBonus_LostFocus.
                if (Tools.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    // The store id is sent as a string, "0" when no store is selected.
                    vDic.Add("StoreId", Tools.Nvl(cmbStorId.SelectedValue, "0"));
                    // The reference detail id is included only when the Active_Expiration_Date
                    // special setting equals 1.
                    if(HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        vDic.Add("InvIdRef", Tools.Nvl(_InvdIdRef, ""));
                    }
                    vDic.Add("Quantity", "");
                }

                // vDicParam ends up with the same pairs as vDic but as a separate dictionary
                // object.
                foreach(var vDicRow in vDic)
                {
                    vDicParam.Add(vDicRow.Key, vDicRow.Value);
                }

                // The busy indicator is turned on before the asynchronous call starts.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // Each click creates a new client, so the completed handler is attached to that
                // client alone. It is attached before the call so the reply is not missed.
                svcHosInvoices2Client _Client = HitWcfFactory.Create<svcHosInvoices2Client>();
                _Client.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                // TimeSpan(1, 60, 0) is 1 hour plus 60 minutes, which makes a send timeout of 2
                // hours.
                _Client.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                // Item id and unit id come from the selected row, each 0 when null.
                _Client.GetItemDetailsAsync(Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Itm_Id, 0m), Tools.Nvl(_obsInvoicesDItems[dg1.SelectedIndex].Unit_Id, 0m), vDic, vDicParam);
            }
        }

        /// <summary>
        /// Edit mode opens only for a loaded invoice, meaning a non-zero Inv_Id, a null id counting
        /// as 0. Its id is kept in _OldInvId, the fields are enabled and the item-number box is
        /// focused with its text selected.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if(Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0m) != 0)
            {
                _OldInvId = Tools.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                EnableBtnFields(true);
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
                // When _DoNotSaveEveryOneRow is 1, both the deleted-entity list and the
                // quantity-movement records start empty for this edit session; the list is created
                // if it does not exist yet. When it is 0, both are left as they are.
                if (_DoNotSaveEveryOneRow == 1)
                {
                    if (_obsDeletedEntitiesInfo == null)
                    {
                        _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                    }
                    else
                    {
                        _obsDeletedEntitiesInfo.Clear();
                    }
                    _obsQuantityMovement.Clear();
                }

                // The per-row quantity cache used around bonus and quantity focus changes is
                // cleared on every edit start, whichever way _DoNotSaveEveryOneRow is set.
                _dicCurrentQtyOnLostFocusBonusQuantity.Clear();
            }
            else
            {
                // Without a loaded invoice, the only effect is the nothing-to-edit message.
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
            }
           
        }

        /// <summary>
        /// Acts only when _TextChangedFlag is set, and clears the flag at the end, so leaving the
        /// field again without typing does nothing. The stock check runs only for vouchers with a
        /// negative Vchr_Type_Store_Effect.
        /// </summary>
        private void sp1txtInvdBonus_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    // The two branches differ in how available stock is measured: GetQtyMovement
                    // when _DoNotSaveEveryOneRow is 0, and GetTotalQtyMovement when it is not.
                    if (_DoNotSaveEveryOneRow == 0)
                    {
                        // vTemp1 is nullable: if GetQtyMovement returns null, vTemp1 is null and
                        // no alert is shown.
                        double? vTemp1 = _CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, Tools.Nvl(cmbStorId.SelectedValue, 0m), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp);
                        // The requested quantity is (quantity + bonus) × packet, matching the
                        // movement records.
                        double vTemp2 = (Tools.Nvl(sp1txtInvdQuantity.Text, 0d) + Tools.Nvl(sp1txtInvdBonus.Text, 0d)) * Tools.Nvl(sp1txtInvdPacket.Text, 0d);
                      
                        // Example: available 40, quantity 3, bonus 1 and packet 12 give a
                        // requirement of 48, which is above 40. The alert then reports quantity 3
                        // against 40 / 12 ≈ 3.33 available packets.
                        if (vTemp1 < vTemp2 && vTemp1 != null)
                        {
                            MessageBoxPopUp vMessageBoxPopUp = new MessageBoxPopUp();
                            // Msg_Closed is attached to the alert's Closed event before the alert
                            // is shown.
                            vMessageBoxPopUp.Closed += new EventHandler(Msg_Closed);
                            vMessageBoxPopUp.Show(HITMessages.Alert, String.Format(HITMessages.RequiredQuantityGreaterThanInStore, Tools.Nvl(sp1txtInvdQuantity.Text, 0d), (_CurrentQuantity + Tools.Nvl(GetQtyMovement(_ItmId, _InvdIdRef, Tools.Nvl(cmbStorId.SelectedValue, 0m), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / Tools.Nvl(sp1txtInvdPacket.Text, 0d)), Buttons.Ok);
                        }
                    }
                    else
                    {
                        // Here Nvl turns a null movement total into 0, so this comparison always
                        // runs, unlike the other branch.
                        double vTemp1 = _CurrentQuantity + Tools.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, Tools.Nvl(cmbStorId.SelectedValue, 0m), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d);
                        double vTemp2 = ((Tools.Nvl(sp1txtInvdQuantity.Text, 0d) + Tools.Nvl(sp1txtInvdBonus.Text, 0d)) * Tools.Nvl(sp1txtInvdPacket.Text, 0d));
                        
                        if (vTemp1 < vTemp2)
                        {
                            MessageBoxPopUp vMessageBoxPopUp = new MessageBoxPopUp();
                            vMessageBoxPopUp.Closed += new EventHandler(Msg_Closed);
                            vMessageBoxPopUp.Show(HITMessages.Alert, String.Format(HITMessages.RequiredQuantityGreaterThanInStore, Tools.Nvl(sp1txtInvdQuantity.Text, 0d), (_CurrentQuantity + Tools.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, Tools.Nvl(cmbStorId.SelectedValue, 0m), _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / Tools.Nvl(sp1txtInvdPacket.Text, 0d)), Buttons.Ok);
                        }
                    }
                }
                // The row's amounts are recalculated whether or not the alert was shown.
                CalculatDetail("sp1txtInvdBonus");
                // Clearing the flag here ties the next check to a fresh text change.
                _TextChangedFlag.Value = false;
            }                                  
        }
    }
}
