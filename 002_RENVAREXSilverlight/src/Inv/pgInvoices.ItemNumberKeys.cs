/*
 * Handles the invoice page's print-option check boxes and its item-entry events. Checking an
 * output option unchecks a set of the others and swaps the print button's image; unchecking
 * restores the default image. An item number entered with Enter, or an original number on leaving
 * its box, is looked up through a WCF item service. A single match fills the pending detail row
 * (_OneNotRoundedInvoicesDItems) and asks the invoice service for item details, which
 * GetItemDetails_Completed receives. Shared fields such as _TextChangedFlag, _ChangInvoicedFlag,
 * _sp1MessageEditValFlage and the busy indicator carry state from these handlers to their async
 * callbacks.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using System.IO;

using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.AccVouchersService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {       
        /// <summary>
        /// Checking the e-mail option unchecks the voucher, Excel, other-language, barcode and both
        /// numbered print options. It then shows the e-mail image on the print button and moves
        /// focus to that button.
        /// </summary>
        private void ckbSentEmail_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;

            imgPrint.Source = _imgEmail;

            btnPrint.Focus();
        }

        /// <summary>
        /// Unchecking only restores the default print image; none of the other options is
        /// re-checked.
        /// </summary>
        private void ckbSentEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;

            btnPrint.Focus();
        }

        /// <summary>
        /// The other-language option clears the voucher, Excel, e-mail and barcode options. It
        /// leaves ckbPrint2 and ckbPrint3 as they are, and the button keeps the default print
        /// image.
        /// </summary>
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;

            imgPrint.Source = _imgPrint;

            btnPrint.Focus();
        }

        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;

            btnPrint.Focus();
        }

        /// <summary>
        /// Excel export clears every other output option except ckbPrint2, and switches the button
        /// to the Excel image.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint3.IsChecked = false;
            ckbPrintBarcodes.IsChecked = false;

            imgPrint.Source = _imgExcel;

            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;

            btnPrint.Focus();
        }

        /// <summary>
        /// Like the e-mail option, barcode printing clears all six other output options, then shows
        /// the barcode image.
        /// </summary>
        private void ckbPrintBarcodes_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgBarcode;

            btnPrint.Focus();
        }

        private void ckbPrintBarcodes_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;

            btnPrint.Focus();
        }

        /// <summary>
        /// Selecting the whole text on focus lets a typed value replace the old discount instead of
        /// being added to it; the two handlers below do the same.
        /// </summary>
        private void txtInvTotalDiscount_GotFocus(object sender, RoutedEventArgs e)
        {
            txtInvTotalDiscount.SelectAll();
        }

        private void txtInvPercentDiscount_GotFocus(object sender, RoutedEventArgs e)
        {
            txtInvPercentDiscount.SelectAll();
        }

        private void txtInvTotal_GotFocus(object sender, RoutedEventArgs e)
        {
            txtInvTotal.SelectAll();
        }

        /// <summary>
        /// The original-number lookup runs only when _TextChangedFlag shows the text was edited
        /// since the last lookup.
        /// </summary>
        private void sp1txtItmNumOrginal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The busy indicator stays on until GetItmSubFromItmNumOrginal_Completed clears it
                // or hands over to the item-details request.
                svcItemsClient sCient = RenvarexWcfFactory.Create<svcItemsClient>();
                sCient.GetItmSubFromItmNumOrginalCompleted += new EventHandler<GetItmSubFromItmNumOrginalCompletedEventArgs>(GetItmSubFromItmNumOrginal_Completed);
                sCient.GetItmSubFromItmNumOrginalAsync(sp1txtItmNumOrginal.Text.Trim());

                // _TextChangedFlag is cleared as soon as the call starts, so leaving the box again
                // without edits does not send a second lookup. The no-match branch of the callback
                // also sets _ChangInvoicedFlag to 1.
                _ChangInvoicedFlag = 1;
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Callback for the original-number lookup. An error entity in the first result stops
        /// processing with a message. One match fills the pending row and chains a GetItemDetails
        /// request. Zero or several matches reset the busy state and hand over to SearchItem by
        /// number.
        /// </summary>
        private void GetItmSubFromItmNumOrginal_Completed(object sender, GetItmSubFromItmNumOrginalCompletedEventArgs e)
        {
            // If reading e.Result throws, which the generated WCF event args do when the call
            // failed, the busy state is reset before the exception is rethrown so the page is not
            // left blocked.
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a normal first result; any other
                // string is shown to the user as the message.
                string rslt = Tools.IsErrorEntity<InvItems>(e.Result.FirstOrDefault());
                if (rslt != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(rslt);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // Exactly one match is needed here; an empty list or several items fall through to the
            // search by number.
            if (e.Result.Count == 1)
            {
                // While the serial-description box is visible, an item whose Com_Id_Classification
                // is 308 needs a serial description. If that text is empty, the row is cancelled
                // through btnCancelRow_Click.
                if (sp1txtInvItmSerialDesc.Visibility == Visibility.Visible 
                    && ToolsShare.Nvl(e.Result[0].Com_Id_Classification, 0m) == 308 
                    && sp1txtInvItmSerialDesc.Text.Trim().Length == 0)
                {
                    MessageBox.Show(RENVAREXMessages.This_is_serial_item);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                // An item with Itm_Collecting_Item_Direct equal to 1 is refused when the selected
                // voucher type has a positive Vchr_Type_Store_Effect, and the row is cancelled.
                if (ToolsShare.Nvl(e.Result[0].Itm_Collecting_Item_Direct, 0) == 1 
                    && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    MessageBox.Show(RENVAREXMessages.ItemsCollectDirect);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                // From here the item is accepted: its id, classification and both numbers go into
                // the pending row and the text boxes. Null numbers become empty strings.
                _ItmId = e.Result[0].Itm_Id;
                _ComIdClassification = e.Result[0].Com_Id_Classification;
                _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(e.Result[0].Itm_Num_Orginal, "");
                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;

                // Only the name for the current language is copied; the other language's name on
                // the pending row is left unchanged.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = ToolsShare.Nvl(e.Result[0].Itm_Name_A, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E = ToolsShare.Nvl(e.Result[0].Itm_Name_E, "");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                }


                // In dimension mode a null or zero dimension counts as 1, so a missing dimension
                // does not turn the quantity into 0. Example: length 2.5 and width 0 give width 1
                // and quantity 2.5; with height 4 under the three-dimension setting, the quantity
                // becomes 10.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1
                    || RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Length = ToolsShare.Nvl(e.Result[0].Itm_Length, 0d) == 0 ? 1 : ToolsShare.Nvl(e.Result[0].Itm_Length, 0d);
                    _OneNotRoundedInvoicesDItems.Invd_Width = ToolsShare.Nvl(e.Result[0].Itm_Width, 0d) == 0 ? 1 : ToolsShare.Nvl(e.Result[0].Itm_Width, 0d);

                    if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Height = ToolsShare.Nvl(e.Result[0].Itm_Height, 0d) == 0 ? 1 : ToolsShare.Nvl(e.Result[0].Itm_Height, 0d);
                    }

                    // Number is set to 1. The quantity is first length times width, then is
                    // overwritten with length times width times height when the three-dimension
                    // setting is on.
                    _OneNotRoundedInvoicesDItems.Invd_Number = 1;
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0d) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0d);

                    if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0d)
                                                                    * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0d)
                                                                    * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Height, 0d);
                    }
                }
                else
                {
                    // Without either dimension setting, every accepted item starts with quantity
                    // 1.
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
                }


                // The dimension boxes show values rounded to 3 decimals, while the pending row
                // keeps the unrounded values.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1
                   || RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    sp1txtInvdLength.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Length, 0d), 3).ToString();
                    sp1txtInvdWidth.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Width, 0d), 3).ToString();
                    if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        sp1txtInvdHeight.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Height, 0d), 3).ToString();
                    }
                    sp1txtInvdNumber.Text = Math.Round(ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Number, 0d), 3).ToString();
                }

                // Quantity uses the shared CommonValues.QuantDigitFormat rather than the 3-decimal
                // rounding used for the dimensions.
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0d).ToString(CommonValues.QuantDigitFormat);


                // parameters receives a copy of every option built by
                // DicGetOptionToGetItemDetailsBuilder, and both dictionaries are sent with the
                // request.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                Dictionary<string, string> options = DicGetOptionToGetItemDetailsBuilder();
                foreach (var option in options)
                {
                    parameters.Add(option.Key, option.Value);
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInvoicesClient sCient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                // _sp1MessageEditValFlage is set to 1 before each item-details request, the same
                // as in sp1cmbStorIdDetails_SelectionChanged.
                _sp1MessageEditValFlage = 1;
                sCient.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                // Send and receive timeouts for this client are raised to 20 minutes before the
                // call.
                sCient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                sCient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);


                // The unit here comes from the lookup result, whereas the store-change handler
                // passes the unit selected in sp1cmbUnitId.
                sCient.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(e.Result[0].Unit_Id, 0m), options, parameters);
            }
            else
            {
                // No single match: the busy state is reset and control passes to SearchItem in
                // "Num" mode.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                SearchItem(false, "Num");
                _ChangInvoicedFlag = 1;
            }
        }

        /// <summary>
        /// Builds a new ChildWindow1 of 640 by 470 holding pgItemsSerials on each click.
        /// _DicGetOfflineSerial is created only on the first click, and the same dictionary is
        /// passed to every later dialog, so its contents carry over between openings.
        /// </summary>
        private void btnGetOfflineSerial_Click(object sender, RoutedEventArgs e)
        {
            _ChildWindow1 = new ChildWindow1();

            if (_DicGetOfflineSerial == null)
            {
                _DicGetOfflineSerial = new Dictionary<string, object>();
            }

            var content = new pgItemsSerials(null, "", _DicGetOfflineSerial);
            _ChildWindow1.Width = 640.0;
            _ChildWindow1.Height = 470.0;
            _ChildWindow1.Title = RENVAREXMessages.pgItemsSerials;
            _ChildWindow1.Content = content;

            // cw_SubmitClicked receives the dialog's submit event, and the content is given its
            // host window before Show.
            content.SubmitClicked += new EventHandler(cw_SubmitClicked);
            content.ChildWindowHosted = _ChildWindow1;

            _ChildWindow1.Show();
        }

        /// <summary>
        /// Changing the detail store re-requests item details for the current row. This happens
        /// only when _FirstTime is 1 and the row already has a positive _ItmId plus a non-empty
        /// number and name.
        /// </summary>
        private void sp1cmbStorIdDetails_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                if (_ItmId > 0 && sp1txtItmNum.Text.Trim().Length > 0 && sp1txtItmName.Text.Trim().Length > 0)
                {
                    var parameters = new Dictionary<string, string>();
                    var options = new Dictionary<string, string>();



                    // AppearStore, InvGetJustItemUnit and Quantity are sent as keys with empty
                    // values.
                    options.Add("AppearStore", "");

                    if (RENVAREXCommonDic.SpecialSetting["InvGetJustItemUnit"] == 1)
                    {
                        options.Add("InvGetJustItemUnit", "");
                    }

                    // Store, reference and quantity options are added, and the request is sent,
                    // only for voucher types with a negative Vchr_Type_Store_Effect. For any other
                    // type this handler sends nothing.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                    {
                        // The row's own store (sp1cmbStorIdDetails) is used when Appear_Store is
                        // on, or when AppearStoreJustInSalesInvoice52 is on and the screen or
                        // original voucher type is 52. Screens 84 and 63 are the exception. Every
                        // other case uses cmbStorId, and a null selection becomes "0".
                        if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1
                           || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                        {
                            if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                            {
                                options.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                            }
                            else
                            {
                                options.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                            }
                        }
                        else
                        {
                            options.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                        }

                        // With expiration dates active, _InvdIdRef is sent as InvIdRef, as an
                        // empty string when it is null.
                        if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                        {
                            options.Add("InvIdRef", ToolsShare.Nvl(_InvdIdRef, ""));
                        }

                        options.Add("Quantity", "");

                        // Dictionary.Add throws on a duplicate key, so InvVchrDateTo is added only
                        // when absent. Its value is the voucher date converted by Date_To_Char.
                        if (RENVAREXCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1 && !options.ContainsKey("InvVchrDateTo"))
                        {
                            options.Add("InvVchrDateTo", ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
                        }


                        foreach (var option in options)
                        {
                            parameters.Add(option.Key, option.Value);
                        }

                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcInvoicesClient sCient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                        _sp1MessageEditValFlage = 1;
                        sCient.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                        sCient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        sCient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

                        sCient.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m), options, parameters);
                    }
                }
            }
        }

        /// <summary>
        /// Shift+F8 copies the account name into the note and places the caret at its end, so
        /// typing continues after it. Any other key combination is ignored.
        /// </summary>
        private void txtInvNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                && e.Key == Key.F8)
            {
                txtInvNote.Text = txtAccName.Text;

                txtInvNote.Select(txtInvNote.Text.Length, 0);
            }
        }

        /// <summary>
        /// When _FirstTime is 1, picking a branch also selects the Stor_Id carried by the branch
        /// item. A zero or missing Stor_Id leaves cmbStorId unchanged.
        /// </summary>
        private void cmbBrnchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                if (ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Stor_Id"], 0m) != 0)
                {
                    cmbStorId.SelectedValue = ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Stor_Id"], 0m);
                }

                // With Active_Branch_Sub_Num_Inv on, _cmbBrnchIdChangeFlag is set before
                // Navigation("LAST") runs, so the flag is already in place during that call.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    _cmbBrnchIdChangeFlag = 1;
                    Navigation("LAST");
                }

            }
        }

        /// <summary>
        /// Same pattern for the salesman: with Active_Salesman_Sub_Num on, _cmbSalesmanIdChangeFlag
        /// is set before Navigation("LAST").
        /// </summary>
        private void cmbSalesManId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1 && RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                _cmbSalesmanIdChangeFlag = 1;
                Navigation("LAST");
            }
        }
        /// <summary>
        /// Barcode-reader entry: Enter on a non-empty, edited item number starts the lookup.
        /// sp1txtItmNum_KeyDown repeats these steps; whichever handler runs first clears
        /// _TextChangedFlag, so the other does nothing unless the text changes in between.
        /// </summary>
        private void sp1txtItmNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 1 && e.Key == Key.Enter && sp1txtItmNum.Text.Trim().Length > 0 && _TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;


                // On screens 51 and 53 with either government-upload setting on, a purchases order
                // number is required before any lookup. The flag is already cleared, so pressing
                // Enter again without editing will not retry after the message.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1
                        || RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                    {
                        if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length == 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.EmptyInvPurchasesOrderNum);
                            return;
                        }
                    }
                }




                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;


                // On screens 51 and 53 a purchases order number routes the lookup to
                // sp1txtItmNum_Barcode_MethodForReturn. Otherwise Active_Barcode selects the
                // barcode path, and only when neither applies is the plain item-number service
                // called.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        sp1txtItmNum_Barcode_MethodForReturn();
                        return;
                    }
                }

                if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    sp1txtItmNum_Barcode_Method();
                    return;
                }



                svcItemsClient sCient = RenvarexWcfFactory.Create<svcItemsClient>();
                sCient.GetItmSubFromItmNumCompleted += new EventHandler<GetItmSubFromItmNumCompletedEventArgs>(GetItmSubFromItmNum_Completed);



                // The channel factory is opened up front; any exception from Open is swallowed and
                // the async call below still runs.
                try
                {
                    sCient.ChannelFactory.Open();
                }
                catch
                {
                }


                // With Active_Balance_Items on and a number starting with "2", a code of 12 or
                // more characters stays whole in _ItmNumBalanceTmp, and only its first
                // _LenBalanceItem characters are searched. A shorter code is searched as typed,
                // while _ItmNumBalanceTmp gets "010000" appended. Example: with _LenBalanceItem 7,
                // "2123456789012" is searched as "2123456".
                _ItmNumBalanceTmp = sp1txtItmNum.Text.Trim();
                if (RENVAREXCommonDic.SpecialSetting["Active_Balance_Items"] == 1
                    && _ItmNumBalanceTmp.StartsWith("2"))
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

                sCient.GetItmSubFromItmNumAsync(sp1txtItmNum.Text.Trim());
            }
        }

        /// <summary>
        /// Runs the same steps as sp1txtItmNum_KeyUp, but on key down.
        /// </summary>
        private void sp1txtItmNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (RENVAREXCommonDic.SpecialSetting["Enter_Itm_Num_By_Barcodreader"] == 1 && e.Key == Key.Enter && sp1txtItmNum.Text.Trim().Length > 0 && _TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;


                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1
                        || RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                    {
                        if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length == 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.EmptyInvPurchasesOrderNum);
                            return;
                        }
                    }
                }




                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;


                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        sp1txtItmNum_Barcode_MethodForReturn();
                        return;
                    }
                }

                if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    sp1txtItmNum_Barcode_Method();
                    return;
                }



                svcItemsClient sCient = RenvarexWcfFactory.Create<svcItemsClient>();
                sCient.GetItmSubFromItmNumCompleted += new EventHandler<GetItmSubFromItmNumCompletedEventArgs>(GetItmSubFromItmNum_Completed);



                try
                {
                    sCient.ChannelFactory.Open();
                }
                catch
                {
                }


                _ItmNumBalanceTmp = sp1txtItmNum.Text.Trim();
                if (RENVAREXCommonDic.SpecialSetting["Active_Balance_Items"] == 1
                    && _ItmNumBalanceTmp.StartsWith("2"))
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

                sCient.GetItmSubFromItmNumAsync(sp1txtItmNum.Text.Trim());
            }
        }



        /// <summary>
        /// Barcode lookup. With balance items active, a number starting with "2" and at least
        /// _LenBalanceItem long is trimmed as in the key handlers. In that mode the barcode service
        /// is called whatever the length. Otherwise a number shorter than _LenBalanceItem skips the
        /// service, and a longer one goes to GetItmSubFromBarcodeAsync.
        /// </summary>
        private void sp1txtItmNum_Barcode_Method()
        {
            svcItemsClient sCient = RenvarexWcfFactory.Create<svcItemsClient>();

            _ItmNumBalanceTmp = sp1txtItmNum.Text.Trim();
            if (RENVAREXCommonDic.SpecialSetting["Active_Balance_Items"] == 1)
            {
                if (_ItmNumBalanceTmp.StartsWith("2")
                   && sp1txtItmNum.Text.Trim().Length >= _LenBalanceItem)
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

                sCient.GetItmSubFromBarcodeCompleted += new EventHandler<GetItmSubFromBarcodeCompletedEventArgs>(GetItmSubFromBarcode_Completed);
                sCient.GetItmSubFromBarcodeAsync(sp1txtItmNum.Text.Trim());
                return;
            }

            // Short input goes straight to SearchItem, so the busy state is reset here, since no
            // service callback will do it. A leading "@" is stripped and selects
            // "BothNumAndBarcode" mode; otherwise "NumBarcode" is used.
            if (sp1txtItmNum.Text.Trim().Length < _LenBalanceItem)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;

                if (ToolsShare.Nvl(sp1txtItmNum.Text, "").StartsWith("@"))
                {
                    sp1txtItmNum.Text = sp1txtItmNum.Text.TrimStart('@');
                    SearchItem(false, "BothNumAndBarcode");
                }
                else
                {
                    SearchItem(false, "NumBarcode");
                }

                _ChangInvoicedFlag = 1;
                return;
            }


            sCient.GetItmSubFromBarcodeCompleted += new EventHandler<GetItmSubFromBarcodeCompletedEventArgs>(GetItmSubFromBarcode_Completed);
            sCient.GetItmSubFromBarcodeAsync(sp1txtItmNum.Text.Trim());
        }



        /// <summary>
        /// Used on screens 51 and 53 when a purchases order number is present. With Active_Barcode
        /// on, a leading "@" is stripped and selects "BothNumAndBarcode", otherwise "NumBarcode" is
        /// used. Without Active_Barcode the search is by number only.
        /// </summary>
        private void sp1txtItmNum_Barcode_MethodForReturn()
        {
            if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
            {
                if (ToolsShare.Nvl(sp1txtItmNum.Text, "").StartsWith("@"))
                {
                    sp1txtItmNum.Text = sp1txtItmNum.Text.TrimStart('@');
                    SearchItemsFromOriginalInv(false, "BothNumAndBarcode");
                }
                else
                {
                    SearchItemsFromOriginalInv(false, "NumBarcode");
                }
            }
            else
            {
                SearchItemsFromOriginalInv(false, "Num");
            }
        }

        /// <summary>
        /// Requests the joined invoice id for the selected grid row only when _EnableBtnFields is
        /// true and the row's Invd_Id is non-zero. GetInvIdJoin_Completed handles the reply.
        /// </summary>
        private void dg1btnDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields && ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m) != 0)
            {
                svcInvoicesClient sCient = RenvarexWcfFactory.Create<svcInvoicesClient>();

                sCient.GetInvIdJoinCompleted += new EventHandler<GetInvIdJoinCompletedEventArgs>(GetInvIdJoin_Completed);
                sCient.GetInvIdJoinAsync(ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id, 0m));

            }
        }
    }
}
