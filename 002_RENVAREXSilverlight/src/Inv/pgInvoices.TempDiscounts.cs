/*
 * Handles discount and addition edits on invoice detail rows for voucher screens 178 and 179,
 * where each row is measured against its baseline values in the *_Temp fields. dg1Temp_Changed
 * takes the edited grid column name and the raw text, sets the row's total, unit price and
 * percent, applies the screen-179 ceiling or the negative check, and then recalculates through
 * CalculatDetail, CalculatDetailAll, CalculatMain and EnableFieldUpOnDetRowCount in that order.
 * The two CalculateTotalDiscount methods spread one invoice-level discount over every row in
 * _ObsInvoicesDItems, then clear the header discount inputs. All of these share the row
 * collection, _OneNotRoundedInvoiceAcc, the tax list _lstTaxIds and the foreign-currency and
 * tax-included checkboxes. The rest of the file opens a floating related-invoice list under a busy
 * indicator, sets Arabic captions, hides controls based on special settings, and moves focus when
 * two checkboxes change.
 */
using System;
using System.Linq;
using System.Windows;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
 
 
 
 
 
 


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Code For both 182 And Sales 178 basic as 0 :

        /// <summary>
        /// type is the grid column name that was edited and val is its raw text. The
        /// foreign-currency checkbox decides whether the F_ fields or the local fields change.
        /// </summary>
        private void dg1Temp_Changed(string type, string val, InvoicesD_Items invoicesD_Items)
        {
            // sVal may be turned into a pre-tax amount below, while val stays as entered. Totals
            // and prices use val; the stored discount amount fields use sVal.
            string sVal = val;

            // Despite its name, this holds the row's tax percent. It is 0 unless tax-included is
            // checked, and it is handed to CalculatDetail later.
            double DiscoutPercent = 0;

            if (ckbInvIsTaxIncludedFlag.IsChecked == true)
            {
                // SingleOrDefault gives null when no tax entry matches the row's Tax_Id, which
                // leaves the percent at 0. It throws if two entries share that Id.
                ListOfCombo _List = _lstTaxIds.Where(c => c.Id == invoicesD_Items.Tax_Id).SingleOrDefault();

                DiscoutPercent = _List != null ? ToolsShare.Nvl(_List.Other["Tax_Percent"], 0d) : 0;

                // Strips tax from the entered amount: with tax 15 and val 115, the result is 115 /
                // 1.15 = 100.
                double value = ToolsShare.Nvl(sVal, 0d) / (1 + DiscoutPercent / 100);
                sVal = value.ToString();
            }


            // Column names are compared upper-cased, so letter case in type does not matter.
            if (type.ToUpper() == "dg1txtInvdDiscountSubTemp".ToUpper())
            {

                if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    // Total-amount column: the entry becomes the row total and the unit price is
                    // total / quantity. The percent is total as a share of quantity × baseline
                    // price. Example: quantity 4, baseline price 25, entry 80 gives price 20 and
                    // percent 80 × 100 / 100 = 80.
                    invoicesD_Items.Invd_F_Total = ToolsShare.Nvl(val, 0d);
                    invoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(val, 0d) / ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);

                    invoicesD_Items.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total, 0d) * 100 / (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_F_Price_All_Temp, 0d));

                }
                else
                {
                    invoicesD_Items.Invd_Total = ToolsShare.Nvl(val, 0d);
                    invoicesD_Items.Invd_Price_All = ToolsShare.Nvl(val, 0d) / ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);

                    invoicesD_Items.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(invoicesD_Items.Invd_Total, 0d) * 100 / (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Price_All_Temp, 0d));
                }
                // Keeps the tax-stripped figure; it is overwritten after recalculation at the end
                // of the method.
                invoicesD_Items.Invd_Discount_Sub_Temp = ToolsShare.Nvl(sVal, 0d);
            }
            else if (type.ToUpper() == "dg1txtInvdDiscountSubOneTemp".ToUpper())
            {
                if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    // Per-unit column: the entry is the unit price and total = price × quantity.
                    // With quantity 4 and entry 20, the total is 80 and the percent is 80 against
                    // a baseline price of 25.
                    invoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(val, 0d);
                    invoicesD_Items.Invd_F_Total = ToolsShare.Nvl(val, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);

                    invoicesD_Items.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total, 0d) * 100 / (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_F_Price_All_Temp, 0d));

                }
                else
                {
                    invoicesD_Items.Invd_Price_All = ToolsShare.Nvl(val, 0d);
                    invoicesD_Items.Invd_Total = ToolsShare.Nvl(val, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);

                    invoicesD_Items.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(invoicesD_Items.Invd_Total, 0d) * 100 / (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Price_All_Temp, 0d));
                }
                invoicesD_Items.Invd_Discount_Sub_One_Temp = ToolsShare.Nvl(sVal, 0d);
            }
            else if (type.ToUpper() == "dg1txtInvdDiscountPercentSubTemp".ToUpper())
            {
                if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    // Percent column: the price is that percent of the baseline price, so 100
                    // keeps the baseline unchanged. Example: 80 with baseline 25 gives price 20,
                    // and with quantity 4 the total is 80.
                    invoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(val, 0d) / 100 * ToolsShare.Nvl(invoicesD_Items.Invd_F_Price_All_Temp, 0d);
                    invoicesD_Items.Invd_F_Total = ToolsShare.Nvl(invoicesD_Items.Invd_F_Price_All, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);
                }
                else
                {
                    invoicesD_Items.Invd_Price_All = ToolsShare.Nvl(val, 0d) / 100 * ToolsShare.Nvl(invoicesD_Items.Invd_Price_All_Temp, 0d);
                    invoicesD_Items.Invd_Total = ToolsShare.Nvl(invoicesD_Items.Invd_Price_All, 0d) * ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);
                }
                // Only this branch stores val as the percent directly; the other two derive the
                // percent from the new total.
                invoicesD_Items.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(val, 0d);
            }




            // Only on screen 179 is a row limited to its baseline. A percent above 100, or a total
            // above the baseline total in the active currency, restores the baseline total and
            // price and sets the percent to 100. Screen 178 has no ceiling.
            if (_VchrTypeWindowScreen == 179 && (invoicesD_Items.Invd_Discount_Percent_Sub_Temp > 100 || (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false) ? (invoicesD_Items.Invd_F_Total > invoicesD_Items.Invd_F_Total_Temp) : (invoicesD_Items.Invd_Total > invoicesD_Items.Invd_Total_Temp))))
            {


                if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                {
                    invoicesD_Items.Invd_F_Total = invoicesD_Items.Invd_F_Total_Temp;
                    // The price is rebuilt from the baseline total rather than read from the
                    // baseline price field.
                    invoicesD_Items.Invd_F_Price_All = invoicesD_Items.Invd_F_Total_Temp / ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);
                }
                else
                {
                    invoicesD_Items.Invd_Total = invoicesD_Items.Invd_Total_Temp;
                    invoicesD_Items.Invd_Price_All = invoicesD_Items.Invd_Total_Temp / ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);
                }
                invoicesD_Items.Invd_Discount_Percent_Sub_Temp = 100;

                MessageBoxPopUp.Show(RENVAREXMessages.DiscountPercentMoreThan100);
            }
            else
            {
                // A negative percent zeroes the total and price, including the foreign-currency
                // ones when that checkbox is on.
                if (ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Percent_Sub_Temp, 0d) < 0)
                {

                    MessageBox.Show(RENVAREXMessages.NegativeValue);
                    invoicesD_Items.Invd_Total = 0;
                    invoicesD_Items.Invd_Price_All = 0;
                    if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
                    {
                        invoicesD_Items.Invd_F_Total = 0;
                        invoicesD_Items.Invd_F_Price_All = 0;
                    }
                    // The percent is zeroed together with the amounts, so the row carries no value
                    // after a negative entry.
                    invoicesD_Items.Invd_Discount_Percent_Sub_Temp = 0;

                }
            }




            // CalculatDetail receives the row at the grid's selected index, not the
            // invoicesD_Items argument, so the edited item is expected to be the selected row. The
            // field name passed matches the active currency.
            if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
            {
                CalculatDetail("sp1txtInvdFPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], _OneNotRoundedInvoiceAcc, DiscoutPercent);
            }
            else
            {
                CalculatDetail("sp1txtInvdPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], _OneNotRoundedInvoiceAcc, DiscoutPercent);
            }

            // After the single row is recalculated, all rows and then the invoice header are
            // recomputed from the shared collections.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

            EnableFieldUpOnDetRowCount();

           
            // The discount amount fields are refreshed from the recalculated before-tax total and
            // price. The grid therefore shows computed figures rather than the raw entry or the
            // sVal stored above.
            if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked, false))
            {
                invoicesD_Items.Invd_Discount_Sub_Temp = invoicesD_Items.Invd_F_Total_Before_Tax;
                invoicesD_Items.Invd_Discount_Sub_One_Temp = invoicesD_Items.Invd_F_Price;
            }
            else
            {
                invoicesD_Items.Invd_Discount_Sub_Temp = invoicesD_Items.Invd_Total_Before_Tax;
                invoicesD_Items.Invd_Discount_Sub_One_Temp = invoicesD_Items.Invd_Price;
            }


        }


        /// <summary>
        /// Applies one invoice-wide percent to every row, measured against baselines as in the
        /// percent column of dg1Temp_Changed. An unrecognised type leaves the percent at 0, which
        /// drives every row's price and total to 0. Only local-currency fields are written.
        /// </summary>
        private void CalculateTotalDiscount_178_179(string type, string val)
        {
            double DiscoutPercent = 0;
            if (ToolsShare.Nvl(type, "") == "TotalDiscountPercent")
            {
                DiscoutPercent = ToolsShare.Nvl(val, 0d);
            }
            else if (ToolsShare.Nvl(type, "") == "TotalDiscount")
            {
                // An amount is converted to a percent of the summed baseline totals. Example:
                // baselines 200 and 300 with val 400 give 400 × 100 / 500 = 80.
                double TotalofALL = 0;
                foreach (InvoicesD_Items item in _ObsInvoicesDItems)
                {
                    TotalofALL += ToolsShare.Nvl(item.Invd_Total_Temp, 0d);
                }

                DiscoutPercent = ToolsShare.Nvl(val, 0d) * 100 / ToolsShare.Nvl(TotalofALL, 0d);
            }




            double DiscoutPercent_Detail = 0;
            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {

                // Each row price becomes that percent of its baseline price, replacing any earlier
                // per-row edit rather than combining with it.
                item.Invd_Price_All = ToolsShare.Nvl(DiscoutPercent, 0d) / 100 * ToolsShare.Nvl(item.Invd_Price_All_Temp, 0d);
                item.Invd_Total = ToolsShare.Nvl(item.Invd_Price_All, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d);

                item.Invd_Discount_Percent_Sub_Temp = ToolsShare.Nvl(DiscoutPercent, 0d);

                // Reset for each row, so a row with no matching tax entry gets 0 instead of the
                // previous row's rate.
                DiscoutPercent_Detail = 0;
                ListOfCombo _List = _lstTaxIds.Where(p => p.Id == item.Tax_Id).SingleOrDefault();
                if (_List != null)
                {
                    DiscoutPercent_Detail = ToolsShare.Nvl(_List.Other["Tax_Percent"], 0d);
                }

                // The local-currency field name is always passed here, whatever the
                // foreign-currency checkbox says.
                CalculatDetail("sp1txtInvdPriceAll", item, _OneNotRoundedInvoiceAcc, DiscoutPercent_Detail);

                // After CalculatDetail, the displayed discount amounts are copied from the
                // computed price and before-tax total.
                item.Invd_Discount_Sub_One_Temp = ToolsShare.Nvl(item.Invd_Price, 0d);
                item.Invd_Discount_Sub_Temp = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d);



            }

            // The header discount inputs and percent are cleared before CalculatMain runs. The
            // discount now exists only in the row values set above.
            txtInvPercentDiscount.Text = "";
            txtInvTotalDiscount.Text = "";
            _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = 0;

            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

            EnableFieldUpOnDetRowCount();

        }

        /// <summary>
        /// Used outside screens 178 and 179. Here the invoice discount is compounded into each
        /// row's existing Invd_Discount_Percent_Sub instead of overwriting prices from baselines.
        /// </summary>
        private void CalculateTotalDiscount_WithOut_178_179(string type, string val)
        {
            double DiscoutPercent = 0;
            if (ToolsShare.Nvl(type, "") == "TotalDiscountPercent")
            {
                DiscoutPercent = ToolsShare.Nvl(val, 0d);
            }
            else if (ToolsShare.Nvl(type, "") == "TotalDiscount")
            {
                // The amount is turned into a percent of the current row totals in the active
                // currency, not of baselines. Example: totals 150 and 250 with val 40 give 10.
                double TotalofALL = 0;
                foreach (InvoicesD_Items item in _ObsInvoicesDItems)
                {
                    if (ckbInvIsWithForeignCurrencyFlag.IsChecked == true)
                    {
                        TotalofALL += ToolsShare.Nvl(item.Invd_F_Total, 0d);
                    }
                    else
                    {
                        TotalofALL += ToolsShare.Nvl(item.Invd_Total, 0d);
                    }
                }

                DiscoutPercent = ToolsShare.Nvl(val, 0d) * 100 / ToolsShare.Nvl(TotalofALL, 0d);
            }


            double DiscoutPercent_Detail = 0;

            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {
                // Compounds the two discounts: an existing 10 and an invoice 20 give 1 − 0.9 × 0.8
                // = 0.28, stored as 28.
                item.Invd_Discount_Percent_Sub = ToolsShare.Nvl((1 - ((1 - (item.Invd_Discount_Percent_Sub / 100)) * (1 - (DiscoutPercent / 100)))) * 100, 0d);



                DiscoutPercent_Detail = 0;
                ListOfCombo _List = _lstTaxIds.Where(p => p.Id == item.Tax_Id).SingleOrDefault();
                if (_List != null)
                {
                    DiscoutPercent_Detail = ToolsShare.Nvl(_List.Other["Tax_Percent"], 0d);
                }

                // Unlike the 178/179 method, the field name follows the foreign-currency checkbox,
                // and CalculatDetailAll is not called; only CalculatMain follows.
                if (ckbInvIsWithForeignCurrencyFlag.IsChecked == true)
                {
                    CalculatDetail("sp1txtInvdFPriceAll", item, _OneNotRoundedInvoiceAcc, DiscoutPercent_Detail);
                }
                else
                {
                    CalculatDetail("sp1txtInvdPriceAll", item, _OneNotRoundedInvoiceAcc, DiscoutPercent_Detail);
                }

            }
            txtInvPercentDiscount.Text = "";
            txtInvTotalDiscount.Text = "";
            _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = 0;

            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

            EnableFieldUpOnDetRowCount();

        }

        /// <summary>
        /// Turns the busy indicator on and opens a 460 × 500 floating window hosting pgShowInvList
        /// for the current invoice key. The indicator stays on until the list raises its Closed
        /// event.
        /// </summary>
        private void btnNoticeDebitCreditList_Click(object sender, RoutedEventArgs e)
        {

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _FloatingWindowHosted = new FloatingWindow1();

            pgShowInvList pgShowInvList = new pgShowInvList(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Key, ""));

            // The list's Closed event clears the busy indicator, and the window's Closed event is
            // routed to the list's Event_Closed.
            pgShowInvList.Closed += new EventHandler(pgShowInvList_Closed);
            _FloatingWindowHosted.Closed += new EventHandler(pgShowInvList.Event_Closed);

            pgShowInvList.FloatingWindowHosted = _FloatingWindowHosted;

            _FloatingWindowHosted.rootGrid.Children.Add(pgShowInvList);

            _FloatingWindowHosted.Width = 460;
            _FloatingWindowHosted.Height = 500;

            // The list shares this page's FloatingWinHst collection, to which the new window is
            // added before it is shown.
            pgShowInvList.FloatingWinHst = this.FloatingWinHst;

            this.FloatingWinHst.Add(_FloatingWindowHosted);


            _FloatingWindowHosted.Show();

        }

        void pgShowInvList_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Sets Arabic captions on the labels and grid headers for the baseline columns. Screens
        /// 178 and 179 each get their own captions for the three discount columns; other screens
        /// keep those captions unchanged.
        /// </summary>
        private void LanguageTranslation()
        {

            txbNoticeOfTheDebit.Text = "اشعار مدين(+)";
            txbNoticeOfTheCredit.Text = "اشعار دائن(-)";


            sp1lblInvdQuantityTemp.Content = "الكمية المتبقية";
            sp1lblInvdPriceAllTemp.Content = "السعر السابق";
            sp1lblInvdFPriceAllTemp.Content = "السعر الاجنبي السابق";
            sp1lblInvdTotalTemp.Content = "الاجمالي القديم";
            sp1lblInvdFTotalTemp.Content = "الاجمالي الاجنبي القديم";


            // Tools.GetColFromColName finds a dg1 column by its name, so these strings must match
            // the column names used in the grid.
            Tools.GetColFromColName(dg1, "dg1txtInvdQuantityTemp").Header = "الكمية المتبقية";
            Tools.GetColFromColName(dg1, "dg1txtInvdPriceAllTemp").Header = "السعر السابق";
            Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAllTemp").Header = "السعر الاجنبي السابق";
            Tools.GetColFromColName(dg1, "dg1txtInvdTotalTemp").Header = "الاجمالي القديم";
            Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTemp").Header = "الاجمالي الاجنبي القديم";


            if (_VchrTypeWindowScreen == 178)
            {

                sp1lblInvdDiscountPercentSubTemp.Content = "% الاضافة";
                sp1lblInvdDiscountSubOneTemp.Content = "اضافة افرادي";
                sp1lblInvdDiscountSubTemp.Content = "إجمالي الاضافة";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp").Header = "% الاضافة";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOneTemp").Header = "اضافة افرادي";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubTemp").Header = "إجمالي الاضافة";


            }
            else if (_VchrTypeWindowScreen == 179)
            {

                sp1lblInvdDiscountPercentSubTemp.Content = "% الخصم";
                sp1lblInvdDiscountSubOneTemp.Content = "خصم افرادي";
                sp1lblInvdDiscountSubTemp.Content = "إجمالي الخصم";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp").Header = "% الخصم";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOneTemp").Header = "خصم افرادي";
                Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubTemp").Header = "إجمالي الخصم";


            }


        }


        /// <summary>
        /// Collapses controls that these screens do not use, then adjusts visibility from special
        /// settings. Each setting lookup compares the indexer result with 1.
        /// </summary>
        private void HideOrigenal()
        {
            this.lblInvCashPhon.Visibility = System.Windows.Visibility.Collapsed;
            this.txtInvCashPhon.Visibility = System.Windows.Visibility.Collapsed;
            this.btnGetInvoice.Visibility = System.Windows.Visibility.Collapsed;

            this.btnOpenInv.Visibility = System.Windows.Visibility.Collapsed;

            this.brdFrom182Flag.Visibility = System.Windows.Visibility.Collapsed;

            this.btnGetCostDic.Visibility = System.Windows.Visibility.Collapsed;

            this.btnCreateOrder.Visibility = System.Windows.Visibility.Collapsed;

            this.btnInvPosAccOther.Visibility = System.Windows.Visibility.Collapsed;

            this.ckbInvTransferredFlag.Visibility = System.Windows.Visibility.Collapsed;

            this.lblUsernameAndDate.Visibility = System.Windows.Visibility.Collapsed;
            this.brdUsernameAndDate.Visibility = System.Windows.Visibility.Collapsed;

            this.btnGetfromMainItems.Visibility = System.Windows.Visibility.Collapsed;
            // The merge button is collapsed first and made visible again only when
            // MERGEITEMSININVOICE is 1, so this order decides its final state.
            this.btnMergeDuplicate.Visibility = System.Windows.Visibility.Collapsed;

            if (RENVAREXCommonDic.SpecialSetting["MERGEITEMSININVOICE"] == 1)
            {
                this.btnMergeDuplicate.Visibility = Visibility.Visible;
            }

            this.lblInvImgNum.Visibility = System.Windows.Visibility.Collapsed;
            this.txtInvImgNum.Visibility = System.Windows.Visibility.Collapsed;

            this.lblInvInOutDate.Visibility = System.Windows.Visibility.Collapsed;
            this.dtpInvInOutDate.Visibility = System.Windows.Visibility.Collapsed;


            this.cmbCurrentQuantityFilter.Visibility = System.Windows.Visibility.Collapsed;
            this.btnCurrentQuantityExecuteFilter.Visibility = System.Windows.Visibility.Collapsed;


            // ckbRepeat is hidden when serial numbers are active, and also under the
            // screen-specific join or custom settings checked below. Any one of these conditions
            // is enough.
            if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
            {
                this.ckbRepeat.Visibility = System.Windows.Visibility.Collapsed;
            }

            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
            {
                
                if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                {
                    this.ckbRepeat.Visibility = System.Windows.Visibility.Collapsed;
                }
            }

            if (_VchrTypeWindowScreen == 62 && RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_InInv"] == 1)
            {
                this.ckbRepeat.Visibility = System.Windows.Visibility.Collapsed;
            }


        }

        private void HideFix()
        {

        }

        #endregion



        #region Code For both 182 And Sales 178 basic as 1 :

        /// <summary>
        /// Checking or unchecking this box moves focus to the save button; both handlers do the
        /// same thing.
        /// </summary>
        private void ckbSaveSalePrice_Checked(object sender, RoutedEventArgs e)
        {
            btnSave.Focus();

        }

        private void ckbSaveSalePrice_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSave.Focus();

        }


        /// <summary>
        /// Either change of this checkbox moves focus to the return-invoice search button.
        /// </summary>
        private void ckbSearchPOS_Checked(object sender, RoutedEventArgs e)
        {
            btnSearchInvReturnFrom.Focus();

        }

        private void ckbSearchPOS_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearchInvReturnFrom.Focus();

        }



        #endregion


    }
}
