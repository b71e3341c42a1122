/*
 * Loads one travel program, meaning its header and five kinds of lines (hotels, apartments, extra
 * services, flights and transportations), from WCF services into a Silverlight page where the
 * lines can be added, changed or removed and the whole set saved. The constructor wires every
 * completion handler and calls FillComboesAsync. That handler binds the lookup combo boxes and
 * asks for the program, whose handler issues five line requests; the fifth successful line reply
 * calls FillData to show everything. Country, city, hotel and house combos cascade through
 * per-parent dictionaries that cache each service reply, and each request's UserState carries the
 * parent id and the combo to refill. Edit and New put the page into edit mode through
 * EnableBtnFields, the delete buttons record already stored lines in DeletedEntitiesInfo, and Save
 * sends the header, all five collections and those deletions.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using RENVAREX.Entities.TRM;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using System.Threading;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using System.Xml.Serialization;
using System.Windows.Browser;

using RENVAREX.Entities.Reference;
using System.Reflection.Emit;
using System.Globalization;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgProgram : Page
    {
        /// <summary>
        /// Key of the program on screen. FillData sets it from Prg_Id, with 0 when that is null,
        /// and New sets it to 0 to mark an unsaved header. Save copies it into Prg_Id, and Edit
        /// refuses to start while it is still null, which is the case until a program has been
        /// loaded.
        /// </summary>
        private decimal? _PrgId;
        /// <summary>
        /// Program id to reload when the user cancels. Edit copies _PrgId here and New copies it
        /// with 0 for null, so btnCancel only asks the service again when a real id was remembered.
        /// </summary>
        private decimal? _OldPrgId;
        /// <summary>
        /// Lines removed from the grids in edit mode that already had a nonzero key, one entry per
        /// row with entity name, key column and key value. Edit and New empty it, and Save passes
        /// it to DeleteAsync only when it holds at least one entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Language captured once in the constructor. It decides which display member paths the
        /// combos use and whether the single name text box reads and writes the Arabic or the
        /// English program name.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Mirrors the current edit mode as set by EnableBtnFields or EnableBtnFieldsAll; the
        /// delete-row handlers do nothing while it is false.
        /// </summary>
        private bool _EnableBtnFields;
        /// <summary>
        /// Header record from the last non-empty GetProgramFromId reply. New only resets the line
        /// collections when this is not null.
        /// </summary>
        private TrmPrograms TrmProgram;
        /// <summary>
        /// These five collections are bound directly as ItemsSource of dg6, dg3, dg4, dg2 and dg5,
        /// so adding, replacing or removing items in them is what changes the grids, and Save sends
        /// them unchanged to the service.
        /// </summary>
        private ObservableCollection<TrmProgramApartments> TrmProgramApartment;
        private ObservableCollection<TrmProgramExtraServices> TrmProgramExtraService;
        private ObservableCollection<TrmProgramFlights> TrmProgramFlight;
        private ObservableCollection<TrmProgramHotels> TrmProgramHotel;
        private ObservableCollection<TrmProgramTransportations> TrmProgramTran;
        /// <summary>
        /// Counts successful line replies for the current load. GetProgramFromId_Completed resets
        /// it to 0 before sending five requests, and the handler that brings it to exactly 5 calls
        /// FillData. A reply that reports an error returns before counting, so that load never
        /// reaches FillData.
        /// </summary>
        private int _AllGridAsyncComplet;

        private int _StartFlag;
        /// <summary>
        /// Each ConnectScrolls ties a scroll viewer, a data grid and an entry panel; the tab
        /// GotFocus handlers connect them the first time their tab is shown.
        /// </summary>
        private ConnectScrolls tiPrgHotelScrollViewConnect;
        private ConnectScrolls tiPrgTranScrollViewConnect;
        private ConnectScrolls tiPrgFlightScrollViewConnect;
        private ConnectScrolls tiPrgExtraServiceScrollViewConnect;
        private ConnectScrolls tiPrgApartmentScrollViewConnect;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Tab navigation helper filled by TabOrder in the constructor.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Lookup lists cut out of the single FillComboes reply by EntityName; countries feed two
        /// combos and currencies four.
        /// </summary>
        private List<ListOfCombo> lstCountries;
        private List<ListOfCombo> lstAirLines;
        private List<ListOfCombo> lstCurrencies;
        private List<ListOfCombo> lstDrivers;
        private List<ListOfCombo> lstCars;
        private List<ListOfCombo> lstCommonMeal;
        private List<GenCities> lstCitiesAll;
        private List<TrmHotels> lstHotelsAll;
        private List<TrmHotelViews> lstHotelViewsAll;
        private List<TrmHotelRooms> lstHotelRoomsAll;
        private List<TrmHouses> lstHousesAll;
        private List<TrmHouseViews> lstHouseViewsAll;
        private List<TrmHouseRooms> lstHouseRoomsAll;
        private List<TrmAirLines> lstAirLinesAll;
        /// <summary>
        /// Cities per country id, filled by ListEnabledCities_Completed and shared by the hotel and
        /// apartment tabs. An entry is added only when the key is absent, so the first reply for a
        /// country is kept and later ones are ignored.
        /// </summary>
        private Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        /// <summary>
        /// Hotels per city id, filled by ListEnabledHotels_Completed.
        /// </summary>
        private Dictionary<decimal, List<TrmHotels>> DicHotels = new Dictionary<decimal, List<TrmHotels>>();
        /// <summary>
        /// Hotel views per hotel id, filled by GetHotelViewsFromComm_Completed; rooms in the next
        /// dictionary use the same hotel key.
        /// </summary>
        private Dictionary<decimal, List<ListOfCombo>> DicHotelViews = new Dictionary<decimal, List<ListOfCombo>>();
        private Dictionary<decimal, List<ListOfCombo>> DicHotelRooms = new Dictionary<decimal, List<ListOfCombo>>();
        /// <summary>
        /// Houses per city id, filled by ListEnabledHouses_Completed.
        /// </summary>
        private Dictionary<decimal, List<TrmHouses>> DicHouses = new Dictionary<decimal, List<TrmHouses>>();
        private Dictionary<decimal, List<TrmHouseViews>> DicHouseViews = new Dictionary<decimal, List<TrmHouseViews>>();
        private Dictionary<decimal, List<TrmHouseRooms>> DicHouseRooms = new Dictionary<decimal, List<TrmHouseRooms>>();
        private Dictionary<decimal, List<TrmAirLines>> DiclstAirLines = new Dictionary<decimal, List<TrmAirLines>>();

        /// <summary>
        /// Service proxies come from RenvarexWcfFactory; their calls are asynchronous and results
        /// come back through the Completed events wired in the constructor.
        /// </summary>
        private TrmProgramService.svcProgramClient svcPrg = RenvarexWcfFactory.Create<TrmProgramService.svcProgramClient>();
        private RefCitiesService.svcCitiesClient svcCty = RenvarexWcfFactory.Create<RefCitiesService.svcCitiesClient>();
        private RefHotelsService.svcHotelsClient svcHtl = RenvarexWcfFactory.Create<RefHotelsService.svcHotelsClient>();
        private RefAirLinesService.svcAirLinesClient svcArLnes = RenvarexWcfFactory.Create<RefAirLinesService.svcAirLinesClient>();
        private RefHousesService.svcHousesClient svcHses = RenvarexWcfFactory.Create<RefHousesService.svcHousesClient>();
        private RefCommonsService.svcCommonsClient svcCom;

        public pgProgram()
        {
            // The language is read once here, so a later change to CommonValues.Lng does not
            // affect an open page.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Everything, the record buttons included, starts disabled. The navigation and
            // New/Edit buttons only come on once FillData or an empty program reply calls
            // EnableBtnFields(false).
            EnableBtnFieldsAll(false);
            // TabOrder refers to the named controls, so it must run after InitializeComponent has
            // created them.
            TabOrder();
            // Each ConnectScrolls groups the scroll viewer, grid and panel that share an index,
            // for example sv2, dg2 and sp2 for hotels.
            tiPrgTranScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            tiPrgHotelScrollViewConnect = new ConnectScrolls(sv2, dg2, sp2);
            tiPrgExtraServiceScrollViewConnect = new ConnectScrolls(sv3, dg3, sp3);
            tiPrgFlightScrollViewConnect = new ConnectScrolls(sv4, dg4, sp4);
            tiPrgTranScrollViewConnect = new ConnectScrolls(sv5, dg5, sp5);
            tiPrgApartmentScrollViewConnect = new ConnectScrolls(sv6, dg6, sp6);

            // The thread culture may be read-only, so a clone is made writable and installed
            // before changing number and date formats on this thread.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // With three currency digits and "/" as the currency decimal separator, 12.5 formatted
            // as currency shows its amount as 12/500.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // Short dates become year, month and day separated by slashes, and short times use a
            // 12-hour clock with an AM/PM designator.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            // All handlers are attached before the first asynchronous call below, so no completion
            // can arrive without a handler.
            svcPrg.FillComboesCompleted += new EventHandler<TrmProgramService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcPrg.GetProgramFromIdCompleted += new EventHandler<TrmProgramService.GetProgramFromIdCompletedEventArgs>(GetProgramFromId_Completed);
            svcCty.ListEnabledCitiesCompleted += new EventHandler<RefCitiesService.ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
            svcCty.ListEnabledCitiesAllCompleted += new EventHandler<RefCitiesService.ListEnabledCitiesAllCompletedEventArgs>(ListEnabledCitiesAll_Completed);
            svcHtl.GetHotelFromIdCompleted += new EventHandler<RefHotelsService.GetHotelFromIdCompletedEventArgs>(GetHotelFromId_Completed);
            svcHtl.GetHotelViewsFromCommCompleted += new EventHandler<RefHotelsService.GetHotelViewsFromCommCompletedEventArgs>(GetHotelViewsFromComm_Completed);
            svcHses.ListEnabledHousesCompleted += new EventHandler<RefHousesService.ListEnabledHousesCompletedEventArgs>(ListEnabledHouses_Completed);
            svcHtl.ListEnabledHotelsCompleted += new EventHandler<RefHotelsService.ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
            svcHtl.GetHotelRoomsFromCommCompleted += new EventHandler<RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs>(GetHotelRoomsFromComm_Completed);
            svcArLnes.ListEnabledAirLinesCompleted += new EventHandler<RefAirLinesService.ListEnabledAirLinesCompletedEventArgs>(ListEnabledAirLines_Completed);
            svcPrg.GetProgramHotelsFromPrgIdCompleted += new EventHandler<TrmProgramService.GetProgramHotelsFromPrgIdCompletedEventArgs>(GetProgramHotelsFromPrgId_Completed);
            svcPrg.GetTrmProgramApartmentsFromPrgIdCompleted += new EventHandler<TrmProgramService.GetTrmProgramApartmentsFromPrgIdCompletedEventArgs>(GetTrmProgramApartmentsFromPrgId_Completed);
            svcPrg.GetTrmProgramExtraServicesFromPrgIdCompleted += new EventHandler<TrmProgramService.GetTrmProgramExtraServicesFromPrgIdCompletedEventArgs>(GetTrmProgramExtraServicesFromPrgId_Completed);
            svcPrg.GetTrmProgramFlightsFromPrgIdCompleted += new EventHandler<TrmProgramService.GetTrmProgramFlightsFromPrgIdCompletedEventArgs>(GetTrmProgramFlightsFromPrgId_Completed);
            svcPrg.GetTrmProgramTransportationsFromPrgIdCompleted += new EventHandler<TrmProgramService.GetTrmProgramTransportationsFromPrgIdCompletedEventArgs>(GetTrmProgramTransportationsFromPrgId_Completed);


            // Starts the load chain: combos first, then the program header, then its five line
            // collections.
            svcPrg.FillComboesAsync();
        }

        /// <summary>
        /// Same pattern as the other four line handlers. IsErrorEntity inspects the first item and
        /// returns "CONTINUE" when the reply may be used; any other text is shown and the handler
        /// stops without counting. Replies may arrive in any order: after hotels, flights,
        /// apartments and extra services the counter is 4, and this reply makes it 5 and triggers
        /// FillData.
        /// </summary>
        private void GetTrmProgramTransportationsFromPrgId_Completed(object sender, TrmProgramService.GetTrmProgramTransportationsFromPrgIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmProgramTransportations>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            TrmProgramTran = e.Result;
            _AllGridAsyncComplet++;
            // FillData receives the fields themselves, so the grids end up bound to the same
            // collections that the add and delete handlers change.
            if (_AllGridAsyncComplet == 5) FillData(TrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
        }

        /// <summary>
        /// UserState is the two-item string array built in sp2cmbHotelId_SelectionChanged: the
        /// hotel id as text, then the name of the combo to refill. Nvl turns the text back into the
        /// decimal key, for example "12" into 12, with 0 when the text is null.
        /// </summary>
        private void GetHotelRoomsFromComm_Completed(object sender, RefHotelsService.GetHotelRoomsFromCommCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            string[] vUserState = (string[])e.UserState;

            if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(vUserState[0], (decimal)0)))
            {
                DicHotelRooms.Add(ToolsShare.Nvl(vUserState[0], (decimal)0), e.Result.ToList());
            }

            // The combo name in UserState decides whether the reply also rebinds a combo; the
            // rooms combo was disabled when the request was sent and is enabled again here.
            if (vUserState[1] == "sp2cmbComIdRoom")
            {
                sp2cmbComIdRoom.ItemsSource = DicHotelRooms[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp2cmbComIdRoom.IsEnabled = true;
                TrmHotels vDgCellData = dg2.SelectedItem as TrmHotels;
                // The preselected value comes from the grid's selected row when the cast succeeds,
                // otherwise 0.
                sp2cmbComIdRoom.SelectedValue = vDgCellData != null ? ToolsShare.Nvl(vDgCellData.Hotel_Id, (decimal)0) : (decimal?)0;
            }
        }
        /// <summary>
        /// Stores the flight lines and counts toward the five replies that FillData waits for.
        /// </summary>
        private void GetTrmProgramFlightsFromPrgId_Completed(object sender, TrmProgramService.GetTrmProgramFlightsFromPrgIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmProgramFlights>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            TrmProgramFlight = e.Result;
            _AllGridAsyncComplet++;
            if (_AllGridAsyncComplet == 5) FillData(TrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
        }
        /// <summary>
        /// Stores the extra-service lines and counts toward the five replies.
        /// </summary>
        private void GetTrmProgramExtraServicesFromPrgId_Completed(object sender, TrmProgramService.GetTrmProgramExtraServicesFromPrgIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmProgramExtraServices>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            TrmProgramExtraService = e.Result;
            _AllGridAsyncComplet++;
            if (_AllGridAsyncComplet == 5) FillData(TrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
        }
        /// <summary>
        /// Stores the apartment lines and counts toward the five replies.
        /// </summary>
        private void GetTrmProgramApartmentsFromPrgId_Completed(object sender, TrmProgramService.GetTrmProgramApartmentsFromPrgIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmProgramApartments>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            TrmProgramApartment = e.Result;
            _AllGridAsyncComplet++;
            if (_AllGridAsyncComplet == 5) FillData(TrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
        }
        /// <summary>
        /// Stores the hotel lines and counts toward the five replies.
        /// </summary>
        private void GetProgramHotelsFromPrgId_Completed(object sender, TrmProgramService.GetProgramHotelsFromPrgIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmProgramHotels>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            TrmProgramHotel = e.Result;
            _AllGridAsyncComplet++;
            if (_AllGridAsyncComplet == 5) FillData(TrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
        }

        /// <summary>
        /// Handles the header reply for both the first load and the reload started by Cancel.
        /// </summary>
        private void GetProgramFromId_Completed(object sender, TrmProgramService.GetProgramFromIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmPrograms>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }

            // This branch is reached only when IsErrorEntity returned "CONTINUE" for a null first
            // item. Missing collections are created and bound so that the grids and add buttons
            // have a target, and the record buttons are enabled through EnableBtnFields(false).
            if (e.Result.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.NoRecords);
                EnableBtnFields(false);
                if (TrmProgramHotel == null) TrmProgramHotel = new ObservableCollection<TrmProgramHotels>();
                if (TrmProgramFlight == null) TrmProgramFlight = new ObservableCollection<TrmProgramFlights>();
                if (TrmProgramExtraService == null) TrmProgramExtraService = new ObservableCollection<TrmProgramExtraServices>();
                if (TrmProgramApartment == null) TrmProgramApartment = new ObservableCollection<TrmProgramApartments>();
                if (TrmProgramTran == null) TrmProgramTran = new ObservableCollection<TrmProgramTransportations>();
                dg2.ItemsSource = TrmProgramHotel;
                dg4.ItemsSource = TrmProgramFlight;
                dg3.ItemsSource = TrmProgramExtraService;
                dg6.ItemsSource = TrmProgramApartment;
                dg5.ItemsSource = TrmProgramTran;
                return;
            }

            // Only the first record is used. The counter is reset before the five requests go out
            // so that a reload counts from zero again.
            TrmProgram = e.Result[0];
            _AllGridAsyncComplet = 0;
            svcPrg.GetProgramHotelsFromPrgIdAsync(TrmProgram.Prg_Id);
            svcPrg.GetTrmProgramApartmentsFromPrgIdAsync(TrmProgram.Prg_Id);
            svcPrg.GetTrmProgramExtraServicesFromPrgIdAsync(TrmProgram.Prg_Id);
            svcPrg.GetTrmProgramFlightsFromPrgIdAsync(TrmProgram.Prg_Id);
            svcPrg.GetTrmProgramTransportationsFromPrgIdAsync(TrmProgram.Prg_Id);
        }

        /// <summary>
        /// Only reports a service error; the airline list itself is not kept.
        /// </summary>
        private void ListEnabledAirLines_Completed(object sender, RefAirLinesService.ListEnabledAirLinesCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmAirLines>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
        }

        /// <summary>
        /// House replies are keyed by city id. The reply refills sp6cmbHouseId only when UserState
        /// names it, and then reselects the house of the apartment row selected in dg6, or 0 when
        /// none is selected.
        /// </summary>
        private void ListEnabledHouses_Completed(object sender, RefHousesService.ListEnabledHousesCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmHouses>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }

            string[] vUserState = (string[])e.UserState;

            // First reply for a city wins, so repeated requests for the same city cannot replace a
            // cached list.
            if (!DicHouses.ContainsKey(ToolsShare.Nvl(vUserState[0], (decimal)0))) DicHouses.Add(ToolsShare.Nvl(vUserState[0], (decimal)0), e.Result.ToList());

            if (vUserState[1] == "sp6cmbHouseId")
            {
                sp6cmbHouseId.ItemsSource = DicHouses[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp6cmbHouseId.IsEnabled = true;
                TrmProgramApartments vDgCellData = dg6.SelectedItem as TrmProgramApartments;
                sp6cmbHouseId.SelectedValue = vDgCellData!=null? ToolsShare.Nvl(vDgCellData.House_Id,(decimal)0):(decimal?)0;
            }
        }

        /// <summary>
        /// Only reports a service error; the city list in the reply is not kept.
        /// </summary>
        private void ListEnabledCitiesAll_Completed(object sender, RefCitiesService.ListEnabledCitiesAllCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<GenCities>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
        }
        /// <summary>
        /// View replies are keyed by hotel id and refill sp2cmbComIdView when UserState names it,
        /// re-enabling the combo disabled by the request.
        /// </summary>
        private void GetHotelViewsFromComm_Completed(object sender, RefHotelsService.GetHotelViewsFromCommCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }

            string[] vUserState = (string[])e.UserState;

            if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(vUserState[0], (decimal)0))) DicHotelViews.Add(ToolsShare.Nvl(vUserState[0], (decimal)0), e.Result.ToList());

            if (vUserState[1] == "sp2cmbComIdView")
            {
                sp2cmbComIdView.ItemsSource = DicHotelViews[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp2cmbComIdView.IsEnabled = true;
                TrmHotels vDgCellData = dg2.SelectedItem as TrmHotels;
                sp2cmbComIdView.SelectedValue = vDgCellData != null ? ToolsShare.Nvl(vDgCellData.Hotel_Id, (decimal)0) : (decimal?)0;
            }
        }
        /// <summary>
        /// Hotel replies are keyed by city id. When UserState names sp2cmbHotelId, the combo is
        /// refilled, enabled and set to the hotel of the hotel row selected in dg2.
        /// </summary>
        private void ListEnabledHotels_Completed(object sender, RefHotelsService.ListEnabledHotelsCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmHotels>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }

            string[] vUserState = (string[])e.UserState;

            if (!DicHotels.ContainsKey(ToolsShare.Nvl(vUserState[0], (decimal)0))) DicHotels.Add(ToolsShare.Nvl(vUserState[0], (decimal)0), e.Result.ToList());

            if (vUserState[1] == "sp2cmbHotelId")
            {
                sp2cmbHotelId.ItemsSource = DicHotels[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp2cmbHotelId.IsEnabled = true;
                TrmProgramHotels vDgCellData = dg2.SelectedItem as TrmProgramHotels;
                sp2cmbHotelId.SelectedValue = vDgCellData != null ? ToolsShare.Nvl(vDgCellData.Hotel_Id, (decimal)0) : (decimal?)0;
            }
        }
        /// <summary>
        /// Only reports a service error; the hotel in the reply is not kept.
        /// </summary>
        private void GetHotelFromId_Completed(object sender, RefHotelsService.GetHotelFromIdCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<TrmHotels>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
        }

        /// <summary>
        /// One city reply can serve either tab, because both country combos send their own target
        /// name in UserState. For country id 7 the state is {"7", "sp2cmbCtyId"} or {"7",
        /// "sp6cmbCtyId"}, and both cache under key 7.
        /// </summary>
        private void ListEnabledCities_Completed(object sender, RefCitiesService.ListEnabledCitiesCompletedEventArgs e)
        {
            string vStr = Tools.IsErrorEntity<GenCities>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            string[] vUserState = (string[])e.UserState;

            if (!DicCities.ContainsKey(ToolsShare.Nvl(vUserState[0], (decimal)0)))
            {
                DicCities.Add(ToolsShare.Nvl(vUserState[0], (decimal)0), e.Result.ToList());
            }

            // Apartment tab: refill its city combo and select the city of the row selected in dg6,
            // or 0 without a selection.
            if (vUserState[1] == "sp6cmbCtyId")
            {
                sp6cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp6cmbCtyId.IsEnabled = true;
                TrmProgramApartments vDgCellData = dg6.SelectedItem as TrmProgramApartments;
                sp6cmbCtyId.SelectedValue = vDgCellData != null ? ToolsShare.Nvl(vDgCellData.Cty_Id, (decimal)0) : (decimal?)0;
            }
            // Hotel tab: the same step for sp2cmbCtyId using the hotel row selected in dg2.
            if (vUserState[1] == "sp2cmbCtyId")
            {
                sp2cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(vUserState[0], (decimal)0)];
                sp2cmbCtyId.IsEnabled = true;
                TrmProgramHotels vDgCellData = dg2.SelectedItem as TrmProgramHotels;
                sp2cmbCtyId.SelectedValue = vDgCellData != null ? ToolsShare.Nvl(vDgCellData.Cty_Id, (decimal)0) : (decimal?)0;
            }
        }

        /// <summary>
        /// One reply holds several lookup lists tagged by EntityName; each is cut out with a filter
        /// and bound to its combos before the program itself is requested.
        /// </summary>
        private void FillComboes_Completed(object sender, TrmProgramService.FillComboesCompletedEventArgs e)
        {
            // Id of the program requested at the end of this handler.
            int vPrgId = 1;
            
            string vStr = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (vStr != "CONTINUE")
            {
                MessageBoxPopUp.Show(vStr);
                return;
            }
            ObservableCollection<ListOfCombo> vRsCBOs = e.Result;

            lstCommonMeal = vRsCBOs.Where(p => p.EntityName == "lstCommonMeal").ToList();
            sp2cmbComIdMeal.ItemsSource = lstCommonMeal;
            // ListOfCombo combos select by "Id", while the cascading combos further down select by
            // their entity key properties because their items are GenCities, TrmHotels and similar
            // types.
            sp2cmbComIdMeal.SelectedValuePath = "Id";

            lstCountries = vRsCBOs.Where(p => p.EntityName == "lstCountries").ToList();
            sp6cmbCountryId.SelectedValuePath = "Id";
            sp6cmbCountryId.ItemsSource = lstCountries;
            sp2cmbCountryId.SelectedValuePath = "Id";
            sp2cmbCountryId.ItemsSource = lstCountries;

            lstAirLines = vRsCBOs.Where(p => p.EntityName == "lstAirLines").ToList();
            sp4cmbAirLineId.ItemsSource = lstAirLines;
            sp4cmbAirLineId.SelectedValuePath = "Id";

            lstCurrencies = vRsCBOs.Where(p => p.EntityName == "lstCurrencies").ToList();
            sp6cmbCurId.ItemsSource = lstCurrencies; sp6cmbCurId.SelectedValuePath = "Id";
            sp5cmbCurId.ItemsSource = lstCurrencies;sp5cmbCurId.SelectedValuePath="Id";
            sp4cmbCurId.ItemsSource = lstCurrencies;sp4cmbCurId.SelectedValuePath="Id";
            sp2cmbCurId.ItemsSource = lstCurrencies;sp2cmbCurId.SelectedValuePath="Id";

            lstDrivers = vRsCBOs.Where(p => p.EntityName == "lstDrivers").ToList();
            sp5cmbDriverId.ItemsSource = lstDrivers;
            sp5cmbDriverId.SelectedValuePath = "Id";

            lstCars = vRsCBOs.Where(p => p.EntityName == "lstCars").ToList();
            sp5cmbCarId.ItemsSource = lstCars;
            sp5cmbCarId.SelectedValuePath = "Id";

            // Only the value paths are set here for the cascading combos; their items arrive later
            // from the cache or from service replies.
            sp2cmbCtyId.SelectedValuePath="Cty_Id";
            sp6cmbCtyId.SelectedValuePath="Cty_Id";
            sp2cmbComIdRoom.SelectedValuePath="Com_Id";
            sp2cmbComIdView.SelectedValuePath="Com_Id";
            sp2cmbHotelId.SelectedValuePath="Hotel_Id";
            sp6cmbHouseId.SelectedValuePath="House_Id";
            sp3cmbExtraServiceId.SelectedValuePath = "Extra_Service_Id";


            // Display names come from the Arabic or English property of each item type; for any
            // other language neither branch runs and the display paths stay as they were.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp2cmbComIdMeal.DisplayMemberPath = "NameA";
                sp4cmbAirLineId.DisplayMemberPath = "NameA";
                sp2cmbCountryId.DisplayMemberPath = "NameA";
                sp6cmbCountryId.DisplayMemberPath = "NameA";
                sp6cmbCurId.DisplayMemberPath = "NameA";
                sp5cmbCurId.DisplayMemberPath = "NameA";
                sp5cmbDriverId.DisplayMemberPath = "NameA";
                sp5cmbCarId.DisplayMemberPath = "NameA";
                sp4cmbCurId.DisplayMemberPath = "NameA";
                sp2cmbCurId.DisplayMemberPath = "NameA";

                sp2cmbCtyId.DisplayMemberPath="Cty_Name_A";
                sp6cmbCtyId.DisplayMemberPath="Cty_Name_A";
                sp2cmbComIdRoom.DisplayMemberPath="Com_Name_A";
                sp2cmbComIdView.DisplayMemberPath="Com_Name_A";
                sp2cmbHotelId.DisplayMemberPath="Hotel_Name_A";
                sp3cmbExtraServiceId.DisplayMemberPath="Extra_Service_Name_A";
                sp6cmbHouseId.DisplayMemberPath = "House_Name_A";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp2cmbComIdMeal.DisplayMemberPath = "NameE";
                sp4cmbAirLineId.DisplayMemberPath = "NameE";
                sp2cmbCountryId.DisplayMemberPath = "NameE";
                sp6cmbCountryId.DisplayMemberPath = "NameE";
                sp6cmbCurId.DisplayMemberPath = "NameE";
                sp5cmbCurId.DisplayMemberPath = "NameE";
                sp5cmbDriverId.DisplayMemberPath = "NameE";
                sp5cmbCarId.DisplayMemberPath = "NameE";
                sp4cmbCurId.DisplayMemberPath = "NameE";
                sp2cmbCurId.DisplayMemberPath = "NameE";

                sp2cmbCtyId.DisplayMemberPath="Cty_Name_E";
                sp6cmbCtyId.DisplayMemberPath="Cty_Name_E";
                sp2cmbComIdRoom.DisplayMemberPath="Com_Name_E";
                sp2cmbComIdView.DisplayMemberPath="Com_Name_E";
                sp2cmbHotelId.DisplayMemberPath="Hotel_Name_E";
                sp3cmbExtraServiceId.DisplayMemberPath="Extra_Service_Name_E";
                sp6cmbHouseId.DisplayMemberPath = "House_Name_E";
            }

            // Requested only after every combo has its items and paths, so the program chain
            // starts with the lookups in place.
            svcPrg.GetProgramFromIdAsync(vPrgId);
        }

        /// <summary>
        /// Shows a loaded program: header fields first, then the five grids bound to the given
        /// collections. It finishes in view mode with the record buttons enabled.
        /// </summary>
        private void FillData(TrmPrograms vTrmProgram, ObservableCollection<TrmProgramApartments> vTrmProgramApartment, ObservableCollection<TrmProgramExtraServices> vTrmProgramExtraService, ObservableCollection<TrmProgramFlights> vTrmProgramFlight, ObservableCollection<TrmProgramHotels> vTrmProgramHotel, ObservableCollection<TrmProgramTransportations> vTrmProgramTran)
        {
            #region Header
            // Becomes the id that Save sends and that Edit requires; a null Prg_Id is stored as 0.
            _PrgId = ToolsShare.Nvl(vTrmProgram.Prg_Id, (decimal)0);
            txtPrgNum.Text = ToolsShare.Nvl(vTrmProgram.Prg_Num, "");

            // Dates are stored as text and turned into display text by Tools.Char_To_Date; Save
            // reverses this with ToolsShare.Date_To_Char.
            dtpPrgFromDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vTrmProgram.Prg_From_Date, ""));
            dtpPrgToDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(vTrmProgram.Prg_To_Date, ""));
            txtPrgDays.Text = ToolsShare.Nvl(vTrmProgram.Prg_Days, "");
            txtPrgNights.Text = ToolsShare.Nvl(vTrmProgram.Prg_Nights, "");


            // One text box holds the name for the current language, and btnSave writes it back
            // into the same language's field.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtPrgNameA.Text = vTrmProgram.Prg_Name_A;
            }
            else 
            {
                txtPrgNameA.Text = vTrmProgram.Prg_Name_E;
            }

            dg2.ItemsSource = vTrmProgramHotel;
            dg4.ItemsSource = vTrmProgramFlight;
            dg3.ItemsSource = vTrmProgramExtraService;
            dg6.ItemsSource = vTrmProgramApartment;
            dg5.ItemsSource = vTrmProgramTran;

            // View mode: editing off, record and navigation buttons on.
            EnableBtnFields(false);
            #endregion Header
        }

        /// <summary>
        /// Registers the controls in keyboard order: header fields, then each tab's entry panel,
        /// then the record buttons.
        /// </summary>
        private void TabOrder()
        {
            // Resets the helper's lists before registering, and sets a starting scroll width of
            // 96.
            tabOrder.ClearDics(); tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtPrgNum, ""); 
            tabOrder.ControlLstAdd(txtPrgNameA, ""); 
             
            tabOrder.ControlLstAdd(txtPrgDays, ""); 
            tabOrder.ControlLstAdd(txtPrgNights, ""); 
            tabOrder.ControlLstAdd(dtpPrgFromDate, ""); 
            tabOrder.ControlLstAdd(dtpPrgToDate, ""); 
            // Each entry group is opened with its add button and closed by registering that button
            // again with the "#1" tag, so every group begins and ends on the same button.
            tabOrder.ControlLstAdd(sp1btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp1txtPrgPriceAdult, ""); 
            tabOrder.ControlLstAdd(sp1txtPrgPriceChild, ""); 
            tabOrder.ControlLstAdd(sp1btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(sp2btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp2cmbCountryId, ""); 
            tabOrder.ControlLstAdd(sp2cmbCtyId, ""); 
            tabOrder.ControlLstAdd(sp2cmbHotelId, ""); 
            tabOrder.ControlLstAdd(sp2dtpPrgHotelFromDate, ""); 
            tabOrder.ControlLstAdd(sp2dtpPrgHotelToDate, ""); 
            tabOrder.ControlLstAdd(sp2cmbComIdRoom, ""); 
            tabOrder.ControlLstAdd(sp2txtPrgHotelExtraBed, ""); 
            tabOrder.ControlLstAdd(sp2txtPrgHotelSofa, ""); 
            tabOrder.ControlLstAdd(sp2cmbComIdView, ""); 
            tabOrder.ControlLstAdd(sp2cmbComIdMeal, ""); 
            tabOrder.ControlLstAdd(sp2txtPrgHotelPrice, ""); 
            tabOrder.ControlLstAdd(sp2txtPrgHotelNight, ""); 
            tabOrder.ControlLstAdd(sp2txtPrgHotelWeekEndPrice, ""); 
            tabOrder.ControlLstAdd(sp2btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(sp4btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightFrom, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightTo, ""); 
            tabOrder.ControlLstAdd(sp4dtpPrgFlightDate, ""); 
            tabOrder.ControlLstAdd(sp4cmbAirLineId, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightNum, ""); 
            tabOrder.ControlLstAdd(sp4cmbComIdAirplaneSeat, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightDeparture, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightArrived, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightPort, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightAdultPrice, ""); 
            tabOrder.ControlLstAdd(sp4txtPrgFlightInfantPrice, ""); 
            tabOrder.ControlLstAdd(sp4cmbCurId, ""); 
            tabOrder.ControlLstAdd(sp4txtRateId, ""); 
            tabOrder.ControlLstAdd(sp4btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(sp3btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp3cmbExtraServiceId, ""); 
            tabOrder.ControlLstAdd(sp3txtPrgExtraServicePrice, ""); 
            tabOrder.ControlLstAdd(sp3btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(sp6btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp6cmbCountryId, ""); 
            tabOrder.ControlLstAdd(sp6cmbCtyId, ""); 
            tabOrder.ControlLstAdd(sp6cmbHouseId, ""); 
            tabOrder.ControlLstAdd(sp6dtpPrgApartmentDateFrom, ""); 
            tabOrder.ControlLstAdd(sp6dtpPrgApartmentDateTo, ""); 
            tabOrder.ControlLstAdd(sp6txtPrgApartmentFloor, ""); 
            tabOrder.ControlLstAdd(sp6txtPrgApartmentPassenger, ""); 
            tabOrder.ControlLstAdd(sp6txtPrgApartmentPersons, ""); 
            tabOrder.ControlLstAdd(sp6txtPrgApartmentAdultPrice, ""); 
            tabOrder.ControlLstAdd(sp6txPrgApartmentChildPrice, ""); 
            tabOrder.ControlLstAdd(sp6txtPrgApartmentNight, ""); 
            tabOrder.ControlLstAdd(sp6cmbCurId, ""); 
            tabOrder.ControlLstAdd(sp6cmbRate_Id, ""); 
            tabOrder.ControlLstAdd(sp6btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(sp5btnAddRow, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgId, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranId, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranFrom, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranTo, ""); 
            tabOrder.ControlLstAdd(sp5dtpPrgTranFromDate, ""); 
            tabOrder.ControlLstAdd(sp5dtpPrgTranToDate, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranDay, ""); 
            tabOrder.ControlLstAdd(sp5cmbDriverId, ""); 
            tabOrder.ControlLstAdd(sp5cmbCarId, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranTel, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranNote, ""); 
            tabOrder.ControlLstAdd(sp5txtPrgTranPrice, ""); 
            tabOrder.ControlLstAdd(sp5cmbCurId, ""); 
            tabOrder.ControlLstAdd(sp5cmbRateId, ""); 
            tabOrder.ControlLstAdd(sp5btnAddRow, "#1"); 

            tabOrder.ControlLstAdd(btnSave, ""); 
            tabOrder.ControlLstAdd(btnNew, ""); 
            tabOrder.ControlLstAdd(btnEdit, ""); 
            tabOrder.ControlLstAdd(btnDelete, ""); 
            tabOrder.ControlLstAdd(btnSearch, ""); 
            tabOrder.ControlLstAdd(btnPrint, ""); 
            tabOrder.ControlLstAdd(btnFirst, ""); 
            tabOrder.ControlLstAdd(btnPrevious, ""); 
            tabOrder.ControlLstAdd(btnNext, ""); 
            tabOrder.ControlLstAdd(btnLast, ""); 

            // The panel width is read from the helper after all registrations.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;

        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void sp1btnAddRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        #region Hotels
        /// <summary>
        /// Copies the hotel entry panel into an entity, used both for new rows and for updating an
        /// existing one. Text goes through Nvl with a typed default, so an empty box yields decimal
        /// 0, int 0 or 0d, and dates go through Date_To_Char.
        /// </summary>
        private void sp2btnAddRow_Fun(TrmProgramHotels vTrmProgramHotelOne)
        {
            // The program id comes from the panel's own hidden field, not from _PrgId.
            vTrmProgramHotelOne.Prg_Id = ToolsShare.Nvl(sp2txtPrgId.Text, (decimal)0);
            vTrmProgramHotelOne.Prg_Price_Id = ToolsShare.Nvl(sp2txtPrgPriceId.Text, (decimal)0);
            vTrmProgramHotelOne.Prg_Hotel_Id = ToolsShare.Nvl(sp2txtPrgHotelId.Text, (decimal)0);
            vTrmProgramHotelOne.Country_Id = ToolsShare.Nvl(sp2cmbCountryId.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Cty_Id = ToolsShare.Nvl(sp2cmbCtyId.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Hotel_Id = ToolsShare.Nvl(sp2cmbHotelId.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Prg_Hotel_From_Date = ToolsShare.Date_To_Char(sp2dtpPrgHotelFromDate.Text);
            vTrmProgramHotelOne.Prg_Hotel_To_Date = ToolsShare.Date_To_Char(sp2dtpPrgHotelToDate.Text);
            vTrmProgramHotelOne.Com_Id_Room = ToolsShare.Nvl(sp2cmbComIdRoom.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Prg_Hotel_Extra_Bed = ToolsShare.Nvl(sp2txtPrgHotelExtraBed.Text, 0);
            vTrmProgramHotelOne.Prg_Hotel_Sofa = ToolsShare.Nvl(sp2txtPrgHotelSofa.Text, 0);
            vTrmProgramHotelOne.Com_Id_View = ToolsShare.Nvl(sp2cmbComIdView.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Com_Id_Meal = ToolsShare.Nvl(sp2cmbComIdMeal.SelectedValue, (decimal)0);
            vTrmProgramHotelOne.Prg_Hotel_Price = ToolsShare.Nvl(sp2txtPrgHotelPrice.Text, 0d);
            vTrmProgramHotelOne.Prg_Hotel_Night = ToolsShare.Nvl(sp2txtPrgHotelNight.Text, 0);
            vTrmProgramHotelOne.Prg_Hotel_Week_End_Price = ToolsShare.Nvl(sp2txtPrgHotelWeekEndPrice.Text, 0d);
            vTrmProgramHotelOne.Cur_Id = ToolsShare.Nvl(sp2cmbCurId.SelectedValue, (decimal)0);
        }
        /// <summary>
        /// An empty row-index box means a new row; a number means that existing row is updated in
        /// place.
        /// </summary>
        private void sp2btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            TrmProgramHotels vTrmProgramHotelOne = null;
            if (sp2txtRowIndex.Text.Length == 0)
            {
                vTrmProgramHotelOne = new TrmProgramHotels();
                this.sp2btnAddRow_Fun(vTrmProgramHotelOne);
                TrmProgramHotel.Add(vTrmProgramHotelOne);
                // Scrolls to the end so the appended row is visible; any exception from scrolling
                // is ignored so the row stays added.
                try
                {
                    dg2.ScrollToPercent(ScrollMode.Vertical, tiPrgHotelScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp2txtRowIndex.Text.Length > 0)
            {
                // For index text "2", item 2 is taken, refilled from the panel and put back.
                // Writing the slot to null and then to the same object raises two replace
                // notifications, so the bound grid redraws the row.
                int vindex = ToolsShare.Nvl(sp2txtRowIndex.Text, 0);
                vTrmProgramHotelOne = TrmProgramHotel[vindex];
                TrmProgramHotel[vindex] = null;
                this.sp2btnAddRow_Fun(vTrmProgramHotelOne);
                TrmProgramHotel[vindex] = vTrmProgramHotelOne;
            }
            // After either path the panel returns to add mode: index cleared, fields emptied and
            // the button caption reset.
            sp2txtRowIndex.Text = "";
            Tools.ClearStackPanelFields(sp2);
            sp2btnAddRow.Content = "اضافة";
        }

        /// <summary>
        /// Works only in edit mode. The grid is bound straight to the collection, so
        /// dg2.SelectedIndex is also the collection index.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // Only rows with a nonzero key are recorded for deletion on the server; a row
                // added since the last save has key 0 and is simply removed.
                if (ToolsShare.Nvl(TrmProgramHotel[dg2.SelectedIndex].Prg_Hotel_Id, (decimal)0) != (decimal)0)
                {
                    DeletedEntityInfo t1 = new DeletedEntityInfo();
                    t1.EntityName = "TrmProgramHotels";
                    t1.ColumnName = "Prg_Hotel_Id";
                    t1.ColumnData = ToolsShare.Nvl(TrmProgramHotel[dg2.SelectedIndex].Prg_Hotel_Id, (decimal)0);
                    this.DeletedEntitiesInfo.Add(t1);
                }

                TrmProgramHotel.Remove(TrmProgramHotel[dg2.SelectedIndex]);
            }
        }

        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        #region ExtraService
        /// <summary>
        /// Copies the extra-service panel into an entity with the same Nvl defaults as the other
        /// panel readers.
        /// </summary>
        private void sp3btnAddRow_Fun(TrmProgramExtraServices vTrmProgramExtraServiceOne)
        {
            vTrmProgramExtraServiceOne.Prg_Id = ToolsShare.Nvl(sp3txtPrgId.Text, (decimal)0);
            vTrmProgramExtraServiceOne.Prg_Extra_Service_Id = ToolsShare.Nvl(sp3txtPrgExtraServiceId.Text, (decimal)0);
            vTrmProgramExtraServiceOne.Extra_Service_Id = ToolsShare.Nvl(sp3cmbExtraServiceId.SelectedValue, (decimal)0);
            vTrmProgramExtraServiceOne.Prg_Extra_Service_Price = ToolsShare.Nvl(sp3txtPrgExtraServicePrice.Text, 0d);
            vTrmProgramExtraServiceOne.Cur_Id = ToolsShare.Nvl(sp4cmbCurId.SelectedValue, (decimal)0);
        }
        /// <summary>
        /// Add or update an extra-service row by the index in sp3txtRowIndex, then reset the panel;
        /// same steps as the hotel handler.
        /// </summary>
        private void sp3btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            TrmProgramExtraServices vTrmProgramExtraServiceOne = null;
            if (sp3txtRowIndex.Text.Length == 0)
            {
                vTrmProgramExtraServiceOne = new TrmProgramExtraServices();
                this.sp3btnAddRow_Fun(vTrmProgramExtraServiceOne);
                TrmProgramExtraService.Add(vTrmProgramExtraServiceOne);
                try
                {
                    dg3.ScrollToPercent(ScrollMode.Vertical, tiPrgExtraServiceScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp3txtRowIndex.Text.Length > 0)
            {
                int vindex = ToolsShare.Nvl(sp3txtRowIndex.Text, 0);
                vTrmProgramExtraServiceOne = TrmProgramExtraService[vindex];
                TrmProgramExtraService[vindex] = null;
                this.sp3btnAddRow_Fun(vTrmProgramExtraServiceOne);
                TrmProgramExtraService[vindex] = vTrmProgramExtraServiceOne;
            }
            sp3txtRowIndex.Text = "";
            Tools.ClearStackPanelFields(sp3);
            sp3btnAddRow.Content = "اضافة";
        }

        /// <summary>
        /// Edit-mode delete of the selected extra-service row, recording its key when it is
        /// nonzero.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(TrmProgramExtraService[dg3.SelectedIndex].Prg_Extra_Service_Id, (decimal)0) != (decimal)0)
                {
                    DeletedEntityInfo t1 = new DeletedEntityInfo();
                    t1.EntityName = "TrmProgramExtraServices";
                    t1.ColumnName = "Prg_Extra_Service_Id";
                    t1.ColumnData = ToolsShare.Nvl(TrmProgramExtraService[dg3.SelectedIndex].Prg_Extra_Service_Id, (decimal)0);
                    this.DeletedEntitiesInfo.Add(t1);
                }

                TrmProgramExtraService.Remove(TrmProgramExtraService[dg3.SelectedIndex]);
            }
        }

        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion ExtraService

        #region Flight
        /// <summary>
        /// Copies the flight panel into an entity; text fields default to "", prices to 0d and ids
        /// to decimal 0.
        /// </summary>
        private void sp4btnAddRow_Fun(TrmProgramFlights vTrmProgramFlightOne)
        {
            vTrmProgramFlightOne.Prg_Id = ToolsShare.Nvl(sp4txtPrgId.Text, (decimal)0);
            vTrmProgramFlightOne.Prg_Flight_Id = ToolsShare.Nvl(sp4txtPrgFlightId.Text, (decimal)0);
            vTrmProgramFlightOne.Prg_Flight_From = ToolsShare.Nvl(sp4txtPrgFlightFrom.Text, "");
            vTrmProgramFlightOne.Prg_Flight_To = ToolsShare.Nvl(sp4txtPrgFlightTo.Text, "");
            vTrmProgramFlightOne.Prg_Flight_Date = ToolsShare.Date_To_Char(sp4dtpPrgFlightDate.Text);
            vTrmProgramFlightOne.Air_Line_Id = ToolsShare.Nvl(sp4cmbAirLineId.SelectedValue, (decimal)0);
            vTrmProgramFlightOne.Prg_Flight_Num = ToolsShare.Nvl(sp4txtPrgFlightNum.Text, "");
            vTrmProgramFlightOne.Com_Id_Airplane_Seat = ToolsShare.Nvl(sp4cmbComIdAirplaneSeat.SelectedValue, (decimal)0);
            vTrmProgramFlightOne.Prg_Flight_Departure = ToolsShare.Nvl(sp4txtPrgFlightDeparture.Text, "");
            vTrmProgramFlightOne.Prg_Flight_Arrived = ToolsShare.Nvl(sp4txtPrgFlightArrived.Text, "");
            vTrmProgramFlightOne.Prg_Flight_Port = ToolsShare.Nvl(sp4txtPrgFlightPort.Text, "");
            vTrmProgramFlightOne.Prg_Flight_Adult_Price = ToolsShare.Nvl(sp4txtPrgFlightAdultPrice.Text, 0d);
            vTrmProgramFlightOne.Prg_Flight_Infant_Price = ToolsShare.Nvl(sp4txtPrgFlightInfantPrice.Text, 0d);
            vTrmProgramFlightOne.Cur_Id = ToolsShare.Nvl(sp4cmbCurId.SelectedValue, (decimal)0);
        }
        /// <summary>
        /// Add or update a flight row by the index in sp4txtRowIndex, then reset the panel.
        /// </summary>
        private void sp4btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            TrmProgramFlights vTrmProgramFlightOne = null;
            if (sp4txtRowIndex.Text.Length == 0)
            {
                vTrmProgramFlightOne = new TrmProgramFlights();
                this.sp4btnAddRow_Fun(vTrmProgramFlightOne);
                TrmProgramFlight.Add(vTrmProgramFlightOne);
                try
                {
                    dg4.ScrollToPercent(ScrollMode.Vertical, tiPrgFlightScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp4txtRowIndex.Text.Length > 0)
            {
                int vindex = ToolsShare.Nvl(sp4txtRowIndex.Text, 0);
                vTrmProgramFlightOne = TrmProgramFlight[vindex];
                TrmProgramFlight[vindex] = null;
                this.sp4btnAddRow_Fun(vTrmProgramFlightOne);
                TrmProgramFlight[vindex] = vTrmProgramFlightOne;
            }
            sp4txtRowIndex.Text = "";
            Tools.ClearStackPanelFields(sp4);
            sp4btnAddRow.Content = "اضافة";
        }

        /// <summary>
        /// Edit-mode delete of the selected flight row, recording its key when it is nonzero.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(TrmProgramFlight[dg4.SelectedIndex].Prg_Flight_Id, (decimal)0) != (decimal)0)
                {
                    DeletedEntityInfo t1 = new DeletedEntityInfo();
                    t1.EntityName = "TrmProgramFlights";
                    t1.ColumnName = "Prg_Flight_Id";
                    t1.ColumnData = ToolsShare.Nvl(TrmProgramFlight[dg4.SelectedIndex].Prg_Flight_Id, (decimal)0);
                    this.DeletedEntitiesInfo.Add(t1);
                }

                TrmProgramFlight.Remove(TrmProgramFlight[dg4.SelectedIndex]);
        }
        }

        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        #region Transportation
        /// <summary>
        /// Copies the transportation panel into an entity, including day count, driver, phone,
        /// note, price and currency.
        /// </summary>
        private void sp5btnAddRow_Fun(TrmProgramTransportations vTrmProgramTranOne)
        {
            vTrmProgramTranOne.Prg_Id = ToolsShare.Nvl(sp5txtPrgId.Text, (decimal)0);
            vTrmProgramTranOne.Prg_Tran_Id = ToolsShare.Nvl(sp5txtPrgTranId.Text, (decimal)0);
            vTrmProgramTranOne.Prg_Tran_From = ToolsShare.Nvl(sp5txtPrgTranFrom.Text, "");
            vTrmProgramTranOne.Prg_Tran_To = ToolsShare.Nvl(sp5txtPrgTranTo.Text, "");
            vTrmProgramTranOne.Prg_Tran_From_Date = ToolsShare.Date_To_Char(sp5dtpPrgTranFromDate.Text);
            vTrmProgramTranOne.Prg_Tran_To_Date = ToolsShare.Date_To_Char(sp5dtpPrgTranToDate.Text);
            vTrmProgramTranOne.Prg_Tran_Day = ToolsShare.Nvl(sp5txtPrgTranDay.Text, 0);
            vTrmProgramTranOne.Driver_Id = ToolsShare.Nvl(sp5cmbDriverId.SelectedValue, (decimal)0);
            vTrmProgramTranOne.Prg_Tran_Tel = ToolsShare.Nvl(sp5txtPrgTranTel.Text, "");
            vTrmProgramTranOne.Prg_Tran_Note = ToolsShare.Nvl(sp5txtPrgTranNote.Text, "");
            vTrmProgramTranOne.Prg_Tran_Price = ToolsShare.Nvl(sp5txtPrgTranPrice.Text, 0d);
            vTrmProgramTranOne.Cur_Id = ToolsShare.Nvl(sp5cmbCurId.SelectedValue, (decimal)0);
        }
        /// <summary>
        /// Add or update a transportation row by the index in sp5txtRowIndex, then reset the panel.
        /// </summary>
        private void sp5btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            TrmProgramTransportations vTrmProgramTranOne = null;
            if (sp5txtRowIndex.Text.Length == 0)
            {
                vTrmProgramTranOne = new TrmProgramTransportations();
                this.sp5btnAddRow_Fun(vTrmProgramTranOne);
                TrmProgramTran.Add(vTrmProgramTranOne);
                try
                {
                    dg5.ScrollToPercent(ScrollMode.Vertical, tiPrgFlightScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp5txtRowIndex.Text.Length > 0)
            {
                int vindex = ToolsShare.Nvl(sp5txtRowIndex.Text, 0);
                vTrmProgramTranOne = TrmProgramTran[vindex];
                TrmProgramTran[vindex] = null;
                this.sp5btnAddRow_Fun(vTrmProgramTranOne);
                TrmProgramTran[vindex] = vTrmProgramTranOne;
            }
            sp5txtRowIndex.Text = "";
            Tools.ClearStackPanelFields(sp5);
            sp5btnAddRow.Content = "اضافة";
        }

        /// <summary>
        /// Edit-mode delete of the selected transportation row, recording its key when it is
        /// nonzero.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(TrmProgramTran[dg5.SelectedIndex].Prg_Tran_Id, (decimal)0) != (decimal)0)
                {
                    DeletedEntityInfo t1 = new DeletedEntityInfo();
                    t1.EntityName = "TrmProgramTransportations";
                    t1.ColumnName = "Prg_Tran_Id";
                    t1.ColumnData = ToolsShare.Nvl(TrmProgramTran[dg5.SelectedIndex].Prg_Tran_Id, (decimal)0);
                    this.DeletedEntitiesInfo.Add(t1);
                }

                TrmProgramTran.Remove(TrmProgramTran[dg5.SelectedIndex]);
            }
        }

        private void dg5btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        #region Apartment
        /// <summary>
        /// Copies the apartment panel into an entity; floor, room, passenger, person and night
        /// counts default to 0 and prices to 0d.
        /// </summary>
        private void sp6btnAddRow_Fun(TrmProgramApartments vTrmProgramApartmentOne)
        {
            vTrmProgramApartmentOne.Prg_Id = ToolsShare.Nvl(sp6txtPrgId.Text, (decimal)0);
            vTrmProgramApartmentOne.Prg_Apartment_Id = ToolsShare.Nvl(sp6txtPrgApartmentId.Text, (decimal)0);
            vTrmProgramApartmentOne.Country_Id = ToolsShare.Nvl(sp6cmbCountryId.SelectedValue, (decimal)0);
            vTrmProgramApartmentOne.Cty_Id = ToolsShare.Nvl(sp6cmbCtyId.SelectedValue, (decimal)0);
            vTrmProgramApartmentOne.House_Id = ToolsShare.Nvl(sp6cmbHouseId.SelectedValue, (decimal)0);
            vTrmProgramApartmentOne.Prg_Apartment_Date_From = ToolsShare.Date_To_Char(sp6dtpPrgApartmentDateFrom.Text);
            vTrmProgramApartmentOne.Prg_Apartment_Date_To = ToolsShare.Date_To_Char(sp6dtpPrgApartmentDateTo.Text);
            vTrmProgramApartmentOne.Prg_Apartment_Floor = ToolsShare.Nvl(sp6txtPrgApartmentFloor.Text, 0);
            vTrmProgramApartmentOne.Prg_Apartment_Room = ToolsShare.Nvl(sp6txtPrgApartmentRoom.Text, 0);
            vTrmProgramApartmentOne.Prg_Apartment_Passenger = ToolsShare.Nvl(sp6txtPrgApartmentPassenger.Text, 0);
            vTrmProgramApartmentOne.Prg_Apartment_Persons = ToolsShare.Nvl(sp6txtPrgApartmentPersons.Text, 0);
            vTrmProgramApartmentOne.Prg_Apartment_Adult_Price = ToolsShare.Nvl(sp6txtPrgApartmentAdultPrice.Text, 0d);
            vTrmProgramApartmentOne.Prg_Apartment_Child_Price = ToolsShare.Nvl(sp6txPrgApartmentChildPrice.Text, 0d);
            vTrmProgramApartmentOne.Prg_Apartment_Night = ToolsShare.Nvl(sp6txtPrgApartmentNight.Text, 0);
            vTrmProgramApartmentOne.Cur_Id = ToolsShare.Nvl(sp6cmbCurId.SelectedValue, (decimal)0);
        }
        /// <summary>
        /// Add or update an apartment row by the index in sp6txtRowIndex, then reset the panel.
        /// </summary>
        private void sp6btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            TrmProgramApartments vTrmProgramApartmentOne = null;
            if (sp6txtRowIndex.Text.Length == 0)
            {
                vTrmProgramApartmentOne = new TrmProgramApartments();
                this.sp6btnAddRow_Fun(vTrmProgramApartmentOne);
                TrmProgramApartment.Add(vTrmProgramApartmentOne);
                try
                {
                    dg6.ScrollToPercent(ScrollMode.Vertical, tiPrgFlightScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (sp6txtRowIndex.Text.Length > 0)
            {
                int vindex = ToolsShare.Nvl(sp6txtRowIndex.Text, 0);
                vTrmProgramApartmentOne = TrmProgramApartment[vindex];
                TrmProgramApartment[vindex] = null;
                this.sp6btnAddRow_Fun(vTrmProgramApartmentOne);
                TrmProgramApartment[vindex] = vTrmProgramApartmentOne;
            }
            sp6txtRowIndex.Text = "";
            Tools.ClearStackPanelFields(sp6);
            sp6btnAddRow.Content = "اضافة";
        }

        /// <summary>
        /// Edit-mode delete of the selected apartment row, recording its key when it is nonzero.
        /// </summary>
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(TrmProgramApartment[dg6.SelectedIndex].Prg_Apartment_Id, (decimal)0) != (decimal)0)
                {
                    DeletedEntityInfo t1 = new DeletedEntityInfo();
                    t1.EntityName = "TrmProgramApartments";
                    t1.ColumnName = "Prg_Apartment_Id";
                    t1.ColumnData = ToolsShare.Nvl(TrmProgramApartment[dg6.SelectedIndex].Prg_Apartment_Id, (decimal)0);
                    this.DeletedEntitiesInfo.Add(t1);
                }

                TrmProgramApartment.Remove(TrmProgramApartment[dg6.SelectedIndex]);
            }
        }

        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Needs a program number and a name that are not just blanks, otherwise it shows a message
        /// and sends nothing.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            
            if(this.txtPrgNum.Text.Trim().Length==0 || this.txtPrgNameA.Text.Trim().Length==0)
            {
                MessageBox.Show(RENVAREXMessages.ThereIsNoProgramNumberOrName);
                return;
            }
            TrmPrograms vTrmProgram = new TrmPrograms();
            // _PrgId is 0 after New and the loaded key after Edit.
            vTrmProgram.Prg_Id = _PrgId;
            vTrmProgram.Prg_Num = ToolsShare.Nvl(txtPrgNum.Text, "");
            vTrmProgram.Prg_From_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPrgFromDate.Text, ""));
            vTrmProgram.Prg_To_Date =ToolsShare.Date_To_Char(ToolsShare.Nvl(dtpPrgToDate.Text, ""));
            vTrmProgram.Prg_Days = ToolsShare.Nvl(txtPrgDays.Text, 0);
            vTrmProgram.Prg_Nights = ToolsShare.Nvl(txtPrgNights.Text, 0);
            // Only the current language's name field is filled; the other name property is left
            // unset on this new header object.
            if (_Lng == RENVAREXLaneguage.Arabic) vTrmProgram.Prg_Name_A = ToolsShare.Nvl(txtPrgNameA.Text, "");
            else vTrmProgram.Prg_Name_E = ToolsShare.Nvl(txtPrgNameA.Text, "");

            // The header and all five line collections are sent in one call, and the lines deleted
            // in edit mode go to Delete.
            svcPrg.SaveAsync(vTrmProgram, TrmProgramApartment, TrmProgramExtraService, TrmProgramFlight, TrmProgramHotel, TrmProgramTran);
            // Both calls are asynchronous and start one after the other, without waiting for the
            // save to finish.
            if (DeletedEntitiesInfo.Count > 0) svcPrg.DeleteAsync(DeletedEntitiesInfo);
        }

        /// <summary>
        /// Editing needs a loaded program; it starts with an empty deletion list and remembers the
        /// id so Cancel can reload it.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (_PrgId != null)
            {
                this.DeletedEntitiesInfo.Clear();
                _OldPrgId = _PrgId;
                EnableBtnFields(true);
            }
            else
                MessageBox.Show(RENVAREXMessages.ThereIsNoRecordsToEdit);

        }

        /// <summary>
        /// Starts a new program: edit mode, old id remembered with 0 for none, _PrgId set to 0,
        /// deletions and entry panels cleared.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            _OldPrgId = ToolsShare.Nvl(_PrgId, (decimal)0); _PrgId = 0;
            DeletedEntitiesInfo.Clear();
            Tools.ClearStackPanelFields(sp2);
            Tools.ClearStackPanelFields(sp3);
            Tools.ClearStackPanelFields(sp4);
            Tools.ClearStackPanelFields(sp5);
            Tools.ClearStackPanelFields(sp6);
            // The line collections are only reset when a program was loaded. An empty collection
            // is cleared in place; a non-empty one is replaced by a new collection and rebound.
            // Either way the grid ends up empty and the collections that were loaded are not
            // changed.
            if (TrmProgram != null)
            {

                if (TrmProgramHotel.Count == 0) TrmProgramHotel.Clear();
                else
                {
                    TrmProgramHotel = new ObservableCollection<TrmProgramHotels>();
                    dg2.ItemsSource = TrmProgramHotel;
                }

                if (TrmProgramExtraService.Count == 0) TrmProgramExtraService.Clear();
                else
                {
                    TrmProgramExtraService = new ObservableCollection<TrmProgramExtraServices>();
                    dg3.ItemsSource = TrmProgramExtraService;
                }
                
                if (TrmProgramFlight.Count == 0) TrmProgramFlight.Clear();
                else
                {
                    TrmProgramFlight = new ObservableCollection<TrmProgramFlights>();
                    dg4.ItemsSource = TrmProgramFlight;
                }

                if (TrmProgramTran.Count == 0) TrmProgramTran.Clear();
                else
                {
                    TrmProgramTran = new ObservableCollection<TrmProgramTransportations>();
                    dg5.ItemsSource = TrmProgramTran;
                }

                if (TrmProgramApartment.Count == 0) TrmProgramApartment.Clear();
                else
                {
                    TrmProgramApartment = new ObservableCollection<TrmProgramApartments>();
                    dg6.ItemsSource = TrmProgramApartment;
                }
                // Only the from-date is reset here; the other header boxes keep their text until
                // the user changes them.
                dtpPrgFromDate.SelectedDate = DateTime.Today.Date;
                txtPrgNum.Focus();
            }
        }

        /// <summary>
        /// A remembered id other than 0 reloads that program through the whole GetProgramFromId
        /// chain, which rebinds the grids. The panels are cleared and view mode is restored right
        /// away, before that reply comes back.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldPrgId != 0)
                svcPrg.GetProgramFromIdAsync(_OldPrgId);


            Tools.ClearStackPanelFields(sp2);
            Tools.ClearStackPanelFields(sp3);
            Tools.ClearStackPanelFields(sp4);
            Tools.ClearStackPanelFields(sp5);
            Tools.ClearStackPanelFields(sp6);
            EnableBtnFields(false);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Sets every control, navigation buttons included, to the same value; the constructor uses
        /// it to lock the whole page until data arrives.
        /// </summary>
        private void EnableBtnFieldsAll(bool vVal)
        {
            _EnableBtnFields = vVal;
            txtPrgNum.IsEnabled = vVal;
            txtPrgNameA.IsEnabled = vVal;
            txtPrgNights.IsEnabled = vVal;
            txtPrgDays.IsEnabled = vVal;
            dtpPrgToDate.IsEnabled = vVal;
            dtpPrgFromDate.IsEnabled = vVal;

            sv1.IsEnabled = vVal;
            dg1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;
            dg2.IsEnabled = vVal;
            tiPrgHotel.IsEnabled = vVal;
            tiPrgFlight.IsEnabled = vVal;
            tiPrgExtraService.IsEnabled = vVal;
            tiPrgApartment.IsEnabled = vVal;
            tiPrgTran.IsEnabled = vVal;

            btnCancel.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = vVal;
            btnDelete.IsEnabled = vVal;
            btnEdit.IsEnabled = vVal;
            btnPrint.IsEnabled = vVal;
            btnSearch.IsEnabled = vVal;
            btnFirst.IsEnabled = vVal;
            btnPrevious.IsEnabled = vVal;
            btnNext.IsEnabled = vVal;
            btnLast.IsEnabled = vVal;
        }
        /// <summary>
        /// Edit fields, grids, tabs, Save and Cancel get vVal, and the record and navigation
        /// buttons get its opposite, so view mode and edit mode exclude each other. For example,
        /// true enables Save and disables New.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            txtPrgNum.IsEnabled = vVal;
            txtPrgNameA.IsEnabled = vVal;
            txtPrgNights.IsEnabled = vVal;
            txtPrgDays.IsEnabled = vVal;
            dtpPrgToDate.IsEnabled = vVal;
            dtpPrgFromDate.IsEnabled = vVal;

            sv1.IsEnabled = vVal;
            dg1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;
            dg2.IsEnabled = vVal;
            tiPrgHotel.IsEnabled = vVal;
            tiPrgFlight.IsEnabled = vVal;
            tiPrgExtraService.IsEnabled = vVal;
            tiPrgApartment.IsEnabled = vVal;
            tiPrgTran.IsEnabled = vVal;

            btnCancel.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnPrint.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }

        /// <summary>
        /// Connects the hotel scrolls the first time the tab gets focus. UpdateLayout runs a layout
        /// pass first so the tab's content is laid out when ConnectScroll uses it, and the
        /// IsConnected check keeps later focus events from connecting again.
        /// </summary>
        private void tiPrgHotel_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!(tiPrgHotelScrollViewConnect.IsConnected))
            {
                tiPrgHotel.UpdateLayout();
                tiPrgHotelScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Same one-time connection for the flight tab.
        /// </summary>
        private void tiPrgFlight_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!(tiPrgFlightScrollViewConnect.IsConnected))
            {
                tiPrgFlight.UpdateLayout();
                tiPrgFlightScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Same one-time connection for the extra-service tab.
        /// </summary>
        private void tiPrgExtraService_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!(tiPrgExtraServiceScrollViewConnect.IsConnected))
            {
                tiPrgExtraService.UpdateLayout();
                tiPrgExtraServiceScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Same one-time connection for the apartment tab.
        /// </summary>
        private void tiPrgApartment_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!(tiPrgApartmentScrollViewConnect.IsConnected))
            {
                tiPrgApartment.UpdateLayout();
                tiPrgApartmentScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Same one-time connection for the transportation tab.
        /// </summary>
        private void tiPrgTran_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!(tiPrgTranScrollViewConnect.IsConnected))
            {
                tiPrgTran.UpdateLayout();
                tiPrgTranScrollViewConnect.ConnectScroll();
            }
        }

        /// <summary>
        /// Country to city cascade on the hotel tab. A cached country rebinds the cities at once;
        /// otherwise a request goes out with the id as text and the target name, and the city combo
        /// stays disabled until ListEnabledCities_Completed re-enables it. For country 7 the state
        /// is {"7", "sp2cmbCtyId"}.
        /// </summary>
        private void sp2cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo vCbData = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (vCbData != null)
            {
                if (!DicCities.ContainsKey(ToolsShare.Nvl(vCbData.Id, (decimal)0)))
                {
                    svcCty.ListEnabledCitiesAsync(ToolsShare.Nvl(vCbData.Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Id, ""), "sp2cmbCtyId" });
                    sp2cmbCtyId.IsEnabled = false;
                }
                else
                    sp2cmbCtyId.ItemsSource = DicCities[(decimal)vCbData.Id];
            }
        }
        /// <summary>
        /// This is the same cascade for the apartment tab. On a cache renvarex it also reselects
        /// the city of the row selected in dg6.
        /// </summary>
        private void sp6cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected country is read as a ListOfCombo, the type FillComboes_Completed bound
            // to this combo.
            ListOfCombo vCbData = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (vCbData != null)
            {
                if (!DicCities.ContainsKey(ToolsShare.Nvl(vCbData.Id, (decimal)0)))
                {
                    // The request carries "sp6cmbCtyId" so the shared city reply handler refills
                    // the apartment combo rather than the hotel one.
                    svcCty.ListEnabledCitiesAsync(ToolsShare.Nvl(vCbData.Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Id, ""), "sp6cmbCtyId" });
                    sp6cmbCtyId.IsEnabled = false;
                }
                else
                {
                    
                    sp6cmbCtyId.ItemsSource = DicCities[(decimal)vCbData.Id];

                    TrmProgramApartments vDgCellData= dg6.SelectedItem as TrmProgramApartments;
                    if (vDgCellData != null) this.sp6cmbCtyId.SelectedValue = ToolsShare.Nvl(vDgCellData.Cty_Id, (decimal)0);
                }
            }
        }
        /// <summary>
        /// City to house cascade. A cache renvarex rebinds the houses and reselects the house of
        /// the row selected in dg6.
        /// </summary>
        private void sp6cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // City to house step on the apartment tab; the selected item is a GenCities from the
            // city cache.
            GenCities vCbData = (sender as ComboBox).SelectedItem as GenCities;
            if (vCbData != null)
            {
                if (!DicHouses.ContainsKey(ToolsShare.Nvl(vCbData.Cty_Id, (decimal)0)))
                {
                    // The city id travels as text in UserState and becomes the DicHouses key again
                    // in ListEnabledHouses_Completed.
                    svcHses.ListEnabledHousesAsync(ToolsShare.Nvl(vCbData.Cty_Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Cty_Id, ""), "sp6cmbHouseId" });
                    sp6cmbHouseId.IsEnabled = false;
                }
                else
                {
                    sp6cmbHouseId.ItemsSource = DicHouses[(decimal)vCbData.Cty_Id];
                    TrmProgramApartments vDgCellData = dg6.SelectedItem as TrmProgramApartments;
                    if (vDgCellData != null) this.sp6cmbHouseId.SelectedValue = ToolsShare.Nvl(vDgCellData.House_Id, (decimal)0);
                }
            }
        }
        /// <summary>
        /// City to hotel cascade. A cache renvarex rebinds the hotels and reselects the hotel of
        /// the row selected in dg2.
        /// </summary>
        private void sp2cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The city item is a GenCities, and its Cty_Id keys the hotel cache.
            GenCities vCbData = (sender as ComboBox).SelectedItem as GenCities;
            if (vCbData != null)
            {
                if (!DicHotels.ContainsKey(ToolsShare.Nvl(vCbData.Cty_Id, (decimal)0)))
                {
                    // While the hotel list is being fetched the hotel combo is disabled;
                    // ListEnabledHotels_Completed enables it again.
                    svcHtl.ListEnabledHotelsAsync(ToolsShare.Nvl(vCbData.Cty_Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Cty_Id, ""), "sp2cmbHotelId" });
                    sp2cmbHotelId.IsEnabled = false;
                }
                else
                {
                    sp2cmbHotelId.ItemsSource = DicHotels[(decimal)vCbData.Cty_Id];
                    TrmProgramHotels vDgCellData = dg2.SelectedItem as TrmProgramHotels;
                    if (vDgCellData != null) this.sp2cmbHotelId.SelectedValue = ToolsShare.Nvl(vDgCellData.Hotel_Id, (decimal)0);
                }
            }
        }

        /// <summary>
        /// One hotel choice feeds two combos. Views and rooms are cached and requested separately
        /// under the same hotel id, and each reply finds its combo through the name in UserState.
        /// </summary>
        private void sp2cmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TrmHotels vCbData = (sender as ComboBox).SelectedItem as TrmHotels;
            if (vCbData != null)
            {
                if (!DicHotelViews.ContainsKey(ToolsShare.Nvl(vCbData.Hotel_Id, (decimal)0)))
                {
                    svcHtl.GetHotelViewsFromCommAsync(ToolsShare.Nvl(vCbData.Hotel_Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Hotel_Id, ""), "sp2cmbComIdView" });
                    sp2cmbComIdView.IsEnabled = false;
                }
                else
                {
                    sp2cmbComIdView.ItemsSource = DicHotelViews[(decimal)vCbData.Hotel_Id];
                    TrmProgramHotels vDgCellData = dg2.SelectedItem as TrmProgramHotels;
                    if (vDgCellData != null) this.sp2cmbComIdView.SelectedValue = ToolsShare.Nvl(vDgCellData.Com_Id_View, (decimal)0);
                }

                // Rooms are handled independently of views, so one list may come from the cache
                // while the other is still being fetched.
                if (!DicHotelRooms.ContainsKey(ToolsShare.Nvl(vCbData.Hotel_Id, (decimal)0)))
                {
                    svcHtl.GetHotelRoomsFromCommAsync(ToolsShare.Nvl(vCbData.Hotel_Id, (decimal)0), new string[] { ToolsShare.Nvl(vCbData.Hotel_Id, ""), "sp2cmbComIdRoom" });
                    sp2cmbComIdRoom.IsEnabled = false;
                }
                else
                {
                    sp2cmbComIdRoom.ItemsSource = DicHotelRooms[(decimal)vCbData.Hotel_Id];
                    TrmProgramHotels vDgCellData = dg2.SelectedItem as TrmProgramHotels;
                    if (vDgCellData != null) this.sp2cmbComIdRoom.SelectedValue = ToolsShare.Nvl(vDgCellData.Com_Id_Room, (decimal)0);
                }
            }
        }
    }
}
