/*
 * Loads the POS user admin records from the invoices WCF service into the grid dg1, lets the user
 * pick a row and edit its three password values, and saves that row back. The constructor starts
 * two async calls, a permission lookup and the data load, and keeps the layout invisible and the
 * busy indicator on until they finish. The edit button copies the selected row into panel sp1 and
 * records its index in _RowIndex, the add button saves from that index, and the save callback
 * writes back the id and resets the index. Each password has a PasswordBox and a TextBox kept in
 * step by LostFocus handlers through one shared change flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Net.NetworkInformation;
using System.Windows.Browser;
using System.IO;
using System.ServiceModel;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgPosUserAdmin : Page
    {
        #region ==================== Var ====================

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Backing list for dg1, assigned only when the load completes; the edit, save and
        /// save-callback code index into it by row position.
        /// </summary>
        private ObservableCollection<InvPosUserAdmin> _ObsInvPosUserAdmin;
        /// <summary>
        /// Position in _ObsInvPosUserAdmin of the row being edited; -1 means no row is loaded into
        /// the panel, and btnAddRow_Click then does nothing.
        /// </summary>
        private int _RowIndex = -1;
        private decimal _sp1Userid;
        private decimal _sp1PosUserAdminId;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// One flag shared by all six password boxes, so it records a change in any of them; the
        /// LostFocus handlers read it and reset it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion ==================== Var ====================

        public pgPosUserAdmin()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _sp1Userid = 0;
            _ScreenPerm = "mnuPosUserAdmin";
            #region ### dir, language, showPerm ###

            // Layout direction follows the current language: Arabic is right-to-left and English
            // left-to-right; any other value keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted +=
                new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // The permission fetch is asynchronous; GetPerm_Completed applies the language texts
            // and the screen permissions when it returns.
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1, so
            // controls are not seen before permissions are applied.
            this.LayoutRoot.Opacity = 0;
            #endregion ### dir, language, showPerm ###

            TabOrder();
            // Each TextChangeFlag ties one password box to the shared _TextChangedFlag.
            new TextChangeFlag(sp1txtPosUserAdminPassShow, _TextChangedFlag);
            new TextChangeFlag(sp1txtPosUserAdminPassHide, _TextChangedFlag);
            new TextChangeFlag(sp1txtPosUserAdminPass2Show, _TextChangedFlag);
            new TextChangeFlag(sp1txtPosUserAdminPass2Hide, _TextChangedFlag);
            new TextChangeFlag(sp1txtPosUserAdminPass3Hide, _TextChangedFlag);
            new TextChangeFlag(sp1txtPosUserAdminPass3Show, _TextChangedFlag);

            InvInvoicesService.svcInvoicesClient _client = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
            // A two-hour send timeout keeps long calls from failing early.
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);

            _client.GetInvPosUserAdminCompleted += new EventHandler<InvInvoicesService.GetInvPosUserAdminCompletedEventArgs>(GetInvPosUserAdmin_Completed);
            // Passes the fixed value 1M; the result arrives in GetInvPosUserAdmin_Completed, which
            // turns off the busy indicator set below.
            _client.GetInvPosUserAdminAsync(1M);

            // The username is only shown for the selected row and is never typed in.
            sp1txtUsername.IsReadOnly = true;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Registers the six password boxes and the add button with the tab-order helper, then
        /// registers the first hidden box again tagged "#1". The panel width is taken from whatever
        /// ScrollWidth the helper holds after registration, starting from 96.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtPosUserAdminPassHide, "");
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPassShow, "");
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPass2Hide, "");
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPass2Show, "");
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPass3Hide, "");
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPass3Show, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            
            tabOrder.ControlLstAdd(sp1txtPosUserAdminPassHide, "#1");
            this.sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        #region ==================== Perm ====================
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Makes the page visible once permissions and language texts are in place.
            this.LayoutRoot.Opacity = 1;
        }
        #endregion ==================== Perm ====================

        private void GetInvPosUserAdmin_Completed(object sender, InvInvoicesService.GetInvPosUserAdminCompletedEventArgs e)
        {
            // An error, a null result and an empty list are all handled the same way: the grid
            // gets an empty collection, so later code always indexes a non-null list.
            if (e.Error == null && e.Result != null && e.Result.Count > 0)
            {
                _ObsInvPosUserAdmin = e.Result;
            }
            else
            {
                _ObsInvPosUserAdmin = new ObservableCollection<InvPosUserAdmin>();
            }
            dg1.ItemsSource = _ObsInvPosUserAdmin;

            MybusyIndicator.IsBusy = false;
        }

        #region ==================== Override ====================
        /// <summary>
        /// Navigation does nothing here; all loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion ==================== Override ====================
        
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The stored index is what btnAddRow_Click and SaveInvPosUserAdmin_Completed use
            // later, even if the grid selection changes in the meantime.
            _RowIndex = dg1.SelectedIndex;
            // Nvl turns a null field into an empty string, so both boxes of each pair start with
            // the same value.
            sp1txtUsername.Text = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Username, "");
            sp1txtPosUserAdminPassHide.Password = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass, "");
            sp1txtPosUserAdminPassShow.Text  = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass, "");
            sp1txtPosUserAdminPass2Hide.Password = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass2, "");
            sp1txtPosUserAdminPass2Show.Text  = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass2, "");
            sp1txtPosUserAdminPass3Hide.Password = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass3, "");
            sp1txtPosUserAdminPass3Show.Text = ToolsShare.Nvl(_ObsInvPosUserAdmin[dg1.SelectedIndex].Pos_User_Admin_Pass3, "");

            // Focus goes to whichever box of the first pair is visible at the moment.
            if (sp1txtPosUserAdminPassHide.Visibility == Visibility.Visible)
            {
                sp1txtPosUserAdminPassHide.Focus();
            }
            else
            {
                sp1txtPosUserAdminPassShow.Focus();
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Stops when no row has been loaded for editing. For example, right after a save
            // _RowIndex is -1, so a second click without Edit does nothing.
            if (ToolsShare.Nvl(_RowIndex, 0) < 0)
            {
                return;
            }
            InvPosUserAdmin _entity = new InvPosUserAdmin();
            // The id and user id come from the stored row and not from the panel; an id that is
            // null is sent as 0.
            _entity.Pos_User_Admin_Id = ToolsShare.Nvl(_ObsInvPosUserAdmin[_RowIndex].Pos_User_Admin_Id, 0M);
            _entity.Userid = ToolsShare.Nvl(_ObsInvPosUserAdmin[_RowIndex].Userid, 0M);
            _entity.Username = ToolsShare.Nvl(sp1txtUsername.Text, "");
            // Passwords are read only from the visible-text boxes. A value typed into a
            // PasswordBox reaches them only through the LostFocus handlers.
            _entity.Pos_User_Admin_Pass = ToolsShare.Nvl(sp1txtPosUserAdminPassShow.Text, "");
            _entity.Pos_User_Admin_Pass2 = ToolsShare.Nvl(sp1txtPosUserAdminPass2Show.Text, "");
            _entity.Pos_User_Admin_Pass3 = ToolsShare.Nvl(sp1txtPosUserAdminPass3Show.Text, "");

            _ObsInvPosUserAdmin[_RowIndex] = null;
            // The edited entity replaces the old item at the same index, so the grid shows the new
            // values before the service answers.
            _ObsInvPosUserAdmin[_RowIndex] = _entity;

            InvInvoicesService.svcInvoicesClient _client = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
            _client.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);

            _client.SaveInvPosUserAdminCompleted += new EventHandler<InvInvoicesService.SaveInvPosUserAdminCompletedEventArgs>(SaveInvPosUserAdmin_Completed);
            _client.SaveInvPosUserAdminAsync(_entity);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void SaveInvPosUserAdmin_Completed(object sender, InvInvoicesService.SaveInvPosUserAdminCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the result is not an error; any other text
                // is shown as a message and the method returns, leaving the panel and _RowIndex as
                // they are so the user can try again.
                String msg = Tools.IsErrorEntity(e.Result);
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A positive result is stored as the row's id. For example, a result of 15 sets
            // Pos_User_Admin_Id to 15 on the row at _RowIndex, and a result of 0 leaves it
            // unchanged.
            if (e.Result != null && ToolsShare.Nvl(e.Result, 0M) > 0)
            {
                _ObsInvPosUserAdmin[_RowIndex].Pos_User_Admin_Id = ToolsShare.Nvl(e.Result, 0M);
            }

            // Clears the panel and empties the three PasswordBoxes as well, then sets _RowIndex to
            // -1 so the add button needs a new Edit first.
            Tools.ClearStackPanelFields(sp1);
            sp1txtPosUserAdminPassHide.Password="";
            sp1txtPosUserAdminPass2Hide.Password="";
            sp1txtPosUserAdminPass3Hide.Password = "";
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Toggles the first pair: exactly one of the PasswordBox and the TextBox is visible at a
        /// time, and the button image shows the action the next click will take. The two toggles
        /// below do the same for the second and third pairs.
        /// </summary>
        private void btnHideShow_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtPosUserAdminPassHide.Visibility == Visibility.Collapsed)
            {
                sp1txtPosUserAdminPassHide.Visibility = Visibility.Visible;
                sp1txtPosUserAdminPassShow.Visibility = Visibility.Collapsed;
                imgShowHide.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/showPass.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                sp1txtPosUserAdminPassHide.Visibility = Visibility.Collapsed;
                sp1txtPosUserAdminPassShow.Visibility = Visibility.Visible;
                imgShowHide.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/hidePass.png", UriKind.RelativeOrAbsolute));
            }
        }
        private void btnHideShow2_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtPosUserAdminPass2Hide.Visibility == Visibility.Collapsed)
            {
                sp1txtPosUserAdminPass2Hide.Visibility = Visibility.Visible;
                sp1txtPosUserAdminPass2Show.Visibility = Visibility.Collapsed;
                imgShowHide2.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/showPass.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                sp1txtPosUserAdminPass2Hide.Visibility = Visibility.Collapsed;
                sp1txtPosUserAdminPass2Show.Visibility = Visibility.Visible;
                imgShowHide2.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/hidePass.png", UriKind.RelativeOrAbsolute));
            }
        }
        private void btnHideShow3_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtPosUserAdminPass3Hide.Visibility == Visibility.Collapsed)
            {
                sp1txtPosUserAdminPass3Hide.Visibility = Visibility.Visible;
                sp1txtPosUserAdminPass3Show.Visibility = Visibility.Collapsed;
                imgShowHide3.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/showPass.png", UriKind.RelativeOrAbsolute));
            }
            else
            {
                sp1txtPosUserAdminPass3Hide.Visibility = Visibility.Collapsed;
                sp1txtPosUserAdminPass3Show.Visibility = Visibility.Visible;
                imgShowHide3.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/hidePass.png", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// When any password box has changed, the PasswordBox value is copied to its TextBox and
        /// the shared flag is reset. Because the flag is shared, a change made in another box also
        /// triggers the copy here.
        /// </summary>
        private void sp1txtPosUserAdminPassHide_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPassShow.Text = ToolsShare.Nvl(sp1txtPosUserAdminPassHide.Password, "");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtPosUserAdminPass2Hide_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPass2Show.Text = ToolsShare.Nvl(sp1txtPosUserAdminPass2Hide.Password, "");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtPosUserAdminPass3Hide_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPass3Show.Text = ToolsShare.Nvl(sp1txtPosUserAdminPass3Hide.Password, "");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// This is the reverse copy, from the visible TextBox into its PasswordBox, so the hidden
        /// box matches after the user types in plain view.
        /// </summary>
        private void sp1txtPosUserAdminPassShow_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPassHide.Password = ToolsShare.Nvl(sp1txtPosUserAdminPassShow.Text, "");
                _TextChangedFlag.Value = false;
            }            
        }
        private void sp1txtPosUserAdminPass2Show_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPass2Hide.Password = ToolsShare.Nvl(sp1txtPosUserAdminPass2Show.Text, "");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtPosUserAdminPass3Show_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtPosUserAdminPass3Hide.Password = ToolsShare.Nvl(sp1txtPosUserAdminPass3Show.Text, "");
                _TextChangedFlag.Value = false;
            }           
        }
    }
}
