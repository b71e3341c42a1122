/*
 * Gathers screen state and settings into argument objects, has InvInvoiceUiService calculate
 * invoice lines and header totals, then reformats fields and warns when a sales line breaks an
 * item's discount or minimum-price limit. It also decides which currency, rate and tax-included
 * controls stay editable, based on row count, the rounding setting and the voucher type. It
 * reorders the item number and name columns in the grid and side panel, and hooks window closing
 * to stop an unsaved invoice being closed. When the item number box loses focus, it sends the
 * entered code down a return, barcode or service lookup path. The field _sp1MessageEditValFlage is
 * shared by both warning paths so that only one warning popup is open at a time, and
 * _TextChangedFlag gates every lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ServiceModel.Channels;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using System.Threading;
using System.ServiceModel;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Shared.UiServies;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvItemsService;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Calculation

        /// <summary>
        /// Recalculates one detail row by packing the row, the unrounded header, the tax percent
        /// and the current screen and rounding settings into ArgCalculatDetail and passing it to
        /// the service. It returns the same invoicesD_Items reference it was given, so any change
        /// to the row comes from the service working on that object. Limit warnings are raised only
        /// afterwards, from the row's values after calculation.
        /// </summary>
        InvoicesD_Items CalculatDetail(string controlName, RENVAREX.Entities.OtherEntities.InvoicesD_Items invoicesD_Items, Invoice_Acc oneNotRoundedInvoiceAcc, double taxPercent)
        {
            InvInvoiceUiService oInvInvoiceUiService = new InvInvoiceUiService();
            InvInvoiceUiService.ArgCalculatDetail argCalculatDetail = new InvInvoiceUiService.ArgCalculatDetail();
            argCalculatDetail.ControlName = controlName;
            argCalculatDetail.InvoicesD_Items = invoicesD_Items;
            argCalculatDetail.Invoice_Acc = oneNotRoundedInvoiceAcc;
            argCalculatDetail.TaxPercent = taxPercent;
            argCalculatDetail.CkbInvIsTaxIncludedFlag = ToolsShare.Nvl(ckbInvIsTaxIncludedFlag.IsChecked, false);
            argCalculatDetail.VchrTypeWindowScreen = _VchrTypeWindowScreen;
            argCalculatDetail.VchrTypeIdOriginal = ToolsShare.Nvl(_VchrTypeIdOriginal, 0);
            argCalculatDetail.InvCmsnPrcnt = _InvCmsnPrcnt;
            argCalculatDetail.InvCmsnAmount = _InvCmsnAmount;
            argCalculatDetail.InvIsWithForeignCurrencyFlag = ToolsShare.NvlBoolToInt(ckbInvIsWithForeignCurrencyFlag.IsChecked, 0);
            argCalculatDetail.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
            argCalculatDetail.RoundDigit = CommonValues.RoundDigit;
            argCalculatDetail.RoundDigitFormat = CommonValues.RoundDigitFormat;
            argCalculatDetail.QuantDigitFormat = CommonValues.QuantDigitFormat;
            // A fresh dictionary is built on each call and holds only the three special settings
            // this calculation reads.
            argCalculatDetail.DicSpecialSetting = new Dictionary<string, int>();
            argCalculatDetail.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
            argCalculatDetail.DicSpecialSetting.Add("ActiveBourse", RENVAREXCommonDic.SpecialSetting["ActiveBourse"]);
            argCalculatDetail.DicSpecialSetting.Add("Cal_Bonus_In_Cost", RENVAREXCommonDic.SpecialSetting["Cal_Bonus_In_Cost"]);
            // RoundedFlag is 1 only when ActiveRoundInvoice is exactly 1. Any other value, such as
            // 2, gives 0.
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
                argCalculatDetail.RoundedFlag = 1;
            else
                argCalculatDetail.RoundedFlag = 0;

            oInvInvoiceUiService.CalculatDetail(argCalculatDetail);

            // Warnings are only raised while the page's fields are editable.
            if (_EnableBtnFields)
            {
                // Either the screen type or the original voucher type can qualify, so a document
                // whose original type is 52 is still checked under another screen.
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)//Sales And Return Sales
                {
                    string msgStr = "";
                    // A maximum discount of zero or null means no limit. Example: with a maximum
                    // of 10 and a line discount of 12, the message is added with "10" after it.
                    if (ToolsShare.Nvl(_sp1ItmDiscountPercent, 0d) > 0 && ToolsShare.Nvl(invoicesD_Items.Invd_Discount_Percent_Sub, 0d) > ToolsShare.Nvl(_sp1ItmDiscountPercent, 0d))
                    {
                        msgStr = msgStr + RENVAREXMessages.DiscountPercentBiggerThanMaxDiscountPercent + " " + ToolsShare.Nvl(_sp1ItmDiscountPercent, "");
                    }
                    // A minimum price of zero or null skips this check. Example: with a minimum of
                    // 50 and Invd_Price_All of 45, the minimum-price message is formatted with 50.
                    if (ToolsShare.Nvl(_sp1ItmUnitPrice4, 0d) > 0 && ToolsShare.Nvl(invoicesD_Items.Invd_Price_All, 0d) < ToolsShare.Nvl(_sp1ItmUnitPrice4, 0d))
                    {
                        // A line break is added only when a discount message already precedes this
                        // one, so both warnings appear in one popup.
                        if (ToolsShare.Nvl(msgStr, "") != "")
                            msgStr = msgStr + "\n";
                        msgStr = msgStr + string.Format(RENVAREXMessages.SalePriceLessThanMinSalePrice, ToolsShare.Nvl(_sp1ItmUnitPrice4, ""));
                    }

                    // Setting the flag to 1 before showing the popup stops any further popup. Only
                    // the Closed handler puts it back to 0, so new warnings are dropped until the
                    // user closes this one.
                    if (msgStr.Length > 0 && ToolsShare.Nvl(_sp1MessageEditValFlage, 0) == 0)
                    {
                        _sp1MessageEditValFlage = 1;

                        MessageBoxPopUp winPopUp1 = new MessageBoxPopUp();
                        winPopUp1.Closed += (object sender1, EventArgs e1) =>
                        {
                            _sp1MessageEditValFlage = 0;
                        };
                        winPopUp1.Show(RENVAREXMessages.Alert, msgStr, Buttons.Ok);

                    }
                }
            }
            return invoicesD_Items;
        }
        /// <summary>
        /// Reads Tax_Percent from the selected tax combo item (null becomes 0), recalculates the
        /// given row against _OneNotRoundedInvoiceAcc, and then reformats the fields. The row
        /// returned by CalculatDetail is not used.
        /// </summary>
        void CalculatDetailWithFormat(string vControlName, InvoicesD_Items vInvoicesD_Items)
        {
            double taxPercent = ToolsShare.Nvl(((ListOfCombo)sp1cmbTaxId.SelectedItem).Other["Tax_Percent"], 0d);
            CalculatDetail(vControlName, vInvoicesD_Items, _OneNotRoundedInvoiceAcc, taxPercent);
            FieldsFormat();
        }
        /// <summary>
        /// Shortcut that recalculates the row currently being edited, held in
        /// _OneNotRoundedInvoicesDItems.
        /// </summary>
        void CalculatDetailWithFormat(string vControlName)
        {
            CalculatDetailWithFormat(vControlName, _OneNotRoundedInvoicesDItems);
        }

        /// <summary>
        /// Recalculates header totals from the unrounded header and the whole row collection.
        /// Unlike the detail calculations, it also passes the tax expenses and the rate. It then
        /// reformats the fields, so displayed values follow the new totals.
        /// </summary>
        void CalculatMain(string vControlName, Invoice_Acc oneNotRoundedInvoiceAcc, ObservableCollection<InvoicesD_Items> obsInvoicesDItems)
        {
            InvInvoiceUiService oInvInvoiceUiService = new InvInvoiceUiService();

            InvInvoiceUiService.ArgCalculatMain argCalculatMain = new InvInvoiceUiService.ArgCalculatMain();

            argCalculatMain.Invoice_Acc = oneNotRoundedInvoiceAcc;
            argCalculatMain.ObsInvoicesD_Items = obsInvoicesDItems;
            argCalculatMain.TaxExpenses = _TaxExpenses;
            // An empty or null rate box is read as 1.
            argCalculatMain.RateAmount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
            argCalculatMain.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
            argCalculatMain.RoundDigit = CommonValues.RoundDigit;
            argCalculatMain.RoundDigitFormat = CommonValues.RoundDigitFormat;

            argCalculatMain.DicSpecialSetting = new Dictionary<string, int>();
            argCalculatMain.DicSpecialSetting.Add("Active_Join_Inv_Vchr", RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"]);
            argCalculatMain.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
            argCalculatMain.DicSpecialSetting.Add("POS_AppearItemsQuantityFieldsOnScreen", RENVAREXCommonDic.SpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"]);
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
                argCalculatMain.RoundedFlag = 1;
            else
                argCalculatMain.RoundedFlag = 0;

            oInvInvoiceUiService.CalculatMain(argCalculatMain);
            FieldsFormat();
        }

        /// <summary>
        /// Sets whether four header controls are enabled: the foreign-currency checkbox, the
        /// currency combo, the rate box and the tax-included checkbox. The first branch that
        /// matches wins, and branches that don't assign a control leave its current state
        /// unchanged.
        /// </summary>
        void EnableFieldUpOnDetRowCount()
        {
            if (_EnableBtnFields)
            {
                // The date check compares numbers made from the voucher date and RoundFromDate.
                // When rounding is active, the date is on or after that point and rows exist, all
                // four controls are locked, so the currency and tax basis can't change under lines
                // that are already rounded.
                if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0 && RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1 && 
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >= ToolsShare.Nvl(CommonValues.RoundFromDate, 0))
                {
                    ckbInvIsWithForeignCurrencyFlag.IsEnabled = false;
                    cmbCurId.IsEnabled = false;
                    txtRateAmount.IsEnabled = false;
                    ckbInvIsTaxIncludedFlag.IsEnabled = false;
                }
                else
                if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count == 0 && RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1 &&
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >= ToolsShare.Nvl(CommonValues.RoundFromDate, 0))
                {
                    // With rounding in force but no rows, voucher type 51, or type 53 with a
                    // purchase order number, still locks all four controls. Every other type
                    // reopens them.
                    if (_VchrTypeWindowScreen == 51 || (_VchrTypeWindowScreen == 53 && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0))
                    {
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = false;
                        cmbCurId.IsEnabled = false;
                        txtRateAmount.IsEnabled = false;
                        ckbInvIsTaxIncludedFlag.IsEnabled = false;
                    }
                    else
                    {
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                        cmbCurId.IsEnabled = true;
                        txtRateAmount.IsEnabled = true;
                        ckbInvIsTaxIncludedFlag.IsEnabled = true;
                    }
                }
                else if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count > 0)
                {
                    ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                    cmbCurId.IsEnabled = false;
                    txtRateAmount.IsEnabled = false;
                    if (_VchrTypeWindowScreen == 51 || (_VchrTypeWindowScreen == 53 && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0))
                    {
                        ckbInvIsTaxIncludedFlag.IsEnabled = false;
                    }
                }
                else if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count == 0)
                {
                    //Sales Invoice From Purchases Order Pre and Purchase Invoice from purchases order
                    if (_VchrTypeWindowScreen == 51 || (_VchrTypeWindowScreen == 53 && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0))
                    {
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                        cmbCurId.IsEnabled = false;
                        ckbInvIsTaxIncludedFlag.IsEnabled = false;
                        txtRateAmount.IsEnabled = false;
                    }
                    else
                    {
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                        cmbCurId.IsEnabled = true;
                        txtRateAmount.IsEnabled = true;
                    }
                }
                else
                    //Sales Invoice From Purchases Order Pre and Purchase Invoice from purchases order
                    if (_VchrTypeWindowScreen == 51 || (_VchrTypeWindowScreen == 53 && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0))
                    {
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                        cmbCurId.IsEnabled = false;
                        ckbInvIsTaxIncludedFlag.IsEnabled = false;
                        txtRateAmount.IsEnabled = false;
                    }
                    else
                    {
                        // This branch is reached only when the row collection is null.
                        // _EnableBtnFields is true here, so these three controls end up enabled.
                        ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                        cmbCurId.IsEnabled = _EnableBtnFields;
                        txtRateAmount.IsEnabled = _EnableBtnFields;
                        ckbInvIsTaxIncludedFlag.IsEnabled = _EnableBtnFields;
                    }
            }
            else
            {
                // Read-only mode: in the else branch, _EnableBtnFields is false, so the currency,
                // rate and tax-included controls are disabled, while the foreign-currency checkbox
                // is always left enabled.
                if (_VchrTypeWindowScreen == 51 || (_VchrTypeWindowScreen == 53 && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0))
                {
                    ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                    cmbCurId.IsEnabled = false;
                    txtRateAmount.IsEnabled = false;
                    ckbInvIsTaxIncludedFlag.IsEnabled = false;
                }
                else
                {
                    ckbInvIsWithForeignCurrencyFlag.IsEnabled = true;
                    cmbCurId.IsEnabled = _EnableBtnFields;
                    txtRateAmount.IsEnabled = _EnableBtnFields;
                    ckbInvIsTaxIncludedFlag.IsEnabled = _EnableBtnFields;
                }
            }
        }

        /// <summary>
        /// Recalculates every row in one service call, passing expenses, customs expenses, custom
        /// values, tax ids and the rate. It then walks the rows once, both to decide the visibility
        /// of brdFrom182Flag and to warn about rows that break their item limits.
        /// </summary>
        void CalculatDetailAll(string controlName, Invoice_Acc oneNotRoundedInvoiceAcc, IList<InvoicesD_Items> obsInvoicesDItems, IList<InvCustomeValues> obsInvCustomeValues)
        {
            InvInvoiceUiService oInvInvoiceUiService = new InvInvoiceUiService();
            InvInvoiceUiService.ArgCalculatDetailAll argCalculatDetailAll = new InvInvoiceUiService.ArgCalculatDetailAll();
            argCalculatDetailAll.ControlName = controlName;
            argCalculatDetailAll.Invoice_Acc = oneNotRoundedInvoiceAcc;
            argCalculatDetailAll.LstInvoicesD_Items = obsInvoicesDItems;
            argCalculatDetailAll.LstInvCustomeValues = obsInvCustomeValues;
            argCalculatDetailAll.Expenses = _Expenses;
            argCalculatDetailAll.CustomsExpenses = _CustomsExpenses;
            argCalculatDetailAll.VchrTypeWindowScreen = _VchrTypeWindowScreen;
            argCalculatDetailAll.CkbInvIsTaxIncludedFlag = ToolsShare.Nvl(ckbInvIsTaxIncludedFlag.IsChecked, false);
            argCalculatDetailAll.RateAmount = ToolsShare.Nvl(txtRateAmount.Text, 1d);
            argCalculatDetailAll.TaxExpenses = _TaxExpenses;
            argCalculatDetailAll.VchrTypeIdOriginal = ToolsShare.Nvl(_VchrTypeIdOriginal, 0);
            argCalculatDetailAll.DicTaxIds = _DicTaxIds;
            argCalculatDetailAll.InvIsWithForeignCurrencyFlag = ToolsShare.NvlBoolToInt(ckbInvIsWithForeignCurrencyFlag.IsChecked, 0);
            argCalculatDetailAll.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
            argCalculatDetailAll.RoundDigit = CommonValues.RoundDigit;
            argCalculatDetailAll.RoundDigitFormat = CommonValues.RoundDigitFormat;
            argCalculatDetailAll.DigitFormat = CommonValues.DigitFormat;

            argCalculatDetailAll.DicSpecialSetting = new Dictionary<string, int>();
            argCalculatDetailAll.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
            argCalculatDetailAll.DicSpecialSetting.Add("ActiveCustomsPrice", RENVAREXCommonDic.SpecialSetting["ActiveCustomsPrice"]);
            argCalculatDetailAll.DicSpecialSetting.Add("Cal_Bonus_In_Cost", RENVAREXCommonDic.SpecialSetting["Cal_Bonus_In_Cost"]);
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
                argCalculatDetailAll.RoundedFlag = 1;
            else
                argCalculatDetailAll.RoundedFlag = 0;

            oInvInvoiceUiService.CalculatDetailAll(argCalculatDetailAll);

            // One row with a positive Invd_Id182 is enough to show the border. An empty list
            // leaves the flag at 0, and the border is collapsed.
            int found182Flag = 0;
            foreach (RENVAREX.Entities.OtherEntities.InvoicesD_Items oInvoicesD_Items in obsInvoicesDItems)
            {
                if (ToolsShare.Nvl(oInvoicesD_Items.Invd_Id182, 0m) > 0)
                    found182Flag = 1;

                if (_EnableBtnFields)
                {
                    //Sales And Return Sales
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                    {
                        string msgStr = "";
                        // Unlike the single-row check, the limits here come from each row's own
                        // Itm_Discount_Percent and Itm_Unit_Price4. The item name is added in
                        // Arabic or English according to _Lng.
                        if (ToolsShare.Nvl(oInvoicesD_Items.Itm_Discount_Percent, 0d) > 0 && ToolsShare.Nvl(oInvoicesD_Items.Invd_Discount_Percent_Sub, 0d) > ToolsShare.Nvl(oInvoicesD_Items.Itm_Discount_Percent, 0d))
                        {
                            msgStr = msgStr + RENVAREXMessages.DiscountPercentBiggerThanMaxDiscountPercent + "\n" + (_Lng == RENVAREXLaneguage.Arabic ? oInvoicesD_Items.Itm_Name_A : oInvoicesD_Items.Itm_Name_E) + "\n" + ToolsShare.Nvl(oInvoicesD_Items.Itm_Discount_Percent, "");
                        }
                        if (ToolsShare.Nvl(oInvoicesD_Items.Itm_Unit_Price4, 0d) > 0 && ToolsShare.Nvl(oInvoicesD_Items.Invd_Price_All, 0d) < ToolsShare.Nvl(oInvoicesD_Items.Itm_Unit_Price4, 0d))
                        {
                            if (ToolsShare.Nvl(msgStr, "") != "")
                                msgStr = msgStr + "\n";
                            // The minimum-price message and the item name are joined first and
                            // then formatted, so the message's placeholder receives the row's
                            // Itm_Unit_Price4.
                            msgStr = msgStr + string.Format(RENVAREXMessages.SalePriceLessThanMinSalePrice + "\n" + (_Lng == RENVAREXLaneguage.Arabic ? oInvoicesD_Items.Itm_Name_A : oInvoicesD_Items.Itm_Name_E), ToolsShare.Nvl(oInvoicesD_Items.Itm_Unit_Price4, ""));
                        }

                        // The first offending row sets the flag. Later offending rows in the same
                        // pass find it at 1 and show nothing until the popup's Closed handler
                        // resets it, so at most one row's warnings are shown at a time.
                        if (msgStr.Length > 0 && ToolsShare.Nvl(_sp1MessageEditValFlage, 0) == 0)
                        {
                            _sp1MessageEditValFlage = 1;

                            MessageBoxPopUp winPopUp1 = new MessageBoxPopUp();
                            winPopUp1.Closed += (object sender1, EventArgs e1) =>
                            {
                                _sp1MessageEditValFlage = 0;
                            };

                            winPopUp1.Show(RENVAREXMessages.Alert, msgStr, Buttons.Ok);

                        }

                    }
                }
            }

            if (found182Flag == 1)
                brdFrom182Flag.Visibility = Visibility.Visible;
            else
                brdFrom182Flag.Visibility = Visibility.Collapsed;
        }

        #endregion

        /// <summary>
        /// Overridden with an empty body, and base.OnNavigatedTo is not called.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Moves the item number column, the name column and the movement button column so they
        /// directly follow the height column in dg1. The matching panels in sp1 get the same order,
        /// which keeps the grid and the side panel in line.
        /// </summary>
        void ReorderNumAndNameColumnDataGrid()
        {
            dg1txtInvdHeight = Tools.GetColFromColName(dg1, "dg1txtInvdHeight") as DataGridTextColumn;
            dg1txtItmNum = Tools.GetColFromColName(dg1, "dg1txtItmNum") as DataGridTextColumn;
            dg1txtItmNameA = Tools.GetColFromColName(dg1, "dg1txtItmNameA") as DataGridTextColumn;
            dg1btnItmMov = Tools.GetColFromColName(dg1, "dg1btnItmMov") as DataGridTemplateColumn;

            // Columns are removed before being inserted so each ends up in the collection only
            // once.
            dg1.Columns.Remove(dg1txtItmNum);
            dg1.Columns.Remove(dg1txtItmNameA);
            dg1.Columns.Remove(dg1btnItmMov);

            dg1.Columns.Insert(dg1txtInvdHeight.DisplayIndex + 1, dg1txtItmNum);
            dg1.Columns.Insert(dg1txtItmNum.DisplayIndex + 1, dg1txtItmNameA);
            dg1.Columns.Insert(dg1txtItmNameA.DisplayIndex + 1, dg1btnItmMov);
            // DisplayIndex is set explicitly after the inserts because the display order of a
            // DataGrid column is kept separately from its position in the Columns collection. Each
            // index is chained to the previous column's.
            dg1txtItmNum.DisplayIndex = dg1txtInvdHeight.DisplayIndex + 1;
            dg1txtItmNameA.DisplayIndex = dg1txtItmNum.DisplayIndex + 1;
            dg1btnItmMov.DisplayIndex = dg1txtItmNameA.DisplayIndex + 1;

            sp1.Children.Remove(sp1spItmNum);
            sp1.Children.Remove(sp1spItmName);
            sp1.Children.Remove(sp1spItmMov);

            // IndexOf is re-read after each insert, so each panel lands right after the one
            // inserted before it.
            sp1.Children.Insert(sp1.Children.IndexOf(sp1spInvdHeight) + 1, sp1spItmNum);
            sp1.Children.Insert(sp1.Children.IndexOf(sp1spItmNum) + 1, sp1spItmName);
            sp1.Children.Insert(sp1.Children.IndexOf(sp1spItmName) + 1, sp1spItmMov);
        }

        /// <summary>
        /// Reordering runs before ConnectScrolls is built over sv1, dg1 and sp1. Permissions are
        /// then requested asynchronously, and GetPerm_Completed handles the result.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] == 1)
            {
                ReorderNumAndNameColumnDataGrid();
            }

            _ScrollViewConnect = new ConnectScrolls(this.sv1, this.dg1, this.sp1);

            _LangPermSetting.GetPermOneTimeCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermOneTimeAsync();

            WinFloatChildReVal winFloatChildReVal = Tools.GetParentFloatingWindow1(this);
            // A floating host window is preferred. A child window is hooked only when no floating
            // window is returned.
            if (winFloatChildReVal.IsFound)
            {
                if (winFloatChildReVal.FloatingWindowWin != null)
                {
                    winFloatChildReVal.FloatingWindowWin.Closing += (object s, System.ComponentModel.CancelEventArgs ee) =>
                    {
                        // Closing is cancelled only for an invoice that exists (Inv_Id not 0) and
                        // is not saved (Inv_Saved_Flag not 1). A null invoice or an Id of 0 lets
                        // the window close.
                        if (_OneInvoiceAcc != null && _OneInvoiceAcc.Inv_Saved_Flag != 1 && ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) != 0)
                        {
                            ee.Cancel = true;
                            MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        }
                    };
                }
                else if (winFloatChildReVal.ChildWindowWin != null)
                {
                    winFloatChildReVal.ChildWindowWin.Closing += (object s, System.ComponentModel.CancelEventArgs ee) =>
                    {
                        if (_OneInvoiceAcc != null && _OneInvoiceAcc.Inv_Saved_Flag != 1 && ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) != 0)
                        {
                            ee.Cancel = true;
                            MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        }
                    };
                }
            }


        }

        #region Event

        /// <summary>
        /// The account search runs only when the text changed since the last search. The flag is
        /// cleared afterwards, so losing focus again without an edit does nothing.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Runs only when item numbers are not entered by barcode reader and the text has changed.
        /// The flag is cleared first, and _ChangInvoicedFlag is set to 1 before any path is chosen.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {

            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 0)
                if (_TextChangedFlag.Value)
                {
                    _TextChangedFlag.Value = false;

                    _ChangInvoicedFlag = 1;


                    if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                    {
                        // When either government upload setting is on, voucher types 51 and 53
                        // need a purchase order number. Without one, the method returns before the
                        // busy indicator is shown.
                        if (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                        {
                            if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length == 0)
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.EmptyInvPurchasesOrderNum);
                                return;
                            }
                        }
                    }

                    //Barcode Read & Purch_Return => Set the true value on Inv_PurchasesOrderNum Field
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    // The busy indicator is not cleared anywhere in this method, so each path that
                    // follows leaves it on for the called method or the completion handler to turn
                    // off.
                    MybusyIndicator.IsBusy = true;

                    // A non-empty purchase order number on types 51 and 53 sends the code to the
                    // return lookup, ahead of the barcode and plain lookups.
                    if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                    {
                        if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                        {
                            sp1txtItmNum_Barcode_MethodForReturn();
                            return;
                        }
                    }








                    // With Active_Barcode on, the barcode method handles the lookup, and the
                    // service call below is not made.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                    {
                        sp1txtItmNum_Barcode_Method();
                        return;
                    }

                    // Errors from opening the channel are ignored, and the asynchronous call below
                    // is still made. Its result arrives in GetItmSubFromItmNum_Completed.
                    InvItemsService.svcItemsClient client = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                    client.GetItmSubFromItmNumCompleted += new EventHandler<GetItmSubFromItmNumCompletedEventArgs>(GetItmSubFromItmNum_Completed);
                    try
                    {
                        client.ChannelFactory.Open();
                    }
                    catch
                    {
                    }

                    // With balance items on, a code starting with "2" is treated specially. A code
                    // of 12 or more characters keeps its full form in _ItmNumBalanceTmp, while the
                    // box is cut to its first _LenBalanceItem characters. A shorter code, such as
                    // "2123", stays in the box, and _ItmNumBalanceTmp becomes "2123010000".
                    _ItmNumBalanceTmp = sp1txtItmNum.Text.Trim();
                    if (RENVAREXCommonDic.SpecialSetting["Active_Balance_Items"] == 1 && (_ItmNumBalanceTmp.StartsWith("2")))
                    {
                        if (_ItmNumBalanceTmp.Length >= 12)
                        {
                            sp1txtItmNum.Text = _ItmNumBalanceTmp.Substring(0, _LenBalanceItem);
                        }
                        else
                        {
                            _ItmNumBalanceTmp = sp1txtItmNum.Text + "010000";
                        }
                    }

                    // Blocks the calling thread for 200 milliseconds before the lookup is sent.
                    System.Threading.Thread.Sleep(200);
                    // The lookup sends the trimmed box text, which may have been cut above, not
                    // the full code kept in _ItmNumBalanceTmp.
                    client.GetItmSubFromItmNumAsync(sp1txtItmNum.Text.Trim());
                }
        }
        #endregion
    }
}
