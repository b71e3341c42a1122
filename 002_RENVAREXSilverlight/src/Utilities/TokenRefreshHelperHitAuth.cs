/*
 * Obtains and caches a bearer access token by posting form-encoded fields to one token endpoint,
 * either as a login or as a refresh request. GetAccessToken returns the cached token while it is
 * not expired and otherwise calls FetchToken. FetchToken builds the request with
 * GetAccessTokenHttpRequestMessage, deserializes the JSON reply into AccessToken and replaces the
 * cache. A static semaphore makes fetches take turns across every instance in the process.
 * CreateFromLoginAsync logs in first and then keeps the returned refresh token for later
 * refreshes.
 */
namespace RENVAREX.Silverlight.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using RENVAREX.BasicEntities;
    using Newtonsoft.Json;
    using RENVAREX.Entities.DtoModels;
    using System.Net.Http.Headers;

    /// <summary>
    /// Access token holder.
    /// </summary>
    public class TokenRefreshHelperHitAuth : ITokenRefreshHelper
    {
        /// <summary>
        /// Starts with expires and issued set to the formatted DateTime.MinValue rather than null,
        /// so the expiry checks have a date to read before the first fetch.
        /// </summary>
        private AccessToken _AccessToken = new AccessToken
        {
            expires = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue),
            issued = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue)
        };

        /// <summary>
        /// It is static, so the one-at-a-time rule holds across instances. It is a semaphore rather
        /// than a lock statement because the guarded section awaits.
        /// </summary>
        private static readonly SemaphoreSlim _AccessTokenSemaphore = new SemaphoreSlim(1, 1);

        private readonly HttpClient _HttpClient;

        private string _RefreshTokenUrl;
        private string _RefreshToken;

        // 偉大的C# 5.0 await async 建立 Constructer 流程化請使用
        public static async Task<TokenRefreshHelperHitAuth> CreateFromLoginAsync(string fullRefreshTokenUrl, DtoUserInfo wcf)
        {
            var ro = new TokenRefreshHelperHitAuth(fullRefreshTokenUrl, null);
            await ro.GetAccessTokenByDtoUserInfo(wcf);
            // The login reply carries the refresh token; without copying it here, later refresh
            // requests would send the null passed to the constructor.
            ro._RefreshToken = ro._AccessToken.refresh_token;

            return ro;
        }

        public TokenRefreshHelperHitAuth(string fullRefreshTokenUrl, string refreshToken)
        {
            _HttpClient = new HttpClient();

            var uri = new Uri(fullRefreshTokenUrl);

            // For a URL whose path is /api/token, removing that path leaves only the scheme and
            // host as the base address, and the path is kept for each POST.
            var relativePath = uri.AbsoluteUri.Replace(uri.LocalPath, ""); // scheme + host, without the path

            _HttpClient.BaseAddress = new Uri(relativePath);
            _RefreshTokenUrl = uri.AbsolutePath;
            _RefreshToken = refreshToken;
        }

        private HttpRequestMessage GetAccessTokenHttpRequestMessage(LoginModelWpf loginModel = null)
        {
            if (loginModel == null)
            {
                loginModel = new LoginModelWpf { Grant_Type = "refresh_token" };
            }

            var formData = new List<KeyValuePair<string, string>>();
            // Only the password check ignores case, and that branch sends no Grant_Type field; a
            // grant type that matches none of the branches posts an empty form.
            if (loginModel.Grant_Type.Equals("password", StringComparison.OrdinalIgnoreCase)) //"密碼"
            {
                formData.Add(new KeyValuePair<string, string>("UserName", loginModel.UserName));
                formData.Add(new KeyValuePair<string, string>("Password", loginModel.Password));
            }
            else if (loginModel.Grant_Type.Equals("OneTimePass"))
            {
                formData.Add(new KeyValuePair<string, string>("OneTimePass", loginModel.Password));
                formData.Add(new KeyValuePair<string, string>("Grant_Type", "password"));
            }
            else if (loginModel.Grant_Type.Equals("refresh_token")) //"刷新Token"
            {
                var accessToken = string.Empty;
                if (_AccessToken != null && _AccessToken.access_token != null)
                    accessToken = _AccessToken.access_token;

                // A refresh sends the current access token, or an empty string if there is none,
                // as UserName and the stored refresh token as Password.
                formData.Add(new KeyValuePair<string, string>("UserName", accessToken));
                formData.Add(new KeyValuePair<string, string>("Password", _RefreshToken));
                formData.Add(new KeyValuePair<string, string>("Grant_Type", "refresh_token"));
            }


            return new HttpRequestMessage(HttpMethod.Post, _RefreshTokenUrl) { Content = new FormUrlEncodedContent(formData) };
        }

        /// <summary>
        /// 多這手在於怕有使用者自訂
        /// </summary>
        private async Task<AccessToken> FetchToken(LoginModelWpf loginModel = null)
        {
            if (loginModel == null)
            {
                loginModel = new LoginModelWpf { Grant_Type = "refresh_token" };
            }

            HttpRequestMessage fetchTokenHttpRequestMessage = null;

            await _AccessTokenSemaphore.WaitAsync();
            try
            {
                // Do not use lock () {}
                // The reason is didn't read "http://blogs.msdn.com/b/pfxteam/archive/2012/02/12/10266920.aspx"
                // Checked again under the lock so that a caller who waited while another fetched
                // reuses that token instead of fetching again.
                if (!_AccessToken.IsExpired()) //未過期
                {
                    return _AccessToken;
                }

                fetchTokenHttpRequestMessage = GetAccessTokenHttpRequestMessage(loginModel);
                var response = await _HttpClient.SendAsync(fetchTokenHttpRequestMessage,
                    HttpCompletionOption.ResponseHeadersRead);

                response.EnsureSuccessStatusCode();

                var x = await response.Content.ReadAsStringAsync();
                AccessToken ac = JsonConvert.DeserializeObject<AccessToken>(x);

                // The save check is made on the token being replaced. Only when it passes and a
                // delegate is set does _RefreshToken take the new reply's value; otherwise it
                // keeps its old value.
                if (_AccessToken.IsRefreshTokenShouldSave() && SaveUsersTokensDelegation != null)
                {
                    SaveUsersTokensDelegation(ac);
                    _RefreshToken = ac.refresh_token;
                }

                _AccessToken = ac;
                return _AccessToken;
            }
            catch (Exception ex)
            {
                // Every failure, including a non-success status thrown by EnsureSuccessStatusCode,
                // is wrapped in InvalidOperationException; the request URI is added once the
                // request has been built.
                if (fetchTokenHttpRequestMessage != null)
                {
                    throw new InvalidOperationException(
                        string.Format(
                            "Failed to retrieve access token Ibr.{0}",
                            fetchTokenHttpRequestMessage.RequestUri), ex);
                }
                throw new InvalidOperationException(
                    "Failed to retrieve access token Ibr.", ex);
            }
            finally
            {
                // Also runs on the early cached-token return, so that exit still frees the
                // semaphore for the next caller.
                _AccessTokenSemaphore.Release();
            }
        }

        public async Task<string> GetAccessToken()
        {
            // Fast path taken without the semaphore; FetchToken with no argument sends a refresh
            // request.
            if (_AccessToken != null && !AccessTokenExtention.IsExpired(_AccessToken))
            {
                return _AccessToken.access_token;
            }

            await FetchToken();

            return _AccessToken.access_token;
        }

        public async Task<string> GetAccessTokenByDtoUserInfo(DtoUserInfo wcf)
        {
            // Grant_Type is left at LoginModelWpf's default, and that value decides the branch
            // taken in GetAccessTokenHttpRequestMessage.
            var loginModel = new LoginModelWpf
            {
                UserName = wcf.UserName,
                Password = wcf.Password
            };

            // Resets the expiry to the DateTime.MinValue value it starts with, so a still-valid
            // cached token does not make FetchToken skip the login.
            _AccessToken.expires = ToolsShare.ToStringDatetimeRFC1123Pattern(DateTime.MinValue);
            await FetchToken(loginModel);

            return _AccessToken.access_token;
        }

        /// <summary>
        /// Called with the new token while the semaphore is held, only when the save check in
        /// FetchToken passes.
        /// </summary>
        public System.Action<AccessToken> SaveUsersTokensDelegation;
    }
}
