/*
 * Runs two long server jobs from the main page and reports on them. The first is an Excel import
 * whose item numbers feed an invoice-item serial update. The second is a cost recalculation or an
 * invoice retransfer, chosen from a dialog. The Excel path chains callbacks: the closed dialog
 * sends its values to a file-reading service, each row becomes part of an update request, and the
 * update's result string is shown to the user. The cost path builds its call arguments from flags
 * in HITCommonDic.SpecialSetting, then starts the shared myTimer and the busy indicator while the
 * call runs. A load-time connection check and three helpers that fetch user settings through
 * Task.Factory.FromAsync complete the file.
 */
using System;
using System.Windows;
using SilverFlow.Controls;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Threading.Tasks;
using RENVAREX.Entities;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Windows.Data;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using PopupContorls = RENVAREX.Silverlight.UserControls;

namespace RENVAREX.MainMenu
{
    public partial class MainPage : UserControl
    {
        #region فرم بارگذاري از اکسل
        /// <summary>
        /// Handles the Excel dialog closing. The sender must be a pgLoadFromExcel page, since its
        /// DialogResult and ReValueDic are read.
        /// </summary>
        private void frmLoadFromExcel_Closed(object sender, EventArgs e)
        {
            // Busy is raised before the dialog result is known, so the cancel branch below has to
            // lower it again.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var frmLoadFromExcel = sender as RENVAREX.Silverlight.Setting.pgLoadFromExcel;
            if (frmLoadFromExcel.DialogResult == true)
            {
                var values = new Dictionary<string, string>();
                // ReValueDic is cast to Dictionary<string, object> and flattened into strings,
                // with ToolsShare.Nvl turning a null value into "" so the service receives no null
                // entries.
                foreach (var i in (Dictionary<string, object>)frmLoadFromExcel.ReValueDic)
                {
                    values.Add(i.Key, ToolsShare.Nvl(i.Value, ""));
                }

                // Each import creates a new client, and the 30-minute send and receive timeouts
                // leave room for a large workbook to be read.
                var serviceClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                serviceClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                // The handler is attached before the async call so the completion event cannot be
                // missed.
                serviceClient.ReadExcelFileCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.ReadExcelFileCompletedEventArgs>(ReadExcelFile_Completed);
                serviceClient.ReadExcelFileAsync(values);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
        }
        /// <summary>
        /// Turns the rows read from the workbook into one ITEM_NUM entry per row and sends them to
        /// the invoice service.
        /// </summary>
        private void ReadExcelFile_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ReadExcelFileCompletedEventArgs e)
        {
            try
            {
                // Reading Result on generated WCF event args rethrows any error from the call,
                // which the catch passes on unchanged after the finally block runs.
                var data = e.Result;
                var returnList = new List<Dictionary<string, string>>();
                foreach (var i in data)
                {
                    var returnEntity = new Dictionary<string, string>();
                    // Only column A of each row is kept, trimmed, with a null cell becoming "".
                    // For a row whose A holds " 1020 ", the entry is ITEM_NUM = "1020".
                    returnEntity.Add("ITEM_NUM", ToolsShare.Nvl(i["A"], "").Trim());
                    returnList.Add(returnEntity);
                }

                var serviceClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                serviceClient.UpdateInvItemsSerialCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.UpdateInvItemsSerialCompletedEventArgs>(UpdateInvItemsSerial_Completed);
                serviceClient.UpdateInvItemsSerialAsync(returnList.ToObservableCollection());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The indicator is lowered as soon as the update request is sent or the read
                // fails, not when the update finishes. The finish is signalled by the message box
                // from UpdateInvItemsSerial_Completed.
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Shows the update service's result string to the user as it is.
        /// </summary>
        private void UpdateInvItemsSerial_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.UpdateInvItemsSerialCompletedEventArgs e)
        {
            RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Result);
        }

        #endregion

