/*
 * Builds company invoice vouchers from a section's salary data for a chosen year and month through
 * a WCF employees service, deletes such vouchers by year, type and number, and opens an
 * invoice-book report in a new browser window. The constructor fills the year and month lists,
 * starts the company-info request and the special-setting request, and the special-setting path
 * loads the account and voucher-type combos. The last step of that chain sets the invoice date to
 * the end of the selected month and clears the busy indicator. Choosing a section through the
 * search window fills the section boxes and loads the section, which sets the credit account and
 * the country id that the report reads. Creating a voucher asks for confirmation, and when a
 * voucher number is typed, it first checks that the number is not already used.
 */
namespace RENVAREX.Silverlight.Hr
{
    #region Using Directives.

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;
    using System.Net.Http;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using RENVAREX.Entities.HR;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.PR;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Entities.Setting;
    using RENVAREX.Silverlight;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.HrEmployeesService;
    using RENVAREX.Silverlight.PrSalaryTransactionService;
    using RENVAREX.Silverlight.RefFillComboEntityService;
    using RENVAREX.Silverlight.Search;
    using RENVAREX.Silverlight.SerSServeService;
    using RENVAREX.Silverlight.Utilities;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;
    using SilverFlow.Controls;

    #endregion

    public partial class pgHrCompaniesInvoices : Page
    {
        #region Defintions

        /// <summary>
        /// Shared by the TextChangeFlag helpers attached to both txtSecName and txtSecId, so
        /// editing either box sets it; the lost-focus handlers search only while it is true and
        /// then reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Rebuilt from scratch by TabOrder each time the page loads.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        private Dictionary<int, string> fieldsFormatList;

        private bool notFirstTimeYear = false;
        private bool notFirstTimeMonth = false;

        /// <summary>
        /// Filled by GetCompanyInfo_Completed from the request started in the constructor.
        /// </summary>
        Companies _Companies;
        /// <summary>
        /// Filled only when FindPrSpecialSetting_Completed receives a non-null result; stays null
        /// otherwise.
        /// </summary>
        PrSpecialSetting _PrSpecialSetting;
        /// <summary>
        /// Holds every row returned by the combo service: accounts, account guides and voucher
        /// types, told apart by tableName.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Country id of the last section loaded by FindHrSectionsById_Completed; it stays 0 until
        /// a section loads, and PrintReportBook compares it with 2 to choose the voucher types for
        /// the report.
        /// </summary>
        decimal _CtyId = 0;

        #endregion

        /// <summary>
        /// Sets up the thread culture and the selection lists, then starts the asynchronous
        /// requests; the busy indicator stays on until FillComboEntity_Completed finishes.
        /// </summary>
        public pgHrCompaniesInvoices()
        {
            InitializeComponent();

            _Lng = RENVAREXLaneguage.Arabic;

            // ===================================================
            // putul decimal after comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // The culture was cloned just above because the thread's current culture can be
            // read-only; on the clone these settings apply to the whole thread: currency amounts
            // get three decimals with "/" as separator, and short dates print as year, month and
            // day joined by slashes.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            // ===================================================

            MybusyIndicator.IsBusy = true;

            //+++ Fill years and month from 1 to 12
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }

            // Offers 21 years, from ten before to ten after the current year, stored as strings so
            // the later SelectedValue assignments must also use strings.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }

            // Changing these selections can raise the selection-changed handlers;
            // GetDateFromYearMonth returns early while a combo is null or a value is still 0.
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();


            // Only the selected index matters: it is sent as ACC_NAME_FLAG when creating vouchers
            // and as AccNameFrom to the report.
            cmbAccName.Items.Add("اسم الحساب من الاقسام");
            cmbAccName.Items.Add("اسم الحساب من المحاسبة");
            this.cmbAccName.SelectedIndex = 0;

