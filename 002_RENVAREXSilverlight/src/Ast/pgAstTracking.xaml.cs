/*
 * A Silverlight page for viewing and editing asset tracking records. Each record is a header
 * (track number, date, year, main id) plus grid rows, and each row places an asset item with an
 * employee and an asset place. Records load asynchronously from svcAst through LoadData into
 * List_AstTracking_Completed. The New, Edit, Save and Cancel buttons drive _Status and the enabled
 * state of buttons and fields. Rows are built in the form and added or updated by btnAddRow_Click,
 * or removed into a delete queue that Save sends together with the rows. rbOrderBy1 keeps one
 * employee, place and notes for the whole record, and rbOrderBy2 takes them per row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.IO;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using System.Text;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AstService;
using RENVAREX.Entities.AST;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Controls;
using System.Windows.Navigation;


namespace RENVAREX.Silverlight.Ast
{
    public partial class pgAstTracking : Page
    {
        #region Fields
        /// <summary>
        /// Receives only the AST_PLACES entries copied out of the combo service reply.
        /// </summary>
        ObservableCollection<ComboEntity> listAstPlaces;
        /// <summary>
        /// Full combo service reply, which both place combos are prepared from.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Year of the loaded record, taken from the four-digit year of the track date or from a
        /// search result. It is passed to the navigation, search and print calls.
        /// </summary>
        int _Year;                    //متغير السنة  
        /// <summary>
        /// One flag shared by all seven text boxes registered in the constructor. Each LostFocus
        /// handler runs its search only while the flag is true, and then sets it back to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Rows shown in dg1. This is the same collection object that the service reply returned,
        /// later edited in place.
        /// </summary>
        private ObservableCollection<AstTracking_O> _List_AstTracking;
        /// <summary>
        /// Rows removed from the grid that already have a database id. The queue is sent with the
        /// next save and dropped after an OK save or a cancel.
        /// </summary>
        private ObservableCollection<AstTracking> _List_AstTracking_Dell;

        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Host that every search window is added to. The owner must set it before any search runs,
        /// because each search method calls Add on it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Ids chosen through the employee and asset-item searches, held until btnAddRow_Click
        /// copies them into a row.
        /// </summary>
        decimal _EmpId = 0;
        decimal _AstItmId = 0;
        decimal _AstItmDId = 0;

        /// <summary>
        /// Id of the row being edited, restored by Fill_Data. The main id groups every row of one
        /// tracking record.
        /// </summary>
        decimal? _Ast_Track_Id = null;
        decimal? _Ast_Track_Main_Id = null;

        /// <summary>
        /// Copy of the grid row opened for editing, or null when the form is adding a new row.
        /// </summary>
        AstTracking_O _AstTracking = null;

        /// <summary>
        /// Track number as last read for navigation, or as returned by GetNewTrackNum. It is also
        /// the value Ast_Track_Main_Id is computed from for a new record.
        /// </summary>
        string _MainNum = "";
        /// <summary>
        /// Takes the values VIEW, NEW or EDIT. Row editing and row deletion are refused in VIEW.
        /// Save passes this value to the service.
        /// </summary>
        string _Status = "VIEW";

        /// <summary>
        /// Index of the grid row being edited. -1 means btnAddRow_Click appends a new row instead
        /// of overwriting one.
        /// </summary>
        int _RowIndex = -1;

        TabInexOrder tabOrder = new TabInexOrder();
        #endregion Fields

        #region Constructor, Internal and Private Methods
        /// <summary>
        /// Order matters here. DGConverter rebinds the date columns before any data arrives.
        /// Checking rbOrderBy1 runs its handler, which enables the header fields.
        /// Set_Fields_Enabled(false) then runs last, so the page still opens read-only. LoadData
        /// and GetComboes both reply asynchronously, in any order. vId is not read.
        /// </summary>
        public pgAstTracking(decimal? vId)
        {
            InitializeComponent();


            // Register each search text box with the shared change flag so its LostFocus handler
            // can tell whether the text was edited.
            new TextChangeFlag(txtAstItmNum, _TextChangedFlag);
            new TextChangeFlag(txtAstItmBarCode, _TextChangedFlag);
            new TextChangeFlag(txtAstItmNameA, _TextChangedFlag);

            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtEmpNum0, _TextChangedFlag);
            new TextChangeFlag(txtEmpName0, _TextChangedFlag);

            // The asset validity dates are never enabled for typing. They are filled from the
            // asset-item search or from an edited row.
            dtpDateFrom.IsEnabled = false;
            dtpDateTo.IsEnabled = false;
            DGConverter();

            // Year 0 and an empty number ask the service for the LAST record, the same request
            // btnCancel_Click sends.
            LoadData("LAST", 0, ""); // تحميل أخر حساب
            rbOrderBy1.IsChecked = true;

            GetComboes();
            PrepareDG1();

            Set_Buttons_Enabled("CANCEL");
            Set_Fields_Enabled(false);
        }

        /// <summary>
        /// Requests the AST_PLACES lookup as id/Arabic-name pairs. The reply is handled by
        /// FillComboEntity_Completed.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> colParam = new ObservableCollection<ComboEntityParameter>();
            colParam.Add(Tools.AddCombo("AST_PLACES", "AST_PLACE_ID", "AST_PLACE_NAME_A"));

            svcFillComboEntityClient _Client = HitWcfFactory.Create<svcFillComboEntityClient>();
            _Client.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            _Client.FillComboEntityAsync(colParam);
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                listAstPlaces = new ObservableCollection<ComboEntity>();
                // Copies only the AST_PLACES entries into listAstPlaces. Both combos are prepared
                // from the full list, with the table name as filter.
                foreach (var item in listCombos.Where(x => x.tableName.Equals("AST_PLACES")))
                {
                    listAstPlaces.Add(item);
                }

                Tools.PrepareCombo(cmbAstPlaceName, listCombos, "AST_PLACES");
                Tools.PrepareCombo(cmbAstPlaceName0, listCombos, "AST_PLACES");
                // Selects the first entry so SelectedValue is set before btnAddRow_Click or a save
                // reads it.
                cmbAstPlaceName.SelectedIndex = 0;
                cmbAstPlaceName0.SelectedIndex = 0;
            }
            catch (Exception) { throw; }
            finally { }
        }

        /// <summary>
        /// Rebuilt on every Page_Loaded. Controls go to tabOrder in the order they are listed here.
        /// txtTrackNum is listed a second time with the "#1" tag after the last field, and the
        /// count is then lowered by one.
        /// </summary>
        private void TabOrder()
        {
            // مسح الحقول
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTrackNum, "");
            tabOrder.ControlLstAdd(dtpTrackDate, "");
            tabOrder.ControlLstAdd(txtEmpNum0, "");
            tabOrder.ControlLstAdd(txtEmpName0, "");
            tabOrder.ControlLstAdd(cmbAstPlaceName0, "");
            tabOrder.ControlLstAdd(txtItmNotes0, "");
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(cmbAstPlaceName, "");
            tabOrder.ControlLstAdd(txtItmNotes, "");

            tabOrder.ControlLstAdd(txtAstItmNum, "");
            tabOrder.ControlLstAdd(txtAstItmBarCode, "");
            tabOrder.ControlLstAdd(txtAstItmNameA,"");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(txtItmQuantity, "");

            tabOrder.ControlLstAdd(txtTrackNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// In the single-header mode (rbOrderBy1), the employee and place are shown once above the
        /// grid, so their grid columns are hidden. In per-row mode the columns are shown.
        /// </summary>
        private void PrepareDG1()
        {
            if ((bool)rbOrderBy1.IsChecked)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNum")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAstPlaceName_A")].Visibility = Visibility.Collapsed;
                
            }
            else
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNum")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAstPlaceName_A")].Visibility = Visibility.Visible;
                
            }
        }

        /// <summary>
        /// The date columns are rebound with no Path, so the converter receives the whole row. The
        /// ConverterParameter names the date property to read. The bindings are OneWay, so grid
        /// edits never write the dates back.
        /// </summary>
        private void DGConverter()
        {
            DateConverter<AstTracking> Dms = new DateConverter<AstTracking>();

            dg1AstItmDDateFrom = Tools.GetColFromColName(dg1, "dg1AstItmDDateFrom") as DataGridTextColumn;
            dg1AstItmDDateFrom.Binding = new System.Windows.Data.Binding { Converter = Dms, ConverterParameter = "Ast_Itm_D_Date_From", Mode = System.Windows.Data.BindingMode.OneWay };

            dg1AstItmDDateTo = Tools.GetColFromColName(dg1, "dg1AstItmDDateTo") as DataGridTextColumn;
            dg1AstItmDDateTo.Binding = new System.Windows.Data.Binding { Converter = Dms, ConverterParameter = "Ast_Itm_D_Date_To", Mode = System.Windows.Data.BindingMode.OneWay };
        }

        /// <summary>
        /// Fills the form from a loaded record. The header comes from the first row, since all rows
        /// of one record share number, date, track id and main id. The employee, place and notes
        /// boxes are filled only in single-header mode. TestrbOrderBy1_IsChecked then switches the
        /// mode to fit the rows. The busy indicator is cleared in finally, even if this handler
        /// throws.
        /// </summary>
        private void List_AstTracking_Completed(object sender, List_AstTrackingCompletedEventArgs e)
        {
            try
            {
                _List_AstTracking = e.Result;

                dg1.ItemsSource = _List_AstTracking;
                // An empty result leaves the header boxes and ids as they were and only clears the
                // grid.
                if (_List_AstTracking.Count > 0)
                {
                    txtTrackNum.Text = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Ast_Track_Num, "");
                    dtpTrackDate.Text = Tools.Char_To_Date(_List_AstTracking.FirstOrDefault().Ast_Track_Date);
                    _Ast_Track_Id = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Ast_Track_Id, (decimal)0);

                    // Relies on setting dtpTrackDate.Text having set SelectedDate. Otherwise
                    // .Value throws.
                    _Year = ToolsShare.Nvl(dtpTrackDate.SelectedDate.Value.ToString("yyyy"), 0);
                    if ((bool)rbOrderBy1.IsChecked)
                    {
                        txtEmpNum0.Text = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Emp_Num, "");
                        txtEmpName0.Text = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Emp_Name_A, "");
                        cmbAstPlaceName0.SelectedValue = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Ast_Place_Id, (decimal)0);
                        txtItmNotes0.Text = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Ast_Track_Notes, "");
                    }
                    _EmpId = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Emp_Id, (decimal)0);
                    _Ast_Track_Main_Id = ToolsShare.Nvl(_List_AstTracking.FirstOrDefault().Ast_Track_Main_Id, (decimal)0);
                }

                TestrbOrderBy1_IsChecked(); // يجب اختبار تكرار الرقم الوظيفي ووظيفة الأصل
                _Status = "VIEW";
            }
            catch (Exception) { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Counts how often the non-zero employee id and place id change while walking the rows in
        /// order; null or zero ids are skipped. For employee ids 5, 5, 7 the count goes 1, 1, 2, so
        /// the per-row mode is chosen. For 5, 5 it stays 1 and the single-header mode is kept. This
        /// counts changes between rows, not distinct values, so 5, 7, 5 counts 3.
        /// </summary>
        private void TestrbOrderBy1_IsChecked() // يجب اختبار تكرار الرقم الوظيفي ووظيفة الأصل
        {
            if (_List_AstTracking == null) return;
            if (_List_AstTracking.Count == 0) return;

            decimal empId = 0; 
            decimal astPlaceId = 0;
            int numOfRepeatEmp = 0;
            int numOfRepeatAstPlaceId = 0;
            foreach (var item in _List_AstTracking)
            {
                if (empId != ToolsShare.Nvl(item.Emp_Id,(decimal)0) && ToolsShare.Nvl(item.Emp_Id,(decimal)0) > 0)
                {
                    numOfRepeatEmp += 1;
                    empId = ToolsShare.Nvl(item.Emp_Id, (decimal)0);
                }
                if (astPlaceId != ToolsShare.Nvl(item.Ast_Place_Id, (decimal)0) && ToolsShare.Nvl(item.Ast_Place_Id, (decimal)0) > 0)
                {
                    numOfRepeatAstPlaceId += 1;
                    astPlaceId = ToolsShare.Nvl(item.Ast_Place_Id, (decimal)0);
                }
            }
            if (numOfRepeatEmp > 1|| numOfRepeatAstPlaceId > 1)
            {
                // Checking a radio button raises its Checked handler, which swaps the enabled
                // panels. That handler runs only when the state actually changes.
                rbOrderBy2.IsChecked = true;
            }
            else
            {
                rbOrderBy1.IsChecked = true;
            }
            PrepareDG1();
        }
        #endregion Constructor, Internal and Private Methods

        #region Events
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void txtAstItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                Ast_Item_Search("NUM"); // البحث على الأصل
                _TextChangedFlag.Value = false;
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Toggles every input of the header and row forms plus the two mode radios. The edit and
        /// delete button columns are looked up by name; if a lookup throws, that column is skipped.
        /// </summary>
        private void Set_Fields_Enabled(bool vVal)
        {
            txtTrackNum.IsEnabled = vVal;
            dtpTrackDate.IsEnabled = vVal;
            txtEmpNum0.IsEnabled = vVal;
            txtEmpName0.IsEnabled = vVal;
            cmbAstPlaceName0.IsEnabled = vVal;
            txtItmNotes0.IsEnabled = vVal;
            txtEmpNum.IsEnabled = vVal;
            txtEmpName.IsEnabled = vVal;
            cmbAstPlaceName.IsEnabled = vVal;
            txtItmNotes.IsEnabled = vVal;
            txtAstItmNum.IsEnabled = vVal;
            txtAstItmBarCode.IsEnabled = vVal;
            txtAstItmNameA.IsEnabled = vVal;
            txtItmQuantity.IsEnabled = vVal;

            rbOrderBy1.IsEnabled = vVal;
            rbOrderBy2.IsEnabled = vVal;

            dg1.IsReadOnly = vVal;
            try { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].IsReadOnly = !vVal; }
            catch { }
            try { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].IsReadOnly = !vVal; }
            catch { }
        }

        /// <summary>
        /// Only NEW, EDIT and CANCEL are named. Any other value, such as the VIEW sent after a
        /// save, falls to the last branch. That branch matches CANCEL except that Delete stays
        /// disabled.
        /// </summary>
        private void Set_Buttons_Enabled(string vVal)
        {
            if (vVal.Equals("NEW"))
            {
                btnAddRow.IsEnabled = true;
                btnCancel.IsEnabled = true;
                btnSave.IsEnabled = true;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnFirst.IsEnabled = false;
                btnNext.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                btnLast.IsEnabled = false;
                btnSearch.IsEnabled = false;
                btnPrint.IsEnabled = false;
                btnNew.IsEnabled = false;
            }
            else if (vVal.Equals("EDIT"))
            {
                btnAddRow.IsEnabled = true;
                btnCancel.IsEnabled = true;
                btnSave.IsEnabled = true;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnFirst.IsEnabled = false;
                btnNext.IsEnabled = false;
                btnPrevious.IsEnabled = false;
                btnLast.IsEnabled = false;
                btnSearch.IsEnabled = false;
                btnPrint.IsEnabled = false;
                btnNew.IsEnabled = false;
            }
            else if (vVal.Equals("CANCEL"))
            {
                btnAddRow.IsEnabled = false;
                btnCancel.IsEnabled = false;
                btnSave.IsEnabled = false;
                btnDelete.IsEnabled = true;
                btnEdit.IsEnabled = true;
                btnFirst.IsEnabled = true;
                btnNext.IsEnabled = true;
                btnPrevious.IsEnabled = true;
                btnLast.IsEnabled = true;
                btnSearch.IsEnabled = true;
                btnPrint.IsEnabled = true;
                btnNew.IsEnabled = true;
            }
            else
            {
                btnAddRow.IsEnabled = false;
                btnCancel.IsEnabled = false;
                btnSave.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = true;
                btnFirst.IsEnabled = true;
                btnNext.IsEnabled = true;
                btnPrevious.IsEnabled = true;
                btnLast.IsEnabled = true;
                btnSearch.IsEnabled = true;
                btnPrint.IsEnabled = true;
                btnNew.IsEnabled = true;
            }
        }

        /// <summary>
        /// Builds one row from the header and row forms. dtpTrackDate, dtpDateFrom and dtpDateTo
        /// must hold a date, because SelectedDate.Value throws on null. The active place combo must
        /// have a selected item. When _RowIndex was set by editing, the new values are copied into
        /// that existing row. Otherwise the row is appended. ClearData then resets _RowIndex to -1.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_List_AstTracking == null) _List_AstTracking = new ObservableCollection<AstTracking_O>();

            AstTracking_O AstTr = new AstTracking_O();
            
            AstTr.Ast_Track_Num = ToolsShare.Nvl(txtTrackNum.Text, "");
            // Dates are stored as eight-digit year-month-day strings, the same form that
            // Char_To_Date and CharToDataTime read back.
            AstTr.Ast_Track_Date = dtpTrackDate.SelectedDate.Value.ToString("yyyyMMdd");
            AstTr.Ast_Year = _Year;

            AstTr.Ast_Itm_D_Date_From = dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            AstTr.Ast_Itm_D_Date_To = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
            // The employee, place and notes come from the header boxes (suffix 0) in single-header
            // mode and from the row boxes otherwise.
            if((bool)rbOrderBy1.IsChecked)
            {
                AstTr.Emp_Num = ToolsShare.Nvl(txtEmpNum0.Text, "");
                AstTr.Emp_Name_A = ToolsShare.Nvl(txtEmpName0.Text, "");
                AstTr.Ast_Place_Id = ToolsShare.Nvl(cmbAstPlaceName0.SelectedValue, (decimal)0);
                AstTr.Ast_Track_Notes = ToolsShare.Nvl(txtItmNotes0.Text, "");
            }
            else
            {
                AstTr.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");
                AstTr.Emp_Name_A = ToolsShare.Nvl(txtEmpName.Text, "");
                AstTr.Ast_Place_Id = new decimal ?(ToolsShare.Nvl(cmbAstPlaceName.SelectedValue, (decimal)0));
                AstTr.Ast_Track_Notes = ToolsShare.Nvl(txtItmNotes.Text, "");
            }
            // Ids come from the last employee and asset-item searches, not from the text boxes. A
            // number typed without a search leaves the previous ids in place.
            AstTr.Emp_Id = ToolsShare.Nvl(_EmpId, (decimal)0);
            AstTr.Ast_Track_Quantity = ToolsShare.Nvl(txtItmQuantity.Text, 0.0);
            AstTr.Ast_Itm_Num = ToolsShare.Nvl(txtAstItmNum.Text, "");
            AstTr.Ast_Itm_Id = ToolsShare.Nvl(_AstItmId, (decimal)0);
            AstTr.Ast_Itm_D_Id = ToolsShare.Nvl(_AstItmDId, (decimal)0);
            AstTr.Ast_Itm_Name_A = ToolsShare.Nvl(txtAstItmNameA.Text, "");
            AstTr.Ast_Itm_D_Bar_Code = ToolsShare.Nvl(txtAstItmBarCode.Text, "");
            if((bool)rbOrderBy1.IsChecked)
            {
                AstTr.Ast_Place_Id = ToolsShare.Nvl(cmbAstPlaceName0.SelectedValue, (decimal)0);
                AstTr.Ast_Place_Name_A = ToolsShare.Nvl((((ComboEntity)cmbAstPlaceName0.SelectedItem)).nameA, "");
            }
            else
            {
                AstTr.Ast_Place_Id = ToolsShare.Nvl(cmbAstPlaceName.SelectedValue, (decimal)0);
                AstTr.Ast_Place_Name_A = ToolsShare.Nvl((((ComboEntity)cmbAstPlaceName.SelectedItem)).nameA, "");
            }
            AstTr.Ast_Track_Main_Id = ToolsShare.Nvl(_Ast_Track_Main_Id, (decimal)0);
            // An edit keeps the row's stored track id so the saved row still points at its
            // database record.
            if (ToolsShare.Nvl(_RowIndex, 0) >= 0)
            {
                AstTr.Ast_Track_Id = ToolsShare.Nvl(_Ast_Track_Id, (decimal)0);
                AstTr.Ast_Track_Num = ToolsShare.Nvl(txtTrackNum.Text, "");
                Tools.CopyEntity<AstTracking_O>(_List_AstTracking[_RowIndex], AstTr);
            }
            else
            {
                _List_AstTracking.Add(AstTr);
            }
 
            txtAddRow.Text = HITMessages.btnAddRow;
            // Reassigned so the grid shows the collection even when it was just created above.
            dg1.ItemsSource = _List_AstTracking;
            ClearData();
        }

        /// <summary>
        /// Ignored in VIEW mode. Otherwise the selected row is removed only after the user confirms
        /// with OK in the popup.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_Status.Equals("VIEW")) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += new EventHandler(
                      delegate(object s, EventArgs ee)
                      {
                          if (xMsg.DialogResult == true)
                          {
                              DeleteAstTrack();
                          }
                      }
                   );
        }

        /// <summary>
        /// The row is copied into a service AstTracking. Rows with a positive Ast_Track_Id already
        /// exist in the database, so they are queued for deletion on save. Rows added since the
        /// last save have id 0, so they are only dropped from the grid.
        /// </summary>
        private void DeleteAstTrack()
        {
            AstTracking astTracking = new AstTracking();
            AstTracking_O objSelected = (AstTracking_O)dg1.SelectedItem;
            Tools.FillSharedProperty<AstTracking, AstTracking_O>(astTracking, objSelected);
            if (_List_AstTracking_Dell == null) _List_AstTracking_Dell = new ObservableCollection<AstTracking>();
            if (ToolsShare.Nvl(astTracking.Ast_Track_Id, (decimal)0) > 0)
            {
                _List_AstTracking_Dell.Add(astTracking);
            }
            _List_AstTracking.Remove(objSelected);
            dg1.ItemsSource = _List_AstTracking;
        }

        /// <summary>
        /// Ignored in VIEW mode. Remembers the row index so btnAddRow_Click overwrites that row,
        /// loads the row into the form, and relabels the add button.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_Status.Equals("VIEW")) return;

            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            
            _AstTracking = new AstTracking_O();
            AstTracking objSelected = (AstTracking)dg1.SelectedItem;
            Tools.FillSharedProperty<AstTracking_O, AstTracking>(_AstTracking, objSelected);
            Fill_Data();
            txtAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// Restores the row's ids as well as its visible values, so btnAddRow_Click writes the same
        /// ids back. Only the header set of employee boxes that the current mode shows is filled.
        /// </summary>
        private void Fill_Data()
        {
            _Ast_Track_Id = _AstTracking.Ast_Track_Id;
            _AstItmId = ToolsShare.Nvl(_AstTracking.Ast_Itm_Id, (decimal)0);
            _AstItmDId = ToolsShare.Nvl(_AstTracking.Ast_Itm_D_Id, (decimal)0);
            _EmpId = ToolsShare.Nvl(_AstTracking.Emp_Id, (decimal)0);

            // DisplayDate moves the calendar to the stored month. Text sets the shown date.
            dtpDateFrom.DisplayDate = Tools.CharToDataTime(_AstTracking.Ast_Itm_D_Date_From);
            dtpDateFrom.Text = Tools.Char_To_Date(_AstTracking.Ast_Itm_D_Date_From);
            dtpDateTo.DisplayDate = Tools.CharToDataTime(_AstTracking.Ast_Itm_D_Date_To);
            dtpDateTo.Text = Tools.Char_To_Date(_AstTracking.Ast_Itm_D_Date_To);
            if ((bool)rbOrderBy1.IsChecked)
            {
                txtEmpNum0.Text = ToolsShare.Nvl(_AstTracking.Emp_Num, "");
                txtEmpName0.Text = ToolsShare.Nvl(_AstTracking.Emp_Name_A, "");
                cmbAstPlaceName0.SelectedValue = ToolsShare.Nvl(_AstTracking.Ast_Place_Id, (decimal)0);
                txtItmNotes0.Text = ToolsShare.Nvl(_AstTracking.Ast_Track_Notes, "");
            }
            else
            {
                txtEmpNum.Text = ToolsShare.Nvl(_AstTracking.Emp_Num, "");
                txtEmpName.Text = ToolsShare.Nvl(_AstTracking.Emp_Name_A, "");
                cmbAstPlaceName.SelectedValue = ToolsShare.Nvl(_AstTracking.Ast_Place_Id, (decimal)0);
                txtItmNotes.Text = ToolsShare.Nvl(_AstTracking.Ast_Track_Notes, "");
            }
            txtItmQuantity.Text = ToolsShare.Nvl(_AstTracking.Ast_Track_Quantity, "");

            txtAstItmNum.Text = ToolsShare.Nvl(_AstTracking.Ast_Itm_Num, "");
            txtAstItmNameA.Text = ToolsShare.Nvl(_AstTracking.Ast_Itm_Name_A, "");
            txtAstItmBarCode.Text = ToolsShare.Nvl(_AstTracking.Ast_Itm_D_Bar_Code, "");
        }

        /// <summary>
        /// In single-header mode, the employee, place and notes boxes stay filled, so the next row
        /// added reuses them. In per-row mode they are cleared as well. The asset and date boxes
        /// are always cleared, and row editing is ended.
        /// </summary>
        private void ClearData()
        {
            if ((bool)rbOrderBy2.IsChecked)
            {
                txtEmpNum0.Text = "";
                txtEmpName0.Text = "";
                cmbAstPlaceName0.SelectedIndex = 0;

                txtEmpNum.Text = "";
                txtEmpName.Text = "";
                cmbAstPlaceName.SelectedIndex = 0;

                txtItmNotes0.Text = "";
                txtItmNotes.Text = "";
            }

            dtpDateFrom.DisplayDate = Tools.CharToDataTime("");
            dtpDateFrom.Text = null;
            dtpDateTo.DisplayDate = Tools.CharToDataTime("");
            dtpDateTo.Text = null;
            txtItmQuantity.Text = "";

            txtAstItmBarCode.Text = "";
            txtAstItmNum.Text = "";
            txtAstItmNameA.Text = "";
            _RowIndex = -1;
            _AstTracking = null;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearData();
        }

        private void txtTrackNum_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// vType is one of NUM, NUM0, NAME or NAME0. NUM and NUM0 search the employee number
        /// column, and the NAME types search the name column. The 0 suffix reads the value from the
        /// header boxes instead of the row boxes. EMP_ID is returned through a zero-width column.
        /// The search window closes on its own when one row matches.
        /// </summary>
        private void SearchEmp(string vType)
        {
   
            SearchLargeData frm = null;

            List<SearchColumnInfo> colInfoDg1Params = new List<SearchColumnInfo>();
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0 });
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 win = new FloatingWindow1();

            if (vType.Equals("NUM") || vType.Equals("NUM0"))
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E_FULL", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });
            }
            if (vType.Equals("NUM") || vType.Equals("NUM0"))
            {
                frm = new SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", colInfoDg1Params);
                frm.SearchValue = vType.Equals("NUM") ? txtEmpNum.Text.Trim() : txtEmpNum0.Text.Trim();
            }
            else
            {
                frm = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", colInfoDg1Params);
                frm.SearchValue = vType.Equals("NAME") ? txtEmpName.Text.Trim() : txtEmpName0.Text.Trim();
            }
            // The search type travels with the window as UserState.
            frm.UserState = vType;
            frm.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frm);
            win.Width = 400;
            win.Height = 400;
            this.FloatingWinHst.Add(win);
            win.Title = "Window ";
            frm.Closed += new EventHandler(frmSearchOneColumnEmp_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK, the chosen employee is written to both the header and row boxes whichever box
        /// started the search. On cancel, the employee id and all four boxes are cleared. Focus
        /// then returns to the control tabOrder holds as current.
        /// </summary>
        void frmSearchOneColumnEmp_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(frm.ReValueDic["EMP_ID"], (decimal)0);

                txtEmpNum.Text = ToolsShare.Nvl(frm.ReValueDic["EMP_NUM"], "");
                txtEmpName.Text = ToolsShare.Nvl(frm.ReValueDic["EMP_NAME_A_FULL"], "");

                txtEmpNum0.Text = ToolsShare.Nvl(frm.ReValueDic["EMP_NUM"], "");
                txtEmpName0.Text = ToolsShare.Nvl(frm.ReValueDic["EMP_NAME_A_FULL"], "");
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";

                txtEmpNum0.Text = "";
                txtEmpName0.Text = "";
            }
            tabOrder.FocusOnCurrentControl();
        }

        private void txtEmpNum0_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp("NUM0");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpName0_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp("NAME0");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpNum_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtEmpName_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Single-header mode shows panel sp0 and enables its inputs, hides sp1, then runs the row
        /// test. The row test can switch straight to per-row mode when the loaded rows differ in
        /// employee or place.
        /// </summary>
        private void rbOrderBy1_Checked(object sender, RoutedEventArgs e)
        {
            sp0.Visibility = Visibility.Visible;
            txtEmpNum0.IsEnabled = true;
            txtEmpName0.IsEnabled = true;
            cmbAstPlaceName0.IsEnabled = true;
            txtItmNotes0.IsEnabled = true;

            txtEmpNum.IsEnabled = false;
            txtEmpName.IsEnabled = false;
            cmbAstPlaceName.IsEnabled = false;
            txtItmNotes.IsEnabled = false;
            sp1.Visibility = Visibility.Collapsed;
            TestrbOrderBy1_IsChecked(); // يجب اختبار تكرار الرقم الوظيفي ووظيفة الأصل
        }

        /// <summary>
        /// Per-row mode does the reverse swap, and shows the employee and place grid columns that
        /// PrepareDG1 hides in the other mode.
        /// </summary>
        private void rbOrderBy2_Checked(object sender, RoutedEventArgs e)
        {
            sp0.Visibility = Visibility.Collapsed;
            sp1.Visibility = Visibility.Visible;

            txtEmpNum.IsEnabled = true;
            txtEmpName.IsEnabled = true;
            cmbAstPlaceName.IsEnabled = true;
            txtItmNotes.IsEnabled = true;

            txtEmpNum0.IsEnabled = false;
            txtEmpName0.IsEnabled = false;
            cmbAstPlaceName0.IsEnabled = false;
            txtItmNotes0.IsEnabled = false;

            rbOrderBy2.IsChecked = true;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNum")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtEmpNameA")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAstPlaceName_A")].Visibility = Visibility.Visible;
        }
        #endregion Events

        #region Buttons
        /// <summary>
        /// Resets the form and grid, enters NEW mode, and asks the service for the next track
        /// number. The busy indicator stays on until GetNewTrackNum_Completed.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            ClearData();
            txtEmpNum0.Text = "";
            txtEmpName0.Text = "";
            cmbAstPlaceName0.SelectedIndex = 0;

            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            cmbAstPlaceName.SelectedIndex = 0;

            txtItmNotes0.Text = "";
            txtItmNotes.Text = "";
            _List_AstTracking = null;
            dg1.ItemsSource = null;
            _Status = "NEW";
            Set_Buttons_Enabled("NEW");
            Set_Fields_Enabled(true);

            svcAstClient Client = HitWcfFactory.Create<svcAstClient>();
            // Send and receive timeouts of 20 minutes (hours, minutes, seconds = 0, 20, 0).
            // LoadData and btnSave_Click set the same.
            Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            Client.GetNewTrackNumCompleted += new EventHandler<GetNewTrackNumCompletedEventArgs>(GetNewTrackNum_Completed);
            Client.GetNewTrackNumAsync((decimal)0);
        }

        /// <summary>
        /// Fills the new record header: the returned number (or "1" when none comes back), today's
        /// date, and a main id derived from _MainNum. Checking rbOrderBy1 starts the new record in
        /// single-header mode.
        /// </summary>
        private void GetNewTrackNum_Completed(object sender, GetNewTrackNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    txtTrackNum.Text = e.Result;
                    _MainNum = txtTrackNum.Text;
                }
                else
                {
                    txtTrackNum.Text = "1";
                }
                dtpTrackDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
                dtpTrackDate.DisplayDate = DateTime.Now;
                _Ast_Track_Main_Id = ToolsShare.Nvl(_MainNum, decimal.Zero);
                rbOrderBy1.IsChecked = true;
            }
            catch (Exception) { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            Set_Buttons_Enabled("EDIT");
            _Status = "EDIT";
            Set_Fields_Enabled(true);
        }

        /// <summary>
        /// In single-header mode, every row is first stamped with the current employee id and
        /// header place. A header change therefore reaches rows that were added earlier. Each row
        /// is then copied into the service type, and the rows go out together with the delete
        /// queue.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            if (_List_AstTracking == null) _List_AstTracking = new ObservableCollection<AstTracking_O>();
            if((bool)rbOrderBy1.IsChecked)
            {
                foreach (AstTracking_O Ast in _List_AstTracking)
                {
                    Ast.Emp_Id = _EmpId;
                    Ast.Ast_Place_Id = ToolsShare.Nvl(cmbAstPlaceName0.SelectedValue, (decimal)0);
                }
            }

            ObservableCollection<AstTracking> AstList = new ObservableCollection<AstTracking>();
            foreach (AstTracking_O Ast in _List_AstTracking)
            {
                AstTracking A = new AstTracking();
                Tools.FillSharedProperty<AstTracking, AstTracking_O>(A, Ast);
                AstList.Add(A);
            }

            svcAstClient Client = HitWcfFactory.Create<svcAstClient>();
            Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            Client.Save_AstTrackingCompleted += new EventHandler<Save_AstTrackingCompletedEventArgs>(Save_AstTracking_Completed);
            // _Status is passed while it still reads NEW or EDIT, so the service can tell an
            // insert from an update. It is reset to VIEW only after the service replies OK.
            Client.Save_AstTrackingAsync(AstList, _List_AstTracking_Dell, _Status);
        }

        /// <summary>
        /// The service reply text is always shown. Only the exact reply "OK" returns the page to
        /// VIEW and clears the delete queue; any other reply leaves the page in its edit state so
        /// the user can retry.
        /// </summary>
        private void Save_AstTracking_Completed(object sender, Save_AstTrackingCompletedEventArgs e)
        {
            try
            {
                MessageBoxPopUp.Show(e.Result);

                if (e.Result.Equals("OK"))
                {
                    Set_Buttons_Enabled("VIEW");
                    Set_Fields_Enabled(false);
                    _Status = "VIEW";
                    _List_AstTracking_Dell = null;
                }
            }
            catch (Exception) { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Discards unsaved changes by reloading the last record from the service, exactly as the
        /// constructor does.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Set_Buttons_Enabled("CANCEL");
            ClearData();
            Set_Fields_Enabled(false);
            LoadData("LAST", 0, "");
            _Status = "VIEW";
            _List_AstTracking_Dell = null;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            _Status = "VIEW";
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            _Status = "VIEW";
            PrintAstTrack("0");
        }

        /// <summary>
        /// mode becomes the IsToExcel value, so btnPrint_Click sends "0". The query looks like
        /// AppFolder/ReportPage.aspx?r=ticks&amp;RepScreen=AstTrackReport&amp;Year=_Year&amp;AstTrackNum=number&amp;IsToExcel=mode.
        /// The r ticks value makes each URL different. The report opens in a new browser tab
        /// through a temporary POST form that is removed right after submit.
        /// </summary>
        private void PrintAstTrack(string mode)
        {
            HtmlDocument Doc = HtmlPage.Document;
            HtmlElement Body = Doc.Body;
            StringBuilder Myquery = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            Myquery.AppendFormat("{0}={1}&", "RepScreen", "AstTrackReport");
            Myquery.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(_Year, ""));
            Myquery.AppendFormat("{0}={1}&", "AstTrackNum", ToolsShare.Nvl(txtTrackNum.Text, ""));
            Myquery.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Drops the trailing '&' left by the last AppendFormat.
            Myquery.Remove(Myquery.Length - 1, 1);

            System.Windows.Browser.HtmlElement MyForm = Doc.CreateElement("form");
            MyForm.SetAttribute("action", Myquery.ToString());
            MyForm.SetAttribute("method", "POST");
            MyForm.SetAttribute("target", "_blank");

            Body.AppendChild(MyForm);

            Myquery.Clear();

            MyForm.Invoke("submit");
            MyForm.Parent.RemoveChild(MyForm);
        }

        #region NavigationBar

        /// <summary>
        /// Each navigation button sends the current number and year with a direction. The service
        /// chooses which record comes back.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            _MainNum = ToolsShare.Nvl(txtTrackNum.Text, "");
            LoadData("FIRST", _Year, _MainNum);
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            _MainNum = ToolsShare.Nvl(txtTrackNum.Text, "");
            LoadData("NEXT", _Year, _MainNum);
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            _MainNum = ToolsShare.Nvl(txtTrackNum.Text, "");
            LoadData("PREVIOUS", _Year, _MainNum);
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            _MainNum = ToolsShare.Nvl(txtTrackNum.Text, "");
            LoadData("LAST", _Year, _MainNum);
        }

        /// <summary>
        /// Turns on the busy indicator, which List_AstTracking_Completed turns off in its finally
        /// block. Each call creates a new client, so handlers never pile up on a shared one.
        /// </summary>
        private void LoadData(string vMode, int vYear, string vMainNum)
        {
            MybusyIndicator.IsBusy = true;

            svcAstClient Client = HitWcfFactory.Create<svcAstClient>();
            Client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            Client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            Client.List_AstTrackingCompleted += new EventHandler<List_AstTrackingCompletedEventArgs>(List_AstTracking_Completed);
            Client.List_AstTrackingAsync(vMode, vYear, vMainNum);
        }
        #endregion NavigationBar

        #region Search
        /// <summary>
        /// Searches saved tracking records by year or number, keyed on RowNo. A chosen record is
        /// reloaded in full with mode CURRENT.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchLargeData frm = null;

            List<SearchColumnInfo> colInfoDg1Params = new List<SearchColumnInfo>();
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 win = new FloatingWindow1();

            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_TRACK_NUM", ColNameE = "AST_TRACK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true });

            frm = new SearchLargeData("AST_TRACKING", "All", "RowNo", colInfoDg1Params);
            frm.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frm);
            win.Width = 400;
            win.Height = 400;
            this.FloatingWinHst.Add(win);
            win.Title = "Window ";
            frm.Closed += new EventHandler(frmSearchAstTrack_Closed);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// The year is taken from the result before the load so the CURRENT request matches the
        /// chosen record exactly.
        /// </summary>
        void frmSearchAstTrack_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                txtTrackNum.Text = ToolsShare.Nvl(frm.ReValueDic["AST_TRACK_NUM"], "");
                _Year = ToolsShare.Nvl(frm.ReValueDic["AST_YEAR"], 0);

                LoadData("CURRENT", _Year, txtTrackNum.Text);
            }
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// vMode NUM or NAME makes that column searchable. Any other value searches the bar code.
        /// Both item ids come back through columns without a header. The extra filter string is
        /// passed unchanged to SearchLargeData. Unlike the other searches, this window is also
        /// shown explicitly after ShowAndCloseIfOneRowFound.
        /// </summary>
        private void Ast_Item_Search(string vMode)
        {
            SearchLargeData frm = null;

            List<SearchColumnInfo> colInfoDg1Params = new List<SearchColumnInfo>();
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_ID" });
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_ID" });

            if (vMode.Equals("NUM"))
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            }
            else
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            }
            if (vMode.Equals("BAR"))
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_BAR_CODE", ColHeaderA = "بار كود", ColHeaderE = "Bar Code", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true});
            }
            else
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_BAR_CODE", ColHeaderA = "بار كود", ColHeaderE = "Bar Code", ColWidth = 100});
            }
            if (vMode.Equals("NAME"))
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_NAME_A", ColHeaderA = "الاسم ع", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            }
            else
            {
                colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_NAME_A", ColHeaderA = "الاسم ع", ColHeaderE = "Name", ColWidth = 200 });
            }
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_DATE_FROM", ColHeaderA = "من تاريخ", ColHeaderE = "Name", ColWidth = 200 }); 
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_DATE_TO", ColHeaderA = "الى تاريخ", ColHeaderE = "Name", ColWidth = 200 });
            colInfoDg1Params.Add(new SearchColumnInfo { ColNameA = "AST_ITM_D_NOTES", ColHeaderA = "ملاحظات", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 win = new FloatingWindow1();

            if (vMode.Equals("NUM"))
            {
                frm = new SearchLargeData("AST_ITEM_ITEM_D_V", "NUM", "AST_ITM_D_ID", colInfoDg1Params, "AST_ITM_MAIN_FLAG=2");
                frm.SearchValue = ToolsShare.Nvl(txtAstItmNum.Text, "");
            }
            else if (vMode.Equals("NAME"))
            {
                frm = new SearchLargeData("AST_ITEM_ITEM_D_V", "NAME", "AST_ITM_D_ID", colInfoDg1Params, "AST_ITM_MAIN_FLAG=2");
                frm.SearchValue = ToolsShare.Nvl(txtAstItmNameA.Text, "");
            }
            else
            {
                frm = new SearchLargeData("AST_ITEM_ITEM_D_V", "BAR", "AST_ITM_D_ID", colInfoDg1Params, "AST_ITM_MAIN_FLAG=2");
                frm.SearchValue = ToolsShare.Nvl(txtAstItmBarCode.Text, "");
            }
            frm.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(frm);
            win.Width = 600;
            win.Height = 400;
            this.FloatingWinHst.Add(win);
            win.Title = "Window ";
            frm.Closed += new EventHandler(frmSearchAstItems_Closed);
            frm.ShowAndCloseIfOneRowFound();
            win.Show();
        }

        /// <summary>
        /// On OK, fills both item ids and the asset fields, including the validity dates that
        /// cannot be typed. On cancel, the previous ids and fields are kept, unlike the employee
        /// search, which clears them.
        /// </summary>
        void frmSearchAstItems_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _AstItmId = ToolsShare.Nvl(frm.ReValueDic["AST_ITM_ID"], (decimal)0);
                _AstItmDId = ToolsShare.Nvl(frm.ReValueDic["AST_ITM_D_ID"], (decimal)0);
                txtAstItmNum.Text = ToolsShare.Nvl(frm.ReValueDic["AST_ITM_NUM"], "");
                txtAstItmNameA.Text = ToolsShare.Nvl(frm.ReValueDic["AST_ITM_NAME_A"], "");
                dtpDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(frm.ReValueDic["AST_ITM_D_DATE_FROM"],""));
                dtpDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(frm.ReValueDic["AST_ITM_D_DATE_TO"],""));
                txtAstItmBarCode.Text = ToolsShare.Nvl(frm.ReValueDic["AST_ITM_D_BAR_CODE"],"");


            }
            tabOrder.FocusOnCurrentControl();
        }

        private void txtAstItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                Ast_Item_Search("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAstItmBarCode_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                Ast_Item_Search("BAR");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion Search

        #endregion

    }
}
