/*
 * Shows, for a chosen year, month and bank, the employees whose net salary is above zero, lets the
 * user edit their pay flags and notes, saves those rows back, and opens a bank report. The
 * constructor starts a chain of calls: company info is requested first, and its completion
 * triggers the bank list load, whose completion clears the busy indicator. The Calculate button
 * fills the grid and records which year and month it was loaded for. Saving sends the grid rows
 * under that recorded period. Printing posts a form to the report page in a new browser window.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SilverFlow.Controls;
using System.Windows.Browser;

using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.PrSalaryTransactionService;


namespace RENVAREX.Silverlight.Pr
{
    public partial class pgBankSalary : Page
    {
        public FloatingWindowHost FloatingWinHst;

        bool notFirstTimeYear = false;
        bool notFirstTimeMonth = false;

        ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<PrBankPay> listPrBankPay;
        /// <summary>
        /// Captured when a grid request is sent, then copied into loadedYear/loadedMonth only once
        /// a non-null result arrives.
        /// </summary>
        int requestedYear = 0;
        int requestedMonth = 0;
        int loadedYear = 0;
        int loadedMonth = 0;

        RENVAREX.Entities.Setting.Companies _Companies = null;

        public pgBankSalary()
        {
            InitializeComponent();

            // Items are "1" to "12" with no leading zero, so they match DateTime.Month.ToString()
            // when the current month is preselected.
            for (int i = 1; i <= 12; i++)
            {
                this.cmbMonth.Items.Add(i.ToString());
            }

            // Adds 21 years centred on the current one; if the current year is Y, the list runs
            // from Y-10 to Y+10.
            for (int i = -10; i <= 10; i++)
            {
                this.cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }

            this.cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            this.cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            // The current culture object may be read-only, so a writable clone is installed before
            // its number and date formats are changed.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // These settings apply to formatting and parsing on this thread from here on: currency
            // gets three decimals with "/" as separator, and short dates use year/month/day.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            //تجهيز البيانات
            SerSServeService.svcSServeClient wcfSvcSYSservice = HitWcfFactory.Create<SerSServeService.svcSServeClient>();
            wcfSvcSYSservice.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            // Stays busy across two chained calls and is cleared in FillComboEntity_Completed.
            MybusyIndicator.IsBusy = true;
            wcfSvcSYSservice.GetCompanyInfoAsync();
        }

        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> listParameter = new ObservableCollection<ComboEntityParameter>();

            // Requests one combo list, keyed "GEN_BANKS"; PrepareCombo looks up the same key to
            // fill cmbBank.
            listParameter.Add(Tools.AddCombo("GEN_BANKS", "BANK_ID", "BANK_NAME_A"));

            svcFillComboEntityClient svcFillComboEntity = HitWcfFactory.Create<svcFillComboEntityClient>();
            svcFillComboEntity.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);

            svcFillComboEntity.FillComboEntityAsync(listParameter);
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(this.cmbBank, listCombos, "GEN_BANKS");
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even if filling the combo throws, so the indicator set in the constructor
                // is always cleared here.
                MybusyIndicator.IsBusy = false;
            }
        }

        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            try
            {
                _Companies = e.Result;
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                // Called from finally, so the bank combo is still loaded even if reading the
                // company result throws.
                GetComboes();

            }
        }



        private void GetDataOfGrid()
        {
            svcSalaryTransactionClient svcSalaryTransaction = HitWcfFactory.Create<svcSalaryTransactionClient>();

            svcSalaryTransaction.ListSalaryBanksCompleted += new EventHandler<ListSalaryBanksCompletedEventArgs>(ListSalaryBanks_Completed);

            // Zero is passed as the default for each combo value; the requested period is kept so
            // the completion handler can record what the grid actually holds.
            requestedYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            requestedMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            svcSalaryTransaction.ListSalaryBanksAsync(requestedYear,
                                                      requestedMonth,
                                                      ToolsShare.Nvl(cmbBank.SelectedValue, (decimal)0));


        }

        private void ListSalaryBanks_Completed(object sender, ListSalaryBanksCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (e.Result != null)
                    {
                        listPrBankPay = new ObservableCollection<PrBankPay>();
                        // If the result is null, the previous grid and period stay, so changing
                        // the combos without a successful reload leaves save using the old period.
                        loadedYear = requestedYear;
                        loadedMonth = requestedMonth;

                        // Rows with NET not above zero are dropped, and the rest are ordered by
                        // EMP_NUM as an integer, so "9" comes before "10"; a non-numeric EMP_NUM
                        // makes int.Parse throw.
                        foreach (Dictionary<string, string> dic in (from s in e.Result
                                                                    where ToolsShare.Nvl(s["NET"], 0.0) > 0
                                                                    orderby int.Parse(s["EMP_NUM"])
                                                                    select s).ToList())
                        {
                            PrBankPay pgBankPay = new PrBankPay();

                            pgBankPay.empId = ToolsShare.Nvl(dic["EMP_ID"], (decimal)0);
                            pgBankPay.empNum = dic["EMP_NUM"];
                            pgBankPay.empName = dic["EMP_NAME"];
                            pgBankPay.bankName = dic["BANK_NAME"];
                            pgBankPay.empAccountNum = dic["EMP_ACCOUNT_NUM"];
                            pgBankPay.net = ToolsShare.Nvl(dic["NET"], 0.0);
                            // PAY_FLAG arrives as text, goes through an int, and is turned into a
                            // bool for the grid's check column.
                            pgBankPay.payFlag = ToolsShare.NvlIntToBool(ToolsShare.Nvl(dic["PAY_FLAG"], 0), false);
                            pgBankPay.payNotes = dic["PAY_NOTES"];

                            listPrBankPay.Add(pgBankPay);
                        }

                        // A new collection is bound on each load, so edits in the previous grid
                        // are discarded unless saved first.
                        dg1.ItemsSource = listPrBankPay;
                    }
                }


            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
            }
        }



        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            GetDataOfGrid();
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeYear == false)
            {
                notFirstTimeYear = true;
            }
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeMonth == false)
            {
                notFirstTimeMonth = true;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Both print buttons request the same report; they differ only in IsToExcel, 0 here
            // and 1 for btnPrint2.
            PrintReport(0, "BANK_REPORT");
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(1, "BANK_REPORT");
        }

        private void PrintReport(int mode, String RepType)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;

            // The tick count makes each URL different, so the browser does not reuse a cached
            // report.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
                                        "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            url.AppendFormat("{0}={1}&", "RepScreen", "pgBankSalary");
            url.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            url.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            url.AppendFormat("{0}={1}&", "BankId", ToolsShare.Nvl(cmbBank.SelectedValue, 0));
            url.AppendFormat("{0}={1}&", "IsToExcel", mode);
            url.AppendFormat("{0}={1}&", "RepType", RepType);
            // Each parameter is written with a trailing "&", so the last one is removed here.
            url.Remove(url.Length - 1, 1);


            // A temporary form is used so the request goes out as a POST in a new window; it is
            // added to the page, submitted, and removed so repeated prints don't leave forms
            // behind.
            HtmlElement script = document.CreateElement("form");
            script.SetAttribute("action", url.ToString());
            script.SetAttribute("method", "POST");
            script.SetAttribute("target", "_blank");
            body.AppendChild(script);

            url.Clear();

            script.Invoke("submit");
            script.Parent.RemoveChild(script);
        }

        private void cmbBank_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cmbMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            SaveListPrSalaryMonth();
        }

        private void SaveListPrSalaryMonth()
        {
            // Nothing can be saved before a grid has been loaded.
            if (listPrBankPay == null)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


            ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth> listPrSalaryMonth = new ObservableCollection<RENVAREX.Entities.PR.PrSalaryMonth>();
            


            // Every listed row is sent, paid or not, so saving also clears flags the user
            // unticked. The year and month are those the grid was loaded for, not the combos at
            // save time.
            foreach (PrBankPay pgBankPay in listPrBankPay)
            {
                RENVAREX.Entities.PR.PrSalaryMonth cls = new RENVAREX.Entities.PR.PrSalaryMonth();

                cls.Salary_Year = loadedYear;
                cls.Salary_Month = loadedMonth;
                cls.Emp_Id = pgBankPay.empId;
                // The grid's bool is converted back to the integer form read from PAY_FLAG.
                cls.Pay_Flag = ToolsShare.NvlBoolToInt(pgBankPay.payFlag,0);
                // Empty notes are sent as "" with the Nvl default.
                cls.Pay_Notes = ToolsShare.Nvl(pgBankPay.payNotes, "");
                cls.Salary_Code_Id = 1;   

                listPrSalaryMonth.Add(cls);

            }


            svcSalaryTransactionClient svcSalaryTransaction = HitWcfFactory.Create<svcSalaryTransactionClient>();

            svcSalaryTransaction.SaveListPrSalaryMonthCompleted += new EventHandler<SaveListPrSalaryMonthCompletedEventArgs>(SaveListPrSalaryMonth_Completed);
            svcSalaryTransaction.SaveListPrSalaryMonthAsync(listPrSalaryMonth);
        }

        private void SaveListPrSalaryMonth_Completed(object sender, SaveListPrSalaryMonthCompletedEventArgs e)
        {
            try
            {
                // A false result shows the error message; the busy indicator is cleared in finally
                // either way.
                if (e.Result == true)
                {
                    MessageBox.Show(HITMessages.SaveDone);
                }
                else
                {
                    MessageBox.Show(HITMessages.SaveError);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
