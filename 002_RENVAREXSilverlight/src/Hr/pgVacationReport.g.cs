#pragma warning disable 1591

namespace RENVAREX.Silverlight.Hr {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    
    
    public class pgVacationReport : System.Windows.Controls.Page {
        
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        
        private RENVAREX.Entities.HR.HrEmployees hrEmployee = null;
        
        private decimal _EmpId = 0;
        
        private decimal vacTypeId = 0;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListVacations;
        
        private RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        
        private RENVAREXLaneguage _Lng;
        
        private string _ScreenPerm;
        
        private RENVAREX.Silverlight.LangPermSetting _LangPermSetting;
        
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        
        private System.Windows.Controls.DatePicker dateFrom;
        
        private System.Windows.Controls.DatePicker dateTo;
        
        private int _Year;
        
        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.HR.HrVacBalance> ListHrVacBalance;
        
        private double _VacPrevBalance;
        
        private double _VacAnnualBalance;
        
        private double _VacPrevSickBalance;
        
        private double _VacAnnualSickBalance;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> list = null;

        internal System.Windows.Controls.BusyIndicator MybusyIndicator;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.Border border1;
        
        internal System.Windows.Controls.Label lblFrmName;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker dtpDateTo;
        
        internal System.Windows.Controls.ComboBox cmbVacationType;
        
        internal System.Windows.Controls.TextBox txtVacBalance;
        
        internal System.Windows.Controls.Label sp1lblVacationDeserved;
        
        internal System.Windows.Controls.TextBox txtVacationDeserved;
        
        internal System.Windows.Controls.TextBox txtVacSickBalance;
        
        internal System.Windows.Controls.ScrollViewer sv1;
        
        internal System.Windows.Controls.StackPanel sp1;
        
        internal System.Windows.Controls.StackPanel sp1spStairClass;
        
        internal System.Windows.Controls.Label sp1lblEmpNum;
        
        internal System.Windows.Controls.TextBox sp1txtEmpNum;
        
        internal System.Windows.Controls.StackPanel sp1spStairDegree;
        
        internal System.Windows.Controls.Label sp1lblEmpName;
        
        internal System.Windows.Controls.TextBox sp1txtEmpName;
        
        internal System.Windows.Controls.StackPanel sp1spStairBasic;
        
        internal System.Windows.Controls.Label sp1lblFromDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker sp1dtpVacDateFrom;
        
        internal System.Windows.Controls.StackPanel stackPanel1;
        
        internal System.Windows.Controls.Label sp1lblToDate;
        
        internal RENVAREX.Silverlight.Controls.myDatePicker sp1dtpVacDateTo;
        
        internal RENVAREX.Silverlight.Controls.myButton btnExecute;
        
        internal System.Windows.Controls.Button btnPrinr;
        
        internal System.Windows.Controls.TextBlock btlPrint;
        
        internal System.Windows.Controls.Button btnPrint2;
        
        internal System.Windows.Controls.TextBlock btlPrint2;
        
        internal RENVAREX.Silverlight.Controls.myDataGrid dg1;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacId;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacDateFrom;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacDateTo;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacDays;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacFromTime;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacToTime;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacHour;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacTypeName;
        
        internal System.Windows.Controls.DataGridTextColumn dg1VacNotes;
        
        internal System.Windows.Controls.TextBox txtVacDays;
        
        private bool _contentLoaded;
        
