/*
 * Lets the user search flight segments, edit one, add a new one or delete one, all on a single
 * screen. The constructor starts three async chains: permissions and language, which reveal the
 * layout; company info; then combo lists. The combo lists build the search columns and run the
 * first search, whose results page lazily into dg1 through toolsSearch.asyncVirtualC. The edit
 * strip sp1 is either empty for a new segment or filled from the selected grid row, and
 * _sp1RowIndex tells the two modes apart. Save and delete go to the flight-roots service, and
 * their completion handlers patch the in-memory grid collection directly instead of searching
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Navigation;
using System.Data;
using System.Windows.Data;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;

using SilverFlow.Controls;



using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Silverlight.Utilities;



using RENVAREX.Silverlight.SerSServeService;
using RENVAREX.Entities.Setting;

using RENVAREX.Silverlight.SrchSearchVirualService;

using RENVAREX.Silverlight.TrmPlaneFlightsRootsService;
using RENVAREX.Entities.TRM;

using RENVAREX.Silverlight.TrmPlaneReservationsService;

using RENVAREX.Silverlight.TrmCreateFlightService;
using System.ServiceModel;
using SilverFlow.Controls;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Net.Http;
using Newtonsoft.Json;


namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPlaneFlightsRootsEdit : Page
    {
        #region Fields

        #region ObservableCollection Services - Lists

        /// <summary>
        /// Always holds just one entity: btnAddRow_Click clears it and adds the segment being
        /// saved, then sends it to SaveAsync.
        /// </summary>
        ObservableCollection<TrmPlaneFlightsRoots> PlaneFlightsRootsForSave = new ObservableCollection<TrmPlaneFlightsRoots>();
        /// <summary>
        /// Holds the single key sent to DeleteAsync; it is cleared before each delete and again
        /// after a confirmed one.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        #endregion ObservableCollection Services



        /// <summary>
        /// Set by GetCompanyInfo_Completed; its Company_Digital_Format formats the computed adult
        /// cost, so period and cost calculation needs this result to have arrived.
        /// </summary>
        private Companies _Companies;

        public FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// The entity last built by btnAddRow_Click. Save_Completed reads it back to rebuild the
        /// grid row, so it must not be replaced while a save is pending.
        /// </summary>
        TrmPlaneFlightsRoots TrmPlaneFlightsRootsOne;

        /// <summary>
        /// Converter attached to the two date columns of dg1 on the first search result, with the
        /// column name passed as its parameter.
        /// </summary>
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();


        //Asynchronous connection of scrolls
        ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Empty means the strip adds a new segment. Any other value, the selected grid index as
        /// text, means it edits that row. Save_Completed uses this to choose between replacing and
        /// appending.
        /// </summary>
        private string _sp1RowIndex = "";
        /// <summary>
        /// Stays 0 until the combo lists are filled, so the SelectionChanged handlers do not run
        /// searches while ItemsSource and SelectedValue are being set up.
        /// </summary>
        private int _StartFlag = 0;
        /// <summary>
        /// Hourly reservation cost fetched after an edit click; it stays 0 until then, which makes
        /// the computed adult cost 0.
        /// </summary>
        private double _PlaneRsrvHoursCost = default(double);
        private Decimal _ReValue = default(Decimal);
        private Dictionary<string, object> _ReValueDic;

        /// <summary>
        /// Filter combo lists. Each starts with an "All" item whose Id is -1, which Binding treats
        /// as no filter.
        /// </summary>
        private List<ListOfCombo> lstAirPortFrom;
        private List<ListOfCombo> lstAirPortTo;
        private List<ListOfCombo> lstAirLines;

        /// <summary>
        /// Edit-strip combo lists, built without the "All" item and preselected to Id 0.
        /// </summary>
        private List<ListOfCombo> lstSp1AirPortFrom;
        private List<ListOfCombo> lstSp1AirPortTo;
        private List<ListOfCombo> lstSp1AirLines;



        /// <summary>
        /// Screen key passed to LangPermSetting for language and permission lookup.
        /// </summary>
        private string _ScreenPerm = "mnuPlaneFlightsRootsEdit";

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;


        /// <summary>
        /// Key of the segment being edited. It is 0 for a new segment, and ClearFields and a
        /// successful save reset it to 0.
        /// </summary>
        Decimal _PlaneFlightRootId = default(decimal);

        /// <summary>
        /// Owns the search table name, the column definitions, the WHERE fragment and the virtual
        /// row collection that dg1 binds to.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();

        TabInexOrder tabOrder = new TabInexOrder();



        #region  Columns in the DataGrid

        /// <summary>
        /// Designer-made button columns kept here, because the first search result clears
        /// dg1.Columns and adds these two back first.
        /// </summary>
        DataGridColumn DGEdit;
        DataGridColumn DGDel;

        #endregion  Columns in the DataGrid


        #region Dispose Class

        public new event EventHandler Closed;

        #endregion Dispose Class


        #region Open Screen Function

        /// <summary>
        /// Set to true by OKButton_Click.
        /// </summary>
        public bool? DialogResult
        {
            get; set;
        }

        public bool CloseWhenCountZero { get; set; }



        #endregion  Open Screen Function




        #endregion Fields






       #region Constructor
        public pgPlaneFlightsRootsEdit()
        {
            // The language is read before InitializeComponent, so the flow direction can be set
            // right after the layout exists.
            _Lng = CommonValues.Lng;
            // Makes the first search result build the grid columns; SearchTable_Completed clears
            // the flag afterwards.
            toolsSearch.FlagFirstTime = true;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Sets icons screens and Perm settings on Screen
            // Sets screen language
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // Permission lookup is async; GetPerm_Completed applies it and makes the layout
            // visible.
            _LangPermSetting.GetPermAsync();



            // Hidden until GetPerm_Completed has applied the language and permission settings.
            LayoutRoot.Opacity = 0;


            // Find the DataGrid columns 
            DGDel = Tools.GetColFromColName(dg1, "dg1btnDelDGHeader");
            DGEdit = Tools.GetColFromColName(dg1, "dg1btnEditDGHeader");

            //Culture DateTime to English
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // Clone gives a writable copy of the current culture. These patterns then set how
            // DatePicker text is shown and how Convert.ToDateTime reads it elsewhere in the page.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


       

            dspdtpFromDate.SelectedDateFormat = DatePickerFormat.Short;
            dspdtpToDate.SelectedDateFormat = DatePickerFormat.Short;


            // Each row loads its data on demand as the grid realizes it; see dg1_LoadingRow.
            dg1.LoadingRow += dg1_LoadingRow;


            // Register for the Search event to do the necessary work to get the requested data
            toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;


            Title = "تعديل تقطيعات الرحلات";

            // Must run after InitializeComponent, because it sizes sp1 and registers the named
            // controls.
            TabOrder();
            MyValidation();


            //Culture DateTime to English
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


            sp1dtpPlaneFlightRootDepDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpPlaneFlightRootArrDate.SelectedDateFormat = DatePickerFormat.Short;

            // Time pickers show 24-hour values, while the culture's short time pattern above uses
            // "h:mm tt".
            sp1tmpPlaneFlightRootDepTime.Format = new CustomTimeFormat("HH:mm");
            sp1tmpPlaneFlightRootArrTime.Format = new CustomTimeFormat("HH:mm");




            //Company Info
            SerSServeService.svcSServeClient svcSSrve = HitWcfFactory.Create<SerSServeService.svcSServeClient>();
            svcSSrve.GetCompanyInfoCompleted += GetCompanyInfo_Completed;
            // Start of the load chain: company info, then FillComboes, then column setup and the
            // first search. Any error shown on the way leaves the screen with no grid.
            svcSSrve.GetCompanyInfoAsync();


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Turned off by FillComboes_Completed, or by whichever handler in the chain reports an
            // error.
            MybusyIndicator.IsBusy = true;



        }



       #endregion Constructor


       #region private Functions

        private void TabOrder()
        {
            // Rebuilds the tab order from scratch. The controls are registered in the order they
            // should be visited, from the search fields through the edit strip to the grid.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dspcmbAirLineId, "");
            tabOrder.ControlLstAdd(dsptxtPlaneFlightRootDesc, "");
            tabOrder.ControlLstAdd(dspdtpFromDate, "");
            tabOrder.ControlLstAdd(dspdtpToDate, "");
            tabOrder.ControlLstAdd(dspcmbAirPortIdFrom, "");
            tabOrder.ControlLstAdd(dspcmbAirPortIdTo, "");

            tabOrder.ControlLstAdd(sp1cmbAirLineId, "");
            tabOrder.ControlLstAdd(sp1cmbAirPortIdFrom, "");
            tabOrder.ControlLstAdd(sp1cmbAirPortIdTo, "");
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootDesc, "");
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootPeriod, "");
            tabOrder.ControlLstAdd(sp1dtpPlaneFlightRootDepDate, "");
            tabOrder.ControlLstAdd(sp1tmpPlaneFlightRootDepTime, "");
            tabOrder.ControlLstAdd(sp1dtpPlaneFlightRootArrDate, "");
            tabOrder.ControlLstAdd(sp1tmpPlaneFlightRootArrTime, "");
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootDep, "");
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootArr, "");
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootSeatsNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1cmbAirLineId, "#1");

            tabOrder.ControlLstAdd(dg1, "");

            // The width worked out by tabOrder for the registered strip controls becomes the width
            // of sp1.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        private void MyValidation()
        {
            // The period box gets a custom rule that runs through its validation hook.
            // btnAddRow_Click raises it explicitly before saving.
            CustomValidationHIT periodValidation = new CustomValidationHIT();
            periodValidation.customDel = new CustomValidationHIT.CustomDel(sp1txtPlaneFlightRootPeriod_Validation);
            sp1txtPlaneFlightRootPeriod.SetValidation(periodValidation);

            new CustomValidation();
        }

        public string sp1txtPlaneFlightRootPeriod_Validation(string vStr)
        {
            // Checks the text box itself rather than the vStr passed in, and throws so the
            // validation framework shows EmptyPeriod.
            if (sp1txtPlaneFlightRootPeriod.Text.Length == 0)
                throw new ValidationException(HITMessages.EmptyPeriod);

            return null;
        }

        //Sets icons screens on Screen
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies the language texts, then the permission settings, and only then shows the
            // layout.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }



        private void GetCompanyInfo_Completed(Object sender, RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {

            // Tools.IsErrorEntity returns "CONTINUE" when the result can be used; any other string
            // is shown as the error and the chain stops here.
            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result);

            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }

            _Companies = e.Result;

            // The combo lists are requested only after company info succeeds, so _Companies is set
            // before any cost calculation can need it.
            RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient svcCreateFlight = HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();

            svcCreateFlight.FillComboesCompleted += FillComboes_Completed;
            svcCreateFlight.FillComboesAsync();




        }

        private void ConnectScrollView()
        {

            // Connects only once. UpdateLayout first makes sure the grid and strip are laid out
            // before their scroll bars are linked.
            if (ScrollViewConnect.IsConnected == false)
            {
                //Asynchronous connection of scrolls
                UpdateLayout();

                ScrollViewConnect.ConnectScroll();

            }

        }

  
        /// <summary>
        /// Recomputes period and adult cost once both dates have text. The full departure and
        /// arrival moments are built by joining each picker's date with its time picker's hours,
        /// minutes and seconds. If departure is on a later day than arrival, or on the same day but
        /// later in time, the period is cleared and the cost is left as it was.
        /// </summary>
        private void DateCalPeriodAndCost(string vControlName)
        {

            if (sp1dtpPlaneFlightRootDepDate.Text.Length > 0 && sp1dtpPlaneFlightRootArrDate.Text.Length > 0)
            {
                DateTime ArrimeArrTime = Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value);
                DateTime DateArrDate = Convert.ToDateTime(sp1dtpPlaneFlightRootArrDate.Text);
                DateTime dtDateArr = new DateTime(DateArrDate.Year, DateArrDate.Month, DateArrDate.Day, ArrimeArrTime.Hour, ArrimeArrTime.Minute, ArrimeArrTime.Second);


                DateTime ArrimeDepTime = Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value);
                DateTime DateDepDate = Convert.ToDateTime(sp1dtpPlaneFlightRootDepDate.Text);
                DateTime dtDateDep = new DateTime(DateDepDate.Year, DateDepDate.Month, DateDepDate.Day, ArrimeDepTime.Hour, ArrimeDepTime.Minute, ArrimeDepTime.Second);

                // Dates are compared through Date_To_Char with Nvl to 0. A blank value becomes 0
                // instead of throwing.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text), 0))
                {
                    sp1txtPlaneFlightRootPeriod.Text = Tools.GetDifferenceHour(dtDateDep, dtDateArr);
                    // The period text is split on ':'. The hours are added to the minutes turned
                    // into a fraction of an hour. For example "02:30" gives 2 + 30/60 = 2.5 hours.
                    double iHoures = ToolsShare.Nvl(sp1txtPlaneFlightRootPeriod.Text.Split(':')[0], 0) + (Convert.ToDateTime("00:" + sp1txtPlaneFlightRootPeriod.Text.Split(':')[1]) - Convert.ToDateTime("00:00")).TotalHours;
                    // Cost per seat is hourly cost × hours ÷ seats, with 0 or blank seats treated
                    // as 1. For example 400 × 2.5 ÷ 100 = 10, formatted with the company number
                    // format.
                    sp1txtPlaneFlightRootAdlCost.Text = (ToolsShare.Nvl(_PlaneRsrvHoursCost, 0d) * iHoures / (ToolsShare.Nvl(sp1txtPlaneFlightRootSeatsNum.Text, 0d) == 0 ? 1 : ToolsShare.Nvl(sp1txtPlaneFlightRootSeatsNum.Text, 0d))).ToString(_Companies.Company_Digital_Format);
                }
                else if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text), 0) == ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text), 0))
                {
                    // On the same day only the times decide. Equal times pass and give a
                    // zero-length period.
                    if (ToolsShare.Nvl(Tools.Date_To_Time_To_Char(Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value)), 0) <= ToolsShare.Nvl(Tools.Date_To_Time_To_Char(Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value)), 0))
                    {
                        sp1txtPlaneFlightRootPeriod.Text = Tools.GetDifferenceHour(dtDateDep, dtDateArr);
                        double iHoures = ToolsShare.Nvl(sp1txtPlaneFlightRootPeriod.Text.Split(':')[0], 0) + (Convert.ToDateTime("00:" + sp1txtPlaneFlightRootPeriod.Text.Split(':')[1]) - Convert.ToDateTime("00:00")).TotalHours;
                        sp1txtPlaneFlightRootAdlCost.Text = (ToolsShare.Nvl(_PlaneRsrvHoursCost, 0d) * iHoures / (ToolsShare.Nvl(sp1txtPlaneFlightRootSeatsNum.Text, 0d) == 0 ? 1 : ToolsShare.Nvl(sp1txtPlaneFlightRootSeatsNum.Text, 0d))).ToString(_Companies.Company_Digital_Format);
                    }
                    else
                        sp1txtPlaneFlightRootPeriod.Text = "";


                }
                else
                    sp1txtPlaneFlightRootPeriod.Text = "";
            }

        }



        private void FillComboes_Completed(Object sender, RENVAREX.Silverlight.TrmCreateFlightService.FillComboesCompletedEventArgs e)
        {
            int iAll = -1;
            // The first list item carries any error state for the whole result; an empty list
            // gives FirstOrDefault null, which goes to IsErrorEntity.
            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }


            ObservableCollection<ListOfCombo> PlaneRsrvForSave = e.Result;


            // One service result holds every list, and EntityName separates airports from
            // airlines.
            lstSp1AirPortFrom = PlaneRsrvForSave.Where(p => p.EntityName == "lstAirPorts").ToList();
            sp1cmbAirPortIdFrom.ItemsSource = lstSp1AirPortFrom;
            sp1cmbAirPortIdFrom.DisplayMemberPath = "NameA";
            sp1cmbAirPortIdFrom.SelectedValuePath = "Id";
            sp1cmbAirPortIdFrom.SelectedValue = 0m;

            lstSp1AirPortTo = PlaneRsrvForSave.Where(p => p.EntityName == "lstAirPorts").ToList();
            sp1cmbAirPortIdTo.ItemsSource = lstSp1AirPortFrom;
            sp1cmbAirPortIdTo.DisplayMemberPath = "NameA";
            sp1cmbAirPortIdTo.SelectedValuePath = "Id";
            sp1cmbAirPortIdTo.SelectedValue = 0m;

            lstSp1AirLines = PlaneRsrvForSave.Where(p => p.EntityName == "lstAirLines").ToList();
            sp1cmbAirLineId.ItemsSource = lstSp1AirLines;
            sp1cmbAirLineId.DisplayMemberPath = "NameA";
            sp1cmbAirLineId.SelectedValuePath = "Id";
            sp1cmbAirLineId.SelectedValue = 0m;

            // The search combos get a leading "All" entry with Id -1 and start with it selected,
            // so the first search has no airline or airport filter.
            lstAirPortFrom = new List<ListOfCombo>();
            lstAirPortFrom.Add(new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" });
            lstAirPortFrom.AddRange(PlaneRsrvForSave.Where(p => p.EntityName == "lstAirPorts").ToList());
            dspcmbAirPortIdFrom.ItemsSource = lstAirPortFrom;
            dspcmbAirPortIdFrom.DisplayMemberPath = "NameA";
            dspcmbAirPortIdFrom.SelectedValuePath = "Id";
            dspcmbAirPortIdFrom.SelectedValue = -1m;

            lstAirPortTo = new List<ListOfCombo>();
            lstAirPortTo.Add(new ListOfCombo { Id = iAll, NameA = "الكل", NameE = "All" });
            lstAirPortTo.AddRange(PlaneRsrvForSave.Where(p => p.EntityName == "lstAirPorts").ToList());
            dspcmbAirPortIdTo.ItemsSource = lstAirPortTo;
            dspcmbAirPortIdTo.DisplayMemberPath = "NameA";
            dspcmbAirPortIdTo.SelectedValuePath = "Id";
            dspcmbAirPortIdTo.SelectedValue = -1m;


            lstAirLines = new List<ListOfCombo>();
            lstAirLines.Add(new ListOfCombo { Id = iAll, NameA = "الكل", NameE = "All" });
            lstAirLines.AddRange(PlaneRsrvForSave.Where(p => p.EntityName == "lstAirLines").ToList());
            dspcmbAirLineId.ItemsSource = lstAirLines;
            dspcmbAirLineId.DisplayMemberPath = "NameA";
            dspcmbAirLineId.SelectedValuePath = "Id";
            dspcmbAirLineId.SelectedValue = -1m;


            // From here on a change in a filter combo reruns the search.
            _StartFlag = 1;

            // Columns must be defined before Binding starts the first search, because
            // SearchTable_Completed builds dg1 from them.
            BuildColumnInDataGrid();


            Binding();

            MybusyIndicator.IsBusy = false;
          }

        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;


            // Search key column and source table name used by toolsSearch for every query.
            toolsSearch.IDColumnName = "PLANE_FLIGHT_ROOT_ID";
            toolsSearch.TableNameToSearch = "FLIGHTS_ROOTS#ALL";

            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();

            // A ColWidth of 0 appears to keep a column as data only; the ids, row number and costs
            // are read from the row dictionaries but not meant to be seen.
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ID" });
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_RSRV_ID", ColNameE = "PLANE_RSRV_ID", ColWidth = 0 });

            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_ID", ColNameE = "AIR_LINE_ID", ColWidth = 0 });
            // ColNameA and ColNameE pick the Arabic or English data column and header; this is why
            // Save_Completed fills only the name columns of the current language.
            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_NAME_A", ColNameE = "AIR_LINE_NAME_E", ColHeaderA = "شركة الطيران", ColHeaderE = "Air line", ColWidth = 100 });

            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_ID_FROM", ColNameE = "AIR_PORT_ID_FROM", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_ID_TO", ColNameE = "AIR_PORT_ID_TO", ColWidth = 0 });

            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NAME_A_FROM", ColNameE = "AIR_PORT_NAME_E_FROM", ColHeaderA = "من مطار", ColHeaderE = "From airport", ColWidth = 80 });
            Columns.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NAME_A_TO", ColNameE = "AIR_PORT_NAME_E_TO", ColHeaderA = "الى مطار", ColHeaderE = "To airport", ColWidth = 80 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DESC", ColNameE = "PLANE_FLIGHT_ROOT_DESC", ColHeaderA = "رقم الرحلة", ColHeaderE = "Flight root", ColWidth = 100 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_PERIOD", ColNameE = "PLANE_FLIGHT_ROOT_PERIOD", ColHeaderA = "مدة الرحلة", ColHeaderE = "Flight period", ColWidth = 100 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP_DATE", ColNameE = "PLANE_FLIGHT_ROOT_DEP_DATE", ColHeaderA = "تاريح الاقلاع", ColHeaderE = "Flight dep date", ColWidth = 120 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP_TIME", ColNameE = "PLANE_FLIGHT_ROOT_DEP_TIME", ColHeaderA = "وقت الاقلاع", ColHeaderE = "Flight dep time", ColWidth = 80 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR_DATE", ColNameE = "PLANE_FLIGHT_ROOT_ARR_DATE", ColHeaderA = "تاريح الوصول", ColHeaderE = "Flight arr date", ColWidth = 120 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR_TIME", ColNameE = "PLANE_FLIGHT_ROOT_ARR_TIME", ColHeaderA = "وقت الوصول", ColHeaderE = "Flight arr time", ColWidth = 80 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP", ColNameE = "PLANE_FLIGHT_ROOT_DEP", ColHeaderA = "مكان الاقلاع", ColHeaderE = "Flight dep place", ColWidth = 120 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR", ColNameE = "PLANE_FLIGHT_ROOT_ARR", ColHeaderA = "مكام الوصول", ColHeaderE = "Flight arr place", ColWidth = 120 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_SEATS_NUM", ColNameE = "PLANE_FLIGHT_ROOT_SEATS_NUM", ColHeaderA = "عدد المقاعد", ColHeaderE = "Seats No.", ColWidth = 80 });

            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ADL_COST", ColNameE = "PLANE_FLIGHT_ROOT_ADL_COST", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ADL_PRICE", ColNameE = "PLANE_FLIGHT_ROOT_ADL_PRICE", ColWidth = 0 });


            // Stores the definitions in toolsSearch, which later adds the matching grid columns on
            // the first result.
            toolsSearch.FillColumnNameInDataGridInfoDic(Columns);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }


        /// <summary>
        /// Builds an extra WHERE fragment from the search fields; each active filter adds " AND …".
        /// For example the description AB gives " AND PLANE_FLIGHT_ROOT_DESC like 'AB%'". Clearing
        /// the virtual collection and reloading its count starts a fresh search.
        /// </summary>
        private void Binding()
        {

            string whereStmnt = "";

            if (dsptxtPlaneFlightRootDesc.Text.Trim().Length > 0)
                whereStmnt += " AND " + "PLANE_FLIGHT_ROOT_DESC" + " like " + "'" + dsptxtPlaneFlightRootDesc.Text.Replace("'", "''") + "%" + "'";

            if (dspdtpFromDate.Text.Trim().Length > 0)
                whereStmnt += " AND " + "PLANE_FLIGHT_ROOT_DEP_DATE" + " >= " + "'" + ToolsShare.Date_To_Char(dspdtpFromDate.Text) + "'";

            if (dspdtpToDate.Text.Trim().Length > 0)
                whereStmnt += " AND " + "PLANE_FLIGHT_ROOT_DEP_DATE" + " <= " + "'" + ToolsShare.Date_To_Char(dspdtpToDate.Text) + "'";

            // -1 is the "All" item and adds no filter. A null selection becomes 0 and adds "= 0".
            if (ToolsShare.Nvl(dspcmbAirLineId.SelectedValue, 0) != -1)
                whereStmnt += " AND " + "AIR_LINE_ID" + " = " + ToolsShare.Nvl(dspcmbAirLineId.SelectedValue, 0m);

            if (ToolsShare.Nvl(dspcmbAirPortIdFrom.SelectedValue, 0) != -1)
                whereStmnt += " AND " + "AIR_PORT_ID_FROM" + " = " + ToolsShare.Nvl(dspcmbAirPortIdFrom.SelectedValue, 0m);

            if (ToolsShare.Nvl(dspcmbAirPortIdTo.SelectedValue, 0) != -1)
                whereStmnt += " AND " + "AIR_PORT_ID_TO" + " = " + ToolsShare.Nvl(dspcmbAirPortIdTo.SelectedValue, 0m);


            toolsSearch.WhereStatement = whereStmnt;
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();

        }


        /// <summary>
        /// Handles every result page of the virtual search; only results tagged "Binding" change
        /// the grid.
        /// </summary>
        private void SearchTable_Completed(Object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }

            //Binding
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                // Autogenerate
                if (toolsSearch.FlagFirstTime)
                {

                    // Done only once: delete and edit columns first and frozen, then the data
                    // columns taken from the result, then the date converters and the scroll
                    // linking.
                    dg1.Columns.Clear();
                    dg1.Columns.Add(DGDel);
                    dg1.Columns.Add(DGEdit);

                    dg1.FrozenColumnCount = 2;

                    toolsSearch.AddColumnToGrid(dg1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                    //Convert DateData in DataGrid

                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "PLANE_FLIGHT_ROOT_DEP_DATE")).Binding = new Binding
                    {

                        Converter = _SearchConverterDate,
                        ConverterParameter = "PLANE_FLIGHT_ROOT_DEP_DATE",
                        Mode = BindingMode.TwoWay


                    };

                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "PLANE_FLIGHT_ROOT_ARR_DATE")).Binding = new Binding
                    {

                        Converter = _SearchConverterDate,
                        ConverterParameter = "PLANE_FLIGHT_ROOT_ARR_DATE",
                        Mode = BindingMode.TwoWay


                    };

                    //Asynchronous connection of scrolls
                    ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

                    //Asynchronous connection of scrolls
                    ConnectScrollView();
                }


                // The search can return a default placeholder first row, which is removed here
                // before the grid is bound.
                Tools.RemoveIfFirstRowDefault(e.Result);
                dg1.ItemsSource = toolsSearch.asyncVirtualC;
                           
            }
            // The count label is refreshed for every result, not only for "Binding" results.
            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
        }


        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {


            // Enter in a search field reruns the search; the Up arrow moves focus into the grid on
            // its first row.
            if (e.Key == Key.Enter)
            {
                Binding();
            }
            else if (e.Key == Key.Up)
            {
                dg1.Focus();

                try
                {
                    // Setting index 0 on an empty grid can throw, and the exception is ignored.
                    dg1.SelectedIndex = 0;
                }
                catch (Exception vEx)
                {

                }
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            // Asks the virtual collection to fetch this row's data if it has not been loaded yet.
            toolsSearch.asyncVirtualC.LoadRow(index);

            //Autonumber
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion private Functions



        #region Controls Events



        private void dspcmbAirLineId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            { Binding(); }
        }

        private void dspcmbAirPortIdFrom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            { Binding(); }
        }
        private void dspcmbAirPortIdTo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            { Binding(); }
        }

        /// <summary>
        /// Switches the strip to edit mode. The selected grid index is remembered as text and the
        /// row's values are copied into the strip controls, with dates converted back through
        /// Char_To_Date. A blank time gives Convert.ToDateTime an empty string.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = dg1.SelectedIndex.ToString();
            _PlaneFlightRootId = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m);


            sp1cmbAirLineId.SelectedValue = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_LINE_ID"], 0m);
            sp1cmbAirPortIdFrom.SelectedValue = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_FROM"], 0m);
            sp1cmbAirPortIdTo.SelectedValue = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_TO"], 0m);


            sp1txtPlaneRsrvId.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_RSRV_ID"], "");
            sp1txtPlaneFlightRootDesc.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DESC"], "");
            sp1txtPlaneFlightRootPeriod.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_PERIOD"], "");


            sp1dtpPlaneFlightRootDepDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_DATE"], "")));
            sp1tmpPlaneFlightRootDepTime.Value = Convert.ToDateTime(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_TIME"], ""));

            sp1dtpPlaneFlightRootArrDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_DATE"], "")));
            sp1tmpPlaneFlightRootArrTime.Value = Convert.ToDateTime(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_TIME"], ""));

            sp1txtPlaneFlightRootDep.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP"], "");
            sp1txtPlaneFlightRootArr.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR"], "");

            sp1txtPlaneFlightRootSeatsNum.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_SEATS_NUM"], "");

            sp1txtPlaneFlightRootAdlCost.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ADL_COST"], "");
            sp1txtPlaneFlightRootAdlPrice.Text = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ADL_PRICE"], "");

            // The hourly cost of the row's reservation is fetched so later date or time changes
            // can recompute the adult cost.
            RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient svcPlaneRsrv = HitWcfFactory.Create<RENVAREX.Silverlight.TrmPlaneReservationsService.svcPlaneReservationsClient>();
            svcPlaneRsrv.GetRsvCostFromPlnRsrvIdCompleted += GetRsvCostFromPlnRsrvId_Completed;
            svcPlaneRsrv.GetRsvCostFromPlnRsrvIdAsync(ToolsShare.Nvl(sp1txtPlaneRsrvId.Text, 0m));

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            txbAddRow.Text = HITMessages.Edit;
        }

        private void GetRsvCostFromPlnRsrvId_Completed(object sender, RENVAREX.Silverlight.TrmPlaneReservationsService.GetRsvCostFromPlnRsrvIdCompletedEventArgs e)
        {

            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result);

            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }

            // A null result becomes 0, which makes DateCalPeriodAndCost compute a cost of 0.
            _PlaneRsrvHoursCost = ToolsShare.Nvl(e.Result, 0d);

            MybusyIndicator.IsBusy = false;

        }



        //Save
        private void Save_Completed(Object sender, RENVAREX.Silverlight.TrmPlaneFlightsRootsService.SaveCompletedEventArgs e)
        {
            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result);
            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }

            try
            {
                // A positive result means the save worked. The grid row is then rebuilt from the
                // entity that was sent, so the grid is refreshed without another search.
                if (e.Result > 0)
                {
                    RowDic AccountAfterSaveDic = toolsSearch.asyncVirtualC.NewEmptyDic();


                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ID"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id;
                    // RowNo is copied only in edit mode. A new row gets the empty dictionary's
                    // default for it.
                    if (_sp1RowIndex.Length > 0)
                        AccountAfterSaveDic["RowNo"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["RowNo"];

                    AccountAfterSaveDic["PLANE_RSRV_ID"] = TrmPlaneFlightsRootsOne.Plane_Rsrv_Id;

                    AccountAfterSaveDic["AIR_LINE_ID"] = TrmPlaneFlightsRootsOne.Air_Line_Id;
                    AccountAfterSaveDic["AIR_PORT_ID_FROM"] = TrmPlaneFlightsRootsOne.Air_Port_Id_From;
                    AccountAfterSaveDic["AIR_PORT_ID_TO"] = TrmPlaneFlightsRootsOne.Air_Port_Id_To;



                    // Only the name columns of the current language are filled, because only those
                    // are shown.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AccountAfterSaveDic["AIR_LINE_NAME_A"] = ComboName(sp1cmbAirLineId.SelectedItem);
                        AccountAfterSaveDic["AIR_PORT_NAME_A_FROM"] = ComboName(sp1cmbAirPortIdFrom.SelectedItem);
                        AccountAfterSaveDic["AIR_PORT_NAME_A_TO"] = ComboName(sp1cmbAirPortIdTo.SelectedItem);

                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AccountAfterSaveDic["AIR_LINE_NAME_E"] = ComboName(sp1cmbAirLineId.SelectedItem);
                        AccountAfterSaveDic["AIR_PORT_NAME_E_FROM"] = ComboName(sp1cmbAirPortIdFrom.SelectedItem);
                        AccountAfterSaveDic["AIR_PORT_NAME_E_TO"] = ComboName(sp1cmbAirPortIdTo.SelectedItem);

                    }

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_DESC"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Desc;
                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_PERIOD"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_DEP_DATE"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Date;
                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_DEP_TIME"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Time;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ARR_DATE"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Date;
                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ARR_TIME"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Time;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_DEP"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep;
                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ARR"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_SEATS_NUM"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Seats_Num;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ADL_COST"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost;

                    AccountAfterSaveDic["PLANE_FLIGHT_ROOT_ADL_PRICE"] = TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Price;


                    // Edit mode replaces the selected row and add mode appends.
                    // FireCollectionReset then makes dg1 redraw the changed collection.
                    if (_sp1RowIndex.Length > 0)
                        toolsSearch.asyncVirtualC[dg1.SelectedIndex] = AccountAfterSaveDic;
                    else
                        toolsSearch.asyncVirtualC.Add(AccountAfterSaveDic);


                    toolsSearch.asyncVirtualC.FireCollectionReset();

                    try
                    {
                        // Scrolls the grid to the end of its vertical range; this throws when
                        // ScrollViewConnect is null, and the exception is ignored.
                        dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    {
                    }

                    dg1.ItemsSource = toolsSearch.asyncVirtualC;

                    // Returns the strip to add mode: fields cleared, row index and segment key
                    // reset.
                    ClearFields();
                    _sp1RowIndex = "";
                    _PlaneFlightRootId = default(Decimal);

                    txbAddRow.Text = HITMessages.Edit;
                }
                else
                {
                    System.Windows.MessageBox.Show(HITMessages.SaveError);
                }

             
            }
            catch (Exception vEx)
            {
                // If rebuilding the row fails, the strip goes back to add mode and the grid is
                // searched again, so it does not show rows that differ from what was stored.
                _sp1RowIndex = "";
                ClearFields();
                txbAddRow.Text = HITMessages.btnAddRow;
                Binding();
                MessageBoxPopUp.Show(vEx.Message);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
                btnAddRow.Focus();
            }
        }



        /// <summary>
        /// Returns the combo item's English or Arabic name for the current language, or "" when
        /// nothing usable is selected.
        /// </summary>
        private string ComboName(object vSelectedItem)
        {
            ListOfCombo item = vSelectedItem as ListOfCombo;
            if (item == null)
                return "";
            return _Lng == RENVAREXLaneguage.English ? item.NameE : item.NameA;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }


        /// <summary>
        /// Saves the strip as one segment. The period rule runs first, and any error shown in the
        /// validation summary stops the save. _PlaneFlightRootId is the loaded key in edit mode and
        /// 0 for a new segment.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtPlaneFlightRootPeriod.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            PlaneFlightsRootsForSave.Clear();

           ToolsShare.Nvl(_sp1RowIndex, 0);
            TrmPlaneFlightsRootsOne = new TrmPlaneFlightsRoots();

            TrmPlaneFlightsRootsOne.Air_Line_Id = ToolsShare.Nvl(sp1cmbAirLineId.SelectedValue, 0m);

            if (_sp1RowIndex.Length > 0)
            {
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id = _PlaneFlightRootId;
            }
            else
            {
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id = _PlaneFlightRootId;
            }

            TrmPlaneFlightsRootsOne.Plane_Rsrv_Id = ToolsShare.Nvl(sp1txtPlaneRsrvId.Text, 0m);

            TrmPlaneFlightsRootsOne.Air_Port_Id_From = ToolsShare.Nvl(sp1cmbAirPortIdFrom.SelectedValue, 0m);
            TrmPlaneFlightsRootsOne.Air_Port_Id_To = ToolsShare.Nvl(sp1cmbAirPortIdTo.SelectedValue, 0m);


            // Unparseable or blank numbers become 0 through Nvl.
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Num = ToolsShare.Nvl(sp1txtPlaneFlightRootNum.Text, 0);

            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Desc = ToolsShare.Nvl(sp1txtPlaneFlightRootDesc.Text, "");
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period = ToolsShare.Nvl(sp1txtPlaneFlightRootPeriod.Text, "");


            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text);
            // Departure and arrival times are taken from the time pickers and turned into time
            // text by Tools.Date_To_Time.
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value));

            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text);
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value));

            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep = ToolsShare.Nvl(sp1txtPlaneFlightRootDep.Text, "");
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr = ToolsShare.Nvl(sp1txtPlaneFlightRootArr.Text, "");
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Seats_Num = ToolsShare.Nvl(sp1txtPlaneFlightRootSeatsNum.Text, 0);
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost = ToolsShare.Nvl(sp1txtPlaneFlightRootAdlCost.Text, 0d);
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Price = ToolsShare.Nvl(sp1txtPlaneFlightRootAdlPrice.Text, 0d);

            // Infant cost and price are always sent as 0 from this screen.
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Inf_Cost = 0;
            TrmPlaneFlightsRootsOne.Plane_Flight_Root_Inf_Price = 0;

            PlaneFlightsRootsForSave.Add(TrmPlaneFlightsRootsOne);


            RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRootsClient svcPlaneFlightsRoots = HitWcfFactory.Create<RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRootsClient>();
            svcPlaneFlightsRoots.SaveCompleted += Save_Completed;
            // The reservation id goes along with the one-item collection; Save_Completed takes
            // over from here.
            svcPlaneFlightsRoots.SaveAsync(ToolsShare.Nvl(TrmPlaneFlightsRootsOne.Plane_Rsrv_Id, 0m), PlaneFlightsRootsForSave);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Only asks for confirmation here; the delete itself runs in messageBox_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp MsgBox = new MessageBoxPopUp();
            MsgBox.Closed += messageBox_Closed;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {

                MsgBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                MsgBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        private void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult deletes. No or Cancel does nothing.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo DeletedInfo = new DeletedEntityInfo();

                DeletedInfo.EntityName = "TrmPlaneFlightsRoots";
                DeletedInfo.ColumnName = "Plane_Flight_Root_Id";
                // The key is read from the grid row selected at the time of confirmation.
                DeletedInfo.ColumnData = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m);

                DeletedEntitiesInfo.Clear();
                DeletedEntitiesInfo.Add(DeletedInfo);

                RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRootsClient svcPlaneFlightsRoots = HitWcfFactory.Create<RENVAREX.Silverlight.TrmPlaneFlightsRootsService.svcPlaneFlightsRootsClient>();
                svcPlaneFlightsRoots.DeleteCompleted += Delete_Completed;
                svcPlaneFlightsRoots.DeleteAsync(DeletedEntitiesInfo);
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        private void Delete_Completed(Object sender, RENVAREX.Silverlight.TrmPlaneFlightsRootsService.DeleteCompletedEventArgs e)
        {
            int iOk = 1;

            string ErrorsInEntityValidation = Tools.IsErrorEntity(e.Result);
            if (ErrorsInEntityValidation != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorsInEntityValidation);
                return;
            }

            try
            {
                // The service returns 1 when the delete worked; any other value leaves the grid as
                // it is.
                if (e.Result == iOk)
                {
                    int i = dg1.SelectedIndex;
                    toolsSearch.asyncVirtualC.RemoveAt(i);
                    // The row is taken out of the collection, and the same index then gets the
                    // collection's DeletedDic entry. Exceptions in this block are ignored, and the
                    // busy indicator always turns off.
                    toolsSearch.asyncVirtualC[i] = toolsSearch.asyncVirtualC.DeletedDic();

                    toolsSearch.asyncVirtualC.FireCollectionReset();

                    DeletedEntitiesInfo.Clear();
                }
            }
            catch
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }


        /// <summary>
        /// Leaving any of the four date or time pickers recomputes period and cost.
        /// </summary>
        private void sp1dtpPlaneFlightRootDepDate_LostFocus(object sender, RoutedEventArgs e)
        {
            DateCalPeriodAndCost("");
        }

        private void sp1dtpPlaneFlightRootArrDate_LostFocus(object sender, RoutedEventArgs e)
        {
            DateCalPeriodAndCost("");
        }

        private void sp1tmpPlaneFlightRootDepTime_LostFocus(object sender, RoutedEventArgs e)
        {
            DateCalPeriodAndCost("");
        }

        private void sp1tmpPlaneFlightRootArrTime_LostFocus(object sender, RoutedEventArgs e)
        {
            DateCalPeriodAndCost("");
        }

        private void sp1cmbAirPortIdFrom_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void btnAddRow_GotFocus(object sender, RoutedEventArgs e)
        {

            try
            {
                // Scrolls the strip back to its start when the add button gets focus. Before the
                // first search ScrollViewConnect is null, and the exception is ignored.
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Cancels an edit: errors and fields are cleared, the strip returns to add mode, and the
        /// button text goes back to the add label.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            ClearFields();
            _sp1RowIndex = "";
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        private void ClearFields()
        {
            // The generic clear runs first, and then each control is set to its own start value.
            Tools.ClearStackPanelFields(sp1);

            _PlaneFlightRootId = default(Decimal);

            // Index 0 in the strip combos is the first real list item, because these lists have no
            // "All" entry.
            sp1cmbAirLineId.SelectedIndex = 0;
            sp1cmbAirPortIdFrom.SelectedIndex = 0;
            sp1cmbAirPortIdTo.SelectedIndex = 0;

            sp1txtPlaneFlightRootDesc.Text = "";
            sp1txtPlaneFlightRootPeriod.Text = "";


            sp1dtpPlaneFlightRootDepDate.Text = "";
            // Times reset to midnight, so that DateCalPeriodAndCost always has a time to combine
            // with a date.
            sp1tmpPlaneFlightRootDepTime.Value = Convert.ToDateTime("00:00");

            sp1dtpPlaneFlightRootArrDate.Text = "";
            sp1tmpPlaneFlightRootArrTime.Value = Convert.ToDateTime("00:00");

            sp1txtPlaneFlightRootDep.Text = "";
            sp1txtPlaneFlightRootSeatsNum.Text = "";

            // Costs reset to 0 in the shared digit format, not the company format used for
            // computed costs.
            sp1txtPlaneFlightRootAdlCost.Text = (0).ToString(CommonValues.DigitFormat);            
            sp1txtPlaneFlightRootAdlPrice.Text = (0).ToString(CommonValues.DigitFormat);
            
        }


        #endregion Controls Events

    }
}
