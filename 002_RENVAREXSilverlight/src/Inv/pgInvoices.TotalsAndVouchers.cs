/*
 * Handles the invoice page's edits to the total, down payment and housekeeper income fields, the
 * grid of expense vouchers linked to the invoice, and the voucher search window. Each LostFocus
 * handler acts only when _TextChangedFlag is set and clears it. The entered amount is written into
 * _OneNotRoundedInvoiceAcc, and the other currency's amount is derived from the rate and the
 * Divide_On_Currency_Rate setting. Adding or deleting a voucher row first calls SavSavedFlagAsync
 * when the invoice's saved flag is 1, tagged ADD_VCHR_ROW or DEL_VCHR_ROW so
 * SavSavedFlag_Completed can continue. Otherwise the vouchers service is called directly and its
 * completion handler refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.UI.Lng;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region txtInvTotal_LostFocus
        /// <summary>
        /// Treats a lowered invoice total as an extra overall discount. The amount removed is
        /// folded into Inv_Percent_Discount and the invoice is recalculated. Raising or keeping the
        /// total is rejected by restoring the stored value in the text box. The local total is used
        /// unless the foreign currency box is checked, in which case Inv_F_Total is used.
        /// </summary>
        private void txtInvTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless the text was edited since the last commit, so leaving the
            // field untouched does not recalculate.
            if (_TextChangedFlag.Value)
            {
                double LastTotalPercentDiscount = 0;
                if (!ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    // Difference between the stored total and the typed one; only a positive
                    // difference (a reduction) is applied.
                    LastTotalPercentDiscount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0.0) - ToolsShare.Nvl(txtInvTotal.Text, 0.0);
                    if (LastTotalPercentDiscount > 0)
                    {
                        // For screens 178/179 whose voucher type uploads to the government server,
                        // with the matching special setting on, the reduction goes to
                        // CalculateTotalDiscount_178_179 as text. The flag is cleared before
                        // returning because the common clear at the end is skipped.
                        if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                            {
                                CalculateTotalDiscount_178_179("TotalDiscount", ToolsShare.Nvl(LastTotalPercentDiscount, ""));
                                _TextChangedFlag.Value = false;
                                return;
                            }

                        }
                        // Same diversion for screens 50 to 53, using
                        // CalculateTotalDiscount_WithOut_178_179 and its own setting.
                        if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                            {
                                CalculateTotalDiscount_WithOut_178_179("TotalDiscount", ToolsShare.Nvl(LastTotalPercentDiscount, ""));
                                _TextChangedFlag.Value = false;
                                return;
                            }

                        }

                        // Nulls become 0 here so the next line can use the old percent to rebuild
                        // the gross amount.
                        _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0);
                        // Gross before discount is total / ((100 - percent) / 100), and the
                        // reduction is added as a percent of that gross. Example: total 900 at 10%
                        // gives gross 1000; entering 850 gives a reduction of 50, so the percent
                        // becomes 10 + 50 / 1000 * 100 = 15. This must run before Inv_Total is
                        // overwritten, since it uses the old total.
                        _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = _OneNotRoundedInvoiceAcc.Inv_Percent_Discount + ToolsShare.Nvl(LastTotalPercentDiscount, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0.0) / ((100 - _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100)) * 100;
                        // The typed total becomes the stored total only after the percent has been
                        // derived from the old one.
                        _OneNotRoundedInvoiceAcc.Inv_Total = ToolsShare.Nvl(txtInvTotal.Text, 0.0);
                        // With customs expenses, CheckCustomsPercent handles the recalculation.
                        // With other expenses only, details are recalculated before the main
                        // totals so the expenses are spread over the item rows.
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

                        else
                        {
                            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                            EnableFieldUpOnDetRowCount();
                        }


                        // Details (when there are expenses) and main totals are recalculated once
                        // more after the branch above.
                        if (_Expenses > 0 || _CustomsExpenses > 0)
                        {
                            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        }
                        CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        EnableFieldUpOnDetRowCount();

                    }
                    else
                        txtInvTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0.0).ToString(CommonValues.DigitFormat);

                }
                else
                {
                    // Foreign-currency case: the reduction is measured against Inv_F_Total instead
                    // of the local total.
                    LastTotalPercentDiscount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, 0.0) - ToolsShare.Nvl(txtInvTotal.Text, 0.0); ;
                    if (LastTotalPercentDiscount > 0)
                    {
                        // Same government-upload diversions as in the local branch, each clearing
                        // the flag before returning.
                        if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                            {
                                CalculateTotalDiscount_178_179("TotalDiscount", ToolsShare.Nvl(LastTotalPercentDiscount, ""));
                                _TextChangedFlag.Value = false;
                                return;
                            }

                        }
                        if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
                        {
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                            {
                                CalculateTotalDiscount_WithOut_178_179("TotalDiscount", ToolsShare.Nvl(LastTotalPercentDiscount, ""));
                                _TextChangedFlag.Value = false;
                                return;
                            }

                        }

                        // Same gross-based formula as the local branch, but based on the foreign
                        // total, with the percent made null-safe first as there.
                        _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0);
                        _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = _OneNotRoundedInvoiceAcc.Inv_Percent_Discount + ToolsShare.Nvl(LastTotalPercentDiscount, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, 0.0) / ((100 - _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100)) * 100;
                        // Stored only after the percent has been computed from the old foreign
                        // total.
                        _OneNotRoundedInvoiceAcc.Inv_F_Total = ToolsShare.Nvl(txtInvTotal.Text, 0.0);
                        // Same recalculation choice as in the local branch.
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
                        else
                        {
                            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                            EnableFieldUpOnDetRowCount();
                        }

                    }
                    else
                        txtInvTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, 0.0).ToString(CommonValues.DigitFormat);

                }

                // Cleared here so the next LostFocus without a new edit does nothing.
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        
        #region txtInvDownpayment_LostFocus
        /// <summary>
        /// Commits the down payment in the currency currently shown and derives the other one from
        /// Rate_Amount; a null rate counts as 1.
        /// </summary>
        private void txtInvDownpayment_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (!(ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false)))
                {
                    // Local mode: the typed value is the local down payment. With
                    // Divide_On_Currency_Rate = 1 the foreign amount is local * rate, otherwise
                    // local / rate. Example: 375 at rate 3.75 with the setting off gives 100.
                    _OneNotRoundedInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(txtInvDownpayment.Text, 0.0);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _OneNotRoundedInvoiceAcc.Inv_F_Downpayment = _OneNotRoundedInvoiceAcc.Inv_Downpayment * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0);
                    else
                        _OneNotRoundedInvoiceAcc.Inv_F_Downpayment = _OneNotRoundedInvoiceAcc.Inv_Downpayment / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0);
                    // Re-displays the stored amount in the standard digit format; unparseable text
                    // shows as 0 after Nvl.
                    txtInvDownpayment.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Downpayment, 0.0).ToString(CommonValues.DigitFormat); ;
                }
                else
                {
                    // Foreign mode applies the inverse conversion, so a round trip through either
                    // mode is consistent for the same setting and rate.
                    _OneNotRoundedInvoiceAcc.Inv_F_Downpayment = ToolsShare.Nvl(txtInvDownpayment.Text, 0.0);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _OneNotRoundedInvoiceAcc.Inv_Downpayment = _OneNotRoundedInvoiceAcc.Inv_F_Downpayment / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0);
                    else
                        _OneNotRoundedInvoiceAcc.Inv_Downpayment = _OneNotRoundedInvoiceAcc.Inv_F_Downpayment * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0);

                    txtInvDownpayment.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0).ToString(CommonValues.DigitFormat);
                }
                _TextChangedFlag.Value = false;
                
            }
        }
        #endregion
        


        #region txtInvHousekeeperIncome_LostFocus
        /// <summary>
        /// Commits the housekeeper income and its foreign equivalent, converted with Rate_Amount2
        /// rather than Rate_Amount.
        /// </summary>
        private void txtInvHousekeeperIncome_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared before validation, so text that is not a number is left in
                // the box and nothing is stored.
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(txtInvHousekeeperIncome.Text))
                {
                    _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(txtInvHousekeeperIncome.Text, 0.0);
                    // Same multiply-or-divide rule as the down payment, with Rate_Amount2
                    // defaulting to 1 and a null result becoming 0.
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income = ToolsShare.Nvl(ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0),0.0);
                    else
                        _OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income = ToolsShare.Nvl(ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income,0.0) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0),0.0);
                    // Both the local and the foreign income boxes are refreshed because both
                    // values may have changed.
                    txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                    txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        #endregion

        #region  dg1_LoadingRow
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Shows a 1-based row number in the row header of dg1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region btnAddRow2_Click
        private async void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            #region Add
            // IncertVoucherRowOfInvoice2 saves a new invoice first (SaveM_Completed comes back
            // here for ADD_VCHR_ROW) and then opens the voucher window.
            IncertVoucherRowOfInvoice2();
            #endregion

        }
        #endregion
        /// <summary>
        /// Runs after the voucher window closes and brings the voucher grid up to date with the
        /// invoice.
        /// </summary>
        private void frmVouchers_Closed(object sender, EventArgs e)
        {
            // Uses the second busy indicator, which SavSavedFlag_Completed or
            // GetVouchersFromInvoiceIdExpenses_Completed is expected to hide.
            MybusyIndicator2.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator2.IsBusy = true;

            // A saved invoice first has its saved flag set to 0 on the server. The ADD_VCHR_ROW
            // tag tells SavSavedFlag_Completed which flow to continue.
            if (_OneInvoiceAcc.Inv_Saved_Flag == 1)
            {
                var invwcf = HitWcfFactory.Create<svcInvoicesClient>();
                invwcf.SavSavedFlagCompleted += SavSavedFlag_Completed;
                invwcf.SavSavedFlagAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), 0, "ADD_VCHR_ROW");
            }
            else
            {
                // An unsaved invoice reloads its expense vouchers by invoice id, with a null id
                // sent as 0.
                var vcwcf = HitWcfFactory.Create<svcVouchersClient>();
                vcwcf.GetVouchersFromInvoiceIdExpensesCompleted += GetVouchersFromInvoiceIdExpenses_Completed;
                vcwcf.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
            }
        }
        #region dg2btnDelDGRow_Click
        /// <summary>
        /// Asks for delete confirmation only while the page's buttons are enabled.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                MessageBoxPopUp ms = new MessageBoxPopUp();
                ms.Closed += new EventHandler(messageBoxVchr_Closed);
                ms.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        #endregion

        #region messageBoxVchr_Closed
        /// <summary>
        /// Deletes the voucher of the selected dg2 row after a Yes answer; No and Cancel do
        /// nothing.
        /// </summary>
        private void messageBoxVchr_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The delete list is reused between deletions and cleared so only this voucher's
                // entries are sent.
                if (_obsDeletedEntitiesInfoVchr == null)
                    _obsDeletedEntitiesInfoVchr = new ObservableCollection<DeletedEntityInfo>();
                else
                    _obsDeletedEntitiesInfoVchr.Clear();

                // Three entries share the same Vchr_Id and are listed in the order cheques,
                // voucher detail rows, then the voucher header. A row must be selected in dg2,
                // because dg2.SelectedIndex indexes _obsVouchersD directly.
                DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                _DeletedEntityInfo.EntityName = "AccChequesAll";
                _DeletedEntityInfo.ColumnName = "Vchr_Id";
                _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsVouchersD[dg2.SelectedIndex].Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfoVchr.Add(_DeletedEntityInfo);


                DeletedEntityInfo _DeletedEntityInfo1 = new DeletedEntityInfo();
                _DeletedEntityInfo1.EntityName = "AccVouchersDAll";
                _DeletedEntityInfo1.ColumnName = "Vchr_Id";
                _DeletedEntityInfo1.ColumnData = ToolsShare.Nvl(_obsVouchersD[dg2.SelectedIndex].Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfoVchr.Add(_DeletedEntityInfo1);

                DeletedEntityInfo _DeletedEntityInfo2 = new DeletedEntityInfo();
                _DeletedEntityInfo2.EntityName = "AccVouchers";
                _DeletedEntityInfo2.ColumnName = "Vchr_Id";
                _DeletedEntityInfo2.ColumnData = ToolsShare.Nvl(_obsVouchersD[dg2.SelectedIndex].Vchr_Id, decimal.Zero);
                _obsDeletedEntitiesInfoVchr.Add(_DeletedEntityInfo2);

                // The first busy indicator stays on until Delete_Completed or the saved-flag flow
                // finishes.
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                // As with adding, a saved invoice first has its saved flag reset, tagged
                // DEL_VCHR_ROW. Only an unsaved invoice calls DeleteAsync here.
                if (_OneInvoiceAcc.Inv_Saved_Flag == 1)
                {
                    var invwcf = HitWcfFactory.Create<svcInvoicesClient>();
                    invwcf.SavSavedFlagCompleted += SavSavedFlag_Completed;
                    invwcf.SavSavedFlagAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), 0, "DEL_VCHR_ROW");
                }
                else
                {
                    var vcwcf = HitWcfFactory.Create<svcVouchersClient>();
                    vcwcf.DeleteCompleted += Delete_Completed;
                    vcwcf.DeleteAsync(_obsDeletedEntitiesInfoVchr, 0);
                }

               
            }
        }
        #endregion
        /// <summary>
        /// Handles the vouchers service's delete result and, on success, drops the deleted
        /// voucher's rows from the grid.
        /// </summary>
        public void Delete_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" on success; any other text is shown to the user
                // and the grid is left unchanged.
                string _DBMessg = Tools.IsErrorEntity<Dictionary<int, decimal?>>(e.Result);
                if (_DBMessg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(_DBMessg);
                    return;
                }
            }
            catch
            {
                // The busy state is reset before rethrowing so the page is not left blocked.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }



            // Relies on dg2's selection still pointing at the row that was deleted.
            decimal vchrId = ToolsShare.Nvl(_obsVouchersD[dg2.SelectedIndex].Vchr_Id, decimal.Zero);

            // The index moves forward only when no row was removed, so adjacent matches are all
            // caught. Example: ids [5, 5, 7] with vchrId 5 removes index 0 twice and keeps 7.
            for (int i = 0; i < _obsVouchersD.Count; )
            {
                if (_obsVouchersD[i].Vchr_Id == vchrId)
                    _obsVouchersD.RemoveAt(i);
                else
                    i += 1;
            }
            // Expense totals are recomputed from the remaining voucher rows.
            SumExpenses();
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        #region dg2btnEditDGRow_Click
        /// <summary>
        /// Opens the selected voucher for editing while the page's buttons are enabled.
        /// </summary>
        private async void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                
                // The current down payment text is copied into _OneInvoiceAcc, not
                // _OneNotRoundedInvoiceAcc, before the voucher flow uses it. Text that is not a
                // number becomes 0.
                _OneInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(txtInvDownpayment.Text, 0.0);

                // IncertVoucherRowOfInvoice opens the voucher of the selected row for editing.
                IncertVoucherRowOfInvoice();

            }


        }
        #endregion
        #region btnSearch_Click
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Searches by the voucher type selected in the combo, with no voucher number, under
            // the "BTN" caller tag.
            SearchInv("BTN", ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "", _lstVchrTypeIds);

        }
        #endregion
        /// <summary>
        /// Opens pgVoucherSearch in a ChildWindow, filtered by voucher type, year and at most one
        /// comma-separated list of salesman, branch or store ids. The type argument is appended to
        /// UserState so frmgVoucherSearch_Closed can tell which caller opened the search.
        /// </summary>
        private void SearchInv(string type, int vchrTypeId, string invVchrNum, List<ListOfCombo> lstVoucherTypes)
        {
            ChildWindow1 childWindow = new ChildWindow1();
            // Type used only for the store-numbering check below; it falls back to the combo's
            // selection when vchrTypeId is not positive.
            int xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
            // With ActiveTransferredInwardVoucher on, type 175 is looked up as 62 in the store
            // numbering check. Any other positive vchrTypeId is looked up as itself.
            if(HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 &&  vchrTypeId== 175)
                xVchrTypeId = 62;
            else if (ToolsShare.Nvl(vchrTypeId, 0) > 0)
                xVchrTypeId = vchrTypeId;
            bool YearIdFlag = ToolsShare.Nvl(ckbYearIdFlag.IsChecked, false);
            // Return lookups always set the year flag, whatever the checkbox says.
            if (type == "InvReturnFrom")
                YearIdFlag = true;
            pgVoucherSearch frmgVoucherSearch;
            // Settings are checked in order, so salesman numbering wins over branch numbering,
            // which wins over store numbering.
            if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                string xSubNum = "";
                foreach (ListOfCombo _currsalesMan in cmbSalesManId.ItemsSource)
                {
                    // Joins every combo id as ",id"; Substring(1) drops the leading comma, so ids
                    // 3 and 7 give "3,7". The combo must hold at least one item.
                    xSubNum += "," + ToolsShare.Nvl(_currsalesMan.Id, "");
                }
                xSubNum = xSubNum.Substring(1);
                // The sub-number list goes in the salesman slot of pgVoucherSearchArg; the branch
                // and store slots follow it.
                frmgVoucherSearch = new pgVoucherSearch(new pgVoucherSearchArg(lstVoucherTypes, "pgInvoiceSearch", ToolsShare.Nvl( vchrTypeId, (decimal)0), xSubNum, "", "",  0, YearIdFlag, invVchrNum));
            }
            else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                string xSubNum = "";
                foreach (ListOfCombo _currBranch in cmbBrnchId.ItemsSource)
                {
                    xSubNum += "," + ToolsShare.Nvl(_currBranch.Id, "");
                }
                xSubNum = xSubNum.Substring(1);
                frmgVoucherSearch = new pgVoucherSearch(new pgVoucherSearchArg(lstVoucherTypes, "pgInvoiceSearch", ToolsShare.Nvl(vchrTypeId, (decimal)0), "", xSubNum, "",0, YearIdFlag, invVchrNum));
            }
            else if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
            {
                string xSubNum = "";
                foreach (ListOfCombo _currStor in cmbStorId.ItemsSource)
                {
                    xSubNum += "," + ToolsShare.Nvl(_currStor.Id, "");
                }
                xSubNum = xSubNum.Substring(1);
                frmgVoucherSearch = new pgVoucherSearch(new pgVoucherSearchArg(lstVoucherTypes, "pgInvoiceSearch", ToolsShare.Nvl(vchrTypeId, (decimal)0), "",  "", xSubNum, 0, YearIdFlag, invVchrNum));
                
            }
            else
                frmgVoucherSearch = new pgVoucherSearch(new pgVoucherSearchArg(lstVoucherTypes, "pgInvoiceSearch", ToolsShare.Nvl(vchrTypeId, (decimal)0), "",  "","", 0, YearIdFlag, invVchrNum));
            frmgVoucherSearch.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmgVoucherSearch);
            
            // Types 50 and 51 get a wider 1100-pixel window; every other type gets 800. The height
            // is 500 either way.
            if (ToolsShare.Nvl(vchrTypeId, (decimal)0) == 50 || ToolsShare.Nvl(vchrTypeId, (decimal)0) == 51)
            {
                childWindow.Width = 1100;
                childWindow.Height = 500;
            }
            else
            {
                childWindow.Width = 800;
                childWindow.Height = 500;
            }

            string v;

            v = "بحث ";
            childWindow.Title = v;

            // The search page raises Closed with the result, and closing the ChildWindow is
            // forwarded to the page's Event_Closed.
            frmgVoucherSearch.Closed += new EventHandler(frmgVoucherSearch_Closed);
            frmgVoucherSearch.UserState = frmgVoucherSearch.UserState + type;
            childWindow.Closed += frmgVoucherSearch.Event_Closed;

            childWindow.Show();
        }

        
    }
}
