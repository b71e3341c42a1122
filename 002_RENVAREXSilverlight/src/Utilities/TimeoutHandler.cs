using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// HttpRequestに対して、設定したタイムアウトを付与するハンドラー
    /// </summary>
    public class TimeoutHandler : DelegatingHandler
    {
        /// <summary>
        /// Default timeout if no timeout is set on a request
        /// </summary>
        public TimeSpan DefaultTimeout { get; set; } = TimeSpan.FromSeconds(100);

        /// <summary>
        /// Overrides delegating handler's <see cref="SendAsync"/>.
        /// </summary>
        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            // The source is disposed after the send. It is null for an infinite timeout, which
            // using accepts.
            using (var cts = GetCancellationTokenSource(request, cancellationToken))
            {

                try
                {
                    return await base.SendAsync(request, cts?.Token ?? cancellationToken);

                }
                catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
                {
                    // Reached only when the timer fired. If the caller cancelled,
                    // OperationCanceledException propagates unchanged.
                    throw new TimeoutException();
                }
            }
        }

        /// <summary>
        /// Returns a cancellation token source based on the existence of request timeout.
        /// </summary>
        private CancellationTokenSource GetCancellationTokenSource(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The request's own timeout wins. Otherwise DefaultTimeout (100 s) applies.
            var timeout = request.GetTimeout() ?? DefaultTimeout;

            // Minus one millisecond means infinite: no timer is created and the caller's token is
            // used directly.
            if (timeout == new TimeSpan(0, 0, 0, 0, -1))
            {
                return null;
            }
            else
            {
                // Linked so that either the caller's cancellation or the timer cancels the send.
                var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);

                cts.CancelAfter(timeout);

                return cts;
            }
        }
    }
}
