/*
 * Handles item entry on an invoice page: looks up items by number, barcode or name, recalculates
 * each detail row's price, discount, tax, totals and cost, adjusts the cash-account combo when the
 * voucher type changes, and checks and saves rows when one is added. The LostFocus handlers run
 * only while _TextChangedFlag is true and clear it afterwards, so leaving a field again without a
 * change starts no second lookup. A one-match lookup fills _OneNotRoundedInvoicesDItems and the
 * entry fields, then asks the invoice service for the item's details. The busy indicator is turned
 * on before each service call and turned off on each error or no-match path.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;



using System.ComponentModel.DataAnnotations;

using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;


#endregion

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        ///  الحسابات التفصيلية
        /// </summary>
        private void CalculatDetailAll(string vControlName)
        {
            // The rate is declared outside the loop and reset for each row, so a row whose Tax_Id
            // matches nothing is taxed at 0.
            double Tax_Percent_Value = 0;

            // With no detail collection there is nothing to recalculate, so the method returns
            // before reading any tax rate.
            if (_obsInvoicesDItems == null) return;

            foreach (var item in _obsInvoicesDItems)
            {
                Tax_Percent_Value = 0;
                // SingleOrDefault throws if more than one tax entry shares the same Id; no match
                // leaves the rate at 0.
                ListOfCombo LstTax = _lstTaxIds.Where(p => p.Id == item.Tax_Id).SingleOrDefault();
                // Tax_Percent comes from the combo entry's Other dictionary; Nvl falls back to 0.0
                // when that value is empty.
                if (LstTax != null)
                {
                    Tax_Percent_Value = ToolsShare.Nvl(LstTax.Other["Tax_Percent"], 0.0);
                }

                // Only a change of currency, rate or the tax-included flag derives the net prices
                // again; any other caller keeps the row's current Invd_Price and Invd_F_Price and
                // recalculates from the discount onward.
                if (vControlName == "cmbCurId" || vControlName == "txtRateAmount" || vControlName == "ckbInvIsTaxIncludedFlag")
                {

                    // Invd_Price_All is overwritten with Invd_F_Price_All, so after this step both
                    // gross prices hold the same value before the net prices are derived.
                    item.Invd_Price_All = ToolsShare.Nvl(item.Invd_F_Price_All, 0.0);

                    // When prices include tax, the tax is taken back out of the gross price. For
                    // example, a gross price of 115 at a 15% rate gives 115 / 1.15 = 100.
                    if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                    {
                        item.Invd_Price = ToolsShare.Nvl(item.Invd_Price_All, 0.0) / (1 + (Tax_Percent_Value / 100));
                        item.Invd_F_Price = ToolsShare.Nvl(item.Invd_F_Price_All, 0.0) / (1 + (Tax_Percent_Value / 100));
                    }
                    else
                    {
                        // When prices exclude tax, the net prices are just the gross prices.
                        item.Invd_Price = ToolsShare.Nvl(item.Invd_Price_All, 0.0);
                        item.Invd_F_Price = ToolsShare.Nvl(item.Invd_F_Price_All, 0.0);
                    }

                }


                // The line discount is price × quantity × percent. For example, price 100,
                // quantity 2 and a 10% discount give 100 × 2 × 0.10 = 20.
                item.Invd_Discount_Sub = ToolsShare.Nvl(item.Invd_Price, 0.0) * ToolsShare.Nvl(item.Invd_Quantity, 0.0) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0.0) / 100.0);
                item.Invd_F_Discount_Sub = ToolsShare.Nvl(item.Invd_F_Price, 0.0) * ToolsShare.Nvl(item.Invd_Quantity, 0.0) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0.0) / 100.0);


                // The total before tax is the gross line value less the discount; with the numbers
                // above it is 200 − 20 = 180.
                item.Invd_Total_Before_Tax = ToolsShare.Nvl(item.Invd_Price, 0.0) * ToolsShare.Nvl(item.Invd_Quantity, 0.0) - ToolsShare.Nvl(item.Invd_Discount_Sub, 0.0);
                item.Invd_F_Total_Before_Tax = ToolsShare.Nvl(item.Invd_F_Price, 0.0) * ToolsShare.Nvl(item.Invd_Quantity, 0.0) - ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0.0);

                // Tax applies to the discounted total, so 180 at 15% gives 27. This depends on the
                // discount being computed first.
                item.Invd_Total_Tax = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0.0) * (Tax_Percent_Value / 100.0);
                item.Invd_F_Total_Tax = ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0.0) * (Tax_Percent_Value / 100.0);

                // The row total adds the tax back, giving 27 + 180 = 207 in the example.
                item.Invd_Total = ToolsShare.Nvl(item.Invd_Total_Tax, 0.0) + ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0.0);
                item.Invd_F_Total = ToolsShare.Nvl(item.Invd_F_Total_Tax, 0.0) + ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0.0);

                // Expenses and customs are reset to zero on every pass, so the cost formula below
                // adds nothing for them.
                item.Invd_Expenses_Value = 0.0;
                item.Invd_Custome_Value = 0.0;

                // Only screens 55, 59, 62 and 63 recompute the unit cost; on any other screen
                // Invd_Cost keeps the value it already had.
                if (this._VchrTypeWindowScreen == 55 || this._VchrTypeWindowScreen == 59 || this._VchrTypeWindowScreen == 62 || this._VchrTypeWindowScreen == 63)
                {


                    // The unit cost takes both the row discount and the invoice-level discount off
                    // the net price. For example, price 100 with a 10% row discount and a 5%
                    // invoice discount gives 100 × (1 − 0.15) = 85, plus the zeroed expenses and
                    // customs.
                    item.Invd_Cost = ToolsShare.Nvl(item.Invd_Price, 0.0) * (1 - ((ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0.0) + ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0)) / 100)) +
                        ToolsShare.Nvl(item.Invd_Expenses_Value, 0.0) + ToolsShare.Nvl(item.Invd_Custome_Value, 0.0);
                }


                // The divisor is 1, so Invd_F_Cost always equals Invd_Cost after this line.
                item.Invd_F_Cost = ToolsShare.Nvl(item.Invd_Cost, 0.0) / ToolsShare.Nvl(1, 0.0);

                // The total cost counts bonus units as well as sold units. For example, quantity 2
                // and bonus 1 at a cost of 85 give 3 × 85 = 255.
                item.Invd_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0.0) + ToolsShare.Nvl(item.Invd_Bonus, 0.0)) * ToolsShare.Nvl(item.Invd_Cost, 0.0);
                item.Invd_F_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0.0) + ToolsShare.Nvl(item.Invd_Bonus, 0.0)) * ToolsShare.Nvl(item.Invd_F_Cost, 0.0);
            }
        }



        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

            _ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);
        }

        private void txtPatientNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // _PId is read from the typed text, with decimal zero as the fallback passed to
                // Nvl. It must be set before loadPatientBasic runs.
                _PId = ToolsShare.Nvl(txtPatientNum.Text, decimal.Zero);
                loadPatientBasic();
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var _svcItem = HitWcfFactory.Create<InvItemsService.svcItemsClient>();
                // The Active_Barcode setting decides whether the typed text is looked up as a
                // barcode or as an item number. Each path has its own completion handler.
                if ((int)HITCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    // A new client is created for each lookup, so each handler is attached only
                    // once per request.
                    _svcItem.GetItmSubFromBarcodeCompleted += GetItmSubFromBarcode_Completed;
                    _svcItem.GetItmSubFromBarcodeAsync(sp1txtItmNum.Text.Trim());
                }
                else
                {
                    _svcItem.GetItmSubFromItmNumCompleted += GetItmSubFromItmNum_Completed;
                    _svcItem.GetItmSubFromItmNumAsync(sp1txtItmNum.Text.Trim());
                }
                // The flag is cleared as soon as the call starts, not when the result arrives.
                _TextChangedFlag.Value = false;
            }
        }

        private void GetItmSubFromItmNum_Completed(object sender, InvItemsService.GetItmSubFromItmNumCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first result is not an error entity.
                // Any other value is the message to show, and the handler stops there.
                if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                    return;
                }
            }
            catch (Exception)
            {
                
                // If the error check throws, the busy indicator is hidden and control still falls
                // through to the match-count test.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
            // Exactly one match fills the entry row directly. Zero or several matches fall through
            // to the search dialog by number.
            if (e.Result.Count == 1)
            {
                _ItmId = e.Result[0].Itm_Id;
                _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(e.Result[0].Itm_Num_Orginal, "");
                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;

                // Only the name in the current UI language is copied into the row and shown; the
                // other-language name is left unchanged.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(e.Result[0].Itm_Name_E, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                }
                // A newly picked item starts with quantity 1, shown in the common digit format.
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(1.0, 0.0);
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.DigitFormat);
                // The options are copied into a second, separate dictionary, so the details call
                // gets two dictionaries with the same entries.
                Dictionary<string, string> _DicItmOptions = new Dictionary<string, string>();
                Dictionary<string, string> _DicOptions = DicGetOptionToGetItemDetailsBuilder();
                foreach (var item in _DicOptions)
                {
                    _DicItmOptions.Add(item.Key, item.Value);
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var _svcInv = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                _svcInv.GetItemDetailsCompleted += GetItemDetails_Completed;
                // new TimeSpan(1, 60, 00) is 1 hour plus 60 minutes, a two-hour send timeout for
                // the details request.
                _svcInv.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 00);
                _svcInv.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, decimal.Zero), ToolsShare.Nvl(e.Result[0].Unit_Id, decimal.Zero), _DicOptions,
                    _DicItmOptions);
            }
            else
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                SearchItem(false, "Num");
            }
        }




        private void GetItmSubFromBarcode_Completed(object sender, InvItemsService.GetItmSubFromBarcodeCompletedEventArgs e)
        {
            // Unlike the item-number handler, this error check has no try/catch, so an exception
            // here is not caught in this handler.
            if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE")
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                return;
            }
            // Exactly one barcode match fills the row the same way the item-number path does.
            if (e.Result.Count == 1)
            {
                _ItmId = e.Result[0].Itm_Id;
                _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(e.Result[0].Itm_Num_Orginal, "");
                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(e.Result[0].Itm_Name_E, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                }
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(1.0, 0.0);
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.DigitFormat);
                Dictionary<string, string> _DicItmOptions = new Dictionary<string, string>();
                Dictionary<string, string> _DicOptions = DicGetOptionToGetItemDetailsBuilder();
                foreach (var item in _DicOptions)
                {
                    _DicItmOptions.Add(item.Key, item.Value);
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var _svcInv = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                _svcInv.GetItemDetailsCompleted += GetItemDetails_Completed;
                _svcInv.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, decimal.Zero), ToolsShare.Nvl(e.Result[0].Unit_Id, decimal.Zero), _DicOptions,
                    _DicItmOptions);
            }
            else
            {
                // On zero or several barcode matches, the text is selected for re-entry rather
                // than opening the search dialog.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
        }

        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // A changed item name always goes to the search dialog in name mode, with no
                // direct service lookup.
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void cmbVchrTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The voucher-type logic runs only when _FirstTime is 1; selection changes at other
            // times do nothing here.
            if (_FirstTime == 1)
            {

                // Three-character values ending in "1" whose first two digits are 50–59 (for
                // example "551") put any stashed account back into the list, select the −1 entry
                // and hide the cash-account combo. The length checks come first so Substring(0, 2)
                // is reached only on long enough values.
                if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").EndsWith("1") && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3
                    && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) < 60 && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) >= 50)
                {

                    if (_AccIdCashAccountsDebitAccount != null)
                    {
                        _obsAccIdCashAccounts.Add(_AccIdCashAccountsDebitAccount);
                        _AccIdCashAccountsDebitAccount = null;
                    }
                    cmbAccIdCashAccount.SelectedValue = decimal.MinusOne;
                    cmbAccIdCashAccount.Visibility = System.Windows.Visibility.Collapsed;
                    lblAccIdCashAccount.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").EndsWith("2") && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3
                    && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) < 60 && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) >= 50)
                {


                    // For values ending in "2" (for example "552"), the −1 entry is selected, kept
                    // in _AccIdCashAccountsDebitAccount and removed from the list, so it cannot be
                    // picked. The combo then selects its first remaining entry and is shown.
                    if (_AccIdCashAccountsDebitAccount == null)
                    {
                        cmbAccIdCashAccount.SelectedValue = decimal.MinusOne;
                        _AccIdCashAccountsDebitAccount = cmbAccIdCashAccount.SelectedItem as ListOfCombo;
                        _obsAccIdCashAccounts.Remove(_AccIdCashAccountsDebitAccount);
                    }
                    cmbAccIdCashAccount.SelectedIndex = 0;

                    cmbAccIdCashAccount.Visibility = System.Windows.Visibility.Visible;
                    lblAccIdCashAccount.Visibility = System.Windows.Visibility.Visible;
                }
                else if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 2 && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) < 60
                    && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) >= 50)
                {


                    // Two-character values 50–59 (for example "55") put the stashed −1 entry back,
                    // select it and show the combo. Values outside 50–59 leave the combo as it is.
                    if (_AccIdCashAccountsDebitAccount != null)
                    {
                        _obsAccIdCashAccounts.Add(_AccIdCashAccountsDebitAccount);
                        _AccIdCashAccountsDebitAccount = null;
                    }
                    cmbAccIdCashAccount.SelectedValue = decimal.MinusOne;
                    cmbAccIdCashAccount.Visibility = System.Windows.Visibility.Visible;
                    lblAccIdCashAccount.Visibility = System.Windows.Visibility.Visible;
                }

                // After the combo is adjusted, a nonzero _InvIdFromDet loads that invoice;
                // otherwise the page moves to the last invoice.
                if (_InvIdFromDet != decimal.Zero)
                {
                    HosInvoices2Service.svcHosInvoices2Client _svcInv = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();
                    _svcInv.GetInvoiceCompleted += GetInvoice_Completed;
                    _svcInv.GetInvoiceAsync(_InvIdFromDet, "LOAD");
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else
                {
                    Navigation("LAST");
                }
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Before the first row is added, the store name is shown as a reminder: "From" on
            // screen 61, "To" on screens 62 and 53, and both stores on screen 63. The selected
            // store must be in its list, or NameA is read from null.
            if ((int)HITCommonDic.SpecialSetting["Active_Store_Msg"] == 1)
            {
                if (_obsInvoicesDItems.Count() == 0)
                {
                    if (_VchrTypeWindowScreen == 61)
                    {
                        MessageBoxPopUp.Show(HITMessages.From + " "
                            + _lstStorIds.Where(p => ToolsShare.Nvl(p.Id, decimal.Zero) == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).SingleOrDefault().NameA);
                    }
                    else if (_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 53)
                    {
                        MessageBoxPopUp.Show(HITMessages.To + " "
                           + _lstStorIds.Where(p => ToolsShare.Nvl(p.Id, decimal.Zero) == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).SingleOrDefault().NameA);

                    }
                    else if (_VchrTypeWindowScreen == 63)
                    {
                        MessageBoxPopUp.Show(HITMessages.From + " "
                          + _lstStorIds.Where(p => ToolsShare.Nvl(p.Id, decimal.Zero) == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).SingleOrDefault().NameA
                          + " " + HITMessages.To + " "
                           + _lstStorIds2.Where(p => ToolsShare.Nvl(p.Id, decimal.Zero) == ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero)).SingleOrDefault().NameA);

                    }

                }
            }

            // A voucher type with a negative store effect, with expiration dates active, cannot
            // add a row unless _InvdIdRef is set.
            if (ToolsShare.Nvl(((cmbVchrTypeId.SelectedItem as ListOfCombo).Other)["Vchr_Type_Store_Effect"], 0) < 0
                && (int)HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 && ToolsShare.Nvl(_InvdIdRef, decimal.Zero) == decimal.Zero)
            {
                MessageBoxPopUp.Show(HITMessages.CantSaveWithoutNum);
                return;

            }



            // A cash account of −1 makes the patient number and name required, except on screens
            // 61, 68, 62, 63 and 83.
            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, decimal.Zero) == decimal.MinusOne)
            {
                if (_VchrTypeWindowScreen != 61 && _VchrTypeWindowScreen != 68 && _VchrTypeWindowScreen != 62 && _VchrTypeWindowScreen != 63 && _VchrTypeWindowScreen != 83)
                {
                    this.txtPatientNum.RaiseValidationError();
                    this.txtPatientName.RaiseValidationError();
                }
            }
            else
            {
                this.txtPatientNum.ClearValidationError();
                this.txtPatientName.ClearValidationError();
            }
            // Store, item and date validations are raised together, so every failing field shows
            // at once before the summary check below.
            this.cmbStorId.RaiseValidationErrorCmb();
            this.cmbStorId2.RaiseValidationErrorCmb();
            this.sp1txtItmNum.RaiseValidationError();
            this.sp1txtItmName.RaiseValidationError();
            this.dtpInvVchrDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // When _DoNotSaveEveryOneRow is 1, the row is saved through SaveD at once, with no
            // master save or saved-flag step.
            if (_DoNotSaveEveryOneRow == 1)
            {
                SaveD();
                return;
            }


            // An invoice with no Inv_Id yet is saved as a master first, with "ADD_ROW" passed on
            // so the row can follow.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero) == decimal.Zero)
            {
                SaveM("ADD_ROW");
            }
            else if (_OneInvoiceAcc.Inv_Saved_Flag == 1)
            {
                // A saved invoice first has its saved flag set to 0 through the service. The
                // "ADD_ROW" tag goes to the completion handler, which continues from there.
                HosInvoices2Service.svcHosInvoices2Client _svcInv = HitWcfFactory.Create<HosInvoices2Service.svcHosInvoices2Client>();

                _svcInv.SavSavedFlagCompleted += svcInv_SavSavedFlagCompleted;
                _svcInv.SavSavedFlagAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), 0, "ADD_ROW");
            }
            else
            {
                // An existing invoice that is not marked saved goes straight to saving the detail
                // row.
                SaveD();
            }
        }
    }
}
