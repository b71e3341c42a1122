/*
 * Holds how many pallets of one pallet specification belong to a reference, as a bindable object
 * whose setters follow the same compare, notify-changing, store, notify-changed order as the item
 * specification class. The pallet specification id and reference id are nullable, the own id
 * defaults to 0, and only the quantity getter passes its value through ToolsShare.Nvl with a
 * fallback of 0.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.LGS
{
    public class LgsRefdPalletSpecs: INotifyPropertyChanged
    {

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This shared instance carries an empty property name, so the pre-change notice never says
        /// which of the four properties is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// 托盘规格ID
        private Nullable<decimal> _LgsPltSpsId;
        /// 参考ID
        private Nullable<decimal> _LgsRefId;
        /// 参考托盘规格ID
        private decimal _LgsRefdPltSpsId;
        /// 托盘数量
        private Nullable<double> _LgsRefdPltSpsQuantity;
        public Nullable<decimal> Lgs_Plt_Sps_Id
        {
            get
            {
                return this._LgsPltSpsId;
            }
            set
            {
                if ((this._LgsPltSpsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsPltSpsId = value;
                    this.SendPropertyChanged("Lgs_Plt_Sps_Id");
                }
            }
        }

        public Nullable<decimal> Lgs_Ref_Id
        {
            get
            {
                return this._LgsRefId;
            }
            set
            {
                if ((this._LgsRefId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        /// <summary>
        /// Non-nullable own id: a fresh object reads 0, so assigning 0 raises no events, while any
        /// other value raises changing then changed once.
        /// </summary>
        public decimal Lgs_Refd_Plt_Sps_Id
        {
            get
            {
                return this._LgsRefdPltSpsId;
            }
            set
            {
                if ((this._LgsRefdPltSpsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdPltSpsId = value;
                    this.SendPropertyChanged("Lgs_Refd_Plt_Sps_Id");
                }
            }
        }

        /// <summary>
        /// The getter returns ToolsShare.Nvl(stored value, 0) while the setter compares against the
        /// raw field, so the value a caller reads need not be the value the change check uses.
        /// </summary>
        public Nullable<double> Lgs_Refd_Plt_Sps_Quantity
        {
            get
            {
                return    ToolsShare.Nvl(this._LgsRefdPltSpsQuantity,0);
            }
            set
            {
                if ((this._LgsRefdPltSpsQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdPltSpsQuantity = value;
                    this.SendPropertyChanged("Lgs_Refd_Plt_Sps_Quantity");
                }
            }
        }
    }
}
