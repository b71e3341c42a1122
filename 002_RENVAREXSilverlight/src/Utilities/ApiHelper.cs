using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// Base of the HTTP API clients (Services/, ApiServices/): posts JSON to a path under the API
    /// server, through RetryHandler so each attempt carries the bearer token.
    /// </summary>
    public class ApiHelper
    {
        private readonly HttpClient _HttpClient;

        /// <summary>
        /// Sent as the "RenvarexHeader" request header when set.
        /// </summary>
        public string RenvarexHeader { get; set; }

        public ApiHelper(string baseUrl, ITokenRefreshHelper tokenRefreshHelper)
        {
            _HttpClient = new HttpClient(new RetryHandler(new HttpClientHandler(), 3, tokenRefreshHelper)) { BaseAddress = new Uri(baseUrl) };
        }

        public async Task<HttpResponseMessage> PostReturnHttpResponseMessageAsync(string url, object parameters = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url);
            if (!string.IsNullOrEmpty(RenvarexHeader)) request.Headers.Add("RenvarexHeader", RenvarexHeader);
            if (parameters != null) request.Content = new StringContent(parameters.ToJson(), System.Text.Encoding.UTF8, "application/json");
            return await _HttpClient.SendAsync(request);
        }

        public async Task<T> PostAsync<T>(string url, object parameters = null)
        {
            var response = await PostReturnHttpResponseMessageAsync(url, parameters);
            string str = await response.Content.ReadAsStringAsync();
            return str.FromJson<T>();
        }
    }
}
