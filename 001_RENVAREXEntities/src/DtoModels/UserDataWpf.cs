/*
 * Groups a user's login info with two lists, log permission settings and special settings, in a
 * plain class without change notification.
 */
using System.Collections.Generic;
using RENVAREX.Entities.Setting;


namespace RENVAREX.Entities.DtoModels
{
    public class UserDataWpf
    {
        private CreateNewLoginWpf _UserLoginInfo;

        public CreateNewLoginWpf UserLoginInfo
        {
            get { return _UserLoginInfo; }
            set { _UserLoginInfo = value; }
        }

        private List<LogPermSettingCom> _LstLogPermSettingCom;

        public List<LogPermSettingCom> LstLogPermSettingCom
        {
            get
            {
                // Creates the list lazily on read, so this getter never returns null. Assigning
                // null only clears it until the next read creates a fresh empty list.
                if (_LstLogPermSettingCom == null)
                {
                    _LstLogPermSettingCom = new List<LogPermSettingCom>();
                }
                return _LstLogPermSettingCom;
            }
            set { _LstLogPermSettingCom = value; }
        }

        private List<GenSpecialSetting> _LstGenSettingUser;

        public List<GenSpecialSetting> LstGenSettingUser
        {
            get
            {
                // Same lazy creation as above; UserLoginInfo has no such guard and stays null
                // until it is assigned.
                if (_LstGenSettingUser == null)
                {
                    _LstGenSettingUser = new List<GenSpecialSetting>();
                }
                
                return _LstGenSettingUser;
            }
            set { _LstGenSettingUser = value; }
        }
    }
}
