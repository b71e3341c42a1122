/*
 * Loads every employee from the salary transaction service and shows them in dg1, filtered by the
 * department in txtDepId and by whether each employee's work end date falls on or after the first
 * day of the month picked in cmbYear and cmbMonth. The grid shows either Emp_Num order or
 * Arabic-name order. btnUpdatePercents writes one OT_Percent value onto the employees that match
 * the current filter, and btnSave sends the whole _ListEmployees collection back to the service
 * after confirmation. DG_Order is the single place that rebuilds the grid, so every filter, order
 * or date change goes through it. _CurrentDate, _ListEmployees and the department text boxes are
 * the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using System.Globalization;
using System.Resources;
 
namespace RENVAREX.Silverlight.Pr
{
    public partial class pgOverTimePercent : Page
    {
        #region Class vars

        /// <summary>
        /// Shared by both department text boxes through TextChangeFlag; their LostFocus handlers
        /// run a search only when it is set and clear it afterwards, so leaving an unedited box
        /// does not reopen the search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        
       
        /// <summary>
        /// First day of the selected month; PrepareDate sets it, and DG_Order and the update filter
        /// compare end dates against it as a "yyyyMMdd" string.
        /// </summary>
        private DateTime _CurrentDate ;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Stays null until ListAllEmployees_Completed assigns it; the grid's ItemsSource is always
        /// a query over these same objects, so percents set on filtered items land in this list and
        /// are sent on save.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.HR.HrEmployees> _ListEmployees;
        private Companies _Companies;
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private string _ScreenPerm = "mnuPROverTimePercent";
        private LangPermSetting _LangPermSetting;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Each flag lets its combo's first SelectionChanged be ignored; the constructor sets both
        /// selections and then computes _CurrentDate itself.
        /// </summary>
        private bool _FirstTimeYear = true;
        private bool _FirstTimeMonth = true;

        // To Control TabIndex
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        #endregion Class vars

        #region "Form Events "

        public pgOverTimePercent()
        {
            InitializeComponent();
               //*****************  Local Labels  ***********************
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            //*************************
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The layout is kept at zero opacity until this callback fills labels and permissions,
            // so the page appears only once localised.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Controls Languages and Permissions.
            _LangPermSetting.GetPermAsync();
            /////////////////////////ComboMonths &&Years///////////////
            rbOrderBy1.IsChecked = true;
            chkAllFalg.IsChecked = true;
            
            // Month and year items are strings so that SelectedValue can be matched against
            // today's Month/Year ToString below.
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }
            // Seven years centred on today, e.g. in 2024 the list runs 2021 to 2027.
            for (int i = -3; i <= 3; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            // Computes _CurrentDate directly because the first SelectionChanged events are
            // skipped.
            PrepareDate(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            ///////////////////////////////////////////////////////////
            LayoutRoot.Opacity = 0;
           //================
           new TextChangeFlag(txtDepName, _TextChangedFlag);
           // Edits in either box set the same shared flag.
           new TextChangeFlag(txtDepId, _TextChangedFlag);
            
                     MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                     // Cleared in the finally blocks of ListAllEmployees_Completed and DG_Order;
                     // the company info call does not clear it.
                     MybusyIndicator.IsBusy = true;

            /////////////////////////////////////////////////////            
                   RENVAREX.Silverlight.SerSServeService.svcSServeClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
                   proxy.GetCompanyInfoCompleted += new EventHandler<RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
                   // Stores the result in _Companies only.
                   proxy.GetCompanyInfoAsync();
            ///////////////////////////////////////////////////

                   LoadEmployees();
                   MyToolTips();
                   // Runs after the employee load is started; it only changes the column binding,
                   // so it does not wait for data.
                   ConvertDG();
        }
        private void ConvertDG()
        {
            // Rebinds the end-date column one-way through DateConverter, with "Emp_Work_End_Date"
            // as the converter parameter.
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrEmployees> convertDMinus4 = new DateConverter<RENVAREX.Entities.HR.HrEmployees>();
            dg1EmpWorkEndDate = Tools.GetColFromColName(dg1, "dg1EmpWorkEndDate") as DataGridTextColumn;
            this.dg1EmpWorkEndDate.Binding = new System.Windows.Data.Binding() { Converter = convertDMinus4, ConverterParameter = "Emp_Work_End_Date", Mode = System.Windows.Data.BindingMode.OneWay };
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
             TabOrder();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        void GetCompanyInfo_Completed(object sender, RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }
        #endregion Form Events

        #region Form Buttons
        
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saving continues only on OK; Cancel leaves the list and the busy state untouched.
            if (MessageBox.Show("الغاء القديم وتحديث المعلومات", "تحذير", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;
                //////////////////////////////////////////////////
                RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient proxy = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
                // Send and receive timeouts are 2 hours 20 minutes, allowing for a long update of
                // the full employee list.
                proxy.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
                proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);
                proxy.UpdateEmp_OT_PercentsCompleted += new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.UpdateEmp_OT_PercentsCompletedEventArgs>(UpdateEmp_OT_Percents_Completed);
                // Sends the whole collection, including employees hidden by the current filter.
                proxy.UpdateEmp_OT_PercentsAsync(_ListEmployees);
            }
        }

        private void UpdateEmp_OT_Percents_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.UpdateEmp_OT_PercentsCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any service error; the finally block still clears the
                // busy indicator.
                MessageBoxPopUp.Show(e.Result);
            }
            catch (Exception)
            {                throw;            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
    
        #endregion Form Buttons
        #region Form Methods

        private void TabOrder()
        {
            // Rebuilds the tab sequence from scratch on each page load, in the order the controls
            // are added below.
            tabOrder.ClearDics() ;
            tabOrder.ScrollWidth=96;
            tabOrder.TabOderedCount =1;
            
            tabOrder.ControlLstAdd(btnUpdatePercents, "");
            tabOrder.ControlLstAdd(txtDepId, "");
            tabOrder.ControlLstAdd(txtDepName, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnUpdatePercents,RENVAREXMessages.btnUpdatePercents);
        }
        private void LoadEmployees()
        {
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient proxy = RenvarexWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            proxy.ListAllEmployeesCompleted+= new EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.ListAllEmployeesCompletedEventArgs>(ListAllEmployees_Completed);  
            proxy.ListAllEmployeesAsync("","");
        }
        private void ListAllEmployees_Completed(object sender, RENVAREX.Silverlight.PrSalaryTransactionService.ListAllEmployeesCompletedEventArgs e)
        {
            try
            {
                // Department 0 means no department filter in DG_Order and in the update handler,
                // so the grid starts with every employee.
                _ListEmployees = e.Result;
                txtDepId.Text = "0";
                txtDepName.Text = "لا يوجد";
                DG_Order();
                    
            }
            catch (Exception)
            {
                throw;            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;            }
        }
        #endregion />
        private void btnUpdatePercents_Click(object sender, RoutedEventArgs e)
        {
            // A blank percent stops here; a non-numeric one falls back to 0.0 through Nvl when
            // applied.
            if (ToolsShare.Nvl(txtPercent.Text, "").Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Determin_The_Percents);
                return;
            }
            // An empty collection lets the loops below run without a null check when the load has
            // not finished.
            if (_ListEmployees == null)
            {
                _ListEmployees = new ObservableCollection<RENVAREX.Entities.HR.HrEmployees>();
            }
            // Percents are applied only while rbOrderBy1 is checked; with rbOrderBy2 the click
            // changes nothing.
            if (rbOrderBy1.IsChecked == true)
            {
                try
                {
                    if (chkAllFalg.IsChecked == true)
                    {
                        // These four branches mirror the filters in DG_Order's rbOrderBy1 branch,
                        // so the percent reaches exactly the rows shown there.
                        if (ToolsShare.Nvl(txtDepId.Text, 0m) > 0)
                        {
                            // End dates are "yyyyMMdd" strings, so string comparison follows date
                            // order: with _CurrentDate 2024-03-01, "20240229" is excluded and
                            // "20240301" or a blank date is kept.
                            foreach (RENVAREX.Entities.HR.HrEmployees item in _ListEmployees.Where(k => (k.Dep_Id == ToolsShare.Nvl(txtDepId.Text, 0m)) && (ToolsShare.Nvl(k.Emp_Work_End_Date, "").Trim().Length == 0 || ToolsShare.Nvl(k.Emp_Work_End_Date, "").Trim().CompareTo(_CurrentDate.ToString("yyyyMMdd")) >= 0)).OrderBy(x => x.Emp_Num.PadLeft(10,'0')))
                            {
                                item.OT_Percent = ToolsShare.Nvl(txtPercent.Text, 0.0);
                            }
                        }
                        else
                        {
                            foreach (RENVAREX.Entities.HR.HrEmployees item in _ListEmployees.Where(k =>  (k.Emp_Work_End_Date == null||k.Emp_Work_End_Date.Trim().Length == 0 ||k.Emp_Work_End_Date.Trim().CompareTo(_CurrentDate.ToString("yyyyMMdd"))>=0)))
                            {
                                item.OT_Percent = ToolsShare.Nvl(txtPercent.Text, 0.0);
                            }

                        }
                    }
                    else
                    {
                        if (ToolsShare.Nvl(txtDepId.Text, 0m) > 0)
                        {
                            foreach (RENVAREX.Entities.HR.HrEmployees item in _ListEmployees.Where(k => (k.Dep_Id == ToolsShare.Nvl(txtDepId.Text, 0m)) ))
                            {
                                item.OT_Percent = ToolsShare.Nvl(txtPercent.Text, 0.0);
                            }
                        }
                        else
                        {
                            // Unchecked flag and department 0: every loaded employee gets the
                            // percent.
                            foreach (RENVAREX.Entities.HR.HrEmployees item in _ListEmployees)
                            {
                                item.OT_Percent = ToolsShare.Nvl(txtPercent.Text, 0.0);
                            }

                        }
                    }
                    
                }
                catch (Exception)
                {
                    MessageBoxPopUp.Show("Error In Grid");
                }
                // Rebinding makes the grid re-read the changed percents.
                DG_Order();
            }
            
        }

        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DG_Order();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DG_Order();
        }
         private void DG_Order()
         
        {
            try
            {
                // Called before the load completes (from checkbox or combo events), it just clears
                // the grid.
                if (_ListEmployees == null)
                {
                    dg1.ItemsSource = null;
                    return;
                }
                if (rbOrderBy1.IsChecked == true)
                {
                    try 
	                {	        
                        if (chkAllFalg.IsChecked == true)
                        {
                            if (ToolsShare.Nvl(txtDepId.Text, 0m)>0)
                            {
                                // Emp_Num is left-padded to 10 zeros so numeric strings sort by
                                // value: "7" becomes "0000000007" and comes before "12" as
                                // "0000000012".
                                dg1.ItemsSource =   _ListEmployees.Where(k =>  (k.Dep_Id == ToolsShare.Nvl(txtDepId.Text, 0m)) && (k.Emp_Work_End_Date == null || k.Emp_Work_End_Date.Trim().Length == 0 || k.Emp_Work_End_Date.Trim().CompareTo(_CurrentDate.ToString("yyyyMMdd")) >= 0)).OrderBy(x => x.Emp_Num.PadLeft(10,'0'));
                            }
                            else   {  dg1.ItemsSource = _ListEmployees.Where(k => (k.Emp_Work_End_Date == null || k.Emp_Work_End_Date.Trim().Length == 0 || k.Emp_Work_End_Date.Trim().CompareTo(_CurrentDate.ToString("yyyyMMdd")) >= 0)).OrderBy(x => x.Emp_Num.PadLeft(10,'0')); }
                        }
                        else
                        {
                            if (ToolsShare.Nvl(txtDepId.Text, 0m) > 0)
                            { dg1.ItemsSource = _ListEmployees.Where(k => (k.Dep_Id == ToolsShare.Nvl(txtDepId.Text, 0m))).OrderBy(x => x.Emp_Num.PadLeft(10, '0')); }
                            else
                            { dg1.ItemsSource = _ListEmployees.OrderBy(x => x.Emp_Num.PadLeft(10, '0')); }
                        }
                        
	                }
	                catch (Exception)
	                {
                        MessageBoxPopUp.Show("Error In Grid");
                        // On a filtering error the unfiltered, unsorted list is shown instead.
                        dg1.ItemsSource = _ListEmployees;		
	                }      
                }
                else
                {
                    try
                    {
                        if (chkAllFalg.IsChecked == true)
                        {
                            // Name order ignores the department filter and only applies the
                            // end-date filter when chkAllFalg is checked.
                            dg1.ItemsSource = _ListEmployees.Where(k => (k.Emp_Work_End_Date == null || k.Emp_Work_End_Date.Trim().Length == 0 || k.Emp_Work_End_Date.Trim().CompareTo(_CurrentDate.ToString("yyyyMMdd")) >= 0)).OrderBy(x => x.Emp_Name_A.Trim());
                        }
                        else
                        {
                            dg1.ItemsSource = _ListEmployees.OrderBy(x => x.Emp_Name_A.Trim());
                        }
                    }
                    catch (Exception)
                    {
                        MessageBoxPopUp.Show("Error In Grid");
                        dg1.ItemsSource = _ListEmployees;
                    }      
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
          }

        private void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            DG_Order();
        }

        private void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            DG_Order();
        }

        private void PrepareDate(int year, int month)
        {
            // Builds yyyyMM arithmetically and appends "01", e.g. year 2024 and month 3 give
            // 202403 and then "20240301"; a month below 10 needs no padding this way, but year
            // must have four digits and month lie in 1 to 12 for the parse to succeed.
            _CurrentDate = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips the change raised by the constructor's initial selection; every later change
            // recomputes the date and refilters.
            if (_FirstTimeMonth)
            { 
                _FirstTimeMonth = false; 
                return;
            }
            PrepareDate(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            DG_Order();
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { if (_FirstTimeYear)
            { 
                _FirstTimeYear = false; 
                return;
            }
            PrepareDate(ToolsShare.Nvl(cmbYear.SelectedValue, 0), ToolsShare.Nvl(cmbMonth.SelectedValue, 0));
            DG_Order();
        }
        #region Search
        private void btnDepSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchDepartment("");
        }


        private void txtDepName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDepartment("DEP_NAME");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Builds the department search column layout for the mode in vField, then hosts the search
        /// control in a child window; the selection comes back through
        /// frmSearchLargeDataDep_Closed.
        /// </summary>
        private void SearchDepartment(string vField)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> columnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            ChildWindow1 wind = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData searchData = null;

            // A zero-width RowNo column comes first in every mode.
            columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Name mode: only the name column is searchable, it starts from the typed name, and
            // the extra filter " DEP_ID>0" is passed to the search.
            if (vField.ToUpper() == "DEP_NAME".ToUpper())
            {

                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                searchData = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", columnInfo, " DEP_ID>0");
                searchData.SearchValue = txtDepName.Text.Trim();
                searchData.FocusedControlAfterClosed= txtDepName; 
            }
            else if (vField.ToUpper() == "DEP_ID".ToUpper())
            {
                // Id mode: only the id column is searchable and it starts from the typed id.
                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
                searchData = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", columnInfo, " ");
                searchData.SearchValue = txtDepId.Text.Trim();
                searchData.FocusedControlAfterClosed= txtDepName; 
            }
            else
            {
                // Button mode: both columns are searchable and no starting value is set.
                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                columnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                searchData = new RENVAREX.Silverlight.Search.SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", columnInfo, " ");
                searchData.FocusedControlAfterClosed = txtDepName;            
            }
            searchData.ChildWindowHosted = wind;
            wind.rootGrid.Children.Add(searchData);
            wind.Width = 400;
            wind.Height = 400;
            // This sets the page's own Title from the screen's page info, not the child window's
            // title.
            Title = ToolsShare.GetPageInfo(_ScreenPerm, 1);
            wind.Title = "Window ";
            searchData.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            // The window's Closed is forwarded to the search control, which in turn raises the
            // Closed handled below.
            wind.Closed += new EventHandler(searchData.Event_Closed);
            searchData.ShowAndCloseIfOneRowFound();
            
        }

        private void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            // Only SearchBasic senders are handled, since DialogResult and ReValueDic are read
            // from it.
            if (!(sender is RENVAREX.Silverlight.Utilities.SearchBasic)) { return; }
            
                if (((RENVAREX.Silverlight.Utilities.SearchBasic)sender).DialogResult == true)
                {
                    // ReValueDic holds the chosen row's DEP_NAME_A and DEP_ID; both boxes are
                    // filled from it.
                    txtDepName.Text = ToolsShare.Nvl(((RENVAREX.Silverlight.Utilities.SearchBasic)sender).ReValueDic["DEP_NAME_A"], "");
                    txtDepId.Text = ToolsShare.Nvl(((RENVAREX.Silverlight.Utilities.SearchBasic)sender).ReValueDic["DEP_ID"], "");
                }
            // The grid is refiltered even when the search was cancelled, using whatever the boxes
            // now hold.
            DG_Order();
            }

        private void txtDepId_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches by id only after the id box was edited, then clears the shared flag.
            if (_TextChangedFlag.Value)
            {
                SearchDepartment("DEP_ID");
                _TextChangedFlag.Value = false;
            }
        }

        #endregion>
    }
}
