/*
 * Lets the user pick lookup values for an inventory report: item ranges, main-item ranges, stores,
 * accounts and voucher types. Leaving a typed box or clicking a search button calls SearchItem,
 * SearchAcc or SearchStore. For items and accounts, the method builds a SearchLargeData lookup and
 * stores the range end, such as FROM or MAINTO, in UserState, adding a trailing "#" when the
 * lookup was started without reading typed text. The matching Closed handler reads that tag back,
 * then either copies the chosen row into the boxes and private id fields or clears them on cancel.
 * Voucher-type selection fills a sub-type combo, caching each fetched list per type id.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using System.Linq;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;





namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        /// <summary>
        /// Opens an item lookup for one range end. vType picks the lookup column set ("Name",
        /// "Num", "BarCodeNum" or "BothNumAndBarcode", optionally with "#"), vFromOrTo picks which
        /// boxes feed and receive the value, and vIsEmpty set to true skips both the starting
        /// search text and the focus target.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // A "#" in vType means the lookup must not start from the typed text; it is stripped
            // here so the comparisons below match, and it is re-added to UserState later so the
            // Closed handler knows not to clear the boxes on cancel.
            bool IsSearchByAssigningValue = vType.Contains("#");
            if (IsSearchByAssigningValue)
                vType = vType.Replace("#", "");

            // ITM_ID and RowNo are always present; the width of 0 keeps ITM_ID as a returned key
            // without showing it.
            List<SearchColumnInfo> lstSearch = new List<SearchColumnInfo>();
            lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            lstSearch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 chwItm = new ChildWindow1();
            SearchLargeData srhItem = null;
            // Builds the WHERE fragment for the non-barcode source: plain From/To ranges only list
            // items with ITM_MAIN_FLAG = 2, and MainFrom/MainTo only list items with flag 1.
            string strWhereActive = string.Empty;
            if (vFromOrTo.ToUpper() == "From".ToUpper() || vFromOrTo.ToUpper() == "To".ToUpper())
            {
                strWhereActive = " ITM_MAIN_FLAG = 2 ";
            }
            else if (vFromOrTo.ToUpper() == "MainFrom".ToUpper() || vFromOrTo.ToUpper() == "MainTo".ToUpper())
            {
                strWhereActive = " ITM_MAIN_FLAG = 1 ";
                if (vFromOrTo.ToUpper() == "MainFrom".ToUpper())
                {
                    // MainFrom also returns the order key and level, each with a width of 0, so
                    // the Closed handler can store them for the later MainTo lookup.
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_ORDERKEY", ColNameE = "ITM_ORDERKEY", ColWidth = 0 });
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_LEVEL", ColNameE = "ITM_LEVEL", ColWidth = 0 });
                }
                else if (vFromOrTo.ToUpper() == "MainTo".ToUpper())
                {
                    // After a MainFrom pick, the MainTo lookup is narrowed to the same level and
                    // to order keys whose prefix is not below the From key. Example: order key
                    // "0102" and level "2" give " ITM_MAIN_FLAG = 1  AND
                    // LEFT(ITM_ORDERKEY,4)>='0102'  AND ITM_LEVEL='2'". Single quotes are doubled
                    // so the values fit inside the quoted literals.
                    if (_ItmOrderkeyFrom.Length > 0 && _ItmLevelFrom.Length > 0)
                        strWhereActive = string.Format(strWhereActive + " AND  LEFT(ITM_ORDERKEY,{0})>='{1}'  AND ITM_LEVEL='{2}'",
                                                               _ItmOrderkeyFrom.Length, _ItmOrderkeyFrom.Replace("'", "''"), _ItmLevelFrom.Replace("'", "''"));
                }
            }
            // Control to focus once the lookup closes; it stays null when vIsEmpty is true.
            Control focusedCtrlAfterCls = null;
            string strValue = string.Empty;
            // Name lookups show the number column first but focus the name column.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // The Items_Search_Num_As_String setting decides whether ITM_NUM is matched as
                // text or by its leading digits.
                if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
                else
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true, });


                // Each range end reads its own name box and sends focus to the next field of the
                // form: From goes to the To number, To goes to the start date, MainFrom goes to
                // MainTo, and MainTo goes to the unit-type combo.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNameFrom.Text.Trim();
                        focusedCtrlAfterCls = txtItmNumTo;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNameTo.Text.Trim();
                        focusedCtrlAfterCls = dtpFromDate;
                    }
                    else if (vFromOrTo.ToUpper() == "MainFrom".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNameMainFrom.Text.Trim();
                        focusedCtrlAfterCls = txtItmNameMainTo;
                    }
                    else if (vFromOrTo.ToUpper() == "MainTo".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNameMainTo.Text.Trim();
                        focusedCtrlAfterCls = cmbUnitTypes;

                    }

                }

            }
            else if (vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "BarCodeNum".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
            {
                // Num and BothNumAndBarcode focus the number column. BarCodeNum focuses only the
                // barcode column, with ITM_NUM left out.
                if (vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                {
                    if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                        lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                    else
                        lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                }
                // In BothNumAndBarcode the barcode column is only displayed, not searchable, so
                // the search runs on the number.
                if (vType.ToUpper() == "BarCodeNum".ToUpper())
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
                else if (vType.ToUpper() == "BothNumAndBarcode".ToUpper())
                    lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120 });
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
                // Number lookups accept From/BarCodeFrom and To/BarCodeTo and read the number box.
                // MainFrom/MainTo are not handled here, so they get no starting value or focus
                // target.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper() || vFromOrTo.ToUpper() == "BarCodeFrom".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNumFrom.Text.Trim();
                        focusedCtrlAfterCls = txtItmNameFrom;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper() || vFromOrTo.ToUpper() == "BarCodeTo".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            strValue = txtItmNumTo.Text.Trim();
                        focusedCtrlAfterCls = txtItmNameTo;
                    }
                }
            }
            // Both barcode types read from the ITM/BARCODE source, which is built without
            // strWhereActive. The main-flag and order-key filters apply only to the INV_ITEM
            // source in the else branch.
            if (vType.ToUpper() == "BarCodeNum".ToUpper() || vType.ToUpper() == "BothNumAndBarcode".ToUpper())
            {
                srhItem = new SearchLargeData("ITM", "BARCODE", "ITM_ID", lstSearch);
            }
            else
            {
                srhItem = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", lstSearch, strWhereActive);
            }
            srhItem.SearchValue = strValue;
            srhItem.FocusedControlAfterClosed = focusedCtrlAfterCls;
            // UserState carries the upper-cased range end, plus the "#" marker, to
            // frmSearchItem_Closed. That handler compares in upper case, so "From" becomes "FROM".
            srhItem.UserState = vFromOrTo.ToUpper();
            if (IsSearchByAssigningValue)
                srhItem.UserState += "#";
            srhItem.ChildWindowHosted = chwItm;

            chwItm.Title = RENVAREXMessages.Search;

            // The lookup control is placed into the child window's root grid and then hosted there
            // through ChildWindowHosted.
            chwItm.rootGrid.Children.Add(srhItem);
            chwItm.Width = 800;
            chwItm.Height = 400;


            // The Closed handler is attached before ShowAndCloseIfOneRowFound is called, so a
            // close raised during that call is still handled.
            srhItem.Closed += new EventHandler(frmSearchItem_Closed);

            srhItem.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies the result of an item lookup. It strips the "#" marker, then branches on the
        /// range end held in UserState.
        /// </summary>
        private void frmSearchItem_Closed(object sender, EventArgs e)
        {
            SearchBasic srhItem = sender as SearchBasic;

            // Nvl guards a null UserState, so the comparisons below always work on a string.
            bool IsSearchByAssigningValue = ToolsShare.Nvl(srhItem.UserState, "").Contains("#");
            if (IsSearchByAssigningValue)
                srhItem.UserState = ToolsShare.Nvl(srhItem.UserState, "").Replace("#", "");

            // On OK, picking the From end also copies the same item into the To end. This sets a
            // single-item range that the user can then widen by changing To.
            if (srhItem.DialogResult == true)
            {

                // For BarCodeFrom the number box receives the barcode value instead of ITM_NUM,
                // because the barcode lookup focused that column.
                if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "From".ToUpper() || ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeFrom".ToUpper())
                {
                    if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtItmNumFrom.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_NUM"], "");
                        txtItmNumTo.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_NUM"], "");
                    }
                    else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeFrom".ToUpper())
                    {
                        txtItmNumFrom.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                        txtItmNumTo.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                    }
                    // The name shown follows the UI language: ITM_NAME_A for Arabic and ITM_NAME_E
                    // otherwise. The same rule is used for account names below.
                    txtItmNameFrom.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    txtItmNameTo.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    // A missing ITM_ID becomes 0 rather than null on a confirmed pick; null is
                    // used only when a cancel clears the field.
                    _ItmIdFrom = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);
                    _ItmIdTo = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);
                }
                else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "To".ToUpper() || ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeTo".ToUpper())
                {
                    if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "To".ToUpper())
                        txtItmNumTo.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_NUM"], "");
                    else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeTo".ToUpper())
                        txtItmNumTo.Text = ToolsShare.Nvl(srhItem.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                    txtItmNameTo.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    _ItmIdTo = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);
                }
                else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "MainFrom".ToUpper())
                {
                    // MainFrom also fills MainTo with the same item and keeps its level and order
                    // key, which narrow the next MainTo lookup in SearchItem.
                    txtItmNameMainFrom.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    txtItmNameMainTo.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    _ItmIdMainFrom = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);
                    _ItmIdMainTo = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);
                    _ItmLevelFrom = ToolsShare.Nvl(srhItem.ReValueDic["ITM_LEVEL"], "");
                    _ItmOrderkeyFrom = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ORDERKEY"], "");
                }
                else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "MainTo".ToUpper())
                {
                    txtItmNameMainTo.Text = ToolsShare.Nvl(srhItem.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    _ItmIdMainTo = ToolsShare.Nvl(srhItem.ReValueDic["ITM_ID"], (decimal)0);

                }
            }
            else
            {
                // Cancel clears the boxes only when the lookup came from typed text, so dismissing
                // a lookup opened without reading the typed text leaves the earlier values in
                // place.
                if (!(IsSearchByAssigningValue))
                {
                    // Cancelling From clears both ends and the stored level and order key, because
                    // the To end was filled from the From pick.
                    if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "From".ToUpper() || ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeFrom".ToUpper())
                    {
                        txtItmNumFrom.Text = "";
                        txtItmNameFrom.Text = "";
                        txtItmNumTo.Text = "";
                        txtItmNameTo.Text = "";
                        _ItmIdFrom = null;
                        _ItmIdTo = null;
                        _ItmLevelFrom = "";
                        _ItmOrderkeyFrom = "";
                    }
                    else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "To".ToUpper() || ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "BarCodeTo".ToUpper())
                    {
                        txtItmNumTo.Text = "";
                        txtItmNameTo.Text = "";
                        _ItmIdTo = null;
                    }
                    else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "MainFrom".ToUpper())
                    {
                        // Cancelling MainFrom clears both main names and ids but leaves
                        // _ItmLevelFrom and _ItmOrderkeyFrom as they were.
                        txtItmNameMainFrom.Text = "";
                        txtItmNameMainTo.Text = "";
                        _ItmIdMainFrom = null;
                        _ItmIdMainTo = null;
                    }
                    else if (ToolsShare.Nvl(srhItem.UserState, "").ToUpper() == "MainTo".ToUpper())
                    {
                        txtItmNameMainTo.Text = "";
                        _ItmIdMainTo = null;

                    }
                }
            }
        }
        /// <summary>
        /// Opens an account lookup on the ACC_SUB source. It follows the same "#" and UserState
        /// rules as SearchItem, but is hosted in a FloatingWindow1 instead of a child window.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool IsSearchByAssigningValue = vType.Contains("#");
            if (IsSearchByAssigningValue)
                vType = vType.Replace("#", "");
            List<SearchColumnInfo> lstSearch = new List<SearchColumnInfo>();
            lstSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            // The floating window is registered in FloatingWinHst and given its size before the
            // lookup is shown.
            FloatingWindow1 floatingWindow1 = new FloatingWindow1();
            SearchLargeData srhAcc = null;
            // The Name and Num branches differ only in which column is focused and which box
            // supplies the starting text. Any other vType leaves srhAcc null.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                srhAcc = new SearchLargeData(("ACC_SUB"), "ALL", "ACC_ID", lstSearch);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            srhAcc.SearchValue = txtAccNameFrom.Text.Trim();
                        srhAcc.FocusedControlAfterClosed = txtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            srhAcc.SearchValue = txtAccNameTo.Text.Trim();
                        srhAcc.FocusedControlAfterClosed = dtpFromDate;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                lstSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
                srhAcc = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearch);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            srhAcc.SearchValue = txtAccNumFrom.Text.Trim();
                        srhAcc.FocusedControlAfterClosed = txtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!IsSearchByAssigningValue)
                            srhAcc.SearchValue = txtAccNumTo.Text.Trim();
                        srhAcc.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }
            }
            // The "#" is appended after the upper-cased range end, so frmAccSearch_Closed sees
            // e.g. "TO#" and strips it before comparing.
            srhAcc.UserState = vFromOrTo.ToUpper();
            srhAcc.FocusedControlAfterClosed = txtAccNumTo;
            if (IsSearchByAssigningValue)
                srhAcc.UserState += "#";
            srhAcc.FloatingWindowHosted = floatingWindow1;
            floatingWindow1.rootGrid.Children.Add(srhAcc);
            floatingWindow1.Width = 400;
            floatingWindow1.Height = 400;
            FloatingWinHst.Add((FloatingWindow)floatingWindow1);
            floatingWindow1.Title = "Window ";
            // The handler is subscribed before the lookup is shown, in the same order as in
            // SearchItem.
            srhAcc.Closed += new EventHandler(frmAccSearch_Closed);
            srhAcc.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies the result of an account lookup. On OK, From fills both ends with the chosen
        /// account, while To fills only the To end. Ids default to 0 when ACC_ID is missing.
        /// </summary>
        private void frmAccSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic srhAcc = sender as SearchBasic;
            bool IsSearchByAssigningValue = ToolsShare.Nvl(srhAcc.UserState, "").Contains("#");
            if (IsSearchByAssigningValue)
                srhAcc.UserState = ToolsShare.Nvl(srhAcc.UserState, "").Replace("#", "");
            if (srhAcc.DialogResult == true)
            {
                if (ToolsShare.Nvl(srhAcc.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_NUM"], "");
                    txtAccNameFrom.Text = ToolsShare.Nvl(srhAcc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    txtAccNumTo.Text = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(srhAcc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccIdFrom = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_ID"], (decimal)0);
                    _AccIdTo = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_ID"], (decimal)0);
                }
                else if (ToolsShare.Nvl(srhAcc.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(srhAcc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccIdTo = ToolsShare.Nvl(srhAcc.ReValueDic["ACC_ID"], (decimal)0);
                }
            }
            else
            {
                // As with items, a cancel clears the From or To boxes and ids only for lookups
                // started from typed text. Cancelling From clears the To end as well.
                if (!(IsSearchByAssigningValue))
                {
                    if (ToolsShare.Nvl(srhAcc.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";

                        _AccIdFrom = null;
                        _AccIdTo = null;
                    }
                    else if (ToolsShare.Nvl(srhAcc.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccIdTo = null;

                    }
                }
            }
        }

        /// <summary>
        /// Checking export-to-Excel swaps the print button's image to the Excel image and moves
        /// focus to that button. Unchecking restores the print image.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();

            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }




        /// <summary>
        /// Leaving the From number box runs a lookup only while _TextChangedFlag is set, then
        /// clears the flag. A further focus loss with unchanged text therefore does not reopen the
        /// lookup.
        /// </summary>
        private void txtItmNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    // With Active_Barcode on, a leading "@" means search by item number. For
                    // example, "@123" is trimmed to "123" and searched as
                    // BothNumAndBarcode/BarCodeFrom. Without "@", the text is searched as a
                    // barcode.
                    if ((txtItmNumFrom.Text ?? "").StartsWith("@"))
                    {
                        txtItmNumFrom.Text = txtItmNumFrom.Text.TrimStart('@');
                        SearchItem(false, "BothNumAndBarcode", "BarCodeFrom");
                    }
                    else
                    {
                        SearchItem(false, "BarCodeNum", "BarCodeFrom");
                    }
                }
                else
                {
                    // With Active_Barcode off, the text is always searched as an item number on
                    // the INV_ITEM source.
                    SearchItem(false, "Num", "From");
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The name boxes follow the same flag rule, but always search by name.
        /// </summary>
        private void txtItmNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtItmNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    if ((txtItmNumTo.Text ?? "").StartsWith("@"))
                    {
                        txtItmNumTo.Text = txtItmNumTo.Text.TrimStart('@');
                        SearchItem(false, "BothNumAndBarcode", "BarCodeTo");
                    }
                    else
                    {
                        SearchItem(false, "BarCodeNum", "BarCodeTo");
                    }
                }
                else
                {
                    SearchItem(false, "Num", "To");
                }
                _TextChangedFlag.Value = false;
            }
        }
        private void txtItmNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The item search buttons pass vIsEmpty = true together with "#", so the lookup opens with
        /// no starting text and no focus target. A cancel then leaves the current values untouched.
        /// </summary>
        private void btnSearchItmNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num#", "From");
        }
        private void btnSearchItmNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Name#", "From");
        }
        private void btnSearchItmNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num#", "To");
        }
        private void btnSearchItmNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Name#", "To");
        }

        /// <summary>
        /// Store lookups use the same flag rule for typed text; their column set and result
        /// handling belong to SearchStore.
        /// </summary>
        private void txtStorNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchStore(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtStorNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchStore(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Unlike the item buttons, the store buttons pass vIsEmpty = false along with the "#"
        /// marker.
        /// </summary>
        private void btnSearchStorNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchStore(false, "Name#", "From");
        }
        private void btnSearchStorNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchStore(false, "Name#", "To");
        }
        private void txtItmNameMainFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "MainFrom");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtItmNameMainTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "MainTo");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// When a voucher type is chosen, this fills the sub-type combo, toggles the cash-box
        /// fields and may refill the date options.
        /// </summary>
        private void cmbVoucherTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo vchrType = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (vchrType != null)
            {
                // The first selection of a type id fetches its sub-types from the service and
                // shows the busy indicator. Later selections reuse the list cached in
                // _DicVoucherTypesSub and select its first entry.
                if (!_DicVoucherTypesSub.ContainsKey(ToolsShare.Nvl(vchrType.Id, (decimal)0)))
                {
                    RENVAREX.Silverlight.RefVoucherTypesService.svcVoucherTypesClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefVoucherTypesService.svcVoucherTypesClient>();
                    svc.ListEnabledGenVoucherTypesByVchrTypeNumCompleted += new EventHandler<RENVAREX.Silverlight.RefVoucherTypesService.ListEnabledGenVoucherTypesByVchrTypeNumCompletedEventArgs>(ListEnabledGenVoucherTypesByVchrTypeNum_Completed);

                    // The type id plus "%" is sent as the number pattern, so "50" becomes "50%".
                    // The id itself is passed as the async user state, which the completion
                    // handler uses as the cache key.
                    svc.ListEnabledGenVoucherTypesByVchrTypeNumAsync(ToolsShare.Nvl(vchrType.Id, "") + "%", vchrType.Id);

                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else
                {
                    cmbVoucherTypesSub.ItemsSource = _DicVoucherTypesSub[ToolsShare.Nvl(vchrType.Id, (decimal)0)];
                    cmbVoucherTypesSub.SelectedIndex = 0;
                }

                // Types whose id starts with "50" or "51" show the cash-box field. All other types
                // hide it.
                if (ToolsShare.Nvl(vchrType.Id, "").StartsWith("50") || ToolsShare.Nvl(vchrType.Id, "").StartsWith("51"))
                {
                    lblCshBoxId.Visibility = System.Windows.Visibility.Visible;
                    txtCshBoxId.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    lblCshBoxId.Visibility = System.Windows.Visibility.Collapsed;
                    txtCshBoxId.Visibility = System.Windows.Visibility.Collapsed;
                    // The hidden cash-box text is also cleared, so no value stays behind in a
                    // field the user can no longer see.
                    txtCshBoxId.Text = "";
                }



                // Date options are rebuilt only on the RepVouchersMovement screen, when its
                // setting is 1 and the date-options combo is visible.
                if (_ScreenType == "RepVouchersMovement" && RENVAREXCommonDic.SpecialSetting["ActiveDateOptionsInVouchersMovementReprt"] == 1
                    && cmbDateOptions.Visibility == System.Windows.Visibility.Visible)
                {
                    FillcmbDateOptions_RepVouchersMovement();
                }

            }
        }

        /// <summary>
        /// Completes a sub-type fetch: caches the list under the id carried in UserState, binds it
        /// to the combo and hides the busy indicator.
        /// </summary>
        private void ListEnabledGenVoucherTypesByVchrTypeNum_Completed(object sender, RENVAREX.Silverlight.RefVoucherTypesService.ListEnabledGenVoucherTypesByVchrTypeNumCompletedEventArgs e)
        {
            // On a service error, only the busy indicator is hidden; the combo keeps its previous
            // items.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The key is checked again because Dictionary.Add throws on a duplicate key. This
            // happens if a second request for the same id finished first.
            if (!_DicVoucherTypesSub.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
            {
                ObservableCollection<GenVoucherTypes> source = e.Result;
                // An "All" entry with id 0 is inserted at the top of the returned collection
                // before it is copied into the cache, so SelectedIndex 0 always selects "All".
                source.Insert(0, new GenVoucherTypes { Vchr_Type_Id = 0, Vchr_Type_Sub_Name_A = "الكل", Vchr_Type_Sub_Name_E = "All" });
                _DicVoucherTypesSub.Add(ToolsShare.Nvl(e.UserState, (decimal)0), e.Result.ToList());
            }
            cmbVoucherTypesSub.ItemsSource = _DicVoucherTypesSub[ToolsShare.Nvl(e.UserState, (decimal)0)];
            cmbVoucherTypesSub.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }




        /// <summary>
        /// The account number and name boxes use the same _TextChangedFlag rule as the item boxes.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The account search buttons also pass vIsEmpty = false with "#", so focus is still set
        /// but the typed text is not used as the search value.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "From");
        }
        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "From");
        }
        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "To");
        }
        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "To");
        }

        /// <summary>
        /// Opens the MainFrom lookup without using the typed name. A cancel then keeps the current
        /// main-item values.
        /// </summary>
        private void btnSearchItmNameMainFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name#", "MainFrom");
        }


    }
}
