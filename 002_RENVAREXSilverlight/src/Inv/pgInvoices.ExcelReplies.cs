/*
 * Turns two kinds of service replies about importing invoice detail rows from a spreadsheet into
 * the page's detail grid, and fills the label that describes invoices pulled in through the
 * get-invoices dialog. Both import handlers end the same way: they load the rows into
 * _ObsInvoicesDItems, number them from 1, bind dg1 and recompute detail and header totals through
 * CalculatDetailAll then CalculatMain. The dialog's returned dictionary flows through
 * FillLblGetInv, which may ask to switch the invoice account; Msg_Closed_Chang_Acc applies that
 * switch later, using the account text kept in _AccGetInvDetials.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using System.IO.IsolatedStorage;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Handles a reply that is a flat list of detail rows. A first row with Itm_Id -2 and
        /// Itm_Num "-2" is not a row: its Arabic or English name, picked by the page language, is
        /// the message shown, and the import stops there. Otherwise every row is defaulted, linked
        /// to the current invoice and priced in both currencies before totals are recomputed.
        /// </summary>
        void GetInvoiceDFromExcel2_Completed(object sender, GetInvoiceDFromExcel2CompletedEventArgs e)
        {
            // The busy state is cleared before anything else, so the early return for a message
            // row still leaves the page usable. An empty reply does nothing more: the grid, the
            // busy counter and the focus are left as they were.
            MybusyIndicator.IsBusy = false;
            if (e.Result.Count() > 0)
            {
                if (ToolsShare.Nvl(e.Result[0].Itm_Id, 0) == -2 && ToolsShare.Nvl(e.Result[0].Itm_Num, "") == "-2")
                {
                    MessageBoxPopUp.Show((_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(e.Result[0].Itm_Name_A, "") : ToolsShare.Nvl(e.Result[0].Itm_Name_E, "")));
                    return;
                }
                if (e.Result.Count > 0)
                {


                    // The tax rate comes from the _lstTaxIds entry whose Id matches the tax chosen
                    // in cmbTaxId, read from its "Tax_Percent" value, with 0 when that value is
                    // null. It is read once and used for every row's tax-inclusive split below.
                    double _Tax_Percent = ToolsShare.Nvl(_lstTaxIds.Where(p => p.Id == ToolsShare.Nvl(cmbTaxId.SelectedValue, (decimal)(0))).FirstOrDefault().Other["Tax_Percent"], (double)(0));
                    // The reply replaces the page's detail collection, and FillDicQty runs once
                    // the imported rows are in place, before any of them is changed.
                    _ObsInvoicesDItems = e.Result;

                    FillDicQty();

                    int i = 1;
                    foreach (InvoicesD_Items OneInvoicesD_Item in _ObsInvoicesDItems)
                    {
                        // Each row is tied to the header invoice id, and its detail id is cleared
                        // to 0 whatever the reply held.
                        OneInvoicesD_Item.Inv_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, (decimal)(0));
                        OneInvoicesD_Item.Invd_Id = (decimal)(0);
                        // From here on, null numbers become 0 and null texts become "", so the
                        // calculations that follow and the grid get values instead of nulls.
                        OneInvoicesD_Item.Invd_Bonus = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Bonus, (double)(0));
                        OneInvoicesD_Item.Invd_Cost = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Cost, (double)(0));
                        OneInvoicesD_Item.Invd_F_Cost = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Cost, (double)(0));
                        OneInvoicesD_Item.Invd_Cost_Edit = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Cost_Edit, (double)(0));
                        OneInvoicesD_Item.Invd_Cost_Edit_Total = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Cost_Edit_Total, (double)(0));
                        OneInvoicesD_Item.Invd_F_Cost_Edit = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Cost_Edit, (double)(0));
                        OneInvoicesD_Item.Invd_F_Cost_Edit_Total = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Cost_Edit_Total, (double)(0));
                        OneInvoicesD_Item.Invd_Cost_Edit_Percent = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Cost_Edit_Percent, (double)(0));
                        OneInvoicesD_Item.Invd_Cmsn_Expnss = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Cmsn_Expnss, (double)(0));
                        OneInvoicesD_Item.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Cmsn_Expnss, (double)(0));


                        OneInvoicesD_Item.Invd_Discount_Percent_Sub = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Discount_Percent_Sub, (double)(0));
                        OneInvoicesD_Item.Invd_Discount_Sub = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Discount_Sub, (double)0);
                        OneInvoicesD_Item.Invd_F_Discount_Sub = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Discount_Sub, (double)0);
                        OneInvoicesD_Item.Invd_Discount_Sub_One = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Discount_Sub_One, (double)(0));
                        OneInvoicesD_Item.Invd_F_Discount_Sub_One = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Discount_Sub_One, (double)(0));

                        //---------------

                        OneInvoicesD_Item.Invd_Total_Tax = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Total_Tax, (double)(0));
                        OneInvoicesD_Item.Invd_F_Total_Tax = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Total_Tax, (double)(0));
                        OneInvoicesD_Item.Invd_Note = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Note, "");
                        OneInvoicesD_Item.Invd_Note2 = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Note2, "");
                        OneInvoicesD_Item.Invd_Note3 = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Note3, "");
                        OneInvoicesD_Item.Invd_Packet = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Packet, (double)0);
                        OneInvoicesD_Item.Invd_Salesman_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Salesman_Price, (double)0);
                        OneInvoicesD_Item.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Salesman_Discount_Percent, (double)(0));
                        OneInvoicesD_Item.Invd_Sale_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Sale_Price, (double)(0));
                        // When both customs prices are positive, the foreign one wins and the
                        // local one is derived from it. With Divide_On_Currency_Rate set to 1, a
                        // foreign price of 100 at a rate of 4 gives a local 25; with any other
                        // setting it gives 400. An empty rate box counts as a rate of 1.
                        if (OneInvoicesD_Item.Invd_F_Customs_Price > 0)
                        {
                            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                OneInvoicesD_Item.Invd_Customs_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Customs_Price, (double)0) / ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                            else
                            {
                                OneInvoicesD_Item.Invd_Customs_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Customs_Price, (double)0) * ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                        }
                        else if (OneInvoicesD_Item.Invd_Customs_Price > 0)
                        {
                            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                OneInvoicesD_Item.Invd_F_Customs_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Customs_Price, (double)0) * ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                            else
                            {
                                OneInvoicesD_Item.Invd_F_Customs_Price = (ToolsShare.Nvl(OneInvoicesD_Item.Invd_Customs_Price, (double)0)) / ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                        }
                        // If neither customs price was positive, the conversions above are
                        // skipped, and these two lines only turn nulls into 0.
                        OneInvoicesD_Item.Invd_Customs_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Customs_Price, (double)(0));
                        OneInvoicesD_Item.Invd_F_Customs_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Customs_Price, (double)(0));
                        // The unit price follows the same rule as the customs price: the foreign
                        // value wins when positive, otherwise the foreign value is derived from a
                        // positive local one. When both are zero or null, nothing is converted
                        // here.
                        if (OneInvoicesD_Item.Invd_F_Price_All > 0)
                        {
                            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                OneInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Price_All, (double)0) / ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                            else
                            {
                                OneInvoicesD_Item.Invd_Price_All = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Price_All, (double)0) * ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                        }
                        else if (OneInvoicesD_Item.Invd_Price_All > 0)
                        {
                            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                            {
                                OneInvoicesD_Item.Invd_F_Price_All = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_All, (double)0) * ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                            else
                            {
                                OneInvoicesD_Item.Invd_F_Price_All = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_All, (double)0) / ToolsShare.Nvl(txtRateAmount.Text, (double)(1));
                            }
                        }


                        // IsChecked is a nullable bool, so an unset box is treated like an
                        // unchecked one. With tax included, the net price is taken out of the
                        // gross price: a gross 115 at 15 percent gives 115 / 1.15 = 100. Without
                        // it, the net price equals the gross price.
                        if (ckbInvIsTaxIncludedFlag.IsChecked == true)
                        {
                            OneInvoicesD_Item.Invd_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_All, (double)(0)) / (1 + _Tax_Percent / 100);
                            OneInvoicesD_Item.Invd_F_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Price_All, (double)(0)) / (1 + _Tax_Percent / 100);

                        }
                        else
                        {
                            OneInvoicesD_Item.Invd_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_All, (double)(0));
                            OneInvoicesD_Item.Invd_F_Price = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Price_All, (double)(0));
                        }
                        OneInvoicesD_Item.Invd_Length = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Length, (double)(0));
                        OneInvoicesD_Item.Invd_Width = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Width, (double)(0));
                        OneInvoicesD_Item.Invd_Height = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Height, (double)(0));
                        OneInvoicesD_Item.Invd_Number = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Number, (double)0);
                        OneInvoicesD_Item.Invd_Quantity = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Quantity, (double)(0));
                        OneInvoicesD_Item.Invd_Quantity_Curnt = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Quantity_Curnt, (double)(0));
                        OneInvoicesD_Item.Invd_Bonus_Curnt = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Bonus_Curnt, (double)(0));
                        OneInvoicesD_Item.Invd_Price_Curnt = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_Curnt, (double)(0));
                        OneInvoicesD_Item.Invd_Price_All_Curnt = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Price_All_Curnt, (double)(0));
                        OneInvoicesD_Item.Invd_Total = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Total, (double)(0));
                        OneInvoicesD_Item.Invd_F_Total = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Total, (double)(0));
                        OneInvoicesD_Item.Invd_Total_Before_Tax = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Total_Before_Tax, (double)(0));
                        OneInvoicesD_Item.Invd_F_Total_Before_Tax = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Total_Before_Tax, (double)(0));
                        OneInvoicesD_Item.Invd_Total_Cost = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Total_Cost, (double)(0));
                        OneInvoicesD_Item.Invd_F_Total_Cost = ToolsShare.Nvl(OneInvoicesD_Item.Invd_F_Total_Cost, (double)(0));
                        OneInvoicesD_Item.Itm_Unit_Bcd_Id = ToolsShare.Nvl(OneInvoicesD_Item.Itm_Unit_Bcd_Id, (decimal)0);
                        OneInvoicesD_Item.Invd_Custome_Percent = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Custome_Percent, (double)0);
                        OneInvoicesD_Item.Invd_Custome_Value = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Custome_Value, (double)0);
                        OneInvoicesD_Item.Invd_Expenses_Value = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Expenses_Value, (double)0);
                        // A null expiry date becomes "" before Date_To_Char formats it.
                        OneInvoicesD_Item.Invd_Exp_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(OneInvoicesD_Item.Invd_Exp_Date, ""));
                        OneInvoicesD_Item.Invd_P_Num = ToolsShare.Nvl(OneInvoicesD_Item.Invd_P_Num, "");
                        OneInvoicesD_Item.Invd_Id_Ref = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Id_Ref, (decimal)0);
                        // Both store ids come from the header combo boxes and replace whatever
                        // store each imported row carried.
                        OneInvoicesD_Item.Stor_Id_Details = ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0);
                        OneInvoicesD_Item.Stor_Id_Details2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)0);
                        OneInvoicesD_Item.Tax_Id = ToolsShare.Nvl(OneInvoicesD_Item.Tax_Id, (decimal)0);
                        OneInvoicesD_Item.Itm_Num_Orginal = ToolsShare.Nvl(OneInvoicesD_Item.Itm_Num_Orginal, "");
                        OneInvoicesD_Item.Inv_Itm_Serial_Desc = ToolsShare.Nvl(OneInvoicesD_Item.Inv_Itm_Serial_Desc, "");
                        //------
                        OneInvoicesD_Item.Acc_Num_D = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Num_D, "");
                        // Only the account name field for the current language is defaulted; the
                        // other language's name is kept exactly as received.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            OneInvoicesD_Item.Acc_Name_A_D = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Name_A_D, "");
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            OneInvoicesD_Item.Acc_Name_E_D = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Name_E_D, "");
                        }
                        //------
                        OneInvoicesD_Item.Com_Id_Item_Class = (decimal)120;
                        OneInvoicesD_Item.Invd_Join_Inv_Cost = ToolsShare.Nvl(OneInvoicesD_Item.Invd_Join_Inv_Cost, (double)(0));
                        OneInvoicesD_Item.Acc_Id = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Id, (decimal)(0));
                        OneInvoicesD_Item.Acc_Id_Export = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Id_Export, (decimal)(0));
                        OneInvoicesD_Item.Itm_Acc_Ref_Amount = ToolsShare.Nvl(OneInvoicesD_Item.Itm_Acc_Ref_Amount, (double)(0));
                        OneInvoicesD_Item.Acc_Id_2 = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Id_2, (decimal)(0));
                        OneInvoicesD_Item.Acc_Id_Export_2 = ToolsShare.Nvl(OneInvoicesD_Item.Acc_Id_Export_2, (decimal)(0));
                        // Serials run 1, 2, 3 and so on in reply order, overwriting any serial
                        // from the reply.
                        OneInvoicesD_Item.Invd_Serial = i;
                        i++;
                    }

                    // Detail totals are computed first because the header totals are built from
                    // the rows. Fields that depend on whether there are detail rows are updated
                    // only after both totals are done.
                    CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                    CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                    EnableFieldUpOnDetRowCount();
                }
                else
                {
                    if (_ObsInvoicesDItems == null)
                        _ObsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
                    else
                        _ObsInvoicesDItems.Clear();
                    FillDicQty();
                }

                // Rebinding and formatting happen on every non-empty reply that got past the
                // message check.
                dg1.ItemsSource = _ObsInvoicesDItems;
                FieldsFormat();

                // The busy counter is reset as well as the flag, so a count left over from earlier
                // calls cannot keep the indicator on.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                txtInvVchrNum.Focus();
            }
        }


        /// <summary>
        /// Handles a reply in which each entry pairs a detail row with its item details. Three
        /// checks run before anything changes: an error check on the first row, then rows whose
        /// barcode was flagged, then rows at the start whose item was not found. Only when all
        /// three pass is the grid rebuilt, and each row is priced from its own item details.
        /// </summary>
        void GetInvoiceDFromExcel_Completed(object sender, GetInvoiceDFromExcelCompletedEventArgs e)
        {
            // -1 is the item id a row carries when its item number was not found; the second scan
            // below compares against it.
            int _Itm_Id = -1;
            try
            {
                // An empty result stops the import here, since FirstOrDefault would give null. The
                // catch below resets the busy state before rethrowing, so the page is not left
                // locked when the check throws.
                if (e.Result.Count() == 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                // Only the first row goes through IsErrorEntity. Any result other than "CONTINUE"
                // is treated as the text to show the user.
                string eStr = Tools.IsErrorEntity(e.Result.FirstOrDefault().InvoicesD_Item);
                if (eStr != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;

                    MessageBoxPopUp.Show(eStr);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // Check If Item Exist
            //-------------------------
            string _ErrWrgItemNum = "";
            int _ErrWrgItemNumFlag = 0;
            // Rows whose barcode reads "ERROR" are reported in one of two ways. A row with an
            // empty Arabic name is listed under the EditRow text with its item number and does not
            // set the flag. A named row adds the BarcodeNotDeclear heading the first time, then a
            // line with its number and name; two named rows give a heading followed by two lines.
            foreach (InvoiceExcelItem ItemIvoicesD in e.Result)
            {
                if (ItemIvoicesD.InvoicesD_Item.Itm_Unit_Barcode == "ERROR")
                {
                    if (ItemIvoicesD.InvoicesD_Item.Itm_Name_A.Length == 0)
                    { _ErrWrgItemNum += RENVAREXMessages.EditRow + "    " + ItemIvoicesD.InvoicesD_Item.Itm_Num; }
                    else
                    {
                        if (_ErrWrgItemNumFlag == 0)
                        { _ErrWrgItemNum += RENVAREXMessages.BarcodeNotDeclear + "\n"; }
                        _ErrWrgItemNum += ItemIvoicesD.InvoicesD_Item.Itm_Num + "    " + ItemIvoicesD.InvoicesD_Item.Itm_Name_A + "\n";
                        _ErrWrgItemNumFlag = 1;
                    }

                }
            }

            // Only named barcode errors stop the import here. Text added for unnamed rows stays in
            // the message and stops the import at the next check.
            if (_ErrWrgItemNumFlag == 1)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrWrgItemNum);
                return;
            }

            // Rows are collected only while they have the not-found id -1, and the loop stops at
            // the first row with any other id. For ids -1, -1, 7, -1, only the first two item
            // numbers are listed.
            foreach (InvoiceExcelItem ItemIvoicesD in e.Result)
            {
                if (ItemIvoicesD.InvoicesD_Item.Itm_Id == _Itm_Id)
                {
                    _ErrWrgItemNum += ItemIvoicesD.InvoicesD_Item.Itm_Num + "\n";

                }
                else
                {
                    break;
                }
            }

            // The message may hold unnamed-row text from the first scan, not-found item numbers
            // from the second scan, or both; any text at all cancels the import.
            if (_ErrWrgItemNum.Length > 0)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ErrWrgItemNum);
                return;

            }
            // Check If Item Exist End
            //-------------------------

            Dictionary<string, string> _CurItemIds = e.UserState as Dictionary<string, string>;


            // The existing collection is emptied in place rather than replaced, so any view still
            // holding it sees the new rows.
            _ObsInvoicesDItems.Clear();
            int i = 1;
            //--------------

            foreach (InvoiceExcelItem ItemIvoicesD in e.Result)
            {
                // Each row is calculated from its own item details before it gets its serial and
                // is added, so the grid receives rows that are already priced.
                GetItemDetailsCalculate(ItemIvoicesD.InvoicesD_Item, _CurItemIds, ItemIvoicesD.ItemDetails);
                //--------------
                ItemIvoicesD.InvoicesD_Item.Invd_Serial = i;
                i++;
                _ObsInvoicesDItems.Add(ItemIvoicesD.InvoicesD_Item);
            }

            dg1.ItemsSource = _ObsInvoicesDItems;

            // As in the other import, detail totals come before header totals, and the fields that
            // depend on the row count are updated last.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Runs when the get-invoices dialog closes. It clears the date range, the discount and
        /// both labels, then rebuilds them from the dictionary the dialog returns, using its
        /// "FromDate" and "ToDate" entries as the range.
        /// </summary>
        void frmGetInvoices_Closed(object sender, EventArgs e)
        {

            pgGetInvoices frm = sender as pgGetInvoices;
            _InvGetFromVchrDate = "";
            _InvGetToVchrDate = "";
            _FillLblGetInvPercentDiscount = 0;
            lblGetInv.Content = "";
            lblGetInv2.Content = "";
            //---------------------

            FillLblGetInv(ToolsShare.Nvl(frm.ReValueDic["FromDate"], ""), ToolsShare.Nvl(frm.ReValueDic["ToDate"], ""), frm.ReValueDic);
        }


        /// <summary>
        /// Keys in the dictionary carry the parts of the selection: "2" is the voucher id, "3" is
        /// account text, "5" is a discount percent and "1" is a number shown only when no dates
        /// were given. Every field is reset first, so values from an earlier selection do not carry
        /// over.
        /// </summary>
        void FillLblGetInv(string vFromDate, string vToDate, Dictionary<string, object> vAttachedNo)
        {
            _InvGetVchrId = "";
            _InvGetFromVchrDate = vFromDate;
            _InvGetToVchrDate = vToDate;
            _FillLblGetInvPercentDiscount = 0;
            int _Flg_Is_Dates_Exist = 0;
            lblGetInv.Content = "";
            lblGetInv2.Content = "";


            if (vAttachedNo.Count > 0)
            {
                if (vAttachedNo.ContainsKey("2"))
                {
                    _InvGetVchrId = ToolsShare.Nvl(vAttachedNo["2"], "");
                }

                if (vAttachedNo.ContainsKey("3"))
                {
                    // The account text is split on '#', and its first part is read as the account
                    // id. For text like "15#A100#nameA#nameE", 15 is compared with the current
                    // account. If they differ, the text is kept and the user is asked with a
                    // Yes/No box. The box does not block: this method goes on filling the label,
                    // and the account switch happens later in Msg_Closed_Chang_Acc.
                    if (ToolsShare.Nvl(ToolsShare.Nvl(vAttachedNo["3"], "").Split('#')[0], (decimal)(0)) != _AccId)
                    {
                        _AccGetInvDetials = ToolsShare.Nvl(vAttachedNo["3"], "");
                        MessageBoxPopUp _frmMsg = new MessageBoxPopUp();
                        _frmMsg.Closed += new EventHandler(Msg_Closed_Chang_Acc);
                        _frmMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChangeAccNumAccNameAsComeFromAttachedNo, Buttons.YesNo);
                    }
                }

                if (vAttachedNo.ContainsKey("5"))
                {
                    // A missing or null discount leaves the percent at 0.
                    _FillLblGetInvPercentDiscount = ToolsShare.Nvl(vAttachedNo["5"], (double)(0));
                }
            }

            if (vFromDate.Length > 0)
            {
                // The label was cleared above, so it reads the AttachedNo text followed by the
                // from-date; the to-date, if given, is appended after it.
                lblGetInv.Content = lblGetInv.Content + RENVAREXMessages.AttachedNo + " : " + RENVAREXMessages.From + "  " + Tools.Char_To_Date(vFromDate);
                _InvGetFromVchrDate = vFromDate;
                _Flg_Is_Dates_Exist = 1;
            }
            if (vToDate.Length > 0)
            {
                lblGetInv.Content = lblGetInv.Content + "  " + RENVAREXMessages.To + "  " + Tools.Char_To_Date(vToDate);
                _InvGetToVchrDate = ToolsShare.Nvl(vToDate, "");
                _Flg_Is_Dates_Exist = 1;
            }


            // The attached number replaces the label text only when both dates are empty; if
            // either date is present, the number is never shown.
            if (_Flg_Is_Dates_Exist == 0)
                if (vAttachedNo.Count > 0)
                {

                    if (vAttachedNo.ContainsKey("1"))
                        lblGetInv.Content = RENVAREXMessages.AttachedNo + "   " + ToolsShare.Nvl(vAttachedNo["1"], "");
                }
        }

        /// <summary>
        /// Applies the account switch only when the user answers Yes; any other answer leaves the
        /// account alone. The saved text is read as id, number, Arabic name and English name, in
        /// that order. Both the page's account id and the header are updated, and the name box
        /// shows the name for the current language.
        /// </summary>
        void Msg_Closed_Chang_Acc(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                string[] _strTemp = ToolsShare.Nvl(_AccGetInvDetials, "").Split('#');
                _AccId = ToolsShare.Nvl(_strTemp[0], (decimal)(0));

                _OneNotRoundedInvoiceAcc.Acc_Num = ToolsShare.Nvl(_strTemp[1], "");
                _OneNotRoundedInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(_strTemp[2], "");
                _OneNotRoundedInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(_strTemp[3], "");

                txtAccNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "");

                txtAccName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_A, "") : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_E, ""));

            }
        }
    }
}
