/*
 * Handles the invoice page's print button and the edits to the invoice header totals and
 * discounts. The print button takes one of three paths chosen by checkboxes: it asks the voucher
 * service for the invoice's voucher IDs and opens a voucher report, it opens a barcode label
 * window for the invoice lines, or it builds a ReportPage.aspx query that is either posted to a
 * new browser tab or sent by email through the tools service. Report tabs are opened by adding a
 * temporary POST form to the host HTML page, submitting it and then removing it. The LostFocus
 * handlers act only while _TextChangedFlag is set. They write the typed value into
 * _OneNotRoundedInvoiceAcc and clear the flag, and the discount handlers then recompute the
 * totals.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SettingRenvarexToolsService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using TextBox = System.Windows.Controls.TextBox;
using System.IO;
using RENVAREX.Entities.HR;
using System.Security.AccessControl;
#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Event
        /// <summary>
        /// The checkboxes are tested in a fixed order: voucher printing wins over barcode printing,
        /// and either one wins over the normal invoice report, so only one path runs per click.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ckbPrintVoucher.IsChecked == true)
            {
                // Voucher printing is asynchronous: this only starts the lookup, and
                // GetVchrIdInv_Completed opens the report when the IDs arrive.
                var reVchrIdInv = HitWcfFactory.Create<AccVouchersService.svcVouchersClient>();

                reVchrIdInv.GetVchrIdInvCompleted += new EventHandler<AccVouchersService.GetVchrIdInvCompletedEventArgs>(GetVchrIdInv_Completed);
                reVchrIdInv.GetVchrIdInvAsync(_OneInvoiceAcc.Inv_Id.Nvl(0m));                
            }
            else if (ckbPrintBarcodes.IsChecked == true)
            {
                #region Print Barcodes
                // Maps each item ID to the label count for that item. Invoice lines without an
                // item ID are keyed under 0.
                Dictionary<decimal, double> dicItmSerials = new Dictionary<decimal, double>();
                foreach (InvoicesD_Items oneInvItemD in _ObsInvoicesDItems)
                {
                    // Only the first line for each item is counted, and later lines for the same
                    // item are skipped rather than added. For example, a first line with quantity
                    // 3 and packet 12 gives 36 labels, and a second line for that item adds
                    // nothing.
                    if (!dicItmSerials.ContainsKey(oneInvItemD.Itm_Id.Nvl(0m)))
                    {
                        dicItmSerials.Add(oneInvItemD.Itm_Id.Nvl(0m), oneInvItemD.Invd_Quantity.Nvl(0.0) * oneInvItemD.Invd_Packet.Nvl(0.0));
                    }
                }

                ChildWindow1 childWindow = new ChildWindow1();
                // The selected store goes to the label list together with the page language, with
                // 0 when nothing is selected.
                pgBarcodeLableList ctrlBarcodeLableList1 = new pgBarcodeLableList(_Lng, dicItmSerials, cmbStorId.SelectedValue.Nvl(0m));                
                childWindow.rootGrid.Children.Add(ctrlBarcodeLableList1);
                childWindow.Width = 800;
                childWindow.Height = 500;
                // The hosted control gets a reference to its window, which lets it work with the
                // window that contains it.
                ctrlBarcodeLableList1.ChildWindowHosted = childWindow;
                // The title stays empty for any language other than the two handled here.
                string cLngTitle = "";
                if (_Lng == RENVAREXLaneguage.Arabic) { cLngTitle = "تجهيز الباركود"; }
                else if (_Lng == RENVAREXLaneguage.English) { cLngTitle = "Barcode prepare"; }
                childWindow.Title = cLngTitle;
                childWindow.Show();
                #endregion
            }
            else
            {
                #region Print
                var domain = HtmlPage.Document;
                var body = domain.Body;
                // The r parameter is the current tick count, which makes each report URL different
                // from the one before. Every parameter is written as name=value followed by '&',
                // and the last '&' is trimmed before the form is built.
                var parameters = new StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                parameters.AppendFormat("{0}={1}&", "RepScreen", "pgInvoices");

                // Each optional flag is added only when its box is ticked, so an unticked option
                // is left out of the query rather than sent as 0.
                if (ckbToExcel.IsChecked == true)
                {
                    parameters.AppendFormat("{0}={1}&", "IsToExcel", ckbToExcel.IsChecked.NvlBoolToInt(0).Nvl(""));
                }
                if (ckbPrintOtherLng.IsChecked == true)
                {
                    parameters.AppendFormat("{0}={1}&", "IsPrintOtherLng", ckbPrintOtherLng.IsChecked.NvlBoolToInt(0).Nvl(""));
                }
                if (ckbPrint2.IsChecked == true)
                {
                    parameters.AppendFormat("{0}={1}&", "Print2", ckbPrint2.IsChecked.NvlBoolToInt(0).Nvl(""));
                }
                if (ckbPrint3.IsChecked == true)
                {
                    parameters.AppendFormat("{0}={1}&", "Print3", ckbPrint3.IsChecked.NvlBoolToInt(0).Nvl(""));
                }

                parameters.AppendFormat("{0}={1}&", "InvId", _OneInvoiceAcc.Inv_Id.Nvl(0m));
                parameters.AppendFormat("{0}={1}&", "FromDate", CommonValues.FromDate);
                // Unlike the optional flags above, the foreign currency and XML flags are always
                // sent, as 1 or 0.
                parameters.AppendFormat("{0}={1}&", "InvIsWithForeignCurrencyFlag", ckbInvIsWithForeignCurrencyFlag.IsChecked.NvlBoolToInt(0));
                parameters.AppendFormat("{0}={1}&", "XmlFlagFlag", _OneInvoiceAcc.Xml_Flag.NvlBoolToInt(0));

                // The join setting is added only for screen type 62.
                if (_VchrTypeWindowScreen == 62)
                {
                    parameters.AppendFormat("{0}={1}&", "ActiveJoinInvInInv", HITCommonDic.SpecialSetting["Active_Join_Inv_InInv"]);
                }
                parameters.AppendFormat("{0}={1}&", "PrintWithSumationFlag", HITCommonDic.SpecialSetting["Print_With_Sumation_Flag"].Nvl(0));

                // In the email path the report is not opened in the browser. Only the query part
                // after '?' goes to the tools service, together with the account ID, voucher
                // number and email type.
                if (ckbSentEmail.IsChecked == true)
                {
                    var reSentByMail = HitWcfFactory.Create<svcRenvarexToolsClient>();

                    Dictionary<string, string> dicPara = new Dictionary<string, string>();
                    dicPara.Add("ACC_ID", _OneInvoiceAcc.Acc_Id.Nvl(""));
                    dicPara.Add("INV_VCHR_NUM", _OneInvoiceAcc.Inv_Vchr_Num.Nvl(""));
                    dicPara.Add("EMAIL_TYPE", "INVOICE");

                    // Split('?').Last() drops the application folder and page name. The trailing
                    // '&' is still present here, because the trim happens only in the browser path
                    // below.
                    string vstrReportLink = parameters.ToString(); vstrReportLink = vstrReportLink.Split('?').Last();
                    reSentByMail.SentByMailCompleted += new EventHandler<SentByMailCompletedEventArgs>(SentByMail_Completed);
                    // The account name in the page language and the account number are passed as
                    // the call's user state. SentByMail_Completed reads them back to name the
                    // account in a not-sent message.
                    if (_Lng == RENVAREXLaneguage.Arabic) { reSentByMail.SentByMailAsync(vstrReportLink, dicPara, new string[] { _OneInvoiceAcc.Acc_Name_A.Nvl(""), _OneInvoiceAcc.Acc_Num.Nvl("") }); }
                    else if (_Lng == RENVAREXLaneguage.English) { reSentByMail.SentByMailAsync(vstrReportLink, dicPara, new string[] { _OneInvoiceAcc.Acc_Name_E.Nvl(""), _OneInvoiceAcc.Acc_Num.Nvl("") }); }

                    // Returning here skips the form submission, so emailing and opening the report
                    // never happen on the same click.
                    return;
                }

                // Removes the trailing '&' left by the last AppendFormat.
                parameters.Remove(parameters.Length - 1, 1);
                var form = domain.CreateElement("form");
                form.SetAttribute("action", parameters.ToString());
                // The form is posted to a new window (target _blank), so the Silverlight page
                // stays where it is while the report opens.
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                // The builder is cleared only after the action attribute has already taken its
                // string.
                parameters.Clear();
                form.Invoke("submit");
                // The form is removed from the page right after submission, so repeated prints do
                // not leave forms behind in the document.
                form.Parent.RemoveChild(form);
                #endregion
            }
        }

        /// <summary>
        /// Reports the result of the email request. Any result other than "CONTINUE" from
        /// IsErrorEntity is shown as an error and the busy indicator is reset; otherwise the sent
        /// message is shown.
        /// </summary>
        private void SentByMail_Completed(object sender, SentByMailCompletedEventArgs e)
        {
            // Result code that the service returns when the mail could not be sent.
            const int NOT_SENT = -7;

            try
            {
                string vstrResultMessage = e.Result.IsErrorEntity();
                if (vstrResultMessage != "CONTINUE")
                {
                    string[] vstrData = e.UserState as string[];

                    // Only for the not-sent code is the message extended with the account name and
                    // number taken from the user state. For example, a message M becomes "M name
                    // number".
                    if (e.Result == NOT_SENT)
                    {
                        vstrResultMessage = string.Format("{0} {1} {2}", vstrResultMessage, vstrData[0], vstrData[1]);
                    }

                    _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vstrResultMessage); return;
                }

                MessageBoxPopUp.Show(HITMessages.EmailSent);
            }
            catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; throw; }
        }

        /// <summary>
        /// Receives the voucher IDs linked to the invoice. An error result is shown in a message; a
        /// null or empty list does nothing, and otherwise the IDs are joined and passed to
        /// PrintVoucher.
        /// </summary>
        private void GetVchrIdInv_Completed(object sender, AccVouchersService.GetVchrIdInvCompletedEventArgs e)
        {
            try
            {
                string vstrResultMessage = e.Result.IsErrorEntity<ObservableCollection<decimal>>();
                if (vstrResultMessage != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vstrResultMessage); return;
                }
            }
            catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; throw; }

            // This check sits outside the try block, so it runs only when the error check has not
            // returned.
            if ((e.Result != null && e.Result.Count > 0))
            {
                string lVchrIDs = "";
                foreach (decimal oneVchrId in e.Result)
                {
                    // Each ID is added with a leading comma, and Substring(1) then drops the first
                    // one. For example, IDs 12 and 15 give ",12,15", which becomes "12,15".
                    lVchrIDs += "," + oneVchrId.Nvl(0m);
                }
                PrintVoucher(lVchrIDs.Substring(1));
            }
        }

        /// <summary>
        /// Opens the voucher report for a comma-separated ID list, using the same temporary POST
        /// form method as the invoice print.
        /// </summary>
        private void PrintVoucher(string vlstVchrIDs)
        {
            var domain = HtmlPage.Document;
            var body = domain.Body;

            // Screen type 59 uses the pgVouchersALL report and always sends the list as
            // lstVchrIds, even when it holds a single ID.
            if (_VchrTypeWindowScreen == 59)
            {
                var parameters = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                parameters.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                parameters.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);

                parameters.Remove(parameters.Length - 1, 1);
                var form = domain.CreateElement("form");
                form.SetAttribute("action", parameters.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                parameters.Clear();
                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
            else
            {
                var parameters = new StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                parameters.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
                // For other screen types, a comma means more than one ID, so the value goes as
                // lstVchrIds. A single ID such as "12" goes as VchrId instead.
                if (vlstVchrIDs.Contains(","))
	            {
                    parameters.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
	            }
                else
                {
                    parameters.AppendFormat("{0}={1}&", "VchrId", vlstVchrIDs);
                }

                parameters.Remove(parameters.Length - 1, 1);
                var form = domain.CreateElement("form");
                form.SetAttribute("action", parameters.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                parameters.Clear();
                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
        }

        /// <summary>
        /// Switching the tax-included option re-runs the calculation in this order: formatted
        /// detail, all detail lines, header totals, then field enabling. Nothing is recalculated
        /// while _FirstTime is not 1.
        /// </summary>
        private void ckbInvIsTaxIncludedFlag_Checked(object sender, RoutedEventArgs e)
        {
            #region Code
            if (_FirstTime == 1)
            {
                CalculatDetailWithFormat("ckbInvIsTaxIncludedFlag");
                // The detail lines are recalculated before CalculatMain is called, and
                // CalculatMain receives the same item collection.
                CalculatDetailAll("ckbInvIsTaxIncludedFlag", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);

                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

                EnableFieldUpOnDetRowCount();
            }
            #endregion
        }

        /// <summary>
        /// Does the same work as the Checked handler, so both directions of the toggle trigger the
        /// same recalculation.
        /// </summary>
        private void ckbInvIsTaxIncludedFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            #region Code
            if (_FirstTime == 1)
            {
                CalculatDetailWithFormat("ckbInvIsTaxIncludedFlag");
                CalculatDetailAll("ckbInvIsTaxIncludedFlag", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);

                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
            }
            #endregion
        }

        private void txtInvTotalCost_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only after an edit has set _TextChangedFlag. The flag is cleared at the end, so
            // losing focus again without a new edit does nothing.
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoiceAcc.Inv_Total_Cost = (txtInvTotalCost.Text).Nvl(0.0);
                // The stored value is written back into the box in CommonValues.DigitFormat, so
                // the box shows the normalized number.
                txtInvTotalCost.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Cost.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;
            }
        }

        private void txtProfit_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void txtInvTotalBeforDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount = (txtInvTotalBeforDiscount.Text).Nvl(0.0);
                txtInvTotalBeforDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Applies a discount typed as an amount. It first hands off to the government upload
        /// calculations when they apply, then validates the amount, converts it for tax and
        /// currency, derives the after-discount total and percent, and recalculates the invoice.
        /// </summary>
        private void txtInvTotalDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // For screen types 178 and 179, when both the selected voucher type and the
                // special setting enable the government server upload,
                // CalculateTotalDiscount_178_179 takes over and the rest of this handler is
                // skipped.
                if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                {
                    if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"].Nvl(0) == 1
                        && (int)HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                    {
                        CalculateTotalDiscount_178_179("TotalDiscount", (txtInvTotalDiscount.Text).Nvl(""));
                        _TextChangedFlag.Value = false;
                        return;
                    }
                }

                // Screen types 50 to 53 follow the same pattern, using the setting and method for
                // types other than 178 and 179.
                if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
                {
                    if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"].Nvl(0) == 1
                        && (int)HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                    {
                        CalculateTotalDiscount_WithOut_178_179("TotalDiscount", (txtInvTotalDiscount.Text).Nvl(""));
                        _TextChangedFlag.Value = false;
                        return;
                    }
                }

                if ((txtInvTotalDiscount.Text).Nvl(0.0) < 0)
                {
                    // A negative amount clears both discount boxes, so the values stored below
                    // come from the emptied boxes.
                    MessageBox.Show(HITMessages.NegativeValue); txtInvTotalDiscount.Text = ""; txtInvPercentDiscount.Text = "";
                }
                else if ((txtInvTotalDiscount.Text).Nvl(0.0) > (txtInvTotal.Text).Nvl(0.0))
                {
                    MessageBox.Show(HITMessages.Error_Discount_Must_be_Less_Than_100);
                    txtInvTotalDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Discount.Nvl("");
                    txtInvPercentDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Percent_Discount.Nvl("");
                }

                // When prices include tax, the typed amount is reduced by the ratio of total line
                // tax to the total before discount. For example, tax 15 on 100 gives a ratio of
                // 0.15, and a typed 23 becomes 23 / 1.15 = 20.
                if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                {
                    double lTotalTax = 0;
                    foreach (InvoicesD_Items oInvD in _ObsInvoicesDItems)
                    {
                        lTotalTax += (oInvD.Invd_Total_Tax).Nvl(0.0);
                    }
                    var rat = lTotalTax / _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0.0);
                    txtInvTotalDiscount.Text = ((txtInvTotalDiscount.Text).Nvl(0.0) / (1 + rat)).ToString();
                }

                // The box holds the local amount unless the invoice is in foreign currency. The
                // other amount is derived through Rate_Amount, with 1.0 when the rate is null.
                // With Divide_On_Currency_Rate = 1 and a rate of 3.75, a local 20 gives a foreign
                // 75; with any other setting it gives 20 / 3.75.
                if (!ckbInvIsWithForeignCurrencyFlag.IsChecked.Nvl(false))
                {
                    _OneNotRoundedInvoiceAcc.Inv_Total_Discount = (txtInvTotalDiscount.Text).Nvl(0.0);
                    if ((int)HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount = (txtInvTotalDiscount.Text).Nvl(0.0) * (_OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(1.0));
                    }
                    else
                    {
                        _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount = (txtInvTotalDiscount.Text).Nvl(0.0) / (_OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(1.0));
                    }
                }
                else
                {
                    // In foreign currency mode the conversion runs the other way: the box value is
                    // the foreign amount, and the local amount is derived from it with the inverse
                    // operation.
                    _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount = (txtInvTotalDiscount.Text).Nvl(0.0);
                    if ((int)HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        _OneNotRoundedInvoiceAcc.Inv_Total_Discount = _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount / (_OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(1.0));
                    }
                    else
                    {
                        _OneNotRoundedInvoiceAcc.Inv_Total_Discount = _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount * (_OneNotRoundedInvoiceAcc.Rate_Amount.Nvl(1.0));
                    }
                }
                _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0.0) - _OneNotRoundedInvoiceAcc.Inv_Total_Discount.Nvl(0.0);
                _OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount = _OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount.Nvl(0.0) - _OneNotRoundedInvoiceAcc.Inv_F_Total_Discount.Nvl(0.0);
                // The percent is derived from the amounts, not taken from its box. For example,
                // 200 before discount and 150 after gives (1 - 0.75) * 100 = 25.
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = (1 - (_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount.Nvl(0.0) / _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount.Nvl(0.0))) * 100;

                // Customs expenses take priority and are handled by CheckCustomsPercent. Other
                // expenses recalculate all detail lines before the header totals, and with no
                // expenses only the header totals are recalculated.
                if (_Expenses > 0 || _CustomsExpenses > 0)
                {
                    if (_CustomsExpenses > 0)
                    {
                        CheckCustomsPercent();
                    }
                    else
                    {
                        CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        EnableFieldUpOnDetRowCount();
                    }
                }
                else
                {
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Applies a discount typed as a percent, using the same government upload hand-off,
        /// expense-based recalculation and flag handling as the amount handler. It does not compute
        /// the amount here, however; it only stores the percent before recalculating.
        /// </summary>
        private void txtInvPercentDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                {
                    if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"].Nvl(0) == 1
                        && (int)HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                    {
                        CalculateTotalDiscount_178_179("TotalDiscountPercent", (txtInvPercentDiscount.Text).Nvl(""));
                        _TextChangedFlag.Value = false;
                        return;
                    }
                }

                if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
                {
                    if (((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"].Nvl(0) == 1
                        && (int)HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                    {
                        CalculateTotalDiscount_WithOut_178_179("TotalDiscountPercent", (txtInvPercentDiscount.Text).Nvl(""));
                        _TextChangedFlag.Value = false;
                        return;
                    }
                }

                if ((txtInvPercentDiscount.Text).Nvl(0.0) < 0)
                {
                    // A negative percent clears both boxes. Above 100, the previously stored
                    // amount and percent are put back, so that old percent is the one stored on
                    // the next step.
                    MessageBox.Show(HITMessages.NegativeValue); txtInvPercentDiscount.Text = ""; txtInvTotalDiscount.Text = "";
                }
                else if ((txtInvPercentDiscount.Text).Nvl(0.0) > 100)
                {
                    MessageBox.Show(HITMessages.Error_Discount_Must_be_Less_Than_100);
                    txtInvTotalDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Discount.Nvl("");
                    txtInvPercentDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Percent_Discount.Nvl("");
                }

                // Only the percent is stored here. The discount amount and the after-discount
                // totals are not set in this handler and are left to the recalculation calls
                // below.
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = (txtInvPercentDiscount.Text).Nvl(0.0);

                if (_Expenses > 0 || _CustomsExpenses > 0)
                {
                    if (_CustomsExpenses > 0)
                    {
                        CheckCustomsPercent();
                    }
                    else
                    {
                        CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                        CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                        EnableFieldUpOnDetRowCount();
                    }
                }
                else
                {
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }

                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvTotalAfterDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Stores the typed after-discount total as it is, without changing the discount or
                // running any recalculation.
                _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = (txtInvTotalAfterDiscount.Text).Nvl(0.0);
                txtInvTotalAfterDiscount.Text = _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;
            }
        }

        private void txtInvTotalTax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Stores the typed total tax and reformats the box. The detail lines are not
                // recalculated here.
                _OneNotRoundedInvoiceAcc.Inv_Total_Tax = (txtInvTotalTax.Text).Nvl(0.0);
                txtInvTotalTax.Text = _OneNotRoundedInvoiceAcc.Inv_Total_Tax.Nvl(0.0).ToString(CommonValues.DigitFormat);

                _TextChangedFlag.Value = false;
            }
        }
        #endregion
    }
}
