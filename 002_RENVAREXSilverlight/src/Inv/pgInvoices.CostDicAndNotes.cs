/*
 * Handles edits on an invoice page. Lost-focus handlers turn typed text into values on the
 * unrounded invoice and line objects, rewrite the text in display format, and sometimes start a
 * recalculation. A button asks a WCF service for item costs, and the matching completion handler
 * writes those costs into every grid line and then recomputes the totals. Other handlers run
 * account and store searches and open note editors whose results come back through a close event.
 * Each lost-focus handler does its work only while `_TextChangedFlag` is set and then clears it.
 * Each asynchronous action shows `MybusyIndicator`, and the handler that finishes the action hides
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Search;
using System.IO.IsolatedStorage;
using System.Text;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Stores the foreign housekeeper income and derives the local amount from `Rate_Amount2`,
        /// which counts as 1.0 when null. With the `Divide_On_Currency_Rate` setting at 1, F=100
        /// and rate 4 give 25. Otherwise the amount is multiplied, giving 400.
        /// </summary>
        private void txtInvFHousekeeperIncome_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared before parsing, so non-numeric text is not checked again on
                // the next focus loss until the text changes.
                _TextChangedFlag.Value = false;

                // Non-numeric text leaves both stored amounts and both text boxes unchanged.
                if (Tools.IsDouble(txtInvFHousekeeperIncome.Text))
                {
                    _OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income = Convert.ToDouble(ToolsShare.Nvl(txtInvFHousekeeperIncome.Text, 0.0));
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = Convert.ToDouble    (ToolsShare.Nvl((ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0)) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0)), 0.0));
                    else
                    _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = Convert.ToDouble    (ToolsShare.Nvl((ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0)) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0)), 0.0));


                    // Both boxes are rewritten from the stored values, so the display shows
                    // `DigitFormat` while the objects keep the full precision.
                    txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                    txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Opens the image viewer for the current invoice id in a 700x400 floating window and adds
        /// that window to the page's window host.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {

            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            var pgImgViewer = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_OneInvoiceAcc.Inv_Id, "pgInvoices", "InvInvoice");
            window.rootGrid.Children.Add(pgImgViewer);
            window.Width = 700;
            window.Height = 400;

            // The viewer gets the same host list as the page, so windows it opens are tracked
            // together with this one.
            pgImgViewer.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(window);

            window.Show();
        }
        /// <summary>
        /// Keeps the unrounded sale price and shows it in `PriceDigitFormat`. Unlike the customs
        /// price handlers, it starts no recalculation.
        /// </summary>
        private void sp1txtInvdSalePrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Sale_Price = Convert.ToDouble(ToolsShare.Nvl(sp1txtInvdSalePrice.Text, 0.0));
                sp1txtInvdSalePrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Sale_Price, 0.0).ToString(CommonValues.PriceDigitFormat);

                _TextChangedFlag.Value = false;
            }


        }

        /// <summary>
        /// Requests a cost dictionary for all grid lines. With `ckbGetPurchasePriceFomItm` checked,
        /// the request uses item and unit pairs. Otherwise it uses item ids, the voucher date, the
        /// store and a COST or CURRENT mode.
        /// </summary>
        private void btnGetCostDic_Click(object sender, RoutedEventArgs e)
        {


            InvInvoicesService.svcInvoicesClient svc = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();


            // Both timeouts are set to twenty minutes on this client's binding before the
            // asynchronous call starts.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);



            if (ToolsShare.Nvl(ckbGetPurchasePriceFomItm.IsChecked, false))
            {

                //get item cost by Itm_Id and Itm_Unt_Id
                StringBuilder txtListOfItem = new StringBuilder();
                // Produces quoted pairs such as '12#3','15#1'. The completion handler looks up
                // keys in the same item#unit form without the quotes. With no lines the string
                // stays empty and the request is still sent.
                foreach (InvoicesD_Items one in _ObsInvoicesDItems)
                {

                    if (txtListOfItem.Length == 0) { txtListOfItem.Append(String.Format("'{0}#{1}'", one.Itm_Id, one.Unit_Id)); }
                    else { txtListOfItem.Append(String.Format(",'{0}#{1}'", one.Itm_Id, one.Unit_Id)); }
                }

                // The indicator stays up until `GetCostDicItmUnitBuyPrice_Completed` clears it.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;



                // The handler is attached before the call starts, so the completion cannot be
                // missed.
                svc.GetCostDicItmUnitBuyPriceCompleted += new EventHandler<InvInvoicesService.GetCostDicItmUnitBuyPriceCompletedEventArgs>(GetCostDicItmUnitBuyPrice_Completed);
                svc.GetCostDicItmUnitBuyPriceAsync(txtListOfItem.ToString());

            }
            else
            {
                //get item cost by Itm_Id

                StringBuilder txtListOfItem = new StringBuilder();

                foreach (InvoicesD_Items one in _ObsInvoicesDItems)
                {
                    // Each id is written with a leading comma, and Substring(1) below drops the
                    // first one. With no lines the string is empty and nothing is requested.
                    txtListOfItem.AppendFormat(",{0}", one.Itm_Id);
                }
                if (txtListOfItem.Length == 0) { return; }

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svc.GetCostDicCompleted += new EventHandler<InvInvoicesService.GetCostDicCompletedEventArgs>(GetCostDic_Completed);
                // Sends the ids with the leading comma removed, the voucher date through
                // `Date_To_Char`, the selected store or an empty string, and COST when
                // `ckbGetPurchasePrice` is checked or CURRENT when it is not.
                svc.GetCostDicAsync(txtListOfItem.ToString().Substring(1), ToolsShare.Date_To_Char(dtpInvVchrDate.Text), ToolsShare.Nvl(cmbStorId.SelectedValue, ""), ToolsShare.Nvl(ckbGetPurchasePrice.IsChecked, false) ? "COST" : "CURRENT");


            }


        }
        /// <summary>
        /// Applies costs keyed by item#unit to the grid lines, then recomputes the line and invoice
        /// totals and rebinds the grid.
        /// </summary>
        private void GetCostDicItmUnitBuyPrice_Completed(object sender, InvInvoicesService.GetCostDicItmUnitBuyPriceCompletedEventArgs e)
        {
            try
            {
                // The first entry is checked as a possible error entity. Any result other than
                // CONTINUE is shown as a message and ends the handler. An exception here hides the
                // indicator and is rethrown.
                string ReVal = Tools.IsErrorEntity<KeyValuePair<string, double>>(e.Result.FirstOrDefault());
                if (ReVal != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ReVal); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            if (e.Result != null)
            {
                Dictionary<string, double> myItemCost;
                double tax_Ammount;

                myItemCost = e.Result;

                foreach (RENVAREX.Entities.OtherEntities.InvoicesD_Items item in _ObsInvoicesDItems)
                {
                    // Null item or unit ids become empty strings, so the key is built the same way
                    // as the request list.
                    if (myItemCost.ContainsKey(ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")))
                    {
                        // A line is overwritten only when it already has a nonzero cost or its
                        // price is zero or below. For example, cost 0 with price 50 is kept, while
                        // cost 0 with price 0 is filled.
                        if ((ToolsShare.Nvl(item.Invd_Cost, 0.0) != 0.0 || ToolsShare.Nvl(item.Invd_Price, 0.0) <= 0.0))
                        {
                            // The tax percent comes from the `_lstTaxIds` entry matching the
                            // line's `Tax_Id`. When no entry matches, it is 0.0.
                            tax_Ammount = ToolsShare.Nvl(_lstTaxIds.Where(p => p.Id == ToolsShare.Nvl(item.Tax_Id, 0M)).Select(p => p.Other["Tax_Percent"]).FirstOrDefault(), 0.0);

                            // The same looked-up value goes into cost, foreign cost, price,
                            // foreign price and both All prices. In this mode it is not multiplied
                            // by the packet size.
                            item.Invd_Cost = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);
                            item.Invd_F_Cost = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);

                            item.Invd_Price = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);
                            item.Invd_F_Price = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);

                            item.Invd_F_Price_All = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);
                            item.Invd_Price_All = ToolsShare.Nvl(myItemCost[ToolsShare.Nvl(item.Itm_Id, "") + "#" + ToolsShare.Nvl(item.Unit_Id, "")], 0.0);


                            // Recalculates the line as if each of the four price fields had been
                            // edited in turn, passing the tax percent found above.
                            CalculatDetail("sp1txtInvdPrice", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdPriceAll", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdFPrice", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdFPriceAll", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                        }
                    }
                }

                // Invoice-level figures are recomputed only after every line is updated: detail
                // totals first, then the main totals.
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

                EnableFieldUpOnDetRowCount();

                // Clearing `ItemsSource` before assigning the same collection again makes the grid
                // rebuild its rows, so the changed values show.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _ObsInvoicesDItems;

            }
            // Reached also when the result is null, so the indicator is always hidden on that
            // path.
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Applies costs from `GetCostDic` to the grid lines, recomputes the totals and rebinds the
        /// grid. The service value is per unit and is multiplied by each line's `Invd_Packet`.
        /// </summary>
        private void GetCostDic_Completed(object sender, InvInvoicesService.GetCostDicCompletedEventArgs e)
        {
            try
            {
                string ReVal = Tools.IsErrorEntity<KeyValuePair<string, double>>(e.Result.FirstOrDefault());
                if (ReVal != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ReVal); return; }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }


            if (e.Result != null)
            {
                Dictionary<string, double> myItemCost;
                double tax_Ammount;
                string Itm_Stor_Key_ID;
                // The `Different_Cost_Stores` setting decides whether the lookup key also carries
                // the store.
                int inClose = 1;
                if (RENVAREXCommonDic.SpecialSetting["Different_Cost_Stores"] == 1)
                {
                    inClose = 1;
                }
                else { inClose = 0;}

                Itm_Stor_Key_ID = "";
                myItemCost = e.Result;
                foreach (RENVAREX.Entities.OtherEntities.InvoicesD_Items item in _ObsInvoicesDItems)
                {
                    // With the setting at 1, item 15 and store 3 give the key "15,3". Otherwise
                    // the key is "15". The store is taken from the header combo for every line.
                    Itm_Stor_Key_ID = ToolsShare.Nvl(item.Itm_Id, "") + 
                        (inClose == 1 ? "," + ToolsShare.Nvl(cmbStorId.SelectedValue, "") : "");
                    // Lines whose key is missing from the result keep all their current values.
                    if (myItemCost.ContainsKey(Itm_Stor_Key_ID))
                     {
                        // Uses the same overwrite rule as the item#unit handler: nonzero cost, or
                        // a price of zero or below.
                        if ((ToolsShare.Nvl(item.Invd_Cost, 0.0) != 0.0 || ToolsShare.Nvl(item.Invd_Price, 0.0) <= 0.0))
                        {
                            tax_Ammount = ToolsShare.Nvl(_lstTaxIds.Where(p => p.Id == ToolsShare.Nvl(item.Tax_Id, 0M)).Select(p => p.Other["Tax_Percent"]).FirstOrDefault(), 0.0);

                            // For example, a cost of 2.5 with a packet of 12 gives 30. A null
                            // packet counts as 0, which makes every amount 0.
                            item.Invd_Cost = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);
                            item.Invd_F_Cost = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);

                            item.Invd_Price = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);
                            item.Invd_F_Price = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);

                            item.Invd_F_Price_All = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);
                            item.Invd_Price_All = ToolsShare.Nvl(myItemCost[Itm_Stor_Key_ID], 0.0) * ToolsShare.Nvl(item.Invd_Packet, 0.0);

                            // Each price field is recalculated in turn with the line's tax
                            // percent, as in the item#unit handler.
                            CalculatDetail("sp1txtInvdPrice", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdPriceAll", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdFPrice", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                            CalculatDetail("sp1txtInvdFPriceAll", item, _OneNotRoundedInvoiceAcc, tax_Ammount);
                        }
                    }
                }

                // Totals are recomputed once after the loop, in the same order as the other
                // completion handler.
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

                EnableFieldUpOnDetRowCount();

                // The grid is rebound so the updated line values are displayed.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _ObsInvoicesDItems;

            }

            // show the screen
            MybusyIndicator.IsBusy = false;

        }
        /// <summary>
        /// Looks up the supplier account by number. False is passed, as in the other lost-focus
        /// handlers.
        /// </summary>
        private void txtAccNumSupplier_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "NUM_SPLR");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Looks up the supplier account by the typed name.
        /// </summary>
        private void txtAccNameSupplier_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "NAME_SPLR");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Passes true, unlike the lost-focus handlers that pass false for the same lookup kind.
        /// </summary>
        private void btnSearchAccNameSupplier_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "NAME_SPLR");
        }

        /// <summary>
        /// Stores the per-unit discount for the line being edited, then recalculates that line with
        /// formatting.
        /// </summary>
        private void sp1txtInvdDiscountSubOne_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value)
            {
                // When prices include tax, the entered discount is stripped of the selected tax.
                // For example, 115 with 15% becomes 115 / 1.15 = 100.
                if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                {
                    double tax_Ammount;
                    tax_Ammount = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp1cmbTaxId.SelectedItem).Other["Tax_Percent"], 0.0);
                    // The intermediate text uses the default number format and is parsed again on
                    // the next line.
                    sp1txtInvdDiscountSubOne.Text = (ToolsShare.Nvl(sp1txtInvdDiscountSubOne.Text, 0.0) / (1.0 + (tax_Ammount / 100.0))).ToString();
                }
                _OneNotRoundedInvoicesDItems.Invd_Discount_Sub_One = Convert.ToDouble(ToolsShare.Nvl(sp1txtInvdDiscountSubOne.Text, 0.0));
                sp1txtInvdDiscountSubOne.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub_One, 0.0).ToString(CommonValues.DigitFormat);

                // The field name tells the calculation which input changed.
                CalculatDetailWithFormat("sp1txtInvdDiscountSubOne");

                _TextChangedFlag.Value = false;

            }
        }

        /// <summary>
        /// Foreign-currency version of the discount handler, with the same tax stripping and
        /// recalculation.
        /// </summary>
        private void sp1txtInvdFDiscountSubOne_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                {
                    double tax_Ammount;
                    tax_Ammount = ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)sp1cmbTaxId.SelectedItem).Other["Tax_Percent"], 0.0);
                    sp1txtInvdFDiscountSubOne.Text = (ToolsShare.Nvl(sp1txtInvdFDiscountSubOne.Text, 0.0) / (1.0 + (tax_Ammount / 100.0))).ToString();
                }

                _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub_One = Convert.ToDouble(ToolsShare.Nvl(sp1txtInvdFDiscountSubOne.Text, 0.0));
                sp1txtInvdFDiscountSubOne.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub_One, 0.0).ToString(CommonValues.DigitFormat);

                CalculatDetailWithFormat("sp1txtInvdFDiscountSubOne");

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Looks up the line's account by number.
        /// </summary>
        private void sp1txtAccNumD_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "NumD");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Looks up the line's account by name.
        /// </summary>
        private void sp1txtAccNameD_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "NameD");
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Stores the unrounded customs price, shows it in `PriceDigitFormat` and recalculates the
        /// line.
        /// </summary>
        private void sp1txtInvdCustomsPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Customs_Price = Convert.ToDouble(ToolsShare.Nvl(sp1txtInvdCustomsPrice.Text, 0.0));
                sp1txtInvdCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Customs_Price, 0.0).ToString(CommonValues.PriceDigitFormat);

                CalculatDetailWithFormat("sp1txtInvdCustomsPrice");

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Foreign-currency customs price, handled the same way as the local one.
        /// </summary>
        private void sp1txtInvdFCustomsPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_F_Customs_Price = Convert.ToDouble(ToolsShare.Nvl(sp1txtInvdFCustomsPrice.Text, 0.0));
                sp1txtInvdFCustomsPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Customs_Price, 0.0).ToString(CommonValues.PriceDigitFormat);

                CalculatDetailWithFormat("sp1txtInvdFCustomsPrice");

                _TextChangedFlag.Value = false;
            }
        }
        //====================dtpInvVchrDate_LostFocus
        private void dtpInvVchrDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // A date outside the `FromDateEdit` to `ToDateEdit` range is refused: the flag is
            // cleared, a popup is shown, focus returns to the picker when the popup closes, and
            // the value is not stored.
            if (_TextChangedFlag.Value)
            {
                // Empty text skips the checks and the store, and only clears the flag.
                if (dtpInvVchrDate.Text.Length > 0)
                {
                    // Both bounds and the converted date are compared as numbers, and any null
                    // side counts as 0.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        _TextChangedFlag.Value = false;
                        MessageBoxPopUp Msg = new MessageBoxPopUp();
                        Msg.Closed += (sender1, e1) =>
                        {
                            dtpInvVchrDate.Focus();
                        };
                        Msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }


                    // Only for purchases and purchase returns that are new (`Inv_Id` null or 0),
                    // the delivery date is set to the voucher date.
                    if (_VchrTypeWindowScreen == VoucherTypes.Purchase || _VchrTypeWindowScreen == VoucherTypes.PurchaseReturn)
                    {
                        if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M) == 0M)
                            dtpInvDlvrDate.Text = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
                    }

                    // The date is stored as an eight-digit year-month-day string taken from
                    // `SelectedDate`.
                    _OneNotRoundedInvoiceAcc.Inv_Vchr_Date = dtpInvVchrDate.SelectedDate.Value.ToString("yyyyMMdd");

                }


                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Opens the store search for the line's store combo.
        /// </summary>
        private void sp1btnStorIdDetailsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchStore();
        }
        /// <summary>
        /// Builds the column layout and opens `SearchLargeData` in a 400x400 child window. The
        /// chosen row comes back through `frmStoreSearch_Closed`.
        /// </summary>
        private void SearchStore()
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            // `STOR_ID` is given width 0 so the id is returned without being shown.
            lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STOR_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                IsSerchable = true,
                SearchMode = SearchMode.Text,
            });
            // The name uses separate column names for the two languages and gets the initial
            // focus.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "STOR_NAME_A",
                ColNameE = "STOR_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                IsSerchable = true,
                SearchMode = SearchMode.Text,
                IsFocused = true
            });

            RENVAREX.Silverlight.Controls.ChildWindow1 ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();

            Search.SearchLargeData frmSch = null;
            // Both the mode and the starting search value are empty, so the search opens without a
            // filter.
            string tmpMode = string.Empty, tmpSearchValue = string.Empty;

            frmSch = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstSearchColumnInfo, tmpMode);
            frmSch.SearchValue = tmpSearchValue;
            // After the search window closes, focus moves to the line's store combo.
            frmSch.FocusedControlAfterClosed = sp1cmbStorIdDetails;

            frmSch.ChildWindowHosted = ChildWindow1;
            ChildWindow1.Title = RENVAREXMessages.Search;
            ChildWindow1.rootGrid.Children.Add(frmSch);
            ChildWindow1.Width = 400;
            ChildWindow1.Height = 400;

            frmSch.Closed += new EventHandler(frmStoreSearch_Closed);
            // When only one row matches, the search closes right away and still raises `Closed`.
            frmSch.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// Sets the line's store combo only when the search ended with `DialogResult` true. A null
        /// `STOR_ID` becomes 0.
        /// </summary>
        private void frmStoreSearch_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmStoreSaerch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmStoreSaerch.DialogResult == true)
            {
                sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(frmStoreSaerch.ReValueDic["STOR_ID"], 0M);
            }
        }

        /// <summary>
        /// Opens the note editor in a 640x268 floating window. `UserState` joins the target and
        /// note number, for example "sp" and "7" give "sp7", so `pgNote_Close` knows where to write
        /// the text.
        /// </summary>
        private void AddFooterOrNote(string txtType, string noteType, string noteTxt)
        {
            // The busy indicator is cleared in `pgNote_Close`.
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 window;
            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgInvFooterNote iPG = new RENVAREX.Silverlight.Inv.pgInvFooterNote(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M), ToolsShare.Nvl(noteType, 0), "INV_DG", ToolsShare.Nvl(noteTxt, ""));
            iPG.UserState = txtType + noteType;
            iPG.Closed += new EventHandler(pgNote_Close);
            // Closing the window is forwarded to the editor's own close handling, which is
            // expected to raise the editor's `Closed` event.
            window.Closed += new EventHandler(iPG.Event_Closed);
            window.rootGrid.Children.Add(iPG);
            window.Width = 640;
            window.Height = 268;
            iPG.FloatingWindowHosted = window;
            iPG.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }
        /// <summary>
        /// Writes the editor text back only when `Result` is true. Keys beginning with sp target
        /// the line being edited and its text box. Keys beginning with dg target the grid row at
        /// `SelectedIndex`. Numbers 7, 8 and 9 select Note, Note2 and Note3.
        /// </summary>
        private void pgNote_Close(object sender, EventArgs e)
        {
            pgInvFooterNote pgInvFtrN = sender as pgInvFooterNote;
            if (pgInvFtrN.Result)
            {
                if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "sp7")
                {
                    _OneNotRoundedInvoicesDItems.Invd_Note = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                    sp1txtInvdNote.Text = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                }
                else if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "sp8")
                {
                    _OneNotRoundedInvoicesDItems.Invd_Note2 = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                    sp1txtInvdNote2.Text = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                }
                else if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "sp9")
                {
                    _OneNotRoundedInvoicesDItems.Invd_Note3 = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                    sp1txtInvdNote3.Text = ToolsShare.Nvl(pgInvFtrN.ReVal, "");
                }
                else if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "dg7")
                {
                    // The selected grid row is written directly, so a row must still be selected
                    // when the editor closes.
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note = ToolsShare.Nvl(pgInvFtrN.ReVal, "");

                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
                else if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "dg8")
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note2 = ToolsShare.Nvl(pgInvFtrN.ReVal, "");

                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
                else if (ToolsShare.Nvl(pgInvFtrN.UserState, "") == "dg9")
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note3 = ToolsShare.Nvl(pgInvFtrN.ReVal, "");

                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
            }
            // The indicator is hidden whether the note was accepted or cancelled.
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Edits Note for the line in the edit panel, starting from its current text.
        /// </summary>
        private void sp1btnInvdNoteAdd_Click(object sender, RoutedEventArgs e)
        {
            AddFooterOrNote("sp", "7", sp1txtInvdNote.Text);
        }
        private void sp1btnInvdNoteAdd2_Click(object sender, RoutedEventArgs e)
        {
            AddFooterOrNote("sp", "8", sp1txtInvdNote2.Text);
        }
        private void sp1btnInvdNoteAdd3_Click(object sender, RoutedEventArgs e)
        {
            AddFooterOrNote("sp", "9", sp1txtInvdNote3.Text);
        }
        /// <summary>
        /// Does nothing when `_EnableBtnFields` is false. Otherwise it edits Note2 of the selected
        /// grid row.
        /// </summary>
        private void dg1btnInvdNoteAdd2_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields){return;}
            AddFooterOrNote("dg", "8", ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note2, ""));
        }
        /// <summary>
        /// Edits Note of the selected grid row under the same `_EnableBtnFields` check.
        /// </summary>
        private void dg1btnInvdNoteAdd_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields){return;}
            AddFooterOrNote("dg", "7", ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note, ""));
        }
        /// <summary>
        /// Edits Note3 of the selected grid row under the same `_EnableBtnFields` check.
        /// </summary>
        private void dg1btnInvdNoteAdd3_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields){return;}
            AddFooterOrNote("dg", "9", ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note3, ""));
        }
    }
}
