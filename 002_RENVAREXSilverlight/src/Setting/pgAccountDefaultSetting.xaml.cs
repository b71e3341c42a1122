/*
 * Loads the two sector combo lists for the account default setting screen and saves the chosen
 * pair through svcAccountDefaultSettingClient. The constructor starts two independent async calls,
 * and either may finish first. LangPermSetting fetches permissions and captions, and its callback
 * makes LayoutRoot visible. FillComboesAsync fetches one combined list, which
 * FillComboes_Completed splits by EntityName and which also clears the busy indicator. Saving
 * joins the IdName of both selected rows into one string and keeps the busy indicator on until
 * Save_Completed runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SettingAccountDefaultSettingService;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgAccountDefaultSetting : Page
    {
        #region DefineVariables
        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Rows of the combined response whose EntityName is "lstSectorCategory", used as the
        /// ItemsSource of cmbSectorCategory.
        /// </summary>
        List<ListOfCombo> _lstSectorCategory;
        List<ListOfCombo> _lstSectorClassification;
        LangPermSetting _LangPermSetting;
        #endregion

        /// <summary>
        /// Menu key that LangPermSetting uses to look up this screen's permissions and captions.
        /// </summary>
        private string _ScreenPerm = "mnuAccountDefaultSetting";
        public pgAccountDefaultSetting()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            #region Design
            // Kept invisible until GetPerm_Completed has applied captions and permissions, so
            // untranslated controls are never shown.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Stays busy until FillComboes_Completed ends, which clears it on its error paths and
            // on its success path.
            MybusyIndicator.IsBusy = true;
            // A language value other than Arabic or English leaves the flow direction as the XAML
            // sets it.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion event cannot
            // fire before anyone is listening.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion


            // Runs alongside the permission request; nothing orders the two completions.
            svcAccountDefaultSettingClient svc = HitWcfFactory.Create<svcAccountDefaultSettingClient>();
            svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #region DataBase
        /// <summary>
        /// Splits the single response into the two combo sources by EntityName; rows with any other
        /// EntityName are ignored.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // A call failure clears the busy state, shows the message and returns, leaving both
            // combos without items.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Only the first row is checked for a server-side error; any text other than
            // "CONTINUE" from IsErrorEntity is shown as the message and stops loading.
            string val = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (val != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(val);
                return;
            }
            ObservableCollection<ListOfCombo> lstCombo = e.Result;

            _lstSectorCategory = lstCombo.Where(p => p.EntityName == "lstSectorCategory").ToList();
            cmbSectorCategory.ItemsSource = _lstSectorCategory;
            // With this path, SelectedValue reads and sets the Id of the bound row instead of the
            // row object.
            cmbSectorCategory.SelectedValuePath = "Id";

            _lstSectorClassification = lstCombo.Where(p => p.EntityName == "lstSectorClassification").ToList();
            cmbSectorClassification.ItemsSource = _lstSectorClassification;
            cmbSectorClassification.SelectedValuePath = "Id";

            // The display column follows the session language, the same choice the constructor
            // makes for flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSectorCategory.DisplayMemberPath = "NameA";
                cmbSectorClassification.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSectorCategory.DisplayMemberPath = "NameE";
                cmbSectorClassification.DisplayMemberPath = "NameE";
            }
            // The literal is a decimal, so a row is preselected only if its boxed Id equals
            // decimal 1; an Id held as an int 1 would not compare equal.
            cmbSectorCategory.SelectedValue = 1m;
            cmbSectorClassification.SelectedValue = 1m;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        #region Buttos
        /// <summary>
        /// Sends "categoryIdName_classificationIdName", for example "A_B". If either combo has no
        /// selection, nothing is sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (cmbSectorCategory.SelectedItem == null || cmbSectorClassification.SelectedItem == null)
                return;
            svcAccountDefaultSettingClient svc = HitWcfFactory.Create<svcAccountDefaultSettingClient>();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // IdName is sent rather than NameA or NameE, so the saved text is the same whichever
            // language is active.
            svc.SaveAsync(string.Format("{0}_{1}",
                                        ((ListOfCombo)cmbSectorCategory.SelectedItem).IdName,
                                        ((ListOfCombo)cmbSectorClassification.SelectedItem).IdName));
        }
        /// <summary>
        /// Clears the busy indicator set in btnSave_Click.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
        #endregion
    }
}
