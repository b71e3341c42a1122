/*
 * Moves truck rows of the current reference between the dg2 grid and the sp2 entry panel, looks up
 * trucks, loading places and clients when their text boxes lose focus, and opens a bill search
 * that can refill the reference from an offer. Editing a grid row copies its values into the panel
 * and into the _sp2 id fields, and sets _sp2RowIndex to that row's index. The add button validates
 * the panel and builds a row. It appends the row when _sp2RowIndex is empty and replaces the
 * edited row when it is not, then ClearSp2 resets the panel and the ids. The lost-focus searches
 * run only while _TextChangedFlag is set, and each one clears the flag afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsReferences : Page
    {
         #region Datagrid for Details (sp2)
        /// <summary>
        /// Copies the selected dg2 row of ObsLgsRefdTruk_DrvOwnerLd into the sp2 panel. Ids go into
        /// the private _sp2 fields, which have no text box, and names and dates go into the visible
        /// text boxes. Nothing happens while _EnableBtnFields is false.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            if (_EnableBtnFields)
            {
                // The index is kept as a string. A non-empty value is what makes btnAddRow2_Click
                // replace a row instead of appending one; selecting the third row stores "2".
                _sp2RowIndex = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), "");
                _sp2LgsRefdTrukId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Id, 0m);
                _sp2TrukId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Truk_Id,0m);
                sp2txtLgsTrukNum.Text= ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Truk_Num,"");
                _sp2OwnerId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Owner_Id,0m);
                // Each name pair is resolved by the current language: the _A field is shown when
                // _Lng is Arabic, otherwise the _E field, with null shown as an empty string.
                sp2txtLgsOwnerName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Owner_Name_A, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Owner_Name_E, "");
                _sp2ClnId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Cln_Id,0m);
                sp2txtClnName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Cln_Name_A, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Cln_Name_E, "");
                _sp2LdUnLdId =ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Id_Ld, 0m);
                sp2txtLgsLdUnldNameALd.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_A_Ld, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_E_Ld, "");
                _sp2LdUnUnldId =ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Id_Unld, 0m);
                sp2txtLgsLdUnldNameAUnld.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_A_Unld, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_E_Unld, "");
                _sp2LdUnArvdId =ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Id_Arvd, 0m);
                sp2txtLgsLdUnldNameAArvd.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_A_Arvd, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_E_Arvd, "");
                _sp2LdUnTrukId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Id_Truk, 0m);
                sp2txtLgsLdUnldNameATruk.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_A_Truk, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_E_Truk, "");
                _sp2LdUnGoodsId = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Id_Goods, 0m);
                sp2txtLgsLdUnldNameAGoods.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_A_Goods, "") : ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Ld_Unld_Name_E_Goods, "");
                // The row keeps dates in character form, and Tools.Char_To_Date turns them into
                // display text. btnAddRow2_Click converts them back with ToolsShare.Date_To_Char.
                sp2txtLgsRefdTrukArvdDate.Text = Tools.Char_To_Date(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Arvd_Date);
                sp2txtLgsRefdTrukCrdntnDate.Text = Tools.Char_To_Date(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Crdntn_Date);
                sp2txtLgsRefdTrukUnldDate.Text = Tools.Char_To_Date(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Unld_Date);
                sp2txtLgsRefdTrukLdDate.Text = Tools.Char_To_Date(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Ld_Date);
                sp2txtLgsRefdTrukCntNum.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Cnt_Num,"");
                sp2txtLgsRefdTrukBillOfLading.Text = ToolsShare.Nvl(_LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[dg2.SelectedIndex].Lgs_Refd_Truk_Bill_Of_Lading, "");
                // The caption change marks that the panel now holds an existing row, and the next
                // add click overwrites it. btnAddRow2_Click sets the caption back after saving.
                btlAddRow2.Text =  HITMessages.Edit;
            }
        }
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {

        }
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Rows cannot be added or changed while the page's buttons and fields are disabled.
            if (!_EnableBtnFields)
                return;

            // Each required text box is checked so that any error appears in validationSummary.
            // The date pickers below use the Dtp variant.
            Extensions.RaiseValidationError(sp2txtLgsTrukNum);
            Extensions.RaiseValidationError(sp2txtLgsRefdTrukBillOfLading);
            Extensions.RaiseValidationError(sp2txtLgsTrukNum);
            Extensions.RaiseValidationError(sp2txtClnName);
            Extensions.RaiseValidationError(sp2txtLgsOwnerName);
            Extensions.RaiseValidationError(sp2txtLgsLdUnldNameALd);
            Extensions.RaiseValidationError(sp2txtLgsLdUnldNameAUnld);
            Extensions.RaiseValidationError(sp2txtLgsLdUnldNameAGoods);
            Extensions.RaiseValidationError(sp2txtLgsLdUnldNameATruk);
            Extensions.RaiseValidationError(sp2txtLgsLdUnldNameAArvd);

            Extensions.RaiseValidationErrorDtp(sp2txtLgsRefdTrukArvdDate);
            Extensions.RaiseValidationErrorDtp(sp2txtLgsRefdTrukCrdntnDate);
            Extensions.RaiseValidationErrorDtp(sp2txtLgsRefdTrukUnldDate);
            Extensions.RaiseValidationErrorDtp(sp2txtLgsRefdTrukLdDate);
            // Stops before any row is built if any check above left a displayed error, so the
            // collection is untouched.
            if (validationSummary.HasDisplayedErrors)
                return;
            // The row takes its ids from the _sp2 fields, which the edit click or the searches
            // filled and which are 0 for a new, unsearched entry. Its texts come straight from the
            // panel's boxes.
            var rowdata = new LgsRefdTruk_DrvOwnerLd();
            rowdata.Lgs_Refd_Truk_Id = ToolsShare.Nvl(_sp2LgsRefdTrukId, 0m) ;  
            rowdata.Lgs_Refd_Truk_Arvd_Date = ToolsShare.Date_To_Char(sp2txtLgsRefdTrukArvdDate.Text);
            rowdata.Lgs_Refd_Truk_Crdntn_Date = ToolsShare.Date_To_Char(sp2txtLgsRefdTrukCrdntnDate.Text);
            rowdata.Lgs_Refd_Truk_Unld_Date = ToolsShare.Date_To_Char(sp2txtLgsRefdTrukUnldDate.Text);
            rowdata.Lgs_Refd_Truk_Ld_Date = ToolsShare.Date_To_Char(sp2txtLgsRefdTrukLdDate.Text);
            rowdata.Lgs_Refd_Truk_Cnt_Num = ToolsShare.Nvl(sp2txtLgsRefdTrukCntNum.Text, "");
            rowdata.Lgs_Refd_Truk_Bill_Of_Lading = ToolsShare.Nvl(sp2txtLgsRefdTrukBillOfLading.Text, "");
            rowdata.Lgs_Truk_Id = ToolsShare.Nvl(_sp2TrukId, 0m) ; 
            rowdata.Lgs_Truk_Num = ToolsShare.Nvl(sp2txtLgsTrukNum.Text, "");
            rowdata.Cln_Id = ToolsShare.Nvl(_sp2ClnId, 0m) ; 
            rowdata.Cln_Name_A = ToolsShare.Nvl(sp2txtClnName.Text, "");
            rowdata.Lgs_Owner_Id = ToolsShare.Nvl(_sp2OwnerId, 0m) ; 
            rowdata.Lgs_Owner_Name_A = ToolsShare.Nvl(sp2txtLgsOwnerName.Text, "");
            rowdata.Lgs_Ld_Unld_Id_Ld = ToolsShare.Nvl(_sp2LdUnLdId, 0m) ; 
            rowdata.Lgs_Ld_Unld_Name_A_Ld = ToolsShare.Nvl(sp2txtLgsLdUnldNameALd.Text, "");
            rowdata.Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(_sp2LdUnUnldId, 0m) ; 
            rowdata.Lgs_Ld_Unld_Name_A_Unld = ToolsShare.Nvl(sp2txtLgsLdUnldNameAUnld.Text, "");
            rowdata.Lgs_Ld_Unld_Id_Goods = ToolsShare.Nvl(_sp2LdUnGoodsId, 0m) ; 
            rowdata.Lgs_Ld_Unld_Name_A_Goods = ToolsShare.Nvl(sp2txtLgsLdUnldNameAGoods.Text, "");
            rowdata.Lgs_Ld_Unld_Id_Truk = ToolsShare.Nvl(_sp2LdUnTrukId, 0m) ; 
            rowdata.Lgs_Ld_Unld_Name_A_Truk = ToolsShare.Nvl(sp2txtLgsLdUnldNameATruk.Text, "");
            rowdata.Lgs_Ld_Unld_Id_Arvd = ToolsShare.Nvl(_sp2LdUnArvdId, 0m) ; 
            rowdata.Lgs_Ld_Unld_Name_A_Arvd = ToolsShare.Nvl(sp2txtLgsLdUnldNameAArvd.Text, "");

            // An empty index means the panel was not loaded from the grid, so the row is appended.
            if (_sp2RowIndex.Length == 0)
            {
                _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd.Add(rowdata);
            }
            // Otherwise the row replaces the edited one at the same position; "2" is parsed to 2,
            // and ToolsShare.Nvl supplies 0 as the fallback.
            if (_sp2RowIndex.Length > 0)
            {
                int rowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);
                _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[rowIndex] = null;
                _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd[rowIndex] = rowdata;
            }
            // Runs after the collection has changed and before the grid is rebound, so it sees the
            // added or replaced row.
            CalculatSp2();
            btlAddRow2.Text = HITMessages.btnAddRow;
            dg2.ItemsSource = _LgsRefAccountsOne.ObsLgsRefdTruk_DrvOwnerLd;
            // Clearing also empties _sp2RowIndex, so the next add click appends unless a row is
            // edited again.
            ClearSp2();
        }
        /// <summary>
        /// Returns the sp2 panel to its empty add state. It clears the stack panel's fields, resets
        /// every stored id to 0, and blanks each text box by name.
        /// </summary>
        private void ClearSp2()
        {
            Tools.ClearStackPanelFields(sp2);
            // An empty index is the add-mode marker tested in btnAddRow2_Click.
            _sp2RowIndex = "";
            _sp2LgsRefdTrukId = 0;  
            _sp2TrukId = 0 ; 
            _sp2OwnerId = 0 ; 
            _sp2ClnId = 0 ; 
            _sp2LdUnLdId = 0 ; 
            _sp2LdUnUnldId = 0 ; 
            _sp2LdUnArvdId = 0 ; 
            _sp2LdUnTrukId = 0 ; 
            _sp2LdUnGoodsId = 0 ; 
            sp2txtLgsTrukNum.Text = "";
            sp2txtLgsOwnerName.Text = "";
            sp2txtClnName.Text = "";
            sp2txtLgsLdUnldNameALd.Text = "";
            sp2txtLgsLdUnldNameAUnld.Text = "";
            sp2txtLgsLdUnldNameAArvd.Text = "";
            sp2txtLgsLdUnldNameATruk.Text = "";
            sp2txtLgsLdUnldNameAGoods.Text = "";
            sp2txtLgsRefdTrukArvdDate.Text = "";
            sp2txtLgsRefdTrukCrdntnDate.Text = "";
            sp2txtLgsRefdTrukUnldDate.Text = "";
            sp2txtLgsRefdTrukLdDate.Text = "";
            sp2txtLgsRefdTrukCntNum.Text = "";
            sp2txtLgsRefdTrukBillOfLading.Text = "";
        }
        /// <summary>
        /// Looks up the truck by number only if the text changed since the last search. Clearing
        /// the flag afterwards stops a repeat search when focus merely passes through the box
        /// again.
        /// </summary>
        private void sp2txtLgsTrukNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchTruk("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Each loading/unloading name box calls SearchLdUnld with its own tag ("sp2LD", "sp2Arvd",
        /// "sp2Unld", "sp2Truk", "sp2Goods"). The tag is the only thing that tells the shared
        /// search which of the five boxes started it.
        /// </summary>
        private void sp2txtLgsLdUnldNameALd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "sp2LD");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp2txtLgsLdUnldNameAArvd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "sp2Arvd");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp2txtLgsLdUnldNameAUnld_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "sp2Unld");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp2txtLgsLdUnldNameATruk_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "sp2Truk");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp2txtLgsLdUnldNameAGoods_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("NAME", "sp2Goods");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        /// <summary>
        /// Searches clients by number for the CONSIDER target, gated by the same changed-text flag
        /// as the other lost-focus handlers.
        /// </summary>
        private void txtClnNumConsider_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num","CONSIDER");
                _TextChangedFlag.Value = false;
            }

        }
        private void btnSearchClnNameConsider_Click(object sender, RoutedEventArgs e)
        {
            // The button passes true as the first argument and runs without checking or clearing
            // _TextChangedFlag, unlike the lost-focus handler below.
            SearchCln(true ,"Name","CONSIDER");
        }
        private void txtClnNameConsider_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name","CONSIDER");
                _TextChangedFlag.Value = false;
            }
        }
        #region Search Bill
        /// <summary>
        /// Opens a SearchLargeData control over LGS/BILL inside a new floating window. The column
        /// list defines the shown headers and the searchable fields, and the closing handler picks
        /// up the chosen bill.
        /// </summary>
        void SearchBill()
        {
            var SearchVisibleFiledColumnList = new List<SearchColumnInfo>();
            var floatingwindow = new FloatingWindow1();
            SearchLargeData FrmSearch = null;
            // This column has zero width and no header, but it is the key column given to
            // SearchLargeData. frmSearchBill_Closed reads it back through ReValueDic.
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "LGS_BL_ID", ColNameE = "LGS_BL_ID", ColWidth = 0 });
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NUM_CLIENT", ColHeaderA = "رقم العميل", ColHeaderE = "Acc no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A_CLIENT", ColNameE = "CLN_NAME_E_CLIENT", ColHeaderA = "اسم العميل", ColHeaderE = "Acc name", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NUM_FOR", ColNameE = "CLN_NUM_FOR", ColHeaderA = "رقم المرسل", ColHeaderE = "Acc no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A_FOR", ColNameE = "CLN_NAME_E_FOR", ColHeaderA = "المرسل", ColHeaderE = "Forworder", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NUM_CON", ColNameE = "CLN_NUM_CON", ColHeaderA = "رقم المرسل اليه", ColHeaderE = "Acc no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A_CON", ColNameE = "CLN_NAME_E_CON", ColHeaderA = "المرسل اليه", ColHeaderE = "Consgnee", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true});
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "LGS_BL_DATE", ColNameE = "LGS_BL_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Inv date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "LGS_BL_TOTAL", ColNameE = "LGS_BL_TOTAL", ColHeaderA = "قيمة الفاتورة", ColHeaderE = "Inv no.", ColWidth = 80 });
            SearchVisibleFiledColumnList.Add(new SearchColumnInfo { ColNameA = "LGS_BL_NOTE", ColNameE = "LGS_BL_NOTE", ColHeaderA = "البيان", ColHeaderE = "Note", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable =true});
            // Limits results to bills of type OFFER. Unless "search all" is checked, it also keeps
            // only bills whose LGS_REF_ID is null or 0. Each fragment starts with " AND" so it can
            // be appended to the search's own filter.
            string Condition = " AND ISNULL(LGS_BL_TYPE,'')='OFFER'";
            if (!ToolsShare.Nvl(ckbSearchAll.IsChecked, false))
                Condition += " AND ISNULL(LGS_REF_ID,0)=0";
            FrmSearch = new SearchLargeData("LGS", "BILL", "LGS_BL_ID", SearchVisibleFiledColumnList,  Condition);
            FrmSearch.SearchValue = "";
            // Focus moves to btnEdit when the search window closes.
            FrmSearch.FocusedControlAfterClosed = btnEdit;
            FrmSearch.FloatingWindowHosted = floatingwindow;
            floatingwindow.rootGrid.Children.Add(FrmSearch);
            floatingwindow.Width = 850;
            floatingwindow.Height = 400;
            // The window is registered in FloatingWinHst before Show is called.
            FloatingWinHst.Add(floatingwindow);
            string title = "Search ";
            floatingwindow.Title = title;
            // The handler is attached before Show, so the closing of this search instance is
            // always observed.
            FrmSearch.Closed += new EventHandler(frmSearchBill_Closed);
            floatingwindow.Show();
        }
        /// <summary>
        /// A bill chosen in the search does not replace the page's data at once. A Yes/No/Cancel
        /// prompt is shown first, and only the dialog result true continues. Any other outcome of
        /// either dialog sets _LgsBlId back to 0.
        /// </summary>
        void frmSearchBill_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = (sender as SearchBasic);
            if (frmSearch.DialogResult == true)
            {
                var msg = new MessageBoxPopUp();
                // The lambda captures both msg and frmSearch, so the chosen bill's values are
                // still available when the prompt closes later.
                msg.Closed += ((EventHandler)((sender1,e1)=>
                    {
                        if (msg.DialogResult == true)
                        {
                            // Before loading from the offer, AddDellItems is called only when a
                            // reference is already loaded, meaning _LgsRefId is greater than 0.
                            if (ToolsShare.Nvl(_LgsRefId, 0m) > 0)
                                AddDellItems();
                            _LgsBlId = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_BL_ID"], 0m);

                            // The service call is asynchronous.
                            // GetLgsReferencesFromOffer_Completed receives the result, and the
                            // busy indicator is turned on right after the request is sent.
                            RENVAREX.Silverlight.LgsLgsService.svcLgsClient Client = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                            Client.GetLgsReferencesFromOfferCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsReferencesFromOfferCompletedEventArgs>(GetLgsReferencesFromOffer_Completed);
                            Client.GetLgsReferencesFromOfferAsync(_LgsBlId);
                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                        }
                        else
                            _LgsBlId = 0;
                    }));
                // Show comes after the Closed handler is attached.
                msg.Show("Alert", HITMessages.ReplaceFieldAndDgsWithNew, Buttons.YesNoCancel);
            }
            else
                _LgsBlId = 0;
        }
        #endregion
    }
}
