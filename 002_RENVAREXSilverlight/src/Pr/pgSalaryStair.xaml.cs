/*
 * Runs a payroll screen with two grids: dg1 edits salary stairs, each keyed by class, degree and
 * year with a basic amount, and dg2 edits the per-salary-code amounts of the stair selected in
 * dg1. Loading is a chain of async service calls: the constructor asks for permissions and company
 * info, company info triggers the combo lists, the combos trigger the stair list, and the stair
 * list selects its first row, which loads that stair's detail rows. Saves, deletes and the create
 * action each call the service and then reload the affected list in their completion handlers. The
 * fields rowIndex, rowIndex2 and stairId carry insert or edit mode between the form, the grids and
 * those handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalaryStair : Page
    {
        #region Public Property
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Row index shared by both grids: dg1btnDetailGRow_Click sets it to the dg1 row and reads
        /// it at once to pick the stair, while dg2btnDetailGRow_Click overwrites it with the dg2
        /// row.
        /// </summary>
        private int detailRow;
        #endregion
        #region Private Property
        #region "Combo List"

        /// <summary>
        /// Combo sources, all cut from one FillComboes result by EntityName; they feed both the
        /// form combos and the grid converters that turn ids into names.
        /// </summary>
        private List<ListOfCombo> lstClass;
        private List<ListOfCombo> lstDegree;
        private List<ListOfCombo> lstYear;
        private List<ListOfCombo> lstSalary;
        /// <summary>
        /// Rows shown in dg1; the handlers index it by dg1.SelectedIndex, so it has to hold the
        /// same rows as the grid's ItemsSource.
        /// </summary>
        private ObservableCollection<PrSalaryStair> prSalaryStairs;
        /// <summary>
        /// Detail rows of the selected stair, shown in dg2 and replaced on each detail reload.
        /// </summary>
        private ObservableCollection<PrSalaryStairD> prSalaryStairDs;
        private string _SearchValue;
        private Companies _Companies;
        private ConnectScrolls ScrollViewConnect;
        private ChildWindow _ChildWindowHosted;
        private FloatingWindow1 _FloatingWindowHosted;
        #endregion
        #endregion

        /// <summary>
        /// Set to false by both window-close paths below.
        /// </summary>
        public bool? DialogResult { get; set; }

        public bool CloseWhenCountZero { get; set; }

        #region "FillComoes_Completed"

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // One flat list carries all four combos; each item's EntityName says which combo it
            // belongs to.
            var ds = e.Result;

            #region "lstClass
            lstClass = (from p in ds
                        where p.EntityName == "lstClass"
                        select p).ToList();
            sp1cmbStairClass.ItemsSource = lstClass;
            sp1cmbStairClass.SelectedValuePath = "Id";
            // Display text follows the language read in the constructor: NameA for Arabic, NameE
            // for English.
            if (_Lng == RENVAREXLaneguage.Arabic) sp1cmbStairClass.DisplayMemberPath = "NameA";
            if (_Lng == RENVAREXLaneguage.English) sp1cmbStairClass.DisplayMemberPath = "NameE"; ;
            #endregion
            #region "lstDegree
            lstDegree = (from p in ds
                         where p.EntityName == "lstDegree"
                         select p).ToList();
            sp1cmbStairDegree.ItemsSource = lstDegree;
            sp1cmbStairDegree.SelectedValuePath = "Id";
             if (_Lng == RENVAREXLaneguage.Arabic) sp1cmbStairDegree.DisplayMemberPath = "NameA";
             if (_Lng == RENVAREXLaneguage.English) sp1cmbStairDegree.DisplayMemberPath = "NameE";
            #endregion
            #region "lstYear
            lstYear = (from p in ds
                       where p.EntityName == "lstYear"
                       select p).ToList();
            sp1cmbStairYear.ItemsSource = lstYear;
            sp1cmbStairYear.SelectedValuePath = "Id";
           if (_Lng == RENVAREXLaneguage.Arabic) sp1cmbStairYear.DisplayMemberPath = "NameA";
           if (_Lng == RENVAREXLaneguage.English) sp1cmbStairYear.DisplayMemberPath = "NameE";
            #endregion
            #region "lstSalary
            lstSalary = (from p in ds
                         where p.EntityName == "lstSalary"
                         select p).ToList();
            sp2cmbSalaryCode.ItemsSource = lstSalary;
            sp2cmbSalaryCode.SelectedValuePath = "Id";
            // The salary code combo shows NameA in both languages, while the dg2 column converter
            // below follows the language.
            sp2cmbSalaryCode.DisplayMemberPath = "NameA";
            #endregion
            #region "dg SalaryStair
            //VALUE SOURCE IS Combo List
            RowIDToNameConverter<ListOfCombo, PrSalaryStair> sClass = new RowIDToNameConverter<ListOfCombo, PrSalaryStair>("Stair_Class_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            sClass.ComboList = lstClass;
            dg1StairClass = Tools.GetColFromColName(dg1, "dg1StairClass") as DataGridTextColumn;
            // A Binding without a Path passes the whole row to the converter, which was built with
            // the row's id property, the list's key property and the display property, and holds
            // lstClass as its list.
            dg1StairClass.Binding = new Binding { Converter = sClass, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, PrSalaryStair> sDegree = new RowIDToNameConverter<ListOfCombo, PrSalaryStair>("Stair_Degree_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            sDegree.ComboList = lstDegree;
            dg1StairDegree = Tools.GetColFromColName(dg1, "dg1StairDegree") as DataGridTextColumn;
            dg1StairDegree.Binding = new Binding { Converter = sDegree, Mode = BindingMode.OneWay }; ;

            RowIDToNameConverter<ListOfCombo, PrSalaryStair> sYear = new RowIDToNameConverter<ListOfCombo, PrSalaryStair>("Stair_Year_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            sYear.ComboList = lstYear;
            dg1StairYear = Tools.GetColFromColName(dg1, "dg1StairYear") as DataGridTextColumn;
            dg1StairYear.Binding = new Binding { Converter = sYear, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, PrSalaryStairD> sSalary = new RowIDToNameConverter<ListOfCombo, PrSalaryStairD>("Salary_Code_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            sSalary.ComboList = lstSalary;
            dg2SalaryCodeId = Tools.GetColFromColName(dg2, "dg2SalaryCodeId") as DataGridTextColumn;
            dg2SalaryCodeId.Binding = new Binding { Converter = sSalary, Mode = BindingMode.OneWay };

            dg1StairBasic = Tools.GetColFromColName(dg1, "dg1StairBasic") as DataGridTextColumn;
            // The basic amount column uses the company's number format, so _Companies must be set
            // here; that is why combos are only requested after company info has arrived.
            dg1StairBasic.Binding.StringFormat = _Companies.Company_Digital_Format;
            #endregion
            // The stair list is asked for only now, so the id-to-name converters already hold
            // their lists when dg1 first gets rows.
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairCompleted += new EventHandler<GetAllSalaryStairCompletedEventArgs>(GetAllSalaryStairCompleted);
            svcSalaryTrans.GetAllSalaryStairAsync();
            // The busy indicator turns off as soon as this request is sent, not when the stair
            // list arrives.
            MybusyIndicator.IsBusy = false;
        }


        #endregion

        #region "methods"

        /// <summary>
        /// Setting a child window host subscribes this page to that window's Closed event.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += new EventHandler(ChildWindowHosted_Closed);
            }
        }

        /// <summary>
        /// Setting a floating window host subscribes this page to that window's Closed event.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
        }

        public string SearchValue { set { this._SearchValue = value; } }

        private void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }

        /// <summary>
        /// On a floating-window close, marks the page result false and calls Close on the host
        /// window.
        /// </summary>
        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null) FloatingWindowHosted.Close();
        }

        private void ChildWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosedChild();
        }

        /// <summary>
        /// On a child-window close, marks the page result false and sets the child window's
        /// DialogResult to true.
        /// </summary>
        private void MethodClosedChild()
        {
            DialogResult = false;
            if (ChildWindowHosted != null) ChildWindowHosted.DialogResult = true;
        }
        #endregion

        #region Constructor
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// -1 means the upper form inserts a new stair; any other value is the dg1 row the form is
        /// editing.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// -1 means the detail form inserts a new row; 0 or more is the dg2 row being edited.
        /// </summary>
        private int rowIndex2 = -1;
        private Dictionary<string, string> ColumnNameInDataGridInfoDic = new Dictionary<string, string>();
        private string _ScreenPerm;
        /// <summary>
        /// Id of the stair the form or the detail save is working on; FillPrSalaryStair copies it
        /// into the saved row, and null means a new stair.
        /// </summary>
        private decimal? stairId = 0;
        private decimal? stairDId = 0;
        private LangPermSetting _LangPermSetting;
        private ConnectScrolls _ScrollViewConnect;
        public pgSalaryStair()
        {
            // The language is read once; the flow direction and every later choice between NameA
            // and NameE use this copy.
            _Lng = CommonValues.Lng;

            InitializeComponent();
            _ScreenPerm = "mnuPRSalaryStair";
            if (_Lng == RENVAREXLaneguage.Arabic) LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            // Permissions and language texts load in parallel with company info; GetPerm_Completed
            // applies them.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets its opacity back to 1.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Company info starts the load chain: GetCompanyInfo_Completed asks for combos, whose
            // handler asks for the stair list.
            SerSServeService.svcSServeClient serSrv = HitWcfFactory.Create<SerSServeService.svcSServeClient>();
            serSrv.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            serSrv.GetCompanyInfoAsync();
            MyToolTips();

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Each scroll viewer is paired with its grid and panel through ConnectScrolls; then
            // the tab order is set and focus goes to the create button.
            _ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);
            _ScrollViewConnect = new ConnectScrolls(this.sv2, this.dg2, this.sp2);

            TabOrder();

            btnCreateSubClass.Focus();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies language texts and the permission setting for this screen, then shows the
            // layout.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            // The company is stored before the combo request because FillComboes_Completed reads
            // its number format.
            _Companies = e.Result;
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcSalaryTrans.FillComboesAsync();
        }

        private void CreateNewStairDDCompleted(object sender, CreateNewStairDDCompletedEventArgs e)
        {
            // Clearing prSalaryStairs first means a null result from the reload yields a fresh
            // empty collection instead of the old rows.
            prSalaryStairs = null;
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairCompleted += new EventHandler<GetAllSalaryStairCompletedEventArgs>(GetAllSalaryStairCompleted);
            svcSalaryTrans.GetAllSalaryStairAsync();

            MessageBox.Show("تم انشاء سلم الرواتب");

        }

        private void svcSalaryTrans_GetAllSalaryStairDDCompleted(object sender, GetAllSalaryStairDDCompletedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine("IOException source: {0}", ex.Message);
            }
        }

        private void SaveSalaryStairDCompleted(object sender, SaveSalaryStairDCompletedEventArgs e)
        {
            ClearField2();
            rowIndex2 = -1;
            MybusyIndicator.IsBusy = false;
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairDCompleted += new EventHandler<GetAllSalaryStairDCompletedEventArgs>(GetAllSalaryStairDCompleted);
            // stairId is a nullable decimal, so null compares as not greater than 0 and the stair
            // at dg1's selected row is reloaded instead. Example: after btnAddRow1_Click set
            // stairId to 7, the details of stair 7 are read again.
            if (stairId > 0)
                svcSalaryTrans.GetAllSalaryStairDAsync(ToolsShare.Nvl(stairId, (decimal)0));
            else
                svcSalaryTrans.GetAllSalaryStairDAsync(ToolsShare.Nvl(prSalaryStairs[ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0)].Stair_Id, (decimal)0));
        }

        private void DeleteSalaryStairCompleted(object sender, DeleteSalaryStairCompletedEventArgs e)
        {
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairCompleted += new EventHandler<GetAllSalaryStairCompletedEventArgs>(GetAllSalaryStairCompleted);
            svcSalaryTrans.GetAllSalaryStairAsync();
        }

        private void DeleteSalaryStairDCompleted(object sender, DeleteSalaryStairDCompletedEventArgs e)
        {
            // Reloads the details of the stair selected in dg1, since the deleted row belonged to
            // it.
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairDCompleted += new EventHandler<GetAllSalaryStairDCompletedEventArgs>(GetAllSalaryStairDCompleted);
            svcSalaryTrans.GetAllSalaryStairDAsync(ToolsShare.Nvl(prSalaryStairs[ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0)].Stair_Id, (decimal)0));

        }

        private void GetAllSalaryStairDCompleted(object sender, GetAllSalaryStairDCompletedEventArgs e)
        {
            try
            {
                // A null result still leaves a collection, cleared or new, so dg2 shows an empty
                // list and later Count and index reads on prSalaryStairDs find a collection.
                if (e.Result == null)
                {
                    if (prSalaryStairDs == null)
                        prSalaryStairDs = new ObservableCollection<PrSalaryStairD>();
                    else
                        prSalaryStairDs.Clear();
                }
                else
                    prSalaryStairDs = e.Result;
                dg2.ItemsSource = prSalaryStairDs;
            }
            catch
            {
            }
            // After every detail reload the first row is selected and its index recorded in
            // detailRow.
            dg2.SelectedIndex = 0;
            dg2btnDetailGRow_Click(sender, null);
        }

        private void SaveSalaryStairCompleted(object sender, SaveSalaryStairCompletedEventArgs e)
        {
            // Only clears the busy indicator and the upper form.
            MybusyIndicator.IsBusy = false;
            var lngE = e.Result;
            ClearField();
        }

        private void GetAllSalaryStairCompleted(object sender, GetAllSalaryStairCompletedEventArgs e)
        {
            try
            {
                // A null result still leaves a collection, cleared or new, so the Count check in
                // dg1btnDetailGRow_Click finds a collection.
                if (e.Result == null)
                {
                    if (prSalaryStairs == null)
                        prSalaryStairs = new ObservableCollection<PrSalaryStair>();
                    else
                        prSalaryStairs.Clear();
                }
                else
                    prSalaryStairs = e.Result;
                dg1.ItemsSource = prSalaryStairs;
            }
            catch
            {
            }
            // Selecting row 0 and calling the detail handler loads the details of the first stair.
            dg1.SelectedIndex = 0;
            dg1btnDetailGRow_Click(sender, null);
            //Prapare to Insert
            rowIndex = -1;
            stairId = null;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void dg1btnDetailGRow_Click(object sender, RoutedEventArgs e)
        {
            // With no stairs there is nothing to load, and dg2 keeps whatever rows it had.
            if (prSalaryStairs.Count == 0) return;

            // The dg1 index goes through ToolsShare.Nvl with 0 as the default and becomes
            // rowIndex, so this call also puts the form in edit mode for that row until a caller
            // resets it, as dg1_SelectionChanged and GetAllSalaryStairCompleted do.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            detailRow = ToolsShare.Nvl(rowIndex, 0);
            btnAddRow1.IsEnabled = true;
            int CurrentRow = ToolsShare.Nvl(rowIndex, 0);
            if (prSalaryStairs[CurrentRow] == null) return;
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.GetAllSalaryStairDCompleted += new EventHandler<GetAllSalaryStairDCompletedEventArgs>(GetAllSalaryStairDCompleted);
            svcSalaryTrans.GetAllSalaryStairDAsync((decimal)ToolsShare.Nvl(prSalaryStairs[detailRow].Stair_Id, 0));
            ClearField2();
            // stairId is set after the request is sent; the request itself takes the id from the
            // row.
            stairId = prSalaryStairs[CurrentRow].Stair_Id;
        }

        private void dg2btnDetailGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only records the dg2 row in detailRow; any exception is ignored.
                detailRow = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The duplicate check comes first and only applies in insert mode.
            if (checkIfDuplication())
            {
                MessageBox.Show("Duplication");
                return;
            }

            if (prSalaryStairs == null) prSalaryStairs = new ObservableCollection<PrSalaryStair>();

            // Class, degree and year must each be above 0 and the basic amount not negative;
            // otherwise nothing happens and no message is shown.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1cmbStairYear.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1txtStairBasic.Text, 0) >= 0)
            {
                if (rowIndex == -1)
                {
                    PrSalaryStair _myOne = FillPrSalaryStair();
                    _myOne.Stair_Id = null;
                    // The new entry is added to the list with a null Stair_Id before the server
                    // answers. The save answers no id, so after it the list is read again and the
                    // entry takes the id of its class, degree and year from there.
                    prSalaryStairs.Add(_myOne);
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                    svcSalaryTrans.SaveSalaryStairCompleted += new EventHandler<SaveSalaryStairCompletedEventArgs>(SaveSalaryStairCompleted);
                    // Handlers run in the order added, so SaveSalaryStairCompleted clears the form
                    // before this reload is requested; the reload only patches _myOne's id and
                    // does not rebind dg1.
                    svcSalaryTrans.SaveSalaryStairCompleted += (s, args) =>
                    {
                        PrSalaryTransactionService.svcSalaryTransactionClient svcReload = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                        svcReload.GetAllSalaryStairCompleted += (s2, args2) =>
                        {
                            // The match uses the same three ids that checkIfDuplication compares;
                            // with an error or a null result the id stays null.
                            PrSalaryStair saved = (args2.Error == null && args2.Result != null) ? args2.Result.FirstOrDefault(x => x.Stair_Class_Id == _myOne.Stair_Class_Id && x.Stair_Degree_Id == _myOne.Stair_Degree_Id && x.Stair_Year_Id == _myOne.Stair_Year_Id) : null;
                            if (saved != null) _myOne.Stair_Id = saved.Stair_Id;
                        };
                        svcReload.GetAllSalaryStairAsync();
                    };
                    svcSalaryTrans.SaveSalaryStairAsync(_myOne);
                    btnAddRow.Content = "اضافة";
                    // dg1 gets the collection only if it had no source yet; otherwise it is
                    // already bound and shows the added row.
                    if (dg1.ItemsSource == null)
                        dg1.ItemsSource = prSalaryStairs;
                }
                // Edit path: reached only when rowIndex was set by an edit or detail click; the
                // insert path leaves rowIndex at -1, so the two never run on one click.
                if (rowIndex > -1)
                {
                    int CurrentRow = ToolsShare.Nvl(rowIndex, 0);
                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    PrSalaryStair _myOne = FillPrSalaryStair();
                    // The local row is replaced before the save, and rowIndex goes back to -1 so
                    // the next click inserts.
                    prSalaryStairs[CurrentRow] = _myOne;
                    rowIndex = -1;
                    PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                    svcSalaryTrans.SaveSalaryStairCompleted += new EventHandler<SaveSalaryStairCompletedEventArgs>(SaveSalaryStairCompleted);
                    svcSalaryTrans.SaveSalaryStairAsync(_myOne);
                    btnAddRow.Content = "اضافة";
                }
            }
        }

        private bool checkIfDuplication()
        {
            if (rowIndex > -1) return false;  //updating doesn't need check 
            foreach (PrSalaryStair ps in prSalaryStairs)
            {
                // Example: with class 1, degree 2 and year 3 chosen and a row 1/2/3 already in
                // prSalaryStairs, this returns true and the add stops with a message.
                if (ps.Stair_Class_Id == ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m) && ps.Stair_Degree_Id == ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m) && ps.Stair_Year_Id == ToolsShare.Nvl(sp1cmbStairYear.SelectedValue, 0.0m))
                    return true;
            }
            return false;
        }

        private bool checkIfDuplication2()
        {
            // rowIndex2 of 0 or more means a detail row is being edited, so no check is made.
            if (rowIndex2 >= 0) return false;  //updating doesn't need check 
            foreach (PrSalaryStairD ps in prSalaryStairDs)
            {
                // A salary code may appear only once among the selected stair's detail rows.
                if (ps.Salary_Code_Id == ToolsShare.Nvl(sp2cmbSalaryCode.SelectedValue, 0.0m))
                    return true;
            }
            return false;
        }

        private PrSalaryStair FillPrSalaryStair()
        {

            // Builds a row from the form; Stair_Id comes from stairId, so it is null in insert
            // mode and the edited row's id after dg1btnEditDGRow_Click.
            PrSalaryStair _myOne = new PrSalaryStair();
            _myOne.Stair_Class_Id = ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m);
            _myOne.Stair_Degree_Id = ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m);
            _myOne.Stair_Year_Id = ToolsShare.Nvl(sp1cmbStairYear.SelectedValue, 0.0m);
            _myOne.Stair_Basic = ToolsShare.Nvl(sp1txtStairBasic.Text, 0.0);
            _myOne.Stair_Id = stairId;
            return _myOne;
        }

        private void ClearField()
        {
            // Resets the upper form to insert mode and empties the amount; the combos keep their
            // selections.
            rowIndex = -1;
            sp1txtStairBasic.Text = "";
            stairId = null;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the selected dg1 row into the form and enters edit mode by setting rowIndex
            // and stairId; the next btnAddRow click saves over that row.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            int CurrentRow = ToolsShare.Nvl(rowIndex, 0);
            stairId = prSalaryStairs[CurrentRow].Stair_Id;
            sp1cmbStairYear.SelectedValue = prSalaryStairs[CurrentRow].Stair_Year_Id;
            sp1txtStairBasic.Text = ToolsShare.Nvl(prSalaryStairs[CurrentRow].Stair_Basic, 0).ToString();
            sp1cmbStairClass.SelectedValue = prSalaryStairs[CurrentRow].Stair_Class_Id;
            sp1cmbStairDegree.SelectedValue = prSalaryStairs[CurrentRow].Stair_Degree_Id;
        }

        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the selected dg2 row into the detail form; rowIndex2 makes the next btnAddRow1
            // click replace that row and keep its Stair_D_Id.
            rowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            int CurrentRow = ToolsShare.Nvl(rowIndex2, 0);
            sp2cmbSalaryCode.SelectedValue = prSalaryStairDs[CurrentRow].Salary_Code_Id;
            sp2txtAmount.Text = ToolsShare.Nvl(prSalaryStairDs[CurrentRow].Stair_D_Amount, 0).ToString();
        }

        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            if (checkIfDuplication2())
            {
                MessageBox.Show("Duplication");
                return;
            }
            if (prSalaryStairDs == null) prSalaryStairDs = new ObservableCollection<PrSalaryStairD>();
            // Only the amount is checked here; the salary code is taken from the combo as it is.
            if (ToolsShare.Nvl(sp2txtAmount.Text, 0) >= 0)
            {
                PrSalaryStairD _temp = new PrSalaryStairD();
                _temp.Salary_Code_Id = ToolsShare.Nvl(sp2cmbSalaryCode.SelectedValue, 0.0m);
                _temp.Stair_D_Amount = ToolsShare.Nvl(sp2txtAmount.Text, 0.0);
                // The detail row belongs to the stair at dg1's selected row; stairId gets the same
                // id so SaveSalaryStairDCompleted reloads that stair.
                _temp.Stair_Id = prSalaryStairs[ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0)].Stair_Id;
                stairId = prSalaryStairs[ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0)].Stair_Id;
                if (stairDId > 0) _temp.Stair_D_Id = stairDId;
                // When editing, the local row is replaced and keeps its server id; a new row is
                // not added locally and appears after the reload.
                if (rowIndex2 >= 0)
                {
                    _temp.Stair_D_Id = prSalaryStairDs[rowIndex2].Stair_D_Id;
                    prSalaryStairDs[rowIndex2] = _temp;
                    btnAddRow1.Content = "اضافة";
                }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                svcSalaryTrans.SaveSalaryStairDCompleted += new EventHandler<SaveSalaryStairDCompletedEventArgs>(SaveSalaryStairDCompleted);
                svcSalaryTrans.SaveSalaryStairDAsync(_temp);
                // rowIndex2 goes back to -1 right after the call, so the next click inserts.
                rowIndex2 = -1;
            }
        }

        private void ClearField2()
        {
            sp2txtAmount.Text = "";
        }

        private void dg2btnDeleteRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg2.SelectedIndex == -1) return;
            // The delete runs only after the user confirms with OK.
            if (MessageBox.Show("U_SUR_U_WANT_TO_DELETE", "Warrining", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // The id is read from prSalaryStairDs at dg2's index, so the collection and the
                // grid have to hold the same rows.
                decimal StairD_Id = ToolsShare.Nvl(prSalaryStairDs[dg2.SelectedIndex].Stair_D_Id, (decimal)0);
                PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                svcSalaryTrans.DeleteSalaryStairDCompleted += new EventHandler<DeleteSalaryStairDCompletedEventArgs>(DeleteSalaryStairDCompleted);
                svcSalaryTrans.DeleteSalaryStairDAsync(StairD_Id);
            }
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every selection change reloads details and then drops edit mode, so an edit started
            // on another row is left unsaved.
            dg1btnDetailGRow_Click(sender, null);
            rowIndex = -1;
            stairId = null;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // When nothing is selected SelectedIndex is -1, and nothing is deleted.
            if (dg1.SelectedIndex == -1) return;
            // Deletes without a confirmation prompt; the completion handler reloads the stair
            // list, which selects the first row.
            decimal Stair_Id = ToolsShare.Nvl(prSalaryStairs[dg1.SelectedIndex].Stair_Id, (decimal)0);
            PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            svcSalaryTrans.DeleteSalaryStairCompleted += new EventHandler<DeleteSalaryStairCompletedEventArgs>(DeleteSalaryStairCompleted);
            svcSalaryTrans.DeleteSalaryStairAsync(Stair_Id);
        }


        private void dg2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A dg2 selection change only records the row index.
            dg2btnDetailGRow_Click(sender, null);
        }

        private void btnCreateSubClass_Click(object sender, RoutedEventArgs e)
        {
            // A class id of 0 stops with a prompt; a positive id goes to CreateNewStairDDAsync,
            // which takes only the class.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, (decimal)0) == 0) { MessageBox.Show("اختار الفئة"); return; }
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, (decimal)0) > 0)
            {
                PrSalaryTransactionService.svcSalaryTransactionClient svcSalaryTrans = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                // The completion handler CreateNewStairDDCompleted reloads the list and shows the
                // confirmation message after this call.
                svcSalaryTrans.CreateNewStairDDCompleted += new EventHandler<CreateNewStairDDCompletedEventArgs>(CreateNewStairDDCompleted);
                svcSalaryTrans.CreateNewStairDDAsync(ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, (decimal)0));
            }
        }
        #endregion
        #region "tabOrder"

        /// <summary>
        /// Controls are registered with this helper in the order of the calls below: the form
        /// fields first, then the two grids.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnCreateSubClass, "");
            tabOrder.ControlLstAdd(sp1cmbStairClass, "");
            tabOrder.ControlLstAdd(sp1cmbStairDegree, "");
            tabOrder.ControlLstAdd(sp1cmbStairYear, "");
            tabOrder.ControlLstAdd(sp1txtStairBasic, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp2cmbSalaryCode, "");
            tabOrder.ControlLstAdd(sp2txtAmount, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            // sp1cmbStairClass is registered a second time, with the tag "#1", after the detail
            // add button.
            tabOrder.ControlLstAdd(sp1cmbStairClass, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(dg2, "");

            // sp1 takes its width from tabOrder.ScrollWidth after all controls are added; it was
            // set to 96 before.
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount -= 1;   //No need to Enter after last element

        }

        #endregion
        #region "MyToolTips"
        private void MyToolTips()
        {
            // Tooltips come from HITMessages; both add buttons share one text.
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnAddRow1, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCreateSubClass, HITMessages.btnCreate);
        }
        #endregion
    }
}
