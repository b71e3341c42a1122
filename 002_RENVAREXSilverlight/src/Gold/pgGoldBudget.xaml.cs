/*
 * Runs a Silverlight page for setting up gold budgets, where each setting row links a debit and/or
 * credit account to a gold or cash kind. Startup is a chain of async service calls, each started
 * from the previous handler's finally block: permissions, then account combos, then the account
 * list, then the saved settings, which are finally split into two grids. The gold panel (dg2) and
 * cash panel (dg3) use mirrored add, edit and delete handlers that all save through the same
 * service calls and then reload the settings list. The one field _Gold_Set_Id holds the id of the
 * row being edited and is shared by both panels. A separate Execute action fetches budget results
 * for a date and price into dg1.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.GoldInvoicesService;


namespace RENVAREX.Silverlight.Gold
{
    public partial class pgGoldBudget : Page
    {
        #region Variables

        /// <summary>
        /// Host for floating windows and a hook for opening screens, both public for an outer
        /// container to set; this page never reads them.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Permission key for this screen, passed to LangPermSetting so it can apply language and
        /// access rules to the controls under LayoutRoot.
        /// </summary>
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Values of Gold_Cash_Flag that split the settings list: 1 rows go to the gold grid (dg2),
        /// 2 rows to the cash grid (dg3). Saves stamp the matching value.
        /// </summary>
        static int GOLD = 1, CASH = 2;

        /// <summary>
        /// Combo items from the combo service; it feeds the four account combos.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<AccAccounts> _ListAccAccounts;

        /// <summary>
        /// Every saved setting, gold and cash together, as last loaded. Each reload replaces it,
        /// and LoadDgs filters it into the two grids.
        /// </summary>
        ObservableCollection<GoldBudgetSettings> _ListGoldBudgetSettings;
        ObservableCollection<GoldBudgets> _ListGoldBudgets;
        /// <summary>
        /// Id of the setting row opened by an edit button, or null for a new row. Both panels share
        /// it, and a save only sends it when it matches a row of that panel's own kind.
        /// </summary>
        decimal? _Gold_Set_Id;
        #endregion


        public pgGoldBudget()
        {
            _Lng = CommonValues.Lng;
            // Layout direction is set after InitializeComponent because LayoutRoot does not exist
            // until then.
            InitializeComponent();
            _ScreenPerm = "mnuGoldBudget";

            #region Frm Direction

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            #endregion

            #region initializing controls

            dtpBudgetDate.DisplayDate = DateTime.Today.Date;
            dtpBudgetDate.SelectedDate = DateTime.Today.Date;

            #endregion

            // Permissions load asynchronously, and GetPerm_Completed starts the rest of the load
            // chain, so the busy indicator stays on from here until the settings list arrives.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // To be hidden on first view
            LayoutRoot.Opacity = 0;

        }

        #region Load Screen and its control's values

        /// <summary>
        /// Asks the combo service for account items. The filter keeps the ACC_ID 0 row plus main
        /// accounts (ACC_MAIN_FLAG = 1) that are parents of at least one ACC_MAIN_FLAG = 2 account.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> list = new ObservableCollection<ComboEntityParameter>();
            list.Add(Tools.AddCombo("ACC_ACCOUNTS", "Acc_Id", "Acc_Name_A", "ACC_ACCOUNTS", " (ACC_ID=0 OR ACC_MAIN_FLAG = 1) AND ACC_ID IN(SELECT ACC_MAIN_ID FROM ACC_ACCOUNTS WHERE ACC_MAIN_FLAG = 2 OR ACC_ID=0)"));

            svcFillComboEntityClient proxy = HitWcfFactory.Create<svcFillComboEntityClient>();
            proxy.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            proxy.FillComboEntityAsync(list);

        }

        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                // Remaps ids: an ACC_ACCOUNTS item whose id, as text, equals the nameA of a
                // GEN_ACCOUNTS_GUIDES item takes that item's id. For example, an account with id
                // 15 and a guide item with nameA "15" and id 3 gives the account the id 3. With no
                // guide items, nothing changes.
                foreach (ComboEntity bill in listCombos)
                    foreach (ComboEntity relBill in listCombos)
                        if (bill.id.ToString().Equals(relBill.nameA) && bill.tableName.Equals("ACC_ACCOUNTS") && relBill.tableName.Equals("GEN_ACCOUNTS_GUIDES"))
                            bill.id = relBill.id;

                // All four account combos share one item list; each panel picks its own debit and
                // credit from it.
                Tools.PrepareCombo(cmbAccGoldDebit, listCombos, "ACC_ACCOUNTS");
                Tools.PrepareCombo(cmbAccGoldCredit, listCombos, "ACC_ACCOUNTS");
                Tools.PrepareCombo(cmbAccCashDebit, listCombos, "ACC_ACCOUNTS");
                Tools.PrepareCombo(cmbAccCashCredit, listCombos, "ACC_ACCOUNTS");

                // Two fixed options for how a setting is computed, with id 1 and id 2. Both panels
                // bind the same list, and add handlers fall back to id 1 when nothing is chosen.
                ObservableCollection<ComboEntity> vList = new ObservableCollection<ComboEntity>();

                ComboEntity vEntity = new ComboEntity();
                vEntity.id = 1;
                vEntity.nameA = "مجموع مدين مجموع دائن";
                vList.Add(vEntity);

                vEntity = new ComboEntity();
                vEntity.id = 2;
                vEntity.nameA = "رصيد مدين أو رصيد دائن";
                vList.Add(vEntity);

                cmbGoldDebitCredit.ItemsSource = vList;
                cmbGoldDebitCredit.SelectedValuePath = "id";
                cmbGoldDebitCredit.DisplayMemberPath = "nameA";

                cmbCashDebitCredit.ItemsSource = vList;
                cmbCashDebitCredit.SelectedValuePath = "id";
                cmbCashDebitCredit.DisplayMemberPath = "nameA";


            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs from finally, so the account list still loads even if filling the combos
                // threw.
                LoadAccounts();
            }
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Controls stay hidden (opacity 0 from the constructor) until language and
                // permission settings are applied, so the user never sees the raw layout.
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                LayoutRoot.Opacity = 1;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Next step of the startup chain: combos, then accounts, then the settings list.
                GetComboes();

            }
        }

        private void LoadListGoldBudgetSettings()
        {
            svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
            proxy.ListGoldBudgetSettingsCompleted += new EventHandler<ListGoldBudgetSettingsCompletedEventArgs>(ListGoldBudgetSettings_Completed);
            // Loads every saved setting. Its handler turns the busy indicator off and rebinds both
            // grids, so every save and delete calls this to refresh.
            proxy.ListGoldBudgetSettingsAsync("","");
        }

        void ListGoldBudgetSettings_Completed(object sender, ListGoldBudgetSettingsCompletedEventArgs e)
        {
            try
            {
                _ListGoldBudgetSettings = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
                LoadDgs();
            }
        }

        private void LoadAccounts()
        {
            // Account list used by GetAccAccount lookups. It uses the same main-account filter as
            // the combos, and ACC_ID 0 is always included.
            svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
            proxy.ListAccAccountsCompleted += new EventHandler<ListAccAccountsCompletedEventArgs>(ListAccAccounts_Completed);
            proxy.ListAccAccountsAsync(" ACC_ID = 0 or" +
                                "(ACC_MAIN_FLAG = 1 AND ACC_ID IN(SELECT ACC_MAIN_ID FROM ACC_ACCOUNTS WHERE ACC_MAIN_FLAG = 2 ))", "");
        }
        void ListAccAccounts_Completed(object sender, ListAccAccountsCompletedEventArgs e)
        {
            try
            {
                _ListAccAccounts = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Settings load only after accounts, which puts the settings list last in the
                // startup chain.
                LoadListGoldBudgetSettings();
            }
        }

        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #region Events
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Needs a date. The date goes out as eight digits (year, month, day), with the price text
        /// and 0 as its fallback. Results bind to dg1 only.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            if (dtpBudgetDate.SelectedDate == null)
            {
                MessageBoxPopUp.Show(HITMessages.SomeFieldsMustBeEntered);
                return;
            }
            MybusyIndicator.IsBusy = true;

            svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
            proxy.ListGoldBudgetsCompleted += new EventHandler<ListGoldBudgetsCompletedEventArgs>(ListGoldBudgets_Completed);
            proxy.ListGoldBudgetsAsync(dtpBudgetDate.SelectedDate.Value.ToString("yyyyMMdd"), txtPrice.Text.Nvl("0"));

        }

        void ListGoldBudgets_Completed(object sender, ListGoldBudgetsCompletedEventArgs e)
        {
            try
            {
                _ListGoldBudgets = e.Result;
                dg1.ItemsSource = _ListGoldBudgets;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Saves the gold panel as one setting. At least one of the debit and credit accounts must
        /// be chosen, and a side left empty is stored as null.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Defaults the debit/credit option to id 1 before checking anything else, so a save
            // never goes out without an option.
            if (cmbGoldDebitCredit.SelectedValue.Nvl(0) == 0)
                cmbGoldDebitCredit.SelectedValue = 1;

            if (cmbAccGoldDebit.SelectedValue.Nvl(0) == 0 && cmbAccGoldCredit.SelectedValue.Nvl(0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.SomeFieldsMustBeEntered);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            GoldBudgetSettings vGoldBudgetSetting = new GoldBudgetSettings();
            if (cmbAccGoldDebit.SelectedValue.Nvl(0m) == 0)
            {
                vGoldBudgetSetting.Acc_Id_Debit = null;
            }
            else
            {
                vGoldBudgetSetting.Acc_Id_Debit = cmbAccGoldDebit.SelectedValue.Nvl(0m);
                GetAccAccount(vGoldBudgetSetting.Acc_Id_Debit);

            }

            if (cmbAccGoldCredit.SelectedValue.Nvl(0m) == 0)
            {
                vGoldBudgetSetting.Acc_Id_Credit = null;
            }
            else
            {
                vGoldBudgetSetting.Acc_Id_Credit = cmbAccGoldCredit.SelectedValue.Nvl(0m);
                GetAccAccount(vGoldBudgetSetting.Acc_Id_Credit);
            }

            try
            {
                

                // Update or insert: if _Gold_Set_Id names an existing gold row it is kept, so the
                // save updates that row. Otherwise null is sent, which makes a new row. A cash row
                // opened for edit and then saved from the gold panel fails the GOLD check and is
                // added as new.
                vGoldBudgetSetting.Gold_Set_Id = _ListGoldBudgetSettings.Any(x => x.Gold_Set_Id == _Gold_Set_Id && x.Gold_Cash_Flag == GOLD) ? _Gold_Set_Id : null;
                vGoldBudgetSetting.Debit_Credit_Flag = cmbGoldDebitCredit.SelectedValue.Nvl(0);
                // The option's display text is stored with the setting along with its id.
                if (cmbGoldDebitCredit.SelectedItem != null)
                    vGoldBudgetSetting.Debit_Credit_Name = ((ComboEntity)cmbGoldDebitCredit.SelectedItem).nameA.Nvl("");
                vGoldBudgetSetting.Gold_Cash_Flag = GOLD;

                svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
                proxy.saveBudgetSettingCompleted += new EventHandler<saveBudgetSettingCompletedEventArgs>(saveBudgetSetting_Gold_Completed);
                proxy.saveBudgetSettingAsync(vGoldBudgetSetting);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when any loaded setting, of either kind, already uses the chosen gold debit account
        /// on its debit side or the chosen gold credit account on its credit side. A side with
        /// nothing chosen (0) never matches.
        /// </summary>
        private bool RepeatBudgetGold()
        {
            foreach (GoldBudgetSettings gold in _ListGoldBudgetSettings)
            {
                if ((gold.Acc_Id_Debit.Nvl(0) == cmbAccGoldDebit.SelectedValue.Nvl(0) && (decimal)cmbAccGoldDebit.SelectedValue.Nvl(0) != 0)
                    || (gold.Acc_Id_Credit.Nvl(0) == cmbAccGoldCredit.SelectedValue.Nvl(0) && (decimal)cmbAccGoldCredit.SelectedValue.Nvl(0) != 0))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same check as RepeatBudgetGold, using the cash panel's account combos.
        /// </summary>
        private bool RepeatBudgetCash()
        {
            foreach (GoldBudgetSettings cash in _ListGoldBudgetSettings)
            {
                if ((cash.Acc_Id_Debit.Nvl(0) == cmbAccCashDebit.SelectedValue.Nvl(0) && (decimal)cmbAccCashDebit.SelectedValue.Nvl(0) != 0)
                    || (cash.Acc_Id_Credit.Nvl(0) == cmbAccCashCredit.SelectedValue.Nvl(0) && (decimal)cmbAccCashCredit.SelectedValue.Nvl(0) != 0))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Linear search of _ListAccAccounts by id. Returns null when no account matches, including
        /// when the id is null.
        /// </summary>
        private AccAccounts GetAccAccount(decimal? vId)
        {
            foreach (AccAccounts acc in _ListAccAccounts)
            {
                if (acc.Acc_Id == vId)
                    return acc;
            }
            return null;
        }

        /// <summary>
        /// A result of 0 means the save failed: the form keeps its values so the user can retry. On
        /// success the list reloads and the gold form resets.
        /// </summary>
        void saveBudgetSetting_Gold_Completed(object sender, saveBudgetSettingCompletedEventArgs e)
        {
            try
            {

                if (e.Result == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.SaveError);
                    return;
                }
                MybusyIndicator.IsBusy = true;
                LoadListGoldBudgetSettings();
                ClearBudgetSettingGold();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Cash counterpart of the gold save handler: 0 means failure, and success reloads the list
        /// and clears only the cash form.
        /// </summary>
        void saveBudgetSetting_Cash_Completed(object sender, saveBudgetSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == 0)
                {
                    MessageBoxPopUp.Show(HITMessages.SaveError);
                    return;
                }
                MybusyIndicator.IsBusy = true;
                LoadListGoldBudgetSettings();
                ClearBudgetSettingCash();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        
        /// <summary>
        /// The grids bind LINQ queries that filter and sort when the grid reads them. A new
        /// settings list from a reload only reaches the grids because this rebinds them.
        /// </summary>
        private void LoadDgs()
        {
            try
            {
                // Load dg2
                dg2.ItemsSource = from x in _ListGoldBudgetSettings
                                  where x.Gold_Cash_Flag == GOLD
                             orderby x.Gold_Set_Id
                             select x;
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                // Load dg3
                dg3.ItemsSource = from x in _ListGoldBudgetSettings
                                  where x.Gold_Cash_Flag == CASH
                                  orderby x.Gold_Set_Id
                                  select x;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Resets the gold form. Clearing _Gold_Set_Id makes the next save from either panel a new
        /// row.
        /// </summary>
        private void ClearBudgetSettingGold()
        {
            cmbAccGoldDebit.SelectedIndex = -1;
            cmbAccGoldCredit.SelectedIndex = -1;
            cmbGoldDebitCredit.SelectedIndex = -1;
            _Gold_Set_Id = null;
        }

        /// <summary>
        /// Also clears the shared _Gold_Set_Id, which drops an edit started in the gold panel too.
        /// </summary>
        private void ClearBudgetSettingCash()
        {
            cmbAccCashDebit.SelectedIndex = -1;
            cmbAccCashCredit.SelectedIndex = -1;
            cmbCashDebitCredit.SelectedIndex = -1;
            _Gold_Set_Id = null;
        }
        
        /// <summary>
        /// Deletes the clicked gold row after OK is confirmed. The id comes from the button's
        /// DataContext, which is its grid row, and a null id is sent as 0.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    decimal vGold_Set_Id = ((GoldBudgetSettings)((FrameworkElement)sender).DataContext).Gold_Set_Id.Nvl(0m);
                    svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
                    proxy.deleteGoldBudgetSettingsCompleted += new EventHandler<deleteGoldBudgetSettingsCompletedEventArgs>(deleteGoldBudgetSettings_Gold_Completed);
                    proxy.deleteGoldBudgetSettingsAsync(vGold_Set_Id);
                }
            };
        }

        /// <summary>
        /// On success the settings list reloads, which rebinds both grids. On failure only a
        /// message shows.
        /// </summary>
        void deleteGoldBudgetSettings_Gold_Completed(object sender, deleteGoldBudgetSettingsCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MybusyIndicator.IsBusy = true;
                LoadListGoldBudgetSettings();
            }
            else
                MessageBoxPopUp.Show(HITMessages.Error_In_Deletting);
        }

        /// <summary>
        /// Cash version of btnAddRow2_Click: option 1 by default, at least one account required,
        /// and the row is stamped CASH.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            if (cmbCashDebitCredit.SelectedValue.Nvl(0) == 0)
                cmbCashDebitCredit.SelectedValue = 1;

            if (cmbAccCashDebit.SelectedValue.Nvl(0) == 0 && cmbAccCashCredit.SelectedValue.Nvl(0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.SomeFieldsMustBeEntered);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            GoldBudgetSettings vCashBudgetSetting = new GoldBudgetSettings();

            if (cmbAccCashDebit.SelectedValue.Nvl(0m) == 0)
            {
                vCashBudgetSetting.Acc_Id_Debit= null;
            }
            else
            {
                vCashBudgetSetting.Acc_Id_Debit = cmbAccCashDebit.SelectedValue.Nvl(0m);
                GetAccAccount(vCashBudgetSetting.Acc_Id_Debit);

            }

            if (cmbAccCashCredit.SelectedValue.Nvl(0m) == 0)
            {
                vCashBudgetSetting.Acc_Id_Credit = null;
            }
            else
            {
                vCashBudgetSetting.Acc_Id_Credit = cmbAccCashCredit.SelectedValue.Nvl(0m);
                GetAccAccount(vCashBudgetSetting.Acc_Id_Credit);
            }

            // Keeps _Gold_Set_Id only if it names an existing cash row, so an id left over from a
            // gold edit leads to an insert, not an update.
            vCashBudgetSetting.Gold_Set_Id = _ListGoldBudgetSettings.Any(x => x.Gold_Set_Id == _Gold_Set_Id && x.Gold_Cash_Flag == CASH) ? _Gold_Set_Id : null;
            vCashBudgetSetting.Debit_Credit_Flag = cmbCashDebitCredit.SelectedValue.Nvl(0);
            if (cmbCashDebitCredit.SelectedItem != null)
                vCashBudgetSetting.Debit_Credit_Name = ((ComboEntity)cmbCashDebitCredit.SelectedItem).nameA.Nvl("");

            svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
            vCashBudgetSetting.Gold_Cash_Flag = CASH;
            proxy.saveBudgetSettingCompleted += new EventHandler<saveBudgetSettingCompletedEventArgs>(saveBudgetSetting_Cash_Completed);
            proxy.saveBudgetSettingAsync(vCashBudgetSetting);


        }

        /// <summary>
        /// Cash counterpart of dg2btnDelDGRow_Click. It takes the id from the clicked dg3 row and
        /// reports through the cash delete handler.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    decimal vGold_Set_Id = ((GoldBudgetSettings)((FrameworkElement)sender).DataContext).Gold_Set_Id.Nvl(0m);
                    svcGoldInvoicesClient proxy = HitWcfFactory.Create<svcGoldInvoicesClient>();
                    proxy.deleteGoldBudgetSettingsCompleted += new EventHandler<deleteGoldBudgetSettingsCompletedEventArgs>(deleteGoldBudgetSettings_Cash_Completed);
                    proxy.deleteGoldBudgetSettingsAsync(vGold_Set_Id);
                }
            };
        }

        void deleteGoldBudgetSettings_Cash_Completed(object sender, deleteGoldBudgetSettingsCompletedEventArgs e)
        {
            if (e.Result == true)
            {
                MybusyIndicator.IsBusy = true;
                LoadListGoldBudgetSettings();
            }
            else
                MessageBoxPopUp.Show(HITMessages.Error_In_Deletting);
        }

        /// <summary>
        /// Loads a gold row into the form. Debit must be set before credit: setting debit fires
        /// cmbAccGoldDebit_SelectionChanged, which copies debit into credit, and the next line then
        /// puts back the row's own credit.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            GoldBudgetSettings vGoldBudgetSetting = (GoldBudgetSettings)((FrameworkElement)sender).DataContext;
            cmbAccGoldDebit.SelectedValue = vGoldBudgetSetting.Acc_Id_Debit;
            cmbAccGoldCredit.SelectedValue = vGoldBudgetSetting.Acc_Id_Credit;
            cmbGoldDebitCredit.SelectedValue = vGoldBudgetSetting.Debit_Credit_Flag.Nvl(0m);

            // Remembered so the next gold save updates this row instead of adding a new one.
            _Gold_Set_Id = vGoldBudgetSetting.Gold_Set_Id;
        }

        /// <summary>
        /// Cash edit. The same debit-before-credit order applies, because of
        /// cmbAccCashDebit_SelectionChanged.
        /// </summary>
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            GoldBudgetSettings vCashBudgetSetting = (GoldBudgetSettings)((FrameworkElement)sender).DataContext;
            cmbAccCashDebit.SelectedValue = vCashBudgetSetting.Acc_Id_Debit;
            cmbAccCashCredit.SelectedValue = vCashBudgetSetting.Acc_Id_Credit;
            cmbCashDebitCredit.SelectedValue = vCashBudgetSetting.Debit_Credit_Flag.Nvl(0m);

            _Gold_Set_Id = vCashBudgetSetting.Gold_Set_Id;
        }

        /// <summary>
        /// Only forgets the edited row id. The combos keep their values, so the next save adds them
        /// as a new row.
        /// </summary>
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            _Gold_Set_Id=null;
        }

        /// <summary>
        /// Picking a gold debit account also selects it as the credit account. The user can change
        /// credit afterwards, but picking debit again overwrites that choice.
        /// </summary>
        private void cmbAccGoldDebit_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cmbAccGoldCredit.SelectedValue = cmbAccGoldDebit.SelectedValue;
        }

        /// <summary>
        /// Same mirroring for the cash panel's debit and credit combos.
        /// </summary>
        private void cmbAccCashDebit_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            cmbAccCashCredit.SelectedValue = cmbAccCashDebit.SelectedValue;
        }
        #endregion

    }
}
