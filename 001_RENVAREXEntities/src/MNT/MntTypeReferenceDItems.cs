/*
 * Holds one item line linked by Mnt_Type_Ref_D_Id: Itm_Id, Unit_Id and Mnt_Type_Ref_D_Id as
 * nullable decimals, its own id Mnt_Type_Ref_D_Itm_Id as a plain decimal, and Paket and Quantity
 * as nullable doubles. Setters notify only on a real change, raising PropertyChanging before the
 * write and PropertyChanged after. Paket and Quantity read through ToolsShare.Nvl with 0d; the ids
 * are returned as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class MntTypeReferenceDItems : INotifyPropertyChanged 
    {
        private Nullable<decimal> _ItmId;
        public Nullable<decimal> Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                if (_ItmId != value)
                {
                    this.SendPropertyChanging();
                    _ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        private Nullable<decimal> _MntTypeRefDId;
        public Nullable<decimal> Mnt_Type_Ref_D_Id
        {
            get
            {
                return _MntTypeRefDId;
            }
            set
            {
                if (_MntTypeRefDId != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Id");
                }
            }
        }

        /// <summary>
        /// Unlike the other ids this one is not nullable: a new instance holds 0m, so assigning 0
        /// first sends no events, and null cannot be assigned.
        /// </summary>
        private decimal _MntTypeRefDItmId;
        public decimal Mnt_Type_Ref_D_Itm_Id
        {
            get
            {
                return _MntTypeRefDItmId;
            }
            set
            {
                if (_MntTypeRefDItmId != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDItmId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Itm_Id");
                }
            }
        }

        private Nullable<double> _MntTypeRefDItmPaket;
        public Nullable<double> Mnt_Type_Ref_D_Itm_Paket
        {
            get
            {
                // Callers multiplying Paket by Quantity through the getters work on the values Nvl
                // returns, not on the raw fields.
                return ToolsShare.Nvl(_MntTypeRefDItmPaket,0d);
            }
            set
            {
                if (_MntTypeRefDItmPaket != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDItmPaket = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Itm_Paket");
                }
            }
        }

        private Nullable<double> _MntTypeRefDItmQuantity;
        public Nullable<double> Mnt_Type_Ref_D_Itm_Quantity
        {
            get
            {
                return ToolsShare.Nvl(_MntTypeRefDItmQuantity, 0d);
            }
            set
            {
                // Lifted double comparison on the raw field: null to 0 notifies, 2.5 to 2.5 does
                // not, and a NaN already stored never compares equal, so assigning NaN again
                // notifies every time.
                if (_MntTypeRefDItmQuantity != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDItmQuantity = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Itm_Quantity");
                }
            }
        }

        /// <summary>
        /// Unit_Id is stored independently of Quantity and Paket; changing the unit does not
        /// rescale either value here.
        /// </summary>
        private Nullable<decimal> _UnitId;
        public Nullable<decimal> Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                if (_UnitId != value)
                {
                    this.SendPropertyChanging();
                    _UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }
        

        #region NotifyPropertyChanged members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        /// <summary>
        /// Shared by every instance; handlers of PropertyChanging get the same object each time,
        /// with an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
