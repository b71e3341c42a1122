/*
 * Holds one packet value, a unit id and a unit string as bindable properties whose setters call
 * SetProperty from BaseNotifyPropertyChanged with a literal name. Packet and UnitId are
 * non-nullable, so a new instance reads 0 for both, never null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ReValGetUnitPacket : BaseNotifyPropertyChanged
    {

        #region Fields

        private double _Packet;
        private decimal _UnitId;
        private string _UnitsId;

        #endregion

        #region Properties

        public double Packet
        {
            get { return _Packet; }
            set
            {
                SetProperty(ref _Packet, value, "Packet");
            }
        }
        public decimal UnitId
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value, "UnitId");
            }
        }
        public string UnitsId
        {
            get { return _UnitsId; }
            set
            {
                SetProperty(ref _UnitsId, value, "UnitsId");
            }
        }

        #endregion//Properties

    }
    
    
}
