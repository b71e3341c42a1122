/*
 * Describes one item line of a Mnt_D record, combining its quantities and unit with the item's id,
 * number and two names. Properties read private fields and write through the inherited
 * SetProperty, and nothing is computed.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntMntDItems_Itm_Unt : BaseNotifyPropertyChanged
    {
        private decimal? _MntDId;
        private decimal? _MntDItmId;
        /// <summary>
        /// Mnt_D_Itm_Paket and Mnt_D_Itm_Quantity are two separate double? values. No conversion
        /// between them by unit happens here, so any caller that combines them must do it itself.
        /// </summary>
        private double? _MntDItmPaket;
        private double? _MntDItmQuantity;
        /// <summary>
        /// Unit_Id and Itm_Id are independent decimal? ids. Setting Itm_Id does not refill Itm_Num
        /// or the item names.
        /// </summary>
        private decimal? _UnitId;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        public decimal? Mnt_D_Id
        {
            get { return _MntDId; }
            set { SetProperty<decimal?>(ref _MntDId, value); }
        }
        public decimal? Mnt_D_Itm_Id
        {
            get { return _MntDItmId; }
            set { SetProperty<decimal?>(ref _MntDItmId, value); }
        }
        public double? Mnt_D_Itm_Paket
        {
            get { return _MntDItmPaket; }
            set { SetProperty<double?>(ref _MntDItmPaket, value); }
        }
        public double? Mnt_D_Itm_Quantity
        {
            get { return _MntDItmQuantity; }
            set { SetProperty<double?>(ref _MntDItmQuantity, value); }
        }
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty<decimal?>(ref _UnitId, value); }
        }
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value); }
        }
        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty<string>(ref _ItmNum, value); }
        }
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty<string>(ref _ItmNameA, value); }
        }
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty<string>(ref _ItmNameE, value); }
        }
    }
}
