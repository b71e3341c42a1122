/*
 * Lookup and print handlers for the pgLgsReferences page. Each Search method builds a column list
 * and wraps it in a SearchLargeData control. That control is hosted in a FloatingWindow1, added to
 * FloatingWinHst and usually seeded from the matching text box. Its Closed handler either copies
 * the chosen row's ID into a page field and its number and Arabic or English name (by _Lng) into
 * text boxes, or clears them when the dialog is not accepted. LostFocus handlers start a search
 * only while _TextChangedFlag is set and then reset it, while buttons start one directly. Printing
 * asks the WCF service for the voucher IDs of the current reference, joins them into a comma list
 * and posts it to a report page through a temporary HTML form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using Sf = SilverFlow.Controls;
using System.Windows.Browser;
using System.Text;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
        #region SearchItmeControls


        /// <summary>
        /// On an accepted lookup this copies LGS_TRNS_ID into _LgsTrnsId and fills the number and
        /// name boxes, taking the _A or _E name column by _Lng. On any other result it resets the
        /// ID to 0 and empties both boxes, so a cancelled lookup does not leave an ID that no
        /// longer matches the text.
        /// </summary>
        private void frmSearchTrns_Closed(object sender, EventArgs e)
        {
            // The sender is the search control that raised Closed; casting it to SearchBasic gives
            // access to DialogResult and ReValueDic, so this handler only works on controls of
            // that type.
            RENVAREX.Silverlight.Utilities.SearchBasic PopForm = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            // Only a result equal to true counts as accepted; every other value goes to the
            // clearing branch.
            if (PopForm.DialogResult == true)
            {
                _LgsTrnsId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_TRNS_ID"], (decimal)0);
                txtLgsTrnsNum.Text = ToolsShare.Nvl(PopForm.ReValueDic["LGS_TRNS_NUM"], "");
                txtLgsTrnsName.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_TRNS_NAME_A" : "LGS_TRNS_NAME_E"], "");
            }
            else
            {
                _LgsTrnsId = 0;
                txtLgsTrnsNum.Text = "";
                txtLgsTrnsName.Text = "";
            }
        }

        /// <summary>
        /// The type argument is compared case-insensitively. For example "num" upper-cases to "NUM"
        /// and matches "Num".ToUpper(). "Name" makes the name column searchable and seeds from the
        /// trimmed name box, "Num" makes the number column searchable and seeds from the number
        /// box, and "Btn" makes both searchable with no seed. Focus returns to the name box in
        /// every branch.
        /// </summary>
        private void SearchDecCls(string type)
        {
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            // The ID column has width 0 so it takes no room in the grid, yet
            // frmSearchDecCls_Closed reads LGS_DEC_CLS_ID from ReValueDic; RowNo gets a narrow
            // 20-wide column.
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 Frm = new Controls.FloatingWindow1();
            SearchLargeData Search = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                // In the Name branch only the name column carries IsSerchable; the number column
                // is display-only.
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NAME_A", ColNameE = "LGS_DEC_CLS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
                // The third argument names the same ID column that sits first in lstColumns.
                Search = new SearchLargeData("LGS", "DECLARATION_CLOSE", "LGS_DEC_CLS_ID", lstColumns);
                Search.SearchValue = txtLgsDecClsName.Text.Trim();
                Search.FocusedControlAfterClosed = txtLgsDecClsName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NAME_A", ColNameE = "LGS_DEC_CLS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                Search = new SearchLargeData("LGS", "DECLARATION_CLOSE", "LGS_DEC_CLS_ID", lstColumns);
                Search.SearchValue = txtLgsDecClsNum.Text.Trim();
                // Even for a number search, focus is sent to the name box rather than the number
                // box.
                Search.FocusedControlAfterClosed = txtLgsDecClsName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NAME_A", ColNameE = "LGS_DEC_CLS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
                // No SearchValue is set in the Btn branch, so the window opens with an empty
                // search text.
                Search = new SearchLargeData("LGS", "DECLARATION_CLOSE", "LGS_DEC_CLS_ID", lstColumns);
                Search.FocusedControlAfterClosed = txtLgsDecClsName;
            }
            // Shared hosting steps: the search control goes into the floating window's rootGrid,
            // the window is fixed at 400 by 400 and registered in FloatingWinHst before it is
            // shown.
            Search.FloatingWindowHosted = Frm;
            Frm.rootGrid.Children.Add(Search);
            Frm.Width = 400;
            Frm.Height = 400;
            FloatingWinHst.Add(Frm);
            Frm.Title = "Window ";
            // Closed is subscribed before the show call, so a close raised during that call is
            // still handled.
            Search.Closed += new EventHandler(frmSearchDecCls_Closed);
            Search.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// Mirrors frmSearchTrns_Closed for the declaration lookup: accepted results fill
        /// _LgsDecClsId plus the number and language-specific name boxes, and any other result
        /// resets the ID to 0 and clears both boxes.
        /// </summary>
        private void frmSearchDecCls_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic PopForm = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            if (PopForm.DialogResult == true)
            {
                _LgsDecClsId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_DEC_CLS_ID"], (decimal)0);
                txtLgsDecClsNum.Text = ToolsShare.Nvl(PopForm.ReValueDic["LGS_DEC_CLS_NUM"], "");
                txtLgsDecClsName.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_DEC_CLS_NAME_A" : "LGS_DEC_CLS_NAME_E"], "");
            }
            else
            {
                _LgsDecClsId = 0;
                txtLgsDecClsNum.Text = "";
                txtLgsDecClsName.Text = "";
            }
        }

        #region Loading Unloading
        /// <summary>
        /// searchType picks the searchable column, as in SearchDecCls. lctnType picks which text
        /// box seeds the search and receives focus, and it is stored in UserState for
        /// frmSearchLdUnld_Closed. The Name branch knows LD, UNLD and five sp2 targets, while Num
        /// and Btn know only LD and UNLD. For an sp2 target with Num or Btn, no seed or focus is
        /// set, but UserState still routes the result to that sp2 target.
        /// </summary>
        private void SearchLdUnld(string searchType, string lctnType)
        {
            // Every "#" is stripped, so "Name#" is treated exactly like "Name".
            if (searchType.Contains("#"))
            { searchType = searchType.Replace("#", ""); }
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Controls.FloatingWindow1 Frm = new Controls.FloatingWindow1();
            SearchLargeData Search = null;
            if (searchType.ToUpper() == "Name".ToUpper())
            {
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
                Search = new SearchLargeData("LGS", "LOADING_UNLOADING", "LGS_LD_UNLD_ID", lstColumns);
                // Both sides are upper-cased, so "sp2Ld", "SP2LD" and "sp2LD" all reach the same
                // branch.
                if (lctnType.ToUpper() == "LD".ToUpper())
                {
                    Search.SearchValue = txtLgsLdUnldNameLd.Text.Trim();
                    Search.FocusedControlAfterClosed = txtLgsLdUnldNameLd;
                }
                else if (lctnType.ToUpper() == "UNLD".ToUpper())
                {
                    Search.SearchValue = txtLgsLdUnldNameUnld.Text.Trim();
                    Search.FocusedControlAfterClosed = txtLgsLdUnldNameUnld;
                }
                #region SpotLight1
                else if (lctnType.ToUpper() == "sp2LD".ToUpper())
                {
                    Search.SearchValue = sp2txtLgsLdUnldNameALd.Text.Trim();
                    Search.FocusedControlAfterClosed = sp2txtLgsLdUnldNameALd;
                }
                else if (lctnType.ToUpper() == "sp2Arvd".ToUpper())
                {
                    Search.SearchValue = sp2txtLgsLdUnldNameAArvd.Text.Trim();
                    Search.FocusedControlAfterClosed = sp2txtLgsLdUnldNameAArvd;
                }
                else if (lctnType.ToUpper() == "sp2Unld".ToUpper())
                {
                    Search.SearchValue = sp2txtLgsLdUnldNameAUnld.Text.Trim();
                    Search.FocusedControlAfterClosed = sp2txtLgsLdUnldNameAUnld;
                }
                else if (lctnType.ToUpper() == "sp2Truk".ToUpper())
                {
                    Search.SearchValue = sp2txtLgsLdUnldNameATruk.Text.Trim();
                    Search.FocusedControlAfterClosed = sp2txtLgsLdUnldNameATruk;
                }
                else if (lctnType.ToUpper() == "sp2Goods".ToUpper())
                {
                    Search.SearchValue = sp2txtLgsLdUnldNameAGoods.Text.Trim();
                    Search.FocusedControlAfterClosed = sp2txtLgsLdUnldNameAGoods;
                }
                #endregion
            }
            else if (searchType.ToUpper() == "Num".ToUpper())
            {
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                Search = new SearchLargeData("LGS", "LOADING_UNLOADING", "LGS_LD_UNLD_ID", lstColumns);
                // Here the upper-cased lctnType is compared with literal upper-case text, which
                // gives the same result as upper-casing the literal in the Name branch.
                if (lctnType.ToUpper() == "LD")
                {
                    Search.SearchValue = txtLgsLdUnldNumLd.Text.Trim();
                    // A number search seeds from the number box but hands focus to the name box
                    // afterwards.
                    Search.FocusedControlAfterClosed = txtLgsLdUnldNameLd;
                }
                else if (lctnType.ToUpper() == "UNLD")
                {
                    Search.SearchValue = txtLgsLdUnldNumUnld.Text.Trim();
                    Search.FocusedControlAfterClosed = txtLgsLdUnldNameUnld;
                }
            }
            else if (searchType.ToUpper() == "Btn".ToUpper())
            {
                // Btn makes both columns searchable and leaves SearchValue unset, so the window
                // opens without a seed.
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
                Search = new SearchLargeData("LGS", "LOADING_UNLOADING", "LGS_LD_UNLD_ID", lstColumns);
                if (lctnType.ToUpper() == "LD")
                { Search.FocusedControlAfterClosed = txtLgsLdUnldNameLd; }
                else if (lctnType.ToUpper() == "UNLD")
                { Search.FocusedControlAfterClosed = txtLgsLdUnldNameUnld; }
            }
            Search.FloatingWindowHosted = Frm;
            Frm.rootGrid.Children.Add(Search);
            Frm.Width = 400;
            Frm.Height = 400;
            FloatingWinHst.Add(Frm);
            Frm.Title = "Window ";
            Search.Closed += new EventHandler(frmSearchLdUnld_Closed);
            // UserState carries lctnType in its original casing; the Closed handler upper-cases it
            // before matching.
            Search.UserState = lctnType;
            Search.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// Dispatches on UserState to decide which target receives the result. LD and UNLD fill an
        /// ID field plus number and name boxes, while the sp2 targets fill only an ID field and a
        /// name box. A UserState that matches no branch leaves every field unchanged.
        /// </summary>
        private void frmSearchLdUnld_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic PopForm = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            // An empty UserState matches none of the branches below, so the handler then changes
            // nothing.
            PopForm.UserState = ToolsShare.Nvl(PopForm.UserState, "");
            if (PopForm.DialogResult == true)
            {
                if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "LD")
                {
                    _LgsLdUnldIdLd = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    txtLgsLdUnldNumLd.Text = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_NUM"], "");
                    txtLgsLdUnldNameLd.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "UNLD".ToUpper())
                {
                    _LgsLdUnldIdUnld = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    txtLgsLdUnldNumUnld.Text = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_NUM"], "");
                    txtLgsLdUnldNameUnld.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                #region SpotLight1
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2LD".ToUpper())
                {
                    _sp2LdUnLdId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    sp2txtLgsLdUnldNameALd.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Arvd".ToUpper())
                {
                    _sp2LdUnArvdId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    sp2txtLgsLdUnldNameAArvd.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Unld".ToUpper())
                {
                    _sp2LdUnUnldId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    sp2txtLgsLdUnldNameAUnld.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Truk".ToUpper())
                {
                    _sp2LdUnTrukId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    sp2txtLgsLdUnldNameATruk.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Goods".ToUpper())
                {
                    _sp2LdUnGoodsId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_LD_UNLD_ID"], (decimal)0);
                    sp2txtLgsLdUnldNameAGoods.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_LD_UNLD_NAME_A" : "LGS_LD_UNLD_NAME_E"], "");
                }
                #endregion
            }
            else
            {
                // Cancelling clears only the target named by UserState. For example, a cancelled
                // "UNLD" lookup zeroes _LgsLdUnldIdUnld and empties its two boxes but leaves the
                // LD values intact.
                if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "LD")
                {
                    _LgsLdUnldIdLd = 0;
                    txtLgsLdUnldNumLd.Text = "";
                    txtLgsLdUnldNameLd.Text = "";
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "UNLD")
                {
                    _LgsLdUnldIdUnld = 0;
                    txtLgsLdUnldNumUnld.Text = "";
                    txtLgsLdUnldNameUnld.Text = "";
                }
                #region SpotLight1
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2LD".ToUpper())
                {
                    _sp2LdUnLdId = 0;
                    sp2txtLgsLdUnldNameALd.Text = "";
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Arvd".ToUpper())
                {
                    _sp2LdUnArvdId = 0;
                    sp2txtLgsLdUnldNameAArvd.Text = "";
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Unld".ToUpper())
                {
                    _sp2LdUnUnldId = 0;
                    sp2txtLgsLdUnldNameAUnld.Text = "";
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Truk".ToUpper())
                {
                    _sp2LdUnTrukId = 0;
                    sp2txtLgsLdUnldNameATruk.Text = "";
                }
                else if (ToolsShare.Nvl(PopForm.UserState, "").ToUpper() == "sp2Goods".ToUpper())
                {
                    _sp2LdUnGoodsId = 0;
                    sp2txtLgsLdUnldNameAGoods.Text = "";
                }
                #endregion
            }
        }
        #endregion
        #region SpotLight1
        /// <summary>
        /// Builds one column layout whatever searchType is. Only "Num" (after "#" is stripped)
        /// seeds the search from sp2txtLgsTrukNum and sets focus back to it; any other type opens
        /// the window without a seed.
        /// </summary>
        private void SearchTruk(string searchType)
        {
            if (searchType.Contains("#"))
            { searchType = searchType.Replace("#", ""); }
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_TRUK_ID", ColWidth = 0 });
            // Owner and client IDs sit in zero-width columns so frmSearchTruk_Closed can read them
            // from ReValueDic alongside the truck ID; RowNo is also zero-width here.
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_OWNER_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "CLN_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_TRUK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 120 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_OWNER_NAME_A", ColNameE = "LGS_OWNER_NAME_E", ColHeaderA = "المالك", ColHeaderE = "Owner", ColWidth = 120 });
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "LGS_TRUK_TYPE_NAME_A", ColNameE = "LGS_TRUK_TYPE_NAME_E", ColHeaderA = "نوع السيارة", ColHeaderE = "Truck type", ColWidth = 120 });
            Controls.FloatingWindow1 Frm = new Controls.FloatingWindow1();
            SearchLargeData Search = null;
            // Search is created before the branch, so unlike the other Search methods it is never
            // null when the hosting steps run.
            Search = new SearchLargeData("LGS", "TRUCK", "LGS_TRUK_ID", lstColumns);
            if (searchType.ToUpper() == "Num".ToUpper())
            {
                Search.SearchValue = sp2txtLgsTrukNum.Text.Trim();
                Search.FocusedControlAfterClosed = sp2txtLgsTrukNum;
            }
            Search.FloatingWindowHosted = Frm;
            Frm.rootGrid.Children.Add(Search);
            Frm.Width = 400;
            Frm.Height = 400;
            FloatingWinHst.Add(Frm);
            Frm.Title = "Window ";
            Search.Closed += new EventHandler(frmSearchTruk_Closed);
            Search.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// An accepted truck lookup fills three ID fields and three text boxes: number, owner name
        /// and driver name, each name in the language chosen by _Lng. Any other result zeroes all
        /// three IDs and empties all three boxes.
        /// </summary>
        private void frmSearchTruk_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic PopForm = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            PopForm.UserState = ToolsShare.Nvl(PopForm.UserState, "");
            if (PopForm.DialogResult == true)
            {

                _sp2TrukId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_TRUK_ID"], (decimal)0);
                _sp2OwnerId = ToolsShare.Nvl(PopForm.ReValueDic["LGS_OWNER_ID"], (decimal)0);
                _sp2ClnId = ToolsShare.Nvl(PopForm.ReValueDic["CLN_ID"], (decimal)0);
                sp2txtLgsTrukNum.Text = ToolsShare.Nvl(PopForm.ReValueDic["LGS_TRUK_NUM"], "");
                // The owner name chooses between two separate lookups by _Lng; the driver name on
                // the next line chooses the key instead, with the same effect.
                sp2txtLgsOwnerName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(PopForm.ReValueDic["LGS_OWNER_NAME_A"], "") : ToolsShare.Nvl(PopForm.ReValueDic["LGS_OWNER_NAME_E"], "");
                sp2txtClnName.Text = ToolsShare.Nvl(PopForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"], "");

            }
            else
            {
                _sp2TrukId = 0;
                _sp2OwnerId = 0;
                _sp2ClnId = 0;
                sp2txtLgsTrukNum.Text = "";
                sp2txtLgsOwnerName.Text = "";
                sp2txtClnName.Text = "";
            }
        }
        #endregion
        #endregion

        #region DontChange

        #region SpotLight1

        /// <summary>
        /// Leaving the box starts a client search only while _TextChangedFlag is set; the flag is
        /// cleared right after, so leaving again without it being set again does nothing.
        /// </summary>
        private void txtClnNameClient_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name", "CLIENT");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchClnNameClient_Click(object sender, RoutedEventArgs e)
        {
            // The button passes true and the "Name#" form of the type, where the LostFocus path
            // passes false and plain "Name".
            SearchCln(true, "Name#", "CLIENT");
        }

        #endregion
        /// <summary>
        /// ClearFields runs first, then the page reloads data from the service. A nonzero
        /// _LgsRefIdOld reloads that reference by ID; 0 calls GetLgsReferencesMax instead. A fresh
        /// client is created on each click, so completion handlers do not pile up across clicks.
        /// EnableBtnFields(false) runs as soon as the call is started, before its result arrives.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
            RENVAREX.Silverlight.LgsLgsService.svcLgsClient wcf = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            if (_LgsRefIdOld != 0)
            {
                wcf.GetLgsReferencesCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsReferencesCompletedEventArgs>(GetLgsReferences_Completed);
                wcf.GetLgsReferencesAsync(_LgsRefIdOld);
            }
            else
            {
                wcf.GetLgsReferencesMaxCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsReferencesMaxCompletedEventArgs>(GetLgsReferencesMax_Completed);
                wcf.GetLgsReferencesMaxAsync();
            }
            EnableBtnFields(false);
        }
        /// <summary>
        /// Printing first fetches the voucher IDs tied to the current reference; the busy indicator
        /// stays on until GetVchrIdLgsRef_Completed turns it off.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.LgsLgsService.svcLgsClient wcf = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
            wcf.GetVchrIdLgsRefCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetVchrIdLgsRefCompletedEventArgs>(GetVchrIdLgsRef_Completed);
            // The reference ID passes through Nvl with a 0 default, so the call is still made when
            // Lgs_Ref_Id is empty.
            wcf.GetVchrIdLgsRefAsync(ToolsShare.Nvl(_LgsRefAccountsOne.Lgs_Ref_Id, (decimal)0));
        }
        /// <summary>
        /// A transport error hides the busy indicator, shows the message and stops. Otherwise the
        /// first result element is checked with IsErrorEntity, and any answer other than "CONTINUE"
        /// is shown as a message and stops. If the result holds IDs they are joined and printed; an
        /// empty result shows NothingToPrint.
        /// </summary>
        private void GetVchrIdLgsRef_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetVchrIdLgsRefCompletedEventArgs e)
        {
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            // If this check throws, for example FirstOrDefault on a null Result, the catch only
            // hides the busy indicator and execution continues to the null check below.
            try { if (Tools.IsErrorEntity(e.Result.FirstOrDefault()) != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Tools.IsErrorEntity(e.Result.FirstOrDefault())); return; } }
            catch (Exception) { MybusyIndicator.IsBusy = false; }
            if (e.Result != null)
            {
                // Each ID is added with a leading comma. For example, results 12 and 15 give
                // ",12,15", and Substring(1) turns that into "12,15"; a null item becomes 0.
                string lstVchrIDs = "";
                foreach (var item in e.Result)
                {
                    lstVchrIDs += "," + ToolsShare.Nvl(item, (decimal)0);
                }
                // The length is 0 only when Result has no items, since every item adds at least
                // ",0".
                if (lstVchrIDs.Length > 0)
                {
                    PrintVoucher(lstVchrIDs.Substring(1));
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.NothingToPrint);
                }
            }           
            // Reached on every path that did not return early, so the indicator is always cleared
            // after printing or after the nothing-to-print message.
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Opens the voucher report by posting a throwaway HTML form to ReportPage.aspx in a new
        /// browser window or tab.
        /// </summary>
        private void PrintVoucher(string vlstVchrIDs)
        {
            var document = HtmlPage.Document;
            var body = document.Body;

            // For IDs "12,15" the finished address is the AppFolder init parameter followed by
            // "/ReportPage.aspx?r=<ticks>&RepScreen=pgVouchersALL&lstVchrIds=12,15". The ticks
            // value makes each request address distinct.
            var sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            sb.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            // Each AppendFormat ends with "&", so the last character is removed to drop the
            // trailing separator.
            sb.Remove(sb.Length - 1, 1);

            // The form has no input fields; all parameters travel in the action query string even
            // though the method is POST, and target _blank sends the response to a new window.
            var formCont = document.CreateElement("form");
            formCont.SetAttribute("action", sb.ToString());
            formCont.SetAttribute("method", "POST");
            formCont.SetAttribute("target", "_blank");

            // The form is attached to the body before being submitted and detached right after;
            // clearing sb has no effect on the action, which already holds its own string.
            body.AppendChild(formCont);
            sb.Clear();
            formCont.Invoke("submit");
            formCont.Parent.RemoveChild(formCont);
        }
        #region SpotLight1

        /// <summary>
        /// The upper-case "NUM" and "NAME" tell SearchTrns which kind of search to run; the flag
        /// gating works as in the other LostFocus handlers.
        /// </summary>
        private void txtLgsTrnsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchTrns("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtLgsTrnsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchTrns("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region Spot Light

        /// <summary>
        /// Runs only on the first focus of tab 6, while _IsUpdatedTab6 is 0. UpdateLayout forces a
        /// layout pass so sv6, dg6 and sp6 are measured and arranged before ConnectScrolls receives
        /// them, and setting the flag to 1 keeps that from repeating.
        /// </summary>
        private void ItmTab6_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab6 == 0)
            {
                ItmTab6.UpdateLayout();
                ScrollViewConnect6 = new ConnectScrolls(sv6, dg6, sp6);
                _IsUpdatedTab6 = 1;
            }
        }

        /// <summary>
        /// The button path passes "BTN", which runs the lookup without the _TextChangedFlag check.
        /// </summary>
        private void btnSearchLgsTrn_Click(object sender, RoutedEventArgs e)
        {
            SearchTrns("BTN");
        }

        private void btnLgsItmSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchLgsItm("BTN");
        }
        /// <summary>
        /// Number and name boxes of the item lookup use the same flag gating, passing "NUM" or
        /// "NAME" to SearchLgsItm.
        /// </summary>
        private void sp6txtLgsItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLgsItm("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp6txtLgsItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLgsItm("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region SpotLight1

        #region Loading_Unloading
        /// <summary>
        /// Sends "BTN" with target "LD"; SearchLdUnld upper-cases both sides of its type check, so
        /// this matches its "Btn" branch.
        /// </summary>
        private void btnSearchLgsLdUnldLd_Click(object sender, RoutedEventArgs e)
        {
            SearchLdUnld("BTN", "LD");
        }


        /// <summary>
        /// A changed loading number starts a number search for the LD target, and the flag is reset
        /// afterwards.
        /// </summary>
        private void txtLgsLdUnldNumLd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NUM", "LD");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A changed loading name starts a name search for the LD target, seeded from
        /// txtLgsLdUnldNameLd.
        /// </summary>
        private void txtLgsLdUnldNameLd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "LD");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
