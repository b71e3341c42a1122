/*
 * Builds a monthly overtime report grid for a selected year and month and sends the same filters
 * to a server report page for printing or export. Startup is a chain of async service calls: month
 * codes, then grid columns, then department and branch combos, then the special setting, which
 * finally clears the busy indicator. Execute rebuilds the columns, optionally checks for duplicate
 * overtime, then loads rows; the type combo's index chooses between a per-day overtime report,
 * optionally marked with absence and vacation days, and a salary-joined report. Calculate checks
 * the month is open and every employee is ready, runs the server calculation, then reloads the
 * grid. Each step starts the next from its completion handler, so the order of calls is fixed by
 * those handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using System.Xml.Linq;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.RefFillComboEntityService;
using System.ComponentModel;
using RENVAREX.Entities.PR;
using System.IO;
using System.Windows.Browser;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SerSServeService;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgOvertimeRep : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the last non-null reply of GetSalaryMonthCodes for the selected year and month;
        /// each successful reply replaces it.
        /// </summary>
        Dictionary<int, string> fieldsFormatList = null;

        /// <summary>
        /// The first SelectionChanged of each combo only sets its flag; every later one recomputes
        /// the picker dates and restarts the month-codes chain.
        /// </summary>
        private bool notFirstTimeYear = false;
        private bool notFirstTimeMonth = false;

        private Companies _Companies;
        private ObservableCollection<ComboEntity> listCombos;


        /// <summary>
        /// Rows of the per-day overtime report; each row maps a column name such as EMP_NUM or
        /// EMP_ID, or a day number "1" to "31", to its string value.
        /// </summary>
        private ObservableCollection<Dictionary<String, String>> _ListOVther;
        /// <summary>
        /// Page mode passed by the caller; 2 hides the calculate button in the constructor, though
        /// the special-setting reply later sets that button's visibility from the setting.
        /// </summary>
        int _Mode = 1;

        /// <summary>
        /// First and last day of the starting month as yyyyMMdd strings; they are set only in the
        /// constructor and not on later combo changes.
        /// </summary>
        string xDateFrom, xDateTo;

        /// <summary>
        /// Vacations and absences used by FillAbsent; it starts empty and is reset to empty
        /// whenever absences are not requested.
        /// </summary>
        private ObservableCollection<HrVacations> _ListHrVacationsAbsentHolyDay = new ObservableCollection<HrVacations>();
        PrSpecialSetting _PrSpecialSetting;

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// The constructor fills the combos, computes the month range, changes the thread culture,
        /// and then starts two independent async requests: company info, and the month-codes chain
        /// that ends by clearing the busy indicator.
        /// </summary>
        public pgOvertimeRep(int mode)
        {
            InitializeComponent();
            _Mode = mode;
            // Years run from ten before to ten after the current year, and months from 1 to 12,
            // both stored as plain strings so the SelectedValue strings set below match an item.
            for (int vI = 1; vI <= 12; vI++)
            {
                cmbMonth.Items.Add(vI.ToString());
            }
            for (int vI = -10; vI <= 10; vI++)
            {
                cmbYear.Items.Add(((DateTime.Today).Date.Year + vI).ToString());

            }
            cmbYear.SelectedValue = (DateTime.Today).Date.Year.ToString();
            cmbMonth.SelectedValue = (DateTime.Today).Date.Month.ToString();
            dtpDateTo.SelectedDateFormat = DatePickerFormat.Long;
            // Sets both pickers to the first and last day of the selected month before any column
            // or data request reads them.
            CalculateDateTo();
            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            // The date is built as a number, then parsed: year 2024, month 3 gives 2024*100+3 =
            // 202403, then "20240301". A month below 10 needs no padding because it is added to
            // year*100. The decimal product keeps scale 0, so no fraction appears in the text.
            DateTime xFirstDate = DateTime.ParseExact(((year * (Decimal)100) + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // The last day comes from adding a month and stepping back one day, e.g. 2024-02-01
            // becomes 2024-03-01, then 2024-02-29.
            DateTime xSecondDate = xFirstDate.AddMonths(1).AddDays(-1);
            xDateFrom = xFirstDate.Date.ToString("yyyyMMdd");
            xDateTo = xSecondDate.Date.ToString("yyyyMMdd");



            // The index order matters: 0 and 1 load the per-day report as NORMAL or POINT, 2 and 3
            // load the salary-joined report, and printing and calculation also branch on these
            // indexes.
            cmbOTType.Items.Add("اضافي عادي");
            cmbOTType.Items.Add("اضافي نقاط");
            cmbOTType.Items.Add("اضافي مع راتب");
            cmbOTType.Items.Add("اضافي 2");
            cmbOTType.SelectedIndex = 0;


            // The culture is cloned first so it can be edited, then changed for the whole UI
            // thread: three currency decimals with "/" as separator and a yyyy/MM/dd short date
            // pattern apply to all later formatting here.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


            if (_Mode == 2)
            {
                btnCalculate.Visibility = System.Windows.Visibility.Collapsed;
            }

            // The company info request is not tied to the rest of the chain; its reply only stores
            // the result.
            svcSServeClient serClient = RenvarexWcfFactory.Create<svcSServeClient>();
            serClient.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            serClient.GetCompanyInfoAsync();

            // Busy stays on until GetPrSpecialSetting_Completed, the last step of the chain
            // started here.
            MybusyIndicator.IsBusy = true;
            GetFieldsOfGrid();
        }

        #region Connections
        /// <summary>
        /// Asks for both department and branch lookup lists in one request; each entry gives a
        /// table name, the id column and the display column.
        /// </summary>
        private void GetComboes()
        {
            try
            {

                ObservableCollection<ComboEntityParameter> xListWanted = new ObservableCollection<ComboEntityParameter>();
                xListWanted.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
                xListWanted.Add(Tools.AddCombo("HR_BRANCHES", "Branch_Id", "Branch_Name_A"));


                svcFillComboEntityClient fillClient = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
                fillClient.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
                fillClient.FillComboEntityAsync(xListWanted);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills both combos from the reply and selects the decimal value 0 in each; the finally
        /// block keeps the chain going to LoadSpecialSetting even when filling fails.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbDepName, listCombos, "HR_DEPARTMENTS");
                Tools.PrepareCombo(cmbBranchName, listCombos, "HR_BRANCHES");

                // Decimal 0 is used because the combo values are decimals; it is the same default
                // the report calls fall back to through Nvl.
                cmbDepName.SelectedValue = 0m;
                cmbBranchName.SelectedValue = 0m;
            }
            catch
            {
                throw;
            }
            finally
            {
                LoadSpecialSetting();
            }
        }

        /// <summary>
        /// Requests the payroll special setting with 30-minute send and receive timeouts.
        /// </summary>
        private void LoadSpecialSetting()
        {
            svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            serviceClient.GetPrSpecialSettingCompleted += new EventHandler<GetPrSpecialSettingCompletedEventArgs>(GetPrSpecialSetting_Completed);
            serviceClient.GetPrSpecialSettingAsync();

        }

        /// <summary>
        /// A null reply is replaced by a new default setting so the flag below can still be read.
        /// The calculate button is visible only when Calculat_OT_Det converts to true, default
        /// false. Errors are swallowed, and finally always clears busy.
        /// </summary>
        private void GetPrSpecialSetting_Completed(object sender, GetPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                }

                if (_PrSpecialSetting.Calculat_OT_Det.NvlIntToBool(false))
                    btnCalculate.Visibility = System.Windows.Visibility.Visible;
                else
                    btnCalculate.Visibility = System.Windows.Visibility.Collapsed;

            }
            catch
            {
            }
            finally
            {

                MybusyIndicator.IsBusy = false;
            }

        }
        /// <summary>
        /// Sets both pickers through their Text to the first of the selected month, then moves the
        /// end picker one month on and one day back, e.g. March 2024 gives 2024-03-01 to
        /// 2024-03-31. Both combos must hold a selection; a year or month of 0 yields a string that
        /// ParseExact cannot read.
        /// </summary>
        private void CalculateDateTo()
        {

            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            DateTime xFirstDate = DateTime.ParseExact(((year * (Decimal)100) + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            dtpDateTo.Text = xFirstDate.ToString();
            dtpDateFrom.Text = xFirstDate.ToString();
            // These two steps read SelectedDate, so they depend on the Text assignment above
            // having produced a parsed date.
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);
        }

        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        /// <summary>
        /// Chooses the data source from the type index. Indexes 2 and 3 load the salary-joined
        /// report filtered by department. The others load the per-day report, first fetching
        /// vacations when absences are requested.
        /// </summary>
        private void GetDataOfGrid()
        {
            if (cmbOTType.SelectedIndex == 2 || cmbOTType.SelectedIndex == 3)
            {

                svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                serviceClient.ListOTWSalaryRepCompleted += new EventHandler<ListOTWSalaryRepCompletedEventArgs>(ListOTWSalaryRep_Completed);
                // Department id defaults to 0 through Nvl; the date range comes from the pickers,
                // not from the year and month combos.
                serviceClient.ListOTWSalaryRepAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), (Decimal)(cmbDepName.SelectedValue.Nvl(0)), 0);
            }
            else
            {


                // The vacation request has 40-minute timeouts, and its reply continues to
                // LoadListOvertimeRep, so FillAbsent always sees the list for the current range.
                if (chbAbsent.IsChecked == true)
                {
                    svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                    serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 40, 0);
                    serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 40, 0);
                    serviceClient.ListHrVacationsAbsentHolyDayCompleted += new EventHandler<ListHrVacationsAbsentHolyDayCompletedEventArgs>(ListHrVacationsAbsentHolyDay_Completed);
                    serviceClient.ListHrVacationsAbsentHolyDayAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    // Clearing the list keeps vacations from an earlier run from being applied to
                    // the new rows.
                    _ListHrVacationsAbsentHolyDay = new ObservableCollection<HrVacations>();
                    LoadListOvertimeRep();
                }
            }
        }

        /// <summary>
        /// Binds the salary-joined rows directly; a null reply leaves the grid as it was, and busy
        /// is cleared either way.
        /// </summary>
        private void ListOTWSalaryRep_Completed(object sender, ListOTWSalaryRepCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {

                    dg1.ItemsSource = e.Result;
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
        /// Stores the vacation list when the reply is not null. The return inside catch does not
        /// skip finally, so the overtime report is requested even after a failure, using whatever
        /// list is held.
        /// </summary>
        private void ListHrVacationsAbsentHolyDay_Completed(object sender, ListHrVacationsAbsentHolyDayCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                    _ListHrVacationsAbsentHolyDay = e.Result;
             }
            catch
            {
                return;
              }
            finally
            {
                LoadListOvertimeRep();
            }
        }
        /// <summary>
        /// Index 0 sends NORMAL and any other index reaching here sends POINT; department and
        /// branch default to decimal 0, and the received checkbox is passed as a bool.
        /// </summary>
        private void LoadListOvertimeRep()
        {
            svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            serviceClient.ListOvertimeRepCompleted += new EventHandler<ListOvertimeRepCompletedEventArgs>(ListOvertimeRep_Completed);
            serviceClient.ListOvertimeRepAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), cmbDepName.SelectedValue.Nvl((Decimal)0), cmbBranchName.SelectedValue.Nvl((Decimal)0), cmbOTType.SelectedIndex == 0 ? "NORMAL" : "POINT", chbReceivedFlag.IsChecked.NvlIntToBool(false));
        }
        /// <summary>
        /// Stores the rows, overwrites day cells with absence marks, shows a prompt, and binds the
        /// grid sorted by EMP_NUM.
        /// </summary>
        private void ListOvertimeRep_Completed(object sender, ListOvertimeRepCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    this._ListOVther = e.Result;

                    FillAbsent();

                    // The OK branch of this prompt does nothing, and Cancel binds the same
                    // ordering that is already set below.
                    MessageBoxPopUp xMsg = new MessageBoxPopUp();
                    xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.Please_Calculate_First, Buttons.OkCancel);
                    xMsg.Closed += (s1, ee) =>
                    {
                        if (xMsg.DialogResult == true)
                        { }
                        else
                        {
                            dg1.ItemsSource = _ListOVther.OrderBy(x => int.Parse(x["EMP_NUM"]));
                        }

                    };

                    // The sort is numeric, so "9" comes before "10"; an EMP_NUM that is not an
                    // integer makes int.Parse throw.
                    dg1.ItemsSource = _ListOVther.OrderBy(x => int.Parse(x["EMP_NUM"]));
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
        /// For each vacation, each report row with the same EMP_ID has its day cells 1 to 31
        /// checked against the vacation's date range. A cell is overwritten only when the vacation
        /// covers that day and lasts at least one full day. Type 5 writes one marker and every
        /// other type writes the other.
        /// </summary>
        private void FillAbsent()
        {
            int xVactionTypeAbsence = 5;
            if (chbAbsent.IsChecked == true)
            {

                foreach (var xVac in _ListHrVacationsAbsentHolyDay)
                {

                    foreach (var xRep in _ListOVther)
                    {
                        if (xRep["EMP_ID"].Nvl(0m) == xVac.Emp_Id.Nvl(0m))
                        {
                            for (int xIndex = 1; xIndex <= 31; xIndex++)
                            {
                                // The day is built as yyyyMMdd from the combos, e.g. 2024, 3 and
                                // day 5 give (202403)*100+5 = 20240305. These eight-digit strings
                                // compare in date order against Vac_Date_From and Vac_Date_To.
                                string xDay = ((((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100) + ToolsShare.Nvl(cmbMonth.SelectedValue, 0))) * 100 + xIndex) + "";
                                if ((xVac.Vac_Date_From.CompareTo(xDay)) <= 0 && (xVac.Vac_Date_To.CompareTo(xDay)) >= 0 && xVac.Vac_Days.Nvl(0d)>=1)
                                {
                                    if (xVac.Vac_Type_Id.Nvl(0) == xVactionTypeAbsence)
                                        xRep[xIndex + ""] = "غ";
                                    else
                                        xRep[xIndex + ""] = "مج";
                                }


                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Requests the salary month codes for the combo year and month; the reply goes on to
        /// rebuild the columns and reload the combos.
        /// </summary>
        public void GetFieldsOfGrid()
        {
            try
            {
                svcSalaryTransactionClient _ClientSalaryTransaction = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                _ClientSalaryTransaction.GetSalaryMonthCodesCompleted += new EventHandler<GetSalaryMonthCodesCompletedEventArgs>(GetSalaryMonthCodesCompleted);
                _ClientSalaryTransaction.GetSalaryMonthCodesAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the new codes and rebuilds the columns only when the reply is not null. The
        /// finally block calls GetComboes, so every year or month change also reloads both combos
        /// and the special setting.
        /// </summary>
        private void GetSalaryMonthCodesCompleted(object sender, GetSalaryMonthCodesCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (fieldsFormatList != null)
                        fieldsFormatList = null;
                    fieldsFormatList = e.Result;
                    PrepareGridFields();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally { GetComboes(); }
        }
        /// <summary>
        /// Rebuilds every grid column for the current type index and picker range. The items source
        /// is cleared before the columns are removed, so no rows stay bound to columns being
        /// removed.
        /// </summary>
        private void PrepareGridFields()
        {
           
           
            if (dg1.Columns.Count > 0)
            {
                dg1.ItemsSource = null;
                dgRemoveColumns(dg1);
            }

            // Casting the nullable dates requires both pickers to hold a date.
            DateTime xFrom = (DateTime)dtpDateFrom.SelectedDate;
            DateTime xTo = (DateTime)dtpDateTo.SelectedDate;

            RENVAREX.Silverlight.Utilities.HSearchConverter xSearchConverter = new RENVAREX.Silverlight.Utilities.HSearchConverter();

            AddColumn(xSearchConverter, "EMP_NUM", "الرقم");
            AddColumn(xSearchConverter, "EMP_NAME", "الاسم");
            // Indexes 2 and 3 share the basic columns; index 2 adds salary, absence and net
            // amounts, and index 3 adds the vacation columns.
            if (cmbOTType.SelectedIndex == 2 || cmbOTType.SelectedIndex == 3)
            {
                AddColumn(xSearchConverter, "SEC_NAME_A", "القسم");
                if (cmbOTType.SelectedIndex == 2)
                {
                    AddColumn(xSearchConverter, "BASIC_SALARY0", "الاساسي");
                    AddColumn(xSearchConverter, "WORKING_DAYS", "ايام العمل");
                }
                AddColumn(xSearchConverter, "TOTAL_NORMAL", "عادي");
                AddColumn(xSearchConverter, "TOTAL_HOLYDAY", "عطل");
                if (cmbOTType.SelectedIndex == 3)
                {
                    AddColumn(xSearchConverter, "VAC_AS_ABSENT", " مغادرات كغياب");
                    AddColumn(xSearchConverter, "VAC_WO_SALARY", " اجازة بدون راتب ");
                    AddColumn(xSearchConverter, "VAC_SICK", " اجازة  مرضية ");
                   
                }
                AddColumn(xSearchConverter, "OT_1", "اكرامية");
                if (cmbOTType.SelectedIndex == 2)
                {
                    AddColumn(xSearchConverter, "VAC_AS_ABSENT", "اجازة كغياب");  
                    
                    AddColumn(xSearchConverter, "ABSENT_DAYS2", " غياب يوم");               
                    AddColumn(xSearchConverter, "OT_AMOUNT_125", "اضافي عادي");                    
                    AddColumn(xSearchConverter, "OT_AMOUNT_15", "اضافي سوبر");
                    AddColumn(xSearchConverter, "WORK_INJURY", "اصابة يوم");
                    AddColumn(xSearchConverter, "WORK_INJURY_VAL", "اصابة مبلغ");
                    AddColumn(xSearchConverter, "AMOUNT_ABSENT", " غياب مبلغ ");
                    
                  
                    AddColumn(xSearchConverter, "OT_AMOUNT_1", "اكرامية");
                    AddColumn(xSearchConverter, "SALARY_TOTAL", "اجمالي المستحق");
                    AddColumn(xSearchConverter, "SALARY_DEDUCTS", "اجمالي الاقتطاعات");
                    AddColumn(xSearchConverter, "ADVANCE_OF_PAY", "سلفة");
                    AddColumn(xSearchConverter, "SALARY_NET", "صافي الراتب");
                }
                else
                {
                    AddColumn(xSearchConverter, "ABSENT_DAYS", "الغياب");
                    AddColumn(xSearchConverter, "WORK_INJURY", "اصابة عمل");
                }

            }
            else
            {
                AddColumn(xSearchConverter, "DEP_NAME", "الدائرة");
                AddColumn(xSearchConverter, "BRANCH_NAME_A", "الفرع");

                // One column per day in the picker range, keyed and titled by the day number to
                // match the row keys FillAbsent writes. For example, 2024-02-01 to 2024-02-29
                // gives columns "1" to "29".
                for (DateTime xDate = xFrom; xDate <= xTo; xDate = xDate.AddDays(1))
                {
                    AddColumn(xSearchConverter, xDate.Day + "", xDate.Day + "");
                }
                AddColumn(xSearchConverter, "OT_1", "اكرامية");
                AddColumn(xSearchConverter, "TOTAL_NORMAL", "عادي");
                AddColumn(xSearchConverter, "TOTAL_HOLYDAY", "عطل");
                AddColumn(xSearchConverter, "TOTAL_OT", " المكافىء");
                AddColumn(xSearchConverter, "OT_AMOUNT", "مبلغ الاضافي");
                AddColumn(xSearchConverter, "BASIC_SALARY", "الاساسي");
            }

        }

        /// <summary>
        /// Adds a read-only, one-way text column. With no binding path, the whole row is handed to
        /// the shared converter, with the field name as its parameter. Every field except EMP_NUM
        /// and EMP_NAME gets the common digit format.
        /// </summary>
        private void AddColumn(RENVAREX.Silverlight.Utilities.HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridTextColumn column = new DataGridTextColumn();
            column.IsReadOnly = true;

            column.Binding = new System.Windows.Data.Binding();
            column.Binding.Converter = xSearchConverter;
            column.Binding.ConverterParameter = fieldName;
            column.Binding.Mode = System.Windows.Data.BindingMode.OneWay;

            column.Header = header;
            if (!fieldName.Equals("EMP_NUM") && !fieldName.Equals("EMP_NAME"))
                column.Binding.StringFormat = CommonValues.DigitFormat;

            dg1.Columns.Add(column);
        }

        /// <summary>
        /// Removes columns from the front until none remain.
        /// </summary>
        void dgRemoveColumns(DataGrid dg1)
        {
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }

        #endregion


        void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (notFirstTimeYear == true)
            {

                CalculateDateTo();
                GetFieldsOfGrid();
            }
            else
            {
                notFirstTimeYear = true;

            }

        }

        void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (notFirstTimeMonth == true)
            {

                CalculateDateTo();
                GetFieldsOfGrid();
            }
            else
            {
                notFirstTimeMonth = true;
            }
        }

        /// <summary>
        /// Columns are rebuilt before loading so they match the chosen type and range. A checked
        /// duplicate box skips the duplicate-overtime check and loads the data at once.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            PrepareGridFields();
            if (chbDuplicate.IsChecked == true)
            {
                GetDataOfGrid();
            }
            else
            {
                TestDouplicateOT();
                
            }
        }
        /// <summary>
        /// Asks the server whether any employee has duplicate overtime in the selected year and
        /// month; the reply decides whether loading goes on.
        /// </summary>
        private void TestDouplicateOT()
        {
            try
            {
                svcSalaryTransactionClient serviceClient1 = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                serviceClient1.TestDouplicateOTCompleted += new EventHandler<TestDouplicateOTCompletedEventArgs>(TestDouplicateOT_Completed);
                serviceClient1.TestDouplicateOTAsync(ToolsShare.Nvl(this.cmbYear.SelectedValue, 0), ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0));
            }
            catch (Exception)
            {
                throw;
            }
          }

        /// <summary>
        /// A non-empty reply holds the affected employee numbers; it is shown in a popup, busy is
        /// cleared and loading stops. A null or blank reply goes on to GetDataOfGrid.
        /// </summary>
        private void TestDouplicateOT_Completed(object sender, TestDouplicateOTCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Nvl("").Trim().Length > 0)
                {
                    MessageBoxPopUp xMsg = new MessageBoxPopUp();

                    xMsg.Show("يجب معالجة حالات الموظفين", "هذه الارقام لها عمل اضافي مكرر"+"\n"
                        + e.Result
                        , Buttons.Ok, 300, 200, 1);

                    MybusyIndicator.IsBusy = false;
                    return;
                     
                }
                else
                    GetDataOfGrid();
             }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calculation starts by checking whether the selected month is closed; the later steps
        /// follow from the completion handlers.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            int xYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int xMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.GetCloseMonthCompleted += new EventHandler<GetCloseMonthCompletedEventArgs>(GetCloseMonth_Completed);
            serviceClient.GetCloseMonthAsync(xYear, xMonth);
        }

        /// <summary>
        /// A closed month stops here with busy cleared; otherwise every employee is checked before
        /// calculating. The check takes month before year, unlike GetCloseMonth.
        /// </summary>
        private void GetCloseMonth_Completed(object sender, GetCloseMonthCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MessageBox.Show("MONTH_IS_CLOSED");
                MybusyIndicator.IsBusy = false;
                return;
            }
            int xYear = ToolsShare.Nvl(this.cmbYear.SelectedValue, 0);
            int xMonth = ToolsShare.Nvl(this.cmbMonth.SelectedValue, 0);

            svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            serviceClient.TestAllEmployeesForOTCompleted += new EventHandler<TestAllEmployeesForOTCompletedEventArgs>(TestAllEmployeesForOT_Completed);
            serviceClient.TestAllEmployeesForOTAsync(xMonth, xYear);
        }

        /// <summary>
        /// Any entry in the reply stops the calculation and lists each value on its own line; an
        /// empty dictionary goes on to calculateSalary.
        /// </summary>
        private void TestAllEmployeesForOT_Completed(object sender, TestAllEmployeesForOTCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    Dictionary<decimal, string> listEmp = e.Result;
                    if (listEmp.Count > 0)
                    {
                        string txt = "";
                        foreach (KeyValuePair<decimal, string> item in listEmp)
                        {
                            txt = txt + " " + item.Value + "\n";
                        }
                        MessageBox.Show(txt);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }
                    calculateSalary();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shared completion handler for both calculation calls. On error it shows the message and
        /// clears busy; on success it confirms and reloads the grid, whose load reply then clears
        /// busy.
        /// </summary>
        private void calculatesalaryOT_Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                MybusyIndicator.IsBusy = false;
                return;
            }
            MessageBoxPopUp.Show("تم الاحتساب");
             GetDataOfGrid();
        }
        /// <summary>
        /// Calculations get timeouts of two hours and twenty minutes, and the grid is emptied
        /// first. Indexes 0 and 2 run the same calculation, 1 runs the other-deduct one, and 3
        /// calculates nothing and only reloads.
        /// </summary>
        private void calculateSalary()
        {
            svcSalaryTransactionClient serviceClient = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
            dg1.ItemsSource = null;
            int xYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int xMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            if (cmbOTType.SelectedIndex == 0)
            {
                serviceClient.calculatesalaryOTCompleted += new EventHandler<AsyncCompletedEventArgs>(calculatesalaryOT_Completed);
                serviceClient.calculatesalaryOTAsync(xMonth, xYear);
            }
            else if (cmbOTType.SelectedIndex == 1)
            {
                // Delegate contravariance lets the handler taking AsyncCompletedEventArgs
                // subscribe to this event with derived arguments.
                serviceClient.calculatesalaryOTOtherDeductCompleted += new EventHandler<calculatesalaryOTOtherDeductCompletedEventArgs>(calculatesalaryOT_Completed);
                serviceClient.calculatesalaryOTOtherDeductAsync(xMonth, xYear);
            }
            else if (cmbOTType.SelectedIndex == 2)
            {
                serviceClient.calculatesalaryOTCompleted += new EventHandler<AsyncCompletedEventArgs>(calculatesalaryOT_Completed);
                serviceClient.calculatesalaryOTAsync(xMonth, xYear);
            }
            else
            {
                GetDataOfGrid();
            }
        }

        #region TabOrder


        /// <summary>
        /// Registers controls with the tab-order helper in the order the Tab key should follow,
        /// after clearing earlier registrations; it runs from Page_Loaded.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpDateFrom, "");
           

            tabOrder.ControlLstAdd(dtpDateTo, "");


            tabOrder.ControlLstAdd(cmbDepName, "");
            tabOrder.ControlLstAdd(cmbDepName, "#1");

         


            tabOrder.ControlLstAdd(dg1, "");
         
            tabOrder.TabOderedCount--;

        } 
        #endregion

        /// <summary>
        /// Chooses the server report by type index: 3 and 2 each have their own salary report, and
        /// the rest use the overtime detail report; mode 0 is passed as IsToExcel.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (cmbOTType.SelectedIndex == 3)
            {
                PrintOTWSalary2(0);
            }
            else if (cmbOTType.SelectedIndex == 2)
            {
                PrintOTWSalary(0);
            }
            else
            {
                PrintOverTimeRep(0);
            }
        }

        /// <summary>
        /// Builds the report URL with every filter in the query string, plus a fresh ticks value so
        /// each request URL differs. A hidden form then POSTs to it in a new window and is removed
        /// right after submitting. Mode sends NORMAL only for index 0, else POINTS, and the
        /// checkboxes are sent as 0 or 1.
        /// </summary>
        private void PrintOverTimeRep(int mode)
        {

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder strGuery = new StringBuilder(Application.Current.Host.InitParams["AppFolder"].ToString() + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");
            strGuery.AppendFormat("{0}={1}&", "RepScreen", "RepOverTimeDet");

            strGuery.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "DepId", ToolsShare.Nvl(cmbDepName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "BranchId", ToolsShare.Nvl(cmbBranchName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Mode", ToolsShare.Nvl(cmbOTType.SelectedIndex, 0) == 0 ? "NORMAL" : "POINTS");
            strGuery.AppendFormat("{0}={1}&", "chbReceivedFlag", ToolsShare.NvlBoolToInt(chbReceivedFlag.IsChecked, 0));
            strGuery.AppendFormat("{0}={1}&", "AbsentFlag", ToolsShare.NvlBoolToInt(chbAbsent.IsChecked, 0));
            strGuery.AppendFormat("{0}={1}&", "IsToExcel", mode);


            // Drops the trailing "&" left by the last AppendFormat.
            strGuery.Remove(strGuery.Length - 1, 1);

            HtmlElement newForm = doc.CreateElement("form");
            newForm.SetAttribute("action", strGuery.ToString());
            newForm.SetAttribute("method", "POST");
            newForm.SetAttribute("target", "_blank");
            body.AppendChild(newForm);
            strGuery.Clear();
            newForm.Invoke("submit");
            newForm.Parent.RemoveChild(newForm);
        }

        /// <summary>
        /// Same form-post pattern for the RepOTWSalary report, without the received and absence
        /// flags.
        /// </summary>
        private void PrintOTWSalary(int mode)
        {

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder strGuery = new StringBuilder(Application.Current.Host.InitParams["AppFolder"].ToString() + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");
            strGuery.AppendFormat("{0}={1}&", "RepScreen", "RepOTWSalary");

            strGuery.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "DepId", ToolsShare.Nvl(cmbDepName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Mode", ToolsShare.Nvl(cmbOTType.SelectedIndex, 0) == 0 ? "NORMAL" : "POINTS");
            strGuery.AppendFormat("{0}={1}&", "BranchId", ToolsShare.Nvl(cmbBranchName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "IsToExcel", mode);


            strGuery.Remove(strGuery.Length - 1, 1);

            HtmlElement newForm = doc.CreateElement("form");
            newForm.SetAttribute("action", strGuery.ToString());
            newForm.SetAttribute("method", "POST");
            newForm.SetAttribute("target", "_blank");
            body.AppendChild(newForm);
            strGuery.Clear();
            newForm.Invoke("submit");
            newForm.Parent.RemoveChild(newForm);
        }

        /// <summary>
        /// Same form-post pattern as PrintOTWSalary, naming the RepOTWSalary2 report.
        /// </summary>
        private void PrintOTWSalary2(int mode)
        {

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder strGuery = new StringBuilder(Application.Current.Host.InitParams["AppFolder"].ToString() + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");
            strGuery.AppendFormat("{0}={1}&", "RepScreen", "RepOTWSalary2");

            strGuery.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            strGuery.AppendFormat("{0}={1}&", "DepId", ToolsShare.Nvl(cmbDepName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "Mode", ToolsShare.Nvl(cmbOTType.SelectedIndex, 0) == 0 ? "NORMAL" : "POINTS");
            strGuery.AppendFormat("{0}={1}&", "BranchId", ToolsShare.Nvl(cmbBranchName.SelectedValue, ""));
            strGuery.AppendFormat("{0}={1}&", "IsToExcel", mode);


            strGuery.Remove(strGuery.Length - 1, 1);

            HtmlElement newForm = doc.CreateElement("form");
            newForm.SetAttribute("action", strGuery.ToString());
            newForm.SetAttribute("method", "POST");
            newForm.SetAttribute("target", "_blank");
            body.AppendChild(newForm);
            strGuery.Clear();
            newForm.Invoke("submit");
            newForm.Parent.RemoveChild(newForm);
        }

        private void DtpDateTo_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
        }

        /// <summary>
        /// Export variant that passes 1 as IsToExcel; only index 2 uses the salary report here, and
        /// every other index, 3 included, uses the overtime detail report.
        /// </summary>
        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            if (cmbOTType.SelectedIndex == 2)
            {
                PrintOTWSalary(1);
            }
            else
            {
                PrintOverTimeRep(1);
            }
        }

        private void DtpDateFrom_OnLostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Tab order is set up once the page has loaded and its controls exist.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
    }
}
