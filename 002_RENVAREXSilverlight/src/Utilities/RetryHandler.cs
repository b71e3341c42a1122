using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// 指定回数、再送処理を行うハンドラー
    /// </summary>
    public class RetryHandler : DelegatingHandler
    {
        /// <summary>
        /// Maximum retries ceiling.
        /// </summary>
        private readonly int _MaxRetries;

        /// <summary>
        /// Supplies the access token sent with every attempt.
        /// </summary>
        private readonly ITokenRefreshHelper _TokenRefreshHelper;

        /// <summary>
        /// Returns the delay to wait before the next retry.
        /// </summary>
        private readonly Func<int, TimeSpan> _RetryDelayStrategy;

        /// <summary>
        /// Creates a handler that retries transient failures.
        /// </summary>
        /// <param name="innerHandler">message handler</param>
        /// <param name="maxRetries">Maximum retries</param>
        /// <param name="tokenRefreshHelper"></param>
        /// <param name="retryDelayStrategy"></param>
        public RetryHandler(HttpMessageHandler innerHandler, int maxRetries, ITokenRefreshHelper tokenRefreshHelper, Func<int, TimeSpan> retryDelayStrategy = null)
            : base(innerHandler)
        {
            // Counts retries after the first attempt: up to maxRetries + 1 sends in total, and 0
            // means a single send.
            _MaxRetries = maxRetries;

            _TokenRefreshHelper = tokenRefreshHelper;

            _RetryDelayStrategy = retryDelayStrategy ?? DefaultRetryDelayStrategy;
        }
        /// <summary>
        /// Default retry delay strategy. Exponentially increasing (aka Geometric) delays between retries.
        /// </summary>
        private static TimeSpan DefaultRetryDelayStrategy(int retryAttempt)
        {
            // retryCount 0, 1, 2, 3 waits 1, 2, 4, 8 seconds.
            return TimeSpan.FromSeconds((int)Math.Pow(2, retryAttempt));
        }

        /// <summary>
        /// Overrides delegating handler's <see cref="DelegatingHandler.SendAsync"/>.
        /// </summary>
        /// <param name="request">message request</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Http response message</returns>
        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            var retryCount = 0;

            while (true)
            {
                bool isTransient;

                HttpResponseMessage response = null;

                try
                {
                    // accessToken 再取得
                    var accessToken = await _TokenRefreshHelper.GetAccessToken();
                    // The token is fetched again on every attempt and replaces the previous
                    // header, so a retry can carry a refreshed token.
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                    // 再実行
                    response = await base.SendAsync(request, cancellationToken);

                    // Only a failed status listed in IsTransientStatusCode is retried. Any other
                    // response is returned as is.
                    isTransient = !response.IsSuccessStatusCode && IsTransientStatusCode(response.StatusCode);
                }
                catch (Exception ex) when (IsNetworkError(ex))
                {
                    isTransient = true;

                    // At the limit the original network exception is rethrown, so this path never
                    // returns a null response.
                    if(retryCount >= _MaxRetries)
                    {
                        throw;
                    }
                }
                catch (Exception)
                {
                    // Every other exception, including cancellation, propagates without a retry.
                    throw;
                }

                // トークンリフレッシュ通信エラー含め再送対象処理でないの場合(正常/再送対象のエラー/リフレッシュ準備中, 通信エラー以外のエラー)Exitする
                if (!isTransient || retryCount >= _MaxRetries)
                {
                    // When retries run out on a transient status, the last response is returned
                    // instead of an exception.
                    return response;
                }

                // Cancelling during the wait throws and ends the loop.
                await Task.Delay(_RetryDelayStrategy.Invoke(retryCount), cancellationToken);

                // Incremented after the wait, so the first wait uses strategy(0).
                retryCount++;
            }
        }

        /// <summary>
        /// Determines whether the http status code returned from service that is worth retrying.
        /// </summary>
        /// <param name="statusCode">Http status code</param>
        /// <returns>Transient status or not</returns>
        private bool IsTransientStatusCode(HttpStatusCode statusCode)
        {
            // Only these four statuses count as worth retrying.
            switch (statusCode)
            {
                // send from iis for timeouts very often
                case System.Net.HttpStatusCode.RequestTimeout:
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.GatewayTimeout:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the exception thrown is a network error.
        /// </summary>
        /// <param name="ex">Task canceled/socket error</param>
        /// <returns>True or false</returns>
        private static bool IsNetworkError(Exception ex)
        {
            if (ex is SocketException)
            {
                return true;
            }

            return (ex.InnerException != null) ? IsNetworkError(ex.InnerException) : false;
        }
    }
}
