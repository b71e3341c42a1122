/*
 * Fills the filter combo boxes and handles the store range search for an inventory report page
 * that serves several report types, selected by _ScreenType. When the combo service call
 * completes, FillComboes_Completed splits one flat result by EntityName into per-combo lists. It
 * binds only the combos the current report type uses, picks Arabic or English display columns, and
 * then applies default selections and focus. GetPerm_Completed applies language, screen and
 * permission settings, records whether cost should be hidden, and then makes the layout visible.
 * SearchStore shows a store search window for the From or To end of the range and passes that side
 * through UserState; frmStoreSearch_Closed reads it back to fill or clear the store number, id and
 * name fields.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.Generic;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvRepInventoryService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        #region "HData"
        #region DataBase
        /// <summary>
        /// Runs after the permission request completes: applies language controls and screen
        /// settings, then scans the permission entries before revealing the page.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Any entry named "DisappearCost" sets _DisAppearCost to 1. Nothing here resets it to
            // 0, so without that entry the field keeps its earlier value.
            foreach (var chk in _LangPermSetting.Gp)
            {
                if (chk.SName == "DisappearCost")
                {
                    _DisAppearCost = 1;
                }
            }

            // Raises opacity only after the settings and permission checks above have run.
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Handles the combo-data service result. It checks for an error entity, splits the rows
        /// into per-combo lists, binds the combos this report type needs, sets language-specific
        /// display paths, and then sets defaults.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Only the first row is checked for an error. Any result other than "CONTINUE" is
            // shown as a message, the busy indicator is stopped, and the method returns before any
            // combo is bound.
            string strResult = Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
            if (strResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strResult);
                return;
            }
            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> obsResult = e.Result;
            // Every list is cut from the same result by matching EntityName to a TableNames member
            // name, so rows with any other EntityName are ignored. _lstOrderByAll is filtered here
            // but not bound to a combo.
            _lstOrderBy = obsResult.Where(p => p.EntityName == TableNames.lstOrderBy.ToString()).ToList();
            _lstOrderByAll = obsResult.Where(p => p.EntityName == TableNames.lstOrderByAll.ToString()).ToList();
            cmbOrderBy.ItemsSource = _lstOrderBy;
            cmbOrderBy.SelectedValuePath = "Id";
            _lstUnitTypes = obsResult.Where(p => p.EntityName == TableNames.lstUnitTypes.ToString()).ToList();
            cmbUnitTypes.ItemsSource = _lstUnitTypes;
            cmbUnitTypes.SelectedValuePath = "Id";
            _lstInvDrivers = obsResult.Where(p => p.EntityName == TableNames.lstInvDriversId.ToString()).ToList();
            cmbInvDrivers.ItemsSource = _lstInvDrivers;
            cmbInvDrivers.SelectedValuePath = "Id";
            _lstDateOptions = obsResult.Where(p => p.EntityName == TableNames.lstDateOptions.ToString()).ToList();
            cmbDateOptions.ItemsSource = _lstDateOptions;
            cmbDateOptions.SelectedValuePath = "Id";
            _lstSalesMan = obsResult.Where(p => p.EntityName == TableNames.lstSalesMan.ToString()).ToList();
            var lstLevel = obsResult.Where(p => p.EntityName == TableNames.lstLevel.ToString()).ToList();
            // Appends an "All" entry with Id -1 to the salesman list; the later default
            // SelectedValue of -1 selects this entry.
            _lstSalesMan.Add(new ListOfCombo() { EntityName = TableNames.lstSalesMan.ToString(), Num = -1, Id = -1, NameA = "الكل", NameE = "All" });
            cmbSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";
            // The level combo is bound only for the RepInventory and RepInventoryTotal reports;
            // other report types leave it without items.
            if (_ScreenType == RepType.RepInventory.ToString() || _ScreenType == RepType.RepInventoryTotal.ToString())
            {
                cmbLevel.ItemsSource = lstLevel;
                cmbLevel.SelectedValuePath = "Id";
            }
            // Only one branch of this chain runs. Each branch binds the extra combos that report
            // type uses on top of the common ones bound above.
            if (_ScreenType == RepType.RepInventory.ToString())
            {
                cmbDateOptions.ItemsSource = _lstDateOptions;
                cmbDateOptions.SelectedValuePath = "Id";
                _lstCreditOptions = obsResult.Where(p => p.EntityName == TableNames.lstCreditOptions.ToString()).ToList();
                cmbCreditOptions.ItemsSource = _lstCreditOptions;
                cmbCreditOptions.SelectedValuePath = "Id";
                _lstStatementType = obsResult.Where(p => p.EntityName == TableNames.lstStatementType.ToString()).ToList();
                cmbStatementType.ItemsSource = _lstStatementType;
                cmbStatementType.SelectedValuePath = "Id";
            }
            else if (_ScreenType == RepType.RepItemMovement.ToString()
                || _ScreenType == RepType.RepLimitOrderQuantity.ToString())
            {
                // Item movement and limit order quantity reports need no combos beyond the common
                // ones.
                ;
            }
            else if (_ScreenType == RepType.RepExpDate.ToString())
            {
                _lstStatementType = obsResult.Where(p => p.EntityName == TableNames.lstStatementType.ToString()).ToList();
                cmbStatementType.ItemsSource = _lstStatementType;
                cmbStatementType.SelectedValuePath = "Id";
            }
            else if (_ScreenType == RepType.RepSaleReservation.ToString())
            {
                _lstStatementType = obsResult.Where(p => p.EntityName == TableNames.lstStatementType.ToString()).ToList();
                cmbStatementType.ItemsSource = _lstStatementType;
                cmbStatementType.SelectedValuePath = "Id";
                // The other-filter list is kept in a local variable and reaches the page only
                // through the combo's ItemsSource.
                var _lstOtherFilter = obsResult.Where(p => p.EntityName == TableNames.lstOtherFilter.ToString()).ToList();
                cmbOtherFilter.ItemsSource = _lstOtherFilter;
                cmbOtherFilter.SelectedValuePath = "Id";
                // The label text is set in code from the current language rather than through the
                // language controls.
                lblOtherFilter.Content = _Lng == RENVAREXLaneguage.Arabic ? "الحالة" : "State";
            }
            else if (_ScreenType == RepType.RepInventoryTotal.ToString())
            {
                _lstStatementType = obsResult.Where(p => p.EntityName == TableNames.lstStatementType.ToString()).ToList();
                cmbStatementType.ItemsSource = _lstStatementType;
                cmbStatementType.SelectedValuePath = "Id";
            }
            else if (_ScreenType == RepType.RepVouchersMovement.ToString())
            {
                _lstStatementType = obsResult.Where(p => p.EntityName == TableNames.lstStatementType.ToString()).ToList();
                cmbStatementType.ItemsSource = _lstStatementType;
                cmbStatementType.SelectedValuePath = "Id";
                _lstVoucherTypes = obsResult.Where(p => p.EntityName == TableNames.lstVoucherTypes.ToString()).ToList();
                cmbVoucherTypes.ItemsSource = _lstVoucherTypes;
                cmbVoucherTypes.SelectedValuePath = "Id";
                // Only the value path of the sub-voucher combo is set here; its items are not
                // bound in this method, and its display path is set below by language.
                cmbVoucherTypesSub.SelectedValuePath = "Vchr_Type_Id";
            }
            else if (_ScreenType == RepType.RepTax.ToString())
            {
                _lstTaxIds = obsResult.Where(p => p.EntityName == TableNames.lstTaxIds.ToString()).ToList();
                // The tax report reuses the statement-type combo to show the tax id list, so
                // reading cmbStatementType on this screen yields a tax id.
                cmbStatementType.ItemsSource = _lstTaxIds;
                cmbStatementType.SelectedValuePath = "Id";
                _lstVoucherTypes = obsResult.Where(p => p.EntityName == TableNames.lstVoucherTypes.ToString()).ToList();
                cmbVoucherTypes.ItemsSource = _lstVoucherTypes;
                cmbVoucherTypes.SelectedValuePath = "Id";
                cmbVoucherTypesSub.SelectedValuePath = "Vchr_Type_Id";
            }
            else if (_ScreenType == RepType.ItemContract.ToString())
            {
                _lstVoucherTypes = obsResult.Where(p => p.EntityName == TableNames.lstVoucherTypes.ToString()).ToList();
                cmbVoucherTypes.ItemsSource = _lstVoucherTypes;
                cmbVoucherTypes.SelectedValuePath = "Id";
                cmbVoucherTypesSub.SelectedValuePath = "Vchr_Type_Id";
            }
            else if (_ScreenType == RepType.RepItemSerials.ToString())
            {
                var _lstOtherFilter = obsResult.Where(p => p.EntityName == TableNames.lstOtherFilter.ToString()).ToList();
                cmbOtherFilter.ItemsSource = _lstOtherFilter;
                cmbOtherFilter.SelectedValuePath = "Id";
                lblOtherFilter.Content = _Lng == RENVAREXLaneguage.Arabic ? "الحالة" : "State";
            }

            // The Arabic or English name column is chosen for every combo at once. Any other _Lng
            // value leaves DisplayMemberPath unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbUnitTypes.DisplayMemberPath = "NameA";
                cmbOrderBy.DisplayMemberPath = "NameA";
                cmbVoucherTypes.DisplayMemberPath = "NameA";
                cmbStatementType.DisplayMemberPath = "NameA";
                cmbCreditOptions.DisplayMemberPath = "NameA";
                cmbVoucherTypesSub.DisplayMemberPath = "Vchr_Type_Sub_Name_A";
                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbInvDrivers.DisplayMemberPath = "NameA";
                cmbOtherFilter.DisplayMemberPath = "NameA";
                cmbLevel.DisplayMemberPath = "NameA";
                cmbDateOptions.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbUnitTypes.DisplayMemberPath = "NameE";
                cmbOrderBy.DisplayMemberPath = "NameE";
                cmbVoucherTypes.DisplayMemberPath = "NameE";
                cmbStatementType.DisplayMemberPath = "NameE";
                cmbCreditOptions.DisplayMemberPath = "NameE";
                cmbVoucherTypesSub.DisplayMemberPath = "Vchr_Type_Sub_Name_E";
                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbInvDrivers.DisplayMemberPath = "NameE";
                cmbOtherFilter.DisplayMemberPath = "NameE";
                cmbLevel.DisplayMemberPath = "NameE";
                cmbDateOptions.DisplayMemberPath = "NameE";
            }

            _FirstTimeFlag = false;

            MybusyIndicator.IsBusy = false;
            // Sets per-report default selections and the first focused control. This must run
            // after binding, because SelectedIndex and SelectedValue need items to be present.
            if (_ScreenType == RepType.RepInventory.ToString())
            {
                // The value is boxed as decimal because SelectedValue finds the item whose Id
                // equals it by value equality. A boxed int 1 does not equal a boxed decimal 1, so
                // the item would not be found if Id holds decimals.
                cmbDateOptions.SelectedValue = (decimal)1;
                cmbCreditOptions.SelectedIndex = 0;
                cmbStatementType.SelectedIndex = 0;
                cmbLevel.SelectedIndex = 0;
                ckbPrintZeroMovementItems.IsChecked = true;
                ckbPrintZeroCreditItems.IsChecked = true;
                txtItmNumFrom.Focus();
            }
            else if (_ScreenType == RepType.RepItemMovement.ToString())
            {
                txtItmNumFrom.Focus();
            }
            else if (_ScreenType == RepType.RepLimitOrderQuantity.ToString())
            {
                txtItmNumFrom.Focus();
            }
            else if (_ScreenType == RepType.RepVouchersMovement.ToString())
            {
                cmbDateOptions.SelectedIndex = 0;
                cmbStatementType.SelectedIndex = 0;
                cmbVoucherTypes.SelectedIndex = 0;
                cmbVoucherTypes.Focus();
            }
            else if (_ScreenType == RepType.RepTax.ToString())
            {
                cmbStatementType.SelectedIndex = 0;
                cmbVoucherTypes.SelectedIndex = 0;
                cmbVoucherTypes.Focus();
            }
            else if (_ScreenType == RepType.ItemContract.ToString())
            {
                cmbVoucherTypes.SelectedIndex = 0;
                cmbVoucherTypes.Focus();
            }
            else if (_ScreenType == RepType.RepExpDate.ToString())
            {
                cmbStatementType.SelectedIndex = 0;
            }
            else if (_ScreenType == RepType.RepInventoryTotal.ToString())
            {
                cmbLevel.SelectedIndex = 0;
                cmbStatementType.SelectedIndex = 0;
                cmbStatementType.Focus();
            }
            else if (_ScreenType == RepType.RepSaleReservation.ToString())
            {
                // Preselects by value, not index, so the chosen item does not depend on the order
                // of the returned rows.
                cmbStatementType.SelectedValue = (decimal)2;
                cmbOtherFilter.SelectedValue = (decimal)2;
            }
            else if (_ScreenType == RepType.RepItemSerials.ToString())
            {
                // A setting of 1 selects other-filter value 4 and a setting of 0 selects 6. Any
                // other value leaves the combo with no selection.
                if (HITCommonDic.SpecialSetting["ActivateGettingActivatedSerialInvoices"] == 1)
                {
                    cmbOtherFilter.SelectedValue = (decimal)4;
                }
                else if (HITCommonDic.SpecialSetting["ActivateGettingActivatedSerialInvoices"] == 0)
                {
                    cmbOtherFilter.SelectedValue = (decimal)6;
                }
            }

            // Common defaults for every report type except RepItemSerials: the first order-by and
            // unit type, and -1 for the salesman and driver combos. For salesmen, -1 is the added
            // "All" entry.
            if (_ScreenType != RepType.RepItemSerials.ToString())
            {
                cmbOrderBy.SelectedIndex = 0;
                cmbUnitTypes.SelectedIndex = 0;
                cmbSalesManId.SelectedValue = (decimal)(-1);
                cmbInvDrivers.SelectedValue = (decimal)(-1);
            }
        }
        #endregion
        #endregion
        #region "Search"
        /// <summary>
        /// Opens the store search for one end of the range. vFromOrTo is "From" or "To". A '#' in
        /// vType marks a search that ignores the typed name; the marker is carried in UserState so
        /// the closed handler can recognize it.
        /// </summary>
        private void SearchStore(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // Example: vType "Name#" with vFromOrTo "From" sets isSeachFrom to true and vType to
            // "Name". ValueToSearch stays empty, and UserState becomes "FROM#".
            bool isSeachFrom = vType.Contains('#');
            if (isSeachFrom)
            {
                vType = vType.Replace("#", "");
            }
            List<SearchColumnInfo> SearchCol = new List<SearchColumnInfo>();
            // STOR_ID has width 0 so it is hidden in the grid but still returned, which lets the
            // closed handler read it from ReValueDic.
            SearchCol.Add(new SearchColumnInfo { ColNameA = "STOR_ID", ColWidth = 0 });
            SearchCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20.0 });
            SearchCol.Add(new SearchColumnInfo { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100.0, IsSerchable = true, SearchMode = SearchMode.Number });
            SearchCol.Add(new SearchColumnInfo { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200.0, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });

            ChildWindow1 ChildWindowHosted = new ChildWindow1();
            SearchLargeData ucSearchLargeData = null;
            string FormWhere = string.Empty;
            string ValueToSearch = string.Empty;
            Control FocusedControlAfterClosed = null;
            #region ext
            // For this report type the filter argument starts as a fixed token. A To search with a
            // known From number replaces it.
            if (_ScreenType == RepType.RepLimitOrderQuantity.ToString())
            {
                FormWhere = "#HIT#ADD_ALL_ALL_DET#HIT#";
            }
            #endregion
            // The search value, the focus target and the range filter are set only for a non-empty
            // Name search. Otherwise the window opens with an empty search value and no control to
            // focus afterwards.
            if (vType.ToUpper() == "Name".ToUpper() && !vIsEmpty)
            {
                if (vFromOrTo.ToUpper() == "From".ToUpper())
                {
                    if (!isSeachFrom)
                    {
                        ValueToSearch = txtStorNameFrom.Text.Trim();
                    }
                    // After a From pick, focus moves on to the To field; after a To pick, it moves
                    // to the unit type combo.
                    FocusedControlAfterClosed = txtStorNameTo;
                }
                if (vFromOrTo.ToUpper() == "To".ToUpper())
                {
                    if (!isSeachFrom)
                    {
                        ValueToSearch = txtStorNameTo.Text.Trim();
                    }
                    FocusedControlAfterClosed = cmbUnitTypes;

                    // Limits the To search to stores at or above the chosen From number. For
                    // example, with _StorNumFrom 5 the filter becomes "STOR_NUM >= 5".
                    if (_StorNumFrom != null)
                    {
                        FormWhere = "STOR_NUM >= " + _StorNumFrom;
                    }
                }
            }
            ucSearchLargeData = new SearchLargeData("INV_REF", TableNames.SOTRES.ToString(), "STOR_ID", SearchCol, FormWhere);
            ucSearchLargeData.SearchValue = ValueToSearch;
            ucSearchLargeData.FocusedControlAfterClosed = FocusedControlAfterClosed;
            // Upper-cased side ("FROM" or "TO") is stored so frmStoreSearch_Closed knows which
            // fields to fill.
            ucSearchLargeData.UserState = vFromOrTo.ToUpper();
            if (isSeachFrom)
            {
                ucSearchLargeData.UserState += "#";
            }
            ucSearchLargeData.ChildWindowHosted = ChildWindowHosted;
            ChildWindowHosted.Title = HITMessages.Search;
            ChildWindowHosted.rootGrid.Children.Add(ucSearchLargeData);
            ChildWindowHosted.Width = 400;
            ChildWindowHosted.Height = 400;
            // The handler is attached before the show call, so a close raised from within that
            // call is still handled.
            ucSearchLargeData.Closed += new EventHandler(frmStoreSearch_Closed);
            ucSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies the search outcome for the side named in UserState. It first strips the '#'
        /// marker and keeps whether it was present.
        /// </summary>
        private void frmStoreSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic ucSeachBasic = sender as SearchBasic;
            bool isSeachFrom = ToolsShare.Nvl(ucSeachBasic.UserState, "").Contains('#');
            if (isSeachFrom)
            {
                ucSeachBasic.UserState = ToolsShare.Nvl(ucSeachBasic.UserState, "").Replace("#", "");
            }
            // A From pick sets both the From and To store to the same row, giving a one-store
            // range until a To store is chosen.
            if (ucSeachBasic.DialogResult == true)
            {
                if (ToolsShare.Nvl(ucSeachBasic.UserState, "").ToUpper() == "From".ToUpper())
                {
                    // Missing values fall back to 0 for the store number and 0M for the store id.
                    _StorNumFrom = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NUM"], 0);
                    _StorNumTo = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NUM"], 0);
                    _StorIdFrom = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_ID"], 0M);
                    _StorIdTo = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_ID"], 0M);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtStorNameFrom.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_A"], "");
                        txtStorNameTo.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtStorNameFrom.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_E"], "");
                        txtStorNameTo.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_E"], "");
                    }
                }
                else if (ToolsShare.Nvl(ucSeachBasic.UserState, "").ToUpper() == "To".ToUpper())
                {
                    _StorNumTo = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NUM"], 0);
                    _StorIdTo = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_ID"], 0M);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtStorNameTo.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtStorNameTo.Text = ToolsShare.Nvl(ucSeachBasic.ReValueDic["STOR_NAME_E"], "");
                    }
                }
            }
            else
            {
                // On cancel without the '#' marker, the chosen side is cleared. Clearing From also
                // clears To, because the To filter depends on the From number. With the marker,
                // cancel leaves the current values.
                if (!isSeachFrom)
                {
                    if (ToolsShare.Nvl(ucSeachBasic.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtStorNameFrom.Text = "";
                        _StorNumFrom = null;
                        txtStorNameTo.Text = "";
                        _StorNumTo = null;
                        _StorIdFrom = null;
                        _StorIdTo = null;
                    }
                    else if (ToolsShare.Nvl(ucSeachBasic.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtStorNameTo.Text = "";
                        _StorNumTo = null;
                        _StorIdTo = null;
                    }
                }
            }
        }
        #endregion
        #region Buttons
        #endregion
        #region Methods
        #region ApplicationLifetimeObjects
        /// <summary>
        /// Nothing runs when the page is navigated to.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion
        #endregion
    }

}
