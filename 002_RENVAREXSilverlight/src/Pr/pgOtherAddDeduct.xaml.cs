/*
 * Drives a Silverlight payroll page that lists, adds, edits, deletes and bulk-imports addition and
 * deduction records for one salary code over a date range. Mode 1 also shows overtime point
 * fields, where the amount is points times point price, and a positive _HId switches the page to a
 * read-only list fetched from the history service. Startup is a chain of asynchronous service
 * calls (close months, company claim flag, special settings, combos, records, employees), each
 * started from the previous handler's finally block, so the busy indicator stays on until the
 * employee list arrives. _listPrOtherAddDeduct holds the loaded records and the grid shows an
 * ordered, filtered query over it. _ListAllCloseMonths is checked before every write, and one
 * shared _TextChangedFlag tells the LostFocus handlers whether a watched control was edited.
 */
#region Using Derective
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Globalization;
#endregion

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgOtherAddDeduct : Page
    {
        /// <summary>
        /// Filled by GetAllCloseMonths_Completed at the start of the load chain; an empty server
        /// result becomes an empty collection, so Tools.MonthIsClosed always receives a list once
        /// this step has run.
        /// </summary>
        ObservableCollection<PrCloseMonth> _ListAllCloseMonths;

        public event EventHandler SubmitClicked;
        /// <summary>
        /// Window host that ReadExcelFile adds its import window to; the creator of the page must
        /// assign it before the Excel import button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        int rowIndex = -1;
        /// <summary>
        /// Employee id for the entry row, taken from the number lookup, the name search or the row
        /// being edited; ClearFields resets it to 0 and btnAddRow_Click copies it into the saved
        /// record.
        /// </summary>
        decimal _EmpId;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission key for this screen, chosen in the constructor from _Mode and passed to
        /// LangPermSetting.
        /// </summary>
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// Record built by btnAddRow_Click on every save, or filled from the grid row by the edit
        /// button.
        /// </summary>
        PrOtherAddDeducts_O _PrOtherAddDeduct;
        /// <summary>
        /// Full list returned by the last load; the grid's ItemsSource is an OrderBy/Where query
        /// over it built in DgOrderBy, and the totals, the delete-flag checkboxes and bulk delete
        /// all read this list rather than the grid.
        /// </summary>
        ObservableCollection<PrOtherAddDeducts_O> _listPrOtherAddDeduct;
        /// <summary>
        /// Employees returned for the selected month and year; ReadExcelFile_Completed matches
        /// Excel employee numbers against this list.
        /// </summary>
        ObservableCollection<HrEmployees> _ListEmployees;

        /// <summary>
        /// Never null after FindPrSpecialSetting_Completed; when its Salary_Codes_Amounts_And_Sum
        /// is empty the salary amount box is hidden and GetSalaryAmounts returns without calling
        /// the service.
        /// </summary>
        PrSpecialSetting _PrSpecialSetting;

        /// <summary>
        /// Values other than 1 hide every point field; the constructor also tests for 12 to decide
        /// whether the accounting import button starts visible.
        /// </summary>
        int _Mode; //0 -- other deduct    1--- over time
        /// <summary>
        /// Loaded only in mode 1 by LoadHolyDayAndWeeklyVac; while it is null, GetPointPrice does
        /// nothing and ListAllPrOtherAddDeducts_Completed derives the two point prices from the
        /// loaded records instead.
        /// </summary>
        HrVacationWeek _VacationWeek;
        ObservableCollection<HrHolyday> _Holydays;
        /// <summary>
        /// One flag shared by every control registered in the constructor; each LostFocus handler
        /// acts only when it is true and then sets it back to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// When greater than zero the page only shows history for this id: editing controls are
        /// hidden or disabled and the selection, edit and delete handlers return at once.
        /// </summary>
        decimal _HId;
        /// <summary>
        /// Extra condition handed to the employee name search; chkAllFalg_Checked and
        /// chkAllFalg_Unchecked set it.
        /// </summary>
        string _WhereStr = "";
        TabInexOrder tabOrder = new TabInexOrder();

        //---------------------------------
        decimal? _OtherAddDeductId;


        /// <summary>
        /// Sets up the page for the given mode and history id, prepares culture, combos, date range
        /// and column visibility, then starts the load chain with FindAllCloseMonths; permission
        /// loading runs alongside and reveals the layout when it completes.
        /// </summary>
        public pgOtherAddDeduct(int  mode,decimal vHId)
        {
            _HId = vHId;
            _Mode = mode;


            this._Lng = CommonValues.Lng;
            InitializeComponent();

           if (_Mode == 0)
            {
                _ScreenPerm = "mnuPROtherAddDeduct";
            }
            else
            {
                _ScreenPerm = "mnuPROverTimePoints";
            }


            #region Flow of Screen Settings
            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else
            {
                if (_Lng == RENVAREXLaneguage.English)
                {
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }
            }
            #endregion

            #region Get Lang and Perm and Add columns
            // Registers the layout and grid for translated captions and permissions;
            // GetPerm_Completed applies them and makes the layout visible again.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            // Keeps the page invisible until GetPerm_Completed has applied captions and
            // permissions.
            LayoutRoot.Opacity = 0;


           #region Culture and Format Date
            // The current culture is cloned to get a writable copy, since a shared current culture
            // can be read-only; the formats set below stay on this thread after the page is gone.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

            // Create a custom NumberFormatInfo to set the precison 
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // Date pickers using the Short format, and DateTime.ToString below, produce text in
            // this year/month/day order.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            #endregion

            #region set Date Format In"yyyy/MM/dd"
            dtpDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;
            #endregion
            #region PrepareDate
            int Year, Month;
            DateTime dt;
            // Current year and month converted through strings to int, falling back to 0.
            Year = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
            Month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);


            // Year times 100 plus month keeps the month as two digits, e.g. month 7 adds 7 so the
            // six digits end in 07, and appending 01 gives the first day of the current month.
            dt = DateTime.ParseExact(((Year * 100) + Month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            // Month items are strings without a leading zero, so values assigned to SelectedValue
            // elsewhere are converted to int and back to string first to match them.
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());

            }

            // Year items run from ten years back to ten years ahead of today, 21 entries in all.
            for (int i = -10; i <= 10; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());

            }

            // If these assignments raise the month or year selection handlers, LoadOtherAddDeduct
            // stops at its salary-code guard because the salary combo is still empty, which also
            // clears the busy flag; the busy flag is set again afterwards.
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();

            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            #endregion
            // Default grid order is by date, then employee number.
            rbOrderBy1.IsChecked = true;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Stays on until ListEmployeesForYearMonth_Completed ends the load chain.
            MybusyIndicator.IsBusy = true;

            // From-date is the first day of the current month; the to-date is moved one month
            // ahead and one day back, giving the last day of the same month, e.g. 30 for a 30-day
            // month.
            dtpDateFrom.Text = dt.ToString();
            dtpDateTo.Text = dtpDateFrom.Text;
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

            // Outside mode 1 the point columns, entry fields, point prices and totals are hidden
            // and disabled.
            if (_Mode != 1)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1PointsNum")].Visibility = Visibility.Collapsed;
                sp1spPointsNum.Visibility = Visibility.Collapsed;
                txtPointsNum.IsEnabled = false;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1PointPrice")].Visibility = Visibility.Collapsed;
                sp1spPointPrice.Visibility = Visibility.Collapsed;
                txtPointPrice.IsEnabled = false;

                lblPointPriceNormal.Visibility = Visibility.Collapsed;

                txtPointPriceNormal.Visibility = Visibility.Collapsed;

                txtPointPriceNormal.IsEnabled = false;

                lblPointPriceVac.Visibility = Visibility.Collapsed;

                txtPointPriceVac.Visibility = Visibility.Collapsed;

                txtPointPriceVac.IsEnabled = false;



                lblTotalNormal.Visibility = Visibility.Collapsed;

                txtTotalNormal.Visibility = Visibility.Collapsed;

                txtTotalNormal.IsEnabled = false;

                lblTotalVac.Visibility = Visibility.Collapsed;

                txtTotalVac.Visibility = Visibility.Collapsed;

                txtTotalVac.IsEnabled = false;


                // The final state depends on mode 12; after startup cmbSalaryCode_SelectionChanged
                // shows this button again only for salary code 12.
                btnGetFromAccounting.Visibility = System.Windows.Visibility.Visible;

                if (_Mode == 12)
                {
                    btnGetFromAccounting.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    btnGetFromAccounting.Visibility = System.Windows.Visibility.Collapsed;
                }

            }
            else
            {
                // Overtime mode sets its title, loads weekly days off and holidays used for point
                // prices, and locks the salary code combo.
                lblFrmName.Content = "العمل الاضافي - نقاط";

                LoadHolyDayAndWeeklyVac();
                cmbSalaryCode.IsEnabled = false;
               
                btnGetFromAccounting.Visibility = System.Windows.Visibility.Collapsed;

            }

            // Audit columns are hidden here and shown only in history mode by LoadOtherAddDeduct.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserTime")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserDate")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1Status")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserName")].Visibility = Visibility.Collapsed;

            #region Text Change event
            // All these controls report edits into the same _TextChangedFlag.
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtPointsNum, _TextChangedFlag);
            new TextChangeFlag(txtPointPrice, _TextChangedFlag);
            new TextChangeFlag(dtpDateFrom, _TextChangedFlag);
            new TextChangeFlag(dtpDateTo, _TextChangedFlag);
            new TextChangeFlag(txtEmpNumFilter, _TextChangedFlag);

            #endregion

            #region ToolTips
            MyToolTips();
            #endregion

            // Checking the box applies the active-employee search filter built from the year and
            // month combos selected above.
            chkAllFlag.IsChecked = true;
            // First link of the load chain; each completion handler starts the next call.
            FindAllCloseMonths(); 
            
            
        }

        /// <summary>
        /// Asks the server for all closed months; the answer is needed before any record can be
        /// changed.
        /// </summary>
        private void FindAllCloseMonths()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonths_Completed);
            serv.GetAllCloseMonthsAsync();
        }
        /// <summary>
        /// Stores the closed months, using an empty list when none are returned.
        /// </summary>
        private void GetAllCloseMonths_Completed(object sender, GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Count > 0)
                {
                    _ListAllCloseMonths = e.Result;
                }
                else
                {
                    _ListAllCloseMonths = new ObservableCollection<PrCloseMonth>();
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Runs in finally so the chain continues even if storing the result throws.
                FindCompanyClaimFlag();
            }
        }

        private void FindCompanyClaimFlag()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.FindCompanyClaimFlagCompleted += new EventHandler<FindCompanyClaimFlagCompletedEventArgs>(FindCompanyClaimFlag_Completed);
            serv.FindCompanyClaimFlagAsync();
        }

        /// <summary>
        /// A result of 0 hides the second amount column and field; this must finish before TabOrder
        /// runs, because TabOrder leaves txtAmount2 out when its panel is collapsed.
        /// </summary>
        private void FindCompanyClaimFlag_Completed(object sender, FindCompanyClaimFlagCompletedEventArgs e)
        {
            try
            {
                if (e.Result == 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1Amount2")].Visibility = Visibility.Collapsed;
                    sp1spAmount2.Visibility = Visibility.Collapsed;
                    txtAmount2.IsEnabled = false;
                }

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Init binds the date columns and continues the chain; TabOrder builds tab order
                // now that all visibility choices are made.
                Init(); 
                TabOrder();
            }
           
        }

        /// <summary>
        /// Applies translated captions and hidden-control permissions, then shows the page.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Rebinds the two date columns through DateConverter, given the property name as
        /// parameter, so stored date strings display as dates, then loads the special settings.
        /// </summary>
        void Init()
        {


            DateConverter<PrOtherAddDeducts> con = new DateConverter<PrOtherAddDeducts>();
            dg1OadDate = Tools.GetColFromColName(dg1, "dg1OadDate") as DataGridTextColumn;
            dg1OadDate.Binding = new System.Windows.Data.Binding() { Converter = con, ConverterParameter = "Oad_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            dg1OadDate2 = Tools.GetColFromColName(dg1, "dg1OadDate2") as DataGridTextColumn;
            dg1OadDate2.Binding = new System.Windows.Data.Binding() { Converter = con, ConverterParameter = "Oad_Date2", Mode = System.Windows.Data.BindingMode.OneWay };


            FindPrSpecialSetting();

        }

        private void FindPrSpecialSetting()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
            serv.FindPrSpecialSettingAsync();
        }

        /// <summary>
        /// A missing setting becomes a default object, so later code can read its properties
        /// without a null check on the object.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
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

                // Any non-empty list of salary codes shows the salary amount box that
                // GetSalaryAmounts fills.
                if (ToolsShare.Nvl(_PrSpecialSetting.Salary_Codes_Amounts_And_Sum, "").Length > 0)
                {
                    txtSalaryAmount.Visibility = Visibility.Visible;
                }
                else
                {
                    txtSalaryAmount.Visibility = Visibility.Collapsed;

                }

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Continues the chain in finally so combos are loaded whatever happened above.
                GetComboes();
            }

        }

        /// <summary>
        /// Requests salary codes limited to salary types 3 and 4, plus departments, in a single
        /// combo service call.
        /// </summary>
        void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> _lstObjParameter = new ObservableCollection<ComboEntityParameter>();

            _lstObjParameter.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id", "Salary_Name_A", "", "Salary_type_ID in (3,4)"));
            _lstObjParameter.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));


            RefFillComboEntityService.svcFillComboEntityClient serv = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            serv.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            serv.FillComboEntityAsync(_lstObjParameter);
        }

        /// <summary>
        /// Fills both combos, selects default salary code 12, or 5 in mode 1, and department 0,
        /// then loads the records.
        /// </summary>
        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {

                ObservableCollection<ComboEntity> LstComboEnt = new ObservableCollection<ComboEntity>();
                LstComboEnt = e.Result;
                Tools.PrepareCombo(cmbSalaryCode, LstComboEnt, "PR_SALARY_CODES");

                // If this selection raises cmbSalaryCode_SelectionChanged, the list is also
                // requested from there, in addition to the call below.
                cmbSalaryCode.SelectedValue = new decimal(12);
                if (_Mode == 1)
                {
                    cmbSalaryCode.SelectedValue = new decimal(5);
                }

                Tools.PrepareCombo(cmbDepSecName, LstComboEnt, "HR_DEPARTMENTS");
                cmbDepSecName.SelectedValue = decimal.Zero;

                LoadOtherAddDeduct();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the selection, then either loads the history list for _HId and locks the page,
        /// or loads records for the selected salary code between the from and to dates.
        /// </summary>
        void LoadOtherAddDeduct()
        {
            MybusyIndicator.IsBusy = true;
            // Nothing is requested without both date pickers and a salary code; the busy flag is
            // cleared so the page is not left waiting.
            if (dtpDateFrom == null || dtpDateTo == null || ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0) == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            if (cmbMonth == null || cmbYear == null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // A month or year with no selection also stops the load.
            if (cmbMonth.SelectedIndex == -1 || cmbYear.SelectedIndex == -1)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (MybusyIndicator.IsBusy == false)
            {
                MybusyIndicator.IsBusy = true;
            }

            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            // Fifty-minute send and receive timeouts for a possibly large list.
            serv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 50, 0);
            serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 50, 0);

            // History mode: disable and hide everything used for editing, filtering and reporting,
            // show the audit columns, and return before the normal list request.
            if (_HId > 0)
            {
                DisableButtonsCombos();
                serv.ListPrOtherAddDeductsHistoryCompleted += new EventHandler<ListPrOtherAddDeductsHistoryCompletedEventArgs>(ListPrOtherAddDeductsHistory_Completed);
                serv.ListPrOtherAddDeductsHistoryAsync(_HId);


                #region btn Edit
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Visibility = Visibility.Collapsed;
                #endregion

                #region btnDelete
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Visibility = Visibility.Collapsed;
                #endregion


                #region buttons
                btnAddRow.Visibility = Visibility.Collapsed;
                btnReadExcel.Visibility = Visibility.Collapsed;
                btnExcel.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;

                #region chkAll and Delete
                labelChkAllFlag.Visibility = Visibility.Collapsed;
                chkAllFlag.Visibility = Visibility.Collapsed;
                #endregion

                cmbMonth.Visibility = Visibility.Collapsed;
                cmbYear.Visibility = Visibility.Collapsed;
                dtpDateFrom.Visibility = Visibility.Collapsed;
                dtpDateTo.Visibility = Visibility.Collapsed;
                lblMonth.Visibility = Visibility.Collapsed;
                lblYear.Visibility = Visibility.Collapsed;

                lblEmpNumFilter.Visibility = Visibility.Collapsed;
                rbOrderBy1.Visibility = Visibility.Collapsed;
                rbOrderBy2.Visibility = Visibility.Collapsed;
                txtEmpNumFilter.Visibility = Visibility.Collapsed;

                lblDateFrom.Visibility = Visibility.Collapsed;
                lblDateTo.Visibility = Visibility.Collapsed;
                chkAllFlag.Visibility = Visibility.Collapsed;
                lblTotal.Visibility = Visibility.Collapsed;
                txtTotal.Visibility = Visibility.Collapsed;
                #endregion

                #region cells history
                // The user, time, date and status columns are shown only for history rows.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserTime")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserDate")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1Status")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1UserName")].Visibility = Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1OadNotes")].Width = new DataGridLength(80);

                #endregion

                return;

            }


            serv.ListAllPrOtherAddDeductsCompleted += new EventHandler<ListAllPrOtherAddDeductsCompletedEventArgs>(ListAllPrOtherAddDeducts_Completed);
            // Dates are sent as yyyyMMdd strings, the same format the records store.
            serv.ListAllPrOtherAddDeductsAsync(ToolsShare.Nvl(cmbSalaryCode.SelectedValue, decimal.Zero),
                dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"),
                dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Disables editing, filtering, import, export and period controls so history rows cannot
        /// be changed.
        /// </summary>
        void DisableButtonsCombos()
        {
            #region disable btn
            cmbSalaryCode.IsEnabled = false;
            btnExcel.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnReadExcel.IsEnabled = false;
            btnGetFromAccounting.IsEnabled = false;
            btnAddRow.IsEnabled = false;
            btnCancelRow.IsEnabled = false;
            chkAllFlag.IsEnabled = false;
            txtEmpNumFilter.IsEnabled = false;
            txtPointPriceNormal.IsEnabled = false;
            txtPointPriceVac.IsEnabled = false;
            txtTotal.IsEnabled = false;
            txtTotalNormal.IsEnabled = false;
            txtTotalVac.IsEnabled = false;
            cmbMonth.IsEnabled = false;
            cmbYear.IsEnabled = false;
            dtpDateFrom.IsEnabled = false;
            dtpDateTo.IsEnabled = false;
            #endregion
        }

        /// <summary>
        /// Shows the history rows and copies the salary code, year and month of the first row into
        /// the combos so the header shows its period; the combo handlers return early because _HId
        /// is set.
        /// </summary>
        void ListPrOtherAddDeductsHistory_Completed(object sender, ListPrOtherAddDeductsHistoryCompletedEventArgs e)
        {
            try
            {
                _listPrOtherAddDeduct = e.Result;
                DgOrderBy();

                if (_listPrOtherAddDeduct.Count > 0)
                {
                    cmbSalaryCode.SelectedValue = ToolsShare.Nvl(_listPrOtherAddDeduct.FirstOrDefault().Salary_Code_Id, decimal.Zero);

                    // Oad_Date is yyyyMMdd: characters 0 to 3 are the year and 4 to 5 the month; a
                    // month of 07 becomes int 7 and then "7" to match the month items.
                    cmbYear.SelectedValue = ToolsShare.Nvl(_listPrOtherAddDeduct.FirstOrDefault().Oad_Date.Substring(0, 4), 0).ToString();

                    cmbMonth.SelectedValue = ToolsShare.Nvl(_listPrOtherAddDeduct.FirstOrDefault().Oad_Date.Substring(4, 2), 0).ToString();

                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // History mode never loads employees, so the busy flag is cleared here instead.
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Stores the loaded records, derives point prices when no weekly-vacation settings exist,
        /// then shows the ordered view and continues with the employee list.
        /// </summary>
        void ListAllPrOtherAddDeducts_Completed(object sender, ListAllPrOtherAddDeductsCompletedEventArgs e)
        {
            try
            {
                // The raw result is shown first and DgOrderBy replaces it with the ordered,
                // filtered view below.
                dg1.ItemsSource = e.Result;
                _listPrOtherAddDeduct = e.Result;
                if (_listPrOtherAddDeduct == null)
                {
                    _listPrOtherAddDeduct = new ObservableCollection<PrOtherAddDeducts_O>();
                }

                // With no vacation settings the normal price becomes the smallest Point_Price and
                // the vacation price the largest; e.g. prices 2, 3, 2 give normal 2 and vacation
                // 3, because the empty vacation box reads as 0 at the first comparison.
                if (_VacationWeek == null)
                {
                txtPointPriceNormal.Text = "";
                txtPointPriceVac.Text = "";

                bool isFirstTime = true;
                foreach (PrOtherAddDeducts_O item in _listPrOtherAddDeduct)
                {
                    if (isFirstTime)
                    {
                        txtPointPriceNormal.Text = ToolsShare.Nvl(item.Point_Price, "");
                        isFirstTime = false;
                    }
                    if (ToolsShare.Nvl(txtPointPriceNormal.Text, 0d) > item.Point_Price)
                    {
                        txtPointPriceNormal.Text = ToolsShare.Nvl(item.Point_Price, "");
                    }
                    if (ToolsShare.Nvl(txtPointPriceVac.Text, 0d) < item.Point_Price)
                    {
                        txtPointPriceVac.Text = ToolsShare.Nvl(item.Point_Price, "");
                    }
                }
                }

                // Must run after the point prices are set, because calculatePoints uses the normal
                // price to split the totals.
                DgOrderBy();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Last link of the load chain, run in finally; its completion clears the busy
                // flag.
                LoadEmployees(); 
            }

        }

        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        /// <summary>
        /// Ignored in history mode; otherwise reloads records and shows the accounting import
        /// button only when salary code 12 is selected.
        /// </summary>
        private void cmbSalaryCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_HId > 0)
            {
                return;
            }
            LoadData();
            if (cmbSalaryCode != null)
            {
                if (ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0) == 12)
                {
                    btnGetFromAccounting.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    btnGetFromAccounting.Visibility = System.Windows.Visibility.Collapsed;

                }
            }
        }

        /// <summary>
        /// Same guards as LoadOtherAddDeduct plus a null check on the salary combo, so it can be
        /// called from handlers that may fire before the combo exists.
        /// </summary>
        void LoadData()
        {
            if (dtpDateFrom == null || dtpDateTo == null || cmbSalaryCode == null || ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0) == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            if (MybusyIndicator.IsBusy == false)
            {
                MybusyIndicator.IsBusy = true;
            }
            LoadOtherAddDeduct();

        }

        /**Set Tab Index**/

        void TabOrder()
        {
            #region Set Tab Order
            // Registration order is tab order; optional point and second-amount fields are
            // registered only while visible, so this must run after the constructor and
            // FindCompanyClaimFlag_Completed have decided visibility.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNumFilter, ""); tabOrder.ControlLstAdd(dtpDateFrom, ""); tabOrder.ControlLstAdd(dtpDateTo, "");

            if (txtPointPriceNormal.Visibility == Visibility.Visible)
            {
                tabOrder.ControlLstAdd(txtPointPriceNormal, "");
            }

            if (txtPointPriceVac.Visibility == Visibility.Visible)
            {
                tabOrder.ControlLstAdd(txtPointPriceVac, "");
            }

            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(txtOadNotes, "");
            tabOrder.ControlLstAdd(dtpOadDate, "");
            tabOrder.ControlLstAdd(dtpOadDate2, "");

            if (txtPointPrice.Visibility == Visibility.Visible)
            {
                tabOrder.ControlLstAdd(txtPointPrice, "");
            }

            if (sp1spPointsNum.Visibility == Visibility.Visible)
            {
                tabOrder.ControlLstAdd(txtPointsNum, "");
            }
            tabOrder.ControlLstAdd(txtAmount, "");
            if (sp1spAmount2.Visibility == Visibility.Visible)
            {
                tabOrder.ControlLstAdd(txtAmount2, "");
            }

            tabOrder.ControlLstAdd(cmbDepSecName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(txtEmpNum, "#1");
            tabOrder.TabOderedCount--;
            #endregion
        }

        /// <summary>
        /// Looks up the employee only when a watched control changed since the flag was last
        /// cleared.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                FindEmp();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Requests the employee whose number matches the trimmed text of the number box.
        /// </summary>
        void FindEmp()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.GetEmployeeByNumCompleted += new EventHandler<GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum1_Completed);
            serv.GetEmployeeByNumAsync(txtEmpNum.Text.Trim());
        }

        /// <summary>
        /// An unknown number shows a message and returns focus to the number box; a known one fills
        /// number, name, id and department, then loads salary amounts for that employee.
        /// </summary>
        void GetEmployeeByNum1_Completed(object sender, GetEmployeeByNumCompletedEventArgs e)
        {
            try
            {

                if (e.Result == null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.TheEmployeeNotfound);
                    txtEmpNum.Focus();
                    return;
                }
                else
                {
                    HrEmployees result = new HrEmployees();
                    result = e.Result;


                    txtEmpNum.Text = result.Emp_Num;
                    txtEmpName.Text = result.Emp_Name_A;
                    _EmpId = ToolsShare.Nvl(result.Emp_Id,0);
                    cmbDepSecName.SelectedValue = ToolsShare.Nvl(result.Dep_Id, decimal.Zero); 
                    
                    GetSalaryAmounts();
                }

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Does nothing when no salary code list is configured; otherwise sends the employee id,
        /// the page's from and to dates and the configured code list, and shows the returned
        /// string. It reads _PrSpecialSetting, which the load chain sets.
        /// </summary>
        private async void GetSalaryAmounts()
        { 

            if (ToolsShare.Nvl(_PrSpecialSetting.Salary_Codes_Amounts_And_Sum, "").Trim().Length == 0)
            {
                return;
            }
            try
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;


                var xWcf = RenvarexWcfFactory.CreateChannel<svcSalaryTransactionClient, svcSalaryTransaction>(); 
                ArgGetSalaryCodesAmountsAndSum xArg = new ArgGetSalaryCodesAmountsAndSum();

                xArg.Emp_Id = this._EmpId;
                xArg.Date_From = dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                xArg.Date_To = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");

                xArg.Ids_Str = _PrSpecialSetting.Salary_Codes_Amounts_And_Sum; 

                // FromAsync turns the Begin/End pair into an awaitable task; the continuation
                // resumes on the captured UI context, so the text box can be set directly.
                string xRes = await Task.Factory.FromAsync<ArgGetSalaryCodesAmountsAndSum, string>(xWcf.BeginGetSalaryCodesAmountsAndSum,
                                                                                                        xWcf.EndGetSalaryCodesAmountsAndSum, xArg, null);

                txtSalaryAmount.Text = xRes;


            }

            catch (Exception)
            {
                throw;
            }

            finally
            {
                    // Runs even when the call throws, so the busy indicator does not stay on.
                    MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Copies the selected row into the entry fields for editing, unless the page shows history
        /// or the row's date range falls in a closed month.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_HId > 0)
            {
                return;
            }
            _PrOtherAddDeduct = new PrOtherAddDeducts_O();
            PrOtherAddDeducts selectedOtherDeduct = (PrOtherAddDeducts)dg1.SelectedItem;
            // The row's own start and end dates are checked against the closed months.
            if (Tools.MonthIsClosed(selectedOtherDeduct.Oad_Date, selectedOtherDeduct.Oad_Date2, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            Tools.CopyEntity(_PrOtherAddDeduct, selectedOtherDeduct);
            
            #region Assign Date
            // Stored yyyyMMdd strings are converted to picker text.
            dtpOadDate.Text = Tools.Char_To_Date(_PrOtherAddDeduct.Oad_Date);


            dtpOadDate2.Text = Tools.Char_To_Date(_PrOtherAddDeduct.Oad_Date2);


            #endregion
            txtEmpName.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Emp_Name_A, "");
            txtEmpNum.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Emp_Num, "");
            _EmpId = ToolsShare.Nvl(_PrOtherAddDeduct.Emp_Id, 0);


            // Kept so the next save sends this id with the record.
            _OtherAddDeductId = ToolsShare.Nvl(_PrOtherAddDeduct.Other_Add_Deduct_Id, 0);

            // The box is emptied and then refilled by GetSalaryAmounts for the row's employee.
            txtSalaryAmount.Text = "";
            txtOadNotes.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Oad_Notes, "");
            txtPointPrice.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Point_Price, "");
            txtPointsNum.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Points_Num, "");
            txtAmount.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Amount, "");

            txtAmount2.Text = ToolsShare.Nvl(_PrOtherAddDeduct.Amount2, "");
            cmbDepSecName.SelectedValue = ToolsShare.Nvl(_PrOtherAddDeduct.Dep_Id, decimal.Zero);

            GetSalaryAmounts();
        }

        /// <summary>
        /// Asks for confirmation and deletes the selected row only when the dialog closes with OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_HId > 0)
            {
                return;
            }
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteOtherDeduct();
                }
            };

        }

        /// <summary>
        /// Deletes the row currently selected in the grid, refusing when its date range lies in a
        /// closed month.
        /// </summary>
        void DeleteOtherDeduct()
        {
            PrOtherAddDeducts_O _selectedOtherDeduct = (PrOtherAddDeducts_O)dg1.SelectedItem;

            if (Tools.MonthIsClosed(_selectedOtherDeduct.Oad_Date, _selectedOtherDeduct.Oad_Date2, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.DeletePrOtherAddDeductsCompleted += new EventHandler<DeletePrOtherAddDeductsCompletedEventArgs>(DeletePrOtherAddDeducts_Completed);
            serv.DeletePrOtherAddDeductsAsync(_selectedOtherDeduct);
        }

        /// <summary>
        /// Reloads the records after a delete; the finally block reloads again even when the first
        /// reload throws, and a failure there shows the delete error message.
        /// </summary>
        void DeletePrOtherAddDeducts_Completed(object sender, DeletePrOtherAddDeductsCompletedEventArgs e)
        {

            try
            {
                LoadData();
            }
            catch (Exception)
            {

                MessageBox.Show(RENVAREXMessages.DeleteError);
            }
            finally
            {
                LoadData();
            }


        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            txtEmpNum.Focus();
        }

        private void txtEmpNum_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Validates the entry dates and employee number, refuses closed months, builds a record
        /// from the entry fields and sends it to the server.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            #region Validation
            // Both entry dates are required.
            if (dtpOadDate.SelectedDate.HasValue == false || dtpOadDate2.SelectedDate.HasValue == false)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            if (ToolsShare.Nvl(dtpOadDate.SelectedDate.Value.ToString(), "").Trim().Length == 0 || (txtEmpNum.Text.Trim().Length == 0))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            // Fixed-width yyyyMMdd strings compare in the same order as the dates, so a negative
            // result means the end date is before the start date.
            if (dtpOadDate2.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(dtpOadDate.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.InvalidDate);
                return;
            }

            if (Tools.MonthIsClosed(dtpOadDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpOadDate2.SelectedDate.Value.ToString("yyyyMMdd"),_ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            #endregion
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.SavePrOtherAddDeductsCompleted += new EventHandler<SavePrOtherAddDeductsCompletedEventArgs>(SavePrOtherAddDeducts_Completed);

            // Built fresh on every save; empty numeric boxes become 0 through Nvl.
            _PrOtherAddDeduct = new PrOtherAddDeducts_O();

            #region Add To DataGrid
            _PrOtherAddDeduct.Emp_Id = ToolsShare.Nvl(_EmpId, 0);
            _PrOtherAddDeduct.Dep_Id = ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0);

            _PrOtherAddDeduct.Oad_Date = dtpOadDate.SelectedDate.Value.ToString("yyyyMMdd");
            _PrOtherAddDeduct.Oad_Date2 = dtpOadDate2.SelectedDate.Value.ToString("yyyyMMdd");

            _PrOtherAddDeduct.Salary_Code_Id = ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0);

            // Index 0 of the department combo gets no department name.
            if (cmbDepSecName.SelectedIndex > 0)
            {
                _PrOtherAddDeduct.Dep_Name_A = ToolsShare.Nvl(((ComboEntity)cmbDepSecName.SelectedItem).nameA, "");
            }
            _PrOtherAddDeduct.Emp_Name_A = ToolsShare.Nvl(txtEmpName.Text, "");
            _PrOtherAddDeduct.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
            _PrOtherAddDeduct.Emp_Id = ToolsShare.Nvl(_EmpId, 0);

            _PrOtherAddDeduct.Amount = ToolsShare.Nvl(txtAmount.Text, 0d);
            _PrOtherAddDeduct.Amount2 = ToolsShare.Nvl(txtAmount2.Text, 0d);
            _PrOtherAddDeduct.Point_Price = ToolsShare.Nvl(txtPointPrice.Text, 0d);
            _PrOtherAddDeduct.Points_Num = ToolsShare.Nvl(txtPointsNum.Text, 0d);
            _PrOtherAddDeduct.Oad_Notes = ToolsShare.Nvl(txtOadNotes.Text, "");


            // The id is included only when a record was opened for editing, so otherwise the
            // record goes without an id.
            if (ToolsShare.Nvl(_OtherAddDeductId, 0) > 0)
            {
                _PrOtherAddDeduct.Other_Add_Deduct_Id = ToolsShare.Nvl(_OtherAddDeductId, 0);
            }
            #endregion

            serv.SavePrOtherAddDeductsAsync(_PrOtherAddDeduct);
        }

        /// <summary>
        /// When the result carries a value, the form is cleared and the list reloaded; without one
        /// the entered values remain. Focus returns to the employee number either way.
        /// </summary>
        void SavePrOtherAddDeducts_Completed(object sender, SavePrOtherAddDeductsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.HasValue)
                {
                    ClearFields();
                    LoadData();
                }

                txtEmpNum.Focus();

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// After an edit, rejects a from-date later than the to-date and otherwise reloads; on
        /// rejection the flag stays set, so the check runs again on the next LostFocus.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd")) > 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.InvalidDate);
                    return;
                }
                LoadData();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the report page with IsToExcel set to 1.
        /// </summary>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            RepOtherAddDeduct(1);
        }

        /// <summary>
        /// Writes an Excel XML spreadsheet: one header row from the visible text columns, then one
        /// row per loaded record with employee number, name and amount.
        /// </summary>
        public void ExportDataGrid(DataGrid dGrid)
        {
            // The format string drives FormatField and BuildStringOfRow, which only emit rows for
            // "XML".
            var fileType = "XML";
            var dialog = new SaveFileDialog() { DefaultExt = "xml", Filter = "Excel XML (*.xml)|*.xml|All files (*.*)|*.*", FilterIndex = 1 };

            if (dialog.ShowDialog() == true)
            {
                var strBuilder = new StringBuilder();
                var lstFields = new List<string>();

                foreach (var c in dGrid.Columns)
                {
                    if (c.Visibility == Visibility.Visible)
                    {
                        if (c.GetType() == typeof(DataGridTextColumn))
                        {
                            lstFields.Add(FormatField(c.Header.ToString(), fileType));
                        }
                    }
                }

                BuildStringOfRow(strBuilder, lstFields, fileType);

                foreach (PrOtherAddDeducts_O xitem in _listPrOtherAddDeduct)
                {
                    lstFields = new List<string>();
                    lstFields.Add(FormatField(xitem.Emp_Num, fileType));
                    lstFields.Add(FormatField(xitem.Emp_Name_A, fileType));
                    lstFields.Add(FormatField(xitem.Amount.ToString(), fileType));

                    BuildStringOfRow(strBuilder, lstFields, fileType);
                }

                // Order matters: header and opening tags, then the rows, then the closing tags, or
                // the file is not a complete workbook.
                var sw = new StreamWriter(dialog.OpenFile());

                // Write the header of XML spreadsheet
                WriteHeaderOfXML(sw);

                sw.Write(strBuilder.ToString());

                // Close unclosed tags
                sw.WriteLine("</Table>");
                sw.WriteLine("</Worksheet>");
                sw.WriteLine("</Workbook>");

                sw.Close();
            }
        }

        /// <summary>
        /// Writes the XML declaration, the instruction that marks the file as an Excel sheet, the
        /// workbook and document properties, and opens the Worksheet and Table elements that
        /// ExportDataGrid later closes.
        /// </summary>
        private void WriteHeaderOfXML(StreamWriter sw)
        {
            sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sw.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sw.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sw.WriteLine("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
            sw.WriteLine("<Author>John Sample</Author>");
            sw.WriteLine(@"<Created>" + System.DateTime.Now.ToLocalTime().ToLongDateString() + "</Created>");
            sw.WriteLine(@"<LastSaved>" + System.DateTime.Now.ToLocalTime().ToLongDateString() + "</LastSaved>");
            sw.WriteLine(@"<Company>Example Corp</Company>");
            sw.WriteLine(@"<Version>12.00</Version>");
            sw.WriteLine("</DocumentProperties>");

            sw.WriteLine("<Worksheet ss:Name=\"Silverlight Export\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sw.WriteLine("<Table>");
        }

        /// <summary>
        /// Wraps the prepared cells in a Row element, one cell per line; other formats add nothing.
        /// </summary>
        private void BuildStringOfRow(StringBuilder strBuilder, List<string> lstFields, string strFormat)
        {
            if (strFormat == "XML")
            {
                strBuilder.AppendLine("<Row>");
                strBuilder.AppendLine(string.Join(Environment.NewLine, lstFields.ToArray()));
                strBuilder.AppendLine("</Row>");
            }
        }

        /// <summary>
        /// XML wraps the value in a string-typed Cell; CSV quotes it and removes line breaks; any
        /// other format returns the value unchanged.
        /// </summary>
        private string FormatField(string data, string format)
        {
            switch (format)
            {
                case "XML":
                    return string.Format("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", data);

                case "CSV":
                    return string.Format(@"""{0}""", data.Replace("\"", "\"\"\"").Replace("\n", "").Replace("\r", ""));

                default:
                    return data;
            }
        }

        /// <summary>
        /// After an edit, searches employees by the typed name.
        /// </summary>
        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens an employee search over number and name, limited by _WhereStr; vIsEmpty true shows
        /// the window at once, false lets the search pick the match itself when exactly one row is
        /// found.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {

            List<SearchColumnInfo> _GridColumns = new List<SearchColumnInfo>();

            // The id column has width 0, so it is returned with the result without being shown.
            _GridColumns.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            _GridColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 _ChildWindow1 = new ChildWindow1();
            SearchLargeData _SearchLargeData = null;


            _GridColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });

            _GridColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "EMP_NAME_A_FULL",
                ColNameE = "EMP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200, 
                SearchMode = SearchMode.Text,
                IsSerchable = true,
            });

            // _WhereStr narrows the search, e.g. to employees still working in the selected month
            // when the checkbox is on.
            _SearchLargeData = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", _GridColumns, _WhereStr);
            _SearchLargeData.SearchValue = txtEmpName.Text.Trim();
            _SearchLargeData.FocusedControlAfterClosed = txtEmpName;
            _SearchLargeData.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(_SearchLargeData);

            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;
            _ChildWindow1.Title = "Window ";

            // Closing the window forwards to the search control, whose Closed event brings the
            // result back to frmSearchOneColumn_Closed.
            _SearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _ChildWindow1.Closed += new EventHandler(_SearchLargeData.Event_Closed);

            if (vIsEmpty)
            {
                _ChildWindow1.Show();
            }
            else
            {
                _SearchLargeData.ShowAndCloseIfOneRowFound();
            }
        }

        /// <summary>
        /// An accepted search stores the id and number and then runs FindEmp to fill name,
        /// department and salary amounts; any other result clears the employee fields.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic result = sender as SearchBasic;
            if (result.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(result.ReValueDic["EMP_ID"],0);
                txtEmpNum.Text = ToolsShare.Nvl(result.ReValueDic["EMP_NUM"],"");

                FindEmp();
                
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
                txtSalaryAmount.Text = "";
            }
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }
        /// <summary>
        /// Resets the entry form and the edit state, so the next save goes out as a new record.
        /// </summary>
        void ClearFields()
        {
            _OtherAddDeductId = null;
            _PrOtherAddDeduct = null;
            _EmpId = 0;
            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            txtSalaryAmount.Text = "";

            dtpOadDate.Text = "";
            dtpOadDate2.Text = "";
            txtOadNotes.Text = "";
            txtPointPrice.Text = "";
            txtPointsNum.Text = "";
            txtAmount.Text = "";
            txtAmount2.Text = "";
            cmbDepSecName.SelectedIndex = 0;

        }
        /// <summary>
        /// Points the grid at the loaded list ordered by the selected option and filtered to the
        /// exact employee number in the filter box, then recomputes the totals.
        /// </summary>
        void DgOrderBy()
        {

            if (rbOrderBy2.IsChecked == true)
            {
                // Numbers are left-padded to 10 digits so they sort numerically as text: "7"
                // becomes "0000000007" and comes before "0000000012", where unpadded "12" would
                // sort first.
                dg1.ItemsSource = _listPrOtherAddDeduct.OrderBy(x => (ToolsShare.Nvl(x.Emp_Num, "").PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Oad_Date)))
                     .Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || (ToolsShare.Nvl(x.Emp_Num, "").Trim().Equals(txtEmpNumFilter.Text.Trim()))));
            }
            if (rbOrderBy1.IsChecked == true)
            {
                // Date first, then padded employee number, so rows of one date are grouped and
                // ordered by employee.
                dg1.ItemsSource = _listPrOtherAddDeduct.OrderBy(x => (ToolsShare.Date_To_Char(ToolsShare.Nvl(x.Oad_Date, "")) + ToolsShare.Nvl(x.Emp_Num, "").PadLeft(10, '0')))
                     .Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || (ToolsShare.Nvl(x.Emp_Num, "").Trim().Equals(txtEmpNumFilter.Text.Trim()))));
            }

            calculatePoints();

        }

        /// <summary>
        /// Sums points and amounts of the filtered records into the total boxes, using the boxes
        /// themselves as accumulators through Nvl conversion.
        /// </summary>
        void calculatePoints()
        {

            txtTotalVac.Text = "";
            txtTotalNormal.Text = "";
            txtTotal.Text = "";
            try
            {
                // A record whose price equals the normal price adds its points to the normal
                // total, any other price to the vacation total; e.g. normal price 2 with rows
                // (price 2, 3 points, amount 6) and (price 3, 1 point, amount 3) gives normal 3,
                // vacation 1, total 9. An exception ends the loop and keeps the totals reached so
                // far.
                foreach (PrOtherAddDeducts_O item in _listPrOtherAddDeduct.Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || (x.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))))
                {
                    if (ToolsShare.Nvl(item.Point_Price, 0d) == ToolsShare.Nvl(txtPointPriceNormal.Text, 0d))
                    {
                        txtTotalNormal.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTotalNormal.Text, 0d) + ToolsShare.Nvl(item.Points_Num, 0d), "");
                    }
                    else
                    {
                        txtTotalVac.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTotalVac.Text, 0d) + ToolsShare.Nvl(item.Points_Num, 0d), "");
                    }
                    txtTotal.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtTotal.Text, 0d) + item.Amount, "");
                }

            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Sets the from-date to the first day of the given month and the to-date to that month's
        /// last day, computed as in the constructor.
        /// </summary>
        void PrepareDate(int year, int month)
        {
            DateTime dt;
            dt = DateTime.ParseExact(((year * 100) + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            dtpDateFrom.SelectedDate = dt;
            dtpDateTo.Text = Tools.Char_To_Date(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));

            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);
            year = dtpDateTo.SelectedDate.Value.Year;

        }

        /// <summary>
        /// Ignored in history mode or while either combo lacks a value; otherwise recomputes the
        /// date range and reloads the records.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_HId > 0)
            {
                return;
            }
            if (cmbYear == null || cmbMonth == null)
            {
                return;
            }

            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            if (year == 0 || month == 0)
            {
                return;
            }


            PrepareDate(year, month);
            LoadOtherAddDeduct();

        }

        /// <summary>
        /// Same as the month handler, triggered by a year change.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_HId > 0)
            {
                return;
            }
            if (cmbYear == null || cmbMonth == null)
            {
                return;
            }

            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            if (year == 0 || month == 0)
            {
                return;
            }


            PrepareDate(year, month);
            LoadOtherAddDeduct();
        }

        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// After an edit, copies the filter number into the entry number box and reapplies order,
        /// filter and totals; the employee lookup is not run here.
        /// </summary>
        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                txtEmpNum.Text = ToolsShare.Nvl(txtEmpNumFilter.Text, "");
                DgOrderBy();
            }
        }

        /// <summary>
        /// Fills an empty end date with the start date, resets an end date earlier than the start
        /// date after a warning, then chooses the point price for the start date.
        /// </summary>
        private void dtpOadDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpOadDate == null)
            {
                return;
            }
            if (dtpOadDate.SelectedDate.HasValue == false)
            {
                return;
            }
            if (dtpOadDate2.SelectedDate.HasValue == false)
            {
                dtpOadDate2.SelectedDate = dtpOadDate.SelectedDate;
            }

            if (dtpOadDate2.SelectedDate.Value.CompareTo(dtpOadDate.SelectedDate.Value) < 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.InvalidDate);
                dtpOadDate2.SelectedDate = dtpOadDate.SelectedDate;
            }
            GetPointPrice(dtpOadDate);

        }

        /// <summary>
        /// Refuses when the page's date range touches a closed month, tells the user the expected
        /// column layout, then opens the import window.
        /// </summary>
        private void btnReadExcel_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            MessageBoxPopUp.Show(RENVAREXMessages.CELL_A_FOR_EMP_NUM_B_FOR_AMOUNT_FirstLine_Address);
            ReadExcelFile();
        }

        /// <summary>
        /// Hosts the Excel import control in a floating window registered with FloatingWinHst;
        /// closing it reaches frmLoadFromExcel_Closed through the control's Closed event.
        /// </summary>
        void ReadExcelFile()
        {
            FloatingWindow1 _ChildWindow1 = new FloatingWindow1();
            pgLoadFromExcel _FloatingWindow = new pgLoadFromExcel();

            _FloatingWindow.FloatingWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(_FloatingWindow);

            _ChildWindow1.Width = 630;
            _ChildWindow1.Height = 250;

            FloatingWinHst.Add(_ChildWindow1);
            string ExcelFileMustContainDayPlus = RENVAREXMessages.ExcelFileMustContainDayPlus;
            _ChildWindow1.Title = ExcelFileMustContainDayPlus;
            _ChildWindow1.IconText = ExcelFileMustContainDayPlus;

            _FloatingWindow.Closed += new EventHandler(frmLoadFromExcel_Closed);
            _ChildWindow1.Closed += new EventHandler(_FloatingWindow.Event_Closed);

            _ChildWindow1.Show();

        }

        void frmLoadFromExcel_Closed(object sender, EventArgs e)
        {
            GetExcel(sender);
        }

        /// <summary>
        /// When the import dialog was accepted, copies its values into a string dictionary and
        /// sends them to the server with a two-hour-twenty-minute timeout; otherwise clears the
        /// busy flag.
        /// </summary>
        void GetExcel(object sender)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            if (MybusyIndicator.IsBusy == false)
            {
                MybusyIndicator.IsBusy = true;
            }

            pgLoadFromExcel result = sender as pgLoadFromExcel;
            if (result.DialogResult == true)
            {
                Dictionary<string, string> xDic = new Dictionary<string, string>();

                foreach (KeyValuePair<string, object> dt in result.ReValueDic)
                {
                    xDic.Add(dt.Key.ToString(), ToolsShare.Nvl(dt.Value, ""));
                }
                svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                serv.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
                serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
                serv.ReadExcelFileCompleted += new EventHandler<ReadExcelFileCompletedEventArgs>(ReadExcelFile_Completed);
                serv.ReadExcelFileAsync(xDic);

            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Each returned row is a dictionary where key A holds an employee number and key B an
        /// amount; rows missing either key, or whose number is not in _ListEmployees, are skipped.
        /// Every kept row gets the current salary code and the page's from and to dates, and all
        /// are saved in one call.
        /// </summary>
        void ReadExcelFile_Completed(object sender, ReadExcelFileCompletedEventArgs e)
        {
            ObservableCollection<Dictionary<string, string>> _ListExcel = e.Result;

            List<PrOtherAddDeducts_O> othDeducts = new List<PrOtherAddDeducts_O>();
            int counter = 0;
            try
            {
                string xEmpNum = "";
                string xAmount;
                foreach (Dictionary<string, string> item in _ListExcel)
                {
                    counter++;
                    try
                    {
                        xEmpNum = item["A"];
                        xAmount = item["B"];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    HrEmployees xObj = new HrEmployees();
                    try
                    {
                        // First throws when no employee matches; the catch turns that into a
                        // skipped row. Numbers must match exactly.
                        Tools.CopyEntity(xObj, _ListEmployees.First(em => ToolsShare.Nvl(em.Emp_Num, "").Equals(ToolsShare.Nvl(xEmpNum, ""))));
                    }
                    catch (Exception)
                    {
                        continue;
                    }

                    PrOtherAddDeducts_O oth = new PrOtherAddDeducts_O();
                    oth.Emp_Id = xObj.Emp_Id;
                    oth.Emp_Num = xObj.Emp_Num;
                    oth.Emp_Name_A = xObj.Emp_Name_A;
                    oth.Emp_Name_E = xObj.Emp_Name_E;
                    oth.Amount = ToolsShare.Nvl(xAmount, 0d);
                    oth.Salary_Code_Id = ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0);

                    oth.Oad_Date = dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                    oth.Oad_Date2 = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");

                    othDeducts.Add(oth);
                }

                svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
                serv.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
                serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
                serv.SaveListPrOtherAddDeductsCompleted += new EventHandler<SaveListPrOtherAddDeductsCompletedEventArgs>(SaveListPrOtherAddDeducts_Completed);
                serv.SaveListPrOtherAddDeductsAsync(Tools.ToObservableCollection<PrOtherAddDeducts_O>(othDeducts));
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }

        /// <summary>
        /// Any result other than "OK" is shown to the user; the list is reloaded in every case.
        /// </summary>
        void SaveListPrOtherAddDeducts_Completed(object sender, SaveListPrOtherAddDeductsCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("OK") == false)
                {
                    MessageBoxPopUp.Show(e.Result);
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            finally
            {
                LoadOtherAddDeduct();
            }
        }

        /// <summary>
        /// The service takes the month first and the year second; its completion ends the load
        /// chain.
        /// </summary>
        void LoadEmployees()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.ListEmployeesForYearMonthCompleted += new EventHandler<ListEmployeesForYearMonthCompletedEventArgs>(ListEmployeesForYearMonth_Completed);
            serv.ListEmployeesForYearMonthAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbYear.SelectedValue, 0));
        }

        /// <summary>
        /// Clears the busy flag set at the start of the chain.
        /// </summary>
        void ListEmployeesForYearMonth_Completed(object sender, ListEmployeesForYearMonthCompletedEventArgs e)
        {
            try
            {
                _ListEmployees = e.Result;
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
        /// Removes the employee search condition.
        /// </summary>
        private void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            _WhereStr = "";
        }

        /// <summary>
        /// Limits the search to employees with no work end date or whose end date's year and month
        /// are not before the selected period, e.g. month 3 gives year×100+3 compared with the
        /// first six characters of the end date. The value is fixed when the box is checked and
        /// does not follow later combo changes.
        /// </summary>
        private void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            _WhereStr = "(LEN(ISNULL(EMP_WORK_END_DATE,''))=0 OR SUBSTRING(EMP_WORK_END_DATE,1,6) >="
                + (((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100) + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)) + ")");
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            RepOtherAddDeduct(0);
        }

        /// <summary>
        /// Builds a ReportPage.aspx address with the screen name, filter number, date range, salary
        /// code, order clause and output mode, then submits it through a temporary POST form
        /// opening in a new window; mode 1 is sent as IsToExcel and btnPrint sends 0.
        /// </summary>
        private void RepOtherAddDeduct(int mode)
        {
            HtmlDocument d = System.Windows.Browser.HtmlPage.Document;
            HtmlElement b = d.Body;
            // The current tick count makes each request address different.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            url.AppendFormat("{0}={1}&", "RepScreen", "RepOtherAddDeduct");
            url.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text, ""));
            url.AppendFormat("{0}={1}&", "DateFrom", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            url.AppendFormat("{0}={1}&", "DateTo", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            url.AppendFormat("{0}={1}&", "SalaryCodeId", ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0));
            if (rbOrderBy2.IsChecked == true)
            {
                url.AppendFormat("{0}={1}&", "OrderBy", " DBO.LPad(Emp_Num,10),oAD_Date ");
            }
            if (rbOrderBy1.IsChecked == true)
            {
                url.AppendFormat("{0}={1}&", "OrderBy", " Oad_Date,DBO.LPad(Emp_Num,10) ");
            }
            url.AppendFormat("{0}={1}&", "DepSecFlag",2 );

            url.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Removes the trailing '&' left by the last parameter.
            url.Remove(url.Length - 1, 1);

            HtmlElement f = d.CreateElement("form");

            f.SetAttribute("action", url.ToString());
            f.SetAttribute("method", "POST");

            f.SetAttribute("target", "_blank");
            b.AppendChild(f);
            url.Clear();   // clear the string for futur use
            // The form is submitted and removed straight away, so repeated reports do not leave
            // forms in the page.
            f.Invoke("submit");
            f.Parent.RemoveChild(f);
        }


        /// <summary>
        /// After an edit, recomputes the amount from points and price.
        /// </summary>
        private void txtPointsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                CalcAmount();
            }
        }

        /// <summary>
        /// Amount is points times price, e.g. 4 points at 2.5 gives 10; an empty or unreadable box
        /// counts as 0.
        /// </summary>
        void CalcAmount()
        {
            txtAmount.Text = ToolsShare.Nvl((ToolsShare.Nvl(txtPointsNum.Text, 0d) * ToolsShare.Nvl(txtPointPrice.Text, 0d)), "");
        }

        private void txtPointPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                CalcAmount();
            }
        }

        /// <summary>
        /// Both requests use the same client; their completions can arrive in any order.
        /// </summary>
        void LoadHolyDayAndWeeklyVac()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.FindVacationWeekCompleted += new EventHandler<FindVacationWeekCompletedEventArgs>(FindVacationWeek_Completed);
            serv.FindVacationWeekAsync(0);
            serv.ListHolydaysCompleted += new EventHandler<ListHolydaysCompletedEventArgs>(ListHolydays_Completed);
            serv.ListHolydaysAsync();
        }

        void ListHolydays_Completed(object sender, ListHolydaysCompletedEventArgs e)
        {
            _Holydays = e.Result;
        }
        /// <summary>
        /// Stores the weekly days-off settings and shows their normal and vacation point prices;
        /// once set, ListAllPrOtherAddDeducts_Completed no longer overwrites these prices.
        /// </summary>
        void FindVacationWeek_Completed(object sender, FindVacationWeekCompletedEventArgs e)
        {
            _VacationWeek = e.Result;
            txtPointPriceNormal.Text = ToolsShare.Nvl(e.Result.Point_Price_Normal, "");
            txtPointPriceVac.Text = ToolsShare.Nvl(e.Result.Point_Price_Vac, "");
        }
        /// <summary>
        /// Copies the vacation price into the entry price when the date falls on a weekly day off
        /// or a listed holiday, otherwise the normal price; nothing happens without a date or
        /// vacation settings.
        /// </summary>
        void GetPointPrice(DatePicker vDate)
        {
            if (!vDate.SelectedDate.HasValue)
            {
                return;
            }
            if (_VacationWeek == null)
            {
                return;
            }

            // The picker text is converted to yyyyMMdd, the format compared against each holiday's
            // Hd_Date; DayOfWeek names are English regardless of culture, which is what
            // CheckIsHolyDayWeek expects.
            string strDate = ToolsShare.Date_To_Char(vDate.Text);
            DateTime dt = DateTime.ParseExact(strDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            string day = dt.DayOfWeek.ToString();

            bool Uh = CheckIsHolyDayWeek(day);
            bool xIsHolyDay = CheckIsHolyDay(strDate);

            if (Uh || xIsHolyDay)
            {
                txtPointPrice.Text = this.txtPointPriceVac.Text;
            }
            else
            {
                txtPointPrice.Text = this.txtPointPriceNormal.Text;
            }
        }

        /// <summary>
        /// Applies the same weekday and holiday test as GetPointPrice, returning 1 for a day off
        /// and 0 otherwise or when the date or settings are missing.
        /// </summary>
        int OverTimeHolydayFlag(DatePicker vDate)
        {
            if (!vDate.SelectedDate.HasValue)
            {
                return 0;
            }
            if (_VacationWeek == null)
            {
                return 0;
            }

            string strDate = ToolsShare.Date_To_Char(vDate.Text);
            DateTime dt = DateTime.ParseExact(strDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            string day = dt.DayOfWeek.ToString();

            bool Uh = CheckIsHolyDayWeek(day);
            bool xIsHolyDay = CheckIsHolyDay(strDate);

            if (Uh || xIsHolyDay)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Scans the holidays for one whose trimmed date equals the given yyyyMMdd string; it
        /// relies on _Holydays having been loaded.
        /// </summary>
        bool CheckIsHolyDay(string day)
        {
            foreach (HrHolyday item in _Holydays)
            {
                if (item.Hd_Date.Trim().Equals(day.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// CheckIsHolyDayWeek
        /// </summary>
        /// <param name="day"></param>
        /// <returns>
        /// true 
        /// false</returns>
        bool CheckIsHolyDayWeek(string day)
        {
            if (_VacationWeek == null)
            {
                return false;
            }
            // Upper-cased English weekday name is mapped to the matching flag of _VacationWeek; a
            // false flag falls through to return false.
            switch (day.ToUpper())
            {
                case "FRIDAY":
                    if (_VacationWeek.Friday)
                    {
                        return true;
                    }
                    break;
                case "SATURDAY":
                    if (_VacationWeek.Saturday)
                    {
                        return true;
                    }
                    break;
                case "SUNDAY":
                    if (_VacationWeek.Sunday)
                    {
                        return true;
                    }
                    break;
                case "MONDAY":
                    if (_VacationWeek.Monday)
                    {
                        return true;
                    }
                    break;
                case "TUESDAY":
                    if (_VacationWeek.Tuesday)
                    {
                        return true;
                    }
                    break;
                case "WEDNESDAY":
                    if (_VacationWeek.Wednesday)
                    {
                        return true;
                    }
                    break;
                case "THURSDAY":
                    if (_VacationWeek.Thursday)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Asks the server whether the selected month is closed; GetCloseMonth_Completed reports a
        /// closed month and clears the busy flag.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.GetCloseMonthCompleted += new EventHandler<GetCloseMonthCompletedEventArgs>(GetCloseMonth_Completed);
            serv.GetCloseMonthAsync(year, month);
        }

        void GetCloseMonth_Completed(object sender, GetCloseMonthCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MessageBox.Show("MONTH_IS_CLOSED");
                MybusyIndicator.IsBusy = false;
                return;
            }
        }

        /// <summary>
        /// Requests the server calculation for the selected month and year, month first, with a
        /// two-hour-twenty-minute timeout; the completion shows the outcome and clears the busy
        /// flag.
        /// </summary>
        void calculateSalary()
        {
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            serv.calculatesalaryOTOtherDeductCompleted += new EventHandler<calculatesalaryOTOtherDeductCompletedEventArgs>(CalculateSalaryOTOtherDeduct_Completed);
            serv.calculatesalaryOTOtherDeductAsync(month, year);
        }

        void CalculateSalaryOTOtherDeduct_Completed(object sender, calculatesalaryOTOtherDeductCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MessageBoxPopUp.Show("ok");
            }
            else
            {
                MessageBoxPopUp.Show("Error");
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Refuses when the page range touches a closed month; otherwise asks the server to take
        /// vouchers for the from and to dates, with twenty-minute timeouts.
        /// </summary>
        private void btnGetFromAccounting_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            svcSalaryTransactionClient serv = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();
            serv.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            serv.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            serv.GetAccVoucherVoucherDVCompleted += new EventHandler<GetAccVoucherVoucherDVCompletedEventArgs>(GetAccVoucherVoucherDV_Completed);
            serv.GetAccVoucherVoucherDVAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// "OK" reloads the records, whose completion chain clears the busy flag; any other result
        /// shows an error and clears it here.
        /// </summary>
        void GetAccVoucherVoucherDV_Completed(object sender, GetAccVoucherVoucherDVCompletedEventArgs e)
        {
            if (e.Result.Equals("OK"))
            {
                LoadData();
            }
            else
            {
                MessageBoxPopUp.Show("Error Reading From Accounting");
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Marks every loaded record for deletion, or only those whose number equals the filter
        /// when the filter box holds a number.
        /// </summary>
        private void DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (PrOtherAddDeducts_O item in _listPrOtherAddDeduct)
            {
                if (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 1;

                    }
                }
                else
                {
                    item.Del_Flag = 1;

                }

            }
        }

        /// <summary>
        /// Clears the delete mark with the same filter rule as DelcheckAll_Checked.
        /// </summary>
        private void DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (PrOtherAddDeducts_O item in _listPrOtherAddDeduct)
            {

                if (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Trim().Length > 0)
                {
                    if (item.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim()))
                    {
                        item.Del_Flag = 0;

                    }
                }
                else
                {
                    item.Del_Flag = 0;

                }

            }
        }

        /// <summary>
        /// Copies every record marked for deletion, stops when there are none, refuses when their
        /// combined date range touches a closed month, then sends them with the salary code and id
        /// column name to the delete service and reloads only when the reply is "OK".
        /// </summary>
        private async void btnDelChoosen_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<PrOtherAddDeducts_O> xColNew = new ObservableCollection<PrOtherAddDeducts_O>();

            foreach (PrOtherAddDeducts_O item in _listPrOtherAddDeduct)
            {
                if (item.Del_Flag == 1)
                {
                    PrOtherAddDeducts_O NewItem = new PrOtherAddDeducts_O();
                    Tools.CopyEntity(NewItem, item);
                    xColNew.Add(NewItem );
                }
            }

            if (xColNew != null && xColNew.Count == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }


            // The range checked runs from the earliest Oad_Date to the latest Oad_Date2 among the
            // marked records; e.g. starts on the 5th and 10th with ends on the 12th and 20th check
            // the 5th through the 20th.
            if (Tools.MonthIsClosed(xColNew.OrderBy(x=>x.Oad_Date).FirstOrDefault().Oad_Date, xColNew.OrderBy(x => x.Oad_Date2).LastOrDefault().Oad_Date2, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }

            // Tells the server which salary code and name the deletion belongs to and which id
            // column identifies the rows.
            Prmtrs xPrms = new Prmtrs();
            xPrms.Type_Id = ToolsShare.Nvl(cmbSalaryCode.SelectedValue, 0);
            xPrms.Type_Name = ToolsShare.Nvl(((ComboEntity)cmbSalaryCode.SelectedItem).nameA, "");
            xPrms.Id_Name = ColSearchNameIdInDb.OTHER_ADD_DEDUCT_ID.ToString();

            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;

            try
            {
                //Send Arguments to server
                MybusyIndicator.IsBusy = true;

                var xWcf = RenvarexWcfFactory.CreateChannel<svcSalaryTransactionClient, svcSalaryTransaction>(); 
                string xRes = await Task.Factory.FromAsync<ObservableCollection<PrOtherAddDeducts_O>, string>(
                                                                                    xWcf.BeginDeleteListPrOtherAddDeducts,
                                                                                     xWcf.EndDeleteListPrOtherAddDeducts, xColNew, xPrms);
                // The server reply is shown whatever it says; only "OK" triggers the reload.
                MessageBoxPopUp.Show("Deleted =" + xRes);

                if (xRes.Equals("OK"))
                {
                    LoadOtherAddDeduct();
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



    }

}
