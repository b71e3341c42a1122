/*
 * Shows and edits an inventory item for the hospital screens: the constructor sets layout
 * direction from the current language and ties the input boxes to a shared changed-flag. It also
 * builds the store grid and starts asynchronous service calls for permissions and company info,
 * plus the parent item when one is given. The company-info callback chains into the combo-filling
 * call, so those lookups load one after another. A separate virtual search grid lists the
 * sub-items of a main item. BuildColumnInDataGrid sets the search table and columns, Binding sets
 * the filter and requests a count, SearchTable_Completed attaches columns and the data source, and
 * LoadingRow fetches each row as it is displayed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.Utilities;
using System.Linq.Expressions ;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities ;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SerSServeService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemsHos : Page
    {
        Companies _Companies;
        List<ListOfCombo> _lstUnits;
        List<ListOfCombo> _lstUnitsSp1;
        List<ListOfCombo> _lstInvStores;
        List<ListOfCombo> _lstTaxs;
        List<ListOfCombo> _lstBrands;
        List<ListOfCombo> _lstCountries;
        List<ListOfCombo> _lstVchrType;
        List<ListOfCombo> _lstCommonItemClass;

        int _ItmType;

        int _OrderKeyLength = 7; // طول البند الرئيسي
        decimal? _ItmMainId = 0;
        string _OrderKeyMain = "";
        decimal? _OldItmMainId = 0;
        decimal? _ItmMainIdFirstEditValue = 0;
        int _CurrentMainFlag;
        int _CorrectMainFlag;

        /// <summary>
        /// Current Item value
        /// </summary>
        decimal? _ItmId = 0;
        /// <summary>
        /// Old (user - selected) Item value
        /// </summary>
        decimal? _OldItmId = 0;
        string _ItemIdUsertState = "";

        decimal _ItmMainIdScreen = 0;
        string _ItmOrderkeyScreen = "";
        bool _GetItmMainFlag;
        int _EnabledFlag;
        int _ItmLevel;
        string _ItmOrderkey = "";
        string _CreationDate = "";
        int _CanceledFlag = 0;

        RENVAREXLaneguage _Lng;
        bool _EnableBtnFields;
        LangPermSetting _LangPermSetting;
        Utilities.ConnectScrolls ScrollViewConnect1;
        Utilities.ConnectScrolls ScrollViewConnect2;
        Utilities.ConnectScrolls ScrollViewConnect3;

        string _ScreenPerm;

        int _FoundTreeItemFlag;
        int _AddNewTreeItemFlag;
        int _TreeViewItemMainItemCount;
        int _TreeViewItemCount;
        TreeViewItem _TreeViewItemMainItem;
        TreeViewItem _TreeViewItemCurrentItem;

        /// <summary>
        /// One shared RefBool: every TextChangeFlag created in the constructor receives this same
        /// object, so an edit in any registered box sets the one flag.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        int _TextChangedFlagInt = 0;

        int _EditSubItmOrEditLevelFlag;
        /// <summary>
        /// Plain pass-through to the backing field with no validation; any int is accepted.
        /// </summary>
        public int EditSubItmOrEditLevelFlag
        {
            get { return _EditSubItmOrEditLevelFlag; }
            set { _EditSubItmOrEditLevelFlag = value; }
        }
        

        InvItems _InvItem;
        ObservableCollection<InvItems> InvItemsAll = new ObservableCollection<InvItems>();

        ObservableCollection<InvItemsUnits> _obsInvItemsUnits = new ObservableCollection<InvItemsUnits>();
        private ObservableCollection<InvItemsAccRef_Accounts> _obsInvItemsAccRef_Accounts;

        ObservableCollection<InvItemsUnits> _obsInvItemsUnitsForSave = new ObservableCollection<InvItemsUnits>();
        ObservableCollection<InvItemsAccRef> _obsInvItemsAccRefForSave = new ObservableCollection<InvItemsAccRef>();

        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        // DataGrid Data - may need to be maintened - from InvItemsInfo object 
        ObservableCollection<RowDic> _obsInvItemsStores;

        private InvItemsAccRef_Accounts _OneInvItemsAccRef_Accounts;
        InvItemsUnits _OneInvItemsUnits;
        InvItemsAccRef _OneInvItemsAccRef;

        decimal _ItmUnitId;
        decimal _ItmStoreId;
        decimal _ItmAccRefId;

        decimal _AccId;
        decimal _AccId2;
        decimal _AccIdExport;
        decimal _AccIdExport2;

        string _sp1RowIndex = "";
        string _sp3RowIndex = "";

        int _MybusyIndicatorCount;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        ToolsSearch toolsSearch = new ToolsSearch();
        TabInexOrder tabOrder = new TabInexOrder();
        SearchConverter _SearchConverter = new SearchConverter();

        DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        DispatcherTimer _delay_timer = new DispatcherTimer();

        int _IsUpdatedTab1;
        int _IsUpdatedTab3;

        #region BuildColumnInDataGrid  For search and BuildColumnInGrid
        /// <summary>
        /// Configures toolsSearch for item lookup: the key column, the searched table, and the
        /// visible columns with Arabic and English names and headers. Binding's filter is applied
        /// to this table and key, so this setup belongs before a Binding call.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;

            toolsSearch.IDColumnName = "ITM_ID";
            toolsSearch.TableNameToSearch = "ITM#ALLNOTCNCL";
            List<SearchColumnInfo> ColumnInfoList = new List<SearchColumnInfo>();

            ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "ITM_ID" });
            // Width 0 keeps the row-number column in the column info without showing it.
            ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColNameE = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
            toolsSearch.FillColumnNameInDataGridInfoDic(ColumnInfoList);

        }

        /// <summary>
        /// Limits the search to direct sub-items of one main item. For vItmId = 15 the filter
        /// becomes " AND ITM_MAIN_ID = 15 AND ITM_MAIN_FLAG = 2  ", and the value is concatenated
        /// straight into the text.
        /// </summary>
        private void Binding(decimal vItmId)
        {
            string s = "";
            s += " AND " + "ITM_MAIN_ID" + " = " + ToolsShare.Nvl(vItmId, 0m) + "" + " AND ITM_MAIN_FLAG = 2  ";
            toolsSearch.WhereStatement = s;
            // The virtual collection is cleared before LoadCount so rows from a previously bound
            // main item do not stay mixed into the new result.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Reacts only to completions whose UserState is "Binding"; completions with any other
        /// state fall through and change nothing.
        /// </summary>
        void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                // Columns are built from the first result only, and the flag is then cleared, so
                // rebinding to another main item reuses the existing columns instead of adding
                // duplicates.
                if (toolsSearch.FlagFirstTime)
                {
                    toolsSearch.AddColumnToGrid(dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }

                Tools.RemoveIfFirstRowDefault(e.Result);
                // The grid is bound to the virtual collection rather than to e.Result, so rows
                // keep loading on demand through dataGrid1_LoadingRow.
                dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;
            }
        }



        /// <summary>
        /// Real Loading Data by Scrolling
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row asks the virtual collection to load only its own index as it is
            // materialised, so data is fetched while the user scrolls and not all at once.
            int index = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(index);
        }
        #endregion


        /// <summary>
        /// vItmType is only stored here; vItmMainId above zero also starts a fetch of that item,
        /// while zero or a negative value skips the fetch.
        /// </summary>
        public pgItemsHos(decimal vItmMainId, int vItmType)
        {
            _ItmType = vItmType;
            _CanceledFlag = 0;
            _TextChangedFlagInt = 0;
            _ScreenPerm = "mnuInvItems";
            _ItmMainIdScreen = vItmMainId;

            _Lng = CommonValues.Lng;

            InitializeComponent();

            lblItemDesc.Content = "";

            // A language value other than Arabic or English leaves both FlowDirection settings at
            // their XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                tabControl1.FlowDirection = FlowDirection.RightToLeft;  // dataGrid may override...
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                tabControl1.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions for the "mnuInvItems" screen are fetched asynchronously; the result
            // arrives in GetPerm_Completed, after the constructor has returned.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg2, "LARGE_DATE_dg2");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout starts fully transparent while the asynchronous loads started below are
            // still pending.
            LayoutRoot.Opacity = 0;

            // Item number, main item number, the account number and name boxes for all four
            // accounts, and the cancel date all report edits into the same _TextChangedFlag.
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmMainNum, _TextChangedFlag);

            new TextChangeFlag(sp3txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNumExport, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNameExport, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNum2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccName2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNumExport2, _TextChangedFlag);
            new TextChangeFlag(sp3txtAccNameExport2, _TextChangedFlag);

            new TextChangeFlag(txtItmCanceledDate, _TextChangedFlag);

            // Both handlers are attached before any search is issued, so the first SearchTable
            // result and the first row loads are not missed.
            dataGrid1.LoadingRow +=new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            MyValidation();
            MyToolTips();
            TabOrder();
            BuildDataGrid();

            // The busy indicator is raised before the first service call; the company info, combo
            // and item callbacks all complete later.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcSServeClient svcTemp = RenvarexWcfFactory.Create<svcSServeClient>();
            svcTemp.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            svcTemp.GetCompanyInfoAsync();

            if (_ItmMainIdScreen > 0)
            {
                svcHospital4Client svc = RenvarexWcfFactory.Create<svcHospital4Client>();
                svc.GetItmFromItmIdCompleted += new EventHandler<GetItmFromItmIdCompletedEventArgs>(GetItmFromItmId_Completed);
                svc.GetItmFromItmIdAsync(_ItmMainIdScreen );
            }
            
        }

        /// <summary>
        /// Defines the per-store grid dg2: a hidden STOR_ID key, the store name in the current
        /// language, and cost, current quantity, sub-unit quantity and opening cost. The two cost
        /// columns are formatted with CommonValues.DigitFormat.
        /// </summary>
        private void BuildDataGrid()
        {
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo() { ColNameA = "STOR_ID", ColWidth = 0, });
            lst.Add(new SearchColumnInfo() { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "المستودع", ColHeaderE = "Store.", ColWidth = 100 });
            lst.Add(new SearchColumnInfo() { ColNameA = "INVD_COST", ColNameE = "INVD_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 90, ColFormat = CommonValues.DigitFormat });
            lst.Add(new SearchColumnInfo() { ColNameA = "ITM_CURRENT_QUANTITY_MAIN", ColNameE = "ITM_CURRENT_QUANTITY_MAIN", ColHeaderA = "ك حالي", ColHeaderE = "Current Q", ColWidth = 90 });
            lst.Add(new SearchColumnInfo() { ColNameA = "ITM_CURRENT_QUANTITY_SUB", ColNameE = "ITM_CURRENT_QUANTITY_SUB", ColHeaderA = "ك حالي فرط", ColHeaderE = "Sub current Q", ColWidth = 90 });
            lst.Add(new SearchColumnInfo() { ColNameA = "INVD_BEGIN_COST", ColNameE = "INVD_BEGIN_COST", ColHeaderA = "كلفة افتتاحي", ColHeaderE = "Begin cost", ColWidth = 90, ColFormat = CommonValues.DigitFormat });
            Tools.BindDataDictionaryToGrid(dg2 , lst, _SearchConverter, _Lng);
        }

        /// <summary>
        /// Stores the company record, then requests the combo data. Because FillComboes2 is only
        /// started here, combo filling always follows a completed company-info call.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;

            svcHospital4Client svcTemp = RenvarexWcfFactory.Create<svcHospital4Client>();
            svcTemp.FillComboes2Completed += new EventHandler<FillComboes2CompletedEventArgs>(FillComboes2_Completed);
            svcTemp.FillComboes2Async();
        }
    }
}
