/*
 * Holds the receipt and save actions of the pgMntPayment page. btnOpenReceipts_Click asks the
 * maintenance service for a voucher id through an event-based client, and ShowReceiptsMain shows
 * or hides the receipt controls as one group. btnSave_Click turns the rows of _ToolsSearch1 into
 * instalment and payment lists and hands them to SaveDInstPaymentLstAsync, which then rebinds dg2
 * to _ToolsSearch2. Calculate totals the payments held in _ToolsSearch2, and
 * GetCreditInstPaymentAsync loads a credit amount into txtReceipts. Both async methods clear the
 * shared busy indicator on every path they finish.
 */
#pragma warning disable 436
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Threading.Tasks;

using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.MNT;

using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
    {
        #region Events Actions
        private void btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {
            // A name that is empty, null, or equal to the fixed text compared here blocks the
            // service request and shows an alert.
            if (ToolsShare.Nvl(txtAccName.Text, "") == "" ||
                ToolsShare.Nvl(txtAccName.Text, "") == "لا يوجد")
            {
                var i = new MessageBoxPopUp();
                i.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyStdAcc, Buttons.Ok);
                return;
            }
            MntMaintenanceService.svcMaintenanceClient client = Utilities.RenvarexWcfFactory.Create<MntMaintenanceService.svcMaintenanceClient>();
            // The result arrives in GetVchrIdInstPayment_Completed, not in this method. Each click
            // creates a new client and subscribes the handler on that client only.
            client.GetVchrIdInstPaymentCompleted += GetVchrIdInstPayment_Completed;
            client.GetVchrIdInstPaymentAsync("", 0, "BTN_MAIN");
        }
        void ShowReceiptsMain(bool vla, double totalDebitPaymentDif, string date)
        {
            // True shows six controls and fills the info label. False collapses the same six but
            // leaves lblReceiptsInfo, lblLastVchrNum and lblLastInvNum with their current text.
            if (vla)
            {
                lblReceiptsInfo.Visibility = Visibility.Visible;
                lblReceipts.Visibility = Visibility.Visible;
                txtReceipts.Visibility = Visibility.Visible;
                btnReceipts.Visibility = Visibility.Visible;
                btnOpenReceipts.Visibility = Visibility.Visible;
                btnSave.Visibility = Visibility.Visible;
                // The amount uses CommonValues.DigitFormat. A null _VchrNum or date is replaced by
                // an empty string before it is formatted.
                lblReceiptsInfo.Content = "رقم القبض:" + ToolsShare.Nvl(_VchrNum, "") +
                                          "   قيمة القبض:" + totalDebitPaymentDif.ToString(CommonValues.DigitFormat) +
                                          "   تاريخ القبض:" + Tools.Char_To_Date(ToolsShare.Nvl(date, ""));
                lblLastVchrNum.Content = "";
                lblLastInvNum.Content = "";
            }
            else
            {
                lblReceiptsInfo.Visibility = Visibility.Collapsed;
                lblReceipts.Visibility = Visibility.Collapsed;
                txtReceipts.Visibility = Visibility.Collapsed;
                btnReceipts.Visibility = Visibility.Collapsed;
                btnOpenReceipts.Visibility = Visibility.Collapsed;
                btnSave.Visibility = Visibility.Collapsed;
            }
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_AccId, 0m) > 0)
            {
                // Only the first row's ACC_ID is compared with _AccId. If the grid is empty or
                // holds a different account, the click does nothing and shows no message.
                if (_ToolsSearch1.Count > 0 && ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[0]["ACC_ID"], 0m) == ToolsShare.Nvl(_AccId, 0m))
                {
                    var obsInstInstalmentD = new ObservableCollection<InstInstalmentD>();
                    var obsInstPayment = new ObservableCollection<InstPayment>();

                    // Nothing in this method turns the indicator off. SaveDInstPaymentLstAsync
                    // does that on each of its exit paths.
                    MybusyIndicator.IsBusy = true;
                    foreach (var i in _ToolsSearch1.asyncVirtualC)
                    {
                        var a = new InstInstalmentD
                        {
                            Inst_Id = ToolsShare.Nvl(i.Dic["INST_ID"], 0m),
                            Inst_D_Id = ToolsShare.Nvl(i.Dic["INST_D_ID"], 0m),
                            Inst_D_Value = ToolsShare.Nvl(i.Dic["INST_D_VALUE"], 0.0),
                            Inst_D_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(i.Dic["INST_D_DATE"], "")),
                            Inst_D_Next_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(i.Dic["INST_D_NEXT_PAY_DATE"], ""))
                        };
                        // Every row yields an instalment record, but only rows with a positive
                        // payment yield a payment record. For example, rows paying 50, 0 and 20
                        // give three instalments and two payments.
                        if (ToolsShare.Nvl(i.Dic["INST_PAY_PAYMENT"], 0.0) > 0)
                        {
                            obsInstPayment.Add(new InstPayment
                            {
                                Inst_D_Id = ToolsShare.Nvl(i.Dic["INST_D_ID"], 0m),
                                Vchr_Id = ToolsShare.Nvl(_VchrId, 0m),
                                Inst_Pay_Payment = ToolsShare.Nvl(i.Dic["INST_PAY_PAYMENT"], 0.0),
                                Inst_Pay_Num = ToolsShare.Nvl(i.Dic["INST_PAY_NUM"], ""),
                                Inst_Pay_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(i.Dic["INST_PAY_DATE"], "")),
                                Creation_Date = DateTime.Today.Date.ToString("yyyyMMdd"),
                            });
                        }
                        obsInstInstalmentD.Add(a);
                    }
                    var b = new prcMaintenance_SaveDInstPaymentLst
                    {
                        ObsInstInstalmentD = obsInstInstalmentD,
                        ObsInstPayment = obsInstPayment
                    };
                    // The call is not awaited, so the click handler returns while the save is
                    // still running.
                    SaveDInstPaymentLstAsync(b);
                }
            }
        }
        public void Calculate()
        {
            txtTotalPaid.Text = "";
            double r = 0;
            // Rows with a null payment count as 0, so an empty grid shows 0. For example, rows
            // paying 100 and 25.5 give 125.5 in DigitFormat.
            foreach (RowDic i in _ToolsSearch2.asyncVirtualC)
            {
                r += ToolsShare.Nvl(i["INST_PAY_PAYMENT"], 0.0);
            }
            txtTotalPaid.Text = ToolsShare.Nvl(r, 0.0).ToString(CommonValues.DigitFormat);
        }
        #endregion

        async Task GetCreditInstPaymentAsync(decimal accId)
        {
            MntMaintenanceService.svcMaintenance client = Utilities.RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            // FromAsync wraps the service's Begin/End pair in a task that gives back the nullable
            // decimal result.
            decimal? e = await Task<decimal?>.Factory.FromAsync(client.BeginGetCreditInstPayment, client.EndGetCreditInstPayment, accId, TaskCreationOptions.None);
            {
                string result;
                // Tools.IsErrorEntity returns "CONTINUE" for a usable result. Any other return
                // value is shown as the message and stops the method.
                if ((result = Tools.IsErrorEntity(e)) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
                txtReceipts.Text = ToolsShare.Nvl(e, 0.0).ToString(CommonValues.DigitFormat);
                // The enable check parses back the formatted text rather than the raw result, so
                // an amount that formats to zero keeps btnReceipts disabled.
                if (ToolsShare.Nvl(txtReceipts.Text, 0.0) > 0)
                {
                    btnReceipts.IsEnabled = true;
                }
                else
                {
                    btnReceipts.IsEnabled = false;
                }
                MybusyIndicator.IsBusy = false;
            }
        }

        async Task SaveDInstPaymentLstAsync(prcMaintenance_SaveDInstPaymentLst arg)
        {
            MntMaintenanceService.svcMaintenance client = Utilities.RenvarexWcfFactory.CreateChannel<MntMaintenanceService.svcMaintenanceClient, MntMaintenanceService.svcMaintenance>();
            // Every path below turns the busy indicator off; btnSave_Click turns it on before
            // this call and nothing else here turns it off again.
            decimal? e;
            try
            {
                e = await Task<decimal?>.Factory.FromAsync(client.BeginSaveDInstPaymentLst, client.EndSaveDInstPaymentLst, arg, TaskCreationOptions.None);
            }
            catch (Exception ex)
            {
                // A failure in the service call itself, such as one raised from the End call, is
                // shown as the exception's message.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            {
                string result;
                if ((result = Tools.IsErrorEntity(e)) != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
                // Setting ItemsSource to null first makes the grid rebuild its rows even though
                // the same collection instance is assigned again.
                dg2.ItemsSource = null;
                dg2.ItemsSource = _ToolsSearch2.asyncVirtualC;
                Binding(true);
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
