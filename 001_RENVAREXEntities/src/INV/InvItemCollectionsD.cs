/*
 * Holds one detail record that carries Clct_Id alongside its own Clctd_Id, nullable identifiers
 * for items, stores, units and store references in plain and _Damage pairs, plus two quantities, a
 * price and an integer flag. Each setter follows the same guarded sequence: compare with the
 * stored field, and only on a difference raise PropertyChanging, assign, then raise
 * PropertyChanged with the property's name. Four getters (the two quantities, the price and the
 * flag) pass the stored value through ToolsShare.Nvl with a zero of matching type. Reads and
 * stored values can therefore differ, while setters compare the raw fields. Notification goes
 * through two protected virtual methods.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemCollectionsD : INotifyPropertyChanged
    {

        /// <summary>
        /// This object is shared by every instance and every property, so PropertyChanging
        /// subscribers receive identical args each time and cannot use them to identify the
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _ClctId;

        private decimal? _ClctdId;

        private double? _ClctdQuantity;

        private double? _ClctdQuantityDamage;

        private decimal? _ItmId;

        private double? _ClctdItmPrice;


        private decimal? _ItmIdDamage;

        private decimal? _StorId;

        private decimal? _StorIdDamage;

        private decimal? _UnitId;

        private decimal? _UnitIdDamage;

        private decimal? _InvStorRefId;


        private decimal? _InvStorRefIdDamage;

        /// <summary>
        /// Nullable int rather than a floating type. Its getter hands ToolsShare.Nvl an int 0,
        /// unlike the 0d used for the double fields.
        /// </summary>
        private int? _ClctdAdditionalFlag;

        public decimal? Clct_Id
        {
            get
            {
                return this._ClctId;
            }
            set
            {
                // Decimal? comparison is lifted: two nulls compare equal, so clearing an
                // already-null id raises nothing, while null versus 0 counts as different.
                if ((this._ClctId != value))
                {
                    // The raise comes before the assignment so Changing handlers still see the old
                    // Clct_Id; Changed fires only after the new value is in place.
                    this.SendPropertyChanging();
                    this._ClctId = value;
                    // The string must stay identical to the property name, since listeners match
                    // on it.
                    this.SendPropertyChanged("Clct_Id");
                }
            }
        }

        public decimal? Clctd_Id
        {
            get
            {
                return this._ClctdId;
            }
            set
            {
                if ((this._ClctdId != value))
                {
                    this.SendPropertyChanging();
                    this._ClctdId = value;
                    this.SendPropertyChanged("Clctd_Id");
                }
            }
        }

        public double? Clctd_Quantity
        {
            get
            {
                // The getter result comes from ToolsShare.Nvl given the field and 0d, but the
                // setter guard uses the raw field. For example, with the field null, assigning 0
                // fires both events; assigning 0 again fires none because the field now holds 0.
                return ToolsShare.Nvl(this._ClctdQuantity, 0d);
            }
            set
            {
                if ((this._ClctdQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._ClctdQuantity = value;
                    this.SendPropertyChanged("Clctd_Quantity");
                }
            }
        }

        public double? Clctd_Quantity_Damage
        {
            get
            {
                return ToolsShare.Nvl(this._ClctdQuantityDamage, 0d);
            }
            set
            {
                if ((this._ClctdQuantityDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ClctdQuantityDamage = value;
                    this.SendPropertyChanged("Clctd_Quantity_Damage");
                }
            }
        }

        public decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        public double? Clctd_Itm_Price
        {
            get
            {
                // Read the same way as the quantities. Assigning NaN twice fires events both
                // times, because NaN != NaN is true for double?.
                return ToolsShare.Nvl(this._ClctdItmPrice, 0d);
            }
            set
            {
                if ((this._ClctdItmPrice != value))
                {
                    this.SendPropertyChanging();
                    this._ClctdItmPrice = value;
                    this.SendPropertyChanged("Clctd_Itm_Price");
                }
            }
        }

        public decimal? Itm_Id_Damage
        {
            get
            {
                return this._ItmIdDamage;
            }
            set
            {
                if ((this._ItmIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ItmIdDamage = value;
                    this.SendPropertyChanged("Itm_Id_Damage");
                }
            }
        }

        public decimal? Stor_Id
        {
            get
            {
                return this._StorId;
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }

        public decimal? Stor_Id_Damage
        {
            get
            {
                return this._StorIdDamage;
            }
            set
            {
                if ((this._StorIdDamage != value))
                {
                    // The _Damage identifiers are independent fields: setting Stor_Id leaves
                    // Stor_Id_Damage untouched, and each raises only its own name.
                    this.SendPropertyChanging();
                    this._StorIdDamage = value;
                    this.SendPropertyChanged("Stor_Id_Damage");
                }
            }
        }

        public decimal? Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }

        public decimal? Unit_Id_Damage
        {
            get
            {
                return this._UnitIdDamage;
            }
            set
            {
                if ((this._UnitIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._UnitIdDamage = value;
                    this.SendPropertyChanged("Unit_Id_Damage");
                }
            }
        }

        public decimal? Inv_Stor_Ref_Id
        {
            get
            {
                return this._InvStorRefId;
            }
            set
            {
                if ((this._InvStorRefId != value))
                {
                    this.SendPropertyChanging();
                    this._InvStorRefId = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id");
                }
            }
        }

        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get
            {
                return this._InvStorRefIdDamage;
            }
            set
            {
                if ((this._InvStorRefIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._InvStorRefIdDamage = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id_Damage");
                }
            }
        }

        public int? Clctd_Additional_Flag
        {
            get
            {
                // Integer counterpart of the double getters, passing the field and 0 to
                // ToolsShare.Nvl.
                return ToolsShare.Nvl(this._ClctdAdditionalFlag, 0);
            }
            set
            {
                // With the field null, assigning 0 raises both events since null != 0; assigning 0
                // again raises nothing.
                if ((this._ClctdAdditionalFlag != value))
                {
                    this.SendPropertyChanging();
                    this._ClctdAdditionalFlag = value;
                    this.SendPropertyChanged("Clctd_Additional_Flag");
                }
            }
        }
        /// <summary>
        /// A public event declared next to the interface's PropertyChanged. The class lists only
        /// INotifyPropertyChanged as an interface, so this event is reachable through the class
        /// type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the raise when no handler is attached, avoiding a NullReferenceException.
        /// Overriding it in a derived class changes the pre-change raise for all properties
        /// together.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Allocates a new PropertyChangedEventArgs per raise with the exact name passed by the
        /// setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
