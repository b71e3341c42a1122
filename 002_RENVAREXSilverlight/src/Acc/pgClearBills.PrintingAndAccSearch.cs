/*
 * Serves the clearance bill page's printing, clearance-reference lookup, account search and grid
 * shortcuts. The service completion handlers follow one pattern: Tools.IsErrorEntity checks the
 * first result, and anything other than "CONTINUE" stops the busy indicator and shows that text.
 * To print, the voucher ids are joined into a comma list, and a temporary POST form is submitted
 * to ReportPage.aspx in a new browser target. The LostFocus handlers start a lookup only while the
 * shared _TextChangedFlag is set, and they clear it straight after. Lookups and searches write
 * their results into page state such as _AccId, _ClrRefId and _AccCompanyPercent.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccClearReferencesService;
using RENVAREX.Silverlight.AccReceiptsService;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Print

        /// <summary>
        /// Handles the voucher-id list returned for expense printing. e.UserState chooses the
        /// report: "ExpVoucher" adds RepScreen=pgVouchersALL, and "ExpVoucher2" adds pgVouchersALL4
        /// with debit-first and currency parameters. Any other state adds no RepScreen key and
        /// sends only lstVchrIds.
        /// </summary>
        private void GetVchrIdBillsExpenses_Completed(object sender, GetVchrIdBillsExpensesCompletedEventArgs e)
        {
            {
                try
                {
                    // Touching e.Result throws when the call failed, and the catch below stops
                    // the busy indicator and reports the error; the null check after it covers the
                    // empty-result path.
                    string vConfig = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                    // Only the exact string "CONTINUE" lets the handler go on; any other text from
                    // IsErrorEntity is shown to the user as the message.
                    if (!vConfig.Equals("CONTINUE"))
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vConfig);
                        return;
                    }
                }
                catch (Exception)
                {
                    MybusyIndicator.IsBusy = false;
                    // When an exception is caught but e.Error is null, no message is shown and
                    // execution falls through to the result check below.
                    if (e.Error != null)
                    {
                        MessageBoxPopUp.Show(e.Error.Message);
                        return;
                    }
                }

                if (e.Result != null)
                {
                    // Each id is prefixed with a comma, and a null id becomes 0. For example, ids
                    // 12, null and 15 give ",12,0,15", which becomes "12,0,15" after Substring(1)
                    // below.
                    string vlstVchrIDs = "";
                    foreach (var vVchrId in e.Result)
                        vlstVchrIDs += "," + ToolsShare.Nvl(vVchrId, 0m);

                    // An empty result collection leaves the string empty, so the user sees the
                    // nothing-to-print message and no report window opens.
                    if (vlstVchrIDs.Length == 0)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                        return;
                    }

                    vlstVchrIDs = vlstVchrIDs.Substring(1);

                    var doc = HtmlPage.Document;
                    var docBody = doc.Body;

                    // Adding DateTime.Now.Ticks as r makes every request URL different, even when
                    // the same vouchers are printed twice.
                    var queryString =
                        new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" +
                                          DateTime.Now.Ticks + "&");

                    if (ToolsShare.Nvl(e.UserState, "") == "ExpVoucher")
                        queryString.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                    else if (ToolsShare.Nvl(e.UserState, "") == "ExpVoucher2")
                    {
                        queryString.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL4");
                        queryString.AppendFormat("{0}={1}&", "DebitBeforeCreditFlag", "1");
                        // The foreign-currency checkbox is sent as 0 or 1, with an unset (null)
                        // state treated as 0.
                        queryString.AppendFormat("{0}={1}&", "IsWithForeignCurrencyFlag",
                                                 ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbBlIsWithForeignCurrencyFlag.IsChecked, 0),
                                                                ""));
                        // With no currency selected, CurId is sent as 0. The rate amount text goes
                        // through Nvl with a 0.0 default.
                        queryString.AppendFormat("{0}={1}&", "CurId",
                                                 ToolsShare.Nvl(ToolsShare.Nvl(cmbCurId.SelectedValue, 0m), ""));
                        queryString.AppendFormat("{0}={1}&", "RateAmount",
                                                 ToolsShare.Nvl(ToolsShare.Nvl(txtRateAmount.Text, 0.0), ""));
                    }

                    queryString.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
                    // Every parameter is appended with a trailing "&", so this drops only the last
                    // one. For example, "...&lstVchrIds=12,15&" becomes "...&lstVchrIds=12,15".
                    queryString.Remove(queryString.Length - 1, 1);


                    // All parameters travel in the action URL's query string, and the form itself
                    // posts no fields. The "_blank" target makes the report open outside the
                    // Silverlight page.
                    var createdForm = doc.CreateElement("form");
                    createdForm.SetAttribute("action", queryString.ToString());
                    createdForm.SetAttribute("method", "POST");
                    createdForm.SetAttribute("target", "_blank");

                    // The form has to be attached to the document body before it can be submitted.
                    // It is removed right after submit so repeated prints do not leave forms
                    // behind in the page.
                    docBody.AppendChild(createdForm);
                    queryString.Clear();
                    createdForm.Invoke("submit");

                    createdForm.Parent.RemoveChild(createdForm);
                }
            }
        }

        /// <summary>
        /// Moves focus from the bill note into the grid's amount column and starts editing there.
        /// The reference-load handler does the same steps when attached text is not shown.
        /// </summary>
        private void txtBlNote_LostFocus(object sender, RoutedEventArgs e)
        {
            dg1.ScrollIntoView(_obsClrBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")]);
            dg1.Focus();
            dg1.BeginEdit();
        }

        /// <summary>
        /// Applies the same error handling as the expense handler, but hands the joined id list to
        /// PrintVoucher, which always uses the pgVouchersALL report.
        /// </summary>
        private void GetVchrIdBills_Completed(object sender, GetVchrIdBillsCompletedEventArgs e)
        {
            {
                try
                {
                    string vConfig = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                    if (!vConfig.Equals("CONTINUE"))
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vConfig);
                        return;
                    }
                }
                catch (Exception)
                {
                    MybusyIndicator.IsBusy = false;
                    if (e.Error != null)
                    {
                        MessageBoxPopUp.Show(e.Error.Message);
                        return;
                    }
                }

                if (e.Result != null)
                {
                    string vlstVchrIDs = "";
                    foreach (var vVchrId in e.Result)
                        vlstVchrIDs += "," + ToolsShare.Nvl(vVchrId, 0m);

                    // A non-empty string means at least one id was appended; Substring(1) strips
                    // the leading comma before the list goes to PrintVoucher.
                    if (vlstVchrIDs.Length > 0)
                        PrintVoucher(vlstVchrIDs.Substring(1));
                    else
                        MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
                }
            }
        }

        /// <summary>
        /// Expects a comma-separated id list with no leading comma, such as "12,15". It builds the
        /// same timestamped ReportPage URL as the expense path, then posts a temporary form and
        /// removes it.
        /// </summary>
        private void PrintVoucher(string vlstVchrIDs)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement docBody = doc.Body;

            var queryString =
                new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" +
                                  DateTime.Now.Ticks + "&");
            queryString.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            queryString.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            queryString.Remove(queryString.Length - 1, 1);


            HtmlElement createdForm = doc.CreateElement("form");
            createdForm.SetAttribute("action", queryString.ToString());
            createdForm.SetAttribute("method", "POST");
            createdForm.SetAttribute("target", "_blank");

            docBody.AppendChild(createdForm);
            queryString.Clear();
            createdForm.Invoke("submit");

            createdForm.Parent.RemoveChild(createdForm);
        }

        #endregion

        #region DataGrid

        /// <summary>
        /// Shift+F4 in either note column copies that note from the row above into the selected
        /// row. It acts only when the collection holds more than two rows and the selected row is
        /// not the first. For example, the row at index 3 takes the note of the row at index 2.
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldNote")
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F4)
                {
                    if (_obsClrBillDAccounts != null && _obsClrBillDAccounts.Count > 2 && dg1.SelectedIndex > 0)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Note =
                            _obsClrBillDAccounts[dg1.SelectedIndex - 1].Bld_Note;
                }
            }
            else if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldNote2")
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F4)
                {
                    if (_obsClrBillDAccounts != null && _obsClrBillDAccounts.Count > 2 && dg1.SelectedIndex > 0)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Note2 =
                            _obsClrBillDAccounts[dg1.SelectedIndex - 1].Bld_Note2;
                }
            }
        }

        #endregion

        #region Controls

        #region txtClrRefNum

        /// <summary>
        /// Queries the service only when the text was changed. The flag is cleared once the async
        /// call starts, so leaving the box again without edits does not repeat the lookup. The busy
        /// indicator switched on here is cleared in the completion handler.
        /// </summary>
        private void txtClrRefNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                svcClearReferencesClient svcRef = RenvarexWcfFactory.Create<svcClearReferencesClient>();
                svcRef.GetClrReferencesFromNumCompleted +=
                    svcRef_GetClrReferencesFromNumCompleted;
                svcRef.GetClrReferencesFromNumAsync(txtClrRefNum.Text);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Looks up a clearance reference by number. With no match it opens the reference search
        /// instead. With a match it copies the first returned row into the header controls: dates
        /// go through Char_To_Date, and target, cost and selling amounts are formatted with
        /// CommonValues.DigitFormat.
        /// </summary>
        private void svcRef_GetClrReferencesFromNumCompleted(object sender,
                                                             GetClrReferencesFromNumCompletedEventArgs e)
        {
            {
                try
                {
                    string vConfig =
                        Tools.IsErrorEntity<ClrRefAccounts>(e.Result.FirstOrDefault());

                    if (!vConfig.Equals("CONTINUE"))
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vConfig);
                        return;
                    }
                }
                catch (Exception)
                {
                    MybusyIndicator.IsBusy = false;
                    if (e.Error != null)
                    {
                        MessageBoxPopUp.Show(e.Error.Message);
                        return;
                    }
                }
            }

            // An unknown reference number leads to SearchBillRef("Ref", "", ""), so the user picks
            // a reference from a list rather than seeing an error.
            if (e.Result == null || e.Result.Count == 0)
            {
                SearchBillRef("Ref", "", "");
                return;
            }

            cmbCustId.SelectedValue = ToolsShare.Nvl(e.Result[0].Cust_Id, 0m);
            // The reference id and account id are stored in page fields, not only in controls, so
            // the rest of the page can use the loaded ids.
            _ClrRefId = ToolsShare.Nvl(e.Result[0].Clr_Ref_Id, 0m);
            txtClrRefNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Num, "");
            dtpClrRefDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Date, ""));
            _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0m);
            txtAccNum.Text = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
            // The displayed account name follows the page language: the Arabic column when _Lng is
            // Arabic, otherwise the English column.
            txtAccNameA.Text = _Lng == RENVAREXLaneguage.Arabic
                                   ? ToolsShare.Nvl(e.Result[0].Acc_Name_A, "")
                                   : ToolsShare.Nvl(e.Result[0].Acc_Name_E, "");
            txtClrRefDecNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Num, "");
            txtClrRefDecType.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Type, "");
            txtClrRefDecYear.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Year, "");
            dtpClrRefDecDate.Text =
                Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Dec_Date, ""));
            txtClrRefBillOfLading.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Bill_Of_Lading, "");
            txtClrRefBillOfLadingSub.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Bill_Of_Lading_Sub, "");
            txtClrRefTrucksNum.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Trucks_Num, "");
            txtClrRefPhone.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Phone, "");
            txtClrRefSource.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Source, "");
            txtClrRefForwarder.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Forwarder, "");
            txtClrRefConsignee.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Consignee, "");
            txtClrRefGoodsDscrption.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Goods_Dscrption, "");
            cmbShipRefIdService.SelectedValue =
                ToolsShare.Nvl(e.Result[0].Ship_Ref_Id_Service, 0m);
            cmbShipRefIdIncoterms.SelectedValue =
                ToolsShare.Nvl(e.Result[0].Ship_Ref_Id_Incoterms, 0m);
            txtClrRefLoading.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Loading, "");
            txtClrRefLoadingAddresse.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Loading_Addresse, "");

            txtClrRefPod.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Pod, "");
            txtClrRefPol.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Pol, "");
            txtClrRefPaymentTerm.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Payment_Term, "");
            txtClrRefValidity.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Validity, "");
            txtClrRefTransitTime.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Transit_Time, "");
            txtClrRefCarrier.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Carrier, "");
            txtClrRefTarget.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Target, 0.0).ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = ToolsShare.Nvl(e.Result[0].Clr_Ref_Cost, 0.0).ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Selling, 0.0).ToString(CommonValues.DigitFormat);
            txtClrRefUnloading.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Unloading, "");
            txtClrRefUnloadingAddresse.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Unloading_Addresse, "");
            dtpClrRefArrivedDate.Text =
                Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Arrived_Date, ""));
            dtpClrRefLeftDate.Text =
                Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Left_Date, ""));
            dtpClrRefReceiptGoodsDate.Text =
                Tools.Char_To_Date(ToolsShare.Nvl(e.Result[0].Clr_Ref_Receipt_Goods_Date,
                                                  ""));
            txtClrRefNumOfContainers.Text =
                ToolsShare.Nvl(e.Result[0].Clr_Ref_Num_Of_Containers, "");

            // The reference note fills the bill note only while that note is blank after trimming,
            // so text the user already typed is kept.
            if (txtBlNote.Text.Trim().Length == 0)
                txtBlNote.Text =
                    ToolsShare.Nvl(e.Result[0].Clr_Ref_Note, "");

            MybusyIndicator.IsBusy = false;

            // When the AppearAtachedTextInBillClear setting is 1, focus goes to the attached-text
            // box. Otherwise the grid is scrolled to the amount column and put into edit mode.
            if (RENVAREXCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
                txtBlAttached.Focus();
            else
            {
                dg1.ScrollIntoView(_obsClrBillDAccounts,
                                   dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")]);
                dg1.Focus();
                dg1.BeginEdit();
            }
        }

        #endregion

        #region Print

        /// <summary>
        /// Shows the voucher print icon on the print button, clears both expense-voucher
        /// checkboxes, and returns focus to the print button.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png",
                                                      UriKind.RelativeOrAbsolute));
            ckbPrintExpVoucher.IsChecked = false;
            ckbPrintExpVoucher2.IsChecked = false;
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {

            // Restores the generic print icon; the expense-voucher checkboxes are left as they
            // are.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png",
                                                      UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        #endregion

        #region cmbBrnchId

        /// <summary>
        /// Acts only while _FirstTime equals 1. _changCmbValue is 1 while cmbCustId changes to the
        /// first customs center of the chosen branch, and is reset to 0 right after.
        /// Navigation("LAST") then runs.
        /// </summary>
        private void cmbBrnchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                // This flag stays at 1 exactly while the customs-center selection below changes,
                // so code reacting to that change can tell it came from the branch selection.
                _changCmbValue = 1;

                // When no customs center belongs to the selected branch the value falls back to 0.
                cmbCustId.SelectedValue =
                    ToolsShare.Nvl(
                        ((ObservableCollection<ClrCustomsCenters>) cmbCustId.ItemsSource).Where(
                            p => p.Brnch_Id == ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m)).Select(p => p.Cust_Id).FirstOrDefault(), 0m);
                _changCmbValue = 0;

                Navigation("LAST");
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Opens a SearchLargeData window over ACC_SUB keyed by ACC_ID. vType, compared
        /// case-insensitively, selects the searchable column: "Name" uses a text search on the
        /// name, and "Num" a beginning-of-number search on the account number. When vIsEmpty is
        /// false, the window is seeded with the current text.
        /// </summary>
        private void SearchAccTxt(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstColumn = new List<SearchColumnInfo>();

            // ACC_ID has width 0, so it is hidden in the grid but still returned in ReValueDic,
            // where the closed handler reads it.
            vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            vLstColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            // The hidden percent column is added only under this setting. The closed handler reads
            // ACC_COMPANY_PERCENT only under the same setting, so the key is present whenever it
            // is read.
            if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1)
                vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_COMPANY_PERCENT", ColHeaderA = "", ColHeaderE = "Name", ColWidth = 0 });

            FloatingWindow1 floatingWin = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vLstColumn);

                if (!vIsEmpty)
                {
                    frmSearch.SearchValue = txtAccNameA.Text.Trim();
                    frmSearch.FocusedControlAfterClosed = txtAccNameA;
                }
            }

            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                vLstColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vLstColumn);

                if (!vIsEmpty)
                {
                    frmSearch.SearchValue = txtAccNum.Text.Trim();
                    frmSearch.FocusedControlAfterClosed = txtAccNameA;
                }
            }
            // This runs after either branch, so when the search closes, focus goes to
            // txtClrRefDecNum in every case.
            frmSearch.FocusedControlAfterClosed = txtClrRefDecNum;
            frmSearch.FloatingWindowHosted = floatingWin;
            // The search control is hosted in a 400 by 400 floating window that is registered in
            // FloatingWinHst.
            floatingWin.rootGrid.Children.Add(frmSearch);
            floatingWin.Width = 400;
            floatingWin.Height = 400;
            FloatingWinHst.Add(floatingWin);
            floatingWin.Title = "Window ";

            frmSearch.Closed += new EventHandler(frmSearchOneColumnAccTxt_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Writes the search outcome back to the page. An accepted row sets _AccId, the number and
        /// the name in the page language, plus the company percent when the setting is on. Any
        /// other outcome resets _AccId and the percent to 0 and blanks both text boxes.
        /// </summary>
        private void frmSearchOneColumnAccTxt_Closed(object sender, EventArgs e)
        {
            SearchBasic frmLstSearch = sender as SearchBasic;

            if (frmLstSearch.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmLstSearch.ReValueDic["ACC_ID"], 0m);

                txtAccNum.Text = ToolsShare.Nvl(frmLstSearch.ReValueDic["ACC_NUM"], "");
                txtAccNameA.Text = ToolsShare.Nvl(frmLstSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1)
                    _AccCompanyPercent = ToolsShare.Nvl(frmLstSearch.ReValueDic["ACC_COMPANY_PERCENT"], 0.0);

            }
            else
            {
                _AccId = 0;

                txtAccNum.Text = "";
                txtAccNameA.Text = "";

                if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1)
                {
                    _AccCompanyPercent = ToolsShare.Nvl(frmLstSearch.ReValueDic["ACC_COMPANY_PERCENT"], 0.0);
                    _AccCompanyPercent = 0;
                }

            }
        }

        #endregion

        #region txtAccNum LostFocus

        /// <summary>
        /// Runs a number-based account search only when the text was edited, then clears the flag
        /// so a plain focus change does not search again.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAccTxt(false, "Num");
                _TextChangedFlag.Value = false;
            }

        }

        #endregion

        #region txtAccNameA LostFocus

        /// <summary>
        /// Name-based counterpart of the number lookup, with the same flag gating and reset.
        /// </summary>
        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAccTxt(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The buttons pass vIsEmpty as true, so the search opens with no seed value from the text
        /// boxes.
        /// </summary>
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAccTxt(true, "Num");
        }

        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAccTxt(true, "Name");
        }
        #endregion

        #endregion

        /// <summary>
        /// Opens the clearance-expense details for one grid row. It is blocked when
        /// BlockAddingPaymentToTransedBill is 1, the selected customs center has its block-receipt
        /// flag set to 1, and the bill's transfer checkbox is checked. It also needs a saved bill,
        /// meaning Bl_Id is greater than 0.
        /// </summary>
        private void dg1btnClearExpensesDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            ClrCustomsCenters vCustoms = cmbCustId.SelectedItem as ClrCustomsCenters;

            if (RENVAREXCommonDic.SpecialSetting["BlockAddingPaymentToTransedBill"] == 1 && vCustoms != null && ToolsShare.Nvl(vCustoms.Cust_Block_Receipt_If_Bills_Trans_Flag, 0) == 1)
                if (ToolsShare.Nvl(ckbBlTransFlag.IsChecked, false) == true)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NotActiveInTransedBill);
                    return;
                }


            // The row comes from the clicked button's DataContext, and falls back to the grid's
            // selected item when that is not a ClrBillDAccounts.
            ClrBillDAccounts vSelectedBillExp = (((FrameworkElement) sender).DataContext as ClrBillDAccounts) ?? (dg1.SelectedItem as ClrBillDAccounts);

            if (vSelectedBillExp != null && ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0m) > 0)
            {
                FloatingWindow1 floatingWin = new FloatingWindow1();
                // The details page receives the bill id, the bill number text, the row's Acc_Id_Ex
                // (0 when null) and the selected branch (0 when none).
                pgClearExpensesDet frmClearExpensesDet = new pgClearExpensesDet(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0m), txtBlNum.Text
                                                                                , ToolsShare.Nvl(vSelectedBillExp.Acc_Id_Ex, 0m), ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m));

                frmClearExpensesDet.FloatingWindowHosted = floatingWin;
                floatingWin.rootGrid.Children.Add(frmClearExpensesDet);
                // The window's Closed event is wired to the details page's own Event_Closed. The
                // page also shares this page's FloatingWinHst, so the windows it opens are tracked
                // in the same list.
                floatingWin.Closed += new EventHandler(frmClearExpensesDet.Event_Closed);
                floatingWin.Width = 400;
                floatingWin.Height = 400;
                frmClearExpensesDet.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWin);
                floatingWin.Title = "Window ";
                floatingWin.Show();
                frmClearExpensesDet.Closed += new EventHandler(pgClearExpensesDet_Closed);
            }
        }
    }
}
