/*
 * Code-behind for an invoice page that can sit inside a floating window and tell its owner when it
 * closes. Assigning FloatingWindowHosted puts the page into the host window's grid. MethodClosed
 * closes that host and, like Event_Closed, raises Closed only while the IsClosed flag is still
 * false. m_Closed asks the invoices WCF service for an asynchronous cost recalculation when the
 * special settings and the selected voucher type call for one. The setup helpers set tooltips,
 * attach validators and register controls with tabOrder. Which validators and tab entries they add
 * depends on RENVAREXCommonDic.SpecialSetting and on _VchrTypeWindowScreen and
 * _VchrTypeIdOriginal.
 */
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Windows.Threading;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region [ Events - Methods ]

        /// <summary>
        /// Raised by Event_Closed and MethodClosed only while IsClosed is false. The sender is the
        /// page and the arguments are a RoutedEventArgs.
        /// </summary>
        public event EventHandler Closed;
        public event EventHandler SubmitClicked;

        /// Gets user-defined data for the asynchronous operation.
        public object UserState { get; set; }

        /// <summary>
        /// Links the page to the window that displays it. The setter adds the page to the window's
        /// rootGrid, so the page can have only one such parent grid at a time.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set
            {
                _FloatingWindowHosted = value;
                // Each assignment adds one more subscription to the assigned window's Closing
                // event.
                _FloatingWindowHosted.Closing += new EventHandler<System.ComponentModel.CancelEventArgs>(_FloatingWindow_Closing);
                // Makes the page the visible content of the host window.
                _FloatingWindowHosted.rootGrid.Children.Add(this);
            }
        }

        public bool Result
        {
            get { return _Result; }
        }

        /// <summary>
        /// Returns the _DicReVal dictionary object itself, so callers can read and change its
        /// entries.
        /// </summary>
        public Dictionary<string, object> DicReVal
        {
            get { return _DicReVal; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }
        /// <summary>
        /// set Event Closed
        /// </summary>
        public void Event_Closed(object sender, System.EventArgs e)
        {

            // IsClosed makes sure owners get Closed at most once. If Closed has no subscribers,
            // the flag stays false, and a later call can still raise the event after someone
            // subscribes.
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    // IsClosed is set before the handlers run, so a handler that closes the page
                    // again does not trigger a second Closed.
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Closes the host window and then raises Closed under the same once-only guard as
        /// Event_Closed. The method does nothing at all when no host window has been assigned.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (_FloatingWindowHosted != null)
            {
                _FloatingWindowHosted.Close();

                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }

        private void _FloatingWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Starts a server-side cost recalculation when the Do_Not_Recalculate_Cost setting is 0
        /// and the voucher type affects cost. The call is asynchronous, so the result arrives later
        /// in CalculateCost_Completed, not in this method.
        /// </summary>
        private void m_Closed(object sender, EventArgs e)		//	CalculateCost
        {

            // Runs the body under a lock on this page instance, so it cannot overlap other code
            // that locks on the same page.
            lock (this)
            {

                // A new service client is created for each call, so the Completed handler attached
                // below belongs only to this request.
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient service = RenvarexWcfFactory.Create<svcInvoicesClient>();

                if (RENVAREXCommonDic.SpecialSetting["Do_Not_Recalculate_Cost"] == 0)
                {
                    // Needs an item selected in cmbVchrTypeId, because the cast reads its
                    // "Vchr_Type_Cost_Effect" entry. A missing value counts as 0. Example: an
                    // effect of 0 still continues when the screen or original voucher type is 63.
                    if ((ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Cost_Effect"], 0) > 0)
                        || (_VchrTypeWindowScreen == 63)
                        || (_VchrTypeIdOriginal == 63))
                    {
                        // Turns the two auto-fill price settings into 0/1 flags. Only the value 1
                        // turns a flag on; any other setting value sends 0.
                        int vChkPriceOutIn = 0;
                        if (RENVAREXCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                        {
                            vChkPriceOutIn = 1;
                        }
                        int vChkPriceOutIn62 = 0;
                        if (RENVAREXCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
                        {
                            vChkPriceOutIn62 = 1;
                        }
                        // Weighted average is the default cost method. It switches to
                        // expiration-based cost only when Active_Cost_Expiration_Date is 1.
                        string StrlPBC_Cost_Type = "WEIGHT_AVG";
                        if (RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                        {
                            StrlPBC_Cost_Type = "EXP_COST";
                        }
                        // Increments the busy-indicator counter before the request goes out, so
                        // the page counts this request as pending while it runs.
                        _MybusyIndicatorCount += 1;
                        // Allows 20 minutes for sending and for receiving. A recalculation over
                        // all the data can take far longer than a normal call.
                        service.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        service.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        // Attaches the completion handler before the async call is started, so the
                        // completion cannot be missed.
                        service.CalculateCostCompleted += new EventHandler<CalculateCostCompletedEventArgs>(CalculateCost_Completed);
                        // The first argument is an empty string and the last is 0. In between come
                        // the two price flags, the ActiveCollectDirect and Active_Expiration_Date
                        // settings as they stand, and the chosen cost type.
                        service.CalculateCostAsync("", vChkPriceOutIn, vChkPriceOutIn62, RENVAREXCommonDic.SpecialSetting["ActiveCollectDirect"], RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"], StrlPBC_Cost_Type, 0);

                    }
                }
            }
        }

        /// <summary>
        /// Attaches tooltips taken from the RENVAREXMessages resources to the toolbar buttons and
        /// option checkboxes. It also looks up the dg1txtItmNum grid column so a header tooltip can
        /// be set on it.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.btnCancel);
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
            ToolTipService.SetToolTip(ckbPrintVoucher, RENVAREXMessages.ToolTipCkbPrintVoucher);
            ToolTipService.SetToolTip(ckbPrintBarcodes, RENVAREXMessages.ToolTipCkbPrintBarcodes);
            ToolTipService.SetToolTip(ckbLoadFromExcel, RENVAREXMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbGetPurchasePrice, RENVAREXMessages.GetCostDicPurchasePrice);
            // Falls back to an empty tooltip when this message resource is null.
            ToolTipService.SetToolTip(ckbGetPurchasePriceFomItm, RENVAREXMessages.GetPurchasePriceFromItm ?? "");
            ToolTipService.SetToolTip(ckbSentEmail, RENVAREXMessages.ToEmail);
            ToolTipService.SetToolTip(ckbToExcel, RENVAREXMessages.ToolTipCkbToExcel);
            ToolTipService.SetToolTip(ckbPrintOtherLng, RENVAREXMessages.ToolTipCkbPrintOtherLng);
            ToolTipService.SetToolTip(ckbPrint2, RENVAREXMessages.ToolTipBtnPrint2);
            ToolTipService.SetToolTip(ckbPrint3, RENVAREXMessages.ToolTipBtnPrint3);
            ToolTipService.SetToolTip(ckbUnitOne, RENVAREXMessages.GetUnitOne);
            ToolTipService.SetToolTip(ckbNotStripedItems, RENVAREXMessages.NotStripedItems);
            ToolTipService.SetToolTip(ckbItmMovAll, RENVAREXMessages.ToolTipCkbAllAccount);
            ToolTipService.SetToolTip(ckbYearIdFlag, RENVAREXMessages.ToolTipCkbAllYears);
            ToolTipService.SetToolTip(ckbSaveSalePrice, RENVAREXMessages.ToolTipSaveSalePrice);
            ToolTipService.SetToolTip(ckbSearchPOS, RENVAREXMessages.SearchInPOS);
            // The column is found by its name inside dg1 and stored in the dg1txtItmNum field. The
            // cast gives null if that column is not a DataGridTextColumn.
            dg1txtItmNum = Tools.GetColFromColName(dg1, "dg1txtItmNum") as DataGridTextColumn;
            Tools.SetDataGridColHeaderToolTip(dg1txtItmNum, "Your tool tip here");
        }

        /// <summary>
        /// Attaches validation rules to the header and detail input controls. One CustomValidation
        /// instance, ValidationNo, is shared by all the controls set here. Most fields are checked
        /// only for being filled on save, and a few are checked as numeric.
        /// </summary>
        private void MyValidation()
        {
            var ValidationNo = new CustomValidation();
            new CustomValidationRENVAREX();

            txtInvPurchasesOrderNum.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            txtInvCashPhon.SetValidation(ValidationNo, ValidationType.Numeric);
            cmbStorId.SetValidationCmb(ValidationNo, ValidationType.NotNullOnSaveCmb);
            cmbStorId2.SetValidationCmb(ValidationNo, ValidationType.NotNullOnSaveCmb);
            txtAccNum.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            txtInvVchrNum.SetValidation(ValidationNo, ValidationType.NotNullOnSave);            
            sp1txtInvItmSerialDesc.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            sp1txtItmNum.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            sp1txtInvdSalesmanPrice.SetValidation(ValidationNo, ValidationType.Numeric);
            sp1txtInvdSalesmanDiscountPercent.SetValidation(ValidationNo, ValidationType.Numeric);
            sp1txtAccNumD2.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            sp1txtAccNameD2.SetValidation(ValidationNo, ValidationType.NotNullOnSave);
            // Store detail combos are required when Appear_Store is 1. They are also required when
            // the 52-only setting is on and the screen or original voucher type is 52.
            if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                // Screen type 84 gets no store-detail rule at all. Example: with screen type 52
                // and original type 63, both combos become required, because 52 is not 63 and the
                // original is 63.
                if (_VchrTypeWindowScreen != 84)
                {
                    if (_VchrTypeWindowScreen != 63)
                    {
                        sp1cmbStorIdDetails.SetValidationCmb(ValidationNo, ValidationType.NotNullOnSaveCmb);
                    }
                    if ((_VchrTypeWindowScreen == 63) || (_VchrTypeIdOriginal == 63))
                    {
                        sp1cmbStorIdDetails2.SetValidationCmb(ValidationNo, ValidationType.NotNullOnSaveCmb);
                    }
                }

            }
            sp1txtInvdQuantity.SetValidation(ValidationNo, ValidationType.NotNullOnSaveCmb);

            // The voucher date uses its own delegate-based rule instead of the shared instance.
            // dtpInvVchrDate_Validation below does the actual checks.
            dtpInvVchrDate.SetValidationDtp(new CustomValidationRENVAREX { customDel = dtpInvVchrDate_Validation });

        }
        /// <summary>
        /// Runs three checks on the voucher date in order. The first check that fails throws a
        /// ValidationException carrying the matching message. If all three pass, the method returns
        /// the value it was given, unchanged.
        /// </summary>
        public string dtpInvVchrDate_Validation(string vStrValue)
        {
            // An empty or whitespace-only date text fails first, before any conversion is tried.
            if (dtpInvVchrDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            // Formatting the date as yyyyMMdd gives an eight-digit number. Comparing these numbers
            // gives the same order as comparing the calendar dates.
            int vDateStr = ToolsShare.Nvl(Convert.ToDateTime(dtpInvVchrDate.SelectedDate).ToString("yyyyMMdd"), 0);

            // The date must lie inside the range from CommonValues.FromDate to ToDate, with both
            // ends allowed.
            if (vDateStr < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDateStr > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            // A second range check uses the text converted by ToolsShare.Date_To_Char against the
            // editable period, FromDateEdit to ToDateEdit. So a date can be valid for the period
            // and still be refused for editing.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(RENVAREXMessages.CantEditOutEditPeriod);
            }
            return vStrValue;

        }

        /// <summary>
        /// Rebuilds the tabOrder control list from scratch. Controls are registered in the sequence
        /// of these calls, so moving a call changes where that control sits in the list. Optional
        /// detail fields join the list only when their special setting is on.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            // Integer division, so the starting ScrollWidth is 96.
            tabOrder.ScrollWidth = 960 / 10;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterName, "");
            tabOrder.ControlLstAdd(cmbBrnchId, "");
            tabOrder.ControlLstAdd(cmbVchrTypeId, "");
            tabOrder.ControlLstAdd(cmbAccGuideIdInv, "");
            tabOrder.ControlLstAdd(cmbTaxId, "");
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(cmbStorId2, "");
            tabOrder.ControlLstAdd(cmbAccIdCashAccount, "");
            tabOrder.ControlLstAdd(cmbSalesManId, "");
            tabOrder.ControlLstAdd(cmbComIdInvPriceOption, "");
            tabOrder.ControlLstAdd(ckbInvIsWithForeignCurrencyFlag, "");
            tabOrder.ControlLstAdd(cmbCurId, "");
            tabOrder.ControlLstAdd(txtRateAmount, "");
            tabOrder.ControlLstAdd(ckbInvOfferFlag, "");
            tabOrder.ControlLstAdd(ckbInvToAndroidFlag, "");
            tabOrder.ControlLstAdd(dtpInvPaybackDate, "");
            tabOrder.ControlLstAdd(txtInvVchrNum, "");
            tabOrder.ControlLstAdd(dtpInvVchrDate, "");
            tabOrder.ControlLstAdd(txtInvCashPhon, "");            
            tabOrder.ControlLstAdd(dtpInvDateFrom, "");
            tabOrder.ControlLstAdd(dtpInvDateTo, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(txtInvNote, "");
            tabOrder.ControlLstAdd(dtpInvInOutDate, "");
            tabOrder.ControlLstAdd(txtInvNote2, "");
            tabOrder.ControlLstAdd(txtInvPurchasesOrderNum, "");
            tabOrder.ControlLstAdd(cmbInvDrivers, "");
            tabOrder.ControlLstAdd(dtpInvDlvrDate, "");
            tabOrder.ControlLstAdd(txtInvDlvrTime, "");
            tabOrder.ControlLstAdd(txtInvImgNum, "");
            // Each setting flag here adds its controls only when it equals 1. When a feature is
            // switched off, its controls are simply left out of the sequence.
            if (RENVAREXCommonDic.SpecialSetting["ShowOrderFieldsInInvoiceAndOffer"] == 1)
            {
                tabOrder.ControlLstAdd(sp1txtInvdOrder, "");
            }
            if (RENVAREXCommonDic.SpecialSetting["ShowHeaderCheckboxInvoiceAndOffer"] == 1)
            {
                tabOrder.ControlLstAdd(sp1txtInvdOrderDesc, "");
                
                tabOrder.ControlLstAdd(sp1ckbInvdAsHeader, "");
            }
            if (RENVAREXCommonDic.SpecialSetting["ShowSummationCheckboxInvoiceAndOffer"] == 1)
            {
                tabOrder.ControlLstAdd(sp1ckbInvdAsSummation, "");
            }
            // With MoveItemNumAndNameAfterQty at 0, the item number, original number and name come
            // before the account and store fields.
            if (RENVAREXCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] == 0)
            {
                tabOrder.ControlLstAdd(sp1txtItmNum, "");
                tabOrder.ControlLstAdd(sp1txtItmNumOrginal, "");
                tabOrder.ControlLstAdd(sp1txtItmName, "");
            }
            tabOrder.ControlLstAdd(sp1txtAccNumD, "");
            tabOrder.ControlLstAdd(sp1txtAccNameD, "");
            tabOrder.ControlLstAdd(sp1txtAccNumD2, "");
            tabOrder.ControlLstAdd(sp1txtAccNameD2, "");
            {                
                tabOrder.ControlLstAdd(sp1cmbStorIdDetails, "");                
                tabOrder.ControlLstAdd(sp1cmbStorIdDetails2, "");                
                tabOrder.ControlLstAdd(sp1dtpInvdExpDate, "");
            }
            tabOrder.ControlLstAdd(sp1txtInvdPNum, "");
            // Length and width appear when either dimension setting is on. Height appears only
            // with the three-dimension setting.
            if ((RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1) || (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1))
            {
                tabOrder.ControlLstAdd(sp1txtInvdLength, "");
                tabOrder.ControlLstAdd(sp1txtInvdWidth, "");
                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    tabOrder.ControlLstAdd(sp1txtInvdHeight, "");
                }
                // With MoveItemNumAndNameAfterQty at 1, the item fields are listed here, after the
                // dimension fields and before the count field. They therefore enter the list only
                // when one of the dimension settings is on.
                if (RENVAREXCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] == 1)
                {
                    tabOrder.ControlLstAdd(sp1txtItmNum, "");
                    tabOrder.ControlLstAdd(sp1txtItmNumOrginal, "");
                    tabOrder.ControlLstAdd(sp1txtItmName, "");
                }
                tabOrder.ControlLstAdd(sp1txtInvdNumber, "");
            }            
            tabOrder.ControlLstAdd(sp1txtInvdQuantity, "");
            tabOrder.ControlLstAdd(sp1txtInvdQuantityCurnt, "");
            tabOrder.ControlLstAdd(sp1txtInvdBonus, "");
            tabOrder.ControlLstAdd(sp1txtInvdBonusCurnt, "");
            tabOrder.ControlLstAdd(sp1cmbUnitId, "");
            tabOrder.ControlLstAdd(sp1txtInvdPacket, "");
            tabOrder.ControlLstAdd(sp1txtInvdCustomsPrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdFCustomsPrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdSalePrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdSalesmanPrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdSalesmanDiscountPercent, "");
            tabOrder.ControlLstAdd(sp1txtInvdPrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdPriceCurnt, "");
            tabOrder.ControlLstAdd(sp1txtInvdFPrice, "");
            tabOrder.ControlLstAdd(sp1txtInvdPriceAll, "");
            tabOrder.ControlLstAdd(sp1txtInvdPriceAllCurnt, "");
            tabOrder.ControlLstAdd(sp1txtInvdFPriceAll, "");
            tabOrder.ControlLstAdd(sp1txtInvdCost, "");
            tabOrder.ControlLstAdd(sp1txtInvdFCost, "");
            tabOrder.ControlLstAdd(sp1txtInvdCostEditPercent, "");
            tabOrder.ControlLstAdd(sp1txtInvdCostEdit, "");
            tabOrder.ControlLstAdd(sp1txtInvdCostEditTotal, "");
            tabOrder.ControlLstAdd(sp1txtInvdCmsnExpnss, "");
            tabOrder.ControlLstAdd(sp1txtInvdFCmsnExpnss, "");
            tabOrder.ControlLstAdd(sp1txtInvdFCostEdit, "");
            tabOrder.ControlLstAdd(sp1txtInvdFCostEditTotal, "");
            tabOrder.ControlLstAdd(sp1txtInvdDiscountSubOne, "");
            tabOrder.ControlLstAdd(sp1txtInvdFDiscountSubOne, "");
            tabOrder.ControlLstAdd(sp1txtInvdDiscountPercentSub, "");
            tabOrder.ControlLstAdd(sp1txtInvdDiscountSub, "");
            tabOrder.ControlLstAdd(sp1txtInvdFDiscountSub, "");
            tabOrder.ControlLstAdd(sp1txtInvdAddAmntPercent, "");
            tabOrder.ControlLstAdd(sp1txtInvdTotalAddAmount, "");
            tabOrder.ControlLstAdd(sp1txtInvdFTotalAddAmount, "");
            tabOrder.ControlLstAdd(sp1txtInvdTotalBeforeTax, "");
            tabOrder.ControlLstAdd(sp1txtInvdFTotalBeforeTax, "");
            tabOrder.ControlLstAdd(sp1cmbTaxId, "");
            tabOrder.ControlLstAdd(sp1txtInvdTotalTax, "");
            tabOrder.ControlLstAdd(sp1txtInvdFTotalTax, "");
            tabOrder.ControlLstAdd(sp1txtInvdNote, "");
            tabOrder.ControlLstAdd(sp1txtInvdNote2, "");
            tabOrder.ControlLstAdd(sp1txtInvdNote3, "");
            tabOrder.ControlLstAdd(sp1txtInvdTotal, "");
            tabOrder.ControlLstAdd(sp1txtInvdFTotal, "");
            tabOrder.ControlLstAdd(sp1txtInvdTotalCost, "");
            tabOrder.ControlLstAdd(sp1txtInvdFTotalCost, "");
            tabOrder.ControlLstAdd(sp1txtInvdCustomePercent, "");
            tabOrder.ControlLstAdd(sp1txtInvdCustomeValue, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            // Entries marked "#1" repeat a control that was already listed, namely the first
            // control of the group just above. Here that is the item number, or else the length
            // field.
            if (RENVAREXCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] == 0)
            {
                tabOrder.ControlLstAdd(sp1txtItmNum, "#1");
            }
            else
            {
                tabOrder.ControlLstAdd(sp1txtInvdLength, "#1");
            }
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            // Follows the same "#1" pattern as the other marked entries: btnAddRow2 is listed once
            // plainly and once with the marker.
            tabOrder.ControlLstAdd(btnAddRow2, "#1");
            tabOrder.ControlLstAdd(txtAccNumHousekeeper, "");
            tabOrder.ControlLstAdd(txtAccNameHousekeeper, "");
            tabOrder.ControlLstAdd(txtInvHousekeeperIncome, "");            
            tabOrder.ControlLstAdd(txtInvFHousekeeperIncome, "");
            tabOrder.ControlLstAdd(cmbCurId2, "");
            tabOrder.ControlLstAdd(txtRateAmount2, "");
            tabOrder.ControlLstAdd(txtAccNumHousekeeper, "#1");
            tabOrder.ControlLstAdd(txtAccNumSupplier, "");
            tabOrder.ControlLstAdd(txtAccNameSupplier, "");
            tabOrder.ControlLstAdd(txtAccNumSupplier, "#1");
            tabOrder.ControlLstAdd(txtInvSpclNote1, "");
            tabOrder.ControlLstAdd(txtInvSpclNote2, "");
            tabOrder.ControlLstAdd(txtInvSpclNote3, "");
            tabOrder.ControlLstAdd(txtInvSpclNote4, "");
            tabOrder.ControlLstAdd(txtInvSpclNote5, "");
            tabOrder.ControlLstAdd(txtInvSpclNote1, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.ControlLstAdd(txtInvTotalDiscount, "");
            tabOrder.ControlLstAdd(txtInvPercentDiscount, "");
            // sp1 takes whatever ScrollWidth holds after all the controls have been registered.
            sp1.Width = tabOrder.ScrollWidth;
            // Reverses the TabOderedCount value of 1 that was set at the start of this method.
            tabOrder.TabOderedCount -= 1;
        }
        
        #endregion [ Events - Methods ]
    }
}
