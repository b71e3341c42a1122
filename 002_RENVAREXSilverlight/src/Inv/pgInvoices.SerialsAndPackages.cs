/*
 * Runs the invoice screen's side dialogs and the line-editing panel. It opens the customs details
 * and item serials windows, and a package search that loads another invoice's lines. It reads back
 * what each child window returns, builds the option dictionary sent with invoice-line requests,
 * and copies a chosen line into the editing panel. It also keeps the print-mode check boxes
 * mutually exclusive. Pending package state is held in lblSavePackag's visibility together with
 * _obsInvoicesDItemsPackeg, and the serial lookups share _DicGetOfflineSerial,
 * _GetOfflineSerialCount and _GetOfflineSerialFlag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Linq;


using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Windows.Browser;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        private void CustomesDetailsShow()
        {
            // Collects each distinct customs percent found on the invoice lines. GroupBy keeps the
            // first line of each percent, so percents 5, 5, null and 10 give 5, null and 10.
            List<double?> lstCustomeP = new List<double?>(_ObsInvoicesDItems.GroupBy(g => g.Invd_Custome_Percent).Select(s => s.First()).Select(s2 => s2.Invd_Custome_Percent).ToList());
            ObservableCollection<double?> ocCustomeP = new ObservableCollection<double?>();
            // Null percents are dropped, so the example above reaches the dialog as 5 and 10 only.
            foreach (double? obe in lstCustomeP.ToList()) { if (obe.HasValue) { ocCustomeP.Add(obe); } }

            // Reset before summing, so reopening the dialog never adds to a previous total.
            _CustomsExpenses = 0;
            // Adds up the debit of every voucher line flagged as a customs value. Lines whose
            // account is in _lstAccIdOutCost or equals _AccIdTaxOnSalesOne are skipped. For
            // example, flagged debits of 100 and 40, where the 40 is on the sales-tax account,
            // give 100.
            foreach (var item in _obsVouchersD)
            {
                if (item.Vchrd_Customs_Value_Flag == 1)
                {
                    if (_lstAccIdOutCost.Where(p => p.Other["Acc_Id"].Nvl(0m) == item.Acc_Id).ToList().Count == 0)
                    {
                        if (_AccIdTaxOnSalesOne != item.Acc_Id)
                        {
                            _CustomsExpenses += item.Vchrd_Debit.Nvl(0d);
                        }
                    }


                }
            }
            // An invoice without an Inv_Id is passed as -1.
            pgCustomesDetails xPgCustomesDetails = new pgCustomesDetails(_OneInvoiceAcc.Inv_Id.Nvl(-1m), ocCustomeP, _CustomsExpenses) { Title = HITMessages.pgCustomesDetails };
            xPgCustomesDetails.SubmitClicked += new EventHandler(xPgCustomesDetails_SubmitClicked);
            xPgCustomesDetails.Show();
        }
        /// <summary>
        /// The dialog raises SubmitClicked with its edited customs values collection as the sender.
        /// That collection replaces _obsInvCustomeValues, and SumExpenses then recomputes the
        /// totals from it.
        /// </summary>
        void xPgCustomesDetails_SubmitClicked(object sender, EventArgs e)
        {
            _obsInvCustomeValues = (ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues>)sender;
            SumExpenses();
        }

        #region Child Window
        /// <summary>
        /// Opens the serials window for the grid's selected line, so dg1 must have a selected row.
        /// It does nothing while _EnableBtnFields is false.
        /// </summary>
        private void dg1btnSerialsDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
            {
                return;
            }
            _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            pgItemsSerials sm = new pgItemsSerials(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id.Nvl(0m));

            _ChildWindow1.Width = 446;
            _ChildWindow1.Height = 470;
            _ChildWindow1.Title = HITMessages.pgItemsSerials;
            _ChildWindow1.Content = sm;

            sm.SubmitClicked += new EventHandler(cw_SubmitClicked);
            // Hands the page its hosting window.
            sm.ChildWindowHosted = _ChildWindow1;

            _ChildWindow1.Show();
        }

        /// <summary>
        /// One handler serves two kinds of reply, told apart by the sender dictionary. A "COUNT"
        /// key means a list of serials keyed "0", "1" and so on. Without it, the window is
        /// returning a new quantity for the selected line.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _DicGetOfflineSerial = (Dictionary<string, object>)sender;
            if (_DicGetOfflineSerial.ContainsKey("COUNT"))
            {
                // The counter starts at zero, so the block runs only when COUNT is above zero, and
                // it reads the entry under key "0".
                _GetOfflineSerialCount = 0;
                if (_GetOfflineSerialCount < _DicGetOfflineSerial["COUNT"].Nvl(0))
                {
                    // The flag stays 1 while this serial is being looked up. Every early exit
                    // below clears both the flag and the counter.
                    _GetOfflineSerialFlag = 1;


                    sp1txtInvItmSerialDesc.Text = _DicGetOfflineSerial[_GetOfflineSerialCount.ToString()].Nvl("");
                    // Runs the serial box and voucher date validation so validationSummary
                    // reflects them before the check below.
                    sp1txtInvItmSerialDesc.RaiseValidationError();
                    dtpInvVchrDate.RaiseValidationErrorDtp();


                    if (validationSummary.HasDisplayedErrors == true)
                    {
                        _GetOfflineSerialCount = 0;
                        _GetOfflineSerialFlag = 0;
                        return;
                    }


                    if (_ObsInvoicesDItems != null)
                    {
                        // A serial already present on any invoice line is refused, and the text is
                        // selected so the user can correct it.
                        if (_ObsInvoicesDItems.Count(c => c.Inv_Itm_Serial_Desc == sp1txtInvItmSerialDesc.Text) > 0)
                        {
                            _GetOfflineSerialCount = 0;
                            _GetOfflineSerialFlag = 0;
                            sp1txtInvItmSerialDesc.Focus();
                            sp1txtInvItmSerialDesc.SelectAll();
                            return;
                        }
                    }

                    // After the increment, the counter names the next key in _DicGetOfflineSerial.
                    _GetOfflineSerialCount++;

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svc = HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                    svc.GetItmSubFromSerialNumCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetItmSubFromSerialNumCompletedEventArgs>(GetItmSubFromSerialNum_Completed);
                    // When stores are shown per line (globally, or only for type 52 sales
                    // invoices), the line's store combo is searched. Screens 84 and 63 are the
                    // exceptions and fall through to the header store cmbStorId.
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                        {
                            svc.GetItmSubFromSerialNumAsync(sp1txtInvItmSerialDesc.Text.Nvl(""), sp1cmbStorIdDetails.SelectedValue.Nvl(0m));
                            return;
                        }
                    }
                    svc.GetItmSubFromSerialNumAsync(sp1txtInvItmSerialDesc.Text.Nvl(""), cmbStorId.SelectedValue.Nvl(0m));
                }
            }
            else
            {
                // The quantity reply closes the serials window before the quantity is written back
                // to the selected grid row.
                _ChildWindow1.DialogResult = true;


                Dictionary<string, object> dicInvedQuantity = (Dictionary<string, object>)sender;
                if (dicInvedQuantity != null)
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity = dicInvedQuantity["INVD_QUANTITY"].Nvl(0d);
                }
                dg1.Focus();
            }
        }





        #endregion Child Window


        /// <summary>
        /// Builds the option dictionary sent with GetInvoiceD. It requires a voucher type to be
        /// selected in cmbVchrTypeId, because the store effect is read from that item's Other
        /// values.
        /// </summary>
        private Dictionary<string, object> GetSpitialSettingDic()
        {
            Dictionary<string, object> dicSpitialSetting = new Dictionary<string, object>();
            

            // The store effect, expiration date, serial number, barcode and reserved-sales-order
            // flags are always present, defaulting to 0 when unset.
            dicSpitialSetting.Add("STORE_EFFECT", ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0));
            dicSpitialSetting.Add("EXP_DATE", HITCommonDic.SpecialSetting["Active_Expiration_Date"].Nvl(0));
            dicSpitialSetting.Add("SERIAL_NUMBER", HITCommonDic.SpecialSetting["Active_Serial_Number"].Nvl(0));
            dicSpitialSetting.Add("BARCODE", HITCommonDic.SpecialSetting["Active_Barcode"].Nvl(0));
            dicSpitialSetting.Add("INVOICED176", HITCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"].Nvl(0));


            // The prime invoice key and screen type are sent only when _InvIdPrime is positive.
            if (_InvIdPrime > 0)
            {
                dicSpitialSetting.Add("InvKeyPrime", _InvKeyPrime);
                dicSpitialSetting.Add("VCHR_TYPE_ID", _VchrTypeWindowScreen);
            }
            // Screen 84 adds its own marker plus the order-items-in-current-store setting.
            if (_VchrTypeWindowScreen == 84)
            {
                dicSpitialSetting.Add("INV84", 1);
                dicSpitialSetting.Add("INV84_OderItems", HITCommonDic.SpecialSetting["ActiveOrderItemsInCurentStore"].Nvl(0));
            }
            dicSpitialSetting.Add("Active_Join_Inv_Vchr", HITCommonDic.SpecialSetting["Active_Join_Inv_Vchr"].Nvl(0));
            dicSpitialSetting.Add("VCHR_TYPE_ID_SCREEN", _VchrTypeWindowScreen);

            //ActiveSalePriceInPurchase
            dicSpitialSetting.Add("ActiveSalePriceInPurchase", HITCommonDic.SpecialSetting["ActiveSalePriceInPurchase"].Nvl(0));

            // This key is added only on screen 62 when the setting equals 1, so its value is
            // always 1 when present.
            if (_VchrTypeWindowScreen == 62 && HITCommonDic.SpecialSetting["Active_Join_Inv_InInv"] == 1)
            {
                dicSpitialSetting.Add("Active_Join_Inv_InInv", HITCommonDic.SpecialSetting["Active_Join_Inv_InInv"].Nvl(0));
            }
            return dicSpitialSetting;
        }

        /// <summary>
        /// Opens a search over package invoices. It is refused while a loaded package is still
        /// unsaved, that is while lblSavePackag is visible.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
            {
                return;
            }

            if (lblSavePackag.Visibility == Visibility.Visible)
            {
                MessageBoxPopUp.Show(HITMessages.CnclPackagFirst);
                return;
            }


            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> lstColumns = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // INV_ID has zero width, so it stays hidden yet is still returned in ReValueDic for
            // the load that follows.
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_ID", ColWidth = 0 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            // Only columns marked IsSerchable take search input, each with the mode matching its
            // data: number, date, or Arabic or English text.
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_DATE_FROM", ColHeaderA = "التاريخ من", ColHeaderE = "Date from", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_DATE_TO", ColHeaderA = "التاريخ الى", ColHeaderE = "Date to", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });

            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 200, SearchMode = SearchMode.TextArEn, IsSerchable = true });

            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INVD_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Qty", ColWidth = 100 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INVD_PRICE", ColHeaderA = "س و بدون ضريبة", ColHeaderE = "Price without tax", ColWidth = 100 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INVD_DISCOUNT_PERCENT_SUB", ColHeaderA = "الخصم %", ColHeaderE = "Discount %", ColWidth = 100 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INVD_DISCOUNT_SUB", ColHeaderA = "الخصم", ColHeaderE = "Discount", ColWidth = 100 });
            lstColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "INVD_TOTAL", ColHeaderA = "الاجمالي", ColHeaderE = "Total", ColWidth = 100 });




            FloatingWindow1 floatwin = new FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumn = null;

            // Searches the "INV" / "PACKAG" data keyed by "INV_ID", and
            // frmSearchOneColumn_ClosedItem handles the result.
            frmSearchOneColumn = new RENVAREX.Silverlight.Search.SearchLargeData("INV", "PACKAG", "INV_ID", lstColumns, "");

            frmSearchOneColumn.FloatingWindowHosted = floatwin;
            floatwin.rootGrid.Children.Add(frmSearchOneColumn);
            floatwin.Width = 1150;
            floatwin.Height = 500;

            FloatingWinHst.Add(floatwin);

            string strTitle = HITMessages.InvPackag;
            floatwin.Title = strTitle;
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedItem);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed choice, loads the chosen invoice's lines in "PACKEG" mode using the
        /// options from GetSpitialSettingDic. Any other close cancels the package through
        /// btnCancelPackeg_Click.
        /// </summary>
        void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            var smb = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (smb.DialogResult == true)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svc = HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                // Send and receive timeouts are raised to 20 minutes for this request.
                svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                svc.GetInvoiceDCompleted += new EventHandler<InvInvoicesService.GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                prcInvoices_GetInvoiceDArg PrcInvoicesArg = new prcInvoices_GetInvoiceDArg
                {
                    InvId = smb.ReValueDic["INV_ID"].Nvl(0m),
                    DicOption = GetSpitialSettingDic()
                };
                svc.GetInvoiceDAsync(PrcInvoicesArg, "PACKEG");
            }
            else
            {
                btnCancelPackeg_Click(null, null);
            }
        }


        /// <summary>
        /// While a package is pending, removes the first package line still found in the grid by
        /// selecting it and calling the row delete handler. The handler is told through its sender
        /// that the call comes from here. Only one line is removed per call.
        /// </summary>
        private void btnCancelPackeg_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
            {
                return;
            }
            if (_obsInvoicesDItemsPackeg != null && _obsInvoicesDItemsPackeg.Count > 0 && lblSavePackag.Visibility == Visibility.Visible)
            {
                int intSaveSerial = -1;
                foreach (var item in _obsInvoicesDItemsPackeg)
                {
                    if (_ObsInvoicesDItems.Where(c => c.Invd_Serial == item.Invd_Serial).Count() > 0)
                    {
                        intSaveSerial = _ObsInvoicesDItems.IndexOf(_ObsInvoicesDItems.Where(p => p.Invd_Serial == item.Invd_Serial).FirstOrDefault());
                        dg1.SelectedIndex = intSaveSerial;
                        dg1btnDelDGRow_Click("btnCancelPackeg", null);
                        break;
                    }
                }
                // When no package line remains in the grid, the pending state ends: the label is
                // hidden and the package list is cleared.
                if (intSaveSerial == -1)
                {
                    lblSavePackag.Visibility = Visibility.Collapsed;
                    _obsInvoicesDItemsPackeg.Clear();
                    return;
                }

            }
            else
            {
                // With no pending package, hides the label and cancels the row being edited.
                lblSavePackag.Visibility = Visibility.Collapsed;
                btnCancelRow_Click(null, null);

            }
        }


        /// <summary>
        /// Copies one invoice line into the editing panel's fields and backing variables, then
        /// applies FieldsFormat.
        /// </summary>
        private void FillStackPanel(RENVAREX.Entities.OtherEntities.InvoicesD_Items vInvoicesD_Items)
        {
            // Clears _FirstTime before the fields are loaded.
            _FirstTime = 0;
            _InvdId = vInvoicesD_Items.Invd_Id.Nvl(0m);
            _ItmId = vInvoicesD_Items.Itm_Id.Nvl(0m);
            _AccIdD = vInvoicesD_Items.Acc_Id_D.Nvl(0m);
            _AccIdD2 = vInvoicesD_Items.Acc_Id_D2.Nvl(0m);
            _ComIdClassification = vInvoicesD_Items.Com_Id_Classification.Nvl(0m);
            _sp1InvStorRefId = vInvoicesD_Items.Inv_Stor_Ref_Id.Nvl(0m);//inter transfer
            sp1txtItmNum.Text = vInvoicesD_Items.Itm_Num.Nvl("");
            sp1txtItmNumOrginal.Text = vInvoicesD_Items.Itm_Num_Orginal.Nvl("");

            sp1txtInvItmSerialDesc.Text = vInvoicesD_Items.Inv_Itm_Serial_Desc.Nvl("");

            // Names follow _Lng. A language that is neither Arabic nor English leaves the name
            // boxes unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtItmName.Text = vInvoicesD_Items.Itm_Name_A.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtItmName.Text = vInvoicesD_Items.Itm_Name_E.Nvl("");
            }
            sp1txtAccNumD.Text = vInvoicesD_Items.Acc_Num_D.Nvl("");
            // Each account number box takes its own account's number, matching the names below.
            sp1txtAccNumD2.Text = vInvoicesD_Items.Acc_Num_D2.Nvl("");

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccNameD.Text = vInvoicesD_Items.Acc_Name_A_D.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccNameD.Text = vInvoicesD_Items.Acc_Name_E_D.Nvl("");
            }
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccNameD2.Text = vInvoicesD_Items.Acc_Name_A_D2.Nvl("");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccNameD2.Text = vInvoicesD_Items.Acc_Name_E_D2.Nvl("");
            }
            // When quantity checking is switched off, the line's real item class is kept in
            // _ComIdItemClassOriginalValu and _ComIdItemClass is set to the fixed value 121.
            if (HITCommonDic.SpecialSetting["DoNotCheckQuantity"] == 1 || HITCommonDic.SpecialSetting["DoNotChequeQtyJustWhenEnterQuantity"] == 1)
            {
                _ComIdItemClassOriginalValu = vInvoicesD_Items.Com_Id_Item_Class.Nvl(0m);
                _ComIdItemClass = new decimal(121);
            }
            else
            {
                _ComIdItemClass = vInvoicesD_Items.Com_Id_Item_Class.Nvl(0m);
            }
            sp1cmbUnitId.SelectedValue = vInvoicesD_Items.Unit_Id.Nvl(0m);
            // The per-line store combos are filled under the same display rule as the serial
            // lookup, except that only screen 84 is excluded here.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen != 84)
                {
                    sp1cmbStorIdDetails.SelectedValue = vInvoicesD_Items.Stor_Id_Details.Nvl(0m);
                    sp1cmbStorIdDetails2.SelectedValue = vInvoicesD_Items.Stor_Id_Details2.Nvl(0m);
                }
            }
            _sp1Cost = vInvoicesD_Items.Invd_Cost.Nvl(0d);
            sp1cmbTaxId.SelectedValue = vInvoicesD_Items.Tax_Id.Nvl(0m);
            sp1txtInvdDiscountSubOne.Text = vInvoicesD_Items.Invd_Discount_Sub_One.Nvl("");
            sp1txtInvdFDiscountSubOne.Text = vInvoicesD_Items.Invd_F_Discount_Sub_One.Nvl("");
            sp1txtInvdDiscountPercentSub.Text = vInvoicesD_Items.Invd_Discount_Percent_Sub.Nvl("");
            sp1txtInvdDiscountSub.Text = vInvoicesD_Items.Invd_Discount_Sub.Nvl("");
            sp1txtInvdFDiscountSub.Text = vInvoicesD_Items.Invd_F_Discount_Sub.Nvl("");

            sp1txtInvdAddAmntPercent.Text = vInvoicesD_Items.Invd_Add_Amnt_Percent.Nvl(0d).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalAddAmount.Text = vInvoicesD_Items.Invd_Total_Add_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);

            sp1txtInvdTotalAddAmount.Text = vInvoicesD_Items.Invd_Total_Add_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);
            // Keeps a separate, unrounded copy of the whole line in a fresh entity, apart from the
            // formatted panel text.
            _OneNotRoundedInvoicesDItems = new RENVAREX.Entities.OtherEntities.InvoicesD_Items();
            Tools.CopyEntity(_OneNotRoundedInvoicesDItems, vInvoicesD_Items);

            FieldsFormat();

        }

        /// <summary>
        /// Printing the voucher excludes every other output option.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            //if user check print, we do not need save,send, export
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;

            // The voucher print image is set after the other boxes are cleared. Any Unchecked
            // handler those resets trigger therefore cannot leave the plain print image in place.
            imgPrint.Source = _imgPrintVchr;
            btnPrint.Focus();
        }
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e) { imgPrint.Source = _imgPrint; btnPrint.Focus(); }

        /// <summary>
        /// The second print layout clears the other print and export options, but not
        /// ckbPrintOtherLng.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {

            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrint3.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }
        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e) { imgPrint.Source = _imgPrint; btnPrint.Focus(); }

        /// <summary>
        /// The third print layout clears the same set, swapping ckbPrint3 for ckbPrint2, and
        /// restores the plain print image.
        /// </summary>
        private void ckbPrint3_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }
        private void ckbPrint3_Unchecked(object sender, RoutedEventArgs e) { imgPrint.Source = _imgPrint; btnPrint.Focus(); }


    }
}
