/*
 * Describes one pallet spec: code, names, weight, maximum weight, length, width, height, tonnage
 * and LgsPltSpsSearch, with every measurement as a nullable decimal. svcLgs manages it,
 * ListOfCombo lists it, and LgsBldPalletSpecs and LgsRefdPalletSpecs point to it as a navigation
 * object.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsPalletSpecs : HEntityBase
    {
        #region Constructors
        public LgsPalletSpecs()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsPltSpsId { get; set; }
         
        [DataMember]
        public string LgsPltSpsCode { get; set; }
         
        [DataMember]
        public string LgsPltSpsName { get; set; }
        
        [DataMember]
        public string LgsPltSpsNameL { get; set; }
         
        /// <summary>
        /// No unit, range or ordering between weight and maximum weight is enforced. A weight of
        /// 900 with a maximum of 800 is stored exactly as given.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsPltSpsWeight { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsPltSpsMaxWeight { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsPltSpsLength { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsPltSpsWidth { get; set; }
        
        [DataMember]
        public Nullable<decimal> LgsPltSpsHeight { get; set; }
          
        [DataMember]
        public Nullable<decimal> LgsPltSpsTonnage { get; set; }

        [DataMember]
        public Nullable<decimal> LgsPltSpsSearch { get; set; }

        #endregion
    }
}