        public pgVacationReport() {
            this.InitializeComponent();
            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuHRVactionReport";
            if ((_Lng == RENVAREXLaneguage.Arabic)) {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else {
                if ((_Lng == RENVAREXLaneguage.English)) {
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                }
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            this._Year = ToolsShare.Nvl(System.DateTime.Today.Date.Year.ToString(), 0);
            int _Month = ToolsShare.Nvl(System.DateTime.Today.Date.Month.ToString(), 0);
            System.DateTime startTime = System.DateTime.ParseExact(((this._Year * 100) 
                            + _Month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            RENVAREX.Silverlight.Utilities.TextChangeFlag changeFlag = new RENVAREX.Silverlight.Utilities.TextChangeFlag(this.sp1txtEmpName, this._TextChangedFlag);
            this.dtpDateTo.SelectedDate = new Nullable<System.DateTime>(System.DateTime.Now);
            this.GetComboes();
        }
        
        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            _ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
            this.TabOrder();
            this.sp1txtEmpNum.Focus();
            
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

           
            this.LayoutRoot.Opacity = 1;
 

        }

        private void GetComboes() {

            //Combo To vacation Type
            list = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntity>();

            RENVAREX.Entities.Reference.ComboEntity item0 = new RENVAREX.Entities.Reference.ComboEntity();
            item0.id = 0;
            item0.nameA = " الاجازات والمغادرات  والغياب والتأخير";
            list.Add(item0);

            RENVAREX.Entities.Reference.ComboEntity item1 = new RENVAREX.Entities.Reference.ComboEntity();
            item1.id = 1;
            item1.nameA = "الاجازات والمغادرات السنوية";
            list.Add(item1);

            RENVAREX.Entities.Reference.ComboEntity item2 = new RENVAREX.Entities.Reference.ComboEntity();
            item2.id = 2;
            item2.nameA = "الاجازات السنوية";
            list.Add(item2);

            RENVAREX.Entities.Reference.ComboEntity item3 = new RENVAREX.Entities.Reference.ComboEntity();
            item3.id = 3;
            item3.nameA = "المغادرات السنوية";
            list.Add(item3);

            RENVAREX.Entities.Reference.ComboEntity item4 = new RENVAREX.Entities.Reference.ComboEntity();
            item4.id = 4;
            item4.nameA = "الاجازات المرضية";
            list.Add(item4);

            RENVAREX.Entities.Reference.ComboEntity item5 = new RENVAREX.Entities.Reference.ComboEntity();
            item5.id = 5;
            item5.nameA = "الغيـــاب";
            list.Add(item5);

            RENVAREX.Entities.Reference.ComboEntity item6 = new RENVAREX.Entities.Reference.ComboEntity();
            item6.id = 6;
            item6.nameA = "التأخيـــر";
            list.Add(item6);

            RENVAREX.Entities.Reference.ComboEntity item7 = new RENVAREX.Entities.Reference.ComboEntity();
            item7.id = 999;
            item7.nameA = "الجميع";
            list.Add(item7);

            cmbVacationType.ItemsSource = list;
            cmbVacationType.SelectedValuePath = "id";
            cmbVacationType.DisplayMemberPath = "nameA";
            cmbVacationType.SelectedValue = 0m;
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations> myconv = new RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.HR.HrVacations>();
           
            dg1VacDateFrom = Tools.GetColFromColName(dg1, "dg1VacDateFrom") as DataGridTextColumn;
            dg1VacDateFrom.Binding = new Binding() { Converter = myconv, ConverterParameter = "Vac_Date_From", Mode = BindingMode.OneWay };

            dg1VacDateTo = Tools.GetColFromColName(dg1, "dg1VacDateTo") as DataGridTextColumn;
            dg1VacDateTo.Binding = new Binding() { Converter = myconv, ConverterParameter = "Vac_Date_To", Mode = BindingMode.OneWay  };
    
            loadGrid();
          
        }

        private void getAllVacationsVCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.getAllVacationsVCompletedEventArgs e) {
             
        }

        private void saveVacationCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.saveVacationCompletedEventArgs e) {
            clearFields();
            MybusyIndicator.IsBusy = false;
            loadGrid();

        }

        private void clearFields() {
            this.sp1txtEmpNum.Text = "";
            this.sp1txtEmpName.Text = "";
            this.sp1dtpVacDateFrom.Text = "";
            this.sp1dtpVacDateTo.Text = "";
        }

        private void loadGrid() {
            RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
        }

        private void GetEmployeeByNumCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.GetEmployeeByNumCompletedEventArgs e) {
            try {
                if (e.Result != null) {
                    hrEmployee = e.Result;
                    this.sp1txtEmpNum.Text = hrEmployee.Emp_Num;
                    this.sp1txtEmpName.Text = hrEmployee.Emp_Name_A;
                    _EmpId = ToolsShare.Nvl(hrEmployee.Emp_Id, 0m);
                }
                else {
                    hrEmployee = null;
                    _EmpId = default(decimal);
                }

            }
            catch {
                throw;
            }
            finally {
                GetVacationData(_EmpId);
            }

        }

