/*
 * Opens lookup windows for loading/unloading locations, transfer types and items on the bills
 * page, and writes the row the user picks back into the page. Each Search method builds a column
 * list, puts a SearchLargeData into a new FloatingWindow1 registered in FloatingWinHst, attaches a
 * Closed handler and calls ShowAndCloseIfOneRowFound. The Closed handler reads DialogResult and
 * ReValueDic to fill an id field and its text boxes, or clears them when the result is not true.
 * LostFocus handlers start a lookup only while the shared _TextChangedFlag is set, then reset it;
 * buttons always start one. Location lookups carry their target through UserState from opening to
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Markup;
using System.Net.NetworkInformation;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        /// <summary>
        /// Builds and shows a location lookup. searchType picks which column is searchable and
        /// which box supplies the start value; lctnType picks the target fields and is handed to
        /// the Closed handler through UserState. Both are compared case-insensitively, so "NAME",
        /// "Name" and "name" all match. searchType must be Name, Num or Btn, optionally with '#',
        /// because search1 is only created in those three branches.
        /// </summary>
        private void SearchLdUnld(string searchType, string lctnType)
        {
            // Removes every '#', so a caller passing "Name#" takes the same path as "Name".
            if (searchType.Contains("#"))
            {
                searchType = searchType.Replace("#", "");
            }
            List<SearchColumnInfo> columnInformation = new List<SearchColumnInfo>();
            // The id column has zero width but stays in the column list, so frmSearchLdUnld_Closed
            // can read LGS_LD_UNLD_ID from ReValueDic. The row-number column follows with width
            // 20.
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_ID", ColWidth = 0 });
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 floatingWindowSearch = new Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search1 = null;
            // In name mode only the name column is searchable and the typed name is the start
            // value. A lctnType other than LD, UNLD or tab1, for example DG1_UNLD, gets no start
            // value and no focus target here.
            if (searchType.ToUpper() == "Name".ToUpper())
            {
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // The name column names both the Arabic and English database columns. The Closed
                // handler later picks one of them by _Lng.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "LOADING_UNLOADING", vIDColumnName: "LGS_LD_UNLD_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                if (lctnType.ToUpper() == "LD".ToUpper())
                {
                    search1.SearchValue = this.txtLgsLdUnldNameLd.Text.Trim();
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameLd;
                }
                else if (lctnType.ToUpper() == "UNLD".ToUpper())
                {
                    search1.SearchValue = this.txtLgsLdUnldNameUnld.Text.Trim();
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameUnld;
                }
                else if (lctnType.ToUpper() == "tab1".ToUpper())
                {
                    search1.SearchValue = this.txtLgsLdUnldName.Text.Trim();
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldName;
                }
            }
            else if (searchType.ToUpper() == "Num".ToUpper())
            {
                // In number mode only the number column is searchable. The start value comes from
                // the target's number box, but focus afterwards goes to its name box.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "LOADING_UNLOADING", vIDColumnName: "LGS_LD_UNLD_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                // Number mode handles only LD and UNLD. With tab1, which has no number box here,
                // the search opens with no start value and no focus target.
                if (lctnType.ToUpper() == "LD".ToUpper())
                {
                    search1.SearchValue = this.txtLgsLdUnldNumLd.Text.Trim();
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameLd;
                }
                else if (lctnType.ToUpper() == "UNLD".ToUpper())
                {
                    search1.SearchValue = this.txtLgsLdUnldNumUnld.Text.Trim();
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameUnld;
                }
            }
            else if (searchType.ToUpper() == "Btn".ToUpper())
            {
                // In button mode both number and name are searchable. No SearchValue is assigned,
                // so nothing the user typed is passed in; only the focus target depends on
                // lctnType.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "LOADING_UNLOADING", vIDColumnName: "LGS_LD_UNLD_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                if (lctnType.ToUpper() == "LD".ToUpper())
                {
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameLd;
                }
                else if (lctnType.ToUpper() == "UNLD".ToUpper())
                {
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldNameUnld;
                }
                else if (lctnType.ToUpper() == "tab1".ToUpper())
                {
                    search1.FocusedControlAfterClosed = this.txtLgsLdUnldName;
                }
            }
            // Hosts the search control in the floating window, sizes it to 400 by 400 and
            // registers the window with the page's FloatingWinHst before it is shown.
            search1.FloatingWindowHosted = floatingWindowSearch;
            floatingWindowSearch.rootGrid.Children.Add(search1);
            floatingWindowSearch.Width = 400;
            floatingWindowSearch.Height = 400;
            this.FloatingWinHst.Add(floatingWindowSearch);
            floatingWindowSearch.Title = "Window ";
            // The Closed handler and UserState are set before ShowAndCloseIfOneRowFound. Any close
            // raised from inside that call therefore already reaches frmSearchLdUnld_Closed with
            // its target known.
            search1.Closed += new EventHandler(frmSearchLdUnld_Closed);
            // The Closed handler branches only on this string. LD, UNLD, tab1 and DG1_UNLD are the
            // values it knows; any other value leaves the page unchanged.
            search1.UserState = lctnType;
            search1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies a closed location lookup to the target named in UserState. When DialogResult is
        /// true it copies id, number and name from ReValueDic. Otherwise it resets the same target
        /// to id 0 and empty text.
        /// </summary>
        void frmSearchLdUnld_Closed(object sender, EventArgs e)
        {
            // The sender is read as SearchBasic, which gives access to DialogResult, ReValueDic
            // and UserState.
            RENVAREX.Silverlight.Utilities.SearchBasic search1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // UserState gets an empty-string default through Nvl. An empty state matches none of
            // the branches below, so nothing is written.
            search1.UserState = ToolsShare.Nvl(search1.UserState, "");
            // Only an explicit true copies values. False and null both fall through to the
            // clearing branch.
            if (search1.DialogResult == true)
            {
                if (ToolsShare.Nvl(search1.UserState, "").ToUpper() == "LD".ToUpper())
                {
                    // A null id becomes 0. The name key is LGS_LD_UNLD_NAME_A when _Lng is Arabic
                    // and LGS_LD_UNLD_NAME_E in every other case.
                    this._LgsLdUnldIdLd = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    this.txtLgsLdUnldNumLd.Text = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NUM"], "").ToString();
                    this.txtLgsLdUnldNameLd.Text = ToolsShare.Nvl(search1.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E")], "").ToString();
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToString().ToUpper() == "UNLD".ToUpper())
                {
                    this._LgsLdUnldIdUnld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    this.txtLgsLdUnldNumUnld.Text = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NUM"], "").ToString();
                    this.txtLgsLdUnldNameUnld.Text = ToolsShare.Nvl(search1.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E")], "").ToString();
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToString().ToUpper() == "tab1".ToUpper())
                {
                    // The tab1 target has no number box, so only the id and the name are filled.
                    this._LgsLdUnldId = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    this.txtLgsLdUnldName.Text = ToolsShare.Nvl(search1.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E")], "").ToString();
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToString().ToUpper() == "DG1_UNLD".ToUpper())
                {
                    // Finds the bill line to update. When cmbLgsSrvTypeId holds -1, the grid's
                    // selected index is used as a position in ObsLgsBillDAccounts. For any other
                    // value, including a null selection read as 0, the selected row of
                    // _obsLgsBillDAccountsShow supplies its Index into that full list. For
                    // example, selected row 2 with Index 5 updates full-list row 5.
                    int dg1Index = this.dg1.SelectedIndex;
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) != -1)
                    {
                        dg1Index = ToolsShare.Nvl(this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Index, 0);
                    }

                    // The id is always written. Only the name field of the current language is
                    // set, so an Arabic session leaves Lgs_Ld_Unld_Name_E_Unld as it was.
                    this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    if (this._Lng == RENVAREXLaneguage.Arabic)
                    {
                        this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Name_A_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NAME_A"], "").ToString();
                    }
                    if (this._Lng == RENVAREXLaneguage.English)
                    {
                        this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Name_E_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NAME_E"], "").ToString();
                    }

                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) == -1)
                    {
                        // With -1 the grid is scrolled within the full list to the note column,
                        // which is found by name through GetColIndexFromColName.
                        this.dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLgsBldNote")]);
                    }
                    else
                    {
                        // The displayed row gets the same id and name, so the full list and
                        // _obsLgsBillDAccountsShow both carry the new location. The grid then
                        // scrolls within the displayed list.
                        this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                        if (this._Lng == RENVAREXLaneguage.Arabic)
                        {
                            this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Name_A_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NAME_A"], "").ToString();
                        }
                        if (this._Lng == RENVAREXLaneguage.English)
                        {
                            this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Name_E_Unld = ToolsShare.Nvl(search1.ReValueDic["LGS_LD_UNLD_NAME_E"], "").ToString();
                        }

                        this.dg1.ScrollIntoView(_obsLgsBillDAccountsShow, dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLgsBldNote")]);
                    }

                    // Returns focus to the grid and reopens editing on the current cell after the
                    // lookup window closes.
                    this.dg1.Focus();
                    this.dg1.BeginEdit();
                }

            }
            else
            {

                // Reached on cancel or a null result. It clears the same target that a successful
                // pick would have filled.
                if (ToolsShare.Nvl(search1.UserState, "").ToUpper() == "LD".ToUpper())
                {
                    this._LgsLdUnldIdLd = 0;
                    this.txtLgsLdUnldNumLd.Text = "";
                    this.txtLgsLdUnldNameLd.Text = "";
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToUpper() == "UNLD".ToUpper())
                {
                    this._LgsLdUnldIdUnld = 0;
                    this.txtLgsLdUnldNumUnld.Text = "";
                    this.txtLgsLdUnldNameUnld.Text = "";
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToString().ToUpper() == "tab1".ToUpper())
                {
                    this._LgsLdUnldId = 0;
                    this.txtLgsLdUnldName.Text = "";
                }
                else if (ToolsShare.Nvl(search1.UserState, "").ToString().ToUpper() == "DG1_UNLD".ToUpper())
                {
                    // Uses the same index mapping as the success path, so the cleared line is the
                    // one that would have been filled.
                    int dg1Index = this.dg1.SelectedIndex;
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) != -1)
                    {
                        dg1Index = ToolsShare.Nvl(this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Index, 0);
                    }

                    // Unlike the success path, clearing blanks both the Arabic and the English
                    // name, whatever the language.
                    this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Id_Unld = (decimal)0;
                    this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Name_A_Unld = "";
                    this._LgsBillAccountsOne.ObsLgsBillDAccounts[dg1Index].Lgs_Ld_Unld_Name_E_Unld = "";

                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) == -1)
                    {
                        this.dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLgsBldNote")]);
                    }
                    else
                    {
                        // The displayed row is blanked too, so it matches the full-list line.
                        this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Id_Unld = (decimal)0;
                        this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Name_A_Unld = "";
                        this._obsLgsBillDAccountsShow[this.dg1.SelectedIndex].Lgs_Ld_Unld_Name_E_Unld = "";

                        this.dg1.ScrollIntoView(_obsLgsBillDAccountsShow, dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtLgsBldNote")]);
                    }

                    this.dg1.Focus();
                    this.dg1.BeginEdit();
                }
            }


        }

        private void btnSearchClnNameConsignee_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#", "CONSIGNEE");
        }

        /// <summary>
        /// A lookup runs only if _TextChangedFlag was raised since the last search. The flag is
        /// lowered afterwards, so leaving an unchanged box again opens no window. The flag is
        /// shared by every box in this file.
        /// </summary>
        private void txtLgsLdUnldNameLd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "LD");
                this._TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// A button click skips the flag check and always opens the lookup in Btn mode for the
        /// loading target.
        /// </summary>
        private void btnSearchLgsLdUnldLd_Click(object sender, RoutedEventArgs e)
        {
            SearchLdUnld("BTN", "LD");
        }

        /// <summary>
        /// A changed loading number is searched in number mode. After the lookup, focus goes to the
        /// loading name box.
        /// </summary>
        private void txtLgsLdUnldNumLd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                SearchLdUnld("NUM", "LD");
                this._TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Unloading counterpart of the number lookup, writing to the UNLD fields.
        /// </summary>
        private void txtLgsLdUnldNumUnld_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                SearchLdUnld("NUM", "UNLD");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Unloading counterpart of the name lookup. It starts only when the shared flag is raised.
        /// </summary>
        private void txtLgsLdUnldNameUnld_LostFocus(object sender, RoutedEventArgs e)
        {

            if (this._TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "UNLD");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Always opens the button-mode lookup for the unloading target, with no start value.
        /// </summary>
        private void btnSearchLgsLdUnldUnld_Click(object sender, RoutedEventArgs e)
        {
            SearchLdUnld("BTN", "UNLD");
        }

        /// <summary>
        /// Transfer-type lookup built on the same pattern as SearchLdUnld, but with a single fixed
        /// target and no UserState. type is compared case-insensitively without removing '#'. It
        /// must be Name, Num or Btn, because search1 is only created in those branches.
        /// </summary>
        private void SearchTrns(string type)
        {
            List<SearchColumnInfo> columnInformation = new List<SearchColumnInfo>();
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_ID", ColWidth = 0 });
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 floatingWindowSearch = new Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search1 = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                // In name mode the name column is searchable and the number column is shown only
                // for display.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NAME_A", ColNameE = "LGS_TRNS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "TRANSFER_TYPE", vIDColumnName: "LGS_TRNS_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.SearchValue = this.txtLgsTrnsName.Text.Trim();
                search1.FocusedControlAfterClosed = this.txtLgsTrnsName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                // In number mode the typed number is the start value, and focus still returns to
                // the transfer name box.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NAME_A", ColNameE = "LGS_TRNS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "TRANSFER_TYPE", vIDColumnName: "LGS_TRNS_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.SearchValue = this.txtLgsTrnsNum.Text.Trim();
                search1.FocusedControlAfterClosed = this.txtLgsTrnsName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                // Button mode makes both columns searchable and passes no start value.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_TRNS_NAME_A", ColNameE = "LGS_TRNS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "TRANSFER_TYPE", vIDColumnName: "LGS_TRNS_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.FocusedControlAfterClosed = this.txtLgsTrnsName;
            }
            // Hosting steps match SearchLdUnld: a 400 by 400 floating window registered in
            // FloatingWinHst, with Closed attached before ShowAndCloseIfOneRowFound.
            search1.FloatingWindowHosted = floatingWindowSearch;
            floatingWindowSearch.rootGrid.Children.Add(search1);
            floatingWindowSearch.Width = 400;
            floatingWindowSearch.Height = 400;
            this.FloatingWinHst.Add(floatingWindowSearch);
            floatingWindowSearch.Title = "Window ";
            search1.Closed += new EventHandler(frmSearchTrns_Closed);
            search1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills _LgsTrnsId and both transfer boxes from the chosen row when DialogResult is true.
        /// Otherwise it sets the id to 0 and empties both boxes.
        /// </summary>
        void frmSearchTrns_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic search1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (search1.DialogResult == true)
            {
                this._LgsTrnsId = ToolsShare.Nvl(search1.ReValueDic["LGS_TRNS_ID"], (decimal)0);
                this.txtLgsTrnsNum.Text = ToolsShare.Nvl(search1.ReValueDic["LGS_TRNS_NUM"], "").ToString();
                // The name key follows _Lng: the Arabic column for Arabic, the English column for
                // every other language.
                this.txtLgsTrnsName.Text = ToolsShare.Nvl(search1.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "LGS_TRNS_NAME_A" : "LGS_TRNS_NAME_E")], "").ToString();
            }
            else
            {
                this._LgsTrnsId = 0;
                this.txtLgsTrnsNum.Text = "";
                this.txtLgsTrnsName.Text = "";
            }
        }

        /// <summary>
        /// A changed transfer number starts a number-mode lookup, then lowers the shared flag.
        /// </summary>
        private void txtLgsTrnsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                SearchTrns("NUM");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A changed transfer name starts a name-mode lookup under the same flag rule.
        /// </summary>
        private void txtLgsTrnsName_LostFocus(object sender, RoutedEventArgs e)
        {

            if (this._TextChangedFlag.Value)
            {
                SearchTrns("NAME");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Always opens the transfer lookup in button mode, without checking the flag.
        /// </summary>
        private void btnSearchLgsTrn_Click(object sender, RoutedEventArgs e)
        {
            SearchTrns("BTN");
        }

        /// <summary>
        /// Item lookup for the sp6 fields, on the same pattern as SearchTrns. type must be Name,
        /// Num or Btn in any case, with no '#' stripping.
        /// </summary>
        private void SearchLgsItm(string type)
        {
            List<SearchColumnInfo> columnInformation = new List<SearchColumnInfo>();
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_ID", ColWidth = 0 });
            columnInformation.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 floatingWindowSearch = new Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search1 = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                // In name mode only the item name is searchable, starting from sp6txtLgsItmName.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NAME_A", ColNameE = "LGS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "ITEMS", vIDColumnName: "LGS_ITM_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.SearchValue = this.sp6txtLgsItmName.Text.Trim();
                search1.FocusedControlAfterClosed = this.sp6txtLgsItmName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                // In number mode the item number is searchable, starting from sp6txtLgsItmNum.
                // Focus returns to the name box.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NAME_A", ColNameE = "LGS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "ITEMS", vIDColumnName: "LGS_ITM_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.SearchValue = this.sp6txtLgsItmNum.Text.Trim();
                search1.FocusedControlAfterClosed = this.sp6txtLgsItmName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                // Button mode makes both item columns searchable and passes no start value.
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInformation.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NAME_A", ColNameE = "LGS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                search1 = new RENVAREX.Silverlight.Search.SearchLargeData(vSearchTable: "LGS", vSearchCase: "ITEMS", vIDColumnName: "LGS_ITM_ID"
                    , vSearchWhereOtherCondition: null, vColSrchInfo: columnInformation);
                search1.FocusedControlAfterClosed = this.sp6txtLgsItmName;
            }
            // Hosts, sizes and registers the window, then attaches frmSearchLgsItm_Closed before
            // the show call.
            search1.FloatingWindowHosted = floatingWindowSearch;
            floatingWindowSearch.rootGrid.Children.Add(search1);
            floatingWindowSearch.Width = 400;
            floatingWindowSearch.Height = 400;
            this.FloatingWinHst.Add(floatingWindowSearch);
            floatingWindowSearch.Title = "Window ";
            search1.Closed += new EventHandler(frmSearchLgsItm_Closed);
            search1.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills the sp6 item id and boxes from the chosen row when DialogResult is true. Otherwise
        /// it sets the id to 0 and empties the boxes.
        /// </summary>
        void frmSearchLgsItm_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic search1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (search1.DialogResult == true)
            {
                this._sp6LgsItmId = ToolsShare.Nvl(search1.ReValueDic["LGS_ITM_ID"], (decimal)0);
                this.sp6txtLgsItmNum.Text = ToolsShare.Nvl(search1.ReValueDic["LGS_ITM_NUM"], "").ToString();
                this.sp6txtLgsItmName.Text = ToolsShare.Nvl(search1.ReValueDic[(this._Lng == RENVAREXLaneguage.Arabic ? "LGS_ITM_NAME_A" : "LGS_ITM_NAME_E")], "").ToString();
            }
            else
            {
                this._sp6LgsItmId = 0;
                this.sp6txtLgsItmNum.Text = "";
                this.sp6txtLgsItmName.Text = "";
            }
            // Whatever the result, the sub-item id and its two boxes are reset. After any item
            // lookup, the sub-item therefore starts empty and must be chosen again.
            this._sp6LgsItmSubId = 0;
            this.sp6txtLgsItmSubNum.Text = "";
            this.sp6txtLgsItmSubName.Text = "";

        }


    }
}
