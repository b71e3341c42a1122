/*
 * Commits the line typed into the sp1 detail panel of an invoice screen. SaveD first builds an
 * InvoicesD_Items grid row from panel controls and from _OneNotRoundedInvoicesDItems, the
 * unrounded working copy of the line. It then copies most of that row into an InvInvoicesD object
 * for the service. Along the way it keeps two quantity-movement lists in step with the line, keyed
 * by the line's temporary Guid. When _DoNotSaveEveryOneRow is 1, the row only goes into
 * _ObsInvoicesDItems, the panel is reset, totals are recalculated and pending package or
 * offline-serial lines are fed in next; otherwise the line is sent through SaveDAsync and finished
 * in SaveD_Completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using RENVAREX.Entities;
using System.Windows.Browser;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Windows.Markup;
using System.Runtime;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices
     {
        #region SaveD دالة الحفظ خاصة بالتعديل
        /// <summary>
        /// Reads page state that the panel's other code must set before the call: _sp1RowIndex (-1
        /// for a new row, otherwise the grid index being edited), _ItmId, _InvdId, _InvdIdRef,
        /// _AccIdD, _ComIdItemClass and the unrounded copy. In the local branch most of these are
        /// reset near the end. A second call without refilling the panel therefore reads the
        /// cleared values.
        /// </summary>
        private void SaveD()
            {
                #region تمرير القيم من الشاشة إلى الكلاس
                 
                // Both objects are created fresh on every call. In the local branch the
                // InvoicesD_Items instance itself is added to, or placed into, _ObsInvoicesDItems,
                // so reusing one instance would make several grid rows share the same object.
                _OneInvD = new InvInvoicesD();
      
                _OneInvoicesDItems =new InvoicesD_Items();

                // The header id comes from _OneInvoiceAcc, and Nvl maps a missing id to 0; _InvdId
                // is the line's own id and is reset to 0 after a local save.
                _OneInvoicesDItems.Inv_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0);
                _OneInvoicesDItems.Invd_Id = _InvdId;
            
                // The return-from id and key are copied from the unrounded copy as they are,
                // without Nvl, so a null passes straight through to the row.
                _OneInvoicesDItems.Invd_Id_Return_From = _OneNotRoundedInvoicesDItems.Invd_Id_Return_From;

                _OneInvoicesDItems.Invd_Key_Return_From = _OneNotRoundedInvoicesDItems.Invd_Key_Return_From;
                
                // Order, order description, header flag and summation flag are read from the panel
                // here. The same four fields are assigned again further down from the unrounded
                // copy, and those later assignments are the values the row keeps.
                _OneInvoicesDItems.Invd_Order = ToolsShare.Nvl(sp1txtInvdOrder.Text, 0);
                _OneInvoicesDItems.Invd_Order_Desc = ToolsShare.Nvl(sp1txtInvdOrderDesc.Text, "");

                // NvlBoolToInt stores each checkbox as an int flag, with 0 as the fallback.
                _OneInvoicesDItems.Invd_As_Header = ToolsShare.NvlBoolToInt(sp1ckbInvdAsHeader.IsChecked, 0);
                
                _OneInvoicesDItems.Invd_As_Summation = ToolsShare.NvlBoolToInt(sp1ckbInvdAsSummation.IsChecked, 0);


                // Item and account ids come from page fields rather than from the panel's text
                // boxes; the matching number and name text is copied separately further down.
                _OneInvoicesDItems.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
                _OneInvoicesDItems.Acc_Id_D = ToolsShare.Nvl(_AccIdD, 0);
                
                _OneInvoicesDItems.Acc_Id_D2 = ToolsShare.Nvl(_AccIdD2, 0);

                // The store reference, classification, unit price 4 and discount percent also come
                // from page fields, and each null becomes 0.
                _OneInvoicesDItems.Inv_Stor_Ref_Id = ToolsShare.Nvl(_sp1InvStorRefId, 0);

                _OneInvoicesDItems.Com_Id_Classification = ToolsShare.Nvl(_ComIdClassification,0);

                _OneInvoicesDItems.Itm_Unit_Price4 = ToolsShare.Nvl(_sp1ItmUnitPrice4, 0);
                
                _OneInvoicesDItems.Itm_Discount_Percent = ToolsShare.Nvl(_sp1ItmDiscountPercent, 0);

                // Bonus, cost, customs, commission, discount and tax amounts are taken from the
                // unrounded copy rather than parsed from panel text. Each Nvl turns a null into 0,
                // so the row never carries a null amount.
                _OneInvoicesDItems.Invd_Bonus = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0);
                _OneInvoicesDItems.Invd_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost, 0);
                _OneInvoicesDItems.Invd_F_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0);
                _OneInvoicesDItems.Invd_Cost_Edit = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit, 0);
                _OneInvoicesDItems.Invd_F_Cost_Edit = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit, 0);
                _OneInvoicesDItems.Invd_Cost_Edit_Total = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total, 0);
                _OneInvoicesDItems.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total, 0);
                _OneInvoicesDItems.Invd_Customs_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Customs_Price, 0);
                _OneInvoicesDItems.Invd_F_Customs_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Customs_Price, 0);
                _OneInvoicesDItems.Invd_Cost_Edit_Percent = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Percent, 0);
                _OneInvoicesDItems.Invd_Cmsn_Expnss = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cmsn_Expnss, 0);
                _OneInvoicesDItems.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cmsn_Expnss, 0);
                
                
                _OneInvoicesDItems.Invd_Discount_Percent_Sub = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, 0);
                _OneInvoicesDItems.Invd_Discount_Sub = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub, 0);
                _OneInvoicesDItems.Invd_F_Discount_Sub = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub, 0);
                _OneInvoicesDItems.Invd_Discount_Sub_One = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub_One, 0);
                _OneInvoicesDItems.Invd_F_Discount_Sub_One = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub_One, 0);
                _OneInvoicesDItems.Invd_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Tax, 0);
                _OneInvoicesDItems.Invd_F_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Tax, 0);
                
                 // Notes are read from the panel text boxes, and null text becomes an empty
                 // string.
                 _OneInvoicesDItems.Invd_Note = ToolsShare.Nvl(sp1txtInvdNote.Text, "");
                _OneInvoicesDItems.Invd_Note2 = ToolsShare.Nvl(sp1txtInvdNote2.Text, "");
                _OneInvoicesDItems.Invd_Note3 = ToolsShare.Nvl(sp1txtInvdNote3.Text, "");
                 _OneInvoicesDItems.Invd_Packet = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0);

                 _OneInvoicesDItems.Invd_Salesman_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Salesman_Price, 0);
                 _OneInvoicesDItems.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent, 0);
                 _OneInvoicesDItems.Invd_Sale_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Sale_Price, 0);


                  // Price fields and their F-prefixed counterparts are copied in pairs from the
                  // unrounded copy, as are the totals further down.
                  _OneInvoicesDItems.Invd_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0);
                _OneInvoicesDItems.Invd_F_Price = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price, 0);
                _OneInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0);
                _OneInvoicesDItems.Invd_F_Price_All = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price_All, 0);

                // Dimensions and count come from the unrounded copy. When DoNotCleanItmNumName is
                // 1, the local branch later resets these to 1 on the copy, ready for the next
                // line.
                _OneInvoicesDItems.Invd_Length = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0);
                _OneInvoicesDItems.Invd_Width = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0);
                _OneInvoicesDItems.Invd_Height = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Height, 0);
                _OneInvoicesDItems.Invd_Number = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Number, 0);
                _OneInvoicesDItems.Invd_Order = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Order, 0);
                _OneInvoicesDItems.Invd_Order_Desc = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Order_Desc, "");
                _OneInvoicesDItems.Invd_As_Header = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_As_Header, 0);
                _OneInvoicesDItems.Invd_As_Summation = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_As_Summation, 0);
                // Quantity and bonus set here are what the reserved-order movement further down
                // multiplies by the packet size. The batch movement reads the panel text boxes
                // instead.
                _OneInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0);
                _OneInvoicesDItems.Invd_Quantity_Curnt = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity_Curnt, 0);
                _OneInvoicesDItems.Invd_Bonus_Curnt = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus_Curnt, 0);
                _OneInvoicesDItems.Invd_Price_Curnt = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_Curnt, 0);
                _OneInvoicesDItems.Invd_Price_All_Curnt = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt, 0);

                _OneInvoicesDItems.Invd_Total = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total, 0);
                _OneInvoicesDItems.Invd_F_Total = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total, 0);
                _OneInvoicesDItems.Invd_Total_Before_Tax = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax, 0);
                _OneInvoicesDItems.Invd_F_Total_Before_Tax = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax, 0);
                _OneInvoicesDItems.Invd_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Cost, 0);
                _OneInvoicesDItems.Invd_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Cost, 0);
                _OneInvoicesDItems.Itm_Unit_Bcd_Id = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Unit_Bcd_Id, 0);


                // Customs percent and value are parsed from panel text, while the expenses value
                // comes from the unrounded copy.
                _OneInvoicesDItems.Invd_Custome_Percent = ToolsShare.Nvl(sp1txtInvdCustomePercent.Text, 0);
                _OneInvoicesDItems.Invd_Custome_Value = ToolsShare.Nvl(sp1txtInvdCustomeValue.Text, 0);
                _OneInvoicesDItems.Invd_Expenses_Value = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Expenses_Value, 0);
                // The expiry date text goes through Date_To_Char, and an empty box is passed in as
                // an empty string.
                _OneInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpInvdExpDate.Text, ""));
                _OneInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(sp1txtInvdPNum.Text, "");

                _OneInvoicesDItems.Invd_Id_Ref = ToolsShare.Nvl(_InvdIdRef, 0);
                // The temporary Guid key is created only when the unrounded copy has none, and it
                // is stored back on the copy so later saves of the same line reuse it. Both
                // movement lists find this line's entry through Row_Index, which holds this key. A
                // different key would make them add a second entry instead of updating the first.
                if (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp, "") == "")
                {
                    _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp = Guid.NewGuid().ToString();
                }
                _OneInvoicesDItems.Invd_Guid_Key_Temp = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp, "");

                // Unit is the selected value of the unit combo, or 0 when nothing is selected.
                _OneInvoicesDItems.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0);

                // Picks the line's store. With Appear_Store on, or with
                // AppearStoreJustInSalesInvoice52 on while the screen or original voucher type is
                // 52, the line's own combo sp1cmbStorIdDetails is used, except on screen types 84
                // and 63, which take the header combo cmbStorId. Every other case uses the header
                // store. For example, Appear_Store 0, the 52-only setting 1 and screen type 52
                // read sp1cmbStorIdDetails.
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _OneInvoicesDItems.Stor_Id_Details = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0);
                    }
                    else
                    {
                        _OneInvoicesDItems.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                    }
                }
                else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _OneInvoicesDItems.Stor_Id_Details = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0);
                    }
                    else
                    {
                        _OneInvoicesDItems.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                    }
                }
                else
                {
                    _OneInvoicesDItems.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                }


                // Under the same two settings, only type 63 (screen or original) reads the line
                // combo sp1cmbStorIdDetails2, and type 84 and all other cases use cmbStorId2. A
                // screen type of 84 wins over an original type of 63, because it is tested first.
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                {
                    if (_VchrTypeWindowScreen == 84)
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0);
                    }
                    else if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                    else
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0);
                    }
                }
                else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                {
                    if (_VchrTypeWindowScreen == 84)
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0);
                    }
                    else if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                    else
                    {
                        _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0);
                    }
                }
                else
                {
                    _OneInvoicesDItems.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0);
                }


                // Tax comes from the tax combo; the add-amount percent and totals come from the
                // unrounded copy and are copied into the service object again below.
                _OneInvoicesDItems.Tax_Id = ToolsShare.Nvl(sp1cmbTaxId.SelectedValue, 0);
                _OneInvoicesDItems.Invd_Add_Amnt_Percent = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0);
                _OneInvoicesDItems.Invd_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Add_Amount, 0);
                _OneInvoicesDItems.Invd_F_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Add_Amount, 0);
                 
                // Item number, original number and serial description are copied as typed, with
                // null text turned into an empty string.
                _OneInvoicesDItems.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                _OneInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(sp1txtItmNumOrginal.Text, "");
                _OneInvoicesDItems.Inv_Itm_Serial_Desc = ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, "");
                // The item name text fills Itm_Name_A or Itm_Name_E depending on _Lng. The other
                // name field keeps its default, and for any other language neither is set.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _OneInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                else if (_Lng == RENVAREXLaneguage.English)
                    _OneInvoicesDItems.Itm_Name_E  = ToolsShare.Nvl(sp1txtItmName.Text, "");

                _OneInvoicesDItems.Acc_Num_D = ToolsShare.Nvl(sp1txtAccNumD.Text, "");
                _OneInvoicesDItems.Acc_Num_D2 = ToolsShare.Nvl(sp1txtAccNumD2.Text, "");
                
                // Account names follow the same language rule as the item name: one text box fills
                // either the Arabic or the English field.
                if (_Lng == RENVAREXLaneguage.Arabic)
                _OneInvoicesDItems.Acc_Name_A_D = ToolsShare.Nvl(sp1txtAccNameD.Text, "");
                else if(_Lng == RENVAREXLaneguage.English)
                _OneInvoicesDItems.Acc_Name_E_D = ToolsShare.Nvl(sp1txtAccNameD.Text, "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                _OneInvoicesDItems.Acc_Name_A_D2 = ToolsShare.Nvl(sp1txtAccNameD2.Text, "");
                else if (_Lng == RENVAREXLaneguage.English)
                _OneInvoicesDItems.Acc_Name_E_D2 = ToolsShare.Nvl(sp1txtAccNameD2.Text, "");

                // _ComIdItemClass is copied without Nvl. It also decides below whether the batch
                // movement list is touched, and the local branch resets it to 0 afterwards.
                _OneInvoicesDItems.Com_Id_Item_Class = _ComIdItemClass;
                _OneInvoicesDItems.Invd_Join_Inv_Cost = ToolsShare.Nvl(_InvdJoinInvCost, 0);
                
                // Account ids for posting, export and reference amount come only from the
                // unrounded copy; nothing on the panel changes them here.
                _OneInvoicesDItems.Acc_Id = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Acc_Id, 0);
                _OneInvoicesDItems.Acc_Id_Export = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Acc_Id_Export, 0);
                _OneInvoicesDItems.Itm_Acc_Ref_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Acc_Ref_Amount, 0);
                _OneInvoicesDItems.Acc_Id_2 = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Acc_Id_2, 0);
                _OneInvoicesDItems.Acc_Id_Export_2 = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Acc_Id_Export_2, 0);

                // The invoiced reference is read before the reserved-order block below, which runs
                // only when this id is above 0.
                _OneInvoicesDItems.Invd_Id_Ref_Invoiced = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced, 0);
                _OneInvoicesDItems.Invd_Invoiced_Vchr_Num = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num, "");
                // A new row (_sp1RowIndex -1) gets its serial from Tools.GetMaxSerial over the
                // grid rows. An edited row keeps the serial of the row it replaces, after which
                // Tools.CopyEntity is called with that grid row and the new item.
                if (ToolsShare.Nvl(_sp1RowIndex, 0) == -1)
                {
                    _OneInvoicesDItems.Invd_Serial = Tools.GetMaxSerial(_ObsInvoicesDItems, "Invd_Serial");
                }
                else if (ToolsShare.Nvl(_sp1RowIndex, 0) != -1)
                {
                    _OneInvoicesDItems.Invd_Serial = ToolsShare.Nvl(_ObsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex, 0)].Invd_Serial, 0);
                    Tools.CopyEntity<InvoicesD_Items>(_ObsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex, 0)], _OneInvoicesDItems);
                }

                // _Index is reused twice: first as the position of this line's entry in a movement
                // list, later as the grid position used in the quantity dictionary key.
                int _Index;
                Invoice_Quantity_Movement _QuantityMovement176;
                // When ActiveSaleOrderReservedInSales is 1 and the line points to an invoiced
                // line, _obsQuantityMovement176 keeps one entry per line, keyed by the Guid in
                // Row_Index. Qtx and Cu_Qtx are both (quantity + bonus) × packet from the row just
                // built: quantity 5, bonus 1 and packet 12 give 72.
                if (HITCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1 && ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id_Ref_Invoiced, 0) > 0)
                {
                    // An edited row looks for its entry first, adding one when none matches and
                    // updating it otherwise. A new row adds an entry without checking for an
                    // existing one.
                    if (ToolsShare.Nvl(_sp1RowIndex, 0) >= 0)
                    {
                        if (ToolsShare.Nvl(_obsQuantityMovement176.Count(c => c.Row_Index == _OneInvoicesDItems.Invd_Guid_Key_Temp), 0) == 0)
                        {
                            _QuantityMovement176 = new Invoice_Quantity_Movement();
                            _QuantityMovement176.Itm_Id = ToolsShare.Nvl(_OneInvoicesDItems.Itm_Id, 0);
                            _QuantityMovement176.Invd_Id = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id, 0);
                            _QuantityMovement176.Invd_Id_Ref = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id_Ref_Invoiced, 0);
                            _QuantityMovement176.Row_Index = _OneInvoicesDItems.Invd_Guid_Key_Temp;
                            _QuantityMovement176.Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                            _QuantityMovement176.Cu_Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                            // The movement's store follows the same settings and voucher-type rule
                            // as Stor_Id_Details. On ordinary types it takes the row's store, and
                            // on types 84 and 63, or when neither setting applies, it takes the
                            // header store.
                            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                            {
                                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                                {
                                    _QuantityMovement176.Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                                }
                                else
                                {
                                    _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                                }
                            }
                            else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                            {
                                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                                {
                                    _QuantityMovement176.Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                                }
                                else
                                {
                                    _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                                }
                            }
                            else
                            {
                                _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                            }
                            _obsQuantityMovement176.Add(_QuantityMovement176);
                        }
                        else
                        {
                            // SingleOrDefault throws if two entries share the key, so this list
                            // must hold at most one entry per Guid. The Count test above
                            // guarantees a match, so IndexOf does not return -1 here.
                            _Index = _obsQuantityMovement176.IndexOf(_obsQuantityMovement176.Where(c => c.Row_Index == _OneInvoicesDItems.Invd_Guid_Key_Temp).SingleOrDefault());
                            _obsQuantityMovement176[_Index].Itm_Id = ToolsShare.Nvl(_OneInvoicesDItems.Itm_Id, 0);
                            _obsQuantityMovement176[_Index].Invd_Id_Ref = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id_Ref_Invoiced, 0);
                            // Both quantities are overwritten on every save of the line. This
                            // differs from the batch list below, where Qtx can keep its earlier
                            // value.
                            _obsQuantityMovement176[_Index].Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                            _obsQuantityMovement176[_Index].Cu_Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                            {
                                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                                {
                                    _obsQuantityMovement176[_Index].Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                                }
                                else
                                {
                                    _obsQuantityMovement176[_Index].Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                                }
                            }
                            else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                            {
                                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                                {
                                    _obsQuantityMovement176[_Index].Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                                }
                                else
                                {
                                    _obsQuantityMovement176[_Index].Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                                }
                            }
                            else
                            {
                                _obsQuantityMovement176[_Index].Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                            }
                        } 
                    }
                    else
                    {
                        // A new row's entry is built exactly like the missing-entry case above:
                        // the item, line id, invoiced reference and Guid come from the row, and
                        // the store follows the same rule.
                        _QuantityMovement176 = new Invoice_Quantity_Movement();
                        _QuantityMovement176.Itm_Id = ToolsShare.Nvl(_OneInvoicesDItems.Itm_Id, 0);
                        _QuantityMovement176.Invd_Id = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id, 0);
                        _QuantityMovement176.Invd_Id_Ref = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id_Ref_Invoiced, 0);
                        _QuantityMovement176.Row_Index = _OneInvoicesDItems.Invd_Guid_Key_Temp;
                        _QuantityMovement176.Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                        _QuantityMovement176.Cu_Qtx = (ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0) + ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0)) * ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);
                        if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                        {
                            if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                            {
                                _QuantityMovement176.Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                            }
                            else
                            {
                                _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                            }
                        }
                        else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                        {
                            if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                            {
                                _QuantityMovement176.Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                            }
                            else
                            {
                                _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                            }
                        }
                        else
                        {
                            _QuantityMovement176.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 0);
                        }
                        _obsQuantityMovement176.Add(_QuantityMovement176);
                    }

                }
                #region تمرير القيم من الكلاس  InvoicesD_Items  الى الكلاس   InvICUserMovesInvD
                 // Copies the grid row into _OneInvD, the object sent to the service. Only the
                 // fields assigned here travel with it; fields left out, such as item number, item
                 // name and account names, stay on the grid row only.
                 _OneInvD.Inv_Id = ToolsShare.Nvl(_OneInvoicesDItems.Inv_Id, 0);
                _OneInvD.Invd_Id = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id, 0);
                _OneInvD.Invd_Id_Return_From = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Id_Return_From, 0);
                _OneInvD.Invd_Key_Return_From = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Key_Return_From, "");
                _OneInvD.Invd_Order = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Order, 0);
                _OneInvD.Invd_Order_Desc = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Order_Desc, "");
                _OneInvD.Invd_As_Header = ToolsShare.Nvl(_OneInvoicesDItems.Invd_As_Header, 0);
                _OneInvD.Invd_As_Summation = ToolsShare.Nvl(_OneInvoicesDItems.Invd_As_Summation, 0);
                _OneInvD.Itm_Id = ToolsShare.Nvl(_OneInvoicesDItems.Itm_Id, 0);
                _OneInvD.Acc_Id_D = ToolsShare.Nvl(_OneInvoicesDItems.Acc_Id_D, 0);
                _OneInvD.Invd_Bonus = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus, 0);
                _OneInvD.Invd_Cost = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Cost, 0);
                _OneInvD.Invd_F_Cost = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Cost, 0);
                _OneInvD.Invd_Cost_Edit = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Cost_Edit, 0);
                _OneInvD.Invd_F_Cost_Edit = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Cost_Edit, 0);
                _OneInvD.Invd_Cost_Edit_Percent = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Cost_Edit_Percent, 0);
                _OneInvD.Invd_Customs_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Customs_Price, 0);
                _OneInvD.Invd_F_Customs_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Customs_Price, 0);

                // The add-amount fields are read from the unrounded copy, which holds the same
                // values copied into the row above.
                _OneInvD.Invd_Add_Amnt_Percent = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0);
                _OneInvD.Invd_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Add_Amount, 0);
                _OneInvD.Invd_F_Total_Add_Amount = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Add_Amount, 0);
                
                _OneInvD.Invd_Cmsn_Expnss = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Cmsn_Expnss, 0);
                _OneInvD.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Cmsn_Expnss, 0);
                
                
                _OneInvD.Invd_Discount_Percent_Sub = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Discount_Percent_Sub, 0);
                _OneInvD.Invd_Discount_Sub = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Discount_Sub, 0);
                _OneInvD.Invd_F_Discount_Sub = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Discount_Sub, 0);
                _OneInvD.Invd_Discount_Sub_One = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Discount_Sub_One, 0);
                _OneInvD.Invd_F_Discount_Sub_One = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Discount_Sub_One, 0);
                _OneInvD.Invd_Total_Tax = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Total_Tax, 0);
                _OneInvD.Invd_F_Total_Tax = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Total_Tax, 0);
                _OneInvD.Invd_Note = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Note, "");
                _OneInvD.Invd_Note2 = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Note2, ""); 
                _OneInvD.Invd_Note3 = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Note3, ""); 
                _OneInvD.Invd_Packet = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Packet, 0);

                _OneInvD.Invd_Salesman_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Salesman_Price, 0);
                _OneInvD.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Salesman_Discount_Percent, 0);
                _OneInvD.Invd_Sale_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Sale_Price, 0);
                
                _OneInvD.Invd_F_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Price, 0);
                _OneInvD.Invd_Price = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Price, 0);
                _OneInvD.Invd_Price_All = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Price_All, 0);
                _OneInvD.Invd_F_Price_All = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Price_All, 0);
                _OneInvD.Invd_Length = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Length, 0);
                _OneInvD.Invd_Width = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Width, 0);
                _OneInvD.Invd_Height = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Height, 0);
                _OneInvD.Invd_Number = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Number, 0);
                _OneInvD.Invd_Quantity = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity, 0);
                _OneInvD.Invd_Quantity_Curnt = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Quantity_Curnt, 0);
                _OneInvD.Invd_Bonus_Curnt = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Bonus_Curnt, 0);
                _OneInvD.Invd_Price_Curnt = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Price_Curnt, 0);
                _OneInvD.Invd_Price_All_Curnt = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Price_All_Curnt, 0);
                _OneInvD.Invd_Total = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Total, 0);
                _OneInvD.Invd_F_Total = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Total, 0);
                _OneInvD.Invd_Total_Before_Tax = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Total_Before_Tax, 0);
                _OneInvD.Invd_F_Total_Before_Tax = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Total_Before_Tax, 0);
                _OneInvD.Invd_Total_Cost = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Total_Cost, 0);
                _OneInvD.Invd_F_Total_Cost = ToolsShare.Nvl(_OneInvoicesDItems.Invd_F_Total_Cost, 0);
                _OneInvD.Invd_Custome_Percent = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Custome_Percent, 0);
                _OneInvD.Invd_Custome_Value = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Custome_Value, 0);
                _OneInvD.Invd_Expenses_Value = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Expenses_Value, 0);
                // Expiry date and P number are read again from the panel rather than from the row.
                // They yield the same values the row received above.
                _OneInvD.Invd_Exp_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpInvdExpDate.Text, ""));
                _OneInvD.Invd_P_Num = ToolsShare.Nvl(sp1txtInvdPNum.Text, "");
                // The serial assigned above, either a new maximum or the edited row's own serial,
                // travels with the line.
                _OneInvD.Invd_Serial = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Serial, 0);
                _OneInvD.Unit_Id = ToolsShare.Nvl(_OneInvoicesDItems.Unit_Id, 0);
                _OneInvD.Stor_Id_Details = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                _OneInvD.Stor_Id_Details2 = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details2, 0);
                _OneInvD.Itm_Unit_Bcd_Id = ToolsShare.Nvl(_OneInvoicesDItems.Itm_Unit_Bcd_Id, 0);
                _OneInvD.Invd_Guid_Key_Temp = ToolsShare.Nvl(_OneInvoicesDItems.Invd_Guid_Key_Temp, "");

                _OneInvD.Tax_Id = ToolsShare.Nvl(_OneInvoicesDItems.Tax_Id, 0);
                #endregion
                #region التعاملات مع التشغيلات
                // Lines of item class 120 keep a batch movement in _obsQuantityMovement, keyed by
                // the line's Guid. Quantities here come from the panel text boxes as (quantity +
                // bonus) × packet, so quantity 10, bonus 0 and packet 1 give 10. The service
                // branch sends the first entry of this list with the line.
                if (_ComIdItemClass == 120)
                {
                    if (_obsQuantityMovement.Count(c => c.Row_Index == _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp) == 0)
                    {
                        _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                        _Invoice_Quantity_Movement.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
                        _Invoice_Quantity_Movement.Invd_Id = ToolsShare.Nvl(_OneInvD.Invd_Id, 0);
                        _Invoice_Quantity_Movement.Invd_Id_Ref = ToolsShare.Nvl(_InvdIdRef, 0);
                        _Invoice_Quantity_Movement.Row_Index = _OneInvD.Invd_Guid_Key_Temp;
                        _Invoice_Quantity_Movement.Qtx = (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);
                        _Invoice_Quantity_Movement.Cu_Qtx = (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);
                        // The batch store is the line store chosen above, not a combo read
                        // directly.
                        _Invoice_Quantity_Movement.Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                        _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
                    }
                    else
                    {
                        // When the item, store or reference differs from the stored entry, the
                        // entry is rebuilt and Qtx is set equal to the new Cu_Qtx. When they all
                        // match, only Cu_Qtx changes: a line saved first at 10 and then edited to
                        // 12 ends with Cu_Qtx 12 and Qtx still 10.
                        _Index = _obsQuantityMovement.IndexOf(_obsQuantityMovement.Where(p => p.Row_Index == _OneInvD.Invd_Guid_Key_Temp).SingleOrDefault());
                        if (ToolsShare.Nvl(_ItmId, 0) != ToolsShare.Nvl(_obsQuantityMovement[_Index].Itm_Id, 0) || ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0) != ToolsShare.Nvl(_obsQuantityMovement[_Index].Stor_Id, 0) || ToolsShare.Nvl(_InvdIdRef, 0) != ToolsShare.Nvl(_obsQuantityMovement[_Index].Invd_Id_Ref, 0))
                        {
                            _obsQuantityMovement[_Index].Itm_Id = ToolsShare.Nvl(_ItmId, 0);
                            _obsQuantityMovement[_Index].Invd_Id_Ref = ToolsShare.Nvl(_InvdIdRef, 0);
                            _obsQuantityMovement[_Index].Row_Index = _OneInvD.Invd_Guid_Key_Temp;
                            _obsQuantityMovement[_Index].Cu_Qtx = (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);
                            _obsQuantityMovement[_Index].Qtx = _obsQuantityMovement[_Index].Cu_Qtx;
                            _obsQuantityMovement[_Index].Stor_Id = ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0);
                        }
                        else
                        {
                            _obsQuantityMovement[_Index].Cu_Qtx = (ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);
                        }

                    }
                }
                #endregion

                #endregion
                
                // _Index now becomes the line's grid position. For a new row it is the current row
                // count, which is the slot Add will fill; for an edited row it is the edited
                // index. With three rows, a new line gives 3.
                _Index = 0;
                _Index = _sp1RowIndex == -1 ? _ObsInvoicesDItems.Count : _sp1RowIndex;
                // A value of 1 keeps the line on the client until the whole invoice is saved, and
                // any other value sends the line to the service at once.
                if (_DoNotSaveEveryOneRow == 1)
                {
                    // Records the quantity left after this line under the key
                    // position#item#reference#store. The value is _CurrentQuantity plus
                    // GetTotalQtyMovement for the same item, reference, store and Guid, minus
                    // (bonus + quantity) × packet from the panel: 100 + 0 − (1 + 5) × 2 gives 88.
                    // An existing key is overwritten and a new one is added.
                    if (_dicCurrentQtyOnLostFocusBonusQuantity.ContainsKey(_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0)))
                    {
                        _dicCurrentQtyOnLostFocusBonusQuantity[_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0)] = (ToolsShare.Nvl(_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), _OneInvoicesDItems.Invd_Guid_Key_Temp), 0)) - ToolsShare.Nvl((ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) *
                            ToolsShare.Nvl(sp1txtInvdPacket.Text, 0), 0);
                    }
                    else
                    {
                        _dicCurrentQtyOnLostFocusBonusQuantity.Add(_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), (ToolsShare.Nvl(_CurrentQuantity + GetTotalQtyMovement(_ItmId, _InvdIdRef, ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), _OneInvoicesDItems.Invd_Guid_Key_Temp), 0)) - ToolsShare.Nvl((ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) *
                            ToolsShare.Nvl(sp1txtInvdPacket.Text, 0), 0));
                    }
                    if (ToolsShare.Nvl(_sp1RowIndex, 0) == -1)
                {
                    // A new row is stored with Invd_Id 0, whatever _InvdId held.
                    _OneInvoicesDItems.Invd_Id = 0;

                    _ObsInvoicesDItems.Add(_OneInvoicesDItems);
                    EnablePrivetFields(true);
                    // When the first row arrives, _CancelWithNoRows is cleared and the save
                    // button's icon and caption are set to the save image and its Arabic label.
                    if (_ObsInvoicesDItems.Count == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute)); ;
                        btlSave.Text = "حفظ";
                    }
                    // Scrolling the grid to its end is best effort. Any exception from
                    // ScrollToPercent is swallowed, so the row stays added even if scrolling
                    // fails.
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    {
                    }
                }
                else if (ToolsShare.Nvl(_sp1RowIndex, 0) != -1)
                {
                    // The edited slot is assigned twice, first null and then the new item, so the
                    // grid row is replaced by the new object rather than changed in place.
                    _ObsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _ObsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex, 0)] = _OneInvoicesDItems;
                }
                // Resetting the index to -1 puts the panel back in add mode for the next SaveD.
                _sp1RowIndex = -1;
                // The line's store selections are kept here because ClearStackPanelFields empties
                // the combos, and they are written back after the clear. Which combos are kept
                // follows the visibility rules above: both on ordinary voucher types, only the
                // second on type 63, and none on type 84 or when neither setting applies.
                decimal _decStor_Id_Details = 0, _decStor_Id_Details2 = 0;
             
                
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _decStor_Id_Details = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0);
                        _decStor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                    else if (_VchrTypeWindowScreen == 63)
                    {
                        _decStor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                }
                else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _decStor_Id_Details = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0);
                        _decStor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                    else if (_VchrTypeWindowScreen == 63)
                    {
                        _decStor_Id_Details2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0);
                    }
                }
                // With DoNotCleanItmNumName 1, the unit is stored on the unrounded copy before the
                // panel is cleared. Item number, original number, name and unit are then written
                // back from that copy. This must happen before Tools.ClearFields empties the copy
                // further down; moving that call up would lose these values.
                if (HITCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0);
                }
                Tools.ClearStackPanelFields(sp1);
                if (HITCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
                {
                    sp1txtItmNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Num, "");
                    sp1txtItmNumOrginal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Num_Orginal, "");
                    sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_A, "") : ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_E, "");
                    _DoNotCleanItmNumNameFlag = 1;
                    sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Unit_Id, 0);
                }
                // _FirstTime is 0 while the store combos are restored and goes back to 1
                // afterwards, so any code checking it during these selection changes sees 0.
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1)
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _FirstTime = 0;
                        sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details, 0);
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details2, 0);
                        _FirstTime = 1;
                    }
                    else if (_VchrTypeWindowScreen == 63)
                    {
                        _FirstTime = 0;
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details2, 0);
                        _FirstTime = 1;
                    }
                }
                else if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        _FirstTime = 0;
                        sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details, 0);
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details2, 0);
                        _FirstTime = 1;
                    }
                    else if (_VchrTypeWindowScreen == 63)
                    {
                        _FirstTime = 0;
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_decStor_Id_Details2, 0);
                        _FirstTime = 1;
                    }
                }


                // The unrounded copy is cleared for the next line. With DoNotCleanItmNumName 1,
                // its dimensions, count and quantity restart at 1, both in the copy and in the
                // text boxes, and the quantity uses CommonValues.QuantDigitFormat.
                Tools.ClearFields(_OneNotRoundedInvoicesDItems);
                if (HITCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Length = 1;
                    _OneNotRoundedInvoicesDItems.Invd_Width = 1;
                    _OneNotRoundedInvoicesDItems.Invd_Height = 1;
                    _OneNotRoundedInvoicesDItems.Invd_Number = 1;
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;

                    sp1txtInvdLength.Text = (1).ToString();
                    sp1txtInvdWidth.Text = (1).ToString();
                    sp1txtInvdHeight.Text = (1).ToString();
                    sp1txtInvdNumber.Text = (1).ToString();
                    sp1txtInvdQuantity.Text = (1).ToString(CommonValues.QuantDigitFormat);
                }
                // Per-line page state is reset. _ItmId and _ComIdClassification survive only when
                // DoNotCleanItmNumName is not 0, which matches the item text refilled above.
                _InvdId =0;

                _ComIdItemClass = 0;
                _InvdIdRef = 0;

                if (HITCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 0)
                {
                    _ItmId = 0;
                    _ComIdClassification = 0;
                }
                _AccIdD = 0;
                _AccIdD2 = 0;

                _sp1Cost = 0;
                _CurrentQuantity = 0;
                _DiffQuantityBudget = 0;
                _ChangInvoicedFlag = 0;
                _InvdJoinInvCost = 0;
                _sp1ItmUnitPrice4 = 0;
                _sp1ItmDiscountPercent = 0;
                // Totals are recalculated after every local save. With customs expenses above 0,
                // only CheckCustomsPercent runs. With only general expenses above 0,
                // CalculatDetailAll recalculates the details before CalculatMain. With neither,
                // CalculatMain runs alone, and EnableFieldUpOnDetRowCount follows each
                // CalculatMain call.
                if (_Expenses > 0 || _CustomsExpenses > 0)
                {
                    if (_CustomsExpenses > 0)
                {
                    CheckCustomsPercent();
                    }
                    else
                {
                   CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                    }
                }
                else {
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
                    }

                // Package lines still waiting have Invd_Serial 0, and the code treats them as the
                // tail of _obsInvoicesDItemsPackeg, so Count minus the waiting count indexes the
                // first of them. With four entries and three waiting, entry 1 takes the serial of
                // the line just saved, and entry 2 is then loaded into the panel through
                // FillStackPanel.
                if (_obsInvoicesDItemsPackeg != null)
                {
                    if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
                    {
                        _obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)].Invd_Serial = _OneInvoicesDItems.Invd_Serial;
                        if (_DicInvdSerialPackeg == null)
                        {
                            _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
                        }
                        // _DicInvdSerialPackeg maps the saved serial to the Inv_Id of the list's
                        // first entry; Dictionary.Add throws if that serial is already a key.
                        _DicInvdSerialPackeg.Add(ToolsShare.Nvl(_OneInvoicesDItems.Invd_Serial, 0), _obsInvoicesDItemsPackeg[0].Inv_Id);
                        if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
                        {
                            FillStackPanel(_obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)]);
                        }
                        else
                        {
                            // Once no entry is waiting, the package list is dropped and its label
                            // hidden, which ends package mode.
                            _obsInvoicesDItemsPackeg = null;
                            lblSavePackag.Visibility = Visibility.Collapsed;
                        }
                    }
                }
                

                // The add button caption returns to the add-row text, since the panel no longer
                // holds an edited row.
                txbAddRow.Text = HITMessages.btnAddRow;


                // A save that came from serial entry puts the cursor back on the serial box with
                // its text selected. Otherwise, when Add_Auto_Row_When_Enter_Num is 1, focus goes
                // to the item number box.
                if (_SaveAfterSerial)
                {
                    _SaveAfterSerial = false;
                    sp1txtInvItmSerialDesc.Focus();
                    sp1txtInvItmSerialDesc.SelectAll();
                }
                else
                {
                    if (HITCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
                    {
                        sp1txtItmNum.Focus();
                    }
                }
                // Offline serial mode feeds in one stored serial per pass. _DicGetOfflineSerial
                // holds the total under "COUNT" and the serials under "0", "1" and so on, and
                // _GetOfflineSerialCount is the next key to read. With COUNT 3 and the counter at
                // 0, serial "0" is placed in the box and the counter moves to 1 before the lookup
                // is requested.
                if (_GetOfflineSerialFlag == 1)
                {
                    if (_GetOfflineSerialCount < ToolsShare.Nvl(_DicGetOfflineSerial["COUNT"], 0))
                    {
                        sp1txtInvItmSerialDesc.Text = ToolsShare.Nvl(_DicGetOfflineSerial[_GetOfflineSerialCount.ToString()], "");
                        // Validation of the serial box and the voucher date runs first. Any
                        // displayed error ends the run and resets both the counter and the flag.
                        sp1txtInvItmSerialDesc.RaiseValidationError();
                        dtpInvVchrDate.RaiseValidationErrorDtp();
                        if (validationSummary.HasDisplayedErrors)
                        {
                            _GetOfflineSerialCount = 0;
                            _GetOfflineSerialFlag = 0;
                            return;  
                        }
                        // A serial already present on a grid row also ends the run, leaving the
                        // cursor on the serial box with its text selected.
                        if (_ObsInvoicesDItems != null)
                        {
                            if (_ObsInvoicesDItems.Count(c => c.Inv_Itm_Serial_Desc == sp1txtInvItmSerialDesc.Text) > 0)
                            {
                                _GetOfflineSerialCount = 0;
                                _GetOfflineSerialFlag = 0;
                                sp1txtInvItmSerialDesc.Focus();
                                sp1txtInvItmSerialDesc.SelectAll();
                                return;
                            }
                        }
                        _GetOfflineSerialCount+=1;
                        // The busy indicator is turned on before the asynchronous lookup, and
                        // nothing in SaveD turns it off.
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcInvoicesClient _serv = HitWcfFactory.Create<svcInvoicesClient>();
                        _serv.GetItmSubFromSerialNumCompleted += new EventHandler<GetItmSubFromSerialNumCompletedEventArgs>(GetItmSubFromSerialNum_Completed);

                        // The lookup store follows the same settings and voucher-type rule as
                        // Stor_Id_Details. It reads the combos directly, and under those settings
                        // the combos still hold the stores restored above.
                        if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                        {
                            if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                            {
                                _serv.GetItmSubFromSerialNumAsync(ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, ""), ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0));
                            }
                            else
                            {
                                _serv.GetItmSubFromSerialNumAsync(ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, ""), ToolsShare.Nvl(cmbStorId.SelectedValue, 0));
                            }
                        }
                        else
                        {
                            _serv.GetItmSubFromSerialNumAsync(ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, ""), ToolsShare.Nvl(cmbStorId.SelectedValue, 0));
                        }
                        return;
                    }
                    else
                    {
                        // When the counter has reached COUNT, every serial has been used and the
                        // mode is switched off.
                        _GetOfflineSerialFlag = 0;
                    }
                }
                
            }
                else
                {
                    // The service branch records the same dictionary entry as the local branch,
                    // with the same key and formula, except that the movement term comes from
                    // GetQtyMovement instead of GetTotalQtyMovement.
                    if (_dicCurrentQtyOnLostFocusBonusQuantity.ContainsKey(_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0)))
                    {
                        _dicCurrentQtyOnLostFocusBonusQuantity[_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0)] = (ToolsShare.Nvl(_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), _OneInvoicesDItems.Invd_Guid_Key_Temp), 0)) - ToolsShare.Nvl((ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) *
                            ToolsShare.Nvl(sp1txtInvdPacket.Text, 0), 0);
                    }
                    else
                    {
                        _dicCurrentQtyOnLostFocusBonusQuantity.Add(_Index + "#" + _ItmId + "#" + _InvdIdRef + "#" + ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), (ToolsShare.Nvl(_CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, 0), _OneInvoicesDItems.Invd_Guid_Key_Temp), 0)) - ToolsShare.Nvl((ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) *
                            ToolsShare.Nvl(sp1txtInvdPacket.Text, 0), 0));
                    }
                    // This branch neither adds the row to the grid nor clears the panel; the
                    // result comes back to SaveD_Completed.
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcInvoicesClient svc = HitWcfFactory.Create<svcInvoicesClient>();

                    // A new client is created and subscribed on every save, so each handler is
                    // attached to a single call.
                    svc.SaveDCompleted += new EventHandler<SaveDCompletedEventArgs>(SaveD_Completed);
                    // The voucher type's Vchr_Type_Store_Effect is passed with the line. A batch
                    // movement is sent only when the list holds at least one entry; otherwise
                    // null is passed.
                    svc.SaveDAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0), _OneInvD, ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), _obsQuantityMovement.Count > 0 ? _obsQuantityMovement[0] : null, ToolsShare.Nvl(sp1txtInvItmSerialDesc.Text, ""));
                }
                    
            }
        #endregion 

      }
 }
