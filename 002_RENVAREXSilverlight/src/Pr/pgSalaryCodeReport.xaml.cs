/*
 * Shows a salary-code amount report for a chosen salary code, year and month, and opens a server
 * report page for printing or Excel. The constructor hides the layout and starts an asynchronous
 * permission load that reveals it again. It also fills the month and year combos and starts a
 * chain: special setting fetch, then salary-code combo fill, then the busy indicator is cleared.
 * The Execute button sends the list request, and its completion handler stores the result in
 * _listSalaryCodeAmounts. DgOrderBy then reads that list to fill the grid and the total. Print and
 * Excel share one method that posts a form to a new browser window.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using System.Windows.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Globalization;

using System.Windows.Browser;

using SilverFlow.Controls;

using RENVAREX.Silverlight.Utilities;

using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.RefCurrenciesService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.PrSalaryTransactionService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalaryCodeReport : Page
    {
        public FloatingWindowHost FloatingWinHst;

        private decimal _EmpId = 0;
        private HrEmployees _HrEmployee;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        int EmpNum = 0;
        
        int rowIndex = -1;
        
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();

        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// Last result of the amounts request; null before the first load or when the service
        /// returns null, in which case DgOrderBy unbinds the grid.
        /// </summary>
        private ObservableCollection<PrSalaryMonth_O> _listSalaryCodeAmounts;


        private PrSpecialSetting _PrSpecialSetting;

        public pgSalaryCodeReport()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

        
            #region RoleSetting

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);

            _LangPermSetting.AddDG(dg1, "");
         
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync(); 
            #endregion


            // The layout stays invisible until GetPerm_Completed sets opacity back to 1, after
            // language and permission settings have been applied.
            this.LayoutRoot.Opacity = 0;

            // Cloning gives a writable culture, since format properties cannot be changed on a
            // read-only culture; the changes below then apply to everything this thread formats
            // afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            int _Month;
            int _year = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
            _Month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);

            // The sum is computed before string concatenation, so for May 2024 it gives 2024*100+5
            // = 202405, then "20240501", parsed as the first day of the month.
            DateTime entereddtate = DateTime.ParseExact(_year * 100 + _Month + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
           

            // Month items are the strings "1" to "12", so the string assigned to SelectedValue
            // below matches one of them.
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }

            // Offers 21 years, from ten before to ten after the current year.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

            // The indicator stays on until FillComboEntityCompleted clears it at the end of the
            // loading chain.
            MybusyIndicator.IsBusy = true;

            TabOrder();

            FindPrSpecialSetting();
       
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        private void FindPrSpecialSetting()
        {
            svcSalaryTransactionClient _SalaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            _SalaryTransactionClient.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
            _SalaryTransactionClient.FindPrSpecialSettingAsync();
        }

        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                // A null result is replaced by an empty instance, so the field holds an object
                // after this callback.
                if (e.Result == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Called in finally, so the combo request is still sent if the block above throws.
                GetComboes();
            }
        }

        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> coms = new ObservableCollection<ComboEntityParameter>();


            ////1-
            coms.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id", "Salary_Name_A", "PR_SALARY_CODES", "Salary_Code_ID >0"));


            // The "PR_SALARY_CODES" key given in the request is the same one PrepareCombo uses to
            // pick the result for cmbSalaryCode.
            RefFillComboEntityService.svcFillComboEntityClient svc1 = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            svc1.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            svc1.FillComboEntityAsync(coms);

        }

        private void FillComboEntityCompleted(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> _ComboResult = e.Result;
                Tools.PrepareCombo(cmbSalaryCode, _ComboResult, "PR_SALARY_CODES");
                // Selects the first entry, so a salary code is already chosen when Execute is
                // pressed.
                cmbSalaryCode.SelectedIndex = 0;

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the amount column always gets CommonValues.DigitFormat and
                // the busy indicator is cleared even when preparing the combo throws.
                dg1Amount = Tools.GetColFromColName(dg1, "dg1Amount") as DataGridTextColumn;
                dg1Amount.Binding.StringFormat = CommonValues.DigitFormat;

                MybusyIndicator.IsBusy = false;
            }
        }

        private void LoadAllSalaryCodeAmounts()
        {
            // A missing selection becomes 0 through Nvl; the load stops here and clears the
            // indicator that btnExecute_Click turned on.
            if (ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0m) == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // الحماية هذا الكود للبداية
            if (cmbMonth == null || cmbYear == null)
                return;
            // With no month or year selected, no request is sent.
            if (cmbMonth.SelectedIndex == -1 || cmbYear.SelectedIndex == -1)
                return;

            svcSalaryTransactionClient _SalaryTransactionClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            _SalaryTransactionClient.ListAllSalaryCodeAmountsCompleted += new EventHandler<ListAllSalaryCodeAmountsCompletedEventArgs>(ListAllSalaryCodeAmounts_Completed);
            // The combo string values are converted: the salary code to decimal, and the year and
            // month to int.
            _SalaryTransactionClient.ListAllSalaryCodeAmountsAsync
                (ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0m),
                ToolsShare.Nvl(cmbYear.SelectedValue, 0),
                ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
        }

        /// <summary>
        /// If reading e.Result throws, the rethrow skips DgOrderBy, but finally still clears the
        /// busy indicator.
        /// </summary>
        private void ListAllSalaryCodeAmounts_Completed(object sender, ListAllSalaryCodeAmountsCompletedEventArgs e)
        {
            try
            {
                _listSalaryCodeAmounts = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

            DgOrderBy();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            


        }


        private void cmbSalaryCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            LoadAllSalaryCodeAmounts();
        }

        /// <summary>
        /// Normalises each amount, totals them into txtTotal and binds the list to the grid; it
        /// does not reorder anything.
        /// </summary>
        private void DgOrderBy()
        {
            txtTotal.Text = "";

            if (_listSalaryCodeAmounts == null)
            {
                dg1.ItemsSource = null;
                return;
            }

            foreach (var lngClass in _listSalaryCodeAmounts)
            {
                // Each amount goes through the three-decimal format "###,##0.000" and back through
                // Nvl, so the grid and the total both use the formatted precision.
                lngClass.Salary_Amount = ToolsShare.Nvl(ToolsShare.Nvl(lngClass.Salary_Amount, 0.000).ToString("###,##0.000"), 0.000);
                // The running total is kept as text: it is read back as a number (empty text gives
                // 0), the amount is added, and the result is stored as a string again.
                txtTotal.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTotal.Text, 0.000) + ToolsShare.Nvl(lngClass.Salary_Amount, 0.000), "");
            }

            // Formats the finished sum with three decimals, the same way as each row.
            txtTotal.Text = ToolsShare.Nvl(txtTotal.Text, 0.000).ToString("###,##0.000");

            try
            {
                // Binding comes after the loop, so the grid shows the already formatted amounts.
                dg1.ItemsSource = _listSalaryCodeAmounts;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void rbDetails_Click(object sender, RoutedEventArgs e)
        {
        }

        private void rbTotals_Click(object sender, RoutedEventArgs e)
        {
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reuses the cached list without a new service call, recomputing the total and
            // rebinding the grid.
            DgOrderBy();
        }

       #region TabOrder
         /// <summary>
         /// Clears the tab-order dictionaries and registers no controls, so the count ends at 0.
         /// </summary>
         private void TabOrder()
        {      

            #region Form
            tabOrder.ClearDics();
            
            
            #endregion

            tabOrder.TabOderedCount = 1;

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
      #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Mode 0 sends IsToExcel=0, the printable report.
            PrintRepSalaryCode(0);
        }

         /// <summary>
         /// Builds the report URL under the AppFolder init parameter; the r parameter uses the
         /// current ticks, so every request has a unique URL.
         /// </summary>
         private void PrintRepSalaryCode(int mode)
        {

             HtmlDocument doc = HtmlPage.Document;
             HtmlElement body = doc.Body;

             System.Text.StringBuilder queryString = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                 //التاريخ
                 queryString.AppendFormat("{0}={1}&", "RepScreen", "RepSalaryCode");
                 // Nvl with "" sends an empty value when nothing is selected.
                 queryString.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
                 queryString.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));

                 //جدول الرواتب
                 queryString.AppendFormat("{0}={1}&", "Salary_Code_Id", ToolsShare.Nvl(cmbSalaryCode.SelectedValue, ""));
                 
                queryString.AppendFormat("{0}={1}&", "IsToExcel", mode);
                    

      
                 // Removes the trailing '&' left by the last parameter.
                 queryString.Remove(queryString.Length - 1, 1);
                 HtmlElement frm = doc.CreateElement("form");
                 frm.SetAttribute("action", queryString.ToString());
                 frm.SetAttribute("method", "POST");
                 frm.SetAttribute("target", "_blank");
                 // The form is appended to the body before submit, posting to a new window through
                 // target _blank, and is removed right after.
                 body.AppendChild(frm);
                 // The builder can be cleared because the action attribute already holds its
                 // string.
                 queryString.Clear();
                 frm.Invoke("submit");
                 frm.Parent.RemoveChild(frm);

        }

         private void btnExcel_Click(object sender, RoutedEventArgs e)
         {
             // Mode 1 asks the report page for Excel output through IsToExcel=1.
             PrintRepSalaryCode(1);
         }
    }
}
