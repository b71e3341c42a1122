/*
 * Maintains the loading/unloading codes, each with a main and an "Ex" account, that belong to the
 * entry chosen in cmbLgsLdUnldId. The constructor starts two service calls at once: one for
 * permissions, which reveals the page when it completes, and one for combo data, which fills
 * cmbLgsLdUnldId. cmbLgsSrvId_SelectionChanged then loads that entry's rows into dg1 through
 * GetLgsLdUnldCodFromLgsLdUnldIdAll. The edit button copies a grid row into the sp1 entry fields
 * and the page-level id fields, and btnAddRow_Click saves it back. Grid type edits, rows returned
 * by a child page and renumbering also save, and every save reports to
 * SaveLgsLoadingUnloadingCodes_Completed, which branches on the UserState string. Account ids are
 * filled only by a search window, which the lost-focus handlers open when the shared text-changed
 * flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.LgsLgsService;
using System.ComponentModel;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLoadingUnloadingCodes : Page
    {
        //Part For Langauge
        private RENVAREXLaneguage _Lng = (RENVAREXLaneguage)CommonValues.Lng;
        /// <summary>
        /// Created in the constructor from LayoutRoot and _ScreenPerm. Its permission result is
        /// what makes the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        //End SriptPhsForLang For Langauge

        int _StartInput = 0;

        #region "Page Universal Variables"
        /// <summary>
        /// Index in _obsLgsLdUnldCodAccounts of the row loaded by the edit button. The "AddRow"
        /// save completion replaces that slot. ClearField and a successful delete reset it to 0.
        /// </summary>
        int _RowIndex = 0;
        /// <summary>
        /// Code id of the row being edited, or 0 when none is loaded. The "AddRow" completion
        /// replaces a grid row only when this is greater than zero.
        /// </summary>
        Decimal _LgsLdUnldCodId = 0;
        Decimal _LgsLdUnldId = 0;
        /// <summary>
        /// Account ids chosen in the search window for the main and the Ex account. btnAddRow_Click
        /// refuses to save while _AccId is 0, but it accepts _AccIdEx at 0.
        /// </summary>
        Decimal _AccId = 0;
        Decimal _AccIdEx = 0;
        /// <summary>
        /// Copied from the row by dg1btnEditDGRow_Click and zeroed by ClearField. btnAddRow_Click
        /// exits at once while it is 0, so the add-row button acts only on a row loaded by the edit
        /// button.
        /// </summary>
        Decimal _LgsSrvId = 0;
        /// <summary>
        /// Rows bound to dg1. Each grid reload replaces this instance instead of refilling it, so
        /// an index held from before a reload points into the new list.
        /// </summary>
        ObservableCollection<LgsLdUnldCodAccounts> _obsLgsLdUnldCodAccounts = new ObservableCollection<LgsLdUnldCodAccounts>();
        /// <summary>
        /// Row built by btnAddRow_Click. After a successful "AddRow" save it is put into the grid
        /// collection at _RowIndex.
        /// </summary>
        LgsLdUnldCodAccounts _LgsLdUnldCodAccountsOne = new LgsLdUnldCodAccounts();

        /// <summary>
        /// Batch sent to the save service. Every save path clears it and refills it first, so only
        /// the records of the current request are sent.
        /// </summary>
        ObservableCollection<LgsLoadingUnloadingCodes> _obsLgsLoadingUnloadingCodes = new ObservableCollection<LgsLoadingUnloadingCodes>();
        LgsLoadingUnloadingCodes _LgsLoadingUnloadingCodes = new LgsLoadingUnloadingCodes();

        RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Public and set from outside the page. SearchAcc and btnAdd_Click both add windows to it,
        /// so it must be assigned before either of them runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #endregion

        #region "Constructor And Universal Functions Region"

        #region "Sripts      For Controls And Others"
        /// <summary>
        /// Registers the header controls and then the sp1 entry fields in tab order. sp1.Width is
        /// read only after every ControlLstAdd call, so it takes whatever ScrollWidth the
        /// registrations leave behind.
        /// </summary>
        private void TabOrder()
        {
            // Clears the earlier registrations so that a second call builds a fresh list instead
            // of appending to the old one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbLgsLdUnldId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtLgsLdUnldCodSerial, "");
            tabOrder.ControlLstAdd(sp1txtLgsLdUnldCodName, "");
            tabOrder.ControlLstAdd(sp1txtLgsLdUnldCodType, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtLgsRepName, "");
            tabOrder.ControlLstAdd(sp1txtAccNumEx, "");
            tabOrder.ControlLstAdd(sp1txtAccNameAEx, "");
            tabOrder.ControlLstAdd(sp1txtLgsRepNameEx, "");
            tabOrder.ControlLstAdd(sp1ckbLgsLdUnldCodVisible, "");

            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }
        /// <summary>
        /// Marks four fields as required on save. btnAddRow_Click raises errors on the same four
        /// fields, so both lists must change together.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cusValid = new CustomValidation();
            sp1txtLgsLdUnldCodSerial.SetValidation(cusValid, ValidationType.NotNullOnSave);
            sp1txtLgsLdUnldCodName.SetValidation(cusValid, ValidationType.NotNullOnSave);
            sp1txtAccNum.SetValidation(cusValid, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(cusValid, ValidationType.NotNullOnSave);
        }
        #endregion

        private string _ScreenPerm = "mnuLogsLoadingUnloadingCodes";
        private RefBool _TextChangedFlag = new RefBool(false);
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        /// <summary>
        /// The order matters here. The permission request starts before LayoutRoot is hidden with
        /// opacity 0, and the combo request ends the constructor with the busy indicator on.
        /// FillComboes_Completed clears the busy indicator and GetPerm_Completed restores the
        /// opacity, in whichever order the two calls return.
        /// </summary>
        public pgLgsLoadingUnloadingCodes()
        {
            InitializeComponent();

            // Both rep-name panels start collapsed. btnAddRow_Click and the edit button still read
            // and write their text boxes, so those values still travel in saves.
            sp1spLgsRepNameEx.Visibility = System.Windows.Visibility.Collapsed;
            sp1lblLgsRepNameEx.Visibility = System.Windows.Visibility.Collapsed;
            sp1txtLgsRepNameEx.Visibility = System.Windows.Visibility.Collapsed;
            sp1spLgsRepName.Visibility = System.Windows.Visibility.Collapsed;
            sp1lblLgsRepName.Visibility = System.Windows.Visibility.Collapsed;
            sp1txtLgsRepName.Visibility = System.Windows.Visibility.Collapsed;

            #region "Part For Langauge"
            // Any language other than Arabic or English leaves FlowDirection at its default.
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            #endregion End ScriptPhaForLang 

            #region "Permissions Region"
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion event cannot
            // arrive unhandled.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion "Permissions Region"

            #region "Script Part For Initialize "
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Items are added in this order, so index 0 means the current setting and index 1 the
            // original setting when btnScreenSetting_Click saves.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            LayoutRoot.Opacity = 0;
            #endregion ""

            // All five text boxes share one RefBool. A change in any of them sets the one flag
            // that each of the LostFocus handlers tests and resets.
            new Utilities.TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtAccNameAEx, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtAccNumEx, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtLgsLdUnldCodType, _TextChangedFlag);
            _obsLgsLdUnldCodAccounts.Clear();
            // Stays disabled until the edit button loads a row. btnAddRow_Click disables it again
            // once its save starts.
            btnAddRow.IsEnabled = false;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is created for each call. The empty dictionary passes no filter values
            // to FillComboesAsync.
            svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
            _Client1.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _Client1.FillComboesAsync(new Dictionary<string, decimal>() { });
        }

        #endregion "Constructor And Universal Functions Region"

        #region "Permissions And Searches Region"

        /* Part For Getting Permissions And Setting Controls As The User Greants */
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies the language texts, the saved screen layout and the permission settings, and
            // only then makes LayoutRoot visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /* End Part For Getting Permissions And Setting Controls As The User Greants */

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Shows the save-setting button only. The setting is saved when that button is
            // clicked.
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the layout named by the selected cmbScreenSetting index, defaulting to 0 (the
            // current setting), and then hides the button again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Sets up the scroll link, the validation rules, the tooltips and the tab order, then puts
        /// focus on the combo. The validation rules must exist before btnAddRow_Click raises them.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            #region "Start Script Part Of Validation Messages"
            MyValidation();
            #endregion

            #region "Start Script Part Of ToolTips"
            MyToolTips();
            #endregion "

            #region "Start Script Part For TabOrder"
            TabOrder();
            #endregion

            cmbLgsLdUnldId.Focus();

        }
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first returned entry is checked for an error marker; any result other
                // than "CONTINUE" is shown as a message. If the call failed so that e.Result
                // throws or is null, the catch hides the busy indicator and shows nothing.
                string vResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Keeps only the entries tagged "lstLgsLoadingUnloading" and drops the one whose Id is
            // 0. If none remain, the MustDirect message is shown and the combo gets no items.
            List<ListOfCombo> _List = e.Result.Where(p => p.EntityName == "lstLgsLoadingUnloading").ToList();
            _List.RemoveAll((s => s.Id == 0));
            if (_List.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            // Bound by Id, and the display column follows the page language: NameA for Arabic,
            // NameE for English.
            cmbLgsLdUnldId.ItemsSource = _List;
            cmbLgsLdUnldId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLgsLdUnldId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLgsLdUnldId.DisplayMemberPath = "NameE";
            }
            // Index 0 selects the first remaining entry, so the page opens on a real entry rather
            // than an empty selection.
            cmbLgsLdUnldId.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }
        private void GetLgsLdUnldCodFromLgsLdUnldIdAll_Completed(object sender, GetLgsLdUnldCodFromLgsLdUnldIdAllCompletedEventArgs e)
        {

            // Checks the first returned row for an error marker. On success the returned
            // collection becomes the grid source.
            string vResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vResult);
                return;
            }
            _obsLgsLdUnldCodAccounts = e.Result;

            dg1.ItemsSource = _obsLgsLdUnldCodAccounts;


            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Reloads the grid for the id selected in cmbLgsLdUnldId, or 0 when nothing is selected.
        /// Its completion handler clears the busy indicator.
        /// </summary>
        private void cmbLgsSrvId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
            _Client1.GetLgsLdUnldCodFromLgsLdUnldIdAllCompleted += new EventHandler<GetLgsLdUnldCodFromLgsLdUnldIdAllCompletedEventArgs>(GetLgsLdUnldCodFromLgsLdUnldIdAll_Completed);
            _Client1.GetLgsLdUnldCodFromLgsLdUnldIdAllAsync(ToolsShare.Nvl(cmbLgsLdUnldId.SelectedValue, 0));
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


        }
        /// <summary>
        /// Handles every save request. A result above zero is success: "AddRow" puts the edited row
        /// back into the grid and resets the entry panel, "AddBtn" reloads the whole list from the
        /// service, and any other state such as "CellEdit" only moves focus. A result of zero or
        /// less shows SaveError.
        /// </summary>
        private void SaveLgsLoadingUnloadingCodes_Completed(object sender, SaveLgsLoadingUnloadingCodesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string vResult = Tools.IsErrorEntity(e.Result);
            if (vResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vResult);
                return;
            }
            if (e.Result > 0)
            {
                if (ToolsShare.Nvl(e.UserState, "") == "AddRow")
                {
                    // Runs before ClearField, because ClearField zeroes both _LgsLdUnldCodId and
                    // _RowIndex.
                    if (_LgsLdUnldCodId > 0)
                    {
                        // Setting the slot to null and then to the new row raises two replace
                        // notifications on the ObservableCollection.
                        _obsLgsLdUnldCodAccounts[_RowIndex] = null;
                        _obsLgsLdUnldCodAccounts[_RowIndex] = _LgsLdUnldCodAccountsOne;
                    }
                    ClearField();
                    Tools.ClearStackPanelFields(sp1);
                    // The caption goes back to AddRow after the edit is saved.
                    txbAddRow.Text = RENVAREXMessages.AddRow;
                    dg1.ItemsSource = _obsLgsLdUnldCodAccounts;
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "AddBtn")
                {

                    // Rows sent through this state carry new serials, or code id 0 from the child
                    // page, so the grid is reloaded from the service rather than patched locally.
                    svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
                    _Client1.GetLgsLdUnldCodFromLgsLdUnldIdAllCompleted += new EventHandler<GetLgsLdUnldCodFromLgsLdUnldIdAllCompletedEventArgs>(GetLgsLdUnldCodFromLgsLdUnldIdAll_Completed);
                    _Client1.GetLgsLdUnldCodFromLgsLdUnldIdAllAsync(ToolsShare.Nvl(cmbLgsLdUnldId.SelectedValue, 0));
                }
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            // Focus moves here after any save that reports no error marker, whether or not it
            // succeeded.
            btnAddRow.Focus();
        }
        /// <summary>
        /// Three checks run in turn: an edited row must be loaded, the four required fields must
        /// pass, and an account must have been picked. The field values are then copied into a
        /// display row and into a service record, and the record is sent alone with the "AddRow"
        /// state.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LgsSrvId, 0m) == 0)
            {
                return;
            }
            // Forces the required-field checks now, so empty fields appear in validationSummary
            // even if the user never touched them.
            sp1txtLgsLdUnldCodSerial.RaiseValidationError();
            sp1txtLgsLdUnldCodName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // _AccId is set only by the search window. Typing into sp1txtAccNum alone leaves it at
            // 0.
            if (_AccId == 0)
            {
                MessageBox.Show(RENVAREXMessages.YouHaveToEnterAccountNumber);
                return;
            }
            _LgsLdUnldCodAccountsOne = new LgsLdUnldCodAccounts();

            _LgsLdUnldCodAccountsOne.Lgs_Srv_Id = ToolsShare.Nvl(_LgsSrvId, 0m);
            _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_LgsLdUnldCodId, 0m);
            _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Id = ToolsShare.Nvl(cmbLgsLdUnldId.SelectedValue, 0);
            _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(sp1txtLgsLdUnldCodSerial.Text, 0);
            _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(sp1txtLgsLdUnldCodName.Text, "");
            _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Type = ToolsShare.Nvl(sp1txtLgsLdUnldCodType.Text, "");
            _LgsLdUnldCodAccountsOne.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            _LgsLdUnldCodAccountsOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            _LgsLdUnldCodAccountsOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _LgsLdUnldCodAccountsOne.Lgs_Rep_Name = ToolsShare.Nvl(sp1txtLgsRepName.Text, "");
            _LgsLdUnldCodAccountsOne.Acc_Id_Ex = ToolsShare.Nvl(_AccIdEx, 0m);
            _LgsLdUnldCodAccountsOne.Acc_Num_Ex = ToolsShare.Nvl(sp1txtAccNumEx.Text, "");
            _LgsLdUnldCodAccountsOne.Acc_Name_A_Ex = ToolsShare.Nvl(sp1txtAccNameAEx.Text, "");
            _LgsLdUnldCodAccountsOne.Lgs_Rep_Name_Ex = ToolsShare.Nvl(sp1txtLgsRepNameEx.Text, "");
            // IsChecked is a nullable bool. Only true maps to 1; false and null both map to 0.
            if (sp1ckbLgsLdUnldCodVisible.IsChecked == true)
            {
                _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Visible = 1;
            }
            else
            {
                _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Visible = 0;
            }

            // The service record gets the ids and code data from the row. The account numbers and
            // names stay in the display row only.
            _LgsLoadingUnloadingCodes = new LgsLoadingUnloadingCodes();

            _LgsLoadingUnloadingCodes.Lgs_Srv_Id = ToolsShare.Nvl(_LgsLdUnldCodAccountsOne.Lgs_Srv_Id, 0m);
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Id, 0m);
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Id = _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Id;
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Serial = _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Serial;
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_A = _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Name_A;
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Type = _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Type;
            _LgsLoadingUnloadingCodes.Acc_Id = _LgsLdUnldCodAccountsOne.Acc_Id;
            _LgsLoadingUnloadingCodes.Lgs_Rep_Name = _LgsLdUnldCodAccountsOne.Lgs_Rep_Name;
            _LgsLoadingUnloadingCodes.Acc_Id_Ex = _LgsLdUnldCodAccountsOne.Acc_Id_Ex;
            _LgsLoadingUnloadingCodes.Lgs_Rep_Name_Ex = _LgsLdUnldCodAccountsOne.Lgs_Rep_Name_Ex;
            _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Visible = _LgsLdUnldCodAccountsOne.Lgs_Ld_Unld_Cod_Visible;

            // The batch is cleared so that this single record is the only one sent.
            _obsLgsLoadingUnloadingCodes.Clear();
            _obsLgsLoadingUnloadingCodes.Add(_LgsLoadingUnloadingCodes);



            svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
            _Client1.SaveLgsLoadingUnloadingCodesCompleted += new EventHandler<SaveLgsLoadingUnloadingCodesCompletedEventArgs>(SaveLgsLoadingUnloadingCodes_Completed);
            _Client1.SaveLgsLoadingUnloadingCodesAsync(_obsLgsLoadingUnloadingCodes, "AddRow");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            btnAddRow.IsEnabled = false;
        }

        /// <summary>
        /// Resets the entry fields and the page-level edit state. The serial becomes "0" rather
        /// than empty. sp1txtLgsLdUnldCodType is not reset here, but both callers also run
        /// Tools.ClearStackPanelFields(sp1).
        /// </summary>
        private void ClearField()
        {
            sp1txtLgsLdUnldCodSerial.Text = "0";
            sp1txtLgsLdUnldCodName.Text = "";
            sp1txtAccNum.Text = ""; sp1txtAccName.Text = ""; sp1txtLgsRepName.Text = "";
            sp1txtAccNumEx.Text = ""; sp1txtAccNameAEx.Text = ""; sp1txtLgsRepNameEx.Text = ""; sp1ckbLgsLdUnldCodVisible.IsChecked = false;
            _RowIndex = 0;
            _LgsLdUnldCodId = 0;
            _LgsSrvId = 0;
            _AccId = 0;
            _AccIdEx = 0;
        }
        /// <summary>
        /// Discards a pending edit and its validation errors. btnAddRow stays enabled, but with
        /// _LgsSrvId at 0 a click on it now does nothing.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            ClearField();
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Asks for confirmation first. The row to delete is read from dg1.SelectedIndex when the
        /// dialog closes, not when the button is clicked.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult deletes; "No", "Cancel" and closing the dialog do nothing.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                // The delete request names the code id column and passes the selected row's id,
                // defaulting to 0.
                vDeletedEntityInfo.EntityName = "Lgs_Ld_Unld_Cod_Id";
                vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Id, 0m);
                svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
                _Client1.DeleteLgsLoadingUnloadingCodesCompleted += new EventHandler<DeleteLgsLoadingUnloadingCodesCompletedEventArgs>(DeleteLgsLoadingUnloadingCodes_Completed);
                _Client1.DeleteLgsLoadingUnloadingCodesAsync(vDeletedEntityInfo);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

            }
        }

        /// <summary>
        /// A result of exactly 1 means deleted, and the row at the current grid selection is
        /// removed locally. Any other result without an error marker leaves the grid unchanged. The
        /// catch skips the removal, for example when nothing is selected, and the finally clears
        /// the busy indicator once more.
        /// </summary>
        private void DeleteLgsLoadingUnloadingCodes_Completed(object sender, DeleteLgsLoadingUnloadingCodesCompletedEventArgs e)
        {
            int vResult1 = 1;
            string vResult = Tools.IsErrorEntity(e.Result);
            if (vResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vResult);
                return;
            }
            MybusyIndicator.IsBusy = false;
            try
            {
                if (e.Result == vResult1)
                {
                    _obsLgsLdUnldCodAccounts.Remove(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex]);
                    _RowIndex = 0;
                }
                return;
            }
            catch { return; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }


        }

        /// <summary>
        /// Loads the selected row into the entry fields and into the page-level ids that
        /// btnAddRow_Click checks and saves. It then enables btnAddRow and changes its caption to
        /// Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // This slot is the one the "AddRow" completion overwrites, so a grid reload between
            // the edit and the save shifts the target into the new list.
            _RowIndex = dg1.SelectedIndex;
            _LgsLdUnldCodId = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Id, 0m);
            _LgsSrvId = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Srv_Id, 0m);
            _AccId = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Id, 0m);
            _AccIdEx = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Id_Ex, 0m);
            sp1txtLgsLdUnldCodSerial.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Serial, "");
            sp1txtLgsLdUnldCodName.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Name_A, "");
            sp1txtLgsLdUnldCodType.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type, "");
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Num, "");
            sp1txtAccName.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Name_A, "");
            sp1txtLgsRepName.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name, "");
            sp1txtAccNumEx.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Num_Ex, "");
            sp1txtAccNameAEx.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Name_A_Ex, "");
            sp1txtLgsRepNameEx.Text = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name_Ex, "");
            // Only a stored value of 1 checks the box; 0, null or any other value leaves it
            // unchecked.
            if (ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Visible, 0) == 1)
            {
                sp1ckbLgsLdUnldCodVisible.IsChecked = true;
            }
            else
            {
                sp1ckbLgsLdUnldCodVisible.IsChecked = false;
            }
            btnAddRow.IsEnabled = true;
            txbAddRow.Text = RENVAREXMessages.Edit;
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers are 1-based: the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }




        #endregion "Edit, Delete And Save Buttons Functions Region"

        #region "User Control Region"



        //Search For Account
        private void SearchAcc(Boolean vIsEmpty, string vType, string vExpOrIn)
        {
            List<SearchColumnInfo> _SearchColumnInfoStp1 = new List<SearchColumnInfo>();

            // ACC_ID is a zero-width column. frmSearchOneColumn_Closed reads ACC_ID, ACC_NUM and
            // ACC_NAME_A or ACC_NAME_E from the chosen row.
            _SearchColumnInfoStp1.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _SearchColumnInfoStp1.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            _SearchColumnInfoStp1.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });

            _SearchColumnInfoStp1.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 wind = new FloatingWindow1();

            SearchLargeData cmb = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // In a name search the typed text is prefilled only when the page language is
                // Arabic. Afterwards focus moves forward: from the main name to the Ex number, or
                // from the Ex name to the visible checkbox.
                cmb = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.NumberBeginning, "ACC_ID", _SearchColumnInfoStp1);
                if (vIsEmpty == false)
                {
                    // in is for account
                    if (vExpOrIn.ToUpper() == "In".ToUpper() && _Lng == RENVAREXLaneguage.Arabic)
                    {
                        cmb.SearchValue = sp1txtAccName.Text.Trim(); cmb.FocusedControlAfterClosed = sp1txtAccNumEx;
                    }
                    // Exp is for Exp  account
                    else if (vExpOrIn.ToUpper() == "Exp".ToUpper() && _Lng == RENVAREXLaneguage.Arabic)
                    {
                        cmb.SearchValue = sp1txtAccNameAEx.Text.Trim(); cmb.FocusedControlAfterClosed = sp1ckbLgsLdUnldCodVisible;
                    }
                }

            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // A number search prefills the typed number in any language. Afterwards focus
                // moves from each number box to the matching name box.
                cmb = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.NumberBeginning, "ACC_ID", _SearchColumnInfoStp1);
                if (vIsEmpty == false)
                {
                    //in if for account
                    if (vExpOrIn.ToUpper() == "In".ToUpper())
                    {
                        cmb.SearchValue = sp1txtAccNum.Text.Trim(); cmb.FocusedControlAfterClosed = sp1txtAccName;
                    }
                    //Exp if for Exp account
                    else if (vExpOrIn.ToUpper() == "Exp".ToUpper())
                    {
                        cmb.SearchValue = sp1txtAccNumEx.Text.Trim(); cmb.FocusedControlAfterClosed = sp1txtAccNameAEx;
                    }
                }
            }
            // Stored upper-cased as "IN" or "EXP". frmSearchOneColumn_Closed compares upper-cased
            // values to decide which account receives the result.
            cmb.UserState = vExpOrIn.ToUpper();
            cmb.FloatingWindowHosted = wind;
            wind.rootGrid.Children.Add(cmb);
            wind.Width = 400;
            wind.Height = 400;
            FloatingWinHst.Add(wind);
            String Title = "Window ";
            wind.Title = Title;
            cmb.Closed += new EventHandler(frmSearchOneColumn_Closed);
            cmb.ShowAndCloseIfOneRowFound();

        }
        //End Search For Account


        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // When a row is accepted, its id, number and name fill the matching account; the name
            // column follows the page language. When the search is cancelled, that account's id
            // and both text boxes are cleared, so typed text is never left paired with an older
            // id.
            SearchBasic cmb = sender as SearchBasic;
            if (cmb.DialogResult == true)
            {
                if (ToolsShare.Nvl(cmb.UserState, "").ToUpper() == "In".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(cmb.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNum.Text = ToolsShare.Nvl(cmb.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(cmb.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                }
                else if (ToolsShare.Nvl(cmb.UserState, "").ToUpper() == "Exp".ToUpper())
                {
                    _AccIdEx = ToolsShare.Nvl(cmb.ReValueDic["ACC_ID"], 0);
                    sp1txtAccNumEx.Text = ToolsShare.Nvl(cmb.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameAEx.Text = ToolsShare.Nvl(cmb.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }



            }
            else
            {
                if (ToolsShare.Nvl(cmb.UserState, "").ToUpper() == "In".ToUpper())
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(cmb.UserState, "").ToUpper() == "Exp".ToUpper())
                {
                    _AccIdEx = 0;
                    sp1txtAccNumEx.Text = "";
                    sp1txtAccNameAEx.Text = "";
                }
            }
        }

        #endregion "User Control Region"


        #region "User Control Lost Foucs and other controls region"
        /// <summary>
        /// Searches only if a watched text box changed. The flag is shared and is reset right after
        /// the window opens, so the first of these handlers to run takes it.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "In");//false indict that it dind't enter empty search
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The same as the number handler, but it searches the main account by name.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "In");//false indict that it dind't enter empty search
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the Ex account by number.
        /// </summary>
        private void sp1txtAccNumEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "Exp");//false indict that it dind't enter empty search
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the Ex account by name.
        /// </summary>
        private void sp1txtAccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "Exp");//false indict that it dind't enter empty search
                _TextChangedFlag.Value = false;
            }
        }
        #endregion "User Control Lost Foucs Region"


        #region "Child's erea"

        /// <summary>
        /// Opens the child add page for the selected entry, defaulting to "" when nothing is
        /// selected, in "LD_UNLD" mode. The child's Closed event leads to pg_SubmitClicked, and the
        /// window's Closed event is passed on to the child. FloatingWinHst is handed down so the
        /// child can open windows of its own. The busy indicator stays on until pg_SubmitClicked.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 _Wind = new FloatingWindow1();
            pgLgsLoadingUnloadingCodesAdd _Child = new pgLgsLoadingUnloadingCodesAdd(ToolsShare.Nvl(cmbLgsLdUnldId.SelectedValue, ""), "LD_UNLD");
            _Child.Closed += new EventHandler(pg_SubmitClicked);
            _Wind.Closed += new EventHandler(_Child.Event_Closed);
            _Wind.rootGrid.Children.Add(_Child);
            _Wind.Width = 900;
            _Wind.Height = 500;
            _Child.FloatingWindowHosted = _Wind;
            _Child.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_Wind);
            _Wind.Show();
        }

        /// <summary>
        /// Turns each row returned by the child into a new record with code id 0 and type "1".
        /// Serials continue after the current grid count: with 3 rows in the grid and 2 returned,
        /// the new rows get serials 4 and 5. The batch is saved as "AddBtn" so the completion
        /// reloads the grid. If the child reports no result, the busy indicator is cleared and the
        /// grid is rebound.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            pgLgsLoadingUnloadingCodesAdd _Child = sender as pgLgsLoadingUnloadingCodesAdd; _obsLgsLoadingUnloadingCodes.Clear();
            if (_Child.Result)
            {
                int vSerialCount = _obsLgsLdUnldCodAccounts.Count + 1;
                foreach (LgsLdUnldCodAccounts loadAndUnload in _Child.ReVal)
                {
                    _LgsLoadingUnloadingCodes = new LgsLoadingUnloadingCodes();

                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Id = 0;
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Id = ToolsShare.Nvl(cmbLgsLdUnldId.SelectedValue, 0m);
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Serial = vSerialCount;
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_A = loadAndUnload.Lgs_Ld_Unld_Cod_Name_A;
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_E = loadAndUnload.Lgs_Ld_Unld_Cod_Name_E;
                    _LgsLoadingUnloadingCodes.Lgs_Srv_Id = loadAndUnload.Lgs_Srv_Id;
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Type = "1";
                    _LgsLoadingUnloadingCodes.Acc_Id = loadAndUnload.Acc_Id;
                    _LgsLoadingUnloadingCodes.Lgs_Rep_Name = loadAndUnload.Lgs_Rep_Name;
                    _LgsLoadingUnloadingCodes.Acc_Id_Ex = loadAndUnload.Acc_Id_Ex;
                    _LgsLoadingUnloadingCodes.Lgs_Rep_Name_Ex = loadAndUnload.Lgs_Rep_Name_Ex;
                    _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Visible = loadAndUnload.Lgs_Ld_Unld_Cod_Visible;

                    _obsLgsLoadingUnloadingCodes.Add(_LgsLoadingUnloadingCodes);
                    vSerialCount++;
                }

                svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
                _Client1.SaveLgsLoadingUnloadingCodesCompleted += new EventHandler<SaveLgsLoadingUnloadingCodesCompletedEventArgs>(SaveLgsLoadingUnloadingCodes_Completed);
                _Client1.SaveLgsLoadingUnloadingCodesAsync(_obsLgsLoadingUnloadingCodes, "AddBtn");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                dg1.ItemsSource = _obsLgsLdUnldCodAccounts;
            }

        }
        #endregion


        /// <summary>
        /// Also builds the scroll link, replacing the one made in LayoutRoot_Loaded when both
        /// handlers run.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        /// <summary>
        /// Only "1" and "2" are accepted. Any other value gets an alert, but the text is left as
        /// typed; this check only warns.
        /// </summary>
        private void sp1txtLgsLdUnldCodType_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (ToolsShare.Nvl(sp1txtLgsLdUnldCodType.Text, "") != "1" && ToolsShare.Nvl(sp1txtLgsLdUnldCodType.Text, "") != "2")
                {
                    MessageBoxPopUp MyMessageBoxPopUp = new MessageBoxPopUp();
                    MyMessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.TypeIsNot1Or2, Buttons.Ok);

                    return;
                }
            }

        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }

        /// <summary>
        /// Puts the grid into edit mode when the selected row's type is neither "1" nor "2". The
        /// catch absorbs the indexer exception that an empty selection (index -1) raises.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_obsLgsLdUnldCodAccounts != null && _obsLgsLdUnldCodAccounts.Count > 0 && ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type, "") != "1" && ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type, "") != "2")
                {
                    dg1.BeginEdit();
                }
            }
            catch { }


        }

        /// <summary>
        /// Acts only on typed edits in the column named dg1txtLgsLdUnldCodType. After any other
        /// column's edit, _StartInput stays 1 until a type edit ends.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // NameProperty reads the column's x:Name, which is how the type column is recognised
            // here.
            if (_StartInput == 1 && (string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtLgsLdUnldCodType")
            {
                if (ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type, "") != "1" && ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type, "") != "2")
                {
                    MessageBoxPopUp MyMessageBoxPopUp = new MessageBoxPopUp();
                    MyMessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.TypeIsNot1Or2, Buttons.Ok);
                    // An invalid type is reset to "1" before the row is copied, so the save sends
                    // "1": typing "5" gives an alert and then saves "1".
                    _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type = "1";
                    dg1.ItemsSource = _obsLgsLdUnldCodAccounts;
                }

                _LgsLoadingUnloadingCodes = new LgsLoadingUnloadingCodes();

                _LgsLoadingUnloadingCodes.Lgs_Srv_Id = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Srv_Id, 0m);
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Id, 0m);
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Id = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Id;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Serial = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Serial;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_A = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Name_A;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_E = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Name_E;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Type = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Type;
                _LgsLoadingUnloadingCodes.Acc_Id = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Id;
                _LgsLoadingUnloadingCodes.Lgs_Rep_Name = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name;
                _LgsLoadingUnloadingCodes.Acc_Id_Ex = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Acc_Id_Ex;
                _LgsLoadingUnloadingCodes.Lgs_Rep_Name_Ex = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name_Ex;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Visible = _obsLgsLdUnldCodAccounts[dg1.SelectedIndex].Lgs_Ld_Unld_Cod_Visible;

                _obsLgsLoadingUnloadingCodes.Clear();
                _obsLgsLoadingUnloadingCodes.Add(_LgsLoadingUnloadingCodes);
                MybusyIndicator.IsBusy = true;
                svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
                _Client1.SaveLgsLoadingUnloadingCodesCompleted += new EventHandler<SaveLgsLoadingUnloadingCodesCompletedEventArgs>(SaveLgsLoadingUnloadingCodes_Completed);
                // The save uses its own state, so the completion handler neither replaces a row nor
                // clears the entry fields of an edit that is still pending.
                _Client1.SaveLgsLoadingUnloadingCodesAsync(_obsLgsLoadingUnloadingCodes, "CellEdit");
                _StartInput = 0;
            }

        }

        /// <summary>
        /// Renumbers every grid row in its current order, in steps of 1 or of 10 when rdbTens is
        /// checked. With three rows this gives 1, 2, 3 or 10, 20, 30. Each record keeps its code id
        /// and the batch is saved as "AddBtn", so the completion reloads the grid with the new
        /// serials. With an empty grid an empty batch is still sent.
        /// </summary>
        private void btnReSerial_Click(object sender, RoutedEventArgs e)
        {
            int vNewSerial = 0;
            int vCount = 1;
            if (ToolsShare.Nvl(rdbTens.IsChecked, false))
            {
                vCount = 10;
            }
            _obsLgsLoadingUnloadingCodes.Clear();
            foreach (LgsLdUnldCodAccounts _Lgs in _obsLgsLdUnldCodAccounts)
            {
                vNewSerial += (vCount);
                _LgsLoadingUnloadingCodes = new LgsLoadingUnloadingCodes();

                _LgsLoadingUnloadingCodes.Lgs_Srv_Id = ToolsShare.Nvl(_Lgs.Lgs_Srv_Id, 0m);
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(_Lgs.Lgs_Ld_Unld_Cod_Id, 0m);
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Id = _Lgs.Lgs_Ld_Unld_Id;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Serial = vNewSerial;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_A = _Lgs.Lgs_Ld_Unld_Cod_Name_A;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Name_E = _Lgs.Lgs_Ld_Unld_Cod_Name_E;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Type = _Lgs.Lgs_Ld_Unld_Cod_Type;
                _LgsLoadingUnloadingCodes.Acc_Id = _Lgs.Acc_Id;
                _LgsLoadingUnloadingCodes.Lgs_Rep_Name = _Lgs.Lgs_Rep_Name;
                _LgsLoadingUnloadingCodes.Acc_Id_Ex = _Lgs.Acc_Id_Ex;
                _LgsLoadingUnloadingCodes.Lgs_Rep_Name_Ex = _Lgs.Lgs_Rep_Name_Ex;
                _LgsLoadingUnloadingCodes.Lgs_Ld_Unld_Cod_Visible = _Lgs.Lgs_Ld_Unld_Cod_Visible;
                _obsLgsLoadingUnloadingCodes.Add(_LgsLoadingUnloadingCodes);
            }
            MybusyIndicator.IsBusy = true;
            svcLgsClient _Client1 = RenvarexWcfFactory.Create<svcLgsClient>();
            _Client1.SaveLgsLoadingUnloadingCodesCompleted += new EventHandler<SaveLgsLoadingUnloadingCodesCompletedEventArgs>(SaveLgsLoadingUnloadingCodes_Completed);
            _Client1.SaveLgsLoadingUnloadingCodesAsync(_obsLgsLoadingUnloadingCodes, "AddBtn");
            // The grid is rebound right away, but the "AddBtn" completion later replaces the
            // collection with the reloaded one.
            dg1.ItemsSource = _obsLgsLdUnldCodAccounts;
        }

    }
}
