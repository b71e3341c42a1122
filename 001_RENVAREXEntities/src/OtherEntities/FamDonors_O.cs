/*
 * Extends the FamDonors entity with six string values using the same pattern as the other _O
 * classes: a private field per value and a public property whose setter forwards to the inherited
 * SetProperty with the field passed by reference.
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
    /// The <c>FamDonors_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamDonors_O  : FamDonors
    {
        #region Attributes (6) 

        /// <summary>
        /// Field names drop the underscores that the matching properties use, for example _AccNum
        /// behind Acc_Num. Reflection-based mapping, such as Newtonsoft.Json's defaults, sees the
        /// public property names and not these private fields.
        /// </summary>
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private string _ProgramName;
        private string _LinkPersonNum;
        private string _LinkPersonName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (6) 

        /// <summary>
        /// Link_Person_Num and Link_Person_Name are separate strings with no check that they are
        /// set together, so either can be null while the other has a value.
        /// </summary>
        public string Link_Person_Num
        {
            get { return _LinkPersonNum; }
            set { SetProperty(ref _LinkPersonNum, value); }
        }

        public string Link_Person_Name
        {
            get { return _LinkPersonName; }
            set { SetProperty(ref _LinkPersonName, value); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value); }
        }

        public string Program_Name
        {
            get { return _ProgramName; }
            set { SetProperty(ref _ProgramName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
