/*
 * Shows, adds, edits and deletes the TrmPlaneFlightsRoots rows of one plane reservation in a child
 * window, loading and saving them through WCF service clients. Loading is a chain of asynchronous
 * calls: the constructor asks for company info, that callback asks for the airport combo lists,
 * and that callback asks for the reservation's rows and binds them to dg1. Permission and language
 * settings load alongside and make the layout visible. The sp1 panel edits one row at a time: the
 * grid's edit button copies a row into it and remembers its index, and btnAddRow_Click builds an
 * entity from the panel and saves it as a one-row batch. Date and time edits recompute the period
 * and cost fields, which are formatted with the company format stored by the first callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls.Primitives;
using System.Threading;
using System.Globalization;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SerSServeService;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmPlaneFlightsRootsService;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPlaneFlightsRoots : ChildWindow
    {
        # region Fields

        /// <summary>
        /// Set in GetCompanyInfo_Completed; its Company_Digital_Format formats every cost text, so
        /// cost code must not run before that callback.
        /// </summary>
        private Companies _Companies;

        /// <summary>
        /// Public and never assigned here, so whoever opens the window sets it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Reservation window bounds from the constructor; DateCalPeriodAndCost compares them with
        /// the picked dates after passing both through Nvl, so they must use the same form that
        /// ToolsShare.Date_To_Char produces.
        /// </summary>
        private string _PlaneRsrvFromDate = "";
        private string _PlaneRsrvToDate = "";
        /// <summary>
        /// Reservation id used to load, save and tag rows; the value -1 also switches the cost
        /// fields on in the constructor.
        /// </summary>
        private decimal _PlaneRsrvId;
        private decimal _AirLineId;
        /// <summary>
        /// Cost per hour of the reservation, multiplied by the period in hours to get the row cost.
        /// </summary>
        private double _PlaneRsrvHoursCost;
        private int _PlaneRsrvSeatNum;
        /// <summary>
        /// Cached per-seat and total costs, set by DateCalPeriodAndCost or by the edit button and
        /// copied as they stand into the next saved entity.
        /// </summary>
        private double _PlaneFlightRootAdlCost;
        private double _PlaneFlightRootAdlCostTotal;
        /// <summary>
        /// Batch handed to SaveAsync; it is cleared before each save, so it holds exactly one row
        /// per call.
        /// </summary>
        ObservableCollection<TrmPlaneFlightsRoots> PlaneFlightsRootsForSave
             = new ObservableCollection<TrmPlaneFlightsRoots>();

        /// <summary>
        /// Raised by btnOk_Click just before the window closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        // Cobmoes Sources:
        List<ListOfCombo> lstAirPortFrom ;

        /// <summary>
        /// Filled by FillComboes_Completed from the same entries as lstAirPortFrom but as a
        /// separate list, so each combo and converter gets its own list instance.
        /// </summary>
        List<ListOfCombo> lstAirPortTo ;
        // Converter For ID to Name
        RowIDToNameConverter<ListOfCombo, TrmPlaneFlightsRoots> ConVerlstAirPort1;
        /// <summary>
        /// Turn the airport ids of a grid row into display names; created once and given fresh
        /// lists on each combo load.
        /// </summary>
        RowIDToNameConverter<ListOfCombo, TrmPlaneFlightsRoots> ConVerlstAirPort2;

        /// <summary>
        /// Grid source; edits replace items by index and successful deletes remove them.
        /// </summary>
        ObservableCollection<TrmPlaneFlightsRoots> PlaneFlightsRoots ;

        /// <summary>
        /// Entity most recently built by btnAddRow_Click; Save_Completed reads it, so it must still
        /// hold the entity that was sent when the save returns.
        /// </summary>
        TrmPlaneFlightsRoots
                TrmPlaneFlightsRootsOne ;

        /// <summary>
        /// Created in ChildWindow_Loaded and connected on first focus; the scroll helpers in
        /// Save_Completed and btnAddRow_GotFocus read its scroll bars.
        /// </summary>
        ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Screen key passed to LangPermSetting for this window's language texts and permissions.
        /// </summary>
        string _ScreenPerm = "pgPlaneFlightsRoots";

        RENVAREXLaneguage _Lng ;

        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Keys sent to DeleteAsync; it is cleared only after a delete succeeds, so entries from a
        /// failed delete are sent again with the next one.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo =
            new ObservableCollection<DeletedEntityInfo>();

        /// <summary>
        /// Stays 0 until the from-airport combo first loses focus; while 0, every layout pass moves
        /// focus back to that combo.
        /// </summary>
        int _FisrtFocusControlFlag;

        // TabIndex Helper
        TabInexOrder tabOrder = new TabInexOrder();
        # endregion
        # region Constructor

        // Constructor for Add
        public pgPlaneFlightsRoots(decimal vPlaneRsrvId, decimal vAirLineId,
            string vPlaneRsrvFromDate, string vPlaneRsrvToDate,
            double vPlaneRsrvHoursCost, int vPlaneRsrvSeatNum)
        {
            // Language is read before InitializeComponent so the title and flow direction can be
            // set right after the controls exist.
            _Lng = CommonValues.Lng;

            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic) this.Title = "تقطيعةرحلات الطيارات";
            if (_Lng == RENVAREXLaneguage.English) this.Title = "Plane flights roots";

            if (_Lng == RENVAREXLaneguage.Arabic) this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            if (_Lng == RENVAREXLaneguage.English) this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Permission and language settings load asynchronously; GetPerm_Completed fills the
            // texts and sets opacity back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Layout stays invisible until GetPerm_Completed runs, so the user never sees
            // untranslated or not yet hidden controls.
            LayoutRoot.Opacity = 0;

            sp1txtPlaneFlightRootAdlCostTotal.IsReadOnly = true;

            // Any id other than -1 shows the seat count read-only and hides both cost columns and
            // panels; -1 makes seats and per-seat cost editable and shows the cost fields, while
            // the total stays read-only.
            if (vPlaneRsrvId != -1)
            {
                sp1txtPlaneFlightRootSeatsNum.IsReadOnly = true;
                Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootAdlCost").Visibility = Visibility.Collapsed;
                sp1spPlaneFlightRootAdlCost.Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootAdlCostTotal").Visibility = Visibility.Collapsed;
                sp1spPlaneFlightRootAdlCostTotal.Visibility = Visibility.Collapsed;
            }
            else
            {
                sp1txtPlaneFlightRootSeatsNum.IsReadOnly = false;
                Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootAdlCost").Visibility = Visibility.Visible;
                sp1spPlaneFlightRootAdlCost.Visibility = Visibility.Visible;
                sp1txtPlaneFlightRootAdlCost.IsReadOnly = false;
                Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootAdlCostTotal").Visibility = Visibility.Visible;
                sp1spPlaneFlightRootAdlCostTotal.Visibility = Visibility.Visible;
            }

            _FisrtFocusControlFlag = 0;
            this._PlaneRsrvId = vPlaneRsrvId;
            this._PlaneRsrvFromDate = vPlaneRsrvFromDate;
            this._PlaneRsrvToDate = vPlaneRsrvToDate;
            this._PlaneRsrvHoursCost = vPlaneRsrvHoursCost;
            this._PlaneRsrvSeatNum = vPlaneRsrvSeatNum;
            this._AirLineId = vAirLineId;
            // Attaches the empty-period check that btnAddRow_Click forces before each save.
            MyValidation();
            // Cloned because the current culture can be read-only; the copy is writable and, once
            // assigned, gives the whole thread the yyyy/MM/dd date and h:mm tt time patterns.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            sp1dtpPlaneFlightRootDepDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpPlaneFlightRootArrDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1tmpPlaneFlightRootDepTime.Format = new CustomTimeFormat("HH:mm");
            sp1tmpPlaneFlightRootArrTime.Format = new CustomTimeFormat("HH:mm");
            // Starts the seat count from the reservation's seat number.
            sp1txtPlaneFlightRootSeatsNum.Text = _PlaneRsrvSeatNum.Nvl("");

            TabOrder();
        
            // Formatting Date column in datagrid and show only date
            DateConverter<TrmPlaneFlightsRoots> conv1 = new DateConverter<TrmPlaneFlightsRoots>();
            dg1txtPlaneFlightRootDepDate = Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootDepDate") as DataGridTextColumn;
            dg1txtPlaneFlightRootDepDate.Binding = new Binding()
            {
                Converter = conv1,
                ConverterParameter = "Plane_Flight_Root_Dep_Date",
                Mode = BindingMode.OneWay,
            };
            DateConverter<TrmPlaneFlightsRoots> conv2 = new DateConverter<TrmPlaneFlightsRoots>();
            dg1txtPlaneFlightRootArrDate = Tools.GetColFromColName(dg1, "dg1txtPlaneFlightRootArrDate") as DataGridTextColumn;
            dg1txtPlaneFlightRootArrDate.Binding = new Binding()
            {
                Converter = conv2,
                ConverterParameter = "Plane_Flight_Root_Arr_Date",
                Mode = BindingMode.OneWay,
            };

            // First step of the load chain; the busy indicator set below stays on until the rows
            // arrive or a step reports an error.
            svcSServeClient client = RenvarexWcfFactory.Create<svcSServeClient>();

            client.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);

            client.GetCompanyInfoAsync();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

            MybusyIndicator.IsBusy = true;

        }

        # endregion
        # region Functions

        /// <summary>
        /// Rebuilds the tab order from scratch in the order the controls are registered; the
        /// from-airport combo is registered a second time with a tag after the add button.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            // Passed to the helper with the counter set to 1 before registering and decreased by
            // one at the end.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1cmbAirPortIdFrom);
            tabOrder.ControlLstAdd(sp1cmbAirPortIdTo);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootDesc);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootPeriod);
            tabOrder.ControlLstAdd(sp1dtpPlaneFlightRootDepDate);
            tabOrder.ControlLstAdd(sp1tmpPlaneFlightRootDepTime);
            tabOrder.ControlLstAdd(sp1dtpPlaneFlightRootArrDate);
            tabOrder.ControlLstAdd(sp1tmpPlaneFlightRootArrTime);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootDep);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootArr);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootSeatsNum);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootAdlCost);
            tabOrder.ControlLstAdd(sp1txtPlaneFlightRootAdlCostTotal);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1cmbAirPortIdFrom, "#1");
            tabOrder.ControlLstAdd(btnOk);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.TabOderedCount -= 1;
        } 
        /// <summary>
        /// Hooks the period text box to its custom validation delegate through
        /// Extensions.SetValidation.
        /// </summary>
        void MyValidation()
        {
            var customDel = new CustomValidationRENVAREX();
            
            customDel.customDel = new CustomValidationRENVAREX.CustomDel(sp1txtPlaneFlightRootPeriod_Validation);
            Extensions.SetValidation(sp1txtPlaneFlightRootPeriod, customDel);

            var commonValid = new CustomValidation();
        }
        /// <summary>
        /// Ignores its argument and reads the text box itself; an empty period throws
        /// ValidationException so the error reaches the validation summary, and any other text
        /// returns null.
        /// </summary>
        public string  sp1txtPlaneFlightRootPeriod_Validation(string vStr)
        {
            if ( sp1txtPlaneFlightRootPeriod.Text.Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.EmptyPeriod);
            }
            return null;
        }
            
        void MyToolTips()
        {

        }

        /// <summary>
        /// Runs once the language and permission data arrive: fills control texts, applies the
        /// HIDDEN setting, then shows the layout hidden by the constructor.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Fill Lanuages Controls:
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
            // End Here
        }
        /// <summary>
        /// Second link of the load chain; only a CONTINUE reply from Tools.IsErrorEntity proceeds,
        /// anything else is shown as a message and stops the chain with the busy indicator off.
        /// </summary>
        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            string _Msg = Tools.IsErrorEntity<Companies>(e.Result);

            if (_Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Msg);
                return;
            }
            // Stored before the combos load because cost formatting needs Company_Digital_Format.
            _Companies = e.Result;

            svcPlaneFlightsRootsClient client
                = RenvarexWcfFactory.Create<svcPlaneFlightsRootsClient>();

            client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);

            client.FillComboesAsync();

        }
        /// <summary>
        /// Only builds the link between sv1, dg1 and sp1; the connection itself waits for the first
        /// GotFocus, when the layout has real sizes.
        /// </summary>
        void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Connect Controll Scroll
            ScrollViewConnect =
            new ConnectScrolls(this.sv1, dg1, this.sp1);

            // End Connect

        }
        void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            ConnectScrollView();
        }
        /// <summary>
        /// Connects once; UpdateLayout first forces a layout pass so the scroll sizes are current.
        /// </summary>
        void ConnectScrollView()
        {
            if (!ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                // Connect Controll Scroll
                ScrollViewConnect.ConnectScroll();
                // End Connect
            } 
        }
        /// <summary>
        /// LayoutUpdated fires after every layout pass, so this keeps focus on the from-airport
        /// combo until that combo's LostFocus sets the flag.
        /// </summary>
        void ChildWindow_LayoutUpdated(object sender, EventArgs e)
        {
            if (_FisrtFocusControlFlag == 0)
            {
                sp1cmbAirPortIdFrom.Focus();
            }

        }
        /// <summary>
        /// Recomputes the period and the costs from the two date pickers and two time pickers; all
        /// four LostFocus handlers call it.
        /// </summary>
        void DateCalPeriodAndCost(string vControlName)
        {
            int vPlaneRsrvFromFlag = 0;
            int vPlaneRsrvToFlag = 0;
            // Nothing changes until both dates have text.
            if (sp1dtpPlaneFlightRootDepDate.Text.Length > 0 && sp1dtpPlaneFlightRootArrDate.Text.Length > 0)
            {
                // arrTime joins the arrival date with the clock of the arrival time picker, and
                // depTime2 joins the departure date with the clock of the departure time picker.
                DateTime depTime = Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value);
                DateTime arrTimeDate = Convert.ToDateTime(sp1dtpPlaneFlightRootArrDate.Text);
                DateTime arrTime = new DateTime(arrTimeDate.Year, arrTimeDate.Month, arrTimeDate.Day, depTime.Hour, depTime.Minute, depTime.Second);
                DateTime arrTime2 = Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value);
                DateTime depTimeDate = Convert.ToDateTime(sp1dtpPlaneFlightRootDepDate.Text);
                DateTime depTime2 = new DateTime(depTimeDate.Year, depTimeDate.Month, depTimeDate.Day, arrTime2.Hour, arrTime2.Minute, arrTime2.Second);

                // Each date counts only when it lies inside the reservation window, both ends
                // included, compared as the numbers Nvl returns for the Date_To_Char texts.
                if (_PlaneRsrvFromDate.Nvl(0) <= ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text).Nvl(0)
                    && _PlaneRsrvToDate.Nvl(0) >= ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text).Nvl(0))
                {
                    vPlaneRsrvFromFlag = 1;
                }
                if (_PlaneRsrvFromDate.Nvl(0) <= ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text).Nvl(0)
                    && _PlaneRsrvToDate.Nvl(0) >= ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text).Nvl(0))
                {
                    vPlaneRsrvToFlag = 1;
                }
                // When either date is outside the window, the period and costs keep their old
                // values.
                if (vPlaneRsrvFromFlag == 1 && vPlaneRsrvToFlag == 1)
                {
                    // Departure on an earlier day than arrival always gives a period; on the same
                    // day the departure clock must not be later than the arrival clock; any other
                    // order clears the period only.
                    if (ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text).Nvl(0) < ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text).Nvl(0))
                    {
                        // The next line reads this text as hours before the colon and minutes
                        // after it.
                        sp1txtPlaneFlightRootPeriod.Text = Tools.GetDifferenceHour(depTime2, arrTime);

                        // Minutes become a fraction of an hour through a time difference, e.g. a
                        // period of 2:30 gives 2 + 0.5 = 2.5 hours.
                        double vhrs = sp1txtPlaneFlightRootPeriod.Text.Split(':')[0].Nvl(0) + (Convert.ToDateTime("00:" + sp1txtPlaneFlightRootPeriod.Text.Split(':')[1]) - Convert.ToDateTime("00:00")).TotalHours;
                        // Per-seat cost is hourly cost times hours divided by seats, with a zero
                        // seat count treated as 1; e.g. 300 per hour, 2.5 hours and 10 seats give
                        // 75.
                        _PlaneFlightRootAdlCost = _PlaneRsrvHoursCost.Nvl(0.0) * vhrs / (sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0.0) == 0.0 ? 1 : sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0.0));
                        sp1txtPlaneFlightRootAdlCost.Text = _PlaneFlightRootAdlCost.ToString(_Companies.Company_Digital_Format);
                        // Total is per-seat cost times seats, e.g. 75 × 10 = 750; with zero seats
                        // the per-seat cost is 750 and the total 0.
                        _PlaneFlightRootAdlCostTotal = _PlaneFlightRootAdlCost * sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0);
                        sp1txtPlaneFlightRootAdlCostTotal.Text = _PlaneFlightRootAdlCostTotal.ToString(_Companies.Company_Digital_Format);
                    }
                    else if (ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text).Nvl(0) == ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text).Nvl(0)
                        && Tools.Date_To_Time_To_Char(Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value)).Nvl(0) <= Tools.Date_To_Time_To_Char(Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value)).Nvl(0))
                    {

                        // Same calculation as the earlier-day branch, e.g. 08:00 to 09:15 gives
                        // 1.25 hours.
                        sp1txtPlaneFlightRootPeriod.Text = Tools.GetDifferenceHour(depTime2, arrTime);

                        double vhrs = sp1txtPlaneFlightRootPeriod.Text.Split(':')[0].Nvl(0) + (Convert.ToDateTime("00:" + sp1txtPlaneFlightRootPeriod.Text.Split(':')[1]) - Convert.ToDateTime("00:00")).TotalHours;
                        _PlaneFlightRootAdlCost = _PlaneRsrvHoursCost.Nvl(0.0) * vhrs / (sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0.0) == 0.0 ? 1 : sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0.0));
                        sp1txtPlaneFlightRootAdlCost.Text = _PlaneFlightRootAdlCost.ToString(_Companies.Company_Digital_Format);
                        _PlaneFlightRootAdlCostTotal = _PlaneFlightRootAdlCost * sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0);
                        sp1txtPlaneFlightRootAdlCostTotal.Text = _PlaneFlightRootAdlCostTotal.ToString(_Companies.Company_Digital_Format);
                    }
                    else
                    {
                        sp1txtPlaneFlightRootPeriod.Text = "";
                    }
                }
            }
        }
        # endregion
        # region Events
        # region Data Events

        /// <summary>
        /// Third link of the load chain; it fills both airport combos and grid converters, then
        /// asks for the reservation's rows.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Get Error:
            string _Msg = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            // Only the first result entry is checked for an error.
            if (_Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Msg);
                return;
            }
            // End Here

            Collection<ListOfCombo> comboSource = e.Result;

            // Both airport lists take the entries tagged lstAirPorts.
            lstAirPortFrom =
                comboSource.Where(p => p.EntityName == "lstAirPorts")
                .ToList();

            lstAirPortTo =
                comboSource.Where(p => p.EntityName == "lstAirPorts")
                .ToList();

            // Assign Collection To Combo
            sp1cmbAirPortIdFrom.ItemsSource = lstAirPortFrom;
            // DisplayMemberPath and SelectedValuePath match the Id and NameA members given to the
            // grid converters, so the combos and the grid show the same names.
            sp1cmbAirPortIdFrom.DisplayMemberPath = "NameA";
            sp1cmbAirPortIdFrom.SelectedValuePath = "Id";
            sp1cmbAirPortIdTo.ItemsSource = lstAirPortTo;
            sp1cmbAirPortIdTo.DisplayMemberPath = "NameA";
            sp1cmbAirPortIdTo.SelectedValuePath = "Id";

            // Converter and column binding are set up only the first time; later loads just swap
            // in the new list.
            if (ConVerlstAirPort1 == null)
            {
                // Arguments name the row's airport property, then the list's key and display
                // members.
                ConVerlstAirPort1 =
                    new RowIDToNameConverter<ListOfCombo, TrmPlaneFlightsRoots>(
                        "Air_Port_Id_From", "Id", "NameA");
                ConVerlstAirPort1.ComboList = lstAirPortFrom;
                dg1txtAirPortIdFrom = Tools.GetColFromColName(dg1, "dg1txtAirPortIdFrom") as DataGridTextColumn;
                dg1txtAirPortIdFrom.Binding = new Binding()
                {
                    Converter = ConVerlstAirPort1,
                    Mode = BindingMode.OneWay,
                };
            }else
            {
                ConVerlstAirPort1.ComboList = lstAirPortFrom;    
            }

            if (ConVerlstAirPort2 == null)
            {
                ConVerlstAirPort2 =
                    new RowIDToNameConverter<ListOfCombo, TrmPlaneFlightsRoots>(
                        "Air_Port_Id_To", "Id", "NameA");
                ConVerlstAirPort2.ComboList = lstAirPortTo;
                dg1txtAirPortIdTo = Tools.GetColFromColName(dg1, "dg1txtAirPortIdTo") as DataGridTextColumn;
                dg1txtAirPortIdTo.Binding = new Binding()
                {
                    Converter = ConVerlstAirPort2,
                    Mode = BindingMode.OneWay,
                };
            }
            else
            {
                ConVerlstAirPort2.ComboList = lstAirPortTo;
            }

            svcPlaneFlightsRootsClient client
                = RenvarexWcfFactory.Create<svcPlaneFlightsRootsClient>();

            client.GetPlaneFlightsRootsByRsrvIdCompleted += new EventHandler<GetPlaneFlightsRootsByRsrvIdCompletedEventArgs>(GetPlaneFlightsRootsByRsrvId_Completed);

            // Last request of the load chain; its callback binds the grid and turns the busy
            // indicator off.
            client.GetPlaneFlightsRootsByRsrvIdAsync(_PlaneRsrvId);

        }

        /// <summary>
        /// Binds the rows to dg1: a null result gives an empty collection, or hands the existing
        /// one to Tools.ClearFields, while a result replaces the collection.
        /// </summary>
        void GetPlaneFlightsRootsByRsrvId_Completed(object sender, GetPlaneFlightsRootsByRsrvIdCompletedEventArgs e)
        {
            // A null result is passed as null to the error check and, if that returns CONTINUE,
            // reaches the empty-collection branch below.
            string _Msg = Tools.IsErrorEntity<TrmPlaneFlightsRoots>(e.Result == null ? null : e.Result.FirstOrDefault());
            if (_Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Msg);
                return;
            }
            try
            {
                if (e.Result == null)
                {
                    if (PlaneFlightsRoots == null)
                    {
                        PlaneFlightsRoots = new ObservableCollection<TrmPlaneFlightsRoots>();
                    }
                    else
                    {
                        Tools.ClearFields<ObservableCollection<TrmPlaneFlightsRoots>>(PlaneFlightsRoots);
                    }
                }
                else
                {
                    PlaneFlightsRoots = e.Result;
                }

                dg1.ItemsSource = PlaneFlightsRoots;

            }
            catch { }
            finally
            {
                // Runs on every path past the error check, ending the busy state of the whole load
                // chain.
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Copies the selected row into the panel and stores its index in sp1txtRowIndex, which
        /// switches btnAddRow_Click to its edit branch; the clicked row must be the selected one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
            sp1txtPlaneFlightRootId.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Id.Nvl(0).ToString();
            sp1txtPlaneRsrvId.Text = this._PlaneRsrvId.ToString();
            sp1cmbAirPortIdFrom.SelectedValue = PlaneFlightsRoots[dg1.SelectedIndex].Air_Port_Id_From.Nvl(0);
            sp1cmbAirPortIdTo.SelectedValue = PlaneFlightsRoots[dg1.SelectedIndex].Air_Port_Id_To.Nvl(0);
            sp1txtPlaneFlightRootNum.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Num.Nvl("");
            sp1txtPlaneFlightRootDesc.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Desc.Nvl("");
            sp1txtPlaneFlightRootPeriod.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Period.Nvl("");
            sp1dtpPlaneFlightRootDepDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Dep_Date));
            sp1tmpPlaneFlightRootDepTime.Value = Convert.ToDateTime(PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Dep_Time);
            sp1dtpPlaneFlightRootArrDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Arr_Date));
            sp1tmpPlaneFlightRootArrTime.Value = Convert.ToDateTime(PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Arr_Time);
            sp1txtPlaneFlightRootDep.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Dep.Nvl("");
            sp1txtPlaneFlightRootArr.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Arr.Nvl("");
            sp1txtPlaneFlightRootSeatsNum.Text = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Seats_Num.Nvl(0).ToString();
            // The stored costs are loaded into the cache fields so a save keeps them unless a date
            // or time edit recomputes them.
            _PlaneFlightRootAdlCost = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Adl_Cost.Nvl(0.0);
            sp1txtPlaneFlightRootAdlCost.Text = _PlaneFlightRootAdlCost.ToString(_Companies.Company_Digital_Format);
            _PlaneFlightRootAdlCostTotal = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Adl_Cost_Total.Nvl(0.0);
            sp1txtPlaneFlightRootAdlCostTotal.Text = _PlaneFlightRootAdlCostTotal.ToString(_Companies.Company_Digital_Format);
            // Relabels the add button so the user sees that the next click saves an edit.
            if (_Lng == RENVAREXLaneguage.Arabic) txbAddRow.Text = "تعديل";
            if (_Lng == RENVAREXLaneguage.English) txbAddRow.Text = "Edit";
        }
        /// <summary>
        /// Save reply: a positive result is the row id; only a row sent with id 0 is given that id
        /// and appended, because edited rows are already in the collection.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            string _Msg = Tools.IsErrorEntity(e.Result);
            if (_Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Msg);
                return;
            }

            try
            {
                if (e.Result > 0)
                {
                    if (TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id.Nvl(0) == 0)
                    {
                        TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id = e.Result;
                        PlaneFlightsRoots.Add(TrmPlaneFlightsRootsOne);
                        try
                        {
                            // Scrolls the grid to the bottom so the appended row is visible;
                            // scrolling errors are swallowed.
                            dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                        }
                        catch { }
                    }
                }
                else System.Windows.MessageBox.Show(RENVAREXMessages.SaveError);
            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
                // Focusing the add button also triggers btnAddRow_GotFocus, which scrolls the
                // panel back to its start.
                btnAddRow.Focus();
            }
        }

        # endregion

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Notifies the owner before DialogResult is set, because setting it closes the
            // ChildWindow.
            SubmitClicked(this, new EventArgs());

            // Set the DialogResult to true  
            this.DialogResult = true;
        }
        /// <summary>
        /// Saves the panel as one row: an empty sp1txtRowIndex means a new row, otherwise the row
        /// at that index is replaced in the grid before the save reply arrives.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Forces the empty-period check; a failure shows in validationSummary and stops the
            // save.
            sp1txtPlaneFlightRootPeriod.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // An empty collection is also replaced by a new instance, so the grid is rebound at
            // the end of this method.
            if (PlaneFlightsRoots == null || PlaneFlightsRoots.Count == 0)
            {
                PlaneFlightsRoots = new ObservableCollection<TrmPlaneFlightsRoots>();
            }
            // Each click sends only the row built here.
            PlaneFlightsRootsForSave.Clear();
            if (sp1txtRowIndex.Text.Length == 0)
            {
                TrmPlaneFlightsRootsOne = new TrmPlaneFlightsRoots();
                TrmPlaneFlightsRootsOne.Air_Line_Id = _AirLineId.Nvl(0);
                // After ClearField this text is empty, so new rows are sent with id 0 and
                // Save_Completed assigns the returned id.
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id = sp1txtPlaneFlightRootId.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Rsrv_Id = this._PlaneRsrvId;
                TrmPlaneFlightsRootsOne.Air_Port_Id_From = sp1cmbAirPortIdFrom.SelectedValue.Nvl(0);
                TrmPlaneFlightsRootsOne.Air_Port_Id_To = sp1cmbAirPortIdTo.SelectedValue.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Num = sp1txtPlaneFlightRootNum.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Desc = sp1txtPlaneFlightRootDesc.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period = sp1txtPlaneFlightRootPeriod.Text.Nvl(""); 
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period = sp1txtPlaneFlightRootPeriod.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value));
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value));
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep = sp1txtPlaneFlightRootDep.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr = sp1txtPlaneFlightRootArr.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Seats_Num = sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost = _PlaneFlightRootAdlCost;
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost_Total = _PlaneFlightRootAdlCostTotal;
                PlaneFlightsRootsForSave.Add(TrmPlaneFlightsRootsOne);
                try
                {
                    svcPlaneFlightsRootsClient clientSave =
                        RenvarexWcfFactory.Create<svcPlaneFlightsRootsClient>();
                    clientSave.SaveCompleted +=
                        new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                    // The call only starts the save; the code below runs at once, without waiting
                    // for Save_Completed.
                    clientSave.SaveAsync(_PlaneRsrvId , PlaneFlightsRootsForSave);
                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // End Here
                }
                catch
                {

                }
                // ClearField leaves the seat count, the cost texts and the cached cost fields as
                // they are, so the next new row carries those values until a date or time edit
                // recomputes them.
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic) txbAddRow.Text = "اضافة";
                if (_Lng == RENVAREXLaneguage.English) txbAddRow.Text = "Add";
            }
            else
            {
                // Index saved by the edit button; the slot is emptied and then filled with a
                // rebuilt entity that keeps the row's id.
                int vindex = sp1txtRowIndex.Text.Nvl(0);
                PlaneFlightsRoots[vindex] = null;
                TrmPlaneFlightsRootsOne = new TrmPlaneFlightsRoots();
                TrmPlaneFlightsRootsOne.Air_Line_Id = _AirLineId.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Id = sp1txtPlaneFlightRootId.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Rsrv_Id = this._PlaneRsrvId;
                TrmPlaneFlightsRootsOne.Air_Port_Id_From = sp1cmbAirPortIdFrom.SelectedValue.Nvl(0);
                TrmPlaneFlightsRootsOne.Air_Port_Id_To = sp1cmbAirPortIdTo.SelectedValue.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Num = sp1txtPlaneFlightRootNum.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Desc = sp1txtPlaneFlightRootDesc.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period = sp1txtPlaneFlightRootPeriod.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Period = sp1txtPlaneFlightRootPeriod.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootDepDate.Text);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootDepTime.Value));
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Date = ToolsShare.Date_To_Char(sp1dtpPlaneFlightRootArrDate.Text);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr_Time = Tools.Date_To_Time(Convert.ToDateTime(sp1tmpPlaneFlightRootArrTime.Value));
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Dep = sp1txtPlaneFlightRootDep.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Arr = sp1txtPlaneFlightRootArr.Text.Nvl("");
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Seats_Num = sp1txtPlaneFlightRootSeatsNum.Text.Nvl(0);
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost = _PlaneFlightRootAdlCost;
                TrmPlaneFlightsRootsOne.Plane_Flight_Root_Adl_Cost_Total = _PlaneFlightRootAdlCostTotal;
                // Clearing the index sends the next click back to the new-row branch.
                sp1txtRowIndex.Text = "";
                PlaneFlightsRoots[vindex] = TrmPlaneFlightsRootsOne;
                PlaneFlightsRootsForSave.Add(TrmPlaneFlightsRootsOne);
                try
                {
                    svcPlaneFlightsRootsClient clientSave =
                        RenvarexWcfFactory.Create<svcPlaneFlightsRootsClient>();
                    clientSave.SaveCompleted +=
                        new EventHandler<SaveCompletedEventArgs>(Save_Completed);
                    clientSave.SaveAsync(_PlaneRsrvId , PlaneFlightsRootsForSave);
                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // End Here
                }
                catch
                {

                }
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic) txbAddRow.Text = "اضافة";
                if (_Lng == RENVAREXLaneguage.English) txbAddRow.Text = "Add";
            }
            // Rebinding here covers the case where the collection was replaced at the top of this
            // method.
            dg1.ItemsSource = PlaneFlightsRoots;
        }
        /// <summary>
        /// Asks for confirmation first; messageBox_Closed does the delete.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp mymsg = new MessageBoxPopUp();
            mymsg.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic) mymsg.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English) mymsg.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
        }
        private void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a Yes answer deletes; No and Cancel leave the row.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                vDeletedEntityInfo.EntityName = "TrmPlaneFlightsRoots";
                vDeletedEntityInfo.ColumnName = "Plane_Flight_Root_Id";
                // Key of the row selected in the grid; the same index is used again in
                // Delete_Completed to remove it.
                vDeletedEntityInfo.ColumnData = PlaneFlightsRoots[dg1.SelectedIndex].Plane_Flight_Root_Id.Nvl(0);
                DeletedEntitiesInfo.Add(vDeletedEntityInfo);
                svcPlaneFlightsRootsClient client
                        = RenvarexWcfFactory.Create<svcPlaneFlightsRootsClient>();

                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);

                client.DeleteAsync(DeletedEntitiesInfo);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        /// <summary>
        /// A result of 1 means success: the selected row is removed and the pending delete list
        /// emptied; any other result leaves both as they are.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int vTrue = 1;
            string _Msg = Tools.IsErrorEntity(e.Result);
            if (_Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Msg);
                return;
            }
            try
            {
                if (e.Result == vTrue)
                {
                    PlaneFlightsRoots.Remove(PlaneFlightsRoots[dg1.SelectedIndex]);
                    DeletedEntitiesInfo.Clear();
                }
            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Resets the route, description, period, date and time fields for the next entry; the
        /// airport combos go back to their first item and the root number to 0.
        /// </summary>
        void ClearField()
        {
            sp1txtPlaneFlightRootId.Text = "";
            sp1txtPlaneRsrvId.Text = "";
            sp1cmbAirPortIdFrom.SelectedIndex = 0;
            sp1cmbAirPortIdTo.SelectedIndex = 0;
            sp1txtPlaneFlightRootNum.Text = "0";
            sp1txtPlaneFlightRootDesc.Text = "";
            sp1txtPlaneFlightRootPeriod.Text = "";
            sp1dtpPlaneFlightRootDepDate.Text = "";
            sp1tmpPlaneFlightRootDepTime.Value = Convert.ToDateTime("00:00");
            sp1txtPlaneFlightRootDep.Text = "";
            sp1tmpPlaneFlightRootArrTime.Value = Convert.ToDateTime("00:00");
            sp1dtpPlaneFlightRootArrDate.Text = "";
            sp1txtPlaneFlightRootArr.Text = "";
        }
        /// <summary>
        /// Each date or time picker recalculates the period and costs as soon as it loses focus.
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
        /// <summary>
        /// Ends the focus pull done in ChildWindow_LayoutUpdated.
        /// </summary>
        private void sp1cmbAirPortIdFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            _FisrtFocusControlFlag = 1;
        }

        /// <summary>
        /// Brings the panel back to its left edge when focus returns to the add button, e.g. after
        /// a save; errors before the scroll link exists are swallowed.
        /// </summary>
        private void btnAddRow_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
        }
        # endregion

    }
}
