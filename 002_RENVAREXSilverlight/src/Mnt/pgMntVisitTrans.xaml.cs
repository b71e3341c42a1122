/*
 * Drives a Silverlight page for staged maintenance headers (MntMaintenanceMXc), detail and visit
 * rows (MntMaintenanceDXc) and staged accounts (AccAccountsXc), all fetched through the
 * maintenance and chart-of-accounts WCF services, and lets the user transfer, delete or match
 * them. The constructor fills the sales-man combo and starts LoadDataAllM, which awaits the
 * lookups and lists in order and then starts the dg4 and dg5 loaders. Every loader stores its
 * result in a field, and LoadDataGrids rebuilds all five grids from those fields, filtered by the
 * selected sales man. Row and bulk buttons ask for confirmation, call one service operation, and
 * reload the affected list when the answer is "OK". Account transfers gather rows in
 * ListAccXcToSave, ask the service which already exist, then either open pgAccExists so the user
 * can pick a match or save directly, with MybusyIndicator as the shared busy flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Entities.ACC;
using SilverFlow;
using System.Windows.Data;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntVisitTrans : Page
    {
        /// <summary>
        /// Mode number handed to pgAccExists through StartExistPage: the transfer-all button sets
        /// 1, the single-row transfer sets 2 and btnCheck_Click sets 3.
        /// </summary>
        private int _pgExistsMode = 1;

        #region Global Variables
        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> _ListAllMXc;
        /// <summary>
        /// Headers with ACC_ID&gt;0 and MODIFY_FLAG 1, shown in dg1. LoadDataAllM and LoadDataMdg1
        /// fill it, and TransAllMaint sends its sales-man-filtered subset.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> _ListMXc;
        /// <summary>
        /// Details with MODIFY_FLAG 1, shown in dg3. UpdateMntVisitDateList converts every row of
        /// it, not only the rows the sales-man filter shows.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> _ListDXc3;
        /// <summary>
        /// Headers with ACC_ID&gt;0 and MODIFY_FLAG 0 or null, shown in dg2 and reloaded by
        /// LoadDataMdg2.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceMXc> _ListMXc2;
        /// <summary>
        /// Details with MODIFY_FLAG 0 and no visit date, shown in dg4. DeleteAllDet sends this
        /// whole list regardless of the sales-man filter.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDXc> _ListDXc2;
        /// <summary>
        /// Staged accounts shown in dg5. The transfer, search, cancel and exist-page handlers
        /// change these row objects in place, so their edits show in the grid until the next
        /// LoadDataMdg5.
        /// </summary>
        ObservableCollection<AccAccountsXc> _ListAccXc5;
        /// <summary>
        /// Existing accounts with ACC_MAIN_FLAG=2, used as the name-matching pool in
        /// btnCheck_Click. LoadDataAllM replaces a null answer with an empty collection, so that
        /// loop can enumerate it.
        /// </summary>
        ObservableCollection<AccAccounts> _ListAllAccOld;

        ObservableCollection<InvSalesMan> listInvSalesMan;
        /// <summary>
        /// Source of cmbAccMain. Its selected id is written into Acc_Xc_Main_Id of the accounts
        /// being transferred or deleted.
        /// </summary>
        ObservableCollection<AccAccounts> ListAccountsMainDebit;
        /// <summary>
        /// Buffer shared by the transfer buttons, TestIfAccountFound, SaveAccounts, DeleteAcc and
        /// btnCheck_Click. Each caller clears and refills it, so it holds only the latest request.
        /// </summary>
        List<AccAccountsXc> ListAccXcToSave;
        /// <summary>
        /// Detail row built by ModifyVisitDate and sent to MaintenanceDUpdateFromDXcAsync.
        /// </summary>
        MntMaintenanceD _MntD;
        int _StartInput = 0;
        /// <summary>
        /// Set once in the constructor. Page_Loaded reads it, and any value other than 0 hides Tab1
        /// to Tab4.
        /// </summary>
        int _Mode;
        // MODE=0 Normal To select From Refrresh Tab1
        // MODE=1 Select From Update Tab5

        #endregion
        #region Constructor
        public pgMntVisitTrans(int vMode)
        {
            _Mode = vMode;
            InitializeComponent();
            // The busy indicator is on from the start. LoadDataAllM clears it after the header
            // lists have been requested.
            MybusyIndicator.IsBusy = true;
            // MakeConverter looks up columns that the XAML creates, so it must run after
            // InitializeComponent.
            MakeConverter();
            // Not awaited, so the combo may fill before or after the lists arrive. LoadDataGrids
            // copes with a null SelectedValue by selecting index 0.
            GetComboes();

            // Async void, so the constructor returns before any data arrives.
            LoadDataAllM();
        }

        private void GetComboes()
        {
            // Requests rows of INV_SALES_MAN, with SALES_MAN_ID as the value and SALES_MAN_NAME_A
            // as the text.
            ComboEntityParameter EntParm1 = Tools.AddCombo("INV_SALES_MAN", "SALES_MAN_ID", "SALES_MAN_NAME_A");
            svcFillComboEntityClient ClsCboMntmaintenanceD0 = HitWcfFactory.Create<svcFillComboEntityClient>();
            // The handler is attached before the async call starts, so the completion cannot be
            // missed.
            ClsCboMntmaintenanceD0.FillComboEntity1Completed += new EventHandler<FillComboEntity1CompletedEventArgs>(FillComboEntity1Completed);
            ClsCboMntmaintenanceD0.FillComboEntity1Async(EntParm1);
        }

        void FillComboEntity1Completed(object sender, FillComboEntity1CompletedEventArgs e)
        {
            // When no sales men come back, the combo is left unfilled.
            if (e.Result.Count() == 0)
            {
                return;
            }
            try
            {
                ObservableCollection<ComboEntity> Lst = e.Result as ObservableCollection<ComboEntity>;

                try
                {
                    // Replaces the display text of the first INV_SALES_MAN entry with a fixed
                    // label; that entry is then selected at index 0. The empty catch absorbs the
                    // exception First throws when no entry carries that table name.
                    Lst.Where(x => x.tableName.Equals("INV_SALES_MAN")).First().nameA = "الجميع";
                }
                catch { }

                Tools.PrepareCombo(cmbSalesId, Lst, "INV_SALES_MAN");
                // Changing the index raises cmbSalesId_SelectionChanged, which re-filters the
                // grids with this selection.
                cmbSalesId.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Visit and Get All Interface Data

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The delete-all-accounts button starts hidden in both modes.
            btnDeleteAllAcc.Visibility = Visibility.Collapsed;
            // In any mode other than 0, only Tab5 (the dg5 account grid) stays visible, and focus
            // goes to the check button.
            if (_Mode != 0)
            {
                Tab1.Visibility = Visibility.Collapsed;
                Tab2.Visibility = Visibility.Collapsed;
                Tab3.Visibility = Visibility.Collapsed;
                Tab4.Visibility = Visibility.Collapsed;
                tabControl1.SelectedItem = Tab5;
                Tab5.Focus();
                btnCheck.Focus();
            }
        }

        /// <summary>
        /// Asks the service to delete unused staged maintenance data, clears the busy flag, then
        /// reloads everything through LoadDataAllM whatever string the service returned.
        /// </summary>
        private async void DeleteUnUsedDataFromMnt()
        {

            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<string>(ClsMaint.BeginDeleteUnUsedDataFromMnt, ClsMaint.EndDeleteUnUsedDataFromMnt, null);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
            LoadDataAllM();
        }

        /// <summary>
        /// Runs its service calls one after another, in this order: debit main accounts into
        /// cmbAccMain, the old-account pool, _ListMXc, _ListDXc3, then _ListMXc2. The finally then
        /// starts LoadDataDdg4 and LoadDataMdg5. Both are async void, so they continue on their
        /// own, and the LoadDataGrids at the end renders whatever _ListDXc2 and _ListAccXc5 hold at
        /// that moment. The two loaders update their grids again when their own answers arrive.
        /// </summary>
        private async void LoadDataAllM()
        {
            // One channel per service, reused for every await in this method.
            svcMaintenance ClsMaint2 = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            svcChartOfAccounts ClsChat = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
            try
            {
                ListAccountsMainDebit = await Task.Factory.FromAsync<ObservableCollection<AccAccounts>>(ClsChat.BeginGetlistAccountsMainDebit, ClsChat.EndGetlistAccountsMainDebit, null);
            }
            catch (Exception)
            {
                throw;
            }
            // A null answer stops the whole load after showing a message, so none of the later
            // lists are fetched.
            if (ListAccountsMainDebit == null)
            {
                MessageBoxPopUp.Show(" حسابات الذمم غير معرفة");
                return;
            }
            List<ComboEntity> ListEntity = new List<ComboEntity>();
            foreach (AccAccounts ItemAc in ListAccountsMainDebit)
            {
                // Nvl maps a null Acc_Id to 0. The items are id/nameA pairs, so
                // cmbAccMain.SelectedValue is the decimal account id.
                ComboEntity NewEntity = new ComboEntity { id = ToolsShare.Nvl(ItemAc.Acc_Id, 0m), nameA = ItemAc.Acc_Name_A };
                ListEntity.Add(NewEntity);
            }
            cmbAccMain.ItemsSource = ListEntity;
            cmbAccMain.SelectedValuePath = "id";
            cmbAccMain.DisplayMemberPath = "nameA";
            // The first debit account is preselected. Its id is later stamped into transferred
            // accounts and used in SearchAcc's condition.
            cmbAccMain.SelectedIndex = 0;

            try
            {
                // The single string argument "ACC_MAIN_FLAG=2" is the condition the service
                // applies to select the old accounts.
                _ListAllAccOld = await Task.Factory.FromAsync<string, ObservableCollection<AccAccounts>>(ClsChat.BeginGetListAllAccOld, ClsChat.EndGetListAllAccOld, "ACC_MAIN_FLAG=2", null);
            }
            catch (Exception)
            {
                throw;
            }
            if (_ListAllAccOld == null)
            {
                _ListAllAccOld = new ObservableCollection<AccAccounts>();
            }

            Dictionary<string, string> ConFilters = new Dictionary<string, string>();
            // The "WHERE" entry carries a SQL condition for the service. _ListMXc takes headers
            // with an account (ACC_ID>0) whose MODIFY_FLAG is 1, and _ListMXc2 below takes the
            // same with flag 0 or null.
            ConFilters.Add("WHERE", "ACC_ID>0 AND  ISNULL(MODIFY_FLAG,0)=1 ");
            try
            {
                _ListMXc = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceMXc>>(ClsMaint2.BeginGetListMntMaintenanceMXc, ClsMaint2.EndGetListMntMaintenanceMXc, ConFilters, null);
            }
            catch (Exception)
            {
                throw;
            }

            // A new dictionary for each call, because calling Add with the key "WHERE" on the
            // previous one would throw for the duplicate key.
            ConFilters = new Dictionary<string, string>();
            ConFilters.Add("WHERE", " ISNULL(MODIFY_FLAG,0)=1 ");
            try
            {
                _ListDXc3 = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceDXc>>(ClsMaint2.BeginGetListMntMaintenanceDXc, ClsMaint2.EndGetListMntMaintenanceDXc, ConFilters, null);
            }
            catch (Exception)
            {
                throw;
            }

            ConFilters = new Dictionary<string, string>();
            ConFilters.Add("WHERE", "ACC_ID>0 AND  ISNULL(MODIFY_FLAG,0)=0 ");
            try
            {

                _ListMXc2 = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceMXc>>(ClsMaint2.BeginGetListMntMaintenanceMXc, ClsMaint2.EndGetListMntMaintenanceMXc, ConFilters, null);

            }
            catch (Exception ex)
            {
                dg2.ItemsSource = null;
                MessageBoxPopUp.Show(ex.Message);
            }
            finally
            {
                LoadDataDdg4();

                LoadDataMdg5();
                MybusyIndicator.IsBusy = false;
            }
            // Filters and shows the lists loaded so far.
            LoadDataGrids();
        }

        /// <summary>
        /// Reloads _ListDXc3 with the same MODIFY_FLAG=1 condition as LoadDataAllM, then re-filters
        /// every grid.
        /// </summary>
        private async void LoadDataDdg3()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                Dictionary<string, string> ConFilters = new Dictionary<string, string>();
                ConFilters.Add("WHERE", " ISNULL(MODIFY_FLAG,0)=1 ");
                _ListDXc3 = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceDXc>>(ClsMaint.BeginGetListMntMaintenanceDXc, ClsMaint.EndGetListMntMaintenanceDXc, ConFilters, null);
                LoadDataGrids();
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
        /// Reloads _ListDXc2. LEN(ISNULL(MNT_D_VISIT_DATE,''))=0 treats a null and an empty visit
        /// date alike. Failures are shown and dg4 is emptied instead of being rethrown.
        /// </summary>
        private async void LoadDataDdg4()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                Dictionary<string, string> ConFilters = new Dictionary<string, string>();
                ConFilters.Add("WHERE", " ISNULL(MODIFY_FLAG,0)=0 AND LEN(ISNULL(MNT_D_VISIT_DATE,''))=0");
                _ListDXc2 = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceDXc>>(ClsMaint.BeginGetListMntMaintenanceDXc, ClsMaint.EndGetListMntMaintenanceDXc, ConFilters, null);
                LoadDataGrids();
            }
            catch (Exception ex)
            {
                dg4.ItemsSource = null;
                MessageBoxPopUp.Show(ex.Message);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        /// <summary>
        /// Every grid gets a lazy Where over its cached list. The lambda reads
        /// cmbSalesId.SelectedValue each time the grid enumerates it. If Nvl turns the selection
        /// into 0 (null or the 0 entry), each row is compared with its own Sales_Man_Id and kept.
        /// With selection 5, only rows whose Sales_Man_Id is 5 remain. The grids show these
        /// projections, not the ObservableCollections themselves.
        /// </summary>
        void LoadDataGrids()
        {
            // Returns while the combo field is not yet assigned.
            if (cmbSalesId == null)
            {
                return;
            }
            // Selecting index 0 can raise SelectionChanged and re-enter this method before the
            // outer call continues.
            if (cmbSalesId.SelectedValue == null)
            {
                cmbSalesId.SelectedIndex = 0;
            }
            // Each grid has its own try, so a failure filtering one list still lets the other
            // grids fill.
            try
            {
                if (_ListMXc != null)
                {
                    dg1.ItemsSource = _ListMXc.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))); ;
                }
                else
                {
                    dg1.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                dg1.ItemsSource = null;
 
            }

            try
            {
                if (_ListMXc2 != null)
                {
                    dg2.ItemsSource = _ListMXc2.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))); ;
                }
                else
                {
                    dg2.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                dg2.ItemsSource = null;
            }
            
            
             
            try
            {
                if (_ListDXc3 != null)
                {
                    dg3.ItemsSource = _ListDXc3.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))); ;
                }
                else
                {
                    dg3.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                dg3.ItemsSource = null;
            }

            try
            {
                if (_ListDXc2 != null)
                {
                    dg4.ItemsSource = _ListDXc2.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))); ;
                }
                else
                {
                    dg4.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                dg4.ItemsSource = null;
            }


            
             
            // The dg5 staged-account grid, filtered by sales man like the others.
            try
            {
                if (_ListAccXc5 != null)
                {
                    dg5.ItemsSource = _ListAccXc5.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))); ;
                }
                else
                {
                    dg5.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                dg4.ItemsSource = null;
            }

        }

        /// <summary>
        /// Re-filters all five grids from the cached lists; no service call is made.
        /// </summary>
        private void cmbSalesId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadDataGrids();
        }

        /// <summary>
        /// Full reload of every list, the same as at construction.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            LoadDataAllM();
        }
        #endregion
        #region Delete Row At Grid Context
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row of the clicked button is the row the lines below read, whichever row was selected.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // Show returns at once. The delete runs only from the Closed handler, and only when
            // the user confirmed.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteMaintXc();
                }
            };

        }
        /// <summary>
        /// Deletes dg1's selected header. The service receives FeeDXc, a new object passed to
        /// Tools.CopyEntity along with the selected row, rather than the grid item itself.
        /// </summary>
        private async void DeleteMaintXc()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                MntMaintenanceMXc FeeDXc = new MntMaintenanceMXc();
                MntMaintenanceMXc SelItem = (MntMaintenanceMXc)dg1.SelectedItem;
                Tools.CopyEntity<MntMaintenanceMXc>(FeeDXc, SelItem);
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<MntMaintenanceMXc, string>(ClsMaint.BeginDeleteMntMaintenanceMXc, ClsMaint.EndDeleteMntMaintenanceMXc, FeeDXc, null);
                // "OK" is the success answer. Any other string is shown as the message and the
                // list is not reloaded.
                if (Result.Equals("OK"))
                {
                    // Only _ListMXc is fetched again. LoadDataMdg1 then re-filters every grid.
                    LoadDataMdg1();
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false ;
            }
        }

        /// <summary>
        /// Event-style completion for the single header delete, with the same "OK" check and reload
        /// as DeleteMaintXc.
        /// </summary>
        private void DeleteMntMaintenanceMXc_Completed(object sender, DeleteMntMaintenanceMXcCompletedEventArgs e)
        {
            if (e.Result.Equals("OK"))
            {
                LoadDataMdg1();
            }
            else
            {
                MessageBoxPopUp.Show(e.Result);
            }
        }
        /// <summary>
        /// Reloads _ListMXc with the same condition LoadDataAllM uses (ACC_ID&gt;0, MODIFY_FLAG 1),
        /// then re-filters the grids.
        /// </summary>
        private async void LoadDataMdg1()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            Dictionary<string, string> ConFilters = new Dictionary<string, string>();
            ConFilters.Add("WHERE", "ACC_ID>0 AND  ISNULL(MODIFY_FLAG,0)=1 ");
            svcMaintenance ClsMaint2 = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            try
            {
                _ListMXc = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceMXc>>(ClsMaint2.BeginGetListMntMaintenanceMXc, ClsMaint2.EndGetListMntMaintenanceMXc, ConFilters, null);
                LoadDataGrids();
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
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selects the row of the clicked button so DeleteDet reads that row.
            dg3.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteDet();
                }
            };
        }

        /// <summary>
        /// Deletes dg3's selected detail through DeleteMntMaintenanceDXc. On "OK" it reloads
        /// _ListDXc3 through LoadDataDdg3.
        /// </summary>
        private async void DeleteDet()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                MntMaintenanceDXc FeeDXc = new MntMaintenanceDXc();
                MntMaintenanceDXc SelItem = (MntMaintenanceDXc)dg3.SelectedItem;
                Tools.CopyEntity<MntMaintenanceDXc>(FeeDXc, SelItem);
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<MntMaintenanceDXc, string>(ClsMaint.BeginDeleteMntMaintenanceDXc, ClsMaint.EndDeleteMntMaintenanceDXc, FeeDXc, null);
                if (Result.Equals("OK"))
                {
                    LoadDataDdg3();
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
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
        /// Event-style completion for the detail delete; it mirrors the check and reload in
        /// DeleteDet.
        /// </summary>
        private void DeleteMntMaintenanceDXc_Completed(object sender, DeleteMntMaintenanceDXcCompletedEventArgs e)
        {
            if (e.Result.Equals("OK"))
            {
                LoadDataDdg3();
            }
            else
            {
                MessageBoxPopUp.Show(e.Result);
            }
        }
        #endregion

        #region Transfer Row StartDate At Grid Context

        /// <summary>
        /// Unlike the delete buttons, this one does not set dg1.SelectedItem, so TransMaint acts on
        /// whichever dg1 row is selected when the user confirms.
        /// </summary>
        private void dg1btnTransDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.AreYouSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    TransMaint();
                }
            };
        }


        /// <summary>
        /// Wraps the selected header in a one-item list and sends it to the same
        /// UpdateMntMaintenanceMAll operation the transfer-all button uses. On "OK" it reloads
        /// _ListMXc.
        /// </summary>
        private async void TransMaint()
        {

            try
            {
                MntMaintenanceMXc MntMXc = new MntMaintenanceMXc();
                MntMaintenanceMXc SelItem = (MntMaintenanceMXc)dg1.SelectedItem;
                Tools.CopyEntity<MntMaintenanceMXc>(MntMXc, SelItem);
                MybusyIndicator.IsBusy = true;

                ObservableCollection<MntMaintenanceMXc> ListMXc = new ObservableCollection<MntMaintenanceMXc>();
                ListMXc.Add(MntMXc);
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

                string Result = await Task.Factory.FromAsync<ObservableCollection<MntMaintenanceMXc>, string>(ClsMaint.BeginUpdateMntMaintenanceMAll, ClsMaint.EndUpdateMntMaintenanceMAll, ListMXc, null);
                if (Result.Equals("OK"))
                {
                    LoadDataMdg1();
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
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
        #endregion


        #region  Dg3 EndDate Converter
        /// <summary>
        /// Replaces the XAML bindings of the date columns. A Binding with no Path passes the whole
        /// row object to the converter, and ConverterParameter names the property to format. Conv
        /// serves the MXc columns of dg1 and dg2, and Conv2 the DXc columns of dg3 and dg4.
        /// </summary>
        private void MakeConverter()
        {
            DateConverter<MntMaintenanceMXc> Conv = new DateConverter<MntMaintenanceMXc>();
            // Each column field is reassigned to the column found by name in its grid before its
            // Binding is replaced.
            dg1txtMntPay_Date = Tools.GetColFromColName(dg1, "dg1txtMntPay_Date") as DataGridTextColumn;
            dg1txtMntPay_Date.Binding = new Binding() { Converter = Conv, ConverterParameter = "Mnt_Pay_Date", Mode = BindingMode.OneWay };
            dg1txtMntInstallDate = Tools.GetColFromColName(dg1, "dg1txtMntInstallDate") as DataGridTextColumn;
            dg1txtMntInstallDate.Binding = new Binding() { Converter = Conv, ConverterParameter = "Mnt_Install_Date", Mode = BindingMode.OneWay };

            dg2txtMntPay_Date = Tools.GetColFromColName(dg2, "dg2txtMntPay_Date") as DataGridTextColumn;
            dg2txtMntPay_Date.Binding = new Binding() { Converter = Conv, ConverterParameter = "Mnt_Pay_Date", Mode = BindingMode.OneWay };
            dg2txtMntInstallDate = Tools.GetColFromColName(dg2, "dg2txtMntInstallDate") as DataGridTextColumn;
            dg2txtMntInstallDate.Binding = new Binding() { Converter = Conv, ConverterParameter = "Mnt_Install_Date", Mode = BindingMode.OneWay };

            DateConverter<MntMaintenanceDXc> Conv2 = new DateConverter<MntMaintenanceDXc>();
            dg3txtMntDDate = Tools.GetColFromColName(dg3, "dg3txtMntDDate") as DataGridTextColumn;
            dg3txtMntDDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Date", Mode = BindingMode.OneWay };
            dg3txtMntDVisitDate = Tools.GetColFromColName(dg3, "dg3txtMntDVisitDate") as DataGridTextColumn;
            dg3txtMntDVisitDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Visit_Date", Mode = BindingMode.OneWay };
            dg3txtMntDNextPayDate = Tools.GetColFromColName(dg3, "dg3txtMntDNextPayDate") as DataGridTextColumn;
            dg3txtMntDNextPayDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Next_Pay_Date", Mode = BindingMode.OneWay };

            dg4txtMntDDate = Tools.GetColFromColName(dg4, "dg4txtMntDDate") as DataGridTextColumn;
            dg4txtMntDDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Date", Mode = BindingMode.OneWay };
            dg4txtMntDVisitDate = Tools.GetColFromColName(dg4, "dg4txtMntDVisitDate") as DataGridTextColumn;
            dg4txtMntDVisitDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Visit_Date", Mode = BindingMode.OneWay };
            dg4txtMntDNextPayDate = Tools.GetColFromColName(dg4, "dg4txtMntDNextPayDate") as DataGridTextColumn;
            dg4txtMntDNextPayDate.Binding = new Binding() { Converter = Conv2, ConverterParameter = "Mnt_D_Next_Pay_Date", Mode = BindingMode.OneWay };



        }
        /// <summary>
        /// Like the dg1 transfer button, it leaves dg3's current selection in place, and
        /// ModifyVisitDate uses that selection.
        /// </summary>
        private void dg3btnTransDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.AreYouSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    ModifyVisitDate();
                }
            };
        }

        /// <summary>
        /// Turns the selected DXc row into an MntMaintenanceD, through CopyEntity and then
        /// Tools.FillSharedProperty. It keeps the result in _MntD and sends it with the mode string
        /// "Payment". This call uses the generated client and its Completed event, with both
        /// binding timeouts raised to ten minutes first.
        /// </summary>
        private void ModifyVisitDate()
        {
            MntMaintenanceDXc MntD = new MntMaintenanceDXc();
            MntMaintenanceDXc SelItem = (MntMaintenanceDXc)dg3.SelectedItem;
            Tools.CopyEntity<MntMaintenanceDXc>(MntD, SelItem);
            _MntD = new MntMaintenanceD();
            Tools.FillSharedProperty<MntMaintenanceD, MntMaintenanceDXc>(_MntD, MntD);
            MybusyIndicator.IsBusy = true;
            svcMaintenanceClient ClsMaint = HitWcfFactory.Create<svcMaintenanceClient>();
            ClsMaint.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
            ClsMaint.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            // BusyContent is set to the updating text here and is not set back anywhere in this
            // class.
            MybusyIndicator.BusyContent = HITMessages.UpdateingInProcess;
            MybusyIndicator.IsBusy = true;
            ClsMaint.MaintenanceDUpdateFromDXcCompleted += new EventHandler<MaintenanceDUpdateFromDXcCompletedEventArgs>(MaintenanceDUpdateFromDXc_Completed);
            ClsMaint.MaintenanceDUpdateFromDXcAsync(_MntD, "Payment");
        }

        /// <summary>
        /// A non-null result is put into dg3 at once, without the sales-man filter. The finally
        /// then starts LoadDataDdg3, which replaces it with the filtered reload and clears the busy
        /// flag when that fetch ends.
        /// </summary>
        private void MaintenanceDUpdateFromDXc_Completed(object sender, MaintenanceDUpdateFromDXcCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    dg3.ItemsSource = e.Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadDataDdg3();
            }
        }
        #endregion


        #region  Dg1 Context Trasfer All bt.Name="Dg1"
        /// <summary>
        /// Confirms, then transfers every dg1 header visible under the current sales-man filter.
        /// </summary>
        private void btnTransAllM_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.AreYouSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    TransAllMaint();
                }
            };
        }
        /// <summary>
        /// Builds the same sales-man filter as LoadDataGrids over _ListMXc and sends the matching
        /// rows in one call. On "OK" dg1 is emptied, but _ListMXc is not fetched again, so a later
        /// re-filter shows the cached rows.
        /// </summary>
        private async void TransAllMaint()
        {
            try
            {
                MybusyIndicator.IsBusy = true;
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<ObservableCollection<MntMaintenanceMXc>, string>(ClsMaint.BeginUpdateMntMaintenanceMAll, ClsMaint.EndUpdateMntMaintenanceMAll, Tools.ToObservableCollection<MntMaintenanceMXc>(_ListMXc.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))).ToList()), null);
                if (Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show("OK");
                    dg1.ItemsSource = null;
                }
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
        #endregion

        #region Dg3 Context Trasfer All bt.Name="Dg3"

        /// <summary>
        /// The dg3 transfer-all button runs UpdateMntVisitDateList, not TransDetAll.
        /// </summary>
        private void btnTransAllD_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.AreYouSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    UpdateMntVisitDateList();
                }
            };
        }

        /// <summary>
        /// Sends the whole _ListDXc3 to UpdateMntMaintenanceDAll. Only a non-"OK" answer is shown,
        /// and no list is reloaded.
        /// </summary>
        private async void TransDetAll()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

                string Result = await Task.Factory.FromAsync<ObservableCollection<MntMaintenanceDXc>, string>(ClsMaint.BeginUpdateMntMaintenanceDAll, ClsMaint.EndUpdateMntMaintenanceDAll, _ListDXc3, null);
                if (!Result.Equals("OK"))
                {
                   MessageBoxPopUp.Show( Result);
                   
                    
                }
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
        /// Converts every row of _ListDXc3, regardless of the sales-man filter, into an
        /// MntMaintenanceD through FillSharedProperty. It sends the batch with mode "Payment" and
        /// raises both timeouts to thirty minutes for the larger call.
        /// </summary>
        private void UpdateMntVisitDateList()
        {
            var _MntDXcs = new List<MntMaintenanceD>();
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            foreach (var MntDXc in _ListDXc3)
            {
                MntMaintenanceD MntD = new MntMaintenanceD();
                Tools.FillSharedProperty<MntMaintenanceD, MntMaintenanceDXc>(MntD, MntDXc);
                _MntDXcs.Add(MntD);
            }
            svcMaintenanceClient ClsMaint = HitWcfFactory.Create<svcMaintenanceClient>();
            ClsMaint.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            ClsMaint.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            ClsMaint.MaintenanceDUpdateFromDXcListCompleted += new EventHandler<MaintenanceDUpdateFromDXcListCompletedEventArgs>(MaintenanceDUpdateFromDXcList_Completed);
            ClsMaint.MaintenanceDUpdateFromDXcListAsync(Tools.ToObservableCollection<MntMaintenanceD>(_MntDXcs), "Payment");
        }

        /// <summary>
        /// dg3 gets the returned list without the sales-man filter. _ListDXc3 is not reloaded, so
        /// changing the sales man afterwards shows the cached rows again.
        /// </summary>
        private void MaintenanceDUpdateFromDXcList_Completed(object sender, MaintenanceDUpdateFromDXcListCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    dg3.ItemsSource = e.Result;
                }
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



        #endregion

        #region  Dg4 Context Delete All bt.Name="btnDeleteAllD"
        /// <summary>
        /// Confirms, then deletes every detail row held for dg4.
        /// </summary>
        private void btnDeleteAllD_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteAllDet();
                }
            };
        }
        #endregion

        #region Dg2 Context Delete All bt.Name="btnDeleteAllM"
        /// <summary>
        /// Sends the rows of _ListMXc2 that pass the current sales-man filter to the bulk header
        /// delete. Only an "OK" answer produces a message; dg2 is then emptied without a reload.
        /// </summary>
        private async void DeleteAllMaint()
        {

            try
            {
                MybusyIndicator.IsBusy = true;
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<ObservableCollection<MntMaintenanceMXc>, string>(ClsMaint.BeginDeleteMntMaintenanceMXcAll, ClsMaint.EndDeleteMntMaintenanceMXcAll, Tools.ToObservableCollection<MntMaintenanceMXc>(_ListMXc2.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))).ToList()), null);
                if (Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show("OK");
                    dg2.ItemsSource = null;
                }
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



        private void btnDeleteAllM_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteAllMaint();
                }
            };
        }
        #endregion

        #region Dg4 Context Delete All bt.Name="btnDeleteAllD"
        /// <summary>
        /// Sends the whole _ListDXc2, not just the filtered view in dg4. On "OK" dg4 is emptied
        /// without a reload; any other answer is shown.
        /// </summary>
        private async void DeleteAllDet()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();

                string Result = await Task.Factory.FromAsync<ObservableCollection<MntMaintenanceDXc>, string>(ClsMaint.BeginDeleteMntMaintenanceDXcAll, ClsMaint.EndDeleteMntMaintenanceDXcAll, _ListDXc2, null);
                if (Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show("OK");
                    dg4.ItemsSource = null;
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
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
        #endregion

        #region Dg2 Context Delete Row bt.Name="dg2btnDelDGRow"
        /// <summary>
        /// Selects the clicked row so DeleteMaintdg2 reads that row.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteMaintdg2();
                }
            };

        }

        /// <summary>
        /// This method has no try or finally. After "OK", LoadDataMdg2 clears the busy flag when
        /// its reload ends; otherwise it is cleared here before the message.
        /// </summary>
        private async void DeleteMaintdg2()
        {
            MntMaintenanceMXc FeeDXc = new MntMaintenanceMXc();
            MntMaintenanceMXc SelItem = (MntMaintenanceMXc)dg2.SelectedItem;
            Tools.CopyEntity<MntMaintenanceMXc>(FeeDXc, SelItem);
            MybusyIndicator.IsBusy = true;
            svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            string Result = await Task.Factory.FromAsync<MntMaintenanceMXc, string>(ClsMaint.BeginDeleteMntMaintenanceMXc, ClsMaint.EndDeleteMntMaintenanceMXc, FeeDXc, null);
            if (Result.Equals("OK"))
            {
                LoadDataMdg2();
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
            }
        }

        /// <summary>
        /// Reloads _ListMXc2 with LoadDataAllM's condition (ACC_ID&gt;0, MODIFY_FLAG 0 or null),
        /// then re-filters the grids.
        /// </summary>
        private async void LoadDataMdg2()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            Dictionary<string, string> ConFilters = new Dictionary<string, string>();
            ConFilters.Add("WHERE", "ACC_ID>0 AND  ISNULL(MODIFY_FLAG,0)=0 ");
            svcMaintenance ClsMaint2 = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            try
            {
                _ListMXc2 = await Task.Factory.FromAsync<Dictionary<string, string>, ObservableCollection<MntMaintenanceMXc>>(ClsMaint2.BeginGetListMntMaintenanceMXc, ClsMaint2.EndGetListMntMaintenanceMXc, ConFilters, null);
                LoadDataGrids();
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
        #endregion

        #region Dg4 Context Delete Row bt.Name="dg4btnDelDGRow"
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selects the clicked row so DeleteDetdg4 reads that row.
            dg4.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteDetdg4();
                }
            };
        }

        /// <summary>
        /// Deletes dg4's selected detail. On "OK" it reloads _ListDXc2 through LoadDataDdg4.
        /// </summary>
        private async void DeleteDetdg4()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                MntMaintenanceDXc FeeDXc = new MntMaintenanceDXc();
                MntMaintenanceDXc SelItem = (MntMaintenanceDXc)dg4.SelectedItem;
                Tools.CopyEntity<MntMaintenanceDXc>(FeeDXc, SelItem);
                svcMaintenance ClsMaint = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
                string Result = await Task.Factory.FromAsync<MntMaintenanceDXc, string>(ClsMaint.BeginDeleteMntMaintenanceDXc, ClsMaint.EndDeleteMntMaintenanceDXc, FeeDXc, null);
                if (Result.Equals("OK"))
                {
                    LoadDataDdg4();
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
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

        #endregion

        #region Mdg5 Context Delete All bt.Name="btnDeleteAllAcc"
        private void btnDeleteAllAcc_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteAllAccFromXc();
                }
            };
        }

        /// <summary>
        /// Sends the whole _ListAccXc5, not the filtered dg5 view, to DeleteAccountsXcAll, and
        /// reloads it on "OK".
        /// </summary>
        private async void DeleteAllAccFromXc()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcChartOfAccounts ClsMaint = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
                string Result = await Task.Factory.FromAsync<ObservableCollection<AccAccountsXc>, string>(ClsMaint.BeginDeleteAccountsXcAll, ClsMaint.EndDeleteAccountsXcAll, _ListAccXc5, null);
                if (Result.Equals("OK"))
                {
                    LoadDataMdg5();
                }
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

        #endregion

        #region Mdg5 Context Delete Row bt.Name="dg5btnDelDGRow"
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selects the clicked row so DeleteAcc reads that row.
            dg5.SelectedItem = ((FrameworkElement)sender).DataContext;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteAcc();
                }
            };
        }

        /// <summary>
        /// Stamps cmbAccMain's id into the grid row itself, then sends that row alone through the
        /// bulk DeleteAccountsXcAll call. On "OK" the busy flag is cleared by LoadDataMdg5; on any
        /// other answer it is cleared here.
        /// </summary>
        private async void DeleteAcc()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                AccAccountsXc SelItem = (AccAccountsXc)dg5.SelectedItem;
                if (ListAccXcToSave == null)
                {
                    ListAccXcToSave = new List<AccAccountsXc>();
                }
                ListAccXcToSave.Clear();
                SelItem.Acc_Xc_Main_Id = ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m);
                ListAccXcToSave.Add(SelItem);
                svcChartOfAccounts ClsMaint = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
                string Result = await Task.Factory.FromAsync<ObservableCollection<AccAccountsXc>, string>(ClsMaint.BeginDeleteAccountsXcAll, ClsMaint.EndDeleteAccountsXcAll, Tools.ToObservableCollection(ListAccXcToSave), null);
                if (Result.Equals("OK"))
                {
                    LoadDataMdg5();
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds dg5 straight to the full list. The sales-man filter applies again only the next
        /// time LoadDataGrids runs.
        /// </summary>
        private async void LoadDataMdg5()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }
            try
            {
                svcChartOfAccounts ClsMaint = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
                _ListAccXc5 = await Task.Factory.FromAsync<ObservableCollection<AccAccountsXc>>(ClsMaint.BeginGetAccAccountsXC, ClsMaint.EndGetAccAccountsXC, null);
                dg5.ItemsSource = _ListAccXc5;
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




        #endregion


        #region Mdg5 Context Transfer All bt.Name="btnTransAllAcc"
        /// <summary>
        /// Transfers every staged account visible under the sales-man filter. A main account is
        /// required; a SelectedValue that Nvl turns into 0 counts as none. Each visible grid row
        /// gets the main id stamped in, and a new AccAccountsXc passed through CopyEntity with it
        /// goes into the buffer. TestIfAccountFound then decides between the exist page and saving.
        /// </summary>
        private void btnTransAllAcc_Click(object sender, RoutedEventArgs e)
        {
            _pgExistsMode = 1;
            if (cmbAccMain == null || ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m) == 0)
            {
                MessageBoxPopUp.Show("يجب اختيار حساب من الحسابات الرئيسية");
                return;
            }
            if (_ListAccXc5 == null || _ListAccXc5.Count == 0)
            {
                return;
            }
            if (ListAccXcToSave == null)
            {
                ListAccXcToSave = new List<AccAccountsXc>();
            }
            ListAccXcToSave.Clear();
            foreach (var AccXc in _ListAccXc5.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))))
            {
                AccXc.Acc_Xc_Main_Id = ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m);
                AccAccountsXc ItemAccXc = new AccAccountsXc();
                Tools.CopyEntity<AccAccountsXc>(ItemAccXc, AccXc);
                ListAccXcToSave.Add(ItemAccXc);
            }
            MybusyIndicator.IsBusy = true;
            TestIfAccountFound();
        }

        /// <summary>
        /// Transfers dg5's current selection. A row with Acc_Xc_Id_2 of 0 has no matched account
        /// yet, so it needs a main account and goes through the existence check. A row already
        /// matched, such as Acc_Xc_Id_2 = 123, is saved directly, whatever cmbAccMain holds.
        /// </summary>
        private void dg5btnTransAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_ListAccXc5 == null || _ListAccXc5.Count == 0)
            {
                return;
            }
            _pgExistsMode = 2;
            AccAccountsXc SelItem = (AccAccountsXc)dg5.SelectedItem;
            // A row without a match and with no main account selected stops here with a message;
            // the buffer is left as it was.
            if (ToolsShare.Nvl(SelItem.Acc_Xc_Id_2, 0m) == 0)
            {
                if (cmbAccMain == null || ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m) == 0)
                {
                    MessageBoxPopUp.Show("يجب اختيار حساب من الحسابات الرئيسية");
                    return;
                }
            }
            if (ListAccXcToSave == null)
            {
                ListAccXcToSave = new List<AccAccountsXc>();
            }
            ListAccXcToSave.Clear();
            if (ToolsShare.Nvl(SelItem.Acc_Xc_Id_2, 0m) == 0)
            {
                SelItem.Acc_Xc_Main_Id = ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m);
            }
            ListAccXcToSave.Add(SelItem);
            MybusyIndicator.IsBusy = true;
            if (ToolsShare.Nvl(SelItem.Acc_Xc_Id_2, 0m) == 0)
            {
                TestIfAccountFound();
                return;
            }
            if (ListAccXcToSave != null && ListAccXcToSave.Count > 0)
            {
                SaveAccounts();
                return;
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Sends the buffer to TestIfAccountFound. A non-empty answer lists accounts that already
        /// exist; they are shown in pgAccExists with the current mode, and nothing is saved. An
        /// empty or null answer leads to SaveAccounts with the same buffer.
        /// </summary>
        private async void TestIfAccountFound()
        {
            if (ListAccXcToSave == null)
            {
                ListAccXcToSave = new List<AccAccountsXc>();
            }
            svcChartOfAccounts ClsMaint3 = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
            try
            {
                ObservableCollection<AccAccountsXc> _ListAccXc = null;
                _ListAccXc = await Task.Factory.FromAsync<ObservableCollection<AccAccountsXc>, ObservableCollection<AccAccountsXc>>(ClsMaint3.BeginTestIfAccountFound, ClsMaint3.EndTestIfAccountFound, Tools.ToObservableCollection<AccAccountsXc>(ListAccXcToSave), null);
                if (_ListAccXc != null && _ListAccXc.Count > 0)
                {
                    StartExistPage(_ListAccXc.ToList<AccAccountsXc>(), _pgExistsMode);
                    MybusyIndicator.IsBusy = false;

                    return;
                }
                else if (ListAccXcToSave != null && ListAccXcToSave.Count > 0)
                {
                    SaveAccounts();
                    return;
                }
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

        private void TestIfAccountFound_Completed(object sender, TestIfAccountFoundCompletedEventArgs e)
        {
        }





        #endregion

        #region Exists Page
        /// <summary>
        /// Hosts a pgAccExists in a 450 by 500 FloatingWindow1. FloatingWinHst must already hold a
        /// host when this runs, since Add is called on it.
        /// </summary>
        private void StartExistPage(List<AccAccountsXc> vList, int vMode)
        {

            FloatingWindow1 FloatingWinTree = new FloatingWindow1();
            pgAccExists frmAccExistsOneAccColumnTree = new pgAccExists(vList, vMode);

            FloatingWinTree.rootGrid.Children.Add(frmAccExistsOneAccColumnTree);

            // The content's Closed event brings its choice back to this page. The window's own
            // Closed event is forwarded to the content's Event_Closed.
            frmAccExistsOneAccColumnTree.Closed += new EventHandler(frmAccExistsOneAccColumn_Closed);
            FloatingWinTree.Width = 450;
            FloatingWinTree.Height = 500;
            frmAccExistsOneAccColumnTree.FloatingWindowHosted = FloatingWinTree;
            frmAccExistsOneAccColumnTree.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(FloatingWinTree);
            FloatingWinTree.Closed += new EventHandler(frmAccExistsOneAccColumnTree.Event_Closed);

            FloatingWinTree.Show();
        }
        /// <summary>
        /// When the user picked an account, every staged row whose trimmed Arabic name equals the
        /// pick's trimmed name gets the pick's name, number and id in its _2 fields. For example, a
        /// pick named " Shop 1" matches a row named "Shop 1". That row now has a non-zero
        /// Acc_Xc_Id_2, so its next single-row transfer goes straight to SaveAccounts. Nothing is
        /// saved here.
        /// </summary>
        private void frmAccExistsOneAccColumn_Closed(object sender, EventArgs e)
        {
            AccAccountsXc ReValue = (sender as pgAccExists).ReVal;
            if (ReValue != null)
            {
                foreach (AccAccountsXc ItemF in _ListAccXc5)
                {
                    if (ToolsShare.Nvl(ItemF.Acc_Xc_Name_A, "").Trim().Equals(ToolsShare.Nvl(ReValue.Acc_Xc_Name_A, "").Trim()))
                    {
                        ItemF.Acc_Xc_Name_A_2 = ToolsShare.Nvl(ReValue.Acc_Xc_Name_A, "").Trim();
                        ItemF.Acc_Xc_Num_2 = ToolsShare.Nvl(ReValue.Acc_Xc_Num, "").Trim();
                        ItemF.Acc_Xc_Id_2 = ToolsShare.Nvl(ReValue.Acc_Xc_Id, 0m);
                    }
                }
            }

        }

        #endregion
        #region Save Accounts

        /// <summary>
        /// Sends the buffer to SaveAccounts. On "OK" it shows a fixed message and starts
        /// LoadDataMdg5. The LoadDataGrids call right after runs before that reload ends, so it
        /// filters the previous _ListAccXc5, and dg5 is replaced when the reload arrives.
        /// </summary>
        private async void SaveAccounts()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            svcChartOfAccounts ClsSave = HitWcfFactory.CreateChannel<svcChartOfAccountsClient, svcChartOfAccounts>();
            try
            {
                string Result = await Task.Factory.FromAsync<ObservableCollection<AccAccountsXc>, string>(ClsSave.BeginSaveAccounts, ClsSave.EndSaveAccounts, Tools.ToObservableCollection<AccAccountsXc>(ListAccXcToSave), null);
                if (Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show("تم تخزين الحساب وتحديث الفواتير");
                    LoadDataMdg5();
                    LoadDataGrids();
                }
                else
                {
                    MessageBoxPopUp.Show(Result);
                }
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
        #endregion

        public List<AccAccounts> TestIfAccountFound(List<AccAccounts> vLstAccounts)
        {
            List<AccAccounts> lstFounded = new List<AccAccounts>();
            try
            {
                return lstFounded;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Opens a search over the ACC_SALES_MAN source keyed by ACC_ID, limited to ACC_MAIN_FLAG=2
        /// and the main account selected in cmbAccMain, whose id is joined into the condition.
        /// ACC_NUM and ACC_NAME_A are searchable. The zero-width ACC_ID and sales-man columns are
        /// listed so their values can be read when the search closes.
        /// </summary>
        private void SearchAcc()
        {
            List<SearchColumnInfo> ColumnsInfo = new List<SearchColumnInfo>();
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 FloatingWinTree = new FloatingWindow1(); Search.SearchLargeData Sr = null;
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });

            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_E", ColHeaderA = "المندوب", ColHeaderE = "Sales Man", ColWidth = 150 });
            ColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ACCOUNTS.SALES_MAN_ID", ColNameE = "ACC_ACCOUNTS.SALES_MAN_ID", ColWidth = 0 });

            Sr = new Search.SearchLargeData("ACC", "ACC_SALES_MAN", "ACC_ID", ColumnsInfo, "ACC_MAIN_FLAG=2 AND ACC_MAIN_ID=" + ToolsShare.Nvl(cmbAccMain.SelectedValue, 0m));

            Sr.FocusedControlAfterClosed = dg1;
            Sr.FloatingWindowHosted = FloatingWinTree;
            FloatingWinTree.rootGrid.Children.Add(Sr);
            FloatingWinTree.Width = 400;
            FloatingWinTree.Height = 400;
            FloatingWinHst.Add(FloatingWinTree);
            FloatingWinTree.Title = "Window ";
            Sr.Closed += new EventHandler(frmSearchOneAccColumn_Closed);
            Sr.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Accepts the chosen account only when its SALES_MAN_ID equals the selected dg5 row's
        /// Sales_Man_Id. For example, a row with sales man 4 and a pick with sales man 7 gives a
        /// message and leaves the row as it was. Closing without a choice clears the row's _2
        /// fields, so it is treated as unmatched again.
        /// </summary>
        private void frmSearchOneAccColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic SearcBlcControl = sender as SearchBasic;
            if (SearcBlcControl.DialogResult == true)
            {
                if (ToolsShare.Nvl(SearcBlcControl.ReValueDic["SALES_MAN_ID"], 0m) != ToolsShare.Nvl(((AccAccountsXc)dg5.SelectedItem).Sales_Man_Id, 0m))
                {
                    MessageBoxPopUp.Show(HITMessages.This_Account_Not_Belong_To_The_Sales_Man);
                    return;
                }
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Id_2 = ToolsShare.Nvl(SearcBlcControl.ReValueDic["ACC_ID"], 0m);
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Num_2 = ToolsShare.Nvl(SearcBlcControl.ReValueDic["ACC_NUM"], "");
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Name_A_2 = ToolsShare.Nvl(SearcBlcControl.ReValueDic["ACC_NAME_A"], "");
            }
            else
            {
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Id_2 = 0;
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Num_2 = "";
                ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Name_A_2 = "";
            }
        }
        #region  Dg5 Acc Search
        /// <summary>
        /// Searches for the row currently selected in dg5; the closed handler writes into that row.
        /// </summary>
        private void dg5btnSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc();
        }
        #endregion


        #region Delete Selected Acc As New
        /// <summary>
        /// Clears the selected row's match, so its next transfer needs a main account and goes
        /// through the existence check.
        /// </summary>
        private void dg5btnCancelDGRow_Click(object sender, RoutedEventArgs e)
        {
            ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Id_2 = 0;
            ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Num_2 = "";
            ((AccAccountsXc)dg5.SelectedItem).Acc_Xc_Name_A_2 = "";
        }
        #endregion



        /// <summary>
        /// Proposes matches by name. For each staged account visible under the sales-man filter,
        /// its name is split on single spaces, and each old account is scored by how many words
        /// appear in its name as substrings. "Al Noor Trading" against "Noor Trading Co" finds 2 of
        /// 3 words (0.67) and is kept, while 1 of 3 (0.33) is not. A double space yields an empty
        /// word, which Contains always finds.
        /// </summary>
        private void btnCheck_Click(object sender, RoutedEventArgs e)
        {
            _pgExistsMode = 3;
            if (ListAccXcToSave == null)
            {
                ListAccXcToSave = new List<AccAccountsXc>();
            }
            ListAccXcToSave.Clear();
            foreach (var AccXc in _ListAccXc5.Where(x => x.Sales_Man_Id == (ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m) == 0 ? x.Sales_Man_Id : ToolsShare.Nvl(cmbSalesId.SelectedValue, 0m))))
            {
                foreach (AccAccounts ItemAccXc1 in _ListAllAccOld)
                {
                    int FindWords = 0;
                    string[] arr = AccXc.Acc_Xc_Name_A.Split(' ');
                    for (int i = 0; i <= arr.Count() - 1; i++)
                    {

                        if (ItemAccXc1.Acc_Name_A.Contains(arr[i]))
                        {
                            FindWords = FindWords + 1;
                        }
                    }
                    // Nvl with a double default makes both counts double, so 2 and 3 give 0.67
                    // rather than integer 0; a ratio of exactly 0.5 is kept.
                    if (ToolsShare.Nvl(FindWords, 0d) / ToolsShare.Nvl(arr.Count(), 0d) >= 0.5)
                    {
                        // Each candidate carries the old account's id, number and name in its
                        // Acc_Xc fields and the staged name in Acc_Xc_Name_A_2. One old account
                        // can appear once for every staged row it matches.
                        AccAccountsXc ItemAccListAccXcToSave = new AccAccountsXc();
                        ItemAccListAccXcToSave.Acc_Xc_Id = ToolsShare.Nvl(ItemAccXc1.Acc_Id, 0m);
                        ItemAccListAccXcToSave.Acc_Xc_Num = ToolsShare.Nvl(ItemAccXc1.Acc_Num, "");
                        ItemAccListAccXcToSave.Acc_Xc_Name_A = ToolsShare.Nvl(ItemAccXc1.Acc_Name_A, "");
                        ItemAccListAccXcToSave.Acc_Xc_Name_A_2 = ToolsShare.Nvl(AccXc.Acc_Xc_Name_A, "");
                        ListAccXcToSave.Add(ItemAccListAccXcToSave);
                    }

                }
            }
            // Candidates are only shown in pgAccExists with mode 3, and nothing is saved here.
            // When none are found, no window opens.
            if (ListAccXcToSave.Count() > 0)
            {
                StartExistPage(ListAccXcToSave, _pgExistsMode);
                MybusyIndicator.IsBusy = false;
                return;
            }
        }
    }//  Public Partial Class
}// NameSpace
