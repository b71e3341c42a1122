/*
 * Drives a Silverlight page for editing hotel sales. A search panel (the dsp controls) builds a
 * filter and pages results into dg1 through a virtual collection. A row's edit button copies the
 * row into the sp1 edit panel. Choosing a country, city and hotel loads each next combo from a
 * service, caching every list by its parent id, and then asks the service for the hotel's
 * reservation prices over the chosen dates. Those prices become per-night averages that fill the
 * price boxes. btnAddRow validates the panel, saves one TrmHotelsSales entity and writes the saved
 * values back into the grid row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.TRM;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.TrmHotelsSalesService;
using RENVAREX.Silverlight.Utilities;
using AutoCompleteComboBox = System.Windows.Controls.ComboBox;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgHotelsSalesEdit : Page
    {
        /// <summary>
        /// Each of these lists is one slice of the combined combo result handled in
        /// FillComboes_Completed, picked out by its EntityName and bound to the matching sp1 combo.
        /// </summary>
        List<ListOfCombo> lstComIdDebitType;
        List<ListOfCombo> lstCountryId;        
        List<ListOfCombo> lstHotelRoomId;
        List<ListOfCombo> lstHotelViewId;
        List<ListOfCombo> lstComIdMeal;
        /// <summary>
        /// The template delete and edit columns are looked up from dg1 in the constructor.
        /// SearchTable_Completed clears all grid columns on the first search and re-adds these two,
        /// so they must be captured before that happens.
        /// </summary>
        DataGridColumn DGEdit;
        DataGridColumn DGDel;
        decimal _ReValue = 0;
        public bool? DialogResult { get; set; }
        public bool CloseWhenCountZero { get; set; }
        Dictionary<string, object> _ReValueDic = null;
        /// <summary>
        /// Per-night averages set by GetHotelPriceInPeriod_Completed and read by CalCulatePrice. A
        /// zero _AvgSalePrice also makes both date validators fail with NoReservationInPeriod, so
        /// it doubles as the "no price found for this period" signal.
        /// </summary>
        double _AvgSalePrice = 0;
        double _AvgBbMealPrice = 0;
        double _AvgHbMealPrice = 0;
        double _AvgFbMealPrice = 0;
        double _AvgSofaPrice = 0;
        double _AvgExtraBedPrice = 0;



        /// <summary>
        /// Language read from CommonValues.Lng. Every Arabic/English branch below (flow direction,
        /// display paths, name columns, message text) checks it.
        /// </summary>
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Created only in SearchTable_Completed once the grid columns exist. Until the first
        /// search completes it is null, which is why the scroll calls that use it sit inside empty
        /// catch blocks.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        pgHotelsSalesConverter ConVerHotelsSales;
        /// <summary>
        /// The entity AddRow builds from the sp1 panel and hands to the save service inside
        /// HotelSourceAccsForSave.
        /// </summary>
        TrmHotelsSales _TrmHotelsSalesOne;

        /// <summary>
        /// Account chosen through the lookup window. Null means none chosen, and the debit-name
        /// validator rejects null when the debit type is 47. It is kept nullable so AddRow can send
        /// a null Acc_Id for other debit types.
        /// </summary>
        Nullable<decimal> _sp1AccId;
        /// <summary>
        /// Source chosen through the lookup window. Zero means none, which the debit-name validator
        /// rejects when the debit type is 46.
        /// </summary>
        decimal _sp1SourceId;
        /// <summary>
        /// Key of the grid row being edited. It is copied from HOTEL_SALE_ID on edit, sent as
        /// Hotel_Sale_Id on save and written back into the replaced grid row.
        /// </summary>
        decimal _sp1HotelSalesId;

        public event EventHandler Closed;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        private ChildWindow _ChildWindowHosted;
        /// <summary>
        /// The setter subscribes to the window's Closed event, so it needs a non-null window.
        /// Assigning the same window twice subscribes the handler twice.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _ChildWindowHosted;
            }
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += new EventHandler(ChildWindowHosted_Closed);
            }
        }
        /// <summary>
        /// Same pattern as ChildWindowHosted: needs a non-null window, and each assignment adds one
        /// more Closed subscription.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
        }


        public decimal ReValue
        {
            get
            {
                return _ReValue;
            }
        }


        public Dictionary<string, object> ReValueDic
        {
            get
            {
                return _ReValueDic;
            }
        }

        /// <summary>
        /// Registers the search and edit controls in tab order through TabInexOrder. The debit-type
        /// combo is listed again after btnAddRow with the "#1" tag, and the counter is stepped back
        /// afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtHotelSalesDebitNameA, "");
            tabOrder.ControlLstAdd(dspdtpHotelSaleFromDate, "");
            tabOrder.ControlLstAdd(dspdtpHotelSaleToDate, "");
            tabOrder.ControlLstAdd(dspcmbCountryId, "");
            tabOrder.ControlLstAdd(dspcmbCtyId, "");
            tabOrder.ControlLstAdd(dspcmbHotelId, "");

            tabOrder.ControlLstAdd(sp1cmbComIdDebitType, "");
            tabOrder.ControlLstAdd(sp1txtHotelSalesDebitNameA, "");
            tabOrder.ControlLstAdd(sp1cmbCountryId, "");
            tabOrder.ControlLstAdd(sp1cmbCtyId, "");
            tabOrder.ControlLstAdd(sp1cmbHotelId, "");
            tabOrder.ControlLstAdd(sp1dtpHotelSaleFromDate, "");
            tabOrder.ControlLstAdd(sp1dtpHotelSaleToDate, "");
            tabOrder.ControlLstAdd(sp1txtHotelSaleRoomNum, "");
            tabOrder.ControlLstAdd(sp1cmbComIdMeal, "");
            tabOrder.ControlLstAdd(sp1cmbHotelRoomId, "");
            tabOrder.ControlLstAdd(sp1cmbHotelViewId, "");
            tabOrder.ControlLstAdd(sp1txtHotelSaleExtraBed, "");
            tabOrder.ControlLstAdd(sp1txtHotelSaleSofa, "");
            tabOrder.ControlLstAdd(sp1txtHotelSalePrice, "");
            tabOrder.ControlLstAdd(sp1txtHotelSalePriceTotal, "");
            tabOrder.ControlLstAdd(sp1txtHotelSaleCost, "");
            tabOrder.ControlLstAdd(sp1txtHotelSaleCostTotal, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1cmbComIdDebitType, "#1");
            // sp1 is sized from the ScrollWidth that tabOrder holds after all controls are
            // registered, not from the 96 set at the start.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;


        }

        private void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }

        /// <summary>
        /// Called when the hosting floating window closes. It marks the page's result as false and
        /// closes the host again through its Close method.
        /// </summary>
        private void MethodClosed()
        {
            this.DialogResult = false;
            if (FloatingWindowHosted != null)
                FloatingWindowHosted.Close();
        }

        private void ChildWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosedChild();
        }

        /// <summary>
        /// Called when the hosting child window closes. It sets the page's own DialogResult to
        /// false but sets the child window's DialogResult to true.
        /// </summary>
        private void MethodClosedChild()
        {
            this.DialogResult = false;
            if (ChildWindowHosted != null)
                ChildWindowHosted.DialogResult = true;
        }

        /// <summary>
        /// Connects the grid, sv1 and sp1 scrolling at most once. IsConnected guards against
        /// repeated focus events connecting again.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!ScrollViewConnect.IsConnected)
                ScrollViewConnect.ConnectScroll();
        }

        private void sv1_GotFocus(object sender, RoutedEventArgs e)
        {
            ConnectScrollView();
        }

        #region Binding

        /// <summary>
        /// Attaches one custom validator per required sp1 input. Each validator is a delegate that
        /// throws ValidationException with a message and otherwise returns its input unchanged. The
        /// Arabic and English debit-name boxes share one validator instance.
        /// </summary>
        private void MyValidation()
        {           

            CustomValidationHIT myCustomValidationHotelSalesDebitNameA = new CustomValidationHIT();
            myCustomValidationHotelSalesDebitNameA.customDel = sp1txtHotelSalesDebitNameA_Validation;
            sp1txtHotelSalesDebitNameA.SetValidation(myCustomValidationHotelSalesDebitNameA);
            sp1txtHotelSalesDebitNameE.SetValidation(myCustomValidationHotelSalesDebitNameA);

            CustomValidationHIT myCustomValidationHotelSalesCountryA = new CustomValidationHIT();
            myCustomValidationHotelSalesCountryA.customDel = sp1cmbCountryId_Validation;
            sp1cmbCountryId.SetValidationCmb(myCustomValidationHotelSalesCountryA);

            CustomValidationHIT myCustomValidationHotelSalesCityA = new CustomValidationHIT();
            myCustomValidationHotelSalesCityA.customDel = sp1cmbCtyId_Validation;
            sp1cmbCtyId.SetValidationCmb(myCustomValidationHotelSalesCityA);

            CustomValidationHIT myCustomValidationHotelSalesHotelA = new CustomValidationHIT();
            myCustomValidationHotelSalesHotelA.customDel = sp1cmbHotelId_Validation;
            sp1cmbHotelId.SetValidationCmb(myCustomValidationHotelSalesHotelA);


            CustomValidationHIT myCustomValidationHotelSalesMealA = new CustomValidationHIT();
            myCustomValidationHotelSalesMealA.customDel = sp1cmbComIdMeal_Validation;
            sp1cmbComIdMeal.SetValidationCmb(myCustomValidationHotelSalesMealA);

            CustomValidationHIT myCustomValidationHotelSalesHotelRoomA = new CustomValidationHIT();
            myCustomValidationHotelSalesHotelRoomA.customDel = sp1cmbHotelRoomId_Validation;
            sp1cmbHotelRoomId.SetValidationCmb(myCustomValidationHotelSalesHotelRoomA);

            CustomValidationHIT myCustomValidationHotelSalesHotelViewA = new CustomValidationHIT();
            myCustomValidationHotelSalesHotelViewA.customDel = sp1cmbHotelViewId_Validation;
            sp1cmbHotelViewId.SetValidationCmb(myCustomValidationHotelSalesHotelViewA);

            CustomValidationHIT myCustomValidationHotelSalesFromDateA = new CustomValidationHIT();
            myCustomValidationHotelSalesFromDateA.customDel = sp1dtpHotelSaleFromDate_Validation;
            sp1dtpHotelSaleFromDate.SetValidationDtp(myCustomValidationHotelSalesFromDateA);

            CustomValidationHIT myCustomValidationHotelSalesToDateA = new CustomValidationHIT();
            myCustomValidationHotelSalesToDateA.customDel = sp1dtpHotelSaleToDate_Validation;
            sp1dtpHotelSaleToDate.SetValidationDtp(myCustomValidationHotelSalesToDateA);

            // One CustomValidation instance with ValidationType.Integer serves room count, extra
            // bed, sofa, price and cost, so all five accept only integers.
            CustomValidation myCustomValidationInt = new CustomValidation();
            sp1txtHotelSaleRoomNum.SetValidation(myCustomValidationInt, ValidationType.Integer);
            sp1txtHotelSaleExtraBed.SetValidation(myCustomValidationInt, ValidationType.Integer);
            sp1txtHotelSaleSofa.SetValidation(myCustomValidationInt, ValidationType.Integer);
            sp1txtHotelSalePrice.SetValidation(myCustomValidationInt, ValidationType.Integer);
            sp1txtHotelSaleCost.SetValidation(myCustomValidationInt, ValidationType.Integer);
            
        }        

        /// <summary>
        /// The combo validators all follow the same rule: a null selection is turned into 0 by Nvl,
        /// and 0 counts as "nothing chosen" and raises the matching message. The incoming string is
        /// only passed through.
        /// </summary>
        public string sp1cmbCountryId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoCountry);
            return vStrValue;
        }

        public string sp1cmbCtyId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbCtyId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoCty);
            return vStrValue;
        }

        public string sp1cmbHotelId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoHotel);
            return vStrValue;
        }

        public string sp1cmbComIdMeal_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoMeal);
            return vStrValue;
        }

        public string sp1cmbHotelRoomId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoRoom);
            return vStrValue;
        }

        public string sp1cmbHotelViewId_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, (decimal)0) == 0)
                throw new ValidationException(HITMessages.NoView);
            return vStrValue;
        }

        /// <summary>
        /// Which id is required depends on the debit type. Type 46 needs _sp1SourceId other than 0;
        /// type 47 needs a non-null _sp1AccId. Any other type passes without a check.
        /// </summary>
        public string sp1txtHotelSalesDebitNameA_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 46 && _sp1SourceId == 0)
                throw new ValidationException(HITMessages.NoSource);

            if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 47 && _sp1AccId == null)
                throw new ValidationException(HITMessages.NoAccountName);
            return vStrValue;
        }

        /// <summary>
        /// The date is not checked itself. The validator fails whenever _AvgSalePrice is 0, meaning
        /// the last price lookup found no reservation rows for the period or had not run.
        /// GetHotelPriceInPeriod_Completed re-raises both date validators after each lookup.
        /// </summary>
        public string sp1dtpHotelSaleFromDate_Validation(string vStrValue)
        {            
            if (_AvgSalePrice == 0)
                throw new ValidationException(HITMessages.NoReservationInPeriod);
            return vStrValue;
        }

        public string sp1dtpHotelSaleToDate_Validation(string vStrValue)
        {
            if (_AvgSalePrice == 0)
                throw new ValidationException(HITMessages.NoReservationInPeriod);
            return vStrValue;
        }

        #endregion

        #region Combo Events

        /// <summary>
        /// Caches for the edit panel's cascading combos, keyed by parent id: cities by country,
        /// hotels by city, rooms and views by hotel. A parent is fetched from the service only the
        /// first time it is selected; later selections reuse the list.
        /// </summary>
        Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        Dictionary<decimal, List<TrmHotels>> DicHotels = new Dictionary<decimal, List<TrmHotels>>();
        Dictionary<decimal, List<ListOfCombo>> DicHotelRooms = new Dictionary<decimal, List<ListOfCombo>>();
        Dictionary<decimal, List<ListOfCombo>> DicHotelViews = new Dictionary<decimal, List<ListOfCombo>>();

        /// <summary>
        /// Separate caches for the search panel, because its lists get an extra "All" entry with id
        /// -1 prepended. Sharing them with the edit panel would put that entry into the edit
        /// combos.
        /// </summary>
        Dictionary<decimal, List<GenCities>> DicCitiesSearch = new Dictionary<decimal, List<GenCities>>();
        Dictionary<decimal, List<TrmHotels>> DicHotelsSearch = new Dictionary<decimal, List<TrmHotels>>();


        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        /// <summary>
        /// Screen key passed to LangPermSetting when loading language texts and permissions for
        /// this page.
        /// </summary>
        string _ScreenPerm = "mnuHotelsSalesEdit";


        /// <summary>
        /// True until FillComboes_Completed finishes. While it is set, the cascade handlers don't
        /// raise the busy indicator or clear it in their finally blocks, and the meal and
        /// debit-type handlers do nothing.
        /// </summary>
        bool _FirstTime = true;

        /// <summary>
        /// One flag shared by every TextChangeFlag registered in the constructor. The LostFocus
        /// handlers only recalculate or open a lookup when it is set, and the debit-name lookup
        /// resets it after opening its window.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Cleared and refilled by AddRow, so each save sends exactly one entity.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> HotelSourceAccsForSave = new ObservableCollection<TrmHotelsSales>();
        /// <summary>
        /// Entries added on confirmed delete. They are cleared only when the delete service returns
        /// 1, so an entry from a failed delete is sent again with the next delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
        /// <summary>
        /// Index in asyncVirtualC of the row loaded into sp1, or -1 when none. The cascade handlers
        /// use it to pick the stored child id instead of the first item, and btnAddRow refuses to
        /// save while it is -1.
        /// </summary>
        int _sp1RowIndex = -1;

        ToolsSearch toolsSearch = new ToolsSearch();

        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Startup is asynchronous on two paths. Permissions and language texts arrive in
        /// GetPerm_Completed, which makes the layout visible. Combo data arrives in
        /// FillComboes_Completed, which builds the grid columns, runs the first search and ends the
        /// _FirstTime phase.
        /// </summary>
        public pgHotelsSalesEdit()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permissions, so the user never sees unlocalized or unpermitted controls.
            this.LayoutRoot.Opacity = 0;
            DGDel = Tools.GetColFromColName(dg1, "dg1btnDelDGHeader");
            DGEdit = Tools.GetColFromColName(dg1, "dg1btnEditDGHeader");
            // Rows of the virtual collection are loaded on demand as the grid realizes them; see
            // dg1_LoadingRow.
            dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dg1_LoadingRow);

            // Every search result, first or later, comes back through SearchTable_Completed.
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // Validators and tab order are set up before any data arrives. The five TextChangeFlag
            // registrations all feed _TextChangedFlag, so an edit in any one of them arms every
            // LostFocus handler that checks the flag.
            MyValidation();
            TabOrder();
            new TextChangeFlag(this.sp1txtHotelSalesDebitNameA, this._TextChangedFlag);
            new TextChangeFlag(this.sp1dtpHotelSaleFromDate, this._TextChangedFlag);
            new TextChangeFlag(this.sp1dtpHotelSaleToDate, this._TextChangedFlag);            
            new TextChangeFlag(this.sp1txtHotelSaleExtraBed, this._TextChangedFlag);
            new TextChangeFlag(this.sp1txtHotelSaleSofa, this._TextChangedFlag);

            
            // The thread's culture object may be read-only, so a clone is made writable and
            // installed before its short date pattern is changed. DatePicker Short format and the
            // Date_To_Char calls on picker text then work with yyyy/MM/dd strings.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            sp1dtpHotelSaleFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpHotelSaleToDate.SelectedDateFormat = DatePickerFormat.Short;

            // The busy indicator raised here is cleared at the end of FillComboes_Completed, or on
            // its error path.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            TrmHotelsSalesService.svcHotelsSalesClient svc = HitWcfFactory.Create<TrmHotelsSalesService.svcHotelsSalesClient>();
            svc.FillComboesCompleted += new EventHandler<TrmHotelsSalesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync();
            

        }

        /// <summary>
        /// Runs when permissions arrive. It fills control texts, applies screen permissions with
        /// the "HIDDEN" setting, and only then reveals the layout hidden in the constructor.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
  
        }

        /// <summary>
        /// The service returns all combo data in one collection. The first item is checked for an
        /// error entity: anything other than "CONTINUE" from IsErrorEntity stops here with a
        /// message. Otherwise items are split by EntityName into the per-combo lists.
        /// </summary>
        void FillComboes_Completed(object sender, TrmHotelsSalesService.FillComboesCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            ObservableCollection<ListOfCombo> lstCombinedCombo = e.Result;
            lstComIdDebitType = lstCombinedCombo.Where(p => p.EntityName == "lstComIdDebitType").ToList();
            sp1cmbComIdDebitType.ItemsSource = lstComIdDebitType;
            sp1cmbComIdDebitType.SelectedValuePath = "Id";

            lstComIdMeal = lstCombinedCombo.Where(p => p.EntityName == "lstComIdMeal").ToList();
            sp1cmbComIdMeal.ItemsSource = lstComIdMeal;
            sp1cmbComIdMeal.SelectedValuePath = "Id";

            lstCountryId = lstCombinedCombo.Where(p => p.EntityName == "lstCountryId").ToList();
            sp1cmbCountryId.ItemsSource = lstCountryId;
            sp1cmbCountryId.SelectedValuePath = "Id";

            // The search country combo gets its own copy of the country list with an "All" entry
            // of id -1 at index 0. Binding treats -1 as "no country filter". The edit combo keeps
            // the list without it.
            List<ListOfCombo> lstCountrySearch = lstCombinedCombo.Where(p => p.EntityName == "lstCountryId").ToList();
            lstCountrySearch.Insert(0, new ListOfCombo
            {
                Id = -1,
                NameA = "الكل",
                NameE = "All"
            });

            dspcmbCountryId.ItemsSource = lstCountrySearch;
            dspcmbCountryId.SelectedValuePath = "Id";

            #region
            // City and hotel combos hold GenCities and TrmHotels objects, so their value paths are
            // Cty_Id and Hotel_Id. The ListOfCombo combos use Id.
            sp1cmbHotelRoomId.SelectedValuePath = "Id";

            sp1cmbHotelViewId.SelectedValuePath = "Id";

            sp1cmbCtyId.SelectedValuePath = "Cty_Id";
            sp1cmbHotelId.SelectedValuePath = "Hotel_Id";

            dspcmbCtyId.SelectedValuePath = "Cty_Id";
            dspcmbHotelId.SelectedValuePath = "Hotel_Id";

            #endregion

            // Display paths follow the language: NameA, Cty_Name_A or Hotel_Name_A for Arabic, and
            // the E variants for English. A language other than these two leaves the paths unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbComIdDebitType.DisplayMemberPath = "NameA";
                sp1cmbComIdMeal.DisplayMemberPath="NameA";
                sp1cmbCountryId.DisplayMemberPath = "NameA";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameA";
                sp1cmbHotelViewId.DisplayMemberPath = "NameA";
                sp1cmbCtyId.DisplayMemberPath = "Cty_Name_A";
                sp1cmbHotelId.DisplayMemberPath = "Hotel_Name_A";

                dspcmbCountryId.DisplayMemberPath = "NameA";
                dspcmbCtyId.DisplayMemberPath = "Cty_Name_A";
                dspcmbHotelId.DisplayMemberPath = "Hotel_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbComIdDebitType.DisplayMemberPath = "NameE";
                sp1cmbComIdMeal.DisplayMemberPath = "NameE";
                sp1cmbCountryId.DisplayMemberPath = "NameE";
                sp1cmbHotelRoomId.DisplayMemberPath = "NameE";
                sp1cmbHotelViewId.DisplayMemberPath = "NameE";
                sp1cmbCtyId.DisplayMemberPath = "Cty_Name_E";
                sp1cmbHotelId.DisplayMemberPath = "Hotel_Name_E";

                dspcmbCountryId.DisplayMemberPath = "NameE";
                dspcmbCtyId.DisplayMemberPath = "Cty_Name_E";
                dspcmbHotelId.DisplayMemberPath = "Hotel_Name_E";
            }   

            // BuildColumnInDataGrid must run before Binding, because it sets the table, id column
            // and column list that the search uses. _FirstTime is cleared last, so selection
            // events raised while the combos were being filled still see it set.
            BuildColumnInDataGrid();
            Binding();
            MybusyIndicator.IsBusy = false;
            _FirstTime = false;
        }
       
        #endregion

        #region  DataGrid
        
        /// <summary>
        /// Configures toolsSearch for this screen: the view to query, its id column, and the column
        /// list with headers, widths and Arabic/English column names. SearchTable_Completed later
        /// turns this list into grid columns.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            // You Must Do It   
            _Lng = CommonValues.Lng;


            toolsSearch.IDColumnName = "HOTEL_SALE_ID";

            toolsSearch.TableNameToSearch = "TRM_HOTEL_SALES_V#ALL";

            List<SearchColumnInfo> ColumnNameInDataGridInfoDic = new List<SearchColumnInfo>();
                // Columns with ColWidth 0 are id columns. Their values are still fetched into each
                // row, where the edit button and the cascade handlers read CTY_ID, HOTEL_ID,
                // HOTEL_ROOM_ID and similar keys through asyncVirtualC.
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_ID" });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COM_ID_DEBIT_TYPE", ColNameE = "COM_ID_DEBIT_TYPE", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COM_DEBIT_TYPEL_NAME_A", ColNameE = "COM_DEBIT_TYPEL_NAME_E", ColHeaderA = "نوع الذمة", ColHeaderE = "Debit Type", ColWidth = 60 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALES_DEBIT_NAME_A", ColNameE = "HOTEL_SALES_DEBIT_NAME_E", ColHeaderA = "الحساب", ColHeaderE = "Account", ColWidth = 100 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColNameE = "ACC_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "SOURCE_ID", ColNameE = "SOURCE_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COUNTRY_ID", ColNameE = "COUNTRY_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COUNTRY_NAME_A", ColNameE = "COUNTRY_NAME_E", ColHeaderA = "البلدة", ColHeaderE = "Country", ColWidth = 70 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "CTY_ID", ColNameE = "CTY_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "CTY_NAME_A", ColNameE = "CTY_NAME_E", ColHeaderA = "المدينة", ColHeaderE = "From airport", ColWidth = 80 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_ID", ColNameE = "HOTEL_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_NAME_A", ColNameE = "HOTEL_NAME_E", ColHeaderA = "الفندق", ColHeaderE = "Flight root", ColWidth = 100 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_FROM_DATE", ColNameE = "HOTEL_SALE_FROM_DATE", ColHeaderA = "من تاريخ", ColHeaderE = "From Date",  ColWidth = 100 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_TO_DATE", ColNameE = "HOTEL_SALE_TO_DATE", ColHeaderA = "الى تاريخ", ColHeaderE = "To Date", ColWidth = 120 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_ROOM_NUM", ColNameE = "HOTEL_SALE_ROOM_NUM", ColHeaderA = "عدد الغرف", ColHeaderE = "Room Count", ColWidth = 80 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COM_ID_MEAL", ColNameE = "COM_ID_MEAL", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "COM_MEAL_NAME_A", ColNameE = "COM_MEAL_NAME_E", ColHeaderA = "الوجبة", ColHeaderE = "Meal",  ColWidth = 80 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_ROOM_ID", ColNameE = "HOTEL_ROOM_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_ROOM_NAME_A", ColNameE = "HOTEL_ROOM_NAME_E", ColHeaderA = "نوع الغرفة", ColHeaderE = "Room Type", ColWidth = 80 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_VIEW_ID", ColNameE = "HOTEL_VIEW_ID", ColWidth = 0 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_VIEW_NAME_A", ColNameE = "HOTEL_VIEW_NAME_E", ColHeaderA = "الاطلالة", ColHeaderE = "View", ColWidth = 120 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_EXTRA_BED", ColNameE = "HOTEL_SALE_EXTRA_BED", ColHeaderA = "+سرير", ColHeaderE = "Bed+",  ColWidth = 120 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_SOFA", ColNameE = "HOTEL_SALE_SOFA", ColHeaderA = "+اريكة", ColHeaderE = "+Sofa", ColWidth = 80 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_PRICE", ColNameE = "HOTEL_SALE_PRICE", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 120 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_PRICE_TOTAL", ColNameE = "HOTEL_SALE_PRICE_TOTAL", ColHeaderA = "السعر الاجمالي", ColHeaderE = "Total Price", ColWidth = 70 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_COST", ColNameE = "HOTEL_SALE_COST", ColHeaderA = "التكلفة", ColHeaderE = "Cost", ColWidth = 70 });
                ColumnNameInDataGridInfoDic.Add(new SearchColumnInfo { ColNameA = "HOTEL_SALE_COST_TOTAL", ColNameE = "HOTEL_SALE_COST_TOTAL", ColHeaderA = "التكلفة الاجمالي", ColHeaderE = "Total Cost", ColWidth = 70 });

            toolsSearch.FillColumnNameInDataGridInfoDic(ColumnNameInDataGridInfoDic);

        }
   
        #endregion
        #region Search DG

        /// <summary>
        /// Rebuilds the search filter from the dsp controls and restarts the virtual collection.
        /// Each active filter appends a fragment starting with " AND ", so an empty panel yields an
        /// empty WhereStatement.
        /// </summary>
        private void Binding()
        {
            string WhereStatement = "";

            // The name filter matches the start of either the account name or the source name.
            // Single quotes in the typed text are doubled before being placed inside the quoted
            // literal.
            if (this.dsptxtHotelSalesDebitNameA.Text.Trim().Length > 0)
            {
                WhereStatement += string.Format(" AND ({0} like '{2}%' OR  {1} like '{2}%')",
                    "ACC_NAME_A", "SOURCE_NAME_A", this.dsptxtHotelSalesDebitNameA.Text.Trim().Replace("'", "''"));
            }

            // Dates from the pickers are converted with Date_To_Char and compared as quoted
            // strings: the from date as a lower bound on the sale's from date, the to date as an
            // upper bound on its to date.
            if (dspdtpHotelSaleFromDate.Text.Trim().Length > 0)
            {
                WhereStatement += string.Format(" AND {0} >= '{1}'", "HOTEL_SALE_FROM_DATE", ToolsShare.Date_To_Char(dspdtpHotelSaleFromDate.Text));
            }

            if (dspdtpHotelSaleToDate.Text.Trim().Length > 0)
            {
                WhereStatement += string.Format(" AND {0} <= '{1}'", "HOTEL_SALE_To_DATE", ToolsShare.Date_To_Char(dspdtpHotelSaleToDate.Text));               
            }

            // A null selection or the "All" entry (-1) adds no filter. For example, with country 5
            // selected and city "All", only " AND COUNTRY_ID = 5" is added.
            if (dspcmbCountryId.SelectedValue != null && ToolsShare.Nvl(dspcmbCountryId.SelectedValue, 0) != -1)
            {
                WhereStatement += string.Format(" AND {0} = {1}", "COUNTRY_ID", ToolsShare.Nvl(dspcmbCountryId.SelectedValue, (decimal)0));
            }

            if (dspcmbCtyId.SelectedValue != null && ToolsShare.Nvl(dspcmbCtyId.SelectedValue, 0) != -1)
            {
                WhereStatement += string.Format(" AND {0} = {1}", "CTY_ID", ToolsShare.Nvl(dspcmbCtyId.SelectedValue, (decimal)0));
            }

            if (dspcmbHotelId.SelectedValue != null && ToolsShare.Nvl(dspcmbHotelId.SelectedValue, 0) != -1)
            {
                WhereStatement += string.Format(" AND {0} = {1}", "HOTEL_ID", ToolsShare.Nvl(dspcmbHotelId.SelectedValue, (decimal)0));
            }

            // Clearing the collection and calling LoadCount restarts paging under the new filter.
            // Results come back through SearchTable_Completed.
            toolsSearch.WhereStatement = WhereStatement;
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();

        }

        /// <summary>
        /// Any search call's result lands here. An error entity in the first item shows a message
        /// and stops. A result tagged "Binding" refreshes the grid; the result count label is
        /// updated for every successful result.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                //~~~~~~~~~~~~~~~AddColumnToGrid~~~~~~~~~~~~~~~~`
                if (toolsSearch.FlagFirstTime)
                {
                    //~~~~~~~~~~~~~~~~~Add any Templates in his place~~~~~~~~`
                    dg1.Columns.Clear();
                    // The two saved template columns go back in first and stay frozen, so the
                    // delete and edit buttons remain visible while the data columns scroll.
                    dg1.Columns.Add(DGDel);
                    dg1.Columns.Add(DGEdit);
                    dg1.FrozenColumnCount = 2;
                    //~~~~~~~~~~~~~~AddColumnToGrid~~~~~~~

                    toolsSearch.AddColumnToGrid(dg1, e.Result);
                    // Cleared so later searches keep the existing columns. The two date columns
                    // are then rebound one-way through _SearchConverterDate, with the column name
                    // as converter parameter.
                    toolsSearch.FlagFirstTime = false;

                    ((DataGridTextColumn)Tools.GetColFromColName(dg1, "HOTEL_SALE_FROM_DATE")).Binding = new Binding()
                {
                    Converter = _SearchConverterDate,
                    ConverterParameter = "HOTEL_SALE_FROM_DATE",
                    Mode = BindingMode.OneWay
                };
                ((DataGridTextColumn)Tools.GetColFromColName(dg1, "HOTEL_SALE_TO_DATE")).Binding = new Binding()
                {
                    Converter = _SearchConverterDate,
                    ConverterParameter = "HOTEL_SALE_TO_DATE",
                    Mode = BindingMode.OneWay
                };

                    // Scroll syncing between sv1, dg1 and sp1 can only be set up once the grid has
                    // its columns, so it is created here on the first search.
                    ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
                    ConnectScrollView();
                   
                }

                // ItemsSource is the virtual collection rather than e.Result, so dg1_LoadingRow
                // can request rows by index as the grid scrolls.
                Tools.RemoveIfFirstRowDefault(e.Result);
                dg1.ItemsSource = toolsSearch.asyncVirtualC;
                
            }

            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
        }

        #endregion


        #region Grid View Show
        /// <summary>
        /// Drives the edit panel's cascade from country to city. An uncached country fetches its
        /// cities asynchronously, with the country id and cache name as UserState;
        /// ListEnabledCities_Completed continues from there. A cached country selects a city at
        /// once, which fires the city handler and continues the cascade.
        /// </summary>
        private void sp1cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo cb = (sender as AutoCompleteComboBox).SelectedItem as ListOfCombo;
            if (cb != null)
            {
                if (!DicCities.ContainsKey(ToolsShare.Nvl(cb.Id, (decimal)0)))
                {
                    if (!_FirstTime)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    RefCitiesService.svcCitiesClient svcCities = HitWcfFactory.Create<svcCitiesClient>();
                    svcCities.ListEnabledCitiesCompleted += new EventHandler<ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                    // UserState carries the country id as text plus the cache name. This lets
                    // ListEnabledCities_Completed, which is shared with the search panel, know
                    // which dictionary and combo to fill.
                    svcCities.ListEnabledCitiesAsync(ToolsShare.Nvl(cb.Id, (decimal)0), new string[] { ToolsShare.Nvl(cb.Id, ""), "DicCities" });
                }
                else
                {
                    // With no row being edited, the first city is picked. While editing, the
                    // stored CTY_ID is applied instead.
                    sp1cmbCtyId.ItemsSource = DicCities[cb.Id.Value];
                    if ((sp1cmbCtyId.ItemsSource as List<GenCities>).Count > 0)
                        if (_sp1RowIndex == -1)
                            sp1cmbCtyId.SelectedIndex = 0;
                        else
                        {
                            // The value is cleared before being set so a SelectionChanged still
                            // fires when the stored city equals the current one, and the hotel
                            // level of the cascade reruns.
                            sp1cmbCtyId.SelectedValue = null;
                            sp1cmbCtyId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["CTY_ID"], (decimal)0); 
                        }
                            

                    // Prices can only be fetched with a hotel and both dates filled. Otherwise the
                    // average is zeroed and the totals recomputed, which also makes the date
                    // validators fail until a valid lookup succeeds.
                    if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                    {
                        GetHotelPriceInPeriod();
                    }
                    else 
                    {
                        _AvgSalePrice = 0;
                        CalCulatePrice();
                    }
                        
                }
            }
            else
            {
                // A cleared country keeps the city and hotel combos as they are and only refreshes
                // or zeroes the price.
                if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                {
                    GetHotelPriceInPeriod();
                }
                else
                {
                    _AvgSalePrice = 0;
                    CalCulatePrice();
                }
            }
               
        }

        /// <summary>
        /// Search-panel cascade from country to city. On a cache hit, index 0 (the "All" city) is
        /// selected and the search reruns at once. On a miss, ListEnabledCities_Completed fills the
        /// list and reruns the search.
        /// </summary>
        private void dspcmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo cb = (sender as AutoCompleteComboBox).SelectedItem as ListOfCombo;
            if (cb != null)
            {
                if (!DicCitiesSearch.ContainsKey(ToolsShare.Nvl(cb.Id, (decimal)0)))
                {
                    if (!_FirstTime)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    RefCitiesService.svcCitiesClient svcCities = HitWcfFactory.Create<svcCitiesClient>();
                    svcCities.ListEnabledCitiesCompleted += new EventHandler<ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                    svcCities.ListEnabledCitiesAsync(ToolsShare.Nvl(cb.Id, (decimal)0), new string[] { ToolsShare.Nvl(cb.Id, ""), "DicCitiesSearch" });
                }
                else
                {
                    dspcmbCtyId.ItemsSource = DicCitiesSearch[cb.Id.Value];
                    if ((dspcmbCtyId.ItemsSource as List<GenCities>).Count > 0)
                        dspcmbCtyId.SelectedIndex = 0;
                    Binding();
                }
            }
        }


        /// <summary>
        /// Shared completion for both city fetches; UserState element 1 picks the branch. The
        /// result is cached under the country id only if no list is cached yet, so a late duplicate
        /// reply does not replace a cached list.
        /// </summary>
        public void ListEnabledCities_Completed(object sender, ListEnabledCitiesCompletedEventArgs e)
        {
            int SelectAllId = -1;

            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }
            // Cleared when a price lookup is started. GetHotelPriceInPeriod raises the busy
            // indicator itself and its completion clears it, so the finally block must leave the
            // indicator alone in that case.
            bool isHotelLoadData = true;
            try
            {
                string[] args = e.UserState as string[];
                if (args[1] == "DicCities")
                {
                    if (!DicCities.ContainsKey(ToolsShare.Nvl(args[0], (decimal)0)))
                    {
                        DicCities.Add(ToolsShare.Nvl(args[0], (decimal)0), e.Result.ToList());
                    }

                    sp1cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(args[0], (decimal)0)];
                    if ((sp1cmbCtyId.ItemsSource as List<GenCities>).Count > 0)
                        if (_sp1RowIndex == -1)
                        {
                            sp1cmbCtyId.SelectedIndex = 0;
                        }
                        else
                        {
                            sp1cmbCtyId.SelectedValue = null;
                            sp1cmbCtyId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["CTY_ID"], (decimal)0);
                        }
                    if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                    {
                        isHotelLoadData = false;
                        GetHotelPriceInPeriod();
                    }
                    else
                    {
                        _AvgSalePrice = 0;
                        CalCulatePrice();
                    }
                    
                }
                else if (args[1] == "DicCitiesSearch")
                {
                    if (!DicCitiesSearch.ContainsKey(ToolsShare.Nvl(args[0], (decimal)0)))
                    {
                        // The search list gets an "All" city with id -1 at the front. The edit
                        // list is stored as returned.
                        List<GenCities> tmpList = e.Result.ToList();
                        tmpList.Insert(0, new GenCities
                        {
                            Cty_Id = SelectAllId,
                            Cty_Name_A = "الكل",
                            Cty_Name_E = "All"
                        });

                        DicCitiesSearch.Add(ToolsShare.Nvl(args[0], (decimal)0), tmpList);
                    }

                    dspcmbCtyId.ItemsSource = DicCitiesSearch[ToolsShare.Nvl(args[0], (decimal)0)];
                    // After a fresh load the search city combo is left with no selection, whereas
                    // a cache hit in dspcmbCountryId_SelectionChanged selects the "All" entry.
                    // Either way Binding adds no city filter.
                    if ((dspcmbCtyId.ItemsSource as List<GenCities>).Count > 0)
                        dspcmbCtyId.SelectedIndex = -1;
                    Binding();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The non-short-circuit & evaluates both operands; the result is the same as &&.
                // The indicator is cleared only after the first load, and only if no price lookup
                // took over.
                if (!_FirstTime & isHotelLoadData)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Edit-panel cascade from city to hotel, built like the country handler. A cache hit
        /// selects the first hotel, or the stored HOTEL_ID while editing; that fires
        /// sp1cmbHotelId_SelectionChanged, which loads rooms and views. A miss continues in
        /// ListEnabledHotels_Completed.
        /// </summary>
        private void sp1cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GenCities cb = (sender as AutoCompleteComboBox).SelectedItem as GenCities;
            if (cb != null)
            {
                if (!DicHotels.ContainsKey(ToolsShare.Nvl(cb.Cty_Id, (decimal)0)))
                {
                    if (!_FirstTime)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    RefHotelsService.svcHotelsClient svcHotels = HitWcfFactory.Create<RefHotelsService.svcHotelsClient>();
                    svcHotels.ListEnabledHotelsCompleted += new EventHandler<ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
                    svcHotels.ListEnabledHotelsAsync(ToolsShare.Nvl(cb.Cty_Id, (decimal)0), new string[] { ToolsShare.Nvl(cb.Cty_Id, ""), "DicHotels" });

                }
                else
                {
                    sp1cmbHotelId.ItemsSource = DicHotels[cb.Cty_Id.Value];
                    if ((sp1cmbHotelId.ItemsSource as List<TrmHotels>).Count > 0)
                        if (_sp1RowIndex == -1)
                        {
                            sp1cmbHotelId.SelectedIndex = 0;
                        }
                        else
                        {
                            sp1cmbHotelId.SelectedValue = null;
                            sp1cmbHotelId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_ID"], (decimal)0);
                        }
                    if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                    {
                        GetHotelPriceInPeriod();
                    }
                    else
                    {
                        _AvgSalePrice = 0;
                        CalCulatePrice();
                    }

                }
            }
            else
            {
                // A cleared city empties the hotel, room and view combos and zeroes the price, so
                // no totals remain from the previous hotel.
                sp1cmbHotelId.ItemsSource = null;
                sp1cmbHotelRoomId.ItemsSource = null;
                sp1cmbHotelViewId.ItemsSource = null;

                _AvgSalePrice = 0;
                CalCulatePrice();
            }
        }

        #region dspcmdHotelId

        /// <summary>
        /// Search-panel cascade from city to hotel. A cache hit selects index 0, the "All" hotel,
        /// and reruns the search. A miss fetches hotels and continues in
        /// ListEnabledHotels_Completed under the "DicHotelsSearch" tag.
        /// </summary>
        private void dspcmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GenCities cb = (sender as AutoCompleteComboBox).SelectedItem as GenCities;
            if (cb != null)
            {
                if (!DicHotelsSearch.ContainsKey(ToolsShare.Nvl(cb.Cty_Id, (decimal)0)))
                {
                    if (!_FirstTime)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    RefHotelsService.svcHotelsClient svcHotels = HitWcfFactory.Create<RefHotelsService.svcHotelsClient>();
                    svcHotels.ListEnabledHotelsCompleted += new EventHandler<ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
                    svcHotels.ListEnabledHotelsAsync(ToolsShare.Nvl(cb.Cty_Id, (decimal)0), new string[] { ToolsShare.Nvl(cb.Cty_Id, ""), "DicHotelsSearch" });

                }
                else
                {
                    dspcmbHotelId.ItemsSource = DicHotelsSearch[cb.Cty_Id.Value];
                    if ((dspcmbHotelId.ItemsSource as List<TrmHotels>).Count > 0)
                        dspcmbHotelId.SelectedIndex = 0;
                    Binding();
                }
            }
            
        }

        /// <summary>
        /// Shared completion for both hotel fetches, keyed by the city id in UserState element 0.
        /// The edit branch may start a price lookup and then leaves the busy indicator to it; the
        /// search branch prepends an "All" entry and reruns the search.
        /// </summary>
        public void ListEnabledHotels_Completed(object sender, ListEnabledHotelsCompletedEventArgs e)
        {
            int SelectAllId = -1;
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }
            bool isHotelLoadData = true;
            try
            {
                string[] args = e.UserState as string[];
                if (args[1] == "DicHotels")
                {
                    if (!DicHotels.ContainsKey(ToolsShare.Nvl(args[0], (decimal)0)))
                        DicHotels.Add(ToolsShare.Nvl(args[0], (decimal)0), e.Result.ToList());

                    sp1cmbHotelId.ItemsSource = DicHotels[ToolsShare.Nvl(args[0], (decimal)0)];
                    if ((sp1cmbHotelId.ItemsSource as List<TrmHotels>).Count > 0)
                        if (_sp1RowIndex == -1)
                        {
                            sp1cmbHotelId.SelectedIndex = 0;
                        }
                        else
                        {
                            sp1cmbHotelId.SelectedValue = null;
                            sp1cmbHotelId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_ID"], (decimal)0);
                        }

                    if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                    {
                        isHotelLoadData = false;
                        GetHotelPriceInPeriod();
                    }
                    else
                    {
                        _AvgSalePrice = 0;
                        CalCulatePrice();
                    }
                    
                }
                else if (args[1] == "DicHotelsSearch")
                {
                    if (!DicHotelsSearch.ContainsKey(ToolsShare.Nvl(args[0], (decimal)0)))
                    {
                        List<TrmHotels> tmpList = e.Result.ToList();
                        tmpList.Insert(0, new TrmHotels
                        {
                            Cty_Id = SelectAllId,
                            Hotel_Name_A = "الكل",
                            Hotel_Name_E = "All"
                        });

                        DicHotelsSearch.Add(ToolsShare.Nvl(args[0], (decimal)0), tmpList);
                    }


                    dspcmbHotelId.ItemsSource = DicHotelsSearch[ToolsShare.Nvl(args[0], (decimal)0)];
                    if ((dspcmbHotelId.ItemsSource as List<TrmHotels>).Count > 0)
                        dspcmbHotelId.SelectedIndex = -1;
                    Binding();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (!_FirstTime & isHotelLoadData)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

        }

        /// <summary>
        /// Enter in a search field reruns the search. Down arrow moves focus into the grid and
        /// selects the first row; any exception from setting that index is ignored.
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
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception ee)
                {
                }
            }
        }

        #endregion

        #endregion

        #region DataGridScroll (Virtual)

        /// <summary>
        /// Asks the virtual collection to load the data for each row index as the grid creates the
        /// row, so only visible rows are fetched.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(rowIndex);
        }

        #endregion

        #region DataGrid button update and Delete
        
        //Delete
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Only asks for confirmation. The delete itself runs in messageBox_Closed, and only
            // when the dialog result is true.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English)
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);

        }

        /// <summary>
        /// Uses the grid's current selection, not _sp1RowIndex, so the row deleted is the one
        /// selected when the dialog closes. Its HOTEL_SALE_ID, with 0 when missing, is queued and
        /// the whole DeletedEntitiesInfo list is sent.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo deletedEntity = new DeletedEntityInfo();
                deletedEntity.EntityName = "TrmHotelsSales";
                deletedEntity.ColumnName = "Hotel_Sale_Id";
                deletedEntity.ColumnData = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["HOTEL_SALE_ID"], (decimal)0);
                DeletedEntitiesInfo.Add(deletedEntity);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                TrmHotelsSalesService.svcHotelsSalesClient svc = HitWcfFactory.Create<TrmHotelsSalesService.svcHotelsSalesClient>();
                svc.DeleteCompleted += new EventHandler<TrmHotelsSalesService.DeleteCompletedEventArgs>(Delete_Completed);
                svc.DeleteAsync(DeletedEntitiesInfo);
            }
        }

        /// <summary>
        /// A result of 1 removes the selected row from the virtual collection and empties the
        /// pending delete list. Any other non-error result leaves both untouched. Exceptions while
        /// removing end the handler quietly, and finally always clears the busy indicator.
        /// </summary>
        void Delete_Completed(object sender, TrmHotelsSalesService.DeleteCompletedEventArgs e)
        {
            int ID = 1;
            string stringError = Tools.IsErrorEntity(e.Result);
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }
            try
            {
                if (e.Result == ID)
                {
                    toolsSearch.asyncVirtualC.Remove(this.toolsSearch.asyncVirtualC[dg1.SelectedIndex]);
                    DeletedEntitiesInfo.Clear();
                }
            }
            catch
            {
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region StackPanel Combo Events

        /// <summary>
        /// Loads room and view lists for the selected hotel, then refreshes prices.
        /// IsLookupDataLoaded starts true and is cleared only when a fetch is started. The finally
        /// block then skips both the price lookup and clearing the busy indicator, leaving them to
        /// svcHotel_GetHotelViewsAndRoomFromCommCompleted.
        /// </summary>
        private void sp1cmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bool IsLookupDataLoaded = true;
            try
            {
                TrmHotels cb = (sender as AutoCompleteComboBox).SelectedItem as TrmHotels;
                RefHotelsService.svcHotelsClient svcHotel = HitWcfFactory.Create<RefHotelsService.svcHotelsClient>();

                if (cb != null)
                {
                    // Rooms and views are fetched together, so a miss in either cache triggers the
                    // combined call, and the completion fills whichever cache is missing.
                    if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(cb.Hotel_Id, (decimal)0)) || !DicHotelViews.ContainsKey(ToolsShare.Nvl(cb.Hotel_Id, (decimal)0)))
                    {
                        if (!_FirstTime)
                        {
                            MybusyIndicator.IsBusy = true;
                        }
                        IsLookupDataLoaded = false;
                        svcHotel.GetHotelViewsAndRoomFromCommCompleted += new EventHandler<RefHotelsService.GetHotelViewsAndRoomFromCommCompletedEventArgs>(svcHotel_GetHotelViewsAndRoomFromCommCompleted);
                        // The hotel id is passed both as argument and as UserState; the completion
                        // reads it back to key the caches.
                        svcHotel.GetHotelViewsAndRoomFromCommAsync(ToolsShare.Nvl(cb.Hotel_Id, (decimal)0), ToolsShare.Nvl(cb.Hotel_Id, (decimal)0));
                    }
                    else
                    {
                        sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[cb.Hotel_Id.Value];
                        if ((sp1cmbHotelRoomId.ItemsSource as List<ListOfCombo>).Count > 0)
                            if (_sp1RowIndex == -1)
                                sp1cmbHotelRoomId.SelectedIndex = 0;
                            else
                                sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_ROOM_ID"], (decimal)0);

                        sp1cmbHotelViewId.ItemsSource = DicHotelViews[cb.Hotel_Id.Value];
                        if ((sp1cmbHotelViewId.ItemsSource as List<ListOfCombo>).Count > 0)
                            if (_sp1RowIndex == -1)
                                sp1cmbHotelViewId.SelectedIndex = 0;
                            else
                                sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_VIEW_ID"], (decimal)0);

                    } 
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on cache hits and on a cleared hotel. With a hotel and both dates it starts
                // the price lookup, which owns the busy indicator; otherwise it clears the
                // indicator after the first load.
                if (IsLookupDataLoaded && ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                {
                    GetHotelPriceInPeriod();
                }
                else if (!_FirstTime & IsLookupDataLoaded)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// The combined result holds both lists, told apart by EntityName ("TrmHotelRooms" or
        /// "TrmHotelViews"). Each list is cached under the hotel id from UserState and bound with
        /// the same first-item or stored-id rule as the other combos.
        /// </summary>
        void svcHotel_GetHotelViewsAndRoomFromCommCompleted(object sender, RefHotelsService.GetHotelViewsAndRoomFromCommCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }
            List<ListOfCombo> tmpList = null;
            bool IsLookupDataLoaded = true;
            try
            {
                if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
                {
                    tmpList = e.Result.Where(p => p.EntityName == "TrmHotelRooms").ToList();
                    DicHotelRooms.Add(ToolsShare.Nvl(e.UserState, (decimal)0), tmpList);
                }

                sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[ToolsShare.Nvl(e.UserState, (decimal)0)];
                if ((sp1cmbHotelRoomId.ItemsSource as List<ListOfCombo>).Count > 0)
                    if (_sp1RowIndex == -1)
                        sp1cmbHotelRoomId.SelectedIndex = 0;
                    else
                        sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_ROOM_ID"], (decimal)0);

                if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
                {
                    tmpList = e.Result.Where(p => p.EntityName == "TrmHotelViews").ToList();
                    DicHotelViews.Add(ToolsShare.Nvl(e.UserState, (decimal)0), tmpList);
                }

                sp1cmbHotelViewId.ItemsSource = DicHotelViews[ToolsShare.Nvl(e.UserState, (decimal)0)];
                if ((sp1cmbHotelViewId.ItemsSource as List<ListOfCombo>).Count > 0)
                    if (_sp1RowIndex == -1)
                        sp1cmbHotelViewId.SelectedIndex = 0;
                    else
                        sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_VIEW_ID"], (decimal)0);

                // The price lookup is deferred to the finally block so it runs after both combos
                // are bound. Without a hotel or dates the average is zeroed here instead.
                if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                {
                    IsLookupDataLoaded = false;
                }
                else
                {
                    _AvgSalePrice = 0;
                    CalCulatePrice();
                }
                     
            }
            catch
            {
                throw;
            }
            finally
            {
                // If no lookup follows, the busy indicator is cleared, but only after the first
                // load. If a lookup follows, GetHotelPriceInPeriod raises its own indicator.
                if (IsLookupDataLoaded)
                {
                    if (!_FirstTime & IsLookupDataLoaded)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else
                {
                    GetHotelPriceInPeriod();
                }
            }
        }

        /// <summary>
        /// Rooms-only variant of the combined completion: caches the result under the hotel id in
        /// UserState, binds the room combo, and then fetches prices or zeroes them on the same
        /// conditions.
        /// </summary>
        public void GetHotelRoomsFromComm_Completed(object sender, RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            bool IsLookupDataLoaded = true;
            try
            {
                if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
                {
                    DicHotelRooms.Add(ToolsShare.Nvl(e.UserState, (decimal)0), e.Result.ToList());
                }

                sp1cmbHotelRoomId.ItemsSource = DicHotelRooms[ToolsShare.Nvl(e.UserState, (decimal)0)];
                if ((sp1cmbHotelRoomId.ItemsSource as List<ListOfCombo>).Count > 0)
                    if (_sp1RowIndex == -1)
                        sp1cmbHotelRoomId.SelectedIndex = 0;
                    else
                        sp1cmbHotelRoomId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_ROOM_ID"], (decimal)0);

                if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                {
                    IsLookupDataLoaded = false;
                }
                else
                {
                    _AvgSalePrice = 0;
                    CalCulatePrice();
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                if (!IsLookupDataLoaded)
                {
                    GetHotelPriceInPeriod();
                }
            }
        }

        /// <summary>
        /// Views-only variant: caches and binds the view list under the hotel id in UserState, then
        /// fetches prices when a hotel and both dates are set, or zeroes the average otherwise.
        /// </summary>
        public void GetHotelViewsFromComm_Completed(object sender, RefHotelsService.GetHotelViewsFromCommCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(e.UserState, (decimal)0)))
            {
                
                DicHotelViews.Add(ToolsShare.Nvl(e.UserState, (decimal)0), e.Result.ToList());
            }

            sp1cmbHotelViewId.ItemsSource = DicHotelViews[ToolsShare.Nvl(e.UserState, (decimal)0)];
            if ((sp1cmbHotelViewId.ItemsSource as List<ListOfCombo>).Count > 0)
                if (_sp1RowIndex == -1)
                    sp1cmbHotelViewId.SelectedIndex = 0;
                else
                    sp1cmbHotelViewId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_VIEW_ID"], (decimal)0);

            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
            {
                GetHotelPriceInPeriod();
            }
            else
            {
                _AvgSalePrice = 0;
                CalCulatePrice();
            }
        }

        #endregion

        #region Save
        /// <summary>
        /// Saving works only in edit mode (_sp1RowIndex not -1). Every validator is raised first so
        /// all errors show at once; if the validation summary shows any, nothing is saved.
        /// </summary>
        private void btnAddRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_sp1RowIndex != -1)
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
                    return;

                try
                {
                    // Scrolls the edit area back to its start before saving; failures such as a
                    // missing ScrollViewConnect are ignored.
                    sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect.sbSV.Minimum);
                }
                catch
                {
                }
                AddRow();
            }
            else
                MessageBox.Show(HITMessages.SelectVoucherToEdit);
        }

        /// <summary>
        /// Copies the sp1 panel into a single TrmHotelsSales entity and sends it to the save
        /// service; Save_Completed handles the reply. Empty combos and text boxes become 0 through
        /// Nvl.
        /// </summary>
        private void AddRow()
        {
            this.HotelSourceAccsForSave.Clear();
            _TrmHotelsSalesOne = new TrmHotelsSales();

            _TrmHotelsSalesOne.Hotel_Sale_Id = ToolsShare.Nvl(_sp1HotelSalesId, (decimal)0);
            _TrmHotelsSalesOne.Source_Id = ToolsShare.Nvl(_sp1SourceId, (decimal)0);
            // Acc_Id is only sent for debit type 47. Source_Id is always sent, with 0 when none
            // was chosen.
            _TrmHotelsSalesOne.Acc_Id = (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 47) ?
                                            _sp1AccId : null;
            _TrmHotelsSalesOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0);
            // The creation date is today's date in the culture's short pattern (yyyy/MM/dd, set in
            // the constructor), converted with Date_To_Char like the sale dates.
            _TrmHotelsSalesOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());
            _TrmHotelsSalesOne.Enabled_Flag = 1;
            _TrmHotelsSalesOne.Com_Id_Meal = ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Country_Id = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Cty_Id = ToolsShare.Nvl(sp1cmbCtyId.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Hotel_Id = ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Hotel_Room_Id = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Hotel_View_Id = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, (decimal)0);
            _TrmHotelsSalesOne.Hotel_Sale_Extra_Bed = ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text, 0);
            _TrmHotelsSalesOne.Hotel_Sale_From_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text);
            _TrmHotelsSalesOne.Hotel_Sale_To_Date = ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text);
            _TrmHotelsSalesOne.Hotel_Sale_Price = ToolsShare.Nvl(sp1txtHotelSalePrice.Text, (double)0);
            _TrmHotelsSalesOne.Hotel_Sale_Price_Total = ToolsShare.Nvl(sp1txtHotelSalePriceTotal.Text, (double)0);
            _TrmHotelsSalesOne.Hotel_Sale_Cost = ToolsShare.Nvl(sp1txtHotelSaleCost.Text, (double)0);
            _TrmHotelsSalesOne.Hotel_Sale_Cost_Total = ToolsShare.Nvl(sp1txtHotelSaleCostTotal.Text, (double)0);
            _TrmHotelsSalesOne.Hotel_Sale_Room_Num = ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text, 0);
            _TrmHotelsSalesOne.Hotel_Sale_Sofa = ToolsShare.Nvl(sp1txtHotelSaleSofa.Text, 0);

            this.HotelSourceAccsForSave.Add(_TrmHotelsSalesOne);

            TrmHotelsSalesService.svcHotelsSalesClient svc = HitWcfFactory.Create<TrmHotelsSalesService.svcHotelsSalesClient>();
            svc.SaveCompleted += new EventHandler<TrmHotelsSalesService.SaveCompletedEventArgs>(Save_Completed);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svc.SaveAsync(HotelSourceAccsForSave);
        }

        /// <summary>
        /// On an error entity, a message is shown and the edit state is kept. Otherwise a result
        /// above 0 counts as success, and the edited grid row is replaced with a new RowDic built
        /// from the panel values. A result of 0 or less shows SaveError. In both of these cases the
        /// code after finally leaves edit mode and clears the panel.
        /// </summary>
        void Save_Completed(object sender, TrmHotelsSalesService.SaveCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result);
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            try
            {
                if (e.Result > 0)
                {
                    // The keys are first set to null and then filled, so the new row carries the
                    // same columns as the search rows. Name columns are written only for the
                    // current language.
                    RowDic tmpRowDic = new RowDic(toolsSearch.asyncVirtualC);
                    tmpRowDic["HOTEL_SALE_ID"] = null;
                    tmpRowDic["RowNo"] = null;
                    tmpRowDic["COM_ID_DEBIT_TYPE"] = null;
                    tmpRowDic["ACC_ID"] = null;
                    tmpRowDic["SOURCE_ID"] = null;
                    tmpRowDic["COUNTRY_ID"] = null;
                    tmpRowDic["CTY_ID"] = null;
                    tmpRowDic["HOTEL_ID"] = null;
                    tmpRowDic["HOTEL_SALE_FROM_DATE"] = null;
                    tmpRowDic["HOTEL_SALE_TO_DATE"] = null;
                    tmpRowDic["HOTEL_SALE_ROOM_NUM"] = null;
                    tmpRowDic["COM_ID_MEAL"] = null;
                    tmpRowDic["HOTEL_ROOM_ID"] = null;
                    tmpRowDic["HOTEL_SALE_EXTRA_BED"] = null;
                    tmpRowDic["HOTEL_SALE_SOFA"] = null;
                    tmpRowDic["HOTEL_SALE_PRICE"] = null;
                    tmpRowDic["HOTEL_SALE_PRICE_TOTAL"] = null;
                    tmpRowDic["HOTEL_SALE_COST_TOTAL"] = null;
                    
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tmpRowDic["COM_DEBIT_TYPEL_NAME_A"] = null;
                        tmpRowDic["ACC_NAME_A"] = null;
                        tmpRowDic["SOURCE_NAME_A"] = null;
                        tmpRowDic["COUNTRY_NAME_A"] = null;
                        tmpRowDic["CTY_NAME_A"] = null;
                        tmpRowDic["HOTEL_NAME_A"] = null;
                        tmpRowDic["COM_MEAL_NAME_A"] = null;
                        tmpRowDic["HOTEL_ROOM_NAME_A"] = null;
                        tmpRowDic["HOTEL_VIEW_NAME_A"] = null;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tmpRowDic["COM_DEBIT_TYPEL_NAME_E"] = null;
                        tmpRowDic["ACC_NAME_E"] = null;
                        tmpRowDic["SOURCE_NAME_E"] = null;
                        tmpRowDic["COUNTRY_NAME_E"] = null;
                        tmpRowDic["CTY_NAME_E"] = null;
                        tmpRowDic["HOTEL_NAME_E"] = null;
                        tmpRowDic["COM_MEAL_NAME_E"] = null;
                        tmpRowDic["HOTEL_ROOM_NAME_E"] = null;
                        tmpRowDic["HOTEL_VIEW_NAME_E"] = null;
                    }
                    

                    tmpRowDic["HOTEL_SALE_ID"] = _sp1HotelSalesId;
                    // RowNo is taken from the grid's current selection; all other values come from
                    // the panel.
                    tmpRowDic["RowNo"] = toolsSearch.asyncVirtualC[dg1.SelectedIndex]["RowNo"];
                    tmpRowDic["COM_ID_DEBIT_TYPE"] = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0);
                    tmpRowDic["ACC_ID"] = _sp1AccId;
                    tmpRowDic["SOURCE_ID"] = _sp1SourceId;
                    tmpRowDic["COUNTRY_ID"] = ToolsShare.Nvl(sp1cmbCountryId.SelectedValue, (decimal)0);
                    tmpRowDic["CTY_ID"] = ToolsShare.Nvl(sp1cmbCtyId.SelectedValue, (decimal)0);
                    tmpRowDic["HOTEL_ID"] = ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0);
                    tmpRowDic["HOTEL_SALE_FROM_DATE"] = ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text);
                    tmpRowDic["HOTEL_SALE_TO_DATE"] = ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text);
                    tmpRowDic["HOTEL_SALE_ROOM_NUM"] = ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text, 0);
                    tmpRowDic["COM_ID_MEAL"] = ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue, (decimal)0);
                    tmpRowDic["HOTEL_ROOM_ID"] = ToolsShare.Nvl(sp1cmbHotelRoomId.SelectedValue, (decimal)0);
                    tmpRowDic["HOTEL_VIEW_ID"] = ToolsShare.Nvl(sp1cmbHotelViewId.SelectedValue, (decimal)0);
                    tmpRowDic["HOTEL_SALE_EXTRA_BED"] = ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text, 0);
                    tmpRowDic["HOTEL_SALE_SOFA"] = ToolsShare.Nvl(sp1txtHotelSaleSofa.Text, 0);
                    tmpRowDic["HOTEL_SALE_PRICE"] = ToolsShare.Nvl(sp1txtHotelSalePrice.Text, (double)0);
                    tmpRowDic["HOTEL_SALE_PRICE_TOTAL"] = ToolsShare.Nvl(sp1txtHotelSalePriceTotal.Text, (double)0);
                    tmpRowDic["HOTEL_SALE_COST"] = ToolsShare.Nvl(sp1txtHotelSaleCost.Text, (double)0);
                    tmpRowDic["HOTEL_SALE_COST_TOTAL"] = ToolsShare.Nvl(sp1txtHotelSaleCostTotal.Text, (double)0);
                    

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tmpRowDic["COM_DEBIT_TYPEL_NAME_A"] = sp1cmbComIdDebitType.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbComIdDebitType.SelectedItem).NameA;
                        tmpRowDic["HOTEL_SALES_DEBIT_NAME_A"] = ToolsShare.Nvl(sp1txtHotelSalesDebitNameA.Text, "");
                        tmpRowDic["COUNTRY_NAME_A"] = sp1cmbCountryId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbCountryId.SelectedItem).NameA;
                        tmpRowDic["CTY_NAME_A"] = sp1cmbCtyId.SelectedItem == null ? "" : ((GenCities)sp1cmbCtyId.SelectedItem).Cty_Name_A;
                        tmpRowDic["HOTEL_NAME_A"] = sp1cmbHotelId.SelectedItem == null ? "" : ((TrmHotels)sp1cmbHotelId.SelectedItem).Hotel_Name_A;
                        tmpRowDic["COM_MEAL_NAME_A"] = sp1cmbComIdMeal.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbComIdMeal.SelectedItem).NameA;
                        tmpRowDic["HOTEL_ROOM_NAME_A"] = sp1cmbHotelRoomId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbHotelRoomId.SelectedItem).NameA;
                        tmpRowDic["HOTEL_VIEW_NAME_A"] = sp1cmbHotelViewId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbHotelViewId.SelectedItem).NameA;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tmpRowDic["COM_DEBIT_TYPEL_NAME_E"] = sp1cmbComIdDebitType.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbComIdDebitType.SelectedItem).NameE;
                        tmpRowDic["HOTEL_SALES_DEBIT_NAME_E"] = ToolsShare.Nvl(sp1txtHotelSalesDebitNameA.Text, "");
                        tmpRowDic["COUNTRY_NAME_E"] = sp1cmbCountryId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbCountryId.SelectedItem).NameE;
                        tmpRowDic["CTY_NAME_E"] = sp1cmbCtyId.SelectedItem == null ? "" : ((GenCities)sp1cmbCtyId.SelectedItem).Cty_Name_E;
                        tmpRowDic["HOTEL_NAME_E"] = sp1cmbHotelId.SelectedItem == null ? "" : ((TrmHotels)sp1cmbHotelId.SelectedItem).Hotel_Name_E;
                        tmpRowDic["COM_MEAL_NAME_E"] = sp1cmbComIdMeal.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbComIdMeal.SelectedItem).NameE;
                        tmpRowDic["HOTEL_ROOM_NAME_E"] = sp1cmbHotelRoomId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbHotelRoomId.SelectedItem).NameE;
                        tmpRowDic["HOTEL_VIEW_NAME_E"] = sp1cmbHotelViewId.SelectedItem == null ? "" : ((ListOfCombo)sp1cmbHotelViewId.SelectedItem).NameE;
                    }                                       

                    // Replacing the row in the virtual collection does not redraw the grid by
                    // itself; FireCollectionReset forces it.
                    toolsSearch.asyncVirtualC[_sp1RowIndex] = tmpRowDic;
                    toolsSearch.asyncVirtualC.FireCollectionReset();
                    Tools.ClearStackPanelFields(sp1);
                }
                else
                {
                    System.Windows.MessageBox.Show(HITMessages.SaveError);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
                btnAddRow.Focus();
            }

            // Edit mode ends after any non-error reply: row index -1, ids zeroed, panel cleared
            // and the button caption set back to "add row".
            _sp1RowIndex = -1;
            this._sp1AccId = 0;
            this._sp1SourceId = 0;
            this._sp1HotelSalesId = 0;
            Tools.ClearStackPanelFields(sp1);
            txbAddRow.Text = HITMessages.btnAddRow;

        }

        

        /// <summary>
        /// Scrolls the edit area to its start whenever the button gains focus. The exception raised
        /// before the first search, when ScrollViewConnect is still null, is swallowed.
        /// </summary>
        private void btnAddRow_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
        }

        #endregion

        #region DataGrid Edit Info In StackPanel
        /// <summary>
        /// Loads the selected grid row into the sp1 panel and enters edit mode. Setting the country
        /// last in the chain starts the cascade: country, then city, then hotel, then rooms and
        /// views. Each level reads its stored id from the same row through _sp1RowIndex, so the
        /// index is set first.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _sp1RowIndex = dg1.SelectedIndex;

            _sp1HotelSalesId = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_ID"], (decimal)0);
            // A missing ACC_ID becomes 0, not null, so the null check in the debit-name validator
            // does not fire for a loaded row.
            _sp1AccId = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["ACC_ID"], (decimal)0);
            _sp1SourceId = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["SOURCE_ID"], (decimal)0);

            this.sp1cmbComIdDebitType.SelectedValue = this.toolsSearch.asyncVirtualC[_sp1RowIndex]["COM_ID_DEBIT_TYPE"];

            sp1cmbComIdMeal.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["COM_ID_MEAL"], (decimal)0);
            // Clearing the selection first makes sure SelectionChanged fires even when the row's
            // country is already selected, so the cascade always reloads the row's city and hotel.
            sp1cmbCountryId.SelectedItem = null;
            sp1cmbCountryId.SelectedValue = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["COUNTRY_ID"], (decimal)0);
            sp1txtHotelSaleCost.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_COST"], "");
            sp1txtHotelSaleExtraBed.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_EXTRA_BED"], "");
            sp1dtpHotelSaleFromDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_FROM_DATE"], ""));
            sp1dtpHotelSaleToDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_TO_DATE"], ""));
            sp1txtHotelSalePrice.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_PRICE"], "");
            sp1txtHotelSalePriceTotal.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_PRICE_TOTAL"], "");
            sp1txtHotelSaleCost.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_COST"], "");
            sp1txtHotelSaleCostTotal.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_COST_TOTAL"], "");
            sp1txtHotelSaleRoomNum.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_ROOM_NUM"], "");
            sp1txtHotelSaleSofa.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_SOFA"], "");

            // The stored sale price is used as the average, so the date validators pass for a
            // loaded row before any new price lookup runs.
            _AvgSalePrice = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALE_PRICE"], (double)0);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALES_DEBIT_NAME_A"], "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(this.toolsSearch.asyncVirtualC[_sp1RowIndex]["HOTEL_SALES_DEBIT_NAME_E"], "");
            }
            
            txbAddRow.Text = HITMessages.Edit;
        }

        #endregion

        #region Calculate Price

        /// <summary>
        /// Recomputes the per-night price and the total from the averages. The meal code picks one
        /// of the three meal averages (19, 20 or 21); any other code adds no meal price. Day count
        /// is the difference between the pickers' DisplayDate values in whole days.
        /// </summary>
        void CalCulatePrice()
        {
            double MealPrice = 0;

            TimeSpan ReservationDays = sp1dtpHotelSaleToDate.DisplayDate - sp1dtpHotelSaleFromDate.DisplayDate;

            switch (ToolsShare.Nvl(sp1cmbComIdMeal.SelectedValue, 0))
            {
                case 19:
                    MealPrice = _AvgBbMealPrice;
                    break;
                case 20:
                    MealPrice = _AvgHbMealPrice;
                    break;
                case 21:
                    MealPrice = _AvgFbMealPrice;
                    break;
                default:
                    MealPrice = 0;
                    break;
            }

            // The price box shows the raw average per night, for example 150 for a stay averaging
            // 150 per night.
            sp1txtHotelSalePrice.Text = ToolsShare.Nvl(_AvgSalePrice, "");

            // Total = (night average × days + extra-bed average × extra beds + sofa average ×
            // sofas + meal price) × rooms, with empty boxes counted as 0. For example, average
            // 100, 3 days, 1 extra bed at 20, 0 sofas, meal 15 and 2 rooms gives (300 + 20 + 0 +
            // 15) × 2 = 670.
            sp1txtHotelSalePriceTotal.Text = ToolsShare.Nvl((_AvgSalePrice * ReservationDays.Days
                                                + _AvgExtraBedPrice * ToolsShare.Nvl(sp1txtHotelSaleExtraBed.Text, 0) 
                                                + _AvgSofaPrice * ToolsShare.Nvl(sp1txtHotelSaleSofa.Text, 0) + MealPrice)
                                                * ToolsShare.Nvl(sp1txtHotelSaleRoomNum.Text, 0), "");

        }

        /// <summary>
        /// Recalculates only when the shared text-changed flag is set. The flag is not cleared
        /// here, so once set it stays set until the debit-name lookup resets it.
        /// </summary>
        private void sp1txtHotelSaleExtraBed_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalCulatePrice();
            }
        }

        private void sp1txtHotelSaleSofa_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalCulatePrice();
            }
        }

        /// <summary>
        /// Ignored during the first load, when the combo is filled before any prices exist.
        /// Afterwards each meal change recomputes totals with the matching meal average.
        /// </summary>
        private void sp1cmbComIdMeal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_FirstTime)
            {
                CalCulatePrice();
            }
        }

        private void sp1txtHotelSaleRoomNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalCulatePrice();
            }
        }

        #endregion

        #region Source_Id Or Acc Id

        /// <summary>
        /// Opens a search window for the debit party once the name box loses focus after an edit.
        /// Debit type 46 searches SOURCES by source name; type 47 searches ACC_SUB by account name.
        /// The typed text is passed as the initial search value.
        /// </summary>
        private void sp1txtHotelSalesDebitNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value && ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0) != 0)
            {
                List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
                SearchLargeData frm = null;

                if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 46)
                {
                    lst.Add(new SearchColumnInfo { ColNameA = "SOURCE_ID" });
                    lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                    lst.Add(new SearchColumnInfo { ColNameA = "SOURCE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    lst.Add(new SearchColumnInfo { ColNameA = "SOURCE_NAME_A", ColNameE = "SOURCE_NAME_E", ColHeaderA = "اسم المصدر", ColHeaderE = "Name", ColWidth = 200 });

                    frm = new SearchLargeData("SOURCES", "ALL", "SOURCE_NAME_A@الاسم", "SOURCE_NAME_E@Name",
                                                                SearchMode.Text, "SOURCE_ID", lst);
                }
                else if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, (decimal)0) == 47)
                {
                    lst.Add(new SearchColumnInfo { ColNameA = "ACC_ID" });
                    lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                    lst.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    lst.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                    frm = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name",
                                                                SearchMode.Text, "ACC_ID", lst);
                }

                // The search control is hosted in a 400×400 child window. Closing the window
                // forwards to frm.Event_Closed, and the control's own Closed event brings the
                // choice back in frmSearchOneColumn_Closed.
                ChildWindow1 ChdWinHosted = new ChildWindow1();
                frm.UserState = "From";
                frm.SearchValue = sp1txtHotelSalesDebitNameA.Text;

                frm.ChildWindowHosted = ChdWinHosted;
                ChdWinHosted.rootGrid.Children.Add(frm);
                ChdWinHosted.Width = 400;
                ChdWinHosted.Height = 400;
                string Title = "Window ";
                ChdWinHosted.Title = Title;
                frm.Closed += new EventHandler(frmSearchOneColumn_Closed);
                ChdWinHosted.Closed += new EventHandler(frm.Event_Closed);
                ChdWinHosted.Show();
                // Reset so leaving the box again without typing does not open another window.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Reads the choice back from the search control's ReValueDic. An ACC_ID key sets the
        /// account id, a SOURCE_ID key the source id, and the matching name goes into the text box
        /// for the current language. Cancelling or returning nothing clears both ids and the Arabic
        /// name text.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmChild = sender as SearchBasic;
            if ((frmChild.DialogResult == true) && frmChild.ReValueDic != null)
            {
                if (frmChild.ReValueDic.ContainsKey("ACC_ID"))
                {
                    _sp1AccId = ToolsShare.Nvl(frmChild.ReValueDic["ACC_ID"], (decimal)0);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(frmChild.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(frmChild.ReValueDic["ACC_NAME_E"], "");
                    }
                }
                else if (frmChild.ReValueDic.ContainsKey("SOURCE_ID"))
                {
                    _sp1SourceId = ToolsShare.Nvl(frmChild.ReValueDic["SOURCE_ID"], (decimal)0);

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtHotelSalesDebitNameA.Text = ToolsShare.Nvl(frmChild.ReValueDic["SOURCE_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtHotelSalesDebitNameE.Text = ToolsShare.Nvl(frmChild.ReValueDic["SOURCE_NAME_E"], "");
                    }
                }
            }
            else
            {
                _sp1AccId = null;
                _sp1SourceId = (decimal)0;
                sp1txtHotelSalesDebitNameA.Text = "";
            }

            // Focus returns to the name box after a 200 ms wait on a pool thread. The Focus call
            // is marshalled back through the Dispatcher, because UI elements may only be touched
            // from the UI thread.
            ThreadPool.QueueUserWorkItem((state) =>
            {
                Thread.Sleep(200);
                Dispatcher.BeginInvoke(() =>
                {
                    sp1txtHotelSalesDebitNameA.Focus();
                });
            });

        }


        /// <summary>
        /// Both date boxes refresh prices on focus loss, but only after an edit and only when a
        /// hotel and both dates are set.
        /// </summary>
        private void sp1dtpHotelSaleFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && _TextChangedFlag.Value && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                GetHotelPriceInPeriod();
        }

        private void sp1dtpHotelSaleToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0) != 0 && _TextChangedFlag.Value && sp1dtpHotelSaleToDate.Text.Length > 0 && sp1dtpHotelSaleFromDate.Text.Length > 0)
                GetHotelPriceInPeriod();
        }

        /// <summary>
        /// Asks the sales service for the selected hotel's reservation price periods between the
        /// two picker dates, passed through Date_To_Char. The busy indicator raised here is cleared
        /// by the completion on both its success and error paths.
        /// </summary>
        private void GetHotelPriceInPeriod()
        {
            TrmHotelsSalesService.svcHotelsSalesClient svc = HitWcfFactory.Create<TrmHotelsSalesService.svcHotelsSalesClient>();
            svc.GetHotelPriceInPeriodCompleted += new EventHandler<TrmHotelsSalesService.GetHotelPriceInPeriodCompletedEventArgs>(GetHotelPriceInPeriod_Completed);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svc.GetHotelPriceInPeriodAsync(ToolsShare.Nvl(sp1cmbHotelId.SelectedValue, (decimal)0),
                ToolsShare.Date_To_Char(sp1dtpHotelSaleFromDate.Text),
                ToolsShare.Date_To_Char(sp1dtpHotelSaleToDate.Text));
        }

        /// <summary>
        /// Turns the returned price periods into day-weighted averages. Each row contributes its
        /// per-night, meal, sofa and extra-bed prices multiplied by the days it covers, and each
        /// sum is divided by the total days. An empty result leaves every average at 0, so the date
        /// validators report NoReservationInPeriod.
        /// </summary>
        private void GetHotelPriceInPeriod_Completed(object sender, TrmHotelsSalesService.GetHotelPriceInPeriodCompletedEventArgs e)
        {
            string stringError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (stringError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(stringError);
                return;
            }

            ObservableCollection<Dictionary<string, object>> tmpListDic = e.Result;

            DateTime HotelResrvDateFrom;
            DateTime HotelResrvDateTo;
            TimeSpan HotelResrvDays = new TimeSpan();
            double NightPrice = 0;
            double BB_MealPrice = 0;
            double HB_MealPrice = 0;
            double FB_MealPrice = 0;
            double SofaPrice = 0;
            double ExtraBedPrice = 0;

            // The averages are reset before the loop so a lookup with no rows does not keep the
            // previous hotel's prices.
            _AvgSalePrice = 0;
            _AvgBbMealPrice = 0;
            _AvgHbMealPrice = 0;
            _AvgFbMealPrice = 0;
            _AvgSofaPrice = 0;
            _AvgExtraBedPrice = 0;
            int DaysCountTotal = 0;

            if (tmpListDic.Count > 0)
            {
                // Days per row depend on its position. Example: period A covers days 1–10 at 100
                // and period B days 10–20 at 200, with the sale from day 5 to day 15. A is first:
                // 5 is after 1, so 10 − 5 = 5 days and 500. B is last: 15 ≤ 20, so 15 − 10 = 5
                // days and 1000. Total 10 days, average 1500 / 10 = 150.
                for (int i = 0; i < tmpListDic.Count; i++)
                {
                    HotelResrvDateFrom = Tools.Char_To_DateTime(tmpListDic[i]["H_RSRV_PER_FROM_DATE"].ToString());
                    HotelResrvDateTo = Tools.Char_To_DateTime(tmpListDic[i]["H_RSRV_PER_TO_DATE"].ToString());

                    // The first row is measured from the sale's start date. When there is only one
                    // row, this branch handles it and the last-row rule is never applied.
                    if (i == 0)
                    {
                        if (sp1dtpHotelSaleFromDate.DisplayDate > HotelResrvDateFrom)
                        {
                            HotelResrvDays = HotelResrvDateTo - sp1dtpHotelSaleFromDate.DisplayDate;
                        }
                        else if (sp1dtpHotelSaleFromDate.DisplayDate < HotelResrvDateFrom)
                        {
                            HotelResrvDays = HotelResrvDateFrom - sp1dtpHotelSaleFromDate.DisplayDate;
                        }
                        else if (sp1dtpHotelSaleFromDate.DisplayDate == HotelResrvDateFrom)
                        {
                            HotelResrvDays = HotelResrvDateTo - sp1dtpHotelSaleFromDate.DisplayDate;
                        }
                    }
                    else if (i == tmpListDic.Count - 1)
                    {
                        // The last row is measured up to the sale's end date: from the row's end
                        // when the sale runs past it, otherwise from the row's start.
                        if (sp1dtpHotelSaleToDate.DisplayDate > HotelResrvDateTo)
                        {
                            HotelResrvDays = sp1dtpHotelSaleToDate.DisplayDate - HotelResrvDateTo;
                        }
                        else if (sp1dtpHotelSaleToDate.DisplayDate <= HotelResrvDateTo)
                        {
                            HotelResrvDays = sp1dtpHotelSaleToDate.DisplayDate - HotelResrvDateFrom;
                        }
                    }
                    else
                    {
                        // Rows between the first and last count their full span.
                        HotelResrvDays = HotelResrvDateTo - HotelResrvDateFrom;                        
                    }

                    DaysCountTotal += HotelResrvDays.Days;
                    NightPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_RSRV_PER_NIGHT_PRICE"], (double)0);
                    BB_MealPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_BB_MEAL_PRICE"], (double)0);
                    HB_MealPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_HB_MEAL_PRICE"], (double)0);
                    FB_MealPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_FB_MEAL_PRICE"], (double)0);
                    SofaPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_SOFA_PRICE"], (double)0);
                    ExtraBedPrice += HotelResrvDays.Days * ToolsShare.Nvl(tmpListDic[i]["H_EXTRA_BED_PRICE"], (double)0);
                }

                
                // Dividing each weighted sum by the total days gives per-night averages;
                // CalCulatePrice then fills the price and total boxes from them.
                _AvgSalePrice = NightPrice / DaysCountTotal;
                _AvgBbMealPrice = BB_MealPrice/ DaysCountTotal;
                _AvgHbMealPrice = HB_MealPrice / DaysCountTotal;
                _AvgFbMealPrice = FB_MealPrice / DaysCountTotal;
                _AvgSofaPrice = SofaPrice / DaysCountTotal;
                _AvgExtraBedPrice = ExtraBedPrice / DaysCountTotal;

                CalCulatePrice();
            }

            // Re-raises the date validators so their error state matches the new _AvgSalePrice:
            // cleared when prices were found, NoReservationInPeriod when not.
            sp1dtpHotelSaleFromDate.RaiseValidationErrorDtp();
            sp1dtpHotelSaleToDate.RaiseValidationErrorDtp();
            MybusyIndicator.IsBusy = false;

        }


        #endregion

        /// <summary>
        /// A new debit type invalidates any account or source chosen under the previous type, so
        /// both ids and the name text are cleared once the first load is over.
        /// </summary>
        private void sp1cmbComIdDebitType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_FirstTime)
            {
                _sp1AccId = null;
                _sp1SourceId = (decimal)0;
                sp1txtHotelSalesDebitNameA.Text = "";
            }
        }

        /// <summary>
        /// A search-panel hotel change reruns the search, except during the first load when
        /// FillComboes_Completed runs the initial search itself.
        /// </summary>
        private void dspcmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(!_FirstTime)
                Binding();
        }

    }
}
