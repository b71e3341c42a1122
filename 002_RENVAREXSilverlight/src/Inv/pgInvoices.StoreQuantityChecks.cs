/*
 * Checks the return quantities and bonuses on the invoice's detail rows against what the server
 * reports as still returnable, and loads an invoice header into the page. The result of
 * GetInvoiceDLeftQtyAsync is a dictionary whose keys are an Invd_Id_Return_From value followed by
 * "#Q" for quantity left or "#B" for bonus left, in the same units as quantity times Invd_Packet.
 * Each check therefore multiplies row values by the packet before comparing, and divides by it
 * only to show or write back packet counts. The parameterless check covers every grid row and only
 * reports; the row overload checks one edited row against the others and also caps or zeroes the
 * offending value. Both check bonus before quantity, and allow a quantity only once the remaining
 * bonus is fully taken.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using RENVAREX.Silverlight.InvInvoicesService;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls.Primitives;
using System.Linq.Expressions;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.DtoModels;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Validates all rows at once. It groups rows by Invd_Id_Return_From (null grouped as 0),
        /// sums quantity and bonus per group, and compares each group with the server totals,
        /// collecting one message line per failing group. It shows all messages in one popup and
        /// returns false, or returns true if none failed; the rows themselves are never changed.
        /// </summary>
        async Task<bool> ValidateQuantityAndBonusWithQuantityAndBonusInStore()
        {
            prcInvoices_GetInvoiceDLeftQtyArg arg = new prcInvoices_GetInvoiceDLeftQtyArg();
            // The lookup is scoped by the invoice being returned from and by the current invoice
            // id, each defaulting to 0 when null.
            arg.InvIdReturnFrom = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id_Return_From, 0);
            arg.InvIdOut = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0);
            Dictionary<string, double> ret = await GetInvoiceDLeftQtyAsync(arg);
            Dictionary<Decimal, double> Invd_Quantity = new Dictionary<Decimal, double>();
            Dictionary<Decimal, double> Invd_Bonus = new Dictionary<Decimal, double>();
            // Name and packet come from the first row seen for each group; later rows of that
            // group only add to the sums, so messages divide by that first row's packet.
            Dictionary<Decimal, string> Itm_Name = new Dictionary<Decimal, string>();
            Dictionary<Decimal, double> Invd_Packet = new Dictionary<Decimal, double>();
            string msgForAll = "";
            foreach (var item in _ObsInvoicesDItems)
            {
                if (Invd_Quantity.ContainsKey(ToolsShare.Nvl(item.Invd_Id_Return_From, 0)))
                {
                    // Quantity and bonus are multiplied by the packet size before summing, giving
                    // totals in base units.
                    Invd_Quantity[ToolsShare.Nvl(item.Invd_Id_Return_From, 0)] = ToolsShare.Nvl(Invd_Quantity[ToolsShare.Nvl(item.Invd_Id_Return_From, 0)], 0) + ToolsShare.Nvl(item.Invd_Quantity, 0) * ToolsShare.Nvl(item.Invd_Packet, 0);
                    Invd_Bonus[ToolsShare.Nvl(item.Invd_Id_Return_From, 0)] = ToolsShare.Nvl(Invd_Bonus[ToolsShare.Nvl(item.Invd_Id_Return_From, 0)], 0) + ToolsShare.Nvl(item.Invd_Bonus, 0) * ToolsShare.Nvl(item.Invd_Packet, 0);
                }
                else
                {
                    // Example: two rows for the same source line with quantities 2 and 1 on packet
                    // 6 store 12, then grow the sum to 18.
                    Invd_Quantity.Add(ToolsShare.Nvl(item.Invd_Id_Return_From, 0), ToolsShare.Nvl(item.Invd_Quantity, 0) * ToolsShare.Nvl(item.Invd_Packet, 0));
                    Invd_Bonus.Add(ToolsShare.Nvl(item.Invd_Id_Return_From, 0), ToolsShare.Nvl(item.Invd_Bonus, 0) * ToolsShare.Nvl(item.Invd_Packet, 0));
                    Itm_Name.Add(ToolsShare.Nvl(item.Invd_Id_Return_From, 0), _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(item.Itm_Name_A, "") : ToolsShare.Nvl(item.Itm_Name_E, ""));
                    Invd_Packet.Add(ToolsShare.Nvl(item.Invd_Id_Return_From, 0), ToolsShare.Nvl(item.Invd_Packet, 0));
                }
            }
            // A group whose key has no "#B" entry in the server result is skipped and so passes;
            // "#Q" is read only when "#B" exists.
            foreach (var item in Invd_Quantity)
            {
                if (ret.ContainsKey(item.Key + "#B"))
                {
                    // The branches are exclusive and ordered: too much bonus is reported first;
                    // otherwise a bonus below what is left, with any quantity, is rejected; only
                    // when the bonus equals what is left (or there is no quantity) is the quantity
                    // compared.
                    if (ToolsShare.Nvl(Invd_Bonus[item.Key], 0) > ToolsShare.Nvl(ret[item.Key + "#B"], 0))
                    {
                        // Both figures are divided back by the packet to show packet counts; e.g.
                        // 30 requested against 24 left on packet 6 shows 5 against 4.
                        string msg = string.Format(RENVAREXMessages.RequiredBonusGreaterThanInStore, ToolsShare.Nvl(Invd_Bonus[item.Key], 0) / ToolsShare.Nvl(Invd_Packet[item.Key], 0), ToolsShare.Nvl(ret[item.Key + "#B"], 0) / ToolsShare.Nvl(Invd_Packet[item.Key], 0));
                        msgForAll += string.Format("\n {0}:{1}", ToolsShare.Nvl(Itm_Name[item.Key], ""), msg);
                    }
                    else if (ToolsShare.Nvl(Invd_Bonus[item.Key], 0) < ToolsShare.Nvl(ret[item.Key + "#B"], 0) && ToolsShare.Nvl(item.Value, 0) > 0)
                    {
                        string msg = RENVAREXMessages.CantRequiredQuantityBeforBonus;
                        msgForAll += string.Format("\n {0}:{1}", ToolsShare.Nvl(Itm_Name[item.Key], ""), msg);
                    }
                    else if (ToolsShare.Nvl(item.Value, 0) > ToolsShare.Nvl(ret[item.Key + "#Q"], 0))
                    {
                        // Example: 18 requested, 12 left, packet 6 shows 3 against 2.
                        string msg = string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, item.Value / ToolsShare.Nvl(Invd_Packet[item.Key], 0), ToolsShare.Nvl(ret[item.Key + "#Q"], 0) / ToolsShare.Nvl(Invd_Packet[item.Key], 0));
                        msgForAll += string.Format("\n {0}:{1}", ToolsShare.Nvl(Itm_Name[item.Key], ""), msg);
                    }
                }
            }
            // Any collected line fails the whole check; each line starts with a newline, so the
            // popup lists one item per line.
            if (msgForAll.Length > 0)
            {
                MessageBoxPopUp.Show(msgForAll);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Validates one edited row. rowIndex -1 sums every row; otherwise the row at position
        /// rowIndex is left out of the totals and invoicesD_Items is added on top of them instead.
        /// On failure it shows one message and writes a corrected value into invoicesD_Items, and
        /// for colType "SP1" also into the sp1 text boxes ("DG1" changes the item only, matched
        /// case-insensitively). It then returns false.
        /// </summary>
        async Task<bool> ValidateQuantityAndBonusWithQuantityAndBonusInStore(Int32 rowIndex, InvoicesD_Items invoicesD_Items, String colType)
        {
            Double _Total_B = 0;
            Double _Total_Q = 0;
            Int32 idx = -1;
            foreach (var item in _ObsInvoicesDItems)
            {
                idx++;
                if (rowIndex == -1 || rowIndex != idx)
                {
                    // Only rows returning from the same source line as invoicesD_Items count; a
                    // null on either side is treated as 0, so rows with no source line are summed
                    // together.
                    if (ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) == ToolsShare.Nvl(item.Invd_Id_Return_From, 0))
                    {
                        // Totals here are in base units (quantity times packet), as in the
                        // parameterless overload.
                        _Total_Q = _Total_Q + ToolsShare.Nvl(item.Invd_Quantity, 0) * ToolsShare.Nvl(item.Invd_Packet, 0);
                        _Total_B = _Total_B + ToolsShare.Nvl(item.Invd_Bonus, 0) * ToolsShare.Nvl(item.Invd_Packet, 0);
                    }
                }
            }
            prcInvoices_GetInvoiceDLeftQtyArg arg = new prcInvoices_GetInvoiceDLeftQtyArg();
            // Unlike the whole-grid check, this query is narrowed by the detail line id. The
            // result is then indexed directly with that id plus "#B" and "#Q", so a missing key
            // throws KeyNotFoundException.
            arg.InvdIdReturnFrom = ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0);
            arg.InvIdOut = ToolsShare.Nvl(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0), 0);
            Dictionary<string, double> ret = await GetInvoiceDLeftQtyAsync(arg);
            // Bonus check: the other rows' bonus plus this row's bonus times its packet must not
            // exceed the bonus left.
            if (ToolsShare.Nvl(_Total_B, 0) + ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0) * ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0) > ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0))
            {
                // The message shows the requested bonus in packets and the most that still fits,
                // (left − others) / packet; e.g. 24 left, 12 on other rows and packet 6 gives 2.
                string msg = string.Format(RENVAREXMessages.RequiredBonusGreaterThanInStore, ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0), (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0) - ToolsShare.Nvl(_Total_B, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0));
                string msgForAll = string.Format("\n {0}:{1}", _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(invoicesD_Items.Itm_Name_A, "") : ToolsShare.Nvl(invoicesD_Items.Itm_Name_E, ""), msg);
                MessageBoxPopUp.Show(msgForAll);
                if (ToolsShare.Nvl(colType, "").ToUpper() == "SP1")
                {
                    // The bonus is capped to that same remainder. Since it then equals what is
                    // left, a quantity becomes allowed, so an oversized quantity is capped here as
                    // well rather than zeroed.
                    sp1txtInvdBonus.Text = ToolsShare.Nvl(((ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0) - ToolsShare.Nvl(_Total_B, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0)), 0).ToString(CommonValues.QuantDigitFormat);
                    invoicesD_Items.Invd_Bonus = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0) - ToolsShare.Nvl(_Total_B, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);
                    if (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) > 0 && ToolsShare.Nvl(_Total_Q, 0) + ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) * ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0) > ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0))
                    {
                        sp1txtInvdQuantity.Text = ToolsShare.Nvl(((ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0)), 0).ToString(CommonValues.QuantDigitFormat);
                        invoicesD_Items.Invd_Quantity = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);

                    }
                }
                else if (ToolsShare.Nvl(colType, "").ToUpper() == "DG1")
                {
                    // Same capping as for "SP1", applied only to the item.
                    invoicesD_Items.Invd_Bonus = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0) - ToolsShare.Nvl(_Total_B, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);
                    if (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) > 0 && ToolsShare.Nvl(_Total_Q, 0) + ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) * ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0) > ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0))
                    {
                        invoicesD_Items.Invd_Quantity = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);
                    }
                }

                // Returns false whenever the bonus was too large, even though the values have been
                // corrected.
                return false;
            }

            else if (ToolsShare.Nvl(_Total_B, 0) + ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0) * ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0) < ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#B"], 0)
                && ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) > 0)
            {
                // Reached when the bonus is still below what is left while a quantity is set; the
                // quantity is reset to 0 instead of capped, keeping bonus before quantity.
                string msg = RENVAREXMessages.CantRequiredQuantityBeforBonus;
                string msgForAll = string.Format("\n {0}:{1}", _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(invoicesD_Items.Itm_Name_A, "") : ToolsShare.Nvl(invoicesD_Items.Itm_Name_E, ""), msg);
                MessageBoxPopUp.Show(msgForAll);
                if (ToolsShare.Nvl(colType, "").ToUpper() == "SP1")
                {
                    sp1txtInvdQuantity.Text = 0.ToString(CommonValues.QuantDigitFormat);
                    invoicesD_Items.Invd_Quantity = 0;

                }
                else if (ToolsShare.Nvl(colType, "").ToUpper() == "DG1")
                {
                    invoicesD_Items.Invd_Quantity = 0;
                }
                return false;
            }

            // Reached only when the bonus equals what is left or the quantity is 0 or less. Excess
            // quantity is capped to (left − others) / packet; e.g. 30 left, 18 on other rows and
            // packet 6 gives 2.
            if (ToolsShare.Nvl(_Total_Q, 0) + ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0) * ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0) > ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0))
            {
                string msg = string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0), (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0));
                string msgForAll = string.Format("\n {0}:{1}", _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(invoicesD_Items.Itm_Name_A, "") : ToolsShare.Nvl(invoicesD_Items.Itm_Name_E, ""), msg);
                MessageBoxPopUp.Show(msgForAll);

                if (ToolsShare.Nvl(colType, "").ToUpper() == "SP1")
                {
                    sp1txtInvdQuantity.Text = ToolsShare.Nvl(((ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0)), 0).ToString(CommonValues.QuantDigitFormat);
                    invoicesD_Items.Invd_Quantity = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);

                }
                else if (ToolsShare.Nvl(colType, "").ToUpper() == "DG1")
                {
                    invoicesD_Items.Invd_Quantity = (ToolsShare.Nvl(ret[ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0) + "#Q"], 0) - ToolsShare.Nvl(_Total_Q, 0)) / ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fetches one invoice header through the WCF Begin/End pair wrapped by
        /// Task.Factory.FromAsync. It copies the tax flag, store, salesman, currency, rate and
        /// account into the page controls and _OneNotRoundedInvoiceAcc. The busy indicator stays on
        /// during the call and is turned off on every path out.
        /// </summary>
        async Task GetInvoiceHeaderAsync(decimal invId)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvoices svc = RenvarexWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
            Invoice_Acc invoiceAcc = await Task.Factory.FromAsync<decimal, Invoice_Acc>(svc.BeginGetInvoice, svc.EndGetInvoice, invId, null);
            string errMsg = Tools.IsErrorEntity<Invoice_Acc>(invoiceAcc);
            // Tools.IsErrorEntity yields "CONTINUE" when there is no error; any other text is
            // shown as the message and the page is left unchanged.
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }
            // A null header with no error leaves every control as it was and only clears the busy
            // indicator.
            if (invoiceAcc != null)
            {
                // _FirstTime is 0 while the controls below are assigned and 1 afterwards, so code
                // reading it during these assignments sees 0; the foreign-currency check box is
                // set only after it is back at 1.
                _FirstTime = 0;
                sp1Clear(false);
                ckbInvIsTaxIncludedFlag.IsChecked = ToolsShare.NvlIntToBool(invoiceAcc.Inv_Is_Tax_Included_Flag, false);
                cmbStorId.SelectedValue = ToolsShare.Nvl(invoiceAcc.Stor_Id, 0m);
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(invoiceAcc.Sales_Man_Id, 0m);
                cmbCurId.SelectedValue = ToolsShare.Nvl(invoiceAcc.Cur_Id, 0m);
                txtRateAmount.Text = ToolsShare.Nvl(invoiceAcc.Rate_Amount, "");
                _AccId = ToolsShare.Nvl(invoiceAcc.Acc_Id, 0m);
                _OneNotRoundedInvoiceAcc.Inv_Is_With_Foreign_Currency_Flag = ToolsShare.Nvl(invoiceAcc.Inv_Is_With_Foreign_Currency_Flag, 0);
                _OneNotRoundedInvoiceAcc.Rate_Amount = ToolsShare.Nvl(invoiceAcc.Rate_Amount, 0d);
                _OneNotRoundedInvoiceAcc.Cur_Id = ToolsShare.Nvl(invoiceAcc.Cur_Id, 0m);
                _OneNotRoundedInvoiceAcc.Acc_Id = ToolsShare.Nvl(invoiceAcc.Acc_Id, 0m);
                _OneNotRoundedInvoiceAcc.Acc_Num = ToolsShare.Nvl(invoiceAcc.Acc_Num, "");
                // An account id of 0, which also covers a null Acc_Id, means no account: both
                // names and both text boxes are cleared.
                if (_AccId == 0)
                {
                    _OneNotRoundedInvoiceAcc.Acc_Name_A = string.Empty;
                    _OneNotRoundedInvoiceAcc.Acc_Name_E = string.Empty;
                    txtAccName.Text = string.Empty;
                    txtAccNum.Text = string.Empty;
                }
                else
                {
                    _OneNotRoundedInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(invoiceAcc.Acc_Name_A, "");
                    _OneNotRoundedInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(invoiceAcc.Acc_Name_E, "");
                    txtAccNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;
                    // Only Arabic and English pick a name; any other language leaves txtAccName
                    // unchanged.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E;
                    }
                }
                _FirstTime = 1;
                ckbInvIsWithForeignCurrencyFlag.IsChecked = ToolsShare.NvlIntToBool(invoiceAcc.Inv_Is_With_Foreign_Currency_Flag, false);
            }
            MybusyIndicator.IsBusy = false;
        }
    }
}
