/*
 * Sends invoice data for a government tax upload to a local HTTP service and returns the typed
 * result. One shared HttpClient is built lazily from HitServicesApiUrl. Each BuildGovXml call
 * wraps its parameters, the Silverlight host init values and the WCF token in a DtoDirectPrint. It
 * then posts that DtoDirectPrint as JSON and reads an OperationReVal from the response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// برای ایجاد لایه واسط در بین سرویس و پیج سیلورلایت استفاده میشود که بر پینت پرینت ها تابع مشترک ایجاد کنیم که بین تمامی پیجهای سیلورلایت چاپ قابل استفاده باشند
    /// </summary>
    public static class SilverlightToLocalService
    {
        /// <summary>
        /// Must be set before the first call, because it becomes the client's fixed BaseAddress.
        /// Changes made after that have no effect.
        /// </summary>
        public static string HitServicesApiUrl;
        private static object _LockObject = new object();
        private static HttpClient _httpClient;
        /// <summary>
        /// Double-checked locking, so concurrent first calls build only one client. Calls after the
        /// first skip the lock.
        /// </summary>
        private static HttpClient HttpClientGetSingleton()
        {
            if (_httpClient == null)
            {
                lock (_LockObject)
                {
                    if (_httpClient == null)
                    {
                        _httpClient = new HttpClient() { BaseAddress = new Uri(HitServicesApiUrl) };
                        // The five-minute timeout covers long-running upload processing on the
                        // service.
                        _httpClient.Timeout = new TimeSpan(0, 5, 0);
                        return _httpClient;
                    }
                    else
                    {
                        return _httpClient;
                    }
                }
            }
            else
            {
                return _httpClient;
            }
        }
        public static async Task<OperationReVal<JoInvReturn>> BuildGovXml(InvoiceGovXml parameters)
        {
            // A relative path, resolved against HitServicesApiUrl.
            var request = new HttpRequestMessage(HttpMethod.Post, "Api/PrintApi/JoTaxInvUpload");
            // The "un" and "cm" init parameters must be present in the Silverlight host's
            // InitParams for this payload to be built.
            DtoDirectPrint dataSend = new DtoDirectPrint
            {
                Un = Application.Current.Host.InitParams["un"],
                RepParameters = parameters.ToJson(),
                Cm = Application.Current.Host.InitParams["cm"],
                WcfKey = CommonValues.WcfToken
            };
            var httpRequestMessage = new StringContent(dataSend.ToJson(), System.Text.Encoding.UTF8, "application/json");
            request.Content = httpRequestMessage;
            HttpResponseMessage x;
            try
            {
                x = await HttpClientGetSingleton().SendAsync(request);
            }
            catch (Exception)
            {
                throw;
            }
            // The response is passed to ReadOperationReValFromRequest to produce the typed
            // JoInvReturn result.
            OperationReVal<JoInvReturn> res = await x.ReadOperationReValFromRequest<JoInvReturn>();
            return res;
        }
    }
}
