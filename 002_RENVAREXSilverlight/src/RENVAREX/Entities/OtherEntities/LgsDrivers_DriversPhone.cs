/*
 * Returns a driver and its phone rows together from svcLgs.BeginGetLgsDrivers_DriversPhone. The
 * constructor does not create the phone collection, so readers must check it for null.
 */
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsDrivers_DriversPhone : HEntityBase
    {
         #region Constructors
        public LgsDrivers_DriversPhone()
            : base()
        {
        }
        #endregion

         #region Properties
         
        [DataMember]
        public LgsDrivers LgsDrivers { get; set; }

        [DataMember]
        public ObservableCollection<LgsDriversPhone> ObservableLgsDriversPhone { get; set; }
        #endregion
    }
}
