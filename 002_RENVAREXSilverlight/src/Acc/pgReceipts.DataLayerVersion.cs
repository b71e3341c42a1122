/*
 * Handles the receipts wizard's submit step by reading voucher numbering from the accounting data
 * layer. The handler checks for audited maintenance-fee family payments, then takes the highest
 * voucher number plus one, sets the page's context head and writes that number to the wizard. The
 * new number then keys a lookup for the highest sub-number, whose successor is also written to the
 * wizard. The helpers give synchronous data-layer calls awaitable signatures so the handler runs
 * them in sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.DtoModels;
using System.Threading.Tasks;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        private async void pgInv_SubmitClicked(object sender, EventArgs e)
        {
            // With `as`, a sender that is not a wizard yields null, and the later SetValue calls
            // would then throw after the queries have run.
            IWizardOfSteps wiz = sender as IWizardOfSteps;
            decimal acntPlanId = 0;
            decimal vchrId = 0;
            int year = 0;

            //获取系统中原有的已经审核的住户月缴费数据列表
            GetFromPrcAccFamPaymentsArg arg = new GetFromPrcAccFamPaymentsArg
            {
                VchrId = vchrId,
                AcntPlanId = acntPlanId,
                Year = year,
                ItemTypes = new Enmitem_types[] { Enmitem_types.MaintenanceFee }
            };

            //目前的是否有已审核的住户缴费信息
            if (await GetHaveFamMonthlyPaymentsAsync(arg) == true)
            {
                //从客户端获取住户的月缴费
                Dictionary<decimal, double> item_dts = await GetMonthlyPayOfVchrdByVchrIdAsync(vchrId);
            }
            //获取最大单据编号
            GetMaxVchrNumArg arg2 = new GetMaxVchrNumArg
            {
                AcntPlanId = acntPlanId,
                Year = year
            };
            // The stored maximum is raised by one, so a highest number of 41 gives 42.
            int maxVchrNum = await this.GetMaxVchrNumAsync(arg2) + 1;

            //更新凭单编号
            ItemInvoice head = new ItemInvoice { VchrID = new decimal?(vchrId) };
            this.SetContextHead(head);
            // This must follow the maximum lookup, because the sub-number query below uses the
            // same new number.
            wiz.SetValue("SourceVchrNum", maxVchrNum);

            //得到凭单的详细信息
            GetMaxVchrSubNumArg arg3 = new GetMaxVchrSubNumArg
            {
                VchrNum = maxVchrNum,
                Year = year,
                AcntPlanId = acntPlanId
            };
            // The sub-number is looked up under the new voucher number, then raised by one.
            int maxVchrSubNum = await this.GetMaxVchrSubNumAsync(arg3) + 1;
            wiz.SetValue("MaxVchrSubNum", maxVchrSubNum);
        }
        private async Task<bool> GetHaveFamMonthlyPaymentsAsync(GetFromPrcAccFamPaymentsArg arg)
        {
            const int ERROR_CODE = 0;  //错误标记
            decimal retPayModeId = 0;
            // Value throws if AcntPlanId or VchrId is null, and the returned pay mode id is
            // discarded.
            IEnumerable<RENVAREX.Entities.Silver.CacheFamPayment> pays =
                    RENVAREX.Acc.DAL.MonthlyPays.GetWaitingPayments(arg.AcntPlanId.Value, (new Enmitem_types[] { Enmitem_types.MaintenanceFee }), arg.VchrId.Value, out retPayModeId, arg.Year);
            // Returns true when at least one payment has audited status: one audited entry gives 1
            // != 0.
            return (from fm in pays
                    where fm.Status == Enmb_vchr_upd_status.Audited
                    select fm).Count() != ERROR_CODE;
        }
        private async Task<int> GetMaxVchrNumAsync(GetMaxVchrNumArg arg)
        {
            // With no await, the data-layer call runs on the caller's thread and the task is
            // returned already completed.
            return new RENVAREX.Acc.DAL.AccVoucher().GetMaxVchrNum(arg);
        }
        private async Task<int> GetMaxVchrSubNumAsync(GetMaxVchrSubNumArg arg)
        {
            return new RENVAREX.Acc.DAL.AccVoucherSub().GetMaxVchrSubNum(arg);
        }
    }
}
