/*
 * Runs a Silverlight page that creates, views, edits, deletes, searches and prints clearance
 * reference records and their goods-detail rows. Every server call is asynchronous, and its
 * Completed handler carries the work on. Loading is a chain: the constructor requests customs
 * centers, that handler requests lookup lists, and that handler requests either a history record
 * or the latest reference. The goods rows then arrive, and FillData writes everything to the
 * controls. Shared fields hold the page state, such as _ClrRefId, _ObsGenGoodsDetails, the
 * pending-deletion queue and one text-changed flag read by several LostFocus handlers. Flags in
 * HITCommonDic.SpecialSetting switch numbering, search filters and visible fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccClearReferencesService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.AccService;
using RENVAREX.Silverlight.AccClearCodesService;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Reference.Silverlight.Views.RefGenImages;
using System.IO;
using System.Windows.Browser;
using System.Text;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearReferences : Page
    {
        /// <summary>
        /// Deletion requests that travel with the next SaveAsync call, or alone with DeleteAsync.
        /// Grid row deletes append to it, messageBox_Closed replaces its contents, and ClearFields
        /// empties it. Entries stay queued until one of those resets happens.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Host for every popup this page opens: the reference search, the account searches, the
        /// containers page and the image viewer. The code adds windows to it without a null check,
        /// so the owner must assign it before any of those buttons is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Declaration number captured in txtClrRefDecNum_GotFocus. GetClrRefDecNumCount_Completed
        /// compares the current text with it to tell whether an edited record still carries its own
        /// stored number.
        /// </summary>
        string _ClrRefDecNumTmp = "";
        /// <summary>
        /// One flag object handed to all four TextChangeFlag watchers built in the constructor.
        /// Each LostFocus handler that acts on it sets it back to false. An edit in one of those
        /// fields can therefore trigger the handler of whichever watched field loses focus next.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Comma-separated positive Cust_Id values from the customs-centers result; for ids 5, null
        /// and 9 it becomes "5,9". It is passed to GetClrReferencesMaxAsync and used in the search
        /// IN clause when Active_Branch_Sub_Num_Clear is 1.
        /// </summary>
        string _UserCustIds;

        /// <summary>
        /// Loads language and permission settings for the screen identified by _ScreenPerm. Its
        /// completion event reveals the page.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;               
        /// <summary>
        /// Goods_Det_Id of the goods row being edited in the entry panel. It is 0 while the panel
        /// is adding a new row, and clearFieldsSp2 resets it.
        /// </summary>
        decimal _sp2GoodsDetId;                
        /// <summary>
        /// Save gate: while it is 1, btnSave_Click returns at once. txtClrRefNum_LostFocus raises
        /// it before a number check, a valid check result lowers it, and btnNew_Click resets it.
        /// </summary>
        int _DoNotSaveInvoice;
        
        /// <summary>
        /// Links sv2, dg2 and sp2. It is created only on the first focus of the third tab.
        /// btnAddRow2_Click uses it inside a try block whose catch is empty.
        /// </summary>
        Utilities.ConnectScrolls ScrollViewConnect2;
        /// <summary>
        /// Edit position for the goods panel, held as text. An empty string means the next Add
        /// appends a row; "2" means the Add replaces _ObsGenGoodsDetails[2].
        /// </summary>
        string _sp2RowIndex;                        

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Mirrors the last argument passed to EnableBtnFields. The grid row Edit and Delete
        /// buttons do nothing unless it is true.
        /// </summary>
        private bool _EnableBtnFields;        
        /// <summary>
        /// Stays 0 until the first GetClrReferencesMax_Completed or FillData run sets it to 1.
        /// Until then cmbCustId_SelectionChanged ignores selection changes, including SelectedIndex
        /// = 0 in GetClrCustomsCenters_Completed.
        /// </summary>
        int _FirtTime;
        /// <summary>
        /// Set to 0 only while FillData assigns cmbCustId.SelectedValue. This keeps a programmatic
        /// center change from starting another reload in cmbCustId_SelectionChanged.
        /// </summary>
        int _ChangeComboFlag;
        /// <summary>
        /// Maps Cust_Id to Cust_Auto_Ref_Numbering. When the selected center maps to 1, FillData
        /// and cmbCustId_SelectionChanged collapse the New, Save, Cancel, Edit and Delete buttons.
        /// </summary>
        Dictionary<decimal, int> _DicCustAutoNumberingFlag;

        /// <summary>
        /// Lookup lists split out of the FillComboes result. They feed both the entry-panel combos
        /// and the grid's id-to-name converters.
        /// </summary>
        List<ListOfCombo> _lstUnitIds;
        List<ListOfCombo> _lstCntSize;
        List<ListOfCombo> _lstCntType;

        /// <summary>
        /// Goods rows of the displayed reference. Each goods load replaces the whole instance,
        /// after which FillData rebinds dg2. Save sends it as it stands, rows with id 0 included.
        /// </summary>
        ObservableCollection<GenGoodsDetails> _ObsGenGoodsDetails;
        /// <summary>
        /// Header of the last loaded reference. FillData copies this object into the controls.
        /// </summary>
        ClrRefAccounts _ClrRefAccountsOne;

        /// <summary>
        /// Single-element collection rebuilt on every Save, because SaveAsync takes a collection of
        /// headers.
        /// </summary>
        ObservableCollection<ClrReferences> _obsClrReferences;
        ClrReferences _ClrReferencesOne;
        /// <summary>
        /// Id of the reference on screen, with 0 meaning none. FillData, a positive Save result and
        /// a search selection set it; ClearFields resets it.
        /// </summary>
        decimal? _ClrRefId;
        /// <summary>
        /// Id that btnCancel_Click reloads. btnNew_Click and btnEdit_Click record it before
        /// editing, and FillData records it after a load.
        /// </summary>
        decimal? _ClrRefIdOld;
        /// <summary>
        /// Exactly one of _AccId and _ShipClnId is normally non-zero. The search and
        /// client-to-account handlers set one and zero the other, and Save sends both.
        /// </summary>
        decimal? _AccId;
        decimal? _ShipClnId;        
        /// <summary>
        /// EnableBtnFields(false) sets it back to 0, so it can read 1 only between btnNew_Click and
        /// leaving edit mode.
        /// </summary>
        int _NewFlag;
        List<ListOfCombo> _lstBranch;
        /// <summary>
        /// Count of pending load steps. The constructor increments it once, and the end of the load
        /// chain decrements it. Each decrement clamps at 0 and hides the busy indicator, so later
        /// handlers that decrement without a matching increment stay harmless.
        /// </summary>
        private int _MybusyIndicatorCount;
        public event EventHandler SubmitClicked = null;
        decimal _HId;

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Flags that make each tab's first-focus work run once.
        /// </summary>
        int _IsUpdatedTab2;
        int _IsUpdatedTab1;
        FloatingWindow1 window;
        int _IsUpdatedTab3;
        /// <summary>
        /// Registers the keyboard order: header fields, toolbar buttons, then txtClrRefNum again
        /// with the tag "#1", then the goods-panel fields and btnAddRow2 again with the tag "#2".
        /// ClearDics runs first so that a repeated call starts from empty lists.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbCustId);//Customs Center
            tabOrder.ControlLstAdd(txtClrRefNum);//Ref num
            tabOrder.ControlLstAdd(dtpClrRefDate);
            tabOrder.ControlLstAdd(txtAccNum);//Acc Num
            tabOrder.ControlLstAdd(txtAccNameA);//Acc Name
            

            

            tabOrder.ControlLstAdd(txtClrRefDecNum);
            tabOrder.ControlLstAdd(txtClrRefDecType);
            tabOrder.ControlLstAdd(txtClrRefDecYear);
            tabOrder.ControlLstAdd(dtpClrRefDecDate);
            
            
            tabOrder.ControlLstAdd(txtClrRefBillOfLading);
            
            

            tabOrder.ControlLstAdd(txtClrRefTrucksNum);
            tabOrder.ControlLstAdd(txtClrRefPhone);
            tabOrder.ControlLstAdd(txtClrRefForwarder);
            tabOrder.ControlLstAdd(txtClrRefConsignee);
            tabOrder.ControlLstAdd(txtClrRefNote);
            tabOrder.ControlLstAdd(txtClrRefSource);
            tabOrder.ControlLstAdd(txtClrRefNumOfPackags);
            tabOrder.ControlLstAdd(txtClrRefWeight);
            tabOrder.ControlLstAdd(cmbShipRefIdService);
            tabOrder.ControlLstAdd(cmbShipRefIdIncoterms);
            tabOrder.ControlLstAdd(txtClrRefTarget);
            tabOrder.ControlLstAdd(txtClrRefCost);
            tabOrder.ControlLstAdd(txtClrRefSelling);
            tabOrder.ControlLstAdd(txtClrRefLoading);
            tabOrder.ControlLstAdd(txtClrRefLoadingAddresse);
            tabOrder.ControlLstAdd(txtClrRefUnloading);
            tabOrder.ControlLstAdd(txtClrRefUnloadingAddresse);
            tabOrder.ControlLstAdd(dtpClrRefLeftDate);
            tabOrder.ControlLstAdd(dtpClrRefArrivedDate);
            tabOrder.ControlLstAdd(dtpClrRefReceiptGoodsDate);
            tabOrder.ControlLstAdd(btnClrRefNumOfContainers);

            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);

            tabOrder.ControlLstAdd(txtClrRefNum, "#1");

            tabOrder.ControlLstAdd(btnAddRow2);
            tabOrder.ControlLstAdd(sp2txtGoodsDetContNum);
            tabOrder.ControlLstAdd(sp2cmbShipRefIdCntType);
            tabOrder.ControlLstAdd(sp2cmbShipRefIdCntSize);
            tabOrder.ControlLstAdd(sp2txtGoodsDetQuantity);
            tabOrder.ControlLstAdd(sp2cmbUnitId);
            tabOrder.ControlLstAdd(sp2txtGoodsDetGrossWeight);
            tabOrder.ControlLstAdd(sp2txtGoodsDetLength);
            tabOrder.ControlLstAdd(sp2txtGoodsDetWidth);
            tabOrder.ControlLstAdd(sp2txtGoodsDetHeight);
            tabOrder.ControlLstAdd(sp2txtGoodsDetCbm);
            tabOrder.ControlLstAdd(sp2txtGoodsDetCw);                  
            
            
            tabOrder.ControlLstAdd(btnAddRow2, "#2");
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// Attaches localized tooltips from HITMessages to the toolbar buttons and the four
        /// search-filter checkboxes.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);          

            ToolTipService.SetToolTip(ckbUnspecifiedPriceRef, HITMessages.UnspecifiedPriceReferences);
            ToolTipService.SetToolTip(ckbUnspecifiedCostRef, HITMessages.UnspecifiedCostReferences);
            ToolTipService.SetToolTip(ckbUnspecifiedSellRef, HITMessages.UnspecifiedSellingReferences);
            ToolTipService.SetToolTip(ckbCompleteRef, HITMessages.CompleteRef);
        }
        /// <summary>
        /// Declares the rules that the RaiseValidationError calls check later. btnSave_Click checks
        /// the four NotNullOnSave header fields. btnAddRow2_Click checks the numeric measures and
        /// the required container number.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vCustomValidation = new CustomValidation();
            txtClrRefNum.SetValidation(vCustomValidation, ValidationType.NotNullOnSave);
            dtpClrRefDate.SetValidationDtp(vCustomValidation, ValidationType.NotNullOnSave);
            txtAccNum.SetValidation(vCustomValidation, ValidationType.NotNullOnSave);
            txtAccNameA.SetValidation(vCustomValidation, ValidationType.NotNullOnSave);

            sp2txtGoodsDetQuantity.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetGrossWeight.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetLength.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetWidth.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetHeight.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetCbm.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetCw.SetValidation(vCustomValidation, ValidationType.Numeric);
            sp2txtGoodsDetContNum.SetValidation(vCustomValidation, ValidationType.NotNullOnSave);

            // A second validator on the same date picker routes through dtpClrRefDate_Validation
            // for the period checks below.
            CustomValidationHIT vCustomValidationCustom = new CustomValidationHIT();
            vCustomValidationCustom.customDel = new CustomValidationHIT.CustomDel(dtpClrRefDate_Validation);
            dtpClrRefDate.SetValidationDtp(vCustomValidationCustom);
        }
        /// <summary>
        /// Validates the reference date in three steps and throws ValidationException with a
        /// localized message at the first failure. An empty field, a date outside the
        /// FromDate..ToDate range and a date outside the FromDateEdit..ToDateEdit edit window each
        /// fail. A valid value passes through unchanged.
        /// </summary>
        public string dtpClrRefDate_Validation(string vStrValue)
        {
            if (dtpClrRefDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            int vIntValue;
            // The date becomes an eight-digit yyyyMMdd integer, so later days compare greater and
            // the check is a plain numeric range test.
            vIntValue = Tools.Nvl((Convert.ToDateTime(dtpClrRefDate.SelectedDate)).ToString("yyyyMMdd"), 0);
            if (vIntValue < Tools.Nvl(CommonValues.FromDate, 0) || vIntValue > Tools.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }
            // The same text is tested against the edit window, a separate range from the one
            // above. A date can pass the first test and still be refused here.
            if (Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) < Tools.Nvl(CommonValues.FromDateEdit, 0) || Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) > Tools.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(HITMessages.CantEditOutEditPeriod);
            }
            return vStrValue;
        }
        /// <summary>
        /// Builds the page: it initializes state, sets reading direction and starts the permission
        /// and customs-center loads. It keeps the layout invisible until permissions arrive,
        /// formats grid columns, applies tab order, tooltips and validation, and starts in browse
        /// mode. When vHId is above 0 it collapses every toolbar button.
        /// </summary>
        public pgClearReferences(decimal vHId, string screenType)
        {
            _DicCustAutoNumberingFlag = new Dictionary<decimal, int>();
            _FirtTime = 0;
            _ChangeComboFlag = 1;
            _DoNotSaveInvoice = 0;
            _HId = vHId;
            _NewFlag = 0; // 0 تعديل 1 جديد
            _ClrRefId = 0;
            _ClrRefIdOld = 0;
            _AccId = 0;
            _ShipClnId = 0;
            _ClrRefDecNumTmp = "";
            _sp2GoodsDetId = default(decimal);

            _Lng = CommonValues.Lng;
            // The fields above never touch controls, but everything below does, so
            // InitializeComponent must run before the TextChangeFlag watchers and column lookups.
            InitializeComponent();
            _ObsGenGoodsDetails = new ObservableCollection<GenGoodsDetails>();
            _sp2RowIndex = "";
            _EnableBtnFields = false;
            
            // The four watchers all receive the same RefBool, so they all write one shared flag.
            // The LostFocus handlers read and clear that flag.
            TextChangeFlag vTextChangeFlagtxtClrRefNum = new TextChangeFlag(txtClrRefNum, _TextChangedFlag);
            TextChangeFlag vTextChangeFlagtxtAccNum = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag vTextChangeFlagtxtAccNameA = new TextChangeFlag(txtAccNameA, _TextChangedFlag);
            TextChangeFlag vTextChangeFlagtxtClrRefDecNum = new TextChangeFlag(txtClrRefDecNum, _TextChangedFlag);

            _ScreenPerm = screenType;
            // Arabic switches the whole layout to right-to-left; English keeps left-to-right.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // The permission load runs in parallel with the data chain below. GetPerm_Completed
            // sets the opacity back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();



            // The page stays hidden until permissions and translated labels are applied.
            LayoutRoot.Opacity = 0;
            // Each numeric goods column is found by name and given CommonValues.DigitFormat, so
            // grid values display with the application's number format.
            dg2txtGoodsDetQuantity = Tools.GetColFromColName(dg2, "dg2txtGoodsDetQuantity") as DataGridTextColumn;
            dg2txtGoodsDetQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetGrossWeight = Tools.GetColFromColName(dg2, "dg2txtGoodsDetGrossWeight") as DataGridTextColumn;
            dg2txtGoodsDetGrossWeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetLength = Tools.GetColFromColName(dg2, "dg2txtGoodsDetLength") as DataGridTextColumn;
            dg2txtGoodsDetLength.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetWidth = Tools.GetColFromColName(dg2, "dg2txtGoodsDetWidth") as DataGridTextColumn;
            dg2txtGoodsDetWidth.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetHeight = Tools.GetColFromColName(dg2, "dg2txtGoodsDetHeight") as DataGridTextColumn;
            dg2txtGoodsDetHeight.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetCbm = Tools.GetColFromColName(dg2, "dg2txtGoodsDetCbm") as DataGridTextColumn;
            dg2txtGoodsDetCbm.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtGoodsDetCw = Tools.GetColFromColName(dg2, "dg2txtGoodsDetCw") as DataGridTextColumn;
            dg2txtGoodsDetCw.Binding.StringFormat = CommonValues.DigitFormat;

            svcClearCodesClient vsvcClearCodesClient = HitWcfFactory.Create<svcClearCodesClient>();
            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
            // This is the only increment of _MybusyIndicatorCount. The chain it starts ends with
            // one decrement in GetClrReferenceFromHistory_Completed, GetClrReferencesMax_Completed
            // or GetGenGoodsDetailsFromClrRefId_Completed.
            lock (this)
            {
                _MybusyIndicatorCount += 1;
                vsvcClearCodesClient.GetClrCustomsCentersCompleted += new EventHandler<GetClrCustomsCentersCompletedEventArgs>(GetClrCustomsCenters_Completed);
                vsvcClearCodesClient.GetClrCustomsCentersAsync();
            }
  
            // The export/import combo stays collapsed unless ShowingExportAndImportInClearance is
            // 1. FillComboes_Completed applies the same test before filling it.
            cmbExportAndImport.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ShowingExportAndImportInClearance"] == 1)
            {
                cmbExportAndImport.Visibility = Visibility.Visible;
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The page starts in browse mode: data fields and Save/Cancel are disabled, and
            // New/Edit/Delete/Search are enabled.
            EnableBtnFields(false);
            TabOrder();
            MyToolTips();
            MyValidation(); 

            // A positive vHId shows one stored record. Every toolbar action is hidden, so the user
            // cannot edit or navigate from here.
            if (_HId > 0)
            {
                btnCancel.Visibility = Visibility.Collapsed;
                btnDelete.Visibility = Visibility.Collapsed;                
                btnEdit.Visibility = Visibility.Collapsed;
                btnNew.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;
                btnSave.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;                    
            }
        }
        /// <summary>
        /// Handles the history-record load started in FillComboes_Completed. Unlike the other load
        /// paths it calls FillData directly without fetching goods rows, so dg2 is bound to the
        /// empty collection made in the constructor. The finally block clears the busy indicator
        /// even when the counter is still above 0.
        /// </summary>
        private void GetClrReferenceFromHistory_Completed(object sender, GetClrReferenceFromHistoryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ClrRefAccountsOne = e.Result;
                    FillData(_ClrRefAccountsOne);
                }
                // Ends the load chain for the history path.
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount <= 0)
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }                
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Receives the latest reference, either for the user's centers during the initial load or
        /// for one center after cmbCustId_SelectionChanged. A list with items continues to the
        /// goods fetch, whose handler calls FillData. An empty list clears the form and ends the
        /// chain here. Either way _FirtTime becomes 1 at the end.
        /// </summary>
        private void GetClrReferencesMax_Completed(object sender, GetClrReferencesMaxCompletedEventArgs e)
        {
            // Tools.IsErrorEntity inspects the first returned item; any value other than
            // "CONTINUE" is an error text to show, and the handler stops.
            string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }
            if (e.Result.Count > 0)
            {
                _ClrRefAccountsOne = e.Result[0];
            }            
            else
            {
                _ClrRefAccountsOne = null;
                ClearFields();
            }
            // The goods rows are fetched before anything is displayed, because FillData binds dg2
            // to _ObsGenGoodsDetails.
            if (_ClrRefAccountsOne != null)
            {
                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdAsync(Tools.Nvl(_ClrRefAccountsOne.Clr_Ref_Id, 0m));
            }
            else
            {
                // With no goods fetch to finish the chain, the counter is decremented here. When
                // this handler runs after a combo change the counter is already 0, and the clamp
                // keeps it there while still hiding the indicator.
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount <= 0)
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
            _FirtTime = 1;
        }
        /// <summary>
        /// Receives the customs centers the user may work with; an empty list shows a message and
        /// the load stops here. Otherwise it builds _UserCustIds, binds cmbCustId with
        /// language-dependent display names and selects the first center. It then records each
        /// center's auto-numbering flag and starts the lookup-list load.
        /// </summary>
        private void GetClrCustomsCenters_Completed(object sender, GetClrCustomsCentersCompletedEventArgs e)
        {
            string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }

            if (e.Result.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            _UserCustIds = "";
            foreach (ClrCustomsCenters vClrCustomsCenters in e.Result)
            {
                // Null or non-positive ids are left out of the list. A result with ids 5, null and
                // 9 gives "5,9", with commas only between entries.
                if (Tools.Nvl(vClrCustomsCenters.Cust_Id, 0m) > 0)
                {
                    if (Tools.Nvl(_UserCustIds, "") == "")
                    {
                        _UserCustIds += string.Format("{0}", Tools.Nvl(vClrCustomsCenters.Cust_Id, 0m));
                    }
                    else
                    {
                        _UserCustIds += string.Format(",{0}", Tools.Nvl(vClrCustomsCenters.Cust_Id, 0m));
                    }
                }
            }
            
            cmbCustId.ItemsSource = e.Result;
            cmbCustId.SelectedValuePath = "Cust_Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_E";
            }
            // This raises SelectionChanged, but _FirtTime is still 0, so
            // cmbCustId_SelectionChanged does nothing.
            cmbCustId.SelectedIndex = 0;

            foreach (ClrCustomsCenters vClrCustomsCenters in e.Result)
            {
                // A null Cust_Id maps to key 0. For duplicate ids the first center's flag wins,
                // and the ContainsKey guard keeps Add from throwing.
                if (!_DicCustAutoNumberingFlag.ContainsKey(Tools.Nvl(vClrCustomsCenters.Cust_Id, 0m)))
                {
                    _DicCustAutoNumberingFlag.Add(Tools.Nvl(vClrCustomsCenters.Cust_Id, 0m), Tools.Nvl(vClrCustomsCenters.Cust_Auto_Ref_Numbering, 0));
                }
            }
            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
            vsvcClearReferencesClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            vsvcClearReferencesClient.FillComboesAsync();
        }
        /// <summary>
        /// Receives every lookup list in one collection tagged by EntityName and splits it with
        /// LINQ filters. It binds the combos with language-dependent display members and installs
        /// id-to-name converters on three grid columns. It then requests either the history record
        /// or the latest reference.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // The try block covers only the error check, so after the catch runs with no
                // e.Error, execution still continues to the binding code below.
                string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRst != "CONTINUE")
                {
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }

            }
            catch
            {
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            ObservableCollection<ListOfCombo> vLstOfCombo = e.Result;
            // _lstBranch is kept because GetMaxClrRefSubNum_Completed looks up the branch digit
            // length and symbol in it.
            _lstBranch = (from p in vLstOfCombo where (p.EntityName == "lstBranch") select p).ToList();
            List<ListOfCombo> vlstExportAndImport = (from p in vLstOfCombo where (p.EntityName == "lstExportAndImport") select p).ToList();            
            List<ListOfCombo> lstService = (from p in vLstOfCombo where (p.EntityName == "lstService") select p).ToList();            
            List<ListOfCombo> lstIncoterms = (from p in vLstOfCombo where (p.EntityName == "lstIncoterms") select p).ToList();
            _lstCntType = (from p in vLstOfCombo where (p.EntityName == "lstCntType") select p).ToList();
            _lstCntSize = (from p in vLstOfCombo where (p.EntityName == "lstCntSize") select p).ToList();
            _lstUnitIds = (from p in vLstOfCombo where (p.EntityName == "lstUnitIds") select p).ToList();

            // The export/import list is bound only when the screen shows that combo.
            if (HITCommonDic.SpecialSetting["ShowingExportAndImportInClearance"] == 1)
            {
                cmbExportAndImport.ItemsSource = vlstExportAndImport;
                cmbExportAndImport.SelectedValuePath = "Id";
            }
            
            sp2cmbUnitId.ItemsSource = _lstUnitIds;
            sp2cmbUnitId.SelectedValuePath = "Id";

            cmbShipRefIdService.ItemsSource = lstService;
            cmbShipRefIdService.SelectedValuePath = "Id";
            cmbShipRefIdIncoterms.ItemsSource = lstIncoterms;
            cmbShipRefIdIncoterms.SelectedValuePath = "Id";

            sp2cmbShipRefIdCntSize.ItemsSource = _lstCntSize;
            sp2cmbShipRefIdCntSize.SelectedValuePath = "Id";
            sp2cmbShipRefIdCntType.ItemsSource = _lstCntType;
            sp2cmbShipRefIdCntType.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbExportAndImport.DisplayMemberPath = "NameA";
                cmbShipRefIdService.DisplayMemberPath = "NameA";
                cmbShipRefIdIncoterms.DisplayMemberPath = "NameA";
                sp2cmbShipRefIdCntType.DisplayMemberPath = "NameA";
                sp2cmbShipRefIdCntSize.DisplayMemberPath = "NameA";
                sp2cmbUnitId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbExportAndImport.DisplayMemberPath = "NameE";
                cmbShipRefIdService.DisplayMemberPath = "NameE";
                cmbShipRefIdIncoterms.DisplayMemberPath = "NameE";
                sp2cmbShipRefIdCntType.DisplayMemberPath = "NameE";
                sp2cmbShipRefIdCntSize.DisplayMemberPath = "NameE";
                sp2cmbUnitId.DisplayMemberPath = "NameE";
            }
            cmbExportAndImport.SelectedIndex = 0;
            cmbShipRefIdService.SelectedIndex = 0;
            cmbShipRefIdIncoterms.SelectedIndex = 0;
            sp2cmbShipRefIdCntType.SelectedIndex = 0;
            sp2cmbShipRefIdCntSize.SelectedIndex = 0;
            sp2cmbUnitId.SelectedIndex = 0;

            // The binding has no Path, so the converter receives the whole GenGoodsDetails row. It
            // reads the row's Unit_Id, finds the list entry with the same Id and shows its NameA
            // or NameE. OneWay suffices because the grid only displays these ids.
            RowIDToNameConverter<ListOfCombo, GenGoodsDetails> vRowIDToNameConverterUnitId = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            vRowIDToNameConverterUnitId.ComboList = _lstUnitIds;
            dg2txtUnitId = Tools.GetColFromColName(dg2, "dg2txtUnitId") as DataGridTextColumn;
            dg2txtUnitId.Binding = new Binding() { Converter = vRowIDToNameConverterUnitId, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, GenGoodsDetails> vRowIDToNameConverterShipRefIdCntType = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Ship_Ref_Id_Cnt_Type", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            vRowIDToNameConverterShipRefIdCntType.ComboList = _lstCntType;
            dg2txtShipRefIdCntType = Tools.GetColFromColName(dg2, "dg2txtShipRefIdCntType") as DataGridTextColumn;
            dg2txtShipRefIdCntType.Binding = new Binding() { Converter = vRowIDToNameConverterShipRefIdCntType, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, GenGoodsDetails> vRowIDToNameConverterShipRefIdCntSize = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Ship_Ref_Id_Cnt_Size", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            vRowIDToNameConverterShipRefIdCntSize.ComboList = _lstCntSize;
            dg2txtShipRefIdCntSize = Tools.GetColFromColName(dg2, "dg2txtShipRefIdCntSize") as DataGridTextColumn;
            dg2txtShipRefIdCntSize.Binding = new Binding() { Converter = vRowIDToNameConverterShipRefIdCntSize, Mode = BindingMode.OneWay };

            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
            // A positive _HId loads that one stored record and skips the latest-reference query.
            if (_HId > 0)
            {
                vsvcClearReferencesClient.GetClrReferenceFromHistoryCompleted += new EventHandler<GetClrReferenceFromHistoryCompletedEventArgs>(GetClrReferenceFromHistory_Completed);
                vsvcClearReferencesClient.GetClrReferenceFromHistoryAsync(_HId);
            }
            else
            {
                vsvcClearReferencesClient.GetClrReferencesMaxCompleted += new EventHandler<GetClrReferencesMaxCompletedEventArgs>(GetClrReferencesMax_Completed);
                // With per-branch numbering, the latest reference is looked up only among the
                // user's own centers; otherwise an empty filter is sent.
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    vsvcClearReferencesClient.GetClrReferencesMaxAsync(_UserCustIds);
                }
                else
                {
                    vsvcClearReferencesClient.GetClrReferencesMaxAsync("");
                }
            }
        }
        /// <summary>
        /// Runs when permissions have loaded. It applies language and permission settings, makes
        /// the page visible, re-enters browse mode, then overwrites labels with LanguageTranslation
        /// and collapses fields with HideFields. Because those two run last, their text and
        /// visibility win over anything set earlier.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            EnableBtnFields(false);

            LanguageTranslation();
            HideFields();
        }        
        /// <summary>
        /// Switches between edit mode (true: data fields, goods panel, Save and Cancel enabled;
        /// New, Delete, Edit and Search disabled) and browse mode (false: the reverse). Leaving
        /// edit mode also resets _NewFlag.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;

            // With auto-numbering on, the center combo works the other way round: it is usable
            // only while browsing and locked while editing. The center used to generate the number
            // in btnNew_Click therefore stays fixed until Save or Cancel.
            if (HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] == 1)
            {
                cmbCustId.IsEnabled = (!vVal);
            }
            else
            {
                cmbCustId.IsEnabled = (vVal);
            }
            
            txtClrRefNum.IsEnabled = vVal;
            dtpClrRefDate.IsEnabled = vVal;
            
            txtClrRefDecNum.IsEnabled = vVal;
            txtAccNum.IsEnabled = vVal;
            txtAccNameA.IsEnabled = vVal;
            btnSearchAccNum.IsEnabled = vVal;
            btnSearchAccName.IsEnabled = vVal;
            btnClientToAcc.IsEnabled = vVal;
            txtAccNameA.IsEnabled = vVal;
            
            txtClrRefDecType.IsEnabled = vVal;
            txtClrRefDecYear.IsEnabled = vVal;
            dtpClrRefDecDate.IsEnabled = vVal;
            
            txtClrRefBillOfLading.IsEnabled = vVal;
            txtClrRefBillOfLadingSub.IsEnabled = vVal;
            
            txtClrRefTrucksNum.IsEnabled = vVal;
            txtClrRefPhone.IsEnabled = vVal;
            txtClrRefSource.IsEnabled = vVal;
            txtClrRefForwarder.IsEnabled = vVal;
            txtClrRefConsignee.IsEnabled = vVal;
            txtClrRefNote.IsEnabled = vVal;
            
            txtClrRefGoodsDscrption.IsEnabled = vVal;
            txtClrRefWeight.IsEnabled = vVal;
            txtClrRefNumOfPackags.IsEnabled = vVal;
            cmbShipRefIdService.IsEnabled = vVal;
            cmbShipRefIdIncoterms.IsEnabled = vVal;
            txtClrRefLoading.IsEnabled = vVal;
            txtClrRefLoadingAddresse.IsEnabled = vVal;
            txtClrRefTarget.IsEnabled = vVal;
            txtClrRefUnloading.IsEnabled = vVal;
            txtClrRefUnloadingAddresse.IsEnabled = vVal;
            dtpClrRefArrivedDate.IsEnabled = vVal;
            dtpClrRefLeftDate.IsEnabled = vVal;



            dtpClrRefReceiptGoodsDate.IsEnabled = vVal;
            btnClrRefNumOfContainers.IsEnabled = vVal;

            btnAddRow2.IsEnabled = vVal;
            // Disabling sv2 keeps the goods grid area inactive outside edit mode, in addition to
            // the row-button guards on _EnableBtnFields.
            sv2.IsEnabled = vVal;            

            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnNew.IsEnabled = (!vVal);
            btnDelete.IsEnabled = (!vVal);
            btnEdit.IsEnabled = (!vVal);
            btnSearch.IsEnabled = (!vVal);
            if (vVal == false)
            {
                _NewFlag = 0;
            }
        }
        /// <summary>
        /// Starts a new reference. It enters edit mode, remembers the current id for Cancel, clears
        /// the form and sets today's date. In auto-numbering mode it asks the server for the next
        /// number, per center or global. The reference type is "REF" when ActivateShipmentGoods is
        /// 1, otherwise empty.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
           _NewFlag = 1;
           // This must come before ClearFields, which sets _ClrRefId to 0; reversing the two would
           // leave Cancel nothing to reload.
           _ClrRefIdOld = Tools.Nvl(_ClrRefId, 0m);
           ClearFields();
           dtpClrRefDate.SelectedDate = DateTime.Today.Date;
           if (HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] == 1)
           {
               string vRefType = "";
               if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    vRefType = "REF";
                }
               // Per-branch numbering needs the selected center's id, because the completion
               // handler builds the number from that center's branch.
               if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
               {
                   svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                   vsvcClearReferencesClient.GetMaxClrRefSubNumCompleted += new EventHandler<GetMaxClrRefSubNumCompletedEventArgs>(GetMaxClrRefSubNum_Completed);
                   vsvcClearReferencesClient.GetMaxClrRefSubNumAsync(Tools.Nvl(cmbCustId.SelectedValue, 0m), vRefType);
                   MybusyIndicator.IsBusy = true;
               }
               else
               {
                   svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                   vsvcClearReferencesClient.GetMaxClrRefNumCompleted += new EventHandler<GetMaxClrRefNumCompletedEventArgs>(GetMaxClrRefNum_Completed);
                   vsvcClearReferencesClient.GetMaxClrRefNumAsync(vRefType);
                   MybusyIndicator.IsBusy = true;
               }
           }

            txtClrRefNum.Focus();
            txtClrRefNum.SelectAll();
            _DoNotSaveInvoice = 0;            
        }
        /// <summary>
        /// Builds a per-branch reference number from the server's current maximum. The value max+1
        /// is left-padded with zeros to the branch's Brnch_Dighit_Len and prefixed with
        /// CommonValues.YearDescription, a dash and the branch's Brnch_Symb. UserState "ChangeNum"
        /// marks a retry after a duplicate, and then the record is saved again at once.
        /// </summary>
        private void GetMaxClrRefSubNum_Completed(object sender, GetMaxClrRefSubNumCompletedEventArgs e)
        {
            try
            {
                string vRst = Tools.IsErrorEntity(e.Result);
                if (vRst != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // The branch comes from the selected center's Brnch_Id. SingleOrDefault throws if
            // _lstBranch holds two entries with that Id.
            decimal vBrnchId = Tools.Nvl(((ClrCustomsCenters)cmbCustId.SelectedItem).Brnch_Id, 0m);
            ListOfCombo vlstItem = (from x in _lstBranch where x.Id == vBrnchId select x).SingleOrDefault();

            string vRefNum;
            // Example: max 41, digit length 5 and symbol "B" give "00042", then YearDescription +
            // "-B00042". PadLeft never shortens, so a number longer than the digit length keeps
            // all its digits.
            vRefNum = Tools.Nvl((Tools.Nvl(e.Result, 0) + 1), "").PadLeft(Tools.Nvl(vlstItem.Other["Brnch_Dighit_Len"], 0), '0');
            vRefNum = CommonValues.YearDescription + "-" + Tools.Nvl(vlstItem.Other["Brnch_Symb"], "") + vRefNum;
            txtClrRefNum.Text = vRefNum;

            MybusyIndicator.IsBusy = false;
            // Only the duplicate-key retry in Save_Completed passes "ChangeNum"; btnNew_Click
            // passes no state, so a normal New just fills the field.
            if (Tools.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save();
            }
        }
        /// <summary>
        /// Builds a global reference number as YearDescription, a dash and max+1; a maximum of 17
        /// gives YearDescription + "-18", and a maximum of 0 gives "-1". As in the per-branch
        /// handler, the "ChangeNum" state from Save_Completed resaves immediately with the new
        /// number.
        /// </summary>
        private void GetMaxClrRefNum_Completed(object sender, GetMaxClrRefNumCompletedEventArgs e)
        {
            try
            {
                string vRst = Tools.IsErrorEntity(e.Result);
                if (vRst != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            if (e.Result != 0)
            {
                txtClrRefNum.Text = CommonValues.YearDescription + "-" + (Tools.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtClrRefNum.Text = CommonValues.YearDescription + "-1";
            }

            MybusyIndicator.IsBusy = false;
            if (Tools.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save();
            }
        }
        /// <summary>
        /// Enters edit mode for the displayed record. It is refused when the record's date lies
        /// outside the edit window or when no record is loaded. Focusing txtClrRefDecNum fires its
        /// GotFocus handler, which stores the current declaration number for the duplicate check.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (dtpClrRefDate.Text.Length > 0)
            {
                if (Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) < Tools.Nvl(CommonValues.FromDateEdit, 0) || Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) > Tools.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp vmsg = new MessageBoxPopUp();
                    vmsg.Closed += (sender1, e1) =>
                    {
                        btnEdit.Focus();
                    };
                    vmsg.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }            
            // An id of 0 means nothing is loaded, for example after a delete or on a form whose
            // latest-reference query came back empty.
            if ((Tools.Nvl(_ClrRefId, 0m) == 0))
            {
                MessageBoxPopUp vmsg = new MessageBoxPopUp();
                vmsg.Show("Alert", HITMessages.ThereIsNoRecordsToEdit, Buttons.Ok);
                return;
            }
            _ClrRefIdOld = Tools.Nvl(_ClrRefId, 0m);
            EnableBtnFields(true);
            txtClrRefDecNum.Focus();
            txtClrRefDecNum.SelectAll();
        }
        /// <summary>
        /// Checks the save gate, the edit window and the four required header fields, then calls
        /// Save. Nothing is sent while validationSummary shows errors.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A pending or failed reference-number check from txtClrRefNum_LostFocus blocks
            // saving; the click is dropped without a message.
            if (_DoNotSaveInvoice == 1)
            {
                return;
            }
            if (dtpClrRefDate.Text.Length > 0)
            {
                if (Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) < Tools.Nvl(CommonValues.FromDateEdit, 0) || Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) > Tools.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp vmsg = new MessageBoxPopUp();
                    vmsg.Closed += (sender1, e1) =>
                    {
                        dtpClrRefDate.Focus();
                    };
                    vmsg.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            txtClrRefNum.RaiseValidationError();
            dtpClrRefDate.RaiseValidationErrorDtp();
            txtAccNum.RaiseValidationError();
            txtAccNameA.RaiseValidationError();
            
            if (validationSummary.HasDisplayedErrors)
                return;

            Save();
        }
        /// <summary>
        /// Copies every header field into a new ClrReferences and sends it with the goods rows and
        /// the queued deletions in one SaveAsync call. Empty inputs fall back to "" or 0 through
        /// Tools.Nvl, and dates go through Tools.Date_To_Char. Save_Completed handles the result.
        /// Save_Completed's duplicate retry also calls this method, through the number handlers.
        /// </summary>
        private void Save()
        {            
            _ClrReferencesOne = new ClrReferences();
            // A new record carries _ClrRefId 0, because ClearFields zeroed it in btnNew_Click; an
            // edited record carries its loaded id.
            _ClrReferencesOne.Clr_Ref_Id = Tools.Nvl(_ClrRefId, 0m);
            _ClrReferencesOne.Clr_Ref_Num = Tools.Nvl(txtClrRefNum.Text, "");
            _ClrReferencesOne.Clr_Ref_Date = Tools.Date_To_Char(Tools.Nvl(dtpClrRefDate.Text, ""));
            _ClrReferencesOne.Acc_Id = Tools.Nvl(_AccId, 0m);
            _ClrReferencesOne.Ship_Cln_Id = Tools.Nvl(_ShipClnId, 0m);
            _ClrReferencesOne.Clr_Ref_Dec_Num = Tools.Nvl(txtClrRefDecNum.Text, "");
            _ClrReferencesOne.Clr_Ref_Dec_Type = Tools.Nvl(txtClrRefDecType.Text, "");
            _ClrReferencesOne.Clr_Ref_Dec_Year = Tools.Nvl(txtClrRefDecYear.Text, "");
            _ClrReferencesOne.Clr_Ref_Dec_Date = Tools.Date_To_Char(Tools.Nvl(dtpClrRefDecDate.Text, ""));
            _ClrReferencesOne.Clr_Ref_Bill_Of_Lading = Tools.Nvl(txtClrRefBillOfLading.Text, "");
            _ClrReferencesOne.Clr_Ref_Bill_Of_Lading_Sub = Tools.Nvl(txtClrRefBillOfLadingSub.Text, "");
            _ClrReferencesOne.Clr_Ref_Trucks_Num = Tools.Nvl(txtClrRefTrucksNum.Text, "");
            _ClrReferencesOne.Clr_Ref_Phone = Tools.Nvl(txtClrRefPhone.Text, "");
            _ClrReferencesOne.Clr_Ref_Source = Tools.Nvl(txtClrRefSource.Text, "");
            _ClrReferencesOne.Clr_Ref_Goods_Dscrption = Tools.Nvl(txtClrRefGoodsDscrption.Text, "");
            _ClrReferencesOne.Clr_Ref_Loading = Tools.Nvl(txtClrRefLoading.Text, "");
            _ClrReferencesOne.Clr_Ref_Loading_Addresse = Tools.Nvl(txtClrRefLoadingAddresse.Text, "");
            _ClrReferencesOne.Clr_Ref_Target = Tools.Nvl(txtClrRefTarget.Text, 0d);
            _ClrReferencesOne.Clr_Ref_Unloading = Tools.Nvl(txtClrRefUnloading.Text, "");
            _ClrReferencesOne.Clr_Ref_Unloading_Addresse = Tools.Nvl(txtClrRefUnloadingAddresse.Text, "");
            _ClrReferencesOne.Clr_Ref_Arrived_Date = Tools.Date_To_Char(Tools.Nvl(dtpClrRefArrivedDate.Text, ""));
            _ClrReferencesOne.Clr_Ref_Left_Date = Tools.Date_To_Char(Tools.Nvl(dtpClrRefLeftDate.Text, ""));
            _ClrReferencesOne.Clr_Ref_Receipt_Goods_Date = Tools.Date_To_Char(Tools.Nvl(dtpClrRefReceiptGoodsDate.Text, ""));
            _ClrReferencesOne.Clr_Ref_Num_Of_Containers = Tools.Nvl(txtClrRefNumOfContainers.Text, 0);
            _ClrReferencesOne.Clr_Ref_Num_Of_Packags = Tools.Nvl(txtClrRefNumOfPackags.Text, "");
            _ClrReferencesOne.Clr_Ref_Weight = Tools.Nvl(txtClrRefWeight.Text, "");
            _ClrReferencesOne.Clr_Ref_Forwarder = Tools.Nvl(txtClrRefForwarder.Text, "");
            _ClrReferencesOne.Clr_Ref_Consignee = Tools.Nvl(txtClrRefConsignee.Text, "");


            // Shipment-goods mode tags the record "REF", the same type the number requests use.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                _ClrReferencesOne.Clr_Ref_Type = "REF";
            }
            else
            {
                _ClrReferencesOne.Clr_Ref_Type = "";
            }
                        
            // An empty note is replaced by generated text built from the declaration number,
            // reference number and date in the UI language. It is written back to the textbox so
            // the user sees it. With declaration "D1" and reference "R5" the English text reads "
            // Declaration no D1  References no R5 Date " followed by the date.
            if (txtClrRefNote.Text.Trim().Length == 0)
            {
                string vRefNoDate = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vRefNoDate = string.Format(" رقم البيان {0}  رقم الاشارة {1} بناريخ {2}", Tools.Nvl(txtClrRefDecNum.Text, ""), Tools.Nvl(txtClrRefNum.Text, ""), Tools.Date_To_Char(Tools.Nvl(dtpClrRefDate.Text, "")));                    
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vRefNoDate = string.Format(" Declaration no {0}  References no {1} Date {2}", Tools.Nvl(txtClrRefDecNum.Text, ""), Tools.Nvl(txtClrRefNum.Text, ""), Tools.Date_To_Char(Tools.Nvl(dtpClrRefDate.Text, "")));                    
                }
                txtClrRefNote.Text = vRefNoDate;
            }
            _ClrReferencesOne.Clr_Ref_Note = Tools.Nvl(txtClrRefNote.Text, "");
            _ClrReferencesOne.Cust_Id = Tools.Nvl(cmbCustId.SelectedValue, 0m);
            _ClrReferencesOne.Ship_Ref_Id_Service = Tools.Nvl(cmbShipRefIdService.SelectedValue, 0m);
            _ClrReferencesOne.Ship_Ref_Id_Incoterms = Tools.Nvl(cmbShipRefIdIncoterms.SelectedValue, 0m);
            // The collection is reused and emptied, so it always holds exactly the one header
            // being saved.
            if (_obsClrReferences == null)
            {
                _obsClrReferences = new ObservableCollection<ClrReferences>();
            }
            else
            {
                _obsClrReferences.Clear();
            }
            _obsClrReferences.Add(_ClrReferencesOne);
            

            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
            vsvcClearReferencesClient.SaveCompleted += new EventHandler<AccClearReferencesService.SaveCompletedEventArgs>(Save_Completed);
            vsvcClearReferencesClient.SaveAsync(_obsClrReferences, _ObsGenGoodsDetails, _obsDeletedEntitiesInfo);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Interprets the save result: an error text is shown and the handler stops. With
        /// "CONTINUE", a positive result is the saved id and a 0 result is a save error.
        /// "DUPLICATE_KEY" means the reference number is taken. In auto-numbering mode a fresh
        /// number is then requested with state "ChangeNum", whose handler calls Save again;
        /// otherwise the user is told to change the number.
        /// </summary>
        private void Save_Completed(object sender, AccClearReferencesService.SaveCompletedEventArgs e)
        {
            // This is a local initialized to 0 on every call, so the duplicate announcement below
            // is shown each time a duplicate result arrives.
            int _IsSaved = 0;
            string vRst = "";
            try
            {
                vRst = Tools.IsErrorEntity(e.Result);
                if (vRst != "DUPLICATE_KEY" && vRst != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            MybusyIndicator.IsBusy = false;
            if (vRst != "DUPLICATE_KEY")
            {
                if (e.Result > 0)
                {
                    // The returned id replaces _ClrRefId, so a newly inserted record becomes the
                    // displayed one and later Edit, Delete, print and container actions target it.
                    _ClrRefId = Tools.Nvl(e.Result, 0m);                    

                    // In shipment-goods mode the goods rows are reloaded from the server after
                    // saving. That handler also re-runs FillData with the header in
                    // _ClrRefAccountsOne.
                    if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                    {
                        MybusyIndicator.IsBusy = true;
                        svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                        vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
                        vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdAsync(Tools.Nvl(_ClrRefId, 0m));
                    }
                    EnableBtnFields(false);
                }
                else if (e.Result == 0)
                {
                    MessageBoxPopUp vmessageBox = new MessageBoxPopUp();
                    vmessageBox.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                    EnableBtnFields(false);
                }
            }
            else if (vRst == "DUPLICATE_KEY")
            {
                if (_IsSaved == 0)
                {
                    _IsSaved = 1;
                    MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                }
                if (HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] == 1)
                {
                        string vRefType = "";
                        if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                        {
                            vRefType = "REF";
                        }
                        if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                        {
                            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                            vsvcClearReferencesClient.GetMaxClrRefSubNumCompleted += new EventHandler<GetMaxClrRefSubNumCompletedEventArgs>(GetMaxClrRefSubNum_Completed);
                            vsvcClearReferencesClient.GetMaxClrRefSubNumAsync(Tools.Nvl(cmbCustId.SelectedValue, 0m), vRefType, "ChangeNum");
                            MybusyIndicator.IsBusy = true;
                        }
                        else
                        {
                            // Global numbering regenerates only when the text after the fifth
                            // character is numeric. "ABCD-17".Substring(5) is "17", so a new
                            // number is fetched; a hand-typed number of other shape gets the
                            // change-it message instead.
                            if (txtClrRefNum.Text.Length > 5 && Tools.IsNumeric(txtClrRefNum.Text.Substring(5)))
                            {
                                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                                vsvcClearReferencesClient.GetMaxClrRefNumCompleted += new EventHandler<GetMaxClrRefNumCompletedEventArgs>(GetMaxClrRefNum_Completed);
                                vsvcClearReferencesClient.GetMaxClrRefNumAsync(vRefType, "ChangeNum");
                                MybusyIndicator.IsBusy = true;
                            }
                            else
                            {
                                // UserState "ADD_ROW" selects the message variant that asks the
                                // user to add again rather than save again.
                                if (Tools.Nvl(e.UserState, "") == "ADD_ROW")
                                {
                                    MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                                }
                                else
                                {
                                    MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                                }
                            }
                        }
                }
                else
                {
                    if (Tools.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                    }
                    else
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                    }
                }
            }
        }
        /// <summary>
        /// Asks for confirmation before deleting the displayed record. It refuses dates outside the
        /// edit window and an id of 0. The prompt language follows _Lng, and messageBox_Closed does
        /// the work when the dialog closes.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (dtpClrRefDate.Text.Length > 0)
            {
                if (Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) < Tools.Nvl(CommonValues.FromDateEdit, 0) || Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) > Tools.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp vmsg = new MessageBoxPopUp();
                    vmsg.Closed += (sender1, e1) =>
                    {
                        btnDelete.Focus();
                    };
                    vmsg.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (_ClrRefId == 0)
            {
                messageBox.Show("Alert", HITMessages.ThereIsNoRecordsToDelete, Buttons.Ok);
                return;
            }


            messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// On confirmation, replaces the deletion queue with two entries keyed by _ClrRefId: all
        /// goods rows of the reference ("GenGoodsDetailsAll") first, then the reference itself
        /// ("ClrRef"). Any row deletions queued earlier are discarded, since the whole set of rows
        /// goes anyway.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                vDeletedEntityInfo.EntityName = "GenGoodsDetailsAll";
                vDeletedEntityInfo.ColumnData = Tools.Nvl(_ClrRefId, 0m);
                _obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);

                vDeletedEntityInfo = new DeletedEntityInfo();
                vDeletedEntityInfo.EntityName = "ClrRef";
                vDeletedEntityInfo.ColumnData = Tools.Nvl(_ClrRefId, 0m);
                _obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                vsvcClearReferencesClient.DeleteCompleted += new EventHandler<AccClearReferencesService.DeleteCompletedEventArgs>(Delete_Completed);
                vsvcClearReferencesClient.DeleteAsync(_obsDeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// After a successful delete (positive result) the form is cleared and stays in browse mode
        /// with _ClrRefId 0.
        /// </summary>
        private void Delete_Completed(object sender, AccClearReferencesService.DeleteCompletedEventArgs e)
        {
            string vRst = Tools.IsErrorEntity(e.Result);
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result > 0)
            {
                ClearFields();
            }
        }
        /// <summary>
        /// Resets the form to an empty record: id, account and client ids, every text and date
        /// field, and the money fields formatted as 0. It also resets the service and incoterms
        /// combos to their first item and empties the deletion queue, the goods rows and the goods
        /// entry panel. The customs-center selection is left as it is.
        /// </summary>
        private void ClearFields()
        {
            _obsDeletedEntitiesInfo.Clear();
            _ClrRefId = 0;
            txtClrRefNum.Text = "";
            txtAccNum.Text = "";
            txtAccNameA.Text = "";
            dtpClrRefDate.Text = "";
            _AccId = 0;
            _ShipClnId = 0;
            txtClrRefDecNum.Text = "";
            txtClrRefDecType.Text = "";
            txtClrRefDecYear.Text = "";
            dtpClrRefDecDate.Text = "";
            txtClrRefBillOfLading.Text = "";
            txtClrRefBillOfLadingSub.Text = "";
            txtClrRefTrucksNum.Text = "";
            txtClrRefPhone.Text = "";
            txtClrRefSource.Text = "";
            txtClrRefForwarder.Text = "";
            txtClrRefConsignee.Text = "";
            txtClrRefGoodsDscrption.Text = "";
            txtClrRefUnloading.Text = "";
            dtpClrRefArrivedDate.Text = "";
            dtpClrRefLeftDate.Text = "";
            dtpClrRefReceiptGoodsDate.Text = "";
            txtClrRefNumOfContainers.Text = "";
            txtClrRefNumOfPackags.Text = "";
            txtClrRefWeight.Text = "";
            txtClrRefLoading.Text = "";
            txtClrRefLoadingAddresse.Text = "";
            // Money fields are reset to a formatted zero rather than an empty string, matching how
            // FillData displays amounts.
            txtClrRefTarget.Text = 0.ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = 0.ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text = 0.ToString(CommonValues.DigitFormat);
            txtClrRefUnloadingAddresse.Text = "";            
            cmbShipRefIdService.SelectedIndex = 0;
            cmbShipRefIdIncoterms.SelectedIndex = 0;
            txtClrRefNote.Text = "";
            
            // Clear is called on the existing instance, so dg2, which FillData bound to this same
            // object, empties too.
            _ObsGenGoodsDetails.Clear();
            clearFieldsSp2();
        }
        /// <summary>
        /// Opens the reference search window. Column specs define what is shown and searched;
        /// CLR_REF_ID comes first without a header so frmSearchLargeData_Closed can read it from
        /// ReValueDic. An optional filter string limits the rows: by the user's centers, and in
        /// shipment-goods mode by which price amounts are still zero.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _lstSearchColumnInfo = new List<SearchColumnInfo>();
            FloatingWindow1 win = new FloatingWindow1();
            SearchLargeData winSearchLargeData = null;

            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_ID", ColNameE = "CLR_REF_ID"});
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColNameE = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no.", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Acc name", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "BL_NUM", ColNameE = "BL_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Inv no.", ColWidth = 90, SearchMode = SearchMode.Number, IsSerchable = true });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "BL_DATE", ColNameE = "BL_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Inv date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_BILL_OF_LADING", ColNameE = "CLR_REF_BILL_OF_LADING", ColHeaderA = "البوليصة", ColHeaderE = "Bill", ColWidth = 100 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_BILL_OF_LADING_SUB", ColNameE = "CLR_REF_BILL_OF_LADING_SUB", ColHeaderA = "البوليصة فرعي", ColHeaderE = "Bill sub", ColWidth = 100 });

            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_NUM", ColNameE = "CLR_REF_NUM", ColHeaderA = "رقم الاشارة", ColHeaderE = "Ref no.", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_DATE", ColNameE = "CLR_REF_DATE", ColHeaderA = "تاريخ الاشارة", ColHeaderE = "Ref date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });

            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_DEC_NUM", ColNameE = "CLR_REF_DEC_NUM", ColHeaderA = "رقم البيان", ColHeaderE = "Dec no.", ColWidth = 90 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_DEC_DATE", ColNameE = "CLR_REF_DEC_DATE", ColHeaderA = "تاريخ البيان", ColHeaderE = "Dec date", ColWidth = 90 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "CLR_REF_DEC_YEAR", ColNameE = "CLR_REF_DEC_YEAR", ColHeaderA = "سنة البيان", ColHeaderE = "Dec year", ColWidth = 70 });
            
            string vWhere = "";
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
            {
                if(Tools.Nvl(_UserCustIds, "") != "")
                {
                    // Each filter fragment starts with " AND", so fragments concatenate. With
                    // _UserCustIds "5,9" and the unspecified-price box checked, the filter reads "
                    // AND CUST_ID IN(5,9) AND CLR_REF_TARGET=0 AND CLR_REF_COST=0 AND
                    // CLR_REF_SELLING=0 ".
                    vWhere = string.Format("  AND CUST_ID IN({0})", _UserCustIds);
                }
            }
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                // Only the first checked box in this order applies; the Checked handlers below
                // also keep at most one box checked.
                if (Tools.Nvl(ckbUnspecifiedPriceRef.IsChecked, false) == true) // عروض اسعار مامسها
                {                    
                    vWhere += " AND CLR_REF_TARGET=0 AND CLR_REF_COST=0 AND CLR_REF_SELLING=0 ";
                }
                else if (Tools.Nvl(ckbUnspecifiedCostRef.IsChecked, false) == true) // عروض اسعار قامت مبيعات مامست مشتريات
                {                    
                    vWhere += " AND CLR_REF_TARGET>0 AND CLR_REF_COST=0 AND CLR_REF_SELLING=0 ";
                }
                else if (Tools.Nvl(ckbUnspecifiedSellRef.IsChecked, false) == true) // عروض اسعار قامت مشتريات مامست مبيعات
                {
                    vWhere += "  AND CLR_REF_TARGET>0 AND CLR_REF_COST>0 AND CLR_REF_SELLING=0 ";
                }
                else if (Tools.Nvl(ckbCompleteRef.IsChecked, false) == true)
                {
                    vWhere += "  AND CLR_REF_TARGET>0 AND CLR_REF_COST>0 AND CLR_REF_SELLING>0 ";
                }

                winSearchLargeData = new SearchLargeData("CLR_BILLS", "REF_SHIPMENT", "CLR_REF_ID", _lstSearchColumnInfo, vWhere);
            }
            else
            {
                winSearchLargeData = new SearchLargeData("CLR_BILLS", "ALL", "CLR_REF_ID", _lstSearchColumnInfo, vWhere);
            }
            winSearchLargeData.FocusedControlAfterClosed = btnEdit;
            winSearchLargeData.SearchValue = "";
            winSearchLargeData.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(winSearchLargeData);
            win.Width = 850;
            win.Height = 400;
            FloatingWinHst.Add(win);
            string _str = "Search ";
            win.Title = _str;
            winSearchLargeData.Closed += new EventHandler(frmSearchLargeData_Closed);
            win.Show();
        }
        /// <summary>
        /// On a confirmed selection, loads the chosen reference with two independent requests. The
        /// header request continues to the goods rows and FillData; the bills request fills dg1.
        /// _MybusyIndicatorCount is not incremented here, and the goods handler's clamped decrement
        /// clears the indicator.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic _winSearch = sender as SearchBasic;
            if (_winSearch.DialogResult == true)
            {
                _ClrRefId = Tools.Nvl(_winSearch.ReValueDic["CLR_REF_ID"], 0m);
                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                vsvcClearReferencesClient.GetClrReferencesCompleted += new EventHandler<GetClrReferencesCompletedEventArgs>(GetClrReferences_Completed);
                vsvcClearReferencesClient.GetClrReferencesAsync(_ClrRefId);
                vsvcClearReferencesClient.GetClrReferencesBillsCompleted += new EventHandler<GetClrReferencesBillsCompletedEventArgs>(GetClrReferencesBills_Completed);
                vsvcClearReferencesClient.GetClrReferencesBillsAsync(_ClrRefId);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        /// <summary>
        /// Shows the bills linked to the reference in dg1. On success it leaves the busy indicator
        /// alone; the goods chain clears it.
        /// </summary>
        private void GetClrReferencesBills_Completed(object sender, GetClrReferencesBillsCompletedEventArgs e)
        {
            string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }

            if (e.Result != null)
            {
                dg1.ItemsSource = e.Result;
            }
        }        
        /// <summary>
        /// Stores the first returned header and fetches its goods rows; display waits for those
        /// rows. Both the search and Cancel use this path.
        /// </summary>
        private void GetClrReferences_Completed(object sender, GetClrReferencesCompletedEventArgs e)
        {
            string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }

            // The id sent next is read back from the returned header rather than from the
            // requested id.
            _ClrRefAccountsOne = e.Result[0];            
            svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
            vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdCompleted += new EventHandler<GetGenGoodsDetailsFromClrRefIdCompletedEventArgs>(GetGenGoodsDetailsFromClrRefId_Completed);
            vsvcClearReferencesClient.GetGenGoodsDetailsFromClrRefIdAsync(Tools.Nvl(_ClrRefAccountsOne.Clr_Ref_Id, 0m));
        }
        /// <summary>
        /// Final step of every load path except history: it stores the goods rows, calls FillData
        /// and decrements the busy counter. An error resets the counter to 0 and clears the
        /// indicator. A null result becomes an empty collection, so dg2 is never bound to null.
        /// </summary>
        private void GetGenGoodsDetailsFromClrRefId_Completed(object sender, GetGenGoodsDetailsFromClrRefIdCompletedEventArgs e)
        {
            try
            {
                string vRst = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRst != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (e.Result != null)
            {
                _ObsGenGoodsDetails = e.Result;
            }
            else
            {
                _ObsGenGoodsDetails = new ObservableCollection<GenGoodsDetails>();
            }
            // FillData applies whichever header is currently in _ClrRefAccountsOne, the object
            // stored by the handler that last received a header.
            FillData(_ClrRefAccountsOne);
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }                
        /// <summary>
        /// Writes a loaded header into every control and the id fields, binds dg2 to the current
        /// goods collection, and sets the toolbar visibility from the center's auto-numbering flag.
        /// Stored dates are converted back with Tools.Char_To_Date, and amounts are formatted with
        /// CommonValues.DigitFormat.
        /// </summary>
        private void FillData(ClrRefAccounts vClrRefAccounts)
        {
            // The guard around the center assignment keeps cmbCustId_SelectionChanged from
            // requesting another latest reference while a record is being shown.
            _ChangeComboFlag = 0;
            cmbCustId.SelectedValue = Tools.Nvl(vClrRefAccounts.Cust_Id, 0m); 
            _ChangeComboFlag = 1;

            _ClrRefId = Tools.Nvl(vClrRefAccounts.Clr_Ref_Id, 0m);
            // The loaded id becomes the Cancel target, so Cancel after an Edit restores this
            // record.
            _ClrRefIdOld = Tools.Nvl(_ClrRefId, 0m);
            txtClrRefNum.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Num, "");
            dtpClrRefDate.Text = Tools.Char_To_Date(Tools.Nvl(vClrRefAccounts.Clr_Ref_Date, ""));
            _AccId = Tools.Nvl(vClrRefAccounts.Acc_Id, 0m);
            _ShipClnId = Tools.Nvl(vClrRefAccounts.Ship_Cln_Id, 0m);
            txtAccNum.Text = Tools.Nvl(vClrRefAccounts.Acc_Num, "");
            txtAccNameA.Text = Tools.Nvl(vClrRefAccounts.Acc_Name_A, "");
            txtClrRefDecNum.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Dec_Num, "");
            txtClrRefDecType.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Dec_Type, "");
            txtClrRefDecYear.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Dec_Year, "");
            dtpClrRefDecDate.Text = Tools.Char_To_Date(Tools.Nvl(vClrRefAccounts.Clr_Ref_Dec_Date, ""));
            txtClrRefBillOfLading.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Bill_Of_Lading, "");
            txtClrRefBillOfLadingSub.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Bill_Of_Lading_Sub, "");
            txtClrRefTrucksNum.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Trucks_Num, "");
            txtClrRefPhone.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Phone, "");
            txtClrRefSource.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Source, "");
            txtClrRefForwarder.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Forwarder, "");
            txtClrRefConsignee.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Consignee, "");
            txtClrRefNote.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Note, "");
            txtClrRefGoodsDscrption.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Goods_Dscrption, "");            
            txtClrRefUnloading.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Unloading, "");
            dtpClrRefArrivedDate.Text = Tools.Char_To_Date(Tools.Nvl(vClrRefAccounts.Clr_Ref_Arrived_Date, ""));
            dtpClrRefLeftDate.Text = Tools.Char_To_Date(Tools.Nvl(vClrRefAccounts.Clr_Ref_Left_Date, ""));
            dtpClrRefReceiptGoodsDate.Text = Tools.Char_To_Date(Tools.Nvl(vClrRefAccounts.Clr_Ref_Receipt_Goods_Date, ""));
            txtClrRefNumOfContainers.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Num_Of_Containers, "");
            txtClrRefNumOfPackags.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Num_Of_Packags, "");
            txtClrRefWeight.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Weight, "");
            txtClrRefLoading.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Loading, "");
            txtClrRefLoadingAddresse.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Loading_Addresse, "");
            txtClrRefTarget.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Target, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefCost.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Cost, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefSelling.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Selling, 0d).ToString(CommonValues.DigitFormat);
            txtClrRefUnloadingAddresse.Text = Tools.Nvl(vClrRefAccounts.Clr_Ref_Unloading_Addresse, "");
            cmbShipRefIdService.SelectedValue = Tools.Nvl(vClrRefAccounts.Ship_Ref_Id_Service, 0m);
            cmbShipRefIdIncoterms.SelectedValue = Tools.Nvl(vClrRefAccounts.Ship_Ref_Id_Incoterms, 0m);
            _FirtTime = 1;

            // Rebinding is needed because each goods load replaces _ObsGenGoodsDetails with a new
            // instance.
            dg2.ItemsSource = _ObsGenGoodsDetails;
            // A center whose flag is 1 gets all five editing buttons collapsed. Any other flag
            // value shows them again, and a center missing from the dictionary leaves visibility
            // unchanged.
            if (_DicCustAutoNumberingFlag.ContainsKey(Tools.Nvl(cmbCustId.SelectedValue, 0m)))
            {
                if (Tools.Nvl(_DicCustAutoNumberingFlag[Tools.Nvl(cmbCustId.SelectedValue, 0m)], 0) == 1)
                {
                    btnNew.Visibility = Visibility.Collapsed;
                    btnSave.Visibility = Visibility.Collapsed;
                    btnCancel.Visibility = Visibility.Collapsed;
                    btnEdit.Visibility = Visibility.Collapsed;
                    btnDelete.Visibility = Visibility.Collapsed;
                }
                else
                {
                    btnNew.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Visible;
                    btnCancel.Visibility = Visibility.Visible;
                    btnEdit.Visibility = Visibility.Visible;
                    btnDelete.Visibility = Visibility.Visible;
                }
                
            }
        }
        /// <summary>
        /// When the shared flag shows typed changes, leaving the account-number field opens a
        /// search prefilled with the typed number. In shipment-goods mode it searches accounts and
        /// clients together, otherwise accounts only.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    SearchAccClient(false, "Num");
                }
                else
                {
                    SearchAcc(false, "Num");
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens an account search keyed on number or name. A trailing "#" in vType marks a
        /// button-opened search: no prefill, and "#" is appended to UserState so that cancelling
        /// keeps the current account. Callers in this file pass only "Num", "Name", "Num#" or
        /// "Name#"; "Num#" gives vHide true and vType "Num".
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, string vType)
        {
            bool vHide = false;
            if (vType.Contains("#"))
            {
                vHide = true;
                vType = vType.Replace("#", "");
            }            
            List<SearchColumnInfo> _lstSearchColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden but still returned, and
            // frmSearchOneColumn_Closed reads the id from it.
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 win = new FloatingWindow1();
            SearchLargeData winSearchLargeData = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                winSearchLargeData = new SearchLargeData("ACC_SUB","ALL", "ACC_ID", _lstSearchColumnInfo);
                // With vIsEmpty true (the search buttons), no search value or post-close focus
                // target is set.
                if (vIsEmpty == false)
                {
                    if (vHide == false)
                    {
                        winSearchLargeData.SearchValue = txtAccNameA.Text.Trim();
                    }
                    winSearchLargeData.FocusedControlAfterClosed = txtClrRefDecNum;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                winSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _lstSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    if (vHide == false)
                    {
                        winSearchLargeData.SearchValue = txtAccNum.Text.Trim();
                    }

                    winSearchLargeData.FocusedControlAfterClosed = txtAccNameA;
                }
                               
            }           
            
            if (vHide)
            {
                // frmSearchOneColumn_Closed strips this marker and uses it to skip clearing the
                // account on cancel.
                winSearchLargeData.UserState = winSearchLargeData.UserState + "#";
            }

            winSearchLargeData.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(winSearchLargeData);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            string _str = "Window ";
            win.Title = _str;
            winSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            winSearchLargeData.ShowAndCloseIfOneRowFound();            
        }
        /// <summary>
        /// Same flow as SearchAcc, but over a source mixing accounts and clients. The hidden
        /// ACC_TYPE column tells SearchAccClient_Closed which id field to fill, and a visible type
        /// column lets the user see the kind of each row.
        /// </summary>
        private void SearchAccClient(Boolean vIsEmpty, string vType)
        {
            bool vHide = false;
            if (vType.Contains("#"))
            {
                vHide = true;
                vType = vType.Replace("#", "");
            }
            List<SearchColumnInfo> _lstSearchColumnInfo = new List<SearchColumnInfo>();
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_TYPE", ColWidth = 0 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 win = new FloatingWindow1();
            SearchLargeData winSearchLargeData = null;
            _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_TYPE_A", ColNameE = "ACC_TYPE_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100});
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                winSearchLargeData = new SearchLargeData("ACC", "ACC_CLIENT", "ACC_ID", _lstSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    if (vHide == false)
                    {
                        winSearchLargeData.SearchValue = txtAccNameA.Text.Trim();
                    }
                    winSearchLargeData.FocusedControlAfterClosed = txtClrRefDecNum;
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                _lstSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                winSearchLargeData = new SearchLargeData("ACC", "ACC_CLIENT", "ACC_ID", _lstSearchColumnInfo);
                if (vIsEmpty == false)
                {
                    if (vHide == false)
                    {
                        winSearchLargeData.SearchValue = txtAccNum.Text.Trim();
                    }

                    winSearchLargeData.FocusedControlAfterClosed = txtAccNameA;
                }

            }            

            if (vHide)
            {
                winSearchLargeData.UserState = winSearchLargeData.UserState + "#";
            }

            winSearchLargeData.FloatingWindowHosted = win;
            win.rootGrid.Children.Add(winSearchLargeData);
            win.Width = 400;
            win.Height = 400;
            FloatingWinHst.Add(win);
            string _str = "Window ";
            win.Title = _str;
            winSearchLargeData.Closed += new EventHandler(SearchAccClient_Closed);
            winSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies a combined account/client pick. ACC_ID carries the id in both cases: rows typed
        /// "ACC" fill _AccId and zero _ShipClnId, and rows typed "CLIENT" do the reverse, so Save
        /// sends exactly one of them. A cancelled typed-in search clears both ids and texts; a
        /// cancelled button search keeps them.
        /// </summary>
        private void SearchAccClient_Closed(object sender, EventArgs e)
        {
            SearchBasic _winSearch = sender as SearchBasic;
            bool vHide = Tools.Nvl(_winSearch.UserState, "").Contains("#");
            if (vHide)
            {
                _winSearch.UserState = Tools.Nvl(_winSearch.UserState, "").Replace("#", "");
            }
            if (_winSearch.DialogResult == true)
            {
                if (Tools.Nvl(_winSearch.ReValueDic["ACC_TYPE"], "") == "ACC")
                {
                    _AccId = Tools.Nvl(_winSearch.ReValueDic["ACC_ID"], 0m);
                    txtAccNum.Text = Tools.Nvl(_winSearch.ReValueDic["ACC_NUM"], "");
                    txtAccNameA.Text = Tools.Nvl(_winSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");                    
                    _ShipClnId = 0;
                }
                else if (Tools.Nvl(_winSearch.ReValueDic["ACC_TYPE"], "") == "CLIENT")
                {
                    _ShipClnId = Tools.Nvl(_winSearch.ReValueDic["ACC_ID"], 0m);
                    txtAccNum.Text = Tools.Nvl(_winSearch.ReValueDic["ACC_NUM"], "");
                    txtAccNameA.Text = Tools.Nvl(_winSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccId = 0;
                }
            }
            else
            {                
                if (vHide == false)
                {
                    _ShipClnId = 0;
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccNameA.Text = "";
                }
            }
        }
        /// <summary>
        /// Applies an account-only pick from SearchAcc. A cancelled typed-in search clears the
        /// account so no unmatched text stays on the form; a cancelled button search, marked by
        /// "#", leaves it as it was.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _winSearch = sender as SearchBasic;
            bool vHide = Tools.Nvl(_winSearch.UserState, "").Contains("#");
            if (vHide)
            {
                _winSearch.UserState = Tools.Nvl(_winSearch.UserState, "").Replace("#", "");
            }
            if (_winSearch.DialogResult == true)
            {
                _AccId = Tools.Nvl(_winSearch.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = Tools.Nvl(_winSearch.ReValueDic["ACC_NUM"], "");
                txtAccNameA.Text = Tools.Nvl(_winSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");                
            }
            else
            {
                if (vHide == false)
                {
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccNameA.Text = "";
                }
            }
        }
        /// <summary>
        /// Name counterpart of txtAccNum_LostFocus: the typed name prefills the search, and focus
        /// goes to txtClrRefDecNum after closing.
        /// </summary>
        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    SearchAccClient(false, "Name");
                }
                else
                {
                    SearchAcc(false, "Name");
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Button-opened searches pass vIsEmpty true and a "#" suffix, so they start unfiltered and
        /// keep the current account if cancelled.
        /// </summary>
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                SearchAccClient(true, "Num#");
            }
            else
            {
                SearchAcc(true, "Num#");
            }
        }        
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                SearchAccClient(true, "Name#");
            }
            else
            {
                SearchAcc(true, "Name#");
            }
        }
        /// <summary>
        /// Leaves edit mode at once. When a previous id is remembered it reloads that record
        /// through GetClrReferences_Completed, discarding unsaved changes on screen. For a New
        /// started from an empty form the id is 0, no reload runs and the typed values stay visible
        /// but disabled.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_ClrRefIdOld != 0)
            {
                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                vsvcClearReferencesClient.GetClrReferencesCompleted += new EventHandler<GetClrReferencesCompletedEventArgs>(GetClrReferences_Completed);
                vsvcClearReferencesClient.GetClrReferencesAsync(_ClrRefIdOld);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            EnableBtnFields(false);
        }
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {            
        }
        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {            
        }
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {            
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {            
        }        
        /// <summary>
        /// Opens the report for the displayed reference in a new browser tab. It builds a
        /// ReportPage.aspx URL, posts an empty form with that URL as its action and target _blank,
        /// and then removes the form again. The ticks value makes every request URL different. A
        /// result looks like
        /// ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgClearBills&amp;IsToExcel=false&amp;RefId=42.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {            
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            StringBuilder urlRequest = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            urlRequest.AppendFormat("{0}={1}&", "RepScreen", "pgClearBills");
            urlRequest.AppendFormat("{0}={1}&", "IsToExcel", "false");
            urlRequest.AppendFormat("{0}={1}&", "RefId", Tools.Nvl(_ClrRefId, 0m));
            // Each parameter is appended with a trailing "&", and removing the last character
            // drops the final one.
            urlRequest.Remove(urlRequest.Length - 1, 1);
            
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", urlRequest.ToString());//action
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            body.AppendChild(form);
            urlRequest.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }
        /// <summary>
        /// After a typed change, asks the server how many references already use this declaration
        /// number. The busy indicator stays on until GetClrRefDecNumCount_Completed.
        /// </summary>
        private void txtClrRefDecNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                vsvcClearReferencesClient.GetClrRefDecNumCountCompleted += new EventHandler<GetClrRefDecNumCountCompletedEventArgs>(GetClrRefDecNumCount_Completed);
                vsvcClearReferencesClient.GetClrRefDecNumCountAsync(txtClrRefDecNum.Text);
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Warns when the declaration number is already used by another reference. When editing
        /// (_NewFlag 0) with the number unchanged since the field got focus, one match is the
        /// record itself and is subtracted. Editing with a count of 1 gives 0 and no warning; a new
        /// record with a count of 1 warns. Focus then returns to the field either way.
        /// </summary>
        private void GetClrRefDecNumCount_Completed(object sender, GetClrRefDecNumCountCompletedEventArgs e)
        {
            int vCount = Tools.Nvl(e.Result, 0);
            if (vCount > 0)
            {
                if (_NewFlag == 0 && _ClrRefDecNumTmp == txtClrRefDecNum.Text)
                {
                    vCount--;
                }
                if (vCount > 0)
                {
                    MessageBox.Show(HITMessages.NumFoundYouMustChangeIt);
                }
            }
            MybusyIndicator.IsBusy = false;
            txtClrRefDecNum.Focus();
            txtClrRefDecNum.SelectAll();
        }
        /// <summary>
        /// Captures the number before the user types, for the comparison in
        /// GetClrRefDecNumCount_Completed.
        /// </summary>
        private void txtClrRefDecNum_GotFocus(object sender, RoutedEventArgs e)
        {
            _ClrRefDecNumTmp = txtClrRefDecNum.Text;
        }
        /// <summary>
        /// Calls UpdateLayout only the first time the tab gets focus; the flag stops repeats.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _IsUpdatedTab2 = 1;
            }
        }
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _IsUpdatedTab1 = 1;
            }
        }
        /// <summary>
        /// Opens the container editor for the saved reference in a 450x450 window; an id of 0 is
        /// refused. The page's Closed event goes to pg_SubmitClicked, and the window's Closed event
        /// is forwarded to the page's Event_Closed. The busy indicator stays on until
        /// pg_SubmitClicked clears it.
        /// </summary>
        private void btnClrRefNumOfContainers_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_ClrRefId, 0m) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.EmptyLgsRef);
                return;
            }
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 win = new FloatingWindow1();
            pgClrReferencesContainers clrRefContainers = new pgClrReferencesContainers(Tools.Nvl(_ClrRefId, 0m));
            clrRefContainers.Closed += new EventHandler(pg_SubmitClicked);
            win.Closed += new EventHandler(clrRefContainers.Event_Closed);
            win.rootGrid.Children.Add(clrRefContainers);
            win.Width = 450;
            win.Height = 450;
            clrRefContainers.FloatingWindowHosted = win;
            clrRefContainers.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win);
            win.Show();
        }
        /// <summary>
        /// A confirmed close copies the returned container count into txtClrRefNumOfContainers,
        /// with "0" for null. Any close clears the busy indicator set when the window opened.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            pgClrReferencesContainers siab = sender as pgClrReferencesContainers;
            if (siab.DialogResult)
            {
                txtClrRefNumOfContainers.Text = Tools.Nvl(siab.ReValue, "0");
            }
            MybusyIndicator.IsBusy = false;
        }
        private void txtClrRefGoodsDscrption_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        { 
        }
        private void txtClrRefGoodsDscrption_LostFocus(object sender, RoutedEventArgs e)
        {            
        }
        /// <summary>
        /// Acts only in auto-numbering mode after a typed change. With per-branch numbering it
        /// blocks saving and asks the server whether the typed number is valid for the selected
        /// center. In every case the shared flag is cleared.
        /// </summary>
        private void txtClrRefNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true && HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] == 1)
            {
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    _DoNotSaveInvoice = 1;
                    string vRefType = "";
                    if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                    {
                        vRefType = "REF";
                    }
                    svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                    vsvcClearReferencesClient.GetMaxClrRefSubNumValidCompleted += new EventHandler<GetMaxClrRefSubNumValidCompletedEventArgs>(GetMaxClrRefSubNumValid_Completed);
                    vsvcClearReferencesClient.GetMaxClrRefSubNumValidAsync(txtClrRefNum.Text, Tools.Nvl(cmbCustId.SelectedValue, 0m), vRefType);    
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Unblocks saving only for a non-zero result. A zero result shows the must-be-integer
        /// message, and an error shows the error text; both return early and leave
        /// _DoNotSaveInvoice at 1. Save stays refused until a later valid check or btnNew_Click
        /// resets it.
        /// </summary>
        private void GetMaxClrRefSubNumValid_Completed(object sender, GetMaxClrRefSubNumValidCompletedEventArgs e)
        {
            try
            {
                string vRst = Tools.IsErrorEntity(e.Result);
                if (vRst != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRst);

                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (Tools.Nvl(e.Result, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.ThisFieldMustBeInteger);                
                return;
            }
            _DoNotSaveInvoice = 0;
        }
        /// <summary>
        /// Reacts to a user-chosen center once the first load has finished and outside FillData.
        /// Outside history mode it shows or hides the editing buttons from the center's
        /// auto-numbering flag. In auto-numbering mode it loads that center's latest reference,
        /// passing the single center id as the filter string.
        /// </summary>
        private void cmbCustId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1 && _ChangeComboFlag == 1)
            {
                if(_DicCustAutoNumberingFlag.ContainsKey(Tools.Nvl(cmbCustId.SelectedValue, 0m)))
                {
                    if(_HId  <= 0)
                    {
                        if (Tools.Nvl(_DicCustAutoNumberingFlag[Tools.Nvl(cmbCustId.SelectedValue, 0m)], 0) == 1)
                        {
                            btnNew.Visibility = Visibility.Collapsed;
                            btnSave.Visibility = Visibility.Collapsed;
                            btnCancel.Visibility = Visibility.Collapsed;
                            btnEdit.Visibility = Visibility.Collapsed;
                            btnDelete.Visibility = Visibility.Collapsed;
                                
                        }
                        else
                        {
                            btnNew.Visibility = Visibility.Visible;
                            btnSave.Visibility = Visibility.Visible;
                            btnCancel.Visibility = Visibility.Visible;
                            btnEdit.Visibility = Visibility.Visible;
                            btnDelete.Visibility = Visibility.Visible;
                        }
                    }
                }
                if (HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] == 1)
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;                    
                    svcClearReferencesClient vsvcClearReferencesClient = HitWcfFactory.Create<svcClearReferencesClient>();
                    vsvcClearReferencesClient.GetClrReferencesMaxCompleted += new EventHandler<GetClrReferencesMaxCompletedEventArgs>(GetClrReferencesMax_Completed);
                    vsvcClearReferencesClient.GetClrReferencesMaxAsync(Tools.Nvl(cmbCustId.SelectedValue, ""));
                }                
            }
        }
        /// <summary>
        /// After a typed date change, alerts when the date lies outside the edit window and puts
        /// focus back on the picker. The flag is cleared before the alert, so leaving the field
        /// again does not repeat it; btnSave_Click still enforces the window.
        /// </summary>
        private void dtpClrRefDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (dtpClrRefDate.Text.Length > 0)
                {
                    if (Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) < Tools.Nvl(CommonValues.FromDateEdit, 0) || Tools.Nvl(Tools.Date_To_Char(dtpClrRefDate.Text), 0) > Tools.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        _TextChangedFlag.Value = false;
                        MessageBoxPopUp vmsg = new MessageBoxPopUp();
                        vmsg.Closed += (sender1, e1) =>
                        {
                            dtpClrRefDate.Focus();
                        };
                        vmsg.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens the image viewer for the saved reference in a 700x400 window; an id of 0 shows the
        /// save-first message. The window is kept in the page field window.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_ClrRefId, 0m) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.Save_First);
                return;
            }
            window = new FloatingWindow1();
            pgImageViewer p = new pgImageViewer(_ClrRefId, "ClearReferences", "ClearReferences");
            window.rootGrid.Children.Add(p);
            window.Width = 700;
            window.Height = 400;
            p.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }
        /// <summary>
        /// On the first focus of the third tab it updates the layout and calls FillLanuagesControls
        /// again. It also creates the scroll link among sv2, dg2 and sp2, which btnAddRow2_Click
        /// uses to scroll.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();

                ScrollViewConnect2 = new Utilities.ConnectScrolls(sv2, dg2, sp2);

                _IsUpdatedTab3 = 1;
            }
        }
        /// <summary>
        /// Validates the goods panel and adds or replaces one row in memory only; the server sees
        /// it on the next Save. New rows take Goods_Det_Id 0 and the current _ClrRefId, which is 0
        /// for an unsaved reference. An empty _sp2RowIndex appends the row and scrolls to the end;
        /// otherwise it replaces the row at that index.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps header errors from an earlier Save attempt from blocking a
            // valid row.
            validationSummary.Errors.Clear();
            sp2txtGoodsDetQuantity.RaiseValidationError();
            sp2txtGoodsDetGrossWeight.RaiseValidationError();
            sp2txtGoodsDetLength.RaiseValidationError();
            sp2txtGoodsDetWidth.RaiseValidationError();
            sp2txtGoodsDetHeight.RaiseValidationError();
            sp2txtGoodsDetCbm.RaiseValidationError();
            sp2txtGoodsDetCw.RaiseValidationError();
            sp2txtGoodsDetContNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
                return;
            GenGoodsDetails vGenGoodsDetails = new GenGoodsDetails();
            vGenGoodsDetails.Goods_Det_Id = Tools.Nvl(_sp2GoodsDetId, 0m);
            vGenGoodsDetails.Clr_Ref_Id = Tools.Nvl(_ClrRefId, 0m);
            vGenGoodsDetails.Unit_Id = Tools.Nvl(sp2cmbUnitId.SelectedValue, 0m);
            vGenGoodsDetails.Ship_Ref_Id_Cnt_Type = Tools.Nvl(sp2cmbShipRefIdCntType.SelectedValue, 0m);
            vGenGoodsDetails.Ship_Ref_Id_Cnt_Size = Tools.Nvl(sp2cmbShipRefIdCntSize.SelectedValue, 0m);
            vGenGoodsDetails.Goods_Det_Quantity = Tools.Nvl(sp2txtGoodsDetQuantity.Text, 0d);
            vGenGoodsDetails.Goods_Det_Gross_Weight = Tools.Nvl(sp2txtGoodsDetGrossWeight.Text, 0d);
            vGenGoodsDetails.Goods_Det_Length = Tools.Nvl(sp2txtGoodsDetLength.Text, 0d);
            vGenGoodsDetails.Goods_Det_Width = Tools.Nvl(sp2txtGoodsDetWidth.Text, 0d);
            vGenGoodsDetails.Goods_Det_Height = Tools.Nvl(sp2txtGoodsDetHeight.Text, 0d);
            vGenGoodsDetails.Goods_Det_Cbm = Tools.Nvl(sp2txtGoodsDetCbm.Text, 0d);
            vGenGoodsDetails.Goods_Det_Cw = Tools.Nvl(sp2txtGoodsDetCw.Text, 0d);
            vGenGoodsDetails.Goods_Det_Cont_Num = Tools.Nvl(sp2txtGoodsDetContNum.Text, "");

            if (_sp2RowIndex.Length == 0)
            {
                _ObsGenGoodsDetails.Add(vGenGoodsDetails);
                try
                {
                    // Scrolling failures are swallowed, for example when ScrollViewConnect2 does
                    // not exist yet, so the row is still added.
                    dg2.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect2.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (Tools.Nvl(_sp2RowIndex, "").Length > 0) // Edit
            {
                // Tools.Nvl turns the stored text index back into an int, so "2" addresses the
                // third row.
                _ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)] = null;
                _ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)] = vGenGoodsDetails;

            }
            dg2.ItemsSource = _ObsGenGoodsDetails;
            clearFieldsSp2();
            btnAddRow2.Focus();
        }
        /// <summary>
        /// Returns the goods panel to add mode: it empties the fields, sets measures to a formatted
        /// 0, selects the first item in each combo, zeroes the row id and restores the Add caption.
        /// </summary>
        private void clearFieldsSp2()
        {
            Tools.ClearStackPanelFields(sp2);
            _sp2GoodsDetId = default(decimal);
            sp2cmbUnitId.SelectedIndex = 0;
            sp2cmbShipRefIdCntSize.SelectedIndex = 0;
            sp2cmbShipRefIdCntType.SelectedIndex = 0;
            sp2txtGoodsDetQuantity.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetGrossWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetLength.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetWidth.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetHeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetCbm.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetCw.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtGoodsDetContNum.Text = "";
            _sp2RowIndex = "";
            txbAddRow2.Text = HITMessages.btnAddRow;
        }
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            clearFieldsSp2();
        }
        /// <summary>
        /// Loads the selected grid row into the panel for editing; it works only in edit mode. The
        /// selected index is stored as text and the row's Goods_Det_Id is kept, so the next Add
        /// replaces that row and the server can match the stored row.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                _sp2RowIndex = dg2.SelectedIndex.ToString();
                _sp2GoodsDetId = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Id, 0m);
                sp2cmbUnitId.SelectedValue = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Unit_Id, 0m);
                sp2cmbShipRefIdCntType.SelectedValue = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Ship_Ref_Id_Cnt_Type, 0m);
                sp2cmbShipRefIdCntSize.SelectedValue = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Ship_Ref_Id_Cnt_Size, 0m);
                sp2txtGoodsDetQuantity.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Quantity, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetGrossWeight.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Gross_Weight, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetLength.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Length, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetWidth.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Width, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetHeight.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Height, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetCbm.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Cbm, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetCw.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Cw, 0d).ToString(CommonValues.DigitFormat);
                sp2txtGoodsDetContNum.Text = Tools.Nvl(_ObsGenGoodsDetails[Tools.Nvl(_sp2RowIndex, 0)].Goods_Det_Cont_Num, "");

                txbAddRow2.Text = HITMessages.Edit;
                sp2txtGoodsDetQuantity.Focus();
                sp2txtGoodsDetQuantity.SelectAll();
            }
        }
        /// <summary>
        /// After confirmation, removes the selected goods row. A row with a positive Goods_Det_Id
        /// is already stored and is queued for deletion by that id; a row with id 0 was never saved
        /// and is only removed from the collection. The queued delete reaches the server with the
        /// next Save.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        if (Tools.Nvl(_ObsGenGoodsDetails[dg2.SelectedIndex].Goods_Det_Id, 0m) > 0)
                        {                            
                            DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                            vDeletedEntityInfo.EntityName = "GenGoodsDetails";
                            vDeletedEntityInfo.ColumnName = "Goods_Det_Id";
                            vDeletedEntityInfo.ColumnData = Tools.Nvl(_ObsGenGoodsDetails[dg2.SelectedIndex].Goods_Det_Id, 0m);
                            _obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);
                        }
                        _ObsGenGoodsDetails.Remove(_ObsGenGoodsDetails[dg2.SelectedIndex]);
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// The four filter checkboxes act as a group: checking one unchecks the other three. Any of
        /// those that were checked raise their Unchecked handlers, which move focus to btnSearch.
        /// </summary>
        private void ckbUnspecifiedPriceRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
        }
        private void ckbUnspecifiedPriceRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbUnspecifiedCostRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
            btnSearch.Focus();
        }
        private void ckbUnspecifiedCostRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbUnspecifiedSellRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbCompleteRef.IsChecked = false;
            btnSearch.Focus();
        }
        private void ckbUnspecifiedSellRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        private void ckbCompleteRef_Checked(object sender, RoutedEventArgs e)
        {
            ckbUnspecifiedPriceRef.IsChecked = false;
            ckbUnspecifiedCostRef.IsChecked = false;
            ckbUnspecifiedSellRef.IsChecked = false;
        }
        private void ckbCompleteRef_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }
        /// <summary>
        /// Sets the texts of labels, tab headers, grid column headers and toolbar captions for the
        /// current language. Grid headers are found by column name through
        /// Tools.GetColIndexFromColName, so renaming a column breaks that lookup. Shipment-goods
        /// mode changes the center label, and in Arabic also the unloading label.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    lblCustId.Content = "المركز";
                    lblClrRefUnloading.Content = "دولة التنزيل";
                }
                else
                {
                    lblCustId.Content = "المركز الجمركي";
                    lblClrRefUnloading.Content = "مكان التفريغ";
                }                
                ItmTab1.Header = "رئيسي";
                lblShipRefIdIncoterms.Content = "شروط الشحن";
                lblShipRefIdService.Content = "نوع الخدمة";
                lblClrRefTarget.Content = "تسعيرة";
                lblClrRefCost.Content = "كلفة";
                lblClrRefSelling.Content = "سعر البيع";

                lblClrRefNum.Content = "رقم الاشارة";
                lblAccNum.Content = "رقم الحساب";
                lblClrRefDecNum.Content = "رقم البيان";
                lblClrRefBillOfLading.Content = "البوليصة";
                lblClrRefPhone.Content = "تلفون";

                lblClrRefDate.Content = "تاريخها";
                lblAccNameA.Content = "اسم الحساب";
                lblClrRefDecType.Content = "نوع البيان";
                lblClrRefBillOfLadingSub.Content = "البوليصة الفرعية";
                lblClrRefForwarder.Content = "المرسل";

                lblClrRefDecYear.Content = "السنه";
                lblClrRefDecDate.Content = "تاريخه";
                lblClrRefTrucksNum.Content = "رقم السيارة";
                lblClrRefConsignee.Content = "المرسل اليه";
                lblClrRefSource.Content = "المنشأ";

                ItmTab2.Header = "فرعي1";
                lblClrRefNumOfPackags.Content = "عدد الطرود";
                lblClrRefWeight.Content = "الوزن";
                lblClrRefGoodsDscrption.Content = "وصف البضاعة";
                lblClrRefLoading.Content = "دولة التحميل";

                lblClrRefLoadingAddresse.Content = "عنوان التحميل";
                lblClrRefUnloadingAddresse.Content = "عنوان التنزيل";
                lblClrRefLeftDate.Content = "تاريخ المغادرة";
                lblClrRefArrivedDate.Content = "تاريخ الوصول";
                lblClrRefReceiptGoodsDate.Content = "تاريخ استلام البضائع";
                lblClrRefNumOfContainers.Content = "عدد الحاويات";


                ItmTab3.Header = "فرعي2";
                txbAddRow2.Text = "اضافة";
                sp2lblGoodsDetContNum.Content = "رقم الحاوية";
                sp2lblShipRefIdCntType.Content = "نوع الحاوية";
                sp2lblShipRefIdCntSize.Content = "حجم الحاوية";
                sp2lblGoodsDetQuantity.Content = "الكمية";
                sp2lblUnitId.Content = "الوحدة";
                sp2lblGoodsDetGrossWeight.Content = "الوزن الاجمالي";
                sp2lblGoodsDetLength.Content = "الطول";
                sp2lblGoodsDetWidth.Content = "العرض";
                sp2lblGoodsDetHeight.Content = "الارتفاع";
                sp2lblGoodsDetCbm.Content = "CBM";
                sp2lblGoodsDetCw.Content = "C.W";

                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")].Header = "حذف";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEditDGHeader")].Header = "تعديل";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetContNum")].Header = "رقم الحاوية";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntType")].Header = "نوع الحاوية";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntSize")].Header = "حجم الحاوية";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetQuantity")].Header = "الكمية";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtUnitId")].Header = "الوحدة";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetGrossWeight")].Header = "الوزن الاجمالي";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetLength")].Header = "الطول";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetWidth")].Header = "العرض";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetHeight")].Header = "الارتفاع";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCbm")].Header = "CBM";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCw")].Header = "C.W";

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBlNum")].Header = "رقم البوليصة";
                
                btlNew.Text = "جديد";
                btlEdit.Text = "تعديل";
                btlSave.Text = "حفظ";
                btlCancel.Text = "الغاء";
                btlDelete.Text = "حذف";
                btlSearch.Text = "بحث";
                btlPrint.Text = "طباعة";
                btlDocuments.Text = "وثائق";
                
                lblFrmName.Content = "الاشارات";                 
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    lblCustId.Content = "Center";
                }
                else
                {
                    lblCustId.Content = "Customs center";
                }                
                    
                ItmTab1.Header = "Main";
                lblShipRefIdIncoterms.Content = "Incoterms";
                lblShipRefIdService.Content = "Service type";
                lblClrRefTarget.Content = "Target";
                lblClrRefCost.Content = "Cost";
                lblClrRefSelling.Content = "Selling";

                lblClrRefNum.Content = "Ref no";
                lblAccNum.Content = "Acc no";
                lblClrRefDecNum.Content = "declarat no";
                lblClrRefBillOfLading.Content = "Bill of lading";
                lblClrRefPhone.Content = "Phone";

                lblClrRefDate.Content = "Ref date";
                lblAccNameA.Content = "Acc name";
                lblClrRefDecType.Content = "declarat type";
                lblClrRefBillOfLadingSub.Content = "Sub bill of lading";
                lblClrRefForwarder.Content = "Forwarder";

                lblClrRefDecYear.Content = "Year";
                lblClrRefDecDate.Content = "Declarat date";
                lblClrRefTrucksNum.Content = "Truck no";
                lblClrRefConsignee.Content = "Consignee";
                lblClrRefSource.Content = "Source";

                ItmTab2.Header = "Sub1";
                lblClrRefNumOfPackags.Content = "Num of packags";
                lblClrRefWeight.Content = "Weight";
                lblClrRefGoodsDscrption.Content = "Goods dscrption";
                lblClrRefLoading.Content = "Load cntry";
                lblClrRefUnloading.Content = "Unload cntry";

                lblClrRefLoadingAddresse.Content = "Load address";
                lblClrRefUnloadingAddresse.Content = "Unload address";
                lblClrRefLeftDate.Content = "Left date";
                lblClrRefArrivedDate.Content = "Arrived date";
                lblClrRefReceiptGoodsDate.Content = "Receipt goods date";
                lblClrRefNumOfContainers.Content = "Num of containers";


                ItmTab3.Header = "Sub2";
                txbAddRow2.Text = "Add";
                sp2lblGoodsDetContNum.Content = "Container num";
                sp2lblShipRefIdCntType.Content = "Container code type";
                sp2lblShipRefIdCntSize.Content = "Container code size";
                sp2lblGoodsDetQuantity.Content = "Quantity";
                sp2lblUnitId.Content = "Unit";
                sp2lblGoodsDetGrossWeight.Content = "Gross weight";
                sp2lblGoodsDetLength.Content = "Length";
                sp2lblGoodsDetWidth.Content = "Width";
                sp2lblGoodsDetHeight.Content = "Height";
                sp2lblGoodsDetCbm.Content = "CBM";
                sp2lblGoodsDetCw.Content = "C.W";


                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")].Header = "Del";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEditDGHeader")].Header = "Edit";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetContNum")].Header = "Container num";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntType")].Header = "Container code type";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntSize")].Header = "Container code size";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetQuantity")].Header = "Quantity";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtUnitId")].Header = "Unit";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetGrossWeight")].Header = "Gross weight";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetLength")].Header = "Length";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetWidth")].Header = "Width";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetHeight")].Header = "Height";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCbm")].Header = "CBM";
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCw")].Header = "C.W";

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBlNum")].Header = "Bill of lading no";

                btlNew.Text = "New";
                btlEdit.Text = "Edit";
                btlSave.Text = "Save";
                btlCancel.Text = "Cncl";
                btlDelete.Text = "Del";
                btlSearch.Text = "Srch";
                btlPrint.Text = "Prnt";
                btlDocuments.Text = "Doc";

                lblFrmName.Content = "References";                 
            }
        }
        /// <summary>
        /// Chooses the visible field set from the settings. Shipment-goods mode hides source,
        /// trucks and target; shipment-info mode hides only target. Otherwise it hides the shipment
        /// fields, the search-filter checkboxes, the third tab and the left date, and moves the
        /// arrived-date controls with new margins to fill the gap. btnClientToAcc is collapsed in
        /// every mode.
        /// </summary>
        private void HideFields()
        {
            btnClientToAcc.Visibility = Visibility.Collapsed;
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                txtClrRefSource.Visibility = Visibility.Collapsed;
                lblClrRefSource.Visibility = Visibility.Collapsed;
                lblClrRefTrucksNum.Visibility = Visibility.Collapsed;
                txtClrRefTrucksNum.Visibility = Visibility.Collapsed;

                lblClrRefTarget.Visibility = Visibility.Collapsed;
                txtClrRefTarget.Visibility = Visibility.Collapsed;                
            }
            else if (HITCommonDic.SpecialSetting["ActivateShipmentInfoInClearance"] == 1)
            {
                lblClrRefTarget.Visibility = Visibility.Collapsed;
                txtClrRefTarget.Visibility = Visibility.Collapsed;
            }            
            else
            {
                btnClientToAcc.Visibility = Visibility.Collapsed;

                ckbUnspecifiedPriceRef.Visibility = Visibility.Collapsed;
                ckbUnspecifiedCostRef.Visibility = Visibility.Collapsed;
                ckbUnspecifiedSellRef.Visibility = Visibility.Collapsed;
                ckbCompleteRef.Visibility = Visibility.Collapsed;

                lblClrRefLoading.Visibility = Visibility.Collapsed;
                lblClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                lblClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                lblShipRefIdIncoterms.Visibility = Visibility.Collapsed;

                lblShipRefIdService.Visibility = Visibility.Collapsed;
                lblClrRefTarget.Visibility = Visibility.Collapsed;
                lblClrRefCost.Visibility = Visibility.Collapsed;
                lblClrRefSelling.Visibility = Visibility.Collapsed;

                txtClrRefLoading.Visibility = Visibility.Collapsed;
                txtClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                txtClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                cmbShipRefIdIncoterms.Visibility = Visibility.Collapsed;

                cmbShipRefIdService.Visibility = Visibility.Collapsed;
                txtClrRefTarget.Visibility = Visibility.Collapsed;
                txtClrRefCost.Visibility = Visibility.Collapsed;
                txtClrRefSelling.Visibility = Visibility.Collapsed;
                ItmTab3.Visibility = Visibility.Collapsed;
                lblClrRefLeftDate.Visibility = Visibility.Collapsed;
                dtpClrRefLeftDate.Visibility = Visibility.Collapsed;
                lblClrRefArrivedDate.Margin = new Thickness(0, 131, 0, 0);
                dtpClrRefArrivedDate.Margin = new Thickness(129, 128, 0, 0);
            }
        }
        /// <summary>
        /// Offers to turn the selected client into an account; it runs only when a client, not an
        /// account, is selected. After confirmation it sends the client id to
        /// SaveFromClientToAccAsync.
        /// </summary>
        private void btnClientToAcc_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.Nvl(_ShipClnId, 0m) > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcAccClient vsvcAccClient = HitWcfFactory.Create<svcAccClient>();
                        vsvcAccClient.SaveFromClientToAccCompleted += new EventHandler<SaveFromClientToAccCompletedEventArgs>(SaveFromClientToAcc_Completed);
                        vsvcAccClient.SaveFromClientToAccAsync(Tools.Nvl(_ShipClnId, 0m));
                    }
                };
                messageBox.Show(HITMessages.Alert, HITMessages.ClientToAcc, Buttons.YesNoCancel);
            }
        }
        /// <summary>
        /// Puts the newly created account on the form in place of the client: it sets _AccId, fills
        /// the number and the name in the UI language, and zeroes _ShipClnId, so the next Save
        /// sends the account.
        /// </summary>
        private void SaveFromClientToAcc_Completed(object sender, SaveFromClientToAccCompletedEventArgs e)
        {
            string vRst = Tools.IsErrorEntity(e.Result);
            if (vRst != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vRst);

                return;
            }
            if (e.Result != null)
            {
                _AccId = e.Result.Acc_Id;
                txtAccNum.Text = Tools.Nvl(e.Result.Acc_Num, "");
                txtAccNameA.Text = (_Lng == RENVAREXLaneguage.Arabic) ? Tools.Nvl(e.Result.Acc_Name_A, "") : Tools.Nvl(e.Result.Acc_Name_E, "");
                _ShipClnId = 0;
            }
                        
            MybusyIndicator.IsBusy = false;
        }
    }
}
