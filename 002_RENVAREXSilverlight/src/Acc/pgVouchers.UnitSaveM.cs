/*
 * Works out the next voucher number for the page. A month or month-and-day prefix is first chosen
 * from the voucher type and special settings. Then, for draft vouchers, the number is set locally
 * to the highest draft number plus one, and a save may follow depending on userState. Otherwise
 * the vouchers service is asked, and its completion handler receives userState.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities; 

namespace RENVAREX.Silverlight.Acc
{
   public partial class pgVouchers : Page
    { 
        //---------------------------------------
        private async void GetMaxVchrNum(string userState, string type)
        {
            // monthly becomes 1 for both monthly and daily numbering, and startVchrNum carries the
            // prefix that tells them apart.
            int monthly = 0;
            string startVchrNum = "";
            if (HITCommonDic.SpecialSetting["ActiveVchrMonthlyNum"] == 1
                && ToolsShare.Nvl(cmbVchrType.SelectedValue, 0) == 1)
            {
                if (type == "NEW")
                {
                    startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(DateTime.Now.ToString("MM"), 0), "");
                }
                else
                {
                    // For an existing voucher the month comes from the voucher date. Substring(4,
                    // 2) reads the two characters after the first four of Date_To_Char's output,
                    // so that output must be at least six characters long.
                    startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl
                   (ToolsShare.Date_To_Char(dtpVchrDate.Text).Substring(4, 2), 0), "");
                }
                monthly = 1;
            }

            // This rule is checked after the monthly one. When both settings are on for type 1,
            // the four-character month-and-day prefix overwrites the month prefix.
            if (HITCommonDic.SpecialSetting["ActiveVchrDailyNum"] == 1
                && ToolsShare.Nvl(cmbVchrType.SelectedValue, 0) == 1)
            {
                if (type == "NEW")
                {
                    startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(DateTime.Now.ToString("MMdd"), 0), "");
                }
                else
                {
                    startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl
                  (ToolsShare.Date_To_Char(dtpVchrDate.Text).Substring(4, 4), 0), "");
                }
                monthly = 1;
            }

            // Applies only to payment and receipt windows of voucher-screen types, read from the
            // selected ListOfCombo's Other values. It can overwrite a prefix set above.
            if (HITCommonDic.SpecialSetting["ActivePaymentsAndReceiptMonthlyNum"] == 1
               && ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Screen"], "") == "VOUCHER")
            {
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Payment".ToUpper()
                    || ToolsShare.Nvl(((ListOfCombo)cmbVchrType.SelectedItem).Other["Vchr_Type_Window"], "").ToUpper() == "Receipt".ToUpper())
                {
                    if (type == "NEW")
                    {
                        startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl(DateTime.Now.ToString("MM"), 0), "");
                    }
                    else
                    {
                        startVchrNum = ToolsShare.Nvl(ToolsShare.Nvl
                       (ToolsShare.Date_To_Char(dtpVchrDate.Text).Substring(4, 2), 0), "");
                    }
                    monthly = 1;
                }
            }

            if (_VchrTypeWindowScreen == 1 && HITCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1)
            {
                var maxDraftNum = await GetMaxDraftNumAsync(ToolsShare.Nvl(CommonValues.YearDescription, 0));
                // A 0 from GetMaxDraftNumAsync, which also comes back after an error, makes
                // numbering start at 1. Otherwise a maximum of 41 gives 42.
                if (ToolsShare.Nvl(maxDraftNum, 0) > 0)
                {
                    txtVchrNum.Text = (ToolsShare.Nvl(maxDraftNum, 0) + 1).ToString();
                }
                else
                {
                    txtVchrNum.Text = "1";
                }

                // userState is a '#'-separated tag. "ChangeDate" stops once the number is set.
                // "ChangeNum" saves with the trimmed second part, which must then exist. Any other
                // tag saves again only when Repeat is checked.
                var split = ToolsShare.Nvl(userState, "").Split('#');
                if (split[0] != "ChangeDate")
                {
                    if (split[0] == "ChangeNum")
                    {
                        this.SaveM(split[1].Trim(), _State);
                    }
                    else if ((bool)ckbRepeat.IsChecked)
                    {
                        btnSave_Click(null, null);
                    }
                }
                return;
            }

            //-----------------
            var ws = HitWcfFactory.Create<svcVouchersClient>();
            // The handler is attached before the call starts. userState is passed as the call's
            // state so the handler can tell which action asked for the number.
            ws.GetMaxVchrNumCompleted += GetMaxVchrNum_Completed;
            RENVAREX.Entities.DtoModels.GetMaxVchrNumArg GetMaxVchrNumArg = new RENVAREX.Entities.DtoModels.GetMaxVchrNumArg();
            GetMaxVchrNumArg.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, 0);
            GetMaxVchrNumArg.Active_Monthly_Daily_Num = monthly;
            GetMaxVchrNumArg.Start_Vchr_Num = startVchrNum;
            ws.GetMaxVchrNumAsync(GetMaxVchrNumArg, userState);
        }
    }
}
