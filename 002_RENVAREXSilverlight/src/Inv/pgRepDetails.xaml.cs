/*
 * Shows an inventory detail report in a grid, using data from a report service. The request
 * parameters come in as a string dictionary, and its "RepName" entry selects the header text and
 * the drill-down each report uses. The constructor starts a language and permission lookup and the
 * data request at the same time. The data handler builds the grid columns once from the returned
 * header rows and binds the data rows; the refresh button sends the same dictionary again with the
 * picker dates written back into it. A row's detail button either opens the matching invoice
 * through two chained service calls or opens another copy of this page filtered to that row's item
 * and store.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefReportTableService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepDetails : Page
    {
        /// <summary>
        /// Screen key used for the language and permission lookup; the constructor sets it to
        /// "mnuRepDetails".
        /// </summary>
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Latest service result. DicHeader describes the columns and DicData holds one string
        /// dictionary per grid row. Each refresh replaces it, and the row handlers index it by the
        /// grid's selected index.
        /// </summary>
        private RepDictionary _RepDictionary;
        /// <summary>
        /// Zero until the first result has built the grid columns, then 1, so a refresh rebinds
        /// rows without adding the columns a second time.
        /// </summary>
        private int _FirstLoad;

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Host that child windows opened from this page are added to. Whoever creates the page
        /// must set it before a drill-down, and drill-down pages receive the same host.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Report parameters, kept as the same dictionary object the caller passed in. The refresh
        /// button writes the picker dates into it, and the row handlers read "RepName", "UnitTypes"
        /// and the filter names from it.
        /// </summary>
        private Dictionary<string, string> _DicData;
        /// <summary>
        /// Screen settings returned for the invoice screen, read for the FORM_WIDTH and FORM_HEIGHT
        /// entries that size the invoice window.
        /// </summary>
        private ObservableCollection<GenScreenSetting> _ScreenSetting;

        public pgRepDetails(Dictionary<string, string> dicData)
        {
            _DicData = dicData;
            InitializeComponent();
            _RepDictionary = new RepDictionary();
            _FirstLoad = 0;

            _ScreenPerm = "mnuRepDetails";
            _Lng = CommonValues.Lng;
            // Arabic lays the page out right to left and English left to right; any other language
            // leaves the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The permission lookup is asynchronous, and GetPerm_Completed finishes the language
            // setup and shows the page, so the handler must be attached before GetPermAsync is
            // called.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets the opacity back to 1, so
            // labels are not seen before their language text is filled.
            LayoutRoot.Opacity = 0;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A 20-minute send and receive timeout gives large reports time to run. The busy
            // indicator stays on until GetInventoryDetails_Completed turns it off.
            svcReportTableClient Wcf = RenvarexWcfFactory.Create<svcReportTableClient>();
            Wcf.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            Wcf.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            Wcf.GetInventoryDetailsCompleted += new EventHandler<GetInventoryDetailsCompletedEventArgs>(GetInventoryDetails_Completed);
            // The request already carries FromDate and ToDate if the caller set them; the pickers
            // below only show those values, converted from the stored form with
            // Tools.Char_To_Date.
            Wcf.GetInventoryDetailsAsync(_DicData);
            if (_DicData.ContainsKey("FromDate")) { dtpFromDate.Text = Tools.Char_To_Date(_DicData["FromDate"]); }
            if (_DicData.ContainsKey("ToDate")) { dtpToDate.Text = Tools.Char_To_Date(_DicData["ToDate"]); }
        }

        /// <summary>
        /// Handles the result for both the constructor and the refresh button. A null result
        /// changes nothing and only hides the busy indicator. If the code throws, the indicator is
        /// hidden before the exception is rethrown.
        /// </summary>
        private void GetInventoryDetails_Completed(object sender, GetInventoryDetailsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (_RepDictionary != null) { _RepDictionary = null; }
                    _RepDictionary = e.Result;
                    // Columns come only from the first result's DicHeader; a later refresh keeps
                    // them and only swaps ItemsSource. For example, the first call adds the
                    // visible columns and sets _FirstLoad to 1, and a second call skips
                    // PrepareGridFields.
                    if (ToolsShare.Nvl(_FirstLoad, 0) == 0)
                    {
                        PrepareGridFields();
                        _FirstLoad = 1;
                    }
                    dg1.ItemsSource = _RepDictionary.DicData;
                    // An empty result leaves the header label unchanged. The label code below
                    // reads row 0, so it needs at least one row.
                    if (_RepDictionary.DicData.Count > 0)
                    {
                        // For item movement, the header label shows the first row's item number,
                        // name, unit and packet, using the Arabic or English name and unit
                        // columns. Each row must carry these keys, or the lookup throws.
                        if (_DicData["RepName"] == "RepItemMovement")
                        {
                            if (_Lng == RENVAREXLaneguage.Arabic)
                            {
                                lblData.Text = string.Format(RENVAREXMessages.RepDetailsItmData, ToolsShare.Nvl(_RepDictionary.DicData[0]["ITM_NUM"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["ITM_NAME_A"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["UNIT_NAME_A"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["INVD_PACKET"], ""));
                            }
                            else
                            {
                                lblData.Text = string.Format(RENVAREXMessages.RepDetailsItmData, ToolsShare.Nvl(_RepDictionary.DicData[0]["ITM_NUM"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["ITM_NAME_E"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["UNIT_NAME_E"], "")
                                    , ToolsShare.Nvl(_RepDictionary.DicData[0]["INVD_PACKET"], ""));
                            }
                        }
                        else if (_DicData["RepName"] == "RepVouchersMovement")
                        {
                            string txtData = "";
                            if (_Lng == RENVAREXLaneguage.Arabic)
                            {
                                // The Arabic and English branches build the same four lines with
                                // the same keys; only the label text changes.
                                if (_DicData.ContainsKey("ItmIdFromName")) { txtData = txtData + string.Format("من مادة:{0}   ", ToolsShare.Nvl(_DicData["ItmIdFromName"], "")); }
                                if (_DicData.ContainsKey("ItmIdToName")) { txtData = txtData + string.Format("إلى مادة:{0}", ToolsShare.Nvl(_DicData["ItmIdToName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("AccIdFromName")) { txtData = txtData + string.Format("من حساب:{0}   ", ToolsShare.Nvl(_DicData["AccIdFromName"], "")); }
                                if (_DicData.ContainsKey("AccIdToName")) { txtData = txtData + string.Format("إلى حساب:{0}", ToolsShare.Nvl(_DicData["AccIdToName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("VoucherTypesName")) { txtData = txtData + string.Format("نوع الفاتورة:{0}   ", ToolsShare.Nvl(_DicData["VoucherTypesName"], "")); }
                                if (_DicData.ContainsKey("VoucherTypesSubName")) { txtData = txtData + string.Format("نوع فرعي:{0}   ", ToolsShare.Nvl(_DicData["VoucherTypesSubName"], "")); }
                                if (_DicData.ContainsKey("SalesManName")) { txtData = txtData + string.Format("المندوب:{0}", ToolsShare.Nvl(_DicData["SalesManName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("StorFromName")) { txtData = txtData + string.Format("من مستودع:{0}   ", ToolsShare.Nvl(_DicData["StorFromName"], "")); }
                                if (_DicData.ContainsKey("StorToName")) { txtData = txtData + string.Format("إلى مستودع:{0}   ", ToolsShare.Nvl(_DicData["StorToName"], "")); }
                            }
                            else
                            {
                                if (_DicData.ContainsKey("ItmIdFromName")) { txtData = txtData + string.Format("From itm:{0}   ", ToolsShare.Nvl(_DicData["ItmIdFromName"], "")); }
                                if (_DicData.ContainsKey("ItmIdToName")) { txtData = txtData + string.Format("To itm:{0}", ToolsShare.Nvl(_DicData["ItmIdToName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("AccIdFromName")) { txtData = txtData + string.Format("From acc:{0}   ", ToolsShare.Nvl(_DicData["AccIdFromName"], "")); }
                                if (_DicData.ContainsKey("AccIdToName")) { txtData = txtData + string.Format("To acc:{0}", ToolsShare.Nvl(_DicData["AccIdToName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("VoucherTypesName")) { txtData = txtData + string.Format("Vchr type:{0}   ", ToolsShare.Nvl(_DicData["VoucherTypesName"], "")); }
                                if (_DicData.ContainsKey("VoucherTypesSubName")) { txtData = txtData + string.Format("Sub type:{0}   ", ToolsShare.Nvl(_DicData["VoucherTypesSubName"], "")); }
                                if (_DicData.ContainsKey("SalesManName")) { txtData = txtData + string.Format("Salesman:{0}", ToolsShare.Nvl(_DicData["SalesManName"], "")); }
                                txtData = txtData + "\n";
                                if (_DicData.ContainsKey("StorFromName")) { txtData = txtData + string.Format("From stor:{0}   ", ToolsShare.Nvl(_DicData["StorFromName"], "")); }
                                if (_DicData.ContainsKey("StorToName")) { txtData = txtData + string.Format("To stor:{0}   ", ToolsShare.Nvl(_DicData["StorToName"], "")); }
                            }
                            lblData.Text = txtData;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Hides the busy indicator before rethrowing, so a failed result does not leave
                // the page blocked.
                MybusyIndicator.IsBusy = false;
                throw;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Adds one read-only text column for each DicHeader row whose REPD_SET_COL_VISIABLE is 1;
        /// other rows are skipped. Language decides which data key and header text are used. One
        /// converter instance serves all columns, and each column gets its own field name as the
        /// converter parameter.
        /// </summary>
        private void PrepareGridFields()
        {
            RepDetailsConverter EduClassConvrter = new RepDetailsConverter();
            foreach (Dictionary<string, string> Row in _RepDictionary.DicHeader)
            {
                if (ToolsShare.Nvl(Row["REPD_SET_COL_VISIABLE"], 0) == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddColumn(EduClassConvrter, ToolsShare.Nvl(Row["REPD_SET_COL_IN_DB_A"], ""), ToolsShare.Nvl(Row["REPD_SET_DISPLAY_NAME_A"], "")
                            , ToolsShare.Nvl(Row["REPD_SET_COL_WIDTH"], 0d));
                    }
                    else
                    {
                        AddColumn(EduClassConvrter, ToolsShare.Nvl(Row["REPD_SET_COL_IN_DB_E"], ""), ToolsShare.Nvl(Row["REPD_SET_DISPLAY_NAME_E"], "")
                            , ToolsShare.Nvl(Row["REPD_SET_COL_WIDTH"], 0d));
                    }
                }
            }
        }

        private void dgRemoveColumns(DataGrid dg1)
        {
            // Removes columns from the front until the grid is empty.
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// The Binding has no path, so its source is the whole row dictionary. The converter reads
        /// the field named by ConverterParameter. The width from the header row is used as a
        /// minimum width, so a stored 0 lets the column size freely.
        /// </summary>
        private void AddColumn(RepDetailsConverter eduClassConvrter, string fieldName, string header, double colWidth)
        {
            DataGridTextColumn dtxtcol = new DataGridTextColumn();
            dtxtcol.IsReadOnly = true;
            dtxtcol.Binding = new Binding();
            dtxtcol.Binding.Converter = eduClassConvrter;
            dtxtcol.Binding.ConverterParameter = fieldName;
            dtxtcol.Binding.Mode = BindingMode.OneWay;
            dtxtcol.Header = header;
            dtxtcol.MinWidth = ToolsShare.Nvl(colWidth, 0d);
            dg1.Columns.Add(dtxtcol);
        }

        /// <summary>
        /// Turns a bound row dictionary into the text of one cell. The value must be a
        /// Dictionary&lt;string, string&gt; that holds the parameter's key; a row without that key
        /// throws. ConvertBack throws because the columns bind one way and are read-only.
        /// </summary>
        public class RepDetailsConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                try
                {
                    Dictionary<string, string> Row = value as Dictionary<string, string>;
                    string FieldName = parameter as string;
                    // ToolsShare.Nvl with "" is applied to the cell value for display.
                    return ToolsShare.Nvl(Row[FieldName], "");
                }
                catch (Exception)
                {
                    throw;
                }
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Runs after the permission lookup ends. It fills the control texts for the current
        /// language, loads the screen settings, applies the "HIDDEN" permission setting, and only
        /// then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // The picker dates are converted back to the stored form with Date_To_Char and written
            // into the same dictionary the constructor sent. Both keys are then present for every
            // later refresh and for the status label.
            if (_DicData.ContainsKey("FromDate")) { _DicData["FromDate"] = ToolsShare.Date_To_Char(dtpFromDate.Text); }
            else { _DicData.Add("FromDate", ToolsShare.Date_To_Char(dtpFromDate.Text)); }
            if (_DicData.ContainsKey("ToDate")) { _DicData["ToDate"] = ToolsShare.Date_To_Char(dtpToDate.Text); }
            else { _DicData.Add("ToDate", ToolsShare.Date_To_Char(dtpToDate.Text)); }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is created for each refresh, so each one has just this page's handler
            // attached; the result goes through the same GetInventoryDetails_Completed path.
            svcReportTableClient Wcf = RenvarexWcfFactory.Create<svcReportTableClient>();
            Wcf.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            Wcf.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            Wcf.GetInventoryDetailsCompleted += new EventHandler<GetInventoryDetailsCompletedEventArgs>(GetInventoryDetails_Completed);
            Wcf.GetInventoryDetailsAsync(_DicData);
        }

        /// <summary>
        /// Drill-down for the clicked row, found by the grid's selected index. A row with
        /// VCHR_TYPE_ID opens its invoice. If there is no such key and the report is RepInventory,
        /// it opens item movement. Any other case does nothing.
        /// </summary>
        private void dg1btnDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            int row = dg1.SelectedIndex;
            decimal VchrTypeId = default(decimal);
            decimal InvId = default(decimal);
            // A voucher row whose invoice id is zero or whose type fails the range test falls
            // through and does nothing; it does not go on to the RepInventory branch.
            if (_RepDictionary.DicData[row].ContainsKey("VCHR_TYPE_ID"))
            {
                VchrTypeId = ToolsShare.Nvl(_RepDictionary.DicData[row]["VCHR_TYPE_ID"], decimal.Zero);
                InvId = ToolsShare.Nvl(_RepDictionary.DicData[row]["INV_ID"], decimal.Zero);
                // The invoice id must be non-zero. The type must lie in 50–69, 80–89, 500–700 or
                // 800–900, or be 90 or 167, and must not be 64 or 643. For example, 64 is rejected
                // although it is inside 50–69, and 643 although it is inside 500–700.
                if (ToolsShare.Nvl(InvId, decimal.Zero) != decimal.Zero && VchrTypeId != 64 && VchrTypeId != 643
                    && ((VchrTypeId <= 69 && VchrTypeId >= 50) || (VchrTypeId <= 89 && VchrTypeId >= 80) || (VchrTypeId >= 500 && VchrTypeId <= 700) || (VchrTypeId >= 800 && VchrTypeId <= 900) || VchrTypeId == 167 || VchrTypeId == 90)
                    )
                {
                    svcInvoicesClient client = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    client.GetValueFromInvIdCompleted += new EventHandler<GetValueFromInvIdCompletedEventArgs>(GetValueFromInvId_Completed);
                    // The voucher type is passed last; GetValueFromInvId_Completed reads it back
                    // as e.UserState and checks it against the same ranges before it loads the
                    // invoice screen settings.
                    client.GetValueFromInvIdAsync(InvId, "INV_ID", VchrTypeId);
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    return;
                }
            }
            else if (_DicData["RepName"] == "RepInventory")
            {
                // Parameters for a new item movement report that covers only this row's item and
                // store. The item and store serve as both the start and the end of the range.
                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                dic1.Add("RepScreen", "pgRepInventory");
                dic1.Add("RepName", "RepItemMovement");
                // ITM_ID and STOR_ID are required; a row missing either one opens nothing.
                if (_RepDictionary.DicData[row].ContainsKey("ITM_ID"))
                {
                    dic1.Add("ItmIdFrom", ToolsShare.Nvl(_RepDictionary.DicData[row]["ITM_ID"], ""));
                    dic1.Add("ItmIdTo", ToolsShare.Nvl(_RepDictionary.DicData[row]["ITM_ID"], ""));
                }
                else { return; }
                if (_RepDictionary.DicData[row].ContainsKey("STOR_ID"))
                {
                    dic1.Add("StorIdFrom", ToolsShare.Nvl(_RepDictionary.DicData[row]["STOR_ID"], ""));
                    dic1.Add("StorIdTo", ToolsShare.Nvl(_RepDictionary.DicData[row]["STOR_ID"], ""));
                }
                else { return; }
                // The item name key depends on the language and fills the from and to name
                // entries, which the new page shows in its status label.
                if (_RepDictionary.DicData[row].ContainsKey(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"))
                {
                    dic1.Add("ItmIdFromName", ToolsShare.Nvl(_RepDictionary.DicData[row][_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], ""));
                    dic1.Add("ItmIdToName", ToolsShare.Nvl(_RepDictionary.DicData[row][_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], ""));
                }
                // Year bounds come from CommonValues. Empty ItmIdMainFrom, InvdPNum and
                // InvdExpDate values leave those filters blank, and UnitTypes is copied only if
                // the current report has it.
                dic1.Add("YearFromDate", CommonValues.FromDate);
                dic1.Add("YearToDate", CommonValues.ToDate);
                dic1.Add("ItmIdMainFrom", "");
                if (_DicData.ContainsKey("UnitTypes")) { dic1.Add("UnitTypes", ToolsShare.Nvl(_DicData["UnitTypes"],"")); }
                dic1.Add("InvdPNum", "");
                dic1.Add("InvdExpDate", "");
                // ActiveExpDate is sent as "1" only when the Active_Expiration_Date special
                // setting is 1, and as "0" otherwise.
                if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1) { dic1.Add("ActiveExpDate", "1"); }
                else { dic1.Add("ActiveExpDate", "0"); }
                // The store name uses the Arabic details key by default and the English key when
                // the language is English.
                if (_RepDictionary.DicData[row].ContainsKey(_Lng == RENVAREXLaneguage.Arabic ? "STOR_NAME_A_DETAILS" : "STOR_NAME_E_DETAILS"))
                {
                    string StorName = ToolsShare.Nvl(_RepDictionary.DicData[row]["STOR_NAME_A_DETAILS"], "");
                    if (_Lng == RENVAREXLaneguage.English) { StorName = ToolsShare.Nvl(_RepDictionary.DicData[row]["STOR_NAME_E_DETAILS"], ""); }
                    dic1.Add("StorFromName", ToolsShare.Nvl(StorName, ""));
                    dic1.Add("StorToName", ToolsShare.Nvl(StorName, ""));
                }
                // The drill-down uses the dates now shown in this page's pickers, not the ones
                // first sent, so it covers the range the user currently sees.
                dic1.Add("FromDate", ToolsShare.Date_To_Char(dtpFromDate.Text));
                dic1.Add("ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
                dic1.Add("OrderBy", "1");


                // The new report page goes in a fixed 1100×500 floating window and gets this
                // page's host, so its own drill-downs open in the same host.
                FloatingWindow1 MyChildWindow = new FloatingWindow1();
                pgRepDetails HostedPage = new pgRepDetails(dic1);
                MyChildWindow.rootGrid.Children.Add(HostedPage);
                MyChildWindow.Width = 1100;
                MyChildWindow.Height = 500;
                HostedPage.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(MyChildWindow);
                string Title = "Window ";
                if (_Lng == RENVAREXLaneguage.Arabic) { Title = "تفصيل"; }
                else if (_Lng == RENVAREXLaneguage.English) { Title = "Det"; }
                MyChildWindow.Title = Title;
                MyChildWindow.IconText = Title;
                MyChildWindow.Show();
            }
        }

        /// <summary>
        /// Second step of opening an invoice. It repeats the voucher-type range test on the type
        /// carried in UserState. When the test passes, it requests the "mnuInvSale" screen settings
        /// and passes this call's result as the state that GetScreenMnuSetting_Completed reads as
        /// the invoice id.
        /// </summary>
        private void GetValueFromInvId_Completed(object sender, GetValueFromInvIdCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, decimal.Zero) <= 69 && ToolsShare.Nvl(e.UserState, decimal.Zero) >= 50
                || (ToolsShare.Nvl(e.UserState, decimal.Zero) <= 89 && ToolsShare.Nvl(e.UserState, decimal.Zero) >= 80) || (ToolsShare.Nvl(e.UserState, decimal.Zero) >= 500 && ToolsShare.Nvl(e.UserState, decimal.Zero) <= 700) || (ToolsShare.Nvl(e.UserState, decimal.Zero) >= 800 && ToolsShare.Nvl(e.UserState, decimal.Zero) <= 900) || ToolsShare.Nvl(e.UserState, decimal.Zero) == 167 || ToolsShare.Nvl(e.UserState, decimal.Zero) == 90)
            {
                svcPermissionSettingClient Wcf = RenvarexWcfFactory.Create<svcPermissionSettingClient>();
                Wcf.GetScreenMnuSettingCompleted += new EventHandler<GetScreenMnuSettingCompletedEventArgs>(GetScreenMnuSetting_Completed);
                Wcf.GetScreenMnuSettingAsync("mnuInvSale", e.Result);
            }
        }

        /// <summary>
        /// Last step of opening an invoice. It reads the voucher type again from the grid's current
        /// selection, so the selection must not change while the two service calls are pending. The
        /// invoice id comes from e.UserState.
        /// </summary>
        private void GetScreenMnuSetting_Completed(object sender, GetScreenMnuSettingCompletedEventArgs e)
        {
            int row = dg1.SelectedIndex;
            decimal VchrTypeId;
            VchrTypeId = default(decimal);
            if (!_RepDictionary.DicData[row].ContainsKey("VCHR_TYPE_ID")) { return; }
            VchrTypeId = ToolsShare.Nvl(_RepDictionary.DicData[row]["VCHR_TYPE_ID"], decimal.Zero);
            decimal InvId = ToolsShare.Nvl(e.UserState, decimal.Zero);
            MybusyIndicator.IsBusy = false;
            _ScreenSetting = e.Result;
            int InvWidth = 0;
            int InvHeight = 0;
            // Both sizes are read from Scrn_Set_Field_Width. If the list is not empty, it must
            // contain the FORM_WIDTH and FORM_HEIGHT entries, or indexing [0] throws. With an
            // empty list both stay 0, and the window falls back to 866×550 below.
            if (_ScreenSetting.Count > 0)
            {
                InvWidth = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").ToList()[0].Scrn_Set_Field_Width, 0);
                InvHeight = ToolsShare.Nvl(_ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").ToList()[0].Scrn_Set_Field_Width, 0);
            }
            if ((VchrTypeId <= 69 && VchrTypeId >= 50) || (VchrTypeId <= 89 && VchrTypeId >= 80) || (VchrTypeId >= 500 && VchrTypeId <= 700) || (VchrTypeId >= 800 && VchrTypeId <= 900) || VchrTypeId == 167 || VchrTypeId == 90)
            {
                pgInvoices pageToOpen = null;
                FloatingWindow1 MyChildWindow = new FloatingWindow1();
                // The page is chosen by the first two digits of the type's text form, so 500–599
                // maps like 50–59 and 800–899 like 80–89; for example, 553 opens as purchase 55.
                // The 52 test starts a new if chain, so its else branches can replace the result
                // of the 50 and 51 tests only when one of them matches. A type with no matching
                // prefix leaves pageToOpen null, and then no window is opened.
                // 700 and 900 give prefixes "70" and "90", so 900 opens as
                // type 90.
                if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "50")
                {
                    pageToOpen = new pgInvoices("mnuInvSale", 50, InvId, null, 0);
                }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "51") { pageToOpen = new pgInvoices("mnuInvSaleReturn", 51, InvId, null, 0); }

                if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "52") { pageToOpen = new pgInvoices("mnuInvSale", 52, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "53") { pageToOpen = new pgInvoices("mnuInvSaleReturn", 53, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "55") { pageToOpen = new pgInvoices("mnuInvPurchase", 55, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "56") { pageToOpen = new pgInvoices("mnuInvPurchaseReturn", 56, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "59") { pageToOpen = new pgInvoices("mnuInvCredentials", 59, InvId, null, 0); }

                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "61") { pageToOpen = new pgInvoices("mnuInvOutward", 61, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "62") { pageToOpen = new pgInvoices("mnuInvInward", 62, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "63") { pageToOpen = new pgInvoices("mnuInvOutInward", 63, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "68") { pageToOpen = new pgInvoices("mnuPhoneExpenses", 68, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "80") { pageToOpen = new pgInvoices("mnuInvOffer", 80, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "81") { pageToOpen = new pgInvoices("mnuInvSaleOrder", 81, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "82") { pageToOpen = new pgInvoices("mnuInvPurchaseOrder", 82, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "83") { pageToOpen = new pgInvoices("mnuInvPackag", 83, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "84") { pageToOpen = new pgInvoices("mnuInvActualStore", 84, InvId, null, 0); }
                else if (ToolsShare.Nvl(VchrTypeId, "").Substring(0, 2) == "90") { pageToOpen = new pgInvoices("mnuInvPackag", 90, InvId, null, 0); }
                else if (VchrTypeId == 167) { pageToOpen = new pgInvoices("mnuInvPackag", 167, InvId, null, 0); }
                // Returns when no prefix matched, such as a type starting with "60" or "70", so no
                // empty window is added to the host.
                if (pageToOpen == null) { return; }
                // The stored size is used only when the width is positive. For example, a
                // FORM_WIDTH of 0 gives 866×550 even if FORM_HEIGHT is set.
                if (InvWidth > 0)
                {
                    MyChildWindow.Width = InvWidth;
                    MyChildWindow.Height = InvHeight;
                }
                else
                {
                    MyChildWindow.Width = 866;
                    MyChildWindow.Height = 550;
                }

                string Title = "";
                // The invoice page gets its window and the shared host, so it can open further
                // windows in the same host.
                pageToOpen.FloatingWindowHosted = MyChildWindow;
                pageToOpen.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(MyChildWindow);
                if (_Lng == RENVAREXLaneguage.Arabic) { Title = "فاتورة"; }
                else if (_Lng == RENVAREXLaneguage.English) { Title = "Invoices"; }
                MyChildWindow.Title = Title;
                MyChildWindow.IconText = Title;
                MyChildWindow.Show();
            }
        }

        /// <summary>
        /// If the edit period has a positive start or end bound and the entered date, in numeric
        /// form, lies outside it, the picker resets to the year start. For example, with bounds 100
        /// and 200 an entry of 90 is reset. The warning is shown only when
        /// ShowMessageDateOutOfPeriodInReports is 1.
        /// </summary>
        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)
                || ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1) { MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod); }
                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same check as the from date. An out-of-period to date resets to the year end instead,
        /// and a bound of 0 is not checked.
        /// </summary>
        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)
                || ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1) { MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod); }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
