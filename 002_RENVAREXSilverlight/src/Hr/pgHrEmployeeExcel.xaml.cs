/*
 * Loads employee rows from a spreadsheet, lets the user correct them through an edit panel and a
 * grid, and sends the list to the employees service for duplicate checks and saving. Startup is a
 * chain of service calls. The constructor requests every lookup list. That reply fills the combo
 * boxes and rebuilds the id-to-name converters of dg1. Only then is the field-to-column mapping
 * requested, shown in dg2, and used to hide dg1 columns that no spreadsheet column feeds. A file
 * is read through a floating dialog, and each returned row becomes an HrEmployees_O through that
 * same mapping, while _HrEmployees and _RowIndex tie the grid's edit button, btnAddRow_Click and
 * ClearFieldAll together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using SilverFlow.Controls;

using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.Reference;

using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Setting;


using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrEmployeeExcel : Page
    {
        

        /// <summary>
        /// Every lookup row returned by FillComboEntity. Its tableName carries the tag given in
        /// GetComboes or, where none was given, the table name, and MakeConvert and FillEmpData
        /// filter the list by that value.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// One flag object shared by the department and section text boxes through the
        /// TextChangeFlag wrappers made in the constructor; each LostFocus handler opens a search
        /// only while it is set and clears it afterward.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// True while the page is loaded; Page_Unloaded clears it.
        /// </summary>
        bool _PageNotClose = true;

        
        /// <summary>
        /// Host for the spreadsheet dialog; the code that shows this page must assign it before
        /// ReadExcelFile runs, because that method adds its window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Raw rows from the ReadExcelFile service call, one dictionary per sheet row, which
        /// ReadExcelFile_Completed indexes with each mapping entry's Excel_Field.
        /// </summary>
        private ObservableCollection<Dictionary<String, String>> _ListEmpInfo;

        /// <summary>
        /// The full mapping list from the service, each entry pairing an entity Field_Name with the
        /// Excel_Field that holds it. dg2 shows only entries with Enable_Flag 1, but column hiding,
        /// row reading, the duplicate test and saving all walk the whole list.
        /// </summary>
        private List<HrEmpExcelSetting> _ListHrEmpExcelSetting;

        /// <summary>
        /// The rows dg1 shows and the list sent by save and by the duplicate check;
        /// ReadExcelFile_Completed assigns a new list on every file read.
        /// </summary>
        private List<HrEmployees_O> _ListHrEmployees;

        /// <summary>
        /// Working entity for the edit panel: a copy of the selected row during an edit, or the new
        /// entry FillEntityFromScreen fills before it is appended.
        /// </summary>
        private HrEmployees_O _HrEmployees;
        /// <summary>
        /// Index in _ListHrEmployees of the row being edited; -1 means the panel holds a new entry,
        /// and btnAddRow_Click branches on this value.
        /// </summary>
        private int _RowIndex = -1;

        /// <summary>
        /// Keyboard order for the edit panel, filled by TabOrder when the page loads.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Wires the search text boxes to the shared change flag, shows the busy indicator and
        /// starts the lookup request; the indicator stays on until ListHrEmpExcelSetting_Completed,
        /// two service replies later.
        /// </summary>
        public pgHrEmployeeExcel()
        {
            InitializeComponent();
            // Every wrapper is given the same _TextChangedFlag, so the flag is one state for all
            // four boxes rather than one per box.
            TextChangeFlag txtChg = new TextChangeFlag(txtDepName, _TextChangedFlag);
            TextChangeFlag txtChgid = new TextChangeFlag(txtDepId, _TextChangedFlag);
            TextChangeFlag txtChgName = new TextChangeFlag(txtSecName, _TextChangedFlag);
            TextChangeFlag txtChgSecId = new TextChangeFlag(txtSecId, _TextChangedFlag);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            GetComboes();
        

        }
        /// <summary>
        /// Builds one request holding every lookup list the page needs and sends it in a single
        /// async call. Each entry names a table, its key column and a display expression that joins
        /// the id, two spaces and the name, so id 7 with name X shows as "7  X". An optional fourth
        /// argument gives a tag and a fifth a filter, which lets the one GEN_COMMONS table serve
        /// several lists told apart by COM_TYPE_ID.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> liscombosparameter = new ObservableCollection<ComboEntityParameter>();
            // Tagged entries are found later by their tag, not their table name: this one by
            // GENDER in FillComboEntity_Completed and MakeConvert.
            liscombosparameter.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "(convert(varchar,Com_Id)+'  '+Com_Name_A) as Com_Name_A ", "GENDER", "COM_TYPE_ID=3"));

            liscombosparameter.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "(convert(varchar,Com_Id)+'  '+Com_Name_A) as Com_Name_A ", "SOCIETY", "COM_TYPE_ID=12"));

            
            // Untagged entries are found later by their table name, as GEN_COUNTRIES is in
            // FillComboEntity_Completed and MakeConvert.
            liscombosparameter.Add(Tools.AddCombo("GEN_COUNTRIES", "COUNTRY_ID", "(convert(varchar,COUNTRY_ID)+'  '+COUNTRY_Name_A) as  COUNTRY_Name_A"));
            // Departments and sections get no combo box; their rows feed the grid converters in
            // MakeConvert and the name lookups in FillEmpData.
            liscombosparameter.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "(convert(varchar,Dep_Id)+'  '+Dep_Name_A)  as Dep_Name_A"));

            liscombosparameter.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "(convert(varchar,Sec_Id)+'  '+Sec_Name_A) as Sec_Name_A"));
            liscombosparameter.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "(convert(varchar,BRANCH_Id)+'  '+BRANCH_Name_A) as BRANCH_Name_A"));
            liscombosparameter.Add(Tools.AddCombo("GEN_BANKS", "BANK_ID", "(convert(varchar,Bank_Id)+'  '+BANK_NAME_A) as BANK_NAME_A"));

            // The tag is spelled QUAlIFICATION with a lower-case l, and every later lookup uses
            // that exact spelling because the string comparisons there are case-sensitive.
            liscombosparameter.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "(convert(varchar,Com_Id)+'  '+Com_Name_A) as Com_Name_A"
              , "QUAlIFICATION", "COM_TYPE_ID=31"));

            liscombosparameter.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "(convert(varchar,Com_Id)+'  '+Com_Name_A) as Com_Name_A"
             , "LANGUAGE", "COM_TYPE_ID=32"));
            liscombosparameter.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "(convert(varchar,Com_Id)+'  '+Com_Name_A) as Com_Name_A"
                , "LANG_LEVEL", "COM_TYPE_ID=33"));

            liscombosparameter.Add(Tools.AddCombo("HR_JOB_TITLES", "Job_Id", "(convert(varchar,Job_Id)+'  '+Job_Title_A) as Job_Title_A"));

            liscombosparameter.Add(Tools.AddCombo("HR_JOB_DESCRIPTIONS", "Job_Desc_Id", "(convert(varchar,Job_Desc_Id)+'  '+Job_Desc_Name_A) as  Job_Desc_Name_A"));

            liscombosparameter.Add(Tools.AddCombo("HR_SHIFTS", "SHIFT_Id", "(convert(varchar,SHIFT_Id)+'  '+SHIFT_Name_A) as  SHIFT_Name_A"));

            liscombosparameter.Add(Tools.AddCombo("PR_TAX_SALARY_AMOUNTS", "Id", "(convert(varchar,Id)+'  '+AMOUNT) as  AMOUNT"));

            liscombosparameter.Add(Tools.AddCombo("HR_EMP_TYPES", "Emp_Type_Id", "(convert(varchar,Emp_Type_Id)+'  '+EMP_TYPE_NAME_A) as  EMP_TYPE_NAME_A"));

            liscombosparameter.Add(Tools.AddCombo("GEN_COST_CENTERS", "COST_CENTER_ID", "(convert(varchar,COST_CENTER_ID)+'  '+COST_CENTER_NAME_A) as  COST_CENTER_NAME_A"));
            




            
            // The reply is handled by FillComboEntity_Completed, which continues the startup
            // chain.
            svcFillComboEntityClient combowc = HitWcfFactory.Create<svcFillComboEntityClient>();
            combowc.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            combowc.FillComboEntityAsync(liscombosparameter);
        }

        /// <summary>
        /// Binds each combo box to its slice of the lookup reply, then rebuilds the grid
        /// converters, which need listCombos set first. The finally block requests the Excel
        /// mapping whether or not that work succeeded, so the busy indicator started in the
        /// constructor is still cleared by the next handler.
        /// </summary>
        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading Result throws when the service call failed; the catch passes that on,
                // and the finally block still sends the mapping request.
                listCombos = e.Result;

                // Each key must equal the tag or table name given in GetComboes for the same list.
                Tools.PrepareCombo(cmbComIdGender, listCombos, "GENDER");
                Tools.PrepareCombo(cmbCountryIdNationality, listCombos, "GEN_COUNTRIES");
                Tools.PrepareCombo(cmbBranchId, listCombos, "HR_BRANCHES");
                Tools.PrepareCombo(cmbCostCenter, listCombos, "GEN_COST_CENTERS");
                Tools.PrepareCombo(cmbJobId, listCombos, "HR_JOB_TITLES");

                Tools.PrepareCombo(cmbJobDescId, listCombos, "HR_JOB_DESCRIPTIONS");
                Tools.PrepareCombo(cmbBankId, listCombos, "GEN_BANKS");

                Tools.PrepareCombo(cmbQualyId, listCombos, "QUAlIFICATION");

                Tools.PrepareCombo(cmbLangId, listCombos, "LANGUAGE");
                Tools.PrepareCombo(cmbLangLevelId, listCombos, "LANG_LEVEL");

                Tools.PrepareCombo(cmbShiftId, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbTaxSalaryAmount, listCombos, "PR_TAX_SALARY_AMOUNTS");
                Tools.PrepareCombo(cmbEmpTypeId, listCombos, "HR_EMP_TYPES");
                // Must come after listCombos is assigned, since every converter block in
                // MakeConvert filters it.
                MakeConvert();

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // A new client per call, with twenty-minute send and receive timeouts; its reply
                // goes to ListHrEmpExcelSetting_Completed.
                svcEmployeesClient xwc = HitWcfFactory.Create<svcEmployeesClient>();
                xwc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                xwc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                xwc.ListHrEmpExcelSettingCompleted += new EventHandler<ListHrEmpExcelSettingCompletedEventArgs>(ListHrEmpExcelSetting_Completed);
                xwc.ListHrEmpExcelSettingAsync();
            }
        }
        /// <summary>
        /// Stores the mapping, shows its enabled entries in dg2 and hides the dg1 columns that have
        /// no mapped spreadsheet column. On any failure dg2 is emptied instead, and the busy
        /// indicator from the constructor is turned off either way.
        /// </summary>
        void ListHrEmpExcelSetting_Completed(object sender, ListHrEmpExcelSettingCompletedEventArgs e)
        {
            try
            {
                _ListHrEmpExcelSetting = e.Result.ToList();
                // Where is lazy over the same entry objects, so edits made in dg2 change the
                // entries that btnSaveSetting_Click later sends; disabled entries stay in the list
                // but are not shown.
                dg2.ItemsSource = _ListHrEmpExcelSetting.Where(x => x.Enable_Flag == 1);
                // Relies on _ListHrEmpExcelSetting being assigned just above.
                SetDg1Fields();

            }
            catch (Exception)
            {
                // Reached both when Result throws and when SetDg1Fields fails, leaving the mapping
                // grid empty.
                dg2.ItemsSource = null;

            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds the display bindings of the date and id columns in dg1. Each binding has no
        /// Path, so it hands the whole row to its converter along with the property name the
        /// converter is given, and OneWay keeps the grid from writing back. Each column sits in its
        /// own try block, so a column that cannot be found or a null listCombos skips only that
        /// column. It runs after the lookups load and again after each edit and each delete.
        /// </summary>
        private void MakeConvert()
        {
            try
            {
                
                // One date converter serves both date columns; ConverterParameter names the
                // property each column shows.
                DateConverter<HrEmployees> MyDateConvert = new DateConverter<HrEmployees>();
                // The field is reassigned from the column found by name in dg1; if the lookup
                // yields nothing usable, the as cast gives null and the next statement throws into
                // the empty catch.
                this.dg1txtEmpWorkDate = Tools.GetColFromColName(this.dg1, "dg1txtEmpWorkDate") as DataGridTextColumn;


                this.dg1txtEmpWorkDate.Binding = new System.Windows.Data.Binding()
                {
                    Converter = MyDateConvert,
                    ConverterParameter = "Emp_Work_Date",
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };

                this.dg1txtEmpWorkEndDate = Tools.GetColFromColName(this.dg1, "dg1txtEmpWorkEndDate") as DataGridTextColumn;


                this.dg1txtEmpWorkEndDate.Binding = new System.Windows.Data.Binding()
                {
                    Converter = MyDateConvert,
                    ConverterParameter = "Emp_Work_End_Date",
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };

            
            
            
            }
            catch (Exception)
            {
                
                
            }
            try{
                // Only HR_DEPARTMENTS rows reach this converter, and its arguments name the row
                // property Dep_Id and the lookup properties id and nameA, the same pair
                // FillEmpData matches by hand.
                var depList = listCombos.Where(p => p.tableName == "HR_DEPARTMENTS").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvert = new RowIDToNameConverter<ComboEntity, HrEmployees>("Dep_Id", "id", "nameA");
                RowNameConvert.ComboList = depList;
                this.dg1txtDepId = Tools.GetColFromColName(this.dg1, "dg1txtDepId") as DataGridTextColumn;

                
                this.dg1txtDepId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvert,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
            try{
            // Filtered by the GENDER tag rather than by a table name, since GEN_COMMONS holds
            // several tagged lists.
            var comboGenderList = listCombos.Where(p => p.tableName == "GENDER").ToList();
            RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertComIdGender = new RowIDToNameConverter<ComboEntity, HrEmployees>("Com_Id_Gender", "id", "nameA");
            RowNameConvertComIdGender.ComboList = comboGenderList;
            this.dg1txtComIdGender = Tools.GetColFromColName(this.dg1, "dg1txtComIdGender") as DataGridTextColumn;

            
            this.dg1txtComIdGender.Binding = new System.Windows.Data.Binding()
            {
                Converter = RowNameConvertComIdGender,
                Mode = System.Windows.Data.BindingMode.OneWay,
            };
            }
        catch (Exception)
        {
            
            
        }
            try{
                // Branch ids use the same pattern with the HR_BRANCHES rows and the Branch_Id
                // property.
                var hrBranchList = listCombos.Where(p => p.tableName == "HR_BRANCHES").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertHrBranchList = new RowIDToNameConverter<ComboEntity, HrEmployees>("Branch_Id", "id", "nameA");
                RowNameConvertHrBranchList.ComboList =hrBranchList;
                this.dg1txtBranchId = Tools.GetColFromColName(this.dg1, "dg1txtBranchId") as DataGridTextColumn;

                
                this.dg1txtBranchId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertHrBranchList,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
             try{
                // Section ids read HR_SECTIONS rows, the same rows FillEmpData uses to fill
                // txtSecName.
                var hrSecList = listCombos.Where(p => p.tableName == "HR_SECTIONS").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertSectionList = new RowIDToNameConverter<ComboEntity, HrEmployees>("Sec_Id", "id", "nameA");
                RowNameConvertSectionList.ComboList = hrSecList;
                this.dg1txtSecId = Tools.GetColFromColName(this.dg1, "dg1txtSecId") as DataGridTextColumn;

                
                this.dg1txtSecId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertSectionList,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
             }
        catch (Exception)
        {
            
            
        }
        try{
        // Nationality uses the untagged GEN_COUNTRIES rows against Country_Id_Nationality.
        var countriesList = listCombos.Where(p => p.tableName == "GEN_COUNTRIES").ToList();
        RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertCountriesList = new RowIDToNameConverter<ComboEntity, HrEmployees>("Country_Id_Nationality", "id", "nameA");
        RowNameConvertCountriesList.ComboList = countriesList;
        this.dg1txtCountryIdNationality = Tools.GetColFromColName(this.dg1, "dg1txtCountryIdNationality") as DataGridTextColumn;

        this.dg1txtCountryIdNationality.Binding = new System.Windows.Data.Binding()
        {
            Converter = RowNameConvertCountriesList,
            Mode = System.Windows.Data.BindingMode.OneWay,
        };

        }
        catch (Exception)
        {
            
            
        }
            try{
                // Uses the QUAlIFICATION tag exactly as spelled in GetComboes.
                var qualyList = listCombos.Where(p => p.tableName == "QUAlIFICATION").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertQualyList = new RowIDToNameConverter<ComboEntity, HrEmployees>("Qualy_Id", "id", "nameA");
                RowNameConvertQualyList.ComboList = qualyList;
                this.dg1txtQualyId = Tools.GetColFromColName(this.dg1, "dg1txtQualyId") as DataGridTextColumn;

                this.dg1txtQualyId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertQualyList,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
        try{
                // Job descriptions and job titles, below, each get their own filtered list so ids
                // from one table are never matched against the other.
                var JobDescList = listCombos.Where(p => p.tableName == "HR_JOB_DESCRIPTIONS").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertJobDesc = new RowIDToNameConverter<ComboEntity, HrEmployees>("Job_Desc_Id", "id", "nameA");
                RowNameConvertJobDesc.ComboList = JobDescList;
                this.dg1txtJobDescId = Tools.GetColFromColName(this.dg1, "dg1txtJobDescId") as DataGridTextColumn;

                this.dg1txtJobDescId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertJobDesc,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
        
        try{
                var JobList = listCombos.Where(p => p.tableName == "HR_JOB_TITLES").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertJob = new RowIDToNameConverter<ComboEntity, HrEmployees>("Job_Id", "id", "nameA");
                RowNameConvertJob.ComboList = JobList;
                this.dg1txtJobId = Tools.GetColFromColName(this.dg1, "dg1txtJobId") as DataGridTextColumn;

                this.dg1txtJobId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertJob,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
        try{
                var ShiftList = listCombos.Where(p => p.tableName == "HR_SHIFTS").ToList();
                RowIDToNameConverter<ComboEntity, HrEmployees> RowNameConvertShift = new RowIDToNameConverter<ComboEntity, HrEmployees>("Shift_Id", "id", "nameA");
                RowNameConvertShift.ComboList = ShiftList;
                this.dg1txtShiftId = Tools.GetColFromColName(this.dg1, "dg1txtShiftId") as DataGridTextColumn;
                this.dg1txtShiftId.Binding = new System.Windows.Data.Binding()
                {
                    Converter = RowNameConvertShift,
                    Mode = System.Windows.Data.BindingMode.OneWay,
                };
            }
        catch (Exception)
        {
            
            
        }
                
           
           
        
        }
        /// <summary>
        /// Hides each dg1 column whose mapping entry has a blank Excel_Field, since no spreadsheet
        /// column feeds it. The column name comes from Field_Name with every underscore removed and
        /// dg1txt in front, matched without regard to case, so Emp_Work_Date becomes
        /// dg1txtEmpWorkDate. Entries whose derived name matches no column are skipped, and this
        /// method only collapses columns, never shows them again.
        /// </summary>
        private void SetDg1Fields()
        {

            foreach (HrEmpExcelSetting hrSetting in _ListHrEmpExcelSetting)
            {
                // With "" as the fallback, a null Excel_Field goes through the same trim and
                // length test as an empty one.
                if (ToolsShare.Nvl(hrSetting.Excel_Field, "").Trim().Length == 0)
                {
                    string fieldName = ToolsShare.Nvl(hrSetting.Field_Name, "").Trim();
                    // Removes one underscore per pass until none remain, so Sec_Id becomes SecId.
                    while (fieldName.IndexOf('_') > -1)
                    {
                        fieldName = fieldName.Remove(fieldName.IndexOf('_'), 1);
                    }
                    fieldName = "dg1txt" + fieldName;
                    string ColumnName = "";
                    foreach (DataGridColumn col in dg1.Columns)
                    {
                        // Reads the Name set on the column in markup, which is what the derived
                        // name is compared with.
                        ColumnName = (col as DependencyObject).GetValue(FrameworkElement.NameProperty).ToString();
                        if (fieldName.ToUpper().Equals(ColumnName.ToUpper()))
                        {
                            // Looks the index up again by name and collapses that column; break
                            // stops at the first match.
                            int index = Tools.GetColIndexFromColName(dg1, ColumnName);
                            dg1.Columns[index].Visibility = System.Windows.Visibility.Collapsed;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the department search by id only when the text was edited, then clears the shared
        /// flag so leaving the box again without edits does not reopen it.
        /// </summary>
        private void txtDepId_LostFocus(object sender, RoutedEventArgs e)
        {
            if(_TextChangedFlag.Value){
                this.SearchDepartment("DEP_ID");
                
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as txtDepId_LostFocus, but searching by the name typed in txtDepName.
        /// </summary>
        private void txtDepName_LostFocus(object sender, RoutedEventArgs e)
        {
            
            if(_TextChangedFlag.Value){
                this.SearchDepartment("DEP_NAME");
                
                this._TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens a department search window shaped by vField. DEP_NAME makes the name column
        /// searchable and starts from txtDepName. DEP_ID makes the id column searchable and starts
        /// from txtDepId. Any other value, as the search button passes, makes both searchable with
        /// no start value. Focus returns to txtDepName in every case, and the choice comes back
        /// through frmSearchLargeDataDep_Closed.
        /// </summary>
        private void SearchDepartment(string vField)
        {

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            
            
            
            ChildWindow1 win = new ChildWindow1();
           
            SearchLargeData SrchWin = null;
            // The first column is RowNo with zero width, so it takes no room in the window.
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            if (vField.ToUpper() == "DEP_NAME".ToUpper())
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                // Arguments give the table, the name and id columns, the column list and the
                // filter DEP_ID>0, which leaves out rows whose id is zero or below.
                SrchWin =
                 new SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", lst, " DEP_ID>0");
                SrchWin.SearchValue = txtDepName.Text.Trim();
                SrchWin.FocusedControlAfterClosed = txtDepName;


            }
            else if (vField.ToUpper() == "DEP_ID".ToUpper())
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });

                SrchWin =
                 new SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", lst, " DEP_ID>0");
                SrchWin.SearchValue = txtDepId.Text.Trim();
                SrchWin.FocusedControlAfterClosed = txtDepName;
            }
            else{
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lst.Add(new SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                SrchWin =
                 new SearchLargeData("HR_DEPARTMENTS", "DEP_NAME", "DEP_ID", lst, " DEP_ID>0");
                SrchWin.FocusedControlAfterClosed = txtDepName;
            }
            // The search control and its host window are linked both ways: the control knows its
            // window, and the window's close is forwarded to the control's Event_Closed.
            SrchWin.ChildWindowHosted = win;
            win.rootGrid.Children.Add(SrchWin);
            win.Width = HITConstants.winWidth;
            win.Height = HITConstants.winHeight;
            string xHeader = "Window ";
            win.Title = xHeader;

            // The result handler is attached before the window is shown, so no close is missed.
            SrchWin.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            win.Closed += new EventHandler(SrchWin.Event_Closed);
            SrchWin.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// Copies the chosen department's DEP_NAME_A and DEP_ID into the two text boxes when the
        /// search ended with DialogResult true; a cancelled search leaves them as typed, and a
        /// sender that is not a SearchBasic is ignored.
        /// </summary>
        void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            SearchBasic childW = sender as SearchBasic;
            if (childW == null)
            {
                return;
            }
            if (childW.DialogResult == true)
            {
                txtDepName.Text = ToolsShare.Nvl(childW.ReValueDic["DEP_NAME_A"], "");
                txtDepId.Text = ToolsShare.Nvl(childW.ReValueDic["DEP_ID"], "");


            }
        }
        /// <summary>
        /// Section counterpart of SearchDepartment with the same three cases on vField, reading
        /// HR_SECTIONS with the filter SEC_ID&gt;0 and returning the choice through
        /// frmSearchLargeDataSec_Closed; focus goes back to txtSecName in each case.
        /// </summary>
        private void SearchSection(string vField)
        {

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            ChildWindow1 win = new ChildWindow1();
            SearchLargeData SrchWin = null;
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            if (vField.ToUpper() == "SEC_NAME".ToUpper())
            {

                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40 });
                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });


                SrchWin =
                 new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", lst, " SEC_ID>0");

                SrchWin.SearchValue = txtSecName.Text.Trim();
                SrchWin.FocusedControlAfterClosed = txtSecName;

            }
            else if (vField.ToUpper() == "SEC_ID".ToUpper())
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
                SrchWin =
                 new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", lst, " SEC_ID>0");
                SrchWin.SearchValue = txtSecId.Text.Trim();
                SrchWin.FocusedControlAfterClosed = txtSecName;

            }
            else
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lst.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                SrchWin =
                 new SearchLargeData("HR_SECTIONS", "SEC_NAME", "SEC_ID", lst, " SEC_ID>0");
                SrchWin.FocusedControlAfterClosed = txtSecName;



               
            }
            SrchWin.ChildWindowHosted = win;
            win.rootGrid.Children.Add(SrchWin);
            win.Width = HITConstants.winWidth;
            win.Height = HITConstants.winHeight;
            string xHeader = "Window ";
            win.Title = xHeader;

            SrchWin.Closed += new EventHandler(frmSearchLargeDataSec_Closed);
            win.Closed += new EventHandler(SrchWin.Event_Closed);
            SrchWin.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// Copies the chosen section's SEC_NAME_A and SEC_ID into the text boxes only when the
        /// search was accepted.
        /// </summary>
        void frmSearchLargeDataSec_Closed(object sender, EventArgs e)
        {
            SearchBasic childW = sender as SearchBasic;
            if (childW == null)
            {
                return;
            }
            if (childW.DialogResult == true)
            {
                txtSecName.Text = ToolsShare.Nvl(childW.ReValueDic["SEC_NAME_A"], "");
                txtSecId.Text = ToolsShare.Nvl(childW.ReValueDic["SEC_ID"], "");


            }
        }





        /// <summary>
        /// Searches sections by name when the text changed, then clears the shared flag.
        /// </summary>
        private void txtSecName_LostFocus(object sender, RoutedEventArgs e)
        {
            
            if(_TextChangedFlag.Value){
                this.SearchSection("SEC_NAME");
                
               
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches sections by id when the text changed, then clears the shared flag.
        /// </summary>
        private void txtSecId_LostFocus(object sender, RoutedEventArgs e)
        {
            
            if (_TextChangedFlag.Value)
            {
                this.SearchSection("SEC_ID");
                this._TextChangedFlag.Value = false;
            }
            
            
        }

        /// <summary>
        /// An empty field name selects the third branch of SearchSection: both columns searchable,
        /// no start value, and no check of the change flag.
        /// </summary>
        private void btnSecSearch_Click(object sender, RoutedEventArgs e)
        {
            this.SearchSection("");
        }

        /// <summary>
        /// Same as the section button, for departments.
        /// </summary>
        private void btnDepSearch_Click(object sender, RoutedEventArgs e)
        {
            this.SearchDepartment("");
        }
        /// <summary>
        /// Resets the edit panel: text and date boxes to empty and every listed combo box to its
        /// first item, then puts focus on the employee number.
        /// </summary>
        private void ClearFieldAll()
        {
            txtEmpNum.Text = "";
            txtEmpNameA.Text = "";
            cmbComIdGender.SelectedIndex = 0;
            cmbCountryIdNationality.SelectedIndex = 0;
            txtEmpBirthPlace.Text = "";
            dtpEmpBirthDate.Text = "";
            txtEmpSocialsNum.Text = "";
            txtEmpNationalNum.Text = "";
            txtEmpTaxNum.Text = "";
            txtEmpContractNum.Text = "";
            txtDepId.Text = "";
            txtDepName.Text = "";
            txtSecId.Text = "";
            cmbCostCenter.SelectedIndex = 0;
            cmbBranchId.SelectedIndex = 0;
            cmbJobDescId.SelectedIndex = 0;
            cmbJobId.SelectedIndex = 0;
            cmbQualyId.SelectedIndex = 0;
            txtQualyNote.Text = "";
            cmbLangId.SelectedIndex = 0;
            cmbLangLevelId.SelectedIndex = 0;
            dtpEmpWorkDate.Text = "";
            txtEmpWorkDateNote.Text = "";
            dtpFixingDate.Text = "";
            dtpEmpWorkEndDate.Text = "";
            txtEmpWorkEndDateNote.Text = "";
            cmbBankId.SelectedIndex = 0;
            txtAccountNum.Text = "";
            txtBankBranch.Text = "";
            _RowIndex = -1;
            txtEmpNum.Focus();
    
        }

        /// <summary>
        /// Sends the whole _ListHrEmployees to the service as an observable collection with
        /// twenty-minute timeouts; the busy indicator stays on until SaveListHrEmpExcel_Completed
        /// shows the reply.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;

            MybusyIndicator.IsBusy = true;

            svcEmployeesClient wc = HitWcfFactory.Create<svcEmployeesClient>();
            wc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            wc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            wc.SaveListHrEmpExcelCompleted += new EventHandler<SaveListHrEmpExcelCompletedEventArgs>(SaveListHrEmpExcel_Completed);
         
            wc.SaveListHrEmpExcelAsync(Tools.ToObservableCollection(_ListHrEmployees));

        }

        /// <summary>
        /// Shows the service's reply text. Reading Result throws when the call failed; the error is
        /// written to the console and passed on, and the finally block still turns off the busy
        /// indicator.
        /// </summary>
        void SaveListHrEmpExcel_Completed(object sender, SaveListHrEmpExcelCompletedEventArgs e)
        {
            try
            {

                MessageBox.Show(e.Result);

            }
            catch (Exception x)
            {
                System.Console.WriteLine(x);
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnCancelRow15_Click(object sender, RoutedEventArgs e)
        {
            ClearFieldAll();

        }

        /// <summary>
        /// Writes the panel back into the row picked by the edit button. When no row has been
        /// picked (_RowIndex is -1), it appends a new entry filled from the panel.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A blank employee number stops both paths before anything changes.
            if (ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(HITMessages.Emp_Num_Must_Be_Entered);
                return;

            }
            try
            {
                // Edit path: values are written straight into the list entry, the same object dg1
                // shows, so the grid's row object itself changes.
                if (_RowIndex >= 0)
                {
                    _ListHrEmployees[_RowIndex].Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Name_A = ToolsShare.Nvl(txtEmpNameA.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Birth_Place = ToolsShare.Nvl(txtEmpBirthPlace.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Socials_Num = ToolsShare.Nvl(txtEmpSocialsNum.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_National_Num = ToolsShare.Nvl(txtEmpNationalNum.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Tax_Num = ToolsShare.Nvl(txtEmpTaxNum.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Contract_Num = ToolsShare.Nvl(txtEmpContractNum.Text, "");
                    _ListHrEmployees[_RowIndex].Qualy_Note = ToolsShare.Nvl(txtQualyNote.Text, "");
                    // Id text boxes pass decimal 0 as the fallback, so an empty department or
                    // section box stores 0.
                    _ListHrEmployees[_RowIndex].Dep_Id = ToolsShare.Nvl(txtDepId.Text, (decimal)0);
                    _ListHrEmployees[_RowIndex].Sec_Id = ToolsShare.Nvl(txtSecId.Text, (decimal)0);
                    _ListHrEmployees[_RowIndex].Emp_Work_Date_Note = ToolsShare.Nvl(txtEmpWorkDateNote.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Work_End_Date_Note = ToolsShare.Nvl(txtEmpWorkEndDateNote.Text, "");
                    _ListHrEmployees[_RowIndex].Emp_Account_Num = ToolsShare.Nvl(txtAccountNum.Text, "");
                    _ListHrEmployees[_RowIndex].Bank_Branch = ToolsShare.Nvl(txtBankBranch.Text, "");
                    _ListHrEmployees[_RowIndex].Salary_Amount = ToolsShare.Nvl(txtSalaryAmount.Text, (double)0);

                    // SelectedDate is null when a picker has no date, so Value throws and the
                    // empty catch keeps the entry's previous date; a picked date is stored as
                    // eight digits, year then month then day.
                    try
                    {
                        _ListHrEmployees[_RowIndex].Emp_Birth_Date = dtpEmpBirthDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    catch
                    {
                    }
                    try
                    {
                        _ListHrEmployees[_RowIndex].Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    catch
                    {
                    }
                    try
                    {
                        _ListHrEmployees[_RowIndex].Fixing_Date = dtpFixingDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    catch
                    {
                    }
                    try
                    {
                        _ListHrEmployees[_RowIndex].Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    catch
                    {
                    }
                    try
                    {
                        _ListHrEmployees[_RowIndex].Emp_Work_End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
                    }
                    catch
                    {
                    }
                    // Combo selections go in as decimal ids, with 0 as the fallback when nothing
                    // is selected.
                    _ListHrEmployees[_RowIndex].Com_Id_Gender = ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Country_Id_Nationality = ToolsShare.Nvl(cmbCountryIdNationality.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Cost_Center_Id = ToolsShare.Nvl(cmbCostCenter.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Job_Id = ToolsShare.Nvl(cmbJobId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Job_Desc_Id = ToolsShare.Nvl(cmbJobDescId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Qualy_Id = ToolsShare.Nvl(cmbQualyId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Lang_Id = ToolsShare.Nvl(cmbLangId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Lang_Level_Id = ToolsShare.Nvl(cmbLangLevelId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Bank_Id = ToolsShare.Nvl(cmbBankId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Shift_Id = ToolsShare.Nvl(cmbShiftId.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Tax_Amount_Id = ToolsShare.Nvl(cmbTaxSalaryAmount.SelectedValue, (decimal)0);
                    _ListHrEmployees[_RowIndex].Emp_Type_Id = ToolsShare.Nvl(cmbEmpTypeId.SelectedValue, (decimal)0);
                    // Rebuilds the converters so the grid can show names for the changed ids.
                    // ClearFieldAll resets _RowIndex, so the next add appends a new row.
                    MakeConvert();
                    ClearFieldAll();
                }
                else
                {
                    // New path: a fresh entity is filled from the panel, appended at the end and
                    // the grid rebound by clearing ItemsSource first. The panel keeps its values
                    // afterward, and _RowIndex stays -1.
                    _HrEmployees = new HrEmployees_O();
                    FillEntityFromScreen();
                    _ListHrEmployees.Add(_HrEmployees);
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = _ListHrEmployees;
                }
                
                
            }
            catch (Exception)
            {	
                throw;
            }
        }

        /// <summary>
        /// Marks the page as closed by clearing _PageNotClose.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _PageNotClose = false;
        }

        /// <summary>
        /// Registers the keyboard order, which needs the loaded controls, and starts on the
        /// employee number.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtEmpNum.Focus();
        }
        /// <summary>
        /// Registers the panel controls in keyboard order, with the counter starting at 1 and
        /// ScrollWidth 96. txtEmpNum is added a second time, tagged "#1", after the last field, and
        /// the counter is then stepped back by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpNameA, "");
            tabOrder.ControlLstAdd(cmbComIdGender, "");
            tabOrder.ControlLstAdd(cmbCountryIdNationality, "");
            tabOrder.ControlLstAdd(txtEmpBirthPlace, "");
            tabOrder.ControlLstAdd(dtpEmpBirthDate, "");
            tabOrder.ControlLstAdd(txtEmpSocialsNum, "");
            tabOrder.ControlLstAdd(txtEmpNationalNum, "");
            tabOrder.ControlLstAdd(txtEmpTaxNum, "");
            tabOrder.ControlLstAdd(txtEmpContractNum, "");
            tabOrder.ControlLstAdd(txtDepId, "");
            tabOrder.ControlLstAdd(txtDepName, "");
            tabOrder.ControlLstAdd(txtSecId, "");
            tabOrder.ControlLstAdd(cmbBranchId, "");
            tabOrder.ControlLstAdd(cmbCostCenter, "");
            tabOrder.ControlLstAdd(cmbJobDescId, "");
            tabOrder.ControlLstAdd(cmbJobId, "");
            tabOrder.ControlLstAdd(cmbQualyId, "");
            tabOrder.ControlLstAdd(txtQualyNote, "");
            tabOrder.ControlLstAdd(cmbLangId, "");
            tabOrder.ControlLstAdd(cmbLangLevelId, "");
            tabOrder.ControlLstAdd(dtpEmpWorkDate, "");
            tabOrder.ControlLstAdd(txtEmpWorkDateNote, "");
            tabOrder.ControlLstAdd(dtpFixingDate, "");
            tabOrder.ControlLstAdd(dtpEmpWorkEndDate, "");
            tabOrder.ControlLstAdd(txtEmpWorkEndDateNote, "");
            tabOrder.ControlLstAdd(cmbShiftId, "");
            tabOrder.ControlLstAdd(txtSalaryAmount, "");
            tabOrder.ControlLstAdd(cmbTaxSalaryAmount, "");
            tabOrder.ControlLstAdd(cmbEmpTypeId, "");
            tabOrder.ControlLstAdd(cmbBankId, "");
            tabOrder.ControlLstAdd(txtAccountNum, "");
            tabOrder.ControlLstAdd(txtBankBranch, "");
            tabOrder.ControlLstAdd(txtEmpNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Removes the selected row itself, whatever its Emp_Num. The grid is rebound
        /// afterward because a plain List raises no change notice.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The removal runs in the Closed handler, after the user answers; only an OK result,
            // DialogResult true, removes anything.
            xMsg.Closed += (object s, EventArgs ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    HrEmployees xemp = new HrEmployees();
                    HrEmployees xemp2 = (HrEmployees)dg1.SelectedItem;
                    Tools.CopyEntity<HrEmployees>(xemp, xemp2);
                    // Remove matches against the list's own objects, which are the ones the grid
                    // shows; the cast gives the list's element type.
                    _ListHrEmployees.Remove((HrEmployees_O)xemp2);
                    // Converters are rebuilt before the grid is rebound to the shortened list.
                    MakeConvert();
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = _ListHrEmployees;

                }
            };
        }
        private void DeleteEmp()
        {

        }

        /// <summary>
        /// Starts an edit. It records the grid's selected index as the list index, which holds
        /// while dg1 shows _ListHrEmployees in list order. It then fills the panel from a copy of
        /// the row, so panel changes reach the row only through btnAddRow_Click. With no selection,
        /// SelectedIndex is -1, which btnAddRow_Click treats as a new row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex;

            _HrEmployees = new HrEmployees_O();
            HrEmployees xemp = (HrEmployees)dg1.SelectedItem;
            Tools.CopyEntity<HrEmployees>(_HrEmployees, xemp);
            FillEmpData();
        }
        /// <summary>
        /// Fills the panel from _HrEmployees. Department and section names are looked up in
        /// listCombos by tag and id: when no row matches, FirstOrDefault gives null, reading nameA
        /// throws and the catch leaves that name box as it was. The stored date text is turned by
        /// Tools helpers into both the picker's DisplayDate and its Text.
        /// </summary>
        private void FillEmpData()
        {
            txtEmpNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Num, "");
            txtEmpNameA.Text = ToolsShare.Nvl(_HrEmployees.Emp_Name_A, "");
            txtEmpBirthPlace.Text = ToolsShare.Nvl(_HrEmployees.Emp_Birth_Place, "");
            txtEmpSocialsNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Socials_Num, "");
            txtEmpNationalNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_National_Num, "");
            txtEmpTaxNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Tax_Num, "");
            txtEmpContractNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Contract_Num, "");
            try
            {
                txtDepName.Text = ToolsShare.Nvl(listCombos.Where(x => x.tableName.Equals("HR_DEPARTMENTS") && x.id == ToolsShare.Nvl(_HrEmployees.Dep_Id, (decimal)0)).FirstOrDefault().nameA, "");
            }
            catch (Exception)
            {
                
                
            }
            try
            {
                txtSecName.Text = ToolsShare.Nvl(listCombos.Where(x => x.tableName.Equals("HR_SECTIONS") && x.id == ToolsShare.Nvl(_HrEmployees.Sec_Id, (decimal)0)).FirstOrDefault().nameA, "");
            }
            catch (Exception)
            {
                
            }
            txtQualyNote.Text = ToolsShare.Nvl(_HrEmployees.Qualy_Note, "");
            // The id boxes are filled after the name lookups, from the same Dep_Id and Sec_Id
            // values.
            txtDepId.Text = ToolsShare.Nvl(_HrEmployees.Dep_Id, "");
            txtSecId.Text = ToolsShare.Nvl(_HrEmployees.Sec_Id, "");
            txtEmpWorkDateNote.Text = ToolsShare.Nvl(_HrEmployees.Emp_Work_Date_Note, "");
            txtEmpWorkEndDateNote.Text = ToolsShare.Nvl(_HrEmployees.Emp_Work_End_Date_Note, "");
            txtAccountNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Account_Num, "");
            txtBankBranch.Text = ToolsShare.Nvl(_HrEmployees.Bank_Branch, "");
            
            txtSalaryAmount.Text = ToolsShare.Nvl(_HrEmployees.Salary_Amount, "");
            dtpEmpBirthDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Birth_Date);
            dtpEmpBirthDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Birth_Date);
            dtpEmpWorkDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_Date);
            dtpEmpWorkDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_Date);
            dtpFixingDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Fixing_Date);
            dtpFixingDate.Text = Tools.Char_To_Date(_HrEmployees.Fixing_Date);
            dtpEmpWorkDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_Date);
            dtpEmpWorkDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_Date);
            dtpEmpWorkEndDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_End_Date);
            dtpEmpWorkEndDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_End_Date);
            // Combos are selected by decimal value, the same type btnAddRow_Click stores, so a
            // value of 0 selects nothing unless a row has id 0.
            cmbComIdGender.SelectedValue = ToolsShare.Nvl(_HrEmployees.Com_Id_Gender, (decimal)0);
            cmbCountryIdNationality.SelectedValue = ToolsShare.Nvl(_HrEmployees.Country_Id_Nationality, (decimal)0);
            cmbBranchId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Branch_Id, (decimal)0);
            cmbCostCenter.SelectedValue = ToolsShare.Nvl(_HrEmployees.Cost_Center_Id, (decimal)0);
            cmbJobId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Job_Id, (decimal)0);
            cmbJobDescId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Job_Desc_Id, (decimal)0);
            cmbQualyId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Qualy_Id, (decimal)0);
            cmbLangId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Lang_Id, (decimal)0);
            cmbLangLevelId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Lang_Level_Id, (decimal)0);
            
            cmbBankId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Bank_Id, (decimal)0);
            cmbShiftId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Shift_Id, (decimal)0);
            cmbTaxSalaryAmount.SelectedValue = ToolsShare.Nvl(_HrEmployees.Tax_Amount_Id, (decimal)0);
            cmbEmpTypeId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Emp_Type_Id, (decimal)0);

        }
        /// <summary>
        /// Copies the panel into _HrEmployees for a new row, using the same text, id and date rules
        /// as the edit path of btnAddRow_Click; date pickers left empty leave the new entity's date
        /// properties at their defaults.
        /// </summary>
        private void FillEntityFromScreen()
        {
            _HrEmployees.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
            _HrEmployees.Emp_Name_A = ToolsShare.Nvl(txtEmpNameA.Text, "");
            _HrEmployees.Emp_Birth_Place = ToolsShare.Nvl(txtEmpBirthPlace.Text, "");
            _HrEmployees.Emp_Socials_Num = ToolsShare.Nvl(txtEmpSocialsNum.Text, "");
            _HrEmployees.Emp_National_Num = ToolsShare.Nvl(txtEmpNationalNum.Text, "");
            _HrEmployees.Emp_Tax_Num = ToolsShare.Nvl(txtEmpTaxNum.Text, "");
            _HrEmployees.Emp_Contract_Num = ToolsShare.Nvl(txtEmpContractNum.Text, "");
            _HrEmployees.Qualy_Note = ToolsShare.Nvl(txtQualyNote.Text, "");
            _HrEmployees.Dep_Id = ToolsShare.Nvl(txtDepId.Text, (decimal)0);
            _HrEmployees.Sec_Id = ToolsShare.Nvl(txtSecId.Text, (decimal)0);
            _HrEmployees.Emp_Work_Date_Note = ToolsShare.Nvl(txtEmpWorkDateNote.Text, "");
            _HrEmployees.Emp_Work_End_Date_Note = ToolsShare.Nvl(txtEmpWorkEndDateNote.Text, "");
            _HrEmployees.Emp_Account_Num = ToolsShare.Nvl(txtAccountNum.Text, "");
            _HrEmployees.Bank_Branch = ToolsShare.Nvl(txtBankBranch.Text, "");
            // for date 
            try
            {
                _HrEmployees.Emp_Birth_Date = dtpEmpBirthDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch
            {
            }
            try
            {
                _HrEmployees.Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch
            {
            }
            try
            {
                _HrEmployees.Fixing_Date = dtpFixingDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch
            {
            }
            try
            {
                _HrEmployees.Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch
            {
            }
            try
            {
                _HrEmployees.Emp_Work_End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch
            {
            }
            _HrEmployees.Com_Id_Gender = ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0);
            _HrEmployees.Country_Id_Nationality = ToolsShare.Nvl(cmbCountryIdNationality.SelectedValue, (decimal)0);
            _HrEmployees.Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);
            _HrEmployees.Cost_Center_Id = ToolsShare.Nvl(cmbCostCenter.SelectedValue, (decimal)0);
            _HrEmployees.Job_Id = ToolsShare.Nvl(cmbJobId.SelectedValue, (decimal)0);
            _HrEmployees.Job_Desc_Id = ToolsShare.Nvl(cmbJobDescId.SelectedValue, (decimal)0);
            _HrEmployees.Qualy_Id = ToolsShare.Nvl(cmbQualyId.SelectedValue, (decimal)0);
            _HrEmployees.Lang_Id = ToolsShare.Nvl(cmbLangId.SelectedValue, (decimal)0);
            _HrEmployees.Lang_Level_Id = ToolsShare.Nvl(cmbLangLevelId.SelectedValue, (decimal)0);

            _HrEmployees.Bank_Id = ToolsShare.Nvl(cmbBankId.SelectedValue, (decimal)0);

        }

        /// <summary>
        /// Starts the spreadsheet read; the actual service call waits until the dialog closes.
        /// </summary>
        private void btnReadExcel_Click(object sender, RoutedEventArgs e)
        {
            ReadExcelFile();
        }
        /// <summary>
        /// Opens the spreadsheet dialog in a 630 by 250 floating window added to FloatingWinHst,
        /// titled with the HITMessages.ExcelFileMustContainDayPlus text; frmLoadFromExcel_Closed
        /// decides whether to read the file.
        /// </summary>
        private void ReadExcelFile()
        {
            
            FloatingWindow1 win = new FloatingWindow1();
            pgLoadFromExcel pgLoadExcel = new pgLoadFromExcel();
            pgLoadExcel.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(pgLoadExcel);
            win.Width = 630;
            win.Height = 250;
            FloatingWinHst.Add(win);
            string xHeader = HITMessages.ExcelFileMustContainDayPlus;
            
            win.Title = xHeader;
            win.IconText = xHeader;

            // The dialog's Closed goes to this page, and the window's Closed is forwarded to the
            // dialog's Event_Closed, as with the search windows.
            pgLoadExcel.Closed += new EventHandler(frmLoadFromExcel_Closed);
            win.Closed += new EventHandler(pgLoadExcel.Event_Closed);
            win.Show();
        }
        
        /// <summary>
        /// Runs when the dialog closes. On DialogResult true it copies every returned value into a
        /// string dictionary, with "" as the fallback for a null value, and asks the service to
        /// read the file with thirty-minute timeouts. Otherwise it clears the busy indicator it has
        /// just set.
        /// </summary>
        void frmLoadFromExcel_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;

            MybusyIndicator.IsBusy = true;
            pgLoadFromExcel childW = sender as pgLoadFromExcel;
            
            if (childW.DialogResult == true)
            {
                // Values are flattened to strings because the service call takes a
                // string-to-string dictionary.
                Dictionary<String, String> DicParams = new Dictionary<string, string>();
                foreach (KeyValuePair<String, Object> KP in childW.ReValueDic)
                {

                    DicParams.Add(KP.Key, ToolsShare.Nvl(KP.Value, ""));

                }
                svcEmployeesClient wc = HitWcfFactory.Create<svcEmployeesClient>();
                wc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                wc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                wc.ReadExcelFileCompleted += new EventHandler<ReadExcelFileCompletedEventArgs>(ReadExcelFile_Completed);
                wc.ReadExcelFileAsync(DicParams);
            }
            else
            {
                    MybusyIndicator.IsBusy = false;
            }
            
           

        }
        /// <summary>
        /// Turns each sheet row into an HrEmployees_O. For each property, the mapping entry whose
        /// trimmed, upper-cased Field_Name equals that property's column name gives the Excel_Field
        /// used as the dictionary key. If no entry matches, FirstOrDefault yields null and reading
        /// Excel_Field throws; if the row lacks that key, the indexer throws. Either way the empty
        /// catch leaves the property at its default and moves on. The new list replaces
        /// _ListHrEmployees, so rows added or edited earlier are dropped.
        /// </summary>
        void ReadExcelFile_Completed(object sender, ReadExcelFileCompletedEventArgs e)
        {
            try
            {
                _ListEmpInfo = e.Result;
                _ListHrEmployees = new List<HrEmployees_O>();
                foreach (Dictionary<String, String> KP in this._ListEmpInfo)
                {
                    HrEmployees_O xEmp = new HrEmployees_O();
                    try
                    {
                       // Example: an entry with Field_Name emp_num and Excel_Field B makes KP["B"]
                       // the employee number.
                       xEmp.Emp_Num = KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_NUM")).FirstOrDefault().Excel_Field];
                   
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                    
                        
                        xEmp.Emp_Name_A = KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_NAME_A")).FirstOrDefault().Excel_Field];
                  
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try{
                        // Id cells go through Nvl with decimal 0 as the fallback, the same rule
                        // the edit panel uses.
                        xEmp.Com_Id_Gender = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("COM_ID_GENDER")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                     catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Emp_National_Num = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_NATIONAL_NUM")).FirstOrDefault().Excel_Field], "");
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    
                    try
                    {
                        xEmp.Emp_Tax_Num = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_TAX_NUM")).FirstOrDefault().Excel_Field], "");
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Emp_Contract_Num = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_CONTRACT_NUM")).FirstOrDefault().Excel_Field], "");
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Emp_Work_Date = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_WORK_DATE")).FirstOrDefault().Excel_Field], "");
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    // The cell is read as a spreadsheet serial day number and rewritten as
                    // eight-digit year, month, day text; a value that fails to convert becomes
                    // empty.
                    xEmp.Emp_Work_Date = DateTimeToChar(xEmp.Emp_Work_Date);
                    
                    try
                    {
                        xEmp.Emp_Work_End_Date = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_WORK_END_DATE")).FirstOrDefault().Excel_Field], "");
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }

                    // Same conversion for the end date, applied whether or not the cell was found.
                    xEmp.Emp_Work_End_Date = DateTimeToChar(xEmp.Emp_Work_End_Date);
                    try
                    {
                        xEmp.Dep_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("DEP_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Job_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("JOB_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Job_Desc_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("JOB_DESC_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Qualy_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("QUALY_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Country_Id_Nationality = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("COUNTRY_ID_NATIONALITY")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Shift_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("SHIFT_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        // Tax amount and, below, employee type pass 1 rather than 0 as the Nvl
                        // fallback.
                        xEmp.Tax_Amount_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("TAX_AMOUNT_ID")).FirstOrDefault().Excel_Field], (decimal)1);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }

                    try
                    {
                        xEmp.Emp_Type_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("EMP_TYPE_ID")).FirstOrDefault().Excel_Field], (decimal)1);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        // Salary is the one amount read with a double fallback of 0 instead of a
                        // decimal id.
                        xEmp.Salary_Amount = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("SALARY_AMOUNT")).FirstOrDefault().Excel_Field], (double)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    try
                    {
                        xEmp.Branch_Id = ToolsShare.Nvl(KP[_ListHrEmpExcelSetting.Where(x => x.Field_Name.Trim().ToUpper().Equals("BRANCH_ID")).FirstOrDefault().Excel_Field], (decimal)0);
                    
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    
                        _ListHrEmployees.Add(xEmp);
                    
                    
                }
                // The grid is pointed at the newly built list object, replacing whatever it showed
                // before.
                dg1.ItemsSource = _ListHrEmployees;
               
            }
            catch (Exception)
            {
                
                throw;
            }
            finally
            {
                // Clears the indicator set in frmLoadFromExcel_Closed, whether the conversion loop
                // finished or threw.
                MybusyIndicator.IsBusy = false;
            }
            
        }
        
        /// <summary>
        /// Converts a serial day number held as text into eight-digit year, month, day text by way
        /// of FromExcelSerialDate. Any exception on the way, such as a value that cannot become an
        /// int or a date outside DateTime's range, returns an empty string instead.
        /// </summary>
        private string DateTimeToChar(string vDateSerial)
        {
            try
            {
                DateTime xDate=FromExcelSerialDate(ToolsShare.Nvl(vDateSerial,0));

                return xDate.ToString("yyyyMMdd");

            }
            catch (Exception)
            {
                return "";
                
            }
        }
        /// <summary>
        /// Counts SerialDate days forward from the base date in the constructor call. Serials above
        /// 59 are moved back one day, so 60 maps to base plus 59 days and 61 to base plus 60, while
        /// 59 and below are used as they are. A result outside DateTime's range throws
        /// ArgumentOutOfRangeException, which DateTimeToChar catches.
        /// </summary>
        public static DateTime FromExcelSerialDate(int SerialDate)
        {
            if (SerialDate > 59) SerialDate -= 1; //Excel/Lotus 2/29/1900 bug 
            return new DateTime(1899, 12, 31).AddDays(SerialDate);
        }

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {

        }

        private void dg2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Refuses to save when two mapping entries share an Excel_Field. Otherwise it upper-cases
        /// every Excel_Field in place, turning null into empty text, and sends the whole list,
        /// enabled or not, with thirty-minute timeouts; SaveListHrEmpExcelSetting_Completed shows
        /// the reply.
        /// </summary>
        private void btnSaveSetting_Click(object sender, RoutedEventArgs e)
        {
            if (DuplicatedInSetting())
            {
                MessageBox.Show(HITMessages.THERE_ARE_DUPLICATE_IN_EXCEL_FIELD_NAME);
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;

            MybusyIndicator.IsBusy = true;

            svcEmployeesClient xwc = HitWcfFactory.Create<svcEmployeesClient>();
            xwc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            xwc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

            xwc.SaveListHrEmpExcelSettingCompleted += new EventHandler<SaveListHrEmpExcelSettingCompletedEventArgs>(SaveListHrEmpExcelSetting_Completed);
            
            // The loop changes the entry objects themselves, so they keep the upper-cased values
            // after the save.
            foreach (HrEmpExcelSetting H in _ListHrEmpExcelSetting)
            {
                H.Excel_Field = ToolsShare.Nvl(H.Excel_Field,"").ToUpper();
            }
            xwc.SaveListHrEmpExcelSettingAsync(Tools.ToObservableCollection(_ListHrEmpExcelSetting));


        }
        private bool DuplicatedInSetting()
        {
            dg2.DataContext = true;
            int I = 0;
            foreach(HrEmpExcelSetting H in _ListHrEmpExcelSetting){
                int J = 0;
                foreach(HrEmpExcelSetting HH in _ListHrEmpExcelSetting){
                    if(ToolsShare.Nvl(H.Excel_Field,"").Trim().Length>0 && 
                        ToolsShare.Nvl(H.Excel_Field,"").Trim().Equals(ToolsShare.Nvl(HH.Excel_Field,"").Trim())
                        && I!=J)
                        return true;
                    J = J + 1;

                }
                I = I + 1;
            }
            return false;
        }
        /// <summary>
        /// Shows the service's reply; reading Result throws when the call failed, the exception is
        /// passed on, and the busy indicator is cleared either way.
        /// </summary>
        void SaveListHrEmpExcelSetting_Completed(object sender, SaveListHrEmpExcelSettingCompletedEventArgs e)
        {
            try
            {

                MessageBox.Show(e.Result);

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

        private void dg2_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

        }

        private void dg2_TextInputStart(object sender, TextCompositionEventArgs e)
        {

        }

        /// <summary>
        /// Puts dg2 into edit mode whenever the current cell moves, once the mapping has entries,
        /// so typing lands in the cell; any failure of BeginEdit is swallowed.
        /// </summary>
        private void dg2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ListHrEmpExcelSetting != null)
                {
                    if (_ListHrEmpExcelSetting.Count > 0)
                    {
                        dg2.BeginEdit();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Begins and at once commits an edit on each selection change in dg1.
        /// </summary>
        private void dg1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            dg1.BeginEdit();
            dg1.CommitEdit();
        }

        /// <summary>
        /// Opens a fixed external page in a new browser tab through the page's HTML bridge.
        /// </summary>
        private void btnVideo_Click(object sender, RoutedEventArgs e)
        {
            HtmlPage.Window.Navigate(new Uri("https://www.youtube.com/watch?v=cOJB1Ju8tco"), "_blank");
            
        }

        /// <summary>
        /// Sends the current rows to the service's duplicate check with twenty-minute timeouts;
        /// CheckDuplicateEmp_Completed shows the result text.
        /// </summary>
        private void btnCheckDuplicateEmp_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;

            MybusyIndicator.IsBusy = true;

            svcEmployeesClient xwc = HitWcfFactory.Create<svcEmployeesClient>();
            xwc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            xwc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            xwc.CheckDuplicateEmpCompleted += new EventHandler<CheckDuplicateEmpCompletedEventArgs>(CheckDuplicateEmp_Completed);

            xwc.CheckDuplicateEmpAsync(Tools.ToObservableCollection(_ListHrEmployees));
        }

        /// <summary>
        /// Shows the duplicate-check reply; a failed call is written to the console and rethrown,
        /// and the busy indicator is cleared either way.
        /// </summary>
        void CheckDuplicateEmp_Completed(object sender, CheckDuplicateEmpCompletedEventArgs e)
        {
            try
            {

                MessageBox.Show(e.Result);

            }
            catch (Exception x)
            {
                System.Console.WriteLine(x);
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
