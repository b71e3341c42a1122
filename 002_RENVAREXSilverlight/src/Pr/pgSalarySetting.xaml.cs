/*
 * Edits one employee's payroll settings on a Silverlight page: salary lines with date ranges,
 * social-security values per year, the posting account, cost center and several flags, plus
 * read-only views of computed salary months. The constructor starts several independent
 * asynchronous service chains: permissions and language (which reveal the grid), company info,
 * salary codes then employee types, combos then employee then account then salary lines, and the
 * special setting. Their replies can arrive in any order, so handlers that depend on one another
 * re-check shared fields such as emp and _ListEmpTypes. The salary-line editor works like a small
 * state machine: rowIndex -1 means the form adds a new line, while selecting a row in dg1 copies
 * it into the form and makes the next save an update of that row's id. Dates travel as "yyyyMMdd"
 * strings so overlap checks can compare them as text, and saving the employee chains into saving
 * the social-security record.
 */
using System;
using System.Threading;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Windows.Data;
using RENVAREX.Silverlight.Search;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.SerSServeService;
namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalarySetting : Page
    {
        /// <summary>
        /// Host for the account search window. AccSearch adds to it without a null check, so
        /// whoever creates the page must assign it before txtAccNum or txtAccName lose focus with
        /// changed text.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 window;
        private List<ListOfCombo> lstSalaryCode;
        private List<ListOfCombo> lstSalaryCode2;
        /// <summary>
        /// Salary lines shown in dg1. Their positions must match dg1's rows, because edit and
        /// delete index this list with dg1.SelectedIndex.
        /// </summary>
        private ObservableCollection<PrSalariesTransactions_O> _ListSalariesTransaction;
        private ObservableCollection<PrSalaryMonth_O> _ListSalaryMonths;
        /// <summary>
        /// Months/years list bound to dg4. Its first row sets the starting _Month and _Year for
        /// dg3.
        /// </summary>
        private ObservableCollection<PrSalaryMonth_O> _ListSalaryMonthsYears;
        private Companies _Companies;
        /// <summary>
        /// Salary codes that FindSalaryCode and FindSalaryTypeId use to map a code id to its type
        /// name and type id.
        /// </summary>
        private ObservableCollection<PrSalaryCodes_O> _ListSalaryCodes;
        private ObservableCollection<HrEmpTypes> _ListEmpTypes;
        /// <summary>
        /// Employee being edited. 0 or null means a new employee, and then getData stops without
        /// loading salary lines.
        /// </summary>
        private decimal? _EmpId;
        /// <summary>
        /// Ledger account id. It is loaded from emp.Acc_Id, replaced by the account search, and
        /// written back to emp on save. A value above 0 makes the load chain fetch the account
        /// number and name.
        /// </summary>
        private decimal? _AccId;
        /// <summary>
        /// Id of the salary line loaded into the form. It is sent only when rowIndex is not -1.
        /// </summary>
        private decimal salaryTransId;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private ConnectScrolls _ScrollViewConnect;
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Employee record set by GetEmployeeByIdCompleted and null until then. btnAdd_Click,
        /// txtSSYear_LostFocus and SaveSocialSecurity all read it.
        /// </summary>
        private HrEmployees_O emp;
        private double _SSAmount;
        private PrSocialSecurity _PrSocialSecurity;
        private PrSpecialSetting _PrSpecialSetting;
        /// <summary>
        /// Becomes 1 after the matching tab first gets focus, so its language labels are filled
        /// only once.
        /// </summary>
        private int _IsUpdatedTab2;
        private int _IsUpdatedTab3;
        public event EventHandler SubmitClicked;
        private string empNum = "";
        /// <summary>
        /// -1 puts the salary-line form in add mode; any other value is the dg1 row being edited.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// Month (1–12) and year of the salary months shown in dg3. The previous/next buttons step
        /// them with wrap-around, and dg4 or the months-years load can replace them.
        /// </summary>
        private int _Month = 1;
        private int _Year = 2012;
        /// <summary>
        /// One changed-text flag shared by txtSSYear, txtAccNum and txtAccName through
        /// TextChangeFlag. Each LostFocus handler acts on it and resets it, so a change in one box
        /// is seen by whichever of the three loses focus next.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Tab orders for the social-security/account controls and for the salary-line editor,
        /// built in Page_Loaded.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        private TabInexOrder tabOrder2 = new TabInexOrder();

        /// <summary>
        /// Takes the employee id and starts every load. The grid stays transparent until
        /// permissions return, and busy until the load chains clear it.
        /// </summary>
        public pgSalarySetting(decimal empId)
        {
            _EmpId = empId;
            _Lng  = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "pgSalarySetting";
            // Arabic is laid out right to left and English left to right; any other language keeps
            // the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                gridMain.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                gridMain.FlowDirection = FlowDirection.LeftToRight;
            }
            // dg1, dg3 and dg4 are registered so their headers also get language and permission
            // settings. GetPerm_Completed fills them and sets gridMain's opacity back to 1.
            _LangPermSetting = new LangPermSetting(gridMain, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.AddDG(dg3);
            _LangPermSetting.AddDG(dg4);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            gridMain.Opacity = 0;
            // The culture is cloned first because the thread's current culture object may be
            // read-only. The clone then gives this thread three currency decimals, "/" as the
            // currency separator and yyyy/MM/dd short dates.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            sp1dtpDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;
            // txtSSYear starts at the current year, so the employee load fetches this year's
            // social security, since the year parses to a number above 0.
            txtSSYear.Text = DateTime.Today.Date.Year.ToString();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            sp1dtpDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;
            #region TextBox Flag Changed
            TextChangeFlag txtYearTxtLostFocus = new TextChangeFlag(txtSSYear, _TextChangedFlag);
            TextChangeFlag txtAccNumChange = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag txtAccNameChange = new TextChangeFlag(txtAccName, _TextChangedFlag);
            #endregion
            svcSServeClient wsSServe = RenvarexWcfFactory.Create<svcSServeClient>();// Create Service
            wsSServe.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            wsSServe.GetCompanyInfoAsync();
            #region cmbTransToAccount 
            // Four fixed choices. The selected index itself is stored as emp.Trans_To_Account and
            // restored through SelectedIndex, so the order of these items must not change.
            cmbTransToAccount.Items.Add("لا ترحيل للمحاسبة")  ;
            cmbTransToAccount.Items.Add("تسديد السلف فقط ")  ;
            cmbTransToAccount.Items.Add(" ترحيل الراتب للمحاسبة")  ;
            cmbTransToAccount.Items.Add(" ترحيل صافي الراتب  للمحاسبة مع السلف")  ;
            #endregion
            // FillSalaryCodeList and GetComboes each start a separate reply chain.
            // FindPrSpecialSetting's reply may hide the second amount input.
            FormatDG();
            FillSalaryCodeList();
            GetComboes();
            FindPrSpecialSetting();
            MyToolTips();
        }

        // Social Security
        private void LoadSocialSecurity(decimal vEmpId, int vYear)
        {

            // Five-minute send and receive timeouts are set on this client only.
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.Endpoint.Binding.SendTimeout = new TimeSpan(0, 5, 0);
            ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 5, 0);
            ws.FindSocialSecurityCompleted += new EventHandler<FindSocialSecurityCompletedEventArgs>(FindSocialSecurity_Completed);
            ws.FindSocialSecurityAsync(vEmpId,vYear);    
        }

        private void FindSocialSecurity_Completed(object sender, FindSocialSecurityCompletedEventArgs e)
        {
            AddTime("FindSocialSecurity");
            try
            {
                // With no record for that employee and year, an empty PrSocialSecurity is kept and
                // the three boxes are blanked.
                if (e.Result != null)
                {
                    _PrSocialSecurity = e.Result;
                    txtSSAmount.Text = ToolsShare.Nvl(e.Result.Social_Amount,"");
                    txtSSCompPercent.Text = ToolsShare.Nvl(e.Result.Social_Comp_Percent,"");
                    txtSSEmpPercent.Text = ToolsShare.Nvl(e.Result.Social_Emp_Percent,"");
                }
                else
                {
                    _PrSocialSecurity = new PrSocialSecurity();
                    txtSSAmount.Text = "";
                    txtSSCompPercent.Text = "";
                    txtSSEmpPercent.Text = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FormatDG()
        {
            // DateConverter is used to Dispaly the dates
            DateConverter<PrSalariesTransactions> coDateFrom = new DateConverter<PrSalariesTransactions>();
            // The date columns are found by name and rebound through DateConverter.
            // ConverterParameter names the row property ("Date_From" or "Date_To") to display, and
            // OneWay is used because the grid does not write the dates back.
            dg1DtpDateFrom = Tools.GetColFromColName(dg1, "dg1DtpDateFrom") as DataGridTextColumn;
            dg1DtpDateFrom.Binding = new System.Windows.Data.Binding()
            {
                Converter = coDateFrom,
                ConverterParameter = "Date_From",
                Mode = BindingMode.OneWay
            };
            DateConverter<PrSalariesTransactions> coDateTo = new DateConverter<PrSalariesTransactions>();
            dg1DtpDateTo = Tools.GetColFromColName(dg1, "dg1DtpDateTo") as DataGridTextColumn;
            dg1DtpDateTo.Binding = new System.Windows.Data.Binding()
            {
                Converter = coDateTo,
                ConverterParameter = "Date_To",
                Mode = BindingMode.OneWay
            };
        
            // Format the Grid columns
            dg1Amount = Tools.GetColFromColName(dg1, "dg1Amount") as DataGridTextColumn;
            dg3SalaryAmount = Tools.GetColFromColName(dg3, "dg3SalaryAmount") as DataGridTextColumn;
        }

        private void FindPrSpecialSetting()
        {
            try
            {
                var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                ws.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
                ws.FindPrSpecialSettingAsync();    
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            AddTime("FindPrSpecialSetting");
            try
            {
                // A null reply returns at once, leaving sp1spAmount2 and the dg1Amount2 column
                // visible.
                if (e.Result == null) return;
                _PrSpecialSetting = e.Result;
                if (_PrSpecialSetting == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting() ;
                }
                // A null or 0 Comp_Claim_Flag hides the second amount input and its grid column.
                // TabOrder2 uses the same flag to decide whether sp1txtAmount2 gets a tab stop.
                if (ToolsShare.Nvl(_PrSpecialSetting.Comp_Claim_Flag, 0) == 0)
                {
                    sp1spAmount2.Visibility = Visibility.Collapsed;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1Amount2")].Visibility = Visibility.Collapsed;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void GetComboes()
        {
            // All six lookups are fetched in one service call. Each request is keyed by its table
            // name, and FillComboEntity_Completed uses that key to pick the list for each combo
            // box.
            ObservableCollection<ComboEntityParameter> ListCombo = new ObservableCollection<ComboEntityParameter>();

            // Get PR_TAX_SALARY_AMOUNTS From DB
            ListCombo.Add(Tools.AddCombo("PR_TAX_SALARY_AMOUNTS", "ID", "AMOUNT"));

            // Get HR_EMP_TYPES From DB
            ListCombo.Add(Tools.AddCombo("HR_EMP_TYPES", "Emp_Type_Id", "Emp_Type_Name_A"));

            // Get HR_DEPARTMENTS From DB
            ListCombo.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));

            // Get HR_SECTIONS From DB
            ListCombo.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));

            ListCombo.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id", "Salary_Name_A"));
            // The cost-center lookup carries the filter COST_CENTER_MAIN_FLAG=2, so only rows with
            // that flag are offered.
            ListCombo.Add(Tools.AddCombo("GEN_COST_CENTERS", "COST_CENTER_ID", "COST_CENTER_NAME_A",
                "GEN_COST_CENTERS", "COST_CENTER_MAIN_FLAG=2"));
            // Calling the WebService that Get the Data
            svcFillComboEntityClient ws = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            ws.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            ws.FillComboEntityAsync(ListCombo);
        }

        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            AddTime("FillComboEntity");
            try
            {
                listCombos = (ObservableCollection<ComboEntity>)(e.Result);
                //bind TAX_AMOUNT to its combo 
                Tools.PrepareCombo(cmbTaxSalaryAmount, listCombos, "PR_TAX_SALARY_AMOUNTS");
                Tools.PrepareCombo(cmbSalaryType, listCombos, "HR_EMP_TYPES");
                Tools.PrepareCombo(cmbDepName, listCombos, "HR_DEPARTMENTS");
                Tools.PrepareCombo(cmbSecName, listCombos, "HR_SECTIONS");
                Tools.PrepareCombo(sp1cmbSalaryCode, listCombos, "PR_SALARY_CODES");
                Tools.PrepareCombo(cmbCostCenter, listCombos, "GEN_COST_CENTERS");
                // Index 0 is only a default. GetEmployeeByIdCompleted later overwrites these
                // selections with the employee's own values.
                cmbSalaryType.SelectedIndex = 0;
                cmbTaxSalaryAmount.SelectedIndex = 0;
                cmbCostCenter.SelectedIndex= 0;
            }
            catch
            {
                throw;
            }
            finally
            {
                // LoadEmp runs in finally, so the employee load starts even when filling the
                // combos throws. Running it after the combos lets SelectedValue find the
                // employee's ids among the items.
                LoadEmp();
            }
        }
        private void FillSalaryCodeList()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetAllSalaryCodesCompleted += new EventHandler<GetAllSalaryCodesCompletedEventArgs>(GetAllSalaryCodes_Completed);
            ws.GetAllSalaryCodesAsync();
        }

        private void GetAllSalaryCodes_Completed(object sender, GetAllSalaryCodesCompletedEventArgs e)
        {
            AddTime("GetAllSalaryCodes");
            try
            {
                _ListSalaryCodes = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Employee types are requested only after the salary codes reply, success or not.
                LoadEmpType();
            }
        }

        private void LoadEmpType()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.ListEmpTypesCompleted += new EventHandler<ListEmpTypesCompletedEventArgs>(ListEmpTypes_Completed);
            ws.ListEmpTypesAsync();
        }

        private void ListEmpTypes_Completed(object sender, ListEmpTypesCompletedEventArgs e)
        {
            AddTime("ListEmpTypes");
            try
            {
                _ListEmpTypes = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clears the busy indicator started in the constructor.
                MybusyIndicator.IsBusy = false;
                // If the employee reply arrived first, its type notes came back empty because
                // _ListEmpTypes was still null, so they are filled in now.
                if (emp != null)
                {
                    txtEmpType.Text = FindEmpTypeNotes(emp.Emp_Type_Id);
                }
            }

        }

        private void LoadEmp()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetEmployeeByIdCompleted += new EventHandler<GetEmployeeByIdCompletedEventArgs>(GetEmployeeByIdCompleted);
            // A null _EmpId is sent as 0.
            ws.GetEmployeeByIdAsync(ToolsShare.Nvl(_EmpId, 0));
        }

        private void GetEmployeeByIdCompleted(object sender, GetEmployeeByIdCompletedEventArgs e)
        {

            try
            {
                // Both early returns still run the finally block. With no employee, _AccId stays
                // unset and the chain goes straight to getData.
                if (e.Result == null) return;
                // An Emp_Id of -2 is handled the same as no result.
                if (e.Result.Emp_Id == -2) return;

                emp = e.Result;

                _AccId = ToolsShare.Nvl(emp.Acc_Id, 0);
                txtEmpName.Text = emp.Emp_Name_A;

                empNum = ToolsShare.Nvl(emp.Emp_Num, "");
                txtEmpNum.Text = empNum;
                cmbDepName.SelectedValue = emp.Dep_Id;
                cmbSecName.SelectedValue = emp.Sec_Id;

                chkEmpOvertime.IsChecked = ToolsShare.NvlIntToBool(emp.Emp_Overtime,false);
                chbNotCalcAbsentInSalry.IsChecked = ToolsShare.NvlIntToBool(emp.Not_Calc_Absent_In_Salry,false);
                // Trans_To_Account is used as an index into the four cmbTransToAccount items; null
                // gives 0.
                cmbTransToAccount.SelectedIndex = ToolsShare.Nvl(emp.Trans_To_Account, 0);
                chkSubjectToSS.IsChecked = ToolsShare.NvlIntToBool(emp.Subject_To_Ss,false);
                cmbSalaryType.SelectedValue = ToolsShare.Nvl(emp.Emp_Type_Id, 0m);
                txtEmpType.Text = FindEmpTypeNotes(emp.Emp_Type_Id);
                txtMonthBegin.Text = ToolsShare.Nvl(emp.Month_Begin, 1).ToString();
                cmbCostCenter.SelectedValue = ToolsShare.Nvl(emp.Cost_Center_Id,0m);
                chkPrintSlip.IsChecked = ToolsShare.NvlIntToBool(emp.Print_Slip_Flag,false);
                cmbTaxSalaryAmount.SelectedValue = ToolsShare.Nvl(emp.Tax_Amount_Id, 0m);
                _AccId = ToolsShare.Nvl(emp.Acc_Id, 0);
                // Social security is loaded for the year in txtSSYear, which the constructor set
                // to the current year.
                if (ToolsShare.Nvl(txtSSYear.Text,0)>0)
                    LoadSocialSecurity(ToolsShare.Nvl(emp.Emp_Id, 0), ToolsShare.Nvl(txtSSYear.Text, 0));
                // An employee without a work date gets a warning and the busy indicator is
                // cleared, but the load chain still continues through finally.
                if (ToolsShare.Nvl(emp.Emp_Work_Date, "").Trim().Length == 0)
                {
                    MessageBox.Show("يجب ادخال تاريخ التعيين اولا");
                    MybusyIndicator.IsBusy = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // An account id above 0 first loads the account's number and name. Either way,
                // getData ends the chain.
                if (ToolsShare.Nvl(_AccId, 0) > 0)
                    FindAccAccount();
                else
                    getData();
            }
        }
        private void FindAccAccount()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.FindAccountByAccIdCompleted += new EventHandler<FindAccountByAccIdCompletedEventArgs>(FindAccountByAccId_Completed);
            ws.FindAccountByAccIdAsync(_AccId);
        }
        private void FindAccountByAccId_Completed(object sender, FindAccountByAccIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    txtAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num, "");
                    txtAccName.Text = ToolsShare.Nvl(e.Result.Acc_Name_A, "");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // getData runs in finally, so the salary lines still load when the account reply
                // is null.
                getData();
            }
        }
        private void getData()
        {
            if (ToolsShare.Nvl(_EmpId, 0) == 0) // when adding New Employee
            {
                // A new employee has no salary lines to load, so the indicator is cleared here.
                // For an existing one it stays on until
                // GetPrSalariesTransactionsByEmpIdDate1_Completed.
                MybusyIndicator.IsBusy = false;
                return;
            }
            GetPrSalariesTransactionsByEmpIdDate1();
        }

        private void GetPrSalariesTransactionsByEmpIdDate1()
        {
            if (ToolsShare.Nvl(_EmpId, 0) == 0) return;
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalariesTransactionsByEmpIdDate1Completed += new EventHandler<GetPrSalariesTransactionsByEmpIdDate1CompletedEventArgs>(GetPrSalariesTransactionsByEmpIdDate1_Completed);
            ws.GetPrSalariesTransactionsByEmpIdDate1Async(_EmpId);    
        }

        private void GetPrSalariesTransactionsByEmpIdDate1_Completed(object sender, GetPrSalariesTransactionsByEmpIdDate1CompletedEventArgs e)
        {
            AddTime("GetPrSalariesTransactionsByEmpIdDate1");
            try
            {
                // A null reply keeps the same collection instance and only clears it, so anything
                // bound to it sees the change. A non-null reply replaces the instance.
                if (e.Result == null)
                    if (_ListSalariesTransaction == null)
                        _ListSalariesTransaction = new ObservableCollection<PrSalariesTransactions_O>();
                    else
                        _ListSalariesTransaction.Clear();
                else
                    _ListSalariesTransaction = e.Result;
                // A first row whose Date_From is "-2" is treated as a no-data reply, and the grid
                // is not rebound. Index 0 is read without a count check; on an empty list the
                // exception lands in the empty catch and dg1 keeps its previous source.
                if (_ListSalariesTransaction[0].Date_From.CompareTo("-2") != 0)
                    dg1.ItemsSource = _ListSalariesTransaction;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The busy indicator is cleared whatever happened above.
                MybusyIndicator.IsBusy = false;
            }
        }

        private void GetPrSalaryMonthsYearsByEmpId()
        {
            try
            {
                var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                ws.GetPrSalaryMonthsYearsByEmpIdCompleted += new EventHandler<GetPrSalaryMonthsYearsByEmpIdCompletedEventArgs>(GetPrSalaryMonthsYearsByEmpId_Completed);
                ws.GetPrSalaryMonthsYearsByEmpIdAsync(ToolsShare.Nvl(_EmpId, 0));
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // This finally runs as soon as the request is sent, so the indicator is cleared
                // before the reply arrives.
                MybusyIndicator.IsBusy = false;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links the scrolling of sv1, dg1 and sp1; Page_GotFocus makes the actual connection
            // later.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            // TabOrder2 runs second, so its ScrollWidth is the value left on sp1.Width.
            TabOrder();
            TabOrder2();
            txtEmpNum.Focus();
        }

        private void Page_GotFocus(object sender, RoutedEventArgs e)
        {
            ConnectScrollView();
        }
        
         private void ConnectScrollView()
        {
            // Connects only once. UpdateLayout runs first so the controls are measured before the
            // scroll link is made.
            if (!_ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
            }
        }

         void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
         {
             AddTime("GetPerm");
             // Labels and grid headers get their language text and the "HIDDEN" screen setting
             // before the grid, transparent since the constructor, becomes visible.
             _LangPermSetting.FillLanuagesControls();
             _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
             gridMain.Opacity = 1;
         }

        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
         {
             AddTime("GetCompanyInfo");
             try
             {
                 _Companies = e.Result;
             }
             catch (Exception ex)
             {

                 throw ex;
             }
         }

        void GetPrSalaryMonthsYearsByEmpId_Completed(object sender, GetPrSalaryMonthsYearsByEmpIdCompletedEventArgs e)
        {
            AddTime("GetPrSalaryMonthsYearsByEmpId");
            try
            {
                if (e.Result == null)
                    if (_ListSalaryMonthsYears == null)
                        _ListSalaryMonthsYears = new ObservableCollection<PrSalaryMonth_O>();
                    else
                        _ListSalaryMonthsYears.Clear();
                else
                {
                    _ListSalaryMonthsYears = e.Result;
                    // The first returned row picks the month and year shown in dg3. With no rows,
                    // _Month and _Year keep their previous values (1 and 2012 on a fresh page).
                    if (_ListSalaryMonthsYears.Count > 0)
                    {
                        _Month = ToolsShare.Nvl(_ListSalaryMonthsYears[0].Salary_Month, 0);
                        _Year = ToolsShare.Nvl(_ListSalaryMonthsYears[0].Salary_Year, 0);
                    }
                }
                dg4.ItemsSource = _ListSalaryMonthsYears;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs in finally, so dg3 reloads for the current _Month/_Year even if this
                // handler throws.
                GetPrSalaryMonthsByEmpIdMonthYear();
            }
        }

        private void GetPrSalaryMonthsByEmpIdMonthYear()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalaryMonthsByEmpIdMonthYearCompleted += new EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs>(GetPrSalaryMonthsByEmpIdMonthYear_Completed);
            ws.GetPrSalaryMonthsByEmpIdMonthYearAsync(ToolsShare.Nvl(_EmpId, 0), _Month, _Year);
        }

        private string FindEmpTypeNotes(decimal? vEmpTypeId)
        {
            try
            {
                // First throws when the list is still null or no type matches; the catch turns
                // both cases into "". A null id is looked up as 0.
                return _ListEmpTypes.First(et => et.Emp_Type_Id == ToolsShare.Nvl(vEmpTypeId, 0)).Emp_Type_Notes;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// handleSave1 writes the form into row rowIndex and sends the update, but only when the
        /// reply is non-null.
        /// </summary>
        void GetPrSalaryMonthsBySalaryMonthIdMonthYear_Completed(object sender, GetPrSalaryMonthsBySalaryMonthIdMonthYearCompletedEventArgs e)
        {
            AddTime("GetPrSalaryMonthsBySalaryMonthIdMonthYear");
            try
            {
                ObservableCollection<PrSalaryMonth_O> listSalaryMonths = new ObservableCollection<PrSalaryMonth_O>();
                if (e.Result != null)
                {
                    listSalaryMonths = e.Result;
                    handleSave1();
                }
            }
            catch
            {
            }
        }

        void txtEmpNum_GotFocus(object sender, RoutedEventArgs e)
        {
            // Remembers the number in the box at the moment it gains focus.
            empNum = txtEmpNum.Text;
        }

        /// <summary>
        /// Throws ValidationException when no salary code is chosen (a null or 0 selected value).
        /// Otherwise it returns the input unchanged.
        /// </summary>
        public string sp1cmbSalaryCode_Validation(string vStrValue)
        {
            if (ToolsShare.Nvl(sp1cmbSalaryCode.SelectedValue, 0) == 0)
                throw new ValidationException(RENVAREXMessages.NoTitle);
            return vStrValue;
        }

        private void sp1cmbSalaryCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows the salary type name for the chosen code. This needs _ListSalaryCodes from
            // GetAllSalaryCodes_Completed.
            if (sp1cmbSalaryCode.SelectedValue != null)
                sp1txtSalaryTypeName.Text = FindSalaryCode(ToolsShare.Nvl(sp1cmbSalaryCode.SelectedValue, 0));
        }

        /// <summary>
        /// Linear scan in which the first matching code wins. Returns "" when no code matches.
        /// </summary>
        private string FindSalaryCode(int salaryCode)
        {
            foreach (PrSalaryCodes_O item in _ListSalaryCodes)
            {
                if (item.Salary_Code_Id == salaryCode)
                {
                    return item.Salary_Type_Name_A;
                }
            }
            return "";
        }
        /// <summary>
        /// Same scan as FindSalaryCode. Returns 0 when no code matches or the matched type id is
        /// null.
        /// </summary>
        private int FindSalaryTypeId(int salaryCode)
        {
            foreach (PrSalaryCodes_O item in _ListSalaryCodes)
            {
                if (item.Salary_Code_Id == salaryCode)
                {
                    return ToolsShare.Nvl(item.Salary_Type_Id, 0);
                }
            }
            return 0;
        }

        /// <summary>
        /// Saves the form as a salary line. With rowIndex -1 it is a new line; otherwise
        /// populateSalaryTrans carries the edited row's id, so the same server call stores an
        /// update.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The end date is optional. When it is given, it must not sort before the start date;
            // both are converted by Date_To_Char.
            if (ToolsShare.Nvl(sp1dtpDateTo.Text, "").Trim().Length != 0)
            {
                if (ToolsShare.Date_To_Char(sp1dtpDateTo.Text).CompareTo(ToolsShare.Date_To_Char(sp1dtpDateFrom.Text)) == -1)
                {
                    MessageBox.Show(RENVAREXMessages.FromDateGreaterToDate);
                    return;
                }
            }

            // Employee number, amount, start date and code are required. An _EmpId of 0 (an
            // employee not yet saved) is refused as well.
            if (txtEmpNum.Text.Trim().Length == 0 || sp1txtAmount.Text.Trim().Length == 0 || sp1dtpDateFrom.Text.Trim().Length == 0 || sp1cmbSalaryCode.SelectedValue == null || _EmpId == 0)
            {
                MessageBox.Show(RENVAREXMessages.SomeFieldsMustBeEntered);
                return;
            }

            PrSalariesTransactions SalaryTransaction = populateSalaryTrans();
            // Both checks run on the client against _ListSalariesTransaction. First, an open-ended
            // line with the same code blocks the save; then any overlapping range with the same
            // code does.
            if (DateEndNotClose(SalaryTransaction))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DateEndNotClose);
                return;
            }
            if (RepeatORCrossDate(SalaryTransaction))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.RepeatORCrossDate);
                return;
            }
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.SaveSalaryTransactionCompleted += new EventHandler<SaveSalaryTransactionCompletedEventArgs>(SaveSalaryTransaction_Completed);
            ws.SaveSalaryTransactionAsync(SalaryTransaction);
        }

        void SaveSocialSecurity_Completed(object sender, SaveSocialSecurityCompletedEventArgs e)
        {
            try
            {
                // Last step of the employee save chain. A false result shows a save error, and the
                // busy indicator set by btnAdd_Click is cleared either way.
                if (e.Result == false)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }
                AddTime("SaveSocialSecurity");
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
        /// Returns true when another line with the same salary code has no end date. The scan stops
        /// with false at the row being edited, so only same-code rows before it are tested.
        /// Example: code 5 has one open line; adding another code 5 line returns true, while
        /// editing that open line returns false.
        /// </summary>
        private bool DateEndNotClose(PrSalariesTransactions SalaryTransaction)
        {
            foreach (PrSalariesTransactions_O item in _ListSalariesTransaction)
            {
                if (item.Salary_Code_Id == SalaryTransaction.Salary_Code_Id )
                {
                    if (item.Salary_Trans_Id == ToolsShare.Nvl(SalaryTransaction.Salary_Trans_Id, 0))//It is Current Modify Row
                        return false;
                    if (ToolsShare.Nvl(item.Date_To, "").Trim().Length == 0)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when the new range overlaps another line with the same salary code; the row
        /// being edited is skipped.
        /// </summary>
        private bool RepeatORCrossDate(PrSalariesTransactions SalaryTransaction)
        {
            foreach (PrSalariesTransactions_O item in _ListSalariesTransaction)
            {
                if (item.Salary_Code_Id == SalaryTransaction.Salary_Code_Id)
                {
                    if (item.Salary_Trans_Id == ToolsShare.Nvl(SalaryTransaction.Salary_Trans_Id, 0))//It is Current Modify Row == skip
                        continue;
                    // Dates are compared as "yyyyMMdd" strings, so ordinal order equals date
                    // order. This branch covers a new range that starts on or before the end of an
                    // existing one; an open existing range uses its own Date_From as the end. A
                    // same-code row that does not overlap moves the scan on to the next row.
                    if (SalaryTransaction.Date_From.CompareTo(ToolsShare.Nvl(item.Date_To, item.Date_From)) <= 0)
                    {
                        // The overlap also needs the new end to fall after the existing start; an
                        // open new range borrows the existing end. Example with yyyyMMdd strings:
                        // existing S..E and new N..M with N ≤ E and M > S gives true, while a new
                        // range ending on or before S does not.
                        if (ToolsShare.Nvl(SalaryTransaction.Date_To, item.Date_To).CompareTo(item.Date_From) > 0)
                        {
                            return true;
                        }
                        continue;
                    }
                }
            }
            return false;
        }

        private void handleSave1()
        {
            // Requires rowIndex to point at a row of _ListSalariesTransaction; with -1 the indexer
            // throws.
            _ListSalariesTransaction[rowIndex].Amount = ToolsShare.Nvl(sp1txtAmount.Text, 0d);
            _ListSalariesTransaction[rowIndex].Amount2 = ToolsShare.Nvl(sp1txtAmount2.Text, 0d);
            _ListSalariesTransaction[rowIndex].Date_From = ToolsShare.Date_To_Char(sp1dtpDateFrom.Text);
            _ListSalariesTransaction[rowIndex].Date_To = ToolsShare.Date_To_Char(sp1dtpDateTo.Text);
            _ListSalariesTransaction[rowIndex].Salary_Code_Id = (decimal)sp1cmbSalaryCode.SelectedValue;
            _ListSalariesTransaction[rowIndex].Notes = ToolsShare.Nvl(sp1txtNotes.Text,"");
            // Setting ItemsSource to null and back makes dg1 redraw the row, whose values were
            // changed in place.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListSalariesTransaction;
            // The update sent to the server is rebuilt from the form, not taken from the list row.
            PrSalariesTransactions PrEmpTran = populateSalaryTrans();
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.UpdatePrSalariesTransactionCompleted += new EventHandler<UpdatePrSalariesTransactionCompletedEventArgs>(UpdatePrSalariesTransaction_Completed);
            ws.UpdatePrSalariesTransactionAsync(PrEmpTran);
        }

        void UpdatePrSalariesTransaction_Completed(object sender, UpdatePrSalariesTransactionCompletedEventArgs e)
        {
            AddTime("UpdatePrSalariesTransaction");
            MybusyIndicator.IsBusy = false;
            // Clearing the form also puts it back into add mode.
            clearPageData();
        }

        void GetPrSalaryMonthsByEmpIdMonthYear_Completed(object sender, GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs e)
        {
            AddTime("GetPrSalaryMonthsByEmpIdMonthYear");
            try
            {
                if (e.Result == null)
                    if (_ListSalaryMonths == null)
                        _ListSalaryMonths = new ObservableCollection<PrSalaryMonth_O>();
                    else
                        _ListSalaryMonths.Clear();
                else
                {
                    _ListSalaryMonths = e.Result;
                }
                dg3.ItemsSource = _ListSalaryMonths;
            }
            catch 
            {
            }
            finally 
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        void GetPrSalaryMonthsBySalaryTransId_Completed(object sender, GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs e)
        {
            AddTime("GetPrSalaryMonthsBySalaryTransId");
            try
            {
                if (e.Result == null)
                    if (_ListSalaryMonths == null)
                        _ListSalaryMonths = new ObservableCollection<PrSalaryMonth_O>();
                    else
                        _ListSalaryMonths.Clear();
                else
                {
                    _ListSalaryMonths = e.Result;
                }
                // A non-empty result means salary months already reference this line. The user is
                // warned, but deletion still goes on to the confirmation in deleteSalaryTrans.
                if (_ListSalaryMonths.Count() > 0)
                {
                    MessageBoxPopUp.Show("بندة الراتب عليها حركات ");
                }

                // Delete SalaryTransaction
                decimal vSalaryTransId = ToolsShare.Nvl(((PrSalariesTransactions)dg1.SelectedItem).Salary_Trans_Id, 0);
                // The id comes from the row still selected in dg1 when the reply arrives.
                deleteSalaryTrans(vSalaryTransId);
            }
            catch
            {
            }
        }

        void DeleteSalaryTrans_Completed(object sender, DeleteSalaryTransCompletedEventArgs e)
        {
            AddTime("DeleteSalaryTrans");
            MybusyIndicator.IsBusy = false;
        }
    
        void GetPrSalariesTransactionsByEmpIdSalryCodeId(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.GetPrSalariesTransactionsByEmpIdSalryCodeIdCompletedEventArgs e)
        {


        }

        void SaveSalaryTransaction_Completed(object sender, SaveSalaryTransactionCompletedEventArgs e)
        {
            AddTime("SaveSalaryTransaction");
            // The result is not checked. The list is reloaded from the server and the form is
            // reset to add mode.
            getData();
            clearPageData();        

        }
        private PrSalariesTransactions populateSalaryTrans()
        {
            // Builds the line to save from the form, looking up the type id of the chosen code in
            // _ListSalaryCodes. SelectedDate.Value is read directly, so a start date must be
            // selected. Dates become yyyyMMdd strings for the text comparisons. rowIndex -1 sends
            // id 0 for a new line; otherwise salaryTransId is sent.
            int vSalaryTypeId = FindSalaryTypeId(Convert.ToInt32(ToolsShare.Nvl(sp1cmbSalaryCode.SelectedValue, 0)));
            PrSalariesTransactions SalaryTransaction = new PrSalariesTransactions()
             {
                 Date_From = sp1dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"),
                 Date_To = sp1dtpDateTo.SelectedDate.HasValue == false ? null : sp1dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"),
                 Emp_Id = _EmpId,
                 Salary_Trans_Id = rowIndex == -1 ? 0 : salaryTransId ,
                 Salary_Type_Id = vSalaryTypeId,
                 Trans_Type_Id = 0,
                 Salary_Code_Id = ToolsShare.Nvl(sp1cmbSalaryCode.SelectedValue, 0),
                 Amount = ToolsShare.Nvl(sp1txtAmount.Text, 0d),
                 Amount2 = ToolsShare.Nvl(sp1txtAmount2.Text, 0d),
                Notes = ToolsShare.Nvl(sp1txtNotes.Text,"")
             };
             return SalaryTransaction;
        }
        private PrSalariesTransactions populateSalaryTrans2()
        {
            // Builds a copy of a same-code line with its end moved to the day before the form's
            // start date. If several lines share the code, the last one in the list wins, because
            // each match overwrites the fields. When the line starts on the form's start date, the
            // end equals that date instead. Example: a line starting on day D with a form start of
            // D+10 gets Date_To D+9.
            ListOfCombo lstOfCombo = sp1cmbSalaryCode.SelectedItem as ListOfCombo;
            decimal SalaryCodeId;
            if (lstOfCombo != null)
                SalaryCodeId = lstOfCombo.Num.Value;

            PrSalariesTransactions SalaryTransaction = new PrSalariesTransactions();
            foreach (PrSalariesTransactions_O item in _ListSalariesTransaction)
            {
                if (item.Salary_Code_Id == (decimal)sp1cmbSalaryCode.SelectedValue)
                {
                    SalaryTransaction.Date_From = item.Date_From;
                    DatePicker _dtpDate_To = new DatePicker();
                    if (item.Date_From.CompareTo(ToolsShare.Date_To_Char(sp1dtpDateFrom.Text)) == 0)
                        _dtpDate_To.SelectedDate = sp1dtpDateFrom.SelectedDate.Value;
                    else
                        _dtpDate_To.SelectedDate = sp1dtpDateFrom.SelectedDate.Value.AddDays(-1);
                    // The date's ToString is passed through Date_To_Char and cut to its first
                    // eight characters, the yyyyMMdd part.
                    SalaryTransaction.Date_To = ToolsShare.Date_To_Char(_dtpDate_To.SelectedDate.Value.ToString()).Substring(0, 8);
                    SalaryTransaction.Emp_Id = _EmpId;
                    SalaryTransaction.Salary_Trans_Id = item.Salary_Trans_Id;
                    SalaryTransaction.Salary_Type_Id = item.Salary_Type_Id;
                    SalaryTransaction.Salary_Code_Id = item.Salary_Code_Id;
                    SalaryTransaction.Amount = ToolsShare.Nvl(item.Amount, 0d);
                }
            }
            return SalaryTransaction;
        }
        private bool errorSalaryTrans()
        {
            // Returns true when a same-code line of this employee either is open and starts after
            // the form's start date, or ends after the form's start date. Otherwise it returns
            // false.
            bool flag = false;
            foreach (PrSalariesTransactions_O item in _ListSalariesTransaction)
            {
                if (item.Salary_Code_Id == (decimal)sp1cmbSalaryCode.SelectedValue && item.Emp_Id == _EmpId)
                {
                    if (item.Date_From.CompareTo(ToolsShare.Date_To_Char(sp1dtpDateFrom.Text))==1 &&
                        ToolsShare.Nvl(item.Date_To,"").Length==0  )
                        return true;
                    if (ToolsShare.Nvl(item.Date_To, item.Date_From).CompareTo(ToolsShare.Date_To_Char(sp1dtpDateFrom.Text))==1 &&
                        ToolsShare.Nvl(item.Date_To, "").Length!=0)
                        return true;
                }
            }
            return flag;
        }

        private void clearPageData()
        {
            sp1cmbSalaryCode.SelectedValue = null;
            sp1dtpDateFrom.Text = null;
            sp1dtpDateTo.Text = null;
            sp1txtAmount.Text = "";
            sp1txtAmount2.Text = "";
            sp1txtNotes.Text = "";
            // Resetting rowIndex to -1 is what puts btnAddRow back into add mode.
            rowIndex = -1;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Deletion starts by asking for salary months tied to this line. The delete itself
            // happens in GetPrSalaryMonthsBySalaryTransId_Completed.
            decimal vSalaryTransId = ToolsShare.Nvl(((PrSalariesTransactions)dg1.SelectedItem).Salary_Trans_Id, 0);
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalaryMonthsBySalaryTransIdCompleted += new EventHandler<GetPrSalaryMonthsBySalaryTransIdCompletedEventArgs>(GetPrSalaryMonthsBySalaryTransId_Completed);
            ws.GetPrSalaryMonthsBySalaryTransIdAsync(vSalaryTransId);
        }

        private void deleteSalaryTrans(decimal vSalaryTransId)
        {
            // After OK, a saved line (id not 0) is deleted on the server, while an unsaved line is
            // only removed from the list. The list row is removed by dg1.SelectedIndex, which
            // relies on dg1 showing the list in its own order.
            if (MessageBox.Show(RENVAREXMessages.DeleteSure, "Warning", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // Delete from DB
                if (vSalaryTransId != 0)
                {
                    var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                    ws.DeleteSalaryTransCompleted += new EventHandler<DeleteSalaryTransCompletedEventArgs>(DeleteSalaryTrans_Completed);
                    ws.DeleteSalaryTransAsync(vSalaryTransId);
                }
                //Delete From  _ListSalariesTransaction 
                _ListSalariesTransaction.Remove(_ListSalariesTransaction[dg1.SelectedIndex]);
            }
        }


        #region -- EditFunction
        //  _Month=Month (1 - 12).
        //  _Year=Year.
        private void btnPreviousMonth_Click(object sender, RoutedEventArgs e)
        {
            // Example: _Month 1 and _Year 2012 step back to 12 and 2011. dg3 then reloads for that
            // month.
            _Month -= 1;
            if (_Month < 1)
            {
                _Month = 12;
                _Year--;
            }
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalaryMonthsByEmpIdMonthYearCompleted += new EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs>(GetPrSalaryMonthsByEmpIdMonthYear_Completed);
            ws.GetPrSalaryMonthsByEmpIdMonthYearAsync(ToolsShare.Nvl(_EmpId, 0), _Month, _Year);
        }
        private void btnNextMonth_Click(object sender, RoutedEventArgs e)
        {
            // Example: _Month 12 and _Year 2011 step forward to 1 and 2012. dg3 then reloads for
            // that month.
            _Month += 1;
            if(_Month>12)
            {
                _Month = 1;
                _Year++;
            }
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalaryMonthsByEmpIdMonthYearCompleted += new EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs>(GetPrSalaryMonthsByEmpIdMonthYear_Completed);
            ws.GetPrSalaryMonthsByEmpIdMonthYearAsync(ToolsShare.Nvl(_EmpId, 0), _Month, _Year);
        }
        #endregion

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the selected dg1 row into the form and records its index and id, so the next
            // btnAddRow_Click updates that line. With no selection the index is -1 and nothing
            // else changes.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (rowIndex == -1)
                return;
            int i = ToolsShare.Nvl(rowIndex, 0);
            // Salary_Trans_Id.Value assumes the row already has an id from the server.
            salaryTransId = _ListSalariesTransaction[i].Salary_Trans_Id.Value;
            sp1cmbSalaryCode.SelectedValue = _ListSalariesTransaction[i].Salary_Code_Id;
            sp1txtAmount.Text = ToolsShare.Nvl(_ListSalariesTransaction[i].Amount, 0d).ToString();
            sp1txtNotes.Text = ToolsShare.Nvl(_ListSalariesTransaction[i].Notes, "");
            sp1dtpDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ListSalariesTransaction[i].Date_From, ""));
            sp1dtpDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(_ListSalariesTransaction[i].Date_To, ""));
            sp1txtAmount2.Text = ToolsShare.Nvl(_ListSalariesTransaction[i].Amount2, 0d).ToString();   
    
        }

        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting a row is enough to load it into the form; the edit handler is reused with
            // a null event argument.
            dg1btnEditDGRow_Click(sender, null);

        }

            
    

        private void sp1dtpDateFrom_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Drops any edit in progress and returns the form to add mode.
            clearPageData();
        }

        private void dg4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected months-years row sets _Month/_Year and reloads dg3 for it. Deselection
            // (-1) is ignored.
            int selectedRow = dg4.SelectedIndex;
            if (selectedRow < 0)
                return;
            _Month = ToolsShare.Nvl(_ListSalaryMonthsYears[selectedRow].Salary_Month, 0);
            _Year = ToolsShare.Nvl(_ListSalaryMonthsYears[selectedRow].Salary_Year, 0);

            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetPrSalaryMonthsByEmpIdMonthYearCompleted += new EventHandler<GetPrSalaryMonthsByEmpIdMonthYearCompletedEventArgs>(GetPrSalaryMonthsByEmpIdMonthYear_Completed);
            ws.GetPrSalaryMonthsByEmpIdMonthYearAsync(ToolsShare.Nvl(_EmpId, 0), _Month, _Year);
        }

        private void SalTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            // The first focus of the tab reapplies language labels, and the flag keeps this to a
            // single run.
            if (_IsUpdatedTab2 == 0)
            {
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        private void SalTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        #region  Function used in  TabIndex

        private void MyToolTips()
        {
            //Save Button
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
        }
        private void TabOrder()
        {
            // Tab sequence for the social-security and account controls, with txtSSAmount added
            // again at the end tagged "#1". TabOderedCount starts at 1 and is lowered by one after
            // the list is built.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtSSAmount,"");
            tabOrder.ControlLstAdd(txtSSYear,"");
            tabOrder.ControlLstAdd(txtSSEmpPercent,"");
            tabOrder.ControlLstAdd(txtSSCompPercent,"");
            tabOrder.ControlLstAdd(txtMonthBegin,"");
            tabOrder.ControlLstAdd(txtAccNum,"");
            tabOrder.ControlLstAdd(txtAccName,"");
            tabOrder.ControlLstAdd(cmbCostCenter,"");
            tabOrder.ControlLstAdd(cmbTransToAccount,"");
            tabOrder.ControlLstAdd(txtSSAmount, "#1");
            sp1.Width = tabOrder.ScrollWidth;// Accurate Format Streatching
            tabOrder.TabOderedCount -= 1;
        }

        private void TabOrder2()
        {
            // Tab sequence for the salary-line editor and the three grids, with sp1cmbSalaryCode
            // added again tagged "#1" after btnAddRow.
            tabOrder2.ClearDics();
            tabOrder2.ScrollWidth = 96;
            tabOrder2.TabOderedCount = 1;
            tabOrder2.ControlLstAdd(sp1cmbSalaryCode,"");
            tabOrder2.ControlLstAdd(sp1txtAmount,"");
            // If the special setting has not arrived yet, an empty one is used. The flag then
            // reads 0 and sp1txtAmount2 is left out of the order.
            if(_PrSpecialSetting == null)
                _PrSpecialSetting = new PrSpecialSetting();
            if (ToolsShare.Nvl(_PrSpecialSetting.Comp_Claim_Flag, 0) == 1)
                tabOrder2.ControlLstAdd(sp1txtAmount2,"");
            tabOrder2.ControlLstAdd(sp1dtpDateFrom,"");
            tabOrder2.ControlLstAdd(sp1dtpDateTo,"");
            tabOrder2.ControlLstAdd(sp1txtNotes,"");
            tabOrder2.ControlLstAdd(btnAddRow,"");
            tabOrder2.ControlLstAdd(sp1cmbSalaryCode, "#1");
            tabOrder2.ControlLstAdd(dg1,"");
            tabOrder2.ControlLstAdd(dg4,"");
            tabOrder2.ControlLstAdd(dg3, "");
            sp1.Width = tabOrder2.ScrollWidth;// Accurate Format Streatching
            tabOrder2.TabOderedCount -= 1;
        }
       
        #endregion

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Validates, copies the settings into emp, then starts the save chain: SaveEmployee
            // followed by SaveSocialSecurity. With no salary type chosen, type 1 is selected
            // first.
            if (cmbSalaryType.SelectedValue == null)
            {
                cmbSalaryType.SelectedValue = 1m;
            }

            // A month begin above 28 is refused; an empty or unreadable box counts as 1.
            if (ToolsShare.Nvl(txtMonthBegin.Text, 1) > 28)
            {
                MessageBoxPopUp.Show(" Stop By tom RENVAREXMessages.Dic[\"\"]");
                return;
            }
            // An employee percentage strictly between 0 and 1 is refused, so 0.5 is rejected while
            // 0 or 5 is accepted.
            if (ToolsShare.Nvl(txtSSEmpPercent.Text, 0d) > 0 && 
                ToolsShare.Nvl(txtSSEmpPercent.Text, 0d) < 1 )
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Percent_Must_Be_Zero_Or_Grater_Than_1);
                return;
            } 

            // emp is null until GetEmployeeByIdCompleted sets it. A save before the employee has
            // loaded does nothing.
            if (emp == null)
                return;
            emp.Subject_To_Ss = ToolsShare.NvlBoolToInt(chkSubjectToSS.IsChecked, 0);
            emp.Emp_Overtime = ToolsShare.NvlBoolToInt(chkEmpOvertime.IsChecked, 0);
            emp.Not_Calc_Absent_In_Salry = ToolsShare.NvlBoolToInt(chbNotCalcAbsentInSalry.IsChecked, 0);
            emp.Tax_Amount_Id = ToolsShare.Nvl(cmbTaxSalaryAmount.SelectedValue,0);
            emp.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            emp.Trans_To_Account = ToolsShare.Nvl(cmbTransToAccount.SelectedIndex, 0);
            emp.Emp_Type_Id = ToolsShare.Nvl(cmbSalaryType.SelectedValue, 0);
            emp.Print_Slip_Flag = ToolsShare.NvlBoolToInt(chkPrintSlip.IsChecked, 0);
            // An empty or 0 month begin is written back to the box as 1 before saving.
            if (ToolsShare.Nvl(txtMonthBegin.Text, 0) == 0)
                txtMonthBegin.Text = "1";
            emp.Month_Begin = ToolsShare.Nvl(txtMonthBegin.Text, 1);
           
            emp.Cost_Center_Id = ToolsShare.Nvl(cmbCostCenter.SelectedValue, 0);
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.SaveEmployeeCompleted += new EventHandler<SaveEmployeeCompletedEventArgs>(SaveEmployee_Completed);
            ws.SaveEmployeeAsync(emp, null);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            // The indicator stays busy until SaveSocialSecurity_Completed.
            MybusyIndicator.IsBusy = true;
        
        }

        void SaveEmployee_Completed(object sender, SaveEmployeeCompletedEventArgs e)
        {
            AddTime("SaveEmployee"); 
            try
            {
                // A null or non-positive result shows a save error. SaveSocialSecurity still runs
                // from finally.
                if (e.Result == null || e.Result <= 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }
                
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                SaveSocialSecurity();    
            }
        }

        private void SaveSocialSecurity()
        {
            var ws = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            ws.SaveSocialSecurityCompleted += new EventHandler<SaveSocialSecurityCompletedEventArgs>(SaveSocialSecurity_Completed);
           
            // Each save builds a fresh record from the four boxes and emp.Emp_Id, replacing the
            // loaded one. txtSSYear decides which year is saved.
            _PrSocialSecurity = new PrSocialSecurity();
            _PrSocialSecurity.Social_Amount = ToolsShare.Nvl(txtSSAmount.Text, 0d);
            _PrSocialSecurity.Social_Year = ToolsShare.Nvl(txtSSYear.Text, 0);
            _PrSocialSecurity.Emp_Id = emp.Emp_Id;
            _PrSocialSecurity.Social_Comp_Percent = ToolsShare.Nvl(txtSSCompPercent.Text, 0d);
            _PrSocialSecurity.Social_Emp_Percent = ToolsShare.Nvl(txtSSEmpPercent.Text, 0d); 
            ws.SaveSocialSecurityAsync(_PrSocialSecurity);
        }

        private void cmbSalaryType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped while busy, so the selections made during loading do not look up notes.
            // GetEmployeeByIdCompleted and ListEmpTypes_Completed set the notes then.
            if (MybusyIndicator.IsBusy) return;
            txtEmpType.Text = FindEmpTypeNotes(ToolsShare.Nvl(cmbSalaryType.SelectedValue, 0));
        }

        private void txtSSYear_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reloads social security only when one of the three shared-flag boxes changed, and
            // emp must already be loaded. The flag is reset afterwards either way.
            if (_TextChangedFlag.Value)
            {
                LoadSocialSecurity(ToolsShare.Nvl(emp.Emp_Id, 0), ToolsShare.Nvl(txtSSYear.Text, 0));
            }
            _TextChangedFlag.Value = false;
        }

        private void btnGetSalaries_Click(object sender, RoutedEventArgs e)
        {
            // Loads the months/years list into dg4; its handler then loads dg3.
            GetPrSalaryMonthsYearsByEmpId();    
        }
        int num = 0;
        private void AddTime(string vName)
        {
            // Counts calls in num.
            num++;
        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A changed account number opens the account search by number; the shared flag is
            // cleared afterwards.
            if (_TextChangedFlag.Value)
            {
                AccSearch("Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // A changed account name opens the account search by name; the shared flag is cleared
            // afterwards.
            if (_TextChangedFlag.Value)
            {
                AccSearch("Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void AccSearch(string vType)
        {
            // Opens a 500×400 floating window with SearchLargeData over ACC_SUB, limited by
            // "ACC_MAIN_FLAG=2 AND ACC_ID>0". It searches ACC_NUM for "Num" and ACC_NAME_A
            // otherwise, starting from the box's current text. The choice comes back through
            // frmSearchLargeDataAcc_Closed.
            List<SearchColumnInfo> _lstSearchColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID is listed without a header or width, yet it is one of the values read back
            // from ReValueDic.
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID" });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            FloatingWindow1 FloatingWin = new FloatingWindow1()
            {
            };
            SearchLargeData frmSearchAccount =null;
            if (vType.Equals("Num"))
            {
                 frmSearchAccount = new SearchLargeData("ACC_SUB", "ACC_NUM", "ACC_NUM", "ACC_NUM", SearchMode.Text, "ACC_ID", _lstSearchColumnInfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ")
                {
                    SearchValue = txtAccNum.Text,
                    FloatingWindowHosted = FloatingWin
                };
            }
            else 	
            {
                 frmSearchAccount = new SearchLargeData("ACC_SUB", "ACC_NAME_A", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", _lstSearchColumnInfo, " ACC_MAIN_FLAG=2 AND ACC_ID>0 ")
                {
                    SearchValue = txtAccName.Text,
                    FloatingWindowHosted = FloatingWin
                };
            }
            FloatingWin.rootGrid.Children.Add(frmSearchAccount);
            FloatingWin.Width = 500;
            FloatingWin.Height = 400;
            // FloatingWinHst must already be assigned by the page's host.
            FloatingWinHst.Add(FloatingWin);
            string WindowTitle = "Window ";
            FloatingWin.Title = WindowTitle;
            FloatingWin.IconText =   WindowTitle;
            frmSearchAccount.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);
            FloatingWin.Show();
        }
        private void frmSearchLargeDataAcc_Closed(object sender, System.EventArgs e)
        {
            // Only a close with DialogResult true copies the chosen account: the name in the page
            // language, the id into _AccId and the number into txtAccNum. _AccId reaches the
            // employee record only when btnAdd_Click saves.
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch == null)
                return;
            if (frmSearch.DialogResult == true)
            {
               
                if (_Lng == RENVAREXLaneguage.Arabic)
                    txtAccName.Text = ToolsShare.Nvl( frmSearch.ReValueDic["ACC_NAME_A"],"");
                else if (_Lng == RENVAREXLaneguage.English)
                    txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], "");
                _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0);
                txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"],"");
            }
        }

    }
}
