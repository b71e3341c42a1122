/*
 * Lets a user pick employee filters and report columns, shows the matching employee rows in a
 * grid, and opens a server-side PDF or Excel report in a new browser window. The constructor sets
 * the thread culture and fills the year and month lists. It then starts a company-info call and
 * the combo-list call; when the combos finish, the column settings are requested. Those settings,
 * held in _ListReportColumns, are shared by the per-type grids, the result grid's column builder,
 * the data query and the save call. Null or zero widths and font sizes are replaced with 50 and 12
 * and written back to the server before use.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Reference;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Entities.HR;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrReportsAll : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private string _SQL = "";
        /// <summary>
        /// Assigned only when the company-info call completes, so it stays null until then.
        /// </summary>
        Companies _Companies;
        /// <summary>
        /// Column settings returned by ListReportColumns; the same collection is filtered into
        /// dg2–dg12, read by PrepareGridFields, sent with the data query and sent back whole by
        /// SaveColList. It is null until the first column load completes.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.HR.HrReportColumns> _ListReportColumns;
        /// <summary>
        /// Server combo rows plus the four extra -1 entries added in FillComboEntity_Completed.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Set from each save result, and read only by ListReportColumns_Completed to decide
        /// whether its automatic re-save may run.
        /// </summary>
        private bool _lastSaveFailed = false;

        public pgHrReportsAll()
        {
            InitializeComponent();

            //Based Culture
            System.Globalization.CultureInfo CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            // The culture was cloned because the thread's culture object can be read-only;
            // assigning it back affects every later date and number formatted on this thread, so
            // short dates show year first with slashes.
            CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            System.Threading.Thread.CurrentThread.CurrentCulture = CurrentCulture;

            //Combo Year
            for (int i = -10; i <= 10; i++)
            {
                // Twenty-one years, from ten before to ten after the current year, stored as
                // strings so the string assigned to SelectedValue below can match one of them.
                cmbYear.Items.Add((DateTime.Today.Date.Year + i) + "");
            }
            //Combo Month
            for (int i = 1; i <= 12; i++)
            {
                // Months are stored as ints 1 to 12, unlike the years, so the value selected below
                // is the current month number.
                cmbMonth.Items.Add(i);
            }

            // Becomes the DESERVED_DATE filter; it defaults to now, while the other date pickers
            // start empty and are sent as blank.
            dtpDateTo.SelectedDate = DateTime.Now;
            cmbYear.SelectedValue = DateTime.Today.Year.ToString();
            cmbMonth.SelectedValue = ToolsShare.Nvl(DateTime.Today.Month, 0);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Switched off in ListReportColumns_Completed, after the combo and column loads that
            // start from GetComboes below.
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.SerSServeService.svcSServeClient xserv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.SerSServeService.svcSServeClient>();
            xserv.GetCompanyInfoCompleted += new EventHandler<RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            // The company-info result only fills _Companies and does not touch the busy indicator.
            xserv.GetCompanyInfoAsync();

            // Starts the chain: combo lists, then the column list, then the grids.
            GetComboes();

        }

        /// <summary>
        /// Each AddCombo entry names a table, its id and name columns, and optionally an alias and
        /// a filter. The three GEN_COMMONS requests differ only in alias and COM_TYPE_ID, so the
        /// alias is what tells their results apart when PrepareCombo selects rows by tableName.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> collectionAr;
            collectionAr = new ObservableCollection<ComboEntityParameter>();
            collectionAr.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "QUAlIFICATION", "COM_TYPE_ID=31"));
            collectionAr.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "LANGUAGE", "COM_TYPE_ID=32"));

            collectionAr.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A"));
            collectionAr.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            collectionAr.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));
            collectionAr.Add(Tools.AddCombo("HR_BRANCHES", "BRANCH_Id", "BRANCH_Name_A"));
            collectionAr.Add(Tools.AddCombo("HR_JOB_TITLES", "Job_Id", "Job_Title_A"));
            collectionAr.Add(Tools.AddCombo("HR_JOB_DESCRIPTIONS", "Job_Desc_Id", "Job_Desc_Name_A"));
            collectionAr.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "GENDER", "COM_TYPE_ID=3"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient xservM = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            xservM.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            xservM.FillComboEntityAsync(collectionAr);
        }

        /// <summary>
        /// Adds a -1 entry to the qualification, language, shift and gender lists only, then binds
        /// all nine combos. The finally block requests the column list even if binding throws, so
        /// the grids still load.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the service call ended in error; that exception
                // still reaches the finally block below.
                listCombos = e.Result;
                ComboEntity ins = new ComboEntity();
                // Every added entry uses -1 as its id and the same Arabic label; the tableName
                // decides which combo list it joins.
                ins.id = -1;
                ins.nameA = "بـــلا";
                ins.tableName = "QUAlIFICATION";
                listCombos.Add(ins);
                ins = new ComboEntity();
                ins.id = -1;
                ins.nameA = "بـــلا";
                ins.tableName = "LANGUAGE";
                listCombos.Add(ins);
                ins = new ComboEntity();
                ins.id = -1;
                ins.nameA = "بـــلا";
                ins.tableName = "HR_SHIFTS";
                listCombos.Add(ins);
                ins = new ComboEntity();
                ins.id = -1;
                ins.nameA = "بـــلا";
                ins.tableName = "GENDER";
                listCombos.Add(ins);

                // Each combo receives only the rows whose tableName matches the given key.
                Tools.PrepareCombo(cmbQualification, listCombos, "QUAlIFICATION");
                Tools.PrepareCombo(cmbLanguage, listCombos, "LANGUAGE");
                Tools.PrepareCombo(cmbShift, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbDepartment, listCombos, "HR_DEPARTMENTS");
                Tools.PrepareCombo(cmbSection, listCombos, "HR_SECTIONS");
                Tools.PrepareCombo(cmbBranch, listCombos, "HR_BRANCHES");
                Tools.PrepareCombo(cmbJobId, listCombos, "HR_JOB_TITLES");
                Tools.PrepareCombo(cmbJobDescId, listCombos, "HR_JOB_DESCRIPTIONS");
                Tools.PrepareCombo(cmbGender, listCombos, "GENDER");
            }
            catch
            {
                throw;
            }
            finally
            { 
                //Load Dg2
                LoadDg2();
            }
        }

        /// <summary>
        /// Called after the combos bind and again after every save, so the grids always show the
        /// server's stored column settings. The busy indicator is set only when it is not already
        /// on.
        /// </summary>
        private void LoadDg2()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient xserv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            xserv.ListReportColumnsCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListReportColumnsCompletedEventArgs>(ListReportColumns_Completed);
            xserv.ListReportColumnsAsync();
        }

        private void ListReportColumns_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ListReportColumnsCompletedEventArgs e)
        {
            try
            {
                // Replaces the collection; later edits, the data query and saves all go through
                // this new instance.
                _ListReportColumns = e.Result;

                //Font Property may Attribut as Null 
                bool flagDataSaved = false;
                // The width and both font sizes are filled where null or 0: width 50, font sizes
                // 12. A save runs only if something changed. The save's completion handler calls
                // LoadDg2 again, which lands here with the stored values. A second save happens
                // only if they still come back as 0 and the last save did not fail.
                foreach (RENVAREX.Entities.HR.HrReportColumns rc in _ListReportColumns)
                {
                    if (ToolsShare.Nvl(rc.Col_Width, 0) == 0)
                    {
                        rc.Col_Width = 50;
                        flagDataSaved = true;
                    }
                    if (ToolsShare.Nvl(rc.Col_Font_Size, 0) == 0)
                    {
                        rc.Col_Font_Size = 12;
                        flagDataSaved = true;
                    }
                    if (ToolsShare.Nvl(rc.Col_Header_Font_Size, 0) == 0)
                    {
                        rc.Col_Header_Font_Size = 12;
                        flagDataSaved = true;
                    }
                }

                if (flagDataSaved && !_lastSaveFailed) { SaveColList(); }

                // The grids are bound with the defaulted values at once, without waiting for the
                // save started above.
                DgLoad();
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
        /// Splits the columns by Type_Num into eleven grids, one for each value from 2 to 12, each
        /// sorted by Serial and without the EMP_ID column. Rows with any other Type_Num appear in
        /// no grid. Where and OrderBy yield the same objects, so a change made to an item through
        /// these grids is a change to the entry in _ListReportColumns that later saves send.
        /// </summary>
        void DgLoad()
        {
            dg2.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 2 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg3.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 3 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg4.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 4 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg5.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 5 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg6.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 6 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg7.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 7 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg8.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 8 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg9.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 9 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg10.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 10 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg11.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 11 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);

            dg12.ItemsSource =
                _ListReportColumns.Where(rc => rc.Type_Num == 12 && !rc.Col_Name.Equals("EMP_ID")).OrderBy(rc2 => rc2.Serial);
        }

        void GetCompanyInfo_Completed(object sender, RENVAREX.Silverlight.SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        private void GetDataOfGrid()
        {
        }

        public void GetFieldsOfGrid()
        {
        }

        /// <summary>
        /// Rebuilds dg1's columns from the rows with Sel_Flg equal to 1, in collection order rather
        /// than by Serial. One converter instance is shared by every column.
        /// </summary>
        private void PrepareGridFields()
        {
            if (dg1.Columns.Count > 0)
            {
                // The old rows are dropped with the old columns; they come back only when the data
                // call returns a non-empty list.
                dg1.ItemsSource = null;
                dgRemoveColumns(dg1);
            }

            HSearchConverter cnv = new HSearchConverter();

            foreach (RENVAREX.Entities.HR.HrReportColumns rc in _ListReportColumns.Where(rc => rc.Sel_Flg == 1))
            {
                // The same checkbox that labels the Execute button in English also switches the
                // result headers to Name_E instead of Name_A.
                if (chkExecute.IsChecked == true)
                {
                    AddColumn(cnv, rc.Col_Name, rc.Name_E, rc.Type_Num);
                }
                else
                {
                    AddColumn(cnv, rc.Col_Name, rc.Name_A, rc.Type_Num);
                }
            }
        }

        /// <summary>
        /// The binding has no path, so each cell receives its whole row, and the converter picks
        /// the value using the field name passed as ConverterParameter.
        /// </summary>
        private void AddColumn(HSearchConverter xSearchConverter, string fieldName, string header, int? typeNum)
        {
            DataGridTextColumn clmn = new DataGridTextColumn();
            clmn.IsReadOnly = true;
            clmn.Binding = new System.Windows.Data.Binding();
            clmn.Binding.Converter = xSearchConverter;
            clmn.Binding.ConverterParameter = fieldName;
            if (fieldName.Equals("EMP_ID"))
            {
                // EMP_ID still gets a column, but a hidden one, so rows keep that value without
                // showing it.
                clmn.Visibility = Visibility.Collapsed;
            }
            clmn.Binding.Mode = System.Windows.Data.BindingMode.OneWay;
            clmn.Header = header;
            
            dg1.Columns.Add(clmn);
        }

        private void dgRemoveColumns(DataGrid dg)
        {
            // Removes from the front until the grid has no columns, which also works when it
            // already has none.
            while (dg.Columns.Count > 0)
            {
                dg.Columns.RemoveAt(0);
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // Mode 1 becomes IsToExcel=1 in the report URL; chkEExcel chooses between English and
            // Arabic output.
            TestIfColZero();
            if (chkEExcel.IsChecked == true) { PrintPDFReport(1, RENVAREXLaneguage.English); } else { PrintPDFReport(1, RENVAREXLaneguage.Arabic); }
        }

        /// <summary>
        /// Applies the same 50 and 12 defaults as the column load, but saves whenever something
        /// changed, whatever the last save result was. The save is asynchronous, so the caller goes
        /// on to open the report while it is still running.
        /// </summary>
        private void TestIfColZero()
        {
            try
            {
                //Font Property may Attribut as Null 
                bool flagDataSaved = false;
                foreach (RENVAREX.Entities.HR.HrReportColumns rc in _ListReportColumns)
                {
                    if (ToolsShare.Nvl(rc.Col_Width, 0) == 0)
                    {
                        rc.Col_Width = 50;
                        flagDataSaved = true;
                    }
                    if (ToolsShare.Nvl(rc.Col_Font_Size, 0) == 0)
                    {
                        rc.Col_Font_Size = 12;
                        flagDataSaved = true;
                    }
                    if (ToolsShare.Nvl(rc.Col_Header_Font_Size, 0) == 0)
                    {
                        rc.Col_Header_Font_Size = 12;
                        flagDataSaved = true;
                    }
                }

                if (flagDataSaved) { SaveColList(); }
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
        /// Sends the whole collection, not just the changed rows; its completion handler reloads
        /// the columns through LoadDg2.
        /// </summary>
        private void SaveColList()
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient xserv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            xserv.SaveListReportColumnsCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.SaveListReportColumnsCompletedEventArgs>(SaveListReportColumns_Completed);
            xserv.SaveListReportColumnsAsync(_ListReportColumns);
        }

        /// <summary>
        /// Rebuilds dg1's columns first, then sends the filters together with the column settings
        /// to the server. Each value is a string, and an empty selection or empty text becomes an
        /// empty string.
        /// </summary>
        private void LoadDataDg1()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            PrepareGridFields();

            Dictionary<string, string> criteria = new Dictionary<string, string>();
            // Each key is added exactly once; a second Add with the same key would throw.
            criteria.Add("SHIFT_ID", ToolsShare.Nvl(cmbShift.SelectedValue, ""));
            criteria.Add("YEAR", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            criteria.Add("MONTH", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            criteria.Add("SECTION_ID", ToolsShare.Nvl(cmbSection.SelectedValue, ""));
            criteria.Add("QUALIFICATION_ID", ToolsShare.Nvl(cmbQualification.SelectedValue, ""));
            criteria.Add("LANGUAGE_ID", ToolsShare.Nvl(cmbLanguage.SelectedValue, ""));
            criteria.Add("JOB_ID", ToolsShare.Nvl(cmbJobId.SelectedValue, ""));
            criteria.Add("JOB_DESC_ID", ToolsShare.Nvl(cmbJobDescId.SelectedValue, ""));
            criteria.Add("GENDER_ID", ToolsShare.Nvl(cmbGender.SelectedValue, ""));

            criteria.Add("DEPARTMENT_ID", ToolsShare.Nvl(cmbDepartment.SelectedValue, ""));
            criteria.Add("BRANCH_ID", ToolsShare.Nvl(cmbBranch.SelectedValue, ""));
            criteria.Add("TAX_NUM", ToolsShare.Nvl(txtTaxNum.Text, ""));
            criteria.Add("CONTRACT_NUM", ToolsShare.Nvl(txtContractNum.Text, ""));
            criteria.Add("EMP_NAME", ToolsShare.Nvl(txtEmpName.Text, ""));
            
            // SelectedDate.Value throws when no date is picked, and the catch turns that into an
            // empty value; a picked date is sent as eight digits: year, month, day.
            try { criteria.Add("WORK_DATE1", dtpWorkDate1.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { criteria.Add("WORK_DATE1", "");}
            try { criteria.Add("WORK_DATE2", dtpWorkDate2.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { criteria.Add("WORK_DATE2", ""); }
            try { criteria.Add("END_WORK_DATE1", dtpEndDate1.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { criteria.Add("END_WORK_DATE1", ""); }
            try { criteria.Add("END_WORK_DATE2", dtpEndDate2.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { criteria.Add("END_WORK_DATE2", ""); }
            try { criteria.Add("DESERVED_DATE", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { criteria.Add("DESERVED_DATE", ""); }

            criteria.Add("ALL_FLAG", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(chkAllFalg.IsChecked, 0), ""));

            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient xserv = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            xserv.ListAllEmployeesInfoCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ListAllEmployeesInfoCompletedEventArgs>(ListAllEmployeesInfo_Completed);
            // The column list goes with the criteria, so the server gets the Sel_Flg and other
            // settings as they are held on this page.
            xserv.ListAllEmployeesInfoAsync(criteria, _ListReportColumns);
        }

        /// <summary>
        /// The result holds one dictionary per employee; the converter reads each cell from it by
        /// column name. A null or empty result leaves dg1 with no rows, since PrepareGridFields
        /// already cleared them.
        /// </summary>
        private void ListAllEmployeesInfo_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ListAllEmployeesInfoCompletedEventArgs e)
        {
            ObservableCollection<Dictionary<string, string>> listAllEmpData = e.Result;

            try
            {
                if (listAllEmpData != null && listAllEmpData.Count > 0)
                {
                    dg1.ItemsSource = listAllEmpData;
                }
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
        /// Records whether the save succeeded. When the call itself failed, reading e.Result throws
        /// and the catch marks the save as failed without a message. The finally block always
        /// reloads, so the grids show what the server stored.
        /// </summary>
        private void SaveListReportColumns_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.SaveListReportColumnsCompletedEventArgs e)
        {
            try
            {
                // A successful save clears the flag, so the automatic re-save in
                // ListReportColumns_Completed can run again.
                _lastSaveFailed = !e.Result;
                if (!e.Result) { MessageBox.Show(RENVAREXMessages.SaveError); }
            }
            catch (Exception)
            { _lastSaveFailed = true; }
            finally
            {
                //Load DG2
                LoadDg2();
            }
        }

        private void btnPrintPDF_Click(object sender, RoutedEventArgs e)
        {
            // Mode 0 becomes IsToExcel=0; chkEPDF chooses the report language.
            TestIfColZero();
            if (chkEPDF.IsChecked == true) { PrintPDFReport(0, RENVAREXLaneguage.English); } else { PrintPDFReport(0, RENVAREXLaneguage.Arabic); }
        }

        /// <summary>
        /// Sends the same filters as LoadDataDg1, plus Lang and IsToExcel, as a query string to
        /// ReportPage.aspx under the AppFolder startup parameter. A temporary form posts to that
        /// URL in a new window. The form body is empty; every value travels in the URL.
        /// </summary>
        private void PrintPDFReport(int mode, RENVAREXLaneguage vLang)
        {
            HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The current tick count makes each report URL distinct, so two requests with the same
            // filters still differ.
            StringBuilder sbBuildPath = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sbBuildPath.AppendFormat("{0}={1}&", "RepScreen", "pgHrReportAll");

            sbBuildPath.AppendFormat("{0}={1}&", "SHIFT_ID", ToolsShare.Nvl(cmbShift.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "YEAR", ToolsShare.Nvl(cmbYear.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "MONTH", ToolsShare.Nvl(cmbMonth.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "SECTION_ID", ToolsShare.Nvl(cmbSection.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "QUALIFICATION_ID", ToolsShare.Nvl(cmbQualification.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "LANGUAGE_ID", ToolsShare.Nvl(cmbLanguage.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "JOB_ID", ToolsShare.Nvl(cmbJobId.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "JOB_DESC_ID", ToolsShare.Nvl(cmbJobDescId.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "GENDER_ID", ToolsShare.Nvl(cmbGender.SelectedValue, ""));

            sbBuildPath.AppendFormat("{0}={1}&", "DEPARTMENT_ID", ToolsShare.Nvl(cmbDepartment.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "BRANCH_ID", ToolsShare.Nvl(cmbBranch.SelectedValue, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "TAX_NUM", ToolsShare.Nvl(txtTaxNum.Text, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "CONTRACT_NUM", ToolsShare.Nvl(txtContractNum.Text, ""));
            sbBuildPath.AppendFormat("{0}={1}&", "EMP_NAME", ToolsShare.Nvl(txtEmpName.Text, ""));
            // Unlike LoadDataDg1, ALL_FLAG comes before the dates here; the keys match, only their
            // order in the URL differs.
            sbBuildPath.AppendFormat("{0}={1}&", "ALL_FLAG", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(chkAllFalg.IsChecked, 0), ""));

            try { sbBuildPath.AppendFormat("{0}={1}&", "WORK_DATE1", dtpWorkDate1.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { sbBuildPath.AppendFormat("{0}={1}&", "WORK_DATE1", ""); }
            try { sbBuildPath.AppendFormat("{0}={1}&", "WORK_DATE2", dtpWorkDate2.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { sbBuildPath.AppendFormat("{0}={1}&", "WORK_DATE2", ""); }
            try { sbBuildPath.AppendFormat("{0}={1}&", "END_WORK_DATE1", dtpEndDate1.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { sbBuildPath.AppendFormat("{0}={1}&", "END_WORK_DATE1", ""); }
            try { sbBuildPath.AppendFormat("{0}={1}&", "END_WORK_DATE2", dtpEndDate2.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { sbBuildPath.AppendFormat("{0}={1}&", "END_WORK_DATE2", ""); }
            try { sbBuildPath.AppendFormat("{0}={1}&", "DESERVED_DATE", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd")); } catch (Exception) { sbBuildPath.AppendFormat("{0}={1}&", "DESERVED_DATE", ""); }

            sbBuildPath.AppendFormat("{0}={1}&", "Lang", vLang.ToString());
            
            sbBuildPath.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Each pair ends with '&', so the last one is removed: "...&IsToExcel=0&" becomes
            // "...&IsToExcel=0".
            sbBuildPath.Remove(sbBuildPath.Length - 1, 1);

            HtmlElement myForm = doc.CreateElement("form");

            myForm.SetAttribute("action", sbBuildPath.ToString());
            myForm.SetAttribute("method", "POST");
            myForm.SetAttribute("target", "_blank");

            body.AppendChild(myForm);

            // The action attribute already holds the finished string, so clearing the builder here
            // does not change the form.
            sbBuildPath.Clear();

            myForm.Invoke("submit");
            // The form is removed after submitting so repeated clicks do not leave forms behind in
            // the page.
            myForm.Parent.RemoveChild(myForm);
        }

        /// <summary>
        /// Execute only loads data; it does not save or default the column settings first.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            //Load Data
            LoadDataDg1();
        }

        /// <summary>
        /// The checkbox next to each button switches that button's label between Arabic and English
        /// text; the same checkbox's state picks the language at click time.
        /// </summary>
        private void chkEExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btlExcel.Text = "اكسل";
        }

        private void chkEExcel_Checked(object sender, RoutedEventArgs e)
        {
            btlExcel.Text = "Excel";
        }

        private void chkEPDF_Unchecked(object sender, RoutedEventArgs e)
        {
            btlPrintPDF.Text = "Pdf ع";
        }

        private void chkEPDF_Checked(object sender, RoutedEventArgs e)
        {
            btlPrintPDF.Text = "Pdf E";
        }

        private void chkExecute_Unchecked(object sender, RoutedEventArgs e)
        {
            btlExecute.Text = "تنفيذ";
        }

        private void chkExecute_Checked(object sender, RoutedEventArgs e)
        {
            btlExecute.Text = "Execute";
        }

        private void cmbQualification_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Applies the same defaults as the column load, then saves every time, even when nothing
        /// changed and even after a failed save. A successful save clears _lastSaveFailed, and the
        /// grids reload when it completes.
        /// </summary>
        private void btnSaveConfig_Click(object sender, RoutedEventArgs e)
        {
            //Font Property may Attribut as Null 
            foreach (RENVAREX.Entities.HR.HrReportColumns rc in _ListReportColumns)
            {
                if (ToolsShare.Nvl(rc.Col_Width, 0) == 0)
                {
                    rc.Col_Width = 50;
                }
                if (ToolsShare.Nvl(rc.Col_Font_Size, 0) == 0)
                {
                    rc.Col_Font_Size = 12;
                }
                if (ToolsShare.Nvl(rc.Col_Header_Font_Size, 0) == 0)
                {
                    rc.Col_Header_Font_Size = 12;
                }
            }

            SaveColList();
        }
    }
}
