/*
 * Lists out-of-period year entries from svcYearsClient in grid dg1 and lets the user delete some
 * of them or open an editor for one. The constructor starts two independent asynchronous calls:
 * permission loading, whose completion centers the hosting window and reveals the layout, and the
 * data load, whose completion binds the returned list to dg1. Delete and edit both read the
 * clicked row through dg1.SelectedIndex as an index into _ObsYearsOutPeriodEntity, so the grid
 * must stay bound to that same collection. After the edit window closes, the whole list is fetched
 * again through the same completion handler.
 */
#region Using
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.SettingYearsService;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using SilverFlow.Controls;
#endregion
namespace RENVAREX.Silverlight.Setting
{
    public partial class pgYearsOutPeriod : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting when permissions and screen settings are loaded.
        /// </summary>
        private string _ScreenPerm = "mnuYearsOutPeriod";
        #region Fields (2)

        /// <summary>
        /// Window hosting this page, assigned by whoever opens it; GetPerm_Completed dereferences
        /// it and its FloatingWindowHost, so both must be set before permissions come back.
        /// </summary>
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Items source of dg1, replaced by each load; delete removes from it and edit reads from
        /// it by the grid's selected index.
        /// </summary>
        private ObservableCollection<YearsOutPeriodEntity> _ObsYearsOutPeriodEntity;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        public System.EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Host to which the edit window is added in dg1btnEditDGRow_Click; it must be assigned by
        /// the opener before an edit is clicked.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #endregion Fields

        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        //****************************************************************************************

        #region Constructors (1)

        public pgYearsOutPeriod()
        {
            // The language is read once; only Arabic and English change the flow direction below,
            // and any other value keeps the XAML default.
            _Lng = CommonValues.Lng;
            InitializeComponent();


            // Starts empty so the page holds a list before the server replies.
            _ObsYearsOutPeriodEntity = new ObservableCollection<YearsOutPeriodEntity>();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            // The handler is attached before GetPermAsync starts, so a fast completion cannot be
            // missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1.0.
            this.LayoutRoot.Opacity = 0.0;


            //******************************

            // Set Date data grid cells bindings , setting format for type , Date
            DateConverter<YearsOutPeriodEntity> dateconvert_Date_V = new DateConverter<YearsOutPeriodEntity>();
            // Each date column gets its own converter, told by ConverterParameter which entity
            // property to format; OneWay means cell edits are never written back to the entity.
            dg1dtpDateV = Tools.GetColFromColName(this.dg1 as myDataGrid, "dg1dtpDateV") as DataGridTextColumn;
            dg1dtpDateV.Binding = new Binding { Converter = dateconvert_Date_V, ConverterParameter = "Date_V", Mode = BindingMode.OneWay };


            // Set Date data grid cells bindings , setting format for type , YearFromDate
            DateConverter<YearsOutPeriodEntity> dateconvert_YearFromDate = new DateConverter<YearsOutPeriodEntity>();
            dg1dtpYearFromDate = Tools.GetColFromColName(this.dg1 as myDataGrid, "dg1dtpYearFromDate") as DataGridTextColumn;
            dg1dtpYearFromDate.Binding = new Binding { Converter = dateconvert_YearFromDate, ConverterParameter = "Year_From_Date", Mode = BindingMode.OneWay };

            // Set Date data grid cells bindings , setting format for type , YearToDate
            DateConverter<YearsOutPeriodEntity> dateconvert_YearToDate = new DateConverter<YearsOutPeriodEntity>();
            dg1dtpYearToDate = Tools.GetColFromColName(this.dg1 as myDataGrid, "dg1dtpYearToDate") as DataGridTextColumn;
            dg1dtpYearToDate.Binding = new Binding { Converter = dateconvert_YearToDate, ConverterParameter = "Year_To_Date", Mode = BindingMode.OneWay };

            //******************************


            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Each exit path of GetYearsOutPeriodEntity_Completed clears this flag again.
            MybusyIndicator.IsBusy = true;

            // A new proxy is created for each request, with the handler attached before the call
            // starts.
            svcYearsClient prxYears = RenvarexWcfFactory.Create<svcYearsClient>();
            prxYears.GetYearsOutPeriodEntityCompleted += new EventHandler<GetYearsOutPeriodEntityCompletedEventArgs>(GetYearsOutPeriodEntity_Completed);
            prxYears.GetYearsOutPeriodEntityAsync();
        }
        /// <summary>
        /// Runs once permissions arrive: applies language texts and screen settings, then centers
        /// the window in its host. For example, a 1000 x 700 host and a 300 x 250 window give the
        /// position (350, 225).
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                                    (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);


