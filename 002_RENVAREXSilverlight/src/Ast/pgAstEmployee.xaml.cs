/*
 * Runs an employee maintenance page: it fetches lookup lists, shows all employees in grid dg1, and
 * lets the user edit, add or remove one employee through a form. Control starts in the
 * constructor, which requests the lookup lists; only after that reply is handled does it request
 * the employee list, because MakeConvert and FillEmpData need listCombos filled first.
 * _HrEmployees holds the employee being edited; FillEmpData copies it to the form and
 * FillEntityFromScreen copies the form back before SaveEmployeeAsync. One shared _TextChangedFlag
 * gates the lost-focus handlers, which open department or section search windows or look up an
 * employee by number.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using System.Collections.Generic;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Ast
{
    public partial class pgAstEmployee : Page
    {
        /// <summary>
        /// Public host for floating windows; nothing in this page assigns or reads it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Lookup rows from the fill-combo service, each tagged by tableName ("GENDER",
        /// "HR_BRANCHES", "HR_DEPARTMENTS", "HR_SECTIONS"). It stays null until
        /// FillComboEntity_Completed runs, so code that filters it before then throws and is
        /// caught.
        /// </summary>
        private ObservableCollection<Entities.Reference.ComboEntity> listCombos;

        ObservableCollection<Dictionary<string, string>> _ListEmpInfo;

        bool _PageNotClose = true;
        /// <summary>
        /// Items source of dg1. A plain List raises no change notifications, so after removing a
        /// row the grid is rebound by hand.
        /// </summary>
        List<RENVAREX.Entities.OtherEntities.HrEmployees_O> _ListHrEmployees;

        /// <summary>
        /// Employee currently on the form. Null means a new employee: FillEntityFromScreen then
        /// creates one, and ClearAllFields resets it to null.
        /// </summary>
        RENVAREX.Entities.OtherEntities.HrEmployees_O _HrEmployees;

        /// <summary>
        /// One flag object shared by all five TextChangeFlag watchers. The lost-focus handlers act
        /// only when its Value is true, and they set it back to false afterwards.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        /// <summary>
        /// Grid index of the row last opened for editing; set in dg1btnEditDGRow_Click.
        /// </summary>
        int _RowIndex = -1;

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        public pgAstEmployee()
        {
            // The TextChangeFlag objects are created after InitializeComponent, because the text
            // boxes they receive exist only after that call.
            InitializeComponent();
            new TextChangeFlag(this.txtEmpNum, this._TextChangedFlag);
            new TextChangeFlag(this.txtDepName, this._TextChangedFlag);
            new TextChangeFlag(this.txtDepId, this._TextChangedFlag);
            new TextChangeFlag(this.txtSecName, this._TextChangedFlag);
            new TextChangeFlag(this.txtSecId, this._TextChangedFlag);

            // The busy indicator is switched on here and stays on through both service calls.
            // ListHrEmployees_Completed is the step that turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            GetComboes();
        }


        /// <summary>
        /// Asks the service for four lookup lists in one call. The gender entry reads GEN_COMMONS
        /// under the alias GENDER with a COM_TYPE_ID filter; the other three use their table names
        /// as tags. Department and section rows are not bound to combo boxes; they feed grid
        /// converters and name lookups only.
        /// </summary>
        private void GetComboes()
        {
            var xlist = new ObservableCollection<Entities.Reference.ComboEntityParameter>();

            xlist.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "GENDER", "COM_TYPE_ID=3"));
            xlist.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "BRANCH_Name_A"));
            xlist.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            xlist.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient client = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();

            // The handler is attached before the async call is started, so the completion event
            // cannot fire with no handler attached.
            client.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);

            client.FillComboEntityAsync(xlist);

        }


        /// <summary>
        /// Binds the gender and branch combo boxes, then sets up the grid column converters from
        /// the same list. Reading e.Result throws if the service call failed; the finally block
        /// still starts the employee load, so the grid is requested even when this step fails.
        /// </summary>
        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbComIdGender, listCombos, "GENDER");
                Tools.PrepareCombo(cmbBranchId, listCombos, "HR_BRANCHES");
                MakeConvert();

            }
            catch (Exception)
            { throw; }
            finally
            {
                this.LoadListEmployees();
            }
        }

        /// <summary>
        /// Requests every employee from the service. The busy indicator is set only if it is not
        /// already on, because the first load runs while the constructor's indicator is still
        /// showing.
        /// </summary>
        void LoadListEmployees()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            // Both send and receive timeouts are set to 20 minutes (TimeSpan of 0 hours, 20
            // minutes, 0 seconds) for the full employee list.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            client.ListHrEmployeesCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListHrEmployeesCompletedEventArgs>(ListHrEmployees_Completed);
            client.ListHrEmployeesAsync();

        }

        /// <summary>
        /// A null result becomes an empty list, so the grid shows no rows and later list operations
        /// do not meet a null. The finally block clears the busy indicator whether binding succeeds
        /// or throws.
        /// </summary>
        void ListHrEmployees_Completed(object sender, HrEmployeesService.ListHrEmployeesCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListHrEmployees = e.Result.ToList();
                }
                else
                {
                    _ListHrEmployees = new List<RENVAREX.Entities.OtherEntities.HrEmployees_O>();
                }


                dg1.ItemsSource = _ListHrEmployees;


            }
            catch (Exception)
            { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Because all five watched boxes share one flag, a true value only shows that some watched
        /// box changed since the last reset, not necessarily this one. The flag is cleared after
        /// the search window has been started.
        /// </summary>
        private void txtDepId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == false)
            {
                return;
            }
            SearchDepartment("DEP_ID");
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Same gate as the department-id handler, but the search window starts in name mode and is
        /// seeded with the name text.
        /// </summary>
        private void txtDepName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == false)
            {
                return;
            }
            SearchDepartment("DEP_NAME");
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Builds and opens a department search window. The first column, RowNo, has width 0, so it
        /// takes no visible space. vField picks the mode, matched after ToUpper so case does not
        /// matter. "DEP_NAME" makes only the name column searchable and seeds it with the trimmed
        /// name text. "DEP_ID" makes only the id column searchable and seeds it with the id text.
        /// Any other value, such as "" from the search button, makes both searchable with no seed.
        /// In every mode focus returns to txtDepName and the query is limited to DEP_ID&gt;0.
        /// </summary>
        private void SearchDepartment(string vField)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _Columns = new List<Entities.OtherEntities.SearchColumnInfo>();
            RENVAREX.Silverlight.Controls.ChildWindow1 frm = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData ctlSearch = null;

            _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0.0 });
            if (vField.ToUpper() == "DEP_NAME")
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0 });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0, SearchMode = SearchMode.Text, IsSerchable = true });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Departments",  "DEP_NAME", "DEP_ID", _Columns, " DEP_ID>0");

                ctlSearch.SearchValue = txtDepName.Text.Trim();
                ctlSearch.FocusedControlAfterClosed = txtDepName;
            }
            else if (vField.ToUpper() == "DEP_ID")
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0, SearchMode = SearchMode.Text, IsSerchable = true });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0 });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Departments",  "DEP_NAME", "DEP_ID", _Columns, " DEP_ID>0");
                ctlSearch.SearchValue = txtDepId.Text.Trim();
                ctlSearch.FocusedControlAfterClosed = txtDepName;
            }
            else
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_ID", ColNameE = "DEP_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0, SearchMode = SearchMode.Text, IsSerchable = true });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColNameE = "DEP_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0, SearchMode = SearchMode.Text, IsSerchable = true });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Departments", "DEP_NAME", "DEP_ID", _Columns, " DEP_ID>0");

                ctlSearch.FocusedControlAfterClosed = txtDepName;
            }

            // The search control is told its hosting window and placed in that window's root grid
            // before it is shown.
            ctlSearch.ChildWindowHosted = frm;
            frm.rootGrid.Children.Add(ctlSearch);

            frm.Width = 400.0; frm.Height = 400.0;
            String xTitle = "Window ";
            frm.Title = xTitle;
            // Two links tie the pair together: the control's Closed event fills the form, and the
            // window's Closed event is passed on to the control's Event_Closed.
            ctlSearch.Closed += new EventHandler(frmSearchLargeDataDep_Closed);
            frm.Closed += new EventHandler(ctlSearch.Event_Closed);

            ctlSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen department's name and id into the form. This happens only when the
        /// sender is a SearchBasic and its DialogResult is true; null or false leaves the boxes as
        /// they were.
        /// </summary>
        void frmSearchLargeDataDep_Closed(object sender, EventArgs e)
        {
            var xFrmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (xFrmSearch == null)
            {
                return;
            }

            if (xFrmSearch.DialogResult != null && xFrmSearch.DialogResult == true)
            {
                txtDepName.Text = ToolsShare.Nvl(xFrmSearch.ReValueDic["DEP_NAME_A"], "");
                txtDepId.Text = ToolsShare.Nvl(xFrmSearch.ReValueDic["DEP_ID"], "");
            }
        }

        /// <summary>
        /// Section counterpart of SearchDepartment, with the same three modes chosen from vField.
        /// It searches Hr_Sections limited to SEC_ID&gt;0, and focus returns to txtSecName in every
        /// mode.
        /// </summary>
        private void SearchSection(string vField)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _Columns = new List<Entities.OtherEntities.SearchColumnInfo>();
            RENVAREX.Silverlight.Controls.ChildWindow1 frm = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData ctlSearch = null;

            _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0.0 });
            if (vField.ToUpper() == "SEC_NAME")
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0 });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0, SearchMode = SearchMode.Text, IsSerchable = true });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Sections", "SEC_NAME", "SEC_ID", _Columns, " SEC_ID>0");

                ctlSearch.SearchValue = txtSecName.Text.Trim();
                ctlSearch.FocusedControlAfterClosed = txtSecName;
            }
            else if (vField.ToUpper() == "SEC_ID")
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0, SearchMode = SearchMode.Text, IsSerchable = true });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0 });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Sections", "SEC_NAME", "SEC_ID", _Columns, " SEC_ID>0");
                ctlSearch.SearchValue = txtSecId.Text.Trim();
                ctlSearch.FocusedControlAfterClosed = txtSecName;
            }
            else
            {
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_ID", ColNameE = "SEC_ID", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 40.0, SearchMode = SearchMode.Text, IsSerchable = true });
                _Columns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColNameE = "SEC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250.0, SearchMode = SearchMode.Text, IsSerchable = true });

                ctlSearch = new RENVAREX.Silverlight.Search.SearchLargeData("Hr_Sections", "SEC_NAME", "SEC_ID", _Columns, " SEC_ID>0");

                ctlSearch.FocusedControlAfterClosed = txtSecName;
            }

            ctlSearch.ChildWindowHosted = frm;
            frm.rootGrid.Children.Add(ctlSearch);

            frm.Width = 400.0; frm.Height = 400.0;
            String xTitle = "Window ";
            frm.Title = xTitle;
            ctlSearch.Closed += new EventHandler(frmSearchLargeDataSec_Closed);
            frm.Closed += new EventHandler(ctlSearch.Event_Closed);

            ctlSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies SEC_NAME_A and SEC_ID from the search result into the section boxes, only when
        /// DialogResult is true.
        /// </summary>
        void frmSearchLargeDataSec_Closed(object sender, EventArgs e)
        {
            var xFrmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (xFrmSearch == null)
            {
                return;
            }

            if (xFrmSearch.DialogResult != null && xFrmSearch.DialogResult == true)
            {
                txtSecName.Text = ToolsShare.Nvl(xFrmSearch.ReValueDic["SEC_NAME_A"], "");
                txtSecId.Text = ToolsShare.Nvl(xFrmSearch.ReValueDic["SEC_ID"], "");
            }
        }

        /// <summary>
        /// Runs a section search in name mode, but only if the shared flag shows a watched box has
        /// changed.
        /// </summary>
        private void txtSecName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == false)
            {
                return;
            }
            SearchSection("SEC_NAME");
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Runs a section search in id mode, seeded with the trimmed section id text, under the
        /// same shared-flag gate.
        /// </summary>
        private void txtSecId_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == false)
            {
                return;
            }
            SearchSection("SEC_ID");
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// The empty field value selects the mode where both id and name are searchable and no seed
        /// value is given.
        /// </summary>
        private void btnSecSearch_Click(object sender, RoutedEventArgs e)
        {

            SearchSection("");

        }

        /// <summary>
        /// Opens a department search with both columns searchable and no seed value.
        /// </summary>
        private void btnDepSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchDepartment("");
        }

        /// <summary>
        /// Resets the form for a new entry. Setting _HrEmployees to null makes the next save build
        /// a new entity instead of changing the last loaded one. Both combo boxes go back to their
        /// first item, and focus returns to the employee number box.
        /// </summary>
        void ClearAllFields()
        {
            _HrEmployees = null;
            txtEmpNum.Text = "";
            txtEmpNameA.Text = "";

            cmbComIdGender.SelectedIndex = 0;
            dtpEmpBirthDate.Text = "";

            txtDepId.Text = "";
            txtDepName.Text = "";

            txtSecId.Text = "";
            txtSecName.Text = "";
            cmbBranchId.SelectedIndex = 0;

            dtpEmpWorkDate.Text = "";
            txtEmpWorkDateNote.Text = "";

            dtpEmpWorkEndDate.Text = "";
            txtEmpWorkEndDateNote.Text = "";

            txtEmpNum.Focus();

        }

        /// <summary>
        /// Replaces the bindings of six grid columns with converter bindings. Each group sits in
        /// its own try with an empty catch, so one failure is skipped without stopping the others.
        /// Such failures include a column that is missing or not a DataGridTextColumn, where the
        /// "as" cast gives null, or a null listCombos. All bindings are OneTime, so a cell does not
        /// refresh when its row changes later.
        /// </summary>
        void MakeConvert()
        {
            try
            {
                // A single date converter serves three columns. The ConverterParameter passes the
                // name of the row property each column reads.
                DateConverter<Entities.HR.HrEmployees> xDateConverter = new DateConverter<Entities.HR.HrEmployees>();

                dg1txtEmpWorkDate = Tools.GetColFromColName(dg1, "dg1txtEmpWorkDate") as DataGridTextColumn;
                dg1txtEmpWorkDate.Binding = new System.Windows.Data.Binding() { Converter = xDateConverter, ConverterParameter = "Emp_Work_Date", Mode = System.Windows.Data.BindingMode.OneTime };

                dg1txtEmpWorkEndDate = Tools.GetColFromColName(dg1, "dg1txtEmpWorkEndDate") as DataGridTextColumn;
                dg1txtEmpWorkEndDate.Binding = new System.Windows.Data.Binding() { Converter = xDateConverter, ConverterParameter = "Emp_Work_End_Date", Mode = System.Windows.Data.BindingMode.OneTime };

                dg1txtEmpBirthDate = Tools.GetColFromColName(dg1, "dg1txtEmpBirthDate") as DataGridTextColumn;
                dg1txtEmpBirthDate.Binding = new System.Windows.Data.Binding() { Converter = xDateConverter, ConverterParameter = "Emp_Birth_Date", Mode = System.Windows.Data.BindingMode.OneTime };
            }
            catch (Exception)
            { }

            try
            {
                // The converter gets only the department rows. Its constructor receives the
                // employee property name Dep_Id and the combo property names id and nameA. The
                // Binding has no Path, so the whole row object is handed to the converter.
                List<RENVAREX.Entities.Reference.ComboEntity> xListCombos_Dep = listCombos.Where(p => p.tableName == "HR_DEPARTMENTS").ToList();
                RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees> xComboConverter_Dep = new RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees>("Dep_Id", "id", "nameA");
                xComboConverter_Dep.ComboList = xListCombos_Dep;
                dg1txtDepId = Tools.GetColFromColName(dg1, "dg1txtDepId") as DataGridTextColumn;
                dg1txtDepId.Binding = new System.Windows.Data.Binding() { Converter = xComboConverter_Dep, Mode = System.Windows.Data.BindingMode.OneTime };
            }
            catch (Exception)
            { }

            try
            {
                // Gender names come from the rows tagged GENDER, matched against the row's
                // Com_Id_Gender.
                List<RENVAREX.Entities.Reference.ComboEntity> xListCombos_Com = listCombos.Where(p => p.tableName == "GENDER").ToList();
                RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees> xComboConverter_Com = new RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees>("Com_Id_Gender", "id", "nameA");
                xComboConverter_Com.ComboList = xListCombos_Com;
                dg1txtComIdGender = Tools.GetColFromColName(dg1, "dg1txtComIdGender") as DataGridTextColumn;
                dg1txtComIdGender.Binding = new System.Windows.Data.Binding() { Converter = xComboConverter_Com, Mode = System.Windows.Data.BindingMode.OneTime };
            }
            catch (Exception)
            { }

            try
            {
                // Branch column uses the HR_BRANCHES rows, matched against the row's Branch_Id.
                List<RENVAREX.Entities.Reference.ComboEntity> xListCombos_Br = listCombos.Where(p => p.tableName == "HR_BRANCHES").ToList();
                RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees> xComboConverter_Br = new RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees>("Branch_Id", "id", "nameA");
                xComboConverter_Br.ComboList = xListCombos_Br;
                dg1txtBranchId = Tools.GetColFromColName(dg1, "dg1txtBranchId") as DataGridTextColumn;
                dg1txtBranchId.Binding = new System.Windows.Data.Binding() { Converter = xComboConverter_Br, Mode = System.Windows.Data.BindingMode.OneTime };
            }
            catch (Exception)
            { }

            try
            {
                // Section column uses the HR_SECTIONS rows, matched against the row's Sec_Id.
                List<RENVAREX.Entities.Reference.ComboEntity> xListCombos_Sec = listCombos.Where(p => p.tableName == "HR_SECTIONS").ToList();
                RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees> xComboConverter_Sec = new RowIDToNameConverter<ComboEntity, RENVAREX.Entities.HR.HrEmployees>("Sec_Id", "id", "nameA");
                xComboConverter_Sec.ComboList = xListCombos_Sec;
                dg1txtSecId = Tools.GetColFromColName(dg1, "dg1txtSecId") as DataGridTextColumn;
                dg1txtSecId.Binding = new System.Windows.Data.Binding() { Converter = xComboConverter_Sec, Mode = System.Windows.Data.BindingMode.OneTime };
            }
            catch (Exception)
            { }


        }

        /// <summary>
        /// Marks that the page has been unloaded.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            _PageNotClose = false;
        }

        /// <summary>
        /// Tab order is built on load, when the controls are in the visual tree, and then focus
        /// goes to the employee number box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtEmpNum.Focus();
        }

        /// <summary>
        /// Registers the form controls with tabOrder in the sequence given by the ControlLstAdd
        /// calls; ClearDics runs first, before any control is added. txtEmpNum is registered a
        /// second time with the key "#1" after the last field. TabOderedCount starts at 1 and is
        /// decremented once after that repeated entry.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNum);
            tabOrder.ControlLstAdd(txtEmpNameA);
            tabOrder.ControlLstAdd(cmbComIdGender);
            tabOrder.ControlLstAdd(dtpEmpBirthDate);
            tabOrder.ControlLstAdd(txtDepId);
            tabOrder.ControlLstAdd(txtDepName);
            tabOrder.ControlLstAdd(txtSecId);
            tabOrder.ControlLstAdd(cmbBranchId);
            tabOrder.ControlLstAdd(dtpEmpWorkDate);
            tabOrder.ControlLstAdd(txtEmpWorkDateNote);
            tabOrder.ControlLstAdd(dtpEmpWorkEndDate);
            tabOrder.ControlLstAdd(txtEmpWorkEndDateNote);


            tabOrder.ControlLstAdd(txtEmpNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #region event

        /// <summary>
        /// Asks for confirmation before removing the selected employee. Only an OK result, a
        /// DialogResult of true, goes ahead. The row is found by comparing trimmed Emp_Num values,
        /// so padding differences still match. First throws if no row matches. After the removal
        /// from _ListHrEmployees, ItemsSource is set to null and then back to the list so the grid
        /// redraws. The converters are rebuilt before that rebind.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult != null && xMsg.DialogResult == true)
                {
                    RENVAREX.Entities.HR.HrEmployees xEmployee = new RENVAREX.Entities.HR.HrEmployees();
                    RENVAREX.Entities.HR.HrEmployees xemp2 = (RENVAREX.Entities.HR.HrEmployees)dg1.SelectedItem;

                    Tools.CopyEntity<RENVAREX.Entities.HR.HrEmployees>(xEmployee, xemp2);
                    _ListHrEmployees.Remove(_ListHrEmployees.First(xx => xx.Emp_Num.Trim().Equals(xemp2.Emp_Num.Trim())));

                    MakeConvert();
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = _ListHrEmployees;

                }
            };
        }

        void DeleteEmp()
        {

        }

        /// <summary>
        /// Loads the selected grid row into the form. _HrEmployees is a new object, not the grid
        /// row itself, and Tools.CopyEntity is given both. The selected index is kept in _RowIndex.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            this._RowIndex = dg1.SelectedIndex;
            _HrEmployees = new Entities.OtherEntities.HrEmployees_O();
            Entities.OtherEntities.HrEmployees_O xemp2 = (Entities.OtherEntities.HrEmployees_O)dg1.SelectedItem;
            Tools.CopyEntity<Entities.OtherEntities.HrEmployees_O>(_HrEmployees, xemp2);
            FillEmpData();

        }

        /// <summary>
        /// Writes _HrEmployees to the form. Department and section names are looked up in
        /// listCombos by table tag and id. For example, a Dep_Id of 12 looks for the HR_DEPARTMENTS
        /// row with id 12. When no row matches, FirstOrDefault returns null and reading nameA
        /// throws; the empty catch then leaves the name box unchanged.
        /// </summary>
        void FillEmpData()
        {
            txtEmpNum.Text = ToolsShare.Nvl(_HrEmployees.Emp_Num, "");
            txtEmpNameA.Text = ToolsShare.Nvl(_HrEmployees.Emp_Name_A, "");
            try
            {
                txtDepName.Text = ToolsShare.Nvl(this.listCombos.Where(x => x.tableName.Equals("HR_DEPARTMENTS") && x.id == ToolsShare.Nvl(_HrEmployees.Dep_Id, (decimal)0)).FirstOrDefault().nameA, "");
            }
            catch (Exception)
            {
            }
            try
            {
                txtSecName.Text = ToolsShare.Nvl(this.listCombos.Where(x => x.tableName.Equals("HR_SECTIONS") && x.id == ToolsShare.Nvl(_HrEmployees.Sec_Id, (decimal)0)).FirstOrDefault().nameA, "");
            }
            catch (Exception)
            {
            }
            txtDepId.Text = ToolsShare.Nvl(_HrEmployees.Dep_Id, "");
            txtSecId.Text = ToolsShare.Nvl(_HrEmployees.Sec_Id, "");

            txtEmpWorkDateNote.Text = ToolsShare.Nvl(_HrEmployees.Emp_Work_Date_Note, "");

            txtEmpWorkEndDateNote.Text = ToolsShare.Nvl(_HrEmployees.Emp_Work_End_Date_Note, "");

            // Each date field is stored as a string. DisplayDate moves the picker's calendar, and
            // Text sets the value the picker shows.
            dtpEmpBirthDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Birth_Date);
            dtpEmpBirthDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Birth_Date);

            dtpEmpWorkDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_Date);
            dtpEmpWorkDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_Date);

            dtpEmpWorkDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_Date);
            dtpEmpWorkDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_Date);

            dtpEmpWorkEndDate.DisplayDate = Tools.CharToDataTime(_HrEmployees.Emp_Work_End_Date);
            dtpEmpWorkEndDate.Text = Tools.Char_To_Date(_HrEmployees.Emp_Work_End_Date);


            // Combo boxes are selected by value, so the ids must match the value member that
            // Tools.PrepareCombo set up.
            cmbComIdGender.SelectedValue = ToolsShare.Nvl(_HrEmployees.Com_Id_Gender, (decimal)0);
            cmbBranchId.SelectedValue = ToolsShare.Nvl(_HrEmployees.Branch_Id, (decimal)0);
        }

        /// <summary>
        /// Copies the form into _HrEmployees, creating it first when none is loaded. If an employee
        /// was loaded, it is changed in place. Each date is written as an eight-digit string:
        /// four-digit year, then two-digit month and two-digit day, zero-padded. An empty picker
        /// has a null SelectedDate, and .Value throws; the catch then keeps the entity's earlier
        /// date, or its default on a new entity.
        /// </summary>
        void FillEntityFromScreen()
        {

            if (_HrEmployees == null)
            {
                _HrEmployees = new Entities.OtherEntities.HrEmployees_O();
            }
            _HrEmployees.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
            _HrEmployees.Emp_Name_A = ToolsShare.Nvl(txtEmpNameA.Text, "");
            _HrEmployees.Dep_Id = ToolsShare.Nvl(txtDepId.Text, (decimal)0);
            _HrEmployees.Sec_Id = ToolsShare.Nvl(txtSecId.Text, (decimal)0);
            _HrEmployees.Emp_Work_Date_Note = ToolsShare.Nvl(txtEmpWorkDateNote.Text, "");
            _HrEmployees.Emp_Work_End_Date_Note = ToolsShare.Nvl(txtEmpWorkEndDateNote.Text, "");
            try
            {
                _HrEmployees.Emp_Birth_Date = dtpEmpBirthDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch (Exception)
            {
            }
            try
            {
                _HrEmployees.Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch (Exception)
            {
            }
            try
            {
                _HrEmployees.Emp_Work_Date = dtpEmpWorkDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch (Exception)
            {
            }
            try
            {
                _HrEmployees.Emp_Work_End_Date = dtpEmpWorkEndDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            catch (Exception)
            {
            }

            _HrEmployees.Com_Id_Gender = ToolsShare.Nvl(cmbComIdGender.SelectedValue, (decimal)0);
            _HrEmployees.Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, (decimal)0);

        }



        #endregion




        /// <summary>
        /// Drops the current edit and resets the form.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearAllFields();
        }

        /// <summary>
        /// Refuses to save when the trimmed employee number is empty. Otherwise it fills the entity
        /// from the form and sends it to SaveEmployeeAsync with the same 20-minute timeouts.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(this.txtEmpNum.Text, "").Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.Emp_Num_Must_Be_Entered);
                return;
            }
            try
            {
                FillEntityFromScreen();

                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                client.SaveEmployeeCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.SaveEmployeeCompletedEventArgs>(SaveEmployee_Completed);
                client.SaveEmployeeAsync(_HrEmployees, null);




            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Treats a result above zero as success: the form is cleared and the whole list is fetched
        /// again, so the grid shows the saved row. Any other result shows the save error message
        /// and keeps the form as it was.
        /// </summary>
        void SaveEmployee_Completed(object sender, HrEmployeesService.SaveEmployeeCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, (decimal)0) > 0)
            {

                ClearAllFields();
                LoadListEmployees();

            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
            }
        }

        /// <summary>
        /// When the shared flag is set, leaving the number box checks whether an employee with that
        /// number already exists.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == false)
            {
                return;
            }
            GetEmpByNum();
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Returns at once for a blank number, so the busy indicator is never shown in that case.
        /// Otherwise it turns the indicator on and sends the trimmed number to
        /// GetEmployeeByNumAsync.
        /// </summary>
        void GetEmpByNum()
        {

            if (ToolsShare.Nvl(this.txtEmpNum.Text, "").Trim().Length == 0)
            {
                return;
            }
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            client.GetEmployeeByNumCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
            client.GetEmployeeByNumAsync(ToolsShare.Nvl(this.txtEmpNum.Text, "").Trim());

        }

        /// <summary>
        /// A non-null result means the number is taken. The found employee replaces _HrEmployees,
        /// the form is filled from it and a message says it already exists, so a later save works
        /// on that record. A null result leaves the form as typed. The finally block always clears
        /// the busy indicator.
        /// </summary>
        void GetEmployeeByNum_Completed(object sender, HrEmployeesService.GetEmployeeByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _HrEmployees = e.Result;
                    FillEmpData();
                    MessageBoxPopUp.Show(RENVAREXMessages.The_Emp_Already_Exist);
                }


            }
            catch (Exception)
            { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

    }
}
