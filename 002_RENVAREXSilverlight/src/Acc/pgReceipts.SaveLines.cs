/*
 * Turns the two entry panels of the receipts page into voucher detail rows and passes each to
 * SaveAllToDet. SaveD and SaveD2 read the first (sp1) and second (sp2) panel controls into a new
 * VouchersD_Cheques held in a page field. That row either replaces the grid row named by the
 * panel's row index or keeps a zero serial as a new row. The second panel also carries cheque
 * number, drawer, bank and due-date fields. ContinueSaveD and ContinueSaveD2 read that same page
 * field, so each must run after its SaveD call; they give a zero serial the largest value found
 * across both grids and _obsVouchersDChequesOtherAll, then send a freshly cleared list tagged
 * ONE_ROW or ONE_ROW2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.Windows.Threading;
using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using System.ServiceModel.DomainServices.Client;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region استلام / صرف نقدية
        #region استلام / صرف شيكات
        #region Save
        /// <summary>
        /// Builds the first panel's detail row under voucher vVchr_Id into _VouchersDChequesOne,
        /// which ContinueSaveD reads afterwards; a blank _sp1VchrdId leaves Vchrd_Id at 0.
        /// </summary>
        void SaveD(decimal vVchr_Id)
        {
            _VouchersDChequesOne = new VouchersD_Cheques();
            _VouchersDChequesOne.Vchrd_Id = ToolsShare.Nvl(_sp1VchrdId, 0.0M);
            _VouchersDChequesOne.Vchr_Id = vVchr_Id;
            // With the multiple box ticked, the account and the cheque-day allowance come from the
            // panel's own fields; otherwise the voucher header's account (_AccId, txtAccNum,
            // txtAccName) is used for the line.
            if (ckbMultiple.IsChecked == true)
            {
                _VouchersDChequesOne.Acc_Id = ToolsShare.Nvl(_sp1AccId, 0.0M);
                _VouchersDChequesOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
                // Only the name field matching the current language is filled; the other keeps the
                // entity's default value.
                if (_Lng == RENVAREXLaneguage.Arabic)
                { _VouchersDChequesOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, ""); }
                else if (_Lng == RENVAREXLaneguage.English)
                { _VouchersDChequesOne.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, ""); }
                _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(sp1txtVchrdAllowDebitPeriodChqDays.Text, 0);
            }
            else
            {
                _VouchersDChequesOne.Acc_Id = ToolsShare.Nvl(_AccId, 0.0M);
                _VouchersDChequesOne.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                { _VouchersDChequesOne.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, ""); }
                else if (_Lng == RENVAREXLaneguage.English)
                { _VouchersDChequesOne.Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, ""); }
                // In single-account mode the allowance days are copied from the first row of the
                // first grid, else from the first row of the second grid, and only when both grids
                // are empty from the panel text, so a new line follows the lines already on the
                // voucher.
                if (_obsVouchersDCheques.Count > 0)
                {
                    _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(_obsVouchersDCheques[0].Vchrd_Allow_Debit_Period_Chq_Days, 0);
                }
                else if (_obsVouchersDCheques2.Count > 0)
                {
                    _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(_obsVouchersDCheques2[0].Vchrd_Allow_Debit_Period_Chq_Days, 0);
                }
                else
                {
                    _VouchersDChequesOne.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(sp1txtVchrdAllowDebitPeriodChqDays.Text, 0);
                }
            }
            // Bill, invoice and cost center ids are taken from page fields rather than controls,
            // so the line saves whatever those fields last held, while the matching numbers and
            // names are read from the text boxes.
            _VouchersDChequesOne.Bl_Id = _sp1BlId;
            _VouchersDChequesOne.Bl_Num = ToolsShare.Nvl(sp1txtBlNum.Text, "");

            _VouchersDChequesOne.Inv_Id = _sp1InvId;
            _VouchersDChequesOne.Cls_Id = ToolsShare.Nvl(_sp1ClsId, 0.0M);
            _VouchersDChequesOne.Inv_Vchr_Num = ToolsShare.Nvl(sp1txtInvVchrNum.Text, "");
            _VouchersDChequesOne.Cls_Num = ToolsShare.Nvl(sp1txtClsNum.Text, "");
           _VouchersDChequesOne.Cost_Center_Id = _sp1CostCenterId;
            _VouchersDChequesOne.Cost_Center_Id2 = _sp1CostCenterId2;
            _VouchersDChequesOne.Cost_Center_Id3 = _sp1CostCenterId3;
            _VouchersDChequesOne.Cost_Center_Id4 = _sp1CostCenterId4;
            _VouchersDChequesOne.Cost_Center_Id5 = _sp1CostCenterId5;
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
            // A blank rate falls back to 1 and blank amounts fall back to 0, so a line with no
            // currency input keeps a rate of one.
            _VouchersDChequesOne.Cur_Id = ToolsShare.Nvl(sp1cmbCurId.SelectedValue, 0.0M);
            _VouchersDChequesOne.Rate_Amount = ToolsShare.Nvl(sp1txtRateAmount.Text, 1d);
            _VouchersDChequesOne.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d);
            _VouchersDChequesOne.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d);
            _VouchersDChequesOne.Vchrd_Debit = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
            _VouchersDChequesOne.Vchrd_Credit = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d);
            _VouchersDChequesOne.Vchrd_Note = ToolsShare.Nvl(sp1txtVchrdNote.Text, "");
            // The note stored in _DicV under the key Qu_Note is used only when the typed note is
            // empty; a typed note always takes precedence.
            if (_DicV != null && _DicV.ContainsKey("Qu_Note") && ToolsShare.Nvl(_VouchersDChequesOne.Vchrd_Note, "") == "")
            { _VouchersDChequesOne.Vchrd_Note = ToolsShare.Nvl(_DicV["Qu_Note"], ""); }
            _VouchersDChequesOne.Vchrd_Rcpt_Num = ToolsShare.Nvl(sp1txtVchrdRcptNum.Text, "");
            // An empty row index marks a new line, and serial 0 tells ContinueSaveD to assign a
            // serial.
            if (ToolsShare.Nvl(sp1txtRowIndex.Text, "").Length == 0)
            {
                _VouchersDChequesOne.Vchrd_Serial = 0;
            }
            // A row index means an existing grid row is being edited: its serial and the two donor
            // ids are carried onto the new object, which then takes that row's place in
            // _obsVouchersDCheques. For example, editing index 2 whose serial is 7 keeps serial 7,
            // so ContinueSaveD skips numbering.
            if (ToolsShare.Nvl(sp1txtRowIndex.Text, "").Length > 0)
            {
                int vRowIndex = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                _VouchersDChequesOne.Vchrd_Serial = ToolsShare.Nvl(_obsVouchersDCheques[vRowIndex].Vchrd_Serial, 0);
                _VouchersDChequesOne.Emp_Id_Donors = ToolsShare.Nvl(_obsVouchersDCheques[vRowIndex].Emp_Id_Donors, 0);
                _VouchersDChequesOne.Donor_Id = ToolsShare.Nvl(_obsVouchersDCheques[vRowIndex].Donor_Id, 0);
                _obsVouchersDCheques[vRowIndex] = null;
                _obsVouchersDCheques[vRowIndex] = _VouchersDChequesOne;
            }

            // Null means no extra row is saved together with this one.
            ContinueSaveD(vVchr_Id, null);
        }

        /// <summary>
        /// Packs _VouchersDChequesOne, optionally preceded by vouchersD_Cheques, into
        /// _obsVouchersDChequesForSave and passes the list to SaveAllToDet with the ONE_ROW tag;
        /// the list is cleared first so rows from an earlier call are not sent again.
        /// </summary>
        void ContinueSaveD(decimal vchr_Id, VouchersD_Cheques vouchersD_Cheques)
        {
            _obsVouchersDChequesForSave.Clear();
            int vMax1Serial = 0, vMax2Serial = 0;
            // A zero serial receives the largest GetMaxSerial result over the first grid, the
            // second grid and _obsVouchersDChequesOtherAll, so all three collections share one
            // numbering. For example, results of 3, 5 and 4 give serial 5, and results of 6, 2 and
            // 9 give serial 9.
            if (ToolsShare.Nvl(_VouchersDChequesOne.Vchrd_Serial, 0) == 0)
            {
                vMax1Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDCheques, "Vchrd_Serial",2);
                vMax2Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDCheques2, "Vchrd_Serial",2);
                if (vMax1Serial < vMax2Serial) { vMax1Serial = vMax2Serial; }
                else { vMax2Serial = vMax1Serial; }
                vMax2Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDChequesOtherAll, "Vchrd_Serial",2);
                if (vMax1Serial < vMax2Serial) { vMax1Serial = vMax2Serial; }
                else { vMax2Serial = vMax1Serial; }
                _VouchersDChequesOne.Vchrd_Serial = vMax1Serial;
            }
            // When an extra row is supplied, it is added ahead of the current one.
            if (vouchersD_Cheques != null)
            {
                _obsVouchersDChequesForSave.Add(vouchersD_Cheques);
            }
            _obsVouchersDChequesForSave.Add(_VouchersDChequesOne);
            SaveAllToDet(vchr_Id, _obsVouchersDChequesForSave, "ONE_ROW");
        }

        /// <summary>
        /// Builds the second panel's row into _VouchersDCheques2One the same way SaveD builds the
        /// first panel's row, and adds the cheque fields; ContinueSaveD2 then numbers and saves it.
        /// </summary>
        void SaveD2(decimal vVchr_Id)
        {
            _VouchersDCheques2One = new VouchersD_Cheques();
            // The cheque number is trimmed back into the box, so every later check and the stored
            // Chq_Num see the trimmed text.
            sp2txtChqNum.Text = ToolsShare.Nvl(sp2txtChqNum.Text, "").Trim();
            DeletedEntityInfo delEnt;
            // For an existing line (nonzero _sp2VchrdId) whose cheque number was cleared, the
            // AccCheques record is queued for deletion by Vchrd_Id in _obsDeletedEntitiesInfo. The
            // cheque controls are then reset, so the line is saved without cheque details.
            if (ToolsShare.Nvl(sp2txtChqNum.Text, "").Trim().Length == 0 && ToolsShare.Nvl(_sp2VchrdId, 0.0M) != 0.0M)
            {
                delEnt = new DeletedEntityInfo();
                delEnt.EntityName = "AccCheques";
                delEnt.ColumnName = "Vchrd_Id";
                delEnt.ColumnData = ToolsShare.Nvl(_sp2VchrdId, 0.0M);
                _obsDeletedEntitiesInfo.Add(delEnt);
                sp2txtChqNum.Text = "";
                sp2txtChqNoteDrawer.Text = "";
                sp2txtChqToOrder.Text = "";
                sp2dtpChqDueDate.Text = "";
                // The default cheque state depends on the screen type: Receipt and ReceiptCase set
                // 1, Payment sets 7, and any other type leaves the combo unchanged.
                if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
                {
                    sp2cmbChqStatesName.SelectedValue = 1.0M;
                }
                else if (_VchrTypeWindowScreen == "Payment")
                {
                    sp2cmbChqStatesName.SelectedValue = 7.0M;
                }
                sp2cmbBankName.SelectedValue = 0.0M;
                sp2cmbBankSubName.SelectedValue = 0.0M;
                // Setting SelectedDate after clearing the text leaves today's date in the picker,
                // and Chq_Due_Date later reads that date.
                sp2dtpChqDueDate.SelectedDate = DateTime.Today.Date;
            }
            _VouchersDCheques2One.Vchrd_Id = ToolsShare.Nvl(_sp2VchrdId, 0.0M);
            _VouchersDCheques2One.Vchr_Id = vVchr_Id;
            // Follows the same account and allowance-day rules as SaveD, but reads the sp2
            // controls when the multiple box is ticked.
            if (ckbMultiple.IsChecked == true)
            {
                _VouchersDCheques2One.Acc_Id = ToolsShare.Nvl(_sp2AccId, 0.0M);
                _VouchersDCheques2One.Acc_Num = ToolsShare.Nvl(sp2txtAccNum.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                { _VouchersDCheques2One.Acc_Name_A = ToolsShare.Nvl(sp2txtAccName.Text, ""); }
                else if (_Lng == RENVAREXLaneguage.English)
                { _VouchersDCheques2One.Acc_Name_E = ToolsShare.Nvl(sp2txtAccName.Text, ""); }
                _VouchersDCheques2One.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(sp2txtVchrdAllowDebitPeriodChqDays.Text, 0);
            }
            else
            {
                _VouchersDCheques2One.Acc_Id = ToolsShare.Nvl(_AccId, 0.0M);
                _VouchersDCheques2One.Acc_Num = ToolsShare.Nvl(txtAccNum.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                { _VouchersDCheques2One.Acc_Name_A = ToolsShare.Nvl(txtAccName.Text, ""); }
                else if (_Lng == RENVAREXLaneguage.English)
                { _VouchersDCheques2One.Acc_Name_E = ToolsShare.Nvl(txtAccName.Text, ""); }
                if (_obsVouchersDCheques.Count > 0)
                {
                    _VouchersDCheques2One.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(_obsVouchersDCheques[0].Vchrd_Allow_Debit_Period_Chq_Days, 0);
                }
                else if (_obsVouchersDCheques2.Count > 0)
                {
                    _VouchersDCheques2One.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(_obsVouchersDCheques2[0].Vchrd_Allow_Debit_Period_Chq_Days, 0);
                }
                else
                {
                    _VouchersDCheques2One.Vchrd_Allow_Debit_Period_Chq_Days = ToolsShare.Nvl(sp2txtVchrdAllowDebitPeriodChqDays.Text, 0);
                }
            }
            _VouchersDCheques2One.Bl_Id = _sp2BlId;
            _VouchersDCheques2One.Bl_Num = ToolsShare.Nvl(sp2txtBlNum.Text, "");

            _VouchersDCheques2One.Inv_Id = _sp2InvId;
            _VouchersDCheques2One.Cls_Id = _sp2ClsId;
            _VouchersDCheques2One.Inv_Vchr_Num = ToolsShare.Nvl(sp2txtInvVchrNum.Text, "");
            _VouchersDCheques2One.Cls_Num = ToolsShare.Nvl(sp2txtClsNum.Text, "");
            _VouchersDCheques2One.Cost_Center_Id = _sp2CostCenterId;
            _VouchersDCheques2One.Cost_Center_Id2 = _sp2CostCenterId2;
            _VouchersDCheques2One.Cost_Center_Id3 = _sp2CostCenterId3;
            _VouchersDCheques2One.Cost_Center_Id4 = _sp2CostCenterId4;
            _VouchersDCheques2One.Cost_Center_Id5 = _sp2CostCenterId5;
            _VouchersDCheques2One.Cost_Center_Num = ToolsShare.Nvl(sp2txtCostCenterNum.Text, "");
            _VouchersDCheques2One.Cost_Center2_Num = ToolsShare.Nvl(sp2txtCostCenter2Num.Text, "");
            _VouchersDCheques2One.Cost_Center3_Num = ToolsShare.Nvl(sp2txtCostCenter3Num.Text, "");
            _VouchersDCheques2One.Cost_Center4_Num = ToolsShare.Nvl(sp2txtCostCenter4Num.Text, "");
            _VouchersDCheques2One.Cost_Center5_Num = ToolsShare.Nvl(sp2txtCostCenter5Num.Text, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _VouchersDCheques2One.Cost_Center_Name_A = ToolsShare.Nvl(sp2txtCostCenterName.Text, "");
                _VouchersDCheques2One.Cost_Center2_Name_A = ToolsShare.Nvl(sp2txtCostCenter2Name.Text, "");
                _VouchersDCheques2One.Cost_Center3_Name_A = ToolsShare.Nvl(sp2txtCostCenter3Name.Text, "");
                _VouchersDCheques2One.Cost_Center4_Name_A = ToolsShare.Nvl(sp2txtCostCenter4Name.Text, "");
                _VouchersDCheques2One.Cost_Center5_Name_A = ToolsShare.Nvl(sp2txtCostCenter5Name.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _VouchersDCheques2One.Cost_Center_Name_E = ToolsShare.Nvl(sp2txtCostCenterName.Text, "");
                _VouchersDCheques2One.Cost_Center2_Name_E = ToolsShare.Nvl(sp2txtCostCenter2Name.Text, "");
                _VouchersDCheques2One.Cost_Center3_Name_E = ToolsShare.Nvl(sp2txtCostCenter3Name.Text, "");
                _VouchersDCheques2One.Cost_Center4_Name_E = ToolsShare.Nvl(sp2txtCostCenter4Name.Text, "");
                _VouchersDCheques2One.Cost_Center5_Name_E = ToolsShare.Nvl(sp2txtCostCenter5Name.Text, "");
            }
            _VouchersDCheques2One.Cur_Id = ToolsShare.Nvl(sp2cmbCurId.SelectedValue, 0.0M);
            _VouchersDCheques2One.Rate_Amount = ToolsShare.Nvl(sp2txtRateAmount.Text, 1d);
            _VouchersDCheques2One.Vchrd_F_Debit = ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d);
            _VouchersDCheques2One.Vchrd_F_Credit = ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d);
            _VouchersDCheques2One.Vchrd_Debit = ToolsShare.Nvl(sp2txtVchrdDebit.Text, 0d);
            _VouchersDCheques2One.Vchrd_Credit = ToolsShare.Nvl(sp2txtVchrdCredit.Text, 0d);
            // When the note is blank and a cheque number is present, a note is composed from the
            // account name in the current language, the cheque number and the formatted due date,
            // with Arabic or English labels; otherwise the typed note is kept.
            if (ToolsShare.Nvl(sp2txtVchrdNote.Text, "").Trim().Length == 0 && ToolsShare.Nvl(sp2txtChqNum.Text, "").Trim().Length > 0)
            { _VouchersDCheques2One.Vchrd_Note = (_Lng == RENVAREXLaneguage.Arabic ? _VouchersDCheques2One.Acc_Name_A : _VouchersDCheques2One.Acc_Name_E) + (_Lng == RENVAREXLaneguage.Arabic ? "  رقم الشيك  " : "  cheque no  ") + ToolsShare.Nvl(sp2txtChqNum.Text, "") + (_Lng == RENVAREXLaneguage.Arabic ? "  تاريخ  " : "  date  ") + Tools.Char_To_Date(ToolsShare.Date_To_Char(ToolsShare.Nvl(sp2dtpChqDueDate.Text, ""))); }
            else { _VouchersDCheques2One.Vchrd_Note = ToolsShare.Nvl(sp2txtVchrdNote.Text, ""); }
            // A composed note always contains label text, so the Qu_Note fallback applies only
            // when both the note and the cheque number are blank.
            if (_DicV != null && _DicV.ContainsKey("Qu_Note") && ToolsShare.Nvl(_VouchersDCheques2One.Vchrd_Note, "") == "")
            { _VouchersDCheques2One.Vchrd_Note = ToolsShare.Nvl(_DicV["Qu_Note"], ""); }
            _VouchersDCheques2One.Vchrd_Rcpt_Num = ToolsShare.Nvl(sp2txtVchrdRcptNum.Text, "");
            // Blank cheque id, drawer id, drawer number, state, bank and branch values all fall
            // back to 0.
            _VouchersDCheques2One.Chq_Id = ToolsShare.Nvl(sp2txtChqId.Text, 0.0M);
            _VouchersDCheques2One.Chq_Num = ToolsShare.Nvl(sp2txtChqNum.Text, "");
            _VouchersDCheques2One.Chq_Drawer_Id = ToolsShare.Nvl(_sp2ChqDrawerId, 0.0M);
            _VouchersDCheques2One.Chq_Drawer_Num = ToolsShare.Nvl(sp2txtChqDrawerNum.Text, 0);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _VouchersDCheques2One.Chq_Drawer_Name_A = ToolsShare.Nvl(sp2txtChqDrawerName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _VouchersDCheques2One.Chq_Drawer_Name_E = ToolsShare.Nvl(sp2txtChqDrawerName.Text, "");
            }
            _VouchersDCheques2One.Chq_Note_Drawer = ToolsShare.Nvl(sp2txtChqNoteDrawer.Text, "");
            _VouchersDCheques2One.Chq_To_Order = ToolsShare.Nvl(sp2txtChqToOrder.Text, "");
            // The due date is stored as text produced by Date_To_Char, not as a DateTime.
            _VouchersDCheques2One.Chq_Due_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp2dtpChqDueDate.Text, ""));
            _VouchersDCheques2One.Chq_States_Id = ToolsShare.Nvl(sp2cmbChqStatesName.SelectedValue, 0.0M);
            _VouchersDCheques2One.Bank_Id = ToolsShare.Nvl(sp2cmbBankName.SelectedValue, 0.0M);
            _VouchersDCheques2One.Bank_Sub_Id = ToolsShare.Nvl(sp2cmbBankSubName.SelectedValue, 0.0M);
            // Row index handling matches SaveD but works on _obsVouchersDCheques2: a blank index
            // means a new line with serial 0, and a value replaces that row while keeping its
            // serial and donor ids.
            if (ToolsShare.Nvl(sp2txtRowIndex.Text, "").Length == 0)
            {
                _VouchersDCheques2One.Vchrd_Serial = 0;
            }
            if (ToolsShare.Nvl(sp2txtRowIndex.Text, "").Length > 0)
            {
                int vRowIndex = ToolsShare.Nvl(sp2txtRowIndex.Text, 0);
                _VouchersDCheques2One.Vchrd_Serial = ToolsShare.Nvl(_obsVouchersDCheques2[vRowIndex].Vchrd_Serial, 0);
                _VouchersDCheques2One.Emp_Id_Donors = ToolsShare.Nvl(_obsVouchersDCheques2[vRowIndex].Emp_Id_Donors, 0);
                _VouchersDCheques2One.Donor_Id = ToolsShare.Nvl(_obsVouchersDCheques2[vRowIndex].Donor_Id, 0);
                _obsVouchersDCheques2[vRowIndex] = null;
                _obsVouchersDCheques2[vRowIndex] = _VouchersDCheques2One;
            }

            ContinueSaveD2(vVchr_Id, null);
        }

        /// <summary>
        /// Works like ContinueSaveD for the second panel: it numbers _VouchersDCheques2One when its
        /// serial is 0, using the same three collections so both panels share one numbering, and
        /// saves through _obsVouchersDCheques2ForSave with the ONE_ROW2 tag.
        /// </summary>
        void ContinueSaveD2(decimal vchr_Id, VouchersD_Cheques vouchersD_Cheques)
        {
            _obsVouchersDCheques2ForSave.Clear();
            int vMax1Serial = 0, vMax2Serial = 0;
            if (ToolsShare.Nvl(_VouchersDCheques2One.Vchrd_Serial, 0) == 0)
            {
                vMax1Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDCheques, "Vchrd_Serial",2);
                vMax2Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDCheques2, "Vchrd_Serial",2);
                if (vMax1Serial < vMax2Serial) { vMax1Serial = vMax2Serial; }
                else { vMax2Serial = vMax1Serial; }
                vMax2Serial = Tools.GetMaxSerial<VouchersD_Cheques>(_obsVouchersDChequesOtherAll, "Vchrd_Serial",2);
                if (vMax1Serial < vMax2Serial) { vMax1Serial = vMax2Serial; }
                else { vMax2Serial = vMax1Serial; }
                _VouchersDCheques2One.Vchrd_Serial = vMax1Serial;
            }
            if (vouchersD_Cheques != null)
            {
                _obsVouchersDCheques2ForSave.Add(vouchersD_Cheques);
            }
            _obsVouchersDCheques2ForSave.Add(_VouchersDCheques2One);
            SaveAllToDet(vchr_Id, _obsVouchersDCheques2ForSave, "ONE_ROW2");
        }
        #endregion Save
        #endregion استلام / صرف شيكات
        #endregion استلام / صرف نقدية
    }
}
