/*
 * Lets the user choose a date range and a branch, calls the inventory service's SaveRoundPrice
 * operation with them, and reports whether it returned a positive count. The constructor starts
 * two independent async calls. One loads language and permission settings, and its callback sizes
 * and centres the hosting floating window, then reveals the layout. The other fills the branch
 * combo. The transfer button checks the inputs, shows the busy indicator and calls the service,
 * and the completion handler shows the outcome and clears the indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgTransferPOSToSales : Page
    {
        public FloatingWindowHost FloatingWinHst;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Assigned from outside the page. GetPerm_Completed dereferences it, so it must be set
        /// before the permission callback arrives.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted = null;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        TabInexOrder tabOrder = new TabInexOrder();
        public pgTransferPOSToSales()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // Screen key passed to LangPermSetting to look up this screen's labels, permissions
            // and settings.
            _ScreenPerm = "mnuTransferPOS_ToSales";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language and window
            // size; that handler sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            TabOrder();
            svcInvClient proxy = HitWcfFactory.Create<svcInvClient>();
            proxy.FillComboesPOSToSalesCompleted += new EventHandler<FillComboesPOSToSalesCompletedEventArgs>(FillComboesPOSToSales_Completed);
            proxy.FillComboesPOSToSalesAsync();
        }

        void FillComboesPOSToSales_Completed(object sender, FillComboesPOSToSalesCompletedEventArgs e)
        {
            try
            {
                // FirstOrDefault means an empty result is passed to the error check as null; any
                // exception here clears the busy indicator, shows its message and stops.
                string errStrn = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errStrn == "CONTINUE")
                {
                    //Continue
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errStrn);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // Only rows tagged lstBrnchIds feed the branch combo. Ids -1 and 0 are dropped, so if
            // no other branch remains, the MustDirect message is shown and the combo stays
            // unfilled.
            List<ListOfCombo> result = e.Result.Where(p => p.EntityName == "lstBrnchIds").ToList();

            result.RemoveAll(s => s.Id == -1);

            result.RemoveAll(s => s.Id == 0);

            if (result.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbBrnchId.ItemsSource = result;
            cmbBrnchId.SelectedValuePath = "Id";
            cmbBrnchId.DisplayMemberPath = "NameA";
            // Preselecting the first branch means the branch check in btnTransfer_Click passes
            // unless the selection is cleared.
            cmbBrnchId.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Each lookup yields null when its row is absent, and that dimension of the window is
            // then left unchanged. Both rows take their value from Scrn_Set_Field_Width, and Nvl
            // turns a null into 0.
            GenScreenSetting formWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting formHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (formWidth != null)
            {
                int width = ToolsShare.Nvl(formWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;
            }
            if (formHeight != null)
            {
                int heigt = ToolsShare.Nvl(formHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = heigt;
            }
            // Centres the window in its host. For example, a host 1200 wide and a window 800 wide
            // give x = (1200 - 800) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        private void btnTransfer_Click(object sender, RoutedEventArgs e)
        {
            // Nvl maps null text to "", so a blank or null date both stop here with
            // EmptyFromToDate.
            if (ToolsShare.Nvl(dtpFromDate.Text, "") == "" || ToolsShare.Nvl(dtpToDate.Text, "") == "")
            {
                MessageBoxPopUp.Show(HITMessages.EmptyFromToDate);
                return;
            }
            if (ToolsShare.Nvl(cmbBrnchId.SelectedValue, "") == "")
            {
                MessageBoxPopUp.Show(HITMessages.EmptyBrnch);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess; MybusyIndicator.IsBusy = true;
            svcInvClient proxy = HitWcfFactory.Create<svcInvClient>();
            // Send and receive timeouts are raised to 50 minutes for this call.
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 50, 0);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 50, 0);
            proxy.SaveRoundPriceCompleted += new EventHandler<SaveRoundPriceCompletedEventArgs>(SaveRoundPrice_Completed);
            // Both dates go through Date_To_Char before sending. The branch is sent as a decimal,
            // with 0 used if no value is selected.
            proxy.SaveRoundPriceAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text), ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m));
        }

        private void TabOrder()
        {

            // Clears earlier registrations, then adds the controls in the order the cursor visits
            // them.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(cmbBrnchId, "");
            tabOrder.ControlLstAdd(btnTransfer, "");

            tabOrder.ControlLstAdd(dtpFromDate, "#1");
            tabOrder.TabOderedCount -= 1; //to go back toi last  tabtoorder because of #
        }
        private void SaveRoundPrice_Completed(object sender, SaveRoundPriceCompletedEventArgs e)
        {


            // Errors are checked first, and any string other than CONTINUE is shown as the
            // message. Unlike the combo callback, this check is not wrapped in try/catch.
            string errStrn = Tools.IsErrorEntity(e.Result);
            if (errStrn == "CONTINUE")
            {
                //Continue
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errStrn);
                return;
            }

            // A positive result shows TransferCompleted. Zero, a negative value or null (mapped to
            // 0 by Nvl) shows NothingToTransfer.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                MessageBoxPopUp.Show(HITMessages.TransferCompleted);
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.NothingToTransfer);
            }
            // The busy indicator is cleared after either message.
            MybusyIndicator.IsBusy = false;
        }
    }
}
