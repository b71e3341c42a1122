/*
 * Lists employees' overtime bank payments for a chosen year, month and bank, and lets the user
 * save the pay flags and notes, print a server report, or export the grid to CSV or Excel XML. The
 * constructor fills the date combos, adjusts the thread culture and asks for company info. That
 * reply triggers the bank combo request, and its reply clears the busy indicator. The Calculate
 * button loads rows into PrBankPay objects bound to dg1 and remembers the year and month that were
 * loaded. Save sends one record per loaded row using those remembered values, while print builds
 * its report query from the combos as they are at the time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using System.Windows.Data;

using RENVAREX.Silverlight.Utilities;

using SilverFlow.Controls;

using RENVAREX.Entities;


using RENVAREX.Entities.PR;

using RENVAREX.Entities.Setting;

using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Threading;
using System.Windows.Browser;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgBankOvertime : Page
    {
        public FloatingWindowHost FloatingWinHst;


        /// <summary>
        /// Set to true by the first SelectionChanged of the year combo; the handler does nothing
        /// else.
        /// </summary>
        private bool notFirstTimeYear = false;

        /// <summary>
        /// Set to true by the first SelectionChanged of the month combo; the handler does nothing
        /// else.
        /// </summary>
        private bool notFirstTimeMonth = false;

        /// <summary>
        /// Lists returned by the fill-combo service; PrepareCombo picks the GEN_BANKS entry from it
        /// for cmbBank.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos = null;

        /// <summary>
        /// Rows shown in dg1, rebuilt on each non-null load; it stays null until the first load,
        /// and SaveListPrSalaryMonth does nothing while it is null.
        /// </summary>
        private ObservableCollection<PrBankPay> listPrBankPay = null;

        /// <summary>
        /// Year captured when the load request is sent, so the completion handler knows what was
        /// asked for even if the combo changes meanwhile.
        /// </summary>
        private int requestedYear = 0;

        private int requestedMonth = 0;

        /// <summary>
        /// Copied from requestedYear only when a non-null result arrives; save uses this rather
        /// than the combo.
        /// </summary>
        private int loadedYear = 0;

        private int loadedMonth = 0;

        /// <summary>
        /// Holds the GetCompanyInfo result.
        /// </summary>
        private Companies _Companies = null;

        public pgBankOvertime()
        {
            InitializeComponent();

            int i;
            // Months are added as unpadded strings "1" to "12", so the selection below matches
            // DateTime.Month.ToString().
            for (i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            // Twenty-one years centred on today: a current year Y gives Y-10 through Y+10.
            for (i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            // The culture is cloned before editing because the current culture object can be
            // read-only; the edited copy is reassigned to the UI thread, so later formatting on
            // that thread also sees these settings.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // Currency values get three decimal digits with "/" as separator, and short dates read
            // year/month/day.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


            svcSServeClient svcSServe;
            svcSServe = HitWcfFactory.Create<svcSServeClient>();

            svcSServe.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);

            // Turned off only in FillComboEntity_Completed, at the end of the company-info then
            // bank-list chain.
            MybusyIndicator.IsBusy = true;

            svcSServe.GetCompanyInfoAsync();

        }
        
        /// <summary>
        /// Requests a single combo list tagged GEN_BANKS, built by Tools.AddCombo from the three
        /// names, for the bank selector.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> comboEntityParameters = new ObservableCollection<ComboEntityParameter>();

            comboEntityParameters.Add(Tools.AddCombo("GEN_BANKS", "BANK_ID", "BANK_NAME_A"));
                        
            svcFillComboEntityClient svcFill;
            svcFill = HitWcfFactory.Create<svcFillComboEntityClient>();
            svcFill.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcFill.FillComboEntityAsync(comboEntityParameters);
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows a failed service call; the finally block still clears
                // the busy indicator so the page is not left locked.
                listCombos = e.Result;
                Tools.PrepareCombo(cmbBank, listCombos, "GEN_BANKS");
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        /// <summary>
        /// The finally block requests the bank list even when reading the company result throws, so
        /// the bank combo is still filled.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            try
            {
                _Companies = e.Result;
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
        /// Starts the asynchronous grid load; the bank id defaults to 0M through Nvl when no bank
        /// is selected.
        /// </summary>
        private void GetDataOfGrid()
        {
            svcSalaryTransactionClient SalaryTransaction;
            SalaryTransaction = HitWcfFactory.Create<svcSalaryTransactionClient>();
            SalaryTransaction.ListOvertimeBanksCompleted += new EventHandler<ListOvertimeBanksCompletedEventArgs>(ListOvertimeBanks_Completed);

            // Stored before the call so the completion can record exactly which period the
            // returned rows belong to.
            requestedYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            requestedMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            SalaryTransaction.ListOvertimeBanksAsync(requestedYear, requestedMonth
                     , ToolsShare.Nvl(cmbBank.SelectedValue, 0M));
        }

        /// <summary>
        /// On a null result the previous grid and the loaded year and month are kept unchanged.
        /// </summary>
        private void ListOvertimeBanks_Completed(object sender, ListOvertimeBanksCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    listPrBankPay = new ObservableCollection<PrBankPay>();
                    loadedYear = requestedYear;
                    loadedMonth = requestedMonth;

                    // Keeps only rows whose NET converts to more than zero, so "0" or "-5" are
                    // dropped. It sorts by the integer value of EMP_NUM, so "9" comes before "10".
                    // A non-numeric EMP_NUM makes int.Parse throw, and the exception is rethrown
                    // after the busy indicator is cleared.
                    foreach (Dictionary<string, string> prCurrDictionary in (e.Result).Where(s => ToolsShare.Nvl(s["NET"], 0.0) > 0.0 ).OrderBy(x => int.Parse(x["EMP_NUM"])))
                    {
                        PrBankPay prBankPay = new PrBankPay();

                        prBankPay.empId = ToolsShare.Nvl(prCurrDictionary["EMP_ID"], 0M);
                        prBankPay.empNum = prCurrDictionary["EMP_NUM"];
                        prBankPay.empName = prCurrDictionary["EMP_NAME"];
                        prBankPay.bankName = prCurrDictionary["BANK_NAME"];
                        prBankPay.empAccountNum = prCurrDictionary["EMP_ACCOUNT_NUM"];
                        prBankPay.net = ToolsShare.Nvl(prCurrDictionary["NET"], 0.0);
                        // PAY_FLAG is read as an int with default 0, then turned into a bool with
                        // default false.
                        prBankPay.payFlag = ToolsShare.NvlIntToBool((ToolsShare.Nvl(prCurrDictionary["PAY_FLAG"], 0)), false);
                        prBankPay.payNotes = prCurrDictionary["PAY_NOTES"];

                        listPrBankPay.Add(prBankPay);
                    }

                    // Assigning a new collection rebinds the whole grid.
                    dg1.ItemsSource = listPrBankPay;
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
        
        //  to prepare fields of grid
        private void PrepareGridFields()
        {
            // Rebuilds dg1's columns. ItemsSource is detached before the old columns are removed,
            // then seven columns are added that share one converter. Each column binds the whole
            // row and passes its field name as ConverterParameter.
            try
            {
                //reset grid columns
                if (dg1.Columns.Count > 0)
                {
                    dg1.ItemsSource = null;
                    dgRemoveColumns(dg1);
                }

                HSearchConverter searchConverter1 = new HSearchConverter();

                AddColumn(searchConverter1, "EMP_NUM", "الرقم");

                AddColumn(searchConverter1, "EMP_NAME", "الاسم");

                AddColumn(searchConverter1, "BANK_NAME", "البنك");

                AddColumn(searchConverter1, "EMP_ACCOUNT_NUM", "رقم الحساب");

                AddColumn(searchConverter1, "NET", "الصافي");

                AddColumnCB(searchConverter1, "PAY_FLAG", "مؤشر الدفع");
                AddColumn(searchConverter1, "PAY_NOTES", " ملاحظة الدفع");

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
        /// Adds a check box column that is not read-only but binds OneWay. With no binding path,
        /// the converter receives the row and the field name.
        /// </summary>
        private void AddColumnCB(HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridCheckBoxColumn column = new DataGridCheckBoxColumn();

            column.IsReadOnly = false;
            column.Binding = new Binding();
            column.Binding.Converter = xSearchConverter;
            column.Binding.ConverterParameter = fieldName;
            column.Binding.Mode = BindingMode.OneWay;
            column.Header = header;

            dg1.Columns.Add(column);
        }

        /// <summary>
        /// Adds a read-only text column bound to the whole row through the converter. Every field
        /// other than EMP_NUM and EMP_NAME gets CommonValues.DigitFormat as its StringFormat.
        /// </summary>
        private void AddColumn(HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridTextColumn column = new DataGridTextColumn();
            column.IsReadOnly = true;
            column.Binding = new Binding();
            column.Binding.Converter = xSearchConverter;
            column.Binding.ConverterParameter = fieldName;
            column.Binding.Mode = BindingMode.OneWay;

            column.Header = header;

            if ((!(fieldName.Equals("EMP_NUM")) && (!(fieldName.Equals("EMP_NAME")))))
            {
                column.Binding.StringFormat = CommonValues.DigitFormat;
            }

            dg1.Columns.Add(column);
        }

        /// <summary>
        /// Always removes index 0 until the collection is empty.
        /// </summary>
        private void dgRemoveColumns(DataGrid dg1)
        {
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// Shows the busy indicator; ListOvertimeBanks_Completed clears it in its finally block.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;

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


        #region Export Grid

        /// <summary>
        /// Writes dGrid's visible columns and rows to a user-chosen file. The format comes from the
        /// text after the first dot of the file name, upper-cased, so "report.csv" gives "CSV".
        /// Only CSV and XML match the format switches; any other text leaves the body empty.
        /// </summary>
        public static void ExportDataGrid(DataGrid dGrid)
        {
            var dlg = new SaveFileDialog
            {
                DefaultExt = "csv",
                Filter = "CSV Files (*.csv)|*.csv|Excel XML (*.xml)|*.xml|All files (*.*)|*.*",
                FilterIndex = 1
            };

            var result = dlg.ShowDialog();
            if (result.HasValue && result.Value)
            {
                string fileformat = dlg.SafeFileName.Substring(dlg.SafeFileName.IndexOf('.') + 1).ToUpper();
                var strbuilder = new StringBuilder();

                //Creating Exportable format
                if (dGrid.ItemsSource == null)
                    return;

                List<string> rows = new List<string>();
                // A header row is written only when column headers are visible.
                if (dGrid.HeadersVisibility == DataGridHeadersVisibility.Column ||
                    dGrid.HeadersVisibility == DataGridHeadersVisibility.All)
                {
                    foreach (DataGridColumn dc in dGrid.Columns)
                    {
                        rows.Add(FormatField(dc.Header.ToString(), fileformat));
                    }
                    BuildStringOfRow(strbuilder, rows, fileformat);
                }

                // For each cell, a binding path value is read by reflection. If a converter
                // exists, it converts that value, or the whole row when the value is empty. For
                // this page's path-less columns, the converter therefore receives the row and the
                // field name.
                foreach (object row in dGrid.ItemsSource)
                {
                    rows.Clear();

                    foreach (DataGridColumn dc in dGrid.Columns)
                    {
                        string data = "";
                        Binding binding = null;
                        if (dc is DataGridBoundColumn)
                        {
                            binding = (dc as DataGridBoundColumn).Binding;
                        }

                        if (dc is DataGridTemplateColumn)
                        {
                            // Template columns are read by loading the cell template and reusing
                            // the binding on its static TextProperty field, found by reflection.
                            var cellTemplate = (FrameworkElement)(dc as DataGridTemplateColumn).CellTemplate.LoadContent();
                            FieldInfo field = cellTemplate.GetType().GetField("TextProperty");

                            if (field != null && field.GetValue(null) != null && cellTemplate.GetBindingExpression((DependencyProperty)field.GetValue(null)) != null)
                            {
                                binding = cellTemplate.GetBindingExpression((DependencyProperty)field.GetValue(null)).ParentBinding;
                            }
                        }

                        if (binding != null)
                        {
                            if (binding.Path.Path != "")
                            {
                                PropertyInfo prop = row.GetType().GetProperty(binding.Path.Path);
                                if (prop != null)
                                {
                                    data = Convert.ToString(prop.GetValue(row, null));
                                }
                            }
                            if (binding.Converter != null)
                            {
                                if (data != "")
                                {
                                    data = binding.Converter.Convert(data, typeof(string), binding.ConverterParameter, binding.ConverterCulture).ToString();
                                }
                                else
                                {
                                    data = binding.Converter.Convert(row, typeof(string), binding.ConverterParameter, binding.ConverterCulture).ToString();
                                }
                            }
                        }
                        rows.Add(FormatField(data, fileformat));
                    }
                    BuildStringOfRow(strbuilder, rows, fileformat);
                }

                //Exporting file 
                var sw = new StreamWriter(dlg.OpenFile());
                // XML output is wrapped in a SpreadsheetML Workbook, Worksheet and Table so
                // spreadsheet programs open it as a sheet; the document properties are fixed text
                // plus the current local date.
                if (fileformat == "XML")
                {
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    sw.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
                    sw.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\">");
                    sw.WriteLine("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
                    sw.WriteLine("<Author>Jane Example</Author>");
                    sw.WriteLine("<Created>" + DateTime.Now.ToLocalTime().ToLongDateString() + "</Created>");
                    sw.WriteLine("<LastSaved>" + DateTime.Now.ToLocalTime().ToLongDateString() + "</LastSaved>");
                    sw.WriteLine("<Company>Example Corp</Company>");
                    sw.WriteLine("<Version>12.00</Version>");
                    sw.WriteLine("</DocumentProperties>");
                    sw.WriteLine("<Worksheet ss:Name=\"Silverlight Export\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
                    sw.WriteLine("<Table>");
                }
                sw.Write(strbuilder.ToString());

                if (fileformat == "XML")
                {

                    sw.WriteLine("</Table>");
                    sw.WriteLine("</Worksheet>");
                    sw.WriteLine("</Workbook>");

                }

                // Closing flushes the writer and the dialog's stream; without it buffered rows can
                // be lost.
                sw.Close();
            }
        }

        /// <summary>
        /// Appends one row: XML puts each cell on its own line inside a Row element, CSV joins the
        /// cells with commas, and any other format appends nothing.
        /// </summary>
        private static void BuildStringOfRow(StringBuilder strBuilder, List<string> lstFields, string strFormat)
        {
            switch (strFormat)
            {
                case "XML":
                    strBuilder.AppendLine("<Row>");
                    strBuilder.AppendLine(string.Join("\r\n", lstFields.ToArray()));
                    strBuilder.AppendLine("</Row>");
                    break;
                case "CSV":
                    strBuilder.AppendLine(string.Join(",", lstFields.ToArray()));
                    break;
                default:
                    break;
            }
        }

        private static string FormatField(string data, string format)
        {
            switch (format)
            {
                case "XML":
                    // "&" is escaped first so the "&" inside "&lt;" and "&gt;" is not escaped a
                    // second time. Every cell is typed as String, so numbers are exported as text.
                    return string.Format("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", data.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
                case "CSV":
                    // Each CSV field is quoted, embedded quotes are doubled and line breaks
                    // dropped, so a"b becomes "a""b".
                    return string.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
                default:
                    break;
            }
            return data;
        }
        #endregion


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Mode 0 becomes IsToExcel=0 in the report request; btnPrint2 sends 1.
            PrintReport(0, "BANK_REPORT");
        }

        /// <summary>
        /// Saves pay flag and notes for every loaded row in one service call.
        /// </summary>
        private void SaveListPrSalaryMonth()
        {
            if (listPrBankPay == null)
            {
                return;
            }

            // Every record sent carries salary code 5.
            int salaryCodeId = 5;


            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            ObservableCollection<PrSalaryMonth> prSalaryMonthes = new ObservableCollection<PrSalaryMonth>();

            foreach (PrBankPay prBankPay in listPrBankPay)
            {
                PrSalaryMonth prSalaryMonth = new PrSalaryMonth();

                // Year and month are the values used when the grid was loaded, not the combos at
                // save time.
                prSalaryMonth.Salary_Year = loadedYear;
                prSalaryMonth.Salary_Month = loadedMonth;
                prSalaryMonth.Emp_Id = prBankPay.empId;
                // The check box state is sent as an int, with 0 as the default.
                prSalaryMonth.Pay_Flag = ToolsShare.NvlBoolToInt(prBankPay.payFlag, 0);
                // A null note is sent as an empty string.
                prSalaryMonth.Pay_Notes = ToolsShare.Nvl(prBankPay.payNotes, "");
                prSalaryMonth.Salary_Code_Id = salaryCodeId;

                prSalaryMonthes.Add(prSalaryMonth);
            }

            svcSalaryTransactionClient svcSalaryTransaction;
            svcSalaryTransaction = HitWcfFactory.Create<svcSalaryTransactionClient>();

            svcSalaryTransaction.SaveListPrSalaryMonthCompleted += new EventHandler<SaveListPrSalaryMonthCompletedEventArgs>(SaveListPrSalaryMonth_Completed);

            svcSalaryTransaction.SaveListPrSalaryMonthAsync(prSalaryMonthes);
        }

        private void SaveListPrSalaryMonth_Completed(object sender, SaveListPrSalaryMonthCompletedEventArgs e)
        {
            try
            {
                // The service returns a bool; true shows the success message and false the error
                // message, and the indicator is cleared either way.
                if (e.Result)
                {
                    MessageBox.Show(HITMessages.SaveDone);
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

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(1, "BANK_REPORT");
        }
        /// <summary>
        /// Opens the server report in a new browser window by posting a temporary form. The form
        /// has no inputs, so every parameter travels in the query string. The year, month and bank
        /// come from the combos at click time, not from the loaded values.
        /// </summary>
        private void PrintReport(int mode, string RepType)
        {

            //Create an HTML form programmatically. The action of the form is set to a URL with a querystring 

            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;

            // other aspx parameters
            StringBuilder targetUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");

            targetUrl.AppendFormat("{0}={1}&", "RepScreen", "pgBankOvertime");
            targetUrl.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetUrl.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetUrl.AppendFormat("{0}={1}&", "BankId", ToolsShare.Nvl(cmbBank.SelectedValue, 0));
            targetUrl.AppendFormat("{0}={1}&", "IsToExcel", mode);
            targetUrl.AppendFormat("{0}={1}&", "RepType", RepType);
 

            // Drops the trailing "&" left by the last parameter.
            targetUrl.Remove(targetUrl.Length - 1, 1);

            //create the form
            HtmlElement form = document.CreateElement("form");

            form.SetAttribute("action", targetUrl.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form must be in the document before submit can be invoked; it is removed again
            // right after submitting.
            body.AppendChild(form);
            targetUrl.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void btnExcel2_Click(object sender, RoutedEventArgs e)
        {
            ExportDataGrid(dg1);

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
    }


    /// <summary>
    /// One grid row per employee whose net is above zero; payFlag and payNotes are the values sent
    /// back by Save.
    /// </summary>
    public class PrBankPay
    {
        public string empName { get; set; }
        public string empNum { get; set; }
        public decimal empId { get; set; }
        public string bankName { get; set; }
        public string empAccountNum { get; set; }
        
        public double net { get; set; }
        public bool payFlag { get; set; }
        public string payNotes { get; set; }
    }

}
