/*
 * Extends HrLateSetting with a shift name and five code-and-name pairs: late count, period,
 * penalty, type and equal value. Each pair is an int? code next to an _A text field. Every setter
 * passes its field, value and name literal to the inherited SetProperty. A code and its name are
 * stored apart, so a caller that changes Late_Penalty_Num must also set Late_Penalty_Name_A
 * itself; nothing links them here.
 */
using System;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrLateSetting_O : HrLateSetting
    {
        #region Shift Name Property

        private string _ShiftNameA;
        public string Shift_Name_A
        {
            get { return _ShiftNameA; }
            set
            {
                SetProperty(ref _ShiftNameA, value, "Shift_Name_A");
            }
        }

        #endregion

        #region Late No Of Time Num Property

        /// <summary>
        /// Null means no code was set; the text counterpart, Late_No_Of_Time_Name_A, lives in its
        /// own field.
        /// </summary>
        private int? _LateNoOfTimeNum;
        public int? Late_No_Of_Time_Num
        {
            get { return _LateNoOfTimeNum; }
            set
            {
                SetProperty(ref _LateNoOfTimeNum, value, "Late_No_Of_Time_Num");
            }
        }

        #endregion

        #region Late No Of Time Name A Property

        private string _LateNoOfTimeNameA;
        public string Late_No_Of_Time_Name_A
        {
            get { return _LateNoOfTimeNameA; }
            set
            {
                SetProperty(ref _LateNoOfTimeNameA, value, "Late_No_Of_Time_Name_A");
            }
        }

        #endregion

        #region Period Num Property

        /// <summary>
        /// Any int is accepted, including 0 or a negative value, because the setter does no range
        /// check.
        /// </summary>
        private int? _PeriodNum;
        public int? Period_Num
        {
            get { return _PeriodNum; }
            set
            {
                SetProperty(ref _PeriodNum, value, "Period_Num");
            }
        }

        #endregion

        #region Period Name A Property

        private string _PeriodNameA;
        public string Period_Name_A
        {
            get { return _PeriodNameA; }
            set
            {
                SetProperty(ref _PeriodNameA, value, "Period_Name_A");
            }
        }

        #endregion

        #region Late Penalty Num Property

        /// <summary>
        /// The penalty code and penalty name are two independent fields with no lookup between
        /// them, like the other pairs.
        /// </summary>
        private int? _LatePenaltyNum;
        public int? Late_Penalty_Num
        {
            get { return _LatePenaltyNum; }
            set
            {
                SetProperty(ref _LatePenaltyNum, value, "Late_Penalty_Num");
            }
        }

        #endregion

        #region Late Penalty Name A Property

        private string _LatePenaltyNameA;
        public string Late_Penalty_Name_A
        {
            get { return _LatePenaltyNameA; }
            set
            {
                SetProperty(ref _LatePenaltyNameA, value, "Late_Penalty_Name_A");
            }
        }

        #endregion

        #region Late Type Num Property

        /// <summary>
        /// As with the other codes, the setter does not check this value against any list of
        /// allowed types.
        /// </summary>
        private int? _LateTypeNum;
        public int? Late_Type_Num
        {
            get { return _LateTypeNum; }
            set
            {
                SetProperty(ref _LateTypeNum, value, "Late_Type_Num");
            }
        }

        #endregion

        #region Late Type Name A Property

        private string _LateTypeNameA;
        public string Late_Type_Name_A
        {
            get { return _LateTypeNameA; }
            set
            {
                SetProperty(ref _LateTypeNameA, value, "Late_Type_Name_A");
            }
        }

        #endregion

        #region Late Equal Num Property

        /// <summary>
        /// Both Late_Equal_Num and Late_Equal_Name_A start null on a new instance.
        /// </summary>
        private int? _LateEqualNum;
        public int? Late_Equal_Num
        {
            get { return _LateEqualNum; }
            set
            {
                SetProperty(ref _LateEqualNum, value, "Late_Equal_Num");
            }
        }

        #endregion

        #region Late Equal Name A Property

        private string _LateEqualNameA;
        public string Late_Equal_Name_A
        {
            get { return _LateEqualNameA; }
            set
            {
                SetProperty(ref _LateEqualNameA, value, "Late_Equal_Name_A");
            }
        }

        #endregion

    }
}
