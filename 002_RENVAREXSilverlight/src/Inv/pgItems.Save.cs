/*
 * Saves the item shown on the inventory items page when the Save button is clicked. The checks run
 * in a fixed order, and the first one that fails shows a message and returns before anything is
 * built or sent. When all checks pass, the handler builds a new InvItems from the controls and the
 * page's state fields. It works out the tree order key and level for new items and for items moved
 * to another main item. It then fills or empties the child save collections, depending on whether
 * the item is main or sub, and copies the header values back into _InvItemsEntity. Last, it sends
 * everything in one asynchronous SaveAsync call, whose result arrives at Save_Completed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        /// <summary>
        /// Each check below ends the handler with a message and no state change, up until the busy
        /// indicator is switched on and the save collections are rebuilt. After that point the
        /// method always reaches SaveAsync.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            #region validation for btnSave_Click


            // Declared before the checks, but it is only assigned once every check has passed.
            InvItems _InvItemsForSave;

            #region in sub item the selected unit have to be in item units

            // Runs only when the loaded entity's main flag is 2 and it already has unit rows. It
            // requires the unit picked in the header to appear among those rows. With an empty
            // unit list the whole check is skipped.
            if (_InvItemsEntity.Itm_Main_Flag == 2 && _InvItemsEntity.ObsInvItemsUnits.Count > 0)
            {
                // Acts as a found flag. The loop does not break, so it scans every row, but any
                // single match is enough to leave it at 1.
                int i = 0;
                foreach (InvItemsUnits item in _InvItemsEntity.ObsInvItemsUnits)
                {
                    // The setting decides which combo is matched against the rows. At 0 the sale
                    // unit combo is used, and any other value uses the storing unit combo. Nvl
                    // turns a missing selection or a missing row unit into 0 on both sides.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Storing_Unit"] == 0)
                    {
                        if (ToolsShare.Nvl(cmbUnitId.SelectedValue, (decimal)0) == ToolsShare.Nvl(item.Unit_Id, (decimal)0))
                        {
                            i = 1;
                        }
                    }
                    else
                    {
                        if (ToolsShare.Nvl(cmbUnitIdStor.SelectedValue, (decimal)0) == ToolsShare.Nvl(item.Unit_Id, (decimal)0))
                        {
                            i = 1;
                        }
                    }
                }

                if (i == 0)
                {
                    MessageBox.Show(RENVAREXMessages.AddToItemsUnits);
                    return;
                }
            }
            #endregion

            int selectedIndex = tabControl1.SelectedIndex;

            // These raise calls all run before the HasDisplayedErrors check below, so one click
            // can surface several field errors together.
            this.txtItmNum.RaiseValidationError();
            this.txtItmNameA.RaiseValidationError();
            this.txtItmNameE.RaiseValidationError();
            this.txtItmMainNum.RaiseValidationError();
            this.txtItmMainNameA.RaiseValidationError();
            this.txtItmAddAmntPercent.RaiseValidationError();

            // With no unit rows, both unit combos are set to 0, so any selection left over from
            // earlier cannot pass as a valid unit.
            if (_InvItemsEntity.ObsInvItemsUnits.Count == 0)
            {
                cmbUnitId.SelectedValue = (decimal)0;
                cmbUnitIdStor.SelectedValue = (decimal)0;
            }

            // The class and unit combos are validated only when the sub radio is checked. The
            // storing unit combo is added only when Active_Storing_Unit is exactly 1.
            if (rdbItmMainFlagS.IsChecked == true)
            {
                this.cmbComIdItemClass.RaiseValidationErrorCmb();
                this.cmbUnitId.RaiseValidationErrorCmb();
                if (RENVAREXCommonDic.SpecialSetting["Active_Storing_Unit"] == 1)
                {
                    this.cmbUnitIdStor.RaiseValidationErrorCmb();
                }
            }

            // Stops the save if the validation summary currently shows any error, whether it came
            // from the raise calls above or from earlier edits.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            #region if collecting item have no level return

            // A collecting item must have a level. Nvl maps an empty level selection to 0, so no
            // selection and a selected value of 0 are both rejected.
            if (ckbItmCollectingItem.IsChecked == true && ToolsShare.Nvl(cmbComIdItemLevel.SelectedValue, (decimal)0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.PleaseSelectLevel);
                return;
            }

            #endregion

            #region if _InvItemsEntity.Itm_Main_Flag==RENVAREXConstant.ItmMainFlag.IsSub have to set pack for one units in list at least

            // A sub item needs at least one unit row whose Itm_Unit_Packet equals exactly 1. For
            // example, rows with packets 12 and 6 fail, while rows with 1 and 12 pass. An empty
            // unit list also fails, because the loop never sets the flag.
            if (rdbItmMainFlagS.IsChecked == true)
            {
                int i = 0;
                foreach (InvItemsUnits item in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (item.Itm_Unit_Packet == 1)
                    {
                        i = 1;
                    }
                }

                if (i == 0)
                {
                    MessageBox.Show(RENVAREXMessages.Must_Be_At_Least_One_Unit_Have_Packet_1);
                    return;
                }
            }

            #endregion

            #region important to check it if user changed item flag from main to sub or from sub to main

            // Blocks switching between main and sub when all four conditions hold: the flag
            // differs from its correct value, the item number differs from the main number, the
            // main node already has at least one child, and the page is not in edit-sub or
            // edit-level mode. The message names the direction of the attempted change.
            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 && _EditSubItmOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == (int)RENVAREXConstant.ItmMainFlag.IsMain)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeItmTypeToSub);
                }
                if (_CurrentMainFlag == (int)RENVAREXConstant.ItmMainFlag.IsSub)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeItmTypeToMain);
                }
                return;
            }

            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() == txtItmNum.Text.Trim() && _EditSubItmOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == (int)RENVAREXConstant.ItmMainFlag.IsMain)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeItmTypeToSub);
                }
                if (_CurrentMainFlag == (int)RENVAREXConstant.ItmMainFlag.IsSub)
                {
                    MessageBox.Show(RENVAREXMessages.ChangeItmTypeToMain);
                }
            }

            #endregion

            // A set _CanceledFlag stops the save with a popup instead of a message box.
            if (_CanceledFlag == 1)
            {
                var msg = new MessageBoxPopUp();
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);
                return;
            }

            #endregion

            #region fill all _InvItemsForSave from controles

            // A fresh object is built for the service, so values left over from earlier saves
            // never leak into it. Any field not set below keeps its InvItems default.
            _InvItemsForSave = new InvItems();
            _InvItemsForSave.Itm_Id = ToolsShare.Nvl(_ItmId, (decimal)0);

            // An Itm_Id of 0 marks a new item, which needs an order key and level. Nvl makes a
            // missing _ItmId count as new.
            if (_InvItemsForSave.Itm_Id == (decimal)0)
            {
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    // Set only for a new item with the main radio checked. Edits and new sub items
                    // leave this flag unchanged.
                    _AddNewTreeItemFlag = 1;
                }

                // Equal number and main number mean the item is its own root. It then gets the
                // next root slot, numbered from the count of root tree nodes. Otherwise it gets
                // the next child slot under its main item.
                if (txtItmNum.Text == txtItmMainNum.Text)
                {
                    // With _OrderKeyLength 3 and 4 root nodes, the key is "005". PadLeft only adds
                    // zeros, so a count wider than the key length gives a longer key.
                    _ItmOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    // With _OrderKeyMain "002", 6 existing children and a length of 3, the key is
                    // "002007".
                    _ItmOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }

                // The level is the number of key segments, by integer division. For example, "005"
                // gives 1 and "002007" gives 2.
                _ItmLevel = _ItmOrderkey.Length / _OrderKeyLength;
            }
            else
            {
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    // On edit of a main item, the tree node label becomes the number, a dot and
                    // the name in the current language. For any other language the header is left
                    // as it was.
                    if (_TreeViewItemCurrentItem != null)
                    {
                        if (this._Lng == RENVAREXLaneguage.Arabic)
                        {
                            _TreeViewItemCurrentItem.Header = txtItmNum.Text + "." + txtItmNameA.Text;
                        }
                        else if (this._Lng == RENVAREXLaneguage.English)
                        {
                            _TreeViewItemCurrentItem.Header = txtItmNum.Text + "." + txtItmNameE.Text;
                        }
                    }
                }

                // On edit, the key and level are recomputed only when the main id differs from the
                // value held when editing began. The item then takes the next free slot under its
                // new parent, using the same rules as a new item.
                if (_ItmMainId != _ItmMainIdFirstEditValue)
                {
                    if (txtItmNum.Text == txtItmMainNum.Text)
                    {
                        _ItmOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _ItmOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }

                    _ItmLevel = _ItmOrderkey.Length / _OrderKeyLength;
                }

            }

            // Text fields are trimmed, and Nvl turns a missing value into an empty string.
            _InvItemsForSave.Itm_Num = ToolsShare.Nvl(txtItmNum.Text.Trim(), "");
            _InvItemsForSave.Itm_Name_A = ToolsShare.Nvl(txtItmNameA.Text.Trim(), "");
            _InvItemsForSave.Itm_Name_E = ToolsShare.Nvl(txtItmNameE.Text.Trim(), "");
            _InvItemsForSave.Itm_Num_Orginal = ToolsShare.Nvl(txtItmNumOrginal.Text.Trim(), "");
            _InvItemsForSave.Itm_Main_Id = ToolsShare.Nvl(_ItmMainId, (decimal)0);

            // If neither radio is checked, Itm_Main_Flag keeps the InvItems default.
            if (rdbItmMainFlagM.IsChecked == true)
            {
                _InvItemsForSave.Itm_Main_Flag = (int)RENVAREXConstant.ItmMainFlag.IsMain;
            }
            else if (rdbItmMainFlagS.IsChecked == true)
            {
                _InvItemsForSave.Itm_Main_Flag = (int)RENVAREXConstant.ItmMainFlag.IsSub;
            }

            // The fixed suffix is appended to the raw box text without trimming, so an empty box
            // still yields the suffix alone.
            _InvItemsForSave.Itm_Canceled_Date = txtItmCanceledDate.Text + "0100";
            if (ckbItmCanceledFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Canceled_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Canceled_Flag = 0;
            }

            _InvItemsForSave.Com_Id_Item_Class = ToolsShare.Nvl(cmbComIdItemClass.SelectedValue, (decimal)0);

            _InvItemsForSave.Unit_Id = ToolsShare.Nvl(cmbUnitId.SelectedValue, (decimal)0);
            _InvItemsForSave.Itm_Grp_Id = ToolsShare.Nvl(_ItmGrpId, (decimal)0);
            // When storing units are active, the storing unit comes from its own combo. Otherwise
            // it mirrors the sale unit, so both fields are equal.
            if (RENVAREXCommonDic.SpecialSetting["Active_Storing_Unit"] == 1)
            {
                _InvItemsForSave.Unit_Id_Stor = ToolsShare.Nvl(cmbUnitIdStor.SelectedValue, (decimal)0);
            }
            else
            {
                _InvItemsForSave.Unit_Id_Stor = ToolsShare.Nvl(cmbUnitId.SelectedValue, (decimal)0);
            }

            // Unlike the percentages below, this value is read as-is, without trimming or
            // reformatting.
            _InvItemsForSave.Itm_Add_Amnt_Percent = ToolsShare.Nvl(txtItmAddAmntPercent.Text, (double)0);
            _InvItemsForSave.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, (decimal)0);
            // Each of these values is parsed, formatted with DigitFormat and parsed again, which
            // rounds it to that format's precision. For example, if DigitFormat kept two decimals,
            // "12.3456" would be saved as 12.35. Text that cannot be read becomes 0.
            _InvItemsForSave.Itm_Discount_Percent = ToolsShare.Nvl(ToolsShare.Nvl(txtItmDiscountPercent.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Itm_Profit_Percent = ToolsShare.Nvl(ToolsShare.Nvl(txtItmProfitPercent.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Itm_Profit_Percent1 = ToolsShare.Nvl(ToolsShare.Nvl(txtItmProfitPercent1.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Brnd_Id = ToolsShare.Nvl(cmbBrndId.SelectedValue, (decimal)0);
            _InvItemsForSave.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);
            _InvItemsForSave.Itm_Print = ToolsShare.Nvl(cmbItmPrint.SelectedValue, 0);
            // NvlBoolToInt turns each nullable check state into an int, with 0 as the default.
            _InvItemsForSave.Itm_Special_Search_Flag = ToolsShare.NvlBoolToInt(ckbItmSpecialSearchFlag.IsChecked, 0);
            _InvItemsForSave.Itm_Use_Its_Printer_Only = ToolsShare.NvlBoolToInt(ckbItmUseItsPrinterOnly.IsChecked, 0);
            _InvItemsForSave.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0);
            _InvItemsForSave.Inv_Stor_Ref_Id = ToolsShare.Nvl(cmbInvStorRefId.SelectedValue, (decimal)0);
            // The order limit is rounded with the quantity format rather than DigitFormat.
            _InvItemsForSave.Itm_Order_Limit = ToolsShare.Nvl(ToolsShare.Nvl(txtItmOrderLimit.Text.Trim(), (double)0).ToString(CommonValues.QuantDigitFormat), (double)0);
            _InvItemsForSave.Itm_Printers_Num = ToolsShare.Nvl(txtItmPrintersNum.Text.Trim(), "");
            // Checkbox flags are stored as 1 only when IsChecked is true. Both false and null give
            // 0.
            if (ckbItmCollectingItem.IsChecked == true)
            {
                _InvItemsForSave.Itm_Collecting_Item = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Collecting_Item = 0;
            }

            if (ckbItmCollectingItemDirect.IsChecked == true)
            {
                _InvItemsForSave.Itm_Collecting_Item_Direct = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Collecting_Item_Direct = 0;
            }

            if (ckbItmBalanceFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Balance_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Balance_Flag = 0;
            }

            if (ckbItmStopPosFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Stop_Pos_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Stop_Pos_Flag = 0;
            }

            if (ckbItmShowInPosFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Show_In_Pos_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Show_In_Pos_Flag = 0;
            }

            if (ckbItmStopAndroidFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Stop_Android_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Stop_Android_Flag = 0;
            }

            if (ckbItmShowInAndroidFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Show_In_Android_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Show_In_Android_Flag = 0;
            }

            if (ckbItmZeroPriceFlag.IsChecked == true)
            {
                _InvItemsForSave.Itm_Zero_Price_Flag = 1;
            }
            else
            {
                _InvItemsForSave.Itm_Zero_Price_Flag = 0;
            }
            _InvItemsForSave.Itm_Stop = ToolsShare.NvlBoolToInt(ckbItmStop.IsChecked, 0);
            _InvItemsForSave.Itm_Wholesale_Offer = ToolsShare.NvlBoolToInt(ckbItmWholesaleOffer.IsChecked, 0);
            _InvItemsForSave.Vchr_Type_Id_Purchase_Via = ToolsShare.Nvl(cmbVchrTypeIdPurchaseVia.SelectedValue, (decimal)0);
            _InvItemsForSave.Itm_Shelf = ToolsShare.Nvl(txtItmShelf.Text.Trim(), "");
            _InvItemsForSave.Itm_Note = ToolsShare.Nvl(txtItmNote.Text.Trim(), "");
            _InvItemsForSave.Itm_Desc1 = ToolsShare.Nvl(txtItmDesc1.Text.Trim(), "");
            _InvItemsForSave.Itm_Desc2 = ToolsShare.Nvl(txtItmDesc2.Text.Trim(), "");
            _InvItemsForSave.Itm_Desc3 = ToolsShare.Nvl(txtItmDesc3.Text.Trim(), "");

            _InvItemsForSave.Itm_Length = ToolsShare.Nvl(ToolsShare.Nvl(txtItmLength.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Itm_Width = ToolsShare.Nvl(ToolsShare.Nvl(txtItmWidth.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Itm_Height = ToolsShare.Nvl(ToolsShare.Nvl(txtItmHeight.Text.Trim(), (double)0).ToString(CommonValues.DigitFormat), (double)0);
            _InvItemsForSave.Itm_Itm_Lost_Percent = ToolsShare.Nvl(txtItmItmLostPercent.Text.Trim(), (double)0);
            // The face count defaults to 1, not 0, when the box is empty or cannot be read.
            _InvItemsForSave.Itm_Itm_Face_Num = ToolsShare.Nvl(txtItmItmFaceNum.Text.Trim(), (double)1);
            _InvItemsForSave.Com_Id_Cutter_Type = ToolsShare.Nvl(cmbComIdCutterType.SelectedValue, (decimal)0);
            _InvItemsForSave.Com_Id_Item_Level = ToolsShare.Nvl(cmbComIdItemLevel.SelectedValue, (decimal)0);

            // An empty classification is replaced by the fixed id 310 before it is read. This also
            // changes the combo's visible selection on the page.
            if (ToolsShare.Nvl(cmbComIdClassification.SelectedValue, (decimal)0) == 0)
            {
                cmbComIdClassification.SelectedValue = (decimal)310;
            }
            _InvItemsForSave.Com_Id_Classification = ToolsShare.Nvl(cmbComIdClassification.SelectedValue, (decimal)0);


            // The level and order key come from the page fields. On an edit that kept the same
            // main id, these are whatever values the fields already held.
            _InvItemsForSave.Itm_Level = ToolsShare.Nvl(_ItmLevel, (int)0);
            _InvItemsForSave.Itm_Orderkey = ToolsShare.Nvl(_ItmOrderkey, "");

            // Enabled_Flag defaults to 1 when the page field has no value.
            _InvItemsForSave.Enabled_Flag = ToolsShare.Nvl(_EnabledFlag, (int)1);
            _InvItemsForSave.Creation_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmDate.Text), "");

            // The busy indicator goes on here and nothing in this method turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


            // A main item keeps no unit or group data. Its fields are zeroed, the entity's unit
            // rows are removed from the page, and every child save collection is emptied. The
            // service then receives empty lists for all of them.
            if (_InvItemsForSave.Itm_Main_Flag == (int)RENVAREXConstant.ItmMainFlag.IsMain)
            {
                //to not save this indormation
                _InvItemsForSave.Itm_Grp_Id = 0;
                _InvItemsForSave.Unit_Id = 0;
                _InvItemsForSave.Unit_Id_Stor = 0;
                _InvItemsForSave.Itm_Add_Amnt_Percent = 0;

                _InvItemsEntity.ObsInvItemsUnits.Clear();

                _obsInvItemsUnitsForSave.Clear();
                // The deleted-entities list and the account-reference list are emptied only in
                // this branch. For sub items they are sent with whatever they hold at this moment.
                _obsDeletedEntitiesInfo.Clear();
                _obsInvItemsAccRefForSave.Clear();
                _ObsInvAdditionalItemsForSave.Clear();
                _ObsInvItemsOfferForSave.Clear();
                _ObsInvItemsOrderLimitForSave.Clear();
                _ObsInvItemsUnitsBarcodeForSave.Clear();
                _ObsInvItemsOfferUnitsForSave.Clear();
            }
            else
            {
                // Each child collection is cleared and then rebuilt from the current rows.
                // Repeated saves therefore never send duplicates, and rows removed from the grid
                // drop out of the next save.
                _obsInvItemsUnitsForSave.Clear();
                foreach (InvItemsUnits item in _InvItemsEntity.ObsInvItemsUnits)
                {
                    // _OneInvItemsUnits is a page field that gets a new instance on each pass.
                    // Because of that, every list entry is a separate object and not one object
                    // added many times.
                    _OneInvItemsUnits = new InvItemsUnits();
                    _OneInvItemsUnits.Itm_Unit_Id = ToolsShare.Nvl(item.Itm_Unit_Id, (decimal)0);
                    _OneInvItemsUnits.Itm_Unit_Barcode = ToolsShare.Nvl(item.Itm_Unit_Barcode, "");
                    _OneInvItemsUnits.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);
                    _OneInvItemsUnits.Itm_Unit_Packet = ToolsShare.Nvl(item.Itm_Unit_Packet, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Price1 = ToolsShare.Nvl(item.Itm_Unit_Price1, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Price2 = ToolsShare.Nvl(item.Itm_Unit_Price2, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Price3 = ToolsShare.Nvl(item.Itm_Unit_Price3, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Price4 = ToolsShare.Nvl(item.Itm_Unit_Price4, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Buy_Price = ToolsShare.Nvl(item.Itm_Unit_Buy_Price, (double)0);
                    _OneInvItemsUnits.Itm_Unit_Note = ToolsShare.Nvl(item.Itm_Unit_Note, "");

                    _obsInvItemsUnitsForSave.Add(_OneInvItemsUnits);
                }

                _ObsInvAdditionalItemsForSave.Clear();
                foreach (InvAdditional_Items item in _InvItemsEntity.ObsInvAdditional_Items)
                {
                    var xx = new InvAdditionalItems();
                    xx.Add_Itm_Id = ToolsShare.Nvl(item.Add_Itm_Id, (decimal)0);
                    xx.Add_Itm_Price = ToolsShare.Nvl(item.Add_Itm_Price, (double)0);
                    xx.Add_Itm_Quantity = ToolsShare.Nvl(item.Add_Itm_Quantity, (double)0);
                    xx.Add_Itm_Adjective = ToolsShare.Nvl(item.Add_Itm_Adjective, "");
                    xx.Add_Itm_Adjective_E = ToolsShare.Nvl(item.Add_Itm_Adjective_E, "");
                    xx.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
                    // The parent link is the current item id, which is 0 for an item that has not
                    // been saved yet.
                    xx.Itm_Main_Id = ToolsShare.Nvl(_ItmId, (decimal)0);
                    xx.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);

                    _ObsInvAdditionalItemsForSave.Add(xx);
                }

                _ObsInvItemsOfferForSave.Clear();
                // Offers come from the page's _ObsInvItemsOffer list, not from the entity. Each
                // one is tied to _ItmId, whatever Itm_Id the row carried.
                foreach (InvItemsOffer item in _ObsInvItemsOffer)
                {
                    var xx = new InvItemsOffer();
                    xx.Itm_Ofr_Id = ToolsShare.Nvl(item.Itm_Ofr_Id, (decimal)0);
                    xx.Itm_Id = ToolsShare.Nvl(_ItmId, (decimal)0);
                    xx.Itm_Ofr_Start_Date = ToolsShare.Nvl(item.Itm_Ofr_Start_Date, "");
                    xx.Itm_Ofr_End_Date = ToolsShare.Nvl(item.Itm_Ofr_End_Date, "");
                    xx.Itm_Ofr_Quantity = ToolsShare.Nvl(item.Itm_Ofr_Quantity, (double)0);
                    xx.Itm_Ofr_Dis_Point = ToolsShare.Nvl(item.Itm_Ofr_Dis_Point, (double)0);
                    xx.Itm_Ofr_Dis_Amount = ToolsShare.Nvl(item.Itm_Ofr_Dis_Amount, (double)0);
                    xx.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);

                    _ObsInvItemsOfferForSave.Add(xx);
                }


                _ObsInvItemsOrderLimitForSave.Clear();
                foreach (OrderLimit_Stor item in _InvItemsEntity.ObsOrderLimit_Stor)
                {
                    var xx = new InvItemsOrderLimit();
                    xx.Itm_Ordr_Lmt_Id = ToolsShare.Nvl(item.Itm_Ordr_Lmt_Id, (decimal)0);
                    // Order limits, barcodes and offer units keep the Itm_Id stored on each row
                    // instead of taking _ItmId.
                    xx.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
                    xx.Stor_Id = ToolsShare.Nvl(item.Stor_Id, (decimal)0);
                    xx.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);
                    xx.Itm_Ordr_Lmt_Quantity_Min = ToolsShare.Nvl(item.Itm_Ordr_Lmt_Quantity_Min, (double)0);
                    xx.Itm_Ordr_Lmt_Quantity_Max = ToolsShare.Nvl(item.Itm_Ordr_Lmt_Quantity_Max, (double)0);

                    _ObsInvItemsOrderLimitForSave.Add(xx);
                }


                _ObsInvItemsUnitsBarcodeForSave.Clear();
                foreach (ItemsUnitsBarcode_Units item in _InvItemsEntity.ObsItemsUnitsBarcode_Units)
                {
                    var xx = new InvItemsUnitsBarcode();
                    xx.Itm_Unit_Bcd_Id = ToolsShare.Nvl(item.Itm_Unit_Bcd_Id, (decimal)0);
                    xx.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
                    xx.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);
                    xx.Itm_Unit_Bcd_Barcode = ToolsShare.Nvl(item.Itm_Unit_Bcd_Barcode, "");
                    xx.Itm_Unit_Bcd_Note = ToolsShare.Nvl(item.Itm_Unit_Bcd_Note, "");
                    xx.Itm_Unit_Bcd_Default_Flag = ToolsShare.Nvl(item.Itm_Unit_Bcd_Default_Flag, 0);

                    _ObsInvItemsUnitsBarcodeForSave.Add(xx);
                }


                _ObsInvItemsOfferUnitsForSave.Clear();
                foreach (InvItemsOfferUnits_Units item in _InvItemsEntity.ObsInvItemsOfferUnits_Units)
                {
                    var xx = new InvItemsOfferUnits();
                    xx.Itm_Ofr_Unt_Id = ToolsShare.Nvl(item.Itm_Ofr_Unt_Id, (decimal)0);
                    xx.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
                    xx.Unit_Id = ToolsShare.Nvl(item.Unit_Id, (decimal)0);

                    _ObsInvItemsOfferUnitsForSave.Add(xx);
                }
            }



            // The built values are copied back so _InvItemsEntity matches what is being sent.
            // Itm_Key, Itm_Type, Itm_Unit_Bcd_Id and Last_Modified_Date were never set on the new
            // object, so the entity receives the InvItems defaults for them.
            _InvItemsEntity.Itm_Itm_Lost_Percent  =_InvItemsForSave.Itm_Itm_Lost_Percent ;
            _InvItemsEntity.Itm_Itm_Face_Num  =_InvItemsForSave.Itm_Itm_Face_Num ;
            _InvItemsEntity.Com_Id_Cutter_Type  =_InvItemsForSave.Com_Id_Cutter_Type ;
            _InvItemsEntity.Com_Id_Item_Level  =_InvItemsForSave.Com_Id_Item_Level ;
            _InvItemsEntity.Com_Id_Classification  =_InvItemsForSave.Com_Id_Classification ;

            _InvItemsEntity.Brnd_Id = _InvItemsForSave.Brnd_Id;
            _InvItemsEntity.Com_Id_Item_Class = _InvItemsForSave.Com_Id_Item_Class;
            _InvItemsEntity.Country_Id = _InvItemsForSave.Country_Id;
            _InvItemsEntity.Creation_Date = _InvItemsForSave.Creation_Date;
            _InvItemsEntity.Enabled_Flag = _InvItemsForSave.Enabled_Flag;
            _InvItemsEntity.Itm_Balance_Flag = _InvItemsForSave.Itm_Balance_Flag;
            _InvItemsEntity.Itm_Stop_Pos_Flag = _InvItemsForSave.Itm_Stop_Pos_Flag;
            _InvItemsEntity.Itm_Show_In_Pos_Flag = _InvItemsForSave.Itm_Show_In_Pos_Flag;
            _InvItemsEntity.Itm_Stop_Android_Flag = _InvItemsForSave.Itm_Stop_Android_Flag;
            _InvItemsEntity.Itm_Show_In_Android_Flag = _InvItemsForSave.Itm_Show_In_Android_Flag;
            _InvItemsEntity.Itm_Zero_Price_Flag = _InvItemsForSave.Itm_Zero_Price_Flag;
            _InvItemsEntity.Itm_Stop = _InvItemsForSave.Itm_Stop;
            _InvItemsEntity.Itm_Wholesale_Offer = _InvItemsForSave.Itm_Wholesale_Offer;
            _InvItemsEntity.Vchr_Type_Id_Purchase_Via = _InvItemsForSave.Vchr_Type_Id_Purchase_Via;
            _InvItemsEntity.Itm_Canceled_Date = _InvItemsForSave.Itm_Canceled_Date;
            _InvItemsEntity.Itm_Canceled_Flag = _InvItemsForSave.Itm_Canceled_Flag;
            _InvItemsEntity.Itm_Collecting_Item = _InvItemsForSave.Itm_Collecting_Item;
            _InvItemsEntity.Itm_Collecting_Item_Direct = _InvItemsForSave.Itm_Collecting_Item_Direct;
            _InvItemsEntity.Itm_Discount_Percent = _InvItemsForSave.Itm_Discount_Percent;
            _InvItemsEntity.Itm_Id = _InvItemsForSave.Itm_Id;
            _InvItemsEntity.Itm_Length = _InvItemsForSave.Itm_Length;
            _InvItemsEntity.Itm_Level = _InvItemsForSave.Itm_Level;
            // After this copy, the entity's main flag follows the radio choice. The unit check at
            // the top of the next save reads it.
            _InvItemsEntity.Itm_Main_Flag = _InvItemsForSave.Itm_Main_Flag;
            _InvItemsEntity.Itm_Main_Id = _InvItemsForSave.Itm_Main_Id;
            _InvItemsEntity.Itm_Name_A = _InvItemsForSave.Itm_Name_A;
            _InvItemsEntity.Itm_Name_E = _InvItemsForSave.Itm_Name_E;
            _InvItemsEntity.Itm_Note = _InvItemsForSave.Itm_Note;
            _InvItemsEntity.Itm_Desc1 = _InvItemsForSave.Itm_Desc1;
            _InvItemsEntity.Itm_Desc2 = _InvItemsForSave.Itm_Desc2;
            _InvItemsEntity.Itm_Desc3 = _InvItemsForSave.Itm_Desc3;
            _InvItemsEntity.Itm_Num = _InvItemsForSave.Itm_Num;
            _InvItemsEntity.Itm_Num_Orginal = _InvItemsForSave.Itm_Num_Orginal;
            _InvItemsEntity.Itm_Order_Limit = _InvItemsForSave.Itm_Order_Limit;
            _InvItemsEntity.Itm_Printers_Num = _InvItemsForSave.Itm_Printers_Num;
            _InvItemsEntity.Itm_Orderkey = _InvItemsForSave.Itm_Orderkey;
            _InvItemsEntity.Itm_Profit_Percent = _InvItemsForSave.Itm_Profit_Percent;
            _InvItemsEntity.Itm_Profit_Percent1 = _InvItemsForSave.Itm_Profit_Percent1;
            _InvItemsEntity.Itm_Shelf = _InvItemsForSave.Itm_Shelf;
            _InvItemsEntity.Itm_Key = _InvItemsForSave.Itm_Key;
            _InvItemsEntity.Itm_Type = _InvItemsForSave.Itm_Type;
            _InvItemsEntity.Itm_Width =_InvItemsForSave.Itm_Width ;
            _InvItemsEntity.Itm_Height = _InvItemsForSave.Itm_Height;
            _InvItemsEntity.Tax_Id = _InvItemsForSave.Tax_Id;
            _InvItemsEntity.Unit_Id = _InvItemsForSave.Unit_Id;
            _InvItemsEntity.Unit_Id_Stor = _InvItemsForSave.Unit_Id_Stor;
            _InvItemsEntity.Itm_Add_Amnt_Percent = _InvItemsForSave.Itm_Add_Amnt_Percent;
            _InvItemsEntity.Itm_Unit_Bcd_Id = _InvItemsForSave.Itm_Unit_Bcd_Id;
            _InvItemsEntity.Last_Modified_Date = _InvItemsForSave.Last_Modified_Date;
            _InvItemsEntity.Itm_Grp_Id = _InvItemsForSave.Itm_Grp_Id;
            _InvItemsEntity.Itm_Print = _InvItemsForSave.Itm_Print;
            _InvItemsEntity.Itm_Special_Search_Flag= _InvItemsForSave.Itm_Special_Search_Flag;
            _InvItemsEntity.Itm_Use_Its_Printer_Only= _InvItemsForSave.Itm_Use_Its_Printer_Only;


            // Called after the entity is updated and before the service call.
            ClearSp4();

            #endregion

            #region insert or update into db

            // A new proxy is created for each save. The completion handler is attached before
            // SaveAsync, so the result is delivered to Save_Completed.
            var xProxy = RenvarexWcfFactory.Create<svcItemsClient>();
            xProxy.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // Send and receive timeouts are raised to twenty minutes, so a large save with many
            // child rows is not cut off by the binding's default limits.
            xProxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            xProxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            // The arguments are the header followed by eight lists, in the order the service's
            // Save method expects. The call returns at once, the handler ends with the busy
            // indicator still on, and the outcome arrives later through Save_Completed.
            xProxy.SaveAsync(_InvItemsForSave, _obsInvItemsUnitsForSave, _obsInvItemsAccRefForSave, _ObsInvAdditionalItemsForSave,
                _ObsInvItemsOfferForSave, _ObsInvItemsOrderLimitForSave, _ObsInvItemsUnitsBarcodeForSave, _ObsInvItemsOfferUnitsForSave,
                _obsDeletedEntitiesInfo);

            #endregion

        }

    }
}
