/*
 * Edits the stock items (unit, packet and quantity) attached to one of two parents and saves or
 * deletes them through the maintenance WCF service. The parent is a maintenance detail when the
 * screen type is "MNT", or a maintenance type reference detail when it is "REF". The constructor
 * picks the mode and starts two async loads, permissions and combo lists. Each service call
 * returns to a *_Completed handler that checks for an error entity, replaces the bound collection
 * and calls FillData. Rows are built in the sp1 entry panel and added or replaced by
 * btnAddRow_Click. Removed saved rows wait in _ObsDeletedEntitiesInfo until btnSave_Click sends
 * both lists together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Browser;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;

using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using System.IO;

using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;

using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Search;
using System.IO.IsolatedStorage;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Setting;

using System.Xml;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.MntMaintenanceService;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntReferenceItems : Page
    {
        #region * Variables *
        /// <summary>
        /// Window that hosts this page. When it is null, MethodClosed does nothing and
        /// GetPerm_Completed skips sizing and centring.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get; set; }

        /// <summary>
        /// Raised at most once, from Event_Closed or MethodClosed, guarded by IsClosed.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Grid rows in REF mode. ClearFields and each service load replace the whole instance, so
        /// code must not hold on to an older reference.
        /// </summary>
        private ObservableCollection<MntRefDItems_Itm_Unt> _ObsMntRefDItems_Itm_Unt;
        /// <summary>
        /// Grid rows in MNT mode, replaced by the same rules as the REF list.
        /// </summary>
        private ObservableCollection<MntMntDItems_Itm_Unt> _ObsMntMntDItems_Itm_Unt;
        /// <summary>
        /// Saved rows the user removed from the grid, queued as delete requests and sent with the
        /// next save. ClearFields resets it, and btnDelete_Click clears it before a whole-list
        /// delete.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;

        private Control _FocusedControlAfterClosed = null;

        /// <summary>
        /// Set once Closed has been raised, so the event fires only one time.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// False while combo values are set from code, so both SelectionChanged handlers skip their
        /// work. It is set true once a load has finished.
        /// </summary>
        public bool _FirstLoad = false;

        private RENVAREXLaneguage _Lng;
        string _ScreenPerm = "";


        /// <summary>
        /// Full unit list from the combo load. It is kept so GetItmDetails_Completed can filter the
        /// complete list again for each item, rather than an already narrowed one.
        /// </summary>
        private List<ListOfCombo> _lstUnitIds;

        /// <summary>
        /// Empty while the entry panel holds a new row. Otherwise it holds, as text, the grid index
        /// of the row being edited, which btnAddRow_Click then replaces instead of appending.
        /// </summary>
        string _sp1RowIndex = "";
        /// <summary>
        /// Item id chosen through the item search or taken from the row being edited.
        /// </summary>
        decimal _sp1ItmId = decimal.Zero;
        /// <summary>
        /// Maintenance detail whose items MNT mode loads, saves and deletes.
        /// </summary>
        decimal _MntDId = decimal.Zero;
        /// <summary>
        /// Reference shown in MNT mode, and the source of rows that btnGet_Click loads.
        /// </summary>
        decimal _MntTypeRefDId = decimal.Zero;

        /// <summary>
        /// Stored ids of the row being edited. They stay zero for a new row, and zero decides that
        /// a later row delete needs no server request.
        /// </summary>
        decimal _sp1MntTypeRefDItmId = decimal.Zero;
        decimal _sp1MntDItmId = decimal.Zero;

        /// <summary>
        /// True while the page is in edit mode. EnableBtnFields keeps it in step with the controls,
        /// and the grid row buttons return at once when it is false.
        /// </summary>
        bool _EnableBtnFields = false;
        /// <summary>
        /// Expected to be "MNT" or "REF", always compared upper-cased. Any other value takes
        /// neither branch in most methods.
        /// </summary>
        string _ScreenType = "";
        /// <summary>
        /// Filled from GetItmDetails. Keys are unit ids as text, values are the packet figure for
        /// that unit, looked up whenever a unit is chosen.
        /// </summary>
        private Dictionary<string, string> _DicItmDetails;

        // Flag To Control Text Changed Event
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Created in Page_Loaded to link the scroll viewer, the grid and the entry panel.
        /// </summary>
        ConnectScrolls _ScrollViewConnect = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Loads captions, permissions and saved screen settings. Its GetPermCompleted event drives
        /// GetPerm_Completed.
        /// </summary>
        LangPermSetting _LangPermSetting = null;
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region * Constructor *
        /// <summary>
        /// screenType selects the mode. mntDId is used only in MNT mode, and mntTypeRefDId sets the
        /// reference shown in MNT mode and read by btnGet_Click.
        /// </summary>
        public pgMntReferenceItems(string screenType, decimal mntDId, decimal mntTypeRefDId)
        {
            InitializeComponent();

            _ObsMntRefDItems_Itm_Unt = new ObservableCollection<MntRefDItems_Itm_Unt>();
            _ObsMntMntDItems_Itm_Unt = new ObservableCollection<MntMntDItems_Itm_Unt>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _DicItmDetails = new Dictionary<string, string>();

            _sp1RowIndex = "";
            _sp1ItmId = default(decimal);
            _sp1MntTypeRefDItmId = default(decimal);
            _sp1MntDItmId = default(decimal);

            _FirstLoad = false;

            _ScreenType = ToolsShare.Nvl(screenType, "");
            _MntDId = ToolsShare.Nvl(mntDId, decimal.Zero);
            _MntTypeRefDId = ToolsShare.Nvl(mntTypeRefDId, decimal.Zero);

            // The mode sets the starting edit state: MNT opens ready for editing, while REF opens
            // read-only until Edit is pressed. Both sides are upper-cased, so "mnt" also matches.
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                _EnableBtnFields = true;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                _EnableBtnFields = false;
            }

            // Only the item name column for the current UI language stays visible, and the layout
            // direction follows the same language.
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;
            }


            _ScreenPerm = "mnuMntReferenceItems";

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            _LangPermSetting.AddDG(dg1, "");
            // The page stays invisible until GetPerm_Completed has applied captions and window
            // size and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;


            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Item order matters. Index 0 is the current setting and index 1 the original one, and
            // the selected index is what btnScreenSetting_Click passes to SaveScreenSetting.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;


         


            // The four boxes share one _TextChangedFlag through TextChangeFlag. The LostFocus
            // handlers below act only while that flag is true and then reset it, so tabbing
            // through an unchanged box starts no search or reformatting.
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp1txtMntTypeRefDItmQuantity, _TextChangedFlag);
            new TextChangeFlag(sp1txtMntDItmQuantity, _TextChangedFlag);

            // The grid number columns are fetched by name and given CommonValues.DigitFormat, the
            // same format ClearSp1, FillDg1Edit and the LostFocus handlers use for the entry
            // boxes.
            dg1txtMntTypeRefDItmPaket = Tools.GetColFromColName(dg1, "dg1txtMntTypeRefDItmPaket") as DataGridTextColumn;
            dg1txtMntTypeRefDItmPaket.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtMntTypeRefDItmQuantity = Tools.GetColFromColName(dg1, "dg1txtMntTypeRefDItmQuantity") as DataGridTextColumn;
            dg1txtMntTypeRefDItmQuantity.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtMntDItmPaket = Tools.GetColFromColName(dg1, "dg1txtMntDItmPaket") as DataGridTextColumn;
            dg1txtMntDItmPaket.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtMntDItmQuantity = Tools.GetColFromColName(dg1, "dg1txtMntDItmQuantity") as DataGridTextColumn;
            dg1txtMntDItmQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            // Order matters: HideFields collapses the other mode's controls, MyValidation attaches
            // the rules, and EnableBtnFields applies the starting edit state chosen above.
            HideFields();
            MyValidation();
            EnableBtnFields(_EnableBtnFields);
            TabOrder();

            // The combo lists load last; FillComboesMntReferenceItems_Completed continues the
            // start-up chain when they arrive.
            MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            mntMService.FillComboesMntReferenceItemsCompleted += new EventHandler<MntMaintenanceService.FillComboesMntReferenceItemsCompletedEventArgs>(FillComboesMntReferenceItems_Completed);
            mntMService.FillComboesMntReferenceItemsAsync();
        }
        #endregion

        #region * Event Functions *
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        #region *TabOrder*
        /// <summary>
        /// Registers keyboard order in two groups. The first is the reference combo and the entry
        /// panel ending with btnAddRow; the second is the command buttons. Each group ends by
        /// adding one of its controls again with the "#1" tag. The count starts at 1 and is
        /// decremented after registration.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbMntTypeRefDId);
            tabOrder.ControlLstAdd(sp1txtItmNum);
            tabOrder.ControlLstAdd(sp1txtItmName);
            tabOrder.ControlLstAdd(sp1cmbUnitId);
            tabOrder.ControlLstAdd(sp1txtMntTypeRefDItmPaket);
            tabOrder.ControlLstAdd(sp1txtMntTypeRefDItmQuantity);
            tabOrder.ControlLstAdd(sp1txtMntDItmPaket);
            tabOrder.ControlLstAdd(sp1txtMntDItmQuantity);
            tabOrder.ControlLstAdd(btnAddRow);

            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");

            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnSave, "#1");

            tabOrder.TabOderedCount--;
        }
        #endregion

        #region *btnSetting*
        /// <summary>
        /// The save-setting button appears only after the settings button is pressed;
        /// btnScreenSetting_Click hides it again.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        #endregion

        #region *btnScreenSetting*
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion     

        #region *FillComboes_Completed*
        /// <summary>
        /// Fills the reference and unit combos, binds the grid unit column to unit names, then
        /// splits by mode. MNT fetches the items of _MntDId, while REF shows the first reference
        /// and loads its items. An empty reference list stops start-up with a message.
        /// </summary>
        private void FillComboesMntReferenceItems_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.FillComboesMntReferenceItemsCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first entity is not an error entity;
                // any other text is the message to show. Reading e.Result throws when the call
                // failed, and then the busy indicator is cleared and the exception rethrown.
                string err = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }

            ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> obsComboeses = e.Result;

            #region *cmbMntTypeRefDId*
            List<ListOfCombo> lstMntTypeReferenceD = obsComboeses.Where(p => p.EntityName == "lstMntTypeReferenceD").ToList();
            // Without any reference rows the page cannot work, so it stops before binding
            // anything.
            if (lstMntTypeReferenceD.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            cmbMntTypeRefDId.ItemsSource = lstMntTypeReferenceD;
            cmbMntTypeRefDId.SelectedValuePath = "Id";
            #endregion

            #region *cmbUnitId*

            // Stored as the full list in _lstUnitIds; item lookups later bind a filtered copy to
            // the combo instead.
            _lstUnitIds = obsComboeses.Where(p => p.EntityName == "lstUnits").ToList();
            sp1cmbUnitId.ItemsSource = _lstUnitIds;
            sp1cmbUnitId.SelectedValuePath = "Id";

            #endregion

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbMntTypeRefDId.DisplayMemberPath = "NameA";
                sp1cmbUnitId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbMntTypeRefDId.DisplayMemberPath = "NameE";
                sp1cmbUnitId.DisplayMemberPath = "NameE";
            }
            // Index 0 preselects the first unit, so the entry panel always starts with some unit
            // chosen.
            sp1cmbUnitId.SelectedIndex = 0;

            // In MNT mode the reference comes from the caller, and the combo stays disabled. In
            // REF mode the first reference is shown. _FirstLoad is still false here, so this
            // selection change starts no load.
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                cmbMntTypeRefDId.SelectedValue = ToolsShare.Nvl(_MntTypeRefDId, decimal.Zero);
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                cmbMntTypeRefDId.SelectedIndex = 0;
            }

            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                // The unit column binds with no path, so the converter receives the whole row. It
                // maps the row's Unit_Id to the matching Id in _lstUnitIds and shows that entry's
                // NameA or NameE. Each mode needs its own converter because the row type differs.
                var _UnitIdDC = new RowIDToNameConverter<ListOfCombo, MntMntDItems_Itm_Unt>("Unit_Id", "Id",
                 _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            _UnitIdDC.ComboList = _lstUnitIds;
                dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
                dg1txtUnitId.Binding = new Binding() { Converter = _UnitIdDC, Mode = BindingMode.OneWay };



                MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMService.GetLstMntMntDItems_Itm_UntFromMntDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntMntDItems_Itm_UntFromMntDIdCompletedEventArgs>(GetLstMntMntDItems_Itm_UntFromMntDId_Completed);
                mntMService.GetLstMntMntDItems_Itm_UntFromMntDIdAsync(ToolsShare.Nvl(_MntDId, decimal.Zero));
                // Returns early. MNT start-up continues in
                // GetLstMntMntDItems_Itm_UntFromMntDId_Completed, whose FillData call sets
                // _FirstLoad.
                return;
            }

          var  _UnitIdDC1 = new RowIDToNameConverter<ListOfCombo, MntRefDItems_Itm_Unt>("Unit_Id", "Id",
                 _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
          _UnitIdDC1.ComboList = _lstUnitIds;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            dg1txtUnitId.Binding = new Binding() { Converter = _UnitIdDC1, Mode = BindingMode.OneWay };

            // REF mode enables the selection handler and then calls it directly. The combo was set
            // while the handler was suppressed, so this call starts the first item load for the
            // shown reference.
            _FirstLoad = true;
            ClearFields();
            cmbMntTypeRefDId_SelectionChanged(null, null);
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *GetLstMntMntDItems_Itm_Unt_Completed*
        /// <summary>
        /// Completes the MNT start-up load. If e.Result throws, the catch shows the service error
        /// and returns. If the result was only null, FirstOrDefault throws with e.Error still null,
        /// so the code falls through and the null check below keeps the empty grid left by
        /// ClearFields.
        /// </summary>
        private void GetLstMntMntDItems_Itm_UntFromMntDId_Completed(object sender, MntMaintenanceService.GetLstMntMntDItems_Itm_UntFromMntDIdCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity<MntMntDItems_Itm_Unt>(e.Result.FirstOrDefault());
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // ClearFields rebinds the grid to a fresh empty list before the result, if any, is
            // swapped in.
            ClearFields();
            if (e.Result != null)
            {
                _ObsMntMntDItems_Itm_Unt = e.Result;
                FillData();
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *GetPerm_Completed*
        /// <summary>
        /// Applies captions, screen settings and permissions. It then sizes and centres the host
        /// window from the saved FORM_WIDTH and FORM_HEIGHT entries before making the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            #region *FormDimensions*

            if (FloatingWindowHosted != null)
            {
                var _FormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
                var _FormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
                if (_FormWidth != null)
                {
                    // Both dimensions are read from Scrn_Set_Field_Width. A missing entry leaves
                    // that dimension unchanged, while a null width becomes 0.
                    int FormWidth = ToolsShare.Nvl(_FormWidth.Scrn_Set_Field_Width, 0);
                    FloatingWindowHosted.Width = FormWidth;
                }
                if (_FormHeight != null)
                {
                    int FormHight = ToolsShare.Nvl(_FormHeight.Scrn_Set_Field_Width, 0);
                    FloatingWindowHosted.Height = FormHight;
                }
                // Centres the window in its host. For a host 1200 wide and a form 800 wide, X is
                // (1200 - 800) / 2 = 200; Y uses the heights the same way.
                FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            }
            #endregion
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region * AssginValidation *
        /// <summary>
        /// Item number, name and unit must be filled before a row is added, and the four packet and
        /// quantity boxes must be numeric. btnAddRow_Click triggers these checks through
        /// RaiseValidationError.
        /// </summary>
        void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            sp1txtItmNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(customValidation, ValidationType.NotNullOnSave);
            sp1cmbUnitId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            sp1txtMntTypeRefDItmPaket.SetValidation(customValidation, ValidationType.Numeric);
            sp1txtMntTypeRefDItmQuantity.SetValidation(customValidation, ValidationType.Numeric);
            sp1txtMntDItmPaket.SetValidation(customValidation, ValidationType.Numeric);
            sp1txtMntDItmQuantity.SetValidation(customValidation, ValidationType.Numeric);
        }
        #endregion

        #endregion

        #region * Private Functions *

        #region *OnNavigatedTo*
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion

        #region *ClearFields*
        /// <summary>
        /// Empties the entry panel, replaces all three collections with new instances and rebinds
        /// the grid to the current mode's list. Queued deletions are dropped too, so every call
        /// discards unsaved grid changes.
        /// </summary>
        void ClearFields()
        {
            ClearSp1();

            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsMntRefDItems_Itm_Unt = new ObservableCollection<MntRefDItems_Itm_Unt>();
            _ObsMntMntDItems_Itm_Unt = new ObservableCollection<MntMntDItems_Itm_Unt>();

            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                dg1.ItemsSource = _ObsMntMntDItems_Itm_Unt;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                dg1.ItemsSource = _ObsMntRefDItems_Itm_Unt;
            }
        }
        #endregion

        #region *ClearSp1*
        /// <summary>
        /// Returns the panel to a new-row state: empty row index, zero ids, blank item text, unit
        /// value zero, and the four number boxes showing zero in the digit format.
        /// </summary>
        void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1MntTypeRefDItmId = default(decimal);
            _sp1MntDItmId = default(decimal);
            _sp1ItmId = default(decimal);

            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            sp1cmbUnitId.SelectedValue = decimal.Zero;
            sp1txtMntTypeRefDItmPaket.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtMntTypeRefDItmQuantity.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtMntDItmPaket.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtMntDItmQuantity.Text = 0.ToString(CommonValues.DigitFormat);
        }
        #endregion

        #region *FillData*
        /// <summary>
        /// Binds the loaded list of the current mode and sets the reference combo. _FirstLoad is
        /// held false meanwhile, so setting the combo does not start another REF load through
        /// cmbMntTypeRefDId_SelectionChanged. An empty list falls through to ClearFields.
        /// </summary>
        void FillData()
        {
            _FirstLoad = false;
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper() && _ObsMntRefDItems_Itm_Unt.Count > 0)
            {
                // The rows were loaded for a single reference, so the first row's
                // Mnt_Type_Ref_D_Id is taken for the combo.
                cmbMntTypeRefDId.SelectedValue = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[0].Mnt_Type_Ref_D_Id, decimal.Zero);
                dg1.ItemsSource = _ObsMntRefDItems_Itm_Unt;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper() && _ObsMntMntDItems_Itm_Unt.Count > 0)
            {
                cmbMntTypeRefDId.SelectedValue = ToolsShare.Nvl(_MntTypeRefDId, decimal.Zero);
                dg1.ItemsSource = _ObsMntMntDItems_Itm_Unt;
            }
            else
            {
                ClearFields();
            }
            _FirstLoad = true;
        }
        #endregion

        /// <summary>
        /// Leaving the name box after a change opens the item search by name.
        /// </summary>
        void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TextChangedFlag.Value, false))
            {
                _TextChangedFlag.Value = false;
                SearchItem("NAME");
            }
        }

        /// <summary>
        /// Leaving the number box after a change opens the item search by number.
        /// </summary>
        void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TextChangedFlag.Value, false))
            {
                _TextChangedFlag.Value = false;
                SearchItem("NUM");
            }
        }

        #region *SearchItem*
        /// <summary>
        /// Opens an item search in a child window, seeded with the current number or name text.
        /// ITM_ID, RowNo and UNIT_ID have width 0, so they stay hidden but still come back in
        /// ReValueDic for frmSearchItem_Closed. Callers here pass only "NUM" or "NAME"; any other
        /// value leaves search null.
        /// </summary>
        void SearchItem(string type)
        {
            ChildWindow1 childWindow = new ChildWindow1();
            SearchLargeData search = null;
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "UNIT_ID", ColWidth = 0 });

            // NUM makes only the number column searchable, and NAME only the name column. Both use
            // the same fixed filter on ITM_MAIN_FLAG.
            if (ToolsShare.Nvl(type, "").ToUpper() == "NUM".ToUpper())
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
                lst.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text });
                search = new SearchLargeData("ITM", "ALL", "ITM_ID", lst, " ITM_MAIN_FLAG = 2");
                search.SearchValue = this.sp1txtItmNum.Text.Trim();
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "NAME".ToUpper())
            {
                lst.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lst.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                search = new SearchLargeData("ITM", "ALL", "ITM_ID", lst, " ITM_MAIN_FLAG = 2");
                search.SearchValue = this.sp1txtItmName.Text.Trim();
            }



            search.FocusedControlAfterClosed = this.sp1txtItmName;
            search.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(search);
            childWindow.Width = 400;
            childWindow.Height = 400;

            string ItemsSearchTitle = RENVAREXMessages.ItemsSearch;
            childWindow.Title = ItemsSearchTitle;
            search.Closed += new EventHandler(frmSearchItem_Closed);
            childWindow.Show();

            // The busy indicator set here is cleared by the cancel branch of frmSearchItem_Closed
            // or by GetItmDetails_Completed.
            MybusyIndicator.IsBusy = true;
        }
        #endregion

        /// <summary>
        /// A confirmed pick copies the id, number, name in the UI language and unit into the panel.
        /// It then requests the item's per-unit details without the "Edit" state, so FillDg1Edit
        /// does not run. A cancelled search blanks the item fields and resets the unit to the first
        /// entry.
        /// </summary>
        void frmSearchItem_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasicSender = sender as SearchBasic;
            if (searchBasicSender.DialogResult == true)
            {
                _sp1ItmId = ToolsShare.Nvl(searchBasicSender.ReValueDic["ITM_ID"], decimal.Zero);
                sp1txtItmNum.Text = ToolsShare.Nvl(searchBasicSender.ReValueDic["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(searchBasicSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(searchBasicSender.ReValueDic["UNIT_ID"], decimal.Zero);

                MntMaintenanceService.svcMaintenanceClient svcItm = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                svcItm.GetItmDetailsCompleted += new EventHandler<MntMaintenanceService.GetItmDetailsCompletedEventArgs>(GetItmDetails_Completed);
                svcItm.GetItmDetailsAsync(ToolsShare.Nvl(_sp1ItmId, decimal.Zero));
            }
            else
            {
                 MybusyIndicator.IsBusy = false;
                _sp1ItmId = default(decimal);
                sp1txtItmNum.Text = "";
                sp1txtItmName.Text = "";
                sp1cmbUnitId.SelectedIndex = 0;
            }
        }

        #region *GetItmDetails_Completed*
        /// <summary>
        /// Narrows the unit combo to the units present in the item's detail dictionary and fills
        /// both packet boxes for the first of them. For example, if the keys are "1" and "3", only
        /// units with Id 1 and 3 remain listed. With the "Edit" user state it then hands over to
        /// FillDg1Edit.
        /// </summary>
        void GetItmDetails_Completed(object sender, MntMaintenanceService.GetItmDetailsCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity(e.Result);
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (e.Result != null)
            {
                _DicItmDetails = e.Result;

                List<ListOfCombo> obsUnits = new List<ListOfCombo>();
                foreach (var item in _lstUnitIds)
                {
                    // Unit ids are compared as text because the dictionary keys are text.
                    if (_DicItmDetails.ContainsKey(ToolsShare.Nvl(item.Id, "")))
                    {
                        obsUnits.Add(item);
                    }
                }
                sp1cmbUnitId.ItemsSource = obsUnits;
                sp1cmbUnitId.SelectedValuePath = "Id";

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbUnitId.DisplayMemberPath = "NameE";
                }
                sp1cmbUnitId.SelectedIndex = 0;

                // Both packet boxes get the same value; HideFields has hidden the box the current
                // mode does not use.
                if (_DicItmDetails.ContainsKey(ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")))
                {
                    sp1txtMntDItmPaket.Text = ToolsShare.Nvl(_DicItmDetails[ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")], 0.0).ToString(CommonValues.DigitFormat);
                    sp1txtMntTypeRefDItmPaket.Text = ToolsShare.Nvl(_DicItmDetails[ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")], 0.0).ToString(CommonValues.DigitFormat);
                }
            }
            else
            {
                // A null result empties the details, so later unit changes no longer fill the
                // packet boxes.
                _DicItmDetails.Clear();
            }

            // Only the row-edit path passes "Edit". FillDg1Edit runs after the combo is
            // refiltered, so the row's own unit and numbers replace the defaults set above.
            if (ToolsShare.Nvl(e.UserState, "") == "Edit")
            {
                FillDg1Edit();
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *btnSearch_Click*
        /// <summary>
        /// Opens a search over maintenance references. The hidden MNT_TYPE_REF_D_ID column returns
        /// the chosen id to frmSearchRefrence_Closed.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_REF_D_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_REF_NUM", ColHeaderA = "رقم صنف ", ColHeaderE = "Refrence no.", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true });
            lst.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_REF_D_NAME_A", ColNameE = "MNT_TYPE_REF_D_NAME_E", ColHeaderA = "اسم صنف", ColHeaderE = "Refrence name", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });

            ChildWindow1 childWindow = new ChildWindow1();
            SearchLargeData search = null;
            search = new SearchLargeData("MNT_MAINTENANCE_V", "MNT_TYPE_REFERENCE", "MNT_TYPE_REF_D_ID", lst);
            search.ChildWindowHosted = childWindow;

            childWindow.rootGrid.Children.Add(search);
            childWindow.Width = 900;
            childWindow.Height = 400;
            string PgMaintenanceSearchTitle = RENVAREXMessages.PgMaintenanceSearch;
            childWindow.Title = PgMaintenanceSearchTitle;
            search.Closed += new EventHandler(frmSearchRefrence_Closed);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            childWindow.Show();
        }
        #endregion

        /// <summary>
        /// A confirmed pick selects that reference in the combo and loads its items. Cancel only
        /// clears the busy indicator set by btnSearch_Click.
        /// </summary>
        void frmSearchRefrence_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasicSender = sender as SearchBasic;
            if (searchBasicSender.DialogResult == true)
            {
                cmbMntTypeRefDId.SelectedValue = ToolsShare.Nvl(searchBasicSender.ReValueDic["MNT_TYPE_REF_D_ID"], decimal.Zero);

                MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs>(GetLstMntRefDItems_Itm_UntFromMntTypeRefDId_Completed);
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #region *GetLstMntTypeReferenceDItems*
        /// <summary>
        /// Shared completion for every REF load: start-up, combo change, search, save and cancel.
        /// On a service error it re-enables the combo unless the page is editing, since the load
        /// had disabled it. On success the grid is refilled and the page returns to view mode,
        /// which in REF also re-enables the combo.
        /// </summary>
        private void GetLstMntRefDItems_Itm_UntFromMntTypeRefDId_Completed(object sender, MntMaintenanceService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity<MntRefDItems_Itm_Unt>(e.Result.FirstOrDefault());
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    cmbMntTypeRefDId.IsEnabled = !_EnableBtnFields;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            ClearFields();
            if (e.Result != null)
            {
                _ObsMntRefDItems_Itm_Unt = e.Result;
                FillData();
                EnableBtnFields(false);
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *btnDelete_Click*
        /// <summary>
        /// Deletes every item of the shown parent in one request, keyed by the first row's Mnt_D_Id
        /// or Mnt_Type_Ref_D_Id. The deleted list is cleared first, so no queued row deletions go
        /// with it. Nothing happens when the current mode's list is empty.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper() && _ObsMntMntDItems_Itm_Unt.Count > 0)
            {
                _ObsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                deletedEntityInfo.EntityName = "MntMaintenanceDItemsAll";
                deletedEntityInfo.ColumnName = "Mnt_D_Id";
                deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[0].Mnt_D_Id, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);


                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                MntMaintenanceService.svcMaintenanceClient mntMaintenanceService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMaintenanceService.DeleteobsMntMaintenanceDItemsCompleted += new EventHandler<MntMaintenanceService.DeleteobsMntMaintenanceDItemsCompletedEventArgs>(DeleteobsMntMaintenanceDItems_Completed);
                mntMaintenanceService.DeleteobsMntMaintenanceDItemsAsync(_ObsDeletedEntitiesInfo);
                return;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper() && _ObsMntRefDItems_Itm_Unt.Count > 0)
            {
                _ObsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                deletedEntityInfo.EntityName = "MntTypeReferenceDItemsAll";
                deletedEntityInfo.ColumnName = "Mnt_Type_Ref_D_Id";
                deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[0].Mnt_Type_Ref_D_Id, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);


                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                MntMaintenanceService.svcMaintenanceClient mntMaintenanceService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMaintenanceService.DeleteMntTypeReferenceDItemsCompleted += new EventHandler<MntMaintenanceService.DeleteMntTypeReferenceDItemsCompletedEventArgs>(DeleteMntTypeReferenceDItems_Completed);
                mntMaintenanceService.DeleteMntTypeReferenceDItemsAsync(_ObsDeletedEntitiesInfo);
            }
        }
        #endregion

        #region *DeleteobsMntMaintenanceDItems_Completed*
        /// <summary>
        /// A result of 1 means the MNT delete succeeded and the window closes; any other value only
        /// clears the busy indicator.
        /// </summary>
        void DeleteobsMntMaintenanceDItems_Completed(object sender, MntMaintenanceService.DeleteobsMntMaintenanceDItemsCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity(e.Result);
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MethodClosed(true);
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *Event_Closed*

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// Passes a close notice on through the page's Closed event, but only the first time.
        /// </summary>
        public void Event_Closed(object sender, System.EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        #endregion

        #region *MethodClose*
        /// <summary>
        /// Closes the host window and raises Closed once; with no host window, nothing happens.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region *DeleteMntTypeReferenceDItems_Completed*
        /// <summary>
        /// A result of 1 means the REF delete succeeded. The page stays open, and ClearFields
        /// empties the grid.
        /// </summary>
        void DeleteMntTypeReferenceDItems_Completed(object sender, MntMaintenanceService.DeleteMntTypeReferenceDItemsCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity(e.Result);
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                ClearFields();
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *SaveMntTypeReferenceDItems_Completed*
        /// <summary>
        /// On success the REF rows are reloaded from the server for the selected reference, and the
        /// busy indicator stays on until that load completes.
        /// </summary>
        void SaveMntTypeReferenceDItems_Completed(object sender, MntMaintenanceService.SaveMntTypeReferenceDItemsCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity(e.Result);
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs>(GetLstMntRefDItems_Itm_UntFromMntTypeRefDId_Completed);
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero));
                return;
            }

            MybusyIndicator.IsBusy = false;

        }
        #endregion

        #region * Save,Edit And Cancel Buttons *

        #region *btnCancel_Click*
        /// <summary>
        /// MNT closes the window without saving. REF leaves edit mode and reloads the reference,
        /// and the completion's ClearFields drops unsaved rows and queued deletions.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                MethodClosed(true);
                return;
            }
            EnableBtnFields(false);
            MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs>(GetLstMntRefDItems_Itm_UntFromMntTypeRefDId_Completed);
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero));
            }
        }
        #endregion

        #region *btnSave_Click*
        /// <summary>
        /// Turns the grid rows into plain entities and sends them with the queued deletions in one
        /// call. If there are rows or deletions, they go to the server. An empty MNT save just
        /// closes the window, and an empty REF save does nothing.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // SAVE
            MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                // Queued deletions count as well: after removing every row, the save is still
                // needed to delete them on the server.
                if (_ObsMntMntDItems_Itm_Unt.Count > 0 || _ObsDeletedEntitiesInfo.Count > 0)
                {
                    ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems> _ObsMntMntDItems = new ObservableCollection<RENVAREX.Entities.MNT.MntMaintenanceDItems>();
                    Entities.MNT.MntMaintenanceDItems obj;
                    foreach (MntMntDItems_Itm_Unt item in _ObsMntMntDItems_Itm_Unt)
                    {
                        obj = new Entities.MNT.MntMaintenanceDItems();
                        obj.Itm_Id = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);
                        // The parent id comes from the page, not from the row, so every row is
                        // saved under _MntDId whatever Mnt_D_Id it carries.
                        obj.Mnt_D_Id = ToolsShare.Nvl(_MntDId, decimal.Zero);
                        // Rows added through the panel carry zero here, the value ClearSp1 leaves
                        // in _sp1MntDItmId.
                        obj.Mnt_D_Itm_Id = ToolsShare.Nvl(item.Mnt_D_Itm_Id, decimal.Zero);
                        obj.Mnt_D_Itm_Paket = ToolsShare.Nvl(item.Mnt_D_Itm_Paket, 0.0);
                        obj.Mnt_D_Itm_Quantity = ToolsShare.Nvl(item.Mnt_D_Itm_Quantity, 0.0);
                        obj.Unit_Id = ToolsShare.Nvl(item.Unit_Id, decimal.Zero);

                        _ObsMntMntDItems.Add(obj);
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;

                    mntMService.SaveMntMaintenanceDItemsCompleted += new EventHandler<MntMaintenanceService.SaveMntMaintenanceDItemsCompletedEventArgs>(SaveMntMaintenanceDItems_Completed);
                    mntMService.SaveMntMaintenanceDItemsAsync(_ObsMntMntDItems, _ObsDeletedEntitiesInfo);
                    return;
                }
                else
                {
                    MethodClosed(true);
                    return;
                }
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                if (_ObsMntRefDItems_Itm_Unt.Count > 0 || _ObsDeletedEntitiesInfo.Count > 0)
                {
                    ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems> _ObsMntRefDItems = new ObservableCollection<RENVAREX.Entities.MNT.MntTypeReferenceDItems>();
                    Entities.MNT.MntTypeReferenceDItems obj;

                    foreach (MntRefDItems_Itm_Unt item in _ObsMntRefDItems_Itm_Unt)
                    {
                        obj = new Entities.MNT.MntTypeReferenceDItems();
                        obj.Itm_Id = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);
                        // Every REF row is saved under the reference currently selected;
                        // EnableBtnFields keeps the combo disabled while editing.
                        obj.Mnt_Type_Ref_D_Id = ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero);
                        obj.Mnt_Type_Ref_D_Itm_Id = ToolsShare.Nvl(item.Mnt_Type_Ref_D_Itm_Id, decimal.Zero);
                        obj.Mnt_Type_Ref_D_Itm_Paket = ToolsShare.Nvl(item.Mnt_Type_Ref_D_Itm_Paket, 0.0);
                        obj.Mnt_Type_Ref_D_Itm_Quantity = ToolsShare.Nvl(item.Mnt_Type_Ref_D_Itm_Quantity, 0.0);
                        obj.Unit_Id = ToolsShare.Nvl(item.Unit_Id, decimal.Zero);

                        _ObsMntRefDItems.Add(obj);
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;

                    mntMService.SaveMntTypeReferenceDItemsCompleted += new EventHandler<MntMaintenanceService.SaveMntTypeReferenceDItemsCompletedEventArgs>(SaveMntTypeReferenceDItems_Completed);
                    mntMService.SaveMntTypeReferenceDItemsAsync(_ObsMntRefDItems, _ObsDeletedEntitiesInfo);
                }
            }
        }
        #endregion

        #region *SaveMntMaintenanceDItems_Completed*
        /// <summary>
        /// A save result of 1 closes the window; otherwise the page stays open with its edits.
        /// </summary>
        void SaveMntMaintenanceDItems_Completed(object sender, MntMaintenanceService.SaveMntMaintenanceDItemsCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity(e.Result);
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            if (ToolsShare.Nvl(e.Result, 0) == 1)
            {
                MethodClosed(true);
                return;
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #endregion

        #region *Enable Buttons, Text Boxes*

        #region *EnableBtnFields*
        /// <summary>
        /// Switches between edit mode (val true) and view mode. Entry controls, Save, Cancel, Add
        /// and grid editing follow val, while Edit and Search follow its inverse. The reference
        /// combo is always off in MNT. In REF, the combo and Delete are on only in view mode, so
        /// neither the reference change nor the whole-list delete can happen mid-edit.
        /// </summary>
        void EnableBtnFields(bool val)
        {
            _EnableBtnFields = val;

            sv1.IsEnabled = val;
            sp1txtItmNum.IsEnabled = val;
            sp1txtItmName.IsEnabled = val;
            sp1cmbUnitId.IsEnabled = val;
            sp1txtMntTypeRefDItmQuantity.IsEnabled = val;
            sp1txtMntDItmQuantity.IsEnabled = val;
            btnSave.IsEnabled = val;
            btnCancel.IsEnabled = val;
            btnAddRow.IsEnabled = val;

            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                cmbMntTypeRefDId.IsEnabled = false;
                btnDelete.IsEnabled = val;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                cmbMntTypeRefDId.IsEnabled = !val;
                btnDelete.IsEnabled = !val;
            }


dg1.IsReadOnly = !val;

            btnEdit.IsEnabled = !val;
           btnSearch.IsEnabled = !val;
        }
        #endregion

        #endregion

        #region *btnEdit_Click*
        /// <summary>
        /// Enters edit mode; Save success, Cancel or a REF reload leave it.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            _EnableBtnFields = true;
            EnableBtnFields(_EnableBtnFields);
        }
        #endregion

        #region *dg1btnEditDGRow_Click*
        /// <summary>
        /// Loads the clicked row into the entry panel. The row index is stored as text so
        /// btnAddRow_Click replaces that row. Item details are requested with the "Edit" state, so
        /// FillDg1Edit runs only after the unit list has been narrowed.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            // The row of the clicked button is the row the lines below read, whichever row was selected.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;

            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                // The item id is read from the current mode's list at the selected index; any mode
                // other than MNT reads the REF list.
                _sp1ItmId = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Itm_Id, decimal.Zero);
            }
            else
            {
                _sp1ItmId = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Itm_Id, decimal.Zero);
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            MntMaintenanceService.svcMaintenanceClient svcItm = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            svcItm.GetItmDetailsCompleted += new EventHandler<MntMaintenanceService.GetItmDetailsCompletedEventArgs>(GetItmDetails_Completed);
            // The "Edit" text comes back to GetItmDetails_Completed as e.UserState.
            svcItm.GetItmDetailsAsync(ToolsShare.Nvl(_sp1ItmId, decimal.Zero), "Edit");
        }
        #endregion

        #region *FillDg1Edit*
        /// <summary>
        /// Copies the selected row into the entry panel, using the grid's SelectedIndex as the
        /// index into the current mode's list. The unit is set before the packet line, so the row's
        /// stored packet is what stays shown.
        /// </summary>
        void FillDg1Edit()
        {
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                _sp1MntDItmId = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Mnt_D_Itm_Id, decimal.Zero);
                _sp1ItmId = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Itm_Id, decimal.Zero);
                sp1txtItmNum.Text = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Itm_Num, "");
                sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Itm_Name_A, "") : ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Itm_Name_E, "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Unit_Id, decimal.Zero);
                sp1txtMntDItmPaket.Text = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Mnt_D_Itm_Paket, 0.0).ToString(CommonValues.DigitFormat);
                sp1txtMntDItmQuantity.Text = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Mnt_D_Itm_Quantity, 0.0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                _sp1MntTypeRefDItmId = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Mnt_Type_Ref_D_Itm_Id, decimal.Zero);
                _sp1ItmId = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Itm_Id, decimal.Zero);
                sp1txtItmNum.Text = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Itm_Num, "");
                sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Itm_Name_A, "") : ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Itm_Name_E, "");
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Unit_Id, decimal.Zero);
                sp1txtMntTypeRefDItmPaket.Text = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Mnt_Type_Ref_D_Itm_Paket, 0.0).ToString(CommonValues.DigitFormat);
                sp1txtMntTypeRefDItmQuantity.Text = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Mnt_Type_Ref_D_Itm_Quantity, 0.0).ToString(CommonValues.DigitFormat);
            }
        }
        #endregion

        #region *dg1btnDelDGRow_Click*
        /// <summary>
        /// Asks for confirmation, then removes the clicked row. A row with a stored id is also
        /// queued in _ObsDeletedEntitiesInfo so the next save deletes it. A row added since the
        /// last load has id zero and is only dropped from the list.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
                    {
                        if (ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Mnt_D_Itm_Id, decimal.Zero) != decimal.Zero)
                        {
                            DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                            deletedEntityInfo.EntityName = "MntMaintenanceDItems";
                            deletedEntityInfo.ColumnName = "Mnt_D_Itm_Id";
                            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsMntMntDItems_Itm_Unt[dg1.SelectedIndex].Mnt_D_Itm_Id, decimal.Zero);
                            _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
                        }
                        // RemoveAt uses the same SelectedIndex the queued id was read from, so the
                        // queued delete and the removed row match.
                        _ObsMntMntDItems_Itm_Unt.RemoveAt(dg1.SelectedIndex);
                    }
                    else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
                    {
                        if (ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Mnt_Type_Ref_D_Itm_Id, decimal.Zero) != decimal.Zero)
                        {
                            DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                            deletedEntityInfo.EntityName = "MntTypeReferenceDItems";
                            deletedEntityInfo.ColumnName = "Mnt_Type_Ref_D_Itm_Id";
                            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsMntRefDItems_Itm_Unt[dg1.SelectedIndex].Mnt_Type_Ref_D_Itm_Id, decimal.Zero);
                            _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
                        }
                        _ObsMntRefDItems_Itm_Unt.RemoveAt(dg1.SelectedIndex);
                    }
                }
            });
            // The row is removed only when the dialog ends with DialogResult true; any other
            // outcome leaves the grid unchanged.
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        #endregion

        #region *btnAddRow_Click*
        /// <summary>
        /// Validates the panel, builds a row of the current mode from it and resets the panel. The
        /// row is appended when _sp1RowIndex is empty, or replaces the row at that index. The name
        /// text fills both the Arabic and English name fields. Example: after editing the third
        /// row, _sp1RowIndex is "2", so slot 2 is replaced.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so HasDisplayedErrors reflects only this attempt. Only
            // the current mode's packet and quantity boxes are checked, since HideFields hid the
            // others.
            validationSummary.Errors.Clear();

            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();
            sp1cmbUnitId.RaiseValidationErrorCmb();
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                sp1txtMntDItmPaket.RaiseValidationError();
                sp1txtMntDItmQuantity.RaiseValidationError();
            }
            else
            {
                sp1txtMntTypeRefDItmPaket.RaiseValidationError();
                sp1txtMntTypeRefDItmQuantity.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors)
            { return; }

            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                MntMntDItems_Itm_Unt _ItemMntMntDItems = new MntMntDItems_Itm_Unt();
                _ItemMntMntDItems.Mnt_D_Id = ToolsShare.Nvl(_MntDId, decimal.Zero);
                _ItemMntMntDItems.Mnt_D_Itm_Id = ToolsShare.Nvl(_sp1MntDItmId, decimal.Zero);
                _ItemMntMntDItems.Itm_Id = ToolsShare.Nvl(_sp1ItmId, decimal.Zero);
                _ItemMntMntDItems.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, decimal.Zero);
                _ItemMntMntDItems.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                _ItemMntMntDItems.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                _ItemMntMntDItems.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                // Packet and quantity are read from the box text through ToolsShare.Nvl, with 0.0
                // as the fallback.
                _ItemMntMntDItems.Mnt_D_Itm_Paket = ToolsShare.Nvl(sp1txtMntDItmPaket.Text, 0.0);
                _ItemMntMntDItems.Mnt_D_Itm_Quantity = ToolsShare.Nvl(sp1txtMntDItmQuantity.Text, 0.0);

                if (_sp1RowIndex.Length == 0)
                {
                    _ObsMntMntDItems_Itm_Unt.Add(_ItemMntMntDItems);
                }
                if (_sp1RowIndex.Length > 0)
                {
                    // Setting the slot to null before assigning the new row raises two replace
                    // notifications for that index.
                    _ObsMntMntDItems_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _ObsMntMntDItems_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = _ItemMntMntDItems;
                }
                dg1.ItemsSource = _ObsMntMntDItems_Itm_Unt;
            }
            else
            {
                MntRefDItems_Itm_Unt _ItemMntRefDItems = new MntRefDItems_Itm_Unt();
                _ItemMntRefDItems.Mnt_Type_Ref_D_Id = ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero);
                _ItemMntRefDItems.Mnt_Type_Ref_D_Itm_Id = ToolsShare.Nvl(_sp1MntTypeRefDItmId, decimal.Zero);
                _ItemMntRefDItems.Itm_Id = ToolsShare.Nvl(_sp1ItmId, decimal.Zero);
                _ItemMntRefDItems.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, decimal.Zero);
                _ItemMntRefDItems.Itm_Num = ToolsShare.Nvl(sp1txtItmNum.Text, "");
                _ItemMntRefDItems.Itm_Name_A = ToolsShare.Nvl(sp1txtItmName.Text, "");
                _ItemMntRefDItems.Itm_Name_E = ToolsShare.Nvl(sp1txtItmName.Text, "");
                _ItemMntRefDItems.Mnt_Type_Ref_D_Itm_Paket = ToolsShare.Nvl(sp1txtMntTypeRefDItmPaket.Text, 0.0);
                _ItemMntRefDItems.Mnt_Type_Ref_D_Itm_Quantity = ToolsShare.Nvl(sp1txtMntTypeRefDItmQuantity.Text, 0.0);

                if (_sp1RowIndex.Length == 0)
                {
                    _ObsMntRefDItems_Itm_Unt.Add(_ItemMntRefDItems);
                }
                if (_sp1RowIndex.Length > 0)
                {
                    _ObsMntRefDItems_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _ObsMntRefDItems_Itm_Unt[ToolsShare.Nvl(_sp1RowIndex, 0)] = _ItemMntRefDItems;
                }
                dg1.ItemsSource = _ObsMntRefDItems_Itm_Unt;
            }

            // The add button caption returns to its add text after the row is stored.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;

            _sp1RowIndex = "";
            ClearSp1();
        }
        #endregion

        #region *btnCencelRow_Click*
        /// <summary>
        /// Discards the panel contents, including any row being edited, without touching the grid
        /// or the queued deletions.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
        #endregion

        #region *HideFields*
        /// <summary>
        /// Hides the other mode's controls. MNT locks the reference combo and hides Edit, Search
        /// and the reference packet and quantity boxes and columns. REF hides Get and the
        /// maintenance packet and quantity boxes and columns.
        /// </summary>
        void HideFields()
        {
            if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "MNT".ToUpper())
            {
                cmbMntTypeRefDId.IsEnabled = false;
                btnEdit.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;

                sp1spMntTypeRefDItmPaket.Visibility = Visibility.Collapsed;
                sp1txtMntTypeRefDItmPaket.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntTypeRefDItmQuantity")].Visibility = Visibility.Collapsed;
                sp1spMntTypeRefDItmQuantity.Visibility = Visibility.Collapsed;
                sp1txtMntTypeRefDItmQuantity.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntTypeRefDItmPaket")].Visibility = Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                btnGet.Visibility = Visibility.Collapsed;

                sp1spMntDItmPaket.Visibility = Visibility.Collapsed;
                sp1txtMntDItmPaket.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDItmQuantity")].Visibility = Visibility.Collapsed;
                sp1spMntDItmQuantity.Visibility = Visibility.Collapsed;
                sp1txtMntDItmQuantity.Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtMntDItmPaket")].Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region *cmbMntTypeRefDId_SelectionChanged*
        /// <summary>
        /// In REF mode after loading, picking another reference disables the combo and loads its
        /// items, and the completion re-enables it. Calls made while _FirstLoad is false, as in
        /// FillData, do nothing.
        /// </summary>
        private void cmbMntTypeRefDId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstLoad, false) && ToolsShare.Nvl(_ScreenType, "").ToUpper() == "REF".ToUpper())
            {
                cmbMntTypeRefDId.IsEnabled = false;

                MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs>(GetLstMntRefDItems_Itm_UntFromMntTypeRefDId_Completed);
                mntMService.GetLstMntRefDItems_Itm_UntFromMntTypeRefDIdAsync(ToolsShare.Nvl(cmbMntTypeRefDId.SelectedValue, decimal.Zero));
            }
        }
        #endregion

        #region *btnGet_Click*
        /// <summary>
        /// MNT only, since HideFields hides this button in REF. Loads the item rows of reference
        /// _MntTypeRefDId as maintenance rows into the grid, replacing what was there.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            cmbMntTypeRefDId.IsEnabled = false;

            MntMaintenanceService.svcMaintenanceClient mntMService = RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            mntMService.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompleted += new EventHandler<MntMaintenanceService.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs>(GetLstMntMntDItems_Itm_UntFromMntTypeRefDId_Completed);
            mntMService.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdAsync(ToolsShare.Nvl(_MntTypeRefDId, decimal.Zero));
        }
        #endregion

        #region *GetLstMntMntDItems_Itm_UntFromMntTypeRefDId_Completed*
        /// <summary>
        /// The result replaces the current MNT list after ClearFields, which also drops queued
        /// deletions. Saving afterwards stores these rows under _MntDId.
        /// </summary>
        private void GetLstMntMntDItems_Itm_UntFromMntTypeRefDId_Completed(object sender, MntMaintenanceService.GetLstMntMntDItems_Itm_UntFromMntTypeRefDIdCompletedEventArgs e)
        {
            try
            {
                string err = Tools.IsErrorEntity<MntMntDItems_Itm_Unt>(e.Result.FirstOrDefault());
                if (err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            ClearFields();
            if (e.Result != null)
            {
                _ObsMntMntDItems_Itm_Unt = e.Result;
                FillData();
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region *sp1cmbUnitId_SelectionChanged*
        /// <summary>
        /// Once loading is done, choosing a unit copies that unit's packet from the item details
        /// into both packet boxes. Units absent from _DicItmDetails leave the boxes as they are.
        /// </summary>
        private void sp1cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(_FirstLoad, false) && _DicItmDetails.ContainsKey(ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")))
            {
                sp1txtMntDItmPaket.Text = ToolsShare.Nvl(_DicItmDetails[ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")], 0.0).ToString(CommonValues.DigitFormat);
                sp1txtMntTypeRefDItmPaket.Text = ToolsShare.Nvl(_DicItmDetails[ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "")], 0.0).ToString(CommonValues.DigitFormat);
            }
        }
        #endregion

        #region *sp1txtMntTypeRefDItmQuantity_LostFocus*
        /// <summary>
        /// When the text changed and is numeric, it is rewritten in the digit format. A typed 5,
        /// for example, is shown with the format's decimal places. Text that is not numeric is left
        /// for the Numeric validation rule.
        /// </summary>
        private void sp1txtMntTypeRefDItmQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TextChangedFlag.Value, false))
            {
                _TextChangedFlag.Value = false;

                if (ToolsShare.IsNumeric(sp1txtMntTypeRefDItmQuantity.Text))
                {
                    sp1txtMntTypeRefDItmQuantity.Text = ToolsShare.Nvl(sp1txtMntTypeRefDItmQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        #endregion

        #region *sp1txtMntDItmQuantity_LostFocus*
        /// <summary>
        /// Reformats the maintenance quantity box the same way: only after a change, and only when
        /// the text is numeric.
        /// </summary>
        private void sp1txtMntDItmQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TextChangedFlag.Value, false))
            {
                _TextChangedFlag.Value = false;

                if (ToolsShare.IsNumeric(sp1txtMntDItmQuantity.Text))
                {
                    sp1txtMntDItmQuantity.Text = ToolsShare.Nvl(sp1txtMntDItmQuantity.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        #endregion

        #endregion
    }
}
