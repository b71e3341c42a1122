/*
 * Lets the user keep item contract rows in a data grid, each row pairing an item with a price, a
 * cost, a validity period and two accounts with a percentage each. Rows come from the contracts
 * WCF service in two ways: btnGet loads them for a date range, and btnFillDg does a bulk load that
 * writes the filter area's accounts, percentages and dates onto every row. The sp1 panel either
 * appends a new row or, after an edit click, overwrites the row whose index _sp1RowIndex holds;
 * deleting a row that already has a server id queues that id in _ObsDeletedEntitiesInfo. Save
 * sends the rows and the queued deletions together, and its completion handler reloads the grid
 * according to the button tag the save was started with. Account and item boxes open a search
 * window when they lose focus while the shared _TextChangedFlag is set, and the window's Closed
 * handler writes the chosen values back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using System.Windows.Data;
using SilverFlow.Controls;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvItemsContracts : Page
    {

        // ------------------------------------------------------------------------------------------
        // Variables

        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Server ids of rows removed from the grid, queued as DeletedEntityInfo entries. Save
        /// sends them with the rows, and they are cleared only after a save passes the error
        /// checks, or when the user chooses to reload without saving.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Index of the grid row currently open in the sp1 panel, stored as text. An empty string
        /// means btnAddRow_Click appends a new row instead of overwriting one.
        /// </summary>
        private string _sp1RowIndex = "";
        /// <summary>
        /// Rows bound to dg1. The load handlers may replace this reference with the service result,
        /// so each change of reference is followed by assigning dg1.ItemsSource again.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc> _ObsContracts_Itm_Acc;
        /// <summary>
        /// _sp1ItmContId is the server id of the row open in the panel (0 for a new row). _sp1ItmId
        /// is the panel's item, set by the item search or by an edit click. _AccId1 and _AccId2 are
        /// the filter area's two accounts; only the account search sets them, and the bulk fill
        /// stamps them onto every loaded row.
        /// </summary>
        private decimal _sp1ItmContId = 0, _sp1ItmId = 0, _AccId1 = 0, _AccId2 = 0;
        /// <summary>
        /// Ids of the panel's first and second account, set by the account search or by an edit
        /// click and copied into the row when btnAddRow_Click commits it.
        /// </summary>
        private decimal _SpAccId1 = 0, _SpAccId2 = 0;
        private int _StartInput = 0;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// One flag shared by all ten TextChangeFlag wrappers made in the constructor. Each
        /// LostFocus handler below runs its search only while the flag is true, and sets it back to
        /// false once the search has been started.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        // ------------------------------------------------------------------------------------------
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Permission key passed to LangPermSetting together with LayoutRoot.
        /// </summary>
        string _ScreenPerm = "mnuEduStudentsInformations";
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Builds all page state before display: the two collections, the text-change wrappers, the
        /// validation rules, the layout direction for the current language, the permission request,
        /// the grid column formats, and today's date in every date picker. The layout is kept
        /// invisible until GetPerm_Completed raises its opacity.
        /// </summary>
        public pgInvItemsContracts()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsContracts_Itm_Acc = new ObservableCollection<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc>();
            _AccId1 = 0; _AccId2 = 0;
            _sp1ItmContId = 0; _sp1ItmId = 0; _AccId1 = 0; _AccId2 = 0;

            _StartInput = 0;

            #region TextChangedFlag
            // Each wrapper ties one text box to the shared _TextChangedFlag. These ten boxes are
            // exactly the ones with a LostFocus search handler further down.
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfTxtAccNum1F = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNum1F, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfTxtAccNameA1F = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNameA1F, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfTxtAccNum2F = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNum2F, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfTxtAccNameA2F = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtAccNameA2F, _TextChangedFlag);

            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtItmNum = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtItmNameA = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtItmNameA, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtAccNum1 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNum1, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtAccNameA1 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNameA1, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtAccNum2 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNum2, _TextChangedFlag);
            RENVAREX.Silverlight.Utilities.TextChangeFlag tcfsp1txtAccNameA2 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(sp1txtAccNameA2, _TextChangedFlag);
            #endregion TextChangedFlag

            // Validation is attached before any input. The NotNullOnSave rules are then forced to
            // run by the RaiseValidationError calls in btnAddRow_Click and btnFillDg_Click.
            MyValidation();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

            // --------------------------------------------------------
            if (_Lng == RENVAREXLaneguage.Arabic) { this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            // --------------------------------------------------------

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");


            // The completion handler is attached before GetPermAsync starts the request. The
            // layout is hidden through opacity right after, and stays hidden until the handler
            // runs.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;


            #region Forma 1
            // The four numeric columns keep the bindings they already have; only the string format
            // changes to CommonValues.DigitFormat, so prices, costs and percentages all display
            // the same way.
            dg1txtItmContPrice = Tools.GetColFromColName(dg1, "dg1txtItmContPrice") as DataGridTextColumn;
            dg1txtItmContPrice.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtItmItmContCost = Tools.GetColFromColName(dg1, "dg1txtItmItmContCost") as DataGridTextColumn;
            dg1txtItmItmContCost.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtItmContPer1 = Tools.GetColFromColName(dg1, "dg1txtItmContPer1") as DataGridTextColumn;
            dg1txtItmContPer1.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtItmContPer2 = Tools.GetColFromColName(dg1, "dg1txtItmContPer2") as DataGridTextColumn;
            dg1txtItmContPer2.Binding.StringFormat = CommonValues.DigitFormat;


            // The from-date column gets a new one-way binding with no Path. The converter
            // therefore receives the whole Contracts_Itm_Acc row, and the ConverterParameter
            // carries the name of the row property holding the stored date string. The grid never
            // writes a date back; dates change only through the sp1 panel.
            RENVAREX.Silverlight.Utilities.DateConverter<Contracts_Itm_Acc> conItmContFromDate = new DateConverter<Contracts_Itm_Acc>();
            dg1txtItmContFromDate = Tools.GetColFromColName(dg1, "dg1txtItmContFromDate") as DataGridTextColumn;
            dg1txtItmContFromDate.Binding = new Binding()
            {
                Converter = conItmContFromDate,
                ConverterParameter = "Itm_Cont_From_Date",
                Mode = BindingMode.OneWay
            };


            // The to-date column is built the same way, with its own converter instance and
            // Itm_Cont_To_Date as the property name.
            RENVAREX.Silverlight.Utilities.DateConverter<Contracts_Itm_Acc> conItmContToDate = new DateConverter<Contracts_Itm_Acc>();
            dg1txtItmContToDate = Tools.GetColFromColName(dg1, "dg1txtItmContToDate") as DataGridTextColumn;
            dg1txtItmContToDate.Binding = new Binding()
            {
                Converter = conItmContToDate,
                ConverterParameter = "Itm_Cont_To_Date",
                Mode = BindingMode.OneWay
            };

            // All six pickers use the short date format, so their Text holds a short date string
            // that the click handlers pass to Date_To_Char.
            dtpItmContFromDateF.SelectedDateFormat = DatePickerFormat.Short;
            dtpItmContToDateF.SelectedDateFormat = DatePickerFormat.Short;

            dtpItmContFromDateG.SelectedDateFormat = DatePickerFormat.Short;
            dtpItmContToDateG.SelectedDateFormat = DatePickerFormat.Short;

            sp1dtpItmContFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpItmContToDate.SelectedDateFormat = DatePickerFormat.Short;


            // Every pair starts on the same day. Because btnAddRow_Click and btnFillDg_Click
            // require the from date to be strictly earlier than the to date, the untouched
            // defaults are rejected until the user moves one of them.
            dtpItmContFromDateF.SelectedDate = DateTime.Today.Date;
            dtpItmContToDateF.SelectedDate = DateTime.Today.Date;

            dtpItmContFromDateG.SelectedDate = DateTime.Today.Date;
            dtpItmContToDateG.SelectedDate = DateTime.Today.Date;

            sp1dtpItmContFromDate.SelectedDate = DateTime.Today.Date;
            sp1dtpItmContToDate.SelectedDate = DateTime.Today.Date;
            #endregion Forma 1
        }

        /// <summary>
        /// Runs when the permission request completes. It fills the language texts, applies the
        /// screen's permission settings with the "HIDDEN" option, and only then sets opacity to 1,
        /// so the controls appear after both steps.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        // ------------------------------------------------------------------------------------------
        #region General

        private void TabOrder()
        {

            // Rebuilds the tab order from scratch each time. Controls are registered in the order
            // focus should move, in three groups: the get area, the filter area, and the sp1 panel
            // with its buttons.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpItmContFromDateG, "");
            tabOrder.ControlLstAdd(dtpItmContToDateG, "");
            tabOrder.ControlLstAdd(btnGet, "");
            // The group's first control is added again with the "#1" marker after its last
            // control. The filter group ends the same way, and btnAddRow gets its own "#1" entry
            // before btnSave.
            tabOrder.ControlLstAdd(dtpItmContFromDateG, "#1");


            tabOrder.ControlLstAdd(dtpItmContFromDateF, "");
            tabOrder.ControlLstAdd(dtpItmContToDateF, "");
            tabOrder.ControlLstAdd(txtAccNum1F, "");
            tabOrder.ControlLstAdd(txtAccNameA1F, "");
            tabOrder.ControlLstAdd(txtItmContPer1F, "");
            tabOrder.ControlLstAdd(txtAccNum2F, "");
            tabOrder.ControlLstAdd(txtAccNameA2F, "");
            tabOrder.ControlLstAdd(txtItmContPer2F, "");
            tabOrder.ControlLstAdd(btnFillDg, "");
            tabOrder.ControlLstAdd(dtpItmContFromDateF, "#1");

            tabOrder.ControlLstAdd(sp1dtpItmContFromDate, "");
            tabOrder.ControlLstAdd(sp1dtpItmContToDate, "");

            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmNameA, "");
            tabOrder.ControlLstAdd(sp1txtItmContPrice, "");
            tabOrder.ControlLstAdd(sp1txtItmContCost, "");
            tabOrder.ControlLstAdd(sp1txtAccNum1, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA1, "");
            tabOrder.ControlLstAdd(sp1txtItmContPer1, "");
            tabOrder.ControlLstAdd(sp1txtAccNum2, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA2, "");
            tabOrder.ControlLstAdd(sp1txtItmContPer2, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnSave, "");

            // The panel width is read back from the helper's ScrollWidth once every control has
            // been registered; it was set to 96 above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Attaches the NotNullOnSave rule, through one shared CustomValidation instance, to every
        /// required filter and panel text box. Each of the six date pickers gets its own
        /// delegate-based rule, which checks the picked date against CommonValues.FromDate and
        /// CommonValues.ToDate.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation myCustomValidtaion = new CustomValidation();

            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtAccNum1F, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtAccNameA1F, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtItmContPer1F, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtAccNum2F, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtAccNameA2F, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtItmContPer2F, myCustomValidtaion, ValidationType.NotNullOnSave);

            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmNum, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmNameA, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmContPrice, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmContCost, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtAccNum1, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtAccNameA1, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmContPer1, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtAccNum2, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtAccNameA2, myCustomValidtaion, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtItmContPer2, myCustomValidtaion, ValidationType.NotNullOnSave);

            // Each picker gets its own CustomValidationRENVAREX, whose customDel points at the
            // matching *_Validation method below.
            CustomValidationRENVAREX valdateItmContFromDateG = new CustomValidationRENVAREX();
            valdateItmContFromDateG.customDel = dtpItmContFromDateG_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(dtpItmContFromDateG, valdateItmContFromDateG);

            CustomValidationRENVAREX valdateItmContToDateG = new CustomValidationRENVAREX();
            valdateItmContToDateG.customDel = dtpItmContToDateG_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(dtpItmContToDateG, valdateItmContToDateG);

            CustomValidationRENVAREX valdateItmContFromDateF = new CustomValidationRENVAREX();
            valdateItmContFromDateF.customDel = dtpItmContFromDateF_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(dtpItmContFromDateF, valdateItmContFromDateF);

            CustomValidationRENVAREX valdateItmContToDateF = new CustomValidationRENVAREX();
            valdateItmContToDateF.customDel = dtpItmContToDateF_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(dtpItmContToDateF, valdateItmContToDateF);


            CustomValidationRENVAREX valdateItmContToDate = new CustomValidationRENVAREX();
            valdateItmContToDate.customDel = sp1dtpItmContToDate_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp1dtpItmContToDate, valdateItmContToDate);

            CustomValidationRENVAREX valdateItmContFromDate = new CustomValidationRENVAREX();
            valdateItmContFromDate.customDel = sp1dtpItmContFromDate_Validation;
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp1dtpItmContFromDate, valdateItmContFromDate);


        }

        /// <summary>
        /// Validation delegate for the get area's from date. It throws a ValidationException when
        /// the picker text is blank or the date lies outside
        /// CommonValues.FromDate..CommonValues.ToDate, and otherwise returns the value unchanged.
        /// The date is formatted as yyyyMMdd and read as an integer, so a later day gives a larger
        /// eight-digit number and plain integer comparison orders the dates.
        /// </summary>
        private string dtpItmContFromDateG_Validation(string vStrValue)
        {
            if (dtpItmContFromDateG.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            // Convert.ToDateTime on a null SelectedDate gives DateTime.MinValue, which formats as
            // 00010101, below any yyyyMMdd start value. The blank-text check above normally stops
            // that case first.
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(dtpItmContFromDateG.SelectedDate).ToString("yyyyMMdd"), 0);
            // Both bounds are inclusive: a date equal to either end passes.
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same check as dtpItmContFromDateG_Validation, applied to the get area's to date. It does
        /// not compare against the from picker.
        /// </summary>
        private string dtpItmContToDateG_Validation(string vStrValue)
        {
            if (dtpItmContToDateG.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(dtpItmContToDateG.SelectedDate).ToString("yyyyMMdd"), 0);
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }


        /// <summary>
        /// Same check for the filter area's from date. The from-before-to order of this pair is
        /// checked separately in btnFillDg_Click.
        /// </summary>
        private string dtpItmContFromDateF_Validation(string vStrValue)
        {
            if (dtpItmContFromDateF.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(dtpItmContFromDateF.SelectedDate).ToString("yyyyMMdd"), 0);
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same check for the filter area's to date. The pair's order is checked in
        /// btnFillDg_Click.
        /// </summary>
        private string dtpItmContToDateF_Validation(string vStrValue)
        {
            if (dtpItmContToDateF.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(dtpItmContToDateF.SelectedDate).ToString("yyyyMMdd"), 0);
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same check for the panel's to date. The order against the from date is checked in
        /// btnAddRow_Click.
        /// </summary>
        private string sp1dtpItmContToDate_Validation(string vStrValue)
        {
            if (sp1dtpItmContToDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(sp1dtpItmContToDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same check for the panel's from date.
        /// </summary>
        private string sp1dtpItmContFromDate_Validation(string vStrValue)
        {
            if (sp1dtpItmContFromDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int intDate = ToolsShare.Nvl(Convert.ToDateTime(sp1dtpItmContFromDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (ToolsShare.Nvl(CommonValues.FromDate, 0) > intDate || ToolsShare.Nvl(CommonValues.ToDate, 0) < intDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }
        #endregion General


        /// <summary>
        /// Overrides navigation with an empty body, so arriving at the page does nothing beyond
        /// what the constructor and LayoutRoot_Loaded do.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        

        // ------------------------------------------------------------------------------------------
        #region فورم 1
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            // The tab order is built once the layout has loaded. Focus then goes to the panel's
            // item number box with its text selected, so typing replaces the text.
            TabOrder();
            this.sp1txtItmNum.SelectAll();
            this.sp1txtItmNum.Focus();
        }        

        /// <summary>
        /// Commits the sp1 panel to the grid. After the required-field, empty-date and date-order
        /// checks it either appends a new Contracts_Itm_Acc row or overwrites the row at
        /// _sp1RowIndex, then resets the panel for the next entry. Ids come from the fields that
        /// the searches and the edit click fill, while numbers, names and amounts are read from the
        /// text boxes.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // RaiseValidationError forces the NotNullOnSave rules to run now, so empty required
            // boxes are reported before the summary check below.
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmNameA);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmContPrice);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmContCost);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtAccNum1);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtAccNameA1);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmContPer1);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtAccNum2);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtAccNameA2);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtItmContPer2);


            // validationSummary stands in the page's grid, so both areas report errors through it.
            if (this.validationSummary.HasDisplayedErrors == true) { return; }

            // The pickers are not among the controls raised above, so here each one must simply
            // have text.
            if (ToolsShare.Nvl(sp1dtpItmContFromDate.Text, "") == "" || ToolsShare.Nvl(sp1dtpItmContToDate.Text, "") == "")
            {
                MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok); return;
            }

            // Date_To_Char turns each picker text into a stored date string, and Nvl with a 0
            // default reads it as a number, so the comparison is numeric. Equal dates are rejected
            // as well: the from date must be strictly earlier.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContFromDate.Text), 0) >= ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContToDate.Text), 0))
            {
                MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.FromDateGreaterToDate, Buttons.Ok); return;
            }

            // An empty _sp1RowIndex means no grid row is being edited, so the panel creates a new
            // row; the else branch handles the edit case.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0) // New Row
            {
                // In this branch _sp1ItmContId is still 0 from ClearSp1, so the new row has no
                // server id and Save sends it with Itm_Cont_Id 0.
                RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc NewRow = new RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc();
                NewRow.Itm_Cont_Id = ToolsShare.Nvl(_sp1ItmContId, 0);
                NewRow.Itm_Cont_From_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContFromDate.Text), "");
                NewRow.Itm_Cont_To_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContToDate.Text), "");
                NewRow.Itm_Id = ToolsShare.Nvl(_sp1ItmId, 0);
                NewRow.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                NewRow.Itm_Name_A = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
                NewRow.Itm_Cont_Price = ToolsShare.Nvl(sp1txtItmContPrice.Text, 0.00);
                NewRow.Itm_Cont_Cost = ToolsShare.Nvl(sp1txtItmContCost.Text, 0.00);
                NewRow.Acc_Id1 = ToolsShare.Nvl(_SpAccId1, 0);
                NewRow.Acc_Num1 = ToolsShare.Nvl(sp1txtAccNum1.Text, "");
                NewRow.Acc_Name_A1 = ToolsShare.Nvl(sp1txtAccNameA1.Text, "");
                NewRow.Itm_Cont_Per1 = ToolsShare.Nvl(sp1txtItmContPer1.Text, 0.00);
                NewRow.Acc_Id2 = ToolsShare.Nvl(_SpAccId2, 0);
                NewRow.Acc_Num2 = ToolsShare.Nvl(sp1txtAccNum2.Text, "");
                NewRow.Acc_Name_A2 = ToolsShare.Nvl(sp1txtAccNameA2.Text, "");
                NewRow.Itm_Cont_Per2 = ToolsShare.Nvl(sp1txtItmContPer2.Text, 0.00);

                // Adding to the ObservableCollection is enough for a grid already bound to this
                // collection to show the row. The ItemsSource assignment further down covers the
                // case where the grid is not bound to it yet.
                _ObsContracts_Itm_Acc.Add(NewRow);

                try
                {
                    // Scrolls the grid to the bottom so the appended row is visible. Any failure
                    // while scrolling is ignored, and the row stays added.
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // Editing writes every field of the existing row in place, reading the index from
                // _sp1RowIndex each time. The row keeps its position and its server id, which
                // _sp1ItmContId carries over from dg1btnEditDGRow_Click.
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_Id   = ToolsShare.Nvl(_sp1ItmContId, 0);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_From_Date      = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContFromDate.Text), "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_To_Date        = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpItmContToDate.Text), "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Id                  = ToolsShare.Nvl(_sp1ItmId, 0);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Num                 = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Name_A              = ToolsShare.Nvl(sp1txtItmNameA.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_Price          = ToolsShare.Nvl(sp1txtItmContPrice.Text, 0.00);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_Cost           = ToolsShare.Nvl(sp1txtItmContCost.Text, 0.00);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id1                 = ToolsShare.Nvl(_SpAccId1, 0);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Num1                = ToolsShare.Nvl(sp1txtAccNum1.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Name_A1             = ToolsShare.Nvl(sp1txtAccNameA1.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_Per1           = ToolsShare.Nvl(sp1txtItmContPer1.Text, 0.00);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id2                 = ToolsShare.Nvl(_SpAccId2, 0);
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Num2                = ToolsShare.Nvl(sp1txtAccNum2.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Name_A2             = ToolsShare.Nvl(sp1txtAccNameA2.Text, "");
                _ObsContracts_Itm_Acc[ToolsShare.Nvl(_sp1RowIndex, 0)].Itm_Cont_Per2           = ToolsShare.Nvl(sp1txtItmContPer2.Text, 0.00);                
            }

            // The caption goes back to its add text, since after ClearSp1 the panel is again in
            // new-row mode.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            // Reassigning ItemsSource binds the grid to the current collection, even if a load
            // handler has replaced the reference since the last assignment.
            dg1.ItemsSource = _ObsContracts_Itm_Acc;
            ClearSp1();
        }

        /// <summary>
        /// Returns the panel to new-row mode: all four ids go back to 0, _sp1RowIndex is emptied,
        /// both pickers return to today and every text box is blanked. The grid and the deletion
        /// queue are left alone.
        /// </summary>
        private void ClearSp1()
        {
            _sp1ItmContId = 0; _sp1ItmId = 0; _SpAccId1 = 0; _SpAccId2 = 0; _sp1RowIndex = "";

            sp1dtpItmContFromDate.SelectedDate = DateTime.Today.Date;
            sp1dtpItmContToDate.SelectedDate = DateTime.Today.Date;
            sp1txtItmNum.Text = "";
            sp1txtItmNameA.Text = "";
            sp1txtItmContPrice.Text = "";
            sp1txtItmContCost.Text = "";
            sp1txtAccNum1.Text = "";
            sp1txtAccNameA1.Text = "";
            sp1txtItmContPer1.Text = "";
            sp1txtAccNum2.Text = "";
            sp1txtAccNameA2.Text = "";
            sp1txtItmContPer2.Text = "";
        }

        /// <summary>
        /// Discards whatever the panel holds, including an edit in progress, without touching the
        /// grid rows.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, removes the selected grid row. A row with a non-zero
        /// Itm_Cont_Id already exists on the server, so its id is queued in _ObsDeletedEntitiesInfo
        /// for the next Save. A row that was never saved is simply dropped.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp msb = new MessageBoxPopUp();
            msb.Closed += new EventHandler((senderM, eM) =>
            {
                if (msb.DialogResult == true)
                {
                    // The selection is read inside the Closed handler, so it is the grid's
                    // selection when the dialog closes. A value of -1 means nothing is selected,
                    // and nothing happens.
                    int delIndex = dg1.SelectedIndex;
                    if (delIndex < 0) { return; }
                    if (ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Id, 0) != 0)
                    {
                        RENVAREX.BasicEntities.DeletedEntityInfo NewDelEntInf = new RENVAREX.BasicEntities.DeletedEntityInfo();
                        NewDelEntInf.EntityName = "InvItemsContracts";
                        NewDelEntInf.ColumnName = "Itm_Cont_Id";
                        NewDelEntInf.ColumnData = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Id, 0); ;
                        _ObsDeletedEntitiesInfo.Add(NewDelEntInf);
                    }

                    // Removing a row moves every later row up by one, so an open edit must follow
                    // it.
                    _ObsContracts_Itm_Acc.RemoveAt(delIndex);
                    // If the deleted row was the one being edited, the panel is cleared. If the
                    // edited row came after the deleted one, its stored index drops by one:
                    // editing row 4 and deleting row 2 leaves the panel pointing at row 3. An edit
                    // of an earlier row needs no change.
                    if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
                    {
                        int editIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                        if (editIndex == delIndex) { ClearSp1(); btlAddRow.Text = RENVAREXMessages.btnAddRow; }
                        else if (editIndex > delIndex) { _sp1RowIndex = (editIndex - 1).ToString(); }
                    }
                    MybusyIndicator.IsBusy = false;
                }
            });
            // With YesNoCancel, only a true DialogResult counts as confirmation; No and Cancel
            // both leave the grid as it is.
            msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Loads the selected grid row into the sp1 panel and switches it to edit mode. The row's
        /// index goes into _sp1RowIndex and its ids into the id fields, so the next btnAddRow_Click
        /// writes back into this same row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; that case is caught before the index
            // is stored.
            if (dg1.SelectedIndex < 0) { return; }
            this._sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");

            if (this._sp1RowIndex == "") { return; }
            int spRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);

            _sp1ItmContId = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Id, 0);
            // The row's stored date strings pass through Tools.Char_To_Date before they become
            // picker text.
            sp1dtpItmContFromDate.Text = Tools.Char_To_Date(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_From_Date);
            sp1dtpItmContToDate.Text = Tools.Char_To_Date(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_To_Date);
            _sp1ItmId = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Id, 0);
            sp1txtItmNum.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Num, "");
            sp1txtItmNameA.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Name_A, "");
            sp1txtItmContPrice.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Price, "");
            sp1txtItmContCost.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Cost, "");
            _SpAccId1 = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Id1, 0);
            sp1txtAccNum1.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Num1, "");
            sp1txtAccNameA1.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Name_A1, "");
            sp1txtItmContPer1.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Per1, "");
            _SpAccId2 = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Id2, 0);
            sp1txtAccNum2.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Num2, "");
            sp1txtAccNameA2.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Acc_Name_A2, "");
            sp1txtItmContPer2.Text = ToolsShare.Nvl(_ObsContracts_Itm_Acc[dg1.SelectedIndex].Itm_Cont_Per2, "");
            // The caption change marks edit mode. btnAddRow_Click sets it back to the add text,
            // and so does deleting the edited row.
            btlAddRow.Text = RENVAREXMessages.Edit;

            sp1dtpItmContFromDate.Focus();
        }

        /// <summary>
        /// Refuses to save an empty grid. Otherwise it saves with the BTN_SAVE tag, which makes
        /// Save_Completed reload the grid for the get area's dates.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ObsContracts_Itm_Acc.Count == 0)
            {
                MessageBoxPopUp msb = new MessageBoxPopUp();
                msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.ThereIsNoRecordsToSave, Buttons.Ok);
                return ;
            }

            Save("BTN_SAVE");
        }

        /// <summary>
        /// Turns each grid row into an InvItemsContracts entity holding only ids, price, cost,
        /// percentages and date strings; the item and account numbers and names are not copied. The
        /// rows and the queued deletions go to the service in one SaveAsync call, with dtnType as
        /// the last argument. Save_Completed compares e.UserState against the same tags.
        /// </summary>
        private void Save(string dtnType) 
        {
            ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts> obsSave = new ObservableCollection<RENVAREX.Entities.INV.InvItemsContracts>();

            foreach (Contracts_Itm_Acc sp1 in _ObsContracts_Itm_Acc)
            {
                RENVAREX.Entities.INV.InvItemsContracts inter = new RENVAREX.Entities.INV.InvItemsContracts();

                inter.Itm_Cont_Id       = ToolsShare.Nvl(sp1.Itm_Cont_Id, 0);
                inter.Itm_Id            = ToolsShare.Nvl(sp1.Itm_Id, 0);
                inter.Itm_Cont_Price    = ToolsShare.Nvl(sp1.Itm_Cont_Price, 0.00);
                inter.Itm_Cont_Cost     = ToolsShare.Nvl(sp1.Itm_Cont_Cost, 0.00);
                inter.Acc_Id1           = ToolsShare.Nvl(sp1.Acc_Id1, 0);
                inter.Acc_Id2           = ToolsShare.Nvl(sp1.Acc_Id2, 0);
                inter.Itm_Cont_Per1     = ToolsShare.Nvl(sp1.Itm_Cont_Per1, 0.00);
                inter.Itm_Cont_Per2     = ToolsShare.Nvl(sp1.Itm_Cont_Per2, 0.00);
                inter.Itm_Cont_From_Date  = ToolsShare.Nvl(sp1.Itm_Cont_From_Date, "");
                inter.Itm_Cont_To_Date    = ToolsShare.Nvl(sp1.Itm_Cont_To_Date, "");

                obsSave.Add(inter);
            }

            // The busy indicator stays on until Save_Completed, or the reload it starts, turns it
            // off.
            MybusyIndicator.IsBusy = true;
            // A new client is created for each call. The completion handler is attached before
            // SaveAsync, so the result cannot arrive unhandled.
            var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();
            // Send and receive timeouts on this client's binding are raised to twenty minutes, so
            // a save can run that long before the binding gives up.
            svcGetLookup.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svcGetLookup.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            svcGetLookup.SaveCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.SaveCompletedEventArgs>(Save_Completed);
            svcGetLookup.SaveAsync(obsSave, _ObsDeletedEntitiesInfo, dtnType);
        }

        /// <summary>
        /// Handles the save result in order. A result of -999 shows the NumFoundReadd message and
        /// stops. Any other result goes through Tools.IsErrorEntity, and only "CONTINUE" lets
        /// processing go on. A positive result then starts a reload chosen by the tag in
        /// e.UserState; zero or below only clears the busy indicator.
        /// </summary>
        private void Save_Completed(object sender, RENVAREX.Silverlight.InvItemsContractsService.SaveCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string ddd = Tools.IsErrorEntity(e.Result);
                if (ddd != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ddd); return; }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            // The queue is cleared only here, after the error checks, because those deletions went
            // out with this save. A failed save keeps them for the next attempt.
            _ObsDeletedEntitiesInfo.Clear();

            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {

                var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();

                // BTN_FILL, started from btnFillDg_Click, reloads through
                // GetContracts_Itm_AccFromDateAsync with the filter area's from and to dates.
                if (ToolsShare.Nvl(e.UserState, "") == "BTN_FILL") 
                {
                    // If either filter picker has been emptied in the meantime, an alert is shown
                    // and no reload starts.
                    if (ToolsShare.Nvl(dtpItmContFromDateF.Text, "") == "" || ToolsShare.Nvl(dtpItmContToDateF.Text, "") == "")
                    { MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok); return; }

                        MybusyIndicator.IsBusy = true;
                        svcGetLookup.GetContracts_Itm_AccFromDateCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccFromDateCompletedEventArgs>(GetContracts_Itm_AccFromDateCompleted);
                        svcGetLookup.GetContracts_Itm_AccFromDateAsync(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContFromDateF.Text), ""), ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContToDateF.Text), ""));
                }

                else if (ToolsShare.Nvl(e.UserState, "") == "BTN_SAVE" || ToolsShare.Nvl(e.UserState, "") == "BTN_GET") 
                {
                    // BTN_SAVE and BTN_GET both reload for the get area's dates, so after a save
                    // the grid shows what the service returns for that range.
                    if (ToolsShare.Nvl(dtpItmContFromDateG.Text, "") == "" || ToolsShare.Nvl(dtpItmContToDateG.Text, "") == "")
                    { MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok); return; }

                        MybusyIndicator.IsBusy = true;
                        svcGetLookup.GetContracts_Itm_AccFromDateCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccFromDateCompletedEventArgs>(GetContracts_Itm_AccFromDateCompleted);
                        svcGetLookup.GetContracts_Itm_AccFromDateAsync(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContFromDateG.Text), ""), ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContToDateG.Text), ""));
                };
                
                
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }          
        }

        /// <summary>
        /// Loads the contracts for the get area's dates. When the grid has rows, the user is asked
        /// whether to save first: Yes saves with the BTN_GET tag and lets Save_Completed reload, No
        /// discards the queued deletions and reloads at once, and Cancel does nothing. An empty
        /// grid reloads without asking.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(dtpItmContFromDateG.Text, "") == "" || ToolsShare.Nvl(dtpItmContToDateG.Text, "") == "")
            { MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok); return; }

            // Only a non-empty grid triggers the save-first question. An empty grid can still have
            // queued deletions, and they are kept for a later save.
            if (_ObsContracts_Itm_Acc.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler((senderM, eM) =>
                {
                    // Cancel and No both give a DialogResult other than true, so the button pressed
                    // tells them apart: only No reloads.
                    if (messageBox.DialogResult == true)
                    {
                        Save("BTN_GET");
                        return;
                    }
                    if (messageBox.ButtonPressedValue != MessageBoxPopUp.ButtonPressedType.No) { return; }
                    // Queued deletions are dropped together with the unsaved rows, since the
                    // reload replaces the grid contents they belonged to.
                    _ObsDeletedEntitiesInfo.Clear();
                    MybusyIndicator.IsBusy = true;
                    var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();
                    svcGetLookup.GetContracts_Itm_AccFromDateCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccFromDateCompletedEventArgs>(GetContracts_Itm_AccFromDateCompleted);
                    svcGetLookup.GetContracts_Itm_AccFromDateAsync(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContFromDateG.Text), ""), ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContToDateG.Text), ""));
                });
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveBeforGet, Buttons.YesNoCancel);
            }
            else
            {
                // No rows to lose, so the date-range load starts directly.
                MybusyIndicator.IsBusy = true;
                var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();
                svcGetLookup.GetContracts_Itm_AccFromDateCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccFromDateCompletedEventArgs>(GetContracts_Itm_AccFromDateCompleted);
                svcGetLookup.GetContracts_Itm_AccFromDateAsync(ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContFromDateG.Text), ""), ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContToDateG.Text), ""));
            }
        }              

        /// <summary>
        /// Shows the rows returned for a date range. The first element, or null for an empty list,
        /// is passed to Tools.IsErrorEntity. Any answer other than "CONTINUE" is shown and ends the
        /// handler with the grid unchanged.
        /// </summary>
        private void GetContracts_Itm_AccFromDateCompleted(object sender, RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccFromDateCompletedEventArgs e)
        {
            try
            {
                string ddd = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ddd != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ddd); return; }
            }
            catch
            {
                // An exception during the check only clears the busy indicator; the handler then
                // goes on to fill the grid.
                MybusyIndicator.IsBusy = false;
            }

            // A non-empty result replaces the collection reference. An empty one clears the
            // current collection, or creates one if there is none, so the grid empties instead of
            // keeping the old rows.
            if (e.Result.Count > 0)
            {
                _ObsContracts_Itm_Acc = e.Result;
            }
            else if (_ObsContracts_Itm_Acc == null)
            {
                _ObsContracts_Itm_Acc = new ObservableCollection<Contracts_Itm_Acc>();
            }
            else
            {
                _ObsContracts_Itm_Acc.Clear();
            }
            // The grid is rebound here because the collection reference may have changed just
            // above.
            dg1.ItemsSource = _ObsContracts_Itm_Acc;
            MybusyIndicator.IsBusy = false;

        }

        #endregion 
        // ------------------------------------------------------------------------------------------
        #region فورم 1 فيلتر
        private void btnFillDg_Click(object sender, RoutedEventArgs e)
        {
            // Bulk fill. Once the filter area's required boxes and dates pass, it loads rows
            // through GetContracts_Itm_AccAsync, which takes no arguments, and
            // GetContracts_Itm_AccCompleted stamps the filter values onto every row.
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNum1F);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNameA1F);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtItmContPer1F);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNum2F);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtAccNameA2F);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtItmContPer2F);

            // The same validationSummary collects the panel's errors, so an error still shown for
            // a panel box also stops the fill.
            if (this.validationSummary.HasDisplayedErrors == true) { return; }

            if (ToolsShare.Nvl(dtpItmContFromDateF.Text, "") == "" || ToolsShare.Nvl(dtpItmContToDateF.Text, "") == "")
            {
                MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok); return;
            }

            // Same strict order rule as in btnAddRow_Click: equal from and to dates are rejected.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContFromDateF.Text), 0) >= ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpItmContToDateF.Text), 0))
            {
                MessageBoxPopUp msb = new MessageBoxPopUp(); msb.Show(RENVAREXMessages.Alert, RENVAREXMessages.FromDateGreaterToDate, Buttons.Ok); return;
            }


            // Unsaved rows trigger the same Yes/No/Cancel question as in btnGet_Click; here Yes
            // saves with the BTN_FILL tag.
            if (_ObsContracts_Itm_Acc.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler((senderM, eM) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        Save("BTN_FILL");
                        return;
                    }
                    if (messageBox.ButtonPressedValue != MessageBoxPopUp.ButtonPressedType.No) { return; }
                    _ObsDeletedEntitiesInfo.Clear();
                    MybusyIndicator.IsBusy = true;
                    var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();
                    svcGetLookup.GetContracts_Itm_AccCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccCompletedEventArgs>(GetContracts_Itm_AccCompleted);
                    svcGetLookup.GetContracts_Itm_AccAsync();
                });
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveBeforGet, Buttons.YesNoCancel);
            }
            else
            {
                MybusyIndicator.IsBusy = true;
                var svcGetLookup = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemsContractsService.svcInvItemsContractsClient>();
                svcGetLookup.GetContracts_Itm_AccCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccCompletedEventArgs>(GetContracts_Itm_AccCompleted);
                svcGetLookup.GetContracts_Itm_AccAsync();
            }
        }

        /// <summary>
        /// Works like GetContracts_Itm_AccFromDateCompleted, but every returned row is then
        /// overwritten with the filter area's two account ids, numbers, names and percentages, and
        /// its from and to dates. One fill therefore gives all rows the same two accounts, the same
        /// split and the same period.
        /// </summary>
        private void GetContracts_Itm_AccCompleted(object sender, RENVAREX.Silverlight.InvItemsContractsService.GetContracts_Itm_AccCompletedEventArgs e)
        {
            try
            {
                string ddd = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ddd != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ddd); return; }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsContracts_Itm_Acc = e.Result;

                foreach (RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc sp1 in _ObsContracts_Itm_Acc)
                {                   
                    // Only the account, percentage and date fields are written. Each row keeps the
                    // Itm_Cont_Id, item and amounts it arrived with. The ids come from _AccId1 and
                    // _AccId2, while numbers and names come from the text boxes.
                    sp1.Acc_Id1              = ToolsShare.Nvl(_AccId1, 0);
                    sp1.Acc_Num1             = ToolsShare.Nvl(txtAccNum1F.Text, "");
                    sp1.Acc_Name_A1          = ToolsShare.Nvl(txtAccNameA1F.Text, "");
                    sp1.Itm_Cont_Per1        = ToolsShare.Nvl(txtItmContPer1F.Text, 0.00);
                    sp1.Acc_Id2              = ToolsShare.Nvl(_AccId2, 0);
                    sp1.Acc_Num2             = ToolsShare.Nvl(txtAccNum2F.Text, "");
                    sp1.Acc_Name_A2          = ToolsShare.Nvl(txtAccNameA2F.Text, "");
                    sp1.Itm_Cont_Per2        = ToolsShare.Nvl(txtItmContPer2F.Text, 0.00);
                    // The dates are written straight from Date_To_Char, with no Nvl default,
                    // unlike the other fields in this loop.
                    sp1.Itm_Cont_From_Date     = ToolsShare.Date_To_Char(dtpItmContFromDateF.Text);
                    sp1.Itm_Cont_To_Date       = ToolsShare.Date_To_Char(dtpItmContToDateF.Text);
                }
            }
            else if (_ObsContracts_Itm_Acc == null)
            {
                _ObsContracts_Itm_Acc = new ObservableCollection<Contracts_Itm_Acc>();
            }
            else
            {
                _ObsContracts_Itm_Acc.Clear();
            }            
            dg1.ItemsSource = _ObsContracts_Itm_Acc;
            MybusyIndicator.IsBusy = false;
           
        }

        #region F فيلتر
        /// <summary>
        /// Runs the account search by number for the filter's first account, but only while the
        /// shared flag shows a change in a watched box. The busy indicator turned on here is
        /// cleared by frmSearchAccOneColumn_Closed.
        /// </summary>
        private void TxtAccNum1F_LostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "ACC1");

                // The flag is reset once SearchAcc returns, so leaving the box again without new
                // typing does not search again.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as TxtAccNum1F_LostFocus, searching by name for the filter's first account.
        /// </summary>
        private void TxtAccNameA1F_LostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "ACC1");

                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Search by number for the filter's second account; the ACC2 tag makes the result fill
        /// _AccId2 and the second pair of filter boxes.
        /// </summary>
        private void TxtAccNum2F_LostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "ACC2");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Search by name for the filter's second account.
        /// </summary>
        private void TxtAccNameA2F_LostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "ACC2");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion F فيلتر

        #endregion
        // ------------------------------------------------------------------------------------------ 

        #region Sp1
        private void sp1txtAccNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Panel version of the filter handlers. The SP_ACC1 tag makes the search result fill
            // _SpAccId1 and the panel's first account boxes.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "SP_ACC1");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccNameA1_LostFocus(object sender, RoutedEventArgs e)
        {
            // Search by name for the panel's first account.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "SP_ACC1");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            // Search by number for the panel's second account, tag SP_ACC2.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "SP_ACC2");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccNameA2_LostFocus(object sender, RoutedEventArgs e)
        {
            // Search by name for the panel's second account.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "SP_ACC2");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion Sp1                        

        #region Search

        #region SearchAcc
        /// <summary>
        /// Opens the account search window for one of four targets named by txt: ACC1 and ACC2 in
        /// the filter area, SP_ACC1 and SP_ACC2 in the panel. It searches by number or by name as
        /// txtType says. The tag is stored as UserState so frmSearchAccOneColumn_Closed knows which
        /// id field and boxes to fill. Every comparison applies ToUpper to both sides, so case does
        /// not matter.
        /// </summary>
        private void SearchAcc(string txtType, string searchType, string txt)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchCols = new List<SearchColumnInfo>();

            // ACC_ID gets width 0, so it takes no visible space while the closed handler still
            // reads it from ReValueDic. RowNo follows as a narrow column.
            searchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            searchCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            //--------------------------------
            RENVAREX.Silverlight.Controls.ChildWindow1 myChildWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData searchAccLarg = null;

            // The number search makes ACC_NUM the searchable column. The name branch below makes
            // ACC_NAME_A searchable instead; the column lists are otherwise the same.
            if (txtType.ToUpper() == "Num".ToUpper())
            {
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text , IsSerchable = true});
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                //---------------------
                searchAccLarg = new RENVAREX.Silverlight.Search.SearchLargeData("ACCAccountTree", "ACCOUNT", "ACC_ID", searchCols);
                // Only the "TXT" search type seeds SearchValue from a box; every caller passes
                // "TXT".
                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    // The filter tags and the panel tags are tested in separate if chains, but a
                    // tag can equal only one of the four names, so at most one SearchValue and
                    // focus target is set.
                    if (txt.ToUpper() == "ACC1".ToUpper())
                    {  
                        searchAccLarg.SearchValue = txtAccNum1F.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.txtAccNameA1F;
                    }
                    else if (txt.ToUpper() == "ACC2".ToUpper())
                    {
                        searchAccLarg.SearchValue = txtAccNum2F.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.txtAccNameA2F;
                    }
                    if (txt.ToUpper() == "SP_ACC1".ToUpper())
                    {
                        searchAccLarg.SearchValue = sp1txtAccNum1.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.sp1txtAccNameA1;
                    }
                    else if (txt.ToUpper() == "SP_ACC2".ToUpper())
                    {
                        searchAccLarg.SearchValue = sp1txtAccNum2.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.sp1txtAccNameA2;
                    }
                }
            }

            // txtType must be NUM or NAME; any other value leaves searchAccLarg null when the
            // window is set up below.
            if (txtType.ToUpper() == "Name".ToUpper())
            {
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                //---------------------
                searchAccLarg = new RENVAREX.Silverlight.Search.SearchLargeData("ACCAccountTree", "ACCOUNT", "ACC_ID", searchCols);
                if (searchType.ToUpper() == "TXT".ToUpper())
                {
                    if (txt.ToUpper() == "ACC1".ToUpper())
                    {
                        searchAccLarg.SearchValue = txtAccNameA1F.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.txtAccNameA1F;
                    }
                    else if (txt.ToUpper() == "ACC2".ToUpper())
                    {
                        searchAccLarg.SearchValue = txtAccNameA2F.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.txtAccNameA2F;
                    }
                    if (txt.ToUpper() == "SP_ACC1".ToUpper())
                    {
                        searchAccLarg.SearchValue = sp1txtAccNameA1.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.sp1txtAccNameA1;
                    }
                    else if (txt.ToUpper() == "SP_ACC2".ToUpper())
                    {
                        searchAccLarg.SearchValue = sp1txtAccNameA2.Text.Trim();
                        searchAccLarg.FocusedControlAfterClosed = this.sp1txtAccNameA2;
                    }
                }
            }

            // The search control is placed inside a new 400 by 400 child window.
            searchAccLarg.ChildWindowHosted = myChildWindow;
            myChildWindow.rootGrid.Children.Add(searchAccLarg);
            myChildWindow.Width = 400;
            myChildWindow.Height = 400;

            // كي يركب عنوان النافذة الضائع
            string zz = "Window ";
            myChildWindow.Title = zz;

            // The tag stored in UserState is what frmSearchAccOneColumn_Closed branches on.
            searchAccLarg.UserState = ToolsShare.Nvl(txt, "");
            // The handler is attached before the window is shown, so the result is handled however
            // the window closes.
            searchAccLarg.Closed += new EventHandler(frmSearchAccOneColumn_Closed);
            searchAccLarg.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen account's ACC_ID, ACC_NUM and ACC_NAME_A into the id field and boxes
        /// named by the UserState tag. When DialogResult is not true, it blanks those boxes and
        /// sets that id to 0, so the text boxes and the id agree again. It ends by clearing the
        /// busy indicator set in the LostFocus handler and returning focus through tabOrder.
        /// </summary>
        private void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {
            // The as cast gives null when the sender is not a SearchBasic.
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearchAccOneColumn = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (frmSearchAccOneColumn.DialogResult == true)
            {
                // The account name always comes from ACC_NAME_A, whatever the UI language; the
                // item search, by contrast, picks its name column by language.
                if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "ACC1")
                    { this._AccId1 = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_ID"], 0);
                      txtAccNum1F.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NUM"], "");
                      txtAccNameA1F.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NAME_A"], "");
                }
                else if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "ACC2")
                    {
                        this._AccId2 = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_ID"], 0);
                        txtAccNum2F.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NUM"], "");
                        txtAccNameA2F.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NAME_A"], "");
                }

                // The panel tags are tested in a second chain; a tag can match only one branch
                // across both chains.
                if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "SP_ACC1")
                {
                    this._SpAccId1 = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNum1.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameA1.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NAME_A"], "");
                }
                else if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "SP_ACC2")
                {
                    this._SpAccId2 = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNum2.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameA2.Text = ToolsShare.Nvl(frmSearchAccOneColumn.ReValueDic["ACC_NAME_A"], "");
                }
            }
            else
            {
                // Closing without a choice clears only the target named by the tag; the other
                // three account targets keep their values.
                if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "ACC1") 
                    { this._AccId1 = 0; txtAccNum1F.Text = ""; txtAccNameA1F.Text = ""; }
                else if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "ACC2") 
                    { this._AccId2 = 0; txtAccNum2F.Text = ""; txtAccNameA2F.Text = ""; }

                if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "SP_ACC1") 
                    { this._SpAccId1 = 0; sp1txtAccNum1.Text = ""; sp1txtAccNameA1.Text = ""; }
                else if (ToolsShare.Nvl(frmSearchAccOneColumn.UserState, "").ToUpper() == "SP_ACC2") 
                    { this._SpAccId2 = 0; sp1txtAccNum2.Text = ""; sp1txtAccNameA2.Text = ""; }
            }

            // Busy state and focus are restored on both paths.
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion SearchAcc
        // ------------------------------------------------------------------------------------------ 
        #region SearchItm
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Item search by number for the panel. Like the account handlers, it acts only while
            // the shared flag is set and leaves the busy indicator for the closed handler to
            // clear.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchItm("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Item search by name for the panel.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchItm("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds and opens the item search for the panel, with ITM_NUM or ITM_NAME_A as the
        /// searchable column depending on vType, and seeds it with the matching box's text. No
        /// UserState is set because the item search has only one target.
        /// </summary>
        private void SearchItm(string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchCols = new List<SearchColumnInfo>();

            // As in SearchAcc, ITM_ID is carried with width 0 so the closed handler can read it
            // from ReValueDic.
            searchCols.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            searchCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            //--------------------------------
            RENVAREX.Silverlight.Controls.ChildWindow1 myChildWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData searchItmLarg = null;

            // vType must be NUM or NAME; otherwise searchItmLarg is still null when the window is
            // set up below.
            if (vType.ToUpper() == "NUM".ToUpper())
            {
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 100 });
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", ColWidth = 200 });
                //---------------------
                searchItmLarg = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", searchCols);
                searchItmLarg.SearchValue = sp1txtItmNum.Text.Trim();
            }
            else if (vType.ToUpper() == "NAME".ToUpper())
            {
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Number", ColWidth = 100 });
                searchCols.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });
                //---------------------
                searchItmLarg = new RENVAREX.Silverlight.Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", searchCols);
                searchItmLarg.SearchValue = sp1txtItmNameA.Text.Trim();
            }

            searchItmLarg.ChildWindowHosted = myChildWindow;
            myChildWindow.rootGrid.Children.Add(searchItmLarg);
            // The item window is 800 wide, twice the width of the account window.
            myChildWindow.Width = 800;
            myChildWindow.Height = 400;

            // كي يركب عنوان النافذة الضائع
            string zz = "Window ";
            myChildWindow.Title = zz;

            // The handler is attached before the window is shown, as in SearchAcc.
            searchItmLarg.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
            searchItmLarg.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Writes the chosen item's id, number and name into the panel, taking the name from
        /// ITM_NAME_A or ITM_NAME_E by the current language. A window closed without confirmation
        /// clears all three, so no id remains behind blank boxes. Busy state and focus are then
        /// restored as in the account handler.
        /// </summary>
        private void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearchItmOneColumn = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (frmSearchItmOneColumn.DialogResult == true)
            {
                this._sp1ItmId = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic["ITM_ID"], 0);
                sp1txtItmNum.Text = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic["ITM_NUM"], "");
                sp1txtItmNameA.Text = ToolsShare.Nvl(frmSearchItmOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
            }
            else
            {
                this._sp1ItmId = 0; sp1txtItmNum.Text = ""; sp1txtItmNameA.Text = "";
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();

        }
        #endregion SearchItm

        #endregion Search        

        /// <summary>
        /// Puts the grid into edit mode on each current-cell change while it has rows. Any
        /// exception from BeginEdit is ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ObsContracts_Itm_Acc != null && _ObsContracts_Itm_Acc.Count > 0) { dg1.BeginEdit(); }
            }
            catch { }
        }

    }
}
