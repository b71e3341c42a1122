/*
 * Lets a user pick a "from" sales man, an optional "to" sales man, visit date and area, then load
 * and move customer accounts between them. btnExecute_Click starts a chain of two service calls:
 * GetInvSalesManRound fills dg1 with the from sales man's rounds, and its completion handler then
 * calls GetInvSalesManTransAccs to fill dg2 with accounts already transferred. Ticking Trans_Flag
 * rows in dg1 and pressing btnTrans saves a transfer. The transfer is temporary with a date, or
 * permanent when chkTransToAcc is checked and no date is given. Ticking Canceled_Flag rows in dg2
 * and pressing btnCanceledTrans cancels transfers, and both saves reload the grids. Input controls
 * share a single changed-text flag that each LostFocus handler consumes, and DGOrder filters both
 * grids by the words in txtAccName.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefSalesManService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Reference.SalesManCards
{
    public partial class pgSalesManTransAccs : Page
    {
        /// <summary>
        /// Search control whose Binding is rerun by cw_SubmitClicked.
        /// </summary>
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Chooses which name column (_A or _E) is read from search results. It starts as Arabic,
        /// so names are read from the _A columns unless this value changes.
        /// </summary>
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        private bool _FirstTime = true;

        private ObservableCollection<InvSalesManVisits> _ListVisits = new ObservableCollection<InvSalesManVisits>();
        /// <summary>
        /// Host for floating windows. SearchArea adds its search window here, so the host must be
        /// assigned before an area search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// Rounds of the from sales man bound to dg1 and the source list for btnTrans. It is null
        /// whenever dg1 has been cleared or the last load returned nothing.
        /// </summary>
        private ObservableCollection<InvSalesManRound> _ListInvSalesManRound;
        /// <summary>
        /// Accounts already transferred, bound to dg2 and read by btnCanceledTrans and the
        /// check-all handlers. It holds the service result as returned, which may be null.
        /// </summary>
        private ObservableCollection<InvSalesManRound> _ListInvSalesManRoundTransed;
        private ObservableCollection<string> _ListDates;
        /// <summary>
        /// A single flag shared by every TextChangeFlag wrapper built in the constructor. LostFocus
        /// handlers act only when it is true and then reset it to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Records which field started the sales man search ("NumFrom", "NumTo", "NameFrom" or
        /// "NameTo"). SearchSalesMan and frmSearchOneColumn_Closed both branch on it, so it must be
        /// set before the search opens.
        /// </summary>
        string _Type = "";

        private LangPermSetting _LangPermSetting;

        InvSalesManVisits _SalesManVisits;

        /// <summary>
        /// Id chosen for the from sales man. A value of null or 0 counts as none chosen, and
        /// Execute, Transfer and Cancel all reject that through Nvl(..., 0) == 0.
        /// </summary>
        private decimal? _SalesManIdFrom = null;
        /// <summary>
        /// Target sales man for transfers. It is required by btnTrans but not by loading or
        /// cancelling.
        /// </summary>
        private decimal? _SalesManIdTo = null;
        /// <summary>
        /// Area filter passed unchanged to both load calls. It is null when no area is selected.
        /// </summary>
        private decimal? _AreaId = null;

        public event EventHandler SubmitClicked;
        TabInexOrder tabOrder = new TabInexOrder();

        #region ==== ctor & MyRegion ====

        public pgSalesManTransAccs()
        {
            InitializeComponent();
            // All seven wrappers share _TextChangedFlag, so an edit in any one field sets the flag
            // that the next LostFocus handler reads.
            TextChangeFlag txtFrmNumFlg = new TextChangeFlag(txtSalesManNumFrom, _TextChangedFlag);
            TextChangeFlag txtFrmNamFlg = new TextChangeFlag(txtSalesManNameFrom, _TextChangedFlag);
            TextChangeFlag txtToNumFlg = new TextChangeFlag(txtSalesManNumTo, _TextChangedFlag);
            TextChangeFlag txtToNamFlg = new TextChangeFlag(txtSalesManNameTo, _TextChangedFlag);
            TextChangeFlag dtpFlg = new TextChangeFlag(dtpVisitedDate, _TextChangedFlag);
            TextChangeFlag txtAreaNameFlg = new TextChangeFlag(txtAreaName, _TextChangedFlag);
            TextChangeFlag txtAccNameFlg = new TextChangeFlag(txtAccName, _TextChangedFlag);
           
            // Starts every filter field empty, so the first LostFocus only acts after real typing.
            ClearFields();

            // Must run after InitializeComponent, because it looks up the date columns in dg1 and
            // dg2.
            ConverterDg();

            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
        }


        private void ClearFields()
        {
            txtSalesManNameFrom.Text = ""; txtSalesManNumFrom.Text = "";
            txtSalesManNameTo.Text = ""; txtSalesManNumTo.Text = ""; dtpVisitedDate.Text = "";
            txtAreaName.Text = "";
        }

        /// <summary>
        /// Rebinds the Round_Date column of both grids through one shared DateConverter with
        /// parameter "Round_Date" in one-way mode. ListSalesManVisits_Completed calls it again
        /// after binding visits.
        /// </summary>
        private void ConverterDg()
        {
            DateConverter<InvSalesManRound> DtCon = new DateConverter<InvSalesManRound>();
            dg1txtRoundDate = Tools.GetColFromColName(dg1, "dg1txtRoundDate") as DataGridTextColumn;
            dg1txtRoundDate.Binding = new System.Windows.Data.Binding() {Converter = DtCon, ConverterParameter = "Round_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            dg2txtRoundDate = Tools.GetColFromColName(dg2, "dg2txtRoundDate") as DataGridTextColumn;
            dg2txtRoundDate.Binding = new System.Windows.Data.Binding() { Converter = DtCon, ConverterParameter = "Round_Date", Mode = System.Windows.Data.BindingMode.OneWay };

        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Tab order is built on load, once the controls exist in the visual tree.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }



        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }


        /// <summary>
        /// First step of the load chain. It sends the from sales man id (0 when null), the selected
        /// date formatted as yyyyMMdd or an empty string when no date is picked, and the area id.
        /// _SalesManIdTo plays no part in loading.
        /// </summary>
        private void LoadDGData()
        {

            var SalesManClient = RenvarexWcfFactory.Create<svcSalesManClient>();

            // Every service client on this page gets 20-minute send and receive timeouts.
            SalesManClient.Endpoint.Binding.SendTimeout = new TimeSpan( 0,20, 0 );
            SalesManClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan( 0, 20, 0 );

            // A fresh client is created on every call, so the handler is attached once per request
            // and handlers do not pile up.
            SalesManClient.GetInvSalesManRoundCompleted += GetInvSalesManRound_Completed;
            SalesManClient.GetInvSalesManRoundAsync(ToolsShare.Nvl(_SalesManIdFrom, 0), 
                                        dtpVisitedDate.SelectedDate == null ? "" : ((DateTime)dtpVisitedDate.SelectedDate).ToString("yyyyMMdd"),
                                        _AreaId  
                );

        }

        /// <summary>
        /// Binds the rounds into dg1 and applies the account-name filter. The finally block always
        /// starts the second call, so dg2 is refreshed even when no rounds come back or binding
        /// throws.
        /// </summary>
        private void GetInvSalesManRound_Completed(object sender, GetInvSalesManRoundCompletedEventArgs e)
        {
            try
            {
                // On an empty result, _ListInvSalesManRound is cleared together with dg1, so no
                // rows from the previous load remain.
                if (e.Result != null && e.Result.Count>0)
                    _ListInvSalesManRound = e.Result;
                else
                {
                    // Shows a message that no transactions were found and refers to earlier
                    // visits. dg1 and the list are then emptied so no rows from a previous load
                    // can be transferred.
                    MessageBoxPopUp.Show("لا يوجد حركات انظر الزيارات السابقة");
                    dg1.ItemsSource = null;
                    _ListInvSalesManRound = null;
                    return;
                }
                
                dg1.ItemsSource = _ListInvSalesManRound;
                // Reapplies any account-name filter to the rows just loaded.
                DGOrder();
            }
            finally
            {
                GetInvSalesManTransAccs();
            }

        }


        /// <summary>
        /// Second step of the chain, sent with the same from id, date string and area as
        /// LoadDGData. It turns the busy indicator on, and its completion handler turns it off.
        /// </summary>
        private void GetInvSalesManTransAccs()
        {
            if (!MybusyIndicator.IsBusy)
                MybusyIndicator.IsBusy = true;

            var SalesManClient = RenvarexWcfFactory.Create<svcSalesManClient>();

            SalesManClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            SalesManClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            SalesManClient.GetInvSalesManTransAccsCompleted += GetInvSalesManTransAccs_Completed;
            SalesManClient.GetInvSalesManTransAccsAsync(ToolsShare.Nvl(_SalesManIdFrom, 0),
                                        dtpVisitedDate.SelectedDate == null ? "" : ((DateTime)dtpVisitedDate.SelectedDate).ToString("yyyyMMdd"),
                                        _AreaId
                );
            
        }


        /// <summary>
        /// Binds the result to dg2 even when it is null, which empties the grid. DGOrder then
        /// filters it only when it has rows.
        /// </summary>
        private void GetInvSalesManTransAccs_Completed(object sender, GetInvSalesManTransAccsCompletedEventArgs e)
        {

            MybusyIndicator.IsBusy = false;

            _ListInvSalesManRoundTransed = e.Result;
            dg2.ItemsSource = _ListInvSalesManRoundTransed;
            DGOrder();

        }
        /// <summary>
        /// Binds a visits result to dg1, or clears dg1 when the result is null, and re-applies the
        /// date column converters after a successful bind.
        /// </summary>
        private void ListSalesManVisits_Completed(object sender, ListSalesManVisitsCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _ListVisits = e.Result;
                dg1.ItemsSource = _ListVisits;
                ConverterDg();

            }
            else
            {
                _ListVisits = null;
                dg1.ItemsSource = _ListVisits;

            }
        }

        

        /// <summary>
        /// Runs only when text changed since the last consumed edit. It opens the number search for
        /// the from sales man, then clears dg1 so rows loaded for an earlier sales man cannot be
        /// transferred.
        /// </summary>
        private void txtSalesManNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _Type = "NumFrom";
                SearchSalesMan();
                _TextChangedFlag.Value = false;
                ClearDg1();
            }
        }

        /// <summary>
        /// Same as the from-number handler, but fills the "to" sales man.
        /// </summary>
        private void txtSalesManNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _Type = "NumTo";
                SearchSalesMan();
                _TextChangedFlag.Value = false;
                ClearDg1();
            }
        }

        /// <summary>
        /// Opens the search in name mode for the from sales man.
        /// </summary>
        private void txtSalesManNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _Type = "NameFrom";
                SearchSalesMan();
                _TextChangedFlag.Value = false;
                ClearDg1();
            }
        }

        /// <summary>
        /// Opens the search in name mode for the "to" sales man.
        /// </summary>
        private void txtSalesManNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _Type = "NameTo";
                SearchSalesMan();
                _TextChangedFlag.Value = false;
                ClearDg1();
            }

        }

        /// <summary>
        /// Builds the sales man lookup dialog. The id column has width 0 so it is hidden but still
        /// returned in ReValueDic. Name-triggered searches make the name column searchable, and
        /// number-triggered searches make the number column searchable.
        /// </summary>
        private void SearchSalesMan()
        {
            List<SearchColumnInfo> vLstCol = new List<SearchColumnInfo>();
            vLstCol.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });

            vLstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 cw = new ChildWindow1();
            SearchLargeData frmSearchOneColumn = null;

            if (_Type.Equals("NameFrom") || _Type.Equals("NameTo"))
            {
                vLstCol.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vLstCol.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NAME_A",
                    ColNameE = "SALES_MAN_NAME_A",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = RENVAREX.SearchMode.Text,
                    IsSerchable = true
                });
            }
            else                
            {
                vLstCol.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = RENVAREX.SearchMode.Text,
                    IsSerchable = true
                });
                vLstCol.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }

            // Searches table SALES_MAN in INV_REF keyed by SALES_MAN_ID. The hidden id column is
            // what frmSearchOneColumn_Closed reads back.
            frmSearchOneColumn = new SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", vLstCol, "");
            // Pre-fills the search with the trimmed text of the field named by _Type. For example,
            // typing " 12 " in the from-number box searches for "12" in number mode.
            if (_Type.Equals("NameFrom"))
                frmSearchOneColumn.SearchValue = txtSalesManNameFrom.Text.Trim();
            else if (_Type.Equals("NameTo"))
                frmSearchOneColumn.SearchValue = txtSalesManNameTo.Text.Trim();
            else if (_Type.Equals("NumFrom"))
                frmSearchOneColumn.SearchValue = txtSalesManNumFrom.Text.Trim();
            else if (_Type.Equals("NumTo"))
                frmSearchOneColumn.SearchValue = txtSalesManNumTo.Text.Trim();


            // Focus goes back to the from-name box after closing, whichever of the four fields
            // started the search.
            frmSearchOneColumn.FocusedControlAfterClosed = txtSalesManNameFrom;

            frmSearchOneColumn.ChildWindowHosted = cw;
            cw.rootGrid.Children.Add(frmSearchOneColumn);
            cw.Width = 400;
            cw.Height = 400;

            //Change title
            cw.Title = "Window ";
            // Closing the child window forwards to the search control's Event_Closed, which raises
            // Closed and leads into frmSearchOneColumn_Closed.
            frmSearchOneColumn.Closed += frmSearchOneColumn_Closed;
            cw.Closed += frmSearchOneColumn.Event_Closed;
            cw.Show();
        }


        /// <summary>
        /// Applies the result according to _Type. When DialogResult is true, it fills the id,
        /// number and name of the from or "to" side. When it is false, it resets that side to id 0
        /// and empty text. When DialogResult is null, no branch runs and the typed text stays as it
        /// was. For example, _Type "NumTo" with true sets _SalesManIdTo from SALES_MAN_ID.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic selSearch = sender as SearchBasic;
            if (selSearch.DialogResult == true && (_Type.Equals("NameFrom") || _Type.Equals("NumFrom")))
            {
                _SalesManIdFrom = ToolsShare.Nvl(selSearch.ReValueDic["SALES_MAN_ID"], 0);
                txtSalesManNumFrom.Text = ToolsShare.Nvl(selSearch.ReValueDic["SALES_MAN_NUM"], "");
                txtSalesManNameFrom.Text = ToolsShare.Nvl(selSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "SALES_MAN_NAME_A" : "SALES_MAN_NAME_E")], "");

            }
            else if (selSearch.DialogResult == true && (_Type.Equals("NameTo") || _Type.Equals("NumTo")))
            {
                _SalesManIdTo = ToolsShare.Nvl(selSearch.ReValueDic["SALES_MAN_ID"], 0);
                txtSalesManNumTo.Text = ToolsShare.Nvl(selSearch.ReValueDic["SALES_MAN_NUM"], "");
                txtSalesManNameTo.Text = ToolsShare.Nvl(selSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "SALES_MAN_NAME_A" : "SALES_MAN_NAME_E")], "");

            }
            else if (selSearch.DialogResult == false && (_Type.Equals("NameFrom") || _Type.Equals("NumFrom")))
            {
                _SalesManIdFrom = 0;
                txtSalesManNumFrom.Text = "";
                txtSalesManNameFrom.Text = "";
            }
            else if (selSearch.DialogResult == false && (_Type.Equals("NameTo") || _Type.Equals("NumTo")))
            {
                _SalesManIdTo = 0;
                txtSalesManNumTo.Text = "";
                txtSalesManNameTo.Text = "";
            }
        }

        

        /// <summary>
        /// A date change starts no search. It only clears dg1, because the loaded rounds belong to
        /// the previous date.
        /// </summary>
        private void dtpVisitedDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                ClearDg1();
            }

        }

        #region ---- Confirm Data ------

        /// <summary>
        /// Setting dg1.ItemsSource to null is what makes btnTrans refuse to run until the grids are
        /// reloaded.
        /// </summary>
        private void ClearDg1()
        {
            dg1.ItemsSource = null;
            _ListInvSalesManRound = null;
        }



        /// <summary>
        /// Loading requires only a from sales man. The date and area are optional, and an empty
        /// date string is sent when none is picked.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl( _SalesManIdFrom, 0)==0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            LoadDGData();
        }

        /// <summary>
        /// Registers the input controls and btnExecute in tab sequence. It finishes by adding
        /// txtSalesManNumFrom again with tag "#1", after TabOderedCount was set to 1, and then
        /// decrements TabOderedCount.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;//control window (small window)

            tabOrder.ControlLstAdd(txtSalesManNumFrom, "");
            tabOrder.ControlLstAdd(txtSalesManNameFrom, "");
            tabOrder.ControlLstAdd(txtSalesManNumTo, "");
            tabOrder.ControlLstAdd(txtSalesManNameTo, "");
            tabOrder.ControlLstAdd(dtpVisitedDate, "");
            tabOrder.ControlLstAdd(btnExecute, "");
            tabOrder.ControlLstAdd(txtAreaName, "");
            tabOrder.ControlLstAdd(txtAccName, "");

            tabOrder.ControlLstAdd(txtSalesManNumFrom, "#1");
            tabOrder.TabOderedCount--;

        }
        #endregion


        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnExecute, RENVAREXMessages.btnExecute);
        }

        /// <summary>
        /// Gathers every validation failure into one message, so the user sees all problems at
        /// once. A date counts as present only when SelectedDate is set and the date text is not
        /// blank.
        /// </summary>
        private void btnTrans_Click(object sender, RoutedEventArgs e)
        {

            #region ==== Check Data ==== 
            StringBuilder sbCheck = new StringBuilder("");
            if (dg1.ItemsSource == null)
            {
                sbCheck.AppendLine("لا يوجد معلومات للنقل");
            }

            if (ToolsShare.Nvl(_SalesManIdFrom, 0) == 0)
            {
                sbCheck.AppendLine("مندوب 'من' غير موجود");
            }
            if (ToolsShare.Nvl(_SalesManIdTo, 0) == 0)
            {
                sbCheck.AppendLine("مندوب 'الى' غير موجود");
            }

            // Unchecked means a temporary transfer, which needs a date. Checked means a permanent
            // transfer, which must have no date.
            if (chkTransToAcc.IsChecked == false)
            {
                if (dtpVisitedDate.SelectedDate == null || ToolsShare.Nvl(dtpVisitedDate.Text, "").Trim().Length == 0)
                {
                    sbCheck.AppendLine("مطلوب نقل مؤقت والتاريخ غير موجود");
                }

            }
            else
            {
                if ((dtpVisitedDate.SelectedDate != null && ToolsShare.Nvl(dtpVisitedDate.Text, "").Trim().Length > 0))
                {
                    sbCheck.AppendLine("مطلوب نقل دائم والتاريخ  موجود");
                }
            }
            if (sbCheck.Length > 0)
            {
                MessageBoxPopUp.Show(sbCheck.ToString());
                return;
            }
            #endregion

            var vLstINV_SalesManTransAccs = new List<InvSalesManTransAccs>();
            var datass = RenvarexWcfFactory.Create<svcSalesManClient>();
            datass.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            datass.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            // Only rows whose Trans_Flag is ticked in dg1 become transfer records. If no row is
            // ticked, an empty collection is still sent to the service. _ListInvSalesManRound is
            // null whenever dg1 has no loaded rows, and the dg1.ItemsSource check above is what
            // keeps this loop from running then.
            foreach (var itr in _ListInvSalesManRound.ToList())
            {

                // The loop reads the unfiltered list, so rows ticked but hidden by the
                // account-name filter are transferred too.
                if (itr.Trans_Flag)
                {
                    InvSalesManTransAccs instINV_SalesManTransAccs = new InvSalesManTransAccs();
                    // Round_Date is filled only for a temporary transfer. Validation guarantees
                    // that a permanent transfer reaches this point with no date, so the date is
                    // left unset.
                    if (dtpVisitedDate.SelectedDate != null && ToolsShare.Nvl(dtpVisitedDate.Text, "").Trim().Length > 0)
                        instINV_SalesManTransAccs.Round_Date = ((DateTime)dtpVisitedDate.SelectedDate).ToString("yyyyMMdd");
                    
                    instINV_SalesManTransAccs.Sales_Man_From_Id = ToolsShare.Nvl(_SalesManIdFrom, 0);
                    instINV_SalesManTransAccs.Sales_Man_To_Id = ToolsShare.Nvl(_SalesManIdTo, 0);
                    instINV_SalesManTransAccs.Acc_Id = itr.Acc_Id;
                    instINV_SalesManTransAccs.Trans_Flag = itr.Trans_Flag;
                    instINV_SalesManTransAccs.Round_Id = itr.Round_Id;

                    vLstINV_SalesManTransAccs.Add(instINV_SalesManTransAccs);
                }
            }
            datass.SaveInvSalesManTransAccsCompleted += SaveInvSalesManTransAccs_Completed;
            // Sends the records together with the checkbox converted to an int by NvlBoolToInt,
            // using 0 when IsChecked is null.
            datass.SaveInvSalesManTransAccsAsync(Tools.ToObservableCollection(vLstINV_SalesManTransAccs),ToolsShare.NvlBoolToInt(chkTransToAcc.IsChecked, 0));
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// A result of "Ok" in any letter case counts as success, and any other text is shown to
        /// the user. In both cases the checkbox is reset and both grids are reloaded.
        /// </summary>
        private void SaveInvSalesManTransAccs_Completed(object sender, SaveInvSalesManTransAccsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("Ok", StringComparison.OrdinalIgnoreCase))
                    MessageBoxPopUp.Show(RENVAREXMessages.ProcessCompletedSuccessfully);
                else
                {
                    MessageBoxPopUp.Show(e.Result);

                }
                chkTransToAcc.IsChecked = false;
                LoadDGData();
            }
            finally
            {
                // Clears the busy indicator. The reload chain started just above sets it again in
                // GetInvSalesManTransAccs.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Cancels transfers for rows ticked in dg2. It needs dg2 bound, at least one Canceled_Flag
        /// row and a from sales man; the "to" id is sent but not checked. When dg2 and its list are
        /// both null, the same message is added twice.
        /// </summary>
        private void btnCanceledTrans_Click(object sender, RoutedEventArgs e)
        {
            #region ==== Check Data ==== 
            StringBuilder sbCheck = new StringBuilder("");
            if (dg2.ItemsSource == null)
                sbCheck.AppendLine("لا يوجد معلومات للنقل");
            if (_ListInvSalesManRoundTransed == null || !_ListInvSalesManRoundTransed.Any(x => x.Canceled_Flag))
                sbCheck.AppendLine("لا يوجد معلومات للنقل");

            if (ToolsShare.Nvl(_SalesManIdFrom, 0) == 0)
                sbCheck.AppendLine("مندوب 'من' غير موجود");

            if (sbCheck.Length > 0)
            {
                MessageBoxPopUp.Show(sbCheck.ToString());
                return;
            }
            #endregion

            List<InvSalesManTransAccs> vListInv = new List<InvSalesManTransAccs>();

            // Like btnTrans, this reads the unfiltered list, so ticked rows hidden by the filter
            // are also cancelled.
            foreach (var itr in _ListInvSalesManRoundTransed.ToList())
            {
                if (itr.Canceled_Flag)
                {
                    InvSalesManTransAccs instINV_SalesManTransAccs = new InvSalesManTransAccs();

                    instINV_SalesManTransAccs.Sales_Man_From_Id = ToolsShare.Nvl(_SalesManIdFrom, 0);
                    instINV_SalesManTransAccs.Sales_Man_To_Id = ToolsShare.Nvl(_SalesManIdTo, 0);
                    instINV_SalesManTransAccs.Acc_Id = itr.Acc_Id;
                    // The date and transfer date are copied from each existing row, not from the
                    // date picker.
                    instINV_SalesManTransAccs.Round_Date = itr.Round_Date;
                    instINV_SalesManTransAccs.Canceled_Flag = itr.Canceled_Flag;
                    instINV_SalesManTransAccs.Inv_Sales_Man_Trans_Accs_Date = itr.Inv_Sales_Man_Trans_Accs_Date;

                    vListInv.Add(instINV_SalesManTransAccs);
                }
            }

            // The earlier checks make sure at least one Canceled_Flag row exists, so this guard
            // passes whenever validation did.
            if (vListInv != null && vListInv.Count>0)
            {
                var SalesManClient = RenvarexWcfFactory.Create<svcSalesManClient>();

                SalesManClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                SalesManClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                SalesManClient.CanceledInvSalesManTransAccsCompleted += CanceledInvSalesManTransAccs_Completed;
                SalesManClient.CanceledInvSalesManTransAccsAsync(Tools.ToObservableCollection(vListInv));
                MybusyIndicator.IsBusy = true;

            }

        }

        /// <summary>
        /// Same result handling as a save, except the permanent checkbox is left as it is before
        /// the reload.
        /// </summary>
        private void CanceledInvSalesManTransAccs_Completed(object sender, CanceledInvSalesManTransAccsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("Ok", StringComparison.OrdinalIgnoreCase))
                    MessageBoxPopUp.Show(RENVAREXMessages.ProcessCompletedSuccessfully);
                else
                {
                    MessageBoxPopUp.Show(e.Result);

                }


                LoadDGData();
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Ticks Canceled_Flag on every transferred row, including rows hidden by the filter.
        /// </summary>
        private void checkAll_Checked(object sender, RoutedEventArgs e)
        {
            if (_ListInvSalesManRoundTransed != null)
            {
                foreach (var lst in _ListInvSalesManRoundTransed)
                    lst.Canceled_Flag = true;

                //---- Refresh DataGrid ----
                try
                {
                    // Scrolls to the bottom, updates the layout and scrolls back to the top to
                    // refresh the check boxes shown in the grid. If the scrollbar lookup throws,
                    // the refresh is skipped but the flags stay set.
                    dg2.ScrollToPercent(ScrollMode.Vertical, dg2.GetScrollbar(ScrollMode.Vertical).Maximum);
                    dg2.UpdateLayout();
                    dg2.ScrollToPercent(ScrollMode.Vertical, dg2.GetScrollbar(ScrollMode.Vertical).Minimum);
                }
                catch
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Clears Canceled_Flag on every transferred row, then refreshes the grid the same way.
        /// </summary>
        private void checkAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_ListInvSalesManRoundTransed != null)
            {
                foreach (var lst in _ListInvSalesManRoundTransed)
                    lst.Canceled_Flag = false;

                //---- Refresh DataGrid ----
                try
                {
                    dg2.ScrollToPercent(ScrollMode.Vertical, dg2.GetScrollbar(ScrollMode.Vertical).Maximum);
                    dg2.UpdateLayout();
                    dg2.ScrollToPercent(ScrollMode.Vertical, dg2.GetScrollbar(ScrollMode.Vertical).Minimum);
                }
                catch
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Ticks Trans_Flag on every loaded round in the full list, so hidden rows are included in
        /// the next transfer.
        /// </summary>
        private void TranscheckAll_Checked(object sender, RoutedEventArgs e)
        {
            if (_ListInvSalesManRound != null)
            {
                foreach (var lst in _ListInvSalesManRound)
                    lst.Trans_Flag = true;

                //---- Refresh DataGrid ----
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, dg1.GetScrollbar(ScrollMode.Vertical).Maximum);
                    dg1.UpdateLayout();
                    dg1.ScrollToPercent(ScrollMode.Vertical, dg1.GetScrollbar(ScrollMode.Vertical).Minimum);
                }
                catch
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Clears Trans_Flag on every loaded round.
        /// </summary>
        private void TranscheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_ListInvSalesManRound != null)
            {
                foreach (var lst in _ListInvSalesManRound)
                    lst.Trans_Flag = false;

                //---- Refresh DataGrid ----
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, dg1.GetScrollbar(ScrollMode.Vertical).Maximum);
                    dg1.UpdateLayout();
                    dg1.ScrollToPercent(ScrollMode.Vertical, dg1.GetScrollbar(ScrollMode.Vertical).Minimum);
                }
                catch
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Opens the area lookup in a floating window hosted by FloatingWinHst. When vIsEmpty is
        /// false it starts from the untrimmed area text. ShowAndCloseIfOneRowFound lets a single
        /// match be taken without the user choosing.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> vLstCol = new List<SearchColumnInfo>();
            vLstCol.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });

            vLstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            vLstCol.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            vLstCol.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.Text, IsSerchable = true, IsFocused = true });
            vLstCol.Add(new SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            FloatingWindow1 cw = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            // Searches GEN_MY_AREA_V keyed by MY_AREA_ID. The id column is hidden by width 0 and
            // read back on close.
            frmSearchOneColumn = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", vLstCol, "");
            if (!vIsEmpty)
                frmSearchOneColumn.SearchValue = txtAreaName.Text;

            frmSearchOneColumn.FocusedControlAfterClosed = btnExecute;

            frmSearchOneColumn.FloatingWindowHosted = cw;
            cw.rootGrid.Children.Add(frmSearchOneColumn);
            cw.Width = 400;
            cw.Height = 400;
            FloatingWinHst.Add(cw);

            //Change title
            cw.Title = RENVAREXMessages.pgAreaSearch;
            frmSearchOneColumn.Closed += frmSearchOneColumnArea_Closed;
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// On success, stores the area id and its name in the language of _Lng. Any other result
        /// sets _AreaId to null, so later loads run with no area filter.
        /// </summary>
        private void frmSearchOneColumnArea_Closed(object sender, EventArgs e)
        {
            SearchBasic selSearch = sender as SearchBasic;
            if (selSearch.DialogResult == true)
            {
                _AreaId = ToolsShare.Nvl(selSearch.ReValueDic["MY_AREA_ID"], 0);
                txtAreaName.Text = ToolsShare.Nvl(selSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E")], "");

            }
            else
            {
                _AreaId = null;
                txtAreaName.Text = "";
            }
        }

        /// <summary>
        /// Searches by the typed area name. Unlike the sales man fields, this does not clear dg1.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The button always opens an empty search and ignores the typed text.
        /// </summary>
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// Re-filters the grids locally from the already-loaded lists, without calling the service.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                DGOrder();
            }
        }
        /// <summary>
        /// Filters both grids by up to the first three space-separated words of txtAccName. Each
        /// word must occur somewhere in Acc_Name_A, in any order, and words after the third are
        /// ignored. Missing words stay "" and Contains("") is true. For example, "ali sal" keeps a
        /// name holding both "ali" and "sal". A filtered result is sorted newest Round_Date first,
        /// while an empty filter binds the original list unchanged.
        /// </summary>
        private void DGOrder()
        {

            try
            {
                if (_ListInvSalesManRound != null && _ListInvSalesManRound.Count > 0)
                {
                    if( ToolsShare.Nvl(txtAccName.Text ,"").Length>0)
                    {
                        string xName1 = ""; string xName2 = ""; string xName3 = ""; string[] vStrArray = null;
                        vStrArray =ToolsShare.Nvl(txtAccName.Text,"").Split(' ');
                        // A missing array element throws IndexOutOfRange and is swallowed, leaving
                        // that word empty so it matches everything.
                        try { xName1 = vStrArray[0]; }
                        catch { }
                        try { xName2 = vStrArray[1]; }
                        catch { }
                        try { xName3 = vStrArray[2]; }
                        catch { }
                        // The grid receives a lazy query over the same row objects, so flags
                        // ticked in the filtered view change the rows in _ListInvSalesManRound.
                        dg1.ItemsSource = _ListInvSalesManRound.Where(m => m.Acc_Name_A.Contains(ToolsShare.Nvl(xName1, "").Trim()) &&
                                                                           m.Acc_Name_A.Contains(ToolsShare.Nvl(xName2, "").Trim()) &&
                                                                           m.Acc_Name_A.Contains(ToolsShare.Nvl(xName3, "").Trim())).OrderByDescending(x => x.Round_Date);
                    }
                    else
                        dg1.ItemsSource =_ListInvSalesManRound;
                }

                // The same filter is applied to the transferred accounts shown in dg2.
                if (_ListInvSalesManRoundTransed != null && _ListInvSalesManRoundTransed.Count > 0)
                {
                    if (ToolsShare.Nvl(txtAccName.Text, "").Length > 0)
                    {
                        string xName1 = ""; string xName2 = ""; string xName3 = ""; string[] vStrArray = null;
                        vStrArray = ToolsShare.Nvl(txtAccName.Text, "").Split(' ');
                        try { xName1 = vStrArray[0]; }
                        catch { }
                        try { xName2 = vStrArray[1]; }
                        catch { }
                        try { xName3 = vStrArray[2]; }
                        catch { }
                        dg2.ItemsSource = _ListInvSalesManRoundTransed.Where(m => m.Acc_Name_A.Contains(ToolsShare.Nvl(xName1, "").Trim()) &&
                                                                           m.Acc_Name_A.Contains(ToolsShare.Nvl(xName2, "").Trim()) &&
                                                                           m.Acc_Name_A.Contains(ToolsShare.Nvl(xName3, "").Trim())).OrderByDescending(x => x.Round_Date);
                    }
                    else
                        dg2.ItemsSource = _ListInvSalesManRoundTransed;
                }
            }
            catch (Exception)
            {
                // On any error, dg1 falls back to the unfiltered rounds, while dg2 keeps whatever
                // source it already had.
                MessageBoxPopUp.Show( "يوجد خطأ" ); dg1.ItemsSource = _ListInvSalesManRound;
                
            }
        }

    }
}
