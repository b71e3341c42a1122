/*
 * Runs the item entry page's lookups, form reset and item search, working mostly through
 * asynchronous calls to the items WCF service. The dirty flags _TextChangedFlag and
 * _TextChangedFlagInt are set by the key and text-input handlers, then read and cleared by the
 * LostFocus handlers, which decide from them whether to ask the service for an item by its number.
 * The search windows report the chosen item id through their Closed handlers, which store it in
 * _ItmId and _OldItmId and request that item's row and its min/max/last data. GetItemFromTag and
 * AllTreeViewItems share _TreeViewItemMainItem and _FoundTreeItemFlag, which only ever get set,
 * never reset to 0, in these two methods.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using RENVAREX.Entities;
using RENVAREX.Entities.INV;



using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using System.ServiceModel;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;

using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        #region المتغيرات
        /// <summary>
        /// Walks treeView1 depth-first for the first node whose Tag text equals tag and leaves it
        /// in _TreeViewItemMainItem with _FoundTreeItemFlag set to 1. Every node needs a non-null
        /// Tag, because Tag.ToString() throws on null, and every entry in Items must be a
        /// TreeViewItem for the foreach cast. After a recursive call the loop does not check the
        /// flag, so later top-level nodes are still compared, and a later top-level node with the
        /// same tag replaces the earlier match.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem subitem in treeView1.Items)
            {

                if (subitem.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = subitem;
                    _FoundTreeItemFlag = 1;
                    // Found the correct item
                    return;
                }
                else
                {
                    // Example: with top-level A (tag "1") > B ("2") > C ("3") and tag "3", A fails
                    // here, the recursion checks B, then recurses into B and sets C as the match.
                    AllTreeViewItems(subitem, tag);
                }
            }
        }
        /// <summary>
        /// Recursive helper for GetItemFromTag that searches the children of currentTreeViewItem.
        /// It compares a child's tag before it checks the flag, so after a deeper match each level
        /// still compares one more sibling before it returns. A flag left at 1 from an earlier
        /// search makes it stop after comparing only the first child.
        /// </summary>
        private void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (TreeViewItem subitem in currentTreeViewItem.Items)
            {
                if (subitem.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = subitem;
                    _FoundTreeItemFlag = 1;
                    // Found the correct item
                    return;
                }
                // Stops the sibling loop once a deeper recursive call has already found the match.
                if (_FoundTreeItemFlag == 1)
                {
                    return;
                }

                AllTreeViewItems(subitem, tag);
            }
        }
        #endregion

        /// <summary>
        /// Delay the started using of invisible timer.
        /// </summary>
        /// <param name="ms">Milliseconds to delay.</param>
        /// <param name="action">FUNCTION which will be operated after ,Void() {}</param>
        private void Delay(int ms, EventHandler action)
        {
            // Stopping the previous timer cancels an action that has not fired yet, so only the
            // last of several quick calls runs. Example: Delay(300, a), then Delay(300, b) 100 ms
            // later, and only b runs, about 300 ms after the second call. _delay_timer must
            // already hold a timer, because Stop is called on it before it is replaced.
            _delay_timer.Stop();
            _delay_timer = new DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            // This handler is added before action, so the timer stops on its first tick and action
            // runs once, on the UI thread.
            _delay_timer.Tick += (o, e) => { _delay_timer.Stop(); };
            _delay_timer.Tick += action;
            _delay_timer.Start();
        }

        #region Enter Itm Main Num and => Get Name +Flag + TreeView...

        private void txtItmMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only if the main item number was edited, as marked by the text-input and key
            // handlers below or by _TextChangedFlag. Both flags are cleared at the end even when
            // the box is empty.
            if (_TextChangedFlag.Value || _TextChangedFlagInt == 1)
            {
                if (txtItmMainNum.Text.Trim().Length > 0)
                {
                    // A main number different from the item's own number is looked up on the
                    // server. The busy indicator is shown before the request and is not hidden in
                    // this method.
                    if (txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        var svcItemsClient = Utilities.RenvarexWcfFactory.Create<svcItemsClient>();
                        svcItemsClient.GetItmFromItmNumCompleted +=
                           new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                        // The untrimmed text is sent, although the comparisons above use trimmed
                        // text.
                        svcItemsClient.GetItmFromItmNumAsync(txtItmMainNum.Text, "ItmMainNum", "ItmMainNum");
                    }
                    else
                    {
                        // Same number on both boxes means the item is its own main item. A new
                        // item (_ItmId 0) gets main id 0 and an empty main order key, and a saved
                        // item uses its own id as the main id.
                        if (_ItmId == 0 && _ItmId != null) { _ItmMainId = 0; _OrderKeyMain = ""; }
                        else
                        { _ItmMainId = _ItmId; }
                        // The main name copies the Arabic or English item name, depending on the
                        // language cached in Page_Loaded. Any other language leaves it unchanged.
                        if (_Lng == RENVAREXLaneguage.Arabic) { txtItmMainNameA.Text = txtItmNameA.Text; }
                        else if (_Lng == RENVAREXLaneguage.English) { txtItmMainNameA.Text = txtItmNameE.Text; }
                        if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                        {
                            // Marks the item as a main item, with both the current and the correct
                            // main flag set to 1.
                            rdbItmMainFlagM.IsChecked = true; rdbItmMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                _TextChangedFlagInt = 0;
                _TextChangedFlag.Value = false;

            }
        }

        #endregion

        #region Ensure that text box is dirty, and will react to text change.

        private void txtItmMainNum_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Typed characters mark the main number box as dirty for txtItmMainNum_LostFocus.
            _TextChangedFlagInt = 1;
        }

        private void txtItmMainNum_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete and Backspace also mark it dirty, so removing characters counts as an edit
            // too.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _TextChangedFlagInt = 1;
            }
            if (e.Key == Key.Back) { _TextChangedFlagInt = 1; }


        }

        #endregion

        #region Enter Itm Num and Name or Get Name + TreeView...
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A setting value of 0 enables the server lookup on focus loss. Any other value only
            // refreshes the description label.
            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 0)
            {
                if (_TextChangedFlag.Value)
                {
                    if (txtItmNum.Text.Trim().Length > 0)
                    {
                        // The lookup is skipped while _EnableBtnFields is true.
                        if (!_EnableBtnFields)
                        {
                            var svcItemsClient = Utilities.RenvarexWcfFactory.Create<svcItemsClient>();
                            svcItemsClient.GetItmFromItmNumCompleted +=
                               new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
                            svcItemsClient.GetItmFromItmNumAsync(txtItmNum.Text, "ItmNum", "ItmNum");
                        }

                    }
                    else
                    {
                        // With both number boxes empty, the main-item tree count goes back to 0.
                        if (txtItmMainNum.Text.Trim().Length == 0) { _TreeViewItemMainItemCount = 0; }
                    }
                    // The label shows the number and the name present at focus loss, before the
                    // asynchronous lookup above has replied.
                    if (_Lng == RENVAREXLaneguage.Arabic) { lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameA.Text; }
                    else if (_Lng == RENVAREXLaneguage.English) { lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameE.Text; }

                    _TextChangedFlag.Value = false;
                }
            }
            else
            {
                if (_TextChangedFlag.Value)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic) { lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameA.Text; }
                    else if (_Lng == RENVAREXLaneguage.English) { lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameE.Text; }

                    _TextChangedFlag.Value = false;
                }

            }
        }
        /// <summary>
        /// Any key release, including Tab or arrow keys, marks the item number as changed, so the
        /// next focus loss can trigger a lookup.
        /// </summary>
        private void txtItmNum_KeyUp_1(object sender, KeyEventArgs e)
        {
            _TextChangedFlag.Value = true;
        }

        #endregion


        private void txtItmMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Asks for the highest item number under the current _ItmMainId. The reply arrives
            // later in GetMaxOfItmNum_Completed, while the pending save collections below are
            // cleared at once.
            var svcItemsClient = Utilities.RenvarexWcfFactory.Create<svcItemsClient>();
            svcItemsClient.GetMaxOfItmNumCompleted +=
                new EventHandler<GetMaxOfItmNumCompletedEventArgs>(GetMaxOfItmNum_Completed);
            svcItemsClient.GetMaxOfItmNumAsync(_ItmMainId);
            _obsInvItemsUnitsForSave.Clear();
            _obsDeletedEntitiesInfo.Clear();
            _obsInvItemsAccRefForSave.Clear();
            _ObsInvAdditionalItemsForSave.Clear();
            _ObsInvItemsOfferForSave.Clear();
            _ObsInvItemsOrderLimitForSave.Clear();
            _ObsInvItemsUnitsBarcodeForSave.Clear();
            _ObsInvItemsOfferUnitsForSave.Clear();
        }

        /// <summary>
        /// Resets every input on the page to its defaults for a new item.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            // The outgoing id is kept in _OldItmId before _ItmId is zeroed.
            _OldItmId = _ItmId;
            _ItmId = 0;

            txtItmNum.Focus();
            dtpItmDate.Text = "";
            txtItmNameA.Text = "";
            txtItmNameE.Text = "";
            txtItmNumOrginal.Text = "";
            lblItemDesc.Content = "";
            _ItmLevel = 0;

            _ItmOrderkey = "";
            rdbItmMainFlagM.IsChecked = true; rdbItmMainFlagS.IsChecked = false;
            ckbItmCanceledFlag.IsChecked = false;
            txtItmCanceledDate.Text = "";
            txtItmAddAmntPercent.Text = "";

            cmbComIdItemClass.SelectedValue = Convert.ToDecimal(120);

            this.cmbUnitId.SelectedValue = decimal.Zero;
            this.cmbUnitIdStor.SelectedValue = decimal.Zero;
            this.cmbTaxId.SelectedValue = decimal.Zero;

            txtItmDiscountPercent.Text = (0.00).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent.Text = (0.0).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent1.Text = (0.0).ToString(CommonValues.DigitFormat);

            cmbBrndId.SelectedValue = decimal.Zero;
            cmbCountryId.SelectedValue = decimal.Zero;
            cmbItmPrint.SelectedIndex = 0;
            txtItmOrderLimit.Text = (0).ToString(CommonValues.QuantDigitFormat);
            txtItmPrintersNum.Text = "";
            cmbStorId.SelectedValue = decimal.Zero;
            cmbInvStorRefId.SelectedValue = decimal.Zero;
            ckbItmCollectingItem.IsChecked = false;
            ckbItmCollectingItemDirect.IsChecked = false;
            ckbItmSpecialSearchFlag.IsChecked = false;
            ckbItmUseItsPrinterOnly.IsChecked = false;
            ckbItmBalanceFlag.IsChecked = false;
            ckbItmStopPosFlag.IsChecked = false;
            ckbItmShowInPosFlag.IsChecked = false;
            ckbItmStopAndroidFlag.IsChecked = false;
            ckbItmShowInAndroidFlag.IsChecked = false;
            ckbItmZeroPriceFlag.IsChecked = false;
            ckbItmStop.IsChecked = false;
            ckbItmWholesaleOffer.IsChecked = false;

            // The purchase-via voucher type resets to -1, unlike the other combos, which reset to
            // zero.
            this.cmbVchrTypeIdPurchaseVia.SelectedValue = decimal.MinusOne;


            txtItmShelf.Text = "";
            txtItmNote.Text = "";
            txtItmDesc1.Text = "";
            txtItmDesc2.Text = "";
            txtItmDesc3.Text = "";

            txtItmLength.Text = (0.0).ToString(CommonValues.DigitFormat);
            txtItmWidth.Text = (0.0).ToString(CommonValues.DigitFormat);
            txtItmHeight.Text = (0.0).ToString(CommonValues.DigitFormat);


            txtItmItmLostPercent.Text = (0.0).ToString(CommonValues.DigitFormat);
            txtItmItmFaceNum.Text = (1.0).ToString(CommonValues.DigitFormat);

            cmbComIdCutterType.SelectedValue = decimal.Zero;
            cmbComIdItemLevel.SelectedValue = decimal.Zero;
            cmbComIdClassification.SelectedValue = Convert.ToDecimal(310);

            txtItmGrpNameA.Text = "";
            _ItmGrpId = 0;
            Tools.ClearStackPanelFields(sp1);
            Tools.ClearStackPanelFields(sp3);
            Tools.ClearStackPanelFields(sp4);
            Tools.ClearStackPanelFields(sp5);
            Tools.ClearStackPanelFields(sp6);
            Tools.ClearStackPanelFields(sp7);
            Tools.ClearStackPanelFields(sp8);
            // Calls the row-cancel handlers directly with null sender and args, so those handlers
            // must not use their parameters. This also resets each grid editor's row state.
            btnCancelRow_Click(null, null);
            btnCancelRow3_Click(null, null);
            btnCancelRow4_Click(null, null);
            btnCancelRow5_Click(null, null);
            btnCancelRow6_Click(null, null);
            btnCancelRow7_Click(null, null);
            btnCancelRow7_Click(null, null);


            // Runs after all the fields are cleared, so the number formats are applied to the
            // reset values.
            FieldsFormat();

            _ItmUnitId = 0; // unit id
            _sp1RowIndex = ""; // row index in grd
            txbAddRow.Text = RENVAREXMessages.btnAddRow;

            _EnabledFlag = 1; // flag enable row unit
            _CreationDate = "";
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Caches the UI language that every Arabic/English branch on this page compares
            // against.
            _Lng = CommonValues.Lng;
        }
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItems();
        }
        private void SearchItems()
        {
            // When either quantity-search setting is on and neither barcode nor serial search is
            // ticked, the quantity-aware pgItemsSearch window opens instead and the method
            // returns. This path leaves _TextChangedFlag as it is.
            if (RENVAREXCommonDic.SpecialSetting["Items_Search_With_Quantity"] == 1 || RENVAREXCommonDic.SpecialSetting["Items_Search_With_Quantity_Positive"] == 1)
            {
                if (ckbSearchBarcode.IsChecked != true)
                {
                    if (ckbSearchSerial.IsChecked != true)
                    {
                        Controls.ChildWindow1 cw = new Controls.ChildWindow1();
                        Search.pgItemsSearch frm = new Search.pgItemsSearch("Num# ", "", "");
                        frm.ChildWindowHosted = cw;
                        cw.rootGrid.Children.Add(frm);
                        cw.Width = 1150;
                        cw.Height = 500;
                        string strTitle = "بحث " + "";
                        cw.Title = strTitle;
                        frm.Closed += new EventHandler(frmItemsSearch_Closed);
                        cw.Closed += new EventHandler(frm.Event_Closed);
                        cw.Show();
                        return;
                    }
                }
            }
            SearchLargeData frmLarge = null;
            List<SearchColumnInfo> inf = new List<SearchColumnInfo>();
            // The item id column comes first and has no header. Its value is what the search
            // returns through ReValue.
            inf.Add(new SearchColumnInfo() { ColNameA = "ITM_ID" });
            // The number column searches as text or as a number, depending on the setting.
            if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
            {
                inf.Add(new SearchColumnInfo()
                { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            else
            {

                inf.Add(new SearchColumnInfo()
                { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            }
            inf.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_NAME_A",
                ColHeaderA = "الاسم ع",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });
            inf.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_NAME_E",
                ColHeaderA = "الاسم ن",
                ColHeaderE = "Name",
                ColWidth = 150,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
            });
            if (RENVAREXCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
            {
                inf.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM_ORGINAL",
                    ColNameE = "ITM_NUM_ORGINAL",
                    ColHeaderA = "الرقم الاصلي",
                    ColHeaderE = "Original no",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                });
            }

            // Barcode search adds creation date and barcode columns and queries "BARCODE". Serial
            // search adds the serial number and voucher, store and account columns and queries
            // "SERIAL". The default queries "ALLNOTCNCL".
            if (ckbSearchBarcode.IsChecked == true)
            {
                inf.Add(new SearchColumnInfo()
                {
                    ColNameA = "CREATION_DATE",
                    ColNameE = "CREATION_DATE",
                    ColHeaderA = "تاريخ",
                    ColHeaderE = "date",
                    ColWidth = 100,
                    SearchMode = SearchMode.Date,
                    IsSerchable = true,
                });
                inf.Add(new SearchColumnInfo()
                { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, SearchMode = SearchMode.Number, IsSerchable = true });
                frmLarge = new SearchLargeData("ITM", "BARCODE", "ITM_ID", inf);
            }
            else if (ckbSearchSerial.IsChecked == true)
            {
                inf.Add(new SearchColumnInfo() { ColNameA = "INV_ITM_SERIAL_DESC", ColHeaderA = "الرقم التسلسلي", ColHeaderE = "Serial", ColWidth = 120, SearchMode = SearchMode.Number, IsSerchable = true });
                inf.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_NUM", ColHeaderA = "رقم المستند", ColHeaderE = "Vchr no", ColWidth = 70 });
                inf.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_DATE", ColHeaderA = "تاريخ المستند", ColHeaderE = "Vchr date", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_NAME_A", ColHeaderA = "نوع مستند", ColHeaderE = "Vchr type", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColHeaderA = "نوع المستند فرعي", ColHeaderE = "Vchr type Sub", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColHeaderA = "مندوب المبيعات", ColHeaderE = "Sales man", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColHeaderA = "من مستودع", ColHeaderE = "From store", ColWidth = 80 });
                // صدر وزود للمواد المحولة الى مستودع اخر
                inf.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A2", ColHeaderA = "الى مستودع", ColHeaderE = "To store", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no", ColWidth = 80 });
                inf.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name", ColWidth = 100 });
                frmLarge = new SearchLargeData("ITM", "SERIAL", "ITM_ID", inf);
            }
            else
            {
                inf.Add(new SearchColumnInfo()
                {
                    ColNameA = "CREATION_DATE",
                    ColNameE = "CREATION_DATE",
                    ColHeaderA = "تاريخ",
                    ColHeaderE = "date",
                    ColWidth = 100,
                    SearchMode = SearchMode.Date,
                    IsSerchable = true,
                });
                frmLarge = new SearchLargeData("ITM", "ALLNOTCNCL", "ITM_ID", inf);
                // Added to inf after frmLarge has been constructed with that list.
                inf.Add(new SearchColumnInfo() { ColNameA = "ITM_TYPE", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 60 });
            }

            Controls.ChildWindow1 cw2 = new Controls.ChildWindow1();
            frmLarge.SearchValue = "";
            frmLarge.ChildWindowHosted = cw2;
            cw2.rootGrid.Children.Add(frmLarge);
            // Width is 1000 only when Items_Search_With_Quantity is 1. Because of the early return
            // above, that happens here only with barcode or serial search ticked. Every other case
            // gets 900.
            if (RENVAREXCommonDic.SpecialSetting["Items_Search_With_Quantity"] == 1)
            { cw2.Width = 1000; }
            else if (ckbSearchBarcode.IsChecked == true)
            { cw2.Width = 900; }
            else if (ckbSearchSerial.IsChecked == true)
            {
                cw2.Width = 900;
            }
            else { cw2.Width = 900; }
            cw2.Height = 400;
            string strTitle2 = "Window " + "";
            cw2.Title = strTitle2;
            frmLarge.Closed += new EventHandler(frmSearchLargeData_Closed);
            cw2.Closed += new EventHandler(frmLarge.Event_Closed);

            cw2.Show();
            // Clears the dirty flag, so the next LostFocus of either number box does not start a
            // lookup for the typed text.
            _TextChangedFlag.Value = false;
        }
        private void frmItemsSearch_Closed(object sender, EventArgs e)
        {
            // The sender must be a SearchBasic, otherwise frmSender is null and the next line
            // throws.
            SearchBasic frmSender = sender as SearchBasic;

            // Loads an item only on a confirmed dialog with a non-zero id.
            if (frmSender.DialogResult == true && frmSender.ReValue != decimal.Zero)
            {
                this._ItmId = ToolsShare.Nvl(frmSender.ReValue, decimal.Zero);
                _OldItmId = _ItmId;
                // One client sends two independent requests, and their replies may arrive in
                // either order.
                var svcItemsClient = Utilities.RenvarexWcfFactory.Create<svcItemsClient>();
                svcItemsClient.GetRowOfItmCompleted +=
                    new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                svcItemsClient.GetRowOfItmAsync(_ItmId, "ItmNum", "ItmNum");

                svcItemsClient.GetMinMaxLastCompleted +=
                    new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                svcItemsClient.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, decimal.Zero));
                txtItmNum.Focus();
            }
        }
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSender = sender as SearchBasic;

            // Unlike frmItemsSearch_Closed, this handler does not reject a zero id. A null or zero
            // ReValue becomes 0 through Nvl, and the requests are still sent for id 0.
            if (frmSender.DialogResult == true)
            {
                this._ItmId = ToolsShare.Nvl(frmSender.ReValue, decimal.Zero);
                _OldItmId = _ItmId;
                var svcItemsClient = Utilities.RenvarexWcfFactory.Create<svcItemsClient>();
                svcItemsClient.GetRowOfItmCompleted +=
                    new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                svcItemsClient.GetRowOfItmAsync(_ItmId, "ItmNum", "ItmNum");

                svcItemsClient.GetMinMaxLastCompleted +=
                  new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                svcItemsClient.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, decimal.Zero));
                txtItmNum.Focus();
            }
        }
    }
}
