/*
 * Builds an invoice page whose title, account label and visible fields depend on the voucher-type
 * code passed to the constructor, together with several special settings. The constructor lays out
 * the page, then starts several asynchronous loads that finish in separate callbacks: language and
 * permissions (GetPerm_Completed), reference combos for degrees, rooms and sections
 * (FillComboEntity_Completed), and the invoice combos. When Active_Auto_Voucher is 1, the invoice
 * combos wait for the main-reference accounts to arrive first. _MybusyIndicatorCount is shared by
 * these callbacks and changed only inside lock(this), so a follow-up request starts only when the
 * count it guards falls to zero. The page stays fully transparent until the permission callback
 * runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using System.Linq.Expressions;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Threading;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Hos;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.RefFillComboEntityService;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// All TextChangeFlag wrappers built in the constructor get this one RefBool instance, so
        /// any of the tracked controls can raise the same flag.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        string _UserStateMainAccRef = "";
        decimal _PId = -1;
        TabInexOrder tabOrder = new TabInexOrder();
        private DispatcherTimer myTimer = new DispatcherTimer();

        public pgHosInvoices2(string vScreenName,int vVoucherTypes,decimal vInvId)
        {
            // The invoice id passed in by the caller is kept here. Most other state is reset to
            // empty, zero or -1 before InitializeComponent creates the controls.
            _InvIdFromDet = vInvId;
            xSalesId = "";
            _FirstNavigation = 0;
            _sp1Cost = 0;
            _obsQuantityMovement = new ObservableCollection<Invoice_Quantity_Movement>();
            _dicCurrentQtyOnLostFocusBonusQuantity = new Dictionary<string, double>();
            _CurrentQuantity = 0;
            _AttachedNo = new Dictionary<string, object>();
            _VchrTypeWindowScreen = vVoucherTypes;
            // Required to initialize variables
            InitializeComponent();


            // With barcode entry active, the unit combo on the detail row is disabled.
            if (HITCommonDic.SpecialSetting["Active_Barcode"] == 1)
            {
                sp1cmbUnitId.IsEnabled = false; // no need for unit when the user go to recive the barcode
            }
           
            _InvGetFromVchrDate = "";
            _InvGetVchrId = "";
            _InvGetVchrTypeId = 0;
            _InvGetToVchrDate = "";
            _sp1RowIndex = -1;
            // The toolbar images are loaded once from the HIT.Silverlight assembly's resource
            // paths and kept in fields for later use.
            _imgPrintVchr = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgEmail = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/SentEmail.png", UriKind.Relative));
            // When expiration tracking is off, the expiry-date and PNum inputs and their labels
            // are collapsed. The matching dg1 columns are also collapsed; they are found by column
            // name, not by fixed index.
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 0)
            {
                this.sp1spInvdExpDate.Visibility = Visibility.Collapsed;
                this.sp1dtpInvdExpDate.Visibility = Visibility.Collapsed;
                this.sp1spInvdPNum.Visibility = Visibility.Collapsed;
                this.sp1txtInvdPNum.Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpInvdExpDate")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPNum")].Visibility = Visibility.Collapsed;
            }
           
            if (HITCommonDic.SpecialSetting["Active_Communication"] == 0)
            {

            }

               _OneNotRoundedInvoicesDItems = new InvoicesD_Items();
               _OneNotRoundedInvoiceAcc = new Invoice_Acc();
             _Lng = CommonValues.Lng;
            _ScreenPerm = vScreenName;
         
            // The language sets the layout direction: right-to-left for Arabic, left-to-right for
            // English. Any other value leaves the XAML default unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Language and permissions are applied to LayoutRoot and dg1 for this screen name. The
            // request is asynchronous and finishes in GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-settings button stays hidden until btnSetting is clicked. The two combo
            // items are added in order, so index 0 means the current setting and index 1 the
            // original one.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            this.btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            this.btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;


            // The page is transparent while permissions load. GetPerm_Completed sets the opacity
            // back to 1.
            this.LayoutRoot.Opacity = 0;
             // Each listed voucher-type code picks the form title and the account label. The
             // second store combo is hidden for every listed code. Codes 55, 59 and 56 also hide
             // the price-option combo. For any other code, none of these controls change and both
             // store combos stay visible.
             if (_VchrTypeWindowScreen == 230 || _VchrTypeWindowScreen == 231 || _VchrTypeWindowScreen == 232)
            {
                   lblStorId2.Visibility = Visibility.Collapsed;
                   cmbStorId2.Visibility = Visibility.Collapsed;
                 
                 if(_VchrTypeWindowScreen==230)
                lblFrmName.Content=HITMessages.InvPharm;
                else if(_VchrTypeWindowScreen==231)
                    lblFrmName.Content = HITMessages.InvLab;
                else if (_VchrTypeWindowScreen == 232)
                    lblFrmName.Content = HITMessages.InvX_Ray;

                // Codes 230, 231 and 232 have different titles but share the sale-account label.
                lblAccGuideIdInv.Content=HITMessages.InvSaleAcc; 
            
            }
            else if (_VchrTypeWindowScreen == 52)
            {
                lblStorId2.Visibility = Visibility.Collapsed;
                cmbStorId2.Visibility = Visibility.Collapsed;
                lblFrmName.Content = HITMessages.InvSale;
                lblAccGuideIdInv.Content = HITMessages.InvSaleAcc; 
                 
            }
            else if (_VchrTypeWindowScreen == 55)
            {
                  lblStorId2.Visibility = Visibility.Collapsed;
                  cmbStorId2.Visibility = Visibility.Collapsed;
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.InvPurchase;
                lblAccGuideIdInv.Content = HITMessages.InvPurchaseAcc;
            }
            else if (_VchrTypeWindowScreen == 59)
            {
                lblStorId2.Visibility = Visibility.Collapsed;
                cmbStorId2.Visibility = Visibility.Collapsed;
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;

                lblFrmName.Content = HITMessages.InvCredentials;
                lblAccGuideIdInv.Content = HITMessages.InvCredentials;
            }
            else if(_VchrTypeWindowScreen == 53)
            {
                lblStorId2.Visibility = Visibility.Collapsed;
                cmbStorId2.Visibility = Visibility.Collapsed;
                lblFrmName.Content = HITMessages.InvSaleReturn;
                lblAccGuideIdInv.Content = HITMessages.InvSaleReturnAcc;
            }
            else if (_VchrTypeWindowScreen == 56)
            {
                lblStorId2.Visibility = Visibility.Collapsed;
                cmbStorId2.Visibility = Visibility.Collapsed;
                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;
                lblFrmName.Content = HITMessages.InvPurchaseReturn;
                lblAccGuideIdInv.Content = HITMessages.InvPurchaseReturnAcc;
            }


             // Fields and buttons are disabled while loading. GetPerm_Completed calls
             // EnableBtnFields(false) again after permissions are applied.
             EnableBtnFields(false);
             _FirstTime = 0;
             TabOrder();
                      MyValidation();
            MyToolTips();
       // The busy indicator is switched on here. FillComboEntity_Completed switches it off in its
       // finally block.
       MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;


           
            // Follow Change on Form Controls
            TextChangeFlag sp1txtItmNumNew = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            // These wrapper objects are not kept in fields. Their effect comes from what each
            // constructor does with its control and with the shared _TextChangedFlag.
            TextChangeFlag sp1txtItmNameNew = new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            TextChangeFlag sp1txtInvdQuantityNew = new TextChangeFlag(sp1txtInvdQuantity, _TextChangedFlag);
            TextChangeFlag sp1txtInvdCostNew = new TextChangeFlag(sp1txtInvdCost, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFCostNew = new TextChangeFlag(sp1txtInvdFCost, _TextChangedFlag);
            TextChangeFlag sp1txtInvdDiscountPercentSubNew = new TextChangeFlag(sp1txtInvdDiscountPercentSub, _TextChangedFlag);
            TextChangeFlag sp1txtInvdDiscountSubNew = new TextChangeFlag(sp1txtInvdDiscountSub, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFDiscountSubNew = new TextChangeFlag(sp1txtInvdFDiscountSub, _TextChangedFlag);
            TextChangeFlag sp1txtInvdTotalTaxNew = new TextChangeFlag(sp1txtInvdTotalTax, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFTotalTaxNew = new TextChangeFlag(sp1txtInvdFTotalTax, _TextChangedFlag);
            TextChangeFlag sp1txtInvdPriceNew = new TextChangeFlag(sp1txtInvdPrice, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFPriceNew = new TextChangeFlag(sp1txtInvdFPrice, _TextChangedFlag);
            TextChangeFlag sp1txtInvdPriceAllNew = new TextChangeFlag(sp1txtInvdPriceAll, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFPriceAllNew = new TextChangeFlag(sp1txtInvdFPriceAll, _TextChangedFlag);
            TextChangeFlag sp1txtInvdTotalNew = new TextChangeFlag(sp1txtInvdTotal, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFTotalNew = new TextChangeFlag(sp1txtInvdFTotal, _TextChangedFlag);
            TextChangeFlag sp1txtInvdTotalCostNew = new TextChangeFlag(sp1txtInvdTotalCost, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFTotalCostNew = new TextChangeFlag(sp1txtInvdFTotalCost, _TextChangedFlag);
            TextChangeFlag sp1txtInvdTotalBeforeTaxNew = new TextChangeFlag(sp1txtInvdTotalBeforeTax, _TextChangedFlag);
            TextChangeFlag sp1txtInvdFTotalBeforeTaxNew = new TextChangeFlag(sp1txtInvdFTotalBeforeTax, _TextChangedFlag);

            // The patient number and name boxes, and below them the header and total boxes, are
            // tracked through the same flag as the detail-row inputs.
            TextChangeFlag txtPatientNumNew = new TextChangeFlag(txtPatientNum, _TextChangedFlag);
            TextChangeFlag txtPatientNameNew = new TextChangeFlag(txtPatientName, _TextChangedFlag);

           
           
             
              TextChangeFlag txtInvVchrNumNew = new TextChangeFlag(txtInvVchrNum, _TextChangedFlag);
              TextChangeFlag txtInvNoteNew = new TextChangeFlag(txtInvNote, _TextChangedFlag);
              TextChangeFlag dtpInvVchrDateNew = new TextChangeFlag(dtpInvVchrDate, _TextChangedFlag);
              TextChangeFlag txtInvTotalCostNew = new TextChangeFlag(txtInvTotalCost, _TextChangedFlag);
              TextChangeFlag dsptxtProfitNew = new TextChangeFlag(dsptxtProfit, _TextChangedFlag);
              TextChangeFlag txtInvTotalBeforDiscountNew = new TextChangeFlag(txtInvTotalBeforDiscount, _TextChangedFlag);
              TextChangeFlag txtInvTotalDiscountNew = new TextChangeFlag(txtInvTotalDiscount, _TextChangedFlag);
              TextChangeFlag txtInvPercentDiscountNew = new TextChangeFlag(txtInvPercentDiscount, _TextChangedFlag);
              TextChangeFlag txtInvTotalAfterDiscountNew = new TextChangeFlag(txtInvTotalAfterDiscount, _TextChangedFlag);
              TextChangeFlag txtInvTotalTaxNew = new TextChangeFlag(txtInvTotalTax, _TextChangedFlag);
              TextChangeFlag txtInvTotalNew = new TextChangeFlag(txtInvTotal, _TextChangedFlag);  
           


           #region Get LookUp By lock  For First Time      


            // With auto-voucher on, only the accounts request is sent here, and FillComboes is
            // started from GetGenAccMainRefAccounts_Completed. Otherwise FillComboes is sent
            // directly. Either way the counter is raised first, under the same lock the callbacks
            // use.
            if (HITCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
            {
                lock (this)
                {
                    // The counter goes from 0 to 1 for the pending accounts call. The callback
                    // lowers it back to 0 and raises it again for FillComboes.
                    _MybusyIndicatorCount++;
                    svcVouchersClient client = HitWcfFactory.Create<svcVouchersClient>();
                    client.GetGenAccMainRefAccountsCompleted +=
                        new EventHandler<GetGenAccMainRefAccountsCompletedEventArgs>(GetGenAccMainRefAccounts_Completed);
                    client.GetGenAccMainRefAccountsAsync();
                }

            }
            else
            {

                lock (this)
                {
                    _MybusyIndicatorCount++;
                    svcHosInvoices2Client client = HitWcfFactory.Create<svcHosInvoices2Client>();
                    client.FillComboesCompleted +=
                        new EventHandler<HosInvoices2Service.FillComboesCompletedEventArgs>(FillComboes_Completed);
                    // The second FillComboesAsync argument is 1 only when Active_Salesman_Sub_Num
                    // is 1. The third argument is always 0.
                    if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                        client.FillComboesAsync(_VchrTypeWindowScreen, 1, 0);
                    else
                        client.FillComboesAsync(_VchrTypeWindowScreen, 0,0);
                }
            }
           #endregion
                // The reference-combo load is sent whichever branch ran above, so it runs
                // alongside the invoice-combo requests and does not change _MybusyIndicatorCount.
                LoadComboes();
        }
        /// <summary>
        /// تحميل القوائم
        /// </summary> 
        private void LoadComboes()
        {
            // All three reference tables are requested in a single call. Each entry pairs a table
            // name with its id column and its name column, and the table name is the key that
            // FillComboEntity_Completed uses to pick the rows for each combo.
            ObservableCollection<ComboEntityParameter> comboEntityParameter = new ObservableCollection<ComboEntityParameter>();
            comboEntityParameter.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A"));
            comboEntityParameter.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"));
            comboEntityParameter.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"));
            
            RefFillComboEntityService.svcFillComboEntityClient client = HitWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();

            client.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            client.FillComboEntityAsync(comboEntityParameter);

        }
        /// <summary>
        /// الحصول على القيم
        /// </summary>
        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            // Each combo is filled from the one shared result, selected by the same table name
            // used in LoadComboes.
            try
            {
                ObservableCollection<ComboEntity> obsComboEntity = e.Result;
                Tools.PrepareCombo(sp0cmbDegCalcId, obsComboEntity, "HOS_DEGREES");
                Tools.PrepareCombo(sp0cmbRomId, obsComboEntity, "HOS_ROOMS");
                Tools.PrepareCombo(sp0cmbSctnId, obsComboEntity, "HOS_SECTIONS");

            }
            catch
            {
                // The exception is re-thrown unchanged, but the finally block still turns the busy
                // indicator off.
                throw;
            }
            finally
            {
                // Finish busyIndicator
                MybusyIndicator.IsBusy = false;
            }

        }
        /// <summary>
        /// Setting this property subscribes to the window's Closing event and adds the page to the
        /// window's rootGrid, so the page appears only once a window is assigned.
        /// </summary>
        public FloatingWindow1 FloatingWindow
        {
            get { return _FloatingWindow; }
            set
            {
                _FloatingWindow = value;
                _FloatingWindow.Closing += new EventHandler<CancelEventArgs>(_FloatingWindow_Closing);
                _FloatingWindow.rootGrid.Children.Add(this);
            }
        }

        void _FloatingWindow_Closing(object sender, CancelEventArgs e)
        {
               
        }

        #region MyToolTips

        /// <summary>
        /// Tooltips come from HITMessages, so they follow the same message source as the rest of
        /// the page's text.
        /// </summary>
        private void MyToolTips()
        {
            // يوجد تولتيب فوق الأزرار

            ToolTipService.SetToolTip(btnDelete, HITMessages.btnCancel);
                       ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnPrevious, HITMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, HITMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, HITMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, HITMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(ckbPrintVoucher, HITMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbSentEmail, HITMessages.ToEmail);
            ToolTipService.SetToolTip(ckbToExcel, HITMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrintOtherLng, HITMessages.ToolTipCkbPrintOtherLng);
            ToolTipService.SetToolTip(ckbPrint2, HITMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbPrint3, HITMessages.ToolTipBtnPrint3);

            // the grid column header gets its own tooltip
            dg1txtItmNum = Tools.GetColFromColName(dg1, "dg1txtItmNum") as DataGridTextColumn;
            // The item-number column is looked up by name and given a header tooltip. The lookup
            // result is stored in the dg1txtItmNum field.
            Tools.SetDataGridColHeaderToolTip(dg1txtItmNum, "Your tool tip here");  
        }

        #endregion
        #region MyValidations
        /// <summary>
        /// Combos, the patient and voucher-number boxes and the detail item boxes get
        /// not-null-on-save rules. The voucher date gets a custom delegate,
        /// dtpInvVchrDate_Validation, instead of a fixed rule type.
        /// </summary>
        private void MyValidation()
        {
            // validate that the values given by user in the the controles is correct and chang color
            CustomValidation MyCustomValidation = new CustomValidation();
            CustomValidationHIT myCustomValidationHIT = new CustomValidationHIT();

            // work on combo controles
            this.cmbStorId.SetValidationCmb(MyCustomValidation, ValidationType.NotNullOnSaveCmb);
            this.cmbStorId2.SetValidationCmb(MyCustomValidation, ValidationType.NotNullOnSaveCmb);

            //work on edit control
            this.txtPatientNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            this.txtPatientName.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            this.txtInvVchrNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtItmNum.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtItmName.SetValidation(MyCustomValidation, ValidationType.NotNullOnSave);
            this.sp1txtInvdQuantity.SetValidation(MyCustomValidation, ValidationType.NotNullOnSaveCmb);

            myCustomValidationHIT = new CustomValidationHIT();
            myCustomValidationHIT.customDel=new CustomValidationHIT.CustomDel(dtpInvVchrDate_Validation);
            this.dtpInvVchrDate.SetValidationDtp(myCustomValidationHIT);
        }

        /// <summary>
        /// هذا الحدث يقوم بالتحقق من الفترة المالية
        /// يعمل هذا الحدث بمجرد تغيير التاريخ
        /// لو كان التاريخ في الفترة محل العمل  يعود الى الدالة التي خلفه ويقوم بحفظ هذا التاريخ
        /// لو لم يكن في الفترة محل العمل  يقوم بنفس عمية النهاية ولكن يقوم بارجاع الخطأ
        /// وبالتالي يمنع من تغيير التاريخ
        /// ثانيآ  يعيد الحفظ هذا الاسم ليعرض في النهاية في صندوق بجواد التاريخ ليوضح السبب في الخطأ
        /// </summary>
        /// <param name="vStrValue"></param>
        /// <returns></returns>
        public string dtpInvVchrDate_Validation(string vStrValue)
        {
            // The check reads dtpInvVchrDate directly rather than vStrValue, so an empty date box
            // fails even when a value is passed in.
            if (dtpInvVchrDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            
            }

            // The selected date is formatted as yyyyMMdd and read as an eight-digit integer. In
            // that form, numeric order equals calendar order, so one integer comparison checks the
            // date against CommonValues.FromDate and ToDate. Both bounds go through ToolsShare.Nvl
            // with 0 as the second argument.
            int vDateTime = ToolsShare.Nvl(Convert.ToDateTime(dtpInvVchrDate.SelectedDate).ToString("yyyyMMdd"),0);
            if (vDateTime < ToolsShare.Nvl(CommonValues.FromDate,0) || vDateTime > ToolsShare.Nvl(CommonValues.ToDate,0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            // A date inside the period returns the input unchanged. A date outside it raises a
            // ValidationException carrying the message shown next to the date.
            return vStrValue;
        }
        #endregion   
        #region TabOrder
        /// <summary>
        /// Builds the keyboard order in the sequence the controls are added: header combos, header
        /// text fields, the sp1 detail-row inputs ending at btnAddRow, then the grid, the action
        /// buttons and the navigation buttons.
        /// </summary>
        private void TabOrder()
        {
             // Previous entries are cleared first, so calling TabOrder again rebuilds the list
             // instead of appending to it.
             tabOrder.ClearDics();
             tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(cmbAccGuideIdInv, "");
            tabOrder.ControlLstAdd(cmbTaxId, "");
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(cmbStorId2, "");
            tabOrder.ControlLstAdd(cmbAccIdCashAccount, "");
            tabOrder.ControlLstAdd(cmbComIdInvPriceOption, "");

            

            tabOrder.ControlLstAdd(txtInvVchrNum, "");
            
            tabOrder.ControlLstAdd(dtpInvVchrDate, "");
            tabOrder.ControlLstAdd(txtPatientNum, "");
            tabOrder.ControlLstAdd(txtPatientName, "");
            tabOrder.ControlLstAdd(txtInvNote, "");

                    tabOrder.ControlLstAdd(sp1txtItmNum, "");
                    tabOrder.ControlLstAdd(sp1txtItmName, "");
                    tabOrder.ControlLstAdd(sp1dtpInvdExpDate, "");
                    tabOrder.ControlLstAdd(sp1txtInvdPNum, "");
                    tabOrder.ControlLstAdd(sp1txtInvdQuantity, "");
                    tabOrder.ControlLstAdd(sp1cmbUnitId, "");
                    tabOrder.ControlLstAdd(sp1txtInvdPacket, "");
                    tabOrder.ControlLstAdd(sp1txtInvdPrice, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFPrice, "");
                    tabOrder.ControlLstAdd(sp1txtInvdPriceAll, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFPriceAll, "");
                    tabOrder.ControlLstAdd(sp1txtInvdCost, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFCost, "");
                    tabOrder.ControlLstAdd(sp1cmbTaxId, "");
                    tabOrder.ControlLstAdd(sp1txtInvdTotalTax, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFTotalTax, "");
                    tabOrder.ControlLstAdd(sp1txtInvdDiscountPercentSub, "");
                    tabOrder.ControlLstAdd(sp1txtInvdDiscountSub, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFDiscountSub, "");
                    tabOrder.ControlLstAdd(sp1txtInvdNote, "");
                    tabOrder.ControlLstAdd(sp1txtInvdTotal, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFTotal, "");
                    tabOrder.ControlLstAdd(sp1txtInvdTotalCost, "");
                    tabOrder.ControlLstAdd(sp1txtInvdFTotalCost, "");
                    tabOrder.ControlLstAdd(sp1txtInvdCustomePercent, "");
                    tabOrder.ControlLstAdd(sp1txtInvdCustomeValue, "");
                    tabOrder.ControlLstAdd(btnAddRow, "");

                    // sp1txtItmNum is added a second time with the "#1" tag, right after btnAddRow
                    // and before the grid.
                    tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            tabOrder.ControlLstAdd(dg1, "");
           

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            // الضغط على الأزرار 
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");
            // sp1's width is read back from tabOrder after every control is added, so whatever the
            // adds did to ScrollWidth (it starts at 96) is applied here.
            sp1.Width = tabOrder.ScrollWidth;
            // TabOderedCount starts at 1 and is lowered by one once all controls are added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;



        }


        #endregion

        #region Accouns Functions

        /// <summary>
        /// يتم ملأ القوائم الالية للحسابات 
        /// يعمل بشكل تلقائي لو لم توجد شاشة بحث شاملة
        /// </summary>
        private void GetGenAccMainRefAccounts_Completed(object sender, GetGenAccMainRefAccountsCompletedEventArgs e)
        {
             
            //  Prepare Error 
            string vErr = (e.Error == null && e.Result != null) ? Tools.IsErrorEntity(e.Result.FirstOrDefault()) : "CONTINUE";
              // vErr is "CONTINUE" when the call raised an error or returned null, so only an
              // error entity at the head of the result stops here. In that case the busy indicator
              // is cleared, the message is shown, and the method returns before the counter is
              // touched or FillComboes is requested.
              if (vErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;

                MessageBoxPopUp.Show(vErr);
                return;
            }

            // Get Reult from server
            if (e.Error == null && e.Result != null)
            {
                // The accounts are stored only when the call succeeded with a result. Otherwise
                // _obsGenAccMainRefAccounts keeps its previous value and the chain still goes on
                // to FillComboes.
                _obsGenAccMainRefAccounts = e.Result;
            
            }

            //Completed Call 
            lock (this)
            {
                // The count is lowered for the finished accounts call. FillComboes is requested
                // only when nothing else is pending: with the single call from the constructor, 1
                // becomes 0, the count is clamped at 0, then raised to 1 for the new request.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                   
                        _MybusyIndicatorCount++;
                        svcHosInvoices2Client client = HitWcfFactory.Create<svcHosInvoices2Client>();
                        client.FillComboesCompleted +=
                            new EventHandler<HosInvoices2Service.FillComboesCompletedEventArgs>(FillComboes_Completed);
                    if (HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                        client.FillComboesAsync(_VchrTypeWindowScreen, 1, 0);
                    else
                        client.FillComboesAsync(_VchrTypeWindowScreen, 0,0);
                    }
                    

                }
            

        }
        #endregion Accouns Functions


        #region Load Permisstion

        /// <summary>
        /// يقوم بالحصول على اللغة والصلاحية
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language texts are filled first, then the saved screen layout, then the
            // hidden-permission rules. Only after all three is the page made visible and its
            // fields and buttons disabled again.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
          
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
            EnableBtnFields(false);

        }
        #endregion

        #region Settings

        /// <summary>
        /// Clicking the settings button reveals the save-settings button.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
       

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // The selected index is saved: 0 is the current setting and 1 the original, following
            // the order the items were added in the constructor. The button is then hidden again
            // until btnSetting is clicked.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

       #endregion


    }
}
