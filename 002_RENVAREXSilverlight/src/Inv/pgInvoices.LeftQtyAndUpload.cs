/*
 * Gets the remaining line quantities for an invoice and uploads one invoice's government XML from
 * the invoices page. Both methods wrap WCF Begin/End calls into tasks with Task.Factory.FromAsync
 * and turn MybusyIndicator on and off around them. The upload takes the current invoice from
 * _OneInvoiceAcc and asks the service for its XML list. It hands the first entry to a local
 * service that builds and submits it, then saves either the success data or a failure report back
 * through the service. Errors go through Tools.IsErrorEntity, whose text is shown unless it
 * returns "CONTINUE".
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.InvInvoicesService;

namespace RENVAREX.Silverlight.Inv {
    public partial class pgInvoices : Page {
        /// <summary>
        /// Returns the service's key-to-quantity dictionary, or an empty dictionary (never null)
        /// when the error check does not return "CONTINUE".
        /// </summary>
        private async Task<Dictionary<string, double>> GetInvoiceDLeftQty(RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg arg) {
            Dictionary<string, double> dicReturn = new Dictionary<string, double>();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var proxy = RenvarexWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
            var result = await Task.Factory.FromAsync<RENVAREX.Entities.DtoModels.prcInvoices_GetInvoiceDLeftQtyArg, Dictionary<string, double>>(proxy.BeginGetInvoiceDLeftQty, proxy.EndGetInvoiceDLeftQty, arg, TaskCreationOptions.None);

            // Any value other than "CONTINUE" is a message for the user, so the busy indicator is
            // cleared before it is shown.
            var res = Tools.IsErrorEntity(result);
            if (res != "CONTINUE") {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(res);
                return dicReturn;
            }
            MybusyIndicator.IsBusy = false;
            dicReturn = result;
            return dicReturn;
        }


        /// <summary>
        /// Being async void, callers cannot await it; the finally block clears the busy indicator
        /// on every exit, including the early returns.
        /// </summary>
        private async void UploadInvoiceXml() {
            MybusyIndicator.IsBusy = true;
            try {
                var proxy = RenvarexWcfFactory.CreateChannel<svcInvoicesClient, svcInvoices>();
                var args = new RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg();

                // Only Inv_Id gets a real value; Nvl turns a null Inv_Id into 0.
                args.Date_From = "";
                args.Date_To = "";
                args.Vchr_Type_Ids = "";
                args.Inv_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, (decimal)0);
                string json = await Task.Factory.FromAsync<RENVAREX.Entities.DtoModels.prcInvoices_InvoiceToXmlListArg, string>(proxy.BeginInvoiceToXmlList, proxy.EndInvoiceToXmlList, args, TaskCreationOptions.None);

                var jsonArray = JsonConvert.DeserializeObject<OperationReVal<ObservableCollection<RENVAREX.BasicEntities.InvoiceGovXml>>>(json);

                // A failed result whose first error maps to "CONTINUE" falls through to the Val
                // check.
                if (!jsonArray.IsSuccess) {
                    string ress = Tools.IsErrorEntity(jsonArray.LstErrorItem.FirstOrDefault());
                    if (ress != "CONTINUE") {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ress);
                        return;
                    }
                }

                if (jsonArray.Val == null || jsonArray.Val.Count == 0) {
                    MessageBoxPopUp.Show(RENVAREXMessages.NoRecords);
                    return;
                }

                // Only the first XML entry is built and submitted, even if the list holds more.
                var resultSubmit = await RENVAREX.Silverlight.Utilities.SilverlightToLocalService.BuildGovXml(jsonArray.Val[0]);

                var InvInvoicesUploadXml = new RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult();
                InvInvoicesUploadXml.Inv_Id = _OneInvoiceAcc.Inv_Id;
                InvInvoicesUploadXml.Inv_Key = _OneInvoiceAcc.Inv_Key;
                InvInvoicesUploadXml.Inv_Uxg_Xml_Upload = jsonArray.Val[0].XmlValue;
                // The version is always "1" here.
                InvInvoicesUploadXml.Inv_Uxg_Version = "1";
                // Success needs both IsSuccess and a status of 0; a UUID that comes back empty
                // counts as matching Inv_Key.
                if (resultSubmit.IsSuccess && resultSubmit.Val.EINV_RESULTS.status == 0) {
                    if (!ToolsShare.IsNullOrEmptyRenvarex(resultSubmit.Val.EINV_INV_UUID) && resultSubmit.Val.EINV_INV_UUID != _OneInvoiceAcc.Inv_Key) {
                        // A mismatched UUID returns before saving, so nothing is recorded for this
                        // attempt.
                        MessageBoxPopUp.Show(string.Format("{0} not equal {1}", resultSubmit.Val.EINV_INV_UUID, _OneInvoiceAcc.Inv_Key));
                        return;
                    }
                    else {
                        InvInvoicesUploadXml.Inv_Uxg_Xml_Qr_Code = resultSubmit.Val.EINV_QR;
                        InvInvoicesUploadXml.Inv_Uxg_Xml_Upload_Success_Result = ToolsShare.ToJson(resultSubmit.Val);

                    }
                }
                else {
                    // These defaults stay in place when Val is null, so the report still says that
                    // EINV_RESULTS was absent.
                    string err = "No EINV_RESULTS ";
                    string IsResults = "No";
                    if (resultSubmit.Val != null) {
                        err = ToolsShare.ToJson(resultSubmit.Val.EINV_RESULTS.ERRORS);
                        IsResults = "Yes";
                    }
                    string lst = resultSubmit.DisplayErrorsToOneString();
                    string IsLst = "No";
                    if (!ToolsShare.IsNullOrEmptyRenvarex(lst)) {
                        IsLst = "Yes";
                    }
                    // For example, with Val present and no error text, this header ends in
                    // "EINV_RESULTS:Yes,LstErrorItem:No".
                    string HttpStatusCodeStr = string.Format("HttpStatusCode:{0},EINV_RESULTS:{1},LstErrorItem:{2}", resultSubmit.HttpStatusCode, IsResults, IsLst);
                    InvInvoicesUploadXml.Inv_Uxg_Xml_Upload_Fails_Result = string.Format("{0}{1}LstErrorItem:{2}{3}==========>{4} EINV_RESULTS_ERRORS: {5}{6}==========>{7} EINV_RESULTS_ORGINAL: {8}", HttpStatusCodeStr, Environment.NewLine, lst, Environment.NewLine, Environment.NewLine, err, Environment.NewLine, Environment.NewLine, ToolsShare.ToJson(resultSubmit.Val));

                }
                // The save runs for both successful and failed submissions, so failures are stored
                // with their report.
                var resultSaveXml = await Task.Factory.FromAsync<RENVAREX.Entities.INV.InvInvoicesUploadXmlGovResult, string>(proxy.BeginSaveSubmitedXmlGovResult, proxy.EndSaveSubmitedXmlGovResult, InvInvoicesUploadXml, TaskCreationOptions.None);

                var resSave = JsonConvert.DeserializeObject<OperationReVal<decimal>>(resultSaveXml);
                if (!resSave.IsSuccess) {
                    // This call passes the first error's ErrorNum cast to int, whereas the earlier
                    // check passes the whole error item.
                    string ress = Tools.IsErrorEntity((int)resSave.LstErrorItem.FirstOrDefault().ErrorNum);
                    if (ress != "CONTINUE") {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ress);
                    }
                }

                // Fails_Result is filled only in the failure branch, so the report is shown only
                // for failed submissions, after the save has been attempted.
                if (!ToolsShare.IsNullOrEmptyRenvarex(InvInvoicesUploadXml.Inv_Uxg_Xml_Upload_Fails_Result)) {
                    MessageBoxPopUp.Show(InvInvoicesUploadXml.Inv_Uxg_Xml_Upload_Fails_Result);
                }
            }
            finally {
                MybusyIndicator.IsBusy = false;
            }
        }

    }
}
