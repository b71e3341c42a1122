/*
 * Carries a header token, a string map named Com and special settings; only HeaderToken is a
 * property, the other two are public fields.
 */
using System;
using System.Collections.Generic;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Entities.DtoModels
{
    public class LoginCompanies_MainLoadFirstTimeResult
    {

        public string HeaderToken { get; set; }
        public Dictionary<String, String> Com;
        public IEnumerable<GenSpecialSetting> EnumerableGenSpecialSetting;
    }
}
