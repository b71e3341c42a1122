/*
 * Maintains the logistics codes of the selected service, together with the main and secondary
 * account linked to each code. The page sends two requests when it is built: one loads language
 * and permission settings, and one fills the service combo. Choosing a service loads its codes
 * into dg1. The sp1 panel is the single editor for adding or editing a row, and account fields are
 * resolved through a floating search window that writes the chosen account ids into _AccId or
 * _AccIdEx. Saves and deletes go to the service first, and the local grid collection changes only
 * after the service reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.ACC;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsMainServicesCodes : Page
    {
        /// <summary>
        /// Interface language taken from CommonValues. It decides flow direction, the combo's
        /// display member and which account-name column is read back from a search.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        String _ScreenPerm = "mnuLogsMainServicesCodes";
        ObservableCollection<LgsCodAccounts> _obsLgsCodAccounts = new ObservableCollection<LgsCodAccounts>();
        ObservableCollection<LgsCodes> _obsLgsCodes = new ObservableCollection<LgsCodes>();
        /// <summary>
        /// One flag shared by the four account text boxes. Each account LostFocus handler reads it
        /// and resets it, so a lookup opens only after one of those boxes was edited.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Grid index of the row loaded by the edit button. A successful save replaces the row at
        /// this position when _LgsCodId is above zero.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Id of the code being edited. Zero means the next save inserts a new code, and ClearField
        /// puts it back to zero after every successful save.
        /// </summary>
        private decimal _LgsCodId;
        private decimal _LgsSrvId;
        /// <summary>
        /// Main account id, set only by a confirmed account search or by loading a row for editing.
        /// Typing an account number by hand does not set it.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Secondary account id, filled through the "Exp" search path in the same way as _AccId.
        /// </summary>
        private decimal _AccIdEx;
        /// <summary>
        /// Row built by btnAddRow_Click and kept until SaveLgsCodes_Completed adds it to the grid
        /// or replaces a grid row with it.
        /// </summary>
        private LgsCodAccounts _LgsCodAccountsOne;
        private LgsCodes _LgsCodesOne;
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Host for the search windows opened by SearchAcc. It is not assigned here, so the
        /// container must set it before any account lookup runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Builds the page hidden, with opacity 0, starts the permission request and the combo-fill
        /// request, and wires the screen-setting buttons.
        /// </summary>
        public pgLgsMainServicesCodes()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The secondary report-name controls and their grid column stay collapsed. Their
            // values are still copied into every save and restored on edit.
            sp1spLgsRepNameEx.Visibility = Visibility.Collapsed;
            sp1lblLgsRepNameEx.Visibility = Visibility.Collapsed;
            sp1txtLgsRepNameEx.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsRepNameEx")].Visibility = Visibility.Collapsed;

            _ScreenPerm = "mnuLogsMainServicesCodes";
            // Set the flowdirection when the laneguage is arabic/english            
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The permission helper works on LayoutRoot and dg1. GetPerm_Completed makes the page
            // visible only after the settings arrive.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Items are added in a fixed order, so index 0 is the current setting and index 1 is
            // the original one. btnScreenSetting_Click passes that index on.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            LayoutRoot.Opacity = 0;

            // PropertyChanged
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNameAEx, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccNumEx, _TextChangedFlag);

            _obsLgsCodAccounts.Clear();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // An empty dictionary is sent as the filter. FillComboes_Completed picks the
            // "lstLgsServices" list out of the returned entities.
            svcLgsClient clientFillComboes = RenvarexWcfFactory.Create<svcLgsClient>();
            clientFillComboes.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            clientFillComboes.FillComboesAsync(new Dictionary<string, decimal>());
        }

        /// <summary>
        /// Shows the hidden save button so the user can save the screen setting chosen in
        /// cmbScreenSetting.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // The selected combo index goes to SaveScreenSetting, with 0 used if SelectedIndex is
            // null. The save button is then hidden again until btnSetting is clicked.
            _LangPermSetting.SaveScreenSetting((int)ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Runs when the permission request finishes. It applies language texts, the saved screen
        /// layout and hidden-field permissions, then sets opacity to 1 so the page appears already
        /// configured.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        /// <summary>
        /// Links the scroll viewer, grid and editor panel, attaches validation and tooltips, builds
        /// the tab order and puts focus on the service combo.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            MyValidation();
            MyToolTips();
            TabOrder();
            cmbLgsSrvId.Focus();
        }

        /// <summary>
        /// Rebuilds the tab sequence of the editor panel in display order. sp1 then takes
        /// ScrollWidth as it stands after all controls are added, starting from 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbLgsSrvId);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtLgsCodSerial);
            tabOrder.ControlLstAdd(sp1txtLgsCodName);
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1txtAccName);
            tabOrder.ControlLstAdd(sp1txtLgsRepName);
            tabOrder.ControlLstAdd(sp1txtAccNumEx);
            tabOrder.ControlLstAdd(sp1txtAccNameAEx);
            tabOrder.ControlLstAdd(sp1txtLgsRepNameEx);
            tabOrder.ControlLstAdd(sp1ckbLgsCodVisible);
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }

        /// <summary>
        /// These four fields are marked NotNullOnSave. btnAddRow_Click raises their errors and
        /// stops when the validation summary shows any of them.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidator = new CustomValidation();
            sp1txtLgsCodSerial.SetValidation(customValidator, ValidationType.NotNullOnSave);
            sp1txtLgsCodName.SetValidation(customValidator, ValidationType.NotNullOnSave);
            sp1txtAccNum.SetValidation(customValidator, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(customValidator, ValidationType.NotNullOnSave);
        }
        
        /// <summary>
        /// Fills the service combo from the combo-fill result. Reading e.Result can throw when the
        /// call failed, so the catch shows e.Error's message when there is one and the exception's
        /// message otherwise.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                string RetBLL = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (RetBLL != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(RetBLL); return; }
            }
            catch (Exception ex)
            { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            var lstCombo = e.Result.Where(p => p.EntityName == "lstLgsServices").ToList();
            // With no service list the page cannot work, so the user gets the MustDirect message
            // and the combo stays empty.
            if (lstCombo.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbLgsSrvId.ItemsSource = lstCombo;
            cmbLgsSrvId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbLgsSrvId.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbLgsSrvId.DisplayMemberPath = "NameE";

            // Selecting the first service raises cmbLgsSrvId_SelectionChanged, which loads that
            // service's codes into the grid.
            cmbLgsSrvId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Uses the returned collection itself as _obsLgsCodAccounts and as the grid source. Later
        /// adds, replacements and removals on the field therefore show in dg1 directly.
        /// </summary>
        private void GetLgsCodesFromLgsSrvIdAll_Completed(object sender, GetLgsCodesFromLgsSrvIdAllCompletedEventArgs e)
        {
            string RetBLL = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (RetBLL != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(RetBLL); return; }

            _obsLgsCodAccounts = e.Result;
            dg1.ItemsSource = _obsLgsCodAccounts;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Requests every code of the selected service, with 0 sent when no value is selected, and
        /// shows the busy indicator until the result arrives.
        /// </summary>
        private void cmbLgsSrvId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            svcLgsClient clientGetLgsCodesFromLgsSrvIdAll = RenvarexWcfFactory.Create<svcLgsClient>();
            clientGetLgsCodesFromLgsSrvIdAll.GetLgsCodesFromLgsSrvIdAllCompleted +=
                new EventHandler<GetLgsCodesFromLgsSrvIdAllCompletedEventArgs>(GetLgsCodesFromLgsSrvIdAll_Completed);
            clientGetLgsCodesFromLgsSrvIdAll.GetLgsCodesFromLgsSrvIdAllAsync(ToolsShare.Nvl(cmbLgsSrvId.SelectedValue, 0));
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        #region For SaveLgsCodes
        /// <summary>
        /// Handles the save result, where a value above zero is the saved code's id. For a new code
        /// (_LgsCodId 0) the id is written into the pending row and the row is appended. For an
        /// edit the row at _RowIndex is replaced. Example: editing grid row 3 leaves _RowIndex at
        /// 2, so element 2 is replaced.
        /// </summary>
        private void SaveLgsCodes_Completed(object sender, SaveLgsCodesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            string RetBLL = Tools.IsErrorEntity(e.Result);
            if (RetBLL != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(RetBLL); return; }

            if (e.Result > 0)
            {
                if (_LgsCodId == 0)
                {
                    _LgsCodAccountsOne.Lgs_Cod_Id = e.Result;
                    _obsLgsCodAccounts.Add(_LgsCodAccountsOne);
                }
                else if (_LgsCodId > 0)
                {
                    _obsLgsCodAccounts[_RowIndex] = null;
                    _obsLgsCodAccounts[_RowIndex] = _LgsCodAccountsOne;

                }
                // Resetting clears _LgsCodId and the account ids, so the next press of btnAddRow
                // starts a new code unless a row is loaded for editing again.
                ClearField();
                Tools.ClearStackPanelFields(sp1);
                txbAddRow.Text = RENVAREXMessages.AddRow;
                dg1.ItemsSource = _obsLgsCodAccounts;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            btnAddRow.Focus();
        }
        #endregion

        /// <summary>
        /// Validates the editor, builds a LgsCodAccounts row from the fields and sends it as a
        /// LgsCodes entity. The grid changes only in SaveLgsCodes_Completed.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtLgsCodSerial.RaiseValidationError();
            sp1txtLgsCodName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors) return;

            // The required-field check does not cover the account id. Example: if 1201 is typed
            // into the account number and the search is cancelled, the closed handler leaves
            // _AccId at 0 and the save is refused here.
            if (_AccId == 0)
            {
                MessageBox.Show(RENVAREXMessages.YouHaveToEnterAccountNumber);
                return;
            }

            _LgsCodAccountsOne = new LgsCodAccounts();
            // Lgs_Cod_Id carries the edited code's id, or 0 for a new one. The service and the
            // completion handler both tell insert from update by this value.
            _LgsCodAccountsOne.Lgs_Cod_Id = ToolsShare.Nvl(_LgsCodId, decimal.Zero);
            _LgsCodAccountsOne.Lgs_Srv_Id = ToolsShare.Nvl(cmbLgsSrvId.SelectedValue, 0);
            _LgsCodAccountsOne.Lgs_Cod_Serial = ToolsShare.Nvl(sp1txtLgsCodSerial.Text, 0);
            _LgsCodAccountsOne.Lgs_Cod_Name_A = ToolsShare.Nvl(sp1txtLgsCodName.Text, "");
            _LgsCodAccountsOne.Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero);
            _LgsCodAccountsOne.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            _LgsCodAccountsOne.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            _LgsCodAccountsOne.Lgs_Rep_Name = ToolsShare.Nvl(sp1txtLgsRepName.Text, "");

            _LgsCodAccountsOne.Acc_Id_Ex = ToolsShare.Nvl(_AccIdEx, decimal.Zero);
            _LgsCodAccountsOne.Acc_Num_Ex = ToolsShare.Nvl(sp1txtAccNumEx.Text, "");
            _LgsCodAccountsOne.Acc_Name_A_Ex = ToolsShare.Nvl(sp1txtAccNameAEx.Text, "");
            _LgsCodAccountsOne.Lgs_Rep_Name_Ex = ToolsShare.Nvl(sp1txtLgsRepNameEx.Text, "");

            // IsChecked is nullable, so only an explicit true stores 1. Unchecked and
            // indeterminate both store 0.
            if (sp1ckbLgsCodVisible.IsChecked == true)
            {
                _LgsCodAccountsOne.Lgs_Cod_Visible = 1;
            }
            else
            {
                _LgsCodAccountsOne.Lgs_Cod_Visible = 0;
            }

            // The service entity takes only ids, serial, name, report names and the visible flag.
            // Account numbers and names stay in the grid row for display.
            _LgsCodesOne = new LgsCodes();
            _LgsCodesOne.Lgs_Cod_Id = _LgsCodAccountsOne.Lgs_Cod_Id;
            _LgsCodesOne.Lgs_Srv_Id = _LgsCodAccountsOne.Lgs_Srv_Id;
            _LgsCodesOne.Lgs_Cod_Serial = _LgsCodAccountsOne.Lgs_Cod_Serial;
            _LgsCodesOne.Lgs_Cod_Name_A = _LgsCodAccountsOne.Lgs_Cod_Name_A;
            _LgsCodesOne.Acc_Id = _LgsCodAccountsOne.Acc_Id;
            _LgsCodesOne.Lgs_Rep_Name = _LgsCodAccountsOne.Lgs_Rep_Name;
            _LgsCodesOne.Acc_Id_Ex = _LgsCodAccountsOne.Acc_Id_Ex;
            _LgsCodesOne.Lgs_Rep_Name_Ex  = _LgsCodAccountsOne.Lgs_Rep_Name_Ex;
            _LgsCodesOne.Lgs_Cod_Visible = _LgsCodAccountsOne.Lgs_Cod_Visible;

            // The payload collection is cleared first, so each save sends exactly one code.
            _obsLgsCodes.Clear();
            _obsLgsCodes.Add(_LgsCodesOne);

            svcLgsClient clientSaveLgsCodes = RenvarexWcfFactory.Create<svcLgsClient>();
            clientSaveLgsCodes.SaveLgsCodesCompleted += new EventHandler<SaveLgsCodesCompletedEventArgs>(SaveLgsCodes_Completed);
            clientSaveLgsCodes.SaveLgsCodesAsync(_obsLgsCodes);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Resets the editor fields and every piece of edit state. The serial goes back to "0"
        /// rather than empty, and _RowIndex, _LgsCodId and both account ids return to zero.
        /// </summary>
        private void ClearField()
        {
            sp1txtLgsCodSerial.Text = "0";
            sp1txtLgsCodName.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtLgsRepName.Text = "";

            sp1txtAccNumEx.Text = "";
            sp1txtAccNameAEx.Text = "";
            sp1txtLgsRepNameEx.Text = "";
            sp1ckbLgsCodVisible.IsChecked = false;

            _RowIndex = 0;
            _LgsCodId = 0;
            _AccId = 0;
            _AccIdEx = 0;
        }

        /// <summary>
        /// Drops the current edit without calling the service. The validation errors are cleared
        /// too, so the summary does not block the next save.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            // Clear StackPanel fields
            Tools.ClearStackPanelFields(sp1);

            ClearField();

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Asks for confirmation first. The delete request is sent only from messageBox_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a Yes result (DialogResult true) deletes. No and Cancel leave the row and the
            // grid unchanged.
            bool? ret = (sender as MessageBoxPopUp).DialogResult;
            if (ret == true)
            {
                // The delete request names the key column, Lgs_Cod_Id, and carries the id of the
                // row currently selected in dg1.
                BasicEntities.DeletedEntityInfo entInfo = new BasicEntities.DeletedEntityInfo();
                entInfo.EntityName = "Lgs_Cod_Id";
                entInfo.ColumnData = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Cod_Id, decimal.Zero);
                svcLgsClient clientDeleteLgsCodes = RenvarexWcfFactory.Create<svcLgsClient>();
                clientDeleteLgsCodes.DeleteLgsCodesCompleted += new EventHandler<DeleteLgsCodesCompletedEventArgs>(DeleteLgsCodes_Completed);
                clientDeleteLgsCodes.DeleteLgsCodesAsync(entInfo);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        #region For DeleteLgsCodes
        /// <summary>
        /// A result equal to 1 means the service deleted the code. Only then is the selected row
        /// removed from the collection that backs the grid.
        /// </summary>
        private void DeleteLgsCodes_Completed(object sender, DeleteLgsCodesCompletedEventArgs e)
        {
            int ok = 1;
            string RetBLL = Tools.IsErrorEntity(e.Result);
            if (RetBLL != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(RetBLL); return; }

            MybusyIndicator.IsBusy = false;
            // Any exception during removal is discarded, and the finally block clears the busy
            // indicator.
            try
            {
                if (e.Result == ok)
                {
                    _obsLgsCodAccounts.Remove(_obsLgsCodAccounts[dg1.SelectedIndex]);
                    _RowIndex = 0;
                }
            }
            catch
            { }
            finally
            { MybusyIndicator.IsBusy = false; }
        }
        #endregion

        /// <summary>
        /// Loads the selected grid row into the editor and remembers its index, code id and account
        /// ids. The next save then updates that code, and the add button's text becomes Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex;

            _LgsCodId = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Cod_Id, decimal.Zero);
            _AccId = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Id, decimal.Zero);
            _AccIdEx = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Id_Ex, decimal.Zero);

            sp1txtLgsCodSerial.Text =ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Cod_Serial,"");
            sp1txtLgsCodName.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Cod_Name_A,"");
            sp1txtAccNum.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Num,"");
            sp1txtAccName.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Name_A,"");
            sp1txtLgsRepName.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name,"");

            sp1txtAccNumEx.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Num_Ex,"");
            sp1txtAccNameAEx.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Acc_Name_A_Ex,"");
            sp1txtLgsRepNameEx.Text = ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Rep_Name_Ex,"");

            // Lgs_Cod_Visible is stored as a number. Only 1 checks the box, and null is treated as
            // 0.
            if (ToolsShare.Nvl(_obsLgsCodAccounts[dg1.SelectedIndex].Lgs_Cod_Visible, 0) == 1)
            {
                sp1ckbLgsCodVisible.IsChecked = true;
            }
            else
            {
                sp1ckbLgsCodVisible.IsChecked = false;
            }

            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        /// <summary>
        /// Row headers are numbered from 1. Example: the row at index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #region SearchAccOne
        /// <summary>
        /// Opens the account search in a floating window. vType picks the name or number search
        /// ("Name" or "Num"), and vExpOrIn picks which account the result fills ("In" or "Exp").
        /// Every caller in this file passes vIsEmpty false, so the current text box value is always
        /// used as the starting search value.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, String vType, String vExpOrIn)
        {
            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is carried in each result row without being shown. The
            // closed handler reads it as the account id.
            lstCols.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 wndFloatingWindow = new FloatingWindow1();
            Search.SearchLargeData frmSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                frmSearch = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name",
                    SearchMode.NumberBeginning, "ACC_ID", lstCols);

                if (!vIsEmpty)
                {
                    if (vExpOrIn.ToUpper() == "In".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtAccName.Text.Trim();
                        // After a main-account name search, focus moves on to the secondary
                        // account number.
                        frmSearch.FocusedControlAfterClosed = sp1txtAccNumEx;
                    }
                    if (vExpOrIn.ToUpper() == "Exp".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtAccNameAEx.Text.Trim();
                        frmSearch.FocusedControlAfterClosed = sp1ckbLgsCodVisible;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                frmSearch = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No",
                    SearchMode.NumberBeginning, "ACC_ID", lstCols);
                if (!vIsEmpty)
                {
                    if (vExpOrIn.ToUpper() == "In".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtAccNum.Text.Trim();
                        frmSearch.FocusedControlAfterClosed = sp1txtAccName;
                    }
                    if (vExpOrIn.ToUpper() == "Exp".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtAccNumEx.Text.Trim();
                        frmSearch.FocusedControlAfterClosed = sp1txtAccNameAEx;
                    }
                }
            }

            // Stored upper-cased as "IN" or "EXP". frmSearchOneColumn_Closed compares it
            // upper-cased, so the result goes back to the account that started the search.
            frmSearch.UserState = vExpOrIn.ToUpper();

            frmSearch.FloatingWindowHosted = wndFloatingWindow;
            wndFloatingWindow.rootGrid.Children.Add(frmSearch);
            wndFloatingWindow.Width = 400;
            wndFloatingWindow.Height = 400;

            // The window is added to FloatingWinHst, so that host must already be set when a
            // lookup starts.
            FloatingWinHst.Add(wndFloatingWindow);

            string wTitle = "Window ";
            wndFloatingWindow.Title = wTitle;

            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies a confirmed search result into the main or secondary account, choosing the name
        /// column by interface language. On any other result it clears that account's id and text,
        /// so no old id stays behind the text the user typed.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic soc = sender as SearchBasic;
            bool? ret = soc.DialogResult;

            if (ret == true)
            {
                if (ToolsShare.Nvl(soc.UserState, "").ToUpper() == "In".ToUpper())
                {
                    _AccId = ToolsShare.Nvl(soc.ReValueDic["ACC_ID"], decimal.Zero);

                    sp1txtAccNum.Text = ToolsShare.Nvl(soc.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(soc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(soc.UserState, "").ToUpper() == "Exp".ToUpper())
                {
                    _AccIdEx = ToolsShare.Nvl(soc.ReValueDic["ACC_ID"], decimal.Zero);

                    sp1txtAccNumEx.Text = ToolsShare.Nvl(soc.ReValueDic["ACC_NUM"], "");
                    sp1txtAccNameAEx.Text = ToolsShare.Nvl(soc.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(soc.UserState, "").ToUpper() == "In".ToUpper())
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (ToolsShare.Nvl(soc.UserState, "").ToUpper() == "Exp".ToUpper())
                {
                    _AccIdEx = 0;
                    sp1txtAccNumEx.Text = "";
                    sp1txtAccNameAEx.Text = "";
                }
            }
        }

        /// <summary>
        /// Each of the four account LostFocus handlers runs a lookup only if the shared flag is
        /// set, then resets it. Leaving an untouched field therefore opens no search window.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "In");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the main account by name, starting from the name typed in sp1txtAccName.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "In");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the secondary account by number, so a confirmed result fills _AccIdEx and the
        /// secondary number and name fields.
        /// </summary>
        private void sp1txtAccNumEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "Exp");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Searches the secondary account by name, starting from the text in sp1txtAccNameAEx.
        /// Focus then moves to the visible checkbox.
        /// </summary>
        private void sp1txtAccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "Exp");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
    }
}
