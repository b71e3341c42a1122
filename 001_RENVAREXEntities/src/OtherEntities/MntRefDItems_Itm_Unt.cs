/*
 * Flattens one maintenance-type reference item line and its item and unit details into a single
 * row. The row holds the line's own ids, paket and quantity, the item's id, number and two names,
 * and the unit's id and two names.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntRefDItems_Itm_Unt : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The ids are nullable decimals and Paket and Quantity are nullable doubles, so a missing
        /// value reads null rather than 0.
        /// </summary>
        private decimal? _MntTypeRefDItmId;
        private decimal? _MntTypeRefDId;
        /// <summary>
        /// Paket and Quantity use binary floating point: adding 0.1 and 0.2 gives
        /// 0.30000000000000004, not 0.3, so comparisons or totals built from them need a rounding
        /// tolerance.
        /// </summary>
        private double? _MntTypeRefDItmPaket;
        private double? _MntTypeRefDItmQuantity;
        private decimal? _ItmId;
        /// <summary>
        /// Itm_Num is text, not a number, so leading zeros are kept and ordering by it goes by
        /// characters, which puts "10" before "9".
        /// </summary>
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;
        public decimal? Mnt_Type_Ref_D_Itm_Id
        {
            get { return _MntTypeRefDItmId; }
            set { this.SetProperty(ref _MntTypeRefDItmId, value,"Mnt_Type_Ref_D_Itm_Id"); }
        }

        public decimal? Mnt_Type_Ref_D_Id
        {
            get { return _MntTypeRefDId; }
            set { this.SetProperty(ref _MntTypeRefDId, value,"Mnt_Type_Ref_D_Id"); }
        }

        public double? Mnt_Type_Ref_D_Itm_Paket
        {
            get { return _MntTypeRefDItmPaket; }
            set { this.SetProperty(ref _MntTypeRefDItmPaket, value,"Mnt_Type_Ref_D_Itm_Paket"); }
        }

        public double? Mnt_Type_Ref_D_Itm_Quantity
        {
            get { return _MntTypeRefDItmQuantity; }
            set { this.SetProperty(ref _MntTypeRefDItmQuantity, value,"Mnt_Type_Ref_D_Itm_Quantity"); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { this.SetProperty(ref _ItmId, value,"Itm_Id"); }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set { this.SetProperty(ref _ItmNum, value,"Itm_Num"); }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { this.SetProperty(ref _ItmNameA, value,"Itm_Name_A"); }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { this.SetProperty(ref _ItmNameE, value,"Itm_Name_E"); }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { this.SetProperty(ref _UnitId, value,"Unit_Id"); }
        }

        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set { this.SetProperty(ref _UnitNameA, value,"Unit_Name_A"); }
        }

        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set { this.SetProperty(ref _UnitNameE, value,"Unit_Name_E"); }
        }

    }
}
