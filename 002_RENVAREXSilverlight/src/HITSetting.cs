namespace RENVAREX.Silverlight
{
    /// <summary>
    /// State of a special setting (HITCommonDic.SpecialSetting): 1 when the setting is on.
    /// </summary>
    public enum HITSetting { IsActive = 1 }
}
