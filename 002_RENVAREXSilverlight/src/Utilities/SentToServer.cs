using System.Collections.Generic;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// Hands an error a screen caught to the ERP server (Api/SentToServer/AddErrorToDB), which keeps it in the
    /// database's error log with the method and the page it came from.
    /// </summary>
    public static class SentToServer
    {
        public static async void AddErrorToDB(string vMessage, string vStackTrace, string vMethodName, string vPageName)
        {
            ApiHelper vApi = new ApiHelper(CommonValues.ApiServer, CommonValues.TokenRefreshHelper);
            await vApi.PostAsync<OperationReVal<string>>("Api/SentToServer/AddErrorToDB", new Dictionary<string, string>
            {
                { "Message", vMessage },
                { "StackTrace", vStackTrace },
                { "MethodName", vMethodName },
                { "PageName", vPageName }
            });
        }
    }
}
