/*
 * Holds a driver's code, names and identity number. svcLgs.BeginSaveLgsDrivers sends it with an
 * LgsDriversPhone collection, and BeginGetLgsDrivers_DriversPhone returns it inside
 * LgsDrivers_DriversPhone.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsDrivers : HEntityBase
    {
        #region Constructors
        public LgsDrivers()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsDrvId { get; set; }
         
        [DataMember]
        public string LgsDrvCode { get; set; }
         
        [DataMember]
        public string LgsDrvName { get; set; }

        [DataMember]
        public string LgsDrvNameL { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros and letters survive.
        /// </summary>
        [DataMember]
        public string LgsDrvIdentityNum { get; set; }

        #endregion
    }
}
