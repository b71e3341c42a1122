/*
 * Loads an instalment registration for an account from the maintenance WCF service and fills the
 * page's account fields with it. LoadInstAccBySerial stores the account id in _AccId, and
 * GetInvoiceHierarchyAsync builds the request from _AccId and _InstRegId before calling
 * GetInstRegistrationAsync. If the registration already has an instalment, that instalment is
 * opened in search mode and the fields are locked instead of being filled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using System.Windows.Controls;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.MntMaintenanceService;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
       #region GetInstRegistrationAsync
        private async Task GetInstRegistrationAsync(prcMaintenance_GetInstRegistrationArg arg)
        {
            MybusyIndicator.IsBusy = true;

            // A new channel is created for each call, and its Begin/End pair is wrapped by
            // Task.Factory.FromAsync so the result can be awaited without blocking the UI thread.
            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance context = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>();
            Registration_Acc instInfo = await Task.Factory.FromAsync<RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg, RENVAREX.Entities.OtherEntities.Registration_Acc>(context.BeginGetInstRegistration, context.EndGetInstRegistration, arg, TaskCreationOptions.None);
            // IsErrorEntity returns "CONTINUE" when the result carries no error; any other string
            // is shown to the user as the message, and the form is left unchanged.
            String errorString = Tools.IsErrorEntity(instInfo);
            if (errorString != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorString);
                return;
            }

            // A null result that carries no error leaves every field as it was.
            if (instInfo != null)
            {
                Registration_Acc registrationAcc = instInfo;
                // Nvl turns a null Inst_Id into zero, so only a positive id counts as an existing
                // instalment. For example, Inst_Id 15 shows the notice, loads instalment 15
                // through GetAllPage in "SEARCH" mode and disables the fields, while null or 0
                // falls through to fill the form.
                if (ToolsShare.Nvl(registrationAcc.Inst_Id, decimal.Zero) > decimal.Zero)
                {
                    MessageBoxPopUp.Show(HITMessages.RegHaveInstCount);
                    GetAllPage(ToolsShare.Nvl(registrationAcc.Inst_Id, decimal.Zero), "SEARCH");
                    EnableFields(false);
                    return;
                }

                // A null total is shown as 0, formatted with CommonValues.DigitFormat.
                txtInstTotal.Text = ToolsShare.Nvl(registrationAcc.Inst_Reg_Total, 0d).ToString(CommonValues.DigitFormat);
                // The area id is stored for the page rather than displayed; only its name is
                // shown.
                _MyAreaId = ToolsShare.Nvl(registrationAcc.My_Area_Id, decimal.Zero);
                txtAccNum.Text = ToolsShare.Nvl(registrationAcc.Acc_Num, "");
                // _Lng picks the Arabic or English name column, and the area name below is chosen
                // the same way.
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(registrationAcc.Acc_Name_A, "") : ToolsShare.Nvl(registrationAcc.Acc_Name_E, "");
                txtAccAddress.Text = ToolsShare.Nvl(registrationAcc.Acc_Address, "");
                txtAccPhone1.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone1, "");
                txtAccPhone2.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone2, "");
                txtAccPhone3.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone3, "");
                txtAreaName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(registrationAcc.My_Area_Name_A, "") : ToolsShare.Nvl(registrationAcc.My_Area_Name_E, "");
                // A missing salesman id selects the value 0.
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(registrationAcc.Sales_Man_Id, decimal.Zero);
            }

            MybusyIndicator.IsBusy = false;
            return;
        }
        #endregion

       #region GetInvoiceHierarchyAsync
        /// <summary>
        /// Shows the registration just chosen (_InstRegId) for the current account, as a chosen
        /// account is shown.
        /// </summary>
        private async Task GetInvoiceHierarchyAsync()
        {
            prcMaintenance_GetInstRegistrationArg arg = new prcMaintenance_GetInstRegistrationArg();
            // A null _InstRegId or _AccId is sent as zero.
            arg.Inst_Reg_Id = ToolsShare.Nvl(_InstRegId, decimal.Zero);
            arg.Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero);
            await GetInstRegistrationAsync(arg);
        }

        /// <summary>
        /// Makes the chosen account the current one and shows it with the chosen registration.
        /// </summary>
        private async Task LoadInstAccBySerial(decimal accId)
        {
            // _AccId has to be set before the call, because GetInvoiceHierarchyAsync reads it when
            // it builds the request.
            _AccId = accId;
            await GetInvoiceHierarchyAsync();
        }
        #endregion

       #region GetVchrIdRegAsync
        private async Task GetVchrIdRegAsync(decimal instRegId)
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance context = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>();

            MybusyIndicator.IsBusy = false;
            return;
        }
        #endregion

       #region GetVchrIdRegdAsync
        private async Task GetVchrIdRegdAsync(RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg arg)
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance context = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>();

            MybusyIndicator.IsBusy = false;
            return;
        }
        #endregion

    }
}
