/*
 * Manages the detail-row side of a transport bon-expenses page: it totals the detail rows into the
 * header, copies header controls into the master entity, resets the "sp1" detail entry panel, runs
 * lookup dialogs for loading/unloading points, items and price lists, and handles the service's
 * delete results. Several page fields carry state between these steps: _SearchLdUnldCaller records
 * which end (FROM or TO) a loading/unloading lookup fills, _TextChangedFlag gates searches on lost
 * focus, _RowIndex1 holds the selected detail row, and _MybusyIndicatorCount counts outstanding
 * service calls. Every lookup close handler ends by calling GetPriceList, whether the dialog was
 * accepted or cancelled. A delete-all starts in btnDelAllD_Click and finishes in
 * DeleteTransBonExpenses_Completed, which dispatches on the user-state string passed with the
 * request.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Linq;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
#endregion
namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        private void CalculateSum()
        {
            double? dDecSum = 0;
            foreach (TransBonExpensesD_LdUnld_Itm itm in _obsTransBonExpensesD_LdUnld_Itm)
            {
                double dAmount = ToolsShare.Nvl(itm.TransBonExpensesD.Trns_Bon_Exp_D_Total, 0d);
                dDecSum = dDecSum + dAmount;
            }
            txtTrnsBonExpTotal.Text = ToolsShare.Nvl(dDecSum, 0d).ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Creates the wrapper and its TransBonExpenses only when they are missing, then overwrites
        /// the header fields from the form controls on every call. Both combo boxes must have a
        /// selected item, because the cast result is dereferenced for its Id. A header number that
        /// is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        void GenerateMEntity()
        {
            if (_TransBonExpenses_Acc_Trck == null)
            {
                _TransBonExpenses_Acc_Trck = new TransBonExpenses_Acc_Trck();
            }
            if (_TransBonExpenses_Acc_Trck.TransBonExpenses == null)
            {
                _TransBonExpenses_Acc_Trck.TransBonExpenses = new RENVAREX.Entities.TRNS.TransBonExpenses();
            }
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Id = Convert.ToDecimal(ToolsShare.Nvl(_AccId, 0));
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Id_Combined = Convert.ToDecimal(ToolsShare.Nvl(_AccIdCombined, 0));
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Com_Id_Trns_Exp_Type = Convert.ToDecimal(ToolsShare.Nvl(((ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Id, 0));
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Acc_Guide_Id = Convert.ToDecimal(ToolsShare.Nvl(((ListOfCombo)cmbAccIdCach.SelectedItem).Id, 0));

            _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Num = Convert.ToInt32(ToolsShare.Nvl(txtTrnsBonExpNum.Text, 0));
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Note = ToolsShare.Nvl(txtTrnsBonExpNote.Text, "");
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Date = ToolsShare.Date_To_Char(dtpTrnsBonExpDate.Text);
            // The total is taken from the displayed text that CalculateSum produced, not
            // recomputed from the rows.
            _TransBonExpenses_Acc_Trck.TransBonExpenses.Trns_Bon_Exp_Total = Convert.ToDouble(ToolsShare.Nvl(txtTrnsBonExpTotal.Text, 0d));
        }
        /// <summary>
        /// Resets the detail entry panel only when the name is "sp1". Any other name, or null
        /// (which becomes an empty string through Nvl), leaves the fields as they are and clears
        /// only the validation summary.
        /// </summary>
        void ClearStackPanelFields(String vStackPanelName)
        {
            // Runs for every panel name, including names that match nothing below.
            validationSummary.Errors.Clear();
            String sVLgsRefStkIsIn = "sp1";
            if (ToolsShare.Nvl(vStackPanelName, "").Equals(sVLgsRefStkIsIn))
            {
                sp1txtTrnsBonExpDMnfstNum.Text = "";
                sp1txtTrnsBonExpDBonNum.Text = "";
                sp1cmbTrnsBonTypeId.SelectedIndex = 0;
                sp1dtpTrnsBonExpDBonDate.Text = "";
                sp1txtTrnsBonExpDBill.Text = "";
                sp1txtLgsRefNum.Text = "";
                sp1dtpTrnsBonExpDLdDate.Text = "";
                sp1dtpTrnsBonExpDUnldDate.Text = "";
                // Along with the visible text boxes, the hidden keys for the logistics reference,
                // truck, detail row, from/to points and item are zeroed. This stops the next row
                // from carrying ids from the previous one.
                _LgsRefId = 0;
                sp1txtTrnsBonExpDCnt.Text = "";
                sp1txtTrnsBonExpDCntType.Text = "";
                sp1txtTrnsBonExpDLdWt.Text = "";
                sp1txtTrnsBonExpDUnldWt.Text = "";
                sp1txtTrnsBonExpDLessWtMax.Text = "";
                sp1txtTrnsBonExpDLessWt.Text = "";
                sp1txtTrnsLdUnldNumFrom.Text = "";
                sp1txtTrnsLdUnldNameFrom.Text = "";
                sp1txtTrnsLdUnldNumTo.Text = "";
                sp1txtTrnsLdUnldNameTo.Text = "";
                sp1txtTrnsItmNum.Text = "";
                sp1txtTrnsItmName.Text = "";
                sp1txtTrnsBonExpDAmount.Text = "";
                sp1txtTrnsBonExpDAmountInv.Text = "";
                sp1txtTrnsBonExpDLessWtTotal.Text = "";
                sp1txtTrnsBonExpDTip.Text = "";
                sp1txtTrnsBonExpDNuclear.Text = "";
                sp1txtTrnsBonExpDWtBridg.Text = "";
                sp1txtTrnsBonExpDReroute.Text = "";
                sp1txtTrnsBonExpDDelay.Text = "";
                sp1txtTrnsBonExpDReceiveCnt.Text = "";
                sp1txtTrnsBonExpDDeliveryCnt.Text = "";
                sp1txtTrnsBonExpDTruckLeaks.Text = "";
                sp1txtTrnsBonExpDOthers.Text = "";
                sp1txtTrnsBonExpDTotal.Text = "";
                sp1txtTrnsBonExpDNote.Text = "";
                _TrnsTrckId = 0;
                sp1txtTrnsTrckNum.Text = "";
                sp1txtTrnsBonExpDDriver.Text = "";
                sp1txtTrnsBonExpDDriverPhone.Text = "";
                _TrnsBonExpDId = 0;
                _TrnsLdUnldIdFrom = 0;
                _TrnsLdUnldIdTo = 0;
                _TrnsItmId = 0;
                // Price-list values are zeroed together with the route and item ids they were
                // looked up for.
                _TrnsPrcLstTonPrice = 0;
                _TrnsPrcLstLessKiloPrice = 0;
                _TrnsPrcLstLessKiloMax = 0;
                _SearchLdUnldCaller = "";
                // -1 marks that no grid row is selected. The delete completion handler sets the
                // same value after removing a row.
                _RowIndex1 = -1;

                // Called after every field has been emptied, so its calculation works on the
                // cleared values.
                CalculateD();
            }
        }

        /// <summary>
        /// Runs in two phases. First it checks the service result for an error entity; then it acts
        /// on the mode string the request was sent with. When the async call faulted, reading
        /// e.Result on a generated WCF proxy's event args throws, so the catch block handles
        /// transport failures and shows e.Error's message.
        /// </summary>
        void DeleteTransBonExpenses_Completed(object sender, RENVAREX.Silverlight.TrnsTransService.DeleteTransBonExpensesCompletedEventArgs e)
        {
            #region Exception
            try
            {
                // IsErrorEntity returns the CONTINUE marker for a success and otherwise a message
                // to show.
                String sVErrMessage = Tools.IsErrorEntity(e.Result);

                if (!sVErrMessage.Equals(MyCustomEnums.ErrorHandler.CONTINUE.ToString()))
                {
                    _RowIndex1 = -1;
                    // On an error the busy counter is forced to zero rather than decremented, so
                    // the indicator hides even if other calls are still pending.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sVErrMessage);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                }
                return;
            }
            #endregion
            #region Continue
            // UserState is the value passed as the last argument of DeleteTransBonExpensesAsync;
            // btnDelAllD_Click passes "ALL_D". The string is upper-cased before the switch, so "d"
            // matches "D".
            String sVMode = ToolsShare.Nvl(e.UserState, "").ToUpper();
            switch (sVMode)
            {
                case "D":
                    // Removes the row at _RowIndex1, so that field must still hold the deleted
                    // row's index when the response arrives. The items source is then reassigned
                    // and the header total recomputed.
                    int iInt32RowIndex = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsTransBonExpensesD_LdUnld_Itm.RemoveAt(iInt32RowIndex);
                    dg1.ItemsSource = _obsTransBonExpensesD_LdUnld_Itm;
                    CalculateSum();
                    _RowIndex1 = -1;
                    break;

                case "M":
                    // A master delete clears the whole page and disables input.
                    ClearAll();
                    EnableFields(false);
                    break;

                case "ALL_D":
                    // Empties the detail collection but keeps the header editable.
                    _obsTransBonExpensesD_LdUnld_Itm.Clear();
                    EnableFields(true);
                    break;
            }

            #endregion
            // The counter is decremented under a lock, and the indicator hides only at zero, so it
            // stays visible while other requests are still pending. A mode not listed above still
            // reaches this decrement.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #region btnCancelRow_Click
        /// <summary>
        /// Discards the row being entered and sets the add-row button caption back to its add text.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp1");// Trns_Bon_Exp_D
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        #endregion

        #region txtLdUnldFromNum_LostFocus
        /// <summary>
        /// Searches only if _TextChangedFlag was set by an edit. The flag is then cleared, so
        /// leaving the box again without typing does not reopen the dialog. _SearchLdUnldCaller is
        /// set first because both SearchLdUnld and its close handler read it.
        /// </summary>
        private void sp1txtTrnsLdUnldNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _SearchLdUnldCaller = "FROM";
                SearchLdUnld(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtLdUnldFromName_LostFocus
        private void sp1txtTrnsLdUnldNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _SearchLdUnldCaller = "FROM";
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnLdUnldFromSearch
        /// <summary>
        /// Passes vIsEmpty true, so the dialog opens without a value taken from the text boxes.
        /// </summary>
        private void sp1btnTrnsLdUnldFromSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchLdUnldCaller = "FROM";
            SearchLdUnld(true, "Num");
        }
        #endregion

        #region txtLdUnldToNum_LostFocus
        /// <summary>
        /// Same as the FROM handlers, but it targets the TO side of the route.
        /// </summary>
        private void sp1txtTrnsLdUnldNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _SearchLdUnldCaller = "TO";
                SearchLdUnld(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtLdUnldToName_LostFocus
        private void sp1txtTrnsLdUnldNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _SearchLdUnldCaller = "TO";
                SearchLdUnld(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnLdUnldToSearch
        private void sp1btnTrnsLdUnldToSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchLdUnldCaller = "TO";
            SearchLdUnld(true, "Num");
        }
        #endregion

        /// <summary>
        /// Builds the column list for a loading/unloading lookup. The id column has width 0, so it
        /// is returned without being shown. vType, compared without regard to case against the
        /// SearchType names, decides which column can be searched and gets focus: "Num" makes the
        /// number column searchable in number mode, and "Name" makes the name column searchable in
        /// text mode. Any other vType adds only the id and row-number columns.
        /// </summary>
        private void SearchLdUnld(bool vIsEmpty, String vType)
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == MyCustomEnums.SearchType.Num.ToString().ToUpper())
            {
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                // Gives both an Arabic and an English name column; the close handler reads one of
                // the two keys depending on _Lng.
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == MyCustomEnums.SearchType.Name.ToString().ToUpper())
            {
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 floatingWindow = new Controls.FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            // Queries the LOADING_UNLOADING source of TRANS, keyed by TRNS_LD_UNLD_ID.
            frmSearchOneColumn = new SearchLargeData("TRANS", "LOADING_UNLOADING", "TRNS_LD_UNLD_ID", columns, "");


            // When not opened empty, the search is seeded from the text box that matches both the
            // caller side and the search type, e.g. FROM with "Name" uses
            // sp1txtTrnsLdUnldNameFrom.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == MyCustomEnums.SearchType.Num.ToString().ToUpper())
                {
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNumFrom.Text;
                    }
                    else
                    {
                        frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNumTo.Text;
                    }
                }
                else if (vType.ToUpper() == MyCustomEnums.SearchType.Name.ToString().ToUpper())
                {
                    if (_SearchLdUnldCaller == "FROM")
                    {
                        frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNameFrom.Text;
                    }
                    else
                    {
                        frmSearchOneColumn.SearchValue = sp1txtTrnsLdUnldNameTo.Text;
                    }
                }
            }

            // Focus moves FROM → TO number → item number, so entry follows the route order.
            if (_SearchLdUnldCaller == "FROM")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsLdUnldNumTo;
            }
            else
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsItmNum;
            }
            // The dialog sits in a new 400x400 floating window that is registered in
            // FloatingWinHst before the dialog is shown.
            frmSearchOneColumn.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(frmSearchOneColumn);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            String sTitle = HITMessages.pgTransLoadingUnloading;
            floatingWindow.Title = sTitle;

            // Each call creates a new dialog, so the handler is attached exactly once per dialog.
            frmSearchOneColumn.Closed += frmSearchOneColumn_ClosedLdUnld;
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Reads _SearchLdUnldCaller when the dialog closes, so it must not change while the dialog
        /// is open. On OK it fills the id, number and name for that side, choosing the name key by
        /// _Lng. On cancel it clears that side so no stale id stays next to edited text.
        /// </summary>
        void frmSearchOneColumn_ClosedLdUnld(object sender, EventArgs e)
        {
            SearchBasic _s = sender as SearchBasic;
            if (_s.DialogResult == true)
            {
                if (_SearchLdUnldCaller == "FROM")
                {
                    _TrnsLdUnldIdFrom = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_ID"], 0));
                    sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
                else
                {
                    _TrnsLdUnldIdTo = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_ID"], 0));
                    sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_NUM"], "");
                    sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A" : "TRNS_LD_UNLD_NAME_E"], "");
                }
            }
            else
            {
                if (_SearchLdUnldCaller == "FROM")
                {
                    _TrnsLdUnldIdFrom = 0;
                    sp1txtTrnsLdUnldNumFrom.Text = "";
                    sp1txtTrnsLdUnldNameFrom.Text = "";
                }
                else
                {
                    _TrnsLdUnldIdTo = 0;
                    sp1txtTrnsLdUnldNumTo.Text = "";
                    sp1txtTrnsLdUnldNameTo.Text = "";
                }
            }
            // Runs after both OK and cancel, after the ids have been set or cleared.
            GetPriceList();
        }

        #region txtTrnsItmNum_LostFocus
        /// <summary>
        /// Same gated lost-focus pattern as the route fields, without a caller side.
        /// </summary>
        private void sp1txtTrnsItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtTrnsItmName_LostFocus
        private void sp1txtTrnsItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnTrnsItmSearch
        /// <summary>
        /// Opens the item lookup unfiltered.
        /// </summary>
        private void sp1btnTrnsItmSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num");
        }
        #endregion
        /// <summary>
        /// Mirrors SearchLdUnld against the ITEMS source, keyed by TRNS_ITM_ID; vType picks the
        /// searchable column the same way. After closing, focus goes to the price-list search
        /// button, the next step in entry.
        /// </summary>
        private void SearchItem(bool vIsEmpty, String vType)
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == MyCustomEnums.SearchType.Num.ToString().ToUpper())
            {
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == MyCustomEnums.SearchType.Name.ToString().ToUpper())
            {
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 floatingWindow = new Controls.FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new SearchLargeData("TRANS", "ITEMS", "TRNS_ITM_ID", columns, "");

            // Seeds from the number box for "Num" and from the name box for "Name". An empty open
            // leaves the search value unset.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == MyCustomEnums.SearchType.Num.ToString().ToUpper())
                {
                    frmSearchOneColumn.SearchValue = sp1txtTrnsItmNum.Text;
                }
                else if (vType.ToUpper() == MyCustomEnums.SearchType.Name.ToString().ToUpper())
                {
                    frmSearchOneColumn.SearchValue = sp1txtTrnsItmName.Text;
                }
            }
            frmSearchOneColumn.FocusedControlAfterClosed = sp1btnTrnsPrclstSearch;
            frmSearchOneColumn.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(frmSearchOneColumn);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            String sTitle = HITMessages.pgTransItems;
            floatingWindow.Title = sTitle;

            frmSearchOneColumn.Closed += frmSearchOneColumn_ClosedItem;
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK it sets _TrnsItmId and the item number and name, with the name key chosen by _Lng.
        /// On cancel it clears all three before GetPriceList runs.
        /// </summary>
        void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            SearchBasic _s = sender as SearchBasic;
            if (_s.DialogResult == true)
            {
                _TrnsItmId = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_ITM_ID"], 0));
                sp1txtTrnsItmNum.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_ITM_NUM"], "");
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_ITM_NAME_A" : "TRNS_ITM_NAME_E"], "");
            }
            else
            {
                _TrnsItmId = 0;
                sp1txtTrnsItmNum.Text = "";
                sp1txtTrnsItmName.Text = "";
            }
            GetPriceList();
        }

        #region btnTrnsPrclstSearch
        private void sp1btnTrnsPrclstSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchPrclst();
        }
        #endregion
        /// <summary>
        /// Opens the price-list lookup with no seed value. The from, to and item id columns have
        /// width 0: they are hidden but returned, so one selection can set the whole route and
        /// item. After closing, focus moves to the amount box.
        /// </summary>
        private void SearchPrclst()
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_PRC_LST_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID_FROM", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID_TO", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_ID", ColWidth = 0 });
            // Six text columns are searchable, and focus starts on the from-point number.
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM_FROM", ColHeaderA = "تحميل من رقم", ColHeaderE = "Loading from no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A_FROM", ColHeaderA = "تحميل من اسم", ColHeaderE = "Loading from name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM_TO", ColHeaderA = "تحميل الى رقم", ColHeaderE = "Loading To no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A_TO", ColHeaderA = "تحميل الى اسم", ColHeaderE = "Loading To name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "مادة رقم", ColHeaderE = "Item no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            columns.Add(new SearchColumnInfo { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "مادة اسم", ColHeaderE = "Item name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });

            FloatingWindow1 floatingWindow = new Controls.FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new SearchLargeData("TRANS", "PRICE_LIST", "TRNS_PRC_LST_ID", columns, "");

            frmSearchOneColumn.FocusedControlAfterClosed = sp1txtTrnsBonExpDAmount;
            frmSearchOneColumn.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(frmSearchOneColumn);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            String sTitle = HITMessages.pgTransPriceList;
            floatingWindow.Title = sTitle;

            frmSearchOneColumn.Closed += frmSearchOneColumn_ClosedPrclst;
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On OK it fills all three ids and the six number and name boxes from the chosen
        /// price-list row. On cancel it clears all of them, so cancelling this dialog also wipes
        /// the route and item entered earlier. GetPriceList then runs in either case.
        /// </summary>
        void frmSearchOneColumn_ClosedPrclst(object sender, EventArgs e)
        {
            SearchBasic _s = sender as SearchBasic;
            if (_s.DialogResult == true)
            {
                _TrnsLdUnldIdFrom = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_ID_FROM"], 0));
                _TrnsLdUnldIdTo = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_ID_TO"], 0));
                _TrnsItmId = Convert.ToDecimal(ToolsShare.Nvl(_s.ReValueDic["TRNS_ITM_ID"], 0));
                sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_NUM_FROM"], "");
                sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A_FROM" : "TRNS_LD_UNLD_NAME_E_FROM"], "");

                sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_LD_UNLD_NUM_TO"], "");
                sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A_TO" : "TRNS_LD_UNLD_NAME_E_TO"], "");
                sp1txtTrnsItmNum.Text = ToolsShare.Nvl(_s.ReValueDic["TRNS_ITM_NUM"], "");
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(_s.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_ITM_NAME_A" : "TRNS_ITM_NAME_E"], "");
            }
            else
            {
                _TrnsLdUnldIdFrom = 0;
                _TrnsLdUnldIdTo = 0;
                _TrnsItmId = 0;
                sp1txtTrnsLdUnldNumFrom.Text = "";
                sp1txtTrnsLdUnldNameFrom.Text = "";
                sp1txtTrnsLdUnldNumTo.Text = "";
                sp1txtTrnsLdUnldNameTo.Text = "";
                sp1txtTrnsItmNum.Text = "";
                sp1txtTrnsItmName.Text = "";
            }
            GetPriceList();
        }

        /// <summary>
        /// Asks for confirmation, then sends one request to delete all detail rows of the current
        /// header.
        /// </summary>
        private void btnDelAllD_Click(object sender, RoutedEventArgs e)
        {
            #region messages
            // Stops with a message only when the collection exists and has no rows.
            if (_obsTransBonExpensesD_LdUnld_Itm != null && _obsTransBonExpensesD_LdUnld_Itm.Count() == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ThereIsNoRecordsToDelete);
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The handler is attached before Show, and the lambda captures messageBox to read its
            // DialogResult.
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)//Yes button
                {
                    #region DeleteAll
                    // Cleared first so only this request's entry is sent, not entries from earlier
                    // deletions.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo itmDel = new DeletedEntityInfo();
                    // The single entry names ALL_D with column Trns_Bon_Exp_Id and the header id,
                    // which is 0 when _TrnsBonExpId is null.
                    itmDel.EntityName = "ALL_D";
                    itmDel.ColumnName = "Trns_Bon_Exp_Id";
                    itmDel.ColumnData = ToolsShare.Nvl(_TrnsBonExpId, 0m);
                    _obsDeletedEntitiesInfo.Add(itmDel);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    #region Exception
                    lock (this)
                    {
                        // Incremented before the call so the decrement in
                        // DeleteTransBonExpenses_Completed balances it.
                        _MybusyIndicatorCount++;
                        RENVAREX.Silverlight.TrnsTransService.svcTransClient oHit_EntitiesTrnsClient = HitWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                        oHit_EntitiesTrnsClient.DeleteTransBonExpensesCompleted += new EventHandler<RENVAREX.Silverlight.TrnsTransService.DeleteTransBonExpensesCompletedEventArgs>(DeleteTransBonExpenses_Completed);
                        // "ALL_D" is sent as the user state; the completion handler's switch
                        // matches it to empty the detail collection.
                        oHit_EntitiesTrnsClient.DeleteTransBonExpensesAsync(_obsDeletedEntitiesInfo, "ALL_D");
                    }
                    #endregion
                    #endregion
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteAllDSure, Buttons.YesNo);
            #endregion
        }
    }
}
