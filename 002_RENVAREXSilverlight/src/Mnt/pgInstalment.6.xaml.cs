using System;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using System.Windows.Controls;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.BasicEntities;
using RENVAREX.Entities.Silver;
using auto.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SysMaintenanceService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.MntMaintenanceService;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
       #region btnInstRegSearch_Click

        private async void btnInstRegSearch_Click(object sender, RoutedEventArgs e)
        {

            System.Collections.GenericContainer container = new System.Collections.GenericContainer();
            container.HeaderDic["INST_REG_ID"] = "INST_REG_ID";
            container.HeaderDic["INST_REG_NUM"] = "INST_REG_NUM";
            container.HeaderDic["INST_REG_DATE"] = "INST_REG_DATE";
            container.DisplayDic["rowid"] = "ROWID";
            container.OrderByDic["INST_REG_NUM"] = "DESC";

            // WhereDic values carry their own comparison operator in front of the value. An unset
            // area is sent as 0.
            container.WhereDic["My_Area_Id"] = "=" + ToolsShare.Nvl(_MyAreaId, decimal.Zero);
            container.WhereDic["Doc_Id"] = "=" + _DocId;
            container.WhereDic["Acc_Id"] = ">=0";

            var dlg = new SearchBasic("PRC_MAINTENANCE.GET_INST_REGISTRATION", container);
            container = null;

            await dlg.GridFill();
            // The handler is attached after the grid is filled but before Show, so the selection
            // is read only when the dialog closes.
            dlg.Closed += async (object sender1, EventArgs e1) =>
            {
                if (dlg.DialogResult==true)
                {
                    // A new registration is picked, so the account, total, area and sales person
                    // from the earlier registration no longer apply and are reset below.
                    _InstRegId = ToolsShare.Nvl(dlg.ReValueDic["INST_REG_ID"], decimal.Zero);
                    txtInstRegNum.Text = ToolsShare.Nvl(dlg.ReValueDic["INST_REG_NUM"], "");
                    dtpInvVchrDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(dlg.ReValueDic["INST_REG_DATE"], ""));
                    _AccId = decimal.Zero;
                    txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                    txtAccAddress.Text = "";
                    txtAccPhone1.Text = "";
                    txtAccPhone2.Text = "";
                    txtAccPhone3.Text = "";
                    txtAreaName.Text = "";
                    _MyAreaId = decimal.Zero;
                    // Index 0 puts the sales person combo back on its first entry instead of
                    // leaving the old sales person selected.
                    cmbSalesManId.SelectedIndex = 0;
                }
            };

            dlg.Show();
            return ;
        }

        #endregion

       #region btnAccSearch_Click

        private async void btnAccSearch_Click(object sender, RoutedEventArgs e)
        {

            System.Collections.GenericContainer container = new System.Collections.GenericContainer();
            container.HeaderDic["ACC_ID"] = "ACC_ID";
            container.HeaderDic["ACC_NUM"] = "ACC_NUM";
            container.HeaderDic["ACC_NAME_A"] = "ACC_NAME_A";
            container.HeaderDic["My_AREA_NAME"] = "My_AREA_NAME";
            container.DisplayDic["rowid"] = "ROWID";
            container.OrderByDic["ACC_NUM"] = "ASC";

            // Each entry starts with ":" and continues a SQL condition, so an unset parameter
            // matches every row and a set one narrows the list by the stated subquery.
            container.WhereDic["ACC_TYPE_ID"] = ":IS NULL OR ACC_TYPE_ID IN( SELECT S.Reg_Values_Id FROM TABLE(CAST(DB_OWNER.FUN_GET_SPLIT_STR(CAST(`1 441217170256780 9010` AS VARCHAR2(4000)), ',' ) AS strmsplit_type)) arg INNER JOIN DB_OWNER.H01REG_VALUES S ON ( S.Reg_Values_Code = LTRIM(RTRIM(arg.col1, CHR(32)),CHR(32) ) ) ) ";
            container.WhereDic["Usr_Id"] = ":= NULL OR EXISTS ( Select 1 From DB_OWNER.H01MY_USRSRETURN_POWER_ACC S Where S.Acc_Id = DB_OWNER.H01MY_ACC.Acc_Id And S.Usr_Id =:Usr_Id )";
            container.WhereDic["My_Area_Id"] = ":IS NULL OR My_Area_Id IN ( select A.My_Area_Id from DB_OWNER.H01MY_AREA_POWER_USR A RIGHT JOIN DB_OWNER.H01MY_AREA B ON B.My_Area_ID=A.My_Area_ID AND A.Usr_Id =:Usr_Id START WITH B.My_Area_Id =:My_Area_Id CONNECT BY PRIOR A.My_Area_Id = A.Area_Parent_Id )";

            var dlg = new SearchBasic("PRC_MAINTENANCE.GET_ACCOUNT_BASIC", container);
            container = null;

            await dlg.GridFill();
            dlg.Closed += async (object sender1, EventArgs e1) =>
            {
                if (dlg.DialogResult==true)
                {
                    // The lookup needs both ids. If no registration has been picked yet, 0 is sent
                    // as Inst_Reg_Id.
                    _AccId = ToolsShare.Nvl(dlg.ReValueDic["ACC_ID"], decimal.Zero);
                    prcMaintenance_GetInstRegistrationArg arg1 = new prcMaintenance_GetInstRegistrationArg();
                    arg1.Inst_Reg_Id=ToolsShare.Nvl(_InstRegId, decimal.Zero);
                    arg1.Acc_Id=ToolsShare.Nvl(_AccId, decimal.Zero);
                    await GetInstRegistrationAsync(arg1);
                }
                else
                {
                    // Cancelling the account search drops the current account id and clears the
                    // name and first phone.
                    _AccId = decimal.Zero;
                    txtAccName.Text = "";
                    txtAccPhone1.Text = "";
                    MybusyIndicator.IsBusy = false;
                }
            };

            dlg.Show();
            return ;
        }

        #endregion

       #region GetInstRegistrationAsync
        /// <summary>
        /// Loads the registration for the given account and fills the account, area, sales person
        /// and total fields. The busy indicator is raised on entry and cleared on the error path
        /// and the normal path.
        /// </summary>
        private async Task GetInstRegistrationAsync(prcMaintenance_GetInstRegistrationArg arg)
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance context = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient, RENVAREX.Silverlight.MntMaintenanceService.svcMaintenance>();
            // The Begin/End pair of the WCF channel is wrapped in a Task so the call can be
            // awaited on the UI thread.
            Registration_Acc instInfo = await Task.Factory.FromAsync<RENVAREX.Entities.DtoModels.prcMaintenance_GetInstRegistrationArg, RENVAREX.Entities.OtherEntities.Registration_Acc>(context.BeginGetInstRegistration, context.EndGetInstRegistration, arg, TaskCreationOptions.None);
            String errorString = Tools.IsErrorEntity(instInfo);
            // Tools.IsErrorEntity returns "CONTINUE" when the result is usable. Any other value is
            // shown as the message text, and the busy indicator is cleared first so the page does
            // not stay blocked behind the popup.
            if (errorString != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorString);
                return;
            }

            // A null result with no error string leaves the fields as they are and only clears the
            // busy indicator.
            if (instInfo != null)
            {
                Registration_Acc registrationAcc = instInfo;
                // A registration that already has an instalment plan is not filled in here. That
                // plan is opened in SEARCH mode and the fields are locked, so no second plan is
                // started for the same registration.
                if (ToolsShare.Nvl(registrationAcc.Inst_Id, decimal.Zero) > decimal.Zero)
                {
                    MessageBoxPopUp.Show(HITMessages.RegHaveInstCount);
                    GetAllPage(ToolsShare.Nvl(registrationAcc.Inst_Id, decimal.Zero), "SEARCH");
                    EnableFields(false);
                    return;
                }

                // A missing total shows as zero in the shared digit format, for example 0 with
                // CommonValues.DigitFormat.
                txtInstTotal.Text = ToolsShare.Nvl(registrationAcc.Inst_Reg_Total, 0d).ToString(CommonValues.DigitFormat);
                _MyAreaId = ToolsShare.Nvl(registrationAcc.My_Area_Id, decimal.Zero);
                txtAccNum.Text = ToolsShare.Nvl(registrationAcc.Acc_Num, "");
                // The Arabic or English name is chosen from the page language. The same rule is
                // used for the area name below.
                txtAccName.Text = _Lng == RENVAREXLaneguage.ARABIC ? ToolsShare.Nvl(registrationAcc.Acc_Name_A, "") : ToolsShare.Nvl(registrationAcc.Acc_Name_E, "");
                txtAccAddress.Text = ToolsShare.Nvl(registrationAcc.Acc_Address, "");
                txtAccPhone1.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone1, "");
                txtAccPhone2.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone2, "");
                txtAccPhone3.Text = ToolsShare.Nvl(registrationAcc.Acc_Phone3, "");
                txtAreaName.Text = _Lng == RENVAREXLaneguage.ARABIC ? ToolsShare.Nvl(registrationAcc.My_Area_Name_A, "") : ToolsShare.Nvl(registrationAcc.My_Area_Name_E, "");
                // The sales person is chosen by value, so an id of 0 selects only a combo item
                // whose value is 0.
                cmbSalesManId.SelectedValue = ToolsShare.Nvl(registrationAcc.Sales_Man_Id, decimal.Zero);
            }

            MybusyIndicator.IsBusy = false;
            return;
        }
        #endregion

       #region btnInstRegAdd_Click

        /// <summary>
        /// Opens the registration dialog in ADD mode. Id 0 means no existing registration.
        /// </summary>
        private async void btnInstRegAdd_Click(object sender, RoutedEventArgs e)
        {

            pgInstRegistration dlg = new pgInstRegistration(0,"ADD");

            dlg.GetAllPage();

            dlg.Closed += async (object sender1, EventArgs e1) =>
            {
                // The busy indicator is cleared on every close, whether the dialog was confirmed
                // or cancelled.
                MybusyIndicator.IsBusy = false;
                if (dlg.DialogResult==true)
                {
                    _InstRegId = ToolsShare.Nvl(dlg.Reval["InstRegId"], decimal.Zero);
                    txtInstRegNum.Text = ToolsShare.Nvl(dlg.Reval["InstRegNum"], "");
                    dtpInvVchrDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(dlg.Reval["InstRegDate"], ""));

                    // The account details are reloaded only when an account was already picked.
                    // With no account, the account fields go back to their empty state.
                    if (ToolsShare.Nvl(_AccId, decimal.Zero)>decimal.Zero)
                    {
                        prcMaintenance_GetInstRegistrationArg arg = new prcMaintenance_GetInstRegistrationArg();
                        arg.Inst_Reg_Id=ToolsShare.Nvl(_InstRegId, decimal.Zero);
                        arg.Acc_Id=ToolsShare.Nvl(_AccId, decimal.Zero);
                        await GetInstRegistrationAsync(arg);
                    }
                    else
                    {
                        _AccId = decimal.Zero;
                        txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
                        txtAccNum.Text = "";
                        txtAccName.Text = "";
                        txtAccAddress.Text = "";
                        txtAccPhone1.Text = "";
                        txtAccPhone2.Text = "";
                        txtAccPhone3.Text = "";
                        txtAreaName.Text = "";
                        _MyAreaId = decimal.Zero;
                        cmbSalesManId.SelectedIndex = 0;
                    }
                }
            };

            dlg.Show();
            return ;
        }

        #endregion

       #region btnInstRegEdit_Click

        private async void btnInstRegEdit_Click(object sender, RoutedEventArgs e)
        {

            // Editing needs a registration chosen first, either from the search or from ADD.
            if (_InstRegId==decimal.Zero)
            {
                MessageBoxPopUp.Show(HITMessages.PleaseSelectAccRegistration);
                return ;
            }

            pgInstRegistration dlg = new pgInstRegistration(ToolsShare.Nvl(_InstRegId, decimal.Zero),"EDIT");
            dlg.GetAllPage();
            dlg.Closed += async (object sender1, EventArgs e1) =>
            {
                if (dlg.DialogResult==true)
                {
                    // The dialog returns the saved id, number and date. These replace the current
                    // values, since an edit can change the number or date.
                    _InstRegId = ToolsShare.Nvl(dlg.Reval["InstRegId"], decimal.Zero);
                    txtInstRegNum.Text = ToolsShare.Nvl(dlg.Reval["InstRegNum"], "");
                    dtpInvVchrDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(dlg.Reval["InstRegDate"], ""));

                    // This follows the same rule as ADD: the account details are refreshed against
                    // the edited registration only when an account is set.
                    if (ToolsShare.Nvl(_AccId, decimal.Zero) > decimal.Zero)
                    {
                        prcMaintenance_GetInstRegistrationArg arg = new prcMaintenance_GetInstRegistrationArg();
                        arg.Inst_Reg_Id=ToolsShare.Nvl(_InstRegId, decimal.Zero);
                        arg.Acc_Id=ToolsShare.Nvl(_AccId, decimal.Zero);
                        await GetInstRegistrationAsync(arg);
                    }

                    else
                    {
                        _AccId = decimal.Zero;
                        txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);
                        txtAccNum.Text = "";
                        txtAccName.Text = "";
                        txtAccAddress.Text = "";
                        txtAccPhone1.Text = "";
                        txtAccPhone2.Text = "";
                        txtAccPhone3.Text = "";
                        txtAreaName.Text = "";
                        _MyAreaId = decimal.Zero;
                        cmbSalesManId.SelectedIndex = 0;
                    }
                }
            };

            dlg.Show();
            return ;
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
