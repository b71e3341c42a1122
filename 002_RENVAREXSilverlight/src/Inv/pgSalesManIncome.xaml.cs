/*
 * Collects filters for a salesman income report and opens the report in a new browser window by
 * posting to a server page. The constructor starts two async loads. The permission and language
 * load reveals the layout when it finishes. The combo load fills the voucher type, salesman and
 * print type lists, then clears the busy indicator through a shared counter. Selection handlers
 * show or hide the print type and item range controls. Item ends are picked in a floating search
 * window, and the shared _FromOrTo field tells the close handler which end to fill, so it must be
 * set before SearchItem runs. btnPrint_Click builds the report query string from the stored order
 * keys and the combo selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefSalesManService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using System.Text;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSalesManIncome : Page
    {
        /// <summary>
        /// One flag is shared by the four item text boxes through TextChangeFlag. The LostFocus
        /// handlers search only while it is set, then reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        private List<ListOfCombo> _lstVchrType;
        private List<ListOfCombo> _lstSalesMan;
        private List<ListOfCombo> _lstPrintType;
        /// <summary>
        /// Item order keys sent to the report. They are set when a search closes with a result, and
        /// cleared on cancel or when print type 1 hides the item range.
        /// </summary>
        private String _ItemOrderkeyFrom;
        private String _ItemOrderkeyTo;
        /// <summary>
        /// Holds "From" or "To". Every search entry point sets it before calling SearchItem.
        /// frmSearchOneColumn_Closed reads it later, because the close event arrives after
        /// SearchItem has returned.
        /// </summary>
        private String _FromOrTo;
        /// <summary>
        /// Counts loads still running. It is incremented before FillComboesAsync and decremented in
        /// its completion, and the busy indicator is turned off only when it reaches zero.
        /// </summary>
        private int _MybusyIndicatorCount;
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        RENVAREXLaneguage _Lng;
        String _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        
        public pgSalesManIncome()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // Permission key passed to LangPermSetting for this screen.
            _ScreenPerm = "mnuRepSalesManIncome";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language and
            // permission settings and sets the opacity back to 1.
            this.LayoutRoot.Opacity = 0;
            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            new TextChangeFlag(txtFromItemNum, _TextChangedFlag);
            new TextChangeFlag(txtFromItemName, _TextChangedFlag);
            new TextChangeFlag(txtToItemNum, _TextChangedFlag);
            new TextChangeFlag(txtToItemName, _TextChangedFlag);
            // Names of the lists fetched in one service call. The completion handler separates the
            // results by their EntityName.
            ObservableCollection<String> oc = new ObservableCollection<String>();
            oc.Add("VCHR_TYPE");
            oc.Add("SALES_MAN");
            oc.Add("SALES_MAN_REP_TYPE");

            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            // The counter increment and the service call are done under the same lock that the
            // completion handler uses for its decrement.
            lock (this)
            {
                _MybusyIndicatorCount += 1;
                var svc = RenvarexWcfFactory.Create<svcSalesManClient>();
                svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svc.FillComboesAsync(oc);
            }
            MyToolTips();
            TabOrder();
        }
        /// <summary>
        /// Labels are filled first, then screen settings and hidden-control permissions, and only
        /// then is the page made visible.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// Only the first returned item is checked with Tools.IsErrorEntity. Any answer other than
        /// "CONTINUE" is shown to the user and the method returns, leaving the combos unfilled.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {

            String results = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (results != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(results);
                return;
            }
            ObservableCollection<ListOfCombo> _combo = e.Result;
            _lstVchrType = new List<ListOfCombo>();
            _lstSalesMan = new List<ListOfCombo>();
            _lstPrintType = new List<ListOfCombo>();
            _lstVchrType.AddRange(_combo.Where(p => p.EntityName == "lstVchrType").ToList());
            // An "All" entry with Id 0 and Num 0 is put in front of the voucher types. Its
            // EntityName is copied from element 0, so the service must return at least one voucher
            // type or the indexer throws.
            ListOfCombo _ListOfComboVchrType = new ListOfCombo();
            _ListOfComboVchrType.EntityName = _lstVchrType[0].EntityName;
            _ListOfComboVchrType.Num = 0;
            _ListOfComboVchrType.Id = 0;
            _ListOfComboVchrType.NameA = "الكل";
            _ListOfComboVchrType.NameE = "All";
            _lstVchrType.Insert(0, _ListOfComboVchrType);
            cmbVchrTypeId.ItemsSource = _lstVchrType;
            cmbVchrTypeId.SelectedValuePath = "Id";
            _lstSalesMan.AddRange(_combo.Where(p => p.EntityName == "lstSalesMan").ToList());
            ListOfCombo _ListOfComboSalesMan = new ListOfCombo();
            // For salesmen, the first returned entry is dropped and replaced by an "All" entry
            // with Id -1. For example, received [X, A, B] becomes [All(-1), A, B].
            _ListOfComboSalesMan.EntityName = _lstSalesMan[0].EntityName;
            _lstSalesMan.RemoveAt(0);
            _ListOfComboSalesMan.Num = -1;
            _ListOfComboSalesMan.Id = -1;
            _ListOfComboSalesMan.NameA = "الكل";
            _ListOfComboSalesMan.NameE = "All";
            _lstSalesMan.Insert(0, _ListOfComboSalesMan);
            cmbSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";
            _lstPrintType.AddRange(_combo.Where(p => p.EntityName == "lstSalesManRepType").ToList());
            cmbPrintType.ItemsSource = _lstPrintType;
            // Print type selects by Num, while the other two combos select by Id. Both
            // SelectionChanged handlers and the print URL rely on this.
            cmbPrintType.SelectedValuePath = "Num";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbVchrTypeId.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbPrintType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbVchrTypeId.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbPrintType.DisplayMemberPath = "NameE";
            }

            // Index 0 on the voucher combo is the "All" entry with Id 0, which
            // cmbVchrTypeId_SelectionChanged treats as a case that forces print type 1 and hides
            // it.
            cmbVchrTypeId.SelectedIndex = 0;
            cmbSalesManId.SelectedIndex = 0;
            cmbPrintType.SelectedIndex = 0;

            // The busy indicator is hidden only when no other load is still counted.
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
            cmbVchrTypeId.Focus();
        }
        private void cmbVchrTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Voucher Ids 1, 3, 0 ("All") and -52 force print type 1 and hide its controls; any
            // other Id shows them. The assignment of 1 matches an entry by Num, because that is
            // the SelectedValuePath.
            if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) == 1 || ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) == 3 ||
                ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) == 0 || ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) == -52)
            {
                cmbPrintType.SelectedValue = 1;
                lblPrintType.Visibility = Visibility.Collapsed;
                cmbPrintType.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblPrintType.Visibility = Visibility.Visible;
                cmbPrintType.Visibility = Visibility.Visible;
            }
        }
        private void cmbPrintType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Print type 1 hides the whole item range and clears both keys and all four boxes, so
            // a hidden range is never sent in the report URL. Other print types show the controls
            // again without restoring earlier values.
            if (ToolsShare.Nvl(cmbPrintType.SelectedValue, 0) == 1)
            {
                lblFromItemNum.Visibility = Visibility.Collapsed;
                txtFromItemNum.Visibility = Visibility.Collapsed;
                btnFromItemNumSearch.Visibility = Visibility.Collapsed;
                lblFromItemName.Visibility = Visibility.Collapsed;
                txtFromItemName.Visibility = Visibility.Collapsed;
                btnFromItemNameSearch.Visibility = Visibility.Collapsed;
                lblToItemNum.Visibility = Visibility.Collapsed;
                txtToItemNum.Visibility = Visibility.Collapsed;
                btnToItemNumSearch.Visibility = Visibility.Collapsed;
                lblToItemName.Visibility = Visibility.Collapsed;
                txtToItemName.Visibility = Visibility.Collapsed;
                btnToItemNameSearch.Visibility = Visibility.Collapsed;
                _ItemOrderkeyFrom = "";
                txtFromItemNum.Text = "";
                txtFromItemName.Text = "";
                _ItemOrderkeyTo = "";
                txtToItemNum.Text = "";
                txtToItemName.Text = "";

            }
            else
            {
                lblFromItemNum.Visibility = Visibility.Visible;
                txtFromItemNum.Visibility = Visibility.Visible;
                btnFromItemNumSearch.Visibility = Visibility.Visible;
                lblFromItemName.Visibility = Visibility.Visible;
                txtFromItemName.Visibility = Visibility.Visible;
                btnFromItemNameSearch.Visibility = Visibility.Visible;
                lblToItemNum.Visibility = Visibility.Visible;
                txtToItemNum.Visibility = Visibility.Visible;
                btnToItemNumSearch.Visibility = Visibility.Visible;
                lblToItemName.Visibility = Visibility.Visible;
                txtToItemName.Visibility = Visibility.Visible;
                btnToItemNameSearch.Visibility = Visibility.Visible;

            }

            // A print type of 4 or more forces Excel output: the box is checked and hidden. Below
            // 4 it is unchecked and shown, which drops any earlier user choice. Either change
            // raises the handler that swaps the print button image.
            if (ToolsShare.Nvl(cmbPrintType.SelectedValue, 0) >= 4)
            {
                ckbToExcel.IsChecked = true;
                ckbToExcel.Visibility = Visibility.Collapsed;
            }
            else
            {
                ckbToExcel.IsChecked = false;
                ckbToExcel.Visibility = Visibility.Visible;
            }

        }


        /// <summary>
        /// Searches only if the text changed since the last search, so tabbing through does not
        /// reopen the window. Passing false makes the typed text the initial search value.
        /// </summary>
        private void txtFromItemNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrTo = "From";
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Button entry points pass true, so the search opens without a prefilled value.
        /// </summary>
        private void btnFromItemNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _FromOrTo = "From";
            SearchItem(true, "Num");

        }
        private void txtFromItemName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrTo = "From";
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnFromItemNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _FromOrTo = "From";
            SearchItem(true, "Name");
        }
        private void txtToItemNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrTo = "To";
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnToItemNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _FromOrTo = "To";
            SearchItem(true, "Num");
        }
        private void txtToItemName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _FromOrTo = "To";
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnToItemNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _FromOrTo = "To";
            SearchItem(true, "Name");
        }

        /// <summary>
        /// Builds the search columns. ITM_ID and ITM_ORDERKEY have width 0, so they are hidden in
        /// the grid yet still returned in ReValueDic. vType ("Num" or "Name", compared
        /// case-insensitively) picks which column is searchable and focused. Any other vType adds
        /// neither the number nor the name column.
        /// </summary>
        private void SearchItem(Boolean vIsEmpty, String vType)
        {
            List<SearchColumnInfo> ListOfSearchColumnInfo = new List<SearchColumnInfo>();
            ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ORDERKEY", ColWidth = 0 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                ListOfSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            }
            var nw = new Controls.FloatingWindow1();
            SearchLargeData _SearchLargeData = null;
            _SearchLargeData = new SearchLargeData("INV_ITEM", "ALL", "ITM_ID", ListOfSearchColumnInfo);
            // The search is prefilled from the text box that matches both vType and _FromOrTo.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (_FromOrTo.ToUpper() == "From".ToUpper())
                    {
                        _SearchLargeData.SearchValue = txtFromItemNum.Text;
                    }
                    else if (_FromOrTo.ToUpper() == "To".ToUpper())
                    {
                        _SearchLargeData.SearchValue = txtToItemNum.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_FromOrTo.ToUpper() == "From".ToUpper())
                    {
                        _SearchLargeData.SearchValue = txtFromItemName.Text;
                    }
                    else if (_FromOrTo.ToUpper() == "To".ToUpper())
                    {
                        _SearchLargeData.SearchValue = txtToItemName.Text;
                    }
                }
            }
            // After the window closes, focus goes to the print button. The window is added to
            // FloatingWinHst, which this class never assigns, so its owner must set it before any
            // search.
            _SearchLargeData.FocusedControlAfterClosed = btnPrint;
            _SearchLargeData.FloatingWindowHosted = nw;
            nw.rootGrid.Children.Add(_SearchLargeData);
            nw.Width = 400;
            nw.Height = 400;
            FloatingWinHst.Add(nw);
            String _Title = RENVAREXMessages.PgItemSearch;
            nw.Title = _Title;
            // The chosen row is not returned here. It arrives later through
            // frmSearchOneColumn_Closed.
            _SearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _SearchLargeData.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// On confirm, copies the order key, number and language-specific name into the end named
        /// by _FromOrTo. On any other result, that end is cleared.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var ChildWindow1Local = sender as SearchBasic;
            // DialogResult is a nullable bool, so both false and null take the clearing branch.
            if (ChildWindow1Local.DialogResult == true)
            {
                if (_FromOrTo.ToUpper() == "From".ToUpper())
                {
                    _ItemOrderkeyFrom = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_ORDERKEY"], "");
                    txtFromItemNum.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_NUM"], "");
                    txtFromItemName.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "");

                    // Picking a From item while the To key is empty also fills To with the same
                    // item. A single pick therefore gives a range of one item.
                    if (ToolsShare.Nvl(_ItemOrderkeyTo, "").Trim() == "")
                    {
                        _ItemOrderkeyTo = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_ORDERKEY"], "");
                        txtToItemNum.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_NUM"], "");
                        txtToItemName.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "");
                    }
                }
                else if (_FromOrTo.ToUpper() == "To".ToUpper())
                {
                    _ItemOrderkeyTo = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_ORDERKEY"], "");
                    txtToItemNum.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic["ITM_NUM"], "");
                    txtToItemName.Text = ToolsShare.Nvl(ChildWindow1Local.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E")], "");

                }
            }
            else
            {
                if (_FromOrTo.ToUpper() == "From".ToUpper())
                {
                    _ItemOrderkeyFrom = "";
                    txtFromItemNum.Text = "";
                    txtFromItemName.Text = "";
                }
                else if (_FromOrTo.ToUpper() == "To".ToUpper())
                {
                    _ItemOrderkeyTo = "";
                    txtToItemNum.Text = "";
                    txtToItemName.Text = "";
                }
            }
        }

        /// <summary>
        /// The URL starts with the AppFolder init parameter and the current tick count, so each
        /// request URL differs. The report name depends on the voucher Id: a negative Id picks the
        /// paid report, 9999 the summary, and anything else the income report.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder _Url = new StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _Url.AppendFormat("{0}={1}&", "RepScreen", "pgSalesManIncome");
            if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) < 0)
            {
                _Url.AppendFormat("{0}={1}&", "RepName", "RepSalesManIncomPaid");
            }
            else if (ToolsShare.Nvl((cmbVchrTypeId.SelectedItem as ListOfCombo).Id, 0m) == 9999)
            {
                _Url.AppendFormat("{0}={1}&", "RepName", "RepSalesManSummary");
            }
            else
            {
                _Url.AppendFormat("{0}={1}&", "RepName", "RepSalesManIncom");
            }
            // IsToExcel is "1" whenever print type is 4 or more. Otherwise it is the checkbox
            // state converted to an int.
            _Url.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(cmbPrintType.SelectedValue, 0) >= 4 ? "1" : ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            // Empty date boxes send empty values; filled ones are converted with Date_To_Char.
            _Url.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpDateFrom.Text) : "");
            _Url.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.Text.Trim() != "" ? ToolsShare.Date_To_Char(dtpDateTo.Text) : "");
            _Url.AppendFormat("{0}={1}&", "ItemOrderkeyFrom", _ItemOrderkeyFrom);
            _Url.AppendFormat("{0}={1}&", "ItemOrderkeyTo", _ItemOrderkeyTo);
            // The voucher "All" entry (Id 0) sends an empty value. The salesman "All" entry has Id
            // -1, so it sends "-1" rather than an empty value.
            _Url.AppendFormat("{0}={1}&", "ComIdVchrType",
                   ToolsShare.Nvl((cmbVchrTypeId.SelectedItem as ListOfCombo).Id, 0m) != 0 ? ToolsShare.Nvl(ToolsShare.Nvl((cmbVchrTypeId.SelectedItem as ListOfCombo).Id, 0m), "") : ""
                );
            _Url.AppendFormat("{0}={1}&", "CmbSalesManId",
                   ToolsShare.Nvl((cmbSalesManId.SelectedItem as ListOfCombo).Id, 0m) != 0 ? ToolsShare.Nvl(ToolsShare.Nvl((cmbSalesManId.SelectedItem as ListOfCombo).Id, 0m), "") : ""
                );
            _Url.AppendFormat("{0}={1}&", "CmbPrintType",
                   ToolsShare.Nvl(ToolsShare.Nvl((cmbPrintType.SelectedItem as ListOfCombo).Num, 0m), "")
                );
            // Drops the trailing '&' left by the last AppendFormat.
            _Url.Remove(_Url.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement htBody = doc.Body;

            // A temporary form posts to the built URL with target _blank, so the report opens in a
            // new window. The parameters travel only in the action's query string; the form has no
            // fields. It is attached to the body before submit and removed right after.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", _Url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            htBody.AppendChild(form);

            // Clearing is safe here because the URL text was already copied into the form's
            // action.
            _Url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);

        }

        /// <summary>
        /// Registers the tab sequence. cmbVchrTypeId is added a second time with "#1" after
        /// btnPrint, so the sequence ends back at the first combo. The item range controls are not
        /// part of it.
        /// </summary>
        private void TabOrder()
        {
            //clear dics
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(cmbPrintType, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(cmbVchrTypeId, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// The print button shows the Excel image while Excel output is selected, and the print
        /// image when it is not.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;

        }

        /// <summary>
        /// The bounds are checked only when positive, so a value of 0 means that side is unbounded.
        /// If the converted date falls outside the bounds, it is reset to CommonValues.FromDate.
        /// The message appears only when the special setting equals 1.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0
                   && ToolsShare.Nvl((ToolsShare.Date_To_Char(dtpDateFrom.Text)), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                   || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0
                   && ToolsShare.Nvl((ToolsShare.Date_To_Char(dtpDateFrom.Text)), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same bounds check as the From date, but an out-of-range value is reset to
        /// CommonValues.ToDate.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0
                   && ToolsShare.Nvl((ToolsShare.Date_To_Char(dtpDateTo.Text)), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                   || (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0
                   && ToolsShare.Nvl((ToolsShare.Date_To_Char(dtpDateTo.Text)), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
