/*
 * Turns voucher detail rows, each holding one account line and its cheque, into the AccVouchersD
 * and AccCheques entities that the voucher service stores. SaveDAll rebuilds the page-level lists
 * _obsVchrD and _obsChq from a whole collection of rows. SaveD reads the single line being edited
 * from the sp1 form controls, places it in _obsVouchersDCheques with a serial, and sends it
 * through SaveDAsync together with any queued cheque deletions. Both apply the same visibility
 * rules: a collapsed currency, rate or foreign amount control replaces the row's value with 0, 1
 * or the local amount. SaveD_Completed receives the result of the service call.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.ACC;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccVouchersService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        #region @@@@@ Save Newy Entry @@@@@
        /// <summary>
        /// Rebuilds _obsVchrD and _obsChq so that position i in each holds the line and the cheque
        /// built from item i of vObsVouchersD_Cheques. An empty input leaves both lists empty. A
        /// cheque entity is made for every row, even one with no cheque number. It reads only its
        /// argument, the visibility of the sp1 controls and dtpVchrDate, and sends nothing itself.
        /// </summary>
        private void SaveDAll(ObservableCollection<VouchersD_Cheques> vObsVouchersD_Cheques)
        {
            // Both lists are shared page fields that SaveD also fills, so clearing them first
            // keeps lines from an earlier build out of the result.
            _obsVchrD.Clear();
            _obsChq.Clear();

            foreach (VouchersD_Cheques VouchersD_ChequesObj in vObsVouchersD_Cheques)
            {

                // A new instance per row is needed because _OneVchrD is a shared field; reusing
                // one object would add the same reference repeatedly.
                _OneVchrD = new AccVouchersD();

                _OneVchrD.Vchrd_Id = VouchersD_ChequesObj.Vchrd_Id;
                _OneVchrD.Vchr_Id = VouchersD_ChequesObj.Vchr_Id;
                _OneVchrD.Vchrd_Out_Of_Cost = VouchersD_ChequesObj.Vchrd_Out_Of_Cost;
                _OneVchrD.Vchrd_Customs_Value_Flag = VouchersD_ChequesObj.Vchrd_Customs_Value_Flag;
                _OneVchrD.Vchrd_Serial = VouchersD_ChequesObj.Vchrd_Serial;
                _OneVchrD.Acc_Id = VouchersD_ChequesObj.Acc_Id;
                _OneVchrD.Cost_Center_Id = VouchersD_ChequesObj.Cost_Center_Id;
                _OneVchrD.Cost_Center_Id2 = VouchersD_ChequesObj.Cost_Center_Id2;
                _OneVchrD.Cost_Center_Id3 = VouchersD_ChequesObj.Cost_Center_Id3;
                _OneVchrD.Cost_Center_Id4 = VouchersD_ChequesObj.Cost_Center_Id4;
                _OneVchrD.Cost_Center_Id5 = VouchersD_ChequesObj.Cost_Center_Id5;
                // When the currency picker is hidden, the line is stored with currency 0 whatever
                // the row holds.
                if (sp1cmbCurId.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Cur_Id = 0;
                }
                else
                {
                    _OneVchrD.Cur_Id = VouchersD_ChequesObj.Cur_Id;
                }
                // A hidden rate control forces a rate of 1, so foreign and local amounts are taken
                // as equal.
                if (sp1txtRateAmount.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Rate_Amount = 1;
                }
                else
                {
                    _OneVchrD.Rate_Amount = VouchersD_ChequesObj.Rate_Amount;
                }
                // With the foreign debit field hidden, the foreign debit copies the local debit;
                // for example, a row with Vchrd_Debit 250 and Vchrd_F_Debit 0 is stored with both
                // at 250.
                if (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Debit = VouchersD_ChequesObj.Vchrd_Debit;
                }
                else
                {
                    _OneVchrD.Vchrd_F_Debit = VouchersD_ChequesObj.Vchrd_F_Debit;
                }
                // Same rule for credit: a hidden foreign credit field makes Vchrd_F_Credit equal
                // Vchrd_Credit.
                if (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Credit = VouchersD_ChequesObj.Vchrd_Credit;
                }
                else
                {
                    _OneVchrD.Vchrd_F_Credit = VouchersD_ChequesObj.Vchrd_F_Credit;
                }
                _OneVchrD.Vchrd_Debit = VouchersD_ChequesObj.Vchrd_Debit;
                _OneVchrD.Vchrd_Credit = VouchersD_ChequesObj.Vchrd_Credit;
                _OneVchrD.Vchrd_Note = VouchersD_ChequesObj.Vchrd_Note;
                _OneVchrD.Vchrd_Rcpt_Num = VouchersD_ChequesObj.Vchrd_Rcpt_Num;
                // Debit equal to credit counts as debit, so a 0/0 line is flagged D. The two tests
                // are exclusive, so exactly one flag is set: debit 100 and credit 40 give D, while
                // debit 40 and credit 100 give C.
                if (VouchersD_ChequesObj.Vchrd_Debit >= VouchersD_ChequesObj.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "D";
                }
                if (VouchersD_ChequesObj.Vchrd_Debit < VouchersD_ChequesObj.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "C";
                }
                // Every line takes its creation date from the voucher header date, turned into
                // text by ToolsShare.Date_To_Char.
                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneVchrD.Enabled_Flag = 1;
                _obsVchrD.Add(_OneVchrD);

                // The cheque is linked to its line by Vchrd_Id. Like the line, it needs its own
                // instance because _OneChq is a shared field.
                _OneChq = new AccCheques();

                _OneChq.Chq_Id = VouchersD_ChequesObj.Chq_Id;
                _OneChq.Vchrd_Id = VouchersD_ChequesObj.Vchrd_Id;
                _OneChq.Chq_Num = VouchersD_ChequesObj.Chq_Num;
                _OneChq.Chq_To_Order = VouchersD_ChequesObj.Chq_To_Order;
                _OneChq.Chq_Note_Drawer = VouchersD_ChequesObj.Chq_Note_Drawer;
                _OneChq.Chq_Amount = VouchersD_ChequesObj.Chq_Amount;
                _OneChq.Bank_Id = VouchersD_ChequesObj.Bank_Id;
                _OneChq.Bank_Sub_Id = VouchersD_ChequesObj.Bank_Sub_Id;
                _OneChq.Chq_Due_Date = VouchersD_ChequesObj.Chq_Due_Date;
                _OneChq.Chq_States_Id = VouchersD_ChequesObj.Chq_States_Id;
                _OneChq.Chq_Drawer_Id = VouchersD_ChequesObj.Chq_Drawer_Id;
                // The cheque carries the same D/C decision as its line.
                if (VouchersD_ChequesObj.Vchrd_Debit >= VouchersD_ChequesObj.Vchrd_Credit)
                {
                    _OneChq.Credit_Debit_Flag = "D";
                }
                if (VouchersD_ChequesObj.Vchrd_Debit < VouchersD_ChequesObj.Vchrd_Credit)
                {
                    _OneChq.Credit_Debit_Flag = "C";
                }
                _OneChq.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneChq.Enabled_Flag = 1;
                _obsChq.Add(_OneChq);

            }
        }
        /// <summary>
        /// Builds one VouchersD_Cheques from the sp1 form and writes it into _obsVouchersDCheques,
        /// then sends it to the service unless vAddWithOutSave is 1. Nothing happens at all when
        /// the account number or account name box is empty. vVchr_Id becomes the line's Vchr_Id.
        /// _sp1VchrdId supplies the line id, which is 0 for a line not yet stored. _sp1RowIndex
        /// tells whether an existing grid row is being edited.
        /// </summary>
        private void SaveD(Decimal vVchr_Id, Int32 vAddWithOutSave)
        {
            // Both lists are rebuilt on each call, so a deletion queued by an earlier call is not
            // sent again.
            _obsDeletedEntitiesInfo.Clear();
            _obsVouchersDChequesForSave.Clear();

            if(sp1txtAccNum.Text.Length > 0 && sp1txtAccName.Text.Length > 0)
            {
                _VouchersDChequesOne = new VouchersD_Cheques();

                // The trimmed number is written back to the box, so the later tests and the stored
                // Chq_Num see the same text.
                sp1txtChqNum.Text = ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim();
                // A stored line whose cheque number was blanked loses its cheque: a deletion of
                // AccCheques rows matching this Vchrd_Id is queued and every cheque field on the
                // form is reset, so the values built below carry no cheque data. A new line (id 0)
                // with no number queues nothing.
                if (ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim().Length == 0 && _sp1VchrdId != 0)
                {
                    DeletedEntityInfo _DelInfoChqOne = new DeletedEntityInfo();
                    _DelInfoChqOne.EntityName = "AccCheques";
                    _DelInfoChqOne.ColumnName = "Vchrd_Id";
                    _DelInfoChqOne.ColumnData = ToolsShare.Nvl(_sp1VchrdId, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(_DelInfoChqOne);

                    sp1txtChqNum.Text = "";
                    sp1txtChqDrawerId.Text = "";
                    _sp1ChqDrawerId = 0;
                    sp1txtChqDrawerNum.Text = "";
                    sp1txtChqDrawerName.Text = "";
                    sp1txtChqNoteDrawer.Text = "";
                    sp1txtChqToOrder.Text = "";
                    sp1dtpChqDueDate.Text = "";
                    sp1cmbChqStatesName.SelectedValue = Convert.ToDecimal(0);
                    sp1cmbBankName.SelectedValue = Convert.ToDecimal(0);
                    sp1cmbBankSubName.SelectedValue = Convert.ToDecimal(0);
                }

                _VouchersDChequesOne.Vchrd_Id = _sp1VchrdId;
                _VouchersDChequesOne.Vchr_Id = vVchr_Id;
                _VouchersDChequesOne.Acc_Id = ToolsShare.Nvl(sp1txtAccId.Text, 0);
                // Acc_Orderkey is filled only for window screen type 78 and is left at its default
                // otherwise.
                if (_VchrTypeWindowScreen == 78)
                {
                    _VouchersDChequesOne.Acc_Orderkey = _OrderKey;
                }
                _VouchersDChequesOne.Vchrd_Out_Of_Cost = ToolsShare.NvlBoolToInt(sp1ckbVchrdOutOfCost.IsChecked, 0);
                // The customs value flag needs a nonzero debit. With the debit empty or 0 and the
                // box checked, the user is told and the box is unchecked before the flag is read,
                // so the line is stored with flag 0.
                if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0.0) == 0 && sp1ckbVchrdCustomsValueFlag.IsChecked == true)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantSetCostomeValue);
                    sp1ckbVchrdCustomsValueFlag.IsChecked = false;
                }
                _VouchersDChequesOne.Vchrd_Customs_Value_Flag = ToolsShare.NvlBoolToInt(sp1ckbVchrdCustomsValueFlag.IsChecked, 0);
                _VouchersDChequesOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
                _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(sp1txtVchrdAllowDebitPeriodChqDays.Text, 0);
                // Only the name field for the current language is set; the other stays at its
                // default.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _VouchersDChequesOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _VouchersDChequesOne.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
                }
                // Cost center ids come from page fields rather than text boxes, with 0 in place of
                // null.
                _VouchersDChequesOne.Cost_Center_Id = ToolsShare.Nvl(_sp1CostCenterId, Convert.ToDecimal(0));
                _VouchersDChequesOne.Cost_Center_Id2 = ToolsShare.Nvl(_sp1CostCenterId2, Convert.ToDecimal(0));
                _VouchersDChequesOne.Cost_Center_Id3 = ToolsShare.Nvl(_sp1CostCenterId3, Convert.ToDecimal(0));
                _VouchersDChequesOne.Cost_Center_Id4 = ToolsShare.Nvl(_sp1CostCenterId4, Convert.ToDecimal(0));
                _VouchersDChequesOne.Cost_Center_Id5 = ToolsShare.Nvl(_sp1CostCenterId5, Convert.ToDecimal(0));
                _VouchersDChequesOne.Cost_Center_Num = ToolsShare.Nvl(sp1txtCostCenterNum.Text, "");
                _VouchersDChequesOne.Cost_Center2_Num = ToolsShare.Nvl(sp1txtCostCenter2Num.Text, "");
                _VouchersDChequesOne.Cost_Center3_Num = ToolsShare.Nvl(sp1txtCostCenter3Num.Text, "");
                _VouchersDChequesOne.Cost_Center4_Num = ToolsShare.Nvl(sp1txtCostCenter4Num.Text, "");
                _VouchersDChequesOne.Cost_Center5_Num = ToolsShare.Nvl(sp1txtCostCenter5Num.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _VouchersDChequesOne.Cost_Center_Name_A = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");
                    _VouchersDChequesOne.Cost_Center2_Name_A = ToolsShare.Nvl(sp1txtCostCenter2Name.Text, "");
                    _VouchersDChequesOne.Cost_Center3_Name_A = ToolsShare.Nvl(sp1txtCostCenter3Name.Text, "");
                    _VouchersDChequesOne.Cost_Center4_Name_A = ToolsShare.Nvl(sp1txtCostCenter4Name.Text, "");
                    _VouchersDChequesOne.Cost_Center5_Name_A = ToolsShare.Nvl(sp1txtCostCenter5Name.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _VouchersDChequesOne.Cost_Center_Name_E = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");
                    _VouchersDChequesOne.Cost_Center2_Name_E = ToolsShare.Nvl(sp1txtCostCenter2Name.Text, "");
                    _VouchersDChequesOne.Cost_Center3_Name_E = ToolsShare.Nvl(sp1txtCostCenter3Name.Text, "");
                    _VouchersDChequesOne.Cost_Center4_Name_E = ToolsShare.Nvl(sp1txtCostCenter4Name.Text, "");
                    _VouchersDChequesOne.Cost_Center5_Name_E = ToolsShare.Nvl(sp1txtCostCenter5Name.Text, "");
                }
                // Defaults for empty controls: currency 0, rate 1, amounts 0.
                _VouchersDChequesOne.Cur_Id = ToolsShare.Nvl(sp1cmbCurId.SelectedValue, Convert.ToDecimal(0));
                _VouchersDChequesOne.Rate_Amount = ToolsShare.Nvl(sp1txtRateAmount.Text, 1.0);
                _VouchersDChequesOne.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0.0);
                _VouchersDChequesOne.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0.0);
                _VouchersDChequesOne.Vchrd_Debit = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0.0);
                _VouchersDChequesOne.Vchrd_Credit = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0.0);
                
                // A blank note is generated only when the line has a cheque number and the
                // voucher's cheque box is checked. It joins the account name, a localized cheque
                // label, the number, a localized date label and the due date, which goes through
                // Date_To_Char and back through Char_To_Date for display. A typed note is always
                // kept as entered.
                if (ToolsShare.Nvl(sp1txtVchrdNote.Text, "").Trim().Length == 0 && ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim().Length > 0  && ckbVchrChequeFlag.IsChecked == true)
                {
                    _VouchersDChequesOne.Vchrd_Note = ToolsShare.Nvl(sp1txtAccName.Text, "") + (_Lng == RENVAREXLaneguage.Arabic ? "  رقم الشيك  " : "  cheque no  ") + ToolsShare.Nvl(sp1txtChqNum.Text, "") + (_Lng == RENVAREXLaneguage.Arabic ? "  تاريخ  " : "  date  ") + Tools.Char_To_Date(ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpChqDueDate.Text, "")));
                }
                else
                {
                    _VouchersDChequesOne.Vchrd_Note = ToolsShare.Nvl(sp1txtVchrdNote.Text, "");
                }

                _VouchersDChequesOne.Chq_Id = ToolsShare.Nvl(sp1txtChqId.Text, Convert.ToDecimal(0));
                _VouchersDChequesOne.Chq_Num = ToolsShare.Nvl(sp1txtChqNum.Text, "");
                // The drawer id comes from the page field, which the deletion branch above resets
                // to 0.
                _VouchersDChequesOne.Chq_Drawer_Id = _sp1ChqDrawerId;
                _VouchersDChequesOne.Chq_Drawer_Num = ToolsShare.Nvl(sp1txtChqDrawerNum.Text, 0);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _VouchersDChequesOne.Chq_Drawer_Name_A = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _VouchersDChequesOne.Chq_Drawer_Name_E = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");
                }
                _VouchersDChequesOne.Chq_Note_Drawer = ToolsShare.Nvl(sp1txtChqNoteDrawer.Text, "");
                _VouchersDChequesOne.Chq_To_Order = ToolsShare.Nvl(sp1txtChqToOrder.Text, "");
                // The due date is stored as the text produced by Date_To_Char.
                _VouchersDChequesOne.Chq_Due_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpChqDueDate.Text, ""));
                _VouchersDChequesOne.Chq_States_Id = ToolsShare.Nvl(sp1cmbChqStatesName.SelectedValue, Convert.ToDecimal(0));
                _VouchersDChequesOne.Bank_Id = ToolsShare.Nvl(sp1cmbBankName.SelectedValue, Convert.ToDecimal(0));
                _VouchersDChequesOne.Bank_Sub_Id = ToolsShare.Nvl(sp1cmbBankSubName.SelectedValue, Convert.ToDecimal(0));
                 
                _VouchersDChequesOne.Vchrd_Rcpt_Num = ToolsShare.Nvl(sp1txtVchrdRcptNum.Text, "");

                // An empty _sp1RowIndex means a new line; otherwise it is the index of the grid
                // row being edited.
                if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
                {
                    _VouchersDChequesOne.Vchrd_Serial = 0;
                    // txtDspInsertIndex is a 1-based position and is used only when it lies
                    // between 1 and the row count. With a blank or out-of-range value the serial
                    // stays 0 and is assigned below.
                    if (txtDspInsertIndex.Text.Length > 0 && ToolsShare.Nvl(txtDspInsertIndex.Text, 0) >= 1 && ToolsShare.Nvl(txtDspInsertIndex.Text, 0) <= _obsVouchersDCheques.Count)
                    {
                        // The chosen row's serial is read into an ave instance before the shift,
                        // so the loop compares against the value from before any row was
                        // renumbered.
                        ave _aveOne = new ave();
                        var _OneVouchersDCheques = _obsVouchersDCheques[ToolsShare.Nvl(txtDspInsertIndex.Text, 0) - 1];

                        _aveOne.xVchrdSerial = ToolsShare.Nvl(_OneVouchersDCheques.Vchrd_Serial, 0);

                        _VouchersDChequesOne.Vchrd_Serial = _aveOne.xVchrdSerial;
                        // Example: entering 3 with five rows takes the serial of row [2] and sets
                        // New_Inserted_Position to 2. The new line is not added to the collection
                        // here.
                        _VouchersDChequesOne.New_Inserted_Position = (ToolsShare.Nvl(txtDspInsertIndex.Text, 0) - 1);

                        // Every row with the same or a higher serial moves up by one to make room.
                        // For example, if the chosen row has serial 5, rows 6 and 7 become 7 and 8.
                        // The row holding serial 5 itself becomes 6. Rows are visited from
                        // the highest serial down.
                        foreach (var _VouchersDChequesObjae in _obsVouchersDCheques.Where(xWhere => (ToolsShare.Nvl(xWhere.Vchrd_Serial, 0) >= _aveOne.xVchrdSerial)).OrderByDescending(_x => _x.Vchrd_Serial))
                        {
                            _VouchersDChequesObjae.Vchrd_Serial = _VouchersDChequesObjae.Vchrd_Serial + 1;
                        }
                    }
                }
                else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
                {
                    // Editing keeps the row's serial and puts the new object in its slot, so the
                    // grid row is replaced rather than a new one added.
                    _VouchersDChequesOne.Vchrd_Serial = ToolsShare.Nvl(_obsVouchersDCheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchrd_Serial, 0);
                    _obsVouchersDCheques[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _obsVouchersDCheques[ToolsShare.Nvl(_sp1RowIndex, 0)] = _VouchersDChequesOne;
                }


                // Reached by a new line without a valid insert position; its serial comes from
                // Tools.GetMaxSerial over the Vchrd_Serial values in the collection.
                if (ToolsShare.Nvl(_VouchersDChequesOne.Vchrd_Serial, 0) == 0)
                {
                    _VouchersDChequesOne.Vchrd_Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDCheques, "Vchrd_Serial");
                }


                // With vAddWithOutSave set to 1 the method stops here: an edited row already holds
                // the new object, no entities are built and no service call is made.
                if (vAddWithOutSave == 1) { if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0) { _obsVouchersDCheques[ToolsShare.Nvl(_sp1RowIndex, 0)] = _VouchersDChequesOne; } return; }


                // From here the line is sent alone, so the shared list is cleared and holds only
                // this line.
                _obsVchrD.Clear();
                _OneVchrD = new AccVouchersD();

                _OneVchrD.Vchrd_Id = _VouchersDChequesOne.Vchrd_Id;
                _OneVchrD.Vchr_Id = _VouchersDChequesOne.Vchr_Id;
                _OneVchrD.Vchrd_Out_Of_Cost = _VouchersDChequesOne.Vchrd_Out_Of_Cost;
                _OneVchrD.Vchrd_Customs_Value_Flag = _VouchersDChequesOne.Vchrd_Customs_Value_Flag;
                _OneVchrD.Vchrd_Serial = _VouchersDChequesOne.Vchrd_Serial;
                // The insert position is passed on under the same range test used above, so it is
                // set only for a line inserted at a chosen row.
                if (txtDspInsertIndex.Text.Length > 0 && ToolsShare.Nvl(txtDspInsertIndex.Text, 0) >= 1 && ToolsShare.Nvl(txtDspInsertIndex.Text, 0) <= _obsVouchersDCheques.Count)
                {
                    _OneVchrD.New_Inserted_Position = _VouchersDChequesOne.New_Inserted_Position;
                }
                _OneVchrD.Acc_Id = _VouchersDChequesOne.Acc_Id;
                _OneVchrD.Cost_Center_Id = _VouchersDChequesOne.Cost_Center_Id;
                _OneVchrD.Cost_Center_Id2 = _VouchersDChequesOne.Cost_Center_Id2;
                _OneVchrD.Cost_Center_Id3 = _VouchersDChequesOne.Cost_Center_Id3;
                _OneVchrD.Cost_Center_Id4 = _VouchersDChequesOne.Cost_Center_Id4;
                _OneVchrD.Cost_Center_Id5 = _VouchersDChequesOne.Cost_Center_Id5;
                // Same visibility rules as in SaveDAll: hidden currency gives 0, hidden rate gives
                // 1, and hidden foreign amounts copy the local ones.
                if (sp1cmbCurId.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Cur_Id = 0;
                }
                else
                {
                    _OneVchrD.Cur_Id = _VouchersDChequesOne.Cur_Id;
                }
                if (sp1txtRateAmount.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Rate_Amount = 1;
                }
                else
                {
                    _OneVchrD.Rate_Amount = _VouchersDChequesOne.Rate_Amount;
                }
                if (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Debit = _VouchersDChequesOne.Vchrd_Debit;
                }
                else
                {
                    _OneVchrD.Vchrd_F_Debit = _VouchersDChequesOne.Vchrd_F_Debit;
                }
                if (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed)
                {
                    _OneVchrD.Vchrd_F_Credit = _VouchersDChequesOne.Vchrd_Credit;
                }
                else
                {
                    _OneVchrD.Vchrd_F_Credit = _VouchersDChequesOne.Vchrd_F_Credit;
                }
                _OneVchrD.Vchrd_Debit = _VouchersDChequesOne.Vchrd_Debit;
                _OneVchrD.Vchrd_Credit = _VouchersDChequesOne.Vchrd_Credit;
                _OneVchrD.Vchrd_Note = _VouchersDChequesOne.Vchrd_Note;
                // Unlike SaveDAll, this path also copies the allowed debit period days.
                _OneVchrD.Vchrd_Allow_Debit_Period_Chq_Days = _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days;
                _OneVchrD.Vchrd_Rcpt_Num = _VouchersDChequesOne.Vchrd_Rcpt_Num;
                // Same D/C rule: a debit greater than or equal to the credit gives D.
                if (_VouchersDChequesOne.Vchrd_Debit >= _VouchersDChequesOne.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "D";
                }
                if (_VouchersDChequesOne.Vchrd_Debit < _VouchersDChequesOne.Vchrd_Credit)
                {
                    _OneVchrD.Vchrd_Credit_Debit_Flag = "C";
                }
                _OneVchrD.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneVchrD.Enabled_Flag = 1;
                _obsVchrD.Add(_OneVchrD);


                // The cheque entity is built even when the cheque fields were emptied above; the
                // deletion request for the old cheque travels in the same call.
                _obsChq.Clear();
                _OneChq = new AccCheques();

                _OneChq.Chq_Id = _VouchersDChequesOne.Chq_Id;
                _OneChq.Vchrd_Id = _VouchersDChequesOne.Vchrd_Id;
                _OneChq.Chq_Num = _VouchersDChequesOne.Chq_Num;
                _OneChq.Chq_To_Order = _VouchersDChequesOne.Chq_To_Order;
                _OneChq.Chq_Note_Drawer = _VouchersDChequesOne.Chq_Note_Drawer;
                _OneChq.Chq_Amount = _VouchersDChequesOne.Chq_Amount;
                _OneChq.Bank_Id = _VouchersDChequesOne.Bank_Id;
                _OneChq.Bank_Sub_Id = _VouchersDChequesOne.Bank_Sub_Id;
                _OneChq.Chq_Due_Date = _VouchersDChequesOne.Chq_Due_Date;
                _OneChq.Chq_States_Id = _VouchersDChequesOne.Chq_States_Id;
                _OneChq.Chq_Drawer_Id = _VouchersDChequesOne.Chq_Drawer_Id;
                if (_VouchersDChequesOne.Vchrd_Debit >= _VouchersDChequesOne.Vchrd_Credit)
                {
                    _OneChq.Credit_Debit_Flag = "D";
                }
                if (_VouchersDChequesOne.Vchrd_Debit < _VouchersDChequesOne.Vchrd_Credit)
                {
                    _OneChq.Credit_Debit_Flag = "C";
                }
                _OneChq.Creation_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
                _OneChq.Enabled_Flag = 1;
                _obsChq.Add(_OneChq);




                // _obsVouchersDChequesForSave was cleared at the start, so after this it holds
                // only this line.
                _obsVouchersDChequesForSave.Add(_VouchersDChequesOne);


                // The busy indicator is shown before the asynchronous call starts.
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // A new proxy is created for each save, so SaveD_Completed is attached only to the
                // proxy making this call.
                var voucherServiceProxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                voucherServiceProxy.SaveDCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveDCompletedEventArgs>(SaveD_Completed);
                // The server receives the voucher id (0 if empty), this one line, its cheque and the
                // queued deletions; _H_Vchr_Id goes as the call's user state.
                voucherServiceProxy.SaveDAsync(ToolsShare.Nvl(_VouchersDChequesOne.Vchr_Id, Convert.ToDecimal(0)), _obsVchrD, _obsChq, _obsDeletedEntitiesInfo, _H_Vchr_Id);
            }
        }

        #endregion
    }
}
