/*
 * Code-behind for a page with two searchable grids: dg1 lists truck queue entries and dg2 lists
 * truck requests, each driven by its own SearchBasic object. The constructor starts two service
 * calls, one for language and permission settings and one for combo lists, then sets up both
 * searches with column lists, filter controls and a starting SQL condition. The combo and
 * selection handlers rebuild each grid's SearchWhereOtherCondition and call Binding to rerun the
 * search. Row buttons open edit or assign windows, return a queue entry, delete expired entries,
 * or post a report request into a new browser tab; each of these ends by rebinding the grids it
 * affects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Messaging;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.QuTruckQueueService;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using System.Linq;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgQuTruckQueue : Page
    {
        public System.EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Forwards to the first SearchBasic instance, so it can only be used once the constructor
        /// has created _SrchBsic1.
        /// </summary>
        public ChildWindow ChildWindowHosted1
        {
            get { return _SrchBsic1.ChildWindowHosted; }
            set { _SrchBsic1.ChildWindowHosted = value; }
        }
        /// <summary>
        /// Same forwarding as ChildWindowHosted1, but for the request grid's SearchBasic
        /// (_SrchBsic2).
        /// </summary>
        public ChildWindow ChildWindowHosted2
        {
            get { return _SrchBsic2.ChildWindowHosted; }
            set { _SrchBsic2.ChildWindowHosted = value; }
        }

        public FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic1;
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic2;
        /// <summary>
        /// The floating window accessors follow the same pattern: they read and write the window
        /// held by the matching SearchBasic and keep no state of their own.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted1
        {
            get { return _SrchBsic1.FloatingWindowHosted; }
            set { _SrchBsic1.FloatingWindowHosted = value; }
        }
        public FloatingWindow1 FloatingWindowHosted2
        {
            get { return _SrchBsic2.FloatingWindowHosted; }
            set { _SrchBsic2.FloatingWindowHosted = value; }
        }
        RENVAREX.Silverlight.Utilities.ToolsSearch toolsSearch = new RENVAREX.Silverlight.Utilities.ToolsSearch();
        private RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds every combo item returned by FillComboesAsync; FillComboes_Completed splits it by
        /// EntityName into the lists for each combo box.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Column definitions for the queue grid; _SrchInfo2 holds the same kind of list for the
        /// request grid.
        /// </summary>
        private List<SearchColumnInfo> _SrchInfo1 = new List<SearchColumnInfo>();
        private List<SearchColumnInfo> _SrchInfo2 = new List<SearchColumnInfo>();
        private string _ScreenPerm;

        public pgQuTruckQueue()
        {
            InitializeComponent();
            // Screen key passed to LangPermSetting, which uses it to look up this screen's
            // language and permission settings.
            _ScreenPerm = "mnuQuTruckQueue";

            //NEW CODE FOR LANGUAGE 
            _Lng = RENVAREXLaneguage.Arabic;
            // _Lng is set to Arabic just above, so the layout always flows right to left here.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //LANGUAGE AND PERMISSIONS TABLES STORED 
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers both grids with the settings object under their own keys, so the settings
            // are applied to the grids as well as to LayoutRoot.
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            _LangPermSetting.AddDG(dg2, "LARGE_DATE_dg2");

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed applies the language texts and
            // hidden/read-only rules and sets Opacity back to 1, so the user never sees
            // unlocalized or unrestricted controls.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Second async call, running alongside the permission call; the busy indicator stays
            // on until FillComboes_Completed has filled the combo boxes or reported an error.
            svcTruckQueueClient svcGetCount = RenvarexWcfFactory.Create<svcTruckQueueClient>();
            svcGetCount.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcGetCount.FillComboesAsync();

            //Queue
            _SrchBsic1 = new SearchBasic(this.dg1);
            // The completion handler is attached before any search runs, so the first result of
            // this grid's search also reaches SearchTable1_Completed.
            _SrchBsic1.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);
            // Columns with ColWidth 0 stay in each row but take no grid space; TRCK_QU_ID is read
            // from the selected row by the edit, return and print buttons.
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_ID", ColWidth = 0 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Date", ColHeaderA = "التاريخ", ColHeaderE = "Date", SearchMode = SearchMode.Date, ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Time", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Com_Id_Trck_Qu_Type", ColWidth = 0 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Com_Name_A_Trck_Qu_Type", ColHeaderA = "نوع الحمولة", ColHeaderE = "Truck Type", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Drv_Num", ColHeaderA = "رقم السائق", ColHeaderE = "Driver Num", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Drv_Name_A", ColHeaderA = "اسم السائق", ColHeaderE = "Drver Name", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Drv_Nt_Num", ColHeaderA = "الرقم الوطني ", ColHeaderE = "Drver Nt Num", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Drv_Phone1", ColHeaderA = "هاتف", ColHeaderE = "Phone", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Country_Id", ColWidth = 0 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Country_Name_A", ColHeaderA = "الجنسية", ColHeaderE = "Country Name", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Com_Id_Truck_Type", ColWidth = 0 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Com_Name_A_Truck_Type", ColHeaderA = "نوع السيارة", ColHeaderE = "Truck Type", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Trck_Num", ColHeaderA = "رقم السيارة", ColHeaderE = "Trck Num", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Trck_Length", ColHeaderA = "طول السيارة", ColHeaderE = "Trck Length", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Trck_Width", ColHeaderA = "عرض السيارة", ColHeaderE = "Trck Width", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Trck_Qu_Trck_Weight", ColHeaderA = "وزن الحمولة", ColHeaderE = "Trck Weight", ColWidth = 100 });
            _SrchInfo1.Add(new SearchColumnInfo { ColNameA = "Com_Name_A_Status", ColHeaderA = "حالة الدور", ColHeaderE = "Qu Status", ColWidth = 100 });

            // Each search control's Name is set to the column it filters before it is registered.
            // The two date pickers share Trck_Qu_Date and add the _From$ and _To$ suffixes to mark
            // the start and end of a date range.
            sp1txtTrckQuNum.Name = "TRCK_QU_NUM";
            sp1txtTrckQuDrvNameA.Name = "Trck_Qu_Drv_Name_A";
            sp1txtTrckQuDrvNtNum.Name = "Trck_Qu_Drv_Nt_Num";
            sp1txtTrckQuNum.Name = "TRCK_QU_NUM";
            sp1dtpTrckQuFromDate.Name = "Trck_Qu_Date" + "_From" + "$";
            sp1dtpTrckQuToDate.Name = "Trck_Qu_Date" + "_To" + "$";
            sp1cmbComIdTruckQuType.Name = "Com_Id_Trck_Qu_Type";
            sp1txtTrckQuTrckNum.Name = "Trck_Qu_Trck_Num";

            _SrchBsic1.AddTextBoxToSearchLst(sp1txtTrckQuNum);
            _SrchBsic1.AddTextBoxToSearchLst(sp1txtTrckQuDrvNameA);
            _SrchBsic1.AddTextBoxToSearchLst(sp1txtTrckQuDrvNtNum);
            _SrchBsic1.AddTextBoxToSearchLst(sp1txtTrckQuNum);
            _SrchBsic1.AddTextBoxToSearchLst(sp1txtTrckQuTrckNum);

            // The date pickers go through AddControlToSearchLst with SearchMode.Date rather than
            // the text box method, so their values are handled as dates.
            _SrchBsic1.AddControlToSearchLst(sp1dtpTrckQuFromDate, SearchMode.Date, false);
            _SrchBsic1.AddControlToSearchLst(sp1dtpTrckQuToDate, SearchMode.Date, false);

            string xOhterCondition = "";
            // Starting condition for the queue grid: for example it produces " AND
            // COM_ID_TRCK_QU_STATUS  = 225". This matches the status combo's default of 225 set
            // later in FillComboes_Completed.
            xOhterCondition += string.Format(" AND {0} = {1}", "COM_ID_TRCK_QU_STATUS ", 225);
            _SrchBsic1.SearchWhereOtherCondition = ToolsShare.Nvl(xOhterCondition, "");

            // Called last, once the column list, search controls and extra condition are all set
            // on _SrchBsic1.
            _SrchBsic1.mySearchOneColumn("QUEUE", "QU_TRCK_QU", "TRCK_QU_ID", _SrchInfo1, null);

            //Requests
            _SrchBsic2 = new SearchBasic(this.dg2);
            _SrchBsic2.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable2_Completed);

            // The request grid keeps its key TRCK_REQ_ID and the linked TRCK_QU_ID as zero-width
            // columns; dg2btnAddQu_Click and dg2btnPrint_Click read TRCK_REQ_ID from the selected
            // row.
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_ID", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_ID", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_NUM", ColHeaderA = "رقم الدور", ColHeaderE = "Qu Num", ColWidth = 70 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_NUM", ColHeaderA = "رقم طلب التحميل", ColHeaderE = "Req Number", ColWidth = 90 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", SearchMode = SearchMode.Date, ColWidth = 80 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 60 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "CLR_ID", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "CLR_NAME_A", ColHeaderA = "شركة التخليص", ColHeaderE = "Clr Name", ColWidth = 120 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_DRV_NAME_A", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = 120 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_DRV_PHONE1", ColHeaderA = "هاتف السائق", ColHeaderE = "Driver phon", ColWidth = 80 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_TRCK_NUM", ColHeaderA = "رقم السيارة", ColHeaderE = "Truck No", ColWidth = 80 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_PHON1", ColHeaderA = "هاتف المندوب", ColHeaderE = "Delegate Num", ColWidth = 80 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_LENGTH", ColHeaderA = "طول السيارة", ColHeaderE = "Truck Lenght", ColWidth = 70 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_WIDTH", ColHeaderA = "عرض السيارة", ColHeaderE = "Truck Width", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_WEIGHT", ColHeaderA = "وزن السيارة", ColHeaderE = "Truck Weight", ColWidth = 70 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "COM_ID_TRUCK_TYPE", ColWidth = 0 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "COM_NAME_A", ColHeaderA = "نوع السيارة", ColHeaderE = "Truck Type Name", ColWidth = 70 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_DISCHR", ColHeaderA = "وجهة التفريغ", ColHeaderE = "Dischr", ColWidth = 120 });
            _SrchInfo2.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_NOTE", ColHeaderA = "الملاحظات", ColHeaderE = "Note", ColWidth = 170 });

            // Same naming scheme as the queue filters: names are request-grid column names, and
            // the date range uses TRCK_REQ_DATE with _From$ and _To$.
            sp2txtTrckReqNum.Name = "TRCK_REQ_NUM";
            sp2dtpTrckReqFromDate.Name = "TRCK_REQ_DATE" + "_From" + "$";
            sp2dtpTrckReqToDate.Name = "TRCK_REQ_DATE" + "_To" + "$";
            sp2cmbComIdTruckType.Name = "COM_ID_TRUCK_TYPE";
            sp2txtTrckQuDrvNameA.Name = "TRCK_QU_DRV_NAME_A";
            sp2txtTrckQuDrvPhone1.Name = "TRCK_QU_DRV_PHONE1";
            sp2txtTrckQuTrckNum.Name = "TRCK_QU_TRCK_NUM";
            sp2txtClrName.Name = "CLR_NAME_A";

            _SrchBsic2.AddTextBoxToSearchLst(sp2txtTrckReqNum);
            _SrchBsic2.AddControlToSearchLst(sp2dtpTrckReqFromDate, SearchMode.Date, false);
            _SrchBsic2.AddControlToSearchLst(sp2dtpTrckReqToDate, SearchMode.Date, false);
            _SrchBsic2.AddTextBoxToSearchLst(sp2txtTrckQuDrvNameA);
            _SrchBsic2.AddTextBoxToSearchLst(sp2txtTrckQuDrvPhone1);
            _SrchBsic2.AddTextBoxToSearchLst(sp2txtTrckQuTrckNum);
            _SrchBsic2.AddTextBoxToSearchLst(sp2txtClrName);

            xOhterCondition = "";
            // Starting request filter keeps only rows whose TRCK_QU_ID is 0. This is the same
            // condition sp2cmbComIdTruckType_SelectionChanged builds for the value 223, the
            // default that FillComboes_Completed sets on that combo.
            xOhterCondition += string.Format(" AND {0} = {1}", "TRCK_QU_ID ", 0);
            _SrchBsic2.SearchWhereOtherCondition = ToolsShare.Nvl(xOhterCondition, "");

            _SrchBsic2.mySearchOneColumn("QUEUE", "REQ_TRCK_QU", "TRCK_REQ_ID", _SrchInfo2, null);
        }

        /// <summary>
        /// Runs when GetPermAsync finishes. It fills the control texts, then applies the HIDDEN and
        /// READ_ONLY permission rules, and only then makes the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            LayoutRoot.Opacity = 1;
        }

        #region القوائم

        //Search
        private void SearchTable2_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The request grid clears its first-time flag on any search result, while
            // SearchTable1_Completed only does so for results tagged "Binding".
            if (_SrchBsic2.FlagFirstTime)
            {
                _SrchBsic2.FlagFirstTime = false;
            }
        }

        /// <summary>
        /// Handles the combo list call. A result whose first entity is an error stops the load with
        /// a message. An exception while checking it, for example on a failed call, just clears the
        /// busy indicator.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string msgS = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msgS != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msgS);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Only reached when Tools.IsErrorEntity returned "CONTINUE", so the list holds real
            // combo items.
            _LstCombo = e.Result;

            // Splits the shared list by EntityName. LstCmb3 and LstCmb4 read the same entity but
            // are separate lists, so removing items from LstCmb4 leaves LstCmb3 intact.
            List<ListOfCombo> LstCmb1 = _LstCombo.Where(p => p.EntityName == "lstComIdTruckType").ToList();
            List<ListOfCombo> LstCmb2 = _LstCombo.Where(p => p.EntityName == "lstComIdTrckQuStatus").ToList();
            List<ListOfCombo> LstCmb3 = _LstCombo.Where(p => p.EntityName == "lstComIdTruckQuType").ToList();
            List<ListOfCombo> LstCmb4 = _LstCombo.Where(p => p.EntityName == "lstComIdTruckQuType").ToList();
            List<ListOfCombo> LstCmb5 = _LstCombo.Where(p => p.EntityName == "lstComIdTruckReqType").ToList();

            // Drops the item with Id -1 from LstCmb4 only, so cmbComIdTruckQuTypeSearch, whose
            // value btnAdd_Click passes to the add window, does not offer that entry.
            LstCmb4.RemoveAll(s => s.Id == -1);

            // If any required list is empty, a message is shown and no combo box is filled.
            // LstCmb4 is not checked, because it comes from the same entity as LstCmb3.
            if (LstCmb1.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (LstCmb2.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (LstCmb3.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (LstCmb5.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            this.sp1ComTruckType.ItemsSource = LstCmb1;
            this.sp1ComTruckType.SelectedValuePath = "Id";
            this.sp1ComTruckType.DisplayMemberPath = "NameA";
            // Each combo binds Id as value and NameA as text. The default values set below line up
            // with the starting search conditions: status 225 matches the queue filter set in the
            // constructor, and 223 matches the request filter.
            this.sp1ComTruckType.SelectedValue = -1m;

            this.cmbComIdTrckQuStatus.ItemsSource = LstCmb2;
            this.cmbComIdTrckQuStatus.SelectedValuePath = "Id";
            this.cmbComIdTrckQuStatus.DisplayMemberPath = "NameA";
            this.cmbComIdTrckQuStatus.SelectedValue = 225m;

            this.sp1cmbComIdTruckQuType.ItemsSource = LstCmb3;
            this.sp1cmbComIdTruckQuType.SelectedValuePath = "Id";
            this.sp1cmbComIdTruckQuType.DisplayMemberPath = "NameA";
            this.sp1cmbComIdTruckQuType.SelectedValue = 221m;

            this.sp2cmbComIdTruckType.ItemsSource = LstCmb5;
            this.sp2cmbComIdTruckType.SelectedValuePath = "Id";
            this.sp2cmbComIdTruckType.DisplayMemberPath = "NameA";
            this.sp2cmbComIdTruckType.SelectedValue = 223m;

            this.cmbComIdTruckQuTypeSearch.ItemsSource = LstCmb4;
            this.cmbComIdTruckQuTypeSearch.SelectedValuePath = "Id";
            this.cmbComIdTruckQuTypeSearch.DisplayMemberPath = "NameA";
            this.cmbComIdTruckQuTypeSearch.SelectedValue = 221m;

            // The busy indicator is only cleared here after every combo box is filled.
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Uses the same error check as FillComboes_Completed; on success it does nothing more than
        /// return.
        /// </summary>
        private void GetCount_Completed(object sender, RENVAREX.Silverlight.QuTruckRequestService.GetCountCompletedEventArgs e)
        {
            try
            {
                string msgS = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msgS != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msgS);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Lets both SearchBasic objects run their page-load step once the page is in the visual
        /// tree.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _SrchBsic1.Page_Load();
            _SrchBsic2.Page_Load();


        }

        private void SearchTable1_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only results whose UserState is "Binding" clear the first-time flag; other search
            // results for this grid leave it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic1.FlagFirstTime)
                {
                    _SrchBsic1.FlagFirstTime = false;
                }
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// Called when the add/edit queue window submits. The sender is a string dictionary that
        /// must hold the keys TrckQuNum and TrckQuId, or the indexer throws and the catch below
        /// ends the prompt.
        /// </summary>
        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            try
            {
                Dictionary<string, string> xDic = (Dictionary<string, string>)sender;

                // Builds the question from the PrintQu text and the queue number; a null number
                // becomes an empty string.
                string msgS = RENVAREXMessages.PrintQu + ToolsShare.Nvl(xDic["TrckQuNum"], "")+" ?";
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                // The message box does not block. This handler runs when the user closes it, after
                // the Binding call at the end of the method has already started.
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // A report is only requested for a saved entry: an id that is missing, 0
                        // or negative skips printing.
                        if (ToolsShare.Nvl(xDic["TrckQuId"], 0m) > 0)
                        {
                            System.Windows.Browser.HtmlDocument document = System.Windows.Browser.HtmlPage.Document;
                            System.Windows.Browser.HtmlElement body = document.Body;
                            // Starts the report URL. DateTime.Now.Ticks makes each request URL
                            // different. For id 15 the finished URL is AppFolder +
                            // "/ReportPage.aspx?r=<ticks>&RepScreen=pgQuTruckQueue&TrckQuId=15",
                            // after the trailing "&" is removed below.
                            StringBuilder surl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
                                "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


                            #region aspsurl
                            surl.AppendFormat("{0}={1}&", "RepScreen", "pgQuTruckQueue");

                            surl.AppendFormat("{0}={1}&", "TrckQuId", ToolsShare.Nvl(xDic["TrckQuId"], 0m));
                            // Every parameter is added with a trailing "&", so the last one is
                            // dropped here to end the query cleanly.
                            surl.Remove(surl.Length - 1, 1);

                            // The report is opened by adding a temporary POST form that targets a
                            // new window ("_blank"), submitting it, and then removing it from the
                            // body, so no forms pile up in the host page.
                            HtmlElement form1 = document.CreateElement("form");
                            form1.SetAttribute("action", surl.ToString());
                            form1.SetAttribute("method", "POST");
                            form1.SetAttribute("target", "_blank");
                            body.AppendChild(form1);
                            surl.Clear();
                            //Invoke form submit action.
                            form1.Invoke("submit");
                            //Remove form elment from body
                    #endregion

                            form1.Parent.RemoveChild(form1); 
                        }
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, msgS, Buttons.YesNo);

            }
            catch (Exception exx)
            {

            }
            // Refreshes the queue grid whether or not the user chose to print, since the submitted
            // window may have added or changed an entry.
            _SrchBsic1.Binding();
        }

        /// <summary>
        /// Edit opens the add/edit window with the selected queue id and 0 as the type. Nothing
        /// happens unless the selected row has a positive TRCK_QU_ID.
        /// </summary>
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic slRow = (RENVAREX.Silverlight.Utilities.RowDic)dg1.SelectedItem;


            if (ToolsShare.Nvl(slRow["TRCK_QU_ID"], 0m) > 0)
            {
                pgQuTruckQueueAddBtn cw1 = new pgQuTruckQueueAddBtn(ToolsShare.Nvl(slRow["TRCK_QU_ID"], 0m), 0m) { Height = 600};
                cw1.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw1.Show();
            }
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Add opens the same window with id 0 and the type chosen in
            // cmbComIdTruckQuTypeSearch, falling back to 0. Both paths share cw_SubmitClicked for
            // the print prompt and refresh.
            pgQuTruckQueueAddBtn cw1 = new pgQuTruckQueueAddBtn(0m, ToolsShare.Nvl(cmbComIdTruckQuTypeSearch.SelectedValue, 0m)) { Height = 600};
            cw1.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw1.Show();

        }

        /// <summary>
        /// Rebuilds the whole queue filter from the three combos each time one changes. For queue
        /// type 221, truck type -1 and status 225 it gives " AND Com_Id_Trck_Qu_Type = 221 AND
        /// COM_ID_TRCK_QU_STATUS = 225"; -1 fails the &gt; 0 test and adds nothing.
        /// </summary>
        private void sp1Com_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string xOhterCondition = "";
            if (ToolsShare.Nvl(this.sp1cmbComIdTruckQuType.SelectedValue, 0m) > 0)
            {
                xOhterCondition += string.Format(" AND {0} = {1}", "Com_Id_Trck_Qu_Type", ToolsShare.Nvl(this.sp1cmbComIdTruckQuType.SelectedValue, 0m));
            }
            if (ToolsShare.Nvl(this.sp1ComTruckType.SelectedValue, 0m) > 0)
            {
                xOhterCondition += string.Format(" AND {0} = {1}", "Com_Id_Truck_Type", ToolsShare.Nvl(this.sp1ComTruckType.SelectedValue, 0m));
            }
            // Status 242 is not compared as a column value. Instead it selects status-225 rows
            // older than seven days, and it also shows the delete button for those rows.
            if (ToolsShare.Nvl(this.cmbComIdTrckQuStatus.SelectedValue, 0m) == 242)
            {
                // The cutoff date is a yyyyMMdd number seven days back and the time is HHmmss now.
                // The SQL subtracts TRCK_QU_DATE from the cutoff and compares TRCK_QU_TIME, with
                // its colons removed, against the current time.
                string xDate = DateTime.Now.AddDays(-7).ToString("yyyyMMdd");
                string xTime = DateTime.Now.ToString("HHmmss");
                // AND binds tighter than OR, so the condition keeps status-225 rows dated before
                // the cutoff, plus status-225 rows dated on the cutoff day whose time is earlier
                // than the current time of day.
                xOhterCondition += string.Format(" AND ((" + xDate + " - TRCK_QU_DATE > 0) AND (COM_ID_TRCK_QU_STATUS = 225) OR (" + xDate + " - TRCK_QU_DATE = 0) AND (COM_ID_TRCK_QU_STATUS = 225) AND (" + xTime + " - REPLACE(TRCK_QU_TIME, ':', '') > 0))");
                btnDeleteRunOutTimeQu.Visibility = Visibility.Visible;
            }
            else if (ToolsShare.Nvl(this.cmbComIdTrckQuStatus.SelectedValue, 0m) > 0)
            {
                xOhterCondition += string.Format(" AND {0} = {1}", "COM_ID_TRCK_QU_STATUS", ToolsShare.Nvl(this.cmbComIdTrckQuStatus.SelectedValue, 0m));
                btnDeleteRunOutTimeQu.Visibility = Visibility.Collapsed;
            }

            // The built string replaces the earlier condition completely, so the constructor's
            // starting status filter does not carry over once this handler runs.
            _SrchBsic1.SearchWhereOtherCondition = ToolsShare.Nvl(xOhterCondition, "");

            _SrchBsic1.Binding();
        }

        /// <summary>
        /// Exports the queue grid through its SearchBasic; ExcelReqButton_Click does the same for
        /// the request grid.
        /// </summary>
        private void ExcelQuButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic1.ExcelButton_Click();
        }

        //Requests
        private void dg2btnAddQu_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic slRow = (RENVAREX.Silverlight.Utilities.RowDic)dg2.SelectedItem;


            if (ToolsShare.Nvl(slRow["TRCK_REQ_ID"], 0m) > 0)
            {
                pgQuTruckQueueAddQuBtn cw1 = new pgQuTruckQueueAddQuBtn(ToolsShare.Nvl(slRow["TRCK_REQ_ID"], 0m)) { Height = 400};
                cw1.SubmitClicked += new EventHandler(cwQu_SubmitClicked);
                cw1.Show();
            }
        }
        /// <summary>
        /// Linking a request changes both lists, so both grids are searched again.
        /// </summary>
        private void cwQu_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic1.Binding();
            _SrchBsic2.Binding();
        }
        /// <summary>
        /// Sets the request grid's queue-link filter. 223 keeps rows with TRCK_QU_ID 0, 222 keeps
        /// rows with TRCK_QU_ID greater than 0, and -1 clears the filter. Any other value also
        /// leaves it empty, because the string starts empty.
        /// </summary>
        private void sp2cmbComIdTruckType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string xOhterCondition = "";
            if (ToolsShare.Nvl(this.sp2cmbComIdTruckType.SelectedValue, 0m) == 223)
            {
                xOhterCondition += string.Format(" AND {0} = {1}", "TRCK_QU_ID ", 0);
            }
            else if (ToolsShare.Nvl(this.sp2cmbComIdTruckType.SelectedValue, 0m) == 222)
            {
                xOhterCondition += string.Format(" AND {0} > {1}", "TRCK_QU_ID ", 0);
            }
            else if (ToolsShare.Nvl(this.sp2cmbComIdTruckType.SelectedValue, 0m) == -1)
            {
                xOhterCondition = "";
            }

            _SrchBsic2.SearchWhereOtherCondition = ToolsShare.Nvl(xOhterCondition, "");

            _SrchBsic2.Binding();
        }
        private void ExcelReqButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic2.ExcelButton_Click();
        }
        /// <summary>
        /// Reruns the request search with its current condition and filter controls.
        /// </summary>
        private void btnRefreash_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic2.Binding();
        }

        /// <summary>
        /// Asks for confirmation with Yes/No/Cancel. Only a true DialogResult calls
        /// DeleteAllRunOutTimeQuAsync; any other answer just clears the busy indicator.
        /// </summary>
        private void btnDeleteRunOutTimeQu_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                // If the OK button was clicked
                if (messageBox.DialogResult == true)
                {
                    // A new service client is made for each call, and the completion handler is
                    // attached before the async call starts.
                    svcTruckQueueClient svcGetLang = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                    svcGetLang.DeleteAllRunOutTimeQuCompleted += new EventHandler<DeleteAllRunOutTimeQuCompletedEventArgs>(DeleteAllRunOutTimeQu_Completed);
                    svcGetLang.DeleteAllRunOutTimeQuAsync();
                    MybusyIndicator.IsBusy = true;
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SureDelete, Buttons.YesNoCancel);
        }
        /// <summary>
        /// On success it refreshes only the queue grid, since this delete only affects queue
        /// entries. On an exception it clears the busy indicator and rethrows.
        /// </summary>
        private void DeleteAllRunOutTimeQu_Completed(object sender, DeleteAllRunOutTimeQuCompletedEventArgs e)
        {
            try
            {
                // Here e.Result is passed directly to IsErrorEntity, not its first element, so the
                // delete returns a single entity rather than a list.
                string msgS = Tools.IsErrorEntity(e.Result);
                if (msgS != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msgS);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            _SrchBsic1.Binding();
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Returns the selected queue entry through ReturnQuAsync after the same Yes/No/Cancel
        /// confirmation. It does nothing for a row without a positive TRCK_QU_ID.
        /// </summary>
        private void dg1btnReturn_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic ReValue = (RENVAREX.Silverlight.Utilities.RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(ReValue["TRCK_QU_ID"], 0m) > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    // If the OK button was clicked
                    if (messageBox.DialogResult == true)
                    {
                        svcTruckQueueClient svcGetLang = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                        svcGetLang.ReturnQuCompleted += new EventHandler<ReturnQuCompletedEventArgs>(ReturnQu_Completed);
                        // The selected row is captured by the Closed lambda, so the id sent is the
                        // one chosen when the button was clicked, even if the selection changes
                        // while the box is open.
                        svcGetLang.ReturnQuAsync(ToolsShare.Nvl(ReValue["TRCK_QU_ID"], 0m));
                        MybusyIndicator.IsBusy = true;
                    }

                    else
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SureDelete, Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Refreshes both grids after a successful return because the return affects both the queue
        /// and the request lists. Errors follow the same pattern as
        /// DeleteAllRunOutTimeQu_Completed.
        /// </summary>
        private void ReturnQu_Completed(object sender, ReturnQuCompletedEventArgs e)
        {
            try
            {
                string msgS = Tools.IsErrorEntity(e.Result);
                if (msgS != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msgS);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            _SrchBsic1.Binding();
            _SrchBsic2.Binding();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Prints the selected queue entry directly, with no confirmation, using the same temporary
        /// POST form as cw_SubmitClicked.
        /// </summary>
        private void dg1btnPrint_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic slRow = (RENVAREX.Silverlight.Utilities.RowDic)dg1.SelectedItem;

            if (ToolsShare.Nvl(slRow["TRCK_QU_ID"], 0m) > 0)
            {
                System.Windows.Browser.HtmlDocument document = System.Windows.Browser.HtmlPage.Document;
                System.Windows.Browser.HtmlElement body = document.Body;
                // Builds the same URL as cw_SubmitClicked: the ticks value, then
                // RepScreen=pgQuTruckQueue and TrckQuId, with the trailing "&" cut off.
                StringBuilder surl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                surl.AppendFormat("{0}={1}&", "RepScreen", "pgQuTruckQueue");
                surl.AppendFormat("{0}={1}&", "TrckQuId", ToolsShare.Nvl(slRow["TRCK_QU_ID"], 0m));
                surl.Remove(surl.Length - 1, 1);

                HtmlElement form1 = document.CreateElement("form");
                form1.SetAttribute("action", surl.ToString());
                form1.SetAttribute("method", "POST");
                form1.SetAttribute("target", "_blank");
                body.AppendChild(form1);
                surl.Clear();
                //Invoke form submit action.
                form1.Invoke("submit");
                //Remove form elment from body
                form1.Parent.RemoveChild(form1);
            }

        }

        /// <summary>
        /// Prints the selected request. It differs from dg1btnPrint_Click only in sending
        /// RepScreen=pgQuTruckRequest and TrckReqId taken from TRCK_REQ_ID.
        /// </summary>
        private void dg2btnPrint_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Utilities.RowDic slRow = (RENVAREX.Silverlight.Utilities.RowDic)dg2.SelectedItem;

            if (ToolsShare.Nvl(slRow["TRCK_REQ_ID"], 0m) > 0)
            {
                System.Windows.Browser.HtmlDocument document = System.Windows.Browser.HtmlPage.Document;
                System.Windows.Browser.HtmlElement body = document.Body;
                StringBuilder surl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                surl.AppendFormat("{0}={1}&", "RepScreen", "pgQuTruckRequest");
                surl.AppendFormat("{0}={1}&", "TrckReqId", ToolsShare.Nvl(slRow["TRCK_REQ_ID"], 0m));
                surl.Remove(surl.Length - 1, 1);

                // Adds the form, submits it and removes it in that order. The form must be in the
                // body when submit is called, and removing it afterwards keeps the host page free
                // of leftover forms.
                HtmlElement form1 = document.CreateElement("form");
                form1.SetAttribute("action", surl.ToString());
                form1.SetAttribute("method", "POST");
                form1.SetAttribute("target", "_blank");
                body.AppendChild(form1);
                surl.Clear();
                //Invoke form submit action.
                form1.Invoke("submit");
                //Remove form elment from body
                form1.Parent.RemoveChild(form1);
            }
        }

        #endregion

    }
}
