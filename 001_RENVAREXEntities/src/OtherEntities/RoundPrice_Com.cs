/*
 * Holds one price entry as a bindable entity: its own id, a round id, a double price, a price-type
 * id and that type's name. Each setter passes its field by reference and its exact property name
 * to the inherited SetProperty. None of the values is derived from another.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class RoundPrice_Com : BaseNotifyPropertyChanged
    {

    	#region "Properties Members Name2"

        private decimal? _RndPrcId;
        private decimal? _RndId;
        private double? _RndPrcPrice;
        private decimal? _ComIdPrcType;
        private string _ComNameA;

        public decimal? Rnd_Prc_Id
        {
            get
            {
                return _RndPrcId;
            }
            set
            {
                SetProperty(ref _RndPrcId , value , "Rnd_Prc_Id");
            }
        }

        public decimal? Rnd_Id
        {
            get
            {
                return _RndId;
            }
            set
            {
                SetProperty(ref _RndId , value , "Rnd_Id");
            }
        }

        /// <summary>
        /// Rnd_Prc_Price is double?, so a missing price reads as null rather than 0. Amounts are
        /// kept in binary floating point, so a value such as 0.1 is not stored exactly.
        /// </summary>
        public double? Rnd_Prc_Price
        {
            get
            {
                return _RndPrcPrice;
            }
            set
            {
                SetProperty(ref _RndPrcPrice , value , "Rnd_Prc_Price");
            }
        }

        public decimal? Com_Id_Prc_Type
        {
            get
            {
                return _ComIdPrcType;
            }
            set
            {
                SetProperty(ref _ComIdPrcType , value , "Com_Id_Prc_Type");
            }
        }

        public string Com_Name_A
        {
            get
            {
                return _ComNameA;
            }
            set
            {
                SetProperty(ref _ComNameA , value , "Com_Name_A");
            }
        }

        #endregion "Properties Members Name2"        
    }
}
