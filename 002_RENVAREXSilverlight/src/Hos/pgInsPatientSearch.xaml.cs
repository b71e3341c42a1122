/*
 * Runs a patient search page that builds a SQL-style filter from its input boxes and hands it to a
 * SearchBasic helper, which loads matching rows into dg1 through the search service. Four
 * constructor flags choose the mode: clinic invoices, patient reception (main or single-row pick),
 * or hospital in-patients. The mode decides which filters, grid columns and row buttons show and
 * what those buttons open. The two radio buttons switch between searching all patients and only
 * open hospital admissions. BuildColumnInDataGrid must run before Binding, because Binding's
 * filter names columns of the table that BuildColumnInDataGrid selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgInsPatientSearch : Page, ISearchBasic
    {
        /// <summary>
        /// Screen permission key; nothing in this page reads it.
        /// </summary>
        private string _ScreenPerm = "mnuInsPatientsSearch";
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Not read anywhere in this page.
        /// </summary>
        private List<SearchColumnInfo> SrchInfo;
        /// <summary>
        /// Holds the three grid columns declared in XAML so that BuildColumnInDataGrid can put them
        /// back first after clearing the grid.
        /// </summary>
        private DataGridColumn[] _DataGridColumn;
        /// <summary>
        /// Not read anywhere in this page.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        private bool _IsPageOpenAsMain;
        /// <summary>
        /// At most one of the mode flags is acted on: InitDesign checks them in the order clinic
        /// invoices, then main or single-row, then patient-in, and the first true one wins.
        /// </summary>
        private bool _IsOpenAsPInvoicesSearch;
        private bool _IsPageOpenSearchOneRow;
        /// <summary>
        /// True until InitDesign finishes, so Checked events raised while the page is still being
        /// built do nothing.
        /// </summary>
        private bool _IsFirstLoading = true;
        private bool _IsOpenAsPatientInSearch;
        /// <summary>
        /// PINVM_TYPE values used in invoice filters and passed to pgHosInvoice: 2 marks clinic
        /// invoices and 1 marks hospital invoices.
        /// </summary>
        private const int _PInvmTypeClinic = 2;
        private const int _PInvmTypeHos = 1;
        /// <summary>
        /// Owns the grid's search state, the service proxy and the dialog result that this page
        /// exposes through ISearchBasic.
        /// </summary>
        private SearchBasic _SrchBsic;
        TabInexOrder tabOrder = new TabInexOrder();
        RENVAREXLaneguage _Lng;
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        /// <summary>
        /// Floating window most recently opened for an invoice; each new invoice replaces this
        /// reference.
        /// </summary>
        private FloatingWindow1 window;

        /// <summary>
        /// Raised only in single-row mode, with the fetched patient record as sender, once a
        /// double-clicked row has loaded.
        /// </summary>
        public event EventHandler SubmitClicked;
        /// <summary>
        /// The ISearchBasic members below store nothing here; each one forwards to _SrchBsic, so a
        /// host sees the helper's state directly.
        /// </summary>
        public object UserState { set { _SrchBsic.UserState = value; } get { return _SrchBsic.UserState; } }
        public bool? DialogResult { set { _SrchBsic.DialogResult = value; } get { return _SrchBsic.DialogResult; } }
        /// <summary>
        /// Handlers are attached to and removed from the helper's Closed event, not to an event of
        /// this page.
        /// </summary>
        public event EventHandler Closed { add { _SrchBsic.Closed += value; } remove { _SrchBsic.Closed -= value; } }
        public ChildWindow ChildWindowHosted { set { _SrchBsic.ChildWindowHosted = value; } get { return _SrchBsic.ChildWindowHosted; } }
        public FloatingWindow1 FloatingWindowHosted { set { _SrchBsic.FloatingWindowHosted = value; } get { return _SrchBsic.FloatingWindowHosted; } }
        public decimal ReValue { get { return _SrchBsic.ReValue; } }
        public Dictionary<string, object> ReValueDic { get { return _SrchBsic.ReValueDic; } }

        /// <summary>
        /// The flags are stored before InitializeComponent because the Checked handlers and
        /// InitDesign read them.
        /// </summary>
        public pgInsPatientSearch(bool vIsPageOpenAsMain, bool vIsOpenAsPInvoicesSearch, bool vIsPageOpenSearchOneRow,
             bool vIsOpenAsPatientInSearch)
        {
            _IsPageOpenAsMain = vIsPageOpenAsMain;
            _IsOpenAsPInvoicesSearch = vIsOpenAsPInvoicesSearch;
            _IsPageOpenSearchOneRow = vIsPageOpenSearchOneRow;
            _IsOpenAsPatientInSearch = vIsOpenAsPatientInSearch;

            InitializeComponent();

            _Lng = CommonValues.Lng;

            // The fixed size 3 assumes XAML declares exactly three columns on dg1; CopyTo throws
            // if there are more.
            _DataGridColumn = new DataGridColumn[3];
            dg1.Columns.CopyTo(_DataGridColumn, 0);

            // The helper must exist before any Checked handler or BuildColumnInDataGrid touches
            // _SrchBsic.
            _SrchBsic = new SearchBasic(dg1);
            // Each finished search page updates the result count label through
            // SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            // Enter in any filter box reruns the search, and Down moves to the grid.
            txtAdmNum.KeyDown += ColumnToSearch_KeyDown;
            txtInsPNatNum.KeyDown += ColumnToSearch_KeyDown;
            txtInsPNameFull.KeyDown += ColumnToSearch_KeyDown;
            dtpPinvmDateIn.KeyDown += ColumnToSearch_KeyDown;
            txtInsPMotherName.KeyDown += ColumnToSearch_KeyDown;

            // Order matters: columns and target table first, then the mode layout, then the first
            // query.
            BuildColumnInDataGrid();

            InitDesign();

            Binding();
        }

        /// <summary>
        /// Sets the layout for the mode flags and then clears _IsFirstLoading, which turns on the
        /// radio handlers. It is also called again when rdbAll is checked, to restore the layout
        /// that InitDesignPIn changed.
        /// </summary>
        private void InitDesign()
        {
            // Clinic mode shows no radios and no admission filters, so only the all-patients
            // search is used.
            if (_IsOpenAsPInvoicesSearch)
            {
                Title = "مرضى العيادة";
                lblFrmName.Content = "مرضى العيادة";

                rdbAll.Visibility = System.Windows.Visibility.Collapsed;
                rdbPIn.Visibility = System.Windows.Visibility.Collapsed;

                dg1.Columns[1].Visibility = Visibility.Collapsed;
                lblAdmNum.Visibility = Visibility.Collapsed;
                txtAdmNum.Visibility = Visibility.Collapsed;
                lblPinvmDateIn.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn.Visibility = Visibility.Collapsed;
            }
            else if (_IsPageOpenAsMain || _IsPageOpenSearchOneRow)
            {
                // Reception mode hides the radios and grid columns 0 and 2 and keeps only the
                // patient filters.
                Title = "استقبال المرضى";
                lblFrmName.Content = "استقبال المرضى";

                rdbAll.Visibility = Visibility.Collapsed;
                rdbPIn.Visibility = Visibility.Collapsed;

                dg1.Columns[0].Visibility = Visibility.Collapsed;
                dg1.Columns[2].Visibility = Visibility.Collapsed;

                // The three filter boxes and their labels shift by 80, matching the 80 taken off
                // the page Width just below.
                txtInsPNatNum.Margin = MoveComponentToRight(txtInsPNatNum.Margin, 80);
                txtInsPNameFull.Margin = MoveComponentToRight(txtInsPNameFull.Margin, 80);
                txtInsPMotherName.Margin = MoveComponentToRight(txtInsPMotherName.Margin, 80);
                lblInsPNatNum.Margin = MoveComponentToRight(lblInsPNatNum.Margin, 80);
                lblInsPNameFull.Margin = MoveComponentToRight(lblInsPNameFull.Margin, 80);
                lblInsPMotherName.Margin = MoveComponentToRight(lblInsPMotherName.Margin, 80);

                lblAdmNum.Visibility = Visibility.Collapsed;
                txtAdmNum.Visibility = Visibility.Collapsed;
                lblPinvmDateIn.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn.Visibility = Visibility.Collapsed;

                // Change size of window
                Width -= 80;
            }
            else if (_IsOpenAsPatientInSearch)
            {
                // Patient-in mode keeps the radios, so the user can switch to open admissions
                // through rdbPIn.
                Title = "مرضى المستشفى";
                lblFrmName.Content = "مرضى المستشفى";

                dg1.Columns[1].Visibility = Visibility.Collapsed;
                lblAdmNum.Visibility = Visibility.Collapsed;
                txtAdmNum.Visibility = Visibility.Collapsed;
                lblPinvmDateIn.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn.Visibility = Visibility.Collapsed;

                dg1.Columns[0].Visibility = Visibility.Visible;
                dg1.Columns[2].Visibility = Visibility.Visible;

                lblInsPNatNum.Visibility = Visibility.Visible;
                txtInsPNatNum.Visibility = Visibility.Visible;
                lblInsPMotherName.Visibility = Visibility.Visible;
                txtInsPMotherName.Visibility = Visibility.Visible;

                // These fixed margins undo the ones InitDesignPIn sets, for when the user goes
                // back from rdbPIn to rdbAll.
                lblInsPNameFull.Margin = new Thickness(432, 50, 0, 0);
                txtInsPNameFull.Margin = new Thickness(281, 67, 0, 0);

            }

            _IsFirstLoading = false;
        }

        /// <summary>
        /// Layout for the open-admissions search: shows the admission number and date-in filters
        /// and grid column 1, hides national number and mother name, and moves the full-name box to
        /// a fixed position.
        /// </summary>
        private void InitDesignPIn()
        {
            dg1.Columns[1].Visibility = Visibility.Visible;
            lblAdmNum.Visibility = Visibility.Visible;
            txtAdmNum.Visibility = System.Windows.Visibility.Visible;
            lblPinvmDateIn.Visibility = Visibility.Visible;
            dtpPinvmDateIn.Visibility = Visibility.Visible;

            dg1.Columns[0].Visibility = Visibility.Collapsed;
            dg1.Columns[2].Visibility = Visibility.Collapsed;

            lblInsPNatNum.Visibility = Visibility.Collapsed;
            txtInsPNatNum.Visibility = Visibility.Collapsed;
            lblInsPMotherName.Visibility = Visibility.Collapsed;
            txtInsPMotherName.Visibility = Visibility.Collapsed;

            lblInsPNameFull.Margin = new Thickness(289, 92, 0, 0);
            txtInsPNameFull.Margin = new Thickness(137, 110, 0, 0);
        }

        /// <summary>
        /// Returns the same Thickness with vRight taken off its Left side only; for example Left
        /// 300 with vRight 80 gives Left 220, and Top, Right and Bottom stay as they are.
        /// </summary>
        private Thickness MoveComponentToRight(Thickness vThickness, double vRight)
        {
            return new Thickness(vThickness.Left - vRight, vThickness.Top, vThickness.Right, vThickness.Bottom);
        }

        /// <summary>
        /// After the patient editor submits, the helper's own Binding reloads the grid with the
        /// current filter; the filter is not rebuilt.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        #region Button click functions

        /// <summary>
        /// Opens pgInsPatient with id 0 for a new patient, titled in the current language, and
        /// reloads the grid when it submits.
        /// </summary>
        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // To open window for request

            pgInsPatient cw = new pgInsPatient(0);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cw.Title = "معلومات المريض";
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                cw.Title = "Patient Info";
            }

            // Fixed editor size; the same values are used when an existing patient is edited.
            cw.Width = 624;
            cw.Height = 433;

            cw.SubmitClicked += cw_SubmitClicked;
            cw.Show();
        }

        /// <summary>
        /// In main mode this edits the selected patient's record; in patient-in mode it opens the
        /// selected row's hospital invoice. In other modes the click does nothing.
        /// </summary>
        private void dg1btnEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The row is read as a RowDic keyed by column name, as filled by the search helper.
            RowDic SelectedRow = (RowDic)dg1.SelectedItem;

            // If clinic assisstant
            if (_IsPageOpenAsMain)
            {
                // Nvl turns a missing or null id into 0, so rows without a positive INS_P_ID open
                // nothing.
                if (ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) > 0)
                {
                    pgInsPatient cw = new pgInsPatient(ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0));

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        cw.Title = "معلومات المريض";
                    }

                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        cw.Title = "Patient Info";
                    }

                    cw.Width = 624;
                    cw.Height = 433;

                    cw.SubmitClicked += cw_SubmitClicked;
                    cw.Show();
                }
                return;
            }

            // If secretary patient in
            else if (_IsOpenAsPatientInSearch)
            {
                // The window is created before the id check, so a row without a positive PINVM_ID
                // leaves a new, unshown window in the field.
                window = new FloatingWindow1();

                if (ToolsShare.Nvl(SelectedRow["PINVM_ID"], 0) > 0)
                {
                    // Passes the invoice id, the INS_ID, the whole row and the hospital type 1 to
                    // the invoice page.
                    pgHosInvoice fw = new pgHosInvoice(ToolsShare.Nvl(SelectedRow["PINVM_ID"], 0),
                        ToolsShare.Nvl(SelectedRow["INS_ID"], 0), SelectedRow, _PInvmTypeHos, false);

                    window.rootGrid.Children.Add(fw);
                    window.Width = 925;
                    window.Height = 625;
                    window.Title = "فاتورة المستشفى";

                    // The invoice page gets the same host so that windows it opens go into this
                    // page's floating host.
                    fw.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(window);
                    window.Show();
                }
                return;
            }
        }

        /// <summary>
        /// Handles the list of a patient's open hospital invoices requested by
        /// dg1btnNewPmInvoices_Click. An error entity in the first item stops the flow with its
        /// message.
        /// </summary>
        void GetAllPmInvoicesByInsPId_Completed(object sender, GetAllPmInvoicesByInsPIdCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the entity holds no error; any other text is
            // shown to the user.
            string Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }

            RowDic SelectedRow = (RowDic)dg1.SelectedItem;
            pgHosInvoice fw = new pgHosInvoice(0, 0, SelectedRow, _PInvmTypeHos, false);
            fw.Width = 925;
            fw.Height = 625;
            fw.Title = "فاتورة المستشفى";

            // If open invoice, display it in confirmation message
            if (e.Result.Count != 0)
            {
                // When the patient has any invoice in the returned list, an OK/Cancel alert is
                // shown; its Closed handler takes no action.
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed +=
                    delegate(object sender1, EventArgs e1)
                    {
                    };
                messageBox.Show(HITMessages.Alert, HITMessages.CloseHosInvoice, Buttons.OkCancel);
            }
            // The busy indicator is cleared on every path, the error path included.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Double-clicking a row in single-row mode fetches that patient's full record; in every
        /// other mode the double click does nothing here.
        /// </summary>
        private void dg1_myDoubleClickDataGridClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // For new invoice
            if (_IsPageOpenSearchOneRow)
            {
                RowDic SelectedRow = (RowDic)dg1.SelectedItem;

                // Rows with no positive INS_P_ID are ignored, so no request is sent.
                if (ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) > 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The request runs asynchronously and GetMInsPatient_Completed finishes the
                    // flow.
                    var client = HitWcfFactory.Create<svcHospital4Client>();
                    client.GetMInsPatientCompleted += GetMInsPatient_Completed;
                    client.GetMInsPatientAsync(ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0));
                }
            }
        }

        /// <summary>
        /// Checks the returned patient for an error entity, then passes it to the SubmitClicked
        /// subscribers as sender.
        /// </summary>
        private void GetMInsPatient_Completed(object sender, GetMInsPatientCompletedEventArgs e)
        {
            string Msg = Tools.IsErrorEntity(e.Result);

            if (Msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }

            // To use in emp SubmitClicked
            SubmitClicked(e.Result, new EventArgs());

            // The busy indicator is cleared only after the subscribers have run.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Starts a new invoice for the selected patient: clinic mode opens an empty clinic invoice
        /// at once, while patient-in mode first asks the service for that patient's invoices.
        /// </summary>
        private void dg1btnNewPmInvoices_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RowDic SelectedRow = (RowDic)dg1.SelectedItem;

            if (ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) > 0)
            {
                // If clinic assisstant
                if (_IsOpenAsPInvoicesSearch)
                {
                    // Invoice id 0 and INS_ID 0 give pgHosInvoice a new invoice of type 2 for the
                    // selected row.
                    window = new FloatingWindow1();

                    pgHosInvoice fw = new pgHosInvoice(0, 0, SelectedRow, _PInvmTypeClinic, false);
                    window.rootGrid.Children.Add(fw);
                    window.Width = 925;
                    window.Height = 625;
                    window.Title = "فاتورة المستشفى";

                    fw.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(window);
                    window.Show();
                    return;
                }

                // If secretary patient in
                else if (_IsOpenAsPatientInSearch)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var client = HitWcfFactory.Create<svcHospital4Client>();
                    client.GetAllPmInvoicesByInsPIdCompleted += GetAllPmInvoicesByInsPId_Completed;
                    // The second argument is 1 and the third is the hospital type 1;
                    // GetAllPmInvoicesByInsPId_Completed handles the reply.
                    client.GetAllPmInvoicesByInsPIdAsync(ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0), 1, _PInvmTypeHos);
                }
            }
        }

        #endregion

        #region DatagGrid functions

        /// <summary>
        /// Switches to the all-patients search: clears the filters, rebuilds the columns for
        /// INS_PATIENT#ALL, restores the mode layout and reloads.
        /// </summary>
        private void rdbAll_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // FlagFirstTime is set true before a reload and cleared in SearchTable_Completed when
            // a reply tagged "Binding" arrives. While it is true, further radio changes are
            // ignored, so two reloads cannot overlap.
            if (!_IsFirstLoading && _SrchBsic.FlagFirstTime == false)
            {
                ClearFields();
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                InitDesign();
                Binding();
            }
        }

        /// <summary>
        /// Same sequence as rdbAll_Checked, but the layout comes from InitDesignPIn and the columns
        /// from PMINVOICES_INS#ALL.
        /// </summary>
        private void rdbPIn_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!_IsFirstLoading && _SrchBsic.FlagFirstTime == false)
            {
                ClearFields();
                _SrchBsic.FlagFirstTime = true;
                BuildColumnInDataGrid();
                InitDesignPIn();
                Binding();
            }
        }

        /// <summary>
        /// Only the text boxes are cleared; the date-in picker keeps its value.
        /// </summary>
        private void ClearFields()
        {
            txtAdmNum.Text = "";
            txtInsPNatNum.Text = "";
            txtInsPNameFull.Text = "";
            txtInsPMotherName.Text = "";
        }

        /// <summary>
        /// Opens a child window listing the selected patient's invoices of the type that fits the
        /// mode; PmInvoices_Closed opens the one the user picks.
        /// </summary>
        private void dg1btnSearch_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RowDic SelectedRow = (RowDic)dg1.SelectedItem;

            if (ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) > 0)
            {
                if (_IsOpenAsPInvoicesSearch || _IsOpenAsPatientInSearch)
                {
                    // PINVM_ID and INS_ID are listed with width 0; PmInvoices_Closed later reads
                    // both keys from ReValueDic.
                    List<SearchColumnInfo> Info = new List<SearchColumnInfo>();
                    Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_ID", ColWidth = 0 });
                    Info.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 40 });
                    Info.Add(new SearchColumnInfo() { ColNameA = "INS_ID", ColWidth = 0 });
                    Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_NUM", ColWidth = 50, ColHeaderA = "الرقم", ColHeaderE = "Number" });
                    // Clinic invoices are searched by visit date, and hospital invoices by date in
                    // and date out.
                    if (_IsOpenAsPInvoicesSearch)
                    {
                        Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE", ColWidth = 150, ColHeaderA = "تاريخ الزيارة", ColHeaderE = "Visiting date", SearchMode = SearchMode.Date, IsSerchable = true });
                    }
                    else if (_IsOpenAsPatientInSearch)
                    {
                        Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE_IN", ColWidth = 150, ColHeaderA = "تاريخ الدخول", ColHeaderE = "Date in", SearchMode = SearchMode.Date, IsSerchable = true });
                        Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE_OUT", ColWidth = 150, ColHeaderA = "تاريخ الخروج", ColHeaderE = "Date out", SearchMode = SearchMode.Date, IsSerchable = true });
                    }

                    ChildWindow1 cw1 = new ChildWindow1();
                    // The filter has a leading space and a fixed form; for INS_P_ID 15 in clinic
                    // mode it reads " INS_P_ID=15 AND PINVM_TYPE=2".
                    SearchLargeData srch = new SearchLargeData("PMINVOICES_INS", "All",
                        "PINVM_ID", Info,
                        " INS_P_ID=" + ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) + " AND PINVM_TYPE=" +
                        (_IsOpenAsPInvoicesSearch ? _PInvmTypeClinic : _PInvmTypeHos));

                    srch.ChildWindowHosted = cw1;
                    cw1.rootGrid.Children.Add(srch);

                    cw1.Width = 400;
                    cw1.Height = 400;
                    cw1.Title = "Window ";

                    // The result is taken when the list closes, not when a row is selected.
                    srch.Closed += PmInvoices_Closed;

                    cw1.Show();
                }
            }
        }

        /// <summary>
        /// Opens the invoice chosen in the list from dg1btnSearch_Click, but only when that list
        /// closed with DialogResult true.
        /// </summary>
        private void PmInvoices_Closed(object sender, EventArgs e)
        {
            RowDic SelectedRow = (RowDic)dg1.SelectedItem;

            if (ToolsShare.Nvl(SelectedRow["INS_P_ID"], 0) > 0)
            {
                // The sender is cast to SearchBasic to read the dialog result and the chosen row's
                // values.
                SearchBasic cw = sender as SearchBasic;

                if (cw.DialogResult == true)
                {
                    // If clinic assisstant
                    if (_IsOpenAsPInvoicesSearch)
                    {
                        // Clinic mode opens the chosen invoice as type 2 with its own PINVM_ID and
                        // INS_ID and the patient row from dg1.
                        pgHosInvoice fw = new pgHosInvoice(ToolsShare.Nvl(cw.ReValueDic["PINVM_ID"], 0),
                            ToolsShare.Nvl(cw.ReValueDic["INS_ID"], 0), SelectedRow, _PInvmTypeClinic, false);

                        window = new FloatingWindow1();
                        window.rootGrid.Children.Add(fw);
                        window.Width = 925;
                        window.Height = 625;
                        window.Title = "فاتورة العيادة";

                        fw.FloatingWinHst = FloatingWinHst;
                        FloatingWinHst.Add(window);
                        window.Show();
                        return;
                    }

                    // If secretary patient in
                    else if (_IsOpenAsPatientInSearch)
                    {
                        pgHosInvoice fw = new pgHosInvoice(ToolsShare.Nvl(cw.ReValueDic["PINVM_ID"], 0),
                            ToolsShare.Nvl(cw.ReValueDic["INS_ID"], 0), SelectedRow, _PInvmTypeHos, false);
                        window = new FloatingWindow1();
                        window.rootGrid.Children.Add(fw);
                        window.Width = 925;
                        window.Height = 625;
                        window.Title = "فاتورة المستشفى";

                        fw.FloatingWinHst = FloatingWinHst;
                        FloatingWinHst.Add(window);
                        window.Show();
                    }

                }

            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Points the search helper at a table and key column chosen by the radio buttons, then
        /// rebuilds the grid: the three saved XAML columns first, then the data columns from Info.
        /// If both radios are checked, rdbPIn's table wins because it is set second. If neither is
        /// checked, Info stays empty.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            // The language is read again on every rebuild so headers follow the current setting.
            _Lng = CommonValues.Lng;

            if (rdbAll.IsChecked == true)
            {
                _SrchBsic.toolsSearch.IDColumnName = "INS_P_ID";
                _SrchBsic.toolsSearch.TableNameToSearch = "INS_PATIENT#ALL";
            }

            if (rdbPIn.IsChecked == true)
            {
                _SrchBsic.toolsSearch.IDColumnName = "PINVM_ID";
                _SrchBsic.toolsSearch.TableNameToSearch = "PMINVOICES_INS#ALL";
            }

            // ColNameA is used for Arabic and ColNameE for English; entries without ColNameE give
            // only the Arabic column name.
            List<SearchColumnInfo> Info = new List<SearchColumnInfo>();

            if (rdbAll.IsChecked == true)
            {
                // Width 0 columns are still requested; the widths of visible columns come from the
                // matching filter box's Width.
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_ID", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAT_NUM", ColHeaderA = "الرقم الوطني", ColHeaderE = "Nat Num", ColWidth = txtInsPNatNum.Width });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_1", ColNameE = "INS_P_NAME_E_1", ColHeaderA = "الاسم1", ColHeaderE = "Name1", ColWidth = 70 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_2", ColNameE = "INS_P_NAME_E_2", ColHeaderA = "الاسم2", ColHeaderE = "Name2", ColWidth = 70 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_3", ColNameE = "INS_P_NAME_E_3", ColHeaderA = "الاسم3", ColHeaderE = "Name3", ColWidth = 70 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_4", ColNameE = "INS_P_NAME_E_4", ColHeaderA = "الاسم4", ColHeaderE = "Name4", ColWidth = 70 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_FULL", ColNameE = "INS_P_NAME_E_FULL", ColHeaderA = "الاسم كامل", ColHeaderE = "Full name", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_MOTHER_NAME_A", ColNameE = "INS_P_MOTHER_NAME_E", ColHeaderA = "اسم الام", ColHeaderE = "Mother Name", ColWidth = txtInsPMotherName.Width });
            }

            if (rdbPIn.IsChecked == true)
            {
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_ID", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_ID", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_ID", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAT_NUM", ColWidth = 0 });
                Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_ADMISSION_NUM", ColHeaderA = "رقم الإدخال", ColHeaderE = "Admittion Num", ColWidth = txtAdmNum.Width });
                Info.Add(new SearchColumnInfo() { ColNameA = "INS_P_NAME_A_FULL", ColNameE = "INS_P_NAME_E_FULL", ColHeaderA = "الاسم الكامل", ColHeaderE = "Full Name", ColWidth = txtInsPNameFull.Width });
                Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE_IN", ColNameE = "PINVM_DATE_IN", ColHeaderA = "تاريخ الدخول", ColHeaderE = "Date In", ColWidth = dtpPinvmDateIn.Width, SearchMode = SearchMode.Date });
                Info.Add(new SearchColumnInfo() { ColNameA = "PINVM_DATE_OUT", ColNameE = "PINVM_DATE_OUT", ColHeaderA = "تاريخ الخروج", ColHeaderE = "Date Out", ColWidth = dtpPinvmDateIn.Width });
            }

            // The saved columns keep their positions 0 to 2, which the visibility code in
            // InitDesign and InitDesignPIn relies on.
            dg1.Columns.Clear();
            dg1.Columns.Add(_DataGridColumn[0]);
            dg1.Columns.Add(_DataGridColumn[1]);
            dg1.Columns.Add(_DataGridColumn[2]);
            _SrchBsic.toolsSearch.FillColumnNameInDataGridInfoDic(Info);
        }

        /// <summary>
        /// Builds the WHERE fragment from the filter boxes, always as a run of " AND ..." clauses,
        /// hands it to the helper and restarts the paged load. Single quotes in user text are
        /// doubled before the text is placed inside quoted literals.
        /// </summary>
        private void Binding()
        {
            string Where = "";

            // The full name is split on single spaces, and each piece must appear somewhere in the
            // Arabic full name. For "ab cd" this adds " AND INS_P_NAME_A_FULL like '%ab%' AND
            // INS_P_NAME_A_FULL like '%cd%'". A double space gives an empty piece, and '%%'
            // matches any non-null name.
            if (txtInsPNameFull.Text.Trim().Length > 0 && ToolsShare.Nvl(txtInsPNameFull.Text, "").Trim().Length > 0)
            {
                string[] SplitNames = ToolsShare.Nvl(txtInsPNameFull.Text, " ").Split(' ');

                if (SplitNames.Count() > 0)
                {
                    foreach (string Name in SplitNames)
                    {
                        Where += string.Format(" AND {0} like '%{1}%'", "INS_P_NAME_A_FULL", Name.Replace("'", "''"));
                    }
                }
            }

            // National number and mother name filters apply only to the all-patients search; the
            // mother name matches as a prefix, in the column for the current language.
            if (rdbAll.IsChecked == true)
            {
                if (txtInsPNatNum.Text.Trim().Length > 0)
                {
                    Where += string.Format(" AND {0} ='{1}' ", "INS_P_NAT_NUM", txtInsPNatNum.Text.Trim().Replace("'", "''"));
                }

                if (txtInsPMotherName.Text.Trim().Length > 0)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        Where += string.Format(" AND {0} like '{1}%'", "INS_P_MOTHER_NAME_A", txtInsPMotherName.Text.Trim().Replace("'", "''"));
                    }
                    if (_Lng == RENVAREXLaneguage.English)
                    {
                        Where += string.Format(" AND {0} like '{1}%'", "INS_P_MOTHER_NAME_E", txtInsPMotherName.Text.Trim().Replace("'", "''"));
                    }
                }
            }

            // Open admissions are hospital-type invoices whose PINVM_DATE_OUT is null or empty.
            if (rdbPIn.IsChecked == true)
            {
                Where += " AND (PINVM_DATE_OUT IS NULL OR PINVM_DATE_OUT='' ) " +
                    "AND PINVM_TYPE=" + _PInvmTypeHos + " ";

                if (txtAdmNum.Text.Trim().Length > 0)
                {
                    Where += string.Format(" AND {0} >= '{1}%'", "PINVM_ADMISSION_NUM", txtAdmNum.Text.Trim().Replace("'", "''"));
                }

                if (dtpPinvmDateIn.Text.Trim().Length > 0)
                {
                    // The picker text is converted by Date_To_Char and inserted without quotes, so
                    // rows dated on or after it are kept.
                    Where += string.Format(" AND {0} >= {1}", "PINVM_DATE_IN",
                        ToolsShare.Date_To_Char(dtpPinvmDateIn.Text));
                }
            }

            // To reserve space
            if (Where == "")
            {
                // An empty filter gets a harmless clause so the string still starts with " AND".
                Where = " AND 1=1";
            }

            // This clause is always added, so rows with INS_P_ID 0 never appear.
            Where += " AND INS_P_ID <> 0 ";

            // Search window
            _SrchBsic.toolsSearch.WhereStatement = Where;
            // Clearing the virtual collection and then loading its count makes the grid fetch
            // again from the first page with the new filter.
            _SrchBsic.toolsSearch.asyncVirtualC.Clear();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }

        // Filling DataServiceCollection
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // A reply tagged "Binding" ends the reload that a radio handler started, which lets
            // radio changes through again.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // Shows the collection's current row count, or nothing when it is null.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// A double click in the helper's grid confirms the selection through the helper, the same
        /// as OK.
        /// </summary>
        public void SearchDGV_myDoubleClickDataGridClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }

        public void Event_Closed(object sender, EventArgs e)
        {
            _SrchBsic.Event_Closed(sender, e);
        }

        /// <summary>
        /// Enter confirms the selected row; other keys are ignored.
        /// </summary>
        public void SearchDGV_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                _SrchBsic.OKButton_ClickEvent();
            }
        }

        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.CancelButton_Click();
        }

        /// <summary>
        /// Shared by all filter boxes: Enter searches, and Down moves focus into the grid.
        /// </summary>
        private void ColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding();
            }
            else if (e.Key == Key.Down)
            {
                dg1.Focus();

                // Any exception from selecting row 0 is swallowed, so the key press still just
                // moves focus.
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
