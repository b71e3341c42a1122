/*
 * Asks the receipts WCF service for the highest voucher number (GetMaxVchrNumAsync) or voucher
 * sub-number (GetMaxVchrSubNumAsync) while the page's busy indicator is shown. Each method opens a
 * channel through HitWcfFactory, turns the service's Begin/End pair into an awaitable task, and
 * checks the returned string with Tools.IsErrorEntity. When that check returns anything other than
 * "CONTINUE", the text is shown in a popup and 0 is returned. Otherwise the string goes to
 * ToolsShare.Nvl with 0 as the fallback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.AccReceiptsService;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {


        /// <summary>
        /// The busy indicator is cleared on each of the three exits: the rethrow, the error popup
        /// and the normal return.
        /// </summary>
        private async Task<int> GetMaxVchrNumAsync(GetMaxVchrNumArg arg)
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            string result;
            try
            {
                var channelutill = HitWcfFactory.CreateChannel<svcReceiptsClient, svcReceipts>();
                // FromAsync wraps the Begin/End pair so the method resumes here only after the
                // service call completes.
                result = await Task.Factory.FromAsync(channelutill.BeginGetMaxVchrNum, channelutill.EndGetMaxVchrNum, arg, TaskCreationOptions.None);
            }
            catch
            {
                // The indicator is turned off before rethrowing, so a failed call does not leave
                // the page blocked, and the caller still gets the original exception.
                this.MybusyIndicator.IsBusy = false;
                throw;
            }

            string tempResult = result;
            string error = Tools.IsErrorEntity(tempResult);
            // A return of 0 here looks the same to the caller as a real result of 0.
            if (error != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return 0;
            }
            this.MybusyIndicator.IsBusy = false;

            return ToolsShare.Nvl(tempResult, 0);
        }

        /// <summary>
        /// Same flow as GetMaxVchrNumAsync, but it asks for the highest voucher sub-number.
        /// </summary>
        private async Task<int> GetMaxVchrSubNumAsync(GetMaxVchrSubNumArg arg)
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            string result;
            try
            {
                var channelutill = HitWcfFactory.CreateChannel<svcReceiptsClient, svcReceipts>();
                result = await Task.Factory.FromAsync(channelutill.BeginGetMaxVchrSubNum, channelutill.EndGetMaxVchrSubNum, arg, TaskCreationOptions.None);
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                throw;
            }

            string tempResult = result;
            string error = Tools.IsErrorEntity(tempResult);
            // Same error rule as the voucher-number call: only "CONTINUE" lets the value through.
            if (error != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(error);
                return 0;
            }
            this.MybusyIndicator.IsBusy = false;

            return ToolsShare.Nvl(tempResult, 0);
        }
    }
}
