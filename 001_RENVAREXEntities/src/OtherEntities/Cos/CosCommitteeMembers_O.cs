/*
 * Extends the committee-member entity with five extra string properties. Each is stored in a
 * private field and assigned only through the inherited SetProperty, so callers fill the values in
 * and read them back with no calculation in this class.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.COS;

namespace RENVAREX.Entities.OtherEntities.Cos

{
    /// <summary>
    /// Purpose: Entity class for CosCommitteeMembers_O where we add new attributes if we need to sum them
    /// </summary>
    public class CosCommitteeMembers_O : CosCommitteeMembers
    {
        #region EntityProperties


        /// <summary>
        /// All five added properties start as null and stay null until a caller assigns them;
        /// nothing here fills them from the base entity's own values.
        /// </summary>
        private string _BrnchNameA;
        public string Brnch_Name_A
        {
            get
            {
                return _BrnchNameA;
            }
            set
            {
                SetProperty(ref _BrnchNameA, value);
            }
        }

        private string _EmpNameA;
        public string Emp_Name_A
        {
            get
            {
                return _EmpNameA;
            }
            set
            {
                SetProperty(ref _EmpNameA, value);
            }
        }

        /// <summary>
        /// Emp_Num is a string rather than a number, so a value such as 00417 keeps its leading
        /// zeros and compares as text, not numerically.
        /// </summary>
        private string _EmpNum;
        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum, value);
            }
        }

        private string _CommitteeSettingNameA;
        public string Committee_Setting_Name_A
        {
            get
            {
                return _CommitteeSettingNameA;
            }
            set
            {
                SetProperty(ref _CommitteeSettingNameA, value);
            }
        }

        private string _CommitteeMemberPositionNameA;
        public string Committee_Member_Position_Name_A
        {
            get
            {
                return _CommitteeMemberPositionNameA;
            }
            set
            {
                SetProperty(ref _CommitteeMemberPositionNameA, value);
            }
        }

        #endregion
    }

}
