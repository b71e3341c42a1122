/*
 * Provides a report-criteria page for cases. The user picks a from/to account range, optional case
 * and admission date ranges, a case state, a "by" option and detailed or total output, and the
 * page opens a server report in a new browser window. On construction it asks the lawyers service
 * for two combo lists and shows a busy indicator until they arrive. Account fields are filled only
 * through a floating search window, opened by the search buttons or when a changed account field
 * loses focus; the closed handler writes the chosen account numbers, names and order keys back.
 * Printing requires both order keys and posts a built query string to ReportPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using System.Text;
using System.Threading;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCaseRep : Page
    {
        /// <summary>
        /// Receives the floating search window in SearchAcc, where it is used without a null check.
        /// Whoever creates the page must assign it before any search is opened.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;  //بدل نافذة العرض المنزلقة
        private List<ListOfCombo> _lstCaseCases;
        private List<ListOfCombo> _lstByCont;

        /// <summary>
        /// Counts outstanding asynchronous loads. The busy indicator is hidden only when this drops
        /// back to zero, so each request started must be matched by a decrement in its completion
        /// handler.
        /// </summary>
        private int _MybusyIndicatorCount;

        /// <summary>
        /// One flag object shared by all four account text boxes. An edit in any of them sets it,
        /// and the LostFocus handlers read and reset it, so a change in one box triggers a search
        /// when that box is left.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Order keys of the selected from and to accounts. Only frmSearchOneColumn_Closed sets
        /// them, never typed text, and btnPrint refuses to run while either is blank.
        /// </summary>
        private string _AccOrderkeyFrom = "";
        private string _AccOrderkeyTo = "";

        TabInexOrder tabOrder = new TabInexOrder(); // ترتيب تنقل المفتاح

        public pgCaseRep()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Each wrapper ties a text box to the shared flag so that typing marks the field as
            // changed.
            new TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNameTo, _TextChangedFlag);
            // Only the admission-date range gets a default, taken from the application's common
            // from-date and report to-date. The case-date pickers start empty and are sent as
            // empty parameters unless the user fills them.
            dtpCaseAdmissionDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            dtpCaseAdmissionDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));

            // خزن أسماء قوائم السحب والكوبوهات التي يجب تعبئتها
            ObservableCollection<string> comboNamesNeeded = new ObservableCollection<string>();
            // The service receives these list names. The completion handler then filters the
            // returned rows by the entity names "lstCaseCases" and "lstByCont".
            comboNamesNeeded.Add("CASE_CASES");
            comboNamesNeeded.Add("BY_CONT");


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The counter is raised before the async call starts, so the completion handler's
            // decrement finds it at least one.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLawyersClient svcCmbClient = HitWcfFactory.Create<svcLawyersClient>();
                svcCmbClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                svcCmbClient.FillComboesAsync(comboNamesNeeded);
            }

            MyToolTips(); // تلميحات المستخدم
            TabOrder(); // تحديد الترتيب المنطقي حسب ترتيب المفتاح
        }

        /// <summary>
        /// Fills the case-state and by combos from the single result list. A transport error, or an
        /// error entity as the first row, stops here with a message and the busy indicator hidden.
        /// Otherwise rows are split by EntityName and bound with Id as the selected value. The
        /// display column is chosen by language, and the first item of each combo is selected.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);//رسالة خطأ
                return;
            }
            // Only the first row is inspected; any result other than "CONTINUE" is shown to the
            // user as the error text.
            string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (isError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(isError);//رسالة خطأ
                return;
            }

            ObservableCollection<ListOfCombo> completeLst = e.Result;

            _lstCaseCases = new List<ListOfCombo>();
            _lstByCont = new List<ListOfCombo>();


            _lstCaseCases.AddRange(completeLst.Where(p => p.EntityName == "lstCaseCases").ToList());
            ListOfCombo dummyCaseCases = new ListOfCombo();
            // The dummy row carries the same entity name used to filter the "lstCaseCases" rows.
            // The dummy "All" row has Id 0, which is what btnPrint sends as CaseState when nothing
            // specific is chosen.
            dummyCaseCases.EntityName = "lstCaseCases";
            dummyCaseCases.Num = 0;
            dummyCaseCases.Id = 0;
            dummyCaseCases.NameA = "الكل";
            dummyCaseCases.NameE = "All";
            _lstCaseCases.Insert(0, dummyCaseCases);
            cmbLawComIdCaseState.ItemsSource = _lstCaseCases;
            cmbLawComIdCaseState.SelectedValuePath = "Id";

            // Unlike the case-state list, this one gets no "All" row, so index 0 selects its first
            // service row.
            _lstByCont.AddRange(completeLst.Where(p => p.EntityName == "lstByCont").ToList());
            cmbLawComIdByCont.ItemsSource = _lstByCont;
            cmbLawComIdByCont.SelectedValuePath = "Id";

            // A language other than Arabic or English leaves DisplayMemberPath unset on both
            // combos.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLawComIdCaseState.DisplayMemberPath = "NameA";
                cmbLawComIdByCont.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLawComIdCaseState.DisplayMemberPath = "NameE";
                cmbLawComIdByCont.DisplayMemberPath = "NameE";
            }

            cmbLawComIdCaseState.SelectedIndex = 0;
            cmbLawComIdByCont.SelectedIndex = 0;

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Focus moves to the first account field once the lists are ready.
            txtAccNumFrom.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// Focus is set after a 200 ms pause on a thread-pool thread, then marshalled back with
        /// Dispatcher.BeginInvoke. This is needed because Silverlight controls can only be touched
        /// on the UI thread, and calling Focus directly from the pool thread would throw.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(200);
                this.Dispatcher.BeginInvoke(delegate
                {
                    txtAccNumFrom.Focus();
                });
            });
        }


        /// <summary>
        /// The search buttons pass a type with a "#" suffix and vIsEmpty true. The window therefore
        /// opens without a preset search value, and a cancelled search leaves the current account
        /// fields untouched.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "From");
        }

        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "To");
        }

        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "From");
        }

        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "To");
        }

        /// <summary>
        /// Builds the report URL from the criteria and opens it in a new window through a temporary
        /// HTML form.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

            // Both keys are required. Selecting a From account also fills To with the same
            // account, so one search is enough for a single-account report.
            if (_AccOrderkeyFrom.Trim().Length == 0 || _AccOrderkeyTo.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NoClientChose);
                return;
            }

            // The ticks value makes each request URL distinct. AppFolder is read from the plugin's
            // InitParams, and the dictionary indexer throws if that key is absent.
            string bURL = System.Windows.Application.Current.Host.InitParams["AppFolder"] + @"/ReportPage.aspx?r=" + DateTime.Now.Ticks + @"&";

            // تكوين رابط الطباعة وتمديره حسب الحقول المطلوبة 
            StringBuilder sbURL = new StringBuilder(bURL);

            // اسم الشاشة
            sbURL.AppendFormat("{0}={1}&", "RepScreen", "pgCaseRep");

            // الطباعة أو التصدير إلى إكسل
            sbURL.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            // تمديد الحقول المطلوبة
            sbURL.AppendFormat("{0}={1}&", "AccOrderkeyFrom", _AccOrderkeyFrom.Trim());
            sbURL.AppendFormat("{0}={1}&", "AccOrderkeyTo", _AccOrderkeyTo.Trim());

            // An empty date picker gives an empty value; any other date is converted with
            // Date_To_Char.
            sbURL.AppendFormat("{0}={1}&", "CaseFromDate", (dtpCaseDateFrom.Text == "" ? "" : ToolsShare.Date_To_Char(dtpCaseDateFrom.Text)));
            sbURL.AppendFormat("{0}={1}&", "CaseToDate", (dtpCaseDateTo.Text == "" ? "" : ToolsShare.Date_To_Char(dtpCaseDateTo.Text)));
            sbURL.AppendFormat("{0}={1}&", "CaseAdmFromDate", (dtpCaseAdmissionDateFrom.Text == "" ? "" : ToolsShare.Date_To_Char(dtpCaseAdmissionDateFrom.Text)));
            sbURL.AppendFormat("{0}={1}&", "CaseAdmToDate", (dtpCaseAdmissionDateTo.Text == "" ? "" : ToolsShare.Date_To_Char(dtpCaseAdmissionDateTo.Text)));
            
            // With the "All" row selected this sends 0. The by option sends a value from the
            // item's Other dictionary under "Law_Com_Value", not its Id.
            sbURL.AppendFormat("{0}={1}&", "CaseState", ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCaseState.SelectedItem).Id, ""));    
            sbURL.AppendFormat("{0}={1}&", "ByCont", ToolsShare.Nvl(((ListOfCombo)cmbLawComIdByCont.SelectedItem).Other["Law_Com_Value"], ""));

            if (rdbDetailed.IsChecked == true)
            {
                sbURL.AppendFormat("{0}={1}&", "Type", "Detailed");
            }
            else
            {
                sbURL.AppendFormat("{0}={1}&", "Type", "Total");
            }
            // Every pair ends with "&", so dropping the last character removes only the trailing
            // separator. For example, "...&Type=Total&" becomes "...&Type=Total".
            sbURL.Remove(sbURL.Length - 1, 1);

            // تجهيز النموذج لانشاء ارتباط الطباعة
            var document = HtmlPage.Document;
            var body = document.Body;
            var theForm = document.CreateElement("form");

            // All criteria travel in the action's query string and the form has no fields. POST
            // with target _blank makes the browser open the report in a new window.
            theForm.SetAttribute("action", sbURL.ToString());
            theForm.SetAttribute("method", @"POST");
            theForm.SetAttribute("target", @"_blank");
            body.AppendChild(theForm);
            sbURL.Clear();

            // اطلاق النموذج واغلاقه
            theForm.Invoke("submit");
            // Removing the form after submission keeps repeated prints from piling up forms in the
            // page body.
            theForm.Parent.RemoveChild(theForm);
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        #region OpenSearch - نافذة البحث
        /// <summary>
        /// Opens the account search window. vType is "Num" or "Name", optionally suffixed with "#"
        /// to mark a button call, and vFromOrTo selects which side of the range is searched. The
        /// uppercased side plus any "#" is stored in UserState. frmSearchOneColumn_Closed uses it
        /// to tell where the result goes and whether a cancel should clear the fields.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool IsIncludeInTabOrder = vType.Contains("#");
            if (IsIncludeInTabOrder == true)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> searchInfo = new List<SearchColumnInfo>();
            // ACC_ID and ACC_ORDERKEY have zero width, so they are not seen in the grid. The
            // closed handler still reads ACC_NUM, the name column and ACC_ORDERKEY from the
            // returned values.
            searchInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            searchInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            searchInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            searchInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            searchInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 frmSearchPopup = new FloatingWindow1();
            SearchLargeData searchControl = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                searchControl = new SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", searchInfo);
                // Only LostFocus calls pass vIsEmpty false, and then the typed text becomes the
                // search value. For example, leaving txtAccNumTo holding "105" opens the number
                // search preset to "105".
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (IsIncludeInTabOrder == false)
                        {
                            searchControl.SearchValue = txtAccNameFrom.Text.Trim();
                        }
                        searchControl.FocusedControlAfterClosed = txtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (IsIncludeInTabOrder == false)
                        {
                            searchControl.SearchValue = txtAccNameTo.Text.Trim();
                        }
                        searchControl.FocusedControlAfterClosed = dtpCaseDateFrom;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                searchControl = new SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", searchInfo);
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (IsIncludeInTabOrder == false)
                        {
                            searchControl.SearchValue = txtAccNumFrom.Text.Trim();
                        }
                        searchControl.FocusedControlAfterClosed = txtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (IsIncludeInTabOrder == false)
                        {
                            searchControl.SearchValue = txtAccNumTo.Text.Trim();
                        }
                        searchControl.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }
            }

            // Stored as "FROM" or "TO", with "#" added below for button calls; for example,
            // btnSearchAccNameTo gives "TO#".
            searchControl.UserState = vFromOrTo.ToUpper();
            searchControl.FocusedControlAfterClosed = txtAccNumTo;
            if (IsIncludeInTabOrder == true)
            {
                searchControl.UserState += "#";
            }
            searchControl.FloatingWindowHosted = frmSearchPopup;
            frmSearchPopup.rootGrid.Children.Add(searchControl);

            frmSearchPopup.Width = 400;
            frmSearchPopup.Height = 400;
            FloatingWinHst.Add(frmSearchPopup);
            string headerFloatingWin = "Window ";
            frmSearchPopup.Title = headerFloatingWin;

            searchControl.Closed += new EventHandler(frmSearchOneColumn_Closed);
            searchControl.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Handles the closed search window. The "#" marker is stripped first, then a confirmed
        /// result fills the chosen side. A cancel clears that side only when the search came from
        /// typing, so unmatched typed text leaves no stale order key behind.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // جلب النافذة المرسلة
            SearchBasic searchControl = sender as SearchBasic;

            bool IsIncludeInTabOrder = ToolsShare.Nvl(searchControl.UserState, "").Contains("#");
            if (IsIncludeInTabOrder == true) // تعني أنها استدعيت من الترتيب المنطقي
            {
                searchControl.UserState = ToolsShare.Nvl(searchControl.UserState, "").Replace("#", "");
            }

            if (searchControl.DialogResult == true)
            {
                // A confirmed From selection also copies the account to the To side, giving a
                // one-account range by default; a To selection changes only the To side. The name
                // shown follows the page language: ACC_NAME_A for Arabic, ACC_NAME_E otherwise.
                if (ToolsShare.Nvl(searchControl.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = ToolsShare.Nvl(searchControl.ReValueDic["ACC_NUM"], "");
                    txtAccNameFrom.Text = ToolsShare.Nvl(searchControl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyFrom = ToolsShare.Nvl(searchControl.ReValueDic["ACC_ORDERKEY"], "");
                    txtAccNumTo.Text = ToolsShare.Nvl(searchControl.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(searchControl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(searchControl.ReValueDic["ACC_ORDERKEY"], "");

                }
                else if (ToolsShare.Nvl(searchControl.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(searchControl.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text =ToolsShare.Nvl( searchControl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(searchControl.ReValueDic["ACC_ORDERKEY"], "");

                }
            }
            else if (IsIncludeInTabOrder == false)
            {
                // Clearing From also clears To, mirroring how a From selection fills both.
                // Afterwards btnPrint reports that no client was chosen until a new search
                // succeeds.
                if (ToolsShare.Nvl(searchControl.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = "";
                    txtAccNameFrom.Text = "";
                    _AccOrderkeyFrom = "";
                    txtAccNumTo.Text = "";
                    txtAccNameTo.Text = "";
                    _AccOrderkeyTo = "";
                }
                else if (ToolsShare.Nvl(searchControl.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = "";
                    txtAccNameTo.Text = "";
                    _AccOrderkeyTo = "";

                }
            }
        }

        #endregion

        #region LostFocus - بحث عند الخروج من حقل البحث إذا تمت من التبويب
        /// <summary>
        /// The search runs only when the shared flag shows an edit. The flag is reset right after
        /// the window opens, so leaving the field again without typing does not reopen it.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true) // إذا تغيرت في الحقل
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true) // إذا تغيرت في الحقل
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true) // إذا تغيرت في الحقل
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true) // إذا تغيرت في الحقل
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }

        #endregion


        #region Tab,KeyDown - تنقل بالتبويب

        /// <summary>
        /// Registers the keyboard navigation order in the sequence the form is filled. It runs
        /// through the from and to account fields with their search buttons, the case dates, the
        /// admission dates, the two combos, the report type and finally btnPrint.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNumFrom);
            tabOrder.ControlLstAdd(btnSearchAccNumFrom);
            tabOrder.ControlLstAdd(txtAccNameFrom);
            tabOrder.ControlLstAdd(btnSearchAccNameFrom);
            tabOrder.ControlLstAdd(txtAccNumTo);
            tabOrder.ControlLstAdd(btnSearchAccNumTo);
            tabOrder.ControlLstAdd(txtAccNameTo);
            tabOrder.ControlLstAdd(btnSearchAccNameTo);
            tabOrder.ControlLstAdd(dtpCaseDateFrom);
            tabOrder.ControlLstAdd(dtpCaseDateTo);
            tabOrder.ControlLstAdd(dtpCaseAdmissionDateFrom);
            tabOrder.ControlLstAdd(dtpCaseAdmissionDateTo);
            tabOrder.ControlLstAdd(cmbLawComIdCaseState);
            tabOrder.ControlLstAdd(cmbLawComIdByCont);
            tabOrder.ControlLstAdd(rdbTotal);
            tabOrder.ControlLstAdd(rdbDetailed);
            tabOrder.ControlLstAdd(btnPrint);
            
 
            tabOrder.ControlLstAdd(txtAccNumFrom, "#1");
            tabOrder.TabOderedCount--;

        }
        #endregion
    }
}
