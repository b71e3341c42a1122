using System.Runtime.CompilerServices;
using RENVAREX.FixStrings;

namespace RENVAREX
{
    /// <summary>
    ///        The transStruct.
    /// </summary>
    public struct TransStruct
    {
        /// <summary>
        ///        The ar.
        /// </summary>
        public string Ar;

        /// <summary>
        ///        The en.
        /// </summary>
        public string En;

        /// <summary>
        ///        The select trans.
        /// </summary>
        /// <param name="ln">
        ///        The ln.
        /// </param>
        /// <param name="propertyName">
        ///        The property name.
        /// </param>
        /// <returns>
        ///        The <see cref="string"/>.
        /// </returns>
        public static string SelectTrans(TransStruct ln, [CallerMemberName] string propertyName= "")
        {
            // Reads TransStruct.Lng, which starts as Arabic and is independent of ToolsShare.Lng.
            switch (Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    return ln.Ar;
                case RENVAREXLaneguage.English:
                    return ln.En;
                default:
                    // An unlisted language returns a text instead of throwing. CallerMemberName
                    // fills propertyName, so a caller property Title gets "... For 'Title' In
                    // 'TransStruct'".
                    return $"{_THE_LNG_SELECTED_NOT_USED} For '{propertyName}' In '{nameof(TransStruct)}'";
            }
        }

        /// <summary>
        ///        The select trans.
        /// </summary>
        /// <param name="ln">
        ///        The ln.
        /// </param>
        /// <param name="lng">
        ///        The lng.
        /// </param>
        /// <param name="propertyName">
        ///        The property name.
        /// </param>
        /// <returns>
        ///        The <see cref="string"/>.
        /// </returns>
        public static string SelectTrans(TransStruct ln,RENVAREXLaneguage lng, [CallerMemberName] string propertyName = "")
        {
            // Uses the lng argument only; TransStruct.Lng is ignored here.
            switch (lng)
            {
                case RENVAREXLaneguage.Arabic:
                    return ln.Ar;
                case RENVAREXLaneguage.English:
                    return ln.En;
                default:
                    // Same fallback text as the overload above, naming the calling member.
                    return $"{_THE_LNG_SELECTED_NOT_USED} For '{propertyName}' In '{nameof(TransStruct)}'";
            }
        }

        /// <summary>
        ///        The selected language.
        /// </summary>
        public static RENVAREXLaneguage Lng = RENVAREXLaneguage.Arabic;

        /// <summary>
        ///        The the lng selected not use d_ in.
        /// </summary>
        internal const string _THE_LNG_SELECTED_NOT_USED = "The Lng Selected Not Used In(Arabic,English)";
    }

}

namespace RENVAREX.FixStrings
{
   
    /// <summary>
    ///  Contains the all key for read values from app.config, web.config.
    /// </summary>
    public class AppConfigs
    {
        #region  Constant key for "RENVAREX.POS(WPF).Client"

        #region HttpSetting Section
        /// <summary>
        ///        The renvarex services api url.
        /// </summary>
        public const string RENVAREX_SERVICES_API_URL = "RenvarexServicesApiUrl";

        /// <summary>
        ///  "ResilientHttpClient"
        /// </summary>
        public const string RESILIENT_HTTP_CLIENT_NAME = "ResilientHttpClient";
        /// <summary>
        ///  "HttpSettings:Timeout"
        /// </summary>
        public const string HTTP_TIMEOUT = "HttpSettings:Timeout";
        /// <summary>
        ///  "HttpSettings:RetryCount"
        /// </summary>
        public const string HTTP_RETRY_COUNT = "HttpSettings:RetryCount";
        /// <summary>
        ///  "HttpSettings:ServerUrl"
        /// </summary>
        public const string SERVER_URL = "HttpSettings:ServerUrl";
        #region Jwt Settings
        /// <summary>
        ///  "JwtSettings"
        /// </summary>
        public const string JWT_SETTINGS = "JwtSettings";
        /// <summary>
        ///  "JwtSettings:BrowserCloseTimerTime"
        /// </summary>
        public const string BROWSER_CLOSE_TIMER_TIME = "JwtSettings:BrowserCloseTimerTime";
        #endregion
        #endregion