            this.LayoutRoot.Opacity = 1.0;
        }
        /// <summary>
        /// Handles both the first load and the reload after an edit closes. The try covers only the
        /// error check, because reading e.Result throws when the asynchronous call itself failed.
        /// </summary>
        void GetYearsOutPeriodEntity_Completed(object sender, GetYearsOutPeriodEntityCompletedEventArgs e)
        {
            try
            {
                // Check result has an error message
                string ErrorMsgFrmServer = Tools.IsErrorEntity<ObservableCollection<YearsOutPeriodEntity>>(e.Result);
                // "CONTINUE" is the marker meaning the result carries no server error; any other
                // string is shown to the user as the message.
                if (ErrorMsgFrmServer != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;

                    // Show the message
                    MessageBoxPopUp.Show(ErrorMsgFrmServer);

                    // Exist the method
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;

                // Show the message
                MessageBoxPopUp.Show(ex.Message);

                // Exist the method
                return;
            }

            //***********************************
            //Fill Years Close Grid data grid

            if (e.Result != null)
            {
                // A null result becomes an empty list, so the grid is cleared rather than left
                // showing earlier rows.
                _ObsYearsOutPeriodEntity = e.Result;
            }
            else
            {
                _ObsYearsOutPeriodEntity = new ObservableCollection<YearsOutPeriodEntity>();
            }

            // Rebinding replaces the previous list, which later delete and edit calls index into.
            this.dg1.ItemsSource = _ObsYearsOutPeriodEntity;

            MybusyIndicator.IsBusy = false;
        }

        #endregion Constructors

        #region Methods (6)

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        { 
        }
        //*******************************
        // Delete row in Years Close Grid from the service
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            // Set to 1 only when the row's voucher type is one that may be deleted; otherwise the
            // user is told it can only be edited.
            int FlagDelOrEdite = 0;
            // Check if the row can be deleted
            if ((ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) < 50 && ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) > 0) ||

                    (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("50") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("51") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("52") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("53") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("55") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("56") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("58") ||
                    ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, "").StartsWith("59")) ||
                    (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 70) ||
                    (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 76) ||
                    (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 77)
                )
            {
                // The type is tested both as a number and as text. Numeric values 1 to 49, text
                // starting with 50, 51, 52, 53, 55, 56, 58 or 59, and exactly 70, 76 or 77
                // qualify. So 523 qualifies through its "52" prefix, while 57 matches none of
                // these tests and is refused.
                FlagDelOrEdite = 1;
            }
            // Delete

            if (FlagDelOrEdite == 1)
            {
                // Only a Yes answer (DialogResult true) goes on; No and Cancel close without any
                // call.
                MessageBoxPopUp MsgBoxDel = new MessageBoxPopUp();
                MsgBoxDel.Closed +=
                    delegate(object sender1, EventArgs e1)
                    {
                        //*****************************
                        // Check the confirmation deleting
                        if (MsgBoxDel.DialogResult == true)
                        {
                            // Check if this is a new row
                            if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0) > 0)
                            {
                                // Rows whose Inv_Vchr_Id is zero or missing skip the server call
                                // and stay in the grid.
                                svcYearsClient prxYear = RenvarexWcfFactory.Create<svcYearsClient>();
                                prxYear.DeleteOutPeriodEntityCompleted += new EventHandler<DeleteOutPeriodEntityCompletedEventArgs>(DeleteOutPeriodEntity_Completed);
                                // Types 70, 76 and 77 map to the fixed flags BILL, TRNS_BON and
                                // TRANS_INVOICE; every other type sends the row's own Type_Flag.
                                // The edit handler applies the same mapping.
                                if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 70)
                                    prxYear.DeleteOutPeriodEntityAsync("BILL", ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0));
                                else if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 76)
                                    prxYear.DeleteOutPeriodEntityAsync("TRNS_BON", ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0));
                                else if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 77)
                                    prxYear.DeleteOutPeriodEntityAsync("TRANS_INVOICE", ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0));
                                else
                                    prxYear.DeleteOutPeriodEntityAsync(ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Type_Flag, ""), ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0));
                            }
                        }

                        return;
                    };
                MsgBoxDel.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CantDeleteOnlyEdite);
            }
        }
        /// <summary>
        /// On a transport error or a server error message, the busy indicator is cleared and the
        /// text is shown, and the list is left as it was.
        /// </summary>
        void DeleteOutPeriodEntity_Completed(object sender, DeleteOutPeriodEntityCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Check result has an error message
            string ErrorMsgFrmServer = Tools.IsErrorEntity(e.Result);
            if (ErrorMsgFrmServer != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;

                // Show the message
                MessageBoxPopUp.Show(ErrorMsgFrmServer);

                // Exist the method
                return;
            }

            //***********************
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                // A positive result removes the row at the index selected when the reply arrives,
                // and that row leaves the grid through the observable collection.
                this._ObsYearsOutPeriodEntity.RemoveAt(ToolsShare.Nvl(dg1.SelectedIndex, 0));
            }

            MybusyIndicator.IsBusy = false;

        }
        //*******************************
        // Edit row in Years Close Grid from the service
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            string Type_Flag = "";
            // Chooses the flag passed to the editor: 70, 76 and 77 get fixed names, and any other
            // type uses the row's stored Type_Flag, or an empty string when it is null.
            if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 70)
            {
                Type_Flag = "BILL";
            }
            else if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 76)
            {
                Type_Flag = "TRNS_BON";
            }
            else if (ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Vchr_Type_Id, 0) == 77)
            {
                Type_Flag = "TRANS_INVOICE";
            }
            else
            {
                Type_Flag = ToolsShare.Nvl(this._ObsYearsOutPeriodEntity[dg1.SelectedIndex].Type_Flag, "");
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on while the edit window is open and is cleared in
            // pgYearAndDateUpdate_Closed.
            MybusyIndicator.IsBusy = true;

            //*********************
            FloatingWindow1 windowChld = new FloatingWindow1();
            // The editor receives the type flag, voucher id, year description and date of the
            // clicked row, each replaced by 0 or an empty string when null.
            pgYearAndDateUpdate pgOpenScreen = new pgYearAndDateUpdate(Type_Flag, ToolsShare.Nvl(_ObsYearsOutPeriodEntity[dg1.SelectedIndex].Inv_Vchr_Id, 0), ToolsShare.Nvl(_ObsYearsOutPeriodEntity[dg1.SelectedIndex].Year_Description, ""), ToolsShare.Nvl(_ObsYearsOutPeriodEntity[dg1.SelectedIndex].Date_V, "")
                                                                                               );
            // The editor page's own Closed event triggers the list reload here.
            pgOpenScreen.Closed += new EventHandler(pgYearAndDateUpdate_Closed);

            // Closing the floating window is passed on to the editor page's Event_Closed handler.
            windowChld.Closed += new EventHandler(pgOpenScreen.Event_Closed);

            windowChld.rootGrid.Children.Add(pgOpenScreen);
            // Fixed editor size, 300 by 250.
            windowChld.Width = 300;
            windowChld.Height = 250;
            pgOpenScreen.FloatingWindowHosted = windowChld;
            pgOpenScreen.FloatingWinHst = FloatingWinHst;
            // The window must be added to the host before Show is called on it.
            FloatingWinHst.Add(windowChld);
            windowChld.Show();

        }

        /// <summary>
        /// Clears the busy indicator and reloads the whole list from the service, so any change
        /// made in the editor shows up in dg1.
        /// </summary>
        void pgYearAndDateUpdate_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            svcYearsClient prxYears = RenvarexWcfFactory.Create<svcYearsClient>();
            prxYears.GetYearsOutPeriodEntityCompleted += new EventHandler<GetYearsOutPeriodEntityCompletedEventArgs>(GetYearsOutPeriodEntity_Completed);
            prxYears.GetYearsOutPeriodEntityAsync();


        }

        #endregion Methods

    }
}