        private void GetVacationData(decimal empId) {

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client.GetVacBalancetByEmpIdCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetVacBalancetByEmpIdCompletedEventArgs>(GetVacBalancetByEmpId_Completed);
            client.GetVacBalancetByEmpIdAsync(empId);

        }

        private void GetVacBalancetByEmpId_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.GetVacBalancetByEmpIdCompletedEventArgs e)
        {
            try
            {
                ListHrVacBalance = e.Result;
                RENVAREX.Entities.HR.HrVacBalance myItem = ListHrVacBalance.Where(vb => vb.Vac_Year == _Year).FirstOrDefault();

                _VacPrevBalance = ToolsShare.Nvl(myItem.Vac_Prev_Balance, 0d);
                _VacAnnualBalance = ToolsShare.Nvl(myItem.Vac_Annual_Balance, 0d);
                _VacPrevSickBalance = ToolsShare.Nvl(myItem.Vac_Prev_Sick_Balance, 0d);
                _VacAnnualSickBalance = ToolsShare.Nvl(myItem.Vac_Annual_Sick_Balance, 0d);



            }

            catch
            {
                _VacPrevBalance = 0;
                _VacAnnualBalance = 0;
                _VacPrevSickBalance = 0;
                _VacAnnualSickBalance = 0;
            }
            finally
            {
                FindVacBalance();
                FindVacSickBalancet();
                FindVacatinDeserved();
            }
        }

