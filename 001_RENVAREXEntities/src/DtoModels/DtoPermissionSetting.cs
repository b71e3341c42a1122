/*
 * Bundles screen settings, languages, GP entries and errors; three lists are created with the
 * instance and the error list on first read.
 */
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Entities.DtoModels
{
    public class DtoPermissionSetting
    {
        /// <summary>
        /// إعدادات الشاشات والتحكم فيها على مستوى المجموعة الشخصية
        /// </summary>
        public List<GenScreenSetting> LstGenScreenSetting { get; set; } = new List<GenScreenSetting>();

        public List<GenLanguages> LstGenLanguages { get; set; } = new List<GenLanguages>();

        private List<ErrorItem> _LstErrorItem;
        /// <summary>
        /// Unlike the other lists, this one is rebuilt on the next read if set to null; the others
        /// stay null once set that way.
        /// </summary>
        public List<ErrorItem> LstErrorItem
        {
            get
            {
                if (_LstErrorItem == null)
                {
                    _LstErrorItem = new List<ErrorItem>();
                }
                return _LstErrorItem;
            }
            set { _LstErrorItem = value; }
        }

        public List<GP> LstGp { get; set; } = new List<GP>();

    }
}
