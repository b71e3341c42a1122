/*
 * Drives a report page that maps a chosen balance-sheet account to end-of-period inventory values,
 * lets the user fetch or save those values, and opens the printed report. The constructor picks
 * the permission key from its mode argument, hides the layout and starts an async permission load
 * whose callback reveals the page. A search window fills the account fields, and a service call
 * loads that account's stored values into _AccBalanceShtMapValues, which the save path reuses. The
 * fetch path asks the report service for inventory cost and chains a second request in period
 * mode. Cost-center lookups share one floating window and one change flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text;
using System.Windows.Browser;
using SilverFlow.Controls;
using System.Windows.Media.Imaging;
using System.ServiceModel; 
using RENVAREX.Entities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;
using System.Windows.Interop;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Acc
{
    //Append Code Cost Center
    public partial class pgRepAccBlncShtMap : Page
    {
        //Field 
        #region Field
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Icons are loaded once and swapped into imgPrint and imgSave by the checkbox handlers, so
        /// toggling a checkbox does not reload the image resources.
        /// </summary>
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        BitmapImage _imgGetValue;
        BitmapImage _imgSave;
        /// <summary>
        /// Shared by both cost-center text boxes through the TextChangeFlag helpers. The LostFocus
        /// handlers search only when it is true and reset it to false afterwards, so tabbing
        /// through unchanged text opens no lookup.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds the values loaded for the selected balance number. It is null when none were
        /// returned; in that case the save paths create a new instance before filling it.
        /// </summary>
        AccBalanceShtMapValues _AccBalanceShtMapValues;
        /// <summary>
        /// Focus-order helper, filled in TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Permission key passed to LangPermSetting; it stays null when the constructor receives a
        /// mode other than 1 or 2.
        /// </summary>
        String _ScreenPerm;
        /// <summary>
        /// Order key of the chosen cost center. It is set from the lookup result and cleared when
        /// the number box is emptied or a typed search is cancelled. It is sent to the report as
        /// CostCenterOrderKey.
        /// </summary>
        String _CostCenterOrderKey;
      
        //Append Code
        FloatingWindow1 window = new FloatingWindow1();
        /// <summary>
        /// Mode passed to the constructor: 1 selects the balance-sheet permission key and 2 the
        /// profit one. It is also forwarded to the report as BlncOrLF.
        /// </summary>
        int _BlncOrLF;
        int _MybusyIndicatorCount;
        /// <summary>
        /// Host supplied from outside the page. It must be assigned before any search is opened,
        /// because every search adds the shared window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst; 
        #endregion
        //Constructor
        #region Constructor

        public pgRepAccBlncShtMap(int vBlncOrLF)
        {
          
            _BlncOrLF = vBlncOrLF;
            if (_BlncOrLF == 1)
            {
                _ScreenPerm = "mnuRepAccBlncShtMap";
            }
            else if (_BlncOrLF == 2)
            {
                _ScreenPerm = "mnuRepAccBlncShtProfitMap";
            }
            // InitializeComponent must run before any named control below is touched.
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // Images are loaded as relative URIs from the HIT.Silverlight assembly resources.
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            _imgGetValue = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/GetData.png", UriKind.Relative));
            _imgSave = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
         
            MyToolTips();
            // The created objects are not kept; each one ties its text box to the shared
            // _TextChangedFlag that the LostFocus handlers read.
            new TextChangeFlag(txtCostCenterNum,_TextChangedFlag);
            new TextChangeFlag(txtCostCenterName, _TextChangedFlag);
            // Arabic lays the page out right to left and English sets left to right explicitly;
            // any other language leaves the layout's own setting.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            //Lane
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before the async call, so the completion cannot be missed.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed has applied captions and permissions and set
            // opacity back to 1.
            LayoutRoot.Opacity = 0;
            TabOrder();
            // Defaults come from the session: the fiscal start date and the report end date. Both
            // are stored as strings and converted through Tools.Char_To_Date.
            dtpFromDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            dtpToDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            // The page starts in to-date mode, which is also the mode GetPerm_Completed and
            // btnPrint_Click test for.
            rdbToDate.IsChecked = true;
            btnSearch.Focus();
        }
        #endregion
        //Evant

        #region Event
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Captions from the language settings are applied first, so the label assignments
            // below override whatever caption the settings gave the two end-period labels.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            // Hidden controls are applied while the layout is still transparent, so they are not
            // seen before being hidden; read-only rules follow once the page is visible.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            // The first label gets the current-value caption, which to-date mode then replaces
            // with the plain end-period caption. In period mode the second label gets the
            // beginning caption. The Arabic texts are the counterparts of the English ones.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblBlncValuesEndPeriod.Content = "بضاعة اخر المدة حالي";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblBlncValuesEndPeriod.Content = "Current end period";
            }
            if (rdbInPeriod.IsChecked == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblBlncValuesEndPeriod1.Content = "بضاعة اخر المدة افتتاحي";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblBlncValuesEndPeriod1.Content = "Begining end period";
                }
            }
            if (rdbToDate.IsChecked == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblBlncValuesEndPeriod.Content = "بضاعة اخر المدة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblBlncValuesEndPeriod.Content = "End period";
                }
            }
        }
        #endregion

        /// <summary>
        /// Period mode produces two figures. It therefore shows the from-date picker and the
        /// second, beginning-of-period value box, and relabels the first box as the current value.
        /// </summary>
        private void rdbInPeriod_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbInPeriod.IsChecked == true)
            {
                lblFromDate.Visibility = Visibility.Visible;
                dtpFromDate.Visibility = Visibility.Visible;
                lblBlncValuesEndPeriod1.Visibility = Visibility.Visible;
                txtBlncValuesEndPeriod1.Visibility = Visibility.Visible;
            }
            else
            {
                lblFromDate.Visibility = Visibility.Collapsed;
                dtpFromDate.Visibility = Visibility.Collapsed;
            }
            if (rdbInPeriod.IsChecked == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblBlncValuesEndPeriod.Content = "بضاعة اخر المدة حالي";                            
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblBlncValuesEndPeriod.Content = "Current end period";
                }
            }
        }

        /// <summary>
        /// Reverses rdbInPeriod_Checked: to-date mode needs only one date and one value. The
        /// from-date and beginning-value controls are collapsed, and the first label loses its
        /// current qualifier.
        /// </summary>
        private void rdbToDate_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbToDate.IsChecked == true)
            {
                lblFromDate.Visibility = Visibility.Collapsed;
                dtpFromDate.Visibility = Visibility.Collapsed;
                lblBlncValuesEndPeriod1.Visibility = Visibility.Collapsed;
                txtBlncValuesEndPeriod1.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblFromDate.Visibility = Visibility.Visible;
                dtpFromDate.Visibility = Visibility.Visible;
            }
            if (rdbToDate.IsChecked == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblBlncValuesEndPeriod.Content = "بضاعة اخر المدة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lblBlncValuesEndPeriod.Content = "End period";
                }
            }
        }

        /// <summary>
        /// Opens a search over the ACC_BLNC source keyed by ACC_BLNC_NUM, with number, Arabic name
        /// and foreign name columns. The search runs in the page's shared floating window, and
        /// frmSearchBlns_Closed consumes the choice.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
              List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
              SearchLargeData Search = null;
              Columns.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NUM", ColNameE = "ACC_BLNC_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
              Columns.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NAME_A", ColNameE = "ACC_BLNC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
              Columns.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NAME_E", ColNameE = "ACC_BLNC_NAME_E", ColHeaderA = "الاسم اجنبي", ColHeaderE = "Name foreign", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
              Search = new SearchLargeData("ACC_BLNC", "ALL", "ACC_BLNC_NUM", Columns);
              Search.FocusedControlAfterClosed = txtAccBlncNameA;//Focus on control on Closed
              Search.SearchValue = "";//First Search
              // Every search on this page reuses the same FloatingWindow1 instance, so each search
              // control is added to its rootGrid before the window is shown.
              Search.FloatingWindowHosted = window;
              window.rootGrid.Children.Add(Search);
              window.Width = 400;
              window.Height = 400;
              FloatingWinHst.Add(window);
              string s = "Search ";
              window.Title = s;
              Search.Closed += frmSearchBlns_Closed;
              window.Show();
        }
        /// <summary>
        /// On a confirmed choice, copies the number and the name in the UI language. It then asks
        /// the map-setting service for the values stored against that number; a missing number is
        /// sent as 0.
        /// </summary>
        private void frmSearchBlns_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;

            if (frm.DialogResult == true)
            {
                txtAccBlncNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NUM"], "");
                txtAccBlncNameA.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NAME_A"], "") : ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NAME_E"], "");

                var client = HitWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
                client.AccBlnceShtValuesFromAccBlncNumCompleted += AccBlnceShtValuesFromAccBlncNum_Completed;
                client.AccBlnceShtValuesFromAccBlncNumAsync(ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NUM"], 0));
                // The indicator stays busy until AccBlnceShtValuesFromAccBlncNum_Completed clears
                // it.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
       
        private void AccBlnceShtValuesFromAccBlncNum_Completed(object sender, AccAccBlncShtMapSettingService.AccBlnceShtValuesFromAccBlncNumCompletedEventArgs e)
        {
            // The indicator is cleared first, so both the error path and the data path leave it
            // off.
            MybusyIndicator.IsBusy = false;
            /////////////////Catch Errors From WCF   
            String Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            // The code goes on only when Tools.IsErrorEntity returns "CONTINUE" for the first
            // returned entity; any other text is shown to the user as the message.
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            // Only the first entity is used. It is kept for later saves, and its end-period value
            // is shown in the session's digit format, with null read as 0.
            if (e.Result != null && e.Result.Count > 0)
            {
                _AccBalanceShtMapValues = e.Result[0];
                txtBlncValuesEndPeriod.Text= ToolsShare.Nvl(e.Result[0].Blnc_Values_End_Period, 0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                // Clearing it stops the previous account's values from being saved under the new
                // number.
                _AccBalanceShtMapValues = null;
            }
        }

        /// <summary>
        /// Restores the normal print icon when export is switched off.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Switches the print icon to the Excel image while export is requested; the print button
        /// takes focus so the user can go straight on.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgExcel;
            btnPrint.Focus();
        }

        /// <summary>
        /// One button with two roles, chosen by ckbSave: checked saves the values on screen,
        /// unchecked recalculates the end-period inventory cost from the inventory report. Both
        /// roles need a selected balance number.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (txtAccBlncNum.Text.Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NoRecords);
                return;
            }
            if (ckbSave.IsChecked == true)
            {
                if (_AccBalanceShtMapValues == null)
                {
                    _AccBalanceShtMapValues = new AccBalanceShtMapValues();
                }
                // Profit figures keep whatever was loaded, with nulls turned into 0. The
                // end-period value and the number are taken from the text boxes, and the three
                // breakdown values are reset to 0, so the saved entity matches the screen.
                _AccBalanceShtMapValues.Blnc_Values_Profit_Debit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Debit,0);
                _AccBalanceShtMapValues.Blnc_Values_Profit_Credit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Credit, 0);
                _AccBalanceShtMapValues.Blnc_Values_End_Period = ToolsShare.Nvl(txtBlncValuesEndPeriod.Text, 0);
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Raw = 0;
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Under_Proc = 0;
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Processed = 0;
                _AccBalanceShtMapValues.Acc_Blnc_Num = ToolsShare.Nvl(txtAccBlncNum.Text, 0);

                var client = HitWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
                client.SaveValuesCompleted += SaveValues_Completed;
                // SaveValues_Completed clears the busy indicator and checks the returned count.
                client.SaveValuesAsync(_AccBalanceShtMapValues);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {

                ////////////////////////GetCurentValue
                Dictionary<String, String> RepCondInvect = new Dictionary<string, string>();
                // Conditions for the server's inventory report, sent under the pgRepInventory
                // screen and RepInventory report names. The item, main-item and store ranges are
                // left empty.
                RepCondInvect.Add("RepScreen", "pgRepInventory");
                RepCondInvect.Add("RepName", "RepInventory");
                RepCondInvect.Add("ItmIdFrom", "");
                RepCondInvect.Add("ItmIdTo", "");
                RepCondInvect.Add("YearFromDate", CommonValues.FromDate);
                RepCondInvect.Add("YearToDate", CommonValues.ToDate);
                RepCondInvect.Add("ItmIdMainFrom", "");
                RepCondInvect.Add("ItmIdMainTo", "");
                // Both expiration flags follow the SpecialSetting switches and are sent as "1" or
                // "0".
                if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    RepCondInvect.Add("ActiveExpDate", "1");
                }
                else
                {
                    RepCondInvect.Add("ActiveExpDate", "0");
                }
                if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                {
                    RepCondInvect.Add("ActiveCostExpDate", "1");
                }
                else
                {
                    RepCondInvect.Add("ActiveCostExpDate", "0");
                }
                RepCondInvect.Add("ActivePrintStock2", "0");
                RepCondInvect.Add("StatementType", "1");
                RepCondInvect.Add("UnitTypes", "1");
                RepCondInvect.Add("Active_Storing_Unit", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Storing_Unit"], ""));
                RepCondInvect.Add("CreditOptions", "1");
                RepCondInvect.Add("PrintZeroMovementItems", "1");
                RepCondInvect.Add("PrintZeroCreditItems", "1");
                RepCondInvect.Add("ItemsUponMarketCost", "0");
                RepCondInvect.Add("RoundQty", "0");
                RepCondInvect.Add("RepAccBlncShtMap", "0");
                RepCondInvect.Add("FromDate", CommonValues.FromDate);
                // Option becomes 1 when the beginning balance is wanted. It is sent as the "BEGIN"
                // user state and read back in GetInventoryDetails_Completed.
                int Option = 0;
               
                if (rdbInPeriod.IsChecked == true)
                {
                    // In period mode the first request computes the stock before the period
                    // starts. If the chosen from-date is after the fiscal start (compared as
                    // numbers via Date_To_Char and Nvl), the report runs to the previous day: a
                    // from-date one week after the fiscal start gives a ToDate six days after it.
                    // Otherwise the from-date itself is sent, and Option 1 selects the
                    // beginning-cost column instead.
                    DateTime FromDate = Convert.ToDateTime(dtpFromDate.Text);
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.FromDate, 0))
                    {
                        FromDate = FromDate.AddDays(-1);
                    }
                    else
                    {
                        Option = 1;
                    }
                    RepCondInvect.Add("ToDate", ToolsShare.Date_To_Char(FromDate.ToString()));
                }
                else
                {
                    // In to-date mode a single request up to the chosen to-date fills the
                    // end-period box.
                    RepCondInvect.Add("ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
                }
                RepCondInvect.Add("StorIdFrom", "");
                RepCondInvect.Add("StorIdTo", "");
                RepCondInvect.Add("OrderBy", "1");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var client = HitWcfFactory.Create<RefReportTableService.svcReportTableClient>();
                // Send and receive timeouts are raised to 20 minutes each on this client's binding
                // before the call.
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                client.GetInventoryDetailsCompleted += GetInventoryDetails_Completed;
                // The second argument is the async user state, so "BEGIN" or "" comes back on
                // e.UserState.
                client.GetInventoryDetailsAsync(RepCondInvect, Option == 1 ? "BEGIN" : "");
             }
        }

        /// <summary>
        /// Handles the first inventory request by reading the last row of DicData. In period mode
        /// it fills the beginning box, from INVD_TOTAL_BEGIN_COST when the user state is "BEGIN"
        /// and from INVD_TOTAL_COST otherwise. To-date mode fills the end-period box. With no rows,
        /// 0 is shown in the relevant box.
        /// </summary>
        private void GetInventoryDetails_Completed(object sender, RefReportTableService.GetInventoryDetailsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    RepDictionary ReDic = e.Result;
                    if (ReDic.DicData.Count > 0)
                    {
                        if (rdbInPeriod.IsChecked == true)
                        {

                            if (ToolsShare.Nvl(e.UserState, "") == "BEGIN")
                            {
                                txtBlncValuesEndPeriod1.Text = ToolsShare.Nvl(ReDic.DicData[ReDic.DicData.Count - 1]["INVD_TOTAL_BEGIN_COST"], 0).ToString(CommonValues.DigitFormat);
                            }
                            else
                            {
                                txtBlncValuesEndPeriod1.Text = ToolsShare.Nvl(ReDic.DicData[ReDic.DicData.Count - 1]["INVD_TOTAL_COST"], 0).ToString(CommonValues.DigitFormat);
                            }
                        }
                        else
                        {
                            txtBlncValuesEndPeriod.Text = ToolsShare.Nvl(ReDic.DicData[ReDic.DicData.Count - 1]["INVD_TOTAL_COST"], 0).ToString(CommonValues.DigitFormat);
                        }
                    }
                    else
                    {
                        if (rdbInPeriod.IsChecked == true)
                        {
                            txtBlncValuesEndPeriod1.Text = 0.ToString(CommonValues.DigitFormat);
                        }
                        else
                        {
                            txtBlncValuesEndPeriod.Text = 0.ToString(CommonValues.DigitFormat);
                        }
                    }
                    /////////////////////////////////////////GetSECValue
                    if (rdbInPeriod.IsChecked == true)
                    {
                        Dictionary<String, String> RepCondInvect = new Dictionary<string, string>();
                        RepCondInvect.Add("RepScreen", "pgRepInventory");
                        RepCondInvect.Add("RepName", "RepInventory");
                        RepCondInvect.Add("ItmIdFrom", "");
                        RepCondInvect.Add("ItmIdTo", "");
                        RepCondInvect.Add("YearFromDate", CommonValues.FromDate);
                        RepCondInvect.Add("YearToDate", CommonValues.ToDate);
                        RepCondInvect.Add("ItmIdMainFrom", "");
                        RepCondInvect.Add("ItmIdMainTo", "");
                        RepCondInvect.Add("ActiveExpDate", "0");
                        RepCondInvect.Add("ActiveCostExpDate", "0");
                        RepCondInvect.Add("ActivePrintStock2", "0");
                        RepCondInvect.Add("StatementType", "1");
                        RepCondInvect.Add("UnitTypes", "1");
                        RepCondInvect.Add("Active_Storing_Unit", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Storing_Unit"], ""));
                        RepCondInvect.Add("CreditOptions", "1");
                        RepCondInvect.Add("PrintZeroMovementItems", "1");
                        RepCondInvect.Add("PrintZeroCreditItems", "1");
                        RepCondInvect.Add("ItemsUponMarketCost", "0");
                        RepCondInvect.Add("RoundQty", "0");
                        RepCondInvect.Add("FromDate", CommonValues.FromDate);
                        RepCondInvect.Add("ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
                        RepCondInvect.Add("StorIdFrom", "");
                        RepCondInvect.Add("StorIdTo", "");
                        RepCondInvect.Add("OrderBy", "1");
                        RepCondInvect.Add("RepAccBlncShtMap", "0");
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        var client = HitWcfFactory.Create<RefReportTableService.svcReportTableClient>();
                        client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        client.GetInventoryDetailsCompleted += GetInventoryDetails2_Completed;
                        client.GetInventoryDetailsAsync(RepCondInvect);
                    }
                }
                else
                {
                    // A null result ends the sequence here, in either mode.
                    MybusyIndicator.IsBusy = false;
                }
            }
            catch (Exception)
            {
                // The indicator is cleared before the exception is rethrown, so the page does not
                // stay busy.
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // To-date mode has no second request, so the indicator is cleared here; in period mode
            // GetInventoryDetails2_Completed does it.
            if (rdbInPeriod.IsChecked == false)
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Handles the second period-mode request. It writes the last row's INVD_TOTAL_COST, or 0
        /// when there are no rows, into the current end-period box. The busy indicator is then
        /// cleared on every path, including a rethrown exception.
        /// </summary>
        private void GetInventoryDetails2_Completed(object sender, RefReportTableService.GetInventoryDetailsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    RepDictionary ReDic = e.Result;
                    if (ReDic.DicData.Count > 0)
                    {
                        txtBlncValuesEndPeriod.Text= ToolsShare.Nvl(ReDic.DicData[ReDic.DicData.Count - 1]["INVD_TOTAL_COST"], 0).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        txtBlncValuesEndPeriod.Text = 0.ToString(CommonValues.DigitFormat);
                    }
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Shows a single end-period value returned by the service, then saves at once with the
        /// same field rules as the save branch of btnSave_Click, so fetching and storing happen in
        /// one step.
        /// </summary>
        private void GetBlncValuesEndPeriod_Completed(object sender, AccAccBlncShtMapSettingService.GetBlncValuesEndPeriodCompletedEventArgs e)
        {
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            txtBlncValuesEndPeriod.Text = ToolsShare.Nvl(e.Result, 0).ToString(CommonValues.DigitFormat);
            if (_AccBalanceShtMapValues == null)
            {
                _AccBalanceShtMapValues = new AccBalanceShtMapValues();
            }
            _AccBalanceShtMapValues.Blnc_Values_Profit_Debit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Debit, 0);
            _AccBalanceShtMapValues.Blnc_Values_Profit_Credit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Credit, 0);
            _AccBalanceShtMapValues.Blnc_Values_End_Period = ToolsShare.Nvl(txtBlncValuesEndPeriod.Text, 0);
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Raw = 0;
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Under_Proc = 0;
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Processed = 0;
            _AccBalanceShtMapValues.Acc_Blnc_Num = ToolsShare.Nvl(txtAccBlncNum.Text, 0);

            var client = HitWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
            client.SaveValuesCompleted += SaveValues_Completed;
            client.SaveValuesAsync(_AccBalanceShtMapValues);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// A positive result counts as a successful save; zero or less shows the save-error
        /// message. The indicator is cleared and focus returns to the button either way.
        /// </summary>
        private void SaveValues_Completed(object sender, AccAccBlncShtMapSettingService.SaveValuesCompletedEventArgs e)
        {
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }
            if (!(e.Result > 0))
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
            MybusyIndicator.IsBusy = false;
            btnSave.Focus();
        }

        /// <summary>
        /// Builds the report request and opens it. To-date mode uses the RepAccBlncShtMap report
        /// with the to-date as both FromDate and ToDate. Period mode uses
        /// RepAccBlncShtMapAllBalance with the two picked dates.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (txtAccBlncNum.Text.Length==0)
            {
                MessageBoxPopUp.Show(HITMessages.NoRecords);
                return;
            }
            if (rdbToDate.IsChecked == true)
            {
                _RepName = "RepAccBlncShtMap";
            }
            else
            {
                _RepName = "RepAccBlncShtMapAllBalance";
            }
            // Random carries the current ticks, so every request URL differs.
            StringBuilder _Prams = new StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                                                       + "/ReportPage.aspx?"
                                                       + "Random=" + DateTime.Now.Ticks
                                                       + "&RepScreen=pgRepAccBlncShtMap&");
            // Checkbox states are sent as integers through NvlBoolToInt, with an unset state
            // treated as 0; RepType carries whether period mode is on.
            _Prams.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            _Prams.AppendFormat("{0}={1}&", "IsRepAccBlncShtMap2", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbRepAccBlncShtMap2.IsChecked, 0), ""));
            _Prams.AppendFormat("{0}={1}&", "RepName", _RepName);
            _Prams.AppendFormat("{0}={1}&", "RepNum", txtAccBlncNum.Text);
            _Prams.AppendFormat("{0}={1}&", "AccType", 1);
            _Prams.AppendFormat("{0}={1}&", "RepType", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rdbInPeriod.IsChecked, 0), ""));
            _Prams.AppendFormat("{0}={1}&", "CostCenterOrderKey", ToolsShare.Nvl(_CostCenterOrderKey, ""));

            if (rdbToDate.IsChecked == true)
            {
                _Prams.AppendFormat("{0}={1}&", "FromDate", ToolsShare.Date_To_Char(dtpToDate.Text));
                _Prams.AppendFormat("{0}={1}&", "ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
            }
            else
            {
                _Prams.AppendFormat("{0}={1}&", "FromDate", ToolsShare.Date_To_Char(dtpFromDate.Text));
                _Prams.AppendFormat("{0}={1}&", "ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
            }
            _Prams.AppendFormat("{0}={1}&", "BlncOrLF", _BlncOrLF);
            // The value texts are sent exactly as displayed, so the report receives the same
            // formatted figures the user sees.
            _Prams.AppendFormat("{0}={1}&", "EndPeriod", txtBlncValuesEndPeriod.Text);
            _Prams.AppendFormat("{0}={1}&", "EndPeriod1", txtBlncValuesEndPeriod1.Text);

            //Remove the trailing '&'
            _Prams.Remove(_Prams.Length - 1, 1);
            // The parameters travel in the action URL of a temporary form posted to a new browser
            // window (_blank). The form is appended to the body so it can be submitted, then
            // removed.
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", _Prams.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);

            // The builder is emptied once the action attribute holds its text.
            _Prams.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        /// <summary>
        /// Runs a typed lookup only when the text changed; an emptied number first drops the stored
        /// order key. The search is seeded with the typed text, and because no "#" marker is
        /// passed, a cancelled search clears the fields.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = ""; 
                }
                SearchCostCenter(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same flow as txtCostCenterNum_LostFocus, but the lookup searches by name using the name
        /// box's text.
        /// </summary>
        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtCostCenterNum.Text.Length == 0)
                {
                    _CostCenterOrderKey = "";
                }
                SearchCostCenter(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button lookups pass vIsEmpty true, so the search starts with no value.
        /// </summary>
        private void btnSearchCostCenterNum_Click(object sender, RoutedEventArgs e)
        {
           SearchCostCenter(true, "Num#");//#To Close Search Window if no records found

        }

        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
             SearchCostCenter(true, "Name#");//#To Close Search Window if no records found
        }

        /// <summary>
        /// Opens the cost-center lookup. A trailing "#" in vType marks a button-started search. It
        /// is stripped before matching "Name" or "Num" case-insensitively and re-added to
        /// Search.UserState, so frmSearchOneColumn_Closed leaves the fields alone on cancel.
        /// COST_CENTER_ID is the key, the order-key column has width 0, and the type column gets
        /// the language's code table as its Tag.
        /// </summary>
        private void SearchCostCenter(Boolean vIsEmpty, String vType)
        {
            Boolean Flage= vType.Contains("#");
            if (Flage)
            {
                vType = vType.Replace("#", "");
            }
            List<SearchColumnInfo> Columns = new List<SearchColumnInfo>();
            //Search Key
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            //Search Hidden
            Columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            //Columns
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0 });
            Columns.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name"
                , ColWidth = 200, Tag = _Lng == RENVAREXLaneguage.Arabic ? HITCommonDic.Udc_A["COST_CENTER_TYPE"] : HITCommonDic.Udc_E["COST_CENTER_TYPE"] });
            //Floating
            
            SearchLargeData Search = null;
            // Name mode searches COST_CENTER_NAME_A and number mode COST_CENTER_NUM. With vIsEmpty
            // false, the trimmed typed text becomes the first search value.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                Search = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@" + " الاسم ", "COST_CENTER_NAME_E@No", SearchMode.Number, "COST_CENTER_ID", Columns);
                if (vIsEmpty == false)
                {
                    Search.SearchValue = txtCostCenterName.Text.Trim();//First Search
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                Search = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@" + " الاسم ", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", Columns);
                if (vIsEmpty == false)
                {
                    Search.SearchValue = txtCostCenterNum.Text.Trim();//First Search
                }
            }
            
            // The closed handler recognises this lookup by the UserState "CostCenter" or
            // "CostCenter#".
            Search.UserState = "CostCenter";
            if (Flage)
            {
                Search.UserState += "#";
            }
            Search.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(Search);
            window.Width = 400;
            window.Height = 400;
            FloatingWinHst.Add(window);
            string s = "Window ";
            window.Title = s;
            Search.Closed += frmSearchOneColumn_Closed;
            Search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Strips the "#" marker before comparing UserState. A confirmed pick fills the number, the
        /// language-specific name and the order key. A cancel from a typed search (no marker)
        /// empties the cost-center boxes and the order key, so no stale selection remains; a cancel
        /// from a button search leaves them as they were.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            Boolean Flage = ToolsShare.Nvl(frm.UserState, "").Contains("#");
            if (Flage)
            {
                frm.UserState = ToolsShare.Nvl(frm.UserState, "").Replace("#","");
            }
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "CostCenter".ToUpper())
                {
                    txtCostCenterNum.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"],"");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtCostCenterName.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtCostCenterName.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NAME_E"], "");
                    }
                    _CostCenterOrderKey = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ORDERKEY"], "");
                   
                }
            }
            else
            {
                //#To Close Search Window if no records found
                if (Flage == false)
                {
                    if (ToolsShare.Nvl(frm.UserState, "").ToUpper() == "CostCenter".ToUpper())
                    {
                        txtCostCenterNum.Text = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtCostCenterName.Text = "";
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtCostCenterName.Text = "";
                        }
                        _CostCenterOrderKey = "";
                    }             
                }
            }
        }

        /// <summary>
        /// Save mode: the caption and icon switch to Save, matching the saving branch of
        /// btnSave_Click.
        /// </summary>
        private void ckbSave_Checked(object sender, RoutedEventArgs e)
        {
            btnSave.Focus();
            btlSave.Text = HITMessages.Save;
            imgSave.Source = _imgSave;
        }

        /// <summary>
        /// Get mode: the caption and icon switch to the fetch variant, matching the recalculating
        /// branch of btnSave_Click.
        /// </summary>
        private void ckbSave_Unchecked(object sender, RoutedEventArgs e)
        {
            btlSave.Text = HITMessages.Get;
            btnSave.Focus();
            imgSave.Source = _imgGetValue;
        }

        /// <summary>
        /// Either state of this option restores the plain print icon; the option itself reaches the
        /// report only as IsRepAccBlncShtMap2.
        /// </summary>
        private void ckbRepAccBlncShtMap2_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbRepAccBlncShtMap2_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Keeps the from-date inside the allowed range, comparing dates as numbers produced by
        /// Date_To_Char. When an edit-period bound is set (greater than 0) and the date falls
        /// outside it, the optional message shows and the date resets to the fiscal start; a bound
        /// of 0 is not checked. Otherwise a date before the fiscal start is also reset to it.
        /// </summary>
        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
               || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
            else
            {
          
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
                {
                    dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
                }
            }
        }

        /// <summary>
        /// Same checks for the to-date, but an out-of-range value resets to the fiscal end date,
        /// and so does a date before the fiscal start.
        /// </summary>
        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
               || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
            else
            {
   
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0))
                {
                    dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
                }
            }
        }

        /// <summary>
        /// Report name chosen in btnPrint_Click and sent as RepName.
        /// </summary>
        String _RepName = "";
        /// <summary>
        /// Sets tooltips from HITMessages on the two print options.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(ckbRepAccBlncShtMap2, HITMessages.btnPrint2);
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ckbToExcel);
        }

        /// <summary>
        /// Registers the controls in focus order with TabInexOrder. btnPrint is added twice, once
        /// tagged "#2", and btnSearch closes the list tagged "#1". TabOderedCount starts at 1 and
        /// is reduced by one after registration; TabInexOrder decides how the tags and the count
        /// are used.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(txtAccBlncNameA, "");
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterName, "");
            tabOrder.ControlLstAdd(txtBlncValuesEndPeriod, "");

            tabOrder.ControlLstAdd(btnPrint, "#2");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(rdbToDate, "");
            tabOrder.ControlLstAdd(rdbInPeriod, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnSearch, "#1");

            tabOrder.TabOderedCount -= 1;
        }

    }
}