            // In each paragraph list index 0 hides the paragraph and index 1 shows it; the index
            // is passed to the report as HideParagraph2, 3 or 4.
            cmbHideParagraph2.Items.Add("عدم اظهار الفقرة 2");
            cmbHideParagraph2.Items.Add(" اظهار الفقرة 2");

            cmbHideParagraph3.Items.Add("عدم اظهار الفقرة 3");
            cmbHideParagraph3.Items.Add(" اظهار الفقرة 3");

            cmbHideParagraph4.Items.Add("عدم اظهار الفقرة 4");
            cmbHideParagraph4.Items.Add(" اظهار الفقرة 4");

            cmbHideParagraph2.SelectedIndex = 0;
            cmbHideParagraph3.SelectedIndex = 0;
            cmbHideParagraph4.SelectedIndex = 0;



            // The reply only fills _Companies; nothing else waits for it.
            svcSServeClient wcfComps = HitWcfFactory.Create<svcSServeClient>();
            wcfComps.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            wcfComps.GetCompanyInfoAsync();
            MybusyIndicator.BusyContent = HITMessages.Process;
            // Both boxes report edits to the same flag, which drives the search in the lost-focus
            // handlers.
            new TextChangeFlag(txtSecName, _TextChangedFlag);
            new TextChangeFlag(txtSecId, _TextChangedFlag);
            MybusyIndicator.IsBusy = true;
            // Starts the chain that ends in FillComboEntity_Completed, which is where the busy
            // indicator is turned off.
            FindPrSpecialSetting();

        }

        #region Function

        /// <summary>
        /// Sets dtpDate1 to the last day of the month chosen in the year and month combos. Year
        /// times 100 plus month produces the month with two digits even below 10, e.g. year 2000
        /// and month 7 give 200007, and "01" is appended for the first day; one month is added and
        /// one day taken off, so month 2 ends on the 28th or 29th and month 7 on the 31st.
        /// </summary>
        private void GetDateFromYearMonth()
        {
            if (cmbYear == null || cmbMonth == null)
                return;

            // A missing selection reads as 0 and leaves the date untouched.
            if ((ToolsShare.Nvl(cmbYear.SelectedValue ,0) == 0 )||
                ( ToolsShare.Nvl(cmbMonth.SelectedValue , 0) == 0))
                return;

                DateTime dNewDate;
                if (DateTime.TryParseExact((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() + "01",
                    "yyyyMMdd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dNewDate))
                {
                    dtpDate1.SelectedDate = dNewDate;
                    dtpDate1.SelectedDate = dtpDate1.SelectedDate.Value.AddMonths(1);
                    dtpDate1.SelectedDate = dtpDate1.SelectedDate.Value.AddDays(-1);

                }
        }

        /// <summary>
        /// Requests the payroll special setting asynchronously. The finally block calls GetComboes
        /// as soon as the request has been sent, and FindPrSpecialSetting_Completed calls it again
        /// when the reply arrives, so the combo data can be requested more than once.
        /// </summary>
        private void FindPrSpecialSetting()
        {
            try
            {
                svcSalaryTransactionClient wcfPrSpecialSettings = HitWcfFactory.Create<svcSalaryTransactionClient>();
                wcfPrSpecialSettings.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
                wcfPrSpecialSettings.FindPrSpecialSettingAsync();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GetComboes();
            }
        }

        /// <summary>
        /// Stores the setting when one is returned; even on a null result the finally block still
        /// runs GetComboes, so the combos load whatever the reply.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                    return;

                _PrSpecialSetting = e.Result;
                int vFlag = ToolsShare.Nvl(_PrSpecialSetting.Comp_Claim_Flag , 0);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GetComboes();
            }
        }

        /// <summary>
        /// Asks the combo service for three lists in one call: accounts limited to those listed in
        /// the account guides with one fixed SYM_SERIAL, those guides with their Acc_Id placed in
        /// the name column, and the voucher types with ids 52 and 524.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> comboParameters = new ObservableCollection<ComboEntityParameter>();

            comboParameters.Add(Tools.AddCombo("ACC_ACCOUNTS", "Acc_Id", "Acc_Name_A", "ACC_ACCOUNTS", "ACC_ID IN(SELECT ACC_ID FROM GEN_ACCOUNTS_GUIDES WHERE SYM_SERIAL = 100107)"));
            // Using Acc_Id as the display column puts the account id into nameA, which is the key
            // FillComboEntity_Completed uses to match guides to accounts.
            comboParameters.Add(Tools.AddCombo("GEN_ACCOUNTS_GUIDES", "ACC_GUIDE_ID", "Acc_Id", "GEN_ACCOUNTS_GUIDES", " SYM_SERIAL = 100107 "));
            comboParameters.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A+' '+VCHR_TYPE_SUB_NAME_A", "GEN_VOUCHER_TYPES", " VCHR_TYPE_ID IN(52,524) "));

            svcFillComboEntityClient wcfrefComboEntity = HitWcfFactory.Create<svcFillComboEntityClient>();
            wcfrefComboEntity.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            wcfrefComboEntity.FillComboEntityAsync(comboParameters);
        }

