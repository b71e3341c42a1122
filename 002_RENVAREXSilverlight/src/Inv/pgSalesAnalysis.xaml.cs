/*
 * Runs a sales analysis report screen. The user picks a voucher type, a date range, a report type
 * and subtype, a unit type, a salesman, and optional account, item and main-item ranges, then the
 * page opens the report in a new browser window. The constructor starts two async loads:
 * permissions and language, which reveal the layout, and the combo fill, which ends the busy
 * indicator through a shared counter. Account and item ranges are chosen in search dialogs, and
 * their closed handlers write display text plus hidden order keys into fields. Those fields, not
 * the text boxes, are what btnPrint_Click sends, and one shared changed flag makes a LostFocus
 * start a search only after the text was edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefSalesManService;
using System.Text;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSalesAnalysis : Page
    {
        /// <summary>
        /// Host for the floating account-search windows. SearchAcc adds its window here, and
        /// nothing in this class assigns the field, so the page's creator must set it before any
        /// account search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by all ten range text boxes through the TextChangeFlag objects built in the
        /// constructor. Each LostFocus handler searches only while Value is true and then sets it
        /// back to false, so leaving a box untouched opens no dialog.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Screen key handed to LangPermSetting for language texts and permissions; the constructor
        /// assigns the same value again before using it.
        /// </summary>
        private string _ScreenPerm = "mnuSalesAnalysis";
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Combo sources kept as fields and rebuilt in FillComboes_Completed; after that handler,
        /// _lstSalesMan starts with an added "All" row whose Id is -1.
        /// </summary>
        List<ListOfCombo> _lstSalesAnalysisRepType;
        List<ListOfCombo> _lstSalesAnalysisRepSubType;
        List<ListOfCombo> _lstSalesMan;
        List<ListOfCombo> _lstUnitTypes;

        /// <summary>
        /// Order keys of the chosen item range, taken from the ITM_ORDERKEY column of the search
        /// result. btnPrint_Click sends these keys, not the typed numbers or names, and an empty
        /// string sends an empty bound.
        /// </summary>
        string _ItemOrderkeyFrom;
        string _ItemOrderkeyTo;
        /// <summary>
        /// Main-item range keys. _ItemMaimLevelFrom holds the ITM_LEVEL of the chosen start main
        /// item, and together with _ItemMaimOrderkeyFrom it narrows the MainTo search in
        /// SearchItem.
        /// </summary>
        string _ItemMaimOrderkeyFrom;
        string _ItemMaimOrderkeyTo;
        string _ItemMaimLevelFrom;
        string _FromOrToItem;

        /// <summary>
        /// Account range keys from ACC_ORDERKEY, filled by frmSearchOneColumn_ClosedAcc and emptied
        /// on cancel or when report type 1 hides the account fields.
        /// </summary>
        string _AccOrderkeyFrom;
        string _AccOrderkeyTo;
        /// <summary>
        /// Holds "From" or "To". Every account handler sets it just before calling SearchAcc, and
        /// both SearchAcc and its closed handler read it to decide which side to seed and fill.
        /// </summary>
        string _FromOrToAcc;

        /// <summary>
        /// Number of startup loads still pending; only the combo fill increments it, and the busy
        /// indicator is hidden when it returns to zero.
        /// </summary>
        int _MybusyIndicatorCount = 0;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Sets flow direction from the current language, starts the permission load and the combo
        /// load, then sets tooltips, date validation and tab order. Both loads finish later in
        /// their own completed handlers.
        /// </summary>
        public pgSalesAnalysis()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuSalesAnalysis";
            // Arabic gives a right-to-left layout and English left-to-right; any other language
            // value leaves the flow direction from the markup.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            //SoftLanguage
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts so the completion event cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1, so
            // controls are not shown before their language texts and permissions are applied.
            LayoutRoot.Opacity = 0;
            // Empty strings rather than null, because SearchItem reads
            // _ItemMaimOrderkeyFrom.Length and _ItemMaimLevelFrom.Length directly when building
            // the MainTo filter.
            _ItemOrderkeyFrom = "";
            _ItemOrderkeyTo = "";
            _ItemMaimOrderkeyFrom = "";
            _ItemMaimOrderkeyTo = "";
            _ItemMaimLevelFrom = "";

            // Every range text box is tied to the same _TextChangedFlag; the local variables are
            // not used again after this.
            TextChangeFlag _TextChangeFlag = new TextChangeFlag(this.txtFromItemNum, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag1 = new TextChangeFlag(this.txtFromItemName, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag2 = new TextChangeFlag(this.txtToItemNum, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag3 = new TextChangeFlag(this.txtToItemName, this._TextChangedFlag);

            TextChangeFlag _TextChangeFlag4 = new TextChangeFlag(this.txtItmNameMainFrom, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag5 = new TextChangeFlag(this.txtItmNameMainTo, this._TextChangedFlag);

            TextChangeFlag _TextChangeFlag6 = new TextChangeFlag(this.txtAccNumFrom, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag7 = new TextChangeFlag(this.txtAccNameFrom, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag8 = new TextChangeFlag(this.txtAccNumTo, this._TextChangedFlag);
            TextChangeFlag _TextChangeFlag9 = new TextChangeFlag(this.txtAccNameTo, this._TextChangedFlag);
            

            // Entity names sent in the single FillComboes request. The reply rows are later told
            // apart by EntityName values such as lstSalesMan and lstUnitTypes, which are not these
            // request strings.
            ObservableCollection<string> _EntityNameLst = new ObservableCollection<string>();
            _EntityNameLst.Add("SALES_ANALYSIS_REP_TYPE");
            _EntityNameLst.Add("SALES_ANALYSIS_REP_SUB_TYPE");
            _EntityNameLst.Add("SALES_MAN");

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The counter is raised before the async call starts, so the decrement in
            // FillComboes_Completed cannot run ahead of it.
            lock (this)
            {
                _MybusyIndicatorCount++;
                RefSalesManService.svcSalesManClient _Ref2CmbClient = HitWcfFactory.Create<RefSalesManService.svcSalesManClient>();
                _Ref2CmbClient.FillComboesCompleted += new EventHandler<RefSalesManService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                _Ref2CmbClient.FillComboesAsync(_EntityNameLst);            //فقط نداء لمرة واحدة
            }

            MyToolTips();
            MyValidation();
            TabOrder();
        }

        /// <summary>
        /// Applies language texts to the controls, then screen settings, then the "HIDDEN"
        /// permission setting, and only after those three steps restores opacity so the page
        /// becomes visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void MyToolTips()
        {
            // Only the print button gets a tooltip, taken from HITMessages.
            ToolTipService.SetToolTip(this.btnPrint, HITMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// Both date pickers get the NotNullOnSave rule through one shared CustomValidation;
        /// btnPrint_Click raises these checks and stops while the summary shows errors.
        /// </summary>
        private void MyValidation()
        {
            //الصحة
            
            CustomValidation val1 = new CustomValidation();
            // From date must be filled before printing.
            Extensions.SetValidationDtp(dtpDateFrom, val1, ValidationType.NotNullOnSave);

            Extensions.SetValidationDtp(dtpDateTo, val1, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Fills all five combos from one reply and sets their first selections. A failure in the
        /// reply shows a message and leaves every combo empty.
        /// </summary>
        void FillComboes_Completed(object sender, RefSalesManService.FillComboesCompletedEventArgs e)
        {
            // Only the first row is checked. IsErrorEntity returns "CONTINUE" for a normal row and
            // any other text is shown as the error; on that path the indicator is hidden directly,
            // the counter is left as it is, and no combo is filled.
            string _ErrMsg = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (_ErrMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrMsg);
                return;
            }
            // Each combo takes the rows whose EntityName matches its list, binds Id as the
            // selected value, and later shows NameA or NameE as its text.
            ObservableCollection<ListOfCombo> _AllItems = e.Result;

            List<ListOfCombo> _lstVchrTypeIdCombo = new List<ListOfCombo>();
            _lstSalesAnalysisRepType = new List<ListOfCombo>();
            _lstSalesAnalysisRepSubType = new List<ListOfCombo>();
            _lstSalesMan = new List<ListOfCombo>();

            //Vchr Type
            _lstVchrTypeIdCombo = (from p in _AllItems where p.EntityName == "lstVchrTypesForSalesPurch" select p).ToList();
            this.cmbVchrTypeId.ItemsSource = _lstVchrTypeIdCombo;
            cmbVchrTypeId.SelectedValuePath = "Id";

            _lstUnitTypes = (from p in _AllItems where p.EntityName == "lstUnitTypes" select p).ToList();
            this.cmbUnitTypes.ItemsSource = _lstUnitTypes;
            cmbUnitTypes.SelectedValuePath = "Id";
            //Sales Analysis Rep Type

            _lstSalesAnalysisRepType.AddRange((from p in _AllItems where p.EntityName == "lstSalesAnalysisRepType" select p).ToList());
            this.cmbComIdRepType.ItemsSource = _lstSalesAnalysisRepType;
            cmbComIdRepType.SelectedValuePath = "Id";

            //Sales Analysis Rep Sub Type

            _lstSalesAnalysisRepSubType.AddRange((from p in _AllItems where p.EntityName == "lstSalesAnalysisRepSubType" select p).ToList());
            this.cmbComIdRepSubType.ItemsSource = _lstSalesAnalysisRepSubType;
            cmbComIdRepSubType.SelectedValuePath = "Id";

            //SalesManId
            _lstSalesMan.AddRange((from p in _AllItems where p.EntityName == "lstSalesMan" select p).ToList());

            // The first lstSalesMan row is removed and replaced at index 0 by an "All" row with Id
            // and Num -1 that keeps the same EntityName. This needs at least one salesman row,
            // since [0] is read first. For example, rows [S1, S2, S3] become [All, S2, S3].
            ListOfCombo _ObjSalesManId = new ListOfCombo();
            _ObjSalesManId.EntityName = _lstSalesMan[0].EntityName;

            _lstSalesMan.RemoveAt(0);

            _ObjSalesManId.Num = -1;
            _ObjSalesManId.Id = -1;

            _ObjSalesManId.NameA = "الكل";
            _ObjSalesManId.NameE = "All";

            this._lstSalesMan.Insert(0, _ObjSalesManId);

            this.cmbSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";


            // Display column follows the language, NameA for Arabic and NameE for English; for any
            // other language DisplayMemberPath is left unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbUnitTypes.DisplayMemberPath = "NameA";
                this.cmbComIdRepType.DisplayMemberPath = "NameA";
                this.cmbComIdRepSubType.DisplayMemberPath = "NameA";
                this.cmbVchrTypeId.DisplayMemberPath = "NameA";
                this.cmbSalesManId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbUnitTypes.DisplayMemberPath = "NameE";
                this.cmbComIdRepType.DisplayMemberPath = "NameE";
                this.cmbComIdRepSubType.DisplayMemberPath = "NameE";
                this.cmbVchrTypeId.DisplayMemberPath = "NameE";
                this.cmbSalesManId.DisplayMemberPath = "NameE";
            }

            // Report type, subtype, unit type and salesman start on their first entry, which for
            // salesmen is the added "All" row.
            this.cmbComIdRepType.SelectedIndex = 0;
            this.cmbComIdRepSubType.SelectedIndex= 0;
            this.cmbUnitTypes.SelectedIndex = 0;
            // The voucher type is preselected by value rather than index. The literal is a
            // decimal, so it selects an item only if that item's Id equals the decimal 52.
            this.cmbVchrTypeId.SelectedValue = 52m;
            this.cmbSalesManId.SelectedIndex = 0;

            // The decrement uses the same lock as the increment, and the indicator is hidden only
            // once no startup load remains.
            lock (this)
            {
                
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }

            // After the combos are ready, focus moves to the first date.
            dtpDateFrom.Focus();
        }

        /// <summary>
        /// Typing path for the start account number: searches with the typed text only if a text
        /// box changed since the last search, then resets the shared flag.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrToAcc = "From";
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Button path: sets the side, then opens an empty search (vIsEmpty true), so no typed text
        /// is passed to the dialog.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            _FromOrToAcc = "From";
            SearchAcc(true, "Num");
        }

        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrToAcc = "From";
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            _FromOrToAcc = "From";
            SearchAcc(true, "Name");
        }


        /// <summary>
        /// The To handlers mirror the From ones, differing only in setting _FromOrToAcc to "To"
        /// before the search.
        /// </summary>
        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrToAcc = "To";
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            _FromOrToAcc = "To";
            SearchAcc(true, "Num");
        }

        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrToAcc = "To";
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            _FromOrToAcc = "To";
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// Builds and shows an account search dialog. vType "Num" or "Name" selects the searchable
        /// and focused column, and vIsEmpty decides whether the current text seeds the search.
        /// String comparisons here are case-insensitive through ToUpper.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            FloatingWindow1 winFrm = new FloatingWindow1();
            SearchLargeData _Search = null;

            List<SearchColumnInfo> _lstCol = new List<SearchColumnInfo>();
            // ACC_ID and ACC_ORDERKEY are zero-width columns; they stay in the row so the closed
            // handler can read ACC_ORDERKEY from ReValueDic.
            _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            // In "Num" mode ACC_NUM is searchable and focused; in "Name" mode the name column,
            // ACC_NAME_A or ACC_NAME_E, takes that role instead.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            }
            _Search = new SearchLargeData("ACC", "ORDERKEY", "ACC_ID", _lstCol);
            // When seeding, the box is picked by both vType and _FromOrToAcc; for example ("Name",
            // "To") uses txtAccNameTo.Text as typed, without trimming.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (_FromOrToAcc.ToUpper() == "From".ToUpper())
                        _Search.SearchValue = txtAccNumFrom.Text;
                    else if (_FromOrToAcc.ToUpper() == "To".ToUpper())
                        _Search.SearchValue = txtAccNumTo.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_FromOrToAcc.ToUpper() == "From".ToUpper())
                        _Search.SearchValue = txtAccNameFrom.Text;
                    else if (_FromOrToAcc.ToUpper() == "To".ToUpper())
                        _Search.SearchValue = txtAccNameTo.Text;
                }
            }
            // Whichever side was searched, focus goes to the print button once the dialog closes.
            _Search.FocusedControlAfterClosed = btnPrint;
            _Search.FloatingWindowHosted = winFrm;
            winFrm.rootGrid.Children.Add(_Search);
            winFrm.Width = 400;
            winFrm.Height = 400;
           
            // The window is added to the public FloatingWinHst, which must already be assigned.
            FloatingWinHst.Add(winFrm);
            winFrm.Title = HITMessages.PgAccSearch;
            // The Closed handler is attached before the show call, so a close triggered by that
            // call still reaches frmSearchOneColumn_ClosedAcc.
            _Search.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            _Search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen account into the side named by _FromOrToAcc: order key into the field,
        /// number and current-language name into the boxes. Nvl turns missing values into "".
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic _FrmSearch = sender as SearchBasic;
            if (_FrmSearch.DialogResult == true)
            {
                if (_FromOrToAcc.ToUpper() == "From".ToUpper())
                {
                    _AccOrderkeyFrom = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_ORDERKEY"], "").ToString();
                    txtAccNumFrom.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_NUM"], "").ToString();
                    txtAccNameFrom.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "").ToString();

                    // Choosing a From account also fills To, but only while the To key is empty or
                    // whitespace. For example, with To empty, picking 1100 as From sets both sides
                    // to 1100; if To already held 2000, it stays 2000.
                    if (ToolsShare.Nvl(_AccOrderkeyTo, "").Trim() == "")
                    {
                        _AccOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_ORDERKEY"], "").ToString();
                        txtAccNumTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_NUM"], "").ToString();
                        txtAccNameTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "").ToString();
                    }

                }
                else if (_FromOrToAcc.ToUpper() == "To".ToUpper())
                {
                    _AccOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_ORDERKEY"], "").ToString();
                    txtAccNumTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ACC_NUM"], "").ToString();
                    txtAccNameTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "").ToString();
                }
            }
            else
            {
                // On cancel the current side's key and both boxes are cleared, so typed text
                // without a chosen account is not left behind.
                if (_FromOrToAcc.ToUpper() == "From".ToUpper())
                {
                    _AccOrderkeyFrom = "";
                    txtAccNumFrom.Text = "";
                    txtAccNameFrom.Text = "";
                }
                else if (_FromOrToAcc.ToUpper() == "To".ToUpper())
                {
                    _AccOrderkeyTo = "";
                    txtAccNumTo.Text = "";
                    txtAccNameTo.Text = "";
                }
            }

        }

        /// <summary>
        /// Item handlers: LostFocus passes plain "Num" or "Name" so the typed text seeds the
        /// search, while buttons pass "Num#" or "Name#" with vIsEmpty true, which opens an empty
        /// dialog whose cancel keeps the current choice.
        /// </summary>
        private void txtFromItemNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnFromItemNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num#", "From");
        }

        private void txtFromItemName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnFromItemNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Name#", "From");
        }


        private void txtToItemNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnToItemNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num#", "To");
        }

        private void txtToItemName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchItem(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnToItemNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Name#", "To");
        }

        /// <summary>
        /// Opens an item search for scope vFromOrTo, which is From, To, MainFrom or MainTo. It
        /// chooses the item filter, the column layout, the seed text and the next focused control,
        /// and stores the scope in UserState for frmSearchItem_Closed.
        /// </summary>
        void SearchItem(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // A "#" suffix marks a button-started search: it is removed from vType, the typed text
            // is not used, and it is added back to UserState. For example, ("Name#", "MainTo")
            // gives vType "Name" and UserState "MAINTO#".
            bool _NoLookValue = vType.Contains("#");

            if (_NoLookValue)
                vType = vType.Replace("#", "");

            List<SearchColumnInfo> _lstCol =    new List<SearchColumnInfo>();
            // ITM_ID, ITM_ORDERKEY and ITM_LEVEL are zero-width columns kept so their values come
            // back in ReValueDic; ITM_LEVEL is read for MainFrom.
            _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            _lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_ORDERKEY", ColNameE = "ITM_ORDERKEY", ColWidth = 0 });
            _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_LEVEL", ColNameE = "ITM_LEVEL", ColWidth = 0 });

            ChildWindow1 winFrm = new ChildWindow1();
            SearchLargeData _Search = null;
            string _WhereClause = string.Empty;
            string _SerachValue = string.Empty;

            Control _FocusedControlAfterClosed = null;

            // From and To search only rows with ITM_MAIN_FLAG = 2, while MainFrom and MainTo
            // search rows with ITM_MAIN_FLAG = 1.
            if (vFromOrTo.ToUpper() == "From".ToUpper() || vFromOrTo.ToUpper() == "To".ToUpper())
            {
                _WhereClause = " ITM_MAIN_FLAG = 2 ";
            }
            else if (vFromOrTo.ToUpper() == "MainFrom".ToUpper() || vFromOrTo.ToUpper() == "MainTo".ToUpper())
            {
                _WhereClause = " ITM_MAIN_FLAG = 1 ";
                
                if (vFromOrTo.ToUpper() == "MainTo".ToUpper())
                {
                    // MainTo adds conditions only when both the start key and its level are known,
                    // with single quotes doubled so a quote stays inside its literal. For example,
                    // key A1 and level 2 give " ITM_MAIN_FLAG = 1  AND  ITM_ORDERKEY >= 'A1'  AND
                    // ITM_LEVEL='2'".
                    if (_ItemMaimOrderkeyFrom.Length > 0 && _ItemMaimLevelFrom.Length > 0)
                        _WhereClause = _WhereClause + " AND " +
                                       " ITM_ORDERKEY >= '" + _ItemMaimOrderkeyFrom.Replace("'", "''") + "' " +
                                       " AND ITM_LEVEL='" + _ItemMaimLevelFrom.Replace("'", "''") + "'";
                }
            }


            // Name mode focuses the name column. The number column's search mode depends on the
            // special setting Items_Search_Num_As_String: 1 gives Number, anything else
            // NumberBeginning, and the Num branch reads the same setting.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                if(HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                    _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true ,SearchMode=SearchMode.Number});
                else
                    _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning });
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });

                // Seed text and next focus are set only when vIsEmpty is false. The seed is the
                // trimmed box for the scope, skipped when "#" was given, and focus goes From to
                // txtToItemNum, To to dtpDateFrom, MainFrom to txtItmNameMainTo, MainTo to
                // btnPrint. With vIsEmpty true both stay empty or null.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtFromItemName.Text.Trim();
                        _FocusedControlAfterClosed = txtToItemNum;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtToItemName.Text.Trim();
                        _FocusedControlAfterClosed = dtpDateFrom;
                    }
                    else if (vFromOrTo.ToUpper() == "MainFrom".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtItmNameMainFrom.Text.Trim();
                        _FocusedControlAfterClosed = txtItmNameMainTo;
                    }
                    else if (vFromOrTo.ToUpper() == "MainTo".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtItmNameMainTo.Text.Trim();
                        _FocusedControlAfterClosed = btnPrint;
                    }
                }
            }

            else if (vType.ToUpper() == "Num".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                    _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
                else
                    _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
                _lstCol.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });

                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtFromItemNum.Text.Trim();
                        _FocusedControlAfterClosed = txtFromItemName;
                    }
                    else if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!_NoLookValue)
                            _SerachValue = txtToItemNum.Text.Trim();
                        _FocusedControlAfterClosed = txtToItemName;
                    }
                }
            }

            // The filter built above is passed with the INV_ITEM search so the dialog shows only
            // the matching kind of item.
            _Search = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", _lstCol, _WhereClause);
            _Search.SearchValue = _SerachValue;
            _Search.FocusedControlAfterClosed = _FocusedControlAfterClosed;
            // The scope is stored upper-cased, for example "FROM" or "MAINFROM#", and the closed
            // handler compares against upper-cased names to match.
            _Search.UserState = vFromOrTo.ToUpper();
            if (_NoLookValue)
                _Search.UserState = _Search.UserState + "#";
            _Search.ChildWindowHosted = winFrm;
            winFrm.Title = HITMessages.Search;
            winFrm.rootGrid.Children.Add(_Search);
            winFrm.Width = 800;
            winFrm.Height = 400;
            _Search.Closed += new EventHandler(frmSearchItem_Closed);
            _Search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Reads the scope from UserState, notes and removes any "#", then fills or clears fields
        /// for that scope depending on DialogResult.
        /// </summary>
        void frmSearchItem_Closed(object sender, EventArgs e)
        {
            SearchBasic _FrmSearch = sender as SearchBasic;
            bool _NoLookValue = ToolsShare.Nvl(_FrmSearch.UserState, "").Contains("#");
            if (_NoLookValue)
                _FrmSearch.UserState = ToolsShare.Nvl(_FrmSearch.UserState, "").Replace("#", "");

            if (_FrmSearch.DialogResult == true)
            {
                // A From pick always resets To to the same item, unlike the account search. For
                // example, with To at item 50, choosing item 10 as From sets both sides and both
                // order keys to item 10.
                if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtFromItemNum.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_NUM"], "").ToString();
                    txtFromItemName.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();

                    txtToItemNum.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_NUM"], "").ToString(); ;
                    txtToItemName.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();

                    _ItemOrderkeyFrom = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();
                    _ItemOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();

                }
                else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtToItemNum.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_NUM"], "").ToString();
                    txtToItemName.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();

                    _ItemOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();

                }
                else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "MainFrom".ToUpper())
                {
                    txtItmNameMainFrom.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();
                    txtItmNameMainTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();

                    _ItemMaimLevelFrom = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_LEVEL"], "").ToString();
                    _ItemMaimOrderkeyFrom = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();
                    _ItemMaimOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();
                }
                else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "MainTo".ToUpper())
                {
                    txtItmNameMainTo.Text = ToolsShare.Nvl(_FrmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "").ToString();
                    _ItemMaimOrderkeyTo = ToolsShare.Nvl(_FrmSearch.ReValueDic["ITM_ORDERKEY"], "").ToString();
                }
            }
            else
            {
                // Cancel clears fields only when the search came from typed text. Cancelling a
                // From or MainFrom search also clears the To side, while a button-started search
                // leaves everything as it was.
                if (!_NoLookValue)
                {
                    if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtFromItemNum.Text = "";
                        txtFromItemName.Text = "";

                        txtToItemNum.Text = "";
                        txtToItemName.Text = "";

                        _ItemOrderkeyFrom = "";
                        _ItemOrderkeyTo = "";

                    }
                    else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtToItemNum.Text = "";
                        txtToItemName.Text = "";

                        _ItemOrderkeyTo = "";
                    }

                    else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "MainFrom".ToUpper())
                    {
                        txtItmNameMainFrom.Text = "";
                        txtItmNameMainTo.Text = "";

                        _ItemMaimOrderkeyFrom = "";
                        _ItemMaimOrderkeyTo = "";
                    }
                    else if (ToolsShare.Nvl(_FrmSearch.UserState, "").ToUpper() == "MainTo".ToUpper())
                    {
                        txtItmNameMainTo.Text = "";
                        _ItemMaimOrderkeyTo = "";
                    }
                }
            }
        }

        /// <summary>
        /// Shows the range fields that fit the selected report type's Num, read with null treated
        /// as 0. Num 1 hides and clears the account range and shows items; Num 2 hides and clears
        /// the item range and shows accounts; any other value shows both and clears nothing.
        /// Main-item fields are never touched here.
        /// </summary>
        private void cmbComIdRepType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(ToolsShare.Nvl(((ListOfCombo)cmbComIdRepType.SelectedItem).Num,0) == 1)
            {
                lblAccNumFrom.Visibility = Visibility.Collapsed;

                txtAccNumFrom.Visibility = Visibility.Collapsed;

                btnSearchAccNumFrom.Visibility = Visibility.Collapsed;

                lblAccNameFrom.Visibility = Visibility.Collapsed;

                txtAccNameFrom.Visibility = Visibility.Collapsed;

                btnSearchAccNameFrom.Visibility = Visibility.Collapsed;


                lblAccNumTo.Visibility = Visibility.Collapsed;

                txtAccNumTo.Visibility = Visibility.Collapsed;

                btnSearchAccNumTo.Visibility = Visibility.Collapsed;

                lblAccNameTo.Visibility = Visibility.Collapsed;

                txtAccNameTo.Visibility = Visibility.Collapsed;

                btnSearchAccNameTo.Visibility = Visibility.Collapsed;

                // Hidden account fields are emptied so btnPrint_Click does not send a stale
                // account range.
                _AccOrderkeyFrom = "";

                txtAccNumFrom.Text = "";

                txtAccNameFrom.Text = "";

                _AccOrderkeyTo = "";

                txtAccNumTo.Text = "";

                txtAccNameTo.Text = "";

                lblFromItemNum.Visibility = Visibility.Visible;

                txtFromItemNum.Visibility = Visibility.Visible;

                btnFromItemNumSearch.Visibility = Visibility.Visible;

                lblFromItemName.Visibility = Visibility.Visible;

                txtFromItemName.Visibility = Visibility.Visible;

                btnFromItemNameSearch.Visibility = Visibility.Visible;

                lblToItemNum.Visibility = Visibility.Visible;

                txtToItemNum.Visibility = Visibility.Visible;

                btnToItemNumSearch.Visibility = Visibility.Visible;

                lblToItemName.Visibility = Visibility.Visible;

                txtToItemName.Visibility = Visibility.Visible;

                btnToItemNameSearch.Visibility = Visibility.Visible;
            }
            else if(ToolsShare.Nvl(((ListOfCombo)cmbComIdRepType.SelectedItem).Num, 0) == 2)
            {
                lblFromItemNum.Visibility = Visibility.Collapsed;

                txtFromItemNum.Visibility = Visibility.Collapsed;

                btnFromItemNumSearch.Visibility = Visibility.Collapsed;

                lblFromItemName.Visibility = Visibility.Collapsed;

                txtFromItemName.Visibility = Visibility.Collapsed;

                btnFromItemNameSearch.Visibility = Visibility.Collapsed;

                lblToItemNum.Visibility = Visibility.Collapsed;

                txtToItemNum.Visibility = Visibility.Collapsed;

                btnToItemNumSearch.Visibility = Visibility.Collapsed;

                lblToItemName.Visibility = Visibility.Collapsed;

                txtToItemName.Visibility = Visibility.Collapsed;

                btnToItemNameSearch.Visibility = Visibility.Collapsed;

                // Hidden item fields are emptied for the same reason, so no stale item range
                // reaches the report URL.
                _ItemOrderkeyFrom = "";

                txtFromItemNum.Text = "";

                txtFromItemName.Text = "";

                _ItemOrderkeyTo = "";

                txtToItemNum.Text = "";

                txtToItemName.Text = "";


                lblAccNumFrom.Visibility = Visibility.Visible;

                txtAccNumFrom.Visibility = Visibility.Visible;

                btnSearchAccNumFrom.Visibility = Visibility.Visible;

                lblAccNameFrom.Visibility = Visibility.Visible;

                txtAccNameFrom.Visibility = Visibility.Visible;

                btnSearchAccNameFrom.Visibility = Visibility.Visible;


                lblAccNumTo.Visibility = Visibility.Visible;

                txtAccNumTo.Visibility = Visibility.Visible;

                btnSearchAccNumTo.Visibility = Visibility.Visible;

                lblAccNameTo.Visibility = Visibility.Visible;

                txtAccNameTo.Visibility = Visibility.Visible;

                btnSearchAccNameTo.Visibility = Visibility.Visible;
            }
            else
            {
                lblAccNumFrom.Visibility = Visibility.Visible;

                txtAccNumFrom.Visibility = Visibility.Visible;

                btnSearchAccNumFrom.Visibility = Visibility.Visible;

                lblAccNameFrom.Visibility = Visibility.Visible;

                txtAccNameFrom.Visibility = Visibility.Visible;

                btnSearchAccNameFrom.Visibility = Visibility.Visible;


                lblAccNumTo.Visibility = Visibility.Visible;

                txtAccNumTo.Visibility = Visibility.Visible;

                btnSearchAccNumTo.Visibility = Visibility.Visible;

                lblAccNameTo.Visibility = Visibility.Visible;

                txtAccNameTo.Visibility = Visibility.Visible;

                btnSearchAccNameTo.Visibility = Visibility.Visible;



                lblFromItemNum.Visibility = Visibility.Visible;

                txtFromItemNum.Visibility = Visibility.Visible;

                btnFromItemNumSearch.Visibility = Visibility.Visible;

                lblFromItemName.Visibility = Visibility.Visible;

                txtFromItemName.Visibility = Visibility.Visible;

                btnFromItemNameSearch.Visibility = Visibility.Visible;

                lblToItemNum.Visibility = Visibility.Visible;

                txtToItemNum.Visibility = Visibility.Visible;

                btnToItemNumSearch.Visibility = Visibility.Visible;

                lblToItemName.Visibility = Visibility.Visible;

                txtToItemName.Visibility = Visibility.Visible;

                btnToItemNameSearch.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Checks that both dates are filled, builds the report URL from the current selections and
        /// stored order keys, and opens it in a new browser window.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared before both date checks are raised again, so printing stops
            // only on the present state of the dates.
            validationSummary.Errors.Clear();
            Extensions.RaiseValidationErrorDtp(dtpDateFrom);
            Extensions.RaiseValidationErrorDtp(dtpDateTo);

            if (validationSummary.HasDisplayedErrors) return;

            // The base comes from the AppFolder init parameter, and r carries the current ticks so
            // each request URL differs. Every pair ends in "&", and the last one is removed before
            // use.
            var _Url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _Url.AppendFormat("{0}={1}&", "RepScreen", "pgSalesAnalysis");
            _Url.AppendFormat("{0}={1}&", "IsToExcel", 1);

            // A blank date is sent as an empty value; otherwise the picker text is converted with
            // Date_To_Char.
            _Url.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.Text.Trim() != "" ? dtpDateFrom.Text.Date_To_Char() : "");
            _Url.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text.Trim() != "" ? dtpDateTo.Text.Date_To_Char() : "");
            // Order keys are sent as stored, so a side never picked through the search dialogs
            // goes out empty.
            _Url.AppendFormat("{0}={1}&", "ItemOrderkeyFrom", _ItemOrderkeyFrom);
            _Url.AppendFormat("{0}={1}&", "ItemOrderkeyTo", _ItemOrderkeyTo);
            _Url.AppendFormat("{0}={1}&", "ItemMaimOrderkeyFrom", _ItemMaimOrderkeyFrom);
            _Url.AppendFormat("{0}={1}&", "ItemMaimOrderkeyTo", _ItemMaimOrderkeyTo);
            _Url.AppendFormat("{0}={1}&", "AccOrderkeyFrom", _AccOrderkeyFrom);
            _Url.AppendFormat("{0}={1}&", "AccOrderkeyTo", _AccOrderkeyTo);
            // The inner Nvl turns a null Num or selected value into 0. The "All" salesman row
            // sends its own Id, giving SalesManId=-1.
            _Url.AppendFormat("{0}={1}&", "CmbNumRepType", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbComIdRepType.SelectedItem).Num, 0),""));
            _Url.AppendFormat("{0}={1}&", "CmbNumRepSubType", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbComIdRepSubType.SelectedItem).Num, 0), ""));
            _Url.AppendFormat("{0}={1}&", "VchrTypeId", ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), ""));
            _Url.AppendFormat("{0}={1}&", "UnitTypes", ToolsShare.Nvl(ToolsShare.Nvl(cmbUnitTypes.SelectedValue, 0), ""));
            _Url.AppendFormat("{0}={1}&", "SalesManId", ToolsShare.Nvl(ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0), ""));

            _Url.Remove(_Url.Length - 1, 1);

            // The report is opened by POSTing a temporary form to a new window; all parameters sit
            // in the action URL, and the form has no fields.
            var _Document = System.Windows.Browser.HtmlPage.Document;
            var _HTMLBody = _Document.Body;
            var _Form = _Document.CreateElement("form");
            _Form.SetAttribute("action", _Url.ToString());
            _Form.SetAttribute("method", "POST");
            _Form.SetAttribute("target", "_blank");
            _HTMLBody.AppendChild(_Form);

            // Clearing the builder does not change the form, because its action was already set as
            // a string.
            _Url.Clear();

            _Form.Invoke("submit");
            // The form is removed right after submitting so repeated prints do not leave forms in
            // the page.
            _Form.Parent.RemoveChild(_Form);
        }

        /// <summary>
        /// Registers the keyboard order of the screen's controls after clearing any earlier
        /// registration. dtpDateFrom is added a second time after btnPrint with the tag "#1", and
        /// TabOderedCount is decremented once after the last add.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbVchrTypeId,"");
            tabOrder.ControlLstAdd(dtpDateFrom,"");
            tabOrder.ControlLstAdd(dtpDateTo,"");
            tabOrder.ControlLstAdd(cmbComIdRepType,"");
            tabOrder.ControlLstAdd(cmbComIdRepSubType,"");

            tabOrder.ControlLstAdd(txtAccNumFrom,"");
            tabOrder.ControlLstAdd(btnSearchAccNumFrom,"");

            tabOrder.ControlLstAdd(txtAccNameFrom,"");
            tabOrder.ControlLstAdd(btnSearchAccNameFrom,"");

            tabOrder.ControlLstAdd(txtAccNumTo,"");
            tabOrder.ControlLstAdd(btnSearchAccNumTo,"");

            tabOrder.ControlLstAdd(txtAccNameTo,"");
            tabOrder.ControlLstAdd(btnSearchAccNameTo,"");

            tabOrder.ControlLstAdd(txtFromItemNum,"");
            tabOrder.ControlLstAdd(btnFromItemNumSearch,"");

            tabOrder.ControlLstAdd(txtFromItemName,"");
            tabOrder.ControlLstAdd(btnFromItemNameSearch,"");

            tabOrder.ControlLstAdd(txtToItemNum,"");
            tabOrder.ControlLstAdd(btnToItemNumSearch,"");

            tabOrder.ControlLstAdd(txtToItemName,"");
            tabOrder.ControlLstAdd(btnToItemNameSearch,"");

            tabOrder.ControlLstAdd(txtItmNameMainFrom,"");
            tabOrder.ControlLstAdd(btnSearchItmNameMainFrom,"");

            tabOrder.ControlLstAdd(txtItmNameMainTo,"");
            tabOrder.ControlLstAdd(btnSearchItmNameMainTo,"");
            tabOrder.ControlLstAdd(cmbUnitTypes,"");

          
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(dtpDateFrom, "#1");

            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Main-item ranges are searched by name only; typing in either box and leaving it starts a
        /// Name search for that scope.
        /// </summary>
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
        /// Main-item buttons pass vIsEmpty false with "Name#": the "#" keeps typed text out of the
        /// search, but the next focus (txtItmNameMainTo or btnPrint) is still set, unlike the other
        /// range buttons.
        /// </summary>
        private void btnSearchItmNameMainFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name#", "MainFrom");
        }

        private void btnSearchItmNameMainTo_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name#", "MainTo");
        }

        /// <summary>
        /// Keeps the from date inside the edit period given by CommonValues.FromDateEditAll and
        /// ToDateEditAll, each bound active only when greater than 0. A date outside the period is
        /// reset to CommonValues.FromDate, and a message is shown first only when
        /// ShowMessageDateOutOfPeriodInReports is 1. For example, with bounds 100 and 200, a value
        /// of 250 is reset.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateFrom.Text.Date_To_Char(), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
              || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateFrom.Text.Date_To_Char(), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                dtpDateFrom.Text = CommonValues.FromDate.Char_To_Date();
            }
        }

        /// <summary>
        /// Same period check for the to date, except an out-of-range value is reset to
        /// CommonValues.ToDate.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateTo.Text.Date_To_Char(), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
              || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(dtpDateTo.Text.Date_To_Char(), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                dtpDateTo.Text = CommonValues.ToDate.Char_To_Date();
            }
        }
    }
}
