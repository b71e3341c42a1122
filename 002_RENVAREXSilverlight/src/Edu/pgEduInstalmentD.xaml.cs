/*
 * Shows one account's course instalments in dg1 and the payments recorded against them in dg2. It
 * spreads a cash receipt over the outstanding instalments and saves the instalments, payments and
 * voucher links through the instalment service. Both grids are virtual lists fed by two
 * ToolsSearch objects, and Binding builds their where-clauses from the dates, the payment filter,
 * the account and the course. The constructor requests combo and student data, and
 * FillComboes_Completed then builds the columns, runs a first empty Binding and sets the tab
 * order. Get, account picks, deletes and saves call Binding again, which also chains the debt and
 * credit totals. A receipt comes back into cw_SubmitClicked, which fills EDU_INST_PAY_PAYMENT in
 * memory until Save sends it; _ReceiptsEditFlag with _VchrId and _VchrNum decides whether the
 * receipt window opens a new voucher or the last applied one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Text;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.EduInstalmentDService;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduInstalmentD : Page
    {
        /// <summary>
        /// Decides whether the account search hands back ACC_NAME_A or ACC_NAME_E for the name box.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// _ArrDataGridColumn keeps the columns declared on the two grids: slots 0 to 2 hold dg1's
        /// and slot 3 holds dg2's, and the first search result for each grid puts them back in
        /// front of the generated columns.
        /// </summary>
        public FloatingWindowHost FloatingWinHst; DataGridColumn[] _ArrDataGridColumn;
        ToolsSearch _ToolsSearch1, _ToolsSearch2;
        /// <summary>
        /// Row currently acted on in each grid; _OneDicStringObjDg2 is read again in
        /// DeleteEduInstPayment_Completed, and _OneDicStringObjDg1 carries the row from the
        /// discount row-button to btnEduInstDInstDis_Click.
        /// </summary>
        RowDic _OneDicStringObjDg2, _OneDicStringObjDg1;
        /// <summary>
        /// _ReceiptsEditFlag is 0 before a receipt is applied and 1 after cw_SubmitClicked has
        /// applied one; in state 1 the receipts button reopens that voucher by _VchrNum and
        /// _VchrId, and Save writes _VchrId into each payment.
        /// </summary>
        int _ReceiptsEditFlag; int _EduInstPayNumTemp; decimal? _VchrId; string _VchrNum;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// _AccId is the single chosen account; when it is zero, Binding falls back to _ObsAccId,
        /// the account ids found through the father-name search.
        /// </summary>
        decimal? _AccId; ObservableCollection<decimal> _ObsAccId;
        /// <summary>
        /// Selected row indexes taken when a delete is confirmed; -1 means no row.
        /// </summary>
        int _RowIndexStartDg2, _RowIndexStartDg1;
        int _SalesContActive;
        /// <summary>
        /// _StrBinding2 is the where-clause for the payments grid. _TextChangedFlag is one flag
        /// shared by the account number, account name and father-name boxes, so a LostFocus search
        /// runs only after an edit and clears the flag for all three.
        /// </summary>
        string _StrBinding2; RefBool _TextChangedFlag = new RefBool(false);
        int _MybusyIndicatorCount;
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// The PRESENCE type locks the account inputs, restricts both grids to _CrsIdL2FromPrsnc
        /// and loads data at once.
        /// </summary>
        string _Type; decimal _CrsIdL2FromPrsnc;
        /// <summary>
        /// Makes the first Binding call return no rows and skip the debt request.
        /// </summary>
        bool _FirstLoading = true;

        /// <summary>
        /// Keyboard order filled in by TabOrder once the combos are loaded.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
            }
        }

        /// <summary>
        /// لبيان 1) نوع الشاشة وهل هي من خارج النظام 2) رقم الطالب 3) رقم الصف
        /// </summary>
        /// <param name="type"></param>
        /// <param name="stdId"></param>
        /// <param name="clsId"></param>
        public pgEduInstalmentD(string type, decimal stdId, decimal clsId)
        {
            // Named controls are used from here on, so the XAML must be loaded first.
            InitializeComponent();
            _ObsAccId = new ObservableCollection<decimal>();
            _SalesContActive = RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"];
            // Each TextChangeFlag links one text box to the shared _TextChangedFlag that the
            // LostFocus handlers test.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);
            new TextChangeFlag(txtFthrNameA, _TextChangedFlag);
            _Lng = CommonValues.Lng;
            // The debt box starts at zero in the common digit format until
            // GetDebtEduInstPayment_Completed fills it.
            txtDebt.Text = 0.ToString(CommonValues.DigitFormat);
            _ArrDataGridColumn = new DataGridColumn[4];
            // The array has four slots: dg1's declared columns fill slots 0 to 2 and dg2's fill
            // slot 3, the positions SearchTable1_Completed and SearchTable2_Completed read back.
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0); dg2.Columns.CopyTo(_ArrDataGridColumn, 3);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // Two independent virtual searches, one behind dg1 (instalments) and one behind dg2
            // (payments), each with its own completion handler.
            _ToolsSearch1 = new ToolsSearch(1);
            _ToolsSearch1.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);
            _ToolsSearch2 = new ToolsSearch(1);
            _ToolsSearch2.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable2_Completed);
            // Null becomes an empty string here for the later PRESENCE checks.
            _Type = type.Nvl("");
            _AccId = 0; _RowIndexStartDg2 = -1; _RowIndexStartDg1 = -1; _MybusyIndicatorCount = 0;
            // In PRESENCE mode the account comes from the server in FillComboes_Completed, so the
            // account and father-name inputs are disabled; the course combo is hidden, which also
            // keeps it out of the where-clause in Binding.
            if (type.ToUpper() == "PRESENCE") {
                btnDellAcc.IsEnabled = false; txtAccNum.IsEnabled = false; btnAccNumSearch.IsEnabled = false;
                txtAccNameA.IsEnabled = false; btnAccNameASearch.IsEnabled = false;
                txtFthrNameA.IsEnabled = false; btnFthrNameASearch.IsEnabled = false;
                lblcmbCrsLevel1.Visibility = Visibility.Collapsed; cmbCrsLevel1.Visibility = Visibility.Collapsed;
            }
            // Requests combo lists and student data for stdId and clsId; the rest of the setup
            // waits for FillComboes_Completed.
            var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
            svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync(stdId, clsId);
        }
        #region FillComboes_Completed
        //******************************
        void FillComboes_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.FillComboesCompletedEventArgs e)
        {
            // IsErrorEntity returns CONTINUE for a normal first item; any other text is shown as
            // an error and setup stops. If the check throws, only the busy indicator is turned off
            // and setup goes on.
            try { string TmpStrError = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault()); if (TmpStrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            _LstCombo = e.Result;
            // Result rows are grouped by EntityName, and lstEduCourses feeds the course combo.
            // With no courses the page stops here with MustDirect, so the columns, filters and tab
            // order are never set up.
            List<ListOfCombo> obsCrsLevel1 = _LstCombo.Where(p => p.EntityName == "lstEduCourses").ToList();
            if (obsCrsLevel1.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            cmbCrsLevel1.ItemsSource = obsCrsLevel1; cmbCrsLevel1.SelectedValuePath = "Id"; cmbCrsLevel1.DisplayMemberPath = "NameA";
            // -1 is not above zero, so Binding adds no CRS_ID_L1 filter until a real course is
            // picked.
            cmbCrsLevel1.SelectedValue = decimal.MinusOne;
            List<ListOfCombo> obsLstStdData = _LstCombo.Where(p => p.EntityName == "lstStdData").ToList();
            // lstStdData rows act as key/value pairs: NameE names the field, and Id or NameA holds
            // the value. They give the preset account id, the level-2 course id used in PRESENCE
            // mode, and the account name and number shown in the boxes.
            foreach (ListOfCombo oneLstStdData in obsLstStdData)
            {
                if (oneLstStdData.NameE.ToUpper() == "ACCID") { _AccId = oneLstStdData.Id.Nvl(0m); }
                else if (oneLstStdData.NameE.ToUpper() == "CRSIDL2") { _CrsIdL2FromPrsnc = oneLstStdData.Id.Nvl(0m); }
                else if (oneLstStdData.NameE.ToUpper() == "ACCNAME") { txtAccNameA.Text = oneLstStdData.NameA.Nvl(""); }
                else if (oneLstStdData.NameE.ToUpper() == "ACCNUM") { txtAccNum.Text = oneLstStdData.NameA.Nvl(""); }
            }

            // The order is required: the column definitions must exist before Binding sets
            // where-clauses and loads counts. This first Binding runs while _FirstLoading is set,
            // so the instalment grid loads empty.
            BuildColumnInDataGrid(); Binding(false); TabOrder();
            // PRESENCE pages then go through the Get path, which reloads both grids with the
            // account and course filters already set.
            if (_Type.ToUpper() == "PRESENCE") { btnGet_Click(null, null); }
        } 
        #endregion

        #region SearchTable1_Completed And SearchTable2_Completed
        //***********************
        // <summary>
        //SearchTable1_Completed
        //******************
        void SearchTable1_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // UserState separates a normal grid load (Binding) from an export started by
            // btnExcel_Click.
            if (e.UserState.Nvl("") == ToolEnum.Binding.ToString())
            {
                // Columns are built once, from the first result: the three declared dg1 columns go
                // first, then the search columns, and the instalment date gets a converter for
                // display.
                if (_ToolsSearch1.FlagFirstTime)
                {
                    dg1.Columns.Clear(); dg1.Columns.Add(_ArrDataGridColumn[0]); dg1.Columns.Add(_ArrDataGridColumn[1]); dg1.Columns.Add(_ArrDataGridColumn[2]);
                    _ToolsSearch1.AddColumnToGrid(dg1, e.Result); _ToolsSearch1.FlagFirstTime = false;
                    ((DataGridBoundColumn)(Tools.GetColFromColName(dg1, "EDU_INST_D_DATE"))).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "EDU_INST_D_DATE", Mode = BindingMode.OneWay };
                    // The grid binds to the virtual collection, whose rows are loaded as they come
                    // into view through dg1_LoadingRow.
                    dg1.ItemsSource = _ToolsSearch1.asyncVirtualC; Tools.RemoveIfFirstRowDefault(e.Result);
                }
            }
            else if (e.UserState.Nvl("") == ToolEnum.ToExcel.ToString())
            {
                // Builds one report-column description for each search column wider than zero, so
                // zero-width key columns such as ACC_ID and EDU_INST_D_ID stay out of the
                // workbook. Each entry gets the Arabic and English column names and headers plus
                // fixed font, alignment and visibility settings.
                ObservableCollection<Dictionary<string, object>> obsResultInDic = new ObservableCollection<Dictionary<string, object>>();
                foreach (KeyValuePair<string, SearchColumnInfo> oneColumnInDataGridInfoDic in _ToolsSearch1.ColumnNameInDataGridInfoDic)
                {
                    if (oneColumnInDataGridInfoDic.Value.ColWidth > 0)
                    {
                        Dictionary<string, object> oneResultInDic = new Dictionary<string, object>();
                        oneResultInDic["REPD_SET_DIGIT_FORMAT"] = -1; oneResultInDic["REPD_SET_FONT_NAME"] = "Arial"; oneResultInDic["REPD_SET_FONT_SIZE"] = "12";
                        oneResultInDic["REPD_SET_COL_IN_DB_A"] = oneColumnInDataGridInfoDic.Value.ColNameA;
                        oneResultInDic["REPD_SET_COL_IN_DB_E"] = oneColumnInDataGridInfoDic.Value.ColNameE;
                        oneResultInDic["REPD_SET_DISPLAY_NAME_A"] = oneColumnInDataGridInfoDic.Value.ColHeaderA;
                        oneResultInDic["REPD_SET_DISPLAY_NAME_E"] = oneColumnInDataGridInfoDic.Value.ColHeaderE;
                        oneResultInDic["REPD_SET_COL_ALIGNMENT"] = "A"; oneResultInDic["REPD_SET_COL_VISIABLE"] = "1";
                        obsResultInDic.Add(oneResultInDic);
                    }
                }
                // Removing the handler before adding it keeps a single subscription, so repeated
                // exports run ToExcel_Completed once each.
                _ToolsSearch1.svcSearchObj.ToExcelCompleted -= new EventHandler<ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch1.svcSearchObj.ToExcelCompleted += new EventHandler<ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch1.svcSearchObj.ToExcelAsync(obsResultInDic);
                // The export path returns before the row-count label is touched.
                return;
            }
            // After a normal load the label shows the row count of the virtual collection.
            lblResultCount.Content = _ToolsSearch1.asyncVirtualC.Count.Nvl("");
        }
        //************
        void ToExcel_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs e)
        {
            // An empty result means there is no report to open.
            if (e.Result.Length <= 0) { return; }
            HtmlDocument doc = HtmlPage.Document; HtmlElement body = doc.Body;
            // The URL points at ReportPage.aspx under the AppFolder init parameter. The tick count
            // makes each URL different so a cached answer is not reused, and the service result
            // goes along as i.
            StringBuilder strUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" +
                "r=" + DateTime.Now.Ticks.ToString() + "&");
            strUrl.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
            strUrl.AppendFormat("{0}={1}&", "IsToExcel", "1");
            strUrl.AppendFormat("{0}={1}&", "i", e.Result);
            // Drops the trailing & left by the last AppendFormat.
            strUrl.Remove(strUrl.ToString().Length - 1, 1);
            // A temporary form that POSTs into a new browser window opens the report outside the
            // Silverlight page; it is added to the body, submitted and removed again.
            HtmlElement frm = doc.CreateElement("form"); frm.SetAttribute("action", strUrl.ToString()); frm.SetAttribute("method", "POST"); frm.SetAttribute("target", "_blank");
            body.AppendChild(frm); strUrl.Clear();
            frm.Invoke("submit"); frm.Parent.RemoveChild(frm);
        }
        //**************
        // <summary>
        //SearchTable2_Completed
        //******************
        void SearchTable2_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only the first Binding result builds dg2's columns; later loads and other user
            // states need nothing here.
            if (e.UserState.Nvl("") != ToolEnum.Binding.ToString()) { return; }
            if (_ToolsSearch2.FlagFirstTime == false) { return; }
            // Slot 3 holds dg2's declared column, placed before the generated ones.
            dg2.Columns.Clear(); dg2.Columns.Add(_ArrDataGridColumn[3]);
            _ToolsSearch2.AddColumnToGrid(dg2, e.Result); _ToolsSearch2.FlagFirstTime = false;

            ((DataGridBoundColumn)Tools.GetColFromColName(dg2, "EDU_INST_D_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "EDU_INST_D_DATE", Mode = BindingMode.OneWay };
            ((DataGridBoundColumn)Tools.GetColFromColName(dg2, "EDU_INST_PAY_DATE")).Binding = new Binding() { Converter = _SearchConverterDate, ConverterParameter = "EDU_INST_PAY_DATE", Mode = BindingMode.OneWay };
            // From here every column in both grids is read-only for the user; amounts and
            // discounts change through cw_SubmitClicked and the discount buttons.
            foreach (DataGridColumn col in dg2.Columns) { col.IsReadOnly = true; }
            foreach (DataGridColumn col in dg1.Columns) { col.IsReadOnly = true; }
            dg2.ItemsSource = _ToolsSearch2.asyncVirtualC; Tools.RemoveIfFirstRowDefault(e.Result);
        }
        #endregion

        #region TabOrder
        //*************************
        void TabOrder()
        {
            // Clears earlier registrations and lists the controls in tab sequence. txtAccNum is
            // registered a second time with the tag #1, and the count is stepped back by one after
            // the last control.
            tabOrder.ClearDics(); tabOrder.ScrollWidth = 96; tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(btnAccNumSearch);
            tabOrder.ControlLstAdd(txtAccNameA);
            tabOrder.ControlLstAdd(btnAccNameASearch);
            tabOrder.ControlLstAdd(cmbCrsLevel1);
            tabOrder.ControlLstAdd(dtpEduInstDDateFrom);
            tabOrder.ControlLstAdd(dtpEduInstDDateTo);
            tabOrder.ControlLstAdd(btnGet);
            tabOrder.ControlLstAdd(rdbNotPay);
            tabOrder.ControlLstAdd(rdbAll);
            tabOrder.ControlLstAdd(btnExcel);
            tabOrder.ControlLstAdd(txtAccNum, "#1");
            tabOrder.ControlLstAdd(txtFthrNameA);
            tabOrder.ControlLstAdd(btnFthrNameASearch);
            tabOrder.ControlLstAdd(dg1);
            tabOrder.TabOderedCount -= 1;
        } 
        #endregion

        #region btnAccNumSearch_Click //SearchAcc
        /// <summary>
        /// BtnAccNumSearch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button opens the account search with an empty search value.
            SearchAcc(true, "Num");
        }
        //*********************
        void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches with the typed number only when the shared flag shows an edit; clearing the
            // flag stops the next LostFocus from searching again.
            if (_TextChangedFlag.Value == true) { SearchAcc(false, "Num"); _TextChangedFlag.Value = false; }
        }
        //************************
        // <summary>
        // BtnAccNameASearch
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        void btnAccNameASearch_Click(object sender, RoutedEventArgs e)
        {
            // Same as the number search, with the name column as the searchable one.
            SearchAcc(true, "Name");
        }
        //***************
        void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only after an edit, like txtAccNum_LostFocus, and clears the shared flag.
            if (_TextChangedFlag.Value == true) { SearchAcc(false, "Name"); _TextChangedFlag.Value = false; }
        }
        //***************
        // <summary>
        // SearchAcc
        // </summary>
        // <param name="IsEmpty"></param>
        // <param name="Type"></param>
        void SearchAcc(bool vIsEmpty, string vType)
        {
            // ACC_ID is requested with width 0 so its value comes back in ReValueDic. The search
            // type decides whether the number or the name is the searchable, focused column.
            List<SearchColumnInfo> lstSearchColInfo = new List<SearchColumnInfo>();
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            FloatingWindow1 frmSearchAcc = new FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearch1 = null;
            // Searches the ACC_SUB source with the ACC_DEBIT argument, keyed by ACC_ID.
            frmSearch1 = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", lstSearchColInfo, "");
            // LostFocus calls pass false, so the typed text seeds the search; button calls start
            // blank.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper()) { frmSearch1.SearchValue = txtAccNum.Text; }
                else if (vType.ToUpper() == "Name".ToUpper()) { frmSearch1.SearchValue = txtAccNameA.Text; }
            }
            frmSearch1.FloatingWindowHosted = frmSearchAcc;
            frmSearchAcc.rootGrid.Children.Add(frmSearch1);
            frmSearchAcc.Width = 400; frmSearchAcc.Height = 400;
            // FloatingWinHst must be set by the host page before this runs, since the search
            // window is added to it.
            FloatingWinHst.Add(frmSearchAcc);
            string titileIcon = RENVAREXMessages.PgAccSearch;
            frmSearchAcc.Title = titileIcon;
            frmSearch1.Closed += new EventHandler(frmSearchOneColumn_Acc);
            // When exactly one row matches, the window closes by itself and frmSearchOneColumn_Acc
            // takes that row.
            frmSearch1.ShowAndCloseIfOneRowFound();
        }
        //**********
        void frmSearchOneColumn_Acc(object sender, System.EventArgs e)
        {
            // A confirmed pick fills the account id, number and name in the current language; any
            // other close clears all three. Either way both grids reload with the new account
            // filter.
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch1.DialogResult == true)
            {
                _AccId = frmSearch1.ReValueDic["ACC_ID"].Nvl(0m);
                txtAccNum.Text = frmSearch1.ReValueDic["ACC_NUM"].Nvl("");
                txtAccNameA.Text = frmSearch1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
            }
            else { txtAccNum.Text = ""; txtAccNameA.Text = ""; _AccId = 0; }
            Binding(true);
        } 
        #endregion

        #region RadioButton Click
        //**************************
        void rdbNotPay_Click(object sender, RoutedEventArgs e)
        {
            // Changing the payment filter drops any applied receipt: the info label clears, the
            // button goes back to a new receipt, and only the instalment grid reloads.
            lblReceiptsInfo.Content = ""; if (_ReceiptsEditFlag == 1) { btnOpenReceipts.Content = "القبض"; _ReceiptsEditFlag = 0; }
            Binding(false);
        }
        //****************
        void rdbNotVisit_Click(object sender, RoutedEventArgs e)
        {
            // Reloads only the instalment grid.
            Binding(false);
        }
        //*****************
        void rdbAll_Click(object sender, RoutedEventArgs e)
        {
            // Same reset as the not-paid option, then the instalment grid reloads with every row
            // allowed.
            lblReceiptsInfo.Content = ""; if (_ReceiptsEditFlag == 1) { btnOpenReceipts.Content = "القبض"; _ReceiptsEditFlag = 0; }
            Binding(false);
        }
        #endregion

        #region Details and Delete
        //**********************************
        /// <summary>
        /// Details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Opens the detail window for the selected instalment's EDU_INST_D_ID in INSTALMENTD
            // mode.
            pgEduInstalmentDDetails _pgAccInstalmentDDetails = new pgEduInstalmentDDetails(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["EDU_INST_D_ID"].Nvl(0m), "INSTALMENTD")
            {
                Title = RENVAREXMessages.pgMntPaymentDetails
            };
            _pgAccInstalmentDDetails.Show();
        }
        //***************************
        void dg2btnDeleteDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The delete runs only after a Yes answer, inside the popup's Closed handler.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The selected index goes through its text form back to an int; -1 means no
                    // selection and stops the delete.
                    _RowIndexStartDg2 = dg2.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndexStartDg2 < 0) { return; }
                    _OneDicStringObjDg2 = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObjDg2 = (RowDic)dg2.SelectedItem;
                    // Rows that are still loading or already deleted are left alone.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObjDg2) != 0) { return; }

                    // EntityName P with the payment id marks a payment delete. The same P is sent
                    // as UserState so DeleteEduInstPayment_Completed knows which grid to update.
                    DeletedEntityInfo deletedEntityInfoItem = new DeletedEntityInfo();//To Detect the Name of The Deleted Entity From This
                    deletedEntityInfoItem.EntityName = "P";
                    deletedEntityInfoItem.ColumnName = "Edu_Inst_Pay_Id";
                    deletedEntityInfoItem.ColumnData = _OneDicStringObjDg2["EDU_INST_PAY_ID"].Nvl(0m); //Delete
                    // The list is replaced with a new, empty one in DeleteEduInstPayment_Completed
                    // after the result is handled.
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfoItem);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;
                    var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
                    svc.DeleteEduInstPaymentCompleted += new EventHandler<DeleteEduInstPaymentCompletedEventArgs>(DeleteEduInstPayment_Completed);
                    svc.DeleteEduInstPaymentAsync(_obsDeletedEntitiesInfo, "P"); //Send to Web Method to Execute Process
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        //********************
        void DeleteEduInstPayment_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.DeleteEduInstPaymentCompletedEventArgs e)//End Delete the selected row
        {
            // Same error check as the other completions: a non-CONTINUE result is shown and
            // nothing is changed.
            try { string TmpStrError = Tools.IsErrorEntity(e.Result); if (TmpStrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
            // UserState P is a payment deleted from dg2; D is an instalment deleted from dg1.
            if (e.UserState.Nvl("") == "P")
            {
                // The payment row is removed at dg2's current selection, so the selection must
                // still be on the deleted row.
                _ToolsSearch2.asyncVirtualC.RemoveAt(dg2.SelectedIndex);
                _RowIndexStartDg2 = -1;
                int counter = 0;
                // Finds the instalment that owned the payment and lowers its paid total. For
                // example, a total of 300 with a deleted payment of 100 becomes 200, and the
                // collection reset redraws dg1, including its yellow highlight.
                foreach (RowDic oneRow in _ToolsSearch1.asyncVirtualC)
                {
                    RowDic newRow = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                    if (oneRow["EDU_INST_D_ID"].Nvl(0m) == _OneDicStringObjDg2["EDU_INST_D_ID"].Nvl(0m))
                    {
                        _ToolsSearch1.asyncVirtualC[counter]["EDU_INST_PAY_PAYMENT_SUM"] = _ToolsSearch1.asyncVirtualC[counter]["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d) - _OneDicStringObjDg2["EDU_INST_PAY_PAYMENT"].Nvl(0d);
                        _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                        break;
                    }
                    counter += 1;
                }
                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                // Credit is requested again so the receipts box and button match the remaining
                // payments.
                svc.GetCreditEduInstPaymentCompleted += new EventHandler<GetCreditEduInstPaymentCompletedEventArgs>(GetCreditEduInstPayment_Completed);
                svc.GetCreditEduInstPaymentAsync(_AccId.Nvl(0m));
            }
            else if (e.UserState.Nvl("") == "D")
            {
                // Removes the instalment at dg1's selection, drops any applied receipt and reloads
                // both grids.
                _ToolsSearch1.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
                _RowIndexStartDg1 = -1;
                lblReceiptsInfo.Content = "";
                if (_ReceiptsEditFlag == 1) { btnOpenReceipts.Content = "القبض"; _ReceiptsEditFlag = 0; }
                Binding(true);
                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            MybusyIndicator.IsBusy = false;
        }
        //*********************
        void GetCreditEduInstPayment_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.GetCreditEduInstPaymentCompletedEventArgs e)
        {
            try { string TmpStrError = Tools.IsErrorEntity(e.Result); if (TmpStrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return; } }
            catch { MybusyIndicator.IsBusy = false; }
            // Shows the credit in the digit format; the receipts button is enabled only when that
            // value is above zero.
            txtReceipts.Text = e.Result.Nvl(0d).ToString(CommonValues.DigitFormat); if (txtReceipts.Text.Nvl(0d) > 0) { btnReceipts.IsEnabled = true; } else { btnReceipts.IsEnabled = false; }
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Last Steps in Search Completed
        //*********************
        public void BuildColumnInDataGrid()
        {
            // Both searches read the same view, told apart by the #TOP_DG and #BOTTOM_DG suffixes,
            // and each names its own key column.
            _ToolsSearch1.IDColumnName = "EDU_INST_D_ID"; _ToolsSearch1.TableNameToSearch = "EDU_INST_INSTALMENT_D_PAY_V#TOP_DG";
            _ToolsSearch2.IDColumnName = "EDU_INST_PAY_ID"; _ToolsSearch2.TableNameToSearch = "EDU_INST_INSTALMENT_D_PAY_V#BOTTOM_DG";
            List<SearchColumnInfo> lstSearchInfo1 = new List<SearchColumnInfo>();
            List<SearchColumnInfo> lstSearchInfo2 = new List<SearchColumnInfo>();
            List<SearchColumnInfo> lstSearchInfo3 = new List<SearchColumnInfo>();

            // STD_RGSTR_ID and CLS_PAY_DAYS_ID are loaded only for the instalment grid, because
            // Save reads them from each dg1 row.
            lstSearchInfo1.Add(new SearchColumnInfo { ColNameA = "STD_RGSTR_ID", ColWidth = 0 });
            lstSearchInfo1.Add(new SearchColumnInfo { ColNameA = "CLS_PAY_DAYS_ID", ColWidth = 0 });


            // lstSearchInfo3 holds the columns the two grids share. Width-0 entries such as
            // EDU_INST_D_ID, CLS_ID and ACC_ID carry data the code reads; the others have Arabic
            // and English headers, and the amounts use the common digit format.
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_D_ID", ColWidth = 0 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "CRS_ID_L1", ColWidth = 0 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "CLS_ID", ColWidth = 0 });

            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 30 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "STD_RGSTR_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 70 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account num", ColWidth = 74 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 174 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A_L1", ColHeaderA = "البرنامج", ColHeaderE = "CRS NAME L1", ColWidth = 150 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_NAME_A", ColHeaderA = "الصف", ColHeaderE = "CLS NAME", ColWidth = 150 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A_L2", ColHeaderA = "المستوى", ColHeaderE = "CRS NAME L2", ColWidth = 150 });

            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_D_DATE", ColHeaderA = "تاريخ القسط", ColHeaderE = "Instalment date", ColWidth = 80 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_D_VALUE", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_D_INST_DIS", ColHeaderA = "الخصم", ColHeaderE = "Discount", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_PAY_PAYMENT_SUM", ColHeaderA = "اجمالي التسديد", ColHeaderE = "Total payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });

            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_PAY_NUM", ColHeaderA = "رقم القبض", ColHeaderE = "Receipt num", ColWidth = 60 });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
            lstSearchInfo3.Add(new SearchColumnInfo { ColNameA = "EDU_INST_PAY_DATE", ColHeaderA = "تاريخ القبض", ColHeaderE = "Receipt date", ColWidth = 80 });

            // The instalment list puts its two extra columns before the shared ones; the payment
            // list adds EDU_INST_PAY_ID, dg2's key, after them.
            lstSearchInfo1.AddRange(lstSearchInfo3);
            lstSearchInfo2.AddRange(lstSearchInfo3);
            lstSearchInfo2.Add(new SearchColumnInfo { ColNameA = "EDU_INST_PAY_ID", ColWidth = 0 });

            _ToolsSearch1.FillColumnNameInDataGridInfoDic(lstSearchInfo1);
            // Must follow FillColumnNameInDataGridInfoDic, because it reads the payment column's
            // Arabic header from the dictionary that call fills.
            _ToolsSearch1.asyncVirtualC.AddValidation("EDU_INST_PAY_PAYMENT", Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["EDU_INST_PAY_PAYMENT"].ColHeaderA);
            _ToolsSearch2.FillColumnNameInDataGridInfoDic(lstSearchInfo2);
        }

        //**********************
        private void Binding(bool vBindingDG2)
        {
            // Builds two where-fragments, each clause starting with AND: strBinding for
            // instalments and _StrBinding2 for payments.
            string strBinding = "";
            _StrBinding2 = "";
            // On the first call both fragments get AND 1=0, so no rows come back before the user
            // asks.
            if (_FirstLoading) { strBinding += " AND 1=0 "; _StrBinding2 += " AND 1=0 "; }

            //تاريخ القسط
            if (dtpEduInstDDateFrom.Text.Trim().Length > 0)
            {
                if (dtpEduInstDDateTo.Text.Trim().Length > 0)
                { strBinding += string.Format(" AND {0} >= {1} AND {0} <= {2} ", " EDU_INST_D_DATE ", Convert.ToDateTime(dtpEduInstDDateFrom.SelectedDate).ToString("yyyyMMdd"), Convert.ToDateTime(dtpEduInstDDateTo.SelectedDate).ToString("yyyyMMdd")); }
                else { strBinding += string.Format(" AND {0} >= {1} ", " EDU_INST_D_DATE ", Convert.ToDateTime(dtpEduInstDDateFrom.SelectedDate).ToString("yyyyMMdd")); }
            }
            else if (dtpEduInstDDateTo.Text.Trim().Length > 0)
            { strBinding += string.Format(" AND {0} <= {1} ", " EDU_INST_D_DATE ", Convert.ToDateTime(dtpEduInstDDateTo.SelectedDate).ToString("yyyyMMdd")); }
            // The payment grid takes the date filter but not the payment-type filter added next.
            _StrBinding2 = strBinding;

            //*نوع التسديد
            if (rdbNotPay.IsChecked.Nvl(false))
            { strBinding += string.Format(" AND (( {0} - {1}-{2}) > 0 )", " ISNULL(EDU_INST_D_VALUE,0.0) ", "ISNULL(EDU_INST_D_INST_DIS,0.0)", " ISNULL(EDU_INST_PAY_PAYMENT_SUM,0.0) "); }
            else { strBinding += string.Format(" AND ({0} <> 0) ", " EDU_INST_D_ID "); }

            //Acc
            string strAccId = "";
            // A single chosen account takes priority. Without one, the ids from the father-name
            // search are joined with a comma before each id that differs from the first, so 5, 7,
            // 9 gives 5,7,9.
            if (_AccId.Nvl(0m) > 0)
            {strAccId += _AccId.Nvl(0m); }else
            { 
                foreach (decimal accId in _ObsAccId) { if (accId.Nvl(0m) != _ObsAccId[0]) { strAccId += ","; } strAccId += accId.Nvl(""); }
            }
            
            // PRESENCE pages are limited to the level-2 course read in FillComboes_Completed, in
            // both grids.
            if (_Type.ToUpper() == "PRESENCE") { strBinding += string.Format(" AND {0} IN ({1}) ", "CRS_ID_L2 ", _CrsIdL2FromPrsnc.Nvl("")); _StrBinding2 += string.Format(" AND {0} IN ({1}) ", "CRS_ID_L2 ", _CrsIdL2FromPrsnc.Nvl("")); }
            // No account filter is added when the list is empty or just 0.
            if (strAccId.Nvl("") != "" && strAccId.Nvl("") != "0") { strBinding += string.Format(" AND {0} IN ({1}) ", "ACC_ID ", strAccId.Nvl("")); _StrBinding2 += string.Format(" AND {0} IN ({1}) ", "ACC_ID ", strAccId.Nvl("")); }
            
            // The course filter needs a selection above zero and a visible combo, which PRESENCE
            // pages hide.
            if (cmbCrsLevel1.SelectedValue.Nvl(0m) > decimal.Zero && cmbCrsLevel1.Visibility == Visibility.Visible) { strBinding += string.Format(" AND {0} = {1} ", "CRS_ID_L1 ", cmbCrsLevel1.SelectedValue.Nvl("")); _StrBinding2 += string.Format(" AND {0} = {1} ", "CRS_ID_L1 ", cmbCrsLevel1.SelectedValue.Nvl("")); }

            // The first call only clears the flag. Later calls show the busy indicator and ask for
            // the debt of the filtered instalments, which then chains to the credit request.
            if (_FirstLoading) { _FirstLoading = false; }
            else
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                var svcx = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
                svcx.GetDebtEduInstPaymentCompleted += new EventHandler<GetDebtEduInstPaymentCompletedEventArgs>(GetDebtEduInstPayment_Completed);
                svcx.GetDebtEduInstPaymentAsync(strBinding);
            }

            // Setting the where-clause, clearing and reloading the count refreshes dg1; the
            // payment grid reloads only when the caller passes true.
            _ToolsSearch1.WhereStatement = strBinding; _ToolsSearch1.asyncVirtualC.Clear(); _ToolsSearch1.asyncVirtualC.LoadCount();
            if (vBindingDG2) { _ToolsSearch2.WhereStatement = _StrBinding2; _ToolsSearch2.asyncVirtualC.Clear(); _ToolsSearch2.asyncVirtualC.LoadCount(); }
        }
        //*************
        void GetDebtEduInstPayment_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.GetDebtEduInstPaymentCompletedEventArgs e)
        {
            try
            {
                string TmpStrError = Tools.IsErrorEntity(e.Result);
                if (TmpStrError != "CONTINUE")
                {
                    // A failed debt request forgets the voucher and the payment-row selection
                    // before showing the error.
                    _EduInstPayNumTemp = 0; _VchrId = 0; _VchrNum = ""; _RowIndexStartDg2 = -1;
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            // Shows the debt, then asks for the same account's credit;
            // GetCreditEduInstPayment_Completed turns the busy indicator off.
            txtDebt.Text = e.Result.Nvl(0d).ToString(CommonValues.DigitFormat);
            var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
            svc.GetCreditEduInstPaymentCompleted += new EventHandler<GetCreditEduInstPaymentCompletedEventArgs>(GetCreditEduInstPayment_Completed);
            svc.GetCreditEduInstPaymentAsync(_AccId.Nvl(0m));
        }
        #endregion

        #region Last Steps Pagination
        //************************
        void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Rows load on demand as the grid shows them, and each header is the 1-based row
            // number.
            var row = e.Row.GetIndex(); _ToolsSearch1.asyncVirtualC.LoadRow(row); e.Row.Header = e.Row.GetIndex() + 1;
            // Loaded instalments with any payment are shown yellow. The else branch clears the
            // colour because the grid reuses row objects while scrolling.
            if (Tools.IsLoadingOrDeleted(_ToolsSearch1.asyncVirtualC[row]) == 0 && _ToolsSearch1.asyncVirtualC[row]["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d) != 0) { e.Row.Background = new SolidColorBrush(Colors.Yellow); }
            else { e.Row.Background = null; }
        }
        //***********
        void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Same on-demand load and numbering for the payments grid.
            var row = e.Row.GetIndex(); _ToolsSearch2.asyncVirtualC.LoadRow(row); e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region cw_SubmitClicked
        /// <summary>
        /// Takes the values raised by the receipt window or the receipts detail window and spreads
        /// them over the loaded instalments in memory; nothing reaches the server until Save.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // sender is the result dictionary itself. VCHR_NUM, VCHR_ID and VCHR_DATE describe the
            // voucher; every other key is a class id, or a key read as zero for all classes, with
            // the amount to spread.
            Dictionary<string, string> obsReturnValues = (Dictionary<string, string>)sender;
            if (obsReturnValues != null && obsReturnValues.Count > 0)
            {
                // Earlier allocations are set back to 0 first, so applying or editing a receipt
                // recomputes every row from zero.
                if (_ToolsSearch1.Count != 0) { for (int i = 0; i < _ToolsSearch1.Count; i++) { _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"] = 0; } }

                string vchrDate = "";
                if (obsReturnValues.Count > 0) { _VchrNum = obsReturnValues["VCHR_NUM"].Nvl(""); _VchrId = obsReturnValues["VCHR_ID"].Nvl(0m); vchrDate = obsReturnValues["VCHR_DATE"].Nvl(""); }
                double TotalValue = 0;
                foreach (KeyValuePair<string, string> pair in obsReturnValues)
                {
                    //* Skip Vchr_Num, Vchr_Id And Vchr_Date
                    if (pair.Key.Nvl("") == "VCHR_NUM" || pair.Key.Nvl("") == "VCHR_ID" || pair.Key.Nvl("") == "VCHR_DATE") { continue; }
                    // TotalValue adds up every amount for the label; paymentcValue is what remains
                    // of this entry as rows take their share.
                    double paymentcValue = pair.Value.Nvl(0d); TotalValue += pair.Value.Nvl(0d);
                    if (_ToolsSearch1.Count != 0)
                    {
                        for (int i = 0; i < _ToolsSearch1.Count; i++)
                        {
                            // && binds tighter than ||, so a row matches when its CLS_ID equals a
                            // positive key, and every row matches when the key reads as zero.
                            if (pair.Key.Nvl(0m) > decimal.Zero && pair.Key.Nvl(0m) == _ToolsSearch1.asyncVirtualC[i]["CLS_ID"].Nvl(0m) ||
                            pair.Key.Nvl(0m) == decimal.Zero)
                            {   //the folowing order is important
                                // Only rows of the current account receive money.
                                if (_ToolsSearch1.asyncVirtualC[i]["ACC_ID"].Nvl(0m) == _AccId.Nvl(0m))
                                {
                                    // dueAmount is what the row still needs: value minus discount
                                    // minus earlier payments minus what this receipt has already
                                    // given it.
                                    double dueAmount = _ToolsSearch1.asyncVirtualC[i]["EDU_INST_D_VALUE"].Nvl(0d) - _ToolsSearch1.asyncVirtualC[i]["EDU_INST_D_INST_DIS"].Nvl(0d)
                     - _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d) - _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"].Nvl(0d);
                                    // Once the amount is used up, a new receipt stops walking this
                                    // class. In edit mode the walk goes on and still stamps the
                                    // voucher number and date on later matching rows.
                                    if (paymentcValue.Nvl(0d) <= 0) { if (_ReceiptsEditFlag == 0) { break; } }
                                    else if (dueAmount < paymentcValue.Nvl(0d))
                                    { _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"] = _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"].Nvl(0d) + dueAmount.Nvl(0d); paymentcValue -= dueAmount.Nvl(0d); }
                                    else if (dueAmount >= paymentcValue.Nvl(0d))
                                    { _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"] = _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_PAYMENT"].Nvl(0d) + paymentcValue.Nvl(0d); paymentcValue -= paymentcValue.Nvl(0d); }
                                    // Each matched row gets the voucher date and number, which
                                    // Save copies into its payment record.
                                    _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_DATE"] = Tools.Char_To_Date(obsReturnValues["VCHR_DATE"].Nvl(""));
                                    _ToolsSearch1.asyncVirtualC[i]["EDU_INST_PAY_NUM"] = _VchrNum.Nvl("");
                                }
                            }
                        }
                    }
                }
                // The label shows the voucher number, the total of all amounts and the voucher
                // date.
                lblReceiptsInfo.Content = "رقم القبض:" + _VchrNum.Nvl("") + "   قيمة القبض:" + TotalValue.ToString(CommonValues.DigitFormat) + "   تاريخ القبض:" + Tools.Char_To_Date(vchrDate.Nvl("")) ?? "";
                // After the first apply, the button switches to editing this voucher.
                if (_ReceiptsEditFlag == 0) { btnOpenReceipts.Content = "تعديل القبض"; _ReceiptsEditFlag = 1; }
            }
        }
        #endregion

        //********************* btnGet_Click *************************
        void btnGet_Click(object sender, RoutedEventArgs e)
        {
            // Get drops any applied receipt and reloads both grids.
            lblReceiptsInfo.Content = ""; if (_ReceiptsEditFlag == 1) { btnOpenReceipts.Content = "القبض"; _ReceiptsEditFlag = 0; }
            Binding(true);
        }
        //********************** btnExcel_Click ***************************
        void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // An export is a count load tagged with the ToExcel user state; SearchTable1_Completed
            // turns it into the report request.
            _ToolsSearch1.asyncVirtualC.LoadCount(ToolEnum.ToExcel.ToString());
        }
        //********** Add New  btnOpenReceipts_Click *********************
        void btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {
            // An account name is required, and the text لا يوجد counts as none.
            if (txtAccNameA.Text.Nvl("") == "" || txtAccNameA.Text.Nvl("") == "لا يوجد")
            {
                MessageBoxPopUp emptyStdAcc = new MessageBoxPopUp();
                emptyStdAcc.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyStdAcc, Buttons.Ok);
                return;
            }
            Dictionary<string, string> dicInstPayData = null;
            // With an account chosen, each instalment's outstanding amount (value minus discount
            // minus paid) above zero is added up per CLS_ID as text. For example, two rows of
            // class 12 owing 100 and 50 give 150 under key 12. Without an account, null is passed.
            if (_AccId.Nvl(0m) > 0)
            {
                dicInstPayData = new Dictionary<string, string>();
                foreach (RowDic dic in _ToolsSearch1.asyncVirtualC)
                {
                    double dept = (dic["EDU_INST_D_VALUE"].Nvl(0d) - dic["EDU_INST_D_INST_DIS"].Nvl(0d) - dic["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d)).Nvl(0d);
                    if (dept.Nvl(0d) > 0)
                    {
                        if (dicInstPayData.ContainsKey(dic["CLS_ID"].Nvl("")))
                        {
                            dicInstPayData[dic["CLS_ID"].Nvl("")] = (dicInstPayData[dic["CLS_ID"].Nvl("")].Nvl(0d) + dept.Nvl(0d)).Nvl("");
                        }
                        else { dicInstPayData.Add(dic["CLS_ID"].Nvl(""), dept.Nvl("")); }
                    }
                }
            }
            // Flag 0 opens a new receipt with an empty voucher number and id 0; flag 1 reopens the
            // stored voucher. Both report back through cw_SubmitClicked.
            if (_ReceiptsEditFlag == 0)
            {
                FloatingWindow1 frmToolsForT = new FloatingWindow1();
                pgReceipts _pgReceipts = new pgReceipts(ReceiptType.Receipt.ToString(), _AccId.Nvl(0m), "", 0, dicInstPayData);
                _pgReceipts.FloatingWindowHosted = frmToolsForT;
                frmToolsForT.rootGrid.Children.Add(_pgReceipts);
                frmToolsForT.Width = 850; frmToolsForT.Height = 530;
                _pgReceipts.FloatingWinHst = FloatingWinHst; FloatingWinHst.Add(frmToolsForT);
                string titleString = "";
                titleString = RENVAREXMessages.Receipt;
                frmToolsForT.Title = titleString;
                frmToolsForT.IconText = titleString;
                _pgReceipts.SubmitClicked += new EventHandler(cw_SubmitClicked);
                frmToolsForT.Show();
            }
            else if (_ReceiptsEditFlag == 1)
            {
                FloatingWindow1 frmToolsForT = new FloatingWindow1();
                pgReceipts _pgReceipts = new pgReceipts(ReceiptType.Receipt.ToString(), _AccId.Nvl(0m), _VchrNum.Nvl(""), _VchrId.Nvl(0m), dicInstPayData);
                _pgReceipts.FloatingWindowHosted = frmToolsForT;
                frmToolsForT.rootGrid.Children.Add(_pgReceipts);
                frmToolsForT.Width = 850; frmToolsForT.Height = 530;
                _pgReceipts.FloatingWinHst = FloatingWinHst; FloatingWinHst.Add(frmToolsForT);
                string titleString = "";
                titleString = RENVAREXMessages.Receipt;
                frmToolsForT.Title = titleString;
                frmToolsForT.IconText = titleString;
                _pgReceipts.SubmitClicked += new EventHandler(cw_SubmitClicked);
                frmToolsForT.Show();
            }
        }
        //***************** btnSave_Click ***********************************
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }
        //***************************
        void Save()
        {
            // Sends every loaded instalment with its value, discount and date, plus a payment
            // record for each row that cw_SubmitClicked gave an amount.
            ObservableCollection<EduInstalmentD> eduInstalmentD = new ObservableCollection<EduInstalmentD>();
            ObservableCollection<EduInstPayment> eduInstPayment = new ObservableCollection<EduInstPayment>();
            // The busy indicator stays on until Save_Completed.
            MybusyIndicator.IsBusy = true; Dictionary<string, string> oneBillPayData; ObservableCollection<Dictionary<string, string>> lstBillPayData = new ObservableCollection<Dictionary<string, string>>();

            foreach (RowDic one in _ToolsSearch1.asyncVirtualC)
            {
                EduInstalmentD oneEduSrvInstalmentD = new EduInstalmentD();
                oneEduSrvInstalmentD.Edu_Inst_D_Id = one.Dic["EDU_INST_D_ID"].Nvl(0m);
                oneEduSrvInstalmentD.Std_Rgstr_Id = one.Dic["STD_RGSTR_ID"].Nvl(0m);
                oneEduSrvInstalmentD.Cls_Pay_Days_Id = one.Dic["CLS_PAY_DAYS_ID"].Nvl(0m);
                oneEduSrvInstalmentD.Edu_Inst_D_Value = one.Dic["EDU_INST_D_VALUE"].Nvl(0d);
                oneEduSrvInstalmentD.Edu_Inst_D_Inst_Dis = one.Dic["EDU_INST_D_INST_DIS"].Nvl(0d);
                oneEduSrvInstalmentD.Edu_Inst_D_Date = ToolsShare.Date_To_Char(one.Dic["EDU_INST_D_DATE"].Nvl(""));
                // lstBillPayData has one entry per instalment, in the same order: the voucher and
                // instalment ids for paid rows, and 0 and 0 for the others.
                oneBillPayData = new Dictionary<string, string>();
                if (one.Dic["EDU_INST_PAY_PAYMENT"].Nvl(0d) > 0)
                {
                    EduInstPayment oneEduSrvInstPayment = new EduInstPayment();
                    oneEduSrvInstPayment.Edu_Inst_D_Id = one.Dic["EDU_INST_D_ID"].Nvl(0m);
                    oneEduSrvInstPayment.Vchr_Id = _VchrId.Nvl(0m);
                    oneEduSrvInstPayment.Edu_Inst_Pay_Payment = one.Dic["EDU_INST_PAY_PAYMENT"].Nvl(0d);

                    oneEduSrvInstPayment.Edu_Inst_Pay_Num = one.Dic["EDU_INST_PAY_NUM"].Nvl("");
                    oneEduSrvInstPayment.Edu_Inst_Pay_Date = ToolsShare.Date_To_Char(one.Dic["EDU_INST_PAY_DATE"].Nvl(""));

                    // The creation date is today in yyyyMMdd form.
                    oneEduSrvInstPayment.Creation_Date = DateTime.Today.Date.ToString("yyyyMMdd");
                    oneBillPayData.Add("VCHR_ID", _VchrId.Nvl(""));
                    oneBillPayData.Add("EDU_INST_D_ID", one.Dic["EDU_INST_D_ID"].Nvl(""));
                    eduInstPayment.Add(oneEduSrvInstPayment);
                }
                else { oneBillPayData.Add("VCHR_ID", "0"); oneBillPayData.Add("EDU_INST_D_ID", "0"); }
                lstBillPayData.Add(oneBillPayData);
                eduInstalmentD.Add(oneEduSrvInstalmentD);
            }
            var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
            svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            svc.SaveAsync(eduInstPayment, eduInstalmentD, lstBillPayData);
        }
        //********************
        void Save_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.SaveCompletedEventArgs e)
        {
            try
            {
                // A failed save forgets the voucher and the payment-row selection before showing
                // the error.
                string TmpStrError = Tools.IsErrorEntity(e.Result);
                if (TmpStrError != "CONTINUE")
                {
                    _VchrId = 0; _VchrNum = ""; _RowIndexStartDg2 = -1;
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return;
                }
            } catch { MybusyIndicator.IsBusy = false; }
            // Resetting ItemsSource redraws dg2. Then any applied receipt is dropped and both
            // grids reload from the server.
            dg2.ItemsSource = null; dg2.ItemsSource = _ToolsSearch2.asyncVirtualC; lblReceiptsInfo.Content = "";
            if (_ReceiptsEditFlag == 1) { btnOpenReceipts.Content = "القبض"; _ReceiptsEditFlag = 0; }
            Binding(true); MybusyIndicator.IsBusy = false;
        }
        //******************
        //********************
        void btnReceipts_Click(object sender, RoutedEventArgs e)
        {
            // Opens the account's receipts in RECEIPTS mode. Its submit also goes through
            // cw_SubmitClicked, so a receipt returned there is spread over the instalments the
            // same way.
            pgEduInstalmentDDetails _pgEduInstalmentDDetails = new pgEduInstalmentDDetails(_AccId.Nvl(0m), "RECEIPTS");
            _pgEduInstalmentDDetails.SubmitClicked += new EventHandler(cw_SubmitClicked);
            _pgEduInstalmentDDetails.Show();
        }
        //*************
        /// <summary>
        ///  dg1btnDeleteDGRow_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dg1btnDeleteDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Same selection handling as the payment delete: -1 means no row.
                    _RowIndexStartDg1 = dg1.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndexStartDg1 < 0) { return; }
                    _OneDicStringObjDg1 = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObjDg1 = (RowDic)dg1.SelectedItem;
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObjDg1) != 0) { return; }
                    // Instalments that already have any payment are refused with HavePayment.
                    if (_OneDicStringObjDg1["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d) > 0) { MessageBoxPopUp havePayment = new MessageBoxPopUp(); havePayment.Show(RENVAREXMessages.Alert, RENVAREXMessages.HavePayment, Buttons.Ok); return; }

                    DeletedEntityInfo deletedEntityInfoItem = new DeletedEntityInfo();//To Detect the Name of The Deleted Entity From This
                    // EntityName and UserState D send the result to the instalment branch of
                    // DeleteEduInstPayment_Completed.
                    deletedEntityInfoItem.EntityName = "D";
                    deletedEntityInfoItem.ColumnName = "Edu_Inst_D_Id";
                    deletedEntityInfoItem.ColumnData = _OneDicStringObjDg1["EDU_INST_D_ID"].Nvl(0m); //Delete
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfoItem);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;
                    var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
                    svc.DeleteEduInstPaymentCompleted += new EventHandler<DeleteEduInstPaymentCompletedEventArgs>(DeleteEduInstPayment_Completed);
                    svc.DeleteEduInstPaymentAsync(_obsDeletedEntitiesInfo, "D"); //Send to Web Method to Execute Process
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Looks up students by father name; the student id, number and name parts come back in
        /// ReValueDic through zero-width columns.
        /// </summary>
        void SearchFthrName(string vSearchType)
        {
            List<SearchColumnInfo> lstSearchColInfo = new List<SearchColumnInfo>();
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_FTHR_NAME_A", ColNameE = "STD_FTHR_NAME_E", ColHeaderA = "اسم الأب", ColHeaderE = "Father Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 150 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_ID", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NUM", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_A2", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_A3", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_A4", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_E2", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_E3", ColWidth = 0 });
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "STD_NAME_E4", ColWidth = 0 });
            ChildWindow1 frmToolsForT = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmToolsForT1 = null;
            frmToolsForT1 = new SearchLargeData("STUDENTS_INFO", "ALL", "STD_ID", lstSearchColInfo);
            // TXT, from LostFocus, seeds the search with the typed name; the button passes an
            // empty type and starts blank.
            if (vSearchType.ToUpper() == "TXT".ToUpper()) { frmToolsForT1.SearchValue = txtFthrNameA.Text.Trim(); }
            frmToolsForT1.ChildWindowHosted = frmToolsForT; frmToolsForT.rootGrid.Children.Add(frmToolsForT1);
            frmToolsForT.Width = 500; frmToolsForT.Height = 400;
            string titleString = "Window "; frmToolsForT.Title = titleString;
            frmToolsForT1.Closed += new EventHandler(frmSearchSearchSearchFthrName_Closed);
            // Opens the search, or closes it at once when one row matches. The busy indicator set
            // by the caller is turned off in the close or service handler.
            frmToolsForT1.ShowAndCloseIfOneRowFound();
        }
        void frmSearchSearchSearchFthrName_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmToolsForT = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // With no pick, the box is cleared and the busy state ends.
            if (frmToolsForT.ReValueDic == null)
            {
                txtFthrNameA.Text = "";
                MybusyIndicator.IsBusy = false;
                return;
            }
            txtFthrNameA.Text = frmToolsForT.ReValueDic["STD_FTHR_NAME_A"].Nvl("");
            var svc = RenvarexWcfFactory.Create<svcEduInstalmentDClient>();
            svc.GetAccIdFromFthrNameCompleted += new EventHandler<GetAccIdFromFthrNameCompletedEventArgs>(GetAccIdFromFthrName_Completed);
            // Sends the Arabic name parts 2 to 4 of the picked student to look up the matching
            // account ids.
            svc.GetAccIdFromFthrNameAsync(frmToolsForT.ReValueDic["STD_NAME_A2"].Nvl(""), frmToolsForT.ReValueDic["STD_NAME_A3"].Nvl(""), frmToolsForT.ReValueDic["STD_NAME_A4"].Nvl(""));
        }
        void GetAccIdFromFthrName_Completed(object sender, RENVAREX.Silverlight.EduInstalmentDService.GetAccIdFromFthrNameCompletedEventArgs e)
        {
            try
            {
                // The error check looks only at the first returned id.
                string TmpStrError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (TmpStrError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(TmpStrError); return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            // Found ids replace the list, and an empty answer clears it. The single account is
            // then cleared so that Binding filters by this list from the next reload, such as Get.
            if (e.Result.Count > 0) { _ObsAccId = e.Result; }
            else if (_ObsAccId == null) { _ObsAccId = new ObservableCollection<decimal>(); }
            else { _ObsAccId.Clear(); }
            _AccId = 0; txtAccNum.Text = ""; txtAccNameA.Text = "";
            MybusyIndicator.IsBusy = false;
        }
        #region btnFthrNameASearch_Click && txtFthrNameA_LostFocus
        //****************
        void btnFthrNameASearch_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator goes on before the search opens; the close and service handlers
            // turn it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SearchFthrName("");
        }

        void txtFthrNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only after an edit, passing TXT so the typed name is used, and clears the
            // shared flag.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                SearchFthrName("TXT");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        //******************
        void btnDellAcc_Click(object sender, RoutedEventArgs e)
        {
            // Clears only the single account; _ObsAccId and the grids stay as they are until the
            // next reload.
            _AccId = 0; txtAccNameA.Text = ""; txtAccNum.Text = "";
        }
        void dg1btnEduInstDInstDisDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Remembers the clicked row and shows its discount. btnEduInstDInstDis_Click works on
            // this row, so this button has to be pressed first.
            _OneDicStringObjDg1 = _ToolsSearch1.asyncVirtualC[dg1.SelectedIndex];
            txtEduInstDInstDis.Text = _OneDicStringObjDg1["EDU_INST_D_INST_DIS"].Nvl(0d).ToString(CommonValues.DigitFormat);
        }

        void btnEduInstDInstDis_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.IsDouble(txtEduInstDInstDis.Text))
            {
                // A discount above value minus paid total is refused; for example, a value of 500
                // with 200 paid allows at most 300.
                if (txtEduInstDInstDis.Text.Nvl(0d) > (_OneDicStringObjDg1["EDU_INST_D_VALUE"].Nvl(0d) - _OneDicStringObjDg1["EDU_INST_PAY_PAYMENT_SUM"].Nvl(0d)))
                { MessageBoxPopUp eduInstDInstDis= new MessageBoxPopUp(); eduInstDInstDis.Show(RENVAREXMessages.Alert, RENVAREXMessages.MoreThanInstValue, Buttons.Ok); return; }
                // The new discount is written as formatted text to the remembered row and again to
                // the collection row with the same EDU_INST_D_ID.
                _OneDicStringObjDg1["EDU_INST_D_INST_DIS"] = txtEduInstDInstDis.Text.Nvl(0d).ToString(CommonValues.DigitFormat);
                for (int i = 0; i < _ToolsSearch1.Count; i++)
                {
                    if (_ToolsSearch1.asyncVirtualC[i]["EDU_INST_D_ID"].Nvl(0m) == _OneDicStringObjDg1["EDU_INST_D_ID"].Nvl(0m))
                    {
                        _ToolsSearch1.asyncVirtualC[i]["EDU_INST_D_INST_DIS"] = _OneDicStringObjDg1["EDU_INST_D_INST_DIS"].Nvl(0d).ToString(CommonValues.DigitFormat);
                        break;
                    }
                }
                // The box is cleared, and Save sends all loaded instalments; its completion
                // reloads both grids.
                txtEduInstDInstDis.Text = "";
                Save();
            }
        }
    }
}
