/*
 * Event handlers on the invoice page that react to dialogs closing, start asynchronous calls to
 * the invoice service and refill the detail grid from their results. A search dialog either loads
 * a whole invoice or sets the return-from invoice. The get button opens one of three windows
 * (Excel loader, phone revenue getter or invoice picker); each window's Closed handler then calls
 * the service. Each service call sets MybusyIndicator busy, and its completion handler later sets
 * _MybusyIndicatorCount to 0 and hides it. When the current invoice has no Inv_Id yet, the get
 * button validates the account and saves instead of opening a window.
 */
using System.Linq;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : System.Windows.Controls.Page
    {
        /// <summary>
        /// Handles the close of the voucher search dialog in one of three ways: it loads the chosen
        /// invoice, sets the return-from invoice, or asks whether to clear the return-from data. An
        /// accepted dialog with ReValue 0 does nothing.
        /// </summary>
        private void frmgVoucherSearch_Closed(object sender, System.EventArgs e)
        {
            Utilities.SearchBasic frmgVoucherSearch = sender as Utilities.SearchBasic;
            if (frmgVoucherSearch.DialogResult == true && frmgVoucherSearch.ReValue != 0)
            {
                _FromSearchScreen = true;
                // The dialog's UserState tells a return-from search apart from a normal search.
                // For a return-from search, the chosen invoice id and voucher number go to
                // ChangedInvNumReturnFrom, together with 50 when ckbSearchPOS is checked and 52
                // otherwise, and no invoice is loaded.
                if (ToolsShare.Nvl(frmgVoucherSearch.UserState, "") == "InvReturnFrom")
                {
                    ChangedInvNumReturnFrom(
                            ToolsShare.Nvl(frmgVoucherSearch.ReValueDic["INV_ID"], 0m),
                            ToolsShare.Nvl(frmgVoucherSearch.ReValueDic["INV_VCHR_NUM"], ""),
                            ToolsShare.Nvl(ckbSearchPOS.IsChecked, false) ? 50 : 52
                        );
                    return;
                }
                // Loads the chosen invoice with the "LOAD" option; GetInvoice_Completed fills the
                // page when the reply arrives.
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient PosoServices = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                PosoServices.GetInvoiceCompleted += new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                // Send and receive timeouts are set to 20 minutes on the binding before the call
                // goes out.
                PosoServices.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
                PosoServices.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
                // INV_ID is unboxed directly to decimal here, unlike the Nvl reads above, so the
                // dialog must store it as a boxed decimal.
                PosoServices.GetInvoiceAsync((decimal)frmgVoucherSearch.ReValueDic["INV_ID"], "LOAD");
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else if (frmgVoucherSearch.DialogResult != true && ToolsShare.Nvl(frmgVoucherSearch.UserState, "") == "InvReturnFrom")
            {
                // A return-from search that was cancelled asks whether to go on, because going on
                // empties the detail grids.
                MessageBoxPopUp popup1 = new MessageBoxPopUp();
                popup1.Closed += (sender1, e1) =>
                {
                    if (popup1.DialogResult == true)
                    {
                        // Yes clears the return-from invoice by passing zero id, empty number and
                        // zero type.
                        FillInvNumReturnFrom(0, "", 0);
                    }
                    else
                    {
                        // No restores the previous return-from number and the enabled state saved
                        // in _EnableBtnFields.
                        txtInvPurchasesOrderNum.Text = _InvNumReturnFromOld;
                        EnableRetunrFields(_EnableBtnFields);
                    }
                };
                popup1.Show(RENVAREXMessages.Alert, RENVAREXMessages.AllDgWillByEmptying, Buttons.YesNo);
            }
        }

        /// <summary>
        /// Adds the running tick count after the loading message so the user sees progress during
        /// long calls. The counter is not reset here.
        /// </summary>
        private void myTimer_Tick(object sender, System.EventArgs e)
        {
            _TimerTick++;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess + "    " + _TimerTick;
        }

        /// <summary>
        /// The result of the transaction call is not read; this handler only resets the busy
        /// counter and hides the indicator.
        /// </summary>
        private void svcInv_TransInvoicesCompleted(object sender, RENVAREX.Silverlight.InvInvoicesService.TransInvoicesCompletedEventArgs e)
        {
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// After a Yes confirmation, discards the current edit. If an earlier invoice was open
        /// (_OldInvId not 0), it is reloaded; in every case the entry fields and the per-row
        /// working state are reset.
        /// </summary>
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MessageBoxPopUp popup1 = new MessageBoxPopUp();
            popup1.Closed += (sender1, e1) =>
            {
                if (popup1.DialogResult == true)
                {
                    // The open detail row is cancelled first, so its pending edit is dropped
                    // before the panel fields are cleared.
                    btnCancelRow_Click(sender, e);
                    if (_OldInvId != 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                        MybusyIndicator.IsBusy = true;
                        RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient PosoServices = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                        PosoServices.GetInvoiceCompleted += new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                        PosoServices.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
                        PosoServices.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
                        // GetInvoiceAsync returns at once, so the clearing steps below run before
                        // GetInvoice_Completed fills the reloaded invoice.
                        PosoServices.GetInvoiceAsync(ToolsShare.Nvl(_OldInvId, -1m), "LOAD");
                    }
                    else if (!(ToolsShare.Nvl(_VchrTypeWindowScreen, "") == "50" ||
                             ToolsShare.Nvl(_VchrTypeWindowScreen, "") == "51"))
                    {
                        btnInvPosAccOther.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    // Clears the sp1 entry panel and the unrounded working row, then resets the
                    // cost and the quantity tracking values that belong to the row being edited.
                    Tools.ClearStackPanelFields(sp1);
                    Tools.ClearFields<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(_OneNotRoundedInvoicesDItems);
                    _sp1Cost = 0;

                    _CurrentQuantity = 0;
                    _DiffQuantityBudget = 0;
                    _ChangInvoicedFlag = 0;
                    // Both quantity movement lists are emptied so no movement from the discarded
                    // edit carries over.
                    _obsQuantityMovement.Clear();
                    _obsQuantityMovement176.Clear();

                    // clear dg1 when save clear and no acc selected
                    if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0) == 69 &&
                        ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
                    {
                        _ObsInvoicesDItems.Clear();
                        dg1.ItemsSource = _ObsInvoicesDItems;
                    }

                    // Reformats the fields, clears the do-not-save flag, disables the edit buttons
                    // and sets _sp1RowIndex to -1, which leaves no grid row selected for editing.
                    FieldsFormat();
                    _DoNotSaveInvoice = 0;
                    EnableBtnFields(false);
                    _sp1RowIndex = -1;
                }
            };
            popup1.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteEdit, Buttons.YesNo);
        }

        /// <summary>
        /// Unchecking the Excel option puts the print-voucher image back on the get button.
        /// </summary>
        private void ckbLoadFromExcel_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            btnGetInv.Focus();
            imgGetInv.Source = _imgPrintVchr;
        }

        /// <summary>
        /// The Excel and revenue options exclude each other: checking one unchecks the other. The
        /// get button's image shows which source it will use.
        /// </summary>
        private void ckbLoadFromExcel_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ckbGetRevenue.IsChecked = false;
            btnGetInv.Focus();
            imgGetInv.Source = _imgExcel;
        }

        /// <summary>
        /// Checking revenue unchecks Excel and shows the print-voucher image.
        /// </summary>
        private void ckbGetRevenue_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ckbLoadFromExcel.IsChecked = false;
            btnGetInv.Focus();
            imgGetInv.Source = _imgPrintVchr;
        }

        /// <summary>
        /// Chooses the source by the checkboxes. Excel is tested first, then revenue; if neither is
        /// checked, saved invoices are fetched. In each branch, an invoice with no Inv_Id is
        /// validated and saved through SaveM and no window opens.
        /// </summary>
        private void btnGetInv_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(ckbLoadFromExcel.IsChecked, false))
            {
                // With the Active_Serial_Number setting on, the Excel loader opens only for a
                // saved invoice whose grid is empty; otherwise the click does nothing.
                if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
                    {
                        // A cash account value of -1 marks the account fields as errors, except on
                        // the screen types listed and when the original type is 63. For those
                        // exceptions, existing errors are neither raised nor cleared.
                        if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1)
                        {
                            if (_VchrTypeWindowScreen != 61 &&
                                _VchrTypeWindowScreen != 68 &&
                                _VchrTypeWindowScreen != 69 &&
                                _VchrTypeWindowScreen != 62 &&
                                _VchrTypeWindowScreen != 63 &&
                                _VchrTypeWindowScreen != 84 &&
                                _VchrTypeWindowScreen != 83 &&
                                _VchrTypeIdOriginal != 63)
                            {
                                txtAccNum.RaiseValidationError();
                                txtAccName.RaiseValidationError();
                            }
                        }
                        else
                        {
                            txtAccNum.ClearValidationError();
                            txtAccName.ClearValidationError();
                        }
                        // Any displayed validation error stops the click before saving.
                        if (validationSummary.HasDisplayedErrors)
                        {
                            return;
                        }
                        // Saves with the "GET_INV_DATA" action and returns; the window does not
                        // open on this click.
                        SaveM("GET_INV_DATA", _State);
                        return;
                    }

                    // Loading requires a non-null, empty grid, so Excel rows never merge into rows
                    // that already exist.
                    if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count == 0)
                    {
                        var frmR = new Controls.FloatingWindow1();
                        var pg = new Setting.pgLoadFromExcel();
                        pg.FocusedControlAfterClosed = btnGetInv;
                        pg.FloatingWindowHosted = frmR;
                        frmR.rootGrid.Children.Add(pg);
                        frmR.Width = 630;
                        frmR.Height = 250;
                        // The floating window is registered in FloatingWinHst. Closing the window
                        // forwards to pg.Event_Closed, and the page's own Closed event reaches
                        // frmLoadFromExcel_Closed.
                        FloatingWinHst.Add(frmR);
                        frmR.Title = "Window ";
                        pg.Closed += new System.EventHandler(frmLoadFromExcel_Closed);
                        frmR.Closed += new System.EventHandler(pg.Event_Closed);
                        frmR.Show();
                    }

                }
                else
                {
                    var frmR = new Controls.FloatingWindow1();
                    Setting.pgLoadFromExcel pg;
                    // The "INV2" loader is used only when ActiveLoadSpecialExcel is 1 and the
                    // screen type is 59; frmLoadFromExcel_Closed tests the same condition to pick
                    // the matching service call.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveLoadSpecialExcel"] == 1 &&
                         _VchrTypeWindowScreen == 59)
                    {
                        pg = new Setting.pgLoadFromExcel("INV2");
                    }
                    else
                    {
                        pg = new Setting.pgLoadFromExcel();
                    }
                    pg.FocusedControlAfterClosed = btnGetInv;
                    pg.FloatingWindowHosted = frmR;
                    frmR.rootGrid.Children.Add(pg);
                    frmR.Width = 630;
                    frmR.Height = 250;
                    FloatingWinHst.Add(frmR);
                    frmR.Title = "Window ";
                    pg.Closed += new System.EventHandler(frmLoadFromExcel_Closed);
                    frmR.Closed += new System.EventHandler(pg.Event_Closed);
                    frmR.Show();
                }
            }
            else if (ToolsShare.Nvl(ckbGetRevenue.IsChecked, false))
            {
                // Same account check and save as the Excel branch, but with the "GET_REVENUE"
                // action.
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
                {
                    if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1)
                    {
                        if (_VchrTypeWindowScreen != 61 &&
                            _VchrTypeWindowScreen != 68 &&
                            _VchrTypeWindowScreen != 69 &&
                            _VchrTypeWindowScreen != 62 &&
                            _VchrTypeWindowScreen != 63 &&
                            _VchrTypeWindowScreen != 84 &&
                            _VchrTypeWindowScreen != 83 &&
                            _VchrTypeIdOriginal != 63)
                        {
                            txtAccNum.RaiseValidationError();
                            txtAccName.RaiseValidationError();
                        }
                    }
                    else
                    {
                        txtAccNum.ClearValidationError();
                        txtAccName.ClearValidationError();
                    }
                    if (validationSummary.HasDisplayedErrors)
                    {
                        return;
                    }
                    SaveM("GET_REVENUE", _State);
                    return;
                }

                // When the grid already has rows, the user must confirm before they are replaced.
                if (_ObsInvoicesDItems.Count > 0)
                {
                    MessageBoxPopUp popup1 = new MessageBoxPopUp();
                    popup1.Closed += (sender1, e1) =>
                    {
                        if (popup1.DialogResult == true)
                        {
                            //delete
                            _obsDeletedEntitiesInfo.Clear();
                            // The delete list is emptied and then holds one entry that removes
                            // every detail row of this invoice by Inv_Id. It is only queued here
                            // and is not sent to the service.
                            var oneDeletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                            oneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
                            oneDeletedEntityInfo.ColumnName = "Inv_Id";
                            oneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                            _obsDeletedEntitiesInfo.Add(oneDeletedEntityInfo);

                            // The grid is emptied before the revenue window opens, so a later
                            // cancel leaves it empty.
                            _ObsInvoicesDItems.Clear();

                            var frmR = new Controls.FloatingWindow1();
                            // The revenue window gets the account id, the invoice id, the account
                            // number and the account name; null values become 0 or "".
                            var pg = new Ph.pgPhoneRevenueGet(
                                                            ToolsShare.Nvl(_AccId, 0m),
                                                            ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m),
                                                            ToolsShare.Nvl(txtAccNum.Text, ""),
                                                            ToolsShare.Nvl(txtAccName.Text, "")
                                );
                            pg.FocusedControlAfterClosed = btnGetInv;
                            pg.FloatingWindowHosted = frmR;
                            frmR.rootGrid.Children.Add(pg);
                            frmR.Width = 500;
                            frmR.Height = 170;
                            FloatingWinHst.Add(frmR);
                            frmR.Title = "Window ";
                            pg.Closed += new System.EventHandler(frmPhoneRevenueGet_Closed);
                            frmR.Closed += new System.EventHandler(pg.Event_Closed);
                            frmR.Show();
                        }
                    };
                    popup1.Show(RENVAREXMessages.Alert, RENVAREXMessages.SureContinueGet, Buttons.YesNo);
                }
                else
                {
                    // With an empty grid the revenue window opens without asking and without
                    // queueing deletions.
                    var frmR = new Controls.FloatingWindow1();
                    var pg = new Ph.pgPhoneRevenueGet(
                                                        ToolsShare.Nvl(_AccId, 0m),
                                                        ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m),
                                                        ToolsShare.Nvl(txtAccNum.Text, ""),
                                                        ToolsShare.Nvl(txtAccName.Text, "")
                            );
                    pg.FocusedControlAfterClosed = btnGetInv;
                    pg.FloatingWindowHosted = frmR;
                    frmR.rootGrid.Children.Add(pg);
                    frmR.Width = 500;
                    frmR.Height = 170;
                    FloatingWinHst.Add(frmR);
                    frmR.Title = "Window ";
                    pg.Closed += new System.EventHandler(frmPhoneRevenueGet_Closed);
                    frmR.Closed += new System.EventHandler(pg.Event_Closed);
                    frmR.Show();
                }
            }
            else
            {

                // Neither option is checked: same account check, then save with "GET_INV_DATA".
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
                {
                    if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0m) == -1)
                    {
                        if (_VchrTypeWindowScreen != 61 &&
                            _VchrTypeWindowScreen != 68 &&
                            _VchrTypeWindowScreen != 69 &&
                            _VchrTypeWindowScreen != 62 &&
                            _VchrTypeWindowScreen != 63 &&
                            _VchrTypeWindowScreen != 84 &&
                            _VchrTypeWindowScreen != 83 &&
                            _VchrTypeIdOriginal != 63)
                        {
                            txtAccNum.RaiseValidationError();
                            txtAccName.RaiseValidationError();
                        }
                    }
                    else
                    {
                        txtAccNum.ClearValidationError();
                        txtAccName.ClearValidationError();
                    }
                    if (validationSummary.HasDisplayedErrors)
                    {
                        return;
                    }
                    SaveM("GET_INV_DATA", _State);
                    return;
                }

                var frmR = new Controls.ChildWindow1();
                //users work with branch, when want to get invoices
                var strBrnchId = "";
                // The branch id is passed only when Active_Branch_Sub_Num_Inv is 1; otherwise it
                // stays "".
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    strBrnchId = ToolsShare.Nvl(this.cmbBrnchId.SelectedValue, "");
                }
                var vchrGetWindow = _VchrTypeWindowScreen;
                // Screen type 181 fetches with the original voucher type instead, or 0 when that
                // is null.
                if (_VchrTypeWindowScreen == 181)
                {
                    vchrGetWindow = ToolsShare.Nvl(_VchrTypeIdOriginal, 0);
                }
                // The picker gets the invoice, the account, the voucher type, the date range kept
                // in _InvGetFromVchrDate and _InvGetToVchrDate, an empty argument and the branch.
                var pg = new Inv.pgGetInvoices(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m),
                                                        ToolsShare.Nvl(_AccId, 0m),
                                                        vchrGetWindow,
                                                        ToolsShare.Nvl(_InvGetFromVchrDate, ""),
                                                        ToolsShare.Nvl(_InvGetToVchrDate, ""),
                                                        "",
                                                        strBrnchId
                                                );
                pg.FocusedControlAfterClosed = btnGetInv;
                // Unlike the other two sources, this one uses a ChildWindow and is not added to
                // FloatingWinHst.
                pg.ChildWindowHosted = frmR;
                frmR.rootGrid.Children.Add(pg);
                frmR.Width = 700;
                frmR.Height = 500;
                frmR.Title = "Window ";
                pg.Closed += new System.EventHandler(frmGetInvoices_Closed);
                frmR.Show();
            }
        }

        /// <summary>
        /// On OK, writes the chosen date range into the invoice note and asks the service for
        /// detail rows built from revenue for this invoice and tax.
        /// </summary>
        private void frmPhoneRevenueGet_Closed(object sender, System.EventArgs e)
        {
            var frmInvFilter = sender as Ph.pgPhoneRevenueGet;
            if (frmInvFilter.DialogResult == true)
            {
                txtInvNote.Text = RENVAREXMessages.FromDate + " " + ToolsShare.Nvl(frmInvFilter._DtpDateFrom, "") + " " + RENVAREXMessages.ToDate + " " + ToolsShare.Nvl(frmInvFilter._DtpDateTo, "");

                // The option dictionary is sent as a parameter and also as the call's user state,
                // so the completion handler gets the same instance back.
                var paramsO = DicGetOptionToGetItemDetailsBuilder();

                paramsO.Add("DoNotResetQuantity", "");
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient PosoServices = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                PosoServices.GetInvoiceDFromRevenueCompleted += new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromRevenueCompletedEventArgs>(GetInvoiceDFromRevenue_Completed);
                PosoServices.GetInvoiceDFromRevenueAsync(
                                ToolsShare.Nvl(cmbTaxId.SelectedValue, 0m),
                                ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m),
                                paramsO, paramsO);
            }
            else
            {
                // On cancel no call is made; the busy counter and indicator are reset here.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Checks the first returned item for an error text, then replaces the grid with the
        /// returned rows and recalculates the invoice.
        /// </summary>
        private void GetInvoiceDFromRevenue_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromRevenueCompletedEventArgs e)
        {

            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" when the item carries no error; any other
                // text is shown to the user and the grid is left unchanged.
                var strErrMerg = Tools.IsErrorEntity(((RENVAREX.Entities.OtherEntities.InvoicesD_Items)e.Result.FirstOrDefault().InvoicesD_Item));
                if (strErrMerg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMerg);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // This is the option dictionary that frmPhoneRevenueGet_Closed passed as user state.
            // Removing ItmUnitPrice from it changes how GetItemDetailsCalculate handles each row
            // below.
            var paramsO = e.UserState as System.Collections.Generic.Dictionary<string, string>;
            _ObsInvoicesDItems.Clear();
            paramsO.Remove("ItmUnitPrice");

            // Serial numbers restart at 1 in result order; for three returned rows, Invd_Serial
            // becomes 1, 2 and 3.
            int i = 1;
            foreach (RENVAREX.Entities.OtherEntities.InvoiceExcelItem oneRI in e.Result)
            {
                oneRI.InvoicesD_Item.Invd_Serial = i;
                // Each row is calculated with its own ItemDetails before it is added.
                GetItemDetailsCalculate(oneRI.InvoicesD_Item, paramsO, oneRI.ItemDetails);
                _ObsInvoicesDItems.Add(oneRI.InvoicesD_Item);
                i++;
            }
            dg1.ItemsSource = _ObsInvoicesDItems;
            // Detail totals are calculated before the main totals, because CalculatMain works from
            // the recalculated rows.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// On OK, sends the loader's values to the Excel service call that matches the loader
        /// chosen in btnGetInv_Click. On cancel with Active_Serial_Number on, deletes the invoice
        /// that was saved before the loader opened.
        /// </summary>
        private void frmLoadFromExcel_Closed(object sender, System.EventArgs e)
        {
            var pgLE = sender as Setting.pgLoadFromExcel;
            if (pgLE.DialogResult == true)
            {
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient PosoServices = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                PosoServices.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
                PosoServices.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);

                // dicO holds the loader's values as strings, plus INV_ID and the store effect of
                // the selected voucher type. Dictionary.Add throws on a duplicate key, so the
                // loader must not return either of these two keys.
                var dicO = new System.Collections.Generic.Dictionary<string, string>();
                // paramsO gets the "IsExcel" marker and is also passed as user state, so the
                // completion handler gets it back.
                var paramsO = DicGetOptionToGetItemDetailsBuilder();
                paramsO.Add("IsExcel", "");
                foreach (System.Collections.Generic.KeyValuePair<string, object> cd in pgLE.ReValueDic)
                {
                    dicO.Add(cd.Key, ToolsShare.Nvl(cd.Value, ""));
                }
                dicO.Add("INV_ID", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, ""));
                dicO.Add("VCHR_TYPE_STORE_EFFECT", ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], ""));
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // Same test as in btnGetInv_Click: the special loader's data goes to
                // GetInvoiceDFromExcel2, and all other data goes to GetInvoiceDFromExcel.
                if (RENVAREXCommonDic.SpecialSetting["ActiveLoadSpecialExcel"] == 1
                    && _VchrTypeWindowScreen == 59)
                {
                    PosoServices.GetInvoiceDFromExcel2Completed += new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromExcel2CompletedEventArgs>(GetInvoiceDFromExcel2_Completed);
                    PosoServices.GetInvoiceDFromExcel2Async(
                                ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                                ToolsShare.Nvl(cmbTaxId.SelectedValue, 0m),
                                dicO, paramsO, paramsO);
                }
                else
                {
                    PosoServices.GetInvoiceDFromExcelCompleted += new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromExcelCompletedEventArgs>(GetInvoiceDFromExcel_Completed);
                    PosoServices.GetInvoiceDFromExcelAsync(
                                ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                                ToolsShare.Nvl(cmbTaxId.SelectedValue, 0m),
                                dicO, paramsO, paramsO);
                }
            }
            else
            {
                // Without Active_Serial_Number, a cancelled load changes nothing.
                if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    // The delete list is created or emptied, so it holds only the two entries
                    // added below.
                    if (_obsDeletedEntitiesInfo == null)
                    {
                        _obsDeletedEntitiesInfo = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
                    }
                    else
                    {
                        _obsDeletedEntitiesInfo.Clear();
                    }

                    //delete
                    _OneDeletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    // The first entry removes all detail rows of the invoice. The second removes
                    // the invoice record itself, both keyed on Inv_Id.
                    _OneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
                    _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                    _OneDeletedEntityInfo = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvInvoices";
                    _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient myClient = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                    // setup the action timeout to 20 minutes
                    myClient.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
                    myClient.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
                    myClient.DeleteCompleted +=
                        new System.EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                    // Sends the delete list with the "MAIN" user state; Delete_Completed handles
                    // the reply.
                    myClient.DeleteAsync(_obsDeletedEntitiesInfo, null, "MAIN");
                }
            }
        }
    }
}
