/*
 * Lets the user pick a line from the original invoice that the current invoice returns from, then
 * loads that line into the detail entry fields. SearchItemsFromOriginalInv builds the column list
 * and filter for a SearchLargeData window and hosts it in a FloatingWindow1. When the search
 * results arrive, SearchItemsFromOriginalInv_SearchTableCompleted lowers each row's current
 * quantity and bonus by what other detail rows already return from it. When the window closes,
 * frmSearchItemsFromOriginalInv_Closed copies the chosen row into _OneNotRoundedInvoicesDItems and
 * the sp1 controls, then reruns the invoice calculations. The busy indicator is switched on when
 * the search opens and off only in the Closed handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Markup;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using RENVAREX.Silverlight.Search;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Windows.Browser;
using System.Linq;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <param name="type">NameBarcode  Name Num BothNumAndBarcode NumBarcode</param>
        private void SearchItemsFromOriginalInv(bool isEmpty, string type)
        {
            // The busy indicator stays on for the whole time the search window is open;
            // frmSearchItemsFromOriginalInv_Closed switches it off on both the accept and cancel
            // paths.
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;

            // The zero-width columns are never shown, but each one still travels with its result
            // row, because the Closed handler reads these keys back through ReValueDic (INVD_ID,
            // INVD_KEY, ITM_ID, prices, TAX_ID, discounts and so on).
            List<SearchColumnInfo> ColumnsInvoiceInfo = new List<SearchColumnInfo>();

            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INV_ID",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_ID",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_KEY",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_ID",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_QUANTITY_ORIGINAL",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_BONUS_ORIGINAL",
                ColWidth = 0.0
            });

            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_PRICE",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_F_PRICE",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_F_PRICE_ALL",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_PRICE_ALL",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_UNIT_BCD_ID",
                ColWidth = 0.0
            });

            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "UNIT_ID",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "TAX_ID",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_DISCOUNT_PERCENT_SUB",
                ColWidth = 0.0
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INV_PERCENT_DISCOUNT",
                ColWidth = 0.0
            });
          
            // RowNo is the first visible column, 20 wide; every column added before it has width
            // 0.
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });

            // The four name or number modes show ITM_NUM under the "Number" header, while
            // NumBarcode shows ITM_UNIT_BCD_BARCODE under the same header, so exactly one of the
            // two columns is present.
            if (type.ToUpper() == "NameBarcode".ToUpper()
                || type.ToUpper() == "Name".ToUpper()
                || type.ToUpper() == "Num".ToUpper()
                || type.ToUpper() == "BothNumAndBarcode".ToUpper())
            {
                ColumnsInvoiceInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });
            }
            if (type.ToUpper() == "NumBarcode".ToUpper())
            {
                ColumnsInvoiceInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ITM_UNIT_BCD_BARCODE",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });
            }
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_NAME_A",
                ColNameE = "ITM_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "UNIT_NAME_A",
                ColNameE = "UNIT_NAME_E",
                ColHeaderA = "الوحدة",
                ColHeaderE = "Unit",
                ColWidth = 100,
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_PACKET",
                ColHeaderA = "التعبة",
                ColHeaderE = "Packet",
                ColWidth = 70,
                ColFormat = CommonValues.QuantDigitFormat
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "ITM_CURRENT_QUANTITY",
                ColHeaderA = "الكمية",
                ColHeaderE = "Quantity",
                ColWidth = 70,
                ColFormat = CommonValues.QuantDigitFormat
            });
            ColumnsInvoiceInfo.Add(new SearchColumnInfo
            {
                ColNameA = "INVD_CURRENT_BONUS",
                ColHeaderA = "بونص",
                ColHeaderE = "Bonus",
                ColWidth = 70,
                ColFormat = CommonValues.QuantDigitFormat
            });
            // The expiration date and P Num columns exist only while Active_Expiration_Date is 1;
            // the Closed handler reads those two keys under the same condition.
            if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
            {
                ColumnsInvoiceInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "INVD_EXP_DATE",
                    ColHeaderA = "تاريخ الانتهاء",
                    ColHeaderE = "Expiration date",
                    ColWidth = 70,
                    SearchMode = SearchMode.Date
                });

                ColumnsInvoiceInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "INVD_P_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "P Num",
                    ColWidth = 70
                });
            }
            FloatingWindow1 fw1 = new FloatingWindow1();
            string vWhere="";
            // Limits rows to the invoice being returned from; when Inv_Id_Return_From is null, Nvl
            // makes the filter INV_ID = 0.
            vWhere += string.Format(" AND INV_ID ={0}", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id_Return_From, 0.0M));
            // Only a saved invoice (Inv_Id > 0) adds the #-wrapped clause excluding its own
            // INV_ID; a new invoice sends the INV_ID filter alone.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M) > 0)
            {
                vWhere += string.Format(" AND #INVD_OUT.INV_ID <>{0}#", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0.0M));
            }
            SearchLargeData fsrchItem = null;
            // Name mode makes the name column for the current language a text-searchable column
            // and prefills the search from sp1txtItmName, unless isEmpty asks for an open search.
            if (type.ToUpper() == "Name".ToUpper())
            {
                SearchColumnInfo itemFoundIterm;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    itemFoundIterm = ColumnsInvoiceInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                }
                else
                {
                    itemFoundIterm = ColumnsInvoiceInfo.Where(s => s.ColNameE == "ITM_NAME_E").SingleOrDefault();
                }
                if (itemFoundIterm != null)
                {
                    itemFoundIterm.IsSerchable = true;
                    itemFoundIterm.SearchMode = SearchMode.Text;
                }
                fsrchItem = new SearchLargeData("INV_ITEM", "ITM_FOR_RETURN", "INVD_ID", ColumnsInvoiceInfo, vWhere);
                if (!isEmpty)
                {
                    fsrchItem.SearchValue = sp1txtItmName.Text.Trim();
                }
            }
            else
                if (type.ToUpper() == "Num".ToUpper())
                {
                    // Num mode makes ITM_NUM searchable; the column exists because Num is among
                    // the types added above.
                    SearchColumnInfo itemFound = ColumnsInvoiceInfo.Where(s => s.ColNameA == "ITM_NUM").FirstOrDefault();
                    if (itemFound != null)
                    {
                        itemFound.IsSerchable = true;
                        if (RENVAREXCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
                        {
                            itemFound.SearchMode = SearchMode.Number;
                        }
                        else
                        {
                            itemFound.SearchMode = SearchMode.Number;
                        }
                    }
                    fsrchItem = new SearchLargeData("INV_ITEM", "ITM_FOR_RETURN", "INVD_ID", ColumnsInvoiceInfo, vWhere);
                    if (!isEmpty)
                    {
                        fsrchItem.SearchValue = sp1txtItmNum.Text.Trim();
                    }
                }
                else
                    if (type.ToUpper() == "NameBarcode".ToUpper() || type.ToUpper() == "NumBarcode".ToUpper()
                        || type.ToUpper() == "BothNumAndBarcode".ToUpper())
                    {
                        // The three barcode-related modes pick a single searchable column: ITM_NUM
                        // for BothNumAndBarcode, the language name column for NameBarcode, and the
                        // barcode column for NumBarcode, which alone also gets NumberBeginning
                        // matching.
                        SearchColumnInfo itemFound = null;
                        
                        if (type.ToUpper() == "BothNumAndBarcode".ToUpper())
                        {
                            itemFound = ColumnsInvoiceInfo.Where(s => s.ColNameA == "ITM_NUM").FirstOrDefault();
                        }
                        else if (type.ToUpper() == "NameBarcode".ToUpper())
                        {
                            if (_Lng == RENVAREXLaneguage.Arabic)
                            {
                                itemFound = ColumnsInvoiceInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
                            }
                            else
                            {
                                itemFound = ColumnsInvoiceInfo.Where(s => s.ColNameE == "ITM_NAME_E").SingleOrDefault();
                            }

                        }
                        else
                        {
                            itemFound = ColumnsInvoiceInfo.Where(s => s.ColNameA == "ITM_UNIT_BCD_BARCODE").FirstOrDefault();
                        }
                        if (itemFound != null)
                        {
                            itemFound.IsSerchable = true;
                            if (type.ToUpper() == "NumBarcode".ToUpper())
                            {
                                itemFound.SearchMode = SearchMode.NumberBeginning;
                            }
                        }
                        // NameBarcode and BothNumAndBarcode query ITM_FOR_RETURN like the other
                        // modes, while NumBarcode queries ITM_FOR_RETURN_BARCODE.
                        if (type.ToUpper() == "NameBarcode".ToUpper() || type.ToUpper() == "BothNumAndBarcode".ToUpper())
                        {
                            fsrchItem = new SearchLargeData("INV_ITEM", "ITM_FOR_RETURN", "INVD_ID", ColumnsInvoiceInfo, vWhere);
                        }
                        else
                        {
                            fsrchItem = new SearchLargeData("INV_ITEM", "ITM_FOR_RETURN_BARCODE", "INVD_ID", ColumnsInvoiceInfo, vWhere);
                        }

                        // When not empty, the prefill comes from sp1txtItmName for NameBarcode and
                        // from sp1txtItmNum for NumBarcode and BothNumAndBarcode.
                        if (!isEmpty)
                        {
                            if (type.ToUpper() == "NameBarcode".ToUpper())
                            {
                                fsrchItem.SearchValue = sp1txtItmName.Text.Trim();
                            }
                            else
                            {
                                fsrchItem.SearchValue = sp1txtItmNum.Text.Trim();
                            }
                        }
                    }
            // Subscribed before the window is shown, so the quantity adjustment runs on every
            // result set the search service returns; the lambda passes the captured fsrchItem, not
            // the event sender.
            fsrchItem._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += (oo, ee) =>
            {
                SearchItemsFromOriginalInv_SearchTableCompleted(fsrchItem, ee);
            };

            // After the window closes, focus goes back to the item name box, which also receives
            // Focus at the end of the Closed handler.
            fsrchItem.FocusedControlAfterClosed = sp1txtItmName;
            fsrchItem.FloatingWindowHosted = fw1;
            fw1.rootGrid.Children.Add(fsrchItem);
            fw1.Width = 850;
            fw1.Height = 400;
            FloatingWinHst.Add(fw1);
            string searchCaption = RENVAREXMessages.PgItemSearch;

            fw1.Title = searchCaption;
            // The search type is stored in UserState so the Closed handler can tell NumBarcode
            // apart and read ITM_UNIT_BCD_BARCODE instead of ITM_NUM.
            fsrchItem.UserState = type;
            fsrchItem.Closed += new EventHandler(this.frmSearchItemsFromOriginalInv_Closed);
            fsrchItem.ShowAndCloseIfOneRowFound();
        }
        
        /// <summary>
        /// Runs when the search window closes. DialogResult true copies the selected row into the
        /// detail item and recalculates; any other result resets the item fields.
        /// </summary>
        private void frmSearchItemsFromOriginalInv_Closed(object sender, EventArgs e)
        {
            SearchBasic fSerchBsc = sender as SearchBasic;

            if (fSerchBsc.DialogResult == true)
            {
                // _FirstTime stays 0 while the fields and text boxes below are filled and goes
                // back to 1 just before the recalculation calls.
                _FirstTime = 0;
                _OneNotRoundedInvoicesDItems.Invd_Id_Return_From = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_ID"], 0.0M);
                _OneNotRoundedInvoicesDItems.Invd_Key_Return_From = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_KEY"], "");

                double qUsed = 0;
                double bUsed = 0;
                int sp1RowIndex = -1;
                // Sums the base units already returned from the chosen original line by the other
                // detail rows; quantity and bonus are each multiplied by their packet. The row
                // being edited (_sp1RowIndex) is skipped, and when _sp1RowIndex is -1 no row is
                // skipped.
                foreach (InvoicesD_Items oneItem in _ObsInvoicesDItems)
                {
                    sp1RowIndex++;
                    if (_sp1RowIndex == -1 || _sp1RowIndex != sp1RowIndex)
                    {
                        if (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Id_Return_From, 0.0M) ==
                            ToolsShare.Nvl(oneItem.Invd_Id_Return_From, 0.0M))
                        {
                            qUsed += ToolsShare.Nvl(oneItem.Invd_Quantity, 0.0) * ToolsShare.Nvl(oneItem.Invd_Packet, 0.0);
                            bUsed += ToolsShare.Nvl(oneItem.Invd_Bonus, 0.0) * ToolsShare.Nvl(oneItem.Invd_Packet, 0.0);
                        }
                    }
                }
                // The invoice-level discount percent is read here because it is folded into the
                // line discount below.
                double  InvPercentDiscount = ToolsShare.Nvl(fSerchBsc.ReValueDic["INV_PERCENT_DISCOUNT"], 0.0);

                _OneNotRoundedInvoicesDItems.Itm_Id = ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_ID"], 0.0M);
                _OneNotRoundedInvoicesDItems.Itm_Unit_Bcd_Id = ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_UNIT_BCD_ID"], 0.0M);
                _OneNotRoundedInvoicesDItems.Unit_Id = ToolsShare.Nvl(fSerchBsc.ReValueDic["UNIT_ID"], 0.0M);
                if (ToolsShare.Nvl(fSerchBsc.UserState, "").ToUpper() == "NumBarcode".ToUpper())
                {
                    _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_UNIT_BCD_BARCODE"], "");
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_NUM"], "");
                }


                // Price and foreign price are taken from the net price columns and the all-in price
                // from its _ALL column, so each field starts from its matching original value.
                _OneNotRoundedInvoicesDItems.Invd_Price = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_PRICE"], 0.0);
                _OneNotRoundedInvoicesDItems.Invd_F_Price = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_F_PRICE"], 0.0);
                _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_PRICE_ALL"], 0.0);
                
                _OneNotRoundedInvoicesDItems.Tax_Id = ToolsShare.Nvl(fSerchBsc.ReValueDic["TAX_ID"], 0.0M);
                _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_DISCOUNT_PERCENT_SUB"], 0.0);

                // Combines the line discount and the invoice discount into one percent: 100 − (100
                // − sub) × (100 − inv) / 100. For example, sub 10 and inv 5 give 100 − 90 × 95 /
                // 100 = 14.5.
                _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = (100.0 - ((((100.0 - ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, 0.0)) * ((100.0 - InvPercentDiscount)))/100.0)));
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_NAME_A"], "");
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E =ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_NAME_E"], "");
                }
                // The packet must be read before bonus and quantity, because both are turned from
                // base units back into packets by dividing by it.
                _OneNotRoundedInvoicesDItems.Invd_Packet = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_PACKET"], 0.0);
                // Remaining bonus in packets is the original bonus minus what other rows already
                // use, divided by the packet; for example, (12 − 4) / 2 = 4. A positive bonus sets
                // the quantity to 0. Otherwise the quantity is the remainder in the same way; for
                // example, (20 − 6) / 2 = 7.
                _OneNotRoundedInvoicesDItems.Invd_Bonus = (ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_BONUS_ORIGINAL"], 0.0) - bUsed) / _OneNotRoundedInvoicesDItems.Invd_Packet;
                if (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Bonus, 0.0) > 0.0)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = 0.0;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = (ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_QUANTITY_ORIGINAL"], 0.0) - qUsed) / _OneNotRoundedInvoicesDItems.Invd_Packet;
                }
                // _CurrentQuantity takes the ITM_CURRENT_QUANTITY value of the selected row, the
                // column shown to the user as Quantity.
                _CurrentQuantity=ToolsShare.Nvl(fSerchBsc.ReValueDic["ITM_CURRENT_QUANTITY"], 0.0) ;

                _ItmId = _OneNotRoundedInvoicesDItems.Itm_Id ;

                // Reads the expiration date and P Num only under the same setting that added those
                // columns to the search.
                if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_EXP_DATE"], "");
                    _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(fSerchBsc.ReValueDic["INVD_P_NUM"], "");
                    sp1dtpInvdExpDate.Text = ToolsShare.Date_To_Char(_OneNotRoundedInvoicesDItems.Invd_Exp_Date);
                    sp1txtInvdPNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_P_Num, "");
                }

                // Pushes the loaded values into the sp1 controls; prices as well as quantities are
                // formatted with QuantDigitFormat.
                sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Tax_Id, 0.0M);
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Unit_Id, 0.0M);
                sp1txtItmNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Num, "");
                sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_A, "") : ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_E, "");
                sp1txtInvdPacket.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdDiscountPercentSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdFPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0.0).ToString(CommonValues.QuantDigitFormat);
                _FirstTime = 1;
                // When invoice rounding is active and the voucher date is on or after
                // RoundFromDate, the detail calculation is driven from the foreign price (if the
                // foreign-currency box is checked) or from the local price. Otherwise it is driven
                // from the all-in price.
                if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1 
                    && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) >= ToolsShare.Nvl(CommonValues.RoundFromDate, 0))
                {
                    if (ToolsShare.Nvl(ckbInvIsWithForeignCurrencyFlag.IsChecked,false))
                    {
                        CalculatDetailWithFormat(sp1txtInvdFPrice.Name);
                    }
                    else
                    {
                        CalculatDetailWithFormat(sp1txtInvdPrice.Name);
                    }
                }
                else
                {
                    CalculatDetailWithFormat(sp1txtInvdPriceAll.Name);
                }
                // After the detail row is calculated, formatting runs first, then the totals over
                // all detail rows and custom values, then the invoice header totals, and last the
                // field enabling that depends on the detail row count.
                FieldsFormat();
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems,_obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
            }
            else
            {
                // On cancel, the item identity, names, packet, prices, quantity, bonus and
                // _CurrentQuantity are reset to zero or empty before the fields are reformatted.
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref = 0.0M;
                _OneNotRoundedInvoicesDItems.Itm_Id = 0.0M;
                _OneNotRoundedInvoicesDItems.Itm_Unit_Bcd_Id = 0.0M;
                _OneNotRoundedInvoicesDItems.Unit_Id = 0.0M;
                _OneNotRoundedInvoicesDItems.Itm_Num = "";
                _OneNotRoundedInvoicesDItems.Itm_Name_A = "";
                _OneNotRoundedInvoicesDItems.Itm_Name_E = "";
                _OneNotRoundedInvoicesDItems.Invd_Packet = 0.0;
                _OneNotRoundedInvoicesDItems.Invd_Price = 0.0;
                _OneNotRoundedInvoicesDItems.Invd_Price_All = 0.0;
                _OneNotRoundedInvoicesDItems.Invd_F_Price = 0.0;
                _OneNotRoundedInvoicesDItems.Invd_Quantity = 0.0;
                _OneNotRoundedInvoicesDItems.Invd_Bonus = 0.0;
                _CurrentQuantity = 0.0;
                FieldsFormat();

            }
           
            MybusyIndicator.IsBusy = false;
            sp1txtItmName.Focus();

        }
        /// <summary>
        /// Adjusts each row of a finished search result so that its current quantity and bonus show
        /// only what is still free after the other detail rows of this invoice.
        /// </summary>
        private void SearchItemsFromOriginalInv_SearchTableCompleted(SearchLargeData vSearchBasic, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Both dictionaries are keyed by the string form of each detail row's
            // Invd_Id_Return_From; rows with no return source all fall under the key "".
            Dictionary<string, double> qUsedInventoryTransferItemsId = new Dictionary<string, double>();
            Dictionary<string, double> bUsedInventoryTransferItemsId = new Dictionary<string, double>();
            int sp1RowIndex = -1;
            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {
                sp1RowIndex++;
                // Skips the row being edited, the same exclusion the Closed handler uses, so its
                // own earlier value is not counted against it.
                if (_sp1RowIndex != -1 && _sp1RowIndex == sp1RowIndex)
                {
                    continue;
                }

                string TrfdIdWtIndx = ToolsShare.Nvl(item.Invd_Id_Return_From, "");

                if (qUsedInventoryTransferItemsId.ContainsKey(TrfdIdWtIndx))
                {
                    // Quantity × packet and bonus × packet are base-unit amounts, summed per
                    // original line so that several detail rows returning from the same line add
                    // together.
                    qUsedInventoryTransferItemsId[TrfdIdWtIndx] = qUsedInventoryTransferItemsId[TrfdIdWtIndx] + ToolsShare.Nvl(item.Invd_Quantity * item.Invd_Packet, 0.0);
                    bUsedInventoryTransferItemsId[TrfdIdWtIndx] = bUsedInventoryTransferItemsId[TrfdIdWtIndx] + ToolsShare.Nvl(item.Invd_Bonus * item.Invd_Packet, 0.0);

                }
                else
                {
                    qUsedInventoryTransferItemsId.Add(TrfdIdWtIndx, ToolsShare.Nvl(item.Invd_Quantity * item.Invd_Packet, 0.0));
                    bUsedInventoryTransferItemsId.Add(TrfdIdWtIndx, ToolsShare.Nvl(item.Invd_Bonus * item.Invd_Packet, 0.0));
                }
            }
            for (int i = 0; i < vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC.Count; i++)
            {
                RowDic rd = vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC[i];
                // A result row matches when its INVD_ID, as a string, equals one of the
                // Invd_Id_Return_From keys collected above.
                string invditemid = ToolsShare.Nvl(rd["INVD_ID"], "");
                if (qUsedInventoryTransferItemsId.ContainsKey(invditemid))
                {
                    // Used base units are turned back into packets of the result row before
                    // subtracting; for example, current 10, used 6 and packet 2 give 10 − 6 / 2 =
                    // 7. The same is done for the bonus.
                    rd["ITM_CURRENT_QUANTITY"] = ToolsShare.Nvl(rd["ITM_CURRENT_QUANTITY"], 0.0) - ToolsShare.Nvl(qUsedInventoryTransferItemsId[invditemid], 0.0) / ToolsShare.Nvl(rd["INVD_PACKET"], 0.0);
                    rd["INVD_CURRENT_BONUS"] = ToolsShare.Nvl(rd["INVD_CURRENT_BONUS"], 0.0) - ToolsShare.Nvl(bUsedInventoryTransferItemsId[invditemid], 0.0) / ToolsShare.Nvl(rd["INVD_PACKET"], 0.0);
                }
            }
            // Fires a collection reset, then detaches and reattaches the grid's ItemsSource, so
            // the grid rebinds and shows the values that were just changed in place in
            // asyncVirtualC.
            vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC.FireCollectionReset();
            vSearchBasic._SrchBsic.SearchDGV.ItemsSource = null;
            vSearchBasic._SrchBsic.SearchDGV.ItemsSource = vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC;
        }
    }
}
