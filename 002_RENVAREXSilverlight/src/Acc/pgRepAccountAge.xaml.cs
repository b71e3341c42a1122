/*
 * Collects the criteria for an account report: an account and an area picked through search
 * popups, a cutoff date, a salesman and two options, and posts them to ReportPage.aspx in a new
 * browser window. The constructor starts two async loads. The permission load reveals the hidden
 * layout when it completes, and the combo load fills the salesman list and clears the busy
 * indicator. One RefBool, handed to TextChangeFlag helpers for the three search text boxes, is
 * read by the lost-focus handlers, so a search runs only while it is true. The search close
 * handlers write _AccOrderkey and _AreaId, which btnPrint_Click later sends as query parameters.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccVouchersPrintService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepAccountAge : Page
    {
        /// <summary>
        /// SearchAcc and SearchArea add their popup windows to this host, so it has to be set
        /// before any search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Order key of the account confirmed in the account search, sent as AccOrderkey; it is
        /// emptied when that search is cancelled.
        /// </summary>
        private string _AccOrderkey;
        private LangPermSetting _LangPermSetting;
        private List<ListOfCombo> _lstSalesManIds;
        /// <summary>
        /// Stays null until an area is confirmed and is reset to null on cancel; btnPrint_Click
        /// sends it through Nvl("") as MyAreaId.
        /// </summary>
        private decimal? _AreaId;
        /// <summary>
        /// One flag is shared by all three text boxes. While it is true, whichever of them loses
        /// focus runs its own search and then clears the flag.
        /// </summary>
        private RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key passed to LangPermSetting for loading this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuRepAccountAge";
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The order matters: the layout is hidden first, the completion handlers are attached
        /// before their async calls start, and the busy indicator stays on until
        /// FillComboes_Completed clears it on every path.
        /// </summary>
        public pgRepAccountAge()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Kept invisible until GetPerm_Completed has applied captions and permissions and sets
            // opacity back to 1.
            LayoutRoot.Opacity = 0;
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The variable is reassigned, but each instance ties a different box to the same
            // _TextChangedFlag.
            TextChangeFlag TextChangedFlagClass = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangedFlagClass = new TextChangeFlag(txtAccName, _TextChangedFlag);
            TextChangedFlagClass = new TextChangeFlag(txtAreaName, _TextChangedFlag);
            // The report cutoff defaults to the current date, and dtpDateTo_LostFocus may pull it
            // back into the allowed period.
            dtpDateTo.SelectedDate = DateTime.Now;

            MyToolTips();
            TabOrder();
            MyValidation();

            svcVouchersPrintClient _VouchersPrintServiceClient = RenvarexWcfFactory.Create<svcVouchersPrintClient>();
            _VouchersPrintServiceClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // The result holds several lists tagged by EntityName; only the salesman list is used
            // here.
            _VouchersPrintServiceClient.FillComboesAsync(0);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Captions are filled first, then permissions are applied with the "HIDDEN" argument,
            // and only after both steps does the layout become visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _lstOfCombo;

            // Result is checked first; if it is an error entity, the message is shown and loading
            // stops. If the check itself throws, the busy indicator is cleared, the error is shown
            // and loading stops.
            try { String _IsErrorEntity = Tools.IsErrorEntity(e.Result.FirstOrDefault()); if (_IsErrorEntity != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_IsErrorEntity); return; } }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            _lstOfCombo = e.Result;
            // Only entries tagged "lstSalesManIds" are kept; any other lists in the result are
            // ignored.
            _lstSalesManIds = _lstOfCombo.Where(p => p.EntityName == "lstSalesManIds").ToList();

            cmbSalesManId.ItemsSource = _lstSalesManIds;
            cmbSalesManId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic) { cmbSalesManId.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { cmbSalesManId.DisplayMemberPath = "NameE"; }
            // Selects id -1, which btnPrint_Click sends as an empty salesman value rather than as
            // a filter.
            cmbSalesManId.SelectedValue = (decimal)-1;

            MybusyIndicator.IsBusy = false;
            // Focus goes to the account number only once loading has finished, so typing starts
            // there.
            txtAccNum.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// The three rules mark the fields required on save; they are checked only when
        /// RaiseValidationError is called, in btnPrint_Click or on account-number lost focus.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cv = new CustomValidation();
            txtAccNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(cv, ValidationType.NotNullOnSave);
            dtpDateTo.SetValidationDtp(cv, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Validates the number before searching. If the summary shows errors, it returns with the
        /// flag still true, so the next lost focus tries again.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                txtAccNum.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors == true) { return; }
                if (_TextChangedFlag.Value == true) { SearchAcc(false, "Num"); _TextChangedFlag.Value = false; }
                _TextChangedFlag.Value = false;
            }

        }

        /// <summary>
        /// Opens the search with no prefilled value, whatever is typed in the box.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        /// <summary>
        /// Unlike the number box, no validation runs before the name search.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true) { SearchAcc(false, "Name"); _TextChangedFlag.Value = false; }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// vType is compared case-insensitively with "Num" or "Name" and decides which column is
        /// searchable and focused. The zero-width ACC_ID and ACC_ORDERKEY columns stay hidden, but
        /// ACC_ORDERKEY is read back in frmSearchOneColumn_Closed. With any other vType, only the
        /// three hidden or row-number columns are set.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {

            List<SearchColumnInfo> _SearchColumnInfo = new List<SearchColumnInfo>();
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            FloatingWindow1 _FloatingWindow = new FloatingWindow1();

            SearchLargeData _SearchLargeData = null;
            _SearchLargeData = new SearchLargeData("ACC_MAIN", "ORDERKEY", "ACC_ID", _SearchColumnInfo, "");

            // With vIsEmpty false, the typed number or name becomes the initial search value.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper()) { _SearchLargeData.SearchValue = txtAccNum.Text; }
                else if (vType.ToUpper() == "Name".ToUpper()) { _SearchLargeData.SearchValue = txtAccName.Text; }
            }
            // After the popup closes, focus moves on to the date, the next field in the tab order.
            _SearchLargeData.FocusedControlAfterClosed = dtpDateTo;
            _SearchLargeData.FloatingWindowHosted = _FloatingWindow;

            _FloatingWindow.rootGrid.Children.Add(_SearchLargeData);

            _FloatingWindow.Width = 400;
            _FloatingWindow.Height = 400;
            FloatingWinHst.Add(_FloatingWindow);

            string _title = RENVAREXMessages.PgAccSearch;
            _FloatingWindow.Title = _title;
            // The Closed handler is attached before the show call, so a window that closes during
            // that call still reports back.
            _SearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _SearchLargeData.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// On confirm, fills the order key, the number and the name in the UI language. On cancel,
        /// all three are cleared, so an account chosen earlier is dropped as well.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchBasic = sender as SearchBasic;
            if (_SearchBasic.DialogResult == true)
            {
                _AccOrderkey = _SearchBasic.ReValueDic["ACC_ORDERKEY"].Nvl("");
                txtAccNum.Text = _SearchBasic.ReValueDic["ACC_NUM"].Nvl("");
                txtAccName.Text = _SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
            }
            else
            {
                _AccOrderkey = "";
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Stops if the validation summary shows any error, then builds the query as
        /// "name=value&amp;" pairs. Ticks makes each click's URL distinct; for example, two clicks
        /// give different r values.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            txtAccNum.RaiseValidationError();
            txtAccNum.RaiseValidationError();

            dtpDateTo.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors == true) { return; }

            System.Text.StringBuilder _urlSB = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _urlSB.AppendFormat("{0}={1}&", "RepScreen", "pgRepAccountAge");
            _urlSB.AppendFormat("{0}={1}&", "IsToExcel", ckbToExcel.IsChecked.NvlBoolToInt(0).Nvl(""));
            _urlSB.AppendFormat("{0}={1}&", "AccOrderkey", _AccOrderkey.Nvl(""));
            _urlSB.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text.Date_To_Char());
            _urlSB.AppendFormat("{0}={1}&", "MyAreaId", _AreaId.Nvl(""));
            _urlSB.AppendFormat("{0}={1}&", "PrintZeroBalanceAccount", ckbPrintZeroBalanceAccount.IsChecked.NvlBoolToInt(0).Nvl(""));
            // Salesman -1 is the "all" entry selected after the combo loads, so it is sent as an
            // empty value; any other id is sent as is. When no item is selected, an empty value
            // is sent as well.
            _urlSB.AppendFormat("{0}={1}&", "CmbSalesManId", cmbSalesManId.SelectedItem != null && ((ListOfCombo)cmbSalesManId.SelectedItem).Id.Nvl(0M) != -1 ? ((ListOfCombo)cmbSalesManId.SelectedItem).Id.Nvl(0M).Nvl("") : "");

            // Drops the trailing '&' left by the last pair.
            _urlSB.Remove(_urlSB.Length - 1, 1);
            System.Windows.Browser.HtmlDocument _doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = _doc.Body;
            // The form has no fields; all parameters travel in its action query string, and the
            // report opens in a new window through the _blank target.
            System.Windows.Browser.HtmlElement form = _doc.CreateElement("form");
            form.SetAttribute("action", _urlSB.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form is added to the body before submit and removed after it, so repeated clicks
            // do not leave forms behind.
            body.AppendChild(form);
            _urlSB.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        /// <summary>
        /// Shows the Excel icon while export is chosen; the Unchecked handler restores the print
        /// icon.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// Controls are registered in tab order from account number to print. txtAccNum is added
        /// again at the end with the tag "#1", and TabOderedCount is lowered by one once the list
        /// is complete.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(btnAccNumSearch, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(txtAreaName, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(txtAccNum, "#" + 1);
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Opens the area search with no prefilled value.
        /// </summary>
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// Searches the GEN_MY_AREA_V source by area name. The zero-width MY_AREA_ID column is read
        /// back on close, and focus goes to the print button afterwards.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {
            List<SearchColumnInfo> _SearchColumnInfo = new List<SearchColumnInfo>();
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            _SearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            FloatingWindow1 _FloatingWindow = new FloatingWindow1();

            SearchLargeData _SearchLargeData = null;
            _SearchLargeData = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", _SearchColumnInfo, "");

            if (vIsEmpty == false)
            {
                _SearchLargeData.SearchValue = txtAreaName.Text;
            }

            _SearchLargeData.FocusedControlAfterClosed = btnPrint;
            _SearchLargeData.FloatingWindowHosted = _FloatingWindow;

            _FloatingWindow.rootGrid.Children.Add(_SearchLargeData);

            _FloatingWindow.Width = 400;
            _FloatingWindow.Height = 400;
            FloatingWinHst.Add(_FloatingWindow);

            string _title = RENVAREXMessages.pgAreaSearch;
            _FloatingWindow.Title = _title;
            _SearchLargeData.Closed += new EventHandler(frmSearchOneColumnArea_Closed);
            _SearchLargeData.ShowAndCloseIfOneRowFound();


        }

        private void frmSearchOneColumnArea_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchBasic = sender as SearchBasic;
            if (_SearchBasic.DialogResult == true)
            {
                // A missing id becomes 0 through Nvl(0M), not null, so a confirmed area always
                // sets a value.
                _AreaId = _SearchBasic.ReValueDic["MY_AREA_ID"].Nvl(0M);
                txtAreaName.Text = _SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"].Nvl("");
            }
            else
            {
                // Cancelling clears the chosen area, so MyAreaId is sent empty.
                _AreaId = null;
                txtAreaName.Text = "";
            }
        }

        /// <summary>
        /// Searches with the typed area name and clears the shared flag afterwards.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Each bound applies only when it is above 0, and the dates are compared as numbers
        /// through Date_To_Char and Nvl(0). For example, with both bounds 0 nothing is checked. A
        /// date outside the bounds is replaced with CommonValues.ToDate, not with the bound it
        /// crossed, and the message appears only when the special setting equals 1.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((CommonValues.FromDateEditAll.Nvl(0) > 0 && dtpDateTo.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0)) || (CommonValues.ToDateEditAll.Nvl(0) > 0 && dtpDateTo.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1) { MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod); }
                dtpDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
