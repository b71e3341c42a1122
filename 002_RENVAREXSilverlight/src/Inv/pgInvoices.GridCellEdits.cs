/*
 * Handles the service callbacks that load an invoice's account and detail rows, and keeps local
 * and foreign currency amounts in step while the user edits the item grid dg1, the housekeeper
 * grid dg3 or the exchange rate. Each callback first passes the first result element to
 * Tools.IsErrorEntity; on anything other than "CONTINUE" it resets the busy indicator, shows the
 * returned text and stops. Loaded rows go into _ObsInvoicesDItems and are bound to dg1;
 * conversions end by calling CalculatDetailAll and then CalculatMain. Grid recalculations run only
 * when the flags _StartInput or _StartInputHK were set by typed input, and lost-focus handlers act
 * only when _TextChangedFlag is set. The special setting Divide_On_Currency_Rate chooses whether a
 * conversion divides or multiplies by Rate_Amount2.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        #region GetInvoiceInfoFromVchrNum

        /// <summary>
        /// Copies the account number and names from the keyed result into _OneNotRoundedInvoiceAcc
        /// and the two account text boxes. On success this callback leaves the busy counter and
        /// indicator as they are; only the error and exception paths reset them.
        /// </summary>
        private void GetInvoiceInfoFromVchrNum_Completed(object sender, GetInvoiceInfoFromVchrNumCompletedEventArgs e)
        {
            // The try covers only the error check. On any exception the busy counter is set to 0
            // and the indicator is hidden before the exception is rethrown.
            try
            {

                // Tools.IsErrorEntity sees only the first element of the result. It returns
                // "CONTINUE" when loading should go on; any other string is shown to the user as
                // the message.
                var strReturn = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strReturn != "CONTINUE")
                {
                    // The counter is set straight to 0 rather than decremented, and IsBusy is set
                    // to false with it.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strReturn);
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
               
                // Nvl turns a null ACC_ID into 0M, so a missing id and a zero id both take the
                // clearing branch below.
                _AccId = ToolsShare.Nvl(e.Result["ACC_ID"], 0M);
                _OneNotRoundedInvoiceAcc.Acc_Num = ToolsShare.Nvl(e.Result["ACC_NUM"], "");
                // With an id of 0, both stored names and both text boxes are emptied, but Acc_Num
                // still keeps whatever ACC_NUM came back.
                if ((_AccId == 0M && _AccId != null))
                {
                    _OneNotRoundedInvoiceAcc.Acc_Name_A = string.Empty;
                    _OneNotRoundedInvoiceAcc.Acc_Name_E = string.Empty;
                    this.txtAccName.Text = string.Empty;
                    this.txtAccNum.Text = string.Empty;
                }
                else
                {
                    _OneNotRoundedInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(e.Result["ACC_NAME_A"], "");
                    _OneNotRoundedInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(e.Result["ACC_NAME_E"], "");
                    this.txtAccNum.Text = _OneNotRoundedInvoiceAcc.Acc_Num;
                    // Only Arabic and English write txtAccName. For any other _Lng value the box
                    // keeps its earlier text, although both names are still stored on the account
                    // object.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        this.txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        this.txtAccName.Text = _OneNotRoundedInvoiceAcc.Acc_Name_E;
                    }
                }
            }
        }

        #endregion
        #region GetInvoiceDReturnFromInvId

        /// <summary>
        /// Loads the detail rows returned for an invoice id, binds them to dg1, and recomputes the
        /// totals. Of the three load callbacks shown, it is the only one that calls
        /// CalculatDetailAll, CalculatMain and EnableFieldUpOnDetRowCount.
        /// </summary>
        private void GetInvoiceDReturnFromInvId_Completed(object sender, GetInvoiceDReturnFromInvIdCompletedEventArgs e)
        {
            try
            {

                var strReturn = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strReturn != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strReturn);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A non-empty result replaces the collection outright. An empty result keeps the
            // existing instance and clears it, or creates one when there is none, so dg1 is never
            // bound to null.
            if (e.Result.Count > 0)
            {
                _ObsInvoicesDItems = e.Result;
            }
            else
            {
                if (this._ObsInvoicesDItems == null)
                {
                    this._ObsInvoicesDItems = new System.Collections.ObjectModel.ObservableCollection<InvoicesD_Items>();
                }
                else
                {
                    this._ObsInvoicesDItems.Clear();
                }
            }
            this.dg1.ItemsSource = _ObsInvoicesDItems;

            // Foreign-currency column visibility is refreshed from the checkbox each time rows are
            // loaded.
            this.ShowForeignFields((bool)ckbInvIsWithForeignCurrencyFlag.IsChecked);
            #region Calculate InvoiceAcc
            // The same pair runs in this order after every cell edit in dg1_CellEditEnded.
            // CalculatDetailAll also receives the custom values collection; CalculatMain does not.
            CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems, this._obsInvCustomeValues);
            CalculatMain("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems);
            #endregion
            // The busy indicator is cleared only after binding and recalculation are done, and
            // focus then returns to the voucher number box.
            this.EnableFieldUpOnDetRowCount();
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
            this.txtInvVchrNum.Focus();
        }

        #endregion
        #region GetInvoiceDFromInvVchrNum

        /// <summary>
        /// Serves two kinds of request, told apart by e.UserState. "PACKEG" fetches rows to insert
        /// as a package and asks for a quantity. Any other state loads the invoice's own detail
        /// rows into dg1 and, for "LOAD_FROM_OTHER_SCREEDN", goes on into edit or new mode.
        /// </summary>
        private void GetInvoiceDFromInvVchrNum_Completed(object sender, GetInvoiceDFromInvVchrNumCompletedEventArgs e)
        {

            try
            {

                var strReturn = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strReturn != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strReturn);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // Nvl turns a null UserState into "", so a request sent without a state takes the
            // normal-load branch.
            if (ToolsShare.Nvl(e.UserState, "") == "PACKEG")
            {
                if (e.Result.Count > 0)
                {
                    // intSerial becomes the group number stamped on every row of this package. It
                    // is 1 when no dictionary exists yet; otherwise it is one more than the
                    // largest value stored in _DicInvdSerialPackeg. For example, stored values 1
                    // and 3 give 4.
                    decimal? intSerial = 0;
                    if (_obsInvoicesDItemsPackeg == null)
                    {
                        _obsInvoicesDItemsPackeg = new System.Collections.ObjectModel.ObservableCollection<InvoicesD_Items>();
                    }
                    if (_DicInvdSerialPackeg == null)
                    {
                        _DicInvdSerialPackeg = new System.Collections.Generic.Dictionary<int, decimal?>();
                        intSerial = 1M;
                    }
                    else
                    {
                        intSerial = _DicInvdSerialPackeg.Max(m => m.Value) + 1M;
                    }
                    // The result replaces the package collection. Each row then has Invd_Id and
                    // Invd_Serial reset to 0 and Inv_Id set to the package number, so the rows
                    // carry neither their source ids nor a line serial.
                    _obsInvoicesDItemsPackeg = e.Result;
                    foreach (var Item in _obsInvoicesDItemsPackeg)
                    {
                        Item.Invd_Id = 0M;
                        Item.Invd_Serial = 0;
                        Item.Inv_Id = intSerial;
                    }
                    // The rows are not inserted here. An input popup prefilled with "1" asks for a
                    // quantity, and messageBoxCount_Closed is attached to handle the popup when it
                    // closes.
                    MessageBoxPopUp oInputBox = new MessageBoxPopUp();
                    oInputBox.TextInputValue = "1";
                    oInputBox.Closed += new EventHandler(messageBoxCount_Closed);
                    oInputBox.Show(HITMessages.Alert, "الكمية المطلوبة", Buttons.InputOk);
                }
                else
                {
                    // An empty package result leaves an empty package collection: a new one when
                    // none exists, otherwise the existing one cleared.
                    if (_obsInvoicesDItemsPackeg == null)
                    {
                        _obsInvoicesDItemsPackeg = new System.Collections.ObjectModel.ObservableCollection<InvoicesD_Items>();
                    }
                    else
                    {
                        _obsInvoicesDItemsPackeg.Clear();
                    }
                }
                // On the package path, focus goes to the item serial search box with its text
                // selected, ready for the next entry.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                sp1txtInvItmSerialDesc.Focus();
                sp1txtInvItmSerialDesc.SelectAll();
            }
            else
            {
                if (e.Result.Count > 0)
                {
                    _ObsInvoicesDItems = e.Result;
                }
                else
                {
                    if (this._ObsInvoicesDItems == null)
                    {
                        this._ObsInvoicesDItems = new System.Collections.ObjectModel.ObservableCollection<InvoicesD_Items>();
                    }
                    else
                    {
                        this._ObsInvoicesDItems.Clear();
                    }
                }
                // FillDicQty runs on the new rows before they are bound to dg1. The return-rows
                // callback above does not call it.
                this.FillDicQty();
                this.dg1.ItemsSource = _ObsInvoicesDItems;
                this.ShowForeignFields((bool)ckbInvIsWithForeignCurrencyFlag.IsChecked);
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                this.txtInvVchrNum.Focus();
                // After a load from another screen, the page goes straight into edit mode when the
                // header already has a non-zero Inv_Id, and into new mode otherwise. It does this
                // by calling the button handlers with null arguments. The check reads
                // _OneInvoiceAcc, not _OneNotRoundedInvoiceAcc.
                if (ToolsShare.Nvl(e.UserState, "") == "LOAD_FROM_OTHER_SCREEDN")
                {
                    if (ToolsShare.Nvl(this._OneInvoiceAcc.Inv_Id, 0M) != 0M)
                    {
                        btnEdit_Click(null, null);
                    }
                    else
                    {
                        btnNew_Click(null, null);
                    }
                }
            }

        }

        #endregion

        #region Foreign

        #region   cmbCurId2_SelectionChanged(

        /// <summary>
        /// Once _FirstTime is 1, each currency change requests the rate for the selected currency
        /// on the voucher date. A null selection is sent as 0M. The "cmbCurId2" user state lets
        /// GetRates_Completed recognise this request. While _FirstTime has any other value, nothing
        /// is requested.
        /// </summary>
        private void cmbCurId2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                svcRatesClient svcClientRefRates = HitWcfFactory.Create<svcRatesClient>();
                svcClientRefRates.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                svcClientRefRates.GetRatesAsync(ToolsShare.Nvl(this.cmbCurId2.SelectedValue, 0M), ToolsShare.Date_To_Char(this.dtpInvVchrDate.Text), "cmbCurId2");
            }
        }

        #endregion

        #region   txtRateAmount2_LostFocus(object sender, RoutedEventArgs e)

        /// <summary>
        /// After a typed change, and once _FirstTime is 1, a numeric entry becomes the new
        /// Rate_Amount2. The local housekeeper income and each housekeeper row's local amount are
        /// then rebuilt from their foreign values. _TextChangedFlag is cleared whether or not the
        /// text parsed, so a non-numeric entry changes nothing.
        /// </summary>
        private void txtRateAmount2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (_FirstTime == 1)
                {
                    if (Tools.IsDouble(txtRateAmount2.Text))
                    {
                        // Tools.IsDouble has already accepted the text; the Nvl default of 1D only
                        // covers a null value.
                        this._OneNotRoundedInvoiceAcc.Rate_Amount2 = Convert.ToDouble(ToolsShare.Nvl(this.txtRateAmount2.Text, 1D));

                        #region Converting_From_Foreign_Currency_To_Local_Currency_By_New_Rate
                        // The foreign income is taken as typed, with null read as 0, and the local
                        // income is derived from it.
                        _OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income = ToolsShare.Nvl(txtInvFHousekeeperIncome.Text, 0D);
                        // In divide mode, local = foreign / rate; for example, 375 at rate 3.75
                        // gives 100. Otherwise local = foreign × rate. In both modes a null or 0
                        // rate is treated as 1, which leaves the value unchanged.
                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D) == 0D ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D));
                        }
                        else
                        {
                            _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0D) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D) == 0D ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D));
                        }
                        // Both income boxes are rewritten in CommonValues.DigitFormat, so the
                        // foreign box is also reformatted.
                        txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0D).ToString(CommonValues.DigitFormat);
                        txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0D).ToString(CommonValues.DigitFormat);

                        double dblInvHkAmountTotal = 0;
                        double dblInvHkFAmountTotal = 0;

                        // Each row's local amount is rebuilt from its foreign amount using the
                        // same divide or multiply choice. Both column totals are summed in the
                        // same pass, with nulls counted as 0.
                        foreach (InvHousekeeper_Acc oneInvHousekeeper_Acc in this._obsInvHousekeeper_Acc)
                        {
                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                oneInvHousekeeper_Acc.Inv_Hk_Amount = ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D);
                            }
                            else
                            {
                                oneInvHousekeeper_Acc.Inv_Hk_Amount = ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D);
                            }
                            dblInvHkAmountTotal += ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_Amount, 0D);
                            dblInvHkFAmountTotal += ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0D);
                        }
                        txtInvHkAmountTotal.Text = ToolsShare.Nvl(dblInvHkAmountTotal, 0D).ToString(CommonValues.DigitFormat); ;
                        txtInvHkFAmountTotal.Text = ToolsShare.Nvl(dblInvHkFAmountTotal, 0D).ToString(CommonValues.DigitFormat); ; ;
                        this.dg3.ItemsSource = this._obsInvHousekeeper_Acc;
                        #endregion
                    }
                }
                // The flag is cleared even when _FirstTime is not 1, so a later lost focus without
                // a new change does nothing.
                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #endregion     

        #region Foreign_Calculations
        /// <summary>
        /// Acts only on a committed edit that began with typed input (_StartInput == 1). It
        /// refreshes the foreign copy of each price, cost, discount and total field from its local
        /// value for every row not flagged as internal-operational. It then sums three foreign
        /// totals into the header and runs the detail and header calculations. Cancelled edits, and
        /// commits made without typing, change nothing.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.EditAction == DataGridEditAction.Commit)
            {
                if (_StartInput == 1)
                {
                    double dblFPriceAll = 0D;
                    double dblFSalePrice = 0D;
                    double dblFPrice = 0D;
                    double dblInvd_FPrice = 0D;
                    // Rows whose Invd_Internal_Operational_Flag is null or 0 are converted. Any
                    // other value leaves a row's foreign fields untouched and keeps it out of the
                    // foreign sums.
                    foreach (InvoicesD_Items invoicesDItems in this._ObsInvoicesDItems.Where(p => p.Invd_Internal_Operational_Flag == null || p.Invd_Internal_Operational_Flag == 0))
                    {
                        #region   Convert From Local To Foreign Currency
                        // In divide mode each foreign field is local / rate, left unrounded, with
                        // a null or 0 rate treated as 1; for example, 300 at rate 3.75 gives 80.
                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            invoicesDItems.Invd_F_Price_All = ToolsShare.Nvl(invoicesDItems.Invd_Price_All, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Price = ToolsShare.Nvl(invoicesDItems.Invd_Price, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            dblInvd_FPrice = ToolsShare.Nvl(invoicesDItems.Invd_Price, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_FSalePrice = ToolsShare.Nvl(invoicesDItems.Invd_Sale_Price, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(invoicesDItems.Invd_Cmsn_Expnss, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Total = ToolsShare.Nvl(invoicesDItems.Invd_Total, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Discount_Sub_One = ToolsShare.Nvl(invoicesDItems.Invd_Discount_Sub_One, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Discount_Sub = ToolsShare.Nvl(invoicesDItems.Invd_Discount_Sub, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));

                            invoicesDItems.Invd_F_Customs_Price = ToolsShare.Nvl(invoicesDItems.Invd_Customs_Price, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Cost_Edit = ToolsShare.Nvl(invoicesDItems.Invd_Cost_Edit, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                            invoicesDItems.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(invoicesDItems.Invd_Cost_Edit_Total, 0D) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1) == 0 ? 1D : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1));
                        }
                        else
                        {
                            // In multiply mode the foreign value is local times the rate, rounded
                            // to CommonValues.RoundDigit places. For example, 80 at rate
                            // 3.75 gives 300. A rate of 0 is not replaced here, so every foreign
                            // value becomes 0.
                            invoicesDItems.Invd_F_Price_All = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Price_All, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Price = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Price, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            dblInvd_FPrice = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Price, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_FSalePrice = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Sale_Price, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Cmsn_Expnss = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Cmsn_Expnss, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Total = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Total, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Discount_Sub_One = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Discount_Sub_One, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Discount_Sub = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Discount_Sub, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);

                            invoicesDItems.Invd_F_Customs_Price = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Customs_Price, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Cost_Edit = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Cost_Edit, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                            invoicesDItems.Invd_F_Cost_Edit_Total = Math.Round(ToolsShare.Nvl(invoicesDItems.Invd_Cost_Edit_Total, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1), CommonValues.RoundDigit);
                        }
                        #endregion
                        // The sums use the foreign values written just above. Price_All feeds
                        // Inv_F_Value, sale price feeds Inv_F_Value_Sales, and price feeds
                        // Inv_F_Value_Purchase.
                        dblFPriceAll += ToolsShare.Nvl(invoicesDItems.Invd_F_Price_All, 0);
                        dblFSalePrice += ToolsShare.Nvl(invoicesDItems.Invd_FSalePrice, 0);
                        dblFPrice += ToolsShare.Nvl(invoicesDItems.Invd_F_Price, 0);
                    }
                    #region   Convert From Foreign Currency RateAmount2

                    this._OneNotRoundedInvoiceAcc.Inv_F_Value = ToolsShare.Nvl(dblFPriceAll, 0D);
                    this._OneNotRoundedInvoiceAcc.Inv_F_Value_Sales = ToolsShare.Nvl(dblFSalePrice, 0D);
                    this._OneNotRoundedInvoiceAcc.Inv_F_Value_Purchase = ToolsShare.Nvl(dblFPrice, 0D);

                    #endregion
                    #region Calculate InvoiceAcc

                    // The totals are recomputed only after all rows have been converted and the
                    // header's foreign values set.
                    CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems, this._obsInvCustomeValues);
                    CalculatMain("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems);
                    this.chkInvdIsOrder();
                    // Restores the selection to the row index stored in _SelectedIndex, then sets
                    // the stored index to null.
                    this.dg1.SelectedIndex = _SelectedIndex.Value;
                    this._SelectedIndex = null;
                    #endregion
                    // Clearing the flag means the next commit triggers this pass only if typing
                    // starts it again.
                    _StartInput = 0;
                }
            }
        }

        #region dg1_TextInputStart(Object sender, TextCompositionEventArgs e)

        /// <summary>
        /// Marks that the current dg1 edit began with typed text. dg1_CellEditEnded acts only while
        /// this is 1 and sets it back to 0.
        /// </summary>
        private void dg1_TextInputStart(Object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }

        #endregion

        #region dg1_CurrentCellChanged(object sender, EventArgs e)
        /// <summary>
        /// When rows exist and the current column's name appears in the chains below, dg1 enters
        /// edit mode and btnCancelRow_Click is called; every branch does exactly this. Any
        /// exception, for example from a missing current column or combo selection, is caught and
        /// ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ObsInvoicesDItems != null)
                {
                    if (_ObsInvoicesDItems.Count > 0)
                    {
                        // For screens 178 and 179 with government upload switched on, only the
                        // five "Temp" columns get the edit-and-cancel step, and the method returns
                        // before the general list is checked.
                        if (_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                        {
                            // Both the selected voucher type's Vchr_Type_Upload_To_Gov_Server
                            // value (null read as 0) and the
                            // ActiveUploadToGovernmentServer_178_179 setting must equal 1.
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                            {
                                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdPriceAllTemp")
                                {
                                    dg1.BeginEdit();
                                    btnCancelRow_Click(null, null);
                                }
                                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdTotalTemp")
                                {
                                    dg1.BeginEdit();
                                    btnCancelRow_Click(null, null);
                                }
                                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountPercentSubTemp")
                                {
                                    dg1.BeginEdit();
                                    btnCancelRow_Click(null, null);
                                }
                                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountSubOneTemp")
                                {
                                    dg1.BeginEdit();
                                    btnCancelRow_Click(null, null);
                                }
                                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountSubTemp")
                                {
                                    dg1.BeginEdit();
                                    btnCancelRow_Click(null, null);
                                }
                                // The return applies to any column in this mode, so columns such
                                // as dg1txtInvdQuantity never reach the general list below.
                                return;
                            }
                        }

                        // A column that is not named in this chain gets neither BeginEdit nor
                        // btnCancelRow_Click.
                        if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdOrder")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                            
                        }

                        
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdOrderDesc")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);
                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbInvdAsHeader")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);
                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbInvdAsSummation")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);
                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdQuantity")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdPrice")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFPrice")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdPriceAll")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFPriceAll")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdTotal")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFTotal")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdBonus")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdCostEdit")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdCostEditTotal")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFCostEdit")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFCostEditTotal")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdCostEditPercent")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdCmsnExpnss")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFCmsnExpnss")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountSubOne")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFDiscountSubOne")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountSub")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFDiscountSub")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdDiscountPercentSub")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdSalePrice")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdCustomsPrice")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }
                        else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtInvdFCustomsPrice")
                        {
                            dg1.BeginEdit();
                            btnCancelRow_Click(null, null);

                        }

                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Performs the same two steps as each branch above: BeginEdit on dg1, then
        /// btnCancelRow_Click with null arguments.
        /// </summary>
        private void Dg1BeginEdit()
        {
            dg1.BeginEdit();
            btnCancelRow_Click(null, null);
        }
        #endregion
        #endregion

        #region Housekeeper

        #region txtAccNum

        /// <summary>
        /// Searches the housekeeper account by number in "NUM_HK" mode only if the text changed.
        /// The flag is cleared before the search runs.
        /// </summary>
        private void txtAccNumHousekeeper_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "NUM_HK");
            }
        }

        #endregion
        #region btnSearchAccNum

        /// <summary>
        /// The button always searches, regardless of _TextChangedFlag, and passes true as the first
        /// argument where the lost-focus handler passes false.
        /// </summary>
        private void btnSearchAccNumHousekeeper_Click(object sender, RoutedEventArgs e)
        {
            this.SearchAcc(true, "NUM_HK");
        }

        #endregion
        #region txtAccName

        /// <summary>
        /// Same as the number box, but searches by name in "NAME_HK" mode when the text changed,
        /// clearing the flag first.
        /// </summary>
        private void txtAccNameHousekeeper_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                this._TextChangedFlag.Value = false;
                this.SearchAcc(false, "NAME_HK");
            }
        }

        #endregion
        #region btnSearchNum

        /// <summary>
        /// Always runs the name search with true as the first argument, whatever _TextChangedFlag
        /// holds.
        /// </summary>
        private void btnSearchAccNameHousekeeper_Click(object sender, RoutedEventArgs e)
        {
            this.SearchAcc(true, "NAME_HK");
        }

        #endregion

        #region Foreign_Calculations
        /// <summary>
        /// Row headers show 1-based numbers: the row at index 0 is labelled 1.
        /// </summary>
        private void dg3_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// After a typed edit in dg3, converts the selected row's amount into the other currency
        /// from the edited column, then recalculates both totals. The row is addressed by
        /// dg3.SelectedIndex. EditAction is not checked, and _StartInputHK is reset only when the
        /// current column is one of the two amount columns.
        /// </summary>
        private void dg3_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInputHK == 1)
            {

                if ((string)dg3.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg3txtInvHkAmount")
                {
                    #region Convert_From_Local_To_Foreign_Currency

                    // For an edit of the local amount in divide mode, foreign = local × rate; for
                    // example, 100 at rate 3.75 gives 375. Otherwise foreign = local / rate. A
                    // null rate counts as 1.
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        _obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_F_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_Amount, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D), 0D);
                    }
                    else
                    {
                        _obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_F_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_Amount, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D), 0D);
                    }
                    
                    #endregion

                    this.CalculateHK();
                    _StartInputHK = 0;
                }
                else if ((string)dg3.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg3txtInvHkFAmount")
                {
                    #region Convert_From_Foreign_To_Local_Currency

                    // For an edit of the foreign amount the conversion runs the other way: divide
                    // mode gives local = foreign / rate, for example 375 at rate 3.75 gives 100,
                    // and otherwise local = foreign × rate.
                    if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        _obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_F_Amount, 0D) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D), 0D);
                    }
                    else
                    {
                        _obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_Amount = ToolsShare.Nvl(ToolsShare.Nvl(_obsInvHousekeeper_Acc[this.dg3.SelectedIndex].Inv_Hk_F_Amount, 0D) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1D), 0D);
                    }
                    
                    #endregion

                    this.CalculateHK();
                    _StartInputHK = 0;
                }

            }
        }
        
        /// <summary>
        /// Re-sums the local and foreign amounts over all housekeeper rows, counting nulls as 0,
        /// and writes both totals in CommonValues.DigitFormat. It does not touch the housekeeper
        /// income fields.
        /// </summary>
        private void CalculateHK()
        {
            double dblInvHkAmountTotal = 0;
            double dblInvHkFAmountTotal = 0;

            foreach (InvHousekeeper_Acc oneInvHousekeeper_Acc in this._obsInvHousekeeper_Acc)
            {
                dblInvHkAmountTotal += ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_Amount, 0D);
                dblInvHkFAmountTotal += ToolsShare.Nvl(oneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0D);
            }

            txtInvHkAmountTotal.Text = ToolsShare.Nvl(dblInvHkAmountTotal, 0D).ToString(CommonValues.DigitFormat); ;
            txtInvHkFAmountTotal.Text =  ToolsShare.Nvl(dblInvHkFAmountTotal, 0D).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Marks that the current dg3 edit began with typed text, which enables the conversion in
        /// dg3_CellEditEnded.
        /// </summary>
        private void dg3_TextInputStart(Object sender, TextCompositionEventArgs e)
        {
            _StartInputHK = 1;
        }

        /// <summary>
        /// Whenever the current cell moves and the housekeeper collection has rows, dg3 enters edit
        /// mode, with no column filter. Any exception is caught and ignored.
        /// </summary>
        private void dg3_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_obsInvHousekeeper_Acc != null)
                {
                    if (_obsInvHousekeeper_Acc.Count > 0)
                    {
                        dg3.BeginEdit();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #endregion

        #region Foreign          

        #region ItmTabClick

        #region ItmTab1_GotFocus

        /// <summary>
        /// Runs only on the first focus of tab 1. It lays out the tab, applies language texts to
        /// the controls, and links the scrolling of sv1, dg1 and sp1. Setting _IsUpdatedTab1 to 1
        /// stops these steps from running again.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                this.tabItem1.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                this._ScrollViewConnect = new Utilities.ConnectScrolls(sv1, dg1, sp1);

                _IsUpdatedTab1 = 1;
            }
        }

        #endregion

        #region ItmTab2_GotFocus

        /// <summary>
        /// Runs only on the first focus of tab 2: it lays out the tab and then applies language
        /// texts; _IsUpdatedTab2 = 1 stops a repeat.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                this.tabItem2.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        #endregion

        #region ItmTab3_GotFocus

        /// <summary>
        /// Runs only on the first focus of tab 3: it lays out the tab and then applies language
        /// texts; _IsUpdatedTab3 = 1 stops a repeat.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                this.tabItem3.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        #endregion

        #region ItmTab4_GotFocus

        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        #endregion

        #endregion
        #endregion

    }

}
