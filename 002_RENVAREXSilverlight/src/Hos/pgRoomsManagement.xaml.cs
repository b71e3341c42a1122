/*
 * Drives a page where a patient is loaded by id, and that patient's invoice detail lines and
 * procedure-doctor rows are edited and then saved through WCF service calls. Six invoice tabs
 * (modes 1–5 and 8) each pair an entry form svN, bound to a current line _InvInvoiceDN, with a
 * grid dgN, bound to a list _ListInvInvoiceDN. Tab 7 pairs sv7 and dg7 over HosProcedureDrs rows.
 * Loading a patient chains asynchronous calls: the patient, then the invoice headers, then the
 * detail lines and procedure rows, after which the lines are split into the six lists by their
 * header's voucher type. Item lookups reach the right tab through the shared _itemMode field, and
 * a tab's rowIndex field holds the grid position of the row being edited. Saving sends one header,
 * all six lists and the procedure list in a single call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgRoomsManagement : Page
    {
        #region Local variables
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Per-tab edit marker. A value of -1 means the form holds a new line that Add will append.
        /// A value of 0 or more is the grid position loaded by the edit button, which Add then
        /// overwrites. Each Add and Cancel handler resets the marker to -1, and rowIndex7 plays the
        /// same role for the procedure tab.
        /// </summary>
        private int rowIndex1 = -1;
        private int rowIndex2 = -1;
        private int rowIndex3 = -1;
        private int rowIndex4 = -1;
        private int rowIndex5 = -1;
        private int rowIndex8 = -1;
        private int rowIndex7 = -1;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Line currently bound to each invoice tab's entry form. Add puts this object into the
        /// tab's list, and ClearRoomsManagement then replaces the field with a fresh line.
        /// </summary>
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD1;
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD2;
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD3;
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD4;
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD5;
        private RENVAREX.Entities.INV.InvInvoicesD _InvInvoiceD8;
        /// <summary>
        /// Procedure-doctor row being built in tab 7. The doctor and procedure lookups write into
        /// it and create it first if it is null.
        /// </summary>
        private HosProcedureDrs _ProcedureDr;
        private HosProcedures _Procedure;
        /// <summary>
        /// Set only from the first specialty returned for the chosen doctor.
        /// </summary>
        private HosSpecialtyDrs _SpecialtyDr;
        private HosDoctors _Doctor;
        /// <summary>
        /// Raw headers and detail lines for the loaded patient. They are kept until LoadAllData
        /// matches them by Inv_Id and splits the details into the six tab lists.
        /// </summary>
        private ObservableCollection<InvInvoices> _ListInvInvoiceTmp;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceDTmp;
        /// <summary>
        /// Detail lines per tab, bound as each grid's ItemsSource and sent to the save call in the
        /// order 1, 2, 3, 4, 5, 8. Each stays null until a patient's invoices load or the tab's
        /// first Add creates it.
        /// </summary>
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD1;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD2;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD3;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD4;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD5;
        private ObservableCollection<InvInvoicesD> _ListInvInvoiceD8;
        /// <summary>
        /// Procedure-doctor rows shown in dg7 and sent as the last save argument.
        /// </summary>
        private ObservableCollection<HosProcedureDrs> _ListProcedureDrs;
        /// <summary>
        /// Filled asynchronously by LoadLists and read only by FindUnit.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.Reference.InvUnits> _ListAllInvUnits;
        /// <summary>
        /// Invoice header sent on save. Null means the next save builds a new header from the
        /// loaded patient.
        /// </summary>
        private RENVAREX.Entities.INV.InvInvoices _InvInvoice;
        /// <summary>
        /// Patient bound to the sp0 header panel. It stays null until a patient lookup or
        /// ClearPatient sets it.
        /// </summary>
        private HosPatients _HosPatient;
        /// <summary>
        /// Tab number (1–5 or 8) that the next item lookup result is written to. Each tab's search
        /// button and item-number key handler set it right before the call, and the completion
        /// reads it when the reply arrives. Any other value makes the reply change nothing.
        /// </summary>
        private int _itemMode;
        /// <summary>
        /// Item type sent with number lookups. It equals the ITM_TYPE value in FindItem's search
        /// condition, so both lookup paths ask for the same item type.
        /// </summary>
        private int _ItmType = 11;
        /// <summary>
        /// Patient id taken from the id box or the patient search. It keys every per-patient
        /// request and is stamped onto procedure-doctor rows when they are added.
        /// </summary>
        decimal _PId = 0;
        public event EventHandler SubmitClicked;
        #endregion

        /// <summary>
        /// Sets up language, permissions and the screen-setting combo, then hides and disables the
        /// page behind a busy indicator. It then starts the combo and unit-list requests and clears
        /// the forms. The permission, combo and unit replies arrive later, in any order.
        /// </summary>
        public pgRoomsManagement()
        {
            // The language is assigned Arabic here, so the right-to-left branch is the one taken.
            // The English branch applies only if this assignment changes.
            _Lng = RENVAREXLaneguage.Arabic; InitializeComponent();
            _ScreenPerm = "pgRoomsManagement";
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }

            // Registers dg1 with the permission helper before the asynchronous permission fetch.
            // That fetch's completion applies the language text and the hidden-control rules.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-setting button stays hidden until the setting button is pressed. Combo
            // index 0 is the current setting and 1 the original, and that index is what
            // SaveScreenSetting later receives.
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // Opacity 0 hides the layout until GetPerm_Completed restores it. The tab control
            // stays disabled until a patient has loaded.
            LayoutRoot.Opacity = 0;
            tabControl1.IsEnabled = false;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // FillComboEntity_Completed clears this flag in its finally block, and the
            // invoice-load completions clear it too.
            MybusyIndicator.IsBusy = true;

            LoadComboes();
            LoadLists();
            LoadRoomsManagement();
        }

        /// <summary>
        /// Starts the unit-list fetch. The reply only stores the list, so FindUnit has nothing to
        /// scan before it arrives.
        /// </summary>
        private void LoadLists()
        {
            // Each request creates its own client and attaches its handler before the asynchronous
            // call starts.
            svcHospital4Client _client = HitWcfFactory.Create<svcHospital4Client>();
            _client.ListAllInvUnitsCompleted += new EventHandler<ListAllInvUnitsCompletedEventArgs>(ListAllInvUnits_Completed);
            _client.ListAllInvUnitsAsync();
        }

        void ListAllInvUnits_Completed(object sender, ListAllInvUnitsCompletedEventArgs e)
        {
            _ListAllInvUnits = e.Result;
        }

        /// <summary>
        /// Gives tab 1's form and the procedure form fresh empty objects at startup.
        /// </summary>
        private void LoadRoomsManagement()
        {
            ClearRoomsManagement(1);
            ClearProcedureDr();
        }

        /// <summary>
        /// Asks the combo service for five lookup tables in one request. Each AddCombo names a
        /// table, its key column and its Arabic name column, and the procedure table is narrowed by
        /// the PROC_MAIN_FLAG=1 filter.
        /// </summary>
        private void LoadComboes()
        {
            ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> _ListOfcombos = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter>();
            _ListOfcombos.Add(Tools.AddCombo("INV_UNITS", "Unit_Id", "Unit_Name_A"));
            _ListOfcombos.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A"));
            _ListOfcombos.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"));
            _ListOfcombos.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"));
            _ListOfcombos.Add(Tools.AddCombo("HOS_PROCEDURES", "PROC_ID", "PROC_NAME_A", "HOS_PROCEDURES", "PROC_MAIN_FLAG=1"));
            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient _Client = HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            _Client.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            _Client.FillComboEntityAsync(_ListOfcombos);
        }

        /// <summary>
        /// Binds each combo to its table's entries, found by the table name used in LoadComboes.
        /// All six unit combos share the INV_UNITS entries.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> _ListOfcombos = e.Result;
                Tools.PrepareCombo(sv1cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sv2cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sv3cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sv4cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sv5cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sv8cmbUnitType, _ListOfcombos, "INV_UNITS");
                Tools.PrepareCombo(sp0cmbDegCalcId, _ListOfcombos, "HOS_DEGREES");
                Tools.PrepareCombo(sp0cmbRomId, _ListOfcombos, "HOS_ROOMS");
                Tools.PrepareCombo(sp0cmbSctnId, _ListOfcombos, "HOS_SECTIONS");
                Tools.PrepareCombo(sv7cmbDrSpecialty, _ListOfcombos, "HOS_PROCEDURES");
                Tools.PrepareCombo(sv6cmbDegCalcId, _ListOfcombos, "HOS_DEGREES");
                Tools.PrepareCombo(sv6cmbDegReqId, _ListOfcombos, "HOS_DEGREES");
                Tools.PrepareCombo(sv6cmbRomId, _ListOfcombos, "HOS_ROOMS");
            }
            catch { throw; }
            finally { this.MybusyIndicator.IsBusy = false; }
        }

        #region Permissions

        /// <summary>
        /// Runs once permissions arrive. It applies language texts, then saved screen settings,
        /// then the HIDDEN permission rule. Only after that does it make the layout visible, so
        /// controls do not show before being hidden.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Passes the chosen combo index, with 0 (current setting) as the Nvl fallback, then
            // hides the button again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg1, _ListInvInvoiceD1);
        }

        /// <summary>
        /// Adds or replaces tab 1's current line. The marker is reset here because AddRowToInvoiceD
        /// receives rowIndex by value and cannot clear the field itself.
        /// </summary>
        private void sv1btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD1, _InvInvoiceD1, sv1dtpEventDate, dg1, 1, rowIndex1, sv1cmbUnitType);
            rowIndex1 = -1;
        }

        /// <summary>
        /// Shared Add logic for the six invoice tabs. The event date text is converted into the
        /// line first. With rowIndex 0 or more the line replaces that list slot; otherwise it is
        /// appended and the list is created if needed. The grid is then rebound and the form reset
        /// through ClearRoomsManagement(mode).
        /// </summary>
        private void AddRowToInvoiceD(ObservableCollection<InvInvoicesD> _ListInvInvoiceD, InvInvoicesD _InvInvoiceD, myDatePicker dtpEventDate, myDataGrid dg, int mode, int rowIndex, ComboBox cmbUnitType)
        {
            _InvInvoiceD.Invd_Event_Date = ToolsShare.Date_To_Char(dtpEventDate.Text);
            if (rowIndex >= 0)
            {
                // Example: editing the third grid row leaves rowIndex at 2, so the line overwrites
                // slot 2 and the row count stays the same.
                _ListInvInvoiceD[rowIndex] = _InvInvoiceD;
            }
            else
            {
                if (_ListInvInvoiceD == null)
                {
                    _ListInvInvoiceD = new ObservableCollection<InvInvoicesD>();
                    // The list parameter is a copy of the field's reference, so a newly created
                    // list must be written back to the matching field here, or the tab would lose
                    // it.
                    switch (mode)
                    {
                        case 1: _ListInvInvoiceD1 = _ListInvInvoiceD; break;
                        case 2: _ListInvInvoiceD2 = _ListInvInvoiceD; break;
                        case 3: _ListInvInvoiceD3 = _ListInvInvoiceD; break;
                        case 4: _ListInvInvoiceD4 = _ListInvInvoiceD; break;
                        case 5: _ListInvInvoiceD5 = _ListInvInvoiceD; break;
                        case 8: _ListInvInvoiceD8 = _ListInvInvoiceD; break;
                    }
                }
                _ListInvInvoiceD.Add(_InvInvoiceD);
            }
            // Rebinding matters when the list was just created. An existing ObservableCollection
            // already notifies the grid of Add and replace.
            dg.ItemsSource = _ListInvInvoiceD;
            ClearRoomsManagement(mode);
        }

        /// <summary>
        /// Returns a new empty line. The argument's value is never read, so callers must assign the
        /// result back to their own field.
        /// </summary>
        private InvInvoicesD ClearInvInvoiceD(InvInvoicesD vInvInvoicesD)
        {
            vInvInvoicesD = new InvInvoicesD();
            return vInvInvoicesD;
        }

        private void sp7btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearProcedureDr();
        }

        /// <summary>
        /// Opens the doctor search window. DR_ID is a zero-width column carried in the result
        /// without being shown, and only the name column is searchable. The choice is handled in
        /// frmSearchDoctors_Closed.
        /// </summary>
        private void btnDrSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _searchColInfoList = new List<SearchColumnInfo>();
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "DR_ID", ColWidth = 0 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("DOCTORS", "NAME", "DR_ID", _searchColInfoList);
            frmSearch.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(frmSearch);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;
            string strWindowTitle = HITMessages.DoctorsSearch;
            _ChildWindow1.Title = strWindowTitle;
            frmSearch.Closed += new EventHandler(frmSearchDoctors_Closed);
            _ChildWindow1.Show();
        }
        /// <summary>
        /// Acts only when the search closed with DialogResult true. It fills the doctor number and
        /// name boxes and builds a HosDoctors object from the returned columns. It attaches that
        /// object to the current procedure row, creating the row if null, and then asks for the
        /// doctor's specialties so one can be preselected.
        /// </summary>
        void frmSearchDoctors_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    // ReValueDic holds the returned columns by name, and each read goes through
                    // Nvl with an empty string or 0 as the fallback.
                    sv7txtDrNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["DR_NUM"], "");
                    sv7txtDrName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["DR_NAME_A"], "");
                    _Doctor = new HosDoctors();
                    if (_ProcedureDr == null)
                    { _ProcedureDr = new HosProcedureDrs(); }
                    _ProcedureDr.doctor = new HosDoctors();
                    _Doctor.Dr_Id = ToolsShare.Nvl(frmSearch.ReValueDic["DR_ID"], (decimal)0);
                    _Doctor.Dr_Num = ToolsShare.Nvl(frmSearch.ReValueDic["DR_NUM"], (int)0);
                    _Doctor.Dr_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["DR_NAME_A"], "");
                    _ProcedureDr.doctor = _Doctor;
                    _ProcedureDr.Dr_Id = ToolsShare.Nvl(frmSearch.ReValueDic["DR_ID"], (decimal)0);
                    svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
                    _Client.GetSpecialtiesDoctorCompleted += new EventHandler<GetSpecialtiesDoctorCompletedEventArgs>(GetSpecialtiesDoctorCompleted);
                    
                    // The reply goes to GetSpecialtiesDoctorCompleted, which also serves the
                    // doctor-number lookup path.
                    _Client.GetSpecialtiesDoctorAsync(ToolsShare.Nvl(frmSearch.ReValueDic["DR_ID"], (decimal)0),true,1);
                }
            }
        }

        /// <summary>
        /// Takes the first specialty returned, stores its Splt_Dr_Id on the current procedure row
        /// and selects that value in the specialty combo. A null or empty reply leaves both
        /// unchanged.
        /// </summary>
        void GetSpecialtiesDoctorCompleted(object sender, GetSpecialtiesDoctorCompletedEventArgs e)
        {
            if (e.Result != null && e.Result.Count > 0)
            {
                _SpecialtyDr = e.Result[0];
                _ProcedureDr.Splt_Dr_Id = _SpecialtyDr.Splt_Dr_Id;
                sv7cmbDrSpecialty.SelectedValue = _SpecialtyDr.Splt_Dr_Id;
            }
        }

        /// <summary>
        /// Each tab's search button sets _itemMode before opening the shared item search, so the
        /// later reply knows which tab's line to fill.
        /// </summary>
        private void sv1btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 1;
            FindItem();

        }

        /// <summary>
        /// Opens the item search, restricted by the condition string. ITM_ID and UNIT_ID are
        /// zero-width columns returned with the choice. The chosen id is then fetched in full by
        /// frmSearchInvitem_Closed.
        /// </summary>
        private void FindItem()
        {
            List<SearchColumnInfo> _searchColInfoList = new List<SearchColumnInfo>();
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "UNIT_ID", ColWidth = 0 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            string Condition = " ITM_TYPE=11  and ITM_MAIN_FLAG=2";
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("ITM", "ALL", "ITM_ID", _searchColInfoList, Condition);
            frmSearch.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(frmSearch);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;
            string strWindowTitle = HITMessages.InvitemSearch;
            _ChildWindow1.Title = strWindowTitle;
            frmSearch.Closed += new EventHandler(frmSearchInvitem_Closed);
            _ChildWindow1.Show();
        }

        /// <summary>
        /// On a confirmed choice, fetches the full item and unit data by the chosen ITM_ID.
        /// FindInvItemById_Completed routes the reply by _itemMode.
        /// </summary>
        void frmSearchInvitem_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
                    _Client.FindInvItemByIdCompleted += new EventHandler<FindInvItemByIdCompletedEventArgs>(FindInvItemById_Completed);
                    _Client.FindInvItemByIdAsync(ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], (decimal)0));
                }
            }
        }

        /// <summary>
        /// Fills the line of the tab named by _itemMode from the returned item and rebinds that
        /// tab's form so the new values show. Modes other than 1–5 and 8 change nothing.
        /// </summary>
        void FindInvItemById_Completed(object sender, FindInvItemByIdCompletedEventArgs e)
        {
            RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item = e.Result;
            switch (_itemMode)
            {
                case 1:
                    _InvInvoiceD1 = FillInvInvoiceD(item, _InvInvoiceD1);
                    sv1.DataContext = _InvInvoiceD1;
                    break;
                case 2:
                    _InvInvoiceD2 = FillInvInvoiceD(item, _InvInvoiceD2);
                    sv2.DataContext = _InvInvoiceD2;
                    break;
                case 3:
                    _InvInvoiceD3 = FillInvInvoiceD(item, _InvInvoiceD3);
                    sv3.DataContext = _InvInvoiceD3;
                    break;
                case 4:
                    _InvInvoiceD4 = FillInvInvoiceD(item, _InvInvoiceD4);
                    sv4.DataContext = _InvInvoiceD4;
                    break;
                case 5:
                    _InvInvoiceD5 = FillInvInvoiceD(item, _InvInvoiceD5);
                    sv5.DataContext = _InvInvoiceD5;
                    break;
                case 8:
                    _InvInvoiceD8 = FillInvInvoiceD(item, _InvInvoiceD8);
                    sv8.DataContext = _InvInvoiceD8;
                    break;
            }
        }

        /// <summary>
        /// Fills a line from an item chosen in the search window: the item id, the unit and the
        /// first unit price, plus the current time when the date is empty.
        /// </summary>
        private InvInvoicesD FillInvInvoiceD(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item, InvInvoicesD vInvInvoiceD)
        {
            // A null line is replaced by a new one, so this works before the tab's form has ever
            // been used.
            if (vInvInvoiceD == null)
            { vInvInvoiceD = new InvInvoicesD(); }
            vInvInvoiceD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            vInvInvoiceD.Unit_Id = item.Unit_Id;
            vInvInvoiceD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoiceD = loadCurrentTime(vInvInvoiceD);
            return vInvInvoiceD;
        }

        /// <summary>
        /// Linear scan that returns the first unit whose Unit_Id equals id, or null when none
        /// matches.
        /// </summary>
        private RENVAREX.Entities.Reference.InvUnits FindUnit(ObservableCollection<RENVAREX.Entities.Reference.InvUnits> _ListAllInvUnits, decimal? id)
        {
            foreach (var item in _ListAllInvUnits)
            {
                if (item.Unit_Id == id)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Stamps the current hour and minute on the line only when the event date box is empty.
        /// The check reads sv1dtpEventDate whichever tab the line belongs to. Example: at 14:05
        /// with an empty box, Invd_Event_Time_H becomes 14 and Invd_Event_Time_M becomes 5.
        /// </summary>
        private InvInvoicesD loadCurrentTime(InvInvoicesD vInvInvoiceD)
        {
            if (ToolsShare.Nvl(sv1dtpEventDate.Text, "").Trim().Length == 0)
            {
                vInvInvoiceD.Invd_Event_Time_H = DateTime.Now.Hour;
                vInvInvoiceD.Invd_Event_Time_M = DateTime.Now.Minute;
            }
            return vInvInvoiceD;
        }

        /// <summary>
        /// Opens the patient search, where both the file number and the name are searchable. The
        /// chosen P_ID flows to frmPSearch_Closed.
        /// </summary>
        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _searchColInfoList = new List<SearchColumnInfo>();
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "P_ID", ColWidth = 0 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "P_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "P_FILE_NUM", ColHeaderA = "رقم الملف", ColHeaderE = "File Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "P_NAME_A", ColNameE= "P_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Patient Name", ColWidth = 200, SearchMode=SearchMode.Text, IsSerchable = true});
            RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("PATIENTS", "ALL", "P_ID", _searchColInfoList);
            frmSearch.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(frmSearch);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;
            string strWindowTitle = HITMessages.PatientSearch;
            _ChildWindow1.Title = strWindowTitle;
            frmSearch.Closed += new EventHandler(frmPSearch_Closed);
            _ChildWindow1.Show();

        }
        /// <summary>
        /// Stores the chosen patient id and starts the same load as typing an id and pressing Enter
        /// or Tab.
        /// </summary>
        void frmPSearch_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    _PId = ToolsShare.Nvl(frmSearch.ReValueDic["P_ID"], (decimal)0);
                    LoadRoomManagement();
                }
            }
        }

        private void Click_Item_Search(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Loads the selected grid row into tab 1's form as a copy, so typing changes nothing in
        /// the grid until Add writes the copy back at rowIndex1. SelectedIndex is -1 with no
        /// selection, and the check turns that into a no-op.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex, (int)0);
            if (rowIndex1 == -1) return;
            _InvInvoiceD1 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD1, _ListInvInvoiceD1[rowIndex1]);
            sv1.DataContext = _InvInvoiceD1;
        }

        private void dg7btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation first. The selection is read when the dialog closes, not when
            // the button was pressed, and -1 removes nothing.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += delegate(object s, EventArgs ee)
            {

                if (xMsg.DialogResult == true)
                {
                    int SelectedIndex = ToolsShare.Nvl(dg7.SelectedIndex, (int)0);
                    if (SelectedIndex == -1) return;
                    _ListProcedureDrs.RemoveAt(SelectedIndex);
                }
            };
        }

        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loads the selected procedure row into tab 7's form as a copy. Add later replaces the
        /// grid row at rowIndex7 with it.
        /// </summary>
        private void dg7btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex7 = ToolsShare.Nvl(dg7.SelectedIndex, (int)0);
            if (rowIndex7 == -1) return;
            _ProcedureDr = new HosProcedureDrs();
            Tools.CopyEntity<HosProcedureDrs>(_ProcedureDr, _ListProcedureDrs[rowIndex7]);
            sv7.DataContext = _ProcedureDr;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Looks up an item by the typed number together with the page's item type.
        /// FindInvItemByNum_Completed routes the reply by _itemMode.
        /// </summary>
        private void FindInvItemByNum(string itmNum)
        {
            svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
            _Client.FindInvItemByNumCompleted += new EventHandler<FindInvItemByNumCompletedEventArgs>(FindInvItemByNum_Completed);
            _Client.FindInvItemByNumAsync(itmNum, _ItmType);

        }

        /// <summary>
        /// A null reply resets the tab's line and edit marker, then reports the item as not found.
        /// Otherwise the item is loaded into the tab's existing line. Exceptions are swallowed
        /// here, and the busy indicator is cleared in the finally block.
        /// </summary>
        void FindInvItemByNum_Completed(object sender, FindInvItemByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    switch (_itemMode)
                    {
                        case 1:
                            _InvInvoiceD1 = ClearInvInvoiceD(_InvInvoiceD1);
                            // Resetting the marker means a following Add appends rather than
                            // overwriting the row that was being edited.
                            rowIndex1 = -1;
                            break;
                        case 2:
                            _InvInvoiceD2 = ClearInvInvoiceD(_InvInvoiceD2);
                            rowIndex2 = -1;
                            break;
                        case 3:
                            _InvInvoiceD3 = ClearInvInvoiceD(_InvInvoiceD3);
                            rowIndex3 = -1;
                            break;
                        case 4:
                            _InvInvoiceD4 = ClearInvInvoiceD(_InvInvoiceD4);
                            rowIndex4 = -1;
                            break;
                        case 5:
                            _InvInvoiceD5 = ClearInvInvoiceD(_InvInvoiceD5);
                            rowIndex5 = -1;
                            break;
                        case 8:
                            _InvInvoiceD8 = ClearInvInvoiceD(_InvInvoiceD8);
                            rowIndex8 = -1;
                            break;
                    }
                    MessageBoxPopUp.Show(HITMessages.ItemNotFound);
                }
                else
                {
                    RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item = e.Result;
                    switch (_itemMode)
                    {
                        case 1:
                            _InvInvoiceD1 = LoadItemToVoucherD(_InvInvoiceD1, item);
                            break;
                        case 2:
                            _InvInvoiceD2 = LoadItemToVoucherD(_InvInvoiceD2, item);
                            break;
                        case 3:
                            _InvInvoiceD3 = LoadItemToVoucherD(_InvInvoiceD3, item);
                            break;
                        case 4:
                            _InvInvoiceD4 = LoadItemToVoucherD(_InvInvoiceD4, item);
                            break;
                        case 5:
                            _InvInvoiceD5 = LoadItemToVoucherD(_InvInvoiceD5, item);
                            break;
                        case 8:
                            _InvInvoiceD8 = LoadItemToVoucherD(_InvInvoiceD8, item);
                            break;
                    }
                }

                // Rebinding here covers both branches. A cleared line is always a new object, and
                // a filled line is new whenever the field was null.
                switch (_itemMode)
                {
                    case 1:
                        sv1.DataContext = _InvInvoiceD1;
                        break;
                    case 2:
                        sv2.DataContext = _InvInvoiceD2;
                        break;
                    case 3:
                        sv3.DataContext = _InvInvoiceD3;
                        break;
                    case 4:
                        sv4.DataContext = _InvInvoiceD4;
                        break;
                    case 5:
                        sv5.DataContext = _InvInvoiceD5;
                        break;
                    case 8:
                        sv8.DataContext = _InvInvoiceD8;
                        break;
                }
            }
            catch
            { }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fills a line from an item found by its number. Like FillInvInvoiceD, it also sets
        /// Itm_Id, and a null id is stored as 0.
        /// </summary>
        private InvInvoicesD LoadItemToVoucherD(InvInvoicesD vInvInvoicesD, RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits item)
        {
            if (vInvInvoicesD == null)
            { vInvInvoicesD = new InvInvoicesD(); }

            vInvInvoicesD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, (decimal)0);
            vInvInvoicesD.Invd_Price = item.Itm_Unit_Price1;
            vInvInvoicesD.Unit_Id = item.Unit_Id;
            vInvInvoicesD = loadCurrentTime(vInvInvoicesD);
            return vInvInvoicesD;

        }

        /// <summary>
        /// Sets the tab's Invd_Price_All to price times quantity, read from the text boxes with 0d
        /// as the Nvl fallback. The work is queued on the dispatcher because the KeyDown handlers
        /// call this before the pressed key reaches the text box. Deferring lets the box hold the
        /// new text first. Example: price 12.5 and quantity 4 give 50.
        /// </summary>
        private void CalcTotal(int mode)
        {
            Dispatcher.BeginInvoke(() =>
            {
                switch (mode)
                {
                    case 1:
                        _InvInvoiceD1.Invd_Price_All = ToolsShare.Nvl(sv1txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv1txtInvdQuantity.Text, 0d);
                        break;
                    case 2:
                        _InvInvoiceD2.Invd_Price_All = ToolsShare.Nvl(sv2txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv2txtInvd_Quantity.Text, 0d);
                        break;
                    case 3:
                        _InvInvoiceD3.Invd_Price_All = ToolsShare.Nvl(sv3txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv3txtInvd_Quantity.Text, 0d);
                        break;
                    case 4:
                        _InvInvoiceD4.Invd_Price_All = ToolsShare.Nvl(sv4txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv4txtInvd_Quantity.Text, 0d);
                        break;
                    case 5:
                        _InvInvoiceD5.Invd_Price_All = ToolsShare.Nvl(sv5txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv5txtInvd_Quantity.Text, 0d);
                        break;
                    case 8:
                        _InvInvoiceD8.Invd_Price_All = ToolsShare.Nvl(sv8txtInvdPrice.Text, 0d) * ToolsShare.Nvl(sv8txtInvd_Quantity.Text, 0d);
                        break;
                }
            });
        }

        private void sv1lblInvdPrice_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Key presses in both the price box and the quantity box recompute the total, so a change
        /// in either updates it.
        /// </summary>
        private void sv1txtInvdQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(1);
        }

        private void sv1txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(1);
        }

        /// <summary>
        /// Discards tab 1's form content and leaves edit mode. The grid row being edited stays as
        /// it was, because the form held a copy.
        /// </summary>
        private void sv1btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD1 = new InvInvoicesD();
            rowIndex1 = -1;
            sv1.DataContext = _InvInvoiceD1;
        }

        /// <summary>
        /// Stamps the loaded patient id on the row, then either replaces the edited row at
        /// rowIndex7 or appends a new one, creating the list if needed. ClearProcedureDr then gives
        /// the form a new object, so later typing does not alter the stored row. The grid is
        /// rebound in case the list was created here.
        /// </summary>
        private void sp7btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            _ProcedureDr.P_Id = _PId;
            if (_ListProcedureDrs == null)
            { _ListProcedureDrs = new ObservableCollection<HosProcedureDrs>(); }
            if (rowIndex7 >= 0)
            {
                // Remove followed by insert at the same index replaces the row. Example: editing
                // row 1 of three leaves three rows, with the new object at index 1.
                _ListProcedureDrs.RemoveAt(rowIndex7);
                _ListProcedureDrs.Insert(rowIndex7, _ProcedureDr);
                rowIndex7 = -1;
            }
            else
            {
                _ListProcedureDrs.Add(_ProcedureDr);
            }
            ClearProcedureDr();
            dg7.ItemsSource = _ListProcedureDrs;
        }

        /// <summary>
        /// Starts tab 7 over with a blank row bound to its form.
        /// </summary>
        private void ClearProcedureDr()
        {
            _ProcedureDr = new HosProcedureDrs();
            sv7.DataContext = _ProcedureDr;
        }

        /// <summary>
        /// Gives the tab a fresh line through the mode-based ClearInvInvoiceD overload, then binds
        /// that line to the tab's form. Modes outside 1–5 and 8 match no case and do nothing, which
        /// is why ClearAll can loop from 1 to 8.
        /// </summary>
        private void ClearRoomsManagement(int mode)
        {
            ClearInvInvoiceD(mode);
            switch (mode)
            {
                case 1:
                    sv1.DataContext = _InvInvoiceD1;
                    break;
                case 2:
                    sv2.DataContext = _InvInvoiceD2;
                    break;
                case 3:
                    sv3.DataContext = _InvInvoiceD3;
                    break;
                case 4:
                    sv4.DataContext = _InvInvoiceD4;
                    break;
                case 5:
                    sv5.DataContext = _InvInvoiceD5;
                    break;
                case 8:
                    sv8.DataContext = _InvInvoiceD8;
                    break;
            }
        }

        /// <summary>
        /// Replaces the field for the given tab with a new empty line and leaves every other tab
        /// alone.
        /// </summary>
        private void ClearInvInvoiceD(int mode)
        {
            switch (mode)
            {
                case 1:
                    _InvInvoiceD1 = new InvInvoicesD();
                    break;
                case 2:
                    _InvInvoiceD2 = new InvInvoicesD();;
                    break;
                case 3:
                    _InvInvoiceD3 = new InvInvoicesD();
                    break;
                case 4:
                    _InvInvoiceD4 = new InvInvoicesD();
                    break;
                case 5:
                    _InvInvoiceD5 = new InvInvoicesD();
                    break;
                case 8:
                    _InvInvoiceD8 = new InvInvoicesD();
                    break;
            }
        }

        /// <summary>
        /// Sends the header, the six tab lists in tab order 1–5 then 8, and the procedure-doctor
        /// list in one request. Lists that were never created are passed as null.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
            _Client.SavePInvoicesCompleted += new EventHandler<SavePInvoicesCompletedEventArgs>(SavePInvoices_Completed);
            // A header is created only on the first save after a patient is loaded. Its patient id and voucher date come
            // from the loaded patient's id and entry date, so a patient must be loaded before
            // saving.
            if (_InvInvoice == null)
            {
                _InvInvoice =new RENVAREX.Entities.INV.InvInvoices();
                _InvInvoice.P_Id = _HosPatient.P_Id;
                _InvInvoice.Inv_Vchr_Date = _HosPatient.P_Entry_Date;
            }
            
            _Client.SavePInvoicesAsync(_InvInvoice, _ListInvInvoiceD1, _ListInvInvoiceD2, _ListInvInvoiceD3, _ListInvInvoiceD4, _ListInvInvoiceD5, _ListInvInvoiceD8,_ListProcedureDrs);
            
        }

        /// <summary>
        /// On success, clears the patient, tab 1's form and the procedure form. The grids and
        /// _InvInvoice keep their values until another patient is loaded.
        /// </summary>
        private void SavePInvoices_Completed(object sender, SavePInvoicesCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MessageBoxPopUp.Show(HITMessages.SaveDone);
                ClearPatient();
                
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
        }

        private void sp0txtPId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab reads the id box into _PId and starts the patient load.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _PId = ToolsShare.Nvl(sp0txtPId.Text, (decimal)0);
                LoadRoomManagement();
            }
        }

        /// <summary>
        /// First step of the load chain: fetch the patient by _PId. GetPatientByPId_Completed
        /// continues with the invoices.
        /// </summary>
        private void LoadRoomManagement()
        {
            svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
            _Client.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
            _Client.GetPatientByPIdAsync(_PId);
        }

        /// <summary>
        /// A missing patient clears the page and keeps the tabs disabled. A found patient becomes
        /// the current one, and the invoice load starts.
        /// </summary>
        private void GetPatientByPId_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    ClearPatient();
                    MessageBoxPopUp.Show(HITMessages.PatientNotFound);
                    ClearAll();
                    tabControl1.IsEnabled = false;
                }
                else
                {
                    _HosPatient = e.Result;
                    // Clearing the header makes the next save build a new one from this patient.
                    _InvInvoice = null;
                    GetInvoiceByPId();
                    tabControl1.IsEnabled = true;
                }
                // The header panel is rebound in both cases. When nothing was found, it shows the
                // empty patient that ClearPatient set.
                sp0.DataContext = _HosPatient;
            }
            catch { throw; }
        }

        /// <summary>
        /// Resets every invoice tab's form, the procedure form and the patient. Loop values 6 and 7
        /// match no case, and the grids' lists are left as they are.
        /// </summary>
        private void ClearAll()
        {
            for (int i = 1; i <= 8; i++)
            {
                ClearRoomsManagement(i);
            }
            ClearProcedureDr();
            ClearPatient();
        }

        /// <summary>
        /// Second step: fetch the invoice headers for _PId.
        /// </summary>
        private void GetInvoiceByPId()
        {
            svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
            _Client.GetInvoicesByPIdCompleted += new EventHandler<GetInvoicesByPIdCompletedEventArgs>(GetInvoicesByPId_Completed);
            _Client.GetInvoicesByPIdAsync(_PId);
        }

        /// <summary>
        /// An error or null reply produces empty temporary lists, so LoadAllData binds six empty
        /// lists, and procedure-doctor rows are not requested on that path. If the first header
        /// carries an error text other than CONTINUE, the text is shown and the chain stops.
        /// Otherwise the headers are kept and the detail and procedure requests follow.
        /// </summary>
        private void GetInvoicesByPId_Completed(object sender, GetInvoicesByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null || e.Result == null)
                {
                    _ListInvInvoiceTmp = new ObservableCollection<InvInvoices>();
                    _ListInvInvoiceDTmp = new ObservableCollection<InvInvoicesD>();
                    LoadAllData();
                    return;
                }
                string _Error = Tools.IsErrorEntity<InvInvoices>(e.Result.FirstOrDefault());
                if (_Error != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
                if (e.Result != null)
                {
                    _ListInvInvoiceTmp = e.Result;
                    GetInvoiceDByPId();
                }
            }
            catch
            { }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Starts two independent requests on one client: detail lines and procedure-doctor rows
        /// for _PId. Their replies can arrive in either order, because each binds only its own
        /// grids.
        /// </summary>
        private void GetInvoiceDByPId()
        {
            svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
            _Client.GetInvoiceDByPIdCompleted += new EventHandler<GetInvoiceDByPIdCompletedEventArgs>(GetInvoiceDByPId_Completed);
            _Client.GetInvoiceDByPIdAsync(_PId);
            _Client.GetAllProceduresDrByPIdCompleted += new EventHandler<GetAllProceduresDrByPIdCompletedEventArgs>(GetAllProceduresDrByPId_Completed);
            _Client.GetAllProceduresDrByPIdAsync(_PId);
        }

        /// <summary>
        /// Keeps the previous list when the reply is null, creating an empty one if there was none.
        /// It then binds dg7 and enables the tabs.
        /// </summary>
        void GetAllProceduresDrByPId_Completed(object sender, GetAllProceduresDrByPIdCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _ListProcedureDrs = e.Result;
            }
            if (_ListProcedureDrs == null)
            { _ListProcedureDrs = new ObservableCollection<HosProcedureDrs>(); }
            dg7.ItemsSource = _ListProcedureDrs;
            tabControl1.IsEnabled = true;
        }

        /// <summary>
        /// Only a non-null reply rebuilds the six tab lists. With null, the grids keep their
        /// earlier contents.
        /// </summary>
        private void GetInvoiceDByPId_Completed(object sender, GetInvoiceDByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListInvInvoiceDTmp = e.Result;
                    LoadAllData();
                }
            }
            catch
            { return; }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds the six tab lists from scratch. Each header is matched with every detail line
        /// sharing its Inv_Id, and the line goes to a list by the header's Vchr_Type_Id: 201–205 to
        /// lists 1–5 and 208 to list 8. Lines whose header has any other type, or a null type read
        /// as 0, are dropped. Example: a header with Inv_Id 7 and type 203 sends every detail with
        /// Inv_Id 7 into list 3, shown in dg3.
        /// </summary>
        private void LoadAllData()
        {
            try
            {
                _ListInvInvoiceD1 = new ObservableCollection<InvInvoicesD>();
                _ListInvInvoiceD2 = new ObservableCollection<InvInvoicesD>(); ;
                _ListInvInvoiceD3 = new ObservableCollection<InvInvoicesD>(); ;
                _ListInvInvoiceD4 = new ObservableCollection<InvInvoicesD>(); ;
                _ListInvInvoiceD5 = new ObservableCollection<InvInvoicesD>(); ;
                _ListInvInvoiceD8 = new ObservableCollection<InvInvoicesD>(); ;
                // The nested loops compare every header with every detail line, so the work grows
                // with the product of the two counts.
                foreach (InvInvoices item1 in _ListInvInvoiceTmp)
                {
                    foreach (InvInvoicesD item2 in _ListInvInvoiceDTmp)
                    {
                        if (item1.Inv_Id == item2.Inv_Id)
                        {
                            switch (ToolsShare.Nvl(item1.Vchr_Type_Id, (int)0))
                            {
                                case 201:
                                    _ListInvInvoiceD1.Add(item2);
                                    break;
                                case 202:
                                    _ListInvInvoiceD2.Add(item2);
                                    break;
                                case 203:
                                    _ListInvInvoiceD3.Add(item2);
                                    break;
                                case 204:
                                    _ListInvInvoiceD4.Add(item2);
                                    break;
                                case 205:
                                    _ListInvInvoiceD5.Add(item2);
                                    break;
                                case 208:
                                    _ListInvInvoiceD8.Add(item2);
                                    break;
                            }
                        }
                    }
                }
                // All six grids are rebound because the lists were replaced with new collections.
                dg1.ItemsSource = _ListInvInvoiceD1;
                dg2.ItemsSource = _ListInvInvoiceD2;
                dg3.ItemsSource = _ListInvInvoiceD3;
                dg4.ItemsSource = _ListInvInvoiceD4;
                dg5.ItemsSource = _ListInvInvoiceD5;
                dg8.ItemsSource = _ListInvInvoiceD8;
            }
            catch { }
        }

        /// <summary>
        /// Resets the patient to an empty object and clears tab 1's form and the procedure form.
        /// Other tabs and all grids are left untouched.
        /// </summary>
        private void ClearPatient()
        {
            _HosPatient = new HosPatients();
            ClearRoomsManagement(1);
            ClearProcedureDr();
        }

        /// <summary>
        /// A copy is made first, but the next line points the field at the list's own row object.
        /// The form therefore edits the grid row directly, and Add then writes that same object
        /// back at rowIndex2.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex2 = ToolsShare.Nvl(dg2.SelectedIndex, (int)0);
            if (rowIndex2 == -1) return;
            _InvInvoiceD2 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD2, _ListInvInvoiceD2[rowIndex2]);
            _InvInvoiceD2 = _ListInvInvoiceD2[rowIndex2];
            sv2.DataContext = _InvInvoiceD2;
        }

        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg2, _ListInvInvoiceD2);
        }

        private void sv2btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD2, _InvInvoiceD2, sv2dtpEventDate, dg2, 2, rowIndex2, sv2cmbUnitType);
            rowIndex2 = -1;
        }

        private void sv2btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Gives the form a new line and leaves edit mode. Anything already typed into the row
            // bound by the edit button stays in that row.
            _InvInvoiceD2 = new InvInvoicesD();
            rowIndex2 = -1;
            sv2.DataContext = _InvInvoiceD2;
        }

        private void sv2txtInvd_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(2);
        }

        private void sv2txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(2);
        }

        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void sv6btnAddRow_Click(object sender, RoutedEventArgs e)
        {
        }

        private void sv2btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 2;
            FindItem();
        }

        /// <summary>
        /// Enter or Tab routes the lookup to tab 1 and sends the typed item number, with an empty
        /// string as the Nvl fallback.
        /// </summary>
        private void sv1txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 1;
                FindInvItemByNum(ToolsShare.Nvl(sv1txtItmNum.Text, ""));
            }
        }

        private void sv2txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 2;
                FindInvItemByNum(ToolsShare.Nvl(sv2txtItmNum.Text, ""));
            }
        }

        /// <summary>
        /// Shared delete for the invoice tabs. It asks for confirmation and, on OK, removes the
        /// grid's selected index from the list passed in when the button was clicked. The selection
        /// is read when the dialog closes, and -1 removes nothing.
        /// </summary>
        private void DeleteRow(myDataGrid dg, ObservableCollection<InvInvoicesD> _ListInvInvoiceD)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += delegate(object s, EventArgs ee)
            {

                if (xMsg.DialogResult == true)
                {
                    int SelectedIndex = ToolsShare.Nvl(dg.SelectedIndex, (int)0);
                    if (SelectedIndex == -1) return;
                    _ListInvInvoiceD.RemoveAt(SelectedIndex);
                }
            };
        }

        /// <summary>
        /// Same edit pattern as tab 2: after the copy, the field is pointed at the list's own row,
        /// so the form edits that row in place.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex3 = ToolsShare.Nvl(dg3.SelectedIndex, (int)0);
            if (rowIndex3 == -1) return;
            _InvInvoiceD3 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD3, _ListInvInvoiceD3[rowIndex3]);
            _InvInvoiceD3 = _ListInvInvoiceD3[rowIndex3];
            sv3.DataContext = _InvInvoiceD3;
        }

        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg3, _ListInvInvoiceD3);
        }

        private void sv3btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD3, _InvInvoiceD3, sv3dtpEventDate, dg3, 3, rowIndex3, sv3cmbUnitType);
            rowIndex3 = -1;
        }

        private void sv3btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD3 = new InvInvoicesD();
            rowIndex3 = -1;
            sv3.DataContext = _InvInvoiceD3;
        }

        private void sv3btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 3;
            FindItem();
        }

        private void sv3txtInvd_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(3);
        }

        private void sv3txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(3);
        }

        /// <summary>
        /// Enter or Tab routes the lookup to tab 3 before sending the typed number. Tabs 4, 5 and 8
        /// below follow the same pattern with their own mode.
        /// </summary>
        private void sv3txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 3;
                FindInvItemByNum(ToolsShare.Nvl(sv3txtItmNum.Text, ""));
            }
        }

        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex4 = ToolsShare.Nvl(dg4.SelectedIndex, (int)0);
            if (rowIndex4 == -1) return;
            _InvInvoiceD4 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD4, _ListInvInvoiceD4[rowIndex4]);
            _InvInvoiceD4 = _ListInvInvoiceD4[rowIndex4];
            sv4.DataContext = _InvInvoiceD4;
        }

        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg4, _ListInvInvoiceD4);
        }

        private void sv4btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD4, _InvInvoiceD4, sv4dtpEventDate, dg4, 4, rowIndex4, sv4cmbUnitType);
            rowIndex4 = -1;
        }

        private void sv4btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD4 = new InvInvoicesD();
            rowIndex4 = -1;
            sv4.DataContext = _InvInvoiceD4;
        }

        private void sv4btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 4;
            FindItem();
        }

        private void sv4txtInvd_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(4);
        }

        private void sv4txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(4);
        }

        private void sv4txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 4;
                FindInvItemByNum(ToolsShare.Nvl(sv4txtItmNum.Text, ""));
            }
        }

        private void dg5btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex5 = ToolsShare.Nvl(dg5.SelectedIndex, (int)0);
            if (rowIndex5 == -1) return;
            _InvInvoiceD5 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD5, _ListInvInvoiceD5[rowIndex5]);
            _InvInvoiceD5 = _ListInvInvoiceD5[rowIndex5];
            sv5.DataContext = _InvInvoiceD5;
        }

        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg5, _ListInvInvoiceD5);
        }

        private void sv5btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD5, _InvInvoiceD5, sv5dtpEventDate, dg5, 5, rowIndex5, sv5cmbUnitType);
            rowIndex5 = -1;
        }

        private void sv5btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD5 = new InvInvoicesD();
            rowIndex5 = -1;
            sv5.DataContext = _InvInvoiceD5;
        }

        private void sv5btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 5;
            FindItem();
        }

        private void sv5txtInvd_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(5);
        }

        private void sv5txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(5);
        }

        private void sv5txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 5;
                FindInvItemByNum(ToolsShare.Nvl(sv5txtItmNum.Text, ""));
            }
        }

        private void dg8btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex8 = ToolsShare.Nvl(dg8.SelectedIndex, (int)0);
            if (rowIndex8 == -1) return;
            _InvInvoiceD8 = new InvInvoicesD();
            Tools.CopyEntity<InvInvoicesD>(_InvInvoiceD8, _ListInvInvoiceD8[rowIndex8]);
            _InvInvoiceD8 = _ListInvInvoiceD8[rowIndex8];
            sv8.DataContext = _InvInvoiceD8;
        }

        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            DeleteRow(dg8, _ListInvInvoiceD8);
        }

        private void sv8btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            AddRowToInvoiceD(_ListInvInvoiceD8, _InvInvoiceD8, sv8dtpEventDate, dg8, 8, rowIndex8, sv8cmbUnitType);
            rowIndex8 = -1;
        }

        private void sv8btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _InvInvoiceD8 = new InvInvoicesD();
            rowIndex8 = -1;
            sv8.DataContext = _InvInvoiceD8;
        }

        private void sv8btnItmSearch_Click(object sender, RoutedEventArgs e)
        {
            _itemMode = 8;
            FindItem();
        }

        private void sv8txtInvd_Quantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(8);
        }

        private void sv8txtInvdPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcTotal(8);
        }

        private void sv8txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                _itemMode = 8;
                FindInvItemByNum(ToolsShare.Nvl(sv8txtItmNum.Text, ""));
            }
        }

        /// <summary>
        /// Opens the procedure search, where only the name is searchable. PROC_ID is carried as a
        /// zero-width column, and the choice is handled in frmSearchProcedures_Closed.
        /// </summary>
        private void sv7btnProcSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _searchColInfoList = new List<SearchColumnInfo>();
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "PROC_ID", ColWidth = 0 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            _searchColInfoList.Add(new SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("PROCEDURE", "NAME", "PROC_ID", _searchColInfoList);
            frmSearch.ChildWindowHosted = _ChildWindow1;
            _ChildWindow1.rootGrid.Children.Add(frmSearch);
            _ChildWindow1.Width = 400;
            _ChildWindow1.Height = 400;
            string strWindowTitle = HITMessages.ProceduresSearch;
            _ChildWindow1.Title = strWindowTitle;
            frmSearch.Closed += new EventHandler(frmSearchProcedures_Closed);
            _ChildWindow1.Show();
        }
        /// <summary>
        /// On a confirmed choice, fills the number and name boxes directly. It sets Proc_Id both on
        /// the row and on a fresh HosProcedures attached to it, creating the row if null. The form
        /// is not rebound here.
        /// </summary>
        void frmSearchProcedures_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (frmSearch != null)
            {
                if (frmSearch.DialogResult == true)
                {
                    if (_ProcedureDr == null)
                    { _ProcedureDr = new HosProcedureDrs(); }
                    _ProcedureDr.HosProcedures = new HosProcedures();
                    sv7txtProcNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_NUM"], "");
                    sv7txtProc_Name.Text = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_NAME_A"], "");
                    _ProcedureDr.Proc_Id = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_ID"], (decimal)0);
                    _ProcedureDr.HosProcedures.Proc_Id = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_ID"], (decimal)0);
                    _ProcedureDr.HosProcedures.Proc_Num = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_NUM"], "");
                    _ProcedureDr.HosProcedures.Proc_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["PROC_NAME_A"], "");
                }

            }
        }

       
        /// <summary>
        /// Enter or Tab looks up a procedure by the typed number. The reply is handled in
        /// GetProcedureByProcNum_Completed.
        /// </summary>
        private void sv7txtProcNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
                _Client.GetProcedureByProcNumCompleted += new EventHandler<GetProcedureByProcNumCompletedEventArgs>(GetProcedureByProcNum_Completed);
                _Client.GetProcedureByProcNumAsync(ToolsShare.Nvl(sv7txtProcNum.Text, ""));
            }
        }

        /// <summary>
        /// Enter or Tab looks up a doctor by the typed number, read as an int with 0 as the Nvl
        /// fallback.
        /// </summary>
        private void sv7txtDrNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
                _Client.GetDoctorByDrNumCompleted += new EventHandler<GetDoctorByDrNumCompletedEventArgs>(GetDoctorByDrNum_Completed);
                _Client.GetDoctorByDrNumAsync(ToolsShare.Nvl(sv7txtDrNum.Text, (int)0));
            }
        }

        /// <summary>
        /// A found procedure is copied into a new HosProcedures on the current row, its id is
        /// mirrored into Proc_Id, and the form is rebound so the values show. A null reply only
        /// shows the not-found message.
        /// </summary>
        private void GetProcedureByProcNum_Completed(object sender, GetProcedureByProcNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (_ProcedureDr == null)
                    { _ProcedureDr = new HosProcedureDrs(); }
                    _ProcedureDr.HosProcedures = new HosProcedures();
                    Tools.CopyEntity<HosProcedures>(_ProcedureDr.HosProcedures, e.Result);
                    _ProcedureDr.Proc_Id = ToolsShare.Nvl(_ProcedureDr.HosProcedures.Proc_Id, (decimal)0);
                    sv7.DataContext = _ProcedureDr;
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.ProcedureNotFound);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Copies the found doctor onto the current row, mirrors its Dr_Id and then requests
        /// specialties the way the doctor search does. A null reply only shows the not-found
        /// message. Unlike the search path, this path does not set _Doctor.
        /// </summary>
        private void GetDoctorByDrNum_Completed(object sender, GetDoctorByDrNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    if (_ProcedureDr == null)
                    { _ProcedureDr = new HosProcedureDrs(); }
                    _ProcedureDr.doctor = new HosDoctors();
                    Tools.CopyEntity<HosDoctors>(_ProcedureDr.doctor, e.Result);
                    _ProcedureDr.Dr_Id = ToolsShare.Nvl(_ProcedureDr.doctor.Dr_Id, (decimal)0);
                    svcHospital4Client _Client = HitWcfFactory.Create<svcHospital4Client>();
                    _Client.GetSpecialtiesDoctorCompleted += new EventHandler<GetSpecialtiesDoctorCompletedEventArgs>(GetSpecialtiesDoctorCompleted);
                    _Client.GetSpecialtiesDoctorAsync(ToolsShare.Nvl(_ProcedureDr.doctor.Dr_Id, (decimal)0),true,1);
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.DoctorNotFound);
                }
            }
            catch { throw; }                
        }

        private void sv7txtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            CalcProcTotal();
        }

        /// <summary>
        /// Tab 7's total is price times quantity, deferred through the dispatcher for the same
        /// reason as CalcTotal. Example: price 30 and quantity 3 give 90.
        /// </summary>
        private void CalcProcTotal()
        {
            Dispatcher.BeginInvoke(() => { _ProcedureDr.Total = ToolsShare.Nvl(sv7txtPrice.Text, 0d) * ToolsShare.Nvl(sv7txtQuantity.Text, 0d); });
        }

        private void sv7txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            CalcProcTotal();
        }

        /// <summary>
        /// Builds a new InvItems and copies into it the properties it shares with the given
        /// item-unit record, using Tools.FillSharedProperty.
        /// </summary>
        public InvItems NeedToFix(RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits invItemsUnit)
        {
            InvItems invItems = new InvItems();
            Tools.FillSharedProperty<RENVAREX.Entities.OtherEntities.InvItems_InvItemsUnits, InvItems>(invItemsUnit, invItems);
            return invItems;
        }
    }
}
