/*
 * Lists all extra services in a grid and opens pgExtraServices child windows to add or edit one.
 * The constructor wires the list completion handler and starts the first load under a busy
 * indicator. The layout stays hidden until the permission lookup completes. Each opened window's
 * SubmitClicked is routed to cw_SubmitClicked, which reloads the grid, so saves and deletes show
 * up without leaving the page.
 */
#region References
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefExtraServicesService;
using RENVAREX.Silverlight;
#endregion
namespace RENVAREX.Reference.Silverlight.Views.ExtraServices
{
    public partial class pgExtraServicesSearch : Page
    {
        #region Variables
        private string _ScreenPerm = "mnuExtraServicesSearch";
        /// <summary>
        /// Shared client for every list request; its completion event is wired once, so each reload
        /// ends in ListExtraServices_Completed.
        /// </summary>
        private svcExtraServicesClient svcExtraService = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcExtraServicesClient>();
        /// <summary>
        /// Holds only the most recently opened editor window; opening another replaces this
        /// reference.
        /// </summary>
        private pgExtraServices cw;
        private RENVAREX.RENVAREXLaneguage _Lng = CommonValues.Lng;
        LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        #endregion

        #region Constructions
        public pgExtraServicesSearch()
        {
            InitializeComponent();
            if (_Lng == RENVAREX.RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREX.RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += (GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            svcExtraService.ListExtraServicesCompleted += (ListExtraServices_Completed);
            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcExtraService.ListExtraServicesAsync();
        }

         private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
             _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
             LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Clears the busy indicator and then binds the returned list to the grid.
        /// </summary>
        private void ListExtraServices_Completed(object sender, ListExtraServicesCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            dataGrid1.ItemsSource = e.Result;
        }
        #endregion

        #region Events
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void gbtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The id is read from the rendered text of the first column in the clicked row, so
            // that column must stay first and remain a text column.
            object item = ((FrameworkElement)sender).DataContext ?? dataGrid1.SelectedItem;
            TextBlock cell = item == null ? null : dataGrid1.Columns[0].GetCellContent(item) as TextBlock;
            // Only a positive id opens the editor, and decimal.Parse requires the cell text to be
            // numeric.
            if (cell != null && decimal.Parse(cell.Text) > 0)
            {
                cw = new pgExtraServices(decimal.Parse(cell.Text));
                cw.SubmitClicked += (cw_SubmitClicked);
                cw.Show();
            }
        }

        /// <summary>
        /// Runs after a child window saves or deletes and requests the whole list again, showing
        /// the loading indicator until it arrives.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREX.RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcExtraService.ListExtraServicesAsync();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            // Id 0 opens an empty form, because pgExtraServices fetches a row only for a positive
            // id.
            cw = new pgExtraServices(0);
            cw.SubmitClicked += (cw_SubmitClicked);
            cw.Show();

        }
        #endregion

    }
}
