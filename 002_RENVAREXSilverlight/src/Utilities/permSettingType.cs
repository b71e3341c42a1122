namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// The permission kinds a screen's fields are read with (LangPermSetting.GetLogPermSettingScreen):
    /// the names are the permission values the server stores.
    /// </summary>
    public enum permSettingType
    {
        HIDDEN,
        READ_ONLY
    }
}
