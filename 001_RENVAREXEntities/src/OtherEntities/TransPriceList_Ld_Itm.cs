/*
 * Holds one price-list row. It has a Trns_Prc_Lst id with three double? price figures and the
 * Trns_Itm they apply to (id, number, A and E names). It also has From and To Trns_Ld_Unld
 * entries, each with id, number and A and E names, and a Creation_Date string. All properties are
 * plain backing-field pairs whose setters call SetProperty with the property's own name, so no
 * price is computed here. This class applies no rule linking Less_Kilo_Max to the two prices.
 * Unlike the invoice and bon variants, it keeps decimal? ids for the item and for both
 * Trns_Ld_Unld entries, not only their numbers.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransPriceList_Ld_Itm : BaseNotifyPropertyChanged
    {

        // TransPriceList Properties
        private string _CreationDate;
        /// <summary>
        /// The creation date is held as text. Sorting rows by it sorts strings, which matches date
        /// order only if the writer uses a fixed-width, largest-unit-first format.
        /// </summary>
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                SetProperty(ref _CreationDate, value, "Creation_Date");
            }
        }
        private decimal? _TrnsItmId;
        /// <summary>
        /// The item id is decimal? while the item number is int?. The two are independent fields,
        /// and neither is derived from the other.
        /// </summary>
        public decimal? Trns_Itm_Id
        {
            get
            {
                return _TrnsItmId;
            }
            set
            {
                SetProperty(ref _TrnsItmId, value, "Trns_Itm_Id");
            }
        }
        private int? _TrnsItmNum;
        public int? Trns_Itm_Num
        {
            get
            {
                return _TrnsItmNum;
            }
            set
            {
                SetProperty(ref _TrnsItmNum, value, "Trns_Itm_Num");
            }
        }
        private string _TrnsItmNameA;
        public string Trns_Itm_Name_A
        {
            get
            {
                return _TrnsItmNameA;
            }
            set
            {
                SetProperty(ref _TrnsItmNameA, value, "Trns_Itm_Name_A");
            }
        }
        private string _TrnsItmNameE;
        public string Trns_Itm_Name_E
        {
            get
            {
                return _TrnsItmNameE;
            }
            set
            {
                SetProperty(ref _TrnsItmNameE, value, "Trns_Itm_Name_E");
            }
        }
        private decimal? _TrnsLdUnldIdFrom;
        /// <summary>
        /// Each end, From and To, has both a decimal? id and an int? number. Nothing here checks
        /// that they match or that From differs from To.
        /// </summary>
        public decimal? Trns_Ld_Unld_Id_From
        {
            get
            {
                return _TrnsLdUnldIdFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldIdFrom, value, "Trns_Ld_Unld_Id_From");
            }
        }
        private int? _TrnsLdUnldNumFrom;
        public int? Trns_Ld_Unld_Num_From
        {
            get
            {
                return _TrnsLdUnldNumFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNumFrom, value, "Trns_Ld_Unld_Num_From");
            }
        }
        private string _TrnsLdUnldNameAFrom;
        public string Trns_Ld_Unld_Name_A_From
        {
            get
            {
                return _TrnsLdUnldNameAFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameAFrom, value, "Trns_Ld_Unld_Name_A_From");
            }
        }
        private string _TrnsLdUnldNameEFrom;
        public string Trns_Ld_Unld_Name_E_From
        {
            get
            {
                return _TrnsLdUnldNameEFrom;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameEFrom, value, "Trns_Ld_Unld_Name_E_From");
            }
        }
        private decimal? _TrnsLdUnldIdTo;
        public decimal? Trns_Ld_Unld_Id_To
        {
            get
            {
                return _TrnsLdUnldIdTo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldIdTo, value, "Trns_Ld_Unld_Id_To");
            }
        }
        private int? _TrnsLdUnldNumTo;
        public int? Trns_Ld_Unld_Num_To
        {
            get
            {
                return _TrnsLdUnldNumTo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNumTo, value, "Trns_Ld_Unld_Num_To");
            }
        }
        private string _TrnsLdUnldNameATo;
        public string Trns_Ld_Unld_Name_A_To
        {
            get
            {
                return _TrnsLdUnldNameATo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameATo, value, "Trns_Ld_Unld_Name_A_To");
            }
        }
        private string _TrnsLdUnldNameETo;
        public string Trns_Ld_Unld_Name_E_To
        {
            get
            {
                return _TrnsLdUnldNameETo;
            }
            set
            {
                SetProperty(ref _TrnsLdUnldNameETo, value, "Trns_Ld_Unld_Name_E_To");
            }
        }
        private decimal? _TrnsPrcLstId;
        /// <summary>
        /// Id of the price-list record the three figures below belong to.
        /// </summary>
        public decimal? Trns_Prc_Lst_Id
        {
            get
            {
                return _TrnsPrcLstId;
            }
            set
            {
                SetProperty(ref _TrnsPrcLstId, value, "Trns_Prc_Lst_Id");
            }
        }
        private double? _TrnsPrcLstLessKiloMax;
        /// <summary>
        /// Nothing here checks that this bound is non-negative or that either price is set
        /// alongside it. A null in any of the three figures stays null.
        /// </summary>
        public double? Trns_Prc_Lst_Less_Kilo_Max
        {
            get
            {
                return _TrnsPrcLstLessKiloMax;
            }
            set
            {
                SetProperty(ref _TrnsPrcLstLessKiloMax, value, "Trns_Prc_Lst_Less_Kilo_Max");
            }
        }
        private double? _TrnsPrcLstLessKiloPrice;
        public double? Trns_Prc_Lst_Less_Kilo_Price
        {
            get
            {
                return _TrnsPrcLstLessKiloPrice;
            }
            set
            {
                SetProperty(ref _TrnsPrcLstLessKiloPrice, value, "Trns_Prc_Lst_Less_Kilo_Price");
            }
        }
        private double? _TrnsPrcLstTonPrice;
        /// <summary>
        /// Stored as double?, so values such as 0.1 are not held exactly, and this class does no
        /// rounding.
        /// </summary>
        public double? Trns_Prc_Lst_Ton_Price
        {
            get
            {
                return _TrnsPrcLstTonPrice;
            }
            set
            {
                SetProperty(ref _TrnsPrcLstTonPrice, value, "Trns_Prc_Lst_Ton_Price");
            }
        }
    }
}
