/*
 * Lets a user keep, for the expense type chosen in a combo box, a grid of settings that each pair
 * two accounts under a serial number, through asynchronous calls to svcAccountsExpensesClient. The
 * constructor hides the page, applies the language layout, then requests permissions and the combo
 * lists. The permission callback reveals the page, and the combo callback loads the grid for the
 * first expense type. Accounts are picked through search windows that open when an account number
 * or name box loses focus after an edit; the chosen ids wait in fields until a row is saved.
 * Adding and editing share one save path: a zero setting id appends the returned row, and a
 * nonzero one replaces the grid row that was opened for edit.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccAccountsExpensesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsExpensesSetting
    {
        /// <summary>
        /// Permission key handed to LangPermSetting; the constructor assigns the same value again.
        /// </summary>
        private readonly string _ScreenPerm = "mnuAccountsExpensesSetting";
        private readonly RENVAREXLaneguage _Lng;
        /// <summary>
        /// Shared change flag: the six TextChangeFlag objects built in the constructor take it, and
        /// the four LostFocus handlers read it to decide whether to open an account search, then
        /// set it back to false.
        /// </summary>
        private readonly RefBool _TextChangedFlag = new RefBool(false);
        private readonly TabInexOrder tabOrder = new TabInexOrder();
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Grid index of the row opened for edit; SaveAccExpStng_Completed writes the saved row
        /// back into this slot when _AccExpStngId is above zero.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Gate for cmbAccExpTypeId_SelectionChanged: it stays 0 until FillComboes_Completed has
        /// filled the combo and selected index 0, so that first selection does not start a second
        /// grid load.
        /// </summary>
        private int _FirstTime;
        /// <summary>
        /// Id of the setting being edited; 0 means the next save adds a new row, and above 0 means
        /// it replaces the row at _RowIndex.
        /// </summary>
        private decimal _AccExpStngId;
        /// <summary>
        /// Ids of the two accounts picked through the search window; 0 means none is picked, and
        /// btnAddRow_Click refuses to save while either one is 0.
        /// </summary>
        private decimal _AccId1, _AccId2;
        /// <summary>
        /// Rows shown in dg1; the reference is swapped for the service's collection whenever a
        /// type's rows are loaded.
        /// </summary>
        ObservableCollection<AccExpStng_Acc> _obsAccExpStng_Acc;
        /// <summary>
        /// Row built by btnAddRow_Click and kept until the save reply arrives, which either gives
        /// it the new id or puts it in place of the edited row.
        /// </summary>
        private AccExpStng_Acc _AccExpStng_AccOne;
        /// <summary>
        /// Payload for SaveAccExpStngAsync; it is cleared before each save, so it carries exactly
        /// one setting.
        /// </summary>
        private ObservableCollection<AccAccountsExpensesSetting> _obsAccAccountsExpensesSetting;
        private AccAccountsExpensesSetting _AccAccountsExpensesSettingDOne;
        /// <summary>
        /// Delete requests sent to the service; the list is cleared only after a reply equal to
        /// dummyKey.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// SearchAcc adds each search window to this host, so it has to be set before any account
        /// lookup runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #region Constractors

        /// <summary>
        /// Every field starts in its empty state, so the page opens in add mode with no accounts
        /// chosen and no row selected.
        /// </summary>
        public pgAccountsExpensesSetting()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuAccountsExpensesSetting";
            _RowIndex = 0;
            _AccExpStngId = 0;
            _AccId1 = 0;
            _AccId2 = 0;
            _FirstTime = 0;
            _obsAccExpStng_Acc = new ObservableCollection<AccExpStng_Acc>();
            _AccExpStng_AccOne = new AccExpStng_Acc();
            _obsAccAccountsExpensesSetting = new ObservableCollection<AccAccountsExpensesSetting>();
            _AccAccountsExpensesSettingDOne = null;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            #region Language Permissions

            // Only Arabic and English have branches. Arabic lays the page out right to left,
            // enables and shows the Arabic name boxes and grid columns, and hides the English
            // ones; English does the mirror image. Any other language keeps the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                sp1txtAccNameA1.IsEnabled = true;
                sp1spAccNameA1.Visibility = Visibility.Visible;
                sp1txtAccNameE1.IsEnabled = false;
                sp1spAccNameE1.Visibility = Visibility.Collapsed;
                sp1txtAccNameA2.IsEnabled = true;
                sp1spAccNameA2.Visibility = Visibility.Visible;
                sp1txtAccNameE2.IsEnabled = false;
                sp1spAccNameE2.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA1")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA2")].Visibility = Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE1")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE2")].Visibility = Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                sp1txtAccNameE1.IsEnabled = true;
                sp1spAccNameE1.Visibility = Visibility.Visible;
                sp1txtAccNameA1.IsEnabled = false;
                sp1spAccNameA1.Visibility = Visibility.Collapsed;
                sp1txtAccNameE2.IsEnabled = true;
                sp1spAccNameE2.Visibility = Visibility.Visible;
                sp1txtAccNameA2.IsEnabled = false;
                sp1spAccNameA2.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA1")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA2")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE1")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE2")].Visibility = Visibility.Visible;

            }
            // Permissions load asynchronously; GetPerm_Completed applies them and only then makes
            // the page visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            #endregion
            // The save-screen-setting button stays hidden until btnSetting is clicked, and it
            // hides again after saving.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;

            // btnScreenSetting_Click passes on the combo's index: 0 for the current setting, 1 for
            // the original one.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The page stays invisible until GetPerm_Completed sets the opacity back to 1, so
            // controls are not seen before permissions are applied.
            LayoutRoot.Opacity = 0;

#pragma warning disable 168
            // Each of the six entry boxes is paired with the shared _TextChangedFlag. The locals
            // are never read again, which is why warning 168 is switched off around them.
            var Tag1 = new TextChangeFlag(sp1txtAccNameA1, _TextChangedFlag);
            var Tag2 = new TextChangeFlag(sp1txtAccNameE1, _TextChangedFlag);
            var Tag3 = new TextChangeFlag(sp1txtAccNum1, _TextChangedFlag);
            var Tag4 = new TextChangeFlag(sp1txtAccNameA2, _TextChangedFlag);
            var Tag5 = new TextChangeFlag(sp1txtAccNameE2, _TextChangedFlag);
            var Tag6 = new TextChangeFlag(sp1txtAccNum2, _TextChangedFlag);
#pragma warning restore 168
            _obsAccExpStng_Acc.Clear();

            // The busy indicator set here stays on across both startup calls. It is cleared when
            // the grid load finishes or when the combo reply carries an error.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = HitWcfFactory.Create<svcAccountsExpensesClient>();
            client.FillComboesCompleted += FillComboes_Completed;
            client.FillComboesAsync();

        }
        /// <summary>
        /// Receives the combo lists for the page; only the entries whose EntityName is
        /// "lstExpensesType" are used.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // A throw while checking the result clears the busy indicator, shows the error and
            // stops before the filter below.
            try
            {
                string rsltVal1 =
                    Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (rsltVal1 != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(rsltVal1);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // For a reply holding entries from several lists, only the expense-type entries become
            // the combo's items. If there are none, a message is shown and the grid is never
            // loaded.
            var filtered = e.Result.Where(p => p.EntityName == "lstExpensesType").ToList();
            if (filtered.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            else
            {
                cmbAccExpTypeId.ItemsSource = filtered;
                cmbAccExpTypeId.SelectedValuePath = "Id";
                // The display text follows the language, NameA for Arabic and NameE for English,
                // while Id is the value sent to the service.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbAccExpTypeId.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbAccExpTypeId.DisplayMemberPath = "NameE";
                }
                // Selecting index 0 fires SelectionChanged while _FirstTime is still 0, so that
                // handler returns early. _FirstTime is set to 1 right after, and the explicit call
                // below loads the grid once.
                cmbAccExpTypeId.SelectedIndex = 0;
            }
            _FirstTime = 1;

            var client = HitWcfFactory.Create<svcAccountsExpensesClient>();
            client.GetAccExpStng_AccFromAccExpTypeIdCompleted += GetAccExpStng_AccFromAccExpTypeId_Completed;
            client.GetAccExpStng_AccFromAccExpTypeIdAsync(ToolsShare.Nvl(cmbAccExpTypeId.SelectedValue, 0));

        }

        #endregion

        #region Button Events

        /// <summary>
        /// Shows the button that saves the screen setting.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the screen setting by the index chosen in cmbScreenSetting, then hides the button
        /// again.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Permission callback: the grid layout is updated before language captions and screen
        /// settings are applied, and the hidden page is shown last.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            dg1.UpdateLayout();
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region Other Events

        /// <summary>
        /// Runs after the root has loaded, when sv1, dg1 and sp1 exist; it keeps the ConnectScrolls
        /// object in a field and builds the tab order.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            TabOrder();
        }

        #region Save

        /// <summary>
        /// Save reply: e.Result is the saved setting id. If it is above zero, a new row (when
        /// _AccExpStngId is 0) takes that id and is appended, while an edited row replaces the slot
        /// at _RowIndex. Zero or less shows a save error and leaves the panel as typed.
        /// </summary>
        private void SaveAccExpStng_Completed(object sender, SaveAccExpStngCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string rsltVal1 =
                Tools.IsErrorEntity(e.Result);
            if (rsltVal1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(rsltVal1);
                return;
            }
            if (e.Result > 0)
            {
                //وضع حالة التحديث
                if (_AccExpStngId == 0)
                {
                    _AccExpStng_AccOne.Acc_Exp_Stng_Id = e.Result;
                    _obsAccExpStng_Acc.Add(_AccExpStng_AccOne);
                }
                else if (_AccExpStngId > 0)
                {
                    // Setting the slot to null and then to the new object raises two replace
                    // notifications on the collection for that index.
                    _obsAccExpStng_Acc[_RowIndex] = null;
                    _obsAccExpStng_Acc[_RowIndex] = _AccExpStng_AccOne;
                }
                // Clearing the fields and resetting the caption puts the panel back in add mode
                // for the next row.
                ClearField();
                Tools.ClearStackPanelFields(sp1);
                dg1.ItemsSource = _obsAccExpStng_Acc;
                txbAddRow.Text = HITMessages.btnAddRow;
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            // Focus returns to the add button whether the save succeeded or not.
            btnAddRow.Focus();
        }

        /// <summary>
        /// Add and edit share this handler. The three required fields are checked first, then both
        /// account ids, and only then is the row built and sent.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // These are the three fields given NotNullOnSave in MyValidation; any error left in
            // the summary stops the save.
            sp1txtAccExpStngSerial.RaiseValidationError();
            sp1txtAccNum1.RaiseValidationError();
            sp1txtAccNum2.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_AccId1 == 0 || _AccId2 == 0)
            {
                MessageBox.Show(HITMessages.YouHaveToEnterAccountNumber);
                return;
            }
            // Acc_Exp_Stng_Id carries _AccExpStngId, so 0 asks for an insert and a loaded id asks
            // for an update of that setting.
            _AccExpStng_AccOne = new AccExpStng_Acc
            {
                Acc_Exp_Stng_Id = ToolsShare.Nvl(_AccExpStngId, 0m),
                Acc_Exp_Stng_Serial = ToolsShare.Nvl(sp1txtAccExpStngSerial.Text, 0),

                Acc_Id1 = ToolsShare.Nvl(_AccId1, 0m),
                Acc_Id2 = ToolsShare.Nvl(_AccId2, 0m),

                Acc_Num1 = ToolsShare.Nvl(sp1txtAccNum1.Text, ""),
                Acc_Num2 = ToolsShare.Nvl(sp1txtAccNum2.Text, "")
            };

            // Only the name pair for the current language is copied; the other language's names
            // stay unset on this row.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _AccExpStng_AccOne.Acc_Name_A1 = ToolsShare.Nvl(sp1txtAccNameA1.Text, "");
                _AccExpStng_AccOne.Acc_Name_A2 = ToolsShare.Nvl(sp1txtAccNameA2.Text, "");

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _AccExpStng_AccOne.Acc_Name_E1 = ToolsShare.Nvl(sp1txtAccNameE1.Text, "");
                _AccExpStng_AccOne.Acc_Name_E2 = ToolsShare.Nvl(sp1txtAccNameE2.Text, "");
            }
            // The saved entity adds the expense type from the combo, so the row is stored under
            // whichever type is selected at save time.
            _AccAccountsExpensesSettingDOne = new AccAccountsExpensesSetting
            {
                Acc_Exp_Stng_Id = ToolsShare.Nvl(_AccExpStng_AccOne.Acc_Exp_Stng_Id, 0m),
                Acc_Exp_Type_Id = ToolsShare.Nvl(cmbAccExpTypeId.SelectedValue, 0m),
                Acc_Id1 = ToolsShare.Nvl(_AccExpStng_AccOne.Acc_Id1, 0m),
                Acc_Id2 = ToolsShare.Nvl(_AccExpStng_AccOne.Acc_Id2, 0m),
                Acc_Exp_Stng_Serial = ToolsShare.Nvl(_AccExpStng_AccOne.Acc_Exp_Stng_Serial, 0)
            };


            // Exactly one setting is sent per save.
            _obsAccAccountsExpensesSetting.Clear();
            _obsAccAccountsExpensesSetting.Add(_AccAccountsExpensesSettingDOne);

            var client = HitWcfFactory.Create<svcAccountsExpensesClient>();
            client.SaveAccExpStngCompleted += SaveAccExpStng_Completed;
            client.SaveAccExpStngAsync(_obsAccAccountsExpensesSetting);

            // SaveAccExpStng_Completed clears the busy indicator.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

        }

        #endregion

        /// <summary>
        /// Empties both account blocks and returns the page to add mode: the serial becomes "0",
        /// and the row index, setting id and both account ids become 0.
        /// </summary>
        private void ClearField()
        {
            sp1txtAccExpStngSerial.Text = "0";
            //======= الحساب الرئيسي
            sp1txtAccNum1.Text = "";
            sp1txtAccNameA1.Text = "";
            sp1txtAccNameE1.Text = "";
            //========= الحساب الفرعي
            sp1txtAccNum2.Text = "";
            sp1txtAccNameA2.Text = "";
            sp1txtAccNameE2.Text = "";

            _RowIndex = 0;
            _AccExpStngId = 0;
            _AccId1 = 0;
            _AccId2 = 0;
        }

        /// <summary>
        /// Drops the validation messages and clears the panel without saving, returning to add
        /// mode.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            ClearField();
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        #region your dg Row Buttons
        /// <summary>
        /// The delete itself happens only after the confirmation popup closes; see
        /// messageBox_Closed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += messageBox_Closed;
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }

        /// <summary>
        /// On Yes, the selected grid row's setting id is queued as a delete request for entity
        /// AccAccountsExpensesSetting, keyed by column Acc_Exp_Stng_Id, and the whole queued list
        /// is sent.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                DeletedEntityInfo obj = new DeletedEntityInfo
                {
                    EntityName = "AccAccountsExpensesSetting",
                    ColumnName = "Acc_Exp_Stng_Id",
                    ColumnData = ToolsShare.Nvl(
                    _obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Exp_Stng_Id, 0m)
                };
                _obsDeletedEntitiesInfo.Add(obj);



                var client = HitWcfFactory.Create<svcAccountsExpensesClient>();
                client.DeleteCompleted += Delete_Completed;
                client.DeleteAsync(_obsDeletedEntitiesInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// Delete reply: an error string is shown as it is. A result equal to dummyKey removes the
        /// row that is selected in dg1 when the reply arrives and empties the request list.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            const int dummyKey = 1;

            string rsltVal1 =
               Tools.IsErrorEntity(e.Result);
            if (rsltVal1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(rsltVal1);
                return;
            }
            MybusyIndicator.IsBusy = false;
            try
            {
                // Any other numeric result leaves both the grid and the request list unchanged.
                if (e.Result == dummyKey)
                {

                    _obsAccExpStng_Acc.Remove(_obsAccExpStng_Acc[dg1.SelectedIndex]);
                    _RowIndex = 0;
                    _obsDeletedEntitiesInfo.Clear();

                }
            }
            catch
            {

            }
            finally
            {
                // The busy indicator ends up off on every path out of the try.
                MybusyIndicator.IsBusy = false;

            }
        }

        /// <summary>
        /// Copies the selected row into the entry panel and stores its index and ids, so the next
        /// btnAddRow_Click updates this setting in place; the button caption changes to Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex;

            _AccExpStngId = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Exp_Stng_Id, 0m);
            _AccId1 = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Id1, 0m);
            _AccId2 = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Id2, 0m);
            sp1txtAccExpStngSerial.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Exp_Stng_Serial, "");


            //=======الحساب الرئيسي
            sp1txtAccNum1.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Num1, "");
            // Only the name box for the current language is filled, matching the boxes enabled in
            // the constructor.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccNameA1.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Name_A1, "");

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccNameE1.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Name_E1, "");
            }

            //============= الحساب الفرعي 
            sp1txtAccNum2.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Num2, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtAccNameA2.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Name_A2, "");

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtAccNameE2.Text = ToolsShare.Nvl(_obsAccExpStng_Acc[dg1.SelectedIndex].Acc_Name_E2, "");
            }

            txbAddRow.Text = HITMessages.Edit;
        }
        #endregion

        /// <summary>
        /// ترقيم سطور شبكة المعلومات
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers count from 1: the row at index 0 shows 1, and the row at index 4 shows
            // 5.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #region Search Function

        /// <summary>
        /// Opens a search window over ACC_SUB for one of the two accounts. vType chooses which
        /// columns are searchable, vExpOrIn ("ACC1" or "ACC2") says which account the result fills,
        /// and vIsEmpty set to false prefills the search with that account's current text.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vExpOrIn)
        {
            List<SearchColumnInfo> SearchColumnInfoList = new List<SearchColumnInfo>();

            // ACC_ID has width 0, so it is not visible, but it still comes back in ReValueDic for
            // the closed handler.
            SearchColumnInfoList.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });

            SearchColumnInfoList.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            FloatingWindow1 fw1 = new FloatingWindow1();

            SearchLargeData frmSearch = null;
            // Both sides are upper-cased before comparing, so "name", "NAME" and "Name" all match.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                // In name mode the number column is shown but not searchable; only the name column
                // is.
                SearchColumnInfoList.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,

                });
                SearchColumnInfoList.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnInfoList);
                if (!vIsEmpty)
                {
                    // A name search starts from the current language's name box, and focus goes
                    // back to that box after the window closes.
                    if (vExpOrIn.ToUpper() == "ACC1".ToUpper())
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            frmSearch.SearchValue = sp1txtAccNameA1.Text.Trim();
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameA1;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            frmSearch.SearchValue = sp1txtAccNameE1.Text.Trim();
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameE1;
                        }
                    }
                    if (vExpOrIn.ToUpper() == "ACC2".ToUpper())
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            frmSearch.SearchValue = sp1txtAccNameA2.Text.Trim();
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameA2;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            frmSearch.SearchValue = sp1txtAccNameE2.Text.Trim();
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameE2;
                        }
                    }
                }
            }

            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // In number mode both the number and the name columns are searchable.
                SearchColumnInfoList.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                SearchColumnInfoList.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });

                frmSearch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchColumnInfoList);

                if (!vIsEmpty)
                {
                    if (vExpOrIn.ToUpper() == "ACC1".ToUpper())
                    {
                        // A number search starts from the number box, but focus after closing
                        // still goes to the current language's name box.
                        frmSearch.SearchValue = sp1txtAccNum1.Text.Trim();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameA1;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameE1;
                        }
                    }
                    if (vExpOrIn.ToUpper() == "ACC2".ToUpper())
                    {
                        frmSearch.SearchValue = sp1txtAccNum2.Text.Trim();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameA2;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            frmSearch.FocusedControlAfterClosed = sp1txtAccNameE2;
                        }
                    }
                }

            }
            // UserState carries "ACC1" or "ACC2" to frmSearchOneColumn_Closed, which uses it to
            // decide which account's fields to fill.
            frmSearch.UserState = vExpOrIn.ToUpper();
            frmSearch.FloatingWindowHosted = fw1;
            fw1.rootGrid.Children.Add(frmSearch);
            fw1.Width = 400;
            fw1.Height = 400;
            FloatingWinHst.Add(fw1);
            // The title is "Window " padded with spaces to 70 characters.
            string padSpace = "Window ";
            fw1.Title = padSpace.PadRight(70);

            // The Closed handler is attached before the show call, so it is in place whenever the
            // window closes.
            frmSearch.Closed += frmSearchOneColumn_Closed;
            frmSearch.ShowAndCloseIfOneRowFound();
        }


        /// <summary>
        /// Applies a search result to the account named by UserState. On a confirmed result it
        /// copies ACC_ID into _AccId1 or _AccId2 and fills the number and the current language's
        /// name. On any other result it zeroes that account's id and clears all three of its boxes,
        /// so no partly filled account is left.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic Sb = (sender as SearchBasic);
            if (Sb.DialogResult == true)
            {
                if (ToolsShare.Nvl(Sb.UserState, "").ToUpper() == "ACC1".ToUpper())
                {
                    _AccId1 = ToolsShare.Nvl(Sb.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNum1.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NUM"], "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtAccNameA1.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtAccNameE1.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NAME_E"], "");
                    }
                }
                else if (ToolsShare.Nvl(Sb.UserState, "").ToUpper() == "ACC2".ToUpper())
                {
                    _AccId2 = ToolsShare.Nvl(Sb.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNum2.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NUM"], "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtAccNameA2.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtAccNameE2.Text = ToolsShare.Nvl(Sb.ReValueDic["ACC_NAME_E"], "");
                    }
                }
            }
            else
            {
                if (ToolsShare.Nvl(Sb.UserState, "").ToUpper() == "ACC1".ToUpper())
                {
                    _AccId1 = 0;
                    sp1txtAccNum1.Text = "";
                    sp1txtAccNameA1.Text = "";
                    sp1txtAccNameE1.Text = "";
                }
                else if (ToolsShare.Nvl(Sb.UserState, "").ToUpper() == "ACC2".ToUpper())
                {
                    _AccId2 = 0;
                    sp1txtAccNum2.Text = "";
                    sp1txtAccNameA2.Text = "";
                    sp1txtAccNameE2.Text = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// All four LostFocus handlers follow one pattern: if any tracked box has changed since the
        /// flag was last reset, open the matching search (by number or name, for the first or
        /// second account) and reset the flag.
        /// </summary>
        private void sp1txtAccNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "ACC1");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccName1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "ACC1");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "ACC2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccName2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "ACC2");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// Reloads the grid for the newly chosen expense type, but only after the initial load has
        /// set _FirstTime.
        /// </summary>
        private void cmbAccExpTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // سوف يكون هناك تحميل اولي لذا المفروض عدم الدخول هذا الحدث وفقا ل
            if (ToolsShare.Nvl(_FirstTime, 0) == 0)
            {
                return;
            }
            var client = HitWcfFactory.Create<svcAccountsExpensesClient>();
            client.GetAccExpStng_AccFromAccExpTypeIdCompleted += GetAccExpStng_AccFromAccExpTypeId_Completed;
            client.GetAccExpStng_AccFromAccExpTypeIdAsync(ToolsShare.Nvl(cmbAccExpTypeId.SelectedValue, 0));
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Grid load reply: on an error the message is shown and the grid is left as it was.
        /// Otherwise the returned collection becomes _obsAccExpStng_Acc and the grid source, so
        /// later adds, edits and deletes act on it.
        /// </summary>
        private void GetAccExpStng_AccFromAccExpTypeId_Completed(object sender, GetAccExpStng_AccFromAccExpTypeIdCompletedEventArgs e)
        {
            string rsltVal1 =
               Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (rsltVal1 != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(rsltVal1);
                return;
            }

            _obsAccExpStng_Acc = e.Result;
            dg1.ItemsSource = _obsAccExpStng_Acc;


            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region TabOrder

        /// <summary>
        /// Registers controls with tabOrder in this order: the add button, the serial, the first
        /// account's number and names, the second account's number and names, and the add button
        /// again tagged "#1". sp1 then takes tabOrder.ScrollWidth as its width.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96; //96 Actual
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtAccExpStngSerial, "");

            tabOrder.ControlLstAdd(sp1txtAccNum1, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA1, "");
            tabOrder.ControlLstAdd(sp1txtAccNameE1, "");

            tabOrder.ControlLstAdd(sp1txtAccNum2, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA2, "");
            tabOrder.ControlLstAdd(sp1txtAccNameE2, "");

            tabOrder.ControlLstAdd(btnAddRow, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;

        }

        #endregion

        #region MyToolTips

        /// <summary>
        /// Sets the add button's tooltip text.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRow);
        }
        #endregion

        #region MyValidation

        /// <summary>
        /// Marks the serial and both account numbers NotNullOnSave; these are the same three fields
        /// that btnAddRow_Click checks with RaiseValidationError.
        /// </summary>
        private void MyValidation()
        {

            var customValidation = new CustomValidation();


            sp1txtAccExpStngSerial.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtAccNum1.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtAccNum2.SetValidation(customValidation, ValidationType.NotNullOnSave);
        }

        #endregion
    }
}
