/*
 * Holds one row of price and total figures as a bindable object, with each setter forwarding to
 * the inherited SetProperty along with its property name.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class PosOfferSettingAllList: BaseNotifyPropertyChanged
    {
        /// <summary>
        /// RowIndex is a non-nullable decimal, so a new instance reads 0 rather than null, unlike
        /// the double? totals below. No total here is derived from another; each holds whatever is
        /// assigned.
        /// </summary>
        private decimal _RowIndex;public decimal RowIndex { set { SetProperty(ref _RowIndex,value,  "RowIndex"); }
        get { return _RowIndex; }
        }
        private double? _Price; public double? Price { set { SetProperty(ref _Price, value,"Price"); }
            get { return _Price; }
        }
        private double? _PriceTotal;public  double? PriceTotal { set { SetProperty(ref _PriceTotal, value, "PriceTotal");}
            get { return _PriceTotal; }
        }
        private double? _DiscoutTotal; public double? DiscoutTotal { set { SetProperty(ref _DiscoutTotal, value, "DiscoutTotal"); }
            get { return _DiscoutTotal; }
        }
        private double? _InvTotal; public double? InvTotal { set { SetProperty(ref _InvTotal, value, "InvTotal"); }
            get { return _InvTotal; } }
    }
}
