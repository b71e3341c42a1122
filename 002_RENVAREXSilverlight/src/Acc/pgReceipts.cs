/*
 * Resets and refills the entry fields of a voucher page that has a header account and two detail
 * panels, sp1 and sp2, where sp2 also carries cheque fields. MultipleAcc sets the multiple-account
 * check box from CheckIfDiffAccount, fills the header account from the first line of
 * _obsVouchersDCheques or _obsVouchersDCheques2, and then calls ShowAccFields. ClearFields blanks
 * the header, both panels and the cheque fields, and ends with CleareCostCenterName("ALL"). That
 * method clears the cost center slots and then applies default cost centers from the user, the
 * selected branch and _DicV. FillFieldsDefault prepares only sp1 for the next line, copying cost
 * centers, currency and rate from the last line in _obsVouchersDCheques. The six LostFocus
 * handlers share _TextChangedFlag and run SearchAcc only after an edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls; 
using RENVAREX.Silverlight.Acc;




namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region Events
        #region Evets Vouchers Header
        /// <summary>
        /// في حال تم اختيار اكثر من سجل من السجل المحاسبي فيتم اظهار خانة تعديل حساباتها
        /// </summary>
        private void MultipleAcc()
        {
            // Only a return value of exactly 1 takes the multiple-account path. Any other value,
            // including 0 or 2, falls to the else branch, which refills the header account from
            // the existing lines.
            if (CheckIfDiffAccount() == 1)
            {
                // _CkbFlag is 1 only while IsChecked is assigned and is back to 0 straight after.
                // Setting IsChecked raises the check box's Checked or Unchecked event
                // synchronously, so that is the flag value any such handler sees.
                _CkbFlag = 1;
                ckbMultiple.IsChecked = true;
                _CkbFlag = 0;
                // In multiple mode the header holds no account: the id is 0 and both the number
                // and name boxes are empty.
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
            else
            {
                // Same flag bracketing as above, here for unticking the check box.
                _CkbFlag = 1;
                ckbMultiple.IsChecked = false;
                _CkbFlag = 0;
                // The header account comes from the first line of _obsVouchersDCheques if it has
                // any lines, otherwise from the first line of _obsVouchersDCheques2. The values 0
                // and "" are passed to ToolsShare.Nvl as fallbacks.
                if (_obsVouchersDCheques.Count > 0)
                {
                    _AccId = ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Id, 0);
                    txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Num, "");
                    // The header name uses Acc_Name_A when _Lng is Arabic and Acc_Name_E for any
                    // other language.
                    txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques[0].Acc_Name_E, "");
                }
                else if (_obsVouchersDCheques2.Count > 0)
                {
                    // Same fill as above, but taken from the second collection when the first is
                    // empty.
                    _AccId = ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Id, 0);
                    txtAccNum.Text = ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Num, "");
                    txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Name_A, "") : ToolsShare.Nvl(_obsVouchersDCheques2[0].Acc_Name_E, "");
                }
                else if (_AccIdFromOtherScreen == 0)
                {
                    _VchrIdOtherScreen = 0;
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
            }

            // IsChecked is a nullable bool, but both branches above assign true or false, so
            // .Value has a value at this point.
            ShowAccFields(ckbMultiple.IsChecked.Value);

            return;
        }

        #endregion

        #region Events Vouchers Details

        /// <summary>
        /// Blanks the whole voucher form: header, both detail panels and the cheque fields. It
        /// finishes with the bill defaults and then the cost center reset, so cost center defaults
        /// are the last values written.
        /// </summary>
        private void ClearFields()
        {
            // The account name labels get back the contents held in _sp1lblAccNameTmp and
            // _sp2lblAccNameTmp rather than being emptied.
            sp1lblAccName.Content = _sp1lblAccNameTmp;
            sp2lblAccName.Content = _sp2lblAccNameTmp;

            lblAccBalance.Content = ""; 

            txtAccNum.Text = "";
            txtAccName.Text = "";
            txtVchrNote.Text = "";
            txtVchrNumReserved.Text = "";
            // Totals are written as zero using CommonValues.DigitFormat, the same format used for
            // the debit and credit boxes below.
            txtTotal.Text = 0.ToString(CommonValues.DigitFormat); 
            txtTotalCash.Text = 0.ToString(CommonValues.DigitFormat); 
            txtTotalChq.Text = 0.ToString(CommonValues.DigitFormat); 

            _sp1VchrdId = 0;
            _sp1AccId = 0;
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtVchrdAllowDebitPeriodChqDays.Text = "";
            _sp1BlId = 0;
            sp1txtBlNum.Text = "";
            _sp1InvId = 0;
            _sp1ClsId = 0;
            sp1txtInvVchrNum.Text = "";
            sp1txtClsNum.Text = "";
            sp1cmbCurId.SelectedIndex = 0;
            // The exchange rate box is reset to 1, not 0, in both panels.
            sp1txtRateAmount.Text = 1.ToString();
            sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdNote.Text = "";
            sp1txtVchrdRcptNum.Text = "";

            _sp2VchrdId = 0;
            _sp2AccId = 0;
            sp2txtAccNum.Text = "";
            sp2txtAccName.Text = "";
            sp2txtVchrdAllowDebitPeriodChqDays.Text = "";
            _sp2BlId = 0;
            sp2txtBlNum.Text = "";
            _sp2InvId = 0;
            sp2txtInvVchrNum.Text = "";
            _sp2ClsId = 0;
            sp2txtClsNum.Text = "";
            sp2cmbCurId.SelectedIndex = 0;
            sp2txtRateAmount.Text = 1.ToString();
            sp2txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdNote.Text = "";
            sp2txtVchrdRcptNum.Text = "";

            // The cheque id box is reset to the text "0" rather than empty, and the due date to
            // today.
            sp2txtChqId.Text = "0";
            sp2txtChqNum.Text = "";
            sp2txtChqNoteDrawer.Text = "";
            sp2txtChqToOrder.Text = "";
            sp2dtpChqDueDate.SelectedDate =  DateTime.Today.Date;

            // The currency combos were already moved to index 0 above and are now set again by the
            // decimal value 0m.
            sp1cmbCurId.SelectedValue = 0m;
            sp2cmbCurId.SelectedValue = 0m;

            // The default cheque state depends on _VchrTypeWindowScreen. Receipt and ReceiptCase
            // select value 1m, and Payment selects 7m. Any other screen type leaves the combo's
            // current selection unchanged.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp2cmbChqStatesName.SelectedValue = 1m;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp2cmbChqStatesName.SelectedValue = 7m;
            }

            sp2cmbBankName.SelectedIndex = 0;
            sp2cmbBankSubName.SelectedIndex = 0;
            // Bill fields for both panels were zeroed above, and FillBillDefaultValue runs after
            // them so its values are not overwritten.
            FillBillDefaultValue();


            CleareCostCenterName("ALL");


        }
        /// <summary>
        /// vType is compared case-insensitively by upper-casing both sides. It selects one slot
        /// from "SP1_C1".."SP1_C5" or "SP2_C1".."SP2_C5", or every slot with "ALL". Each selected
        /// slot gets id 0, number "0" and RENVAREXMessages.None as its name. Three default sources
        /// then run in order, each overwriting the last, but only for slot 1 of sp1 and sp2.
        /// Example: "sp1_c3" clears only sp1 slot 3 and receives no default. An unrecognised vType
        /// changes nothing.
        /// </summary>
        private void CleareCostCenterName(string vType)
        {
            if (vType.ToUpper() == "SP1_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp1CostCenterId = 0;
                sp1txtCostCenterNum.Text = "0";
                sp1txtCostCenterName.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP1_C2".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp1CostCenterId2 = 0;
                sp1txtCostCenter2Num.Text = "0";
                sp1txtCostCenter2Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP1_C3".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp1CostCenterId3 = 0;
                sp1txtCostCenter3Num.Text = "0";
                sp1txtCostCenter3Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP1_C4".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp1CostCenterId4 = 0;
                sp1txtCostCenter4Num.Text = "0";
                sp1txtCostCenter4Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP1_C5".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp1CostCenterId5 = 0;
                sp1txtCostCenter5Num.Text = "0";
                sp1txtCostCenter5Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP2_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp2CostCenterId = 0;
                sp2txtCostCenterNum.Text = "0";
                sp2txtCostCenterName.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP2_C2".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp2CostCenterId2 = 0;
                sp2txtCostCenter2Num.Text = "0";
                sp2txtCostCenter2Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP2_C3".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp2CostCenterId3 = 0;
                sp2txtCostCenter3Num.Text = "0";
                sp2txtCostCenter3Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP2_C4".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp2CostCenterId4 = 0;
                sp2txtCostCenter4Num.Text = "0";
                sp2txtCostCenter4Name.Text = RENVAREXMessages.None;
            }
            if (vType.ToUpper() == "SP2_C5".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
            {
                _sp2CostCenterId5 = 0;
                sp2txtCostCenter5Num.Text = "0";
                sp2txtCostCenter5Name.Text = RENVAREXMessages.None;
            }
            // User default: the first entry of _lstCostCentersUser is looked up in
            // _lstCostCenters. It applies only when the special setting Get_User_Cost_Center is 1
            // and exactly one matching cost center is found.
            if (RENVAREXCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1 &&  _lstCostCentersUser != null && _lstCostCentersUser.Count > 0)
            {
                List<ListOfCombo> lstTmp = _lstCostCenters.Where(c => c.Id == ToolsShare.Nvl(_lstCostCentersUser[0].Id, 0)).ToList();
                if (lstTmp.Count == 1)
                {
                    if (vType.ToUpper() == "SP1_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp1CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp1txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }
                    if (vType.ToUpper() == "SP2_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp2CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp2txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp2txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }
                }
            }
            // Branch default: it runs whenever _lstCostCentersBrnch has items. The id is read from
            // the Cost_Center_Id entry in the Other dictionary of the item selected in cmbBrnchId,
            // so a branch must be selected before this runs. The match is then looked up in
            // _lstCostCenters, not in the branch list.
            if (_lstCostCentersBrnch.Count > 0)            
            {
                List<ListOfCombo> lstTmp = _lstCostCenters.Where(c => c.Id == ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Cost_Center_Id"], 0)).ToList();
                if (lstTmp.Count == 1)
                {
                    if (vType.ToUpper() == "SP1_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp1CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp1txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }
                    if (vType.ToUpper() == "SP2_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp2CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp2txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp2txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }

                }

            }

            // The _DicV default applies only when COST_CENTER_ID is present and greater than 0.
            // Because it runs last, it wins. Example: user default 3, branch default 5 and _DicV
            // value 8, each found once, leave id 8 in slot 1.
            if ((_DicV != null) && (_DicV.ContainsKey("COST_CENTER_ID")) && ToolsShare.Nvl(_DicV["COST_CENTER_ID"], 0) > 0)
            {
                List<ListOfCombo> lstTmp = _lstCostCenters.Where(c => c.Id == ToolsShare.Nvl(_DicV["COST_CENTER_ID"], 0)).ToList();

                if (lstTmp.Count == 1)
                {

                    if (vType.ToUpper() == "SP1_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp1CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp1txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }
                    if (vType.ToUpper() == "SP2_C1".ToUpper() || vType.ToUpper() == "ALL".ToUpper())
                    {
                        _sp2CostCenterId = ToolsShare.Nvl(lstTmp[0].Id, 0);
                        sp2txtCostCenterNum.Text = ToolsShare.Nvl(lstTmp[0].Num, "");
                        sp2txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(lstTmp[0].NameA, "") : ToolsShare.Nvl(lstTmp[0].NameE, "");
                    }
                }
            }
        }
        /// <summary>
        /// Resets panel sp1 for a new line while keeping the sp2 and header fields. Each sp1 cost
        /// center slot is cleared one by one, which also applies the slot 1 defaults. Values from
        /// the last line in _obsVouchersDCheques, when there is one, then replace those defaults.
        /// </summary>
        private void FillFieldsDefault()
        {
            sp1cmbCurId.SelectedIndex = 0;
         

            // Slots are cleared separately rather than with "ALL" so that the sp2 cost centers
            // stay as they are.
            CleareCostCenterName("SP1_C1");
            CleareCostCenterName("SP1_C2");
            CleareCostCenterName("SP1_C3");
            CleareCostCenterName("SP1_C4");
            CleareCostCenterName("SP1_C5");
 

            _sp1BlId = 0;
            sp1txtBlNum.Text = "";
            _sp1InvId = 0;
            _sp1ClsId = 0;
            sp1txtInvVchrNum.Text = "";
            sp1txtClsNum.Text = "";

            // The most recent line, at index Count - 1, is the source for every value copied
            // below.
            if (_obsVouchersDCheques != null && _obsVouchersDCheques.Count > 0)
            {
                // Cost centers are copied from the last line unless the special setting
                // DontRepearCostCenter is exactly 1. In that case the defaults applied just above
                // stay.
                if (RENVAREXCommonDic.SpecialSetting["DontRepearCostCenter"] != 1)
                {               
                    _sp1CostCenterId = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id, 0);
                    sp1txtCostCenterNum.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Num, "");
                    sp1txtCostCenterName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Name_A, "")
                                                                  : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Name_E, "");



                    // Slots 2 to 5 are copied only when the special setting
                    // ActivateMultiCostCenters is 1. Otherwise they keep the cleared state from
                    // the calls above.
                    if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                    {
                        _sp1CostCenterId2 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id2, 0);
                        sp1txtCostCenter2Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Num, "");
                        sp1txtCostCenter2Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Name_A, "")
                                                                                  : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center2_Name_E, "");

                        _sp1CostCenterId3 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id3, 0);
                        sp1txtCostCenter3Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Num, "");
                        sp1txtCostCenter3Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Name_A, "")
                                                                                  : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center3_Name_E, "");

                        _sp1CostCenterId4 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id4, 0);
                        sp1txtCostCenter4Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Num, "");
                        sp1txtCostCenter4Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Name_A, "")
                                                                                  : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center4_Name_E, "");

                        _sp1CostCenterId5 = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center_Id5, 0);
                        sp1txtCostCenter5Num.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Num, "");
                        sp1txtCostCenter5Name.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Name_A, "")
                                                                                  : ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cost_Center5_Name_E, "");

                    }


                }
                
                  // Currency and rate are copied from the last line whatever the cost center
                  // settings are. The fallbacks are 0m for the currency and 1 for the rate.
                  sp1cmbCurId.SelectedValue = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Cur_Id, 0m);
                  sp1txtRateAmount.Text = ToolsShare.Nvl(_obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Rate_Amount, 1d).ToString();
              
            }
            // Resets the rate to 1 only when there is no earlier cheque line to copy it from.
            else
                sp1txtRateAmount.Text = 1.ToString();

            // Amounts, note and receipt number are always blanked, whether or not there was an
            // earlier line.
            sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdNote.Text = "";
            sp1txtVchrdRcptNum.Text = "";
            // Bill fields were zeroed above, and the default fill runs last so it is not
            // overwritten.
            FillBillDefaultValue();
        }

        #endregion




        #region Evets Vouchers Details
        /// <summary>
        /// All six LostFocus handlers share one _TextChangedFlag. SearchAcc runs only when the flag
        /// is set, and the flag is cleared right after. Leaving a box again without editing it
        /// therefore does not repeat the search. The last argument names the target field set:
        /// "txt" for the header, "sp1txt" or "sp2txt" for a panel.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Header account lookup by name rather than by number.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Account lookup by number for panel sp1.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "sp1txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Account lookup by number for panel sp2.
        /// </summary>
        private void sp2txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "sp2txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Account lookup by name for panel sp1.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "sp1txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Account lookup by name for panel sp2.
        /// </summary>
        private void sp2txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "sp2txt");
                _TextChangedFlag.Value = false;
            }
        }


        #endregion

        #endregion

    }
}
