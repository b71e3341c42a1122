// Stand-in for the ERP server's HTTP API routes ({ApiServer}Api/...): Api/Token hands out a plain
// token; every other route answers the OperationReVal envelope from data/Api/<route>.json, else a
// successful envelope with no value.
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace Server
{
    internal static class ApiRoutes
    {
        internal static string Answer(string route)
        {
            if (route == "Token")
            {
                DateTime now = DateTime.UtcNow;
                return JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    { "access_token", "stand-in" },
                    { "token_type", "bearer" },
                    { "expires_in", "86400" },
                    { "refresh_token", "stand-in" },
                    { ".expires", now.AddDays(1).ToString("r", CultureInfo.InvariantCulture) },
                    { ".issued", now.ToString("r", CultureInfo.InvariantCulture) }
                });
            }
            return DataFiles.Read("Api/" + route + ".json") ?? "{\"IsSuccess\":true}";
        }
    }
}
