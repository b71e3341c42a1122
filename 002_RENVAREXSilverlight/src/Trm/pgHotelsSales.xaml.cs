/*
 * Runs a hotel-sales entry page. A side panel of inputs (sp1) builds rows that are shown in a grid
 * (dg1), and each row is saved or deleted through asynchronous service calls whose completion
 * handlers update the grid. The constructor starts a permission load and a combo-fill call, and
 * their callbacks bind the lookup lists and the grid column converters. Country, city, hotel, room
 * and view combos form a cascade: each selection binds the next level from a per-parent dictionary
 * cache or fetches it from a service. Leaving a date field fetches reservation periods, whose
 * day-weighted prices become per-night averages that CalCulatePrice turns into totals.
 * _sp1RowIndex (-1 for a new row, otherwise the grid index being edited) is read by the cascade
 * handlers to choose each combo's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.TrmHotelsSalesService;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.Search;
namespace RENVAREX.Silverlight.Trm
{
    public partial class pgHotelsSales : Page
    {
        /// <summary>
        /// Filled in FillComboes_Completed with the items whose EntityName equals this field's
        /// name. The same list is handed to the debit-type grid column's converter, so the grid and
        /// the combo show names from one source.
        /// </summary>
        List<ListOfCombo> lstComIdDebitType;
        List<ListOfCombo> lstCountryId;
        List<ListOfCombo> lstHotelRoomId;
        List<ListOfCombo> lstHotelViewId;
        List<ListOfCombo> lstComIdMeal;
        List<ListOfCombo> lstComIdHotelSaleType;
        /// <summary>
        /// Per-night averages set by GetHotelPriceInPeriod_Completed. Each call of that handler
        /// resets all six to 0 before computing. CalCulatePrice reads them, and both date
        /// validators treat a zero _AvgSalePrice as no reservation in the chosen period.
        /// </summary>
        double _AvgSalePrice;
        double _AvgBbMealPrice;
        double _AvgHbMealPrice;
        double _AvgFbMealPrice;
        double _AvgSofaPrice;
        double _AvgExtraBedPrice;

        /// <summary>
        /// Language read once in the constructor. It picks the flow direction, the display member
        /// paths, the confirmation text and which name box a search pick fills.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Rooms and views load by separate calls. Each flag is set false when its list must be
        /// fetched and true by its own callback, and the rooms callback clears the busy indicator
        /// only when both are true.
        /// </summary>
        bool _HotelRoomComplete;
        bool _HotelViewComplete;
        /// <summary>
        /// Rows bound to dg1. The list is created by the first AddRow, so it is null until a save
        /// is attempted. Edit, delete and the cascade callbacks index into it by grid position.
        /// </summary>
        ObservableCollection<RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc> lstHotelSourceAccs;
        /// <summary>
        /// Grid-side copy of the row being edited or built. The edit button loads it from the grid,
        /// AddRow replaces it with a fresh object, and Save_Completed puts it into the grid list.
        /// </summary>
        RENVAREX.Silverlight.TrmHotelsSalesService.Hotel_Source_Acc _Hotel_Source_AccOne;
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1. ConnectScrollView connects it on demand.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Converter for the debit-name grid column, bound one-way to the whole row.
        /// </summary>
        pgHotelsSalesConverter ConVerHotelsSales;
        /// <summary>
        /// Raised by OKButton_ClickEvent after any hosting ChildWindow has been given its
        /// DialogResult.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// When the page sits inside a ChildWindow, the OK button closes that window by setting
        /// DialogResult to true.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        /// <summary>
        /// Server-side entity sent to the Save service. AddRow fills it from the same panel fields
        /// as _Hotel_Source_AccOne.
        /// </summary>
        TrmHotelsSales _TrmHotelsSalesOne;
        /// <summary>
        /// Account id picked in the search window. The debit-name validator reads null as no
        /// account when the debit type is 47.
        /// </summary>
        decimal? _sp1AccId;
        /// <summary>
        /// Source id picked in the search window. Zero means none, and the validator rejects zero
        /// when the debit type is 46.
        /// </summary>
        decimal _sp1SourceId;
        /// <summary>
        /// Hotel_Sale_Id of the row being edited, and 0 for a new row. It is copied into both
        /// entities built by AddRow.
        /// </summary>
        decimal _sp1HotelSalesId;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        ChildWindow _ChildWindowHosted;
        /// <summary>
        /// Delegates to OKButton_ClickEvent so the close logic lives in one place.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();
        }
        /// <summary>
        /// Each step is skipped when its target is null, so the page works whether it is hosted in
        /// a ChildWindow, listened to through Closed, or neither.
        /// </summary>
        private void OKButton_ClickEvent()
        {
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.DialogResult = true;
            }
            if (Closed != null)
            {
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Per-parent caches: DicCities is keyed by country id, DicHotels by city id, and
        /// DicHotelRooms and DicHotelViews by hotel id. A key is added only once, so the first list
        /// fetched for a parent is reused for as long as the page lives.
        /// </summary>
        List<ListOfCombo> lstdg1Cities = new List<ListOfCombo>();
        Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        List<ListOfCombo> lstdg1Hotels = new List<ListOfCombo>();
        Dictionary<decimal, List<TrmHotels>> DicHotels = new Dictionary<decimal, List<TrmHotels>>();
        List<ListOfCombo> lstdg1HotelRooms = new List<ListOfCombo>();
        Dictionary<decimal, List<ListOfCombo>> DicHotelRooms = new Dictionary<decimal, List<ListOfCombo>>();
        List<ListOfCombo> lstdg1HotelViews = new List<ListOfCombo>();
        Dictionary<decimal, List<ListOfCombo>> DicHotelViews = new Dictionary<decimal, List<ListOfCombo>>();
        /// <summary>
        /// Screen key passed to LangPermSetting for the language and permission lookup.
        /// </summary>
        private string _ScreenPerm = "mnuHotelsSales";
        /// <summary>
        /// True until FillComboes_Completed finishes. While it is true, the cascade handlers
        /// neither show nor clear the busy indicator, and the meal and debit-type handlers do
        /// nothing.
        /// </summary>
        bool _FirstTime = true;
        /// <summary>
        /// One flag shared by the TextChangeFlag watchers set up in the constructor. The lost-focus
        /// handlers act only while it is true, and opening the search window sets it back to false.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);

        /// <summary>
        /// Batch passed to SaveAsync. AddRow clears it and then adds one entity, so each save
        /// carries a single row.
        /// </summary>
        ObservableCollection<TrmHotelsSales> HotelSourceAccsForSave = new ObservableCollection<TrmHotelsSales>();
        /// <summary>
        /// Delete request batch. Entries are cleared only after a delete returns 1, so entries from
        /// earlier unsuccessful attempts stay in the list.
        /// </summary>
        ObservableCollection<BasicEntities.DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();

        /// <summary>
        /// -1 means a new row is being entered, and any other value is the dg1 index being edited.
        /// The edit button sets it and Save_Completed resets it.
        /// </summary>
        int _sp1RowIndex = -1;
        TabInexOrder tabOrder = new TabInexOrder();

        public pgHotelsSales()
        {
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

            // Language captions and screen permissions load asynchronously, and GetPerm_Completed
            // applies them.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied language and
            // permissions and set the opacity back to 1.
            LayoutRoot.Opacity = 0;

            MyValidation();
            TabOrder();

            // Each watcher is given the same _TextChangedFlag instance, which the lost-focus
            // handlers test before searching or recalculating.
            new TextChangeFlag(sp1txtHotelSalesDebitNameA, _TextChangedFlag);
            new TextChangeFlag(sp1dtpHotelSaleFromDate, _TextChangedFlag);
            new TextChangeFlag(sp1dtpHotelSaleToDate, _TextChangedFlag);
            new TextChangeFlag(sp1txtHotelSaleExtraBed, _TextChangedFlag);
            new TextChangeFlag(sp1txtHotelSaleSofa, _TextChangedFlag);

            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            // The current culture is cloned because its object may be read-only. On the writable
            // clone, the yyyy/MM/dd short pattern becomes what the Short DatePicker format and
            // ToShortDateString produce on this thread.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            sp1dtpHotelSaleFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpHotelSaleToDate.SelectedDateFormat = DatePickerFormat.Short;


            // The page stays busy until FillComboes_Completed has bound the lookup lists and
            // cleared the indicator.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A single service call returns every lookup list at once, and the callback splits the
            // lists apart by EntityName.
            svcHotelsSalesClient _clientFillComboes = RenvarexWcfFactory.Create<svcHotelsSalesClient>();
            _clientFillComboes.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.TrmHotelsSalesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            _clientFillComboes.FillComboesAsync();


        }
        /// <summary>
        /// Applies captions and permission settings, then reveals the page that the constructor
        /// hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.TrmHotelsSalesService.FillComboesCompletedEventArgs e)
        {

            // A result other than "CONTINUE" is treated as error text: the busy indicator is
            // cleared, the text is shown and nothing is bound. The other service callbacks in this
            // page use the same guard.
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            ObservableCollection<ListOfCombo> tmpCollection = e.Result;
            lstComIdDebitType = tmpCollection.Where(p => p.EntityName == "lstComIdDebitType").ToList();
            sp1cmbComIdDebitType.ItemsSource = lstComIdDebitType;
            sp1cmbComIdDebitType.SelectedValuePath = "Id";

            lstComIdMeal = tmpCollection.Where(p => p.EntityName == "lstComIdMeal").ToList();
            sp1cmbComIdMeal.ItemsSource = lstComIdMeal;
            sp1cmbComIdMeal.SelectedValuePath = "Id";

            lstComIdHotelSaleType = tmpCollection.Where(p => p.EntityName == "lstComIdHotelSaleType").ToList();
            cmbComIdHotelSaleType.ItemsSource = lstComIdHotelSaleType;
            cmbComIdHotelSaleType.SelectedValuePath = "Id";

            lstCountryId = tmpCollection.Where(p => p.EntityName == "lstCountryId").ToList();
            sp1cmbCountryId.ItemsSource = lstCountryId;
            sp1cmbCountryId.SelectedValuePath = "Id";

            // Room, view, city and hotel combos get only their value paths here. Their items
            // arrive later from the cascade callbacks, and cities and hotels are entity lists with
            // their own id column names.
            sp1cmbHotelRoomId.SelectedValuePath = "Id";
            sp1cmbHotelViewId.SelectedValuePath = "Id";
            sp1cmbCtyId.SelectedValuePath = "Cty_Id";
            sp1cmbHotelId.SelectedValuePath = "Hotel_Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbComIdDebitType.DisplayMemberPath = "NameA";
                sp1cmbComIdMeal.DisplayMemberPath = "NameA";
                cmbComIdHotelSaleType.DisplayMemberPath = "NameA";
                sp1cmbCountryId.DisplayMemberPath = "NameA";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameA";
                sp1cmbHotelViewId.DisplayMemberPath = "NameA";
                sp1cmbCtyId.DisplayMemberPath = "Cty_Name_A";
                sp1cmbHotelId.DisplayMemberPath = "Hotel_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbComIdDebitType.DisplayMemberPath = "NameE";
                sp1cmbComIdMeal.DisplayMemberPath = "NameE";
                cmbComIdHotelSaleType.DisplayMemberPath = "NameE";
                sp1cmbCountryId.DisplayMemberPath = "NameE";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameE";
                sp1cmbHotelViewId.DisplayMemberPath = "NameE";
                sp1cmbCtyId.DisplayMemberPath = "Cty_Name_E";
                sp1cmbHotelId.DisplayMemberPath = "Hotel_Name_A";
            }

            // Each date column is rebound one-way to the whole row. The converter parameter names
            // the row property to format, so one converter instance serves both columns.
            DateConverter<Hotel_Source_Acc> dateConverter1 = new DateConverter<Hotel_Source_Acc>();
            dg1txtHotelSaleFromDate = Tools.GetColFromColName(dg1, "dg1txtHotelSaleFromDate") as DataGridTextColumn;
            dg1txtHotelSaleFromDate.Binding = new Binding() { Converter = dateConverter1, ConverterParameter = "Hotel_Sale_From_Date", Mode = BindingMode.OneWay };

            dg1txtHotelSaleToDate = Tools.GetColFromColName(dg1, "dg1txtHotelSaleToDate") as DataGridTextColumn;
            dg1txtHotelSaleToDate.Binding = new Binding() { Converter = dateConverter1, ConverterParameter = "Hotel_Sale_To_Date", Mode = BindingMode.OneWay };


            // Turns a row's Com_Id_Debit_Type into a display name looked up in lstComIdDebitType.
            // It is built from the row property, key and text column names.
            RowIDToNameConverter<ListOfCombo, Hotel_Source_Acc> cOM_NAME_Converter = new RowIDToNameConverter<ListOfCombo, Hotel_Source_Acc>("Com_Id_Debit_Type", "Id", "NameA");

            cOM_NAME_Converter.ComboList = lstComIdDebitType;

            dg1txtComIdDebitType = Tools.GetColFromColName(dg1, "dg1txtComIdDebitType") as DataGridTextColumn;
            dg1txtComIdDebitType.Binding = new Binding() { Converter = cOM_NAME_Converter, Mode = BindingMode.OneWay };

            ConVerHotelsSales = new pgHotelsSalesConverter();
            dg1txtHotelSalesDebitNameA = Tools.GetColFromColName(dg1, "dg1txtHotelSalesDebitNameA") as DataGridTextColumn;
            dg1txtHotelSalesDebitNameA.Binding = new Binding() { Converter = ConVerHotelsSales, Mode = BindingMode.OneWay };

            // _FirstTime changes only after the indicator is cleared, which ends startup mode for
            // the cascade, meal and debit-type handlers.
            MybusyIndicator.IsBusy = false;
            _FirstTime = false;
        }

        void TabOrder()
        {

        }
        /// <summary>
        /// Connects the scroll link only while IsConnected is false. It is called from the
        /// layout-updated and focus handlers, so it is retried on those events until the link
        /// reports connected.
        /// </summary>
        private void ConnectScrollView()
        {
            if (ScrollViewConnect.IsConnected == false)
            {
                ScrollViewConnect.ConnectScroll();
            }
        }
        private void sv1_GotFocus(object sender, RoutedEventArgs e)
        {
            ConnectScrollView();
        }
        /// <summary>
        /// Combos and date pickers get CustomValidationRENVAREX delegates that throw
        /// ValidationException with a message. The five numeric text boxes share one
        /// CustomValidation instance in Numeric mode.
        /// </summary>
        void MyValidation()
        {


            CustomValidationRENVAREX sp1txtHotelSalesDebitNameA_Vld = new CustomValidationRENVAREX();
            sp1txtHotelSalesDebitNameA_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1txtHotelSalesDebitNameA_Validation);
            sp1txtHotelSalesDebitNameA.SetValidation(sp1txtHotelSalesDebitNameA_Vld);

            // The English name box reuses the Arabic box's validator, so both apply the same
            // debit-type rule.
            sp1txtHotelSalesDebitNameE.SetValidation(sp1txtHotelSalesDebitNameA_Vld);

            CustomValidationRENVAREX sp1cmbCountryId_Vld = new CustomValidationRENVAREX();
            sp1cmbCountryId_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbCountryId_Validation);
            sp1cmbCountryId.SetValidationCmb(sp1cmbCountryId_Vld);

            CustomValidationRENVAREX sp1cmbCtyId_Vld = new CustomValidationRENVAREX();
            sp1cmbCtyId_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbCtyId_Validation);
            sp1cmbCtyId.SetValidationCmb(sp1cmbCtyId_Vld);

            CustomValidationRENVAREX sp1cmbHotelId_Vld = new CustomValidationRENVAREX();
            sp1cmbHotelId_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbHotelId_Validation);
            sp1cmbHotelId.SetValidationCmb(sp1cmbHotelId_Vld);

            CustomValidationRENVAREX sp1cmbComIdMeal_Vld = new CustomValidationRENVAREX();
            sp1cmbComIdMeal_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbComIdMeal_Validation);
            sp1cmbComIdMeal.SetValidationCmb(sp1cmbComIdMeal_Vld);

            CustomValidationRENVAREX sp1cmbHotelRoomId_Vld = new CustomValidationRENVAREX();
            sp1cmbHotelRoomId_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbHotelRoomId_Validation);
            sp1cmbHotelRoomId.SetValidationCmb(sp1cmbHotelRoomId_Vld);

            CustomValidationRENVAREX sp1cmbHotelViewId_Vld = new CustomValidationRENVAREX();
            sp1cmbHotelViewId_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1cmbHotelViewId_Validation);
            sp1cmbHotelViewId.SetValidationCmb(sp1cmbHotelViewId_Vld);

            CustomValidationRENVAREX sp1dtpHotelSaleFromDate_Vld = new CustomValidationRENVAREX();
            sp1dtpHotelSaleFromDate_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpHotelSaleFromDate_Validation);
            sp1dtpHotelSaleFromDate.SetValidationDtp(sp1dtpHotelSaleFromDate_Vld);

            CustomValidationRENVAREX sp1dtpHotelSaleToDate_Vld = new CustomValidationRENVAREX();
            sp1dtpHotelSaleToDate_Vld.customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpHotelSaleToDate_Validation);
            sp1dtpHotelSaleToDate.SetValidationDtp(sp1dtpHotelSaleToDate_Vld);

            CustomValidation IsNumber = new CustomValidation();

            sp1txtHotelSaleRoomNum.SetValidation(IsNumber, ValidationType.Numeric);
            sp1txtHotelSaleExtraBed.SetValidation(IsNumber, ValidationType.Numeric);
            sp1txtHotelSaleSofa.SetValidation(IsNumber, ValidationType.Numeric);

            sp1txtHotelSalePrice.SetValidation(IsNumber, ValidationType.Numeric);
            sp1txtHotelSaleCost.SetValidation(IsNumber, ValidationType.Numeric);
        }

        /// <summary>
        /// Each combo validator rejects a SelectedValue that Nvl turns into 0, and otherwise
        /// returns the value unchanged. The city, hotel, meal, room and view validators below
        /// follow the same pattern.
        /// </summary>
        public string sp1cmbCountryId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoCountry);
            return vStrValue;
        }

        public string sp1cmbCtyId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbCtyId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoCty);
            return vStrValue;
        }
        public string sp1cmbHotelId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoHotel);
            return vStrValue;
        }

        public string sp1cmbComIdMeal_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoMeal);
            return vStrValue;
        }

        public string sp1cmbHotelRoomId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoRoom);
            return vStrValue;
        }

        public string sp1cmbHotelViewId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(RENVAREXMessages.NoView);
            return vStrValue;
        }

        /// <summary>
        /// The rule depends on the debit type. Type 46 needs a source id picked from the search
        /// window, type 47 needs an account id, and any other type passes.
        /// </summary>
        public string sp1txtHotelSalesDebitNameA_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 46 && _sp1SourceId == 0)
            {
                throw new ValidationException(RENVAREXMessages.NoSource);
            }
            else if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 47 && _sp1AccId == null)
            {
                throw new ValidationException(RENVAREXMessages.NoAccountName);
            }
            return vStrValue;
        }
        /// <summary>
        /// Both date validators fail while _AvgSalePrice is 0. That holds until
        /// GetHotelPriceInPeriod_Completed computes a nonzero average for the chosen hotel and
        /// dates.
        /// </summary>
        public string sp1dtpHotelSaleFromDate_Validation(string vStrValue)
        {
            if (_AvgSalePrice == 0)
                throw new ValidationException(RENVAREXMessages.NoReservationInPeriod);
            return vStrValue;
        }

        public string sp1dtpHotelSaleToDate_Validation(string vStrValue)
        {
            if (_AvgSalePrice == 0)
                throw new ValidationException(RENVAREXMessages.NoReservationInPeriod);
            return vStrValue;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// UserState is the string array sent by sp1cmbCountryId_SelectionChanged, and its first
        /// element is the country id as text. Keying the cache with it stores each response under
        /// the country that asked for it.
        /// </summary>
        public void ListEnabledCities_Completed(object sender, RENVAREX.Silverlight.RefCitiesService.ListEnabledCitiesCompletedEventArgs e)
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
                string[] args = (string[])e.UserState;
                // The ContainsKey guard keeps a second response for the same country from reaching
                // Dictionary.Add, which throws on a duplicate key.
                if (!DicCities.ContainsKey(ToolsShare.Nvl(args[0],(decimal)0)))
                {
                    DicCities.Add(ToolsShare.Nvl(args[0],(decimal)0), e.Result.ToList());
                }
                sp1cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(args[0],(decimal)0)];

                // When cities exist, a new row takes the first one and edit mode selects the
                // edited row's Cty_Id. A changed selection fires sp1cmbCtyId_SelectionChanged,
                // which loads that city's hotels.
                if (((List<GenCities>)sp1cmbCtyId.ItemsSource).Count > 0)
                {
                    if (_sp1RowIndex == -1)
                    {
                        sp1cmbCtyId.SelectedIndex = 0;
                    }
                    else
                    {
                        sp1cmbCtyId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Cty_Id, (decimal)0);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // During startup the busy indicator belongs to FillComboes_Completed, so only
                // later loads clear it here.
                if (_FirstTime == false)
                    MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Asks for confirmation in the page language, and messageBox_Closed carries out the
        /// delete. No message is shown for a language other than Arabic or English.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp MSGBOX = new MessageBoxPopUp();
            MSGBOX.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                MSGBOX.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                MSGBOX.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }

        }
        void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult deletes. The key comes from the row currently selected in
            // dg1, which is also the row Delete_Completed removes.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntitiesInfo.Add(new RENVAREX.BasicEntities.DeletedEntityInfo()
                {
                    EntityName = "TrmHotelsSales",
                    ColumnName = "Hotel_Sale_Id",
                    ColumnData = ToolsShare.Nvl(lstHotelSourceAccs[dg1.SelectedIndex].Hotel_Sale_Id,(decimal)0)
                });
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcHotelsSalesClient _clientDelete = RenvarexWcfFactory.Create<svcHotelsSalesClient>();

                _clientDelete.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.TrmHotelsSalesService.DeleteCompletedEventArgs>(Delete_Completed);
                _clientDelete.DeleteAsync(DeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// A result of 1 means success, so the selected grid row is removed and the batch is
        /// cleared. Other results leave both unchanged, and the busy indicator is cleared in every
        /// path.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.TrmHotelsSalesService.DeleteCompletedEventArgs e)
        {
            int RetVal = 1;
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            try
            {
                if (e.Result == RetVal)
                {
                    lstHotelSourceAccs.RemoveAt(dg1.SelectedIndex);
                    DeletedEntitiesInfo.Clear();
                }

            }
            catch
            {
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Same cache-then-bind steps as the cities callback, keyed by the city id in UserState[0].
        /// A changed hotel selection then fires sp1cmbHotelId_SelectionChanged, which loads rooms
        /// and views.
        /// </summary>
        public void ListEnabledHotels_Completed(object sender, RENVAREX.Silverlight.RefHotelsService.ListEnabledHotelsCompletedEventArgs e)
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
                string[] args = (string[])e.UserState;
                if (!DicHotels.ContainsKey(ToolsShare.Nvl(args[0], (decimal)0)))
                {
                    DicHotels.Add(ToolsShare.Nvl(args[0], (decimal)0), e.Result.ToList());
                }
                sp1cmbHotelId.ItemsSource = DicHotels[ToolsShare.Nvl(args[0], (decimal)0)];

                if (((List<TrmHotels>)sp1cmbHotelId.ItemsSource).Count > 0)
                {
                    if (_sp1RowIndex == -1)
                    {
                        sp1cmbHotelId.SelectedIndex = 0;
                    }
                    else
                    {
                        sp1cmbHotelId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_Id, (decimal)0);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (_FirstTime == false)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Second step of the cascade. A cached city binds its hotels at once. Otherwise the hotels
        /// service is called and ListEnabledHotels_Completed binds them.
        /// </summary>
        private void sp1cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            GenCities CtyOne = (sender as ComboBox).SelectedItem as GenCities;
            if (CtyOne != null)
            {

                if (!DicHotels.ContainsKey(ToolsShare.Nvl(CtyOne.Cty_Id,(decimal)0)))
                {
                    if (_FirstTime == false)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    svcHotelsClient _clientHotelId = RenvarexWcfFactory.Create<svcHotelsClient>();
                    _clientHotelId.ListEnabledHotelsCompleted += new EventHandler<RENVAREX.Silverlight.RefHotelsService.ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
                    // The city id is sent both as the query argument and, as text, in
                    // UserState[0], which the callback uses as the cache key. The second UserState
                    // element is not read by the callback.
                    _clientHotelId.ListEnabledHotelsAsync(ToolsShare.Nvl(CtyOne.Cty_Id,(decimal)0), new string[] { ToolsShare.Nvl(CtyOne.Cty_Id,""), "cmbHotelId" });
                }
                else
                {
                    sp1cmbHotelId.ItemsSource = DicHotels[(decimal)CtyOne.Cty_Id];
                    if (((List<TrmHotels>)sp1cmbHotelId.ItemsSource).Count > 0)
                    {
                        if (_sp1RowIndex == -1)
                        {
                            // New rows default to the first hotel, and edit mode reselects the
                            // hotel stored on the edited row.
                            sp1cmbHotelId.SelectedIndex = 0;
                        }
                        else
                        {
                            sp1cmbHotelId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_Id,(decimal)0);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Enters edit mode. It records the grid index, copies the row's ids into the state fields
        /// and writes its values into the panel. Setting country, city and hotel in that order lets
        /// each SelectionChanged load the next level, whose callbacks use _sp1RowIndex to pick the
        /// edited row's value.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            _sp1RowIndex = dg1.SelectedIndex;
            if (_sp1RowIndex > -1)
                _Hotel_Source_AccOne = lstHotelSourceAccs[_sp1RowIndex];
            _sp1HotelSalesId = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Id,(decimal)0);
            cmbComIdHotelSaleType.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Com_Id_Hotel_Sale_Type,(decimal)0);
            _sp1AccId = ToolsShare.Nvl(_Hotel_Source_AccOne.Acc_Id,(decimal)0);
            _sp1SourceId = ToolsShare.Nvl(_Hotel_Source_AccOne.Source_Id,(decimal)0);
            sp1cmbComIdDebitType.SelectedValue = _Hotel_Source_AccOne.Com_Id_Debit_Type;

            // Today's short date string (yyyy/MM/dd under the culture set in the constructor)
            // passes through Date_To_Char into the row's Creation_Date.
            _Hotel_Source_AccOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());

            // When a parent combo's list is still loading, a child value set here may not match
            // any item yet. The later callback then selects it from the edited row.
            sp1cmbComIdMeal.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Com_Id_Meal,(decimal)0);
            sp1cmbCountryId.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Country_Id,(decimal)0);
            sp1cmbCtyId.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Cty_Id,(decimal)0);
            sp1cmbHotelId.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Id,(decimal)0);
            sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Room_Id,(decimal)0);
            sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_View_Id,(decimal)0);

            sp1txtHotelSaleCost.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Cost, "");
            sp1txtHotelSaleExtraBed.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Extra_Bed, "");
            // Dates are shown through Date_To_Char, so the pickers receive text rather than a
            // DateTime.
            sp1dtpHotelSaleFromDate.Text = ToolsShare.Date_To_Char(_Hotel_Source_AccOne.Hotel_Sale_From_Date);
            sp1dtpHotelSaleToDate.Text = ToolsShare.Date_To_Char(_Hotel_Source_AccOne.Hotel_Sale_To_Date);
            sp1txtHotelSalePrice.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Price, "");
            sp1txtHotelSalePriceTotal.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Price_Total, "");
            sp1txtHotelSaleCost.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Cost, "");
            sp1txtHotelSaleCostTotal.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Cost_Total, "");
            sp1txtHotelSaleRoomNum.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Room_Num, "");
            sp1txtHotelSaleSofa.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Hotel_Sale_Sofa, "");
            // Account names and then source names are written into the same two boxes, so each box
            // ends up holding whatever the later assignment wrote.
            sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Acc_Name_A, "");
            sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Acc_Name_E, "");
            sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Source_Name_A, "");
            sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(_Hotel_Source_AccOne.Source_Name_E, "");

            // The add button caption switches to the Arabic text used for edit mode, and
            // Save_Completed puts back the other caption.
            txbAddRow.Text = "تعديل";
        }

        /// <summary>
        /// Top of the cascade. A cached country binds its cities at once. Otherwise
        /// ListEnabledCitiesAsync is called with the country id as text in UserState[0] for the
        /// callback's cache key.
        /// </summary>
        private void sp1cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo CountryOne = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (CountryOne != null)
            {
                if (!DicCities.ContainsKey(ToolsShare.Nvl(CountryOne.Id,(decimal)0)))
                {
                    if (_FirstTime == false)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    svcCitiesClient _clientCityCombo = RenvarexWcfFactory.Create<svcCitiesClient>();
                    _clientCityCombo.ListEnabledCitiesCompleted += new EventHandler<RENVAREX.Silverlight.RefCitiesService.ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                    _clientCityCombo.ListEnabledCitiesAsync(ToolsShare.Nvl(CountryOne.Id,(decimal)0), new string[] { ToolsShare.Nvl(CountryOne.Id,""), "cmbCtyId" });
                }
                else
                {
                    // New rows take the first city, and edit mode reselects the edited row's
                    // Cty_Id, which in turn drives the hotel level.
                    sp1cmbCtyId.ItemsSource = DicCities[(decimal)CountryOne.Id];
                    if (((List<GenCities>)sp1cmbCtyId.ItemsSource).Count > 0)
                    {
                        if (_sp1RowIndex == -1)
                        {
                            sp1cmbCtyId.SelectedIndex = 0;
                        }
                        else
                        {
                            sp1cmbCtyId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Cty_Id,(decimal)0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forces every field's validator to run, including those on fields the user never touched.
        /// Any error shown in validationSummary stops the save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtHotelSalesDebitNameA.RaiseValidationError();
            sp1txtHotelSaleRoomNum.RaiseValidationError();
            sp1txtHotelSaleExtraBed.RaiseValidationError();
            sp1txtHotelSaleSofa.RaiseValidationError();
            sp1txtHotelSalePrice.RaiseValidationError();
            sp1txtHotelSaleCost.RaiseValidationError();

            sp1cmbCountryId.RaiseValidationErrorCmb();
            sp1cmbCtyId.RaiseValidationErrorCmb();
            sp1cmbHotelId.RaiseValidationErrorCmb();
            sp1cmbComIdMeal.RaiseValidationErrorCmb();
            sp1cmbHotelRoomId.RaiseValidationErrorCmb();
            sp1cmbHotelViewId.RaiseValidationErrorCmb();

            sp1dtpHotelSaleFromDate.RaiseValidationErrorDtp();
            sp1dtpHotelSaleToDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            try
            {
                // Scrolls sv1 back to the linked scroll bar's minimum. Any exception from the
                // scroll is swallowed so it never blocks the save.
                sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            AddRow();
        }
        /// <summary>
        /// Builds two copies of the panel's values: a TrmHotelsSales for the server and a
        /// Hotel_Source_Acc for the grid. Only the first is sent, and the second enters the grid in
        /// Save_Completed once the server accepts the save.
        /// </summary>
        private void AddRow()
        {
            // The grid list is created lazily and bound to dg1 on the first save.
            if (lstHotelSourceAccs == null)
            {
                lstHotelSourceAccs = new ObservableCollection<Hotel_Source_Acc>();
                dg1.ItemsSource = lstHotelSourceAccs;
            }

            HotelSourceAccsForSave.Clear();

            _TrmHotelsSalesOne = new TrmHotelsSales();
            _Hotel_Source_AccOne = new TrmHotelsSalesService.Hotel_Source_Acc();

            // In edit mode the old grid slot is set to null before the save, and Save_Completed
            // writes the new row back into that same index.
            if (_sp1RowIndex > -1)
            {
                lstHotelSourceAccs[_sp1RowIndex] = null;
            }

            _TrmHotelsSalesOne.Com_Id_Hotel_Sale_Type = ToolsShare.Nvl(cmbComIdHotelSaleType.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Hotel_Sale_Id = _sp1HotelSalesId;
            _TrmHotelsSalesOne.Source_Id = _sp1SourceId;
            // The account id is sent only for debit type 47, and any other type sends null.
            // Source_Id is sent as held whatever the type.
            _TrmHotelsSalesOne.Acc_Id = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0) == 47 ? _sp1AccId : null;

            _TrmHotelsSalesOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());
            _TrmHotelsSalesOne.Enabled_Flag = 1;
            _TrmHotelsSalesOne.Com_Id_Meal = ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Country_Id = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Cty_Id = ToolsShare.Nvl(sp1cmbCtyId.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Hotel_Id = ToolsShare.Nvl(sp1cmbHotelId.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Hotel_Room_Id = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Hotel_View_Id = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue,(decimal)0);
            _TrmHotelsSalesOne.Hotel_Sale_Extra_Bed = ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text,0);
            _TrmHotelsSalesOne.Hotel_Sale_From_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text);
            _TrmHotelsSalesOne.Hotel_Sale_To_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text);
            _TrmHotelsSalesOne.Hotel_Sale_Price = ToolsShare.Nvl(sp1txtHotelSalePrice.Text, 0d);
            _TrmHotelsSalesOne.Hotel_Sale_Price_Total = ToolsShare.Nvl(sp1txtHotelSalePriceTotal.Text,0d);
            _TrmHotelsSalesOne.Hotel_Sale_Cost = ToolsShare.Nvl(sp1txtHotelSaleCost.Text, 0d);
            _TrmHotelsSalesOne.Hotel_Sale_Cost_Total = ToolsShare.Nvl(sp1txtHotelSaleCostTotal.Text,0d);
            _TrmHotelsSalesOne.Hotel_Sale_Room_Num = ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text,0);
            _TrmHotelsSalesOne.Hotel_Sale_Sofa = ToolsShare.Nvl(sp1txtHotelSaleSofa.Text,0);



            _Hotel_Source_AccOne.Com_Id_Hotel_Sale_Type = ToolsShare.Nvl(cmbComIdHotelSaleType.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Hotel_Sale_Id = _sp1HotelSalesId;
            // The grid copy keys on the id value instead of the type. For example, _sp1AccId of 0
            // becomes null, while 12 stays 12 even under debit type 46.
            _Hotel_Source_AccOne.Acc_Id = _sp1AccId == 0 ? null : _sp1AccId;
            _Hotel_Source_AccOne.Source_Id = _sp1SourceId;
            _Hotel_Source_AccOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());
            _Hotel_Source_AccOne.Enabled_Flag = 1;
            _Hotel_Source_AccOne.Com_Id_Meal = ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Country_Id = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Cty_Id = ToolsShare.Nvl(sp1cmbCtyId.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Hotel_Id = ToolsShare.Nvl(sp1cmbHotelId.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Hotel_Room_Id = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Hotel_View_Id = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Hotel_Sale_Extra_Bed = ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text,0);
            _Hotel_Source_AccOne.Hotel_Sale_From_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text);
            _Hotel_Source_AccOne.Hotel_Sale_To_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text);
            _Hotel_Source_AccOne.Hotel_Sale_Price = ToolsShare.Nvl(sp1txtHotelSalePrice.Text, 0d);
            _Hotel_Source_AccOne.Hotel_Sale_Price_Total = ToolsShare.Nvl(sp1txtHotelSalePriceTotal.Text,0d);
            _Hotel_Source_AccOne.Hotel_Sale_Cost = ToolsShare.Nvl(sp1txtHotelSaleCost.Text, 0d);
            _Hotel_Source_AccOne.Hotel_Sale_Cost_Total = ToolsShare.Nvl(sp1txtHotelSaleCostTotal.Text,0d);
            _Hotel_Source_AccOne.Hotel_Sale_Room_Num = ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text,0);
            _Hotel_Source_AccOne.Hotel_Sale_Sofa = ToolsShare.Nvl(sp1txtHotelSaleSofa.Text,0);
            // Both name pairs are filled from the same two text boxes, whatever the debit type.
            _Hotel_Source_AccOne.Acc_Name_A = ToolsShare.Nvl(sp1txtHotelSalesDebitNameA.Text,"");
            _Hotel_Source_AccOne.Acc_Name_E = ToolsShare.Nvl(sp1txtHotelSalesDebitNameE.Text,"");
            _Hotel_Source_AccOne.Source_Name_A = ToolsShare.Nvl(sp1txtHotelSalesDebitNameA.Text,"");
            _Hotel_Source_AccOne.Source_Name_E = ToolsShare.Nvl(sp1txtHotelSalesDebitNameE.Text,"");

            _Hotel_Source_AccOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0);
            _Hotel_Source_AccOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());


            // The one-row batch is sent. The busy indicator stays on until Save_Completed clears
            // it on either success or error.
            HotelSourceAccsForSave.Add(_TrmHotelsSalesOne);

            svcHotelsSalesClient _clientSave = RenvarexWcfFactory.Create<svcHotelsSalesClient>();
            _clientSave.SaveCompleted += new EventHandler<RENVAREX.Silverlight.TrmHotelsSalesService.SaveCompletedEventArgs>(Save_Completed);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            _clientSave.SaveAsync(HotelSourceAccsForSave);
        }
        /// <summary>
        /// On success the row is added, or in edit mode replaces the slot it came from. The edit
        /// state and the entry fields are then reset and the busy indicator turned off.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.TrmHotelsSalesService.SaveCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result);
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            if (_sp1RowIndex == -1)
            {
                lstHotelSourceAccs.Add(_Hotel_Source_AccOne);
            }
            else if (_sp1RowIndex > -1)
            {
                lstHotelSourceAccs[_sp1RowIndex] = _Hotel_Source_AccOne;
            }
            // After a successful save the ids return to 0, _sp1AccId included, and the panel is
            // emptied for the next entry.
            _sp1RowIndex = -1;
            _sp1AccId = 0;
            _sp1SourceId = 0;
            _sp1HotelSalesId = 0;
            Tools.ClearStackPanelFields(sp1);
            txbAddRow.Text = "اضافة";
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens a search window when a watched field has changed and a debit type is chosen. Type
        /// 46 searches SOURCES by name, and type 47 searches ACC_SUB by name. The typed text seeds
        /// the search, and frmSearchOneColumn_Closed receives the pick.
        /// </summary>
        private void sp1txtHotelSalesDebitNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true && ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,0) != 0)
            {
                List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumnsInfo = new List<SearchColumnInfo>();
                SearchLargeData _SearchLargeData = null;
                if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0) == 46)
                {
                    // The close handler tells the two searches apart by whether SOURCE_ID or
                    // ACC_ID appears in the returned values.
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "SOURCE_ID" });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "SOURCE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "SOURCE_NAME_A", ColNameE = "SOURCE_NAME_E", ColHeaderA = "اسم المصدر", ColHeaderE = "Name", ColWidth = 200 });
                    _SearchLargeData = new SearchLargeData("SOURCES", "ALL", "SOURCE_NAME_A@الاسم", "SOURCE_NAME_E@Name", SearchMode.Text, "SOURCE_ID", SearchColumnsInfo);
                }
                else if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue,(decimal)0) == 47)
                {
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID" });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                    _SearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", SearchColumnsInfo);
                }


                // The search control is hosted in a 400 by 400 ChildWindow1 and is given a
                // reference to that window.
                ChildWindow1 MysearchWin = new ChildWindow1();


                _SearchLargeData.UserState = "From";
                _SearchLargeData.SearchValue = sp1txtHotelSalesDebitNameA.Text;
                _SearchLargeData.ChildWindowHosted = MysearchWin;

                MysearchWin.rootGrid.Children.Add(_SearchLargeData);
                MysearchWin.Width = 400;
                MysearchWin.Height = 400;
                String s = "Window ";
                MysearchWin.Title = s;




                _SearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
                MysearchWin.Show();
                // Clearing the flag keeps this and the other flag-checking lost-focus handlers
                // idle until the flag is set again.
                _TextChangedFlag.Value = false;

            }
        }
        /// <summary>
        /// On a confirmed pick, stores the account or source id and shows the name in the box for
        /// the page language: NameA for Arabic, NameE for English. On cancel, or when no values
        /// come back, both ids are cleared.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic win = sender as SearchBasic;
            if (win.DialogResult == true && win.ReValueDic != null)
            {
                if (win.ReValueDic.ContainsKey("ACC_ID"))
                {
                    // Only the id matching the search is set, and the other keeps its previous
                    // value.
                    _sp1AccId = ToolsShare.Nvl(win.ReValueDic["ACC_ID"],(decimal)0);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(win.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(win.ReValueDic["ACC_NAME_E"], "");
                    }
                }
                else if (win.ReValueDic.ContainsKey("SOURCE_ID"))
                {
                    _sp1SourceId = ToolsShare.Nvl(win.ReValueDic["SOURCE_ID"],(decimal)0);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(win.ReValueDic["SOURCE_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(win.ReValueDic["SOURCE_NAME_E"], "");
                    }
                }
            }
            else
            {
                _sp1AccId = null;
                _sp1SourceId = 0;
            }
            // Focus returns to the Arabic name box after a 200 ms pause on a pool thread. The
            // Dispatcher marshals the call back because controls belong to the UI thread.
            ThreadPool.QueueUserWorkItem(state =>
            {
                Thread.Sleep(200);

                this.Dispatcher.BeginInvoke(() =>
                {
                    sp1txtHotelSalesDebitNameA.Focus();
                });
            });
        }

        private void sv1_LayoutUpdated(object sender, EventArgs e)
        {
            ConnectScrollView();
        }

        private void dg1_LayoutUpdated(object sender, EventArgs e)
        {
            ConnectScrollView();
        }

        /// <summary>
        /// Loads both rooms and views for the chosen hotel through one svcHotelsClient, taking each
        /// list from its cache or from a service call. Both completion flags are reset only when
        /// neither list is cached.
        /// </summary>
        private void sp1cmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                TrmHotels HotelOne = (sender as ComboBox).SelectedItem as TrmHotels;
                svcHotelsClient _clientHotelRoomCombo = RenvarexWcfFactory.Create<svcHotelsClient>();
                if (HotelOne != null)
                {
                    if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0)) && !DicHotelViews.ContainsKey(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0)))
                    {
                        this._HotelViewComplete = false;
                        this._HotelRoomComplete = false;
                    }

                    if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0)))
                    {
                        // The busy indicator is raised only after startup and only if no other
                        // load already shows it.
                        if (_FirstTime == false && !MybusyIndicator.IsBusy)
                        {
                            _HotelRoomComplete = false;
                            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                        }

                        _clientHotelRoomCombo.GetHotelRoomsFromCommCompleted += new EventHandler<RENVAREX.Silverlight.RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs>(GetHotelRoomsFromComm_Completed);
                        // The hotel id is both the argument and the decimal UserState that keys
                        // DicHotelRooms in the callback.
                        _clientHotelRoomCombo.GetHotelRoomsFromCommAsync(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0), ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0));
                    }
                    else
                    {
                        sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[(decimal)HotelOne.Hotel_Id];
                        if (((List<ListOfCombo>)sp1cmbHotelRoomId.ItemsSource).Count > 0)
                        {
                            if (_sp1RowIndex == -1)
                            {
                                sp1cmbHotelRoomId.SelectedIndex = 0;
                            }
                            else
                            {
                                sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_Room_Id,(decimal)0);
                            }

                        }
                    }
                    if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0)))
                    {
                        if (_FirstTime == false && !MybusyIndicator.IsBusy)
                        {
                            _HotelViewComplete = false;
                            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                        }

                        _clientHotelRoomCombo.GetHotelViewsFromCommCompleted += new EventHandler<RENVAREX.Silverlight.RefHotelsService.GetHotelViewsFromCommCompletedEventArgs>(GetHotelViewsFromComm_Completed);
                        // For views the hotel id travels as text in UserState, and the callback
                        // converts it back to decimal for the cache key.
                        _clientHotelRoomCombo.GetHotelViewsFromCommAsync(ToolsShare.Nvl(HotelOne.Hotel_Id,(decimal)0), ToolsShare.Nvl(HotelOne.Hotel_Id,""));
                    }
                    else
                    {
                        // Cached views bind directly, with the first view for a new row or the
                        // edited row's view otherwise.
                        sp1cmbHotelViewId.ItemsSource = DicHotelViews[(decimal)HotelOne.Hotel_Id];
                        if (((List<ListOfCombo>)sp1cmbHotelViewId.ItemsSource).Count > 0)
                        {
                            if (_sp1RowIndex == -1)
                            {
                                sp1cmbHotelViewId.SelectedIndex = 0;
                            }
                            else
                            {
                                sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_View_Id,(decimal)0);
                            }

                        }
                    }
                }
            }

            catch
            {
                throw;
            }
            finally
            {
                if (_FirstTime == false)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Caches rooms under the hotel id from UserState and binds them. It picks the first room
        /// for a new row or the edited row's room, then marks rooms complete.
        /// </summary>
        public void GetHotelRoomsFromComm_Completed(object sender, RENVAREX.Silverlight.RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs e)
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
                if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
                {
                    DicHotelRooms.Add(ToolsShare.Nvl(e.UserState, (decimal)0), e.Result.ToList());
                }
                sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[ToolsShare.Nvl(e.UserState, (decimal)0)];

                if (((List<ListOfCombo>)sp1cmbHotelRoomId.ItemsSource).Count > 0)
                {
                    if (_sp1RowIndex == -1)
                    {
                        sp1cmbHotelRoomId.SelectedIndex = 0;
                    }
                    else
                    {
                        sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_Room_Id,(decimal)0);
                    }
                }

                this._HotelRoomComplete = true;

            }
            catch
            {
                throw;
            }
            finally
            {
                // The indicator is cleared here only after startup and once the views callback has
                // also set its flag.
                if (_FirstTime == false && _HotelRoomComplete && _HotelViewComplete)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Same cache-and-bind steps for views. Apart from the error path it leaves the busy
        /// indicator alone and only sets _HotelViewComplete.
        /// </summary>
        public void GetHotelViewsFromComm_Completed(object sender, RENVAREX.Silverlight.RefHotelsService.GetHotelViewsFromCommCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
            {
                DicHotelViews.Add(ToolsShare.Nvl(e.UserState, (decimal)0), e.Result.ToList());
            }
            sp1cmbHotelViewId.ItemsSource = DicHotelViews[ToolsShare.Nvl(e.UserState, (decimal)0)];
            if (((List<ListOfCombo>)sp1cmbHotelViewId.ItemsSource).Count > 0)
            {
                if (_sp1RowIndex == -1)
                {
                    sp1cmbHotelViewId.SelectedIndex = 0;
                }
                else
                {
                    sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(lstHotelSourceAccs[_sp1RowIndex].Hotel_View_Id,(decimal)0);
                }
            }
            this._HotelViewComplete = true;

        }

        /// <summary>
        /// Prices are fetched only when a hotel is chosen, both date boxes have text and the shared
        /// change flag is set. The To-date handler applies the same test.
        /// </summary>
        private void sp1dtpHotelSaleFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue,(decimal)0) != 0 && _TextChangedFlag.Value == true && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
            {
                GetHotelPriceInPeriod();
            }
        }

        private void sp1dtpHotelSaleToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue,(decimal)0) != 0 && _TextChangedFlag.Value == true && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
            {
                GetHotelPriceInPeriod();
            }
        }

        /// <summary>
        /// Sends the hotel id and both dates, converted by Date_To_Char, to the price service. The
        /// busy indicator stays on until the callback finishes.
        /// </summary>
        void GetHotelPriceInPeriod()
        {
            svcHotelsSalesClient _GetHotelPriceInPeriod = RenvarexWcfFactory.Create<svcHotelsSalesClient>();
            _GetHotelPriceInPeriod.GetHotelPriceInPeriodCompleted += new EventHandler<GetHotelPriceInPeriodCompletedEventArgs>(GetHotelPriceInPeriod_Completed);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            _GetHotelPriceInPeriod.GetHotelPriceInPeriodAsync(ToolsShare.Nvl(sp1cmbHotelId.SelectedValue,(decimal)0), ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text), ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text));
        }
        /// <summary>
        /// Each result entry is a reservation period with a night price and meal, sofa and
        /// extra-bed prices. Each price is weighted by the days the code assigns to its period,
        /// summed, and later divided by TotalDays.
        /// </summary>
        void GetHotelPriceInPeriod_Completed(object sender, GetHotelPriceInPeriodCompletedEventArgs e)
        {
            string strErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }
            ObservableCollection<Dictionary<string, object>> lstGetCustBankInPeriod = e.Result;
            DateTime FromDateInDic, ToDateInDic;
            TimeSpan PeriodInDay = new TimeSpan();


            double AvgSalePrice = 0;
            double AvgBbMealPrice = 0;
            double AvgHbMealPrice = 0;
            double AvgFbMealPrice = 0;
            double AvgSofaPrice = 0;
            double AvgExtraBedPrice = 0;
            _AvgSalePrice = 0;
            _AvgBbMealPrice = 0;
            _AvgHbMealPrice = 0;
            _AvgFbMealPrice = 0;
            _AvgSofaPrice = 0;
            _AvgExtraBedPrice = 0;
            int TotalDays = 0;
            // An empty result leaves every average at 0, so the date validators fail and
            // CalCulatePrice is not run.
            if (lstGetCustBankInPeriod.Count > 0)
            {
                for (int i = 0; i < lstGetCustBankInPeriod.Count; i++)
                {
                    // Period dates arrive as text and are parsed with Tools.Char_To_DateTime, then
                    // compared with each picker's DisplayDate.
                    FromDateInDic = Tools.Char_To_DateTime(lstGetCustBankInPeriod[i]["H_RSRV_PER_FROM_DATE"].ToString());
                    ToDateInDic = Tools.Char_To_DateTime(lstGetCustBankInPeriod[i]["H_RSRV_PER_TO_DATE"].ToString());

                    // First period: From after the period start counts period end minus From, From
                    // before the start counts period start minus From, and equal counts period end
                    // minus From. Example: period Jan 1 to Jan 5 with From Jan 3 gives 2 days.
                    if (i == 0)
                    {
                        if (sp1dtpHotelSaleFromDate.DisplayDate > FromDateInDic)
                        {
                            PeriodInDay = ToDateInDic - sp1dtpHotelSaleFromDate.DisplayDate;
                        }
                        else if (sp1dtpHotelSaleFromDate.DisplayDate < FromDateInDic)
                        {
                            PeriodInDay = FromDateInDic - sp1dtpHotelSaleFromDate.DisplayDate;
                        }
                        else if (sp1dtpHotelSaleFromDate.DisplayDate == FromDateInDic)
                        {
                            PeriodInDay = ToDateInDic - sp1dtpHotelSaleFromDate.DisplayDate;

                        }
                    }
                    else if (i == lstGetCustBankInPeriod.Count - 1)
                    {
                        if (sp1dtpHotelSaleToDate.DisplayDate > ToDateInDic)
                        {
                            PeriodInDay = sp1dtpHotelSaleToDate.DisplayDate - ToDateInDic;
                        }
                        else if (sp1dtpHotelSaleToDate.DisplayDate <= ToDateInDic)
                        {
                            PeriodInDay = sp1dtpHotelSaleToDate.DisplayDate - FromDateInDic;
                        }
                    }
                    else
                    {
                        // Middle periods count their full length.
                        PeriodInDay = ToDateInDic - FromDateInDic;
                    }

                    // Only whole days count (TimeSpan.Days), so a part-day difference adds
                    // nothing.
                    TotalDays = TotalDays + PeriodInDay.Days;
                    // Example: 2 days at 100 plus 3 days at 200 adds up to 800 over 5 days, so the
                    // average night price is 160.
                    AvgSalePrice = AvgSalePrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_RSRV_PER_NIGHT_PRICE"],0d));
                    AvgBbMealPrice = AvgBbMealPrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_BB_MEAL_PRICE"],0d));
                    AvgHbMealPrice = AvgHbMealPrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_HB_MEAL_PRICE"],0d));
                    AvgFbMealPrice = AvgFbMealPrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_FB_MEAL_PRICE"],0d));
                    AvgSofaPrice = AvgSofaPrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_SOFA_PRICE"],0d));
                    AvgExtraBedPrice = AvgExtraBedPrice + (PeriodInDay.Days * ToolsShare.Nvl(lstGetCustBankInPeriod[i]["H_EXTRA_BED_PRICE"],0d));
                }


                // Divides by the days counted, so each average is a price per night.
                _AvgSalePrice = AvgSalePrice / TotalDays;
                _AvgBbMealPrice = AvgBbMealPrice / TotalDays;
                _AvgHbMealPrice = AvgHbMealPrice / TotalDays;
                _AvgFbMealPrice = AvgFbMealPrice / TotalDays;
                _AvgSofaPrice = AvgSofaPrice / TotalDays;
                _AvgExtraBedPrice = AvgExtraBedPrice / TotalDays;

                // The new averages then flow straight into the price fields.
                CalCulatePrice();
            }
            // The indicator is cleared whether or not any period came back.
            this.MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Writes the average night price and a total of (night average × nights + extra-bed
        /// average × beds + sofa average × sofas + meal average) × rooms. Example: 160, 5 nights, 1
        /// bed at 20, no sofa, meal 10, 2 rooms gives (800 + 20 + 0 + 10) × 2 = 1660.
        /// </summary>
        void CalCulatePrice()
        {
            double AvgMealPrice = 0;
            // Nights are the whole days between the two pickers' DisplayDate values.
            TimeSpan PeriodInDay = sp1dtpHotelSaleToDate.DisplayDate - sp1dtpHotelSaleFromDate.DisplayDate;
            // The meal is chosen by the ids listed below: 19 takes the BB average, 20 the HB and
            // 21 the FB, and any other id adds no meal price.
            switch (ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue,0))
            {
                case 19: AvgMealPrice = _AvgBbMealPrice; break;
                case 20: AvgMealPrice = _AvgHbMealPrice; break;
                case 21: AvgMealPrice = _AvgFbMealPrice; break;
                default:
                    AvgMealPrice = 0;
                    break;
            }
            sp1txtHotelSalePrice.Text = ToolsShare.Nvl(_AvgSalePrice, "");
            sp1txtHotelSalePriceTotal.Text = ToolsShare.Nvl(((_AvgSalePrice * ToolsShare.Nvl(PeriodInDay.Days,0)) + (_AvgExtraBedPrice * ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text,0)) + (_AvgSofaPrice * ToolsShare.Nvl(sp1txtHotelSaleSofa.Text,0)) + AvgMealPrice) * ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text,0), "");

        }

        /// <summary>
        /// Extra-bed, sofa and room-count changes recompute the total from the stored averages
        /// without calling the service again.
        /// </summary>
        private void sp1txtHotelSaleExtraBed_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                CalCulatePrice();
            }
        }

        private void sp1txtHotelSaleSofa_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                CalCulatePrice();
            }
        }

        /// <summary>
        /// Meal changes recompute right away once startup is over, since the meal only picks which
        /// stored average is added.
        /// </summary>
        private void sp1cmbComIdMeal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == false)
            {
                CalCulatePrice();
            }
        }

        private void sp1txtHotelSaleRoomNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                CalCulatePrice();
            }
        }

        /// <summary>
        /// Once startup is over, a new debit type clears both picked ids and the Arabic name text.
        /// The validator then requires a fresh search pick for types 46 and 47.
        /// </summary>
        private void sp1cmbComIdDebitType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == false)
            {
                _sp1AccId = null;
                _sp1SourceId = 0;
                sp1txtHotelSalesDebitNameA.Text = "";
            }

        }
    }
}
