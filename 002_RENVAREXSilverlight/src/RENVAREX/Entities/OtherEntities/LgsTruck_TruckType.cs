/*
 * Returns a truck with its truck type from svcLgs.BeginGetLgsTruck. The property is spelled
 * LgsTruk, and LgsTruck.LgsTruckType is a separate slot that may or may not hold the same object.
 */
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsTruck_TruckType : HEntityBase
    {
         #region Constructors
        public LgsTruck_TruckType()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
        public LgsTruck LgsTruk { get; set; }

        [DataMember]
        public LgsTruckType LgsTruckType { get; set; }
        #endregion
    }
}
