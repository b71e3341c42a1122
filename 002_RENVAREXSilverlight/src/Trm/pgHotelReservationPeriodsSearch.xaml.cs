/*
 * Drives a search page that walks a country, city and hotel chain of combo boxes down to a grid of
 * one hotel's reservation periods, and opens an edit dialog for a chosen period. The constructor
 * asks the reservations service for the country list. Setting each combo's first item raises its
 * SelectionChanged, so filling one level starts loading the next. City and hotel lists are cached
 * per parent id in two dictionaries. When the edit dialog reports a submit, the grid is reloaded
 * for the current hotel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using RENVAREX.Entities.TRM;

using SilverFlow.Controls;
using RENVAREX.Silverlight.TrmHotelReservationsService;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.Utilities;



namespace RENVAREX.Silverlight.Trm
{
    public partial class pgHotelReservationPeriodsSearch : Page
    {

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Country items from the first service call; only entries whose EntityName is
        /// "lstCountries" are kept.
        /// </summary>
        private List<ListOfCombo> lstCountries = new List<ListOfCombo>();
        /// <summary>
        /// City lists keyed by country id, filled once per country so returning to a country does
        /// not call the service again.
        /// </summary>
        private Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        /// <summary>
        /// Hotel lists keyed by city id, cached the same way as the cities.
        /// </summary>
        private Dictionary<decimal, List<TrmHotels>> DicHotels = new Dictionary<decimal, List<TrmHotels>>();

        /// <summary>
        /// Language picked up once in the constructor; it decides which name properties the combos
        /// display.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Stays 0 until the first hotel list arrives, then becomes 1; it decides where focus goes
        /// after a hotel load.
        /// </summary>
        private int _FisrtFocusControlFlag;

        /// <summary>
        /// The reservation period dialog most recently opened by the edit or add button.
        /// </summary>
        private pgHotelReservationPeriods cw;
        /// <summary>
        /// Rows shown in dg1, replaced on every load; the buttons index it with dg1.SelectedIndex,
        /// so it must match the grid's order.
        /// </summary>
        private ObservableCollection<TrmHotelReservations> TrmHotelReservation;

        public pgHotelReservationPeriodsSearch()
        {
            _FisrtFocusControlFlag = 0;
            InitializeComponent();

            // The busy indicator stays up until FillComboes_Completed hides it, on both the error
            // path and the finally block.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var svc = HitWcfFactory.Create<svcHotelReservationsClient>();
            svc.FillComboesCompleted += new EventHandler<TrmHotelReservationsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync();

            _Lng = CommonValues.Lng;
        }

        /// <summary>
        /// Gets the country list, sets up the combos' value and display paths and the date columns,
        /// then selects the first country, which starts the city load.
        /// </summary>
        private void FillComboes_Completed(object sender, TrmHotelReservationsService.FillComboesCompletedEventArgs e)
        {
            // The first result item is checked as a possible error entity; any answer other than
            // "CONTINUE" is shown as a message and stops all setup.
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result); return;
            }

            try
            {

                var Lst = e.Result;

                lstCountries = Lst.Where(p => p.EntityName == "lstCountries").ToList();
                cmbCountryId.ItemsSource = lstCountries;


                // Value paths are the id properties that the selection handlers read through
                // SelectedValue.
                cmbCountryId.SelectedValuePath = "Id";
                cmbCtyId.SelectedValuePath = "Cty_Id";
                cmbHotelId.SelectedValuePath = "Hotel_Id";

                // For a language other than Arabic or English, no display path is set.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbCountryId.DisplayMemberPath = "NameA";
                    cmbCtyId.DisplayMemberPath = "Cty_Name_A";
                    cmbHotelId.DisplayMemberPath = "Hotel_Name_A";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbCountryId.DisplayMemberPath = "NameE";
                    cmbCtyId.DisplayMemberPath = "Cty_Name_E";
                    cmbHotelId.DisplayMemberPath = "Hotel_Name_E";
                }

                // Format Date
                RENVAREX.Silverlight.Utilities.DateConverter<TrmHotelReservations> c = new RENVAREX.Silverlight.Utilities.DateConverter<TrmHotelReservations>();
                // The date columns get their bindings here instead of in markup; the converter
                // receives the whole row and takes the property name to format from
                // ConverterParameter.
                dg1txtHRsrvFromDate = Tools.GetColFromColName(dg1, "dg1txtHRsrvFromDate") as DataGridTextColumn;
                dg1txtHRsrvFromDate.Binding = new System.Windows.Data.Binding() { Converter = c, ConverterParameter = "H_Rsrv_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };

                RENVAREX.Silverlight.Utilities.DateConverter<TrmHotelReservations> d = new RENVAREX.Silverlight.Utilities.DateConverter<TrmHotelReservations>();
                dg1txtHRsrvToDate = Tools.GetColFromColName(dg1, "dg1txtHRsrvToDate") as DataGridTextColumn;
                dg1txtHRsrvToDate.Binding = new System.Windows.Data.Binding() { Converter = d, ConverterParameter = "H_Rsrv_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };


                // Selecting index 0 fires cmbCountryId_SelectionChanged, which fills the cities
                // and so cascades down to hotels and reservations.
                if (((List<ListOfCombo>)cmbCountryId.ItemsSource).Count > 0)
                {
                    cmbCountryId.SelectedIndex = 0;
                }

                if (((List<GenCities>)cmbCtyId.ItemsSource).Count > 0)
                {
                    cmbCtyId.SelectedIndex = 0;
                }

                if (((List<TrmHotels>)cmbHotelId.ItemsSource).Count > 0)
                {
                    cmbHotelId.SelectedIndex = 0;
                }

            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
                cmbCountryId.Focus();
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }


        /// <summary>
        /// Opens the reservation period dialog for the selected grid row with that row's values.
        /// </summary>
        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {

            // The id is read from the text of the first grid column's cell in the selected row;
            // the dialog opens only when that value comes back greater than zero.
            decimal _Id = ToolsShare.Nvl(((TextBlock)dg1.Columns[0].GetCellContent(dg1.SelectedItem)).Text, 0m);
            if (_Id > 0)
            {
                // The dialog gets the selected hotel id and the row's id, from and to dates, room
                // total and night cost, with 0 or an empty string in place of missing values.
                cw = new pgHotelReservationPeriods(ToolsShare.Nvl(cmbHotelId.SelectedValue, 0m),
                        ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Id, 0m),
                        ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_From_Date, ""),
                        ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_To_Date, ""),
                        ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Room_Total, 0),
                        ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Night_Cost, 0d)
                       );

                // A new handler is attached to each dialog created, so the grid is refreshed once
                // per submit of that dialog.
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        /// <summary>
        /// After the dialog is submitted, the reservation periods for the hotel still selected in
        /// cmbHotelId are fetched again.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            var svc = HitWcfFactory.Create<svcHotelReservationsClient>();
            svc.GetHotelReservationsFromHotelIdCompleted += new EventHandler<GetHotelReservationsFromHotelIdCompletedEventArgs>(GetHotelReservationsFromHotelId_Completed);
            svc.GetHotelReservationsFromHotelIdAsync(ToolsShare.Nvl(cmbHotelId.SelectedValue, 0m));

        }

        /// <summary>
        /// Shared completion for both reservation loads; it replaces the grid's source with the
        /// returned collection.
        /// </summary>
        void GetHotelReservationsFromHotelId_Completed(object sender, GetHotelReservationsFromHotelIdCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result); return;
            }

            try
            {
                if (TrmHotelReservation == null)
                {
                    TrmHotelReservation = new ObservableCollection<TrmHotelReservations>();
                }


                // The result replaces the field wholesale, so the edit buttons index the same
                // collection the grid shows.
                TrmHotelReservation = e.Result;
                dg1.ItemsSource = TrmHotelReservation;

            }
            catch { }
            finally { MybusyIndicator.IsBusy = false; }
        }


        /// <summary>
        /// On a country change, uses the cached cities if present, otherwise asks the cities
        /// service and lets ListEnabledCities_Completed fill the combo.
        /// </summary>
        private void cmbCountryId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListOfCombo _Obj = (sender as ComboBox).SelectedItem as ListOfCombo;
            if (_Obj != null)
            {
                if (!DicCities.ContainsKey(ToolsShare.Nvl(_Obj.Id, 0m)))
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var svc = HitWcfFactory.Create<svcCitiesClient>();
                    svc.ListEnabledCitiesCompleted += new EventHandler<ListEnabledCitiesCompletedEventArgs>(ListEnabledCities_Completed);
                    // The user state carries the country id as text and the target combo name,
                    // because the completion handler has no other link back to this request.
                    svc.ListEnabledCitiesAsync(ToolsShare.Nvl(_Obj.Id, 0m), new string[] 
                        { "" + ToolsShare.Nvl(_Obj.Id, ""), "cmbCtyId" }
                        );
                }

                else
                {
                    // Cached path: selecting the first city here triggers the hotel load just as
                    // the service path does.
                    cmbCtyId.ItemsSource = DicCities[_Obj.Id.Value];
                    if (((List<GenCities>)cmbCtyId.ItemsSource).Count > 0) { cmbCtyId.SelectedIndex = 0; }
                }
            }
        }


        /// <summary>
        /// Caches the returned cities under the country id from the user state and, when the tag
        /// names cmbCtyId, shows them and selects the first.
        /// </summary>
        private void ListEnabledCities_Completed(object sender, ListEnabledCitiesCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result); return;
            }

            try
            {
                // ss[0] is the country id text and ss[1] the combo name, as packed in
                // cmbCountryId_SelectionChanged.
                string[] ss = (string[])e.UserState;

                // The contains check keeps a second answer for the same country from throwing on a
                // duplicate key; the first cached list wins.
                if (!DicCities.ContainsKey(ToolsShare.Nvl(ss[0], 0m)))
                    DicCities.Add(ToolsShare.Nvl(ss[0], 0m), e.Result.ToList());

                if (ss[1] == "cmbCtyId")
                {
                    cmbCtyId.ItemsSource = DicCities[ToolsShare.Nvl(ss[0], 0m)];
                    if (((List<GenCities>)cmbCtyId.ItemsSource).Count > 0) { cmbCtyId.SelectedIndex = 0; }
                }
            }
            catch { }
            finally
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = false;
                //============== First Focus Control ===========
                cmbCountryId.Focus();
            }
        }


        /// <summary>
        /// Same pattern as the city completion, for hotels keyed by city id; selecting the first
        /// hotel starts the reservation load.
        /// </summary>
        private void ListEnabledHotels_Completed(object sender, ListEnabledHotelsCompletedEventArgs e)
        {
            string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result); return;
            }

            try
            {
                string[] ss = (string[])e.UserState;

                if (!DicHotels.ContainsKey(ToolsShare.Nvl(ss[0], 0m)))
                    DicHotels.Add(ToolsShare.Nvl(ss[0], 0m), e.Result.ToList());

                if (ss[1] == "cmbHotelId")
                {
                    cmbHotelId.ItemsSource = DicHotels[ToolsShare.Nvl(ss[0], 0m)];
                    if (((List<TrmHotels>)cmbHotelId.ItemsSource).Count > 0) { cmbHotelId.SelectedIndex = 0; }
                }
            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
                // On the first hotel load focus returns to the country combo; every later load
                // puts it on the city combo.
                if (_FisrtFocusControlFlag == 0)
                {
                    // بداية تركيز المؤشر = ادخال بيانات الطلب
                    _FisrtFocusControlFlag = 1;
                    cmbCountryId.Focus();
                }
                else
                {
                    cmbCtyId.Focus();
                }
            }
        }

        /// <summary>
        /// On a city change, uses the cached hotels if present, otherwise asks the hotels service
        /// with the city id and tag "cmbHotelId".
        /// </summary>
        private void cmbCtyId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GenCities _Obj = (sender as ComboBox).SelectedItem as GenCities;
            if (_Obj != null)
            {
                if (!DicHotels.ContainsKey(ToolsShare.Nvl(_Obj.Cty_Id, 0m)))
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var svc = HitWcfFactory.Create<svcHotelsClient>();
                    svc.ListEnabledHotelsCompleted += new EventHandler<ListEnabledHotelsCompletedEventArgs>(ListEnabledHotels_Completed);
                    svc.ListEnabledHotelsAsync(ToolsShare.Nvl(_Obj.Cty_Id, 0m), new string[] 
                        { "" + ToolsShare.Nvl(_Obj.Cty_Id, ""), "cmbHotelId" }
                        );
                }

                else
                {
                    // Cached path: setting index 0 fires cmbHotelId_SelectionChanged and loads
                    // that hotel's reservations.
                    cmbHotelId.ItemsSource = DicHotels[_Obj.Cty_Id.Value];
                    if (((List<TrmHotels>)cmbHotelId.ItemsSource).Count > 0) { cmbHotelId.SelectedIndex = 0; }
                }
            }
        }

        /// <summary>
        /// Each hotel selection asks for that hotel's reservation periods and shows the busy
        /// indicator until GetHotelReservationsFromHotelId_Completed hides it.
        /// </summary>
        private void cmbHotelId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            TrmHotels _Obj = (sender as ComboBox).SelectedItem as TrmHotels;
            if (_Obj != null)
            {
                List<TrmHotels> _ObjHotels = DicHotels[ToolsShare.Nvl(cmbCtyId.SelectedValue, 0m)];
                {
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        var svc = HitWcfFactory.Create<svcHotelReservationsClient>();
                        svc.GetHotelReservationsFromHotelIdCompleted += new EventHandler<GetHotelReservationsFromHotelIdCompletedEventArgs>(GetHotelReservationsFromHotelId_Completed);
                        // The hotel id is read from SelectedValue, that is the Hotel_Id path set
                        // when the combos were set up, with 0 when nothing is selected.
                        svc.GetHotelReservationsFromHotelIdAsync(ToolsShare.Nvl(cmbHotelId.SelectedValue, 0m));
                    }
                }
            }
        }

        /// <summary>
        /// The dialog receives the hotel id and the values of the row at dg1.SelectedIndex, the
        /// same arguments the edit button passes. With no reservation selected, nothing opens.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (dg1.SelectedIndex < 0) return;
            cw = new pgHotelReservationPeriods(ToolsShare.Nvl(cmbHotelId.SelectedValue, 0m),
                ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Id, 0m),
                ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_From_Date, ""),
                ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_To_Date, ""),
                ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Room_Total, 0),
                ToolsShare.Nvl(TrmHotelReservation[dg1.SelectedIndex].H_Rsrv_Night_Cost, 0d)
               );

            // As with the edit button, a submit from this dialog reloads the grid for the current
            // hotel.
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

    }
}
