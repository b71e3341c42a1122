/*
 * Handles the replies of the invoice page's asynchronous save and voucher-number service calls.
 * SaveM_Completed reads the save result through Tools.IsErrorEntity. On success it writes the
 * returned ID and key into _OneInvoiceAcc and continues the workflow named by the call's UserState
 * tag: saving detail rows, opening a pop-up window, or syncing row IDs, stores and quantities. On
 * a duplicate voucher number it asks the server for a new number, passing "ChangeNum#" plus the
 * original tag as the new UserState. On the plain numbering path, GetMaxInvVchrNum_Completed fills
 * the number in and calls SaveM again with that tag. Both methods share _MybusyIndicatorCount with
 * MybusyIndicator, which is hidden once the count of outstanding calls reaches zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;    // for ObservableCollection
using System.Linq;                       // for Take<T>() Extention method

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;

using System.ComponentModel;             // for INotifyPropertyChanged
using System.ComponentModel.DataAnnotations;
using System.Threading; //Thread.Sleep

using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;

using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Xml;                          // For XmlReader
using System.Xml.Linq;                      // For XDocument


using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Callback for SaveM. The result dictionary carries "ID", optionally "INV_KEY", and
        /// per-row entries whose keys contain "QTY" or "SRL". Tools.IsErrorEntity turns the result
        /// into "CONTINUE", "DUPLICATE_KEY" or a message. Only those two values get past the first
        /// check; anything else is shown to the user and ends the call after one busy count is
        /// released.
        /// </summary>
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            // -1 is passed for the id arguments of GetMaxInvVchrSubNumAsync that the chosen
            // numbering mode leaves unset, in the DUPLICATE_KEY branch below.
            int xx = -1;
            string xStrErrorMsg = "";

            try
            {
                // Reading e.Result on a generated async event args rethrows the service call's
                // error, so a failed call ends up in the catch below.
                xStrErrorMsg = Tools.IsErrorEntity(e.Result);
                if (!((xStrErrorMsg == "DUPLICATE_KEY")
                        || (xStrErrorMsg == "CONTINUE")))
                {
                    MessageBoxPopUp.Show(xStrErrorMsg);
                    // Decrement the outstanding-call count and hide the busy indicator only when
                    // it reaches zero; the clamp keeps the count from going negative when more
                    // completions arrive than were counted.
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                        if (_MybusyIndicatorCount <= 0)
                        {
                            _MybusyIndicatorCount = 0;
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                // The error path also releases one count, but it hides the indicator regardless of
                // the count and then rethrows with a bare throw, which keeps the original stack
                // trace.
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount <= 0)
                    {
                        _MybusyIndicatorCount = 0;
                    }
                }
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // From here on xStrErrorMsg is either "CONTINUE" or "DUPLICATE_KEY".
            Dictionary<string, object> dicResult = e.Result;

            // A "TOTAL_INV" entry stops the flow: the alert is shown, Xml_Flag is set to 1 on the
            // loaded invoice, and the indicator is hidden without changing the busy count.
            if (dicResult.ContainsKey("TOTAL_INV"))
            {
                MessageBoxPopUp msgx = new MessageBoxPopUp();
                msgx.Show(HITMessages.Alert, HITMessages.HaveTotalInv, Buttons.Ok);
                _OneInvoiceAcc.Xml_Flag = 1;

                MybusyIndicator.IsBusy = false;
                return;
            }

            // A "##CalculateCost##" entry is shown as its own message and then forces xStrErrorMsg
            // to "CONTINUE", so the success branch runs even if the first check returned
            // "DUPLICATE_KEY".
            if (dicResult.ContainsKey("##CalculateCost##"))
            {
                xStrErrorMsg = Tools.IsErrorEntity(ToolsShare.Nvl(dicResult["##CalculateCost##"], 0));
                MessageBoxPopUp.Show(xStrErrorMsg);
                xStrErrorMsg = "CONTINUE";
            }
            if (xStrErrorMsg == "CONTINUE")
            {
                // Shows whether the invoice is complete: an Inv_Saved_Flag of 1 picks the
                // completed text, and any other value or null picks the uncompleted one, in Arabic
                // or English according to _Lng.
                lblContSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic ?
                                                          ((ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1) ? "مكتمل" : "غير مكتمل")
                                                        : ((ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1) ? "Compleated" : "Uncompleted"));
                // All follow-up steps need a positive ID from the server; with an ID of 0 none of
                // them run.
                if (ToolsShare.Nvl(dicResult["ID"], 0m) > 0)
                {
                    // Reset so that a later duplicate number shows its one-time notice again (see
                    // the DUPLICATE_KEY branch).
                    _ChangeInvVchrNum = 0;

                    //شغال اضافة الصنف
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        // For "ADD_ROW" the new ID and key are written into _OneInvoiceAcc before
                        // SaveD is called.
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                        if (dicResult.ContainsKey("INV_KEY"))
                        {
                            _OneInvoiceAcc.Inv_Key = ToolsShare.Nvl(dicResult["INV_KEY"], "");
                        }
                        SaveD();

                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GET_REVENUE")
                    {
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                        if (dicResult.ContainsKey("INV_KEY"))
                        {
                            _OneInvoiceAcc.Inv_Key = ToolsShare.Nvl(dicResult["INV_KEY"], "");
                        }
                        // Opens a 500 by 170 floating window that hosts pgPhoneRevenueGet for the
                        // account and the just-saved invoice ID. The window is added to
                        // FloatingWinHst, and btnGetInv is passed as FocusedControlAfterClosed.
                        Controls.FloatingWindow1 wind = new Controls.FloatingWindow1();
                        Ph.pgPhoneRevenueGet frmPhoneRevenueGet = new Ph.pgPhoneRevenueGet(ToolsShare.Nvl(_AccId, 0m), ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m), ToolsShare.Nvl(txtAccNum.Text, ""), ToolsShare.Nvl(txtAccName.Text, ""));
                        frmPhoneRevenueGet.FocusedControlAfterClosed = btnGetInv;
                        frmPhoneRevenueGet.FloatingWindowHosted = wind;
                        wind.rootGrid.Children.Add(frmPhoneRevenueGet);
                        wind.Width = 500;
                        wind.Height = 170;
                        FloatingWinHst.Add(wind);
                        string xStrTitle = "Window ";
                        wind.Title = xStrTitle;

                        // Two close hooks: the hosted page's Closed goes to
                        // frmPhoneRevenueGet_Closed on this page, and the window's own Closed goes
                        // to the hosted page's Event_Closed.
                        frmPhoneRevenueGet.Closed += new EventHandler(frmPhoneRevenueGet_Closed);
                        wind.Closed += new EventHandler(frmPhoneRevenueGet.Event_Closed);
                        wind.Show();

                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                    {
                        // When _DoNotSaveEveryOneRow is 0, _CancelWithNoRows is reset and the save
                        // button gets back its Save.png image and its text.
                        if (_DoNotSaveEveryOneRow == 0)
                        {
                            _CancelWithNoRows = 0;

                            imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", System.UriKind.Relative));
                            btlSave.Text = "حفظ";
                        }
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                        if (dicResult.ContainsKey("INV_KEY"))
                        {
                            _OneInvoiceAcc.Inv_Key = ToolsShare.Nvl(dicResult["INV_KEY"], "");
                        }
                        _OldInvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                        // When the "Active_Serial_Number" setting is 1, data is fetched through
                        // pgLoadFromExcel in a 630 by 250 floating window; otherwise it is fetched
                        // through pgGetInvoices in a 700 by 500 ChildWindow1.
                        if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                        {
                            Controls.FloatingWindow1 wind3 = new Controls.FloatingWindow1();
                            Setting.pgLoadFromExcel frmLoadFromExcelx = new Setting.pgLoadFromExcel();
                            frmLoadFromExcelx.FocusedControlAfterClosed = btnGetInv;
                            frmLoadFromExcelx.FloatingWindowHosted = wind3;
                            wind3.rootGrid.Children.Add(frmLoadFromExcelx);
                            wind3.Width = 630;
                            wind3.Height = 250;
                            FloatingWinHst.Add(wind3);
                            string xStrTitle = "Window ";
                            wind3.Title = xStrTitle;

                            // Same close wiring as the revenue window above.
                            frmLoadFromExcelx.Closed += new EventHandler(frmLoadFromExcel_Closed);
                            wind3.Closed += new EventHandler(frmLoadFromExcelx.Event_Closed);
                            wind3.Show();
                        }
                        else
                        {
                            Controls.ChildWindow1 wind2 = new Controls.ChildWindow1();
                            // The branch sub-number is passed only when branch sub-numbering is
                            // active; otherwise pgGetInvoices gets an empty string.
                            string xStrBranchSubNum = "";
                            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                            {
                                xStrBranchSubNum = ToolsShare.Nvl(cmbBrnchId.SelectedValue, "");
                            }

                            // Arguments in order: invoice ID, account ID, screen voucher type, the
                            // from and to date strings, an empty string, and the branch
                            // sub-number.
                            pgGetInvoices frmGetInvoicesx = new pgGetInvoices(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m), ToolsShare.Nvl(_AccId, 0m), _VchrTypeWindowScreen, ToolsShare.Nvl(_InvGetFromVchrDate, ""), ToolsShare.Nvl(_InvGetToVchrDate, ""), "", xStrBranchSubNum);
                            frmGetInvoicesx.FocusedControlAfterClosed = btnGetInv;
                            frmGetInvoicesx.ChildWindowHosted = wind2;
                            wind2.rootGrid.Children.Add(frmGetInvoicesx);
                            wind2.Width = 700;
                            wind2.Height = 500;
                            string xStrTitle = "Window ";
                            wind2.Title = xStrTitle;

                            // The busy count is released just before this window is shown; the
                            // Excel and revenue branches above do not release it in this method.
                            lock (this)
                            {
                                _MybusyIndicatorCount--;
                                if (_MybusyIndicatorCount <= 0)
                                {
                                    _MybusyIndicatorCount = 0;
                                    MybusyIndicator.IsBusy = false;
                                }
                            }
                            frmGetInvoicesx.Closed += new EventHandler(frmGetInvoices_Closed);
                            wind2.Show();
                        }
                    }
                    else
                    {
                        // Path for a plain save and the remaining tags: write back the ID and key,
                        // then reconcile the grid rows with what the server returned.
                        _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                        if (dicResult.ContainsKey("INV_KEY"))
                        {
                            _OneInvoiceAcc.Inv_Key = ToolsShare.Nvl(dicResult["INV_KEY"], "");
                        }

                        string xStrQtyMsg = "";
                        int xQtyChecked = 0;
                        InvoicesD_Items xItem = new InvoicesD_Items();
                        string[] xStrTmp;
                        foreach (KeyValuePair<string, object> xPair in dicResult)
                        {
                            // quantities returned by the server that differ from the entered ones
                            if (xPair.Key.Contains("QTY") && _dicCurrentQtyOnLostFocusBonusQuantity.Count > 0)
                            {
                                // For a key such as "QTY#3@2", the row index is 3 and the factor
                                // is 2. The lookup key joins the index, item ID, reference detail
                                // ID and detail store with '#'. A stored quantity that differs
                                // from the returned value adds a line with the row position, item
                                // number, name and the returned value divided by the factor; for
                                // example, 10 with factor 2 shows "(5)".
                                xStrTmp = ToolsShare.Nvl(xPair.Key, "").Split('#')[1].Split('@');
                                // _ObsInvoicesDItems is indexed by position, so the number before
                                // '@' is used as a zero-based row index, while the message shows
                                // IndexOf plus one.
                                xItem = _ObsInvoicesDItems[ToolsShare.Nvl(xStrTmp[0], 0)];
                                if (xItem != null)
                                {
                                    string xQtyKey = ToolsShare.Nvl(xStrTmp[0], 0) + "#" + xItem.Itm_Id + "#" + xItem.Invd_Id_Ref + "#" + xItem.Stor_Id_Details;
                                    if (_dicCurrentQtyOnLostFocusBonusQuantity.ContainsKey(xQtyKey)
                                        && _dicCurrentQtyOnLostFocusBonusQuantity[xQtyKey] != ToolsShare.Nvl(xPair.Value, 0d))
                                    {
                                        xStrQtyMsg = xStrQtyMsg
                                            + (_ObsInvoicesDItems.IndexOf(xItem) + 1) + "   "
                                            + xItem.Itm_Num + "   "
                                            + (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(xItem.Itm_Name_A, "") : ToolsShare.Nvl(xItem.Itm_Name_E, ""))
                                            + "\n (" + (ToolsShare.Nvl(xPair.Value, 0d) / ToolsShare.Nvl(xStrTmp[1], 0d)) + ")\n ";
                                    }
                                }
                                // Set for every QTY key, whether or not a difference was found;
                                // the alert below also needs non-empty message text.
                                xQtyChecked = 1;
                            }

                            // detail ids returned by the server for each serial
                            if (xPair.Key.Contains("SRL"))
                            {
                                // For a key such as "SRL#7", the first row whose Invd_Serial is 7
                                // gets the returned value as Invd_Id and the master ID as Inv_Id;
                                // a serial with no matching row is ignored.
                                xStrTmp = ToolsShare.Nvl(xPair.Key, "").Split('#');
                                xItem = _ObsInvoicesDItems.Where(p => p.Invd_Serial == ToolsShare.Nvl(xStrTmp[1], 0)).FirstOrDefault();
                                if (xItem != null)
                                {
                                    xItem.Invd_Id = ToolsShare.Nvl(xPair.Value, 0m);
                                    xItem.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                                }
                            }
                        }

                        // All differences are reported in one alert after the loop, and its Closed
                        // event goes to Msg_Closed.
                        if (xQtyChecked == 1 && xStrQtyMsg.Length > 0)
                        {
                            MessageBoxPopUp xMsgQty = new MessageBoxPopUp();
                            xMsgQty.Closed += new EventHandler(Msg_Closed);
                            xMsgQty.Show(HITMessages.Alert, string.Format(HITMessages.AfterSaveQuantityGreaterThanInStore, xStrQtyMsg), Buttons.Ok);
                        }

                        int xStoreFound = 0;
                        int xStore2Found = 0;
                        // This branch runs when stores appear per row (globally, or only for
                        // voucher type 52 under the sales-only setting) and the screen is not type
                        // 84 or 63. Only the main store is synced: rows are set to the selected
                        // store up to the first row that already has it, and that row and every
                        // row after it are left unchanged. For example, rows on stores 5, 5, 3, 9
                        // with 3 selected become 3, 3, 3, 9.
                        if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1
                                || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                            && _VchrTypeWindowScreen != 84
                            && _VchrTypeWindowScreen != 63)
                        {
                            foreach (InvoicesD_Items xRow in _ObsInvoicesDItems)
                            {
                                if (xRow.Stor_Id_Details == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m))
                                {
                                    xStoreFound = 1;
                                    break;
                                }
                                xRow.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);
                            }
                        }
                        else
                        {
                            // Otherwise both stores are synced in one pass: each row gets the
                            // selected main and second store unless it already has them. The loop
                            // stops once a row with the main store and a row with the second store
                            // have both been seen, whether in the same row or in different rows.
                            foreach (InvoicesD_Items xRow in _ObsInvoicesDItems)
                            {
                                if (xRow.Stor_Id_Details == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m))
                                {
                                    xStoreFound = 1;
                                }
                                else
                                {
                                    xRow.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);
                                }

                                if (xRow.Stor_Id_Details2 == ToolsShare.Nvl(cmbStorId2.SelectedValue, 0m))
                                {
                                    xStore2Found = 1;
                                }
                                else
                                {
                                    xRow.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, 0m);
                                }

                                if (xStoreFound == 1 && xStore2Found == 1)
                                {
                                    break;
                                }
                            }
                        }

                        // The deleted-entity list and both quantity-movement collections start
                        // empty after a successful save; the deleted list is created here if it
                        // was never set.
                        if (_obsDeletedEntitiesInfo == null)
                        {
                            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                        }
                        else
                        {
                            _obsDeletedEntitiesInfo.Clear();
                        }
                        _obsQuantityMovement.Clear();
                        _obsQuantityMovement176.Clear();

                        // Release this call's busy count before focus moves or the next step
                        // starts.
                        lock (this)
                        {
                            _MybusyIndicatorCount--;
                            if (_MybusyIndicatorCount <= 0)
                            {
                                _MybusyIndicatorCount = 0;
                                MybusyIndicator.IsBusy = false;
                            }
                        }

                        if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                        {
                            btnAddRow.Focus();
                        }
                        else if (ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                        {
                            btnGetData.Focus();
                        }
                        else if (ToolsShare.Nvl(e.UserState, "") == "ADD_VCHR_ROW")
                        {
                            // For "ADD_VCHR_ROW" the ID and key are written once more, the
                            // indicator is hidden outright, and btnAddRow2_Click is called
                            // directly with null arguments.
                            _OneInvoiceAcc.Inv_Id = ToolsShare.Nvl(dicResult["ID"], 0m);
                            if (dicResult.ContainsKey("INV_KEY"))
                            {
                                _OneInvoiceAcc.Inv_Key = ToolsShare.Nvl(dicResult["INV_KEY"], "");
                            }
                            MybusyIndicator.IsBusy = false;
                            btnAddRow2_Click(null, null);
                        }
                        else if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW_WITH_REPEAT")
                        {
                            // For "ADD_ROW_WITH_REPEAT" the row-saving mode is restored from
                            // _DoNotSaveEveryOneRowTmp. When that mode is 0 the stored quantities
                            // are cleared. The repeat box is then unticked, the grid is rebound to
                            // the row collection, and focus moves to the voucher number.
                            _DoNotSaveEveryOneRow = _DoNotSaveEveryOneRowTmp;
                            if (_DoNotSaveEveryOneRow == 0)
                            {
                                _dicCurrentQtyOnLostFocusBonusQuantity.Clear();
                            }
                            ckbRepeat.IsChecked = false;
                            dg1.ItemsSource = _ObsInvoicesDItems;
                            txtInvVchrNum.Focus();
                        }
                        else
                        {
                            // For a plain save, EnableBtnFields is called with false, the
                            // save-sale-price box is unticked, and focus goes to btnNew.
                            EnableBtnFields(false);
                            ckbSaveSalePrice.IsChecked = false;
                            btnNew.Focus();
                        }
                    }

                    // SubmitClicked subscribers get the total as text. When there are none, Closed
                    // subscribers are served through _Result set to true and values added to
                    // _DicReVal.
                    if (SubmitClicked != null)
                    {
                        Dictionary<string, object> dicValues = new Dictionary<string, object>();

                        dicValues.Add("INV_TOTAL", txtInvTotal.Text);

                        SubmitClicked(dicValues, new EventArgs());
                    }
                    else if (Closed != null)
                    {
                        _Result = true;
                        // For screen type 61 or 52 (or original type 52) with
                        // _OpenNewFromOtherScreenFlag at 1, the caller gets five values: the ID,
                        // the date converted by Date_To_Char, the total as a number, and the
                        // voucher number and type.
                        if ((_VchrTypeWindowScreen == 61
                            || _VchrTypeWindowScreen == 52
                            || _VchrTypeIdOriginal == 52) && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                        {
                            _DicReVal.Add("INV_ID", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m));
                            _DicReVal.Add("VCHR_DATE", ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpInvVchrDate.Text, "")));
                            _DicReVal.Add("DEBIT_PAYMENT_DIF", ToolsShare.Nvl(txtInvTotal.Text, 0d));
                            _DicReVal.Add("INV_VCHR_NUM", ToolsShare.Nvl(txtInvVchrNum.Text, ""));
                            _DicReVal.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));


                            try
                            {   // set back focus to previous control
                                if (FocusedControlAfterClosed != null)
                                {
                                    // Focus moves after a 200 ms pause on a pool thread and is
                                    // marshalled back with Dispatcher.BeginInvoke, because
                                    // Silverlight controls may only be touched on the UI thread;
                                    // errors while queuing are ignored.
                                    ThreadPool.QueueUserWorkItem(state =>
                                    {
                                        Thread.Sleep(200);
                                        Dispatcher.BeginInvoke(new Action(() =>
                                        {
                                            FocusedControlAfterClosed.Focus();
                                        }));
                                    });
                                }
                            }
                            catch
                            {
                                // do nothing
                            }
                        }
                        else if (_VchrTypeWindowScreen == 62 && _VchrdIdReceipt > 0) //Receiving Invoice
                        {
                            // For type 62 with a positive _VchrdIdReceipt, that ID is handed back
                            // before MethodClosed(true) is called.
                            _DicReVal.Add("VchrdIdReceipt", _VchrdIdReceipt);
                            MethodClosed(true);
                        }
                        else
                        {
                            // Any other case hands back the total as text before
                            // MethodClosed(true).
                            _DicReVal.Add("INV_TOTAL", txtInvTotal.Text);
                            MethodClosed(true);
                        }
                    }
                }
            }
            else if (xStrErrorMsg == "DUPLICATE_KEY")
            {
                // A numeric voucher number is renumbered automatically; a non-numeric one only
                // produces a message (see the else branch).
                if (ToolsShare.IsNumeric(txtInvVchrNum.Text))
                {
                    int xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                    // With transferred-inward vouchers active, type 175 is looked up in the store
                    // numbering settings as type 62; the service calls below still send the
                    // combo's own value.
                    if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
                    {
                        xVchrTypeId = 62;
                    }
                    // The notice appears only once until a successful save resets
                    // _ChangeInvVchrNum to 0, so repeated collisions while renumbering don't show
                    // it again.
                    if (_ChangeInvVchrNum == 0)
                    {
                        _ChangeInvVchrNum = 1;
                        System.Windows.MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                    }
                    // Only the count is decremented here; the indicator stays visible because a
                    // numbering call follows.
                    _MybusyIndicatorCount--;

                    // The numbering mode is chosen in this order: per salesman, per branch, per
                    // store, or else one running number per screen voucher type. Store numbering
                    // applies only when _lstStoresSetting has an entry for the selected store and
                    // voucher type. The UserState names the mode and carries the original tag
                    // after the last '#'.
                    if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                    {
                        svcInvoicesClient xx1Proxy = HitWcfFactory.Create<svcInvoicesClient>();
                        xx1Proxy.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                        xx1Proxy.GetMaxInvVchrSubNumAsync(ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m), xx, xx, xx, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "ChangeNum#Salesman#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    {
                        svcInvoicesClient xx1Proxy = HitWcfFactory.Create<svcInvoicesClient>();
                        xx1Proxy.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                        xx1Proxy.GetMaxInvVchrSubNumAsync(xx, ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m), xx, xx, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "ChangeNum#Branch#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1
                        && _lstStoresSetting != null
                        && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)
                                                     && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
                    {
                        svcInvoicesClient xx1Proxy = HitWcfFactory.Create<svcInvoicesClient>();
                        xx1Proxy.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                        xx1Proxy.GetMaxInvVchrSubNumAsync(xx, xx, ToolsShare.Nvl(cmbStorId.SelectedValue, 0m), xx, ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), "ChangeNum#Store#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else
                    {
                        svcInvoicesClient
                        xx1Proxy = HitWcfFactory.Create<svcInvoicesClient>();
                        xx1Proxy.GetMaxInvVchrNumCompleted += new EventHandler<GetMaxInvVchrNumCompletedEventArgs>(GetMaxInvVchrNum_Completed);
                        // The reply goes to GetMaxInvVchrNum_Completed, which checks for
                        // "ChangeNum" in the first part of the tag and re-saves with the second
                        // part.
                        xx1Proxy.GetMaxInvVchrNumAsync(_VchrTypeWindowScreen, "ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                }
                else
                {
                    // When the number is not numeric, a fixed message chosen by the tag (add row,
                    // fetch, or save) is shown, and the indicator is hidden without touching the
                    // busy count.
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        System.Windows.MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                    }
                    else if (ToolsShare.Nvl(e.UserState, "") == "GET_INV_DATA")
                    {
                        System.Windows.MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الجلب مرة اخري");
                    }
                    else 
                    {
                        System.Windows.MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                    }


                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Callback for GetMaxInvVchrNumAsync. Here Tools.IsErrorEntity may also return
        /// "NULL_VALUE", which leads to an empty number below. Any other message resets the busy
        /// count to 0, hides the indicator and is shown to the user.
        /// </summary>
        private void GetMaxInvVchrNum_Completed(object sender, GetMaxInvVchrNumCompletedEventArgs e)
        {
            string xStrErrorMsg = "";
            try
            {
                xStrErrorMsg = Tools.IsErrorEntity(e.Result);
                if (!((xStrErrorMsg == "NULL_VALUE")
                        || (xStrErrorMsg == "CONTINUE")))
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xStrErrorMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (xStrErrorMsg == "CONTINUE")
            {
                // The next number is the server's value plus one, so 41 gives "42"; a result of 0
                // gives "1".
                if (e.Result != 0)
                {
                    txtInvVchrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
                }
                else
                {
                    txtInvVchrNum.Text = "1";
                }
            }
            else if (xStrErrorMsg == "NULL_VALUE")
            {
                txtInvVchrNum.Text = "";
            }
            // The label shows "#" followed by the number, or just "#" when the number is empty.
            lblInvNum.Content = "#" + ToolsShare.Nvl(txtInvVchrNum.Text, "");

            // For "ChangeNum#ADD_ROW" the parts are "ChangeNum" and "ADD_ROW". The save is retried
            // with the original tag and _State, and nothing else in this method runs.
            string[] xUserState = ToolsShare.Nvl(e.UserState, "").Split('#');
            if (xUserState[0] == "ChangeNum")
            {
                SaveM(xUserState[1].Trim(), _State);
                return;
            }

            // Outside a renumbering retry, a ticked repeat box starts the next save at once.
            if (ckbRepeat.IsChecked.Value)
            {
                btnSave_Click(null, null);
            }
            // For screen type 69 with _ItmIdFromOtherScreen at 0 or more, item details for this
            // invoice are requested from collections. The request carries the store effect taken
            // from the selected voucher type's Other entries and uses 20-minute send and receive
            // timeouts on the binding.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 69 && ToolsShare.Nvl(_ItmIdFromOtherScreen, 0m) >= 0)
            {
                Dictionary<string, string> dicValues = new Dictionary<string, string>();
                Dictionary<string, string> dicLang = DicGetOptionToGetItemDetailsBuilder();
                dicLang.Add("IsExcel", "");
                dicValues.Add("INV_ID", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, ""));
                dicValues.Add("VCHR_TYPE_STORE_EFFECT", ToolsShare.Nvl((cmbVchrTypeId.SelectedItem as ListOfCombo).Other["Vchr_Type_Store_Effect"], ""));
               
                svcInvoicesClient xProxy = HitWcfFactory.Create<svcInvoicesClient>();
                xProxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); //optional
                xProxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0); //optional
                xProxy.GetInvoiceDFromCollectionsCompleted += new EventHandler<GetInvoiceDFromCollectionsCompletedEventArgs>(GetInvoiceDFromCollections_Completed);
                xProxy.GetInvoiceDFromCollectionsAsync(ToolsShare.Nvl(cmbTaxId.SelectedValue, 0m), dicValues, dicLang, ToolsShare.Nvl(_ItmIdFromOtherScreen, 0m), dicLang);
            }
        }
    }
}