        private void FindVacatinDeserved()
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client.FindVacatinDeservedCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.FindVacatinDeservedCompletedEventArgs>(FindVacatinDeserved_Completed);
            client.FindVacatinDeservedAsync(ToolsShare.Nvl(_EmpId, 0m), dtpDateTo.DisplayDate.ToString("yyyyMMdd"));
        }

        private void FindVacatinDeserved_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.FindVacatinDeservedCompletedEventArgs e)
        {
            foreach(var item in e.Result)
            {
                if(item.Key.Equals("ANNUAL"))
                {
                    txtVacationDeserved.Text = ToolsShare.Nvl(System.Math.Round(item.Value,3),"");
                }
            }
        }

         private void FindVacSickBalancet()
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client.GetSickVacationAmountCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetSickVacationAmountCompletedEventArgs>(GetSickVacationAmountCompleted);
            client.GetSickVacationAmountAsync(_EmpId, _Year.ToString());
        }

         private void GetSickVacationAmountCompleted(object sender, RENVAREX.Silverlight.HrEmployeesService.GetSickVacationAmountCompletedEventArgs e)
         {
             txtVacSickBalance.Text = ToolsShare.Nvl(amountFormat(_VacAnnualSickBalance + _VacPrevSickBalance - ToolsShare.Nvl(e.Result, 0d)), "");
         }

        private double amountFormat(double? amount)
        {
            return ToolsShare.Nvl(System.Math.Round(Convert.ToDecimal(amount), 3), 0d);

        }
        private void FindVacBalance()
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client.GetVacationAmountCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetVacationAmountCompletedEventArgs>(GetVacationAmount_Completed);
            client.GetVacationAmountAsync(_EmpId, _Year.ToString());
        }

        private void GetVacationAmount_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.GetVacationAmountCompletedEventArgs e)
        {
            txtVacBalance.Text = ToolsShare.Nvl(amountFormat(_VacAnnualBalance + _VacPrevBalance - ToolsShare.Nvl(e.Result, 0d)),"");
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e) {
        }

        private void sp1txtEmpNum_KeyDown(object sender, KeyEventArgs e) {
            if ((e.Key == System.Windows.Input.Key.Enter | e.Key == System.Windows.Input.Key.Tab)) {

                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                client.GetEmployeeByNumCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNumCompleted);
                client.GetEmployeeByNumAsync(this.sp1txtEmpNum.Text.Trim());
                
            }
        }

     

        private void sp1dtpVacDateTo_LostFocus(object sender, RoutedEventArgs e) {
            if(sp1dtpVacDateTo ==null)
                return;

            if (dateTo == null) {
                checkDate();
            }
            else {
                if (dateTo.SelectedDate != sp1dtpVacDateTo.SelectedDate) {
                    checkDate();
                }
            }
            dateTo = new System.Windows.Controls.DatePicker { SelectedDate = sp1dtpVacDateTo.SelectedDate };
        }

        private void checkDate() {
            if (ToolsShare.Nvl(this.sp1dtpVacDateFrom.Text, "").Trim().Length == 0 | ToolsShare.Nvl(this.sp1dtpVacDateTo.Text, "").Trim().Length == 0) {
                return;
            }

            if (ToolsShare.Date_To_Char(this.sp1dtpVacDateTo.Text).CompareTo(ToolsShare.Date_To_Char(this.sp1dtpVacDateFrom.Text)) == -1) {
                MessageBoxPopUp.Show(RENVAREXMessages.FromDateGreaterToDate);
                this.sp1dtpVacDateTo.Focus();

            }
        }

        private void sp1dtpVacDateFrom_LostFocus(object sender, RoutedEventArgs e) {
           if(sp1dtpVacDateFrom ==null)
                return;

            if (dateFrom == null) {
                checkDate();
            }
            else {
                if (sp1dtpVacDateFrom.SelectedDate != dateFrom.SelectedDate) {
                    checkDate();
                }
            }
            dateFrom = new System.Windows.Controls.DatePicker { SelectedDate = sp1dtpVacDateFrom.SelectedDate };
        }

       

        private void sp1dtpVacDateFrom_GotFocus(object sender, RoutedEventArgs e) { }

        private void sp1dtpVacDateTo_GotFocus(object sender, RoutedEventArgs e) {
        }

        private void TabOrder() {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 86 + 10;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtEmpNum);
            tabOrder.ControlLstAdd(sp1txtEmpName);
            tabOrder.ControlLstAdd(sp1dtpVacDateFrom);
            tabOrder.ControlLstAdd(sp1dtpVacDateTo);
            tabOrder.ControlLstAdd(sp1txtEmpNum, "#1");
            tabOrder.ControlLstAdd(dg1);
          
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client1 = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client1.ListVacationsByEmpIdCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListVacationsByEmpIdCompletedEventArgs>(ListVacationsByEmpId_Completed);
            client1.ListVacationsByEmpIdAsync(GetCodeList(), ((!sp1dtpVacDateFrom.SelectedDate.HasValue) ? "" : sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd")), ((!sp1dtpVacDateTo.SelectedDate.HasValue) ? "" : sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")), _EmpId, -1);
        }

        private string GetCodeList()
        {
            string code = "";

            if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 0)
            {
                code = "(1,2,3,5,7,8,9,10,11,13,16,18)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 1) {
                code = "(1,3)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 2) {
                code = "(1)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 3) {
                code = "(3)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 4) {
                code = "(2,18)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 5) {
                code = "(5)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 6) {
                code = "(16)";
            }
            else if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 999)
            {
                code = "(999)";
            }
            return code;
        }
        private void ListVacationsByEmpId_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ListVacationsByEmpIdCompletedEventArgs e)
        {
            try
            {
              
               
                if (e.Result == null)
                {
                    if (_ListVacations == null)
                        _ListVacations = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
                    else
                        _ListVacations.Clear();
                }
                else
                    _ListVacations = e.Result;

                dg1.ItemsSource = _ListVacations.OrderBy(x => x.Vac_Date_From);

                this.txtVacDays.Text = "";
                foreach (RENVAREX.Entities.OtherEntities.HrVacations_O item in _ListVacations)
                {
                    this.txtVacDays.Text = ToolsShare.Nvl((System.Math.Round((ToolsShare.Nvl(this.txtVacDays.Text, 0d) + ToolsShare.Nvl(item.Vac_Days, 0d)),3)), "");
                   
                }

            }
            catch
            {
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e) {
            PrintReport(0, "VAC_REPORT");
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e) {
            PrintReport(1, "VAC_REPORT");
        }

        private void PrintReport(int mode,string RepType) {
           this.GetCodeList();

            System.Windows.Browser.HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = doc.Body;

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sbQuery.AppendFormat("{0}={1}&", "RepScreen", "pgVacationReport");
            sbQuery.AppendFormat("{0}={1}&", "VacTypeId", GetCodeList());
            sbQuery.AppendFormat("{0}={1}&", "Vac_Balance", ToolsShare.Nvl(this.txtVacBalance.Text, ""));
            sbQuery.AppendFormat("{0}={1}&", "Vac_Sick_Balance", ToolsShare.Nvl(this.txtVacSickBalance.Text, ""));
            sbQuery.AppendFormat("{0}={1}&", "Vac_Deserved", ToolsShare.Nvl(this.txtVacationDeserved.Text, ""));
            if (!sp1dtpVacDateFrom.SelectedDate.HasValue)
                sbQuery.AppendFormat("{0}={1}&", "FromDate", "");
            else
                sbQuery.AppendFormat("{0}={1}&", "FromDate", sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            if (!sp1dtpVacDateTo.SelectedDate.HasValue)
                sbQuery.AppendFormat("{0}={1}&", "ToDate", "");
            else
                sbQuery.AppendFormat("{0}={1}&", "ToDate", sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            sbQuery.AppendFormat("{0}={1}&", "EmpId", ToolsShare.Nvl(_EmpId, 0m));
            sbQuery.AppendFormat("{0}={1}&", "IsToExcel", mode);
            sbQuery.AppendFormat("{0}={1}&", "RepType", RepType);
            sbQuery.Remove(sbQuery.Length - 1, 1);


            System.Windows.Browser.HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", sbQuery.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            sbQuery.Clear();

            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);

        }

        private void sp1txtEmpName_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchEmp(string vType) {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SearchColumns = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            SearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo {
                ColNameA = "EMP_ID",
                ColWidth = 0,
            });

            SearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo {
                ColNameA = "RowNo",
                ColWidth = 20,
            });



            RENVAREX.Silverlight.Controls.ChildWindow1 childWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearchOneColumnNumber = null;

            SearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo {
                ColNameA = "EMP_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
            });

            SearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo {
                ColNameA = "EMP_NAME_A_FULL",
                ColNameE = "EMP_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = RENVAREX.SearchMode.Text,
                IsSerchable = true
            });

            frmSearchOneColumnNumber = new RENVAREX.Silverlight.Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", SearchColumns);

            frmSearchOneColumnNumber.SearchValue = this.sp1txtEmpName.Text.Trim();
            frmSearchOneColumnNumber.FocusedControlAfterClosed = this.sp1txtEmpName;
            frmSearchOneColumnNumber.ChildWindowHosted = childWindow1;
            childWindow1.rootGrid.Children.Add(frmSearchOneColumnNumber);
            childWindow1.Width = 400;
            childWindow1.Height = 400;
            childWindow1.Title = "Window ";
            frmSearchOneColumnNumber.Closed += new EventHandler(frmSearchOneColumn_Closed);
            childWindow1.Closed += new EventHandler(frmSearchOneColumnNumber.Event_Closed);
            frmSearchOneColumnNumber.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneColumn_Closed(object sender, EventArgs e) {
            RENVAREX.Silverlight.Utilities.SearchBasic et = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (et.DialogResult == true) {
                _EmpId = ToolsShare.Nvl(et.ReValueDic["EMP_ID"], 0m);
                this.sp1txtEmpNum.Text = ToolsShare.Nvl(et.ReValueDic["EMP_NUM"], "");
                this.sp1txtEmpName.Text = ToolsShare.Nvl(et.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
            }
            else {
                _EmpId = default(decimal);
                this.sp1txtEmpNum.Text = "";
                this.sp1txtEmpName.Text = "";
            }
            GetVacationData(_EmpId);
        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            FindVacatinDeserved();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/RENVAREX.Silverlight;component/Hr/pgVacationReport.xaml", System.UriKind.Relative));
            this.MybusyIndicator = ((System.Windows.Controls.BusyIndicator)(this.FindName("MybusyIndicator")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
            this.lblFrmName = ((System.Windows.Controls.Label)(this.FindName("lblFrmName")));
            this.dtpDateTo = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("dtpDateTo")));
            this.cmbVacationType = ((System.Windows.Controls.ComboBox)(this.FindName("cmbVacationType")));
            this.txtVacBalance = ((System.Windows.Controls.TextBox)(this.FindName("txtVacBalance")));
            this.sp1lblVacationDeserved = ((System.Windows.Controls.Label)(this.FindName("sp1lblVacationDeserved")));
            this.txtVacationDeserved = ((System.Windows.Controls.TextBox)(this.FindName("txtVacationDeserved")));
            this.txtVacSickBalance = ((System.Windows.Controls.TextBox)(this.FindName("txtVacSickBalance")));
            this.sv1 = ((System.Windows.Controls.ScrollViewer)(this.FindName("sv1")));
            this.sp1 = ((System.Windows.Controls.StackPanel)(this.FindName("sp1")));
            this.sp1spStairClass = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spStairClass")));
            this.sp1lblEmpNum = ((System.Windows.Controls.Label)(this.FindName("sp1lblEmpNum")));
            this.sp1txtEmpNum = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtEmpNum")));
            this.sp1spStairDegree = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spStairDegree")));
            this.sp1lblEmpName = ((System.Windows.Controls.Label)(this.FindName("sp1lblEmpName")));
            this.sp1txtEmpName = ((System.Windows.Controls.TextBox)(this.FindName("sp1txtEmpName")));
            this.sp1spStairBasic = ((System.Windows.Controls.StackPanel)(this.FindName("sp1spStairBasic")));
            this.sp1lblFromDate = ((System.Windows.Controls.Label)(this.FindName("sp1lblFromDate")));
            this.sp1dtpVacDateFrom = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("sp1dtpVacDateFrom")));
            this.stackPanel1 = ((System.Windows.Controls.StackPanel)(this.FindName("stackPanel1")));
            this.sp1lblToDate = ((System.Windows.Controls.Label)(this.FindName("sp1lblToDate")));
            this.sp1dtpVacDateTo = ((RENVAREX.Silverlight.Controls.myDatePicker)(this.FindName("sp1dtpVacDateTo")));
            this.btnExecute = ((RENVAREX.Silverlight.Controls.myButton)(this.FindName("btnExecute")));
            this.btnPrinr = ((System.Windows.Controls.Button)(this.FindName("btnPrinr")));
            this.btlPrint = ((System.Windows.Controls.TextBlock)(this.FindName("btlPrint")));
            this.btnPrint2 = ((System.Windows.Controls.Button)(this.FindName("btnPrint2")));
            this.btlPrint2 = ((System.Windows.Controls.TextBlock)(this.FindName("btlPrint2")));
            this.dg1 = ((RENVAREX.Silverlight.Controls.myDataGrid)(this.FindName("dg1")));
            this.dg1VacId = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacId")));
            this.dg1VacDateFrom = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacDateFrom")));
            this.dg1VacDateTo = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacDateTo")));
            this.dg1VacDays = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacDays")));
            this.dg1VacFromTime = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacFromTime")));
            this.dg1VacToTime = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacToTime")));
            this.dg1VacHour = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacHour")));
            this.dg1VacTypeName = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacTypeName")));
            this.dg1VacNotes = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dg1VacNotes")));
            this.txtVacDays = ((System.Windows.Controls.TextBox)(this.FindName("txtVacDays")));
        }
    }
}

#pragma warning restore 1591
