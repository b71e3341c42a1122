/*
 * Handles several invoice-screen events. Lost-focus handlers validate and reformat salesman and
 * dimension fields, then store the values on the working detail row. Other handlers run an
 * employee lookup through a search window, open POS-card or accounting popups, and load invoice
 * lines in bulk from a main item. Most handlers act only while the shared _TextChangedFlag is set
 * and clear it afterwards. The main-item flow runs from the button click to SearchItemMain, then
 * the search window's Closed handler, two async service calls, and the completion handler, which
 * may clear the grid. CompleteGetFromMainItems then appends and renumbers rows and recalculates
 * totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Validates the salesman discount percent, rewrites the text with DigitFormat and stores
        /// the parsed value, with a 0.0 fallback, on the not-rounded working row.
        /// </summary>
        private void sp1txtInvdSalesmanDiscountPercent_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp1txtInvdSalesmanDiscountPercent.RaiseValidationError();
                // Returns before the flag is cleared, so the field is validated again the next
                // time it loses focus while errors are shown.
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                _TextChangedFlag.Value = false;
                sp1txtInvdSalesmanDiscountPercent.Text = ToolsShare.Nvl(sp1txtInvdSalesmanDiscountPercent.Text, 0.0).ToString(CommonValues.DigitFormat);
                // The value is read back from the text that was just reformatted, so the stored
                // number matches what the box displays after formatting.
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(sp1txtInvdSalesmanDiscountPercent.Text, 0.0);
            }
        }

        /// <summary>
        /// Same pattern as the discount handler, but the text is formatted with PriceDigitFormat.
        /// </summary>
        private void sp1txtInvdSalesmanPrice_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                sp1txtInvdSalesmanPrice.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                _TextChangedFlag.Value = false;
                sp1txtInvdSalesmanPrice.Text = ToolsShare.Nvl(sp1txtInvdSalesmanPrice.Text, 0.0).ToString(CommonValues.PriceDigitFormat);
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Price = ToolsShare.Nvl(sp1txtInvdSalesmanPrice.Text, 0.0);
            }
        }

        // Emp Number
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared right after the search window opens, not when it closes, so
                // a later focus change does not start a second search.
                SearchEmp("Num");
                _TextChangedFlag.Value = false;
            }
        }

        // Emp Name
        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds and shows an employee search window for vType "Num" or "Name", compared without
        /// regard to case. These are the only two values that create the search control. Hidden
        /// EMP_ID (width 0) and RowNo columns come first, so the selected row's id is returned in
        /// ReValueDic.
        /// </summary>
        private void SearchEmp(String vType)
        {
            List<SearchColumnInfo> vListColumnsInfo;
            vListColumnsInfo = new List<SearchColumnInfo> {
                                        new SearchColumnInfo{ColNameA="EMP_ID",ColWidth=0},
                                        new SearchColumnInfo{ColNameA="RowNo",ColWidth=20}
                                    };

            FloatingWindow1 floatingWin = new FloatingWindow1();
            SearchLargeData frmSearch = null; ;
            if (vType.ToUpper() == "Num".ToUpper())
            {
                // In number mode only the number column is searchable, with NumberBeginning
                // matching, and the typed employee number becomes the starting search value.
                vListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                vListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearch = new SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", vListColumnsInfo);
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSearch.SearchValue = txtEmpNum.Text.Trim(); ;
                }
            }

            if (vType.ToUpper() == "Name".ToUpper())
            {
                vListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // In name mode the searchable flag moves to the name column, and the typed name
                // becomes the starting search value.
                vListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                frmSearch = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", vListColumnsInfo);
                if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearch.SearchValue = txtEmpName.Text.Trim(); ;
                }
            }
            // Stores the mode on the search control. The selection itself is read back in
            // frmSearchOneColumnEmp_Closed, subscribed below.
            frmSearch.UserState = vType;
            frmSearch.FloatingWindowHosted = floatingWin;
            floatingWin.rootGrid.Children.Add(frmSearch);
            floatingWin.Width = 400;
            floatingWin.Height = 400;
            this.FloatingWinHst.Add(floatingWin);
            floatingWin.Title = "Window ";
            frmSearch.Closed += frmSearchOneColumnEmp_Closed;
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// After a confirmed selection, copies EMP_ID into _EmpId and fills both text boxes. Any
        /// other outcome resets the id to 0 and blanks both boxes, so the id and the displayed
        /// employee always change together.
        /// </summary>
        private void frmSearchOneColumnEmp_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if ((frmSearch.DialogResult != null) && (bool)frmSearch.DialogResult)
            {
                _EmpId = ToolsShare.Nvl(frmSearch.ReValueDic["EMP_ID"], 0.0M);
                txtEmpNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["EMP_NUM"], "");
                // The name box is filled from EMP_NAME_A_FULL whatever the screen language.
                this.txtEmpName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["EMP_NAME_A_FULL"], "");
            }
            else
            {
                _EmpId = 0.0M;
                txtEmpNum.Text = "";
                this.txtEmpName.Text = "";
            }
            // Returns focus to the control the tab order tracks as current.
            this.tabOrder.FocusOnCurrentControl();
        }


        /// <summary>
        /// Does nothing until the invoice has a nonzero Inv_Id. For screen types "50" and "51",
        /// compared as text here, it opens the POS cards page. Otherwise it opens the accounting
        /// page, and only when Inv_Total_Flag is true.
        /// </summary>
        private void btnInvPosAccOther_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M) == 0.0M) { return; }
            if (ToolsShare.Nvl(this._VchrTypeWindowScreen, "") == "50" || ToolsShare.Nvl(this._VchrTypeWindowScreen, "") == "51")
            {

                FloatingWindow1 vFloatingWin = new FloatingWindow1();
                pgInvPosCards vpgInvPosCards = new pgInvPosCards(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M));
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // The busy indicator stays on until the hosted page raises Closed, which
                // pgInvPosAccOther_SubmitClicked handles by clearing it.
                MybusyIndicator.IsBusy = true;
                vpgInvPosCards.Closed += pgInvPosAccOther_SubmitClicked;
                // Closing the floating window is forwarded to the page's own Event_Closed handler.
                vFloatingWin.Closed  += new EventHandler(vpgInvPosCards.Event_Closed);
                vFloatingWin.rootGrid.Children.Add(vpgInvPosCards);
                vFloatingWin.Width = 680;
                vFloatingWin.Height = 500;
                vpgInvPosCards.FloatingWindowHosted = vFloatingWin;
                // The page gets this screen's floating-window host list, so windows it opens are
                // registered in the same list.
                vpgInvPosCards.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(vFloatingWin);
                vFloatingWin.Show();
                // Returning here stops the accounting popup from also opening for these screen
                // types.
                return;
            }

            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Inv_Total_Flag, false))
            {
                FloatingWindow1 vFloatingWin = new FloatingWindow1();
                pgInvPosAccOther vpgInvPosAccOther = new pgInvPosAccOther(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M));
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy=true;
                vpgInvPosAccOther.Closed += pgInvPosAccOther_SubmitClicked;
                vFloatingWin.Closed += new EventHandler(vpgInvPosAccOther.Event_Closed);
                vFloatingWin.rootGrid.Children.Add(vpgInvPosAccOther);
                vFloatingWin.Width = 680;
                vFloatingWin.Height = 500;
                vpgInvPosAccOther.FloatingWindowHosted = vFloatingWin;
                vpgInvPosAccOther.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(vFloatingWin);
                vFloatingWin.Show();
            }
        }
        /// <summary>
        /// Shared Closed handler for both popup pages; it only clears the busy indicator.
        /// </summary>
        private void pgInvPosAccOther_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
        private void Sv1_OnKeyDown(Object sender, KeyEventArgs e)
        {
            // Ctrl+Enter moves focus to the add-row button and calls its click handler directly
            // with null event args, so that handler must tolerate a null argument.
            if (e.Key == System.Windows.Input.Key.Enter && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                btnAddRow.Focus();
                btnAddRow_Click(sender, null);
            }
        }

        /// <summary>
        /// _DicRefStore maps a header store id to a map from reference store id to detail store id.
        /// The detail store combo is set from the selected header store and invStorRefId, or to 0
        /// when either key is missing. For example, header 5 with map {12: 7} gives 7 for reference
        /// 12 and 0 for reference 13.
        /// </summary>
        private void FillStoreByRefStore(decimal invStorRefId)
        {
            Int32 GotFirstTime = _FirstTime;
            // _FirstTime is held at 0 while the combo selection changes and then restored, so
            // whatever reads it during that change sees 0.
            _FirstTime = 0;
            if (_DicRefStore.ContainsKey(ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)) && _DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)].ContainsKey(ToolsShare.Nvl(invStorRefId, 0.0M)))
            {
                sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)][ToolsShare.Nvl(invStorRefId, 0.0M)],0.0M);
            }
            else
            {
                sp1cmbStorIdDetails.SelectedValue = 0;
            }
            _FirstTime = GotFirstTime;
        }

        /// <summary>
        /// Applies the same reference-store mapping to every grid row. Unlike FillStoreByRefStore,
        /// rows are left unchanged when the header store has no entry at all; they are reset to 0
        /// only when the header store exists but the row's reference id does not.
        /// </summary>
        private void FillDgStorByRefStore()
        {
            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {
                if (_DicRefStore.ContainsKey(ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)))
                {
                    if (_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)].ContainsKey(ToolsShare.Nvl(item.Inv_Stor_Ref_Id, 0.0M)))
                    {
                        item.Stor_Id_Details = ToolsShare.Nvl(_DicRefStore[ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M)][ToolsShare.Nvl(item.Inv_Stor_Ref_Id, 0.0M)], 0.0M);
                    }
                    else { item.Stor_Id_Details = 0.0M; }
                }
            }
           
        }

        
        /// <summary>
        /// Stores the height and recomputes quantity as length × width × number. When the
        /// Appear_Hight_Width_Height_Count setting is 1, height is also a factor. For example,
        /// length 2, width 3, height 4 and number 5 give 30, or 120 with the setting on.
        /// </summary>
        private void sp1txtInvdHeight_LostFocus(Object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Height = ToolsShare.Nvl(sp1txtInvdHeight.Text, 0.0);
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text, 0.0) * ToolsShare.Nvl(sp1txtInvdWidth.Text, 0.0) * ToolsShare.Nvl(sp1txtInvdNumber.Text, 0.0);
                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text, 0.0) * ToolsShare.Nvl(sp1txtInvdWidth.Text, 0.0) * ToolsShare.Nvl(sp1txtInvdHeight.Text, 0.0) * ToolsShare.Nvl(sp1txtInvdNumber.Text, 0.0);
                }
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString("");
                // Runs the quantity field's lost-focus logic on the new text. The flag is cleared
                // only afterwards, so it is still set while that handler runs.
                this.sp1txtInvdQuantity_LostFocus(null, null);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens an item search over INV_ITEM in LAST_MAIN mode, with the number and name columns
        /// searchable and the hidden ITM_ID column carrying the selection. Focus goes to the detail
        /// grid after the window closes.
        /// </summary>
        private void SearchItemMain()
        {
            List<SearchColumnInfo> vListColumnsInfo;

            vListColumnsInfo = new List<SearchColumnInfo> {
                                        new SearchColumnInfo{ColNameA="ITM_ID",ColWidth=0},
                                        new SearchColumnInfo{ColNameA="ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100,IsSerchable=true},
                                        new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true ,SearchMode=SearchMode.NumberBeginning|SearchMode.Text|SearchMode.NumberBeginning}
                                    };
            FloatingWindow1 floatingWin = new FloatingWindow1();
            SearchLargeData frmSearch = null; ;

            frmSearch = new SearchLargeData("INV_ITEM", "LAST_MAIN", "ITM_ID", vListColumnsInfo);
            frmSearch.FocusedControlAfterClosed =  this.dg1;
            frmSearch.FloatingWindowHosted = floatingWin;
            floatingWin.rootGrid.Children.Add(frmSearch);
            floatingWin.Width = 400;
            floatingWin.Height = 400;
            this.FloatingWinHst.Add(floatingWin);
            floatingWin.Title = "Window ";
            frmSearch.Closed += frmSearchItemMain_Closed;
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// After a confirmed item selection, the user is asked to confirm loading all sub-items,
        /// and only a Yes continues. Two async calls are then issued back to back with no ordering
        /// between their completions: DeleteReflectInOutInv with the invoice id, falling back to
        /// -1, and GetInvoiceDFromMainItm for the chosen item.
        /// </summary>
        private void frmSearchItemMain_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if ((frmSearch.DialogResult != null) && (bool)frmSearch.DialogResult)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if ((messageBox.DialogResult != null) && (bool)messageBox.DialogResult)
                    {
                        var wcfInvInvoices = HitWcfFactory.Create<svcInvoicesClient>();
                        // Both timeouts are set to 20 minutes on the binding of this client
                        // instance.
                        wcfInvInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        wcfInvInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        wcfInvInvoices.DeleteReflectInOutInvCompleted += DeleteReflectInOutInv_Completed;
                        wcfInvInvoices.DeleteReflectInOutInvAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, -1.0M), "GET_FROM_MAIN_ITEMS");

                        Dictionary<string, string> dicGetItemOption = DicGetOptionToGetItemDetailsBuilder();
                        // Dictionary.Add throws if DicGetOptionToGetItemDetailsBuilder already
                        // returned any of these keys, so the builder must not supply them.
                        dicGetItemOption.Add("IsExcel", "");
                        dicGetItemOption.Add("UnitOne", ToolsShare.Nvl(ToolsShare.Nvl(ckbUnitOne.IsChecked, 0), ""));
                        dicGetItemOption.Add("NotStripedItems", ToolsShare.Nvl(ToolsShare.Nvl(ckbNotStripedItems.IsChecked, 0), ""));
                        dicGetItemOption.Add("InvVchrDate", ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), ""));
                        dicGetItemOption.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                        // Any Barcode option from the builder is dropped for this request.
                        if (dicGetItemOption.ContainsKey("Barcode")) { dicGetItemOption.Remove("Barcode"); }
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        wcfInvInvoices.GetInvoiceDFromMainItmCompleted += GetInvoiceDFromMainItm_Completed;
                        // The option dictionary is passed both as the request options and as the
                        // async user state, so the completion handler receives the same instance
                        // through e.UserState.
                        wcfInvInvoices.GetInvoiceDFromMainItmAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"],0.0M), ToolsShare.Nvl(cmbTaxId.SelectedValue, 0.0M), dicGetItemOption, dicGetItemOption);
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.CertainGetAllSub, Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Checks the returned lines in three stages before adding them. The first row is checked
        /// for a service error entity, every row is checked for a barcode error, and the leading
        /// rows are checked for unresolved items. Each failure shows a message, clears the busy
        /// indicator and stops. Otherwise the lines are added, optionally after clearing the grid.
        /// </summary>
        void GetInvoiceDFromMainItm_Completed(object sender, GetInvoiceDFromMainItmCompletedEventArgs e)
        {
            if (e.Error == null && e.Result != null && e.Result.Count > 0)
            {
                try
                {
                    // Only the first returned row is checked for a service error entity. An empty
                    // result is handled by the no-records branch below; the catch
                    // clears the busy indicator before rethrowing so the screen is not left
                    // locked.
                    var wcfResult = Tools.IsErrorEntity<InvoicesD_Items>(e.Result.FirstOrDefault().InvoicesD_Item);
                    if (wcfResult != "CONTINUE")
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(wcfResult);
                        return;
                    }
                }
                catch { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; throw; }

                // errCnt starts as a 0/1 flag that records whether any barcode error was found.
                string errBarcode = "";
                Int32 errCnt = 0;

                foreach (InvoiceExcelItem OneInvoiceExcelItem in e.Result)
                {
                    if (ToolsShare.Nvl(OneInvoiceExcelItem.InvoicesD_Item.Itm_Unit_Barcode, "").Contains("ERROR"))
                    {
                        // The BarcodeNotDeclear heading is added only once, before the first
                        // failing barcode. The barcodes that follow are joined with no separator.
                        if (errCnt == 0) { errBarcode = errBarcode + HITMessages.BarcodeNotDeclear + "\n"; }
                        errBarcode = errBarcode + ToolsShare.Nvl(OneInvoiceExcelItem.InvoicesD_Item.Itm_Unit_Barcode, "");
                        errCnt = 1;
                    }
                }
                if (errCnt == 1)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errBarcode);
                    return;
                }

                // errCnt is reused as the sentinel Itm_Id -1. errBarcode is empty here, because
                // the previous check returns whenever it was filled. Item numbers are collected
                // from consecutive leading rows with Itm_Id -1 until the first other id. For
                // example, ids -1, -1, 8 report two item numbers, while ids 8, -1 report none.
                errCnt = -1;
                foreach (InvoiceExcelItem OneInvoiceExcelItem in e.Result)
                {
                    if ((OneInvoiceExcelItem.InvoicesD_Item.Itm_Id != errCnt)) { break; }
                    errBarcode = errBarcode + OneInvoiceExcelItem.InvoicesD_Item.Itm_Num + "\n";
                }
                if (errBarcode.Length > 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errBarcode);
                    return;
                }
                // When the grid already has rows, the user is asked whether to clear it. The new
                // lines are appended after Yes or No; only a Yes answer removes the existing rows
                // first, and Cancel adds nothing.
                if (_ObsInvoicesDItems.Count > 0)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += (sender1, e1) =>
                    {
                        // Continues on Yes (DialogResult true) or when No was pressed. Cancel or
                        // any other close only clears the busy indicator.
                        if (messageBox.DialogResult != true && messageBox.ButtonPressedValue != MessageBoxPopUp.ButtonPressedType.No)
                        {
                            _MybusyIndicatorCount = 0;
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        // The header-level delete markers for this invoice are queued only after
                        // a Yes answer, together with the row clearing and the per-row markers.
                        if ((messageBox.DialogResult != null) && (bool)messageBox.DialogResult)
                        {
                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvJoinM";
                        _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M);
                        this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "ReflectColDirect";
                            _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M);
                            this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }
                        // Here the screen type is compared as the number 84.
                        if (_VchrTypeWindowScreen == 84)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "ReflectInOutInvEdit";
                            _OneDeletedEntityInfo.ColumnName = "INV_ID_IN_OUT_EDIT";
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M);
                            this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }

                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
                        _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M);
                        this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                            // Per-row markers are queued only for rows with a nonzero Invd_Id, and
                            // only for the InvJoin and InvDesign entities enabled by their special
                            // settings.
                            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
                            {

                                if (ToolsShare.Nvl(item.Invd_Id, 0.0M) != 0.0M)
                                {
                                    if (HITCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1)
                                    {
                                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                                        _OneDeletedEntityInfo.EntityName = "InvJoin";
                                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, 0.0M);
                                        this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                                    }
                                    if (HITCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                                    {
                                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                                        _OneDeletedEntityInfo.EntityName = "InvDesign";
                                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, 0.0M);
                                        this._obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                                    }
                                }
                            }
                            // The grid is cleared only after the loop above has read every row's
                            // Invd_Id.
                            this._ObsInvoicesDItems.Clear();
                        }
                        // This runs after the dialog closes with Yes or No, so the new lines are
                        // added then.
                        this.CompleteGetFromMainItems(e.Result, e.UserState as Dictionary<string, string>);
                        return;
                    };
                    messageBox.Show(HITMessages.Alert, HITMessages.ClearDg, Buttons.YesNoCancel);
                }
                else
                {
                    // With an empty grid there is nothing to ask about, so the lines are appended
                    // at once.
                    this.CompleteGetFromMainItems(e.Result, e.UserState as Dictionary<string, string>);
                }

            }
            else
            {
                // Also reached when the service returned an error, so a failed call shows the same
                // no-records message.
                MessageBoxPopUp.Show(HITMessages.NoRecords);
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Appends the returned lines after running each one through GetItemDetailsCalculate.
        /// Serials continue from the last grid row's Invd_Serial plus one, or from 1 when the grid
        /// is empty. For example, if the last row has serial 7, three new lines get 8, 9 and 10.
        /// </summary>
        void CompleteGetFromMainItems(ObservableCollection<InvoiceExcelItem> obsData, Dictionary<string, string> dicGetItemOption)
        {
            Int32 sofTab = 1;
            if (_ObsInvoicesDItems.Count > 0) { sofTab = ToolsShare.Nvl(_ObsInvoicesDItems[ToolsShare.Nvl(_ObsInvoicesDItems.Count, 0) - 1].Invd_Serial, 0) + 1; }
            if (dicGetItemOption == null) { dicGetItemOption = new Dictionary<string, string>(); }
            // Marks these options as coming from the main-item load. Add would throw if the key
            // were already present in the dictionary passed back as user state.
            dicGetItemOption.Add("AddFromMainItems_84", "1");
            foreach (InvoiceExcelItem OneInvoiceExcelItem in obsData)
            {
                GetItemDetailsCalculate(OneInvoiceExcelItem.InvoicesD_Item, dicGetItemOption, OneInvoiceExcelItem.ItemDetails);
                OneInvoiceExcelItem.InvoicesD_Item.Invd_Serial = sofTab;
                sofTab = sofTab + 1;
                _ObsInvoicesDItems.Add(OneInvoiceExcelItem.InvoicesD_Item);
            }
            dg1.ItemsSource = _ObsInvoicesDItems;
            // Detail rows are recalculated before the header totals, so CalculatMain works on the
            // updated lines.
            this.CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            this.CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            this.EnableFieldUpOnDetRowCount();
            // Adding lines marks the invoice as not saved, and the label shows the matching Arabic
            // or English status text.
            _OneInvoiceAcc.Inv_Saved_Flag = 0;
            this.lblContSavedFlag.Content = (this._Lng == RENVAREXLaneguage.Arabic) ? (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");

            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        private void btnGetfromMainItems_Click(object sender, RoutedEventArgs e)
        {
            // Entry point of the main-item load; everything after this runs from the search
            // window's Closed event.
            SearchItemMain();
        }

    }
}
