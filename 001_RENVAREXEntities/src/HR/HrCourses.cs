/*
 * Describes one training course with six bindable properties: a nullable decimal key, a course
 * number held as text, two names, and nullable counts of hours and days. Every getter returns its
 * field as stored. Every setter goes through the inherited SetProperty with the property's own
 * name as a literal.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrCourses : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _HrCourseId;

        /// <summary>
        /// The number is kept as a string, so leading zeros or letters survive unchanged and
        /// ordering is textual: "10" sorts before "9".
        /// </summary>
        private string _HrCourseNum;

        private string _HrCourseNameA;

        private string _HrCourseNameE;

        private int? _HrCourseHours;

        private int? _HrCourseDays;
        #endregion

        #region public Properties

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

        public string Hr_Course_Num
        {
            get
            {
                return _HrCourseNum;
            }
            set
            {
                SetProperty(ref _HrCourseNum, value, "Hr_Course_Num");
            }
        }

        public string Hr_Course_Name_A
        {
            get
            {
                return _HrCourseNameA;
            }
            set
            {
                SetProperty(ref _HrCourseNameA, value, "Hr_Course_Name_A");
            }
        }

        public string Hr_Course_Name_E
        {
            get
            {
                return _HrCourseNameE;
            }
            set
            {
                SetProperty(ref _HrCourseNameE, value, "Hr_Course_Name_E");
            }
        }

        /// <summary>
        /// Hours and days are independent nullable ints; nothing here derives one from the other or
        /// rejects negative values.
        /// </summary>
        public int? Hr_Course_Hours
        {
            get
            {
                return _HrCourseHours;
            }
            set
            {
                SetProperty(ref _HrCourseHours, value, "Hr_Course_Hours");
            }
        }

        public int? Hr_Course_Days
        {
            get
            {
                return _HrCourseDays;
            }
            set
            {
                SetProperty(ref _HrCourseDays, value, "Hr_Course_Days");
            }
        }
        #endregion

    }

}
