/*
 * Loads, shows and edits the sales records of one plane flight: each record says who is debited (a
 * source or an account), how many seats were sold and at what price. The constructor starts a
 * chain of service calls, each completion handler starting the next: company info, combo lists,
 * the flight header, the flight's roots, total and reserved seat counts, and finally the sales
 * grid. The sp1 panel is the editor for one row. Edit copies a grid row into it, and AddRow saves
 * it; on success Save_Completed puts the row into the grid and recounts reserved seats. The _sp1
 * fields carry the row index and ids of the record being edited across these calls, and
 * _ArrTrmFlightsSalesRoots is passed along to the seat-count and save calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RENVAREX.Silverlight.TtmFlightsSalesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Entities.TRM;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Search;
using System.Globalization;
using RENVAREX.Silverlight.Controls;
using System.Windows.Data;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgFlightsSales : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting when loading this page's language texts and
        /// permissions.
        /// </summary>
        private string _ScreenPerm = "pgTrmFlightsSales";

        /// <summary>
        /// Filled by GetCompanyInfo_Completed; its Company_Digital_Format formats every price and
        /// total, so the edit and recalculation handlers depend on it having loaded.
        /// </summary>
        private Companies _Companies;

        /// <summary>
        /// The debit-type entries taken from the FillComboes result; used both by the panel combo
        /// and by the grid column converter.
        /// </summary>
        private List<ListOfCombo> lstComIdDebitType;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// The grid's item source; replaced by the loaded list, or created empty when the load
        /// returns null or when AddRow finds none.
        /// </summary>
        private ObservableCollection<Flight_Source_Acc> FlightSourceAccs;
        /// <summary>
        /// Holds the one entity sent by each save; AddRow clears it before adding.
        /// </summary>
        ObservableCollection<TrmFlightsSales> FlightSourceAccsForSave = new ObservableCollection<TrmFlightsSales>();
        /// <summary>
        /// Entries are appended on each delete click and the whole collection is sent, so each
        /// DeleteAsync call carries every entry added so far on this page.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();


        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1; ConnectScrollView connects it only once.
        /// </summary>
        private ConnectScrolls ScrollViewConnect;
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Root ids of the plane flight, fetched from the service and passed unchanged to the
        /// seat-count and save calls.
        /// </summary>
        private ObservableCollection<decimal?> _ArrTrmFlightsSalesRoots;
        
        /// <summary>
        /// Converter that yields a row's debit name, used by the grid column and by the edit
        /// handler to fill the name box.
        /// </summary>
        pgFlightsSalesConverter ConVerFlightsSales;

        public FloatingWindowHost FloatingWinHst;
        private Controls.FloatingWindow1 _FloatingWindowHosted;

        private System.Windows.Controls.ChildWindow _ChildWindowHosted;

        public event EventHandler Closed;

        /// <summary>
        /// Set by whoever hosts this page in a child window; OKButton_ClickEvent closes that window
        /// through DialogResult.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();

        }

        /// <summary>
        /// Sets the hosting window's DialogResult first, when there is one, and then raises Closed
        /// for any listener.
        /// </summary>
        private void OKButton_ClickEvent()
        {
            if (this.ChildWindowHosted != null) this.ChildWindowHosted.DialogResult = true;
            if (this.Closed != null) this.Closed(this, new RoutedEventArgs());
        }



        /// <summary>
        /// Chosen account id; null means none was picked, which the validator rejects for debit
        /// type 47.
        /// </summary>
        private decimal? _sp1AccId;
        /// <summary>
        /// Chosen source id; 0 means none was picked, which the validator rejects for debit type
        /// 46.
        /// </summary>
        private decimal _sp1SourceId = 0;
        /// <summary>
        /// Id of the record being edited, 0 for a new one; sent as the first argument of SaveAsync.
        /// </summary>
        private decimal _sp1FlightSalesId;
        /// <summary>
        /// -1 means the panel holds a new record; otherwise it is the grid index of the row being
        /// edited, used by AddRow and Save_Completed.
        /// </summary>
        private int _sp1RowIndex = -1;

        /// <summary>
        /// Set by the constructor, and overwritten by the edit handler with the Plane_Flight_Id of
        /// the selected row.
        /// </summary>
        private decimal _PlaneFlightId;

        /// <summary>
        /// Built together by AddRow: the first goes to the server, and the second replaces or joins
        /// the grid row once the save succeeds.
        /// </summary>
        private TrmFlightsSales _TrmFlightsSalesOne;
        private Flight_Source_Acc _Flight_Source_AccOne;

        /// <summary>
        /// Shared with the TextChangeFlag helper, so the name box's LostFocus opens a search only
        /// after the text changed since the last one.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Builds the page for one plane flight and starts two independent async loads: permissions
        /// and the company-info chain.
        /// </summary>
        public pgFlightsSales(decimal vPlaneFlightId)  
        {
            _Lng = CommonValues.Lng;

            _PlaneFlightId = vPlaneFlightId;

            InitializeComponent();

            // Mirrors the layout for Arabic; other languages keep the default flow.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The layout stays invisible (opacity 0, set below) until GetPerm_Completed has
            // applied the language texts and permissions.
            _LangPermSetting = new LangPermSetting(LayoutRoot,_ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;

            new TextChangeFlag(sp1txtFlightSalesDebitNameA, _TextChangedFlag);
            MyValidation();
            TabOrder();

            ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);

            // The current culture is cloned because a shared CultureInfo can be read-only, and
            // setting ShortDatePattern on a read-only instance throws. The writable copy makes
            // short dates on this thread read yyyy/MM/dd, which AddRow relies on for
            // Creation_Date.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";


            dtpPlaneFlightDateGo.SelectedDateFormat = DatePickerFormat.Short;

            // The busy indicator stays on until an error branch or the finally block of
            // GetFlightSalesFromPlaneFlightId_Completed turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // First link of the load chain; its completion starts FillComboes.
            SerSServeService.svcSServeClient GetCompanyInfo = RenvarexWcfFactory.Create<SerSServeService.svcSServeClient>();
            GetCompanyInfo.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            GetCompanyInfo.GetCompanyInfoAsync();

        }


        /// <summary>
        /// Applies the loaded language texts and permission settings, then shows the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Tools.IsErrorEntity returns the sentinel "CONTINUE" for a normal result and a message
        /// otherwise; on a message the chain stops here and the busy indicator is cleared.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            string ReStr = Tools.IsErrorEntity<Companies>(e.Result);
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }

            _Companies = e.Result;

            TtmFlightsSalesService.svcFlightsSalesClient FillComboes = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
            FillComboes.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            FillComboes.FillComboesAsync();
        }



        /// <summary>
        /// Registers the panel controls in tab order, then the combo again under the "#1" key and
        /// the OK button. TabOderedCount starts at 1 and is reduced by one after all are added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            // الترتيب الأصلي
           tabOrder.ControlLstAdd(this.sp1cmbComIdDebitType);
           tabOrder.ControlLstAdd(this.sp1txtFlightSalesDebitNameA);
            tabOrder.ControlLstAdd(this.sp1txtFlightSalesSeatsNum);
            tabOrder.ControlLstAdd(this.sp1txtFlightSalesSeatsPrice);
            tabOrder.ControlLstAdd(this.sp1txtFlightSalesSeatsTotals);
            tabOrder.ControlLstAdd(this.btnAddRow);

            tabOrder.ControlLstAdd(this.sp1cmbComIdDebitType,"#1");
            tabOrder.ControlLstAdd(this.btnOk);

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }


        /// <summary>
        /// Both name boxes share one custom validator that checks the picked id for the chosen
        /// debit type; the seat count, price and total boxes are set to integer validation.
        /// </summary>
        private void MyValidation()
        {
            CustomValidationRENVAREX customValNot = new CustomValidationRENVAREX();
            customValNot.customDel = new CustomValidationRENVAREX.CustomDel(sp1txtFlightSalesDebitNameA_Validation);

            this.sp1txtFlightSalesDebitNameA.SetValidation(customValNot);
            this.sp1txtFlightSalesDebitNameE.SetValidation(customValNot);

            CustomValidation customVal = new CustomValidation();
            this.sp1txtFlightSalesSeatsNum.SetValidation(customVal, ValidationType.Integer);
            this.sp1txtFlightSalesSeatsPrice.SetValidation(customVal, ValidationType.Integer);
            this.sp1txtFlightSalesSeatsTotals.SetValidation(customVal, ValidationType.Integer);
        }

        /// <summary>
        /// Validation is signalled by throwing ValidationException. Debit type 46 needs a picked
        /// source (_sp1SourceId not 0), and 47 needs a picked account (_sp1AccId not null). An
        /// empty selection counts as 0 and, like any other type, passes; the text is returned
        /// unchanged.
        /// </summary>
        public string sp1txtFlightSalesDebitNameA_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 46)
            {
                if (this._sp1SourceId == 0)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.NoSource);
                }
            }
            else if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 47)
            {
                if (this._sp1AccId == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.NoAccountName);
                }
            }
            return vStrValue;
        }

        private void GetFlightSalesFromPlaneFlightId_Completed(object sender, TtmFlightsSalesService.GetFlightSalesFromPlaneFlightIdCompletedEventArgs e)
        {
            // The error check reads the first element only when a result was returned, so a null
            // result reaches the null branch below.
            string ReStr = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<Flight_Source_Acc>(e.Result.FirstOrDefault());
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }

            try
            {
                // A null result still leaves a bound, empty collection: a new one on first load,
                // or the existing one cleared with Tools.ClearFields.
                if (e.Result== null)
                {
                    if (this.FlightSourceAccs == null)
                    {
                        this.FlightSourceAccs = new ObservableCollection<Flight_Source_Acc>();
                    }
                    else
                    {
                        Tools.ClearFields(this.FlightSourceAccs);
                    }
                }
                else
                {
                    this.FlightSourceAccs = e.Result;
                }

                dg1.ItemsSource = this.FlightSourceAccs;
                
            }
            catch
            {
            }
            finally
            {
                // Last link of the load chain, so the busy indicator is cleared here whether or
                // not binding succeeded.
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// The check looks only at the first entry; after it, the entries named "lstComIdDebitType"
        /// feed the combo, and the grid columns get their converters.
        /// </summary>
        private void FillComboes_Completed(object sender, TtmFlightsSalesService.FillComboesCompletedEventArgs e)
        {
            string ReStr = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }


            ObservableCollection<ListOfCombo> tmpLstcombo = e.Result;

            // Get combo from DB
            this.lstComIdDebitType =  tmpLstcombo.Where(p=>p.EntityName == "lstComIdDebitType").ToList();

            this.sp1cmbComIdDebitType.ItemsSource = this.lstComIdDebitType;
            this.sp1cmbComIdDebitType.SelectedValuePath = "Id";
            
            // The combo shows NameA for Arabic and NameE for English; its value is the entry's Id.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.sp1cmbComIdDebitType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.sp1cmbComIdDebitType.DisplayMemberPath = "NameE";
            }

            // Maps a row's Com_Id_Debit_Type to the NameA of the list entry with that Id.
            RowIDToNameConverter<ListOfCombo,Flight_Source_Acc> refcombo1 = new RowIDToNameConverter<ListOfCombo,Flight_Source_Acc>("Com_Id_Debit_Type", "Id", "NameA");
            refcombo1.ComboList = this.lstComIdDebitType;
            dg1txtComIdDebitType = Tools.GetColFromColName(dg1, "dg1txtComIdDebitType") as DataGridTextColumn;
            // The binding has no Path, so the converter receives the whole row object and picks
            // its own field.
            dg1txtComIdDebitType.Binding = new Binding() { Converter = (IValueConverter)refcombo1, Mode = BindingMode.OneWay };


            ConVerFlightsSales = new pgFlightsSalesConverter();
            dg1txtFlightSalesDebitNameA = Tools.GetColFromColName(dg1, "dg1txtFlightSalesDebitNameA") as DataGridTextColumn;
            // Same pattern: pgFlightsSalesConverter gets the whole row and builds the debit name.
            dg1txtFlightSalesDebitNameA.Binding = new Binding() { Converter = (IValueConverter)ConVerFlightsSales, Mode = BindingMode.OneWay };

            // Next link: loads the plane flight header for _PlaneFlightId.
            TrmCreateFlightService.svcCreateFlightClient GetTrm_Plane_Flights = RenvarexWcfFactory.Create<TrmCreateFlightService.svcCreateFlightClient>();
            GetTrm_Plane_Flights.GetTrmPlaneFlightsCompleted += new EventHandler<TrmCreateFlightService.GetTrmPlaneFlightsCompletedEventArgs>(GetTrmPlaneFlights_Completed);
            GetTrm_Plane_Flights.GetTrmPlaneFlightsAsync(_PlaneFlightId);
        }

        /// <summary>
        /// Fills the header from the first returned flight, so it relies on a non-error result
        /// holding at least one element; the date fields are converted from their stored character
        /// form.
        /// </summary>
        private void GetTrmPlaneFlights_Completed(object sender, RENVAREX.Silverlight.TrmCreateFlightService.GetTrmPlaneFlightsCompletedEventArgs e)
        {
            string ReStr = Tools.IsErrorEntity<TrmPlaneFlights>(e.Result.FirstOrDefault());
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }

            dsptxtPlaneFlightDesc.Text = ToolsShare.Nvl(e.Result[0].Plane_Flight_Desc, "");
            dtpPlaneFlightDateGo.Text = Tools.Char_To_Date(e.Result[0].Plane_Flight_Date_Go);
            dtpPlaneFlightDateBack.Text = Tools.Char_To_Date(e.Result[0].Plane_Flight_Date_Back);



            
            // One client runs three dependent calls: roots, then total seats, then reserved seats.
            // Each handler starts the next, so the roots are known before either count is asked
            // for. All handlers are attached before GetPlaneFlightsRootsAsync starts the sequence.
            TtmFlightsSalesService.svcFlightsSalesClient svcflightSales = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
            
            svcflightSales.GetPlaneFlightsRootsCompleted += new EventHandler<GetPlaneFlightsRootsCompletedEventArgs>(
                (s2, e2) =>
                {
                    _ArrTrmFlightsSalesRoots = e2.Result;
                    svcflightSales.GetPlaneFlightRootSeatsNumAsync(_PlaneFlightId,_ArrTrmFlightsSalesRoots);
                });

            svcflightSales.GetPlaneFlightRootSeatsNumCompleted += new EventHandler<TtmFlightsSalesService.GetPlaneFlightRootSeatsNumCompletedEventArgs>(
                (s1, e1) =>
                {
                    // Null results show as empty text.
                    txtAllSeats.Text = ToolsShare.Nvl(e1.Result,"");
                    svcflightSales.GetFlightSalesSeatsNumReservedAsync(_PlaneFlightId,_ArrTrmFlightsSalesRoots);
                });
            svcflightSales.GetFlightSalesSeatsNumReservedCompleted += new EventHandler<TtmFlightsSalesService.GetFlightSalesSeatsNumReservedCompletedEventArgs>(
                (s3,e3) =>
                {
                    txtSeatsReserved.Text = ToolsShare.Nvl(e3.Result,"");
                    // Available seats are total minus reserved, with empty text counting as 0: 120
                    // total and 95 reserved give 25; 130 reserved gives -10, which
                    // txtSeatsAvailableChangeBackground paints red.
                    txtSeatsAvailable.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtAllSeats.Text,0) - ToolsShare.Nvl(txtSeatsReserved.Text,0),"");

                    // The sales list handler is attached only inside this completion, so it is
                    // registered once per page load, after the seat counts.
                    svcflightSales.GetFlightSalesFromPlaneFlightIdCompleted += new EventHandler<TtmFlightsSalesService.GetFlightSalesFromPlaneFlightIdCompletedEventArgs>(GetFlightSalesFromPlaneFlightId_Completed);
                    svcflightSales.GetFlightSalesFromPlaneFlightIdAsync(_PlaneFlightId);
                    txtSeatsAvailableChangeBackground();
                });
            svcflightSales.GetPlaneFlightsRootsAsync(_PlaneFlightId);

            

        }



        private void ConnectScrollView()
        {
            // Connects only on the first call; later calls do nothing.
            if (this.ScrollViewConnect.IsConnected == false)
            {
                this.ScrollViewConnect.ConnectScroll();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Queues a delete request for the selected row's Flight_Sales_Id (null becomes 0) and
        /// sends it. The row is removed from the grid only when the service returns 1. The row is
        /// looked up by dg1.SelectedIndex as it stands when the reply arrives.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeletedEntityInfo deletedEntityInfoOne = new DeletedEntityInfo();
            deletedEntityInfoOne.EntityName = "TrmFlightsSales";
            deletedEntityInfoOne.ColumnName = "Flight_Sales_Id";
            deletedEntityInfoOne.ColumnData = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Id, 0M);
            this.DeletedEntitiesInfo.Add(deletedEntityInfoOne);

            TtmFlightsSalesService.svcFlightsSalesClient Delete = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
            Delete.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>((ss, ee) =>
            {
                this.MybusyIndicator.IsBusy = false;
                if (ee.Result == 1)
                {
                    this.FlightSourceAccs.Remove(FlightSourceAccs[dg1.SelectedIndex]);
                }

            });
            Delete.DeleteAsync(this.DeletedEntitiesInfo);

            // The busy indicator is turned on after the call is issued; the completion handler
            // turns it off again.
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Loads the selected row into the panel and records its index and ids, switching AddRow
        /// from insert to update for that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            _sp1FlightSalesId = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Id, 0M);
            // An Acc_Id of 0 or null is kept as null, so the validator treats the account as not
            // chosen.
            this._sp1AccId = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Acc_Id, 0M); if (_sp1AccId == 0M) { _sp1AccId = null; }
            sp1cmbComIdDebitType.SelectedValue = FlightSourceAccs[dg1.SelectedIndex].Com_Id_Debit_Type;
            // The name box gets the same text the grid column shows, built by the converter from
            // the whole row.
            sp1txtFlightSalesDebitNameA.Text = ToolsShare.Nvl(ConVerFlightsSales.Convert(FlightSourceAccs[dg1.SelectedIndex], typeof(System.String), null, Thread.CurrentThread.CurrentCulture),"");
            sp1txtFlightSalesDebitNameE.Text = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Debit_Name_E,"");
            sp1txtFlightSalesSeatsNum.Text = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Seats_Num,"");
            // Price and total are shown in the company's number format; missing values show as 0
            // in that format.
            sp1txtFlightSalesSeatsPrice.Text = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Seats_Price, 0D).ToString(_Companies.Company_Digital_Format);
            sp1txtFlightSalesSeatsTotals.Text = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Flight_Sales_Seats_Totals, 0D).ToString(_Companies.Company_Digital_Format);
            this._sp1SourceId = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Source_Id, 0M);
            this._PlaneFlightId = ToolsShare.Nvl(FlightSourceAccs[dg1.SelectedIndex].Plane_Flight_Id, 0M);
            // Switches the button caption to its edit text; Save_Completed restores the add
            // caption.
            txbAddRow.Text = "تعديل";
        }
        /// <summary>
        /// Validates the name box first, since a missing source or account blocks the save. When
        /// the grid exists but is empty, the roots are fetched again before AddRow runs; otherwise
        /// AddRow uses the roots from the load chain.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtFlightSalesDebitNameA.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
                return;

            if (this.FlightSourceAccs != null)
            {
                if (this.FlightSourceAccs.Count() == 0)
                {
                    TtmFlightsSalesService.svcFlightsSalesClient svcflightSales = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
                    svcflightSales.GetPlaneFlightsRootsAsync(_PlaneFlightId);
                    // The handler is attached right after the call; it still receives the result
                    // because the generated client raises completion asynchronously.
                    svcflightSales.GetPlaneFlightsRootsCompleted += new EventHandler<TtmFlightsSalesService.GetPlaneFlightsRootsCompletedEventArgs>
                        (GetPlaneFlightsRoots_Completed);
                    return;
                }
            }
            AddRow();
        }
        /// <summary>
        /// Stores the freshly fetched roots and then saves, so SaveAsync gets current roots.
        /// </summary>
        private void GetPlaneFlightsRoots_Completed(object sender, RENVAREX.Silverlight.TtmFlightsSalesService.GetPlaneFlightsRootsCompletedEventArgs e)
        {
            string ReStr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }

            _ArrTrmFlightsSalesRoots = e.Result;

            AddRow();
        }

        /// <summary>
        /// Builds the record from the panel twice: TrmFlightsSales for the server,
        /// Flight_Source_Acc for the grid. Then it sends only the first; the grid is updated in
        /// Save_Completed.
        /// </summary>
        private void AddRow()
        {
            if (this.FlightSourceAccs == null)
            {
                this.FlightSourceAccs = new ObservableCollection<Flight_Source_Acc>();
                dg1.ItemsSource = this.FlightSourceAccs;
            }

            // Emptied each time, so each SaveAsync carries exactly one entity.
            FlightSourceAccsForSave.Clear();

            _TrmFlightsSalesOne = new TrmFlightsSales();
            _Flight_Source_AccOne = new Flight_Source_Acc();
            // When editing, the grid slot is emptied now and refilled with the new row by
            // Save_Completed if the save succeeds.
            if (_sp1RowIndex > -1)
            {
                this.FlightSourceAccs[_sp1RowIndex] = null;
            }


            _TrmFlightsSalesOne = new TrmFlightsSales();
            _TrmFlightsSalesOne.Flight_Sales_Id =  _sp1FlightSalesId;
            // The account id is stored only for debit type 47; Source_Id below is stored for every
            // type, 0 when no source was picked.
            _TrmFlightsSalesOne.Acc_Id = (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 47M ? _sp1AccId : null);
            _TrmFlightsSalesOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M);
            // Today's date, formatted through the yyyy/MM/dd short pattern set in the constructor
            // and then passed to Date_To_Char.
            _TrmFlightsSalesOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());
            _TrmFlightsSalesOne.Enabled_Flag = 1;
            _TrmFlightsSalesOne.Flight_Sales_Debit_Name_A = ToolsShare.Nvl(sp1txtFlightSalesDebitNameA.Text, "");
            _TrmFlightsSalesOne.Flight_Sales_Debit_Name_E = ToolsShare.Nvl(sp1txtFlightSalesDebitNameE.Text, "");
            // Empty text becomes 0 for seats, price and total.
            _TrmFlightsSalesOne.Flight_Sales_Seats_Num = ToolsShare.Nvl(sp1txtFlightSalesSeatsNum.Text, 0);
            _TrmFlightsSalesOne.Flight_Sales_Seats_Price = ToolsShare.Nvl(sp1txtFlightSalesSeatsPrice.Text, 0D);
            _TrmFlightsSalesOne.Flight_Sales_Seats_Totals = ToolsShare.Nvl(sp1txtFlightSalesSeatsTotals.Text, 0D);
            _TrmFlightsSalesOne.Plane_Flight_Id = _PlaneFlightId;
            _TrmFlightsSalesOne.Source_Id = _sp1SourceId;

            // The grid copy puts the typed names into the debit, account and source name fields
            // alike, so the row has names whichever kind of debit it holds.
            _Flight_Source_AccOne.Flight_Sales_Id =  _sp1FlightSalesId;
            _Flight_Source_AccOne.Acc_Id = (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 47M ? _sp1AccId : null);
            _Flight_Source_AccOne.Com_Id_Debit_Type = ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M);
            _Flight_Source_AccOne.Creation_Date = ToolsShare.Date_To_Char(DateTime.Today.Date.ToShortDateString());
            _Flight_Source_AccOne.Enabled_Flag = 1;
            _Flight_Source_AccOne.Flight_Sales_Debit_Name_A = ToolsShare.Nvl(sp1txtFlightSalesDebitNameA.Text, "");
            _Flight_Source_AccOne.Flight_Sales_Debit_Name_E = ToolsShare.Nvl(sp1txtFlightSalesDebitNameE.Text, "");
            _Flight_Source_AccOne.Acc_Name_A = ToolsShare.Nvl(sp1txtFlightSalesDebitNameA.Text, "");
            _Flight_Source_AccOne.Acc_Name_E = ToolsShare.Nvl(sp1txtFlightSalesDebitNameE.Text, "");
            _Flight_Source_AccOne.Source_Name_A = ToolsShare.Nvl(sp1txtFlightSalesDebitNameA.Text, "");
            _Flight_Source_AccOne.Source_Name_E = ToolsShare.Nvl(sp1txtFlightSalesDebitNameE.Text, "");
            _Flight_Source_AccOne.Flight_Sales_Seats_Num = ToolsShare.Nvl(sp1txtFlightSalesSeatsNum.Text, 0);
            _Flight_Source_AccOne.Flight_Sales_Seats_Price = ToolsShare.Nvl(sp1txtFlightSalesSeatsPrice.Text, 0D);
            _Flight_Source_AccOne.Flight_Sales_Seats_Totals = ToolsShare.Nvl(sp1txtFlightSalesSeatsTotals.Text, 0D);
            _Flight_Source_AccOne.Plane_Flight_Id = _PlaneFlightId;
            _Flight_Source_AccOne.Source_Id = _sp1SourceId;

            
            
            FlightSourceAccsForSave.Add(_TrmFlightsSalesOne);

            TtmFlightsSalesService.svcFlightsSalesClient Save = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
            Save.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A Flight_Sales_Id of 0 is sent for a new record, otherwise the id being edited,
            // together with the single entity and the flight's roots.
            Save.SaveAsync(_sp1FlightSalesId, FlightSourceAccsForSave, _ArrTrmFlightsSalesRoots);
        }



        /// <summary>
        /// Opens a search only when the name text changed since the last search and a debit type is
        /// selected. Type 46 searches the SOURCES table by name, and type 47 searches ACC_SUB; the
        /// typed text is the starting search value.
        /// </summary>
        private void sp1txtFlightSalesDebitNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true && ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0) != 0)
            {
                List<SearchColumnInfo> _SearchColumnInfoList = new List<SearchColumnInfo>();
                SearchLargeData frmSearchOneColumnSen = null;

                if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 46M)
                {

                    // The first column entry names the id key that frmSearchOneColumn_Closed later
                    // looks for in ReValueDic.
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "SOURCE_ID" });

                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "SOURCE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "SOURCE_NAME_A", ColNameE = "SOURCE_NAME_E", ColHeaderA = "اسم المصدر", ColHeaderE = "Name", ColWidth =200 });

                    frmSearchOneColumnSen = new SearchLargeData("SOURCES", "ALL", "SOURCE_NAME_A@الاسم","SOURCE_NAME_E@Name", SearchMode.Text, "SOURCE_ID", _SearchColumnInfoList);
                }
                else if (ToolsShare.Nvl(sp1cmbComIdDebitType.SelectedValue, 0M) == 47M)
                {
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "ACC_ID" });

                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                    _SearchColumnInfoList.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


                    frmSearchOneColumnSen = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم","ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", _SearchColumnInfoList);
                }

                Controls.ChildWindow1 window = new Controls.ChildWindow1();

                frmSearchOneColumnSen.UserState = "From";
                frmSearchOneColumnSen.SearchValue = this.sp1txtFlightSalesDebitNameA.Text;
                frmSearchOneColumnSen.ChildWindowHosted = window;
                window.rootGrid.Children.Add(frmSearchOneColumnSen);

                
                window.Width = 400;
                window.Height = 400;
                String strsearch = "Window ";
                window.Title = strsearch;

                // Closing the window forwards to the search control's Event_Closed, and the search
                // control's Closed event runs frmSearchOneColumn_Closed with the picked values.
                frmSearchOneColumnSen.Closed += new EventHandler(frmSearchOneColumn_Closed);
                window.Closed += new EventHandler(frmSearchOneColumnSen.Event_Closed);
                window.Show();
                // Reset so leaving the box again does not reopen the search until the text
                // changes.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A confirmed search fills either the account or the source id, depending on which id key
        /// the result carries. The name goes into the Arabic or English box to match the UI
        /// language. A cancelled or empty search clears both ids, so the validator then rejects the
        /// name.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic Search_Ins = sender as SearchBasic;
            if (Search_Ins.DialogResult == true && Search_Ins.ReValueDic != null)
            {
                if (Search_Ins.ReValueDic.ContainsKey("ACC_ID"))
                {
                    _sp1AccId = ToolsShare.Nvl(Search_Ins.ReValueDic["ACC_ID"],0M);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtFlightSalesDebitNameA.Text = ToolsShare.Nvl(Search_Ins.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtFlightSalesDebitNameE.Text = ToolsShare.Nvl(Search_Ins.ReValueDic["ACC_NAME_E"], "");
                    }
                }
                else if (Search_Ins.ReValueDic.ContainsKey("SOURCE_ID"))
                {
                    _sp1SourceId = ToolsShare.Nvl(Search_Ins.ReValueDic["SOURCE_ID"],0M);
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtFlightSalesDebitNameA.Text = ToolsShare.Nvl(Search_Ins.ReValueDic["SOURCE_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtFlightSalesDebitNameE.Text = ToolsShare.Nvl(Search_Ins.ReValueDic["SOURCE_NAME_E"], "");
                    }
                }
            }
            else
            {
                _sp1AccId = null;
                _sp1SourceId = 0;
            }
            

            // After a 200 ms wait on a pool thread, focus returns to the name box through the
            // Dispatcher, because controls may only be touched on the UI thread.
            System.Threading.ThreadPool.QueueUserWorkItem(state =>
            {
                System.Threading.Thread.Sleep(200);
                this.Dispatcher.BeginInvoke(delegate
                {
                    sp1txtFlightSalesDebitNameA.Focus();
                });
            });

        }


        /// <summary>
        /// On success the new row is appended, or it replaces the row being edited. The edit state
        /// is then reset and the panel cleared, and reserved seats are recounted. The busy
        /// indicator stays on until that recount returns.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.TtmFlightsSalesService.SaveCompletedEventArgs e)
        {
            string ReStr = Tools.IsErrorEntity(e.Result);
            if (ReStr != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ReStr);
                return;
            }

            if (_sp1RowIndex == -1)
            {
                this.FlightSourceAccs.Add(_Flight_Source_AccOne);
            }
            else if (_sp1RowIndex > -1)
            {
                this.FlightSourceAccs[_sp1RowIndex] = _Flight_Source_AccOne;
            }

            _sp1RowIndex = -1;
            // Resets to 0M rather than null; edit and search set the account id again before the
            // next save needs it.
            _sp1AccId = 0M;
            _sp1SourceId = 0M;
            _sp1FlightSalesId = 0M;

            Tools.ClearStackPanelFields(this.sp1);

            txbAddRow.Text = "اضافة";

            TtmFlightsSalesService.svcFlightsSalesClient svcflightSales = RenvarexWcfFactory.Create<TtmFlightsSalesService.svcFlightsSalesClient>();
            svcflightSales.GetFlightSalesSeatsNumReservedCompleted += new EventHandler<TtmFlightsSalesService.GetFlightSalesSeatsNumReservedCompletedEventArgs>(
                (s3, e3) =>
                {
                    txtSeatsReserved.Text = ToolsShare.Nvl(e3.Result, "");
                    // Same available-seats rule as the initial load: total minus reserved, empty
                    // counting as 0.
                    txtSeatsAvailable.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtAllSeats.Text, 0) - ToolsShare.Nvl(txtSeatsReserved.Text, 0), "");
                    txtSeatsAvailableChangeBackground();

                    this.MybusyIndicator.IsBusy = false;
                    this.btnAddRow.Focus();
                });

            svcflightSales.GetFlightSalesSeatsNumReservedAsync(_PlaneFlightId, _ArrTrmFlightsSalesRoots);
        }




        /// <summary>
        /// Derives the unit price from the total: a total of 1500 over 3 seats gives a price of
        /// 500. Empty seats text counts as 1, and both boxes are reformatted in the company format.
        /// </summary>
        private void sp1txtFlightSalesSeatsTotals_LostFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtFlightSalesSeatsPrice.RaiseValidationError();
            this.sp1txtFlightSalesSeatsNum.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
                return;

            sp1txtFlightSalesSeatsPrice.Text = (ToolsShare.Nvl(sp1txtFlightSalesSeatsTotals.Text, 0D) / ToolsShare.Nvl(sp1txtFlightSalesSeatsNum.Text, 1D)).ToString(_Companies.Company_Digital_Format);
            sp1txtFlightSalesSeatsTotals.Text =  ToolsShare.Nvl(sp1txtFlightSalesSeatsTotals.Text, 0D).ToString(_Companies.Company_Digital_Format);
        }


        /// <summary>
        /// Last available-seat value that was painted; the brushes are rebuilt only when the value
        /// changes.
        /// </summary>
        private int _txtSeatsAvailableOld = 0;
        private void txtSeatsAvailableChangeBackground()
        {
            if (_txtSeatsAvailableOld != ToolsShare.Nvl(txtSeatsAvailable.Text, 0))
            {
                _txtSeatsAvailableOld = ToolsShare.Nvl(txtSeatsAvailable.Text, 0);

                // A negative count, meaning more seats reserved than exist, is shown white on red;
                // otherwise black on white.
                if (_txtSeatsAvailableOld < 0)
                {
                    txtSeatsAvailable.Background = new SolidColorBrush(Colors.Red);
                    txtSeatsAvailable.Foreground = new SolidColorBrush(Colors.White);
                }
                else
                {
                    txtSeatsAvailable.Background = new SolidColorBrush(Colors.White);
                    txtSeatsAvailable.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }


        /// <summary>
        /// Derives the total from the price: a price of 250 with 4 seats gives 1000. Empty boxes
        /// count as 0, and the price is reformatted.
        /// </summary>
        private void sp1txtFlightSalesSeatsPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtFlightSalesSeatsPrice.RaiseValidationError();
            this.sp1txtFlightSalesSeatsNum.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
                return;

            sp1txtFlightSalesSeatsTotals.Text = (ToolsShare.Nvl(sp1txtFlightSalesSeatsPrice.Text, 0D) * ToolsShare.Nvl(sp1txtFlightSalesSeatsNum.Text, 0D)).ToString(_Companies.Company_Digital_Format);
            sp1txtFlightSalesSeatsPrice.Text = ToolsShare.Nvl(sp1txtFlightSalesSeatsPrice.Text, 0D).ToString(_Companies.Company_Digital_Format);
        }

        /// <summary>
        /// Recomputes the total from the current price when the seat count changes; the price box
        /// is left as it is.
        /// </summary>
        private void sp1txtFlightSalesSeatsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            this.sp1txtFlightSalesSeatsNum.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors)
                return;

            sp1txtFlightSalesSeatsTotals.Text = (ToolsShare.Nvl(sp1txtFlightSalesSeatsPrice.Text, 0D) * ToolsShare.Nvl(sp1txtFlightSalesSeatsNum.Text, 0D)).ToString(_Companies.Company_Digital_Format);
        }

        private void btnOk_Click_1(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Changing the debit type clears the name and both picked ids, so a source or account
        /// chosen for one type is not saved under another.
        /// </summary>
        private void sp1cmbComIdDebitType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sp1txtFlightSalesDebitNameA.Text = "";
            _sp1AccId = null;
            _sp1SourceId = 0;
        }
    }
}
