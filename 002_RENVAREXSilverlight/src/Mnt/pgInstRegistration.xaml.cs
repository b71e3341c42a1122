/*
 * Lets the user enter and keep one contract, made of a guardian account, three dates and a grid of
 * student rows, where each row holds its own list of amount and discount entries. The constructor
 * starts loading permissions and combo lists, and FillComboes then loads a contract by id, the
 * GetInstRegistrationMax result, or blank defaults. Every load ends in FillData, which copies the
 * service result into the fields, the row collection and the entry dictionary. Rows are built in
 * the sp1 panel or in a child entry page and are linked to their entries by Inst_Regd_Key.
 * Deletions wait in _ObsDeletedEntitiesInfo until Save or Delete sends them to the maintenance
 * service. EnableBtnFields switches between view and edit mode; when the page is hosted by another
 * screen, a save or a cancel closes the window, raises Closed once and exposes DialogResult and
 * Reval.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using RENVAREX.Silverlight.MntMaintenanceService;
using System.ServiceModel;
using System.Text;

using RENVAREX.Silverlight.Utilities;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Controls;
using System.Linq;

using RENVAREX.Entities.MNT;
using RENVAREX.Entities.DtoModels;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstRegistration : Page
    {
        #region Basic Values
        /// <summary>
        /// Interface language read from CommonValues at construction. It sets the flow direction,
        /// which category-name column is shown, and whether the A or the E name field is read from
        /// search results and combo lists.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Loads language texts, permissions and saved screen settings for the key in _ScreenPerm.
        /// Its GetPermCompleted event is what finally makes the page visible.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Full section list filled by FillComboes. GetInstReference narrows it to the ids allowed
        /// for one category, and the grid's section column converter is given this list.
        /// </summary>
        private List<ListOfCombo> _lstInstReferenceSections;
        /// <summary>
        /// Guardian account id of the contract, with 0 meaning none is chosen. When it is 0,
        /// btnSave_Click asks before saving because a new account will be created.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Student account id held by the sp1 panel; btnAddRow_Click copies it into the row it
        /// builds.
        /// </summary>
        private decimal _sp1AccId;
        /// <summary>
        /// Count that comes with a loaded contract. Above 0, EnableBtnFields keeps Edit and Delete
        /// disabled whatever the mode.
        /// </summary>
        private int _RegHaveInstCount;
        /// <summary>
        /// One flag shared by the three TextChangeFlag watchers made in the constructor. The
        /// LostFocus handlers search only while it is set and then reset it, so leaving a box
        /// without typing starts no search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Screen key handed to LangPermSetting for permissions and saved settings.
        /// </summary>
        string _ScreenPerm = "mnuInstRegistration";
        #region Diff Values
        /// <summary>
        /// Id of the contract on screen, 0 while a new one is being entered. Save sends it, and
        /// after a successful save it takes the id the service returns.
        /// </summary>
        private decimal _InstRegId;
        /// <summary>
        /// Detail id of the row being edited in the sp1 panel, or 0 for a new row.
        /// </summary>
        private decimal _sp1InstRegdId;
        /// <summary>
        /// Category id chosen for the sp1 row through the category search; it is copied into the
        /// row as Inst_Ctgry_Id.
        /// </summary>
        private decimal _InstCtgryId;
        // To Know if there is another reg open
        private decimal _InstRegIdOld;
        /// <summary>
        /// Stabilization state of the sp1 student, stored on the row that btnAddRow_Click builds.
        /// ClearFieldsSp1 and a cancelled student search set it to -1.
        /// </summary>
        private decimal _sp1cmbComIdStabilizationState;
        /// <summary>
        /// Key that joins a row to its entries in _DicInstRegistrationDdEntity. btnAddRow_Click
        /// makes a new GUID string when the key is empty, and editing a row reuses that row's key
        /// so its entries stay attached.
        /// </summary>
        private string _InstRegdKey;
        /// <summary>
        /// Grid index, held as text, of the row being edited or opened in a child page. An empty
        /// value means the sp1 panel adds a new row; several handlers set it from dg1.SelectedIndex
        /// and clear it when they finish.
        /// </summary>
        private string _sp1RowIndex;
        #endregion
        // to manage enable to fields
        private bool _EnableBtnFields;
        // to know if the screen is opend from other screens to open it's child
        private bool _OpenFromOtherScreen;
        // to return dialog_result
        private bool _DialogResult;
        // id returned
        private Dictionary<string, string> _Reval;
        //ScrollViewer Connector
        private RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect1;
        /// <summary>
        /// Keyboard order built by TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        //fired from open its child screen
        public bool IsClosed = false;
        /// <summary>
        /// Raised at most once, guarded by IsClosed, from Event_Closed or MethodClosed. A parent
        /// screen reads DialogResult and Reval when it fires.
        /// </summary>
        public event EventHandler Closed;
        //Control will be focused after closing this screen
        private Control _FocusedControlAfterClosed = null;
        /// <summary>
        /// Control that a parent wants focused once this page closes; the cancel and save paths
        /// focus it after a short delay.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        // Collections
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Rows bound to dg1. Edits replace a slot by index, so _sp1RowIndex must still point at
        /// the same row when a child page returns.
        /// </summary>
        private ObservableCollection<InstRegistrationDRowEntity> _ObsInstRegistrationDRowEntity;
        /// <summary>
        /// Entries of every row, grouped by the row's Inst_Regd_Key. Save flattens it, and the
        /// entry child page edits one key's list at a time.
        /// </summary>
        private Dictionary<string, ObservableCollection<InstRegistrationDdEntity>> _DicInstRegistrationDdEntity;
        #endregion
        #region Public Methods
        /// <summary>
        /// Host that receives every search, account, entry and section popup; the parent must set
        /// it before those buttons are used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Window this page sits in. GetPerm_Completed resizes and centres it, and the close paths
        /// close it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// False until a hosted save succeeds; set to true there, and set to false by a hosted
        /// cancel.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        /// <summary>
        /// Filled by SaveInstRegistration for a hosted page with the keys InstRegId, InstRegNum,
        /// AccName, InstRegTotal and InstRegDate; it stays null until then.
        /// </summary>
        public Dictionary<string, string> Reval
        {
            get { return _Reval; }
        }
        #endregion
        #region Basic Operations
        /// <summary>
        /// Initialize Class
        /// </summary>
        /// <param name="instRegId">0 if New registration Or an id open it</param>
        /// <param name="fromOtherScreen">True: Opend from other screens</param>
        public pgInstRegistration(decimal instRegId, bool fromOtherScreen)
        {
            // The id and the hosted flag are stored before anything else, because FillComboes
            // reads both to decide what to load and which mode to start in.
            _Lng = CommonValues.Lng;
            _OpenFromOtherScreen = fromOtherScreen;
            _InstRegId = instRegId;

            InitializeComponent();

            // Initilizing
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // The collections exist before FillComboes starts, so the clear and row handlers have
            // something to work on while the first load is still running.
            _ObsInstRegistrationDRowEntity = new ObservableCollection<InstRegistrationDRowEntity>();
            _DicInstRegistrationDdEntity = new Dictionary<string, ObservableCollection<InstRegistrationDdEntity>>();
            _AccId = 0;
            _sp1AccId = 0;



            // Arabic gives a right-to-left layout and shows the Arabic category column, while
            // English does the opposite. Any other language value leaves both columns as the XAML
            // defines them.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameE")].Visibility = System.Windows.Visibility.Visible;
            }

            // Permission loading runs asynchronously, and GetPerm_Completed finishes the layout
            // when it returns.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-setting button stays hidden until btnSetting is clicked. The combo offers
            // the current setting at index 0 and the original setting at index 1, and that index
            // is what gets saved.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;


            //////////////////////////////////////////////////////////
            LayoutRoot.Opacity = 0;//Wait until load all perm to except bugs
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;

            // All three watchers share _TextChangedFlag, so typing in any of them arms the search
            // of the box that loses focus next.
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtInstCtgryName, _TextChangedFlag);
            new TextChangeFlag(sp1txtInstRegdName, _TextChangedFlag);
            txtInstRegNum.IsReadOnly = true;
            // FillComboes is async and is not awaited, so the constructor returns while the lists
            // and the contract are still loading; the busy indicator it raises covers that time.
            FillComboes();
            LanguageTranslation();
            TabOrder();
            MyValidation();
            MyToolTips();
        }

        #region Screen Controls
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1. btnAddRow_Click reads the connector's vertical
        /// scroll bar, which exists only after the page has loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect1 = new RENVAREX.Silverlight.Utilities.ConnectScrolls(sv1, dg1, sp1);
        }
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the option chosen in the combo, reloads permissions through the one-time call,
            // and hides the button again.
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex == null ? 0 : cmbScreenSetting.SelectedIndex);
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Language texts, saved settings and the HIDDEN and READ_ONLY permissions are applied
            // before the page is shown. The READ_ONLY pass also covers the grid registered with
            // AddDG.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");// Needed for DataGrid Perms
            GenScreenSetting FormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting FormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            // A saved FORM_WIDTH or FORM_HEIGHT resizes the hosting window. Both read
            // Scrn_Set_Field_Width, and a null value becomes 0.
            if (FormWidth != null)
            {
                int Width = ToolsShare.Nvl(FormWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = Width;
            }
            if (FormHeight != null)
            {
                int Height = ToolsShare.Nvl(FormHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = Height;
            }
            // Centres the window in its host. For a host 1000 wide and a window 600 wide, X is
            // (1000 - 600) / 2 = 200, and Y follows the same rule with the heights.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;//Wait until load all perm to except bugs
        }
        #endregion
        private void TabOrder()
        {
            // Rebuilds the tab sequence from scratch: header fields first, then the sp1 row panel,
            // then the add-row button. sp1txtInstRegdName is registered a second time with the
            // "#1" tag after the button, and the count is stepped back by one at the end.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtInstRegNum);
            tabOrder.ControlLstAdd(dtpInstRegDate);
            tabOrder.ControlLstAdd(dtpInstRegFirstInstDate);
            tabOrder.ControlLstAdd(dtpInstRegLastInstDate);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(txtAccPhone1);
            tabOrder.ControlLstAdd(sp1txtInstRegdName);
            tabOrder.ControlLstAdd(sp1txtInstCtgryName);
            tabOrder.ControlLstAdd(sp1cmbInstRefIdSection);
            tabOrder.ControlLstAdd(sp1txtInstRegdTotalBeforeDis);
            tabOrder.ControlLstAdd(sp1txtInstRegdDiscountName);
            tabOrder.ControlLstAdd(sp1txtInstRegdTotalDiscount);
            tabOrder.ControlLstAdd(sp1txtInstRegdTotalAfterDis);
            tabOrder.ControlLstAdd(btnAddRow);//btnAddRow
            tabOrder.ControlLstAdd(sp1txtInstRegdName, "#1");
            tabOrder.TabOderedCount--;
        }
        private void FillData(prcInstRegistration_GetInstRegistrationFromInstRegIdResult arg)
        {
            // Copies a service result onto the screen. The row list and the entry dictionary
            // become the result's own collections, so later edits change those collections
            // directly.
            _DicInstRegistrationDdEntity = arg.DicInstRegistrationDdEntity;
            _ObsInstRegistrationDRowEntity = arg.ObsInstRegistrationDRowEntity;
            // The id shown before this load is remembered when a different record is loaded, so
            // Cancel or Delete can fall back to it when the current id is 0.
            if (ToolsShare.Nvl(arg.InstRegistration_Acc.Inst_Reg_Id, 0m) != ToolsShare.Nvl(_InstRegId, 0m))
            {
                _InstRegIdOld = ToolsShare.Nvl(_InstRegId, 0m);
            }
            _InstRegId = ToolsShare.Nvl(arg.InstRegistration_Acc.Inst_Reg_Id, 0m);
            // Ids and the instalment count fall back to 0 when null; EnableBtnFields and the
            // guardian prompt in btnSave_Click depend on these values.
            _AccId = ToolsShare.Nvl(arg.InstRegistration_Acc.Acc_Id, 0m);
            _RegHaveInstCount = ToolsShare.Nvl(arg.RegHaveInstCount, 0);
            txtInstRegNum.Text = ToolsShare.Nvl(arg.InstRegistration_Acc.Inst_Reg_Num, "");
            // Dates arrive as text, and Tools.Char_To_Date turns them into display form.
            dtpInstRegDate.Text = Tools.Char_To_Date(arg.InstRegistration_Acc.Inst_Reg_Date);
            dtpInstRegFirstInstDate.Text = Tools.Char_To_Date(arg.InstRegistration_Acc.Inst_Reg_First_Inst_Date);
            dtpInstRegLastInstDate.Text = Tools.Char_To_Date(arg.InstRegistration_Acc.Inst_Reg_Last_Inst_Date);
            txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(arg.InstRegistration_Acc.Acc_Name_A, "") :
                ToolsShare.Nvl(arg.InstRegistration_Acc.Acc_Name_A, "");
            txtAccPhone1.Text = ToolsShare.Nvl(arg.InstRegistration_Acc.Acc_Phone1, "");
            // The state combo is matched by Id, and a null state selects value 0.
            cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(arg.InstRegistration_Acc.Com_Id_Stabilization_State, 0m);
            // The grid is rebound to the new collection and the total is recalculated, which keeps
            // the total box in step with the loaded rows.
            dg1.ItemsSource = _ObsInstRegistrationDRowEntity;
            Calculate();
        }
        #endregion
        #region Overrides
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        #endregion
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbPrintOtherLng, HITMessages.ToolTipCkbPrintOtherLng);
            ToolTipService.SetToolTip(ckbPrintVoucher, HITMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbHaveNoInst, HITMessages.HaveNoInst);
            ToolTipService.SetToolTip(ckbAllYears, HITMessages.ToolTipCkbAllYears);
        }
        private void MyValidation()
        {
            // Registers required-on-save checks. btnSave_Click and btnAddRow_Click raise these
            // checks explicitly and then read validationSummary to decide whether to stop.
            CustomValidation vld = new CustomValidation();
            txtInstRegNum.SetValidation(vld, ValidationType.NotNullOnSave);
            dtpInstRegDate.SetValidationDtp(vld, ValidationType.NotNullOnSave);
            dtpInstRegFirstInstDate.SetValidationDtp(vld, ValidationType.NotNullOnSave);
            dtpInstRegLastInstDate.SetValidationDtp(vld, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(vld, ValidationType.NotNullOnSave);
            txtAccPhone1.SetValidation(vld, ValidationType.NotNullOnSave);
            // Sp1  
            sp1txtInstRegdName.SetValidation(vld, ValidationType.NotNullOnSave);
            sp1txtInstCtgryName.SetValidation(vld, ValidationType.NotNullOnSave);
            sp1cmbInstRefIdSection.SetValidationCmb(vld, ValidationType.NotNullOnSaveCmb);

            // A second, custom validator on the contract date runs dtpInstRegDate_Validation.
            CustomValidationHIT vldHIT = new CustomValidationHIT();
            vldHIT.customDel = new CustomValidationHIT.CustomDel(dtpInstRegDate_Validation);
            dtpInstRegDate.SetValidationDtp(vldHIT);
        }
        private string dtpInstRegDate_Validation(string vStrValue)
        {
            // Three checks run in order: empty text, then a date outside
            // CommonValues.FromDate..ToDate, then a date outside FromDateEdit..ToDateEdit. Each
            // check throws a ValidationException with its own message.
            if (dtpInstRegDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // The picked date becomes a yyyyMMdd integer, so comparing numbers orders the days
            // correctly; a later day always gives the larger eight-digit value.
            int InstRegDate = ToolsShare.Nvl(Convert.ToDateTime(dtpInstRegDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (InstRegDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || InstRegDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(HITMessages.CantEditOutEditPeriod);
            }
            // A date that passes all three checks returns the text unchanged.
            return vStrValue;
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Adds the sp1 panel as a new row, or replaces the row at _sp1RowIndex when one is
            // being edited. Nothing happens outside edit mode.
            if (!_EnableBtnFields)
            {
                return;
            }
            // A contract date outside the editable period blocks row changes, and closing the
            // message box puts focus back on the date.
            if (dtpInstRegDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Closed += (sender1, e1) =>
                    {
                        dtpInstRegDate.Focus();
                    };
                    MessageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            // Old errors are cleared first, so HasDisplayedErrors reflects only the three row
            // fields raised next.
            validationSummary.Errors.Clear();
            sp1txtInstRegdName.RaiseValidationError();
            sp1txtInstCtgryName.RaiseValidationError();
            sp1cmbInstRefIdSection.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            InstRegistrationDRowEntity instRegistrationDRowEntity = new InstRegistrationDRowEntity();
            // The row takes the contract id, which is 0 for an unsaved contract, along with the
            // ids held by the panel. Null ids become 0, and empty amounts parse to 0.
            instRegistrationDRowEntity.Inst_Reg_Id = ToolsShare.Nvl(_InstRegId, 0m);
            instRegistrationDRowEntity.Inst_Regd_Id = ToolsShare.Nvl(_sp1InstRegdId, 0m);
            instRegistrationDRowEntity.Inst_Ctgry_Id = ToolsShare.Nvl(_InstCtgryId, 0m);
            instRegistrationDRowEntity.Inst_Ref_Id_Section = ToolsShare.Nvl(sp1cmbInstRefIdSection.SelectedValue, 0m);
            instRegistrationDRowEntity.Acc_Id = ToolsShare.Nvl(_sp1AccId, 0m);
            instRegistrationDRowEntity.Inst_Regd_Name = ToolsShare.Nvl(sp1txtInstRegdName.Text, "");
            instRegistrationDRowEntity.Inst_Regd_Discount_Name = ToolsShare.Nvl(sp1txtInstRegdDiscountName.Text, "");
            // The typed category name fills both the Arabic and the English name fields of the
            // row.
            instRegistrationDRowEntity.Inst_Ctgry_Name_A = ToolsShare.Nvl(sp1txtInstCtgryName.Text, "");
            instRegistrationDRowEntity.Inst_Ctgry_Name_E = ToolsShare.Nvl(sp1txtInstCtgryName.Text, "");
            instRegistrationDRowEntity.Inst_Regd_Total_Discount = ToolsShare.Nvl(sp1txtInstRegdTotalDiscount.Text, 0d);
            instRegistrationDRowEntity.Inst_Regd_Total_Before_Dis = ToolsShare.Nvl(sp1txtInstRegdTotalBeforeDis.Text, 0d);
            instRegistrationDRowEntity.Inst_Regd_Total_After_Dis = ToolsShare.Nvl(sp1txtInstRegdTotalAfterDis.Text, 0d);
            instRegistrationDRowEntity.Com_Id_Stabilization_State = ToolsShare.Nvl(_sp1cmbComIdStabilizationState, 0m);
            // A new row gets a GUID key here. An edited row keeps the key copied in by
            // dg1btnEditDGRow_Click, so its entries in _DicInstRegistrationDdEntity stay linked to
            // it.
            if (ToolsShare.Nvl(_InstRegdKey, "") == "")
            {
                _InstRegdKey = Guid.NewGuid().ToString();
            }
            instRegistrationDRowEntity.Inst_Regd_Key = ToolsShare.Nvl(_InstRegdKey, "");

            // An empty index appends the row; otherwise the row at that index is replaced. For
            // example, editing the third row sets _sp1RowIndex to "2", and the new object lands at
            // index 2.
            if (ToolsShare.Nvl(_sp1RowIndex, "") == "")
            {
                _ObsInstRegistrationDRowEntity.Add(instRegistrationDRowEntity);
                // Scroll DataGrid to bottom
                try
                {
                    // Scrolls the grid to the bottom so the appended row is visible. Any failure
                    // while scrolling is ignored.
                    dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect1.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // The slot is set to null and then to the new row, so the bound grid receives two
                // replace notifications for that index.
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = instRegistrationDRowEntity;
            }

            dg1.ItemsSource = _ObsInstRegistrationDRowEntity;
            // Clearing the panel resets _sp1RowIndex and the key, so the next click adds a fresh
            // row.
            ClearFieldsSp1();
            btnAddRow.Focus();
        }
        private void ClearFieldsSp1()
        {
            // Resets every sp1 value and id, returns the section combo to its first item and
            // restores the add-row caption, which leaves the panel in add mode.
            _sp1InstRegdId = 0;
            _InstCtgryId = 0;
            _InstRegdKey = "";
            _sp1RowIndex = "";
            _sp1AccId = 0;
            sp1cmbInstRefIdSection.SelectedIndex = 0;
            sp1txtInstRegdName.Text = "";
            sp1txtInstRegdDiscountName.Text = "";
            sp1txtInstCtgryName.Text = "";
            sp1txtInstRegdTotalDiscount.Text = "";
            sp1txtInstRegdTotalBeforeDis.Text = "";
            sp1txtInstRegdTotalAfterDis.Text = "";
            _sp1cmbComIdStabilizationState = -1;
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Abandons a row edit by resetting the panel only; the grid and the collections are
            // not touched.
            ClearFieldsSp1();
        }

        private void LanguageTranslation()
        {
            // Each label and grid header receives one text chosen by TransStruct.SelectTrans from
            // an Arabic and English pair.
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "عقود", En = "Contracts" }, "LanguageTranslation");
            lblInstRegTotal.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاجمالي", En = "Total" }, "LanguageTranslation");

            lblInstRegNum.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "رقم العقد", En = "Contract no" }, "LanguageTranslation");
            lblAccName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "ولي الأمر", En = "Guardian" }, "LanguageTranslation");
            lblAccPhone1.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الهاتف", En = "Phone" }, "LanguageTranslation");
            lblComIdStabilizationState.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الحالة", En = "State" }, "LanguageTranslation");

            lblInstRegFirstInstDate.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ أول دفعة", En = "First Inst Date" }, "LanguageTranslation");
            lblInstRegLastInstDate.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "تاريخ أخر دفعة", En = "Last Inst Date" }, "LanguageTranslation");

            sp1lblInstRegdName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الطالب", En = "Student" }, "LanguageTranslation");
            sp1lblInstCtgryName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الصف", En = "Class" }, "LanguageTranslation");
            sp1lblInstRefIdSection.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الشعبة", En = "Section" }, "LanguageTranslation");
            sp1lbInstRegdTotalBeforeDis.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" }, "LanguageTranslation");
            sp1lbInstRegdDiscountName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "نوع الخصم", En = "Discount type" }, "LanguageTranslation");
            sp1lbInstRegdTotalDiscount.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الخصم", En = "Discount" }, "LanguageTranslation");
            sp1lbInstRegdTotalAfterDis.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "الاجمالي", En = "Total" }, "LanguageTranslation");

            // Grid headers are found by column name, so renaming a column in the XAML needs the
            // same name changed here.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "حذف", En = "Del" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnRegistrationDd")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "نعديل", En = "Edite" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegdName")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الطالب", En = "Student" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameA")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الصف", En = "Class" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstCtgryNameE")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الصف", En = "Class" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRefIdSection")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الشعبة", En = "Section" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegdTotalBeforeDis")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "المبلغ", En = "Amount" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegdDiscountName")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "نوع الخصم", En = "Discount type" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegdTotalDiscount")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الخصم", En = "Discount" }, "LanguageTranslation");
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInstRegdTotalAfterDis")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "الاجمالي", En = "Total" }, "LanguageTranslation");
        }
        #region Account
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only when the shared flag shows the text changed since the last search, and
            // resets the flag afterwards.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "TXT");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "TXT");
        }
        /// <summary>
        /// Opens a floating account search. With isEmpty false and type Name, the search is
        /// pre-filled with the typed name. type chooses the searchable, focused column. txtType,
        /// either TXT or SP1, chooses the target fields and travels as UserState to
        /// frmSearchOneColumn_ClosedAcc.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type, string txtType)
        {
            // The busy indicator stays on until the closed handler turns it off.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.Process;
            List<SearchColumnInfo> lstSearchColumnWidth = new List<SearchColumnInfo>();
            // Zero-width columns are hidden, but the closed handler reads ACC_ID, ACC_PHONE1 and
            // COM_ID_STABILIZATION_STATE from ReValueDic, so they must stay in this list.
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_PHONE1",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "COM_ID_STABILIZATION_STATE",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            // Num makes the number column searchable and focused, and Name does the same for the
            // name column. Every caller in this page passes Name.
            if (type.ToUpper() == "Num".ToUpper())
            {
                lstSearchColumnWidth.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });
                lstSearchColumnWidth.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                });
            }
            else if (type.ToUpper() == "Name".ToUpper())
            {
                lstSearchColumnWidth.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });
                lstSearchColumnWidth.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            }
            FloatingWindow1 float1 = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            string filter = "";
            frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ACC_DEBIT", "ACC_ID", lstSearchColumnWidth, filter);
            if (!isEmpty && type.ToUpper() == "Name".ToUpper())
            {
                if (ToolsShare.Nvl(txtType, "").ToUpper() == "TXT")
                {
                    frmSearchOneColumn.SearchValue = txtAccName.Text;
                }
                else if (ToolsShare.Nvl(txtType, "").ToUpper() == "SP1")
                {
                    frmSearchOneColumn.SearchValue = sp1txtInstRegdName.Text;
                }
            }
            if (ToolsShare.Nvl(txtType, "").ToUpper() == "TXT")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
            }
            else if (ToolsShare.Nvl(txtType, "").ToUpper() == "SP1")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtInstRegdName;
            }
            frmSearchOneColumn.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(frmSearchOneColumn);
            // UserState carries the target, so one closed handler serves both the guardian fields
            // and the student fields.
            frmSearchOneColumn.UserState = ToolsShare.Nvl(txtType, "").ToUpper();
            float1.Width = 400;
            float1.Height = 400;
            FloatingWinHst.Add(float1);
            string pgTitle = HITMessages.PgAccSearch;
            float1.Title = pgTitle;
            frmSearchOneColumn.Closed += new System.EventHandler(frmSearchOneColumn_ClosedAcc);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            // Accepting fills the target from ReValueDic. Closing without a choice clears the
            // target's id and fields, so a typed name that matched nothing does not stay on screen
            // beside an old id.
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "TXT")
                {
                    // For the guardian target, the handler sets the id, the name for the current
                    // language, the phone and the stabilization state.
                    _AccId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    txtAccName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    txtAccPhone1.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_PHONE1" : "ACC_PHONE1"], "");
                    cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["COM_ID_STABILIZATION_STATE"], 0m);
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "SP1")
                {
                    // For the student target, only the panel's id, name and state are set; they
                    // reach the grid when the row is added.
                    _sp1AccId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], 0m);
                    sp1txtInstRegdName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _sp1cmbComIdStabilizationState = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["COM_ID_STABILIZATION_STATE"], 0m);
                }
            }
            else
            {
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "TXT")
                {
                    _AccId = 0;
                    txtAccName.Text = "";
                    txtAccPhone1.Text = "";
                    cmbComIdStabilizationState.SelectedValue = 0m;
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "SP1")
                {
                    _sp1AccId = 0;
                    sp1txtInstRegdName.Text = "";
                    _sp1cmbComIdStabilizationState = -1;
                }
            }
            // Ends the busy state that SearchAcc started, on both outcomes.
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        /// <summary>
        /// Asks for confirmation and then removes the selected row. A row whose Inst_Reg_Id is
        /// above 0 belongs to a saved contract, so its Inst_Regd_Id is queued for the next save; a
        /// row never saved is simply dropped.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
            {
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // dg1.SelectedIndex is read when the box closes, not when the button was
                    // clicked.
                    if (ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[dg1.SelectedIndex].Inst_Reg_Id, 0m) > 0)
                    {
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = DeletedEntityInfo.DeleteEntityTable.InstRegistrationD.ToString();
                        deletedEntityInfo.ColumnName = "Inst_Regd_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[dg1.SelectedIndex].Inst_Regd_Id, 0m);
                        _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
                    }
                    _ObsInstRegistrationDRowEntity.Remove(_ObsInstRegistrationDRowEntity[dg1.SelectedIndex]);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Loads the selected row into the sp1 panel and sets _sp1RowIndex, so btnAddRow_Click
        /// later replaces that row instead of appending one. The add-row caption changes to Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
            {
                return;
            }
            _sp1RowIndex = dg1.SelectedIndex.ToString();
            _sp1InstRegdId = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Id, 0m);
            _InstCtgryId = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgry_Id, 0m);
            sp1cmbInstRefIdSection.SelectedValue = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ref_Id_Section, 0m); ;
            _sp1AccId = (decimal)ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id, 0);
            sp1txtInstRegdName.Text = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Name, "");
            sp1txtInstRegdDiscountName.Text = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Discount_Name, "");
            // The category box shows the name in the current language, and the amounts are
            // formatted with CommonValues.DigitFormat.
            sp1txtInstCtgryName.Text = _Lng == RENVAREXLaneguage.Arabic ? _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgry_Name_A : _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgry_Name_E;
            sp1txtInstRegdTotalDiscount.Text = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_Discount, 0d).ToString(CommonValues.DigitFormat);
            sp1txtInstRegdTotalBeforeDis.Text = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_Before_Dis, 0d).ToString(CommonValues.DigitFormat);
            sp1txtInstRegdTotalAfterDis.Text = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_After_Dis, 0d).ToString(CommonValues.DigitFormat);
            // Keeping the row's key means the replacement row stays joined to its existing
            // entries.
            _InstRegdKey = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Key, "");
            _sp1cmbComIdStabilizationState = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Com_Id_Stabilization_State, 0m);
            txbAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// Used With Buttons (New, Edit, Save, Cancel, ...)
        /// Set Form fields enebled or not and Buttons enebled or not
        /// </summary>
        /// <param name="val">true to Enable Fileds and disable some buttons</param>
        private void EnableBtnFields(bool val)
        {
            // Switches edit mode. The fields, the account buttons, add-row, the sp1 container and
            // Save and Cancel follow val, while Print follows !val and the grid becomes read-only
            // outside edit mode.
            _EnableBtnFields = val;
            txtInstRegNum.IsEnabled = val;
            dtpInstRegDate.IsEnabled = val;
            dtpInstRegFirstInstDate.IsEnabled = val;
            dtpInstRegLastInstDate.IsEnabled = val;
            txtAccName.IsEnabled = val;
            btnAccNameSearch.IsEnabled = val;
            btnAccSearch.IsEnabled = val;
            btnAccEdit.IsEnabled = val;
            btnAccAdd.IsEnabled = val;
            btnAddRow.IsEnabled = val;
            sv1.IsEnabled = val;

            btnCancel.IsEnabled = val;
            btnSave.IsEnabled = val;
            // Edit, Delete, Search and New depend on context. When hosted, Delete, Search and New
            // stay off, and Edit is !val unless instalments exist. When standalone with
            // instalments, Edit and Delete are off and Search and New are !val. Otherwise all four
            // are !val. For example, a standalone contract with 3 instalments in view mode has
            // Search and New on and Edit and Delete off.
            if (_OpenFromOtherScreen)
            {
                btnDelete.IsEnabled = false;
                if (ToolsShare.Nvl(_RegHaveInstCount, 0) > 0)
                {
                    btnEdit.IsEnabled = false;
                }
                else
                {
                    btnEdit.IsEnabled = !val;
                }
                btnSearch.IsEnabled = false;
                btnNew.IsEnabled = false;
            }
            else if (ToolsShare.Nvl(_RegHaveInstCount, 0) > 0)
            {
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnSearch.IsEnabled = !val;
                btnNew.IsEnabled = !val;
            }
            else
            {
                btnDelete.IsEnabled = !val;
                btnEdit.IsEnabled = !val;
                btnSearch.IsEnabled = !val;
                btnNew.IsEnabled = !val;
            }
            dg1.IsReadOnly = !val;
            btnPrint.IsEnabled = !val;
        }

        #region Buttons

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // ClearData empties the screen and fills the default dates, and then edit mode is
            // switched on. The read-only number box shows "-" for a contract that has not been
            // saved.
            ClearData();
            EnableBtnFields(true);
            txtInstRegNum.Text = "-";
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Only a loaded contract, with an id other than 0, can be edited, and only while its
            // date lies in the editable period.
            if (ToolsShare.Nvl(_InstRegId, 0m) != 0)
            {
                if (dtpInstRegDate.Text.Length > 0)
                {
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                        MessageBox.Closed += (sender1, e1) =>
                        {
                            btnEdit.Focus();
                        };
                        MessageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }
                EnableBtnFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
            }
            // Reached after edit mode is enabled or after the nothing-to-edit message; the
            // out-of-period branch returns before this point.
            txtInstRegNum.Focus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saving passes three gates in order. The contract date must be in the editable
            // period, the header fields must validate, and a contract with no guardian id needs
            // the user's consent because a new account will be created.
            if (dtpInstRegDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Closed += (sender1, e1) =>
                    {
                        dtpInstRegDate.Focus();
                    };
                    MessageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }

            // Only the header fields are raised here; each row was checked when it was added.
            validationSummary.Errors.Clear();
            txtInstRegNum.RaiseValidationError();
            dtpInstRegDate.RaiseValidationErrorDtp();
            dtpInstRegFirstInstDate.RaiseValidationErrorDtp();
            dtpInstRegLastInstDate.RaiseValidationErrorDtp();
            txtAccName.RaiseValidationError();
            txtAccPhone1.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        Save();
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.NewAccountWillBeCreate, Buttons.YesNoCancel);

            }
            else
            {
                Save();
            }
        }
        /// <summary>
        /// Builds the save argument from the header, the queued deletions, the entries and the
        /// rows, then hands it to SaveInstRegistration without waiting for the call.
        /// </summary>
        private void Save()
        {
            prcInstRegistration_SaveInstRegistrationArg arg = new prcInstRegistration_SaveInstRegistrationArg();
            // Master
            arg.InstRegistration = new InstRegistration();
            arg.InstRegistration.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            arg.InstRegistration.Inst_Reg_Id = ToolsShare.Nvl(_InstRegId, 0m);
            arg.InstRegistration.Inst_Reg_Num = ToolsShare.Nvl(txtInstRegNum.Text, "");
            arg.InstRegistration.Inst_Reg_Date = ToolsShare.Date_To_Char(dtpInstRegDate.Text);
            arg.InstRegistration.Inst_Reg_First_Inst_Date = ToolsShare.Date_To_Char(dtpInstRegFirstInstDate.Text);
            arg.InstRegistration.Inst_Reg_Last_Inst_Date = ToolsShare.Date_To_Char(dtpInstRegLastInstDate.Text);
            // The total is parsed back from the total box that Calculate fills.
            arg.TotalAmount = ToolsShare.Nvl(txtInstRegTotal.Text, 0d);
            // A null deletion list is replaced by an empty one, so the service receives a list
            // even when nothing was deleted.
            if (_ObsDeletedEntitiesInfo == null)
            {
                _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            arg.ObsDeletedEntitiesInfo = _ObsDeletedEntitiesInfo;

            // Sub Dd
            arg.DicInstRegistrationDd = new Dictionary<string, ObservableCollection<InstRegistrationDd>>();
            // Sub Rows
            arg.ObsInstRegistrationD = new ObservableCollection<InstRegistrationD>();

            // Get Dd Collection
            InstRegistrationDd InstRegistrationDd;
            // Entries are copied into service objects and regrouped by Inst_Regd_Key. An entry
            // whose key is already present joins that list, and a new key starts a new list.
            ObservableCollection<InstRegistrationDd> ObsInstRegistrationDd;
            foreach (KeyValuePair<string, ObservableCollection<InstRegistrationDdEntity>> pairkey in _DicInstRegistrationDdEntity)
            {
                foreach (InstRegistrationDdEntity valEntity in pairkey.Value)
                {
                    InstRegistrationDd = new InstRegistrationDd();
                    Tools.FillSharedProperty(InstRegistrationDd, valEntity);
                    // Every entry is sent with id 0, whatever id it was loaded with.
                    InstRegistrationDd.Inst_Regdd_Id = 0;
                    if (arg.DicInstRegistrationDd.ContainsKey(valEntity.Inst_Regd_Key))
                    {
                        arg.DicInstRegistrationDd[InstRegistrationDd.Inst_Regd_Key].Add(InstRegistrationDd);
                    }
                    else
                    {
                        ObsInstRegistrationDd = new ObservableCollection<InstRegistrationDd>();
                        ObsInstRegistrationDd.Add(InstRegistrationDd);
                        arg.DicInstRegistrationDd.Add(InstRegistrationDd.Inst_Regd_Key, ObsInstRegistrationDd);
                    }
                }
            }
            // Get Rows Collection
            InstRegistrationD instRegistrationD;
            // Rows are copied through their shared property names into InstRegistrationD objects,
            // keeping the grid order.
            foreach (InstRegistrationDRowEntity InstRegistrationDRowEntity in _ObsInstRegistrationDRowEntity)
            {
                instRegistrationD = new InstRegistrationD();
                Tools.FillSharedProperty(instRegistrationD, InstRegistrationDRowEntity);
                arg.ObsInstRegistrationD.Add(instRegistrationD);
            }
            // Beging
            SaveInstRegistration(arg);
        }
        /// <summary>
        /// Discards edits by reloading: the current contract if it has an id, otherwise the one
        /// viewed before, otherwise a cleared screen. Edit mode is then turned off.
        /// </summary>
        private async void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Get Data if update
            if (ToolsShare.Nvl(_InstRegId, 0m) > 0)
            {
                await GetInstRegistrationFromInstRegId(_InstRegId);
            }
            // Get Another Data if Another update Screen open
            else if (ToolsShare.Nvl(_InstRegIdOld, 0m) > 0)
            {
                await GetInstRegistrationFromInstRegId(_InstRegIdOld);
            }
            else
            {
                ClearData();
            }
            EnableBtnFields(false);
            // A hosted page also closes on cancel, with DialogResult false, and raises Closed.
            if (_OpenFromOtherScreen)
            {
                _DialogResult = false;
                FloatingWindowHosted.Close();
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // The focus request waits 200 ms on a pool thread and is then posted back
                        // through the Dispatcher, because controls may only be touched on the UI
                        // thread. Any exception while queuing it is ignored.
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(new System.Action(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            }));
                        }, null);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Passes an empty result through FillData, so every field, id and collection is reset by
        /// the same code as a real load. Because the empty result has id 0, a contract that was on
        /// screen is remembered in _InstRegIdOld.
        /// </summary>
        private void ClearData()
        {
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult prcInstRegistration_GetInstRegistrationFromInstRegIdResult = new prcInstRegistration_GetInstRegistrationFromInstRegIdResult();
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult.InstRegistration_Acc = new InstRegistration_Acc();
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult.DicInstRegistrationDdEntity = new Dictionary<string, ObservableCollection<InstRegistrationDdEntity>>();
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult.ObsInstRegistrationDRowEntity = new ObservableCollection<InstRegistrationDRowEntity>();
            // The pending deletion queue is emptied together with the rows and the entries.
            _ObsDeletedEntitiesInfo.Clear();
            _ObsInstRegistrationDRowEntity.Clear();
            _DicInstRegistrationDdEntity.Clear();
            FillData(prcInstRegistration_GetInstRegistrationFromInstRegIdResult);
            // The contract date defaults to today. The first instalment date is the current year
            // followed by 0930, and the last is the next year followed by 0430, both as yyyyMMdd
            // text converted for display.
            dtpInstRegDate.SelectedDate = DateTime.Now;
            dtpInstRegFirstInstDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyy") + "0930");
            dtpInstRegLastInstDate.Text = Tools.Char_To_Date(DateTime.Now.AddYears(1).ToString("yyyy") + "0430");
        }

        /// <summary>
        /// One message box serves both cases. An out-of-period date shows an alert and returns;
        /// otherwise the same box asks for confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (dtpInstRegDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    messageBox.Closed += (sender1, e1) =>
                    {
                        btnDelete.Focus();
                    };
                    messageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // For a saved contract, the queue is replaced by two records, one for all its
                    // rows and one for the contract itself, both keyed by Inst_Reg_Id. With id 0
                    // nothing is added, and DeleteInstRegistration sends the queue as it stands.
                    if (ToolsShare.Nvl(_InstRegId, 0m) > 0)
                    {
                        _ObsDeletedEntitiesInfo.Clear();
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = DeletedEntityInfo.DeleteEntityTable.InstRegistrationDAll.ToString();
                        deletedEntityInfo.ColumnName = "Inst_Reg_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_InstRegId, 0m);
                        _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
                        deletedEntityInfo = new DeletedEntityInfo();
                        deletedEntityInfo.EntityName = DeletedEntityInfo.DeleteEntityTable.InstRegistration.ToString();
                        deletedEntityInfo.ColumnName = "Inst_Reg_Id";
                        deletedEntityInfo.ColumnData = ToolsShare.Nvl(_InstRegId, 0m);
                        _ObsDeletedEntitiesInfo.Add(deletedEntityInfo);
                    }
                    // Runs without being awaited, so the handler returns while the service call is
                    // still in progress.
                    DeleteInstRegistration();
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Opens the contract search. The zero-width columns INST_REG_ID and ACC_ID_REG are hidden
        /// but returned with the choice, and the number, guardian, student and date columns can be
        /// searched.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstSearchColumnWidth = new List<SearchColumnInfo>();
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_REG_ID",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_ID_REG",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_REG_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                IsFocused = true
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A_REG",
                ColNameE = "ACC_NAME_E_REG",
                ColHeaderA = "ولي الامر",
                ColHeaderE = "Guardian Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A_REGD",
                ColNameE = "ACC_NAME_E_REGD",
                ColHeaderA = "الطالب",
                ColHeaderE = "Student Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_REG_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true,
            });
            FloatingWindow1 float1 = new FloatingWindow1();
            string filter = "";
            // Have No Inst adds a NOT EXISTS condition, so only contracts with no INST_INSTALMENT
            // row for that student account and contract are listed.
            if (ToolsShare.Nvl(ckbHaveNoInst.IsChecked,false))
            {
                filter += " AND NOT EXISTS (SELECT * FROM INST_INSTALMENT AS INST WHERE INST.ACC_ID=ACC_ID_REGD AND INST.INST_REG_ID=INST_REG_ID) ";
            }
            // The #YEAR_ID# token is appended to the filter unless All Years is checked; when it
            // is checked, this screen sends no year condition.
            if(!ToolsShare.Nvl(ckbAllYears.IsChecked,false))
            {
                filter += " AND #YEAR_ID# ";
            }
            SearchLargeData frmRegSearch = new SearchLargeData("INST", "INST_REGISTRATION", "INST_REG_ID", lstSearchColumnWidth, filter);
            frmRegSearch.FocusedControlAfterClosed = txtAccName;
            frmRegSearch.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(frmRegSearch);
            float1.Width = 400;
            float1.Height = 400;
            FloatingWinHst.Add(float1);
            frmRegSearch.Closed += new System.EventHandler(frmRegSearch_Closed);
            frmRegSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On a choice, the current id moves to _InstRegIdOld, the chosen contract is loaded and
        /// the screen returns to view mode. Closing without a choice leaves everything as it was.
        /// </summary>
        private async void frmRegSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _InstRegIdOld = ToolsShare.Nvl(_InstRegId, 0m);
                _InstRegId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["INST_REG_ID"], 0m);
                await GetInstRegistrationFromInstRegId(_InstRegId);
                EnableBtnFields(false);
            }
        }
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // With Print Voucher checked, the vouchers of this contract are printed instead of the
            // contract report. The voucher lookup runs without being awaited.
            if (ckbPrintVoucher.IsChecked == true)
            {
                GetVchrIdRegAsync(_InstRegId);
                return;
            }
            // Builds the report address as name=value pairs, each ending in "&". The tick count
            // makes every request address different, and the last "&" is removed. With InstRegId
            // 15, the query ends in "RepScreen=RepInstRegistration&InstRegId=15".
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "RepInstRegistration");
            url.AppendFormat("{0}={1}&", "InstRegId", ToolsShare.Nvl(_InstRegId, ""));
            // IsPrintOtherLng is added only when the box is checked, as NvlBoolToInt of its state.
            if (ckbPrintOtherLng.IsChecked == true)
            {
                url.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked, 0), ""));
            }
            url.Remove(url.Length - 1, 1);
            // A temporary form is posted to a new browser window and then removed from the page,
            // so the report opens beside the application.
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        #region DataGrid
        private void dg1btnRegistrationDdDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Opens the entry page for the selected row with copies of the row and its entries, so
            // edits there change nothing in the grid until pgRegDd_SubmitClicked accepts them.
            // _EnableBtnFields tells the page whether editing is allowed.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The index is stored as text, so pgRegDd_SubmitClicked writes its result back to the
            // same slot.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            InstRegistrationDRowEntity instRegistrationDRowEntity = new InstRegistrationDRowEntity();
            // Copy To New Memory to avoid reflictibe by new data
            Tools.CopyEntity(instRegistrationDRowEntity, _ObsInstRegistrationDRowEntity[dg1.SelectedIndex]);
            // Copy collection
            Dictionary<string, InstRegistrationDdEntity> DicInstRefIdDdEntity = new Dictionary<string, InstRegistrationDdEntity>();
            // Entries are re-keyed by Inst_Ref_Id for the child page, so each entry of a row needs
            // a distinct reference id because Dictionary.Add rejects a repeated key. A row with no
            // entries yet passes an empty dictionary.
            if (_DicInstRegistrationDdEntity.ContainsKey(instRegistrationDRowEntity.Inst_Regd_Key))
            {
                InstRegistrationDdEntity instRegistrationDdEntity;// To avoid conflict data memory
                foreach (InstRegistrationDdEntity InstRegistrationDdEntity in _DicInstRegistrationDdEntity[instRegistrationDRowEntity.Inst_Regd_Key])
                {
                    instRegistrationDdEntity = new InstRegistrationDdEntity();
                    Tools.CopyEntity(instRegistrationDdEntity, InstRegistrationDdEntity);
                    DicInstRefIdDdEntity.Add(ToolsShare.Nvl(InstRegistrationDdEntity.Inst_Ref_Id, ""), instRegistrationDdEntity);
                }
            }
            FloatingWindow1 float1 = new FloatingWindow1();
            pgInstRegistrationDd frmRegDd = new pgInstRegistrationDd(instRegistrationDRowEntity, DicInstRefIdDdEntity, _EnableBtnFields);
            frmRegDd.Closed += pgRegDd_SubmitClicked;
            float1.Closed += frmRegDd.Event_Closed;
            float1.rootGrid.Children.Add(frmRegDd);
            float1.Height = 400;
            float1.Width = 550;
            frmRegDd.FloatingWindowHosted = float1;
            frmRegDd.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(float1);
            float1.Show();
        }

        private void pgRegDd_SubmitClicked(object sender, EventArgs e)
        {
            // Writes the child's result back into the row at _sp1RowIndex and rebuilds that row's
            // entries and totals. On cancel, only the index is cleared and the total recalculated.
            MybusyIndicator.IsBusy = false;
            pgInstRegistrationDd frmRegDd = sender as pgInstRegistrationDd;
            if (frmRegDd.DialogResult)
            {
                Double AmountBefDis = 0, AmountTotalDis = 0;
                string Discounts = "";
                // The row keeps its old stabilization state unless the child returns a state above
                // 0.
                decimal cmbComIdStabilizationState = ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Com_Id_Stabilization_State, 0m);
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                if (ToolsShare.Nvl(frmRegDd.ReVal.InstRegistrationDRowEntity.Com_Id_Stabilization_State, 0m) > 0)
                {
                    cmbComIdStabilizationState = ToolsShare.Nvl(frmRegDd.ReVal.InstRegistrationDRowEntity.Com_Id_Stabilization_State, 0m);
                }
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = frmRegDd.ReVal.InstRegistrationDRowEntity;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Com_Id_Stabilization_State = ToolsShare.Nvl(cmbComIdStabilizationState, 0m);
                // Deletions made in the child join this page's queue and go out with the next
                // save.
                foreach (DeletedEntityInfo DeletedEntityInfo in frmRegDd.ReVal.ObsDeletedEntitiesInfo)
                {
                    _ObsDeletedEntitiesInfo.Add(DeletedEntityInfo);
                }
                // The entry list for the row's key is emptied, or created if missing, and then
                // refilled from the child's entries.
                if (_DicInstRegistrationDdEntity.ContainsKey(frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Regd_Key))
                {
                    _DicInstRegistrationDdEntity[frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Regd_Key].Clear();
                }
                else
                {
                    _DicInstRegistrationDdEntity.Add(frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Regd_Key, new ObservableCollection<InstRegistrationDdEntity>());
                }
                foreach (InstRegistrationDdEntity valEntity in frmRegDd.ReVal.ObsInstRegistrationDdEntity)
                {
                    // Each entry is stamped with the row's key, so Save groups it under the right
                    // row.
                    valEntity.Inst_Regd_Key = _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Key;
                    // STATEMENT amounts add to the total before discount. DISCOUNT amounts add to
                    // the discount total and to a comma-separated label of name and amount.
                    // Statements of 1000 and 500 with one discount "A" of 200 give 1500 before,
                    // 200 discount, the label "A 200" and 1300 after. Entries of other types are
                    // stored but not counted.
                    if (valEntity.Inst_Ref_Type == "STATEMENT")
                    {
                        AmountBefDis += ToolsShare.Nvl(valEntity.Inst_Regdd_Amount, 0d);
                    }
                    else if (valEntity.Inst_Ref_Type == "DISCOUNT")
                    {
                        if (Discounts.Length > 0)
                        {
                            Discounts += ",";
                        }
                        Discounts += _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(valEntity.Inst_Ref_Name_A, "") : ToolsShare.Nvl(valEntity.Inst_Ref_Name_E, "");
                        Discounts += " " + ToolsShare.Nvl(valEntity.Inst_Regdd_Amount, "");
                        AmountTotalDis += ToolsShare.Nvl(valEntity.Inst_Regdd_Amount, 0d);
                    }
                    _DicInstRegistrationDdEntity[frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Regd_Key].Add(valEntity);
                }
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Discount_Name = Discounts;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_Before_Dis = ToolsShare.Nvl(AmountBefDis, 0d);
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_Discount = ToolsShare.Nvl(AmountTotalDis, 0d);
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Total_After_Dis = ToolsShare.Nvl(AmountBefDis, 0d) - ToolsShare.Nvl(AmountTotalDis, 0d);
                // Account, name, Arabic category name and section are taken from the child's row.
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id = ToolsShare.Nvl(frmRegDd.ReVal.InstRegistrationDRowEntity.Acc_Id, 0m);
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Regd_Name = frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Regd_Name;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgry_Name_A = frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Ctgry_Name_A;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ref_Id_Section = frmRegDd.ReVal.InstRegistrationDRowEntity.Inst_Ref_Id_Section;
                dg1.ItemsSource = _ObsInstRegistrationDRowEntity;
            }
            // Cleared on both outcomes, which leaves the sp1 panel in add mode.
            _sp1RowIndex = "";
            Calculate();
        }
        #endregion
        private void Calculate()
        {
            // Sums the after-discount total of every row into the total box, counting a null as 0.
            // Rows of 1500 and 900 give 2400, formatted with CommonValues.DigitFormat.
            Double _Amount = 0;
            foreach (InstRegistrationDRowEntity InstRegistrationDRowEntity in _ObsInstRegistrationDRowEntity)
            {
                _Amount += ToolsShare.Nvl(InstRegistrationDRowEntity.Inst_Regd_Total_After_Dis, 0d);
            }
            txtInstRegTotal.Text = ToolsShare.Nvl(_Amount, 0d).ToString(CommonValues.DigitFormat);
        }
        #endregion
        #region Other Screen Events
        public void Event_Closed(object sender, EventArgs e)
        {
            // Called when the hosting window closes. IsClosed makes Closed fire at most once,
            // whether this method or MethodClosed runs first.
            if (!IsClosed && Closed != null)
            {
                this.IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// This function is who decide Screen sorce to close
        /// </summary>
        public void MethodClosed(bool vDialogResult)//Open From Other Screens
        {
            // Closes the hosting window and raises Closed once. Without a hosting window it does
            // nothing.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    this.IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #region For its Child to Open it
        #region Account Edit
        private void btnAccEdit_Click(object sender, RoutedEventArgs e)
        {
            // Opens the guardian account only when one is chosen; the "REG" type sends the result
            // back to the guardian fields.
            if (ToolsShare.Nvl(_AccId, 0m) > 0)
            {
                OpenpgEditeAcc(ToolsShare.Nvl(_AccId, 0m), "REG", true);
            }
        }
        private void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "TXT");
        }
        private void btnAccAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens the account page for a new guardian.
            OpenpgEditeAcc(0, "REG", true);
        }

        private void OpenpgEditeAcc(decimal accId, string type, bool editFlag)
        {
            // Opens the account page in a floating window. type is also stored as UserState, and
            // pgEditeAcc_Closed uses it to decide which fields receive the result.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 float1 = new FloatingWindow1();
            RENVAREX.Silverlight.ToolsPgs.pgEditeAcc frmEditeAcc = new RENVAREX.Silverlight.ToolsPgs.pgEditeAcc(accId, type, editFlag);
            frmEditeAcc.Closed += pgEditeAcc_Closed;
            float1.Closed += frmEditeAcc.Event_Closed;
            float1.rootGrid.Children.Add(frmEditeAcc);
            float1.Height = 400;
            float1.Width = 350;
            frmEditeAcc.FloatingWindowHosted = float1;
            frmEditeAcc.UserState = type;
            frmEditeAcc.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(float1);
            float1.Show();
        }
        private void pgEditeAcc_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.ToolsPgs.pgEditeAcc ChildWindow1 = sender as RENVAREX.Silverlight.ToolsPgs.pgEditeAcc;
            if (ChildWindow1.DialogResult == true)
            {
                // Any type containing REGD, such as REGD#COPY or REGD_UPDATE, targets the sp1
                // student fields and puts the panel in add mode. REG and REG_UPDATE target the
                // guardian fields.
                if (ToolsShare.Nvl(ChildWindow1.UserState, "").ToUpper().Contains("REGD"))
                {
                    _sp1AccId = ToolsShare.Nvl(ChildWindow1.ReDic["ACC_ID"], 0m);
                    sp1txtInstRegdName.Text = ToolsShare.Nvl(ChildWindow1.ReDic["ACC_NAME"], "");
                    _sp1cmbComIdStabilizationState = ToolsShare.Nvl(ChildWindow1.ReDic["COM_ID_STABILIZATION_STATE"], 0m);
                    _sp1RowIndex = "";
                }
                else
                {
                    _AccId = ToolsShare.Nvl(ChildWindow1.ReDic["ACC_ID"], 0m);
                    txtAccName.Text = ToolsShare.Nvl(ChildWindow1.ReDic["ACC_NAME"], "");
                    txtAccPhone1.Text = ToolsShare.Nvl(ChildWindow1.ReDic["ACC_PHONE1"], "");
                    cmbComIdStabilizationState.SelectedValue = ToolsShare.Nvl(ChildWindow1.ReDic["COM_ID_STABILIZATION_STATE"], 0m);
                }
            }
            // Ends the busy state set by OpenpgEditeAcc, whatever the outcome.
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region sp1  Category Search
        private void sp1txtInstCtgryName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches categories only after the box text has changed; the flag is reset before
            // the search opens.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchCategory(false);
            }
        }
        private void SearchCategory(bool isEmpty)
        {
            // Opens the category search, pre-filled with the typed name when isEmpty is false. The
            // chosen category decides which sections the row may use.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.Process;
            List<SearchColumnInfo> lstSearchColumnWidth = new List<SearchColumnInfo>();
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_CTGRY_ID",
                ColWidth = 0
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            lstSearchColumnWidth.Add(new SearchColumnInfo()
            {
                ColNameA = "INST_CTGRY_NAME_A",
                ColNameE = "INST_CTGRY_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });
            FloatingWindow1 float1 = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn = new SearchLargeData("INST", "CATEGORY_INFO", "INST_CTGRY_ID", lstSearchColumnWidth);
            if (!isEmpty)
            {
                frmSearchOneColumn.SearchValue = sp1txtInstCtgryName.Text;
            }
            frmSearchOneColumn.FocusedControlAfterClosed = sp1txtInstCtgryName;
            frmSearchOneColumn.FloatingWindowHosted = float1;
            float1.rootGrid.Children.Add(frmSearchOneColumn);
            float1.Width = 400;
            float1.Height = 400;
            FloatingWinHst.Add(float1);
            frmSearchOneColumn.Closed += new System.EventHandler(frmSearchOneColumn_ClosedCategory);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        private async void frmSearchOneColumn_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            // On a choice, the category id and name are set, and GetInstReference in COMBO mode
            // narrows the section combo to that category. Otherwise both are cleared, and the
            // combo keeps its current list.
            if (frmSearchOneColumn.DialogResult == true)
            {
                _InstCtgryId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["INST_CTGRY_ID"], 0m);
                sp1txtInstCtgryName.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INST_CTGRY_NAME_A" : "INST_CTGRY_NAME_E"], "");
                await GetInstReference(ToolsShare.Nvl(_InstCtgryId, 0m), type: "COMBO");
            }
            else
            {
                _InstCtgryId = 0;
                sp1txtInstCtgryName.Text = "";
            }
            // Runs after the awaited narrowing has finished, so the busy state covers the whole
            // lookup.
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #endregion
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            // The two print options exclude each other: checking one unchecks the other.
            ckbPrintVoucher.IsChecked = false;
            btnPrint.Focus();
        }
        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintOtherLng.IsChecked = false;
            // The print button image shows which report the next click will print.
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        private void PrintVoucher(string vlstVchrIDs)
        {
            // Posts the voucher report request to a new window in the same way as btnPrint_Click,
            // passing the comma-separated ids as lstVchrIds.
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            url.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            url.Remove(url.Length - 1, 1);
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        #endregion
        private void sp1btnAccSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "SP1");
        }

        private void sp1btnAccAdd_Click(object sender, RoutedEventArgs e)
        {
            // The guardian id is passed with REGD#COPY, so a guardian must be chosen first; the
            // result fills the student fields.
            if (ToolsShare.Nvl(_AccId, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ChooseGuardianAccount);
                return;
            }
            OpenpgEditeAcc(_AccId, "REGD#COPY", true);
        }
        private void sp1txtInstRegdName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "SP1");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnInstCtgrySearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCategory(true);
        }
        private void ckbHaveNoInst_Checked(object sender, RoutedEventArgs e)
        {
            // Changing a search option moves focus to Search, ready to run it.
            btnSearch.Focus();
        }
        private void ckbHaveNoInst_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbAllYears_Checked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbAllYears_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private async void dg1btnInstRefIdSectionEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Opens the section picker for the clicked row, limited to the sections allowed for
            // that row's category. pgComboBoxReId_SubmitClicked writes the choice back to this
            // index.
            _sp1RowIndex = dg1.SelectedIndex.ToString();
            await GetInstReference(ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Inst_Ctgry_Id, 0m), type: "OPEN_PG");
        }

        private void dtpInstRegDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dtpInstRegDate.Text.Length > 0)
            {
                // A date picked outside the editable period is reported at once; the shared text
                // flag is cleared before the warning appears.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInstRegDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    _TextChangedFlag.Value = false;
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Closed += (sender1, e1) =>
                    {
                        dtpInstRegDate.Focus();
                    };
                    MessageBox.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
        }
        #region Data Member btnAccRegUpdate Extentions
        private void btnAccRegUpdate_Click(object sender, RoutedEventArgs e)
        {
            // REG_UPDATE opens the guardian account with editFlag false, and the result fills the
            // guardian fields.
            if (ToolsShare.Nvl(_AccId, 0m) > 0)
            {
                OpenpgEditeAcc(ToolsShare.Nvl(_AccId, 0m), "REG_UPDATE", false);
            }
        }
        private void dg1btnAccRegdUpdateDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 with no selection, so the check keeps the lookup inside the
            // list. The row must also have an account id before the account page opens.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            if (ToolsShare.Nvl(_sp1RowIndex, 0) >= 0)
            {
                if (ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id, 0m) > 0)// Update Account must be there
                {
                    OpenpgEditeAcc(ToolsShare.Nvl(_ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id, 0m), "REGD_UPDATE", false);
                }
            }
        }
        #endregion
        private async Task GetMaxInstRegNum()
        {
            // Asks the service for the highest contract number and shows the next one. A return of
            // 41 gives "42", and a null result gives "1".
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            // Task.Factory.FromAsync wraps the Begin and End pair of the service proxy so the call
            // can be awaited; each service call below follows the same pattern.
            int? retVal = await Task.Factory.FromAsync<int?>(client.BeginGetMaxInstRegNum, client.EndGetMaxInstRegNum, null);
            // Tools.IsErrorEntity returns "CONTINUE" for a usable result. Any other text is shown
            // as a message, the busy state ends and the method stops; the later service methods
            // repeat this check.
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            txtInstRegNum.Text = ToolsShare.Nvl(retVal, 0) + 1 + "";
            MybusyIndicator.IsBusy = false;
        }
        #region AppWcfService
        private async Task GetVchrIdRegAsync(decimal instRegId)
        {
            // Joins the returned voucher ids with commas. The ids 12 and 15 build ",12,15", and
            // Substring(1) drops the leading comma to give "12,15". With no ids, nothing is
            // printed.
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            ObservableCollection<decimal> retVal = await Task.Factory.FromAsync<decimal, ObservableCollection<decimal>>(client.BeginGetVchrIdReg, client.EndGetVchrIdReg, instRegId, null);
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            if (retVal != null && retVal.Count > 0)
            {
                string stlstVchrIDs = "";
                foreach (decimal tString in retVal)
                {
                    stlstVchrIDs += "," + ToolsShare.Nvl(tString, 0m);
                }
                PrintVoucher(stlstVchrIDs.Substring(1));
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region OnlyThis Data Method
        private async Task GetInstReference(decimal? instCtgryId, string type)
        {
            // Fetches the section ids allowed for a category and keeps only the items of
            // _lstInstReferenceSections whose Id is a key of the returned dictionary. Sections 1,
            // 2 and 3 checked against the keys 2 and 3 leave 2 and 3, in list order. COMBO refills
            // the sp1 section combo, and OPEN_PG shows the sections in a small picker window.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Get Data
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            Dictionary<decimal, decimal> dicReis = await Task.Factory.FromAsync<decimal?, Dictionary<decimal, decimal>>(client.BeginGetInstReferenceId, client.EndGetInstReferenceId, instCtgryId, null);
            string result = Tools.IsErrorEntity(dicReis);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            List<ListOfCombo> lstListOfCombo = new List<ListOfCombo>();
            Dictionary<decimal, decimal> dr = dicReis;
            if (ToolsShare.Nvl(type, "").ToUpper() == "COMBO")
            {
                foreach (ListOfCombo item in _lstInstReferenceSections)
                {
                    if (dr.ContainsKey(ToolsShare.Nvl(item.Id, 0m)))
                    {
                        lstListOfCombo.Add(item);
                    }
                }

                sp1cmbInstRefIdSection.ItemsSource = lstListOfCombo;
                sp1cmbInstRefIdSection.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1cmbInstRefIdSection.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1cmbInstRefIdSection.DisplayMemberPath = "NameE";
                }
                // The first allowed section is preselected.
                sp1cmbInstRefIdSection.SelectedIndex = 0;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "OPEN_PG")
            {
                // The picker takes ComboItem objects, so each section's id is converted to text in
                // Num and its names are copied.
                List<RENVAREX.Silverlight.Controls.ComboItem> lstComboBox = new List<RENVAREX.Silverlight.Controls.ComboItem>();
                foreach (ListOfCombo item in _lstInstReferenceSections)
                {
                    if (dr.ContainsKey(ToolsShare.Nvl(item.Id, 0m)))
                    {
                        RENVAREX.Silverlight.Controls.ComboItem ComboItem = new RENVAREX.Silverlight.Controls.ComboItem();
                        ComboItem.Num = ToolsShare.Nvl(item.Id, "");
                        ComboItem.NameA = ToolsShare.Nvl(item.NameA, "");
                        ComboItem.NameE = ToolsShare.Nvl(item.NameE, "");
                        lstComboBox.Add(ComboItem);
                    }
                }
                FloatingWindow1 float1 = new FloatingWindow1();
                RENVAREX.Silverlight.ToolsPgs.pgComboBoxReId frmCmb = new RENVAREX.Silverlight.ToolsPgs.pgComboBoxReId(lstComboBox);
                frmCmb.Closed += pgComboBoxReId_SubmitClicked;
                float1.Closed += frmCmb.Event_Closed;
                float1.rootGrid.Children.Add(frmCmb);
                float1.Height = 150;
                float1.Width = 200;
                frmCmb.FloatingWindowHosted = float1;
                frmCmb.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(float1);
                float1.Show();
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Used to Update Value and EnableBtnFileds
        /// </summary>
        private void pgComboBoxReId_SubmitClicked(object sender, EventArgs e)
        {
            // Replaces the row at _sp1RowIndex with a copy that carries the chosen section. Save
            // is turned on so the change can be stored even while the page is in view mode.
            RENVAREX.Silverlight.ToolsPgs.pgComboBoxReId frmCmb = sender as RENVAREX.Silverlight.ToolsPgs.pgComboBoxReId;
            if (frmCmb.DialogResult)
            {
                InstRegistrationDRowEntity InstRegistrationDRowEntity = new InstRegistrationDRowEntity();
                Tools.CopyEntity(InstRegistrationDRowEntity, _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)]);
                InstRegistrationDRowEntity.Inst_Ref_Id_Section = ToolsShare.Nvl(frmCmb.ReVal, 0m);
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsInstRegistrationDRowEntity[ToolsShare.Nvl(_sp1RowIndex, 0)] = InstRegistrationDRowEntity;
                dg1.ItemsSource = _ObsInstRegistrationDRowEntity;
                if (!btnSave.IsEnabled)
                {
                    btnSave.IsEnabled = true;
                }
            }
            _sp1RowIndex = "";
        }
        /// <summary>
        /// Used in btnDelete_Click
        /// </summary>
        private async Task DeleteInstRegistration()
        {
            // Sends the queued deletions. On success, the id is reset to 0 and the screen shows
            // the contract viewed before, or is cleared when there is none.
            MybusyIndicator.IsBusy = true;
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            decimal? retVal = await Task.Factory.FromAsync<ObservableCollection<DeletedEntityInfo>, decimal?>(client.BeginDeleteInstRegistration, client.EndDeleteInstRegistration, _ObsDeletedEntitiesInfo, null);
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            _InstRegId = 0;
            // Getting Another Account from another instregId
            if (ToolsShare.Nvl(_InstRegIdOld, 0m) > 0)
            {
                await GetInstRegistrationFromInstRegId(_InstRegIdOld);
            }
            else
            {
                ClearData();
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Used In Form_Load to Fill The Data
        /// Set comBoxesat
        /// </summary>
        private async Task FillComboes()
        {
            // One service call returns every combo entry tagged by EntityName, and the entries are
            // split into the section list and the stabilization-state list.
            MybusyIndicator.IsBusy = true;
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            ObservableCollection<ListOfCombo> retVal = await Task.Factory.FromAsync<ObservableCollection<ListOfCombo>>(client.BeginFillComboesInstCategoryInfo, client.EndFillComboesInstCategoryInfo, null);
            // Only the first returned item is passed to the error check.
            string result = Tools.IsErrorEntity(retVal.FirstOrDefault());
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            ObservableCollection<ListOfCombo> lstDisListOfCombo = retVal;
            _lstInstReferenceSections = lstDisListOfCombo.Where(p => p.EntityName == "lstInstReferenceSections").ToList();
            List<ListOfCombo> _lstStabilizationState = lstDisListOfCombo.Where(p => p.EntityName == "lstStabilizationState").ToList();
            sp1cmbInstRefIdSection.ItemsSource = _lstInstReferenceSections;
            sp1cmbInstRefIdSection.SelectedValuePath = "Id";
            cmbComIdStabilizationState.ItemsSource = _lstStabilizationState;
            cmbComIdStabilizationState.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbInstRefIdSection.DisplayMemberPath = "NameA";
                cmbComIdStabilizationState.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbInstRefIdSection.DisplayMemberPath = "NameE";
                cmbComIdStabilizationState.DisplayMemberPath = "NameE";
            }
            sp1cmbInstRefIdSection.SelectedIndex = 0;
            cmbComIdStabilizationState.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
            // To Get Another Data if Exist
            // Get Another Account from another instregId
            if (ToolsShare.Nvl(_InstRegId, 0m) > 0)
            {
                await GetInstRegistrationFromInstRegId(_InstRegId);
            }
            else
            {
                if (_OpenFromOtherScreen)
                {
                    dtpInstRegDate.SelectedDate = DateTime.Now;
                    dtpInstRegFirstInstDate.Text = Tools.Char_To_Date(DateTime.Now.ToString("yyyy") + "0930");
                    dtpInstRegLastInstDate.Text = Tools.Char_To_Date(DateTime.Now.AddYears(1).ToString("yyyy") + "0430");
                    txtInstRegNum.Text = "-";
                }
                else
                {
                    await GetInstRegistrationMax();
                }
            }
            // The section column gets a converter built from the row property Inst_Ref_Id_Section,
            // the list's Id property and the language's name property, together with
            // _lstInstReferenceSections. It is set here because the list only exists after the
            // service reply.
            RowIDToNameConverter<ListOfCombo, InstRegistrationDRowEntity> Conv = new RowIDToNameConverter<ListOfCombo, InstRegistrationDRowEntity>("Inst_Ref_Id_Section", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            Conv.ComboList = _lstInstReferenceSections;
            dg1txtInstRefIdSection = Tools.GetColFromColName(dg1, "dg1txtInstRefIdSection") as DataGridTextColumn;
            dg1txtInstRefIdSection.Binding = new Binding() { Converter = Conv, Mode = BindingMode.OneWay };

            // A new contract opened from another screen starts in edit mode; every other start is
            // view mode.
            if (_OpenFromOtherScreen && ToolsShare.Nvl(_InstRegId, 0m) == 0)
            {
                EnableBtnFields(true);
            }
            else
            {
                EnableBtnFields(false);
            }
        }
        /// <summary>
        /// Used To First Save or Update Method if inside update goes to closing
        /// </summary>
        private async Task SaveInstRegistration(prcInstRegistration_SaveInstRegistrationArg arg)
        {
            // On success, the returned id becomes the current id and the page returns to view
            // mode. A standalone page reloads the saved contract from the service. A hosted page
            // fills Reval, sets DialogResult to true and closes.
            MybusyIndicator.IsBusy = true;
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            decimal? retVal = await Task.Factory.FromAsync<prcInstRegistration_SaveInstRegistrationArg, decimal?>(client.BeginSaveInstRegistration, client.EndSaveInstRegistration, arg, null);
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            _InstRegId = ToolsShare.Nvl(retVal, 0m);
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
            if (_OpenFromOtherScreen)
            {
                _DialogResult = true;
                _Reval = new Dictionary<string, string>();
                _Reval.Add("InstRegId", ToolsShare.Nvl(_InstRegId, ""));
                _Reval.Add("InstRegNum", txtInstRegNum.Text);
                _Reval.Add("AccName", txtAccName.Text);
                _Reval.Add("InstRegTotal", txtInstRegTotal.Text);
                // to Disply in pay and Re
                _Reval.Add("InstRegDate", ToolsShare.Date_To_Char(dtpInstRegDate.Text));
                // Closing follows the same path as cancel, including the delayed focus of
                // FocusedControlAfterClosed.
                FloatingWindowHosted.Close();
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(new System.Action(() =>
                            {
                                FocusedControlAfterClosed.Focus();
                            }));
                        }, null);
                    }
                }
                catch { }
            }
            else
            {
                await GetInstRegistrationFromInstRegId(_InstRegId);
            }
        }
        // Used In All Screen
        // To Get Data from Screen id BeginGetInstRegistrationFromInstRegId
        private async Task GetInstRegistrationFromInstRegId(decimal? instRegId)
        {
            // Loads one contract by id and passes it to FillData. A service error leaves the
            // screen as it was.
            MybusyIndicator.IsBusy = true;
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult retVal = await Task.Factory.FromAsync<decimal?, prcInstRegistration_GetInstRegistrationFromInstRegIdResult>(client.BeginGetInstRegistrationFromInstRegId, client.EndGetInstRegistrationFromInstRegId, instRegId, null);
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult prcInstRegistration_GetInstRegistrationFromInstRegIdResult = retVal;
            FillData(prcInstRegistration_GetInstRegistrationFromInstRegIdResult);
            MybusyIndicator.IsBusy = false;
        }
        private async Task GetInstRegistrationMax()
        {
            // Takes no id; whatever the service returns goes through FillData exactly as a load by
            // id does.
            MybusyIndicator.IsBusy = true;
            svcMaintenance client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult retVal = await Task.Factory.FromAsync<prcInstRegistration_GetInstRegistrationFromInstRegIdResult>(client.BeginGetInstRegistrationMax, client.EndGetInstRegistrationMax, null);
            string result = Tools.IsErrorEntity(retVal);
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            prcInstRegistration_GetInstRegistrationFromInstRegIdResult prcInstRegistration_GetInstRegistrationFromInstRegIdResult = retVal;
            FillData(prcInstRegistration_GetInstRegistrationFromInstRegIdResult);
            MybusyIndicator.IsBusy = false;
        }
        #endregion

    }
}
