/*
 * Prepares the clearance-bill page and its keyboard order. The constructor resets page state and
 * picks a screen type from the permission key. It sets control visibility and grid formats from
 * special settings, then starts the async permission load and two service loads. The layout stays
 * transparent until GetPerm_Completed has permissions; that handler then hides fields by screen
 * type, translates labels and applies field hiding. TabOrder builds the tab sequence in groups
 * labelled "#1" to "#5". Its result depends on _Type, the selected customer and the special
 * settings at the moment it is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net.Http.Headers;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills
    {
        #region Initialization

        /// <summary>
        /// Builds the tab sequence from scratch in the shared tabOrder. Controls are added in
        /// navigation order, and each group is closed by adding one of its controls again with a
        /// "#n" label. For groups 2 to 5 that is the group's first control; for group 1 it is
        /// btnFirst. Which reference and shipment fields are included depends on whether the bill
        /// uses automatic or manual reference numbering.
        /// </summary>
        private void TabOrder()
        {
            // Reset before any additions, so calling this method again starts a new sequence
            // rather than extending the last one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbCustId, "");
            tabOrder.ControlLstAdd(cmbAccIdCashAccount, "");
            tabOrder.ControlLstAdd(ckbBlTransFlag, "");
            tabOrder.ControlLstAdd(txtBlNum, "");
            tabOrder.ControlLstAdd(dtpBlDate, "");

            // Manual-numbering test with three conditions: the global auto-reference setting is 0,
            // the selected customer's auto-numbering flag is 0, and the user-level setting is not
            // "1". A null selection looks up key 0M, and a customer missing from the dictionary
            // counts as 0. Example: setting 0, customer 15 mapped to 1 gives false, so the else
            // branch and the block at the second test run instead.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 0 &&
                (_DicCustAutoNumberingFlag.ContainsKey(cmbCustId.SelectedValue.Nvl(0M)) ? _DicCustAutoNumberingFlag[cmbCustId.SelectedValue.Nvl(0M)] : 0) == 0 &&
                CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value.Nvl("") != "1")
            {
                // In manual mode the user types or searches the reference number, so its text box
                // and search button are tab stops.
                tabOrder.ControlLstAdd(txtClrRefNum, "");
                tabOrder.ControlLstAdd(btnClrRefNumSearch, "");
                tabOrder.ControlLstAdd(txtBlAttached, "");
                // Warehouse bills also tab through the account fields and the two warehouse
                // numbers. Service bills get only the account fields, and other screen types get
                // none of these in manual mode.
                if (_Type.Nvl("") == "WH")
                {
                    tabOrder.ControlLstAdd(txtAccNum, "");
                    tabOrder.ControlLstAdd(btnSearchAccNum, "");
                    tabOrder.ControlLstAdd(txtAccNameA, "");
                    tabOrder.ControlLstAdd(btnSearchAccName, "");
                    tabOrder.ControlLstAdd(txtWhFzNumWaiver, "");
                    tabOrder.ControlLstAdd(txtWhFzNum, "");
                }
                if (_Type.Nvl("") == "SERV")
                {
                    tabOrder.ControlLstAdd(txtAccNum, "");
                    tabOrder.ControlLstAdd(btnSearchAccNum, "");
                    tabOrder.ControlLstAdd(txtAccNameA, "");
                    tabOrder.ControlLstAdd(btnSearchAccName, "");
                }
            }
            else
            {
                // In automatic mode the reference number is not a tab stop. The sequence starts at
                // the reference date and always includes the account, warehouse and
                // customs-declaration fields, whatever the screen type.
                tabOrder.ControlLstAdd(dtpClrRefDate, "");
                tabOrder.ControlLstAdd(txtBlAttached, "");
                tabOrder.ControlLstAdd(txtAccNum, "");
                tabOrder.ControlLstAdd(btnSearchAccNum, "");
                tabOrder.ControlLstAdd(txtAccNameA, "");
                tabOrder.ControlLstAdd(btnSearchAccName, "");

                tabOrder.ControlLstAdd(txtWhFzNumWaiver, "");
                tabOrder.ControlLstAdd(txtWhFzNum, "");

                tabOrder.ControlLstAdd(txtClrRefDecNum, "");
                tabOrder.ControlLstAdd(txtClrRefDecType, "");
                tabOrder.ControlLstAdd(txtClrRefDecYear, "");
                tabOrder.ControlLstAdd(dtpClrRefDecDate, "");
                tabOrder.ControlLstAdd(txtClrRefBillOfLading, "");
                tabOrder.ControlLstAdd(txtClrRefBillOfLadingSub, "");
                tabOrder.ControlLstAdd(txtClrRefTrucksNum, "");
                tabOrder.ControlLstAdd(txtClrRefPhone, "");
                tabOrder.ControlLstAdd(txtClrRefForwarder, "");
                tabOrder.ControlLstAdd(txtClrRefConsignee, "");
            }

            // Shared tail for both modes: note, source, bill-detail grid and the record buttons.
            tabOrder.ControlLstAdd(txtBlNote, "");
            tabOrder.ControlLstAdd(txtClrRefSource, "");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");

            tabOrder.ControlLstAdd(btnFirst, "#1");

            // Foreign-currency group, labelled "#2" by re-adding its checkbox.
            tabOrder.ControlLstAdd(ckbBlIsWithForeignCurrencyFlag, "");
            tabOrder.ControlLstAdd(cmbCurId, "");
            tabOrder.ControlLstAdd(txtRateAmount, "");

            tabOrder.ControlLstAdd(ckbBlIsWithForeignCurrencyFlag, "#2");

            // Exact negation of the manual-numbering test above, so the extra shipment fields in
            // group "#3" are tab stops only in automatic mode.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] != 0 ||
                (_DicCustAutoNumberingFlag.ContainsKey(cmbCustId.SelectedValue.Nvl(0M)) ? _DicCustAutoNumberingFlag[cmbCustId.SelectedValue.Nvl(0M)] : 0) != 0 ||
                CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value.Nvl("") == "1")
            {
                tabOrder.ControlLstAdd(txtClrRefNumOfPackags, "");
                tabOrder.ControlLstAdd(txtClrRefWeight, "");
                tabOrder.ControlLstAdd(cmbShipRefIdIncoterms, "");
                tabOrder.ControlLstAdd(cmbShipRefIdService, "");
                tabOrder.ControlLstAdd(txtClrRefTarget, "");
                tabOrder.ControlLstAdd(txtClrRefCost, "");
                tabOrder.ControlLstAdd(txtClrRefSelling, "");
                tabOrder.ControlLstAdd(txtClrRefLoading, "");
                tabOrder.ControlLstAdd(txtClrRefLoadingAddresse, "");
                tabOrder.ControlLstAdd(txtClrRefPol, "");
                tabOrder.ControlLstAdd(txtClrRefUnloading, "");
                tabOrder.ControlLstAdd(txtClrRefUnloadingAddresse, "");
                tabOrder.ControlLstAdd(txtClrRefPod, "");
                tabOrder.ControlLstAdd(dtpClrRefLeftDate, "");
                tabOrder.ControlLstAdd(dtpClrRefArrivedDate, "");
                tabOrder.ControlLstAdd(txtClrRefTransitTime, "");
                tabOrder.ControlLstAdd(txtClrRefPaymentTerm, "");
                tabOrder.ControlLstAdd(btnClrRefNumOfContainers, "");
                tabOrder.ControlLstAdd(dtpClrRefReceiptGoodsDate, "");
                tabOrder.ControlLstAdd(txtClrRefCarrier, "");
                tabOrder.ControlLstAdd(txtClrRefValidity, "");

                tabOrder.ControlLstAdd(txtClrRefNumOfPackags, "#3");
            }

            // Goods-details entry row (sp2 controls), labelled "#4" through its add-row button.
            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetContNum, "");
            tabOrder.ControlLstAdd(sp2cmbShipRefIdCntType, "");
            tabOrder.ControlLstAdd(sp2cmbShipRefIdCntSize, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetQuantity, "");
            tabOrder.ControlLstAdd(sp2cmbUnitId, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetGrossWeight, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetLength, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetWidth, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetHeight, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetCbm, "");
            tabOrder.ControlLstAdd(sp2txtGoodsDetCw, "");

            tabOrder.ControlLstAdd(btnAddRow2, "#4");

            // Vessel-schedule entry row (sp3 controls), labelled "#5" through its left-date
            // picker.
            tabOrder.ControlLstAdd(sp3dtpVslSchdLeftDate, "");
            tabOrder.ControlLstAdd(sp3dtpVslSchdArrivedDate, "");

            tabOrder.ControlLstAdd(btnAddRow3, "");

            tabOrder.ControlLstAdd(sp3dtpVslSchdLeftDate, "#5");

            // Counterpart of the TabOderedCount = 1 set at the start, applied after all groups are
            // added.
            tabOrder.TabOderedCount--;
        }

        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// One shared flag object: each TextChangeFlag created in the constructor is given this
        /// same instance, so edits in any of those controls report into one value.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// blId is kept in _BlIdFromDet and vHId in _HId; a positive vHId hides the record buttons
        /// at the end. screenType is both the permission key and the source of _Type.
        /// </summary>
        public pgClearBills(decimal blId, int billTransFlag, string screenType, decimal vHId)
        {
            // Page state is reset before InitializeComponent. _DicCustAutoNumberingFlag starts
            // empty, so TabOrder treats every customer as flag 0 until entries are added.
            _DicCustAutoNumberingFlag = new Dictionary<decimal, int>();
            _DoNotSaveInvoice = 0;
            _AccCompanyPercent = 0;
            _HId = vHId;
            _BlNet = 0;
            // Provisional value; the transfer-flag setting below overwrites it in both branches.
            _BlTransFlag = 1;
            _BillTransFlag = billTransFlag;
            _BlIdFromDet = blId;
            _StartInput = 0;
            _FirstTime = 0;
            _IsLoaded = 0;
            _sp2RowIndex = "";
            _sp3RowIndex = "";
            _changCmbValue = 0;
            _sp2GoodsDetId = 0;
            _sp3VslSchdId = 0;
            _Lng = CommonValues.Lng;
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsGenGoodsDetails = new ObservableCollection<GenGoodsDetails>();
            _ObsClrVesselSchedule = new ObservableCollection<ClrVesselSchedule>();
            _MybusyIndicatorCount = 0;

            // Must precede every control access below, since the named controls and grid columns
            // exist only after it runs.
            InitializeComponent();

            _ScreenPerm = screenType;
            // Maps the permission key to _Type: "mnuWhBills" gives "WH", "mnuServBill" gives
            // "SERV", anything else (including null) gives "".
            if (_ScreenPerm.Nvl("") == "mnuWhBills")
            {
                _Type = "WH";
            }
            else if (_ScreenPerm.Nvl("") == "mnuServBill")
            {
                _Type = "SERV";
            }
            else
            {
                _Type = "";
            }

            // The receipt-number column is collapsed first and shown only when the setting is
            // exactly 1. The attached-text and export/import controls below follow the same
            // pattern.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldRcptNum")].Visibility = Visibility.Collapsed;
            if (RENVAREXCommonDic.SpecialSetting["AppearRcptNumInBillClearAndReceipts"] == 1)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldRcptNum")].Visibility = Visibility.Visible;
            }

            lblBlAttached.Visibility = Visibility.Collapsed;
            txtBlAttached.Visibility = Visibility.Collapsed;
            if (RENVAREXCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
            {
                lblBlAttached.Visibility = Visibility.Visible;
                txtBlAttached.Visibility = Visibility.Visible;
            }

            // When the transfer checkbox is offered, the flag starts unset (0) for the user to
            // choose; otherwise it is fixed at 1.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 1)
            {
                ckbBlTransFlag.Visibility = Visibility.Visible;
                _BlTransFlag = 0;
            }
            else
            {
                ckbBlTransFlag.Visibility = Visibility.Collapsed;
                _BlTransFlag = 1;
            }

            // The cash-account combo is always shown for warehouse and service bills. Other screen
            // types show it only when the debit/credit setting is 1.
            if (_Type.Nvl("") == "WH" || _Type.Nvl("") == "SERV")
            {
                cmbAccIdCashAccount.Visibility = Visibility.Visible;
                lblAccIdCashAccount.Visibility = Visibility.Visible;
            }
            else if (RENVAREXCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
            {
                cmbAccIdCashAccount.Visibility = Visibility.Visible;
                lblAccIdCashAccount.Visibility = Visibility.Visible;
            }
            else
            {
                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;
            }

            cmbExportAndImport.Visibility = Visibility.Collapsed;
            if (RENVAREXCommonDic.SpecialSetting["ShowingExportAndImportInClearance"] == 1)
            {
                cmbExportAndImport.Visibility = Visibility.Visible;
            }

            // These TextChangeFlag objects are not kept in fields; each one only links its control
            // to _TextChangedFlag. txtClrRefNum is linked separately further down.
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);
            new TextChangeFlag(txtBlNum, _TextChangedFlag);
            new TextChangeFlag(txtWhFzNum, _TextChangedFlag);
            new TextChangeFlag(txtWhFzNumWaiver, _TextChangedFlag);
            new TextChangeFlag(txtWhNum, _TextChangedFlag);
            new TextChangeFlag(dtpBlDate, _TextChangedFlag);

            // Each numeric column is found by name in the XAML grid and given the shared
            // DigitFormat, so amounts, costs and measures show with the same number of digits.
            dg1txtBldAmount = Tools.GetColFromColName(dg1, "dg1txtBldAmount") as DataGridTextColumn;
            dg1txtBldAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldFAmount = Tools.GetColFromColName(dg1, "dg1txtBldFAmount") as DataGridTextColumn;
            dg1txtBldFAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldCost = Tools.GetColFromColName(dg1, "dg1txtBldCost") as DataGridTextColumn;
            dg1txtBldCost.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldFCost = Tools.GetColFromColName(dg1, "dg1txtBldFCost") as DataGridTextColumn;
            dg1txtBldFCost.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldSelling = Tools.GetColFromColName(dg1, "dg1txtBldSelling") as DataGridTextColumn;
            dg1txtBldSelling.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldDiscount = Tools.GetColFromColName(dg1, "dg1txtBldDiscount") as DataGridTextColumn;
            dg1txtBldDiscount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldFDiscount = Tools.GetColFromColName(dg1, "dg1txtBldFDiscount") as DataGridTextColumn;
            dg1txtBldFDiscount.Binding.StringFormat = CommonValues.DigitFormat;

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

            dg1txtBldWeight = Tools.GetColFromColName(dg1, "dg1txtBldWeight") as DataGridTextColumn;
            dg1txtBldWeight.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldExpenses = Tools.GetColFromColName(dg1, "dg1txtBldExpenses") as DataGridTextColumn;
            dg1txtBldExpenses.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtBldFExpenses = Tools.GetColFromColName(dg1, "dg1txtBldFExpenses") as DataGridTextColumn;
            dg1txtBldFExpenses.Binding.StringFormat = CommonValues.DigitFormat;

            // The binding has no Path, so the converter receives the whole ClrVesselSchedule row,
            // and ConverterParameter names the date property to show. OneWay means grid edits are
            // not written back through this binding. Each column gets its own converter instance.
            DateConverter<ClrVesselSchedule> leftDateConverter = new DateConverter<ClrVesselSchedule>();
            dg3txtVslSchdLeftDate = Tools.GetColFromColName(dg3, "dg3txtVslSchdLeftDate") as DataGridTextColumn;
            dg3txtVslSchdLeftDate.Binding = new Binding() { Converter = leftDateConverter, ConverterParameter = "Vsl_Schd_Left_Date", Mode = BindingMode.OneWay };

            DateConverter<ClrVesselSchedule> arrivedDateConverter = new DateConverter<ClrVesselSchedule>();
            dg3txtVslSchdArrivedDate = Tools.GetColFromColName(dg3, "dg3txtVslSchdArrivedDate") as DataGridTextColumn;
            dg3txtVslSchdArrivedDate.Binding = new Binding() { Converter = arrivedDateConverter, ConverterParameter = "Vsl_Schd_Arrived_Date", Mode = BindingMode.OneWay };

            // Only Arabic and English set a direction; any other language keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions load asynchronously; the rest of the visual setup continues in
            // GetPerm_Completed when that call finishes.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm, 1);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // Branch controls stay visible only when the setting equals 1; any other value hides
            // them.
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] != 1)
            {
                lblBrnchId.Visibility = Visibility.Collapsed;
                cmbBrnchId.Visibility = Visibility.Collapsed;
            }

            // The save-screen-setting button stays hidden until btnSetting is clicked. Combo index
            // 0 is the current setting and 1 is the original; btnScreenSetting_Click passes this
            // index to SaveScreenSetting.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // Keeps the page invisible until GetPerm_Completed has applied permissions and hiding,
            // so controls that are about to disappear never show briefly.
            LayoutRoot.Opacity = 0;

            new TextChangeFlag(txtClrRefNum, _TextChangedFlag);

            MyToolTips();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The dictionary holds only the flags whose setting is 1. With both settings off, an
            // empty dictionary is sent and the service receives no filters.
            Dictionary<string, decimal> comboParams = new Dictionary<string, decimal>();
            if (RENVAREXCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                comboParams.Add("User_Branch", 1M);
            }
            if (RENVAREXCommonDic.SpecialSetting["Get_User_Acc"] == 1)
            {
                comboParams.Add("User_Acc", 1M);
            }

            // The counter is raised once before each of the two async calls, so it stands at two
            // while both loads are pending.
            lock (this)
            {
                _MybusyIndicatorCount++;
                RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient clearBillsClient = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient>();
                // The 20-minute timeouts apply only to the clear-bills client; the customs-centers
                // client keeps whatever RenvarexWcfFactory sets.
                clearBillsClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                clearBillsClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                clearBillsClient.FillComboesCompleted += FillComboes_Completed;
                clearBillsClient.FillComboesAsync(comboParams);

                _MybusyIndicatorCount++;
                RENVAREX.Silverlight.AccClearCodesService.svcClearCodesClient clearCodesClient = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccClearCodesService.svcClearCodesClient>();
                clearCodesClient.GetClrCustomsCentersCompleted += GetClrCustomsCenters_Completed;
                clearCodesClient.GetClrCustomsCentersAsync();
            }

            // A positive header id hides the editing, navigation, print, save, search and
            // draft-to-bill buttons, so the record cannot be changed or navigated from this page.
            if (_HId > 0)
            {
                btnCancel.Visibility = Visibility.Collapsed;
                btnDelete.Visibility = Visibility.Collapsed;
                btnEdit.Visibility = Visibility.Collapsed;
                btnFirst.Visibility = Visibility.Collapsed;
                btnImgViewer.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;
                btnNew.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;
                btnSave.Visibility = Visibility.Collapsed;
                btnSearch.Visibility = Visibility.Collapsed;
                btnDrftToBill.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Second half of page setup, run when GetPermAsync finishes. The event args are not
        /// checked, so this runs the same way whether or not the call reported an error.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Looks up the search-all checkbox permission by name. If no entry exists, the
            // checkbox is left as it is. HIDDEN is tested before READ_ONLY, so a value containing
            // both hides it; the tests use Contains, so the labels are matched as substrings.
            GP searchAllPerm = _LangPermSetting.Gp.Where(c => c.SName == "ckbSearchAll").FirstOrDefault();
            if (searchAllPerm != null)
            {
                if (searchAllPerm.PValue.Contains("HIDDEN"))
                {
                    ckbSearchAll.Visibility = Visibility.Collapsed;
                }
                else if (searchAllPerm.PValue.Contains("READ_ONLY"))
                {
                    ckbSearchAll.IsEnabled = false;
                }
            }

            // Reverses the Opacity = 0 set in the constructor, now that permissions have been
            // applied.
            LayoutRoot.Opacity = 1;

            // Warehouse and service bills delegate hiding to Hide with their type. Every other
            // type collapses all nine warehouse-number labels, text boxes and search buttons.
            if (_Type.Nvl("") == "WH" || _Type.Nvl("") == "SERV")
            {
                Hide(_Type.Nvl(""));
            }
            else
            {
                lblWhFzNum.Visibility = Visibility.Collapsed;
                txtWhFzNum.Visibility = Visibility.Collapsed;
                btnSarchWhFzNum.Visibility = Visibility.Collapsed;
                lblWhFzNumWaiver.Visibility = Visibility.Collapsed;
                txtWhFzNumWaiver.Visibility = Visibility.Collapsed;
                btnSarchWhFzNumWaiver.Visibility = Visibility.Collapsed;
                lblWhNum.Visibility = Visibility.Collapsed;
                txtWhNum.Visibility = Visibility.Collapsed;
                btnSarchWhNum.Visibility = Visibility.Collapsed;
            }

            // Runs after the visibility choices above, so translation and field hiding act on the
            // final layout.
            LanguageTranslation();
            HideFields();
        }

        /// <summary>
        /// Only reveals the save button; saving happens in btnScreenSetting_Click.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the setting variant chosen in the combo (0 current, 1 original) and hides the
        /// button again until btnSetting is clicked.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex.Nvl(0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion Initialization
    }
}
