/*
 * Runs the truck editing page: one truck master record plus two detail grids, one for payment rows
 * that each link to a receipt voucher and one for violation rows. The constructor starts two
 * asynchronous chains. The permission load reveals the layout when it completes. The combo fill
 * leads on to the truck, then its payments, then its violations, with each completion handler
 * starting the next call and the last one clearing the busy indicator. Saving goes through SaveM,
 * which sends the master, every payment row, the violation rows and the queued detail deletions
 * together. SaveM_Completed then branches on the user state it was given: "CLOSE", "SAVE_D", or
 * anything else. Payment rows are also saved one at a time through SaveD. The shared string field
 * _sp1RowIndex tells SaveD and the receipt callbacks which row they work on, and an empty string
 * means a new row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Setting;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using Newtonsoft.Json;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.RefTrucksService;
using System.Globalization;
using RENVAREX.Entities.ACC;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgTrucks : Page
    {
        /// <summary>
        /// Raised after a save with user state "CLOSE" succeeds and after a whole-truck delete
        /// succeeds, just before the hosting window closes, so the page that opened this one can
        /// react.
        /// </summary>
        public event EventHandler SubmitClicked;

        /// <summary>
        /// The floating window that shows this page. GetPerm_Completed resizes and centres it, and
        /// the OK, Cancel and Delete paths close it, so it must be assigned before the permission
        /// callback arrives.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }

        /// <summary>
        /// The host to which child windows are added (receipts, account search, image viewer). It
        /// is handed on to those child pages so they can open windows of their own.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        
        #region --- Variables ---
        /// <summary>
        /// A single flag shared by the four TextChangeFlag watchers created in the constructor.
        /// Typing in any watched box sets it. The lost-focus handlers of the account boxes and the
        /// edition box act only while it is set, and then reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private decimal _AccIdFromOtherScreen;
        /// <summary>
        /// The permission key passed to LangPermSetting. It selects which screen's field
        /// permissions and settings are loaded.
        /// </summary>
        private string _ScreenPerm = "mnuTrucks";
        /// <summary>
        /// Holds every combo list returned by FillComboes in one collection. The lists are told
        /// apart by their EntityName value.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Entries whose EntityName is "lsUserReceiptAcc". When there is at least one, the first
        /// entry's Id becomes the truck's account and the account boxes are locked.
        /// </summary>
        private List<ListOfCombo> _lsUserReceiptAcc;
        private TabInexOrder tabOrder = new TabInexOrder();
        private bool _DeleteFlag;

        private decimal _sp1TrkPayId;


        /// <summary>
        /// The violation id given to a row built in btnAddRow2_Click. ClearSp2 resets it to 0, so
        /// rows added there go out with id 0.
        /// </summary>
        private decimal _sp1TrkVilId;
        private decimal _sp1VchrId;
        private decimal _AccId;
        /// <summary>
        /// The index of the payment row being worked on, kept as a string. An empty string means a
        /// new row. SaveD, SaveD_Completed, AddVchr and the receipt callbacks parse it with
        /// ToolsShare.Nvl; for example, selecting the third row in dg1 stores "2".
        /// </summary>
        private string _sp1RowIndex;
        /// <summary>
        /// The same index convention as _sp1RowIndex, applied to the violation grid dg2.
        /// </summary>
        private string _sp2RowIndex;

        /// <summary>
        /// The payment row being saved. SaveD builds it, and SaveD_Completed copies the server's
        /// number and id into it before adding it to the grid or putting it in place of an existing
        /// row. For that reason it must not be replaced while a SaveD call is pending.
        /// </summary>
        private TrucksPayment_Vchr _TrucksPayment_Vchr;
        /// <summary>
        /// Detail-row deletions queued by the grid delete buttons. They are sent to the server only
        /// with the next SaveM call.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntityInfo;
        /// <summary>
        /// Rows shown in dg1, the payment grid. When the service returns rows, the whole instance
        /// is replaced and dg1 is re-bound.
        /// </summary>
        private ObservableCollection<TrucksPayment_Vchr> _ObsTrucksPayment_Vchr;
        /// <summary>
        /// Rows shown in dg2, the violation grid. Rows are added here only locally; they are saved
        /// with the master.
        /// </summary>
        private ObservableCollection<GenTrucksViolation> _ObsGenTrucksViolation;

        /// <summary>
        /// The truck's id. It is 0 until the truck exists on the server and is set from the SaveM
        /// result. btnAddRow1_Click uses it to choose between saving the master first and saving
        /// the payment row directly.
        /// </summary>
        private decimal _TrckId;
        private bool _HideTabFlag;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Set to true after a successful save or delete, and to false on Cancel.
        /// </summary>
        private bool DialogResult = false;

        private FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// The deletion list used only by the whole-truck delete. It is kept apart from
        /// _ObsDeletedEntityInfo, so queued row deletions are not mixed into it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RENVAREXLaneguage _Lng;
        #endregion

        /// <summary>
        /// Builds the page for the given truck id. The FillComboes completion later decides, from
        /// e.UserState, whether to load an existing truck.
        /// </summary>
        public pgTrucks(decimal trckId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            btnImgViewer.Visibility = Visibility.Collapsed;
            // Starts with the second tab (ItmTab2) collapsed.
            HideTab(true);

            _TrckId = ToolsShare.Nvl(trckId, 0m);
            _sp1RowIndex = "";
            _sp2RowIndex = "";
            _sp1TrkPayId = 0;
            _sp1TrkVilId = 0;
            _sp1VchrId = 0;
            _AccId = 0;

            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsTrucksPayment_Vchr = new ObservableCollection<TrucksPayment_Vchr>();
            _ObsGenTrucksViolation = new ObservableCollection<GenTrucksViolation>();
            _ObsDeletedEntityInfo = new ObservableCollection<DeletedEntityInfo>();

            DialogResult = false;
            _TrucksPayment_Vchr = new TrucksPayment_Vchr();

            // All four watchers write to the same _TextChangedFlag, so an edit in the voucher box
            // can also trigger the account or edition lookups on their next lost focus.
            TextChangeFlag _vchtrNumTextChageFlag = new TextChangeFlag(sp1txtVchrNum, _TextChangedFlag);
            TextChangeFlag _accNumTextChageFlag = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag _accNameTextChageFlag = new TextChangeFlag(txtAccName, _TextChangedFlag);
            TextChangeFlag _trckEditionTextChageFlag = new TextChangeFlag(txtTrckEdition, _TextChangedFlag);
           

            #region language
            // Arabic switches the layout to right-to-left and English to left-to-right. Any other
            // value keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            #endregion language

            #region Permissions
            // Permissions load asynchronously. Grid dg1 is registered so that its columns follow
            // the same permission and language rules.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            // Keeps the layout invisible until GetPerm_Completed has hidden or locked fields
            // according to permissions, and then sets the opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Tab order and validation rules are attached to the controls before any data arrives.
            TabOrder();
            MyValidation();

            sp1dtpTrkPayFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpTrkPayToDate.SelectedDateFormat = DatePickerFormat.Short;
            sp2dtpTrkVilDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpTrckLicenseDate.SelectedDateFormat = DatePickerFormat.Short;

            

            // The payment period dates and the violation date default to today's date.
            sp1dtpTrkPayFromDate.SelectedDate = System.DateTime.Today.Date;
            sp1dtpTrkPayToDate.SelectedDate = System.DateTime.Today.Date;
            sp2dtpTrkVilDate.SelectedDate = System.DateTime.Today.Date;
           
            // Binds the grids to the empty collections at first. The load handlers re-bind them
            // because they may swap in new collection instances.
            dg1.ItemsSource = _ObsTrucksPayment_Vchr;
            dg2.ItemsSource = _ObsGenTrucksViolation;

            // The date columns get a code-built binding with no Path. The converter therefore
            // receives the whole row and is told by ConverterParameter which property to read.
            // OneWay keeps the grid from writing back into the row.
            DateConverter<TrucksPayment_Vchr> dateConverter1 = new DateConverter<TrucksPayment_Vchr>();
            dg1txtTrkPayToDate = Tools.GetColFromColName(dg1, "dg1txtTrkPayToDate") as DataGridTextColumn;
            dg1txtTrkPayToDate.Binding = new System.Windows.Data.Binding() { Converter = dateConverter1, ConverterParameter = "Trk_Pay_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            DateConverter<TrucksPayment_Vchr> dateConverter = new DateConverter<TrucksPayment_Vchr>();
            dg1txtTrkPayFromDate = Tools.GetColFromColName(dg1, "dg1txtTrkPayFromDate") as DataGridTextColumn;
            dg1txtTrkPayFromDate.Binding = new System.Windows.Data.Binding() { Converter = dateConverter, ConverterParameter = "Trk_Pay_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            DateConverter<GenTrucksViolation> dateConverter2 = new DateConverter<GenTrucksViolation>();
            dg2txtTrkVilDate = Tools.GetColFromColName(dg2, "dg2txtTrkVilDate") as DataGridTextColumn;
            dg2txtTrkVilDate.Binding = new System.Windows.Data.Binding() { Converter = dateConverter2, ConverterParameter = "Trk_Vil_Date", Mode = System.Windows.Data.BindingMode.OneWay };

            // The busy indicator stays on until the load chain ends or one of its steps reports an
            // error.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


            svcTrucksClient svcTrucksclient = RenvarexWcfFactory.Create<svcTrucksClient>();
            svcTrucksclient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // FillComboes_Completed continues the chain. Truck, payments and violations are
            // fetched only when its e.UserState is a positive id.
            svcTrucksclient.FillComboesAsync(trckId);

            txtTrckNum.Focus();
          
        }

        /// <summary>
        /// Get all perms to disable and hidden ysers fields
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies language captions, screen settings and the HIDDEN and READ_ONLY permission
            // lists to the controls, then sizes the window and finishes the field-specific rules
            // below.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            #region get LogPermSetting

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            #endregion

            // scrHeight holds the FORM_WIDTH setting and drives the window Width; scrWidth holds
            // FORM_HEIGHT and drives Height. In both cases the size is read from
            // Scrn_Set_Field_Width. A missing setting leaves that dimension unchanged.
            GenScreenSetting scrHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting scrWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (scrHeight != null)
            {
                int scrValue = ToolsShare.Nvl(scrHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = scrValue;
            }
            if (scrWidth != null)
            {
                int scrValue = ToolsShare.Nvl(scrWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = scrValue;
            }
            // Centres the window in its host. For example, a host 1200 wide holding a window 800
            // wide gives X = (1200 - 800) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);


            // The permission on the not-block check box also governs the not-block date. HIDDEN
            // collapses only the date picker, while READ_ONLY disables both the picker and the
            // check box. HIDDEN is tested first, so a value containing both words hides the
            // picker.
            GP gpNotBlock = _LangPermSetting.Gp.Where(c => c.SName == "ckbTrckNotBlockFlag").FirstOrDefault();
            if (gpNotBlock != null)
            {
                if (gpNotBlock.PValue.Contains("HIDDEN"))
                {
                    this.dtpTrckNotBlockDate.Visibility = Visibility.Collapsed;
                }
                else if (gpNotBlock.PValue.Contains("READ_ONLY"))
                {
                    this.dtpTrckNotBlockDate.IsEnabled = false;
                    this.ckbTrckNotBlockFlag.IsEnabled = false;
                }
            }

            // Labels follow their date pickers, so a picker collapsed by permissions does not
            // leave its caption behind.
            if (this.dtpTrckInsuranceDate.Visibility == Visibility.Collapsed)
            {
                this.lblTrckInsuranceDate.Visibility = Visibility.Collapsed;
            }
            if (this.dtpTrckLicenseDate.Visibility == Visibility.Collapsed)
            {
                this.lblTrckLicenseDate.Visibility = Visibility.Collapsed;
            }

            // Reveals the layout that the constructor made transparent.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Fill Combo Boxes
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first item is not an error entry. Any
                // other text is shown and the chain stops here. If the check itself throws, only
                // the busy indicator is cleared and the method goes on to use e.Result.
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            _LstCombo = e.Result;

            // A receipt account configured for the user fixes the truck's account. The account
            // boxes are disabled, and their number and name text is fetched from the chart of
            // accounts.
            _lsUserReceiptAcc = _LstCombo.Where(p => p.EntityName == "lsUserReceiptAcc").ToList();
            _AccId = 0;
            if (_lsUserReceiptAcc != null && _lsUserReceiptAcc.Count > 0)
            {
                _AccId = ToolsShare.Nvl(_lsUserReceiptAcc[0].Id, 0);
                txtAccNum.IsEnabled = false;
                txtAccName.IsEnabled = false;

                RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient svcChartOfAccounts = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccChartOfAccountsService.svcChartOfAccountsClient>();
                svcChartOfAccounts.GetAccountFromAccIdCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccIdCompletedEventArgs>(GetAccountFromAccId_Completed);
                svcChartOfAccounts.GetAccountFromAccIdAsync(_AccId);
            }
            // Truck types come from the combo list named "lstComIdTruckType". With no types, the
            // method shows the MustDirect message and returns before any truck is loaded.
            List<ListOfCombo> lstAccComInTypes = _LstCombo.Where(p => p.EntityName == "lstComIdTruckType").ToList();
            List<ListOfCombo> lstAccCash = _LstCombo.Where(p => p.EntityName == "lstAccCash").ToList();

            if (lstAccComInTypes.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            // The combo binds to Id as its value and NameA as its display text, and starts on the
            // first type.
            cmbComIdTruckType.ItemsSource = lstAccComInTypes;
            cmbComIdTruckType.SelectedValuePath = "Id";
            cmbComIdTruckType.DisplayMemberPath = "NameA";
            cmbComIdTruckType.SelectedIndex = 0;

            // A positive UserState is the truck id to load. It starts the truck, payments and
            // violations chain. Otherwise this is a new truck and loading ends here.
            if (ToolsShare.Nvl(e.UserState, 0m) > 0)
            {
                svcTrucksClient svcTrucksclient1 = RenvarexWcfFactory.Create<svcTrucksClient>();
                svcTrucksclient1.GetGenTrucks_AccFromTrckIdCompleted += new EventHandler<GetGenTrucks_AccFromTrckIdCompletedEventArgs>(GetGenTrucks_AccFromTrckId_Completed);
                svcTrucksclient1.GetGenTrucks_AccFromTrckIdAsync(ToolsShare.Nvl(e.UserState, 0m));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Shows the receipt account's number and the name in the current language. Any failure,
        /// such as an empty result, is swallowed and leaves both boxes as they were.
        /// </summary>
        private void GetAccountFromAccId_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.GetAccountFromAccIdCompletedEventArgs e)
        {
            try
            {
                txtAccNum.Text = e.Result[0].Acc_Num;
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? e.Result[0].Acc_Name_A : e.Result[0].Acc_Name_E;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Get All Information for Selected Truck
        /// </summary>
        private void GetGenTrucks_AccFromTrckId_Completed(object sender, GetGenTrucks_AccFromTrckIdCompletedEventArgs e)
        {
            try
            {
                // Same error gate as the other load handlers. On an error entry it stops the
                // chain, so payments and violations are not requested.
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // The id goes through Nvl twice: first to a decimal with default 0, then to text.
            // Later calls read the id back from this box.
            txtTrckId.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result[0].Trck_Id, 0m), "");
            txtTrckNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Num, "");
            txtTrckEdition.Text = ToolsShare.Nvl(e.Result[0].Trck_Edition, "");
            // The licence date is set only when the stored value is non-zero. Char_To_Date turns
            // the stored character date into the picker's text form.
            if (ToolsShare.Nvl(e.Result[0].Trck_License_Date, 0m) != 0)
            {
                dtpTrckLicenseDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(e.Result[0].Trck_License_Date), "");
            }
            // Numeric measurements are shown using CommonValues.DigitFormat. Null values appear as
            // a formatted zero.
            txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckModel.Text = ToolsShare.Nvl(e.Result[0].Trck_Model, "");
            txtTrckSize.Text = ToolsShare.Nvl(e.Result[0].Trck_Size, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckNote.Text = ToolsShare.Nvl(e.Result[0].Trck_Note, "");

            txtTrckMnfcturYear.Text = ToolsShare.Nvl(e.Result[0].Trck_Mnfctur_Year, "");
            txtTrckLength.Text = ToolsShare.Nvl(e.Result[0].Trck_Length, 0m).ToString(CommonValues.DigitFormat);
            txtTrckWidth.Text = ToolsShare.Nvl(e.Result[0].Trck_Width, 0m).ToString(CommonValues.DigitFormat);
            // Flags are stored as integers and mapped to check-box states, with null treated as
            // unchecked.
            ckbTruckStopFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Trck_Stop_Flag, false);
            dtpTrckInsuranceDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(e.Result[0].Trck_Insurance_Date), "");
            txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result[0].Trck_Insurance_Type, "");
            txtTrckRoof.Text = ToolsShare.Nvl(e.Result[0].Trck_Roof, "");
            txtTrckFloor.Text = ToolsShare.Nvl(e.Result[0].Trck_Floor, "");
            txtTrckOwner.Text = ToolsShare.Nvl(e.Result[0].Trck_Owner, "");
            txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result[0].Trck_Owner_Phone, "");
            txtTrckDoor.Text = ToolsShare.Nvl(e.Result[0].Trck_Door, "");
            txtTrckHight.Text = ToolsShare.Nvl(e.Result[0].Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Weight, 0m).ToString(CommonValues.DigitFormat);
            dtpTrckNotBlockDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(e.Result[0].Trck_Not_Block_Date), "");
            ckbTrckNotBlockFlag.IsChecked = ToolsShare.NvlIntToBool(e.Result[0].Trck_Not_Block_Flag, false);

            // Only a positive Acc_Id replaces the account. Otherwise any receipt account set up
            // from the combos stays in place.
            if (ToolsShare.Nvl(e.Result[0].Acc_Id, 0m) > 0)
            {
                _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id, 0m);
                txtAccNum.Text = ToolsShare.Nvl(e.Result[0].Acc_Num, "");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Acc_Name_A, "") : ToolsShare.Nvl(e.Result[0].Acc_Name_E, "");
            }
            // Selects the truck type by its Id value, matching the SelectedValuePath set in
            // FillComboes_Completed.
            cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Truck_Type, 0m);

            txtTrckNum.Focus();
            if (txtTrckNum.Text != "")
            {
                txtTrckNum.SelectAll();
            }
            // No user state is passed here, so GetTrucksPayment_VchrFromTrckId_Completed goes on
            // to load the violations as well.
            svcTrucksClient svcTrucksclient2 = RenvarexWcfFactory.Create<svcTrucksClient>();
            svcTrucksclient2.GetTrucksPayment_VchrFromTrckIdCompleted += new EventHandler<GetTrucksPayment_VchrFromTrckIdCompletedEventArgs>(GetTrucksPayment_VchrFromTrckId_Completed);
            svcTrucksclient2.GetTrucksPayment_VchrFromTrckIdAsync(ToolsShare.Nvl(txtTrckId.Text, 0m));
        }

        /// <summary>
        /// Get Max Edition For Selected Truck
        /// </summary>
        private void GetMaxTrckEdition_Completed(object sender, GetMaxTrckEditionCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // Sets the edition to the returned value plus one, or "1" when the result is empty.
            // For example, "3" becomes "4".
            if (e.Result != "")
            {
                txtTrckEdition.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtTrckEdition.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
            txtTrckNum.Focus();
        }

        /// <summary>
        /// Get Payments Information for Selected Truck
        /// </summary>
        private void GetTrucksPayment_VchrFromTrckId_Completed(object sender, GetTrucksPayment_VchrFromTrckIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A non-empty result replaces the collection instance. An empty result clears the
            // existing collection in place, or creates one if none exists. Either way dg1 is
            // re-bound below because the instance may have changed.
            if (e.Result.Count > 0)
            {
                _ObsTrucksPayment_Vchr = e.Result;
            }
            else if (_ObsTrucksPayment_Vchr == null)
            {
                _ObsTrucksPayment_Vchr = new ObservableCollection<TrucksPayment_Vchr>();
            }
            else
            {
                _ObsTrucksPayment_Vchr.Clear();
            }
            dg1.ItemsSource = _ObsTrucksPayment_Vchr;

            // SaveM_Completed passes "PAY_ONLY" when it only needs the payments refreshed after a
            // save. That path stops here, clears the busy indicator and skips the violation
            // reload.
            if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "PAY_ONLY".ToUpper())
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            svcTrucksClient svcTrucksclient = RenvarexWcfFactory.Create<svcTrucksClient>();
            svcTrucksclient.GetGenTrucksViolationFromDriverIdCompleted += new EventHandler<GetGenTrucksViolationFromDriverIdCompletedEventArgs>(GetGenTrucksViolationFromDriverId_Completed);
            // Requests violations by the truck id read from txtTrckId.
            svcTrucksclient.GetGenTrucksViolationFromDriverIdAsync(ToolsShare.Nvl(txtTrckId.Text, 0m));
        }

        /// <summary>
        /// Get Violation Information for Selected Truck
        /// </summary>
        private void GetGenTrucksViolationFromDriverId_Completed(object sender, GetGenTrucksViolationFromDriverIdCompletedEventArgs e)
        {
            try
            {
                // The last step of the load chain. It clears the busy indicator and re-bound dg2
                // whether or not any violations came back.
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // Same replace-or-clear rule as the payment handler.
            if (e.Result.Count > 0)
            {
                _ObsGenTrucksViolation = e.Result;
            }
            else if (_ObsGenTrucksViolation == null)
            {
                _ObsGenTrucksViolation = new ObservableCollection<GenTrucksViolation>();
            }
            else
            {
                _ObsGenTrucksViolation.Clear();
            }
            MybusyIndicator.IsBusy = false;
            dg2.ItemsSource = _ObsGenTrucksViolation;
            txtTrckNum.Focus();
            txtTrckNum.SelectAll();
        }

        /// <summary>
        /// Control TabIndexOrder
        /// </summary>
        private void TabOrder()
        {
            // Rebuilds the keyboard order from scratch, registering controls in the order the user
            // should move through them, starting from count 1.
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTrckEdition, "");
            tabOrder.ControlLstAdd(txtTrckNum, "");
            // تاريخ
            tabOrder.ControlLstAdd(dtpTrckLicenseDate, "");
            tabOrder.ControlLstAdd(txtTrckInsuranceType, "");
            // تاريخ
            tabOrder.ControlLstAdd(dtpTrckInsuranceDate, "");
            tabOrder.ControlLstAdd(cmbComIdTruckType, "");
            tabOrder.ControlLstAdd(txtTrckModel, "");
            tabOrder.ControlLstAdd(txtTrckMnfcturYear, "");

            tabOrder.ControlLstAdd(txtTrckLength, "");
            tabOrder.ControlLstAdd(txtTrckWidth, "");
            tabOrder.ControlLstAdd(txtTrckHight, "");
            tabOrder.ControlLstAdd(txtTrckWeight, "");
            tabOrder.ControlLstAdd(txtTrckSize, "");
            tabOrder.ControlLstAdd(txtTrckTrckWeight, "");
            tabOrder.ControlLstAdd(txtTrckUprightWeight, "");
            tabOrder.ControlLstAdd(txtTrckDoor, "");
            tabOrder.ControlLstAdd(txtTrckRoof, "");
            tabOrder.ControlLstAdd(txtTrckFloor, "");
            tabOrder.ControlLstAdd(txtTrckOwner, "");
            tabOrder.ControlLstAdd(txtTrckOwnerPhone, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtTrckNote, "");
            tabOrder.ControlLstAdd(ckbTruckStopFlag, "");
            // btnAddRow1 and btnAddRow2 are each registered twice: once before their entry fields
            // and again with "#1" after them, so each detail-entry group is bracketed by its add
            // button. How the marker is handled is decided inside TabInexOrder.
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(sp1txtTrkPayNum, "");
            tabOrder.ControlLstAdd(sp1dtpTrkPayFromDate, "");
            tabOrder.ControlLstAdd(sp1dtpTrkPayToDate, "");
            tabOrder.ControlLstAdd(sp1txtTrkPayPayment, "");
            tabOrder.ControlLstAdd(sp1txtVchrNum, "");
            tabOrder.ControlLstAdd(sp1btnOpenReceipts, "");
            tabOrder.ControlLstAdd(btnAddRow1, "#1");

            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtTrkVilNum, "");
            tabOrder.ControlLstAdd(sp2dtpTrkVilDate, "");
            tabOrder.ControlLstAdd(sp2txtTrkVilViolation, "");
            tabOrder.ControlLstAdd(btnAddRow2, "#1");

            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(ckbTrckNotBlockFlag, "");
            tabOrder.ControlLstAdd(dtpTrckNotBlockDate, "");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Custom Control for Validation
        /// </summary>
        private void MyValidation()
        {
            // One CustomValidation instance serves all the standard rules. NotNullOnSave fields
            // are checked only when RaiseValidationError is called on them, which happens in
            // SaveM, btnAddRow1_Click, btnAddRow2_Click and dg1btnAddEdit_Click.
            CustomValidation customValidation = new CustomValidation();
            // The not-block date is required, but SaveM raises its check only when the not-block
            // box is ticked.
            Extensions.SetValidationDtp(dtpTrckNotBlockDate, customValidation, ValidationType.NotNullOnSave);

            Extensions.SetValidation(txtTrckNum, customValidation, ValidationType.NotNullOnSave);

            Extensions.SetValidation(txtTrckTrckWeight, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckLength, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckSize, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckMnfcturYear, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckHight, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckWeight, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckUprightWeight, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtTrckWidth, customValidation, ValidationType.Numeric);

            Extensions.SetValidation(txtAccNum, customValidation, ValidationType.NotNullOnSave);

            Extensions.SetValidation(sp1txtTrkPayNum, customValidation, ValidationType.NotNullOnSave);

            // The payment amount and voucher number accept integers only, unlike the Numeric
            // measurement fields.
            Extensions.SetValidation(sp1txtTrkPayPayment, customValidation, ValidationType.Integer);

            Extensions.SetValidation(sp1txtVchrNum, customValidation, ValidationType.Integer);

            Extensions.SetValidation(sp2txtTrkVilNum, customValidation, ValidationType.NotNullOnSave);

            Extensions.SetValidation(sp2txtTrkVilViolation, customValidation, ValidationType.NotNullOnSave);

            // The payment period dates and the licence date use delegates that throw
            // ValidationException to report an error and return the input unchanged when the value
            // is valid.
            CustomValidationRENVAREX sp1dtpTrkPayFromDateF = new CustomValidationRENVAREX();
            sp1dtpTrkPayFromDateF.customDel = sp1dtpTrkPayFromDate_Validation;
            Extensions.SetValidationDtp(sp1dtpTrkPayFromDate, sp1dtpTrkPayFromDateF);

            CustomValidationRENVAREX sp1dtpTrkPayToDateF = new CustomValidationRENVAREX();
            sp1dtpTrkPayToDateF.customDel = sp1dtpTrkPayToDate_Validation;
            Extensions.SetValidationDtp(sp1dtpTrkPayToDate, sp1dtpTrkPayToDateF);

            CustomValidationRENVAREX dtLicDateF = new CustomValidationRENVAREX();
            dtLicDateF.customDel = dtpTrckLicenseDate_Validation;
            Extensions.SetValidationDtp(dtpTrckLicenseDate, dtLicDateF);
        }

        /// <summary>
        /// Rejects an empty picker. Otherwise it formats the chosen day as a yyyyMMdd number and
        /// requires it to lie within CommonValues.FromDate to CommonValues.ToDate inclusive.
        /// Because the eight digits run year, month, day, comparing them as numbers matches
        /// calendar order.
        /// </summary>
        private string sp1dtpTrkPayFromDate_Validation(string vStrValue)
        {
            if (sp1dtpTrkPayFromDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            int checkDate = ToolsShare.Nvl(Convert.ToDateTime(sp1dtpTrkPayFromDate.SelectedDate).ToString("yyyyMMdd"), 0);

            int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
            int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

            if (checkDate < fromDate || checkDate > toDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same empty-field and range check as the from-date, applied to the end of the payment
        /// period. The order of the two dates is checked separately in btnAddRow1_Click.
        /// </summary>
        private string sp1dtpTrkPayToDate_Validation(string vStrValue)
        {
            if (sp1dtpTrkPayToDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            int checkEndDate = ToolsShare.Nvl(Convert.ToDateTime(sp1dtpTrkPayToDate.SelectedDate).ToString("yyyyMMdd"), 0);

            int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
            int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

            if (checkEndDate < fromDate || checkEndDate > toDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Validation For Licensing Date
        /// </summary>
        private string dtpTrckLicenseDate_Validation(string vStrValue)
        {
            if (dtpTrckLicenseDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            int checkDate = ToolsShare.Nvl(Convert.ToDateTime(dtpTrckLicenseDate.SelectedDate).ToString("yyyyMMdd"), 0);

            int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
            int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

            if (checkDate < fromDate || checkDate > toDate)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// Save Master
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Every payment row must carry a voucher before closing. The first row with Vchr_Id 0
            // shows QuEmptyVchr and nothing is saved. An empty grid passes the check.
            foreach (TrucksPayment_Vchr item in _ObsTrucksPayment_Vchr)
            {
                if (ToolsShare.Nvl(item.Vchr_Id, 0m) == 0)
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.QuEmptyVchr, Buttons.Ok);
                    return;
                }
            }

            // "CLOSE" tells SaveM_Completed to raise SubmitClicked and close the window once the
            // truck id comes back.
            SaveM("CLOSE");
        }

        /// <summary>
        /// Save Master Completed
        /// </summary>
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            // The result is JSON holding an OperationReVal whose Val is the saved truck id. It is
            // parsed outside the try block.
            OperationReVal<decimal?> opRet = JsonConvert.DeserializeObject<OperationReVal<decimal?>>(e.Result);

            try
            {
                if (!opRet.IsSuccess)
                {
                    // Only the first error item is checked. Num -999 is reported as a duplicate
                    // truck number and focus goes back to that box. Any other number shows the
                    // IsErrorEntity text, or, when that returns "CONTINUE", the item's own
                    // description. An empty error list throws into the catch, which clears busy
                    // and returns.
                    decimal itemNum = opRet.LstErrorItem.First().Num;
                    if (itemNum != -999)
                    {
                        string msg = Tools.IsErrorEntity(opRet);
                        if (msg != "CONTINUE")
                        {
                            MybusyIndicator.IsBusy = false;
                            MessageBoxPopUp.Show(msg);
                            return;
                        }
                        else
                        {
                            MessageBoxPopUp.Show(opRet.LstErrorItem.First().Description);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                    }
                    else if (itemNum == -999)
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(RENVAREXMessages.DuplicateTrckNum);
                        txtTrckNum.Focus();
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Only a positive returned id counts as a saved master. Any other value just clears
            // the busy indicator.
            if (opRet.Val != null && ToolsShare.Nvl(opRet.Val, 0m) > 0)
            {
                // _TrckId is set before the branches below because SaveD("NEW") copies it into the
                // new payment row.
                _TrckId = ToolsShare.Nvl(opRet.Val, 0m);

                txtTrckId.Text = ToolsShare.Nvl(_TrckId, "");
                _DeleteFlag = false;
                // "CLOSE" raises SubmitClicked and closes the window. The method does not return
                // here, so it also goes on to request the payment reload below.
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "CLOSE".ToUpper())
                {
                    MybusyIndicator.IsBusy = false;
                    this.SubmitClicked(this, new EventArgs());
                    DialogResult = true;
                    FloatingWindowHosted.Close();
                }

                // "SAVE_D" comes from btnAddRow1_Click when the truck had no id yet. Now that the
                // master exists, the pending payment row is saved with the new id.
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "SAVE_D".ToUpper())
                {
                    SaveD("NEW");
                    return;
                }

                // Any other state reloads only the payments. "PAY_ONLY" keeps
                // GetTrucksPayment_VchrFromTrckId_Completed from also reloading the violations.
                svcTrucksClient svcTruckscli = RenvarexWcfFactory.Create<svcTrucksClient>();
                svcTruckscli.GetTrucksPayment_VchrFromTrckIdCompleted += new EventHandler<GetTrucksPayment_VchrFromTrckIdCompletedEventArgs>(GetTrucksPayment_VchrFromTrckId_Completed);
                svcTruckscli.GetTrucksPayment_VchrFromTrckIdAsync(ToolsShare.Nvl(txtTrckId.Text, 0m), "PAY_ONLY");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the window without saving, leaving DialogResult false and without raising
            // SubmitClicked.
            DialogResult = false;
            this.FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Delete Master
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Deletes the whole truck only when the confirmation box returns DialogResult true.
            // The box offers Yes, No and Cancel.
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += ((sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    // The list is cleared on each confirmed delete, so repeated attempts do not
                    // resend earlier entries.
                    if (_obsDeletedEntitiesInfo == null)
                    {
                        _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                    }
                    else
                    {
                        _obsDeletedEntitiesInfo.Clear();
                    }
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // Queues three deletions keyed by Trck_Id, in this order: all violations, all
                    // payments, then the truck itself, so the detail rows are listed before their
                    // master.
                    DeletedEntityInfo dei = new DeletedEntityInfo();
                    dei.EntityName = "GenTrucksViolationAll";
                    dei.ColumnName = "Trck_Id";
                    dei.ColumnData = ToolsShare.Nvl(_TrckId, 0m);
                    _obsDeletedEntitiesInfo.Add(dei);

                    dei = new DeletedEntityInfo();
                    dei.EntityName = "GenTrucksPaymentAll";
                    dei.ColumnName = "Trck_Id";
                    dei.ColumnData = ToolsShare.Nvl(_TrckId, 0m);
                    _obsDeletedEntitiesInfo.Add(dei);

                    dei = new DeletedEntityInfo();
                    dei.EntityName = "GenTrucks";
                    dei.ColumnName = "Trck_Id";
                    dei.ColumnData = ToolsShare.Nvl(_TrckId, 0m);
                    _obsDeletedEntitiesInfo.Add(dei);

                    svcTrucksClient svcTrucksCli = RenvarexWcfFactory.Create<svcTrucksClient>();
                    svcTrucksCli.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    svcTrucksCli.DeleteAsync(_obsDeletedEntitiesInfo);
                }
            });
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Delete Master Competed
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // A positive result counts as success. The form fields and account are cleared, both
            // grids are emptied, SubmitClicked is raised and the window closes. Otherwise a fixed
            // error text is shown in the current language.
            if (e.Result > 0)
            {
                txtTrckId.Text = "";
                txtTrckNum.Text = "";
                txtTrckEdition.Text = "";
                txtTrckModel.Text = "";
                txtTrckMnfcturYear.Text = "";
                txtTrckSize.Text = "";
                txtTrckNote.Text = "";
                txtTrckLength.Text = "";
                txtTrckWidth.Text = "";
                ckbTruckStopFlag.IsChecked = false;
                cmbComIdTruckType.SelectedIndex = 0;

                dtpTrckNotBlockDate.Text = "";
                ckbTrckNotBlockFlag.IsChecked = false;

                dtpTrckInsuranceDate.Text = "";
                txtTrckInsuranceType.Text = "";
                txtTrckRoof.Text = "";
                txtTrckFloor.Text = "";
                txtTrckOwner.Text = "";
                txtTrckOwnerPhone.Text = "";
                txtTrckDoor.Text = "";
                txtTrckHight.Text = "";
                txtTrckUprightWeight.Text = "";
                txtTrckWeight.Text = "";
                txtAccNum.Text = "";
                txtAccName.Text = "";
                _AccId = 0;

                _ObsTrucksPayment_Vchr.Clear();
                dg1.ItemsSource = _ObsTrucksPayment_Vchr;

                _ObsGenTrucksViolation.Clear();
                dg2.ItemsSource = _ObsGenTrucksViolation;
                this.SubmitClicked(this, new EventArgs());
                DialogResult = true;
                FloatingWindowHosted.Close();
            }
            else if (_Lng == RENVAREXLaneguage.Arabic)
            {
                MessageBox.Show("خطأ بالحذف");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                MessageBox.Show("Erroe in delete");
            }
        }

        /// <summary>
        /// Delete Detail
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Removes the selected payment row locally and queues its Trk_Pay_Id for deletion. The
            // server row is removed only by the next SaveM. The row index is read from dg1 when
            // the confirmation closes.
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += ((sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    DeletedEntityInfo dei = new DeletedEntityInfo();
                    dei.EntityName = "GenTrucksPayment";
                    dei.ColumnName = "Trk_Pay_Id";
                    dei.ColumnData = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[dg1.SelectedIndex].Trk_Pay_Id, 0m);
                    _ObsDeletedEntityInfo.Add(dei);

                    _ObsTrucksPayment_Vchr.RemoveAt(dg1.SelectedIndex);
                }
            });
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Delete Detail 2
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Same deferred deletion for violations, keyed by Trk_Vil_Id and sent with the next
            // SaveM.
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += ((sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    DeletedEntityInfo dei = new DeletedEntityInfo();
                    dei.EntityName = "GenTrucksViolation";
                    dei.ColumnName = "Trk_Vil_Id";
                    dei.ColumnData = ToolsShare.Nvl(_ObsGenTrucksViolation[dg2.SelectedIndex].Trk_Vil_Id, 0m);
                    _ObsDeletedEntityInfo.Add(dei);
                    _ObsGenTrucksViolation.RemoveAt(dg2.SelectedIndex);
                }
            });
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            // Adding a payment needs an account and a valid amount. Errors shown in
            // validationSummary stop the add.
            validationSummary.Errors.Clear();

            Extensions.RaiseValidationError(txtAccNum);

            Extensions.RaiseValidationError(sp1txtTrkPayPayment);

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Both dates are turned into yyyyMMdd numbers, so a from-date later than the to-date
            // shows Date2GraterThanDate1 and stops the add.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpTrkPayFromDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpTrkPayToDate.Text), 0))
            {
                MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.Date2GraterThanDate1, Buttons.Ok);
                return;
            }

            // The amount rule depends on the grid. The first payment must equal 25 and every later
            // one must equal 15; for example, entering 15 into an empty grid shows EmptyFirstPay.
            if (_ObsTrucksPayment_Vchr.Count == 0)
            {
                if (ToolsShare.Nvl(sp1txtTrkPayPayment.Text, 0.0) != 25)
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFirstPay, Buttons.Ok);
                    return;
                }
            }
            else
            {
                if (ToolsShare.Nvl(sp1txtTrkPayPayment.Text, 0.0) != 15)
                {
                    MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                    MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorPay, Buttons.Ok);
                    return;
                }
            }
            // A truck without an id is saved first with "SAVE_D", and SaveM_Completed then calls
            // SaveD("NEW"). Otherwise the row is saved directly.
            if (ToolsShare.Nvl(_TrckId, 0m) == 0)
            {
                SaveM("SAVE_D");
            }
            else
            {
                SaveD("NEW");
            }
        }

        /// <summary>
        /// Save Detail Function
        /// </summary>
        private void SaveD(string type)
        {
            // Starts a fresh pending row. "NEW" reads the entry panel. Any other type (the receipt
            // callbacks pass "") copies the row at _sp1RowIndex, including its ids and voucher
            // link, so the row can be saved again with its voucher.
            _TrucksPayment_Vchr = new TrucksPayment_Vchr();
            GenTrucksPayment tPay = new GenTrucksPayment();

            if (ToolsShare.Nvl(type, "").ToUpper() == "NEW".ToUpper())
            {
                _TrucksPayment_Vchr.Trck_Id = ToolsShare.Nvl(_TrckId, 0m);
                _TrucksPayment_Vchr.Trk_Pay_Num = ToolsShare.Nvl(sp1txtTrkPayNum.Text, "");
                _TrucksPayment_Vchr.Trk_Pay_From_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpTrkPayFromDate.Text), "");
                _TrucksPayment_Vchr.Trk_Pay_To_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpTrkPayToDate.Text), "");
                _TrucksPayment_Vchr.Trk_Pay_Payment = ToolsShare.Nvl(sp1txtTrkPayPayment.Text, 0.0);
            }
            else
            {
                _TrucksPayment_Vchr.Trck_Id = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trck_Id, 0m);
                _TrucksPayment_Vchr.Trk_Pay_Num = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_Num, "");
                _TrucksPayment_Vchr.Trk_Pay_From_Date = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_From_Date, "");
                _TrucksPayment_Vchr.Trk_Pay_To_Date = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_To_Date, "");
                _TrucksPayment_Vchr.Trk_Pay_Payment = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_Payment, 0.0);
                _TrucksPayment_Vchr.Trk_Pay_Id = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_Id, 0m);
                _TrucksPayment_Vchr.Vchr_Id = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Id, 0m);
                _TrucksPayment_Vchr.Vchr_Num = ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Num, "");
            }

            // Copies the pending row into the server entity. Vchr_Num stays only in the grid row
            // and is not part of the saved payment.
            tPay.Trck_Id = ToolsShare.Nvl(_TrucksPayment_Vchr.Trck_Id, 0m);
            tPay.Trk_Pay_Id = ToolsShare.Nvl(_TrucksPayment_Vchr.Trk_Pay_Id, 0m);
            tPay.Trk_Pay_Num = ToolsShare.Nvl(_TrucksPayment_Vchr.Trk_Pay_Num, "");
            tPay.Trk_Pay_From_Date = ToolsShare.Nvl(_TrucksPayment_Vchr.Trk_Pay_From_Date, "");
            tPay.Trk_Pay_To_Date = ToolsShare.Nvl(_TrucksPayment_Vchr.Trk_Pay_To_Date, "");
            tPay.Trk_Pay_Payment = ToolsShare.Nvl(_TrucksPayment_Vchr.Trk_Pay_Payment, 0.0);
            tPay.Vchr_Id = ToolsShare.Nvl(_TrucksPayment_Vchr.Vchr_Id, 0m);


            svcTrucksClient svcTrucksCli = RenvarexWcfFactory.Create<svcTrucksClient>();
            svcTrucksCli.SaveDCompleted += new EventHandler<SaveDCompletedEventArgs>(SaveD_Completed);
            svcTrucksCli.SaveDAsync(tPay);
        }

        /// <summary>
        /// Save Detail Completed
        /// </summary>
        private void SaveD_Completed(object sender, SaveDCompletedEventArgs e)
        {
            // Any error item stops the update. The message comes from IsErrorEntity applied to the
            // first item's number.
            OperationReVal<GenTrucksPayment> opRet = JsonConvert.DeserializeObject<OperationReVal<GenTrucksPayment>>(e.Result);

            try
            {
                if (opRet.LstErrorItem.Count > 0)
                {
                    string msg = Tools.IsErrorEntity(opRet.LstErrorItem.First().Num);
                    if (msg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(msg);
                        return;
                    }
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Copies the server's payment number and id into the pending row. With an empty
            // _sp1RowIndex the row is appended; otherwise it replaces the row at that index, so
            // "1" overwrites the second row.
            if (opRet.Val != null)
            {
                _TrucksPayment_Vchr.Trk_Pay_Num = ToolsShare.Nvl(opRet.Val.Trk_Pay_Num, "");
                _TrucksPayment_Vchr.Trk_Pay_Id = ToolsShare.Nvl(opRet.Val.Trk_Pay_Id, 0m);

                if (_sp1RowIndex.Length == 0)
                {
                    _ObsTrucksPayment_Vchr.Add(_TrucksPayment_Vchr);
                }
                else if (_sp1RowIndex.Length > 0)
                {
                    _ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)] = _TrucksPayment_Vchr;
                }
                // The add button caption is reset, dg1 is re-bound and ClearSp1 sets _sp1RowIndex
                // back to "" for the next new row.
                btlAddRow1.Text = RENVAREXMessages.btnAddRow;
                dg1.ItemsSource = _ObsTrucksPayment_Vchr;
                ClearSp1();
            }
            MybusyIndicator.IsBusy = false;
        }

        private void SaveM(string userState)
        {
            // Validates the master fields first. The not-block date is checked only when its box
            // is ticked, and any displayed error stops the save before anything is sent.
            validationSummary.Errors.Clear();

            Extensions.RaiseValidationError(txtTrckNum);
            Extensions.RaiseValidationError(txtAccNum);
            Extensions.RaiseValidationError(txtTrckTrckWeight);
            Extensions.RaiseValidationError(txtTrckLength);

            Extensions.RaiseValidationError(txtTrckMnfcturYear);

            Extensions.RaiseValidationError(txtTrckWeight);
            Extensions.RaiseValidationError(txtTrckHight);

            Extensions.RaiseValidationError(txtTrckUprightWeight);

            Extensions.RaiseValidationError(txtTrckWidth);
            Extensions.RaiseValidationErrorCmb(cmbComIdTruckType);

            if (ToolsShare.Nvl(ckbTrckNotBlockFlag.IsChecked, false))
            {
                Extensions.RaiseValidationErrorDtp(dtpTrckNotBlockDate);
            }
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            GenTrucks gTrk = new GenTrucks();

            // The id comes from txtTrckId, so an empty box sends 0 and the server treats the truck
            // as new.
            gTrk.Trck_Id = ToolsShare.Nvl(txtTrckId.Text, 0m);
            gTrk.Trck_Num = ToolsShare.Nvl(txtTrckNum.Text, "");
            gTrk.Trck_Edition = ToolsShare.Nvl(txtTrckEdition.Text, "");
            gTrk.Trck_Mnfctur_Year = ToolsShare.Nvl(txtTrckMnfcturYear.Text, 0);
            gTrk.Trck_License_Date = ToolsShare.Date_To_Char(dtpTrckLicenseDate.Text);
            gTrk.Trck_Trck_Weight = ToolsShare.Nvl(txtTrckTrckWeight.Text, 0.0);
            gTrk.Trck_Model = ToolsShare.Nvl(txtTrckModel.Text, "");
            gTrk.Trck_Size = ToolsShare.Nvl(txtTrckSize.Text, 0.0);
            gTrk.Trck_Note = ToolsShare.Nvl(txtTrckNote.Text, "");

            gTrk.Trck_Length = ToolsShare.Nvl(txtTrckLength.Text, 0m);
            gTrk.Trck_Width = ToolsShare.Nvl(txtTrckWidth.Text, 0m);

            gTrk.Com_Id_Truck_Type = ToolsShare.Nvl(cmbComIdTruckType.SelectedValue, 0m);
            gTrk.Trck_Stop_Flag = ToolsShare.NvlBoolToInt(ckbTruckStopFlag.IsChecked, 0);
            gTrk.Acc_Id = ToolsShare.Nvl(_AccId, 0m);

            gTrk.Trck_Insurance_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckInsuranceDate.Text), "");
            gTrk.Trck_Insurance_Type = ToolsShare.Nvl(txtTrckInsuranceType.Text, "");
            gTrk.Trck_Roof = ToolsShare.Nvl(txtTrckRoof.Text, "");
            gTrk.Trck_Floor = ToolsShare.Nvl(txtTrckFloor.Text, "");
            gTrk.Trck_Owner = ToolsShare.Nvl(txtTrckOwner.Text, "");
            gTrk.Trck_Owner_Phone = ToolsShare.Nvl(txtTrckOwnerPhone.Text, "");
            gTrk.Trck_Door = ToolsShare.Nvl(txtTrckDoor.Text, "");
            gTrk.Trck_Hight = ToolsShare.Nvl(txtTrckHight.Text, 0.0);
            gTrk.Trck_Upright_Weight = ToolsShare.Nvl(txtTrckUprightWeight.Text, 0.0);
            gTrk.Trck_Weight = ToolsShare.Nvl(txtTrckWeight.Text, 0m);
            gTrk.Trck_Not_Block_Flag = ToolsShare.NvlBoolToInt(ckbTrckNotBlockFlag.IsChecked, 0);
            // An unticked not-block flag clears the date picker before its text is read, so no
            // leftover date is sent with a zero flag.
            if (ToolsShare.NvlBoolToInt(ckbTrckNotBlockFlag.IsChecked, 0) == 0)
            {
                dtpTrckNotBlockDate.Text = "";
            }
            gTrk.Trck_Not_Block_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckNotBlockDate.Text), "");


            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Grid payment rows are converted to GenTrucksPayment entities carrying the master's
            // id. Violations and queued deletions go as they are. userState travels back to
            // SaveM_Completed.
            ObservableCollection<GenTrucksPayment> obsTrucksPayment = new ObservableCollection<GenTrucksPayment>();
            foreach (TrucksPayment_Vchr itemTrk in _ObsTrucksPayment_Vchr)
            {
                GenTrucksPayment tPay = new GenTrucksPayment();
                tPay.Trck_Id = ToolsShare.Nvl(gTrk.Trck_Id, 0m);
                tPay.Trk_Pay_Id = ToolsShare.Nvl(itemTrk.Trk_Pay_Id, 0m);
                tPay.Trk_Pay_Num = ToolsShare.Nvl(itemTrk.Trk_Pay_Num, "");
                tPay.Trk_Pay_From_Date = ToolsShare.Nvl(itemTrk.Trk_Pay_From_Date, "");
                tPay.Trk_Pay_To_Date = ToolsShare.Nvl(itemTrk.Trk_Pay_To_Date, "");
                tPay.Trk_Pay_Payment = ToolsShare.Nvl(itemTrk.Trk_Pay_Payment, 0.0);
                tPay.Vchr_Id = ToolsShare.Nvl(itemTrk.Vchr_Id, 0m);
                obsTrucksPayment.Add(tPay);
            }

            svcTrucksClient svcTruckscli = RenvarexWcfFactory.Create<svcTrucksClient>();
            svcTruckscli.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
            svcTruckscli.SaveMAsync(gTrk, obsTrucksPayment, _ObsGenTrucksViolation, _ObsDeletedEntityInfo, userState);
        }

        /// <summary>
        /// Save Detail 2
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Adding or editing a violation only changes the local grid. It is persisted by the
            // next SaveM.
            validationSummary.Errors.Clear();

            Extensions.RaiseValidationError(sp2txtTrkVilNum);

            Extensions.RaiseValidationError(sp2txtTrkVilViolation);

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            GenTrucksViolation tTV = new GenTrucksViolation();
            tTV.Trk_Vil_Id = ToolsShare.Nvl(_sp1TrkVilId, 0m);
            tTV.Trck_Id = ToolsShare.Nvl(txtTrckId.Text, 0m); // using for check driver id zero or not
            tTV.Trk_Vil_Num = ToolsShare.Nvl(sp2txtTrkVilNum.Text, "");
            tTV.Trk_Vil_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpTrkVilDate.Text), "");
            tTV.Trk_Vil_Violation = ToolsShare.Nvl(sp2txtTrkVilViolation.Text, "");

            // An empty _sp2RowIndex appends the row; a set index replaces that slot, first with
            // null and then with the new row.
            if (_sp2RowIndex.Length == 0)
            {
                _ObsGenTrucksViolation.Add(tTV);
            }
            if (_sp2RowIndex.Length > 0)
            {
                int intRowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);
                _ObsGenTrucksViolation[intRowIndex] = null;
                _ObsGenTrucksViolation[intRowIndex] = tTV;
            }

            // The caption is reset, dg2 is re-bound and ClearSp2 empties the entry panel and
            // resets the index.
            btlAddRow2.Text = RENVAREXMessages.btnAddRow;
            dg2.ItemsSource = _ObsGenTrucksViolation;
            ClearSp2();
        }

        /// <summary>
        /// Clear Detail 1
        /// </summary>
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Clear Detail 2
        /// </summary>
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearSp2();
        }

        /// <summary>
        /// Clear sp1
        /// </summary>
        private void ClearSp1()
        {
            // Resets the payment entry panel and the pending row. The dates go back to today, the
            // receipts button gets its fixed caption, and the row index returns to "" so the next
            // save appends.
            Tools.ClearStackPanelFields(sp1);
            _TrucksPayment_Vchr = new TrucksPayment_Vchr();
            sp1txtVchrNum.Text = "";
            sp1txtTrkPayNum.Text = "";
            sp1txtTrkPayPayment.Text = "";
            sp1dtpTrkPayFromDate.SelectedDate = System.DateTime.Today.Date;
            sp1dtpTrkPayToDate.SelectedDate = System.DateTime.Today.Date;
            sp1btnOpenReceipts.Content = "القبض";
            _sp1VchrId = 0;
            _sp1TrkPayId = 0;
            _sp1RowIndex = "";
        }

        /// <summary>
        /// Clear sp2
        /// </summary>
        private void ClearSp2()
        {
            // Resets the violation entry panel, the violation id and the row index.
            Tools.ClearStackPanelFields(sp2);
            sp2txtTrkVilNum.Text = "";
            sp2txtTrkVilViolation.Text = "";
            sp2dtpTrkVilDate.SelectedDate = System.DateTime.Today.Date;
            _sp1TrkVilId = 0;
            _sp2RowIndex = "";
        }

        /// <summary>
        /// Open Receipt Screen From Add Vchr
        /// </summary>
        private void sp1btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {
            // A receipt needs the truck's account. Without a selected payment row index the button
            // does nothing.
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChooseAccount, Buttons.Ok);
                return;
            }
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                return;
            }

            AddVchr();
        }

        /// <summary>
        /// Opens the receipts page for the payment row at _sp1RowIndex, which must name an existing
        /// row.
        /// </summary>
        private void AddVchr()
        {
            FloatingWindow1 cw = new FloatingWindow1();

            pgReceipts frmReceipts = null;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Passes query values: the "NoNewBtn" flag, the row's amount and payment number, and
            // an Arabic note built from the edition and the truck number.
            dic.Add("Qu", "NoNewBtn");
            dic.Add("Qu_TrkPayPayment", ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_Payment, ""));
            dic.Add("Qu_TrkPayNum", ToolsShare.Nvl(_sp1RowIndex, 0) >= 0 ? ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Trk_Pay_Num, "") : "0");
            dic.Add("Qu_Note", "بدل طبعة رقم " + ToolsShare.Nvl(txtTrckEdition.Text, "") + "  سيارة رقم " + ToolsShare.Nvl(txtTrckNum.Text, ""));
            // A row without a voucher opens a blank receipt (empty number, id 0). Otherwise the
            // receipt opens on the row's existing voucher.
            if (ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Id, 0m) == 0)
            {
                frmReceipts = new pgReceipts("Receipt", ToolsShare.Nvl(_AccId, 0m), "", 0, dic);
            }
            else
            {
                frmReceipts = new pgReceipts("Receipt", ToolsShare.Nvl(_AccId, 0m), ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Num, ""), ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Id, 0m), dic);
            }
            frmReceipts.FloatingWindowHosted = cw;

            cw.rootGrid.Children.Add(frmReceipts);
            cw.Width = 850;
            cw.Height = 530;

            frmReceipts.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(cw);
            string strTitle = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                strTitle = "القبض";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                strTitle = "Receipt ";
            }

            // When the receipts page closes without Result, the row index is cleared. When the
            // hosting window closes, it forwards to the page's own Event_Closed.
            frmReceipts.Closed += new EventHandler(cw_Closed);
            cw.Closed += new EventHandler(frmReceipts.Event_Closed);
            cw.Title = strTitle;
            cw.IconText = strTitle;
            // A submitted receipt comes back through cw_SubmitClicked, which links its voucher to
            // the row.
            frmReceipts.SubmitClicked += new EventHandler(cw_SubmitClicked);
            frmReceipts.Closed += new EventHandler(cw_Closed);
            cw.Show();
        }

        /// <summary>
        /// Receipt Screen Closed
        /// </summary>
        private void cw_Closed(object sender, EventArgs e)
        {
            // A receipt page that closes without Result drops the row index, so later saves treat
            // the next row as new.
            if (!(sender as pgReceipts).Result)
            {
                if (_sp1RowIndex != "")
                {
                    _sp1RowIndex = "";
                }
            }
        }

        /// <summary>
        /// Receipt Screen Closed and Submites
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // The sender is the dictionary returned by the receipt page. Its VCHR_ID and VCHR_NUM
            // are written into the selected row, and SaveD("") saves that row again with the
            // voucher link. A null dictionary only clears the row index.
            Dictionary<string, object> ret = (Dictionary<string, object>)sender;
            if (ret != null)
            {
                _ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Id = ToolsShare.Nvl(ret["VCHR_ID"], 0m);
                _ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchr_Num = ToolsShare.Nvl(ret["VCHR_NUM"], "");
                SaveD("");
            }
            else
            {
                _sp1RowIndex = "";
            }
            btnAddRow1.Focus();
        }

        /// <summary>
        /// Hide Second Tab
        /// </summary>
        private void HideTab(bool hideTab)
        {
            // Collapses the second tab when hideTab is true and shows it otherwise.
            Visibility v;
            if (hideTab == true)
            {
                v = Visibility.Collapsed;
            }
            else
            {
                v = Visibility.Visible;
            }
            ItmTab2.Visibility = v;
        }

        /// <summary>
        /// Search Account
        /// </summary>
        /// <param name="vIsEmpty">if vIsEmpty is true then call one item search </param>
        /// <param name="vType">type in Num or Name</param>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // A trailing "#" marks browse mode, used by the search button. The "#" is stripped for
            // the type test, the typed text is not used as the search value, and the marker is
            // added back to UserState so the closing handler knows the mode. For example, "Name#"
            // searches by name and returns UserState "Name#".
            bool vIsSelectStar = vType.Contains("#");
            if (vIsSelectStar)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> vCols = new List<SearchColumnInfo>();
            // ACC_ID and ACC_PHONE1 have width 0, so they are hidden but still come back in
            // ReValueDic. RowNo is a narrow numbering column.
            vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            vCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 cw = new FloatingWindow1();
            SearchLargeData frm = null;
            // The type decides which column can be searched: the name column for "Name" and the
            // number column for "Num". Only a non-empty call pre-fills the search value and sets
            // the control to focus afterwards.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                frm = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vCols);

                if (!vIsEmpty)
                {
                    if (!vIsSelectStar)
                    {
                        frm.SearchValue = txtAccName.Text.Trim();
                    }
                    frm.FocusedControlAfterClosed = this.txtAccName;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                vCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frm = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", vCols);
                if (!vIsEmpty)
                {
                    if (!vIsSelectStar)
                    {
                        frm.SearchValue = txtAccNum.Text.Trim();
                    }
                    frm.FocusedControlAfterClosed = this.txtAccName;
                }
            }

            frm.UserState = vType;
            if (vIsSelectStar)
            {
                frm.UserState += "#";
            }

            frm.FloatingWindowHosted = cw;

            cw.rootGrid.Children.Add(frm);
            cw.Width = 400;
            cw.Height = 400;

            frm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(cw);
            string strTitle = "Window ";
            cw.Title = strTitle;

            frm.Closed += new EventHandler(frmSearchAcc_Closed);
            // Shows the search window, letting SearchLargeData close it itself when exactly one
            // row matches.
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Search Account Screen Closed
        /// </summary>
        private void frmSearchAcc_Closed(object sender, EventArgs e)
        {
            // Reads the browse-mode marker back from UserState and strips it.
            SearchBasic frm = sender as SearchBasic;
            bool vIsSelectStar = ToolsShare.Nvl(frm.UserState, "").Contains("#");
            if (vIsSelectStar)
            {
                frm.UserState = ToolsShare.Nvl(frm.UserState, "").Replace("#", "");
            }

            // An accepted search with a positive ACC_ID sets the account id, number and the name
            // in the current language.
            if (frm.DialogResult == true && ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m) > 0)
            {
                _AccId = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                // Cancelling a lookup triggered by typing clears the account completely.
                // Cancelling a browse opened by the button keeps the current account.
                if (!vIsSelectStar)
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
            }
        }

        /// <summary>
        /// Account Txt lost focus for one recored
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Looks up the account by number only if some watched box changed since the flag was
            // last reset, then resets the flag.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        ///  Account Txt lost focus for one recored
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same flag-gated lookup, by account name.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        ///  Account Btn Search Details
        /// </summary>
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            // Opens the account search by name in browse mode, with no pre-filled value.
            SearchAcc(true, "Name#");
        }

        /// <summary>
        /// Open Vchr Screen in Edit States
        /// </summary>
        private void dg1btnAddEdit_Click(object sender, RoutedEventArgs e)
        {

            // Opening a receipt from the grid needs an account and valid master fields, the same
            // set SaveM checks except the not-block date.
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChooseAccount, Buttons.Ok);
                return;
            }
            validationSummary.Errors.Clear();

            Extensions.RaiseValidationError(txtTrckNum);
            Extensions.RaiseValidationError(txtAccNum);
            Extensions.RaiseValidationError(txtTrckTrckWeight);
            Extensions.RaiseValidationError(txtTrckLength);
            Extensions.RaiseValidationError(txtTrckMnfcturYear);

            Extensions.RaiseValidationError(txtTrckWeight);

            Extensions.RaiseValidationError(txtTrckHight);

            Extensions.RaiseValidationError(txtTrckUprightWeight);

            Extensions.RaiseValidationError(txtTrckWidth);
            Extensions.RaiseValidationErrorCmb(cmbComIdTruckType);

            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Stores the clicked row's index as text before AddVchr reads the row through it.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            AddVchr();
        }

        /// <summary>
        /// Show the images saved for the truck
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            // Images are keyed by the truck id, so an unsaved truck (id 0) shows a fixed Arabic
            // message instead.
            if (ToolsShare.Nvl(_TrckId, 0m) == 0)
            {
                MessageBox.Show(" لا يوجد تعريف للمركبة او احفظ المعلومات اولا");
                return;
            }
            // The viewer receives the truck id, this page's class name and the "TruckDocs"
            // category.
            RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer pg = new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_TrckId, this.GetType().Name, "TruckDocs");
            // Without a floating host on the viewer, it is shown in a ChildWindow; otherwise it
            // gets this page's host and a FloatingWindow.
            if (pg.FloatingWinHst == null)
            {
                ChildWindow1 cw11 = new ChildWindow1();
                cw11.rootGrid.Children.Add(pg);
                cw11.Width = 750;
                cw11.Height = 500;
                cw11.Show();
            }
            else
            {
                FloatingWindow1 cw1 = new FloatingWindow1();
                cw1.rootGrid.Children.Add(pg);
                cw1.Width = 700;
                cw1.Height = 400;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(cw1);
                cw1.Show();
            }
        }

        /// <summary>
        /// After a from-date is picked, the to-date is set to one year later minus one day. For
        /// example, the 10th of a month gives the 9th of that month in the next year, and an empty
        /// picker changes nothing.
        /// </summary>
        private void sp1dtpTrkPayFromDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1dtpTrkPayFromDate.Text, "").Trim().Length == 0)
            {
                return;
            }
            System.DateTime startDate = System.DateTime.ParseExact(ToolsShare.Date_To_Char(sp1dtpTrkPayFromDate.Text), "yyyyMMdd", CultureInfo.InvariantCulture);
            startDate = startDate.AddYears(1);
            startDate = startDate.AddDays(-1);
            sp1dtpTrkPayToDate.Text = Tools.Char_To_Date(startDate.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Open Receipt dGrid grid For Select
        /// </summary>
        private void ReceiptSearch()
        {
            // Opens the voucher search limited to one note kind, Id 3 with captions "قبض" and
            // "Receipt", in a ChildWindow. The chosen voucher comes back through
            // frmgVoucherSearch_Closed.
            int iintQU_Type = 3;

            ChildWindow1 cwParent = new ChildWindow1();

            List<ListOfCombo> lstNoteKind = new List<ListOfCombo>();
            ListOfCombo comboNoteKind1 = null;


            comboNoteKind1 = new ListOfCombo()
            {
                Id = ToolsShare.Nvl(iintQU_Type, 0),
                NameA = "قبض",
                NameE = "Receipt"
            };
            lstNoteKind.Add(comboNoteKind1);

            pgVoucherSearch v = null;
            v = new pgVoucherSearch(new pgVoucherSearchArg(lstNoteKind, "pgVoucherSearch", 3, "", "", "", 1, false, ""));
            v.ChildWindowHosted = cwParent;
            cwParent.rootGrid.Children.Add(v);
            cwParent.Width = 800;
            cwParent.Height = 500;
            string s = "Window ";
            cwParent.Title = s;

            v.Closed += new EventHandler(frmgVoucherSearch_Closed);
            cwParent.Closed += new EventHandler(v.Event_Closed);

            cwParent.Show();
        }

        private void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {
            // An accepted voucher is written into the row at _sp1RowIndex (parsed with default
            // -1), and SaveD("") saves the link. Cancelling only clears the row index.
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, -1)].Vchr_Id = ToolsShare.Nvl(frm.ReValueDic["VCHR_ID"], 0m);
                _ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, -1)].Vchr_Num = ToolsShare.Nvl(frm.ReValueDic["VCHR_NUM"], "");

                SaveD("");
            }
            else
            {
                _sp1RowIndex = "";
            }
            btnAddRow1.Focus();
        }

        private void dg1btnVchrSearch_Click(object sender, RoutedEventArgs e)
        {
            // Stores the clicked row's index, with default "-1". A row that already has a voucher
            // is left as it is, so the search opens only for rows without one.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "-1");
            if (ToolsShare.Nvl(_ObsTrucksPayment_Vchr[ToolsShare.Nvl(_sp1RowIndex, -1)].Vchr_Id, 0m) > 0)
            {
                return;
            }
            ReceiptSearch();
        }

        private void txtTrckEdition_LostFocus(object sender, RoutedEventArgs e)
        {
            // When the flag is set, sends the edition text and the current truck id to
            // GetTrckEditionCount, then resets the flag.
            if (_TextChangedFlag.Value)
            {
                svcTrucksClient svcTrucksclient = RenvarexWcfFactory.Create<svcTrucksClient>();
                svcTrucksclient.GetTrckEditionCountCompleted += new EventHandler<GetTrckEditionCountCompletedEventArgs>(GetTrckEditionCount_Completed);
                svcTrucksclient.GetTrckEditionCountAsync(ToolsShare.Nvl(txtTrckEdition.Text, ""), ToolsShare.Nvl(_TrckId, 0m));
                _TextChangedFlag.Value = false;
            }
        }

        private void GetTrckEditionCount_Completed(object sender, GetTrckEditionCountCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result);
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            // A non-zero count only shows the MultiEdition warning and does not block saving.
            // Focus returns to the edition box.
            if (ToolsShare.Nvl(e.Result, 0) != 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.MultiEdition);
            }
            MybusyIndicator.IsBusy = false;
            txtTrckEdition.Focus();
        }

        /// <summary>
        /// Enable or Disable All Buttons on Form
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            // Turns editing on or off together for the master fields, the account boxes, the truck
            // type combo and the account search button.
            txtTrckId.IsEnabled = val;
            txtTrckNum.IsEnabled = val;
            txtTrckEdition.IsEnabled = val;
            txtTrckTrckWeight.IsEnabled = val;
            txtTrckModel.IsEnabled = val;
            txtTrckSize.IsEnabled = val;
            txtTrckMnfcturYear.IsEnabled = val;
            txtTrckLength.IsEnabled = val;
            txtTrckWidth.IsEnabled = val;
            // date_enable
            dtpTrckInsuranceDate.IsEnabled = val;
            txtTrckInsuranceType.IsEnabled = val;
            txtTrckRoof.IsEnabled = val;
            txtTrckFloor.IsEnabled = val;

            btnSearchAccName.IsEnabled = val;

            txtTrckDoor.IsEnabled = val;
            txtTrckHight.IsEnabled = val;
            txtTrckUprightWeight.IsEnabled = val;
            txtTrckWeight.IsEnabled = val;
            dtpTrckNotBlockDate.IsEnabled = val;
            ckbTrckNotBlockFlag.IsEnabled = val;
            txtAccNum.IsEnabled = val;
            txtAccName.IsEnabled = val;
            cmbComIdTruckType.IsEnabled = val;
            txtTrckNum.IsEnabled = val;
        }
    }
}
