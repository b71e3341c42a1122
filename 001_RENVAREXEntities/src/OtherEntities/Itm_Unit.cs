/*
 * Pairs one item (id, number and two names) with one unit (id, name and packet size) as a single
 * bindable row. Each setter hands its backing field by reference to the inherited SetProperty. The
 * item half and the unit half are independent fields, so nothing here checks that the unit belongs
 * to the item.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Itm_Unit : BaseNotifyPropertyChanged
    {
        #region Private Member Variables

        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        private decimal? _UnitId;
        private string _UnitNameA;
        /// <summary>
        /// The packet size is a nullable double, and null means it was never set. A caller that
        /// uses it as a multiplier gets null from lifted arithmetic: 3 * null is null, not 0.
        /// </summary>
        private double? _UnitPacket;

        #endregion

        #region Public Properties




        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value);
            }
        }


        public string Itm_Num
        {
            get { return _ItmNum; }
            set
            {
                SetProperty(ref _ItmNum, value);
            }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                SetProperty(ref _ItmNameA, value);
            }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                SetProperty(ref _ItmNameE, value);
            }
        }










        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value);
            }
        }


        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set
            {
                SetProperty(ref _UnitNameA, value);
            }
        }

        public double? Unit_Packet
        {
            get { return _UnitPacket; }
            set
            {
                SetProperty(ref _UnitPacket, value);
            }
        }

        #endregion
    }
}
