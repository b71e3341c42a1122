/*
 * Handles the service's reply to a saved-flag update for the current invoice and, on success,
 * clears the local saved flag and then carries on with the operation the caller tagged through
 * UserState. That operation is one of saving detail rows, fetching the invoice's expense vouchers,
 * or deleting queued detail rows, packages or voucher rows. The error path and the final
 * non-positive-result path both reset the busy counter, hide the busy indicator and show a
 * message.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Hos;
using System.ServiceModel;

using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.AccVouchersService;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        void svcInv_SavSavedFlagCompleted(object sender, RENVAREX.Silverlight.HosInvoices2Service.SavSavedFlagCompletedEventArgs e)
        {
            // Tools.IsErrorEntity yields "CONTINUE" when the result is not an error; any other
            // string is the message shown to the user.
            string sMessage = Tools.IsErrorEntity(e.Result);
            if (sMessage != "CONTINUE")
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sMessage);
                return;
            }

            // Nvl turns a null result into 0, so a null, zero or negative result falls through to
            // the generic error branch at the end.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                // Mirrors the server-side change so the in-memory invoice no longer counts as
                // saved.
                _OneInvoiceAcc.Inv_Saved_Flag = 0;
                // UserState is the tag the caller passed with the request; a null tag becomes ""
                // and matches no branch, so the busy state is left as it was.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD();
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "ADD_VCHR_ROW")
                {
                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient _svcV = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    // The handler is attached before the async call is started so the completion
                    // is received.
                    _svcV.GetVouchersFromInvoiceIdExpensesCompleted += GetVouchersFromInvoiceIdExpenses_Completed;
                    // A null invoice id is sent as 0.
                    _svcV.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_ROW")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client _f = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                        _f.DeleteCompleted += Delete_Completed;
                        // Sends the queued deletion info with the tag "DET"; the package branch
                        // below sends "PACKAG" instead, and both complete in Delete_Completed.
                        _f.DeleteAsync(_obsDeletedEntitiesInfo, null, "DET");
                    }
                    else
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_PACKAG")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client _f = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                        _f.DeleteCompleted += Delete_Completed;
                        _f.DeleteAsync(_obsDeletedEntitiesInfo, null, "PACKAG");
                    }
                    else
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_VCHR_ROW")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        RENVAREX.Silverlight.AccVouchersService.svcVouchersClient _f = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                        _f.DeleteCompleted += Delete_Completed;
                        // Voucher rows are deleted from their own queue through the vouchers
                        // client rather than the invoices client.
                        _f.DeleteAsync(_obsDeletedEntitiesInfoVchr, 0);

                    }
                    else
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
            else
            {
                // The flag update reported no positive result, so the busy state ends and the
                // generic process error is shown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.ErrorInProcess);
            }
        }
    }
}
