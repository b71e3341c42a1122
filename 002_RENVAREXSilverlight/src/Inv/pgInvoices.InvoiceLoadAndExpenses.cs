/*
 * Handles the invoice page's service replies. It turns the server's highest voucher sub-number
 * into the next formatted invoice number, and loads an invoice header before requesting its detail
 * rows. It also loads the expense voucher lines and housekeeper rows, then checks the customs
 * values before recalculating totals. The expense path runs as a chain:
 * GetVouchersFromInvoiceIdExpenses_Completed calls SumExpenses, which either fetches the customs
 * breakdown (checked in CheckCustomsPercent), deletes it, or goes straight to recalculation. Every
 * branch ends in CalculatDetailAll, CalculatMain and EnableFieldUpOnDetRowCount. These handlers
 * share page fields such as _OneInvoiceAcc, _obsVouchersD, _obsInvCustomeValues and the
 * _Expenses/_CustomsExpenses/_TaxExpenses accumulators.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.DtoModels;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Service Events

        /// <summary>
        /// Get max invoice vch sub num Complete Events.
        /// </summary>
        private void GetMaxInvVchrSubNum_Completed(object sender, InvInvoicesService.GetMaxInvVchrSubNumCompletedEventArgs e)
        {
            string[] UserState;
            string xInvVchrNum;

            #region Error Handling

            // Any result that Tools.IsErrorEntity does not report as "CONTINUE" is shown to the
            // user, and the handler stops. The busy counter is zeroed and the indicator hidden so
            // the page is not left locked. On an exception the indicator is reset the same way
            // before the exception is rethrown.
            try
            {
                string Result = Tools.IsErrorEntity(e.Result);
                if (Result != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            #endregion

            // The voucher type used for the store-setting lookup is normally the selected one.
            // When the ActiveTransferredInwardVoucher setting is 1 and type 175 is selected, the
            // Store branch looks up the settings of type 62 instead. Only the Store branch reads
            // xVchrTypeId.
            int xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
            if (RENVAREXCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
            {
                xVchrTypeId = 62;//Purchase
            }

            // The user state is expected as '#'-separated parts, and at least two are needed. Part
            // 0 is compared with "ChangeNum", part 1 selects the numbering scope (Salesman, Branch
            // or Store), and part 2 is handed to SaveM.
            UserState = ToolsShare.Nvl(e.UserState, "").Split('#');
            xInvVchrNum = "";

            if (UserState[1] == "Salesman")
            {
                // The next number is the server maximum plus one, left-padded with zeros to the
                // salesman's digit length and then prefixed with the salesman's symbol. For
                // example, a maximum of 41, a length of 5 and a symbol "S" give "S00042".
                xInvVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(e.Result, 0) + 1, "").PadLeft(ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Dighit_Len"], 0), '0');
                xInvVchrNum = ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbSalesManId.SelectedItem).Other["Sales_Man_Symb"], "") + xInvVchrNum;
            }
            else if (UserState[1] == "Branch")
            {
                // Branch numbering works the same way, using the selected branch's digit length
                // and symbol.
                xInvVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(e.Result, 0) + 1, "").PadLeft(ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], 0), '0');
                xInvVchrNum = ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Symb"], "") + xInvVchrNum;
            }
            else if (UserState[1] == "Store")
            {
                // For store numbering, the store-setting row whose Num equals the voucher type and
                // whose Id equals the selected store is used. Its NameE supplies the pad length
                // and its NameA the prefix.
                xInvVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(e.Result, 0) + 1, "").PadLeft(ToolsShare.Nvl((_lstStoresSetting.Where(P => (P.Num == xVchrTypeId) && P.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).FirstOrDefault()).NameE, 0), '0');
                xInvVchrNum = ToolsShare.Nvl((_lstStoresSetting.Where(P => (P.Num == xVchrTypeId) && P.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).FirstOrDefault()).NameA, "") + xInvVchrNum;
            }
            // If part 1 names none of the three scopes, the text stays empty while the numeric
            // sub-number below is still set to maximum plus one.
            txtInvVchrNum.Text = xInvVchrNum;
            _OneInvoiceAcc.Inv_Vchr_Sub_Num = ToolsShare.Nvl(e.Result, 0) + 1;
            lblInvNum.Content = "#" + ToolsShare.Nvl(txtInvVchrNum.Text, "");
            // On "ChangeNum" the pending save resumes with the new number, passing part 2 and the
            // current _State. The early return keeps the repeat-save and item-drop steps below
            // from running.
            if (UserState[0] == "ChangeNum")
            {
                SaveM(UserState[2].Trim(), _State);
                return;
            }
            // When repeat mode is checked, the invoice is saved straight away with the number just
            // assigned.
            if (ckbRepeat.IsChecked.Value == true)
            {
                btnSave_Click(null, null);
            }

            // On screen type 69, an item passed in from another screen (id zero or more) is turned
            // into detail rows. The request sends the tax id, the current invoice id and the
            // voucher type's store-effect flag. The reply is handled by
            // GetInvoiceDFromCollections_Completed, and the option dictionary also travels as the
            // call's user state.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 69 &&
                    ToolsShare.Nvl(_ItmIdFromOtherScreen, decimal.Zero) >= decimal.Zero)// drag item from item screen
            {
                Dictionary<string, string> _DicWhere = new Dictionary<string, string>();
                Dictionary<string, string> _DicOption = DicGetOptionToGetItemDetailsBuilder();
                _DicOption.Add("IsExcel", "");

                _DicWhere.Add("INV_ID", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,""));
                _DicWhere.Add("VCHR_TYPE_STORE_EFFECT", ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], ""));
                InvInvoicesService.svcInvoicesClient svcInv = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                // Send and receive timeouts are raised to 20 minutes for this call.
                svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svcInv.GetInvoiceDFromCollectionsCompleted += new EventHandler<InvInvoicesService.GetInvoiceDFromCollectionsCompletedEventArgs>(GetInvoiceDFromCollections_Completed);
                svcInv.GetInvoiceDFromCollectionsAsync(ToolsShare.Nvl(cmbTaxId.SelectedValue,decimal.Zero), _DicWhere, _DicOption, ToolsShare.Nvl(_ItmIdFromOtherScreen, decimal.Zero), _DicOption);
            }
        }

        /// <summary>
        /// get Data Complete Events.
        /// </summary>
        private void GetInvoice_Completed(object sender, InvInvoicesService.GetInvoiceCompletedEventArgs e)
        {
            string[] UserState;

            #region Error Handling

            try
            {
                string Result = Tools.IsErrorEntity<Entities.OtherEntities.Invoice_Acc>(e.Result);
                if (Result != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            #endregion

            // Unlike the first handler, this one calls ToString on the user state directly. The
            // split parts decide the navigation fallback when no record is returned.
            UserState = e.UserState.ToString().Split('#');
            // No invoice matched. The form and the header object are cleared; a new header is
            // created only when none exists yet.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                ClearFields();
                if (_OneInvoiceAcc == null)
                {
                    _OneInvoiceAcc = new Entities.OtherEntities.Invoice_Acc();
                }
                else
                {
                    Tools.ClearFields(_OneInvoiceAcc);
                }
                // Moving past either end of the records falls back to the boundary: "NEXT" with no
                // result goes to LAST, and "PREVIOUS" goes to FIRST.
                if (UserState.Count() > 1 && UserState[1].ToUpper() == "NEXT")
                {
                    Navigation("LAST");
                }
                else if (UserState.Count() > 1 && UserState[1].ToUpper() == "PREVIOUS")
                {
                    Navigation("FIRST");
                }
                else if (UserState.Count() > 1)
                {
                    InvInvoicesService.svcInvoicesClient svcInv = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcInv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svcInv.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    var Args = new prcInvoices_GetInvoiceDArg { InvId = decimal.MinusOne, DicOption = GetSpitialSettingDic() };
                    svcInv.GetInvoiceDAsync(Args);
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD_FROM_OTHER_SCREEDN")
                {
                    InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svc.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    var Args = new prcInvoices_GetInvoiceDArg { InvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.MinusOne), DicOption = GetSpitialSettingDic() };
                    svc.GetInvoiceDAsync(Args, ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svc.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    var Args = new prcInvoices_GetInvoiceDArg { InvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.MinusOne), DicOption = GetSpitialSettingDic() };
                    svc.GetInvoiceDAsync(Args);
                }
            }
            else
            {
                // A header was found. The customs and general expense totals are reset before the
                // new invoice replaces _OneInvoiceAcc.
                _CustomsExpenses = 0;
                _Expenses = 0;
                _OneInvoiceAcc = e.Result;
                // "ADD_ROW" continues by saving the detail row and loads no details. A user state
                // matching none of the three values only stores the header.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD();
                    return;
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD_FROM_OTHER_SCREEDN")
                {
                    InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svc.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    var Args = new prcInvoices_GetInvoiceDArg { InvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), DicOption = GetSpitialSettingDic() };
                    svc.GetInvoiceDAsync(Args, ToolsShare.Nvl(e.UserState, ""));
                    // For window screen 84, the in/out edit information is also requested on the
                    // same client. Its reply is handled by svcInv_GetVchrInOutEditCompleted.
                    if (_VchrTypeWindowScreen == 84)
                    {
                        svc.GetVchrInOutEditCompleted += new EventHandler<InvInvoicesService.GetVchrInOutEditCompletedEventArgs>(svcInv_GetVchrInOutEditCompleted);
                        svc.GetVchrInOutEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
                    }
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svc.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                    var Args = new prcInvoices_GetInvoiceDArg { InvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), DicOption = GetSpitialSettingDic() };
                    svc.GetInvoiceDAsync(Args);
                    if (_VchrTypeWindowScreen == 84)
                    {
                        svc.GetVchrInOutEditCompleted += new EventHandler<InvInvoicesService.GetVchrInOutEditCompletedEventArgs>(svcInv_GetVchrInOutEditCompleted);
                        svc.GetVchrInOutEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
                    }
                }
            }
        }

        private void svcInv_GetVchrInOutEditCompleted(object sender, InvInvoicesService.GetVchrInOutEditCompletedEventArgs e)
        {
            #region Error Handling

            try
            {
                // Only the first element of the returned list is checked for an error entity. This
                // handler hides the busy indicator but does not touch the busy counter.
                string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion


            // The label shows the returned value converted to text.
            lblGetInv.Content = ToolsShare.Nvl(e.Result, "");

            // When that value is non-empty and the invoice has no in/out date yet, the in/out date
            // picker defaults to the voucher date. The value is converted to text with
            // Date_To_Char and back with Char_To_Date.
            if (ToolsShare.Nvl(lblGetInv.Content, "").Trim() != "" && ToolsShare.Nvl(_OneInvoiceAcc.Inv_In_Out_Date, "") == "")
            {
                dtpInvInOutDate.Text = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
            }
        }

        private void GetVouchersFromInvoiceIdExpenses_Completed(object sender, AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs e)
        {
            #region Error Handling

            try
            {
                // The second busy indicator covers the expenses/housekeeper load and stays busy
                // until the last step of the chain finishes.
                string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Result != "CONTINUE")
                {
                    MybusyIndicator2.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator2.IsBusy = false;
                throw;
            }
            #endregion

            // A non-empty result replaces the collection. An empty result clears the existing
            // collection or creates a new one, so the grid and SumExpenses always get a non-null
            // collection.
            if (e.Result.Count > 0)
            {
                _obsVouchersD = e.Result;
            }
            else if (_obsVouchersD == null)
            {
                _obsVouchersD = new ObservableCollection<Entities.OtherEntities.Vouchers_VouchersD_Cheques>();
            }
            else
            {
                _obsVouchersD.Clear();
            }
            dg2.ItemsSource = _obsVouchersD;
            SumExpenses();
            // When the ActiveHousekeeperInInvoice setting is 1, housekeeper rows are loaded next,
            // and that handler hides the second indicator. Otherwise the chain ends here.
            if (RENVAREXCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
            {
                InvInvoicesService.svcInvoicesClient svcInv1 = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                svcInv1.GetInvHousekeeper_AccCompleted += new EventHandler<InvInvoicesService.GetInvHousekeeper_AccCompletedEventArgs>(GetInvHousekeeper_Acc_Completed);
                svcInv1.GetInvHousekeeper_AccAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
            }
            else
            {
                MybusyIndicator2.IsBusy = false;
            }
        }

        private void GetInvHousekeeper_Acc_Completed(object sender, InvInvoicesService.GetInvHousekeeper_AccCompletedEventArgs e)
        {
            #region Error Handling

            try
            {
                string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Result != "CONTINUE")
                {
                    MybusyIndicator2.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator2.IsBusy = false;
                throw;
            }
            #endregion

            // The same replace/clear/create rule as the expense lines keeps _obsInvHousekeeper_Acc
            // non-null.
            if (e.Result.Count > 0)
            {
                _obsInvHousekeeper_Acc = e.Result;
            }
            else if (_obsInvHousekeeper_Acc == null)
            {
                _obsInvHousekeeper_Acc = new ObservableCollection<Entities.OtherEntities.InvHousekeeper_Acc>();
            }
            else
            {
                _obsInvHousekeeper_Acc.Clear();
            }

            // CalculateHK runs on the settled collection before it is bound to the grid.
            CalculateHK();

            dg3.ItemsSource = _obsInvHousekeeper_Acc;
            MybusyIndicator2.IsBusy = false;
        }

        /// <summary>
        /// Splits the expense voucher lines into general, customs and tax-on-sales totals, and
        /// shows the overall debit and credit sums. It then decides how the customs breakdown must
        /// be brought in line before the invoice is recalculated.
        /// </summary>
        void SumExpenses()
        {
            _CustomsExpenses = 0;
            _Expenses = 0;
            _TaxExpenses = 0;
            double sumDeb = 0, sumCre = 0;
            // General expenses start from the purchase-expense field, so lines are added on top of
            // it.
            _Expenses = _Expenses + ToolsShare.Nvl(txtInvPurchasExp.Text, 0);
            foreach (var item in _obsVouchersD)
            {
                // A debit counts as a general expense only when the line is neither out-of-cost
                // nor customs-flagged, its account is not in _lstAccIdOutCost, and it is not the
                // tax-on-sales account.
                if (item.Vchrd_Out_Of_Cost == 0 && item.Vchrd_Customs_Value_Flag == 0)
                {
                    if (_lstAccIdOutCost.Where(p => ToolsShare.Nvl(p.Other["Acc_Id"], decimal.Zero) == item.Acc_Id).ToList().Count == 0)
                    {
                        if (_AccIdTaxOnSalesOne != item.Acc_Id)
                        {
                            _Expenses = _Expenses + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                        }
                    }
                }
                // Customs-flagged lines follow the same account exclusions but add to the customs
                // total. The out-of-cost flag is not checked here.
                if (ToolsShare.Nvl(item.Vchrd_Customs_Value_Flag, 0) == 1)
                {
                    if (_lstAccIdOutCost.Where(p => ToolsShare.Nvl(p.Other["Acc_Id"], decimal.Zero) == item.Acc_Id).ToList().Count == 0)
                    {
                        if (_AccIdTaxOnSalesOne != item.Acc_Id)
                        {
                            _CustomsExpenses = _CustomsExpenses + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                        }
                    }
                }
                // Debits on the tax-on-sales account go to the tax total whatever their flags. For
                // example, with a field value of 20 and lines A (plain, debit 100), B (customs,
                // 50) and T (tax account, 15), the totals are general 120, customs 50, tax 15 and
                // debit sum 165.
                if (_AccIdTaxOnSalesOne == item.Acc_Id)
                {
                    _TaxExpenses = _TaxExpenses + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                }
                sumDeb = sumDeb + ToolsShare.Nvl(item.Vchrd_Debit, 0d);
                sumCre = sumCre + ToolsShare.Nvl(item.Vchrd_Credit, 0d);
            }
            txtTotalDebit.Text = sumDeb.ToString(CommonValues.DigitFormat);
            txtTotalCredit.Text = sumCre.ToString(CommonValues.DigitFormat);
            // With customs expenses, the stored customs breakdown is fetched and checked in
            // CheckCustomsPercent.
            if (_CustomsExpenses > 0)
            {
                InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                svc.GetAllDCustomesDetailsCompleted += new EventHandler<InvInvoicesService.GetAllDCustomesDetailsCompletedEventArgs>(GetAllDCustomesDetails_Completed);
                svc.GetAllDCustomesDetailsAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));

            }
            else
            {
                // Without customs expenses, any breakdown still held is deleted on the server
                // first and the recalculation runs after the delete completes. Otherwise the
                // detail lines and then the header totals are recalculated at once.
                if (_obsInvCustomeValues != null && _obsInvCustomeValues.Count > 0)
                {
                    InvInvoicesService.svcInvoicesClient svc = Utilities.RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    svc.DeleteCustomesDetailsCompleted += new EventHandler<InvInvoicesService.DeleteCustomesDetailsCompletedEventArgs>(DeleteCustomesDetails_Completed);
                    svc.DeleteCustomesDetailsAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
                }
                else
                {
                    CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }
            }
        }

        private void DeleteCustomesDetails_Completed(object sender, InvInvoicesService.DeleteCustomesDetailsCompletedEventArgs e)
        {
            #region Error Handling

            try
            {
                string Result = Tools.IsErrorEntity(e.Result);
                if (Result != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion

            // The local breakdown is emptied to match the server deletion, so the detail
            // recalculation sees no customs values.
            _obsInvCustomeValues.Clear();
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
        }

        private void GetAllDCustomesDetails_Completed(object sender, InvInvoicesService.GetAllDCustomesDetailsCompletedEventArgs e)
        {
            #region Error Handling

            try
            {
                string Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (Result != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Result);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion

            // The old collection is emptied before the reference is replaced, so anything still
            // bound to that instance sees it empty.
            if (_obsInvCustomeValues != null)
            {
                _obsInvCustomeValues.Clear();
            }
            // A null result becomes an empty collection so CheckCustomsPercent can iterate it.
            if (e.Result != null)
            {
                _obsInvCustomeValues = e.Result;
            }
            else
            {
                _obsInvCustomeValues = new ObservableCollection<Entities.INV.InvCustomeValues>();
            }
            CheckCustomsPercent();
        }

        /// <summary>
        /// Opens the customs-details popup through CustomesDetailsShow whenever the stored customs
        /// values do not match the invoice; otherwise it recalculates. A match needs exactly one
        /// value per distinct customs percent on the detail items, and the values must sum to the
        /// customs expense total.
        /// </summary>
        void CheckCustomsPercent()
        {
            double sum = 0;
            List<double> lstPercent = new List<double>();
            // Builds the distinct set of item customs percents, with null counted as 0. Items at
            // 5, 5 and 10 give {5, 10}.
            foreach (var item in _ObsInvoicesDItems)
            {
                if (lstPercent.Where(p => p == ToolsShare.Nvl(item.Invd_Custome_Percent, 0d)).Count() == 0)
                {
                    lstPercent.Add(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d));
                }
            }
            // Each stored value must match a percent still in the set, and each match removes that
            // percent. A second value with the same percent, or one whose percent no item has,
            // opens the popup.
            foreach (var item in _obsInvCustomeValues)
            {
                sum = sum + ToolsShare.Nvl(item.Inv_Cust_Val_Value, 0d);
                if (lstPercent.Where(p => p == ToolsShare.Nvl(item.Inv_Cust_Val_Percent, 0d)).Count() == 0)
                {
                    CustomesDetailsShow();
                    return;
                }
                else
                {
                    lstPercent.Remove(ToolsShare.Nvl(item.Inv_Cust_Val_Percent, 0d));
                }
            }
            // A percent left unmatched means an item rate has no stored value. For example, values
            // only at 5 against {5, 10} leave 10.
            if (lstPercent.Count > 0)
            {
                CustomesDetailsShow();
                return;
            }
            // Both totals are formatted with the display digit format and parsed back to decimals
            // before they are compared. Differences smaller than the displayed precision therefore
            // do not open the popup.
            if (ToolsShare.Nvl(_CustomsExpenses.ToString(CommonValues.DigitFormat), decimal.Zero) != ToolsShare.Nvl(sum.ToString(CommonValues.DigitFormat), decimal.Zero))
            {
                CustomesDetailsShow();
                return;
            }
            else
            {
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();

            }
        }
        #endregion

    }
}
