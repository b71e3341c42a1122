/*
 * Drives the filter area of the inventory report page and its browser-side report launch. When the
 * return-id dialog closes, the tax ids are collected into a TaxId parameter and the link carried
 * in the dialog's UserState is posted from a temporary form to a new browser window. Changing the
 * statement type shows, hides, enables or resets filter controls according to _ScreenType, then
 * rebinds the order-by list and, for the vouchers movement screen, the date options. Area search,
 * checkbox handlers and date-picker checks fill page fields such as _AreaId and _AccIdFrom and
 * keep typed dates inside the editable period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

using RENVAREX.Silverlight.Models;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Reference.Print;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        /// <summary>
        /// Close handler for the return-id dialog that turns the chosen tax ids into a comma list
        /// and opens the report. A confirmed dialog contributes the Num of each flagged row;
        /// otherwise every id in _lstTaxIds is used, except -1, and except 0 when setting
        /// GetNonTaxInTaxRep is 0. Example: ids -1, 0, 3, 5 give "3,5" with that setting at 0 and
        /// "0,3,5" with it at 1.
        /// </summary>
        private void pgReturnId_Closed(object sender, EventArgs e)
        {   
            // The busy indicator is cleared before anything else, so the page is released
            // whichever branch runs below.
            MybusyIndicator.IsBusy = false ;

            // The cast result is used without a null check, so this handler must only be attached
            // to a pgReturnId dialog.
            pgReturnId vDialog = sender as pgReturnId;
            string vTaxId = "";

            if (vDialog.Result)
            {              
                foreach (ReturnIdEntity vReturnIdEntity in vDialog.ReVal)
                {
                    if (vReturnIdEntity.Flag.NvlIntToBool(false))
                    {
                        // The first id goes in without a separator and later ids are prefixed with
                        // a comma, so the list never starts with a comma.
                        if (("" + vTaxId).Nvl("") == "")
                        {
                            vTaxId += vReturnIdEntity.Num;
                        }
                        else
                        {
                            vTaxId += "," + vReturnIdEntity.Num;
                        }
                    }                    
                }
            }
            else
            {
                // If the dialog was not confirmed, the ids fall back to the whole tax id combo
                // list rather than an empty filter.
                foreach (ListOfCombo li in _lstTaxIds)
                {
                    if (("" + li.Id).Nvl(0) != -1)
                    {
                        // The empty branch skips id 0 when the setting is 0; every other id
                        // reaching this point is appended.
                        if ((HITCommonDic.SpecialSetting["GetNonTaxInTaxRep"] == 0)
                            && (("" + li.Id).Nvl(0) == 0)
                            )
                        {
                          
                        }
                        else
                        {
                            if ((("" + vTaxId).Nvl("") == ""))
                            {
                                vTaxId += li.Id;
                            }
                            else
                            {
                                vTaxId += "," + li.Id;
                            }
                        }
                    }
                }

            }
              
            // UserState carries the report link built before the dialog opened; it is read as a
            // StringBuilder and extended in place.
            StringBuilder Newvlink = vDialog.UserState as StringBuilder;


            // TaxId is added only when at least one id was collected, so an empty list adds no
            // parameter at all.
            if (("" + vTaxId).Nvl("") != "")
            {
                Newvlink.AppendFormat("{0}={1}&", "TaxId", ("" + vTaxId).Nvl(""));
            }

            // The last character is always dropped. When TaxId was appended this is its trailing
            // "&"; otherwise it is whatever character the builder already ended with.
            Newvlink.Remove(Newvlink.Length - 1, 1);

            // The report is opened by posting a temporary HTML form to the link, with target
            // _blank so it opens in a new browser window.
            System.Windows.Browser.HtmlDocument doc = HtmlPage.Document;
            HtmlElement formloc, formParent;
            formParent = doc.Body;

            formloc = doc.CreateElement("form");
            formloc.SetAttribute("action", Newvlink.ToString());
            formloc.SetAttribute("method", "POST");
            formloc.SetAttribute("target", "_blank");

            // The form has to be in the document body before submit is invoked on it.
            formParent.AppendChild(formloc);
            // The action attribute already holds the link as a string, so the shared builder can
            // be cleared before the submit.
            Newvlink.Clear();
            formloc.Invoke("submit");

            // The form is removed after submitting so repeated prints do not leave forms in the
            // page.
            formloc.Parent.RemoveChild(formloc);
        }

        /// <summary>
        /// Adapts the filter controls to the chosen statement type, with one branch for each screen
        /// type. The order-by list is then rebound for every screen except RepInventoryTotal, which
        /// returns early. For RepVouchersMovement the date options are refreshed when its setting
        /// is on.
        /// </summary>
        private void cmbStatementType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_ScreenType == "RepInventoryTotal")
            {
                // For the total screen, statement 1 shows the item range and level filters, and
                // any other type hides them.
                if (ToolsShare.Nvl(cmbStatementType.SelectedValue, decimal.Zero) == 1)
                {
                    lblItmNumFrom.Visibility = Visibility.Visible;
                    txtItmNumFrom.Visibility = Visibility.Visible;
                    lblItmNumTo.Visibility = Visibility.Visible;
                    txtItmNumTo.Visibility = Visibility.Visible;
                    lblItmNameFrom.Visibility = Visibility.Visible;
                    txtItmNameFrom.Visibility = Visibility.Visible;
                    lblItmNameTo.Visibility = Visibility.Visible;
                    txtItmNameTo.Visibility = Visibility.Visible;
                    btnSearchItmNumTo.Visibility = Visibility.Visible;
                    btnSearchItmNumFrom.Visibility = Visibility.Visible;
                    btnSearchItmNameTo.Visibility = Visibility.Visible;
                    btnSearchItmNameFrom.Visibility = Visibility.Visible;
                    lblLevel.Visibility = Visibility.Visible;
                    cmbLevel.Visibility = Visibility.Visible;
                }
                else
                {
                    lblItmNumFrom.Visibility = Visibility.Collapsed;
                    txtItmNumFrom.Visibility = Visibility.Collapsed;
                    lblItmNumTo.Visibility = Visibility.Collapsed;
                    txtItmNumTo.Visibility = Visibility.Collapsed;
                    lblItmNameFrom.Visibility = Visibility.Collapsed;
                    txtItmNameFrom.Visibility = Visibility.Collapsed;
                    lblItmNameTo.Visibility = Visibility.Collapsed;
                    txtItmNameTo.Visibility = Visibility.Collapsed;
                    btnSearchItmNumTo.Visibility = Visibility.Collapsed;
                    btnSearchItmNumFrom.Visibility = Visibility.Collapsed;
                    btnSearchItmNameTo.Visibility = Visibility.Collapsed;
                    btnSearchItmNameFrom.Visibility = Visibility.Collapsed;
                    lblLevel.Visibility = Visibility.Collapsed;
                    cmbLevel.Visibility = Visibility.Collapsed;
                    // Hidden filters are reset (level -1, item ids 0) so values picked earlier are
                    // not carried into a report whose filters are no longer visible.
                    cmbLevel.SelectedValue = -1m;
                    _ItmIdFrom = 0;
                    _ItmIdTo = 0;
                }
                // Returning here leaves the order-by list and date options as they were for the
                // total screen.
                return;

            }

            if (_ScreenType == "RepInventory")
            {
                // RepInventory has three modes: statement 1 and 3 print with the full option set,
                // 3 adds the account filter, and any other type switches to Excel output.
                if (ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, decimal.Zero) == 1)
                {
                    imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
                    btlPrint.Text = "طباعة";
                    ckbToExcel.IsChecked = false;
                    ckbToExcel.Visibility = Visibility.Visible;
                    lblUnitTypes.Visibility = Visibility.Visible;
                    cmbUnitTypes.Visibility = Visibility.Visible;

                    lblOrderBy.Visibility = Visibility.Visible;
                    cmbOrderBy.Visibility = Visibility.Visible;

                    lblCreditOptions.Visibility = Visibility.Visible;
                    cmbCreditOptions.Visibility = Visibility.Visible;
                    ckbPrintZeroMovementItems.Visibility = Visibility.Visible;
                    ckbPrintZeroCreditItems.Visibility = Visibility.Visible;
                    ckbItemsUponMarketCost.Visibility = Visibility.Visible;
                    ckbRoundQty.Visibility = Visibility.Visible;

                    // Statement 1 hides the account filter and clears its text and id, so an
                    // account chosen under statement 3 is not sent.
                    lblAccNumFrom.Visibility = Visibility.Collapsed;
                    txtAccNumFrom.Visibility = Visibility.Collapsed;
                    btnSearchAccNumFrom.Visibility = Visibility.Collapsed;
                    lblAccNameFrom.Visibility = Visibility.Collapsed;
                    txtAccNameFrom.Visibility = Visibility.Collapsed;
                    btnSearchAccNameFrom.Visibility = Visibility.Collapsed;

                    txtAccNumFrom.Text = "";
                    txtAccNameFrom.Text = "";
                    _AccIdFrom = 0;
                }
                else if (ToolsShare.Nvl(cmbStatementType.SelectedValue, 0) == 3)
                {
                    imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
                    btlPrint.Text = "طباعة";
                    ckbToExcel.IsChecked = false;
                    ckbToExcel.Visibility = Visibility.Visible;
                    lblUnitTypes.Visibility = Visibility.Visible;
                    cmbUnitTypes.Visibility = Visibility.Visible;
                    lblOrderBy.Visibility = Visibility.Visible;
                    cmbOrderBy.Visibility = Visibility.Visible;

                    lblCreditOptions.Visibility = Visibility.Visible;
                    cmbCreditOptions.Visibility = Visibility.Visible;
                    ckbPrintZeroMovementItems.Visibility = Visibility.Visible;
                    ckbPrintZeroCreditItems.Visibility = Visibility.Visible;
                    ckbItemsUponMarketCost.Visibility = Visibility.Visible;
                    ckbRoundQty.Visibility = Visibility.Visible;

                    // Statement 3 is the only RepInventory type that shows the account filter; its
                    // text and id are kept as they were.
                    lblAccNumFrom.Visibility = Visibility.Visible;
                    txtAccNumFrom.Visibility = Visibility.Visible;
                    btnSearchAccNumFrom.Visibility = Visibility.Visible;
                    lblAccNameFrom.Visibility = Visibility.Visible;
                    txtAccNameFrom.Visibility = Visibility.Visible;
                    btnSearchAccNameFrom.Visibility = Visibility.Visible;
                }
                else
                {
                    // The print button turns into an Excel button by swapping its image and
                    // caption.
                    imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
                    btlPrint.Text = "اكسل";

                    // The Excel box is checked and then hidden, so output stays Excel and the user
                    // cannot switch it back for this type.
                    ckbToExcel.IsChecked = true;
                    ckbToExcel.Visibility = Visibility.Collapsed;
                    lblUnitTypes.Visibility = Visibility.Collapsed;
                    cmbUnitTypes.Visibility = Visibility.Collapsed;
                    lblOrderBy.Visibility = Visibility.Collapsed;
                    cmbOrderBy.Visibility = Visibility.Collapsed;

                    lblCreditOptions.Visibility = Visibility.Collapsed;
                    cmbCreditOptions.Visibility = Visibility.Collapsed;
                    ckbPrintZeroMovementItems.Visibility = Visibility.Collapsed;
                    ckbPrintZeroCreditItems.Visibility = Visibility.Collapsed;
                    ckbItemsUponMarketCost.Visibility = Visibility.Collapsed;
                    ckbRoundQty.Visibility = Visibility.Collapsed;

                    lblAccNumFrom.Visibility = Visibility.Collapsed;
                    txtAccNumFrom.Visibility = Visibility.Collapsed;
                    btnSearchAccNumFrom.Visibility = Visibility.Collapsed;
                    lblAccNameFrom.Visibility = Visibility.Collapsed;
                    txtAccNameFrom.Visibility = Visibility.Collapsed;
                    btnSearchAccNameFrom.Visibility = Visibility.Collapsed;

                    // As with statement 1, the hidden account filter is emptied and its id reset
                    // to 0.
                    txtAccNumFrom.Text = "";
                    txtAccNameFrom.Text = "";
                    _AccIdFrom = 0;
                }
            }
            else if (_ScreenType != "RepExpDate")
            {
                // On other screens except RepExpDate, statement 1 disables the item, main item and
                // unit type filters and other types enable them. With nothing selected, the
                // controls keep their current state.
                ListOfCombo vCmb = cmbStatementType.SelectedItem as ListOfCombo;
                if (vCmb != null)
                {
                    if (vCmb.Id == 1)
                    {
                        lblItmNumFrom.IsEnabled = false;
                        txtItmNumFrom.IsEnabled = false;
                        btnSearchItmNumFrom.IsEnabled = false;
                        lblItmNameFrom.IsEnabled = false;
                        txtItmNameFrom.IsEnabled = false;
                        btnSearchItmNameFrom.IsEnabled = false;

                        lblItmNumTo.IsEnabled = false;
                        txtItmNumTo.IsEnabled = false;
                        btnSearchItmNumTo.IsEnabled = false;
                        lblItmNameTo.IsEnabled = false;
                        txtItmNameTo.IsEnabled = false;
                        btnSearchItmNameTo.IsEnabled = false;

                        lblItmNameMainFrom.IsEnabled = false;
                        txtItmNameMainFrom.IsEnabled = false;
                        btnSearchItmNameMainFrom.IsEnabled = false;
                        lblItmNameMainTo.IsEnabled = false;
                        txtItmNameMainTo.IsEnabled = false;
                        btnSearchItmNameMainTo.IsEnabled = false;

                        lblUnitTypes.IsEnabled = false;
                        cmbUnitTypes.IsEnabled = false;
                    }
                    else
                    {
                        lblItmNumFrom.IsEnabled = true;
                        txtItmNumFrom.IsEnabled = true;
                        btnSearchItmNumFrom.IsEnabled = true;
                        lblItmNameFrom.IsEnabled = true;
                        txtItmNameFrom.IsEnabled = true;
                        btnSearchItmNameFrom.IsEnabled = true;

                        lblItmNumTo.IsEnabled = true;
                        txtItmNumTo.IsEnabled = true;
                        btnSearchItmNumTo.IsEnabled = true;
                        lblItmNameTo.IsEnabled = true;
                        txtItmNameTo.IsEnabled = true;
                        btnSearchItmNameTo.IsEnabled = true;

                        lblItmNameMainFrom.IsEnabled = true;
                        txtItmNameMainFrom.IsEnabled = true;
                        btnSearchItmNameMainFrom.IsEnabled = true;
                        lblItmNameMainTo.IsEnabled = true;
                        txtItmNameMainTo.IsEnabled = true;
                        btnSearchItmNameMainTo.IsEnabled = true;

                        lblUnitTypes.IsEnabled = true;
                        cmbUnitTypes.IsEnabled = true;

                    }
                }
            }

            // RepVouchersMovement with statement 5 gets the full order-by list; all other cases
            // get _lstOrderBy. The display column follows the language, and for any other language
            // value DisplayMemberPath is left as set before.
            if (_ScreenType == "RepVouchersMovement" && ToolsShare.Nvl(cmbStatementType.SelectedValue, decimal.Zero) == 5)
            {
                cmbOrderBy.ItemsSource = _lstOrderByAll;
                cmbOrderBy.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbOrderBy.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbOrderBy.DisplayMemberPath = "NameE";
                }
                // The first entry is selected again on every statement change, so an order-by
                // choice that is not in the new list cannot remain selected.
                cmbOrderBy.SelectedIndex = 0;
            }
            else
            {
                cmbOrderBy.ItemsSource = _lstOrderBy;
                cmbOrderBy.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbOrderBy.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbOrderBy.DisplayMemberPath = "NameE";
                }
                cmbOrderBy.SelectedIndex = 0;
            }
            // The date options depend on both the statement type and the voucher type, so they are
            // rebuilt on each statement change when this setting is 1.
            if (_ScreenType == "RepVouchersMovement" && HITCommonDic.SpecialSetting["ActiveDateOptionsInVouchersMovementReprt"]==1)
            {
                FillcmbDateOptions_RepVouchersMovement();
            }
        }

        /// <summary>
        /// Builds the date options for the vouchers movement screen from _lstDateOptions. For
        /// statement 1, id 3 is dropped, id 4 is kept only for voucher type 89 and id 5 only for
        /// voucher types 50 or 51; statement 2 applies the same rules but keeps id 3. Example: ids
        /// 1 to 5 with statement 1 and voucher 50 give 1, 2, 5; statement 2 with voucher 89 gives
        /// 1, 2, 3, 4.
        /// </summary>
        private void FillcmbDateOptions_RepVouchersMovement()
        {
            List<ListOfCombo> vlstDateOptions = new List<ListOfCombo>();
            if (ToolsShare.Nvl(cmbStatementType.SelectedValue, decimal.Zero) == 1)
            {
                foreach (ListOfCombo vLbmComboItem in _lstDateOptions)
                {
                    if ((("" + vLbmComboItem.Id).Nvl(0) != 3)
                        && (
                            (("" + vLbmComboItem.Id).Nvl(0) != 4)
                            || ((ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 89))
                            )
                        && ((
                            (ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 50)
                            || (ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 51)
                            ) || (("" + vLbmComboItem.Id).Nvl(0) != 5)))
                        vlstDateOptions.Add(vLbmComboItem);
                }
                cmbDateOptions.Visibility = Visibility.Visible;
            }
            else if (ToolsShare.Nvl(cmbStatementType.SelectedValue, decimal.Zero) == 2)
            {
                foreach (ListOfCombo vLbmComboItem in _lstDateOptions)
                {
                    if ((("" + vLbmComboItem.Id).Nvl(0) != 4)
                    || ((ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 89))
                    )
                        if (((ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 50)
                            || (ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, decimal.Zero) == 51)
                            ) || (("" + vLbmComboItem.Id).Nvl(0) != 5))
                        vlstDateOptions.Add(vLbmComboItem);

                }
                cmbDateOptions.Visibility = Visibility.Visible;
            }
            else
            {
                // Any other statement type hides the combo and selects value 1 in its current
                // list, which is not rebound.
                cmbDateOptions.Visibility = Visibility.Collapsed;
                cmbDateOptions.SelectedValue = 1;
            }

            // The new list is bound only while the combo is visible, and the first entry becomes
            // the default selection.
            if (cmbDateOptions.Visibility == Visibility.Visible)
            {
                cmbDateOptions.ItemsSource = vlstDateOptions;
                cmbDateOptions.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbDateOptions.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbDateOptions.DisplayMemberPath = "NameE";
                }
                cmbDateOptions.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Toggling this box in either direction hands focus back to the print button.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
        }

        private void txtInvdPNum_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void btnSearchInvdPNum_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The button always starts an empty search, without the typed area text.
        /// </summary>
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// Opens a search window over view GEN_MY_AREA_V keyed on MY_AREA_ID and shows it in a 400
        /// by 400 floating window registered in FloatingWinHst. The id column has width 0 and is
        /// read back in the close handler. Only the Arabic name column is searchable and focused.
        /// When vIsEmpty is false, the typed area text is used as the starting search value.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            lst.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lst.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            lst.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            lst.Add(new SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });


            FloatingWindow1 win = new FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData vSearchFrm = null;
            vSearchFrm = new RENVAREX.Silverlight.Search.SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", lst, "");
            if (!vIsEmpty)
            {
                vSearchFrm.SearchValue = txtAreaName.Text;
            }

            // When the search closes, focus moves to the print button.
            vSearchFrm.FocusedControlAfterClosed = btnPrint;
            vSearchFrm.FloatingWindowHosted = win;     
            win.rootGrid.Children.Add(vSearchFrm as UIElement);
            win.Width = 400;
            win.Height = 400;

            FloatingWinHst.Add(win);
            string vTitle = HITMessages.pgAreaSearch;
            win.Title = vTitle;

            // The close handler is attached before the show call, so it is in place whenever the
            // search window closes.
            vSearchFrm.Closed += new EventHandler(frmSearchOneColumnArea_Closed);
            vSearchFrm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the area search result. A confirmed dialog sets _AreaId and the area name in the
        /// current language; any other result clears both, so cancelling also removes an area
        /// chosen earlier.
        /// </summary>
        private void frmSearchOneColumnArea_Closed(object sender, EventArgs e)
        {
            Silverlight.Utilities.SearchBasic vDialog = sender as Silverlight.Utilities.SearchBasic;
            if (vDialog.DialogResult == true)
            {
                _AreaId = ToolsShare.Nvl(vDialog.ReValueDic["MY_AREA_ID"], decimal.Zero);
                txtAreaName.Text = ToolsShare.Nvl(vDialog.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");
            }
            else
            {
                _AreaId = null;
                txtAreaName.Text = "";
            }
        }

        /// <summary>
        /// Leaving the area box starts a search with the typed text only when _TextChangedFlag is
        /// set. The flag is reset afterwards, so leaving the box again without typing does not
        /// search again.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchArea(false);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Query mode turns off Excel output and ckbPrint2 and restores the default print image
        /// kept in _imgPrint.
        /// </summary>
        private void ckbStatementQuery_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            ckbToExcel.IsChecked = false;
            ckbPrint2.IsChecked = false;
            imgPrint.Source = _imgPrint;
        }

        /// <summary>
        /// Unchecking only refocuses the print button and restores the image; the boxes cleared on
        /// checking are not turned back on.
        /// </summary>
        private void ckbStatementQuery_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }
        /// <summary>
        /// Keeps the from date inside the editable period. The date is converted with Date_To_Char
        /// and compared as a number with FromDateEditAll and ToDateEditAll, and a bound of 0 or
        /// less turns that side of the check off. A date out of range is reset to
        /// CommonValues.FromDate.
        /// </summary>
        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // The expiry date report skips the period check, so any from date typed there is kept.
            if (_ScreenType == "RepExpDate")
            {
                return;

            }
            if (
                (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                // The warning is shown only when this setting is 1; the date is reset either way.
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }

                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same period check as for the from date, but applied to the to date, and an out-of-range
        /// value is reset to CommonValues.ToDate.
        /// </summary>
        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_ScreenType == "RepExpDate")
            {
                return;

            }
            if (
                (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpToDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                // As with the from date, the warning depends on the setting while the reset below
                // always runs.
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
