/*
 * Records one language entry for an employee: its key, the employee key, keys for the language
 * name and level, and notes. Every property is a pass-through that returns its field and writes
 * through SetProperty under its own name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpLanguages : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _EmpId;

        private decimal? _LngId;

        /// <summary>
        /// Level and name are separate nullable decimal keys, so either can be null while the other
        /// is set; no pairing rule is enforced here.
        /// </summary>
        private decimal? _LngLevelId;

        private decimal? _LngNameId;

        private string _LngNotes;

        #endregion

        #region public Properties

        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id");
            }
        }


        public decimal? Lng_Id
        {
            get
            {
                return _LngId;
            }
            set
            {
                SetProperty(ref _LngId, value, "Lng_Id");
            }
        }


        public decimal? Lng_Level_Id
        {
            get
            {
                return _LngLevelId;
            }
            set
            {
                SetProperty(ref _LngLevelId, value, "Lng_Level_Id");
            }
        }


        public decimal? Lng_Name_Id
        {
            get
            {
                return _LngNameId;
            }
            set
            {
                SetProperty(ref _LngNameId, value, "Lng_Name_Id");
            }
        }


        /// <summary>
        /// Notes is the only string property in this class.
        /// </summary>
        public string Lng_Notes
        {
            get
            {
                return _LngNotes;
            }
            set
            {
                SetProperty(ref _LngNotes, value, "Lng_Notes");
            }
        }

        #endregion
    }
}
