/*
 * Lists users with their group and display names in dg1 and edits one row at a time through the
 * sp1 fields. The constructor sets flow direction from the language, starts the permission load
 * with the layout hidden, and requests the users-groups list. When that list arrives, its handler
 * starts the groups load, whose handler fills the group combo and the grid's group column and
 * clears the busy indicator. Each grid button records _RowIndex, which btnAddRow_Click and
 * Save_Completed then use to build the sent entity and to replace that row in the grid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Windows.Navigation;

using RENVAREX.Silverlight.Controls;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using RENVAREX.Entities.Setting;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgUsersGroups : Page
    {        
        /// <summary>
        /// Host for the change-password window. It is dereferenced in dg1btnChangePass_Click, so it
        /// must be assigned before that button is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst = null;
        /// <summary>
        /// Source of dg1. After GetUsersGroups_Completed it is never null, though it may be empty.
        /// </summary>
        ObservableCollection<Users_Groups> _ObsUsersGroups;
        /// <summary>
        /// Index of the row being edited. It is set by both grid button handlers, read by the save,
        /// and set back to 0 after a successful save.
        /// </summary>
        int _RowIndex;
        
        /// <summary>
        /// Entity from the most recent save, kept so that Save_Completed can put it into the grid.
        /// </summary>
        Users_Groups _UsersGroups;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting.
        /// </summary>
        string _ScreenPerm;

        

        /// <summary>
        /// Registers the group combo and the add button with tabOrder, then sizes sp1 from
        /// tabOrder.ScrollWidth.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1cmbLogGroupComName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1cmbLogGroupComName, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;

        }

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        public pgUsersGroups()
        {

            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuUsersGroups";


            // Only Arabic and English set a direction. Any other language leaves LayoutRoot's flow
            // direction unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            }

            ////////Permission And Lang////////
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The permission load is asynchronous. GetPerm_Completed applies the language texts
            // and permissions once it arrives.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            TabOrder();
            //// To connect database   
            SettingUsersGroupsService.svcUsersGroupsClient proxy1 = RenvarexWcfFactory.Create<SettingUsersGroupsService.svcUsersGroupsClient>();
            // Gives this client a send timeout of two hours.
            proxy1.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            proxy1.GetUsersGroupsCompleted += new EventHandler<SettingUsersGroupsService.GetUsersGroupsCompletedEventArgs>(GetUsersGroups_Completed);
            proxy1.GetUsersGroupsAsync(B.One);
    
            sp1txtLogUserName.IsReadOnly = true;
            // The busy indicator is cleared only at the end of the load chain, in
            // GetUGroups_Completed.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

        }

        /// <summary>
        /// Errors are shown but do not stop the handler. A failed, null or empty result becomes an
        /// empty collection, so dg1 always gets a non-null source and the groups load still starts.
        /// </summary>
        private void GetUsersGroups_Completed(object sender, SettingUsersGroupsService.GetUsersGroupsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            if (e.Error == null && e.Result != null && e.Result.Count > 0)
            {
                _ObsUsersGroups = e.Result;
            }          
            else
            {
                _ObsUsersGroups = new ObservableCollection<Users_Groups>();
            }
            dg1.ItemsSource = _ObsUsersGroups;

            // The groups load starts only after the grid source is set, so the converter and combo
            // are built after the rows exist.
            SettingUsersGroupsService.svcUsersGroupsClient proxy2 = RenvarexWcfFactory.Create<SettingUsersGroupsService.svcUsersGroupsClient>();
            proxy2.GetUGroupsCompleted += new EventHandler<SettingUsersGroupsService.GetUGroupsCompletedEventArgs>(GetUGroups_Completed);
            proxy2.GetUGroupsAsync();

        }

        private void GetUGroups_Completed(object sender, SettingUsersGroupsService.GetUGroupsCompletedEventArgs e)
        {
            // A null result is treated as empty. An empty list gets one placeholder with id 0 in
            // both languages, so setting SelectedIndex to 0 below always has an item.
            ObservableCollection<LogGroupsCom> groups = e.Result ?? new ObservableCollection<LogGroupsCom>();
            if (groups.Count == 0)
            {
                groups.Add(new LogGroupsCom { Log_Group_Com_Id = 0, Log_Group_Com_Name_A = "لايوجد", Log_Group_Com_Name_E = "None"    });
            }
            // The converter is built with the Arabic name column, even when the combo below shows
            // English names.
            RowIDToNameConverter<LogGroupsCom, RENVAREX.Entities.OtherEntities.Users_Groups> myConverter = new RowIDToNameConverter<LogGroupsCom, RENVAREX.Entities.OtherEntities.Users_Groups>("Log_Group_Com_Id", "Log_Group_Com_Id", "Log_Group_Com_Name_A");
            myConverter.ComboList = groups.ToList();
            // Finds the column by name and replaces its binding with a one-way binding that goes
            // through the converter.
            dg1txtLogGroupComId = Tools.GetColFromColName(dg1, "dg1txtLogGroupComId") as DataGridTextColumn;
            dg1txtLogGroupComId.Binding = new Binding() { Converter = myConverter, Mode = BindingMode.OneWay };
            sp1cmbLogGroupComName.ItemsSource = groups;
            sp1cmbLogGroupComName.DisplayMemberPath = _Lng == RENVAREXLaneguage.Arabic ? "Log_Group_Com_Name_A" : "Log_Group_Com_Name_E";
            sp1cmbLogGroupComName.SelectedValuePath = "Log_Group_Com_Id";
            sp1cmbLogGroupComName.SelectedIndex = 0;        
           
            MybusyIndicator.IsBusy = false;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        
        /// <summary>
        /// Loads the clicked row into the sp1 fields and the group combo, then labels the add
        /// button as an edit in the current language. A row not found in the collection gives -1
        /// and nothing is loaded.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = _ObsUsersGroups.IndexOf(((FrameworkElement)sender).DataContext as Users_Groups);
            if (_RowIndex < 0)
            {
                return;
            }
            sp1txtLogUserId.Text = _ObsUsersGroups[_RowIndex].Log_User_Id.Nvl("");
            sp1txtLogUserName.Text = _ObsUsersGroups[_RowIndex].Log_User_Name.Nvl("");
            sp1txtLDisplayNameA.Text = _ObsUsersGroups[_RowIndex].LDisplayNameA.Nvl("");
            sp1txtLDisplayNameE.Text = _ObsUsersGroups[_RowIndex].LDisplayNameE.Nvl("");

            sp1cmbLogGroupComName.SelectedValue = _ObsUsersGroups[_RowIndex].Log_Group_Com_Id.Nvl(B.Zero);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Edit";
            } 
            sp1cmbLogGroupComName.Focus();
        }


        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is saved while the user id field is empty or 0, which is the case until a
            // row has been loaded for editing.
            if (sp1txtLogUserId.Text.Nvl(B.Zero) == 0)
            {
                return;
            }
            // The group and display names come from the editors, with the names trimmed. The ids
            // and the user name are copied from row _RowIndex.
            _UsersGroups = new RENVAREX.Entities.OtherEntities.Users_Groups();

            _UsersGroups.Log_Group_Com_Id = sp1cmbLogGroupComName.SelectedValue.Nvl(B.Zero);
            _UsersGroups.Log_Group_User_Id = _ObsUsersGroups[_RowIndex].Log_Group_User_Id;
            _UsersGroups.Log_User_Id = _ObsUsersGroups[_RowIndex].Log_User_Id;
            _UsersGroups.Log_User_Name = _ObsUsersGroups[_RowIndex].Log_User_Name;
            _UsersGroups.LDisplayNameA = sp1txtLDisplayNameA.Text.Trim();
            _UsersGroups.LDisplayNameE = sp1txtLDisplayNameE.Text.Trim();

            SettingUsersGroupsService.svcUsersGroupsClient proxy1 = RenvarexWcfFactory.Create<SettingUsersGroupsService.svcUsersGroupsClient>();
            proxy1.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            proxy1.SaveCompleted += new EventHandler<SettingUsersGroupsService.SaveCompletedEventArgs>(Save_Completed);
            proxy1.SaveAsync(_UsersGroups);
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Puts the sent entity in the edited row and resets the editor once the save succeeds;
        /// the completion result is not read.
        /// </summary>
        private void Save_Completed(object sender, SettingUsersGroupsService.SaveCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            _ObsUsersGroups[_RowIndex] = null;
            _ObsUsersGroups[_RowIndex] = _UsersGroups;
            Tools.ClearStackPanelFields(sp1);
            // _RowIndex goes back to 0, not -1, so it points at the first row until another grid
            // button is clicked.
            _RowIndex = 0;
            MybusyIndicator.IsBusy = false;
        }



        #region Change Password

        /// <summary>
        /// Opens the reset-password page for the clicked row's user name in a 443 by 218 floating
        /// window titled in the current language. A row that is not found returns before any window
        /// is built.
        /// </summary>
        private void dg1btnChangePass_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = _ObsUsersGroups.IndexOf(((FrameworkElement)sender).DataContext as Users_Groups);
            if (_RowIndex < 0)
            {
                return;
            }
            FloatingWindow1 fw = new FloatingWindow1();
            pgChangePassword pgc = new pgChangePassword("Reset", _ObsUsersGroups[_RowIndex].Log_User_Name.Nvl(""));
            fw.rootGrid.Children.Add(pgc);
            fw.Width = 443;
            fw.Height = 218;
            string Name = string.Empty;
            // The same host is passed to the page and then used to add the window, so both depend
            // on FloatingWinHst being set.
            pgc.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Name = "تغير كلمة السر";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Name = "Change password";
            }
            fw.Title = Name;
            fw.IconText = Name;
            fw.Show();

        }

        #endregion

    }
}
