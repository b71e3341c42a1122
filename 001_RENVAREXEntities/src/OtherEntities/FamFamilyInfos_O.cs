/*
 * Extends the FamFamilyInfos entity with thirteen string values. Some come as a number together
 * with a name, for manager, committee and admin board, and the rest are name-only values. Each
 * value lives in a private field and is reached only through a public property whose setter
 * forwards the field by reference to the inherited SetProperty. Nothing in the class ties the
 * values to each other or to the base entity's data, so they are filled and read independently.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.Entities.FAM;
    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>FamFamilyInfos_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamFamilyInfos_O  : FamFamilyInfos
    {
        #region Attributes (13) 

        /// <summary>
        /// The number and name in each pair are separate strings: setting Manager_Num does not
        /// change Manager_Name, so callers must set both to keep them consistent.
        /// </summary>
        private string _ManagerNum;
        private string _ManagerName;

        /// <summary>
        /// Committee_Num and Committee_Name follow the same rule as the manager pair, as two
        /// independent fields with no link enforced here.
        /// </summary>
        private string _CommitteeNum;
        private string _CommitteeName;

        /// <summary>
        /// Admin_Board_Num and Admin_Board_Name are likewise independent strings.
        /// </summary>
        private string _AdminBoardNum;
        private string _AdminBoardName;

        /// <summary>
        /// These five are name-only strings with no number counterpart declared in this class.
        /// </summary>
        private string _FamHomeTypeName;
        private string _FamHomeStatusName;
        private string _FamHomeOwnName;
        private string _FamHealthInsuranceName;
        private string _BrnchNameA;

        private string _CityNameA;
        private string _AreaNameA;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (13) 

        /// <summary>
        /// The property list starts with City_Name_A and Area_Name_A even though their fields are
        /// declared last; member order here has no effect on how values are stored.
        /// </summary>
        public string City_Name_A
        {
            get { return _CityNameA; }
            set { SetProperty(ref _CityNameA, value); }
        }

        public string Area_Name_A
        {
            get { return _AreaNameA; }
            set { SetProperty(ref _AreaNameA, value); }
        }

        public string Fam_Home_Type_Name
        {
            get { return _FamHomeTypeName; }
            set { SetProperty(ref _FamHomeTypeName, value); }
        }

        public string Fam_Home_Status_Name
        {
            get { return _FamHomeStatusName; }
            set { SetProperty(ref _FamHomeStatusName, value); }
        }

        public string Fam_Home_Own_Name
        {
            get { return _FamHomeOwnName; }
            set { SetProperty(ref _FamHomeOwnName, value); }
        }

        public string Fam_Health_Insurance_Name
        {
            get { return _FamHealthInsuranceName; }
            set { SetProperty(ref _FamHealthInsuranceName, value); }
        }

        public string Brnch_Name_A
        {
            get { return _BrnchNameA; }
            set { SetProperty(ref _BrnchNameA, value); }
        }

        public string Manager_Num
        {
            get { return _ManagerNum; }
            set { SetProperty(ref _ManagerNum, value); }
        }

        public string Manager_Name
        {
            get { return _ManagerName; }
            set { SetProperty(ref _ManagerName, value); }
        }

        public string Committee_Num
        {
            get { return _CommitteeNum; }
            set { SetProperty(ref _CommitteeNum, value); }
        }

        public string Committee_Name
        {
            get { return _CommitteeName; }
            set { SetProperty(ref _CommitteeName, value); }
        }

        public string Admin_Board_Num
        {
            get { return _AdminBoardNum; }
            set { SetProperty(ref _AdminBoardNum, value); }
        }

        public string Admin_Board_Name
        {
            get { return _AdminBoardName; }
            set { SetProperty(ref _AdminBoardName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
