/*
 * Collects a period (from year and month to year and month) and an employee-number range, then
 * opens payroll reports in a new browser tab. The constructor starts two service calls: one loads
 * permissions and language text, the other loads company info. The page stays invisible until the
 * permission reply arrives. Each employee is found either by number through the employees service
 * or by name through a search dialog, and the result fills that employee's id, number and name.
 * The print buttons pass the typed numbers, not the ids, to ReportPage.aspx by submitting a
 * temporary POST form whose action URL carries every parameter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using System.Windows.Browser;
using System.Windows.Data;
using System.Globalization;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
    /// <summary>
    /// Convert returns true for any input, so every binding through this converter yields true;
    /// ConvertBack throws, so only one-way bindings can use it.
    /// </summary>
    public class testconvert : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    public partial class pgSlipReport : Page
    {
        #region Reguler_Variables
        /// <summary>
        /// Id of the first employee, taken from a number lookup or a name search; lookups that find
        /// nothing and cancelled searches reset it to 0.
        /// </summary>
        private decimal _EmpId = 0;
        private decimal _EmpId2 = 0;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        private System.Windows.Controls.ChildWindow _ChildWindowHosted;
        Entities.Setting.Companies _Companies;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        private decimal _VacId;
        public bool? DialogResult { get; set; }
        public bool CloseWhenCountZero { get; set; }
        /// <summary>
        /// The setter subscribes to Closed on the assigned window at once, so the value must not be
        /// null; closing that window sets DialogResult to false through MethodClosed.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
        }

        void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }

        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null) FloatingWindowHosted.Close();
        }
        #endregion

        #region VARIABLES
        string _Name = "";
        /// <summary>
        /// One flag is shared by all four employee boxes, which the constructor wires up through
        /// TextChangeFlag. Each LostFocus handler acts only while it is true and sets it back to
        /// false after starting its lookup.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #endregion

        #region REGULAR_FUNCTIONS


        public pgSlipReport()
        {
            // The language is read before InitializeComponent and decides the layout's flow
            // direction; a language other than Arabic or English keeps the XAML default.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuPRSlipReport";

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Hiding LayoutRoot with opacity 0 keeps the page invisible until GetPerm_Completed
            // has filled the language captions and applied permissions.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // The company info reply only stores the result in _Companies.
            svcSServeClient SServe = RenvarexWcfFactory.Create<svcSServeClient>();
            SServe.GetCompanyInfoCompleted += GetCompanyInfo_Completed;
            SServe.GetCompanyInfoAsync();
            
            // Defaults run from January of the current year to the current month. The "MM" format
            // pads the month with a zero, so July gives "07".
            this.txtFromYear.Text = DateTime.Today.Date.ToString("yyyy");
            this.txtToYear.Text = DateTime.Today.Date.ToString("yyyy");
            this.txtFromMonth.Text = "1";
            this.txtToMonth.Text = DateTime.Today.Date.ToString("MM");

            RENVAREX.Silverlight.Utilities.TextChangeFlag TextChangeFlag1 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtEmpNum1, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag TextChangeFlag2 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtEmpName1, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag TextChangeFlag3 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtEmpNum2, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag TextChangeFlag4 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtEmpName2, _TextChangedFlag);
            // Checked by default, so the summary report sends chkSalaryNet=1 unless the user
            // clears it.
            this.chkSalaryNet.IsChecked = true;
        }

        /// <summary>
        /// Runs from Page_Loaded. It clears the earlier registrations, lists the entry controls in
        /// visual order, and ends by registering txtEmpNum1 again with the "#1" tag. TabOderedCount
        /// is decremented after the list is built.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtEmpNum1, "");
            tabOrder.ControlLstAdd(this.txtEmpName1, "");
            tabOrder.ControlLstAdd(this.txtEmpNum2, "");
            tabOrder.ControlLstAdd(this.txtEmpName2, "");
            tabOrder.ControlLstAdd(this.txtFromYear, "");
            tabOrder.ControlLstAdd(this.txtFromMonth, "");
            tabOrder.ControlLstAdd(this.txtToYear, "");
            tabOrder.ControlLstAdd(this.txtToMonth, "");
            tabOrder.ControlLstAdd(this.btnPrint, "");
            tabOrder.ControlLstAdd(this.txtEmpNum1, "#1");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Language captions are filled before the permission setting is applied. Only after both
        /// steps does the page become visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }


        /// <summary>
        /// The lookup runs only when the shared flag shows an edit. The flag is cleared right after
        /// the async call starts, not when the reply arrives.
        /// </summary>
        private void txtEmpNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindEmpNum1();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Creates a new client for each lookup; the reply is handled by
        /// GetEmployeeByNum_Completed.
        /// </summary>
        private void FindEmpNum1()
        {
            svcEmployeesClient Ser = RenvarexWcfFactory.Create<svcEmployeesClient>();
            Ser.GetEmployeeByNumCompleted += new EventHandler<GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
            Ser.GetEmployeeByNumAsync(this.txtEmpNum1.Text);
        }

        /// <summary>
        /// A null result means the number matched no employee, so the name box is emptied and the
        /// id reset to 0. The name shown is always the Arabic field Emp_Name_A, whatever the UI
        /// language.
        /// </summary>
        void GetEmployeeByNum_Completed(object sender, GetEmployeeByNumCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                this.txtEmpName1.Text = e.Result.Emp_Name_A;
                this._EmpId = e.Result.Emp_Id.Value;
            }
            else
            {
                this.txtEmpName1.Text = "";
                this._EmpId = 0;
            }
        }

        /// <summary>
        /// Same as the first number box, but it fills the second employee through FindEmpNum2.
        /// </summary>
        private void txtEmpNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                FindEmpNum2();
                _TextChangedFlag.Value = false;
            }
        }

        private void FindEmpNum2()
        {
            svcEmployeesClient Ser = RenvarexWcfFactory.Create<svcEmployeesClient>();
            Ser.GetEmployeeByNumCompleted += new EventHandler<GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum2_Completed);
            Ser.GetEmployeeByNumAsync(this.txtEmpNum2.Text);
        }

        /// <summary>
        /// Handles the second employee like GetEmployeeByNum_Completed does the first: a null
        /// result clears the name box and sets _EmpId2 to 0.
        /// </summary>
        void GetEmployeeByNum2_Completed(object sender, GetEmployeeByNumCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                this.txtEmpName2.Text = e.Result.Emp_Name_A;
                this._EmpId2 = e.Result.Emp_Id.Value;
            }
            else
            {
                this.txtEmpName2.Text = "";
                this._EmpId2 = 0;
            }
        }

        #region ž«∆… « Œ Ì«— «·„ÊŸ›
        /// <summary>
        /// Opens the slip report for the chosen period and employee numbers. No employee number is
        /// required here, so empty numbers are sent as empty values.
        /// </summary>
        private void btnPrint1_Click(object sender, RoutedEventArgs e)
        {
            // Equivalent to !ValideFields(): stop when validation fails, since ValideFields has
            // already shown its message.
            if (!ValideFields() == true)
                return;

            #region open
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The tick count in r gives each request a distinct URL. Every pair ends with "&", so
            // the final Remove strips the last one: "...&IsToExcel=0&" becomes "...&IsToExcel=0".
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepSlipReport");
            sb.AppendFormat("{0}={1}&", "FromYear", this.txtFromYear.Text);
            sb.AppendFormat("{0}={1}&", "FromMonth", this.txtFromMonth.Text);
            sb.AppendFormat("{0}={1}&", "ToYear", this.txtToYear.Text);
            sb.AppendFormat("{0}={1}&", "ToMonth", this.txtToMonth.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum1", this.txtEmpNum1.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum2", this.txtEmpNum2.Text);
            sb.AppendFormat("{0}={1}&", "IsToExcel", 0);
            sb.Remove(sb.Length - 1, 1);
            // The form has no fields, so all parameters travel in the action URL's query string.
            // Target _blank opens the report in a new tab. The form must be attached to the body
            // before submit and is removed right after.
            HtmlElement Winform = doc.CreateElement("form");
            Winform.SetAttribute("action", sb.ToString());
            Winform.SetAttribute("method", "POST");
            Winform.SetAttribute("target", "_blank");
            body.AppendChild(Winform);
            sb.Clear();
            Winform.Invoke("submit");
            Winform.Parent.RemoveChild(Winform);
            #endregion

        }

        #endregion







        /// <summary>
        /// Each box is read through ToolsShare.Nvl with a default of 0. Years below 1900 fail, and
        /// months outside 0 to 12 fail, so a FromYear of "1899" or a ToMonth of "13" shows
        /// InvalidDate, while a month of 0 passes. The from and to periods are checked one by one,
        /// not against each other.
        /// </summary>
        private bool ValideFields()
        {
            if (
                ToolsShare.Nvl(this.txtFromYear.Text, 0) < 1900 ||
                ToolsShare.Nvl(this.txtToYear.Text, 0) < 1900 ||

                ToolsShare.Nvl(this.txtFromMonth.Text, 0) < 0 ||
                ToolsShare.Nvl(this.txtFromMonth.Text, 0) > 12 ||
                ToolsShare.Nvl(this.txtToMonth.Text, 0) < 0 ||
                ToolsShare.Nvl(this.txtToMonth.Text, 0) > 12
                )
            {
                MessageBox.Show(RENVAREXMessages.InvalidDate);
                return false;
            }
            return true;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// With a changed name, opens the search dialog for the first employee instead of calling
        /// the number lookup.
        /// </summary>
        private void txtEmpName1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name1");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpName2_LostFocus(object sender, RoutedEventArgs e)
        {
           

            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name2");
                _TextChangedFlag.Value = false;
            }
        }

        #region ‰«›–…  «·»ÕÀ
        /// <summary>
        /// Builds the search columns, then opens a search dialog in a ChildWindow1. _Name records
        /// which employee pair frmSearchOneColumn_Closed should fill. The column names EMP_ID,
        /// EMP_NUM, EMP_NAME_A_FULL and EMP_NAME_E are the keys read back from ReValueDic, so
        /// renaming one here breaks the fill step.
        /// </summary>
        void SearchEmp(string vType)
        {
            #region DataDictionary
            List<SearchColumnInfo> SearchColumnInfoList = new List<SearchColumnInfo>();

            // EMP_ID is given width 0 so it takes no visible space but stays available in the
            // returned values.
            SearchColumnInfoList.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_ID",
                ColWidth = 0
            });
            SearchColumnInfoList.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            #endregion

            #region On Search Window Closed
            RENVAREX.Silverlight.Controls.ChildWindow1 NewChildWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData dd = null;

            #endregion


            SearchColumnInfoList.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            // Only the name column is searchable, in text mode; the trimmed text typed in the name
            // box becomes the initial search value.
            SearchColumnInfoList.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_NAME_A_FULL",
                ColNameE = "EMP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            dd = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", SearchColumnInfoList);

            if (vType.Equals("Name1"))
            {
                _Name = "Name1";
                dd.SearchValue = this.txtEmpName1.Text.Trim();
                dd.FocusedControlAfterClosed = this.txtEmpName1;
            }
            else
            {
                _Name = "Name2";
                dd.SearchValue = this.txtEmpName2.Text.Trim();
                dd.FocusedControlAfterClosed = this.txtEmpName2;
            }
            // The search control is hosted inside the child window. Closing the window forwards to
            // dd.Event_Closed, and dd's own Closed event leads to frmSearchOneColumn_Closed.
            dd.ChildWindowHosted = NewChildWindow;
            NewChildWindow.rootGrid.Children.Add(dd);
            NewChildWindow.Width = 400;
            NewChildWindow.Height = 400;
            string child_window_title = "Window ";
            NewChildWindow.Title = child_window_title;
            dd.Closed += new EventHandler(frmSearchOneColumn_Closed);
            NewChildWindow.Closed += new EventHandler(dd.Event_Closed);
            dd.ShowAndCloseIfOneRowFound();

     
        }

        /// <summary>
        /// A true DialogResult copies the id, number and name from the chosen row. The name is
        /// taken from the Arabic or the English column to match the UI language. Any other result
        /// clears the whole pair, including the name the user typed.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic NewWin = sender as SearchBasic;
            if (NewWin.DialogResult == true)
            {
                if (_Name.Equals("Name1"))
                {
                    _EmpId = ToolsShare.Nvl(NewWin.ReValueDic["EMP_ID"], 0m);
                    this.txtEmpNum1.Text = ToolsShare.Nvl(NewWin.ReValueDic["EMP_NUM"], "");
                    this.txtEmpName1.Text = ToolsShare.Nvl(NewWin.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");

                }
                else
                {
                    _EmpId2 = ToolsShare.Nvl(NewWin.ReValueDic["EMP_ID"], 0m);
                    this.txtEmpNum2.Text = ToolsShare.Nvl(NewWin.ReValueDic["EMP_NUM"], "");
                    this.txtEmpName2.Text = ToolsShare.Nvl(NewWin.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");

                }
            }
            else
            {
                if (_Name.Equals("Name1"))
                {
                    _EmpId = 0;
                    this.txtEmpNum1.Text = "";
                    this.txtEmpName1.Text = "";
                }
                else
                {
                    _EmpId2 = 0;
                    this.txtEmpNum2.Text = "";
                    this.txtEmpName2.Text = "";
                }
            }
        }
        #endregion

        #region btnPrint(2) «·ÿ»«⁄… «·„Ã„⁄…
        /// <summary>
        /// Opens the summary salary report. It needs a first employee number, and an empty second
        /// number is filled from the first, so a single employee becomes a range of one. Each
        /// option checkbox is sent as 0 or 1 through NvlBoolToInt with default 0, and chkPDF
        /// supplies IsToExcel.
        /// </summary>
        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            if (!ValideFields() == true)
                return;
            if (ToolsShare.Nvl(this.txtEmpNum1.Text, "").Length == 0)
                return;


            if (ToolsShare.Nvl(this.txtEmpNum2.Text, "").Length == 0)
            {
                this.txtEmpNum2.Text = this.txtEmpNum1.Text;
                this.txtEmpName2.Text = this.txtEmpName1.Text;
            }

            // A fixed Arabic notice is shown and must be dismissed before the report opens.
            MessageBox.Show("سيتم اخذ السنة فقط ");

            #region  open
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "repSalaryTotalReport");
            sb.AppendFormat("{0}={1}&", "FromYear", this.txtFromYear.Text);
            sb.AppendFormat("{0}={1}&", "FromMonth", this.txtFromMonth.Text);
            sb.AppendFormat("{0}={1}&", "ToYear", this.txtToYear.Text);
            sb.AppendFormat("{0}={1}&", "ToMonth", this.txtToMonth.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum1", this.txtEmpNum1.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum2", this.txtEmpNum2.Text);
            sb.AppendFormat("{0}={1}&", "chkTotalSalary", ToolsShare.NvlBoolToInt(this.chkTotalSalary.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "chkTotalDiscount", ToolsShare.NvlBoolToInt(this.chkTotalDiscount.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "chkDaman", ToolsShare.NvlBoolToInt(this.chkDaman.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "chkSalaryNet", ToolsShare.NvlBoolToInt(this.chkSalaryNet.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "chkOverTime", ToolsShare.NvlBoolToInt(this.chkOverTime.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(this.chkPDF.IsChecked, 0));
            sb.Remove(sb.Length - 1, 1);
            HtmlElement Winform = doc.CreateElement("form");
            Winform.SetAttribute("action", sb.ToString());
            Winform.SetAttribute("method", "POST");
            Winform.SetAttribute("target", "_blank");
            body.AppendChild(Winform);
            sb.Clear();
            Winform.Invoke("submit");
            Winform.Parent.RemoveChild(Winform);
            #endregion

        }


        #endregion

        /// <summary>
        /// This handler and chkEXCEL_Checked switch btlPrint2's caption between two fixed Arabic
        /// captions, keeping it in step with the output choice sent as IsToExcel. Both return focus
        /// to chkPDF.
        /// </summary>
        private void chkPDF_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btlPrint2.Text = "طباعة مجمل";
            this.chkPDF.Focus();
        }

        private void chkEXCEL_Checked(object sender, RoutedEventArgs e)
        {
            this.btlPrint2.Text = "طباعة اكسل";
            this.chkPDF.Focus();
        }
        #endregion

        /// <summary>
        /// Works like btnPrint1_Click, but requests RepSlipWOZeroPeriod. It also needs no employee
        /// number and always sends IsToExcel=0.
        /// </summary>
        private void btnSlipWOZero_Click(object sender, RoutedEventArgs e)
        {
            if (!ValideFields() == true)
                return;

            #region opendata
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/" + "ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepSlipWOZeroPeriod");
            sb.AppendFormat("{0}={1}&", "FromYear", this.txtFromYear.Text);
            sb.AppendFormat("{0}={1}&", "FromMonth", this.txtFromMonth.Text);
            sb.AppendFormat("{0}={1}&", "ToYear", this.txtToYear.Text);
            sb.AppendFormat("{0}={1}&", "ToMonth", this.txtToMonth.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum1", this.txtEmpNum1.Text);
            sb.AppendFormat("{0}={1}&", "EmpNum2", this.txtEmpNum2.Text);
            sb.AppendFormat("{0}={1}&", "IsToExcel", 0);
            sb.Remove(sb.Length - 1, 1);
            HtmlElement Winform = doc.CreateElement("form");
            Winform.SetAttribute("action", sb.ToString());
            Winform.SetAttribute("method", "POST");
            Winform.SetAttribute("target", "_blank");
            body.AppendChild(Winform);
            sb.Clear();
            Winform.Invoke("submit");
            Winform.Parent.RemoveChild(Winform);
            #endregion
        }

        
    }
}
