/*
 * Recalculates an invoice in place for an entry screen. It covers each line's price, discount,
 * add-on, tax, total, expense and customs shares and cost, in a local and a foreign (F_) currency,
 * and the header totals summed from those lines. CalculatMain, CalculatDetailAll and
 * CalculatDetail each take an argument object and pick a rounded or an unrounded variant from
 * RoundedFlag and the voucher date. Line variants write into the InvoicesD_Items objects, while
 * CalculatMain only sums their stored fields, so header totals are current only after the line
 * calculations have run. Integer flags in DicSpecialSetting, the edited control's name and voucher
 * screen numbers switch behaviour.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Shared.UiServies
{
    /// <summary>
    /// Has no fields. Every method reads and writes only the argument objects and items passed to
    /// it, so results depend entirely on what the caller puts in those objects. The rounded and
    /// unrounded variants repeat the same formulas. So do the per-line (CalculatDetail*) and
    /// all-lines (CalculatDetailAll*) forms. A formula change usually has to be made in all four
    /// places to keep a line edited alone consistent with the same line recalculated with the whole
    /// invoice.
    /// </summary>
    public class InvInvoiceUiService
    {
        /// <summary>
        /// Header totals entry point. Rounding applies only when RoundedFlag is exactly 1 and the
        /// invoice's Inv_Vchr_Date, compared as an integer with 0 as the Nvl fallback, is at or
        /// after RoundFromDate. Any other flag value, or an earlier date, takes the unrounded path.
        /// With no voucher date and RoundFromDate 0, the test is 0 &gt;= 0, so the rounded path is
        /// chosen.
        /// </summary>
        public void CalculatMain(ArgCalculatMain arg)
        {

            if (arg.RoundedFlag == 1)
            {
                if (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Vchr_Date, 0) >= ToolsShare.Nvl(arg.RoundFromDate, 0))
                {
                    CalculatMainRounded(arg);
                }
                else
                {
                    CalculatMainWithWoutRounded(arg);
                }
            }
            else
            {
                CalculatMainWithWoutRounded(arg);
            }

        }
        /// <summary>
        /// Builds header totals from line fields already stored on each item and does not recompute
        /// any line. Items must therefore have been brought up to date by a CalculatDetail* call
        /// first. Local and foreign totals are summed side by side from matching fields. The
        /// invoice-level Inv_Percent_Discount is then applied to the sums rather than to each line.
        /// </summary>
        private static void CalculatMainWithWoutRounded(ArgCalculatMain arg)
        {
            double Tot_Total_Cost, Tot_Total, Tot_Total_Tax, Tot_F_Total_Cost, Tot_F_Total, Tot_F_Total_Tax, Items_Quantity;

            Tot_Total_Cost = 0;
            Tot_Total = 0;
            Tot_Total_Tax = 0;
            Tot_F_Total_Cost = 0;
            Tot_F_Total = 0;
            Tot_F_Total_Tax = 0;

            // A null collection returns before anything is written, so Invoice_Acc and
            // InvItemsQuantity keep their old values. An empty collection does not return. Every
            // sum stays 0, and the header is set from those zeros, except that a positive
            // TaxExpenses still sets the tax figures.
            if (arg.ObsInvoicesD_Items == null) return;
            Items_Quantity = 0;
            foreach (InvoicesD_Items invoicesD_Items in arg.ObsInvoicesD_Items)
            {

                // With Active_Join_Inv_Vchr at 1 the local cost total is taken from
                // Invd_Join_Inv_Cost instead of Invd_Total_Cost. The foreign cost total always
                // sums Invd_F_Total_Cost, whatever this setting says. ContainsKey is tested before
                // the indexer, so a missing key counts as off instead of throwing
                // KeyNotFoundException.
                if (arg.DicSpecialSetting.ContainsKey("Active_Join_Inv_Vchr") && arg.DicSpecialSetting["Active_Join_Inv_Vchr"] == 1)
                {
                    Tot_Total_Cost = Tot_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_Join_Inv_Cost, 0d);
                }
                else
                {
                    Tot_Total_Cost = Tot_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Cost, 0d);
                }

                // Invd_Total_Before_Tax already has the line's own discount taken off and its
                // add-on amount added by the detail calculation. Only the invoice-wide percentage
                // is taken off these sums below.
                Tot_Total = Tot_Total + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Before_Tax, 0d);
                Tot_Total_Tax = Tot_Total_Tax + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Tax, 0d);

                Tot_F_Total_Cost = Tot_F_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Cost, 0d);
                Tot_F_Total = Tot_F_Total + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Before_Tax, 0d);
                Tot_F_Total_Tax = Tot_F_Total_Tax + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Tax, 0d);

                // The POS item count includes bonus units. Lines of 3 units plus 1 bonus and 2
                // units with no bonus give 6. It is accumulated only while the setting is 1 and
                // stored only under the same test, so InvItemsQuantity keeps its previous value
                // when the setting is off.
                if (arg.DicSpecialSetting.ContainsKey("POS_AppearItemsQuantityFieldsOnScreen") && arg.DicSpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"] == 1)
                {
                    Items_Quantity = Items_Quantity + ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0d);
                }
            }

            // A positive TaxExpenses replaces the summed line taxes with one invoice-level amount.
            // CalculatDetailAll clears line taxes under the same condition, so both should run
            // with the same TaxExpenses. The foreign tax follows the Divide_On_Currency_Rate
            // direction. With the setting at 1 and rate 3.75, a tax of 100 becomes 375; otherwise
            // it becomes 100 / 3.75 ≈ 26.67.
            if (arg.TaxExpenses > 0)
            {
                Tot_Total_Tax = arg.TaxExpenses;
                if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    Tot_F_Total_Tax = Tot_Total_Tax * ToolsShare.Nvl(arg.RateAmount, 1d);
                }
                else
                {
                    Tot_F_Total_Tax = Tot_Total_Tax / ToolsShare.Nvl(arg.RateAmount, 1d);
                }
            }

            // The header tax is reduced by the invoice discount percentage, the discount is taken
            // on the pre-discount sum, and the total is the after-discount amount plus tax. Lines
            // with a base of 1000, tax of 150 and a 10 percent discount give tax 135, discount
            // 100, after-discount 900 and total 1035. Each of these assignments reads the property
            // written just before it, so their order has to stay as it is.
            arg.Invoice_Acc.Inv_Total_Tax = (Tot_Total_Tax * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_Total_Cost = Tot_Total_Cost;
            arg.Invoice_Acc.Inv_Total_Befor_Discount = Tot_Total;
            arg.Invoice_Acc.Inv_Total_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Befor_Discount, 0d) * (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_Total_After_Discount = (Tot_Total - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Discount, 0d));
            arg.Invoice_Acc.Inv_Total = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_After_Discount, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Tax, 0d));

            // Foreign header totals follow the same sequence from the F_ sums with the same
            // percentage. They are not converted from the local header, so any difference already
            // present between local and foreign line fields carries straight through.
            arg.Invoice_Acc.Inv_F_Total_Tax = (Tot_F_Total_Tax * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_F_Total_Cost = Tot_F_Total_Cost;
            arg.Invoice_Acc.Inv_F_Total_Befor_Discount = Tot_F_Total;

            arg.Invoice_Acc.Inv_F_Total_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Befor_Discount, 0d) * (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_F_Total_After_Discount = (Tot_F_Total - ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Discount, 0d));
            arg.Invoice_Acc.Inv_F_Total = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_After_Discount, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Tax, 0d));
            if (arg.DicSpecialSetting.ContainsKey("POS_AppearItemsQuantityFieldsOnScreen") && arg.DicSpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"] == 1)
            {
                arg.InvItemsQuantity = ToolsShare.Nvl(Items_Quantity, 0d);
            }

        }
        /// <summary>
        /// Entry point for recalculating every line after an invoice-wide change such as currency,
        /// rate, tax-included mode, expenses or customs. It applies the same RoundedFlag and
        /// RoundFromDate test as CalculatMain. Given the same settings, lines and header of one
        /// invoice therefore take the same rounded or unrounded path.
        /// </summary>
        public void CalculatDetailAll(ArgCalculatDetailAll arg)
        {
            if (arg.RoundedFlag == 1)
            {
                if (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Vchr_Date, 0) >= ToolsShare.Nvl(arg.RoundFromDate, 0))
                {
                    CalculatDetailAllRounded(arg);
                }
                else
                {
                    CalculatDetailAllWithWoutRounded(arg);
                }
            }
            else
            {
                CalculatDetailAllWithWoutRounded(arg);
            }
        }
        /// <summary>
        /// Recalculates all lines in two stages. First, separate loops build invoice-wide weights
        /// for spreading Expenses and CustomsExpenses over lines. These must be complete before any
        /// line's share can be taken. Then one loop recomputes each line's prices, discount,
        /// add-on, tax, totals, shares and cost in place. Header totals are left for CalculatMain.
        /// </summary>
        private static void CalculatDetailAllWithWoutRounded(ArgCalculatDetailAll arg)
        {
            double totalExpensesDetails, tax_Percent;

            // A null line list returns before any weight or line is touched.
            if (arg.LstInvoicesD_Items == null) return;

            totalExpensesDetails = 0;
            // A line's expense weight is its value net of both its own and the invoice discount
            // percentages. Price 100 with 5 percent on the line and 5 on the invoice at quantity 3
            // gives 100 × 0.9 × 3 = 270. The sum is built only when Expenses is positive, because
            // shares are only assigned in that case.
            if (arg.Expenses > 0)
            {
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    totalExpensesDetails = totalExpensesDetails + ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                }

            }
            Dictionary<string, double> customDictionary;
            Dictionary<string, double> customsValuesDictionary;
            customDictionary = null;
            customsValuesDictionary = null;
            // Customs are spread within groups of equal customs percentage. Each line is keyed by
            // Invd_Custome_Percent formatted with DigitFormat, so values that format alike share
            // one key. Later lookups build the key with the same formatting, which is why
            // DigitFormat must not change between building and reading these dictionaries.
            if (arg.CustomsExpenses > 0)
            {
                // Sums each group's net value using the ordinary price. The non-customs-price
                // branch below divides by these sums.
                customDictionary = new Dictionary<string, double>();
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    if (customDictionary.ContainsKey(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)))
                    {
                        customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] = customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] + ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                    }
                    else
                    {
                        customDictionary.Add(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat), ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }

                }

                // Sums the same groups, but takes Invd_Customs_Price when it is above 0 and
                // Invd_Price otherwise. The ActiveCustomsPrice branch divides by these sums, so
                // numerator and denominator use the same price choice.
                customsValuesDictionary = new Dictionary<string, double>();
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    if (customsValuesDictionary.ContainsKey(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)))
                    {
                        customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] = customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] + (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                    }
                    else
                    {
                        customsValuesDictionary.Add(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat), (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }


                }

            }

            // Main per-line loop. Order matters: net price before discount, discount before the
            // pre-tax total, add-on before tax, and the expense and customs shares before cost.
            foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
            {
                // The tax percentage comes from DicTaxIds keyed by the line's Tax_Id. An id
                // missing from the map gives 0 percent, so the line is treated as untaxed rather
                // than failing.
                if (arg.DicTaxIds.ContainsKey(ToolsShare.Nvl(item.Tax_Id, 0m)))
                {
                    tax_Percent = ToolsShare.Nvl(arg.DicTaxIds[ToolsShare.Nvl(item.Tax_Id, 0m)], 0d);
                }
                else
                {
                    tax_Percent = 0;
                }

                // Local prices are rebuilt from the foreign ones only when the currency, the rate
                // or the tax-included checkbox changed. For any other control the stored local
                // price stays as it is, and only the derived amounts below are recomputed from it.
                if ((arg.ControlName == "cmbCurId" || arg.ControlName == "txtRateAmount" || arg.ControlName == "ckbInvIsTaxIncludedFlag"))
                {
                    // Local gross price is converted from the foreign gross price, in the reverse
                    // direction to the later foreign-from-local conversions. With
                    // Divide_On_Currency_Rate at 1 and rate 3.75, a foreign 375 becomes 100
                    // locally. Otherwise a foreign 100 becomes 375.
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        item.Invd_Price_All = ToolsShare.Nvl(item.Invd_F_Price_All, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                        // Screens 178 and 179 also carry temporary price and total fields. They
                        // are converted with the same rate and direction as the gross price.
                        if (arg.VchrTypeWindowScreen == 179 || arg.VchrTypeWindowScreen == 178)
                        {
                            item.Invd_Price_All_Temp = ToolsShare.Nvl(item.Invd_F_Price_All_Temp, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                            item.Invd_Total_Temp = ToolsShare.Nvl(item.Invd_F_Total_Temp, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                        }

                    }
                    else
                    {
                        item.Invd_Price_All = ToolsShare.Nvl(item.Invd_F_Price_All, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                        if (arg.VchrTypeWindowScreen == 179 || arg.VchrTypeWindowScreen == 178)
                        {
                            item.Invd_Price_All_Temp = ToolsShare.Nvl(item.Invd_F_Price_All_Temp, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                            item.Invd_Total_Temp = ToolsShare.Nvl(item.Invd_F_Total_Temp, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                        }

                    }



                    // In tax-included mode the gross price is divided back to net: 115 at 15
                    // percent gives 100. Otherwise net equals gross. The foreign pair and the
                    // Curnt pair follow the same rule with the same percentage.
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        item.Invd_Price = ToolsShare.Nvl(item.Invd_Price_All, 0d) / (1 + (tax_Percent / 100));
                        item.Invd_F_Price = ToolsShare.Nvl(item.Invd_F_Price_All, 0d) / (1 + (tax_Percent / 100));
                        item.Invd_Price_Curnt = ToolsShare.Nvl(item.Invd_Price_All_Curnt, 0d) / (1 + (tax_Percent / 100));
                    }
                    else
                    {
                        item.Invd_Price = ToolsShare.Nvl(item.Invd_Price_All, 0d);
                        item.Invd_F_Price = ToolsShare.Nvl(item.Invd_F_Price_All, 0d);
                        item.Invd_Price_Curnt = ToolsShare.Nvl(item.Invd_Price_All_Curnt, 0d);
                    }

                }
                // The percentage is the stored source of the line discount, and the amount is
                // re-derived as price × quantity × percent. Price 50, quantity 4 and 10 percent
                // give 20. The foreign amount uses the foreign price with the same percentage.
                item.Invd_Discount_Sub = ToolsShare.Nvl(item.Invd_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) / 100);
                item.Invd_F_Discount_Sub = ToolsShare.Nvl(item.Invd_F_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) / 100);

                // The per-unit discount divides by quantity only when it is positive. A zero or
                // negative quantity keeps the whole discount amount as the per-unit figure.
                if (ToolsShare.Nvl(item.Invd_Quantity, 0d) > 0)
                {
                    item.Invd_Discount_Sub_One = ToolsShare.Nvl(item.Invd_Discount_Sub, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    item.Invd_F_Discount_Sub_One = ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                }
                else
                {
                    item.Invd_Discount_Sub_One = ToolsShare.Nvl(item.Invd_Discount_Sub, 0d) / 1;
                    item.Invd_F_Discount_Sub_One = ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d) / 1;
                }

                // Pre-tax total is the gross line value less the discount: 50 × 4 − 20 = 180.
                item.Invd_Total_Before_Tax = (ToolsShare.Nvl(item.Invd_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d)) - ToolsShare.Nvl(item.Invd_Discount_Sub, 0d);
                item.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(item.Invd_F_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d)) - ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d);

                // The add-on is a percentage of the discounted pre-tax total and is then folded
                // into it, so tax below is charged on the enlarged base. 180 with
                // Invd_Add_Amnt_Percent 10 gives an add-on of 18 and a pre-tax total of 198.
                // Moving the tax step above this would leave the add-on untaxed.
                item.Invd_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) * (ToolsShare.Nvl(item.Invd_Add_Amnt_Percent, 0d) / 100), 0d);
                item.Invd_F_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) * (ToolsShare.Nvl(item.Invd_Add_Amnt_Percent, 0d) / 100), 0d);

                item.Invd_Total_Before_Tax = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) + ToolsShare.Nvl(item.Invd_Total_Add_Amount, 0d);
                item.Invd_F_Total_Before_Tax = ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) + ToolsShare.Nvl(item.Invd_F_Total_Add_Amount, 0d);

                // With a positive TaxExpenses, line taxes are cleared and Tax_Id is set to 0,
                // leaving the tax to the header. Because the id is overwritten, a later run with
                // TaxExpenses at 0 looks up id 0. It gets whatever DicTaxIds holds for 0, or 0
                // percent if the key is absent.
                if (arg.TaxExpenses > 0)
                {
                    item.Invd_Total_Tax = 0;
                    item.Invd_F_Total_Tax = 0;
                    item.Tax_Id = 0;
                }
                else
                {
                    item.Invd_Total_Tax = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) * (tax_Percent / 100);
                    item.Invd_F_Total_Tax = ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) * (tax_Percent / 100);
                }


                // Line total is pre-tax amount plus tax: 198 plus 15 percent tax of 29.7 gives
                // 227.7.
                item.Invd_Total = ToolsShare.Nvl(item.Invd_Total_Tax, 0d) + ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d);
                item.Invd_F_Total = ToolsShare.Nvl(item.Invd_F_Total_Tax, 0d) + ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d);

                // Per-unit expense share is the line's weight over the summed weight, times
                // Expenses, divided by quantity, or by 1 when quantity is 0. With weights 600 and
                // 400 and Expenses 50, the first line gets 30 in total, which at quantity 3 is 10
                // per unit.
                if (arg.Expenses > 0)
                {
                    item.Invd_Expenses_Value = ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / totalExpensesDetails * arg.Expenses / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                }
                else
                {
                    item.Invd_Expenses_Value = 0;
                }

                // The customs share works like the expense share, but within the line's group. It
                // is the line's weight over the group sum, times the Inv_Cust_Val_Value of the
                // first LstInvCustomeValues entry whose percentage equals the line's, divided by
                // quantity. In a group with weights 300 and 100 and a customs value of 40, the
                // first line gets 30 in total.
                if (arg.CustomsExpenses > 0)
                {
                    // With ActiveCustomsPrice at 1, the line weight and the group sum both come
                    // from the customs-price variant. The shares within a group therefore still
                    // add up to that group's customs value.
                    if (arg.DicSpecialSetting.ContainsKey("ActiveCustomsPrice") && arg.DicSpecialSetting["ActiveCustomsPrice"] == 1)
                    {
                        item.Invd_Custome_Value = (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] * ToolsShare.Nvl(arg.LstInvCustomeValues.Where(p => p.Inv_Cust_Val_Percent == ToolsShare.Nvl(item.Invd_Custome_Percent, 0d)).FirstOrDefault().Inv_Cust_Val_Value, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }
                    else
                    {
                        item.Invd_Custome_Value = ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] * ToolsShare.Nvl(arg.LstInvCustomeValues.Where(p => p.Inv_Cust_Val_Percent == ToolsShare.Nvl(item.Invd_Custome_Percent, 0d)).FirstOrDefault().Inv_Cust_Val_Value, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }

                }
                else
                {
                    item.Invd_Custome_Value = 0;
                }

                // Cost is built only for voucher screens 55, 59, 62 and 63, or when the original
                // voucher type is 63. On other screens Invd_Cost is not rebuilt here and only
                // receives the add-on share below.
                if (arg.VchrTypeWindowScreen == 55 || arg.VchrTypeWindowScreen == 59 || arg.VchrTypeWindowScreen == 62 || arg.VchrTypeWindowScreen == 63 || arg.VchrTypeIdOriginal == 63)
                {
                    // Unit cost starts from the price net of line and invoice discount
                    // percentages, plus the per-unit expense and customs shares. Price 100 with 10
                    // percent combined discount, expense 10 and customs 5 gives 105.
                    item.Invd_Cost = (ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) + ToolsShare.Nvl(item.Invd_Expenses_Value, 0d) + ToolsShare.Nvl(item.Invd_Custome_Value, 0d));
                    // With Cal_Bonus_In_Cost at 1, the cost of the paid units is spread over paid
                    // plus bonus units. Cost 12, quantity 10 and bonus 2 give 12 × 10 / 12 = 10.
                    // When quantity plus bonus is 0, it divides by 1.
                    if (arg.DicSpecialSetting.ContainsKey("Cal_Bonus_In_Cost") && arg.DicSpecialSetting["Cal_Bonus_In_Cost"] == 1)
                    {
                        item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d));
                    }

                    // Unless a cost-edit field is being edited, the cost adjustment is re-derived
                    // from its stored percentage of the current cost. A zero cost is replaced by 1
                    // here, so 5 percent then gives an adjustment of 0.05 rather than 0.
                    if (ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdFCostEdit" && ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdCostEdit")
                    {
                        item.Invd_Cost_Edit = ((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0 ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * (ToolsShare.Nvl(item.Invd_Cost_Edit_Percent, 0d) / 100));
                    }

                    // When the foreign adjustment was edited, the local one is converted from it
                    // with Invoice_Acc.Rate_Amount rather than arg.RateAmount. The percentage is
                    // then recomputed against the cost, using 1 for a zero cost. An adjustment of
                    // 3 on cost 60 gives 5 percent.
                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCostEdit")
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Invd_Cost_Edit = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            item.Invd_Cost_Edit = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }

                        item.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * 100), 1d);
                    }
                    // When the local adjustment was edited, the entered amount is kept and only
                    // its percentage of cost is refreshed, with the same zero-cost rule.
                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdCostEdit")
                    {
                        item.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * 100), 1d);
                    }

                    // Adjustment totals cover paid and bonus units. The foreign total uses
                    // Invd_F_Cost_Edit as it stood before this loop; that field is reconverted
                    // from the local adjustment only further down.
                    item.Invd_Cost_Edit_Total = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) * (ToolsShare.Nvl(item.Invd_Quantity, 0d) + (ToolsShare.Nvl(item.Invd_Bonus, 0d)));
                    item.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) * (ToolsShare.Nvl(item.Invd_Quantity, 0d) + (ToolsShare.Nvl(item.Invd_Bonus, 0d)));

                    // An edited foreign customs price is converted to local here. The local value
                    // is converted back to foreign further down, so with equal rates the foreign
                    // figure ends as entered.
                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCustomsPrice")
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Invd_Customs_Price = ToolsShare.Nvl(item.Invd_F_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            item.Invd_Customs_Price = ToolsShare.Nvl(item.Invd_F_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                    }

                    // The adjustment is subtracted after bonus spreading, so it reduces the final
                    // unit cost directly: 10 less 0.5 gives 9.5.
                    item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) - ToolsShare.Nvl(item.Invd_Cost_Edit, 0d);
                }


                // Every line, on any screen, has its add-on amount spread per unit onto cost. An
                // add-on of 18 over quantity 4 adds 4.5. Quantity uses 1 as its fallback, and a
                // quantity of 0 divides by 1.
                item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) + ToolsShare.Nvl(item.Invd_Total_Add_Amount, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 1d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 1d));
                // Foreign cost, customs price and adjustment are derived from the local values.
                // With the setting at 1 they are multiplied by the rate, so local 100 at 3.75
                // gives 375; otherwise they are divided, giving 26.67. This uses arg.RateAmount,
                // while the conversions above use Invoice_Acc.Rate_Amount. Both must carry the
                // same rate for entered foreign values to return unchanged.
                if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    item.Invd_F_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Customs_Price = ToolsShare.Nvl(item.Invd_Customs_Price, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Cost_Edit = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                }
                else
                {
                    item.Invd_F_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Customs_Price = ToolsShare.Nvl(item.Invd_Customs_Price, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Cost_Edit = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                }


                // Total cost prices paid plus bonus units at the final unit cost. These are the
                // fields CalculatMain sums into the header cost.
                item.Invd_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d)) * ToolsShare.Nvl(item.Invd_Cost, 0d);
                item.Invd_F_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d)) * ToolsShare.Nvl(item.Invd_F_Cost, 0d);


            }

        }
        /// <summary>
        /// Entry point for a single edited line, using the same RoundedFlag and RoundFromDate test
        /// as the other entry points. ControlName names the field the user changed and decides
        /// which values are inputs and which are derived.
        /// </summary>
        public void CalculatDetail(ArgCalculatDetail arg)
        {
            if (arg.RoundedFlag == 1)
            {
                if (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Vchr_Date, 0) >= ToolsShare.Nvl(arg.RoundFromDate, 0))
                {
                    CalculatDetailRounded(arg);
                }
                else
                {
                    CalculatDetailWithWoutRounded(arg);
                }
            }
            else
            {
                CalculatDetailWithWoutRounded(arg);
            }
        }
        /// <summary>
        /// Recalculates one line. If a total was typed, price or quantity is first solved
        /// backwards, and ControlName is rewritten so the switch treats the edit as a price edit.
        /// The switch then settles the price fields for the edited control, and the common tail
        /// recomputes commission, cost, discount, add-on, tax and totals in both currencies. The
        /// rewritten arg.ControlName remains visible to the caller.
        /// </summary>
        private static void CalculatDetailWithWoutRounded(ArgCalculatDetail arg)
        {
            // A typed gross total is solved backwards by removing tax, then undoing the line
            // discount. Total 115 at 15 percent tax with no discount gives 100.
            if (arg.ControlName == "sp1txtInvdTotal")
            {
                // With POS_Change_Qty_When_Change_Total at 1, price is kept and quantity is
                // solved: 100 at price 25 gives quantity 4. ControlName is not rewritten on this
                // path, so the switch matches no case and the stored prices stay as they are.
                if (arg.DicSpecialSetting.ContainsKey("POS_Change_Qty_When_Change_Total") && arg.DicSpecialSetting["POS_Change_Qty_When_Change_Total"] == 1)
                {
                    arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                    arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_Quantity = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d);
                }
                else
                {
                    // Otherwise the price is solved from quantity. This happens only when the
                    // quantity, formatted with QuantDigitFormat, is above 0. With no usable
                    // quantity nothing is solved and ControlName stays as typed. Quantity 2 gives
                    // a price of 100 / 2 = 50.
                    if (ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d).ToString(arg.QuantDigitFormat), 0d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                        arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                        // In tax-included mode the solved net price is grossed up, because the
                        // price case below divides tax back out. 50 becomes 57.5 here, and after
                        // the rewrite to sp1txtInvdPrice the switch turns it back into 57.5 / 1.15
                        // = 50.
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                        }
                        arg.ControlName = "sp1txtInvdPrice"; //to Call Calculat Total
                    }
                }
            }
            else if (arg.ControlName == "sp1txtInvdFTotal")
            {
                // A foreign total is solved the same way into a foreign price, converted to a
                // local price with Invoice_Acc.Rate_Amount, and handed on as a local price edit.
                // The switch then rebuilds the foreign prices from the local one.
                if (ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d).ToString(arg.QuantDigitFormat), 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_F_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                    arg.InvoicesD_Items.Invd_F_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d));
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdPrice"; //to Call Calculat Total
                }
            }
            else if (arg.ControlName == "sp1txtInvdTotalBeforeTax")
            {
                // The pre-tax total contains no tax, so only the line discount is undone. 90 with
                // a 10 percent discount and quantity 2 gives 100 and a price of 50.
                if (ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d).ToString(arg.QuantDigitFormat), 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d));
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdPrice"; //to Call Calculat Total
                }
            }
            else if (arg.ControlName == "sp1txtInvdFTotalBeforeTax")
            {
                // A foreign pre-tax total is solved into a foreign price, converted to local and
                // handed on as a local price edit, as with the foreign total above.
                if (ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d).ToString(arg.QuantDigitFormat), 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdPrice"; //to Call Calculat Total
                }
            }

            // Dispatches on the edited control, possibly rewritten above. Controls not listed,
            // such as quantity, bonus or cost fields, go straight to the common tail with the
            // stored prices.
            switch (arg.ControlName)
            {
                case "sp1txtItmName":
                case "sp1txtItmNum":
                case "sp1cmbTaxId":
                case "sp1txtInvdPrice":
                case "sp1txtInvdFPrice":
                case "sp1txtInvdPriceAll":
                case "sp1txtInvdFPriceAll":
                case "ckbInvIsTaxIncludedFlag":
                    // Each price-related edit is first expressed as the local gross price
                    // Invd_Price_All, and the net prices are derived from it. A typed net price is
                    // copied into Price_All unchanged. In tax-included mode the step below divides
                    // it, so there a typed price is treated as gross. Item, tax-id and checkbox
                    // changes reuse the stored Price_All.
                    if (arg.ControlName == "sp1txtInvdPrice")
                    {
                        arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d);
                    }
                    else if (arg.ControlName == "sp1txtInvdFPrice")
                    {
                        // A typed foreign net or gross price becomes the local gross price through
                        // Invoice_Acc.Rate_Amount, in the direction the Divide_On_Currency_Rate
                        // setting chooses.
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                    }
                    else if (arg.ControlName == "sp1txtInvdFPriceAll")
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                    }

                    // The foreign gross price is always rebuilt from the local gross price. After
                    // a foreign entry it therefore comes back through the rate round trip, apart
                    // from floating-point differences.
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }

                    // Net prices come from gross prices: in tax-included mode 115 at 15 percent
                    // gives 100, otherwise net equals gross. Invd_Price_Curnt follows
                    // Invd_Price_All_Curnt, which none of these cases changes.
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d) / (1 + (arg.TaxPercent / 100));
                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d) / (1 + (arg.TaxPercent / 100));
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All_Curnt, 0d) / (1 + (arg.TaxPercent / 100));
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d);
                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d);
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All_Curnt, 0d);
                    }
                    break;
                // An edited line discount re-derives the per-unit amount and the percent. The
                // percent divides by quantity × price, or by 1 when that product is 0.
                case "sp1txtInvdDiscountSub":
                    if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / 1;
                    }

                    // Example: 20 off a line of 4 at 50 is 10 percent. The common tail recomputes
                    // the amount from this percentage and gets 20 again.
                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) * 100) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d)) == 0 ? 1 : (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d))));
                    break;
                // A foreign discount edit sets the percentage shared by both currencies, measured
                // against the foreign price. The local discount is then re-derived from it in the
                // tail. A foreign 6 off quantity 4 at foreign price 15 gives 10 percent.
                case "sp1txtInvdFDiscountSub":
                    if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / 1;
                    }

                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) * 100) / (((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d)));
                    break;
                // Per-unit discount edit: amount is per-unit value × quantity, then the percentage
                // follows. 5 per unit on 4 units at 50 gives 20 and 10 percent.
                case "sp1txtInvdDiscountSubOne":
                    arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub_One, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((arg.InvoicesD_Items.Invd_Discount_Sub * 100) / (((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d)));
                    break;
                // The foreign per-unit edit mirrors the local one against the foreign price. It
                // sets the same shared percentage.
                case "sp1txtInvdFDiscountSubOne":
                    arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub_One, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) * 100) / (((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d)));
                    break;
            }


            // With ActiveBourse at 1, commission is the line value per mille plus a fixed amount.
            // Price 50, quantity 100, InvCmsnPrcnt 2 and InvCmsnAmount 5 give 5000 × 0.002 + 5 =
            // 15. Otherwise commission is cleared to 0.
            if (arg.DicSpecialSetting.ContainsKey("ActiveBourse") && arg.DicSpecialSetting["ActiveBourse"] == 1)
            {
                arg.InvoicesD_Items.Invd_Cmsn_Expnss = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (arg.InvCmsnPrcnt / 1000) + arg.InvCmsnAmount);
            }
            else
            {
                arg.InvoicesD_Items.Invd_Cmsn_Expnss = 0;
            }


            // Cost block for screens 55, 59, 62, 63 or original type 63. Cost starts from the
            // price net of line plus invoice discount percentages. Unlike CalculatDetailAll, the
            // stored expense and customs shares are not added on this path.
            if (arg.VchrTypeWindowScreen == 55 || arg.VchrTypeWindowScreen == 59 || arg.VchrTypeWindowScreen == 62 || arg.VchrTypeWindowScreen == 63 || arg.VchrTypeIdOriginal == 63)
            {
                arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d);
                arg.InvoicesD_Items.Invd_Cost = arg.InvoicesD_Items.Invd_Cost - (arg.InvoicesD_Items.Invd_Cost * ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100));

                // Bonus spreading as in the all-lines form: cost × quantity / (quantity + bonus),
                // dividing by 1 when that sum is 0.
                if (arg.DicSpecialSetting.ContainsKey("Cal_Bonus_In_Cost") && arg.DicSpecialSetting["Cal_Bonus_In_Cost"] == 1)
                {
                    arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d));
                }

                // The adjustment is re-derived from its percentage unless a cost-edit field is the
                // edited control. A zero cost counts as 1 in that product.
                if (ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdFCostEdit" && ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdCostEdit")
                {
                    arg.InvoicesD_Items.Invd_Cost_Edit = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0 ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit_Percent, 0d) / 100));
                }

                // An edited foreign adjustment is converted to local, and its percentage of cost
                // is recomputed: 3 on a cost of 60 gives 5.
                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCostEdit")
                {
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }

                    arg.InvoicesD_Items.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * 100), 1d);
                }

                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdCostEdit")
                {
                    arg.InvoicesD_Items.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * 100), 1d);
                }

                arg.InvoicesD_Items.Invd_Cost_Edit_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)));
                arg.InvoicesD_Items.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)));

                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCustomsPrice")
                {
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);

                    }
                }

                // Final unit cost removes the adjustment and adds commission per unit. Cost 10,
                // adjustment 0.5 and commission 15 over 100 units give 9.65. A quantity of 0
                // divides by 1.
                arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cmsn_Expnss, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d));
            }

            // Foreign commission, adjustment and customs price are derived from the local values
            // with Invoice_Acc.Rate_Amount, in the Divide_On_Currency_Rate direction.
            if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                arg.InvoicesD_Items.Invd_F_Cmsn_Expnss = arg.InvoicesD_Items.Invd_Cmsn_Expnss * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_F_Cmsn_Expnss = arg.InvoicesD_Items.Invd_Cmsn_Expnss / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }

            // The discount amount is always recomputed from the percentage here. An edited amount
            // therefore survives only through the percentage the switch computed from it.
            arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100);
            arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100);

            // Per-unit discount divides by a positive quantity, otherwise keeps the whole amount.
            if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
            {
                arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
                arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / 1;
                arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / 1;
            }

            // Pre-tax total is gross line value less the discount, before the add-on is folded in.
            arg.InvoicesD_Items.Invd_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d);

            // The add-on is a percentage of the discounted pre-tax total, computed separately for
            // each currency.
            arg.InvoicesD_Items.Invd_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Add_Amnt_Percent, 0d) / 100), 0d);
            arg.InvoicesD_Items.Invd_F_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Add_Amnt_Percent, 0d) / 100), 0d);

            // The add-on spread per unit is added to cost: 18 over 4 units adds 4.5, and a
            // quantity of 0 divides by 1. Both this step and the pre-tax update below need the
            // add-on computed above.
            arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Add_Amount, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d));
            arg.InvoicesD_Items.Invd_Total_Before_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Add_Amount, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Before_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Add_Amount, 0d);

            // Tax uses arg.TaxPercent from the caller, not DicTaxIds. It is charged on the pre-tax
            // total including the add-on. This path has no TaxExpenses check.
            arg.InvoicesD_Items.Invd_Total_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) * (arg.TaxPercent / 100);
            arg.InvoicesD_Items.Invd_F_Total_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) * (arg.TaxPercent / 100);

            // Line totals are pre-tax amount plus tax, so 198 with 15 percent tax gives 227.7.
            arg.InvoicesD_Items.Invd_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d);
            arg.InvoicesD_Items.Invd_F_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d);


            // Foreign cost comes from the final local cost in the Divide_On_Currency_Rate
            // direction.
            if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                arg.InvoicesD_Items.Invd_F_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_F_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            // Total cost covers paid plus bonus units. These are the fields CalculatMain sums.
            arg.InvoicesD_Items.Invd_Total_Cost = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Cost = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost, 0d);


        }
        /// <summary>
        /// Rounded header totals. Quantity and bonus are also written back, normalised, onto every
        /// line. The gross total is built from the sum of line Invd_Total values rather than from
        /// after-discount amount plus tax. Each header amount is passed through NumRoundDigitFormat
        /// as it is set, so later figures read the normalised earlier ones.
        /// </summary>
        public void CalculatMainRounded(ArgCalculatMain arg)
        {
            double Tot_Total_Cost, Tot_Total, Tot_Total_Tax, Tot_F_Total_Cost, Tot_F_Total, Tot_F_Total_Tax, Items_Quantity;
            double tot_Total, tot_F_Total;
            Tot_Total_Cost = 0;
            Tot_Total = 0;
            Tot_Total_Tax = 0;
            Tot_F_Total_Cost = 0;
            Tot_F_Total = 0;
            Tot_F_Total_Tax = 0;
            tot_Total = 0;
            tot_F_Total = 0;

            if (arg.ObsInvoicesD_Items == null) return;
            Items_Quantity = 0;
            foreach (InvoicesD_Items invoicesD_Items in arg.ObsInvoicesD_Items)
            {
                // Quantity and bonus are normalised on the items themselves, so this method
                // changes line data as well as the header.
                invoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                invoicesD_Items.Invd_Bonus = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0d), arg.RoundDigitFormat);

                // Cost totals follow the same Active_Join_Inv_Vchr choice as the unrounded form.
                if (arg.DicSpecialSetting.ContainsKey("Active_Join_Inv_Vchr") && arg.DicSpecialSetting["Active_Join_Inv_Vchr"] == 1)
                {
                    Tot_Total_Cost = Tot_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_Join_Inv_Cost, 0d);
                }
                else
                {
                    Tot_Total_Cost = Tot_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Cost, 0d);
                }
                Tot_Total = Tot_Total + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Before_Tax, 0d);
                Tot_Total_Tax = Tot_Total_Tax + ToolsShare.Nvl(invoicesD_Items.Invd_Total_Tax, 0d);
                Tot_F_Total_Cost = Tot_F_Total_Cost + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Cost, 0d);
                Tot_F_Total = Tot_F_Total + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Before_Tax, 0d);
                Tot_F_Total_Tax = Tot_F_Total_Tax + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Tax, 0d);

                // tot_Total (lower case) sums gross line totals. It is separate from Tot_Total,
                // which sums pre-tax amounts and feeds the before-discount figure.
                tot_Total = tot_Total + ToolsShare.Nvl(invoicesD_Items.Invd_Total, 0d);
                tot_F_Total = tot_F_Total + ToolsShare.Nvl(invoicesD_Items.Invd_F_Total, 0d);

                if (arg.DicSpecialSetting.ContainsKey("POS_AppearItemsQuantityFieldsOnScreen") && arg.DicSpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"] == 1)
                {
                    Items_Quantity = Items_Quantity + ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0d);
                }
            }
            // TaxExpenses replaces the line tax sum and sets the foreign tax, as in the unrounded
            // form.
            if (arg.TaxExpenses > 0)
            {
                Tot_Total_Tax = arg.TaxExpenses;
                if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    Tot_F_Total_Tax = Tot_Total_Tax * ToolsShare.Nvl(arg.RateAmount, 1d);
                }
                else
                {
                    Tot_F_Total_Tax = Tot_Total_Tax / ToolsShare.Nvl(arg.RateAmount, 1d);
                }
            }

            // Tax is reduced by the invoice discount percentage and then normalised.
            arg.Invoice_Acc.Inv_Total_Tax = Tot_Total_Tax * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100);
            arg.Invoice_Acc.Inv_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Tax, 0d), arg.RoundDigitFormat);

            // Cost totals are stored as summed and are not passed through NumRoundDigitFormat,
            // unlike the other header amounts.
            arg.Invoice_Acc.Inv_Total_Cost = Tot_Total_Cost;
            arg.Invoice_Acc.Inv_Total_Befor_Discount = Tot_Total;
            arg.Invoice_Acc.Inv_Total_Befor_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Befor_Discount, 0d), arg.RoundDigitFormat);

            // The discount reads the already normalised before-discount figure, and the
            // after-discount figure reads both normalised values.
            arg.Invoice_Acc.Inv_Total_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Befor_Discount, 0d) * (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_Total_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Discount, 0d), arg.RoundDigitFormat);

            arg.Invoice_Acc.Inv_Total_After_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Befor_Discount, 0d) - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_Discount, 0d));
            arg.Invoice_Acc.Inv_Total_After_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total_After_Discount, 0d), arg.RoundDigitFormat);

            // The header total comes from the line totals: lines totalling 1150 with a 10 percent
            // invoice discount give 1035. Because it is not built as after-discount amount plus
            // tax, the two can differ by rounding.
            arg.Invoice_Acc.Inv_Total = (tot_Total * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_Total, 0d), arg.RoundDigitFormat);

            // Foreign header figures repeat the local sequence from the F_ sums, each normalised
            // in turn.
            arg.Invoice_Acc.Inv_F_Total_Tax = (Tot_F_Total_Tax * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_F_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Tax, 0d), arg.RoundDigitFormat);

            arg.Invoice_Acc.Inv_F_Total_Cost = Tot_F_Total_Cost;
            arg.Invoice_Acc.Inv_F_Total_Befor_Discount = Tot_F_Total;
            arg.Invoice_Acc.Inv_F_Total_Befor_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Befor_Discount, 0d), arg.RoundDigitFormat);

            arg.Invoice_Acc.Inv_F_Total_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Befor_Discount, 0d) * (ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_F_Total_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Discount, 0d), arg.RoundDigitFormat);

            arg.Invoice_Acc.Inv_F_Total_After_Discount = (ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Befor_Discount, 0d) - ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_Discount, 0d));
            arg.Invoice_Acc.Inv_F_Total_After_Discount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total_After_Discount, 0d), arg.RoundDigitFormat);

            // The foreign gross total likewise comes from the summed foreign line totals less the
            // discount percentage.
            arg.Invoice_Acc.Inv_F_Total = (tot_F_Total * (1 - ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d) / 100));
            arg.Invoice_Acc.Inv_F_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.Invoice_Acc.Inv_F_Total, 0d), arg.RoundDigitFormat);

            // The POS count is stored only under the setting and sums the normalised quantities
            // and bonuses.
            if (arg.DicSpecialSetting.ContainsKey("POS_AppearItemsQuantityFieldsOnScreen") && arg.DicSpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"] == 1)
            {
                arg.InvItemsQuantity = ToolsShare.Nvl(Items_Quantity, 0d);
            }

        }
        /// <summary>
        /// Rounded all-lines recalculation. The weight loops are the same as in the unrounded form
        /// and run before each line's quantity is normalised. Currency re-derivation runs only for
        /// a currency or rate change on a foreign-currency invoice. It goes from foreign net price
        /// to local net price and then grosses up, the reverse of the unrounded form.
        /// </summary>
        public void CalculatDetailAllRounded(ArgCalculatDetailAll arg)
        {
            double totalExpensesDetails, tax_Percent;

            if (arg.LstInvoicesD_Items == null) return;

            totalExpensesDetails = 0;
            // Expense weights use the same net-value rule as the unrounded form.
            if (arg.Expenses > 0)
            {
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    totalExpensesDetails = totalExpensesDetails + ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                }

            }
            Dictionary<string, double> customDictionary;
            Dictionary<string, double> customsValuesDictionary;
            customDictionary = null;
            customsValuesDictionary = null;
            // Customs groups and the two weight dictionaries are built exactly as in the unrounded
            // form, keyed by DigitFormat.
            if (arg.CustomsExpenses > 0)
            {
                customDictionary = new Dictionary<string, double>();
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    if (customDictionary.ContainsKey(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)))
                    {
                        customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] = customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] + ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                    }
                    else
                    {
                        customDictionary.Add(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat), ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }

                }

                customsValuesDictionary = new Dictionary<string, double>();
                foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
                {
                    if (customsValuesDictionary.ContainsKey(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)))
                    {
                        customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] = customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] + (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d);
                    }
                    else
                    {
                        customsValuesDictionary.Add(ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat), (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }


                }

            }

            foreach (InvoicesD_Items item in arg.LstInvoicesD_Items)
            {
                // Quantity and bonus are normalised on the item before any line figure is
                // computed. The weights above were summed from the values as they stood before
                // this step.
                item.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Quantity, 0d), arg.RoundDigitFormat);
                item.Invd_Bonus = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Bonus, 0d), arg.RoundDigitFormat);



                // Tax percentage lookup as in the unrounded form; a missing id gives 0.
                if (arg.DicTaxIds.ContainsKey(ToolsShare.Nvl(item.Tax_Id, 0m)))
                {
                    tax_Percent = ToolsShare.Nvl(arg.DicTaxIds[ToolsShare.Nvl(item.Tax_Id, 0m)], 0d);
                }
                else
                {
                    tax_Percent = 0;
                }

                // Unlike the unrounded form, the tax-included checkbox does not trigger a rebuild
                // here. Nothing is rebuilt unless InvIsWithForeignCurrencyFlag is 1.
                if ((arg.ControlName == "cmbCurId" || arg.ControlName == "txtRateAmount"))
                {
                    if (arg.InvIsWithForeignCurrencyFlag == 1)
                    {

                        // Local net price comes from the foreign net price via arg.RateAmount.
                        // With the setting at 1 and rate 3.75, a foreign 375 becomes 100. It is
                        // then normalised.
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Invd_Price = ToolsShare.Nvl(item.Invd_F_Price, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                            item.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price, 0d), arg.RoundDigitFormat);
                            // Screens 178 and 179 convert and normalise their temporary fields in
                            // the same direction.
                            if (arg.VchrTypeWindowScreen == 179 || arg.VchrTypeWindowScreen == 178)
                            {
                                item.Invd_Price_All_Temp = ToolsShare.Nvl(item.Invd_F_Price_All_Temp, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                                item.Invd_Price_All_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_All_Temp, 0d), arg.RoundDigitFormat);
                                item.Invd_Total_Temp = ToolsShare.Nvl(item.Invd_F_Total_Temp, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                                item.Invd_Total_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Temp, 0d), arg.RoundDigitFormat);
                            }
                        }
                        else
                        {
                            item.Invd_Price = ToolsShare.Nvl(item.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                            item.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price, 0d), arg.RoundDigitFormat);
                            if (arg.VchrTypeWindowScreen == 179 || arg.VchrTypeWindowScreen == 178)
                            {
                                item.Invd_Price_All_Temp = ToolsShare.Nvl(item.Invd_F_Price_All_Temp, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                                item.Invd_Price_All_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_All_Temp, 0d), arg.RoundDigitFormat);
                                item.Invd_Total_Temp = ToolsShare.Nvl(item.Invd_F_Total_Temp, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                                item.Invd_Total_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Temp, 0d), arg.RoundDigitFormat);
                            }
                        }

                        // Gross prices are rebuilt from net by adding tax: net 100 at 15 percent
                        // gives 115. Invd_Price_Curnt still goes the other way, from its stored
                        // gross value.
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            item.Invd_Price_All = ToolsShare.Nvl(item.Invd_Price, 0d) * (1 + (tax_Percent / 100));
                            item.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_All, 0d), arg.RoundDigitFormat);

                            item.Invd_F_Price_All = ToolsShare.Nvl(item.Invd_F_Price, 0d) * (1 + (tax_Percent / 100));
                            item.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Price_All, 0d), arg.RoundDigitFormat);


                            item.Invd_Total_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Temp, 0d), arg.RoundDigitFormat);
                            item.Invd_Total_Temp = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Temp, 0d), arg.RoundDigitFormat);


                            item.Invd_Price_Curnt = ToolsShare.Nvl(item.Invd_Price_All_Curnt, 0d) / (1 + (tax_Percent / 100));
                            item.Invd_Price_Curnt = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_Curnt, 0d), arg.RoundDigitFormat);

                        }
                        else
                        {
                            item.Invd_Price_All = ToolsShare.Nvl(item.Invd_Price, 0d);
                            item.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_All, 0d), arg.RoundDigitFormat);


                            item.Invd_F_Price_All = ToolsShare.Nvl(item.Invd_F_Price, 0d);
                            item.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Price_All, 0d), arg.RoundDigitFormat);


                            item.Invd_Price_Curnt = ToolsShare.Nvl(item.Invd_Price_All_Curnt, 0d);
                            item.Invd_Price_Curnt = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Price_Curnt, 0d), arg.RoundDigitFormat);


                        }


                    }
                }
                // Discount amount from percentage, normalised before the per-unit value and
                // pre-tax total read it.
                item.Invd_Discount_Sub = ToolsShare.Nvl(item.Invd_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) / 100);
                item.Invd_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Discount_Sub, 0d), arg.RoundDigitFormat);

                item.Invd_F_Discount_Sub = ToolsShare.Nvl(item.Invd_F_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) * (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) / 100);
                item.Invd_F_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d), arg.RoundDigitFormat);


                // Per-unit discount for a positive quantity, else the whole amount, then
                // normalised.
                if (ToolsShare.Nvl(item.Invd_Quantity, 0d) > 0)
                {
                    item.Invd_Discount_Sub_One = ToolsShare.Nvl(item.Invd_Discount_Sub, 0d) / ToolsShare.Nvl(item.Invd_Quantity, 0d);
                    item.Invd_F_Discount_Sub_One = ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d) / ToolsShare.Nvl(item.Invd_Quantity, 0d);
                }
                else
                {
                    item.Invd_Discount_Sub_One = ToolsShare.Nvl(item.Invd_Discount_Sub, 0d) / 1;
                    item.Invd_F_Discount_Sub_One = ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d) / 1;
                }
                item.Invd_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Discount_Sub_One, 0d), arg.RoundDigitFormat);
                item.Invd_F_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Discount_Sub_One, 0d), arg.RoundDigitFormat);


                // Pre-tax total is built from the normalised discount and quantity and is not
                // normalised itself before the add-on.
                item.Invd_Total_Before_Tax = (ToolsShare.Nvl(item.Invd_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d)) - ToolsShare.Nvl(item.Invd_Discount_Sub, 0d);
                item.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(item.Invd_F_Price, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d)) - ToolsShare.Nvl(item.Invd_F_Discount_Sub, 0d);

                // The add-on is normalised before being folded into the pre-tax total, so tax is
                // charged on a base containing the normalised add-on.
                item.Invd_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) * (ToolsShare.Nvl(item.Invd_Add_Amnt_Percent, 0d) / 100), 0d);
                item.Invd_Total_Add_Amount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Add_Amount, 0d), arg.RoundDigitFormat);

                item.Invd_F_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) * (ToolsShare.Nvl(item.Invd_Add_Amnt_Percent, 0d) / 100), 0d);
                item.Invd_F_Total_Add_Amount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Total_Add_Amount, 0d), arg.RoundDigitFormat);

                item.Invd_Total_Before_Tax = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) + ToolsShare.Nvl(item.Invd_Total_Add_Amount, 0d);
                item.Invd_F_Total_Before_Tax = ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) + ToolsShare.Nvl(item.Invd_F_Total_Add_Amount, 0d);

                // TaxExpenses clears line tax and Tax_Id as in the unrounded form. Otherwise tax
                // is computed and normalised.
                if (arg.TaxExpenses > 0)
                {
                    item.Invd_Total_Tax = 0;
                    item.Invd_F_Total_Tax = 0;
                    item.Tax_Id = 0;
                }
                else
                {
                    item.Invd_Total_Tax = ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d) * (tax_Percent / 100);
                    item.Invd_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total_Tax, 0d), arg.RoundDigitFormat);

                    item.Invd_F_Total_Tax = ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d) * (tax_Percent / 100);
                    item.Invd_F_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Total_Tax, 0d), arg.RoundDigitFormat);
                }


                // Line totals are normalised after adding tax to pre-tax amount. They are the
                // values CalculatMainRounded sums for the header total.
                item.Invd_Total = ToolsShare.Nvl(item.Invd_Total_Tax, 0d) + ToolsShare.Nvl(item.Invd_Total_Before_Tax, 0d);
                item.Invd_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_Total, 0d), arg.RoundDigitFormat);

                item.Invd_F_Total = ToolsShare.Nvl(item.Invd_F_Total_Tax, 0d) + ToolsShare.Nvl(item.Invd_F_Total_Before_Tax, 0d);
                item.Invd_F_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(item.Invd_F_Total, 0d), arg.RoundDigitFormat);


                // Expense and customs shares and all cost figures below are not normalised in this
                // variant. Only price, discount, add-on, tax and total fields are.
                if (arg.Expenses > 0)
                {
                    item.Invd_Expenses_Value = ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / totalExpensesDetails * arg.Expenses / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                }
                else
                {
                    item.Invd_Expenses_Value = 0;
                }

                // Customs share per group, choosing the dictionary by ActiveCustomsPrice as in the
                // unrounded form.
                if (arg.CustomsExpenses > 0)
                {
                    if (arg.DicSpecialSetting.ContainsKey("ActiveCustomsPrice") && arg.DicSpecialSetting["ActiveCustomsPrice"] == 1)
                    {
                        item.Invd_Custome_Value = (ToolsShare.Nvl(item.Invd_Customs_Price, 0d) > 0 ? ToolsShare.Nvl(item.Invd_Customs_Price, 0d) : ToolsShare.Nvl(item.Invd_Price, 0d)) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / customsValuesDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] * ToolsShare.Nvl(arg.LstInvCustomeValues.Where(p => p.Inv_Cust_Val_Percent == ToolsShare.Nvl(item.Invd_Custome_Percent, 0d)).FirstOrDefault().Inv_Cust_Val_Value, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }
                    else
                    {
                        item.Invd_Custome_Value = ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / customDictionary[ToolsShare.Nvl(item.Invd_Custome_Percent, 0d).ToString(arg.DigitFormat)] * ToolsShare.Nvl(arg.LstInvCustomeValues.Where(p => p.Inv_Cust_Val_Percent == ToolsShare.Nvl(item.Invd_Custome_Percent, 0d)).FirstOrDefault().Inv_Cust_Val_Value, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d));
                    }

                }
                else
                {
                    item.Invd_Custome_Value = 0;
                }

                // The cost block is identical to the unrounded form: net price plus shares, bonus
                // spreading, adjustment handling and subtraction.
                if (arg.VchrTypeWindowScreen == 55 || arg.VchrTypeWindowScreen == 59 || arg.VchrTypeWindowScreen == 62 || arg.VchrTypeWindowScreen == 63 || arg.VchrTypeIdOriginal == 63)
                {
                    item.Invd_Cost = (ToolsShare.Nvl(item.Invd_Price, 0d) * (1 - (ToolsShare.Nvl(item.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100) + ToolsShare.Nvl(item.Invd_Expenses_Value, 0d) + ToolsShare.Nvl(item.Invd_Custome_Value, 0d));


                    if (arg.DicSpecialSetting.ContainsKey("Cal_Bonus_In_Cost") && arg.DicSpecialSetting["Cal_Bonus_In_Cost"] == 1)
                    {
                        item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) * ToolsShare.Nvl(item.Invd_Quantity, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d));
                    }

                    if (ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdFCostEdit" && ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdCostEdit")
                    {
                        item.Invd_Cost_Edit = (((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0 ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * (ToolsShare.Nvl(item.Invd_Cost_Edit_Percent, 0d) / 100)));

                    }

                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCostEdit")
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Invd_Cost_Edit = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            item.Invd_Cost_Edit = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        item.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * 100), 1d);
                    }
                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdCostEdit")
                    {
                        item.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(item.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Cost, 0d)) * 100), 1d);
                    }

                    item.Invd_Cost_Edit_Total = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) * (ToolsShare.Nvl(item.Invd_Quantity, 0d) + (ToolsShare.Nvl(item.Invd_Bonus, 0d)));

                    item.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(item.Invd_F_Cost_Edit, 0d) * (ToolsShare.Nvl(item.Invd_Quantity, 0d) + (ToolsShare.Nvl(item.Invd_Bonus, 0d)));


                    if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCustomsPrice")
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Invd_Customs_Price = ToolsShare.Nvl(item.Invd_F_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            item.Invd_Customs_Price = ToolsShare.Nvl(item.Invd_F_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                    }


                    item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) - ToolsShare.Nvl(item.Invd_Cost_Edit, 0d);
                }

                // The add-on per unit is added to cost on every screen, dividing by 1 for a
                // quantity of 0.
                item.Invd_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) + ToolsShare.Nvl(item.Invd_Total_Add_Amount, 0d) / ((ToolsShare.Nvl(item.Invd_Quantity, 1d) == 0) ? 1 : ToolsShare.Nvl(item.Invd_Quantity, 1d));


                // Foreign cost, customs price and adjustment are derived from local with
                // arg.RateAmount.
                if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    item.Invd_F_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Customs_Price = ToolsShare.Nvl(item.Invd_Customs_Price, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Cost_Edit = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) * ToolsShare.Nvl(arg.RateAmount, 1d);
                }
                else
                {
                    item.Invd_F_Cost = ToolsShare.Nvl(item.Invd_Cost, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Customs_Price = ToolsShare.Nvl(item.Invd_Customs_Price, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                    item.Invd_F_Cost_Edit = ToolsShare.Nvl(item.Invd_Cost_Edit, 0d) / ToolsShare.Nvl(arg.RateAmount, 1d);
                }


                // Total cost over paid plus bonus units, fed to the header cost sums.
                item.Invd_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d)) * ToolsShare.Nvl(item.Invd_Cost, 0d);
                item.Invd_F_Total_Cost = (ToolsShare.Nvl(item.Invd_Quantity, 0d) + ToolsShare.Nvl(item.Invd_Bonus, 0d)) * ToolsShare.Nvl(item.Invd_F_Cost, 0d);


            }

        }
        /// <summary>
        /// Rounded single-line recalculation. The backward solve mirrors the unrounded form but
        /// tests the normalised quantity directly instead of a formatted string. The foreign total
        /// cases hand on a foreign price edit rather than a local one. In the switch,
        /// InvIsWithForeignCurrencyFlag decides which currency's net price drives the other.
        /// </summary>
        public void CalculatDetailRounded(ArgCalculatDetail arg)
        {
            if (arg.ControlName == "sp1txtInvdTotal")
            {
                // Quantity is solved from the total at the current price and then normalised.
                if (arg.DicSpecialSetting.ContainsKey("POS_Change_Qty_When_Change_Total") && arg.DicSpecialSetting["POS_Change_Qty_When_Change_Total"] == 1)
                {
                    arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                    arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_Quantity = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d);

                    arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                }
                else
                {
                    // Quantity is normalised before the positivity test. A quantity that
                    // NumRoundDigitFormat turns into 0 stops the backward solve and leaves
                    // ControlName as typed.
                    arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                    if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                        arg.InvoicesD_Items.Invd_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                        // As in the unrounded flow, the solved price is grossed up for
                        // tax-included entry.
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                        }
                        arg.ControlName = "sp1txtInvdPrice";
                    }

                }

            }
            else if (arg.ControlName == "sp1txtInvdFTotal")
            {
                // A foreign total is solved into a foreign net price, normalised, grossed up in
                // tax-included mode and handed on as sp1txtInvdFPrice. The switch divides the tax
                // back out there.
                arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_F_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / (1 + (arg.TaxPercent / 100)));
                    arg.InvoicesD_Items.Invd_F_Total = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdFPrice"; //to Call Calculat Total

                }
            }
            else if (arg.ControlName == "sp1txtInvdTotalBeforeTax")
            {
                // A pre-tax total undoes only the line discount before solving the price.
                arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdPrice"; //to Call Calculat Total
                }
            }
            else if (arg.ControlName == "sp1txtInvdFTotalBeforeTax")
            {
                // A foreign pre-tax total is solved into a foreign price and handed on as a
                // foreign price edit.
                arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
                if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) > 0)
                {
                    arg.InvoicesD_Items.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) / (1 - (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100)));
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * (1 + (arg.TaxPercent / 100));
                    }
                    arg.ControlName = "sp1txtInvdFPrice"; //to Call Calculat Total
                }
            }



            // Quantity and bonus are normalised for every control, including the paths above that
            // already did so.
            arg.InvoicesD_Items.Invd_Quantity = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_Bonus = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d), arg.RoundDigitFormat);

            switch (arg.ControlName)
            {
                case "sp1txtItmName":
                case "sp1txtItmNum":
                case "sp1cmbTaxId":
                case "sp1txtInvdPrice":
                case "sp1txtInvdFPrice":
                case "sp1txtInvdPriceAll":
                case "sp1txtInvdFPriceAll":
                case "ckbInvIsTaxIncludedFlag":
                    // A typed net price is normalised. In tax-included mode it is treated as gross
                    // and divided to net, so 115 at 15 percent becomes 100. Unlike the unrounded
                    // form, Invd_Price_All is not set from it here; it is rebuilt from net further
                    // down.
                    if (arg.ControlName == "sp1txtInvdPrice")
                    {
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) / (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                        }

                    }
                    else if (arg.ControlName == "sp1txtInvdFPrice")
                    {
                        // A typed foreign net price gets the same normalising and tax-included
                        // treatment.
                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {

                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                        }

                    }

                    // A typed gross price becomes the net price directly, or is divided by the tax
                    // factor in tax-included mode.
                    if (arg.ControlName == "sp1txtInvdPriceAll")
                    {
                        arg.InvoicesD_Items.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d), arg.RoundDigitFormat);
                        arg.InvoicesD_Items.Invd_Price = arg.InvoicesD_Items.Invd_Price_All;

                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) / (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                        }

                    }
                    else if (arg.ControlName == "sp1txtInvdFPriceAll")
                    {
                        arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d), arg.RoundDigitFormat);
                        arg.InvoicesD_Items.Invd_F_Price = arg.InvoicesD_Items.Invd_F_Price_All;
                        if (arg.CkbInvIsTaxIncludedFlag)
                        {

                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                        }
                    }


                    // On a local-currency invoice (flag 0) the local net price drives. The foreign
                    // net price is converted from it with Invoice_Acc.Rate_Amount, and both gross
                    // prices are rebuilt by adding tax. So on such an invoice a foreign price set
                    // above is replaced by the conversion of the local one.
                    if (ToolsShare.Nvl(arg.InvIsWithForeignCurrencyFlag, 0) == 0)
                    {
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_F_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }

                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);

                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d), arg.RoundDigitFormat);

                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d), arg.RoundDigitFormat);

                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);

                        }
                    }
                    else
                    {
                        // On a foreign-currency invoice the foreign net price drives. The local
                        // net price is converted from it, both are normalised, and the gross
                        // prices are rebuilt from them.
                        if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);

                        }

                        arg.InvoicesD_Items.Invd_F_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                        arg.InvoicesD_Items.Invd_Price = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);

                        if (arg.CkbInvIsTaxIncludedFlag)
                        {
                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price_All, 0d), arg.RoundDigitFormat);


                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * (1 + (arg.TaxPercent / 100));
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All, 0d), arg.RoundDigitFormat);
                        }
                        else
                        {
                            arg.InvoicesD_Items.Invd_F_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d), arg.RoundDigitFormat);
                            arg.InvoicesD_Items.Invd_Price_All = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d), arg.RoundDigitFormat);
                        }
                    }


                    // Invd_Price_Curnt comes from its stored gross value, divided by the tax
                    // factor in tax-included mode.
                    if (arg.CkbInvIsTaxIncludedFlag)
                    {
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All_Curnt, 0d) / (1 + (arg.TaxPercent / 100));
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_Curnt, 0d), arg.RoundDigitFormat);

                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All_Curnt, 0d);
                        arg.InvoicesD_Items.Invd_Price_Curnt = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price_All_Curnt, 0d), arg.RoundDigitFormat);

                    }



                    break;
                // An edited discount amount is normalised and the per-unit value derived and
                // normalised. The shared percentage is recomputed but not normalised. A zero
                // quantity × price divides by 1.
                case "sp1txtInvdDiscountSub":
                    arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d), arg.RoundDigitFormat);

                    if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / 1;
                    }
                    arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub_One, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) * 100) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d)) == 0 ? 1 : (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d))));
                    break;
                // The foreign discount amount sets the shared percentage against the foreign
                // price, with the same zero guard.
                case "sp1txtInvdFDiscountSub":
                    arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d), arg.RoundDigitFormat);

                    if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
                    {
                        arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / 1;
                    }
                    arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub_One, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) * 100) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d)) == 0 ? 1 : (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d))));
                    break;
                // An edited per-unit discount is normalised and multiplied by quantity, and the
                // amount normalised, before the percentage is taken.
                case "sp1txtInvdDiscountSubOne":
                    arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub_One, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub_One, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((arg.InvoicesD_Items.Invd_Discount_Sub * 100) / (((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d)) == 0 ? 1 : (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d)))));
                    break;
                // The foreign per-unit edit mirrors the local one against the foreign price.
                case "sp1txtInvdFDiscountSubOne":
                    arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub_One, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub_One, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d);
                    arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d), arg.RoundDigitFormat);

                    arg.InvoicesD_Items.Invd_Discount_Percent_Sub = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) * 100) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d)) == 0 ? 1 : (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d))));
                    break;
            }


            // Commission per mille plus the fixed amount, then normalised: 15 in the example of
            // the unrounded form.
            if (arg.DicSpecialSetting.ContainsKey("ActiveBourse") && arg.DicSpecialSetting["ActiveBourse"] == 1)
            {
                arg.InvoicesD_Items.Invd_Cmsn_Expnss = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (arg.InvCmsnPrcnt / 1000) + arg.InvCmsnAmount);
                arg.InvoicesD_Items.Invd_Cmsn_Expnss = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cmsn_Expnss, 0d), arg.RoundDigitFormat);

            }
            else
            {
                arg.InvoicesD_Items.Invd_Cmsn_Expnss = 0;
            }


            // The cost block matches the unrounded single-line form. Its results are not
            // normalised.
            if (arg.VchrTypeWindowScreen == 55 || arg.VchrTypeWindowScreen == 59 || arg.VchrTypeWindowScreen == 62 || arg.VchrTypeWindowScreen == 63 || arg.VchrTypeIdOriginal == 63)
            {
                arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d);
                arg.InvoicesD_Items.Invd_Cost = arg.InvoicesD_Items.Invd_Cost - (arg.InvoicesD_Items.Invd_Cost * ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) + ToolsShare.Nvl(arg.Invoice_Acc.Inv_Percent_Discount, 0d)) / 100));


                if (arg.DicSpecialSetting.ContainsKey("Cal_Bonus_In_Cost") && arg.DicSpecialSetting["Cal_Bonus_In_Cost"] == 1)
                {
                    arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d));
                }

                if (ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdFCostEdit" && ToolsShare.Nvl(arg.ControlName, "") != "sp1txtInvdCostEdit")
                {
                    arg.InvoicesD_Items.Invd_Cost_Edit = ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0 ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit_Percent, 0d) / 100));
                }

                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCostEdit")
                {
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    arg.InvoicesD_Items.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * 100), 1d);

                }
                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdCostEdit")
                {
                    arg.InvoicesD_Items.Invd_Cost_Edit_Percent = ToolsShare.Nvl((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d)) * 100), 1d);
                }

                arg.InvoicesD_Items.Invd_Cost_Edit_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)));

                arg.InvoicesD_Items.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost_Edit, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)));


                if (ToolsShare.Nvl(arg.ControlName, "") == "sp1txtInvdFCustomsPrice")
                {
                    if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        arg.InvoicesD_Items.Invd_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                    else
                    {
                        arg.InvoicesD_Items.Invd_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                    }
                }
                arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cmsn_Expnss, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d));
            }


            // Foreign commission, adjustment and customs price are derived from local with
            // Invoice_Acc.Rate_Amount.
            if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                arg.InvoicesD_Items.Invd_F_Cmsn_Expnss = arg.InvoicesD_Items.Invd_Cmsn_Expnss * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Customs_Price, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_F_Cmsn_Expnss = arg.InvoicesD_Items.Invd_Cmsn_Expnss / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Cost_Edit = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost_Edit, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
                arg.InvoicesD_Items.Invd_F_Customs_Price = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Customs_Price, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }

            // Discount amounts are recomputed from the percentage and then normalised.
            arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100);
            arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Percent_Sub, 0d) / 100);

            arg.InvoicesD_Items.Invd_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_F_Discount_Sub = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d), arg.RoundDigitFormat);

            // Per-unit discount for a positive quantity, else the whole amount, then normalised.
            if (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) > 0)
            {
                arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
                arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d) / 1;
                arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d) / 1;
            }

            arg.InvoicesD_Items.Invd_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub_One, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_F_Discount_Sub_One = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub_One, 0d), arg.RoundDigitFormat);

            // Pre-tax total is built from the normalised pieces but is not normalised itself.
            arg.InvoicesD_Items.Invd_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Discount_Sub, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Before_Tax = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Price, 0d) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d)) - ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Discount_Sub, 0d);

            // The add-on is computed and normalised, then added to cost per unit and to the
            // pre-tax totals.
            arg.InvoicesD_Items.Invd_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Add_Amnt_Percent, 0d) / 100), 0d);
            arg.InvoicesD_Items.Invd_F_Total_Add_Amount = ToolsShare.Nvl(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) * (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Add_Amnt_Percent, 0d) / 100), 0d);

            arg.InvoicesD_Items.Invd_Total_Add_Amount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Add_Amount, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_F_Total_Add_Amount = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Add_Amount, 0d), arg.RoundDigitFormat);

            arg.InvoicesD_Items.Invd_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Add_Amount, 0d) / ((ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d) == 0) ? 1 : ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 1d));
            arg.InvoicesD_Items.Invd_Total_Before_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Add_Amount, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Before_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Add_Amount, 0d);

            // Tax uses arg.TaxPercent and is normalised before the total reads it.
            arg.InvoicesD_Items.Invd_Total_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d) * (arg.TaxPercent / 100);
            arg.InvoicesD_Items.Invd_F_Total_Tax = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d) * (arg.TaxPercent / 100);

            arg.InvoicesD_Items.Invd_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Tax, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_F_Total_Tax = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Tax, 0d), arg.RoundDigitFormat);

            // Line totals are normalised after adding tax to the pre-tax amount.
            arg.InvoicesD_Items.Invd_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total_Before_Tax, 0d);
            arg.InvoicesD_Items.Invd_F_Total = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Tax, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total_Before_Tax, 0d);

            arg.InvoicesD_Items.Invd_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Total, 0d), arg.RoundDigitFormat);
            arg.InvoicesD_Items.Invd_F_Total = ToolsShare.NumRoundDigitFormat(ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Total, 0d), arg.RoundDigitFormat);


            // Foreign cost comes from local cost with Invoice_Acc.Rate_Amount.
            if (arg.DicSpecialSetting.ContainsKey("Divide_On_Currency_Rate") && arg.DicSpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                arg.InvoicesD_Items.Invd_F_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) * ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            else
            {
                arg.InvoicesD_Items.Invd_F_Cost = ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d) / ToolsShare.Nvl(arg.Invoice_Acc.Rate_Amount, 1d);
            }
            // Total cost covers paid plus bonus units.
            arg.InvoicesD_Items.Invd_Total_Cost = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Cost, 0d);
            arg.InvoicesD_Items.Invd_F_Total_Cost = (ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Quantity, 0d) + ToolsShare.Nvl(arg.InvoicesD_Items.Invd_Bonus, 0d)) * ToolsShare.Nvl(arg.InvoicesD_Items.Invd_F_Cost, 0d);


        }



        /// <summary>
        /// Copies a line's identifiers, quantities, prices, discounts, taxes, totals, costs, notes
        /// and references onto a serial record, each through Nvl with 0 or an empty string as
        /// fallback. It calculates nothing, so line calculations must run first if the serial
        /// should carry current figures. POS_ShowAdditionsAtItemLevel at 1 also copies the
        /// item-level addition fields; any other value leaves them as they were.
        /// </summary>
        public void FillInvdSerialFromInvdItems(InvInvoicesD_Serial invInvoicesD_Serial, InvoicesD_Items invoicesD_Items, int POS_ShowAdditionsAtItemLevel)
        {
            invInvoicesD_Serial.Invd_Id_Return_From = ToolsShare.Nvl(invoicesD_Items.Invd_Id_Return_From, 0m);
            invInvoicesD_Serial.Invd_Order = ToolsShare.Nvl(invoicesD_Items.Invd_Order, 0);
            invInvoicesD_Serial.Invd_Order_Desc = ToolsShare.Nvl(invoicesD_Items.Invd_Order_Desc, "");
            invInvoicesD_Serial.Invd_As_Header = ToolsShare.Nvl(invoicesD_Items.Invd_As_Header, 0);
            invInvoicesD_Serial.Invd_As_Summation = ToolsShare.Nvl(invoicesD_Items.Invd_As_Summation, 0);
            invInvoicesD_Serial.Invd_Key_Return_From = ToolsShare.Nvl(invoicesD_Items.Invd_Key_Return_From, "");
            invInvoicesD_Serial.Invd_Begin_Cost = ToolsShare.Nvl(invoicesD_Items.Invd_Begin_Cost, 0d);
            invInvoicesD_Serial.Invd_Buying_Quantity = ToolsShare.Nvl(invoicesD_Items.Invd_Buying_Quantity, 0d);
            invInvoicesD_Serial.Invd_Id182 = ToolsShare.Nvl(invoicesD_Items.Invd_Id182, 0m);
            invInvoicesD_Serial.Acc_Id_D2 = ToolsShare.Nvl(invoicesD_Items.Acc_Id_D2, 0m);
            invInvoicesD_Serial.Acc_Id_D = ToolsShare.Nvl(invoicesD_Items.Acc_Id_D, 0m);
            invInvoicesD_Serial.Invd_Deleted_Pos_Flag = ToolsShare.Nvl(invoicesD_Items.Invd_Deleted_Pos_Flag, 0);
            invInvoicesD_Serial.Invd_Guid_Key_Temp = ToolsShare.Nvl(invoicesD_Items.Invd_Guid_Key_Temp, "");
            invInvoicesD_Serial.Invd_Add_Amnt_Percent = ToolsShare.Nvl(invoicesD_Items.Invd_Add_Amnt_Percent, 0d);
            invInvoicesD_Serial.Invd_F_Total_Add_Amount = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Add_Amount, 0d);
            invInvoicesD_Serial.Invd_Total_Add_Amount = ToolsShare.Nvl(invoicesD_Items.Invd_Total_Add_Amount, 0d);
            invInvoicesD_Serial.Invd_Height = ToolsShare.Nvl(invoicesD_Items.Invd_Height, 0d);
            invInvoicesD_Serial.Invd_Price_All_Curnt = ToolsShare.Nvl(invoicesD_Items.Invd_Price_All_Curnt, 0d);
            invInvoicesD_Serial.Invd_Price_Curnt = ToolsShare.Nvl(invoicesD_Items.Invd_Price_Curnt, 0d);
            invInvoicesD_Serial.Invd_Bonus_Curnt = ToolsShare.Nvl(invoicesD_Items.Invd_Bonus_Curnt, 0d);
            invInvoicesD_Serial.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(invoicesD_Items.Invd_Salesman_Discount_Percent, 0d);
            invInvoicesD_Serial.Inv_Id_Ref = ToolsShare.Nvl(invoicesD_Items.Inv_Id_Ref, 0m);
            invInvoicesD_Serial.Invd_Expenses_Value = ToolsShare.Nvl(invoicesD_Items.Invd_Expenses_Value, 0d);
            invInvoicesD_Serial.Invd_Cost_Edit = ToolsShare.Nvl(invoicesD_Items.Invd_Cost_Edit, 0d);
            invInvoicesD_Serial.Invd_F_Cost_Edit = ToolsShare.Nvl(invoicesD_Items.Invd_F_Cost_Edit, 0d);
            invInvoicesD_Serial.Invd_Cmsn_Expnss = ToolsShare.Nvl(invoicesD_Items.Invd_Cmsn_Expnss, 0d);
            invInvoicesD_Serial.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(invoicesD_Items.Invd_F_Cmsn_Expnss, 0d);
            invInvoicesD_Serial.Invd_Sale_Price = ToolsShare.Nvl(invoicesD_Items.Invd_Sale_Price, 0d);
            invInvoicesD_Serial.Invd_Cost_Edit_Percent = ToolsShare.Nvl(invoicesD_Items.Invd_Cost_Edit_Percent, 0d);
            invInvoicesD_Serial.Invd_Discount_Sub_One = ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Sub_One, 0d);
            invInvoicesD_Serial.Invd_F_Discount_Sub_One = ToolsShare.Nvl(invoicesD_Items.Invd_F_Discount_Sub_One, 0d);
            invInvoicesD_Serial.Invd_Customs_Price = ToolsShare.Nvl(invoicesD_Items.Invd_Customs_Price, 0d);
            invInvoicesD_Serial.Invd_F_Customs_Price = ToolsShare.Nvl(invoicesD_Items.Invd_F_Customs_Price, 0d);
            invInvoicesD_Serial.Invd_Note3 = ToolsShare.Nvl(invoicesD_Items.Invd_Note3, "");
            invInvoicesD_Serial.Invd_Salesman_Price = ToolsShare.Nvl(invoicesD_Items.Invd_Salesman_Price, 0d);
            invInvoicesD_Serial.Inv_Id = ToolsShare.Nvl(invoicesD_Items.Inv_Id, 0m);

            invInvoicesD_Serial.Invd_Key = ToolsShare.Nvl(invoicesD_Items.Invd_Key, "");
            invInvoicesD_Serial.Invd_Key_Prime = ToolsShare.Nvl(invoicesD_Items.Invd_Key_Prime, "");
            invInvoicesD_Serial.Invd_Key63 = ToolsShare.Nvl(invoicesD_Items.Invd_Key63, "");
            invInvoicesD_Serial.Invd_Quantity_Return = ToolsShare.Nvl(invoicesD_Items.Invd_Quantity_Return, 0d);
            invInvoicesD_Serial.Invd_Id = ToolsShare.Nvl(invoicesD_Items.Invd_Id, 0m);
            invInvoicesD_Serial.Itm_Id = ToolsShare.Nvl(invoicesD_Items.Itm_Id, 0m);
            invInvoicesD_Serial.Invd_Bonus = ToolsShare.Nvl(invoicesD_Items.Invd_Bonus, 0d);
            invInvoicesD_Serial.Invd_Cost = ToolsShare.Nvl(invoicesD_Items.Invd_Cost, 0d);
            invInvoicesD_Serial.Invd_F_Cost = ToolsShare.Nvl(invoicesD_Items.Invd_F_Cost, 0d);
            invInvoicesD_Serial.Invd_Discount_Percent_Sub = ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Percent_Sub, 0d);
            invInvoicesD_Serial.Invd_Discount_Sub = ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Sub, 0d);
            invInvoicesD_Serial.Invd_F_Discount_Sub = ToolsShare.Nvl(invoicesD_Items.Invd_F_Discount_Sub, 0d);
            invInvoicesD_Serial.Invd_Discount_Points = ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Points, 0d);
            invInvoicesD_Serial.Invd_Total_Tax = ToolsShare.Nvl(invoicesD_Items.Invd_Total_Tax, 0d);
            invInvoicesD_Serial.Invd_F_Total_Tax = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Tax, 0d);
            invInvoicesD_Serial.Invd_Note = ToolsShare.Nvl(invoicesD_Items.Invd_Note, "");
            invInvoicesD_Serial.Invd_Note2 = ToolsShare.Nvl(invoicesD_Items.Invd_Note2, "");
            invInvoicesD_Serial.Invd_Packet = ToolsShare.Nvl(invoicesD_Items.Invd_Packet, 0d);
            invInvoicesD_Serial.Invd_F_Price = ToolsShare.Nvl(invoicesD_Items.Invd_F_Price, 0d);
            invInvoicesD_Serial.Invd_Price = ToolsShare.Nvl(invoicesD_Items.Invd_Price, 0d);
            invInvoicesD_Serial.Invd_Price_All = ToolsShare.Nvl(invoicesD_Items.Invd_Price_All, 0d);
            invInvoicesD_Serial.Invd_F_Price_All = ToolsShare.Nvl(invoicesD_Items.Invd_F_Price_All, 0d);
            invInvoicesD_Serial.Invd_Length = ToolsShare.Nvl(invoicesD_Items.Invd_Length, 0d);
            invInvoicesD_Serial.Invd_Width = ToolsShare.Nvl(invoicesD_Items.Invd_Width, 0d);
            invInvoicesD_Serial.Invd_Number = ToolsShare.Nvl(invoicesD_Items.Invd_Number, 0d);
            invInvoicesD_Serial.Invd_Quantity = ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, 0d);
            invInvoicesD_Serial.Invd_Quantity_Curnt = ToolsShare.Nvl(invoicesD_Items.Invd_Quantity_Curnt, 0d);
            invInvoicesD_Serial.Invd_Total = ToolsShare.Nvl(invoicesD_Items.Invd_Total, 0d);
            invInvoicesD_Serial.Invd_F_Total = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total, 0d);
            invInvoicesD_Serial.Invd_Total_Before_Tax = ToolsShare.Nvl(invoicesD_Items.Invd_Total_Before_Tax, 0d);
            invInvoicesD_Serial.Invd_F_Total_Before_Tax = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Before_Tax, 0d);
            invInvoicesD_Serial.Invd_Total_Cost = ToolsShare.Nvl(invoicesD_Items.Invd_Total_Cost, 0d);
            invInvoicesD_Serial.Invd_F_Total_Cost = ToolsShare.Nvl(invoicesD_Items.Invd_F_Total_Cost, 0d);

            invInvoicesD_Serial.Invd_Custome_Percent = ToolsShare.Nvl(invoicesD_Items.Invd_Custome_Percent, 0d);
            invInvoicesD_Serial.Invd_Custome_Value = ToolsShare.Nvl(invoicesD_Items.Invd_Custome_Value, 0d);
            invInvoicesD_Serial.Invd_Serial = ToolsShare.Nvl(invoicesD_Items.Invd_Serial, 0);
            invInvoicesD_Serial.Unit_Id = ToolsShare.Nvl(invoicesD_Items.Unit_Id, 0m);
            invInvoicesD_Serial.Stor_Id_Details = ToolsShare.Nvl(invoicesD_Items.Stor_Id_Details, 0m);
            invInvoicesD_Serial.Stor_Id_Details2 = ToolsShare.Nvl(invoicesD_Items.Stor_Id_Details2, 0m);
            invInvoicesD_Serial.Itm_Unit_Bcd_Id = ToolsShare.Nvl(invoicesD_Items.Itm_Unit_Bcd_Id, 0m);
            invInvoicesD_Serial.Tax_Id = ToolsShare.Nvl(invoicesD_Items.Tax_Id, 0m);
            invInvoicesD_Serial.Invd_Exp_Date = ToolsShare.Nvl(invoicesD_Items.Invd_Exp_Date, "");
            invInvoicesD_Serial.Invd_P_Num = ToolsShare.Nvl(invoicesD_Items.Invd_P_Num, "");
            invInvoicesD_Serial.Inv_Itm_Serial_Desc = ToolsShare.Nvl(invoicesD_Items.Inv_Itm_Serial_Desc, "");

            // Only in this mode are the addition GUID keys and the additional quantity and price
            // copied. The two notes are assigned again with the same values.
            if (POS_ShowAdditionsAtItemLevel == 1)
            {

                invInvoicesD_Serial.Invd_Note = ToolsShare.Nvl(invoicesD_Items.Invd_Note, "");
                invInvoicesD_Serial.Invd_Note2 = ToolsShare.Nvl(invoicesD_Items.Invd_Note2, "");
                invInvoicesD_Serial.Invd_Guid_Key = ToolsShare.Nvl(invoicesD_Items.Invd_Guid_Key, "");
                invInvoicesD_Serial.Invd_Guid_Key_Additional = ToolsShare.Nvl(invoicesD_Items.Invd_Guid_Key_Additional, "");
                invInvoicesD_Serial.Invd_Quantity_Additional = ToolsShare.Nvl(invoicesD_Items.Invd_Quantity_Additional, 0d);
                invInvoicesD_Serial.Invd_Price_Additional = ToolsShare.Nvl(invoicesD_Items.Invd_Price_Additional, 0d);

            }





        }
        #region Arg Classes
        /// <summary>
        /// Input and output for CalculatMain. Invoice_Acc receives the header totals, and
        /// InvItemsQuantity receives the POS item count. The rounded path also writes normalised
        /// quantity and bonus back into the items.
        /// </summary>
        public class ArgCalculatMain
        {
            public Invoice_Acc Invoice_Acc { get; set; }
            public ObservableCollection<InvoicesD_Items> ObsInvoicesD_Items { get; set; }
            /// <summary>
            /// A positive value replaces the summed line taxes in the header.
            /// </summary>
            public double TaxExpenses { get; set; }

            /// <summary>
            /// Rate used only to derive the foreign tax when TaxExpenses is positive. Its direction
            /// is set by Divide_On_Currency_Rate.
            /// </summary>
            public double RateAmount { get; set; }
            /// <summary>
            /// Rounding applies only when this is 1 and the voucher date is not before
            /// RoundFromDate.
            /// </summary>
            public int RoundedFlag { get; set; }
            /// <summary>
            /// Compared as an integer with Invoice_Acc.Inv_Vchr_Date.
            /// </summary>
            public int RoundFromDate { get; set; }
            public int RoundDigit { get; set; }
            /// <summary>
            /// Format passed to NumRoundDigitFormat in the rounded variant.
            /// </summary>
            public string RoundDigitFormat { get; set; }
            /// <summary>
            /// Output; set only when POS_AppearItemsQuantityFieldsOnScreen is 1.
            /// </summary>
            public double InvItemsQuantity { get; set; }

            /// <summary>
            /// Named integer settings. A key counts as on only when present and equal to 1. Keys
            /// read here are Active_Join_Inv_Vchr, POS_AppearItemsQuantityFieldsOnScreen and
            /// Divide_On_Currency_Rate.
            /// </summary>
            public Dictionary<string, int> DicSpecialSetting { get; set; }


        }
        /// <summary>
        /// Input for CalculatDetailAll. Items in LstInvoicesD_Items are changed in place, and
        /// Invoice_Acc supplies the invoice discount percentage and the rate used by the cost-edit
        /// and customs-price conversions.
        /// </summary>
        public class ArgCalculatDetailAll
        {
            /// <summary>
            /// Control that triggered the run. cmbCurId and txtRateAmount, and
            /// ckbInvIsTaxIncludedFlag in the unrounded form, rebuild prices from the foreign ones.
            /// The cost-edit and customs-price names steer the cost block.
            /// </summary>
            public string ControlName { get; set; }
            public Invoice_Acc Invoice_Acc { get; set; }
            public IList<InvoicesD_Items> LstInvoicesD_Items { get; set; }
            /// <summary>
            /// Customs amount per customs percentage. The first entry whose Inv_Cust_Val_Percent
            /// equals a line's percentage supplies that group's amount.
            /// </summary>
            public IList<InvCustomeValues> LstInvCustomeValues { get; set; }

            /// <summary>
            /// Invoice-wide expense spread over lines by net value. Zero or less clears each line's
            /// Invd_Expenses_Value.
            /// </summary>
            public double Expenses { get; set; }
            /// <summary>
            /// A positive value builds the customs groups and assigns customs shares; otherwise
            /// each line's customs value is cleared.
            /// </summary>
            public double CustomsExpenses { get; set; }
            /// <summary>
            /// Screens 55, 59, 62 and 63 enable the cost block. 178 and 179 also convert the
            /// temporary price and total fields.
            /// </summary>
            public int VchrTypeWindowScreen { get; set; }

            /// <summary>
            /// Rate for the main local and foreign conversions in this method. The cost-edit and
            /// customs-price conversions use Invoice_Acc.Rate_Amount instead.
            /// </summary>
            public double RateAmount { get; set; }
            /// <summary>
            /// Unrounded form only: divides gross prices back to net when rebuilding prices. The
            /// rounded form uses it to gross up net prices.
            /// </summary>
            public bool CkbInvIsTaxIncludedFlag { get; set; }

            /// <summary>
            /// Maps a tax id to its percentage; a missing id gives 0 percent.
            /// </summary>
            public Dictionary<decimal, double> DicTaxIds { get; set; }

            /// <summary>
            /// A positive value clears line taxes and sets Tax_Id to 0.
            /// </summary>
            public double TaxExpenses { get; set; }
            /// <summary>
            /// An original voucher type of 63 enables the cost block on any screen.
            /// </summary>
            public int VchrTypeIdOriginal { get; set; }

            public int RoundedFlag { get; set; }
            /// <summary>
            /// Rounded form only: 1 allows rebuilding prices from foreign ones on a currency or
            /// rate change.
            /// </summary>
            public int InvIsWithForeignCurrencyFlag { get; set; }
            public int RoundFromDate { get; set; }
            public int RoundDigit { get; set; }
            public string RoundDigitFormat { get; set; }
            /// <summary>
            /// Format that turns customs percentages into dictionary keys for grouping and lookup.
            /// </summary>
            public string DigitFormat { get; set; }
            /// <summary>
            /// Settings read here are Divide_On_Currency_Rate, ActiveCustomsPrice and
            /// Cal_Bonus_In_Cost, each on only when present and equal to 1.
            /// </summary>
            public Dictionary<string, int> DicSpecialSetting { get; set; }

        }
        /// <summary>
        /// Input for CalculatDetail. The single item is changed in place, and ControlName may be
        /// rewritten by the backward solve.
        /// </summary>
        public class ArgCalculatDetail
        {
            /// <summary>
            /// Edited control. A typed total is rewritten to a price control before the switch, and
            /// the caller sees the rewritten value.
            /// </summary>
            public string ControlName { get; set; }
            public InvoicesD_Items InvoicesD_Items { get; set; }
            public Invoice_Acc Invoice_Acc { get; set; }
            /// <summary>
            /// Tax percentage for this line, supplied by the caller rather than looked up.
            /// </summary>
            public double TaxPercent { get; set; }
            /// <summary>
            /// When true, typed prices are treated as gross and divided by 1 + TaxPercent/100 to
            /// get net.
            /// </summary>
            public bool CkbInvIsTaxIncludedFlag { get; set; }
            /// <summary>
            /// Screens 55, 59, 62 and 63 enable the cost block.
            /// </summary>
            public int VchrTypeWindowScreen { get; set; }
            public int VchrTypeIdOriginal { get; set; }
            /// <summary>
            /// Commission per mille used with ActiveBourse; 2 means 0.2 percent of line value.
            /// </summary>
            public double InvCmsnPrcnt { get; set; }
            /// <summary>
            /// Fixed commission added once per line, not per unit.
            /// </summary>
            public double InvCmsnAmount { get; set; }
            /// <summary>
            /// Format applied to the quantity before the positive-quantity test in the unrounded
            /// backward solve.
            /// </summary>
            public string QuantDigitFormat { get; set; }



            public int RoundedFlag { get; set; }
            /// <summary>
            /// Rounded form only: 0 makes the local net price drive the foreign one, and any other
            /// value makes the foreign price drive.
            /// </summary>
            public int InvIsWithForeignCurrencyFlag { get; set; }
            public int RoundFromDate { get; set; }
            public int RoundDigit { get; set; }
            public string RoundDigitFormat { get; set; }
            /// <summary>
            /// Settings read here are POS_Change_Qty_When_Change_Total, Divide_On_Currency_Rate,
            /// ActiveBourse and Cal_Bonus_In_Cost, each on only when present and equal to 1.
            /// </summary>
            public Dictionary<string, int> DicSpecialSetting { get; set; }

        }
        #endregion
    }
}
