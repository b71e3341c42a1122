/*
 * Backs the invoice page's cancel button, the account-change confirmation, the print and export
 * option checkboxes and the item lookup by original number. Edits to a detail line go into
 * _OneNotRoundedInvoicesDItems: FillStackPanel replaces it with a new copy of a chosen line, and
 * the LostFocus handlers write single fields into it. Cancel and item lookup call WCF services
 * asynchronously behind MybusyIndicator, and their completion handlers carry on the work. The item
 * lookup runs only when _TextChangedFlag is set, then chains into a GetItemDetails call when
 * exactly one item matches.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.Utilities;

#endregion

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2
    {
        #region Handle Control Events

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // The saved invoice is reloaded only when _OldInvId is nonzero, and
            // GetInvoice_Completed handles the result. The field clearing below runs either way,
            // before any reply arrives.
            if (_OldInvId != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy = Utilities.HitWcfFactory.Create<svcHosInvoices2Client>();
                proxy.GetInvoiceCompleted += GetInvoice_Completed;
                // Nvl turns a missing id into -1; "LOAD" is passed as the request mode.
                proxy.GetInvoiceAsync(ToolsShare.Nvl(_OldInvId, -1m), "LOAD");
            }
            Tools.ClearStackPanelFields(sp1);
            Tools.ClearFields(_OneNotRoundedInvoicesDItems);
            _sp1Cost = 0;
            _CurrentQuantity = 0;
            _obsQuantityMovement.Clear();
            FieldsFormat();
            EnableBtnFields(false);
            _sp1RowIndex = -1;
        }


        /// <summary>
        /// Runs when the confirmation popup closes, and applies the account only if the user
        /// confirmed. _AccGetInvDetials holds '#'-separated parts in the order id, number, Arabic
        /// name, English name. For example "15#1002#A#E" gives _AccId 15 and Acc_Num "1002". The
        /// string must have at least four parts.
        /// </summary>
        private void Msg_Closed_Chang_Acc(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                string[] Acc = ToolsShare.Nvl(_AccGetInvDetials, "").Split('#');
                _AccId = ToolsShare.Nvl(Acc[0], 0m);
                _OneInvoiceAcc.Acc_Num = ToolsShare.Nvl(Acc[1], "");
                _OneInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(Acc[2], "");
                _OneInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(Acc[3], "");

                // The patient name box shows the Arabic or English account name, depending on the
                // page language.
                txtPatientNum.Text = ToolsShare.Nvl(_OneInvoiceAcc.Acc_Num, "");
                txtPatientName.Text = _Lng == RENVAREXLaneguage.Arabic
                    ? ToolsShare.Nvl(_OneInvoiceAcc.Acc_Name_A, "")
                    : ToolsShare.Nvl(_OneInvoiceAcc.Acc_Name_E, "");
            }
        }

        private void sp1dtpInvdExpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Date_To_Char turns the picker text into the date string stored on the line.
            _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(sp1dtpInvdExpDate.Text);
        }

        private void sp1txtInvdNote_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_Note = ToolsShare.Nvl(sp1txtInvdNote.Text, "");
        }

        private void sp1txtInvdCustomePercent_LostFocus(object sender, RoutedEventArgs e)
        {
            // Empty text is stored as 0.0 through Nvl.
            _OneNotRoundedInvoicesDItems.Invd_Custome_Percent = ToolsShare.Nvl(sp1txtInvdCustomePercent.Text, 0.0);
        }

        private void CustomesDetailsShow()
        {
        }

        private void dg1btnSerialsDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Store effect comes from the Other map of the selected voucher type, so a voucher type
        /// must be selected. The expiration, serial and barcode flags come from
        /// HITCommonDic.SpecialSetting. Each value falls back to 0 when null.
        /// </summary>
        private Dictionary<string, object> GetSpitialSettingDic()
        {
            var dic = new Dictionary<string, object>
                {
                    {
                        "STORE_EFFECT",
                        ToolsShare.Nvl(((ListOfCombo) cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0)
                    },
                    {"EXP_DATE", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Expiration_Date"], 0)},
                    {"SERIAL_NUMBER", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Serial_Number"], 0)},
                    {"BARCODE", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Barcode"], 0)}
                };
            return dic;
        }

        /// <summary>
        /// Loads a detail line into panel sp1 for editing, with every value passed through Nvl so
        /// nulls show as 0 or empty.
        /// </summary>
        private void FillStackPanel(InvoicesD_Items vInvoicesD_Items)
        {
            _FirstTime = 0;
            _InvdId = ToolsShare.Nvl(vInvoicesD_Items.Invd_Id, 0m);
            _ItmId = ToolsShare.Nvl(vInvoicesD_Items.Itm_Id, 0m);
            sp1txtItmNum.Text = ToolsShare.Nvl(vInvoicesD_Items.Itm_Num, "");
            // If the language is neither Arabic nor English, the item name box keeps its old text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1txtItmName.Text = ToolsShare.Nvl(vInvoicesD_Items.Itm_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1txtItmName.Text = ToolsShare.Nvl(vInvoicesD_Items.Itm_Name_E, "");
            }

            sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(vInvoicesD_Items.Unit_Id, 0m);
            _sp1Cost = ToolsShare.Nvl(vInvoicesD_Items.Invd_Cost, 0.0);
            sp1cmbTaxId.SelectedValue = ToolsShare.Nvl(vInvoicesD_Items.Tax_Id, 0m);
            sp1txtInvdDiscountPercentSub.Text = ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Percent_Sub, "");
            sp1txtInvdDiscountSub.Text = ToolsShare.Nvl(vInvoicesD_Items.Invd_Discount_Sub, "");

            // A new InvoicesD_Items is created and passed, along with the given line, to
            // Tools.CopyEntity. The working field then points to a new object instead of to
            // vInvoicesD_Items.
            _OneNotRoundedInvoicesDItems = new InvoicesD_Items();
            Tools.CopyEntity(_OneNotRoundedInvoicesDItems, vInvoicesD_Items);
            FieldsFormat();
        }

        /// <summary>
        /// Checking any of the six output options unchecks the other five, so at most one is on,
        /// and none may be. The icon must be set after the others are unchecked, because each
        /// Unchecked handler resets the icon to _imgPrint and would otherwise overwrite it.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgPrintVchr;
            btnPrint.Focus();
        }

        /// <summary>
        /// Unchecking any option puts the plain print icon back and returns focus to the print
        /// button.
        /// </summary>
        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Second print option: it clears the others but keeps the plain print icon.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrint2_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }
        /// <summary>
        /// Third print option: it clears the others but keeps the plain print icon.
        /// </summary>
        private void ckbPrint3_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;

            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrint3_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Email option: it clears the others and shows the email icon on the print button.
        /// </summary>
        private void ckbSentEmail_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgEmail;
            btnPrint.Focus();
        }

        private void ckbSentEmail_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Other-language print: it clears the others but keeps the plain print icon.
        /// </summary>
        private void ckbPrintOtherLng_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbToExcel.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        private void ckbPrintOtherLng_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Excel export: it clears the others and shows the Excel icon on the print button.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbPrintVoucher.IsChecked = false;
            ckbSentEmail.IsChecked = false;
            ckbPrintOtherLng.IsChecked = false;
            ckbPrint2.IsChecked = false;
            ckbPrint3.IsChecked = false;

            imgPrint.Source = _imgExcel;
            btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = _imgPrint;
            btnPrint.Focus();
        }

        /// <summary>
        /// Selecting all text on focus lets typed input replace the whole value.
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

        private void sp1txtItmNumOrginal_LostFocus(object sender, RoutedEventArgs e)
        {
            // A lookup starts only when _TextChangedFlag is set. The flag is cleared right after
            // the call starts, so leaving the box again without editing sends no second request.
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy = Utilities.HitWcfFactory.Create<InvItemsService.svcItemsClient>();
                proxy.GetItmSubFromItmNumOrginalCompleted += svcItm_GetItmSubFromItmNumOrginal_Completed;
                proxy.GetItmSubFromItmNumOrginalAsync(ToolsShare.Nvl(sp1txtItmNumOrginal.Text, ""));
                _TextChangedFlag.Value = false;
                return;
            }
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" unless the first result is an error entity. On an
        /// error, the busy state is cleared and the message is shown.
        /// </summary>
        private void svcItm_GetItmSubFromItmNumOrginal_Completed(object sender,
            InvItemsService.GetItmSubFromItmNumOrginalCompletedEventArgs e)
        {
            var err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (err != "CONTINUE")
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return;
            }

            // With exactly one match, the item fields are filled and the quantity is set to 1. Its
            // details are then requested for the returned unit, and GetItemDetails_Completed
            // continues the work.
            if (e.Result.Count == 1)
            {
                _ItmId = e.Result[0].Itm_Id;
                _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(e.Result[0].Itm_Num, "");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = ToolsShare.Nvl(e.Result[0].Itm_Num_Orginal, "");

                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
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

                _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0)
                    .ToString(CommonValues.DigitFormat);

                // MyDic gets the same key/value pairs as DicOptionForPurePolicy, and both are
                // passed to GetItemDetailsAsync.
                var MyDic = new Dictionary<string, string>();
                var DicOptionForPurePolicy = DicGetOptionToGetItemDetailsBuilder();
                foreach (var vItem in DicOptionForPurePolicy)
                {
                    MyDic.Add(vItem.Key, vItem.Value);
                }
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy = Utilities.HitWcfFactory.Create<svcHosInvoices2Client>();
                proxy.GetItemDetailsCompleted += GetItemDetails_Completed;
                // TimeSpan(1, 60, 0) is 1 hour plus 60 minutes, so the send timeout is two hours.
                proxy.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                proxy.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(e.Result[0].Unit_Id, 0m),
                    DicOptionForPurePolicy, MyDic);
                return;
            }

            // Reached when the lookup returns no items or more than one. The busy state is cleared
            // and the item search is opened by number.
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
            SearchItem(false, "Num");
        }

        private void btnGetOfflineSerial_Click(object sender, RoutedEventArgs e)
        {
        }


        private void sp1txtInvdPNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stores the text from sp1txtInvdPNum on the line, with null turned into an empty
            // string.
            _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(sp1txtInvdPNum.Text, "");
        }
        #endregion
    }
}
