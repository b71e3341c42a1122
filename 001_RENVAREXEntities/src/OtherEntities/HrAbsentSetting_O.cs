/*
 * Extends HrAbsentSetting with display values: a Shift_Name_A string, plus five pairs (absence
 * count, period, penalty, type and equal) of a numeric _Num and a matching _Name_A string. The
 * extra setters use the SetProperty reached through the HrAbsentSetting base. Nothing in the class
 * links a _Num to its _Name_A; each one is assigned independently.
 */
using System;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrAbsentSetting_O : HrAbsentSetting
    {
        /// <summary>
        /// Shift_Name_A has no numeric partner here, unlike the five pairs below.
        /// </summary>
        private string _ShiftNameA;
        public string Shift_Name_A
        {
            get { return this._ShiftNameA; }
            set { SetProperty(ref this._ShiftNameA, value, "Shift_Name_A", null); }
        }

        /// <summary>
        /// Each _Num is Nullable&lt;int&gt;, so an unset code is null. Setting Absnt_No_Of_Time_Num
        /// to 3 leaves Absnt_No_Of_Time_Name_A unchanged, so the two can disagree until both are
        /// assigned.
        /// </summary>
        private Nullable<int> _AbsntNoOfTimeNum;
        public Nullable<int> Absnt_No_Of_Time_Num
        {
            get { return this._AbsntNoOfTimeNum; }
            set { SetProperty(ref this._AbsntNoOfTimeNum, value, "Absnt_No_Of_Time_Num", null); }
        }

        private string _AbsntNoOfTimeNameA;
        public string Absnt_No_Of_Time_Name_A
        {
            get { return this._AbsntNoOfTimeNameA; }
            set { SetProperty(ref this._AbsntNoOfTimeNameA, value, "Absnt_No_Of_Time_Name_A", null); }
        }

        private Nullable<int> _PeriodNum;
        public Nullable<int> Period_Num
        {
            get { return this._PeriodNum; }
            set { SetProperty(ref this._PeriodNum, value, "Period_Num", null); }
        }

        private string _PeriodNameA;
        public string Period_Name_A
        {
            get { return this._PeriodNameA; }
            set { SetProperty(ref this._PeriodNameA, value, "Period_Name_A", null); }
        }

        /// <summary>
        /// Like the other pairs, Absnt_Penalty_Num and Absnt_Penalty_Name_A are stored separately,
        /// and neither setter updates the other.
        /// </summary>
        private Nullable<int> _AbsntPenaltyNum;
        public Nullable<int> Absnt_Penalty_Num
        {
            get { return this._AbsntPenaltyNum; }
            set { SetProperty(ref this._AbsntPenaltyNum, value, "Absnt_Penalty_Num", null); }
        }

        private string _AbsntPenaltyNameA;
        public string Absnt_Penalty_Name_A
        {
            get { return this._AbsntPenaltyNameA; }
            set { SetProperty(ref this._AbsntPenaltyNameA, value, "Absnt_Penalty_Name_A", null); }
        }

        private Nullable<int> _AbsntTypeNum;
        public Nullable<int> Absnt_Type_Num
        {
            get { return this._AbsntTypeNum; }
            set { SetProperty(ref this._AbsntTypeNum, value, "Absnt_Type_Num", null); }
        }

        private string _AbsntTypeNameA;
        public string Absnt_Type_Name_A
        {
            get { return this._AbsntTypeNameA; }
            set { SetProperty(ref this._AbsntTypeNameA, value, "Absnt_Type_Name_A", null); }
        }

        private Nullable<int> _AbsntEqualNum;
        public Nullable<int> Absnt_Equal_Num
        {
            get { return this._AbsntEqualNum; }
            set { SetProperty(ref this._AbsntEqualNum, value, "Absnt_Equal_Num", null); }
        }

        private string _AbsntEqualNameA;
        public string Absnt_Equal_Name_A
        {
            get { return this._AbsntEqualNameA; }
            set { SetProperty(ref this._AbsntEqualNameA, value, "Absnt_Equal_Name_A", null); }
        }

    }
}
