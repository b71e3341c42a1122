/*
 * Turns the line being edited in the detail panel into an invoice line. The line is either kept in
 * the page's grid for a later batch save or sent to the server at once. SaveD builds the grid row
 * from _OneNotRoundedInvoicesDItems and the panel fields, gives it a serial and a temporary key,
 * and copies it into the service entity _OneInvD. It then updates the quantity-movement list,
 * whose entries are tied to rows by that key. It also stores a remaining-quantity figure in a
 * dictionary keyed by serial, item and reference. In batch mode the panel is then cleared and the
 * next pending package line is loaded; otherwise the line goes to the service and SaveD_Completed
 * handles the reply.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Linq;
using SilverFlow.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using RENVAREX.Entities.INV;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// _sp1RowIndex tells which case applies: -1 means the panel holds a new line, any other
        /// value is the grid index of the line being edited. _DoNotSaveEveryOneRow == 1 selects
        /// batch mode.
        /// </summary>
        private void SaveD()
        {
            // Both objects are new on every call: _OneInvoicesDItems is the grid row and _OneInvD
            // is the entity handed to the service.
            _OneInvD = new InvInvoicesD();
            _OneInvoicesDItems = new InvoicesD_Items();
            // The invoice id comes from the header _OneInvoiceAcc, so every line carries its
            // invoice's id, or 0 while that is null.
            _OneInvoicesDItems.Inv_Id = _OneInvoiceAcc.Inv_Id.Nvl(0.0M);
            _OneInvoicesDItems.Invd_Id = _InvdId;
            _OneInvoicesDItems.Itm_Id = _ItmId.Nvl(0.0M);
            // Money and quantity values are read from _OneNotRoundedInvoicesDItems rather than
            // from the panel's text boxes; each null becomes 0.
            _OneInvoicesDItems.Invd_Bonus = _OneNotRoundedInvoicesDItems.Invd_Bonus != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Bonus) : 0;
            _OneInvoicesDItems.Invd_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Cost) : 0;
            _OneInvoicesDItems.Invd_F_Cost = _OneNotRoundedInvoicesDItems.Invd_F_Cost != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Cost) : 0;
            _OneInvoicesDItems.Invd_Discount_Percent_Sub = _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub) : 0;
            _OneInvoicesDItems.Invd_Discount_Sub = _OneNotRoundedInvoicesDItems.Invd_Discount_Sub != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub) : 0;
            _OneInvoicesDItems.Invd_F_Discount_Sub = _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub) : 0;
            _OneInvoicesDItems.Invd_Total_Tax = _OneNotRoundedInvoicesDItems.Invd_Total_Tax != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Total_Tax) : 0;
            _OneInvoicesDItems.Invd_F_Total_Tax = _OneNotRoundedInvoicesDItems.Invd_F_Total_Tax != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Total_Tax) : 0;
            // Note, customs values, expiry date, P_Num and the combo selections are read straight
            // from the panel controls, with Nvl giving ""/0 when empty.
            _OneInvoicesDItems.Invd_Note = sp1txtInvdNote.Text.Nvl("");
            _OneInvoicesDItems.Invd_Packet = _OneNotRoundedInvoicesDItems.Invd_Packet != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Packet) : 0;
            _OneInvoicesDItems.Invd_Price = _OneNotRoundedInvoicesDItems.Invd_Price != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Price) : 0;
            _OneInvoicesDItems.Invd_F_Price = _OneNotRoundedInvoicesDItems.Invd_F_Price != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Price) : 0;
            _OneInvoicesDItems.Invd_Price_All = _OneNotRoundedInvoicesDItems.Invd_Price_All != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Price_All) : 0;
            _OneInvoicesDItems.Invd_F_Price_All = _OneNotRoundedInvoicesDItems.Invd_F_Price_All != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Price_All) : 0;
            _OneInvoicesDItems.Invd_Quantity = _OneNotRoundedInvoicesDItems.Invd_Quantity != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Quantity) : 0;
            _OneInvoicesDItems.Invd_Total = _OneNotRoundedInvoicesDItems.Invd_Total != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Total) : 0;
            _OneInvoicesDItems.Invd_F_Total = _OneNotRoundedInvoicesDItems.Invd_F_Total != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Total) : 0;
            _OneInvoicesDItems.Invd_Total_Before_Tax = _OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax) : 0;
            _OneInvoicesDItems.Invd_F_Total_Before_Tax = _OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax) : 0;
            _OneInvoicesDItems.Invd_Total_Cost = _OneNotRoundedInvoicesDItems.Invd_Total_Cost != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_Total_Cost) : 0;
            _OneInvoicesDItems.Invd_F_Total_Cost = _OneNotRoundedInvoicesDItems.Invd_F_Total_Cost != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Invd_F_Total_Cost) : 0;
            _OneInvoicesDItems.Invd_Custome_Percent = sp1txtInvdCustomePercent.Text.Nvl(0.0);
            _OneInvoicesDItems.Invd_Custome_Value = sp1txtInvdCustomeValue.Text.Nvl(0.0);
            _OneInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(sp1dtpInvdExpDate.Text.Nvl(""));
            _OneInvoicesDItems.Invd_P_Num = sp1txtInvdPNum.Text.Nvl("");
            _OneInvoicesDItems.Invd_Id_Ref = _InvdIdRef.Nvl(0.0M);
            _OneInvoicesDItems.Unit_Id = (decimal?)sp1cmbUnitId.SelectedValue.Nvl(0.0M);
            _OneInvoicesDItems.Stor_Id_Details = (decimal?)cmbStorId.SelectedValue.Nvl(0.0M);
            _OneInvoicesDItems.Stor_Id_Details2 = (decimal?)cmbStorId2.SelectedValue.Nvl(0.0M);
            _OneInvoicesDItems.Tax_Id = (decimal?)sp1cmbTaxId.SelectedValue.Nvl(0.0M);
            _OneInvoicesDItems.Itm_Num = sp1txtItmNum.Text.Nvl("");
            _OneInvoicesDItems.Inv_Itm_Serial_Desc = "";
            // Only the name field for the current language is set; the other language's name stays
            // unset on this new row.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneInvoicesDItems.Itm_Name_A = sp1txtItmName.Text.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneInvoicesDItems.Itm_Name_E = sp1txtItmName.Text.Nvl("");
            }
            // Account ids and the reference amount also come from the unrounded working object,
            // with null read as 0.
            _OneInvoicesDItems.Acc_Id = (decimal?)_OneNotRoundedInvoicesDItems.Acc_Id.Nvl(0.0M);
            _OneInvoicesDItems.Acc_Id_Export = (decimal?)_OneNotRoundedInvoicesDItems.Acc_Id_Export.Nvl(0.0M);
            _OneInvoicesDItems.Itm_Acc_Ref_Amount = _OneNotRoundedInvoicesDItems.Itm_Acc_Ref_Amount != null ? Convert.ToDouble(_OneNotRoundedInvoicesDItems.Itm_Acc_Ref_Amount) : 0;
            _OneInvoicesDItems.Acc_Id_2 = (decimal?)_OneNotRoundedInvoicesDItems.Acc_Id_2.Nvl(0.0M);
            _OneInvoicesDItems.Acc_Id_Export_2 = (decimal?)_OneNotRoundedInvoicesDItems.Acc_Id_Export_2.Nvl(0.0M);


            // A new row takes the next serial in the grid and a key of its own, which its stock
            // movement shares. An edited row keeps its old serial and key, so its position and
            // any serial-keyed entries stay valid.
            if (_sp1RowIndex.Nvl(0) == -1)
            {
                _OneInvoicesDItems.Invd_Serial = _obsInvoicesDItems.GetMaxSerial<InvoicesD_Items>("Invd_Serial");
                _OneInvoicesDItems.Invd_Guid_Key_Temp = Guid.NewGuid().ToString();
                _OneInvD.Invd_Guid_Key_Temp = _OneInvoicesDItems.Invd_Guid_Key_Temp;
            }
            else if (_sp1RowIndex.Nvl(0) != -1)
            {

                // The edited row inherits serial and key from the row already in the grid at that
                // index.
                _OneInvoicesDItems.Invd_Serial = _obsInvoicesDItems[_sp1RowIndex.Nvl(0)].Invd_Serial.Nvl(0);
                _OneInvoicesDItems.Invd_Guid_Key_Temp = _obsInvoicesDItems[_sp1RowIndex.Nvl(0)].Invd_Guid_Key_Temp;
                // The grid entry is swapped for the new object in place, so the line keeps its
                // position.
                _obsInvoicesDItems[_sp1RowIndex.Nvl(0)] = null;
                _obsInvoicesDItems[_sp1RowIndex.Nvl(0)] = _OneInvoicesDItems;


            }


            // _OneInvD is filled from the finished row, not the working object, so the service
            // receives the same values the grid shows.
            _OneInvD.Inv_Id = _OneInvoicesDItems.Inv_Id.Nvl(0.0M); ;
            _OneInvD.Invd_Id = _OneInvoicesDItems.Invd_Id.Nvl(0.0M);
            _OneInvD.Itm_Id = _OneInvoicesDItems.Itm_Id.Nvl(0.0M);
            _OneInvD.Invd_Bonus = _OneInvoicesDItems.Invd_Bonus != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Bonus) : 0;
            _OneInvD.Invd_Cost = _OneInvoicesDItems.Invd_Cost != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Cost) : 0;
            _OneInvD.Invd_F_Cost = _OneInvoicesDItems.Invd_F_Cost != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Cost) : 0;
            _OneInvD.Invd_Discount_Percent_Sub = _OneInvoicesDItems.Invd_Discount_Percent_Sub != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Discount_Percent_Sub) : 0;
            _OneInvD.Invd_Discount_Sub = _OneInvoicesDItems.Invd_Discount_Sub != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Discount_Sub) : 0;
            _OneInvD.Invd_F_Discount_Sub = _OneInvoicesDItems.Invd_F_Discount_Sub != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Discount_Sub) : 0;
            _OneInvD.Invd_Total_Tax = _OneInvoicesDItems.Invd_Total_Tax != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Total_Tax) : 0;
            _OneInvD.Invd_F_Total_Tax = _OneInvoicesDItems.Invd_F_Total_Tax != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Total_Tax) : 0;
            _OneInvD.Invd_Note = _OneInvoicesDItems.Invd_Note != null ? _OneInvoicesDItems.Invd_Note : "";
            _OneInvD.Invd_Packet = _OneInvoicesDItems.Invd_Packet != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Packet) : 0;
            _OneInvD.Invd_F_Price = _OneInvoicesDItems.Invd_F_Price != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Price) : 0;
            _OneInvD.Invd_Price = _OneInvoicesDItems.Invd_Price != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Price) : 0;
            _OneInvD.Invd_Price_All = _OneInvoicesDItems.Invd_Price_All != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Price_All) : 0;
            _OneInvD.Invd_F_Price_All = _OneInvoicesDItems.Invd_F_Price_All != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Price_All) : 0;
            _OneInvD.Invd_Quantity = _OneInvoicesDItems.Invd_Quantity != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Quantity) : 0;
            _OneInvD.Invd_Total = _OneInvoicesDItems.Invd_Total != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Total) : 0;
            _OneInvD.Invd_F_Total = _OneInvoicesDItems.Invd_F_Total != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Total) : 0;
            _OneInvD.Invd_Total_Before_Tax = _OneInvoicesDItems.Invd_Total_Before_Tax != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Total_Before_Tax) : 0;
            _OneInvD.Invd_F_Total_Before_Tax = _OneInvoicesDItems.Invd_F_Total_Before_Tax != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Total_Before_Tax) : 0;
            _OneInvD.Invd_Total_Cost = _OneInvoicesDItems.Invd_Total_Cost != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Total_Cost) : 0;
            _OneInvD.Invd_F_Total_Cost = _OneInvoicesDItems.Invd_F_Total_Cost != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_F_Total_Cost) : 0;
            _OneInvD.Invd_Custome_Percent = _OneInvoicesDItems.Invd_Custome_Percent != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Custome_Percent) : 0;
            _OneInvD.Invd_Custome_Value = _OneInvoicesDItems.Invd_Custome_Value != null ? Convert.ToDouble(_OneInvoicesDItems.Invd_Custome_Value) : 0;
            // Expiry date and P_Num are read again from the panel, using the same conversions as
            // for the row.
            _OneInvD.Invd_Exp_Date = ToolsShare.Date_To_Char(sp1dtpInvdExpDate.Text.Nvl(""));
            _OneInvD.Invd_P_Num = sp1txtInvdPNum.Text.Nvl("");
            // The entity stores the serial as int; a null serial becomes 0.
            _OneInvD.Invd_Serial = _OneInvoicesDItems.Invd_Serial != null ? Convert.ToInt32(_OneInvoicesDItems.Invd_Serial) : 0;
            _OneInvD.Unit_Id = _OneInvoicesDItems.Unit_Id.Nvl(0.0M);
            _OneInvD.Stor_Id_Details = _OneInvoicesDItems.Stor_Id_Details.Nvl(0.0M);
            _OneInvD.Stor_Id_Details2 = _OneInvoicesDItems.Stor_Id_Details2.Nvl(0.0M);
            _OneInvD.Tax_Id = _OneInvoicesDItems.Tax_Id.Nvl(0.0M);
            // For a new row the key was already copied to _OneInvD when it was created, so only an
            // edited row needs it here.
            if (_sp1RowIndex.Nvl(0) != -1)
            {
                _OneInvD.Invd_Guid_Key_Temp = _OneInvoicesDItems.Invd_Guid_Key_Temp;
            }

            int IndexOfThisRow;
            if (_sp1RowIndex == -1)
            {

                // A new line gets its own movement: Invd_Id 0 because no server line exists yet,
                // Qtx 0, and Cu_Qtx set to the quantity typed in the panel. Row_Index links it to
                // the row through the key.
                _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                _Invoice_Quantity_Movement.Itm_Id = _ItmId.Nvl(0.0M);
                _Invoice_Quantity_Movement.Invd_Id = 0.0M;
                _Invoice_Quantity_Movement.Invd_Id_Ref = _InvdIdRef.Nvl(0.0M);
                _Invoice_Quantity_Movement.Row_Index = _OneInvD.Invd_Guid_Key_Temp;
                _Invoice_Quantity_Movement.Qtx = 0.0;
                _Invoice_Quantity_Movement.Cu_Qtx = sp1txtInvdQuantity.Text.Nvl(0.0);
                _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
            }
            else
            {
                // Looks up the movement by the row's key. SingleOrDefault throws if two movements
                // share the key, so each key must name at most one movement.
                IndexOfThisRow = _obsQuantityMovement.IndexOf(_obsQuantityMovement.Where(p => p.Row_Index == _OneInvD.Invd_Guid_Key_Temp).SingleOrDefault());
                // If the item or the reference differs from what the movement recorded, a fresh
                // movement is made. If both are unchanged, only its current quantity is updated.
                if (_ItmId.Nvl(0.0M) != _obsQuantityMovement[IndexOfThisRow].Itm_Id.Nvl(0.0M) || _InvdIdRef.Nvl(0.0M) != _obsQuantityMovement[IndexOfThisRow].Invd_Id_Ref.Nvl(0.0M))
                {
                    // A movement that already has a server Invd_Id is kept in batch mode with
                    // Cu_Qtx 0, so the batch save can still release the quantity it held; it
                    // takes a key of its own, so the row's key names only the new movement.
                    // Otherwise it is simply dropped.
                    if (_obsQuantityMovement[IndexOfThisRow].Invd_Id.Nvl(0.0M) != 0.0M && _DoNotSaveEveryOneRow == 1)
                    {

                        _obsQuantityMovement[IndexOfThisRow].Row_Index = Guid.NewGuid().ToString();
                        _obsQuantityMovement[IndexOfThisRow].Cu_Qtx = 0.0;
                    }
                    else
                    {
                        _obsQuantityMovement.RemoveAt(IndexOfThisRow);
                    }
                    // The replacement movement is built exactly like one for a new line, but it
                    // takes the edited row's existing key.
                    _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                    _Invoice_Quantity_Movement.Itm_Id = _ItmId.Nvl(0.0M);
                    _Invoice_Quantity_Movement.Invd_Id = 0.0M;
                    _Invoice_Quantity_Movement.Invd_Id_Ref = _InvdIdRef.Nvl(0.0M);
                    _Invoice_Quantity_Movement.Row_Index = _OneInvD.Invd_Guid_Key_Temp;
                    _Invoice_Quantity_Movement.Qtx = 0.0;
                    _Invoice_Quantity_Movement.Cu_Qtx = sp1txtInvdQuantity.Text.Nvl(0.0);
                    _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
                }
                else
                {
                    // Same item and reference: the existing movement is reused, only Cu_Qtx
                    // follows the panel quantity.
                    _obsQuantityMovement[IndexOfThisRow].Cu_Qtx = sp1txtInvdQuantity.Text.Nvl(0.0);
                }
            }

            // For an edited line this is its grid index. For a new line it is the grid's current
            // count, which is the index it takes when appended. Example: a grid of 4 rows gives 4
            // for a new line, and editing row 2 gives 2.
            var SerialOfThisRow = _sp1RowIndex != -1 ? _sp1RowIndex : _obsInvoicesDItems.Count;

            // In batch mode nothing is sent to the server here; the row stays local until the
            // whole invoice is saved.
            if (_DoNotSaveEveryOneRow == 1)
            {
                // The key is "serial#item#reference". The value is _CurrentQuantity plus
                // GetTotalQtyMovement, minus quantity times packet. Example: 50 + 5 − (3 × 2) =
                // 49. An existing key is overwritten, a missing one is added.
                if (_dicCurrentQtyOnLostFocusBonusQuantity.ContainsKey(SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef))
                {
                    _dicCurrentQtyOnLostFocusBonusQuantity[SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef] = (_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, _OneInvoicesDItems.Stor_Id_Details.Nvl(0.0M), _OneInvoicesDItems.Invd_Guid_Key_Temp)).Nvl(0.0) - (sp1txtInvdQuantity.Text.Nvl(0.0) * sp1txtInvdPacket.Text.Nvl(0.0)).Nvl(0.0);
                }
                else
                {
                    _dicCurrentQtyOnLostFocusBonusQuantity.Add(SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef, (_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, _OneInvoicesDItems.Stor_Id_Details.Nvl(0.0M), _OneInvoicesDItems.Invd_Guid_Key_Temp)).Nvl(0.0) - (sp1txtInvdQuantity.Text.Nvl(0.0) * sp1txtInvdPacket.Text.Nvl(0.0)).Nvl(0.0));
                }


                // A new line is appended with Invd_Id 0. An edited line is written back to its own
                // index.
                if (_sp1RowIndex.Nvl(0) == -1)
                {
                    _OneInvoicesDItems.Invd_Id = 0.0M;
                    _obsInvoicesDItems.Add(_OneInvoicesDItems);
                    EnablePrivetFields(true);
                    // The first row added resets _CancelWithNoRows to 0 and switches the save
                    // button's image and label.
                    if (_obsInvoicesDItems.Count == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                        btlSave.Text = "حفظ";
                    }

                    // Scrolls the grid to its end so the appended row is visible. Any scroll error
                    // is ignored so the save itself still completes.
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    {
                    }
                }
                else if (_sp1RowIndex.Nvl(0) != -1)
                {

                    _obsInvoicesDItems[_sp1RowIndex.Nvl(0)] = _OneInvoicesDItems;
                }
                // Resetting the index makes the next SaveD treat the panel as a new line.
                _sp1RowIndex = -1;


                // Only the panel and the working object are cleared. The row just stored is a
                // separate object and keeps its values. The ids, cost and current quantity are
                // zeroed, and CalculatMain("") recalculates.
                Tools.ClearStackPanelFields(sp1);
                Tools.ClearFields(_OneNotRoundedInvoicesDItems);
                _InvdId = 0.0M;
                _InvdIdRef = 0.0M;
                _ItmId = 0.0M;
                _sp1Cost = 0.0;
                _CurrentQuantity = 0.0;
                CalculatMain("");
                // Package lines with serial 0 have not been saved yet. The first of them sits at
                // index Count minus the number still pending, which relies on pending lines being
                // at the end of the list.
                if (_obsInvoicesDItemsPackeg != null)
                {
                    if (_obsInvoicesDItemsPackeg.Count(c => c.Invd_Serial.Nvl(0) == 0) > 0)
                    {
                        // Example: 5 package lines with 3 pending gives index 2. That line
                        // receives the serial just saved, so it no longer counts as pending.
                        _obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => c.Invd_Serial.Nvl(0) == 0)].Invd_Serial = _OneInvoicesDItems.Invd_Serial;
                        if (_DicInvdSerialPackeg == null)
                        {
                            _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
                        }
                        // Maps the saved line's serial to the first package line's Inv_Id.
                        // Dictionary.Add throws if that serial is already present.
                        _DicInvdSerialPackeg.Add(_OneInvoicesDItems.Invd_Serial.Nvl(0), _obsInvoicesDItemsPackeg[0].Inv_Id);
                        if (_obsInvoicesDItemsPackeg.Count(c => c.Invd_Serial.Nvl(0) == 0) > 0)
                        {
                            // Example continued: 2 lines still pending gives index 3, which is
                            // loaded into the panel as the next line to save.
                            FillStackPanel(_obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => c.Invd_Serial.Nvl(0) == 0)]);
                        }
                        else
                        {
                            // When no pending package line is left, the package list is dropped,
                            // so the next save skips this block.
                            _obsInvoicesDItemsPackeg = null;
                        }

                    }

                }
                // Restores the add-row caption, then returns before the server call below.
                txbAddRow.Text = HITMessages.btnAddRow;
                return;
            }

            // Outside batch mode the same dictionary entry is written, but the movement part comes
            // from GetQtyMovement instead of GetTotalQtyMovement.
            if (_dicCurrentQtyOnLostFocusBonusQuantity.ContainsKey(SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef))
            {
                _dicCurrentQtyOnLostFocusBonusQuantity[SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef] = (_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, _OneInvoicesDItems.Stor_Id_Details.Nvl(0.0M), _OneInvoicesDItems.Invd_Guid_Key_Temp)).Nvl(0.0) - (sp1txtInvdQuantity.Text.Nvl(0.0) * sp1txtInvdPacket.Text.Nvl(0.0)).Nvl(0.0);
            }
            else
            {
                _dicCurrentQtyOnLostFocusBonusQuantity.Add(SerialOfThisRow + "#" + _ItmId + "#" + _InvdIdRef, (_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, _OneInvoicesDItems.Stor_Id_Details.Nvl(0.0M), _OneInvoicesDItems.Invd_Guid_Key_Temp)).Nvl(0.0) - (sp1txtInvdQuantity.Text.Nvl(0.0) * sp1txtInvdPacket.Text.Nvl(0.0)).Nvl(0.0));
            }

            // The busy indicator stays on until SaveD_Completed runs.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is created for each save, and SaveD_Completed is subscribed before the
            // async call is made, so the reply reaches it.
            var _svcHosInvoices2Client = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
            _svcHosInvoices2Client.SaveDCompleted += new EventHandler<HosInvoices2Service.SaveDCompletedEventArgs>(SaveD_Completed);
            // Sends the invoice id, the line entity, the selected voucher type's
            // Vchr_Type_Store_Effect (0 when null), the first movement in the list, and an empty
            // string.
            _svcHosInvoices2Client.SaveDAsync(
            _OneInvoiceAcc.Inv_Id.Nvl(0.0M),
             _OneInvD,
             ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0), _obsQuantityMovement[0], "");
        }
    }
}
