/*
 * Runs a page that records payments against patient invoices in one of three modes given to the
 * constructor: ClinicPay, InsHosPay or HosDrPay. The mode decides which filters, panels, grid
 * columns and type codes are used. The upper grid dg1 lists candidate invoices, filtered by the
 * chosen insurance or hospital plus the doctor. The lower grid dg2 lists the payment lines of the
 * current master payment, and both grids are virtual collections loaded through two ToolsSearch
 * helpers. Editing a payment in either grid, or adding an invoice from the opening tab, first
 * saves the master if it has no id yet and then saves the line, each step chained through
 * asynchronous service callbacks that carry a string state such as D_UP, D_DOWN or D_StackPanel.
 * The row being edited, its previous payment and the master record live in fields that those
 * callbacks share, and the summary totals are adjusted step by step after each line save or
 * delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Browser;

using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;

using System.ServiceModel;

using RENVAREX.Silverlight.HosHospitalService4;


using RENVAREX.Entities.OtherEntities;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosPayment : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the keyboard tab sequence that TabOrder fills once in the constructor; the
        /// controls it lists depend on the page mode.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Delete descriptors sent to DeletePaymentAsync. ClearAll replaces the collection, the
        /// master delete clears it before adding its DALL and M entries, and the lower-grid
        /// transfer-up appends one D entry per removed line.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// Keeps the one column each grid declares in XAML (index 0 for dg1, index 1 for dg2), so
        /// the search completions can put it back after clearing the generated columns. The array
        /// size of two relies on each grid declaring exactly one column.
        /// </summary>
        DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// The master payment being shown or edited. ClearAll and GetMPayment_Completed replace it,
        /// SaveMPayment_Completed writes its id, and its Pay_M_Saved_Flag decides whether line
        /// saves first go through SavedFlagClinicEntryInsPayment.
        /// </summary>
        HosPaymentMain _HosPaymentMain;
        /// <summary>
        /// The invoice built from the opening-tab fields by SaveD_StackPanel. The max-number and
        /// invoice-save callbacks fill in its number and id, and SaveDPayment_Completed reads it to
        /// build the new grid row.
        /// </summary>
        HosPmInvoices _HosPmInvoices; // to deal with the hwole record at all tab innsurance opening ,,,
        /// <summary>
        /// The payment line sent to SaveDPaymentAsync. SaveDPayment_Completed reads its Pay_Type
        /// and Pay_Payment back when it updates or creates grid rows.
        /// </summary>
        HosPayment _HosPayment;

        /// <summary>
        /// Backs dg1: invoice rows keyed by PINVM_ID, with PAY_ID carried as a hidden column.
        /// </summary>
        ToolsSearch _ToolsSearch1;
        /// <summary>
        /// Backs dg2: the payment lines of the current master, keyed by PAY_ID.
        /// </summary>
        ToolsSearch _ToolsSearch2;
        /// <summary>
        /// The grid row currently being saved or removed. It is set when an edit starts and read
        /// again in the service callbacks, so it has to stay on the same row until the matching
        /// save or delete completes.
        /// </summary>
        RowDic _OneDicStringObj;

        /// <summary>
        /// Id of the saved master payment. Zero means nothing is saved yet, and grid edits and
        /// added rows then save the master first.
        /// </summary>
        decimal? _PayMId;
        /// <summary>
        /// Insurance chosen in the main filter; zero after the search dialog is cancelled. The main
        /// filter and the master use it in every mode except HosDrPay.
        /// </summary>
        decimal? _InsId;
        /// <summary>
        /// Hospital chosen in the main filter; zero after a cancel. Only HosDrPay uses it as the
        /// master party.
        /// </summary>
        decimal? _HosId;
        decimal? _DrId;
        decimal? _BankId;

        /// <summary>
        /// Insurance and hospital chosen inside the opening tab, kept apart from the main filter
        /// ids; ClearStackPanelFeilds resets both to zero.
        /// </summary>
        decimal? _InsId_StackPanel;
        decimal? _HosId_StackPanel;

        /// <summary>
        /// Set to 1 after New, while the new master has no lines, so the Save button works as
        /// Cancel. A successful line save or loading a master sets it back to 0.
        /// </summary>
        int _CancelWithNoRows;
        /// <summary>
        /// Index of the row under edit, or -1 when none; the D_DOWN update writes the lower grid at
        /// this index.
        /// </summary>
        int _RowIndex;
        int _DeletePaymentCount;

        /// <summary>
        /// One of ClinicPay, InsHosPay or HosDrPay. It also builds the permission key, so an
        /// unknown value hides no mode panels and matches none of the mode branches.
        /// </summary>
        string _PageMode;

        /// <summary>
        /// Set to 1 by a grid's TextInputStart and checked by CellEditEnded, so only an edit the
        /// user typed leads to a save.
        /// </summary>
        int _StartInput;

        /// <summary>
        /// The row's payment text before the current edit. It is put back when validation fails or
        /// the user refuses, and SumTotals D_SUB subtracts it as the old payment.
        /// </summary>
        string _PayPaymentTemp;


        /// <summary>
        /// Lower-grid row count and number of deleted lines. EnablePrivateFields compares them to
        /// decide whether the party search buttons stay open.
        /// </summary>
        int _Dg2Count;
        int _Dg2DeleteCountCount;

        /// <summary>
        /// Number of pending loads behind the busy indicator. Each starter adds one before calling
        /// Binding1 or a summation load, each finisher subtracts one, and the indicator hides only
        /// at zero.
        /// </summary>
        int _MybusyIndicatorCount;

        /// <summary>
        /// Each connector ties the opening-tab scroll viewer sv6 and panel sp6 to one grid's
        /// scrolling; Page_Loaded creates them and Page_GotFocus retries them.
        /// </summary>
        ConnectScrolls _ScrollViewConnect1;
        ConnectScrolls _ScrollViewConnect2;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Zero until the opening tab first gets focus; the date pickers are set to today only on
        /// that first visit.
        /// </summary>
        int _IsUpdatedTab6;

        /// <summary>
        /// True only during the nested SaveD_StackPanel call made after the user confirms a zero
        /// payment, so the zero check is skipped once.
        /// </summary>
        bool _ZeroPayConfirmed;

        public pgHosPayment(string vPageMode)
        {
            // The language enum is copied once, so later changes to CommonValues.Lng do not affect
            // this page's labels or filters.
            _Lng = CommonValues.Lng;
            _PageMode = vPageMode;
            InitializeComponent();

            // Permission and screen-setting key, e.g. "mnuHosClinicPay" for the clinic mode.
            _ScreenPerm = "mnuHos" + _PageMode;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions load asynchronously. LayoutRoot stays transparent (set below) until
            // GetPerm_Completed makes it visible, so controls are not shown before their
            // permission state is applied.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-setting button stays collapsed until btnSetting is clicked. Combo index 0
            // means current setting and index 1 means original setting, which
            // btnScreenSetting_Click passes on.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Copies each grid's single XAML column before anything clears the grid columns;
            // SearchTable1_Completed and SearchTable2_Completed put these copies back.
            _ArrDataGridColumn = new DataGridColumn[2];
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);
            dg2.Columns.CopyTo(_ArrDataGridColumn, 1);

            // Each helper raises its own SearchTable completion. The handlers react only to the
            // "Binding" state, which builds the columns the first time data arrives.
            _ToolsSearch1 = new ToolsSearch(1);
            _ToolsSearch1.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);

            _ToolsSearch2 = new ToolsSearch(1);
            _ToolsSearch2.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable2_Completed);


            // Every filter box shares one handler: Enter reloads the invoice grid and Down moves
            // focus to its first row.
            txtInsPContNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtInsPNatNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtInsPNameFull.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtPinvmInsuranceForm.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtPinvmAdmitionNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmDateIn_From.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmDateIn_To.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmInsPaymentDate_From.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmInsPaymentDate_To.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmDateOut_From.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            dtpPinvmDateOut_To.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtInsNameSearch.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtHosNameSearch.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtDrNameSearch.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);


            // Must run before ClearAll, because ClearAll calls Binding1 and Binding2, which rely
            // on the table names and key columns set here.
            BuildColumnInDataGrid();

            // Hides mode-specific controls and shifts the rest before the first load, so the
            // filters Binding1 reads are the visible ones.
            InitDesign();

            MyToolTips();
            MyValidation();
            TabOrder();

            // Starts with an empty master. Binding1 gets an empty party filter, so dg1 loads with
            // " AND 1=0" and shows nothing until an insurance or hospital and a doctor are chosen.
            ClearAll(true);
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Runs after permissions arrive. It applies language texts and the stored screen
            // setting, then makes the page visible again.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {

            // The combo index is passed as is: 0 saves the current layout and 1 saves the original
            // layout. Nvl turns a missing selection into 0.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        void MyValidation()
        {
            // One validator is shared by all fields. Numeric and Integer rules check format, and
            // NotNullOnSave fields are checked only when RaiseValidationError is called during a
            // save or an add.
            RENVAREX.Silverlight.Controls.CustomValidation val = new Silverlight.Controls.CustomValidation();

            txtInsNameSearch.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
            txtHosNameSearch.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
            txtDrNameSearch.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);

            // Stamps and other deductions must be numeric, because SumTotals subtracts them from
            // the payment sum.
            sp2txtPayMStamps.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp2txtPayMOther.SetValidation(val, RENVAREX.ValidationType.Numeric);

            sp3txtBankName.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
            sp3txtPayMChequNum.SetValidation(val, RENVAREX.ValidationType.Integer);
            sp3txtPayMAmount.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp3dtpPayMCollectionDate.SetValidationDtp(val, RENVAREX.ValidationType.NotNullOnSave);

            sp4dtpPayMDate.SetValidationDtp(val, RENVAREX.ValidationType.NotNullOnSave);


            // Opening-tab fields that btnAddRow_Click and CalculateStackPanelFields check before
            // an invoice row is created.
            sp6txtInsPContNum.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtInsPNatNum.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtInsPNameFull.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
            sp6txtPinvmInsuranceForm.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPinvmAdmitionNum.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPinvmTotalIns.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPinvmCarryingAmount.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPinvmNetAmount.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPayPayment.SetValidation(val, RENVAREX.ValidationType.Numeric);
            sp6txtPayDifference.SetValidation(val, RENVAREX.ValidationType.Numeric);

            sp6txtInsName.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
            sp6txtHosName.SetValidation(val, RENVAREX.ValidationType.NotNullOnSave);
        }
        void MyToolTips()
        {
            // Only the toolbar buttons get tooltips; the texts come from the shared message
            // resources.
            btnDelete.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipBtnDelete);
            btnNew.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnNew);
            btnEdit.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnEdit);
            btnSave.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.btnSave);
            btnSearch.SetValue(ToolTipService.ToolTipProperty, RENVAREXMessages.ToolTipBtnSearch);
        }
        void InitDesign()
        {
            // Clinic mode works on insurance plus doctor only, so admission number, in and out
            // dates and all hospital inputs are hidden.
            if (_PageMode == "ClinicPay")
            {
                lblPinvmAdmitionNum.Visibility = Visibility.Collapsed;
                txtPinvmAdmitionNum.Visibility = Visibility.Collapsed;

                lbldtpPinvmDateIn.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn_From.Visibility = Visibility.Collapsed;
                dtpPinvmDateIn_To.Visibility = Visibility.Collapsed;

                lbldtpPinvmDateOut.Visibility = Visibility.Collapsed;
                dtpPinvmDateOut_From.Visibility = Visibility.Collapsed;
                dtpPinvmDateOut_To.Visibility = Visibility.Collapsed;

                lblHosNameSearch.Visibility = Visibility.Collapsed;
                txtHosNameSearch.Visibility = Visibility.Collapsed;
                btnHosSearch.Visibility = Visibility.Collapsed;

                sp6spPinvmAdmitionNum.Visibility = Visibility.Collapsed;
                sp6spPinvmDateIn.Visibility = Visibility.Collapsed;
                sp6spPinvmDateOut.Visibility = Visibility.Collapsed;

                sp6spHosName.Visibility = Visibility.Collapsed;
                sp6spHosNameSearch.Visibility = Visibility.Collapsed;

                sp6spInsName.Visibility = Visibility.Collapsed;
                sp6spInsNameSearch.Visibility = Visibility.Collapsed;

                sp5HosName.Visibility = Visibility.Collapsed;


                // The remaining filter controls are moved by reducing their left margin, so they
                // close the gap left by the hidden controls.
                lblInsNameSearch.Margin = MoveComponentToRight(lblInsNameSearch.Margin, 120);
                txtInsNameSearch.Margin = MoveComponentToRight(txtInsNameSearch.Margin, 120);
                btnInsSearch.Margin = MoveComponentToRight(btnInsSearch.Margin, 120);

                lblDrNameSearch.Margin = MoveComponentToRight(lblDrNameSearch.Margin, 270);
                txtDrNameSearch.Margin = MoveComponentToRight(txtDrNameSearch.Margin, 270);
                btnDrSearch.Margin = MoveComponentToRight(btnDrSearch.Margin, 270);


                sp1.Margin = MoveComponentToRight(sp1.Margin, 120);
                sp2.Margin = MoveComponentToRight(sp2.Margin, 120);

                // Shrinks the opening panel by the widths of its hidden children, so its total
                // width matches what is visible when scrolling is tied to the grids.
                sp6.Width = sp6.Width - sp6spPinvmAdmitionNum.Width - sp6spPinvmDateIn.Width - sp6spPinvmDateOut.Width - sp6spHosName.Width - sp6spHosNameSearch.Width;
            }
            else if (_PageMode == "InsHosPay")
            {
                // Insurance-to-hospital mode has no insurance form or form date, and it hides the
                // stamps panel sp2 and the bank panel sp3, so this mode keeps no bank or cheque
                // data.
                lblPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                txtPinvmInsuranceForm.Visibility = Visibility.Collapsed;

                lblPinvmInsPaymentDate.Visibility = Visibility.Collapsed;
                dtpPinvmInsPaymentDate_From.Visibility = Visibility.Collapsed;
                dtpPinvmInsPaymentDate_To.Visibility = Visibility.Collapsed;

                sp5HosName.Visibility = Visibility.Collapsed;

                sp2.Visibility = Visibility.Collapsed;
                sp3.Visibility = Visibility.Collapsed;

                sp6spPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                sp6spPinvmInsPaymentDate.Visibility = Visibility.Collapsed;

                sp6spInsName.Visibility = Visibility.Collapsed;
                sp6spInsNameSearch.Visibility = Visibility.Collapsed;

                // Removes the widths of the panels hidden in this mode from sp6, as in the clinic
                // branch.
                sp6.Width = sp6.Width - sp6spPinvmInsuranceForm.Width - sp6spPinvmInsPaymentDate.Width - sp6spInsName.Width - sp6spInsNameSearch.Width;
            }
            else if (_PageMode == "HosDrPay")
            {

                // Hospital-to-doctor mode keys the master on the hospital. The insurance label and
                // stamps panel are hidden, but the bank panel stays, and each added row picks its
                // own insurance in the opening tab.
                lblPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                txtPinvmInsuranceForm.Visibility = Visibility.Collapsed;

                lblPinvmInsPaymentDate.Visibility = Visibility.Collapsed;
                dtpPinvmInsPaymentDate_From.Visibility = Visibility.Collapsed;
                dtpPinvmInsPaymentDate_To.Visibility = Visibility.Collapsed;

                sp5InsName.Visibility = Visibility.Collapsed;

                sp2.Visibility = Visibility.Collapsed;


                sp6spPinvmInsuranceForm.Visibility = Visibility.Collapsed;
                sp6spPinvmInsPaymentDate.Visibility = Visibility.Collapsed;

                sp6spHosName.Visibility = Visibility.Collapsed;
                sp6spHosNameSearch.Visibility = Visibility.Collapsed;

                sp6.Width = sp6.Width - sp6spPinvmInsuranceForm.Width - sp6spPinvmInsPaymentDate.Width - sp6spHosName.Width - sp6spHosNameSearch.Width;
            }

        }

        Thickness MoveComponentToRight(Thickness vThickness, double vRight)
        {
            // Returns a copy of the thickness with only Left reduced; e.g. Left 300 with vRight
            // 120 gives Left 180, while Top, Right and Bottom are unchanged.
            return new Thickness(vThickness.Left - vRight, vThickness.Top, vThickness.Right, vThickness.Bottom);
        }
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Created on Loaded so the grids and panel exist in the visual tree; the connection
            // can still fail if the layout is not ready yet.
            _ScrollViewConnect1 = new ConnectScrolls(sv6, dg1, sp6);
            _ScrollViewConnect2 = new ConnectScrolls(sv6, dg2, sp6);
        }
        void Page_GotFocus(object sender, RoutedEventArgs e)
        {
            //try to connect again if not connected as may be stack paanel larger than data grid
            if (_ScrollViewConnect1.IsConnected == false)
            {
                // Forces a layout pass before retrying, so a connector that failed on Loaded can
                // measure its grid and panel.
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect1.ConnectScroll();
            }
            if (_ScrollViewConnect2.IsConnected == false)
            {
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect2.ConnectScroll();
            }
        }




        void btnInsSearchMain_Click(object sender, RoutedEventArgs e)
        {
            // The main filter search reloads dg1 when it closes; the opening-tab search
            // (StackPanelSearch) does not.
            SearchIns("MainSearch");
        }
        void SearchIns(string vCallingFrom)
        {
            List<SearchColumnInfo> SearchColumnInfos = new List<SearchColumnInfo>();

            //Search Columns
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "INS_ID", ColWidth = 0 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 20 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "INS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchOneColumn = new Silverlight.Controls.ChildWindow1();
            // Searches the INSURANCES table with no extra where clause; the returned dictionary
            // holds both name columns and the id.
            var SearchOneColumn = new Search.SearchLargeData("INSURANCES", "NAME", "INS_ID", SearchColumnInfos, "");
                SearchOneColumn.ChildWindowHosted = frmSearchOneColumn;

                frmSearchOneColumn.rootGrid.Children.Add(SearchOneColumn);
                frmSearchOneColumn.Width = 400;
                frmSearchOneColumn.Height = 400;

                frmSearchOneColumn.Title = RENVAREXMessages.InsuranceSearch;

                // The caller decides which close handler is attached; any other value attaches
                // none, so the selection would be dropped.
                if (vCallingFrom == "MainSearch")
                {
                    SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedInsMainSearch);
                }
                else if (vCallingFrom == "StackPanelSearch")
                {
                    SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedInsStackPanelSearch);
                }
                frmSearchOneColumn.Show();


        }
        void frmSearchOneColumn_ClosedInsMainSearch(object sender, EventArgs e)
        {
            // A cancelled dialog resets the id to 0 and clears the name. Binding1 then finds an
            // empty party name and loads an empty grid.
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                _InsId = ToolsShare.Nvl(ch.ReValueDic["INS_ID"], 0m);
                txtInsNameSearch.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");

                if (_PageMode != "HosDrPay")
                {
                    // The master header label shows the insurance only in modes where the
                    // insurance is the master party.
                    sp5lblInsName.Content = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");
                }
            }
            else
            {
                _InsId = 0;
                txtInsNameSearch.Text = "";
                if (_PageMode != "HosDrPay")
                {
                    sp5lblInsName.Content = "";
                }
            }

            //********* getting data from service to the grid **************
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            // The counter goes up before Binding1 because Binding1 always subtracts one at its
            // end; this keeps the busy indicator balanced.
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }
        }

        void frmSearchOneColumn_ClosedInsStackPanelSearch(object sender, EventArgs e)
        {
            // Sets only the opening-tab insurance used by the next added row in HosDrPay; the grid
            // is not reloaded.
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                _InsId_StackPanel = ToolsShare.Nvl(ch.ReValueDic["INS_ID"], 0m);
                sp6txtInsName.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");
            }
            else
            {
                _InsId_StackPanel = 0;
                sp6txtInsName.Text = "";
            }


        }


        void btnHosSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the hospital search for the main filter, which reloads dg1 when it closes.
            SearchHos("MainSearch");
        }
        void SearchHos(string vCallingFrom)
        {
            List<SearchColumnInfo> SearchColumnInfos = new List<SearchColumnInfo>();

            //Search Columns
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "HOS_ID", ColWidth = 0 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 20 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "HOS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "المستشفى", ColHeaderE = "Hospital", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchOneColumn = new Silverlight.Controls.ChildWindow1();
            // Same dialog layout as the insurance search, over HOSPITALS, with a single-space
            // where clause.
            var SearchOneColumn = new Search.SearchLargeData("HOSPITALS", "NAME", "HOS_ID", SearchColumnInfos, " ");
                SearchOneColumn.ChildWindowHosted = frmSearchOneColumn;

                frmSearchOneColumn.rootGrid.Children.Add(SearchOneColumn);
                frmSearchOneColumn.Width = 400;
                frmSearchOneColumn.Height = 400;

                frmSearchOneColumn.Title = RENVAREXMessages.HospitalsSearch;
            
                if (vCallingFrom == "MainSearch")
                {
                    SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedHospitalMainSearch);
                }
                else if (vCallingFrom == "StackPanelSearch")
                {
                    SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedHospitalStackPanelSearch);
                }
                frmSearchOneColumn.Show();


        }
        void frmSearchOneColumn_ClosedHospitalMainSearch(object sender, EventArgs e)
        {
            // Works like the insurance close handler, but the header label is set only in
            // HosDrPay, where the hospital is the master party.
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                _HosId = ToolsShare.Nvl(ch.ReValueDic["HOS_ID"], 0m);
                txtHosNameSearch.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");

                if (_PageMode == "HosDrPay")
                {
                    sp5lblHosName.Content = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");
                }
            }
            else
            {
                _HosId = 0;
                txtHosNameSearch.Text = "";

                if (_PageMode == "HosDrPay")
                {
                    sp5lblHosName.Content = "";
                }
            }


            //********* getting data from service to the grid **************
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }

        }
        void frmSearchOneColumn_ClosedHospitalStackPanelSearch(object sender, EventArgs e)
        {
            // Sets the hospital used for added rows in InsHosPay; a cancel clears it to 0 and
            // leaves the grid as it is.
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                _HosId_StackPanel = ToolsShare.Nvl(ch.ReValueDic["HOS_ID"], 0m);
                sp6txtHosName.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "HOS_NAME_A" : "HOS_NAME_E"], "");
            }
            else
            {
                _HosId_StackPanel = 0;
                sp6txtHosName.Text = "";
            }


        }



        void btnDrSearch_Click(object sender, RoutedEventArgs e)
        {
            // The doctor is part of the master filter in every mode, so closing this search always
            // reloads dg1.
            List<SearchColumnInfo> SearchColumnInfos = new List<SearchColumnInfo>();

            //Search Columns
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "DR_ID", ColWidth = 0 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 20 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الطبيب", ColHeaderE = "Doctor", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchOneColumn = new Silverlight.Controls.ChildWindow1();
             var SearchOneColumn = new Search.SearchLargeData("DOCTORS", "NAME", "DR_ID", SearchColumnInfos, " ");
                SearchOneColumn.ChildWindowHosted = frmSearchOneColumn;

                frmSearchOneColumn.rootGrid.Children.Add(SearchOneColumn);
                frmSearchOneColumn.Width = 400;
                frmSearchOneColumn.Height = 400;

                frmSearchOneColumn.Title = RENVAREXMessages.DoctorsSearch;

                SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedDoctor);
                frmSearchOneColumn.Show();

        }
        void frmSearchOneColumn_ClosedDoctor(object sender, EventArgs e)
        {
            // The doctor id is always copied to both the filter box and the master header; a
            // cancel resets it to 0 and leaves both empty.
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                _DrId = ToolsShare.Nvl(ch.ReValueDic["DR_ID"], 0m);
                txtDrNameSearch.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "DR_NAME_A" : "DR_NAME_E"], "");

                sp5lblDrName.Content = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "DR_NAME_A" : "DR_NAME_E"], "");
            }
            else
            {
                _DrId = 0;
                txtDrNameSearch.Text = "";

                sp5lblDrName.Content = "";
            }


            //********* getting data from service to the grid **************
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }

        }
        void sp3btnBankSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> SearchColumnInfos = new List<SearchColumnInfo>();

            //Search Columns
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "BANK_ID", ColWidth = 0 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 20 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "BANK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "البنك", ColHeaderE = "Bank", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchOneColumn = new Silverlight.Controls.ChildWindow1();
            // Banks are searched in the GEN_REF source under BANKS; only the cheque panel uses the
            // chosen bank, and no reload follows.
            var SearchOneColumn = new Search.SearchLargeData("GEN_REF", "BANKS", "BANK_ID", SearchColumnInfos, " ");
                SearchOneColumn.ChildWindowHosted = frmSearchOneColumn;

                frmSearchOneColumn.rootGrid.Children.Add(SearchOneColumn);
                frmSearchOneColumn.Width = 400;
                frmSearchOneColumn.Height = 400;

                frmSearchOneColumn.Title = RENVAREXMessages.BanksSearch;

                SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedBank);
                frmSearchOneColumn.Show();

        }
        void frmSearchOneColumn_ClosedBank(object sender, EventArgs e)
        {
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                // Stored for SaveM, which sends it as Bank_Id except in InsHosPay, where the bank
                // is always 0.
                _BankId = ToolsShare.Nvl(ch.ReValueDic["BANK_ID"], 0m);
                sp3txtBankName.Text = ToolsShare.Nvl(ch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "BANK_NAME_A" : "BANK_NAME_E"], "");
            }
            else
            {
                _BankId = 0;
                sp3txtBankName.Text = "";
            }
        }
        void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Resets the page and reloads both grids. The next number then arrives through
            // GetMaxNumPayment_Completed, which finds no state and switches the fields into edit
            // mode.
            ClearAll(true);


            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            serviceObj.GetMaxNumPaymentCompleted += new EventHandler<GetMaxNumPaymentCompletedEventArgs>(GetMaxNumPayment_Completed);
            serviceObj.GetMaxNumPaymentAsync();

            // Until the first line is saved, the Save button shows Cancel and btnSave_Click just
            // leaves edit mode without saving.
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Cancel;

        }
        void GetMaxNumPayment_Completed(object sender, GetMaxNumPaymentCompletedEventArgs e)
        {
            // Serves two callers: New, with no state, shows the number and enables editing; a
            // "SaveM" state comes from a retried master save, and the number is put on the master
            // before saving again.
            string CompleteResult = Tools.IsErrorEntity(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }

            sp4txtPayMNum.Text = ToolsShare.Nvl(e.Result, "");

            if (ToolsShare.Nvl(e.UserState, "") == "SaveM")
            {
                // The same UserState is passed on, so the repeated save ends in the matching
                // SaveMPayment_Completed branch.
                _HosPaymentMain.Pay_M_Num = ToolsShare.Nvl(e.Result, 0);


                svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                serviceObj.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
                serviceObj.SaveMPaymentAsync(_HosPaymentMain, e.UserState);
            }
            else
            {
                EnableFields(true);
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Edit mode and browse mode are opposites: fields and Save follow the flag, while New,
        /// Edit, Delete and Search get its inverse, so only one set can be used at a time.
        /// </summary>
        void EnableFields(bool vIsEnabled)
        {
            sp4dtpPayMDate.IsEnabled = vIsEnabled;
            sp2txtPayMStamps.IsEnabled = vIsEnabled;
            sp2txtPayMOther.IsEnabled = vIsEnabled;
            sp3txtBankName.IsEnabled = vIsEnabled;
            sp3btnBankSearch.IsEnabled = vIsEnabled;
            sp3txtPayMChequNum.IsEnabled = vIsEnabled;
            sp3txtPayMAmount.IsEnabled = vIsEnabled;
            sp3dtpPayMCollectionDate.IsEnabled = vIsEnabled;
            btnAddRow.IsEnabled = vIsEnabled;

            sp6txtInsPContNum.IsEnabled = vIsEnabled;
            sp6txtInsPNatNum.IsEnabled = vIsEnabled;
            sp6txtInsPNameFull.IsEnabled = vIsEnabled;
            sp6txtPinvmInsuranceForm.IsEnabled = vIsEnabled;
            sp6dtpPinvmInsPaymentDate.IsEnabled = vIsEnabled;
            sp6txtPinvmAdmitionNum.IsEnabled = vIsEnabled;
            sp6dtpPinvmDateIn.IsEnabled = vIsEnabled;
            sp6dtpPinvmDateOut.IsEnabled = vIsEnabled;
            sp6txtPinvmTotalIns.IsEnabled = vIsEnabled;
            sp6txtPinvmCarryingAmount.IsEnabled = vIsEnabled;
            sp6txtPinvmNetAmount.IsEnabled = vIsEnabled;
            sp6txtPayPayment.IsEnabled = vIsEnabled;
            sp6txtPayDifference.IsEnabled = vIsEnabled;
            sp6btnInsNameSearch.IsEnabled = vIsEnabled;
            sp6btnHosNameSearch.IsEnabled = vIsEnabled;



            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;


        }
        void EnablePrivateFields()
        {
            // The party search buttons stay open while the lower grid has no effective lines. Once
            // it has lines, the master's party and doctor are locked; e.g. 2 rows and 0 deletions
            // give 2, so they lock.
            _Dg2Count = _ToolsSearch2.asyncVirtualC.Count;
            if (_Dg2Count - _Dg2DeleteCountCount == 0)
            {
                btnInsSearch.IsEnabled = true;
                btnHosSearch.IsEnabled = true;
                btnDrSearch.IsEnabled = true;
            }
            else
            {
                // In HosDrPay the hospital is the locked party and insurance stays selectable; in
                // the other modes insurance and hospital are swapped.
                btnInsSearch.IsEnabled = _PageMode != "HosDrPay" ? false : true;
                btnHosSearch.IsEnabled = _PageMode == "HosDrPay" ? false : true;
                btnDrSearch.IsEnabled = false;
            }

        }
        void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Editing needs a master with an id, which exists only after a load or a successful
            // save.
            if (ToolsShare.Nvl(_HosPaymentMain.Pay_M_Id, 0m) != 0)
            {
                EnableFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);
            }
        }
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // In Cancel mode nothing is sent; the page just returns to browse mode and the button
            // goes back to Save.
            if (_CancelWithNoRows == 1)
            {
                EnableFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = RENVAREXMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                // Flag 1 marks the master as completed. Row-level saves pass flag 0 instead, so
                // later line changes first reset the flag on the server.
                _HosPaymentMain.Pay_M_Saved_Flag = 1;
                SaveM("SaveM");
            }
        }
        void SaveM(string vUserState)
        {
            // Clears earlier errors so that HasDisplayedErrors below reflects only this save's
            // checks.
            validationSummary.Errors.Clear();

            // Only the master party used in this mode is required: insurance in ClinicPay and
            // InsHosPay, hospital in HosDrPay.
            if (_PageMode != "HosDrPay")
            {
                txtInsNameSearch.RaiseValidationError();
            }
            else
            {
                txtHosNameSearch.RaiseValidationError();
            }
            txtDrNameSearch.RaiseValidationError();
            sp4dtpPayMDate.RaiseValidationErrorDtp();

            // Stamps and bank fields are checked only when their panels are visible in the current
            // mode.
            if (sp2.Visibility == Visibility.Visible)
            {
                sp2txtPayMStamps.RaiseValidationError();
                sp2txtPayMOther.RaiseValidationError();
            }
            if (sp3.Visibility == Visibility.Visible)
            {
                sp3txtBankName.RaiseValidationError();
                sp3txtPayMChequNum.RaiseValidationError();
                sp3txtPayMAmount.RaiseValidationError();
                sp3dtpPayMCollectionDate.RaiseValidationErrorDtp();
            }

            if (validationSummary.HasDisplayedErrors)
            {
                // When a grid edit started this save (D_UP), the row's old payment is put back so
                // the grid does not keep a value that was never saved.
                if (vUserState == "D_UP")
                {
                    _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                    _PayPaymentTemp = "";
                }
                return;
            }

            // A zero id tells the service to insert a new master; a non-zero id updates the
            // existing one.
            _HosPaymentMain.Pay_M_Id = ToolsShare.Nvl(_PayMId, 0m);

            // Only one party id is kept for each mode; the other is always sent as 0.
            if (_PageMode != "HosDrPay")
            {
                _HosPaymentMain.Ins_Id = ToolsShare.Nvl(_InsId, 0m);
            }
            else
            {
                _HosPaymentMain.Ins_Id = 0;
            }
            if (_PageMode == "HosDrPay")
            {
                _HosPaymentMain.Hos_Id = ToolsShare.Nvl(_HosId, 0m);
            }
            else
            {
                _HosPaymentMain.Hos_Id = 0;
            }

            _HosPaymentMain.Dr_Id = ToolsShare.Nvl(_DrId, 0m);

            if (_PageMode != "InsHosPay")
            {
                _HosPaymentMain.Bank_Id = ToolsShare.Nvl(_BankId, 0m);
            }
            else
            {
                _HosPaymentMain.Bank_Id = 0;
            }

            // The number comes from the text box filled by GetMaxNumPayment; empty text becomes 0.
            _HosPaymentMain.Pay_M_Num = ToolsShare.Nvl(sp4txtPayMNum.Text, 0);
            _HosPaymentMain.Pay_M_Date = ToolsShare.Date_To_Char(sp4dtpPayMDate.Text);
            // Cheque data is copied only in modes that show the bank panel; in InsHosPay these
            // master fields keep their previous values.
            if (_PageMode != "InsHosPay")
            {
                _HosPaymentMain.Pay_M_Chequ_Num = ToolsShare.Nvl(sp3txtPayMChequNum.Text, 0);
                _HosPaymentMain.Pay_M_Collection_Date = ToolsShare.Date_To_Char(sp3dtpPayMCollectionDate.Text);
                _HosPaymentMain.Pay_M_Amount = ToolsShare.Nvl(sp3txtPayMAmount.Text, 0.0);
            }

            // The sums are taken from the summary boxes that SumTotals and GetSummationPayment
            // keep up to date, not recomputed from the grids.
            _HosPaymentMain.Pay_M_Sum_Total_Ins = ToolsShare.Nvl(sp1txtPayMSumTotalIns.Text, 0.0);
            _HosPaymentMain.Pay_M_Sum_Carrying_Amount = ToolsShare.Nvl(sp1txtPayMSumCarryingAmount.Text, 0.0);
            _HosPaymentMain.Pay_M_Sum_Net_Amount = ToolsShare.Nvl(sp1txtPayMSumNetAmount.Text, 0.0);
            _HosPaymentMain.Pay_M_Sum_Payment = ToolsShare.Nvl(sp1txtPayMSumPayment.Text, 0.0);
            _HosPaymentMain.Pay_M_Sum_Difference = ToolsShare.Nvl(sp1txtPayMSumDifference.Text, 0.0);

            // Stamps, other deductions and total payment exist only in the clinic layout.
            if (_PageMode == "ClinicPay")
            {
                _HosPaymentMain.Pay_M_Stamps = ToolsShare.Nvl(sp2txtPayMStamps.Text, 0.0);
                _HosPaymentMain.Pay_M_Other = ToolsShare.Nvl(sp2txtPayMOther.Text, 0.0);
                _HosPaymentMain.Pay_M_Total_Payment = ToolsShare.Nvl(sp2txtPayMTotalPayment.Text, 0.0);
            }

            // Example: InsHosPay gives type 2, which btnSearch_Click later uses in its PAY_M_TYPE
            // filter.
            _HosPaymentMain.Pay_M_Type = _PageMode == "ClinicPay" ? 1 : (_PageMode == "InsHosPay" ? 2 : 3); // 1:clinic 2:Ins, HosDr(Hos then Dr);


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // The UserState is carried through the save, so the callback knows whether to stop
            // (SaveM) or go on to save a line (D_UP or D_StackPanel).
            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            serviceObj.SaveMPaymentCompleted += new EventHandler<SaveMPaymentCompletedEventArgs>(SaveMPayment_Completed);
            serviceObj.SaveMPaymentAsync(_HosPaymentMain, vUserState);
        }
        void SaveMPayment_Completed(object sender, SaveMPaymentCompletedEventArgs e)
        {
            // -999 gets no error check and leads to a retry: a fresh payment number is fetched and
            // the master is saved again through GetMaxNumPayment_Completed.
            const int _CANCEL_SERVER_CODE = -999;
            if (e.Result != _CANCEL_SERVER_CODE)
            {
                string CompleteResult = Tools.IsErrorEntity(e.Result);
                if (CompleteResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(CompleteResult);
                    return;
                }
            }
            if (e.Result == _CANCEL_SERVER_CODE)
            {
                svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                serviceObj.GetMaxNumPaymentCompleted += new EventHandler<GetMaxNumPaymentCompletedEventArgs>(GetMaxNumPayment_Completed);
                // The retry always passes "SaveM", so it finishes through the plain master-save
                // branch.
                serviceObj.GetMaxNumPaymentAsync("SaveM");
            }
            else
            {

                // Any other result is the master id, stored in the record and in _PayMId so that
                // later line saves and filters refer to it.
                _HosPaymentMain.Pay_M_Id = e.Result;
                _PayMId = e.Result;

                switch (ToolsShare.Nvl(e.UserState, ""))
                {
                    // A full save marks the master as completed and returns to browse mode.
                    case "SaveM":
                        lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "مكتمل" : "completed";
                        EnableFields(false);
                        MybusyIndicator.IsBusy = false;
                        break;
                    // The master was only saved so a line could be attached, so the chain goes on
                    // with the pending line save.
                    case "D_UP":
                        SaveD("D_UP");
                        break;
                    case "D_StackPanel":
                        SaveD_StackPanel();
                        break;
                }
            }
        }
        void ClearAll(bool vBinding2AndBinding1)
        {
            // Resets every piece of per-master state, including the deleted-entities list and the
            // row index, so nothing from the previous master leaks into the next save.
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _HosPaymentMain = new HosPaymentMain();
            _PayMId = 0;
            _BankId = 0;

            // -1 marks that no grid row is being edited.
            _RowIndex = -1;
            _DeletePaymentCount = 0;

            _StartInput = 0;
            _PayPaymentTemp = "";

            _Dg2Count = 0;
            _Dg2DeleteCountCount = 0;

            //clear control sta
            rdbAll.IsChecked = true;
            rdbNotPay.IsChecked = false;

            sp4txtPayMNum.Text = "";
            sp4dtpPayMDate.SelectedDate = DateTime.Today;
            // Every amount box is reset to a formatted zero, so the Nvl parsing in SumTotals
            // always finds a number.
            sp1txtPayMSumTotalIns.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtPayMSumCarryingAmount.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtPayMSumNetAmount.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtPayMSumPayment.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtPayMSumDifference.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtPayMStamps.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtPayMOther.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtPayMTotalPayment.Text = 0.ToString(CommonValues.DigitFormat);
            sp3txtBankName.Text = "";
            sp3txtPayMChequNum.Text = "";
            sp3txtPayMAmount.Text = 0.ToString(CommonValues.DigitFormat);
            sp3dtpPayMCollectionDate.SelectedDate = DateTime.Today;
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";

            // Also resets the opening-tab ids and fields.
            ClearStackPanelFeilds();

            // False is passed when a searched master is about to be loaded; GetMPayment_Completed
            // then runs the bindings after it has set the party filters.
            if (vBinding2AndBinding1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    Binding1();
                }
                Binding2();
            }
        }


        void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Deleting needs a saved master; a new unsaved one has nothing on the server.
            if (ToolsShare.Nvl(_PayMId, 0m) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }

            var messageBox = new MessageBoxPopUp();
            // The work runs in the popup's Closed handler, and only a Yes (DialogResult true) goes
            // on; No and Cancel do nothing.
            EventHandler OnClosedMyMessageBoxPopUp = (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();

                    if (ToolsShare.Nvl(_HosPaymentMain.Pay_M_Id, 0m) != 0)
                    {
                        DeletedEntityInfo D = new DeletedEntityInfo();
                        // DALL removes all lines of the master and M removes the master itself;
                        // both are keyed by Pay_M_Id, lines first.
                        D.EntityName = "DALL";
                        D.ColumnName = "Pay_M_Id";
                        D.ColumnData = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(D);


                        DeletedEntityInfo M = new DeletedEntityInfo();
                        M.EntityName = "M";
                        M.ColumnName = "Pay_M_Id";
                        M.ColumnData = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Id, 0m);
                        _obsDeletedEntitiesInfo.Add(M);
                    }

                    if (_obsDeletedEntitiesInfo.Count != 0)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                        serviceObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                        // The master type is sent with the request, and the "M" state makes
                        // DeletePayment_Completed reset the page.
                        serviceObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, ToolsShare.Nvl(_HosPaymentMain.Pay_M_Type, 0), "M");

                    }
                    else
                    {
                        ClearAll(true);
                        EnableFields(false);
                    }
                }
            };
            messageBox.Closed += OnClosedMyMessageBoxPopUp;
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        void DeletePayment_Completed(object sender, DeletePaymentCompletedEventArgs e)
        {
            // Handles both the line delete (D) and the master delete (M), told apart by the user
            // state.
            string CompleteResult = Tools.IsErrorEntity(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }

            switch (ToolsShare.Nvl(e.UserState, "").ToUpper())
            {
                case "D":
                    // Removes the lower-grid row at the current selection, so the selection must
                    // still be the removed line when the delete returns.
                    _ToolsSearch2.asyncVirtualC.RemoveAt(dg2.SelectedIndex);
                    _Dg2DeleteCountCount++;
                    EnablePrivateFields();

                    _RowIndex = -1;
                    // _RowIndex is reset first; D_SUB then takes the row's amounts out of the
                    // totals, using _PayPaymentTemp as the old payment.
                    SumTotals("D_SUB");
                    // The row goes back to unpaid values: payment equal to the net amount and
                    // difference zero.
                    _OneDicStringObj["my_PAY_PAYMENT"] = _OneDicStringObj["PINVM_NET_AMOUNT"];
                    _OneDicStringObj["my_PAY_DIFFERENCE"] = 0.0;

                    //- update the upper dic with payment = net amount
                    int i = 0;
                    foreach (RowDic r in _ToolsSearch1.asyncVirtualC)
                    {
                        _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                        if (ToolsShare.Nvl(r["PAY_ID"], 0m) == ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m))
                        {
                            // A zero result puts the upper-grid row back with PAY_ID 0, so it
                            // shows as unpaid and can be paid again. A non-zero result removes the
                            // row from the upper grid.
                            if (ToolsShare.Nvl(e.Result, 0m) == 0)
                            {
                                _OneDicStringObj["PAY_ID"] = 0m;
                                _ToolsSearch1.asyncVirtualC[i] = _OneDicStringObj;
                                _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                            }
                            else
                            {
                                _ToolsSearch1.asyncVirtualC.RemoveAt(i);
                            }
                            break;
                        }
                        i++;
                    }

                    break;
                case "M":
                    // After the master is deleted the page goes back to a new empty master in
                    // browse mode.
                    ClearAll(true);
                    EnableFields(false);
                    break;
            }
            MybusyIndicator.IsBusy = false;
        }

        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> SearchColumnInfos = new List<SearchColumnInfo>();

            //Search Columns
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "PAY_M_ID", ColWidth = 0 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 30 });
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "PAY_M_NUM", ColNameE = "PAY_M_NUM", ColHeaderA = "رقم التسديد", ColHeaderE = "Payment num", SearchMode = SearchMode.Number, ColWidth = 100, IsSerchable = true });
            // Cheque and bank columns are searchable only in modes that record them.
            if (_PageMode != "InsHosPay")
            {
                SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "PAY_M_CHEQU_NUM", ColNameE = "PAY_M_CHEQU_NUM", ColHeaderA = "رقم الشك", ColHeaderE = "Chequ num", SearchMode = SearchMode.Number, ColWidth = 100, IsSerchable = true });
                SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "BANK_NAME_A", ColNameE = "BANK_NAME_E", ColHeaderA = "البنك", ColHeaderE = "Bank", SearchMode = SearchMode.Text, ColWidth = 150, IsSerchable = true });
            }
            SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "PAY_M_DATE", ColWidth = 120, ColHeaderA = "تاريخ التسديد", ColHeaderE = "Payment date", SearchMode = SearchMode.Date, IsSerchable = true });
            if (_PageMode == "HosDrPay")
            {
                SearchColumnInfos.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "شركة التأمين", ColHeaderE = "Ins Name", SearchMode = SearchMode.Text, ColWidth = 150, IsSerchable = true });
            }

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchOneColumn = new Silverlight.Controls.ChildWindow1();
            // The where clause keeps the search to masters of this page's type; e.g. ClinicPay
            // gives "PAY_M_TYPE = 1".
            var SearchOneColumn = new Search.SearchLargeData("HOS_PAYMENT_MAIN_V", "ALL", "PAY_M_ID", SearchColumnInfos, "PAY_M_TYPE = " + (_PageMode == "ClinicPay" ? 1 : (_PageMode == "InsHosPay" ? 2 : 3)));
                SearchOneColumn.ChildWindowHosted = frmSearchOneColumn;

                frmSearchOneColumn.rootGrid.Children.Add(SearchOneColumn);
                frmSearchOneColumn.Width = 680;
                frmSearchOneColumn.Height = 400;

                frmSearchOneColumn.Title = RENVAREXMessages.PaymentSearch;

                SearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedPayM);
                frmSearchOneColumn.Show();

        }
        void frmSearchOneColumn_ClosedPayM(object sender, EventArgs e)
        {
            SearchBasic ch = sender as SearchBasic;

            if (ch.DialogResult == true)
            {
                // The page is reset without reloading, because the bindings must wait until the
                // loaded master has set its party and doctor ids.
                ClearAll(false);

                _PayMId = ToolsShare.Nvl(ch.ReValueDic["PAY_M_ID"], 0m);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // Two requests start at once, each adding one to the busy counter. E.g. 0 goes to
                // 2; GetMPayment_Completed raises it to 3, its Binding1 lowers it to 2 and its own
                // end to 1; GetSummationPayment_Completed brings it to 0 and hides the indicator.
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                    serviceObj.GetMPaymentCompleted += new EventHandler<GetMPaymentCompletedEventArgs>(GetMPayment_Completed);
                    serviceObj.GetMPaymentAsync(ToolsShare.Nvl(ch.ReValueDic["PAY_M_ID"], 0m));
                }

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                    serviceObj.GetSummationPaymentCompleted += new EventHandler<GetSummationPaymentCompletedEventArgs>(GetSummationPayment_Completed);
                    serviceObj.GetSummationPaymentAsync(_PayMId);
                }
            }
        }
        void GetMPayment_Completed(object sender, GetMPaymentCompletedEventArgs e)
        {
            // The generic check validates the returned entity; on error the indicator is hidden
            // and the page keeps its cleared state.
            string CompleteResult = Tools.IsErrorEntity<HosPaymentMain>(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }


            _HosPaymentMain = new HosPaymentMain();
            _HosPaymentMain = e.Result;

            // The party ids are copied back from the loaded master, so Binding1 rebuilds the same
            // invoice filter that was used when it was saved.
            if (_PageMode != "HosDrPay")
            {
                _InsId = ToolsShare.Nvl(_HosPaymentMain.Ins_Id, 0m);
                sp5lblInsName.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosInsurances.Ins_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosInsurances.Ins_Name_E, "");
                txtInsNameSearch.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosInsurances.Ins_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosInsurances.Ins_Name_E, "");
            }
            if (_PageMode == "HosDrPay")
            {
                _HosId = ToolsShare.Nvl(_HosPaymentMain.Hos_Id, 0m);
                sp5lblHosName.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosHospitals.Hos_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosHospitals.Hos_Name_E, "");
                txtHosNameSearch.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosHospitals.Hos_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosHospitals.Hos_Name_E, "");
            }
            _DrId = ToolsShare.Nvl(_HosPaymentMain.Dr_Id, 0m);
            sp5lblDrName.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosDoctors.Dr_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosDoctors.Dr_Name_E, "");                                                                       
            txtDrNameSearch.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.HosDoctors.Dr_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.HosDoctors.Dr_Name_E, "");

            // Amounts are shown with the shared digit format; missing values are shown as 0.
            sp4txtPayMNum.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Num, "");
            sp4dtpPayMDate.Text = Tools.Char_To_Date(_HosPaymentMain.Pay_M_Date);
            sp2txtPayMStamps.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Stamps, 0.0).ToString(CommonValues.DigitFormat);
            sp2txtPayMTotalPayment.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Total_Payment, 0.0).ToString(CommonValues.DigitFormat);
            sp2txtPayMOther.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Other, 0.0).ToString(CommonValues.DigitFormat);

            // Bank and cheque fields are filled only in modes that show them.
            if (_PageMode != "InsHosPay")
            {
                sp3txtBankName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_HosPaymentMain.GenBanks.Bank_Name_A, "") : ToolsShare.Nvl(_HosPaymentMain.GenBanks.Bank_Name_E, "");                                                                                          
                sp3txtPayMChequNum.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Chequ_Num, "");
                sp3txtPayMAmount.Text = ToolsShare.Nvl(_HosPaymentMain.Pay_M_Amount, 0.0).ToString(CommonValues.DigitFormat);
                sp3dtpPayMCollectionDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_HosPaymentMain.Pay_M_Collection_Date, ""));
            }
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(_HosPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل") : (ToolsShare.Nvl(_HosPaymentMain.Pay_M_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted");


            // A loaded master already has an id, so Save must save, not cancel.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = RENVAREXMessages.Save;

            // Adds one for Binding1, which subtracts it again; the subtraction below finishes this
            // callback's own load.
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }

            Binding2();

            // Locks the party searches if the master already has lines.
            EnablePrivateFields();

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        void GetSummationPayment_Completed(object sender, GetSummationPaymentCompletedEventArgs e)
        {
            string CompleteResult = Tools.IsErrorEntity(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }


            // The four sums come from the service; the difference is worked out here as net minus
            // payment, e.g. 1000.00 - 750.00 = 250.00.
            sp1txtPayMSumTotalIns.Text = ToolsShare.Nvl(e.Result["PINVM_TOTAL_INS_SUM"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtPayMSumCarryingAmount.Text = ToolsShare.Nvl(e.Result["PINVM_CARRYING_AMOUNT_SUM"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtPayMSumNetAmount.Text = ToolsShare.Nvl(e.Result["PINVM_NET_AMOUNT_SUM"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtPayMSumPayment.Text = ToolsShare.Nvl(e.Result["PAY_PAYMENT_SUM"], 0.0).ToString(CommonValues.DigitFormat);

            sp1txtPayMSumDifference.Text = (ToolsShare.Nvl(sp1txtPayMSumNetAmount.Text, 0.0) - ToolsShare.Nvl(sp1txtPayMSumPayment.Text, 0.0)).ToString(CommonValues.DigitFormat);


            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        void dg1btnTransferDownDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Takes the selected upper-grid row and keeps its current payment text, so it can be
            // put back if the save is refused or fails.
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;
            _PayPaymentTemp = ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], "");

            // An enabled Edit button means the page is in browse mode. Focus goes to Edit instead
            // of saving, and _RowIndex is left as it was.
            if (btnEdit.IsEnabled)
            {
                btnEdit.Focus();
                return;
            }

            _RowIndex = dg1.SelectedIndex;

            // With no master yet, the master is saved first with flag 0, and its completion goes
            // on to SaveD("D_UP").
            if (ToolsShare.Nvl(_PayMId, 0m) == 0)
            {
                _HosPaymentMain.Pay_M_Saved_Flag = 0;
                SaveM("D_UP");
            }
            else
            {
                SaveD("D_UP");
            }
        }
        void SaveD(string vUserState)
        {
            // Rows still loading or marked deleted in the virtual collection cannot be saved; the
            // old payment is put back.
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
            {
                _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                _PayPaymentTemp = "";
                return;
            }

            // A zero payment must be confirmed. Yes goes on to SaveD_Ex; No puts the old value
            // back and clears the saved text.
            if (ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], 0.0) == 0.0)
            {

                var messageBox = new MessageBoxPopUp();
                EventHandler OnClosedMyMessageBoxPopUp = (sender1, e1) =>
                {
                    if (messageBox.DialogResult == false)
                    {
                        _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                        _PayPaymentTemp = "";
                    }
                    else
                    {
                        SaveD_Ex(vUserState);
                    }
                };
                messageBox.Closed += OnClosedMyMessageBoxPopUp;
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SureZeroPay, Buttons.YesNo);

            }
            else
            {
                SaveD_Ex(vUserState);
            }
        }
        void SaveD_Ex(string vUserState)
        {
            // An upper-grid row that already has PAY_ID is paid, so a second payment from the
            // upper grid is refused and the value put back.
            if (vUserState == "D_UP" && ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m) != 0)
            {
                _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                MessageBoxPopUp.Show(RENVAREXMessages.PaidBill);
                return;
            }

            _HosPayment = new HosPayment();
            // Only D_DOWN edits an existing line and sends its Pay_Id; D_UP leaves the id unset so
            // a new line is created.
            if (vUserState == "D_DOWN")
            {
                _HosPayment.Pay_Id = ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m);
            }
            _HosPayment.Pay_M_Id = _PayMId;
            _HosPayment.Pinvm_Id = ToolsShare.Nvl(_OneDicStringObj["PINVM_ID"], 0m);
            _HosPayment.Pay_Payment = ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], 0.0);
            // Invoice types 1 and 2 map to payment types 1 to 3 and types 3 and 4 to 4 to 6, by
            // mode; e.g. InsHosPay with invoice type 3 gives 5. Other invoice types leave Pay_Type
            // unset.
            if (ToolsShare.Nvl(_OneDicStringObj["PINVM_TYPE"], 0) == 1 || ToolsShare.Nvl(_OneDicStringObj["PINVM_TYPE"], 0) == 2)
            {
                _HosPayment.Pay_Type = (_PageMode == "ClinicPay" ? 1 : (_PageMode == "InsHosPay" ? 2 : 3));
            }
            else if (ToolsShare.Nvl(_OneDicStringObj["PINVM_TYPE"], 0) == 3 || ToolsShare.Nvl(_OneDicStringObj["PINVM_TYPE"], 0) == 4)
            {
                _HosPayment.Pay_Type = (_PageMode == "ClinicPay" ? 4 : (_PageMode == "InsHosPay" ? 5 : 6));
            }




            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            // A completed master (flag 1) is first marked uncompleted through
            // SavedFlagClinicEntryInsPayment, whose callback then sends this same line with the
            // same state.
            if (_HosPaymentMain.Pay_M_Saved_Flag == 1)
            {
                serviceObj.SavedFlagClinicEntryInsPaymentCompleted += new EventHandler<SavedFlagClinicEntryInsPaymentCompletedEventArgs>(SavedFlagClinicEntryInsPayment_Completed);
                serviceObj.SavedFlagClinicEntryInsPaymentAsync(_HosPaymentMain.Pay_M_Id, 0, vUserState);
            }
            else
            {
                serviceObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                serviceObj.SaveDPaymentAsync(_HosPayment, vUserState);
            }
        }
        void SaveDPayment_Completed(object sender, SaveDPaymentCompletedEventArgs e)
        {
            // -999 again has no error check. On D_DOWN the old payment is put back with the
            // already-paid message; the other states just hide the indicator.
            const int _CANCEL_SERVER_CODE = -999;
            if (e.Result != _CANCEL_SERVER_CODE)
            {
                string CompleteResult = Tools.IsErrorEntity(e.Result);
                if (CompleteResult != "CONTINUE")
                {
                    // On failure an added row clears the opening-tab inputs, while a grid edit
                    // puts the old payment back and forgets the row index.
                    if (ToolsShare.Nvl(e.UserState, "") == "D_StackPanel")
                    {
                        
                        ClearStackPanelFeilds();
                    }
                    else
                    {
                        _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                        _RowIndex = -1;
                    }
                    
                    
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(CompleteResult);
                    return;
                }
            }
            if (e.Result == _CANCEL_SERVER_CODE)
            {
                if (ToolsShare.Nvl(e.UserState, "") != "D_StackPanel")
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "D_DOWN")
                    {
                        _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                        MessageBoxPopUp.Show(RENVAREXMessages.PaidBill);
                        _RowIndex = -1;
                    }
                }
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") != "D_StackPanel")
                {
                    // A grid edit is written back: the master id, difference and pay type are
                    // stored on the row; e.g. net 500.00 with payment 300.00 gives 200.00.
                    _OneDicStringObj["PAY_M_ID"] = ToolsShare.Nvl(_PayMId, 0m);
                    _OneDicStringObj["my_PAY_DIFFERENCE"] = ToolsShare.Nvl(_OneDicStringObj["PINVM_NET_AMOUNT"], 0.0) - ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], 0.0);
                    _OneDicStringObj["PAY_TYPE"] = ToolsShare.Nvl(_HosPayment.Pay_Type, 0);
                    int i = 0;
                    if (ToolsShare.Nvl(e.UserState, "") == "D_UP")
                    {
                        // PAY_ID is set to the new id only long enough to update the upper-grid
                        // row, then put back. A new row still has PAY_ID 0 below, so it goes to
                        // the Add branch.
                        decimal? PayId = ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m);//so the add event fire

                        _OneDicStringObj["PAY_ID"] = ToolsShare.Nvl(e.Result, 0m);
                        _ToolsSearch1.asyncVirtualC[_RowIndex] = _OneDicStringObj;
                        _ToolsSearch1.asyncVirtualC.FireCollectionReset();


                        _OneDicStringObj["PAY_ID"] = PayId;
                    }
                    else
                    {
                        i = 0;
                        // For D_DOWN the matching upper-grid row is found by PAY_ID and replaced,
                        // so both grids show the new payment.
                        foreach (RowDic r in _ToolsSearch1.asyncVirtualC)
                        {
                            _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                            if (ToolsShare.Nvl(r["PAY_ID"], 0m) == ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m))
                            {
                                _ToolsSearch1.asyncVirtualC[i] = _OneDicStringObj;
                                _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                                break;
                            }
                            i++;
                        }
                    }
                    // PAY_ID still zero means a new line: it gets the returned id and is added to
                    // the lower grid; its amounts are added by the D_ADD below.
                    if (ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m) == 0)
                    {
                        _OneDicStringObj["PAY_ID"] = ToolsShare.Nvl(e.Result, 0m);                        

                        _ToolsSearch2.asyncVirtualC.Add(_OneDicStringObj);
                        _ToolsSearch2.asyncVirtualC.FireCollectionReset();
                    }
                    else
                    {
                        i = 0;
                        // An existing line first loses its old share of the totals through D_SUB,
                        // and D_ADD below adds the new one. E.g. payment 300 changed to 400 on net
                        // 500: the payment sum goes -300 +400, the difference sum -200 +100.
                        SumTotals("D_SUB");

                        if (ToolsShare.Nvl(e.UserState, "") == "D_DOWN")
                        {
                            // D_DOWN edits happened in the lower grid itself, so that row is
                            // replaced at its saved index; other states look it up by PAY_ID.
                            _ToolsSearch2.asyncVirtualC[_RowIndex] = _OneDicStringObj;
                            _ToolsSearch2.asyncVirtualC.FireCollectionReset();
                        }
                        else
                        {
                            foreach (RowDic r in _ToolsSearch2.asyncVirtualC)
                            {
                                _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                                if (ToolsShare.Nvl(r["PAY_ID"], 0m) == ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m))
                                {
                                    _ToolsSearch2.asyncVirtualC[i] = _OneDicStringObj;
                                    _ToolsSearch2.asyncVirtualC.FireCollectionReset();
                                    break;
                                }
                                i++;
                            }
                        }
                    }
                    // Edit state is cleared only after a successful write-back, so a failed save
                    // keeps the old payment for restoring.
                    _RowIndex = -1;
                    _PayPaymentTemp = "";

                }
                else
                {
                    // An added invoice row is built from the saved invoice and payment objects,
                    // with the difference worked out the same way as for grid edits.
                    _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj["PINVM_ID"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Id, 0m);
                    _OneDicStringObj["PAY_ID"] = ToolsShare.Nvl(e.Result, 0m);
                    _OneDicStringObj["PAY_M_ID"] = ToolsShare.Nvl(_PayMId, 0m);
                    _OneDicStringObj["PINVM_TYPE"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Type, 0);
                    _OneDicStringObj["PAY_TYPE"] = ToolsShare.Nvl(_HosPayment.Pay_Type, 0);
                    _OneDicStringObj["INS_P_CONT_NUM"] = ToolsShare.Nvl(_HosPmInvoices.Ins_P_Cont_Num, "");
                    _OneDicStringObj["INS_P_NAT_NUM"] = ToolsShare.Nvl(_HosPmInvoices.Ins_P_Nat_Num, "");
                    _OneDicStringObj["INS_P_NAME_A_FULL"] = ToolsShare.Nvl(_HosPmInvoices.Ins_P_Name_A_Full, "");
                    _OneDicStringObj["INS_P_NAME_E_FULL"] = ToolsShare.Nvl(_HosPmInvoices.Ins_P_Name_E_Full, "");
                    _OneDicStringObj["PINVM_INSURANCE_FORM"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Insurance_Form, "");
                    _OneDicStringObj["PINVM_INS_PAYMENT_DATE"] = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Ins_Payment_Date);
                    _OneDicStringObj["PINVM_ADMISSION_NUM"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Admission_Num, "");
                    _OneDicStringObj["PINVM_DATE_IN"] = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Date_In);
                    _OneDicStringObj["PINVM_DATE_OUT"] = Tools.Char_To_Date(_HosPmInvoices.Pinvm_Date_Out);
                    _OneDicStringObj["PINVM_TOTAL_INS"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Total_Ins, 0.0);
                    _OneDicStringObj["PINVM_CARRYING_AMOUNT"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Carrying_Amount, 0.0);
                    _OneDicStringObj["PINVM_NET_AMOUNT"] = ToolsShare.Nvl(_HosPmInvoices.Pinvm_Net_Amount, 0.0);
                    _OneDicStringObj["my_PAY_PAYMENT"] = ToolsShare.Nvl(_HosPayment.Pay_Payment, 0.0);
                    _OneDicStringObj["my_PAY_DIFFERENCE"] = ToolsShare.Nvl(_OneDicStringObj["PINVM_NET_AMOUNT"], 0.0) - ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], 0.0);

                    // The extra name column exists only in its mode: hospital in InsHosPay and
                    // insurance in HosDrPay.
                    if (_PageMode == "InsHosPay")
                    {
                        _OneDicStringObj["HOS_NAME_A"] = ToolsShare.Nvl(_HosPmInvoices.HosHospitals.Hos_Name_A, "");
                        _OneDicStringObj["HOS_NAME_E"] = ToolsShare.Nvl(_HosPmInvoices.HosHospitals.Hos_Name_E, "");
                    }
                    if (_PageMode == "HosDrPay")
                    {
                        _OneDicStringObj["INS_NAME_A"] = ToolsShare.Nvl(_HosPmInvoices.HosInsurances.Ins_Name_A, "");
                        _OneDicStringObj["INS_NAME_E"] = ToolsShare.Nvl(_HosPmInvoices.HosInsurances.Ins_Name_E, "");
                    }

                    // The same row object is added to both grids, so it shows at once as paid
                    // above and as a line below.
                    _ToolsSearch2.asyncVirtualC.Add(_OneDicStringObj);
                    _ToolsSearch2.asyncVirtualC.FireCollectionReset();

                    _ToolsSearch1.asyncVirtualC.Add(_OneDicStringObj);
                    _ToolsSearch1.asyncVirtualC.FireCollectionReset();

                    ClearStackPanelFeilds();
                }

                // The new or changed line's values are added to the summary totals.
                SumTotals("D_ADD");

                // Once the master has lines, the Save button goes back from Cancel to Save.
                if (_ToolsSearch2.asyncVirtualC.Count > 0)
                {
                    _CancelWithNoRows = 0;
                    imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                    btlSave.Text = RENVAREXMessages.Save;
                }

                EnablePrivateFields();


                MybusyIndicator.IsBusy = false;
            }
        }
        void SavedFlagClinicEntryInsPayment_Completed(object sender, SavedFlagClinicEntryInsPaymentCompletedEventArgs e)
        {
            string CompleteResult = Tools.IsErrorEntity(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }

            // The server has just reset the completed flag, so the label shows uncompleted before
            // the held operation goes on.
            lblPayMSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";

            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            // The saved user state tells which held operation to run next: a line save (D_UP or
            // D_DOWN), a line delete (DEL) or an added invoice line (D_StackPanel).
            if (ToolsShare.Nvl(e.UserState, "") == "D_UP" || ToolsShare.Nvl(e.UserState, "") == "D_DOWN")
            {
                serviceObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                serviceObj.SaveDPaymentAsync(_HosPayment, e.UserState);
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "DEL")
            {
                serviceObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                serviceObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, 0, "D");
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "D_StackPanel")
            {
                serviceObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                serviceObj.SaveDPaymentAsync(_HosPayment, "D_StackPanel");
            }
        }

        void SumTotals(string vAddOrSub)
        {
            // D_ADD adds the current row's values and D_SUB removes them. Any other state, such as
            // M_SUM, skips both and only recomputes the clinic total below.
            switch (ToolsShare.Nvl(vAddOrSub, "").ToUpper())
            {
                case "D_ADD":
                    sp1txtPayMSumTotalIns.Text = (ToolsShare.Nvl(sp1txtPayMSumTotalIns.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["PINVM_TOTAL_INS"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumCarryingAmount.Text = (ToolsShare.Nvl(sp1txtPayMSumCarryingAmount.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["PINVM_CARRYING_AMOUNT"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumNetAmount.Text = (ToolsShare.Nvl(sp1txtPayMSumNetAmount.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["PINVM_NET_AMOUNT"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumPayment.Text = (ToolsShare.Nvl(sp1txtPayMSumPayment.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumDifference.Text = (ToolsShare.Nvl(sp1txtPayMSumDifference.Text, 0.0) + ToolsShare.Nvl(_OneDicStringObj["my_PAY_DIFFERENCE"], 0.0)).ToString(CommonValues.DigitFormat);
                    break;
                case "D_SUB":
                    sp1txtPayMSumTotalIns.Text = (ToolsShare.Nvl(sp1txtPayMSumTotalIns.Text, 0.0) - ToolsShare.Nvl(_OneDicStringObj["PINVM_TOTAL_INS"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumCarryingAmount.Text = (ToolsShare.Nvl(sp1txtPayMSumCarryingAmount.Text, 0.0) - ToolsShare.Nvl(_OneDicStringObj["PINVM_CARRYING_AMOUNT"], 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumNetAmount.Text = (ToolsShare.Nvl(sp1txtPayMSumNetAmount.Text, 0.0) - ToolsShare.Nvl(_OneDicStringObj["PINVM_NET_AMOUNT"], 0.0)).ToString(CommonValues.DigitFormat);
                    // D_SUB removes the old payment from _PayPaymentTemp, not the row's current
                    // value, because the row may already hold the edited amount.
                    sp1txtPayMSumPayment.Text = (ToolsShare.Nvl(sp1txtPayMSumPayment.Text, 0.0) - ToolsShare.Nvl(_PayPaymentTemp, 0.0)).ToString(CommonValues.DigitFormat);
                    sp1txtPayMSumDifference.Text = (ToolsShare.Nvl(sp1txtPayMSumDifference.Text, 0.0) - (ToolsShare.Nvl(_OneDicStringObj["PINVM_NET_AMOUNT"], 0.0) - ToolsShare.Nvl(_PayPaymentTemp, 0.0))).ToString(CommonValues.DigitFormat);

                    break;
            }

            // Empty stamp or other boxes are written back as formatted zero before use.
            sp2txtPayMStamps.Text = sp2txtPayMStamps.Text.Length == 0 ? 0.ToString(CommonValues.DigitFormat) : sp2txtPayMStamps.Text;
            sp2txtPayMOther.Text = sp2txtPayMOther.Text.Length == 0 ? 0.ToString(CommonValues.DigitFormat) : sp2txtPayMOther.Text;
            // Total payment is the payment sum minus other deductions and stamps; e.g. 1000.00 -
            // 20.00 - 5.00 = 975.00.
            sp2txtPayMTotalPayment.Text = (ToolsShare.Nvl(sp1txtPayMSumPayment.Text, 0.0) - ToolsShare.Nvl(sp2txtPayMOther.Text, 0.0) - ToolsShare.Nvl(sp2txtPayMStamps.Text, 0.0)).ToString(CommonValues.DigitFormat);

            // Hides the busy indicator without looking at the load counter.
            MybusyIndicator.IsBusy = false;
        }

        void dg2btnTransferUpDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Lines can be removed only in edit mode; in browse mode the click does nothing.
            if (btnEdit.IsEnabled)
            {
                return;
            }

            // The index is read through its string form; -1 means no row is selected and stops
            // here.
            _RowIndex = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }
            _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg2.SelectedItem;


            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
            {
                return;
            }

            // The old payment is kept so DeletePayment_Completed can take it out of the payment
            // totals.
            _PayPaymentTemp = ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"],"");            

            // A D descriptor keyed by Pay_Id is added to the shared list that DeletePaymentAsync
            // sends.
            var tmp1 = new DeletedEntityInfo();
            tmp1.EntityName = "D";
            tmp1.ColumnName = "Pay_Id";
            tmp1.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m);
            _obsDeletedEntitiesInfo.Add(tmp1);

            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;

            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            // As with saves, a completed master is first marked uncompleted; its callback goes on
            // with the delete through the DEL state.
            if (_HosPaymentMain.Pay_M_Saved_Flag == 1)
            {
                serviceObj.SavedFlagClinicEntryInsPaymentCompleted += new EventHandler<SavedFlagClinicEntryInsPaymentCompletedEventArgs>(SavedFlagClinicEntryInsPayment_Completed);
                serviceObj.SavedFlagClinicEntryInsPaymentAsync(_HosPaymentMain.Pay_M_Id, 0, "DEL");
            }
            else
            {
                serviceObj.DeletePaymentCompleted += new EventHandler<DeletePaymentCompletedEventArgs>(DeletePayment_Completed);
                serviceObj.DeletePaymentAsync(_obsDeletedEntitiesInfo, 0, "D");
            }

        }


        public void BuildColumnInDataGrid()
        {
            // The upper helper reads a mode variant of the invoice-payment view (DG_UP, or
            // DG_UP_3_6 in HosDrPay); the lower one always reads DG_DOWN, keyed by PAY_ID.
            _ToolsSearch1.IDColumnName = "PINVM_ID";
            _ToolsSearch1.TableNameToSearch = "HOS_PM_INVOICES_PAY_V#" + (_PageMode != "HosDrPay" ? "DG_UP" : "DG_UP_3_6");

            _ToolsSearch2.IDColumnName = "PAY_ID";
            _ToolsSearch2.TableNameToSearch = "HOS_PM_INVOICES_PAY_V#DG_DOWN";



            // Each grid gets its own key column in front of the shared list, because the upper
            // grid is keyed by invoice and the lower by payment.
            List<SearchColumnInfo> scUp = new List<SearchColumnInfo>(); //INVM 
            List<SearchColumnInfo> scDown = new List<SearchColumnInfo>(); //Pay
            List<SearchColumnInfo> scBoth = new List<SearchColumnInfo>(); // under UP+DOWN

            //Search Columns            
            scUp.Add(new SearchColumnInfo { ColNameA = "PINVM_ID", ColWidth = 0 });
            scUp.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 0 });
            scUp.Add(new SearchColumnInfo { ColNameA = "PAY_ID", ColWidth = 0 });//virtual main Key

            scDown.Add(new SearchColumnInfo { ColNameA = "PAY_ID", ColWidth = 0 });
            scDown.Add(new SearchColumnInfo { ColNameA = Tools.RowNo, ColWidth = 0 });


            scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_TYPE", ColWidth = 0 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "PAY_TYPE", ColWidth = 0 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "INS_P_CONT_NUM", ColHeaderA = "# البطاقة", ColHeaderE = "Patient num in ins", ColWidth = 70 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "INS_P_NAT_NUM", ColHeaderA = "# الوطني", ColHeaderE = "Patient nat num", ColWidth = 100 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "INS_P_NAME_A_FULL", ColNameE = "INS_P_NAME_E_FULL", ColHeaderA = "الاسم المريض", ColHeaderE = "Full name", ColWidth = 150 });
            // The clinic layout shows form number and form date; the others show admission number
            // and in and out dates.
            if (_PageMode == "ClinicPay")
            {
                scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_INSURANCE_FORM", ColHeaderA = "# النموذج", ColHeaderE = "Form num", ColWidth = 70 });
                scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_INS_PAYMENT_DATE", ColHeaderA = "تاريخ النموذج", ColHeaderE = "Form Date", ColWidth = 120, SearchMode = SearchMode.Date });
            }
            else
            {
                scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_ADMISSION_NUM", ColHeaderA = "# الإدخال", ColHeaderE = "Form num", ColWidth = 70 });
                scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_IN", ColHeaderA = "تاريخ الدخول", ColHeaderE = "Date In", ColWidth = 120, SearchMode = SearchMode.Date });
                scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_DATE_OUT", ColHeaderA = "تاريخ الخروج", ColHeaderE = "Date Out", ColWidth = 120, SearchMode = SearchMode.Date });
            }
            scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_TOTAL_INS", ColHeaderA = "مبلغ المطالبة", ColHeaderE = "Claim amount", ColWidth = 70 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_CARRYING_AMOUNT", ColHeaderA = "قيمة التحمل", ColHeaderE = "Carrying value", ColWidth = 70 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "PINVM_NET_AMOUNT", ColHeaderA = "صافي المبلغ", ColHeaderE = "Net Amount", ColWidth = 70 });
            // Only my_PAY_PAYMENT can be edited (the search completions make the rest read-only);
            // the difference column is filled by code.
            scBoth.Add(new SearchColumnInfo { ColNameA = "my_PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 70 });
            scBoth.Add(new SearchColumnInfo { ColNameA = "my_PAY_DIFFERENCE", ColHeaderA = "الفرق", ColHeaderE = "Diffrence", ColWidth = 70 });
            if (_PageMode == "HosDrPay")
            {
                scBoth.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "شركة التأمين", ColHeaderE = "Ins Name", ColWidth = 150 });
            }
            if (_PageMode == "InsHosPay")
            {
                scBoth.Add(new SearchColumnInfo { ColNameA = "HOS_NAME_A", ColNameE = "HOS_NAME_E", ColHeaderA = "اسم المستشفى", ColHeaderE = "Hos Name", ColWidth = 150 });
            }
            //here we make 2 list of cols as in the data grid up and down we have differnt main key 
            scUp.AddRange(scBoth);
            scDown.AddRange(scBoth);


            _ToolsSearch1.FillColumnNameInDataGridInfoDic(scUp);
            // Both grids validate the payment cell as numeric, using the Arabic header as the
            // field name in messages.
            _ToolsSearch1.asyncVirtualC.AddValidation("my_PAY_PAYMENT", RENVAREX.Silverlight.Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["my_PAY_PAYMENT"].ColHeaderA);

            _ToolsSearch2.FillColumnNameInDataGridInfoDic(scDown);
            _ToolsSearch2.asyncVirtualC.AddValidation("my_PAY_PAYMENT", RENVAREX.Silverlight.Utilities.ValidationType.Numeric, _ToolsSearch2.ColumnNameInDataGridInfoDic["my_PAY_PAYMENT"].ColHeaderA);

        }


        void Binding1()
        {
            // Builds a where-clause suffix for the invoice view. The caller must add one to the
            // busy counter first, because this method always subtracts one at its end.
            string vSqlStatement = "";
            if (_PageMode != "HosDrPay")
            {
                // Rows are filtered only when both party and doctor names are present. E.g.
                // ClinicPay with insurance 12 and doctor 7 gives " AND (INS_ID = 12) AND (DR_ID =
                // 7)", and the type filter is added below.
                if (txtInsNameSearch.Text.Trim().Length > 0 && txtDrNameSearch.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND ({0} = {1})", "INS_ID", ToolsShare.Nvl(_InsId, 0m));
                    vSqlStatement += string.Format(" AND ({0} = {1})", "DR_ID", ToolsShare.Nvl(_DrId, 0m));
                }
            }
            else
            {
                if (txtHosNameSearch.Text.Trim().Length > 0 && txtDrNameSearch.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND ({0} = {1})", "HOS_ID", ToolsShare.Nvl(_HosId, 0m));
                    vSqlStatement += string.Format(" AND ({0} = {1})", "DR_ID", ToolsShare.Nvl(_DrId, 0m));
                }
            }
            if (vSqlStatement == "")
            {
                // With no party or doctor, "1=0" makes the grid load empty instead of listing
                // every invoice.
                vSqlStatement = " AND 1=0";
            }
            else
            {
                // ClinicPay lists invoice types 2 and 4, and InsHosPay types 1 and 3; HosDrPay
                // adds no type filter.
                if (_PageMode == "ClinicPay")
                {
                    vSqlStatement += string.Format(" AND ({0} = {1} OR {0} = {2})", "PINVM_TYPE", 2,4);
                }
                else if (_PageMode == "InsHosPay")
                {
                    vSqlStatement += string.Format(" AND ({0} = {1} OR {0} = {2})", "PINVM_TYPE", 1,3);
                }
            }
            if (txtInsPContNum.Text.Trim().Length > 0)
            {
                // Text filters are substring matches, with single quotes doubled so the text stays
                // inside its literal.
                vSqlStatement += string.Format(" AND ({0} like '%{1}%') ", "INS_P_CONT_NUM", txtInsPContNum.Text.Trim().Replace("'", "''"));
            }
            if (txtInsPNatNum.Text.Trim().Length > 0)
            {
                vSqlStatement += string.Format(" AND ({0} like '%{1}%' ) ", "INS_P_NAT_NUM", txtInsPNatNum.Text.Trim().Replace("'", "''"));
            }
            if (txtInsPNameFull.Text.Trim().Length > 0)
            {
                // The patient-name filter uses the name column of the current language.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vSqlStatement += string.Format(" AND ({0} like '%{1}%' ) ", "INS_P_NAME_A_FULL", txtInsPNameFull.Text.Replace("'", "''"));
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    vSqlStatement += string.Format(" AND ({0} like '%{1}%' )", "INS_P_NAME_E_FULL", txtInsPNameFull.Text.Replace("'", "''"));
                }
            }
            if (_PageMode == "ClinicPay")
            {
                if (txtPinvmInsuranceForm.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND {0} like '%{1}%'", "PINVM_INSURANCE_FORM", txtPinvmInsuranceForm.Text.Trim().Replace("'", "''"));
                }
                // Dates are compared in the form Date_To_Char gives. Both bounds, only From, or
                // only To each give their own condition.
                if (dtpPinvmInsPaymentDate_From.Text.Trim().Length > 0)
                {
                    if (dtpPinvmInsPaymentDate_To.Text.Trim().Length > 0)
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}' AND {0} <= '{2}%'", "PINVM_INS_PAYMENT_DATE", ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate_From.Text).Trim(), ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate_To.Text).Trim());
                    }
                    else
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}'", "PINVM_INS_PAYMENT_DATE", ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate_From.Text).Trim());
                    }
                }
                else if (dtpPinvmInsPaymentDate_To.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND {0} <= '{1}'", "PINVM_INS_PAYMENT_DATE", ToolsShare.Date_To_Char(dtpPinvmInsPaymentDate_To.Text).Trim());
                }
            }
            else
            {
                if (txtPinvmAdmitionNum.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND {0} like '%{1}%'", "PINVM_ADMISSION_NUM", txtPinvmAdmitionNum.Text.Trim().Replace("'", "''"));
                }
                if (dtpPinvmDateIn_From.Text.Trim().Length > 0)
                {
                    if (dtpPinvmDateIn_To.Text.Trim().Length > 0)
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}' AND {0} <= '{2}%'", "PINVM_DATE_IN", ToolsShare.Date_To_Char(dtpPinvmDateIn_From.Text).Trim(), ToolsShare.Date_To_Char(dtpPinvmDateIn_To.Text).Trim());
                    }
                    else
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}'", "PINVM_DATE_IN", ToolsShare.Date_To_Char(dtpPinvmDateIn_From.Text).Trim());
                    }
                }
                else if (dtpPinvmDateIn_To.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND {0} <= '{1}'", "PINVM_DATE_IN", ToolsShare.Date_To_Char(dtpPinvmDateIn_To.Text).Trim());
                }
                if (dtpPinvmDateOut_From.Text.Trim().Length > 0)
                {
                    if (dtpPinvmDateOut_To.Text.Trim().Length > 0)
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}' AND {0} <= '{2}%'", "PINVM_DATE_OUT", ToolsShare.Date_To_Char(dtpPinvmDateOut_From.Text).Trim(), ToolsShare.Date_To_Char(dtpPinvmDateOut_To.Text).Trim());
                    }
                    else
                    {
                        vSqlStatement += string.Format(" AND {0} >= '{1}'", "PINVM_DATE_OUT", ToolsShare.Date_To_Char(dtpPinvmDateOut_From.Text).Trim());
                    }
                }
                else if (dtpPinvmDateOut_To.Text.Trim().Length > 0)
                {
                    vSqlStatement += string.Format(" AND {0} <= '{1}'", "PINVM_DATE_OUT", ToolsShare.Date_To_Char(dtpPinvmDateOut_To.Text).Trim());
                }
            }
            // The unpaid-only filter keeps rows with no master or rows of the current master.
            // HosDrPay reads its own PAY_M_ID_3_6 column.
            if (ToolsShare.Nvl(rdbNotPay.IsChecked, false))
            {
                if (_PageMode == "HosDrPay")
                {
                    vSqlStatement += string.Format(" AND ((PAY_M_ID_3_6 IS NULL) OR (PAY_M_ID_3_6 = {0}))", ToolsShare.Nvl(_PayMId, 0m));
                }
                else
                {
                    vSqlStatement += string.Format(" AND ((PAY_M_ID IS NULL) OR (PAY_M_ID = {0}))", ToolsShare.Nvl(_PayMId, 0m));
                }
            }

            _ToolsSearch1.WhereStatement = vSqlStatement;

            // Clears the current rows and asks for the row count only; rows are then fetched one
            // at a time when dg1_LoadingRow calls LoadRow.
            _ToolsSearch1.asyncVirtualC.Clear(); //clear the virtual collection from the working rows and reset the control due to refresh too
            _ToolsSearch1.asyncVirtualC.LoadCount(); //get the the count only then will load the rows virtually base on load row ++

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        void Binding2()
        {

            string vSqlStatement = "";
            // Lists only lines of the current master; with no saved master the filter is PAY_M_ID
            // = 0.
            vSqlStatement += string.Format(" AND (PAY_M_ID = {0})", ToolsShare.Nvl(_PayMId, 0m));

            _ToolsSearch2.WhereStatement = vSqlStatement;
            _ToolsSearch2.asyncVirtualC.Clear();
            _ToolsSearch2.asyncVirtualC.LoadCount();
        }
        void SearchTable1_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only the "Binding" state is handled here, and only the first time, to build the grid
            // columns from the returned layout.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding") //To differantiate Web Service calls
            {
                if (_ToolsSearch1.FlagFirstTime)
                {
                    // The generated columns are added after the XAML column copied in the
                    // constructor.
                    dg1.Columns.Clear();
                    dg1.Columns.Add(_ArrDataGridColumn[0]);
                    _ToolsSearch1.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch1.FlagFirstTime = false;

                    // Every column except the payment column becomes read-only, so typing is
                    // possible only in my_PAY_PAYMENT.
                    foreach (DataGridColumn dgc in dg1.Columns)
                    {
                        if (dgc.SortMemberPath != "my_PAY_PAYMENT")
                        {
                            dgc.IsReadOnly = true;
                        }
                    }

                    dg1.ItemsSource = _ToolsSearch1.asyncVirtualC;


                    // Moves the XAML-declared column to display position 15 in ClinicPay and 16 in
                    // the other modes.
                    if (_PageMode == "ClinicPay")
                    {
                        dg1.Columns[0].DisplayIndex = 15;
                    }
                    else
                    {
                        dg1.Columns[0].DisplayIndex = 16;
                    }
                    Tools.RemoveIfFirstRowDefault(e.Result);


                }
            }
        }
        void SearchTable2_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding") //To differantiate Web Service calls
            {
                // Builds the lower grid's columns once, in the same way as for the upper grid.
                if (_ToolsSearch2.FlagFirstTime)
                {
                    dg2.Columns.Clear();
                    dg2.Columns.Add(_ArrDataGridColumn[1]);

                    _ToolsSearch2.AddColumnToGrid(dg2, e.Result);
                    _ToolsSearch2.FlagFirstTime = false;

                    foreach (DataGridColumn dgc in dg2.Columns)
                    {
                        if (dgc.SortMemberPath != "my_PAY_PAYMENT")
                        {
                            dgc.IsReadOnly = true;

                        }
                    }

                    dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;


                    // The lower grid's XAML column goes to display position 14 in ClinicPay and 15
                    // in the other modes.
                    if (_PageMode == "ClinicPay")
                    {
                        dg2.Columns[0].DisplayIndex = 14;
                    }
                    else
                    {
                        dg2.Columns[0].DisplayIndex = 15;
                    }
                    Tools.RemoveIfFirstRowDefault(e.Result);

                }
            }
        }
        void ColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any filter box reloads the invoice grid with the current filter values.
            if (e.Key == Key.Enter)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    Binding1();
                }
            }
            else if (e.Key == Key.Down)
            {
                // Down moves focus to the invoice grid and selects its first row; any exception
                // from the selection is ignored.
                dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }



        void txtPayMOther_LostFocus(object sender, RoutedEventArgs e)
        {
            // Validates the box, then SumTotals with M_SUM recomputes only the clinic total
            // payment, since M_SUM matches neither add nor subtract.
            sp2txtPayMOther.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            SumTotals("M_SUM");
        }

        void sp2txtPayMStamps_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same recomputation as for the other-deductions box.
            sp2txtPayMStamps.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            SumTotals("M_SUM");
        }


        void dg2_CurrentCellChanged(object sender, EventArgs e)
        {
            // Starts edit mode as soon as the current cell changes, so typing goes straight into
            // the cell; errors from BeginEdit are ignored.
            try
            {
                dg2.BeginEdit();
            }
            catch
            {
            }
        }
        void dg2_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Keeps the lower-grid row and its current payment when typing starts, so the value
            // can be put back later.
            _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg2.SelectedItem;
            _PayPaymentTemp = ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], "");

            if (btnEdit.IsEnabled)
            {
                btnEdit.Focus();
                return;
            }

            // The index is kept for the D_DOWN write-back, and the flag lets CellEditEnded save
            // this edit.
            _RowIndex = dg2.SelectedIndex;
            _StartInput = 1;

        }
        void dg2_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // In browse mode any typed value is thrown away by putting back the stored payment.
            if (btnEdit.IsEnabled)
            {
                _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                return;
            }

            if (_StartInput == 1)
            {
                // Only the payment column leads to a save; after validation it is sent as a D_DOWN
                // update of an existing line.
                if (dg2.CurrentColumn.SortMemberPath == "my_PAY_PAYMENT")
                {
                    validationSummary.Errors.Clear();
                    _ToolsSearch2.CheckValidationBeforSave(dg2);

                    if (validationSummary.HasDisplayedErrors)
                    {
                        _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                        _PayPaymentTemp = "";
                        return;
                    }

                    SaveD("D_DOWN");
                }
                _StartInput = 0;
            }
        }

        void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                dg1.BeginEdit();
            }
            catch
            {
            }
        }
        void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Keeps the upper-grid row and its payment before the edit, as for the lower grid.
            _OneDicStringObj = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;
            _PayPaymentTemp = ToolsShare.Nvl(_OneDicStringObj["my_PAY_PAYMENT"], "");

            if (btnEdit.IsEnabled)
            {
                btnEdit.Focus();
                return;
            }

            // Upper-grid rows that already have PAY_ID are paid, so typing into them is refused
            // and the old value put back.
            if (ToolsShare.Nvl(_OneDicStringObj["PAY_ID"], 0m) != 0)
            {
                _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                MessageBoxPopUp.Show(RENVAREXMessages.PaidBill);
                return;
            }


            _RowIndex = dg1.SelectedIndex;
            _StartInput = 1;
        }
        void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Only edits flagged by TextInputStart are handled; browse mode puts the old value
            // back and clears the flag.
            if (_StartInput == 1)
            {
                if (btnEdit.IsEnabled)
                {
                    _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                    _StartInput = 0;
                    return;
                }

                if (dg1.CurrentColumn.SortMemberPath == "my_PAY_PAYMENT")
                {
                    validationSummary.Errors.Clear();
                    _ToolsSearch1.CheckValidationBeforSave(dg1);

                    if (validationSummary.HasDisplayedErrors)
                    {
                        _OneDicStringObj["my_PAY_PAYMENT"] = _PayPaymentTemp;
                        _PayPaymentTemp = "";
                        return;
                    }

                    // As with the transfer button, a missing master is saved first, and its
                    // callback goes on with SaveD("D_UP").
                    if (ToolsShare.Nvl(_PayMId, 0m) == 0)
                    {
                        _HosPaymentMain.Pay_M_Saved_Flag = 0;
                        SaveM("D_UP");
                    }
                    else
                    {
                        SaveD("D_UP");
                    }
                }
                _StartInput = 0;
            }
        }

        void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int Indx = e.Row.GetIndex();
            // Loads the virtual row for this index before it is read, then numbers rows starting
            // at 1.
            _ToolsSearch1.asyncVirtualC.LoadRow(Indx);
            e.Row.Header = e.Row.GetIndex() + 1; // number the rows

            // Placeholder rows that are still loading or deleted keep their current colours.
            if (Tools.IsLoadingOrDeleted(_ToolsSearch1.asyncVirtualC[Indx]) == 0)
            {
                // Paid rows get a yellow background, with black text for pay types 1 to 3 and red
                // text for types 4 to 6.
                if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_ID"], 0m) != 0)  //تسديد شركة التأمين للعيادة
                {
                    if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 1 || ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 2 || ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 3)
                    {
                        e.Row.Background = new SolidColorBrush(Colors.Yellow);
                        e.Row.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 4 || ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 5 || ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 6)// تسديد المستشفى إلي شركة التأمين
                    {
                        e.Row.Background = new SolidColorBrush(Colors.Yellow);
                        e.Row.Foreground = new SolidColorBrush(Colors.Red);

                    }
                }
                else
                {
                    // Unpaid rows keep the default background, with red text for invoice types 3
                    // and 4.
                    if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PINVM_TYPE"], 0) == 3 || ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[Indx]["PINVM_TYPE"], 0) == 4)  //فاتورة شركة التأمين للمستشفى
                    {
                        e.Row.Background = null;
                        e.Row.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else //فاتورة المراجع للعيادة
                    {
                        e.Row.Background = null;
                        e.Row.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }




        }
        void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Loads the row, numbers it from 1 and colours its text by pay type, with the default
            // background.
            int Indx = e.Row.GetIndex();
            _ToolsSearch2.asyncVirtualC.LoadRow(Indx);
            e.Row.Header = e.Row.GetIndex() + 1; // number the rows

            if (Tools.IsLoadingOrDeleted(_ToolsSearch2.asyncVirtualC[Indx]) == 0)
            {
                // Pay types 4 to 6, the lines created from the opening tab, are shown in red.
                if (ToolsShare.Nvl(_ToolsSearch2.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 4 || ToolsShare.Nvl(_ToolsSearch2.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 5 || ToolsShare.Nvl(_ToolsSearch2.asyncVirtualC[Indx]["PAY_TYPE"], 0) == 6)// تسديد المستشفى إلي شركة التأمين
                {
                    e.Row.Background = null; 
                    e.Row.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    //فاتورة المراجع للعيادة
                    e.Row.Background = null;
                    e.Row.Foreground = new SolidColorBrush(Colors.Black);
                }
            }

        }



        void dg1btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the invoice grid with the current filters; the counter is raised for
            // Binding1 as in the other reload paths.
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }

        }
        void dg2btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the lower grid and summary only for a saved master. The summation callback
            // lowers the counter; Binding2 does not touch it.
            if (ToolsShare.Nvl(_PayMId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                    serviceObj.GetSummationPaymentCompleted += new EventHandler<GetSummationPaymentCompletedEventArgs>(GetSummationPayment_Completed);
                    serviceObj.GetSummationPaymentAsync(_PayMId);
                }
                Binding2();
            }
        }

        void rdbNotPay_Click(object sender, RoutedEventArgs e)
        {
            // Both radio buttons reload the invoice grid; Binding1 reads rdbNotPay to add or leave
            // out the unpaid-only condition.
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }
        }

        void rdbAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                _MybusyIndicatorCount++;
                Binding1();
            }
        }


        void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Checks every numeric and required field of the opening tab before anything is saved.
            sp6txtInsPContNum.RaiseValidationError();
            sp6txtInsPNatNum.RaiseValidationError();
            sp6txtInsPNameFull.RaiseValidationError();
            sp6txtPinvmInsuranceForm.RaiseValidationError();
            sp6txtPinvmAdmitionNum.RaiseValidationError();
            sp6txtPinvmTotalIns.RaiseValidationError();
            sp6txtPinvmCarryingAmount.RaiseValidationError();
            sp6txtPinvmNetAmount.RaiseValidationError();
            sp6txtPayPayment.RaiseValidationError();
            sp6txtPayDifference.RaiseValidationError();

            // The party picked in the tab is required only where the tab chooses it: insurance in
            // HosDrPay and hospital in InsHosPay.
            if (_PageMode == "HosDrPay")
            {
                sp6txtInsName.RaiseValidationError();
            }
            if (_PageMode == "InsHosPay")
            {
                sp6txtHosName.RaiseValidationError();
            }


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // With no master yet, it is saved first with flag 0, and SaveMPayment_Completed goes
            // on with SaveD_StackPanel.
            if (ToolsShare.Nvl(_PayMId, 0m) == 0)
            {
                _HosPaymentMain.Pay_M_Saved_Flag = 0;
                SaveM("D_StackPanel");
            }
            else
            {
                SaveD_StackPanel();
            }
        }

        void SaveD_StackPanel()
        {

            // A zero payment needs a Yes. The method then calls itself with _ZeroPayConfirmed set
            // so the check is skipped, and resets the flag afterwards; No clears the tab.
            if (ToolsShare.Nvl(sp6txtPayPayment.Text, 0.0) == 0.0 && !_ZeroPayConfirmed)
            {

                var messageBox = new MessageBoxPopUp();
                EventHandler OnClosedMyMessageBoxPopUp = (sender1, e1) =>
                {
                    if (messageBox.DialogResult == false)
                    {
                        ClearStackPanelFeilds();
                        MybusyIndicator.IsBusy = false;
                    }
                    else
                    {
                        _ZeroPayConfirmed = true;
                        SaveD_StackPanel();
                        _ZeroPayConfirmed = false;
                    }
                };
                messageBox.Closed += OnClosedMyMessageBoxPopUp;
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SureZeroPay, Buttons.YesNo);



            }
            else
            {
                // The invoice is built from the opening tab. Party ids come from the main filter
                // or the tab depending on mode, and names are stored only in the current language
                // field.
                _HosPmInvoices = new HosPmInvoices();

                _HosPmInvoices.Dr_Id = ToolsShare.Nvl(_DrId, 0m);

                _HosPmInvoices.Hos_Id = 0;
                // In InsHosPay the hospital comes from the tab and the insurance from the main
                // filter; in HosDrPay it is the other way round; ClinicPay keeps hospital 0.
                if (_PageMode == "InsHosPay")
                {
                    _HosPmInvoices.Hos_Id = ToolsShare.Nvl(_HosId_StackPanel, 0m);
                    _HosPmInvoices.HosHospitals = new HosHospitals();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _HosPmInvoices.HosHospitals.Hos_Name_A = ToolsShare.Nvl(sp6txtHosName.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _HosPmInvoices.HosHospitals.Hos_Name_E = ToolsShare.Nvl(sp6txtHosName.Text, "");
                    }
                }
                if (_PageMode == "HosDrPay")
                {
                    _HosPmInvoices.Hos_Id = ToolsShare.Nvl(_HosId, 0m);
                    _HosPmInvoices.HosHospitals = new HosHospitals();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _HosPmInvoices.HosHospitals.Hos_Name_A = ToolsShare.Nvl(txtHosNameSearch.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _HosPmInvoices.HosHospitals.Hos_Name_E = ToolsShare.Nvl(txtHosNameSearch.Text, "");
                    }


                    _HosPmInvoices.Ins_Id = ToolsShare.Nvl(_InsId_StackPanel, 0m);
                    _HosPmInvoices.HosInsurances = new HosInsurances();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _HosPmInvoices.HosInsurances.Ins_Name_A = ToolsShare.Nvl(sp6txtInsName.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _HosPmInvoices.HosInsurances.Ins_Name_E = ToolsShare.Nvl(sp6txtInsName.Text, "");
                    }
                }
                else
                {
                    _HosPmInvoices.Ins_Id = ToolsShare.Nvl(_InsId, 0m);
                    _HosPmInvoices.HosInsurances = new HosInsurances();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _HosPmInvoices.HosInsurances.Ins_Name_A = ToolsShare.Nvl(txtInsNameSearch.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        _HosPmInvoices.HosInsurances.Ins_Name_E = ToolsShare.Nvl(txtInsNameSearch.Text, "");
                    }
                }



                _HosPmInvoices.Ins_P_Cont_Num = ToolsShare.Nvl(sp6txtInsPContNum.Text, "");
                _HosPmInvoices.Ins_P_Nat_Num = ToolsShare.Nvl(sp6txtInsPNatNum.Text, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _HosPmInvoices.Ins_P_Name_A_Full = ToolsShare.Nvl(sp6txtInsPNameFull.Text, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _HosPmInvoices.Ins_P_Name_E_Full = ToolsShare.Nvl(sp6txtInsPNameFull.Text, "");
                }
                _HosPmInvoices.Pinvm_Insurance_Form = ToolsShare.Nvl(sp6txtPinvmInsuranceForm.Text, "");
                _HosPmInvoices.Pinvm_Ins_Payment_Date = ToolsShare.Date_To_Char(sp6dtpPinvmInsPaymentDate.Text);
                _HosPmInvoices.Pinvm_Admission_Num = ToolsShare.Nvl(sp6txtPinvmAdmitionNum.Text, "");
                // The invoice date is the master payment date, not a date from the tab.
                _HosPmInvoices.Pinvm_Date = ToolsShare.Date_To_Char(sp4dtpPayMDate.Text);

                _HosPmInvoices.Pinvm_Date_In = ToolsShare.Date_To_Char(sp6dtpPinvmDateIn.Text);
                _HosPmInvoices.Pinvm_Date_Out = ToolsShare.Date_To_Char(sp6dtpPinvmDateOut.Text);
                _HosPmInvoices.Pinvm_Total_Ins = ToolsShare.Nvl(sp6txtPinvmTotalIns.Text, 0.0);
                _HosPmInvoices.Pinvm_Carrying_Amount = ToolsShare.Nvl(sp6txtPinvmCarryingAmount.Text, 0.0);
                _HosPmInvoices.Pinvm_Net_Amount = ToolsShare.Nvl(sp6txtPinvmNetAmount.Text, 0.0);

                // The created invoice gets type 4 in ClinicPay and 3 otherwise, which matches the
                // type filters in Binding1, so it shows in the upper grid.
                _HosPmInvoices.Pinvm_Type = _PageMode == "ClinicPay" ? 4 : 3;
                _HosPmInvoices.Pinvm_Saved_Flag = 1;

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                serviceObj.GetMaxNumInvoiceCompleted += new EventHandler<GetMaxNumInvoiceCompletedEventArgs>(GetMaxNumInvoice_Completed);
                // The invoice number is fetched first; its completion sets the number and then
                // saves the invoice.
                serviceObj.GetMaxNumInvoiceAsync(_PageMode == "ClinicPay" ? 2 : 1);
            }

        }
        void GetMaxNumInvoice_Completed(object sender, GetMaxNumInvoiceCompletedEventArgs e)
        {
            string CompleteResult = Tools.IsErrorEntity(e.Result);
            if (CompleteResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(CompleteResult);
                return;
            }

            // The next number is read from the MAX entry of the result, with 0 when it is missing.
            _HosPmInvoices.Pinvm_Num = ToolsShare.Nvl(e.Result["MAX"], 0);



            svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
            serviceObj.SaveMInvoiceCompleted += new EventHandler<SaveMInvoiceCompletedEventArgs>(SaveMInvoice_Completed);
            // Saves the invoice; SaveMInvoice_Completed then creates the payment line against its
            // new id.
            serviceObj.SaveMInvoiceAsync(_HosPmInvoices, true);
        }
        void SaveMInvoice_Completed(object sender, SaveMInvoiceCompletedEventArgs e)
        {
            // -999 again leads to fetching a new invoice number and saving again; any other value
            // is the new invoice id.
            const int _CANCEL_SERVER_CODE = -999;
            if (e.Result != _CANCEL_SERVER_CODE)
            {
                string CompleteResult = Tools.IsErrorEntity(e.Result);
                if (CompleteResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(CompleteResult);
                    return;
                }
            }
            if (e.Result == _CANCEL_SERVER_CODE)
            {
                svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                serviceObj.GetMaxNumInvoiceCompleted += new EventHandler<GetMaxNumInvoiceCompletedEventArgs>(GetMaxNumInvoice_Completed);
                serviceObj.GetMaxNumInvoiceAsync(_PageMode == "ClinicPay" ? 2 : 1);
            }
            else
            {
                _HosPmInvoices.Pinvm_Id = ToolsShare.Nvl(e.Result, 0m);

                _HosPayment = new HosPayment();
                _HosPayment.Pay_Id = 0;
                _HosPayment.Pay_M_Id = _PayMId;
                _HosPayment.Pinvm_Id = ToolsShare.Nvl(e.Result, 0m);
                _HosPayment.Pay_Payment = ToolsShare.Nvl(sp6txtPayPayment.Text, 0.0);
                // Lines created from the tab always get pay types 4 to 6, the same mapping
                // SaveD_Ex uses for invoice types 3 and 4.
                _HosPayment.Pay_Type = _PageMode == "ClinicPay" ? 4 : (_PageMode == "InsHosPay" ? 5 : 6);

                // As in SaveD_Ex, a completed master is reset first, and its callback goes on with
                // the D_StackPanel save.
                if (_HosPaymentMain.Pay_M_Saved_Flag == 1)
                {
                    svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                    serviceObj.SavedFlagClinicEntryInsPaymentCompleted += new EventHandler<SavedFlagClinicEntryInsPaymentCompletedEventArgs>(SavedFlagClinicEntryInsPayment_Completed);
                    serviceObj.SavedFlagClinicEntryInsPaymentAsync(_HosPaymentMain.Pay_M_Id, 0, "D_StackPanel");
                }
                else
                {
                    svcHospital4Client serviceObj = RenvarexWcfFactory.Create<svcHospital4Client>();
                    serviceObj.SaveDPaymentCompleted += new EventHandler<SaveDPaymentCompletedEventArgs>(SaveDPayment_Completed);
                    serviceObj.SaveDPaymentAsync(_HosPayment, "D_StackPanel");
                }


            }
        }



        void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Throws away the opening-tab input without saving.
            ClearStackPanelFeilds();
        }

        void sp6btnInsNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchIns("StackPanelSearch");
        }
        void sp6btnHosNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchHos("StackPanelSearch");
        }





        //***********************
        void tabOpening_GotFocus(object sender, RoutedEventArgs e)
        {
            // The tab's date pickers are set to now only on the first visit, after a layout pass;
            // later visits just focus the first field.
            if (_IsUpdatedTab6 == 0)
            {
                tabOpening.UpdateLayout();

                sp6dtpPinvmInsPaymentDate.SelectedDate = System.DateTime.Now;
                sp6dtpPinvmDateIn.SelectedDate = System.DateTime.Now;
                sp6dtpPinvmDateOut.SelectedDate = System.DateTime.Now;

                _IsUpdatedTab6 = 1;
            }

            sp6txtInsPContNum.Focus();

        }
        void sp6txtPinvmTotalIns_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateStackPanelFields();
        }
        void sp6txtPinvmCarryingAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateStackPanelFields();
        }
        void sp6txtPinvmNetAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateStackPanelFields();
        }
        void sp6txtPayPayment_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateStackPanelFields();
        }
        void sp6txtPayDifference_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateStackPanelFields();
        }
        void CalculateStackPanelFields()
        {
            // Clears earlier errors, checks the five amount boxes, and stops if any is invalid, so
            // the derived boxes are never worked out from bad text.
            validationSummary.Errors.Clear();
            sp6txtPinvmTotalIns.RaiseValidationError();
            sp6txtPinvmCarryingAmount.RaiseValidationError();
            sp6txtPinvmNetAmount.RaiseValidationError();
            sp6txtPayPayment.RaiseValidationError();
            sp6txtPayDifference.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }


            sp6txtPinvmTotalIns.Text = ToolsShare.Nvl(sp6txtPinvmTotalIns.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp6txtPinvmCarryingAmount.Text = ToolsShare.Nvl(sp6txtPinvmCarryingAmount.Text, 0.0).ToString(CommonValues.DigitFormat);
            // Net is always total claim minus carrying amount and the difference is net minus
            // payment; e.g. 1000 - 200 = 800, then 800 - 500 = 300. Typed net or difference values
            // are replaced.
            sp6txtPinvmNetAmount.Text = (ToolsShare.Nvl(sp6txtPinvmTotalIns.Text, 0.0) - ToolsShare.Nvl(sp6txtPinvmCarryingAmount.Text, 0.0)).ToString(CommonValues.DigitFormat);
            sp6txtPayPayment.Text = ToolsShare.Nvl(sp6txtPayPayment.Text, 0.0).ToString(CommonValues.DigitFormat);
            sp6txtPayDifference.Text = (ToolsShare.Nvl(sp6txtPinvmNetAmount.Text, 0.0) - ToolsShare.Nvl(sp6txtPayPayment.Text, 0.0)).ToString(CommonValues.DigitFormat);


        }


        void ClearStackPanelFeilds()
        {

            //clear validation            
            sp6txtInsPContNum.ClearValidationError();
            // Validation marks are cleared before the values, so the reset fields do not keep
            // earlier errors.
            sp6txtInsPNatNum.ClearValidationError();
            sp6txtInsPNameFull.ClearValidationError();
            sp6txtPinvmInsuranceForm.ClearValidationError();
            sp6txtPinvmAdmitionNum.ClearValidationError();
            sp6txtPinvmTotalIns.ClearValidationError();
            sp6txtPinvmCarryingAmount.ClearValidationError();
            sp6txtPinvmNetAmount.ClearValidationError();
            sp6txtPayPayment.ClearValidationError();
            sp6txtPayDifference.ClearValidationError();
            sp6txtInsName.ClearValidationError();
            sp6txtHosName.ClearValidationError();

            //clear component
            _InsId_StackPanel = 0;
            _HosId_StackPanel = 0;

            sp6txtInsPContNum.Text = "";
            sp6txtInsPNatNum.Text = "";
            sp6txtInsPNameFull.Text = "";
            sp6txtPinvmInsuranceForm.Text = "";
            sp6dtpPinvmInsPaymentDate.SelectedDate = DateTime.Now;
            sp6txtPinvmAdmitionNum.Text = "";
            sp6dtpPinvmDateIn.SelectedDate = DateTime.Now;
            sp6dtpPinvmDateOut.SelectedDate = DateTime.Now;
            // Amount boxes go back to formatted zero, and the dates to now.
            sp6txtPinvmTotalIns.Text = 0.ToString(CommonValues.DigitFormat);
            sp6txtPinvmCarryingAmount.Text = 0.ToString(CommonValues.DigitFormat);
            sp6txtPinvmNetAmount.Text = 0.ToString(CommonValues.DigitFormat);
            sp6txtPayPayment.Text = 0.ToString(CommonValues.DigitFormat);
            sp6txtPayDifference.Text = 0.ToString(CommonValues.DigitFormat);
            sp6txtInsName.Text = "";
            sp6txtHosName.Text = "";

        }

        //************ taborder


        void TabOrder()

        {
            // The list is rebuilt from scratch: page controls first, then the opening-tab fields
            // for this mode, with btnAddRow both before the tab fields and, tagged "#1", after
            // them.
            tabOrder.ClearDics();

            // Scroll width passed to the tab-order helper.
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            //-------------- Main
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(dg2, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            //box 2
            tabOrder.ControlLstAdd(sp4dtpPayMDate, "");

            //box 1
            tabOrder.ControlLstAdd(sp2txtPayMStamps, "");
            tabOrder.ControlLstAdd(sp2txtPayMOther, "");

            //box 3
            tabOrder.ControlLstAdd(sp3btnBankSearch, "");
            tabOrder.ControlLstAdd(sp3txtPayMChequNum, "");
            tabOrder.ControlLstAdd(sp3txtPayMAmount, "");
            tabOrder.ControlLstAdd(sp3dtpPayMCollectionDate, "");

            //-------------- Footer
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            //-------------- tab opening
            tabOrder.ControlLstAdd(btnAddRow, "");

            //BOX1
            tabOrder.ControlLstAdd(sp6txtInsPContNum, "");
            tabOrder.ControlLstAdd(sp6txtInsPNatNum, "");
            tabOrder.ControlLstAdd(sp6txtInsPNameFull, "");
            // The mode decides which invoice fields are in the tab order, matching the fields
            // InitDesign leaves visible.
            if (_PageMode == "ClinicPay")
            {
                tabOrder.ControlLstAdd(sp6txtPinvmInsuranceForm, "");
                tabOrder.ControlLstAdd(sp6dtpPinvmInsPaymentDate, "");
            }
            else
            {
                tabOrder.ControlLstAdd(sp6txtPinvmAdmitionNum, "");
                tabOrder.ControlLstAdd(sp6dtpPinvmDateIn, "");
                tabOrder.ControlLstAdd(sp6dtpPinvmDateOut, "");
            }
            tabOrder.ControlLstAdd(sp6txtPinvmTotalIns, "");
            tabOrder.ControlLstAdd(sp6txtPinvmCarryingAmount, "");
            tabOrder.ControlLstAdd(sp6txtPinvmNetAmount, "");
            tabOrder.ControlLstAdd(sp6txtPayPayment, "");
            tabOrder.ControlLstAdd(sp6txtPayDifference, "");
            if (_PageMode == "HosDrPay")
            {
                tabOrder.ControlLstAdd(sp6btnInsNameSearch, "");
            }
            else if (_PageMode == "InsHosPay")
            {
                tabOrder.ControlLstAdd(sp6btnHosNameSearch, "");
            }
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            // Lowers the ordered count by one after all controls have been added.
            tabOrder.TabOderedCount -= 1; 
        }





    }
}
