using System;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.SettingPermissionSettingService;
using RENVAREX.Silverlight.SettingSpecialSettingService;
using RENVAREX.Silverlight.Utilities;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// What MainPage loads at the start for the screens it opens: the special settings (GetSpecialSetting) and the
    /// windows' language and screen settings (GetAllWindowsLanuagesAndScreenSettingAndSetting), from the server
    /// stand-in; entries are set one by one, so keys other tests set stay.
    /// </summary>
    internal static class StartSettings
    {
        public static void Load()
        {
            CoreApp.Start();
            UiThread.Run(() =>
            {
                svcSpecialSettingClient special = HitWcfFactory.Create<svcSpecialSettingClient>();
                special.GetSpecialSettingCompleted += (s, e) =>
                {
                    foreach (var setting in e.Result)
                    {
                        HITCommonDic.SpecialSetting[setting.Spcl_Set_Field_Name] = ToolsShare.Nvl(setting.Spcl_Set_Enabled_Flag, 0);
                        CommonValues.DicSpecialSetting[setting.Spcl_Set_Field_Name] = setting;
                    }
                };
                special.GetSpecialSettingAsync();
                svcPermissionSettingClient windows = HitWcfFactory.Create<svcPermissionSettingClient>();
                windows.GetAllWindowsLanuagesAndScreenSettingAndSettingCompleted += (s, e) =>
                {
                    var reply = Newtonsoft.Json.JsonConvert.DeserializeObject<RENVAREX.BasicEntities.OperationReVal<System.Collections.Generic.Dictionary<string, RENVAREX.Entities.DtoModels.DtoPermissionSetting>>>(e.Result);
                    foreach (var window in reply.Val)
                    {
                        LangPermSetting.DicDtoPermissionSetting[window.Key] = window.Value;
                    }
                };
                windows.GetAllWindowsLanuagesAndScreenSettingAndSettingAsync();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }
    }
}
