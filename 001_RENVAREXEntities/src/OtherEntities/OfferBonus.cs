/*
 * Describes one selectable bonus line of an offer. It holds a Select_Flag, an item key string, an
 * offer detail id and serial, unit and item ids, an item number and two names, several quantities
 * and a packet size, plus a second item and unit in fields suffixed _M. Every property setter
 * passes its field to the inherited SetProperty. Ids and quantities are non-nullable, so an unset
 * instance reports 0 and false. The exceptions are Itm_Type and Offer_D_Serial, which are int? and
 * start null.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class OfferBonus : BaseNotifyPropertyChanged
    {
        private string _Itm_Guid_Key;
        public string Itm_Guid_Key
        {
            get { return _Itm_Guid_Key; }
            set { SetProperty(ref _Itm_Guid_Key, value); }
        }

        /// <summary>
        /// Select_Flag starts false, and a bool cannot be null, so "not chosen" and "never set"
        /// look the same.
        /// </summary>
        private bool _Select_Flag;
        public bool Select_Flag
        {
            get { return _Select_Flag; }
            set { SetProperty(ref _Select_Flag, value); }
        }

        private decimal _Offer_D_Id;
        public decimal Offer_D_Id
        {
            get { return _Offer_D_Id; }
            set { SetProperty(ref _Offer_D_Id, value); }
        }

        private decimal _Unit_Id;
        public decimal Unit_Id
        {
            get { return _Unit_Id; }
            set { SetProperty(ref _Unit_Id, value); }
        }

        private double _Offer_D_Quantity;
        public double Offer_D_Quantity
        {
            get { return _Offer_D_Quantity; }
            set { SetProperty(ref _Offer_D_Quantity, value); }
        }

        private double _Offer_D_Quantity_Return;
        public double Offer_D_Quantity_Return
        {
            get { return _Offer_D_Quantity_Return; }
            set { SetProperty(ref _Offer_D_Quantity_Return, value); }
        }

        private decimal _Itm_Id;
        public decimal Itm_Id
        {
            get { return _Itm_Id; }
            set { SetProperty(ref _Itm_Id, value); }
        }

        private string _Itm_Num;
        public string Itm_Num
        {
            get { return _Itm_Num; }
            set { SetProperty(ref _Itm_Num, value); }
        }

        private string _Itm_Name_A;
        public string Itm_Name_A
        {
            get { return _Itm_Name_A; }
            set { SetProperty(ref _Itm_Name_A, value); }
        }

        private string _Itm_Name_E;
        public string Itm_Name_E
        {
            get { return _Itm_Name_E; }
            set { SetProperty(ref _Itm_Name_E, value); }
        }

        /// <summary>
        /// Offer_Bonus_Quantity and Offer_Bonus_Quantity_Original are separate fields, and setting
        /// one never changes the other. Any comparison between them depends on the caller filling
        /// both.
        /// </summary>
        private double _Offer_Bonus_Quantity;
        public double Offer_Bonus_Quantity
        {
            get { return _Offer_Bonus_Quantity; }
            set { SetProperty(ref _Offer_Bonus_Quantity, value); }
        }

        private double _Offer_Bonus_Quantity_Original;
        public double Offer_Bonus_Quantity_Original
        {
            get { return _Offer_Bonus_Quantity_Original; }
            set { SetProperty(ref _Offer_Bonus_Quantity_Original, value); }
        }

        /// <summary>
        /// Itm_Unit_Packet defaults to 0. Using it as a divisor on an unset instance yields
        /// Infinity or NaN under double arithmetic rather than an exception; for example, 6 / 0 is
        /// Infinity.
        /// </summary>
        private double _Itm_Unit_Packet;
        public double Itm_Unit_Packet
        {
            get { return _Itm_Unit_Packet; }
            set { SetProperty(ref _Itm_Unit_Packet, value); }
        }

        private double _Quantity;
        public double Quantity
        {
            get { return _Quantity; }
            set { SetProperty(ref _Quantity, value); }
        }

        /// <summary>
        /// The _M fields hold a second item and unit that are independent of Itm_Id and Unit_Id,
        /// and nothing here ties them together.
        /// </summary>
        private decimal _Unit_Id_M;
        public decimal Unit_Id_M
        {
            get { return _Unit_Id_M; }
            set { SetProperty(ref _Unit_Id_M, value); }
        }

        private decimal _Itm_Id_M;
        public decimal Itm_Id_M
        {
            get { return _Itm_Id_M; }
            set { SetProperty(ref _Itm_Id_M, value); }
        }

        private string _Itm_Name_A_M;
        public string Itm_Name_A_M
        {
            get { return _Itm_Name_A_M; }
            set { SetProperty(ref _Itm_Name_A_M, value); }
        }

        private string _Itm_Name_E_M;
        public string Itm_Name_E_M
        {
            get { return _Itm_Name_E_M; }
            set { SetProperty(ref _Itm_Name_E_M, value); }
        }

        /// <summary>
        /// This backing field is public, so code can assign _Itm_Type directly, and only writes
        /// through Itm_Type go through SetProperty. The same applies to _Offer_D_Serial below.
        /// </summary>
        public int? _Itm_Type;
        public int? Itm_Type
        {
            get { return _Itm_Type; }
            set { SetProperty(ref _Itm_Type, value); }
        }

        public int? _Offer_D_Serial;
        public int? Offer_D_Serial
        {
            get { return _Offer_D_Serial; }
            set { SetProperty(ref _Offer_D_Serial, value); }
        }
    }
}
