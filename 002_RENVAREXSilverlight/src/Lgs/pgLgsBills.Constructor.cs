/*
 * Builds the logistics bill page, which serves bills, price offers and cost entries, choosing
 * labels, visible controls and screen permissions from the type string, the transfer flag and
 * switches in HITCommonDic.SpecialSetting. The constructor resets the page's working fields and
 * then calls InitializeComponent, because every later step reads controls that exist only after
 * that call. It then fixes numeric formats on the grid columns, sets layout for Arabic or English,
 * and starts two asynchronous requests: a permission lookup handled by GetPerm_Completed and a
 * combo-filling service call handled by FillComboes_Completed. Hide runs before those requests, so
 * the per-type visibility is in place while the busy indicator shows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel;
using RENVAREX.Silverlight;
using System.Windows.Browser;
using System.Windows.Threading;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        /// <summary>
        /// Collection of DeletedEntityInfo entries, created empty with the page.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// One RefBool instance, starting false, that is handed to every TextChangeFlag built in
        /// the constructor, so all of those wrappers share the same flag object.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Tab order helper for the page; TabOrder() is called from the constructor after the
        /// visibility switches are applied.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        #region Begin Form Region

        #region IniTializeComponent
        /// <summary>
        /// blId fills _LgsBlIdFromDet, billTransFlag picks between the transferred and
        /// not-transferred permission screens, and type ("BILL", "OFFER" or "COST", matched without
        /// regard to case) drives _ScreenPerm and Hide.
        /// </summary>
        public pgLgsBills(decimal blId, int billTransFlag, string type)
        {
            _Type = type;
            _LgsBlNet = 0;
            // Starts at 1; the Activate_Transfer_Flag_Bill setting below overwrites it, setting it
            // to 0 when the transfer checkbox is shown and 1 when it is hidden.
            _BlTransFlag = 1;
            _BillTransFlag = billTransFlag;
            _LgsBlIdFromDet = blId;
            _StartInput = 0;
            _FirtTime = 0;
            _IsLoaded = 0;
            _LgsLdUnldId = 0;
            _LgsLdUnldIdLd = 0;
            _LgsLdUnldIdUnld = 0;
            _sp6LgsItmId = 0;
            _sp6LgsItmSubId = 0;
            _changCmbValue = 0;
            _ClnIdCon = 0;
            _ClnIdFor = 0;
            _sp6LgsBldItmSpsId = 0;
            _LgsTrnsId = 0;
            _sp2LgsBldCntSpsId = 0;
            _sp3LgsBldTrckSpsId = 0;
            _sp4LgsBldPltSpsId = 0;
            // Text markers start as empty strings rather than null.
            _CurrentColumn = ""; 
            _ObsCurrencies = new ObservableCollection<ComboItem>();
            _sp6RowIndex = ""; 
            // The language is read once here, and the Arabic/English branch below tests this copy.
            _Lng = CommonValues.Lng;
            // Counter of pending busy work; the combo request at the end increments it before it
            // is sent.
            _MybusyIndicatorCount = 0;

            _LgsBillAccountsOne = new LgsBillAccounts();
            _obsLgsBillDAccountsShow =new ObservableCollection<LgsBillDAccounts>();

            
            // Must run before any line that touches dg1, dg4, dg6, the labels or the checkboxes,
            // because those controls are created by this call.
            InitializeComponent();
            // Currency name, currency search and rate columns are always hidden here, and nothing
            // in this constructor shows them again.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCurNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCurSearch")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRateAmount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldRcptNum")].Visibility = Visibility.Collapsed;
            // The receipt number column is shown only when this setting equals exactly 1; any
            // other value leaves it hidden from the line above.
            if (HITCommonDic.SpecialSetting["AppearRcptNumInBillClearAndReceipts"] == 1)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldRcptNum")].Visibility = Visibility.Visible;
            }

            lblLgsBlAttached.Visibility = Visibility.Collapsed;
            txtLgsBlAttached.Visibility = Visibility.Collapsed;
            // Label and box for the attached text are hidden together first and shown together
            // only when the setting is 1, so they never differ in visibility.
            if (HITCommonDic.SpecialSetting["AppearAtachedTextInBillClear"] == 1)
            {
                lblLgsBlAttached.Visibility = Visibility.Visible;
                txtLgsBlAttached.Visibility = Visibility.Visible;
            }
            // When the transfer checkbox is offered, the default flag is 0 (not yet transferred);
            // without it, bills are treated as transferred with 1.
            if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 1)
            {
                ckbLgsBlTransFlag.Visibility = Visibility.Visible;
                _BlTransFlag = 0;
            }
            else
            {
                ckbLgsBlTransFlag.Visibility = Visibility.Collapsed;
                _BlTransFlag = 1;
            }
            // The cash account combo and its label are shown only under the debit/credit clearance
            // setting.
            if (HITCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
            {
                cmbAccIdCashAccount.Visibility = Visibility.Visible;
                lblAccIdCashAccount.Visibility = Visibility.Visible;
            }
            else
            {
                cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                lblAccIdCashAccount.Visibility = Visibility.Collapsed;
            }
            // Each wrapper gets a text box and the shared _TextChangedFlag; the wrappers are not
            // stored in any field, so whatever they do has to come from their own constructors.
            new TextChangeFlag(txtClnNumClient, _TextChangedFlag);
            new TextChangeFlag(txtClnNumForwarder, _TextChangedFlag);
            new TextChangeFlag(txtClnNumConsignee, _TextChangedFlag);
            new TextChangeFlag(txtClnNameClient, _TextChangedFlag);
            new TextChangeFlag(txtClnNameForwarder, _TextChangedFlag);
            new TextChangeFlag(txtClnNameConsignee, _TextChangedFlag);
            new TextChangeFlag(txtLgsBlNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsRefNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNumLd, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNameLd, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNumUnld, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldNameUnld, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmNum, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmName, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmSubNum, _TextChangedFlag);
            new TextChangeFlag(sp6txtLgsItmSubName, _TextChangedFlag);
            new TextChangeFlag(txtLgsBlPrice, _TextChangedFlag);
            new TextChangeFlag(txtLgsLdUnldName, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsCntSpsName, _TextChangedFlag);
            new TextChangeFlag(sp2txtLgsBldCntSpsQuantity, _TextChangedFlag);
            new TextChangeFlag(sp3txtLgsBldTrckSpsQuantity, _TextChangedFlag);
            new TextChangeFlag(sp4txtLgsPltSpsName, _TextChangedFlag);
            new TextChangeFlag(sp4txtLgsBldPltSpsQuantity, _TextChangedFlag);
            new TextChangeFlag(txtLgsTrnsNum, _TextChangedFlag);
            new TextChangeFlag(txtLgsTrnsName, _TextChangedFlag);

            // Each numeric column is fetched by name, cast to DataGridTextColumn, and given
            // CommonValues.DigitFormat. If a name is not a text column the cast gives null and the
            // next line throws.
            dg1txtLgsBldFAmountTotal = Tools.GetColFromColName(dg1, "dg1txtLgsBldFAmountTotal") as DataGridTextColumn;
            dg1txtLgsBldFAmountTotal.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldFPrchsPrice = Tools.GetColFromColName(dg1, "dg1txtLgsBldFPrchsPrice") as DataGridTextColumn;
            dg1txtLgsBldFPrchsPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldFPrchsPriceTotal = Tools.GetColFromColName(dg1, "dg1txtLgsBldFPrchsPriceTotal") as DataGridTextColumn;
            dg1txtLgsBldFPrchsPriceTotal.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldFAmount = Tools.GetColFromColName(dg1, "dg1txtLgsBldFAmount") as DataGridTextColumn;
            dg1txtLgsBldFAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldFDiscount = Tools.GetColFromColName(dg1, "dg1txtLgsBldFDiscount") as DataGridTextColumn;
            dg1txtLgsBldFDiscount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldAmount = Tools.GetColFromColName(dg1, "dg1txtLgsBldAmount") as DataGridTextColumn;
            dg1txtLgsBldAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldPrchsPriceTotal = Tools.GetColFromColName(dg1, "dg1txtLgsBldPrchsPriceTotal") as DataGridTextColumn;
            dg1txtLgsBldPrchsPriceTotal.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldAmountTotal = Tools.GetColFromColName(dg1, "dg1txtLgsBldAmountTotal") as DataGridTextColumn;
            dg1txtLgsBldAmountTotal.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtRateAmount = Tools.GetColFromColName(dg1, "dg1txtRateAmount") as DataGridTextColumn;
            dg1txtRateAmount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldPrchsPrice = Tools.GetColFromColName(dg1, "dg1txtLgsBldPrchsPrice") as DataGridTextColumn;
            dg1txtLgsBldPrchsPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldDiscount = Tools.GetColFromColName(dg1, "dg1txtLgsBldDiscount") as DataGridTextColumn;
            dg1txtLgsBldDiscount.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldWeight = Tools.GetColFromColName(dg1, "dg1txtLgsBldWeight") as DataGridTextColumn;
            dg1txtLgsBldWeight.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtLgsBldExpenses = Tools.GetColFromColName(dg1, "dg1txtLgsBldExpenses") as DataGridTextColumn;
            dg1txtLgsBldExpenses.Binding.StringFormat = CommonValues.DigitFormat;
            // The same number format is applied to the truck dimension and loading weight columns
            // of dg4.
            dg4txtLgsTrckSpsLength = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsLength") as DataGridTextColumn;
            dg4txtLgsTrckSpsLength.Binding.StringFormat = CommonValues.DigitFormat;
            dg4txtLgsTrckSpsWidth = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsWidth") as DataGridTextColumn;
            dg4txtLgsTrckSpsWidth.Binding.StringFormat = CommonValues.DigitFormat;
            dg4txtLgsTrckSpsHeight = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsHeight") as DataGridTextColumn;
            dg4txtLgsTrckSpsHeight.Binding.StringFormat = CommonValues.DigitFormat;
            dg4txtLgsTrckSpsLoadingWeight = Tools.GetColFromColName(dg4, "dg4txtLgsTrckSpsLoadingWeight") as DataGridTextColumn;
            dg4txtLgsTrckSpsLoadingWeight.Binding.StringFormat = CommonValues.DigitFormat;
            // Weight, quantity and total columns of dg6 take the same format, so all three grids
            // show numbers alike.
            dg6txtLgsBldItmSpsNetWeight = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsNetWeight") as DataGridTextColumn;
            dg6txtLgsBldItmSpsNetWeight.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsUprightWeight = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsUprightWeight") as DataGridTextColumn;
            dg6txtLgsBldItmSpsUprightWeight.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsQuantity1 = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsQuantity1") as DataGridTextColumn;
            dg6txtLgsBldItmSpsQuantity1.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsQuantity2 = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsQuantity2") as DataGridTextColumn;
            dg6txtLgsBldItmSpsQuantity2.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsQuantity3 = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsQuantity3") as DataGridTextColumn;
            dg6txtLgsBldItmSpsQuantity3.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsQuantity4 = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsQuantity4") as DataGridTextColumn;
            dg6txtLgsBldItmSpsQuantity4.Binding.StringFormat = CommonValues.DigitFormat;
            dg6txtLgsBldItmSpsAmountTotal = Tools.GetColFromColName(dg6, "dg6txtLgsBldItmSpsAmountTotal") as DataGridTextColumn;
            dg6txtLgsBldItmSpsAmountTotal.Binding.StringFormat = CommonValues.DigitFormat;
            
            // _ScreenPerm is assigned only for BILL and OFFER. With -1 the screen names lack the
            // NotTrans suffix, and any other value picks the NotTrans form. For COST, or any other
            // type, this block leaves it unassigned.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL")
            {
                if (billTransFlag == -1)
                {
                    _ScreenPerm = "mnuLogsInvoice";
                }
                else
                {
                    _ScreenPerm = "mnuLogsInvoiceNotTrans";
                }
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "OFFER")
            {
                if (billTransFlag == -1)
                {
                    _ScreenPerm = "mnuLogsOffer";
                }
                else
                {
                    _ScreenPerm = "mnuLogsOfferNotTrans";
                }
            }

            //Arabic
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameE")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameAUnld")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameEUnld")].Visibility = System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameA")].Visibility = System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameE")].Visibility = System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameA")].Visibility = System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameE")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2LgsLdUnldNameA")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2LgsLdUnldNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
                //English
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameE")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameAUnld")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsLdUnldNameEUnld")].Visibility = System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmNameE")].Visibility = System.Windows.Visibility.Visible;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg6.Columns[Tools.GetColIndexFromColName(dg6, "dg6txtLgsItmSubNameE")].Visibility = System.Windows.Visibility.Visible;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2LgsLdUnldNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2LgsLdUnldNameE")].Visibility = System.Windows.Visibility.Visible;

            }

            // Gets _ScreenPerm, which was picked above, so the permission screen name must be set
            // before this line. Grids dg1 to dg5 are registered and dg6 is not.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.AddDG(dg3, "");
            _LangPermSetting.AddDG(dg4, "");
            _LangPermSetting.AddDG(dg5, "");
            // The completion handler is attached before GetPermAsync starts, so the reply cannot
            // arrive with no handler attached.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed); 
            _LangPermSetting.GetPermAsync();

            // The screen-setting save button starts hidden, and its combo is filled with the
            // current and original setting choices, with the first one selected.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The whole layout starts fully transparent; nothing in this constructor makes it
            // visible again.
            LayoutRoot.Opacity = 0;

            // Branch label and combo are hidden unless Active_Branch_Sub_Num is exactly 1.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] != 1)
            {
                lblBrnchId.Visibility = Visibility.Collapsed;
                cmbBrnchId.Visibility = Visibility.Collapsed;
            }
            // These helpers run after all visibility changes above, and EnableBtnFields(false)
            // starts the page with its buttons and fields disabled.
            TabOrder();
            MyToolTips();
            MyValidation();
            EnableBtnFields(false);
            // Hide runs last among the layout steps. Its final lines collapse the foreign amount
            // columns for every type, whatever the earlier settings did.
            Hide(type);

            // The busy indicator is raised before the combo request; the constructor itself never
            // clears it.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Holds flags for the combo request. A key is added with value 1 only when its setting
            // is 1, so if both settings are off, an empty dictionary is sent.
            Dictionary<string, decimal> countryDictionary = new Dictionary<string, decimal>();
            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                countryDictionary.Add("User_Branch", 1);
            }
            if (HITCommonDic.SpecialSetting["Get_User_Acc"] == 1)
            {
                countryDictionary.Add("User_Acc", 1);
            }

            // The fifth item tab starts collapsed for every type.
            ItmTab5.Visibility = System.Windows.Visibility.Collapsed;
            // The counter is incremented and the proxy is built inside one lock on the page. The
            // 20-minute send and receive timeouts are set on the binding before the call, and the
            // completion handler is attached before FillComboesAsync starts.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLgsClient proxy = HitWcfFactory.Create<svcLgsClient>();
                proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                proxy.FillComboesAsync(countryDictionary);
            }
        }

        /// <summary>
        /// Applies per-type visibility. OFFER shows the offer-fetch and footer-note buttons and
        /// hides the invoice number column and print options. BILL hides the offer, footer and
        /// letterhead buttons. COST disables the reference search, edit and add buttons and shows
        /// the expense credit columns. Any other type changes only the foreign amount columns at
        /// the end.
        /// </summary>
        void Hide(string type)
        {
            if (ToolsShare.Nvl(type, "").ToUpper() == "OFFER")
            {
                btnGetFormOffer.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldInvNum")].Visibility = Visibility.Collapsed;
                btnInvFooterNote.Visibility = Visibility.Visible;
                // For each recognised type the form title is set to a fixed Arabic text in
                // lblFrmName.
                lblFrmName.Content = "عرض سعر";
                ckbPrintVoucher.Visibility = Visibility.Collapsed;
                ckbPrint2.Visibility = Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "BILL")
            {
                lblFrmName.Content = "مطالبة مالية";
                btnInvFooterNote.Visibility = Visibility.Collapsed;
                btnLetterhead.Visibility = Visibility.Collapsed;
                btnGetFormOffer.Visibility = Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "COST")
            {
                lblFrmName.Content = "تكلفة الإشارة";
                btnGetFormOffer.Visibility = Visibility.Collapsed;
                btnLgsRefNumSearch.IsEnabled = false;
                btnEditRef.IsEnabled = false;
                btnAddRef.IsEnabled = false;
                // Credit account number, name, expense note and voucher date columns are shown
                // only for COST; this method does not hide them for other types.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumExCredit")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldNoteEx")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldVchrDateExCredit")].Visibility = Visibility.Visible;
            }
            // These five foreign amount columns are collapsed for every type, including
            // unrecognised ones, which overrides anything the earlier branches left visible for
            // them.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFDiscount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPrice")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPriceTotal")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmountTotal")].Visibility = Visibility.Collapsed;
        }
        #endregion IniTializeComponent

        #endregion End Form Region
    }
}
