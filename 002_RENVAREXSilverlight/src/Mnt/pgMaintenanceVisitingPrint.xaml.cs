/*
 * Collects filters for a maintenance visiting report and opens the report in a new browser window.
 * The constructor starts one asynchronous service call to fill the combos, and
 * FillComboes_Completed loads them, adding an "All" row with Id 0 to the visit type and sales man
 * lists. The area is picked through a search popup whose Closed handler stores _AreaId and the
 * area name. btnPrint_Click validates both dates, turns every filter into query-string values on a
 * ReportPage.aspx URL, and submits a temporary POST form that targets a new window.
 * _MybusyIndicatorCount is shared by the constructor and the completion handler to decide when the
 * busy indicator can be hidden.
 */
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMaintenanceVisitingPrint : Page
    {
        /// <summary>
        /// Host for the area search popup. SearchArea adds its window here, so whoever creates the
        /// page must assign this before an area search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Passed with txtAreaName to TextChangeFlag in the constructor. txtAreaName_LostFocus
        /// searches only while this is true, then resets it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        List<ListOfCombo> _lstVisitType;
        List<ListOfCombo> _lstSalesMan;

        /// <summary>
        /// Id of the chosen area. It is null when no area is picked or the search is cancelled, and
        /// an empty MyAreaId is then sent.
        /// </summary>
        decimal? _AreaId = null;
        /// <summary>
        /// Number of service calls still pending. The constructor adds one, and the completion
        /// handler hides the indicator only when the count falls back to zero.
        /// </summary>
        int _MybusyIndicatorCount = 0;

        RENVAREXLaneguage _Lng;
        public pgMaintenanceVisitingPrint()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            TextChangeFlag textChangeFlag = new TextChangeFlag(txtAreaName, _TextChangedFlag);

            // Both dates default to today, so the NotNullOnSave checks pass unless the user clears
            // a picker.
            dtpMntDDateFrom.SelectedDate = DateTime.Now;
            dtpMntDDateTo.SelectedDate = DateTime.Now;

            // List keys sent to the service. The completion handler splits the single result by
            // EntityName into "lstDateType", "lstVisitType" and "lstSalesMan".
            ObservableCollection<string> lstParamFillCmb = new ObservableCollection<string>();
            lstParamFillCmb.Add("VISIT_TYPE");
            lstParamFillCmb.Add("SALES_MAN");

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The increment and the call start happen under the same lock as the decrement in
            // FillComboes_Completed, so the counter stays consistent.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcMaintenanceClient _svcComMan = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                _svcComMan.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                _svcComMan.FillComboesAsync(lstParamFillCmb);
            }

            MyToolTips();

            TabOrder();
            MyValidation();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ckbToExcel);
        }
        void MyValidation()
        {
            CustomValidation _vldationFormat = new CustomValidation();
            // Marks both pickers as required. btnPrint_Click raises these checks before it builds
            // any URL.
            Extensions.SetValidationDtp(dtpMntDDateFrom, _vldationFormat, ValidationType.NotNullOnSave);
            Extensions.SetValidationDtp(dtpMntDDateTo, _vldationFormat, ValidationType.NotNullOnSave);
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string v_ProTit;

            // Checks only the first returned item. Any answer other than "CONTINUE" is shown as a
            // message, the combos stay empty, and the busy counter is left as it was.
            v_ProTit = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (v_ProTit != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(v_ProTit);
                return;
            }

            ObservableCollection<ListOfCombo> List1 = e.Result;
            List<ListOfCombo> lstDate = new List<ListOfCombo>();
            _lstVisitType = new List<ListOfCombo>();
            _lstSalesMan = new List<ListOfCombo>();
            lstDate.AddRange(List1.Where(p => p.EntityName == "lstDateType").ToList());
            _lstVisitType.AddRange(List1.Where(p => p.EntityName == "lstVisitType").ToList());

            // Prepends an "All" row with Id 0, so index 0 means no visit type filter. The
            // EntityName is copied from _lstVisitType[0], so the service must return at least one
            // visit-type row.
            ListOfCombo _LstSelect = new ListOfCombo();
            _LstSelect.EntityName = _lstVisitType[0].EntityName;
            _LstSelect.Num = 0;
            _LstSelect.Id = 0;
            _LstSelect.NameA = "الكل";
            _LstSelect.NameE = "All";
            _lstVisitType.Insert(0, _LstSelect);
            cmbComIdVisitType.ItemsSource = _lstVisitType;
            cmbComIdVisitType.SelectedValuePath = "Id";

            _lstSalesMan.AddRange(List1.Where(p => p.EntityName == "lstSalesMan").ToList());

            // Same "All" row for sales men. It also needs at least one sales-man row from the
            // service.
            ListOfCombo _LstSelect1 = new ListOfCombo();
            _LstSelect1.EntityName = _lstSalesMan[0].EntityName;
            _LstSelect1.Num = 0;
            _LstSelect1.Id = 0;
            _LstSelect1.NameA = "الكل";
            _LstSelect1.NameE = "All";
            _lstSalesMan.Insert(0, _LstSelect1);
            cmbSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";

            // Date types get no "All" row, so the first service row becomes the default.
            cmbDateType.ItemsSource = lstDate;
            cmbDateType.SelectedValuePath = "Id";

            // Order-by item 0 is sent as "Date" and any other item as "Acc". A language other than
            // Arabic or English leaves the order-by combo empty and sets no display paths.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbOrderBy.Items.Add("تاريخ التركيب");
                cmbOrderBy.Items.Add("رقم الحساب");

                cmbComIdVisitType.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbDateType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbOrderBy.Items.Add("Install date");
                cmbOrderBy.Items.Add("Account date");

                cmbComIdVisitType.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbDateType.DisplayMemberPath = "NameE";
            }
            // Index 0 selects the "All" rows for visit type and sales man and the first order-by
            // entry.
            cmbDateType.SelectedIndex = 0;
            cmbComIdVisitType.SelectedIndex = 0;
            cmbSalesManId.SelectedIndex = 0;
            cmbOrderBy.SelectedIndex = 0;

            // Only the last pending call hides the indicator.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            dtpMntDDateFrom.Focus();
        }

        #region SearchArea

        /// <summary>
        /// Searches only after the text was edited, passing false so the typed text seeds the
        /// search.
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
        /// The button opens the search without taking the typed text.
        /// </summary>
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// vIsEmpty true opens an unfiltered search. False sets SearchValue to the current
        /// txtAreaName text, and both cases use the same view and columns.
        /// </summary>
        void SearchArea(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> lstSrchArea = new List<SearchColumnInfo>();
            // Hidden column of width 0 that holds the id, read back as "MY_AREA_ID" in
            // frmSearchOneColumn_Closed.
            lstSrchArea.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            lstSrchArea.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSrchArea.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            // The only searchable and focused column. It shows the A or E name column according to
            // the language.
            lstSrchArea.Add(
                new SearchColumnInfo
                {
                    ColNameA = "MY_AREA_NAME_A",
                    ColNameE = "MY_AREA_NAME_E",
                    ColHeaderA = "اسم المنطقة",
                    ColHeaderE = "Area name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            lstSrchArea.Add(new SearchColumnInfo { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            FloatingWindow1 floatingWindowArea = new FloatingWindow1();

            SearchLargeData frmSearch = null;

            if (vIsEmpty)
                frmSearch = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", lstSrchArea, "");
            else
            {
                frmSearch = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", lstSrchArea, "");
                frmSearch.SearchValue = txtAreaName.Text;
            }

            // Focus moves to the print button after the popup closes.
            frmSearch.FocusedControlAfterClosed = btnPrint;

            frmSearch.FloatingWindowHosted = floatingWindowArea;
            floatingWindowArea.rootGrid.Children.Add(frmSearch);
            floatingWindowArea.Width = 400;
            floatingWindowArea.Height = 400;

            FloatingWinHst.Add(floatingWindowArea);
            String titleObj = RENVAREXMessages.pgAreaSearch;
            floatingWindowArea.Title = titleObj;


            // The handler is attached before the show call, so a close raised during it is still
            // handled.
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a true DialogResult, stores the id (0 when null) and the name for the current
        /// language. Any other result clears both, so cancelling also drops an earlier choice.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic search = sender as SearchBasic;
            if (search.DialogResult == true)
            {

                _AreaId = ToolsShare.Nvl(search.ReValueDic["MY_AREA_ID"], 0m);
                txtAreaName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");
            }
            else
            {
                _AreaId = null;
                txtAreaName.Text = "";
            }
        }

        #endregion

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationErrorDtp(dtpMntDDateFrom);
            Extensions.RaiseValidationErrorDtp(dtpMntDDateTo);
            if (validationSummary.HasDisplayedErrors)
                return;
            // Current ticks as "r" give each request a different URL. The rest of the query string
            // follows.
            StringBuilder _url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            _url.AppendFormat("{0}={1}&", "RepScreen", "pgMaintenanceVisitingPrint");

            // The checkbox state is sent as 1 or 0, with an unset state giving 0.
            _url.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            _url.AppendFormat("{0}={1}&", "MyAreaId", ToolsShare.Nvl(_AreaId, ""));
            // Empty picker text sends an empty value instead of a converted date.
            _url.AppendFormat("{0}={1}&", "FromDate", dtpMntDDateFrom.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpMntDDateFrom.Text) : "");
            _url.AppendFormat("{0}={1}&", "ToDate", dtpMntDDateTo.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpMntDDateTo.Text) : "");
            _url.AppendFormat("{0}={1}&", "OrderBy", cmbOrderBy.SelectedIndex == 0 ? "Date" : "Acc");
            // Sends the visit type only when the selected row has a non-zero Id. With Id 5 this
            // gives "ComIdVisitType=5&", while the "All" row gives "ComIdVisitType=&".
            _url.AppendFormat("{0}={1}&", "ComIdVisitType", cmbComIdVisitType.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbComIdVisitType.SelectedItem).Id, 0m) != 0m ? ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbComIdVisitType.SelectedItem).Id, 0m), "") : "");
            // Sends the SelectedValue of the date type, using 0 when nothing is selected.
            _url.AppendFormat("{0}={1}&", "DateType", ToolsShare.Nvl(ToolsShare.Nvl(cmbDateType.SelectedValue, 0m), ""));
            _url.AppendFormat("{0}={1}&", "CmbSalesManId", cmbSalesManId.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Id, 0m) != 0m ? ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).Id, 0m), "") : "");
            // Drops the trailing '&' left by the last AppendFormat.
            _url.Remove(_url.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // Filters travel in the action URL's query string. A POST form with target _blank
            // opens the report in a new window, and the form is removed after submit so none are
            // left in the page.
            HtmlElement el = doc.CreateElement("form");
            el.SetAttribute("action", _url.ToString());
            el.SetAttribute("method", "POST");
            el.SetAttribute("target", "_blank");

            body.AppendChild(el);
            _url.Clear();
            el.Invoke("submit");
            el.Parent.RemoveChild(el);
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // Switches the button image to the Excel icon to show the output mode.
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// Fills the range from the 16th to the last day of the previous month. Both branches give
        /// the same result: on 20 March or on 10 March, From is 16 February and To is the last day
        /// of February.
        /// </summary>
        private void ckbBeforFifteenDays_Checked(object sender, RoutedEventArgs e)
        {
            DateTime dt = DateTime.Today;
            if (dt.Day > 15)
            {
                // The first of the current month minus one day gives the last day of the previous
                // month.
                DateTime DF = new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
                dtpMntDDateTo.SelectedDate = DF;
                dt = dt.AddMonths(-1);
                DateTime DT = new DateTime(dt.Year, dt.Month, 16);
                dtpMntDDateFrom.SelectedDate = DT;
            }
            else
            {

                dt = dt.AddMonths(-1);
                DateTime DT = new DateTime(dt.Year, dt.Month, 16);
                dtpMntDDateFrom.SelectedDate = DT;

                // Returns to the current month, so the next line yields the previous month's last
                // day.
                dt = dt.AddMonths(1);

                DateTime DF = new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
                dtpMntDDateTo.SelectedDate = DF;

            }
        }

        /// <summary>
        /// Defines the keyboard order from cmbDateType through btnPrint. cmbDateType is added once
        /// more at the end with the tag "#1".
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 8 * 12;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbDateType, "");
            tabOrder.ControlLstAdd(dtpMntDDateFrom, "");
            tabOrder.ControlLstAdd(dtpMntDDateTo, "");
            tabOrder.ControlLstAdd(cmbComIdVisitType, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(ckbBeforFifteenDays, "");
            tabOrder.ControlLstAdd(txtAreaName, "");
            tabOrder.ControlLstAdd(btnAreaNameSearch, "");
            tabOrder.ControlLstAdd(cmbOrderBy, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(cmbDateType, "#1");
            tabOrder.TabOderedCount--;

        }
    }
}
