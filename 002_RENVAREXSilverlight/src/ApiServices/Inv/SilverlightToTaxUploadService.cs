/*
 * Sends invoice parameters to a server API and returns the server's operation result. BuildGovXml
 * serializes the parameters to JSON, wraps them in a DtoDirectPrint with the "un" and "cm" init
 * params of the hosting page and the WCF token, and posts them. It then reads the response into an
 * OperationReVal<JoInvReturn>. The constructor fixes the API base URL, token refresh helper and
 * header used by both calls.
 */
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using System.Windows;

namespace RENVAREX.Silverlight.ApiServices.Inv
{
    public class SilverlightToTaxUploadService : ApiHelper
    {

        public async Task<OperationReVal<JoInvReturn>> BuildGovXml(InvoiceGovXml parameters)
        {
            // The init-param indexers need the hosting page to supply "un" and "cm"; the report
            // parameters travel as one JSON string inside the DTO.
            var drdirectPrint = new DtoDirectPrint
            {
                Un = Application.Current.Host.InitParams["un"],
                RepParameters = parameters.ToJson(),
                Cm = Application.Current.Host.InitParams["cm"],
                WcfKey = CommonValues.WcfToken
            };
            var responseMessage = await PostReturnHttpResponseMessageAsync("Api/PrintApi/JoTaxInvUpload", drdirectPrint);

            OperationReVal<JoInvReturn> operationReValResult = await responseMessage.ReadOperationReValFromRequest<JoInvReturn>();
            return operationReValResult;
        }

        public async Task<OperationReVal<string>> TestAsync(string parameters)
        {

            // The string goes straight into the query string after "?str=" and the result is
            // deserialized directly, with no separate response-reading step.
            OperationReVal<string> responseMessage = await PostAsync<OperationReVal<string>>("Api/PrintApi/TempAuthorize" + string.Format("?str={0}", parameters));

            return responseMessage;
        }


        public SilverlightToTaxUploadService()
            : base(CommonValues.RenvarexServicesApiUrl, CommonValues.TokenRefreshHelper)
        {
            this.RenvarexHeader = CommonValues.RenvarexHeader;
        }
    }
}
