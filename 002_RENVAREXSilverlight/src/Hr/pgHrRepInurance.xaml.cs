/*
 * Sets up and launches an insurance report in the browser. The page fills the option combo boxes,
 * sets the date to today and loads two prices through FindVacationWeek. When printing, it first
 * saves the prices if they changed, then builds a query string from the options and posts an empty
 * HTML form to the report page in a new window. The Excel button posts the same form with
 * IsToExcel set to 1 but skips the price save. _HrVacationWeek holds the last loaded or saved
 * prices and is what SavePrices compares against.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrRepInurance : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private HrVacationWeek _HrVacationWeek;

        public pgHrRepInurance()
        {
            InitializeComponent();

            //cmbInsurType
            cmbInsurType.Items.Add("الجميع");
            // The order of these items matters because the selected index, not the text, is sent
            // as InsurType.
            cmbInsurType.Items.Add("اكبر او يساوي 18");
            cmbInsurType.Items.Add("اقل من 18");
            cmbInsurType.SelectedIndex = 0;

            //cmbTotalDetailes
            cmbTotalDetailes.Items.Add("تفصيلي للموظف");
            // The order matters here too: the selected index is sent as TotalDetailes.
            cmbTotalDetailes.Items.Add("اجمالي للموظف");
            cmbTotalDetailes.Items.Add("اجمالي للجميع");
            cmbTotalDetailes.Items.Add("الموظف فقط");
            cmbTotalDetailes.Items.Add("زوج-زوجة فقط");
            cmbTotalDetailes.Items.Add("اولاد فقط");
            cmbTotalDetailes.Items.Add("معالين فقط");
            cmbTotalDetailes.SelectedIndex = 0;

            dtpDate1.DisplayDate = DateTime.Today;
            dtpDate1.SelectedDate = DateTime.Today;
            dtpDate1.Text = DateTime.Today.ToString("yyyyMMdd");

            chkAllFalg.IsChecked = true;

            LoadPrices();
        }
        
        private void LoadPrices()
        {
            var client = HitWcfFactory.Create<svcEmployeesClient>();
            client.FindVacationWeekCompleted += new EventHandler<FindVacationWeekCompletedEventArgs>(FindVacationWeek_Completed);
            // The value loaded here fills txtPrice1 and txtPrice2 once it returns.
            client.FindVacationWeekAsync(0);
        }

        void FindVacationWeek_Completed(object sender, FindVacationWeekCompletedEventArgs e)
        {
            try
            {
                _HrVacationWeek = e.Result;
                // A null price shows as an empty text box.
                txtPrice1.Text = ToolsShare.Nvl(_HrVacationWeek.Price1, "");
                txtPrice2.Text = ToolsShare.Nvl(_HrVacationWeek.Price2, "");
            }
            catch (Exception)
            {
                // A null result throws when Price1 is read, which ends up here. SavePrices then
                // still has an entity to update.
                _HrVacationWeek = new HrVacationWeek();
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region Tools
        private void btnPrintInsur_Click(object sender, RoutedEventArgs e)
        {
            // The save call is not awaited. The report gets its prices from the text boxes through
            // the URL, so it does not depend on the save finishing.
            SavePrices();
            PrintReport(0);
        }
        private void SavePrices()
        {
            #region
            if (_HrVacationWeek == null) _HrVacationWeek = new HrVacationWeek();
            // Both sides are compared as doubles, so a loaded 5 and a typed "5.0" count as equal
            // and no save is sent.
            if ((ToolsShare.Nvl(_HrVacationWeek.Price1, 0d) == ToolsShare.Nvl(txtPrice1.Text, 0d)) && 
                (ToolsShare.Nvl(_HrVacationWeek.Price2, 0d) == ToolsShare.Nvl(txtPrice2.Text, 0d)))
                return;
            _HrVacationWeek.Price1 = ToolsShare.Nvl(txtPrice1.Text, 0d);
            _HrVacationWeek.Price2 = ToolsShare.Nvl(txtPrice2.Text, 0d);
            var client = HitWcfFactory.Create<svcEmployeesClient>();
            client.SaveVacationWeekCompleted += new EventHandler<SaveVacationWeekCompletedEventArgs>(SaveVacationWeek_Completed);
            client.SaveVacationWeekAsync(_HrVacationWeek);
            #endregion
        }
        void SaveVacationWeek_Completed(object sender, SaveVacationWeekCompletedEventArgs e)
        {
            // A result of 0 is treated as a failed save.
            if (e.Result == 0)
            {
                System.Windows.MessageBox.Show("Error in saveing VacationWeek");
            }
        }
        private void PrintReport(int mode)
        {
            var document = System.Windows.Browser.HtmlPage.Document;
            var body = document.Body;

            // Construct the url based on the complex report url format
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" +
                    DateTime.Now.Ticks + "&");

            sb.AppendFormat("{0}={1}&", "RepScreen", "RepHrInsurance");
            // The date is taken from DisplayDate and formatted yyyyMMdd, for example 20240115.
            sb.AppendFormat("{0}={1}&", "Date1", dtpDate1.DisplayDate.ToString("yyyyMMdd"));
            sb.AppendFormat("{0}={1}&", "InsurType", cmbInsurType.SelectedIndex);
            sb.AppendFormat("{0}={1}&", "chkAllFalg", chkAllFalg.IsChecked == true ? 1 : 0);
            sb.AppendFormat("{0}={1}&", "Price1", ToolsShare.Nvl(txtPrice1.Text, ""));
            sb.AppendFormat("{0}={1}&", "Price2", ToolsShare.Nvl(txtPrice2.Text, ""));
            sb.AppendFormat("{0}={1}&", "TotalDetailes", ToolsShare.Nvl(cmbTotalDetailes.SelectedIndex, 0));
            // 0 prints the report; 1, from the Excel button, asks for Excel output.
            sb.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Removes the trailing '&' left by the last parameter.
            sb.Remove(sb.Length - 1, 1);
            var form = document.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            sb.Clear();
            // All parameters travel in the action URL's query string. The form itself has no
            // fields, and target _blank opens the result in a new window.
            form.Invoke("submit");
            // Removes the temporary form after submitting it, so repeated clicks do not pile up
            // forms in the page body.
            form.Parent.RemoveChild(form);
        }

        private void btnExcelInure_Click(object sender, RoutedEventArgs e)
        {
            // Unlike printing, this path does not save changed prices first.
            PrintReport(1);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion




    }
}
