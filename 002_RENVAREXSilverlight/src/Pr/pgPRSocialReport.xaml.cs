/*
 * Loads a social-security employee list for a chosen year and month, spreads it across four grids,
 * and opens a server-side report for the same period. The constructor fills the month and year
 * combos, preselects today's period, stores company info when its async call returns, and starts
 * the first load. The Execute button repeats that load. Each result goes into _ListEmployees, and
 * PendingDG filters it per grid. The two print buttons post to ReportPage.aspx, one with IsToExcel
 * 0 and one with 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Text;


using RENVAREX.Entities.HR;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.IO;
using System.Windows.Browser;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Silverlight.SerSServeService;


namespace RENVAREX.Silverlight.Pr
{
    public partial class pgPRSocialReport : Page
    {
      

        Dictionary<int, string> fieldsFormatList;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// These flags make the first SelectionChanged of each combo only set the flag; later
        /// changes also do nothing, so a new period is fetched only through Execute.
        /// </summary>
        private bool notFirstTimeYear;
        private bool notFirstTimeMonth;
        Companies _Companies;
        ObservableCollection<HrEmployees> _ListEmployees;
        




        public pgPRSocialReport()
        {
            InitializeComponent();

            for (int i = 1; i <= 12; i++)
                cmbMonth.Items.Add(i.ToString());

            // Offsets -10 to 10 give 21 year entries centred on the current year.
            for (int i = -10; i <= 10; i++)
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());


            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            var _CompanyClient = HitWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
            _CompanyClient.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            _CompanyClient.GetCompanyInfoAsync();

            MybusyIndicator.IsBusy = true;
            LoadData();
          

        }

        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeYear == false)
            {


                notFirstTimeYear = true;
                return;
            }


        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeMonth == false)
            {


                notFirstTimeMonth = true;
                return;
            }
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            PrintRep(1);
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {

            MybusyIndicator.IsBusy = true;
            LoadData();
        }
        private void LoadData()
        {
            var Clientr = HitWcfFactory.Create<svcSalaryTransactionClient>();
            Clientr.ListEmployeesForSocialCompleted += new EventHandler<ListEmployeesForSocialCompletedEventArgs>(ListEmployeesForSocial_Completed);
            // Both selections go through ToolsShare.Nvl with 0 as the fallback argument.
            Clientr.ListEmployeesForSocialAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
        }

        void ListEmployeesForSocial_Completed(object sender, ListEmployeesForSocialCompletedEventArgs e)
        {
            try
            {
                // An empty result clears all four grids and returns without replacing
                // _ListEmployees; the finally block still turns off the busy indicator.
                if (e.Result.Count == 0)
                {
                    dg1.ItemsSource = null;
                    dg2.ItemsSource = null; 
                    dg3.ItemsSource = null;
                    dg4.ItemsSource = null;
                    return;
                }

                // The grids below filter this stored list, so it must be set before any PendingDG
                // call.
                _ListEmployees = e.Result;
                // The first two grids are filtered by area (mode 1) and the last two by branch
                // (mode 2), each matching its grid number; for example, dg3 shows employees whose
                // Branch_Id is 3.
                PendingDG(dg1,1,1);
                PendingDG(dg2,2,1);
                PendingDG(dg3,3,2);
                PendingDG(dg4, 4,2);


            }
            catch (Exception)
            {

                throw;
            }
            finally { MybusyIndicator.IsBusy = false; }

            
        }
        /// <summary>
        /// With vMode 1 it keeps rows whose Area_Id equals vNum, and with any other vMode rows
        /// whose Branch_Id equals vNum. ToolsShare.Nvl with fallback 0 is applied to each id before
        /// comparing.
        /// </summary>
        private void PendingDG(DataGrid vDg,int vNum, int  vMode)
        {
            try
            {

                if (vMode == 1)
                    vDg.ItemsSource = _ListEmployees.Where(x => ToolsShare.Nvl(x.Area_Id, 0) == vNum);
                else
                    vDg.ItemsSource = _ListEmployees.Where(x => ToolsShare.Nvl(x.Branch_Id, 0) == vNum);

            }
            catch (Exception)
            {

                vDg.ItemsSource = null;
            }
        }







        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintRep(0);
        }
        private void PrintRep(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement containerElement = doc.Body;
            // The current tick count makes each request URL distinct, so a repeated print is not
            // answered from a cached page.
            StringBuilder myQueryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            myQueryString.AppendFormat("{0}={1}&", "RepScreen", "RepSocialSecurity");
            

            myQueryString.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            myQueryString.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            myQueryString.AppendFormat("{0}={1}&", "IsToExcel",mode);

            // Each pair ends with '&', so the last one is removed to leave a clean query string.
            myQueryString.Remove(myQueryString.Length - 1, 1);

            // A temporary POST form with target _blank opens the report in a new browser window.
            // It is appended to the body so it can be submitted, then detached after submit.
            HtmlElement myForm = doc.CreateElement("form");
            myForm.SetAttribute("action", myQueryString.ToString());
            myForm.SetAttribute("method", "POST");
            myForm.SetAttribute("target", "_blank");
            containerElement.AppendChild(myForm);
            myQueryString.Clear();
            myForm.Invoke("submit");
            myForm.Parent.RemoveChild(myForm);
        }

        
    }
}
