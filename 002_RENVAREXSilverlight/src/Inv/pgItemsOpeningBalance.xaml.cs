/*
 * Lets the user enter opening-balance lines (item, quantity, begin cost, store, and optionally an
 * expiry date and a number) for one inventory invoice, either directly in the dg1 grid or through
 * the sp1 side panel, depending on the selected input type. Loading is a chain of service
 * callbacks: the constructor requests permissions and combo lists, FillComboes_Completed picks the
 * voucher type, and navigation fetches the last invoice of that type. GetInvoice_Completed creates
 * that invoice through SaveM when none exists, and Binding then queries the grid rows through
 * toolsSearch's virtual collection. Grid edits start item and store searches in dg1_CellEditEnded
 * and save the row in dg1_RowEditEnded, while side-panel input builds up in
 * _OneNotRoundedInvoicesDItems and is saved by btnAddRow_Click; both paths use
 * SaveDOpeningBalanceAsync. The handlers share _CurrentRowIndex, _StartInput and _StartRowEdit, so
 * a search result or a save always targets the row recorded when the cell edit ended.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;
using System.Linq.Expressions;
using System.Windows.Browser;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemsOpeningBalance : Page
    {
        /// <summary>
        /// One flag object is handed to the item number, item name, quantity and begin-cost boxes
        /// in the constructor. The LostFocus handlers act only while it is true and then reset it,
        /// so moving focus without editing starts no search and no reformat.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds the grid's virtual row collection (asyncVirtualC), its where clause and its column
        /// metadata. Every grid read and write on this page goes through it, addressed by row index
        /// and column name.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch(1);
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// SearchItem adds its floating search window to this host, so the host must be assigned
        /// before any item search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private ChildWindow1 _ChildWindow1;
        RENVAREXLaneguage _Lng;
        List<ListOfCombo> _lstVoucherTypes;
        List<ListOfCombo> _lstStorIds;
        List<ListOfCombo> _lstInputType;
        private DataGridColumn DGDel;
        private DataGridColumn DGSerial;
        /// <summary>
        /// _StartInput gates dg1_CellEditEnded: it is 1 only after the user typed, pressed Delete
        /// or Backspace, or held Control in the grid, so a cell edit that ends without input is
        /// ignored. _StartRowEdit tells dg1_RowEditEnded what to do: 1 saves the row, 2 skips one
        /// row-edit end and drops to 1, and 0 does nothing.
        /// </summary>
        private int _StartInput = 0, _StartRowEdit;
        /// <summary>
        /// Set before a save when the serials window must open once the line has an id.
        /// SaveDOpeningBalance_Completed clears it and opens the window with the returned id.
        /// </summary>
        private bool _CallItemsSerial;
        private string _sp1RowIndex;
        /// <summary>
        /// Becomes 1 after an invoice is loaded in GetInvoice_Completed. Until then, changing the
        /// input type does not rebind the grid.
        /// </summary>
        private int _FirstTime = 0;
        /// <summary>
        /// Voucher type sent with the combo-list request, and the value FillComboes_Completed tries
        /// to preselect in cmbVchrType.
        /// </summary>
        private int _VchrTypeWindowScreen = 0;
        /// <summary>
        /// Header of the invoice being edited. Its Inv_Id limits every grid query built by Binding
        /// and is the invoice every line save targets.
        /// </summary>
        Invoice_Acc _OneInvoiceAcc;
        InvInvoicesD _OneInvD;
        /// <summary>
        /// Row index recorded when a grid cell edit ends. Search callbacks and dg1_RowEditEnded
        /// read and write this row, not whichever row is selected when they run.
        /// </summary>
        private int _CurrentRowIndex;
        private RowDic _OneDicStringObj;
        /// <summary>
        /// Buffer for the line typed in the side panel. LostFocus handlers and search callbacks
        /// fill it, btnAddRow_Click builds the saved line from it, and btnCancelRow_Click and
        /// GetOneInvoiceD_Completed clear it.
        /// </summary>
        private InvoicesD_Items _OneNotRoundedInvoicesDItems;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        DeletedEntityInfo _OneDeletedEntityInfo;
        /// <summary>
        /// List sent to the delete service. It is cleared before each delete, so only the one line
        /// the user confirmed is sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// The page starts hidden and busy. This constructor only issues the permission and
        /// combo-list requests; the chain FillComboes_Completed, voucher-type navigation and
        /// GetInvoice_Completed later loads the invoice and clears the busy indicator.
        /// </summary>
        public pgItemsOpeningBalance()
        {
            // Must be set before the FillComboesAsync call at the end of the constructor, which
            // sends it to the service.
            _VchrTypeWindowScreen = 102;
            InitializeComponent();
            txbAddRow.Text = HITMessages.Save;
            // The delete column is captured from the grid's declared columns now because
            // SearchTable_Completed clears all columns on the first load and then re-adds this
            // same object as the first column.
            DGDel = Tools.GetColFromColName(dg1, "dg1btnDelDGHeader");
            _OneNotRoundedInvoicesDItems = new InvoicesD_Items();
            #region Lang
            //=====================Lang========================             
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion
            #region Perm,Lang
            _ScreenPerm = "mnuItemsOpeningBalance";
            // Permissions and language texts for this screen are fetched asynchronously. The
            // layout stays fully transparent until GetPerm_Completed applies them and sets the
            // opacity back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            #endregion
            #region Events
            // Both search-service events feed the grid: CountTable_Completed adds a blank row when
            // a query returns nothing, and SearchTable_Completed builds the columns and binds the
            // collection.
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            toolsSearch.svcSearchObj.CountTableCompleted += new EventHandler<CountTableCompletedEventArgs>(CountTable_Completed);
            #region SetSettingBySpecialSetting
            // Expiry-date and number fields are hidden when expiration dates are off, but the next
            // block shows them again when ShowingExpiredDateOnlyInInwardInventory is 1. That
            // setting therefore wins whatever Active_Expiration_Date holds, and the order of these
            // two blocks matters.
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 0)
            {
                sp1spInvdExpDate.Visibility = Visibility.Collapsed;
                sp1dtpInvdExpDate.Visibility = Visibility.Collapsed;
                sp1spInvdPNum.Visibility = Visibility.Collapsed;
                sp1txtInvdPNum.Visibility = Visibility.Collapsed;
            }
            if (HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1)
            {
                sp1spInvdExpDate.Visibility = Visibility.Visible;
                sp1dtpInvdExpDate.Visibility = Visibility.Visible;
                sp1spInvdPNum.Visibility = Visibility.Visible;
                sp1txtInvdPNum.Visibility = Visibility.Visible;
            }
            // When serial numbers are off, DGSerial stays null, so SearchTable_Completed adds no
            // serial column and skips moving it.
            if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 0)
            {
                sp1spSerialsDGRow.Visibility = Visibility.Collapsed;
            }
            else
            {
                DGSerial = Tools.GetColFromColName(dg1, "dg1btnSerialsDGHeader");
            }
            #endregion

            _FirstTime = 0;
            #endregion
            TabOrder();
            #region Validation
            MyValidation();
            #endregion
            #region Tooltips
            MyToolTips();
            #endregion
            #region MyBusyIndicator
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            #endregion
            #region Begin
            // The same _TextChangedFlag goes to all four boxes, so an edit in any of them sets the
            // flag for whichever of their LostFocus handlers runs next.
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdQuantity, _TextChangedFlag);
            new TextChangeFlag(sp1txtInvdBeginCost, _TextChangedFlag);

            #region Fill Combos
            // The lock covers only creating the client and sending the request. The reply is
            // handled later in FillComboes_Completed.
            lock (this)
            {
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                svcObj.FillComboesCompleted += new EventHandler<InvInvoicesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
                // All combo lists come back as one collection tagged by EntityName, which
                // FillComboes_Completed splits.
                svcObj.FillComboesAsync(_VchrTypeWindowScreen, null,0);
            }
            #endregion
            #endregion
        }
        #region Validation
        /// <summary>
        /// Attaches rules to the side-panel controls, which btnAddRow_Click raises before saving.
        /// Item number, name, expiry date, number and store must be filled on save; quantity and
        /// begin cost must be numeric.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation val = new CustomValidation();
            CustomValidationHIT vh = new CustomValidationHIT();
            sp1txtItmNum.SetValidation(val, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(val, ValidationType.NotNullOnSave);
            sp1dtpInvdExpDate.SetValidationDtp(val, ValidationType.NotNullOnSave);
            sp1txtInvdPNum.SetValidation(val, ValidationType.NotNullOnSave);
            sp1txtInvdQuantity.SetValidation(val, ValidationType.Numeric);
            sp1txtInvdBeginCost.SetValidation(val, ValidationType.Numeric);
            sp1cmbStorIdDetails.SetValidationCmb(val, ValidationType.NotNullOnSaveCmb);
        }
        #endregion

        #region  ToolTip
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }
        #endregion     
        #region TabOrder
        /// <summary>
        /// Registers the side-panel controls in keyboard order and ends with the item number again
        /// under "#1". sp1's width is then set from whatever ScrollWidth holds after registration,
        /// which starts at 96.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(sp1dtpInvdExpDate, "");
            tabOrder.ControlLstAdd(sp1txtInvdPNum, "");
            tabOrder.ControlLstAdd(sp1txtInvdQuantity, "");
            tabOrder.ControlLstAdd(sp1btnSerialsDGHeader, "");
            tabOrder.ControlLstAdd(sp1txtInvdBeginCost, "");
            tabOrder.ControlLstAdd(sp1cmbStorIdDetails, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
        #endregion

        # region GetPerm
        /// <summary>
        /// Runs when the permission request finishes. The language texts and hidden-control
        /// settings are applied first, and only then does the page become visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region FillComboes
        /// <summary>
        /// Splits the combined list into voucher types, input types and stores, and binds each
        /// combo with Id as its value and NameA or NameE as its text, depending on the language. It
        /// then picks the voucher type and records the grid column definitions.
        /// </summary>
        void FillComboes_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.FillComboesCompletedEventArgs e)
        {


            #region Init
            ObservableCollection<ListOfCombo> lstMultiCombo = e.Result;
            #region VchrTypes
            _lstVoucherTypes = new List<ListOfCombo>();
            _lstVoucherTypes = lstMultiCombo.Where(p => p.EntityName == "lstVchrTypeIds").ToList();
            cmbVchrType.ItemsSource = _lstVoucherTypes;
            cmbVchrType.SelectedValuePath = "Id";

            #endregion
            #region InputType
            _lstInputType = lstMultiCombo.Where(p => p.EntityName == "lstInputType").ToList();
            cmbInputType.ItemsSource = _lstInputType;
            cmbInputType.SelectedValuePath = "Id";
            #endregion
            #region CmbStorIdDetails
            _lstStorIds = lstMultiCombo.Where(p => p.EntityName == "lstStorIds").ToList();
            sp1cmbStorIdDetails.ItemsSource = _lstStorIds;
            sp1cmbStorIdDetails.SelectedValuePath = "Id";
            // Both store combos share one list. cmbStorIdDetails acts as the default store that
            // btnCancelRow_Click and the item-search callbacks copy into sp1cmbStorIdDetails.
            cmbStorIdDetails.ItemsSource = _lstStorIds;
            cmbStorIdDetails.SelectedValuePath = "Id";
            #endregion
            #endregion

            #region DisplayMemberPath/SelectedIndex
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbInputType.DisplayMemberPath = "NameA";
                sp1cmbStorIdDetails.DisplayMemberPath = "NameA";
                cmbStorIdDetails.DisplayMemberPath = "NameA";
                cmbVchrType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbInputType.DisplayMemberPath = "NameE";
                sp1cmbStorIdDetails.DisplayMemberPath = "NameE";
                cmbStorIdDetails.DisplayMemberPath = "NameE";
                cmbVchrType.DisplayMemberPath = "NameE";
            }
            // Selecting index 0 lets cmbInputType_SelectionChanged lay out the panels for the
            // first input type. Because _FirstTime is still 0 at this point, that handler does not
            // rebind the grid.
            cmbInputType.SelectedIndex = 0;
            sp1cmbStorIdDetails.SelectedIndex = 0;
            cmbStorIdDetails.SelectedIndex = 0;
            #endregion


            #region VchrTypeSelect
            // Looks for a voucher type whose Id equals _VchrTypeWindowScreen and selects it if
            // found. If it is missing and the screen value is 102, 1023m is selected instead; any
            // other missing value leaves the combo unselected. Example: ids {1021, 1023} with
            // screen value 102 select 1023.
            int vFind = 0;
            foreach (ListOfCombo item in _lstVoucherTypes)
            {
                if (ToolsShare.Nvl(item.Id, 0m) == ToolsShare.Nvl(_VchrTypeWindowScreen,0m)) vFind = 1;
            }
            if (vFind == 1) cmbVchrType.SelectedValue = ToolsShare.Nvl(_VchrTypeWindowScreen, 0m);
            else
            {
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, 0m) == 102) cmbVchrType.SelectedValue = 1023m;
            }
            #endregion

            #region Build Columns
            // Records only the column metadata and validation rules in toolsSearch. The grid
            // columns themselves are created by SearchTable_Completed on the first bound result.
            this.BuildColumnInDataGrid();
            #endregion

        }
        #endregion

        #region Navigation_Completed

        /// <summary>
        /// Receives the id of the last invoice of the chosen voucher type. A nonzero id is loaded
        /// directly; zero requests invoice -1, and GetInvoice_Completed handles a null result by
        /// creating the invoice.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            #region GetInvoice_Completed

            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            svcObj.GetInvoiceCompleted += new EventHandler<GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
            MybusyIndicator.BusyContent =  HITMessages.LoadingInProcess ;
            MybusyIndicator.IsBusy = true;
            if (e.Result != 0) { svcObj.GetInvoiceAsync(ToolsShare.Nvl(e.Result, 0m)); return; }

            svcObj.GetInvoiceAsync(-1);

            #endregion
        }

        /// <summary>
        /// A null result starts the create path: build a header with neutral defaults, empty the
        /// grid and save the header with SaveM. SaveM_Completed then navigates again, so this
        /// method runs a second time with the saved invoice.
        /// </summary>
        private void GetInvoice_Completed(object sender, GetInvoiceCompletedEventArgs e)
        {

            #region New Invoice
            if (e.Result == null)
            {
                // Reuses the existing header object when there is one, clearing its fields so
                // nothing from the previous invoice carries over.
                if (_OneInvoiceAcc == null) _OneInvoiceAcc = new Invoice_Acc();
                else Tools.ClearFields(_OneInvoiceAcc);

                RENVAREX.Entities.INV.InvInvoices one = new RENVAREX.Entities.INV.InvInvoices();
                one.Inv_Id = 0;
                // The new header takes the session's start date as both the voucher and delivery
                // date, and the number "1". That number matches the InvNum "1" that
                // SaveM_Completed and cmbVchrType_SelectionChanged navigate with.
                one.Inv_Vchr_Date = CommonValues.FromDate;
                one.Inv_Dlvr_Date = one.Inv_Vchr_Date;
                one.Inv_Vchr_Num = "1";
                // The voucher type is read from the combo, so the header is created for whatever
                // type is selected at that moment.
                one.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m);
                one.Inv_Saved_Flag = 1;
                one.Acc_Id = 0;
                one.Cost_Center_Id = 0;
                one.Acc_Guide_Id_Inv = -1;
                one.Sales_Man_Id = 0;
                one.Stor_Id = 0;
                one.Stor_Id2 = 0;
                one.Acc_Guide_Id_Cash_Acc = -1;
                one.Cur_Id = 0;
                one.Rate_Amount = 1;
                one.Tax_Id = 0;
                one.Com_Id_Inv_Price_Option = 0;
                if (_obsDeletedEntitiesInfo == null) _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                ObservableCollection<InvInvoicesD_Serial> obj = new ObservableCollection<InvInvoicesD_Serial>();

                // The 1=2 condition can never be true, so the grid is emptied while the header is
                // being created.
                this.Binding(" AND 1=2 ");

                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                svcObj.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
                // The serial collection is passed empty; only the header is sent.
                svcObj.SaveMAsync(one, obj, null, 0, null, null, null, 0, 0, 1, 0, null, 0, null, null);
                return;
            }
            #endregion

            #region LopedInvoice
            // Loaded path: keep the header, redisplay the panel values, clear the busy indicator
            // and put the grid into editing.
            _OneInvoiceAcc = e.Result;
            FieldsFormat();
            MybusyIndicator.IsBusy = false;
            dg1.Focus();
            dg1.BeginEdit();
            #endregion

            // The 1=2 condition gives a count of zero, so CountTable_Completed adds a single blank
            // row, and the INV_ID condition that Binding appends ties the grid to this invoice.
            // Existing lines appear only after a later Binding without 1=2, such as when the input
            // type changes.
            Binding(" AND 1=2 ");
            // From now on, cmbInputType_SelectionChanged rebinds the grid when the input type
            // changes.
            _FirstTime = 1;
        }

        #endregion SaveM

        /// <summary>
        /// After a new header is saved, asks again for the LAST invoice numbered "1" of the
        /// selected type, which sends control back through Navigation_Completed and
        /// GetInvoice_Completed. The SaveM result itself is not read.
        /// </summary>
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            #region Navigation_Completed
            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            svcObj.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
            #region ParaNavigationInvoice
            ParaNavigationInvoice p = new ParaNavigationInvoice
            {
                VchrTypeId = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0),
                InvNum = "1",
                NvValue = "LAST",
                SalesManId = "",
                BrnchId = ""
            };
            #endregion
            svcObj.NavigationAsync(p);
            #endregion
        }

        #region Build_Allcolumns
        /// <summary>
        /// فقط هذه التابع لبناء الاعمدة
        /// </summary>
        public void BuildColumnInDataGrid()
        {

            // Defines the columns of the INV#OPENING query, keyed by INVD_ID. Zero-width columns
            // carry the ids, serial and row data the handlers read; the visible ones hold item,
            // expiry, quantity, cost and store. The item-number column is ITM_UNIT_BCD_BARCODE
            // when Active_Barcode is 1, and ITM_NUM otherwise.
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "INVD_ID";
            toolsSearch.TableNameToSearch = "INV#OPENING";
            toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded = 1;
            #region Add ColumnName
            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo { ColNameA = "INVD_ID" });
            lst.Add(new SearchColumnInfo { ColNameA = "INV_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "INVD_SERIAL", ColWidth = 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "INV_ID_REF", ColWidth = 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColNameE = "ITM_ID", ColWidth = 0 });
            if (HITCommonDic.SpecialSetting["Active_Barcode"] == 1) lst.Add(new SearchColumnInfo { ColNameA = "ITM_UNIT_BCD_BARCODE", ColNameE = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "رقم المادة", ColHeaderE = "Item no", ColWidth = 120 });
            else lst.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColNameE = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item no", ColWidth = 120 });
            lst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item Name", ColWidth = 170 });
            int vActiveExpirationDate = 0;
            // The expiry-date and number columns get widths of 120 and 80 when either expiration
            // setting is on, and zero width otherwise.
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 || HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1) vActiveExpirationDate = 1;
            lst.Add(new SearchColumnInfo { ColNameA = "INVD_EXP_DATE", ColNameE = "INVD_EXP_DATE", ColHeaderA = "تاريخ الانتهاء", ColHeaderE = "Expiery date", ColWidth = ToolsShare.Nvl(vActiveExpirationDate, 0) == 1 ? 120 : 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "INVD_P_NUM", ColNameE = "INVD_P_NUM", ColHeaderA = "الرقم", ColHeaderE = "No", ColWidth = ToolsShare.Nvl(vActiveExpirationDate, 0) == 1 ? 80 : 0 });

            lst.Add(new SearchColumnInfo { ColNameA = "INVD_QUANTITY", ColNameE = "INVD_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Quantity", ColWidth = 90 });
            lst.Add(new SearchColumnInfo { ColNameA = "INVD_BEGIN_COST", ColNameE = "INVD_BEGIN_COST", ColHeaderA = "الكلفة الافتتاحية", ColHeaderE = "Begin cost", ColWidth = 90 });
            // STOR_ID_DETAILS has zero width. The row save reads the store id from it, while the
            // user sees the store number and name.
            lst.Add(new SearchColumnInfo { ColNameA = "STOR_ID_DETAILS", ColNameE = "STOR_ID_DETAILS", ColHeaderA = "المستودع", ColHeaderE = "Store", ColWidth = 0 });
            lst.Add(new SearchColumnInfo { ColNameA = "STOR_NUM_DETAILS", ColNameE = "STOR_NUM_DETAILS", ColHeaderA = "رقم.م", ColHeaderE = "Store No.", ColWidth = 50 });
            lst.Add(new SearchColumnInfo { ColNameA = "STOR_NAME_A_DETAILS", ColNameE = "STOR_NAME_E_DETAILS", ColHeaderA = "المستودع", ColHeaderE = "Store", ColWidth = 120 });

            toolsSearch.FillColumnNameInDataGridInfoDic(lst);
            #endregion
            #region Validation
            // These rules are checked by CheckValidationBeforSave in dg1_RowEditEnded. ITM_NUM is
            // required only without barcodes, because with barcodes that column is not in the
            // list. The name rule uses the current language's column, and each message uses the
            // stored header of its column.
            if (HITCommonDic.SpecialSetting["Active_Barcode"] != 1) toolsSearch.asyncVirtualC.AddValidation("ITM_NUM", Utilities.ValidationType.Notnull, toolsSearch.ColumnNameInDataGridInfoDic["ITM_NUM"].ColHeaderA);
            toolsSearch.asyncVirtualC.AddValidation(_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E", Utilities.ValidationType.Notnull, _Lng == RENVAREXLaneguage.Arabic ? toolsSearch.ColumnNameInDataGridInfoDic["ITM_NAME_A"].ColHeaderA : toolsSearch.ColumnNameInDataGridInfoDic["ITM_NAME_E"].ColHeaderE);
            toolsSearch.asyncVirtualC.AddValidation("STOR_NUM_DETAILS", Utilities.ValidationType.Notnull, toolsSearch.ColumnNameInDataGridInfoDic["STOR_NUM_DETAILS"].ColHeaderA);
            if (ToolsShare.Nvl(vActiveExpirationDate, 0) == 1)
            {
                toolsSearch.asyncVirtualC.AddValidation("INVD_EXP_DATE", Utilities.ValidationType.Notnull, toolsSearch.ColumnNameInDataGridInfoDic["INVD_EXP_DATE"].ColHeaderA);
                toolsSearch.asyncVirtualC.AddValidation("INVD_P_NUM", Utilities.ValidationType.Notnull, toolsSearch.ColumnNameInDataGridInfoDic["INVD_P_NUM"].ColHeaderA);
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Builds the where clause from the given fragment plus the current invoice id when a
        /// header is loaded, then clears the virtual collection and asks for the row count.
        /// Example: the fragment " AND ITM_ID=57" with invoice 12 gives " AND ITM_ID=57 AND INV_ID
        /// = '12'". A null fragment counts as empty.
        /// </summary>
        private void Binding(string vWhereStatement)
        {
            String s = ToolsShare.Nvl(vWhereStatement, "").Length > 0 ? ToolsShare.Nvl(vWhereStatement, "") : "";
            if (_OneInvoiceAcc != null)
            {
                s += String.Format(" AND {0} = '{1}'", "INV_ID", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m));
            }
            toolsSearch.WhereStatement = s;
            // Clearing before LoadCount drops the rows of the previous query. The count then
            // arrives in CountTable_Completed, and pages arrive in SearchTable_Completed.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();

        }

        #region CountTable_Completed
        /// <summary>
        /// لمعرفة عدد الاسطر بعد البحث
        /// </summary>
        private void CountTable_Completed(object sender, CountTableCompletedEventArgs e)
        {
            // When the query finds no rows, AddNewRowToDg1 appends one so the user still has a row
            // to type into.
            if (e.Result == 0)
            {
                AddNewRowToDg1();
            }
        }
        #endregion

        #region SearchTable_Completed
        /// <summary>
        /// لاكمال البحث بعد معرفة هل اكثر من سطر
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // UserState is a string array. A first element of "Binding" marks a page of the bound
            // query; otherwise a second element of "LAST" adds a fresh blank row.
            string[] vTag = e.UserState as string[];
            if (vTag[0] == "Binding")
            {


                // Columns are built once per toolsSearch: the grid's declared columns are replaced
                // by the delete-button column, then the serial column when it exists, then the
                // query's columns. Only the delete column is frozen.
                if (toolsSearch.FlagFirstTime)
                {
                    dg1.Columns.Clear();
                    dg1.Columns.Add(DGDel);
                    if (DGSerial != null) dg1.Columns.Add(DGSerial);

                    dg1.FrozenColumnCount = 1;
                    toolsSearch.AddColumnToGrid(dg1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }
                // Runs on every load and moves the serial column, which sits at index 1 when
                // present, to display position 12.
                if (DGSerial != null) dg1.Columns[1].DisplayIndex = 12;
                Tools.RemoveIfFirstRowDefault(e.Result);

                // With serials on, quantity is read-only in the grid because cw_SubmitClicked sets
                // it from the serials window. Every other column is made editable.
                if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    foreach (DataGridColumn dgc in dg1.Columns)
                    {
                        if (dgc.SortMemberPath == "INVD_QUANTITY") dgc.IsReadOnly = true;
                        else dgc.IsReadOnly = false;
                    }
                }

                dg1.ItemsSource = toolsSearch.asyncVirtualC;
            }
            else if (vTag[1] == "LAST")
            {
                AddNewRowToDg1();
            }
            // Shows the current number of rows in the collection, or an empty label when there is
            // none.
            lblResultCount.Content = ToolsShare.Nvl(toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        #region Row
        private void DelRowToDg1()
        {
            // Does nothing when there is no collection or it is empty; otherwise only the last row
            // is removed.
            if (toolsSearch.asyncVirtualC == null || toolsSearch.asyncVirtualC.Count() == 0) return;

            toolsSearch.asyncVirtualC.RemoveAt(toolsSearch.asyncVirtualC.Count() - 1);
        }
        private void AddNewRowToDg1()
        {
            // The new empty row gets INV_ID_REF set to 0, and the collection reset makes the grid
            // redraw with it.
            _OneDicStringObj = toolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["INV_ID_REF"] = 0m;
            toolsSearch.asyncVirtualC.Add(_OneDicStringObj);
            toolsSearch.asyncVirtualC.FireCollectionReset();
        }

        #endregion


        #region Change_ItemSource
        /// <summary>
        /// لتغيير الداتا المعروضة في الداتا جريد
        /// </summary>
        public void Change_ItemSource(int vRowIndex, string vColumnName, object vValue)
        {
            // Writes one cell in place. vRowIndex must be an existing row, and vColumnName one of
            // the query's columns.
            toolsSearch.asyncVirtualC[vRowIndex][vColumnName] = vValue;
        }
        #endregion Change_ItemSource

        #region dg1
        private void dg1_TextInputStart(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Records that the user typed, which dg1_CellEditEnded requires before it acts.
            _StartInput = 1;
        }

        /// <summary>
        /// Dispatches on the column whose edit ended: item columns start an item search, store
        /// columns start a store search, and every branch sets _StartRowEdit so the row is saved
        /// when its edit ends.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                // The index saved here is the row that later searches and the row save work on,
                // even if the selection moves in the meantime.
                _CurrentRowIndex = dg1.SelectedIndex;
                #region Add NewRowToDg1
                // Editing the last row appends another blank row, so the grid always ends with an
                // empty one.
                if (dg1.SelectedIndex == toolsSearch.asyncVirtualC.Count() - 1)
                {
                    AddNewRowToDg1();
                }
                #endregion
                #region OneColumn
                if (dg1.CurrentColumn.SortMemberPath == "ITM_NUM" || dg1.CurrentColumn.SortMemberPath == "ITM_UNIT_BCD_BARCODE")
                {
                    // For rows whose INVD_ID reads "#Deleted.", the edited cell is set back to
                    // that text and no lookup runs. The same guard repeats in each branch below.
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["ITM_NUM"] = "#Deleted.";
                        return;
                    }
                    // Barcode lookups set _StartRowEdit to 2, so dg1_RowEditEnded ignores the
                    // first row-edit end and saves on the next one. Number and name lookups set it
                    // to 1.
                    if (HITCommonDic.SpecialSetting["Active_Barcode"] == 1)
                    {
                        _StartRowEdit = 2;
                        SearchItem(false, "BarCodeNumDG");
                    }
                    else
                    {
                        _StartRowEdit = 1;
                        SearchItem(false, "NumDG");
                    }
                }
                else if (dg1.CurrentColumn.SortMemberPath == "ITM_NAME_A" || dg1.CurrentColumn.SortMemberPath == "ITM_NAME_E")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic) { ((RowDic)dg1.SelectedItem)["ITM_NAME_A"] = "#Deleted."; return; }
                        else if (_Lng == RENVAREXLaneguage.English) { ((RowDic)dg1.SelectedItem)["ITM_NAME_E"] = "#Deleted."; return; }
                    }
                    _StartRowEdit = 1;
                    SearchItem(false, "NameDG");
                }
                else if (dg1.CurrentColumn.SortMemberPath == "INVD_EXP_DATE")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["INVD_EXP_DATE"] = "#Deleted.";
                        return;
                    }
                    ((RowDic)dg1.SelectedItem)["INVD_EXP_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_EXP_DATE"], ""));
                    _StartRowEdit = 1;
                }
                else if (dg1.CurrentColumn.SortMemberPath == "INVD_P_NUM")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["INVD_P_NUM"] = "#Deleted.";
                        return;
                    }
                    _StartRowEdit = 1;
                }
                else if (dg1.CurrentColumn.SortMemberPath == "STOR_NUM_DETAILS")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["STOR_NUM_DETAILS"] = "#Deleted.";
                        return;
                    }
                    _StartRowEdit = 1;
                    // Both store columns search by store number, taken from the row's
                    // STOR_NUM_DETAILS.
                    SearchStoreNum(false, "Num");
                }
                else if (dg1.CurrentColumn.SortMemberPath == "STOR_NAME_A_DETAILS" || dg1.CurrentColumn.SortMemberPath == "STOR_NAME_E_DETAILS")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic) { ((RowDic)dg1.SelectedItem)["STOR_NAME_A_DETAILS"] = "#Deleted."; return; }
                        else if (_Lng == RENVAREXLaneguage.English) { ((RowDic)dg1.SelectedItem)["STOR_NAME_E_DETAILS"] = "#Deleted."; return; }
                    }
                    _StartRowEdit = 1;
                    SearchStoreNum(false, "Num");
                }
                else if (dg1.CurrentColumn.SortMemberPath == "INVD_QUANTITY")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["INVD_QUANTITY"] = "#Deleted.";
                        return;
                    }
                    _StartRowEdit = 1;
                }
                else if (dg1.CurrentColumn.SortMemberPath == "INVD_BEGIN_COST")
                {
                    if (ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INVD_ID"], "").Trim() == "#Deleted.")
                    {
                        ((RowDic)dg1.SelectedItem)["INVD_BEGIN_COST"] = "#Deleted.";
                        return;
                    }
                    _StartRowEdit = 1;
                }
                #endregion
                // Resets the flag so the next cell edit that ends without input is ignored.
                _StartInput = 0;
            }
        }
        /// <summary>
        /// Saves the row at _CurrentRowIndex when _StartRowEdit is 1. dg1btnSerialsDGRow_Click also
        /// calls it with null arguments, which works because neither argument is read.
        /// </summary>
        private void dg1_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            #region investigate  of dir
            // Consumes the extra step set by a barcode lookup, leaving 1 so the following row-edit
            // end saves.
            if (_StartRowEdit == 2)
            {
                _StartRowEdit--;
                return;
            }
            #endregion
            if (_StartRowEdit == 1)
            {
                // Clears old errors and checks the column rules from BuildColumnInDataGrid. On
                // errors, _StartRowEdit stays 1, so the next row-edit end tries again.
                validationSummary.Errors.Clear();
                toolsSearch.CheckValidationBeforSave(dg1);
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                // The line is built from the cells of the recorded row. Unit and packet are fixed
                // at 1, the second store and tax at 0, and the expiry date is converted to text
                // with Date_To_Char.
                _OneInvD = new RENVAREX.Entities.INV.InvInvoicesD();
                _OneInvD.Inv_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INV_ID"], 0m);
                _OneInvD.Invd_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_ID"], 0m);
                _OneInvD.Inv_Id_Ref = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INV_ID_REF"], 0m);
                _OneInvD.Itm_Id = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"], 0m);
                _OneInvD.Invd_Quantity = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_QUANTITY"], 0d);
                _OneInvD.Invd_Begin_Cost = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_BEGIN_COST"], 0d);
                _OneInvD.Unit_Id = 1;
                _OneInvD.Invd_Packet = 1;
                _OneInvD.Stor_Id_Details2 = 0;
                _OneInvD.Tax_Id = 0;
                _OneInvD.Invd_Serial = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_SERIAL"], 0);
                _OneInvD.Stor_Id_Details = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"], 0m);
                _OneInvD.Invd_Packet = 1;
                _OneInvD.Invd_Exp_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_EXP_DATE"], ""));
                _OneInvD.Invd_P_Num = ToolsShare.Nvl(toolsSearch.asyncVirtualC[_CurrentRowIndex]["INVD_P_NUM"], "");

                // Cleared before the asynchronous save so that further row-edit ends do not send
                // the same row again.
                _StartRowEdit = 0;

                #region Save.
                MybusyIndicator.BusyContent =  HITMessages.SaveingInProcess ;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                svcObj.SaveDOpeningBalanceCompleted += new EventHandler<SaveDOpeningBalanceCompletedEventArgs>(SaveDOpeningBalance_Completed);

                int vCheckInvROInvoices = 1;
                // The check flag sent to the service is 1 unless Active_Cost_Expiration_Date is 1.
                if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1) vCheckInvROInvoices = 0;
                // The row index goes as the user state, which tells SaveDOpeningBalance_Completed
                // to take the grid path and which row gets the returned id. The grid passes 0 as
                // the third argument, where the side panel passes 1.
                svcObj.SaveDOpeningBalanceAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m), _OneInvD, 0, vCheckInvROInvoices, _CurrentRowIndex);

                #endregion

            }
        }


        #endregion

        #region GetItmSubFromBarcode_Para_Completed
        /// <summary>
        /// Fills the recorded row only when exactly one item comes back, and takes the store from
        /// the side-panel store combo.
        /// </summary>
        private void GetItmSubFromBarcode_Completed(object sender, GetItmSubFromBarcodeCompletedEventArgs e)
        {

            string s;
            // IsErrorEntity returns "CONTINUE" for a normal result. Anything else is a message for
            // the user, and the busy indicator is cleared first so the page stays usable.
            s = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            if (e.Result.Count == 1)
            {
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"] = ToolsShare.Nvl(e.Result[0].Itm_Id, 0m);
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NUM"] = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_A"] = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_E"] = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                }
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"] = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
                // The store number comes from Other["Stor_Num"] of the selected combo item, so a
                // store must be selected there. FillComboes_Completed selects index 0 for this
                // purpose.
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NUM_DETAILS"] = ToolsShare.Nvl(((ListOfCombo)sp1cmbStorIdDetails.SelectedItem).Other["Stor_Num"], 0d);
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_A_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameA;
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_E_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameE;
                dg1.Focus();
                dg1.BeginEdit();
            }
        }
        #endregion GetItmSubFromBarcode_Para_Completed

        /// <summary>
        /// Handles line saves from both paths: a non-null user state means a grid row, which gets
        /// the returned id; otherwise a positive result completes the side-panel save.
        /// </summary>
        private void SaveDOpeningBalance_Completed(object sender, SaveDOpeningBalanceCompletedEventArgs e)
        {
            #region Error
            string s;
            s = Tools.IsErrorEntity(e.Result);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            #endregion

            if (e.UserState != null)
            {
                // Example: user state 3 and result 845 put 845 into both INVD_ID and INVD_SERIAL
                // of row 3, so the serial button on that row now finds a nonzero INVD_ID.
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(e.UserState, 0)]["INVD_ID"] = ToolsShare.Nvl(e.Result, 0m);
                toolsSearch.asyncVirtualC[ToolsShare.Nvl(e.UserState, 0)]["INVD_SERIAL"] = ToolsShare.Nvl(e.Result, 0m);
                MybusyIndicator.IsBusy = false;
                dg1.Focus();
                dg1.BeginEdit();
                // When the save came from a serial button, the serials window opens for the newly
                // returned line id, and its submit is handled in cw_SubmitClicked.
                if (_CallItemsSerial)
                {
                    _CallItemsSerial = false;
                    _ChildWindow1 = new ChildWindow1();
                    pgItemsSerials view = new pgItemsSerials(ToolsShare.Nvl(e.Result, 0m));
                    _ChildWindow1.Width = 446;
                    _ChildWindow1.Height = 470;
                    _ChildWindow1.Title = HITMessages.pgItemsSerials ;
                    _ChildWindow1.Content = view;
                    view.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    _ChildWindow1.Show();

                }
                return;

            }
            // Side-panel path: a positive result counts as success. The panel values are
            // redisplayed and focus returns to btnAddRow.
            if (ToolsShare.Nvl(e.Result, 0m) > 0)
            {
                FieldsFormat();
                txbAddRow.Text = HITMessages.Save;
                MybusyIndicator.IsBusy = false;
                btnAddRow.Focus();
                if (_CallItemsSerial)
                {
                    _CallItemsSerial = false;
                    _ChildWindow1 = new ChildWindow1();
                    pgItemsSerials view = new pgItemsSerials(ToolsShare.Nvl(e.Result, 0m));
                    _ChildWindow1.Width = 446;
                    _ChildWindow1.Height = 470;
                    _ChildWindow1.Title =  HITMessages.pgItemsSerials ;
                    _ChildWindow1.Content = view;
                    view.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    _ChildWindow1.Show();
                }
            }
        }
        #region btnCancelRow
        /// <summary>
        /// Empties the buffer and the item boxes and resets the panel store to cmbStorIdDetails.
        /// cmbInputType_SelectionChanged and btnGet_Click also call it with null arguments.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Tools.ClearFields(_OneNotRoundedInvoicesDItems);
            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";
            sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(cmbStorIdDetails.SelectedValue, 0m);
            FieldsFormat();
        }
        #endregion btnCancelRow

        #region SearchItem
        /// <summary>
        /// vType selects the search: "Num", "Name" and "BarCodeNum" read the side-panel boxes, and
        /// the "DG" variants read the selected grid row; comparisons ignore case. The upper-cased
        /// type becomes UserState, so frmSearchOneColumn_Closed knows where to put the result. All
        /// shown callers pass vIsEmpty as false.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstCustomButtons = new List<SearchColumnInfo>();
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            // Barcode types list ITM_UNIT_BCD_BARCODE as the searchable, focused column; the
            // others show ITM_NUM.
            if (vType.ToUpper() == "BarCodeNum".ToUpper() || vType.ToUpper() == "BarCodeNumDG".ToUpper())
            {
                vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "ITM_UNIT_BCD_BARCODE", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true });
            }
            else vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });

            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "ITM_ORDERKEY", ColWidth = 0 });
            FloatingWindow1 fw = new FloatingWindow1();

            SearchLargeData vSrchPrt = null;

            // Name searches from the grid always filter on ITM_MAIN_FLAG =2. From the panel, input
            // types 1 and 2 filter on =2 and type 3 on =1.
            if (vType.ToUpper() == "Name".ToUpper() || vType.ToUpper() == "NameDG".ToUpper())
            {
                if (!vIsEmpty)
                {
                    if (vType.ToUpper() == "NameDG".ToUpper())
                    {
                        vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NAME_A" + '@' + "الاسم", "ITM_NAME_E" + '@' + "Name", SearchMode.Text, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                        vSrchPrt.SearchValue = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["ITM_NAME_A"], "").Trim() : ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["ITM_NAME_E"], "").Trim();
                        vSrchPrt.FocusedControlAfterClosed = dg1;
                    }
                    else if (vType.ToUpper() == "Name".ToUpper())
                    {
                        if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2) vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NAME_A" + '@' + "الاسم", "ITM_NAME_E" + '@' + "Name", SearchMode.Text, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                        else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3) vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NAME_A" + '@' + "الاسم", "ITM_NAME_E" + '@' + "Name", SearchMode.Text, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =1");
                        vSrchPrt.SearchValue = ToolsShare.Nvl(sp1txtItmName.Text, "").Trim();
                        vSrchPrt.FocusedControlAfterClosed = sp1txtItmName;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "NumDG".ToUpper() || vType.ToUpper() == "BarCodeNum".ToUpper() || vType.ToUpper() == "BarCodeNumDG".ToUpper())
            {
                if (!vIsEmpty)
                {
                    if (vType.ToUpper() == "NumDG".ToUpper() || vType.ToUpper() == "BarCodeNumDG".ToUpper())
                    {
                        // The number search mode depends on Items_Search_Num_As_String: 1 uses
                        // SearchMode.Number, anything else uses NumberBeginning.
                        if (vType.ToUpper() == "BarCodeNumDG".ToUpper()) vSrchPrt = new SearchLargeData("ITM", "BARCODE", "ITM_ID", vLstCustomButtons);
                        else if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1) vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.Number, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                        else vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.NumberBeginning, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                        if (vType.ToUpper() == "BarCodeNumDG".ToUpper())
                        {
                            vSrchPrt.SearchValue = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["ITM_UNIT_BCD_BARCODE"], "").Trim();
                        }
                        else
                        {
                            vSrchPrt.SearchValue = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["ITM_NUM"], "").Trim();
                        }
                        // Grid lookups return focus to the grid; panel lookups return it to the
                        // item name box.
                        vSrchPrt.FocusedControlAfterClosed = dg1;
                    }
                    else if (vType.ToUpper() == "Num".ToUpper() || vType.ToUpper() == "BarCodeNum".ToUpper())
                    {
                        if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
                        {
                            if (vType.ToUpper() == "BarCodeNum".ToUpper()) vSrchPrt = new SearchLargeData("ITM", "BARCODE", "ITM_ID", vLstCustomButtons);
                            else if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1) vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.Number, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                            else vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.NumberBeginning, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =2");
                        }
                        else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                        {
                            if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1) vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.Number, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =1");
                            else vSrchPrt = new SearchLargeData("INV_ITEM", "ALL", "ITM_NUM" + '@' + "الرقم", "ITM_NUM" + '@' + "No", SearchMode.NumberBeginning, "ITM_ID", vLstCustomButtons, "ITM_MAIN_FLAG =1");
                        }
                        vSrchPrt.SearchValue = ToolsShare.Nvl(sp1txtItmNum.Text, "").Trim();
                        vSrchPrt.FocusedControlAfterClosed = sp1txtItmName;
                    }
                }
            }
            // The search opens in an 800 by 400 floating window on FloatingWinHst, and its close
            // is handled by frmSearchOneColumn_Closed.
            vSrchPrt.UserState = vType.ToUpper();
            vSrchPrt.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(vSrchPrt);

            fw.Title = HITMessages.Search ;
            fw.Width = 800;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            vSrchPrt.Closed += new EventHandler(frmSearchOneColumn_Closed);
            vSrchPrt.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Handles an item search result the same way as frmSearchOneColumn_Closed, except that it
        /// never reads the barcode column.
        /// </summary>
        private void frmItemsSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic vSrcChild = sender as SearchBasic;
            if (vSrcChild.DialogResult == true)
            {
                // Input type 2: the chosen item goes into the buffer and the panel, the store
                // resets to the default, and focus moves to quantity for the rest of the line.
                if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                    sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                    sp1txtItmName.Text = ToolsShare.Nvl(vSrcChild.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    sp1cmbStorIdDetails.SelectedValue = cmbStorIdDetails.SelectedValue;

                    sp1txtInvdQuantity.Focus();
                }
                else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                {
                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1)
                    {
                        // Input type 1 with a panel search: the grid rebinds to the lines of this
                        // item in the current invoice. Example: ITM_ID 57 in invoice 12 gives "
                        // AND ITM_ID=57 AND INV_ID = '12'".
                        if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Name".ToUpper())
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                            sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "") : ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                            Binding(" AND ITM_ID=" + ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m));
                            return;
                        }
                    }

                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                    {
                        if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Name".ToUpper())
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                            sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "") : ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                            // Input type 3: the grid rebinds to items whose ORDERKEY starts with
                            // the chosen key, with quotes doubled. Example: the key A'1 gives
                            // "like 'A''1%'".
                            Binding(" AND ITM_ORDERKEY like  '" + ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ORDERKEY"], "").Replace("'", "''") + "%' ");
                            return;
                        }
                    }
                    // Grid lookups write the item and the default panel store into the row at
                    // _CurrentRowIndex, then resume editing.
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                   
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NUM"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_A"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_E"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                    }
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"] = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NUM_DETAILS"] = ToolsShare.Nvl(((ListOfCombo)sp1cmbStorIdDetails.SelectedItem).Other["Stor_Num"], 0d);
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_A_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameA;
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_E_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameE;
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
            else
            {
                // A cancelled search clears the item from the buffer and the boxes for input types
                // 1, 2 and 3.
                if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                    sp1txtItmNum.Text = "";
                    sp1txtItmName.Text = "";
                }
                else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                {
                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                        sp1txtItmNum.Text = "";
                        sp1txtItmName.Text = "";
                        return;
                    }

                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                        sp1txtItmNum.Text = "";
                        sp1txtItmName.Text = "";
                        return;
                    }
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"] = 0m;
                    
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NUM"] = "";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_A"] = "";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_E"] = "";
                    }
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
        }
        #endregion SearchItem

        #region SearchStoreNum
        /// <summary>
        /// Opens a 400 by 400 child window that searches stores by the number or name in the
        /// selected grid row; vType is "Name" or "Num", and the shown callers pass "Num". Results
        /// arrive in frmStoreSearch_Closed.
        /// </summary>
        private void SearchStoreNum(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstCustomButtons = new List<SearchColumnInfo>();
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "STOR_ID", ColWidth = 0 });
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vLstCustomButtons.Add(new SearchColumnInfo { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            ChildWindow1 cw = new ChildWindow1();

            SearchLargeData vSrchPrt = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                vSrchPrt = new SearchLargeData("INV_REF", "SOTRES", "STOR_NAME_A" + '@' + "الاسم", "STOR_NAME_E" + '@' + "Name", SearchMode.Number, "STOR_ID", vLstCustomButtons);
                if (!vIsEmpty) vSrchPrt.SearchValue = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["STOR_NAME_A_DETAILS"], "").Trim() : ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["STOR_NAME_E_DETAILS"], "").Trim();
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vSrchPrt = new SearchLargeData("INV_REF", "SOTRES", "STOR_NUM" + '@' + "الرقم", "STOR_NUM" + '@' + "No", SearchMode.Number, "STOR_ID", vLstCustomButtons);
                if (!vIsEmpty) vSrchPrt.SearchValue = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["STOR_NUM_DETAILS"], "").Trim();
            }
            vSrchPrt.UserState = vType.ToUpper();
            vSrchPrt.FocusedControlAfterClosed = dg1;
            vSrchPrt.ChildWindowHosted = cw;
            cw.Title = HITMessages.Search ;
            cw.rootGrid.Children.Add(vSrchPrt);
            cw.Width = 400;
            cw.Height = 400;
            vSrchPrt.Closed += new EventHandler(frmStoreSearch_Closed);
            // Closing the child window is forwarded to the search control's Event_Closed.
            cw.Closed += new EventHandler(vSrchPrt.Event_Closed);

            vSrchPrt.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Receives item search results from SearchItem. The upper-cased UserState separates panel
        /// searches (NUM, BARCODENUM, NAME) from grid searches (NUMDG, BARCODENUMDG, NAMEDG), and
        /// the input type decides whether the result fills the panel, rebinds the grid or fills a
        /// grid row.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vSrcChild = sender as SearchBasic;
            if (vSrcChild.DialogResult == true)
            {
                if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
                {
                    // Input type 2 fills the panel and moves focus to quantity; the line is saved
                    // later by btnAddRow_Click.
                    _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                    sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                    sp1txtItmName.Text = ToolsShare.Nvl(vSrcChild.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                    sp1cmbStorIdDetails.SelectedValue = cmbStorIdDetails.SelectedValue;

                    sp1txtInvdQuantity.Focus();
                }
                else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                {
                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1)
                    {
                        if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Name".ToUpper())
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                            // Barcode searches show the barcode in the number box instead of
                            // ITM_NUM.
                            if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper())
                                sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                            else
                                sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "") : ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                            // Limits the grid to this item's lines in the current invoice; Binding
                            // appends the INV_ID condition.
                            Binding(" AND ITM_ID=" + ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m));
                            return;
                        }
                    }

                    if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                    {
                        if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Name".ToUpper())
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                            if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper())
                                sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                            else
                                sp1txtItmNum.Text = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                            sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "") : ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                            // Limits the grid to items whose ORDERKEY starts with the chosen key,
                            // with single quotes doubled inside the literal.
                            Binding(" AND ITM_ORDERKEY like  '" + ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ORDERKEY"], "").Replace("'", "''") + "%' ");
                            return;
                        }
                    }
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_ID"], 0m);
                    
                    // A BARCODENUMDG result goes into ITM_UNIT_BCD_BARCODE, which is the grid's
                    // item-number column when barcodes are active; other grid searches fill
                    // ITM_NUM.
                    if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNumDG".ToUpper())
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_UNIT_BCD_BARCODE"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                    }
                    else
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NUM"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NUM"], "");
                    }
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_A"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_A"], "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_E"] = ToolsShare.Nvl(vSrcChild.ReValueDic["ITM_NAME_E"], "");
                    }
                    // The row's store is set from the side-panel combo, which holds the default
                    // store unless the user changed it.
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"] = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NUM_DETAILS"] = ToolsShare.Nvl(((ListOfCombo)sp1cmbStorIdDetails.SelectedItem).Other["Stor_Num"], 0d);
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_A_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameA;
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_E_DETAILS"] = (((ListOfCombo)sp1cmbStorIdDetails.SelectedItem)).NameE;
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
            else
            {
                if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                    sp1txtItmNum.Text = "";
                    sp1txtItmName.Text = "";
                }
                else if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1 || ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                {
                    // On cancel, panel searches in types 1 and 3 clear the boxes, while grid
                    // searches clear the item cells of the recorded row.
                    if (ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Num".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "BarCodeNum".ToUpper() || ToolsShare.Nvl(vSrcChild.UserState, "").ToUpper() == "Name".ToUpper())
                    {
                        if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1)
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                            sp1txtItmNum.Text = "";
                            sp1txtItmName.Text = "";
                            return;
                        }

                        if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
                        {
                            _OneNotRoundedInvoicesDItems.Itm_Id = 0;
                            sp1txtItmNum.Text = "";
                            sp1txtItmName.Text = "";
                            return;
                        }
                    }
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_ID"] = 0m;
                    
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NUM"] = "";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_A"] = "";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        toolsSearch.asyncVirtualC[_CurrentRowIndex]["ITM_NAME_E"] = "";
                    }
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
        }
        /// <summary>
        /// A chosen store is written to the row at _CurrentRowIndex, with its name only in the
        /// current language's column. A cancel clears the store id, the number and that name.
        /// </summary>
        private void frmStoreSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic vSrcChild = sender as SearchBasic;
            if (vSrcChild.DialogResult == true)
            {
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"] = ToolsShare.Nvl(vSrcChild.ReValueDic["STOR_ID"], 0m);
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NUM_DETAILS"] = ToolsShare.Nvl(vSrcChild.ReValueDic["STOR_NUM"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_A_DETAILS"] = ToolsShare.Nvl(vSrcChild.ReValueDic["STOR_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_E_DETAILS"] = ToolsShare.Nvl(vSrcChild.ReValueDic["STOR_NAME_E"], "");
                }
                dg1.Focus();
                dg1.BeginEdit();
            }
            else
            {
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_ID_DETAILS"] = 0m;
                toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NUM_DETAILS"] = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_A_DETAILS"] = "";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    toolsSearch.asyncVirtualC[_CurrentRowIndex]["STOR_NAME_E_DETAILS"] = "";
                }
                dg1.Focus();
                dg1.BeginEdit();
            }
        }
        #endregion SearchStoreNum

        /// <summary>
        /// Loads a saved line into the side panel when the service returns a real row. When the
        /// result is the default placeholder row, the item comes from the dictionary passed as user
        /// state and the store resets to the default.
        /// </summary>
        private void GetOneInvoiceD_Completed(object sender, GetOneInvoiceDCompletedEventArgs e)
        {
            Tools.ClearFields(_OneNotRoundedInvoicesDItems);
            if (!Tools.IsFirstRowDefault(new RowDic(null, e.Result)))
            {
                _OneNotRoundedInvoicesDItems.Invd_Id = ToolsShare.Nvl(e.Result["INVD_ID"], 0m);
                _OneNotRoundedInvoicesDItems.Invd_Serial = ToolsShare.Nvl(e.Result["INVD_SERIAL"], 0);
                _OneNotRoundedInvoicesDItems.Inv_Id_Ref = ToolsShare.Nvl(e.Result["INV_ID_REF"], 0m);
                _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(e.Result["ITM_ID"], 0m);
                sp1txtItmNum.Text = ToolsShare.Nvl(e.Result["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(e.Result[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
                _OneNotRoundedInvoicesDItems.Invd_Begin_Cost = ToolsShare.Nvl(e.Result["INVD_BEGIN_COST"], 0d);
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(e.Result["INVD_QUANTITY"], 0d);
                sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(e.Result["STOR_ID_DETAILS"], 0m);
            }
            else
            {
                Dictionary<string, object> vDic = e.UserState as Dictionary<string, object>;
                _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(vDic["ITM_ID"], 0m);
                sp1txtItmNum.Text = ToolsShare.Nvl(vDic["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(vDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");

                sp1cmbStorIdDetails.SelectedValue = cmbStorIdDetails.SelectedValue;
            }

            // Shows the loaded quantity and cost in DigitFormat before focus moves.
            FieldsFormat();
            tabOrder.FocusOnCurrentControl();
            MybusyIndicator.IsBusy = false;
            // Focus goes to the item name when it is empty so the user can search; otherwise it
            // goes to quantity.
            if (sp1txtItmName.Text.Trim() == "")
            {
                sp1txtItmName.Focus();
                sp1txtItmName.SelectAll();
            }
            else
            {
                sp1txtInvdQuantity.Focus();
                sp1txtInvdQuantity.SelectAll();
            }
        }
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                // With barcodes on and an input type other than 3, the number box searches by
                // barcode; type 3 always searches by item number.
                if (HITCommonDic.SpecialSetting["Active_Barcode"] == 1 && ToolsShare.Nvl(cmbInputType.SelectedValue, 0) != 3)
                {
                    SearchItem(false, "BarCodeNum");
                    _TextChangedFlag.Value = false;
                }
                else
                {
                    SearchItem(false, "Num");
                    _TextChangedFlag.Value = false;
                }
            }
        }
        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Rows that are still loading or already deleted (IsLoadingOrDeleted nonzero) are
            // ignored. The confirmation text follows the current language.
            if (Tools.IsLoadingOrDeleted(toolsSearch.asyncVirtualC[dg1.SelectedIndex]) != 0) return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += messageBox_Closed;
            if (_Lng == RENVAREXLaneguage.Arabic) messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            if (_Lng == RENVAREXLaneguage.English) messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);

        }
        private void messageBox_Closed(object sender, EventArgs e)
        {
            // Only an explicit yes, DialogResult true, sends the delete.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                #region DeleteEntities
                if (_obsDeletedEntitiesInfo == null) _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo objDltdEntitiy = new DeletedEntityInfo();
                objDltdEntitiy.EntityName = "InvInvoicesD";
                objDltdEntitiy.ColumnName = "Invd_Id";
                // Sends the INVD_ID of the selected row, or 0 for a row that has not been saved
                // yet.
                objDltdEntitiy.ColumnData = ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["INVD_ID"], 0m);
                _obsDeletedEntitiesInfo.Add(objDltdEntitiy);
                #endregion
                #region WCF.Delete

                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                svcObj.DeleteCompleted +=new EventHandler<InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                svcObj.DeleteAsync(_obsDeletedEntitiesInfo,null);
                MybusyIndicator.BusyContent =  HITMessages.DeletingInProcess ;
                MybusyIndicator.IsBusy = true;

                #endregion
            }

        }
        /// <summary>
        /// A result of 1 confirms the delete. The selected row is then replaced by the collection's
        /// deleted placeholder, exceptions during the swap are ignored, and the finally block
        /// always clears the busy indicator.
        /// </summary>
        private void Delete_Completed(object sender, InvInvoicesService.DeleteCompletedEventArgs e)
        {
            int vDeletingConfirmation=1;
            string s;
            s = Tools.IsErrorEntity(e.Result);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy  = false;
                MessageBoxPopUp.Show(s);
                return;
            }
            try
            {
                if (e.Result == vDeletingConfirmation)
                {
                    // The row is located again through dg1.SelectedIndex, so it is the row
                    // selected when the reply arrives.
                    int index = dg1.SelectedIndex;
                    toolsSearch.asyncVirtualC[index] = toolsSearch.asyncVirtualC.DeletedDic();
                    toolsSearch.asyncVirtualC.FireCollectionReset();
                    _obsDeletedEntitiesInfo.Clear();

                }
            }
            catch   { ; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Rows of the virtual collection are loaded as the grid shows them. The header shows a
        /// 1-based number, so row 0 displays as 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;

        }

        #region btnAddRowToDg_Click
        /// <summary>
        /// Saves the side-panel line. The panel rules are raised first, with the expiry-date and
        /// number rules only when either expiration setting is on, and any displayed error stops
        /// the save.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            #region Raise Validation
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 || HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1)
            {
                sp1dtpInvdExpDate.RaiseValidationErrorDtp();
                 sp1txtInvdPNum.RaiseValidationError();
            }

            sp1txtInvdQuantity.RaiseValidationError();
            sp1txtInvdBeginCost.RaiseValidationError();
            sp1cmbStorIdDetails.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            #endregion

            _OneInvD = new RENVAREX.Entities.INV.InvInvoicesD();
            _OneInvD.Inv_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m);
            // Id, reference, item, quantity, cost, serial, expiry date and number come from the
            // buffer filled by the LostFocus handlers and search callbacks; only the store is read
            // straight from its combo. Id and serial are 0 for a new line unless
            // GetOneInvoiceD_Completed loaded one.
            _OneInvD.Invd_Id = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Id, 0m);
            _OneInvD.Inv_Id_Ref = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Inv_Id_Ref, 0m);
            _OneInvD.Itm_Id = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Id, 0m);
            _OneInvD.Invd_Quantity = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0d);
            _OneInvD.Invd_Begin_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Begin_Cost, 0d);
            _OneInvD.Unit_Id =1;
            _OneInvD.Stor_Id_Details2 = 0;
            _OneInvD.Tax_Id = 0;
            _OneInvD.Invd_Serial = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Serial, 0);
            _OneInvD.Stor_Id_Details = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
            _OneInvD.Invd_Packet = 1;
            _OneInvD.Invd_Exp_Date = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Exp_Date, "");
            _OneInvD.Invd_P_Num = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_P_Num, "");
            #region Save
            MybusyIndicator.BusyContent =  HITMessages.SaveingInProcess ;
            MybusyIndicator.IsBusy = true;

            int vCheckInvROInvoices = 1;
            if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1) vCheckInvROInvoices = 0;

              RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                svcObj.SaveDOpeningBalanceCompleted += new EventHandler<SaveDOpeningBalanceCompletedEventArgs>(SaveDOpeningBalance_Completed);

            // No user state is passed, so SaveDOpeningBalance_Completed takes the side-panel path.
            svcObj.SaveDOpeningBalanceAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m), _OneInvD, 1, vCheckInvROInvoices);
            #endregion
        }
        #endregion btnAddRow_Click



        /// <summary>
        /// The quantity is parsed into the buffer and the box is rewritten in
        /// CommonValues.DigitFormat, so the displayed value is the one that will be saved.
        /// </summary>
        private void sp1txtInvdQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0d);
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtInvdBeginCost_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Begin_Cost = ToolsShare.Nvl(sp1txtInvdBeginCost.Text, 0d);
                sp1txtInvdBeginCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Begin_Cost, 0d).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shows the buffer's quantity and cost in DigitFormat; a cleared buffer shows them as 0.
        /// </summary>
        private void FieldsFormat()
        {
            sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0d).ToString(CommonValues.DigitFormat);
            sp1txtInvdBeginCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Begin_Cost, 0d).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Every move of the current cell enters edit mode, so typing goes straight into the cell.
        /// Exceptions from BeginEdit are ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                dg1.BeginEdit();
            }
            catch { ; }
        }

        /// <summary>
        /// Lays out one of three modes. Type 1 shows the grid, with the panel used only for item
        /// lookups that filter it. Type 2 hides the grid and shows the full panel with the add
        /// button. Type 3 shows the grid plus item fields labelled "Main" and btnGet for filtering
        /// by store.
        /// </summary>
        private void cmbInputType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The " Main" suffix is removed first, so selecting type 3 repeatedly never appends it
            // twice.
            sp1lblItmNum.Content = sp1lblItmNum.Content.ToString().Replace(" " + HITMessages.Main , "");
            sp1lblItmName.Content = sp1lblItmName.Content.ToString().Replace(" " + HITMessages.Main , "");
            if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 1)
            {
                dg1.Visibility = Visibility.Visible;
                sv1.Visibility = Visibility.Visible;
                sp1.Visibility = Visibility.Visible;
                sp1txtItmNum.Visibility = Visibility.Visible;
                sp1txtItmName.Visibility = Visibility.Visible;
                sp1txtItmNum.Focus();
                sp1spInvdQuantity.Visibility = Visibility.Collapsed;
                sp1txtInvdQuantity.Visibility = Visibility.Collapsed;


                sp1spInvdBeginCost.Visibility = Visibility.Collapsed;
                sp1txtInvdBeginCost.Visibility = Visibility.Collapsed;

                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                btnGet.Visibility = Visibility.Collapsed;

                btnAddRow.Visibility = Visibility.Collapsed;

                sp1spSerialsDGRow.Visibility = Visibility.Collapsed;
            }
            if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 2)
            {
                dg1.Visibility = Visibility.Collapsed;
                sv1.Visibility = Visibility.Visible;
                sp1.Visibility = Visibility.Visible;

                sp1txtItmNum.Visibility = Visibility.Visible;
                sp1txtItmName.Visibility = Visibility.Visible;
                sp1txtItmNum.Focus();

                sp1spInvdQuantity.Visibility = Visibility.Visible;
                sp1txtInvdQuantity.Visibility = Visibility.Visible;

                sp1spInvdBeginCost.Visibility = Visibility.Visible;
                sp1txtInvdBeginCost.Visibility = Visibility.Visible;

                sp1spStorIdDetails.Visibility = Visibility.Visible;
                sp1cmbStorIdDetails.Visibility = Visibility.Visible;
                btnAddRow.Visibility = Visibility.Visible;
                btnGet.Visibility = Visibility.Collapsed;

                // The panel's serial button appears only in type 2, and only when serial numbers
                // are active.
                if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1) sp1spSerialsDGRow.Visibility = Visibility.Visible;
                else sp1spSerialsDGRow.Visibility = Visibility.Collapsed;
            }
            if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
            {
                sp1lblItmNum.Content += " "  + HITMessages.Main ;
                sp1lblItmName.Content += " " + HITMessages.Main ;

                // orderkey is used in this case
                dg1.Visibility = Visibility.Visible;
                sv1.Visibility = Visibility.Visible;
                sp1.Visibility = Visibility.Visible;
                sp1txtItmNum.Visibility = Visibility.Visible;
                sp1txtItmName.Visibility = Visibility.Visible;

                sp1spInvdQuantity.Visibility = Visibility.Collapsed;
                sp1txtInvdQuantity.Visibility = Visibility.Collapsed;

                sp1spInvdBeginCost.Visibility = Visibility.Collapsed;
                sp1txtInvdBeginCost.Visibility = Visibility.Collapsed;

                sp1spStorIdDetails.Visibility = Visibility.Collapsed;
                sp1cmbStorIdDetails.Visibility = Visibility.Collapsed;
                btnAddRow.Visibility = Visibility.Collapsed;

                sp1spSerialsDGRow.Visibility = Visibility.Collapsed;

                btnGet.Visibility = Visibility.Visible;
            }
            // The panel is cleared on every switch. Once an invoice is loaded, the grid rebinds
            // with " ", which lists all lines of the invoice.
            btnCancelRow_Click(null, null);
            if (_FirstTime == 1)
            {
                Binding(" ");
            }
        }

        private void sp1txtInvdPNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stores the typed number in the buffer that btnAddRow_Click saves from.
            _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(sp1txtInvdPNum.Text, "");
        }

        private void sp1dtpInvdExpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stores the picked date in the buffer as text through Date_To_Char.
            _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(sp1dtpInvdExpDate.Text);
        }

        #region dg1 Serials
        /// <summary>
        /// For a saved row (INVD_ID nonzero), opens the serials window for that line. For an
        /// unsaved row, sets the flag and saves through dg1_RowEditEnded, and the save completion
        /// opens the window with the new id; that save happens only while _StartRowEdit is 1.
        /// </summary>
        private void dg1btnSerialsDGRow_Click(object sender, RoutedEventArgs e)
        {
            #region LoadingOrDelete

            if (Tools.IsLoadingOrDeleted(toolsSearch.asyncVirtualC[dg1.SelectedIndex]) != 0) return;
            #endregion LoadingOrDelete   

            if (ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["INVD_ID"], 0m) != 0)
            {
                _ChildWindow1 = new ChildWindow1();
                pgItemsSerials view = new pgItemsSerials(ToolsShare.Nvl(toolsSearch.asyncVirtualC[dg1.SelectedIndex]["INVD_ID"], 0m));
                _ChildWindow1.Width = 446;
                _ChildWindow1.Height = 470;
                _ChildWindow1.Title = HITMessages.pgItemsSerials ;
                _ChildWindow1.Content = view;
                view.SubmitClicked += new EventHandler(cw_SubmitClicked);
                _ChildWindow1.Show();
            }
            else
            {
                _CallItemsSerial = true;
                dg1_RowEditEnded(null, null);
            }
        }

        /// <summary>
        /// sender is a dictionary holding INVD_QUANTITY, not the window. The window is closed, then
        /// the quantity goes to the selected grid row when the grid is visible, or to the panel box
        /// and the buffer otherwise.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _ChildWindow1.DialogResult = true;
            Dictionary<string, object> vDic = (Dictionary<string, object>)sender;
            if (vDic != null)
            {
                if (dg1.Visibility == Visibility.Visible)
                {
                    toolsSearch.asyncVirtualC[dg1.SelectedIndex]["INVD_QUANTITY"] = ToolsShare.Nvl(vDic["INVD_QUANTITY"], 0d);
                }
                else if (sp1txtInvdQuantity.Visibility == Visibility.Visible)
                {
                    sp1txtInvdQuantity.Text = ToolsShare.Nvl(vDic["INVD_QUANTITY"], 0d).ToString(CommonValues.DigitFormat);
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0d);
                }
            }
            dg1.Focus();
        }
        private void sp1btnSerialsDGHeader_Click(object sender, RoutedEventArgs e)
        {
            // Saves the panel line with the flag set, so the serials window opens once the line
            // has an id.
            _CallItemsSerial = true;
            btnAddRow_Click(null, null);

        }
        #endregion dg1 Serials

        private void dg1_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete and Backspace clear a cell without text input, so they are counted as input
            // here.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _StartInput = 1;
            }
        }
        private void dg1_myKeyDown(object sender, KeyEventArgs e)
        {
            // Holding Control, for example while pasting, also counts as input.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                _StartInput = 1;
            }
        }

        /// <summary>
        /// For input type 3, filters the grid by store. btnCancelRow_Click runs first and copies
        /// cmbStorIdDetails into sp1cmbStorIdDetails, so the filter uses the default store.
        /// Example: store 4 in invoice 12 gives " AND STOR_ID_DETAILS=4 AND INV_ID = '12'".
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            btnCancelRow_Click(null, null);
            if (ToolsShare.Nvl(cmbInputType.SelectedValue, 0) == 3)
            {
                Binding(" AND STOR_ID_DETAILS=" + ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m));
            }
        }

        /// <summary>
        /// Each voucher-type change restarts loading: it asks for the LAST invoice numbered "1" of
        /// that type, and Navigation_Completed and GetInvoice_Completed then load it or create it.
        /// </summary>
        private void cmbVchrType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            #region Navigation_Completed
            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svcObj = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            svcObj.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
            #region ParaNavigationInvoice
            ParaNavigationInvoice p = new ParaNavigationInvoice
            {
                VchrTypeId = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0),
                InvNum = "1",
                NvValue = "LAST",
                SalesManId = "",
                BrnchId = ""
            };
            #endregion
            svcObj.NavigationAsync(p);
            #endregion
        }
       
    }
}