        /// <summary>
        ///  "DefaultConnection"
        /// </summary>
        public const string DEFAULT_CONNECTION = "DefaultConnection";
        /// <summary>
        ///  "IdentityConnection"
        /// </summary>
        public const string IDENTITY_CONNECTION = "IdentityConnection";

        /// <summary>
        ///  "ClientInfo:Username".
        /// </summary>
        public const string USERNAME = "ClientInfo:Username";
        /// <summary>
        ///  "ClientInfo:Password".
        /// </summary>
        public const string PASSWORD = "ClientInfo:Password";
        /// <summary>
        ///  "ClientInfo:CloudPassword".
        /// </summary>
        public const string CLOUD_PASSWORD = "ClientInfo:CloudPassword";

        /// <summary>
        ///  "Printers:Printer1"
        /// </summary>
        public const string PRINTER_1 = "Printers:Printer1";
        /// <summary>
        ///  "Printers:Printer2"
        /// </summary>
        public const string PRINTER_2 = "Printers:Printer2";
        /// <summary>
        ///  "Printers:Printer3"
        /// </summary>
        public const string PRINTER_3 = "Printers:Printer3";
        /// <summary>
        ///  "Printers:Printer4"
        /// </summary>
        public const string PRINTER_4 = "Printers:Printer4";
        /// <summary>
        ///  "Printers:Printer5"
        /// </summary>
        public const string PRINTER_5 = "Printers:Printer5";
        /// <summary>
        ///  "Printers:Printer6"
        /// </summary>
        public const string PRINTER_6 = "Printers:Printer6";
        /// <summary>
        ///  "Printers:Printer7"
        /// </summary>
        public const string PRINTER_7 = "Printers:Printer7";
        /// <summary>
        ///  "Printers:Printer8"
        /// </summary>
        public const string PRINTER_8 = "Printers:Printer8";
        /// <summary>
        ///  "Printers:Printer9"
        /// </summary>
        public const string PRINTER_9 = "Printers:Printer9";
        /// <summary>
        ///  "Printers:Printer10"
        /// </summary>
        public const string PRINTER_10 = "Printers:Printer10";

        /// <summary>
        ///  "ApplicationPaths:POSPath".
        /// </summary>
        public const string POS_PATH = "ApplicationPaths:POSPath";
        /// <summary>
        ///  "ApplicationPaths:POSUrl".
        /// </summary>
        public const string POS_URL = "ApplicationPaths:POSUrl";

        /// <summary>
        ///  "ApplicationPaths:POSUpdaterPath".
        /// </summary>
        public const string POS_UPDATER_PATH = "ApplicationPaths:POSUpdaterPath";
        /// <summary>
        ///  "ApplicationPaths:POSUpdaterUrl".
        /// </summary>
        public const string POS_UPDATER_URL = "ApplicationPaths:POSUpdaterUrl";

        /// <summary>
        /// "Logging:LocalStorageLogger:MaximumLogsCount"
        /// </summary>
        public const string MAXIMUM_LOCAL_STORAGE_LOGS_COUNT = "Logging:LocalStorageLogger:MaximumLogsCount";
        #region Auth Settings
        /// <summary>
        ///  "HttpSettings:AuthServerUrl"
        /// </summary>
        public const string AUTH_SERVER_URL = "HttpSettings:AuthServerUrl";
        #endregion
        #endregion
    }

    /// <summary>
    ///  Contains the Fix Strings for the third party integration of the POS platform(WPF).
    /// </summary>
    public class IntegrationThirdParty
    {
    }
}
