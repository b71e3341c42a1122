/*
 * Lets the user pick an employee and a range of years, then opens a report in a new browser window
 * by submitting a generated POST form. The constructor starts two async calls, one for language
 * and permission settings and one for company info, and fills both year lists. The layout stays
 * invisible until the permission call completes. An employee comes either from a number lookup
 * when txtEmpNum loses focus or from a search window opened when txtEmpName loses focus after an
 * edit. Both paths write the shared _EmpId, which btnPrint_Click puts into the report URL.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.Windows.Browser;
using System.ComponentModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalaryCertificateRep : Page
    {
        /// <summary>
        /// Employee id sent as EmpId in the report URL; set to 0 whenever a lookup or search yields
        /// no employee, so a stale id is not printed.
        /// </summary>
        private decimal _EmpId;
        public FloatingWindowHost FloatingWinHst = new FloatingWindowHost();

        public bool? DialogResult { get; set; }

        public bool CloseWhenCountZero { get; set; }

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                // Subscribes on each window assigned, so closing the hosted window runs
                // MethodClosed and sets DialogResult to false.
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
        }
        void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }

        ChildWindow _ChildWindowHosted;
        Companies _Companies;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null)
                FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Last employee number looked up; txtEmpNum_LostFocus compares against it so leaving the
        /// box with an unchanged number does not call the service again.
        /// </summary>
        private string _EmpNum = "";
        /// <summary>
        /// txtEmpName_LostFocus runs a name search only while this flag's Value is true and then
        /// sets it back to false, so one edit triggers one search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        private TabInexOrder tabOrder = new TabInexOrder();
        private decimal _VacId;

        public pgSalaryCertificateRep()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuPRSalaryCertificateRep";
            if (_Lng == RENVAREXLaneguage.Arabic) LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English) LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed applies the language and permission settings and
            // restores opacity.
            LayoutRoot.Opacity = 0;

            SerSServeService.svcSServeClient ConCompanyInfo = RenvarexWcfFactory.Create<svcSServeClient>();
            ConCompanyInfo.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            ConCompanyInfo.GetCompanyInfoAsync();
            // Adds 23 entries, from 20 years before the current year up to 2 after it; with
            // current year Y the lists run Y-20 through Y+2.
            for (var i = -20; i <= 2; i++)
                cmbFromYear.Items.Add((DateTime.Today.Date.Year + i) + "");
            for (var i = -20; i <= 2; i++)
                cmbToYear.Items.Add((DateTime.Today.Date.Year + i) + "");
            // Both lists default to the current year, so validation passes until the user changes
            // them.
            cmbFromYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbToYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
        }
        /// <summary>
        /// Called from Page_Loaded; clears earlier registrations first, so repeated loads do not
        /// add the controls twice.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 16 * 6;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(cmbFromYear, "");
            tabOrder.ControlLstAdd(cmbToYear, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(txtEmpNum, "#1");

            tabOrder.TabOderedCount += -1;
        }

        #region Get Perm
        /// <summary>
        /// Fills the language-dependent control texts and applies screen permissions before the
        /// layout is shown.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        #region Navigation and Closed Page methods

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        #endregion


        #region Buttons Events

        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The service is called only when the trimmed-to-empty text differs from the last
            // looked-up number; _EmpNum is updated either way.
            if (!_EmpNum.Equals(txtEmpNum.Text.Nvl("")))
            {
                HrEmployeesService.svcEmployeesClient _EmployeesClient = RenvarexWcfFactory.Create<svcEmployeesClient>();
                _EmployeesClient.GetEmployeeByNumCompleted +=
                    new EventHandler<HrEmployeesService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
                _EmployeesClient.GetEmployeeByNumAsync(txtEmpNum.Text);
            }
            _EmpNum = txtEmpNum.Text;
        }

        private void GetEmployeeByNum_Completed(object sender, HrEmployeesService.GetEmployeeByNumCompletedEventArgs e)
        {
            // A found employee supplies the Arabic name and id; a null result clears both, so
            // printing then sends EmpId=0.
            if (e.Result != null)
            {
                txtEmpName.Text = e.Result.Emp_Name_A;
                _EmpId = e.Result.Emp_Id.Value;
            }
            else
            {
                txtEmpName.Text = "";
                _EmpId = 0;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is built or submitted when the year range is invalid.
            if (!ValideFields()) return;
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The current tick count as r makes each URL different; the remaining parameters are
            // appended as name=value& pairs.
            StringBuilder strUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            strUrl.AppendFormat("{0}={1}&", "RepScreen", "pgSlipReport");
            strUrl.AppendFormat("{0}={1}&", "FromYear", cmbFromYear.SelectedValue.Nvl(0));
            strUrl.AppendFormat("{0}={1}&", "ToYear", cmbToYear.SelectedValue.Nvl(0));
            strUrl.AppendFormat("{0}={1}&", "EmpId", _EmpId);
            strUrl.AppendFormat("{0}={1}&", "IsToExcel", 0);
            strUrl.AppendFormat("{0}={1}&", "RepType", "SLIP_REPORT");
            // Drops the trailing "&" left by the last pair, giving e.g.
            // ...ReportPage.aspx?r=<ticks>&RepScreen=pgSlipReport&FromYear=<from>&ToYear=<to>&EmpId=0&IsToExcel=0&RepType=SLIP_REPORT.
            strUrl.Remove(strUrl.Length - 1, 1);
            // A POST form with target _blank opens the report in a new window; it is added to the
            // body before submit and removed right after, so the page keeps no leftover forms.
            HtmlElement p_form = doc.CreateElement("form");
            p_form.SetAttribute("action", strUrl.ToString());
            p_form.SetAttribute("method", "POST");
            p_form.SetAttribute("target", "_blank");
            body.AppendChild(p_form);
            strUrl.Clear();
            p_form.Invoke("submit");
            p_form.Parent.RemoveChild(p_form);
        }


        private bool ValideFields()
        {
            // Compares both selections with 0 as the fallback; a from year later than the to year
            // shows InvalidDate and blocks printing, while equal years pass.
            if (cmbFromYear.SelectedValue.Nvl(0) > cmbToYear.SelectedValue.Nvl(0))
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

        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds the search grid columns: EMP_ID has width 0 so it is carried in the result but
        /// not visible, and only the name column is searchable.
        /// </summary>
        private void SearchEmp(string vType)
        {
            List<SearchColumnInfo> _SearchColumn = new List<SearchColumnInfo>();

            _SearchColumn.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            _SearchColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 childWinSEmp = new ChildWindow1();
            SearchLargeData _UCSearchEmp = null;

            _SearchColumn.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _SearchColumn.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_NAME_A_FULL",
                ColNameE = "EMP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.Number,
                IsSerchable = true
            });
            // Searches with the trimmed name text; ShowAndCloseIfOneRowFound is called last, after
            // both Closed handlers are wired, so the result reaches frmSearchOneColumn_Closed.
            _UCSearchEmp = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", _SearchColumn);
            _UCSearchEmp.SearchValue = txtEmpName.Text.Trim();
            _UCSearchEmp.FocusedControlAfterClosed = txtEmpName;
            _UCSearchEmp.ChildWindowHosted = childWinSEmp;
            childWinSEmp.rootGrid.Children.Add(_UCSearchEmp);
            childWinSEmp.Width = 400;
            childWinSEmp.Height = 400;
            childWinSEmp.Title = "Window " + "";
            // The search control's Closed fills the page fields, and the child window's Closed is
            // forwarded to the search control's Event_Closed.
            _UCSearchEmp.Closed += new EventHandler(frmSearchOneColumn_Closed);
            childWinSEmp.Closed += new EventHandler(_UCSearchEmp.Event_Closed);
            _UCSearchEmp.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchBasic = sender as SearchBasic;
            // On a confirmed choice the id, number and name are read from ReValueDic by column
            // name, with the name column picked by the current language; otherwise all three are
            // cleared, including _EmpId.
            if (_SearchBasic.DialogResult == true)
            {
                _EmpId = _SearchBasic.ReValueDic["EMP_ID"].Nvl((decimal)0);
                txtEmpNum.Text = _SearchBasic.ReValueDic["EMP_NUM"].Nvl("");
                txtEmpName.Text = _SearchBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"].Nvl("");
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
            }
        }
        #endregion Search Functions

}
}
