/*
 * Stores and reads a per-request timeout in the HttpRequestMessage property bag under a fixed key,
 * so later code handling the request can look it up.
 */
using System;
using System.Net.Http;

namespace RENVAREX.Silverlight.Utilities
{
    public static class HttpRequestExtensions
    {
        private const string TimeoutPropertyKey = "RequestTimeout";

        public static void SetTimeout(this HttpRequestMessage request, TimeSpan? timeout)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // A null timeout is stored as is, so the key stays present and GetTimeout returns null
            // for it.
            request.Properties[TimeoutPropertyKey] = timeout;
        }

        public static TimeSpan? GetTimeout(this HttpRequestMessage request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            object value;
            if (request.Properties.TryGetValue(TimeoutPropertyKey, out value) && value is TimeSpan)
            {
                return (TimeSpan)value;
            }

            return null;
        }
    }
}
