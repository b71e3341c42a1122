/*
 * Shows the chart-of-accounts page and prepares it before any account is edited. The constructor
 * chooses a permission key from the screen argument, hides fields according to special settings
 * and sets text direction and name columns for the current language. It then starts an async
 * permission load and an async search that lists the accounts under main id 0. When permissions
 * arrive, the layout becomes visible, fields are disabled and combo data is requested; if a main
 * account id was passed in, that account is fetched too. Search replies feed dataGrid1 through
 * toolsSearch's virtual collection, whose rows load one at a time as the grid shows them.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Acc {
    public partial class pgChartOfAccounts : Page {
        #region Variables

        private FloatingWindow1 window;
        private readonly int _OrderKeyLength = 7;
        private decimal? _AccMainId = 0;
        private string _OrderKeyMain = "";
        private decimal? _OldAccMainId = 0;
        private decimal? _AccMainIdFirstEditValue = 0;
        private int _CurrentMainFlag;
        private int _CorrectMainFlag;
        private decimal? _AccId = 0;
        private decimal? _AccIdCon = 0;
        private decimal? _OldAccId = 0;
        private ConnectScrolls _ScrollViewConnect;
        private decimal _AccMainIdScreen = 0;
        private string _AccOrderkeyScreen = "";
        private bool _GetAccMainFlag = false;
        private int _EnabledFlag;
        private bool _EnableBtnFields = false;
        private int _AccLevel;
        private string _AccOrderkey = "";
        private string _CreationDate = "";
        private readonly RENVAREXLaneguage _Lng = CommonValues.Lng;
        private int _FoundTreeItemFlag;
        private int _AddNewTreeItemFlag;
        private int _TreeViewItemMainItemCount;
        private int _TreeViewItemCount;
        private TreeViewItem _TreeViewItemMainItem;
        private TreeViewItem _TreeViewItemCurrentItem;
        /// <summary>
        /// One shared flag object handed to every TextChangeFlag created in the constructor, so an
        /// edit in any of those four text boxes sets the same flag.
        /// </summary>
        private RefBool _TextChangedFlags = new RefBool(false);
        private decimal? _MyAreaId;
        private int _TextChangedFlagOLDDDDD;
        private int _CanceledFlag = 0;
        private decimal? _ComIdDays = 0;

        private ObservableCollection<AccRounds_Com> _ObsAccRounds_Com;
        private
            ObservableCollection
                <DeletedEntityInfo
                > _ObsDeletedEntitiesInfo;

        /// <summary>
        /// The constructor overwrites this in every branch, so this initial value never reaches
        /// LangPermSetting.
        /// </summary>
        private string _ScreenPerm = "mnuReceipts";
        private ObservableCollection<GP> _Gp;
        private LangPermSetting _LangPermSetting;

        private int _EditSubAccOrEditLevelFlag = 0;


        private ObservableCollection
            <AccConnected
            > _ListAccConnected;

        private ObservableCollection
            <AccConnected
            > _ListAccConnectedDel;

        private AccAccount_GenMyArea AccAccount;
        private ObservableCollection<AccAccounts> AccAccountsAll = new ObservableCollection<AccAccounts>();
        private List<ListOfCombo> lstCountries;
        private List<ListOfCombo> lstCurrencies;

        private List<GenCities> lstCities;
        private List<InvSalesMan> lstSalesMan;
        private List<ListOfCombo> _lstDays;
        private List<ListOfCombo> _lstComIdAccType;
        private List<ListOfCombo> _lstAccType;

        private int _IsUpdatedTab2;
        private int _IsUpdatedTab3;
        private int _IsUpdatedTab4;

        #endregion

        #region Properties   Edit Sub Acc Or Edit Level Flag

        public int EditSubAccOrEditLevelFlag {
            get { return _EditSubAccOrEditLevelFlag; }
            set { _EditSubAccOrEditLevelFlag = value; }
        }

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the search settings, the virtual row collection and the search service client;
        /// BuildColumnInDataGrid, Binding, SearchTable_Completed and dataGrid1_LoadingRow all work
        /// through this one instance.
        /// </summary>
        private ToolsSearch toolsSearch = new ToolsSearch();

        #endregion

        /// <summary>
        /// Sets the search's id column and table, then defines four columns: ACC_ID, a zero-width
        /// RowNo, and the number and name with Arabic and English field names and headers. Binding
        /// relies on these settings when it triggers a search.
        /// </summary>
        public void BuildColumnInDataGrid() {
            toolsSearch.IDColumnName = "ACC_ID";
            toolsSearch.TableNameToSearch = "ACC#ORDERKEYNOTCNCL";

            var ColInfo = new List<SearchColumnInfo>();
            ColInfo.Add(new SearchColumnInfo {ColNameA = "ACC_ID"});
            ColInfo.Add(new SearchColumnInfo {ColNameA = "RowNo", ColWidth = 0});
            ColInfo.Add(new SearchColumnInfo
                            {
                                ColNameA = "ACC_NUM",
                                ColNameE = "ACC_NUM",
                                ColHeaderA = "الرقم",
                                ColHeaderE = "No.",
                                ColWidth = 120
                            });
            ColInfo.Add(new SearchColumnInfo
                            {
                                ColNameA = "ACC_NAME_A",
                                ColNameE = "ACC_NAME_E",
                                ColHeaderA = "الحساب",
                                ColHeaderE = "Name",
                                ColWidth = 250
                            });

            toolsSearch.FillColumnNameInDataGridInfoDic(ColInfo);
        }

        private DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        private DispatcherTimer _delay_timer = new DispatcherTimer();
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Builds the filter from scratch on each call, so an earlier filter is replaced rather
        /// than extended. For vAccId 0 the clause is " AND ACC_MAIN_ID = 0 AND ACC_MAIN_FLAG = 2
        /// ".
        /// </summary>
        private void Binding(decimal vAccId) {
            string strWhere = "";
            strWhere += string.Format(" AND {0} = {1} AND ACC_MAIN_FLAG = 2  ", "ACC_MAIN_ID",
                                      ToolsShare.Nvl(vAccId, 0));
            toolsSearch.WhereStatement = strWhere;
            // Clearing before LoadCount keeps rows from the previous filter out of the grid; the
            // reply comes back through SearchTable_Completed.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Handles every search reply. An error entity in the first row stops processing and shows
        /// its message; if the reply carries a service error, the busy indicator is cleared and
        /// processing stops.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e) {
            // If the call failed, reading e.Result on a generated async args object throws, which
            // sends control to the catch block.
            try {
                var ResultErrorMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any value other than "CONTINUE" is an error text from the service; it is shown
                // and the reply is not bound.
                if (ResultErrorMessage != "CONTINUE") {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResultErrorMessage);
                    return;
                }
            }
            catch {
                // The busy indicator is cleared whatever the cause. If the exception came without
                // a service error, execution goes on to the UserState check below.
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) {
                    return;
                }
            }

            // Only replies tagged "Binding" touch the grid; this handler ignores any other reply.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding") {
                // Columns are built from the first reply only; resetting the flag keeps a later
                // Binding call from adding them a second time.
                if (toolsSearch.FlagFirstTime) {
                    toolsSearch.AddColumnToGrid(dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }
                Tools.RemoveIfFirstRowDefault(e.Result);
                // The grid is bound to the virtual collection, not to e.Result, so rows beyond
                // this reply are fetched later by dataGrid1_LoadingRow.
                dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;
            }
        }

        /// <summary>
        /// Each row the grid prepares asks the virtual collection to load that index, so data is
        /// requested as rows scroll into view.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e) {
            var rowIndex = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(rowIndex);
        }

        #region Constructor

        public pgChartOfAccounts(decimal vAccMainId, string vScreen) {
            _AccMainIdScreen = vAccMainId;
            // The check is an exact, case-sensitive match: "DEBIT" and "CREDIT" select their own
            // keys, and any other value, null included, uses mnuChartOfAccounts.
            if (vScreen == "DEBIT") {
                _ScreenPerm = "mnuChartOfAccountsDebit";
            }
            else if (vScreen == "CREDIT") {
                _ScreenPerm = "mnuChartOfAccountsCredit";
            }
            else {
                _ScreenPerm = "mnuChartOfAccounts";
            }

            // Must run before the lines below, because they read and change controls that are
            // created from XAML.
            InitializeComponent();

            #region Hidden Items

            // Hidden Fields

            txtAccDate.Visibility = Visibility.Collapsed; // التاريخ
            txtAccCreditLimit.Visibility = Visibility.Collapsed; // الحد الائتماني
            ckbAccCreditWithChequeFlag.Visibility = Visibility.Collapsed;
            // A value of 0 hides the company percent label and box; any other value leaves them as
            // declared in XAML.
            if (HITCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 0) {
                lblAccCompanyPercent.Visibility = Visibility.Collapsed;
                txtAccCompanyPercent.Visibility = Visibility.Collapsed;
            }

            // The kerat fields show only when the setting is exactly 1; any other value collapses
            // them.
            if (HITCommonDic.SpecialSetting["Active_Gold"] == 1) {
                txtAccKerat.Visibility = Visibility.Visible; //  Kerat Gold
                lblAccKerat.Visibility = Visibility.Visible; // label Kerat  Gold
            }
            else {
                txtAccKerat.Visibility = Visibility.Collapsed; //  Kerat Gold
                lblAccKerat.Visibility = Visibility.Collapsed; // label Kerat  Gold
            }

            lblComIdStabilizationState.Visibility = Visibility.Collapsed;
            cmbComIdStabilizationState.Visibility = Visibility.Collapsed;

            #endregion

            #region TextChange Flags

            // These objects are not stored; each one reports an edit in its text box through the
            // shared _TextChangedFlags.
            new TextChangeFlag(txtAreaName, _TextChangedFlags);
            new TextChangeFlag(txtAccCanceledDate, _TextChangedFlags);
            new TextChangeFlag(sp5txtAccNum, _TextChangedFlags);
            new TextChangeFlag(sp5txtAccName, _TextChangedFlags);

            #endregion

            _ObsAccRounds_Com = new ObservableCollection<AccRounds_Com>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // Arabic shows the A name columns of dg1 and lays out right to left; English shows the
            // E columns left to right. Any other language value leaves both settings untouched.
            if (_Lng == RENVAREXLaneguage.Arabic) {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                tabControl1.FlowDirection = System.Windows.FlowDirection.RightToLeft;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyTypeNameA")].Visibility =
                    Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyNameA")].Visibility =
                    Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyTypeNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyNameE")].Visibility =
                    Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English) {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                tabControl1.FlowDirection = System.Windows.FlowDirection.LeftToRight;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyTypeNameA")].Visibility =
                    Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyNameA")].Visibility =
                    Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyTypeNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtPrptyNameE")].Visibility = Visibility.Visible;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            // The handler is attached before GetPermAsync so the completion is not missed.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // Keeps the page invisible until GetPerm_Completed has applied permissions and sets
            // opacity back to 1.
            LayoutRoot.Opacity = 0;

            #region " Grid View "

            dataGrid1.LoadingRow += dataGrid1_LoadingRow;
            toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            BuildColumnInDataGrid();

            #endregion

            // Runs the first search with main id 0; the reply arrives in SearchTable_Completed,
            // which clears the busy indicator on its error paths.
            Binding(0);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            btlAddRow.Text = HITMessages.btnAddRow;
            MyValidation();
            MyToolTips();
            txtAccNum.Focus();

            TabOrder();
        }

        #endregion

        #region GetPerm

        /// <summary>
        /// Runs once permissions are loaded. It fills language text and screen settings, shows the
        /// page and disables the edit fields, then uses a single service proxy for all requests
        /// that follow.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e) {
            ItmTab4.UpdateLayout();
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            EnableBtnFields(false);

            var proxy = HitWcfFactory.Create<svcChartOfAccountsClient>();

            proxy.FillComboesCompleted += FillComboes_Completed;
            // Combo data is always requested, whatever account the page opened with.
            proxy.FillComboesAsync();

            // A positive id means the page was opened for a specific main account. That account is
            // loaded through GetAccountFromAccId_Completed, and printing is hidden in this mode.
            if (_AccMainIdScreen > 0)
            {
                proxy.GetAccountFromAccIdCompleted += GetAccountFromAccId_Completed;
                proxy.GetAccountFromAccIdAsync(_AccMainIdScreen);
                btnPrint.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region ToolTips

        /// <summary>
        /// Attaches localized tooltip texts from HITMessages to the seven toolbar buttons.
        /// </summary>
        private void MyToolTips() {
            btnCancel.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnCancel);
            btnDelete.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnDelete);
            btnNew.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnNew);
            btnEdit.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnEdit);
            btnSave.SetValue(ToolTipService.ToolTipProperty, HITMessages.btnSave);
            btnSearch.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnSearch);
            btnPrint.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnPrint);
        }

        #endregion

        #region Control Validations

        /// <summary>
        /// One CustomValidation instance is shared by all controls registered here. The four text
        /// boxes and the days combo are checked as required only when saving, not while typing.
        /// </summary>
        private void MyValidation() {
            // Validation (TextBox) IN TAB 1
            var val = new CustomValidation();
            txtAccNum.SetValidation(val, ValidationType.NotNullOnSave);
            txtAccNameA.SetValidation(val, ValidationType.NotNullOnSave);
            txtAccMainNum.SetValidation(val, ValidationType.NotNullOnSave);
            txtAccMainNameA.SetValidation(val, ValidationType.NotNullOnSave);

            // Validation (ComboBox) IN TAB 4
            sp1cmbComIdDaysName.SetValidationCmb(val, ValidationType.NotNullOnSaveCmb);
        }

        #endregion
    }
}
