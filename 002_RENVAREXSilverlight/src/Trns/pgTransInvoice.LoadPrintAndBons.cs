/*
 * Loads one transport invoice into the page and handles its printing, its bon lookup, truck
 * search, recalculation of amounts and screen settings. Loading starts two WCF calls, one for the
 * detail rows and one for the master record with its accounts. The shared counter
 * _MybusyIndicatorCount tracks the calls still pending, so the busy indicator clears only when the
 * later reply has been handled. The ids cached from the master record (_TrnsInvId, _AccId,
 * _AccIdCombined) are then used by the bon lookup and by invoice printing. Printing posts a
 * temporary HTML form to ReportPage.aspx in a new window, first fetching the voucher id when the
 * voucher checkbox is ticked.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Entities.TRNS;
using RENVAREX.Silverlight.AccService;
using System.Text;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Net.Http;
using Newtonsoft.Json;
using System.IO;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
        /// <summary>
        /// Clears the page, shows the busy indicator and starts the detail and master requests.
        /// Each request adds one to _MybusyIndicatorCount before it is sent, and each completion
        /// handler subtracts one, so two requests leave the counter at 2 until both replies arrive.
        /// Both handlers also call CalculateSum.
        /// </summary>
        private void GetAllPage(decimal vTrnsInvId)
        {
            ClearAll();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The counter is changed only inside lock (this) blocks, here and in the handlers.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcTransClient RenvarexViewReportService = RenvarexWcfFactory.Create<svcTransClient>();
                RenvarexViewReportService.GetAllDTransInvoiceCompleted += new EventHandler<GetAllDTransInvoiceCompletedEventArgs>(GetAllDTransInvoice_Completed);

                // Both branches pass the id through Nvl and differ only in the fallback: zero when
                // the id is positive, minus one otherwise.
                if (vTrnsInvId > 0)
                    RenvarexViewReportService.GetAllDTransInvoiceAsync(ToolsShare.Nvl(vTrnsInvId, decimal.Zero));
                else
                    RenvarexViewReportService.GetAllDTransInvoiceAsync(ToolsShare.Nvl(vTrnsInvId, decimal.MinusOne));
            }

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                svcTransClient RenvarexViewReportService = RenvarexWcfFactory.Create<svcTransClient>();
                RenvarexViewReportService.GetMTransInvoiceCompleted += new EventHandler<GetMTransInvoiceCompletedEventArgs>(GetMTransInvoice_Completed);

                if (vTrnsInvId > 0)
                    RenvarexViewReportService.GetMTransInvoiceAsync(ToolsShare.Nvl(vTrnsInvId, decimal.Zero));
                else
                    RenvarexViewReportService.GetMTransInvoiceAsync(ToolsShare.Nvl(vTrnsInvId, decimal.MinusOne));
            }

        }

        /// <summary>
        /// Receives the invoice detail rows and binds them to dg1. Tools.IsErrorEntity checks the
        /// first row (or null for an empty list), and any text other than "CONTINUE" is shown as
        /// the error. Reading e.Result on a failed call throws, and the catch then reports e.Error.
        /// Both error paths force the counter to zero and hide the indicator. If the catch runs
        /// with no e.Error, the method continues.
        /// </summary>
        void GetAllDTransInvoice_Completed(object sender, GetAllDTransInvoiceCompletedEventArgs e)
        {
            try
            {
                string s = Tools.IsErrorEntity<TransInvoiceD_LdUnld_Itm>(e.Result.FirstOrDefault());
                if (s != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; }
            }
            catch { if (e.Error != null) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; } }


            // A null result leaves the grid as ClearAll left it. CalculateSum and
            // EnablePrivetFields still run.
            if (e.Result != null)
            {
                _obsTransInvoiceD_LdUnld_Itm = e.Result;
                dg1.ItemsSource = _obsTransInvoiceD_LdUnld_Itm;
            }
            CalculateSum();
            EnablePrivetFields(true);

            // The indicator is hidden only when the count reaches zero, so it stays up while the
            // master reply is still pending.
            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Receives the master invoice with its account data and fills the header controls. It uses
        /// the same "CONTINUE" and catch error handling as the detail handler.
        /// </summary>
        void GetMTransInvoice_Completed(object sender, GetMTransInvoiceCompletedEventArgs e)
        {
            string s;
            try
            {
                s = Tools.IsErrorEntity<TransInvoice_Acc>(e.Result);
                if (s != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; }
            }
            catch { if (e.Error != null) { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; } }

            // No invoice came back. If _TrnsInvId already holds a positive id from an earlier
            // load, the handler releases its count and calls Navigation("LAST") instead of filling
            // the form. Otherwise it builds an empty TransInvoice_Acc, so the field reads below
            // work on a new invoice.
            if (e.Result == null)
            {

                if (_TrnsInvId > 0)
                {

                    lock (this)
                    {
                        _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                        if (_MybusyIndicatorCount == 0)
                            MybusyIndicator.IsBusy = false;
                    }

                    Navigation("LAST"); return;
                }
                _TransInvoice_Acc = new TransInvoice_Acc();
                _TransInvoice_Acc.TransInvoice = new TransInvoice();
            }
            else
            {
                _TransInvoice_Acc = e.Result;
            }

            // These cached ids are sent later by the bon lookup and used by invoice printing. A
            // missing id becomes zero.
            _AccId = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Acc_Id, decimal.Zero);
            _AccIdCombined = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Acc_Id_Combined, decimal.Zero);
            _TrnsInvId = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Id, decimal.Zero);
            txtAccNum.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Num,"");
            // The account name follows _Lng. For any language other than Arabic or English the
            // name box keeps its previous text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtAccName.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Name_A,"");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtAccName.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Name_E,"");
            }
            txtAccNumCombined.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Num_Combined,"");
            // The combined account name follows the same language rule.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtAccNameCombined.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Name_A_Combined, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtAccNameCombined.Text = ToolsShare.Nvl(_TransInvoice_Acc.Acc_Name_E_Combined, "");
            }
            txtTrnsInvNote.Text = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Note,"");
            txtTrnsInvNum.Text = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Num,"");
            // The stored date is converted by Tools.Char_To_Date before display.
            dtpTrnsInvDate.Text = Tools.Char_To_Date(_TransInvoice_Acc.TransInvoice.Trns_Inv_Date);
            cmbTrnsBonTypeId.SelectedValue = ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Bon_Type_Id, decimal.Zero);
            // Resets _CancelWithNoRows and puts the save button's icon and caption back to their
            // plain Save state.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;
            // CalculateSum runs here and in the detail handler, so the totals are computed again
            // whichever reply arrives second.
            CalculateSum();

            lock (this)
            {
                _MybusyIndicatorCount = _MybusyIndicatorCount - 1;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }

        }


        /// <summary>
        /// Prints the loaded invoice. With no loaded invoice, or one whose Trns_Inv_Id is zero (not
        /// yet saved), it only shows NothingToPrint. When ckbPrintVoucher is ticked, it first asks
        /// the service for the linked voucher id and prints that voucher. Otherwise it opens the
        /// invoice report directly.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (_TransInvoice_Acc == null || _TransInvoice_Acc.TransInvoice == null || ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Id, decimal.Zero) == decimal.Zero) { MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint); return; }

            if (ckbPrintVoucher.IsChecked == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcTransClient RenvarexViewReportService = RenvarexWcfFactory.Create<svcTransClient>();
                // The reply is handled in GetVchrIdTransInvoice_Completed, which hides the busy
                // indicator shown here.
                RenvarexViewReportService.GetVchrIdTransInvoiceCompleted += new EventHandler<GetVchrIdTransInvoiceCompletedEventArgs>(GetVchrIdTransInvoice_Completed);
                RenvarexViewReportService.GetVchrIdTransInvoiceAsync(ToolsShare.Nvl(_TransInvoice_Acc.TransInvoice.Trns_Inv_Id, decimal.Zero));
            }
            else
            {
                // Builds the report URL from the AppFolder init parameter. The r value is
                // DateTime.Now.Ticks, so the URL differs on every click. Each pair ends with '&',
                // and the last one is removed below. With id 15 the result is
                // AppFolder/ReportPage.aspx?r=<ticks>&RepScreen=pgTransInvoiceRep&IsToExcel=0&TrnsInvId=15.
                StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                url.AppendFormat("{0}={1}&", "RepScreen", "pgTransInvoiceRep");
                url.AppendFormat("{0}={1}&", "IsToExcel", "0");
                // Uses _TrnsInvId, which GetMTransInvoice_Completed set from the same Trns_Inv_Id
                // that the guard above checked.
                url.AppendFormat("{0}={1}&", "TrnsInvId", ToolsShare.Nvl(_TrnsInvId, decimal.Zero));
                url.Remove(url.Length - 1, 1);
                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;
                // A temporary form posts to the report URL with target _blank, so the report opens
                // in a new browser window. The form is added to the body before submit and removed
                // right after, so forms do not pile up in the page.
                HtmlElement form = doc.CreateElement("form");
                form.SetAttribute("action", url.ToString());
                form.SetAttribute("method", "POST");
                form.SetAttribute("target", "_blank");
                body.AppendChild(form);
                url.Clear();
                form.Invoke("submit");
                form.Parent.RemoveChild(form);
            }
        }

        /// <summary>
        /// Shows the voucher print icon while voucher printing is selected, and returns focus to
        /// the print button.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }

        /// <summary>
        /// Puts back the plain invoice print icon when voucher printing is turned off.
        /// </summary>
        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }

        /// <summary>
        /// Receives the voucher id linked to the invoice. Only a positive id is printed. A null or
        /// zero id just hides the busy indicator, with no message. On an exception the indicator is
        /// hidden first. The error is shown only when e.Error is set; otherwise execution falls
        /// through to the id check.
        /// </summary>
        private void GetVchrIdTransInvoice_Completed(object sender, GetVchrIdTransInvoiceCompletedEventArgs e)
        {
            try
            {
                string s = Tools.IsErrorEntity(e.Result);
                if (s != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            if (ToolsShare.Nvl(e.Result, decimal.Zero) > decimal.Zero)
                PrintVoucher(ToolsShare.Nvl(e.Result, decimal.Zero));

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens the voucher report the same way as invoice printing: a POST form to
        /// ReportPage.aspx with RepScreen=pgVouchers and VchrId, targeting a new window. For
        /// voucher 42 the action is
        /// AppFolder/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchers&amp;VchrId=42.
        /// </summary>
        private void PrintVoucher(decimal vVchrID)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            url.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            url.Remove(url.Length - 1, 1);
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }


        /// <summary>
        /// Looks up a bon when its number box loses focus, but only if _TextChangedFlag shows the
        /// text was edited. The flag is cleared first, so leaving the box again without editing
        /// does nothing. The account fields and the bon number are validated, and any displayed
        /// validation error stops the lookup.
        /// </summary>
        private void sp1txtTrnsInvDBonNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                txtAccNum.RaiseValidationError();
                txtAccName.RaiseValidationError();
                sp1txtTrnsInvDBonNum.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                // A blank or whitespace-only bon number sends no request.
                if (ToolsShare.Nvl(sp1txtTrnsInvDBonNum.Text, "").Trim().Length != 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcTransClient RenvarexViewReportService = RenvarexWcfFactory.Create<svcTransClient>();
                    RenvarexViewReportService.GetDFromBonTransInvoiceCompleted += new EventHandler<GetDFromBonTransInvoiceCompletedEventArgs>(GetDFromBonTransInvoice_Completed);
                    // Sends the bon number (0 if empty) together with the current invoice id and
                    // both account ids cached by the master load, so the lookup uses the invoice's
                    // accounts.
                    RenvarexViewReportService.GetDFromBonTransInvoiceAsync(ToolsShare.Nvl(sp1txtTrnsInvDBonNum.Text, 0), ToolsShare.Nvl(_TrnsInvId, decimal.Zero), ToolsShare.Nvl(_AccId, decimal.Zero), ToolsShare.Nvl(_AccIdCombined, decimal.Zero));
                }
            }
        }


        /// <summary>
        /// Fills the detail entry fields from the bon returned by the service. A non-zero
        /// Trns_Bon_Exp_D_Id means the bon can be used, and its values and ids are copied into the
        /// controls and fields. A zero id shows the ExsistBonInInv message followed by the bon
        /// number. A null result shows BonNotExp.
        /// </summary>
        private void GetDFromBonTransInvoice_Completed(object sender, GetDFromBonTransInvoiceCompletedEventArgs e)
        {
            try
            {
                string s = Tools.IsErrorEntity<TransBonExpensesD_LdUnld_Itm>(e.Result);
                if (s != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(s); return; }
            }
            catch { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            if (e.Result != null)
            {
                if (ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Id, decimal.Zero) != decimal.Zero)
                {
                    // These cached ids (bon detail, truck, from and to places, item) are kept in
                    // fields, while the numbers and names go to the text boxes.
                    _TrnsBonExpDId = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Id, decimal.Zero);
                    sp1txtTrnsInvDMnfstNum.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Mnfst_Num,"");
                    sp1txtTrnsInvDBonNum.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num,"");
                    // The bon date comes from the outer result, not from TransBonExpensesD, and is
                    // converted by Tools.Char_To_Date.
                    sp1dtpTrnsInvDBonDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result.Trns_Bon_Exp_D_Bon_Date, ""));
                    sp1cmbTrnsBonTypeId.SelectedValue = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Type_Id, decimal.Zero);
                    sp1txtTrnsInvDBill.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Bill,"");
                    _TrnsTrckId = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Trck_Id, decimal.Zero);
                    sp1txtTrnsTrckNum.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Trck_Num,"");
                    sp1txtTrnsInvDCnt.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Cnt,"");
                    sp1txtTrnsInvDCntType.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Cnt_Type,"");
                    sp1txtTrnsInvDLdWt.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Ld_Wt,"");
                    sp1txtTrnsInvDUnldWt.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Unld_Wt,"");
                    sp1txtTrnsInvDLessWtMax.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt_Max,"");
                    sp1txtTrnsInvDLessWt.Text = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Less_Wt,"");
                    _TrnsLdUnldIdFrom = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Ld_Unld_Id_From, decimal.Zero);
                    sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Num_From,"");
                    // Place and item names follow _Lng, as in the header. Other languages leave
                    // these boxes unchanged.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Name_A_From, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Name_E_From, "");
                    }
                    _TrnsLdUnldIdTo = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Ld_Unld_Id_To, decimal.Zero);
                    sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Num_To,"");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Name_A_To, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(e.Result.Trns_Ld_Unld_Name_E_To, "");
                    }
                    _TrnsItmId = ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Itm_Id, decimal.Zero);
                    sp1txtTrnsItmNum.Text = ToolsShare.Nvl(e.Result.Trns_Itm_Num,"");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtTrnsItmName.Text = ToolsShare.Nvl(e.Result.Trns_Itm_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtTrnsItmName.Text = ToolsShare.Nvl(e.Result.Trns_Itm_Name_E, "");
                    }
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ExsistBonInInv + ToolsShare.Nvl(e.Result.TransBonExpensesD.Trns_Bon_Exp_D_Bon_Num, 0));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.BonNotExp);
            }
            // Runs after the fill and after either message. It hides the indicator and puts the
            // cursor in the manifest box with its text selected.
            MybusyIndicator.IsBusy = false;
            sp1txtTrnsInvDMnfstNum.Focus();
            sp1txtTrnsInvDMnfstNum.SelectAll();
        }


        /// <summary>
        /// Opens the truck search only when the truck number was edited. Here the flag is cleared
        /// after SearchTrck returns.
        /// </summary>
        private void sp1txtTrnsTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchTrck();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds the truck search over TRANS.TRUCKS, keyed by TRNS_TRCK_ID. The id column has
        /// width 0 and is not searchable. Truck number, driver and phone are searchable, and the
        /// truck number gets focus. The search is pre-filled with the typed truck number.
        /// </summary>
        private void SearchTrck()
        {

            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "رقم الشاحنة", ColHeaderE = "Truck no.", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_DRIVER_PHONE", ColHeaderA = "تلفون", ColHeaderE = "Phone", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            // The search control is hosted in a 400 by 400 FloatingWindow1 registered in
            // FloatingWinHst. After it closes, focus goes to the count box.
            FloatingWindow1 ChildWindow = new FloatingWindow1();
            SearchLargeData frm = null;
            frm = new SearchLargeData("TRANS", "TRUCKS", "TRNS_TRCK_ID", lstCol, "");
            frm.SearchValue = sp1txtTrnsTrckNum.Text;
            frm.FocusedControlAfterClosed = sp1txtTrnsInvDCnt;
            frm.FloatingWindowHosted = ChildWindow;
            ChildWindow.rootGrid.Children.Add(frm);
            ChildWindow.Width = 400;
            ChildWindow.Height = 400;
            FloatingWinHst.Add(ChildWindow);


            string s = RENVAREXMessages.pgTransTrucks;
            ChildWindow.Title = s;
            // The close handler is attached before the window is shown.
            frm.Closed += new EventHandler(frmSearchOneColumn_ClosedTrck);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the truck chosen in the search. On OK, _TrnsTrckId takes the returned id, and
        /// the truck number text is replaced only when that id is positive. On any other result the
        /// id is reset to zero, and the typed text stays as it is.
        /// </summary>
        void frmSearchOneColumn_ClosedTrck(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _TrnsTrckId = ToolsShare.Nvl(frm.ReValueDic["TRNS_TRCK_ID"],decimal.Zero);
                if (ToolsShare.Nvl(frm.ReValueDic["TRNS_TRCK_ID"],decimal.Zero) > decimal.Zero)
                { sp1txtTrnsTrckNum.Text = ToolsShare.Nvl(frm.ReValueDic["TRNS_TRCK_NUM"],""); }
            }
            else
            {
                _TrnsTrckId = decimal.Zero;
            }
        }


        /// <summary>
        /// Recalculates the detail amounts with CalculateD after the load weight changes, once the
        /// edit flag is set and the field passes validation. The same check, validate, then
        /// calculate sequence is used for every amount field below.
        /// </summary>
        private void sp1txtTrnsInvDLdWt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDLdWt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// Unload weight follows the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDUnldWt_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDUnldWt.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The amount field calls CalculateD only when its own validation shows no errors.
        /// </summary>
        private void sp1txtTrnsInvDAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDAmount.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The tip field uses the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDTip_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDTip.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The nuclear field uses the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDNuclear_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDNuclear.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The weight bridge field uses the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDWtBridg_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDWtBridg.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The reroute field uses the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDReroute_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDReroute.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// The delay field uses the same edit-flag and validation check before CalculateD.
        /// </summary>
        private void sp1txtTrnsInvDDelay_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                sp1txtTrnsInvDDelay.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                CalculateD();
            }
        }

        /// <summary>
        /// Only makes the save-setting button visible. Nothing is saved until that button is
        /// clicked.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the selected index of cmbScreenSetting through _LangPermSetting (0 if none), then
        /// hides the button again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
    }
}
