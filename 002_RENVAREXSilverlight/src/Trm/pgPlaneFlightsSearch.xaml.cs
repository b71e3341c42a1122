/*
 * Shows a page where the user picks an airline and sees its plane reservations in a grid, then
 * opens a pgPlaneFlightsRoots dialog to edit one of them. The constructor subscribes to the
 * service's completion events and starts two async loads: screen permissions and language, and the
 * combo lists. When the combo lists arrive, the airline combo is filled and the converter for the
 * grid's airline-name column is built. Changing the combo selection and submitting the dialog both
 * run the same reservation query for the selected airline. That query's result becomes the shared
 * collection that the edit handlers index by the grid's selected index.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.TrmPlaneReservationsService;
using RENVAREX.Entities.TRM;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPlaneFlightsSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuPlaneFlightSearch";
        pgPlaneFlightsRoots cw;
        /// <summary>
        /// One client instance serves the whole page, and its completion events are subscribed once
        /// in the constructor.
        /// </summary>
        private svcPlaneReservationsClient PlaneReservation = HitWcfFactory.Create<svcPlaneReservationsClient>();
        /// <summary>
        /// Edit handlers read rows from this collection by dg1.SelectedIndex; the positions line up
        /// because the grid's ItemsSource is this same instance.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<TrmPlaneReservations> trmPlaneReservations;
        private System.Collections.Generic.List<ListOfCombo> lstAirLines;
        /// <summary>
        /// Built on the first combo fill and kept afterwards, so the grid column binding is set
        /// only once.
        /// </summary>
        private RowIDToNameConverter<ListOfCombo, TrmPlaneReservations> ConVerlstAirLine;
        public pgPlaneFlightsSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            // Loads the language and permissions for the screen key, with the grid registered so
            // its columns are included.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed applies the language and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            PlaneReservation.GetPlaneReservationsFromAirLineIdCompleted += GetPlaneReservationsFromAirLineId_Completed;
            PlaneReservation.FillComboesCompleted += FillComboes_Completed;

            // The busy indicator is cleared by FillComboes_Completed on every path, including
            // errors.
            MybusyIndicator.BusyContent = (RENVAREXMessages.LoadingInProcess);
            MybusyIndicator.IsBusy = true;
            PlaneReservation.FillComboesAsync();

            // One converter instance serves both date columns; ConverterParameter names the
            // property it reads from each row.
            DateConverter<TrmPlaneReservations> con;
            con = new DateConverter<TrmPlaneReservations>();
            dg1txtPlaneRsrvFromDate = Tools.GetColFromColName(dg1, "dg1txtPlaneRsrvFromDate") as DataGridTextColumn;
            dg1txtPlaneRsrvFromDate.Binding = new System.Windows.Data.Binding { Converter = con, ConverterParameter = "Plane_Rsrv_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            dg1txtPlaneRsrvToDate = Tools.GetColFromColName(dg1, "dg1txtPlaneRsrvToDate") as DataGridTextColumn;
            dg1txtPlaneRsrvToDate.Binding = new System.Windows.Data.Binding { Converter = con, ConverterParameter = "Plane_Rsrv_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            // The page starts in grid mode, with the airline combo and grid shown.
            rdbAddFromRsrv.IsChecked = true;
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void GetPlaneReservationsFromAirLineId_Completed(object sender, GetPlaneReservationsFromAirLineIdCompletedEventArgs e)
        {
            // Error paths clear the busy flag themselves, because they return before the
            // try/finally is reached.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            // Only the first item is checked; any value other than "CONTINUE" is shown as the
            // error message.
            string Err = Tools.IsErrorEntity<TrmPlaneReservations>(e.Result.FirstOrDefault());
            if (Err != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Err); return; }
            try
            {
                if (trmPlaneReservations == null) { trmPlaneReservations = new ObservableCollection<TrmPlaneReservations>(); }
                trmPlaneReservations = e.Result;
                // Rebinding the grid to the new result keeps it and trmPlaneReservations on the
                // same instance.
                dg1.ItemsSource = trmPlaneReservations;
                return;
            }
            catch { return; }
            finally { MybusyIndicator.IsBusy = false; }
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            string Err = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (Err != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(Err); return; }
            try
            {
                var tmplst = e.Result;
                // Keeps only the items tagged "lstAirLines"; for example, from a result holding
                // airline and other lists, only the airline rows reach the combo.
                lstAirLines = tmplst.Where(p => p.EntityName == "lstAirLines").ToList();
                cmbAirLineId.ItemsSource = lstAirLines;
                cmbAirLineId.DisplayMemberPath = "NameA";
                cmbAirLineId.SelectedValuePath = "Id";
                // Selects the entry whose Id is 0, if one exists; queries send this value through
                // Nvl, so no selection also becomes 0.
                cmbAirLineId.SelectedValue = decimal.Zero;

                if (ConVerlstAirLine == null)
                {
                    // The converter looks up each row's Air_Line_Id among the items' Id values and
                    // shows that item's NameA.
                    ConVerlstAirLine = new RowIDToNameConverter<ListOfCombo, TrmPlaneReservations>("Air_Line_Id", "Id", "NameA") { ComboList = this.lstAirLines };
                    dg1txtAirLineId = Tools.GetColFromColName(dg1, "dg1txtAirLineId") as DataGridTextColumn;
                    dg1txtAirLineId.Binding = new System.Windows.Data.Binding { Converter = ConVerlstAirLine, Mode = System.Windows.Data.BindingMode.OneWay };
                }
                else { ConVerlstAirLine.ComboList = e.Result.ToList(); }
                return;
            }
            catch { return; }
            finally { MybusyIndicator.IsBusy = false; }

        }

        private void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a row, so selecting its DataContext makes SelectedIndex point
            // at the clicked row before it is used as an index.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            // Only rows with a positive Agent_Id open the dialog; a null Agent_Id becomes 0 and
            // the click does nothing.
            if (ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Agent_Id, decimal.Zero) > decimal.Zero)
            {
                // Null fields are passed as defaults: 0 for the ids, "" for the dates, 0 for the
                // cost and 0 for the seat count.
                cw = new pgPlaneFlightsRoots(ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Id, decimal.Zero), ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Air_Line_Id, decimal.Zero),
                    ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_From_Date, ""),
                    ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_To_Date, ""),
                    ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Hour_Cost, 0d),
                    ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Seat_Num, 0));
                // On submit, the grid reloads so it reflects the dialog's changes.
                cw.SubmitClicked += cw_SubmitClicked;
                cw.Show();
            }
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = (RENVAREXMessages.LoadingInProcess);
            MybusyIndicator.IsBusy = true;
            // Reloads for the current combo selection; a null selection is sent as 0.
            PlaneReservation.GetPlaneReservationsFromAirLineIdAsync(ToolsShare.Nvl(cmbAirLineId.SelectedValue, decimal.Zero));
        }

        private void cmbAirLineId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = (RENVAREXMessages.LoadingInProcess);
            MybusyIndicator.IsBusy = true;
            // Every selection change starts a new query, and the busy indicator stays on until
            // GetPlaneReservationsFromAirLineId_Completed runs.
            PlaneReservation.GetPlaneReservationsFromAirLineIdAsync(ToolsShare.Nvl(cmbAirLineId.SelectedValue, decimal.Zero));
        }

        private void rdbAddFromRsrv_Checked(object sender, RoutedEventArgs e)
        {
            // The Checked event can fire while the button is being checked, so the state is tested
            // before the layout is changed.
            if (rdbAddFromRsrv.IsChecked == true)
            {
                dg1.Visibility = Visibility.Visible;
                lblAgentId.Visibility = Visibility.Visible; cmbAirLineId.Visibility = Visibility.Visible;
                btnEdit.Visibility = Visibility.Collapsed;
            }
        }

        private void rdbOutPurchas_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbOutPurchas.IsChecked == true)
            {
                // Out-purchase mode hides the grid and the airline combo and shows the standalone
                // edit button instead.
                dg1.Visibility = Visibility.Collapsed;
                lblAgentId.Visibility = Visibility.Collapsed; cmbAirLineId.Visibility = Visibility.Collapsed;
                btnEdit.Visibility = Visibility.Visible;

            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The grid is hidden in this mode, so the button uses the grid's last selection; with
            // no data or no valid selection it does nothing.
            if (trmPlaneReservations == null || dg1.SelectedIndex < 0 || dg1.SelectedIndex >= trmPlaneReservations.Count) { return; }
            cw = new pgPlaneFlightsRoots(ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Id, decimal.Zero), ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Air_Line_Id, decimal.Zero),
                   ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_From_Date, ""),
                   ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_To_Date, ""),
                   ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Hour_Cost, 0d),
                   ToolsShare.Nvl(trmPlaneReservations[dg1.SelectedIndex].Plane_Rsrv_Seat_Num, 0));
            cw.SubmitClicked += cw_SubmitClicked;
            cw.Show();
        }
    }
}
