/*
 * Search page that lists flights in one of two modes, chosen by the screen name passed in.
 * "CreateFilghts" offers add, edit and delete. "FlightsSales" hides add, lists only confirmed
 * flights and opens the sales window on edit. The grid is handed to a SearchBasic helper, which
 * owns the virtual result collection, the search service and the dialog state, and most members
 * forward to it. Each Binding call writes a WHERE fragment and reloads the row count.
 * SearchTable_Completed then adds the action columns and date converters once. The layout stays
 * invisible until permissions arrive.
 */
namespace RENVAREX.Silverlight.Trm
{
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Silverlight;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.SrchSearchVirualService;
    using RENVAREX.Silverlight.TrmCreateFlightService;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Navigation;

    public partial class pgFlightsSearch : Page, ISearchBasic
    {
        /// <summary>
        /// Owns the search service, the virtual row collection reached through
        /// toolsSearch.asyncVirtualC, and the dialog state that the ISearchBasic members at the end
        /// forward to.
        /// </summary>
        private SearchBasic _SrchBsic;
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Cleared on each confirmed delete, then filled with the two entity entries sent to the
        /// delete service.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// The edit and delete button columns are taken out of the grid in the constructor and
        /// added back after the first search result, depending on the mode.
        /// </summary>
        private DataGridColumn DGEdit;
        private DataGridColumn DGDel;
        private string _ScreenName = "";
        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        /// <summary>
        /// Permission and language key given to LangPermSetting. It is separate from _ScreenName,
        /// which selects the mode.
        /// </summary>
        private string _ScreenPerm = "pgFlightsSearch";
        private TabInexOrder tabOrder = new TabInexOrder();

        public pgFlightsSearch(string vScreenName)
        {
            _ScreenName = vScreenName;
            _Lng = CommonValues.Lng;
            this.InitializeComponent();
            this._SrchBsic = new SearchBasic(this.dg1);
            // This is subscribed before any search starts, because Binding at the end of the
            // constructor starts the first load.
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(this.SearchTable_Completed);
            this._SrchBsic.FlagFirstTime = true;
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permissions load asynchronously. The layout is hidden with opacity 0 until
            // GetPerm_Completed fills the language text and reveals it.
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            this._LangPermSetting.AddDG(this.dg1, "");
            this._LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(this.GetPerm_Completed);
            this._LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0.0;
            // Sales mode cannot add flights, so the add button is collapsed and the form label
            // changes.
            if (this._ScreenName == "FlightsSales")
            {
                this.btnAdd.Visibility = Visibility.Collapsed;
                this.lblFrmName.Content = "مبيعات الطيران";
                this.lblFrmName.Width = 130.0;
            }
            // The button columns are fetched by header name before Clear empties the grid. This
            // lets SearchTable_Completed add them back after the data columns are built.
            this.DGEdit = Tools.GetColFromColName(this.dg1, "dg1btnEditDGHeader");
            this.DGDel = Tools.GetColFromColName(this.dg1, "dg1btnDelDGHeader");
            this.dg1.Columns.Clear();
            this.dg1.myDoubleClickDataGridClick += new MouseButtonEventHandler(this.SearchDGV_myDoubleClickDataGridClick);
            this.dg1.myKeyDown += new KeyEventHandler(this.SearchDGV_KeyDown);
            // Each row that comes into view asks the virtual collection to load that index, so
            // data is fetched row by row as the grid scrolls.
            this.dg1.LoadingRow += new EventHandler<DataGridRowEventArgs>(this.dg1_LoadingRow);
            this.Title = "بحث في الرحلات";
            this.TabOrder();
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // The table and columns must be set before Binding sends the first query.
            this.BuildColumnInDataGrid();
            this.Binding();
        }

        /// <summary>
        /// Opens pgCreateFlight with an id of 0 in a child window. Its closed handler refreshes the
        /// grid only when the dialog result is true.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow1 frmObj = new ChildWindow1();
            pgCreateFlight frmg = new pgCreateFlight(0M);
            frmg.ChildWindowHosted = frmObj;
            frmObj.rootGrid.Children.Add(frmg);
            frmObj.Width = 910.0;
            frmObj.Height = 620.0;
            string str = "انشاء رحلة";
            frmObj.Title = str;
            frmg.Closed += new EventHandler(this.frmgCreateFlight_Closed);
            frmObj.Show();
        }

