/*
 * A Silverlight page that lets the user filter passengers, page through the matching rows in a
 * virtualised grid, and, in report mode, print reports, export passenger files and confirm
 * approval or visa order numbers. The constructor wires the controls and asks the service for
 * combo contents; FillComboes_Completed fills the combos, builds the grid columns and runs the
 * first search through Binding. Binding turns the filter controls into one SQL WHERE fragment,
 * which either drives the grid or is stored in _WhereStatement for print, export and confirm
 * actions. Those actions send either "ALL#" plus that fragment or a comma list of PSG_ID values,
 * depending on the Get All check box. Export and confirm refuse to run until the setup window has
 * been closed and GetSetupInfo_Completed has loaded the agent numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Browser;
using System.IO;
using System.ServiceModel;
using System.Resources;

namespace RENVAREX.Silverlight.Trm
{
    /// <summary>
    /// Page Passenger's Reports and Search  
    /// </summary>
    public partial class pgPassengersReport : Page, ISearchBasic
    {
        /// <summary>
        /// Holds the last WHERE fragment built by Binding(1), including the tours-type condition.
        /// Print, export and confirm handlers call Binding(1) just before reading it, so it
        /// reflects the filters at the moment of the click.
        /// </summary>
        private string _WhereStatement;

        #region :: Variables ::

        /// <summary>
        /// Wraps the result grid dg1 and owns the virtual collection, the WHERE statement sent to
        /// the search service and the selected return values. Every ISearchBasic member of this
        /// page forwards to it.
        /// </summary>
        private SearchBasic _SrchBsic;
        
        /// <summary>
        /// 1 for Arabic, 2 for English
        /// </summary>
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Stays false until FillComboes_Completed has filled and defaulted all combos. The
        /// selection-changed handlers check it so that setting the default values does not start
        /// searches or toggle panels early.
        /// </summary>
        private bool _FirstTime;
        /// <summary>
        /// Either "Search" or "Reports". It decides which controls are shown, which grid columns
        /// exist and which search table name BuildColumnInDataGrid sets. Any other value leaves the
        /// controls as the XAML declares them.
        /// </summary>
        private string _ScreenMod;
        /// <summary>
        /// Host for the floating windows this page opens (setup, E order and Tawaf pages). It must
        /// be assigned by whoever creates the page before any of those buttons is clicked, because
        /// the handlers call Add on it directly.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Source combo items, with an "All" entry of Id -1 put first; Binding skips the source
        /// filter while -1 is selected.
        /// </summary>
        private List<ListOfCombo> lstSource;

        /// <summary>
        /// Filter-kind lists built locally in FillComboes_Completed. Their Ids (0 to 5 for "from",
        /// only 0 for "to") are the case values Binding switches on.
        /// </summary>
        private List<ListOfCombo> lstFilterFrom;
        private List<ListOfCombo> lstFilterTo;

        /// <summary>
        /// Report names, passenger statuses, transport means and export types. All are taken from
        /// the FillComboes result by EntityName except the statuses, which are built in code.
        /// </summary>
        private List<ListOfCombo> lstCommonPassengerReports;
        private List<ListOfCombo> lstPassengerStatus;
        private List<ListOfCombo> lstCommonTransportations;
        private List<ListOfCombo> lstComIdInternetWebKsa;


        /// <summary>
        /// Cache of attached-source lists keyed by source Id. Each list starts with an "All" entry
        /// of Id -1. Key -1 is filled at start-up with only that entry; other keys are added the
        /// first time their source is picked, so each source is fetched from the service only once.
        /// </summary>
        private Dictionary<decimal, List<TrmSourceAttaches>> DicSourceAttaches = new Dictionary<decimal, List<TrmSourceAttaches>>();

        /// <summary>
        /// Screen key passed to LangPermSetting to load this page's labels and permissions.
        /// </summary>
        private string _ScreenPerm = "mnuPassengersReport";

        /// <summary>
        /// One save dialog reused by every export. ShowDialog runs in btnExport_Click, and the
        /// later completion handlers write the server's bytes into the file chosen there through
        /// dialog.OpenFile(), so this instance must live across the whole asynchronous chain.
        /// </summary>
        SaveFileDialog dialog;

        /// <summary>
        /// Rebuilt by TabOrder whenever the set of visible controls changes.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// These setup values are static, so they are shared by every instance of this page and
        /// survive after one instance closes. The per-instance _IsSetupInfoUpdated still blocks
        /// export and confirm on a new instance until its own setup run.
        /// </summary>
        private static Int32 _AgentAuthNumKsa;
        private static Int32 _AgentAuthNumOut;
        private static String _SetupHijreYear;
        private static String _AgentNameAOut;

        /// <summary>
        /// Last approval and visa order numbers read from setup. GetSetupInfo_Completed shows each
        /// one plus 1 as the next number to confirm.
        /// </summary>
        private static int _PsgApprovalOrderNum;
        private static int _PsgVisaOrderNum;

        /// <summary>
        /// Passed unchanged to the Tawaf export service together with the hijri year.
        /// </summary>
        private static int _SetupTawafSeq;

        /// <summary>
        /// Appended by Binding as COM_ID_TOURS_TYPE=value to every WHERE fragment, so this page
        /// only ever shows passengers of the tours type given to the constructor.
        /// </summary>
        private decimal _ToursType;

        /// <summary>
        /// Icons for the print button: _imgExcel while "to Excel" is checked, _imgPrint otherwise.
        /// </summary>
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        /// <summary>
        /// Set only by GetSetupInfo_Completed. Export, approval confirm and visa confirm show a
        /// message and stop while it is false, because they rely on the agent numbers and order
        /// numbers that call loads.
        /// </summary>
        private bool _IsSetupInfoUpdated;
        /// <summary>
        /// Values returned by the setup window when it closed. The RepBadgesLabel report requires
        /// the keys HostelMadena, HostelMaka, TripSupervisor and BusNumber to be present in it.
        /// </summary>
        private Dictionary<String, String> _dicPgSetupReVal;
        
        #endregion :: Variables ::

        #region :: ISearchBasic Not Implemented By Basic ::

        /// <summary>
        /// via engine fills its, from passed selection in search grid , key & value as column name & column value for passed row  
        /// </summary>
        /// <value>
        /// via engine fills its, from passed selection in search grid , key & value as column name & column value for passed row  
        /// </value>
        public object UserState
        {
            // Like every ISearchBasic member in this region, this reads and writes straight
            // through _SrchBsic. It is usable only after the constructor has created that object.
            get { return _SrchBsic.UserState; }
            set { _SrchBsic.UserState = value; }
        }

        /// <summary>
        /// true: if OK is clicked , false if cancel is clicked
        /// </summary>
        /// <value>
        /// true: if OK is clicked , false if cancel is clicked
        /// </value>
        public Nullable<bool> DialogResult
        {
            get { return _SrchBsic.DialogResult; }
            set { _SrchBsic.DialogResult = value; }
        }
        /// <summary>
        /// if windows is closed 
        /// </summary>
        /// <value>
        /// if windows is closed 
        /// </value>
        public event EventHandler Closed
        {
            add { _SrchBsic.Closed += value; }
            remove { _SrchBsic.Closed -= value; }
        }
        /// <summary>
        /// property set by WindowFactory at run-time containing the child window being hosted
        /// </summary>
        /// <value>
        /// property set by WindowFactory at run-time containing the child window being hosted
        /// </value>
        public ChildWindow ChildWindowHosted
        {
            set { _SrchBsic.ChildWindowHosted = value; }
            get { return _SrchBsic.ChildWindowHosted; }
        }

        /// <summary>
        /// property set by WindowFactory at run-time containing the child window being hosted
        /// </summary>
        /// <value>
        /// property set by WindowFactory at run-time containing the child window being hosted
        /// </value>
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _SrchBsic.FloatingWindowHosted = value; }
            get { return _SrchBsic.FloatingWindowHosted; }
        }


        #region ISearchBasic Members

        /// <summary>
        /// the the column value of the selected row in search grid, and after user clicks ok it returns 
        /// </summary>
        /// <value>
        /// the the column value of the selected row in search grid, and after user clicks ok it returns 
        /// </value>
        public decimal ReValue
        {
            // Read-only. The value is taken from whatever row SearchBasic recorded when the user
            // confirmed the selection.
            get { return _SrchBsic.ReValue; }
        }

        #endregion

        #region ISearchBasic Members

        /// <summary>
        /// Read-only view of SearchBasic's column-name to value dictionary for the chosen row.
        /// </summary>
        public Dictionary<string, object> ReValueDic
        {
            get { return _SrchBsic.ReValueDic; }
        }

        #endregion

        #endregion :: ISearchBasic Not Implemented By Basic ::

        /// <summary>
        /// Registers the controls in tab order: the left-hand filters, then the report and action
        /// controls, then OK and Cancel. Controls are registered whether or not they are currently
        /// visible, so cmbReportName_SelectionChanged calls this again after changing visibility.
        /// </summary>
        private void TabOrder()
        {
            // ClearDics empties the previous registration, so calling this method repeatedly
            // rebuilds the order rather than appending to it.
            tabOrder.IsEnterEnable = false;
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            //1,2,3,4,5
            tabOrder.ControlLstAdd(txtFromPsgNum, "");
            tabOrder.ControlLstAdd(txtToPsgNum, "");
            tabOrder.ControlLstAdd(txtFullName, "");
            tabOrder.ControlLstAdd(txtPsgName1, "");
            tabOrder.ControlLstAdd(txtPsgName2, "");
            //6,7,8,9,10
            tabOrder.ControlLstAdd(txtPsgName3, "");
            tabOrder.ControlLstAdd(txtPsgName4, "");
            tabOrder.ControlLstAdd(txtPsgUnmarriageableNum, "");
            tabOrder.ControlLstAdd(txtPsgUnmarriageableFullNameA, "");
            tabOrder.ControlLstAdd(txtPsgPassportNum, "");
            //11,12,13,14,15
            tabOrder.ControlLstAdd(cmbSourceId, "");
            tabOrder.ControlLstAdd(cmbSourceAttachId, "");
            tabOrder.ControlLstAdd(dtpFromPsgEnterDate, "");
            tabOrder.ControlLstAdd(dtpToPsgEnterDate, "");
            tabOrder.ControlLstAdd(txtPrgId, "");
            //16,17,18,19,20
            tabOrder.ControlLstAdd(cmbComIdTransportation, "");
            tabOrder.ControlLstAdd(cmbFilterFrom, "");
            tabOrder.ControlLstAdd(txtFilterFrom, "");
            tabOrder.ControlLstAdd(txtFilterTo, "");
            tabOrder.ControlLstAdd(cmbPassengerStatus, "");
            tabOrder.ControlLstAdd(txtPsgSubGroupNum, "");

            // txtFromPsgNum is registered again with the "#1" and "#2" markers, once after the
            // filter block and once at the very end, so tabbing past either boundary wraps back to
            // the first filter.
            tabOrder.ControlLstAdd(txtFromPsgNum, "#1"); // Tab 1

            //----------Right------
            tabOrder.ControlLstAdd(cmbReportName, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(btnSetup, "");
            
            tabOrder.ControlLstAdd(txtOrderNumVisa, "");
            tabOrder.ControlLstAdd(btnConfirmVisa, "");

            tabOrder.ControlLstAdd(txtRepSerial, "");
            tabOrder.ControlLstAdd(txtOrderNum, "");
            tabOrder.ControlLstAdd(txtOrderNumName, "");
            tabOrder.ControlLstAdd(btnExport, "");
            tabOrder.ControlLstAdd(btnConfirm, "");

            //----Ok & Cancel
            tabOrder.ControlLstAdd(btnOk, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(txtFromPsgNum, "#2"); // Lat Tab , for shift tab
            // The counter starts at 1 and is presumably advanced by ControlLstAdd; this final
            // decrement leaves it one below its value after the last registration.
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// vScreenMod selects Search or Reports mode; vToursType restricts every query to one tours
        /// type. The work happens in three asynchronous starts: permissions and labels, combo
        /// contents, and, once the combos have arrived, the first search.
        /// </summary>
        public pgPassengersReport(string vScreenMod, decimal vToursType)
        {
            _WhereStatement = "";
            // A missing tours type becomes 0 through Nvl, so the query still gets a numeric
            // COM_ID_TOURS_TYPE condition.
            _ToursType = ToolsShare.Nvl(vToursType, 0);

            _ScreenMod = vScreenMod;

            // Kept false here; FillComboes_Completed sets it true after all defaults are in place.
            _FirstTime = false;
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The grid is registered with the language and permission helper so its headers are
            // handled with the rest of the layout.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed has applied labels and permissions
            // and sets the opacity back to 1, so untranslated or forbidden controls never flash on
            // screen.
            LayoutRoot.Opacity = 0;

            // The "filter to" combo holds a single entry and is never re-enabled in this page.
            cmbFilterTo.IsEnabled = false;
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            
            // Search mode hides every report, export and confirm control and shows the OK/Cancel
            // panel, so the page acts as a picker dialog through _SrchBsic.
            if (_ScreenMod == "Search")
            {
                lblReportName.Visibility = Visibility.Collapsed;
                cmbReportName.Visibility = Visibility.Collapsed;
                

                lblRepSerial.Visibility = Visibility.Collapsed;
                txtRepSerial.Visibility = Visibility.Collapsed;

                btnPrint.Visibility = Visibility.Collapsed;

                lblExportType.Visibility = Visibility.Collapsed;
                cmbExportType.Visibility = Visibility.Collapsed;
                                
                lblOrderNum.Visibility = Visibility.Collapsed;
                txtOrderNum.Visibility = Visibility.Collapsed;

                lblOrderNumName.Visibility = Visibility.Collapsed;
                txtOrderNumName.Visibility = Visibility.Collapsed;

                btnSetup.Visibility = Visibility.Collapsed;

                lblOrderNumVisa.Visibility = Visibility.Collapsed;
                txtOrderNumVisa.Visibility = Visibility.Collapsed;
                btnConfirmVisa.Visibility = Visibility.Collapsed;

                btnExport.Visibility = Visibility.Collapsed;
                btnConfirm.Visibility = Visibility.Collapsed;

                sp1.Visibility = Visibility.Visible;
                btnOk.Visibility = Visibility.Visible;
                btnCancel.Visibility = Visibility.Visible;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblFrmName.Content = "بحث";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblFrmName.Content = "Search";
                }
            }
            //--------
            if (_ScreenMod == "Reports")
            {
                // Reports mode is the reverse: report and export controls are shown and the
                // OK/Cancel panel is hidden. cmbReportName_SelectionChanged later narrows which of
                // these stay visible for the chosen report.
                lblReportName.Visibility = Visibility.Visible;
                cmbReportName.Visibility = Visibility.Visible;
                
                lblRepSerial.Visibility = Visibility.Visible;
                txtRepSerial.Visibility = Visibility.Visible;

                btnPrint.Visibility = Visibility.Visible;

                lblExportType.Visibility = Visibility.Visible;
                cmbExportType.Visibility = Visibility.Visible;

                lblOrderNum.Visibility = Visibility.Visible;
                txtOrderNum.Visibility = Visibility.Visible;

                lblOrderNumName.Visibility = Visibility.Visible;
                txtOrderNumName.Visibility = Visibility.Visible;

                btnExport.Visibility = Visibility.Visible;
                btnConfirm.Visibility = Visibility.Visible;

                sp1.Visibility = Visibility.Collapsed;
                btnOk.Visibility = Visibility.Collapsed;
                btnCancel.Visibility = Visibility.Collapsed;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblFrmName.Content = "التقارير";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblFrmName.Content = "Report";
                }
            }
            
            // Built after the visibility pass above, because the order lists the controls the
            // chosen mode shows.
            TabOrder();
            Loaded += Page_Loaded;
            // Double-click and the OK button both end in SearchBasic's OK handling, which fills
            // ReValue and ReValueDic from the selected row.
            dg1.myDoubleClickDataGridClick += SearchDGV_myDoubleClickDataGridClick;

            dg1.KeyDown += SearchDGV_KeyDown;
            btnOk.Click += new RoutedEventHandler(btnOk_Click);
            btnCancel.Click += new RoutedEventHandler(btnCancel_Click);
            
            // SearchBasic must exist before its service's SearchTableCompleted event is hooked.
            // Every page of grid results then arrives in SearchTable_Completed.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            //-------------

            txtFromPsgNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtToPsgNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtFullName.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgName1.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgName2.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgName3.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgName4.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgUnmarriageableNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgUnmarriageableFullNameA.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            cmbSourceId.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            cmbSourceAttachId.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            cmbSourceAttachId.SelectionChanged += new SelectionChangedEventHandler(cmb_SelectionChanged);

            cmbComIdTransportation.SelectionChanged += new SelectionChangedEventHandler(cmb_SelectionChanged);
            cmbPassengerStatus.SelectionChanged += new SelectionChangedEventHandler(cmb_SelectionChanged);
            
            dtpFromPsgEnterDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            dtpToPsgEnterDate.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            
            txtPsgPassportNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPrgId.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            cmbComIdTransportation.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            cmbFilterFrom.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtFilterFrom.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);

            cmbFilterTo.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtFilterTo.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            cmbPassengerStatus.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            txtPsgSubGroupNum.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
            
            // Default extension and filter for the shared save dialog. btnExport_Click overwrites
            // them for each export type before showing it.
            dialog = new SaveFileDialog();
            try
            {
                dialog.DefaultExt = ".XML";
                dialog.Filter = "XML Files|*.XML";
                dialog.FilterIndex = 2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            
            
            // The busy indicator is cleared in FillComboes_Completed, on both its error and
            // success paths.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmPassengersSearchService.svcPassengersSearchClient client = HitWcfFactory.Create<TrmPassengersSearchService.svcPassengersSearchClient>();
            client.FillComboesCompleted += new EventHandler<TrmPassengersSearchService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }



        #region :: Lang & Laout & Page_Loaded ::

        /// <summary>
        /// Only Call Screen with Security
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Labels and permission-driven visibility are applied only after the asynchronous
            // permission fetch returns; after that the page is made visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Describes the grid columns to SearchBasic and picks the search table. It is called once
        /// from FillComboes_Completed, after the combos exist and before the first Binding(0).
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            // Presumably tells the virtual collection to report each loaded page; the first result
            // page then reaches SearchTable_Completed marked "Binding".
            _SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            _SrchBsic.toolsSearch.IDColumnName = "PSG_ID";
            List<SearchColumnInfo> lstColInfoFromPage = new List<SearchColumnInfo>();
            // PSG_ID is the key column, with zero width so it stays hidden. Print, export and
            // confirm read item["PSG_ID"] from selected rows, so it must stay in this list.
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_ID", ColWidth = 0 });
            if (_ScreenMod == "Reports")
            {
                // Only Reports mode shows the reference column, matching the "PSG#REF" table
                // chosen below.
                lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NUM_REF", ColHeaderA = "المرجع", ColHeaderE = "Reference", ColWidth = 70 });
            }
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 70 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME1_A", ColNameE = "PSG_NAME1_E", ColHeaderA = "1الاسم", ColHeaderE = "Name A", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME2_A", ColNameE = "PSG_NAME2_E", ColHeaderA = "2الاسم", ColHeaderE = "Name A", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME3_A", ColNameE = "PSG_NAME3_E", ColHeaderA = "3الاسم", ColHeaderE = "Name A", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME4_A", ColNameE = "PSG_NAME4_E", ColHeaderA = "الاسم4", ColHeaderE = "Name A", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME1_E", ColNameE = "PSG_NAME1_A", ColHeaderA = "1الاسمE", ColHeaderE = "Name E", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_NAME4_E", ColNameE = "PSG_NAME4_A", ColHeaderA = "الاسم4E", ColHeaderE = "Name E", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_UNMARRIAGEABLE_NUM", ColHeaderA = "رقم المحرم", ColHeaderE = "Unm No.", ColWidth = 70 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_UNMARRIAGEABLE_FULL_NAME_A", ColNameE = "PSG_UNMARRIAGEABLE_FULL_NAME_E", ColHeaderA = "اسم المحرم", ColHeaderE = "Unm Name", ColWidth = 120 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "COM_NAME_A_GENDER", ColNameE = "COM_NAME_E_GENDER", ColHeaderA = "الجنس", ColHeaderE = "Gender", ColWidth = 50 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "SOURCE_NAME_A", ColNameE = "SOURCE_NAME_E", ColHeaderA = "المصدر", ColHeaderE = "Source", ColWidth = 80 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "SOURCE_ATTACH_NAME_A", ColNameE = "SOURCE_ATTACH_NAME_E", ColHeaderA = "المصدر الثانوي", ColHeaderE = "Attached Source", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "COUNTRY_NAME_A_NATIONALILTY", ColNameE = "COUNTRY_NAME_E_NATIONALILTY", ColHeaderA = "الجنسية", ColHeaderE = "Nationality", ColWidth = 65 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_BIRTHDAY", ColNameE = "PSG_BIRTHDAY", ColHeaderA = "تاريخ الميلاد", ColHeaderE = "Birth day", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_PASSPORT_NUM", ColNameE = "PSG_PASSPORT_NUM", ColHeaderA = "رقم الجواز", ColHeaderE = "Passport No", ColWidth = 75 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_PASSPORT_EXPIRED", ColNameE = "PSG_PASSPORT_EXPIRED", ColHeaderA = "انتهاء الجواز", ColHeaderE = "Passport Expired", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_APPROVAL_ORDER_NUM", ColNameE = "PSG_APPROVAL_ORDER_NUM", ColHeaderA = "رفم طلب الموافقة", ColHeaderE = "Approval order No", ColWidth = 100 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_APPROVAL_ORDER_NUM_NAME", ColNameE = "PSG_APPROVAL_ORDER_NUM_NAME", ColHeaderA = "طلب الموافقة", ColHeaderE = "Approval order", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_APPROVAL_NUM", ColNameE = "PSG_APPROVAL_NUM", ColHeaderA = "رقم الموافقة", ColHeaderE = "Approval No", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_E_ORDER_NUM", ColNameE = "PSG_E_ORDER_NUM", ColHeaderA = "رقم الموافقة E", ColHeaderE = "Approval E No", ColWidth = 90 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "COM_NAME_A_TRANSPORTATION", ColNameE = "COM_NAME_E_TRANSPORTATION", ColHeaderA = "وسيلة السفر", ColHeaderE = "Transportation", ColWidth = 80 });
            lstColInfoFromPage.Add(new SearchColumnInfo() { ColNameA = "PSG_ENTER_DATE", ColNameE = "PSG_ENTER_DATE", ColHeaderA = "تاريخ الاردخال", ColHeaderE = "Enter Date", ColWidth = 85 });

            // The table name depends only on the mode: "PSG#ALL" for Search and "PSG#REF" for
            // Reports. Binding's WHERE fragment is applied to whichever table is set here.
            if (_ScreenMod == "Search")
            {
                _SrchBsic.toolsSearch.TableNameToSearch = "PSG#ALL";
            }
            if (_ScreenMod == "Reports")
            {
                _SrchBsic.toolsSearch.TableNameToSearch = "PSG#REF";
            }
            // Existing columns are removed first so the column list is not duplicated if this
            // method runs again.
            dg1.Columns.Clear();
            _SrchBsic.toolsSearch.FillColumnNameInDataGridInfoDic(lstColInfoFromPage);
        }

        /// <summary>
        /// Runs once when the combo data arrives. It fills and defaults every combo, then switches
        /// the page to interactive mode, applies the first report's layout, builds the grid columns
        /// and runs the first search.
        /// </summary>
        private void FillComboes_Completed(object sender, TrmPassengersSearchService.FillComboesCompletedEventArgs e)
        {
            
            // -1 is the Id of every "All" entry added below; Binding treats -1 in the source,
            // attached-source and transport combos as "no filter".
            int vzero = -1;
            int v1 = 1;
            int v2 = 2;
            int v3 = 3;
            int v4 = 4;
            int v5 = 5;
            int v6 = 6;
            
            // Tools.IsErrorEntity returns "CONTINUE" when the first returned item is not an error
            // entity. Any other text is shown to the user and the page is left without combos or
            // search.
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            //--------
            List<ListOfCombo> lstCommon = e.Result.ToList<ListOfCombo>();
            //-------
            lstSource = lstCommon.Where(p => p.EntityName == "lstSource").ToList<ListOfCombo>();
            // The "All" entry goes at index 0 so it appears first and can be selected by the value
            // -1 below.
            lstSource.Insert(0, new ListOfCombo() { Id = vzero, NameA = "الكل", NameE = "All" });
            cmbSourceId.ItemsSource = lstSource;
            cmbSourceId.SelectedValuePath = "Id";
            //-------
            lstCommonPassengerReports = lstCommon.Where(p => p.EntityName == "lstCommonPassengerReports").ToList<ListOfCombo>();
            // The first report item returned by the service is dropped before the list is bound,
            // and the report combo then defaults to what was the second item.
            lstCommonPassengerReports.Remove(lstCommonPassengerReports[0]);
            cmbReportName.ItemsSource = lstCommonPassengerReports;
            cmbReportName.SelectedValuePath = "Id";
            //-------
            lstCommonTransportations = lstCommon.Where(p => p.EntityName == "lstCommonTransportations").ToList<ListOfCombo>();
            lstCommonTransportations.Insert(0, new ListOfCombo() { Id = vzero, NameA = "الكل", NameE = "All" });
            cmbComIdTransportation.ItemsSource = lstCommonTransportations;
            cmbComIdTransportation.SelectedValuePath = "Id";
            //----
            List<TrmSourceAttaches> lstSourceAttaches = new List<TrmSourceAttaches>();
            // Attached sources depend on the chosen source, so at start-up the combo gets only the
            // cached "All" list under key -1. cmbSourceId_SelectionChanged swaps in a source's own
            // list later.
            lstSourceAttaches.Insert(0, new TrmSourceAttaches() { Source_Attach_Id = vzero, Source_Attach_Name_A = "الكل", Source_Attach_Name_E = "All" });
            DicSourceAttaches.Add(-1, lstSourceAttaches);
            cmbSourceAttachId.SelectedValuePath = "Source_Attach_Id";
            cmbSourceAttachId.ItemsSource = DicSourceAttaches[-1];
            //
            lstComIdInternetWebKsa = lstCommon.Where(p => p.EntityName == "lstComIdInternetWebKsa").ToList<ListOfCombo>();
            cmbExportType.ItemsSource = lstComIdInternetWebKsa;
            cmbExportType.SelectedValuePath = "Id";

            // Status Ids 1 to 6 map one-to-one to the cases in Binding's status switch; Id 0 means
            // every passenger and adds no condition.
            lstPassengerStatus = new List<ListOfCombo>();
            lstPassengerStatus.Add(new ListOfCombo { Id = 0, EntityName = "lstPassengerStatus", NameA = "جميع الضيوف", NameE = "All Passenger" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v1, EntityName = "lstPassengerStatus", NameA = "إدخال جديد", NameE = "New Entry" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v2, EntityName = "lstPassengerStatus", NameA = "انتظار موافقة", NameE = "Approvale Waiting" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v3, EntityName = "lstPassengerStatus", NameA = "الموافق عليهم", NameE = "Approvaled" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v4, EntityName = "lstPassengerStatus", NameA = "الموافق عليهم E", NameE = "Approvaled E" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v5, EntityName = "lstPassengerStatus", NameA = "إنتظار تأشيرة", NameE = "Visa Wating" });
            lstPassengerStatus.Add(new ListOfCombo { Id = v6, EntityName = "lstPassengerStatus", NameA = "المؤشر لهم", NameE = "Visa Ok" });
            cmbPassengerStatus.ItemsSource = lstPassengerStatus;
            cmbPassengerStatus.SelectedValuePath = "Id";
            //----
            lstFilterFrom = new List<ListOfCombo>();
            lstFilterFrom.Add(new ListOfCombo { Id = 0, EntityName = "lstFilterFrom", NameA = "رقم طلب الموافقة", NameE = "ii" });
            lstFilterFrom.Add(new ListOfCombo { Id = v1, EntityName = "lstFilterFrom", NameA = "رقم المجموعة", NameE = "ii" });
            lstFilterFrom.Add(new ListOfCombo { Id = v2, EntityName = "lstFilterFrom", NameA = "رقم الموافقة", NameE = "ii" });
            lstFilterFrom.Add(new ListOfCombo { Id = v3, EntityName = "lstFilterFrom", NameA = "رقم الطلب E", NameE = "ii" });
            lstFilterFrom.Add(new ListOfCombo { Id = v4, EntityName = "lstFilterFrom", NameA = "رقم طلب التأشيرة", NameE = "ii" });
            lstFilterFrom.Add(new ListOfCombo { Id = v5, EntityName = "lstFilterFrom", NameA = "رقم التأشيرة", NameE = "ii" });
            cmbFilterFrom.ItemsSource = lstFilterFrom;
            cmbFilterFrom.SelectedValuePath = "Id";
            //----
            lstFilterTo = new List<ListOfCombo>();
            lstFilterTo.Add(new ListOfCombo { Id = 0, EntityName = "lstFilterTo", NameA = "رقم طلب الموافقة", NameE = "ii" });
            cmbFilterTo.ItemsSource = lstFilterTo;
            cmbFilterTo.SelectedValuePath = "Id";
            //-----
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSourceId.DisplayMemberPath = "NameA";
                cmbComIdTransportation.DisplayMemberPath = "NameA";
                cmbPassengerStatus.DisplayMemberPath = "NameA";
                cmbFilterFrom.DisplayMemberPath = "NameA";
                cmbFilterTo.DisplayMemberPath = "NameA";
                cmbReportName.DisplayMemberPath = "NameA";
                cmbExportType.DisplayMemberPath = "NameA";
                cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSourceId.DisplayMemberPath = "NameE";
                cmbComIdTransportation.DisplayMemberPath = "NameE";
                cmbPassengerStatus.DisplayMemberPath = "NameE";
                cmbFilterFrom.DisplayMemberPath = "NameE";
                cmbFilterTo.DisplayMemberPath = "NameE";
                cmbReportName.DisplayMemberPath = "NameE";
                cmbExportType.DisplayMemberPath = "NameE";
                cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_E";
            }
            // Defaults are assigned as decimals (-1m, 0m) to match the type of the Ids used as
            // SelectedValuePath; all of these assignments happen while _FirstTime is still false,
            // so none of the selection handlers reacts.
            cmbComIdTransportation.SelectedValue = -1m;
            cmbPassengerStatus.SelectedValue = 0m;
            cmbFilterFrom.SelectedValue = 0m;
            cmbFilterTo.SelectedValue = 0m;
            cmbComIdTransportation.SelectedValue = -1m;
            cmbSourceId.SelectedValue = -1m;
            cmbSourceAttachId.SelectedValue = -1m;
            cmbReportName.SelectedIndex = 0;
            

            // The filter-from combo was just set to 0, so this shows the range controls that
            // cmbFilterFrom_SelectionChanged would show for that choice; that handler ignored the
            // assignment because _FirstTime was still false.
            if (ToolsShare.Nvl(cmbFilterFrom.SelectedValue, 0) == 0)
            {
                lblFilterFrom.Visibility = Visibility.Visible;
                lblFilterTo.Visibility = Visibility.Visible;
                cmbFilterTo.Visibility = Visibility.Visible;
                txtFilterTo.Visibility = Visibility.Visible;
                cmbFilterTo.SelectedValue = 0m;
                txtFilterTo.Text = "";
            }

            // From here on the selection handlers are live.
            _FirstTime = true;
            // Called by hand with null arguments because the default report selection above
            // happened while _FirstTime was false. It applies the export/print layout for that
            // report and rebuilds the tab order.
            cmbReportName_SelectionChanged(null, null);//Scenario 1
            BuildColumnInDataGrid();
            Binding(0);      
            MybusyIndicator.IsBusy = false;
            txtFromPsgNum.Focus();
            //-------
        }
        /// <summary>
        /// Page_Load is empty; all start-up work is done by the constructor and the asynchronous
        /// completions.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {            
            Page_Load();

        }
        public void Page_Load()
        {
        }
        
        #endregion :: Lang & Laout & Page_Loaded ::

        #region Binding,ichk & Events

        /// <summary>
        /// Prepares text for a quoted SQL literal: null becomes an empty string and each single
        /// quote is doubled, so O'Neil becomes O''Neil and stays inside its quotes.
        /// </summary>
        private static string SqlText(string vText)
        {
            return vText == null ? "" : vText.Replace("'", "''");
        }

        /// <summary>
        /// Prepares text for an unquoted SQL number. The trimmed text must parse as a whole long in
        /// the invariant culture and is re-rendered from the parsed value, so " 0042 " gives 42.
        /// Anything else, including "12a", null, or a value outside the long range, gives the
        /// literal NULL.
        /// </summary>
        private static string SqlNumber(string vText)
        {
            long num;
            if (vText != null && long.TryParse(vText.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out num))
            {
                return num.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Build Where Statement And Search
        /// </summary>
        /// <param name="vGetJustWhereStatement">1 => just Bind _WhereSatement , 0 => Just Bind i.e create WhereStatement</param> 
        private void Binding(int vGetJustWhereStatement)
        {
            // Each filled control appends one " AND ..." condition, so the fragment starts with "
            // AND " and the search side is expected to prefix it with its own base condition.
            // Example: From number 10 and To number 20 with tours type 3 gives " AND PSG_NUM >= 10
            // AND PSG_NUM <= 20 AND COM_ID_TOURS_TYPE=3".
            string strWhere = "";
            // Typing in the From box also copies the text into the To box (see
            // txtFromPsgNum_TextChanged), so a single number becomes an exact match unless To is
            // edited afterwards.
            if (txtFromPsgNum.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} >= {1}", "PSG_NUM", SqlNumber(txtFromPsgNum.Text));
            }
            if (txtToPsgNum.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} <= {1}", "PSG_NUM", SqlNumber(txtToPsgNum.Text));
            }
            if (txtPsgUnmarriageableNum.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '{1}%'", "PSG_UNMARRIAGEABLE_NUM", SqlText(txtPsgUnmarriageableNum.Text));
            }
            // Adds the literal token @GetNotInImg@ in place of a SQL condition; it is passed on
            // unchanged inside the fragment.
            if (ckbGetNotHaveImg.IsChecked.Value)
            {
                strWhere = strWhere + @" AND @GetNotInImg@";
            }
            if (txtPsgSubGroupNum.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '{1}%'", "PSG_SUB_GROUP_NUM", SqlText(txtPsgSubGroupNum.Text));
            }
            //-----Full Name
            if (txtFullName.Text.Trim().Length > 0)
            {
                // Every space-separated word must appear somewhere in the full name, in any order:
                // "Ali Hasan" gives two like '%Ali%' and like '%Hasan%' conditions. A double space
                // yields an empty word and so a like '%%' condition. Only the column of the
                // current language is searched.
                string[] IdArray = txtFullName.Text.Split(' ');
                int numItems = IdArray.Count();
                int itr;
                for (itr = 0; itr <= numItems - 1; itr++)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                    strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "FULL_NAME_A", SqlText(IdArray[itr].Trim()));
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                    strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "FULL_NAME_E", SqlText(IdArray[itr].Trim()));
                    }
                }
            }

            if (txtPsgUnmarriageableFullNameA.Text.Trim().Length > 0)
            {
                string[] IdArray = txtPsgUnmarriageableFullNameA.Text.Split(' ');
                int numItems = IdArray.Count();
                int itr;
                for (itr = 0; itr <= numItems - 1; itr++)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                    strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_UNMARRIAGEABLE_FULL_NAME_A", SqlText(IdArray[itr].Trim()));
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                    strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_UNMARRIAGEABLE_FULL_NAME_E", SqlText(IdArray[itr].Trim()));
                    }                    
                }
            }
            //-----
            if (txtPsgName1.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_NAME1_A", SqlText(txtPsgName1.Text.Trim()));
            }
            if (txtPsgName2.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_NAME2_A", SqlText(txtPsgName2.Text.Trim()));
            }
            if (txtPsgName3.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_NAME3_A", SqlText(txtPsgName3.Text.Trim()));
            }
            if (txtPsgName4.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_NAME4_A", SqlText(txtPsgName4.Text.Trim()));
            }            
            if (txtPrgId.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PRG_ID", SqlText(txtPrgId.Text.Trim()));
            }
            if (txtPsgPassportNum.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_PASSPORT_NUM", SqlText(txtPsgPassportNum.Text.Trim()));
            }
            // Date_To_Char converts the picker's text into the string form compared against
            // PSG_ENTER_DATE; both bounds are inclusive.
            if (dtpFromPsgEnterDate.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} >= '{1}'", "PSG_ENTER_DATE", SqlText(ToolsShare.Date_To_Char(dtpFromPsgEnterDate.Text)));
            }
            if (dtpToPsgEnterDate.Text.Trim().Length > 0)
            {
                strWhere = strWhere + string.Format(" AND {0} <= '{1}'", "PSG_ENTER_DATE", SqlText(ToolsShare.Date_To_Char(dtpToPsgEnterDate.Text)));
            }
            // The -1 "All" entry skips the condition. Any other selection is inserted as an
            // unquoted number taken from the combo's Id.
            if (ToolsShare.Nvl(cmbSourceId.SelectedValue,0) != -1)
            {
                strWhere = strWhere + string.Format(" AND {0} = {1}", "SOURCE_ID", ToolsShare.Nvl(cmbSourceId.SelectedValue, 0));
            }

            if (ToolsShare.Nvl(cmbSourceAttachId.SelectedValue, 0) != -1)
            {
                strWhere = strWhere + string.Format(" AND {0} = {1}", "SOURCE_ATTACH_ID", ToolsShare.Nvl(cmbSourceAttachId.SelectedValue, 0));
            }
            
            
            if (ToolsShare.Nvl(cmbComIdTransportation.SelectedValue, 0) != -1)
            {
                strWhere = strWhere + string.Format(" AND {0} = {1}", "COM_ID_TRANSPORTATION", ToolsShare.Nvl(cmbComIdTransportation.SelectedValue, 0));
            }
            // The upper bound applies only to approval order numbers, the single entry of the "to"
            // combo. Both sides go through CONVERT(int, ISNULL(...)), so an empty column value
            // compares as 0. When the filter kind is 0, txtFilterFrom_TextChanged mirrors From
            // into To, so typing 5 gives >= 5 and <= 5.
            if (cmbFilterTo.SelectedItem != null)
            {
                if (txtFilterTo.Text.Trim().Length > 0)
                {
                    if (ToolsShare.Nvl(((ListOfCombo)(cmbFilterTo.SelectedItem)).Id, 0) == 0)
                    {
                        strWhere = strWhere + string.Format(@" AND CONVERT(int, ISNULL({0}, '0')) <= CONVERT(int, ISNULL({1}, '0')) ", "PSG_APPROVAL_ORDER_NUM", SqlNumber(txtFilterTo.Text.Trim()));
                    }
                }
            }
            // The filter kind picks the column. Kind 0 is a numeric lower bound on the approval
            // order number; kinds 1 to 5 are substring matches on the group, approval, E order,
            // visa order or visa number.
            if (cmbFilterFrom.SelectedItem != null)
            {
                if (txtFilterFrom.Text.Trim().Length > 0)
                {
                    switch (ToolsShare.Nvl(((ListOfCombo)(cmbFilterFrom.SelectedItem)).Id, 0))
                    {
                        case 0:
                            strWhere = strWhere + string.Format(@" AND CONVERT(int, ISNULL({0}, '0')) >= CONVERT(int, ISNULL({1}, '0')) ", "PSG_APPROVAL_ORDER_NUM", SqlNumber(txtFilterFrom.Text.Trim()));
                            break;
                        case 1:
                            strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "GROUP_ID", SqlText(txtFilterFrom.Text.Trim()));
                            break;
                        case 2:
                            strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_APPROVAL_NUM", SqlText(txtFilterFrom.Text.Trim()));
                            break;
                        case 3:
                            strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_E_ORDER_NUM", SqlText(txtFilterFrom.Text.Trim()));
                            break;
                        case 4:
                            strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_VISA_ORDER_NUM", SqlText(txtFilterFrom.Text.Trim()));
                            break;
                        case 5:
                            strWhere = strWhere + string.Format(" AND {0} like '%{1}%'", "PSG_VISA_NUM", SqlText(txtFilterFrom.Text.Trim()));
                            break;                        
                        default:
                            break;
                    }
                }
            }

            //------
            if (ToolsShare.Nvl(cmbPassengerStatus.SelectedValue, 0) != 0)
            {
                // Each status requires the column of its stage to be filled and every later-stage
                // column to be empty, so a passenger matches exactly one of statuses 1 to 6.
                // Example: status 5 needs PSG_VISA_ORDER_NUM filled and PSG_VISA_NUM empty.
                switch (ToolsShare.Nvl(((ListOfCombo)(cmbPassengerStatus.SelectedItem)).Id, 0))
                {
                    // No status entry has Id 7, so this case is never reached through the combo
                    // built in FillComboes_Completed.
                    case 7:
                         break;
                    // New entry: none of the five process columns has a value yet.
                    case 1:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_APPROVAL_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_APPROVAL_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_E_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_NUM");
                        break;
                    case 2:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')<>'' ", "PSG_APPROVAL_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_APPROVAL_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_E_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_NUM");
                        break;
                    case 3:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')<>'' ", "PSG_APPROVAL_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_E_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_NUM");
                        break;
                    case 4:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')<>'' ", "PSG_E_ORDER_NUM");                        
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_NUM");
                        break;
                    case 5:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')<>'' ", "PSG_VISA_ORDER_NUM");
                        strWhere = strWhere + string.Format(" AND isnull({0},'')='' ", "PSG_VISA_NUM");
                        break;
                    case 6:
                        strWhere = strWhere + string.Format(" AND isnull({0},'')<>'' ", "PSG_VISA_NUM");
                        break;
                    default:
                        break;
                }
            }
            // The attached-image count is requested on every call, in both modes, and is sent the
            // fragment before the tours-type condition is added below. Its reply only updates
            // lblAttachedCount.
            TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
            client.GetPsgAttachedCountCompleted += new EventHandler<TrmPassengersService.GetPsgAttachedCountCompletedEventArgs>(GetPsgAttachedCount_Completed);
            client.GetPsgAttachedCountAsync(strWhere);
            // The tours-type condition is always the last one, so every stored or applied fragment
            // carries it.
            strWhere = strWhere + @" AND COM_ID_TOURS_TYPE=" +_ToursType;
            // Mode 1 only stores the fragment for the print, export and confirm handlers and
            // leaves the grid as it is. Mode 0 hands it to SearchBasic, empties the virtual
            // collection and reloads the row count, which then fetches the pages.
            if (vGetJustWhereStatement == 1)
            {
                _WhereStatement = strWhere;
            }
            else
            {
                _SrchBsic.toolsSearch.WhereStatement = strWhere;
                _SrchBsic.toolsSearch.asyncVirtualC.Clear();
                _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
            }
        }

        /// <summary>
        /// Shows the count returned for the current filters. On an error entity the message is
        /// shown instead and the label keeps its old value.
        /// </summary>
        private void GetPsgAttachedCount_Completed(object sender, TrmPassengersService.GetPsgAttachedCountCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            lblAttachedCount.Content = ToolsShare.Nvl(e.Result, 0);
        }

        

        /// <summary>
        /// Receives each page the virtual collection requests. The UserState string array tells
        /// ordinary paging ("Binding" first) apart from the load-all request started by Ctrl+A
        /// ("All" second).
        /// </summary>
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            //----------
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // state[0] is read without a null check, so every request routed here must carry a
            // string array as its UserState.
            string[] state = e.UserState as string[];
            if (state[0] == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
                // The virtual collection itself becomes the grid source, so later pages appear as
                // the collection loads them; RemoveIfFirstRowDefault strips a first row the helper
                // treats as a default placeholder.
                Tools.RemoveIfFirstRowDefault(e.Result);
                dg1.ItemsSource = _SrchBsic.toolsSearch.asyncVirtualC;

            }

            else if (state.Length > 1 && state[1] == "All")
            {
                // Selection waits until every page is loaded, so a page arriving earlier only
                // updates the count. When the last one arrives, every row is added to the
                // selection and scrolled through, then a collection reset makes the grid redraw
                // once.
                if (_SrchBsic.toolsSearch.asyncVirtualC.IsAllPageLoaded)
                {
                    MybusyIndicator.IsBusy = false;
                    dg1.SelectedItem = _SrchBsic.toolsSearch.asyncVirtualC.First();
                    dg1.CurrentColumn = dg1.Columns.Where(c => c.DisplayIndex == 1).First();
                    if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                    {
                        foreach (var item in _SrchBsic.toolsSearch.asyncVirtualC)
                        {
                            dg1.SelectedItems.Add(item);
                            dg1.ScrollIntoView(item, dg1.Columns.Last());
                        }
                        _SrchBsic.toolsSearch.asyncVirtualC.FireCollectionReset();
                    }
                }

            }
            // The result count shown is the virtual collection's Count, which covers all matching
            // rows rather than only the pages already loaded.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");          
        }

        
        #endregion  Binding,ichk & Events

        #region Events

        /// <summary>
        /// Shared KeyDown handler of every filter control. Enter runs a fresh search with the
        /// current filters; Down moves the focus into the results.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter
                Binding(0);
                return;
            }

            if (e.Key == Key.Down)
            {
                // Down key
                dg1.Focus();
                // Any exception while selecting the first row is ignored, so Down on a grid with
                // no rows does nothing.
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// A double-click confirms the row under the cursor the same way as OK, which matters in
        /// Search mode where the page acts as a picker.
        /// </summary>
        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }
        public void Event_Closed(object sender, EventArgs e)
        {
            _SrchBsic.Event_Closed(sender,e);
        }
        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.CancelButton_Click();
        }
        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        { 
            // Ctrl+A selects every matching row, not only the pages already fetched. If some pages
            // are missing it starts LoadAllPages("All") and SearchTable_Completed does the
            // selection when they arrive; otherwise the selection happens at once.
            if (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.A)
            {
                if (!_SrchBsic.toolsSearch.asyncVirtualC.IsAllPageLoaded)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    _SrchBsic.toolsSearch.asyncVirtualC.LoadAllPages("All");
                }
                else
                {
                    // Same selection steps as the "All" branch of SearchTable_Completed;
                    // FirstOrDefault gives null on an empty result, and the null check then skips
                    // the loop.
                    if (_SrchBsic.toolsSearch.asyncVirtualC.IsAllPageLoaded)
                    {
                        dg1.SelectedItem = _SrchBsic.toolsSearch.asyncVirtualC.FirstOrDefault();
                        dg1.CurrentColumn = dg1.Columns.Where(c => c.DisplayIndex == 1).First();
                        if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
                        {
                            foreach (var item in _SrchBsic.toolsSearch.asyncVirtualC)
                            {
                                dg1.SelectedItems.Add(item);
                                dg1.ScrollIntoView(item, dg1.Columns.Last());
                            }
                            _SrchBsic.toolsSearch.asyncVirtualC.FireCollectionReset();
                        }
                    }
                }
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.CancelButton_Click();
        }
        /// <summary>
        /// Shared handler for the attached-source, transport and status combos. It rebinds only
        /// after start-up is complete and after SearchBasic has seen its first result, so defaults
        /// and early changes do not stack extra queries.
        /// </summary>
        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime)
            {
                if (!(_SrchBsic.FlagFirstTime))
                {
                    Binding(0);
                }
            }
        }

        #endregion Events

        #region :: dg_ ::

        /// <summary>
        /// Completes the lookup started in cmbSourceId_SelectionChanged. The source Id comes back
        /// as the UserState text and is converted back to the dictionary key.
        /// </summary>
        private void GetSourceAttachFromSourceId_Completed(object sender, RefSourcesService.GetSourceAttachFromSourceIdCompletedEventArgs e)
        {
            int vzero = -1;
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // The key is checked again because two picks of the same uncached source can start two
            // lookups; only the first reply is stored, and later replies reuse the stored list.
            if (!DicSourceAttaches.ContainsKey(ToolsShare.Nvl(e.UserState, 0)))
            {
                List<TrmSourceAttaches> lstSourceAttaches = new List<TrmSourceAttaches>();
                lstSourceAttaches.Insert(0, new TrmSourceAttaches() { Source_Attach_Id = vzero, Source_Attach_Name_A = "الكل", Source_Attach_Name_E = "All" });
                foreach (TrmSourceAttaches item in e.Result)
                {
                    lstSourceAttaches.Add(item);
                }
                DicSourceAttaches.Add(ToolsShare.Nvl(e.UserState, 0), lstSourceAttaches);
            }
            // The attached combo switches to the source's list and returns to "All" (-1), which
            // also triggers cmb_SelectionChanged and so another search once the page is live.
            cmbSourceAttachId.ItemsSource = DicSourceAttaches[ToolsShare.Nvl(e.UserState, 0)];
            cmbSourceAttachId.SelectedValue = -1m;
        }
        #endregion :: Dat ::
        
        #region dg1
        /// <summary>
        /// While Get All is checked, the selected-count label keeps the "All" text set by
        /// ckbGetAll_Checked instead of the row count.
        /// </summary>
        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(ckbGetAll.IsChecked.Value))
            {
                lblSelectedCount.Content = dg1.SelectedItems.Count;
            }
        }
        /// <summary>
        /// Checks the selection, then asks the user for the target file first; ShowDialog is
        /// allowed only during the click that opened it. The actual export runs only after
        /// CheckPsgUnmarriageable_Completed confirms that no passenger has a problem.
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            // Export needs the agent numbers and next order number loaded by
            // GetSetupInfo_Completed, so the setup window must have been closed at least once on
            // this page instance.
            if (!_IsSetupInfoUpdated)
            {
                MessageBox.Show(HITMessages.NoInterNetSetting);
                return;
            }
            var selectedItems = dg1.SelectedItems;
            string idsToPrint = "";
            // With Get All the ids become "ALL#" plus the freshly built WHERE fragment; otherwise
            // they are the selected PSG_ID values joined by commas, for example "12,15,20" after
            // the last comma is cut off.
            if (ckbGetAll.IsChecked.Value)
            {
                Binding(1);
                idsToPrint = "ALL#" + _WhereStatement;
            }
            else
            {
                if (selectedItems.Count == 0)
                {
                    MessageBox.Show(HITMessages.NoSelected);
                    return;
                }
                else
                {
                    // Each selected row is read as a RowDic, the row type the search grid holds.
                    foreach (RowDic item in selectedItems)
                    {
                        idsToPrint = idsToPrint + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                    }
                    idsToPrint = idsToPrint.Substring(0, idsToPrint.Length - 1);
                }
            }                                    
            // The export type Ids are compared as stored in the export-type list. 85, 86 and 88
            // use the order name typed by the user as the default file name and differ only in
            // extension; 87 builds its own name.
            if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 85)
            {
                dialog.DefaultExt = ".xml";
                dialog.Filter = "Text Files|*.xml";
                dialog.FilterIndex = 2;
                
                dialog.DefaultFileName = txtOrderNumName.Text;
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 86)
            {
                dialog.DefaultExt = ".xml";
                dialog.Filter = "Text Files|*.xml";
                dialog.FilterIndex = 2;
                
                dialog.DefaultFileName = txtOrderNumName.Text;
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 88)
            {
                dialog.DefaultExt = ".txt";
                dialog.Filter = "Text Files|*.txt";
                dialog.FilterIndex = 2;

                dialog.DefaultFileName = txtOrderNumName.Text;
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 87)
            {
                dialog.DefaultExt = ".*";
                dialog.Filter = "Text Files|*.*";
                dialog.FilterIndex = 2;
                // The name is "TWF" followed by the setup year, both agent numbers, the order
                // number, a dot and the current time as yyyyMMddHHmm, all concatenated. With year
                // "A", agent numbers 12 and 34 and order "5" it begins "TWFA12345.".
                dialog.DefaultFileName = "TWF"+ _SetupHijreYear + _AgentAuthNumKsa + _AgentAuthNumOut + txtOrderNum.Text + "." + DateTime.Now.ToString("yyyyMMddHHmm");
            }
            // Nothing runs if the user cancels the dialog. Every known type first calls the same
            // passenger check; CheckPsgUnmarriageable_Completed then picks the export service by
            // the same export type.
            if (dialog.ShowDialog() == true)
            {
                try
                {
                    MybusyIndicator.BusyContent = HITMessages.ExportInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The id list built above is not sent on to the export;
                    // CheckPsgUnmarriageable_Completed rebuilds it from the grid selection and the
                    // Get All box when the check returns.
                    if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 85)
                    {
                        TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                        client.CheckPsgUnmarriageableCompleted += new EventHandler<TrmPassengersService.CheckPsgUnmarriageableCompletedEventArgs>(CheckPsgUnmarriageable_Completed);
                        client.CheckPsgUnmarriageableAsync(idsToPrint);
                    }
                    else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 86)
                    {
                        TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                        client.CheckPsgUnmarriageableCompleted += new EventHandler<TrmPassengersService.CheckPsgUnmarriageableCompletedEventArgs>(CheckPsgUnmarriageable_Completed);
                        client.CheckPsgUnmarriageableAsync(idsToPrint);
                    }
                    else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 88)
                    {                        
                        TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                        client.CheckPsgUnmarriageableCompleted += new EventHandler<TrmPassengersService.CheckPsgUnmarriageableCompletedEventArgs>(CheckPsgUnmarriageable_Completed);
                        client.CheckPsgUnmarriageableAsync(idsToPrint);
                    }
                    else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 87)
                    {
                        TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                        client.CheckPsgUnmarriageableCompleted += new EventHandler<TrmPassengersService.CheckPsgUnmarriageableCompletedEventArgs>(CheckPsgUnmarriageable_Completed);
                        client.CheckPsgUnmarriageableAsync(idsToPrint);
                    }
                    else
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBox.Show(HITMessages.NoInterNetSelected);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Opens the setup page in a floating window. Closing it runs pgSetup_Closed, which is the
        /// only path that loads setup info and unlocks export and confirm.
        /// </summary>
        private void btnSetup_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 floatWindow = new FloatingWindow1();
            pgSetup newFrm = new pgSetup();
            floatWindow.rootGrid.Children.Add(newFrm);
            floatWindow.Width = 644;
            floatWindow.Height = 310;
            // The setup page gets the same host so it can open its own floating windows.
            newFrm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatWindow);
            floatWindow.Show();
            newFrm.Closed += pgSetup_Closed;
            floatWindow.Closed += newFrm.Event_Closed;
        }

        /// <summary>
        /// Keeps the values the setup page returned for the badge report, then reloads the stored
        /// setup from the service, so the order numbers shown reflect anything the setup page
        /// saved.
        /// </summary>
        private void pgSetup_Closed(object sender, EventArgs e)
        {
            // A sender other than pgSetup leaves the previous values in place.
            pgSetup ss = sender as pgSetup;
            if (ss != null)
                _dicPgSetupReVal = ss.ReValueDic;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmSetupService.svcSetupClient client = HitWcfFactory.Create<TrmSetupService.svcSetupClient>();
            client.GetSetupInfoCompleted += new EventHandler<TrmSetupService.GetSetupInfoCompletedEventArgs>(GetSetupInfo_Completed);
            client.GetSetupInfoAsync();
        }

        /// <summary>
        /// Copies the service's setup values into the static fields and the order boxes, then sets
        /// _IsSetupInfoUpdated. On an error entity it returns early and the flag keeps its previous
        /// value.
        /// </summary>
        private void GetSetupInfo_Completed(object sender, TrmSetupService.GetSetupInfoCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // Missing values fall back through Nvl to 0 or an empty string, so the page still
            // unlocks and exports use those defaults.
            _AgentAuthNumKsa = ToolsShare.Nvl(e.Result["AgentAuthNumKsa"], 0);
            _AgentAuthNumOut = ToolsShare.Nvl(e.Result["AgentAuthNumOut"], 0);
            _SetupHijreYear = ToolsShare.Nvl(e.Result["SetupHijreYear"], "");
            _SetupTawafSeq = ToolsShare.Nvl(e.Result["SetupTawafSeq"], 0);
            _AgentNameAOut = ToolsShare.Nvl(e.Result["AgentNameAOut"], "");

            _PsgApprovalOrderNum = ToolsShare.Nvl(e.Result["PsgApprovalOrderNum"], 0);
            _PsgVisaOrderNum = ToolsShare.Nvl(e.Result["PsgVisaOrderNum"], 0);

            // The boxes show the next number rather than the last one: a stored approval order
            // number of 41 shows 42, and the order name becomes the agent name, a space and 42.
            txtOrderNumVisa.Text = ToolsShare.Nvl(_PsgVisaOrderNum + 1, "");
            txtOrderNum.Text = ToolsShare.Nvl(_PsgApprovalOrderNum + 1, "");
            txtOrderNumName.Text = _AgentNameAOut + " " + txtOrderNum.Text;
            ToolsShare.Nvl(e.Result["ComIdInternetWebKsa"], 0m);
            // Preselects the configured export type, which also decides the branches taken in
            // btnExport_Click and CheckPsgUnmarriageable_Completed.
            cmbExportType.SelectedValue = ToolsShare.Nvl(e.Result["ComIdInternetWebKsa"], 0m);
            _IsSetupInfoUpdated = true;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Each file-completion handler writes the returned bytes into the file chosen in
        /// btnExport_Click through the shared dialog's OpenFile, replacing its contents.
        /// </summary>
        private void GetYaHajiFile_Completed(object sender, TrmPassengersExportsService.GetYaHajiFileCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            try
            {
                byte[] Result = e.Result;
                // The stream is written in one call and disposed by the using block; the busy
                // indicator is cleared once the write succeeds.
                using (System.IO.Stream br = dialog.OpenFile())
                {
                    br.Write(Result, 0, Result.Length);
                    br.Close();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GetBabUmraFile_Completed(object sender, TrmPassengersExportsService.GetBabUmraFileCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            try
            {
                byte[] Result = e.Result;
                using (System.IO.Stream br = dialog.OpenFile())
                {
                    br.Write(Result, 0, Result.Length);
                    br.Close();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void GetUmraWayFile_Completed(object sender, TrmPassengersExportsService.GetUmraWayFileCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            try
            {
                byte[] Result = e.Result;
                using (System.IO.Stream br = dialog.OpenFile())
                {
                    br.Write(Result, 0, Result.Length);
                    br.Close();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void GetTawafFile_Completed(object sender, TrmPassengersExportsService.GetTawafFileCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            try
            {
                byte[] Result = e.Result;
                using (System.IO.Stream br = dialog.OpenFile())
                {
                    br.Write(Result, 0, Result.Length);
                    br.Close();
                }
                MybusyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handles the chosen report. Three report names open their own flow; every other report is
        /// posted to the generic report page in a new browser window, with the selected ids or
        /// "ALL#" plus the WHERE fragment.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {            
            // Without a chosen report the method falls through to the message at its end.
            ListOfCombo gg = cmbReportName.SelectedItem as ListOfCombo;
            if (gg != null)
            {
                // Names are compared without regard to case. This report opens the E order page in
                // a floating window; it gets either the selected PSG_IDs as decimals or, with Get
                // All, the bare WHERE fragment without the "ALL#" prefix.
                if (gg.IdName.ToUpper() == "EOrderNumFrm".ToUpper())
                {
                    var selectedItems = dg1.SelectedItems;
                    int numOfChild = 0;
                    string idsToPrint = "";
                    List<decimal> idsToPrint2 = new List<decimal>();
                    if (ckbGetAll.IsChecked.Value)
                    {
                        // Get All leaves the decimal list empty, so the E order page receives only
                        // the fragment.
                        Binding(1);
                        idsToPrint = _WhereStatement;
                    }
                    else
                    {
                        if (selectedItems.Count == 0)
                        {
                            MessageBox.Show(HITMessages.NoSelected);
                            return;
                        }
                        else
                        {
                            foreach (RowDic item in selectedItems)
                            {
                                numOfChild = numOfChild + 1;
                                idsToPrint2.Add(ToolsShare.Nvl(item["PSG_ID"], 0));
                            }
                        }
                    }
                    

                    FloatingWindow1 floatWind = new FloatingWindow1();
                    pgEOrderNum newFrm = new pgEOrderNum(idsToPrint2,idsToPrint);
                    floatWind.rootGrid.Children.Add(newFrm);
                    floatWind.Width = 850;
                    floatWind.Height = 560;
                    newFrm.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(floatWind);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        floatWind.Title = "سحب موافقات E";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        floatWind.Title = "Account voucher";
                    }
                    floatWind.IconText = ToolsShare.Nvl(floatWind.Title, "");
                    floatWind.Show();

                    return;
                }
                // Posts the ids in a hidden SelectedIds field from a temporary form that targets a
                // new window; the form is removed again right after the submit.
                if (gg.IdName.ToUpper() == "EOrderNumFrmHajj".ToUpper())
                {
                    var doc = HtmlPage.Document;
                    var body = doc.Body;
                    var form = doc.CreateElement("form");
                    // The page address comes from the AppFolder init parameter, and the tick count
                    // makes each request URL different.
                    form.SetAttribute("action", Application.Current.Host.InitParams["AppFolder"] + "/EOrderNumHajj.aspx?" + DateTime.Now.Ticks);
                    form.SetAttribute("method", "POST");
                    form.SetAttribute("target", "_blank");
                    body.AppendChild(form);

                    var selectedItems = dg1.SelectedItems;
                    int numOfChild = 0;
                    string idsToPrint = "";
                    if (ckbGetAll.IsChecked.Value)
                    {
                        Binding(1);
                        idsToPrint = "ALL#" + _WhereStatement;
                    }
                    else
                    {
                        if (selectedItems.Count == 0)
                        {
                            MessageBox.Show(HITMessages.NoSelected);
                            return;
                        }
                        else
                        {
                            foreach (RowDic item in selectedItems)
                            {
                                numOfChild = numOfChild + 1;
                                idsToPrint = idsToPrint + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                            }
                            idsToPrint = idsToPrint.Substring(0, idsToPrint.Length - 1);
                        }
                    }
                    var reportID = doc.CreateElement("input");
                    reportID.SetAttribute("type", "hidden");
                    reportID.SetAttribute("name", "SelectedIds");
                    reportID.SetAttribute("value", idsToPrint);
                    form.AppendChild(reportID);

                    form.Invoke("submit");
                    form.Parent.RemoveChild(form);
                    return;
                }
                // Opens the Tawaf grouping page with the selected PSG_IDs and _WhereStatement. The
                // fragment is rebuilt here only when Get All is checked; otherwise the value
                // passed is the one left by the last Binding(1).
                if (gg.IdName.ToUpper() == "TawafExport".ToUpper())
                {
                    var selectedItems = dg1.SelectedItems;
                    int numOfChild = 0;
                    List<decimal> idsToPrint2 = new List<decimal>();
                    if (ckbGetAll.IsChecked.Value)
                    {
                        Binding(1);
                    }
                    else
                    {
                        if (selectedItems.Count == 0)
                        {
                            MessageBox.Show(HITMessages.NoSelected);
                            return;
                        }
                        else
                        {
                            foreach (RowDic item in selectedItems)
                            {
                                numOfChild = numOfChild + 1;
                                idsToPrint2.Add(ToolsShare.Nvl(item["PSG_ID"], 0));
                            }
                        }
                    }


                    FloatingWindow1 floatWind = new FloatingWindow1();
                    // Both arguments are always passed, and one of them is empty or stale
                    // depending on Get All.
                    pgTawafGroups newFrm = new pgTawafGroups(idsToPrint2, _WhereStatement);
                    floatWind.rootGrid.Children.Add(newFrm);
                    floatWind.Width = 695;
                    floatWind.Height = 245;
                    newFrm.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(floatWind);
                    floatWind.Show();
                    floatWind.Closed += pgTawafGroups_Closed;
                    return;
                }

                // The generic report request carries the screen name, the serial typed by the
                // user, the report name, an Excel flag from the check box as 0 or 1, and a tick
                // count in the query string; the ids go in the posted SelectedIds field.
                var doc1 = HtmlPage.Document;
                var body1 = doc1.Body;
                var form1 = doc1.CreateElement("form");
                form1.SetAttribute("action", Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?RepScreen=pgPassengersReport&RepSerial=" + ToolsShare.Nvl(txtRepSerial.Text, 1) + "&ReportName=" + gg.IdName + "&IsToExcel=" + ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), "") + "&r=" + DateTime.Now.Ticks);
                form1.SetAttribute("method", "POST");
                form1.SetAttribute("target", "_blank");
                body1.AppendChild(form1);

                var selectedItems1 = dg1.SelectedItems;

                int numOfChild1 = 0;
                string idsToPrint3 = "";
                // Same id rule as export: "ALL#" plus a freshly built fragment, or a comma list of
                // PSG_IDs. With no selection the method returns before anything is submitted.
                if (ckbGetAll.IsChecked.Value)
                {
                    Binding(1);
                    idsToPrint3 = "ALL#" + _WhereStatement;
                }
                else
                {
                    if (selectedItems1.Count == 0)
                    {
                        MessageBox.Show(HITMessages.NoSelected);
                        return;
                    }
                    else
                    {
                        foreach (RowDic item in selectedItems1)
                        {
                            numOfChild1 = numOfChild1 + 1;
                            idsToPrint3 = idsToPrint3 + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                        }
                        idsToPrint3 = idsToPrint3.Substring(0, idsToPrint3.Length - 1);
                    }
                }
                

                var reportID1 = doc1.CreateElement("input");
                reportID1.SetAttribute("name", "SelectedIds");
                reportID1.SetAttribute("value", idsToPrint3);
                form1.AppendChild(reportID1);

                // The badge report also posts the four values kept from the setup window. If setup
                // has not returned any values yet, an Arabic message is shown and nothing is
                // submitted.
                if (gg.IdName == "RepBadgesLabel")
                {
                     if (_dicPgSetupReVal != null && _dicPgSetupReVal.Count != 0)
                    {
                        var id11 = doc1.CreateElement("input");
                        id11.SetAttribute("type", "hidden");
                        id11.SetAttribute("name", "HostelMadena");
                        id11.SetAttribute("value", _dicPgSetupReVal["HostelMadena"]);
                        form1.AppendChild(id11);

                        var id12 = doc1.CreateElement("input");
                        id12.SetAttribute("type", "hidden");
                        id12.SetAttribute("name", "HostelMaka");
                        id12.SetAttribute("value", _dicPgSetupReVal["HostelMaka"]);
                        form1.AppendChild(id12);

                        var id13 = doc1.CreateElement("input");
                        id13.SetAttribute("type", "hidden");
                        id13.SetAttribute("name", "TripSupervisor");
                        id13.SetAttribute("value", _dicPgSetupReVal["TripSupervisor"]);
                        form1.AppendChild(id13);

                        var id14 = doc1.CreateElement("input");
                        id14.SetAttribute("type", "hidden");
                        id14.SetAttribute("name", "BusNumber");
                        id14.SetAttribute("value", _dicPgSetupReVal["BusNumber"]);
                        form1.AppendChild(id14);
                    }
                    else
                    {
                        MessageBox.Show("يجب اعداد فنادق المدينة ومكة ورقنم الحفلة");
                        return;
                    }
                }
                form1.Invoke("submit");
                form1.Parent.RemoveChild(form1);
                return;
            }
            // Reached only when no report item is selected; the Arabic message asks the user to
            // choose a report.
            MessageBox.Show("يجب اختيار التقرير");
        }

        private void pgTawafGroups_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirmation is asked through a popup, and the work happens in messageBox_Closed. The
        /// popup offers Yes, No and Cancel, but only a true dialog result proceeds.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من التثبيت", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure confirm",Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// On Yes, writes the approval order number and name shown in the boxes, with today's date
        /// as yyyyMMdd, onto the chosen passengers. The ids follow the same Get All or comma-list
        /// rule as export.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
             if ((((MessageBoxPopUp)sender).DialogResult == true))
            {
                // The order number and name come from setup, so confirming without having loaded
                // setup is refused.
                if (!_IsSetupInfoUpdated)
                {
                    MessageBox.Show(HITMessages.NoInterNetSetting);
                    return;
                }
                
                var selectedItems = dg1.SelectedItems;
                string idsToPrint = "";
                if (ckbGetAll.IsChecked.Value)
                {
                    Binding(1);
                    idsToPrint = "ALL#" + _WhereStatement;
                }
                else
                {
                    if (selectedItems.Count == 0)
                    {
                        MessageBox.Show(HITMessages.NoSelected);
                        return;
                    }
                    else
                    {
                        foreach (RowDic item in selectedItems)
                        {
                            idsToPrint = idsToPrint + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                        }
                        idsToPrint = idsToPrint.Substring(0, idsToPrint.Length - 1);
                    }
                }
                TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                client.UpdateApprovalOrderNumCompleted += new EventHandler<TrmPassengersService.UpdateApprovalOrderNumCompletedEventArgs>(UpdateApprovalOrderNum_Completed);
                // The service receives the order number and name trimmed, the date and the id
                // list; its result is read in UpdateApprovalOrderNum_Completed.
                client.UpdateApprovalOrderNumAsync(txtOrderNum.Text.Trim(), txtOrderNumName.Text.Trim(),
                                                    DateTime.Today.Date.ToString("yyyyMMdd"), 
                                                    idsToPrint);
                
            }
        }
        /// <summary>
        /// The check's reply is a number: a value above 0 is shown in an Arabic error message as
        /// the passenger number at fault and stops the export; 0 lets the export proceed.
        /// </summary>
        private void CheckPsgUnmarriageable_Completed(object sender, TrmPassengersService.CheckPsgUnmarriageableCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // The busy indicator is cleared only on this stop path and the error path; on success
            // it stays on until a file handler finishes writing.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(" خطأ في المسافر رقم " + ToolsShare.Nvl(e.Result, ""));
                return;
            }
            // The id list is rebuilt from the current grid selection and Get All state, not taken
            // from btnExport_Click.
            var selectedItems = dg1.SelectedItems;
            string idsToPrint = "";
            if (ckbGetAll.IsChecked.Value)
            {
                Binding(1);
                idsToPrint = "ALL#" + _WhereStatement;
            }
            else
            {
                if (selectedItems.Count == 0)
                {
                    MessageBox.Show(HITMessages.NoSelected);
                    return;
                }
                else
                {
                    foreach (RowDic item in selectedItems)
                    {
                        idsToPrint = idsToPrint + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                    }
                    idsToPrint = idsToPrint.Substring(0, idsToPrint.Length - 1);
                }
            }
            // Each export type calls its own service method and file handler. The Tawaf and 88
            // exports also send both agent numbers; Tawaf also sends the order number, the Tawaf
            // sequence and the hijri year from setup.
            if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 85)
            {
                TrmPassengersExportsService.svcPassengersExportsClient client = HitWcfFactory.Create<TrmPassengersExportsService.svcPassengersExportsClient>();
                client.GetYaHajiFileCompleted += new EventHandler<TrmPassengersExportsService.GetYaHajiFileCompletedEventArgs>(GetYaHajiFile_Completed);
                client.GetYaHajiFileAsync(idsToPrint, txtOrderNum.Text);
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 86)
            {
                TrmPassengersExportsService.svcPassengersExportsClient client = HitWcfFactory.Create<TrmPassengersExportsService.svcPassengersExportsClient>();
                client.GetBabUmraFileCompleted += new EventHandler<TrmPassengersExportsService.GetBabUmraFileCompletedEventArgs>(GetBabUmraFile_Completed);
                client.GetBabUmraFileAsync(idsToPrint);
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 88)
            {
                TrmPassengersExportsService.svcPassengersExportsClient client = HitWcfFactory.Create<TrmPassengersExportsService.svcPassengersExportsClient>();
                // The longer send timeout is set only on this client instance, so other exports
                // keep the binding's default.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);//20 Min
                client.GetUmraWayFileCompleted += new EventHandler<TrmPassengersExportsService.GetUmraWayFileCompletedEventArgs>(GetUmraWayFile_Completed);
                client.GetUmraWayFileAsync(idsToPrint, _AgentAuthNumKsa.ToString(), _AgentAuthNumOut.ToString());
            }
            else if (ToolsShare.Nvl(cmbExportType.SelectedValue, 0) == 87)
            {
                TrmPassengersExportsService.svcPassengersExportsClient client = HitWcfFactory.Create<TrmPassengersExportsService.svcPassengersExportsClient>();
                client.GetTawafFileCompleted += new EventHandler<TrmPassengersExportsService.GetTawafFileCompletedEventArgs>(GetTawafFile_Completed);
                client.GetTawafFileAsync(idsToPrint, _AgentAuthNumKsa.ToString(), _AgentAuthNumOut.ToString(), txtOrderNum.Text, _SetupTawafSeq, _SetupHijreYear);
            }
        }

        /// <summary>
        /// A positive result means the update succeeded. In both cases the grid is searched again,
        /// so passengers whose status changed move out of or into the current status filter.
        /// </summary>
        private void UpdateApprovalOrderNum_Completed(object sender, TrmPassengersService.UpdateApprovalOrderNumCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            // Zero or less is reported with the generic processing-error message rather than the
            // service's own text.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                MessageBox.Show(HITMessages.ConfirmDone);
            }
            else
            {
                MessageBox.Show(HITMessages.ErrorInProcess);
            }
            // The refresh uses Binding(0), which also reloads the attached-image count.
            Binding(0);
        }
        #endregion dg1

        #region :: Scenario 1 ::
        /// <summary>
        /// This Function To Show ,Hide Control As Per Report , Scenario 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReportName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs on every report change after start-up and once by hand from
            // FillComboes_Completed. Report Id 123 switches the right panel to export and
            // approval-confirm controls; any other report shows the print button and hides them.
            if (_FirstTime)
            {
                // The Id is compared after Nvl to 0, so a missing selection counts as a print
                // report.
                if (ToolsShare.Nvl(cmbReportName.SelectedValue, 0) == 123)
                {
                    btnPrint.Visibility = Visibility.Collapsed;

                    lblExportType.Visibility = Visibility.Visible;
                    cmbExportType.Visibility = Visibility.Visible;

                    lblOrderNum.Visibility = Visibility.Visible;
                    txtOrderNum.Visibility = Visibility.Visible;
                    
                    lblOrderNumName.Visibility = Visibility.Visible;
                    txtOrderNumName.Visibility = Visibility.Visible;

                    btnExport.Visibility = Visibility.Visible;
                    btnConfirm.Visibility = Visibility.Visible;
                }
                else
                {
                    // Search mode keeps the print button hidden even for print reports, matching
                    // the constructor's Search layout.
                    if (_ScreenMod != "Search")
                    {
                        btnPrint.Visibility = Visibility.Visible;
                    }
                    lblExportType.Visibility = Visibility.Collapsed;
                    cmbExportType.Visibility = Visibility.Collapsed;
                    
                    lblOrderNum.Visibility = Visibility.Collapsed;
                    txtOrderNum.Visibility = Visibility.Collapsed;

                    lblOrderNumName.Visibility = Visibility.Collapsed;
                    txtOrderNumName.Visibility = Visibility.Collapsed;

                    btnExport.Visibility = Visibility.Collapsed;
                    btnConfirm.Visibility = Visibility.Collapsed;
                }
                // Visibility just changed, so the tab order is rebuilt to match.
                TabOrder();
            }
        }
        #endregion :: Scenario 1 ::

        #region Filter
        /// <summary>
        /// Only filter kind 0, the approval order number, supports a range, so only it shows the
        /// "to" label, combo and box. Other kinds hide them.
        /// </summary>
        private void cmbFilterFrom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime)
            {
                if (ToolsShare.Nvl(cmbFilterFrom.SelectedValue, 0) == 0)
                {
                    lblFilterFrom.Visibility = Visibility.Visible;
                    lblFilterTo.Visibility = Visibility.Visible;
                    cmbFilterTo.Visibility = Visibility.Visible;
                    txtFilterTo.Visibility = Visibility.Visible;
                    cmbFilterTo.SelectedValue = 0m;
                    txtFilterTo.Text = "";
                }
                else
                {
                    // The "to" text is cleared when it is hidden, because Binding adds the upper
                    // bound whenever that box has text, whatever the From kind.
                    lblFilterFrom.Visibility = Visibility.Collapsed;
                    lblFilterTo.Visibility = Visibility.Collapsed;
                    cmbFilterTo.Visibility = Visibility.Collapsed;
                    txtFilterTo.Visibility = Visibility.Collapsed;
                    txtFilterTo.Text = "";
                }
            }
        }
        #endregion :: Filter 
        #region :: Visa ::
        /// <summary>
        /// Same confirmation pattern as btnConfirm_Click, but for the visa order number; the work
        /// happens in messageBoxVisa_Closed.
        /// </summary>
        private void btnConfirmVisa_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxVisa_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من التثبيت رقم التأشيرة", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure confirm visa No.", Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Writes the visa order number shown in txtOrderNumVisa, with today's date as yyyyMMdd,
        /// onto the chosen passengers, using the same Get All or comma-list rule. The setup check
        /// here runs before the dialog result is read.
        /// </summary>
        private void messageBoxVisa_Closed(object sender, EventArgs e)
        {
            if (!_IsSetupInfoUpdated)
            {
                MessageBox.Show(HITMessages.NoInterNetSetting);
                return;
            }
            if ((((MessageBoxPopUp)sender).DialogResult == true))
            {
                var selectedItems = dg1.SelectedItems;
                string idsToPrint = "";
                if (ckbGetAll.IsChecked.Value)
                {
                    Binding(1);
                    idsToPrint = "ALL#" + _WhereStatement;
                }
                else
                {
                    if (selectedItems.Count == 0)
                    {
                        MessageBox.Show(HITMessages.NoSelected);
                        return;
                    }
                    else
                    {
                        foreach (RowDic item in selectedItems)
                        {
                            idsToPrint = idsToPrint + ToolsShare.Nvl(item["PSG_ID"], 0).ToString() + ",";
                        }
                        idsToPrint = idsToPrint.Substring(0, idsToPrint.Length - 1);
                    }
                }
                TrmPassengersService.svcPassengersClient client = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
                client.UpdatePsgVisaOrderNumCompleted += new EventHandler<TrmPassengersService.UpdatePsgVisaOrderNumCompletedEventArgs>(UpdatePsgVisaOrderNum_Completed);
                // Only the visa order number, the date and the ids are sent; unlike approval
                // confirm there is no order name.
                client.UpdatePsgVisaOrderNumAsync(txtOrderNumVisa.Text.Trim(),
                                                    DateTime.Today.Date.ToString("yyyyMMdd"),
                                                    idsToPrint);

            }
        }

        /// <summary>
        /// Same result handling as UpdateApprovalOrderNum_Completed: a positive result is success,
        /// and the grid is searched again either way.
        /// </summary>
        private void UpdatePsgVisaOrderNum_Completed(object sender, TrmPassengersService.UpdatePsgVisaOrderNumCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                MessageBox.Show(HITMessages.ConfirmDone);
            }
            else
            {
                MessageBox.Show(HITMessages.ErrorInProcess);
            }
            Binding(0);
        }
        #endregion :: Visa ::
        #region :: Sources ::
        /// <summary>
        /// Swaps the attached-source list to match the chosen source, fetching it from the service
        /// the first time, and then searches again once the page is live.
        /// </summary>
        private void cmbSourceId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime)
            {
                ListOfCombo itm = (sender as ComboBox).SelectedItem as ListOfCombo;
                if (itm != null)
                {
                    // An uncached source starts an asynchronous lookup, passing its Id both as the
                    // argument and as the UserState text that
                    // GetSourceAttachFromSourceId_Completed uses as the cache key.
                    if (!DicSourceAttaches.ContainsKey(ToolsShare.Nvl(itm.Id, 0)))
                    {
                        RefSourcesService.svcSourcesClient client = HitWcfFactory.Create<RefSourcesService.svcSourcesClient>();
                        client.GetSourceAttachFromSourceIdCompleted += new EventHandler<RefSourcesService.GetSourceAttachFromSourceIdCompletedEventArgs>(GetSourceAttachFromSourceId_Completed);
                        client.GetSourceAttachFromSourceIdAsync(ToolsShare.Nvl(itm.Id, 0), ToolsShare.Nvl(itm.Id, ""));
                    }
                    else
                    {
                        // A cached list is swapped in directly. Its "All" entry is not reselected
                        // here, so the attached combo may keep no selection until the user picks
                        // one.
                        cmbSourceAttachId.ItemsSource = DicSourceAttaches[itm.Id.Value];
                    }
                }
                // This search runs right away with whatever attached-source value is selected at
                // this moment; the lookup reply later resets that combo to "All" and triggers
                // another search.
                if (!(_SrchBsic.FlagFirstTime))
                {
                    Binding(0);
                }
            }
        }
       
        #endregion :: Sources ::

        #region :: PsgKind ::
        /// <summary>
        /// Mirrors From into To on every keystroke, so typing one number searches for exactly that
        /// passenger number; a different upper bound must be typed into To afterwards.
        /// </summary>
        private void txtFromPsgNum_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtToPsgNum.Text = txtFromPsgNum.Text;
        }
        /// <summary>
        /// Mirrors only for filter kind 0, the one kind with a range, so From and To start equal
        /// and give an exact match in Binding.
        /// </summary>
        private void txtFilterFrom_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbFilterFrom.SelectedValue, 0) == 0)
            {
                txtFilterTo.Text = txtFilterFrom.Text;
            }
        }
        #endregion :: PsgKind ::
        /// <summary>
        /// The icon only tells the user that the next print asks for Excel output; btnPrint_Click
        /// reads the check box itself when it builds the report address.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        
        #region :: ckbGetAll ::
        /// <summary>
        /// Shows the same Arabic word used for the "All" combo entries in place of a count, since
        /// Get All acts on every matching row regardless of the grid selection.
        /// </summary>
        private void ckbGetAll_Checked(object sender, RoutedEventArgs e)
        {
            lblSelectedCount.Content = "الكل";
        }

        private void ckbGetAll_Unchecked(object sender, RoutedEventArgs e)
        {
            lblSelectedCount.Content = dg1.SelectedItems.Count;
        }
        #endregion :: ckbGetAll ::
        #region :: ckbGetNotHaveImg ::
        private void ckbGetNotHaveImg_Checked(object sender, RoutedEventArgs e)
        {
            Binding(0);
        }

        private void ckbGetNotHaveImg_Unchecked(object sender, RoutedEventArgs e)
        {
            Binding(0);
        }
        #endregion :: ckbGetNotHaveImg ::
    }
}