        #region فرم آپدیت اطلاعات ماليه
        /// <summary>
        /// The type argument is passed through unchanged.
        /// </summary>
        private async Task OpenpgComboBoxReId(string type)
        {
            // The dialog stands as a page in a floating window; CreateAndShowFwCostType opens it so.
            await CreateAndShowFwCostType(type);
        }
        /// <summary>
        /// Starts a cost recalculation or an invoice retransfer once the combo dialog is confirmed.
        /// UserState names the menu item that opened the dialog. Any other value, or a dialog that
        /// is not confirmed, sends nothing.
        /// </summary>
        private void pgComboBoxReId_SubmitClicked(object sender, EventArgs e)
        {
            var pgComboBoxReId = sender as RENVAREX.Silverlight.ToolsPgs.pgComboBoxReId;
            if (pgComboBoxReId.DialogResult == true)
            {
                var serviceClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                // Nvl turns a null UserState into "", so the comparison never fails on null.
                if (ToolsShare.Nvl(pgComboBoxReId.UserState, "") == "mnuInvRecalculateCost")
                {
                    // With continuous stock at 0, cost is recalculated through CalculateCost. Any
                    // other value of the setting goes through TransInvoices, like the retransfer
                    // menu.
                    if (HITCommonDic.SpecialSetting["ActiveContinuousStock"] == 0)
                    {
                        // Each of the two advance-cost flags is 1 only when its auto-fill-price
                        // setting is exactly 1, and 0 for any other value.
                        int p_ADVANCE_COST = 0;
                        if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                        {
                            p_ADVANCE_COST = 1;
                        }

                        int p_SO_ADVANCE_COST = 0;
                        if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
                        {
                            p_SO_ADVANCE_COST = 1;
                        }
                        // The cost method defaults to WEIGHT_AVG and switches to EXP_COST only
                        // when Active_Cost_Expiration_Date is 1.
                        string p_COST_IN_CALCULATE = "WEIGHT_AVG";
                        if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                        {
                            p_COST_IN_CALCULATE = "EXP_COST";
                        }
                        serviceClient.CalculateCostCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.CalculateCostCompletedEventArgs>(CalculateCost_Completed);
                        // TimeSpan(1, 60, 0) normalizes to two hours: one hour plus sixty minutes.
                        serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                        // The dialog's chosen value goes as the last argument, with Nvl giving 0m
                        // when it is null. The first argument is an empty string.
                        serviceClient.CalculateCostAsync("", p_ADVANCE_COST, p_SO_ADVANCE_COST, HITCommonDic.SpecialSetting["ActiveCollectDirect"], HITCommonDic.SpecialSetting["Active_Expiration_Date"], p_COST_IN_CALCULATE, ToolsShare.Nvl(pgComboBoxReId.ReVal, 0m));
                        // The counter restarts at zero and the timer ticks every second, so the
                        // busy text starts as the loading message followed by 0.
                        _TimerTick = 0;
                        myTimer.Interval = new TimeSpan(0, 0, 1);
                        myTimer.Tick += myTimer_Tick;
                        myTimer.Start();
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess + "    " + _TimerTick;
                        MybusyIndicator.IsBusy = true;
                    }
                    else
                    {
                        int p_ADVANCE_COST = 0;
                        if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                        {
                            p_ADVANCE_COST = 1;
                        }

                        int p_SO_ADVANCE_COST = 0;
                        if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
                        {
                            p_SO_ADVANCE_COST = 1;
                        }

                        // Flags travel as optional keys. Each is added with value 1 (or "EXP_COST"
                        // for CAL_COST_TYPE) only when its setting is exactly 1, and left out
                        // otherwise. For example, Active_Cost_Expiration_Date = 1 and
                        // ActiveCollectDirect = 0 give CAL_COST_TYPE = "EXP_COST" and no
                        // COLLECT_DIRECT key.
                        var reObject = new Dictionary<string, object>();
                        // In this branch ActiveContinuousStock is not 0, yet CONTINUOUS_STOCK is
                        // sent only when the setting equals 1.
                        if (HITCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
                        {
                            reObject.Add("CONTINUOUS_STOCK", 1);
                        }
                        if (HITCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
                        {
                            reObject.Add("ACTIVE_AUTO_VOUCHER", 1);
                        }
                        if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
                        {
                            reObject.Add("COLLECT_DIRECT", 1);
                        }
                        if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                        {
                            reObject.Add("CAL_COST_TYPE", "EXP_COST");
                        }
                        if (HITCommonDic.SpecialSetting["Cal_Bonus_In_Cost"] == 1)
                        {
                            reObject.Add("Cal_Bonus_In_Cost", 1);
                        }
                        if (HITCommonDic.SpecialSetting["Cost_Center_Just_Guid_Account_INV"] == 1)
                        {
                            reObject.Add("Cost_Center_Just_Guid_Account_INV", 1);
                        }
                        if (HITCommonDic.SpecialSetting["Cost_Center_Just_Account_INV"] == 1)
                        {
                            reObject.Add("Cost_Center_Just_Account_INV", 1);
                        }
                        if (HITCommonDic.SpecialSetting["InvoiceVoucherAddDebitIfCash"] == 1)
                        {
                            reObject.Add("InvoiceVoucherAddDebitIfCash", 1);
                        }
                        // Both TransInvoices paths share TransInvoices_Completed. The
                        // expiration-date setting is passed as a direct argument, while the other
                        // flags travel in reObject.
                        serviceClient.TransInvoicesCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.TransInvoicesCompletedEventArgs>(TransInvoices_Completed);
                        serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                        serviceClient.TransInvoicesAsync("", p_ADVANCE_COST, p_SO_ADVANCE_COST, HITCommonDic.SpecialSetting["Active_Expiration_Date"], reObject, ToolsShare.Nvl(pgComboBoxReId.ReVal, 0m));
                        _TimerTick = 0;
                        myTimer.Interval = new TimeSpan(0, 0, 1);
                        myTimer.Tick += myTimer_Tick;
                        myTimer.Start();
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess + "    " + _TimerTick;
                        MybusyIndicator.IsBusy = true;
                    }
                }
                else if (ToolsShare.Nvl(pgComboBoxReId.UserState, "") == "mnuInvRetransfareInvoices")
                {
                    // Retransfer always goes through TransInvoices, whatever ActiveContinuousStock
                    // holds. It builds the same flags and dictionary as the continuous-stock
                    // recalculation branch above.
                    int p_ADVANCE_COST = 0;
                    if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                    {
                        p_ADVANCE_COST = 1;
                    }

                    int p_SO_ADVANCE_COST = 0;
                    if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
                    {
                        p_SO_ADVANCE_COST = 1;
                    }

                    var reObject = new Dictionary<string, object>();
                    if (HITCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
                    {
                        reObject.Add("CONTINUOUS_STOCK", 1);
                    }
                    if (HITCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
                    {
                        reObject.Add("ACTIVE_AUTO_VOUCHER", 1);
                    }
                    if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
                    {
                        reObject.Add("COLLECT_DIRECT", 1);
                    }
                    if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                    {
                        reObject.Add("CAL_COST_TYPE", "EXP_COST");
                    }
                    if (HITCommonDic.SpecialSetting["Cal_Bonus_In_Cost"] == 1)
                    {
                        reObject.Add("Cal_Bonus_In_Cost", 1);
                    }
                    if (HITCommonDic.SpecialSetting["Cost_Center_Just_Guid_Account_INV"] == 1)
                    {
                        reObject.Add("Cost_Center_Just_Guid_Account_INV", 1);
                    }
                    if (HITCommonDic.SpecialSetting["Cost_Center_Just_Account_INV"] == 1)
                    {
                        reObject.Add("Cost_Center_Just_Account_INV", 1);
                    }
                    if (HITCommonDic.SpecialSetting["InvoiceVoucherAddDebitIfCash"] == 1)
                    {
                        reObject.Add("InvoiceVoucherAddDebitIfCash", 1);
                    }
                    // Uses the same timeout, timer and busy setup as the recalculation branches,
                    // so all three paths start the timer and indicator the same way.
                    serviceClient.TransInvoicesCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.TransInvoicesCompletedEventArgs>(TransInvoices_Completed);
                    serviceClient.Endpoint.Binding.SendTimeout = new TimeSpan(1, 60, 0);
                    serviceClient.TransInvoicesAsync("", p_ADVANCE_COST, p_SO_ADVANCE_COST, HITCommonDic.SpecialSetting["Active_Expiration_Date"], reObject, ToolsShare.Nvl(pgComboBoxReId.ReVal, 0m));
                    _TimerTick = 0;
                    myTimer.Interval = new TimeSpan(0, 0, 1);
                    myTimer.Tick += myTimer_Tick;
                    myTimer.Start();
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess + "    " + _TimerTick;
                    MybusyIndicator.IsBusy = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Checks on load that the connection details carry a non-empty ViewSetting/CompanyNumber.
        /// If the details exist but that value is missing or empty, it shows error popups, puts a
        /// notice in DataContext and stops. A null ConnectionDetails skips the check entirely.
        /// </summary>
        async private void MainPage_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Each Element call is null-checked before the next is read, so a missing ViewSetting
            // or CompanyNumber element is treated the same as an empty value.
            if (Other.ConnectionDetails != null && (Other.ConnectionDetails.Element("ViewSetting") == null || Other.ConnectionDetails.Element("ViewSetting").Element("CompanyNumber") == null || string.IsNullOrEmpty(Other.ConnectionDetails.Element("ViewSetting").Element("CompanyNumber").Value)))
            {
                MessageBoxPopUp.Show("MSG.Mno:همه ی اطلاعات از سرور دریافت نشد؛ مجدد بر روی آیکن اتصال کیک کنید!!!!" + Environment.NewLine + "If da app didn't start please set url in configuration file that name is(HitServers.txt) and send to admin.", MessageBoxPopUp.MessageType.Error, 24);
                this.DataContext = "کاربر گرامی" + Environment.NewLine + "همه ی اطلاعات از سرور دریافت نشد؛ مجدد بر روی آیکن اتصال کیک کنید!!!!";
                RENVAREX.Silverlight.UserControls.InfoPopupUser.Show("HTTP://:امن", "اطلاعیه  ", PopupContorls.InfoPopupUser.MessageType.allert, "MessageImage");
                // Element("ServerConnectionInfo").Element("Message") is read without null checks,
                // so these elements must exist when this popup is shown.
                if (Other.ConnectionDetails != null)
                {
                    RENVAREX.Silverlight.UserControls.InfoPopupUser.Show(Other.ConnectionDetails.Element("ServerConnectionInfo").Element("Message").Value, "اطلاعیه  ", PopupContorls.InfoPopupUser.MessageType.Error);
                }
                else
                {
                    RENVAREX.Silverlight.UserControls.InfoPopupUser.Show("Failed connection به سرور وصل نشده است", "خطا", PopupContorls.InfoPopupUser.MessageType.Error);
                }

                return;
            }
        }

        #region ReloadUserControl
        /// <summary>
        /// Fetches the language setting string from the users service by wrapping the GetLngSet
        /// Begin/End pair in a Task.
        /// </summary>
        async private System.Threading.Tasks.Task<string> LoadUserControl()
        {
            // InnerChannel is cast with "as" to the svcUsers contract so its Begin/End methods can
            // be handed to FromAsync. If the cast does not match, service is null.
            var service = ((RENVAREX.Silverlight.SettingUsersService.svcUsersClient)(RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>())).InnerChannel as RENVAREX.Silverlight.SettingUsersService.svcUsers;
            // FromAsync calls BeginGetLngSet at once and completes the task when EndGetLngSet
            // returns.
            var r = await Task<string>.Factory.FromAsync(service.BeginGetLngSet, service.EndGetLngSet, null);
            return r;
        }
        /// <summary>
        /// Fetches a reset token for the given user. The service returns it as JSON, so the string
        /// is deserialized once more before it is returned.
        /// </summary>
        async private System.Threading.Tasks.Task<string> LoadUserControl(string user)
        {
            // A new channel is built from the client's ChannelFactory instead of using its inner
            // channel.
            var service = ((RENVAREX.Silverlight.SettingUsersService.svcUsersClient)(RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingUsersService.svcUsersClient>())).ChannelFactory.CreateChannel();
            var r = await Task<string>.Factory.FromAsync(service.BeginGetUserResetToken, service.EndGetUserResetToken, user, null);
            // For a reply such as "\"abc\"", the result is abc without the quotes.
            return JsonConvert.DeserializeObject<string>(r);
        }
        /// <summary>
        /// Does the same as LoadUserControl(string), but gets its channel from
        /// HitWcfFactory.CreateChannel with the client and contract types.
        /// </summary>
        async private System.Threading.Tasks.Task<string> LoadUserControl1(string user)
        {
            // The generic helper takes both the client type and the svcUsers contract, so the
            // channel comes back already typed for the Begin/End calls below.
            var service = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.SettingUsersService.svcUsersClient, RENVAREX.Silverlight.SettingUsersService.svcUsers>();
            var r = await Task<string>.Factory.FromAsync(service.BeginGetUserResetToken, service.EndGetUserResetToken, user, null);
            return JsonConvert.DeserializeObject<string>(r);
        }
        #endregion
    }
}
