/*
 * Obtains a bearer access token from a token endpoint and caches it, posting either a one-time
 * pass or the held refresh token as form data. GetAccessToken returns the cached token until it is
 * within 20 seconds of expiry. After that, FetchToken posts under a per-instance semaphore and
 * replaces the cache with the parsed JSON response. CreateFromWcfAsync starts with no refresh
 * token and seeds one from a one-time-pass exchange.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RENVAREX.BasicEntities;
using Newtonsoft.Json;

namespace RENVAREX.Silverlight.Utilities
{
    public class TokenRefreshHelper: ITokenRefreshHelper
    {
        private readonly SemaphoreSlim _AccessTokenSemaphore;
        private readonly HttpClient _HttpClient;
        private string _RefreshTokenUrl;
        private string _RefreshToken;
        public Action<AccessToken> SaveUsersTokensDelegation;
        /// <summary>
        /// Expires and issued start at DateTime.MinValue, so the first expiry check is true and the
        /// first call fetches a token.
        /// </summary>
        private AccessToken _AccessToken = new AccessToken() { expires = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue),issued = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue) };

        public static async Task<TokenRefreshHelper> CreateFromWcfAsync(string fullRefreshTokenUrl, string wcf) {
            var tokenHelper = new TokenRefreshHelper(fullRefreshTokenUrl, null);
            await tokenHelper.GetAccessTokenByWcf(wcf);
            tokenHelper._RefreshToken = tokenHelper._AccessToken.refresh_token;
            return tokenHelper;
        }

        public TokenRefreshHelper(string fullRefreshTokenUrl, string refreshToken)
        {
            // Each instance has its own lock, guarding its own held token.
            _AccessTokenSemaphore = new SemaphoreSlim(1, 1);
            _HttpClient = new HttpClient();
            

            Uri uri = new Uri(fullRefreshTokenUrl);
            // Splits the URL: a path of /api/token is cut from the absolute URI to form the base
            // address, and is kept as the relative request path.
            String humanized = uri.AbsoluteUri.Replace(uri.LocalPath, "");
            _HttpClient.BaseAddress = new Uri(humanized);

            _RefreshTokenUrl = uri.AbsolutePath;
            _RefreshToken = refreshToken;
        }

        private HttpRequestMessage GetAccessTokenHttpRequestMessage(LoginModelWpf loginModel=null) {
            if (loginModel == null) {
                loginModel = new LoginModelWpf { Grant_Type = "refresh_token" };
            }

            List<KeyValuePair<string, string>> postData = new List<KeyValuePair<string, string>>();
            if (loginModel.Grant_Type == "password") { }
            else if (loginModel.Grant_Type == "OneTimePass") {
                // The pass travels in the Password field, but the grant type posted is password.
                postData.Add(new KeyValuePair<string, string>("OneTimePass", loginModel.Password));
                postData.Add(new KeyValuePair<string, string>("Grant_Type", "password"));
            }
            else if (loginModel.Grant_Type == "refresh_token")
            {
                postData.Add(new KeyValuePair<string, string>("refresh_token", _RefreshToken));
                postData.Add(new KeyValuePair<string, string>("Grant_Type", "refresh_token"));
            }

            return new HttpRequestMessage(HttpMethod.Post, _RefreshTokenUrl) { Content = new FormUrlEncodedContent(postData) };
        }

        private async Task<AccessToken> FetchToken(LoginModelWpf loginModel=null) {
            if (loginModel == null) {
                loginModel = new LoginModelWpf { Grant_Type = "refresh_token" };
            }

            HttpRequestMessage httpRequestMessage=null;
            HttpResponseMessage httpResponseMessage = null;
            // A caller that waited while another fetched finds the refreshed token still valid
            // below and returns it without a second request.
            await _AccessTokenSemaphore.WaitAsync();
            try
            {
                if (_AccessToken.IsExpired() == false) return _AccessToken;

                httpRequestMessage = GetAccessTokenHttpRequestMessage(loginModel);
                httpResponseMessage = await _HttpClient.SendAsync(httpRequestMessage, HttpCompletionOption.ResponseHeadersRead);
                httpResponseMessage.EnsureSuccessStatusCode();
                string content = await httpResponseMessage.Content.ReadAsStringAsync();
                var accessToken = JsonConvert.DeserializeObject<AccessToken>(content);
                // Checks the previous token's issue date, and the initial MinValue makes this true
                // on the first fetch. Without a callback, _RefreshToken keeps its original value.
                if (_AccessToken.IsRefreshTokenShouldSave() && SaveUsersTokensDelegation != null)
                {
                    SaveUsersTokensDelegation.Invoke(accessToken);
                    _RefreshToken = accessToken.refresh_token;
                }
                _AccessToken=accessToken;

                return _AccessToken;
            }
            catch (Exception ex) {
                // HTTP status, network and JSON failures all surface as InvalidOperationException,
                // naming the request URI once the request has been built.
                if (httpRequestMessage != null) {
                    throw new InvalidOperationException(string.Format("Failed to retrieve access token Ibr.{0}", httpRequestMessage.RequestUri), ex);
                }
                throw new InvalidOperationException("Failed to retrieve access token Ibr.", ex);
            }
            finally
            {
                _AccessTokenSemaphore.Release();
            }
        }

        public async Task<string> GetAccessToken() {
            // This check runs outside the lock, so concurrent callers may all enter FetchToken;
            // its re-check under the semaphore lets only one of them send a request.
            if (_AccessToken==null||_AccessToken.IsExpired()) {
                await FetchToken();
            }
            return _AccessToken.access_token;
        }

        public async Task<string> GetAccessTokenByWcf(string wcf) {
            LoginModelWpf loginModel = new LoginModelWpf {Grant_Type = "OneTimePass", Password = wcf};
            // Marking the cached token expired forces FetchToken to send the one-time pass even
            // when the current token is still valid.
            _AccessToken.expires = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue);
            await FetchToken(loginModel);
            return _AccessToken.access_token;
        }
    }
}
