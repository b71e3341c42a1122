/*
 * Pairs an item id with a quantity and a number string as one bindable row, with each setter
 * routed through the inherited SetProperty. All three values start null until assigned.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class PosItmQuantity : BaseNotifyPropertyChanged
    {
        private decimal? _ItmId;
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value);
            }
        }


        /// <summary>
        /// Null here is distinct from 0, and adding it to another double? with + yields null.
        /// </summary>
        private double? _InvdQuantity;
        public double? Invd_Quantity
        {
            get { return _InvdQuantity; }
            set
            {
                SetProperty(ref _InvdQuantity, value);
            }
        }


        private string _InvVchrNum;
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty(ref _InvVchrNum, value); }
        }


    }
}
