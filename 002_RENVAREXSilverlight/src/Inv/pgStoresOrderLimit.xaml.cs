/*
 * Screen with two store selectors, both filled from one service call. It passes the two selected
 * store ids to SaveOrderLimitAsync. The constructor sets flow direction by language, starts the
 * permission load while the page stays hidden, and starts the combo fill behind the busy
 * indicator. The save result codes -3 and -999 get dedicated messages. Any other result goes
 * through the error check, and on success both selectors reset to zero.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgStoresOrderLimit : Page
    { 
        #region MyDeclaration
        string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Replaced by the service result in FillComboes_Completed.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        public Controls.FloatingWindow1 FloatingWindowHosted { get; set; }

        #endregion
        public pgStoresOrderLimit()
        {
            InitializeComponent();
            _ScreenPerm = "mnuStoresOrderLimit";
            _Lng = CommonValues.Lng;

            // For any other language value, the flow direction set in XAML is kept.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            #region Create Localization And Permissions

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            //don't remove or change its order.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;//block user Untill Loading Lanquage
            #endregion

            #region FillCombo
            // Cleared in FillComboes_Completed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RefSotresService.svcSotresClient _SvcSotresClient = Utilities.HitWcfFactory.Create<RefSotresService.svcSotresClient>();
            _SvcSotresClient.FillComboesCompleted += FillComboes_Completed;
            _SvcSotresClient.FillComboesAsync();

            #endregion

        }

        /// <summary>
        /// Same sequence as other screens, with GetScreenSetting applied before the permission
        /// settings and before the page is revealed.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
           
        }

        private void FillComboes_Completed(object sender, RefSotresService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first returned item is checked for an error. Reading e.Result of a
                // failed call throws, and the catch then clears the busy indicator and returns
                // silently.
                string strResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            _LstCombo = e.Result;
            // Both combos receive their own filtered list of "lstInvStores" entries rather than
            // sharing one list instance.
            var lstInvStores1 = _LstCombo.Where(p => p.EntityName == "lstInvStores").ToList();        
            var lstInvStores2 = _LstCombo.Where(p => p.EntityName == "lstInvStores").ToList();            

            // An empty list shows MustDirect and leaves the combos unfilled.
            if (lstInvStores1.Count == 0)
            {
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lstInvStores2.Count == 0)
            {
                System.Windows.MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbStorId1.ItemsSource = lstInvStores1;
            // With SelectedValuePath set to "Id", SelectedValue holds the store id that
            // btnCpy_Click sends.
            cmbStorId1.SelectedValuePath = "Id";

            cmbStorId2.ItemsSource = lstInvStores2;
            cmbStorId2.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId1.DisplayMemberPath = "NameA";                
                cmbStorId2.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId1.DisplayMemberPath = "NameE";
                cmbStorId2.DisplayMemberPath = "NameE";                
            }

            // Zero means no store chosen, which the save button rejects.
            cmbStorId1.SelectedValue =decimal.Zero;
            cmbStorId2.SelectedValue =decimal.Zero;

            MybusyIndicator.IsBusy = false;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnCpy_Click(object sender, RoutedEventArgs e)
        {
            // Both selections must be above zero. Otherwise the click does nothing and shows no
            // message.
            if (ToolsShare.Nvl(cmbStorId1.SelectedValue, decimal.Zero) > decimal.Zero && ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero) > decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;

                RefSotresService.svcSotresClient _SvcSotresClient = Utilities.HitWcfFactory.Create<RefSotresService.svcSotresClient>();
                _SvcSotresClient.SaveOrderLimitCompleted += SaveOrderLimit_Completed;

                _SvcSotresClient.SaveOrderLimitAsync(ToolsShare.Nvl(cmbStorId1.SelectedValue, decimal.Zero), ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero));
            }
        }

        private void SaveOrderLimit_Completed(object sender, RefSotresService.SaveOrderLimitCompletedEventArgs e)
        {
            try
            {
                // -3 shows HaveOrderLimit, -999 shows DuplicateNum, and other values go through
                // IsErrorEntity, where "CONTINUE" means success. For example, a result of -3
                // leaves both selections in place.
                if (ToolsShare.Nvl(e.Result, 0) == -3)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(HITMessages.Alert, HITMessages.HaveOrderLimit, Buttons.Ok);

                    MybusyIndicator.IsBusy = false;
                    return;
                }

                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string strResult = Tools.IsErrorEntity(e.Result);
                    if (strResult != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;

                        MessageBoxPopUp.Show(strResult);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DuplicateNum);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            MybusyIndicator.IsBusy = false;
            // After a successful save both combos return to zero, so another save needs fresh
            // selections.
            cmbStorId1.SelectedValue = Convert.ToDecimal(0);
            cmbStorId2.SelectedValue = Convert.ToDecimal(0);

        }
    }
}
