/*
 * Maintains the list of POS button records: it loads stores and buttons through the InvPosButtons
 * WCF service, shows the buttons in grid dg1 and edits one row at a time in the side panel sp1.
 * Control runs as a chain of async callbacks: the constructor asks for permissions and combo data,
 * FillComboes_Completed binds the store combos and the grid's store-name column and then asks for
 * all buttons, and GetInvPosButtonsAll_Completed binds dg1 and hides the busy indicator. Adds,
 * edits and deletes change only _ObsInvPosButtons and _ObsDeletedEntitiesInfo on the client, and
 * btnSave_Click sends both in one SaveMAsync call. _sp1RowIndex decides whether the panel appends
 * a new row or replaces the row being edited. Details opens a child page in a floating window for
 * a button that already has a server id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosButtons : Page
    {
        /// <summary>
        /// Screen key handed to LangPermSetting to load labels and permissions; the constructor
        /// assigns the same value again before using it.
        /// </summary>
        private string _ScreenPerm = "mnuInvPosButtons";

        public event EventHandler Closed;
        public bool IsClosed = false;
        public bool? DialogResult = null;
        /// <summary>
        /// Set by whoever hosts this page; dg1btnDetailsDGRow_Click adds its child window to this
        /// host and passes it on to the child page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Empty string means the panel holds a new row; otherwise it holds the grid index of the
        /// row being edited, as text, which btnAddRow_Click parses back to an int.
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Id of the row being edited, or 0 for a new row; copied into the rebuilt entity so an
        /// edited row keeps its server key.
        /// </summary>
        private decimal _sp1PosBttnId;

        /// <summary>
        /// Store entries taken from the combo result; shared by both store combos and by the grid
        /// column converter.
        /// </summary>
        private List<ListOfCombo> _LstStores;

        /// <summary>
        /// Working copy bound to dg1. Each load replaces or clears it, and btnSave_Click sends the
        /// whole collection.
        /// </summary>
        private ObservableCollection<InvPosButtons> _ObsInvPosButtons;
        /// <summary>
        /// Deletions of rows that already exist on the server, sent alongside the list on save; in
        /// this page only btnCancel_Click clears it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }


        /// <summary>
        /// Links scroll viewer sv1 with dg1 and sp1; built in Page_Loaded, once the controls are
        /// loaded.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Tab sequence for the side panel controls, filled by TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();


        
        public pgInvPosButtons()
        {
            InitializeComponent();
            _ScreenPerm = "mnuInvPosButtons";

            // The busy indicator stays on until a grid load callback or an error path turns it
            // off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _Lng = CommonValues.Lng;

            // Arabic switches the layout to right-to-left; any other language value leaves the
            // default flow direction.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;




            // Permissions load asynchronously. LayoutRoot is kept invisible (opacity 0) until
            // GetPerm_Completed has applied labels and permissions, so the user never sees the raw
            // controls.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted +=new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;


            // Starts the panel in new-row mode, the same state ClearSp1 restores.
            _sp1RowIndex = "";
            _sp1PosBttnId = new decimal();
          
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            
            MyValidation();
            MyToolTips();
            TabOrder();

            
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The combo request starts the load chain; the button list is asked for only from its
            // callback.
            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            sc.FillComboesCompleted += new EventHandler<InvPosButtonsService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            sc.FillComboesAsync();


        }

        /// <summary>
        /// First link of the load chain: binds the store lists, then requests the buttons.
        /// </summary>
        private void FillComboes_Completed(object sender, InvPosButtonsService.FillComboesCompletedEventArgs e)
        {
            try
            {
                // The first element may be an error entity. Tools.IsErrorEntity returns "CONTINUE"
                // when it is not. If the result is null, the catch hides the busy indicator and stops.
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(isError));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            ObservableCollection<ListOfCombo> tObsListOfCombo;
            tObsListOfCombo = e.Result;
            // Only entries whose EntityName is "lstStores" are used; any other lists in the result
            // are ignored.
            _LstStores = tObsListOfCombo.Where(p => p.EntityName == "lstStores").ToList();

            // With no stores the method shows a message and returns, so the button list is never
            // requested and the busy indicator stays on.
            if (_LstStores.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            sp1cmbStorId.ItemsSource = _LstStores;
            sp1cmbStorId.SelectedValuePath = "Id";

            cmbStorId.ItemsSource = _LstStores;
            cmbStorId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId.DisplayMemberPath = "NameA";
                sp1cmbStorId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId.DisplayMemberPath = "NameE";
                sp1cmbStorId.DisplayMemberPath = "NameE";
            }
            // -1 stands for no store chosen; btnGet_Click reads -1 in cmbStorId as "all stores",
            // and ClearSp1 resets sp1cmbStorId to the same value.
            cmbStorId.SelectedValue = (decimal)(-1);
            sp1cmbStorId.SelectedValue = (decimal)(-1);

            // Converter that shows a store name instead of a row's Stor_Id by looking the id up in
            // _LstStores by "Id". For example, a row with Stor_Id 3 shows NameA or NameE of the
            // store whose Id is 3.
            RowIDToNameConverter<ListOfCombo, InvPosButtons> column2Converter = null;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                column2Converter = new RowIDToNameConverter<ListOfCombo, InvPosButtons>("Stor_Id", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                column2Converter = new RowIDToNameConverter<ListOfCombo, InvPosButtons>("Stor_Id", "Id", "NameE");
            }
            column2Converter.ComboList = _LstStores;
            // The column's binding is replaced with one that has no Path, so the converter
            // receives the whole InvPosButtons row and reads Stor_Id from it itself.
            dg1txtStorId = (Tools.GetColFromColName(dg1, "dg1txtStorId") as DataGridTextColumn);
            dg1txtStorId.Binding = new Binding() { Converter = column2Converter, Mode = BindingMode.OneWay };





            // Requested only now so that the store converter already has its list when the grid
            // rows arrive.
            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            sc.GetInvPosButtonsAllCompleted += new EventHandler<InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs>(GetInvPosButtonsAll_Completed);
            sc.GetInvPosButtonsAllAsync();

        }

        /// <summary>
        /// Shared handler for the first load, the reload after a save, Cancel, and Get when no
        /// store is selected.
        /// </summary>
        private void GetInvPosButtonsAll_Completed(object sender, InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs e)
        {
            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(isError));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // A non-empty result replaces the collection. An empty result clears the current
            // collection, or creates one if none exists, so dg1 is always bound to a real
            // collection; for example, an empty reload after deleting every row leaves dg1 bound
            // but empty.
            if (e.Result.Count > 0)
                _ObsInvPosButtons = e.Result;
            else if (_ObsInvPosButtons == null)
                _ObsInvPosButtons = new ObservableCollection<InvPosButtons>();
            else _ObsInvPosButtons.Clear();


            dg1.ItemsSource = _ObsInvPosButtons;
            

            MybusyIndicator.IsBusy = false;
         }




        /// <summary>
        /// Applies the language labels and screen permissions, then shows LayoutRoot, which the
        /// constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Registers the panel controls in tab order. sp1txtPosBttnSerial is registered a second
        /// time with "#1" after btnAddRow so that tabbing from Add wraps back to the first field.
        /// sp1 then takes its width from ScrollWidth, which is set to 96 before registration
        /// begins.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtPosBttnSerial, "");
            tabOrder.ControlLstAdd(sp1txtPosBttnNameA, "");
            tabOrder.ControlLstAdd(sp1txtPosBttnNameE, "");
            tabOrder.ControlLstAdd(sp1ckbPosBttnAdditionalFlag, "");
            tabOrder.ControlLstAdd(sp1ckbPosBttnTextAdditionalFlag, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            


            tabOrder.ControlLstAdd(sp1txtPosBttnSerial, "#1");
            sp1.Width = tabOrder.ScrollWidth;


            //remove the added index increment
            tabOrder.TabOderedCount -= 1; 
        }

        private void MyToolTips()
        {
            // Tooltip for the panel's add button; its text comes from the shared message
            // resources.
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);

        }

        /// <summary>
        /// Serial must be an integer and both names are required on save; btnAddRow_Click raises
        /// these checks explicitly before building the row.
        /// </summary>
        private void MyValidation()
        {

            CustomValidation tCustomValid = new CustomValidation();
            Extensions.SetValidation(sp1txtPosBttnSerial, tCustomValid, ValidationType.Integer);
            Extensions.SetValidation(sp1txtPosBttnNameA, tCustomValid, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtPosBttnNameE, tCustomValid, ValidationType.NotNullOnSave);
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        
       


        /// <summary>
        /// Only asks for confirmation; the deletion itself happens in messageBox_Closed. The busy
        /// text is switched to the deleting message, but the indicator is not turned on here.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            messageBox.Closed += new EventHandler(messageBox_Closed);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Arabic wording of the same confirmation shown in English below.
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }

        }

        void messageBox_Closed(object sender, EventArgs e)
        {
            // Only an explicit Yes removes the row; No, Cancel and closing the box leave it. The
            // Ok box in the details handler has its own handler.
            bool? tResults = (sender as MessageBoxPopUp).DialogResult;
            if (tResults == true)
            {

                // A row whose Pos_Bttn_Id is 0 was only added on the client, so it is dropped
                // without queueing a server delete. A row with a real id is queued so the save can
                // remove it on the server.
                if (((decimal?)_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Id ?? 0) != 0)
                {
                    DeletedEntityInfo deleteEntityInfo = new DeletedEntityInfo();
                    deleteEntityInfo.EntityName = "InvPosButtons";
                    deleteEntityInfo.ColumnName = "Pos_Bttn_Id";
                    deleteEntityInfo.ColumnData = (decimal?)_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Id ?? 0;
                    _ObsDeletedEntitiesInfo.Add(deleteEntityInfo);
                }


                // The row leaves the collection in both cases, and dg1 updates through the
                // ObservableCollection notification.
                _ObsInvPosButtons.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.IsBusy = false;
            }
        }
       

        /// <summary>
        /// ConnectScrolls is built here rather than in the constructor because it works on the
        /// loaded sv1, dg1 and sp1. Failures of the initial scroll to the top are ignored.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            sv1.IsEnabled = true;
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            try
            {
                DataGridScrollExtensions.ScrollToPercentSV(sv1, ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
            // The language is read again so that handlers running after load use the current
            // setting.
            _Lng = CommonValues.Lng;
        }


       
        /// <summary>
        /// Opens the detail page for the selected button; it needs an id that already exists on the
        /// server.
        /// </summary>
        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e)
        {

           
            // A row added locally but not yet saved has id 0, so the detail page cannot be opened;
            // the Ok alert's own handler turns the busy indicator off.
            if (((decimal?)_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Id ?? 0) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(detailsAlert_Closed);
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyPosBtnId, Buttons.Ok);

                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 tfloatingWion = new FloatingWindow1();
            // The child page gets the button id and the store chosen in the filter combo
            // cmbStorId, not the one in sp1; with no store chosen this is the -1 set in
            // FillComboes_Completed.
            pgInvPosButtonsD tpgInvPosButtonsD = new pgInvPosButtonsD((decimal?)_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Id ?? 0, (decimal?)cmbStorId.SelectedValue ?? 0);
            tpgInvPosButtonsD.Closed += new EventHandler(PosButtonsD_Closed);
            // Closing the floating window is forwarded to the child page's Event_Closed, and the
            // child's Closed event turns this page's busy indicator off through
            // PosButtonsD_Closed.
            tfloatingWion.Closed += new EventHandler(tpgInvPosButtonsD.Event_Closed);

            tfloatingWion.rootGrid.Children.Add(tpgInvPosButtonsD);
            tfloatingWion.Height = 490;
            tfloatingWion.Width = 750;
            tpgInvPosButtonsD.FloatingWindowHosted = tfloatingWion;
            tpgInvPosButtonsD.FloatingWinHst = FloatingWinHst;
            // FloatingWinHst must already be set by the host, or this call fails.
            FloatingWinHst.Add((SilverFlow.Controls.FloatingWindow)tfloatingWion);
            tfloatingWion.Show();

        }

        private void detailsAlert_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        private void PosButtonsD_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }



        /// <summary>
        /// Applies the side panel to the grid: it appends a new row or replaces the row being
        /// edited.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {


            // Only the name field for the current language is forced through validation; the other
            // name may stay empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
                Extensions.RaiseValidationError(sp1txtPosBttnNameA);
            else if (_Lng == RENVAREXLaneguage.English)
                Extensions.RaiseValidationError(sp1txtPosBttnNameE);


            Extensions.RaiseValidationError(sp1txtPosBttnSerial);
            
            
           
            // Any displayed validation error, including ones left over from earlier input, stops
            // the add.
            if (validationSummary.HasDisplayedErrors)
                return;

            
           
            

            InvPosButtons tempInvPosButtons = new InvPosButtons();

            // The entity is rebuilt from the panel fields. The id stays 0 for a new row and keeps
            // the existing key for an edit, which is how a save tells inserts from updates.
            tempInvPosButtons.Pos_Bttn_Id = ToolsShare.Nvl(_sp1PosBttnId, (decimal)0);
            tempInvPosButtons.Pos_Bttn_Serial = ToolsShare.Nvl(sp1txtPosBttnSerial.Text,0);
            tempInvPosButtons.Pos_Bttn_Name_A = ToolsShare.Nvl(sp1txtPosBttnNameA.Text,"");
            tempInvPosButtons.Pos_Bttn_Name_E = ToolsShare.Nvl(sp1txtPosBttnNameE.Text,"");
            tempInvPosButtons.Stor_Id = ToolsShare.Nvl(sp1cmbStorId.SelectedValue, (decimal)0);
            tempInvPosButtons.Pos_Bttn_Additional_Flag = ToolsShare.NvlBoolToInt(sp1ckbPosBttnAdditionalFlag.IsChecked,0);
            tempInvPosButtons.Pos_Bttn_Text_Additional_Flag = ToolsShare.NvlBoolToInt(sp1ckbPosBttnTextAdditionalFlag.IsChecked,0);
            // The modified date is left empty here, so it has to be filled during the save.
            tempInvPosButtons.Last_Modified_Date = "";



            // New-row mode appends. Edit mode replaces in place: editing the third row sets
            // _sp1RowIndex to "2", so index 2 is overwritten and the row keeps its position in
            // dg1.
            if (_sp1RowIndex.Length == 0)
                _ObsInvPosButtons.Add(tempInvPosButtons);

            if (_sp1RowIndex.Length > 0)
            {
                int tRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                _ObsInvPosButtons[tRowIndex] = null;
                _ObsInvPosButtons[tRowIndex] = tempInvPosButtons;
            }

            // Switches the button caption back from Edit to Add, undoing the change made in
            // dg1btnEditDGRow_Click.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;

            ClearSp1();

            dg1.ItemsSource = _ObsInvPosButtons;
        }


        /// <summary>
        /// Resets the panel to new-row mode: it clears the edit index and id, empties the fields,
        /// unchecks the flags and sets the store back to -1.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1PosBttnId = new decimal();
          


            sp1txtPosBttnSerial.Text = "";
            sp1txtPosBttnNameA.Text = "";
            sp1txtPosBttnNameE.Text = "";
            sp1ckbPosBttnAdditionalFlag.IsChecked = false;
            sp1ckbPosBttnTextAdditionalFlag.IsChecked = false;
            sp1cmbStorId.SelectedValue = (decimal)(-1);
        }

        /// <summary>
        /// Drops the panel edit without touching the grid; the row being edited stays as it was.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            btlAddRow.Text = RENVAREXMessages.btnAddRow;

            ClearSp1();
        }



      

        /// <summary>
        /// Sends the full grid list and the queued deletions in one call; the grid changes only
        /// after SaveM_Completed reloads it.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            this.MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            sc.SaveMCompleted += new EventHandler<InvPosButtonsService.SaveMCompletedEventArgs>(SaveM_Completed);
            sc.SaveMAsync(_ObsInvPosButtons, this._ObsDeletedEntitiesInfo);
           
           


        }

        private void SaveM_Completed(object sender, InvPosButtonsService.SaveMCompletedEventArgs e)
        {
            try
            {
                // -999 means a duplicate serial number: the method shows a message and moves focus
                // to the serial field. Any other result goes through the error-entity check, and
                // only "CONTINUE" lets the reload run.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    decimal? isError = e.Result;
                    if (Tools.IsErrorEntity(isError) != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(Tools.IsErrorEntity(isError));
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    sp1txtPosBttnSerial.Focus();
                    return;
                }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // After a successful save the list is reloaded for all stores, whatever store filter
            // was selected in cmbStorId.
            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            sc.GetInvPosButtonsAllCompleted += new EventHandler<InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs>(GetInvPosButtonsAll_Completed);
            sc.GetInvPosButtonsAllAsync();
        }


        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel throws away all unsaved grid changes by reloading the full list from the
            // server. Queued deletions in _ObsDeletedEntitiesInfo are discarded as well.
            ClearSp1();
            _ObsDeletedEntitiesInfo.Clear();

            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            sc.GetInvPosButtonsAllCompleted += new EventHandler<InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs>(GetInvPosButtonsAll_Completed);
            sc.GetInvPosButtonsAllAsync();
        }

        /// <summary>
        /// Reloads the grid, filtered by the store chosen in cmbStorId.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient sc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtonsClient>();
            // -1 asks for every store; any other value asks for that store's buttons, so selecting
            // store 5 calls GetInvPosButtonsFromStorIdAsync(5). A null selection becomes 0 and
            // goes down the store-specific path.
            if ((((decimal?)cmbStorId.SelectedValue ?? 0) == -1))
            {
                sc.GetInvPosButtonsAllCompleted += new EventHandler<InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs>(GetInvPosButtonsAll_Completed);
                sc.GetInvPosButtonsAllAsync();
            }
            else
            {
                sc.GetInvPosButtonsFromStorIdCompleted+=new EventHandler<InvPosButtonsService.GetInvPosButtonsFromStorIdCompletedEventArgs>(GetInvPosButtonsFromStorId_Completed);
                sc.GetInvPosButtonsFromStorIdAsync((decimal?)cmbStorId.SelectedValue ?? 0);
            }




        }

        /// <summary>
        /// Same checks and binding as GetInvPosButtonsAll_Completed, for the store-filtered result.
        /// </summary>
        private void GetInvPosButtonsFromStorId_Completed(object sender, InvPosButtonsService.GetInvPosButtonsFromStorIdCompletedEventArgs e)
        {

            try
            {
                string isError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Tools.IsErrorEntity(isError));
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            if (e.Result.Count > 0)
                _ObsInvPosButtons = e.Result;
            else if (_ObsInvPosButtons == null)
                _ObsInvPosButtons = new ObservableCollection<InvPosButtons>();
            else _ObsInvPosButtons.Clear();


            dg1.ItemsSource = _ObsInvPosButtons;

            MybusyIndicator.IsBusy = false;
        }






        /// <summary>
        /// Copies the selected row into the panel and switches it to edit mode. The row stays in
        /// the grid until btnAddRow_Click overwrites it at _sp1RowIndex.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            _sp1PosBttnId = ToolsShare.Nvl((decimal?)_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Id ?? 0, (decimal)0);
            sp1txtPosBttnSerial.Text = ToolsShare.Nvl(_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Serial, "");
            sp1txtPosBttnNameA.Text = ToolsShare.Nvl(_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Name_A, "");
            sp1txtPosBttnNameE.Text = ToolsShare.Nvl(_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Name_E, "");
            sp1cmbStorId.SelectedValue = ToolsShare.Nvl(_ObsInvPosButtons[dg1.SelectedIndex].Stor_Id, (decimal)0);
            sp1ckbPosBttnAdditionalFlag.IsChecked = ToolsShare.NvlIntToBool(_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Additional_Flag, false);
            sp1ckbPosBttnTextAdditionalFlag.IsChecked = ToolsShare.NvlIntToBool(_ObsInvPosButtons[dg1.SelectedIndex].Pos_Bttn_Text_Additional_Flag, false);
                

            // The caption shows Edit while a row is loaded; btnAddRow_Click and btnCancelRow_Click
            // set it back to Add.
            btlAddRow.Text = RENVAREXMessages.Edit;
            btnAddRow.Focus();
        }



    }
}
