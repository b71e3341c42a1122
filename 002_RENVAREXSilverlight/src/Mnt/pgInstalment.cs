/*
 * Fetches voucher ids for an instalment registration from the maintenance WCF service, looked up
 * either by a single registration id or by a registration argument. It joins them into one
 * comma-separated string and passes that to the PrintVoucher overload taking a string. Both
 * methods show the page's busy indicator during the call and turn it off on both the error and
 * success paths.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
        internal async Task PrintVoucher(decimal instRegId)
        {
            MybusyIndicator.IsBusy = true;

            svcMaintenance _client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            // The Begin/End pair is wrapped with FromAsync so the service call can be awaited.
            ObservableCollection<decimal> objSTable = await Task<ObservableCollection<decimal>>.Factory.FromAsync(
                _client.BeginGetVchrIdReg, _client.EndGetVchrIdReg, instRegId, TaskCreationOptions.None);

            string strErr = Tools.IsErrorEntity(objSTable);

            // Any result other than "CONTINUE" is an error text to show the user, and printing is
            // skipped.
            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            // A null or empty result prints nothing.
            if ((objSTable != null) && (objSTable.Count > 0))
            {
                var strIDs = "";

                foreach (var item in objSTable)
                {
                    // Each id gets a leading comma, so ids 12 and 15 build ",12,15", and
                    // Substring(1) below trims this to "12,15".
                    strIDs = strIDs + "," + ToolsShare.Nvl(item, 0);
                }

                PrintVoucher(strIDs.Substring(1));
            }

            MybusyIndicator.IsBusy = false;
        }

        internal async Task PrintVoucherRegd(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg)
        {
            MybusyIndicator.IsBusy = true;

            svcMaintenance _client = HitWcfFactory.CreateChannel<svcMaintenanceClient, svcMaintenance>();
            // Same flow as PrintVoucher(decimal), but the ids are looked up from the registration
            // argument.
            ObservableCollection<decimal> objSTable = await Task<ObservableCollection<decimal>>.Factory.FromAsync(
                _client.BeginGetVchrIdRegd, _client.EndGetVchrIdRegd, arg, TaskCreationOptions.None);

            string strErr = Tools.IsErrorEntity(objSTable);

            if (strErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErr);
                return;
            }

            if ((objSTable != null) && (objSTable.Count > 0))
            {
                var strIDs = "";

                foreach (var item in objSTable)
                {
                    strIDs = strIDs + "," + ToolsShare.Nvl(item, 0);
                }

                PrintVoucher(strIDs.Substring(1));
            }

            MybusyIndicator.IsBusy = false;
        }
    }
}
