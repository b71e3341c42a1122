/*
 * Holds eleven flat values directly on BaseNotifyPropertyChanged rather than on a FAM entity: ids,
 * names, contact strings, a percentage, a flag, and an Acc id with its name. Every property uses a
 * private nullable or string field and a setter that passes that field by reference to the
 * inherited SetProperty. No value is computed from another, and no range or format rule is placed
 * on any of them.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>Locations_Acc</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class Locations_Acc  : BaseNotifyPropertyChanged
    {
        #region Attributes (11) 

        /// <summary>
        /// Numeric ids use decimal?, so a missing id is null instead of zero. Comparing against a
        /// number needs a HasValue check or a lifted comparison, in which null compares false.
        /// </summary>
        private decimal? _LctnId;
        private string _LctnNum;
        private string _LctnNameA;
        private string _LctnNameE;
        private decimal? _ComIdEduLctnType;
        private string _LctnPhone;
        private string _LctnEmail;
        /// <summary>
        /// Lctn_Percentage is stored as given with no range enforced, so a value like 150 is kept
        /// unchanged.
        /// </summary>
        private decimal? _LctnPercentage;
        /// <summary>
        /// Lctn_Enable_Flag is an int? rather than a bool, so any integer and null are accepted;
        /// the class does not restrict it to particular values.
        /// </summary>
        private int? _LctnEnableFlag;
        private decimal? _AccId;
        private string _AccNameA;

        #endregion Attributes 

        #region Properties (3)

        #region Get and Set Properties (11) 

        public decimal? Lctn_Id
        {
            get { return _LctnId; }
            set { SetProperty(ref _LctnId, value); }
        }

        public string Lctn_Num
        {
            get { return _LctnNum; }
            set { SetProperty(ref _LctnNum, value); }
        }

        public string Lctn_Name_A
        {
            get { return _LctnNameA; }
            set { SetProperty(ref _LctnNameA, value); }
        }

        public string Lctn_Name_E
        {
            get { return _LctnNameE; }
            set { SetProperty(ref _LctnNameE, value); }
        }

        public decimal? Com_Id_Edu_Lctn_Type
        {
            get { return _ComIdEduLctnType; }
            set { SetProperty(ref _ComIdEduLctnType, value); }
        }

        public string Lctn_Phone
        {
            get { return _LctnPhone; }
            set { SetProperty(ref _LctnPhone, value); }
        }

        public string Lctn_Email
        {
            get { return _LctnEmail; }
            set { SetProperty(ref _LctnEmail, value); }
        }

        public decimal? Lctn_Percentage
        {
            get { return _LctnPercentage; }
            set { SetProperty(ref _LctnPercentage, value); }
        }

        public int? Lctn_Enable_Flag
        {
            get { return _LctnEnableFlag; }
            set { SetProperty(ref _LctnEnableFlag, value); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
