/*
 * Describes one truck: code, type and owner ids, two plate numbers, year, maker, colour, contact
 * fields, maximum weight and pallet count. svcLgs.BeginSaveLgsTruck sends it, BeginGetLgsTruck
 * returns it inside LgsTruck_TruckType, and LgsRefdTrucks points to it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsTruck : HEntityBase
    {
        #region Constructors
        public LgsTruck()
            : base()
        {
            // Both navigation objects start null, so a truck built on the client carries only
            // LgsTrukTypeId and LgsOwnerId.
            this.LgsTruckType = null;
            this.LgsOwner = null;
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsTrukId { get; set; }
         
        [DataMember]
        public string LgsTrukCode { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsTrukTypeId { get; set; }
        
        [DataMember]
        public Nullable<decimal> LgsOwnerId { get; set; }
         
        [DataMember]
        public string LgsTrukPlateNum1 { get; set; }
         
        [DataMember]
        public string LgsTrukPlateNum2 { get; set; }
        
        /// <summary>
        /// The year is a nullable decimal, and the type does not limit it to whole numbers.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsTrukYear { get; set; }
         
        [DataMember]
        public string LgsTrukMaker { get; set; }
         
        [DataMember]
        public string LgsTrukColor { get; set; }
        
        /// <summary>
        /// The phone, mobile and email fields are free strings with no format check.
        /// </summary>
        [DataMember]
        public string LgsTrukOpnrTel { get; set; }
                
        [DataMember]
        public string LgsTrukMobile { get; set; }
         
        [DataMember]
        public string LgsTrukEmail { get; set; }
           
        [DataMember]
        public Nullable<decimal> LgsTrukMaxWeight { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsTrukNoPlts { get; set; }
        
        #endregion

        #region Navigation Properties

        [DataMember]
        public LgsTruckType LgsTruckType { get; set; }
                
        [DataMember]
        public LgsOwner LgsOwner { get; set; }
        #endregion
    }
}
