/*
 * Fetches the highest draft voucher number for a year from the invoices WCF service while the
 * page's busy indicator is shown. Transport failures and error results both end in a popup and a
 * return of 0.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks; 
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities; 

namespace RENVAREX.Silverlight.Acc
{
   public partial class pgVouchers : Page
    {
        //---------------------------------------
        private async Task<decimal> GetMaxDraftNumAsync(int year)
        {
            // Show the busy indicator that loading in process
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //---------------------------------------
            svcInvoices ws = HitWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
            decimal retDecimal;
            try
            {
                // FromAsync wraps the Begin/End pair into an awaitable task and passes year as its
                // one argument, so no completion handler is needed.
                retDecimal = await Task.Factory.FromAsync<int, decimal>(ws.BeginGetMaxDraftNum, ws.EndGetMaxDraftNum, year, TaskCreationOptions.None);
            }
            catch (CommunicationException ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return 0;
            }
            //---------------------------------------
            var err = Tools.IsErrorEntity(retDecimal);
            // IsErrorEntity gives "CONTINUE" for a usable result. Any other text is shown as the
            // error, and 0 is returned, the same value a failed call yields.
            if (err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return 0;
            }
            MybusyIndicator.IsBusy = false;
            return retDecimal;
        }
    }
}
