/*
 * Carries one calculation setting: a nullable decimal Id, two name strings and a free-text note.
 * Each property reads its backing field and writes through the inherited SetProperty, passing a
 * literal that matches the property name.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR
{
    public class HrCalcWorkSetting : BaseNotifyPropertyChanged
    {
        #region private Fields

      

        private decimal? _Id;

        private string _CalcNameA;

        private string _CalcNameE;

        private string _CalcNotes;
        #endregion

        #region public Properties

        /// <summary>
        /// Unlike the other entities shown, the key is exposed simply as Id rather than under a
        /// prefixed name, so code that looks up keys by property name must use this spelling.
        /// </summary>
        public decimal? Id
        {
            get
            {
                return _Id;
            }
            set
            {
                SetProperty(ref _Id, value, "Id");
            }
        }

        public string Calc_Name_A
        {
            get
            {
                return _CalcNameA;
            }
            set
            {
                SetProperty(ref _CalcNameA, value, "Calc_Name_A");
            }
        }

        public string Calc_Name_E
        {
            get
            {
                return _CalcNameE;
            }
            set
            {
                SetProperty(ref _CalcNameE, value, "Calc_Name_E");
            }
        }

        public string Calc_Notes
        {
            get
            {
                return _CalcNotes;
            }
            set
            {
                SetProperty(ref _CalcNotes, value, "Calc_Notes");
            }
        }

        #endregion
    }

}
