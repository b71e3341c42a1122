/*
 * Fills the page's lookup combo boxes from one combo-list result, then loads the settings of the
 * selected user and binds each of their collections to a grid. FillComboesUserSetting_Completed
 * splits the result by EntityName, binds the combos, installs id-to-name converters on two grid
 * columns, requests the settings and only then sets _FirstLoad, so that later user changes in
 * cmbLogUserId_SelectionChanged issue the same request. Both requests end in
 * GetUserSettingEntity_Completed, which replaces the shared _UserSettingEntity and rebinds ten
 * grids. Account searches open a floating window whose Closed handler writes the chosen account
 * into the sp1 or sp3 fields, routed by the window's UserState.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefReferenceService;
using RENVAREX.Silverlight.Utilities;

#endregion
namespace RENVAREX.Silverlight.Setting
{
    /// <summary>
    /// Represents Page "pgUserSetting".
    /// </summary>
    public partial class pgUserSetting : Page
    {
        private void FillComboesUserSetting_Completed(object sender, FillComboesUserSettingCompletedEventArgs e)
        {
            try
            {
                string ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any text other than "CONTINUE" is treated as an error message: the busy
                // indicator is cleared, the message is shown and the rest of the setup is skipped.
                if (ErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            ObservableCollection<ListOfCombo> lstCombo;
            List<ListOfCombo> lstLogUsers;
            List<ListOfCombo> lstSymbol;
            lstCombo = e.Result;
            // Each list is picked out of the same result by its EntityName tag. The supervisor,
            // user-type and branch lists are kept in fields because the converters and
            // FillSp9CmbLogUserApprovalsSupervisor use them after this method returns.
            lstLogUsers = lstCombo.Where(p => p.EntityName == "lstLogGroupsUsers").ToList();

            _lstLogUserApprovalsSupervisor = lstCombo.Where(p => p.EntityName == "lstLogUserApprovalsSupervisor").ToList();
            lstSymbol = lstCombo.Where(p => p.EntityName == "lstSymbols").ToList();
            _LstAccUserType = lstCombo.Where(p => p.EntityName == "lstAccUserType").ToList();
            _lstBranch = lstCombo.Where(p => p.EntityName == "lstBranch").ToList();

            // If any of these four lists is empty, the method stops before binding, so the combos
            // stay unbound and no settings request is sent. The supervisor list is not checked and
            // may be empty.
            if (lstLogUsers.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (lstSymbol.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (_LstAccUserType.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (_lstBranch.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }

            cmbSymName.ItemsSource = lstSymbol;
            cmbSymName.SelectedValuePath = "Num";

            cmbLogUserId.ItemsSource = lstLogUsers;
            cmbLogUserId.SelectedValuePath = "Num";

            // Only the value path is set here. The ItemsSource of this combo is assigned in
            // FillSp9CmbLogUserApprovalsSupervisor as a filtered list.
            sp9cmbLogUserApprovalsSupervisor.SelectedValuePath = "Id";

            sp3cmbAccUserType.ItemsSource = _LstAccUserType;
            sp3cmbAccUserType.SelectedValuePath = "Id";

            sp5cmbBrnchId.ItemsSource = _lstBranch;
            sp5cmbBrnchId.SelectedValuePath = "Id";

            // The display member is NameA for Arabic and NameE for English. For any other language
            // value, no display path is set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbLogUserId.DisplayMemberPath = "NameA";
                sp9cmbLogUserApprovalsSupervisor.DisplayMemberPath = "NameA";
                cmbSymName.DisplayMemberPath = "NameA";
                sp3cmbAccUserType.DisplayMemberPath = "NameA";
                sp5cmbBrnchId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbLogUserId.DisplayMemberPath = "NameE";
                sp9cmbLogUserApprovalsSupervisor.DisplayMemberPath = "NameE";
                cmbSymName.DisplayMemberPath = "NameE";
                sp3cmbAccUserType.DisplayMemberPath = "NameE";
                sp5cmbBrnchId.DisplayMemberPath = "NameE";
            }
            // Selecting the first item puts a user and a symbol in place for the settings request
            // below. The change on cmbLogUserId raises its SelectionChanged handler, but that
            // handler returns early because _FirstLoad is still false.
            sp3cmbAccUserType.SelectedIndex = 0;

            cmbLogUserId.SelectedIndex = 0;
            cmbSymName.SelectedIndex = 0;
            sp5cmbBrnchId.SelectedIndex = 0;
            RowIDToNameConverter<ListOfCombo, GenBranchUser> conRefBranchName = null;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                conRefBranchName = new RowIDToNameConverter<ListOfCombo, GenBranchUser>("Brnch_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                conRefBranchName = new RowIDToNameConverter<ListOfCombo, GenBranchUser>("Brnch_Id", "Id", "NameE");
            }
            // The converter maps a branch row's Brnch_Id to the ListOfCombo item with the same Id
            // and shows its name. The binding has no Path, so the converter receives the whole row
            // object.
            conRefBranchName.ComboList = _lstBranch;
            dg5txtBrnchId = Tools.GetColFromColName(dg5, "dg5txtBrnchId") as DataGridTextColumn;
            dg5txtBrnchId.Binding = new Binding() { Converter = conRefBranchName, Mode = BindingMode.OneWay };

            // Unlike the branch converter, this one reads the "Name" member whatever the language.
            // It is kept in a field for use outside this method.
            _ConRefApproverSupervisorName = new RowIDToNameConverter<ListOfCombo, LogUserApprovalsSupervisor>("User_Id_Supervisor", "Id", "Name");
            _ConRefApproverSupervisorName.ComboList = _lstLogUserApprovalsSupervisor;

            dg9txtLogUserApprovalsSupervisor = Tools.GetColFromColName(dg9, "dg9txtLogUserApprovalsSupervisor") as DataGridTextColumn;
            dg9txtLogUserApprovalsSupervisor.Binding = new Binding() { Converter = _ConRefApproverSupervisorName, Mode = BindingMode.OneWay };

            // This is the first settings load. ToolsShare.Nvl substitutes 0 for a combo with no
            // selected value, so the request still carries numeric ids.
            svcReferenceClient proxy = RenvarexWcfFactory.Create<svcReferenceClient>();
            proxy.GetUserSettingEntityCompleted += new EventHandler<GetUserSettingEntityCompletedEventArgs>(GetUserSettingEntity_Completed);
            proxy.GetUserSettingEntityAsync(ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0m),
                ToolsShare.Nvl(cmbSymName.SelectedValue, 0m));
            // This flag is set only after the request is sent, so the SelectedIndex assignments
            // above cannot trigger a second, duplicate request through
            // cmbLogUserId_SelectionChanged.
            _FirstLoad = true;
        }

        /// <summary>
        /// Applies the language and permission settings, then centres the hosted floating window
        /// inside its host before making the layout visible. For example, a host 1000 wide and a
        /// window 600 wide give x = (1000 - 600) / 2 = 200.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Registers every rule on one shared CustomValidation instance. The user combo uses the
        /// combo-specific not-null rule, the from and to amount boxes must be numeric and filled,
        /// and the listed text fields must be filled on save.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidationGen = new CustomValidation();

            cmbLogUserId.SetValidationCmb(customValidationGen, ValidationType.NotNullOnSaveCmb);
            sp1txtAccNum.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp2txtCostCenterNum.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp2txtCostCenterName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp3txtAccNum.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp3txtAccName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp3txtAccUserFromAmount.SetValidation(customValidationGen, ValidationType.Numeric_NotNullOnSave);
            sp3txtAccUserToAmount.SetValidation(customValidationGen, ValidationType.Numeric_NotNullOnSave);
            sp6txtSalesManNum.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp6txtSalesManName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp7txtStorNum.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp7txtStorName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
            sp8txtLogUserSupervisorName.SetValidation(customValidationGen, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Links each tab's scroll viewer, grid and entry panel for tabs 1, 2, 3 and 5. It then
        /// builds the tab order and puts focus on the user combo, which is also the first entry in
        /// that order.
        /// </summary>
        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
            ScrollViewConnect5 = new ConnectScrolls(sv5, dg5, sp5);
            TabOrder();
            cmbLogUserId.Focus();
        }
        /// <summary>
        /// The registry is cleared first, so calling this again rebuilds the order rather than
        /// appending to it. Each panel's group is its fields in order, then its add button, then
        /// the panel's first field registered a second time with the tag "#1". sp1 takes its width
        /// from tabOrder.ScrollWidth after registration, and TabOderedCount, which starts at 1, is
        /// reduced by one at the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbLogUserId, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");
            tabOrder.ControlLstAdd(sp2txtCostCenterNum, "");
            tabOrder.ControlLstAdd(sp2txtCostCenterName, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtCostCenterNum, "#1");
            tabOrder.ControlLstAdd(sp3txtAccNum, "");
            tabOrder.ControlLstAdd(sp3txtAccName, "");
            tabOrder.ControlLstAdd(sp3cmbAccUserType, "");
            tabOrder.ControlLstAdd(sp3txtAccUserFromAmount, "");
            tabOrder.ControlLstAdd(sp3txtAccUserToAmount, "");
            tabOrder.ControlLstAdd(sp3txtAccUserAmount, "");
            tabOrder.ControlLstAdd(btnAddRow3, "");
            tabOrder.ControlLstAdd(sp3txtAccNum, "#1");
            tabOrder.ControlLstAdd(sp5cmbBrnchId, "");
            tabOrder.ControlLstAdd(btnAddRow5, "");
            tabOrder.ControlLstAdd(sp5cmbBrnchId, "#1");
            tabOrder.ControlLstAdd(sp6txtSalesManNum, "");
            tabOrder.ControlLstAdd(sp6txtSalesManName, "");
            tabOrder.ControlLstAdd(btnAddRow6, "");
            tabOrder.ControlLstAdd(sp6txtSalesManNum, "#1");
            tabOrder.ControlLstAdd(sp7txtStorNum, "");
            tabOrder.ControlLstAdd(sp7txtStorName, "");
            tabOrder.ControlLstAdd(btnAddRow7, "");
            tabOrder.ControlLstAdd(sp7txtStorNum, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// The first time the tab gets focus, this forces a layout pass and rebuilds its scroll
        /// connection. The flag is then set to 1, so later focus events do nothing.
        /// ItmTab2_GotFocus and ItmTab3_GotFocus follow the same pattern with their own flags.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
                _IsUpdatedTab1 = 1;
            }
        }
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
                _IsUpdatedTab2 = 1;
            }
        }
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                ScrollViewConnect3 = new ConnectScrolls(sv3, dg3, sp3);
                _IsUpdatedTab3 = 1;
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the settings whenever a different user is picked, sending the current symbol as
        /// well. Each call creates a new proxy and subscribes the completion handler on that proxy
        /// only.
        /// </summary>
        private void cmbLogUserId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Before the initial load finishes, selection changes come from the combo being filled
            // and preselected. Those changes are ignored here because
            // FillComboesUserSetting_Completed sends its own request.
            if (!_FirstLoad) { return; }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcReferenceClient proxy = RenvarexWcfFactory.Create<svcReferenceClient>();
            proxy.GetUserSettingEntityCompleted += new EventHandler<GetUserSettingEntityCompletedEventArgs>(GetUserSettingEntity_Completed);
            proxy.GetUserSettingEntityAsync(ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0m),
                ToolsShare.Nvl(cmbSymName.SelectedValue, 0m));
        }

        /// <summary>
        /// Shared completion handler for the initial load and for every user change. It replaces
        /// _UserSettingEntity, which the grids and FillSp9CmbLogUserApprovalsSupervisor both read.
        /// </summary>
        private void GetUserSettingEntity_Completed(object sender, GetUserSettingEntityCompletedEventArgs e)
        {
            try
            {
                string ErrorMsg = Tools.IsErrorEntity(e.Result);
                if (ErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorMsg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // A null result is replaced by an entity with ten empty collections. The grids then
            // show no rows, and code that reads ObsLogUserApprovalsSupervisor gets an empty
            // collection instead of null.
            if (e.Result != null)
            {
                _UserSettingEntity = e.Result;
            }
            else
            {
                _UserSettingEntity = new UserSettingEntity()
                {
                    ObsAccountsGuidesUser = new ObservableCollection<AccountsGuidesUser>(),
                    ObsCostCentersUser = new ObservableCollection<CostCentersUser>(),
                    ObsAccountsUser = new ObservableCollection<AccountsUser>(),
                    ObsSettingUserDeffintion = new ObservableCollection<SettingUserDeffintion>(),
                    ObsGenBranchUser = new ObservableCollection<GenBranchUser>(),
                    ObsSalesManUser = new ObservableCollection<SalesManUser>(),
                    ObsStorUser = new ObservableCollection<StorUser>(),
                    ObsLogUserSupervisor = new ObservableCollection<LogUserSupervisor>(),
                    ObsLogUserApprovalsSupervisor = new ObservableCollection<LogUserApprovalsSupervisor>(),
                    ObsApprovalsSupervisorSettingDef_Value = new ObservableCollection<ApprovalsSupervisorSettingDef_Value>()

                };
            }
            // Each grid is bound straight to one collection of the entity, so rows added to or
            // removed from these ObservableCollections show up in the grids without rebinding.
            dg1.ItemsSource = _UserSettingEntity.ObsAccountsGuidesUser;
            dg2.ItemsSource = _UserSettingEntity.ObsCostCentersUser;
            dg3.ItemsSource = _UserSettingEntity.ObsAccountsUser;
            dg4.ItemsSource = _UserSettingEntity.ObsSettingUserDeffintion;
            dg5.ItemsSource = _UserSettingEntity.ObsGenBranchUser;
            dg6.ItemsSource = _UserSettingEntity.ObsSalesManUser;
            dg7.ItemsSource = _UserSettingEntity.ObsStorUser;
            dg8.ItemsSource = _UserSettingEntity.ObsLogUserSupervisor;
            dg9.ItemsSource = _UserSettingEntity.ObsLogUserApprovalsSupervisor;
            dg10.ItemsSource = _UserSettingEntity.ObsApprovalsSupervisorSettingDef_Value;

            // clean added fields sp9 
            ClearFieldSp9();
            // The busy indicator is turned off only after the grids have been rebound and the sp9
            // fields cleared.
            MybusyIndicator.IsBusy = false;


        }


        /// <summary>
        /// Builds the candidate supervisors for the sp9 combo. When _sp9RowIndex is 0 or more, the
        /// supervisor of the row being edited stays selectable. Example: ids 5, 7 and 9, selected
        /// user 5, existing rows with supervisors 7 and 9, editing the row with 9. Then 5 is
        /// removed as the user itself, 7 is removed because a row already uses it, and only 9
        /// remains.
        /// </summary>
        private void FillSp9CmbLogUserApprovalsSupervisor()
        {
            decimal xCurrentlyEditingSupervisorId = 0;
            if (_sp9RowIndex >= 0)
            {
                // With no row being edited, the exempt id stays 0.
                xCurrentlyEditingSupervisorId = _UserSettingEntity.ObsLogUserApprovalsSupervisor[_sp9RowIndex].User_Id_Supervisor;
            }
            List<ListOfCombo> LogUserApprovalsSupervisor = _lstLogUserApprovalsSupervisor.Where(u =>
                (u.Id != ToolsShare.Nvl(cmbLogUserId.SelectedValue, 0m)) //لا يكون ظابط الصف هو المشرف
                && (_UserSettingEntity.ObsLogUserApprovalsSupervisor.All(a => (a.User_Id_Supervisor != u.Id) || (a.User_Id_Supervisor == xCurrentlyEditingSupervisorId)))// لا يوجد مشرف بمستخدمين قائمتين
            ).ToList();
            sp9cmbLogUserApprovalsSupervisor.ItemsSource = LogUserApprovalsSupervisor;
        }

        /// <summary>
        /// vType picks the target panel and which column is searchable: Name_* searches the name
        /// column, Num_* searches the number column. vMainOrSub picks the ACC_MAIN or ACC_SUB
        /// source; both comparisons ignore case. When vIsEmpty is false, the search starts from the
        /// field's trimmed text. ACC_ID is added with width 0 and RowNo with width 20, so the id
        /// comes back in the result without being visible.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vMainOrSub)
        {
            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 myFloat = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData SearchData = null;
            if (vType.ToUpper() == "Name_SP1".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstCol);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstCol);
                }
                if (!vIsEmpty)
                {
                    SearchData.SearchValue = sp1txtAccName.Text.Trim();
                }
                SearchData.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Num_SP1".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstCol);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstCol);
                }
                if (!vIsEmpty)
                {
                    SearchData.SearchValue = sp1txtAccNum.Text.Trim();
                }
                // In both sp1 branches, focus returns to the name field after the window closes,
                // including when the search started from the number field.
                SearchData.FocusedControlAfterClosed = sp1txtAccName;
            }
            else if (vType.ToUpper() == "Name_SP3".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstCol);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstCol);
                }
                if (!vIsEmpty)
                {
                    SearchData.SearchValue = sp3txtAccName.Text.Trim();
                }
                SearchData.FocusedControlAfterClosed = sp3txtAccName;
            }
            else if (vType.ToUpper() == "Num_SP3".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                lstCol.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                if (vMainOrSub.ToUpper() == "MAIN")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_ID", lstCol);
                }
                else if (vMainOrSub.ToUpper() == "SUB")
                {
                    SearchData = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstCol);
                }
                if (!vIsEmpty)
                {
                    SearchData.SearchValue = sp3txtAccNum.Text.Trim();
                }
                SearchData.FocusedControlAfterClosed = sp3txtAccName;
            }
            // The uppercased vType is stored as the window's UserState. frmSearchOneColumn_Closed
            // uses it to decide which panel receives the chosen account.
            SearchData.UserState = vType.ToUpper();
            SearchData.FloatingWindowHosted = myFloat;
            myFloat.rootGrid.Children.Add(SearchData);
            // The search control is placed in a new 400 by 400 floating window, which is then
            // added to the page's window host.
            myFloat.Width = 400;
            myFloat.Height = 400;
            FloatingWinHst.Add(myFloat);
            string _H = "Window ";
            myFloat.Title = _H;

            // The Closed handler is subscribed before the search is shown.
            SearchData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SearchData.ShowAndCloseIfOneRowFound();

        }
        /// <summary>
        /// Both sides are uppercased, so "Num_sp1" matches the stored "NUM_SP1". When DialogResult
        /// is true, the account id, number and name are copied into the matching panel, with Nvl
        /// giving 0 and "" for missing values. Otherwise that panel's id and both text boxes are
        /// cleared, so a cancelled search leaves no account from an earlier pick.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic SearchWindow = sender as Utilities.SearchBasic;
            if (SearchWindow.DialogResult == true)
            {
                if (SearchWindow.UserState.ToString().ToUpper() == "Num_sp1".ToUpper() || SearchWindow.UserState.ToString().ToUpper() == "Name_sp1".ToUpper())
                {
                    _sp1AccId = ToolsShare.Nvl(SearchWindow.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNum.Text = ToolsShare.Nvl(SearchWindow.ReValueDic["ACC_NUM"], "");
                    // The Arabic name column is read for Arabic. Any other language reads
                    // ACC_NAME_E.
                    sp1txtAccName.Text = ToolsShare.Nvl(SearchWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (SearchWindow.UserState.ToString().ToUpper() == "Num_sp3".ToUpper() || SearchWindow.UserState.ToString().ToUpper() == "Name_sp3".ToUpper())
                {
                    _sp3AccId = ToolsShare.Nvl(SearchWindow.ReValueDic["ACC_ID"], 0m);
                    sp3txtAccNum.Text = ToolsShare.Nvl(SearchWindow.ReValueDic["ACC_NUM"], "");
                    sp3txtAccName.Text = ToolsShare.Nvl(SearchWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                if (SearchWindow.UserState.ToString().ToUpper() == "Num_sp1".ToUpper() || SearchWindow.UserState.ToString().ToUpper() == "Name_sp1".ToUpper())
                {
                    _sp1AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }
                else if (SearchWindow.UserState.ToString().ToUpper() == "Num_sp3".ToUpper() || SearchWindow.UserState.ToString().ToUpper() == "Name_sp3".ToUpper())
                {
                    _sp3AccId = 0;
                    sp3txtAccNum.Text = "";
                    sp3txtAccName.Text = "";
                }
            }
        }

    }
}
