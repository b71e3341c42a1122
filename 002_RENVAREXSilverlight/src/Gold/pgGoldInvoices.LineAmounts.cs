/*
 * Handles edits to one gold invoice line and to the invoice's discount/addition totals. The
 * LostFocus handlers for the line's debit, credit, foreign debit, foreign credit, quantity and
 * kerat fields write into the shared line record _OneGoldInvoiceD_Accounts. Most recalculation
 * goes through CalculateD, which picks its rule from the name of the changed control and ends by
 * passing the record to FillSp1. The LostFocus handlers act only while the shared _TextChangedFlag
 * is true and then reset it, so leaving a field without editing it changes nothing. The
 * discount/addition handlers work out the adjustment box from a typed grand total and the current
 * debit and credit totals, and zero the opposite side; the remaining buttons open help videos, a
 * history search window and an account search.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;

using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldInvoices : Page
    {
        #region เนื้อทอง

        /// <summary>
        /// Validation runs on every focus loss, but amounts are recalculated only after an edit. A
        /// zero debit with a positive quantity moves the line to the credit side: credit becomes
        /// quantity times the foreign price, and debit is reset to zero. For example, quantity 2
        /// and foreign price 150 give a credit of 300, formatted with CommonValues.DigitFormat. Any
        /// other numeric debit goes to CalculateD. Non-numeric text recalculates nothing but still
        /// clears the flag.
        /// </summary>
        private void sp1txtGldInvdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdDebit.RaiseValidationError();

            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtGldInvdDebit.Text, 0D) == 0 &&
                    ToolsShare.Nvl(sp1txtGldQuantity.Text, 0) > 0)
                {
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(sp1txtGldQuantity.Text, 0) * ToolsShare.Nvl(sp1txtGldInvdFPrice.Text, 0D);
                    // The text boxes are written directly here because this branch does not call
                    // CalculateD, so FillSp1 does not run.
                    sp1txtGldInvdCredit.Text = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit, 0D).ToString(CommonValues.DigitFormat);

                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = 0D;
                    sp1txtGldInvdDebit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);

                }
                else
                    if (sp1txtGldInvdDebit.Text.IsDouble())
                    {
                        CalculateD("sp1txtGldInvdDebit");
                    }

                _TextChangedFlag.Value = false;

            }
        }
        /// <summary>
        /// Same shape as the debit handler with the sides swapped. Validation is raised before the
        /// early return, so it runs even when nothing was edited.
        /// </summary>
        private void sp1txtGldInvdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdCredit.RaiseValidationError();

            // Like the other handlers, nothing is recalculated unless the text was edited.
            // A zero credit with positive quantity sets
            // debit = quantity * foreign price and zeroes credit.
            if (!_TextChangedFlag.Value)
                return;

            if (ToolsShare.Nvl(sp1txtGldInvdCredit.Text, 0D) == 0 &&
                ToolsShare.Nvl(sp1txtGldQuantity.Text, 0) > 0)
            {
                // Example: quantity 3 and foreign price 200 give a debit of 600, and the credit
                // box then shows zero.
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(sp1txtGldQuantity.Text, 0) * ToolsShare.Nvl(sp1txtGldInvdFPrice.Text, 0D);
                sp1txtGldInvdDebit.Text = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit, 0D).ToString(CommonValues.DigitFormat);

                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = 0D;
                sp1txtGldInvdCredit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
            }
            else
                if (sp1txtGldInvdCredit.Text.IsDouble())
                {
                    CalculateD("sp1txtGldInvdCredit");
                }

            _TextChangedFlag.Value = false;
        }
        /// <summary>
        /// The foreign debit has no zero-with-quantity special case. Any numeric entry goes to
        /// CalculateD, which also clears both credit amounts for this field.
        /// </summary>
        private void sp1txtGldInvdFDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdFDebit.RaiseValidationError();

            if (_TextChangedFlag.Value)
            {
                if (sp1txtGldInvdFDebit.Text.IsDouble())
                {
                    CalculateD("sp1txtGldInvdFDebit");
                }

                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Mirror of the foreign debit handler: a numeric entry goes to CalculateD, which clears
        /// both debit amounts.
        /// </summary>
        private void sp1txtGldInvdFCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdFCredit.RaiseValidationError();

            if (_TextChangedFlag.Value)
            {
                if (sp1txtGldInvdFCredit.Text.IsDouble())
                {
                    CalculateD("sp1txtGldInvdFCredit");
                }

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Rewrites the amounts of _OneGoldInvoiceD_Accounts according to the name of the control
        /// that changed. A name that matches no case leaves the record untouched, but FillSp1 is
        /// still called at the end.
        /// </summary>
        private void CalculateD(string vControllName)
        {
            switch (vControllName)
            {
                case "sp1txtGldInvdPrice":
                    decimal vGldInvdPrice = ToolsShare.Nvl(sp1txtGldInvdPrice.Text, (decimal)0);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Price = ToolsShare.Nvl(vGldInvdPrice, 0D);
                    // The foreign price is the local price divided by the header's Rate_Amount,
                    // and a null rate counts as 1, so both prices are then equal. For example,
                    // price 3000 at rate 30 gives a foreign price of 100.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Price = ToolsShare.Nvl(vGldInvdPrice / ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (decimal)1), 0D);

                    // All four amounts are rebuilt as the matching price times Credit_S or
                    // Debit_S, so a price change carries into both sides. With Credit_S 2, the
                    // example above gives a credit of 6000 and a foreign credit of 200.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);

                    break;
                case "sp1txtGldInvdFPrice":
                    decimal vGldInvdFPrice = ToolsShare.Nvl(sp1txtGldInvdFPrice.Text, (decimal)0);
                    // Reverse conversion: the foreign price times the rate, so 100 at rate 30
                    // gives a local price of 3000. The four amounts are then rebuilt as in the
                    // price case.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Price = ToolsShare.Nvl(vGldInvdFPrice * ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (decimal)1), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Price = ToolsShare.Nvl(vGldInvdFPrice, 0D);

                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);

                    break;
                case "sp1txtGldInvdDebitW":
                    // The weight fields are passed to their own routines only when the text parses
                    // as a number.
                    if (sp1txtGldInvdDebitW.Text.IsDouble())
                    {
                        CalculateWhenDebitWChang();
                    }
                    break;
                case "sp1txtGldInvdCreditW":
                    if (sp1txtGldInvdCreditW.Text.IsDouble())
                    {
                        CalculateWhenCreditWChang();
                    }
                    break;
                case "sp1txtGldInvdDebit":
                    double vGldInvdDebit = ToolsShare.Nvl(sp1txtGldInvdDebit.Text, 0D);

                    // A positive debit clears both credit amounts, so the line carries one side
                    // only. A zero or negative debit keeps whatever credit is already stored.
                    if ((vGldInvdDebit > 0))
                    {
                        _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = 0;
                        _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = 0;
                    }

                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(vGldInvdDebit, 0D);
                    // The foreign debit is not taken from the typed debit. It is recomputed as
                    // foreign price times Debit_S, e.g. 100 × 2 = 200, whatever local debit was
                    // entered.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);
                    break;
                case "sp1txtGldInvdCredit":
                    double vGldInvdCredit = ToolsShare.Nvl(sp1txtGldInvdCredit.Text, 0D);

                    // Same rule as the debit case: only a positive credit clears both debit
                    // amounts.
                    if ((vGldInvdCredit > 0))
                    {
                        _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = 0;
                        _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = 0;
                    }


                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(vGldInvdCredit, 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);
                    break;
                case "sp1txtGldInvdFDebit":
                    double vGldInvdFDebit = ToolsShare.Nvl(sp1txtGldInvdFDebit.Text, 0D);
                    // Unlike the local debit case, both credits are cleared whatever value was
                    // entered. The local debit is recomputed from price times Debit_S rather than
                    // from the typed foreign amount.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = 0;
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(vGldInvdFDebit, 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = 0;


                    break;
                case "sp1txtGldInvdFCredit":
                    double vGldInvdFCredit = ToolsShare.Nvl(sp1txtGldInvdFCredit.Text, 0D);

                    // Mirror of the foreign debit branch: the local credit comes from price times
                    // Credit_S, the foreign credit takes the typed value, and both debit sides are cleared.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0D) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0D), 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = 0;
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(vGldInvdFCredit, 0D);
                    _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = 0;


                    break;
            }

            // Runs for every control name, including unmatched ones, so every call ends by passing
            // the record to FillSp1.
            FillSp1(_OneGoldInvoiceD_Accounts);
        }

        #endregion

        #region ประเภทบวก/ลด



        /// <summary>
        /// Selecting all on focus lets a typed value replace the existing total in one step.
        /// </summary>
        private void sp4txtTotalDisAddDebitS_GotFocus(object sender, RoutedEventArgs e)
        {
            sp4txtTotalDisAddDebitS.SelectAll();
        }

        /// <summary>
        /// Treats the typed total as a target and puts the needed adjustment in the debit box:
        /// target minus debit total plus credit total. For example, 1000 − 900 + 50 gives 150. The
        /// credit adjustment and the credit total are then zeroed, so only one side holds an
        /// adjustment. Unlike the line handlers, no validation is raised here.
        /// </summary>
        private void sp4txtTotalDisAddDebitS_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp3txtDisAddDebitS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebitS.Text, 0D) - ToolsShare.Nvl(sp2txtTotalDebitS.Text, 0D) + ToolsShare.Nvl(sp2txtTotalCreditS.Text, 0D)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddCreditS.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCreditS.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp4txtTotalDisAddCreditS_GotFocus(object sender, RoutedEventArgs e)
        {
            sp4txtTotalDisAddCreditS.SelectAll();
        }

        /// <summary>
        /// Credit mirror: target minus credit total plus debit total. For example, a target of 500
        /// with credits of 450 and debits of 20 gives 70. The debit adjustment and the debit total
        /// are then zeroed.
        /// </summary>
        private void sp4txtTotalDisAddCreditS_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp3txtDisAddCreditS.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCreditS.Text, 0D) - ToolsShare.Nvl(sp2txtTotalCreditS.Text, 0D) + ToolsShare.Nvl(sp2txtTotalDebitS.Text, 0D)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddDebitS.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebitS.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp4txtTotalDisAddDebit_GotFocus(object sender, RoutedEventArgs e)
        {
            sp4txtTotalDisAddDebit.SelectAll();
        }

        /// <summary>
        /// Same calculation on the sp2txtTotalDebit and sp2txtTotalCredit totals and their boxes.
        /// The S and non-S pairs are handled independently of each other.
        /// </summary>
        private void sp4txtTotalDisAddDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp3txtDisAddDebit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddDebit.Text, 0D) - ToolsShare.Nvl(sp2txtTotalDebit.Text, 0D) + ToolsShare.Nvl(sp2txtTotalCredit.Text, 0D)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddCredit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddCredit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }

        }

        private void sp4txtTotalDisAddCredit_GotFocus(object sender, RoutedEventArgs e)
        {
            sp4txtTotalDisAddCredit.SelectAll();
        }

        /// <summary>
        /// Credit mirror for the non-S totals: the debit adjustment and the debit total are zeroed.
        /// </summary>
        private void sp4txtTotalDisAddCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp3txtDisAddCredit.Text = (ToolsShare.Nvl(sp4txtTotalDisAddCredit.Text, 0D) - ToolsShare.Nvl(sp2txtTotalCredit.Text, 0D) + ToolsShare.Nvl(sp2txtTotalDebit.Text, 0D)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddDebit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                sp4txtTotalDisAddDebit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #region เร็ว-งาน

        /// <summary>
        /// These KeyDown handlers have empty bodies, so a key press in the total boxes triggers no
        /// calculation.
        /// </summary>
        private void sp4txtTotalDisAddDebitS_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void sp4txtTotalDisAddDebit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void sp4txtTotalDisAddCreditS_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void sp4txtTotalDisAddCredit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }


        #endregion


        /// <summary>
        /// Stores the parsed kerat on the line without recalculating any amount.
        /// </summary>
        private void sp1txtGldInvdKerat_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                #region kertat

                _OneGoldInvoiceD_Accounts.Gld_Invd_Kerat = ToolsShare.Nvl(sp1txtGldInvdKerat.Text, (decimal)0);

                #endregion
                _TextChangedFlag.Value = false;
            }
        }



        /// <summary>
        /// Stores the quantity. When both quantity and local price are positive, debit becomes
        /// their product and credit is zeroed, e.g. 2 × 3000 = 6000. This uses the local price,
        /// whereas the zero-debit and zero-credit handlers use the foreign price.
        /// </summary>
        private void sp1txtGldQuantity_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                #region Quentity
                _OneGoldInvoiceD_Accounts.Gld_Quantity = ToolsShare.Nvl(sp1txtGldQuantity.Text, 0D);

                if (ToolsShare.Nvl(sp1txtGldQuantity.Text, 0D) > 0 &&
                    ToolsShare.Nvl(sp1txtGldInvdPrice.Text, 0D) > 0)
                {
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(sp1txtGldQuantity.Text, 0D) * ToolsShare.Nvl(sp1txtGldInvdPrice.Text, 0D);
                    sp1txtGldInvdDebit.Text = ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit, 0D).ToString(CommonValues.DigitFormat);

                    _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = 0D;
                    sp1txtGldInvdCredit.Text = ((Decimal)0).ToString(CommonValues.DigitFormat);
                }
                #endregion
            }

            // This reset sits outside the flag check, so it runs on every focus loss.
            _TextChangedFlag.Value = false;
        }

        private void sp1txtGldQuantity_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            sp1txtGldQuantity.SelectAll();
        }

        private void image_DragEnter(object sender, DragEventArgs e)
        {

        }

        //Video
        private void btnVideo_Click(object sender, RoutedEventArgs e)
        {
            // Opens a help video in a new browser window, chosen by _VoucherTypes. The listed
            // values share videos in pairs, and any other type opens nothing.
            if (_VoucherTypes == 9002 || _VoucherTypes == 9012)
                HtmlPage.Window.Navigate(new Uri("https://www.youtube.com/watch?v=2zGVCWhOMEQ"), "_blank");
            else
                if (_VoucherTypes == 9001 || _VoucherTypes == 9011)
                    HtmlPage.Window.Navigate(new Uri("https://www.youtube.com/watch?v=gLCZ6lwZ-aQ"), "_blank");
                else
                    if (_VoucherTypes == 904)
                        HtmlPage.Window.Navigate(new Uri("https://youtu.be/k1tZ7XH5dsU"), "_blank"); ;
        }

        private void btnHistorical_Click(object sender, RoutedEventArgs e)
        {
            // Opens only when a header record is loaded. A null year, voucher type or invoice
            // number is passed as 0 or as an empty string.
            if (_GoldInvoice_Accounts != null)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 wHistorical = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                pgHGldInvoiceSearch ugHistorical = new pgHGldInvoiceSearch(ToolsShare.Nvl(_GoldInvoice_Accounts.Year_Id, (decimal)0), ToolsShare.Nvl(_GoldInvoice_Accounts.Vchr_Type_Id, (decimal)0), ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Num, ""));
                wHistorical.rootGrid.Children.Add(ugHistorical);
                wHistorical.Width = 1029;
                wHistorical.Height = 550;
                // The window is added to FloatingWinHst, and the same collection is handed to the
                // search page, so the page and its child work on one list of floating windows.
                ugHistorical.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(wHistorical);
                wHistorical.Show();
            }
        }

        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to SearchAcc with fixed arguments, whose meaning is defined by SearchAcc
            // itself.
            SearchAcc(false, "name", "TXT_ACC");
        }


    }
}
