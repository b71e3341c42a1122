/*
 * Lets the user assign a workflow to each enabled voucher type. The constructor hides the layout
 * until language and permission settings arrive, then starts a chain of service calls: enabled
 * voucher types fill the grid, and only when they return are the workflow headers loaded into the
 * combo. At that point the grid's workflow column gets its name converter and the busy indicator
 * clears. Clicking a row's edit button copies that row into the side panel and records its
 * position and id. Save sends the chosen workflow for that id, and on success swaps the row in the
 * grid and resets the panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.Entities.Reference;
using RENVAREX.UI.Lng;
using RENVAREX.Entities.Setting;
using System.Linq;
using SilverFlow.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgWorkflowMainConnect : Page
    {
        /// <summary>
        /// Built in Page_Loaded from the scroll viewer, grid and panel; the save handler reads its
        /// vertical scrollbar maximum.
        /// </summary>
        Utilities.ConnectScrolls ScrollViewConnect;
        ObservableCollection<GenVoucherTypes> _GenVoucherTypes;
        GenVoucherTypes _GenVoucherTypesOne;
        ObservableCollection<WfMains> _WfMains;

        /// <summary>
        /// Id of the voucher type being edited; 0 means no row is picked, and SaveD then sends
        /// nothing. The edit button sets it and a successful save resets it to 0.
        /// </summary>
        decimal _VchrTypeId = 0;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// Position of the edited row in _GenVoucherTypes, kept as text; empty means no row, and
        /// the save handler tests its length before writing back.
        /// </summary>
        string _sp1RowIndex = "";

        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        public FloatingWindowHost FloatingWinHst;

        public pgWorkflowMainConnect()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuWorkflowMainConnect";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed has applied captions and hidden fields, so
            // the untranslated layout is not shown.
            LayoutRoot.Opacity = 0;

            TabOrder();

            // The indicator stays on across both chained loads and is cleared only in
            // GetWfMain_Completed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RefVoucherTypesService.svcVoucherTypesClient _context = HitWcfFactory.Create<RefVoucherTypesService.svcVoucherTypesClient>();
            _context.ListEnabledVoucherTypesCompleted += new EventHandler<RefVoucherTypesService.ListEnabledVoucherTypesCompletedEventArgs>(ListEnabledVoucherTypes_Completed);
            _context.ListEnabledVoucherTypesAsync();
        }



        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void ListEnabledVoucherTypes_Completed(object sender, RefVoucherTypesService.ListEnabledVoucherTypesCompletedEventArgs e)
        {
            _GenVoucherTypes = e.Result;
            dg1.ItemsSource = _GenVoucherTypes;

            // Workflows are requested only after the voucher types arrive, so the grid already has
            // its source when the column converter is attached.
            SettingWorkflowSittingService.svcWorkflowSettingClient _contextSW = HitWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
            _contextSW.GetWfMainCompleted += new EventHandler<SettingWorkflowSittingService.GetWfMainCompletedEventArgs>(GetWfMain_Completed);
            _contextSW.GetWfMainAsync();
        }

        private void GetWfMain_Completed(object sender, SettingWorkflowSittingService.GetWfMainCompletedEventArgs e)
        {
            _WfMains = e.Result;
            sp1cmbWfMainId.ItemsSource = _WfMains;
            sp1cmbWfMainId.SelectedValuePath = "Wf_Main_Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbWfMainId.DisplayMemberPath = "Wf_Main_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbWfMainId.DisplayMemberPath = "Wf_Main_Name_E";
            }
            // A decimal zero, the same type the edit handler uses; unless a workflow has id 0, the
            // combo starts with nothing selected.
            sp1cmbWfMainId.SelectedValue = 0m;

            // The converter gets the full workflow list and maps a row's Wf_Main_Id to
            // Wf_Main_Name_A, the Arabic name, whatever _Lng is.
            var _converter = new Utilities.RowIDToNameConverter<WfMains, GenVoucherTypes>("Wf_Main_Id", "Wf_Main_Id", "Wf_Main_Name_A");
            _converter.ComboList = _WfMains.ToList();

            dg1txtWfMainId = Tools.GetColFromColName(dg1, "dg1txtWfMainId") as DataGridTextColumn;
            // With no Path the binding passes the whole GenVoucherTypes row to the converter; the
            // column is looked up by name and the field reassigned to it.
            dg1txtWfMainId.Binding = new Binding { Converter = _converter, Mode = BindingMode.OneWay };

            MybusyIndicator.IsBusy = false;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new Utilities.ConnectScrolls(sv1, dg1, sp1);
            // TabOrder already ran in the constructor and is rebuilt here once the page has
            // loaded.
            TabOrder();
            sp1cmbWfMainId.Focus();
        }

        private void sp1cmbWfMainId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the row item; IndexOf gives -1 when it is not in the
            // list, and the panel is then left unchanged.
            int _clicked = _GenVoucherTypes.IndexOf(((FrameworkElement)sender).DataContext as GenVoucherTypes);
            if (_clicked < 0)
            {
                return;
            }
            // Stored as text and read straight back as an int, e.g. row 3 becomes "3" and _ind 3.
            _sp1RowIndex = _clicked.Nvl("");
            int _ind = _sp1RowIndex.Nvl(0);
            _VchrTypeId = _GenVoucherTypes[_ind].Vchr_Type_Id.Nvl(0m);
            sp1cmbWfMainId.SelectedValue = _GenVoucherTypes[_ind].Wf_Main_Id.Nvl(0m);
            sp1txtVchrTypeNameA.Text = _GenVoucherTypes[_ind].Vchr_Type_Name_A.Nvl("");
            sp1txtVchrTypeNameE.Text = _GenVoucherTypes[_ind].Vchr_Type_Name_E.Nvl("");

            sp1cmbWfMainId.Focus();
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {

        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            SaveD();
        }

        private void SaveD()
        {
            // Only the id and selected workflow go to the service; _GenVoucherTypesOne keeps the
            // panel values for the local grid update after success.
            if (_VchrTypeId > 0)
            {
                _GenVoucherTypesOne = new GenVoucherTypes();
                _GenVoucherTypesOne.Vchr_Type_Id = _VchrTypeId;
                _GenVoucherTypesOne.Wf_Main_Id = sp1cmbWfMainId.SelectedValue.Nvl(0m);
                _GenVoucherTypesOne.Vchr_Type_Name_A = sp1txtVchrTypeNameA.Text;
                _GenVoucherTypesOne.Vchr_Type_Name_E = sp1txtVchrTypeNameE.Text;

                RefVoucherTypesService.svcVoucherTypesClient _context = HitWcfFactory.Create<RefVoucherTypesService.svcVoucherTypesClient>();
                _context.UpdateWfCompleted += new EventHandler<RefVoucherTypesService.UpdateWfCompletedEventArgs>(UpdateWf_Completed);
                _context.UpdateWfAsync(_VchrTypeId, sp1cmbWfMainId.SelectedValue.Nvl(0m));
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        private void UpdateWf_Completed(object sender, RefVoucherTypesService.UpdateWfCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A result of 0 or less leaves the panel, row index and id as they are, so the user
            // can retry.
            if (e.Result.Nvl(0m) > 0)
            {
                if (_sp1RowIndex.Length > 0)
                {
                    // Assigning by index replaces the item in the ObservableCollection, which
                    // makes the grid redraw that row and rerun the name converter.
                    _GenVoucherTypes[_sp1RowIndex.Nvl(0)] = _GenVoucherTypesOne;
                }
                MybusyIndicator.IsBusy = false;
                // With no recorded row the grid is scrolled to its end; any exception from
                // scrolling is ignored.
                if (_sp1RowIndex.Length == 0)
                {
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }
                // Clearing the index and id ends the edit, so Save does nothing until another row
                // is picked.
                _sp1RowIndex = "";
                Tools.ClearStackPanelFields(sp1);
                _VchrTypeId = 0;
                sp1cmbWfMainId.SelectedValue = 0m;
                btnAddRow.Focus();
            }
        }

        #region Tab Order

        private void TabOrder()
        {
            // Registration starts from cleared lists, since this runs both in the constructor and
            // in Page_Loaded.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1cmbWfMainId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            // The combo is registered three times with tags "", "#1" and "#2", interleaved with
            // the button and grid; the helper receives them in this order.
            tabOrder.ControlLstAdd(sp1cmbWfMainId, "#1");
            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.ControlLstAdd(sp1cmbWfMainId, "#2");

            // The panel width is read from ScrollWidth after the registrations, starting from the
            // 96 set above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;

        }

        #endregion
    }
}
