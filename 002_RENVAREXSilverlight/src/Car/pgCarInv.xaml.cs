/*
 * Runs a page for entering, browsing, saving, deleting and printing one kind of car document: a
 * header plus a grid of detail lines, with the kind fixed by the constructor's type id (312 and
 * 313 get their own layouts). Loading is a chain of async service calls. FillComboes fills the
 * combos, then either navigation or a direct id lookup calls GetCarInv_AccFromCarInvId, whose
 * completion requests the detail lines, and FillData finally copies both into the controls. The
 * header is kept in _CarInv_Acc and the lines in _obsCarInvd_Drv_Com; the sp1 editor builds or
 * replaces one line at a time, and saved lines the user removes are queued in
 * _obsDeletedEntitiesInfo and sent with the save. _FirstTime is 0 while FillData runs so that
 * currency and rate handlers skip recomputing, and the shared _TextChangedFlag decides whether a
 * lost-focus handler acts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using System.IO;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using System.Text;
using RENVAREX.Entities.OtherEntities;
using Hb  = RENVAREX.BasicEntities;
using hcc  = RENVAREX.Silverlight.CarCarInvService;
using hscls  = RENVAREX.Silverlight.Search;
using hec  = RENVAREX.Entities.Car;
using HSFC = RENVAREX.Silverlight.Controls;
using href = RENVAREX.Silverlight.RefRatesService;


namespace RENVAREX.Silverlight.Car
{
    public partial class pgCarInv : Page
    {
        /// <summary>
        /// Header of the displayed document as returned by the service. FillData reads it into the
        /// controls, and btnNew and the empty-result paths reset it through Tools.ClearFields. The
        /// rate handlers write Car_Inv_Rate_Amount into it, and the sp1 conversion handlers read
        /// the rate from here rather than from txtRateAmount.
        /// </summary>
        CarInv_Acc _CarInv_Acc;
        /// <summary>
        /// Detail lines shown in dg1. After a load this reference is replaced by the service's
        /// collection, so dg1.ItemsSource has to be reassigned afterwards, which FillData does. Row
        /// edit and delete index this collection with dg1.SelectedIndex, so the grid must show it
        /// unsorted and unfiltered for the indexes to match.
        /// </summary>
        ObservableCollection<CarInvd_Drv_Com> _obsCarInvd_Drv_Com;
        /// <summary>
        /// Rows to delete on the server. Save sends it as the third argument of
        /// SaveCarInvoicesAsync, and document delete sends it alone to DeleteCarInvoicesAsync.
        /// ClearFields empties it, and btnDelete empties it before adding its own two entries.
        /// </summary>
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Document id to reload when Cancel is pressed. btnNew, btnEdit, FillData, a successful
        /// save and a search pick all set it, so Cancel returns to the document that was shown
        /// before editing began.
        /// </summary>
        Decimal _CarInvIdOld;
        /// <summary>
        /// Type id of the documents this page handles. It scopes navigation, the next-number
        /// request and the search condition, it is saved as Com_Id_Car_Inv_Type, and together with
        /// ckbForeign it picks the report name when printing.
        /// </summary>
        Decimal _ComIdCarInvType;
        /// <summary>
        /// Id of the displayed document. 0 means a new document that has not been saved yet. Save
        /// sends it, and a positive save result replaces it.
        /// </summary>
        Decimal _CarInvId;
        /// <summary>
        /// Document id passed in by the caller. When it is positive, the page opens that document
        /// in edit mode once the combos are filled, and the permission key switches to
        /// mnuCarOrderSearch. When it is 0, the page opens on the LAST document instead.
        /// </summary>
        Decimal _CarInvIdFromOtherScreen;
        /// <summary>
        /// Detail id of the row being edited in sp1, or 0 for a new row. btnAddRow copies it into
        /// the row it builds, so an edited saved row keeps its id.
        /// </summary>
        Decimal _CarInvdId;
        /// <summary>
        /// Id of the referenced document chosen through the reference search. btnGetFromRef refuses
        /// to run while it is 0. It is saved as Car_Inv_Id_Ref and refreshed from the header by
        /// FillData.
        /// </summary>
        Decimal _CarInvIdRef;
        /// <summary>
        /// Driver id picked in the driver search. btnAddRow stores it on the row, and ClearSp1
        /// resets it to 0.
        /// </summary>
        Decimal _CarDrvId;
        /// <summary>
        /// Account id set by the account search or by FillData. It is saved on the header and
        /// passed as ACC_ID when the document is emailed.
        /// </summary>
        Decimal _AccId;
        /// <summary>
        /// Empty string means btnAddRow appends a new row. Otherwise it holds the grid index, as
        /// text, of the row being replaced; for example "2" makes btnAddRow overwrite element 2.
        /// </summary>
        String _sp1RowIndex;
        /// <summary>
        /// Copy of the last EnableBtnFields argument. The grid's row edit and delete buttons act
        /// only while it is true, that is in edit mode.
        /// </summary>
        Boolean _EnableBtnFields;
        /// <summary>
        /// 0 while FillData copies values into the controls and 1 otherwise. The currency checkbox,
        /// currency combo and rate handlers only recompute when it is 1, so loading a document
        /// neither requests a new rate nor rewrites stored amounts.
        /// </summary>
        int _FirstTime;
        /// <summary>
        /// Commission rate from GetCommission_MaxNum. ClearSp1 puts it into the commission box as
        /// the default for every new row, so it stays 0 until New has been pressed once.
        /// </summary>
        Double _Commission;
        /// <summary>
        /// One flag shared by every box registered in the constructor: TextChangeFlag sets it when
        /// such a box changes. A lost-focus handler acts whenever the flag is set, whichever box
        /// changed, and most handlers clear it when they act.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Tab order helper that TabOrder fills.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1. It is created in Page_Loaded; Navigation and
        /// btnAddRow read its scrollbars inside try blocks.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Interface language. It chooses right-to-left or left-to-right layout, and between the
        /// Arabic and English name fields and columns.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Loads permissions, language texts and saved screen settings for LayoutRoot and dg1 under
        /// the key in _ScreenPerm.
        /// </summary>
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key that the constructor chooses and passes to LangPermSetting.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Host into which every search window is added. The caller must assign it before any
        /// search opens, because SearchAcc, SearchDrv and SearchCarInv call FloatingWinHst.Add
        /// without a null check.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// comIdCarInvType is the document type this page edits; carInvId is a document to open
        /// directly, or 0 to open the last one. Fields are set first, InitializeComponent then
        /// creates the controls that everything after it touches, and the constructor ends by
        /// starting the async FillComboes call that begins loading.
        /// </summary>
        public pgCarInv(Decimal comIdCarInvType,decimal carInvId)
        {
            _CarInvIdFromOtherScreen = carInvId;
            _CarInv_Acc = new CarInv_Acc();
            _obsCarInvd_Drv_Com = new ObservableCollection<CarInvd_Drv_Com>();
            _obsDeletedEntitiesInfo = new ObservableCollection<Hb.DeletedEntityInfo>();
            // A null type becomes 0, which matches neither 312 nor 313, so the type-specific
            // layout below is skipped.
            this._ComIdCarInvType = ToolsShare.Nvl(comIdCarInvType, 0m);
            this._CarInvIdRef = 0;
            this._CarInvIdOld = 0;
            this._CarInvId = 0;
            this._CarInvdId = 0;
            this._CarDrvId = 0;
            _sp1RowIndex = "";
            _AccId = 0;
            _EnableBtnFields = true;
            // Every statement after this touches XAML controls, so they must not move above
            // InitializeComponent.
            InitializeComponent();
            txtCarInvTransferType.Visibility = Visibility.Collapsed;
            lblCarInvTransferType.Visibility = Visibility.Collapsed;
            // Default permission key. Type 312 replaces it with mnuCarOrder, and a positive
            // carInvId then overrides either with mnuCarOrderSearch because it is checked last.
            // For example, type 312 with id 5 ends up as mnuCarOrderSearch.
            _ScreenPerm = "mnuCarInv";

            if (comIdCarInvType == 312)//طلب سيارة
            {
                _ScreenPerm = "mnuCarOrder";
            }
            if (ToolsShare.Nvl(_CarInvIdFromOtherScreen, 0) > 0)//طلب سيارة
            {
                _ScreenPerm = "mnuCarOrderSearch";
            }
            // For type 313 the "not invoiced" filter box is hidden. SearchCarInv only applies that
            // filter for type 312.
            if (comIdCarInvType == 313)//فاتورة سيارة
            {
               
                this.ckbSearch2.Visibility = Visibility.Collapsed;
            }
           
            // Each TextChangeFlag ties one box to the shared flag. The account, driver, amount and
            // rate lost-focus handlers do nothing unless one of these boxes changed since the flag
            // was last cleared.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarDrvNameA, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDFPrice, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDPrice, _TextChangedFlag);
            new TextChangeFlag(txtRateAmount, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDCommission, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDFCost, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDCost, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDFPayment, _TextChangedFlag);
            new TextChangeFlag(sp1txtCarInvDPayment, _TextChangedFlag);
            new TextChangeFlag(txtCarInvNumRef, _TextChangedFlag);
            
           
            // Each amount column is fetched by name and given CommonValues.DigitFormat, so grid
            // amounts are shown the same way as the sp1 boxes that use the same format.
            dg1txtCarInvDPrice = Tools.GetColFromColName(dg1, "dg1txtCarInvDPrice") as DataGridTextColumn;
            dg1txtCarInvDPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDCommission = Tools.GetColFromColName(dg1, "dg1txtCarInvDCommission") as DataGridTextColumn;
            dg1txtCarInvDCommission.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDCost = Tools.GetColFromColName(dg1, "dg1txtCarInvDCost") as DataGridTextColumn;
            dg1txtCarInvDCost.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDPayment = Tools.GetColFromColName(dg1, "dg1txtCarInvDPayment") as DataGridTextColumn;
            dg1txtCarInvDPayment.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDFPrice = Tools.GetColFromColName(dg1, "dg1txtCarInvDFPrice") as DataGridTextColumn;
            dg1txtCarInvDFPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDFCost = Tools.GetColFromColName(dg1, "dg1txtCarInvDFCost") as DataGridTextColumn;
            dg1txtCarInvDFCost.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCarInvDFPayment = Tools.GetColFromColName(dg1, "dg1txtCarInvDFPayment") as DataGridTextColumn;
            dg1txtCarInvDFPayment.Binding.StringFormat = CommonValues.DigitFormat;
           
            //Localization
            _Lng = CommonValues.Lng;
            // Arabic switches the layout to right-to-left and shows the Arabic driver name column;
            // English does the reverse. Any other language value leaves the XAML defaults in
            // place.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarDrvNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarDrvNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarDrvNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarDrvNameE")].Visibility = Visibility.Visible;
            }
           
            // Permissions and language texts load asynchronously. The page stays fully transparent
            // (Opacity is set to 0 below) until GetPerm_Completed makes it visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            
            // The save-settings button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(this.btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);

            // Index 0 is the current setting and index 1 the original one. btnScreenSetting_Click
            // passes the selected index to SaveScreenSetting.
            this.cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            this.cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            this.txbScreenSetting.Text = HITMessages.Save;
            this.cmbScreenSetting.SelectedIndex = 0;
            // Keeps the page invisible until GetPerm_Completed applies permissions and sets
            // Opacity back to 1.
            LayoutRoot.Opacity = 0;
            MyToolTips();
            MyValidation();
            // Resets the line editor. At this point _Commission is still 0, so the commission box
            // shows zero in DigitFormat.
            ClearSp1();

            // Type-specific layout. 312 hides the reference number controls, the printed flag and
            // the email option; 313 shows the reference controls and the printed flag. Any other
            // type keeps the XAML defaults and the default title.
            if (ToolsShare.Nvl(comIdCarInvType, 0m) == 312)//طلب سيارة
            {
                txtCarInvNumRef.Visibility = Visibility.Collapsed;
                lblCarInvNumRef.Visibility = Visibility.Collapsed;
                btnCarInvNumRefSearch.Visibility = Visibility.Collapsed;
                btnGetFromRef.Visibility = Visibility.Collapsed;
                ckbCarInvPrintedFlag.Visibility = Visibility.Collapsed;
                ckbSentEmail.Visibility = Visibility.Collapsed;
                lblFrmName.Content = "طلب سيارة";
            }
            else if (ToolsShare.Nvl(comIdCarInvType, 0m) == 313)//فاتورة سيارة
            {
                txtCarInvNumRef.Visibility = Visibility.Visible;
                lblCarInvNumRef.Visibility = Visibility.Visible;
                btnCarInvNumRefSearch.Visibility = Visibility.Visible;
                btnGetFromRef.Visibility = Visibility.Visible;
                ckbCarInvPrintedFlag.Visibility = Visibility.Visible;
                lblFrmName.Content = "فاتورة سيارة";
            }
            // Trip time and all foreign-currency controls start hidden. ckbCarInvCurFlag_Checked
            // shows the foreign currency ones again, while the trip time controls stay hidden.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDTripTime")].Visibility = Visibility.Collapsed;
            sp1spCarInvDTripTime.Visibility = Visibility.Collapsed;
            sp1tmpCarInvDTripTime.Visibility = Visibility.Collapsed;
            this.lblCarInvCurFlag.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;
            cmbCurId.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPrice")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFPrice.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFCost")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFCost.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFCost.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPayment")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFPayment.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFPayment.Visibility = Visibility.Collapsed;

            // New documents default to today; FillData and ClearFields overwrite this later.
            dtpCarInvDate.SelectedDate = DateTime.Now;
            // The binding has no Path, so each row object itself goes to the converter, and the
            // property to read is named in ConverterParameter. The column is OneWay: the stored
            // date string is only displayed, and editing happens through sp1.
            DateConverter<CarInvd_Drv_Com> dateConverter = new  DateConverter<CarInvd_Drv_Com>();
            dg1txtCarInvDDate = Tools.GetColFromColName(dg1, "dg1txtCarInvDDate") as DataGridTextColumn;
          
            dg1txtCarInvDDate.Binding = new Binding() { Converter = dateConverter, ConverterParameter = "Car_Inv_D_Date", Mode = BindingMode.OneWay};

            // Starts in browse mode so nothing can be edited until data arrives.
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The client is created and the call started here; FillComboes_Completed runs when the
            // reply arrives and continues the loading chain.
            lock (this)
            { 
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.FillComboesCompleted += new EventHandler<hcc.FillComboesCompletedEventArgs>(FillComboes_Completed);
                funcClient.FillComboesAsync();
            }
        }
        /// <summary>
        /// Applies language texts, saved screen settings and hidden-control permissions, in that
        /// order, and only then makes the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

        }

        /// <summary>
        /// Only reveals the save-settings button; btnScreenSetting_Click saves the chosen setting
        /// and hides it again.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the setting chosen in cmbScreenSetting and hides the button. A missing selection
        /// is treated as index 0.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            this._LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Attaches localized tooltips to the toolbar buttons and the print option checkboxes.
        /// </summary>
        void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(this.btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(this.btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(this.btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(this.btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(this.btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(this.btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(this.btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(this.btnLast, HITMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(this.ckbForeign, HITMessages.ToolTipCkbPrintOtherCurrency);
            ToolTipService.SetToolTip(this.ckbEngPrnt, HITMessages.ToolTipCkbEngLng);
            ToolTipService.SetToolTip(this.ckbPrintVoucher, HITMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(this.ckbSentEmail,HITMessages.ToEmail);
            ToolTipService.SetToolTip(this.ckbSearch2, HITMessages.ToolTipCkbIsNotInvoiced);
        }

        /// <summary>
        /// Declares rules that are checked later. The document number and the sp1 amounts must be
        /// numeric, the account fields and the client and route of a line must be filled on save,
        /// and the date uses dtpCarInvDate_Validation. btnAddRow, btnSave and email printing
        /// trigger them through RaiseValidationError.
        /// </summary>
        void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation vldtCustom = new Controls.CustomValidation();
            txtCarInvNum.SetValidation(vldtCustom,ValidationType.Numeric);

            HSFC.CustomValidationHIT vldtDatePickerCustom = new HSFC.CustomValidationHIT();
            vldtDatePickerCustom.customDel = this.dtpCarInvDate_Validation;
            dtpCarInvDate.SetValidationDtp(vldtDatePickerCustom);
            txtAccNum.SetValidation(vldtCustom, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(vldtCustom, ValidationType.NotNullOnSave);
            sp1txtCarInvDClient.SetValidation(vldtCustom, ValidationType.NotNullOnSave);
            sp1txtCarInvDRoute.SetValidation(vldtCustom, ValidationType.NotNullOnSave);
            sp1txtCarInvDCost.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDFCost.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDFPayment.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDPayment.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDCommission.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDPrice.SetValidation(vldtCustom, ValidationType.Numeric);
            sp1txtCarInvDFPrice.SetValidation(vldtCustom, ValidationType.Numeric);
        }
        /// <summary>
        /// Throws when the date box is empty. Otherwise it turns the selected date into a yyyyMMdd
        /// integer and requires it to lie between CommonValues.FromDate and CommonValues.ToDate,
        /// both inclusive. The value passed in is returned unchanged when the date passes.
        /// </summary>
        public string dtpCarInvDate_Validation(string vStrValue)
        {
            if (dtpCarInvDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // A null SelectedDate converts to DateTime.MinValue and is then checked against the
            // range like any other date.
            int intValue = ToolsShare.Nvl(Convert.ToDateTime(dtpCarInvDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (intValue < ToolsShare.Nvl(CommonValues.FromDate, 0) || intValue > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }

        /// <summary>
        /// ConnectScrolls needs the laid-out viewers, so it is created here and not in the
        /// constructor. Focus then goes to the document number.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtCarInvNum.Focus();
        }
        /// <summary>
        /// Registers the keyboard order: header fields, then the sp1 line fields ending back at
        /// btnAddRow with the "#1" tag, then the toolbar ending back at btnFirst with the same tag.
        /// TabOderedCount starts at 1 and is decremented after the last entry.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCarInvTransferType);
            tabOrder.ControlLstAdd(txtCarInvNum);
            tabOrder.ControlLstAdd(dtpCarInvDate);
            tabOrder.ControlLstAdd(txtCarInvNumRef);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(btnAddRow);
            
            tabOrder.ControlLstAdd(sp1dtpCarInvDDate);
            tabOrder.ControlLstAdd(sp1txtCarInvDClient);
            tabOrder.ControlLstAdd(sp1txtCarInvDFileNum);
            tabOrder.ControlLstAdd(sp1txtCarInvDTransferType);
            tabOrder.ControlLstAdd(sp1txtCarInvDPhone);
            tabOrder.ControlLstAdd(sp1txtCarInvDRoute);
            tabOrder.ControlLstAdd(sp1txtCarInvDTripNum);
            tabOrder.ControlLstAdd(sp1txtCarInvDMinutes);
            tabOrder.ControlLstAdd(sp1txtCarInvDHours);
            tabOrder.ControlLstAdd(sp1txtCarInvDFPrice);
            tabOrder.ControlLstAdd(sp1txtCarInvDPrice);
            tabOrder.ControlLstAdd(sp1txtCarInvDCommission);
            tabOrder.ControlLstAdd(sp1txtCarDrvNameA);
            tabOrder.ControlLstAdd(sp1txtCarInvDFCost);
            tabOrder.ControlLstAdd(sp1txtCarInvDCost);
            tabOrder.ControlLstAdd(sp1txtCarInvDFPayment);
            tabOrder.ControlLstAdd(sp1txtCarInvDPayment);
            tabOrder.ControlLstAdd(sp1cmbComIdType);
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnFirst);
            tabOrder.ControlLstAdd(btnPrevious);
            tabOrder.ControlLstAdd(btnNext);
            tabOrder.ControlLstAdd(btnLast);
            tabOrder.ControlLstAdd(btnFirst, "#1");
            tabOrder.TabOderedCount -= 1;
        }   
        /// <summary>
        /// Checks the result's first item with IsErrorEntity and goes on only on "CONTINUE". It
        /// then selects five lists by EntityName. If any list is missing, it shows MustDirect and
        /// returns before a document is loaded. Otherwise it binds the line type and currency
        /// combos and opens either the last document or the one passed to the constructor.
        /// </summary>
        void FillComboes_Completed(object sender, hcc.FillComboesCompletedEventArgs e)
        {
            // An exception while checking only hides the busy indicator; execution falls through
            // to the code below.
            try
            {
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch(Exception)
            {
                MybusyIndicator.IsBusy = false;
            }

            // Only the line type list and the currency list are bound. The three account lists are
            // checked for presence only.
            List<ListOfCombo> lst;
            ObservableCollection<ListOfCombo> lstCombos  = e.Result;
            lst = lstCombos.Where(p => p.EntityName == "lstCarInvdType").ToList();
            List<ListOfCombo> lstCur = lstCombos.Where(p => p.EntityName == "lstCurrencies").ToList();
            List<ListOfCombo> lstAccExpensesCarOrder = lstCombos.Where(p => p.EntityName == "lstAccExpensesCarOrder").ToList();
            List<ListOfCombo> lstAccIncomeCarOrder = lstCombos.Where(p => p.EntityName == "lstAccIncomeCarOrder").ToList();
            List<ListOfCombo> lstAccCommissionExpences = lstCombos.Where(p => p.EntityName == "lstAccCommissionExpences").ToList();
            if (lstAccExpensesCarOrder.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lstAccIncomeCarOrder.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lstAccCommissionExpences.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lst.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (lstCur.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            // Both combos use Id as the value and show NameA or NameE depending on the language.
            // The first item is preselected, and ClearSp1 and ClearFields later return to it.
            sp1cmbComIdType.ItemsSource = lst;
            sp1cmbComIdType.SelectedValuePath = "Id";
            cmbCurId.ItemsSource = lstCur;
            cmbCurId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbComIdType.DisplayMemberPath = "NameA";
                cmbCurId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbComIdType.DisplayMemberPath = "NameE";
                cmbCurId.DisplayMemberPath = "NameE";
            }
            sp1cmbComIdType.SelectedIndex = 0;
            cmbCurId.SelectedIndex = 0;
            // With no id from another screen, the page opens on the LAST document in browse mode.
            // Otherwise it loads that id in edit mode with _FirstTime at 1, so the caller's
            // document can be changed at once.
            lock (this)
            { 
                if (_CarInvIdFromOtherScreen == 0)
                {
                    Navigation("LAST");
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
                funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(_CarInvIdFromOtherScreen, 0m), "LOAD");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EnableBtnFields(true);
                _FirstTime = 1;
            }
           
        }
        /// <summary>
        /// Switches between edit mode (true) and browse mode (false). Edit mode enables the header
        /// fields, the sv1 line editor, the grid, Save and Cancel. Browse mode enables New, Edit,
        /// Delete, Search, the four navigation buttons and Print. Each control therefore belongs to
        /// exactly one of the two modes.
        /// </summary>
        void EnableBtnFields(Boolean vVal)
        {
            _EnableBtnFields = vVal;
            ckbCarInvPrintedFlag.IsEnabled = vVal;
            txtCarInvTransferType.IsEnabled = vVal;
            txtCarInvNum.IsEnabled = vVal;
            dtpCarInvDate.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            btnAccNumSearch.IsEnabled = vVal;
            txtAccName.IsEnabled = vVal;
            btnAccNameSearch.IsEnabled = vVal;
            cmbCurId.IsEnabled = vVal;
            txtRateAmount.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;
            txtCarInvNumRef.IsEnabled = vVal;
            btnCarInvNumRefSearch.IsEnabled = vVal;
            btnGetFromRef.IsEnabled = vVal;

            sv1.IsEnabled = vVal;
            dg1.IsReadOnly = !vVal;

            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;

            btnPrint.IsEnabled = !vVal;
        }
        /// <summary>
        /// Scrolls sv1 back to its start, enabling it just long enough and then restoring its
        /// previous state. For FIRST, PREVIOUS, NEXT or LAST, compared case-insensitively, it asks
        /// the service for the neighbouring document id of this type relative to the number now in
        /// txtCarInvNum. Any other word only scrolls.
        /// </summary>
        void Navigation(String navigation)
        {
            bool lKeepState = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                // An exception from the scroll is ignored, so navigation still goes ahead.
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
            sv1.IsEnabled = lKeepState;

            if (navigation.ToUpper() == "FIRST" ||
                navigation.ToUpper() == "PREVIOUS" ||
                navigation.ToUpper() == "NEXT" ||
                navigation.ToUpper() == "LAST")
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.NavigationCarInvoicesCompleted += new EventHandler<hcc.NavigationCarInvoicesCompletedEventArgs>(NavigationCarInvoices_Completed);
                funcClient.NavigationCarInvoicesAsync(ToolsShare.Nvl(_ComIdCarInvType,0m), ToolsShare.Nvl(txtCarInvNum.Text,""), navigation);
            }
        }
        /// <summary>
        /// The result is a document id. When it is 0, id -1 is requested instead, and the load
        /// completion handles a null or empty result by clearing the form. _FirstTime is set to 1
        /// before the reply is handled.
        /// </summary>
        void NavigationCarInvoices_Completed(object sender, hcc.NavigationCarInvoicesCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
            hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
            funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
            if(e.Result != 0)
            {
                funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(e.Result, 0m), "LOAD");
            }
            else
            {
                funcClient.GetCarInv_AccFromCarInvIdAsync(-1, "LOAD");                
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _FirstTime = 1;
        }
        /// <summary>
        /// UserState is "LOAD" or "REF". A null result clears the header and the form. A non-empty
        /// result takes the first header and requests its lines, passing the same UserState along.
        /// An empty list clears the lines and shows an empty header.
        /// </summary>
        void GetCarInv_AccFromCarInvId_Completed(object sender, hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                if (_CarInv_Acc == null)
                    _CarInv_Acc = new CarInv_Acc();
                else
                    Tools.ClearFields<CarInv_Acc>(_CarInv_Acc);
                ClearFields();
                FillData();
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.GetCarInvd_Drv_ComFromCarInvIdCompleted += new EventHandler<hcc.GetCarInvd_Drv_ComFromCarInvIdCompletedEventArgs>(GetCarInvd_Drv_ComFromCarInvId_Completed);
                // Only the first header in the result is used.
                if (e.Result.Count() > 0)
                {
                    _CarInv_Acc = e.Result[0];
                    decimal _SerId = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
                    // In REF mode the current document keeps its own number, date and id, and the
                    // referenced document's number and id move into the reference fields. For
                    // example, if new invoice "15" with id 0 references order "7" with id 42, the
                    // header becomes number 15, Num_Ref 7, Id_Ref 42 and Id 0.
                    if (ToolsShare.Nvl(e.UserState, "") == "REF")
                    {
                        _CarInv_Acc.Car_Inv_Date = ToolsShare.Date_To_Char(dtpCarInvDate.Text);
                        _CarInv_Acc.Car_Inv_Num_Ref = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Num, 0);
                        _CarInv_Acc.Car_Inv_Num = ToolsShare.Nvl(txtCarInvNum.Text, "");
                        _CarInv_Acc.Car_Inv_Id_Ref = _SerId;
                        _CarInv_Acc.Car_Inv_Id = _CarInvId;
                    }
                    // _SerId still holds the referenced id after Car_Inv_Id is overwritten above,
                    // so in REF mode the lines come from the referenced document.
                    funcClient.GetCarInvd_Drv_ComFromCarInvIdAsync(ToolsShare.Nvl(_SerId, 0m), ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {


                    if (_CarInv_Acc == null)
                        _CarInv_Acc = new CarInv_Acc();
                    else
                        Tools.ClearFields<CarInv_Acc>(_CarInv_Acc);
                    _obsCarInvd_Drv_Com.Clear();
                    dg1.ItemsSource = _obsCarInvd_Drv_Com;
                    FillData();
                    MybusyIndicator.IsBusy = false;
                }
            }

        }
        /// <summary>
        /// Takes the returned lines when there are any; otherwise it empties the existing
        /// collection. In REF mode every Car_Inv_D_Id is zeroed, which matches the 0 that rows
        /// added through sp1 carry. This keeps the referenced document's detail ids out of both the
        /// save and the row-delete queue. FillData then shows everything and ends loading.
        /// </summary>
        void GetCarInvd_Drv_ComFromCarInvId_Completed(object sender, hcc.GetCarInvd_Drv_ComFromCarInvIdCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != null && e.Result.Count > 0)
            {
                // The collection reference is replaced here, not filled; the grid is rebound in
                // FillData.
                _obsCarInvd_Drv_Com = e.Result;
            }
            else
            {
                if (_obsCarInvd_Drv_Com == null)
                    _obsCarInvd_Drv_Com = new ObservableCollection<CarInvd_Drv_Com>();
                else
                    _obsCarInvd_Drv_Com.Clear();
            }
            if (ToolsShare.Nvl(e.UserState, "") == "REF")
            {
                foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
                {
                    _CarInvd_Drv_Com.Car_Inv_D_Id = 0;
                    
                }
            }
            FillData();
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Copies _CarInv_Acc and the lines into the controls. _FirstTime is 0 throughout, so
        /// setting the currency combo and checkbox does not trigger rate requests or recalculation,
        /// and it is 1 again at the end. The total adds foreign prices when the currency flag is
        /// checked and local prices otherwise; for example, local prices 100 and 50 with the flag
        /// unchecked give 150.
        /// </summary>
        void FillData()
        {
            _FirstTime = 0;
            // The loaded id becomes the Cancel target, and the stored reference id replaces any
            // earlier pick.
            _CarInvIdOld = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
            this._CarInvIdRef = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id_Ref, 0m);
            // Set while _FirstTime is 0, so cmbCurId_SelectionChanged does not ask for a fresh
            // rate and the stored rate stays in place.
            cmbCurId.SelectedValue = ToolsShare.Nvl(_CarInv_Acc.Cur_Id, 0m);
            txtCarInvTransferType.Text = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Transfer_Type, "");
            txtCarInvNum.Text = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Num, "");
            txtCarInvNumRef.Text = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Num_Ref, "");
            dtpCarInvDate.Text = Tools.Char_To_Date(_CarInv_Acc.Car_Inv_Date); ;
            _CarInvId =  ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
            // Changing IsChecked fires the Checked or Unchecked handler, which toggles the foreign
            // controls; its total recalculation is skipped because _FirstTime is 0, and the total
            // is computed below instead.
            ckbCarInvCurFlag.IsChecked =  ToolsShare.NvlIntToBool(_CarInv_Acc.Car_Inv_Cur_Flag, false);
            ckbCarInvPrintedFlag.IsChecked = ToolsShare.NvlIntToBool(_CarInv_Acc.Car_Inv_Printed_Flag, false);
            // A missing rate is shown as 1.
            txtRateAmount.Text = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d).ToString();
            _AccId = ToolsShare.Nvl(_CarInv_Acc.Acc_Id, 0m);
            txtAccNum.Text = ToolsShare.Nvl(_CarInv_Acc.Acc_Num, "");
            // The account name is taken in the interface language.
            txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_CarInv_Acc.Acc_Name_A, "") : ToolsShare.Nvl(_CarInv_Acc.Acc_Name_E, "");
            dg1.ItemsSource = _obsCarInvd_Drv_Com;
            double dblTotal = 0;
            foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
            {
                if (ToolsShare.Nvl(ckbCarInvCurFlag.IsChecked, false))
                {
                    dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d);
                }
                else
                {
                    dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Price, 0d);
                }
            }
            txtTotal.Text = ToolsShare.Nvl(dblTotal,0d).ToString(CommonValues.DigitFormat);
            // Change handlers recompute again from this point on.
            _FirstTime = 1;
        }
        /// <summary>
        /// Resets the form to a blank document: empty texts, date today, rate 1, first currency, no
        /// lines, an empty delete queue and a cleared line editor. It does not touch _CarInv_Acc,
        /// so callers reset that separately.
        /// </summary>
        void ClearFields()
        {
            txtCarInvTransferType.Text = "";
            txtCarInvNum.Text = "";
            txtCarInvNumRef.Text = "";
            dtpCarInvDate.SelectedDate = DateTime.Now;
            txtAccNum.Text = "";
            txtAccName.Text = "";
            _AccId = 0;
            _CarInvId = 0;
            ckbCarInvPrintedFlag.IsChecked =  false;
            ckbCarInvCurFlag.IsChecked =  false;
            // If this changes the selection while _FirstTime is 1, cmbCurId_SelectionChanged
            // requests a rate for the first currency.
            cmbCurId.SelectedIndex = 0;
            txtRateAmount.Text = "1";
            _obsDeletedEntitiesInfo.Clear();
            _obsCarInvd_Drv_Com.Clear();
            dg1.ItemsSource = _obsCarInvd_Drv_Com;
            ClearSp1();
        }
        /// <summary>
        /// Builds a picker over ACC_SUB with a hidden ACC_ID column, a row number, the account
        /// number and the name. vType "Num" or "Name", compared case-insensitively, decides which
        /// column is searchable and which box seeds SearchValue. vIsEmpty true, used by the
        /// buttons, opens it unseeded; false, used on lost focus, seeds it with the typed text.
        /// Callers pass only "Num" or "Name", because any other value leaves searchLargeData null.
        /// </summary>
        void SearchAcc(bool vIsEmpty, String vType)
        {
            List<SearchColumnInfo> listSearchColumnInfo = new List<SearchColumnInfo>();
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 myFloatingWindow = new FloatingWindow1();
            hscls.SearchLargeData searchLargeData = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true});
                searchLargeData = new hscls.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", listSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    searchLargeData.SearchValue = ToolsShare.Nvl(txtAccName.Text, "");
                }
                searchLargeData.FocusedControlAfterClosed = txtAccName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                searchLargeData = new hscls.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", listSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    searchLargeData.SearchValue = ToolsShare.Nvl(txtAccNum.Text, "");
                }
                searchLargeData.FocusedControlAfterClosed = txtAccName;
            }

            // The picker is placed in a 400 by 400 floating window added to the host, and
            // frmSearchOneColumnAcc_Closed receives the choice.
            searchLargeData.FloatingWindowHosted = myFloatingWindow;
            myFloatingWindow.rootGrid.Children.Add(searchLargeData);
            myFloatingWindow.Width = 400;
            myFloatingWindow.Height = 400;

            FloatingWinHst.Add(myFloatingWindow);
            myFloatingWindow.Title = "Window ";
            searchLargeData.Closed += new EventHandler(frmSearchOneColumnAcc_Closed);
            
            searchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On accept it copies the account id, number and the name in the interface language from
        /// ReValueDic. On any other result it clears all three, so typed text with no account id
        /// behind it is not kept.
        /// </summary>
        void frmSearchOneColumnAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(searchBasic.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(searchBasic.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(searchBasic.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Same picker pattern over the drivers, with the driver's account number and name shown as
        /// extra columns. Both vType branches seed the search from the driver name box; only the
        /// searchable column differs.
        /// </summary>
        void SearchDrv(bool vIsEmpty, String vType)
        {
            List<SearchColumnInfo> listSearchColumnInfo = new List<SearchColumnInfo>();
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_DRV_ID", ColWidth = 0 });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 myFloatingWindow = new FloatingWindow1();

            hscls.SearchLargeData searchLargeData = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_DRV_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_DRV_NAME_A", ColNameE = "CAR_DRV_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true});
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                searchLargeData = new hscls.SearchLargeData("CAR", "DRIVER", "CAR_DRV_ID", listSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    searchLargeData.SearchValue = ToolsShare.Nvl(sp1txtCarDrvNameA.Text, "");
                }
                searchLargeData.FocusedControlAfterClosed = sp1txtCarDrvNameA;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_DRV_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_DRV_NAME_A", ColNameE = "CAR_DRV_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                searchLargeData = new hscls.SearchLargeData("CAR", "DRIVER", "CAR_DRV_ID", listSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    searchLargeData.SearchValue = ToolsShare.Nvl(sp1txtCarDrvNameA.Text, "");
                }
                searchLargeData.FocusedControlAfterClosed = sp1txtCarDrvNameA;
            }
            searchLargeData.FocusedControlAfterClosed = sp1txtCarDrvNameA;

            searchLargeData.FloatingWindowHosted = myFloatingWindow;
            myFloatingWindow.rootGrid.Children.Add(searchLargeData);
            myFloatingWindow.Width = 400;
            myFloatingWindow.Height = 400;

            FloatingWinHst.Add(myFloatingWindow);
            myFloatingWindow.Title = "Window ";
            // frmSearchOneColumnDrv_Closed copies the pick into the line editor.
            searchLargeData.Closed += new EventHandler(frmSearchOneColumnDrv_Closed);

            searchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On accept it sets _CarDrvId and shows the driver name in the interface language. On any
        /// other result it clears both, so a row is never added with a name but no driver id.
        /// </summary>
        void frmSearchOneColumnDrv_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                _CarDrvId = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_DRV_ID"], 0m);
                sp1txtCarDrvNameA.Text = ToolsShare.Nvl(searchBasic.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic)? "CAR_DRV_NAME_A" : "CAR_DRV_NAME_E"], "");
            }
            else
            {
                _CarDrvId = 0;
                sp1txtCarDrvNameA.Text = "";
            }
        }
        /// <summary>
        /// Nothing runs on navigation; all setup happens in the constructor and Page_Loaded.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        /// <summary>
        /// Opens the driver search only when a registered box changed. The flag is cleared first,
        /// so leaving the box again does nothing until the text changes once more.
        /// </summary>
        void sp1txtCarDrvNameA_LostFocus(object sender, RoutedEventArgs e)
        { 
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchDrv(false, "Name");
            }
        }
        /// <summary>
        /// Same pattern for the account number: a changed value opens the account search seeded
        /// with the typed number.
        /// </summary>
        void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Num");
            }
        }
        /// <summary>
        /// The button opens the account search unseeded, showing all accounts.
        /// </summary>
        void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }
        /// <summary>
        /// A changed account name opens the account search seeded with the typed name.
        /// </summary>
        void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name");
            }
        }
        /// <summary>
        /// Opens the name-searchable account picker without a seed.
        /// </summary>
        void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        /// <summary>
        /// The four navigation buttons differ only in the word passed to Navigation, which moves
        /// relative to the number in txtCarInvNum.
        /// </summary>
        void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }
        void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }
        void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }
        void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        /// <summary>
        /// Enters edit mode and remembers the shown document's id so Cancel can return to it. It
        /// then clears the lines, the header and the form, and asks the service for the highest
        /// number and the commission for this type; the busy indicator stays on until
        /// GetCommission_MaxNum_Completed.
        /// </summary>
        void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            
            MybusyIndicator.IsBusy = true;
            if(_CarInv_Acc != null)
                _CarInvIdOld = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
            else
                _CarInvIdOld = 0;
            if (_obsCarInvd_Drv_Com == null)
                _obsCarInvd_Drv_Com = new ObservableCollection<CarInvd_Drv_Com>();
            else
                _obsCarInvd_Drv_Com.Clear();
            if (_CarInv_Acc == null)
                _CarInv_Acc = new CarInv_Acc();
            else
                Tools.ClearFields<CarInv_Acc>(_CarInv_Acc);
            ClearFields();
            hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
            funcClient.GetCommission_MaxNumCompleted += new EventHandler<hcc.GetCommission_MaxNumCompletedEventArgs>(GetCommission_MaxNum_Completed);
            funcClient.GetCommission_MaxNumAsync(ToolsShare.Nvl(_ComIdCarInvType,0m));
        }
        /// <summary>
        /// Proposes the next document number and loads the default commission. A zero or missing
        /// commission shows a warning but still continues with 0. The number box is selected and
        /// focused so it can be overwritten at once.
        /// </summary>
        void GetCommission_MaxNum_Completed(object sender, hcc.GetCommission_MaxNumCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
            // Highest number plus one, with a missing number counted as 0; for example, a highest
            // number of 41 proposes "42", and no number at all proposes "1".
            txtCarInvNum.Text = ToolsShare.Nvl(ToolsShare.Nvl(e.Result.Car_Inv_Num, 0)+1 , "");
            if (ToolsShare.Nvl(e.Result.Car_Cmsn_Commission,0d) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.EmptyCommission, Buttons.Ok);
            }
            _Commission = ToolsShare.Nvl(e.Result.Car_Cmsn_Commission, 0d);
            // Fills the current editor now; ClearSp1 reuses _Commission for every later row.
            sp1txtCarInvDCommission.Text = ToolsShare.Nvl(_Commission, 0d).ToString(CommonValues.DigitFormat);
            MybusyIndicator.IsBusy = false;
            txtCarInvNum.SelectAll();
            txtCarInvNum.Focus();
        }

        /// <summary>
        /// Needs both a number on screen and a loaded id that is not 0; otherwise it reports there
        /// is nothing to edit. The id is kept for Cancel before the form is unlocked.
        /// </summary>
        void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtCarInvNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id,0m) == 0)
            {
                MessageBox.Show(HITMessages.ThereIsNoRecordsToEdit);
                return;
            }
            _CarInvIdOld = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
            EnableBtnFields(true);
            txtCarInvNum.Focus();
        }
        /// <summary>
        /// Shows the currency combo, the rate and the foreign columns and boxes. Outside loading,
        /// it stores the typed rate (1 if empty) and totals the foreign prices; for example,
        /// foreign prices 10 and 20 give 30.
        /// </summary>
        void ckbCarInvCurFlag_Checked(object sender, RoutedEventArgs e)
        {
            cmbCurId.Visibility = Visibility.Visible;
            txtRateAmount.Visibility = Visibility.Visible;
            this.lblCarInvCurFlag.Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPrice")].Visibility = Visibility.Visible;
            sp1spCarInvDFPrice.Visibility = Visibility.Visible;
            sp1txtCarInvDFPrice.Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFCost")].Visibility = Visibility.Visible;
            sp1spCarInvDFCost.Visibility = Visibility.Visible;
            sp1txtCarInvDFCost.Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPayment")].Visibility = Visibility.Visible;
            sp1spCarInvDFPayment.Visibility = Visibility.Visible;
            sp1txtCarInvDFPayment.Visibility = Visibility.Visible;
            if (ToolsShare.NvlIntToBool(_FirstTime, false))
            {
                double totalDr = 0;
                _CarInv_Acc.Car_Inv_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
                {
                    totalDr += ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d);
                }
                txtTotal.Text = ToolsShare.Nvl(totalDr, 0d).ToString(CommonValues.DigitFormat);
            }
        }
        /// <summary>
        /// Hides the foreign-currency controls. Outside loading, it stores the typed rate and
        /// totals the local prices instead.
        /// </summary>
        void ckbCarInvCurFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            cmbCurId.Visibility = Visibility.Collapsed;
            txtRateAmount.Visibility = Visibility.Collapsed;
            this.lblCarInvCurFlag.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPrice")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFPrice.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFPrice.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFCost")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFCost.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFCost.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCarInvDFPayment")].Visibility = Visibility.Collapsed;
            sp1spCarInvDFPayment.Visibility = Visibility.Collapsed;
            sp1txtCarInvDFPayment.Visibility = Visibility.Collapsed;
            if (ToolsShare.NvlIntToBool(_FirstTime, false))
            {
                double totalDr = 0;
                _CarInv_Acc.Car_Inv_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
                {
                    totalDr += ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Price, 0d);
                }
                txtTotal.Text = ToolsShare.Nvl(totalDr, 0d).ToString(CommonValues.DigitFormat);
            }
        }
        /// <summary>
        /// Outside loading, asks the rates service for the selected currency's rate on the document
        /// date, given in the Date_To_Char string form.
        /// </summary>
        void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.NvlIntToBool(_FirstTime, false))
            {
                href.svcRatesClient funcClient = HitWcfFactory.Create<href.svcRatesClient>();
                funcClient.GetRatesCompleted += new EventHandler<href.GetRatesCompletedEventArgs>(GetRates_Completed);
                funcClient.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue,0m), ToolsShare.Date_To_Char(dtpCarInvDate.Text));
            }
        }
        /// <summary>
        /// Stores the returned rate (1 when null) and shows it. It then sets the change flag and
        /// calls txtRateAmount_LostFocus itself, so the lines are recalculated just as if the user
        /// had typed the rate.
        /// </summary>
        void GetRates_Completed(object sender, href.GetRatesCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
            _CarInv_Acc.Car_Inv_Rate_Amount = ToolsShare.Nvl(e.Result, 1d);
            txtRateAmount.Text = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, "1");
            _TextChangedFlag.Value = true;
            txtRateAmount_LostFocus(null, null);
        }
        /// <summary>
        /// Runs only when a registered box changed, the page is not loading and the rate text is a
        /// number. It rewrites each line's local cost, payment and price from its foreign amounts:
        /// divided by the rate when the Divide_On_Currency_Rate setting is 1, multiplied otherwise.
        /// For example, foreign price 100 at rate 4 gives 25 when dividing and 400 when
        /// multiplying. It does the same for the editor's non-empty foreign boxes and totals the
        /// foreign prices. The flag is cleared in every case.
        /// </summary>
        void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (_FirstTime == 1 && Tools.IsDouble(txtRateAmount.Text))
                {
                    double totalDr = 0;
                    _CarInv_Acc.Car_Inv_Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
                    foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
                    {
                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            _CarInvd_Drv_Com.Car_Inv_D_Cost = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Cost, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                            _CarInvd_Drv_Com.Car_Inv_D_Payment = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Payment, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                            _CarInvd_Drv_Com.Car_Inv_D_Price = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                        }
                        else
                        {
                            _CarInvd_Drv_Com.Car_Inv_D_Cost = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Cost, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                            _CarInvd_Drv_Com.Car_Inv_D_Payment = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Payment, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                            _CarInvd_Drv_Com.Car_Inv_D_Price = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d);
                        }
                        totalDr += ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d);
                    }
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        if (sp1txtCarInvDFPrice.Text != "")
                            sp1txtCarInvDPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPrice.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                        if (sp1txtCarInvDFPayment.Text != "")
                            sp1txtCarInvDPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                        if (sp1txtCarInvDFCost.Text != "")
                            sp1txtCarInvDCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        if (sp1txtCarInvDFPrice.Text != "")
                            sp1txtCarInvDPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPrice.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                        if (sp1txtCarInvDFPayment.Text != "")
                            sp1txtCarInvDPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                        if (sp1txtCarInvDFCost.Text != "")
                            sp1txtCarInvDCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    }
                    txtTotal.Text = ToolsShare.Nvl(totalDr, 0d).ToString(CommonValues.DigitFormat);
                    dg1.ItemsSource = _obsCarInvd_Drv_Com;
                }
                // Cleared even when the text was not a number or the page was loading, so a failed
                // attempt is not retried on the next lost focus.
                _TextChangedFlag.Value = false;
             }
        }
        /// <summary>
        /// Validates the line editor and stops while the summary shows errors. It then builds a
        /// line from the sp1 fields and either appends it and scrolls the grid to the bottom, or
        /// replaces the row at _sp1RowIndex. Finally it recomputes the total and clears the editor
        /// back to add mode.
        /// </summary>
        void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            sp1txtCarInvDClient.RaiseValidationError();
            sp1txtCarInvDRoute.RaiseValidationError();
            sp1txtCarInvDCommission.RaiseValidationError();
            sp1txtCarDrvNameA.RaiseValidationError();
            sp1txtCarInvDPrice.RaiseValidationError();
            sp1txtCarInvDFPrice.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;
            CarInvd_Drv_Com _CarInvd_Drv_Com = new CarInvd_Drv_Com();
            // 0 for a new row and the original detail id for an edited saved row, so the save can
            // tell the two apart.
            _CarInvd_Drv_Com.Car_Inv_D_Id =                     ToolsShare.Nvl(_CarInvdId, 0m);
            _CarInvd_Drv_Com.Car_Inv_D_Client =                 ToolsShare.Nvl(sp1txtCarInvDClient.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_File_Num =               ToolsShare.Nvl(sp1txtCarInvDFileNum.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Transfer_Type =          ToolsShare.Nvl(sp1txtCarInvDTransferType.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Phone =                  ToolsShare.Nvl(sp1txtCarInvDPhone.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Route =                  ToolsShare.Nvl(sp1txtCarInvDRoute.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Trip_Num =               ToolsShare.Nvl(sp1txtCarInvDTripNum.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Minutes =                ToolsShare.Nvl(sp1txtCarInvDMinutes.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Hours =                  ToolsShare.Nvl(sp1txtCarInvDHours.Text, "");
            _CarInvd_Drv_Com.Car_Inv_D_Price =                  ToolsShare.Nvl(sp1txtCarInvDPrice.Text, 0d);
            _CarInvd_Drv_Com.Car_Inv_D_F_Price =                ToolsShare.Nvl(sp1txtCarInvDFPrice.Text, 0d);
            // Commission is kept as a decimal, while the amounts are doubles.
            _CarInvd_Drv_Com.Car_Inv_D_Commission =             ToolsShare.Nvl(sp1txtCarInvDCommission.Text, 0m);
            _CarInvd_Drv_Com.Car_Inv_D_F_Cost =                 ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d);
            _CarInvd_Drv_Com.Car_Inv_D_Cost =                   ToolsShare.Nvl(sp1txtCarInvDCost.Text, 0d);
            _CarInvd_Drv_Com.Car_Inv_D_F_Payment =              ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d);
            _CarInvd_Drv_Com.Car_Inv_D_Payment =                ToolsShare.Nvl(sp1txtCarInvDPayment.Text, 0d);
            // The date is stored as a string; FillData and row editing turn it back with
            // Char_To_Date.
            _CarInvd_Drv_Com.Car_Inv_D_Date =                   ToolsShare.Date_To_Char(sp1dtpCarInvDDate.Text);
            _CarInvd_Drv_Com.Com_Id_Type =                      ToolsShare.Nvl(sp1cmbComIdType.SelectedValue, 0m);
            _CarInvd_Drv_Com.Com_Name_A_Type =                  ToolsShare.Nvl((sp1cmbComIdType.SelectedItem as ListOfCombo).NameA,"");
            _CarInvd_Drv_Com.Com_Name_E_Type =                  ToolsShare.Nvl((sp1cmbComIdType.SelectedItem as ListOfCombo).NameE, "");
            _CarInvd_Drv_Com.Car_Drv_Id =                       ToolsShare.Nvl(_CarDrvId, 0m);
            _CarInvd_Drv_Com.Car_Drv_Name_A =                   ToolsShare.Nvl(sp1txtCarDrvNameA.Text, "");
            // Empty index means append, as set by ClearSp1.
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _obsCarInvd_Drv_Com.Add(_CarInvd_Drv_Com);
                try
                {
                    // Scrolling to the bottom is best effort; an exception from it is ignored and
                    // the row is still added.
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch
                {
                }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // The slot is first set to null and then to the new row, so the collection raises
                // two replace notifications for that index.
                _obsCarInvd_Drv_Com[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _obsCarInvd_Drv_Com[ToolsShare.Nvl(_sp1RowIndex, 0)] = _CarInvd_Drv_Com;
            }
            // Foreign prices are totalled when the currency flag is checked, local prices
            // otherwise, as in FillData.
            double dblTotal = 0;
            foreach (CarInvd_Drv_Com _CarInvd_Drv_Com1 in _obsCarInvd_Drv_Com)
            {
                if (ToolsShare.Nvl(ckbCarInvCurFlag.IsChecked, false))
                {
                    dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com1.Car_Inv_D_F_Price, 0d);
                }
                else
                {
                    dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com1.Car_Inv_D_Price, 0d);
                }
            }
            txtTotal.Text = dblTotal.ToString( CommonValues.DigitFormat);
            dg1.ItemsSource = _obsCarInvd_Drv_Com;
            ClearSp1();
        }
        /// <summary>
        /// Returns the editor to add mode: empty row index, driver and detail ids 0, blank texts,
        /// amounts at zero in DigitFormat, commission at _Commission, date today, first line type
        /// and the Add caption.
        /// </summary>
        void ClearSp1()
        {
            _sp1RowIndex = "";
            _CarInvdId = 0;
            _CarDrvId = 0;
            sp1txtCarInvDClient.Text = "";
            sp1txtCarInvDFileNum.Text = "";
            sp1txtCarInvDTransferType.Text = "";
            sp1txtCarInvDPhone.Text = "";
            sp1txtCarInvDRoute.Text = "";
            sp1txtCarInvDTripNum.Text = "";
            sp1txtCarInvDMinutes.Text = "";
            sp1txtCarInvDHours.Text = "";
            sp1txtCarDrvNameA.Text = "";
            sp1txtCarInvDPrice.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFPrice.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCarInvDCommission.Text = ToolsShare.Nvl(_Commission, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDCost.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFCost.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCarInvDPayment.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFPayment.Text = 0.ToString(CommonValues.DigitFormat);
            sp1dtpCarInvDDate.SelectedDate = DateTime.Now;
            sp1cmbComIdType.SelectedIndex = 0;
            
            txbAddRow.Text = HITMessages.btnAddRow;


        }
        /// <summary>
        /// Discards the editor contents, including an edit in progress, without touching the grid.
        /// </summary>
        void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Only in edit mode, and only after the user confirms. A row with a saved detail id is
        /// queued as a CarInvoicesD delete by Car_Inv_D_Id; a row added since the load has id 0 and
        /// is simply removed. The total is then recomputed. The row index is read from
        /// dg1.SelectedIndex when the confirmation closes.
        /// </summary>
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (senderM, eM) =>
                {     
                    if (messageBox.DialogResult == true)
                    {
                        if (ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Id,0m) != 0)
                        {
                            Hb.DeletedEntityInfo deletedEntityInfo = new Hb.DeletedEntityInfo();
                            deletedEntityInfo.EntityName = "CarInvoicesD";
                            deletedEntityInfo.ColumnName = "Car_Inv_D_Id";
                            deletedEntityInfo.ColumnData = ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Id, 0m);
                            _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                        }
                        _obsCarInvd_Drv_Com.RemoveAt(dg1.SelectedIndex);
                        double dblTotal = 0;
                        foreach (CarInvd_Drv_Com _CarInvd_Drv_Com1 in _obsCarInvd_Drv_Com)
                        {
                            if (ToolsShare.Nvl(ckbCarInvCurFlag.IsChecked, false))
                            {
                                dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com1.Car_Inv_D_F_Price, 0d);
                            }
                            else
                            {
                                dblTotal += ToolsShare.Nvl(_CarInvd_Drv_Com1.Car_Inv_D_Price, 0d);
                            }
                        }
                        txtTotal.Text = ToolsShare.Nvl(dblTotal, 0d).ToString(CommonValues.DigitFormat);
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Only in edit mode. It loads the selected row into sp1 and keeps the index as text, so
        /// the next btnAddRow replaces this row instead of appending, and the caption changes to
        /// Edit.
        /// </summary>
        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), "");
            if(_sp1RowIndex == "")
                return;
            _CarInvdId = ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Id, 0m);
            _CarDrvId =  ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Drv_Id, 0m);
            sp1txtCarInvDClient.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Client, "");
            sp1txtCarInvDFileNum.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_File_Num, "");
            sp1txtCarInvDTransferType.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Transfer_Type, "");
            sp1txtCarInvDPhone.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Phone, "");
            sp1txtCarInvDRoute.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Route, "");
            sp1txtCarInvDTripNum.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Trip_Num, "");
            sp1txtCarInvDHours.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Hours, "");
            sp1txtCarInvDMinutes.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Minutes, "");
            sp1txtCarDrvNameA.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Drv_Name_A, "");
            sp1txtCarInvDPrice.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Price, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFPrice.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_F_Price, 0d).ToString(CommonValues.DigitFormat);
            // The commission is shown as a double in DigitFormat, although the row stores it as a
            // decimal.
            sp1txtCarInvDCommission.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Commission, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDCost.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Cost,0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFCost.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_F_Cost, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDFPayment.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_F_Payment, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarInvDPayment.Text =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Payment, 0d).ToString(CommonValues.DigitFormat);
            sp1dtpCarInvDDate.Text =                              Tools.Char_To_Date(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Car_Inv_D_Date);
            sp1cmbComIdType.SelectedValue =                              ToolsShare.Nvl(_obsCarInvd_Drv_Com[dg1.SelectedIndex].Com_Id_Type, 0m);
            txbAddRow.Text = HITMessages.Edit;
        }

        /// <summary>
        /// Validates the header and stops while errors show. It builds the header entity from the
        /// controls and one detail entity per line, derives the commission split for each line, and
        /// sends everything together with the delete queue. The busy indicator stays on until
        /// SaveCarInvoices_Completed.
        /// </summary>
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            txtCarInvNum.RaiseValidationError();
            txtAccNum.RaiseValidationError();
            dtpCarInvDate.RaiseValidationErrorDtp();
            txtAccName.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            hec.CarInvoices carInvoices = new hec.CarInvoices();
            carInvoices.Car_Inv_Id =                    ToolsShare.Nvl(_CarInvId, 0m);
            carInvoices.Acc_Id =                        ToolsShare.Nvl(_AccId, 0m);
			carInvoices.Cur_Id =                        ToolsShare.Nvl(cmbCurId.SelectedValue, 0m);
			carInvoices.Car_Inv_Transfer_Type =         ToolsShare.Nvl(txtCarInvTransferType.Text, "");
			carInvoices.Car_Inv_Num =                   ToolsShare.Nvl(txtCarInvNum.Text, "");
			carInvoices.Car_Inv_Rate_Amount =           ToolsShare.Nvl(txtRateAmount.Text, 0d);
			carInvoices.Car_Inv_Cur_Flag =              ToolsShare.NvlBoolToInt(ckbCarInvCurFlag.IsChecked, 0);
			carInvoices.Car_Inv_Printed_Flag =          ToolsShare.NvlBoolToInt(ckbCarInvPrintedFlag.IsChecked, 0);
			carInvoices.Com_Id_Car_Inv_Type =           ToolsShare.Nvl(_ComIdCarInvType, 0m);
			carInvoices.Car_Inv_Date =                  ToolsShare.Date_To_Char(dtpCarInvDate.Text);
            // A document built from a reference keeps the link to it when saved.
            carInvoices.Car_Inv_Id_Ref =                ToolsShare.Nvl(_CarInvIdRef, 0m);

            hec.CarInvoicesD carInvoicesD;
            ObservableCollection<hec.CarInvoicesD> arrCarInvoicesD = new ObservableCollection<hec.CarInvoicesD>();
            foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
            {
                carInvoicesD = new hec.CarInvoicesD();
                // Every line carries the header's id, which is 0 for a document that has not been
                // saved.
                carInvoicesD.Car_Inv_Id =                   ToolsShare.Nvl(carInvoices.Car_Inv_Id, 0m);
                carInvoicesD.Car_Inv_D_Id =                 ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Id, 0m);
                carInvoicesD.Car_Drv_Id =                   ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Drv_Id, 0m);
                carInvoicesD.Com_Id_Type =                  ToolsShare.Nvl(_CarInvd_Drv_Com.Com_Id_Type, 0m);
                carInvoicesD.Car_Inv_D_Route =              ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Route, "");
                carInvoicesD.Car_Inv_D_Client =             ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Client, "");
                carInvoicesD.Car_Inv_D_File_Num =             ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_File_Num, "");
                carInvoicesD.Car_Inv_D_Transfer_Type =             ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Transfer_Type, "");
                carInvoicesD.Car_Inv_D_Phone =              ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Phone, "");
                carInvoicesD.Car_Inv_D_Trip_Num =           ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Trip_Num, "");
                carInvoicesD.Car_Inv_D_Hours =              ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Hours, "");
                carInvoicesD.Car_Inv_D_Minutes =            ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Minutes, "");
                carInvoicesD.Car_Inv_D_Date =               ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Date, "");
                carInvoicesD.Car_Inv_D_Commission =         ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Commission, 0m);
                carInvoicesD.Car_Inv_D_F_Cost =             ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Cost, 0d);
                carInvoicesD.Car_Inv_D_Cost =               ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Cost, 0d);
                carInvoicesD.Car_Inv_D_F_Payment =          ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Payment, 0d);
                carInvoicesD.Car_Inv_D_Payment =            ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Payment, 0d);
                carInvoicesD.Car_Inv_D_Price =              ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Price, 0d);
                // Backs the commission out of the price, which already includes it: price / (1 +
                // commission / 100). For example, a price of 110 with a commission of 10 gives 100
                // before commission and 10 as the commission amount.
                carInvoicesD.Car_Inv_D_Price_Before_Cmsn =  ToolsShare.Nvl(ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Price, 0d) /
                                                            (1 + ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Commission, 0d) / 100), 0d);
                carInvoicesD.Car_Inv_D_Comsn_Amount =       ToolsShare.Nvl(ToolsShare.Nvl(carInvoicesD.Car_Inv_D_Price, 0d) - 
                                                            ToolsShare.Nvl(carInvoicesD.Car_Inv_D_Price_Before_Cmsn, 0d), 0d);
                carInvoicesD.Car_Inv_D_F_Price =            ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d);
                // The same split applied to the foreign price.
                carInvoicesD.Car_Inv_D_Price_F_Before_Cmsn = ToolsShare.Nvl(ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_F_Price, 0d) /
                                                             (1 + ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Commission, 0d) / 100), 0d);
                carInvoicesD.Car_Inv_D_Comsn_F_Amount =       ToolsShare.Nvl(ToolsShare.Nvl(carInvoicesD.Car_Inv_D_F_Price, 0d) - 
                                                             ToolsShare.Nvl(carInvoicesD.Car_Inv_D_Price_F_Before_Cmsn, 0d), 0d);
                arrCarInvoicesD.Add(carInvoicesD);
            }

            hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
            funcClient.SaveCarInvoicesCompleted += new EventHandler<hcc.SaveCarInvoicesCompletedEventArgs>(SaveCarInvoices_Completed);
            funcClient.SaveCarInvoicesAsync(carInvoices, arrCarInvoicesD, _obsDeletedEntitiesInfo);
        }
        /// <summary>
        /// A result of -999 shows the NumFoundReadd message and stops. Any other result goes
        /// through IsErrorEntity. A positive result becomes the current id and the Cancel target.
        /// The page then returns to browse mode and reloads the document, so the screen shows what
        /// the service stored.
        /// </summary>
        void SaveCarInvoices_Completed(object sender, hcc.SaveCarInvoicesCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
                return;
            }

            if (e.Result > 0)
            {
                _CarInvId = ToolsShare.Nvl(e.Result, 0m);
                _CarInvIdOld = ToolsShare.Nvl(_CarInvId, 0m);
            }
            EnableBtnFields(false);
            hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
            funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
            funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(_CarInvId, 0m), "LOAD");
        }
        /// <summary>
        /// Drops the line editor contents, returns to browse mode and reloads _CarInvIdOld. After
        /// New, this is the document that was shown before; after Edit, it is the same document
        /// without its unsaved changes.
        /// </summary>
        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _FirstTime = 1;
            validationSummary.Errors.Clear();
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            ClearSp1();

            EnableBtnFields(false);
            hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
            funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
            funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(_CarInvIdOld, 0m), "LOAD");
        }
        /// <summary>
        /// Refuses when no saved document is shown. After confirmation it replaces the delete queue
        /// with two entries for the header id, first CarInvoicesDAll and then CarInvoices, and
        /// sends them to DeleteCarInvoices.
        /// </summary>
        void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(_CarInvId, 0m) <= 0)
            {
                messageBox.Show(HITMessages.Alert, HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
                return;
            }
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    Hb.DeletedEntityInfo deletedEntity1 = new Hb.DeletedEntityInfo();
                    deletedEntity1.EntityName = "CarInvoicesDAll";
                    deletedEntity1.ColumnName = "Car_Inv_Id";
                    deletedEntity1.ColumnData = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntity1);
                    Hb.DeletedEntityInfo deletedEntity2 = new Hb.DeletedEntityInfo();
                    deletedEntity2.EntityName = "CarInvoices";
                    deletedEntity2.ColumnName = "Car_Inv_Id";
                    deletedEntity2.ColumnData = ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntity2);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                    funcClient.DeleteCarInvoicesCompleted += new EventHandler<hcc.DeleteCarInvoicesCompletedEventArgs>(DeleteCarInvoices_Completed);
                    funcClient.DeleteCarInvoicesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        /// <summary>
        /// A result of -2 shows CanNotDeleted, and other errors show their message. On a positive
        /// result it navigates PREVIOUS from the number still in txtCarInvNum, which moves to the
        /// neighbouring document before the deleted one. A 0 result only hides the busy indicator.
        /// </summary>
        void DeleteCarInvoices_Completed(object sender, hcc.DeleteCarInvoicesCompletedEventArgs e)
        {
            int _CanNotDeleted = -2;
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if(e.Result == _CanNotDeleted)
                {
                    MessageBox.Show(HITMessages.CanNotDeleted);
                    return;
                }
                MessageBoxPopUp.Show(strError);
                return;
            }
            else
            {
                if (ToolsShare.Nvl(e.Result,0m) > 0)
                {
                    Navigation("PREVIOUS");
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Opens the search over documents of this page's own type.
        /// </summary>
        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCarInv("");
        }
        /// <summary>
        /// Builds the document search with a hidden id column, header and line columns, and a
        /// type-specific date header; type 313 adds the order number column. type "REF" limits the
        /// search to type 312 documents, to pick a reference; otherwise it searches this page's
        /// type. For type 312 with ckbSearch2 checked, the " ##NOT_INV## " token is appended to the
        /// condition. UserState carries type so frmSearchCar_Closed knows which way to apply the
        /// pick.
        /// </summary>
        void SearchCarInv(string type)
        {
            List<SearchColumnInfo> listSearchColumnInfo = new List<SearchColumnInfo>();

            FloatingWindow1 myFloatingWindow = new FloatingWindow1();
            hscls.SearchLargeData searchLargeData = null;

            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_ID", ColWidth = 0 });

            if (ToolsShare.Nvl(_ComIdCarInvType, 0m) == 313)//فاتورة سيارة
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_NUM_REF", ColHeaderA = "رقم الطلب", ColHeaderE = "Number", ColWidth = 60, SearchMode = SearchMode.NumberBeginning, IsSerchable = true});
            }
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 60, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            if (ToolsShare.Nvl(_ComIdCarInvType, 0m) == 312)
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_DATE", ColHeaderA = "تاريخ الطلب", ColHeaderE = "Order date", SearchMode = SearchMode.Date, ColWidth = 80, IsSerchable = true });
            }
            else if (ToolsShare.Nvl(_ComIdCarInvType, 0m) == 313)
            {
                listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Order date", SearchMode = SearchMode.Date, ColWidth = 80, IsSerchable = true });
            }
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الوكيل", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الوكيل", ColHeaderE = "Agent", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_DATE", ColHeaderA = "تاريخ الحركة", ColHeaderE = "Mov date", SearchMode = SearchMode.Date, ColWidth = 80, IsSerchable = true, IsFocused = true});
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_CLIENT", ColHeaderA = "العميل", ColHeaderE = "Client", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_ROUTE", ColHeaderA = "المسار", ColHeaderE = "Route", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_TRIP_NUM", ColHeaderA = "رقم الرحلة", ColHeaderE = "Trip no", ColWidth = 50, SearchMode = SearchMode.Text, IsSerchable = true });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_TRIP_TIME", ColHeaderA = "وقت الرحلة", ColHeaderE = "Trip time", ColWidth = 50 });
            listSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CAR_INV_D_PRICE", ColHeaderA = "السعر", ColHeaderE = "Pirce", ColWidth = 60, ColFormat = CommonValues.DigitFormat });
            string _strCondition = "";
            if (type.ToUpper() == "REF")
            {
                _strCondition = "COM_ID_CAR_INV_TYPE =312";
            }
            else
            {
                _strCondition = string.Format(" COM_ID_CAR_INV_TYPE ={0} ", ToolsShare.Nvl(_ComIdCarInvType, 0m));
            }
            if (ckbSearch2.IsChecked == true && ToolsShare.Nvl(_ComIdCarInvType, 0m) == 312)
            {
                _strCondition = _strCondition + " ##NOT_INV## ";
            }
            searchLargeData = new hscls.SearchLargeData("CAR", "ALL", "CAR_INV_ID", listSearchColumnInfo, _strCondition);

            searchLargeData.FloatingWindowHosted = myFloatingWindow;
            myFloatingWindow.rootGrid.Children.Add(searchLargeData);
            myFloatingWindow.Width = 650;
            myFloatingWindow.Height = 400;

            FloatingWinHst.Add(myFloatingWindow);
            myFloatingWindow.Title = "Window ";
            searchLargeData.UserState = ToolsShare.Nvl(type, "");
            searchLargeData.Closed += new EventHandler(frmSearchCar_Closed);
            
            myFloatingWindow.Show();
        }
        /// <summary>
        /// For REF or REF_TXT picks, it only records the reference id and number and zeroes the
        /// current and Cancel ids, without loading anything. For other picks it sets both ids and
        /// loads the chosen document. A cancelled search only hides the busy indicator.
        /// </summary>
        void frmSearchCar_Closed(object sender, EventArgs e)
        {
            SearchBasic searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                if (ToolsShare.Nvl(searchBasic.UserState, "") == "REF" || ToolsShare.Nvl(searchBasic.UserState, "") == "REF_TXT")
                {
                    _CarInvIdRef = ToolsShare.Nvl(searchBasic.ReValue,0m);
                    // Zeroing both ids makes the shown document count as new and linked to the
                    // reference, so the next save creates it instead of updating.
                    _CarInvId = 0;
                    _CarInvIdOld = 0;
                    txtCarInvNumRef.Text = ToolsShare.Nvl(searchBasic.ReValueDic["CAR_INV_NUM"], "");
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                _CarInvId = ToolsShare.Nvl(searchBasic.ReValue, 0m);
                _CarInvIdOld = ToolsShare.Nvl(_CarInvId, 0m);
                _FirstTime = 1;
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
                funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(searchBasic.ReValue, 0m), "LOAD");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Reformats the foreign price and derives the local price from the rate stored in
        /// _CarInv_Acc: divided by it when Divide_On_Currency_Rate is 1, multiplied otherwise. For
        /// example, 100 at rate 4 gives 25 or 400.
        /// </summary>
        void sp1txtCarInvDFPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCarInvDPrice.Text))
                {
                    sp1txtCarInvDFPrice.Text = ToolsShare.Nvl(sp1txtCarInvDFPrice.Text,0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPrice.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPrice.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// Same conversion for cost: the foreign cost is reformatted and the local cost is derived
        /// from it.
        /// </summary>
        void sp1txtCarInvDFCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCarInvDFCost.Text))
                {
                    sp1txtCarInvDFCost.Text = ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFCost.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Same conversion for payment, from the foreign amount to the local one.
        /// </summary>
        void sp1txtCarInvDFPayment_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCarInvDFPayment.Text))
                {
                    sp1txtCarInvDFPayment.Text = ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDFPayment.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// The reverse direction: a local payment sets the foreign payment, multiplied by the rate
        /// when Divide_On_Currency_Rate is 1 and divided otherwise. For example, 25 at rate 4 gives
        /// 100 under setting 1.
        /// </summary>
        void sp1txtCarInvDPayment_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCarInvDPayment.Text))
                {
                    sp1txtCarInvDPayment.Text = ToolsShare.Nvl(sp1txtCarInvDPayment.Text, 0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDFPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDPayment.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDFPayment.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDPayment.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// The reverse direction for price: a local price sets the foreign price, using the
        /// operation opposite to the one in sp1txtCarInvDFPrice_LostFocus.
        /// </summary>
        void sp1txtCarInvDPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(sp1txtCarInvDPrice.Text))
                {
                    sp1txtCarInvDPrice.Text = ToolsShare.Nvl(sp1txtCarInvDPrice.Text, 0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDFPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDPrice.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDFPrice.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDPrice.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Only reformats the commission; no other box depends on it.
        /// </summary>
        void sp1txtCarInvDCommission_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtCarInvDCommission.Text))
                {
                    sp1txtCarInvDCommission.Text = ToolsShare.Nvl(sp1txtCarInvDCommission.Text, 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Reverse conversion for cost: the local cost sets the foreign cost.
        /// </summary>
        void sp1txtCarInvDCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(sp1txtCarInvDCost.Text))
                {
                    sp1txtCarInvDCost.Text = ToolsShare.Nvl(sp1txtCarInvDCost.Text, 0d).ToString(CommonValues.DigitFormat);
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        sp1txtCarInvDFCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDCost.Text, 0d) * ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                    else
                        sp1txtCarInvDFCost.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtCarInvDCost.Text, 0d) / ToolsShare.Nvl(_CarInv_Acc.Car_Inv_Rate_Amount, 1d), 0d).ToString(CommonValues.DigitFormat);
                }
            }
        }
        /// <summary>
        /// Shift+F4 copies the client from the previous line. When adding a row, that is the last
        /// row in the grid; when editing row n, it is row n-1. Editing row 0 copies nothing. For
        /// example, editing "3" takes the client of row 2.
        /// </summary>
        void sp1txtCarInvDClient_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift &&
                e.Key == Key.F4)
            {
                if (_obsCarInvd_Drv_Com != null && _obsCarInvd_Drv_Com.Count > 0)
                {
                    if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
                        sp1txtCarInvDClient.Text = _obsCarInvd_Drv_Com[_obsCarInvd_Drv_Com.Count - 1].Car_Inv_D_Client;
                    else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0 &&
                            ToolsShare.Nvl(_sp1RowIndex, "") != "0")
                        sp1txtCarInvDClient.Text = _obsCarInvd_Drv_Com[ToolsShare.Nvl(_sp1RowIndex, 0)-1].Car_Inv_D_Client;
                }
            }
        }
        /// <summary>
        /// Builds a report page URL whose r parameter is the current tick count. With the voucher
        /// option it first asks the service for the voucher ids. Otherwise it chooses the report by
        /// document type, adding "F" when ckbForeign is checked, appends the document id and the
        /// other-language flag, and drops the trailing "&amp;". It then either emails the report or
        /// opens it in a new window.
        /// </summary>
        void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
                    "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            if (ckbPrintVoucher.IsChecked == true)
            {
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.GetVchrIdCarsCompleted += new EventHandler<hcc.GetVchrIdCarsCompletedEventArgs>(GetVchrIdCars_Completed);
                funcClient.GetVchrIdCarsAsync(ToolsShare.Nvl(_CarInvId, 0m), "LOAD");
            }
            else
            {
                HtmlDocument doc = HtmlPage.Document;
                HtmlElement body = doc.Body;
                if (ToolsShare.Nvl(_ComIdCarInvType, 0m) == 312)
                {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgCarOrder" + (ToolsShare.Nvl(ckbForeign.IsChecked, false) ? "F" : ""));
                }
                else if (ToolsShare.Nvl(_ComIdCarInvType, 0m) == 313)
                {
                    sb.AppendFormat("{0}={1}&", "RepScreen", "pgCarInv" + (ToolsShare.Nvl(ckbForeign.IsChecked, false) ? "F" : ""));
                }
                sb.AppendFormat("{0}={1}&", "CarInvId", ToolsShare.Nvl(ToolsShare.Nvl(_CarInvId, 0m), ""));
                sb.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbEngPrnt.IsChecked, 0), ""));
                // Removes the "&" left after the last parameter.
                sb.Remove(sb.Length - 1, 1);
                if (ckbSentEmail.IsChecked == true)
                {
                    // The email path needs an account and a document number, so those fields are
                    // validated first.
                    validationSummary.Errors.Clear();
                    txtCarInvNum.RaiseValidationError();
                    txtAccNum.RaiseValidationError();
                    txtAccName.RaiseValidationError();
                    if (validationSummary.HasDisplayedErrors == true)
                        return;
                    SettingRenvarexToolsService.svcRenvarexToolsClient funcClient = HitWcfFactory.Create<SettingRenvarexToolsService.svcRenvarexToolsClient>();
                    Dictionary<string, string> _Dic = new Dictionary<string, string>();
                    _Dic.Add("ACC_ID", ToolsShare.Nvl(_AccId, ""));
                    _Dic.Add("CAR_INV_NUM", ToolsShare.Nvl(txtCarInvNum.Text, ""));
                    _Dic.Add("EMAIL_TYPE", "CAR");
                    string _Str = sb.ToString();
                    // The mail service gets only the query part after '?', not the page address.
                    _Str = _Str.Split('?').Last();
                    funcClient.SentByMailCompleted += new EventHandler<SettingRenvarexToolsService.SentByMailCompletedEventArgs>(SentByMail_Completed);
                    // The third argument is the user state; SentByMail_Completed reads the account
                    // name and number from it to build its error message.
                    funcClient.SentByMailAsync(_Str, _Dic, new string[] { ToolsShare.Nvl(txtAccName.Text, ""), ToolsShare.Nvl(txtAccNum.Text, "") });
                }
                else
                {
                    // The report opens through a temporary form posted to a new window, which is
                    // removed again after submit.
                    HtmlElement form = doc.CreateElement("form");
                    form.SetAttribute("action", sb.ToString());
                    form.SetAttribute("method", "POST");
                    form.SetAttribute("target", "_blank");
                    body.AppendChild(form);
                    sb.Clear();
                    ((ScriptObject)form).Invoke("submit");
                    form.Parent.RemoveChild(form);
                }
            }
        }
        /// <summary>
        /// Result -7 adds the account name and number from the user state to the error message;
        /// other errors are shown as they are, and success shows EmailSent. Any exception hides the
        /// busy indicator and is then rethrown.
        /// </summary>
        void SentByMail_Completed(object sender, SettingRenvarexToolsService.SentByMailCompletedEventArgs e)
        {
            int _NotTheSameAccountInVoucherAndCustomer = -7;
            try
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE")
                {
                    string[] strPara = e.UserState as string[];
                    if (e.Result == _NotTheSameAccountInVoucherAndCustomer)
                    {
                        strError = string.Format("{0} {1} {2}", strError, strPara[0], strPara[1]);
                    }
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.EmailSent);
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
        }
        /// <summary>
        /// Joins the voucher ids with commas and prints them. Each id is added with a leading
        /// comma, and the first one is cut by Substring(1); for example, ids 5 and 9 build ",5,9"
        /// and print "5,9". An empty list shows NothingToPrint, and a null result does nothing.
        /// </summary>
        void GetVchrIdCars_Completed(object sender, hcc.GetVchrIdCarsCompletedEventArgs e)
        {
            try
            {
                string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result != null)
            {
                string strIds = "";
                foreach (decimal _Id in e.Result)
                {
                    strIds = strIds + "," + ToolsShare.Nvl(_Id, 0m);
                }
                if (strIds.Length > 0)
                {
                    PrintVoucher(strIds.Substring(1));
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.NothingToPrint);
                }
            }
        }
        /// <summary>
        /// Posts the comma-separated voucher ids to the report page under pgVouchersALL in a new
        /// window, with the same temporary-form method as btnPrint_Click.
        /// </summary>
        void PrintVoucher(string vlstVchrIDs)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] +
                    "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            sb.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            sb.Remove(sb.Length - 1, 1);
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", sb.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            sb.Clear();
            ((ScriptObject)form).Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        /// <summary>
        /// Opens the document search limited to type 312, to choose a reference.
        /// </summary>
        void btnCarInvNumRefSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCarInv("REF");
        }
        /// <summary>
        /// Needs a reference picked first. If lines exist, after confirmation the saved ones are
        /// queued for deletion and all are cleared before the referenced document is loaded in REF
        /// mode; with no lines it loads at once. REF mode keeps this document's number, date and id
        /// and copies the referenced content.
        /// </summary>
        void btnGetFromRef_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_CarInvIdRef, 0m) == 0)
            {
                MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                messageBox1.Show(HITMessages.Alert, HITMessages.CarInvIdRefEmpty, Buttons.Ok);
                return;
            }
            if (_obsCarInvd_Drv_Com.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (senderM, eM) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        foreach (CarInvd_Drv_Com _CarInvd_Drv_Com in _obsCarInvd_Drv_Com)
                        {
                            if (ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Id, 0m) != 0)
                            {
                                Hb.DeletedEntityInfo deletedEntityInfo = new Hb.DeletedEntityInfo();
                                deletedEntityInfo.EntityName = "CarInvoicesD";
                                deletedEntityInfo.ColumnName = "Car_Inv_D_Id";
                                deletedEntityInfo.ColumnData = ToolsShare.Nvl(_CarInvd_Drv_Com.Car_Inv_D_Id, 0m);
                                _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                            }
                        }
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        _obsCarInvd_Drv_Com.Clear();
                        hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                        funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
                        funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(_CarInvIdRef, 0m), "REF");
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.DgWillByEmptying, Buttons.YesNoCancel);
            }
            else
            {
                MybusyIndicator.IsBusy = true;
                _obsCarInvd_Drv_Com.Clear();
                hcc.svcCarInvClient funcClient = HitWcfFactory.Create<hcc.svcCarInvClient>();
                funcClient.GetCarInv_AccFromCarInvIdCompleted += new EventHandler<hcc.GetCarInv_AccFromCarInvIdCompletedEventArgs>(GetCarInv_AccFromCarInvId_Completed);
                funcClient.GetCarInv_AccFromCarInvIdAsync(ToolsShare.Nvl(_CarInvIdRef, 0m), "REF");
            }
           
        }
        /// <summary>
        /// The voucher, foreign and email print options exclude each other: checking one unchecks
        /// the others and sets the print button icon. Focus goes to Print.
        /// </summary>
        void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            ckbForeign.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            btnPrint.Focus();
        }
        /// <summary>
        /// Restores the plain print icon when the voucher option is turned off.
        /// </summary>
        void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }
        /// <summary>
        /// Turning on foreign printing unchecks the voucher and email options and restores the
        /// plain print icon.
        /// </summary>
        void ckbForeign_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            ckbPrintVoucher.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            btnPrint.Focus();
        }
        /// <summary>
        /// Turning on email unchecks the voucher and foreign options and shows the email icon on
        /// the print button.
        /// </summary>
        void ckbSentEmail_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/SentEmail.png", UriKind.RelativeOrAbsolute));
            ckbPrintVoucher.IsChecked = false;
            ckbForeign.IsChecked = false;
            btnPrint.Focus();
        }
        /// <summary>
        /// Restores the plain print icon when the email option is turned off.
        /// </summary>
        void ckbSentEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }
        /// <summary>
        /// Toggling the "not invoiced" filter only moves focus to Search; SearchCarInv reads the
        /// checkbox when it builds the condition.
        /// </summary>
        void ckbSearch2_Checked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }
        void ckbSearch2_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnSearch.Focus();
        }
    }
}
