/*
 * Defines one evaluation setting: its key, a course key, a name and an int mark. Each property
 * reads its field directly and writes through SetProperty under its own name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpEvaluateSettings : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _HrEmpEvalSetId;
        private decimal? _HrCourseId;
        private string _HrEmpEvalSetNameA;
        private int? _HrEmpEvalSetMark;

        #endregion

        #region public Properties

        public decimal? Hr_Emp_Eval_Set_Id
        {
            get
            {
                return _HrEmpEvalSetId;
            }
            set
            {
                SetProperty(ref _HrEmpEvalSetId, value, "Hr_Emp_Eval_Set_Id");
            }
        }
        /// <summary>
        /// Has the same nullable decimal type as HrCourses.Hr_Course_Id, so values can be copied
        /// between the two without conversion.
        /// </summary>
        public decimal? Hr_Course_Id
        {
            get
            {
                return _HrCourseId;
            }
            set
            {
                SetProperty(ref _HrCourseId, value, "Hr_Course_Id");
            }
        }


        public string Hr_Emp_Eval_Set_Name_A
        {
            get
            {
                return _HrEmpEvalSetNameA;
            }
            set
            {
                SetProperty(ref _HrEmpEvalSetNameA, value, "Hr_Emp_Eval_Set_Name_A");
            }
        }


        /// <summary>
        /// A nullable int with no fallback or range check, so a mark of null, zero or a negative
        /// number is passed on as given.
        /// </summary>
        public int? Hr_Emp_Eval_Set_Mark
        {
            get
            {
                return _HrEmpEvalSetMark;
            }
            set
            {
                SetProperty(ref _HrEmpEvalSetMark, value, "Hr_Emp_Eval_Set_Mark");
            }
        }
        #endregion

    }

}
