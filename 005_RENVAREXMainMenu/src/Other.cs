using System.Xml.Linq;

namespace RENVAREX.MainMenu
{
    /// <summary>
    /// What the hosting page hands the application besides its init parameters: the server's
    /// connection details (ViewSetting, ServerConnectionInfo) when the page gives them, else null.
    /// </summary>
    public static class Other
    {
        public static XElement ConnectionDetails;
    }
}
