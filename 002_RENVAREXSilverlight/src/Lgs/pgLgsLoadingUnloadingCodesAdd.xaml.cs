/*
 * Shows a searchable grid of loading and unloading codes inside a floating window and collects the
 * rows the user ticks into an observable collection of LgsLdUnldCodAccounts, which the caller
 * reads through ReVal after the window closes. The constructor branches on the type argument. For
 * "BILL" it first loads service types from the service, then searches LD_UNLD_ACC, restricted to
 * the given ids. For any other value it searches SRV_COD_ACC at once. SearchTable_Completed binds
 * the grid and re-ticks rows already held in the collection, and the checkbox clicks, All and None
 * keep the rows' IsCheck flags and the collection in step. GetPerm_Completed sizes, centres and
 * reveals the window, and OK sets Result and raises Closed once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Shapes;
using System.ComponentModel;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;

using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLoadingUnloadingCodesAdd : Page
    {
        #region Event

        /// <summary>
        /// Raised at most once per page. Both Event_Closed and MethodClosed check and set IsClosed
        /// before raising it.
        /// </summary>
        public event EventHandler Closed;
        /// <summary>
        /// Sets IsClosed before invoking subscribers, so a subscriber that calls back into this
        /// method or MethodClosed does not raise the event a second time. Nothing happens when
        /// there are no subscribers.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Window that hosts this page. GetPerm_Completed resizes and centres it without a null
        /// check, so it must be assigned before the permission request completes. MethodClosed does
        /// nothing while it is null.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }

        /// <summary>
        /// Returns the live collection that the grid interactions edit, not a snapshot. Entries
        /// appear in the order rows were ticked, and "All" replaces matching entries at the end of
        /// the list.
        /// </summary>
        public ObservableCollection<LgsLdUnldCodAccounts> ReVal
        {
            get
            {
                return _obsReVal;
            }
        }

        /// <summary>
        /// Becomes true only in btnOk_Click, before the window closes, so Closed subscribers
        /// already see true. Any other way of closing leaves it false.
        /// </summary>
        public bool Result
        {
            get
            {
                return _DialogResult;
            }
        }

        /// <summary>
        /// Control that btnOk_Click focuses shortly after the window closes, when it is set.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get
            {
                return _FocusedControlAfterClosed;
            }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }

        #endregion

        #region "Global variables"

        /// <summary>
        /// Screen key handed to LangPermSetting for permissions, language captions and saved screen
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuLogsLoadingUnloadingCodesAdd";
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Single store of the user's picks. Rows match an entry by code id in BILL mode, and by
        /// code id plus service id in LD_UNLD mode.
        /// </summary>
        private ObservableCollection<LgsLdUnldCodAccounts> _obsReVal = new ObservableCollection<LgsLdUnldCodAccounts>();
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Looked up by name once in the constructor. SearchTable_Completed casts the first to
        /// DataGridCheckBoxColumn and the second to DataGridTextColumn, so the XAML columns must
        /// have those names and kinds.
        /// </summary>
        private DataGridColumn _dg1ckbSelectedColumn, _dg1txtLgsSrvTypeName;

        //For Search
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Backing value for Result.
        /// </summary>
        private bool _DialogResult = false;
        /// <summary>
        /// Shared guard so that Closed fires at most once.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Picks the behaviour. "BILL" and "LD_UNLD" each have their own matching and add/remove
        /// logic. Any other value builds the service-code search but never adds or removes entries.
        /// </summary>
        private string _Type;
        /// <summary>
        /// This element after doing process (like save and delete) when closed, can focus to it.
        /// </summary>
        private Control _FocusedControlAfterClosed = null;
        private FloatingWindow1 _FloatingWindowHosted = null;
        /// <summary>
        /// Maps a service type id to its name in the current language. It is filled only on the
        /// BILL path, in FillComboes_Completed, and read when BILL rows are ticked or re-ticked.
        /// Dictionary.Add throws if the service returns the same Id twice.
        /// </summary>
        private Dictionary<decimal, string> _DicSrvType;
        private RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;
        
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        
        #endregion

        /// <summary>
        /// Constructor for create new instance of this class
        /// </summary>
        public pgLgsLoadingUnloadingCodesAdd(string lgsLdUnld, string type)
        {
            // _Lng is read before InitializeComponent because every later step, including the
            // FlowDirection switch below, chooses Arabic or English behaviour from it.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _Type = ToolsShare.Nvl(type, "");

            // Column references are resolved here so that the first-search binding setup can reach
            // them without searching the grid again.
            _dg1ckbSelectedColumn = Tools.GetColFromColName(dg1, "dg1ckbSelectedColumn");
            _dg1txtLgsSrvTypeName = Tools.GetColFromColName(dg1, "dg1txtLgsSrvTypeName");

            #region Change FlowDirection for all user interface elements of this screen (grid #LayoutRoot) - reverse order of controls, scrollbars, and text - depends on _Lng value

            // Only Arabic and English change FlowDirection. Any other language keeps the XAML
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            #endregion

            #region _LangPermSetting

            // The grid is registered with the language and permission helper before the
            // asynchronous request starts.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");

            // The handler is attached before GetPermAsync is called so the completion cannot be
            // missed. SearchTable_Completed calls GetPermAsync again, so GetPerm_Completed can run
            // twice.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            #endregion

            #region "Screen setting"

            // The save-setting button stays hidden until btnSetting is clicked. Index 0 of the
            // combo is the current setting and index 1 the original one, and SaveScreenSetting
            // receives that index.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            #endregion

            // Keeps the layout invisible until GetPerm_Completed has applied captions and window
            // size, then sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Each loading row asks the virtual collection to load its data and gets a row number;
            // see dg1_LoadingRow.
            dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dg1_LoadingRow);

            // The service type picker is hidden by default and shown only in BILL mode.
            lblLgsSrvTypeId.Visibility = System.Windows.Visibility.Collapsed;
            cmbLgsSrvTypeId.Visibility = System.Windows.Visibility.Collapsed;
            
            // This comparison is case-sensitive, while the event handlers compare upper-cased
            // values, so "bill" takes the non-BILL path here but the BILL branches later.
            if (ToolsShare.Nvl(_Type, "") == "BILL")
            {
                lblLgsSrvTypeId.Visibility = System.Windows.Visibility.Visible;
                cmbLgsSrvTypeId.Visibility = System.Windows.Visibility.Visible;

                // Result stays false while the window is in use and becomes true only through
                // btnOk_Click.
                _DialogResult = false;

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // lgsLdUnld is passed as the call's user state, which FillComboes_Completed reads
                // back from e.UserState to build the filtered search.
                svcLgsClient SvcLgsClient = HitWcfFactory.Create<svcLgsClient>();
                SvcLgsClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                SvcLgsClient.FillComboesAsync(new Dictionary<string, decimal>(),lgsLdUnld);
            }
            else
            {
                // Outside BILL mode the service type name column is hidden, and the search is
                // built at once because no combo data is needed.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsSrvTypeName")].Visibility = Visibility.Collapsed;
                SearchBuildSrvCod();
            }
        }
          
        #region FillGrid

        /// <summary>
        /// Builds the service type combo and dictionary from the combo lists, then starts the BILL
        /// search. Reading e.Result throws when the asynchronous call failed, and that exception,
        /// or one from the error check, lands in the catch, which only clears the busy indicator. A
        /// first item that Tools.IsErrorEntity reports as anything other than "CONTINUE" is shown
        /// to the user and stops the flow.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string _Confirm = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Confirm != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Confirm);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // Only entries tagged "lstServicesType" are used. If there are none, a message is
            // shown and the method returns without building the search grid.
            List<ListOfCombo> _lstSrvType = e.Result.Where(p => p.EntityName == "lstServicesType").ToList();
            if (_lstSrvType.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            // Keys are the item Ids, and values are NameA or NameE depending on _Lng. Other
            // languages store NameE.
            _DicSrvType = new Dictionary<decimal, string>();
            foreach (ListOfCombo item in _lstSrvType)
            {
                _DicSrvType.Add(ToolsShare.Nvl(item.Id, 0m), (_Lng == RENVAREXLaneguage.Arabic ? item.NameA : item.NameE));
            }
            // The first service type is selected straight away, so the BILL tick and "All" paths
            // always find a SelectedItem and SelectedValue to copy into new entries.
            cmbLgsSrvTypeId.ItemsSource = _lstSrvType;
            cmbLgsSrvTypeId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLgsSrvTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLgsSrvTypeId.DisplayMemberPath = "NameE";
            }
            cmbLgsSrvTypeId.SelectedIndex = 0;

            // e.UserState carries the lgsLdUnld string from the constructor's FillComboesAsync
            // call.
            SearchBuildLdUnld(ToolsShare.Nvl(e.UserState,""));
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Configures the BILL search over LD_UNLD_ACC keyed by LGS_LD_UNLD_COD_ID, attaches
        /// SearchTable_Completed and starts the first load. Every call replaces _SrchBsic with a
        /// fresh instance.
        /// </summary>
        private void SearchBuildLdUnld(string lgsLdUnld)
        {
            #region "Search"

            // The completion handler must be attached before Page_Load starts the search, or the
            // first "Binding" result would be missed.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            _SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            _SrchBsic.toolsSearch.TableNameToSearch = "CHQ#ALL";
            _SrchBsic.toolsSearch.IDColumnName = "CHQ_ID";

            // Width-0 columns are hidden but still come back in every row. FillValItems and the
            // matching loops read ids, account numbers and serials from them.
            List<SearchColumnInfo> lstSrchCols = new List<SearchColumnInfo>();
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_SRV_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID_EX", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_COD_TYPE", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_COD_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_COD_VISIBLE", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            // The visible service and description columns take their widths from the filter text
            // boxes above them.
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_SRV_NAME_A", ColNameE = "LGS_SRV_NAME_E", ColHeaderA = "الخدمة", ColHeaderE = "Service", ColWidth = txtName1.Width });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_COD_SERIAL", ColHeaderA = "الترتيب", ColHeaderE = "Serial", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_COD_NAME_A", ColNameE = "LGS_LD_UNLD_COD_NAME_E", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = txtName2.Width });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم ح الايراد", ColHeaderE = "Revenue acc no", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم ح الايراد", ColHeaderE = "Revenue acc name", ColWidth = 150 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM_EX", ColHeaderA = "رقم ح المصروف", ColHeaderE = "Exp acc no", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A_EX", ColNameE = "ACC_NAME_E_EX", ColHeaderA = "اسم ح المصروف", ColHeaderE = "Exp acc name", ColWidth = 150 });


            // The filter text boxes are renamed to the language-specific column they filter before
            // they join the search list, and the labels get matching captions.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblName1.Content = "الخدمة";
                lblName2.Content = "الوصف";

                txtName1.Name = "LGS_SRV_NAME_A";
                txtName2.Name = "LGS_LD_UNLD_COD_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblName1.Content = "Service";
                lblName2.Content = "Description";

                txtName1.Name = "LGS_SRV_NAME_E";
                txtName2.Name = "LGS_LD_UNLD_COD_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtName2);
            _SrchBsic.AddTextBoxToSearchLst(txtName1);

            // An extra SQL condition appended to the search so that only visible codes are listed.
            string _extra = " \n AND LGS_LD_UNLD_COD_VISIBLE = 1";

            // With no id list, all visible codes are listed. Otherwise only tokens that parse as
            // integers in the invariant culture are kept: "12, 7,x" becomes "IN (12,7)". If none
            // survive, the clause becomes "IN (NULL)", which matches no row in SQL.
            if (ToolsShare.Nvl(lgsLdUnld, "") != "" && ToolsShare.Nvl(_Type, "") == "BILL")
            {
                decimal _id;
                string _ids = string.Join(",", lgsLdUnld.Split(',').Select(p => p.Trim())
                    .Where(p => decimal.TryParse(p, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out _id)).ToArray());
                _extra += string.Format(" AND LGS_LD_UNLD_ID IN ({0}) ", _ids == "" ? "NULL" : _ids);
            }

            // Hands the schema, source and key column, the column layout and the extra condition
            // to SearchBasic. Page_Load then runs the first search.
            _SrchBsic.mySearchOneColumn("LGS", "LD_UNLD_ACC",
                                "LGS_LD_UNLD_COD_ID",
                                lstSrchCols, _extra);

            _SrchBsic.Page_Load();

            #endregion
        }

        /// <summary>
        /// Same setup as SearchBuildLdUnld, but over SRV_COD_ACC with LGS_COD_* columns keyed by
        /// LGS_COD_ID and without the id filter. It is used whenever _Type is not exactly "BILL".
        /// </summary>
        private void SearchBuildSrvCod()
        {
            #region "Search"

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            _SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            _SrchBsic.toolsSearch.TableNameToSearch = "CHQ#ALL";
            _SrchBsic.toolsSearch.IDColumnName = "CHQ_ID";

            List<SearchColumnInfo> lstSrchCols = new List<SearchColumnInfo>();
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_SRV_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID_EX", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_COD_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_COD_VISIBLE", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_ID", ColWidth = 0 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_SRV_NAME_A", ColNameE = "LGS_SRV_NAME_E", ColHeaderA = "الخدمة", ColHeaderE = "Service", ColWidth = txtName1.Width });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_COD_SERIAL", ColHeaderA = "الترتيب", ColHeaderE = "Serial", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "LGS_COD_NAME_A", ColNameE = "LGS_COD_NAME_E", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = 150 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم ح الايراد", ColHeaderE = "Revenue acc no", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم ح الايراد", ColHeaderE = "Revenue acc name", ColWidth = 150 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM_EX", ColHeaderA = "رقم ح المصروف", ColHeaderE = "Exp acc no", ColWidth = 100 });
            lstSrchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A_EX", ColNameE = "ACC_NAME_E_EX", ColHeaderA = "اسم ح المصروف", ColHeaderE = "Exp acc name", ColWidth = 150 });
            

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblName1.Content = "الخدمة";
                lblName2.Content = "الوصف";

                txtName1.Name = "LGS_SRV_NAME_A";
                txtName2.Name = "LGS_COD_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblName1.Content = "Service";
                lblName2.Content = "Description";

                txtName1.Name = "LGS_SRV_NAME_E";
                txtName2.Name = "LGS_COD_NAME_E";
            }

            // The text boxes are added in the same order as in SearchBuildLdUnld: description
            // first, then service.
            _SrchBsic.AddTextBoxToSearchLst(txtName2);
            _SrchBsic.AddTextBoxToSearchLst(txtName1);

            // Lists only visible service codes. Unlike the BILL search, no LGS_LD_UNLD_ID
            // restriction is added.
            string _extra = " \n AND LGS_COD_VISIBLE = 1";

            _SrchBsic.mySearchOneColumn("LGS", "SRV_COD_ACC",
                                "LGS_COD_ID",
                                lstSrchCols, _extra);

            _SrchBsic.Page_Load();

            #endregion
        }

        /// <summary>
        /// Runs after every search result. The first "Binding" result for the current SearchBasic
        /// wires the checkbox and service-type columns, adds the result columns and asks for
        /// permissions again. Every result then updates the count, rebinds the grid and re-ticks
        /// rows already in _obsReVal.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if ((e.UserState as string[])[0] == "Binding" && _SrchBsic.toolsSearch.FlagFirstTime)
            {
                // The checkbox is bound TwoWay to the row's Data through SearchConverter with the
                // "IsCheck" key, and is made editable so clicks reach dg1_MouseLeftButtonUp.
                DataGridCheckBoxColumn dg1ckbSelectedColumn = _dg1ckbSelectedColumn as DataGridCheckBoxColumn;
                dg1ckbSelectedColumn.SortMemberPath = "IsCheck";
                dg1ckbSelectedColumn.IsReadOnly = false;
                Binding dg1ckbSelectedColumnBinding = new Binding();
                dg1ckbSelectedColumnBinding.Converter = new SearchConverter();
                dg1ckbSelectedColumnBinding.ConverterParameter = "IsCheck";
                dg1ckbSelectedColumnBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                dg1ckbSelectedColumnBinding.Path = new System.Windows.PropertyPath("Data");
                dg1ckbSelectedColumnBinding.NotifyOnValidationError = true;
                dg1ckbSelectedColumnBinding.ValidatesOnExceptions = true;
                dg1ckbSelectedColumn.Binding = dg1ckbSelectedColumnBinding;

                // The service type name column is OneWay and read-only. Its value is written into
                // each row's "LgsSrvTypeName" by code, never by the user.
                DataGridTextColumn dg1txtLgsSrvTypeName = _dg1txtLgsSrvTypeName as DataGridTextColumn;
                dg1txtLgsSrvTypeName.SortMemberPath = "LgsSrvTypeName";
                dg1txtLgsSrvTypeName.Header = "نوع الخدمة";
                dg1txtLgsSrvTypeName.IsReadOnly = true;
                Binding dg1txtLgsSrvTypeNameBinding = new Binding();
                dg1txtLgsSrvTypeNameBinding.Converter = new SearchConverter();
                dg1txtLgsSrvTypeNameBinding.ConverterParameter = "LgsSrvTypeName";
                dg1txtLgsSrvTypeNameBinding.Mode = System.Windows.Data.BindingMode.OneWay;
                dg1txtLgsSrvTypeNameBinding.Path = new System.Windows.PropertyPath("Data");
                dg1txtLgsSrvTypeNameBinding.NotifyOnValidationError = true;
                dg1txtLgsSrvTypeNameBinding.ValidatesOnExceptions = true;
                dg1txtLgsSrvTypeName.Binding = dg1txtLgsSrvTypeNameBinding;

                // Keeps the checkbox column in view while the user scrolls sideways.
                dg1.FrozenColumnCount = 1;

                // The result columns are added only when the first result has rows.
                if (e.Result.Count > 0)
                {
                    _SrchBsic.toolsSearch.AddColumnToGrid(dg1, e.Result);
                }

                // A second permission request is made now that the dynamic columns exist, so
                // GetPerm_Completed runs again with them in the grid.
                _LangPermSetting.GetPermAsync();

                // Cleared so the column setup above runs once per SearchBasic instance.
                _SrchBsic.toolsSearch.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

            Tools.RemoveIfFirstRowDefault(e.Result);

            // Rebinding to the same virtual collection makes the grid show the new result.
            dg1.ItemsSource = _SrchBsic.toolsSearch.asyncVirtualC;

            // Restores ticks after a new search. For example, an entry with code 15 and service
            // type 2 in BILL mode ticks the row whose LGS_LD_UNLD_COD_ID is 15 and shows
            // _DicSrvType[2] in it. LD_UNLD needs both the code and the service id to match, so
            // one code under two services gives two separate picks. This loop only sets ticks and
            // never clears them.
            for (int iCtr = 0; iCtr < _SrchBsic.toolsSearch.Count; iCtr++)
            {
                if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL".ToUpper())
                {
                    foreach (var item in _obsReVal)
                    {
                        if (ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_ID"], 0m))
                        {
                            _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["IsCheck"] = "true";
                            _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LgsSrvTypeName"] = _DicSrvType[ToolsShare.Nvl(item.Lgs_Services_Type_Id, 0m)];
                        }
                    }
                }
                else if (ToolsShare.Nvl(_Type, "").ToUpper() == "LD_UNLD".ToUpper())
                {
                    foreach (var item in _obsReVal)
                    {
                        if ((ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_ID"], 0m))
                            && (ToolsShare.Nvl(item.Lgs_Srv_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_SRV_ID"], 0m)))
                        {
                            _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["IsCheck"] = "true";
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Asks the virtual collection to fetch the row at this index as the grid realizes it. The
        /// header shows a 1-based number, so index 0 displays as 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);

            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #region "Screen setting"


        /// <summary>
        /// Shows the save-setting button, which hides itself again after saving.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves either the current or the original setting, depending on the combo index.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region "_LangPermSetting _GetPerm_Completed"

        /// <summary>
        /// Applies captions and saved screen settings. If FORM_WIDTH or FORM_HEIGHT rows exist,
        /// their Scrn_Set_Field_Width values become the window size. It then centres the window in
        /// its host and makes the layout visible. It may run twice; see the constructor and
        /// SearchTable_Completed.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            #region "Screen setting"

            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            GenScreenSetting _ScrnSetWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting _ScrnSetHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (_ScrnSetWidth != null)
            {
                int _ScrnSetWDBVal = ToolsShare.Nvl(_ScrnSetWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = _ScrnSetWDBVal;
            }
            if (_ScrnSetHeight != null)
            {
                // The height row stores its value in Scrn_Set_Field_Width as well. Only the field
                // name tells width and height apart.
                int _ScrnSetHDBVal = ToolsShare.Nvl(_ScrnSetHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = _ScrnSetHDBVal;
            }
            // Centres the window using the host's actual size. For a host 1200 wide and a window
            // 800 wide, X = (1200 − 800) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
                 
            LayoutRoot.Opacity = 1;

            #endregion

        }

        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region "Events"

        /// <summary>
        /// Sets Result before closing so Closed subscribers read true, then closes the window. If a
        /// focus target is set, a pool thread waits 200 ms and marshals Focus back through the
        /// Dispatcher, because Silverlight elements may only be touched on the UI thread.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = true;
            MethodClosed(true);

            try
            {               
                if (FocusedControlAfterClosed != null)
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(delegate(object state)
                    {
                        System.Threading.Thread.Sleep(200);

                        this.Dispatcher.BeginInvoke(delegate()
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    });
                }
            }
            catch
            {
            }

            MybusyIndicator.IsBusy = false;
        }        

        /// <summary>
        /// Closes the hosting window and then raises Closed once. It does nothing when no window is
        /// hosted, and vDialogResult does not affect what it does.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Toggles a row only when the click lands in the checkbox column, identified by its Name,
        /// and a row is selected. Unticking removes the first matching entry from _obsReVal.
        /// Ticking adds a new entry through FillValItems. In BILL mode the row also shows, or
        /// loses, the service type currently chosen in the combo.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null)
            {
                string _SelectedColumn = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                RowDic _SelectedRow = dg1.SelectedItem as RowDic;

                if (dg1.SelectedItem != null)
                {
                    if (_SelectedColumn == "dg1ckbSelectedColumn")
                    {
                        if (ToolsShare.Nvl(_SelectedRow["IsCheck"],false)) //IsCheck
                        {
                            _SelectedRow["IsCheck"] = "false";
                            if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL".ToUpper())
                            {
                                _SelectedRow["LgsSrvTypeName"] = "";

                                foreach (var item in _obsReVal)
                                {
                                    if (ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SelectedRow["LGS_LD_UNLD_COD_ID"], 0m))
                                    {
                                        // The break is required: removing from an
                                        // ObservableCollection while enumerating it with foreach
                                        // throws InvalidOperationException on the next step.
                                        _obsReVal.Remove(item);
                                        break;
                                    }
                                }
                            }
                            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "LD_UNLD".ToUpper())
                            {
                                foreach (var item in _obsReVal)
                                {
                                    if ((ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SelectedRow["LGS_COD_ID"], 0m))
                                        && (ToolsShare.Nvl(item.Lgs_Srv_Id, 0m) == ToolsShare.Nvl(_SelectedRow["LGS_SRV_ID"], 0m)))
                                    {
                                        _obsReVal.Remove(item);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            _SelectedRow["IsCheck"] = "true";
                            if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL".ToUpper())
                            {
                                // The row shows the name of the service type selected at click
                                // time. The same selection is stored in the new entry, so changing
                                // the combo later does not alter earlier picks.
                                _SelectedRow["LgsSrvTypeName"] = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl((cmbLgsSrvTypeId.SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo).NameA, "") : ToolsShare.Nvl((cmbLgsSrvTypeId.SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo).NameE, ""));
                                FillValItems("onebill", _SelectedRow);
                            }
                            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "LD_UNLD".ToUpper())
                            {
                                FillValItems("oneLdUnld", _SelectedRow);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds LgsLdUnldCodAccounts entries from grid rows. "onebill" and "oneLdUnld" add one
        /// entry from value. "Allbill" and "AllLdUnld" ignore value, which callers pass as null,
        /// tick every loaded row and replace any matching entry. Mode names are compared
        /// case-insensitively, unknown modes add nothing, and the grid is rebound at the end.
        /// </summary>
        private void FillValItems(string type, RowDic value)
        {
            if (ToolsShare.Nvl(type, "").ToUpper() == "onebill".ToUpper())
            {                
                // Only the current language's name fields are filled; the other language's names
                // stay unset. Any language other than Arabic fills the English fields.
                LgsLdUnldCodAccounts _lgs = new LgsLdUnldCodAccounts()
                {
                    Acc_Id = ToolsShare.Nvl(value["ACC_ID"], 0m),
                    Acc_Id_Ex = ToolsShare.Nvl(value["ACC_ID_EX"], 0m),
                    Acc_Num = ToolsShare.Nvl(value["ACC_NUM"], ""),
                    Acc_Num_Ex = ToolsShare.Nvl(value["ACC_NUM_EX"], ""),
                    Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_ID"], 0m),
                    Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_SERIAL"], 0),
                    Lgs_Ld_Unld_Cod_Visible = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_VISIBLE"], 0),
                    Lgs_Ld_Unld_Id = ToolsShare.Nvl(value["LGS_LD_UNLD_ID"], 0m),
                };
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _lgs.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(value["LGS_LD_UNLD_NAME_A"], "");
                    _lgs.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_NAME_A"], "");

                    _lgs.Acc_Name_A = ToolsShare.Nvl(value["ACC_NAME_A"], "");
                    _lgs.Acc_Name_A_Ex = ToolsShare.Nvl(value["ACC_NAME_A_EX"], "");
                }
                else
                {
                    _lgs.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(value["LGS_LD_UNLD_NAME_E"], "");
                    _lgs.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_NAME_E"], "");

                    _lgs.Acc_Name_E = ToolsShare.Nvl(value["ACC_NAME_E"], "");
                    _lgs.Acc_Name_E_Ex = ToolsShare.Nvl(value["ACC_NAME_E_EX"], "");
                }
                _lgs.Lgs_Ld_Unld_Cod_Type = ToolsShare.Nvl(value["LGS_LD_UNLD_COD_TYPE"], "");
                _lgs.Lgs_Srv_Id = ToolsShare.Nvl(value["LGS_SRV_ID"], 0m);
                // The service type id and price flag come from the combo's current selection, so
                // the entry records the type chosen when the row was ticked.
                _lgs.Lgs_Services_Type_Id = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m);
                _lgs.Lgs_Srv_Type_Price_Flag = ToolsShare.Nvl((cmbLgsSrvTypeId.SelectedItem as ListOfCombo).Other["Lgs_Srv_Type_Price_Flag"],0);
                _obsReVal.Add(_lgs);
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "oneLdUnld".ToUpper())
            {
                #region oneLdUnld
                // LD_UNLD entries take their code id from LGS_COD_ID and always get Lgs_Ld_Unld_Id
                // 0. No code type is read from the row.
                LgsLdUnldCodAccounts _lgs = new LgsLdUnldCodAccounts()
                {
                    Acc_Id = ToolsShare.Nvl(value["ACC_ID"], 0m),
                    Acc_Id_Ex = ToolsShare.Nvl(value["ACC_ID_EX"], 0m),
                    Acc_Num = ToolsShare.Nvl(value["ACC_NUM"], ""),
                    Acc_Num_Ex = ToolsShare.Nvl(value["ACC_NUM_EX"], ""),
                    Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(value["LGS_COD_SERIAL"], 0),
                    Lgs_Ld_Unld_Cod_Visible = ToolsShare.Nvl(value["LGS_COD_VISIBLE"], 0),
                    Lgs_Ld_Unld_Id = 0,
                };
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _lgs.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(value["LGS_COD_NAME_A"], "");

                    _lgs.Acc_Name_A = ToolsShare.Nvl(value["ACC_NAME_A"], "");
                    _lgs.Acc_Name_A_Ex = ToolsShare.Nvl(value["ACC_NAME_A_EX"], "");
                }
                else
                {
                    _lgs.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(value["LGS_COD_NAME_E"], "");

                    _lgs.Acc_Name_E = ToolsShare.Nvl(value["ACC_NAME_E"], "");
                    _lgs.Acc_Name_E_Ex = ToolsShare.Nvl(value["ACC_NAME_E_EX"], "");
                }
                _lgs.Lgs_Srv_Id = ToolsShare.Nvl(value["LGS_SRV_ID"], 0m);
                _lgs.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(value["LGS_COD_ID"], 0m);
                // cmbLgsSrvTypeId is filled only on the BILL path, so here the service type id
                // comes from a combo with no items.
                _lgs.Lgs_Services_Type_Id = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m);
                _obsReVal.Add(_lgs);
                #endregion
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "AllLdUnld".ToUpper())
            {
                #region AllLdUnld
                // Every loaded row is ticked. Any entry with the same code and service id is
                // removed first, so pressing "All" twice still leaves one entry per row.
                if (_SrchBsic.toolsSearch.Count != 0)
                {
                    for (int iCtr = 0; iCtr < _SrchBsic.toolsSearch.Count; iCtr++)
                    {
                        _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["IsCheck"] = "true";

                        foreach (var item in _obsReVal)
                        {
                            if ((ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_ID"], 0m))
                                && (ToolsShare.Nvl(item.Lgs_Srv_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_SRV_ID"], 0m)))
                            {
                                _obsReVal.Remove(item);
                                // Leaves the foreach immediately after Remove, because continuing
                                // to enumerate a modified collection throws.
                                break;
                            }
                        }

                        LgsLdUnldCodAccounts _lgs = new LgsLdUnldCodAccounts()
                        {
                            Acc_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_ID"], 0m),
                            Acc_Id_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_ID_EX"], 0m),
                            Acc_Num = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NUM"], ""),
                            Acc_Num_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NUM_EX"], ""),
                            Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_SERIAL"], 0),
                            Lgs_Ld_Unld_Cod_Visible = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_VISIBLE"], 0),
                            Lgs_Ld_Unld_Id = 0,
                        };
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _lgs.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_NAME_A"], "");

                            _lgs.Acc_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_A"], "");
                            _lgs.Acc_Name_A_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_A_EX"], "");
                        }
                        else
                        {
                            _lgs.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_NAME_E"], "");

                            _lgs.Acc_Name_E = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_E"], "");
                            _lgs.Acc_Name_E_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_E_EX"], "");
                        }
                        _lgs.Lgs_Srv_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_SRV_ID"], 0m);
                        _lgs.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_ID"], 0m);
                        _lgs.Lgs_Services_Type_Id = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m);

                        _obsReVal.Add(_lgs);
                    }
                }
                #endregion
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "Allbill".ToUpper())
            {
                #region Allbill
                if (_SrchBsic.toolsSearch.Count != 0)
                {
                    for (int iCtr = 0; iCtr < _SrchBsic.toolsSearch.Count; iCtr++)
                    {
                        _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["IsCheck"] = "true";
                        // The row is labelled with the combo's current service type. The lookup
                        // uses _DicSrvType, which was built from the same combo items.
                        _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LgsSrvTypeName"] = ToolsShare.Nvl(_DicSrvType[ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m)], "");

                        foreach (var item in _obsReVal)
                        {
                            // BILL entries are matched by code id alone, so the old entry for this
                            // row is dropped before the fresh one is added.
                            if (ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_ID"], 0m))
                            {
                                _obsReVal.Remove(item);
                                break;
                            }
                        }

                        LgsLdUnldCodAccounts _lgs = new LgsLdUnldCodAccounts()
                        {
                            Acc_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_ID"], 0m),
                            Acc_Id_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_ID_EX"], 0m),
                            Acc_Num = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NUM"], ""),
                            Acc_Num_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NUM_EX"], ""),
                            Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_ID"], 0m),
                            Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_SERIAL"], 0),
                            Lgs_Ld_Unld_Cod_Visible = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_VISIBLE"], 0),
                            Lgs_Ld_Unld_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_ID"], 0m),
                        };
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _lgs.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_NAME_A"], "");
                            _lgs.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_NAME_A"], "");

                            _lgs.Acc_Name_A = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_A"], "");
                            _lgs.Acc_Name_A_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_A_EX"], "");
                        }
                        else
                        {
                            _lgs.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_NAME_E"], "");
                            _lgs.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_NAME_E"], "");

                            _lgs.Acc_Name_E = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_E"], "");
                            _lgs.Acc_Name_E_Ex = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["ACC_NAME_E_EX"], "");
                        }
                        _lgs.Lgs_Ld_Unld_Cod_Type = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_TYPE"], "");
                        _lgs.Lgs_Srv_Id = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_SRV_ID"], 0m);
                        _lgs.Lgs_Services_Type_Id = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0m);
                        // Every entry added by "All" gets the same service type and price flag,
                        // taken from the combo's current selection.
                        _lgs.Lgs_Srv_Type_Price_Flag = ToolsShare.Nvl((cmbLgsSrvTypeId.SelectedItem as ListOfCombo).Other["Lgs_Srv_Type_Price_Flag"], 0);

                        _obsReVal.Add(_lgs);
                    }
                }

                #endregion
            }

            // Rebinding after the changes makes the grid show the updated IsCheck and
            // LgsSrvTypeName values.
            dg1.ItemsSource = _SrchBsic.toolsSearch.asyncVirtualC;
        }

        /// <summary>
        /// Unticks every loaded row and removes its matching entry, using the same keys as the tick
        /// logic. Entries whose rows are not in the current result stay in _obsReVal.
        /// </summary>
        private void UnChecked()
        {
            for (int iCtr = 0; iCtr < _SrchBsic.toolsSearch.Count; iCtr++)
            {
                _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["IsCheck"] = "false";
                if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL".ToUpper())
                {
                    _SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LgsSrvTypeName"] = "";
                    foreach (var item in _obsReVal)
                    {
                        if (ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_LD_UNLD_COD_ID"], 0m))
                        {
                            _obsReVal.Remove(item);
                            break;
                        }
                    }
                }
                else if (ToolsShare.Nvl(_Type, "").ToUpper() == "LD_UNLD".ToUpper())
                {
                    foreach (var item in _obsReVal)
                    {
                        if (ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_COD_ID"], 0m)
                            && ToolsShare.Nvl(item.Lgs_Srv_Id, 0m) == ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC[iCtr]["LGS_SRV_ID"], 0m))
                        {
                            _obsReVal.Remove(item);
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Does nothing when the result is empty or when _Type is neither BILL nor LD_UNLD,
        /// compared case-insensitively.
        /// </summary>
        private void btnAll_Click(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.toolsSearch.Count != 0)
            {
                if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL".ToUpper())
                {
                    FillValItems("Allbill", null);
                }
                else if (ToolsShare.Nvl(_Type, "").ToUpper() == "LD_UNLD".ToUpper())
                {
                    FillValItems("AllLdUnld", null);
                }
            }
        }

        /// <summary>
        /// Clears ticks only when the result has rows. For an empty result the selections are kept.
        /// </summary>
        private void btnNone_Click(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.toolsSearch.Count != 0)
            {
                UnChecked();
            }
        }

        #endregion
    }
}
