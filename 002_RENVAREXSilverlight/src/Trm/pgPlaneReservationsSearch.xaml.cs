/*
 * A Silverlight page that lists plane reservations in a grid, opens an editor window for a chosen
 * row or for a new entry, and reloads the list when that window submits. The constructor starts
 * three asynchronous calls: the permission and language load, the reservation list, and the combo
 * values. Each completion handler fills its part of the page and clears the shared busy indicator.
 * The airline column shows names through a converter whose lookup list comes from the combo call,
 * so that column is bound only when those results arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.TRM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.TrmPlaneReservationsService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPlaneReservationsSearch : Page
    {
        #region [Variables]
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng = CommonValues.Lng;
        LangPermSetting _LangPermSetting;
        pgPlaneReservations cw;

        /// <summary>
        /// Created on the first combo result and kept; later results only swap its list.
        /// </summary>
        RowIDToNameConverter<ListOfCombo, TrmPlaneReservations> ConVerlstAirLine;

        List<ListOfCombo> lstAirLines;

        /// <summary>
        /// Screen key handed to LangPermSetting to look up this page's permissions.
        /// </summary>
        string _ScreenPerm = "mnuPlaneReservationsSearch";

        /// <summary>
        /// One client serves both the list and the combo calls; its handlers are attached once in
        /// the constructor, so every reload reuses them.
        /// </summary>
        svcPlaneReservationsClient PlaneReservation = HitWcfFactory.Create<svcPlaneReservationsClient>();
        #endregion

        #region [Functions of the page]
        public pgPlaneReservationsSearch()
        {
            InitializeComponent();//Initialization the Microsoft code

            #region [For setting the language]
            // Only Arabic and English set a direction; any other value keeps the direction from
            // the XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion

            #region [For setting the permissions and languages]
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed sets opacity back to 1, so labels
            // and permissions are applied before anything shows.
            LayoutRoot.Opacity = 0;
            #endregion

            #region [For Retrive Data of PlaneReservations]
            // Handlers are attached before the calls start so that no completion is missed.
            PlaneReservation.ListPlaneReservationsCompleted+=new EventHandler<ListPlaneReservationsCompletedEventArgs>(ListPlaneReservations_Completed);
            PlaneReservation.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            PlaneReservation.ListPlaneReservationsAsync();
            #endregion

            #region For Date is converted to String as Year Month and Day format for FromDate
            // One converter instance serves both date columns; ConverterParameter names the row
            // property it formats.
            DateConverter<TrmPlaneReservations> DateCov1 = new DateConverter<TrmPlaneReservations>();
            dg1txtPlaneRsrvFromDate = Tools.GetColFromColName(dg1, "dg1txtPlaneRsrvFromDate") as DataGridTextColumn;
            dg1txtPlaneRsrvFromDate.Binding = new Binding() { 
                Converter = DateCov1
                                                              , ConverterParameter = "Plane_Rsrv_From_Date" 
                                                              , Mode = BindingMode.OneWay };
            #endregion
            #region For Date is converted to String as Year Month and Day format for ToDate
            dg1txtPlaneRsrvToDate = Tools.GetColFromColName(dg1, "dg1txtPlaneRsrvToDate") as DataGridTextColumn;
            dg1txtPlaneRsrvToDate.Binding = new Binding() { 
                Converter = DateCov1
                                                              , ConverterParameter = "Plane_Rsrv_To_Date" 
                                                              , Mode = BindingMode.OneWay };
            #endregion

            // Both data calls share one busy indicator, and whichever completes first turns it
            // off, so it can clear while the other call is still pending.
            PlaneReservation.FillComboesAsync();//To view the values in the combo boxes
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }
        #endregion

        #region [Action Events]
        public void ListPlaneReservations_Completed(object sender, ListPlaneReservationsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message); return;
            }
            // Only the first item is checked; any answer other than "CONTINUE" is taken as a
            // message to show, and the grid is left as it was.
            string Error = Tools.IsErrorEntity<TrmPlaneReservations>(e.Result.FirstOrDefault<TrmPlaneReservations>());
            if (Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Error);  return;
            }
            try
            {
                // The finally block clears the busy indicator whether or not the assignment
                // succeeds.
                dg1.ItemsSource = e.Result;
            }
            catch { }  finally { MybusyIndicator.IsBusy = false; }
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The id is read as text from the first column's cell of the clicked row and parsed as
            // a decimal; only ids above 0 open the editor.
            if (decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text) > 0)
            {
                cw = new pgPlaneReservations(decimal.Parse(((TextBlock)dg1.Columns[0].GetCellContent(((FrameworkElement)sender).DataContext)).Text));
                // Each click builds a new window and subscribes to it, so a submit from any editor
                // triggers a reload.
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The reload completes in ListPlaneReservations_Completed, which rebinds the grid.
            PlaneReservation.ListPlaneReservationsAsync();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0, a value the edit handler never sends, since it opens only ids above 0.
            cw = new pgPlaneReservations(0);
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        #endregion

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message); return;
            }
            string Error = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault<ListOfCombo>());
            if (Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Error); return;
            }
            try
            {
                var c1 = e.Result;

                // Keeps only the combo entries tagged "lstAirLines"; the other entries in the
                // result are ignored here.
                lstAirLines = c1.Where<ListOfCombo>(p => p.EntityName == "lstAirLines").ToList();

                if (ConVerlstAirLine == null)
                {
                    // The three strings are passed to the converter as they stand; the binding
                    // below has no Path, so the converter receives the whole row.
                    ConVerlstAirLine = new RowIDToNameConverter<ListOfCombo, TrmPlaneReservations>("Air_Line_Id", "Id", "NameA");
                    ConVerlstAirLine.ComboList = lstAirLines;
                    dg1txtAirLineId = Tools.GetColFromColName(dg1, "dg1txtAirLineId") as DataGridTextColumn;
                    dg1txtAirLineId.Binding = new Binding() { Converter = ConVerlstAirLine, Mode = BindingMode.OneWay };
                }
                else
                {
                    // The column binding already exists, so a later result only refreshes the
                    // lookup list.
                    ConVerlstAirLine.ComboList = lstAirLines;
                }  
            }
            catch { } finally { MybusyIndicator.IsBusy = false; }
        }
    }
}
