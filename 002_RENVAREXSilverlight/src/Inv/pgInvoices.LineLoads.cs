/*
 * Handles the replies to asynchronous invoice-line requests and resets the invoice header.
 * GetInvoiceD_Completed branches on the request's UserState: "PACKEG" loads a package and asks for
 * a count, "InvdPrime" builds a new invoice from another document's lines, and other states bind
 * lines to the loaded invoice. GetInvoiceDFromCollections_Completed checks and numbers imported
 * rows before binding them. messageBoxCount_Closed finishes the package flow by splitting lines
 * into single-unit copies. The handlers share _ObsInvoicesDItems, _OneInvoiceAcc,
 * _OneNotRoundedInvoiceAcc and the busy indicators, and each finishes by asking the vouchers
 * service for the invoice's expense vouchers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Xml.Linq;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.AccVouchersService;
using System.Windows.Threading;
using RENVAREX.Silverlight.InvItemsService;
using System.Windows.Browser;


using System.Security.Cryptography;
using System.IO;
using System.Globalization;



namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        

        #region GetInvoiceD

        private void GetInvoiceD_Completed(object sender, GetInvoiceDCompletedEventArgs e)
        {

            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal first row; any other string is a
                // message to show in place of loading. Reading e.Result can throw when the call
                // failed, and the catch below clears the busy state before rethrowing so the page
                // is not left locked.
                string str = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (str != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(str);  
                    return;
                }
                
            }
            catch
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                throw ;
            }

            // The package branch fills only the package collection and always returns early, so
            // the main grid, header and vouchers are left untouched.
            if (ToolsShare.Nvl(e.UserState, "") == "PACKEG") 
            {
                if (e.Result.Count > 0)
                {
                    // The package number is one more than the largest value in
                    // _DicInvdSerialPackeg, or 1 when that dictionary is first created; for
                    // example, stored values 1 and 3 give 4.
                    decimal? invPackegId = 0;
                    if (_obsInvoicesDItemsPackeg == null)
                        _obsInvoicesDItemsPackeg = new ObservableCollection<InvoicesD_Items>();

                    if (_DicInvdSerialPackeg == null)
                    {
                        _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
                        invPackegId = 1;
                    }
                    else
                    {
                        var max = _DicInvdSerialPackeg.Max(m => m.Value);
                        decimal dec1 = 1;
                        invPackegId = max + dec1;                    
                    
                    }
                    _obsInvoicesDItemsPackeg = e.Result;
                    foreach (InvoicesD_Items item in _obsInvoicesDItemsPackeg)
                    {
                        // Each line's id and serial are cleared and Inv_Id is set to the package
                        // number, so every line of this package carries the same group number.
                        item.Invd_Id = 0;
                        item.Invd_Serial = 0;
                        item.Inv_Id = invPackegId;
                    }
                    // The prompt defaults to 1, and messageBoxCount_Closed does the rest of the
                    // package work once the user confirms.
                    MessageBoxPopUp messageBoxCount = new MessageBoxPopUp();
                    messageBoxCount.TextInputValue = "1";
                    messageBoxCount.Closed += new EventHandler(messageBoxCount_Closed);
                    messageBoxCount.Show(HITMessages.Alert, "الكمية المطلوبة", Buttons.InputOk);
                }
                else
                {
                    // An empty package result leaves an empty collection, not null or stale lines.
                    if (_obsInvoicesDItemsPackeg == null)
                    {
                        _obsInvoicesDItemsPackeg = new ObservableCollection<InvoicesD_Items>();
                    }
                    else
                    {
                        _obsInvoicesDItemsPackeg.Clear();
                    }
                }

                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                sp1txtInvItmSerialDesc.Focus();
                sp1txtInvItmSerialDesc.SelectAll();

                return;
            }

            if (e.Result.Count > 0)
            {
                _ObsInvoicesDItems = e.Result;
            }
            else
            {
                if (_ObsInvoicesDItems == null)
                {
                    _ObsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
                }
                else
                {                    
                    _ObsInvoicesDItems.Clear();
                }


                // With no lines, on screen type 69 with _ItmIdFromOtherScreen at zero or above, a
                // blank new invoice is started and all the steps below are skipped.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 69
                    && ToolsShare.Nvl(_ItmIdFromOtherScreen, 0M) >= 0)
                {
                    btnNew_Click(null, null);
                    return;
                }
            }

            // The "InvdPrime" branch clears the header and builds a new invoice from these lines,
            // so the loaded header is not filled in for it.
            if (ToolsShare.Nvl(e.UserState,"")!="InvdPrime")
            {
                FillData(_OneInvoiceAcc, _ObsInvoicesDItems);
            }

            // Reset so the value from another screen is used for this load only.
            _ItmIdFromOtherScreen = 0;
            FillDicQty();
            FieldsFormat();
            _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
            txtInvVchrNum.Focus();



            if (ToolsShare.Nvl(e.UserState, "") == "LOAD_FROM_OTHER_SCREEDN")
            {
                // A nonzero Inv_Id opens the loaded invoice in edit mode; zero starts a new one.
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0) != 0)  //edit
                {
                    btnEdit_Click(null, null);
                }
                else// new
                {
                    btnNew_Click(null, null);
                }
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "InvdPrime")
            {
                if (_ObsInvoicesDItems.Count > 0)
                {
                    // The first line's Inv_Vchr_Num becomes the purchase order number of the new
                    // invoice.
                    txtInvPurchasesOrderNum.Text = ToolsShare.Nvl(_ObsInvoicesDItems[0].Inv_Vchr_Num, "");
                }
                _InvIdFromDet = 0;
                if (_OneInvoiceAcc == null)
                {
                    _OneInvoiceAcc = new Invoice_Acc();
                }
                else
                {
                    Tools.ClearFields(_OneInvoiceAcc);
                }

                // Rate_Amount is saved before the clear below and written back afterwards, so the
                // exchange rate survives the reset.
                var rateAmount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 0d);

                if (_OneNotRoundedInvoiceAcc == null)
                {
                    _OneNotRoundedInvoiceAcc = new Invoice_Acc();
                }
                else
                {
                    Tools.ClearFields(_OneNotRoundedInvoiceAcc);
                }


                dtpInvVchrDate.SelectedDate = DateTime.Today.Date;
                cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(_VchrTypeWindowScreen, 0M);
                txtInvTotalDiscount.Text = "";
                txtInvPercentDiscount.Text = "";
                txtInvTotalAfterDiscount.Text = "";
                txtInvTotalBeforDiscount.Text = "";
                txtInvTotal.Text = "";
                _OneNotRoundedInvoiceAcc.Rate_Amount = ToolsShare.Nvl(rateAmount,0d);

                lblInvNum.Content = "";
                lblInvDate.Content = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpInvVchrDate.Text));

                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {//مرتجع او فاتورة مصروفات مشتريات
                    // For screen types 51 and 53 every line is recalculated, with tax-included
                    // handling, before the totals are recalculated.
                    CalculatDetailAll("ckbInvIsTaxIncludedFlag", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems,_obsInvCustomeValues);
                }
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
                dg1.ItemsSource = _ObsInvoicesDItems;



                InvInvoicesService.svcInvoicesClient client = HitWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                // Numbering settings are checked in order: salesman sub-number, branch sub-number,
                // then per-store numbering if _lstStoresSetting has a row matching the selected
                // store and voucher type; otherwise the plain next voucher number is requested.
                // The tag string is passed as user state to GetMaxInvVchrSubNum_Completed.
                if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                {
                    client.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                    client.GetMaxInvVchrSubNumAsync(ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0), -1, -1, -1, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "1#Salesman");
                }
                else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    client.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                    client.GetMaxInvVchrSubNumAsync(-1, ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0), -1,-1, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "1#Branch");
                }
                else if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0) && p.Num == ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0)).Count() > 0)
                {
                    client.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                    client.GetMaxInvVchrSubNumAsync(-1, -1, ToolsShare.Nvl(cmbStorId.SelectedValue, 0), -1, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "1#Store");
                }
                else
                {
                    client.GetMaxInvVchrNumCompleted += new EventHandler<GetMaxInvVchrNumCompletedEventArgs>(GetMaxInvVchrNum_Completed);
                    client.GetMaxInvVchrNumAsync(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
            }

            // Every path that reaches here asks for the expense vouchers of the current invoice,
            // sending 0 when it has no id.
            MybusyIndicator2.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator2.IsBusy = true;
            AccVouchersService.svcVouchersClient svc_VouchersClient = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
            svc_VouchersClient.GetVouchersFromInvoiceIdExpensesCompleted += new EventHandler<AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs>(GetVouchersFromInvoiceIdExpenses_Completed);
            svc_VouchersClient.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0));





        }

        private void GetInvoiceDFromCollections_Completed(object sender, GetInvoiceDFromCollectionsCompletedEventArgs e)
        {

            int r_itmId = -1;
            try
            {
                // The first row's item is passed as null when the result is empty, so the error
                // check still runs.
                string str = Tools.IsErrorEntity(e.Result.FirstOrDefault() == null ? null : e.Result.FirstOrDefault().InvoicesD_Item);
                if (str != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(str);
                    return;
                }

            }
            catch
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                throw;
            }

            string excelStr = "";
            int i = 0;
            // Rows marked "ERROR" in Itm_Unit_Barcode are reported: a row with an empty name adds
            // an edit-row message with its number, and named rows are listed under one
            // missing-barcode header, with i marking that the header has been written.
            foreach (InvoiceExcelItem item in e.Result)
            {
                if (item.InvoicesD_Item.Itm_Unit_Barcode == "ERROR")
                {
                    if (item.InvoicesD_Item.Itm_Name_A.Length == 0)
                        excelStr += HITMessages.EditRow + "    " + item.InvoicesD_Item.Itm_Num;
                    else
                    {
                        if(i==0)
                          excelStr+=HITMessages.BarcodeNotDeclear + "\n";
                        excelStr += item.InvoicesD_Item.Itm_Num + "    "+item.InvoicesD_Item.Itm_Name_A + "\n";
                        i=1;
                    }
                }
            }

            // If any named row lacks a barcode, the list is shown and nothing is loaded.
            if (i == 1)
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                
                MessageBoxPopUp.Show(excelStr);
                return;
            }
            // Item numbers are appended only while leading rows have Itm_Id equal to r_itmId,
            // which stays -1; the first other id ends the loop.
            foreach (InvoiceExcelItem item in e.Result)
            {
                if (item.InvoicesD_Item.Itm_Id != r_itmId)
                    break;
                excelStr += item.InvoicesD_Item.Itm_Num + "\n";
            }
            // Text left here, such as edit-row messages for rows with empty names, is shown and
            // stops the load.
            if (excelStr.Length > 0)
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(excelStr);
                return;
            }

            Dictionary<string, string> DicState = e.UserState as Dictionary<string, string>;


            // Imported rows replace all existing lines, and serials restart at 1, so three rows
            // get serials 1, 2 and 3.
            _ObsInvoicesDItems.Clear();
            int serial = 1;
            foreach (var item in e.Result)
            {
                // Each row is completed from its own ItemDetails and the dictionary passed as the
                // request's user state.
                GetItemDetailsCalculate(item.InvoicesD_Item, DicState, (Dictionary<string, object>)item.ItemDetails);
                item.InvoicesD_Item.Invd_Serial = serial;
                serial++;
                _ObsInvoicesDItems.Add(item.InvoicesD_Item);
            }

            _ItmIdFromOtherScreen = 0;
            dg1.ItemsSource = _ObsInvoicesDItems;

            FillDicQty();
            // Lines are recalculated before the totals, since the totals are built from the line
            // values.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
            FieldsFormat();

            txtInvVchrNum.Focus();


            if (ToolsShare.Nvl(e.UserState, "") == "LOAD_FROM_OTHER_SCREEDN")
            {
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0) != 0)  //edit
                {
                    btnEdit_Click(null, null);
                }
                else// new
                {
                    btnNew_Click(null, null);
                }
            }

             MybusyIndicator2.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator2.IsBusy = true;
                AccVouchersService.svcVouchersClient svc_VouchersClient = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                svc_VouchersClient.GetVouchersFromInvoiceIdExpensesCompleted += new EventHandler<AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs>(GetVouchersFromInvoiceIdExpenses_Completed);
                svc_VouchersClient.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0));

                       // The main indicator is cleared here while MybusyIndicator2, set just
                       // above, is left on.
                       _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;

        }

        private void messageBoxCount_Closed(object sender, EventArgs e)
        {
            MessageBoxPopUp messageBox = sender as MessageBoxPopUp;
            // Nothing happens unless the prompt was confirmed with a result of true.
            if (messageBox.DialogResult == true)
            {
                Int32 cntPackeg = 1;

                // The package count comes from the typed text through Nvl, with 0 as the fallback.
                cntPackeg = ToolsShare.Nvl(messageBox.TextInputValue, 0);

                ObservableCollection<InvoicesD_Items> lstPackeg = new ObservableCollection<InvoicesD_Items>();
                foreach (InvoicesD_Items item in _obsInvoicesDItemsPackeg)
                {
                    // Every line's quantity is multiplied by the count, and lines whose quantity
                    // then exceeds 1 are gathered for splitting; lines at 1 or below stay as they
                    // are.
                    item.Invd_Quantity = item.Invd_Quantity * cntPackeg;
                    if (ToolsShare.Nvl(item.Invd_Quantity, 0) > 1)
                        lstPackeg.Add(item);
                }

                if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Quantity, 0) > 1) > 0)
                {
                    int cnt = 0;
                    // Each gathered line becomes per-unit: its quantity is set to 1, every amount
                    // is divided by its scaled quantity, and the line is replaced by that many
                    // copies. For example, quantity 2 with count 3 gives 6, so each amount is
                    // divided by 6 and six quantity-1 copies are added.
                    foreach (InvoicesD_Items item in lstPackeg)
                    {
                        cnt = ToolsShare.Nvl(item.Invd_Quantity, 0);
                        item.Invd_Quantity = 1; 
                        item.Invd_Discount_Sub = item.Invd_Discount_Sub / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_Discount_Sub_One = ToolsShare.Nvl(item.Invd_Discount_Sub, 0d);
                        item.Invd_Total_Before_Tax = item.Invd_Total_Before_Tax / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_Total = item.Invd_Total / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_F_Discount_Sub = item.Invd_F_Discount_Sub / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_F_Total_Before_Tax = item.Invd_F_Total_Before_Tax / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_F_Total = item.Invd_F_Total / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_Total_Tax = item.Invd_Total_Tax / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_F_Total_Tax = item.Invd_F_Total_Tax / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_Total_Cost = item.Invd_Total_Cost / ToolsShare.Nvl(cnt, 0d);
                        item.Invd_F_Total_Cost = item.Invd_F_Total_Cost / ToolsShare.Nvl(cnt, 0d);

                        // The line is removed before its copies are added, and the loop walks
                        // lstPackeg, not the collection it changes.
                        _obsInvoicesDItemsPackeg.Remove(item);
                        for (int i = 0; i < cnt; i++)
                        {
                            var invD = new InvoicesD_Items();
                            // Each copy is a new entity filled by CopyEntity, so the copies are
                            // separate objects.
                            Tools.CopyEntity<InvoicesD_Items>(invD, item);
                            _obsInvoicesDItemsPackeg.Add(invD);
                        }
                    }
                }

                lblSavePackag.Visibility = Visibility.Visible;
                // The save label is shown and the first package line is displayed in the input
                // panel.
                FillStackPanel(_obsInvoicesDItemsPackeg[0]);
            }
        }

        #endregion GetInvoiceD

        #region _ClearFields

        /// <summary>
        /// Resets the header fields and counters to their defaults for a blank invoice; detail
        /// lines are not touched here.
        /// </summary>
        private void ClearFields()
        {
            _StartInput = 0;
            _Expenses = 0;
            _CustomsExpenses = 0;
            _AccId=0;
            ckbInvOfferFlag.IsChecked = false;
            ckbInvInvoicedFlag.IsChecked = false;
            ckbInvToAndroidFlag.IsChecked = false;
            txtInvVchrNum.Text = "";
            dtpInvVchrDate.SelectedDate = DateTime.Today.Date;
            // The not-rounded entity's date is stored in yyyyMMdd form from today's date at this
            // point.
            _OneNotRoundedInvoiceAcc.Inv_Vchr_Date = dtpInvVchrDate.SelectedDate.Value.ToString("yyyyMMdd");

            // When opened from the goods-request screen with an INV_DATE option, the date picker
            // takes that date instead of today.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("FROM_SCREEN_GOODS_REQUEST") && _DicInvOption.ContainsKey("INV_DATE"))
            {
                // INV_DATE must be yyyyMMdd under the invariant culture; ParseExact throws on any
                // other form.
                var date = DateTime.ParseExact(ToolsShare.Nvl(_DicInvOption["INV_DATE"], ""), "yyyyMMdd", CultureInfo.InvariantCulture);
                dtpInvVchrDate.Text = date.ToString("yyyy/MM/dd");
                dtpInvVchrDate.DisplayDate = date.Date;
                dtpInvVchrDate.SelectedDate = date;
            }
            dtpInvInOutDate.Text = "";
            dtpInvDateFrom.Text = "";
            dtpInvDateTo.Text = "";

            txtAccNum.Text = "";
            txtAccName.Text = "";

            ckbInvIsWithForeignCurrencyFlag.IsChecked = false;
            cmbCurId.SelectedValue = 0M;

            // The rate defaults to 1 and the amounts to 0, all formatted with
            // CommonValues.DigitFormat.
            txtRateAmount.Text = (1).ToString(CommonValues.DigitFormat);
            txtInvNote.Text = "";
            txtInvNote2.Text = "";
            txtInvCashPhon.Text = "";
            txtInvSpclNote1.Text = "";
            txtInvSpclNote2.Text = "";
            txtInvSpclNote3.Text = "";
            txtInvSpclNote4.Text = "";
            txtInvSpclNote5.Text = "";

            txtInvVisaAmount.Text = (0).ToString(CommonValues.DigitFormat);
            txtInvMasterAmount.Text = (0).ToString(CommonValues.DigitFormat);
            txtInvDeliveryAmount.Text = (0).ToString(CommonValues.DigitFormat);

            txtInvPurchasExp.Text = (0).ToString(CommonValues.DigitFormat);
            txtAccNumHousekeeper.Text = "";
            txtAccNameHousekeeper.Text = "";
            txtAccNameSupplier.Text = "";
            txtAccNumSupplier.Text = "";
            txtInvHkAmountTotal.Text = (0).ToString(CommonValues.DigitFormat);
            cmbInvDrivers.SelectedIndex = 0;
            txtInvPurchasesOrderNum.Text = "";
            // For screen types 51 and 53 the return fields are enabled or disabled according to
            // _EnableBtnFields.
            if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
            {
                EnableRetunrFields(_EnableBtnFields);
            }

            dtpInvDlvrDate.SelectedDate = DateTime.Today.Date;
            dtpInvPaybackDate.SelectedDate = DateTime.Today.Date;
            txtInvDlvrTime.Text = "";
            txtInvImgNum.Text = "";

            // Commission defaults are read from _lstBourse: the first entry sets the amount from
            // NameE if tagged CMSN_CMSN_AMOUNT, and the second sets the percentage if tagged
            // CMSN_CMSN_PRCNT. If the list is not empty but the tags do not match, the earlier
            // values remain; an empty list sets both to 0.
            if (_lstBourse.Count > 0)
            {
                if (ToolsShare.Nvl(_lstBourse[0].NameA, "") == "CMSN_CMSN_AMOUNT")
                { _InvCmsnAmount = ToolsShare.Nvl(_lstBourse[0].NameE, 0d); }

                if (_lstBourse.Count > 1 && ToolsShare.Nvl(_lstBourse[1].NameA, "") == "CMSN_CMSN_PRCNT")
                { _InvCmsnPrcnt = ToolsShare.Nvl(_lstBourse[1].NameE, 0d); }
            }
            else
            {
                _InvCmsnAmount = 0;
                _InvCmsnPrcnt = 0;
            }

            // Formatting is applied again after the fields have been reset.
            FieldsFormat();
        }

        #endregion _ClearFields
    }
}
