/*
 * Opens a floating search window over clearance bills for one of three lookups ("ForworderCons",
 * "Bill" or "Ref"), then loads the record the user picks. SearchBillRef builds three things from
 * its arguments and the page state: a list of column descriptors, a string of extra AND conditions
 * and a query key. The page state it reads is _Type, _BillTransFlag, _ScreenPerm, the branch and
 * customer combos and the check boxes. It hands all three to a SearchLargeData form hosted in a
 * FloatingWindow1 and stores vType in the form's UserState. When the form closes,
 * frmSearchLargeData_Closed reads UserState back to choose the service call: a reference goes to
 * GetClrReferencesAsync, and a bill goes to GetClrBillFromBlIdAsync. HitActiveWindows points at
 * the open window from Show until the close handler sets it back to null.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.UI.Lng;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.AccClearReferencesService;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        /// <summary>
        /// vType is always compared after ToUpper on both sides, so its case does not matter. vAll
        /// only matters for ForworderCons and Bill: the branch filter is added only while vAll is
        /// "", so any non-empty value searches every branch. vDet must be exactly "DET",
        /// case-sensitive, to add the BLD_NOTE column and to switch to the detail query keys.
        /// </summary>
        void SearchBillRef(string vType, string vAll, string vDet)
        {
            // Descriptors are kept in the order they are added, and this same list, hidden columns
            // included, is what SearchLargeData receives.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SrcCol = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            FloatingWindow1 WindowSearchLargeData = new FloatingWindow1();
            SearchLargeData frmSearchLargeData = null;

            #region SetLookUp Cols
            // Account number and account name lead every lookup. Only the name column has
            // different ColNameA and ColNameE values; every other column uses one name for both.
            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });

            // ForworderCons adds forwarder, consignee and bill number only when _Type is neither
            // "WH" nor "SERV"; a null _Type compares as "" and so passes. For WH and SERV this
            // lookup gets no focused column at all.
            if (vType.ToUpper() == "ForworderCons".ToUpper())
            {
                if (ToolsShare.Nvl(_Type, "") != "WH" && ToolsShare.Nvl(_Type, "") != "SERV")
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_FORWARDER", ColNameE = "CLR_REF_FORWARDER", ColHeaderA = "المرسل", ColHeaderE = "Forworder", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_CONSIGNEE", ColNameE = "CLR_REF_CONSIGNEE", ColHeaderA = "المرسل اليه", ColHeaderE = "Consgnee", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_NUM", ColNameE = "BL_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Inv no.", ColWidth = 90, SearchMode = SearchMode.Number, IsSerchable = true });
                }
            }
            else if (vType.ToUpper() == "Bill".ToUpper())
            {
                // A Bill lookup always gets the bill number, focused, whatever _Type is.
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_NUM", ColNameE = "BL_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Inv no.", ColWidth = 90, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            }
            else if (vType.ToUpper() == "Ref".ToUpper())
            {
                // A Ref lookup also shows the bill number, but unfocused; its focus goes to
                // CLR_REF_NUM further down.
                if (ToolsShare.Nvl(_Type, "") != "WH" && ToolsShare.Nvl(_Type, "") != "SERV")
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_NUM", ColNameE = "BL_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Inv no.", ColWidth = 90, SearchMode = SearchMode.Number, IsSerchable = true });
            }
            // Date, total and note come in every lookup. BL_TOTAL has no SearchMode and is not
            // marked searchable, so it only shows the amount.
            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_DATE", ColNameE = "BL_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Inv date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_TOTAL", ColNameE = "BL_TOTAL", ColHeaderA = "قيمة الفاتورة", ColHeaderE = "Inv no.", ColWidth = 80 });
            // All three branches add the same CLR_REF_NUM column. Only Ref sets IsFocused on it,
            // which mirrors the bill-number focus chosen above.
            if (ToolsShare.Nvl(_Type, "") != "WH" && ToolsShare.Nvl(_Type, "") != "SERV")
            {
                if (vType.ToUpper() == "ForworderCons".ToUpper())
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_NUM", ColNameE = "CLR_REF_NUM", ColHeaderA = "رقم الاشارة", ColHeaderE = "Ref no.", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
                }
                else if (vType.ToUpper() == "Ref".ToUpper())
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_NUM", ColNameE = "CLR_REF_NUM", ColHeaderA = "رقم الاشارة", ColHeaderE = "Ref no.", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                }
                else if (vType.ToUpper() == "Bill".ToUpper())
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_NUM", ColNameE = "CLR_REF_NUM", ColHeaderA = "رقم الاشارة", ColHeaderE = "Ref no.", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
                }
            }
            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_NOTE", ColNameE = "BL_NOTE", ColHeaderA = "البيان", ColHeaderE = "Note", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            // Declaration, bill of lading and truck columns appear only outside WH/SERV.
            // Declaration date and year carry no IsSerchable, so they are display-only; the
            // declaration number is searchable but has no SearchMode.
            if (ToolsShare.Nvl(_Type, "") != "WH" && ToolsShare.Nvl(_Type, "") != "SERV")
            {
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_DATE", ColNameE = "CLR_REF_DATE", ColHeaderA = "تاريخ الاشارة", ColHeaderE = "Ref date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_DEC_NUM", ColNameE = "CLR_REF_DEC_NUM", ColHeaderA = "رقم البيان", ColHeaderE = "Dec no.", ColWidth = 90, IsSerchable = true });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_DEC_DATE", ColNameE = "CLR_REF_DEC_DATE", ColHeaderA = "تاريخ البيان", ColHeaderE = "Dec date", ColWidth = 90 });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_DEC_YEAR", ColNameE = "CLR_REF_DEC_YEAR", ColHeaderA = "سنة البيان", ColHeaderE = "Dec year", ColWidth = 70 });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_BILL_OF_LADING", ColNameE = "CLR_REF_BILL_OF_LADING", ColHeaderA = "البوليصة", ColHeaderE = "Bill", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_BILL_OF_LADING_SUB", ColNameE = "CLR_REF_BILL_OF_LADING_SUB", ColHeaderA = "البوليصة فرعي", ColHeaderE = "Bill sub", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_TRUCKS_NUM", ColNameE = "CLR_REF_TRUCKS_NUM", ColHeaderA = "رقم السيارة", ColHeaderE = "Car no.", ColWidth = 100, IsSerchable = true });
                // BLD_NOTE belongs to the lines, not the header, and is added only for "DET", the
                // same case that picks the *_DET query keys below.
                if (vDet == "DET")
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BLD_NOTE", ColNameE = "BLD_NOTE", ColHeaderA = "الملاجظات جدول", ColHeaderE = "Note table", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                }
            }

            #endregion
            if (vType.ToUpper() == "ForworderCons".ToUpper())
            {
                // A width of 0 keeps BL_ID out of sight while still returning it, so the close
                // handler can read ReValueDic["BL_ID"].
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_ID", ColNameE = "BL_ID", ColWidth = 0 });
                string ForWhere = "";
                // Every fragment begins with " AND ", so the result is a chain of extra
                // conditions, and it stays "" when no switch applies. Example: setting on, vAll
                // "", branch 3, _BillTransFlag 1, shipment goods on, ordinary menu gives " AND
                // ISNULL(BRNCH_ID,0) = 3 AND  ISNULL(BL_TRANS_FLAG,0) = 1 AND BL_TYPE='BILL' ". An
                // unselected branch yields 0, the Nvl default.
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1 && vAll == "")
                {
                    ForWhere += string.Format(" AND  ISNULL(BRNCH_ID,0) = {0}", ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m));
                }

                // -1 means "any transfer flag"; every other value, including 0, is matched
                // exactly.
                if (_BillTransFlag != -1)
                {
                    ForWhere += string.Format(" AND  ISNULL(BL_TRANS_FLAG,0) = {0}", _BillTransFlag);
                }
                // This mapping from _ScreenPerm to BL_TYPE is the same one Save writes, so each
                // menu entry finds only the bills it created.
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    //1--- Quotation
                    //2--- DraftBill
                    //3--- Bill  
                    if (_ScreenPerm == "mnuShipmentQuotation")
                        ForWhere += " AND BL_TYPE='QTTN' ";
                    else if (_ScreenPerm == "mnuShipmentDraftBill")
                        ForWhere += " AND BL_TYPE='DRFT' ";
                    else
                        ForWhere += " AND BL_TYPE='BILL' ";
                }
                if (vDet == "DET")
                {
                    // Both keys search CLR_BILLS and return rows by BL_ID; only the detail flag
                    // picks which key is used.
                    frmSearchLargeData = new SearchLargeData("CLR_BILLS", "FORWORD_CONS_DET", "BL_ID", SrcCol, ForWhere);
                }
                else
                {
                    frmSearchLargeData = new SearchLargeData("CLR_BILLS", "FORWORD_CONS", "BL_ID", SrcCol, ForWhere);
                }
            }

            if (vType.ToUpper() == "Bill".ToUpper())
            {
                SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_ID", ColNameE = "BL_ID", ColWidth = 0 });


                string BillWhere = "";
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1 && vAll == "")
                {
                    BillWhere += string.Format(" AND  ISNULL(BRNCH_ID,0) = {0}", ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m));
                }

                if (_BillTransFlag != -1)
                {
                    BillWhere += string.Format(" AND  ISNULL(BL_TRANS_FLAG,0) = {0}", _BillTransFlag);
                }
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    //1--- Quotation
                    //2--- DraftBill
                    //3--- Bill  
                    if (_ScreenPerm == "mnuShipmentQuotation")
                        BillWhere += " AND BL_TYPE='QTTN' ";
                    else if (_ScreenPerm == "mnuShipmentDraftBill")
                        BillWhere += " AND BL_TYPE='DRFT' ";
                    else
                        BillWhere += " AND BL_TYPE='BILL' ";

                    // Only one status filter applies: the first checked box in the order cost,
                    // sell, complete, uncomplete. The #...# markers go into the where text
                    // literally, not as column conditions.
                    if (ToolsShare.Nvl(ckbUnspecifiedCostRef.IsChecked, false))
                    {
                        BillWhere += "   AND #UNSPECIFIED_COST# ";
                    }
                    else if (ToolsShare.Nvl(ckbUnspecifiedSellRef.IsChecked, false))
                    {
                        BillWhere += "  AND #UNSPECIFIED_SELL# ";
                    }
                    else if (ToolsShare.Nvl(ckbCompleteRef.IsChecked, false))
                    {
                        BillWhere += "  AND #COMPLETE# ";
                    }
                    else if (ToolsShare.Nvl(ckbUncompleteRef.IsChecked, false))
                    {
                        BillWhere += "  AND #UNCOMPLE# ";
                    }


                }
                // The quotation screen uses the *_SHIPMENT keys. Draft bills and bills both use
                // BILL or BILL_DET and are kept apart only by the BL_TYPE condition above.
                if (vDet == "DET")
                {
                    if (_ScreenPerm == "mnuShipmentQuotation")
                        frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL_DET_SHIPMENT", "BL_ID", SrcCol, BillWhere);
                    else
                        frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL_DET", "BL_ID", SrcCol, BillWhere);
                }
                else
                {
                    if (_ScreenPerm == "mnuShipmentQuotation")
                        frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL_SHIPMENT", "BL_ID", SrcCol, BillWhere);
                    else
                        frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL", "BL_ID", SrcCol, BillWhere);
                }
            }

            // A Ref lookup returns rows keyed by CLR_REF_ID rather than BL_ID, and its whole query
            // is built only outside WH/SERV.
            if (vType.ToUpper() == "Ref".ToUpper())
            {
                if (ToolsShare.Nvl(_Type, "") != "WH" && ToolsShare.Nvl(_Type, "") != "SERV")
                {
                    SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CLR_REF_ID", ColNameE = "CLR_REF_ID", ColWidth = 0 });

                    string RefWhere = "";
                    // Under the same branch-sub-number setting, Ref filters by the selected
                    // customer rather than the branch, and it ignores vAll.
                    if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                    {
                        RefWhere += string.Format(" AND  ISNULL(CUST_ID,0) = {0}", ToolsShare.Nvl(cmbCustId.SelectedValue, 0m));
                    }
                    if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                    {
                        // With the quotation box checked, two hidden columns are added. The
                        // foreign-currency flag and BL_ID are what the close handler reads in that
                        // case. The search is then limited to complete quotations; otherwise only
                        // bills are listed. On the quotation screen itself no BL_TYPE condition is
                        // added.
                        if (ToolsShare.Nvl(ckbQuotationFlag.IsChecked, false))
                        {
                            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_IS_WITH_FOREIGN_CURRENCY_FLAG", ColWidth = 0 });
                            SrcCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "BL_ID", ColNameE = "BL_ID", ColWidth = 0 });
                            RefWhere += "  AND BL_TYPE='QTTN' ";
                            RefWhere += "  AND #COMPLETE# ";
                        }
                        else
                        {
                            RefWhere += "  AND BL_TYPE='BILL' ";
                        }
                    }
                    // Query keys for Ref. With "DET" and shipment goods on: BILL_DET_SHIPMENT for
                    // quotations, otherwise ALL_DET_SHIPMENT. With "DET" and shipment goods off:
                    // ALL_DET. Without "DET" the same choice gives BILL_SHIPMENT, ALL_SHIPMENT or
                    // ALL.
                    if (vDet == "DET")
                    {
                        if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                        {
                            if (ToolsShare.Nvl(ckbQuotationFlag.IsChecked, false))
                            {
                                frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL_DET_SHIPMENT", "CLR_REF_ID", SrcCol, RefWhere);
                            }
                            else
                            {
                                frmSearchLargeData = new SearchLargeData("CLR_BILLS", "ALL_DET_SHIPMENT", "CLR_REF_ID", SrcCol, RefWhere);
                            }

                        }
                        else
                        {
                            frmSearchLargeData = new SearchLargeData("CLR_BILLS", "ALL_DET", "CLR_REF_ID", SrcCol, RefWhere);
                        }

                    }
                    else
                    {
                        if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                        {
                            if (ToolsShare.Nvl(ckbQuotationFlag.IsChecked, false))
                            {
                                frmSearchLargeData = new SearchLargeData("CLR_BILLS", "BILL_SHIPMENT", "CLR_REF_ID", SrcCol, RefWhere);

                            }
                            else
                            {
                                frmSearchLargeData = new SearchLargeData("CLR_BILLS", "ALL_SHIPMENT", "CLR_REF_ID", SrcCol, RefWhere);
                            }

                        }
                        else
                        {
                            frmSearchLargeData = new SearchLargeData("CLR_BILLS", "ALL", "CLR_REF_ID", SrcCol, RefWhere);

                        }
                    }
                }

            }
            // After the window closes, focus goes back to btnEdit, and the search box opens empty.
            frmSearchLargeData.FocusedControlAfterClosed = btnEdit;
            frmSearchLargeData.SearchValue = "";
            frmSearchLargeData.FloatingWindowHosted = WindowSearchLargeData;

            // The form sits inside the window's root grid at a fixed 850 by 400. The window is
            // also added to FloatingWinHst before it is shown.
            WindowSearchLargeData.rootGrid.Children.Add(frmSearchLargeData);
            WindowSearchLargeData.Width = 850;
            WindowSearchLargeData.Height = 400;
            //SilverFlow
            FloatingWinHst.Add(WindowSearchLargeData);
            // The close handler uses UserState to know which lookup produced the selected row.
            frmSearchLargeData.UserState = vType;
            string X;

            X = "Search ";
  
            WindowSearchLargeData.Title = X;

            // The Closed handler is attached before Show, and HitActiveWindows is set at the same
            // point, so the window is recorded for as long as it is open.
            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeData_Closed);
            HitActiveWindows = WindowSearchLargeData;
            WindowSearchLargeData.Show();
        }

        /// <summary>
        /// sender is cast to SearchBasic, so the hosted form must derive from it. A DialogResult of
        /// true means a row was chosen; false or null only turns the busy indicator off.
        /// </summary>
        void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic SrcLrg = sender as SearchBasic;
            if (SrcLrg.DialogResult == true)
            {
                if (ToolsShare.Nvl(SrcLrg.UserState, "").ToUpper() == "Ref".ToUpper())
                {
                    // The foreign-currency flag is copied only when the quotation box is checked.
                    // That is the only case in which its column was added to the search, so only
                    // then does ReValueDic hold it.
                    if (ToolsShare.Nvl(ckbQuotationFlag.IsChecked, false))
                    {
                        ckbBlIsWithForeignCurrencyFlag.IsChecked = ToolsShare.NvlIntToBool(SrcLrg.ReValueDic["BL_IS_WITH_FOREIGN_CURRENCY_FLAG"], false);
                    }
                    lock (this)
                    {
                        // _MybusyIndicatorCount is incremented only on this Ref path. The Bill
                        // path below shows the indicator without touching the counter.
                        _MybusyIndicatorCount++;
                        svcClearReferencesClient ws = HitWcfFactory.Create<svcClearReferencesClient>();
                        ws.GetClrReferencesCompleted += new EventHandler<GetClrReferencesCompletedEventArgs>(GetClrReferences_Completed);
                        // The second argument is the chosen BL_ID only for quotations. Example:
                        // reference 12 and bill 40 with the box checked sends (12, 40); unchecked
                        // it sends (12, 0).
                        ws.GetClrReferencesAsync(ToolsShare.Nvl(SrcLrg.ReValueDic["CLR_REF_ID"], 0m), ToolsShare.Nvl(ckbQuotationFlag.IsChecked, false) ? ToolsShare.Nvl(SrcLrg.ReValueDic["BL_ID"], 0m) : 0m);
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                }
                // Bill and ForworderCons both load the bill by its hidden BL_ID, through the same
                // GetClrBillFromBlId_Completed handler that Save_Completed uses after a save; a
                // missing id is sent as 0.
                if (ToolsShare.Nvl(SrcLrg.UserState, "").ToUpper() == "Bill".ToUpper() || ToolsShare.Nvl(SrcLrg.UserState, "").ToUpper() == "ForworderCons".ToUpper())
                {
                    svcClearBillsClient ws = HitWcfFactory.Create<svcClearBillsClient>();
                    ws.GetClrBillFromBlIdCompleted += new EventHandler<GetClrBillFromBlIdCompletedEventArgs>(GetClrBillFromBlId_Completed);
                    ws.GetClrBillFromBlIdAsync(ToolsShare.Nvl(ToolsShare.Nvl(SrcLrg.ReValueDic["BL_ID"], 0m), 0m));
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

            // Cleared whether or not a row was picked, because the window is closed either way.
            HitActiveWindows = null;
        }

    }
}
