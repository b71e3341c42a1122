/*
 * Runs a master/detail editing screen for a drop-items document: a master record holding a number
 * and five dates, and a grid of detail rows, each with an item, its number, its name and an
 * amount. All data moves through asynchronous service calls, and each Completed handler starts the
 * next step. Loading goes Navigation or search, then GetInvDropItems, then GetInvDropItemsD_Items,
 * then FillData. Adding a row to an unsaved master goes SaveM("ADD_ROW"), then a reload tagged
 * "ADD_ROW", then SaveD. The handlers share _InvDropItems, the bound row collection, _sp1RowIndex
 * (new row versus edited row) and _CancelWithNoRows (whether Save acts as Cancel). EnableBtnFields
 * switches between browsing and editing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvDropItemsService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgDropItems : Page
    {
        #region attributes
        /* -------------------------------------------------------------------------*/
        private BitmapImage _imgPrint;
        /// <summary>
        /// Both images are built once in the constructor. ckbToExcel_Checked puts this one on the
        /// print button, and ckbToExcel_Unchecked puts _imgPrint back.
        /// </summary>
        private BitmapImage _imgExcel;
        /// <summary>
        /// Current master record. A load replaces it, while New and an empty load clear it in
        /// place. A Drop_Itm_Id of zero means it has not been saved yet, and btnAddRow_Click uses
        /// that to decide whether the master must be saved first.
        /// </summary>
        private InvDropItems _InvDropItems;
        /// <summary>
        /// Payload sent to the detail save service call. SaveD copies only the detail id, item id
        /// and amount into it; the item number and name stay on the grid row.
        /// </summary>
        private InvDropItemsD _InvDropItemsD;
        /// <summary>
        /// Row built by SaveD and kept until SaveD_Completed, which writes the server-assigned
        /// detail id into it and then appends it to the grid or puts it back in its slot.
        /// </summary>
        private InvDropItemsD_Items _InvDropItemsD_ItemsOne;
        /// <summary>
        /// FillData binds this collection as dg1's ItemsSource, so any Add, Remove or indexer
        /// replacement shows in the grid straight away.
        /// </summary>
        private ObservableCollection<InvDropItemsD_Items> _obsInvDropItemsD_Items;

        /// <summary>
        /// Reused for every entry placed in _obsDeletedEntitiesInfo before a delete call. Each
        /// entry gets a fresh instance, so the items already in the list are not overwritten.
        /// </summary>
        private DeletedEntityInfo _DeletedEntitiesInfoOne;

        /// <summary>
        /// Set to 1 by btnNew_Click while the new master has no saved rows; during that time the
        /// Save button shows Cancel. SaveD_Completed sets it back to 0 when the first row is saved,
        /// and so does the Cancel branch of btnSave_Click.
        /// </summary>
        private int _CancelWithNoRows = 0;
        /// <summary>
        /// Detail id of the grid row being edited, loaded by dg1btnEditDGRow_Click. It is 0
        /// whenever the input panel holds a new row.
        /// </summary>
        private decimal _DropItmDId;
        /// <summary>
        /// Item id behind the item fields. It comes from the item search or from the row being
        /// edited, and every panel clear resets it to 0.
        /// </summary>
        private decimal _ItmId;
        /// <summary>
        /// Id of the master shown before New or Edit. FillData also sets it on every load. The
        /// Cancel branch of btnSave_Click reloads this id, and skips the reload when it is 0.
        /// </summary>
        private decimal _OldDropItmId;
        /// <summary>
        /// Mirror of the last EnableBtnFields argument. The grid's row-edit button only works while
        /// this is true.
        /// </summary>
        private bool _EnableBtnFields;

        ///////////////
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// GetPerm_Completed calls this helper to fill the language controls and apply the "HIDDEN"
        /// permission setting before it restores LayoutRoot's opacity.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        // Use to hold sb,and sbH and truck to sv
        RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// SearchMains adds its floating search window to this host, so the host must be set before
        /// btnSearch is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /////////

        /* this is use in save main as no additional */
        int _ChangeDropItmNum = 0;
        /// <summary>
        /// Kept as text: an empty string means the input panel adds a new row, and otherwise it
        /// holds the grid index being edited, which ToolsShare.Nvl turns back into an int. SaveD
        /// and SaveD_Completed both branch on its length, and SaveD_Completed and
        /// btnCancelRow_Click reset it to "".
        /// </summary>
        string _sp1RowIndex = ""; /* if "" this mean add new row*/
        ////

        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        /// <summary>
        /// A single flag shared by both TextChangeFlag watchers set up in the constructor. Typing
        /// in either item box sets it, and the lost-focus handlers start an item search only while
        /// it is true, clearing it once the search is opened.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /* -------------------------------------------------------------------------*/
        #endregion

        #region "Methods"
        /* -------------------------------------------------------------------------*/
        private void MyToolTips()
        {
            // Tooltip texts come from HITMessages. Only the main toolbar buttons get tooltips; the
            // row buttons and btnAddRow do not.
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);

            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);

        }

        /* -------------------------------------------------------------------------*/
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from scratch. It is called from the constructor and again from
        /// Page_Loaded, and ClearDics empties the previous lists so the second call starts clean
        /// instead of appending duplicates.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // The count starts at 1 and is decremented once at the end. sp1 takes its width from
            // ScrollWidth after every control has been added, so the width depends on what
            // ControlLstAdd leaves in it, starting from 96.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1; /* Start Count with one*/

            /// <summary>
            /// INP DropItems
            /// </summary>
            tabOrder.ControlLstAdd(txtDropItmNum, "");
            tabOrder.ControlLstAdd(dtpDropItmDate, "");
            tabOrder.ControlLstAdd(dtpDropItmGetSerialDateFrom, "");
            tabOrder.ControlLstAdd(dtpDropItmGetSerialDateTo, "");
            tabOrder.ControlLstAdd(dtpDropItmFromDate, "");
            tabOrder.ControlLstAdd(dtpDropItmToDate, "");


            /// <summary>
            /// INP DropItmsD
            /// </summary>
            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(sp1txtDropItmDAmount, "");

            /* CheckTabIndex */
            tabOrder.ControlLstAdd(btnAddRow, "");

            /* After Save Return Focus to sp1txtItmNum*/
            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            /// <summary>
            /// Grid
            /// </summary>
            tabOrder.ControlLstAdd(dg1, "");

            /// <summary>
            /// Screen Buttons
            /// </summary>
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");

            /* After F3 Return Focus to first control*/
            tabOrder.ControlLstAdd(btnFirst, "#1");

            /* CheckTabIndex */
            sp1.Width = tabOrder.ScrollWidth;
            /* After Finish deacrease it by one because start count from one*/
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Registers NotNullOnSave on the master inputs and the detail inputs. btnAddRow_Click,
        /// btnSave_Click and btnPrint_Click raise the errors only for the master fields and then
        /// stop if validationSummary shows any; SaveD checks the detail boxes itself.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation MyCustomValidation = new CustomValidation();
            txtDropItmNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpDropItmDate.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpDropItmGetSerialDateFrom.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpDropItmGetSerialDateTo.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpDropItmFromDate.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);
            dtpDropItmToDate.SetValidationDtp(MyCustomValidation, ValidationType.NotNullOnSave);


            sp1txtItmNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            sp1txtDropItmDAmount.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);

        }
        /* -------------------------------------------------------------------------*/
        public pgDropItems()
        {
            // The language is read before InitializeComponent because the column switch below
            // depends on it. The constructor then wires formatting, text watchers, tab order,
            // tooltips and validation, and ends by loading the last record in read-only mode.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // Each of the four range pickers first selects today and then has its Text cleared, so
            // the screen opens with those pickers blank while dtpDropItmDate keeps its own value.
            dtpDropItmGetSerialDateFrom.SelectedDate = System.DateTime.Today.Date;
            dtpDropItmGetSerialDateTo.SelectedDate = System.DateTime.Today.Date;
            dtpDropItmFromDate.SelectedDate = System.DateTime.Today.Date;
            dtpDropItmToDate.SelectedDate = System.DateTime.Today.Date;
            
            dtpDropItmGetSerialDateFrom.Text = "";
            dtpDropItmGetSerialDateTo.Text = "";
            dtpDropItmFromDate.Text = "";
            dtpDropItmToDate.Text = "";

            // Only one item-name column is shown. Arabic shows the _A column and English the _E
            // column; any other language leaves both columns as the XAML defines them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
            }

            /* CALL New  Instance */
            dg1txtDropItmDAmount = Tools.GetColFromColName(dg1, "dg1txtDropItmDAmount") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtDropItmDAmount).Binding.StringFormat = CommonValues.DigitFormat;

            // The two watcher objects are not stored in fields. Their only job here is to set the
            // shared _TextChangedFlag when either item box changes.
            TextChangeFlag SingTextChangeFlag1 = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            TextChangeFlag SingTextChangeFlag2 = new TextChangeFlag(sp1txtItmName, _TextChangedFlag);

            TabOrder();
            /* IntiIallize Tool Tips */
            MyToolTips();
            /* Validation */
            MyValidation();

            // Starts in browsing mode: inputs, the detail area and Save are disabled, and New,
            // Edit, Delete, Search and the navigation buttons are enabled.
            EnableBtnFields(false);

            // txtDropItmNum is still empty at this point, so the navigation request goes out with
            // the fallback number 0 and the service chooses the last record.
            Navigation("LAST");
        }


        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1.0;
        }

        /* -------------------------------------------------------------------------*/
        private void EnableBtnFields(bool vVal)
        {
            /* Input */
            _EnableBtnFields = vVal;
            // true is edit mode: the master inputs, the sv1 detail area, Add Row and Save are
            // enabled, while New, Edit, Delete, Search and navigation are disabled. false reverses
            // every one of these, so the user cannot move to another record in the middle of an
            // edit without Save or Cancel.
            txtDropItmNum.IsEnabled = vVal;
            dtpDropItmDate.IsEnabled = vVal;
            dtpDropItmGetSerialDateFrom.IsEnabled = vVal;
            dtpDropItmGetSerialDateTo.IsEnabled = vVal;
            dtpDropItmFromDate.IsEnabled = vVal;
            dtpDropItmToDate.IsEnabled = vVal;

            // sv1 is the scroll viewer that ConnectScrolls ties to dg1 and sp1. Disabling it also
            // blocks the row edit and delete buttons inside the grid.
            sv1.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;

            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;

            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;

            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }


        /* -------------------------------------------------------------------------*/
        private void ClearFields()
        {
            /* Input */
            txtDropItmNum.Text = "";
            // The document date returns to today, while the four range dates are left blank.
            dtpDropItmDate.SelectedDate = System.DateTime.Today.Date;
            dtpDropItmGetSerialDateFrom.Text = "";
            dtpDropItmGetSerialDateTo.Text = "";
            dtpDropItmFromDate.Text = "";
            dtpDropItmToDate.Text = "";


            // The ids are reset so the next SaveD treats the panel as a new item. _sp1RowIndex is
            // not touched here.
            _ItmId = 0;
            _DropItmDId = 0;
            Tools.ClearStackPanelFields(sp1);
            // The amount box shows zero in the configured digit format rather than staying empty.
            sp1txtDropItmDAmount.Text = 0.ToString(CommonValues.DigitFormat);
        }

        /* -------------------------------------------------------------------------*/
        private void Navigation(string vNavigation)
        {
            /* We make this because as after close key dig do not work */
            bool vIsEnabled = sv1.IsEnabled;
            // sv1 is enabled just long enough to scroll it to the top, and then its previous state
            // is restored. The empty catch covers the call made from the constructor:
            // ScrollViewConnect is only created in Page_Loaded, so at that point the scroll throws
            // and is ignored.
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = vIsEnabled;
            /*********************************************************************/

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator raised here stays on through the whole load chain.
            // GetInvDropItemsD_Items_Completed is where it is turned off.
            MybusyIndicator.IsBusy = true;
            // Only the four direction words send a request; any other value sends nothing.
            switch (vNavigation)
            {
                case "FIRST":
                case "PREVIOUS":
                case "NEXT":
                case "LAST":
                    svcDropItemsClient Nclient = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                    Nclient.NavigationCompleted += new EventHandler<InvDropItemsService.NavigationCompletedEventArgs>(Navigation_Completed);
                    // Sends the displayed document number, with 0 as the fallback, together with
                    // the direction. The service replies with the id of the target master, or 0
                    // when there is none.
                    Nclient.NavigationAsync(ToolsShare.Nvl(txtDropItmNum.Text,0), vNavigation);
                    break;
            }
        }

        private void Navigation_Completed(object sender, InvDropItemsService.NavigationCompletedEventArgs e)
        {
            svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
           
            // A non-zero id is loaded with the "LOAD" state. For 0, id -1 is requested instead,
            // and the null result that comes back is handled in GetInvDropItems_Completed by
            // clearing the screen and emptying the grid.
            if (e.Result != 0)
            {
                client.GetInvDropItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsCompletedEventArgs>(GetInvDropItems_Completed);
                client.GetInvDropItemsAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "LOAD");
            }
            else
            {
                client.GetInvDropItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsCompletedEventArgs>(GetInvDropItems_Completed);
                client.GetInvDropItemsAsync(decimal.MinusOne, "LOAD");
            }
            // The indicator is raised again because this is a new request and the load chain is
            // still running.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
        }

        private void GetInvDropItems_Completed(object sender, InvDropItemsService.GetInvDropItemsCompletedEventArgs e)
        {
            // No record was found: the master object is created or cleared in place, the inputs
            // are blanked, and the detail request still goes out so that its handler empties the
            // grid and turns the busy indicator off.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                if (_InvDropItems == null)
                {
                    _InvDropItems = new InvDropItems();
                }
                else
                {
                    Tools.ClearFields(_InvDropItems);
                }
                ClearFields();

                svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                client.GetInvDropItemsD_ItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsD_ItemsCompletedEventArgs>(GetInvDropItemsD_Items_Completed);
                client.GetInvDropItemsD_ItemsAsync(ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero));
            }
            else
            {
                // The second argument of every GetInvDropItemsAsync call comes back here as
                // UserState. "ADD_ROW" is sent by Save_Completed after the master's first save and
                // goes straight on to SaveD, leaving the grid and fields untouched. "LOAD" is used
                // by navigation, search and cancel and goes on to the details. Any other state
                // does nothing further.
                _InvDropItems = e.Result;
                /* userstate can have user state and after click sp1BtnTxt  */
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    MybusyIndicator.IsBusy = false;
                    SaveD();
                }
                if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                    client.GetInvDropItemsD_ItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsD_ItemsCompletedEventArgs>(GetInvDropItemsD_Items_Completed);
                    client.GetInvDropItemsD_ItemsAsync(ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero));
                }
            }
        }

        /// <summary>
        /// Last step of every load. A non-empty result replaces the bound collection. An empty
        /// result reuses the existing collection and clears it, or creates one if none exists.
        /// Either way FillData rebinds the grid, the busy indicator goes off and focus returns to
        /// the document number.
        /// </summary>
        void GetInvDropItemsD_Items_Completed(object sender, InvDropItemsService.GetInvDropItemsD_ItemsCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _obsInvDropItemsD_Items = e.Result;
                FillData(_InvDropItems, _obsInvDropItemsD_Items);
            }
            else
            {
                if (_obsInvDropItemsD_Items == null)
                {
                    _obsInvDropItemsD_Items = new ObservableCollection<InvDropItemsD_Items>();
                }
                else
                {
                    _obsInvDropItemsD_Items.Clear();
                }
                FillData(_InvDropItems, _obsInvDropItemsD_Items);
            }
            MybusyIndicator.IsBusy = false;
            txtDropItmNum.Focus();
            return;
        }

        private void FillData(InvDropItems vInvDropItems, ObservableCollection<InvDropItemsD_Items> vInvDropItemsD_Items)
        {
            // Every load records the loaded id here, so a later Cancel after New returns to this
            // record.
            _OldDropItmId = ToolsShare.Nvl(vInvDropItems.Drop_Itm_Id, decimal.Zero); 
            txtDropItmNum.Text = ToolsShare.Nvl(vInvDropItems.Drop_Itm_Num, "");
            // Dates are kept as text on the entity. Char_To_Date formats them for the pickers, and
            // SaveM converts them back with Date_To_Char.
            dtpDropItmDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vInvDropItems.Drop_Itm_Date), "");
            dtpDropItmGetSerialDateFrom.Text = ToolsShare.Nvl(Tools.Char_To_Date(vInvDropItems.Drop_Itm_Get_Serial_Date_From), "");
            dtpDropItmGetSerialDateTo.Text = ToolsShare.Nvl(Tools.Char_To_Date(vInvDropItems.Drop_Itm_Get_Serial_Date_To), "");
            dtpDropItmFromDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vInvDropItems.Drop_Itm_From_Date), "");
            dtpDropItmToDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vInvDropItems.Drop_Itm_To_Date), "");
            
            

            // Rebinding here makes the grid follow whichever collection instance
            // GetInvDropItemsD_Items_Completed chose.
            dg1.ItemsSource = vInvDropItemsD_Items;
        }

        /* -------------------------------------------------------------------------*/
        private void SaveM(string vUserState)
        {
            /* Input */
            _InvDropItems.Drop_Itm_Num = ToolsShare.Nvl(txtDropItmNum.Text, 0);
            // Copies every master input back into _InvDropItems in place, so the object sent is
            // the same one the rest of the page reads, including its Drop_Itm_Id.
            _InvDropItems.Drop_Itm_Date = ToolsShare.Date_To_Char(dtpDropItmDate.Text);
            _InvDropItems.Drop_Itm_Get_Serial_Date_From = ToolsShare.Date_To_Char(dtpDropItmGetSerialDateFrom.Text);
            _InvDropItems.Drop_Itm_Get_Serial_Date_To = ToolsShare.Date_To_Char(dtpDropItmGetSerialDateTo.Text);
            _InvDropItems.Drop_Itm_From_Date = ToolsShare.Date_To_Char(dtpDropItmFromDate.Text);
            _InvDropItems.Drop_Itm_To_Date = ToolsShare.Date_To_Char(dtpDropItmToDate.Text);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
            client.SaveCompleted += new EventHandler<InvDropItemsService.SaveCompletedEventArgs>(Save_Completed);
            
            // The state is upper-cased and sent with the call, and Save_Completed branches on it.
            // "ADD_ROW" continues into saving the pending row, while "" is a plain master save.
            client.SaveAsync(_InvDropItems, vUserState.ToUpper());
        }


        /* -------------------------------------------------------------------------*/
        private void Save_Completed(object sender, InvDropItemsService.SaveCompletedEventArgs e)
        {
            // A positive result is the master's id. Success clears _ChangeDropItmNum, so the next
            // number clash shows its message again.
            if (e.Result > 0)
            {
                _ChangeDropItmNum = 0;
                /* UserState=="ADD_ROW" after last save ,Result is _InvDropItems.Drop_Itm_Id */

                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                    client.GetInvDropItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsCompletedEventArgs>(GetInvDropItems_Completed);
                    // The reload is tagged "ADD_ROW", so GetInvDropItems_Completed takes the fresh
                    // master, which now carries its id, and calls SaveD to store the row that
                    // triggered this save.
                    client.GetInvDropItemsAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "ADD_ROW");
                }
                else
                {
                    /* Save Master */
                    EnableBtnFields(false);
                    MybusyIndicator.IsBusy = false;
                    btnNew.Focus();
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                // -999 means the document number is already taken. Any other non-positive result
                // only turns the busy indicator off.
                if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    // For a numeric number the screen picks the next free number and saves again
                    // without asking. The message appears only once per save chain because
                    // _ChangeDropItmNum moves from 0 to 1. For example, state "ADD_ROW" becomes
                    // the request state "ChangeNum#ADD_ROW". A non-numeric number is left for the
                    // user to fix, with the re-add or re-save message depending on the state.
                    if (ToolsShare.IsNumeric(txtDropItmNum.Text))
                    {
                        if (_ChangeDropItmNum == 0)
                        {
                            _ChangeDropItmNum = 1;
                            MessageBox.Show(HITMessages.NumFoundChanged);
                        }

                        
                        svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                        client.GetMaxDropItmNumCompleted += new EventHandler<InvDropItemsService.GetMaxDropItmNumCompletedEventArgs>(GetMaxDropItmNum_Completed);
                        client.GetMaxDropItmNumAsync("ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                    }
                    else
                    {
                        if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                        {
                            MessageBox.Show(HITMessages.NumFoundReadd);
                        }
                        else
                        {
                            MessageBox.Show(HITMessages.NumFoundResave);
                        }
                    }
                }    
            }
        }

        private void GetMaxDropItmNum_Completed(object sender, InvDropItemsService.GetMaxDropItmNumCompletedEventArgs e)
        {
            // The new number is the maximum plus one, for example 41 becomes "42"; a maximum of 0
            // gives "1".
            if (e.Result != 0)
            {
                txtDropItmNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtDropItmNum.Text = "1";
            }

            /* To Save After Get New Number */
            string[] vArr = ToolsShare.Nvl(e.UserState, "").Split('#');
            // Only requests tagged "ChangeNum" go on to save. btnNew_Click sends no state, so for
            // it Nvl gives "" and the split yields [""], which only fills the number. "ChangeNum#"
            // with an empty remainder saves with "", which is a plain master save.
            if (vArr[0] == "ChangeNum")
            {
                SaveM(vArr[1].Trim());
            }
        }

        /* -------------------------------------------------------------------------*/
        private void SaveD()
        {
            // The row is saved only when both item number and item name hold text. Otherwise
            // nothing is sent and no message is shown.
            if (sp1txtItmNum.Text.Length > 0 && sp1txtItmName.Text.Length > 0)
            {
                _InvDropItemsD_ItemsOne = new InvDropItemsD_Items();
                // A new row is sent with detail id 0, and the server assigns the real id, which
                // SaveD_Completed reads back.
                if (_sp1RowIndex.Length == 0)
                {
                    _InvDropItemsD_ItemsOne.Drop_Itm_D_Id = 0; 
                    _InvDropItemsD_ItemsOne.Drop_Itm_Id = ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero); 
                    _InvDropItemsD_ItemsOne.Itm_Id = ToolsShare.Nvl(_ItmId, decimal.Zero); 
                    _InvDropItemsD_ItemsOne.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                    // Only the name field for the current language is filled; the other name stays
                    // empty on the new row object.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _InvDropItemsD_ItemsOne.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        
                        _InvDropItemsD_ItemsOne.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                    }

                     _InvDropItemsD_ItemsOne.Drop_Itm_D_Amount = ToolsShare.Nvl(sp1txtDropItmDAmount.Text, 0.0); 
                }
                // An edited row keeps its detail id and replaces its grid slot at once, before the
                // server confirms the save.
                if (_sp1RowIndex.Length > 0)
                {
                    int vIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                  
                    _InvDropItemsD_ItemsOne.Drop_Itm_D_Id = _DropItmDId;
                    _InvDropItemsD_ItemsOne.Drop_Itm_Id = ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero);
                    _InvDropItemsD_ItemsOne.Itm_Id = ToolsShare.Nvl(_ItmId, decimal.Zero);
                    _InvDropItemsD_ItemsOne.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _InvDropItemsD_ItemsOne.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        
                        _InvDropItemsD_ItemsOne.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                    }

                    _InvDropItemsD_ItemsOne.Drop_Itm_D_Amount = ToolsShare.Nvl(sp1txtDropItmDAmount.Text, 0.0);

                    // Assigning null first raises two Replace notifications for the slot, so the
                    // grid drops the old item before showing the new one.
                    _obsInvDropItemsD_Items[vIndex] = null;
                    _obsInvDropItemsD_Items[vIndex] = _InvDropItemsD_ItemsOne;

                }

                /* Save Addtional */
                _InvDropItemsD = new InvDropItemsD();
                // Only the detail id, item id and amount are sent; the number and name are display
                // data on the grid row.
                _InvDropItemsD.Drop_Itm_D_Id = _InvDropItemsD_ItemsOne.Drop_Itm_D_Id;
                _InvDropItemsD.Itm_Id = _InvDropItemsD_ItemsOne.Itm_Id;
                 _InvDropItemsD.Drop_Itm_D_Amount = _InvDropItemsD_ItemsOne.Drop_Itm_D_Amount;

                svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                client.SaveDCompleted += new EventHandler<InvDropItemsService.SaveDCompletedEventArgs>(SaveD_Completed);
                // The master id is passed separately, so the row is attached to whichever master
                // _InvDropItems currently holds. This is why an unsaved master must be saved
                // first.
                client.SaveDAsync(ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero), _InvDropItemsD);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /* -------------------------------------------------------------------------*/
        private void SaveD_Completed(object sender, InvDropItemsService.SaveDCompletedEventArgs e)
        {
            // A positive result is the detail id. Any other result only turns the busy indicator
            // off, with no message and the panel left as it was.
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > decimal.Zero)
            {
                // A new row gets its server id and is then appended. When the collection reaches
                // exactly one row, cancel mode ends, because the new master now has saved content
                // and the button switches back to Save.
                if (_sp1RowIndex.Length == 0)
                {
                    _InvDropItemsD_ItemsOne.Drop_Itm_D_Id = ToolsShare.Nvl(e.Result, decimal.Zero); 
                    _obsInvDropItemsD_Items.Add(_InvDropItemsD_ItemsOne);
                    /* Cancel with no rows Before saveing mains with new number*/
                    if (_obsInvDropItemsD_Items.Count == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                        btlSave.Text = HITMessages.Save;
                    }
                }
                // An edited row is written into its slot again; the row index is still set at this
                // point because it is only reset further down.
                if (_sp1RowIndex.Length > 0)
                {
                    _obsInvDropItemsD_Items[ToolsShare.Nvl(_sp1RowIndex, 0)] = _InvDropItemsD_ItemsOne;
                }


                MybusyIndicator.IsBusy = false;
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
                // Only an append scrolls the grid to its end to show the new row. The empty catch
                // ignores a failure of the connected scroll bar.
                if (_sp1RowIndex.Length == 0)
                {
                    try
                    {
                        /* using premade scrooll that connect this dg with height bar of sv1*/
                        dg1.ScrollToPercent(ScrollMode.Horizontal, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }
                // The panel returns to add-row mode: the index and ids are cleared, the fields are
                // emptied and the button caption is reset.
                _sp1RowIndex = "";
                Tools.ClearStackPanelFields(sp1);
                _ItmId = 0;
                _DropItmDId = 0;
                txbAddRow.Text = HITMessages.btnAddRow;
                btnAddRow.Focus();
            }
            MybusyIndicator.IsBusy = false;
          }
        /* -------------------------------------------------------------------------*/

        /* -------------------------------------------------------------------------*/
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // ScrollViewConnect only exists from this point on, and TabOrder is rebuilt now that
            // the controls are laid out.
            ScrollViewConnect = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtDropItmNum.Focus();
        }


        /* -------------------------------------------------------------------------*/
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Row editing only works in edit mode. The clicked row becomes the selection and its
            // index is stored as text. For example, the third row gives "2", and SaveD then
            // replaces slot 2.
            if (_EnableBtnFields)
            {
                dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
                _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
                int vIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                _DropItmDId = ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Drop_Itm_D_Id, decimal.Zero); 
                _ItmId = ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Itm_Id, decimal.Zero); 
                sp1txtItmNum.Text = ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Itm_Num, "");

                // The name shown depends on the language: Arabic reads Itm_Name_A, and every other
                // language reads Itm_Name_E.
                sp1txtItmName.Text = ((_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Itm_Name_A, "") : ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Itm_Name_E, ""));
                

                sp1txtDropItmDAmount.Text = ToolsShare.Nvl(_obsInvDropItemsD_Items[vIndex].Drop_Itm_D_Amount, 0.0).ToString(CommonValues.DigitFormat); 

                txbAddRow.Text = HITMessages.Edit;
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
        }

        /* -------------------------------------------------------------------------*/
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The clicked row is selected because messageBoxD_Closed and Delete_Completed both
            // work from dg1.SelectedIndex. This button is not limited to edit mode.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp MessageBoxPopUpD = new MessageBoxPopUp();
            MessageBoxPopUpD.Closed += new EventHandler(messageBoxD_Closed);
            MessageBoxPopUpD.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }


        /* -------------------------------------------------------------------------*/
        void messageBoxD_Closed(object sender, System.EventArgs e)
        {
            bool? r = (sender as MessageBoxPopUp).DialogResult;
            if (r == true)
            {
                // Runs only when the dialog returns true. The list is cleared so it carries a
                // single "D" entry holding the row's detail id. The "DET" state makes
                // Delete_Completed remove that row from the grid.
                _obsDeletedEntitiesInfo.Clear();
                /* Deleted (D) */
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = ""; 
                _DeletedEntitiesInfoOne.ColumnName = "D"; 
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsInvDropItemsD_Items[dg1.SelectedIndex].Drop_Itm_D_Id, decimal.Zero); 
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                client.DeleteCompleted += new EventHandler<InvDropItemsService.DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /* -------------------------------------------------------------------------*/
        private void Delete_Completed(object sender, InvDropItemsService.DeleteCompletedEventArgs e)
        {
            // A result of 1 is success and -1 is "cannot delete". Any other value only turns the
            // busy indicator off.
            int vCanNotDeletedResult = -1;   /* Afrer and using in database must same value there and here */

            if (e.Result == 1)
            {
                if (ToolsShare.Nvl(e.UserState, "") == "DET")
                {
                    // The row removed is the one at the current selection, so the selection must
                    // not change while the delete call is in progress.
                    _obsInvDropItemsD_Items.Remove((_obsInvDropItemsD_Items[dg1.SelectedIndex]));
                }
                if (ToolsShare.Nvl(e.UserState, "") == "MAIN")
                {
                    // After a whole-document delete the rows are cleared, and navigation moves to
                    // the previous document relative to the number still shown in txtDropItmNum.
                    if (_InvDropItems != null)
                    {
                        _obsInvDropItemsD_Items.Clear();
                        /* Previouse */
                        Navigation("PREVIOUS");

                    }
                }
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == vCanNotDeletedResult)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        /* -------------------------------------------------------------------------*/
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            /* Master */
            txtDropItmNum.RaiseValidationError();
            // Only the master fields are validated here; SaveD checks the item fields itself.
            dtpDropItmDate.RaiseValidationErrorDtp();
            dtpDropItmGetSerialDateFrom.RaiseValidationErrorDtp();
            dtpDropItmGetSerialDateTo.RaiseValidationErrorDtp();
            dtpDropItmFromDate.RaiseValidationErrorDtp();
            dtpDropItmToDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors == true) return;

            // An unsaved master starts this chain: SaveM("ADD_ROW"), Save_Completed,
            // GetInvDropItems tagged "ADD_ROW", SaveD, and finally SaveD_Completed. A saved master
            // goes straight to SaveD.
            if (ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero) == 0)
            {
                /* SaveAddRow done in after save is add row*/
                SaveM("ADD_ROW");
            }
            else
            {
                SaveD();
            }
        }


        /* -------------------------------------------------------------------------*/
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            /* Clear Errors When Cacnel Row */
            validationSummary.Errors.Clear();

            // Discards whatever is in the panel, whether a new row or a row being edited. Clearing
            // _sp1RowIndex means the next save appends instead of replacing, and the grid row
            // itself is left unchanged.
            Tools.ClearStackPanelFields(sp1);
            _ItmId = 0;
            _DropItmDId = 0;
            _ItmId = 0;
            _DropItmDId = 0;
            Tools.ClearStackPanelFields(sp1);
            sp1txtDropItmDAmount.Text = 0.ToString(CommonValues.DigitFormat);
            txbAddRow.Text = HITMessages.btnAddRow;
            _sp1RowIndex = "";
        
        }

        /* -------------------------------------------------------------------------*/
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            /* -------------------------------------------------------------------- */
            EnableBtnFields(true);

            /* For None Commit Alow to cancal New not save */
            _OldDropItmId = ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero);

            // The panel and ids are reset, and the row collection is cleared in place so the bound
            // grid empties too.
            Tools.ClearStackPanelFields(sp1);
            _ItmId = 0;
            _DropItmDId = 0;
            if (_obsInvDropItemsD_Items == null)
            {
                _obsInvDropItemsD_Items = new ObservableCollection<InvDropItemsD_Items>();
            }
            if (_obsInvDropItemsD_Items.Count > 0)
            {
                _obsInvDropItemsD_Items.Clear();
            }
            // The master is reset in place when it exists, so Drop_Itm_Id no longer holds the
            // previous record's id, which was captured in _OldDropItmId just above.
            if (_InvDropItems == null)
            {
                _InvDropItems = new InvDropItems();

            }

            else
            {
                Tools.ClearFields(_InvDropItems);
            }
            ClearFields();


            // Will Raise GetMaxDropItmNum_Completed
            svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
            // No state is passed, so GetMaxDropItmNum_Completed only fills in the next free number
            // and does not save.
            client.GetMaxDropItmNumCompleted += new EventHandler<InvDropItemsService.GetMaxDropItmNumCompletedEventArgs>(GetMaxDropItmNum_Completed);
            client.GetMaxDropItmNumAsync();
         
            // Focus moves to the number box before the service answers; the suggested number
            // arrives later and overwrites the text.
            txtDropItmNum.Focus();
            txtDropItmNum.SelectAll();
            // Cancel mode: until the first row is saved, the Save button shows Cancel and
            // btnSave_Click returns to the previous record instead of saving.
            _CancelWithNoRows = 1;
            imgSave.Source =new BitmapImage( new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = HITMessages.Cancel;
        }

        /* -------------------------------------------------------------------------*/
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // A master that was never saved cannot be edited.
            if (ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero) == 0)
            {
                MessageBox.Show(HITMessages.CanNotEditNone);
            }
            else
            {
                /* For None Commit Alow to cancal New not save */
                _OldDropItmId = ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero);

                // Edit clears only the input panel and leaves the grid rows in place. Cancel mode
                // is not set, so the Save button still saves the master.
                _ItmId = 0;
                _DropItmDId = 0;
                Tools.ClearStackPanelFields(sp1);

                sp1txtDropItmDAmount.Text = 0.ToString(CommonValues.DigitFormat);
                EnableBtnFields(true);
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
            
            
        }

        /* -------------------------------------------------------------------------*/
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The button has two roles, chosen by _CancelWithNoRows. In cancel mode the previous
            // record is reloaded when there is one; if _OldDropItmId is 0 the cleared screen
            // stays. Either way the page goes back to browsing and the button back to Save.
            if (_CancelWithNoRows == 1)
            {
                /* To forget New Main and Draw old values */
                /* For None Commit Alow to cancal New not save */
                if (_OldDropItmId != 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcDropItemsClient Nclient = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                    Nclient.GetInvDropItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsCompletedEventArgs>(GetInvDropItems_Completed);
                    Nclient.GetInvDropItemsAsync(_OldDropItmId, "LOAD");
                }
                Tools.ClearStackPanelFields(sp1);
                _ItmId = 0;
                EnableBtnFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage (new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = HITMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                /* Master */
                txtDropItmNum.RaiseValidationError();
                dtpDropItmDate.RaiseValidationErrorDtp();
                dtpDropItmGetSerialDateFrom.RaiseValidationErrorDtp();
                dtpDropItmGetSerialDateTo.RaiseValidationErrorDtp();
                dtpDropItmFromDate.RaiseValidationErrorDtp();
                dtpDropItmToDate.RaiseValidationErrorDtp();

                if (validationSummary.HasDisplayedErrors == true) return;

                SaveM("");
            }
        }



        /* -------------------------------------------------------------------------*/
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
                // Deleting the whole document asks for confirmation first, and
                // messageBox_Closed_All acts only on a true result.
                MessageBoxPopUp MessageBoxPopUpM = new MessageBoxPopUp();
                MessageBoxPopUpM.Closed += new EventHandler(messageBox_Closed_All);
                MessageBoxPopUpM.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /* -------------------------------------------------------------------------*/
        void messageBox_Closed_All(object sender, System.EventArgs e)
        {
            bool? r = (sender as MessageBoxPopUp).DialogResult;
            if (r == true)
            {
                // A whole-document delete sends a "D" entry keyed by the selected row's
                // Drop_Itm_D_Id, when a row is selected, and an "M" entry keyed by the document's
                // Drop_Itm_Id.
                _obsDeletedEntitiesInfo.Clear();
                /* Deleted (D)*/
                if (dg1.SelectedIndex >= 0)
                {
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    _DeletedEntitiesInfoOne.EntityName = ""; 
                    _DeletedEntitiesInfoOne.ColumnName = "D"; 
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsInvDropItemsD_Items[dg1.SelectedIndex].Drop_Itm_D_Id, decimal.Zero); 
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                }

                /* Deleted (M) */
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = ""; 
                _DeletedEntitiesInfoOne.ColumnName = "M"; 
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero); 
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                client.DeleteCompleted += new EventHandler<InvDropItemsService.DeleteCompletedEventArgs>(Delete_Completed);
                // The "MAIN" state tells Delete_Completed to clear the rows and step to the
                // previous document on success.
                client.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }
        }


        /* -------------------------------------------------------------------------*/
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMains();
        }

        /* -------------------------------------------------------------------------*/
        private void SearchMains()
        {

            // DROP_ITM_ID is the key column returned through ReValueDic to
            // frmSearchOneColumn_Closed. Number and date columns set as searchable can be
            // filtered, and the remaining columns only show values.
            var ListOfSearchColumnInfo = new List<SearchColumnInfo>();
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_ID" });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_DATE", ColNameE = "DROP_ITM_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_GET_SERIAL_DATE_FROM", ColNameE = "DROP_ITM_GET_SERIAL_DATE_FROM", ColHeaderA = "من التاريخ قبول", ColHeaderE = "From date accept", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_GET_SERIAL_DATE_TO", ColNameE = "DROP_ITM_GET_SERIAL_DATE_TO", ColHeaderA = "الى التاريخ قبول", ColHeaderE = "To date accept", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_FROM_DATE", ColNameE = "DROP_ITM_FROM_DATE", ColHeaderA = "من التاريخ", ColHeaderE = "From date", ColWidth = 100, SearchMode = SearchMode.Date });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_TO_DATE", ColNameE = "DROP_ITM_TO_DATE", ColHeaderA = "الى التاريخ", ColHeaderE = "To date", ColWidth = 100, SearchMode = SearchMode.Date });

            
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "DROP_ITM_D_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 100, SearchMode = SearchMode.Number });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item no", ColWidth = 100, SearchMode = SearchMode.Text });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColHeaderA = "الاسم المادة", ColHeaderE = "Item name", ColWidth = 120, SearchMode = SearchMode.Text });


            /* pass floating window to search in it */
            FloatingWindow1 MyNewFrm = new FloatingWindow1();

           SearchLargeData frmSearchOneColumn = null;
            frmSearchOneColumn = new SearchLargeData("DROP", "ITEM", "DROP_ITM_ID", ListOfSearchColumnInfo);

            frmSearchOneColumn.SearchValue = "";
            frmSearchOneColumn.FocusedControlAfterClosed = this.txtDropItmNum;
            // frmSearchOneColumn_Closed uses the "Mains" state to tell a document search apart
            // from an item search.
            frmSearchOneColumn.UserState = "Mains";
            frmSearchOneColumn.FloatingWindowHosted = MyNewFrm;
            MyNewFrm.rootGrid.Children.Add(frmSearchOneColumn);
            MyNewFrm.Width = 800;
            MyNewFrm.Height = 400;

            // The window is placed in FloatingWinHst, the host set from outside this page.
            FloatingWinHst.Add(MyNewFrm);
            string sssss = "Window " ;
            MyNewFrm.Title = sssss;
            
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // A single handler serves both searches. Nothing happens unless DialogResult is true,
            // and UserState then decides the action: "Mains" loads the chosen document, "Itm"
            // fills the item fields, and any other state clears them.
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearchOneColumn = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            bool? DR = frmSearchOneColumn.DialogResult;
            if (DR == true)
            {
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "Mains")
                {
                    svcDropItemsClient client = Utilities.HitWcfFactory.Create<svcDropItemsClient>();
                    client.GetInvDropItemsCompleted += new EventHandler<InvDropItemsService.GetInvDropItemsCompletedEventArgs>(GetInvDropItems_Completed);
                    client.GetInvDropItemsAsync(ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["DROP_ITM_ID"], decimal.Zero), "LOAD");
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "") == "Itm")
                {
                    _ItmId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_ID"], decimal.Zero);
                    sp1txtItmNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ITM_NUM"], "");
                    // The name is read from the result column that matches the current language,
                    // the same rule dg1btnEditDGRow_Click uses.
                    sp1txtItmName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    sp1txtItmName.Focus();
                    sp1txtItmName.SelectAll();
                }      
                else 
                {
                    _ItmId = 0;
                    sp1txtItmNum.Text = "";
                    sp1txtItmName.Text ="";
                    sp1txtItmName.Focus();
                    sp1txtItmName.SelectAll();
                }
            }
        }


        /// <summary>
        /// Each navigation button passes its direction word; Navigation moves relative to the
        /// number currently displayed.
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }

        /// <summary>
        /// Row headers are numbered from one: index 0 shows 1, index 4 shows 5.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            /* to set row number at row header */
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        /* -------------------------------------------------------------------------*/
        /* -------------------------------------------------------------------------*/
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The shared flag means a change in either item box opens the search from whichever
            // box loses focus next. Clearing the flag stops a second search while nothing has been
            // typed since.
            if (_TextChangedFlag.Value == true)
            {
                SearchItem("Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem("Name");
                _TextChangedFlag.Value = false;
            }
        }

        /* -------------------------------------------------------------------------*/
        private void SearchItem(string vType)
        {
            // ITM_ID is the key read back as _ItmId, and RowNo is a narrow counter column.
            var ListOfSearchColumnInfo = new List<SearchColumnInfo>();
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 MyNewFrm = new ChildWindow1();

            SearchLargeData frmSearchOneColumn = null;
            string vCriteria = string.Empty;
            string vVal = string.Empty;
            Control vFocusedControlAfterClosed = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                // The special setting chooses whether item numbers are searched as text (value 1)
                // or as numbers. The box that lost focus decides which column gets focus and which
                // text seeds the search. Any vType other than "Name" or "Num" gets only the two
                // base columns and an empty search value.
                if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                {
                    ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });
                }
                else
                {
                    ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number });
                }
                ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                vVal = sp1txtItmName.Text.Trim();
            }

            else if (vType.ToUpper() == "Num".ToUpper())
            {
                if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                {
                    ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true });
                }
                else
                {
                    ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number, IsFocused = true });
                }
                ListOfSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text });
                vVal = sp1txtItmNum.Text.Trim();
            }

            // vCriteria stays empty and no control is given focus after closing, so
            // frmSearchOneColumn_Closed sets focus itself.
            frmSearchOneColumn = new SearchLargeData("INV_ITEM", "LAST_MAIN", "ITM_ID", ListOfSearchColumnInfo, vCriteria);


            frmSearchOneColumn.SearchValue = vVal;
            frmSearchOneColumn.FocusedControlAfterClosed = vFocusedControlAfterClosed;
            // The "Itm" state sends the result to the item branch of frmSearchOneColumn_Closed.
            frmSearchOneColumn.UserState = "Itm";
            frmSearchOneColumn.ChildWindowHosted = MyNewFrm;

            MyNewFrm.Title = HITMessages.Search;
            MyNewFrm.rootGrid.Children.Add(frmSearchOneColumn);
            MyNewFrm.Width = 400;
            MyNewFrm.Height = 400;

            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        private void sp1txtDropItmDAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reformats the amount when the box loses focus; an empty box falls back to 0.0 and
            // shows as zero in DigitFormat.
            sp1txtDropItmDAmount.Text = ToolsShare.Nvl(sp1txtDropItmDAmount.Text, 0.0).ToString(CommonValues.DigitFormat);
        }
        /* -------------------------------------------------------------------------*/
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            /* Master */
            txtDropItmNum.RaiseValidationError();
            // The report is requested only when the master fields pass validation, but the id sent
            // is the stored Drop_Itm_Id, not the values on screen.
            dtpDropItmDate.RaiseValidationErrorDtp();
            dtpDropItmGetSerialDateFrom.RaiseValidationErrorDtp();
            dtpDropItmGetSerialDateTo.RaiseValidationErrorDtp();
            dtpDropItmFromDate.RaiseValidationErrorDtp();
            dtpDropItmToDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors == true) return;
            /*****************************************************/
            System.Text.StringBuilder PageFeatures = new System.Text.StringBuilder("" + System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
            // Every parameter ends with "&", and the final one is trimmed just below. The tick
            // count makes each URL different. An example result is
            // ".../ReportPage.aspx?r=<ticks>&RepScreen=RepInvDropItems&IsToExcel=1&DropItmId=17".
            // IsToExcel is 1 when the box is checked and 0 when it is unchecked or unset.
            PageFeatures.AppendFormat("{0}={1}&", "RepScreen", "RepInvDropItems");
            PageFeatures.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            PageFeatures.AppendFormat("{0}={1}&", "DropItmId", ToolsShare.Nvl(_InvDropItems.Drop_Itm_Id, decimal.Zero));     

            PageFeatures.Remove(PageFeatures.Length - 1, 1);
            System.Windows.Browser.HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = doc.Body;
            // A temporary form posts to the report URL with target _blank, so the report opens in
            // a new browser window. The form is removed again right after submit.
            System.Windows.Browser.HtmlElement htmlForm = doc.CreateElement("form");
            htmlForm.SetAttribute("action", PageFeatures.ToString());
            htmlForm.SetAttribute("method", "POST");
            htmlForm.SetAttribute("target", "_blank");
            body.AppendChild(htmlForm);
            // The action attribute already holds the built string, so clearing the builder does
            // not affect the submitted URL.
            PageFeatures.Clear();
            htmlForm.Invoke("submit");
            htmlForm.Parent.RemoveChild(htmlForm);
        
        }

        /* -------------------------------------------------------------------------*/
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // The print button's icon follows the Excel check box, and focus moves to that button
            // so the user can print at once.
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking puts the plain print icon back, and the next print request then sends
            // IsToExcel=0.
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        /* -------------------------------------------------------------------------*/
        /* -------------------------------------------------------------------------*/
        #endregion

    }
}
