/*
 * Shows the trips of one chosen day in an editable grid, loads them from the ticket WCF service
 * and saves them back to it. The constructor sets the layout for the current language and starts
 * two calls that run side by side. One loads permissions and screen settings, and the page stays
 * invisible until it finishes. The other loads today's trips. Clicks on grid cells open floating
 * dialogs to edit the date, the time or the bus of a row, and the Add dialog appends the checked
 * rows. Rows removed from the grid are collected in _ObsDeletedEntityInfo and sent with the save.
 * A successful save reloads the grid. _ObsTicTrvelsEntity is the grid's source, and each async
 * call sets the busy indicator, which its completion handler clears.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.QuTicService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.QU;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.ToolsPgs;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;


namespace RENVAREX.Silverlight.Qu
{
	public partial class pgTicTrvels : Page
	{
        /// <summary>
        /// Host that every child dialog is added to. The caller must assign it before any grid or
        /// Add click, because those handlers call FloatingWinHst.Add directly.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private bool _DialogResult = false;
        /// <summary>
        /// Window that wraps this page. GetPerm_Completed resizes and centres it, so it must be
        /// assigned before the permission call returns.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Grid source. GetTrvels_Completed replaces the whole collection, so every change is
        /// followed by assigning it to dg1.ItemsSource again.
        /// </summary>
        private ObservableCollection<TicTrvelsEntity> _ObsTicTrvelsEntity;
        /// <summary>
        /// Server rows removed in the grid, identified by entity, column and id. They are sent with
        /// the next save and discarded by a save, a reload or a cancel.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _ObsDeletedEntityInfo;
        /// <summary>
        /// Grid row whose date dialog is open, kept as a string. "" means no edit is pending, and
        /// readers turn it back into an index with Nvl and a default of 0.
        /// </summary>
        private string _dg1RowIndexDate;
        /// <summary>
        /// Grid row whose time dialog is open, or whose time check is still running on the server.
        /// It follows the same string convention as _dg1RowIndexDate.
        /// </summary>
        private string _dg1RowIndexTime;
        public EventHandler OpenScreenFromMainProject;
        public bool DialogResult
        {
            get { return _DialogResult; }
        }


        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission key of this screen, passed to LangPermSetting to load labels, permissions and
        /// size settings.
        /// </summary>
        private string _ScreenPerm = "mnuTicTrvels";
        private LangPermSetting _LangPermSetting;

		public pgTicTrvels()
		{
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _dg1RowIndexDate = "";
            _ObsTicTrvelsEntity = new ObservableCollection<TicTrvelsEntity>();
            _ObsDeletedEntityInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
            // Arabic shows the columns ending in A and lays the page out right to left. English
            // shows the E columns left to right. Any other language leaves the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;                
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameE")].Visibility = Visibility.Visible;
            }
            // Permissions load asynchronously. Opacity 0 hides the page until GetPerm_Completed
            // has applied the labels, the size and the position, so the layout never shows before
            // it is ready.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            // The date picker is registered as required before the user can reach Get or Add,
            // which both check it.
            MyValidation();
            dtpDate.SelectedDate = System.DateTime.Today.Date;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcTicClient _ClientGet = HitWcfFactory.Create<svcTicClient>();
            _ClientGet.GetTrvelsCompleted += new EventHandler<GetTrvelsCompletedEventArgs>(GetTrvels_Completed);
            // Loads today's trips with an eight-digit year-month-day string. GetTrvels_Completed
            // clears the busy indicator set just above.
            _ClientGet.GetTrvelsAsync(System.DateTime.Today.Date.ToString("yyyyMMdd"));
            
		}

        /// <summary>
        /// Runs once permissions are loaded. It fills the language labels, reads the screen
        /// settings and applies the hidden-control permissions, then sizes and shows the page.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Both size lookups read the Scrn_Set_Field_Width field. If a setting is missing, that
            // dimension of the window is left unchanged.
            GenScreenSetting _ScreenSettingWIdth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting _ScreenSettingHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (_ScreenSettingWIdth != null)
            {
                int _Width = ToolsShare.Nvl(_ScreenSettingWIdth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = _Width;
            }
            if (_ScreenSettingHeight != null)
            {
                int _Height = ToolsShare.Nvl(_ScreenSettingHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = _Height;
            }
            // Centres the window in its host. For example, a host 1000 wide and a window 600 wide
            // give x = (1000 - 600) / 2 = 200.
            this.FloatingWindowHosted.Position = new System.Windows.Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }



        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }


        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            dtpDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);
        }


        /// <summary>
        /// Works out which column was clicked. The date column opens the date dialog straight away.
        /// The time column first checks whether the trip has ended.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks outside any column, such as on a header or on empty space, do nothing.
            if (dg1.CurrentColumn == null) return;

            string _CurrentSelectedColumnName = (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty);
            if (ToolsShare.Nvl(_CurrentSelectedColumnName, "") == "dg1txtTicTrvlDate")
            {
                // Stores the selected row so that Date_Closed writes back to the same row after
                // the modal-style dialog closes.
                this._dg1RowIndexDate = ToolsShare.Nvl(dg1.SelectedIndex, "");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 fw = new FloatingWindow1();
                // Passes the row's current date as a character string, so the dialog starts from
                // the existing value.
                pgAddDate frmAddDate = new pgAddDate(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexDate, 0)].Tic_Trvl_Date, "")));
                frmAddDate.Closed += new EventHandler(Date_Closed);
                // Wiring the window's Closed to the page's Event_Closed lets closing the frame
                // reach the page, and the page then raises its own Closed into Date_Closed.
                fw.Closed += frmAddDate.Event_Closed;
                fw.rootGrid.Children.Add(frmAddDate);
                fw.Height = 170;
                fw.Width = 150;
                frmAddDate.FloatingWindowHosted = fw;
                frmAddDate.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(fw);
                fw.Show();
            }
            if (ToolsShare.Nvl(_CurrentSelectedColumnName, "") == "dg1txtTicTrvlTime")
            {
                this._dg1RowIndexTime = ToolsShare.Nvl(dg1.SelectedIndex, "");

                // Local check first: any end flag above 0 on the row blocks a time edit without
                // calling the server, and the pending row index is cleared.
                if (ToolsShare.Nvl(_ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexTime, 0)].Tic_Trvl_End_Flag, 0) > 0)
                {
                    MessageBoxPopUp msgTimeOut = new MessageBoxPopUp();
                    msgTimeOut.Show(HITMessages.Alert, HITMessages.TravelTimeOut, Buttons.Ok);
                    _dg1RowIndexTime = "";
                    return;          
                }


                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;

                svcTicClient _ClientGetTicUsedFlag = HitWcfFactory.Create<svcTicClient>();
                _ClientGetTicUsedFlag.GetTicTrvlEndFlagAndCountCompleted += new EventHandler<GetTicTrvlEndFlagAndCountCompletedEventArgs>(GetTicTrvlEndFlagAndCount_Completed);
                // Asks the server for the trip's current end flag and count by trip id. A new row
                // has id 0.
                _ClientGetTicUsedFlag.GetTicTrvlEndFlagAndCountAsync(ToolsShare.Nvl(_ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexTime, 0)].Tic_Trvl_Id, 0m));

            }

        }

        /// <summary>
        /// Decides whether the time dialog may open for the row stored in _dg1RowIndexTime.
        /// Anything other than "CONTINUE" from IsErrorEntity is shown as an error message.
        /// </summary>
        private void GetTicTrvlEndFlagAndCount_Completed(object sender, GetTicTrvlEndFlagAndCountCompletedEventArgs e)
        {
            try
            {
                string _strErrors = Tools.IsErrorEntity(e.Result);
                if (_strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_strErrors);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }
            // An empty result only clears the busy indicator, and no dialog opens.
            if (e.Result.Count > 0)
            {

                // The server blocks the edit when the end flag is above 1 or the count is above 0.
                // For example, END_FLAG 1 with COUNT 0 passes and opens the dialog, while COUNT 2
                // shows the time-out alert.
                if ((e.Result.ContainsKey("TIC_TRVL_END_FLAG") && ToolsShare.Nvl(e.Result["TIC_TRVL_END_FLAG"],0)>1)
                        || (e.Result.ContainsKey("COUNT") && ToolsShare.Nvl(e.Result["COUNT"], 0) > 0)
                    )
                {                    
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp msgTimeOut = new MessageBoxPopUp();
                    msgTimeOut.Show(HITMessages.Alert, HITMessages.TravelTimeOut, Buttons.Ok);
                    _dg1RowIndexTime = "";
                    return;
                }

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;                
                FloatingWindow1 fw = new FloatingWindow1();
                // The dialog starts from the row's current time, or "" when the row has none.
                pgAddTime frmAddTime = new pgAddTime(ToolsShare.Nvl(_ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexTime, 0)].Tic_Trvl_Time, ""));
                frmAddTime.Closed += new EventHandler(Time_Closed);
                fw.Closed += frmAddTime.Event_Closed;
                fw.rootGrid.Children.Add(frmAddTime);
                fw.Height = 170;
                fw.Width = 150;
                frmAddTime.FloatingWindowHosted = fw;
                frmAddTime.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(fw);
                fw.Show();
                
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Writes the chosen date back to the row stored in _dg1RowIndexDate. The index reset and
        /// the busy reset always run, even when the dialog is cancelled.
        /// </summary>
        private void Date_Closed(object sender, EventArgs e)
        {
            pgAddDate pg = sender as pgAddDate;

            if (pg.DialogResult == true)
            {
                // A value above 0 when read as a number means a date was entered. Otherwise the
                // row gets today's date in yyyy/MM/dd.
                if (ToolsShare.Nvl(pg.ReDic["DATE"], 0) > 0)
                {
                    _ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexDate, 0)].Tic_Trvl_Date = ToolsShare.Nvl(Tools.Char_To_Date(pg.ReDic["DATE"]), "");
                }
                else
                {
                    _ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexDate, 0)].Tic_Trvl_Date = System.DateTime.Now.ToString("yyyy/MM/dd");
                }
                dg1.ItemsSource = _ObsTicTrvelsEntity;
            }
            _dg1RowIndexDate = "";
            MybusyIndicator.IsBusy = false;
                        
        }

        /// <summary>
        /// Writes the chosen time back to the stored row, or the current time as HH:mm when the
        /// dialog returns an empty string. The pending index is always cleared.
        /// </summary>
        private void Time_Closed(object sender, EventArgs e)
        {
            pgAddTime pg = sender as pgAddTime;

            if (pg.DialogResult == true)
            {
                if (pg.ReDic["TIME"].Length > 0)
                {
                    _ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexTime, 0)].Tic_Trvl_Time = ToolsShare.Nvl(pg.ReDic["TIME"], "");
                }
                else
                {
                    _ObsTicTrvelsEntity[ToolsShare.Nvl(_dg1RowIndexTime, 0)].Tic_Trvl_Time = System.DateTime.Now.ToString("HH:mm");
                }
                dg1.ItemsSource = _ObsTicTrvelsEntity;
            }
            _dg1RowIndexTime = "";
            MybusyIndicator.IsBusy = false;
                        
        }


        /// <summary>
        /// Checks every row, turns the rows into service objects and sends them with the pending
        /// deletions. A failing row aborts the whole save before anything is sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // With no rows and no deletions there is nothing to send.
            if (_ObsTicTrvelsEntity.Count == 0 && _ObsDeletedEntityInfo.Count == 0)
                return;

            ObservableCollection<TicTrvels> _Obs = new ObservableCollection<TicTrvels>();
            TicTrvels _TicTrvelsEF;
            // Trip numbers already seen, keyed by their numeric value. If "3" appears twice, the
            // second row stops the save with the duplicate message followed by " - 3".
            Dictionary<int, int> _TrvlsNumCheckDuplicated = new Dictionary<int, int>();

            foreach (TicTrvelsEntity _TicTrvlsEnt in _ObsTicTrvelsEntity)
            {
                // check if bus empty
                if (ToolsShare.Nvl(_TicTrvlsEnt.Tic_Bus_Id, 0m) == 0)
                {
                    MessageBoxPopUp msgEmptyBus = new MessageBoxPopUp();
                    msgEmptyBus.Show("Alert", HITMessages.EmptyBus, Buttons.Ok);
                    return;
                }
                if (_TrvlsNumCheckDuplicated.ContainsKey(ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Num, 0)))
                {
                    MessageBoxPopUp msgDublicated = new MessageBoxPopUp();
                    msgDublicated.Show("Alert", HITMessages.DuplicateNum + " - " + ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Num, ""), Buttons.Ok);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                else
                {
                    _TrvlsNumCheckDuplicated.Add(ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Num, 0), 1);
                }

                // Copies each row into the service type. Ids default to 0 and the date is turned
                // back into its character form for storage.
                _TicTrvelsEF = new TicTrvels();
                _TicTrvelsEF.Tic_Trvl_Id = ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Id, 0m);
                _TicTrvelsEF.Cmp_Id = ToolsShare.Nvl(_TicTrvlsEnt.Cmp_Id, 0m);
                _TicTrvelsEF.Rnd_Id = ToolsShare.Nvl(_TicTrvlsEnt.Rnd_Id, 0m);
                _TicTrvelsEF.Tic_Trvl_Date = ToolsShare.Date_To_Char(_TicTrvlsEnt.Tic_Trvl_Date);
                _TicTrvelsEF.Tic_Trvl_Time = ToolsShare.Date_To_Char(_TicTrvlsEnt.Tic_Trvl_Time);
                _TicTrvelsEF.Tic_Bus_Id = ToolsShare.Nvl(_TicTrvlsEnt.Tic_Bus_Id, 0m);
                _TicTrvelsEF.Tic_Trvl_Num = ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Num, "");
                _TicTrvelsEF.Tic_Trvl_Time = ToolsShare.Nvl(_TicTrvlsEnt.Tic_Trvl_Time, "");
                _Obs.Add(_TicTrvelsEF);
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcTicClient _Client = HitWcfFactory.Create<svcTicClient>();
            _Client.SaveTrvelsCompleted += new EventHandler<SaveTrvelsCompletedEventArgs>(SaveTrvels_Completed);
            // Sends changed rows and deleted ids in one call. The completion handler clears the
            // busy indicator.
            _Client.SaveTrvelsAsync(_Obs, _ObsDeletedEntityInfo);

        }



        /// <summary>
        /// Handles the save result, which is a string. Anything other than "CONTINUE" from
        /// IsErrorEntity is shown as an error and leaves the pending deletions untouched.
        /// </summary>
        private void SaveTrvels_Completed(object sender, SaveTrvelsCompletedEventArgs e)
        {
            string _strErrors = Tools.IsErrorEntity(e.Result);
            if (_strErrors != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_strErrors);
                return;
            }

            // The deletions have been applied on the server, so they are dropped here to keep them
            // from being sent again.
            _ObsDeletedEntityInfo.Clear();
            // A non-empty result is passed as the date argument of GetTrvelsAsync, so the grid
            // reloads from the server with the ids it assigned. An empty result means the save
            // failed.
            if (e.Result.Length > 0)
            {                                
                svcTicClient _Client = HitWcfFactory.Create<svcTicClient>();
                _Client.GetTrvelsCompleted += new EventHandler<GetTrvelsCompletedEventArgs>(GetTrvels_Completed);
                _Client.GetTrvelsAsync(ToolsShare.Nvl(e.Result, ""));
            }
            else if (e.Result.Length == 0)
            {
                MessageBoxPopUp msgSaveError= new MessageBoxPopUp();
                msgSaveError.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
            }
        }


        /// <summary>
        /// Shared completion for every trip load: startup, Get, Cancel, a date change and a reload
        /// after saving. It replaces the grid source with the returned collection, or with an empty
        /// one.
        /// </summary>
        private void GetTrvels_Completed(object sender, GetTrvelsCompletedEventArgs e)
        {
            try
            {
                // The error check looks only at the first returned entity. An empty result passes
                // null to IsErrorEntity.
                string _strErrors = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_strErrors != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_strErrors);                    
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsTicTrvelsEntity = e.Result;
            }
            else
            {
                _ObsTicTrvelsEntity = new ObservableCollection<TicTrvelsEntity>();
            }

            // Dates come back as character strings and are turned into display form with
            // Char_To_Date. btnSave_Click turns them back with Date_To_Char.
            foreach (var _TicTrvels in _ObsTicTrvelsEntity)
            {
                _TicTrvels.Tic_Trvl_Date = Tools.Char_To_Date(_TicTrvels.Tic_Trvl_Date);

            }

            dg1.ItemsSource = _ObsTicTrvelsEntity;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Reloads the grid for the picked date. It discards pending deletions, so unsaved removals
        /// are lost.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            dtpDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A date that turns into an empty string stops the load even when validation passed.
            if (ToolsShare.Date_To_Char(dtpDate.Text) == "") return;
            _ObsDeletedEntityInfo.Clear();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcTicClient _Client = HitWcfFactory.Create<svcTicClient>();
            _Client.GetTrvelsCompleted += new EventHandler<GetTrvelsCompletedEventArgs>(GetTrvels_Completed);
            _Client.GetTrvelsAsync(ToolsShare.Date_To_Char(dtpDate.Text));
        }

        /// <summary>
        /// After a Yes on the confirmation, reloads the picked date, which throws away all unsaved
        /// edits, additions and deletions.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp msg = new MessageBoxPopUp();
            msg.Closed += (object sender1, EventArgs e1) =>
            {
                if (msg.DialogResult == true)
                {
                    _ObsDeletedEntityInfo.Clear();
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcTicClient _Client = HitWcfFactory.Create<svcTicClient>();
                    _Client.GetTrvelsCompleted += new EventHandler<GetTrvelsCompletedEventArgs>(GetTrvels_Completed);
                    _Client.GetTrvelsAsync(ToolsShare.Date_To_Char(dtpDate.Text));
                }
            };

            msg.Show("Alert", HITMessages.DeleteEdit, Buttons.YesNo);

        }





        /// <summary>
        /// Removes the row whose delete button was clicked, after a confirmation.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Selecting the button's data item first makes dg1.SelectedIndex point at the clicked
            // row, which the confirmation callback then uses.
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (object sender1, EventArgs e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // Only rows already stored (id above 0) are recorded for deletion on the
                        // server. New rows with id 0 are simply dropped from the grid.
                        if (ToolsShare.Nvl(_ObsTicTrvelsEntity[dg1.SelectedIndex].Tic_Trvl_Id, 0m) > 0)
                        {
                            RENVAREX.BasicEntities.DeletedEntityInfo _del = new RENVAREX.BasicEntities.DeletedEntityInfo();
                            _del.EntityName = "TicTrvels";
                            _del.ColumnName = "Tic_Trvl_Id";
                            _del.ColumnData = ToolsShare.Nvl(_ObsTicTrvelsEntity[dg1.SelectedIndex].Tic_Trvl_Id, 0m);
                            _ObsDeletedEntityInfo.Add(_del);
                        }
                        _ObsTicTrvelsEntity.RemoveAt(dg1.SelectedIndex);
                        dg1.ItemsSource = _ObsTicTrvelsEntity;
                    }
                };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);



        }

        /// <summary>
        /// Opens the Add dialog. The date is validated first because every added row takes its date
        /// from the picker.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            dtpDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 fw = new FloatingWindow1();
            pgTicTrvelsAdd frm = new pgTicTrvelsAdd();
            frm.Closed += new EventHandler(pg_SubmitClicked);
            fw.Closed += frm.Event_Closed;
            fw.rootGrid.Children.Add(frm);
            fw.Width = 900;
            fw.Height = 500;
            frm.FloatingWindowHosted = fw;
            frm.FloatingWinHst = this.FloatingWinHst;           
            FloatingWinHst.Add(fw);
            fw.Show();

        }

        /// <summary>
        /// Appends the rows checked in the Add dialog. The busy indicator is cleared whether or not
        /// the dialog was confirmed.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            pgTicTrvelsAdd frmTicTrvelsAdd = sender as pgTicTrvelsAdd;

            if (frmTicTrvelsAdd.Result)
            {
                // Finds the highest trip number in the grid so that new rows continue the
                // sequence. For example, existing numbers 1, 2 and 5 give two checked rows the
                // numbers 6 and 7.
                int _LastSecNo = 0;

                foreach (var _Obs in _ObsTicTrvelsEntity)
                {
                    if (ToolsShare.Nvl(_Obs.Tic_Trvl_Num, 0) > ToolsShare.Nvl(_LastSecNo, 0))
                    {
                        _LastSecNo = ToolsShare.Nvl(_Obs.Tic_Trvl_Num, 0);
                    }
                }

                TicTrvelsEntity _TicTrvelsEnt;
                foreach (var _TicTrvels in frmTicTrvelsAdd.ReVal)
                {
                    // Only rows with Is_Check equal to 1 are added. The other rows in ReVal are
                    // ignored.
                    if (ToolsShare.Nvl(_TicTrvels.Is_Check, 0) == 1)
                    {
                        _LastSecNo = _LastSecNo + 1;
                        _TicTrvelsEnt = new TicTrvelsEntity();
                        _TicTrvelsEnt.Tic_Trvl_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpDate.Text));
                        // Id 0 marks the row as new, so the save inserts it. The delete handler
                        // also uses it to skip recording a server deletion.
                        _TicTrvelsEnt.Tic_Trvl_Id = 0;
                        _TicTrvelsEnt.Tic_Trvl_Num = ToolsShare.Nvl(_LastSecNo, "");
                        
                        _TicTrvelsEnt.Tic_Trvl_Time = _TicTrvels.Tic_Trvl_Time;
                        _TicTrvelsEnt.Rnd_Id = _TicTrvels.Rnd_Id;
                        _TicTrvelsEnt.Rnd_Name_A = _TicTrvels.Rnd_Name_A;
                        _TicTrvelsEnt.Rnd_Name_E = _TicTrvels.Rnd_Name_E;
                        _TicTrvelsEnt.Tic_Bus_Id = _TicTrvels.Tic_Bus_Id;
                        _TicTrvelsEnt.Tic_Bus_Name = _TicTrvels.Tic_Bus_Name;
                        _TicTrvelsEnt.Cmp_Id = _TicTrvels.Cmp_Id;
                        _TicTrvelsEnt.Cmp_Name_A = _TicTrvels.Cmp_Name_A;
                        _TicTrvelsEnt.Cmp_Name_E = _TicTrvels.Cmp_Name_E;
                        _ObsTicTrvelsEntity.Add(_TicTrvelsEnt);
                    }
                }

                dg1.ItemsSource = _ObsTicTrvelsEntity;
            }
            this.MybusyIndicator.IsBusy = false;
        }

        private void dg1btnTicBusNameSearchDGRow_Click(object sender, RoutedEventArgs e)
        {
            SearchBus();
        }

        /// <summary>
        /// Opens a bus search on the TIC_BUS table for the selected row. The Closed handler writes
        /// the chosen bus back to the row selected when it fires.
        /// </summary>
        private void SearchBus()
        {

            List<SearchColumnInfo> _columnInfo = new List<SearchColumnInfo>();

            // Columns with width 0 carry the id and the row number back in the result without
            // being shown.
            _columnInfo.Add(new SearchColumnInfo() { ColNameA = "TIC_BUS_ID", ColWidth = 0 });
            _columnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _columnInfo.Add(new SearchColumnInfo() { ColNameA = "TIC_BUS_NAME", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            _columnInfo.Add(new SearchColumnInfo() { ColNameA = "CMP_NAME_A", ColNameE = "CMP_NAME_E", ColHeaderA = "الشركة", ColHeaderE = "Companies", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            FloatingWindow1 fw = new FloatingWindow1();
           
            // Limits the search to buses of the selected row's company by appending a numeric id
            // condition, for example " AND CMP_ID=4".
            string _condition = " AND CMP_ID=" + ToolsShare.Nvl(_ObsTicTrvelsEntity[dg1.SelectedIndex].Cmp_Id, 0m);
            SearchLargeData frm = new SearchLargeData("TICKET", "TIC_BUS", "TIC_BUS_ID", _columnInfo, _condition);
            frm.FloatingWindowHosted = fw;

            fw.rootGrid.Children.Add(frm);
            fw.Width = 400;
            fw.Height = 400;
            this.FloatingWinHst.Add(fw);
            frm.Closed += new EventHandler(frmSearchBus_Closed);
            frm.ShowAndCloseIfOneRowFound();

            fw.Title = "Window ";
        }

        /// <summary>
        /// Applies the search result to the currently selected row. A cancelled search clears the
        /// bus, and btnSave_Click then stops with the empty-bus alert until a bus is chosen.
        /// </summary>
        void frmSearchBus_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic _FrmSearchBus = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            int _RowIdx = dg1.SelectedIndex;
            if (_FrmSearchBus.DialogResult == true)
            {
                this._ObsTicTrvelsEntity[_RowIdx].Tic_Bus_Id = ToolsShare.Nvl(_FrmSearchBus.ReValueDic["TIC_BUS_ID"], 0m);
                this._ObsTicTrvelsEntity[_RowIdx].Tic_Bus_Name = ToolsShare.Nvl(_FrmSearchBus.ReValueDic["TIC_BUS_NAME"], "");                
            }
            else
            {
                this._ObsTicTrvelsEntity[_RowIdx].Tic_Bus_Id = 0;
                this._ObsTicTrvelsEntity[_RowIdx].Tic_Bus_Name = "";
            }


        }

        /// <summary>
        /// A date change reloads the grid through btnGet_Click. It goes through the same validation
        /// and discards pending deletions.
        /// </summary>
        private void dtpDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            this.btnGet_Click(null, null);
        }
	}
}
