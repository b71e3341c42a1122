/*
 * Lets the user pick a store and, optionally, an item and a barcode range, then loads that store's
 * item unit prices from the inventory service into the first grid. The user can then reprice every
 * loaded row at once, with a fixed price, a percentage or an added amount, and send all rows back
 * to be saved. The constructor starts two async calls, one for permissions and language and one
 * for the store list. The page stays transparent and busy until they return. Search windows report
 * back through an upper-cased UserState tag, so a single Closed handler can fill the right pair of
 * fields. Items added to the second grid are gathered in a dictionary, and its values are sent
 * with every fetch, including the reload that follows a successful save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Linq;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.InvService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvItemPriceListAll : Page
    {
        #region Fields
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// A single reference-type flag handed to each TextChangeFlag in the constructor. Every
        /// LostFocus handler returns at once while it is false and resets it to false before
        /// searching or validating, so leaving a box a second time without new edits does nothing.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private bool _DialogResult;
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Id of the item chosen through txtItemMainNum or txtItemMainName, or 0 when none is
        /// chosen. btnGet and the post-save reload add the ITM_ORDERKEY filter only when it is
        /// above 0, and btnAddRow2 copies it into each new row's Itm_Main_Id.
        /// </summary>
        private decimal _ItemMainId;
        /// <summary>
        /// Id of the item picked through the sp2 text boxes. It is held only until btnAddRow2 turns
        /// it into a row, after which ClearSp1 resets it to 0.
        /// </summary>
        private decimal _sp2ItmId;
        /// <summary>
        /// Order key of the pending sp2 item. It becomes the row's Itm_Orderkey and the value
        /// stored in _DicExceptionEntity.
        /// </summary>
        private string _sp2ItmOrderkey;
        /// <summary>
        /// Order key of the main item, sent as ITM_ORDERKEY only while _ItemMainId is above 0.
        /// </summary>
        private string _ItmOrderkey;
        /// <summary>
        /// Built in Page_Loaded and built again the first time ItmTab2 gets focus.
        /// </summary>
        ConnectScrolls ScrollViewConnect2;
        /// <summary>
        /// Rows of the combo data whose EntityName is "lstStores". They are bound to cmbStore with
        /// Id as the selected value.
        /// </summary>
        private List<ListOfCombo> _LstStores;
        /// <summary>
        /// Rows returned by the last fetch and bound to dg1. btnEdit changes their prices in place,
        /// and btnSave converts every one of them. A new fetch replaces the reference, so edits
        /// that were not saved are dropped.
        /// </summary>
        private ObservableCollection<InvItemStorePricesAllEntity> _ObsInvItemStorePricesAllEntity;
        /// <summary>
        /// Rows added through btnAddRow2 and bound to dg2. The delete handler removes by
        /// dg2.SelectedIndex, so this collection and the grid must stay in the same order.
        /// </summary>
        private ObservableCollection<InvItemStorePricesAllEntity> _ObsInvItemStorePricesAllEntityException;
        /// <summary>
        /// Maps item id text to order key. Only the values are read when the exception list for the
        /// service is built.
        /// </summary>
        private Dictionary<string, string> _DicExceptionEntity;
        private Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Applies language and permissions to LayoutRoot and to both grids. Its GetPermCompleted
        /// event is what makes the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuInvItemPriceListAll";
        /// <summary>
        /// Filled by TabOrder(). The main-item search Closed handler uses it to put focus back
        /// after the search window closes.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion
        #region Propreties
        /// <summary>
        /// The host must set this before GetPerm_Completed runs, because that handler reads its
        /// size and position without a null check.
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return this._FloatingWindowHosted;
            }
            set
            {
                this._FloatingWindowHosted = value;
            }
        }
        /// <summary>
        /// Read from CommonValues.Lng once in the constructor. It chooses which name columns show,
        /// the combo's display member, and whether ITM_NAME_A or ITM_NAME_E is read back from a
        /// search.
        /// </summary>
        RENVAREXLaneguage _Lng;
        public bool DialogResult
        {
            get
            {
                return this._DialogResult;
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Resets the item state, switches columns and flow direction for the language, then starts
        /// the permission request and the store-list request. Neither request is awaited, so
        /// TabOrder and MyValidation run before either completes. If _Lng is neither Arabic nor
        /// English, no column visibility or flow direction is changed here.
        /// </summary>
        public pgInvItemPriceListAll()
        {
            InitializeComponent();
            this._Lng = CommonValues.Lng;
            this._ScreenPerm = "mnuInvItemPriceListAll";

            this._sp2ItmId = 0;
            this._ItemMainId = 0;
            this._sp2ItmOrderkey = "";
            this._ItmOrderkey = "";
            this._ObsInvItemStorePricesAllEntity = new ObservableCollection<InvItemStorePricesAllEntity>();
            this._ObsInvItemStorePricesAllEntityException = new ObservableCollection<InvItemStorePricesAllEntity>();
            this._DicExceptionEntity = new Dictionary<string, string>();
         
            // Each column is found by its name through GetColIndexFromColName, not by a fixed
            // index. Arabic shows the ...NameA columns and collapses the ...NameE columns, and the
            // English branch does the opposite.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtUnitNameA")]).Visibility = Visibility.Visible;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtItmNameA")]).Visibility = Visibility.Visible;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtStorNameA")]).Visibility = Visibility.Visible;

                ((DataGridTextColumn)this.dg2.Columns[Tools.GetColIndexFromColName(this.dg2, "dg2txtItmNameA")]).Visibility = Visibility.Visible;

                ((DataGridTextColumn)this.dg2.Columns[Tools.GetColIndexFromColName(this.dg2, "dg2txtItmNameE")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtUnitNameE")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtItmNameE")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtStorNameE")]).Visibility = Visibility.Collapsed;


            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                ((DataGridTextColumn)this.dg2.Columns[Tools.GetColIndexFromColName(this.dg2, "dg2txtItmNameA")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtItmNameA")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtUnitNameA")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtStorNameA")]).Visibility = Visibility.Collapsed;

                ((DataGridTextColumn)this.dg2.Columns[Tools.GetColIndexFromColName(this.dg2, "dg2txtItmNameE")]).Visibility = Visibility.Visible;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtItmNameE")]).Visibility = Visibility.Visible;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtUnitNameE")]).Visibility = Visibility.Visible;
                ((DataGridTextColumn)this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtStorNameE")]).Visibility = Visibility.Visible;

            }


            // Both grids are registered with the settings object before GetPermAsync starts the
            // request.
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            this._LangPermSetting.AddDG(this.dg1, "");
            this._LangPermSetting.AddDG(this.dg2, "");

            // The handler is attached before the async call starts, so the completion event is not
            // raised before anyone listens.
            this._LangPermSetting.GetPermCompleted += GetPerm_Completed;
            this._LangPermSetting.GetPermAsync();
            // Keeps the page invisible until GetPerm_Completed has applied the language and
            // permissions and set the opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            // The nine watched boxes all share _TextChangedFlag. Each has a LostFocus handler in
            // this page that checks the flag.
            new TextChangeFlag(txtItemMainNum, _TextChangedFlag);
            new TextChangeFlag(txtItemMainName, _TextChangedFlag);
            new TextChangeFlag(txtItemBcdBarCodeFrom, _TextChangedFlag);
            new TextChangeFlag(txtItemBcdBarCodeTo, _TextChangedFlag);
            new TextChangeFlag(txtPrice, _TextChangedFlag);
            new TextChangeFlag(txtAddAmount, _TextChangedFlag);
            new TextChangeFlag(txtAddPercent, _TextChangedFlag);
            new TextChangeFlag(sp2txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp2txtItmNum, _TextChangedFlag);


            // The busy indicator stays on until FillComboesItemStorePricesAll_Completed clears it.
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.InvService.svcInvClient _client = HitWcfFactory.Create<svcInvClient>();
            _client.FillComboesItemStorePricesAllCompleted += new EventHandler<FillComboesItemStorePricesAllCompletedEventArgs>(FillComboesItemStorePricesAll_Completed);
            _client.FillComboesItemStorePricesAllAsync();
            TabOrder();
            MyValidation();
        }

        
        /// <summary>
        /// Fills language texts, applies screen settings and the "HIDDEN" log permission, and then
        /// centres the floating window in its host. For example, a host 1000 wide and a window 600
        /// wide give X = (1000 - 600) / 2 = 200. Only then is the layout shown.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Tools.IsErrorEntity is checked on the first result row. Any string other than "CONTINUE"
        /// is shown to the user and ends the handler. If the check throws, the catch only turns off
        /// the busy indicator and execution falls through to the binding below.
        /// </summary>
        private void FillComboesItemStorePricesAll_Completed(object sender, FillComboesItemStorePricesAllCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); 
                    return;
                }
            }
            catch { this.MybusyIndicator.IsBusy = false; }
            ObservableCollection<ListOfCombo> LstData = e.Result;
            

            // When no store rows come back, a message is shown and the combo is left unbound.
            this._LstStores = LstData.Where(p => p.EntityName == "lstStores").ToList();
            if (this._LstStores.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            this.cmbStore.ItemsSource = _LstStores;
            // With Id as the value path, cmbStore.SelectedValue is the store id that btnGet sends
            // as STOR_ID.
            this.cmbStore.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbStore.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbStore.DisplayMemberPath = "NameE";
            }
            // Selecting the first store means STOR_ID has a value even if the user never opens the
            // combo.
            this.cmbStore.SelectedIndex = 0;
            this.MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Marks the three repricing boxes as numeric, using one CustomValidation instance for all
        /// three. Their LostFocus handlers call RaiseValidationError and then check
        /// validationSummary.HasDisplayedErrors.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation cv = new Controls.CustomValidation();
            Controls.Extensions.SetValidation(this.txtPrice, cv, ValidationType.Numeric);
            Controls.Extensions.SetValidation(this.txtAddAmount, cv, ValidationType.Numeric);
            Controls.Extensions.SetValidation(this.txtAddPercent, cv, ValidationType.Numeric);
        }
        #endregion


        #region Events
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        private void cmbStore_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs a number search only after the text changed. The shared flag is cleared before the
        /// search opens.
        /// </summary>
        private void txtItemMainNum_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchMainItm(false,"NUM","TXT");
        }
        /// <summary>
        /// Opens a search over INV_ITEM for the main item ("TXT") or the pending sp2 item ("SP2").
        /// type "NUM" makes the number column searchable, and "NAME" makes the name column
        /// searchable. When isEmpty is true, which is the button path, no SearchValue is set, so
        /// the typed text is ignored. txtOrSp picks the source text box and the box focused after
        /// closing. It is stored upper-cased in UserState so frmSearchMainItmOneColumn_Closed knows
        /// which fields to fill.
        /// </summary>
        private void SearchMainItm(bool isEmpty,string type,string txtOrSp)
        {

             List<SearchColumnInfo> _ColumnsInfo = new List<SearchColumnInfo>();
            // Columns with width 0 are not visible, but ITM_ID and ITM_ORDERKEY are still read
            // back from ReValueDic in the Closed handler.
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ORDERKEY", ColWidth = 0 });
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            Controls.ChildWindow1 cw = new Controls.ChildWindow1();
            SearchLargeData sld = null;
            if (type.ToUpper() == ("NUM").ToUpper())
            {
                _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.TextArEn, IsSerchable = true, ColWidth = 100 });
                _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });

                // Both branches build the same source and key. Only which column is searchable,
                // and which text box supplies the value, differs.
                sld = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", _ColumnsInfo);
                if (!isEmpty)
                {
                    if (txtOrSp.ToUpper() == ("TXT").ToUpper())
                    {
                        sld.SearchValue = this.txtItemMainNum.Text.Trim();
                    }
                    else if (txtOrSp.ToUpper() == ("SP2").ToUpper())
                    {
                        sld.SearchValue = this.sp2txtItmNum.Text.Trim();
                    }
                }

            }
            else if (type.ToUpper() == ("NAME").ToUpper())
            {
                _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.TextArEn, IsSerchable = true, ColWidth = 200 });
                sld = new SearchLargeData("INV_ITEM", "MAIN", "ITM_ID", _ColumnsInfo);
                if (!isEmpty)
                {
                    if (txtOrSp.ToUpper() == ("TXT").ToUpper())
                    {
                        sld.SearchValue = this.txtItemMainName.Text.Trim();
                    }
                    else if (txtOrSp.ToUpper() == ("SP2").ToUpper())
                    {
                        sld.SearchValue = this.sp2txtItmName.Text.Trim();
                    }
                }
            }
            // Focus goes back to the name box of whichever pair started the search.
            if (txtOrSp.ToUpper() == ("TXT").ToUpper())
            {
                sld.FocusedControlAfterClosed = this.txtItemMainName;
            }
            else if (txtOrSp.ToUpper() == ("SP2").ToUpper())
            {
                sld.FocusedControlAfterClosed = this.sp2txtItmName;
            }
            sld.ChildWindowHosted = cw;
            // The tag "TXT" or "SP2" is the only thing that routes the result in the Closed
            // handler, because both searches share that handler.
            sld.UserState = Tools.Nvl(txtOrSp, "").ToUpper();
            cw.rootGrid.Children.Add((UIElement)sld);
            cw.Width = 400;
            cw.Height = 400;
            string frmTitle = "Window ";
            cw.Title = frmTitle;
            // The Closed handler is attached before the window is shown.
            sld.Closed += new EventHandler(frmSearchMainItmOneColumn_Closed);
            sld.ShowAndCloseIfOneRowFound();


        }

        /// <summary>
        /// On a confirmed result, fills id, order key, number and name for the pair named by
        /// UserState. On any other result, clears that same set, so an id never stays behind when
        /// its text has been emptied. Both paths then turn off the busy indicator and restore focus
        /// through tabOrder.
        /// </summary>
        private void frmSearchMainItmOneColumn_Closed(object sender, EventArgs e)
        {

            RENVAREX.Silverlight.Utilities.SearchBasic _SearchBasic = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            if (_SearchBasic.DialogResult == true)
            {
                if (Tools.Nvl(_SearchBasic.UserState, "") == "TXT")
                {
                    this._ItemMainId = Tools.Nvl(_SearchBasic.ReValueDic["ITM_ID"], (decimal)0);
                    this._ItmOrderkey = Tools.Nvl(_SearchBasic.ReValueDic["ITM_ORDERKEY"], "");

                    this.txtItemMainNum.Text = Tools.Nvl(_SearchBasic.ReValueDic["ITM_NUM"], "");
                    // Arabic reads ITM_NAME_A, and every other language reads ITM_NAME_E.
                    this.txtItemMainName.Text = Tools.Nvl(_SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                }
                else if (Tools.Nvl(_SearchBasic.UserState, "") == "SP2")
                {
                    this._sp2ItmId = Tools.Nvl(_SearchBasic.ReValueDic["ITM_ID"], (decimal)0);
                    this.sp2txtItmNum.Text = Tools.Nvl(_SearchBasic.ReValueDic["ITM_NUM"], "");
                    this._sp2ItmOrderkey = Tools.Nvl(_SearchBasic.ReValueDic["ITM_ORDERKEY"], "");
                    this.sp2txtItmName.Text = Tools.Nvl(_SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");

                }
            }
            else
            {
                if (Tools.Nvl(_SearchBasic.UserState, "") == "TXT")
                {
                    this._ItemMainId = 0;
                    this._ItmOrderkey = "";

                    this.txtItemMainNum.Text = "";
                    this.txtItemMainName.Text = "";
                }
                else if (Tools.Nvl(_SearchBasic.UserState, "") == "SP2")
                {
                    this._sp2ItmId = 0;
                    this._sp2ItmOrderkey = "";
                    this.sp2txtItmNum.Text = "";
                    this.sp2txtItmName.Text = "";
                }
            }
            this.MybusyIndicator.IsBusy = false;
            this.tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// Builds the focus order in three groups: the filters ending at btnGet, the repricing
        /// boxes ending at btnEdit, and the sp2 boxes ending at btnAddRow2. Each group is closed by
        /// adding its own first control again with "#1".
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96;
            this.tabOrder.TabOderedCount = 1;

            this.tabOrder.ControlLstAdd(this.cmbStore,"");
            this.tabOrder.ControlLstAdd(this.txtItemMainNum,"");
            this.tabOrder.ControlLstAdd(this.txtItemMainName,"");
            this.tabOrder.ControlLstAdd(this.txtItemBcdBarCodeFrom,"");
            this.tabOrder.ControlLstAdd(this.txtItemBcdBarCodeTo,"");
            this.tabOrder.ControlLstAdd(this.btnGet,"");

            this.tabOrder.ControlLstAdd(this.cmbStore, "#1");
            this.tabOrder.ControlLstAdd(this.txtPrice, "");
            this.tabOrder.ControlLstAdd(this.txtAddAmount, "");
            this.tabOrder.ControlLstAdd(this.txtAddPercent, "");
            this.tabOrder.ControlLstAdd(this.btnEdit, "");

            this.tabOrder.ControlLstAdd(this.txtPrice, "#1");
            this.tabOrder.ControlLstAdd(this.sp2txtItmNum,"");
            this.tabOrder.ControlLstAdd(this.sp2txtItmName, "");
            this.tabOrder.ControlLstAdd(this.btnAddRow2, "");
            this.tabOrder.ControlLstAdd(this.sp2txtItmNum,"#1");


            this.tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Same as the number box, but searches by name.
        /// </summary>
        private void txtItemMainName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchMainItm(false, "NAME", "TXT");


        }


        /// <summary>
        /// The button opens the name search without using the typed text.
        /// </summary>
        private void btnItemMain_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchMainItm(true, "NAME","TXT");
        }

        

        /// <summary>
        /// Searches barcodes for the lower bound of the range only when the text changed.
        /// </summary>
        private void txtItemBcdBarCodeFrom_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchItemBarCode(false, "FROM");


        }

       
        private void btnItemBcdBarCodeFrom_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchItemBarCode(true, "FROM");
        }
        /// <summary>
        /// Opens a barcode search over "ITM"/"BARCODE" with the barcode column focused and searched
        /// as a number, and the name also searchable. type "FROM" or "TO" chooses the text box that
        /// supplies the value and receives focus. It is stored upper-cased as UserState for
        /// frmSearchItemBarCode_Closed. isEmpty true opens the search without a value.
        /// </summary>
        private void SearchItemBarCode(bool isEmpty, string type)
        {
             Controls.ChildWindow1 cw = new Controls.ChildWindow1();  
             
            SearchLargeData sld = null;
            List<SearchColumnInfo> _ColumnsInfo;
            _ColumnsInfo = new List<SearchColumnInfo>();

            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الباركود", ColHeaderE = "Barcode", ColWidth = 120, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
            _ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.TextArEn });
            sld = new SearchLargeData("ITM", "BARCODE", "ITM_ID", _ColumnsInfo);


            // Nvl turns a null type into "", which matches neither branch, so no value or focus
            // target is set.
            if (Tools.Nvl(type, "").ToUpper() == "FROM")
            {
                if (!isEmpty)
                {
                    sld.SearchValue = this.txtItemBcdBarCodeFrom.Text.Trim();
                }
                sld.FocusedControlAfterClosed = this.txtItemBcdBarCodeFrom;
            }
            else if (Tools.Nvl(type, "").ToUpper() == "TO")
            {
                if (!isEmpty)
                {
                    sld.SearchValue = this.txtItemBcdBarCodeTo.Text.Trim();
                }
                sld.FocusedControlAfterClosed = this.txtItemBcdBarCodeTo;
            }
         
            sld.ChildWindowHosted = cw;
            sld.UserState = Tools.Nvl(type, "").ToUpper();
            cw.Title = HITMessages.Search;
            cw.rootGrid.Children.Add(sld);
            cw.Width = 800;
            cw.Height = 400;

            sld.Closed += new EventHandler(frmSearchItemBarCode_Closed);
            sld.ShowAndCloseIfOneRowFound();


        }

        /// <summary>
        /// A confirmed result copies ITM_UNIT_BCD_BARCODE into the FROM or TO box, and anything
        /// else empties that box. Unlike the item search, this handler changes neither the busy
        /// indicator nor the focus.
        /// </summary>
        private void frmSearchItemBarCode_Closed(object sender, EventArgs e)
        {

            RENVAREX.Silverlight.Utilities.SearchBasic _SearchBasic = (RENVAREX.Silverlight.Utilities.SearchBasic)sender;
            if (_SearchBasic.DialogResult == true)
            {
                if (Tools.Nvl(_SearchBasic.UserState, "") == "FROM")
                {
                    this.txtItemBcdBarCodeFrom.Text = Tools.Nvl(_SearchBasic.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                }
                else if (Tools.Nvl(_SearchBasic.UserState, "") == "TO")
                {
                    this.txtItemBcdBarCodeTo.Text = Tools.Nvl(_SearchBasic.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                }
            }
            else
            {
                if (Tools.Nvl(_SearchBasic.UserState, "") == "FROM")
                {
                    this.txtItemBcdBarCodeFrom.Text = "";
                }
                else if (Tools.Nvl(_SearchBasic.UserState, "") == "TO")
                {
                    this.txtItemBcdBarCodeTo.Text = "";
                }
            }

        }

        /// <summary>
        /// The upper bound of the range behaves the same way as txtItemBcdBarCodeFrom_LostFocus.
        /// </summary>
        private void txtItemBcdBarCodeTo_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchItemBarCode(false, "TO");

        }

        private void btnItemBcdBarCodeTo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchItemBarCode(true, "TO");
        }


        /// <summary>
        /// The three repricing boxes exclude each other. A valid entry in one empties the other
        /// two, so btnEdit normally finds only one filled. While a validation error is shown, the
        /// other two boxes are left as they are.
        /// </summary>
        private void txtPrice_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(this.txtPrice);
            if (this.validationSummary.HasDisplayedErrors == true) return;
            this.txtAddAmount.Text = "";
            this.txtAddPercent.Text = "";
        }

        private void txtAddAmount_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(this.txtAddAmount);
            if (this.validationSummary.HasDisplayedErrors == true) return;
            this.txtPrice.Text = "";
            this.txtAddPercent.Text = "";
        }

        private void txtAddPercent_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(this.txtAddPercent);
            if (this.validationSummary.HasDisplayedErrors == true) return;
            this.txtPrice.Text = "";
            this.txtAddAmount.Text = "";
        }


        /// <summary>
        /// Sends the store, the optional main-item order key, the barcode range (empty strings when
        /// blank) and the exception order keys to GetInvItemStorePricesAllEntityAsync. The busy
        /// indicator is turned off in the completion handler.
        /// </summary>
        private void btnGet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            ObservableCollection<string> lstExceptions = new ObservableCollection<string>();
            // Only the dictionary values are sent, so each distinct exception item contributes one
            // order key.
            foreach (KeyValuePair<string, string> entity in _DicExceptionEntity)
            {
                lstExceptions.Add(Tools.Nvl(entity.Value, ""));

            }

            Dictionary<string, string> props = new Dictionary<string, string>();
            // A null selection becomes 0 and is then turned into text. For example, store id 3 is
            // sent as "3".
            props.Add("STOR_ID", Tools.Nvl(Tools.Nvl(this.cmbStore.SelectedValue, (decimal)0), ""));
            // ITM_ORDERKEY is left out entirely, not sent empty, when no main item has been
            // chosen.
            if (Tools.Nvl(this._ItemMainId, (decimal)0) > 0)
            {
                props.Add("ITM_ORDERKEY", Tools.Nvl(this._ItmOrderkey, ""));
            }
            props.Add("BARCODE_FROM", Tools.Nvl(this.txtItemBcdBarCodeFrom.Text, ""));
            props.Add("BARCODE_TO", Tools.Nvl(this.txtItemBcdBarCodeTo.Text, ""));

            RENVAREX.Silverlight.InvService.svcInvClient _clientWorkflows = HitWcfFactory.Create<svcInvClient>();

            _clientWorkflows.GetInvItemStorePricesAllEntityCompleted += new EventHandler<GetInvItemStorePricesAllEntityCompletedEventArgs>(GetInvItemStorePricesAllEntity_Completed);
            _clientWorkflows.GetInvItemStorePricesAllEntityAsync(props, lstExceptions);

        }

        /// <summary>
        /// Checks the result with Tools.IsErrorEntity the same way the store list is checked. It
        /// then binds either the result or a new empty collection to dg1 and switches to the first
        /// tab. btnGet and the post-save reload both use this handler.
        /// </summary>
        private void GetInvItemStorePricesAllEntity_Completed(object sender, GetInvItemStorePricesAllEntityCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result);
                if (msg != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); 
                    return;
                }
            }
            catch { this.MybusyIndicator.IsBusy = false; }

            // An empty result is swapped for a fresh collection, so later edits and saves work on
            // a collection owned by this page.
            if (e.Result.Count > 0)
            {
                this._ObsInvItemStorePricesAllEntity = e.Result;
            }
            else
            {
                this._ObsInvItemStorePricesAllEntity = new ObservableCollection<InvItemStorePricesAllEntity>();
            }

            this.dg1.ItemsSource = this._ObsInvItemStorePricesAllEntity;
            this.ItmTab1.IsSelected = true;
            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Turns 1 after ItmTab1 first gets focus, so its layout update runs only once.
        /// </summary>
        private int _IsUpdatedTab1 = 0;
        /// <summary>
        /// Turns 1 after ItmTab2 first gets focus, so its one-time setup runs only once.
        /// </summary>
        private int _IsUpdatedTab2 = 0;
        #endregion

        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.ScrollViewConnect2 = new ConnectScrolls(this.sv2,this.dg2, this.sp2);
        }

        /// <summary>
        /// Forces a layout pass the first time the tab gets focus. Later focus changes do nothing.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this._IsUpdatedTab1 == 0)
            {
                this.ItmTab1.UpdateLayout();
                this._IsUpdatedTab1 = 1;
            }
        }

        /// <summary>
        /// Builds a row from the pending sp2 item and the current main-item id, appends it to the
        /// second grid, and clears the pending fields. Itm_Name_A and Itm_Name_E both get the
        /// single name box's text, whatever the language. With no item picked, a row with Itm_Id 0
        /// and empty texts is still added. Adding the same item twice gives two grid rows but only
        /// one dictionary entry.
        /// </summary>
        private void btnAddRow2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            InvItemStorePricesAllEntity entity = new InvItemStorePricesAllEntity();
            entity.Itm_Main_Id = Tools.Nvl(this._ItemMainId, (decimal)0);
            entity.Itm_Id = Tools.Nvl(this._sp2ItmId, (decimal)0);
            entity.Itm_Orderkey = Tools.Nvl(this._sp2ItmOrderkey, "");
            entity.Itm_Num = Tools.Nvl(this.sp2txtItmNum.Text, "");
            entity.Itm_Name_A = Tools.Nvl(this.sp2txtItmName.Text, "");
            entity.Itm_Name_E = Tools.Nvl(this.sp2txtItmName.Text, "");
            this._ObsInvItemStorePricesAllEntityException.Add(entity);
            this.dg2.ItemsSource = this._ObsInvItemStorePricesAllEntityException;
            this.ClearSp1();
            // The exception list sent to the server is keyed by the exception row's own item id,
            // so each distinct exception item's order key is sent once.
            if (!this._DicExceptionEntity.ContainsKey(Tools.Nvl(entity.Itm_Id, "")))
            {
                
                this._DicExceptionEntity.Add(Tools.Nvl(entity.Itm_Id, ""), Tools.Nvl(entity.Itm_Orderkey, ""));
            }

        }
        /// <summary>
        /// Resets the pending sp2 item id, order key and both text boxes after a row is added.
        /// </summary>
        private void ClearSp1()
        {
            this._sp2ItmId = 0;
            this.sp2txtItmNum.Text = "";
            this._sp2ItmOrderkey = "";
            this.sp2txtItmName.Text = "";
            this.sp2txtItmName.Text = "";
        }

        /// <summary>
        /// Number search that fills the pending sp2 item instead of the main item.
        /// </summary>
        private void sp2txtItmNum_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchMainItm(false, "NUM","SP2");
        }

        /// <summary>
        /// Name search that fills the pending sp2 item instead of the main item.
        /// </summary>
        private void sp2txtItmName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false) return;
            _TextChangedFlag.Value = false;
            SearchMainItm(false, "NAME", "SP2");
        }


       

        /// <summary>
        /// Asks for confirmation and acts only on Yes while a dg2 row is selected. The dictionary
        /// entry is removed first, because its key is read from the row at SelectedIndex, and after
        /// RemoveAt that index would point at a different row.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true && this.dg2.SelectedIndex >= 0)
                {
                    this.dg2.ItemsSource = this._ObsInvItemStorePricesAllEntityException;
                    this._DicExceptionEntity.Remove(Tools.Nvl(this._ObsInvItemStorePricesAllEntityException[this.dg2.SelectedIndex].Itm_Id, ""));
                    this._ObsInvItemStorePricesAllEntityException.RemoveAt(this.dg2.SelectedIndex);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On first focus, the tab layout is updated and then the scroll connection is rebuilt over
        /// sv2, dg2 and sp2. The order is kept so the connection is built after the layout pass.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this._IsUpdatedTab2 == 0)
            {
                this.ItmTab2.UpdateLayout();
                this.ScrollViewConnect2 = new ConnectScrolls(this.sv2, this.dg2, this.sp2);
                this._IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// Converts every fetched row, edited or not, into an InvItemStorePrices: Prc_Stor_All_Id
        /// becomes IISP_Id, and packet, first price and note are copied. Null values become 0 or
        /// "". The list is then sent in one save call.
        /// </summary>
        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ObservableCollection<InvItemStorePrices> _ObsInvItemStorePrices = new ObservableCollection<InvItemStorePrices>();
            InvItemStorePrices entity;
            foreach (InvItemStorePricesAllEntity item in this._ObsInvItemStorePricesAllEntity)
            {
                entity = new InvItemStorePrices();
                entity.IISP_Id = Tools.Nvl(item.Prc_Stor_All_Id, (decimal)0);
                entity.Itm_Id = Tools.Nvl(item.Itm_Id, (decimal)0);
                entity.Stor_Id = Tools.Nvl(item.Stor_Id, (decimal)0);
                entity.Unit_Id = Tools.Nvl(item.Unit_Id, (decimal)0);
                entity.Itm_Orderkey = Tools.Nvl(item.Itm_Orderkey, "");
                entity.Itm_Unit_Packet = Tools.Nvl(item.Prc_Stor_All_Packet, (double)0);
                entity.Itm_Unit_Price1 = Tools.Nvl(item.Prc_Stor_All_Price1, (double)0);
                entity.Itm_Unit_Note = Tools.Nvl(item.Prc_Stor_All_Note, "");

                _ObsInvItemStorePrices.Add(entity);
            }

            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.InvService.svcInvClient _clientWorkflows = HitWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
            // new TimeSpan(0, 20, 0) is 20 minutes for both sending and receiving, because a whole
            // store's rows go in one request.
            _clientWorkflows.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _clientWorkflows.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);


            _clientWorkflows.SaveItemStorePricesEntityCompleted += new EventHandler<SaveItemStorePricesEntityCompletedEventArgs>(SaveItemStorePricesEntity_Completed);
            _clientWorkflows.SaveItemStorePricesEntityAsync(_ObsInvItemStorePrices);

        }

        /// <summary>
        /// Checks the first error item's Num with Tools.IsErrorEntity. If LstErrorItem is empty,
        /// First throws, the catch turns off the busy indicator, and control falls through to the
        /// IsSuccess check. On success with a non-null Val and a non-empty grid, the same fetch as
        /// btnGet runs again to reload the saved prices, and its handler clears the busy indicator.
        /// Every other path clears it here.
        /// </summary>
        private void SaveItemStorePricesEntity_Completed(object sender, SaveItemStorePricesEntityCompletedEventArgs e)
        { 
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.LstErrorItem.First().Num);
                if (msg != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(msg); 
                    return;
                }
            }
            catch { this.MybusyIndicator.IsBusy = false; }
            if (e.Result.IsSuccess == true)
            {
                if (e.Result.Val != null)
                {
                    if (this._ObsInvItemStorePricesAllEntity.Count > 0)
                    {
                         // The filters are rebuilt from the controls' current values, so a store
                         // or barcode change made after the last fetch is what the reload uses.
                         Dictionary<string, string> props = new Dictionary<string, string>();
                         ObservableCollection<string> lstExceptions = new ObservableCollection<string>();
                            foreach (KeyValuePair<string, string> entity in _DicExceptionEntity)
                            {
                                lstExceptions.Add(Tools.Nvl(entity.Value, ""));

                            }
                            props.Add("STOR_ID", Tools.Nvl(Tools.Nvl(this.cmbStore.SelectedValue, (decimal)0), ""));
                            if (Tools.Nvl(this._ItemMainId, (decimal)0) > 0)
                            {
                                props.Add("ITM_ORDERKEY", Tools.Nvl(this._ItmOrderkey, ""));
                            }
                            props.Add("BARCODE_FROM", Tools.Nvl(this.txtItemBcdBarCodeFrom.Text, ""));
                            props.Add("BARCODE_TO", Tools.Nvl(this.txtItemBcdBarCodeTo.Text, ""));

                         RENVAREX.Silverlight.InvService.svcInvClient _clientWorkflows = HitWcfFactory.Create<RENVAREX.Silverlight.InvService.svcInvClient>();
                         _clientWorkflows.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        _clientWorkflows.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                        _clientWorkflows.GetInvItemStorePricesAllEntityCompleted += new EventHandler<GetInvItemStorePricesAllEntityCompletedEventArgs>(GetInvItemStorePricesAllEntity_Completed);
                        _clientWorkflows.GetInvItemStorePricesAllEntityAsync(props, lstExceptions);
                    }
                    else
                    {
                        this.MybusyIndicator.IsBusy = false;
                    }
                }
                else
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
            else
            {
                this.MybusyIndicator.IsBusy = false;
            }



        }

        /// <summary>
        /// Changes prices only in memory; nothing reaches the service until btnSave. A fixed price
        /// wins over a percentage, which wins over an amount. For example, with a price of 50, a
        /// percent of 10 gives 50 + 50 × 10 / 100 = 55, and an amount of 5 gives 55. A fixed price
        /// of 40 sets every row to 40. With all three boxes empty, nothing changes.
        /// </summary>
        private void btnEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Tools.Nvl(this.txtPrice.Text, "") != "")
            {
                foreach (InvItemStorePricesAllEntity item in this._ObsInvItemStorePricesAllEntity)
                {
                    item.Prc_Stor_All_Price1 = Tools.Nvl(this.txtPrice.Text, (double)0);
                }
            }
            else if (Tools.Nvl(this.txtAddPercent.Text, "") != "")
            {
                foreach (InvItemStorePricesAllEntity item in this._ObsInvItemStorePricesAllEntity)
                {
                    // The added part is the current price times percent / 100, and Nvl turns a
                    // null price into 0 before multiplying.
                    item.Prc_Stor_All_Price1 = item.Prc_Stor_All_Price1 + Tools.Nvl(Tools.Nvl(item.Prc_Stor_All_Price1, (double)0) * Tools.Nvl((Tools.Nvl(this.txtAddPercent.Text, (double)0) / (double)100), (double)0), (double)0);
                }
            }
            else if (Tools.Nvl(this.txtAddAmount.Text, "") != "")
            {
                foreach (InvItemStorePricesAllEntity item in this._ObsInvItemStorePricesAllEntity)
                {
                    item.Prc_Stor_All_Price1 = item.Prc_Stor_All_Price1 + Tools.Nvl(this.txtAddAmount.Text, (double)0);
                }
            }
        }

    }


}
