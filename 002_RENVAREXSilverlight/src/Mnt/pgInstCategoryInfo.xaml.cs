/*
 * Edits one instance category record in a floating window: a header with a number, two names and a
 * school, plus three grids of InstCategoryInfoD detail rows for statements, discounts and
 * sections. The constructor starts two service calls that run independently. The permission call's
 * completion sizes, centres and reveals the window. The combo call binds every combo and grid
 * column, then either loads the existing record or fetches the next free number for a new one.
 * Each grid has an entry panel whose Add button appends a row, or replaces the row remembered by
 * that tab's string index, and delete buttons queue saved rows in _ObsDeletedEntitiesInfo. OK
 * merges the three detail collections with that queue into one save call, while Delete sends the
 * header and its detail rows for removal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.MNT;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.MntMaintenanceService;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstCategoryInfo : Page
    {
        #region Constructor
        decimal _AccIdFromOtherScreen;
        /// <summary>
        /// Screen key given to LangPermSetting in the constructor.
        /// </summary>
        string _ScreenPerm = "mnuInstCategoryInfo";
        LangPermSetting _LangPermSetting;
        bool DialogResult;
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Combo sources split out of the single FillComboes result by EntityName. The statement,
        /// discount and sections lists also become the ComboList of the grid column converters.
        /// </summary>
        List<ListOfCombo> _lstInstRefIdStatement;
        List<ListOfCombo> _lstInstRefIdDiscount;
        List<ListOfCombo> _lstInstRefIdSections;
        List<ListOfCombo> _lstStatementCase;
        /// <summary>
        /// The header and the three detail collections are assigned only in GetInstCategoryInfo or
        /// GetMaxInstCtgryNum, so they are null until one of those calls returns without error.
        /// </summary>
        InstCategoryInfo _InstCategoryInfo;
        /// <summary>
        /// Deletions queued for the next save. Grid row deletes add saved rows here and btnOK sends
        /// the list with the save. The whole-record delete clears the list and sends its own two
        /// entries instead.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        ObservableCollection<InstCategoryInfoD> _ObsInstCategoryInfoDStatement;
        ObservableCollection<InstCategoryInfoD> _ObsInstCategoryInfoDDiscount;
        ObservableCollection<InstCategoryInfoD> _ObsInstCategoryInfoDSections;
        /// <summary>
        /// _InstCtgryId is the header id: 0 for a new record, and FillData replaces it with the
        /// loaded value. Each spN id holds the Inst_Ctgryd_Id of the row under edit on tab N, or 0
        /// when adding, so a re-added row keeps its database id.
        /// </summary>
        decimal _InstCtgryId, _sp1InstCtgrydId, _sp2InstCtgrydId, _sp3InstCtgrydId;
        /// <summary>
        /// Index of the row under edit on each tab, kept as text. An empty string means the panel
        /// is in add mode; any other value is converted back to an int when the collection is
        /// indexed.
        /// </summary>
        string _sp1RowIndex, _sp2RowIndex, _sp3RowIndex;
        /// <summary>
        /// Created on the first focus of each tab, so they are null before that. The add handlers
        /// wrap their use in try/catch for this reason.
        /// </summary>
        ConnectScrolls ScrollViewConnect1, ScrollViewConnect2, ScrollViewConnect3;
        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Window that hosts this page. The caller assigns it, and GetPerm_Completed and every
        /// close path read it, so it must be set before permissions arrive or any button is
        /// pressed.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }


        /// <summary>
        /// Registers the focusable controls in tab sequence: the header fields, then each tab's
        /// entry controls and Add button, then OK, Cancel and Delete. ClearDics runs first so the
        /// list starts empty. TabOderedCount starts at 1 and is lowered by one after the last
        /// control is added. Each tab's block ends by registering its first combo again with the
        /// tag "#1", "#2" or "#3", matching the tab number.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            // Tab1
            tabOrder.ControlLstAdd(txtInstCtgryNum, "");
            tabOrder.ControlLstAdd(txtInstCtgryNameA, "");
            tabOrder.ControlLstAdd(txtInstCtgryNameE, "");
            tabOrder.ControlLstAdd(cmbInstRefIdSchool, "");
            tabOrder.ControlLstAdd(sp1cmbInstRefIdStatement, "");
            tabOrder.ControlLstAdd(sp1cmbComIdStatementCaseStatement, "");
            tabOrder.ControlLstAdd(sp1txtInstCtgrydAmountStatement, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");


            tabOrder.ControlLstAdd(sp1cmbInstRefIdStatement, "#1");

            // Tab2
            tabOrder.ControlLstAdd(sp2cmbInstRefIdDiscount, "");
            tabOrder.ControlLstAdd(sp2txtInstCtgrydAmountDiscount, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");


            tabOrder.ControlLstAdd(sp2cmbInstRefIdDiscount, "#2");

            // Tab3
            tabOrder.ControlLstAdd(sp3cmbInstRefIdSections, "");
            tabOrder.ControlLstAdd(btnAddRow3, "");


            tabOrder.ControlLstAdd(sp3cmbInstRefIdSections, "#3");

            // end
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");


            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// A positive instCtgryId opens that record; 0 or less opens a new one. Order matters here:
        /// the deletion list is created before anything can add to it, and InitializeComponent must
        /// run before any named control is touched. The layout stays transparent until
        /// GetPerm_Completed reveals it. GetPermAsync and FillComboes both return at their first
        /// await, so LanguageTranslation, TabOrder and MyValidation run before any service data
        /// arrives.
        /// </summary>
        public pgInstCategoryInfo(decimal instCtgryId)
        {
            _Lng = CommonValues.Lng;
            _InstCtgryId = instCtgryId;
            _sp1InstCtgrydId = 0; _sp2InstCtgrydId = 0; _sp3InstCtgrydId = 0;
            _sp1RowIndex = ""; _sp2RowIndex = ""; _sp3RowIndex = "";
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            InitializeComponent();
            // Only Arabic and English set a flow direction; any other language value leaves the
            // XAML default.
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.AddDG(dg3, "");

            // The handler is attached before the call starts, so the completion cannot be raised
            // before anyone listens.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FillComboes();

            LanguageTranslation();
            TabOrder();
            MyValidation();

            MybusyIndicator.IsBusy = false;
            sp1cmbInstRefIdStatement.Focus();
        }
        #endregion

        #region Navigations
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #endregion

        #region Serevice calls
        /// <summary>
        /// Prepares a new record after the service returns the highest existing number. It creates
        /// an empty header and three empty detail collections, binds them through FillData and
        /// proposes the next number. For example, a maximum of 41 gives 42, and a null result is
        /// treated as 0, giving 1. The number is written after FillData because FillData copies the
        /// empty header's number into the same text box.
        /// </summary>
        async void GetMaxInstCtgryNum()
        {
            svcMaintenance Ws = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var Result = await Task.Factory.FromAsync<int?>(Ws.BeginGetMaxInstCtgryNum, Ws.EndGetMaxInstCtgryNum, null);
            // IsErrorEntity returns the string "CONTINUE" for a usable result. Any other value is
            // shown to the user, and the method stops with nothing bound.
            var ret = Tools.IsErrorEntity(Result);
            if (ret != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ret);
                return;
            }

            _InstCategoryInfo = new InstCategoryInfo();
            _ObsInstCategoryInfoDStatement = new ObservableCollection<InstCategoryInfoD>();
            _ObsInstCategoryInfoDDiscount = new ObservableCollection<InstCategoryInfoD>();
            _ObsInstCategoryInfoDSections = new ObservableCollection<InstCategoryInfoD>();

            FillData();

            txtInstCtgryNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(Result, 0) + 1, "");
        }
        /// <summary>
        /// Loads the saved record for _InstCtgryId and takes the header and the three detail
        /// collections straight from the result, so grid edits change the same collections that
        /// btnOK later sends. A null result skips FillData and leaves the collections unassigned.
        /// </summary>
        async void GetInstCategoryInfo()
        {
            svcMaintenance Ws = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var Result = await Task.Factory.FromAsync<decimal?, prcInstCategoryInfo_GetInstCategoryInfoResult>(Ws.BeginGetInstCategoryInfo, Ws.EndGetInstCategoryInfo, new Nullable<decimal>(ToolsShare.Nvl(_InstCtgryId, 0m)), null);
            var ret = Tools.IsErrorEntity(Result);
            if (ret != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ret);
                return;
            }

            if (Result != null)
            {
                _InstCategoryInfo = Result.InstCategoryInfo;
                _ObsInstCategoryInfoDDiscount = Result.ObsInstCategoryInfoDDiscount;
                _ObsInstCategoryInfoDSections = Result.ObsInstCategoryInfoDSections;
                _ObsInstCategoryInfoDStatement = Result.ObsInstCategoryInfoDStatement;

                FillData();
            }
        }
        /// <summary>
        /// Fetches every lookup list in one call and splits it by EntityName. Each combo keys on
        /// Id, shows NameA or NameE by language and starts on its first item. The reference and
        /// case columns get RowIDToNameConverter instances over the same lists. Their bindings have
        /// no Path, so the whole detail row reaches the converter, which is given the row property,
        /// the key "Id" and the name property. Only after all of this is bound does it load the
        /// record or the next number, so FillData finds the combos ready for SelectedValue.
        /// </summary>
        async void FillComboes()
        {
            svcMaintenance Ws = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var Result = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(Ws.BeginFillComboesInstCategoryInfo, Ws.EndFillComboesInstCategoryInfo, null);
            // The error check looks only at the first element of the returned list.
            var ret = Tools.IsErrorEntity(Result.FirstOrDefault());
            if (ret != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ret);
                return;
            }

            ObservableCollection<ListOfCombo> lstOfComBo = Result;
            _lstInstRefIdStatement = lstOfComBo.Where(p => p.EntityName == "lstInstReferenceStatement").ToList();
            _lstInstRefIdDiscount = lstOfComBo.Where(p => p.EntityName == "lstInstReferenceDiscount").ToList();
            _lstInstRefIdSections = lstOfComBo.Where(p => p.EntityName == "lstInstReferenceSections").ToList();
            _lstStatementCase = lstOfComBo.Where(p => p.EntityName == "lstStatementCase").ToList();
            var _lstInstRefIdSchool = lstOfComBo.Where(p => p.EntityName == "lstInstReferenceSchool").ToList();
            sp1cmbInstRefIdStatement.ItemsSource = _lstInstRefIdStatement;
            sp1cmbInstRefIdStatement.SelectedValuePath = "Id";

            sp2cmbInstRefIdDiscount.ItemsSource = _lstInstRefIdDiscount;
            sp2cmbInstRefIdDiscount.SelectedValuePath = "Id";

            sp3cmbInstRefIdSections.ItemsSource = _lstInstRefIdSections;
            sp3cmbInstRefIdSections.SelectedValuePath = "Id";

            sp1cmbComIdStatementCaseStatement.ItemsSource = _lstStatementCase;
            sp1cmbComIdStatementCaseStatement.SelectedValuePath = "Id";

            cmbInstRefIdSchool.ItemsSource = _lstInstRefIdSchool;
            cmbInstRefIdSchool.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbInstRefIdStatement.DisplayMemberPath = "NameA";
                sp2cmbInstRefIdDiscount.DisplayMemberPath = "NameA";
                sp3cmbInstRefIdSections.DisplayMemberPath = "NameA";
                sp1cmbComIdStatementCaseStatement.DisplayMemberPath = "NameA";
                cmbInstRefIdSchool.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbInstRefIdStatement.DisplayMemberPath = "NameE";
                sp2cmbInstRefIdDiscount.DisplayMemberPath = "NameE";
                sp3cmbInstRefIdSections.DisplayMemberPath = "NameE";
                sp1cmbComIdStatementCaseStatement.DisplayMemberPath = "NameE";
                cmbInstRefIdSchool.DisplayMemberPath = "NameE";
            }
            // Moving each combo from no selection to its first item fires its SelectionChanged
            // handler. The statement and discount amount boxes therefore start with the first
            // reference's default amount.
            sp1cmbInstRefIdStatement.SelectedIndex = 0;
            sp2cmbInstRefIdDiscount.SelectedIndex = 0;
            sp3cmbInstRefIdSections.SelectedIndex = 0;
            sp1cmbComIdStatementCaseStatement.SelectedIndex = 0;
            cmbInstRefIdSchool.SelectedIndex = 0;


            RowIDToNameConverter<ListOfCombo, InstCategoryInfoD> RC;
            RC = new RowIDToNameConverter<ListOfCombo, InstCategoryInfoD>("Inst_Ref_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic) ? "NameA" : "NameE");
            RC.ComboList = _lstInstRefIdStatement;
            dg1txtInstRefIdStatement = Tools.GetColFromColName(dg1, "dg1txtInstRefIdStatement") as DataGridTextColumn;
            dg1txtInstRefIdStatement.Binding = new Binding() { Converter = RC, Mode = BindingMode.OneWay };

            RC = new RowIDToNameConverter<ListOfCombo, InstCategoryInfoD>("Com_Id_Statement_Case", "Id", (_Lng == RENVAREXLaneguage.Arabic) ? "NameA" : "NameE");
            RC.ComboList = _lstStatementCase;
            dg1txtComIdStatementCaseStatement = Tools.GetColFromColName(dg1, "dg1txtComIdStatementCaseStatement") as DataGridTextColumn;
            dg1txtComIdStatementCaseStatement.Binding = new Binding() { Converter = RC, Mode = BindingMode.OneWay };

            RC = new RowIDToNameConverter<ListOfCombo, InstCategoryInfoD>("Inst_Ref_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic) ? "NameA" : "NameE");
            RC.ComboList = _lstInstRefIdDiscount;
            dg2txtInstRefIdDiscount = Tools.GetColFromColName(dg2, "dg2txtInstRefIdDiscount") as DataGridTextColumn;
            dg2txtInstRefIdDiscount.Binding = new Binding() { Converter = RC, Mode = BindingMode.OneWay };

            RC = new RowIDToNameConverter<ListOfCombo, InstCategoryInfoD>("Inst_Ref_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic) ? "NameA" : "NameE");
            RC.ComboList = _lstInstRefIdSections;
            dg3txtInstRefIdSections = Tools.GetColFromColName(dg3, "dg3txtInstRefIdSections") as DataGridTextColumn;
            dg3txtInstRefIdSections.Binding = new Binding() { Converter = RC, Mode = BindingMode.OneWay };

            // A positive id means an existing record to load; 0 or null starts a new one with the
            // next number.
            if (ToolsShare.Nvl(_InstCtgryId, 0) > 0)
                GetInstCategoryInfo();
            else
                GetMaxInstCtgryNum();

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs when the permission lookup finishes. It calls the helper's language, screen-setting
        /// and HIDDEN and READ_ONLY permission steps. It then sizes the host window from the
        /// FORM_WIDTH and FORM_HEIGHT settings when they are present, centres the window and
        /// reveals the layout. If either setting is missing, that dimension keeps its current
        /// value.
        /// </summary>
        void GetPerm_Completed(Object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");


            GenScreenSetting gs = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting gs1 = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (gs != null)
            {
                // A null stored size becomes 0.
                var _width = ToolsShare.Nvl(gs.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = _width;
            }
            if (gs1 != null)
            {
                var _height = ToolsShare.Nvl(gs1.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = _height;
            }

            // Centring example: a 1000 by 700 host and a 600 by 400 window give a position of
            // (200, 150). A window larger than the host gets negative coordinates.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                                                     (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // Reveals the layout that the constructor made transparent; it stays invisible if this
            // handler never runs.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Sends the header, all detail rows and the queued deletions in one call. On success the
        /// window closes. On an error the message is shown, and the window stays open with every
        /// pending change still in memory for another try.
        /// </summary>
        async void SaveInstCategoryInfoEntity(prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg)
        {
            svcMaintenance Ws = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var Result = await Task.Factory.FromAsync<prcInstCategoryInfo_SaveInstCategoryInfoEntityArg, decimal?>(Ws.BeginSaveInstCategoryInfoEntity, Ws.EndSaveInstCategoryInfoEntity, arg, null);
            var ret = Tools.IsErrorEntity(Result);
            if (ret != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ret);
                return;
            }

            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Sends the two deletion entries built by btnDelete_Click. A result above 0 closes the
        /// window, while 0, a negative value or null shows DeleteError.
        /// </summary>
        async void DeleteInstCategoryInfo()
        {
            svcMaintenance Ws = RenvarexWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            var Result = await Task.Factory.FromAsync<ObservableCollection<DeletedEntityInfo>, decimal?>(Ws.BeginDeleteInstCategoryInfo, Ws.EndDeleteInstCategoryInfo, _ObsDeletedEntitiesInfo, null);
            var ret = Tools.IsErrorEntity(Result);
            if (ret != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ret);
                return;
            }

            if (Result > 0)
            {
                FloatingWindowHosted.Close();
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.DeleteError);
            }
            MybusyIndicator.IsBusy = false;
            FloatingWindowHosted.Close();
        }
        #endregion

        #region Save and Cancel
        /// <summary>
        /// Only the header is validated here: the number, the school and the name in the current UI
        /// language. An English session can therefore save with an empty Arabic name, and an Arabic
        /// session with an empty English name. Detail rows were validated when they were added. The
        /// argument is built fresh from the controls rather than from _InstCategoryInfo, so a new
        /// record goes out with an id of 0.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtInstCtgryNum.RaiseValidationError();
            cmbInstRefIdSchool.RaiseValidationErrorCmb();
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtInstCtgryNameA.RaiseValidationError();
            else
                txtInstCtgryNameE.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;


            prcInstCategoryInfo_SaveInstCategoryInfoEntityArg arg = new prcInstCategoryInfo_SaveInstCategoryInfoEntityArg();
            arg.InstCategoryInfo = new InstCategoryInfo();
            arg.InstCategoryInfo.Inst_Ctgry_Id = ToolsShare.Nvl(_InstCtgryId, 0m);
            arg.InstCategoryInfo.Inst_Ctgry_Num = ToolsShare.Nvl(txtInstCtgryNum.Text, 0);
            arg.InstCategoryInfo.Inst_Ctgry_Name_A = ToolsShare.Nvl(txtInstCtgryNameA.Text, "");
            arg.InstCategoryInfo.Inst_Ctgry_Name_E = ToolsShare.Nvl(txtInstCtgryNameE.Text, "");
            arg.InstCategoryInfo.Inst_Ref_Id_School = ToolsShare.Nvl(cmbInstRefIdSchool.SelectedValue, 0m);
            // Row deletions queued by the grid delete buttons travel with this save.
            arg.ObsDeletedEntitiesInfo = _ObsDeletedEntitiesInfo;
            arg.ObsInstCategoryInfoDAll = new ObservableCollection<InstCategoryInfoD>();

            // The statement, discount and sections rows are appended in that order into one
            // collection. This needs the detail collections to exist, and they are null until the
            // record or the next number has loaded.
            foreach (var item in _ObsInstCategoryInfoDStatement)
            {
                arg.ObsInstCategoryInfoDAll.Add(item);
            }
            foreach (var item in _ObsInstCategoryInfoDDiscount)
            {
                arg.ObsInstCategoryInfoDAll.Add(item);
            }
            foreach (var item in _ObsInstCategoryInfoDSections)
            {
                arg.ObsInstCategoryInfoDAll.Add(item);
            }

            // SaveInstCategoryInfoEntity is async void and returns at its first await. Closing the
            // window or reporting an error happens later, inside that method.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SaveInstCategoryInfoEntity(arg);
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region LanguageTranslation
        /// <summary>
        /// Sets every label, button, grid header and tab header from an Arabic and English pair
        /// through TransStruct.SelectTrans. Grid columns are located by their name string through
        /// Tools.GetColIndexFromColName, so renaming a column in XAML needs the same change here.
        /// </summary>
        private void LanguageTranslation()
        {
            //popup window labels
            sp1lblInstRefIdStatement.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "البيان", En = "Statement" });
            sp1lblComIdStatementCaseStatement.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "اختياري اجباري", En = "Optional Compulsory" });
            sp1lblInstCtgrydAmountStatement.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" });
            txbAddRow1.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "اضافة", En = "Add" });
            (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" });
            (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" });
            (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefIdStatement")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "البيان", En = "Statement" });
            (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtComIdStatementCaseStatement")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "اختياري اجباري", En = "Optional Compulsory" });
            (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCtgrydAmountStatement")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" });
            sp2lblInstRefIdDiscount.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "نوع الخصم", En = "Discount type" });
            sp2lblInstCtgrydAmountDiscount.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" });
            txbAddRow2.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "اضافة", En = "Add" });
            (dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" });
            (dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEditDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" });
            (dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtInstRefIdDiscount")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "نوع الخصم", En = "Discount type" });
            (dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtCtgrydAmountDiscount")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" });
            sp3lblInstRefIdSections.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الشعبة", En = "Sections" });
            txbAddRow3.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "اضافة", En = "Add" });
            (dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnDelDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" });
            (dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnEditDGHeader")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" });
            (dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtInstRefIdSections")]).Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الشعبة", En = "Sections" });



            // common to any page
            btlOK.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "موافق", En = "OK" });
            btlCancel.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "الغاء", En = "Cncl" });
            btlDelete.Text = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" });
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الصف", En = "Classe" });

            ItmTab1.Header = TransStruct.SelectTrans(new TransStruct() { Ar = "البيان", En = "Note" });
            ItmTab2.Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الخصم", En = "Discount" });
            ItmTab3.Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الشعب", En = "Section" });

            // form labels
            lblInstCtgryNum.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الرقم", En = "No" });
            lblInstCtgryNameA.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم ع", En = "Name Ar" });
            lblInstCtgryNameE.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاسم E", En = "Name En" });
            lblInstRefIdSchool.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المدرسة", En = "School" });
        }
        #endregion

        #region Work methods
        /// <summary>
        /// Copies the current header into the header controls and binds the three grids to the
        /// current detail collections. It also overwrites _InstCtgryId with the header's id, which
        /// every detail row added afterwards receives. An unset id on a new header gives 0.
        /// </summary>
        private void FillData()
        {
            _InstCtgryId = ToolsShare.Nvl(_InstCategoryInfo.Inst_Ctgry_Id, 0m);
            txtInstCtgryNum.Text = ToolsShare.Nvl(_InstCategoryInfo.Inst_Ctgry_Num, "");
            txtInstCtgryNameA.Text = ToolsShare.Nvl(_InstCategoryInfo.Inst_Ctgry_Name_A, "");
            txtInstCtgryNameE.Text = ToolsShare.Nvl(_InstCategoryInfo.Inst_Ctgry_Name_E, "");
            cmbInstRefIdSchool.SelectedValue = ToolsShare.Nvl(_InstCategoryInfo.Inst_Ref_Id_School, 0m);
            dg1.ItemsSource = _ObsInstCategoryInfoDStatement;
            dg2.ItemsSource = _ObsInstCategoryInfoDDiscount;
            dg3.ItemsSource = _ObsInstCategoryInfoDSections;
        }
        #endregion

        #region Cancel and Delete
        /// <summary>
        /// Closes without saving. Queued row edits and deletions go no further than this page.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

            FloatingWindowHosted.Close();
        }
        /// <summary>
        /// Deletion runs only when the confirmation closes with DialogResult true; No and Cancel do
        /// nothing. For a saved record, any queued row deletions are replaced by two entries: all
        /// detail rows with this Inst_Ctgry_Id, listed before the header itself. An unsaved record
        /// (id 0) has nothing on the server, so the window just closes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(_InstCtgryId, 0m) > 0)
                    {
                        _ObsDeletedEntitiesInfo.Clear();
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        DeletedEntityInfo DEI = new DeletedEntityInfo();
                        DEI.EntityName = "InstCategoryInfoDAll";
                        DEI.ColumnName = "Inst_Ctgry_Id";
                        DEI.ColumnData = ToolsShare.Nvl(_InstCtgryId, 0m);
                        _ObsDeletedEntitiesInfo.Add(DEI);
                        DEI = new DeletedEntityInfo();
                        DEI.EntityName = "InstCategoryInfo";
                        DEI.ColumnName = "Inst_Ctgry_Id";
                        DEI.ColumnData = ToolsShare.Nvl(_InstCtgryId, 0m);
                        _ObsDeletedEntitiesInfo.Add(DEI);
                        // DeleteInstCategoryInfo returns at its first await, so the result and the
                        // window closing are handled later, inside that method.
                        DeleteInstCategoryInfo();
                        MybusyIndicator.IsBusy = false;
                    }
                    else FloatingWindowHosted.Close();
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }
        #endregion

        #region Tabs
        /// <summary>
        /// The first focus of each tab does one-time setup: a layout pass on the tab, another run
        /// of the helper's FillLanuagesControls, and a ConnectScrolls link between the tab's scroll
        /// viewer, grid and entry panel. The 0/1 flag stops this from repeating on later focus and
        /// is never reset.
        /// </summary>
        int _IsUpdatedTab1 = 0;
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
                _IsUpdatedTab1 = 1;
            }
        }
        int _IsUpdatedTab2 = 0;
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();

                _LangPermSetting.FillLanuagesControls();
                ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
                _IsUpdatedTab2 = 1;
            }
        }
        int _IsUpdatedTab3 = 0;
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
                _IsUpdatedTab3 = 1;
            }
        }
        #endregion Tabs
        #region Validation

        /// <summary>
        /// Attaches the rules once from the constructor. They are checked when btnOK_Click or an
        /// add handler calls RaiseValidationError or RaiseValidationErrorCmb and then reads
        /// validationSummary.HasDisplayedErrors. The statement amount must be numeric.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cl = new CustomValidation();

            txtInstCtgryNum.SetValidation(cl, ValidationType.NotNullOnSave);
            txtInstCtgryNameA.SetValidation(cl, ValidationType.NotNullOnSave);
            txtInstCtgryNameE.SetValidation(cl, ValidationType.NotNullOnSave);
            cmbInstRefIdSchool.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
            sp1cmbInstRefIdStatement.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
            sp1cmbComIdStatementCaseStatement.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
            sp1txtInstCtgrydAmountStatement.SetValidation(cl, ValidationType.Numeric);
            sp2cmbInstRefIdDiscount.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
            sp2cmbInstRefIdDiscount.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
            sp3cmbInstRefIdSections.SetValidationCmb(cl, ValidationType.NotNullOnSaveCmb);
        }

        #endregion Validation

        /// <summary>
        /// Adds a statement row or, in edit mode, replaces the row under edit. The panel's combos
        /// and amount are validated first, then a duplicate reference is rejected.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp1cmbInstRefIdStatement.RaiseValidationErrorCmb();
            sp1cmbComIdStatementCaseStatement.RaiseValidationErrorCmb();
            sp1txtInstCtgrydAmountStatement.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // Example: with rows [A, B] and index 1 (B) under edit, choosing A matches index 0 and
            // is rejected. Keeping B matches only index 1, which is skipped, so the edit is
            // accepted.
            foreach (var item in _ObsInstCategoryInfoDStatement)
            {
                // A duplicate statement is rejected, and while a row is being edited the row
                // under edit is left out of the comparison.
                if (ToolsShare.Nvl(item.Inst_Ref_Id, 0m) == ToolsShare.Nvl(sp1cmbInstRefIdStatement.SelectedValue, 0m)
                    && (_sp1RowIndex.Length == 0 || _ObsInstCategoryInfoDStatement.IndexOf(item) != ToolsShare.Nvl(_sp1RowIndex, 0)))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.MultipleExtraFees);
                    return;
                }
            }

            // The row takes the header id and, in edit mode, the original Inst_Ctgryd_Id, so the
            // saved row keeps its database id. A row added fresh carries 0.
            InstCategoryInfoD ICID = new InstCategoryInfoD();
            ICID.Inst_Ctgry_Id = ToolsShare.Nvl(_InstCtgryId, 0m);
            ICID.Inst_Ctgryd_Id = ToolsShare.Nvl(_sp1InstCtgrydId, 0m);
            ICID.Inst_Ref_Id = ToolsShare.Nvl(sp1cmbInstRefIdStatement.SelectedValue, 0m);
            ICID.Com_Id_Statement_Case = ToolsShare.Nvl(sp1cmbComIdStatementCaseStatement.SelectedValue, 0m);
            ICID.Inst_Ctgryd_Amount = ToolsShare.Nvl(sp1txtInstCtgrydAmountStatement.Text, 0.0);
            // In add mode the row is appended and the grid scrolled to the end. Before the tab's
            // first focus ScrollViewConnect1 is still null, and the empty catch absorbs the
            // exception this throws.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsInstCategoryInfoDStatement.Add(ICID);
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // In edit mode the new row is written into the same position, so the grid order is
                // kept.
                _ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)] = ICID;
            }

            dg1.ItemsSource = _ObsInstCategoryInfoDStatement;

            // Clearing the panel also returns it to add mode.
            clearFieldsSp1();
            btnAddRow1.Focus();

        }
        /// <summary>
        /// Returns the statement panel to add mode. It forgets the edited row's id and index,
        /// resets both combos to their first item and restores the Add caption. The amount is set
        /// to 0 after the combo reset, so it ends at 0 even when the reset filled in the first
        /// reference's default amount.
        /// </summary>
        private void clearFieldsSp1()
        {
            _sp1InstCtgrydId = 0;
            sp1cmbInstRefIdStatement.SelectedIndex = 0;
            sp1cmbComIdStatementCaseStatement.SelectedIndex = 0;
            sp1txtInstCtgrydAmountStatement.Text = 0.ToString(CommonValues.DigitFormat);
            _sp1RowIndex = "";
            txbAddRow1.Text = RENVAREXMessages.btnAddRow;
        }
        /// <summary>
        /// Discount version of btnAddRow1_Click. There is no statement case, and the duplicate
        /// check keys only on the discount type.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp2cmbInstRefIdDiscount.RaiseValidationErrorCmb();
            sp2txtInstCtgrydAmountDiscount.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            foreach (var item in _ObsInstCategoryInfoDDiscount)
            {
                // Any other discount row with the same discount type blocks the add or edit. The
                // row under edit is left out of the comparison.
                if (ToolsShare.Nvl(item.Inst_Ref_Id, 0m) == ToolsShare.Nvl(sp2cmbInstRefIdDiscount.SelectedValue, 0m)
                    && (_sp2RowIndex.Length == 0 || _ObsInstCategoryInfoDDiscount.IndexOf(item) != ToolsShare.Nvl(_sp2RowIndex, 0)))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.MultipleExtraFees);
                    return;
                }
            }

            InstCategoryInfoD ICID = new InstCategoryInfoD();
            ICID.Inst_Ctgry_Id = ToolsShare.Nvl(_InstCtgryId, 0m);
            ICID.Inst_Ctgryd_Id = ToolsShare.Nvl(_sp2InstCtgrydId, 0m);
            ICID.Inst_Ref_Id = ToolsShare.Nvl(sp2cmbInstRefIdDiscount.SelectedValue, 0m);
            ICID.Inst_Ctgryd_Amount = ToolsShare.Nvl(sp2txtInstCtgrydAmountDiscount.Text, 0.0);
            if (_sp2RowIndex.Length == 0)
            {
                _ObsInstCategoryInfoDDiscount.Add(ICID);
                try
                {
                    dg2.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect2.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp2RowIndex, "").Length > 0)
            {
                _ObsInstCategoryInfoDDiscount[ToolsShare.Nvl(_sp2RowIndex, 0)] = null;
                _ObsInstCategoryInfoDDiscount[ToolsShare.Nvl(_sp2RowIndex, 0)] = ICID;
            }

            dg2.ItemsSource = _ObsInstCategoryInfoDDiscount;

            clearFieldsSp2();
            btnAddRow2.Focus();

        }
        /// <summary>
        /// Discount version of clearFieldsSp1. Here too the amount is set to 0 after the combo
        /// reset.
        /// </summary>
        private void clearFieldsSp2()
        {
            _sp2InstCtgrydId = 0;
            sp2cmbInstRefIdDiscount.SelectedIndex = 0;
            sp2txtInstCtgrydAmountDiscount.Text = 0.ToString(CommonValues.DigitFormat);
            _sp2RowIndex = "";
            txbAddRow2.Text = RENVAREXMessages.btnAddRow;
        }
        /// <summary>
        /// Sections rows carry only a reference id and no amount. The loop compares the selected
        /// section with every existing row.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp3cmbInstRefIdSections.RaiseValidationErrorCmb();

            if (validationSummary.HasDisplayedErrors)
                return;

            foreach (var item in _ObsInstCategoryInfoDSections)
            {
                if (ToolsShare.Nvl(item.Inst_Ref_Id, 0m) == ToolsShare.Nvl(sp3cmbInstRefIdSections.SelectedValue, 0m))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.MultipleExtraFees);
                    return;
                }
            }

            InstCategoryInfoD ICID = new InstCategoryInfoD();
            ICID.Inst_Ctgry_Id = ToolsShare.Nvl(_InstCtgryId, 0m);
            ICID.Inst_Ctgryd_Id = ToolsShare.Nvl(_sp3InstCtgrydId, 0m);
            ICID.Inst_Ref_Id = ToolsShare.Nvl(sp3cmbInstRefIdSections.SelectedValue, 0m);
            if (_sp3RowIndex.Length == 0)
            {
                _ObsInstCategoryInfoDSections.Add(ICID);
                try
                {
                    dg3.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect3.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp3RowIndex, "").Length > 0)
            {
                _ObsInstCategoryInfoDSections[ToolsShare.Nvl(_sp3RowIndex, 0)] = null;
                _ObsInstCategoryInfoDSections[ToolsShare.Nvl(_sp3RowIndex, 0)] = ICID;
            }

            dg3.ItemsSource = _ObsInstCategoryInfoDSections;

            clearFieldsSp3();
            btnAddRow3.Focus();
        }
        /// <summary>
        /// Sections version of the panel reset; there is no amount to clear.
        /// </summary>
        private void clearFieldsSp3()
        {
            _sp3InstCtgrydId = 0;
            sp3cmbInstRefIdSections.SelectedIndex = 0;
            _sp3RowIndex = "";
            txbAddRow3.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Discards the panel's values and leaves the grid unchanged, which abandons an edit in
        /// progress.
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            clearFieldsSp1();
        }
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            clearFieldsSp2();
        }
        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            clearFieldsSp3();
        }
        /// <summary>
        /// The row comes from the clicked button's DataContext, so the row deleted is the one
        /// clicked, even if another grid row is selected. After confirmation, a row with a positive
        /// Inst_Ctgryd_Id is queued for deletion on the next save. A row added in this session (id
        /// 0) is only removed from the collection. Nothing reaches the server until OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            InstCategoryInfoD row = ((FrameworkElement)sender).DataContext as InstCategoryInfoD;
            if (row == null)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The row is the one whose delete button was clicked.
                    if (ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m) > 0)
                    {
                        DeletedEntityInfo DEI = new DeletedEntityInfo();
                        DEI.EntityName = "InstCategoryInfoD";
                        DEI.ColumnName = "Inst_Ctgryd_Id";
                        DEI.ColumnData = ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m);

                        _ObsDeletedEntitiesInfo.Add(DEI);
                    }
                    _ObsInstCategoryInfoDStatement.Remove(row);
                }
                else return;
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Discount version of dg1btnDelDGRow_Click, with the same queueing rule.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            InstCategoryInfoD row = ((FrameworkElement)sender).DataContext as InstCategoryInfoD;
            if (row == null)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m) > 0)
                    {
                        DeletedEntityInfo DEI = new DeletedEntityInfo();
                        DEI.EntityName = "InstCategoryInfoD";
                        DEI.ColumnName = "Inst_Ctgryd_Id";
                        DEI.ColumnData = ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m);

                        _ObsDeletedEntitiesInfo.Add(DEI);
                    }
                    _ObsInstCategoryInfoDDiscount.Remove(row);
                }
                else return;
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Sections version of dg1btnDelDGRow_Click, with the same queueing rule.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            InstCategoryInfoD row = ((FrameworkElement)sender).DataContext as InstCategoryInfoD;
            if (row == null)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m) > 0)
                    {
                        DeletedEntityInfo DEI = new DeletedEntityInfo();
                        DEI.EntityName = "InstCategoryInfoD";
                        DEI.ColumnName = "Inst_Ctgryd_Id";
                        DEI.ColumnData = ToolsShare.Nvl(row.Inst_Ctgryd_Id, 0m);

                        _ObsDeletedEntitiesInfo.Add(DEI);
                    }
                    _ObsInstCategoryInfoDSections.Remove(row);
                }
                else return;
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Loads a statement row into the panel and switches it to edit mode. The index comes from
        /// the grid's SelectedIndex, not from the clicked button, and is stored as text. The amount
        /// is written after the reference combo is set. Changing that combo runs
        /// sp1cmbInstRefIdStatement_SelectionChanged, which would otherwise leave the reference's
        /// default amount instead of the row's own.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = dg1.SelectedIndex + "";
            _sp1InstCtgrydId = ToolsShare.Nvl(_ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgryd_Id, 0m);
            sp1cmbInstRefIdStatement.SelectedValue = ToolsShare.Nvl(_ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ref_Id, 0m);
            sp1cmbComIdStatementCaseStatement.SelectedValue = ToolsShare.Nvl(_ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)].Com_Id_Statement_Case, 0m);
            sp1txtInstCtgrydAmountStatement.Text = ToolsShare.Nvl(_ObsInstCategoryInfoDStatement[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgryd_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txbAddRow1.Text = RENVAREXMessages.Edit;
        }
        /// <summary>
        /// Discount version of the edit handler. The amount is again written after the combo, so
        /// the row's value replaces the default filled in by
        /// sp2cmbInstRefIdDiscount_SelectionChanged.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp2RowIndex = dg2.SelectedIndex + "";
            _sp2InstCtgrydId = ToolsShare.Nvl(_ObsInstCategoryInfoDDiscount[ToolsShare.Nvl(_sp2RowIndex, 0)].Inst_Ctgryd_Id, 0m);
            sp2cmbInstRefIdDiscount.SelectedValue = ToolsShare.Nvl(_ObsInstCategoryInfoDDiscount[ToolsShare.Nvl(_sp2RowIndex, 0)].Inst_Ref_Id, 0m);
            sp2txtInstCtgrydAmountDiscount.Text = ToolsShare.Nvl(_ObsInstCategoryInfoDDiscount[ToolsShare.Nvl(_sp2RowIndex, 0)].Inst_Ctgryd_Amount, 0.0).ToString(CommonValues.DigitFormat);
            txbAddRow2.Text = RENVAREXMessages.Edit;
        }
        /// <summary>
        /// Sections version of the edit handler; only the reference id is loaded.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp3RowIndex = dg3.SelectedIndex + "";
            _sp3InstCtgrydId = ToolsShare.Nvl(_ObsInstCategoryInfoDSections[ToolsShare.Nvl(_sp3RowIndex, 0)].Inst_Ctgryd_Id, 0m);
            sp3cmbInstRefIdSections.SelectedValue = ToolsShare.Nvl(_ObsInstCategoryInfoDSections[ToolsShare.Nvl(_sp3RowIndex, 0)].Inst_Ref_Id, 0m);
            txbAddRow3.Text = RENVAREXMessages.Edit;
        }


        /// <summary>
        /// Fills the amount box with the selected reference's default from its
        /// Other["Inst_Ref_Amount"] entry, formatted with CommonValues.DigitFormat; a null value
        /// shows 0. An amount typed earlier is replaced each time the selection changes. A null
        /// selection, such as during a list reset, is ignored.
        /// </summary>
        private void sp1cmbInstRefIdStatement_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sp1cmbInstRefIdStatement.SelectedItem == null)
                return;
            sp1txtInstCtgrydAmountStatement.Text = ToolsShare.Nvl(((ListOfCombo)sp1cmbInstRefIdStatement.SelectedItem).Other["Inst_Ref_Amount"], 0.0).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Discount version of the default-amount fill, reading the same Inst_Ref_Amount entry.
        /// </summary>
        private void sp2cmbInstRefIdDiscount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sp2cmbInstRefIdDiscount.SelectedItem == null)
                return;
            sp2txtInstCtgrydAmountDiscount.Text = ToolsShare.Nvl(((ListOfCombo)sp2cmbInstRefIdDiscount.SelectedItem).Other["Inst_Ref_Amount"], 0.0).ToString(CommonValues.DigitFormat);
        }

        public event EventHandler SubmitClicked;
    }
}
