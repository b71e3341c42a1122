/*
 * Extension methods that read an AccessToken's expires and issued strings to decide whether the
 * token needs renewing and whether its refresh token is old enough to save.
 */
using System;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Utilities
{
    public static class AccessTokenExtention
    {
        private static readonly TimeSpan _Threshold = TimeSpan.FromSeconds(20);
        private static readonly TimeSpan _ThresholdRefreshToken = TimeSpan.FromDays(1);

        public static bool IsExpired(this AccessToken token) {
            DateTime expireDate=DateTime.Parse(token.expires).ToUniversalTime();
            var expires = ToolsShare.FromStringDatetimeRFC1123Pattern(token.expires);
            // A token counts as expired 20 seconds early, so one expiring 15 seconds from now
            // already returns true.
            return (expireDate - DateTime.UtcNow).TotalSeconds <= _Threshold.TotalSeconds;
        }

        public static bool IsRefreshTokenShouldSave(this AccessToken token)
        {
            DateTime issueDate = DateTime.Parse(token.issued).ToUniversalTime();
            return (DateTime.UtcNow - issueDate).TotalSeconds >= _ThresholdRefreshToken.TotalSeconds;
        }
    }
}
