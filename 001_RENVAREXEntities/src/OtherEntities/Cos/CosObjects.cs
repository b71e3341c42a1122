/*
 * Extends three COS entity types with extra name and number strings, each kept in a private field.
 * Every added setter passes the field by reference, the new value and the public property name to
 * the inherited generic SetProperty. Assignment and any notification therefore follow whatever
 * that base method does, not the compare-then-raise code written out in the OFF and MOV classes.
 */
using System.ServiceModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.OtherEntities.Cos
{
    /// <summary>
    /// Adds Brnch_Name_A, Cty_Name_A and Com_Name_A to CosCommitteeSettings. Each name argument
    /// must match its property name exactly, since a typo in the string would not be caught by the
    /// compiler.
    /// </summary>
    public class CosCommitteeSettings_O : RENVAREX.Entities.COS.CosCommitteeSettings
    {
        private string _BrnchNameA;
        public string Brnch_Name_A
        {
            get
            {
                return _BrnchNameA;
            }
            set
            {
                // Passing the field by ref lets SetProperty write _BrnchNameA directly; a copy
                // passed by value would leave the field unchanged.
                SetProperty<string>(ref  _BrnchNameA, value, "Brnch_Name_A");
            }
        }
        private string _CtyNameA;
        public string Cty_Name_A
        {
            get
            {
                return _CtyNameA;
            }
            set
            {
                SetProperty<string>(ref  _CtyNameA, value, "Cty_Name_A");
            }
        }
        private string _ComNameA;
        public string Com_Name_A
        {
            get
            {
                return _ComNameA;
            }
            set
            {
                SetProperty<string>(ref  _ComNameA, value, "Com_Name_A");
            }
        }
    }

    /// <summary>
    /// Adds employee name, employee number and member-position name strings to CosMeetingAttandace,
    /// all routed through SetProperty.
    /// </summary>
    public class CosMeetingAttandace_O : RENVAREX.Entities.COS.CosMeetingAttandace
    {
        private string _EmpNameA;
        public string Emp_Name_A
        {
            get
            {
                return _EmpNameA;
            }
            set
            {
                SetProperty<string>(ref  _EmpNameA, value, "Emp_Name_A");
            }
        }
        private string _EmpNum;
        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty<string>(ref  _EmpNum, value, "Emp_Num");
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
                SetProperty<string>(ref  _CommitteeMemberPositionNameA, value, "Committee_Member_Position_Name_A");
            }
        }

    }

    /// <summary>
    /// Adds branch and committee-setting name strings to CosMeetingRecords in the same way.
    /// </summary>
    public class CosMeetingRecords_O : RENVAREX.Entities.COS.CosMeetingRecords
    {
        private string _BrnchNameA;
        public string Brnch_Name_A
        {
            get
            {
                return _BrnchNameA;
            }
            set
            {
                SetProperty<string>(ref  _BrnchNameA, value, "Brnch_Name_A");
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
                SetProperty<string>(ref  _CommitteeSettingNameA, value, "Committee_Setting_Name_A");
            }
        }
    }

}
