/*
 * Loads every item's market cost for the current year into a grid, lets the user narrow it by a
 * sub item or a main item, edit the cost column, and send only the changed rows back to the items
 * service. The full list `_ObsItemsMarketCost_Itm` is the master copy. `FillShowList` builds
 * filtered copies in `_ObsItemsMarketCost_ItmShow` and records each copy's position in the master
 * list in `Index`. Cost edits made in the filtered view are copied back through that position.
 * Each edited row gets `Change_Flag` 1, and `btnSave_Click` reads only that flag. A costs
 * dictionary fetched from the invoices service can overwrite every cost at once and flag all rows
 * for saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvItemsService;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Search;
using System.Text;
using RENVAREX.Silverlight.InvInvoicesService;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvItemsMarketCost : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Exposed through `DialogResult`; nothing in this page assigns it, so it stays false.
        /// </summary>
        bool _DialogResult = false;
        public bool DialogResult { get { return _DialogResult; } }
        public EventHandler OpenScreenFromMainProject = null;//declare the event
        FloatingWindow1 _FloatingWindowHosted = null;

        /// <summary>
        /// Master list from the server. Save and the bulk cost fill work only on this list,
        /// whatever the grid is showing.
        /// </summary>
        ObservableCollection<ItemsMarketCost_Itm> _ObsItemsMarketCost_Itm = null;
        /// <summary>
        /// Filtered copies of master rows. Each copy's `Index` holds its position in the master
        /// list, so edits can be written back.
        /// </summary>
        ObservableCollection<ItemsMarketCost_Itm> _ObsItemsMarketCost_ItmShow = null;
        /// <summary>
        /// One flag shared by all four search text boxes. Typing in any of them sets it, and the
        /// next `LostFocus` on any of them clears it and runs a search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Selected sub item id; 0 means no sub item filter.
        /// </summary>
        decimal? _ItmId = 0;
        /// <summary>
        /// Selected main item id; 0 means no main item filter. When above zero, it also limits sub
        /// item searches to that main item.
        /// </summary>
        decimal? _ItmIdMain = 0;
        /// <summary>
        /// Set to 1 only when typing starts in the cost column. `dg1_CellEditEnded` acts only when
        /// it is 1, so an edit opened and closed without typing does not mark a row as changed.
        /// </summary>
        int _StartInput = 0;
        
        RENVAREXLaneguage _Lng = CommonValues.Lng;
        LangPermSetting _LangPermSetting = null;
        string _ScreenPerm = "mnuInvItemsMarketCost";
        TabInexOrder tabOrder = new TabInexOrder();
        public pgInvItemsMarketCost()
        {
            InitializeComponent();
            _StartInput = 0;


            _ObsItemsMarketCost_Itm = new ObservableCollection<ItemsMarketCost_Itm>();
            _ObsItemsMarketCost_ItmShow = new ObservableCollection<ItemsMarketCost_Itm>();

            // The Arabic or English name column is shown to match the session language. A language
            // value matching neither branch leaves both the flow direction and the column
            // visibility as the XAML defines them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1ItmNameE")].Visibility = Visibility.Visible;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            // Permissions load asynchronously. The page stays transparent until
            // `GetPerm_Completed` sets `Opacity` back to 1.
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            // The cost and quantity columns are looked up by name and given the shared digit
            // format before any data is bound.
            dg1InvItmMrktCstCost = Tools.GetColFromColName(dg1, "dg1InvItmMrktCstCost") as DataGridTextColumn;
            dg1InvItmMrktCstCost.Binding.StringFormat = CommonValues.DigitFormat;
            dg1ItmCurrentQuantity = Tools.GetColFromColName(dg1, "dg1ItmCurrentQuantity") as DataGridTextColumn;
            dg1ItmCurrentQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            // All four boxes report into the same `_TextChangedFlag` instance.
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmNumMain, _TextChangedFlag);
            new TextChangeFlag(txtItmName, _TextChangedFlag);
            new TextChangeFlag(txtItmNameMain, _TextChangedFlag);
            TabOrder();
            MyToolTips();
            lblItmYear.Content = ToolsShare.Nvl(CommonValues.YearDescription, "");
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcItemsClient svcMyEnity = HitWcfFactory.Create<svcItemsClient>();
            svcMyEnity.GetItemsMarketCost_ItmCompleted += new EventHandler<GetItemsMarketCost_ItmCompletedEventArgs>(GetItemsMarketCost_Itm_Completed);
            // The initial load asks for the whole list with both ids at 0.
            // `GetItemsMarketCost_Itm_Completed` binds the result to the grid unfiltered.
            svcMyEnity.GetItemsMarketCost_ItmAsync(0, 0);
        }//eom

        #region TabOrder
        /// <summary>
        /// Registers the keyboard order: main item number, main item name, sub item number, sub
        /// item name, then the refresh button.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtItmNumMain, "");
            tabOrder.ControlLstAdd(txtItmNameMain, "");
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtItmName, "");
            tabOrder.ControlLstAdd(btnReFresh, "");

            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        #region GetDataFromServerFirstTime
        /// <summary>
        /// Handles every load of the master list: at startup, after a save and after
        /// `UpdateCostLastBuyPrice_Completed`. The first element is checked for an error entity
        /// before the list is used. An empty or null result becomes an empty collection. The grid
        /// is always rebound to the full list, so any filter shown earlier is dropped until Refresh
        /// is pressed again.
        /// </summary>
        void GetItemsMarketCost_Itm_Completed(object sender, GetItemsMarketCost_ItmCompletedEventArgs e)
        {
            string errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }
            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsItemsMarketCost_Itm = e.Result;
            }
            else
            {
                _ObsItemsMarketCost_Itm = new ObservableCollection<ItemsMarketCost_Itm>();
            }

            dg1.ItemsSource = _ObsItemsMarketCost_Itm;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// A row is kept in three cases. Both ids are 0, so every row is kept. The sub item id is
        /// above zero and equals `Itm_Id`; the main id is then ignored. Or the sub id is 0 and the
        /// main id is above zero and equals `Itm_Main_Id`. With the zero-quantity box checked, kept
        /// rows whose current quantity is 0 are dropped as well.
        /// </summary>
        void FillShowList(decimal itmId, decimal itmMainId)
        {
            // The show list is reused and cleared, so the grid's existing binding to it stays
            // valid.
            _ObsItemsMarketCost_ItmShow.Clear();
            ItemsMarketCost_Itm objTemp = null;
            int countInd = -1;
            bool addToShow = false;
            foreach (ItemsMarketCost_Itm itm in _ObsItemsMarketCost_Itm)
            {
                addToShow = false;
                // `countInd` advances for every master row, including rows that are skipped.
                // Example: in master rows A, B and C, if only B and C match, their copies get
                // `Index` 1 and 2, which still point at B and C in the master list.
                countInd += 1;
                if (ToolsShare.Nvl(itmId, 0m) == 0 && ToolsShare.Nvl(itmMainId, 0m) == 0)
                {
                    addToShow = true;
                }
                else if (((ToolsShare.Nvl(itmId, 0m) > 0 && ToolsShare.Nvl(itmId, 0m) == ToolsShare.Nvl(itm.Itm_Id, 0m)) || (ToolsShare.Nvl(itmId, 0m) == 0 && ToolsShare.Nvl(itmMainId, 0m) > 0 && ToolsShare.Nvl(itmMainId, 0m) == ToolsShare.Nvl(itm.Itm_Main_Id, 0m))))
                {
                    addToShow = true; //اذا تطابق الصنف بالرقم او بالرئيسي
                }
                if (addToShow) //اذا تطابق
                {
                    // Each shown row is a new object rather than the master row. Edits in the
                    // filtered view therefore do not reach the master list unless
                    // `dg1_CellEditEnded` copies them back.
                    objTemp = new ItemsMarketCost_Itm();
                    if (!ToolsShare.Nvl(ckbRemoveZeroQty.IsChecked, false) || ToolsShare.Nvl(itm.Itm_Current_Quantity, 0d) != 0)
                    {
                        objTemp.Inv_Itm_Mrkt_Cst_Id = ToolsShare.Nvl(itm.Inv_Itm_Mrkt_Cst_Id, 0m);
                        objTemp.Inv_Itm_Mrkt_Cst_Cost = ToolsShare.Nvl(itm.Inv_Itm_Mrkt_Cst_Cost, 0d);
                        objTemp.Itm_Current_Quantity = ToolsShare.Nvl(itm.Itm_Current_Quantity, 0d);
                        objTemp.Year_Id = ToolsShare.Nvl(itm.Year_Id, 0m);
                        objTemp.Itm_Id = ToolsShare.Nvl(itm.Itm_Id, 0m);
                        objTemp.Itm_Main_Id = ToolsShare.Nvl(itm.Itm_Main_Id, 0m);
                        objTemp.Itm_Num = ToolsShare.Nvl(itm.Itm_Num, "");
                        objTemp.Itm_Name_A = ToolsShare.Nvl(itm.Itm_Name_A, "");
                        objTemp.Itm_Name_E = ToolsShare.Nvl(itm.Itm_Name_E, "");
                        objTemp.Change_Flag = ToolsShare.Nvl(itm.Change_Flag, 0);
                        objTemp.Index = ToolsShare.Nvl(countInd, 0);
                        _ObsItemsMarketCost_ItmShow.Add(objTemp);
                    }
                }
            }
            dg1.ItemsSource = _ObsItemsMarketCost_ItmShow;
        }
        #endregion
        #region GetPerm
        /// <summary>
        /// Applies language texts and screen permissions. It then centres the hosting floating
        /// window. Example: a host 1000 wide and a window 600 wide give x = 200.
        /// `FloatingWindowHosted` must be assigned before this callback runs, because it is read
        /// here.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region Search for closing event
        /// <summary>
        /// `type` chooses the search. NUM and NAME search sub items by number or by name. NUM_M and
        /// NAME_M search main items. When `isEmpty` is false, the matching text box's trimmed text
        /// is passed in as the search value. The buttons pass true, which opens the search without
        /// a preset value.
        /// </summary>
        private void SearchItm(bool isEmpty, string type)
        {
            List<SearchColumnInfo> objLst = new List<SearchColumnInfo>();
            // The two id columns have width 0. They stay hidden but still come back in
            // `ReValueDic` for the closed handler.
            objLst.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            objLst.Add(new SearchColumnInfo { ColNameA = "ITM_MAIN_ID", ColWidth = 0 });
            objLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 cw = new ChildWindow1();
            SearchLargeData frm = null;
            string flowDirection = "";
            if (type.ToUpper() == "NUM".ToUpper())
            {
                string strRst = "";
                // When a main item is already chosen, the extra condition limits sub item results
                // to children of that main item.
                if (ToolsShare.Nvl(_ItmIdMain, 0) > 0)
                {
                    strRst += " AND ITM_MAIN_ID= " + _ItmIdMain;
                }
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.Number, IsSerchable = true, ColWidth = 100 });
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                frm = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", objLst, strRst);
                if (!isEmpty)
                {
                    frm.SearchValue = txtItmNum.Text.Trim();
                }
                frm.FocusedControlAfterClosed = txtItmName;
            }
            else if (type.ToUpper() == "NAME".ToUpper())
            {
                string strRst = "";
                if (ToolsShare.Nvl(_ItmIdMain, 0) > 0)
                {
                    strRst += " AND ITM_MAIN_ID= " + _ItmIdMain;
                }
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                frm = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", objLst, strRst);
                if (!isEmpty)
                {
                    frm.SearchValue = txtItmName.Text.Trim();
                }
                frm.FocusedControlAfterClosed = txtItmName;
            }
            else if (type.ToUpper() == "NUM_M".ToUpper())
            {
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.Number, IsSerchable = true, ColWidth = 100 });
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                frm = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", objLst);
                if (!isEmpty)
                {
                    frm.SearchValue = txtItmNumMain.Text.Trim();
                }
                frm.FocusedControlAfterClosed = txtItmNameMain;
            }
            else if (type.ToUpper() == "NAME_M".ToUpper())
            {
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                objLst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                frm = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", objLst);
                if (!isEmpty)
                {
                    frm.SearchValue = txtItmNameMain.Text.Trim();
                }
                frm.FocusedControlAfterClosed = txtItmNameMain;
            }
            #region COMMON SETTING
            frm.ChildWindowHosted = cw;
            // `UserState` carries the search type to `frmSearchItmOneColumn_Closed`, so one
            // handler can tell which pair of fields to fill.
            frm.UserState = type;
            cw.rootGrid.Children.Add(frm);
            cw.Width = 400;
            cw.Height = 400;
            flowDirection = "Window ";
            cw.Title = flowDirection;
            frm.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
            frm.ShowAndCloseIfOneRowFound();
            #endregion
        }//eom

        /// <summary>
        /// When the search is accepted, the id, number and name fields of the searched level are
        /// filled. Picking a main item also clears the sub item, so an old sub item from another
        /// main item cannot stay selected. When the search is not accepted, only the searched level
        /// is cleared. The grid itself changes only when Refresh is pressed.
        /// </summary>
        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic openedChild = sender as SearchBasic;
            if (openedChild.DialogResult == true)
            {
                if (ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NUM" || ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NAME")
                {
                    _ItmId = ToolsShare.Nvl(openedChild.ReValueDic["ITM_ID"], 0m);
                    txtItmNum.Text = ToolsShare.Nvl(openedChild.ReValueDic["ITM_NUM"], "");
                    txtItmName.Text = ToolsShare.Nvl(openedChild.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NUM_M" || ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NAME_M")
                {
                    _ItmIdMain = ToolsShare.Nvl(openedChild.ReValueDic["ITM_ID"], 0m);
                    txtItmNumMain.Text = ToolsShare.Nvl(openedChild.ReValueDic["ITM_NUM"], "");
                    txtItmNameMain.Text = ToolsShare.Nvl(openedChild.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    _ItmId = 0;
                    txtItmNum.Text = "";
                    txtItmName.Text = "";
                }
            }
            else
            {
                if (ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NUM" || ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NAME")
                {
                    _ItmId = 0;
                    txtItmNum.Text = "";
                    txtItmName.Text = "";
                }
                else if (ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NUM_M" || ToolsShare.Nvl(openedChild.UserState, "").ToUpper() == "NAME_M")
                {
                    _ItmIdMain = 0;
                    txtItmNumMain.Text = "";
                    txtItmNameMain.Text = "";
                }
            }
        }
        #endregion
        #region INVOCATION
        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion
        #region Items Main  Search  Events
        /// <summary>
        /// Searches only if some box's text changed since the last search. Clearing the flag first
        /// stops moving focus between boxes from starting the same search again.
        /// </summary>
        private void txtItmNumMain_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm(false, "NUM_M");
            }
        }

        private void txtItmNameMain_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm(false, "NAME_M");
            }
        }

        /// <summary>
        /// The search button always opens a name search with no preset value.
        /// </summary>
        private void btnSearchItmMain_Click(object sender, RoutedEventArgs e)
        {
            SearchItm(true, "NAME_M");
        }
        #endregion
        #region Items Search  Events
        private void btnSearchItm_Click(object sender, RoutedEventArgs e)
        {
            SearchItm(true, "NAME");
        }
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm(false, "NUM");
            }
        }

        private void txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm(false, "NAME");
            }
        }
        #endregion

        #region DataGrid events
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Shows a 1-based row number in the row header.
            e.Row.Header = e.Row.GetIndex() + 1;
        }


        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Compares the current column's XAML name to detect typing in the cost column.
            if (Convert.ToString(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1InvItmMrktCstCost")
            {
                _StartInput = 1;
            }
        }

        /// <summary>
        /// Opens the cost cell for editing as soon as it becomes current, but only when there is
        /// data. Exceptions raised here are ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (
                    ((ToolsShare.Nvl(_ItmId, 0m) > 0 || ToolsShare.Nvl(_ItmIdMain, 0m) > 0) && _ObsItemsMarketCost_ItmShow != null && _ObsItemsMarketCost_ItmShow.Count > 0)
                    ||
                    (_ObsItemsMarketCost_Itm != null && _ObsItemsMarketCost_Itm.Count > 0)
                    )
                {
                    dg1BeginEdit();
                }
            }
            catch
            {
            }
        }
        void dg1BeginEdit()
        {
            if (Convert.ToString(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)) == "dg1InvItmMrktCstCost")
            {
                dg1.BeginEdit();
            }
        }


        /// <summary>
        /// Marks a row as changed only after text was typed into the cost cell. In the full view,
        /// the edited cost is already on the master row through the grid binding, so only the flag
        /// is set. Setting `ItemsSource` again after the write keeps the grid bound to the same
        /// list.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                _StartInput = 0;
                if (ToolsShare.Nvl(Convert.ToString(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)), "") == "dg1InvItmMrktCstCost")
                {
                    int realIndex = dg1.SelectedIndex;
                    // The filtered or full path is chosen by which collection the grid is bound
                    // to. In the filtered path
                    // SelectedIndex points into the show list and is turned into a full-list
                    // position through Index.
                    if (dg1.ItemsSource == _ObsItemsMarketCost_ItmShow)//Not global data grid recalculate
                    {
                        // In the filtered view, the copy is flagged as well, so its state matches
                        // the master row.
                        _ObsItemsMarketCost_ItmShow[dg1.SelectedIndex].Change_Flag = 1;
                        realIndex = ToolsShare.Nvl(_ObsItemsMarketCost_ItmShow[dg1.SelectedIndex].Index, 0);
                        _ObsItemsMarketCost_Itm[realIndex].Change_Flag = 1;
                        // The copy holds the typed cost. It is written onto the master row found
                        // through `Index`, which Save reads. Example: show row 0 with `Index` 7
                        // updates master row 7.
                        _ObsItemsMarketCost_Itm[realIndex].Inv_Itm_Mrkt_Cst_Cost = ToolsShare.Nvl(_ObsItemsMarketCost_ItmShow[dg1.SelectedIndex].Inv_Itm_Mrkt_Cst_Cost, 0d);
                        dg1.ItemsSource = _ObsItemsMarketCost_ItmShow;
                    }
                    else//Global table data grid
                    {
                        // Here `SelectedIndex` is used directly, because the grid rows and the
                        // master list line up one to one.
                        _ObsItemsMarketCost_Itm[realIndex].Change_Flag = 1;
                        dg1.ItemsSource = _ObsItemsMarketCost_Itm;
                    }
                }
            }
        }
        #endregion
        #region Refresh
        /// <summary>
        /// Applies the current sub and main selection and the zero-quantity checkbox to the master
        /// list.
        /// </summary>
        private void btnReFresh_Click(object sender, RoutedEventArgs e)
        {
            FillShowList(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(_ItmIdMain, 0m));
        }
        #endregion

        #region Save
        /// <summary>
        /// Sends one entity per master row whose `Change_Flag` is 1, carrying the id, cost, item
        /// and year. With no flagged rows it only shows an alert and makes no call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost> objLst = new ObservableCollection<RENVAREX.Entities.INV.InvItemsMarketCost>();
            RENVAREX.Entities.INV.InvItemsMarketCost objTemp = null;
            foreach (ItemsMarketCost_Itm itm in _ObsItemsMarketCost_Itm)
            {
                if (ToolsShare.Nvl(itm.Change_Flag, 0) == 1)
                {
                    objTemp = new RENVAREX.Entities.INV.InvItemsMarketCost();
                    objTemp.Inv_Itm_Mrkt_Cst_Id = ToolsShare.Nvl(itm.Inv_Itm_Mrkt_Cst_Id, 0m);
                    objTemp.Inv_Itm_Mrkt_Cst_Cost = ToolsShare.Nvl(itm.Inv_Itm_Mrkt_Cst_Cost, 0d);
                    objTemp.Itm_Id = ToolsShare.Nvl(itm.Itm_Id, 0m);
                    objTemp.Year_Id = ToolsShare.Nvl(itm.Year_Id, 0m);
                    objLst.Add(objTemp);
                }
            }
            if (objLst.Count > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcItemsClient svcMyEnity = HitWcfFactory.Create<svcItemsClient>();
                // Send and receive timeouts are raised to 20 minutes for this call.
                svcMyEnity.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcMyEnity.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                svcMyEnity.SaveMarketCostCompleted += new EventHandler<SaveMarketCostCompletedEventArgs>(SaveMarketCost_Completed);
                svcMyEnity.SaveMarketCostAsync(objLst);
            }
            else
            {
                MessageBoxPopUp builder = new MessageBoxPopUp();
                builder.Show("Alert", HITMessages.ThereIsNoRecordsToSave, Buttons.Ok);
            }

        }
        /// <summary>
        /// A positive result reloads the master list from the server, which rebinds the grid
        /// unfiltered. A result of 0 shows a save error. Any other non-error value leaves the
        /// screen as it is, with the busy indicator already off.
        /// </summary>
        void SaveMarketCost_Completed(object sender, SaveMarketCostCompletedEventArgs e)
        {
            string errMsg = Tools.IsErrorEntity(e.Result);
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcItemsClient svcMyEnity = HitWcfFactory.Create<svcItemsClient>();
                svcMyEnity.GetItemsMarketCost_ItmCompleted += new EventHandler<GetItemsMarketCost_ItmCompletedEventArgs>(GetItemsMarketCost_Itm_Completed);
                svcMyEnity.GetItemsMarketCost_ItmAsync(0, 0);
            }
            else if (e.Result == 0)
            {
                MessageBoxPopUp builder = new MessageBoxPopUp();
                builder.Show("Alert", HITMessages.SaveError, Buttons.Ok);
            }
        }
        #endregion

        #region GetFromInv55
        /// <summary>
        /// Runs only when the confirmation closes with `DialogResult` true. It sends every master
        /// row's item id, joined by commas, together with today's date as yyyyMMdd. The store id
        /// passed is taken from the last master row. The calculation type is COST when the purchase
        /// price box is checked, otherwise CURRENT.
        /// </summary>
        private void btnGetFromInv55_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcInvoicesClient svcMyEnity = HitWcfFactory.Create<svcInvoicesClient>();
                    svcMyEnity.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcMyEnity.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    StringBuilder sbAllItms = new StringBuilder();
                    decimal stor = 0;
                    foreach (ItemsMarketCost_Itm itm in _ObsItemsMarketCost_Itm)
                    {
                        // Each id is written with a leading comma, and `Substring(1)` then removes
                        // the first one. Example: ids 5 and 7 build ",5,7", which is sent as
                        // "5,7".
                        sbAllItms.AppendFormat(",{0}", itm.Itm_Id);
                        stor = ToolsShare.Nvl(itm.Stor_Id, 0m);
                    }
                    string toDate = System.DateTime.Now.ToString("yyyyMMdd");

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcMyEnity.GetCostDicCompleted += new EventHandler<GetCostDicCompletedEventArgs>(GetCostDic_Completed);
                    //'ITMS, TODATE, STOR_ID, CALC_TYPE
                    svcMyEnity.GetCostDicAsync(sbAllItms.ToString().Substring(1), toDate, ToolsShare.Nvl(stor, ""), (ToolsShare.Nvl(ckbGetPurchasePrice.IsChecked, false) ? "COST" : "CURRENT"));
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteAllDataInTable, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Overwrites the cost of every master row from the returned dictionary and flags every
        /// row, so the next Save sends all of them. An exception while checking the result turns
        /// the busy indicator off before it is thrown again.
        /// </summary>
        void GetCostDic_Completed(object sender, GetCostDicCompletedEventArgs e)
        {
            try
            {
                string errMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (e.Result != null)
            {
                Dictionary<string, double> lstPrice = e.Result;
                int situ = 1;
                // With the `Different_Cost_Stores` setting at 1, costs are looked up per item and
                // store; otherwise per item only.
                if (HITCommonDic.SpecialSetting["Different_Cost_Stores"] == 1)
                {
                    situ = 1;
                }
                else
                {
                    situ = 0;
                }
                string key = "";
                foreach (ItemsMarketCost_Itm itm in _ObsItemsMarketCost_Itm)
                {
                    itm.Change_Flag = 1;
                    // Example: item 12 in store 3 gives the key "12,3" when costs differ by store,
                    // and "12" otherwise. A row with no matching key gets cost 0.
                    key = ToolsShare.Nvl(itm.Itm_Id, "") + (situ == 1 ? "," + ToolsShare.Nvl(itm.Stor_Id, "") : "");
                    if (lstPrice.ContainsKey(key))
                    {
                        itm.Inv_Itm_Mrkt_Cst_Cost = ToolsShare.Nvl(lstPrice[key], 0d);
                    }
                    else
                    {
                        itm.Inv_Itm_Mrkt_Cst_Cost = 0;
                    }
                }
                // Clearing `ItemsSource` before setting it again makes the grid rebuild its rows
                // from the updated items. The grid now shows the full list even if a filter was
                // shown before.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _ObsItemsMarketCost_Itm;
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Reports success for a positive result or an error for 0. The master list is then
        /// reloaded unless an error entity was returned, in which case the method stops after
        /// showing it.
        /// </summary>
        void UpdateCostLastBuyPrice_Completed(object sender, UpdateCostLastBuyPriceCompletedEventArgs e)
        {
            string errMsg = Tools.IsErrorEntity(e.Result);
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                MessageBoxPopUp builder = new MessageBoxPopUp();
                builder.Show("Alert", HITMessages.ProcessCompletedSuccessfully, Buttons.Ok);
            }
            else if (e.Result == 0)
            {
                MessageBoxPopUp builder = new MessageBoxPopUp();
                builder.Show("Alert", HITMessages.ErrorInProcess, Buttons.Ok);
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcItemsClient client = HitWcfFactory.Create<svcItemsClient>();
            client.GetItemsMarketCost_ItmCompleted += new EventHandler<GetItemsMarketCost_ItmCompletedEventArgs>(GetItemsMarketCost_Itm_Completed);
            client.GetItemsMarketCost_ItmAsync(0, 0);
        }
        /// <summary>
        /// The text next to the fetch button follows the checkbox, and focus moves to that button.
        /// The fetch sends COST or CURRENT based on the same checkbox.
        /// </summary>
        private void ckbGetPurchasePrice_Checked(object sender, RoutedEventArgs e)
        {
            txbGetFromInv55.Text = ToolsShare.Nvl(HITMessages.GetCostDicPurchasePrice, "");
            btnGetFromInv55.Focus();
        }

        private void ckbGetPurchasePrice_Unchecked(object sender, RoutedEventArgs e)
        {
            txbGetFromInv55.Text = ToolsShare.Nvl(HITMessages.GetCostDicAll, "");
            btnGetFromInv55.Focus();
        }

        /// <summary>
        /// The zero-quantity filter is applied only by `FillShowList`, so focus moves to Refresh,
        /// which applies it.
        /// </summary>
        private void ckbRemoveZeroQty_Checked(object sender, RoutedEventArgs e)
        {
            btnReFresh.Focus();
        }

        private void ckbRemoveZeroQty_Unchecked(object sender, RoutedEventArgs e)
        {
            btnReFresh.Focus();
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbRemoveZeroQty, HITMessages.ckbRemoveZeroQty);
        }
        #endregion
    }
}
