/*
 * Handles the closing of two item and account search dialogs on the invoices page and copies what
 * the user picked into the invoice being edited. When the item search dialog closes with OK, the
 * chosen item is checked against the voucher type and the serial-number field, copied into the
 * current detail row (_OneNotRoundedInvoicesDItems) and its text boxes, and then
 * GetItemDetailsAsync is called, with GetItemDetails_Completed receiving the result. The
 * one-column dialog puts a mode tag in UserState (ACC, ACCD, ACCD2, ACC_HK, ACC_SPLR or INV),
 * which may carry "#BARCODE" or "#" markers; these are stripped first and decide how the rest of
 * the handler runs. On OK the matching account or item fields are filled, and ACC_HK and INV also
 * start an asynchronous service request. On cancel the same fields are cleared, unless the "#"
 * marker was present. Both handlers share the page's id fields, the two invoice entity objects and
 * MybusyIndicator, which each service path turns on before its request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.RefReportTableService;
using RENVAREX.Entities.OtherEntities;
using System.Globalization;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region frmItemsSearch
        /// <summary>
        /// Closed handler for the item search dialog. The dialog's DialogResult, ReValue and
        /// ReValueDic carry the user's choice. Every early exit calls the row-cancel handler and
        /// turns the busy indicator off, so the row is not left half-filled.
        /// </summary>
        private void frmItemsSearch_Closed(object sender, EventArgs e)
        {
            // The 'as' cast yields a usable dialog only when the handler is attached to a
            // SearchBasic instance.
            RENVAREX.Silverlight.Utilities.SearchBasic frmItemsSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // DialogResult is a nullable bool, so both false and null skip the whole body and
            // leave the row as it was.
            if (frmItemsSearch.DialogResult == true)
            {
                // The chosen item is rejected when ITM_COLLECTING_ITEM_DIRECT is 1 and the
                // selected voucher type has a Vchr_Type_Store_Effect above 0. The voucher type
                // comes from the Other dictionary of the ListOfCombo selected in cmbVchrTypeId.
                if (ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_COLLECTING_ITEM_DIRECT"], 0) == 1 && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    MessageBox.Show(HITMessages.ItemsCollectDirect);
                    // The row-cancel handler is called with null sender and args, so it runs
                    // exactly as if the user had cancelled the row.
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                // A zero ReValue with a true DialogResult means nothing was picked, and the row is
                // left untouched.
                if (frmItemsSearch.ReValue != 0)
                {
                    // A serial item is one with classification 308. It needs a description typed
                    // first, but only while the serial text box is visible; a blank or
                    // whitespace-only description aborts the row.
                    if (sp1txtInvItmSerialDesc.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(frmItemsSearch.ReValueDic["COM_ID_CLASSIFICATION"], 0m) == 308 && sp1txtInvItmSerialDesc.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(HITMessages.This_is_serial_item);
                        btnCancelRow_Click(null, null);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    if (ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_COLLECTING_ITEM_DIRECT"], 0) == 1 && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) > 0)
                    {
                        MessageBox.Show(HITMessages.ItemsCollectDirect);
                        btnCancelRow_Click(null, null);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    // The item id and classification are kept in page fields. GetItemDetailsAsync
                    // below reads _ItmId, and later code can read _ComIdClassification.
                    _ItmId = ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_ID"], 0m);
                    _ComIdClassification = ToolsShare.Nvl(frmItemsSearch.ReValueDic["COM_ID_CLASSIFICATION"], 0m);
                    _OneNotRoundedInvoicesDItems.Itm_Num =
                        ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_NUM"], "");

                    // The original item number is shown only when Appear_Org_Item_Num is 1 and the
                    // dialog returned an ITM_NUM_ORGINAL column. In every other case it is set to
                    // an empty string, so a value from a previous row does not carry over.
                    if (HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
                    {
                        if (frmItemsSearch.ReValueDic.ContainsKey("ITM_NUM_ORGINAL")) { _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_NUM_ORGINAL"], ""); }
                        else { _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ""; }
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
                    }

                    sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                    sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;

                    // Only the name for the current language is copied into the row; the other
                    // language's name field keeps whatever it held before.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_NAME_A"], "");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(frmItemsSearch.ReValueDic["ITM_NAME_E"], "");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                    }

                    // The quantity is taken from whatever is already typed in the quantity box and
                    // written back in QuantDigitFormat. A blank box falls back to 0.0 through Nvl,
                    // so the box ends up showing zero in that format.
                    _OneNotRoundedInvoicesDItems.Invd_Quantity =
                        ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0);
                    sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.QuantDigitFormat);

                    // DicOptions starts as a separate copy of the builder options, so adding
                    // entries to it later does not change DicBuilderOptions. Both dictionaries are
                    // sent to the service.
                    Dictionary<string, string> DicOptions = new Dictionary<string, string>();
                    Dictionary<string, string> DicBuilderOptions = DicGetOptionToGetItemDetailsBuilder();
                    foreach (var item in DicBuilderOptions)
                    {
                        DicOptions.Add(item.Key, item.Value);
                    }

                    // The busy indicator is turned on before the request is sent. Every early
                    // return above this point sets it back to false.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new client is created for each selection, so each client carries exactly
                    // one completion subscription.
                    RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _SvcClient =
                        RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();

                    // The flag is set before the request is sent, so it already holds 1 by the
                    // time the completion handler can run.
                    _sp1MessageEditValFlage = 1;
                    // The completion handler is attached before GetItemDetailsAsync is called, so
                    // the reply cannot arrive unhandled.
                    _SvcClient.GetItemDetailsCompleted +=
                        new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                    // TimeSpan(0, 20, 0) is 20 minutes, used for both the send and the receive
                    // timeouts of this client's binding.
                    _SvcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    _SvcClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                    // Sends the item id, the unit id the dialog returned, the builder options and
                    // their copy. GetItemDetails_Completed receives the result.
                    _SvcClient.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, 0m),
                        ToolsShare.Nvl(frmItemsSearch.ReValueDic["UNIT_ID"], 0m), DicBuilderOptions, DicOptions);
                }
            }
        }
        #endregion

        #region frmSearchOneColumn (INV & UnitId)
        /// <summary>
        /// Closed handler shared by the account and item one-column searches. The mode tag in
        /// UserState picks a branch, and the OK and cancel paths mirror each other branch by
        /// branch.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearchOneColumn = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            // Nvl turns a null UserState into an empty string before Contains is called. The
            // stripped value is written back onto the dialog, so every later comparison sees the
            // bare tag.
            bool IsBarcodeActive = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Contains("#BARCODE");
            if (IsBarcodeActive)
            {
                // "#BARCODE" must be removed before the single "#" check. If it were not,
                // "INV#BARCODE" would lose only its "#" and become "INVBARCODE", which matches no
                // branch. With this order, "INV#BARCODE" gives barcode mode with tag INV, and
                // "INV#" gives IsOnlyActive with tag INV.
                frmSearchOneColumn.UserState = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Replace("#BARCODE", "");
            }
            // IsOnlyActive, the "#" marker, only matters on cancel: it skips the whole clearing
            // block, so the fields keep their current values.
            bool IsOnlyActive = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Contains("#");
            if (IsOnlyActive)
            {
                frmSearchOneColumn.UserState = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Replace("#", "");
            }

            if (frmSearchOneColumn.DialogResult == true)
            {
                // Main invoice account: the dialog fills the id, number and both language names,
                // and the name box shows the current language's name. Only Arabic and English are
                // handled, so any other language leaves txtAccName as it was.
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC")
                {
                    _AccId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    _OneNotRoundedInvoiceAcc.Acc_Num =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;

                    _OneNotRoundedInvoiceAcc.Acc_Name_A =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                    _OneNotRoundedInvoiceAcc.Acc_Name_E =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E;
                    }

                    // The salesman is copied from the account only when salesman sub-numbers are
                    // off (Active_Salesman_Sub_Num is 0) and GetSalesManFromAcc is 1.
                    if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 0 && HITCommonDic.SpecialSetting["GetSalesManFromAcc"] == 1)
                    {
                        cmbSalesManId.SelectedValue = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["SALES_MAN_ID"], 0m);
                    }

                    // Payback date = voucher date + the account's allowed debit days. The date
                    // text is converted to yyyyMMdd, parsed with the invariant culture, shifted by
                    // AddDays (which rolls across month and year ends), then formatted back. A
                    // missing period falls back to 0 days, which gives the voucher date itself.
                    // ParseExact throws if the converted text is not in yyyyMMdd form.
                    if (HITCommonDic.SpecialSetting["Active_Payback_Date"] == 1)
                    {
                        DateTime dtTempDate =
                            DateTime.ParseExact(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), "yyyyMMdd", CultureInfo.InvariantCulture);
                        dtTempDate = dtTempDate.AddDays(ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ALLOW_DEBIT_PERIOD_DAYS"], 0));
                        dtpInvPaybackDate.Text = Tools.Char_To_Date(dtTempDate.ToString("yyyyMMdd"));
                    }

                    txtAccName.Focus();
                    txtAccName.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACCD")
                {
                    // First detail-line account (D): it fills _AccIdD and the row's D fields, and
                    // stores and shows only the current language's name.
                    _AccIdD = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    _OneNotRoundedInvoicesDItems.Acc_Num_D =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNumD.Text = _OneNotRoundedInvoicesDItems.Acc_Num_D;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Acc_Name_A_D =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                        sp1txtAccNameD.Text = _OneNotRoundedInvoicesDItems.Acc_Name_A_D;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _OneNotRoundedInvoicesDItems.Acc_Name_E_D =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");
                        sp1txtAccNameD.Text = _OneNotRoundedInvoicesDItems.Acc_Name_E_D;
                    }

                    sp1txtAccNameD.Focus();
                    sp1txtAccNameD.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACCD2")
                {
                    // Second detail-line account (D2): it follows the same steps as the D branch,
                    // using the D2 fields and text boxes.
                    _AccIdD2 = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    _OneNotRoundedInvoicesDItems.Acc_Num_D2 =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNumD2.Text = _OneNotRoundedInvoicesDItems.Acc_Num_D2;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Acc_Name_A_D2 =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                        sp1txtAccNameD2.Text = _OneNotRoundedInvoicesDItems.Acc_Name_A_D2;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _OneNotRoundedInvoicesDItems.Acc_Name_E_D2 =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");
                        sp1txtAccNameD2.Text = _OneNotRoundedInvoicesDItems.Acc_Name_E_D2;
                    }

                    sp1txtAccNameD2.Focus();
                    sp1txtAccNameD2.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC_HK")
                {
                    // Housekeeper account: after it is filled in, its statement is requested from
                    // the report service.
                    _AccIdHK = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    _OneNotRoundedInvoiceAcc.Acc_Num_Housekeeper =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNumHousekeeper.Text = _OneNotRoundedInvoiceAcc.Acc_Num_Housekeeper;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoiceAcc.Acc_Name_A_Housekeeper =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                        txtAccNameHousekeeper.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A_Housekeeper;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _OneNotRoundedInvoiceAcc.Acc_Name_E_Housekeeper =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");
                        txtAccNameHousekeeper.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E_Housekeeper;
                    }

                    // _DicQuery is cleared and refilled with the housekeeper number, name and a
                    // date range from CommonValues.FromDate to today as yyyyMMdd. These are the
                    // same values the report argument below is built from.
                    _DicQuery.Clear();
                    _DicQuery.Add("AccNum", txtAccNumHousekeeper.Text);
                    _DicQuery.Add("AccName", txtAccNameHousekeeper.Text);
                    _DicQuery.Add("VchrDateFrom", CommonValues.FromDate);
                    _DicQuery.Add("VchrDateTo", DateTime.Now.Date.ToString("yyyyMMdd"));
                    
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The statement argument limits the report to the housekeeper account number,
                    // from CommonValues.FromDate up to today's date. The other fields are passed
                    // as the fixed values shown.
                    RepStatementOfDetailAccountsArg _Arg =
                                    new RepStatementOfDetailAccountsArg()
                                    {
                                        AccNumFrom = ToolsShare.Nvl(txtAccNumHousekeeper.Text,""),
                                        FromDate = CommonValues.FromDate,
                                        ToDate = DateTime.Now.Date.ToString("yyyyMMdd"),
                                        CostCenterOrderKey = "#DET_SCREEN",
                                        CurrencyId = "0",
                                        CreditType = 0,
                                        AddItemsDetToNote = "0"
                                    };
                    // A new report client is created with 20-minute timeouts. The handler is
                    // attached before the async call, and
                    // GetStatementOfDetailAccountsQuery_Completed receives the result.
                    RefReportTableService.svcReportTableClient _SvcClient =
                        RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefReportTableService.svcReportTableClient>();
                    _SvcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    _SvcClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    _SvcClient.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
                    _SvcClient.GetStatementOfDetailAccountsQueryAsync(_Arg);

                    // Focus moves as soon as the request is sent, without waiting for the
                    // statement to arrive.
                    txtAccNameHousekeeper.Focus();
                    txtAccNameHousekeeper.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC_SPLR")
                {
                    // Supplier account: it fills the supplier id, number and the current
                    // language's name. Unlike ACC_HK, this branch sends no service request.
                    _AccIdSupplier = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    _OneNotRoundedInvoiceAcc.Acc_Num_Supplier =
                        ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNumSupplier.Text = _OneNotRoundedInvoiceAcc.Acc_Num_Supplier;

                    
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoiceAcc.Acc_Name_A_Supplier =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                        txtAccNameSupplier.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A_Supplier;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _OneNotRoundedInvoiceAcc.Acc_Name_E_Supplier =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");
                        txtAccNameSupplier.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E_Supplier;
                    }

                    _DicQuery.Clear();
                    _DicQuery.Add("AccNum", txtAccNumHousekeeper.Text);
                    _DicQuery.Add("AccName", txtAccNameHousekeeper.Text);
                    _DicQuery.Add("VchrDateFrom", CommonValues.FromDate);
                    _DicQuery.Add("VchrDateTo", DateTime.Now.Date.ToString("yyyyMMdd"));

                    txtAccNameSupplier.Focus();
                    txtAccNameSupplier.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "INV")
                {
                    // Item chosen by number or barcode. It goes through the same serial check
                    // (classification 308 with an empty visible description) as the item search
                    // dialog. Here the serial check runs before the store-effect check.
                    if (sp1txtInvItmSerialDesc.Visibility == System.Windows.Visibility.Visible && ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["COM_ID_CLASSIFICATION"], 0m) == 308 && sp1txtInvItmSerialDesc.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(HITMessages.This_is_serial_item);
                        btnCancelRow_Click(null, null);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    if (ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_COLLECTING_ITEM_DIRECT"], 0) == 1 && ToolsShare.Nvl(((ListOfCombo)(cmbVchrTypeId.SelectedItem)).Other["Vchr_Type_Store_Effect"], 0) > 0)
                    {
                        MessageBox.Show(HITMessages.ItemsCollectDirect);
                        btnCancelRow_Click(null, null);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    _ItmId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_ID"], 0m);
                    _ComIdClassification = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["COM_ID_CLASSIFICATION"], 0m);

                    // In barcode mode the row's item number is set to the scanned unit barcode
                    // (ITM_UNIT_BCD_BARCODE) instead of ITM_NUM.
                    if (IsBarcodeActive)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Num =
                                                    ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Num =
                                    ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_NUM"], "");
                        
                    }

                    // When Appear_Org_Item_Num is 1, the original number is read straight from
                    // ITM_NUM_ORGINAL; otherwise it is cleared to an empty string.
                    if (HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Num_Orginal =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_NUM_ORGINAL"], "");
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
                    }

                    sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                    sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_A =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_NAME_A"], "");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_E =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_NAME_E"], "");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                    }

                    // With either dimension setting on, length and width come from the item, and a
                    // missing or zero value becomes 1. The count is set to 1 and quantity = length
                    // × width. For example, length 2.5 and width 0 give width 1 and quantity 2.5.
                    // Height is stored when the three-dimension setting is on, but it is not
                    // multiplied into the quantity here.
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Length =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_LENGTH"], 0.0) == 0 ? 1 : ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_LENGTH"], 0.0);
                        _OneNotRoundedInvoicesDItems.Invd_Width =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_WIDTH"], 0.0) == 0 ? 1 : ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_WIDTH"], 0.0);

                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                        {
                            _OneNotRoundedInvoicesDItems.Invd_Height =
                            ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_HEIGHT"], 0.0) == 0 ? 1 : ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_HEIGHT"], 0.0);
                        }

                        _OneNotRoundedInvoicesDItems.Invd_Number =
                            1;
                        _OneNotRoundedInvoicesDItems.Invd_Quantity =
                            ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0.0);
                    }
                    else
                    {
                        // Without dimensions, the quantity comes from the quantity text box, and a
                        // blank box gives 0.0.
                        _OneNotRoundedInvoicesDItems.Invd_Quantity =
                            ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0.0);
                    }

                    // The dimension boxes show values rounded to 3 decimals (1.23456 is shown as
                    // "1.235"), while the row keeps the unrounded numbers.
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        sp1txtInvdLength.Text =
                            Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0.0), 3).ToString();
                        sp1txtInvdWidth.Text =
                            Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0.0), 3).ToString();

                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                        {
                            sp1txtInvdHeight.Text =
                                Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Height, 0.0), 3).ToString();
                        }

                        sp1txtInvdNumber.Text =
                            Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Number, 0.0), 3).ToString();
                    }

                    // Quantity is shown in QuantDigitFormat. In dimension mode this is the
                    // computed length × width, not what was typed.
                    sp1txtInvdQuantity.Text =
                        ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.QuantDigitFormat);

                    Dictionary<string, string> DicOptions = new Dictionary<string, string>();
                    Dictionary<string, string> DicBuilderOptions = DicGetOptionToGetItemDetailsBuilder();
                    foreach (var item in DicBuilderOptions)
                    {
                        DicOptions.Add(item.Key, item.Value);
                    }

                    // In dimension mode the extra DoNotResetQuantity entry is added only to the
                    // DicOptions copy. Dictionary.Add throws ArgumentException if the builder
                    // already returned that key.
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        DicOptions.Add("DoNotResetQuantity", "");
                    }

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _SvcClient =
                        RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();

                    _sp1MessageEditValFlage = 1;
                    _SvcClient.GetItemDetailsCompleted +=
                        new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                    _SvcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    _SvcClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                    // Sends the item id and the dialog's UNIT_ID with both option dictionaries;
                    // GetItemDetails_Completed receives the result, as in the item search dialog.
                    _SvcClient.GetItemDetailsAsync(
                        ToolsShare.Nvl(_ItmId, 0m),
                                                ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["UNIT_ID"], 0m),
                                                DicBuilderOptions, DicOptions);
                }

            }
            else if (!IsOnlyActive)
            {
                // Cancel path for the main account. The id and number are always cleared. The name
                // is cleared only when the cash account combo holds -1 and _VchrTypeWindowScreen
                // is below 60. Otherwise whatever is typed in txtAccName is kept as both the
                // Arabic and English name.
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC")
                {
                    _AccId = 0;
                    _OneNotRoundedInvoiceAcc.Acc_Num = "";
                    txtAccNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;
                    if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1 && ToolsShare.Nvl(_VchrTypeWindowScreen, 0) < 60)
                    {
                        txtAccName.Text = "";
                        _OneNotRoundedInvoiceAcc.Acc_Name_A = "";
                        _OneNotRoundedInvoiceAcc.Acc_Name_E = "";
                    }
                    else
                    {
                        _OneNotRoundedInvoiceAcc.Acc_Name_A = txtAccName.Text;
                        _OneNotRoundedInvoiceAcc.Acc_Name_E = txtAccName.Text;
                    }

                    txtAccName.Focus();
                    txtAccName.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACCD")
                {
                    // Cancelling the D account search clears its id, its number and both name
                    // fields, then returns focus to the name box.
                    _AccIdD = 0;
                    _OneNotRoundedInvoicesDItems.Acc_Num_D = "";
                    sp1txtAccNumD.Text = _OneNotRoundedInvoicesDItems.Acc_Num_D;
                    sp1txtAccNameD.Text = "";
                    _OneNotRoundedInvoicesDItems.Acc_Name_A_D = "";
                    _OneNotRoundedInvoicesDItems.Acc_Name_E_D = "";

                    sp1txtAccNameD.Focus();
                    sp1txtAccNameD.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACCD2")
                {
                    // The D2 cancel path clears the same things as the D path, using the D2
                    // fields.
                    _AccIdD2 = 0;
                    _OneNotRoundedInvoicesDItems.Acc_Num_D2 = "";
                    sp1txtAccNumD2.Text = _OneNotRoundedInvoicesDItems.Acc_Num_D2;
                    sp1txtAccNameD2.Text = "";
                    _OneNotRoundedInvoicesDItems.Acc_Name_A_D2 = "";
                    _OneNotRoundedInvoicesDItems.Acc_Name_E_D2 = "";

                    sp1txtAccNameD2.Focus();
                    sp1txtAccNameD2.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC_HK")
                {
                    // The housekeeper cancel path clears the id, number and names. No statement
                    // request is sent on this path.
                    _AccIdHK = 0;

                    _OneNotRoundedInvoiceAcc.Acc_Num_Housekeeper = "";
                    txtAccNumHousekeeper.Text = _OneNotRoundedInvoiceAcc.Acc_Num_Housekeeper;
                    txtAccNameHousekeeper.Text = "";
                    _OneNotRoundedInvoiceAcc.Acc_Name_A_Housekeeper = "";
                    _OneNotRoundedInvoiceAcc.Acc_Name_E_Housekeeper = "";

                    txtAccNameHousekeeper.Focus();
                    txtAccNameHousekeeper.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "ACC_SPLR")
                {
                    // The supplier cancel path clears the id, number and both language names.
                    _AccIdSupplier = 0;

                    _OneNotRoundedInvoiceAcc.Acc_Num_Supplier = "";
                    txtAccNumSupplier.Text = _OneNotRoundedInvoiceAcc.Acc_Num_Supplier;
                    txtAccNameSupplier.Text = "";
                    _OneNotRoundedInvoiceAcc.Acc_Name_A_Supplier = "";
                    _OneNotRoundedInvoiceAcc.Acc_Name_E_Supplier = "";

                    txtAccNameSupplier.Focus();
                    txtAccNameSupplier.SelectAll();
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "INV")
                {
                    // Cancelling an item search clears the item id, the classification, both item
                    // numbers, and the name for the current language only.
                    _ItmId = 0;
                    _ComIdClassification = 0;

                    _OneNotRoundedInvoicesDItems.Itm_Num = "";
                    _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = "";
                    sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                    sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_A = "";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_E = "";
                    }

                    // The unit combo is rebound to the page's full unit list, showing NameA or
                    // NameE by language and using Id as the value, and its first entry is
                    // selected.
                    sp1cmbUnitId.ItemsSource = _lstUnitIds;
                    sp1cmbUnitId.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameE";
                    }
                    sp1cmbUnitId.SelectedIndex = 0;

                    sp1txtItmName.Text = "";
                    sp1txtItmName.Focus();
                    sp1txtItmName.SelectAll();
                }
            }
        }
        #endregion
    }
}
