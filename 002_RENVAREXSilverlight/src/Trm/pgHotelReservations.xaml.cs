/*
 * Runs a screen for editing hotel reservations: one master record plus a grid of room rows, loaded
 * and saved through asynchronous service calls. Startup is a chain of callbacks that runs company
 * info, then the combo lists, then navigation to the last record, then that record and finally its
 * rows; _MasterIsBusy keeps the busy indicator on until the rows arrive. Country, city and hotel
 * selections cascade. Each level fetches its child list once and caches it in a dictionary keyed
 * by the parent id. The sp1 input panel adds or replaces grid rows, and totals are recomputed from
 * those rows. Save sends the form values, the rows and the list of removed stored rows in one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.SerSServeService;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.TrmHotelReservationsService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgHotelReservations : Page
    {
        #region Variables And Dictionaries

        /// <summary>
        /// Company settings returned by the first service call. Its Company_Digital_Format formats
        /// every money text box and two grid columns, so it must be set before any record is
        /// displayed.
        /// </summary>
        private Companies _Companies;
        /// <summary>
        /// Screen key passed to LangPermSetting when labels and permissions are loaded for this
        /// page.
        /// </summary>
        private string _ScreenPerm = "mnuHotelReservations";
        /// <summary>
        /// Cities cached per country id by ListEnabledCities_Completed. An entry is added only when
        /// its key is absent, so the first list stored for a country is the one that is kept.
        /// </summary>
        private Dictionary<decimal, List<Entities.Reference.GenCities>> DicCities = new Dictionary<decimal, List<Entities.Reference.GenCities>>();
        /// <summary>
        /// Hotels cached per city id by ListEnabledHotels_Completed, with the same
        /// keep-the-first-list rule as DicCities.
        /// </summary>
        private Dictionary<decimal, List<Entities.Reference.TrmHotels>> DicHotels = new Dictionary<decimal, List<Entities.Reference.TrmHotels>>();
        /// <summary>
        /// Room lists cached per hotel id. The same list feeds sp1cmbHotelRoomId and the
        /// ConVerlstHotelRoom converter, so the grid names and the panel choices come from one
        /// source.
        /// </summary>
        private Dictionary<decimal, List<Entities.OtherEntities.ListOfCombo>> DicHotelRooms = new Dictionary<decimal, List<Entities.OtherEntities.ListOfCombo>>();
        /// <summary>
        /// View lists cached per hotel id. They feed sp1cmbHotelViewId and the ConVerlstHotelView
        /// converter.
        /// </summary>
        private Dictionary<decimal, List<Entities.OtherEntities.ListOfCombo>> DicHotelViews = new Dictionary<decimal, List<Entities.OtherEntities.ListOfCombo>>();
        /// <summary>
        /// Stored rows removed from the grid while editing. The list is sent with the save and
        /// cleared on Edit, on New and after a successful save.
        /// </summary>
        private ObservableCollection<BasicEntities.DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();
        private TabInexOrder tabOrder = new TabInexOrder();
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region Global Variables

        #region MAster Variables
        /// <summary>
        /// Id of the record on screen. It is 0 while a new record is being entered, until
        /// Save_Completed returns the new id.
        /// </summary>
        private decimal _HRsrvId;
        /// <summary>
        /// Id that Cancel reloads: the record that was on screen when Edit or New was pressed. A
        /// value of 0 means there is nothing to reload.
        /// </summary>
        private decimal _OldHRsrvId;
        /// <summary>
        /// Mirrors the last EnableBtnFields call. Row edit and delete buttons act only while it is
        /// true, and a currency change fetches a rate only while it is true.
        /// </summary>
        private bool _EnableBtnFields;
        #endregion
        #region HIT_RATES

        /// <summary>
        /// True from the constructor until the first record's rows have loaded. While it is true,
        /// lookup callbacks and combo handlers leave the busy indicator on, and the master chain
        /// turns it off at the end.
        /// </summary>
        private bool _MasterIsBusy;
        /// <summary>
        /// Set when the room list for the chosen hotel has been handled. The rooms callback turns
        /// the busy indicator off only when this flag and _HotelViewComplete are both true.
        /// </summary>
        private bool _HotelRoomComplete;
        private bool _HotelViewComplete;
        /// <summary>
        /// Stays 0 until a master record has been loaded once, then becomes 1.
        /// cmbCurId_SelectionChanged requests a rate only after that point.
        /// </summary>
        private int _FirtTime;
        #endregion

        #region TRM_Hotel_Reservations

        /// <summary>
        /// The master record last loaded. The combo handlers read its Cty_Id and Hotel_Id to
        /// restore the saved city and hotel once their lists are available.
        /// </summary>
        private TrmHotelReservations TrmHotelReservation;
        #endregion
        #region Trm_Hotel_Reservations_D

        /// <summary>
        /// Rows of the current record, bound to dg1. It stays null until rows load, a row is added
        /// or New is pressed.
        /// </summary>
        private ObservableCollection<TrmHotelReservationsD> TrmHotelReservationD;
        #endregion
        #endregion

        /// <summary>
        /// Links scrolling between sv1, dg1 and sp1. It is created in the constructor but connected
        /// only the first time sv1 gets focus.
        /// </summary>
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Currency, country and agent lists, each split by EntityName out of the single
        /// FillComboes result.
        /// </summary>
        private List<Entities.OtherEntities.ListOfCombo> lstCurrencies;
        private List<Entities.OtherEntities.ListOfCombo> lstCountries;
        private List<Entities.OtherEntities.ListOfCombo> lstAgents;
        /// <summary>
        /// Converts a row's Hotel_Room_Id into a display name for dg1's room column. It is created
        /// with the first room list, and each later hotel's list replaces its ComboList.
        /// </summary>
        public RowIDToNameConverter<Entities.OtherEntities.ListOfCombo, TrmHotelReservationsD> ConVerlstHotelRoom;
        /// <summary>
        /// Converts a row's Hotel_View_Id into a display name for dg1's view column, following the
        /// same create-once, replace-list pattern as ConVerlstHotelRoom.
        /// </summary>
        public RowIDToNameConverter<Entities.OtherEntities.ListOfCombo, TrmHotelReservationsD> ConVerlstHotelView;
        #endregion
        #region FixedRegion
        #region لوحة التحكم في اللغات
        /// متغير يحتوي على اللغة الحالية المستعملة
        RENVAREXLaneguage _Lng;

        /// متغير يقوم بعمل كافة ما يتعلق باللغة
        LangPermSetting _LangPermSetting;
        #endregion

        /// دالة لتنفيذ عمليات تنسيق فإصلة الصفوف 
        private void TabOrder()
        {
            // Starts from empty registrations, so repeated calls do not stack entries.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            // Master
            tabOrder.ControlLstAdd(txtHRsrvContract, "");
            tabOrder.ControlLstAdd(dtpHRsrvDate, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(cmbCtyId, "");
            tabOrder.ControlLstAdd(cmbHotelId, "");
            tabOrder.ControlLstAdd(cmbAgentId, "");
            tabOrder.ControlLstAdd(dtpHRsrvFromDate, "");
            tabOrder.ControlLstAdd(dtpHRsrvToDate, "");
            tabOrder.ControlLstAdd(cmbCurId, "");
            tabOrder.ControlLstAdd(txtRateAmount, "");
            tabOrder.ControlLstAdd(txtHRsrvFTotal, "");
            tabOrder.ControlLstAdd(txtHRsrvTotal, "");
            tabOrder.ControlLstAdd(btnCalc, "");
            tabOrder.ControlLstAdd(txtHExtraBedPrice, "");
            tabOrder.ControlLstAdd(txtHSofaPrice, "");
            tabOrder.ControlLstAdd(txtHBbMealPrice, "");
            tabOrder.ControlLstAdd(txtHHbMealPrice, "");
            tabOrder.ControlLstAdd(txtHFbMealPrice, "");
            // 1 Part
            tabOrder.ControlLstAdd(sp1cmbHotelRoomId, "");
            tabOrder.ControlLstAdd(sp1cmbHotelViewId, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvdRoomNum, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // The row panel's sequence ends by registering its first control again with the "#1"
            // tag. The master sequence ends the same way below with txtHRsrvContract.
            tabOrder.ControlLstAdd(sp1cmbHotelRoomId, "#1");
            // 2 Part
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");
            //
            tabOrder.ControlLstAdd(txtHRsrvContract, "#1");
            //
            sp1.Width = tabOrder.ScrollWidth;
            // The counter is stepped back by one once every control is registered. sp1's width on
            // the line above is read from the helper after all the registrations.
            tabOrder.TabOderedCount -= 1;
        }

        /// دالة لجعل كافة العناصر موحدة مع اللغة الحالية ولجلب التسميات من قواعد البيانات
        private void MyToolTips()
        {
            // Components

            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
        }

        /// دالة للتحقق من الصحة للحقول
        private void MyValidation()
        {
            // Only the contract and the row's room number get the NotNullOnSave rule here. Of the
            // other fields checked in btnAddRow_Click, none receives a rule from this method.
            CustomValidation _myValidation = new CustomValidation();
            // Master
            Extensions.SetValidation(txtHRsrvContract, _myValidation, ValidationType.NotNullOnSave);

            // RowPart
            Extensions.SetValidation(sp1txtHRsrvdRoomNum, _myValidation, ValidationType.NotNullOnSave);
        }
        #endregion

        #region حدث تحميل الصفحة 

        /// دالة  مدير صلاحيات شاشة القابلية لتهيئة التحميل
        public pgHotelReservations()
        {
            // The language is read before anything else because both the layout flow direction
            // and, later, the combo display columns depend on it.
            _Lng = CommonValues.Lng;
            #region لوحة التحكم في اللغات
            /// استدعاء دالة تهيئة واجهة المستخدم
            InitializeComponent();

            /// تحديد إتجاه  الواجهة
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            /// اسم النموذج  Form_Name
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // حدث جلب الصلاحيات Completed
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            // جلب الصلاحيات
            _LangPermSetting.GetPermAsync();
            // تحديد وقت الانتطار لاكتمال العمليات
            LayoutRoot.Opacity = 0;
            #endregion
            /// مدير لعمل التحقق من الصحة للحقول
            MyValidation();

            /// دالة للتعامل مع تلميحات الأدوات
            MyToolTips();

            /// ضبط العملة لتعمل بشكل سليم
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // The culture was replaced just above by a clone because a cloned CultureInfo is
            // writable. These settings then apply to formatting and parsing on this thread,
            // including the yyyy/MM/dd text the date pickers produce in Short format.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            /// ضبط التاريخ للمكون التاريخي
            dtpHRsrvDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpHRsrvFromDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpHRsrvToDate.SelectedDateFormat = DatePickerFormat.Short;

            // Runs after InitializeComponent because it registers named controls that must already
            // exist.
            TabOrder();

            /// دالة ضبط الحقول في بدأ العمل على عدم تهيئة الحقول
            EnableBtnFields(false);

            // The scroll link is built here but left unconnected; sv1_GotFocus connects it later.
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Raised together with the indicator, so the combo cascades triggered while the first
            // record loads cannot turn the indicator off before the rows arrive.
            _MasterIsBusy = true;
            // First link of the startup chain: company info, then combos, then navigation, then
            // master, then rows.
            SerSServeService.svcSServeClient sServeClient = HitWcfFactory.Create<SerSServeService.svcSServeClient>();
            sServeClient.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            sServeClient.GetCompanyInfoAsync();
        }

        /// دالة لعرض الصلاحيات
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Labels are filled first and permissions applied second. Only then is the page made
            // visible; it was kept at zero opacity from the constructor.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" for a usable result. Any other text is shown as a
            // message, the indicator is cleared, and the startup chain stops here.
            string errorMessage = Tools.IsErrorEntity<Companies>(e.Result);
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // Kept before the combo request because FillComboes_Completed and every later
            // formatting step use Company_Digital_Format.
            _Companies = e.Result;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.FillComboesCompleted += new EventHandler<TrmHotelReservationsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }

        #endregion

        #region Service Callbacks

        public void FillComboes_Completed(object sender, TrmHotelReservationsService.FillComboesCompletedEventArgs e)
        {
            // Only the first element of the combo result is checked for an error marker.
            string errorMessage = Tools.IsErrorEntity<Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            ObservableCollection<Entities.OtherEntities.ListOfCombo> comboes = e.Result;
            // One service call returns all three lists, each tagged by EntityName. A tag that is
            // absent from the result leaves its combo with an empty list.
            lstCurrencies = comboes.Where(p => p.EntityName == "lstCurrencies").ToList();
            lstCountries = comboes.Where(p => p.EntityName == "lstCountries").ToList();
            lstAgents = comboes.Where(p => p.EntityName == "lstAgents").ToList();

            cmbCurId.ItemsSource = lstCurrencies;
            cmbCurId.SelectedValuePath = "Id";
            cmbCountryId.ItemsSource = lstCountries;
            cmbCountryId.SelectedValuePath = "Id";
            cmbAgentId.ItemsSource = lstAgents;
            cmbAgentId.SelectedValuePath = "Id";
            // The city and hotel combos select by the entity fields Cty_Id and Hotel_Id, while the
            // others use Id. Their ItemsSource is set later by the cascading handlers rather than
            // here.
            cmbCtyId.SelectedValuePath = "Cty_Id";
            cmbHotelId.SelectedValuePath = "Hotel_Id";
            sp1cmbHotelRoomId.SelectedValuePath = "Id";
            sp1cmbHotelViewId.SelectedValuePath = "Id";

            // Display columns are chosen by language. In the English branch the agent combo still
            // uses NameA, as written.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCurId.DisplayMemberPath = "NameA";
                cmbCountryId.DisplayMemberPath = "NameA";
                cmbAgentId.DisplayMemberPath = "NameA";
                cmbCtyId.DisplayMemberPath = "Cty_Name_A";
                cmbHotelId.DisplayMemberPath = "Hotel_Name_A";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameA";
                sp1cmbHotelViewId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCurId.DisplayMemberPath = "NameE";
                cmbCountryId.DisplayMemberPath = "NameE";
                cmbAgentId.DisplayMemberPath = "NameA";
                cmbCtyId.DisplayMemberPath = "Cty_Name_E";
                cmbHotelId.DisplayMemberPath = "Hotel_Name_E";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameE";
                sp1cmbHotelViewId.DisplayMemberPath = "NameE";
            }

            // The two cost columns are found by name, and their bindings take the company number
            // format, so grid amounts match the text boxes.
            dg1txtHRsrvdCost = Tools.GetColFromColName(dg1, "dg1txtHRsrvdCost") as DataGridTextColumn;
            dg1txtHRsrvdCost.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvdTotalCost = Tools.GetColFromColName(dg1, "dg1txtHRsrvdTotalCost") as DataGridTextColumn;
            dg1txtHRsrvdTotalCost.Binding.StringFormat = _Companies.Company_Digital_Format;

            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
            // Asks for the last record, which continues the startup chain in Navigation_Completed.
            client.NavigationAsync(1, "LAST");
        }

        private void Save_Completed(object sender, TrmHotelReservationsService.SaveCompletedEventArgs e)
        {
            // The save result is a number. Any error text stops here with the form still editable.
            string errorMessage = Tools.IsErrorEntity(e.Result);
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            try
            {
                // A positive result is the saved record's id. It is written to both the id and
                // number boxes and becomes _HRsrvId, the deleted-row list is emptied, and the
                // fields are locked. Zero or a negative value only clears the indicator in the
                // finally block, so the form stays in edit mode.
                if (e.Result > 0)
                {
                    DeletedEntitiesInfo.Clear();
                    txtHRsrvId.Text = e.Result.ToString();
                    _HRsrvId = ToolsShare.Nvl(e.Result, decimal.Zero);
                    txtHRsrvNum.Text = e.Result.ToString();
                    EnableBtnFields(false);
                }
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void Delete_Completed(object sender, TrmHotelReservationsService.DeleteCompletedEventArgs e)
        {
            // The delete result is a bool wrapped by the same error check used in the other
            // callbacks.
            string errorMessage = Tools.IsErrorEntity<bool>(e.Result);
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // A false result turns off the busy indicator shown by btnDelete_Click and says the delete failed.
            if (!e.Result)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.DeleteError);
            }
            // After a successful delete the fields are locked and navigation moves PREVIOUS from
            // the deleted id. The busy indicator stays on until the reload chain clears it in
            // GetHotelReservationsDFromHRsrvId_Completed.
            if (e.Result)
            {
                EnableBtnFields(false);
                TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
                client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
                client.NavigationAsync(ToolsShare.Nvl(txtHRsrvId.Text, 0), "PREVIOUS", "PREVIOUS");
            }
        }

        private void Navigation_Completed(object sender, TrmHotelReservationsService.NavigationCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity(e.Result);
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // The indicator is set again so it stays on through the two loads that follow: master
            // first, then rows.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.GetHotelReservationsFromHRsrvIdCompleted += new EventHandler<TrmHotelReservationsService.GetHotelReservationsFromHRsrvIdCompletedEventArgs>(GetHotelReservationsFromHRsrvId_Completed);
            // When navigation returns no id (null or 0), minus one is requested instead. The next
            // callback's empty-result branch then clears the form rather than showing stale data.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
            {
                client.GetHotelReservationsFromHRsrvIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero));
                return;
            }
            client.GetHotelReservationsFromHRsrvIdAsync(decimal.MinusOne);
        }

        public void ListEnabledCities_Completed(object sender, RefCitiesService.ListEnabledCitiesCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<Entities.Reference.GenCities>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            try
            {
                // Built in cmbCountryId_SelectionChanged as the country id in text form followed
                // by the name of the combo to fill.
                string[] userState = (string[])e.UserState;
                // The response is stored under its country id only if that key is still absent. If
                // two requests for the same country overlap, the first stored list remains.
                if (!DicCities.ContainsKey(ToolsShare.Nvl(userState[0], decimal.Zero)))
                {
                    DicCities.Add(ToolsShare.Nvl(userState[0], decimal.Zero), e.Result.ToList());
                }
                // Only a request tagged "cmbCtyId" updates the city combo; other tags just fill
                // the cache.
                if (userState[1] == "cmbCtyId")
                {
                    cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(userState[0], decimal.Zero)];
                    // With a loaded record, its saved city is reselected. If that city is 0, the
                    // first city is chosen, so a new record with Cty_Id 0 lands on index 0. With
                    // no record loaded, the first city is chosen when the list has any entries.
                    if (TrmHotelReservation != null)
                    {
                        if (ToolsShare.Nvl(TrmHotelReservation.Cty_Id, decimal.Zero) == decimal.Zero)
                        {
                            if (((List<Entities.Reference.GenCities>)cmbCtyId.ItemsSource).Count > 0)
                            {
                                cmbCtyId.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            cmbCtyId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Cty_Id, decimal.Zero);
                        }
                    }
                    else if (((List<Entities.Reference.GenCities>)cmbCtyId.ItemsSource).Count > 0)
                    {
                        cmbCtyId.SelectedIndex = 0;
                    }
                }
            }
            finally
            {
                // The indicator is left for the master chain while _MasterIsBusy is set. Focus
                // returns to the country combo in every case.
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.IsBusy = false;
                }
                cmbCountryId.Focus();
            }
        }

        public void ListEnabledHotels_Completed(object sender, RefHotelsService.ListEnabledHotelsCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<Entities.Reference.TrmHotels>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            try
            {
                // Same user-state layout as the city callback: the city id in text form, then the
                // target combo name "cmbHotelId".
                string[] userState = (string[])e.UserState;
                if (!DicHotels.ContainsKey(ToolsShare.Nvl(userState[0], decimal.Zero)))
                {
                    DicHotels.Add(ToolsShare.Nvl(userState[0], decimal.Zero), e.Result.ToList());
                }
                if (userState[1] == "cmbHotelId")
                {
                    cmbHotelId.ItemsSource = DicHotels[ToolsShare.Nvl(userState[0], decimal.Zero)];
                    // Restores the record's saved hotel, or the first hotel when it has none. The
                    // saved hotel is selected only if the list has entries.
                    if (TrmHotelReservation != null)
                    {
                        if (ToolsShare.Nvl(TrmHotelReservation.Hotel_Id, decimal.Zero) == decimal.Zero)
                        {
                            if (((List<Entities.Reference.TrmHotels>)cmbHotelId.ItemsSource).Count > 0)
                            {
                                cmbHotelId.SelectedIndex = 0;
                            }
                        }
                        else if (((List<Entities.Reference.TrmHotels>)cmbHotelId.ItemsSource).Count > 0)
                        {
                            cmbHotelId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Hotel_Id, decimal.Zero);
                        }
                    }
                    else if (((List<Entities.Reference.TrmHotels>)cmbHotelId.ItemsSource).Count > 0)
                    {
                        cmbHotelId.SelectedIndex = 0;
                    }
                }
            }
            finally
            {
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.IsBusy = false;
                }
                // Focus goes back to the city combo after the hotel list is handled, whether or
                // not the indicator was cleared.
                cmbCtyId.Focus();
            }
        }

        public void GetHotelReservationsFromHRsrvId_Completed(object sender, TrmHotelReservationsService.GetHotelReservationsFromHRsrvIdCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<TrmHotelReservations>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // An empty result reuses the existing master object by clearing its fields instead of
            // replacing it. EnableCmb then re-evaluates the location combos against whatever rows
            // are currently held.
            if (e.Result == null || e.Result.Count == 0)
            {
                if (TrmHotelReservation == null)
                {
                    TrmHotelReservation = new TrmHotelReservations();
                }
                else
                {
                    Tools.ClearFields<TrmHotelReservations>(TrmHotelReservation);
                }
                EnableCmb();
            }
            else
            {
                TrmHotelReservation = e.Result.ToList()[0];
            }
            // Fields are filled from the record, using defaults for missing values: 0 for ids and
            // counts, a rate of 1, empty text for the extra prices, and 0 in the company format
            // for the totals.
            txtHRsrvId.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Id, decimal.Zero).ToString();
            _HRsrvId = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Id, decimal.Zero);
            txtHRsrvNum.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Num, 0).ToString();
            txtHRsrvContract.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Contract, "");
            dtpHRsrvDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Date, ""));
            cmbCurId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Cur_Id, decimal.Zero);
            txtRateAmount.Text = ToolsShare.Nvl(TrmHotelReservation.Rate_Amount, 1d).ToString();
            cmbCountryId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Country_Id, decimal.Zero);
            txtHRsrvStar.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Star, 0).ToString();
            txtHExtraBedPrice.Text = ToolsShare.Nvl(TrmHotelReservation.H_Extra_Bed_Price, "");
            txtHSofaPrice.Text = ToolsShare.Nvl(TrmHotelReservation.H_Sofa_Price, "");
            txtHHbMealPrice.Text = ToolsShare.Nvl(TrmHotelReservation.H_Hb_Meal_Price, "");
            txtHFbMealPrice.Text = ToolsShare.Nvl(TrmHotelReservation.H_Fb_Meal_Price, "");
            txtHBbMealPrice.Text = ToolsShare.Nvl(TrmHotelReservation.H_Bb_Meal_Price, "");
            cmbAgentId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Agent_Id, decimal.Zero);
            dtpHRsrvFromDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_From_Date, ""));
            dtpHRsrvToDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_To_Date, ""));
            txtHRsrvFTotal.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_F_Total, 0d).ToString(_Companies.Company_Digital_Format);
            txtHRsrvTotal.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Total, 0d).ToString(_Companies.Company_Digital_Format);
            txtHRsrvNightCost.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Night_Cost, 0d).ToString(_Companies.Company_Digital_Format);
            txtHRsrvRoomTotal.Text = ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Room_Total, 0).ToString();

            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.GetHotelReservationsDFromHRsrvIdCompleted += new EventHandler<TrmHotelReservationsService.GetHotelReservationsDFromHRsrvIdCompletedEventArgs>(GetHotelReservationsDFromHRsrvId_Completed);
            // Rows are requested for the same id. The chain ends in
            // GetHotelReservationsDFromHRsrvId_Completed, which lifts the startup busy state.
            client.GetHotelReservationsDFromHRsrvIdAsync(ToolsShare.Nvl(TrmHotelReservation.H_Rsrv_Id, decimal.Zero));
            // Set only after the currency combo was assigned above, so the first load's currency
            // selection does not request a rate.
            _FirtTime = 1;
        }

        public void GetHotelReservationsDFromHRsrvId_Completed(object sender, TrmHotelReservationsService.GetHotelReservationsDFromHRsrvIdCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<TrmHotelReservationsD>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            try
            {
                // A null result becomes an empty collection, reusing the existing instance when
                // there is one.
                if (e.Result == null)
                {
                    if (TrmHotelReservationD == null)
                    {
                        TrmHotelReservationD = new ObservableCollection<TrmHotelReservationsD>();
                    }
                    else
                    {
                        TrmHotelReservationD.Clear();
                    }
                }
                else
                {
                    TrmHotelReservationD = e.Result;
                }
                // Rebinding shows the new rows. EnableCmb locks country, city and hotel when rows
                // exist, and CalcTotalCost refreshes the night cost and room count.
                dg1.ItemsSource = TrmHotelReservationD;
                EnableCmb();
                CalcTotalCost();
            }
            finally
            {
                // Ends the startup busy period. Every later master load also passes through here
                // and clears the indicator.
                _MasterIsBusy = false;
                MybusyIndicator.IsBusy = false;
            }
        }

        public void GetHotelRoomsFromComm_Completed(object sender, RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            try
            {
                // The user state is the hotel id, passed as the second argument of
                // GetHotelRoomsFromCommAsync, and it becomes the cache key.
                if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(e.UserState, decimal.Zero)))
                {
                    DicHotelRooms.Add(ToolsShare.Nvl(e.UserState, decimal.Zero), e.Result.ToList());
                }
                sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[ToolsShare.Nvl(e.UserState, decimal.Zero)];
                // The first room list creates the converter and binds dg1's room column to it
                // one-way. Later lists only replace ComboList, and UpdateLayout redraws the grid
                // so existing rows show the new names.
                if (ConVerlstHotelRoom == null)
                {
                    ConVerlstHotelRoom = new RowIDToNameConverter<Entities.OtherEntities.ListOfCombo, TrmHotelReservationsD>("Hotel_Room_Id", "Id", "NameA");
                    ConVerlstHotelRoom.ComboList = e.Result.ToList();
                    dg1txtHotelRoomId = Tools.GetColFromColName(dg1, "dg1txtHotelRoomId") as DataGridTextColumn;
                    dg1txtHotelRoomId.Binding = new Binding() { Converter = ConVerlstHotelRoom, Mode = BindingMode.OneWay };
                }
                else
                {
                    ConVerlstHotelRoom.ComboList = e.Result.ToList();
                    dg1.UpdateLayout();
                }
                _HotelRoomComplete = true;
            }
            finally
            {
                // The indicator is turned off only when the master load is done and both the room
                // and view lists for the hotel have arrived.
                if (!_MasterIsBusy && _HotelRoomComplete && _HotelViewComplete)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        public void GetHotelViewsFromComm_Completed(object sender, RefHotelsService.GetHotelViewsFromCommCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity<Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // Mirrors the rooms callback: it caches by hotel id, fills sp1cmbHotelViewId, and
            // creates or refreshes the view converter. It has no finally block, sets only the
            // completion flag and leaves the indicator as it is.
            if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(e.UserState, decimal.Zero)))
            {
                DicHotelViews.Add(ToolsShare.Nvl(e.UserState, decimal.Zero), e.Result.ToList());
            }
            sp1cmbHotelViewId.ItemsSource = DicHotelViews[ToolsShare.Nvl(e.UserState, decimal.Zero)];
            if (ConVerlstHotelView == null)
            {
                ConVerlstHotelView = new RowIDToNameConverter<Entities.OtherEntities.ListOfCombo, TrmHotelReservationsD>("Hotel_View_Id", "Id", "NameA");
                ConVerlstHotelView.ComboList = e.Result.ToList();
                dg1txtHotelViewId = Tools.GetColFromColName(dg1, "dg1txtHotelViewId") as DataGridTextColumn;
                dg1txtHotelViewId.Binding = new Binding() { Converter = ConVerlstHotelView, Mode = BindingMode.OneWay };
            }
            else
            {
                ConVerlstHotelView.ComboList = e.Result.ToList();
            }
            _HotelViewComplete = true;
        }

        private void GetRates_Completed(object sender, RefRatesService.GetRatesCompletedEventArgs e)
        {
            string errorMessage = Tools.IsErrorEntity(e.Result);
            if (errorMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorMessage);
                return;
            }
            // A null rate becomes 1, so the foreign-to-local conversion in
            // txtHRsrvFTotal_LostFocus keeps the amount unchanged.
            txtRateAmount.Text = ToolsShare.Nvl(e.Result, 1d).ToString(_Companies.Company_Digital_Format);
        }

        #endregion

        #region Combo Events

        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as when the list is cleared or rebound, does nothing.
            Entities.OtherEntities.ListOfCombo country = (sender as ComboBox).SelectedItem as Entities.OtherEntities.ListOfCombo;
            if (country == null)
            {
                return;
            }
            // Cache miss: the cities are requested and the handler returns.
            // ListEnabledCities_Completed fills the city combo when they arrive.
            if (!DicCities.ContainsKey(ToolsShare.Nvl(country.Id, decimal.Zero)))
            {
                // During the master load the indicator is already on, so it is only raised here
                // outside that load.
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                RefCitiesService.svcCitiesClient client = HitWcfFactory.Create<RefCitiesService.svcCitiesClient>();
                client.ListEnabledCitiesCompleted += new EventHandler<RefCitiesService.ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                client.ListEnabledCitiesAsync(ToolsShare.Nvl(country.Id, decimal.Zero), new string[] { ToolsShare.Nvl(country.Id, ""), "cmbCtyId" });
                return;
            }
            // Cache hit: the stored list is reused and the record's saved city is restored, or the
            // first city is chosen when the saved city is 0.
            cmbCtyId.ItemsSource = DicCities[country.Id.Value];
            if (ToolsShare.Nvl(TrmHotelReservation.Cty_Id, decimal.Zero) == decimal.Zero)
            {
                if (((List<Entities.Reference.GenCities>)cmbCtyId.ItemsSource).Count > 0)
                {
                    cmbCtyId.SelectedIndex = 0;
                }
            }
            else
            {
                cmbCtyId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Cty_Id, decimal.Zero);
            }
        }

        private void cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same pattern one level down: the hotels for the selected city come from DicHotels or
            // from a request tagged "cmbHotelId".
            Entities.Reference.GenCities city = (sender as ComboBox).SelectedItem as Entities.Reference.GenCities;
            if (city == null)
            {
                return;
            }
            if (!DicHotels.ContainsKey(ToolsShare.Nvl(city.Cty_Id, decimal.Zero)))
            {
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                RefHotelsService.svcHotelsClient client = HitWcfFactory.Create<RefHotelsService.svcHotelsClient>();
                client.ListEnabledHotelsCompleted += new EventHandler<RefHotelsService.ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
                client.ListEnabledHotelsAsync(ToolsShare.Nvl(city.Cty_Id, decimal.Zero), new string[] { ToolsShare.Nvl(city.Cty_Id, ""), "cmbHotelId" });
                return;
            }
            // Cached hotels are reused, and the record's saved hotel is restored, or the first
            // hotel when the saved hotel is 0.
            cmbHotelId.ItemsSource = DicHotels[city.Cty_Id.Value];
            if (ToolsShare.Nvl(TrmHotelReservation.Hotel_Id, decimal.Zero) == decimal.Zero)
            {
                if (((List<Entities.Reference.TrmHotels>)cmbHotelId.ItemsSource).Count > 0)
                {
                    cmbHotelId.SelectedIndex = 0;
                }
            }
            else
            {
                cmbHotelId.SelectedValue = ToolsShare.Nvl(TrmHotelReservation.Hotel_Id, decimal.Zero);
            }
        }

        private void cmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                Entities.Reference.TrmHotels hotel = (sender as ComboBox).SelectedItem as Entities.Reference.TrmHotels;
                RefHotelsService.svcHotelsClient client = HitWcfFactory.Create<RefHotelsService.svcHotelsClient>();
                if (hotel == null)
                {
                    return;
                }
                // Rooms and views are fetched and cached independently, so one may come from cache
                // while the other is requested.
                decimal hotelId = ToolsShare.Nvl(hotel.Hotel_Id, decimal.Zero);
                // When neither list is cached, both flags are reset so the rooms callback waits
                // for the views before clearing the indicator.
                if (!DicHotelRooms.ContainsKey(hotelId) && !DicHotelViews.ContainsKey(hotelId))
                {
                    _HotelViewComplete = false;
                    _HotelRoomComplete = false;
                }
                if (!DicHotelRooms.ContainsKey(hotelId))
                {
                    // The indicator is raised only when nothing else is already showing it, and
                    // the room flag is reset alongside it.
                    if (!_MasterIsBusy && !MybusyIndicator.IsBusy)
                    {
                        _HotelRoomComplete = false;
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    client.GetHotelRoomsFromCommCompleted += new EventHandler<RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs>(GetHotelRoomsFromComm_Completed);
                    client.GetHotelRoomsFromCommAsync(hotelId, hotelId);
                }
                else
                {
                    // Cached lists also replace the converter lists, so the grid columns name
                    // rooms by the newly chosen hotel's list.
                    ConVerlstHotelRoom.ComboList = DicHotelRooms[hotel.Hotel_Id.Value];
                    sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[hotel.Hotel_Id.Value];
                }
                if (!DicHotelViews.ContainsKey(hotelId))
                {
                    if (!_MasterIsBusy && !MybusyIndicator.IsBusy)
                    {
                        _HotelViewComplete = false;
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    client.GetHotelViewsFromCommCompleted += new EventHandler<RefHotelsService.GetHotelViewsFromCommCompletedEventArgs>(GetHotelViewsFromComm_Completed);
                    client.GetHotelViewsFromCommAsync(hotelId, ToolsShare.Nvl(hotel.Hotel_Id, ""));
                }
                else
                {
                    ConVerlstHotelView.ComboList = DicHotelViews[hotel.Hotel_Id.Value];
                    sp1cmbHotelViewId.ItemsSource = DicHotelViews[hotel.Hotel_Id.Value];
                }
                // The star rating comes from the cached hotels of the selected city, by matching
                // the selected hotel id. A hotel with no Hotel_Star shows 0.
                List<Entities.Reference.TrmHotels> cityHotels = DicHotels[ToolsShare.Nvl(cmbCtyId.SelectedValue, decimal.Zero)];
                txtHRsrvStar.Text = ToolsShare.Nvl(cityHotels.Where(p => p.Hotel_Id == ToolsShare.Nvl(cmbHotelId.SelectedValue, decimal.Zero)).ToList()[0].Hotel_Star, 0).ToString();
            }
            finally
            {
                // This finally block runs right after the requests are sent, not when they
                // complete.
                if (!_MasterIsBusy)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A rate is requested only after a record has loaded and while editing. The request
            // uses the currency id and the reservation date converted by Date_To_Char, and the
            // reply goes to GetRates_Completed.
            if (_FirtTime == 1 && _EnableBtnFields)
            {
                RefRatesService.svcRatesClient client = HitWcfFactory.Create<RefRatesService.svcRatesClient>();
                client.GetRatesCompleted += new EventHandler<RefRatesService.GetRatesCompletedEventArgs>(GetRates_Completed);
                client.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero), ToolsShare.Date_To_Char(dtpHRsrvDate.Text));
            }
        }

        #endregion

        #region Rows Part

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // All four panel fields are validated. Any displayed error stops the add or update.
            Extensions.RaiseValidationError(sp1txtHRsrvdFloor);
            Extensions.RaiseValidationError(sp1txtHRsrvdRoomNum);
            Extensions.RaiseValidationError(sp1txtHRsrvdCost);
            Extensions.RaiseValidationError(sp1txtHRsrvdTotalCost);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (TrmHotelReservationD == null)
            {
                TrmHotelReservationD = new ObservableCollection<TrmHotelReservationsD>();
            }
            TrmHotelReservationsD row = null;
            // An empty sp1txtRowIndex means a new row. Otherwise it holds the grid index stored by
            // dg1btnEditDGRow_Click, and that row is replaced.
            if (sp1txtRowIndex.Text.Length == 0)
            {
                row = new TrmHotelReservationsD();
                // A blank id box gives 0. dg1btnDelDGRow_Click treats id 0 as a row never saved,
                // so deleting it records nothing for the server.
                row.H_Rsrvd_Id = ToolsShare.Nvl(sp1txtHRsrvdId.Text, decimal.Zero);
                row.H_Rsrv_Id = ToolsShare.Nvl(sp1txtHRsrvId.Text, decimal.Zero);
                row.H_Rsrvd_Floor = ToolsShare.Nvl(sp1txtHRsrvdFloor.Text, 0);
                row.Hotel_Room_Id = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, decimal.Zero);
                row.Hotel_View_Id = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, decimal.Zero);
                row.H_Rsrvd_Room_Num = ToolsShare.Nvl(sp1txtHRsrvdRoomNum.Text, 0);
                row.H_Rsrvd_Cost = ToolsShare.Nvl(sp1txtHRsrvdCost.Text, 0d);
                row.H_Rsrvd_Total_Cost = ToolsShare.Nvl(sp1txtHRsrvdTotalCost.Text, 0d);
                TrmHotelReservationD.Add(row);
                ClearField();
                CalcTotalCost();
                txbAddRow.Text = HITMessages.btnAddRow;
                // The scroll to the bottom is attempted inside an empty catch, so a scrolling
                // failure does not undo the row that was just added.
                try
                {
                    DataGridScrollExtensions.ScrollToPercent(dg1, ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                {
                }
                dg1.ItemsSource = TrmHotelReservationD;
            }
            else if (sp1txtRowIndex.Text.Length > 0)
            {
                // The row at the stored index is replaced by a new object built from the panel.
                // The index box is cleared before the row is stored, so the next click appends.
                int rowIndex = ToolsShare.Nvl(sp1txtRowIndex.Text, 0);
                TrmHotelReservationD[rowIndex] = null;
                row = new TrmHotelReservationsD();
                row.H_Rsrvd_Id = ToolsShare.Nvl(sp1txtHRsrvdId.Text, decimal.Zero);
                row.H_Rsrv_Id = ToolsShare.Nvl(sp1txtHRsrvId.Text, decimal.Zero);
                row.H_Rsrvd_Floor = ToolsShare.Nvl(sp1txtHRsrvdFloor.Text, 0);
                row.Hotel_Room_Id = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, decimal.Zero);
                row.Hotel_View_Id = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, decimal.Zero);
                row.H_Rsrvd_Room_Num = ToolsShare.Nvl(sp1txtHRsrvdRoomNum.Text, 0);
                row.H_Rsrvd_Cost = ToolsShare.Nvl(sp1txtHRsrvdCost.Text, 0d);
                row.H_Rsrvd_Total_Cost = ToolsShare.Nvl(sp1txtHRsrvdTotalCost.Text, 0d);
                sp1txtRowIndex.Text = "";
                TrmHotelReservationD[rowIndex] = row;
                ClearField();
                // Totals are recalculated after the edited row is stored, as after adding a row.
                CalcTotalCost();
                txbAddRow.Text = HITMessages.btnAddRow;
            }
            // Re-evaluated after every add or update, so the location combos lock as soon as the
            // first row exists.
            EnableCmb();
        }

        private void EnableCmb()
        {
            // The three location combos are enabled only while there are no rows, because the room
            // and view choices come from the selected hotel's lists. A null collection counts as
            // empty. This method does not check edit mode.
            if (TrmHotelReservationD != null)
            {
                if (TrmHotelReservationD.Count == 0)
                {
                    cmbCountryId.IsEnabled = true;
                    cmbCtyId.IsEnabled = true;
                    cmbHotelId.IsEnabled = true;
                    return;
                }
                cmbCountryId.IsEnabled = false;
                cmbCtyId.IsEnabled = false;
                cmbHotelId.IsEnabled = false;
                return;
            }
            cmbCountryId.IsEnabled = true;
            cmbCtyId.IsEnabled = true;
            cmbHotelId.IsEnabled = true;
        }

        private void ClearField()
        {
            // Clearing the index box makes the next btnAddRow_Click append rather than replace.
            // The room and view combos return to their first entry.
            sp1txtRowIndex.Text = "";
            sp1txtHRsrvdId.Text = "";
            sp1txtHRsrvId.Text = "";
            sp1txtHRsrvdFloor.Text = "";
            sp1cmbHotelRoomId.SelectedIndex = 0;
            sp1cmbHotelViewId.SelectedIndex = 0;
            sp1txtHRsrvdRoomNum.Text = "";
            sp1txtHRsrvdCost.Text = "";
            sp1txtHRsrvdTotalCost.Text = "";
        }

        private void ClearFieldAll()
        {
            // Resets the master fields: today's date for all three date pickers (through yyyyMMdd
            // text and Char_To_Date), the first currency, a rate of 1, and zero totals in the
            // company format. It then empties the master object and the row collection.
            txtHRsrvId.Text = "";
            txtHRsrvNum.Text = "";
            txtHRsrvContract.Text = "";
            dtpHRsrvDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
            cmbCurId.SelectedIndex = 0;
            txtRateAmount.Text = "1";
            cmbCountryId.SelectedValue = 0;
            cmbCtyId.SelectedValue = 0;
            cmbHotelId.SelectedValue = 0;
            txtHRsrvStar.Text = "";
            cmbAgentId.SelectedValue = 0;
            dtpHRsrvFromDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
            dtpHRsrvToDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyyMMdd"));
            txtHRsrvFTotal.Text = 0.ToString(_Companies.Company_Digital_Format);
            txtHRsrvTotal.Text = 0.ToString(_Companies.Company_Digital_Format);
            txtHExtraBedPrice.Text = "";
            txtHSofaPrice.Text = "";
            txtHHbMealPrice.Text = "";
            txtHFbMealPrice.Text = "";
            txtHBbMealPrice.Text = "";
            txtHRsrvRoomTotal.Text = "0";
            txtHRsrvNightCost.Text = 0.ToString(_Companies.Company_Digital_Format);
            Tools.ClearFields<TrmHotelReservations>(TrmHotelReservation);
            TrmHotelReservationD.Clear();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Acts only in edit mode with a selected row, but EnableCmb below runs either way.
            if (_EnableBtnFields && dg1.SelectedIndex >= 0)
            {
                // Rows with a stored id are recorded by entity name, key column and key value, so
                // the next save removes them on the server. Rows with id 0 are just dropped from
                // the grid.
                if (ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Id, decimal.Zero) != decimal.Zero)
                {
                    BasicEntities.DeletedEntityInfo deletedEntity = new BasicEntities.DeletedEntityInfo();
                    deletedEntity.EntityName = "TrmHotelReservationsD";
                    deletedEntity.ColumnName = "H_Rsrvd_Id";
                    deletedEntity.ColumnData = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Id, decimal.Zero);
                    DeletedEntitiesInfo.Add(deletedEntity);
                }
                TrmHotelReservationD.Remove(TrmHotelReservationD[dg1.SelectedIndex]);
            }
            EnableCmb();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // Storing the selected index is what makes the next btnAddRow_Click replace this
                // row instead of adding a new one.
                sp1txtRowIndex.Text = dg1.SelectedIndex.ToString();
                sp1txtHRsrvdId.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Id, decimal.Zero).ToString();
                sp1txtHRsrvId.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrv_Id, decimal.Zero).ToString();
                sp1txtHRsrvdFloor.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Floor, 0).ToString();
                sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].Hotel_Room_Id, decimal.Zero);
                sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].Hotel_View_Id, decimal.Zero);
                sp1txtHRsrvdRoomNum.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Room_Num, decimal.Zero).ToString();
                sp1txtHRsrvdCost.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Cost, decimal.Zero).ToString();
                sp1txtHRsrvdTotalCost.Text = ToolsShare.Nvl(TrmHotelReservationD[dg1.SelectedIndex].H_Rsrvd_Total_Cost, decimal.Zero).ToString();
                // The button caption switches to the edit label. btnAddRow_Click later resets
                // txbAddRow.Text to the add label.
                btnAddRow.Content = "تعديل";
            }
        }

        private void sv1_GotFocus(object sender, RoutedEventArgs e)
        {
            // The scroll link is connected once, on the first focus of sv1. The panel is laid out
            // first so its measured size is used.
            if (!ScrollViewConnect.IsConnected)
            {
                sp1.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }

        private void sp1txtHRsrvdCost_LostFocus(object sender, RoutedEventArgs e)
        {
            // Row total = rooms × cost per room, recomputed whenever either box loses focus. For
            // example, 3 rooms at 50 gives 150, and a blank box counts as 0.
            sp1txtHRsrvdTotalCost.Text = (ToolsShare.Nvl(sp1txtHRsrvdRoomNum.Text, 0d) * ToolsShare.Nvl(sp1txtHRsrvdCost.Text, 0d)).ToString();
        }

        private void sp1txtHRsrvdRoomNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same calculation as sp1txtHRsrvdCost_LostFocus, so the total stays correct whichever
            // box is edited last.
            sp1txtHRsrvdTotalCost.Text = (ToolsShare.Nvl(sp1txtHRsrvdRoomNum.Text, 0d) * ToolsShare.Nvl(sp1txtHRsrvdCost.Text, 0d)).ToString();
        }

        #endregion

        #region Navigation Buttons

        /// <summary>
        /// Each navigation button sends the current id, or 0 if the box is blank, with a direction.
        /// The result goes through Navigation_Completed and the normal master and rows load.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
            client.NavigationAsync(ToolsShare.Nvl(txtHRsrvId.Text, 0), "FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
            client.NavigationAsync(ToolsShare.Nvl(txtHRsrvId.Text, 0), "PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
            client.NavigationAsync(ToolsShare.Nvl(txtHRsrvId.Text, 0), "NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.NavigationCompleted += new EventHandler<TrmHotelReservationsService.NavigationCompletedEventArgs>(Navigation_Completed);
            client.NavigationAsync(ToolsShare.Nvl(txtHRsrvId.Text, 0), "LAST");
        }

        #endregion

        #region Master Buttons

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the contract is validated before saving; the row fields were checked when each
            // row was added.
            Extensions.RaiseValidationError(txtHRsrvContract);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A fresh object is built from the controls, so the saved values are exactly what is
            // on screen. Dates go through Date_To_Char and blank numbers become 0.
            TrmHotelReservations reservation = new TrmHotelReservations();
            reservation.H_Rsrv_Id = ToolsShare.Nvl(txtHRsrvId.Text, decimal.Zero);
            reservation.H_Rsrv_Num = ToolsShare.Nvl(txtHRsrvNum.Text, 0);
            reservation.H_Rsrv_Contract = ToolsShare.Nvl(txtHRsrvContract.Text, "");
            reservation.H_Rsrv_Date = ToolsShare.Date_To_Char(dtpHRsrvDate.Text);
            reservation.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero);
            reservation.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 0d);
            reservation.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, decimal.Zero);
            reservation.Cty_Id = ToolsShare.Nvl(cmbCtyId.SelectedValue, decimal.Zero);
            reservation.Hotel_Id = ToolsShare.Nvl(cmbHotelId.SelectedValue, decimal.Zero);
            reservation.H_Rsrv_Star = ToolsShare.Nvl(txtHRsrvStar.Text, 0);
            reservation.H_Extra_Bed_Price = ToolsShare.Nvl(txtHExtraBedPrice.Text, 0d);
            reservation.H_Sofa_Price = ToolsShare.Nvl(txtHSofaPrice.Text, 0d);
            reservation.H_Hb_Meal_Price = ToolsShare.Nvl(txtHHbMealPrice.Text, 0d);
            reservation.H_Fb_Meal_Price = ToolsShare.Nvl(txtHFbMealPrice.Text, 0d);
            reservation.H_Bb_Meal_Price = ToolsShare.Nvl(txtHBbMealPrice.Text, 0d);
            reservation.Agent_Id = ToolsShare.Nvl(cmbAgentId.SelectedValue, decimal.Zero);
            reservation.H_Rsrv_From_Date = ToolsShare.Date_To_Char(dtpHRsrvFromDate.Text);
            reservation.H_Rsrv_To_Date = ToolsShare.Date_To_Char(dtpHRsrvToDate.Text);
            reservation.H_Rsrv_F_Total = ToolsShare.Nvl(txtHRsrvFTotal.Text, 0d);
            reservation.H_Rsrv_Total = ToolsShare.Nvl(txtHRsrvTotal.Text, 0d);
            reservation.H_Rsrv_Night_Cost = ToolsShare.Nvl(txtHRsrvNightCost.Text, 0d);
            reservation.H_Rsrv_Room_Total = ToolsShare.Nvl(txtHRsrvRoomTotal.Text, 0);

            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.SaveCompleted += new EventHandler<TrmHotelReservationsService.SaveCompletedEventArgs>(Save_Completed);
            // The master, its current rows and the removed stored rows go in one call.
            // Save_Completed then locks the form when it gets a positive id.
            client.SaveAsync(reservation, TrmHotelReservationD, DeletedEntitiesInfo);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
            client.DeleteCompleted += new EventHandler<TrmHotelReservationsService.DeleteCompletedEventArgs>(Delete_Completed);
            // Deletes by the id shown, or 0 if the box is blank. Delete_Completed then moves to
            // the previous record.
            client.DeleteAsync(ToolsShare.Nvl(txtHRsrvId.Text, decimal.Zero));
            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The removal list is reset and the current id is kept, so Cancel reloads this record
            // and discards unsaved edits.
            DeletedEntitiesInfo.Clear();
            _OldHRsrvId = _HRsrvId;
            EnableBtnFields(true);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0, for example when New was pressed on an empty screen, means nothing to
            // reload. The form is then only locked and the row panel cleared.
            if (_OldHRsrvId != decimal.Zero)
            {
                TrmHotelReservationsService.svcHotelReservationsClient client = HitWcfFactory.Create<TrmHotelReservationsService.svcHotelReservationsClient>();
                client.GetHotelReservationsFromHRsrvIdCompleted += new EventHandler<TrmHotelReservationsService.GetHotelReservationsFromHRsrvIdCompletedEventArgs>(GetHotelReservationsFromHRsrvId_Completed);
                client.GetHotelReservationsFromHRsrvIdAsync(_OldHRsrvId);
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
            }
            ClearField();
            EnableBtnFields(false);
        }

        private void EnableBtnFields(bool vVal)
        {
            // The flag is set first because handlers such as cmbCurId_SelectionChanged read it
            // while the controls change state.
            _EnableBtnFields = vVal;
            txtHRsrvContract.IsEnabled = vVal;
            dtpHRsrvDate.IsEnabled = vVal;
            cmbCurId.IsEnabled = vVal;
            txtRateAmount.IsEnabled = vVal;
            txtHExtraBedPrice.IsEnabled = vVal;
            txtHSofaPrice.IsEnabled = vVal;
            txtHHbMealPrice.IsEnabled = vVal;
            txtHFbMealPrice.IsEnabled = vVal;
            txtHBbMealPrice.IsEnabled = vVal;
            // The location combos follow the EnableCmb rule: they are enabled in edit mode only
            // while no rows exist, and stay locked while rows exist even when editing.
            if (TrmHotelReservationD != null)
            {
                if (TrmHotelReservationD.Count == 0)
                {
                    cmbCountryId.IsEnabled = vVal;
                    cmbCtyId.IsEnabled = vVal;
                    cmbHotelId.IsEnabled = vVal;
                }
                else
                {
                    cmbCountryId.IsEnabled = false;
                    cmbCtyId.IsEnabled = false;
                    cmbHotelId.IsEnabled = false;
                }
            }
            else
            {
                cmbCountryId.IsEnabled = vVal;
                cmbCtyId.IsEnabled = vVal;
                cmbHotelId.IsEnabled = vVal;
            }
            cmbAgentId.IsEnabled = vVal;
            dtpHRsrvFromDate.IsEnabled = vVal;
            dtpHRsrvToDate.IsEnabled = vVal;
            txtHRsrvFTotal.IsEnabled = vVal;
            txtHRsrvTotal.IsEnabled = vVal;
            btnCalc.IsEnabled = vVal;
            // sv1 holds the row panel and grid area, so row entry follows edit mode.
            sv1.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            // The record and navigation buttons are the inverse of the edit state, so a record
            // cannot be left mid-edit through them.
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            // The id shown before New is kept so Cancel can bring that record back. _HRsrvId
            // becomes 0 until the save returns a real id.
            _OldHRsrvId = ToolsShare.Nvl(txtHRsrvId.Text, decimal.Zero);
            _HRsrvId = 0;
            DeletedEntitiesInfo.Clear();
            // The first New creates the master object. Later ones clear it and reset every master
            // field through ClearFieldAll.
            if (TrmHotelReservation == null)
            {
                TrmHotelReservation = new TrmHotelReservations();
            }
            else
            {
                Tools.ClearFields<TrmHotelReservations>(TrmHotelReservation);
                ClearFieldAll();
            }
            if (TrmHotelReservationD == null)
            {
                TrmHotelReservationD = new ObservableCollection<TrmHotelReservationsD>();
            }
            else
            {
                TrmHotelReservationD.Clear();
            }
            if (TrmHotelReservationD.Count > 0)
            {
                TrmHotelReservationD.Clear();
            }
            // Rebinding and focusing the contract prepare for entry. EnableCmb unlocks the
            // location combos because the rows are now empty.
            dg1.ItemsSource = TrmHotelReservationD;
            txtHRsrvContract.Focus();
            EnableCmb();
        }

        #endregion

        #region Totals

        private void CalcTotalCost()
        {
            // Night cost uses the first non-zero row cost, not a sum. With rows costing 0, 120 and
            // 80 at 1, 2 and 1 rooms, firstRoomCost is 120 and roomsCount is 4.
            double firstRoomCost = 0d;
            int roomsCount = 0;
            foreach (TrmHotelReservationsD row in TrmHotelReservationD)
            {
                roomsCount += ToolsShare.Nvl(row.H_Rsrvd_Room_Num, 0);
                if (firstRoomCost == 0d)
                {
                    firstRoomCost = ToolsShare.Nvl(row.H_Rsrvd_Cost, 0d);
                }
            }
            if (TrmHotelReservationD.Count > 0)
            {
                // Nights between the from and to dates. For example, 4 nights turns the 120 above
                // into a night cost of 30, and 0 nights divides by 1 so the night cost stays 120.
                int nightsCount = Tools.GetDifferenceDays(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpHRsrvFromDate.Text), ""), ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpHRsrvToDate.Text), ""));
                txtHRsrvNightCost.Text = (ToolsShare.Nvl(firstRoomCost, 0d) / (ToolsShare.Nvl(nightsCount, 0d) == 0d ? 1d : ToolsShare.Nvl(nightsCount, 0d))).ToString(_Companies.Company_Digital_Format);
                txtHRsrvRoomTotal.Text = roomsCount.ToString();
                return;
            }
            // With no rows both boxes show 0 in the company format. With rows, the room total is
            // written as a plain integer.
            txtHRsrvNightCost.Text = 0.ToString(_Companies.Company_Digital_Format);
            txtHRsrvRoomTotal.Text = 0.ToString(_Companies.Company_Digital_Format);
        }

        private void btnCalc_Click(object sender, RoutedEventArgs e)
        {
            // The reservation total is spread over the rows in proportion to their room counts,
            // then CalcTotalCost refreshes the summary boxes.
            int roomsCount = 0;
            foreach (TrmHotelReservationsD row in TrmHotelReservationD)
            {
                roomsCount += ToolsShare.Nvl(row.H_Rsrvd_Room_Num, 0);
            }
            foreach (TrmHotelReservationsD row in TrmHotelReservationD)
            {
                // Row share = rooms / all rooms × total, with 0 rooms in all treated as 1. For
                // example, a total of 900 over rows of 2 and 1 rooms gives 600 and 300.
                row.H_Rsrvd_Total_Cost = ToolsShare.Nvl(row.H_Rsrvd_Room_Num, 1d) / (ToolsShare.Nvl(roomsCount, 0d) == 0d ? 1d : ToolsShare.Nvl(roomsCount, 1d)) * ToolsShare.Nvl(txtHRsrvTotal.Text, 0d);
                // Cost per room = row total / row rooms, with 0 rooms treated as 1. Both rows in
                // the example get 300 per room.
                row.H_Rsrvd_Cost = ToolsShare.Nvl(row.H_Rsrvd_Total_Cost, 1d) / (ToolsShare.Nvl(row.H_Rsrvd_Room_Num, 0d) == 0d ? 1d : ToolsShare.Nvl(row.H_Rsrvd_Room_Num, 0d));
            }
            CalcTotalCost();
        }

        private void txtHRsrvTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reformats the typed total in the company number format; blank or unparsable text
            // becomes 0.
            double total = ToolsShare.Nvl(txtHRsrvTotal.Text, 0d);
            txtHRsrvTotal.Text = total.ToString(_Companies.Company_Digital_Format);
        }

        private void txtHRsrvFTotal_LostFocus(object sender, RoutedEventArgs e)
        {
            txtHRsrvFTotal.Text = ToolsShare.Nvl(txtHRsrvFTotal.Text, 0d).ToString(_Companies.Company_Digital_Format);
            // The local total is filled only when the foreign total is positive and the local one
            // is still 0. For example, 100 at a rate of 3.5 gives 350, while an existing local
            // total is left as typed.
            if (ToolsShare.Nvl(txtHRsrvFTotal.Text, 0d) > 0d && ToolsShare.Nvl(txtHRsrvTotal.Text, 0d) == 0d)
            {
                txtHRsrvTotal.Text = (ToolsShare.Nvl(txtHRsrvFTotal.Text, 0d) * ToolsShare.Nvl(txtRateAmount.Text, 1d)).ToString(_Companies.Company_Digital_Format);
            }
        }

        #endregion
    }
}
