/*
 * Drives a page for entering drop-serial documents: a header with number, date, account and
 * salesman, plus a grid of serial lines that are each tied to an item. Each call to the
 * drop-serials service uses a new client, and that call's Completed handler continues the flow.
 * Loading runs Navigation, then GetInvDropSerials_Accounts, then GetInvDropSerialsD_Items, then
 * FillData. Adding a line first saves the header when it has no id (SaveM with "ADD_ROW"), reloads
 * the header, and only then saves the line through SaveD. Fields such as _InvDropSerials_Accounts,
 * _obsInvDropSerialsD_Items, _CancelWithNoRows and _FirstTime carry state between these callbacks.
 * The busy indicator is raised before a call and lowered in its handler.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvDropSerialsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgDropSerials : Page
    {
        #region "Constructors & Variable(s)"

        #region "Constructors"

        /// <summary>
        /// Sets up the page in a fixed order. The language is read before the grid columns are
        /// toggled, the controls exist only after InitializeComponent, and the salesman list is
        /// requested last because its completion handler starts the first record load.
        /// </summary>
        public pgDropSerials()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _InvDropSerials = new Entities.INV.InvDropSerials();
            // Only one item-name column is shown: the A column for Arabic and the E column for
            // English. For any other language value, both keep their XAML visibility.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")]).Visibility = Visibility.Visible;
                (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")]).Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")]).Visibility = Visibility.Visible;
                (dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")]).Visibility = Visibility.Collapsed;
            }
            this.lblItemDesc.Content = "";
            // The permission key and LayoutRoot go to LangPermSetting, and the reply to
            // GetPermAsync is handled in GetPerm_Completed.
            _ScreenPerm = "mnuDropSerials";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Item number and name are read-only. GetSerialValidataDet_Completed fills them from
            // the serial lookup, and SaveD refuses to send a line unless both hold text.
            this.sp1txtItmNum.IsEnabled = false;
            this.sp1txtItmName.IsEnabled = false;
            // Both account boxes share one RefBool. An edit in either box sets it, and the
            // LostFocus handlers then start an account search and reset it.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            TabOrder();
            MyToolTips();
            MyValidation();
            // The page starts in browse mode with the header and line fields locked.
            EnableBtnFields(false);
            // The busy indicator stays up until FillComboes_Completed lowers it.
            MybusyIndicator.IsBusy = true;
            svcDropSerialsClient _ClientFillComboes = HitWcfFactory.Create<svcDropSerialsClient>();
            _ClientFillComboes.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _ClientFillComboes.FillComboesAsync();
        }

        /// <summary>
        /// Binds the salesman list and loads the last document. _FirstTime is still 0 while
        /// SelectedIndex is set here, so cmbSalesManId_SelectionChanged does not navigate. The
        /// explicit Navigation("LAST") at the end then loads the document once.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first entry is not an error. Any other
                // text is shown to the user as the message, and processing stops.
                string _Msg =
                   Tools.IsErrorEntity<Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
                if (_Msg != (System.String)"CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Msg);
                    return;
                }
            }
            catch
            {
                // An exception while checking the result only lowers the busy indicator, and
                // processing goes on with the list below.
                MybusyIndicator.IsBusy = false;
            }

            // Only entries tagged lstSalesManIds feed the combo. With none, a message is shown and
            // no record is loaded.
            List<ListOfCombo> _lstSalesManIds = e.Result.Where(p => p.EntityName == "lstSalesManIds").ToList();
            if (_lstSalesManIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbSalesManId.ItemsSource = _lstSalesManIds;
            // Items are ListOfCombo objects, and the combo's SelectedValue is their Id.
            // GetMaxDropSerialNumBySalesManId_Completed later reads the Other dictionary of the
            // selected item, so the item type must stay ListOfCombo.
            cmbSalesManId.SelectedValuePath = "Id";
            cmbSalesManId.DisplayMemberPath = "NameA";
            cmbSalesManId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;
            // From here on, a salesman change made by the user may reload the page through
            // cmbSalesManId_SelectionChanged.
            _FirstTime = 1;
            Navigation("LAST");
        }

        /// <summary>
        /// Runs after the permissions arrive. It fills the language-dependent controls, applies the
        /// screen permission settings with the "HIDDEN" mode, and then sets the layout fully
        /// opaque.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1.00;
        }

        #endregion

        #region "Variable(s)"

        /// <summary>
        /// Header entity that SaveM sends to SaveAsync. It is cleared and refilled on every save,
        /// so no value from an earlier save is carried along.
        /// </summary>
        private RENVAREX.Entities.INV.InvDropSerials _InvDropSerials;
        /// <summary>
        /// Header as loaded from the service, including the account number and names. A zero or
        /// missing Drop_Serial_Id here tells btnAddRow_Click that the header must be saved before a
        /// line can be added.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.InvDropSerials_Accounts _InvDropSerials_Accounts;
        /// <summary>
        /// Detail entity that SaveD builds from _InvDropSerialsD_ItemsOne and sends to SaveDAsync.
        /// </summary>
        private RENVAREX.Entities.INV.InvDropSerialsD _InvDropSerialsD;
        /// <summary>
        /// Line being saved. SaveD_Completed stores the new detail id in it and adds it to the grid
        /// collection.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items _InvDropSerialsD_ItemsOne;
        /// <summary>
        /// Grid source bound by FillData. Later Add, Remove, Clear and index assignments show in
        /// dg1 without rebinding, which is why several methods clear this collection instead of
        /// replacing it.
        /// </summary>
        private ObservableCollection<Entities.OtherEntities.InvDropSerialsD_Items> _obsInvDropSerialsD_Items;
        private DeletedEntityInfo _DeletedEntitiesInfoOne;
        /// <summary>
        /// Holds 1 while a new document has no saved lines, so btnSave acts as Cancel. btnNew sets
        /// it, and the first saved line in SaveD_Completed resets it to 0.
        /// </summary>
        private int _CancelWithNoRows;

        /// <summary>
        /// Account chosen by search or loaded with the header. SaveM writes it into both header
        /// objects, and the serial lookup sends it to the service.
        /// </summary>
        private decimal _AccId;
        /// <summary>
        /// Detail id and item id of the line being entered. Both go back to 0 after each line save,
        /// cancel, New or Edit.
        /// </summary>
        private decimal _DropSerialDId;
        private decimal _ItmId;
        /// <summary>
        /// Id of the document shown before New or Edit. Cancel reloads that document when this id
        /// is not 0.
        /// </summary>
        private decimal _OldDropSerialId;

        private bool _EnableBtnFields;
        /// <summary>
        /// Grid index of the line being edited, kept as text. When empty, SaveD inserts a new line
        /// instead of replacing one.
        /// </summary>
        private string _sp1RowIndex = "";

        /// <summary>
        /// List sent to DeleteAsync. It is cleared before each delete, so it holds one entry per
        /// call.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        private RefBool _TextChangedFlag = new RefBool(false);
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private ConnectScrolls ScrollViewConnect;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Lets the number-changed message appear only once while clashes repeat. Save_Completed
        /// sets it back to 0 after a successful save.
        /// </summary>
        private int _ChangeDropSerialNum = 0;
        /// <summary>
        /// Guard for cmbSalesManId_SelectionChanged. With 1, a selection change reloads the last
        /// document. With 0, it does not, which FillData uses while code sets the combo.
        /// </summary>
        private int _FirstTime;
        private int _cmbSalesmanIdChangeFlag;

        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #endregion

        #region "Other Functions"

        /// <summary>
        /// Attaches the message texts as tooltips on the toolbar and navigation buttons.
        /// </summary>
        private void MyToolTips()
        {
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

        /// <summary>
        /// Rebuilds the tab sequence in this order: header fields, the line entry panel, Add row,
        /// the grid, then the toolbar and navigation buttons. It runs from both the constructor and
        /// Page_Loaded, and each run starts with ClearDics.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // ScrollWidth starts at 96 (80 + 16). After the controls are added, sp1 takes whatever
            // value ScrollWidth then holds as its width.
            tabOrder.ScrollWidth = 80 + 16;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtDropSerialNum, "");
            tabOrder.ControlLstAdd(this.dtpDropSerialDate, "");
            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccName, "");
            tabOrder.ControlLstAdd(this.sp1txtItmNum, "");
            tabOrder.ControlLstAdd(this.sp1txtItmName, "");
            tabOrder.ControlLstAdd(this.btnAddRow, "");
            tabOrder.ControlLstAdd(this.dg1, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.btnNew, "");
            tabOrder.ControlLstAdd(this.btnEdit, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");
            tabOrder.ControlLstAdd(this.btnSearch, "");
            tabOrder.ControlLstAdd(this.btnFirst, "");
            tabOrder.ControlLstAdd(this.btnPrevious, "");
            tabOrder.ControlLstAdd(this.btnNext, "");
            tabOrder.ControlLstAdd(this.btnLast, "");
            tabOrder.ControlLstAdd(this.btnFirst, "#1");
            ((FrameworkElement)this.sp1).Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Marks the four header fields and the serial box as required on save. btnSave raises
        /// errors only for the four header fields, while btnAddRow and the serial Enter key also
        /// raise them for the serial box.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();
            txtDropSerialNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            dtpDropSerialDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
            sp1txtDropSerialDSerialDesc.SetValidation(_CustomValidation, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Switches between edit mode (true) and browse mode (false). Header fields, the line area,
        /// Add row and Save follow vVal. New, Edit, Delete, Search, the navigation buttons and the
        /// salesman combo take the opposite value, so the salesman cannot change while a document
        /// is being edited.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            txtDropSerialNum.IsEnabled = vVal;
            dtpDropSerialDate.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;
            sv1.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            cmbSalesManId.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }

        //-----------------------------
        private void EnableBtnFieldsAfterFirstRow(bool vVal)
        {
            // Sets only the header fields and their two account search buttons. Save_Completed
            // calls it with true after the header has been saved on the way to adding a first
            // line.
            txtDropSerialNum.IsEnabled = vVal;
            dtpDropSerialDate.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;
            btnSearchAccNum.IsEnabled = vVal;
            btnSearchAccName.IsEnabled = vVal;
        }

        //-----------------------------
        private void ClearFields()
        {
            // Resets the header and line panel. The date text is cleared and then set to today,
            // and the account, item and detail ids go back to 0.
            txtDropSerialNum.Text = "";
            dtpDropSerialDate.Text = "";
            dtpDropSerialDate.SelectedDate = DateTime.Today.Date;
            _AccId = 0;
            txtAccNum.Text = "";
            txtAccName.Text = "";
            this.lblItemDesc.Content = "";
            _ItmId = 0;
            _DropSerialDId = 0;
            Tools.ClearStackPanelFields(sp1);
        }

        private void Navigation(String vNavigation)
        {
            // sv1 is enabled only for the scroll back to its left edge, then returns to its
            // earlier state. An exception here is ignored, for example when Page_Loaded has not
            // yet created ScrollViewConnect.
            Boolean _IsEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try { sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum); }
            catch { }
            sv1.IsEnabled = _IsEnabled;


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Only the four directions reach the service. It receives the current number text, the
            // direction and the selected salesman (empty text when none), and its result is used
            // as the id of the document to load.
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                svcDropSerialsClient _ClientNavigation = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientNavigation.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                _ClientNavigation.NavigationAsync(txtDropSerialNum.Text, vNavigation, (cmbSalesManId.SelectedValue).Nvl(""));
            }
        }



        /// <summary>
        /// Turns the navigation result into a header load with the "LOAD" state. A 0 result is sent
        /// as id -1, and any other result is sent as the id itself.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {

            svcDropSerialsClient _ClientInvDropSerials_Accounts = HitWcfFactory.Create<svcDropSerialsClient>();

            if (e.Result != 0)
            {

                _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsCompleted += new EventHandler<GetInvDropSerials_AccountsCompletedEventArgs>(GetInvDropSerials_Accounts_Completed);
                _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsAsync(e.Result.Nvl(0m), "LOAD");
            }
            else
            {
                _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsCompleted += new EventHandler<GetInvDropSerials_AccountsCompletedEventArgs>(GetInvDropSerials_Accounts_Completed);
                _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsAsync(-1m, "LOAD");
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        //--------------
        private void GetInvDropSerials_Accounts_Completed(object sender, GetInvDropSerials_AccountsCompletedEventArgs e)
        {
            // A null header means nothing was found. The header object is reset in place and the
            // fields are cleared. The lines are still requested with the cleared id, which Nvl
            // turns into 0 when missing, so the grid is also rebound through FillData.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                if (_InvDropSerials_Accounts == null)
                    _InvDropSerials_Accounts = new Entities.OtherEntities.InvDropSerials_Accounts();
                else
                    Tools.ClearFields<InvDropSerials_Accounts>(_InvDropSerials_Accounts);
                ClearFields();
                

                svcDropSerialsClient _ClientInvDropSerialsD_ItemsOne = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientInvDropSerialsD_ItemsOne.GetInvDropSerialsD_ItemsCompleted +=
                    new EventHandler<GetInvDropSerialsD_ItemsCompletedEventArgs>(GetInvDropSerialsD_Items_Completed);
                _ClientInvDropSerialsD_ItemsOne.GetInvDropSerialsD_ItemsAsync((_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m));
                return;
            }

            // The user state picks the next step. "ADD_ROW" comes from Save_Completed after the
            // header was saved for a first line, so the line is saved now. "LOAD" comes from
            // navigation, search and cancel, and reloads the lines.
            this._InvDropSerials_Accounts = e.Result;
            if (e.UserState.Nvl("") == "ADD_ROW")
            {
                SaveD();
            }
            if (e.UserState.Nvl("") == "LOAD")
            {
                svcDropSerialsClient _ClientInvDropSerialsD_Items = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientInvDropSerialsD_Items.GetInvDropSerialsD_ItemsCompleted +=
                    new EventHandler<GetInvDropSerialsD_ItemsCompletedEventArgs>(GetInvDropSerialsD_Items_Completed);
                _ClientInvDropSerialsD_Items.GetInvDropSerialsD_ItemsAsync((_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m));
            }

        }

        //-----------------------------
        private void GetInvDropSerialsD_Items_Completed(object sender, GetInvDropSerialsD_ItemsCompletedEventArgs e)
        {
            // A non-empty result replaces the grid source. When the result is empty, the existing
            // collection is kept and cleared, and the header's salesman is copied from the combo
            // so FillData leaves the current salesman selected.
            if (e.Result.Count > 0)
            {
                this._obsInvDropSerialsD_Items = e.Result;
                FillData(_InvDropSerials_Accounts, _obsInvDropSerialsD_Items);
            }
            else
            {
                if (this._obsInvDropSerialsD_Items == null)
                    _obsInvDropSerialsD_Items = new ObservableCollection<InvDropSerialsD_Items>();
                else
                    this._obsInvDropSerialsD_Items.Clear();
                this._InvDropSerials_Accounts.Sales_Man_Id = cmbSalesManId.SelectedValue.Nvl(0m);
                FillData(_InvDropSerials_Accounts, _obsInvDropSerialsD_Items);
            }


            MybusyIndicator.IsBusy = false;
            txtDropSerialNum.Focus();
        }

        //-----------------------------------
        private void FillData(InvDropSerials_Accounts vInvDropSerials_Accounts, ObservableCollection<InvDropSerialsD_Items> vInvDropSerialsD_Items)
        {
            // Remembers the shown document so a later Cancel can reload it.
            _OldDropSerialId = vInvDropSerials_Accounts.Drop_Serial_Id.Nvl(0m);

            txtDropSerialNum.Text = vInvDropSerials_Accounts.Drop_Serial_Num.Nvl("");
            // _FirstTime is 0 around the combo assignment, so the SelectionChanged handler does
            // not start another Navigation("LAST") for a value set by code.
            _FirstTime = 0;
            
            cmbSalesManId.SelectedValue = vInvDropSerials_Accounts.Sales_Man_Id.Nvl(0m);
            _FirstTime = 1;
            // The stored date text goes through Char_To_Date for display, and SaveM turns it back
            // with Date_To_Char.
            dtpDropSerialDate.Text = (Tools.Char_To_Date(vInvDropSerials_Accounts.Drop_Serial_Date)).Nvl("");
            _AccId = vInvDropSerials_Accounts.Acc_Id.Nvl(0m);
            txtAccNum.Text = vInvDropSerials_Accounts.Acc_Num.Nvl("");
            // The account name shown follows the UI language.
            txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? vInvDropSerials_Accounts.Acc_Name_A.Nvl("") : vInvDropSerials_Accounts.Acc_Name_E.Nvl("");

            dg1.ItemsSource = vInvDropSerialsD_Items;



        }

        /// <summary>
        /// Copies the form into both header objects and sends _InvDropSerials to SaveAsync.
        /// vUserState is "" for a plain save and "ADD_ROW" when a line is being added. It is
        /// upper-cased and read back as e.UserState in Save_Completed.
        /// </summary>
        private void SaveM(String vUserState)
        {
            _InvDropSerials_Accounts.Drop_Serial_Num = (txtDropSerialNum.Text).Nvl("");
            _InvDropSerials_Accounts.Sales_Man_Id = (cmbSalesManId.SelectedValue).Nvl(0m);
            _InvDropSerials_Accounts.Drop_Serial_Date = ToolsShare.Date_To_Char(dtpDropSerialDate.Text);
            _InvDropSerials_Accounts.Acc_Id = _AccId;
            _InvDropSerials_Accounts.Acc_Name_A = txtAccName.Text;
            _InvDropSerials_Accounts.Acc_Name_E = txtAccName.Text;

            // _InvDropSerials is cleared first, so fields not set below go out cleared. Its id is
            // the loaded header's id, or 0 for a new document.
            Tools.ClearFields<Entities.INV.InvDropSerials>(_InvDropSerials);
            _InvDropSerials.Drop_Serial_Id = (_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m);
            _InvDropSerials.Acc_Id = _InvDropSerials_Accounts.Acc_Id;
            _InvDropSerials.Drop_Serial_Num = (txtDropSerialNum.Text).Nvl("");
            _InvDropSerials.Drop_Serial_Date = ToolsShare.Date_To_Char(dtpDropSerialDate.Text);
            _InvDropSerials.Sales_Man_Id = (cmbSalesManId.SelectedValue).Nvl(0m);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcDropSerialsClient _ClientInvDropSerials = HitWcfFactory.Create<svcDropSerialsClient>();
            _ClientInvDropSerials.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            _ClientInvDropSerials.SaveAsync(_InvDropSerials, vUserState.ToUpper());
        }

        //--------------------------
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            // A positive result is the saved header id. A result of -999 leads to the branch that
            // handles a document number that is already taken.
            string _Msg;
            try
            {
                _Msg = Tools.IsErrorEntity(e.Result);
                if (_Msg != (System.String)"CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // The busy indicator is lowered before the exception is rethrown, so the page is
                // not left blocked.
                throw;
            }
            if (e.Result > 0)
            {
                _ChangeDropSerialNum = 0;
                // When a line is being added, the header is reloaded by its new id with the
                // "ADD_ROW" state, and GetInvDropSerials_Accounts_Completed then calls SaveD. The
                // page stays in edit mode on this path.
                if (e.UserState.Nvl("") == "ADD_ROW")
                {
                    EnableBtnFieldsAfterFirstRow(true);
                    svcDropSerialsClient _ClientInvDropSerials_Accounts = HitWcfFactory.Create<svcDropSerialsClient>();
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsCompleted += new EventHandler<GetInvDropSerials_AccountsCompletedEventArgs>(GetInvDropSerials_Accounts_Completed);
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsAsync(e.Result.Nvl(0m), "ADD_ROW");
                    return;
                }
                // A plain save returns the page to browse mode and moves focus to New.
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                btnNew.Focus();

            }
            else if (e.Result.Nvl(0) == -999)
            {
                MybusyIndicator.IsBusy = false;
                // For a numeric number, a message appears the first time only, and the next number
                // for the selected salesman is fetched into the number box. A non-numeric number
                // is left for the user to change, with a message that depends on whether a line
                // was being added or a plain save was made.
                if (txtDropSerialNum.Text.IsNumeric())
                {
                    if (_ChangeDropSerialNum == 0)
                    {
                        _ChangeDropSerialNum = 1;
                        MessageBox.Show(HITMessages.NumFoundChanged);
                    }

                    svcDropSerialsClient _ClientMaxDropSerialNumBySalesManId = HitWcfFactory.Create<svcDropSerialsClient>();
                    _ClientMaxDropSerialNumBySalesManId.GetMaxDropSerialNumBySalesManIdCompleted +=
                        new EventHandler<GetMaxDropSerialNumBySalesManIdCompletedEventArgs>(GetMaxDropSerialNumBySalesManId_Completed);
                    _ClientMaxDropSerialNumBySalesManId.GetMaxDropSerialNumBySalesManIdAsync(cmbSalesManId.SelectedValue.Nvl(0m));
                }
                else
                {
                    if (e.UserState.Nvl("") == "ADD_ROW")
                        MessageBox.Show(HITMessages.NumFoundReadd);
                    else
                        MessageBox.Show(HITMessages.NumFoundResave);
                }
            }
        }

        /// <summary>
        /// Builds the next document number: the service's highest number plus 1, left-padded with
        /// zeros to the salesman's Sales_Man_Dighit_Len, then prefixed with Sales_Man_Symb. With
        /// result 41, length 5 and symbol "S", 42 becomes "00042" and then "S00042". A null result
        /// counts as 0 and gives 1, and length 0 means no padding.
        /// </summary>
        private void GetMaxDropSerialNumBySalesManId_Completed(object sender, GetMaxDropSerialNumBySalesManIdCompletedEventArgs e)
        {
            String _DropSerialNumSeq = ((e.Result.Nvl(0) + 1).Nvl("").PadLeft(Convert.ToInt32((cmbSalesManId.SelectedItem as ListOfCombo).Other["Sales_Man_Dighit_Len"].Nvl(0)) , '0'));
            _DropSerialNumSeq = ((cmbSalesManId.SelectedItem as ListOfCombo).Other["Sales_Man_Symb"]).Nvl("") + _DropSerialNumSeq;

            txtDropSerialNum.Text = _DropSerialNumSeq;
            // A user state of the form "ChangeNum#mode" saves again with that mode, so
            // "ChangeNum#ADD_ROW" calls SaveM("ADD_ROW"). Without a user state, the split gives
            // one empty part and only the number box is set.
            String[] _UserState = e.UserState.Nvl("").Split('#');
            if (_UserState[0] == "ChangeNum")
            {
                SaveM(_UserState[1].Trim());
            }
        }

        /// <summary>
        /// Sets a plain numeric next number: result 7 gives "8", and result 0 gives "1". The user
        /// state is handled as in GetMaxDropSerialNumBySalesManId_Completed.
        /// </summary>
        private void GetMaxDropSerialNum_Completed(object sender, GetMaxDropSerialNumCompletedEventArgs e)
        {
            if (e.Result != 0)
            {
                txtDropSerialNum.Text = (e.Result.Nvl(0) + 1).ToString();
            }
            else
            {
                txtDropSerialNum.Text = "1";
            }

            String[] _UserState = e.UserState.Nvl("").Split('#');
            if (_UserState[0] == "ChangeNum")
            {
                SaveM(_UserState[1].Trim());
            }
        }

        //-----------------------------
        private void SaveD()
        {
            // Saves the line held in the entry panel. Item number and name must both be non-empty;
            // they are read-only and set by the serial lookup. Otherwise nothing is sent and the
            // busy indicator is lowered.
            if (sp1txtItmNum.Text.Length > 0 && sp1txtItmName.Text.Length > 0)
            {
                _InvDropSerialsD_ItemsOne = new RENVAREX.Entities.OtherEntities.InvDropSerialsD_Items();
                // An empty _sp1RowIndex means a new line with detail id 0, tied to the loaded
                // header. Only the item-name field for the current language is filled.
                if (_sp1RowIndex.Length == 0)
                {
                    _InvDropSerialsD_ItemsOne.Drop_Serial_D_Id = 0;
                    _InvDropSerialsD_ItemsOne.Drop_Serial_Id = (_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m);
                    _InvDropSerialsD_ItemsOne.Itm_Id = (_ItmId).Nvl(0m);
                    _InvDropSerialsD_ItemsOne.Itm_Num = (sp1txtItmNum.Text).Nvl("");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _InvDropSerialsD_ItemsOne.Itm_Name_A = (sp1txtItmName.Text).Nvl("");
                    else if (_Lng == RENVAREXLaneguage.English)
                        _InvDropSerialsD_ItemsOne.Itm_Name_E = (sp1txtItmName.Text).Nvl("");
                    _InvDropSerialsD_ItemsOne.Drop_Serial_D_Serial_Desc = (sp1txtDropSerialDSerialDesc.Text).Nvl("");
                }

                // A set index means editing. The line keeps _DropSerialDId and replaces the grid
                // entry at that index at once, before the server replies. For example, index "2"
                // replaces the third line.
                if (_sp1RowIndex.Length > 0)
                {
                    Int32 _RowSE = _sp1RowIndex.Nvl(0);
                    _InvDropSerialsD_ItemsOne.Drop_Serial_D_Id = _DropSerialDId;
                    _InvDropSerialsD_ItemsOne.Drop_Serial_Id = (_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m);
                    _InvDropSerialsD_ItemsOne.Itm_Id = (_ItmId).Nvl(0m);
                    _InvDropSerialsD_ItemsOne.Itm_Num = (sp1txtItmNum.Text).Nvl("");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _InvDropSerialsD_ItemsOne.Itm_Name_A = (sp1txtItmName.Text).Nvl("");
                    if (_Lng == RENVAREXLaneguage.English)
                        _InvDropSerialsD_ItemsOne.Itm_Name_E = (sp1txtItmName.Text).Nvl("");
                    _InvDropSerialsD_ItemsOne.Drop_Serial_D_Serial_Desc = (sp1txtDropSerialDSerialDesc.Text).Nvl("");
                    this._obsInvDropSerialsD_Items[_RowSE] = null;
                    this._obsInvDropSerialsD_Items[_RowSE] = _InvDropSerialsD_ItemsOne;

                }
                // Only the detail id, item id and serial text go into the detail entity. The
                // header id is passed to SaveDAsync as a separate argument.
                _InvDropSerialsD = new RENVAREX.Entities.INV.InvDropSerialsD();
                _InvDropSerialsD.Drop_Serial_D_Id = _InvDropSerialsD_ItemsOne.Drop_Serial_D_Id;
                _InvDropSerialsD.Itm_Id = _InvDropSerialsD_ItemsOne.Itm_Id;
                _InvDropSerialsD.Drop_Serial_D_Serial_Desc = _InvDropSerialsD_ItemsOne.Drop_Serial_D_Serial_Desc;

                svcDropSerialsClient _ClientInvDropSerialsD = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientInvDropSerialsD.SaveDCompleted += new EventHandler<SaveDCompletedEventArgs>(SaveD_Completed);
                _ClientInvDropSerialsD.SaveDAsync(_InvDropSerials_Accounts.Drop_Serial_Id.Nvl(0m), _InvDropSerialsD);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }

        //-------------------------
        private void SaveD_Completed(object sender, SaveDCompletedEventArgs e)
        {
            // Lowers the busy indicator and shows the message when IsErrorEntity reports an error.
            // An exception is rethrown after the indicator is lowered.
            try
            {
                string _Msg = Tools.IsErrorEntity(e.Result);
                if (_Msg != (System.String)"CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // A positive result is the line's detail id. A new line gets that id and is added to
            // the grid. When it is the first line, the Save button switches back from Cancel to
            // Save and _CancelWithNoRows returns to 0.
            if (e.Result.Nvl(0m) > 0)
            {
                if (_sp1RowIndex.Length == 0)
                {
                    _InvDropSerialsD_ItemsOne.Drop_Serial_D_Id = e.Result.Nvl(0m);
                    this._obsInvDropSerialsD_Items.Add(_InvDropSerialsD_ItemsOne);
                    if ((_obsInvDropSerialsD_Items.Count) == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                        btlSave.Text = HITMessages.Save;
                    }
                }
                if (_sp1RowIndex.Length > 0)
                {
                    this._obsInvDropSerialsD_Items[_sp1RowIndex.Nvl(0)] = _InvDropSerialsD_ItemsOne;
                }

                // Focus returns to the serial box with its text selected for the next scan. After
                // a new line, the grid scrolls to the bottom, and scroll errors are ignored.
                MybusyIndicator.IsBusy = false;
                sp1txtDropSerialDSerialDesc.Focus();
                sp1txtDropSerialDSerialDesc.SelectAll();
                if (_sp1RowIndex.Length == 0)
                {
                    try { dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum); }
                    catch { }
                }
                // Resets the entry state for the next line: the edit index, the panel fields, the
                // item and detail ids, and the Add row caption.
                _sp1RowIndex = "";
                Tools.ClearStackPanelFields(sp1);
                _ItmId = 0;
                _DropSerialDId = 0;
                txbAddRow.Text = HITMessages.btnAddRow;
                btnAddRow.Focus();
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Creates ScrollViewConnect, which links sv1, dg1 and sp1 and which Navigation and
        /// SaveD_Completed use for scrolling. It then rebuilds the tab order and focuses the number
        /// box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtDropSerialNum.Focus();
        }

        #endregion

        #region "dg1 Buttons & Selection Changed & ..."

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selects the clicked row first, because messageBoxD_Closed and Delete_Completed read
            // dg1.SelectedIndex to find the line.
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxD_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBoxD_Closed(object sender, EventArgs e)
        {
            // On Yes, sends one entry with ColumnName "D" and the selected line's detail id under
            // the "DET" state.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "";
                _DeletedEntitiesInfoOne.ColumnName = "D";
                _DeletedEntitiesInfoOne.ColumnData = (this._obsInvDropSerialsD_Items[dg1.SelectedIndex].Drop_Serial_D_Id).Nvl(0m);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                svcDropSerialsClient _ClientInvDropSerialsD_Delete = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientInvDropSerialsD_Delete.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                _ClientInvDropSerialsD_Delete.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        //----------------------------
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            // Result 1 is success: "DET" removes the selected grid line, and "MAIN" clears the
            // lines and moves to the previous document. Result -1 shows the cannot-delete message.
            // Any other value only lowers the busy indicator.
            int _Dummy = -1;
            if (e.Result == 1)
            {
                if (e.UserState == "DET")
                    _obsInvDropSerialsD_Items.Remove(_obsInvDropSerialsD_Items[dg1.SelectedIndex]);
                if (e.UserState == "MAIN")
                    if (_InvDropSerials_Accounts != null)
                    {
                        this._obsInvDropSerialsD_Items.Clear();
                        Navigation("PREVIOUS");
                    }

            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == _Dummy)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        #endregion

        #region "btnAddRow & btnCancelRow"

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Validates the header fields and the serial box. If the header has no id, it is saved
            // first and the line follows through Save_Completed and the header reload; otherwise
            // the line is saved directly.
            txtDropSerialNum.RaiseValidationError();
            dtpDropSerialDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();
            sp1txtDropSerialDSerialDesc.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;

            if ((_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m) == 0)
            {
                SaveM("ADD_ROW");

            }
            else
            {
                SaveD();
            }
        }

        //--------------
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Discards the line being entered: validation errors, panel fields, item and detail
            // ids, and the Add row caption are reset. The document itself is left as it is.
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            _ItmId = 0;
            _DropSerialDId = 0;

            _ItmId = 0;
            _DropSerialDId = 0;
            Tools.ClearStackPanelFields(sp1);
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        #endregion

        #region "New & Edit & Save & Delete & Search"

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Starts a new document in edit mode with empty lines and header, and requests the
            // next number for the selected salesman. _OldDropSerialId keeps the previous document
            // so Cancel can reload it.
            EnableBtnFields(true);
            _OldDropSerialId = (_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m);
            Tools.ClearStackPanelFields(sp1);
            _ItmId = 0;
            _DropSerialDId = 0;
            // The existing collection is cleared rather than replaced, so the grid stays bound to
            // it.
            if (this._obsInvDropSerialsD_Items == null)
                _obsInvDropSerialsD_Items = new ObservableCollection<InvDropSerialsD_Items>();
            else
                this._obsInvDropSerialsD_Items.Clear();

            if (_InvDropSerials_Accounts == null)
                _InvDropSerials_Accounts = new Entities.OtherEntities.InvDropSerials_Accounts();
            else
                Tools.ClearFields<InvDropSerials_Accounts>(_InvDropSerials_Accounts);
            ClearFields();

            svcDropSerialsClient _ClientMaxDropSerialNumBySalesManId = HitWcfFactory.Create<svcDropSerialsClient>();
            _ClientMaxDropSerialNumBySalesManId.GetMaxDropSerialNumBySalesManIdCompleted += 
                 new EventHandler<GetMaxDropSerialNumBySalesManIdCompletedEventArgs>(GetMaxDropSerialNumBySalesManId_Completed);


            _ClientMaxDropSerialNumBySalesManId.GetMaxDropSerialNumBySalesManIdAsync(cmbSalesManId.SelectedValue.Nvl(0m));
           


            txtDropSerialNum.Focus();
            txtDropSerialNum.SelectAll();
            // Until the first line is saved, the Save button shows Cancel, and btnSave_Click
            // reverts instead of saving.
            _CancelWithNoRows = 1;
            imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = HITMessages.Cancel;

        }

        //-------------------
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Edit needs a loaded document with an id. It only unlocks the fields and focuses the
            // item number box; the current lines stay in the grid.
            if ((_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m) == 0)
            {
                MessageBox.Show(HITMessages.CanNotEditNone);
                return;
            }
            _OldDropSerialId = (_InvDropSerials_Accounts.Drop_Serial_Id).Nvl(0m);
            _ItmId = 0;
            _DropSerialDId = 0;
            Tools.ClearStackPanelFields(sp1);
            EnableBtnFields(true);
            sp1txtItmNum.Focus();
            sp1txtItmNum.SelectAll();
        }

        //--------------
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // While _CancelWithNoRows is 1, the button cancels. The previous document is reloaded
            // when there was one, the page returns to browse mode, and the button shows Save
            // again.
            if (_CancelWithNoRows == 1)
            {
                if (_OldDropSerialId != 0)
                {
                    MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcDropSerialsClient _ClientInvDropSerials_Accounts = HitWcfFactory.Create<svcDropSerialsClient>();
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsCompleted += new EventHandler<GetInvDropSerials_AccountsCompletedEventArgs>(GetInvDropSerials_Accounts_Completed);
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsAsync(_OldDropSerialId, "LOAD");

                }
                Tools.ClearStackPanelFields(sp1);
                _ItmId = 0;
                EnableBtnFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = HITMessages.Save;
            }
            else if (_CancelWithNoRows == 0)
            {
                // With _CancelWithNoRows 0, the button checks the four header fields and saves the
                // header with an empty mode, which makes Save_Completed return to browse mode.
                txtDropSerialNum.RaiseValidationError();
                dtpDropSerialDate.RaiseValidationErrorDtp();
                txtAccNum.RaiseValidationError();
                txtAccName.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                    return;

                SaveM("");
            }
        }

        //------------------
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation, and messageBox_Closed_All carries out the delete.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed_All);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBox_Closed_All(object sender, EventArgs e)
        {
            // On Yes, sends one entry with ColumnName "M" and the header id (0 when none) under
            // the "MAIN" state.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "";
                _DeletedEntitiesInfoOne.ColumnName = "M";
                _DeletedEntitiesInfoOne.ColumnData = Convert.ToDecimal(_InvDropSerials_Accounts.Drop_Serial_Id ?? 0);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcDropSerialsClient _ClientInvDropSerials_Delete = HitWcfFactory.Create<svcDropSerialsClient>();
                _ClientInvDropSerials_Delete.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                _ClientInvDropSerials_Delete.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }
        }

        //------------------
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMains();
        }

        //------------
        private void SearchMains()
        {
            // Column list for the document search. DROP_SERIAL_ID is the returned key, RowNo is a
            // narrow counter, and number, date, account number and account name are searchable,
            // with the number column focused.
            List<SearchColumnInfo> _lstHeader = new List<SearchColumnInfo>();
            _lstHeader.Add(new SearchColumnInfo { ColNameA = "DROP_SERIAL_ID" });
            _lstHeader.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            _lstHeader.Add(new SearchColumnInfo
            {
                ColNameA = "DROP_SERIAL_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 70,
                SearchMode = SearchMode.Number,
                IsSerchable = true,
                IsFocused = true
            });
            _lstHeader.Add(new SearchColumnInfo
            {
                ColNameA = "DROP_SERIAL_DATE",
                ColNameE = "DROP_SERIAL_DATE",
                ColHeaderA = "التاريخ",
                ColHeaderE = "Date",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            _lstHeader.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NUM",
                ColNameE = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Acc no",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            _lstHeader.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_e",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Acc name",
                ColWidth = 200,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            // The search control sits in a 600 x 400 floating window added to FloatingWinHst,
            // which must be set on this page before a search. Its Closed event goes to
            // frmSearchOneColumn_Closed with the "Mains" state.
            FloatingWindow1 _FloatingWindow = new FloatingWindow1();
            SearchLargeData _frmSearchOneColumn = null;
            _frmSearchOneColumn = new SearchLargeData("DROP", "SERIAL", "DROP_SERIAL_ID", _lstHeader);
            _frmSearchOneColumn.SearchValue = "";
            _frmSearchOneColumn.FocusedControlAfterClosed = txtDropSerialNum;
            _frmSearchOneColumn.UserState = "Mains";
            _frmSearchOneColumn.FloatingWindowHosted = _FloatingWindow;
            _FloatingWindow.rootGrid.Children.Add(_frmSearchOneColumn);
            _FloatingWindow.Width = 600;
            _FloatingWindow.Height = 400;
            this.FloatingWinHst.Add(_FloatingWindow);
            string _Title = "Window ";
            _FloatingWindow.Title = _Title.Nvl("");
            _frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        //----------------------------
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // Handles both searches by UserState, and does nothing unless DialogResult is true.
            // "Mains" loads the picked document by DROP_SERIAL_ID. "Acc" copies the picked account
            // id, number and language-matching name. Any other state clears the account.
            SearchBasic _frmSearchOneColumn = sender as SearchBasic;
            if (_frmSearchOneColumn.DialogResult == true)
            {
                if (_frmSearchOneColumn.UserState.Nvl("") == "Mains")
                {
                    svcDropSerialsClient _ClientInvDropSerials_Accounts = HitWcfFactory.Create<svcDropSerialsClient>();
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsCompleted += new EventHandler<GetInvDropSerials_AccountsCompletedEventArgs>(GetInvDropSerials_Accounts_Completed);
                    _ClientInvDropSerials_Accounts.GetInvDropSerials_AccountsAsync(_frmSearchOneColumn.ReValueDic["DROP_SERIAL_ID"].Nvl(0m), "LOAD");
                    
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else if (_frmSearchOneColumn.UserState.Nvl("") == "Acc")
                {
                    _AccId = _frmSearchOneColumn.ReValueDic["ACC_ID"].Nvl(0m);
                    txtAccNum.Text = _frmSearchOneColumn.ReValueDic["ACC_NUM"].Nvl("");
                    txtAccName.Text = ((_Lng == RENVAREXLaneguage.Arabic) ? _frmSearchOneColumn.ReValueDic["ACC_NAME_A"].Nvl("") : _frmSearchOneColumn.ReValueDic["ACC_NAME_E"].Nvl(""));
                    txtAccName.Focus();
                    txtAccName.SelectAll();
                }
                else
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                    txtAccName.Focus();
                    txtAccName.SelectAll();
                }
            }
        }

        //-------------------------
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only when the account number has been typed into since the last search,
            // then resets the shared flag.
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        //------------------------
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same rule for the name. When nothing changed, focus moves on to the serial box so
            // scanning can start.
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
            else
            {
                sp1txtDropSerialDSerialDesc.Focus();
                sp1txtDropSerialDSerialDesc.SelectAll();
            }
        }

        //------------------------------
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        //------------------------------
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// Opens the account search with key ACC_ID. Unless vIsEmpty is true, it is seeded with the
        /// typed number or name. Both types use the same columns and differ only in which column
        /// gets focus and which text seeds the search. Results come back through
        /// frmSearchOneColumn_Closed with the "Acc" state.
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, String vType)
        {
            List<SearchColumnInfo> _lstHeader = new List<SearchColumnInfo>();
            _lstHeader.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstHeader.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 _FloatingWindow = new FloatingWindow1();
            SearchLargeData _frmSearchOneColumn = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _lstHeader.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });
                _lstHeader.Add(new SearchColumnInfo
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

                _frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _lstHeader);
                if (vIsEmpty == false)
                    _frmSearchOneColumn.SearchValue = txtAccName.Text.Trim();
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _lstHeader.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true,
                    IsFocused = true
                });
                _lstHeader.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });

                _frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _lstHeader);
                if (vIsEmpty == false)
                    _frmSearchOneColumn.SearchValue = txtAccNum.Text.Trim();
            }
            // The chosen account lands in the account fields, and focus goes to the name box when
            // the search closes.
            _frmSearchOneColumn.UserState = "Acc";
            _frmSearchOneColumn.FocusedControlAfterClosed = txtAccName;
            _frmSearchOneColumn.FloatingWindowHosted = _FloatingWindow;
            _FloatingWindow.rootGrid.Children.Add(_frmSearchOneColumn);
            _FloatingWindow.Width = 400;
            _FloatingWindow.Height = 400;
            this.FloatingWinHst.Add(_FloatingWindow);
            string _Title = "Window ";
            _FloatingWindow.Title = _Title.Nvl("");
            _frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        private void sp1txtInvItmSerialDesc_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in a non-empty serial box runs validation first. A serial exactly equal to one
            // already in the grid is not looked up again; focus and selection stay on the box.
            if (e.Key == System.Windows.Input.Key.Enter && sp1txtDropSerialDSerialDesc.Text.Trim().Length > 0)
            {
                txtDropSerialNum.RaiseValidationError();
                dtpDropSerialDate.RaiseValidationErrorDtp();
                txtAccNum.RaiseValidationError();
                txtAccName.RaiseValidationError();
                sp1txtDropSerialDSerialDesc.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                {
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                List<InvDropSerialsD_Items> _InvDropSerialsD_ItemsOne = null;
                if (this._obsInvDropSerialsD_Items != null)
                {
                    _InvDropSerialsD_ItemsOne = this._obsInvDropSerialsD_Items.Where(c => c.Drop_Serial_D_Serial_Desc == sp1txtDropSerialDSerialDesc.Text).ToList();
                    if (_InvDropSerialsD_ItemsOne.Count > 0)
                    {
                        sp1txtDropSerialDSerialDesc.Focus();
                        sp1txtDropSerialDSerialDesc.SelectAll();
                        return;
                    }
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcDropSerialsClient _ClientSerialValidataDet = HitWcfFactory.Create<svcDropSerialsClient>();
                // The lookup client gets 20-minute send and receive timeouts on its binding.
                TimeSpan _TimeSpan = new TimeSpan(0, 20, 0);

                _ClientSerialValidataDet.Endpoint.Binding.SendTimeout = _TimeSpan;
                _ClientSerialValidataDet.Endpoint.Binding.ReceiveTimeout = _TimeSpan;

                _ClientSerialValidataDet.GetSerialValidataDetCompleted += new EventHandler<GetSerialValidataDetCompletedEventArgs>(GetSerialValidataDet_Completed);
                // Sends the serial text, the chosen account id and the document date converted
                // with Date_To_Char.
                _ClientSerialValidataDet.GetSerialValidataDetAsync(sp1txtDropSerialDSerialDesc.Text,_AccId,ToolsShare.Date_To_Char(dtpDropSerialDate.Text));
                
            }
        }

        //---------------
        private void GetSerialValidataDet_Completed(object sender, GetSerialValidataDetCompletedEventArgs e)
        {
            try
            {
                // The result is a dictionary of named values, and its first entry is checked with
                // IsErrorEntity. Without ITM_ID, nothing is filled and only the busy indicator is
                // lowered.
                string _Msg = Tools.IsErrorEntity<KeyValuePair<string, object>>(e.Result.FirstOrDefault());
                if (_Msg != (System.String)"CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Msg);
                    return;
                }
                if (!e.Result.ContainsKey("ITM_ID"))
                {
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                // The label shows item number, name and the quantity left after this serial,
                // clamped at zero. For example, QTY 3 shows 2, and QTY 0 shows 0.
                this.lblItemDesc.Content = e.Result["ITM_NUM"].Nvl("") + "  " + ((_Lng == RENVAREXLaneguage.Arabic) ? e.Result["ITM_NAME_A"].Nvl("") :
                    e.Result["ITM_NAME_E"].Nvl("")) + "   الكمية المتبقية   " + (e.Result["QTY"].Nvl(0) - 1 >= 0 ? e.Result["QTY"].Nvl(0) - 1 : 0);
                // The item id, the serial as returned, and the item number and language-matching
                // name are filled in. Then btnAddRow_Click runs with null arguments, so the line
                // is validated and saved right after the scan.
                if (e.Result.Count > 0 && e.Result.ContainsKey("ITM_ID"))
                {
                    _ItmId = e.Result["ITM_ID"].Nvl(0m);
                    sp1txtDropSerialDSerialDesc.Text = e.Result["INV_ITM_SERIAL_DESC"].Nvl("");
                    sp1txtItmNum.Text = e.Result["ITM_NUM"].Nvl("");
                    sp1txtItmName.Text = (_Lng == RENVAREXLaneguage.Arabic) ?
                        e.Result["ITM_NAME_A"].Nvl("") :
                        e.Result["ITM_NAME_E"].Nvl("");
                    btnAddRow_Click(null, null);
                }
                else
                {
                    _ItmId = 0;
                    sp1txtDropSerialDSerialDesc.Text = "";
                    sp1txtItmNum.Text = "";
                    sp1txtItmName.Text = "";
                    MybusyIndicator.IsBusy = false;
                    sp1txtDropSerialDSerialDesc.Focus();
                    sp1txtDropSerialDSerialDesc.SelectAll();

                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // The busy indicator is lowered before the exception is rethrown.
                throw;
            }

        }

        //----------------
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

        #endregion

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers count from 1, so index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void cmbSalesManId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // After setup, a salesman change loads the last document for the newly selected
            // salesman when the Active_Salesman_Sub_Num setting is 1. FillData sets _FirstTime to
            // 0 around its own assignment, so loading a document does not trigger this.
            if (_FirstTime == 1 && HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                _cmbSalesmanIdChangeFlag = 1;
                Navigation("LAST");
            }

        }
    }
}
