/*
 * Builds one plane flight out of existing flight roots: dg1 is a paged, filterable search over the
 * roots, and dg2 lists the roots already attached to the flight being edited. Startup is a chain
 * of service callbacks. The constructor asks for permissions and combo data, the combo callback
 * fills the filters and grid converters and requests the master flight, and that callback requests
 * its detail rows, which end the busy state. Moving a root from dg1 and returning one from dg2
 * both start with a sold-seat check whose UserState tag ("MOV" or "RETURN") picks the next step.
 * Each path then saves or deletes a detail row and refreshes the root's count in dg1. Most
 * handlers share PlaneFlights, lstPlaneFlightsRoots_PlaneFlightsD, vPlaneFlightRootId and the
 * current dg1/dg2 selection, so those must not change while a request is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrmCreateFlightService;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using System.Globalization;
using System.Threading;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgCreateFlight : Page
    {
        #region General

        /// <summary>
        /// Stays 0 until the combo lists are filled and the master request is sent, then becomes 1.
        /// The SelectionChanged handlers only search when it is 1, so setting the default
        /// selections during the fill does not run a search before BuildColumnInDataGrid has
        /// configured toolsSearch.
        /// </summary>
        private int _StartFlag;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds the search configuration (table, id column, WHERE fragment), the lazily loaded
        /// collection asyncVirtualC that backs dg1, and FlagFirstTime, which makes
        /// SearchTable_Completed build dg1's columns only once.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        /// <summary>
        /// Root id of the row being moved or returned. GetTrmPlaneFlightRootsCountCompleted uses it
        /// to find the dg1 row whose COUNT must be refreshed, so it must be set before that count
        /// request is sent.
        /// </summary>
        decimal vPlaneFlightRootId;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's permissions and labels.
        /// </summary>
        string _ScreenPerm = "pgCreateFlight";

        /// <summary>
        /// When the page is hosted in a floating window, OKButton_ClickEvent closes it, but only if
        /// no ChildWindowHosted is set.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Takes precedence over FloatingWindowHosted when both are set. Closing is done by setting
        /// its DialogResult to true.
        /// </summary>
        ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        /// <summary>
        /// Set to true only after a successful OK save. It is never set to false here.
        /// </summary>
        public Nullable<bool> DialogResult { get; set; }
        /// <summary>
        /// Raised by OKButton_ClickEvent after the hosting window is closed, with a RoutedEventArgs
        /// as its argument.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// The From, To and AirLines lists each start with an "All" entry whose Id is -1, which
        /// Binding reads as "no filter". lstAirLinesDG holds the same airlines without that entry.
        /// </summary>
        List<ListOfCombo> lstAirPortFrom;
        List<ListOfCombo> lstAirPortTo;
        List<ListOfCombo> lstAirLines;
        List<ListOfCombo> lstAirLinesDG;

        /// <summary>
        /// Converters that turn the id columns of dg2 rows into Arabic names through the combo
        /// lists. They are created and bound once, and later fills only replace their ComboList.
        /// </summary>
        RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD> ConVerlstAirLine2;
        RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD> ConVerlstAirPortFrom2;
        RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD> ConVerlstAirPortTo2;

        /// <summary>
        /// The dg2 row built in SaveD_Completed from the selected dg1 row after the detail record
        /// is saved.
        /// </summary>
        PlaneFlightsRoots_PlaneFlightsD PlaneFlightsRoots_PlaneFlightsDOne;

        /// <summary>
        /// The move-button column from the XAML. It is captured before SearchTable_Completed clears
        /// dg1's columns, then added back first and frozen.
        /// </summary>
        DataGridColumn DGMov;

        /// <summary>
        /// Registers the filter controls, dg1, the master fields and dg2 with tabOrder in this
        /// sequence. Clearing the dictionaries first means a repeated call starts from an empty
        /// order.
        /// </summary>
        private void TabOrder() 
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dspcmbAirLineId, "");
            tabOrder.ControlLstAdd(dsptxtPlaneFlightRootDesc, "");
            tabOrder.ControlLstAdd(dspdtpFromDate, "");
            tabOrder.ControlLstAdd(dspdtpToDate, "");
            tabOrder.ControlLstAdd(dspcmbAirPortIdFrom, "");
            tabOrder.ControlLstAdd(dspcmbAirPortIdTo, "");
            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.ControlLstAdd(txtPlaneFlightDesc, "");
            tabOrder.ControlLstAdd(dtpPlaneFlightDateGo, "");
            tabOrder.ControlLstAdd(dtpPlaneFlightDateBack, "");
            tabOrder.ControlLstAdd(ckbPlaneFlightConfirmFlag, "");
            tabOrder.ControlLstAdd(dg2, "");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Marks the description and both dates as required on save. dg1btnMovDGRow_Click triggers
        /// these rules explicitly before it moves a root.
        /// </summary>
        private void MyValidation()
        {
            Controls.CustomValidation vPlaneFlightDesc = new Controls.CustomValidation();
            txtPlaneFlightDesc.SetValidation(vPlaneFlightDesc, ValidationType.NotNullOnSave);

            Controls.CustomValidation vPlaneFlightDate = new Controls.CustomValidation();
            // Both date pickers share one CustomValidation instance.
            dtpPlaneFlightDateGo.SetValidationDtp(vPlaneFlightDate, ValidationType.NotNullOnSave);
            dtpPlaneFlightDateBack.SetValidationDtp(vPlaneFlightDate, ValidationType.NotNullOnSave);
        }

        #endregion

        /// <summary>
        /// Formats the date columns of the search results in dg1. The columns are rebound once, in
        /// SearchTable_Completed.
        /// </summary>
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        /// <summary>
        /// These collections are used to send one entity at a time. Each is cleared before its
        /// single item is added, so a save never resends an earlier entity.
        /// </summary>
        ObservableCollection<TrmPlaneFlightsD> PlaneFlightsDForSave =
            new ObservableCollection<TrmPlaneFlightsD>();
        ObservableCollection<TrmPlaneFlights> PlaneFlightsForSave =
            new ObservableCollection<TrmPlaneFlights>();

        /// <summary>
        /// Holds exactly one entry per delete: it is cleared before the returned detail row is
        /// added.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        /// <summary>
        /// Starts as the constructor argument. It is then replaced by the loaded flight's id, or 0
        /// when none exists. Both sold-seat checks send this value.
        /// </summary>
        decimal _PlaneFlightId;

        /// <summary>
        /// The master flight being edited. It is a fresh empty entity when the service returns
        /// none, and its Plane_Flight_Id stays 0 or null until the first save.
        /// </summary>
        TrmPlaneFlights PlaneFlights;
        TrmPlaneFlightsD PlaneFlightsD;
        /// <summary>
        /// Items of dg2. The list is null until GetTrmPlaneFlightsDByIdCompleted runs, and the
        /// move, return, OK and FillDate paths all read it.
        /// </summary>
        ObservableCollection<PlaneFlightsRoots_PlaneFlightsD> lstPlaneFlightsRoots_PlaneFlightsD;

        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// vPlaneFlightId selects the flight to load, and it is only read later in
        /// FillComboesCompleted. Nothing is fetched here except permissions and combo data.
        /// </summary>
        public pgCreateFlight(decimal vPlaneFlightId)
        {
            _StartFlag = 0;
            // Makes the first search result build dg1's columns.
            toolsSearch.FlagFirstTime = true;

            // get Culture
            _Lng = CommonValues.Lng;

            _PlaneFlightId = vPlaneFlightId;

            // Must run before any named control is touched below.
            InitializeComponent();

            //Set Language For Screen
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            //Set Permission to Control in Screen
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            // The layout stays invisible (opacity 0) until GetPerm_Completed has applied labels
            // and hidden controls, so unpermitted controls never flash on screen.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            // Taken before any search result arrives, because the first result clears dg1's
            // columns.
            DGMov = Tools.GetColFromColName(dg1, "dg1btnMovDGHeader");
            dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dg1_LoadingRow);
            // The search client is shared through toolsSearch, so every search completion on it,
            // including row paging, lands in SearchTable_Completed.
            toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            //Set Title
            this.Title = "انشاء رحلة";

            // The current culture may be read-only, so a cloned copy is installed first and its
            // date patterns are changed on that copy. With the Short format, the date pickers then
            // show year/month/day and the time pattern uses a 12-hour clock.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            dtpPlaneFlightDateGo.SelectedDateFormat = DatePickerFormat.Short;
            dtpPlaneFlightDateBack.SelectedDateFormat = DatePickerFormat.Short;
            dspdtpFromDate.SelectedDateFormat = DatePickerFormat.Short;
            dspdtpToDate.SelectedDateFormat = DatePickerFormat.Short;

            MyValidation();
            TabOrder();

            //Set Culture to DataGrid binding ConverterParameter
            _Lng = CommonValues.Lng;                         
            // dg2's date columns are rebound without a path, so each converter gets the whole row
            // and reads the property named in ConverterParameter.
            DateConverter<PlaneFlightsRoots_PlaneFlightsD> _ConvertDateGrid = new DateConverter<PlaneFlightsRoots_PlaneFlightsD>();
            dg2txtPlaneFlightRootDepDate = Tools.GetColFromColName(dg2, "dg2txtPlaneFlightRootDepDate") as DataGridTextColumn;
            dg2txtPlaneFlightRootDepDate.Binding = new Binding { Converter = _ConvertDateGrid, ConverterParameter = "Plane_Flight_Root_Dep_Date", Mode = BindingMode.OneWay };
            DateConverter<PlaneFlightsRoots_PlaneFlightsD> _ConvertDateGrid1 = new DateConverter<PlaneFlightsRoots_PlaneFlightsD>();
            dg2txtPlaneFlightRootArrDate = Tools.GetColFromColName(dg2, "dg2txtPlaneFlightRootArrDate") as DataGridTextColumn;
            dg2txtPlaneFlightRootArrDate.Binding = new Binding { Converter = _ConvertDateGrid1, ConverterParameter = "Plane_Flight_Root_Arr_Date", Mode = BindingMode.OneWay };

            //To Fill  ComboBoxes
            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.FillComboesCompleted += _CreateFlightClientSvc_FillComboesCompleted;
            _CreateFlightClientSvc.FillComboesAsync();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Applies the per-language labels, hides what permissions forbid, and only then makes the
        /// layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Fills the three filter combos and the dg2 name converters, then starts the master load
        /// and the first search. Like every callback here, it treats anything other than "CONTINUE"
        /// from IsErrorEntity as a message to show, turns busy off and stops the chain.
        /// </summary>
        private void _CreateFlightClientSvc_FillComboesCompleted(object sender, FillComboesCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            ObservableCollection<ListOfCombo> result = e.Result;

            // Each filter list gets its own copy, headed by the -1 "All" entry, and that entry is
            // selected so the first search runs unfiltered.
            lstAirPortFrom = new List<ListOfCombo>();
            lstAirPortFrom.Add(new ListOfCombo { Id = -1, NameA = "الكل", NameE = "All" });
            lstAirPortFrom.AddRange(result.Where(p => p.EntityName == "lstAirPorts").ToList());
            dspcmbAirPortIdFrom.ItemsSource = lstAirPortFrom;
            dspcmbAirPortIdFrom.DisplayMemberPath = "NameA";
            dspcmbAirPortIdFrom.SelectedValuePath = "Id";
            dspcmbAirPortIdFrom.SelectedValue = -1m;

            // Holds the same -1 id used for the "All" entries.
            int ee = -1;
            lstAirPortTo = new List<ListOfCombo>();
            lstAirPortTo.Add(new ListOfCombo { Id = ee, NameA = "الكل", NameE = "All" });
            lstAirPortTo.AddRange(result.Where(p => p.EntityName == "lstAirPorts").ToList());
            dspcmbAirPortIdTo.ItemsSource = lstAirPortTo;
            dspcmbAirPortIdTo.DisplayMemberPath = "NameA";
            dspcmbAirPortIdTo.SelectedValuePath = "Id";
            dspcmbAirPortIdTo.SelectedValue = -1m;

            lstAirLines = new List<ListOfCombo>();
            lstAirLines.Add(new ListOfCombo { Id = ee, NameA = "الكل", NameE = "All" });
            lstAirLines.AddRange(result.Where(p => p.EntityName == "lstAirLines").ToList());
            dspcmbAirLineId.ItemsSource = lstAirLines;
            dspcmbAirLineId.DisplayMemberPath = "NameA";
            dspcmbAirLineId.SelectedValuePath = "Id";
            dspcmbAirLineId.SelectedValue = -1m;

            // The airline converter uses this list without the "All" entry. The airport converters
            // reuse the filter lists, which include it.
            lstAirLinesDG = result.Where(p => p.EntityName == "lstAirLines").ToList();
            // On the first call the converter is created and dg2's column is rebound to it. Later
            // calls only swap the list, so the existing binding picks up the new names.
            if (ConVerlstAirLine2 == null)
            {
                ConVerlstAirLine2 = new RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD>("Air_Line_Id", "Id", "NameA");
                ConVerlstAirLine2.ComboList = lstAirLinesDG;

                dg2txtAirLineId = Tools.GetColFromColName(dg2, "dg2txtAirLineId") as DataGridTextColumn;
                dg2txtAirLineId.Binding = new Binding { Converter = ConVerlstAirLine2, Mode = BindingMode.OneWay };
            }
            else
            {
                ConVerlstAirLine2.ComboList = lstAirLinesDG;
            }

            if (ConVerlstAirPortFrom2 == null)
            {
                ConVerlstAirPortFrom2 = new RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD>("Air_Port_Id_From", "Id", "NameA");
                ConVerlstAirPortFrom2.ComboList = lstAirPortFrom;

                dg2txtAirPortIdFrom = Tools.GetColFromColName(dg2, "dg2txtAirPortIdFrom") as DataGridTextColumn;
                dg2txtAirPortIdFrom.Binding = new Binding { Converter = ConVerlstAirPortFrom2, Mode = BindingMode.OneWay };
            }
            else
            {
                ConVerlstAirPortFrom2.ComboList = lstAirPortFrom;
            }

            if (ConVerlstAirPortTo2 == null)
            {
                ConVerlstAirPortTo2 = new RowIDToNameConverter<ListOfCombo, PlaneFlightsRoots_PlaneFlightsD>("Air_Port_Id_To", "Id", "NameA");
                ConVerlstAirPortTo2.ComboList = lstAirPortTo;

                dg2txtAirPortIdTo = Tools.GetColFromColName(dg2, "dg2txtAirPortIdTo") as DataGridTextColumn;
                dg2txtAirPortIdTo.Binding = new Binding { Converter = ConVerlstAirPortTo2, Mode = BindingMode.OneWay };
            }
            else
            {
                ConVerlstAirPortTo2.ComboList = lstAirPortTo;
            }

            // The master flight is requested only after the combos are filled. _StartFlag is
            // raised right after, so later user selections will rerun the search.
            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.GetTrmPlaneFlightsCompleted += _CreateFlightClientSvc_TrmPlaneFlightsCompleted;
            _CreateFlightClientSvc.GetTrmPlaneFlightsAsync(_PlaneFlightId);
            _StartFlag = 1;

            // The search must be configured before Binding starts it. Binding reads the combo
            // selections made just above.
            BuildColumnInDataGrid();
            Binding();
        }

        #region TrmPlaneFlights

        /// <summary>
        /// Shows the loaded master flight, or an empty one when none exists, then asks for its
        /// detail rows.
        /// </summary>
        private void _CreateFlightClientSvc_TrmPlaneFlightsCompleted(object sender, GetTrmPlaneFlightsCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            // An empty result means a new flight. The new entity has no id, so _PlaneFlightId
            // becomes 0.
            if (e.Result.Count > 0)
            {
                PlaneFlights = e.Result[0];
            }
            else
            {
                PlaneFlights = new TrmPlaneFlights();
            }

            _PlaneFlightId = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Id, 0m);
            txtPlaneFlightDesc.Text = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Desc, "");

            txtPlaneFlightDesc.Text = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Desc, "");
            // The dates are stored as character values and compared numerically through Nvl. A
            // missing or zero value clears the picker instead of converting.
            if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Go, 0) > 0)
            {
                dtpPlaneFlightDateGo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Go));
            }
            else
            {
                dtpPlaneFlightDateGo.Text = "";
            }

            if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Back, 0) > 0)
            {
                dtpPlaneFlightDateBack.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Back));
            }
            else
            {
                dtpPlaneFlightDateBack.Text = "";
            }

            // Any positive confirm flag checks the box. Zero or null leaves it unchecked.
            if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Confirm_Flag, 0) > 0)
            {
                ckbPlaneFlightConfirmFlag.IsChecked = true;
            }
            else
            {
                ckbPlaneFlightConfirmFlag.IsChecked = false;
            }

            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.GetTrmPlaneFlightsDByIdCompleted += _CreateFlightClientSvc_GetTrmPlaneFlightsDByIdCompleted;
            // For a new flight this sends the empty entity's id, so dg2 starts empty.
            _CreateFlightClientSvc.GetTrmPlaneFlightsDByIdAsync(PlaneFlights.Plane_Flight_Id);
        }

        /// <summary>
        /// The last step of the startup chain. It always leaves dg2 bound to a non-null list and
        /// turns the busy indicator off.
        /// </summary>
        private void _CreateFlightClientSvc_GetTrmPlaneFlightsDByIdCompleted(object sender, GetTrmPlaneFlightsDByIdCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            // A new empty collection is used when nothing is returned, so later Add, Count and
            // index reads on the list work.
            if (e.Result.Count > 0)
            {
                lstPlaneFlightsRoots_PlaneFlightsD = e.Result;
            }
            else
            {
                lstPlaneFlightsRoots_PlaneFlightsD = new ObservableCollection<PlaneFlightsRoots_PlaneFlightsD>();
            }

            dg2.ItemsSource = lstPlaneFlightsRoots_PlaneFlightsD;
            //Close BusyIndicator
            MybusyIndicator.IsBusy = false;
        }

        #endregion 

        #region Search

        /// <summary>
        /// Configures toolsSearch for the flight-roots search. Columns with width 0 stay in every
        /// row but are hidden. This matters because dg1_LoadingRow reads COUNT, and SaveD and
        /// SaveD_Completed read the id columns. ColNameA and ColNameE choose the column shown for
        /// each language.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "PLANE_FLIGHT_ROOT_ID";
            toolsSearch.TableNameToSearch = "FLIGHTS_ROOTS#SUB";

            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();

            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ID" });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "COUNT", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_ID", ColNameE = "AIR_LINE_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_SEATS_NUM", ColNameE = "PLANE_FLIGHT_ROOT_SEATS_NUM", ColHeaderA = "عدد المقاعد", ColHeaderE = "Seats No.", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "SEATS_NUM_SOLD_SUM", ColNameE = "SEATS_NUM_SOLD_SUM", ColHeaderA = "المقاعد المبياع", ColHeaderE = "Seal No.", ColWidth = 90 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_LINE_NAME_A", ColNameE = "AIR_LINE_NAME_E", ColHeaderA = "شركة الطيران", ColHeaderE = "Air line", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_ID_FROM", ColNameE = "AIR_PORT_ID_FROM", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_ID_TO", ColNameE = "AIR_PORT_ID_TO", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NAME_A_FROM", ColNameE = "AIR_PORT_NAME_E_FROM", ColHeaderA = "من مطار", ColHeaderE = "From airport", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "AIR_PORT_NAME_A_TO", ColNameE = "AIR_PORT_NAME_E_TO", ColHeaderA = "الى مطار", ColHeaderE = "To airport", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DESC", ColNameE = "PLANE_FLIGHT_ROOT_DESC", ColHeaderA = "رقم الرحلة", ColHeaderE = "Flight root", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_PERIOD", ColNameE = "PLANE_FLIGHT_ROOT_PERIOD", ColHeaderA = "مدة الرحلة", ColHeaderE = "Flight period", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP_DATE", ColNameE = "PLANE_FLIGHT_ROOT_DEP_DATE", ColHeaderA = "تاريح الاقلاع", ColHeaderE = "Flight dep date", ColWidth = 120 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP_TIME", ColNameE = "PLANE_FLIGHT_ROOT_DEP_TIME", ColHeaderA = "وقت الاقلاع", ColHeaderE = "Flight dep time", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR_DATE", ColNameE = "PLANE_FLIGHT_ROOT_ARR_DATE", ColHeaderA = "تاريح الوصول", ColHeaderE = "Flight arr date", ColWidth = 120 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR_TIME", ColNameE = "PLANE_FLIGHT_ROOT_ARR_TIME", ColHeaderA = "وقت الوصول", ColHeaderE = "Flight arr time", ColWidth = 80 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_DEP", ColNameE = "PLANE_FLIGHT_ROOT_DEP", ColHeaderA = "مكان الاقلاع", ColHeaderE = "Flight dep place", ColWidth = 120 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ROOT_ARR", ColNameE = "PLANE_FLIGHT_ROOT_ARR", ColHeaderA = "مكام الوصول", ColHeaderE = "Flight arr place", ColWidth = 120 });

            toolsSearch.FillColumnNameInDataGridInfoDic(lstSearchColumnInfo);
        }

        /// <summary>
        /// Builds a WHERE fragment from the filter controls, where each condition begins with " AND
        /// ". For example, the description AB with airline 5 selected gives " AND
        /// PLANE_FLIGHT_ROOT_DESC like 'AB%' AND AIR_LINE_ID = 5". A combo left on "All" (-1) adds
        /// nothing.
        /// </summary>
        private void Binding()
        {
            string vWhereStatement = "";

            if (dsptxtPlaneFlightRootDesc.Text.Trim().Length > 0)
            {
                // Single quotes in the typed text are doubled so the text stays inside the quoted
                // literal, and the trailing % makes it a prefix match.
                vWhereStatement = vWhereStatement + string.Format(" AND {0} like '{1}%'", "PLANE_FLIGHT_ROOT_DESC", dsptxtPlaneFlightRootDesc.Text.Replace("'", "''"));
            }

            if (dspdtpFromDate.Text.Trim().Length > 0)
            {
                // The dates are converted with Date_To_Char and compared as quoted strings against
                // the stored departure date.
                vWhereStatement = vWhereStatement + string.Format(" AND {0} >= '{1}'", "PLANE_FLIGHT_ROOT_DEP_DATE", ToolsShare.Date_To_Char(dspdtpFromDate.Text));
            }

            if (dspdtpToDate.Text.Trim().Length > 0)
            {
                vWhereStatement = vWhereStatement + string.Format(" AND {0} <= '{1}'", "PLANE_FLIGHT_ROOT_DEP_DATE", ToolsShare.Date_To_Char(dspdtpToDate.Text));
            }

            // A null selection becomes 0, which is not -1, so it adds a condition of "= 0".
            if (ToolsShare.Nvl(dspcmbAirLineId.SelectedValue, 0) != -1)
            {
                vWhereStatement = vWhereStatement + string.Format(" AND {0} = {1}", "AIR_LINE_ID", ToolsShare.Nvl(dspcmbAirLineId.SelectedValue, 0m));
            }

            if (ToolsShare.Nvl(dspcmbAirPortIdFrom.SelectedValue, 0) != -1)
            {
                vWhereStatement = vWhereStatement + string.Format(" AND {0} = {1}", "AIR_PORT_ID_FROM", ToolsShare.Nvl(dspcmbAirPortIdFrom.SelectedValue, 0m));
            }

            if (ToolsShare.Nvl(dspcmbAirPortIdTo.SelectedValue, 0) != -1)
            {
                vWhereStatement = vWhereStatement + string.Format(" AND {0} = {1}", "AIR_PORT_ID_TO", ToolsShare.Nvl(dspcmbAirPortIdTo.SelectedValue, 0m));
            }

            toolsSearch.WhereStatement = vWhereStatement;
            // Clearing and reloading the count restarts paging from scratch. The rows then arrive
            // through SearchTable_Completed.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Handles every completion of the shared search client. Only results tagged "Binding"
        /// touch the grid, but the result-count label is updated on every completion.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                // Runs on the first result only. The columns are generated from the result's
                // shape, the move button is put back in front and frozen so it stays visible while
                // scrolling, and the two date columns get the date converter.
                if (toolsSearch.FlagFirstTime)
                {
                    dg1.Columns.Clear();
                    dg1.Columns.Add(DGMov);
                    dg1.FrozenColumnCount = 1;

                    toolsSearch.AddColumnToGrid(dg1, e.Result);

                    toolsSearch.FlagFirstTime = false;
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "PLANE_FLIGHT_ROOT_DEP_DATE")).Binding = new Binding { Converter = _SearchConverterDate, ConverterParameter = "PLANE_FLIGHT_ROOT_DEP_DATE", Mode = BindingMode.OneWay };
                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "PLANE_FLIGHT_ROOT_ARR_DATE")).Binding = new Binding { Converter = _SearchConverterDate, ConverterParameter = "PLANE_FLIGHT_ROOT_ARR_DATE", Mode = BindingMode.OneWay };
                }

                Tools.RemoveIfFirstRowDefault(e.Result);

                // dg1 is bound to the virtual collection, not to e.Result, so rows after the first
                // page are loaded on demand in dg1_LoadingRow.
                dg1.ItemsSource = toolsSearch.asyncVirtualC;
            }

            //To get Count
            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Shared by the filter fields. Enter reruns the search, and Down moves focus to the first
        /// row of dg1. The try block ignores a failure to select when there is no row.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding();
            }
            else if (e.Key == Key.Down)
            {
                dg1.Focus();
                try { dg1.SelectedIndex = 0; }
                catch (Exception) { }
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Each combo change reruns the search, but only after startup has finished filling the
        /// combos.
        /// </summary>
        private void dspcmbAirLineId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            {
                Binding();
            }
        }

        private void dspcmbAirPortIdFrom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            {
                Binding();
            }
        }

        private void dspcmbAirPortIdTo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_StartFlag == 1)
            {
                Binding();
            }
        }

        #endregion

        /// <summary>
        /// For each row dg1 shows, asks the virtual collection to load that index. Fully loaded
        /// rows are painted yellow when COUNT is positive and white otherwise. The white branch is
        /// needed because DataGrid reuses row containers.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int vNewIndex = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(vNewIndex);
            if (e.Row.DataContext != null)
            {
                RowDic vCurrentRow = e.Row.DataContext as RowDic;
                if (Tools.IsLoadingOrDeleted(vCurrentRow) == 0)
                {
                    if (ToolsShare.Nvl(vCurrentRow["COUNT"], 0) > 0)
                    {
                        e.Row.Background = new SolidColorBrush(Colors.Yellow);
                    }
                    else
                    {
                        e.Row.Background = new SolidColorBrush(Colors.White);
                    }
                }
            }
        }

        #region Data

        /// <summary>
        /// Moves the selected dg1 root into the flight. The description is always required, but the
        /// dates only once dg2 already has a row. A root already in dg2 is ignored without a
        /// message. Otherwise the sold-seat check runs, tagged "MOV".
        /// </summary>
        private void dg1btnMovDGRow_Click(object sender, RoutedEventArgs e)
        {
            txtPlaneFlightDesc.RaiseValidationError();
            if (lstPlaneFlightsRoots_PlaneFlightsD.Count() > 0)
            {
                dtpPlaneFlightDateGo.RaiseValidationErrorDtp();
                dtpPlaneFlightDateBack.RaiseValidationErrorDtp();
            }

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            // Read from the currently selected dg1 row. SaveD and SaveD_Completed read the same
            // index later, so the selection must not change while the chain runs.
            vPlaneFlightRootId = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m);

            foreach (var vPlaneFlightsRootsOne in lstPlaneFlightsRoots_PlaneFlightsD)
            {
                if (vPlaneFlightsRootsOne.Plane_Flight_Root_Id == vPlaneFlightRootId)
                {
                    return;
                }
            }

            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.GetFlightSalesRootCountFromPlaneFlightIdCompleted += _CreateFlightClientSvc_GetFlightSalesRootCountFromPlaneFlightIdCompleted;
            // The check is made for the whole flight (_PlaneFlightId), not for the chosen root.
            _CreateFlightClientSvc.GetFlightSalesRootCountFromPlaneFlightIdAsync(_PlaneFlightId, "MOV");
            //ShowBusyIndicator
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// The continuation for both the move and return buttons. A positive sold count blocks
        /// either action with a message. Otherwise UserState chooses between deleting a detail row
        /// ("RETURN") and adding one ("MOV").
        /// </summary>
        private void _CreateFlightClientSvc_GetFlightSalesRootCountFromPlaneFlightIdCompleted(object sender, RENVAREX.Silverlight.TrmCreateFlightService.GetFlightSalesRootCountFromPlaneFlightIdCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result);
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            MybusyIndicator.IsBusy = false;
            ckbPlaneFlightConfirmFlag.Focus();

            if (e.Result > 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    System.Windows.MessageBox.Show("هذه الرحلة او جزء منها مباع");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    System.Windows.MessageBox.Show("This part of flight or all is sold");
                }
                return;
            }

            // Deletes the selected dg2 row's detail record. vPlaneFlightRootId is set first so the
            // count refresh after the delete can find the matching dg1 row.
            if (e.UserState.ToString() == "RETURN")
            {
                vPlaneFlightRootId = 
                    ToolsShare.Nvl(lstPlaneFlightsRoots_PlaneFlightsD[dg2.SelectedIndex].Plane_Flight_Root_Id, 0m);

                DeletedEntityInfo F = new DeletedEntityInfo();
                F.EntityName = "TrmPlaneFlightsD";
                F.ColumnName = "plane_flight_d_id";
                F.ColumnData = ToolsShare.Nvl(lstPlaneFlightsRoots_PlaneFlightsD[dg2.SelectedIndex].Plane_Flight_D_Id, 0m);

                // Clearing first means only this one detail is sent for deletion.
                DeletedEntitiesInfo.Clear();
                DeletedEntitiesInfo.Add(F);

                var Ser1Client = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
                Ser1Client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                Ser1Client.DeleteAsync(DeletedEntitiesInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else if (e.UserState.ToString() == "MOV")
            {
                if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Id, 0m) == 0)
                {
                    PlaneFlights.Plane_Flight_Id = 0;
                    PlaneFlights.Plane_Flight_Desc = txtPlaneFlightDesc.Text;

                    // The pickers are refreshed from the entity's stored dates, so a new flight
                    // with no dates leaves them blank.
                    if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Go, 0) > 0)
                    {
                        dtpPlaneFlightDateGo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Go));
                    }
                    else
                    {
                        dtpPlaneFlightDateGo.Text = "";
                    }

                    if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Back, 0) > 0)
                    {
                        dtpPlaneFlightDateBack.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Back));
                    }
                    else
                    {
                        dtpPlaneFlightDateBack.Text = "";
                    }

                    if (ckbPlaneFlightConfirmFlag.IsChecked == true)
                    {
                        PlaneFlights.Plane_Flight_Confirm_Flag = 1;
                    }
                    else
                    {
                        PlaneFlights.Plane_Flight_Confirm_Flag = 0;
                    }

                    PlaneFlightsForSave.Clear();
                    PlaneFlightsForSave.Add(PlaneFlights);

                    svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
                    _CreateFlightClientSvc.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
                    _CreateFlightClientSvc.SaveMAsync(PlaneFlightsForSave, "SAVE_ROW");
                }
                else
                {
                    SaveD();
                }
            }
        }

        /// <summary>
        /// A positive result is the saved master id. "SAVE_ROW" stores it and continues the move
        /// with SaveD, while "OK_BUTTON" continues to closing. A zero or negative result ends both
        /// paths silently.
        /// </summary>
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result);
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            if (e.Result > 0)
            {
                if (e.UserState.ToString() == "SAVE_ROW")
                {
                    PlaneFlights.Plane_Flight_Id = e.Result;
                    SaveD();
                }
                else if (e.UserState.ToString() == "OK_BUTTON")
                {
                    OKButton_ClickEvent();
                }
            }
        }

        /// <summary>
        /// Builds one new detail record (id 0) that links the master flight to the selected dg1
        /// root, and sends it together with the master id.
        /// </summary>
        private void SaveD()
        {
            PlaneFlightsD = new TrmPlaneFlightsD();
            PlaneFlightsD.Plane_Flight_D_Id = 0;
            PlaneFlightsD.Plane_Flight_Id = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Id, 0m);
            PlaneFlightsD.Plane_Flight_Root_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m);

            PlaneFlightsDForSave.Clear();
            PlaneFlightsDForSave.Add(PlaneFlightsD);

            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.SaveDCompleted += new EventHandler<SaveDCompletedEventArgs>(SaveD_Completed);
            _CreateFlightClientSvc.SaveDAsync(ToolsShare.Nvl(PlaneFlightsD.Plane_Flight_Id, 0m), PlaneFlightsDForSave);
        }

        /// <summary>
        /// A positive result is the new detail id. The dg2 row is built from the selected dg1 row,
        /// the flight dates are recalculated locally, and the root's count is requested so its dg1
        /// row can be repainted.
        /// </summary>
        private void SaveD_Completed(object sender, SaveDCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result);
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            if (e.Result > 0)
            {
                PlaneFlightsD.Plane_Flight_D_Id = e.Result;

                PlaneFlightsRoots_PlaneFlightsDOne = new PlaneFlightsRoots_PlaneFlightsD();
                PlaneFlightsRoots_PlaneFlightsDOne.Air_Line_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_LINE_ID"], 0m);
                PlaneFlightsRoots_PlaneFlightsDOne.Air_Port_Id_From = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_FROM"], 0m);
                PlaneFlightsRoots_PlaneFlightsDOne.Air_Port_Id_To = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_TO"], 0m);
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_D_Id = PlaneFlightsD.Plane_Flight_D_Id;
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Id = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Id, 0m);
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Arr = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Arr_Date = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_DATE"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Arr_Time = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_TIME"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Dep = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Dep_Date = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_DATE"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Dep_Time = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_TIME"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Desc = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DESC"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m);
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Period = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_PERIOD"], "");
                PlaneFlightsRoots_PlaneFlightsDOne.Plane_Flight_Root_Seats_Num = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_SEATS_NUM"], 0);

                // The list is an ObservableCollection bound to dg2, so the new row appears there
                // without rebinding.
                lstPlaneFlightsRoots_PlaneFlightsD.Add(PlaneFlightsRoots_PlaneFlightsDOne);

                // Only PlaneFlights and the pickers change here. The new dates reach the server on
                // the next master save, such as the OK button.
                FillDate();

                svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
                _CreateFlightClientSvc.GetTrmPlaneFlightRootsCountCompleted += _CreateFlightClientSvc_GetTrmPlaneFlightRootsCountCompleted;
                _CreateFlightClientSvc.GetTrmPlaneFlightRootsCountAsync(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"], 0m));
            }
        }

        /// <summary>
        /// Replaces the dg1 row for vPlaneFlightRootId with a copy whose COUNT is the server's new
        /// count, so the row colour follows moves and returns. If that root is not among the loaded
        /// rows, only the busy indicator is cleared.
        /// </summary>
        private void _CreateFlightClientSvc_GetTrmPlaneFlightRootsCountCompleted(object sender, GetTrmPlaneFlightRootsCountCompletedEventArgs e)
        {
            //Check Error
            string vMessage = Tools.IsErrorEntity(e.Result);
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            RowDic vRowDic = toolsSearch.asyncVirtualC.Where(p => ToolsShare.Nvl(p["PLANE_FLIGHT_ROOT_ID"], 0m) == vPlaneFlightRootId).FirstOrDefault();
            if (vRowDic != null)
            {
                // Selecting the row makes dg1.SelectedIndex point at it, and the copy below reads
                // every value through that index.
                dg1.SelectedItem = vRowDic;

                // Every key is added to the new row first, then filled from the selected row, and
                // COUNT takes the count just returned. Only the name columns of the current
                // language are copied.
                RowDic RowDicOne = new RowDic(toolsSearch.asyncVirtualC);
                RowDicOne["PLANE_FLIGHT_ROOT_ID"] = null;
                RowDicOne["RowNo"] = null;
                RowDicOne["COUNT"] = null;
                RowDicOne["AIR_LINE_ID"] = null;
                RowDicOne["AIR_PORT_ID_FROM"] = null;
                RowDicOne["AIR_PORT_ID_TO"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_SEATS_NUM"] = null;
                RowDicOne["SEATS_NUM_SOLD_SUM"] = null;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    RowDicOne["AIR_LINE_NAME_A"] = null;
                    RowDicOne["AIR_PORT_NAME_A_FROM"] = null;
                    RowDicOne["AIR_PORT_NAME_A_TO"] = null;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    RowDicOne["AIR_LINE_NAME_A"] = null;
                    RowDicOne["AIR_PORT_NAME_E_FROM"] = null;
                    RowDicOne["AIR_PORT_NAME_E_TO"] = null;
                }

                RowDicOne["PLANE_FLIGHT_ROOT_DESC"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_PERIOD"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_DEP_DATE"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_DEP_TIME"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_ARR_DATE"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_ARR_TIME"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_DEP"] = null;
                RowDicOne["PLANE_FLIGHT_ROOT_ARR"] = null;

                RowDicOne["PLANE_FLIGHT_ROOT_ID"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ID"];
                RowDicOne["RowNo"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["RowNo"];
                RowDicOne["COUNT"] = ToolsShare.Nvl(e.Result, 0);
                RowDicOne["AIR_LINE_ID"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_LINE_ID"];
                RowDicOne["AIR_PORT_ID_FROM"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_FROM"];
                RowDicOne["AIR_PORT_ID_TO"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_ID_TO"];
                RowDicOne["PLANE_FLIGHT_ROOT_SEATS_NUM"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_SEATS_NUM"];
                RowDicOne["SEATS_NUM_SOLD_SUM"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["SEATS_NUM_SOLD_SUM"];
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    RowDicOne["AIR_LINE_NAME_A"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_LINE_NAME_A"];
                    RowDicOne["AIR_PORT_NAME_A_FROM"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_NAME_A_FROM"];
                    RowDicOne["AIR_PORT_NAME_A_TO"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_NAME_A_TO"];
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    RowDicOne["AIR_LINE_NAME_E"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_LINE_NAME_E"];
                    RowDicOne["AIR_PORT_NAME_E_FROM"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_NAME_E_FROM"];
                    RowDicOne["AIR_PORT_NAME_E_TO"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["AIR_PORT_NAME_E_TO"];
                }

                RowDicOne["PLANE_FLIGHT_ROOT_DESC"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DESC"];
                RowDicOne["PLANE_FLIGHT_ROOT_PERIOD"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_PERIOD"];
                RowDicOne["PLANE_FLIGHT_ROOT_DEP_DATE"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_DATE"];
                RowDicOne["PLANE_FLIGHT_ROOT_DEP_TIME"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP_TIME"];
                RowDicOne["PLANE_FLIGHT_ROOT_ARR_DATE"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_DATE"];
                RowDicOne["PLANE_FLIGHT_ROOT_ARR_TIME"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR_TIME"];
                RowDicOne["PLANE_FLIGHT_ROOT_DEP"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_DEP"];
                RowDicOne["PLANE_FLIGHT_ROOT_ARR"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["PLANE_FLIGHT_ROOT_ARR"];

                // The row object is replaced rather than edited, and the reset makes dg1 reload
                // its rows. The reload runs dg1_LoadingRow again, which repaints using the new
                // COUNT.
                toolsSearch.asyncVirtualC[dg1.SelectedIndex] = RowDicOne;
                toolsSearch.asyncVirtualC.FireCollectionReset();
            }
            //Close BusyIndicator
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Copies the form into the master entity, recalculates its dates from dg2, and saves it
        /// tagged "OK_BUTTON", so SaveM_Completed closes the page afterwards. dg2's list must
        /// already be loaded, because FillDate reads it.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            PlaneFlights.Plane_Flight_Id = ToolsShare.Nvl(PlaneFlights.Plane_Flight_Id, 0m);
            PlaneFlights.Plane_Flight_Desc = txtPlaneFlightDesc.Text;
            FillDate();
            if (ckbPlaneFlightConfirmFlag.IsChecked == true)
            {
                PlaneFlights.Plane_Flight_Confirm_Flag = 1;
            }
            else
            {
                PlaneFlights.Plane_Flight_Confirm_Flag = 0;
            }

            PlaneFlightsForSave.Clear();
            PlaneFlightsForSave.Add(PlaneFlights);

            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
            _CreateFlightClientSvc.SaveMAsync(PlaneFlightsForSave, "OK_BUTTON");
        }

        /// <summary>
        /// Selects the first dg1 row when none is selected, then closes only if the search has
        /// results. A ChildWindow host is closed through its DialogResult, a floating window
        /// through Close. After that DialogResult is set and Closed is raised.
        /// </summary>
        private void OKButton_ClickEvent()
        {
            if (dg1.SelectedItem == null)
            {
                dg1.SelectedIndex = 0;
            }
            if (toolsSearch.Count > 0)
            {
                if (ChildWindowHosted != null)
                {
                    ChildWindowHosted.DialogResult = true;
                }
                else if (FloatingWindowHosted != null)
                {
                    FloatingWindowHosted.Close();
                }

                this.DialogResult = true;
                if (Closed != null)
                {
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Starts returning the selected dg2 row with the same sold-seat check, tagged "RETURN".
        /// The delete itself happens in the shared continuation.
        /// </summary>
        private void dg2btnReturnDGRow_Click(object sender, RoutedEventArgs e)
        {
            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.GetFlightSalesRootCountFromPlaneFlightIdCompleted += _CreateFlightClientSvc_GetFlightSalesRootCountFromPlaneFlightIdCompleted;
            _CreateFlightClientSvc.GetFlightSalesRootCountFromPlaneFlightIdAsync(_PlaneFlightId, "RETURN");
            //ShowBusyIndicator
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        /// <summary>
        /// Once the detail is deleted, the returned root's count is requested using the selected
        /// dg2 row's root id. Only then is that row removed, because after the removal the same
        /// index would point at another row.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {

            string vMessage = Tools.IsErrorEntity(e.Result);
            if (vMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vMessage);
                return;
            }

            svcCreateFlightClient _CreateFlightClientSvc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.TrmCreateFlightService.svcCreateFlightClient>();
            _CreateFlightClientSvc.GetTrmPlaneFlightRootsCountCompleted += _CreateFlightClientSvc_GetTrmPlaneFlightRootsCountCompleted;
            _CreateFlightClientSvc.GetTrmPlaneFlightRootsCountAsync(lstPlaneFlightsRoots_PlaneFlightsD[dg2.SelectedIndex].Plane_Flight_Root_Id);

            lstPlaneFlightsRoots_PlaneFlightsD.Remove(lstPlaneFlightsRoots_PlaneFlightsD[dg2.SelectedIndex]);
        }

        //---------------------------------------------------------------

        private void FillDate()
        {
            // Scans the departure dates of the dg2 rows as numbers. vMaxDate ends as the smallest
            // value, and it becomes the go date. vMinDate ends as the largest, and it becomes the
            // back date. For values 30, 10 and 70 the go date is 10 and the back date is 70. A row
            // with no date counts as 0, and an empty list leaves both at 0; either way the pickers
            // are cleared below.
            int vMaxDate = 0;
            int vMinDate = 0;
            if (lstPlaneFlightsRoots_PlaneFlightsD.Count() > 0)
            {
                vMaxDate = ToolsShare.Nvl(lstPlaneFlightsRoots_PlaneFlightsD[0].Plane_Flight_Root_Dep_Date, 0);
                vMinDate = ToolsShare.Nvl(lstPlaneFlightsRoots_PlaneFlightsD[0].Plane_Flight_Root_Dep_Date, 0);

                foreach (var item in lstPlaneFlightsRoots_PlaneFlightsD)
                {
                    if (ToolsShare.Nvl(item.Plane_Flight_Root_Dep_Date, 0) < vMaxDate)
                    {
                        vMaxDate = ToolsShare.Nvl(item.Plane_Flight_Root_Dep_Date, 0);
                    }

                    if (ToolsShare.Nvl(item.Plane_Flight_Root_Dep_Date, 0) > vMinDate)
                    {
                        vMinDate = ToolsShare.Nvl(item.Plane_Flight_Root_Dep_Date, 0);
                    }
                }
            }
            // The values are stored back as strings, and the pickers are then set from those
            // strings by the same rule used when loading: a positive value is converted to a date,
            // and anything else clears the picker.
            PlaneFlights.Plane_Flight_Date_Go = ToolsShare.Nvl(vMaxDate, "");
            PlaneFlights.Plane_Flight_Date_Back = ToolsShare.Nvl(vMinDate, "");

            if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Go, 0) > 0)
            {
                dtpPlaneFlightDateGo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Go));
            }
            else
            {
                dtpPlaneFlightDateGo.Text = "";
            }

            if (ToolsShare.Nvl(PlaneFlights.Plane_Flight_Date_Back, 0) > 0)
            {
                dtpPlaneFlightDateBack.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlights.Plane_Flight_Date_Back));
            }
            else
            {
                dtpPlaneFlightDateBack.Text = "";
            }
        }
    }
}
