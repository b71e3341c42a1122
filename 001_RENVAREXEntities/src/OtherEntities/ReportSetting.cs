/*
 * Describes one report column setting as five bindable strings. These are two Col_In_Db values
 * split into _A and _E, two display names with the same split, and a visible setting. Each
 * one-line property returns its field and assigns it through SetProperty from
 * BaseNotifyPropertyChanged with a literal name.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class ReportSetting : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Field

        private string _RepdSetColInDbA;
        private string _RepdSetColInDbE;
        private string _RepdSetDisplayNameA;
        private string _RepdSetDisplayNameE;
        private string _RepdSetColVisiable;

        #endregion Field
        #region Properties

        public string Repd_Set_Col_In_Db_A { get { return _RepdSetColInDbA; } set { SetProperty(ref _RepdSetColInDbA, value, "Repd_Set_Col_In_Db_A"); } }
        public string Repd_Set_Col_In_Db_E { get { return _RepdSetColInDbE; } set { SetProperty(ref _RepdSetColInDbE, value, "Repd_Set_Col_In_Db_E"); } }

        public string Repd_Set_Display_Name_A { get { return _RepdSetDisplayNameA; } set { SetProperty(ref _RepdSetDisplayNameA, value, "Repd_Set_Display_Name_A"); } }
        public string Repd_Set_Display_Name_E { get { return _RepdSetDisplayNameE; } set { SetProperty(ref _RepdSetDisplayNameE, value, "Repd_Set_Display_Name_E"); } }
        /// <summary>
        /// The visible setting is a string, not a bool, so code that reads it has to compare text.
        /// Nothing here limits which values it may hold.
        /// </summary>
        public string Repd_Set_Col_Visiable { get { return _RepdSetColVisiable; } set { SetProperty(ref _RepdSetColVisiable, value, "Repd_Set_Col_Visiable"); } }
        #endregion Properties
    }
}
