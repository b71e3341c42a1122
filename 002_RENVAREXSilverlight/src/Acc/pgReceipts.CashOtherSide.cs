/*
 * Takes the voucher's detail lines, drops the lines without a cheque number and the lines with one
 * from a fresh copy, and queues delete records for the dropped rows that carry an id. The copy is
 * made first, then scanned once to set a cash flag and a bank flag. Next it is walked to remove
 * matching lines, while DeletedEntityInfo entries are appended to the page-level
 * _obsDeletedEntitiesInfoOtherSide. Along the way the account combo cmbAccId is set, and at the
 * end the must-direct busy notice is shown or hidden from what was found.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using RENVAREX;
using RENVAREX.Entities;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System;
using SilverFlow.Controls;
using SilverFlow;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        /// <summary>
        /// Returns the filtered copy, or null when the input has no lines; the input itself must
        /// not be null because its Count is read first. A nonzero vMustDirectFlag suppresses the
        /// must-direct notice. _obsDeletedEntitiesInfoOtherSide is only appended to here, never
        /// cleared, so repeated calls accumulate entries.
        /// </summary>
        public ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> FillDeletedEntitiesInfoAndOtherSideCach(ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> vVouchersD_Cheques, int vMustDirectFlag)
        {
            // xVouchersD_Cheques_Count is the live bound of the indexed loops: each removal
            // decrements it so it tracks the copy's current size, and it starts at 0 for empty
            // input, so those loops never index the null copy.
            int xMustDirectExist = 0, xVouchersD_Cheques_Count = vVouchersD_Cheques.Count;
            ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> xObsVouchersD_Cheques = null;
            if (vVouchersD_Cheques.Count > 0)
            {
                // The removals below act on this new collection, not on the caller's, and each
                // element is a new object passed with its source to Tools.CopyEntity.
                xObsVouchersD_Cheques = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();

                foreach (RENVAREX.Entities.OtherEntities.VouchersD_Cheques xItem in vVouchersD_Cheques)
                {
                    RENVAREX.Entities.OtherEntities.VouchersD_Cheques xtmpItem = new RENVAREX.Entities.OtherEntities.VouchersD_Cheques();
                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>(xtmpItem, xItem);
                    xObsVouchersD_Cheques.Add(xtmpItem);
                }
            }
            // The two flags are shared by the Receipt and Payment blocks; the screen values are
            // distinct, so at most one block runs and sees them at 0.
            int isExistCash = 0;
            int isExistBank = 0;

            // Receipt screens work on debit lines; the Payment block below mirrors this on credit
            // lines.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                // The empty fallback keeps the scan from throwing when the copy is null. A debit
                // line with no cheque number raises the cash flag; one with a cheque number whose
                // account is in _lstAccountsGuidesAccounts2 raises the bank flag.
                foreach (var item in xObsVouchersD_Cheques ?? new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>())
                {
                    if (ToolsShare.Nvl(item.Vchrd_Debit, 0d) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length == 0)
                        isExistCash = 1;
                    if (ToolsShare.Nvl(item.Vchrd_Debit, 0d) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length > 0 && _lstAccountsGuidesAccounts2.Count(c => c.Id == item.Acc_Id) > 0)
                        isExistBank = 1;
                }
                if (isExistCash == 1) //  زبائن نقدي
                {
                    // The removal test trims the cheque number, so a whitespace-only number counts
                    // as blank here although the scan above saw it as present.
                    for (int i = 0; i < xVouchersD_Cheques_Count; i++)
                    {
                        if (xObsVouchersD_Cheques[i].Vchrd_Debit > 0 && ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Trim().Length == 0)
                        {
                            // With a non-empty account list, the combo is set to this line's
                            // account when that account is in the list, which also meets the
                            // must-direct check; with several such lines the last match wins.
                            if (isExistCash == 1 && _lstAccountsGuidesAccounts.Count != 0)
                            {
                                foreach (var item in _lstAccountsGuidesAccounts)
                                {
                                    if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Length == 0 && item.Id == xObsVouchersD_Cheques[i].Acc_Id)
                                    {
                                        xMustDirectExist = 1;
                                        cmbAccId.SelectedValue = xObsVouchersD_Cheques[i].Acc_Id;
                                    }
                                }
                            }
                            else
                                if (xMustDirectExist == 0 && _lstAccountsGuidesAccounts.Count != 0)
                                {
                                    xMustDirectExist = 1;
                                    cmbAccId.SelectedIndex = 0;
                                }
                            // Only a nonzero Vchrd_Id gets a delete record; a line with a null or
                            // zero id is just dropped from the copy.
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccVouchersD";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            // Stepping i back and shrinking the bound keep the index on the
                            // element that slid into slot i. Example: three lines with a match at
                            // i = 0; the line is removed, i goes to -1 then back to 0, and the
                            // bound drops to 2.
                            xObsVouchersD_Cheques.Remove(xObsVouchersD_Cheques[i]);
                            i--;
                            xVouchersD_Cheques_Count--;
                        }
                    }
                }
                // Runs after the cash pass, so its bound already reflects the removed cash lines.
                // Once any bank line exists, this pass removes every debit line with a nonblank
                // cheque number, without rechecking _lstAccountsGuidesAccounts2.
                if (isExistBank == 1)
                {
                    for (int i = 0; i < xVouchersD_Cheques_Count; i++)
                    {
                        // A line whose Vchrd_Id (null read as 0) already appears as ColumnData in
                        // the delete list stays in the copy, so an id queued earlier, including by
                        // a previous call, is not queued again.
                        if (xObsVouchersD_Cheques[i].Vchrd_Debit > 0 && ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Trim().Length > 0 && ToolsShare.Nvl(_obsDeletedEntitiesInfoOtherSide.Count(c => ToolsShare.Nvl(c.ColumnData, 0M) == ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M)), 0) == 0)
                        {
                            // A line with a cheque id yields two records, AccCheques then
                            // AccVouchersD, both keyed on the Vchrd_Id column with the same value.
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccCheques";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccVouchersD";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            xObsVouchersD_Cheques.Remove(xObsVouchersD_Cheques[i]);
                            i--;
                            xVouchersD_Cheques_Count--;
                        }
                    }
                }
            }
            // Same flow on credit lines, except that the bank flag is raised when the account is
            // not in _lstAccountsGuidesAccounts2, the reverse of the receipt test.
            if (_VchrTypeWindowScreen == "Payment")
            {
                foreach (var item in xObsVouchersD_Cheques ?? new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>())
                {
                    if (ToolsShare.Nvl(item.Vchrd_Credit, 0d) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length == 0)
                        isExistCash = 1;
                    if (ToolsShare.Nvl(item.Vchrd_Credit, 0d) > 0 && ToolsShare.Nvl(item.Chq_Num, "").Length > 0 && _lstAccountsGuidesAccounts2.Count(c => c.Id == item.Acc_Id) == 0)
                        isExistBank = 1;
                }
                if (isExistCash == 1) //  زبائن نقدي
                {
                    // Same cash removal as the receipt pass, on credit lines, with the same index
                    // step-back after each removal.
                    for (int i = 0; i < xVouchersD_Cheques_Count; i++)
                    {
                        if (xObsVouchersD_Cheques[i].Vchrd_Credit > 0 && ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Trim().Length == 0)
                        {
                            if (isExistCash == 1 && _lstAccountsGuidesAccounts.Count != 0)
                            {
                                foreach (var item in _lstAccountsGuidesAccounts)
                                {
                                    if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Length == 0 && item.Id == xObsVouchersD_Cheques[i].Acc_Id)
                                    {
                                        xMustDirectExist = 1;
                                        cmbAccId.SelectedValue = xObsVouchersD_Cheques[i].Acc_Id;
                                    }
                                }
                            }
                            else
                                if (xMustDirectExist == 0 && _lstAccountsGuidesAccounts.Count != 0)
                                {
                                    xMustDirectExist = 1;
                                    cmbAccId.SelectedIndex = 0;
                                }
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccVouchersD";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            xObsVouchersD_Cheques.Remove(xObsVouchersD_Cheques[i]);
                            i--;
                            xVouchersD_Cheques_Count--;
                        }
                    }
                }
                if (isExistBank == 1)
                {
                    // Same bank removal as the receipt pass, on credit lines; it likewise skips
                    // ids already in the delete list and does not recheck account membership.
                    for (int i = 0; i < xVouchersD_Cheques_Count; i++)
                    {
                        if (xObsVouchersD_Cheques[i].Vchrd_Credit > 0 && ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Num, "").Trim().Length > 0 && ToolsShare.Nvl(_obsDeletedEntitiesInfoOtherSide.Count(c => ToolsShare.Nvl(c.ColumnData, 0M) == ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M)), 0) == 0)
                        {
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Chq_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccCheques";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            if (ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M) != 0)
                            {
                                RENVAREX.BasicEntities.DeletedEntityInfo tmpxDeletedEntitiesInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                                tmpxDeletedEntitiesInfo.EntityName = "AccVouchersD";
                                tmpxDeletedEntitiesInfo.ColumnName = "Vchrd_Id";
                                tmpxDeletedEntitiesInfo.ColumnData = ToolsShare.Nvl(xObsVouchersD_Cheques[i].Vchrd_Id, 0M);
                                _obsDeletedEntitiesInfoOtherSide.Add(tmpxDeletedEntitiesInfo);
                            }
                            xObsVouchersD_Cheques.Remove(xObsVouchersD_Cheques[i]);
                            i--;
                            xVouchersD_Cheques_Count--;
                        }
                    }
                }
            }
            // When no cash line was found, which includes any screen value other than the three
            // handled above, the first account is selected and the must-direct check is met,
            // provided the account list has entries.
            if (isExistCash == 0 && _lstAccountsGuidesAccounts.Count != 0)
            {
                xMustDirectExist = 1;
                cmbAccId.SelectedIndex = 0;
            }
            // The notice appears only when nothing set xMustDirectExist and the caller passed 0.
            // Example: a receipt whose cash line's account is missing from a non-empty
            // _lstAccountsGuidesAccounts leaves xMustDirectExist at 0, and the final selection is
            // skipped because the cash flag is 1, so the notice shows; an empty account list has
            // the same result.
            if (xMustDirectExist == 0 && vMustDirectFlag == 0)
            {
                MybusyIndicator3.BusyContent = HITMessages.MustDirect; MybusyIndicator3.IsBusy = true;
            }
            else
            {
                MybusyIndicator3.IsBusy = false;
            }
            // Null when the input had no lines; otherwise the copy minus every removed line.
            return xObsVouchersD_Cheques;

        }
    }
}
