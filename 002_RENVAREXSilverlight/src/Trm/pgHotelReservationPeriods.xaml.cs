/*
 * A modal child window for viewing and editing the periods of one hotel reservation. The caller
 * passes the hotel, the reservation, its date bounds, the room total and a base night cost. The
 * constructor asks for screen permissions and company info. When the company info arrives, the
 * existing periods are loaded into grid dg1. The side panel sp1 derives night counts, occupancy
 * figures, costs, profit and sales from the typed values, checks the dates against the reservation
 * bounds, and sends one period at a time to the server, which either saves it or returns the ids
 * of overlapping periods to highlight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel.DataAnnotations;


using System.IO;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefHotelsService;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Silverlight.TrmHotelReservationPeriodsService;

using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;

using RENVAREX.Entities.TRM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using RENVAREX.Silverlight.SerSServeService;

using RENVAREX.Entities.Reference;
using System.Globalization;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgHotelReservationPeriods : ChildWindow
    {
        /// <summary>
        /// Company settings from GetCompanyInfo_Completed. Company_Digital_Format formats every
        /// computed figure, so the numeric handlers need this to be set before they format
        /// anything.
        /// </summary>
        Companies _Companies;
        /// <summary>
        /// Reservation bounds as given by the caller. DateCal converts them through Nvl and
        /// compares them numerically with each picked period date.
        /// </summary>
        string _HRsrvFromDate = "";
        string _HRsrvToDate = "";

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Parent reservation id. It is sent with the period query and stamped on every saved
        /// period.
        /// </summary>
        decimal _HRsrvId;
        decimal _OldHRsrvId;
        /// <summary>
        /// Base cost of one night, taken from the caller. CalcNightCost adds it to the share of
        /// vacant cost carried by each occupied room-night.
        /// </summary>
        double _NightCost;
        bool _EnableBtnFields;
        decimal _HotelId;
        /// <summary>
        /// Total rooms of the hotel. The room occupancy rate handler multiplies this value by the
        /// rate.
        /// </summary>
        int _RoomTotal;

        /// <summary>
        /// Working values for the panel calculations. Only the occupancy rate, night cost and night
        /// profit are assigned in this class.
        /// </summary>
        double _sv1NightOccRate,
         _sv1OccNightNum,
         _sv1RoomOccRate,
         _sv1OccRoomNum,
        _sv1NightCost,
         _sv1NightPrice,
 _sv1NightProfit,
         _sv1TotalCost,
         _sv1TotalProfit,
 _sv1TotalSales;


        // Global Variable of each table Primary Key for gridview - refer to single primary key
        decimal sp1HRsrvPerId;

        // Global Variable for sp1
        int _sp1RowIndex = -1;

        // for Service method
        RENVAREX.Silverlight.RefHotelsService.svcHotelsClient svcHotel = HitWcfFactory.Create<RENVAREX.Silverlight.RefHotelsService.svcHotelsClient>();
        RENVAREX.Silverlight.RefCitiesService.svcCitiesClient svcCity = HitWcfFactory.Create<RENVAREX.Silverlight.RefCitiesService.svcCitiesClient>();
        /// <summary>
        /// Collection bound to dg1. It is replaced on load, created lazily by AddRow, and edited in
        /// place on save and delete.
        /// </summary>
        ObservableCollection<TrmHotelReservationPeriods> TrmHotelReservationPeriod;
        RENVAREXLaneguage _Lng = CommonValues.Lng;

        // For Entity validation runtime
        string vErorrMessageState = "";

        // For Send screen permission
        String _ScreenPerm = "pgHotelReservationPeriods";
        /// <summary>
        /// Applies the screen's language labels and permissions to LayoutRoot and dg1. The layout
        /// stays invisible until GetPerm_Completed runs.
        /// </summary>
        LangPermSetting _LangPermSetting;


        Dictionary<decimal, List<GenCities>> DicCities = new Dictionary<decimal, List<GenCities>>();
        Dictionary<decimal, List<TrmHotels>> DicHotels = new Dictionary<decimal, List<TrmHotels>>();

        // for textchange
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);

        // for msg id
        ObservableCollection<String> _OverLappingId = new ObservableCollection<string>();

        // Entities for operate database - Global for two events save and newrow
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// The period currently sent to the server by AddRow. It is kept so the save completion can
        /// take the returned id and put the period into the collection.
        /// </summary>
        TrmHotelReservationPeriods _TrmHotelReservationPeriodOne;

        /// <summary>
        /// Stays 0 until the from-date picker first loses focus. While it is 0,
        /// ChildWindow_LayoutUpdated keeps focusing that picker.
        /// </summary>
        int _FisrtFocusControlFlag;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Links the scroll viewer sv1, grid dg1 and panel sp1. It is connected lazily by the
        /// GotFocus handlers once layout has run.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        List<ListOfCombo> lstCountries;

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Stores the caller's values, sets up culture, validation, change tracking and grid
        /// bindings, and starts the asynchronous loads. The busy indicator stays on until the
        /// period list arrives or an error is shown.
        /// </summary>
        public pgHotelReservationPeriods(decimal vHotelId, decimal vHRsrvId, string vHRsrvFromDate, string vHRsrvToDate, int vRoomTotal
            , double vNightCost)
        {
            _FisrtFocusControlFlag = 0;
            InitializeComponent();

            #region Setting related lenguages and permissions
            // Any language other than Arabic or English leaves the layout's flow direction as
            // declared.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hidden until the permission call completes, so controls are not shown before the
            // permission settings are applied to them.
            this.LayoutRoot.Opacity = 0;
            #endregion

            _HotelId = vHotelId;
            _HRsrvId = vHRsrvId;
            _HRsrvFromDate = vHRsrvFromDate;
           _HRsrvToDate = vHRsrvToDate;
            _RoomTotal = vRoomTotal;
            _NightCost = vNightCost;
            // The validation delegates must be attached before any date handler raises validation
            // on the pickers.
            MyValidation();

            MyToolTips();
            // The current culture is cloned so that its number and date formats can be changed.
            // The change applies to the whole UI thread, so other screens on this thread see the
            // same formats.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // With DatePickerFormat.Short set below, the pickers show dates in this year/month/day
            // pattern.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            #region Textchanged flag
            // Each tracker links a panel control to the shared _TextChangedFlag. The LostFocus
            // handlers recalculate only while that flag is true.
            TextChangeFlag spChange1 = new TextChangeFlag(sp1dtpHRsrvPerFromDate, _TextChangedFlag);
            TextChangeFlag spChange2 = new TextChangeFlag(sp1dtpHRsrvPerToDate, _TextChangedFlag);

            TextChangeFlag spChange3 = new TextChangeFlag(sp1txtHRsrvPerNightOccRate, _TextChangedFlag);
            TextChangeFlag spChange4 = new TextChangeFlag(sp1txtHRsrvPerOccNightNum, _TextChangedFlag);
            TextChangeFlag spChange5 = new TextChangeFlag(sp1txtHRsrvPerRoomOccRate, _TextChangedFlag);
            TextChangeFlag spChange6 = new TextChangeFlag(sp1txtHRsrvPerOccRoomNum, _TextChangedFlag);
            #endregion

            // Reset Iso Format of data picker
            sp1dtpHRsrvPerFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpHRsrvPerToDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpHRsrvPerFromDateH.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpHRsrvPerToDateH.SelectedDateFormat = DatePickerFormat.Short;

            // Builds the tab sequence and sizes sp1 from it, so it must run after
            // InitializeComponent has created the controls.
            TabOrder();

            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            // Company info comes first. Its completion handler starts the period load, so the
            // periods are never loaded if this call fails.
            RENVAREX.Silverlight.SerSServeService.svcSServeClient svc = HitWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
            svc.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            svc.GetCompanyInfoAsync();


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The date pickers start empty. Because of this, the CalcNight and CalcNightCost calls
            // at the end only set the night count to 1 and blank any zero occupancy fields.
            sp1dtpHRsrvPerFromDate.Text = "";
            sp1dtpHRsrvPerToDate.Text = "";
            // For a new period, the room count defaults to the hotel's total rooms.
            sp1txtHRsrvPerRoomNum.Text = vRoomTotal.ToString();

            // The date columns are rebound one-way through a shared converter. The converter
            // parameter names the entity property to display, for example H_Rsrv_Per_From_Date.
            DateConverter<TrmHotelReservationPeriods> dtCon = new DateConverter<TrmHotelReservationPeriods>();
            dg1txtHRsrvPerFromDate = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerFromDate") as DataGridTextColumn;
            dg1txtHRsrvPerFromDate.Binding = new System.Windows.Data.Binding() { Converter = dtCon, ConverterParameter = "H_Rsrv_Per_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            dg1txtHRsrvPerToDate = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerToDate") as DataGridTextColumn;
            dg1txtHRsrvPerToDate.Binding = new System.Windows.Data.Binding() { Converter = dtCon, ConverterParameter = "H_Rsrv_Per_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            dg1txtHRsrvPerFromDateH = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerFromDateH") as DataGridTextColumn;
            dg1txtHRsrvPerFromDateH.Binding = new System.Windows.Data.Binding() { Converter = dtCon, ConverterParameter = "H_Rsrv_Per_From_Date_H", Mode = System.Windows.Data.BindingMode.OneWay };
            dg1txtHRsrvPerToDateH = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerToDateH") as DataGridTextColumn;
            dg1txtHRsrvPerToDateH.Binding = new System.Windows.Data.Binding() { Converter = dtCon, ConverterParameter = "H_Rsrv_Per_To_Date_H", Mode = System.Windows.Data.BindingMode.OneWay };

            CalcNight();
            CalcNightCost();
        }
        /// <summary>
        /// Fills the language texts and applies the screen's permission setting, then shows the
        /// layout that the constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Receives the company settings, starts the period query for this hotel and reservation,
        /// and sets the number format on every numeric grid column.
        /// </summary>
        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            #region Handle Error
            // Tools.IsErrorEntity returns "CONTINUE" for a normal result. Any other text is shown
            // as the error, and the busy indicator is cleared.
            string vErrorDetails = Tools.IsErrorEntity(e.Result);

            if (vErrorDetails != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorDetails);

                return;
            }

            #endregion
            _Companies = e.Result;
            // Child Tables
            RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient svc = HitWcfFactory.Create<RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient>();
            svc.GetHotelReservationPeriods2Completed += new EventHandler<GetHotelReservationPeriods2CompletedEventArgs>(GetHotelReservationPeriods2_Completed);
            // A missing hotel or reservation id is sent as 0 through Nvl.
            svc.GetHotelReservationPeriods2Async(ToolsShare.Nvl(_HotelId, 0m), ToolsShare.Nvl(_HRsrvId, 0m));

            #region Formatter
            // The formats are set here, right after the query starts. Its completion handler runs
            // later, so the columns are formatted before the rows arrive.
            dg1txtHRsrvPerNightOccRate = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerNightOccRate") as DataGridTextColumn;
            dg1txtHRsrvPerNightOccRate.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerOccNightNum = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerOccNightNum") as DataGridTextColumn;
            dg1txtHRsrvPerOccNightNum.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerRoomOccRate = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerRoomOccRate") as DataGridTextColumn;
            dg1txtHRsrvPerRoomOccRate.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerOccRoomNum = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerOccRoomNum") as  DataGridTextColumn;
            dg1txtHRsrvPerOccRoomNum.Binding.StringFormat = _Companies.Company_Digital_Format;

            dg1txtHRsrvPerNightCost = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerNightCost") as  DataGridTextColumn;
            dg1txtHRsrvPerNightCost.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerNightPrice = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerNightPrice") as  DataGridTextColumn;
            dg1txtHRsrvPerNightPrice.Binding.StringFormat = _Companies.Company_Digital_Format;

            dg1txtHRsrvPerNightProfit = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerNightProfit") as  DataGridTextColumn;
            dg1txtHRsrvPerNightProfit.Binding.StringFormat = _Companies.Company_Digital_Format;

            dg1txtHRsrvPerTotalCost = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerTotalCost") as  DataGridTextColumn;
            dg1txtHRsrvPerTotalCost.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerTotalProfit = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerTotalProfit") as  DataGridTextColumn;
            dg1txtHRsrvPerTotalProfit.Binding.StringFormat = _Companies.Company_Digital_Format;
            dg1txtHRsrvPerTotalSales = Tools.GetColFromColName(dg1, "dg1txtHRsrvPerTotalSales") as  DataGridTextColumn;
            dg1txtHRsrvPerTotalSales.Binding.StringFormat = _Companies.Company_Digital_Format;

            #endregion

        }
        /// <summary>
        /// Binds the loaded periods to dg1 and ends the loading state that the constructor started.
        /// </summary>
        public void GetHotelReservationPeriods2_Completed(object sender, GetHotelReservationPeriods2CompletedEventArgs e)
        {
            #region Handle Error

            // The error check looks only at the first returned item. A null result is passed as
            // null.
            string vErrorDetails = Tools.IsErrorEntity(e.Result == null ? null : e.Result.FirstOrDefault());

            if (vErrorDetails != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorDetails);
                return;
            }

            #endregion

            // With no result, an existing collection is kept and cleared through Tools.ClearFields
            // instead of being replaced, so the grid stays bound to the same object.
            if (e.Result == null)
            {
                if (TrmHotelReservationPeriod == null)
                    TrmHotelReservationPeriod = new ObservableCollection<TrmHotelReservationPeriods>();
                else
                    Tools.ClearFields(TrmHotelReservationPeriod);
            }
            else
                TrmHotelReservationPeriod = e.Result;

            dg1.ItemsSource = TrmHotelReservationPeriod;
            MybusyIndicator.IsBusy = false;
        }
        // Clear All Field
        private void ClearField()
        {

            // Empties every panel field. The room count is cleared too, so it no longer holds the
            // default that the constructor set.
            sp1txtHRsrvPerNum.Text = "";
            sp1dtpHRsrvPerFromDate.Text = "";
            sp1dtpHRsrvPerToDate.Text = "";
            sp1dtpHRsrvPerFromDateH.Text = "";
            sp1dtpHRsrvPerToDateH.Text = "";
            sp1txtHRsrvPerNightOccRate.Text = "";
            sp1txtHRsrvPerNightNum.Text = "";
            sp1txtHRsrvPerOccNightNum.Text = "";
            sp1txtHRsrvPerRoomOccRate.Text = "";
            sp1txtHRsrvPerRoomNum.Text = "";
            sp1txtHRsrvPerOccRoomNum.Text = "";
            sp1txtHRsrvPerNightCost.Text = "";
            sp1txtHRsrvPerNightPrice.Text = "";
            sp1txtHRsrvPerNightProfit.Text = "";
            sp1txtHRsrvPerTotalCost.Text = "";
            sp1txtHRsrvPerTotalProfit.Text = "";
            sp1txtHRsrvPerTotalSales.Text = "";
        }
        /// <summary>
        /// Does the same as ClearField and also empties the bound collection, which clears the grid
        /// rows.
        /// </summary>
        private void ClearFieldAll()
        {

            sp1txtHRsrvPerNum.Text = "";
            sp1dtpHRsrvPerFromDate.Text = "";
            sp1dtpHRsrvPerToDate.Text = "";
            sp1dtpHRsrvPerFromDateH.Text = "";
            sp1dtpHRsrvPerToDateH.Text = "";
            sp1txtHRsrvPerNightOccRate.Text = "";
            sp1txtHRsrvPerNightNum.Text = "";
            sp1txtHRsrvPerOccNightNum.Text = "";
            sp1txtHRsrvPerRoomOccRate.Text = "";
            sp1txtHRsrvPerRoomNum.Text = "";
            sp1txtHRsrvPerOccRoomNum.Text = "";
            sp1txtHRsrvPerNightCost.Text = "";
            sp1txtHRsrvPerNightPrice.Text = "";
            sp1txtHRsrvPerNightProfit.Text = "";
            sp1txtHRsrvPerTotalCost.Text = "";
            sp1txtHRsrvPerTotalProfit.Text = "";
            sp1txtHRsrvPerTotalSales.Text = "";
            TrmHotelReservationPeriod.Clear();
        }

        /// <summary>
        /// Asks for confirmation in the current language. messageBox_Closed carries out the
        /// deletion only when the user answers yes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp msgSave = new MessageBoxPopUp();
            msgSave.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
                msgSave.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English)
                msgSave.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
        }
        void messageBox_Closed(object sender, EventArgs e)
        {
            // Any dialog answer other than yes leaves everything unchanged.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo EntityDelete = new DeletedEntityInfo();
                EntityDelete.EntityName = "TrmHotelReservationPeriods";
                EntityDelete.ColumnName = "H_Rsrv_Per_Id";
                // The key of the row currently selected in dg1 is queued. The server receives the
                // whole DeletedEntitiesInfo list.
                EntityDelete.ColumnData = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Id, 0m);
                DeletedEntitiesInfo.Add(EntityDelete);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient svc = HitWcfFactory.Create<RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient>();
                svc.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.TrmHotelReservationPeriodsService.DeleteCompletedEventArgs>(Delete_Completed);
                svc.DeleteAsync(DeletedEntitiesInfo);
            }
        }


        /// <summary>
        /// Removes the selected row only when the server reports exactly one deleted row, and then
        /// empties the delete queue. Any other count leaves both the row and the queue as they
        /// were.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.TrmHotelReservationPeriodsService.DeleteCompletedEventArgs e)
        {
            int xDeleted = 1;
            #region Handle Error

            string vErrorDetails = Tools.IsErrorEntity(e.Result);

            if (vErrorDetails != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorDetails);
                return;
            }

            #endregion

            // Any exception while removing the row is ignored. The finally block still turns the
            // busy indicator off.
            try
            {
                if (e.Result == xDeleted)
                {
                    TrmHotelReservationPeriod.RemoveAt(dg1.SelectedIndex);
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
        /// Copies the selected row into the panel for editing. Null values show as 0, and dates go
        /// through Tools.Char_To_Date.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Remembering the index makes the next save replace this row instead of appending a
            // new one.
            _sp1RowIndex = dg1.SelectedIndex;

            // The existing id is kept, so AddRow sends it back and the server updates this period
            // instead of inserting a new one.
            sp1HRsrvPerId = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Id, 0m);
            sp1txtHRsrvPerNum.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Num, 0).ToString();
            sp1dtpHRsrvPerFromDate.Text = Tools.Char_To_Date(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_From_Date);
            sp1dtpHRsrvPerToDate.Text = Tools.Char_To_Date(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_To_Date);
            sp1dtpHRsrvPerFromDateH.Text = Tools.Char_To_Date(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_From_Date_H);
            sp1dtpHRsrvPerToDateH.Text = Tools.Char_To_Date(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_To_Date_H);
            sp1txtHRsrvPerNightOccRate.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Night_Occ_Rate, 0).ToString();
            sp1txtHRsrvPerNightNum.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Night_Num, 0).ToString();
            sp1txtHRsrvPerOccNightNum.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Occ_Night_Num, 0).ToString();
            sp1txtHRsrvPerRoomOccRate.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Room_Occ_Rate, 0).ToString();
            sp1txtHRsrvPerRoomNum.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Room_Num, 0).ToString();
            sp1txtHRsrvPerOccRoomNum.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Occ_Room_Num, 0).ToString();
            sp1txtHRsrvPerNightCost.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Night_Cost, 0.0).ToString();
            sp1txtHRsrvPerNightPrice.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Night_Price, 0.0).ToString();
            sp1txtHRsrvPerNightProfit.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Night_Profit, 0.0).ToString();
            sp1txtHRsrvPerTotalCost.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Total_Cost, 0.0).ToString();
            sp1txtHRsrvPerTotalProfit.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Total_Profit, 0.0).ToString();
            sp1txtHRsrvPerTotalSales.Text = ToolsShare.Nvl(TrmHotelReservationPeriod[dg1.SelectedIndex].H_Rsrv_Per_Total_Sales, 0.0).ToString();

            // The add button caption switches to the Arabic edit label while a row is being
            // edited. After a save or cancel it goes back to the add label.
            txbAddRow.Text = "تعديل";
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The night count is checked by the NotNullOnSave rule set in MyValidation. Any error
            // already on display, including a date error from DateCal, also stops the save.
            Extensions.RaiseValidationError(sp1txtHRsrvPerNightNum);

            if (validationSummary.HasDisplayedErrors)
                return;

            AddRow();
        }
        /// <summary>
        /// Builds a period entity from the panel and sends it for an overlap check and save.
        /// SaveAndCheckPeriodOverlapping_Completed finishes the work.
        /// </summary>
        private void AddRow()
        {
            // For new row
            if (TrmHotelReservationPeriod == null)
            {
                // When no periods were loaded yet, the collection is created here and bound, so
                // the completion handler can add to it.
                TrmHotelReservationPeriod = new ObservableCollection<TrmHotelReservationPeriods>();
                dg1.ItemsSource = TrmHotelReservationPeriod;
            }
            _TrmHotelReservationPeriodOne = new TrmHotelReservationPeriods();
            // This is 0 for a new period and the stored id when a row is being edited.
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Id = sp1HRsrvPerId;
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Num = ToolsShare.Nvl(sp1txtHRsrvPerNum.Text, 0);

            _TrmHotelReservationPeriodOne.Hotel_Id = ToolsShare.Nvl(_HotelId, 0m);
            _TrmHotelReservationPeriodOne.H_Rsrv_Id = ToolsShare.Nvl(_HRsrvId, 0m);
            // The picker texts are converted to the stored character form of a date, the same form
            // that Tools.Char_To_Date reverses when editing.
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_From_Date = ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_To_Date = ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_From_Date_H = ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDateH.Text);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_To_Date_H = ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDateH.Text);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Night_Occ_Rate = ToolsShare.Nvl(sp1txtHRsrvPerNightOccRate.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Night_Num = ToolsShare.Nvl(sp1txtHRsrvPerNightNum.Text, 0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Occ_Night_Num = ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Room_Occ_Rate = ToolsShare.Nvl(sp1txtHRsrvPerRoomOccRate.Text, 0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Room_Num = ToolsShare.Nvl(sp1txtHRsrvPerRoomNum.Text, 0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Occ_Room_Num = ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Night_Cost = ToolsShare.Nvl(sp1txtHRsrvPerNightCost.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Night_Price = ToolsShare.Nvl(sp1txtHRsrvPerNightPrice.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Night_Profit = ToolsShare.Nvl(sp1txtHRsrvPerNightProfit.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Total_Cost = ToolsShare.Nvl(sp1txtHRsrvPerTotalCost.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Total_Profit = ToolsShare.Nvl(sp1txtHRsrvPerTotalProfit.Text, 0.0);
            _TrmHotelReservationPeriodOne.H_Rsrv_Per_Total_Sales = ToolsShare.Nvl(sp1txtHRsrvPerTotalSales.Text, 0.0);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient svc = HitWcfFactory.Create<RENVAREX.Silverlight.TrmHotelReservationPeriodsService.svcHotelReservationPeriodsClient>();
            svc.SaveAndCheckPeriodOverlappingCompleted += new EventHandler<SaveAndCheckPeriodOverlappingCompletedEventArgs>(SaveAndCheckPeriodOverlapping_Completed);
            svc.SaveAndCheckPeriodOverlappingAsync(_TrmHotelReservationPeriodOne);
        }

        /// <summary>
        /// Reads the server's string list. One string containing "@" means the period was saved.
        /// Any other non-empty list names the overlapping periods, and an empty list also means the
        /// period is accepted into the grid.
        /// </summary>
        private void SaveAndCheckPeriodOverlapping_Completed(object sender, SaveAndCheckPeriodOverlappingCompletedEventArgs e)
        {
            #region Handle Error

            // The error check reads the first returned string.
            string vErrorDetails = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (vErrorDetails != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErrorDetails);
                return;
            }

            #endregion
            // Earlier highlights are cleared before this save's result is read.
            _OverLappingId.Clear();
            if (e.Result.Count > 0)
            {
                _OverLappingId = e.Result;
                
                // The text after the first '@' is the saved row's id. Storing it on the entity
                // lets a later edit or delete of this row target the server record.
                if (_OverLappingId[0].Contains("@"))
                {
                    // H_Rsrv_Per_Id Getbackd
                    _TrmHotelReservationPeriodOne.H_Rsrv_Per_Id = ToolsShare.Nvl(_OverLappingId[0].Split(new char[] { '@' })[1], 0m);
                    _OverLappingId.Clear();
                    // Refresh
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = TrmHotelReservationPeriod;
                }
                else
                {
                    // On overlap, the list is kept and the grid is rebound, so dg1_LoadingRow
                    // paints the listed periods red. The method returns before anything is added,
                    // so the panel keeps the entered values for correction.
                    MybusyIndicator.IsBusy = false;
                    // Refresh
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = TrmHotelReservationPeriod;
                    return;
                }

            }
            else
            {
                // Refresh
                dg1.ItemsSource = null;
                dg1.ItemsSource = TrmHotelReservationPeriod;
            }



                // An index of -1 appends a new row. Any other index replaces the row that was
                // being edited.
                if (_sp1RowIndex == -1)
                    TrmHotelReservationPeriod.Add(_TrmHotelReservationPeriodOne);
                else if (_sp1RowIndex > -1)
                {
                    TrmHotelReservationPeriod[_sp1RowIndex] = null;
                    TrmHotelReservationPeriod[_sp1RowIndex] = _TrmHotelReservationPeriodOne;
                }

                // Resets the panel to add mode. The id reset makes the next save an insert, for
                // example after editing the row at index 2.
                _sp1RowIndex = -1;

                sp1HRsrvPerId = default(decimal);

                Tools.ClearStackPanelFields(sp1);
                txbAddRow.Text = "اضافة";
                MybusyIndicator.IsBusy = false;
            
        }

        // Screen Soft Coding
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Only runs while overlap ids are pending. Rows whose id is in the list get a red
            // background and white text, and all other loaded rows get a white background and
            // black text.
            if (_OverLappingId.Count != 0)
            {
                TrmHotelReservationPeriods obj = e.Row.DataContext as TrmHotelReservationPeriods;
                if (obj != null)
                {
                    // Ids are compared with the server's strings through Nvl, using an empty
                    // string as the fallback.
                    if (_OverLappingId.Contains(ToolsShare.Nvl(obj.H_Rsrv_Per_Id, "")))
                    {
                        e.Row.Background = new SolidColorBrush(Colors.Red);
                        e.Row.Foreground = new SolidColorBrush(Colors.White);
                    }
                    else
                    {
                        e.Row.Background = new SolidColorBrush(Colors.White);
                        e.Row.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
        }


        private void btnGetData_Click(object sender, RoutedEventArgs e)
        {
        }

        #region Tab Order for winform TabIndex csProperty for textboxes
        /// <summary>
        /// Registers the panel controls in tab order. The list starts from the grid and runs
        /// through each field in the panel's order, down to the save button.
        /// </summary>
        private void TabOrder()
        {
            #region Tab order  dgWinname, control order alphabetical
            tabOrder.ClearDics();
            // ScrollWidth starts at 96 before any control is registered. sp1 takes its final value
            // below.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            // 1- start from here
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(sp1dtpHRsrvPerFromDate, "");
            tabOrder.ControlLstAdd(sp1dtpHRsrvPerToDate, "");
            tabOrder.ControlLstAdd(sp1dtpHRsrvPerFromDateH, "");
            tabOrder.ControlLstAdd(sp1dtpHRsrvPerToDateH, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerNightOccRate, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerNightNum, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerOccNightNum, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerRoomOccRate, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerRoomNum, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerOccRoomNum, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerNightCost, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerNightPrice, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerNightProfit, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerTotalCost, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerTotalProfit, "");
            tabOrder.ControlLstAdd(sp1txtHRsrvPerTotalSales, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // The from-date picker is registered a second time with the "#1" tag, right after
            // btnAddRow.
            tabOrder.ControlLstAdd(sp1dtpHRsrvPerFromDate, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            #endregion

            // The panel width is taken from the tab helper after all controls are registered.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
        /// <summary>
        /// The scrolls are connected only once. UpdateLayout forces a layout pass first, so sp1's
        /// sizes are current when ConnectScroll measures them.
        /// </summary>
        private void sv1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!ScrollViewConnect.IsConnected)
            {
                sp1.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }

        private void dg1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!ScrollViewConnect.IsConnected)
            {
                sp1.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }
        }



        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// True puts the screen in editing mode: the panel, grid, save and cancel are enabled, and
        /// new, delete and edit are disabled. False reverses all of these.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;

            sv1.IsEnabled = vVal;
            dg1.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
        }
        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            System.Windows.Controls.ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            System.Windows.Controls.ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            System.Windows.Controls.ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Attaches the custom date rules to both period pickers and makes the night count required
        /// on save.
        /// </summary>
        private void MyValidation()
        {
            // The delegate reads vErorrMessageState. DateCal sets that state before it raises
            // validation on a picker.
            RENVAREX.Silverlight.Controls.CustomValidationHIT dtpHRsrvPerFromDateValidationHIT = new RENVAREX.Silverlight.Controls.CustomValidationHIT();
            dtpHRsrvPerFromDateValidationHIT.customDel = sp1dtpHRsrvPerFromDate_Validation;
            sp1dtpHRsrvPerFromDate.SetValidationDtp(dtpHRsrvPerFromDateValidationHIT);

            RENVAREX.Silverlight.Controls.CustomValidationHIT dtpHRsrvPerToDateValidationHIT = new RENVAREX.Silverlight.Controls.CustomValidationHIT();
            dtpHRsrvPerToDateValidationHIT.customDel = sp1dtpHRsrvPerToDate_Validation;
            sp1dtpHRsrvPerToDate.SetValidationDtp(dtpHRsrvPerToDateValidationHIT);
            

            RENVAREX.Silverlight.Controls.CustomValidation txtHRsrvPerNightNum = new RENVAREX.Silverlight.Controls.CustomValidation();
            sp1txtHRsrvPerNightNum.SetValidation(txtHRsrvPerNightNum, ValidationType.NotNullOnSave);

        }
        /// <summary>
        /// Turns the state that DateCal left into a validation error on the from-date picker. An
        /// empty state returns null, which clears the error.
        /// </summary>
        public string sp1dtpHRsrvPerFromDate_Validation(string vStr)
        {
            if (this.vErorrMessageState == "DateNotInRange")
                throw new ValidationException(HITMessages.DateNotInRange);
            else if (this.vErorrMessageState == "DateAfterToDate")
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.DateAfterToDate);
            return null;
        }
        /// <summary>
        /// The matching rule for the to-date picker. It reports "before from date" instead of
        /// "after to date".
        /// </summary>
        public string sp1dtpHRsrvPerToDate_Validation(string vStr)
        {
            if (this.vErorrMessageState == "DateNotInRange")
                throw new ValidationException(HITMessages.DateNotInRange);
            else if (this.vErorrMessageState == "DateBeforeFromDate")
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.DateBeforeFromDate);
            return null;
        }
        #region sp1 coding 

        /// <summary>
        /// Formats the typed occupancy rate and derives the occupied nights from it. For example,
        /// 10 nights at 30 gives 3.
        /// </summary>
        private void sp1txtHRsrvPerNightOccRate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {                
                _sv1NightOccRate = ToolsShare.Nvl(sp1txtHRsrvPerNightOccRate.Text, 0.0);
                sp1txtHRsrvPerNightOccRate.Text = _sv1NightOccRate.ToString(_Companies.Company_Digital_Format);
                if (sp1dtpHRsrvPerFromDate.Text.Length > 0 && sp1dtpHRsrvPerToDate.Text.Length > 0)
                {
                    // The day difference between the picked dates is the night count. A difference
                    // of 0 counts as 1 night, so a same-day period is not treated as zero nights.
                    int b = Tools.GetDifferenceDays(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text));
                    if (b == 0) b = 1;
                    sp1txtHRsrvPerOccNightNum.Text = ((ToolsShare.Nvl(b, 1.0) )* _sv1NightOccRate / 100.0).ToString(_Companies.Company_Digital_Format);
                    CalcNightCost();
                }

            }
        }

        /// <summary>
        /// Goes the other way: it derives the occupancy rate from the occupied nights. For example,
        /// 3 occupied of 10 nights gives 30. The result is rounded to 2 places.
        /// </summary>
        private void sp1txtHRsrvPerOccNightNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // A zero night count is set to 1 before CalcNight recomputes it. This avoids
                // dividing by zero when the dates are empty and the count stays at 1.
                if (ToolsShare.Nvl(sp1txtHRsrvPerNightNum.Text, 1.0) == 0.0) 
                    sp1txtHRsrvPerNightNum.Text = "1";
                CalcNight();
                sp1txtHRsrvPerNightOccRate.Text = Math.Round((ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 1.0) / ToolsShare.Nvl(sp1txtHRsrvPerNightNum.Text, 1.0)) * 100.0, 2).ToString();
                CalcNightCost();
            }
        }

        /// <summary>
        /// Derives the occupied rooms from the room occupancy rate and the hotel's room total. For
        /// example, a rate of 25 with 40 rooms gives 10.
        /// </summary>
        private void sp1txtHRsrvPerRoomOccRate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // A rate of 0 is replaced by 1 before the calculation, so 40 rooms then give 0.4
                // occupied rooms.
                if (ToolsShare.Nvl(sp1txtHRsrvPerRoomOccRate.Text, 1.0) == 0.0)
                    sp1txtHRsrvPerRoomOccRate.Text = "1";

                sp1txtHRsrvPerOccRoomNum.Text = Math.Round(ToolsShare.Nvl(_RoomTotal, 0) * (ToolsShare.Nvl(sp1txtHRsrvPerRoomOccRate.Text, 1.0) / 100.0), 2).ToString();
                CalcNightCost();
            }
        }

        /// <summary>
        /// Derives the room occupancy rate from the occupied rooms and the room count field. For
        /// example, 10 of 40 gives 25. A room count of 0 is raised to 1 before dividing.
        /// </summary>
        private void sp1txtHRsrvPerOccRoomNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (ToolsShare.Nvl(sp1txtHRsrvPerRoomNum.Text, 1.0) == 0.0)
                    sp1txtHRsrvPerRoomNum.Text = "1";
                sp1txtHRsrvPerRoomOccRate.Text = Math.Round((ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 1.0) / ToolsShare.Nvl(sp1txtHRsrvPerRoomNum.Text, 1.0)) * 100.0, 2).ToString();
                CalcNightCost();
            }
        }

        /// <summary>
        /// Marks that the first focus control has been left, which stops ChildWindow_LayoutUpdated
        /// from pulling focus back. It then checks the dates if anything was typed.
        /// </summary>
        private void sp1dtpHRsrvPerFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            _FisrtFocusControlFlag = 1;
            if (_TextChangedFlag.Value)
            {
                DateCal("dtpHRsrvPerFromDate");
            }
        }

        private void sp1dtpHRsrvPerToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DateCal("dtpHRsrvPerToDate");
            }
        }
        /// <summary>
        /// Checks both picked dates against the reservation bounds and against each other. The
        /// result is recorded in vErorrMessageState, and validation is raised on the picker
        /// concerned, so the delegates from MyValidation report it.
        /// </summary>
        private void DateCal(string vControlName)
        {
            // Cleared first, so that a valid pair raises validation with an empty state and
            // removes any earlier error.
            this.vErorrMessageState = "";
            // Nothing is checked until both pickers have text.
            if (sp1dtpHRsrvPerFromDate.Text.Length > 0 && sp1dtpHRsrvPerToDate.Text.Length > 0)
            {
                int chkFromFate = 0;
                int chkToFate = 0;

                // A date is in range when it lies between the reservation's from and to dates,
                // both ends included, compared as numbers through Nvl.
                if (ToolsShare.Nvl(_HRsrvFromDate, 0) <= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), 0) &&
                    ToolsShare.Nvl(_HRsrvToDate, 0) >= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), 0))
                    chkFromFate = 1;
                else
                {
                    this.vErorrMessageState = "DateNotInRange";
                    Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerFromDate);
                }
                if (ToolsShare.Nvl(_HRsrvFromDate, 0) <= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text), 0) &&
                      ToolsShare.Nvl(_HRsrvToDate, 0) >= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text), 0))
                    chkToFate = 1;
                else
                {
                    this.vErorrMessageState = "DateNotInRange";
                    Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerToDate);
                }

                // Order is checked only when both dates are in range. A from-date equal to the
                // to-date passes and counts as 1 night in CalcNight.
                if (chkFromFate == 1 && chkToFate == 1)
                {
                    // diff from picker one vs.picker two
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), 0) <= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text), 0))
                    {
                        // The nights are recomputed for the valid pair. Both pickers are then
                        // revalidated with an empty state to clear any earlier error.
                        CalcNight();
                        Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerFromDate);
                        Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerToDate);
                    }
                    else
                    {
                        // When the dates are in the wrong order, the error goes on the picker that
                        // just lost focus, with the message that suits that side.
                        if (vControlName == "dtpHRsrvPerFromDate")
                        {
                            this.vErorrMessageState = "DateAfterToDate";
                            Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerFromDate);
                        }
                        if (vControlName == "dtpHRsrvPerToDate")
                        {
                            this.vErorrMessageState = "DateBeforeFromDate";
                            Extensions.RaiseValidationErrorDtp(sp1dtpHRsrvPerToDate);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets the night count from the picked dates. With a missing date it defaults to 1, and a
        /// zero-day difference also becomes 1.
        /// </summary>
        private void CalcNight()
        {
            sp1txtHRsrvPerNightNum.Text = "1";
            if (sp1dtpHRsrvPerFromDate.Text.Length > 0 && sp1dtpHRsrvPerToDate.Text.Length > 0)
            {
                int ss = Tools.GetDifferenceDays(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text)) == 0 ? 1 : Tools.GetDifferenceDays(ToolsShare.Date_To_Char(sp1dtpHRsrvPerFromDate.Text), ToolsShare.Date_To_Char(sp1dtpHRsrvPerToDate.Text));
                sp1txtHRsrvPerNightNum.Text = ss.ToString();
            }
        }
        /// <summary>
        /// Works out the cost per occupied room-night when all four inputs are present. The cost of
        /// vacant room-nights is spread over the occupied ones and added to the base night cost,
        /// and CalcOther then derives profit, totals and sales.
        /// </summary>
        private void CalcNightCost()
        {

            // A zero occupancy is blanked. The length checks below then skip the calculation, so
            // dividing by a zero occupancy never happens.
            if (ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text,0) == 0)
                sp1txtHRsrvPerOccRoomNum.Text = "";
            if (ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text,0) == 0)
                sp1txtHRsrvPerOccNightNum.Text = "";

            if (sp1dtpHRsrvPerFromDate.Text.Length > 0 && sp1dtpHRsrvPerToDate.Text.Length > 0 && sp1txtHRsrvPerOccRoomNum.Text.Length > 0 && sp1txtHRsrvPerOccNightNum.Text.Length > 0)
            {
                // The night count is refreshed from the dates first, so the vacant-night term uses
                // the current period length.
                CalcNight();
                // Vacant cost is the vacant rooms times the vacant nights times the base cost. For
                // example, 10 rooms with 6 occupied over 5 nights with 3 occupied at a base cost
                // of 100 gives (10-6)*(5-6+3... namely (10-6)*(5-3)*100 = 800.
                double NVacentDay = (ToolsShare.Nvl(sp1txtHRsrvPerRoomNum.Text, 0.0) - ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 0.0)) * (ToolsShare.Nvl(sp1txtHRsrvPerNightNum.Text, 0.0) - ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 0.0)) * _NightCost;
                // The vacant cost is divided by the occupied nights and the occupied rooms, and
                // the base cost is added. For example, 800/3/6 + 100 ≈ 144.44.
                _sv1NightCost = (ToolsShare.Nvl(NVacentDay, 1.0) / ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 1.0) / ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 1.0)) + _NightCost;
                
                sp1txtHRsrvPerNightCost.Text = _sv1NightCost.ToString(_Companies.Company_Digital_Format);
                // CalcOther reads the night cost back from the formatted text, so the company
                // format's rounding carries into the totals.
                CalcOther();
            }
        }
        /// <summary>
        /// Profit per night is the price minus the cost. Each total is occupied nights times
        /// occupied rooms times the per-night figure. For example, with a price of 200 and a cost
        /// of 144.44, the profit is 55.56, and over 3 nights and 6 rooms the cost is 2600, the
        /// profit 1000 and the sales 3600.
        /// </summary>
        private void CalcOther()
        {
            _sv1NightProfit = ToolsShare.Nvl(sp1txtHRsrvPerNightPrice.Text, 0.0) - ToolsShare.Nvl(sp1txtHRsrvPerNightCost.Text, 0.0);
            sp1txtHRsrvPerNightProfit.Text = _sv1NightProfit.ToString(_Companies.Company_Digital_Format);
            // Every factor is read back from the panel text, so an empty price yields 0 sales and
            // a negative profit.
            sp1txtHRsrvPerTotalCost.Text = (ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerNightCost.Text, 0.0)).ToString(_Companies.Company_Digital_Format);
            sp1txtHRsrvPerTotalProfit.Text = (ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerNightProfit.Text, 0.0)).ToString(_Companies.Company_Digital_Format);
            sp1txtHRsrvPerTotalSales.Text = (ToolsShare.Nvl(sp1txtHRsrvPerOccNightNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerOccRoomNum.Text, 0.0) * ToolsShare.Nvl(sp1txtHRsrvPerNightPrice.Text, 0.0)).ToString(_Companies.Company_Digital_Format);
        }
        #endregion
        /// <summary>
        /// The scroll link is rebuilt once the window has loaded. The object made in the
        /// constructor is replaced and has to connect again.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {

            ConnectScrollView();
        }
        /// <summary>
        /// Connects the scrolls after a forced layout pass, and only if they are not connected yet.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                ScrollViewConnect.ConnectScroll();
            }

        }
        /// <summary>
        /// LayoutUpdated fires on every layout pass. Focus keeps returning to the from-date picker
        /// until it has been left once.
        /// </summary>
        private void ChildWindow_LayoutUpdated(object sender, EventArgs e)
        {
            // force first focus control to connect with scrollbar

            if (_FisrtFocusControlFlag == 0)
                sp1dtpHRsrvPerFromDate.Focus();
 
        }

        private void btnAddRow_Click_1(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Drops any edit in progress and returns the panel to add mode, the same reset that a
        /// successful save performs. Validation errors on display are cleared first.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Clear Validtion message
            validationSummary.Errors.Clear();
            // Without this reset, the next save would still replace the row that was being edited.
            _sp1RowIndex = -1;
            sp1HRsrvPerId = default(decimal);
            Tools.ClearStackPanelFields(sp1);
            txbAddRow.Text = "اضافة";
        }
    }
}
