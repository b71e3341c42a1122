/*
 * Sets up the invoice lines grid's row details and the page state after loading. When a row's
 * details open, the price texts lose their label prefixes and the tax percent is taken from the
 * item's category or from the configured default, which also decides whether the tax box can be
 * edited. After a short wait, a line without a tax office opens tax office selection.
 * _CtlLoadAfter picks the line tax default, resets toggles and the date range, selects the first
 * line and fills any missing price list or tax office, raising _StartInput for each value filled.
 * Finishing a cell edit recalculates the line, then all lines, then the invoice totals.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Threading.Tasks;
using System.Windows.Browser;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        private async void dg1_RowDetailsVisibilityChanged(object sender, DataGridRowDetailsEventArgs e)
        {
            // With no details element, none of the tax setup runs, but the delayed tax office
            // check below still does.
            if (e.DetailsElement != null)
            {
                // Each price text loses the message text plus a colon, so only the value stays in
                // the text.
                _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_BasicText = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_BasicText.Replace(_lngSys.GetMsg("msg491") + ":", "");
                _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_AllText = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_AllText.Replace(_lngSys.GetMsg("msg522") + ":", "");
                var _catOne = _BusBase.CatFileFind(_ObsInvoicesDItems[dg1.SelectedIndex].Com_Id_Item_Class);
                // If the item has no category, or its category has no tax rate or a rate of zero,
                // the category link is hidden and the configured default rate is used. The tax box
                // stays editable unless BItInvoiceAccTaxType is 3.
                if (_catOne == null || _catOne.Cat_TaxPercent == null || _catOne.Cat_TaxPercent == 0)
                {
                    if (e.DetailsElement.FindName("hl_btnDmCatgSales") != null)
                        ((HyperlinkButton)e.DetailsElement.FindName("hl_btnDmCatgSales")).Visibility = Visibility.Collapsed;
                    if (((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")) != null)
                    {
                        ((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")).IsReadOnly = false;
                        if (BItInvoiceAccTaxType == 3) ((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")).IsReadOnly = true;
                    }
                    _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_BusInvoices.ConfigurationSettingsThreeStateftInvdTaxPercent;
                }
                else if (_catOne.Cat_TaxPercent != null && _catOne.Cat_TaxPercent != 0)
                {
                    if (e.DetailsElement.FindName("hl_btnDmCatgSales") != null)
                        ((HyperlinkButton)e.DetailsElement.FindName("hl_btnDmCatgSales")).Visibility = Visibility.Visible;
                    if (((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")) != null)
                    {
                        ((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")).IsReadOnly = true;
                        if (BItInvoiceAccTaxType == 3) ((TextBox)e.DetailsElement.FindName("sp1txtInvdTaxPercent")).IsReadOnly = true;
                    }
                    _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_catOne.Cat_TaxPercent;
                }
            }
            // The selection can change during this wait, so the index is checked again before it
            // is used.
            await Task.Delay(50);
            if (dg1.SelectedIndex == -1) return;
            if (dg1.SelectedIndex < 0 || dg1.SelectedIndex >= _ObsInvoicesDItems.Count) return;
            if (_ObsInvoicesDItems[dg1.SelectedIndex] == null) return;
            // A line without a tax office opens tax office selection for that row, and the method
            // stops there.
            if (_ObsInvoicesDItems[dg1.SelectedIndex].CatFileTaxOffice == null)
            {
                _BusInv.CatFileItemCommands._SelectTaxOffice(dg1.SelectedIndex, _OneNotRoundedInvoiceAcc);
                return;
            }
        }
        public async Task<bool> _CtlLoadAfter()
        {
            // Details open for the selected row only when _InsertOrViewMode is false. Otherwise
            // they stay collapsed.
            if (!_InsertOrViewMode) dg1.RowDetailsVisibilityMode = DataGridRowDetailsVisibilityMode.VisibleWhenSelected;
            else dg1.RowDetailsVisibilityMode = DataGridRowDetailsVisibilityMode.Collapsed;
            if (cmbInvType.Visibility == Visibility.Visible) cmbInvType.SelectedValue = _OneNotRoundedInvoiceAcc.InvAcc_Type;

            // The line tax default is only chosen when the selected index points to an existing
            // line.
            if (_ObsInvoicesDItems.Count > dg1.SelectedIndex && dg1.SelectedIndex >= 0)
            {
                if (_ObsInvoicesDItems[dg1.SelectedIndex] != null)
                {
                    _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_BusInvoices.ConfigurationSettingsThreeStateftInvdTaxPercent;
                    // With no tax name list, the configured default is used.
                    if (TaxNameVATLst != null)
                    {
                        foreach (var _xX1 in TaxNameVATLst)
                        {
                            // A line rate found in the list, or a missing rate, keeps the default
                            // and stops the loop. A rate found in no entry is kept as the line's
                            // own percent.
                            if (_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Tax_Percent == _xX1.Cmns_Cod || _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Tax_Percent == null) { _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_BusInvoices.ConfigurationSettingsThreeStateftInvdTaxPercent; break; }
                            else
                            {
                                _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Tax_Percent;
                            }
                        }
                    }
                    else
                        _BusInvoices.ConfigurationSettingsFindgfInvdTaxPercent = (double?)_BusInvoices.ConfigurationSettingsThreeStateftInvdTaxPercent;
                }
            }
            // Outside _InsertOrViewMode the inclusive/exclusive flag is forced to 1, so the check
            // below only matches in that mode.
            if (!_InsertOrViewMode)
            {
                _BtnFixIncldExclNotCls = true;
                _OneNotRoundedInvoiceAcc.InvAcc_F_Incld_Excld = 1;
            }
            // The check box is ticked only when the flag is 0. It is left as it is otherwise.
            if (_OneNotRoundedInvoiceAcc != null && _OneNotRoundedInvoiceAcc.InvAcc_F_Incld_Excld == 0)
                sp1ckb_F_Incld_Excld.IsChecked = _OneNotRoundedInvoiceAcc.InvAcc_F_Incld_Excld == 0;
            // _StartInput starts at 4. Each price list name or tax office filled below adds one,
            // so it ends between 4 and 7.
            _StartInput = 4;
            EnableBtnFields(true);
            var dp1d = _lngSys.GetMsg("msg054");
            sp1dpInvAccDate.SelectedDateFormat = System.Windows.Controls.DatePickerFormat.Long;
            // The first selectable year is read from message msg054 as a number. Text that is not
            // a number makes Convert.ToInt32 throw.
            sp1dpInvAccDate.DisplayDateStart = new System.DateTime(System.Convert.ToInt32(dp1d), 1, 1);
            sp1dpInvAccDate.DisplayDateEnd = new System.DateTime(2085, 12, 29);
            sp1dpInvAccDate.SelectedDate = MtClass.CtlDateSelect(sp1dpInvAccDate, MtClass.ReplaceHijriSlashes);
            if (_ObsInvoicesDItems.Count > 0)
            {
                // After loading, the first line is selected and the item code box gets focus.
                dg1.SelectedIndex = 0;
                Tools.SelectRowItemInDataGrid(dg1, dg1.SelectedIndex);
                txt1_Itm_Code.Focus();
            }
            STforPhone = 0;
            // Every fixed-value toggle switch starts unchecked.
            TgSwFxdInvdHwSls.IsChecked = false;
            TgSwFxdACC_Discount_Amt.IsChecked = false;
            TgSwFxdInvd_Price_Add_Amt.IsChecked = false;
            TgSwFxdACC_Exp_Val.IsChecked = false;
            TgSwFxdInvd_Discount_Percent.IsChecked = false;
            TgSwFxdInvd_Price_Add_Percent.IsChecked = false;
            TgSwFxd_F_Round_Coin.IsChecked = false;
            if (_ObsInvoicesDItems.Count > 0 && dg1.SelectedIndex >= 0)
            {
                // A price list code of 0 or null becomes 1. Its name is then looked up with item
                // 0's code, and _StartInput goes up by one.
                if (_ObsInvoicesDItems[dg1.SelectedIndex].Sav_Cod == 0 || _ObsInvoicesDItems[dg1.SelectedIndex].Sav_Cod == null)
                { _ObsInvoicesDItems[dg1.SelectedIndex].Sav_Cod = 1; _ObsInvoicesDItems[dg1.SelectedIndex].Sav_Name = _BusInv.InvoicesFunctions.InvoicesFunctionsSearch.PriceListFind((int)_ObsInvoicesDItems[0].Sav_Cod).Sav_Name; _StartInput++; }
                // Code 2 with no name only gets its name filled in.
                if (_ObsInvoicesDItems[dg1.SelectedIndex].Sav_Cod == 2 && _ObsInvoicesDItems[dg1.SelectedIndex].Sav_Name == null)
                { _ObsInvoicesDItems[dg1.SelectedIndex].Sav_Name = _BusInv.InvoicesFunctions.InvoicesFunctionsSearch.PriceListFind((int)_ObsInvoicesDItems[0].Sav_Cod).Sav_Name; _StartInput++; }
                // _StartInput goes up by one only when the tax office lookup returns true.
                if (await _BusInv.CatFileItemCommands._CommandGetCatgFileTaxOffice(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Tax_Office, _OneNotRoundedInvoiceAcc.InvAcc_A_Tax_Numbers__Acc_Cod)) _StartInput++;
            }

            return true;
        }
        private void sp1Dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (dg1.SelectedIndex < 0 || dg1.SelectedIndex >= _ObsInvoicesDItems.Count) return;
            if (_ObsInvoicesDItems[dg1.SelectedIndex] == null) return;

            // The total price takes the value just edited before any calculation reads it.
            _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All_Curnt;

            double xTaxPercent = 0;
            // The tax percent is Cmns_Key from the current setting when that setting exists and
            // its key is not zero. Otherwise it stays 0.
            if (_BusInvoices.ConfigurationSettingsCurrentV5 != null) if (_BusInvoices.ConfigurationSettingsCurrentV5.Cmns_Key != 0) xTaxPercent = (double)_BusInvoices.ConfigurationSettingsCurrentV5.Cmns_Key;
            // The totals are recalculated in this order: the edited line, then all lines with the
            // custom values, then the invoice header.
            CalculatDetail("sp1txtInvdPriceAll", _ObsInvoicesDItems[dg1.SelectedIndex], _OneNotRoundedInvoiceAcc, xTaxPercent);
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
            // Ending a cell edit sets _StartInput back to 0, which clears the count built up in
            // _CtlLoadAfter.
            _StartInput = 0;
        }
    }
}
