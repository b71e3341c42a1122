/*
 * Handles account lookup and currency behaviour on the gold invoice page. SearchAcc opens a search
 * window inside a floating host and tags it with a UserState string. frmSearchOneColumn_Closed
 * reads that tag back to decide whether the pick fills the detail-row fields or the header account
 * fields. Other handlers fetch an exchange rate when the currency changes, switch amounts and
 * columns between local and foreign display, delete an invoice and then step back, and recompute
 * detail amounts when an edited weight or price box loses focus. Most of these handlers act only
 * when _TextChangedFlag or _FirstTime allow it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using System.Collections.Generic;
using RENVAREX.BasicEntities;
using Microsoft.Win32;
using System.Windows.Browser;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Linq;
using System.Data;
using System.ServiceModel;
using System.Windows.Controls.Primitives;
namespace RENVAREX.Silverlight.Gold 
{
    public partial class pgGoldInvoices : Page
    {

        #region Sp1
        /// <summary>
        /// Opens an account search. vTxtType picks the target: "SP1_ACC" is the detail-row boxes
        /// and "TXT_ACC" is the header boxes. vType picks name or number search and is compared
        /// case-insensitively, so "num" and "Num" both match. A "#" anywhere in vType marks the
        /// call and makes it skip prefilling the search text. vIsEmpty also skips prefilling. For
        /// example, vType "Name#" gives a name search with no prefill, and the "#" travels on to
        /// the close handler.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vTxtType)
        {
            // The marker is checked before it is removed, so its presence still decides prefilling
            // and the UserState suffix further down.
            bool vIsIn = vType.Contains("#"); //is inNameAcc
            if (vIsIn)
            {
                vType = vType.Replace("#", "");
            }
            List<SearchColumnInfo> ColumnsInfo = new List<SearchColumnInfo>();
            // ACC_ID and ACC_KERAT get zero width but stay in the column list, because the close
            // handler reads both from ReValueDic.
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_KERAT", ColWidth = 0 });

            FloatingWindow1 FloatWin = new FloatingWindow1();
            SearchLargeData frmNew = null;
            ////******Include SP1
            if (vTxtType.ToUpper() == "SP1_ACC".ToUpper())
            {
                ///////***** searchByAccName
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    // Only the column that matches the search kind is made searchable. Here it is
                    // the name column with text matching.
                    SearchColumnInfo searchCol = ColumnsInfo.Where(s => s.ColNameA == "ACC_NAME_A").SingleOrDefault();
                    if (searchCol != null) { searchCol.IsSerchable = true; searchCol.SearchMode = SearchMode.Text; }

                    // Every branch builds the same search over "ACC_SUB" keyed on "ACC_ID". The
                    // branches differ only in the searchable column and in which text box gives
                    // the initial search value.
                    frmNew = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", ColumnsInfo);
                    if (!vIsEmpty && !vIsIn)
                    {
                        frmNew.SearchValue = sp1txtAccName.Text.Trim();
                    }

                }// end
                /////******* searchByAccNum
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    // The number search marks ACC_NUM as searchable in numeric mode instead of the
                    // name column.
                    SearchColumnInfo searchCol = ColumnsInfo.Where(s => s.ColNameA == "ACC_NUM").SingleOrDefault();
                    if (searchCol != null) { searchCol.IsSerchable = true; searchCol.SearchMode = SearchMode.Number; }

                    frmNew = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", ColumnsInfo);
                    if (!vIsEmpty && !vIsIn)
                    {
                        frmNew.SearchValue = sp1txtAccNum.Text.Trim();
                    }

                }// end

            }
            ////******include txt
            if (vTxtType.ToUpper() == "TXT_ACC".ToUpper())
            {
                ///////***** searchByAccName
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    SearchColumnInfo searchCol = ColumnsInfo.Where(s => s.ColNameA == "ACC_NAME_A").SingleOrDefault();
                    if (searchCol != null) { searchCol.IsSerchable = true; searchCol.SearchMode = SearchMode.Text; }

                    frmNew = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", ColumnsInfo);
                    if (!vIsEmpty && !vIsIn)
                    {
                        frmNew.SearchValue = txtAccName.Text.Trim();
                    }

                }// end
                /////******* searchByAccNum
                else if (vType.ToUpper() == "Num".ToUpper())
                {
                    SearchColumnInfo searchCol = ColumnsInfo.Where(s => s.ColNameA == "ACC_NUM").SingleOrDefault();
                    if (searchCol != null) { searchCol.IsSerchable = true; searchCol.SearchMode = SearchMode.Number; }

                    frmNew = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", ColumnsInfo);
                    if (!vIsEmpty && !vIsIn)
                    {
                        frmNew.SearchValue = txtAccNum.Text.Trim();
                    }

                }// end
            }

            //***************
            frmNew.FloatingWindowHosted = FloatWin;
            // The search control is put into the floating window's root grid. The window is then
            // added to FloatingWinHst, which owns the hosted windows.
            FloatWin.rootGrid.Children.Add(frmNew);
            FloatWin.Width = 400;
            FloatWin.Height = 400;
            FloatingWinHst.Add(FloatWin);
            // The title uses the host's window count after this window was added, so the first
            // window opened is titled "Window 1".
            string header = "Window" + " " + FloatingWinHst.Windows.Count.ToString();
            FloatWin.Title = header;
            // The close handler is attached before showing the window, so a window that closes at
            // once still reports its result.
            frmNew.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // UserState carries the target ("SP1_ACC" or "TXT_ACC") plus an optional "#". This
            // string is the only link between this call and frmSearchOneColumn_Closed.
            frmNew.UserState = vTxtType;
            if (vIsIn)
            {
                frmNew.UserState += "#";
            }
            // Called last, after the host, handler and UserState are all set.
            frmNew.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// Runs when a search window closes. It strips the "#" marker from UserState and keeps
        /// whether it was there. If the user confirmed, the chosen row is copied into the boxes
        /// named by UserState. If the user cancelled and there was no marker, those boxes are
        /// cleared. With the marker, a cancel leaves them unchanged.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            /////***************
            Utilities.SearchBasic frmSender = sender as Utilities.SearchBasic;
            bool vIsInNameAccFlag = ToolsShare.Nvl(frmSender.UserState, "").Contains("#");
            if (vIsInNameAccFlag)
            {
                // The marker is stripped first so the equality tests against "SP1_ACC" and
                // "TXT_ACC" below can match.
                frmSender.UserState = ToolsShare.Nvl(frmSender.UserState, "").Replace("#", "");
            }
            if (frmSender.DialogResult == true)
            {
                ////******Include Sp1
                if (ToolsShare.Nvl(frmSender.UserState, "") == "SP1_ACC")
                {
                    // A confirmed detail-row pick fills the visible boxes and mirrors the same
                    // values into _OneGoldInvoiceD_Accounts. Text fields default to "" and the id
                    // and Kerat default to 0 when the returned value is null.
                    sp1txtAccNum.Text = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NUM"], ""));
                    sp1txtAccName.Text = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NAME_A"], ""));
                    sp1txtGldInvdKerat.Text = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_KERAT"], ""));

                    _OneGoldInvoiceD_Accounts.Acc_Id = ToolsShare.Nvl(frmSender.ReValueDic["ACC_ID"], (decimal)0);
                    _OneGoldInvoiceD_Accounts.Acc_Num = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NUM"], ""));
                    _OneGoldInvoiceD_Accounts.Acc_Name_A = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NAME_A"], ""));
                    // The account's ACC_KERAT becomes the detail row's Gld_Invd_Kerat. The weight
                    // calculations below later use it as the divisor-1000 factor.
                    _OneGoldInvoiceD_Accounts.Gld_Invd_Kerat = ToolsShare.Nvl(frmSender.ReValueDic["ACC_KERAT"], (decimal)0);
                }
                ////*********Include txt
                if (ToolsShare.Nvl(frmSender.UserState, "") == "TXT_ACC")
                {
                    // A header pick stores the account id in _AccId rather than in an entity,
                    // alongside the name and number boxes.
                    _AccId = ToolsShare.Nvl(frmSender.ReValueDic["ACC_ID"], (decimal)0);
                    txtAccName.Text = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NAME_A"], ""));
                    txtAccNum.Text = (ToolsShare.Nvl(frmSender.ReValueDic["ACC_NUM"], ""));
                }
            }
            else if (!vIsInNameAccFlag)
            {
                ////******Include Sp1
                if (ToolsShare.Nvl(frmSender.UserState, "") == "SP1_ACC")
                {
                    // A cancelled detail search clears only the number and name boxes. The Kerat
                    // box and _OneGoldInvoiceD_Accounts keep their earlier values.
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                ////*********Include Txt

                if (ToolsShare.Nvl(frmSender.UserState, "") == "TXT_ACC")
                {
                    // A cancelled header search clears the boxes and also resets _AccId to 0.
                    _AccId = 0;
                    txtAccName.Text = "";
                    txtAccNum.Text = "";
                }
            }
        }

        #endregion


        /// <summary>
        /// Searches by name only when the text was edited, then always clears _TextChangedFlag so
        /// the next focus loss does not search again.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
                SearchAcc(false, "Name", "SP1_ACC");
            _TextChangedFlag.Value = false;
        }

        #region Buttons
        #region Navigation
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            // Each navigation button passes its direction word to Navigation.
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        #endregion

        /// <summary>
        /// Asks the rates service for the rate of the selected currency on the invoice date. This
        /// happens only when _FirstTime is 1. If no currency is selected, id 0 is sent.
        /// </summary>
        private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                RefRatesService.svcRatesClient svcR = HitWcfFactory.Create<RefRatesService.svcRatesClient>();
                svcR.GetRatesCompleted += new EventHandler<RefRatesService.GetRatesCompletedEventArgs>(GetRates_Completed);
                svcR.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue, (decimal)0), ToolsShare.Date_To_Char(dtpGldInvDate.Text));
            }
        }

        /// <summary>
        /// Handles the rate reply. An error entity or an exception while checking it clears the
        /// busy indicator and stops here. An error entity also shows its message.
        /// </summary>
        private void GetRates_Completed(object sender, RefRatesService.GetRatesCompletedEventArgs e)
        {
            RefRatesService.svcRatesClient svcR = sender as RefRatesService.svcRatesClient;
            try
            {
                string ErrMes = Tools.IsErrorEntity(e.Result);
                if (ErrMes != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrMes); return; }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A null result falls back to a rate of 1, which leaves converted amounts unchanged.
            _GoldInvoice_Accounts.Rate_Amount = ToolsShare.Nvl(e.Result, (double)1);
            txtRateAmount.Text = ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, "1");
            // Setting the flag before calling the rate box's LostFocus handler makes that handler
            // treat the new rate as a user edit.
            _TextChangedFlag.Value = true;
            txtRateAmount_LostFocus(null, null);
        }

        /// <summary>
        /// Runs after the delete confirmation box closes and proceeds only on a positive answer. It
        /// builds a two-entry delete list and sends it with UserState "MAIN".
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The list is cleared first so that entries left from earlier edits are not
                // deleted with this invoice.
                _ListDeletedEntitiesInfo.Clear();
                // Detail rows ("GoldInvoicesDAll") are added before the header ("GoldInvoices").
                // Both use the same Gld_Inv_Id key, which is 0 when the invoice has no id.
                DeletedEntityInfo EnDel = new DeletedEntityInfo();
                EnDel.EntityName = "GoldInvoicesDAll";
                EnDel.ColumnName = "Gld_Inv_Id";
                EnDel.ColumnData = ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, (decimal)0);

                _ListDeletedEntitiesInfo.Add(EnDel);


                EnDel = new DeletedEntityInfo();
                EnDel.EntityName = "GoldInvoices";
                EnDel.ColumnName = "Gld_Inv_Id";
                EnDel.ColumnData = ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, (decimal)0);
                _ListDeletedEntitiesInfo.Add(EnDel);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                GoldInvoicesService.svcGoldInvoicesClient svcInvoice = HitWcfFactory.Create<GoldInvoicesService.svcGoldInvoicesClient>();
                svcInvoice.DeleteCompleted += new EventHandler<GoldInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                svcInvoice.DeleteAsync(_ListDeletedEntitiesInfo, "MAIN");
            }
        }

        /// <summary>
        /// Handles the delete reply. Error entities and exceptions show a message and clear the
        /// busy indicator.
        /// </summary>
        private void Delete_Completed(object sender, GoldInvoicesService.DeleteCompletedEventArgs e)
        {
            GoldInvoicesService.svcGoldInvoicesClient svcInvoice = sender as GoldInvoicesService.svcGoldInvoicesClient;
            try
            {
                string ErrMes = Tools.IsErrorEntity(e.Result);
                if (ErrMes != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ErrMes); return; }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // Only a delete sent with "MAIN" clears the detail list and moves to the previous
            // invoice, so the page does not stay on the removed one.
            if (ToolsShare.Nvl(e.UserState, "") == "MAIN")
            {
                if (_GoldInvoice_Accounts != null)
                {
                    _ListGoldInvoiceD_Accounts.Clear();
                    Navigation("PREVIOUS");
                }
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        /// <summary>
        /// Shows any validation error first. If the text was edited and is numeric, it recalculates
        /// through CalculateD with this box's name. The flag is reset even when the text is not
        /// numeric.
        /// </summary>
        private void sp1txtGldInvdCreditW_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdCreditW.RaiseValidationError();
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtGldInvdCreditW.Text) == true)
                {
                    CalculateD("sp1txtGldInvdCreditW");

                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shows the currency controls. When _FirstTime is 1, it converts the discount/addition
        /// debit and credit boxes into foreign amounts by dividing by Rate_Amount. For example,
        /// with a rate of 3.75, 375 becomes 100. It then recomputes the totals and switches column
        /// visibility.
        /// </summary>
        private void ckbInvIsWithForeignCurrencyFlag_Checked(object sender, RoutedEventArgs e)
        {
            cmbCurId.Visibility = Visibility.Visible;
            txtRateAmount.Visibility = Visibility.Visible;
            lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Visible;
            if (_FirstTime == 1)
            {
                // A null rate counts as 1, so the division leaves the value unchanged rather than
                // failing. Results are formatted with CommonValues.DigitFormat.
                sp3txtDisAddDebit.Text = (ToolsShare.Nvl(sp3txtDisAddDebit.Text, (double)0) / ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (double)1)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddCredit.Text = (ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0.0) / ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (double)1)).ToString(CommonValues.DigitFormat);
                // The totals are recomputed only after both boxes are converted, so they use the
                // new values.
                CalculatSp2Credit();
                CalculatSp2Debit();
                ShowForeignFields(ckbInvIsWithForeignCurrencyFlag.IsChecked.Value);
            }
        }

        /// <summary>
        /// The reverse of the Checked handler. It hides the currency controls and multiplies the
        /// same two boxes by Rate_Amount. For example, 100 at rate 3.75 becomes 375.
        /// </summary>
        private void ckbInvIsWithForeignCurrencyFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            cmbCurId.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;
            lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
            if (_FirstTime == 1)
            {
                sp3txtDisAddDebit.Text = (ToolsShare.Nvl(sp3txtDisAddDebit.Text, (double)0) * ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (double)1)).ToString(CommonValues.DigitFormat);
                sp3txtDisAddCredit.Text = (ToolsShare.Nvl(sp3txtDisAddCredit.Text, 0.0) * ToolsShare.Nvl(_GoldInvoice_Accounts.Rate_Amount, (double)1)).ToString(CommonValues.DigitFormat);
                CalculatSp2Credit();
                CalculatSp2Debit();
                ShowForeignFields(ckbInvIsWithForeignCurrencyFlag.IsChecked.Value);
            }
        }

        /// <summary>
        /// Switches the price, debit and credit inputs and grid columns between local and foreign
        /// versions. v is the visibility of foreign fields and h of local ones. vForeignFlag true
        /// shows foreign fields and hides local ones. Which debit and credit pair is switched
        /// depends on _VoucherTypes, and any other voucher type switches only the price fields.
        /// </summary>
        private void ShowForeignFields(bool vForeignFlag)
        {
            Visibility v = Visibility.Visible; Visibility h = Visibility.Collapsed;
            if (vForeignFlag)
            {//ظاهر
                v = Visibility.Visible;
                h = Visibility.Collapsed;
            }
            else
            {
                v = Visibility.Collapsed;
                h = Visibility.Visible;
            }
            // For type 903, the local price box and column are always hidden and the
            // foreign-currency checkbox is hidden as well, whatever vForeignFlag was.
            if (_VoucherTypes == 903)
            {
                sp1spGldInvdPrice.Visibility = Visibility.Collapsed; sp1txtGldInvdPrice.Visibility = Visibility.Collapsed;
                vForeignFlag = false;
                ckbInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdPrice")].Visibility = Visibility.Collapsed;
            }
            else
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdPrice")].Visibility = h;
                sp1spGldInvdPrice.Visibility = h;
                sp1txtGldInvdPrice.Visibility = h;
            }
            // Types 9011 and 9012 switch only the debit pair. Types 9001 and 9002 switch only the
            // credit pair. Types 903 and 904 switch both pairs.
            if (_VoucherTypes == 9011 || _VoucherTypes == 9012)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Visibility = h;
                sp1spGldInvdDebit.Visibility = h; sp1txtGldInvdDebit.Visibility = h;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFDebit")].Visibility = v;
                sp1spGldInvdFDebit.Visibility = v; sp1txtGldInvdFDebit.Visibility = v;

            }
            else if (_VoucherTypes == 9001 || _VoucherTypes == 9002)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Visibility = h;

                sp1spGldInvdCredit.Visibility = h; sp1txtGldInvdCredit.Visibility = h;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFCredit")].Visibility = v;
                sp1spGldInvdFCredit.Visibility = v; sp1txtGldInvdFCredit.Visibility = v;


            }
            else if (_VoucherTypes == 903 || _VoucherTypes == 904)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdDebit")].Visibility = h;

                sp1spGldInvdDebit.Visibility = h; sp1txtGldInvdDebit.Visibility = h;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFDebit")].Visibility = v;
                sp1spGldInvdFDebit.Visibility = v; sp1txtGldInvdFDebit.Visibility = v;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdCredit")].Visibility = h;


                sp1spGldInvdCredit.Visibility = h; sp1txtGldInvdCredit.Visibility = h;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFCredit")].Visibility = v;
                sp1spGldInvdFCredit.Visibility = v; sp1txtGldInvdFCredit.Visibility = v;

            }

            // The foreign price field follows v for every voucher type, including 903.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtGldInvdFPrice")].Visibility = v;
            sp1spGldInvdFPrice.Visibility = v;
            sp1txtGldInvdFPrice.Visibility = v;

            // Refreshes the layout of the connected scroll view after the visibility changes.
            _ScrollViewConnect.UpdateLayout();

        }

        /// <summary>
        /// Cancels the current edit. For a saved invoice (nonzero id), it reloads the detail rows
        /// from the server asynchronously. It also disables the edit fields, clears validation
        /// errors and pending deletions, and resets the detail panel to a new empty row.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, 0) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                GoldInvoicesService.svcGoldInvoicesClient svcOthMovment = HitWcfFactory.Create<GoldInvoicesService.svcGoldInvoicesClient>();
                svcOthMovment.GetGoldInvoiceDAccFromGldInvIdCompleted += new EventHandler<GoldInvoicesService.GetGoldInvoiceDAccFromGldInvIdCompletedEventArgs>(GetGoldInvoiceDAccFromGldInvId_Completed);
                svcOthMovment.GetGoldInvoiceDAccFromGldInvIdAsync(ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, (decimal)0));
            }
            // These resets run at once, without waiting for the reload to finish.
            EnableBtnFields(false);
            validationSummary.Errors.Clear();
            _OneGoldInvoiceD_Accounts = new GoldInvoiceD_Accounts();
            FillSp1(_OneGoldInvoiceD_Accounts);
            _ListDeletedEntitiesInfo.Clear();

            // An unsaved invoice has nothing to reload, so the page moves to the last invoice
            // instead.
            if (ToolsShare.Nvl(_GoldInvoice_Accounts.Gld_Inv_Id, 0) == 0)
            {
                Navigation("LAST");
            }
        }

        /// <summary>
        /// Same pattern as the other amount boxes: validate, then recalculate through CalculateD
        /// only when edited and numeric.
        /// </summary>
        private void sp1txtGldInvdPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdPrice.RaiseValidationError();
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtGldInvdPrice.Text) == true)
                {
                    CalculateD("sp1txtGldInvdPrice");
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches by header account name only for voucher types 9001 and 9011, or for 904 when
        /// the account number box holds "0". The lowercase "name" still matches because SearchAcc
        /// compares in upper case.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (_VoucherTypes == 9001 || _VoucherTypes == 9011 || (_VoucherTypes == 904 && txtAccNum.Text == "0"))
                    SearchAcc(false, "name", "TXT_ACC");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches by header account number only when the box is visible and not "0".
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtAccNum.Visibility == Visibility.Visible && txtAccNum.Text != "0")
                {
                    SearchAcc(false, "num", "TXT_ACC");
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtGldInvdDebitW_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdDebitW.RaiseValidationError();
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtGldInvdDebitW.Text) == true)
                {
                    CalculateD("sp1txtGldInvdDebitW");
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Fills the detail row as a debit entry from the debit weight, but only when that weight
        /// is above 0. The credit fields are all set to 0. The standard weight is Kerat / 1000 ×
        /// weight, and the local and foreign amounts are that standard weight times Price and
        /// F_Price. For example, Kerat 875 and weight 10 give 8.75, and a price of 50 gives a debit
        /// of 437.5.
        /// </summary>
        private void CalculateWhenDebitWChang()
        {
            decimal vGldInvdDebitW;

            if (ToolsShare.Nvl(sp1txtGldInvdDebitW.Text, 0.0) > 0)
            {
                vGldInvdDebitW = ToolsShare.Nvl(sp1txtGldInvdDebitW.Text, (decimal)0);
                // Kerat is read from the box rather than the entity, so a value the user typed is
                // used even without a new account pick.
                _OneGoldInvoiceD_Accounts.Gld_Invd_Kerat = ToolsShare.Nvl(sp1txtGldInvdKerat.Text, (decimal)0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_W = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_W = ToolsShare.Nvl(vGldInvdDebitW, 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Kerat, 0.0) / 1000 * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_W, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0.0) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0.0) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = 0;
            }
        }

        /// <summary>
        /// The credit-side mirror of CalculateWhenDebitWChang. A positive credit weight fills the
        /// credit, credit standard weight and local/foreign credit amounts with the same Kerat /
        /// 1000 formula, and sets every debit field to 0.
        /// </summary>
        private void CalculateWhenCreditWChang()
        {
            double vGldInvdCreditW;
            if (ToolsShare.Nvl(sp1txtGldInvdCreditW.Text, 0.0) > 0)
            {
                vGldInvdCreditW = ToolsShare.Nvl(sp1txtGldInvdCreditW.Text, 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Kerat = ToolsShare.Nvl(sp1txtGldInvdKerat.Text, (decimal)0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_W = ToolsShare.Nvl(vGldInvdCreditW, 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_W = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Kerat, 0.0) / 1000 * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_W, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit_S = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Price, 0.0) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_Debit = 0;
                _OneGoldInvoiceD_Accounts.Gld_Invd_F_Credit = ToolsShare.Nvl(ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_F_Price, 0.0) * ToolsShare.Nvl(_OneGoldInvoiceD_Accounts.Gld_Invd_Credit_S, 0.0), 0.0);
                _OneGoldInvoiceD_Accounts.Gld_Invd_F_Debit = 0;
            }
        }

        /// <summary>
        /// Selects the whole text on focus so typing replaces the old value.
        /// </summary>
        private void sp1txtAccNum_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtAccNum.SelectAll();
        }

        private void sp1txtAccName_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void sp1txtGldInvdPrice_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdPrice.SelectAll();
        }

        private void sp1txtGldInvdDebitW_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdDebitW.SelectAll();
        }

        private void sp1txtGldInvdCreditW_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdCreditW.SelectAll();
        }

        /// <summary>
        /// Recalculates through CalculateD only when the foreign price was edited and is numeric,
        /// then clears the flag.
        /// </summary>
        private void sp1txtGldInvdFPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtGldInvdFPrice.RaiseValidationError();
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtGldInvdFPrice.Text) == true)
                {
                    CalculateD("sp1txtGldInvdFPrice");
                }
                _TextChangedFlag.Value = false;
            }
        }
    }
}
