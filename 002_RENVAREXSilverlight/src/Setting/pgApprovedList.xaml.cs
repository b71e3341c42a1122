/*
 * Shows two approval lists for the signed-in user, each with its own voucher-type combo, user
 * combo, grid and count box. The constructor starts a chain of async service calls, each started
 * from the previous one's completion handler: user id, then combo data, then list 1, then list 2,
 * after which the busy indicator is cleared. _UserId, read first, feeds the voucher-type filter
 * and locks both user combos, so everything later depends on that first call. Each Save button
 * sends only the flagged rows of its list and then reloads both lists.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;     // ObservableCollection
using System.Collections.Generic;         // List
using System.Linq;                        // Linq 
using RENVAREX.Entities.Setting;               // تعاريف الكيانات
using RENVAREX.Entities.Reference;                        // تعاريف الكيانات
using RenvarexWcfFactory = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgApprovedList : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        ObservableCollection<GenApprovedList> _ListApproved1;
        ObservableCollection<GenApprovedList> _ListApproved2;

        ObservableCollection<ComboEntity> listCombos;
        ObservableCollection<GenApprovedSetting> _listGenApprovedSetting;

        Companies _Companies;

        /// <summary>
        /// These flags make each voucher-type combo ignore its first SelectionChanged; every later
        /// change reloads that combo's list.
        /// </summary>
        bool _First_cmbVoucherType    = true;
        bool _First_cmbUser           = true;

        bool _First_cmbVoucherType2   = true;
        bool _First_cmbUser2          = true;
        /// <summary>
        /// Stays 0 until LoadUserId_Completed sets it, so any use before that point filters by user
        /// 0.
        /// </summary>
        decimal _UserId;
        string _UserName = "";

        public pgApprovedList()
        {
            InitializeComponent();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on through the whole load chain and is cleared only in
            // ListApproved2_Completed or a save completion.
            MybusyIndicator.IsBusy = true;

            LoadUserId();

        }

        void LoadUserId()
        {
            GenApprovedService.svcGenApprovedClient dp = (GenApprovedService.svcGenApprovedClient)RenvarexWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            dp.LoadUserIdCompleted += new EventHandler<GenApprovedService.LoadUserIdCompletedEventArgs>(LoadUserId_Completed);
            dp.LoadUserIdAsync();
        }

        void LoadUserId_Completed(object sender, GenApprovedService.LoadUserIdCompletedEventArgs e)
        {
            try
            {
                // Both values are read from the result dictionary by key, with 0 and an empty
                // string passed to Nvl as defaults.
                _UserId = ToolsShare.Nvl(e.Result["USER_ID"], 0);
                _UserName = ToolsShare.Nvl(e.Result["USER_NAME"], "");
                
            }
            catch (Exception) { throw; }
            finally { LoadCombos(); }
        }

        #region Loading Section

        void LoadCombos()
        {
            ObservableCollection<Entities.Reference.ComboEntityParameter> paramCombo = new ObservableCollection<Entities.Reference.ComboEntityParameter>();

            // The voucher types are limited to those with a GEN_APPROVED_SETTING row for _UserId,
            // which is joined into the filter text. That is why this method runs only after the
            // user id has arrived.
            paramCombo.Add(Tools.AddCombo("GEN_APPROVED_TYPES", "Id", "VCHR_TYPE_NAME_A", "GEN_APPROVED_TYPES", "ID IN (SELECT APPROVED_TYPE_ID FROM GEN_APPROVED_SETTING WHERE  USER_ID = " + _UserId + ")"));
            // Users with ids 71, 72 and 94 are left out of the user lists.
            paramCombo.Add(Tools.AddCombo("LOG_GROUPS_USERS", "LOG_USER_ID", "USERNAME", "LOG_GROUPS_USERS", "LOG_USER_ID NOT IN(71,72,94)") );

            RefFillComboEntityService.svcFillComboEntityClient dp = (RefFillComboEntityService.svcFillComboEntityClient)RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            dp.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            dp.FillComboEntityAsync(paramCombo);
        }

        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                // Both voucher-type combos and both user combos are filled from the same returned
                // collection, each pair picked by its key.
                Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_APPROVED_TYPES");
                Tools.PrepareCombo(cmbVoucherType2, listCombos, "GEN_APPROVED_TYPES");
                
                Tools.PrepareCombo(cmbUser, listCombos, "LOG_GROUPS_USERS");
                Tools.PrepareCombo(cmbUser2, listCombos, "LOG_GROUPS_USERS");

                // Both user combos are fixed to the signed-in user and disabled, so both lists and
                // both saves always use _UserId.
                cmbUser.SelectedValue = _UserId;
                cmbUser.IsEnabled = false;
                cmbUser2.IsEnabled = false;
                try
                {
                    // If no voucher types came back, setting index 0 fails and a numbered message
                    // is shown, and loading goes on with no type selected.
                    cmbVoucherType.SelectedIndex = 0;
                }
                catch (System.Exception)
                {
                    MessageBoxPopUp.Show("لا يوجد انواع للمستندات 1");
                }

                cmbUser2.SelectedValue = _UserId;
                try
                {
                    cmbVoucherType2.SelectedIndex = 0;
                }
                catch (System.Exception)
                {
                    MessageBoxPopUp.Show("لا يوجد انواع للمستندات 2");
                }
            }
            catch (Exception) { throw; }
            finally{
                // Placed in finally so list 1 is requested even when combo setup throws.
                LoadListApproved1();
            }
        }


        void LoadListApproved1()
        {
            MybusyIndicator.IsBusy = true;

            GenApprovedService.svcGenApprovedClient dp = (GenApprovedService.svcGenApprovedClient)RenvarexWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            // Send and receive timeouts are raised to 20 minutes. The same setting is repeated on
            // every list and save client.
            dp.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            dp.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);

            dp.ListApproved1Completed += new EventHandler<GenApprovedService.ListApproved1CompletedEventArgs>(ListApproved1_Completed);
            // Empty combo selections are sent as 0 through Nvl.
            dp.ListApproved1Async(ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0), ToolsShare.Nvl(cmbUser.SelectedValue, 0));
        }

        void ListApproved1_Completed(object sender, GenApprovedService.ListApproved1CompletedEventArgs e)
        {
            try{
                if (e.Result != null)
                {
                    _ListApproved1 = e.Result;
                    // The row count is shown as text, and a null result clears the count instead.
                    txtCount.Text = ToolsShare.Nvl( _ListApproved1.Count,  "");
                    // LoadDg1 rebinds both grids. On the first load _ListApproved2 is still null
                    // at this point, so dg2 gets its rows only when ListApproved2_Completed calls
                    // LoadDg1 again.
                    LoadDg1();
                }
                else
                {
                    txtCount.Text = "";
                }
            }
            catch (Exception) { throw; }
            finally {
                // List 2 is always requested after list 1 finishes, whether or not list 1
                // succeeded, which keeps the two requests in order.
                LoadListApproved2();
            }
        }


        void LoadListApproved2()
        {
            MybusyIndicator.IsBusy = true;

            GenApprovedService.svcGenApprovedClient dp = (GenApprovedService.svcGenApprovedClient)RenvarexWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            dp.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            dp.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);

            dp.ListApproved2Completed += new EventHandler<GenApprovedService.ListApproved2CompletedEventArgs>(ListApproved2_Completed);
            dp.ListApproved2Async(ToolsShare.Nvl(cmbVoucherType2.SelectedValue, 0), ToolsShare.Nvl(cmbUser2.SelectedValue, 0));
        }

        void ListApproved2_Completed(object sender, GenApprovedService.ListApproved2CompletedEventArgs e)
        {
            try{
                if (e.Result != null)
                {
                    _ListApproved2 = e.Result;
                    txtCount2.Text = ToolsShare.Nvl( _ListApproved2.Count,  "");
                    // LoadDg1 rebinds both grids, so dg1 is also reset to the current
                    // _ListApproved1.
                    LoadDg1();
                }
                else
                {
                    txtCount2.Text = "";
                }
            }
            catch (Exception) { throw; }
            finally {
                // This is the end of the load chain, so the busy indicator is cleared here
                // whatever the result.
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region Other Method

        /// <summary>
        /// Binds each grid to its list field. A null field leaves that grid with no items.
        /// </summary>
        void LoadDg1()
        {
            try
            {
                dg1.ItemsSource = _ListApproved1;
                dg2.ItemsSource = _ListApproved2;
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Control's Event

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
          
        }

        /// <summary>
        /// After the first change, every voucher-type change reloads only list 1 for the selected
        /// type and user.
        /// </summary>
        private void cmbVoucherType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_First_cmbVoucherType)
            {
                _First_cmbVoucherType = false;
            }
            else
            {
                LoadListApproved1();
            }
        }

        private void cmbUser_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
          
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only flagged rows go into this collection, each as a new entity copied field by
            // field from the grid row, so the bound rows are never passed to the service.
            ObservableCollection<GenApprovedList> _ListApproved1Update = new ObservableCollection<GenApprovedList>();

            try
            {

            // A row is sent only when its ApprovedFlag converts to 1; a null flag counts as 0. If
            // _ListApproved1 is null, the error is swallowed and an empty collection is sent.
            foreach (var item in _ListApproved1.Where(x => ToolsShare.NvlBoolToInt(x.ApprovedFlag, 0) == 1))
            {
                GenApprovedList GenApprovedList = new GenApprovedList();
                Tools.CopyEntity<GenApprovedList>(GenApprovedList, item);
                _ListApproved1Update.Add(GenApprovedList);
            }
            }catch (Exception) { }

            MybusyIndicator.IsBusy = true;

            GenApprovedService.svcGenApprovedClient dp = (GenApprovedService.svcGenApprovedClient)RenvarexWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            dp.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            dp.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);

            dp.SaveGenApprovedListCompleted += new EventHandler<GenApprovedService.SaveGenApprovedListCompletedEventArgs>(SaveGenApprovedList_Completed);
            // The save carries the current voucher type and user, with empty selections sent as 0.
            dp.SaveGenApprovedListAsync(_ListApproved1Update, ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0), ToolsShare.Nvl(cmbUser.SelectedValue, 0));

        }

        void SaveGenApprovedList_Completed(object sender, GenApprovedService.SaveGenApprovedListCompletedEventArgs e)
        {
            try{
                // The service returns the text OK on success; any other text is shown to the user
                // as is.
                if (!e.Result.Equals("OK"))
                {
                    MessageBox.Show(e.Result);
                }
            }
            catch (Exception) { throw; }
            finally {
                // After every save attempt both lists are reloaded. Each load turns the busy
                // indicator back on.
                MybusyIndicator.IsBusy = false;
                // ListApproved1_Completed also calls LoadListApproved2 from its finally, so list 2
                // is requested again once list 1 arrives.
                LoadListApproved1();
                LoadListApproved2();
            }
            
        }

        private void cmbVoucherType2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_First_cmbVoucherType2)
            {
                _First_cmbVoucherType2 = false;
            }
            else
            {
                // After the first change, every change of the second voucher type reloads only
                // list 2.
                LoadListApproved2();
            }
        }

        private void cmbUser2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
          
        }

        private void btnSave2_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<GenApprovedList> _ListApproved2Update = new ObservableCollection<GenApprovedList>();
            try{
            // Works like btnSave_Click but on list 2: only rows whose ApprovedFlag converts to 1
            // are copied, and failures while reading the list are swallowed.
            foreach (var item in _ListApproved2.Where(x => ToolsShare.NvlBoolToInt(x.ApprovedFlag, 0) == 1))
            {
                GenApprovedList GenApprovedList = new GenApprovedList();
                Tools.CopyEntity<GenApprovedList>(GenApprovedList, item);
                _ListApproved2Update.Add(GenApprovedList);
            }
            }catch (Exception) { }

            MybusyIndicator.IsBusy = true;

            GenApprovedService.svcGenApprovedClient dp = (GenApprovedService.svcGenApprovedClient)RenvarexWcfFactory.Create<GenApprovedService.svcGenApprovedClient>();
            dp.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            dp.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);

            dp.SaveGenApprovedList2Completed += new EventHandler<GenApprovedService.SaveGenApprovedList2CompletedEventArgs>(SaveGenApprovedList2_Completed);
            // This goes to the service's separate SaveGenApprovedList2 operation, with the second
            // pair of combos as the type and user.
            dp.SaveGenApprovedList2Async(_ListApproved2Update, ToolsShare.Nvl(cmbVoucherType2.SelectedValue, 0), ToolsShare.Nvl(cmbUser2.SelectedValue, 0));

        }

        void SaveGenApprovedList2_Completed(object sender, GenApprovedService.SaveGenApprovedList2CompletedEventArgs e)
        {
            try{
                // As with the first save, any result other than OK is shown as a message.
                if (!e.Result.Equals("OK"))
                {
                    MessageBox.Show(e.Result);
                }
            }
            catch (Exception) { throw; }
            finally {
                MybusyIndicator.IsBusy = false;
                // Both lists are reloaded here too, and the first reload again chains a further
                // list 2 request.
                LoadListApproved1();
                LoadListApproved2();
            }
            
        }

        #endregion
    }
}
