/*
 * Runs a Silverlight page for entering and browsing account expense vouchers. Each voucher has a
 * header (number, date, currency, rate, expense type) and a grid of detail rows, where each row
 * pairs two accounts with an amount, an F amount and a note. Every server call is asynchronous, so
 * loading is a chain of completions: combo lists first, then a header by id (from navigation,
 * search, cancel or the constructor), then its detail rows, which also rebuild the totals, the
 * account dictionaries and the highlighted row. Shared fields hold the current header, the bound
 * rows, the edit-mode flag and the _FirstTime gate, which stops selection handlers from calling
 * the server while code fills the controls. Editing starts with New or Edit and ends with Save or
 * Cancel, and typed grid edits trigger account lookups or amount conversion through the rate; a
 * positive history id opens a read-only view loaded from the history services instead.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;

using SilverFlow.Controls;
using System.Windows.Media;
using RENVAREX.BasicEntities;

using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccAccountsExpensesService;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.RefReportTableService;

using RENVAREX.Silverlight.Search;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsExpenses : Page
    {
       
        #region DECLARATION
            /// <summary>
            /// The header currently shown or being edited; each load path replaces it, and save,
            /// delete, print and the rate logic all read its Acc_Exp_Id and Acc_Exp_Rate_Amount. It
            /// is created in the constructor so handlers that run before the first load still have
            /// an object to read and write.
            /// </summary>
            AccAccountsExpenses _AccAccountsExpensesOne;

            /// <summary>
            /// Detail rows bound to dg1. Load handlers replace the instance with the service
            /// result, while New and the empty-result paths clear it in place. Grid handlers index
            /// it with dg1.SelectedIndex, so its order must match the order the grid shows.
            /// </summary>
            ObservableCollection<AccExpd_Acc> _obsAccExpd_Acc;

            /// <summary>
            /// Three parallel maps under the keys "NUM", "NAME_A" and "NAME_E", each from an
            /// account id to that account's number or name; only accounts found in
            /// _LstAccVariableExpenses are recorded. The three keys must always exist because
            /// handlers index them directly, so resets assign new inner dictionaries instead of
            /// removing keys. An account found here is treated as shared, and replacing it on one
            /// row replaces it on every row.
            /// </summary>
            Dictionary<string, Dictionary<decimal, string>> _DicAccData;

            /// <summary>
            /// Combo entries tagged "lstAccVariableExpenses"; each entry's Other["Acc_Id"] is
            /// compared with row account ids to decide which accounts go into _DicAccData.
            /// </summary>
            List<ListOfCombo> _LstAccVariableExpenses;

            /// <summary>
            /// Deletion requests sent to the service, each naming an entity, a key column and a key
            /// value. It is cleared at the start of every save and delete so no earlier request is
            /// sent again.
            /// </summary>
            ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

            /// <summary>
            /// Holds the keyboard tab sequence that TabOrder builds.
            /// </summary>
            TabInexOrder tabOrder = new TabInexOrder();

            /// <summary>
            /// Shared with the TextChangeFlag built around txtRateAmount in the constructor.
            /// txtRateAmount_LostFocus recalculates only while it is true and then sets it back to
            /// false; GetRates_Completed sets it to true to force a recalculation.
            /// </summary>
            RefBool _TextChangedFlag = new RefBool(false);

            int _BlTransFlag;
            /// <summary>
            /// Id written into the header on save; zero for a new voucher until the save result
            /// returns the assigned id.
            /// </summary>
            decimal _AccExpId;
            /// <summary>
            /// Id of the voucher that Cancel reloads. New, Edit, search and save set it; when it is
            /// zero, Cancel only leaves edit mode.
            /// </summary>
            decimal _AccExpIdOld;
            int _IsLoaded;
            /// <summary>
            /// Set to 0 while code fills the controls and to 1 once the form is ready for user
            /// input. The currency and expense-type selection handlers and the rate recalculation
            /// test it, so setting combo values while it is 0 never triggers a rate lookup or a
            /// detail reload.
            /// </summary>
            int _FirstTime;


            /// <summary>
            /// Index of the grid row painted yellow by dg1_LoadingRow, or -1 for none; it is
            /// computed from _VchrdSerial when detail rows load.
            /// </summary>
            int _Index;

            /// <summary>
            /// Interface language, read once in the constructor; it decides which name columns are
            /// visible and whether combos display NameA or NameE.
            /// </summary>
            RENVAREXLaneguage _Lng;

            /// <summary>
            /// Set to 1 by dg1_TextInputStart when the user starts typing in an editable column,
            /// and tested by dg1_CellEditEnded. Only typed edits, not a simple move out of a cell,
            /// trigger lookups and conversions; each handled case sets it back to 0.
            /// </summary>
            int _StartInput;


            /// <summary>
            /// True while the form is in edit mode. EnableBtnFields sets it, and the grid row
            /// buttons, fast-entry editing and the capture of typed text all do nothing while it is
            /// false.
            /// </summary>
            bool _EnableBtnFields;



            #region Lange and Perm Setting

            /// <summary>
            /// Applies translated texts and permissions to LayoutRoot and both grids, for the
            /// screen key held in _ScreenPerm.
            /// </summary>
            LangPermSetting _LangPermSetting;
            string _ScreenPerm;

            #endregion

            #region Search Temp Vars
                /// <summary>
                /// Account number and name of the edited row, captured before the user typed; they
                /// are put back when the account lookup is cancelled.
                /// </summary>
                string _AccNum;
                string _AccName;
                /// <summary>
                /// Host for the floating lookup and add-account windows. The caller must assign it
                /// before search, account lookup or Open is used, because each of them calls Add on
                /// it.
                /// </summary>
                public FloatingWindowHost FloatingWinHst;
            #endregion

        #region VP Vars

            /// <summary>
            /// History id from the constructor; above zero, the page is a read-only view filled
            /// from the history services.
            /// </summary>
            decimal _HId;
            /// <summary>
            /// Voucher id from the constructor; above zero, with no history id, that voucher is
            /// loaded first instead of the last one.
            /// </summary>
            decimal _Id;

            /// <summary>
            /// Serial passed in by the caller, used to pick the highlighted row when details load.
            /// Clear, search and delete set it to -1 so that no row is highlighted afterwards.
            /// </summary>
            decimal _VchrdSerial;


            /// <summary>
            /// Each is set to 1 after its tab's controls are translated on first focus, so
            /// translation runs only once per tab.
            /// </summary>
            int _IsUpdatedTab1;
            int _IsUpdatedTab2;


        #endregion

        #endregion

        #region Events

            public event EventHandler SubmitClicked;

            #region Tool Tips
                /// <summary>
                /// Attaches the localized tooltip texts to the toolbar and navigation buttons and
                /// to the detail-search checkbox.
                /// </summary>
                private void MyToolTips()
                {
                    ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
                    ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
                    ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
                    ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);

                    ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
                    ToolTipService.SetToolTip(ckbSearchDet, HITMessages.ToolTipCkbSearchAll);

                    ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
                    ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
                    ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
                    ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
                }
            #endregion

            #region TABBING
                /// <summary>
                /// Rebuilds the tab sequence. The dictionaries are cleared first, then controls are
                /// registered in the order focus should visit them: header fields first, then the
                /// toolbar and navigation buttons. cmbAccExpTypeId and btnFirst are registered a
                /// second time with the "#1" marker, and TabOderedCount is decremented once at the
                /// end; TabInexOrder decides how these are interpreted.
                /// </summary>
                private void TabOrder()
                {
                    tabOrder.ClearDics();
                    tabOrder.ScrollWidth = 96;
                    tabOrder.TabOderedCount = 1;

                    tabOrder.ControlLstAdd(txtAccExpNum);                        tabOrder.ControlLstAdd(dtpAccExpDate);
                    tabOrder.ControlLstAdd(cmbCurId);                              tabOrder.ControlLstAdd(txtRateAmount);
                    tabOrder.ControlLstAdd(cmbAccExpTypeId);


                    tabOrder.ControlLstAdd(cmbAccExpTypeId, "#1");   tabOrder.ControlLstAdd(btnSave);
                    tabOrder.ControlLstAdd(btnNew);                                 tabOrder.ControlLstAdd(btnEdit);
                    tabOrder.ControlLstAdd(btnDelete);                              tabOrder.ControlLstAdd(btnSearch);
                    tabOrder.ControlLstAdd(btnFirst);                               tabOrder.ControlLstAdd(btnPrevious);
                    tabOrder.ControlLstAdd(btnNext);                                tabOrder.ControlLstAdd(btnLast);
                    tabOrder.ControlLstAdd(btnFirst, "#1");
                    tabOrder.TabOderedCount--;
                }

            #endregion
            #region MyValidation
                /// <summary>
                /// Registers the save-time checks: the voucher number and rate must not be empty, a
                /// currency must be chosen, and the date goes through dtpAccExpDate_Validation.
                /// btnSave_Click raises all four checks before it reads validationSummary.
                /// </summary>
                private void MyValidation()
                {
                    CustomValidation val = new CustomValidation();

                    txtAccExpNum.SetValidation(val, ValidationType.NotNullOnSave);
                    cmbCurId.SetValidationCmb(val, ValidationType.NotNullOnSaveCmb);
                    txtRateAmount.SetValidation(val, ValidationType.NotNullOnSave);

                    CustomValidationHIT valHIT = new CustomValidationHIT();
                    valHIT.customDel = new CustomValidationHIT.CustomDel(dtpAccExpDate_Validation);
                    dtpAccExpDate.SetValidationDtp(valHIT);

                }
                /// <summary>
                /// Rejects an empty date, then checks that the selected date lies between
                /// CommonValues.FromDate and ToDate, both bounds included.
                /// </summary>
                public string dtpAccExpDate_Validation(string vStrValue)
                {
                    if (dtpAccExpDate.Text.Trim().Length == 0)
                    { throw new ValidationException(HITMessages.ThisFieldMustBeFill); }

                    // The date becomes a yyyyMMdd number: 5 March 2024 gives 20240305. Because the
                    // digits run from year to day, plain integer comparison orders dates
                    // correctly.
                    int i = ToolsShare.Nvl(Convert.ToDateTime(dtpAccExpDate.SelectedDate).ToString("yyyyMMdd"), 0);
                    // With a range of 20240101 to 20241231, the date 20240305 passes and 20231231
                    // fails. When both checks pass, the input string is returned unchanged.
                    if (i < ToolsShare.Nvl(CommonValues.FromDate, 0) || i > ToolsShare.Nvl(CommonValues.ToDate, 0))
                    { throw new ValidationException(HITMessages.TheEnterDateOutofDate); }

                    return vStrValue;
                }
            #endregion

            #region PAGE LOADED

                /// <summary>
                /// Creates the page for one of three launches: a positive hId shows a history
                /// record read-only, a positive id loads that voucher, and otherwise the last
                /// voucher is loaded. The constructor only prepares state and the UI; the load
                /// itself starts in FillComboes_Completed once the combo lists arrive, so the order
                /// is combos, then header, then details.
                /// </summary>
                public pgAccountsExpenses(decimal id, decimal hId, int vchrdSerial)
                {
                    InitializeComponent();

                    _HId = hId; _Id = id;
                    // No row is highlighted until detail rows load and compute an index.
                    _Index = -1;
                    _VchrdSerial = vchrdSerial;

                    #region Vars and Dics

                        _AccAccountsExpensesOne = new AccAccountsExpenses();
                        _obsAccExpd_Acc = new ObservableCollection<AccExpd_Acc>();
                        _DicAccData = new Dictionary<string, Dictionary<decimal, string>>();

                        // The three account dictionaries get their keys once here. Later resets
                        // replace the inner dictionaries but never remove these keys, and every
                        // lookup relies on that.
                        _DicAccData.Add("NUM", new Dictionary<decimal, string>());
                        _DicAccData.Add("NAME_A", new Dictionary<decimal, string>());
                        _DicAccData.Add("NAME_E", new Dictionary<decimal, string>());

                        _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

                        _EnableBtnFields = false;

                        _BlTransFlag = 0;
                        _AccExpId = decimal.Zero; _AccExpIdOld = decimal.Zero;
                        // _FirstTime starts at 0 so the combo selection handlers make no server
                        // calls while FillComboes_Completed sets the first selections.
                        _StartInput = 0; _FirstTime = 0; _IsLoaded = 1;

                        _AccNum = ""; _AccName = "";

                    #endregion

                    #region Lang and Perm

                    _Lng = _Lng = CommonValues.Lng;
                        _ScreenPerm = "mnuAccountsExpenses";

                        // Arabic shows the Arabic-name columns for both accounts and lays the page
                        // out right to left; English shows the English-name columns left to right.
                        // Any other language leaves column visibility as the XAML defines it.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA1")].Visibility = System.Windows.Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA2")].Visibility = System.Windows.Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE1")].Visibility = System.Windows.Visibility.Collapsed;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE2")].Visibility = System.Windows.Visibility.Collapsed;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA1")].Visibility = System.Windows.Visibility.Collapsed;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA2")].Visibility = System.Windows.Visibility.Collapsed;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE1")].Visibility = System.Windows.Visibility.Visible;
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE2")].Visibility = System.Windows.Visibility.Visible;
                        }


                        // Both grids are registered before the asynchronous permission request, so
                        // GetPerm_Completed can translate their headers as well.
                        _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
                        _LangPermSetting.AddDG(dg1);
                        _LangPermSetting.AddDG(dg2);
                        _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
                        _LangPermSetting.GetPermAsync();


                        // The button that saves screen settings stays hidden until btnSetting is
                        // clicked. Items are added in this order so that index 0 is the current
                        // setting and index 1 the original one; btnScreenSetting_Click passes that
                        // index to SaveScreenSetting.
                        this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSetting.Click += new System.Windows.RoutedEventHandler(btnSetting_Click);
                        this.btnScreenSetting.Click += new System.Windows.RoutedEventHandler(btnScreenSetting_Click);

                        this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
                        this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
                        this.txbScreenSetting.Text = HITMessages.Save;
                        this.cmbScreenSetting.SelectedIndex = 0;


                        // The page stays invisible until GetPerm_Completed has applied
                        // translations and permissions and sets the opacity back to 1.
                        LayoutRoot.Opacity = 0;
                    #endregion Lang and Perm

                    TabOrder();
                    MyToolTips();
                    MyValidation();

                    // The form starts in browse mode. The expense-type combo has its own enabled
                    // state, which EnableBtnFields never touches.
                    EnableBtnFields(false);    
                    this.cmbAccExpTypeId.IsEnabled = false;


                    // Links txtRateAmount with _TextChangedFlag; txtRateAmount_LostFocus acts only
                    // when that flag is true.
                    TextChangeFlag txtStartTrackList = new TextChangeFlag(txtRateAmount, _TextChangedFlag);

                    #region set Format Value
                        // The three amount columns use CommonValues.DigitFormat, the same format
                        // as the two totals.
                        dg1txtAccExpdAmount = Tools.GetColFromColName(dg1, "dg1txtAccExpdAmount") as DataGridTextColumn; dg1txtAccExpdAmount.Binding.StringFormat = CommonValues.DigitFormat;
                        dg1txtAccExpdAmountAdd = Tools.GetColFromColName(dg1, "dg1txtAccExpdAmountAdd") as DataGridTextColumn; dg1txtAccExpdAmountAdd.Binding.StringFormat = CommonValues.DigitFormat;
                        dg1txtAccExpdFAmount = Tools.GetColFromColName(dg1, "dg1txtAccExpdFAmount") as DataGridTextColumn; dg1txtAccExpdFAmount.Binding.StringFormat = CommonValues.DigitFormat;

                    #endregion set Format Value

                   

                    // The busy indicator stays on until the combo completion, or the load it
                    // starts, clears it.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;  
                    MybusyIndicator.IsBusy = true;
                    svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                    svc.FillComboesCompleted += new EventHandler<AccAccountsExpensesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                    svc.FillComboesAsync("");
                    
                    // History view: every action and navigation button is hidden and the grid is
                    // read-only, so the record can only be viewed.
                    if (_HId > decimal.Zero)
                    {
                        btnNew.Visibility = System.Windows.Visibility.Collapsed; btnFirst.Visibility = System.Windows.Visibility.Collapsed;
                        btnPrevious.Visibility = System.Windows.Visibility.Collapsed; btnNext.Visibility = System.Windows.Visibility.Collapsed;
                        btnLast.Visibility = System.Windows.Visibility.Collapsed; btnDelete.Visibility = System.Windows.Visibility.Collapsed;
                        btnSearch.Visibility = System.Windows.Visibility.Collapsed; btnEdit.Visibility = System.Windows.Visibility.Collapsed;
                        btnPrint.Visibility = System.Windows.Visibility.Collapsed; btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        btnCancel.Visibility = System.Windows.Visibility.Collapsed; dg1.IsReadOnly = true;

                        this.cmbAccExpTypeId.IsEnabled = false;
                    }
                    this.btnFix.Visibility = System.Windows.Visibility.Collapsed;
                }

                /// <summary>
                /// Receives every combo list in one flat collection and splits it by EntityName
                /// into expense types, currencies and variable-expense accounts. The currency and
                /// expense-type lists must both be non-empty; otherwise a message is shown and
                /// loading stops there. After binding and selecting the first entries, it starts
                /// the first load and picks the history, by-id or navigate-to-last path from the
                /// constructor arguments.
                /// </summary>
                private void FillComboes_Completed(object sender, AccAccountsExpensesService.FillComboesCompletedEventArgs e)
                {
                    ObservableCollection<ListOfCombo> lstCombo;

                    List<ListOfCombo> lstAccExpenseType;
                    List<ListOfCombo> lstCurrencies;
                    #region Security
                        try
                        {
                            // The error check looks only at the first item; any answer other than
                            // "CONTINUE" is an error text to show. If the check itself throws, the
                            // busy indicator is hidden and processing goes on.
                            string stringErrors = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch { MybusyIndicator.IsBusy = false; }
                    #endregion Security

                    lstCombo = e.Result;

                    // Entries are told apart by their EntityName tag alone; the three filters do
                    // not overlap, so each entry lands in at most one list.
                    lstAccExpenseType = lstCombo.Where(p => p.EntityName == "lstExpensesType").ToList();
                    lstCurrencies = lstCombo.Where(p => p.EntityName == "lstCurrencies").ToList();
                    _LstAccVariableExpenses = lstCombo.Where(p => p.EntityName == "lstAccVariableExpenses").ToList();

                    // Without currencies or expense types the form cannot build a voucher, so
                    // loading stops at this message.
                    if (lstCurrencies.Count == 0)
                    { MessageBox.Show(HITMessages.MustDirect); return; }

                    if (lstAccExpenseType.Count == 0)
                    { MessageBox.Show(HITMessages.MustDirect); return; }




                    // SelectedValuePath "Id" makes SelectedValue the decimal id that the save,
                    // rate and detail requests send to the service.
                    this.cmbCurId.ItemsSource = lstCurrencies;
                    this.cmbCurId.SelectedValuePath = "Id";

                    this.cmbAccExpTypeId.ItemsSource = lstAccExpenseType;
                    this.cmbAccExpTypeId.SelectedValuePath = "Id";

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.cmbCurId.DisplayMemberPath = "NameA";
                        this.cmbAccExpTypeId.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        this.cmbCurId.DisplayMemberPath = "NameE";
                        this.cmbAccExpTypeId.DisplayMemberPath = "NameE";
                    }

                    // These selections run while _FirstTime is still 0, so neither combo's
                    // SelectionChanged handler calls the server.
                    this.cmbCurId.SelectedIndex = 0;
                    this.cmbAccExpTypeId.SelectedIndex = 0;


                    // History path: send and receive timeouts are raised to 20 minutes for this
                    // call. The header arrives in GetAccountsExpHistory_Completed, which then
                    // requests the detail history.
                    if (_HId > decimal.Zero)
                    {
                        _FirstTime = 0;

                        svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                            svcAccountsExpenses.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                            svcAccountsExpenses.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                            svcAccountsExpenses.GetAccountsExpHistoryCompleted += new EventHandler<GetAccountsExpHistoryCompletedEventArgs>(GetAccountsExpHistory_Completed);
                            svcAccountsExpenses.GetAccountsExpHistoryAsync(_HId);
                        MybusyIndicator.IsBusy = true;
                    }
                    else if (_Id > decimal.Zero)
                    {
                        svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                            svcAccountsExpenses.GetAccAccountsExpensesFromAccExpIdCompleted += new EventHandler<GetAccAccountsExpensesFromAccExpIdCompletedEventArgs>(GetAccAccountsExpensesFromAccExpId_Completed);
                            svcAccountsExpenses.GetAccAccountsExpensesFromAccExpIdAsync(_Id);
                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    else
                    {
                        // Navigation with "LAST" uses the number box as its anchor, and the box is
                        // still empty here. _FirstTime is set to 1 at once, before the navigated
                        // voucher arrives.
                        Navigation("LAST");
                        _FirstTime = 1;
                        MybusyIndicator.IsBusy = false;
                    }
                    
                }
                /// <summary>
                /// First step of the history load: keeps the header, then requests the detail
                /// history for the same history id. Header fields reach the screen only after the
                /// details arrive.
                /// </summary>
                private void GetAccountsExpHistory_Completed(object sender, GetAccountsExpHistoryCompletedEventArgs e)
                {
                    this._AccAccountsExpensesOne = e.Result;

                    svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                        svcAccountsExpenses.GetAccountsExp_DHistoryCompleted += new EventHandler<GetAccountsExp_DHistoryCompletedEventArgs>(GetAccountsExp_DHistory_Completed);
                        svcAccountsExpenses.GetAccountsExp_DHistoryAsync(_HId);
                }
                /// <summary>
                /// Second step of the history load. It mirrors
                /// GetAccExpd_AccFromAccExpId_Completed: optional carry-over of amounts, recording
                /// variable-expense accounts in _DicAccData, and summing both amount columns. It
                /// then writes the header fields itself instead of calling FillData and leaves
                /// _FirstTime at 0, so setting the currency and type combos here calls no service.
                /// </summary>
                private void GetAccountsExp_DHistory_Completed(object sender, GetAccountsExp_DHistoryCompletedEventArgs e)
                {
                    this._FirstTime = 0;
                    ObservableCollection<AccExpd_Acc> temp = new ObservableCollection<AccExpd_Acc>();

                    // With repetition checked, the amounts and notes of the rows on screen are
                    // copied aside before the collection is replaced.
                    if (ToolsShare.Nvl(this.ckbRepetition.IsChecked, false))
                    {
                        foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                        {
                            AccExpd_Acc t = new AccExpd_Acc();
                            t.Acc_Expd_Amount = ToolsShare.Nvl(i.Acc_Expd_Amount, 0d);
                            t.Acc_Expd_F_Amount = ToolsShare.Nvl(i.Acc_Expd_F_Amount, 0d);
                            t.Acc_Expd_Note = ToolsShare.Nvl(i.Acc_Expd_Note, "");
                            temp.Add(t); 
                        }
                    }
                    
                    // The service result becomes the bound collection; the rows shown before are
                    // no longer referenced except through the copies in temp.
                    _obsAccExpd_Acc = e.Result;
                    double sumDebit = 0;
                    double sumDebit2 = 0;

                    foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                    {
                        // Carry-over is by position: the row at index k of the new list takes the
                        // amounts and note from index k of the saved copy. It applies only when
                        // the call carried the user state "NEW".
                        if (ToolsShare.Nvl(this.ckbRepetition.IsChecked, false) && ToolsShare.Nvl(e.UserState, "").ToUpper() == "NEW")
                        {
                            i.Acc_Expd_Amount = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_Amount, 0d);
                            i.Acc_Expd_F_Amount = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_F_Amount, 0d);
                            i.Acc_Expd_Note = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_Note, "");
                        }

                        // An account on a row that also appears in the variable-expense list is
                        // recorded once. The NUM map decides whether the account is already known,
                        // and all three maps are filled together so they stay in step. Side 1 is
                        // tested first; a side-2 account is recorded only if it is not present
                        // yet.
                        foreach (ListOfCombo l in _LstAccVariableExpenses)
                        {
                            if (ToolsShare.Nvl(l.Other["Acc_Id"], decimal.Zero) == ToolsShare.Nvl(i.Acc_Id1, decimal.Zero))
                            {
                                if (!_DicAccData["NUM"].ContainsKey(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero)))
                                {
                                    _DicAccData["NUM"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Num1, ""));
                                    _DicAccData["NAME_A"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_A1, ""));
                                    _DicAccData["NAME_E"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_E1, ""));
                                }
                            }
                            else if (ToolsShare.Nvl(l.Other["Acc_Id"], decimal.Zero) == ToolsShare.Nvl(i.Acc_Id2, decimal.Zero) && !_DicAccData["NUM"].ContainsKey(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero)))
                            {
                                _DicAccData["NUM"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Num2, ""));
                                _DicAccData["NAME_A"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_A2, ""));
                                _DicAccData["NAME_E"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_E2, ""));
                            }
                        }

                        // sumDebit2 totals the F amounts and sumDebit the amounts. Rows with
                        // amounts 375 and 187.5 and F amounts 100 and 50 give 562.5 in txtTotal
                        // and 150 in txtTotalF, before formatting.
                        sumDebit2 += ToolsShare.Nvl(i.Acc_Expd_F_Amount, 0d);
                        sumDebit += ToolsShare.Nvl(i.Acc_Expd_Amount, 0d);
                    }

                    txtTotal.Text = ToolsShare.Nvl(sumDebit, 0d).ToString(CommonValues.DigitFormat);
                    txtTotalF.Text = ToolsShare.Nvl(sumDebit2, 0d).ToString(CommonValues.DigitFormat);
                    this.dg1.ItemsSource = _obsAccExpd_Acc;
                    // The current id and the cancel target both become the loaded header's id.
                    _AccExpId = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                    _AccExpIdOld = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                    txtAccExpNum.Text = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Num, "");
                    // The date is stored as a character string; Tools.Char_To_Date converts it for
                    // display, and saving uses ToolsShare.Date_To_Char in the opposite direction.
                    dtpAccExpDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Date, ""));
                    cmbCurId.SelectedValue = ToolsShare.Nvl(_AccAccountsExpensesOne.Cur_Id, decimal.Zero);
                    cmbAccExpTypeId.SelectedValue = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Type_Id, decimal.Zero);
                    MybusyIndicator.IsBusy = false;

                }
                /// <summary>
                /// Finishes the permission load started in the constructor. It applies the
                /// translations, then the saved screen layout and the "HIDDEN" permission settings,
                /// and only then makes the page visible.
                /// </summary>
                private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
                {
                    this.dg1.UpdateLayout(); // call update layout first because when new row create it have the css of lng and perm and dosen't have the new row translation 
                    _LangPermSetting.FillLanuagesControls();
                    _LangPermSetting.GetScreenSetting();
                    _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                    LayoutRoot.Opacity = 1;

                }
                /// <summary>
                /// Reveals the button that saves the screen layout; btnScreenSetting_Click hides it
                /// again after saving.
                /// </summary>
                private void btnSetting_Click(object sender, RoutedEventArgs e)
                {
                    this.btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
                }
                private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
                {
                    // Index 0 saves the current layout and index 1 the original one, matching the
                    // order the items were added in the constructor.
                    _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(this.cmbScreenSetting.SelectedIndex, 0));
                    this.btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
                }
            #endregion
                
            #region Data Manipulation
            #region Navigation
            /// Buttons Navigation events .
            /// First, Previous, Next, Last.

            void Navigation(string navigation)
                {
                    // The busy indicator goes on for any call, and Navigation_Completed or the
                    // handlers after it switch it off.
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // Only the four keywords FIRST, PREVIOUS, NEXT and LAST, in any case, start a
                    // request. The service gets the number box text as the anchor and the
                    // direction, and answers with the id of the voucher to show.
                    if (navigation.ToUpper() == "FIRST" || navigation.ToUpper() == "PREVIOUS" || navigation.ToUpper() == "NEXT" ||
                        navigation.ToUpper() == "LAST")
                    {
                        svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                        svc.NavigationCompleted += new EventHandler<RENVAREX.Silverlight.AccAccountsExpensesService.NavigationCompletedEventArgs>(Navigation_Completed);
                        svc.NavigationAsync(ToolsShare.Nvl(this.txtAccExpNum.Text, ""), navigation);
                    }
                }
                /// <summary>
                /// Turns the id returned by navigation into a header request;
                /// GetAccAccountsExpensesFromAccExpId_Completed continues the chain. No user state
                /// is passed, so repetition amounts are not carried over on navigation.
                /// </summary>
                private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
                {
                    #region Security
                        try
                        {
                            string stringErrors = Tools.IsErrorEntity(e.Result);

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch { MybusyIndicator.IsBusy = false; }
                    #endregion Security

                    svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                    svc.GetAccAccountsExpensesFromAccExpIdCompleted += new EventHandler<GetAccAccountsExpensesFromAccExpIdCompletedEventArgs>(GetAccAccountsExpensesFromAccExpId_Completed);

                    // A zero answer is sent as -1 rather than zero.
                    if (e.Result != decimal.Zero)
                    {
                        svc.GetAccAccountsExpensesFromAccExpIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero));
                    }
                    else
                    {
                        svc.GetAccAccountsExpensesFromAccExpIdAsync(decimal.MinusOne);
                    }
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            #endregion
            #region Details
            /// Screen statement fill event. 

                private void GetAccAccountsExpensesFromAccExpId_Completed(object sender, GetAccAccountsExpensesFromAccExpIdCompletedEventArgs e)
                {
                    #region Security
                        // Central header handler, reached from navigation, search, cancel and the
                        // by-id start. A null result resets the screen to an empty voucher. A
                        // found header is stored and its details requested with the current
                        // expense type and the caller's user state, so rows arrive later in
                        // GetAccExpd_AccFromAccExpId_Completed. FillData runs in every case,
                        // before any details arrive.
                        try
                        {
                            string stringErrors = Tools.IsErrorEntity<AccAccountsExpenses>(e.Result);

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch { MybusyIndicator.IsBusy = false; }
                    #endregion Security


                    svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                    svc.GetAccExpd_AccFromAccExpIdCompleted += new EventHandler<GetAccExpd_AccFromAccExpIdCompletedEventArgs>(GetAccExpd_AccFromAccExpId_Completed);

                    if (e.Result == null)
                    {
                        MybusyIndicator.BusyContent = HITMessages.NoRecords;
                        this._AccAccountsExpensesOne = new AccAccountsExpenses();
                        // Keeps the rate from the box: "3.75" gives 3.75, while an empty box or
                        // "0" gives 1.
                        this._AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 0d) != 0d ? ToolsShare.Nvl(txtRateAmount.Text, 0d) : 1d;
                        ClearFields();

                        _obsAccExpd_Acc.Clear();

                        // New inner dictionaries rather than new keys, so the three keys stay in
                        // place.
                        _DicAccData["NUM"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_A"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_E"] = new Dictionary<decimal, string>();
                        this.dg1.ItemsSource = _obsAccExpd_Acc;

                        MybusyIndicator.IsBusy = false;
                    }
                    else if (e.Result != null)
                    {
                        _AccAccountsExpensesOne = e.Result;
                        // The detail request carries the expense type selected in the combo at
                        // this moment, together with the caller's user state, such as "LOAD" from
                        // search.
                        svc.GetAccExpd_AccFromAccExpIdAsync(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero), ToolsShare.Nvl(this.cmbAccExpTypeId.SelectedValue, decimal.Zero), (object)e.UserState);
                    }
                    else
                    {
                        this._AccAccountsExpensesOne = new AccAccountsExpenses();
                        this._AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 0d) != 0d ? ToolsShare.Nvl(txtRateAmount.Text, 0d) : 1d;

                        _obsAccExpd_Acc.Clear();

                        _DicAccData["NUM"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_A"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_E"] = new Dictionary<decimal, string>();
                        this.dg1.ItemsSource = _obsAccExpd_Acc;

                        MybusyIndicator.IsBusy = false;
                    }

                    // Runs for both results; with an empty header it writes empty values and the
                    // rate into the controls.
                    FillData();
                }
                /// <summary>
                /// Shared completion for detail rows, reached from a header load, from New (user
                /// state "NEW"), from save and from an expense-type change. It optionally carries
                /// amounts over, records variable-expense accounts, totals both amount columns and
                /// works out which row to highlight, then rebinds the grid.
                /// </summary>
                private void GetAccExpd_AccFromAccExpId_Completed(object sender, GetAccExpd_AccFromAccExpIdCompletedEventArgs e)
                {
                    #region Security
                        try
                        {
                            string stringErrors = Tools.IsErrorEntity<AccExpd_Acc>(e.Result.FirstOrDefault());

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch { MybusyIndicator.IsBusy = false; }
                    #endregion Security

                    // The highlight is recomputed from scratch for every load.
                    _Index = -1;

                    int indexHighlight = -1;

                    if (e.Result != null)
                    {
                        ObservableCollection<AccExpd_Acc> temp = new ObservableCollection<AccExpd_Acc>();

                        if (ToolsShare.Nvl(this.ckbRepetition.IsChecked, false))
                        {
                            foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                            {
                                AccExpd_Acc t = new AccExpd_Acc();
                                t.Acc_Expd_Amount = ToolsShare.Nvl(i.Acc_Expd_Amount, 0d);
                                t.Acc_Expd_F_Amount = ToolsShare.Nvl(i.Acc_Expd_F_Amount, 0d);
                                t.Acc_Expd_Note = ToolsShare.Nvl(i.Acc_Expd_Note, "");
                                temp.Add(t);
                            }
                        }


                        // The service result replaces the bound rows; the rows shown before
                        // survive only as the copies in temp.
                        _obsAccExpd_Acc = e.Result;
                        double sumDebit = 0;
                        double sumDebit2 = 0;

                        foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                        {
                            // The "NEW" state comes only from GetMaxAccExpNum_Completed, so
                            // amounts carry over only when a new voucher is started with
                            // repetition checked.
                            if (ToolsShare.Nvl(this.ckbRepetition.IsChecked, false) && ToolsShare.Nvl(e.UserState, "").ToUpper() == "NEW")
                            {
                                i.Acc_Expd_Amount = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_Amount, 0d);
                                i.Acc_Expd_F_Amount = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_F_Amount, 0d);
                                i.Acc_Expd_Note = ToolsShare.Nvl(temp[_obsAccExpd_Acc.IndexOf(i)].Acc_Expd_Note, "");
                            }

                            foreach (ListOfCombo l in _LstAccVariableExpenses)
                            {
                                if (ToolsShare.Nvl(l.Other["Acc_Id"], decimal.Zero) == ToolsShare.Nvl(i.Acc_Id1, decimal.Zero))
                                {
                                    if (!_DicAccData["NUM"].ContainsKey(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero)))
                                    {
                                        _DicAccData["NUM"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Num1, ""));
                                        _DicAccData["NAME_A"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_A1, ""));
                                        _DicAccData["NAME_E"].Add(ToolsShare.Nvl(i.Acc_Id1, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_E1, ""));
                                    }
                                }
                                else if (ToolsShare.Nvl(l.Other["Acc_Id"], decimal.Zero) == ToolsShare.Nvl(i.Acc_Id2, decimal.Zero) && !_DicAccData["NUM"].ContainsKey(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero)))
                                {
                                    _DicAccData["NUM"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Num2, ""));
                                    _DicAccData["NAME_A"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_A2, ""));
                                    _DicAccData["NAME_E"].Add(ToolsShare.Nvl(i.Acc_Id2, decimal.Zero), ToolsShare.Nvl(i.Acc_Name_E2, ""));
                                }
                            }

                            sumDebit2 += ToolsShare.Nvl(i.Acc_Expd_F_Amount, 0d);
                            sumDebit += ToolsShare.Nvl(i.Acc_Expd_Amount, 0d);

                            // The highlight walk advances _Index while fewer positive-amount rows
                            // than _VchrdSerial / 2 have been passed; the division is integer
                            // division done before Math.Ceiling. Serial 5 gives a limit of 2. With
                            // amounts 10, 0, 20, 30, 40, the index moves through rows 0 to 3 and
                            // stops, so row 3, the third row with a positive amount, is
                            // highlighted.
                            if (ToolsShare.Nvl(_VchrdSerial, 0) > 0 && indexHighlight < Math.Ceiling((double)(ToolsShare.Nvl(_VchrdSerial, 0) / 2)))
                            {
                                _Index += 1;
                                if (ToolsShare.Nvl(i.Acc_Expd_Amount, 0d) > 0)
                                {
                                    indexHighlight += 1;
                                }
                            }
                        }

                        // Totals are shown only when rows arrived; a null result leaves the
                        // previous totals text in place.
                        txtTotal.Text = ToolsShare.Nvl(sumDebit, 0d).ToString(CommonValues.DigitFormat);
                        txtTotalF.Text = ToolsShare.Nvl(sumDebit2, 0d).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        // A null result ends up here once the error check above throws on it and
                        // the catch lets execution continue. The rows are emptied in place, or
                        // created if none exist yet, and the account dictionaries are reset.
                        if (_obsAccExpd_Acc == null)
                        { _obsAccExpd_Acc = new ObservableCollection<AccExpd_Acc>();  }
                        else { _obsAccExpd_Acc.Clear(); }

                        _DicAccData["NUM"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_A"] = new Dictionary<decimal, string>();
                        _DicAccData["NAME_E"] = new Dictionary<decimal, string>();
                    }

                    // If no positive amount was passed, indexHighlight is still -1 and nothing is
                    // highlighted; this also covers a serial of zero or less.
                    if (ToolsShare.Nvl(indexHighlight, 0) == -1) { _Index = -1; }
                    // dg1_LoadingRow reads _Index as the grid loads its rows, which paints the
                    // chosen row.
                    this.dg1.ItemsSource = _obsAccExpd_Acc;
                    MybusyIndicator.IsBusy = false;
                }
                /// <summary>
                /// Copies the header into the controls while _FirstTime is 0, so setting the
                /// currency and type combos triggers no rate lookup or detail reload, and sets it
                /// to 1 at the end. The repetition checkbox is always unchecked, and it is hidden
                /// for an expense type whose Other["Acc_Exp_Type_Just_Have_Amount"] is 1.
                /// </summary>
                private void FillData()
                {
                    _FirstTime = 0;
                    _AccExpId = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                    _AccExpIdOld = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                    txtAccExpNum.Text = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Num, "");
                    dtpAccExpDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Date, ""));
                    cmbCurId.SelectedValue = ToolsShare.Nvl(_AccAccountsExpensesOne.Cur_Id, decimal.Zero);
                    cmbAccExpTypeId.SelectedValue = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Type_Id, decimal.Zero);
                    // A null selected item, for instance when the header's type id matches no
                    // entry, takes the else branch and shows the checkbox.
                    if (cmbAccExpTypeId.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbAccExpTypeId.SelectedItem).Other["Acc_Exp_Type_Just_Have_Amount"], 0) == 1)
                    {
                        ckbRepetition.IsChecked = false;
                        ckbRepetition.Visibility = System.Windows.Visibility.Collapsed;

                    }
                    else
                    {
                        ckbRepetition.IsChecked = false;
                        ckbRepetition.Visibility = System.Windows.Visibility.Visible;
                    }

                    // A missing rate shows as "1". CalculateSum runs after the box is filled, so
                    // both the totals and the header rate follow the box.
                    txtRateAmount.Text = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, "1");
                    CalculateSum();


                    // From here on, user changes to the currency, the type or the rate take
                    // effect.
                    _FirstTime = 1;
                    this.txtAccExpNum.SelectAll();
                    txtAccExpNum.Focus();
                }
                /// <summary>
                /// Resets the header controls for a new or empty voucher and enables the
                /// expense-type combo; this is the only place that enables it. With repetition
                /// checked, the currency and rate are kept; otherwise the first currency is
                /// selected and the rate set to "1". Highlight state is cleared.
                /// </summary>
                private void ClearFields()
                {
                    this.cmbAccExpTypeId.IsEnabled = true;

                    _FirstTime = 0;
                    _AccExpId = decimal.Zero;
                    txtAccExpNum.Text = "";
                    dtpAccExpDate.Text = "";
                    if (ToolsShare.Nvl(ckbRepetition.IsChecked, false))
                    {
                        // With repetition, the rate in the box is kept and copied into the header;
                        // an empty box gives 1.
                        _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                    }
                    else
                    {
                        // This runs while _FirstTime is 0, so reselecting the first currency does
                        // not request a rate.
                        this.cmbCurId.SelectedIndex = 0;
                        txtRateAmount.Text = "1";
                    }
                    _FirstTime = 1;

                    // Clearing both values means later detail loads compute no highlight.
                    _Index = -1;
                    _VchrdSerial = -1;


                }
            #endregion
            #region Grid
           
            /// <summary>
            /// Numbers each row from 1 in its header and paints the row at _Index yellow. The grid
            /// reuses row objects while scrolling, so every other row must have its background
            /// reset to null explicitly, or an old highlight would stay on a reused row.
            /// </summary>
            private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
            {
                int index = e.Row.GetIndex();
                e.Row.Header = e.Row.GetIndex() + 1;

                if (ToolsShare.Nvl(index,0) == ToolsShare.Nvl(_Index,0))
                {
                    e.Row.Background = new System.Windows.Media.SolidColorBrush(Colors.Yellow);
                }
                else
                {
                    e.Row.Background = null;
                }

            }
            #endregion
            #region Buttons click events
                #region Navigation
                    /// <summary>
                    /// Each navigation button passes its keyword to Navigation.
                    /// </summary>
                    private void btnFirst_Click(object sender, RoutedEventArgs e)
                    {
                        Navigation("FIRST");
                    }
                    private void btnPrevious_Click(object sender, RoutedEventArgs e)
                    {
                        Navigation("PREVIOUS");
                    }
                    private void btnNext_Click(object sender, RoutedEventArgs e)
                    {
                        Navigation("NEXT");
                    }
                    private void btnLast_Click(object sender, RoutedEventArgs e)
                    {
                        Navigation("LAST");
                    }
                #endregion
                #region Manipulation
                    #region New
                        /// <summary>
                        /// Starts a new voucher: the current id is remembered so Cancel can go back
                        /// to it. Then the header object is reset, the form enters edit mode with
                        /// today's date, and the next number is requested.
                        /// </summary>
                        private void btnNew_Click(object sender, RoutedEventArgs e)
                        {
                            if (_AccAccountsExpensesOne != null)
                            { _AccExpIdOld = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero); }
                            else { _AccExpIdOld = decimal.Zero; }



                            // Unless repetition is checked, rows and dictionaries are cleared.
                            // With repetition the rows on screen stay, so
                            // GetAccExpd_AccFromAccExpId_Completed can copy their amounts onto the
                            // new template rows.
                            if (!ToolsShare.Nvl(ckbRepetition.IsChecked, false))
                            {
                                if (_obsAccExpd_Acc == null)
                                { _obsAccExpd_Acc = new ObservableCollection<AccExpd_Acc>(); }
                                else { _obsAccExpd_Acc.Clear(); }

                                _DicAccData["NUM"] = new Dictionary<decimal, string>();
                                _DicAccData["NAME_A"] = new Dictionary<decimal, string>();
                                _DicAccData["NAME_E"] = new Dictionary<decimal, string>();
                            }

                            if (_AccAccountsExpensesOne == null)
                            { _AccAccountsExpensesOne = new AccAccountsExpenses();  }
                            else { Tools.ClearFields(_AccAccountsExpensesOne); }

                            // The rate goes into the header before ClearFields, because
                            // ClearFields with repetition checked reads the box again and writes
                            // it back.
                            _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 0d) != 0d ? ToolsShare.Nvl(txtRateAmount.Text, 0d) : 1d;
                            ClearFields();
                            EnableBtnFields(true);

                            this.dtpAccExpDate.SelectedDate = DateTime.Today.Date;

                            svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                            svc.GetMaxAccExpNumCompleted += new EventHandler<GetMaxAccExpNumCompletedEventArgs>(GetMaxAccExpNum_Completed);
                            // The number arrives in GetMaxAccExpNum_Completed, which then loads
                            // the template rows.
                            svc.GetMaxAccExpNumAsync();

                        }
                        /// <summary>
                        /// The next number is the server's maximum plus one: 41 gives "42", and a
                        /// zero answer gives "1".
                        /// </summary>
                        private void GetMaxAccExpNum_Completed(object sender, GetMaxAccExpNumCompletedEventArgs e)
                        {
                            #region Security
                                try
                                {
                                    string stringErrors = Tools.IsErrorEntity(e.Result);

                                    if (stringErrors != "CONTINUE")
                                    { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                                }
                                catch { MybusyIndicator.IsBusy = false; }
                            #endregion Security

                            if (e.Result != 0)
                            { txtAccExpNum.Text = ((ToolsShare.Nvl(e.Result, 0)) + 1).ToString(); }
                            else { txtAccExpNum.Text = "1"; }

                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            
                            svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                            svc.GetAccExpd_AccFromAccExpIdCompleted += new EventHandler<GetAccExpd_AccFromAccExpIdCompletedEventArgs>(GetAccExpd_AccFromAccExpId_Completed);
                            // Requests the detail rows for the cleared header's id and the chosen
                            // expense type with the user state "NEW". That state lets
                            // GetAccExpd_AccFromAccExpId_Completed carry repeated amounts onto the
                            // returned rows.
                            svc.GetAccExpd_AccFromAccExpIdAsync(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, 0), ToolsShare.Nvl(this.cmbAccExpTypeId.SelectedValue, decimal.Zero),(string)"NEW");

                        }
                    #endregion New
                    #region Edit
                        /// <summary>
                        /// Edit needs a number on screen and a saved header id; otherwise
                        /// NothingToEdit is shown. The current id is remembered for Cancel before
                        /// edit mode starts.
                        /// </summary>
                        private void btnEdit_Click(object sender, RoutedEventArgs e)
                        {
                            if (this.txtAccExpNum.Text.Trim().Length == 0 || _AccAccountsExpensesOne.Acc_Exp_Id == decimal.Zero)
                            { MessageBox.Show(HITMessages.NothingToEdit); return; }

                            _AccExpIdOld = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);

                            EnableBtnFields(true);
                            this.txtAccExpNum.Focus();
                        }
                        /// <summary>
                        /// Switches between edit mode (header fields, Save, Cancel and grid editing
                        /// enabled) and browse mode (New, Delete, Edit, Print, Search and
                        /// navigation enabled); each group is the inverse of the other. The
                        /// expense-type combo belongs to neither group. btnSave.IsEnabled is also
                        /// the edit-mode signal read by the window-closing guard in Page_Loaded.
                        /// </summary>
                        private void EnableBtnFields(bool val)
                        {
                            _EnableBtnFields = val;

                            #region TexteBox
                                this.txtAccExpNum.IsEnabled = val;

                                this.dtpAccExpDate.IsEnabled = val;
                                this.cmbCurId.IsEnabled = val;
                                this.txtRateAmount.IsEnabled = val;
                            #endregion
                            #region Buttons
                                this.btnSave.IsEnabled = val;
                                this.btnCancel.IsEnabled = val;

                                // The grid accepts edits only in edit mode; the row buttons and
                                // fast entry also check _EnableBtnFields.
                                this.dg1.IsReadOnly = !val;

                                this.btnNew.IsEnabled = !val;
                                this.btnDelete.IsEnabled = !val;
                                this.btnEdit.IsEnabled = !val;
                                this.btnPrint.IsEnabled = !val;
                                this.btnSearch.IsEnabled = !val;

                                this.btnFirst.IsEnabled = !val;
                                this.btnPrevious.IsEnabled = !val;
                                this.btnNext.IsEnabled = !val;
                                this.btnLast.IsEnabled = !val;

                            #endregion
                        }
                    #endregion Edit
                    #region Save
                        /// <summary>
                        /// Save runs the four validations, copies the controls into the header,
                        /// builds the detail list and sends header, details and deletions in one
                        /// call. A row missing either account stops the save with a message before
                        /// anything is sent.
                        /// </summary>
                        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
                        {
                            #region Validation
                                this.txtAccExpNum.RaiseValidationError();
                                this.txtRateAmount.RaiseValidationError();

                                this.cmbCurId.RaiseValidationErrorCmb();

                                this.dtpAccExpDate.RaiseValidationErrorDtp();

                                // Any message shown by the validation summary stops the save
                                // before the header is touched.
                                if (this.validationSummary.HasDisplayedErrors)
                                { return; }
                            #endregion Validation

                            #region Prepare

                                DeletedEntityInfo obj = null;

                                // Cleared first so only the deletions found during this save are
                                // sent.
                                _obsDeletedEntitiesInfo.Clear();

                                // The header takes _AccExpId, which is zero for a new voucher, so
                                // the service can tell an insert from an update by this id.
                                _AccAccountsExpensesOne.Acc_Exp_Id = ToolsShare.Nvl(_AccExpId, decimal.Zero);
                                _AccAccountsExpensesOne.Acc_Exp_Num = ToolsShare.Nvl(txtAccExpNum.Text, 0);
                                _AccAccountsExpensesOne.Acc_Exp_Date = ToolsShare.Date_To_Char(dtpAccExpDate.Text);
                                _AccAccountsExpensesOne.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero);
                                _AccAccountsExpensesOne.Acc_Exp_Type_Id = ToolsShare.Nvl(cmbAccExpTypeId.SelectedValue, decimal.Zero);
                                _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                                
                                


                                AccAccountsExpensesD accAccountsExpenesD;
                                ObservableCollection<AccAccountsExpensesD> lstAccAccountsExpensesD = new ObservableCollection<AccAccountsExpensesD>();
                                foreach (AccExpd_Acc accExpdAcc in _obsAccExpd_Acc)
                                {
                                    // Both accounts are required on every row. The check runs
                                    // inside the loop, so a bad row found part-way leaves the save
                                    // abandoned with the header fields already copied.
                                    if (ToolsShare.Nvl(accExpdAcc.Acc_Id1, decimal.Zero) == decimal.Zero ||
                                        ToolsShare.Nvl(accExpdAcc.Acc_Id2, decimal.Zero) == decimal.Zero)
                                    { MessageBoxPopUp msg = new MessageBoxPopUp(); msg.Show(HITMessages.Alert, HITMessages.DgEmptyAcc, Buttons.Ok); return; }


                                    accAccountsExpenesD = new AccAccountsExpensesD();
                                    accAccountsExpenesD.Acc_Expd_Id = ToolsShare.Nvl(accExpdAcc.Acc_Expd_Id, decimal.Zero);
                                    accAccountsExpenesD.Acc_Id1 = ToolsShare.Nvl(accExpdAcc.Acc_Id1, decimal.Zero);
                                    accAccountsExpenesD.Acc_Id2 = ToolsShare.Nvl(accExpdAcc.Acc_Id2, decimal.Zero);
                                    accAccountsExpenesD.Acc_Expd_Amount = ToolsShare.Nvl(accExpdAcc.Acc_Expd_Amount, 0d);
                                    accAccountsExpenesD.Acc_Expd_F_Amount = ToolsShare.Nvl(accExpdAcc.Acc_Expd_F_Amount, 0d);
                                    accAccountsExpenesD.Acc_Expd_Note = ToolsShare.Nvl(accExpdAcc.Acc_Expd_Note, "");
                                    // For a type whose Acc_Exp_Type_Just_Have_Amount is 1, only
                                    // rows with a positive amount or F amount are saved. An empty
                                    // row that already exists (id above zero) is queued for
                                    // deletion, and an empty new row is left out. Rows (id 7, 0,
                                    // 0), (id 0, 0, 0) and (id 0, 50, 0) give one saved row and
                                    // one deletion for id 7.
                                    if (ToolsShare.Nvl(((ListOfCombo)cmbAccExpTypeId.SelectedItem).Other["Acc_Exp_Type_Just_Have_Amount"], 0) == 1)
                                    {
                                        if (ToolsShare.Nvl(accAccountsExpenesD.Acc_Expd_Amount, 0d) > 0 || ToolsShare.Nvl(accAccountsExpenesD.Acc_Expd_F_Amount, 0d) > 0)
                                        {
                                            lstAccAccountsExpensesD.Add(accAccountsExpenesD);
                                        }
                                        else
                                        {
                                            if (ToolsShare.Nvl(accAccountsExpenesD.Acc_Expd_Id, decimal.Zero) > decimal.Zero)
                                            {
                                                obj = new DeletedEntityInfo();
                                                obj.EntityName = "AccAccountsExpensesD";
                                                obj.ColumnName = "Acc_Expd_Id";
                                                obj.ColumnData = ToolsShare.Nvl(accAccountsExpenesD.Acc_Expd_Id, decimal.Zero);
                                                _obsDeletedEntitiesInfo.Add(obj);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other expense types save every row, including rows with
                                        // zero amounts.
                                        lstAccAccountsExpensesD.Add(accAccountsExpenesD); 
                                    }

                                }

                                // The expense type is locked once a save is sent; only ClearFields
                                // enables it again.
                                this.cmbAccExpTypeId.IsEnabled = false;

                            #endregion Prepare
                            
                            
                            // Show message 
                            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                            
                            // Save action
                            MybusyIndicator.IsBusy = true;
                            // Send and receive timeouts are raised to 20 minutes for the save
                            // call.
                            svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                            svcAccountsExpenses.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                            svcAccountsExpenses.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                            svcAccountsExpenses.SaveAccExpCompleted += new EventHandler<SaveAccExpCompletedEventArgs>(SaveAccExp_Completed);
                            svcAccountsExpenses.SaveAccExpAsync(_AccAccountsExpensesOne, lstAccAccountsExpensesD, _obsDeletedEntitiesInfo);
                        }
                        /// <summary>
                        /// Handles the save answer, which is either an error text or the new header
                        /// id. "DUPLICATE_KEY" is not treated as a general error here, so it
                        /// reaches the branch that keeps edit mode.
                        /// </summary>
                        private void SaveAccExp_Completed(object sender, SaveAccExpCompletedEventArgs e)
                        {
                            string stringErrors = "";

                            #region Main Security
                                try
                                {
                                    stringErrors = Tools.IsErrorEntity(e.Result);

                                    if (stringErrors != "DUPLICATE_KEY" && stringErrors != "CONTINUE")
                                    { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }

                                }
                                catch { MybusyIndicator.IsBusy = false; }
                                #endregion Security

                            #region Sec Back
                            if (stringErrors != "DUPLICATE_KEY")
                            {
                                // Repeats the error test for the case where the check above threw
                                // and processing fell through.
                                if (stringErrors != "CONTINUE")
                                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }


                                // The returned id becomes the header id, the current id and the
                                // cancel target, so later edits update this voucher.
                                _AccAccountsExpensesOne.Acc_Exp_Id = ToolsShare.Nvl(e.Result, Convert.ToDecimal(0));
                                this._AccExpId = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                                this._AccExpIdOld = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);

                                // Only a positive id reloads the rows from the server and returns
                                // to browse mode; otherwise the form stays in edit mode.
                                if (ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero) > decimal.Zero)
                                {
                                    svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                                    svcAccountsExpenses.GetAccExpd_AccFromAccExpIdCompleted += new EventHandler<GetAccExpd_AccFromAccExpIdCompletedEventArgs>(GetAccExpd_AccFromAccExpId_Completed);
                                    svcAccountsExpenses.GetAccExpd_AccFromAccExpIdAsync(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero), ToolsShare.Nvl(this.cmbAccExpTypeId.SelectedValue, decimal.Zero));

                                    EnableBtnFields(false);
                                }

                            }
                            else if (stringErrors == "DUPLICATE_KEY")
                            {
                                // On a duplicate number the form stays in edit mode with its
                                // entries, so the number can be changed and saved again.
                                MessageBox.Show(HITMessages.DuplicateNum); 
                                MybusyIndicator.IsBusy = false;
                            }
                            #endregion Sec Back
                        }
                    #endregion Save
                    #region Delete
                        /// <summary>
                        /// Asks for confirmation; messageBox_Closed_All goes on only when the
                        /// dialog result is true.
                        /// </summary>
                        private void btnDelete_Click(object sender, RoutedEventArgs e)
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            messageBox.Closed += new EventHandler(messageBox_Closed_All);
                            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
                        }
                        /// <summary>
                        /// Queues two deletions keyed on the same Acc_Exp_Id, first all detail rows
                        /// ("AccAccountsExpensesDAll"), then the header ("AccAccountsExpenses"),
                        /// and sends them with the "MAIN" argument.
                        /// </summary>
                        private void messageBox_Closed_All(object sender, System.EventArgs e)
                        {
                            if ((sender as MessageBoxPopUp).DialogResult == true)
                            {
                                _obsDeletedEntitiesInfo.Clear();


                                DeletedEntityInfo obj;

                                obj = new DeletedEntityInfo();
                                obj.EntityName = "AccAccountsExpensesDAll";
                                obj.ColumnName = "Acc_Exp_Id";
                                obj.ColumnData = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                                _obsDeletedEntitiesInfo.Add(obj);

                                obj = new DeletedEntityInfo();
                                obj.EntityName = "AccAccountsExpenses";
                                obj.ColumnName = "Acc_Exp_Id";
                                obj.ColumnData = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero);
                                _obsDeletedEntitiesInfo.Add(obj);


                                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                                MybusyIndicator.IsBusy = true;

                                svcAccountsExpensesClient svcAccountsExpenses = HitWcfFactory.Create<svcAccountsExpensesClient>();
                                svcAccountsExpenses.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccAccountsExpensesService.DeleteCompletedEventArgs>(Delete_Completed);
                                svcAccountsExpenses.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
                            }
                        }
                        /// <summary>
                        /// Handles the delete answer: 1 means deleted and -1 means the voucher
                        /// cannot be deleted. Highlight state is cleared in every case that gets
                        /// past the error check.
                        /// </summary>
                        private void Delete_Completed(object sender, RENVAREX.Silverlight.AccAccountsExpensesService.DeleteCompletedEventArgs e)
                        {
                            int CanNotDeleted = -1;

                            #region Security
                                try
                                {
                                    string stringErrors = Tools.IsErrorEntity(e.Result);

                                    if (stringErrors != "CONTINUE")
                                    { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                                }
                                catch { MybusyIndicator.IsBusy = false; }
                            #endregion Security


                            // The number box still holds the deleted voucher's number, so PREVIOUS
                            // navigation starts from there and loads its predecessor.
                            if (e.Result == 1 && _obsAccExpd_Acc != null)
                            {
                                _obsAccExpd_Acc.Clear();

                                Tools.ClearFields(this._AccAccountsExpensesOne);

                                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                                MybusyIndicator.IsBusy = true;
                                this.Navigation((string)"PREVIOUS");
                            }
                            _Index = -1;
                            _VchrdSerial = -1;
                            MybusyIndicator.IsBusy = false;

                            // -1 is the service's answer for a voucher that cannot be deleted.
                            if (e.Result == CanNotDeleted)
                            {
                                MessageBox.Show(HITMessages.CanNotDeleted);
                            }
                        }
                    #endregion Delete
                    
                #endregion
                #region Others
                    #region Search
                        /// <summary>
                        /// Opens the voucher search window. Each column has an Arabic and an
                        /// English header. The ACC_EXP_ID column, with width 0, is the value handed
                        /// back to frmSearch_Closed.
                        /// </summary>
                        private void btnSearch_Click(object sender, RoutedEventArgs e)
                        {
                            // Create new columns info list
                            List<SearchColumnInfo> columnsInfo = new List<SearchColumnInfo>();
                            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_EXP_ID", ColWidth = 0 });
                            columnsInfo.Add(new SearchColumnInfo()
                            {
                                ColNameA = "ACC_EXP_NUM",
                                ColHeaderA = "الرقم",
                                ColHeaderE = "Number",
                                ColWidth = 60,
                                SearchMode = SearchMode.Number,
                                IsSerchable = true
                            });
                            columnsInfo.Add(new SearchColumnInfo()
                            {
                                ColNameA = "ACC_EXP_DATE",
                                ColHeaderA = "التاريخ",
                                ColHeaderE = "Date",
                                SearchMode = SearchMode.Date,
                                ColWidth = 80,
                                IsSerchable = true
                            });
                            // The name column reads ACC_EXP_TYPE_NAME_A or ACC_EXP_TYPE_NAME_E
                            // depending on the language in use.
                            columnsInfo.Add(new SearchColumnInfo()
                            {
                                ColNameA = "ACC_EXP_TYPE_NAME_A",
                                ColNameE = "ACC_EXP_TYPE_NAME_E",
                                ColHeaderA = "الاسم",
                                ColHeaderE = "Name",
                                ColWidth = 200,
                                IsSerchable = true
                            });

                            // With ckbSearchDet checked, four account columns are added so
                            // vouchers can be found by the accounts in their rows; an unset
                            // checkbox counts as unchecked.
                            if (this.ckbSearchDet.IsChecked == true)
                            {
                                columnsInfo.Add(new SearchColumnInfo()
                                {
                                    ColNameA = "ACC_NUM1",
                                    ColNameE = "ACC_NUM1",
                                    ColHeaderA = "رقم الحساب",
                                    ColHeaderE = "Acc no.",
                                    ColWidth = 100,
                                    IsSerchable = true
                                });
                                columnsInfo.Add(new SearchColumnInfo()
                                {
                                    ColNameA = "ACC_NAME_A1",
                                    ColNameE = "ACC_NAME_E1",
                                    ColHeaderA = "اسم الحساب",
                                    ColHeaderE = "Acc name",
                                    ColWidth = 200,
                                    IsSerchable = true
                                });
                                columnsInfo.Add(new SearchColumnInfo()
                                {
                                    ColNameA = "ACC_NUM2",
                                    ColNameE = "ACC_NUM2",
                                    ColHeaderA = "رقم الحساب الدافع",
                                    ColHeaderE = "Payment acc no.",
                                    ColWidth = 100,
                                    IsSerchable = true
                                });
                                columnsInfo.Add(new SearchColumnInfo()
                                {
                                    ColNameA = "ACC_NAME_A2",
                                    ColNameE = "ACC_NAME_E2",
                                    ColHeaderA = "اسم الحساب الدافع",
                                    ColHeaderE = "Payment acc name",
                                    ColWidth = 200,
                                    IsSerchable = true
                                });

                            }

                            // Create new window
                            FloatingWindow1 win = new FloatingWindow1();
                            SearchLargeData frmSearch = null; 

                            if (this.ckbSearchDet.IsChecked == true)
                            {
                                // The detailed search queries the "ACCEXP_DET" source and the
                                // plain one queries "ACCEXP"; both return ACC_EXP_ID.
                                frmSearch = new SearchLargeData("ACC",
                                    "ACCEXP_DET",
                                    "ACC_EXP_ID", // return column ID name
                                    columnsInfo);
                            }
                            else {
                                frmSearch = new SearchLargeData("ACC",
                                    "ACCEXP",
                                    "ACC_EXP_ID", // return column ID name
                                    columnsInfo);
                            }

                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;

                            // Fill child window object properties from search screen
                            frmSearch.FloatingWindowHosted = win;

                            // Add search screen to the window
                            win.rootGrid.Children.Add(frmSearch);

                            // Set window properties
                            win.Width = 650;
                            win.Height = 400;

                            // The window is added to the shared host before it is shown;
                            // FloatingWinHst must already be assigned.
                            FloatingWinHst.Add(win);

                            string txt = "Window ";
                            win.Title = txt;

                            // Register for closed event
                            frmSearch.Closed += new EventHandler(frmSearch_Closed);

                            // Show the new child window
                            win.Show();
                        }
                        /// <summary>
                        /// On OK the chosen id becomes both the current id and the cancel target.
                        /// On cancel only the busy indicator is cleared.
                        /// </summary>
                        private void frmSearch_Closed(object sender, EventArgs e)
                        {
                            SearchBasic frmSearch = sender as SearchBasic;
                            // Check if result returned from the window is OK
                            if (frmSearch.DialogResult == true)
                            {
                                _Index = -1;
                                _VchrdSerial = -1;
                                _AccExpIdOld = ToolsShare.Nvl(frmSearch.ReValue, decimal.Zero);
                                _AccExpId = ToolsShare.Nvl(_AccExpIdOld, decimal.Zero);
                                svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                                svc.GetAccAccountsExpensesFromAccExpIdCompleted += new EventHandler<GetAccAccountsExpensesFromAccExpIdCompletedEventArgs>(GetAccAccountsExpensesFromAccExpId_Completed);
                                // The header is loaded with the user state "LOAD", which is passed
                                // on to the detail request; since it is not "NEW", no amounts
                                // carry over.
                                svc.GetAccAccountsExpensesFromAccExpIdAsync(ToolsShare.Nvl(frmSearch.ReValue, decimal.Zero), (object)"LOAD");

                            }
                            else { MybusyIndicator.IsBusy = false; }
                        }
                    #endregion Search
                    #region Cancel
                        /// <summary>
                        /// Cancel reloads the remembered voucher, which replaces any unsaved header
                        /// and grid changes, and returns to browse mode. With a remembered id of
                        /// zero nothing is reloaded, so the screen keeps what was entered but is
                        /// locked.
                        /// </summary>
                        private void btnCancel_Click(object sender, RoutedEventArgs e)
                        {
                            if (_AccExpIdOld != decimal.Zero)
                            {
                                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                                MybusyIndicator.IsBusy = true;

                                svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                                svc.GetAccAccountsExpensesFromAccExpIdCompleted += new EventHandler<GetAccAccountsExpensesFromAccExpIdCompletedEventArgs>(GetAccAccountsExpensesFromAccExpId_Completed);
                                svc.GetAccAccountsExpensesFromAccExpIdAsync(_AccExpIdOld);
                            }

                            // Browse mode starts at once, before the reload arrives, and the
                            // expense type is locked again.
                            EnableBtnFields(false);
                            this.cmbAccExpTypeId.IsEnabled = false;
                        }
                    #endregion Cancel
                #endregion
                #region Details Grid
                    #region Changing
                        /// <summary>
                        /// Reacts only to edits the user typed, signalled by _StartInput set in
                        /// dg1_TextInputStart. An account number or name column opens the account
                        /// lookup for its side. An amount column is converted through the header
                        /// rate in the direction chosen by the Divide_On_Currency_Rate setting, and
                        /// the totals are recomputed. Each handled column sets _StartInput back to
                        /// 0.
                        /// </summary>
                        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
                        {
                            #region Fill mData And Mycalculations

                            if (_StartInput == 1)
                            {
                                // The six account columns map to the lookup codes Num1, Num2,
                                // NameA1, NameE1, NameA2 and NameE2; the trailing digit picks side
                                // 1 or side 2.
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum1")
                                {
                                    SearchAcc("Num1");
                                    _StartInput = 0;
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum2")
                                {
                                    SearchAcc("Num2");
                                    _StartInput = 0;
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA1")
                                {
                                    SearchAcc("NameA1");
                                    _StartInput = 0;
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE1")
                                {
                                    SearchAcc("NameE1");
                                    _StartInput = 0;
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA2")
                                {
                                    SearchAcc("NameA2");
                                    _StartInput = 0;
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE2")
                                {
                                    SearchAcc("NameE2");
                                    _StartInput = 0;
                                }
                                // Editing the F amount sets the amount to F / rate when
                                // Divide_On_Currency_Rate is active and to F × rate otherwise.
                                // With rate 4 and F amount 100, the amount becomes 25 or 400.
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdFAmount")
                                {
                                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == (int)HITSetting.IsActive)
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount, 0d) /
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                    }
                                    else
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount, 0d) *
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                    }

                                    CalculateSum();
                                    _StartInput = 0;
                                }
                                // Editing the amount goes the other way: amount × rate in divide
                                // mode and amount / rate otherwise. With rate 4 and amount 25, the
                                // F amount becomes 100 in divide mode or 6.25 otherwise.
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmount")
                                {
                                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == (int)HITSetting.IsActive)
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount, 0d) *
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                    }
                                    else
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount, 0d) /
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                    }

                                    CalculateSum();
                                    _StartInput = 0;
                                }
                                // The add column holds an increment. With a rate other than 1, it
                                // is added to the F amount and the amount is recomputed from it;
                                // with rate 1 it is added to the amount and the F amount is
                                // recomputed. At rate 2, multiply mode, F amount 100 and increment
                                // 10, the F amount becomes 110 and the amount 220.
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmountAdd")
                                {
                                    if (ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 0d) != 1)
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount =
                                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount +
                                            ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount_Add, 0d);
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == (int)HITSetting.IsActive)
                                        {
                                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount, 0d) /
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                        }
                                        else
                                        {
                                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount, 0d) *
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                        }
                                    }
                                    else
                                    {
                                        _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount =
                                           _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount +
                                           ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount_Add, 0d);
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == (int)HITSetting.IsActive)
                                        {
                                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount, 0d) *
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                        }
                                        else
                                        {
                                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_F_Amount =
                                            ToolsShare.Nvl(ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount, 0d) /
                                                ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d), 0d);
                                        }
                                    }


                                    // The increment is reset to 0 so a later commit of the same
                                    // cell does not add it again.
                                    _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Expd_Amount_Add = 0;

                                    CalculateSum();
                                    _StartInput = 0;
                                }

                                // Rebinding hands the grid the same collection after the
                                // conversions have changed row values.
                                dg1.ItemsSource = _obsAccExpd_Acc;
                            }
                            #endregion
                        }
                    #endregion Changing
                    /// <summary>
                    /// Opens an account lookup over "ACC_SUB" / "ALL" that returns ACC_ID. The
                    /// value already typed in the current row's field seeds the search. The type
                    /// code is stored in UserState so frmSearchOneColumn_Closed knows which side to
                    /// fill; it must be one of the six codes used by dg1_CellEditEnded.
                    /// </summary>
                    private void SearchAcc(string type)
                    {
                        List<SearchColumnInfo> columnsInfo = new List<SearchColumnInfo>();
                        columnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
                        // ACC_ID is hidden at width 0 and RowNo is a narrow row-number column.
                        columnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

                        FloatingWindow1 win = new FloatingWindow1();
                        SearchLargeData frmSearch = null; 


                        // Name codes make the name column searchable as text, and number codes
                        // make ACC_NUM searchable as a number.
                        if (type.ToUpper() == "NameA1".ToUpper() || type.ToUpper() == "NameA2".ToUpper() || type.ToUpper() == "NameE1".ToUpper() || type.ToUpper() == "NameE2".ToUpper())
                        {
                            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                            columnsInfo.Add(new SearchColumnInfo()
                            {
                                ColNameA = "ACC_NAME_A",
                                ColNameE = "ACC_NAME_E",
                                ColHeaderA = "الاسم",
                                ColHeaderE = "Name",
                                ColWidth = 200,
                                SearchMode = SearchMode.Text,
                                IsSerchable = true
                            });

                            frmSearch = new SearchLargeData("ACC_SUB",
                                "ALL",
                                "ACC_ID", // return column ID name
                                columnsInfo);

                            if (type.ToUpper() == "NameA1".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1, "");
                            }
                            else if (type.ToUpper() == "NameA2".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2, "");
                            }
                            else if (type.ToUpper() == "NameE1".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E1, "");
                            }
                            else if (type.ToUpper() == "NameE2".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E2, "");
                            }
                            frmSearch.FocusedControlAfterClosed = dg1;
                        }
                        else if (type.ToUpper() == "Num1".ToUpper() || type.ToUpper() == "Num2".ToUpper())
                        {
                            columnsInfo.Add(new SearchColumnInfo()
                            {
                                ColNameA = "ACC_NUM",
                                ColHeaderA = "الرقم",
                                ColHeaderE = "Number",
                                ColWidth = 100,
                                SearchMode = SearchMode.Number,
                                IsSerchable = true
                            });
                            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, });

                            frmSearch = new SearchLargeData("ACC_SUB",
                                "ALL",
                                "ACC_ID", // return column ID name
                                columnsInfo);

                            if (type.ToUpper() == "Num1".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1, "");
                            }
                            else if (type.ToUpper() == "Num2".ToUpper())
                            {
                                frmSearch.SearchValue = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2, "");
                            }
                            frmSearch.FocusedControlAfterClosed = dg1;
                        }


                        frmSearch.FloatingWindowHosted = win;

                        // The type code travels with the window so the close handler can pick side
                        // 1 or side 2.
                        frmSearch.UserState = ToolsShare.Nvl(type, "");
                        win.rootGrid.Children.Add(frmSearch);
                        win.Width = 400;
                        win.Height = 400;

                        FloatingWinHst.Add(win);

                        string txt = "Window ";
                        win.Title = txt;

                        frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);

                        frmSearch.ShowAndCloseIfOneRowFound();

                    }
                    /// <summary>
                    /// Applies the lookup result to the current row. On OK, side 1 or side 2 gets
                    /// the new id, number and the name for the current language only. Focus then
                    /// moves to the F amount column for side 1 or to the note column for side 2. On
                    /// cancel, the number and name captured when typing began are put back.
                    /// </summary>
                    private void frmSearchOneColumn_Closed(object sender, EventArgs e)
                    {
                        SearchBasic frmSearch = sender as SearchBasic;

                        string focus = ""; decimal accIdOld = decimal.Zero;

                        if (frmSearch.DialogResult == true)
                        {
                            if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Num1".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameA1".ToUpper() ||
                                ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameE1".ToUpper())
                            {
                                // The previous id is kept before it is overwritten; the
                                // propagation below uses it.
                                accIdOld = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id1, decimal.Zero);

                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                                if (_Lng == RENVAREXLaneguage.Arabic)
                                { _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], ""); }
                                if (_Lng == RENVAREXLaneguage.English)
                                { _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], ""); }

                                focus = "dg1txtAccExpdFAmount";
                            }
                            else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Num2".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameA2".ToUpper() ||
                                ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameE2".ToUpper())
                            {
                                accIdOld = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id2, decimal.Zero);



                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                                if (_Lng == RENVAREXLaneguage.Arabic)
                                { _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], ""); }
                                if (_Lng == RENVAREXLaneguage.English)
                                { _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], ""); }

                                focus = "dg1txtAccExpdNote";
                            }



                            // A newly chosen variable-expense account is recorded in the number
                            // map and in the name map for the current language only, then the
                            // search stops at the first match.
                            foreach (ListOfCombo l in _LstAccVariableExpenses)
                            {
                                if (ToolsShare.Nvl(l.Other["Acc_Id"], decimal.Zero) == ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero))
                                {
                                    if (!_DicAccData["NUM"].ContainsKey(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero)))
                                    {
                                        _DicAccData["NUM"].Add(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero), ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], ""));
                                        if (_Lng == RENVAREXLaneguage.Arabic)
                                        {
                                            _DicAccData["NAME_A"].Add(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero), ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], ""));
                                        }
                                        if (_Lng == RENVAREXLaneguage.English)
                                        {
                                            _DicAccData["NAME_E"].Add(ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero), ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], ""));
                                        }
                                    }

                                    break;
                                }
                            }

                            // If the replaced account was a recorded variable-expense account,
                            // every row holding it on either side switches to the new one.
                            // Replacing account 12 with 30 on one row therefore replaces 12 on all
                            // rows that use it.
                            if (_DicAccData["NUM"].ContainsKey(accIdOld))
                            {
                                foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                                {
                                    if (ToolsShare.Nvl(i.Acc_Id1, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                    {
                                        i.Acc_Id1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                                        i.Acc_Num1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                                        if (_Lng == RENVAREXLaneguage.Arabic)
                                        { i.Acc_Name_A1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], ""); }
                                        if (_Lng == RENVAREXLaneguage.English)
                                        { i.Acc_Name_E1 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], ""); }
                                    }

                                    if (ToolsShare.Nvl(i.Acc_Id2, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                    {
                                        i.Acc_Id2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], decimal.Zero);
                                        i.Acc_Num2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                                        if (_Lng == RENVAREXLaneguage.Arabic)
                                        { i.Acc_Name_A2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], ""); }
                                        if (_Lng == RENVAREXLaneguage.English)
                                        { i.Acc_Name_E2 = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], ""); }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Lookup cancelled: the values captured in dg1_TextInputStart are
                            // restored, which undoes the partly typed text.
                            if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Num1".ToUpper() ||
                            ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameA1".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameE1".ToUpper())
                            {
                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1 = _AccNum;
                                if (_Lng == RENVAREXLaneguage.Arabic)
                                {
                                    _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1 = _AccName;
                                }
                                else if (_Lng == RENVAREXLaneguage.English)
                                {
                                    _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E1 = _AccName;
                                }

                                focus = "dg1txtAccExpdFAmount";
                            }
                            else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "Num2".ToUpper() ||
                            ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameA2".ToUpper() || ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "NameE2".ToUpper())
                            {
                                _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2 = _AccNum;
                                if (_Lng == RENVAREXLaneguage.Arabic)
                                {
                                    _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2 = _AccName;
                                }
                                else if (_Lng == RENVAREXLaneguage.English)
                                {
                                    _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E2 = _AccName;
                                }

                                focus = "dg1txtAccExpdNote";
                            }
                        }


                        // Scrolls to the target column, focuses the grid and opens the cell for
                        // editing so entry can go on without a click.
                        dg1.ScrollIntoView(_obsAccExpd_Acc, dg1.Columns[Tools.GetColIndexFromColName(dg1, focus)]);
                        dg1.Focus();
                        dg1.BeginEdit();

                    }
                    /// Calculate the detail grid total debit and credit.
                    private void CalculateSum()
                    {
                        double sumDebit = 0;
                        double sumDebit2 = 0;

                        // Besides totalling, this copies the rate box into the header rate (an
                        // empty box gives 1), so callers that change the box count on it to keep
                        // the header in step.
                        _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                        foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                        {
                            // F amounts 100 and 50 with amounts 400 and 200 give 150 in txtTotalF
                            // and 600 in txtTotal, formatted with DigitFormat.
                            sumDebit2 += ToolsShare.Nvl(i.Acc_Expd_F_Amount, 0d);
                            sumDebit += ToolsShare.Nvl(i.Acc_Expd_Amount, 0d);
                        }

                        txtTotal.Text = ToolsShare.Nvl(sumDebit, 0d).ToString(CommonValues.DigitFormat);
                        txtTotalF.Text = ToolsShare.Nvl(sumDebit2, 0d).ToString(CommonValues.DigitFormat);
                    }
                #endregion Changing
                #region Change Current cell for fast entry
                    /// <summary>
                    /// Fast entry: in edit mode with at least one row, moving onto any of the nine
                    /// editable columns opens the cell for editing at once, so typing goes straight
                    /// into it. Any exception, for example when no column is current, is ignored.
                    /// </summary>
                    private void dg1_CurrentCellChanged(object sender, EventArgs e)
                    {
                        try
                        {
                            if (_obsAccExpd_Acc != null && _obsAccExpd_Acc.Count > 0 && _EnableBtnFields)
                            {
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum1")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum2")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA1")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE1")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA2")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE2")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdFAmount")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmount")
                                {
                                    dg1.BeginEdit();
                                }
                                if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmountAdd")
                                {
                                    dg1.BeginEdit();
                                }
                            }
                        }
                        catch { }
                    }
                #endregion Change Current cell for fast entry
                #region Text Key Down event
                    /// <summary>
                    /// Runs when typing starts in the grid in edit mode. For account columns it
                    /// captures the row's current number and Arabic name into _AccNum and _AccName,
                    /// whichever name column is being edited, so a cancelled lookup can restore
                    /// them. For account and amount columns it sets _StartInput so
                    /// dg1_CellEditEnded acts when the edit is committed.
                    /// </summary>
                    private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
                    {
                        if (_EnableBtnFields)
                        {
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum1")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNum2")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA1")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE1")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameA2")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccNameE2")
                            {
                                _AccNum = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2, "");
                                _AccName = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2, "");
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdFAmount")
                            {
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmount")
                            {
                                _StartInput = 1;
                            }
                            if (dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty).ToString() == "dg1txtAccExpdAmountAdd")
                            {
                                _StartInput = 1;
                            }
                        }
                    }
                #endregion Text Key Down event
                #region Print
                    /// <summary>
                    /// Asks the service for the voucher ids linked to the current expense voucher;
                    /// GetVchrIdAccExp_Completed prints them.
                    /// </summary>
                    private void btnPrint_Click(object sender, RoutedEventArgs e)
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                        svc.GetVchrIdAccExpCompleted += new EventHandler<GetVchrIdAccExpCompletedEventArgs>(GetVchrIdAccExp_Completed);
                        svc.GetVchrIdAccExpAsync(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero));

                    }
                    private void GetVchrIdAccExp_Completed(object sender, GetVchrIdAccExpCompletedEventArgs e)
                    {
                        #region Security
                        try
                        {
                            string stringErrors = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch (Exception) { MybusyIndicator.IsBusy = false; }
                        #endregion Security


                        if (e.Result != null)
                        {
                            string lstVchrIDs = "";
                            // Ids are joined with a leading comma each, and the first comma is
                            // dropped: 12 and 15 give ",12,15", then "12,15".
                            foreach (decimal i in e.Result)
                            {
                                lstVchrIDs += "," + ToolsShare.Nvl(i, decimal.Zero);
                            }

                            // An empty id list leaves the string empty and shows NothingToPrint
                            // instead.
                            if (lstVchrIDs.Length > 0)
                            {
                                PrintVoucher(lstVchrIDs.Substring(1));
                            }
                            else { MessageBoxPopUp.Show(HITMessages.NothingToPrint); }
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    /// <summary>
                    /// Opens the voucher report in a new browser tab. It builds a temporary POST
                    /// form whose action is the report page URL with the parameters in its query
                    /// string, submits it and removes it. For ids 12 and 15 the action is AppFolder
                    /// +
                    /// "/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchersALL&amp;lstVchrIds=12,15".
                    /// </summary>
                    private void PrintVoucher(string vlstVchrIDs)
                    {
                        HtmlDocument doc = HtmlPage.Document;
                        HtmlElement body = doc.Body;

                        // The r parameter is the current tick count, so each request URL is
                        // different.
                        StringBuilder postData = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
                        postData.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
                        postData.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);

                        // Remove trailing &
                        postData.Remove(postData.Length - 1, 1);

                        // Create the form element
                        HtmlElement frm = doc.CreateElement("form");
                        frm.SetAttribute("action", postData.ToString());
                        frm.SetAttribute("method", "POST");
                        // The target "_blank" sends the report to a new window or tab and leaves
                        // this page in place.
                        frm.SetAttribute("target", "_blank");
                        body.AppendChild(frm);

                        // The action was already copied from the builder as a string, so clearing
                        // it does not affect the form.
                        postData.Clear();

                        frm.Invoke("submit");

                        // Remove the temporary form
                        HtmlElement parent = frm.Parent;
                        // The form is removed again after submission so repeated prints do not
                        // pile up forms in the page body.
                        parent.RemoveChild(frm);
                    }
                #endregion Print
            #endregion /Details Grid
            #endregion Details
            #region Exchange
            /// This event fire when the user change currency.

                private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
                {
                    // Only user changes look up a rate, because code that fills the controls holds
                    // _FirstTime at 0. The rate is requested for the selected currency at the date
                    // in the date box, converted by Date_To_Char.
                    if (ToolsShare.NvlIntToBool(_FirstTime, false))
                    {
                        svcRatesClient svc = HitWcfFactory.Create<svcRatesClient>();
                        svc.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                        svc.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero), ToolsShare.Date_To_Char(dtpAccExpDate.Text));
                    }
                }
                /// <summary>
                /// Stores the returned rate (1 if none) in the header and the box. It then marks
                /// the box as changed and runs the lost-focus handler directly, so every row is
                /// converted again as if the user had typed the rate.
                /// </summary>
                private void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
                {
                    #region Security
                        try
                        {
                            string stringErrors = Tools.IsErrorEntity(e.Result);

                            if (stringErrors != "CONTINUE")
                            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }
                        }
                        catch { MybusyIndicator.IsBusy = false; }
                    #endregion Security

                    _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
                    txtRateAmount.Text = ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, "1");

                    _TextChangedFlag.Value = true;

                    txtRateAmount_LostFocus(null, null);


                }
                /// <summary>
                /// Recalculates only after the rate text changed, while the form is ready
                /// (_FirstTime 1), and when the text parses as a number.
                /// </summary>
                private void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
                {
                    if (_TextChangedFlag.Value)
                    {
                        if (_FirstTime == 1 && Tools.IsDouble(txtRateAmount.Text))
                        {
                            _AccAccountsExpensesOne.Acc_Exp_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);

                            // Each row's amount is rebuilt from its F amount. With a new rate 4
                            // and F amount 100, the amount becomes 25 in divide mode or 400
                            // otherwise; the F amounts themselves never change here.
                            foreach (AccExpd_Acc accExpDAcc in _obsAccExpd_Acc)
                            {
                                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == (int)HITSetting.IsActive)
                                {
                                    accExpDAcc.Acc_Expd_Amount =
                                        ToolsShare.Nvl(accExpDAcc.Acc_Expd_F_Amount, 0d) / ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d);
                                }
                                else
                                {
                                    accExpDAcc.Acc_Expd_Amount =
                                        ToolsShare.Nvl(accExpDAcc.Acc_Expd_F_Amount, 0d) * ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Rate_Amount, 1d);
                                }
                            }

                            CalculateSum();
                            dg1.ItemsSource = _obsAccExpd_Acc;
                        }
                        // The flag is cleared in every case, so a non-numeric entry leaves the
                        // rows unchanged until the text changes again.
                        _TextChangedFlag.Value = false;
                    }
                }
            #endregion
            #region can Repet

            /// <summary>
            /// Ignored while code fills the controls. Shows or hides the repetition checkbox for
            /// the new type and always unchecks it.
            /// </summary>
            private void cmbAccExpTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                if (ToolsShare.Nvl(_FirstTime, 0) == 0) { return; }

                if (ToolsShare.Nvl(((ListOfCombo)cmbAccExpTypeId.SelectedItem).Other["Acc_Exp_Type_Just_Have_Amount"], 0) == 1)
                {
                    ckbRepetition.IsChecked = false;
                    ckbRepetition.Visibility = System.Windows.Visibility.Collapsed;

                }
                else
                {
                    ckbRepetition.IsChecked = false;
                    ckbRepetition.Visibility = System.Windows.Visibility.Visible;
                }

                // A saved voucher keeps its rows. An unsaved one (id zero) gets the template rows
                // of the new type, requested without user state, so no amounts carry over.
                if (ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero) > decimal.Zero)
                {
                    
                }
                else
                {
                    svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                    svc.GetAccExpd_AccFromAccExpIdCompleted += new EventHandler<GetAccExpd_AccFromAccExpIdCompletedEventArgs>(GetAccExpd_AccFromAccExpId_Completed);
                    svc.GetAccExpd_AccFromAccExpIdAsync(ToolsShare.Nvl(_AccAccountsExpensesOne.Acc_Exp_Id, decimal.Zero), ToolsShare.Nvl(this.cmbAccExpTypeId.SelectedValue, decimal.Zero));


                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            }
            #endregion can Repet
            #region Diplay Tabs Data In Launch
                /// <summary>
                /// Translates the tab's controls the first time the tab gets focus; later focus
                /// changes skip the work.
                /// </summary>
                private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
                {
                    if (_IsUpdatedTab1 == 0)
                    {
                        tabItem1.UpdateLayout(); // call update layout first because when new row create it have the css of lng and perm and dosen't have the new row translation 
                        _LangPermSetting.FillLanuagesControls();

                        _IsUpdatedTab1 = 1;
                    }
                }
                /// <summary>
                /// Same one-time translation for the second tab.
                /// </summary>
                private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
                {
                    if (_IsUpdatedTab2 == 0)
                    {
                        tabItem2.UpdateLayout();// call update layout first because when new row create it have the css of lng and perm and dosen't have the new row translation 
                        _LangPermSetting.FillLanuagesControls();
                        _IsUpdatedTab2 = 1;
                    }
                }
            #endregion Diplay Tabs Data In Launch
            #region Ctrate account statment
                protected override void OnNavigatedTo(NavigationEventArgs e) { }
                /// <summary>
                /// In edit mode only, shows the account statement for side 1 of the selected row.
                /// The result fills dg2 and the balance boxes in
                /// GetStatementOfDetailAccountsQuery_Completed.
                /// </summary>
                private void dg1btnDetls1DGRow_Click(object sender, RoutedEventArgs e)
                {
                    if (!_EnableBtnFields)
                    { return; }

                    // CommonValues.FromDate is read as yyyyMMdd by position: characters 0–3 are
                    // the year, 4–5 the month and 6–7 the day.
                    DateTime fromDate = new DateTime(ToolsShare.Nvl(CommonValues.FromDate.Substring(0, 4), 0),
                        ToolsShare.Nvl(CommonValues.FromDate.Substring(4, 2), 0), ToolsShare.Nvl(CommonValues.FromDate.Substring(6, 2), 0), 0, 0, 0);
                    // The period starts one year before FromDate, so "20240101" becomes
                    // "20230101", and it ends today.
                    fromDate = fromDate.AddYears(-1);

                   

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // The statement uses fixed options: cost-center key "#DET_SCREEN", currency
                    // "0", credit type 0 and no item details in the notes.
                    RepStatementOfDetailAccountsArg args = new RepStatementOfDetailAccountsArg()
                    {
                        AccNumFrom = _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1,

                        FromDate = fromDate.ToString("yyyyMMdd"),
                        ToDate = System.DateTime.Now.Date.ToString("yyyyMMdd"),

                        CostCenterOrderKey = "#DET_SCREEN",

                        CurrencyId = "0",

                        CreditType = 0,
                        AddItemsDetToNote = "0"
                    };


                    // Send and receive timeouts are raised to 20 minutes for the statement query.
                    svcReportTableClient svcReportTable = HitWcfFactory.Create<svcReportTableClient>();
                        svcReportTable.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        svcReportTable.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        svcReportTable.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
                        svcReportTable.GetStatementOfDetailAccountsQueryAsync(args);
                }
                /// <summary>
                /// Binds the statement rows to dg2. When any rows exist, it shows the Debit_Balance
                /// and Credit_Balance of the last row in the two balance boxes.
                /// </summary>
                private void GetStatementOfDetailAccountsQuery_Completed(object sender, RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs e)
                {
                    try
                    {
                        if (e.Result != null)
                        {
                            ObservableCollection<StatementOfDetailAccountsQuery> temp = e.Result;

                            if (temp.Count > 0)
                            {
                                txtDebitBalance.Text = ToolsShare.Nvl(temp.LastOrDefault().Debit_Balance, 0d).ToString(CommonValues.DigitFormat);
                                txtCreditBalance.Text = ToolsShare.Nvl(temp.LastOrDefault().Credit_Balance, 0d).ToString(CommonValues.DigitFormat);
                            }

                            this.dg2.ItemsSource = temp;
                        }
                    }
                    catch (Exception) { throw; }
                    
                    MybusyIndicator.IsBusy = false;
                }
                /// <summary>
                /// Same statement query as the side-1 button, for the side-2 account of the
                /// selected row, with the same completion handler.
                /// </summary>
                private void dg1btnDetls2DGRow_Click(object sender, RoutedEventArgs e)
                {
                    if (!_EnableBtnFields)
                    {
                        return;
                    }
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    DateTime fromDate = new DateTime(ToolsShare.Nvl(CommonValues.FromDate.Substring(0, 4), 0),
                        ToolsShare.Nvl(CommonValues.FromDate.Substring(4, 2), 0), ToolsShare.Nvl(CommonValues.FromDate.Substring(6, 2), 0), 0, 0, 0);
                    fromDate = fromDate.AddYears(-1);


                    RepStatementOfDetailAccountsArg args = new RepStatementOfDetailAccountsArg()
                    {
                        AccNumFrom = _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2,

                        FromDate = fromDate.ToString("yyyyMMdd"),
                        ToDate = System.DateTime.Now.Date.ToString("yyyyMMdd"),

                        CostCenterOrderKey = "#DET_SCREEN",

                        CurrencyId = "0",

                        CreditType = 0,
                        AddItemsDetToNote = "0"
                    };

                    svcReportTableClient svcReportTable = HitWcfFactory.Create<svcReportTableClient>();
                        svcReportTable.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        svcReportTable.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        svcReportTable.GetStatementOfDetailAccountsQueryCompleted += new EventHandler<RENVAREX.Silverlight.RefReportTableService.GetStatementOfDetailAccountsQueryCompletedEventArgs>(GetStatementOfDetailAccountsQuery_Completed);
                        svcReportTable.GetStatementOfDetailAccountsQueryAsync(args);

                }


            #endregion
            #region Grid Open Create Acc
                /// <summary>
                /// In edit mode only, opens the add-account page for side 2 of the selected row.
                /// </summary>
                private void dg1btnAdd2DGRow_Click(object sender, RoutedEventArgs e)
                {
                    if (!_EnableBtnFields)
                    {
                        return;
                    }

                    Open("2");
                }
                /// <summary>
                /// Opens pgAddAccount in a 450×250 floating window. The type "1" or "2" goes in
                /// UserState and tells pg_SubmitClicked which side of the selected row gets the
                /// account.
                /// </summary>
                private void Open(string type)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    FloatingWindow1 win = new FloatingWindow1();
                    pgAddAccount page = new pgAddAccount("");
                    page.UserState = ToolsShare.Nvl(type, "");
                    // The page's Closed event carries the result, and the window's Closed event is
                    // routed to the page's Event_Closed.
                    page.Closed += new EventHandler(pg_SubmitClicked);
                    win.Closed += new EventHandler(page.Event_Closed);

                    win.rootGrid.Children.Add(page);
                    win.Width = 450;
                    win.Height = 250;
                    page.FloatingWindowHosted = win;
                    // The page gets the same window host, so it can register windows of its own
                    // there.
                    page.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(win);
                    win.Show();

                }
                /// <summary>
                /// Applies a newly created account to the selected row once the page reports
                /// success, then clears the busy indicator in every case.
                /// </summary>
                private void pg_SubmitClicked(object sender, EventArgs e)
                {
                    pgAddAccount pg = sender as pgAddAccount;

                    if (pg.Result)
                    {
                        decimal accIdOld = decimal.Zero;
                        if (_DicAccData["NUM"].ContainsKey(accIdOld))
                        {
                            foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                            {
                                if (ToolsShare.Nvl(i.Acc_Id1, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                {
                                    i.Acc_Id1 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                                    i.Acc_Num1 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                                    i.Acc_Name_A1 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                                    i.Acc_Name_E1 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                                }
                                if (ToolsShare.Nvl(i.Acc_Id2, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                {
                                    i.Acc_Id2 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                                    i.Acc_Num2 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                                    i.Acc_Name_A2 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                                    i.Acc_Name_E2 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                                }
                            }
                        }

                        // The chosen side gets the new account's id, number and both names from
                        // ReVal. Unlike the lookup path, both language names are written.
                        if (ToolsShare.Nvl(pg.UserState, "") == "1")
                        {
                            accIdOld = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id1, decimal.Zero);

                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id1 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num1 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A1 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E1 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                        }
                        else if (ToolsShare.Nvl(pg.UserState, "") == "2")
                        {
                            accIdOld = ToolsShare.Nvl(_obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id2, decimal.Zero);

                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Id2 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Num2 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_A2 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                            _obsAccExpd_Acc[dg1.SelectedIndex].Acc_Name_E2 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                        }


                        // If the replaced account was a recorded variable-expense account, every
                        // row using it on either side switches to the new one. The new account
                        // itself is not recorded in _DicAccData here.
                        if (_DicAccData["NUM"].ContainsKey(accIdOld))
                        {
                            foreach (AccExpd_Acc i in _obsAccExpd_Acc)
                            {
                                if (ToolsShare.Nvl(i.Acc_Id1, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                {
                                    i.Acc_Id1 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                                    i.Acc_Num1 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                                    i.Acc_Name_A1 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                                    i.Acc_Name_E1 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                                }
                                if (ToolsShare.Nvl(i.Acc_Id2, decimal.Zero) == ToolsShare.Nvl(accIdOld, decimal.Zero))
                                {
                                    i.Acc_Id2 = ToolsShare.Nvl(pg.ReVal["AccId"], decimal.Zero);
                                    i.Acc_Num2 = ToolsShare.Nvl(pg.ReVal["AccNum"], "");
                                    i.Acc_Name_A2 = ToolsShare.Nvl(pg.ReVal["AccNameA"], "");
                                    i.Acc_Name_E2 = ToolsShare.Nvl(pg.ReVal["AccNameE"], "");
                                }
                            }
                        }

                        dg1.ItemsSource = _obsAccExpd_Acc;
                    }

                    MybusyIndicator.IsBusy = false;
                }
                private void dg1btnAdd1DGRow_Click(object sender, RoutedEventArgs e)
                {
                    if (!_EnableBtnFields)
                    {
                        return;
                    }

                    Open("1");
                }
            #endregion
            #region Window Closed
                /// <summary>
                /// Once the page is loaded, finds the floating or child window that hosts it and
                /// attaches a closing guard to it.
                /// </summary>
                private void Page_Loaded(object sender, RoutedEventArgs e)
                {
                    Models.WinFloatChildReVal winParent = Tools.GetParentFloatingWindow1(this);

                    if (winParent.IsFound)
                    {
                        if (winParent.FloatingWindowWin != null)
                        {
                            // Closing is cancelled with a message while btnSave is enabled, that
                            // is, while the form is in edit mode.
                            winParent.FloatingWindowWin.Closing += (s, ee) =>
                            {
                                if (btnSave.IsEnabled)
                                {
                                    ee.Cancel = true;
                                    MessageBoxPopUp.Show(HITMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                                }
                            };
                        }
                        else if (winParent.ChildWindowWin != null)
                        {
                            winParent.ChildWindowWin.Closing += (s, ee) =>
                            {
                                if (btnSave.IsEnabled)
                                {
                                    ee.Cancel = true;
                                    MessageBoxPopUp.Show(HITMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                                }
                            };
                        }
                    }
                }
            #endregion

            /// <summary>
            /// Toggling the detail search returns focus to the search button.
            /// </summary>
            private void ckbSearchDet_Checked(object sender, RoutedEventArgs e)
            {
                btnSearch.Focus();
            }

            private void ckbSearchDet_Unchecked(object sender, RoutedEventArgs e)
            {
                btnSearch.Focus();
            }

            /// <summary>
            /// Hidden by the constructor from the start. When clicked, it shows the saving message
            /// and calls FixEmptyAccExpdAsync with no arguments.
            /// </summary>
            private void btnFix_Click(object sender, RoutedEventArgs e)
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcAccountsExpensesClient svc = HitWcfFactory.Create<svcAccountsExpensesClient>();
                svc.FixEmptyAccExpdCompleted += new EventHandler<FixEmptyAccExpdCompletedEventArgs>(FixEmptyAccExpd_Completed);
                svc.FixEmptyAccExpdAsync();

            }
            private void FixEmptyAccExpd_Completed(object sender, FixEmptyAccExpdCompletedEventArgs e)
            {
                string stringErrors = "";

                #region Main Security
                try
                {
                    // Errors are shown unless the answer is "CONTINUE" or "DUPLICATE_KEY";
                    // otherwise the busy indicator is simply cleared.
                    stringErrors = Tools.IsErrorEntity<int?>((int?)e.Result);

                    if (stringErrors != "DUPLICATE_KEY" && stringErrors != "CONTINUE")
                    { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(stringErrors); return; }

                }
                catch { MybusyIndicator.IsBusy = false; }
                #endregion Security

                int resulte = ToolsShare.Nvl((int?)e.Result, 0);

                
                MybusyIndicator.IsBusy = false;
            }
        #endregion Events


        
    }
}
