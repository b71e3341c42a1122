// Stand-in for Silverlight 5's System.Net.WebClient: sends a string to an address and raises UploadStringCompleted
// with the reply or the error. As in Silverlight, a relative address is resolved against BaseAddress, which starts
// as the application's (the .xap's) address. The completion is raised on the caller's SynchronizationContext, or on
// a pool thread where the caller has none.
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace System.Net
{
    public class WebClient
    {
        private static readonly HttpClient _Http = new HttpClient();

        public WebClient()
        {
            BaseAddress = SilverlightStandIn.Plugin.Source == null ? "" : SilverlightStandIn.Plugin.Source.AbsoluteUri;
            Headers = new WebHeaderCollection();
        }

        public string BaseAddress { get; set; }

        public WebHeaderCollection Headers { get; set; }

        public event UploadStringCompletedEventHandler UploadStringCompleted;

        public void UploadStringAsync(Uri address, string method, string data)
        {
            UploadStringAsync(address, method, data, null);
        }

        public void UploadStringAsync(Uri address, string method, string data, object userState)
        {
            HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), address.IsAbsoluteUri ? address : new Uri(new Uri(BaseAddress), address));
            request.Content = new StringContent(data ?? "");
            if (Headers["Content-Type"] != null)
            {
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(Headers["Content-Type"]);
            }
            SynchronizationContext context = SynchronizationContext.Current;
            Task<string> reply = Send(request);
            reply.ContinueWith(t =>
            {
                UploadStringCompletedEventArgs e = new UploadStringCompletedEventArgs(t.IsFaulted ? null : t.Result,
                    t.IsFaulted ? t.Exception.GetBaseException() : null, false, userState);
                if (context != null) context.Post(delegate { OnUploadStringCompleted(e); }, null);
                else OnUploadStringCompleted(e);
            }, TaskScheduler.Default);
        }

        protected virtual void OnUploadStringCompleted(UploadStringCompletedEventArgs e)
        {
            if (UploadStringCompleted != null) UploadStringCompleted(this, e);
        }

        private static async Task<string> Send(HttpRequestMessage request)
        {
            using (HttpResponseMessage response = await _Http.SendAsync(request).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new WebException("The remote server returned an error: " + response.StatusCode + ".");
                }
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }
    }
}
