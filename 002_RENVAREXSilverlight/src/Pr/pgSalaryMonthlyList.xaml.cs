/*
 * Shows one month's salary list on a Silverlight page and opens the related reports. The
 * constructor fills the year, month and filter combos, then starts three independent service
 * calls. The company-info call only stores its reply. The special-setting call leads to the lookup
 * combos and then to the month's salary field list. The salary-code call builds the three
 * report-setting grids dg2, dg4 and dg5 for report ids 1001, 1018 and 1184. Calculate sets a
 * pending flag so that dg1's columns are rebuilt and its rows fetched once the field list returns.
 * Print buttons post the selected filters as a query string to a report page in a new window, and
 * the setting grids are saved back through the same transaction service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using System.Windows.Browser;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.UI.Lng;
using System.Text;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.PR;
using System.Linq;
using System.Threading;
using RENVAREX.Silverlight.Controls;
using System.Windows.Media.Imaging;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalaryMonthlyList : Page
    {
        #region DECLARATION
        /// <summary>
        /// Icons that the PDF/Excel check boxes swap onto the print and tax buttons; they are
        /// loaded once in the constructor and reused by every toggle handler.
        /// </summary>
        BitmapImage _imgExcel;
        BitmapImage _imgPDF;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Salary fields of the selected month, keyed by int, as returned by GetSalaryMonthCodes.
        /// Each value is both the key the column converter looks up and, except for Basic_Salary0,
        /// the column header. The field is null until the first non-null reply, and a later null
        /// reply keeps the previous list.
        /// </summary>
        private Dictionary<int, string> _ListFieldsFormatList;
        Dictionary<string, string> xListFieldsData = new Dictionary<string, string>();
        Dictionary<string, string> xListFieldsToDelFromSetting = new Dictionary<string, string>();
        /// <summary>
        /// Six column names that InListDefualt answers true for; they are the fixed columns
        /// PrepareGridFields places around the month's salary fields.
        /// </summary>
        List<String> xListDefualtFields = new List<String>();
        /// <summary>
        /// Salary codes from the service, renumbered from 200 in steps of 10, plus thirteen fixed
        /// entries numbered 10 to 130. Every setting-grid row is built from this list, so ListDg2,
        /// ListDg4 and ListDg5 do nothing until it holds items.
        /// </summary>
        ObservableCollection<PrSalaryCodes> _ListSalaryCodes0;
        /// <summary>
        /// Each flag swallows the first SelectionChanged of its combo, which the constructor raises
        /// when it selects the current year and month.
        /// </summary>
        Boolean notFirstTimeYear = false;
        Boolean notFirstTimeMonth = false;
        Companies _Companies;
        PrSpecialSetting _PrSpecialSetting;
        /// <summary>
        /// Lookup entries for all five tables in one list, each tagged by tableName. The list stays
        /// null until FillComboEntity_Completed, and cmbDepSec_SelectionChanged relies on that to
        /// ignore changes made before it is loaded.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Rows of dg1, one string dictionary per employee. Every print button that checks data
        /// refuses to run while this is null or empty.
        /// </summary>
        ObservableCollection<Dictionary<string, string>> _ListSalaryMonthly;
        ObservableCollection<RepReportsSettingD> _ListRepSettingD;
        /// <summary>
        /// Raw stored column settings per report id: 1001 feeds dg2, 1018 feeds dg4 and 1184 feeds
        /// dg5. A null value counts as no stored rows.
        /// </summary>
        ObservableCollection<RepReportsSettingD> _ListRepSettingD1001;
        ObservableCollection<RepReportsSettingD> _ListRepSettingD1018;
        ObservableCollection<RepReportsSettingD> _ListRepSettingD1184;
        /// <summary>
        /// Merged rows behind dg2, dg4 and dg5. The grids edit these same objects, SaveRepSettingD
        /// later sends them, and the tax report reads dg4's visibility flags from them.
        /// </summary>
        ObservableCollection<RepReportsSettingD> _ListRepSettingD_dg2;
        ObservableCollection<RepReportsSettingD> _ListRepSettingD_dg4;
        ObservableCollection<RepReportsSettingD> _ListRepSettingD_dg5;
        Boolean dg2IsChange = false;
        Boolean dg4IsChange = false;
        Boolean dg5IsChange = false;
        /// <summary>
        /// Set by Calculate and consumed once in GetSalaryMonthCodesCompleted. Only a field-list
        /// reply that follows a Calculate click rebuilds dg1 and loads its rows; a year or month
        /// change alone just refreshes the field list.
        /// </summary>
        Boolean xCalculatePending = false;
        #endregion DECLARATION
        #region CONSTRUCTORS
        public pgSalaryMonthlyList()
        {
            InitializeComponent();
            MybusyIndicator.IsBusy = true;
            // Months 1 to 12 and years from ten before to ten after the current year (21 entries)
            // are stored as strings, so the SelectedValue assignments below can match them by
            // string.
            for (int i = 1; i <= 12; i++) { cmbMonth.Items.Add(i.ToString()); }
            for (int i = -10; i <= 10; i++) { cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString()); }
            // The XAML wires the SelectionChanged handlers, so these two selections already raise
            // them; the notFirstTime flags make those first events do nothing.
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();


            // Index order matters: 0 lists by employee, 1 by department and 2 by section. The
            // selection handler, the combo loader, the data request and the print methods all read
            // SelectedIndex by these numbers, and the name combo stays disabled at index 0.
            cmbDepSec.Items.Add("حسب الموظفين");
            cmbDepSec.Items.Add("حسب  الدوائر");
            cmbDepSec.Items.Add("حسب  الاقسام");
            cmbDepSec.SelectedIndex = 0;
            cmbDepSecName.IsEnabled = false;

            // Index 0 hides zero salaries and index 1 shows them; the index itself is sent as
            // SalaryZeroFlag by the report methods.
            cmbSalaryZeroFlag.Items.Add("عدم اظهار الصفرية");
            cmbSalaryZeroFlag.Items.Add(" اظهار الصفرية");

            // Index 0 orders by employee number and index 1 by employee name; the index is sent as
            // ORDER_BY with the data request and as OrderBy with the reports.
            cmbOrderBy.Items.Add("ترتيب حسب رقم الموظف");
            cmbOrderBy.Items.Add("ترتيب حسب اسم الموظف");
            cmbOrderBy.SelectedIndex = 0;

            //ListDefualtFields
            xListDefualtFields.Add("رقم الموظف");
            xListDefualtFields.Add("اسم الموظف");
            xListDefualtFields.Add("الاساسي قبل الاحتساب");
            xListDefualtFields.Add("الاجمالي");
            xListDefualtFields.Add("مجموع الاقتطاعات");
            xListDefualtFields.Add("الصافي");

            cmbSalaryZeroFlag.SelectedIndex = 0;
            // The culture is cloned first because the thread's current culture object can be
            // read-only. After this, currency values on this thread use three decimal digits with
            // "/" as separator, and short dates use year/month/day.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            // The three requests started here can complete in any order; the busy indicator stays
            // on until a later reply in one of the chains clears it.
            var _CompaniesClient = RenvarexWcfFactory.Create<SerSServeService.svcSServeClient>();
            _CompaniesClient.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            _CompaniesClient.GetCompanyInfoAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            // Its completion always calls GetComboes, which in turn loads the month's salary field
            // list.
            FindPrSpecialSetting();

            // Its completion renumbers the codes and requests the three setting reports that fill
            // dg2, dg4 and dg5.
            GetAllSalaryCodes0();

            // Pack URIs into the application assembly's resources, used as the PDF and Excel
            // icons.
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            _imgPDF = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute));
            
        }
        #endregion CONSTRUCTORS
        #region SET_UP_REP_1001_MOTHLY
        /// <summary>
        /// Each request uses a fresh client with a single handler, so replies for reports 1001,
        /// 1018 and 1184 go to their own completion methods and cannot be mixed up.
        /// </summary>
        private void GetRepSettingD1001()
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetRepReportsSettingDCompleted += new EventHandler<PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs>(GetRepReportsSettingD1001_Completed);
            _Client.GetRepReportsSettingDAsync(1001);
        }

        /// <summary>
        /// Keeps the raw reply, which may be null, and rebuilds dg2 from it.
        /// </summary>
        private void GetRepReportsSettingD1001_Completed(object sender, PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                _ListRepSettingD1001 = e.Result;
                ListDg2();
            }
            catch (Exception) { throw; }
            finally { }
        }
        #endregion SET_UP_REP_1001_MOTHLY
        /// <summary>
        /// Requests the stored column settings of report 1018, which feed dg4.
        /// </summary>
        private void GetRepSettingD1018()
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetRepReportsSettingDCompleted += new EventHandler<PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs>(GetRepReportsSettingD1018_Completed);
            _Client.GetRepReportsSettingDAsync(1018);
        }

        /// <summary>
        /// Stores the reply and rebuilds dg4, which also fetches that report's paper orientation.
        /// </summary>
        private void GetRepReportsSettingD1018_Completed(object sender, PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                _ListRepSettingD1018 = e.Result;
                ListDg4();
            }
            catch (Exception) { throw; }
            finally { }
        }
        /// <summary>
        /// Rebuilds dg4 by laying the stored 1018 settings over a default row per salary code and
        /// showing the rows in serial order. It then asks for the report's paper orientation.
        /// Nothing happens while the code list is missing or empty.
        /// </summary>
        private void ListDg4()
        {
            if (_ListSalaryCodes0 != null && _ListSalaryCodes0.Count > 0)
            {
                if (_ListRepSettingD_dg4 == null) { _ListRepSettingD_dg4 = new ObservableCollection<RepReportsSettingD>(); }
                else { _ListRepSettingD_dg4.Clear(); }
                _ListRepSettingD_dg4 = ListSetting(_ListRepSettingD1018, 1018);
                // The grid gets an ordered view while the field keeps the underlying collection,
                // so grid edits change the same objects SaveRepSettingD later sends.
                dg4.ItemsSource = _ListRepSettingD_dg4.OrderBy(x => x.Repd_Set_Serial);
                GetRepSettingM(1018);

            }
        }
        /// <summary>
        /// Same as ListDg4, but for report 1184 and dg5; the paper orientation it fetches lands in
        /// the Realy check box.
        /// </summary>
        private void ListDg5()
        {
            if (_ListSalaryCodes0 != null && _ListSalaryCodes0.Count > 0)
            {
                if (_ListRepSettingD_dg5 == null) { _ListRepSettingD_dg5 = new ObservableCollection<RepReportsSettingD>(); }
                else { _ListRepSettingD_dg5.Clear(); }
                _ListRepSettingD_dg5 = ListSetting(_ListRepSettingD1184, 1184);
                dg5.ItemsSource = _ListRepSettingD_dg5.OrderBy(x => x.Repd_Set_Serial);
                GetRepSettingM(1184);
            }
        }

        /// <summary>
        /// Same merge for report 1001 into dg2; no paper orientation is fetched for this report.
        /// </summary>
        private void ListDg2()
        {
            if (_ListSalaryCodes0 != null && _ListSalaryCodes0.Count > 0)
            {
                if (_ListRepSettingD_dg2 == null) { _ListRepSettingD_dg2 = new ObservableCollection<RepReportsSettingD>(); }
                else { _ListRepSettingD_dg2.Clear(); }
                _ListRepSettingD_dg2 = ListSetting(_ListRepSettingD1001, 1001);
                dg2.ItemsSource = _ListRepSettingD_dg2.OrderBy(x => x.Repd_Set_Serial);
            }
        }
        /// <summary>
        /// Builds one setting row per salary code with fixed defaults, then overlays each row with
        /// the first stored row whose trimmed Arabic column name matches. Codes with no stored
        /// match keep the defaults, and stored rows with no matching code are dropped. A null
        /// vListRepSetting yields all-default rows.
        /// </summary>
        private ObservableCollection<RepReportsSettingD> ListSetting(ObservableCollection<RepReportsSettingD> vListRepSetting, decimal vRepId)
        {

            ObservableCollection<RepReportsSettingD> _ListRepSettingD = new ObservableCollection<RepReportsSettingD>();
            foreach (PrSalaryCodes RepSettingD in _ListSalaryCodes0)
            {
                RepReportsSettingD _RepSettingD = new RepReportsSettingD();
                _RepSettingD.Repd_Set_Col_In_Db_A = RepSettingD.Salary_Name_A;
                _RepSettingD.Repd_Set_Col_In_Db_E = RepSettingD.Salary_Name_E;
                _RepSettingD.Repd_Set_Display_Name_A = RepSettingD.Salary_Name_A;
                _RepSettingD.Repd_Set_Display_Name_E = RepSettingD.Salary_Name_E;
                _RepSettingD.Rep_Set_Id = vRepId;
                // Defaults for a column never saved: hidden (Col_Visiable 0), no summation, font
                // sizes 12, width 50 and the listed font, alignment and background.
                _RepSettingD.Repd_Set_Is_Border = 15;
                _RepSettingD.Repd_Set_Is_Summation = 0;
                _RepSettingD.Repd_Set_Col_Alignment = "A";
                _RepSettingD.Repd_Set_Digit_Format = -1;
                _RepSettingD.Repd_Set_Font_Size = 12;
                _RepSettingD.Repd_Set_Col_Width = 50;
                _RepSettingD.Repd_Set_New_Table_Condition = "NotExist";
                _RepSettingD.Repd_Set_Col_Visiable = 0;
                _RepSettingD.Repd_Set_Font_Name = "Arial";
                _RepSettingD.Repd_Set_Header_Footer = "Table";
                _RepSettingD.Repd_Set_Appear_In = "NaN";
                _RepSettingD.Repd_Set_Feild_Type = "NaN";
                _RepSettingD.Repd_Set_Has_Background = "FFAFAFFF";
                _RepSettingD.Repd_Set_Is_Summation_Font_Size = 12;
                _RepSettingD.Repd_Set_Table_Header_Font_Size = 12;
                // The default serial is the code's own number, for example 10 for the
                // employee-number entry or 200 for the first service code, which gives the grid
                // its initial order.
                _RepSettingD.Repd_Set_Serial = RepSettingD.Salary_Code_Num;

                _ListRepSettingD.Add(_RepSettingD);

            }

            foreach (RepReportsSettingD _RepSettingD in _ListRepSettingD)
            {
                // A null stored list is treated as empty, so every row keeps its defaults.
                foreach (RepReportsSettingD _RepSettingDinDb in vListRepSetting ?? new ObservableCollection<RepReportsSettingD>())
                {
                    // Matching runs on the Arabic column name after Nvl and Trim, so " X" matches
                    // "X" and two null names match each other as empty strings.
                    if (ToolsShare.Nvl(_RepSettingD.Repd_Set_Col_In_Db_A, "").Trim().Equals(ToolsShare.Nvl(_RepSettingDinDb.Repd_Set_Col_In_Db_A, "").Trim()))
                    {
                        _RepSettingD.Repd_Set_Display_Name_A = _RepSettingDinDb.Repd_Set_Display_Name_A;
                        _RepSettingD.Repd_Set_Display_Name_E = _RepSettingDinDb.Repd_Set_Display_Name_E;
                        _RepSettingD.Repd_Set_Is_Border = _RepSettingDinDb.Repd_Set_Is_Border;
                        _RepSettingD.Repd_Set_Is_Summation = _RepSettingDinDb.Repd_Set_Is_Summation;
                        _RepSettingD.Repd_Set_Col_Alignment = _RepSettingDinDb.Repd_Set_Col_Alignment;
                        _RepSettingD.Repd_Set_Digit_Format = _RepSettingDinDb.Repd_Set_Digit_Format;
                        _RepSettingD.Repd_Set_Font_Size = _RepSettingDinDb.Repd_Set_Font_Size;
                        _RepSettingD.Repd_Set_Col_Width = _RepSettingDinDb.Repd_Set_Col_Width;
                        _RepSettingD.Repd_Set_New_Table_Condition = _RepSettingDinDb.Repd_Set_New_Table_Condition;
                        _RepSettingD.Repd_Set_Col_Visiable = _RepSettingDinDb.Repd_Set_Col_Visiable;
                        _RepSettingD.Repd_Set_Font_Name = _RepSettingDinDb.Repd_Set_Font_Name;
                        _RepSettingD.Repd_Set_Header_Footer = _RepSettingDinDb.Repd_Set_Header_Footer;
                        _RepSettingD.Repd_Set_Appear_In = _RepSettingDinDb.Repd_Set_Appear_In;
                        _RepSettingD.Repd_Set_Feild_Type = _RepSettingDinDb.Repd_Set_Feild_Type;
                        _RepSettingD.Repd_Set_Has_Background = _RepSettingDinDb.Repd_Set_Has_Background;
                        // Null stored summation and header font sizes fall back to 12, the same as
                        // the defaults.
                        _RepSettingD.Repd_Set_Is_Summation_Font_Size = ToolsShare.Nvl(_RepSettingDinDb.Repd_Set_Is_Summation_Font_Size, 12);
                        _RepSettingD.Repd_Set_Table_Header_Font_Size = ToolsShare.Nvl(_RepSettingDinDb.Repd_Set_Table_Header_Font_Size, 12);
                        // A stored serial replaces the default only when positive. For example, a
                        // stored 0 or null keeps the code's 210, while a stored 35 moves the row
                        // to 35.
                        if (ToolsShare.Nvl(_RepSettingDinDb.Repd_Set_Serial, 0) > 0) { _RepSettingD.Repd_Set_Serial = _RepSettingDinDb.Repd_Set_Serial; }

                        // Only the first matching stored row is applied; later duplicates are
                        // ignored.
                        break;
                    }

                }

            }
            return _ListRepSettingD;
        }
        private void FindPrSpecialSetting()
        {
            try
            {
                var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                _Client.FindPrSpecialSettingCompleted += new EventHandler<PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
                _Client.FindPrSpecialSettingAsync();
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Decides which report controls appear. Because a return inside try still runs finally,
        /// GetComboes runs even on a null reply or an exception, so the combo chain is never
        /// skipped.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null) { return; }
                _PrSpecialSetting = e.Result;
                // Comp_Claim_Flag 1 shows the company report button; null counts as 0 and hides
                // it.
                if (ToolsShare.Nvl(_PrSpecialSetting.Comp_Claim_Flag, 0) == 1) { btnCompanyRep.Visibility = Visibility.Visible; }
                else { btnCompanyRep.Visibility = Visibility.Collapsed; }
                if (_PrSpecialSetting.Salary_Month_Rep_Flag == 1)
                {
                    cmbDepSec.Visibility = Visibility.Visible;
                    // Choosing index 2 raises cmbDepSec_SelectionChanged, which returns at once
                    // because listCombos is still null. That is why the name combo is enabled
                    // here, and FillComboEntity_Completed loads sections itself when it sees index
                    // 2.
                    if (_PrSpecialSetting.Dep_Sec_Flag == 1) { cmbDepSec.SelectedIndex = 2; cmbDepSecName.IsEnabled = true; }
                }
                else { cmbDepSec.Visibility = Visibility.Collapsed; }
            }
            catch (Exception) { throw; }
            finally { GetComboes(); }
        }
        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            try
            {
                _Companies = e.Result;

            }
            catch (Exception) { throw; }
            finally { }
        }
        /// <summary>
        /// Asks for five lookup tables in one call; each entry names a table, its id column and its
        /// Arabic name column. Cost centres are limited by the COST_CENTER_MAIN_FLAG=2 condition.
        /// </summary>
        private void GetComboes()
        {
            try
            {

                ObservableCollection<ComboEntityParameter> txtValue = new ObservableCollection<ComboEntityParameter>();
                txtValue.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));
                txtValue.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
                txtValue.Add(Tools.AddCombo("HR_JOB_TITLES", "Job_Id", "Job_Title_A"));
                txtValue.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "BRANCH_Name_A"));
                txtValue.Add(Tools.AddCombo("GEN_COST_CENTERS", "COST_CENTER_ID", "COST_CENTER_NAME_A", "GEN_COST_CENTERS", "COST_CENTER_MAIN_FLAG=2"));
                var _EntitesClient = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
                _EntitesClient.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
                _EntitesClient.FillComboEntityAsync(txtValue);

            }
            catch (Exception) { throw; }
            finally { }
        }
        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Whatever happens in this method, its finally block moves on to GetFieldsOfGrid,
                // continuing the start-up chain.
                listCombos = e.Result;

                // Adds an id 0 entry for branches so cmbBranchs can select 0 below. For sections
                // and departments the code expects the service reply to include an id 0 entry
                // already, since First() throws when none exists.
                ComboEntity _ComboEntity = new ComboEntity { id = 0, nameA = "غير محدد", tableName = "HR_BRANCHES" };
                listCombos.Add(_ComboEntity);
                // Index 2, as set from the special setting, fills the name combo with sections.
                // Otherwise it is filled with departments, and only in that branch is the job
                // combo filled.
                if (cmbDepSec.SelectedIndex == 2)
                {
                    Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_SECTIONS");
                    listCombos.Where(x => x.id == 0 && x.tableName.Equals("HR_SECTIONS")).First().nameA = "جميع الاقسام";
                    listCombos.Where(x => x.id == 0 && x.tableName.Equals("HR_DEPARTMENTS")).First().nameA = "جميع الدوائر";
                }
                else
                {
                    Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                    listCombos.Where(x => x.id == 0 && x.tableName.Equals("HR_DEPARTMENTS")).First().nameA = "جميع الدوائر";
                    Tools.PrepareCombo(cmbJobId, listCombos, "HR_JOB_TITLES");
                }
                Tools.PrepareCombo(cmbBranchs, listCombos, "HR_BRANCHES");
                Tools.PrepareCombo(cmbCostCenter, listCombos, "GEN_COST_CENTERS");
                cmbCostCenter.SelectedIndex = 0;
                // Value 0 selects the id 0 entry of the name and branch combos; the cost-centre
                // and job combos select their first item by index.
                cmbDepSecName.SelectedValue = decimal.Zero;
                cmbJobId.SelectedIndex = 0;
                cmbBranchs.SelectedValue = decimal.Zero;
            }
            catch { throw; }
            finally { GetFieldsOfGrid(); }
        }
        private void GetDataOfGrid()
        {
            // Sends the current filters as a string dictionary; the reply replaces dg1's rows.
            // Empty selections are sent as "0".
            MybusyIndicator.IsBusy = true;
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            // Allows the monthly list request up to 20 minutes each way before the binding times
            // out.
            _Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _Client.GetSalaryMonthlyListCompleted += new EventHandler<PrSalaryTransactionService.GetSalaryMonthlyListCompletedEventArgs>(GetSalaryMonthlyList_Completed);
            ObservableCollection<Dictionary<string, string>> _FieldFormatList = new ObservableCollection<Dictionary<string, string>>();
            Dictionary<string, string> para = new Dictionary<string, string>();
            para.Add("YEAR", ToolsShare.Nvl(cmbYear.SelectedValue, "0"));
            para.Add("MONTH", ToolsShare.Nvl(cmbMonth.SelectedValue, "0"));
            para.Add("SALARY_AMOUNT", "SALARY_AMOUNT");
            // DEC_SEC_NAME carries the chosen department or section id, 0 for all, and
            // DEP_SEC_INDEX carries the grouping index 0 to 2 that says how to read it.
            para.Add("DEC_SEC_NAME", ToolsShare.Nvl(cmbDepSecName.SelectedValue, "0"));
            para.Add("DEP_SEC_INDEX", ToolsShare.Nvl(cmbDepSec.SelectedIndex, "0"));
            // A checked box is sent as 1; an unchecked or null box is sent as 0.
            para.Add("DEP_FLAG", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(chkDepFlag.IsChecked, 0), ""));
            para.Add("JOB_ID", ToolsShare.Nvl(cmbJobId.SelectedValue, "0"));
            para.Add("ORDER_BY", ToolsShare.Nvl(cmbOrderBy.SelectedIndex, "0"));
            para.Add("BRANCHS", ToolsShare.Nvl(cmbBranchs.SelectedValue, "0"));
            para.Add("COST_CENTER_ID", ToolsShare.Nvl(cmbCostCenter.SelectedValue, "0"));
            para.Add("ORDERBY", "0");

            _Client.GetSalaryMonthlyListAsync(para);
        }
        private void GetSalaryMonthlyList_Completed(object sender, PrSalaryTransactionService.GetSalaryMonthlyListCompletedEventArgs e)
        {
            try
            {
                // A null reply becomes an empty list, so the print buttons show their message
                // instead of running on no rows.
                if (e.Result == null) { _ListSalaryMonthly = new ObservableCollection<Dictionary<string, string>>(); }
                else { _ListSalaryMonthly = e.Result; }
                // Clearing ItemsSource first forces dg1 to rebind even when the same collection
                // instance comes back.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _ListSalaryMonthly;

            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the six default names; null entries compare as
        /// empty strings.
        /// </summary>
        private Boolean InListDefualt(String vName)
        {
            foreach (String xStr in xListDefualtFields)
            {
                if (ToolsShare.Nvl(xStr, "").Equals(vName)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Requests the salary fields of the selected year and month, sending 0 when nothing is
        /// selected. It runs at the end of the combo chain, on year or month changes and from
        /// Calculate.
        /// </summary>
        public void GetFieldsOfGrid()
        {
            try
            {
                var Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                Client.GetSalaryMonthCodesCompleted += new EventHandler<PrSalaryTransactionService.GetSalaryMonthCodesCompletedEventArgs>(GetSalaryMonthCodesCompleted);
                Client.GetSalaryMonthCodesAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            }
            catch (Exception) { throw; }
            finally { }
        }
        private void GetSalaryMonthCodesCompleted(object sender, PrSalaryTransactionService.GetSalaryMonthCodesCompletedEventArgs e)
        {
            try
            {
                // A null reply keeps whatever list was loaded before.
                if (e.Result != null)
                {
                    if (_ListFieldsFormatList != null) { _ListFieldsFormatList = null; }
                    _ListFieldsFormatList = e.Result;
                }
            }
            catch (Exception) { throw; }
            finally
            {
                // A non-empty field list triggers a request for report 1001 settings; otherwise
                // the busy indicator is cleared here.
                if (_ListFieldsFormatList != null && _ListFieldsFormatList.Count > 0)
                {
                    GetRepSettingD();
                }
                else { MybusyIndicator.IsBusy = false; }
                // A pending Calculate is served after that: the flag is cleared, columns are
                // rebuilt from the current list (even an older one kept after a null reply), and
                // the rows are requested.
                if (xCalculatePending) { xCalculatePending = false; PrepareGridFields(); GetDataOfGrid(); }
            }
        }
        /// <summary>
        /// Loads report 1001 settings into _ListRepSettingD. A null reply shows the message asking
        /// for the report to be set up first.
        /// </summary>
        private void GetRepSettingD()
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetRepReportsSettingDCompleted += new EventHandler<PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs>(GetRepReportsSettingD_Completed);
            _Client.GetRepReportsSettingDAsync(1001);
        }
        private void GetRepReportsSettingD_Completed(object sender, PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null) { MessageBox.Show(RENVAREXMessages.Set_The_Report_First); }
                else { _ListRepSettingD = e.Result; }
            }
            catch (Exception) { throw; }
            finally { }
        }
        /// <summary>
        /// Unbinds the rows before removing columns, then adds the employee number and name, one
        /// column per month field in dictionary order, and the three totals. For example, fields
        /// {1:"Basic_Salary0", 2:"X"} give number, name, the fixed basic header, "X", total,
        /// deductions and net.
        /// </summary>
        private void PrepareGridFields()
        {
            try
            {
                if (dg1.Columns.Count > 0)
                {
                    dg1.ItemsSource = null;
                    dgRemoveColumns(dg1);
                }

                HSearchConverter xSearchConverter = new HSearchConverter();
                //---- ADD FIELDS-------------------
                AddColumn(xSearchConverter, "رقم الموظف", "الرقم");
                AddColumn(xSearchConverter, "اسم الموظف", "الاسم");
                // No salary field columns are added while _ListFieldsFormatList is still null.
                if (_ListFieldsFormatList != null)
                foreach (KeyValuePair<int, string> kv in _ListFieldsFormatList)
                {
                    // Basic_Salary0 gets a fixed Arabic header; every other field uses its own
                    // value as header, since indexing by kv.Key returns kv.Value.
                    if (kv.Value.Equals("Basic_Salary0"))
                    { AddColumn(xSearchConverter, kv.Value.ToString(), "الاساسي قبل الاحتساب"); }

                    else { AddColumn(xSearchConverter, kv.Value.ToString(), _ListFieldsFormatList[kv.Key]); }
                }
                AddColumn(xSearchConverter, "الاجمالي", "الاجمالي");
                AddColumn(xSearchConverter, "مجموع الاقتطاعات", "مجموع الاقتطاعات");
                AddColumn(xSearchConverter, "الصافي", "الصافي");


            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        /// <summary>
        /// Also called after a successful save, so all three setting grids are rebuilt from fresh
        /// stored values.
        /// </summary>
        private void GetAllSalaryCodes0()
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetAllSalaryCodes0Completed += new EventHandler<PrSalaryTransactionService.GetAllSalaryCodes0CompletedEventArgs>(GetAllSalaryCodes0_Completed);
            _Client.GetAllSalaryCodes0Async();
        }
        private void GetAllSalaryCodes0_Completed(object sender, PrSalaryTransactionService.GetAllSalaryCodes0CompletedEventArgs e)
        {
            try
            {
                // Service codes get serials 200, 210, 220 and so on in reply order, while the
                // fixed entries use 10 to 130, so by default every fixed entry sorts ahead of
                // every service code. With three service codes, the list ends with 16 entries.
                int xSerail = 200;
                _ListSalaryCodes0 = e.Result;
                foreach (PrSalaryCodes _SalaryCode in _ListSalaryCodes0)
                {
                    _SalaryCode.Salary_Code_Num = xSerail;
                    xSerail = xSerail + 10;

                }

                // Fixed entries carry no Salary_Code_Id, so the tax report's id check skips them.
                AddToListSalaryCodes0(10, "رقم الموظف");
                AddToListSalaryCodes0(20, "اسم الموظف");
                AddToListSalaryCodes0(30, "رقم الضمان");
                AddToListSalaryCodes0(40, "الرقم الوطني");
                AddToListSalaryCodes0(50, "الرقم الضريبي");
                AddToListSalaryCodes0(60, "الاساسي قبل الاحتساب");
                AddToListSalaryCodes0(70, "الاجمالي");
                AddToListSalaryCodes0(80, "مجموع الاقتطاعات");
                AddToListSalaryCodes0(90, "الصافي");
                AddToListSalaryCodes0(100, "COST_CENTER_NAME_A");
                AddToListSalaryCodes0(110, "القسم");
                AddToListSalaryCodes0(120, "DEP_NAME");
                AddToListSalaryCodes0(130, "BRANCH_NAME");
                // The three setting requests run in parallel, and each completion rebuilds only
                // its own grid.
                GetRepSettingD1001();
                GetRepSettingD1018();
                GetRepSettingD1184();
            }
            catch (Exception) { throw; }
            finally { }
        }
        /// <summary>
        /// Appends a fixed entry with only the Arabic name and number set.
        /// </summary>
        private void AddToListSalaryCodes0(Int32 xNum, String xNameA)
        {
            PrSalaryCodes _SalaryCode = new PrSalaryCodes();
            _SalaryCode.Salary_Name_A = xNameA;
            _SalaryCode.Salary_Code_Num = xNum;
            _ListSalaryCodes0.Add(_SalaryCode);
        }
        #region SET_UP_REP_1184_REALY
        /// <summary>
        /// Requests the stored column settings of report 1184, which feed dg5.
        /// </summary>
        private void GetRepSettingD1184()
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetRepReportsSettingDCompleted += new EventHandler<PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs>(GetRepReportsSettingD1184_Completed);
            _Client.GetRepReportsSettingDAsync(1184);
        }
         private void GetRepReportsSettingD1184_Completed(object sender, PrSalaryTransactionService.GetRepReportsSettingDCompletedEventArgs e)
        {
            try
            {
                _ListRepSettingD1184 = e.Result;
                ListDg5();
            }
            catch (Exception) { throw; }
            finally { }
        }
        #endregion SET_UP_REP_1184_REALY

        /// <summary>
        /// Adds a read-only, one-way text column. The binding has no Path, so the whole row
        /// dictionary goes to the converter with fieldName as the parameter telling it which value
        /// to show. The digit StringFormat applies unless the field name is exactly EMP_NUM or
        /// EMP_NAME.
        /// </summary>
        private void AddColumn(HSearchConverter xSearchConverter, String fieldName, String header)
        {
            DataGridTextColumn col = new DataGridTextColumn();
            col.IsReadOnly = true;
            col.Binding = new Binding();
            col.Binding.Converter = xSearchConverter;
            col.Binding.ConverterParameter = fieldName;
            col.Binding.Mode = BindingMode.OneWay;
            col.Header = header;
            if (!fieldName.Equals("EMP_NUM") && !fieldName.Equals("EMP_NAME"))
            { col.Binding.StringFormat = CommonValues.DigitFormat; }

            dg1.Columns.Add(col);
        }
        /// <summary>
        /// The parameter shadows the dg1 field, so whichever grid is passed is emptied by removing
        /// index 0 until no columns remain.
        /// </summary>
        private void dgRemoveColumns(DataGrid dg1)
        {
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }
        /// <summary>
        /// The columns and data are loaded once the field list that GetFieldsOfGrid is fetching
        /// has returned.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            // The flag must be set before the request starts so the completion handler sees it.
            xCalculatePending = true;
            GetFieldsOfGrid();
        }
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // After the first event, a year change only refreshes the field list; dg1 is rebuilt
            // only after Calculate.
            if (notFirstTimeYear) { GetFieldsOfGrid(); }
            else { notFirstTimeYear = true; }
        }
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeMonth) { GetFieldsOfGrid(); }
            else { notFirstTimeMonth = true; }
        }
        /// <summary>
        /// Printing requires rows from a prior Calculate; null and empty lists both show the same
        /// message.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (_ListSalaryMonthly == null) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; }
            else { if (_ListSalaryMonthly.Count == 0) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; } }

            PrinPdfArbic();
        }
        /// <summary>
        /// GetDataOfGrid only starts an asynchronous reload, and the report is posted right after
        /// without waiting for it. The report page works from the posted parameters. Grouping index
        /// 2 selects the sections report.
        /// </summary>
        private void PrinPdfArbic()
        {
            GetDataOfGrid();
            if (cmbDepSec.SelectedIndex == 2) { PrintReportSec(); }
            else { PrintReport(0, "MONTHLY"); }
        }


        /// <summary>
        /// Renumbers the rows in their current serial order as 10, 20, 30 and so on; for example,
        /// serials 60, 10 and 200 become 20, 10 and 30. Zero or null font sizes become 7. The list
        /// is then sent with the report id. The renumbering changes the objects the grid shows.
        /// </summary>
        private void SaveRepSettingD(ObservableCollection<RepReportsSettingD> vListRepSetting, decimal vRepId)
        {
            int vSerial = 10;
            foreach (RepReportsSettingD _RepSetting in vListRepSetting.OrderBy(x => x.Repd_Set_Serial))
            {
                _RepSetting.Repd_Set_Serial = vSerial;
                vSerial = vSerial + 10;
                if (ToolsShare.Nvl(_RepSetting.Repd_Set_Font_Size, 0d) == 0d) { _RepSetting.Repd_Set_Font_Size = 7; }
                if (ToolsShare.Nvl(_RepSetting.Repd_Set_Is_Summation_Font_Size, 0d) == 0d) { _RepSetting.Repd_Set_Is_Summation_Font_Size = 7; }
                if (ToolsShare.Nvl(_RepSetting.Repd_Set_Table_Header_Font_Size, 0d) == 0d) { _RepSetting.Repd_Set_Table_Header_Font_Size = 7; }
                // If any size is still zero, the method returns before the busy indicator or any
                // request.
                if (ToolsShare.Nvl(_RepSetting.Repd_Set_Font_Size,0) == 0 || ToolsShare.Nvl(_RepSetting.Repd_Set_Is_Summation_Font_Size, 0) == 0 
                    || ToolsShare.Nvl(_RepSetting.Repd_Set_Table_Header_Font_Size, 0) == 0)
                    { MessageBoxPopUp.Show(RENVAREXMessages.Font_Size_Must_Be_Greater_Than_Zero); return; }
            }
            MybusyIndicator.IsBusy = true;
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.SaveRepSettingDCompleted += new EventHandler<PrSalaryTransactionService.SaveRepSettingDCompletedEventArgs>(SaveRepSettingD_Completed);
            // The reply goes to SaveRepSettingD_Completed, which reloads the codes and rebuilds
            // all three setting grids.
            _Client.SaveRepSettingDAsync(vListRepSetting, vRepId);
        }
        #region SET_UPP_REP_108
        /// <summary>
        /// Requests the paper orientation stored for one report, turning the busy indicator on.
        /// </summary>
        private void GetRepSettingM(decimal vRepId)
        {
            if (!MybusyIndicator.IsBusy) { MybusyIndicator.IsBusy = true; }
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.GetRepSettingMCompleted += new EventHandler<PrSalaryTransactionService.GetRepSettingMCompletedEventArgs>(GetRepSettingM_Completed);
            _Client.GetRepSettingMAsync(vRepId);
        }
        /// <summary>
        /// The reply's Rep_Set_Id picks the check box to update, so the 1018 and 1184 replies can
        /// arrive in either order. A null reply cannot be tied to a report, so it clears both
        /// boxes.
        /// </summary>
        private void GetRepSettingM_Completed(object sender, PrSalaryTransactionService.GetRepSettingMCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (e.Result.Rep_Set_Id == 1018) { chkPaperOrintation.IsChecked = ToolsShare.NvlIntToBool(e.Result.Rep_Set_Paper_Orientation, false); }
                    else if (e.Result.Rep_Set_Id == 1184) { chkPaperOrintationRealy.IsChecked = ToolsShare.NvlIntToBool(e.Result.Rep_Set_Paper_Orientation, false); }
                }
                else
                {
                    chkPaperOrintation.IsChecked = false;
                    chkPaperOrintationRealy.IsChecked = false;
                }

            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        #endregion

        #region SET_UPP_REP_109
        /// <summary>
        /// Report 1184 takes its orientation from the Realy check box and any other id from
        /// chkPaperOrintation; checked is sent as 1, otherwise 0.
        /// </summary>
        private void SaveRepSettingM(decimal vRepId)
        {
            MybusyIndicator.IsBusy = true;
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.SaveRepSettingMCompleted += new EventHandler<PrSalaryTransactionService.SaveRepSettingMCompletedEventArgs>(SaveRepSettingM_Completed);
            _Client.SaveRepSettingMAsync(ToolsShare.NvlBoolToInt(vRepId == 1184 ? chkPaperOrintationRealy.IsChecked : chkPaperOrintation.IsChecked, 0), vRepId);
        }

        private void SaveRepSettingM_Completed(object sender, PrSalaryTransactionService.SaveRepSettingMCompletedEventArgs e)
        {
            // Only a reply other than "OK" is shown. The busy indicator is left for
            // SaveRepSettingD_Completed to clear.
            if (!e.Result.Equals("OK")) { MessageBoxPopUp.Show(e.Result); }
        }



        #endregion
        /// <summary>
        /// Shows the server's reply, then reloads the codes, which re-requests all three reports
        /// and rebuilds dg2, dg4 and dg5 with the saved values.
        /// </summary>
        private void SaveRepSettingD_Completed(object sender, PrSalaryTransactionService.SaveRepSettingDCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp.Show(e.Result);
                GetAllSalaryCodes0();
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        private void SaveRepSetting_Completed(object sender, PrSalaryTransactionService.SaveRepSettingDCompletedEventArgs e)
        {
            GetFieldsOfGrid();
            try
            { }
            finally
            {
                if (cmbDepSec.SelectedIndex == 2) { PrintReportSec(); }
                else { PrintReport(0, "MONTHLY"); }
            }
        }
        /// <summary>
        /// Builds the report URL from the current filters as name=value pairs. The "r" value uses
        /// the current ticks, so each URL differs. RepType picks the check box that supplies Lng:
        /// MONTHLY, SLIP and SLIP_WO_ZERO each have their own, and other types such as SALARY_ATT
        /// and COMPANY_REP send 0. Values are appended without URL encoding.
        /// </summary>
        private void PrintReport(int mode, String RepType)
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement body = Doc.Body;
            StringBuilder targetURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            targetURL.AppendFormat("{0}={1}&", "RepScreen", "RepSalaryMonthlyList");
            targetURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "SalaryZeroFlag", ToolsShare.Nvl(cmbSalaryZeroFlag.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "ChkDepFlag", ToolsShare.NvlBoolToInt(chkDepFlag.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "chkCodeZero", ToolsShare.NvlBoolToInt(chkCodeZero.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "Job_Id", ToolsShare.Nvl(cmbJobId.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Branch_Id", ToolsShare.Nvl(cmbBranchs.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Cost_Center_Id", ToolsShare.Nvl(cmbCostCenter.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedIndex, 0));
            if (RepType.Equals("MONTHLY")) { targetURL.AppendFormat("{0}={1}&", "Lng", ToolsShare.NvlBoolToInt(chkEngArb.IsChecked, 0)); }
            else if (RepType.Equals("SLIP")) { targetURL.AppendFormat("{0}={1}&", "Lng", ToolsShare.NvlBoolToInt(chkSlip.IsChecked, 0)); }
            else if (RepType.Equals("SLIP_WO_ZERO")) { targetURL.AppendFormat("{0}={1}&", "Lng", ToolsShare.NvlBoolToInt(chkSlipWOZero.IsChecked, 0)); }
            else { targetURL.AppendFormat("{0}={1}&", "Lng", 0); }
            targetURL.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            targetURL.AppendFormat("{0}={1}&", "Dep_Sec", ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkPDFExcel.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "RepType", RepType);



            // Drops the trailing '&' left by the last pair.
            targetURL.Remove(targetURL.Length - 1, 1);
            // Opens the report in a new window through a temporary POST form. The form is appended
            // to the body so it can be submitted, then removed. The parameters travel in the
            // action's query string, since the form has no fields.
            HtmlElement frm = Doc.CreateElement("form");
            frm.SetAttribute("action", targetURL.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            targetURL.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        /// <summary>
        /// Sections report with a smaller parameter set; unlike PrintReport it sends no Lng, order
        /// or zero-salary flag.
        /// </summary>
        private void PrintReportSec()
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement body = Doc.Body;
            StringBuilder targetURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            targetURL.AppendFormat("{0}={1}&", "RepScreen", "SalaryMonthlySec");
            targetURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            targetURL.AppendFormat("{0}={1}&", "Job_Id", ToolsShare.Nvl(cmbJobId.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Branch_Id", ToolsShare.Nvl(cmbBranchs.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "ChkDepFlag", ToolsShare.NvlBoolToInt(chkDepFlag.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkPDFExcel.IsChecked, 0));
            targetURL.Remove(targetURL.Length - 1, 1);
            HtmlElement frm = Doc.CreateElement("form");
            frm.SetAttribute("action", targetURL.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            targetURL.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        /// <summary>
        /// Book report whose IsToExcel comes from the mode argument rather than a check box; the
        /// only shown caller passes 0.
        /// </summary>
        private void PrintReportBook(int mode, String RepType)
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement body = Doc.Body;
            StringBuilder targetURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            targetURL.AppendFormat("{0}={1}&", "RepScreen", "SalaryMonthlyBook");
            targetURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            targetURL.AppendFormat("{0}={1}&", "IsToExcel", mode);
            targetURL.AppendFormat("{0}={1}&", "RepType", RepType);



            targetURL.Remove(targetURL.Length - 1, 1);
            HtmlElement frm = Doc.CreateElement("form");
            frm.SetAttribute("action", targetURL.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            targetURL.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        private void btnSlip_Click(object sender, RoutedEventArgs e)
        {
            if (_ListSalaryMonthly == null) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; }
            else { if (_ListSalaryMonthly.Count == 0) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; } }
            // Sent as RepType SLIP, so Lng comes from chkSlip.
            PrintReport(0, "SLIP");
        }
        private void btnAtt_Click(object sender, RoutedEventArgs e)
        {
            // These report buttons do not check for loaded rows before posting.
            PrintReport(0, "SALARY_ATT");
        }
        private void btnCompanyRep_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(0, "COMPANY_REP");
        }
        /// <summary>
        /// Asks for confirmation first, and only a DialogResult of true continues. The transfer
        /// then sends the year, month and selected department or section id, 0 for all.
        /// </summary>
        private void btnSalaryToInvoice_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.AllOldDataWillBeDeleted, Buttons.OkCancel);
            xMsg.Closed += new EventHandler(delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {
                    MybusyIndicator.IsBusy = true;
                    try
                    {

                        var svcSalaryT = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                        svcSalaryT.SalaryToInvoiceCompleted += new EventHandler<PrSalaryTransactionService.SalaryToInvoiceCompletedEventArgs>(SalaryToInvoice_Completed);
                        svcSalaryT.SalaryToInvoiceAsync(
                        ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
                    }
                    catch (Exception) { throw; }
                }
            });
            xMsg.DialogResult.ToString();
        }
        /// <summary>
        /// The completion only clears the busy indicator; the reply's content is not examined.
        /// </summary>
        private void SalaryToInvoice_Completed(object sender, PrSalaryTransactionService.SalaryToInvoiceCompletedEventArgs e)
        {
            try
            {
            }
            finally { MybusyIndicator.IsBusy = false; }
        }
        private void btnInvoiceBook_Click(object sender, RoutedEventArgs e)
        {
            PrintReportBook(0, "INVOICE_BOOK");
        }


        /// <summary>
        /// Refills the name combo for the chosen grouping and marks the id 0 entry with the
        /// matching "all" label. Index 0 disables the combo. Early events before the lookups load
        /// are ignored.
        /// </summary>
        private void cmbDepSec_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (listCombos == null) { return; }
            if (ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0) == 2)
            {
                Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_SECTIONS");
                listCombos.Where(x => x.id == 0 && x.tableName.Equals("HR_SECTIONS")).First().nameA = "جميع الاقسام";
                cmbDepSecName.IsEnabled = true;
            }
            else if (ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0) == 1)
            {
                Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                listCombos.Where(x => x.id == 0 && x.tableName.Equals("HR_DEPARTMENTS")).First().nameA = "جميع الدوائر";
                cmbDepSecName.IsEnabled = true;
            }
            else if (ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0) == 0)
            {
                cmbDepSecName.IsEnabled = false;
            }
            // Resets the name combo to id 0 in every branch, including the disabled one, so no
            // stale id from a previous grouping is sent.
            cmbDepSecName.SelectedValue = decimal.Zero;
        }
        private void btnSalarySetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves dg2 as report 1001; no paper orientation is saved for this report.
            SaveRepSettingD(_ListRepSettingD_dg2, 1001);
        }

        private void btnSlipSetting_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg2_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            dg2IsChange = true;
        }

        private void cmbJobId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
         
        }

        private void chkSlip_Unchecked(object sender, RoutedEventArgs e)
        {
            // The slip button label follows chkSlip, which also picks the slip's Lng value in
            // PrintReport.
            btlSlip.Text = "سليب ع";
        }

        private void chkSlip_Checked(object sender, RoutedEventArgs e)
        {
            btlSlip.Text = "Slip E";
        }

        private void btnSlipWOZero_Click(object sender, RoutedEventArgs e)
        {
            // Sent as RepType SLIP_WO_ZERO, so Lng comes from chkSlipWOZero.
            PrintReport(0, "SLIP_WO_ZERO");
        }

        private void chkSlipWOZero_Unchecked(object sender, RoutedEventArgs e)
        {
            btlSlipWOZero.Text = "طباعة ع";
        }

        private void chkSlipWOZero_Checked(object sender, RoutedEventArgs e)
        {
            btlSlipWOZero.Text = "Print E";
        }

        private void btnTaxRep_Click(object sender, RoutedEventArgs e)
        {
            if (_ListSalaryMonthly == null) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; }
            else { if (_ListSalaryMonthly.Count == 0) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; } }
            StringBuilder xMsg = new StringBuilder();
            xMsg.AppendLine("هذا التقرير اذا تم اختيار البندة سوف تظهر بالتقرير ");
            xMsg.AppendLine("اذا كانت علاوة تظهر في الاجمالي اذا كانت اقتطاع تظهر في الاقتطاعات ");
            
            lock(this){ MessageBoxPopUp.Show(xMsg.ToString()); }
                
        
            // Builds the ids of salary codes shown as visible in dg4, seeded with -1 so the list
            // is never empty. For example, visible codes 5 and 9 give "-1,5,9".
            String xCodeIds="-1";
            foreach (PrSalaryCodes xPrSalaryCodes in _ListSalaryCodes0)
            {
                foreach (RepReportsSettingD xRepReportsSettingD in _ListRepSettingD_dg4)
                {
                    // Only service codes have a positive id; the fixed entries are skipped.
                    if (ToolsShare.Nvl(xPrSalaryCodes.Salary_Code_Id, 0) > 0)
                    {
                        // Matches on dg4's display name, so a code whose display name was changed
                        // in dg4 no longer matches its Arabic salary name and is left out.
                        if (xRepReportsSettingD.Repd_Set_Col_Visiable == 1 && xPrSalaryCodes.Salary_Name_A.Equals(xRepReportsSettingD.Repd_Set_Display_Name_A))
                        {
                            xCodeIds = xCodeIds + "," + xPrSalaryCodes.Salary_Code_Id; break;
                        }

                    }
                }

            }
            // A checked chkTaxRep sends IsToExcel 1, which is why its handlers switch the icon to
            // Excel.
            TaxRep(ToolsShare.NvlBoolToInt(chkTaxRep.IsChecked, 0), xCodeIds);
        }
        #region TAX_REP
        /// <summary>
        /// Tax report post, built the same way as PrintReport, with the collected code ids added as
        /// CodeIds.
        /// </summary>
        private void TaxRep(int mode, String vCodeIds)
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement body = Doc.Body;
            StringBuilder targetURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            targetURL.AppendFormat("{0}={1}&", "RepScreen", "RepSalaryTax");
            targetURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "SalaryZeroFlag", ToolsShare.Nvl(cmbSalaryZeroFlag.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "ChkDepFlag", ToolsShare.NvlBoolToInt(chkDepFlag.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "chkCodeZero", ToolsShare.NvlBoolToInt(chkCodeZero.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "Job_Id", ToolsShare.Nvl(cmbJobId.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Branch_Id", ToolsShare.Nvl(cmbBranchs.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedIndex, 0));

            targetURL.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            targetURL.AppendFormat("{0}={1}&", "Dep_Sec", ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "CodeIds", ToolsShare.Nvl(vCodeIds, ""));
            targetURL.AppendFormat("{0}={1}&", "IsToExcel", mode);



            targetURL.Remove(targetURL.Length - 1, 1);
            HtmlElement frm = Doc.CreateElement("form");
            frm.SetAttribute("action", targetURL.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            targetURL.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        #endregion TAX_REP

        private void chkTaxRep_Unchecked(object sender, RoutedEventArgs e)
        {
            // The icon and label follow chkTaxRep, which decides the tax report's IsToExcel.
            imgTax.Source = _imgPDF;
            btlTaxRep.Text = "تقرير الضريبة";
        }

        private void chkTaxRep_Checked(object sender, RoutedEventArgs e)
        {
            imgTax.Source = _imgExcel;
            btlTaxRep.Text = "اكسل تقرير الضريبة";
        }

        private void btnSalarySetting4_Click(object sender, RoutedEventArgs e)
        {
            // The rows and the orientation are saved by two parallel requests, and the orientation
            // is sent even when the rows fail the font-size check and are not sent.
            SaveRepSettingD(_ListRepSettingD_dg4, 1018);
            SaveRepSettingM(1018);
        }

        private void dg4_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
             dg4IsChange = true;
        }

          private void dg5_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            dg5IsChange = true;
        }

        private void chkPDFExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            // The PDF/Excel and language check boxes together set the print label across four
            // combinations, while the icon follows only PDF/Excel.
            imgPrint.Source = _imgPDF;
            if (ToolsShare.NvlBoolToInt(chkEngArb.IsChecked, 0) == 0) { btlPrint.Text = "طباعة"; }
            else { btlPrint.Text = "Print"; }
        }

        private void chkPDFExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgExcel;
            if (ToolsShare.NvlBoolToInt(chkEngArb.IsChecked, 0) == 0) { btlPrint.Text = "اكسل"; }
            else { btlPrint.Text = "Excel"; }
        }

        private void chkEngArb_Unchecked(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.NvlBoolToInt(chkPDFExcel.IsChecked, 0) == 0) { btlPrint.Text = "طباعة"; imgPrint.Source = _imgPDF; }
            else { btlPrint.Text = "اكسل"; imgPrint.Source = _imgExcel; }
        }

        private void chkEngArb_Checked(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.NvlBoolToInt(chkPDFExcel.IsChecked, 0) == 0) { btlPrint.Text = "Print"; imgPrint.Source = _imgPDF; }
            else { btlPrint.Text = "Excel"; imgPrint.Source = _imgExcel; }
        }

        private void btnPrintRealy_Click(object sender, RoutedEventArgs e)
        {
            // The real monthly report first checks on the server that report 1184's main setting
            // exists.
            if (_ListSalaryMonthly == null) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; }
            else { if (_ListSalaryMonthly.Count == 0) { MessageBox.Show(RENVAREXMessages.Calculate_The_Month_Or_Press_Execute); return; } }

            TestIfExistRepMain(1184);
        }
        /// <summary>
        /// The busy indicator is set after the request starts; the completion clears it.
        /// </summary>
        private void TestIfExistRepMain(decimal vId)
        {
            var _Client = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            _Client.TestIfExistRepMainCompleted += new EventHandler<PrSalaryTransactionService.TestIfExistRepMainCompletedEventArgs>(TestIfExistRepMain_Completed);
            _Client.TestIfExistRepMainAsync(vId);
            if (!MybusyIndicator.IsBusy) { MybusyIndicator.IsBusy = true; }
        }
        private void TestIfExistRepMain_Completed(object sender, PrSalaryTransactionService.TestIfExistRepMainCompletedEventArgs e)
        {
            try
            {
                // "OK" opens the report, and any other reply text is shown to the user.
                if (!e.Result.Equals("OK")) { MessageBoxPopUp.Show(e.Result); }
                else { PrintRealy(); }
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        /// <summary>
        /// Real monthly report post. Language and PDF/Excel come from the Realy check boxes, not
        /// the ones used by the monthly print.
        /// </summary>
        private void PrintRealy()
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement body = Doc.Body;
            StringBuilder targetURL = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            targetURL.AppendFormat("{0}={1}&", "RepScreen", "RepSalaryMonthlyRealy");
            targetURL.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "SalaryZeroFlag", ToolsShare.Nvl(cmbSalaryZeroFlag.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "ChkDepFlag", ToolsShare.NvlBoolToInt(chkDepFlag.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "Job_Id", ToolsShare.Nvl(cmbJobId.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Branch_Id", ToolsShare.Nvl(cmbBranchs.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "Cost_Center_Id", ToolsShare.Nvl(cmbCostCenter.SelectedValue, 0));
            targetURL.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "Lng", ToolsShare.NvlBoolToInt(chkEngArbRealy.IsChecked, 0));
            targetURL.AppendFormat("{0}={1}&", "Dep_Id", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            targetURL.AppendFormat("{0}={1}&", "Dep_Sec", ToolsShare.Nvl(cmbDepSec.SelectedIndex, 0));
            targetURL.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.NvlBoolToInt(chkPDFExcelRealy.IsChecked, 0));



            targetURL.Remove(targetURL.Length - 1, 1);
            HtmlElement frm = Doc.CreateElement("form");
            frm.SetAttribute("action", targetURL.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            targetURL.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }

        private void chkPDFExcelRealy_Unchecked(object sender, RoutedEventArgs e)
        {
            // The label reflects the language box and the icon the PDF/Excel box, mirroring the
            // monthly print toggles.
            imgPrintRealy.Source = _imgPDF;
            if (ToolsShare.NvlBoolToInt(chkEngArbRealy.IsChecked, 0) == 0) { btlPrintRealy.Text = "شهري فعلي"; }
            else { btlPrintRealy.Text = "Monthly Realy"; }
        }

        private void chkPDFExcelRealy_Checked(object sender, RoutedEventArgs e)
        {
            imgPrintRealy.Source = _imgExcel;
            if (ToolsShare.NvlBoolToInt(chkEngArbRealy.IsChecked, 0) == 0) { btlPrintRealy.Text = "شهري  فعلي"; }
            else { btlPrintRealy.Text = "Realy Monthly"; }
        }

        private void chkEngArbRealy_Unchecked(object sender, RoutedEventArgs e)
        {
            // The language toggle sets the label directly and restores the icon from the PDF/Excel
            // box.
            btlPrintRealy.Text = " شهري فعلي";
            if (ToolsShare.NvlBoolToInt(chkPDFExcelRealy.IsChecked, 0) == 0) { imgPrintRealy.Source = _imgPDF; }
            else { imgPrintRealy.Source = _imgExcel; }
        }

        private void chkEngArbRealy_Checked(object sender, RoutedEventArgs e)
        {
            btlPrintRealy.Text = "Monthly Realy";
            if (ToolsShare.NvlBoolToInt(chkPDFExcelRealy.IsChecked, 0) == 0) { imgPrintRealy.Source = _imgPDF; }
            else { imgPrintRealy.Source = _imgExcel; }
        }

        private void btnSalarySetting5_Click(object sender, RoutedEventArgs e)
        {
            // Saves dg5 and report 1184's orientation in parallel, as the dg4 save does for 1018.
            SaveRepSettingD(_ListRepSettingD_dg5, 1184);
            SaveRepSettingM(1184);
        }
 

        
    }

}
