/*
 * Offers a two-entry language picker and sends the chosen entry's number to a settings service
 * when the user saves. The constructor sets the layout direction from the current application
 * language and selects the matching entry. It then hides the layout while screen permissions load
 * in the background. GetPerm_Completed applies the language texts and permissions and shows the
 * page again. btnSave_Click starts the service call, and ChangeLng_Completed turns its result into
 * an error or a confirmation popup.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgLngSetting : Page
    {

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public System.EventHandler OpenScreenFromMainProject;
        string _ScreenPerm = "";
        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;
        public pgLngSetting()
        {
            InitializeComponent();
            // This key is passed to LangPermSetting to look up this screen's permissions.
            _ScreenPerm = "mnuLngSetting";
            _Lng = CommonValues.Lng;
            // Arabic gives right-to-left and English gives left-to-right; any other language value
            // leaves the direction as the XAML declares it.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            //Get Screen Permissions 
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            List<RENVAREX.Silverlight.Controls.ComboItem> vCom = new List<RENVAREX.Silverlight.Controls.ComboItem>();
            RENVAREX.Silverlight.Controls.ComboItem _radio_btn = new RENVAREX.Silverlight.Controls.ComboItem();
            _radio_btn = new RENVAREX.Silverlight.Controls.ComboItem();
            // Num is the SelectedValuePath, so "1" or "2" is the value btnSave_Click sends to the
            // service.
            _radio_btn.Num = "1";
            _radio_btn.NameA = "عربي";
            _radio_btn.NameE = "عربي";
            vCom.Add(_radio_btn);

            _radio_btn = new RENVAREX.Silverlight.Controls.ComboItem();
            _radio_btn.Num = "2";
            _radio_btn.NameA = "English";
            _radio_btn.NameE = "English";
            vCom.Add(_radio_btn);
            this.cmbLng.ItemsSource = vCom;
            this.cmbLng.SelectedValuePath = "Num";
            // Both entries carry the same text in NameA and NameE, so showing NameA gives the same
            // labels in either language.
            this.cmbLng.DisplayMemberPath = "NameA";
            // The index follows the order the entries were added: 0 is the first entry for Arabic
            // and 1 is "English". Any other language leaves nothing selected.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbLng.SelectedIndex = 0;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbLng.SelectedIndex = 1;
            }
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The language texts and screen settings are applied before the hidden-permission
            // pass, and the page is only made visible after all three.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.SettingGroupsService.svcGroupsClient _Service = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingGroupsService.svcGroupsClient>();
            _Service.ChangeLngCompleted += new EventHandler<RENVAREX.Silverlight.SettingGroupsService.ChangeLngCompletedEventArgs>(ChangeLng_Completed);
            // With nothing selected, Nvl sends 0 instead of a null value.
            _Service.ChangeLngAsync(ToolsShare.Nvl( cmbLng.SelectedValue,0));
           
        }

        /// <summary>
        /// A result of -999 shows the DuplicateNum message. Any other result must make
        /// Tools.IsErrorEntity return "CONTINUE" to reach the confirmation popup; otherwise the
        /// returned text is shown as the error. If reading the result throws, the busy indicator is
        /// cleared and no message is shown.
        /// </summary>
        void ChangeLng_Completed(object sender, RENVAREX.Silverlight.SettingGroupsService.ChangeLngCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string vErr = Tools.IsErrorEntity(e.Result);

                    if (vErr != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vErr);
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
            MessageBoxPopUp mess = new MessageBoxPopUp();
            mess.Show(HITMessages.Alert, HITMessages.ChangeSetting, Buttons.Ok);
            MybusyIndicator.IsBusy = false;
        }

    }
}