        /// <summary>
        /// Receives all combo rows, replaces each account's id by the id of the guide whose nameA
        /// holds that account id, and binds the combos. After the swap cmbAccCredit values are
        /// guide ids, and that value is what AddInvoiceVoucher sends as ACC_CREDIT. Every account
        /// is compared with every row, so the work grows with the square of the row count.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                this.listCombos = e.Result;

                // نطبق فلتر لاظهار جهات الحساب المسموح لها بالتسجيل
                foreach (ComboEntity ceAcc in this.listCombos)
                {
                    foreach (ComboEntity ceGui in this.listCombos)
                    {
                        if (ceAcc.id.ToString().Equals(ceGui.nameA) && ceAcc.tableName.Equals("ACC_ACCOUNTS") && ceGui.tableName.Equals("GEN_ACCOUNTS_GUIDES"))
                        {
                            ceAcc.id = ceGui.id;
                        }
                    }
                }

                // The same voucher-type rows feed both the create and the delete combos; only the
                // create combo gets a default selection.
                Tools.PrepareCombo(cmbAccCredit, listCombos, "ACC_ACCOUNTS");
                Tools.PrepareCombo(cmbVoucherType , listCombos, "GEN_VOUCHER_TYPES");
                Tools.PrepareCombo(cmbVoucherTypeDel, listCombos, "GEN_VOUCHER_TYPES");
                cmbAccCredit.SelectedIndex = 0;
                cmbVoucherType.SelectedIndex = 0;

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs whether binding succeeded or not, so the date is set and the busy indicator
                // is cleared at the end of startup.
                GetDateFromYearMonth();          
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Keeps the company info returned by the service.
        /// </summary>
        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            try
            {
                _Companies = e.Result;
            }
            catch (Exception)
            {
                throw;
            }

        }

        #region PrintReport

        /// <summary>
        /// Opens the invoice-book report in a new browser window. The filter values go into the
        /// query string of ReportPage.aspx under the AppFolder init parameter, and a temporary form
        /// is posted to that URL with target _blank. The r ticks value makes every URL different,
        /// so the browser does not reuse an earlier report page.
        /// </summary>
        private void PrintReportBook(RENVAREXLaneguage vLang)
        {
            System.Windows.Browser.HtmlDocument doc = HtmlPage.Document;                        // Get the main document object model   
            System.Windows.Browser.HtmlElement bodyElement = doc.Body;                          // Get the HTML Body portion of the document   
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");      // URL to pass into the page.   

            sb.AppendFormat("{0}={1}&", "RepScreen", "InvoiceBookRep");
            sb.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            sb.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            // The section id typed or picked through the search window decides which section the
            // report covers.
            sb.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(txtSecId.Text, (decimal)0));

            // Check boxes are sent as integers, with an unset state mapped to 0.
            sb.AppendFormat("{0}={1}&", "Extra_A", ToolsShare.NvlBoolToInt(chkExtraA.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "Extra_E", ToolsShare.NvlBoolToInt(chkExtraE.IsChecked, 0));
            sb.AppendFormat("{0}={1}&", "AccNameFrom", ToolsShare.Nvl(cmbAccName.SelectedIndex, 0));

            sb.AppendFormat("{0}={1}&", "HideParagraph2", ToolsShare.Nvl(cmbHideParagraph2.SelectedIndex, 0));
            sb.AppendFormat("{0}={1}&", "HideParagraph3", ToolsShare.Nvl(cmbHideParagraph3.SelectedIndex, 0));
            sb.AppendFormat("{0}={1}&", "HideParagraph4", ToolsShare.Nvl(cmbHideParagraph4.SelectedIndex, 0));

            sb.AppendFormat("{0}={1}&", "Lang", vLang.ToString());

            // _CtyId comes from the last section loaded; before any section loads it is 0, which
            // sends "52".
            sb.AppendFormat("{0}={1}&", "VoucherTypes", (ToolsShare.Nvl(_CtyId,0) == 2 ? "524" : "52" )); // 52 للعراق ، 524 لكردستان

            // Remove the trailing ampersand.   
            sb.Remove(sb.Length - 1, 1);

            // Get a reference to a new form and set its action.   
            System.Windows.Browser.HtmlElement formElement = doc.CreateElement("form");
            // The form has no fields, so every parameter travels in the action URL even though the
            // method is POST.
            formElement.SetAttribute("action", sb.ToString());
            formElement.SetAttribute("method", "POST");


            //	this will open a new window to load the report and let the user print it   
            formElement.SetAttribute("target", "_blank");

            // Add the form to the body of the page.   
            bodyElement.AppendChild(formElement);

            // Clear the builder for reuse.   
            sb.Clear();

            // Invoke the form's submit.   
            formElement.Invoke("submit");

            // Remove it when done.   
            formElement.Parent.RemoveChild(formElement);
        }

        #endregion

        #endregion

        /// <summary>
        /// Checks the inputs in order: a section id is required, then a credit account. If a
        /// voucher number is typed, the number is checked first through FindInvoiceByNum; otherwise
        /// confirmation starts at once with MULTI_INV 0.
        /// </summary>
        private void btnSalaryToInvoice_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(txtSecId.Text , 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Select_Company_Num);
                return;
            }

            if (ToolsShare.Nvl(txtSecId.Text,0) > 0 && ToolsShare.Nvl(cmbAccCredit.SelectedValue,0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Select_Acc_Credit);
                return;
            }

            if (ToolsShare.Nvl(txtVoucherNum.Text , 0) > 0)
            {
                FindInvoiceByNum();
                return;
            }

            AddInvoiceVoucher(0);
            
        }


        private void FindInvoiceByNum() // to Check if invoice found by number or not before adding new voucher
        {
            svcEmployeesClient _VoucherClient = HitWcfFactory.Create<svcEmployeesClient>();
            _VoucherClient.FindInvoiceByNumCompleted += new EventHandler<FindInvoiceByNumCompletedEventArgs>(FindInvoiceByNum_Completed);
            // The lookup key is year, voucher type and number, the same three values the delete
            // button uses.
            _VoucherClient.FindInvoiceByNumAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0),ToolsShare.Nvl(cmbVoucherType.SelectedValue, (decimal)0), ToolsShare.Nvl(txtVoucherNum.Text, 0));
        }

        /// <summary>
        /// A result above 0 means the number is already used in that year and voucher type; the
        /// user must delete that voucher before creating it again.
        /// </summary>
        void FindInvoiceByNum_Completed(object sender, FindInvoiceByNumCompletedEventArgs e)
        {
            if (e.Result > 0)
            {
                MessageBoxPopUp.Show(HITMessages.Invoice_Must_Be_Deleted_First);
                return;
            }

            AddInvoiceVoucher(0);
        }

        /// <summary>
        /// Asks for confirmation and, on OK, sends all inputs to CompaniesInvoiceAsync as a
        /// dictionary of strings. vMultiInv is sent as MULTI_INV: the main button passes 0, and
        /// btnSalaryToInvoice2_Click passes 1 without the checks in btnSalaryToInvoice_Click.
        /// </summary>
        private void AddInvoiceVoucher(Int32 vMultiInv)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.AreYouSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult ==true)
                {
                    // This check runs inside the confirmation callback and before the busy
                    // indicator is set, so returning here leaves the indicator off.
                    if (dtpDate1.SelectedDate == null)
                    {
                        MessageBoxPopUp.Show(HITMessages.DataError);
                        return;
                    }
                    MybusyIndicator.IsBusy = true;
                    try
                    {
                        svcEmployeesClient wcfDeduction = HitWcfFactory.Create<svcEmployeesClient>();
                        // Send and receive timeouts are raised to twenty minutes so a long server
                        // run does not end the call early.
                        wcfDeduction.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        wcfDeduction.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        wcfDeduction.CompaniesInvoiceCompleted += new EventHandler<CompaniesInvoiceCompletedEventArgs>(CompaniesInvoice_Completed);

                        Dictionary<string, string> myDictionary = new Dictionary<string, string>();
                        myDictionary.Add("YEAR", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
                        myDictionary.Add("MONTH", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
                        myDictionary.Add("SEC_ID", ToolsShare.Nvl(txtSecId.Text, ""));
                        // Normally the month end set by GetDateFromYearMonth, unless the user
                        // picked a date inside the selected month.
                        myDictionary.Add("INV_DATE", dtpDate1.SelectedDate.Value.ToString("yyyyMMdd"));
                        myDictionary.Add("ACC_NAME_FLAG", ToolsShare.Nvl(cmbAccName.SelectedIndex, ""));
                        myDictionary.Add("ACC_CREDIT", ToolsShare.Nvl(cmbAccCredit.SelectedValue, ""));

                        myDictionary.Add("INV_TYPE_ID", ToolsShare.Nvl(cmbVoucherType.SelectedValue, ""));
                        // An empty number is sent as an empty string.
                        myDictionary.Add("INV_NUM", ToolsShare.Nvl(txtVoucherNum.Text, ""));

                        myDictionary.Add("MULTI_INV", ToolsShare.Nvl(vMultiInv, ""));

                        wcfDeduction.CompaniesInvoiceAsync(myDictionary);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            };
            xMsg.DialogResult.Equals(false);
        }


        /// <summary>
        /// The service reports success with the string "OK". Clearing the voucher number means the
        /// next create click skips the duplicate lookup. The busy indicator set in
        /// AddInvoiceVoucher is cleared in every case.
        /// </summary>
        private void CompaniesInvoice_Completed(object sender, CompaniesInvoiceCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("OK"))
                {
                    MessageBox.Show(HITMessages.SaveDone);
                    txtVoucherNum.Text = "";
                }
                else
                {
                    MessageBox.Show(HITMessages.SaveError);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Prints the Arabic version; btnInvoiceBook_E_Click prints the English one.
        /// </summary>
        private void btnInvoiceBook_Click(object sender, RoutedEventArgs e)
        {
            PrintReportBook(RENVAREXLaneguage.Arabic);        
        }

        /// <summary>
        /// Loads the section whose id is in txtSecId; FindHrSectionsById_Completed applies the
        /// result.
        /// </summary>
        private void LoadSection()
        {

            MybusyIndicator.IsBusy = true;
            svcEmployeesClient wcfEmployees1 = HitWcfFactory.Create<svcEmployeesClient>();
            wcfEmployees1.FindHrSectionsByIdCompleted += new EventHandler<FindHrSectionsByIdCompletedEventArgs>(FindHrSectionsById_Completed);
            wcfEmployees1.FindHrSectionsByIdAsync(ToolsShare.Nvl(txtSecId.Text, (decimal)0));

        }

        /// <summary>
        /// Stores the section's country id for PrintReportBook and preselects the section's credit
        /// account in cmbAccCredit; the busy indicator set by LoadSection is cleared in every case.
        /// </summary>
        private void FindHrSectionsById_Completed(object sender, FindHrSectionsByIdCompletedEventArgs e)
        {
            try
            {
                _CtyId = ToolsShare.Nvl(e.Result.Cty_Id, (decimal)0);
                cmbAccCredit.SelectedValue = ToolsShare.Nvl(e.Result.Acc_Credit_Id, (decimal)0);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Copies the picked date's year and month back into the combos. If either differs, the
        /// selection change runs GetDateFromYearMonth and moves the date to that month's last day;
        /// a date inside the already selected month stays as picked.
        /// </summary>
        private void dtpDate1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpDate1.SelectedDate == null)
                return;

            cmbYear.SelectedValue = ToolsShare.Nvl(dtpDate1.SelectedDate.Value.Year, "");
            cmbMonth.SelectedValue = ToolsShare.Nvl(dtpDate1.SelectedDate.Value.Month, "");
            
        }

        /// <summary>
        /// Any new year recomputes the month-end date.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetDateFromYearMonth();
        }

        /// <summary>
        /// Any new month recomputes the month-end date.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetDateFromYearMonth();
        }

        /// <summary>
        /// Clears the previous registrations first, so loading the page again does not add the
        /// controls twice. dtpDate1 is registered at both ends of the list, the second time tagged
        /// "#1", and the count is lowered by one afterwards.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDate1, "");
            tabOrder.ControlLstAdd(cmbHideParagraph2, "");
            tabOrder.ControlLstAdd(cmbHideParagraph3, "");
            tabOrder.ControlLstAdd(cmbHideParagraph4, "");
            tabOrder.ControlLstAdd(txtSecId, "");
            tabOrder.ControlLstAdd(txtSecName, "");
            tabOrder.ControlLstAdd(btnSalaryToInvoice, "");
            tabOrder.ControlLstAdd(dtpDate1, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();


        }

        private void btnInvoiceBook_E_Click(object sender, RoutedEventArgs e)
        {
            PrintReportBook(RENVAREXLaneguage.English);        
        }

        /// <summary>
        /// Opens a section search over HR_SECTIONS rows with SEC_ID above 0. "SEC_NAME" searches by
        /// name starting from the typed name, and "SEC_ID" searches by number starting from the
        /// typed id. Any other value, as from the search button, makes both columns searchable with
        /// no starting value. Names are compared upper-cased, so case does not matter, and focus
        /// returns to txtSecName in every mode.
        /// </summary>
        private void SearchSection(string vField)
        {

            List<SearchColumnInfo> SearchColumns = new List<SearchColumnInfo>();
            var childWindowSearchSec = new ChildWindow1();
            SearchLargeData srchSec = null;

            // RowNo is given width 0, so it takes no visible space.
            SearchColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            if (vField.ToUpper() == "SEC_NAME".ToUpper())
            {
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                srchSec = new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", SearchColumns, " SEC_ID>0");
                srchSec.SearchValue = txtSecName.Text.Trim();
                srchSec.FocusedControlAfterClosed = txtSecName;
            }
            else if (vField.ToUpper() == "SEC_ID".ToUpper())
            {
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 , SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });

                srchSec = new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", SearchColumns, " SEC_ID>0");
                srchSec.SearchValue = txtSecId.Text.Trim();
                srchSec.FocusedControlAfterClosed = txtSecName;
            }
            else
            {
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                SearchColumns.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                srchSec = new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", SearchColumns, " SEC_ID>0");
                srchSec.FocusedControlAfterClosed = txtSecName;
            }

            srchSec.ChildWindowHosted = childWindowSearchSec;
            childWindowSearchSec.rootGrid.Children.Add(srchSec);

            childWindowSearchSec.Width = 400;
            childWindowSearchSec.Height = 400;
            string t = "Window " + DateTime.Now.ToString();
            childWindowSearchSec.Title = t;
            // The search control's Closed fills the section boxes, and the window's Closed is
            // forwarded to the search control.
            srchSec.Closed += new EventHandler(frmSearchLargeDataSec_Closed);
            childWindowSearchSec.Closed += new EventHandler(srchSec.Event_Closed);

            // In this case AND IF ONLY ONE VALUE FOUND ON A WILD CARD (NONE EXACT) SEARCH THAT VALUE WILL BE SHOWED WITHOUT CHILD WINDOW.
            srchSec.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// On OK it copies the chosen name and id into the boxes. LoadSection runs even after a
        /// cancel, reloading the section for whatever id txtSecId holds.
        /// </summary>
        void frmSearchLargeDataSec_Closed(object sender, EventArgs e)
        {
            SearchBasic sa = sender as SearchBasic;
            if (sa == null)
                return;

            if (sa.DialogResult == true)
            {
                txtSecName.Text = ToolsShare.Nvl(sa.ReValueDic["SEC_NAME_A"], "");
                txtSecId.Text = ToolsShare.Nvl(sa.ReValueDic["SEC_ID"], "");

            }

            LoadSection();
        }

        /// <summary>
        /// Searches only while the shared flag shows an edit in either section box, then resets it
        /// so leaving the box again without typing does nothing.
        /// </summary>
        private void txtSecName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchSection("SEC_NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same rule as the name box, but the search starts from the typed id.
        /// </summary>
        private void txtSecId_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchSection("SEC_ID");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSecSearch_Click(object sender, RoutedEventArgs e)
        {

            SearchSection("");
        }

        /// <summary>
        /// Deletes a voucher chosen by year, delete voucher type and delete number, which are kept
        /// apart from the creation inputs. All three must be non-zero before the confirmation is
        /// shown.
        /// </summary>
        private void btnDeleteInvoice_Click(object sender, RoutedEventArgs e)
        {
            if(ToolsShare.Nvl(cmbYear.SelectedValue , 0) == 0 ||
                ToolsShare.Nvl(cmbVoucherTypeDel.SelectedValue , (decimal)0) == 0 ||
                ToolsShare.Nvl(txtVoucherNumDel.Text , 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcEmployeesClient wcfDeduction = HitWcfFactory.Create<svcEmployeesClient>();
                    wcfDeduction.DeleteInvoiceVoucherCompleted += new EventHandler<DeleteInvoiceVoucherCompletedEventArgs>(DeleteInvoiceVoucher_Completed);
                    wcfDeduction.DeleteInvoiceVoucherAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbVoucherTypeDel.SelectedValue, (decimal)0), ToolsShare.Nvl(txtVoucherNumDel.Text, 0));

                }
            };
        }

        /// <summary>
        /// "OK" means the voucher was deleted; the number box is cleared, and the busy indicator is
        /// turned off in every case.
        /// </summary>
        void DeleteInvoiceVoucher_Completed(object sender, DeleteInvoiceVoucherCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show(HITMessages.Deleted);
                    txtVoucherNumDel.Text = "";
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.Error_In_Deletting);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Goes straight to confirmation with MULTI_INV 1, without the section, credit account or
        /// duplicate-number checks.
        /// </summary>
        private void btnSalaryToInvoice2_Click(object sender, RoutedEventArgs e)
        {
            AddInvoiceVoucher(1);
        }

    }
}