        /// <summary>
        /// Builds the filter from the input boxes. Every clause starts with " AND ", and with no
        /// input in CreateFilghts mode the string stays empty. Example: the description AB'C plus a
        /// from-date gives " AND PLANE_FLIGHT_DESC like 'AB''C%' AND PLANE_FLIGHT_DATE_GO &gt;=
        /// '&lt;date&gt;'".
        /// </summary>
        private void Binding()
        {
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            string str = "";
            if (this.dsptxtPlaneFlightDesc.Text.Trim().Length > 0)
            {
                object prefix = str;
                // Single quotes are doubled so the text stays inside the SQL literal. The trailing
                // % matches descriptions that start with the text, so 12 matches 12, 120 and 12A.
                str = string.Concat(new object[] { prefix, " AND ", "PLANE_FLIGHT_DESC", " like '", this.dsptxtPlaneFlightDesc.Text.Replace("'", "''"), "%'" });
            }
            if (this.dspdtpFromDate.Text.Trim().Length > 0)
            {
                object prefix = str;
                // Dates are turned into text by ToolsShare.Date_To_Char before being compared.
                // Both bounds are inclusive.
                str = string.Concat(new object[] { prefix, " AND ", "PLANE_FLIGHT_DATE_GO", " >= '", ToolsShare.Date_To_Char(this.dspdtpFromDate.Text), "'" });
            }
            if (this.dspdtpToDate.Text.Trim().Length > 0)
            {
                object prefix = str;
                str = string.Concat(new object[] { prefix, " AND ", "PLANE_FLIGHT_DATE_GO", " <= '", ToolsShare.Date_To_Char(this.dspdtpToDate.Text), "'" });
            }
            if (this._ScreenName == "FlightsSales")
            {
                // Sales mode lists only flights whose confirm flag is 1, on top of any filter
                // above.
                str = str + " AND PLANE_FLIGHT_CONFIRM_FLAG=1 ";
            }
            this._SrchBsic.toolsSearch.WhereStatement = str;
            // Clearing and reloading the count makes the collection fetch rows again. The busy
            // indicator set above is cleared in SearchTable_Completed, either for the "Binding"
            // result or on error.
            this._SrchBsic.toolsSearch.asyncVirtualC.Clear();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Describes the searched table and its columns. PLANE_FLIGHT_ID is the key read back on
        /// edit and delete. RowNo gets zero width, and the display columns carry Arabic and English
        /// headers and widths.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            this._Lng = CommonValues.Lng;
            this._SrchBsic.toolsSearch.IDColumnName = "PLANE_FLIGHT_ID";
            this._SrchBsic.toolsSearch.TableNameToSearch = "FLIGHTS#ALL";
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_ID" });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0.0 });
            columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_DESC", ColNameE = "PLANE_FLIGHT_DESC", ColHeaderA = "رقم الرحلة", ColHeaderE = "Flight No.", ColWidth = 150.0 });
            columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_DATE_GO", ColNameE = "PLANE_FLIGHT_DATE_GO", ColHeaderA = "تاريخ الذهاب", ColHeaderE = "Flight date go", ColWidth = 100.0 });
            columns.Add(new SearchColumnInfo { ColNameA = "PLANE_FLIGHT_DATE_BACK", ColNameE = "PLANE_FLIGHT_DATE_BACK", ColHeaderA = "تاريخ الاياب", ColHeaderE = "Flight date back", ColWidth = 100.0 });
            this._SrchBsic.toolsSearch.FillColumnNameInDataGridInfoDic(columns);
        }

        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this._SrchBsic.CancelButton_Click();
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);
        }

        /// <summary>
        /// Only asks for confirmation; the delete itself runs in messageBox_Closed. A prompt exists
        /// only for Arabic and English, so in another language no prompt is shown.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp box = new MessageBoxPopUp();
            box.Closed += new EventHandler(this.messageBox_Closed);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                box.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (this._Lng == RENVAREXLaneguage.English)
            {
                box.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        private void messageBox_Closed(object sender, EventArgs e)
        {
            bool? dialogResult = (sender as MessageBoxPopUp).DialogResult;
            // Only a true dialog result deletes. A false or null result leaves the data untouched.
            if (dialogResult == true)
            {
                this.DeletedEntitiesInfo.Clear();
                // The id is read from the PLANE_FLIGHT_ID of the selected grid row, with 0 as the
                // fallback.
                decimal flightId = ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC[this.dg1.SelectedIndex]["PLANE_FLIGHT_ID"], 0M);
                // Both entries use the same column and id, one for each entity, and go to the
                // service together in a single call.
                this.DeletedEntitiesInfo.Add(new DeletedEntityInfo { EntityName = "TrmPlaneFlightsDAll", ColumnName = "plane_flight_d", ColumnData = flightId });
                this.DeletedEntitiesInfo.Add(new DeletedEntityInfo { EntityName = "TrmPlaneFlights", ColumnName = "plane_flight_d", ColumnData = flightId });
                svcCreateFlightClient client = RenvarexWcfFactory.Create<svcCreateFlightClient>();
                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(this.Delete_Completed);
                client.DeleteAsync(this.DeletedEntitiesInfo);
                this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                this.MybusyIndicator.IsBusy = true;
            }
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (this._ScreenName == "CreateFilghts")
            {
                ChildWindow1 frmObj = new ChildWindow1();
                pgCreateFlight frmg = new pgCreateFlight(ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC[this.dg1.SelectedIndex]["PLANE_FLIGHT_ID"], 0M));
                frmg.ChildWindowHosted = frmObj;
                frmObj.rootGrid.Children.Add(frmg);
                frmObj.Width = 910.0;
                frmObj.Height = 620.0;
                string str = "انشاء رحلة";
                frmObj.Title = str;
                frmg.Closed += new EventHandler(this.frmgCreateFlight_Closed);
                frmObj.Show();
            }
            else if (this._ScreenName == "FlightsSales")
            {
                ChildWindow1 frmObj = new ChildWindow1();
                pgFlightsSales frmg = new pgFlightsSales(ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC[this.dg1.SelectedIndex]["PLANE_FLIGHT_ID"], 0M));
                frmg.ChildWindowHosted = frmObj;
                frmObj.rootGrid.Children.Add(frmg);
                frmObj.Width = 820.0;
                frmObj.Height = 600.0;
                string str = "مبيعات الطيران";
                frmObj.Title = str;
                frmg.Closed += new EventHandler(this.frmgCreateFlight_Closed);
                frmObj.Show();
            }
        }

        /// <summary>
        /// A result of -1 passes the error check as CONTINUE but brings up the Arabic message that
        /// the flight cannot be deleted because it has transactions. The grid is reloaded in both
        /// cases.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int value = -1;
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
            }
            else
            {
                this.MybusyIndicator.IsBusy = false;
                this.Binding();
                if (e.Result == value)
                {
                    MessageBox.Show("لا يمكن حذفه لوجود حركات له");
                }
            }
        }

        /// <summary>
        /// Enter runs the search again. Down moves focus into the grid and selects the first row,
        /// and any exception from setting that index is ignored.
        /// </summary>
        private void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Binding();
            }
            else if (e.Key == Key.Down)
            {
                this.dg1.Focus();
                try
                {
                    this.dg1.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }

        private void frmgCreateFlight_Closed(object sender, EventArgs e)
        {
            // Only CreateFilghts mode refreshes here. In FlightsSales mode the sender is a
            // pgFlightsSales, so the cast to pgCreateFlight is never reached.
            if (this._ScreenName == "CreateFilghts")
            {
                if ((sender as pgCreateFlight).DialogResult == true)
                {
                    this.Binding();
                }
            }
        }

        /// <summary>
        /// Fills the localized control text, applies the screen permissions with the "HIDDEN"
        /// setting, and only then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1.0;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this._SrchBsic.OKButton_ClickEvent();
        }

        public void Event_Closed(object sender, EventArgs e)
        {
            this._SrchBsic.Event_Closed(sender, e);
        }

        /// <summary>
        /// Enter here, a double-click and the OK button all go through SearchBasic's OK handling,
        /// which decides what the hosting dialog returns.
        /// </summary>
        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this._SrchBsic.OKButton_ClickEvent();
            }
        }

        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            this._SrchBsic.OKButton_ClickEvent();
        }

        /// <summary>
        /// Runs for every search result, and the first record is checked for an error. Grid setup
        /// happens only for results tagged "Binding". The count label updates on every result that
        /// is not an error.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string str = Tools.IsErrorEntity(e.Result.FirstOrDefault<Dictionary<string, object>>());
            if (str != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") == "Binding")
                {
                    // FlagFirstTime makes this run once. Reloads after a delete or a filter change
                    // keep the columns already added, so the buttons are not duplicated.
                    if (this._SrchBsic.FlagFirstTime)
                    {
                        if (this._ScreenName == "CreateFilghts")
                        {
                            this.dg1.Columns.Add(this.DGEdit);
                            this.dg1.Columns.Add(this.DGDel);
                        }
                        else if (this._ScreenName == "FlightsSales")
                        {
                            this.dg1.Columns.Add(this.DGEdit);
                        }
                        // Freezes the first column, which is the edit button added just above.
                        this.dg1.FrozenColumnCount = 1;
                        this._SrchBsic.FlagFirstTime = false;
                        ((DataGridBoundColumn) Tools.GetColFromColName(this.dg1, "PLANE_FLIGHT_DATE_GO")).Binding = new Binding { Converter = this._SearchConverterDate, ConverterParameter = "PLANE_FLIGHT_DATE_GO", Mode = BindingMode.OneWay };
                        ((DataGridBoundColumn) Tools.GetColFromColName(this.dg1, "PLANE_FLIGHT_DATE_BACK")).Binding = new Binding { Converter = this._SearchConverterDate, ConverterParameter = "PLANE_FLIGHT_DATE_BACK", Mode = BindingMode.OneWay };
                    }
                    this.MybusyIndicator.IsBusy = false;
                }
                // Shows the total row count of the virtual collection, with an empty string when
                // the count is null.
                this.lblResultCount.Content = ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC.Count, "");
            }
        }

        /// <summary>
        /// Clears earlier registrations, then registers the three filter controls and the grid in
        /// that tab order. The ordered count is set to 1 before registering and lowered by one
        /// afterwards.
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96.0;
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.dsptxtPlaneFlightDesc, "");
            this.tabOrder.ControlLstAdd(this.dspdtpFromDate, "");
            this.tabOrder.ControlLstAdd(this.dspdtpToDate, "");
            this.tabOrder.ControlLstAdd(this.dg1, "");
            this.tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Stored on the page itself rather than forwarded. Nothing in this page reads it.
        /// </summary>
        public bool CloseWhenCountZero { get; set; }

        /// <summary>
        /// This and the members below delegate to _SrchBsic, so a host sees the helper's state.
        /// ReValue and ReValueDic are read-only.
        /// </summary>
        public object UserState
        {
            get
            {
                return this._SrchBsic.UserState;
            }
            set
            {
                this._SrchBsic.UserState = value;
            }
        }

        public bool? DialogResult
        {
            get
            {
                return this._SrchBsic.DialogResult;
            }
            set
            {
                this._SrchBsic.DialogResult = value;
            }
        }

        public event EventHandler Closed
        {
            add
            {
                this._SrchBsic.Closed += value;
            }
            remove
            {
                this._SrchBsic.Closed -= value;
            }
        }

        public ChildWindow ChildWindowHosted
        {
            get
            {
                return this._SrchBsic.ChildWindowHosted;
            }
            set
            {
                this._SrchBsic.ChildWindowHosted = value;
            }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return this._SrchBsic.FloatingWindowHosted;
            }
            set
            {
                this._SrchBsic.FloatingWindowHosted = value;
            }
        }

        public decimal ReValue
        {
            get
            {
                return this._SrchBsic.ReValue;
            }
        }

        public Dictionary<string, object> ReValueDic
        {
            get
            {
                return this._SrchBsic.ReValueDic;
            }
        }
    }
}
