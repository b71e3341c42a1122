/*
 * Holds one record of nullable identifiers, two nullable quantities and a text value, each exposed
 * through a property that raises change notifications. Every setter compares the new value with
 * the stored field. Only when they differ does it raise PropertyChanging, write the field, and
 * then raise PropertyChanged with the property's own name. The two quantity getters pass the
 * stored value through ToolsShare.Nvl with 0 rather than returning the field directly, while the
 * setters still compare against the raw field. Both events go through the two protected virtual
 * raise methods at the end of the class.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemCollections : INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance is created once and passed on every PropertyChanging raise, so
        /// handlers cannot tell from it which property is about to change. PropertyChanged, by
        /// contrast, gets a fresh args object naming the property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _ClctId;

        private double? _ClctQuantity;

        private double? _ClctQuantityDamage;

        private decimal? _ItmMainId;

        private decimal? _ItmMainIdDamage;

        private decimal? _StorIdDamage;

        private decimal? _UnitId;

        private decimal? _UnitIdDamage;

        private string _ClctClassification;

        private decimal? _VchrTypeId;

        private decimal? _VchrTypeId2;

        private decimal? _InvStorRefIdDamage;

        public string Clct_Classification
        {
            get
            {
                return this._ClctClassification;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // object raises no events, and assigning null over null is also no change.
                if ((this._ClctClassification != value))
                {
                    // Changing is raised before the write and Changed after it, so Changing
                    // handlers still read the old value and Changed handlers read the new one.
                    this.SendPropertyChanging();
                    this._ClctClassification = value;
                    // The literal must match the property name exactly for listeners that look
                    // properties up by name; renaming the property without updating this string
                    // leaves them unnotified.
                    this.SendPropertyChanged("Clct_Classification");
                }
            }
        }

        public decimal? Clct_Id
        {
            get
            {
                return this._ClctId;
            }
            set
            {
                // Lifted decimal? comparison: null != null is false and null != 5 is true, so
                // going from unset to any value, or back to null, notifies.
                if ((this._ClctId != value))
                {
                    this.SendPropertyChanging();
                    this._ClctId = value;
                    this.SendPropertyChanged("Clct_Id");
                }
            }
        }

        public double? Clct_Quantity
        {
            get
            {
                // The read goes through ToolsShare.Nvl with the field and 0d instead of returning
                // the field, so what callers read can differ from what the setter stored.
                return ToolsShare.Nvl(this._ClctQuantity, 0d);
            }
            set
            {
                // The guard uses the raw field, so with the field null, assigning 0 counts as a
                // change and raises both events. A stored NaN never equals itself, so reassigning
                // NaN notifies every time.
                if ((this._ClctQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._ClctQuantity = value;
                    this.SendPropertyChanged("Clct_Quantity");
                }
            }
        }

        public double? Clct_Quantity_Damage
        {
            get
            {
                return ToolsShare.Nvl(this._ClctQuantityDamage, 0d);
            }
            set
            {
                if ((this._ClctQuantityDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ClctQuantityDamage = value;
                    this.SendPropertyChanged("Clct_Quantity_Damage");
                }
            }
        }

        public decimal? Itm_Main_Id
        {
            get
            {
                return this._ItmMainId;
            }
            set
            {
                if ((this._ItmMainId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmMainId = value;
                    this.SendPropertyChanged("Itm_Main_Id");
                }
            }
        }

        public decimal? Itm_Main_Id_Damage
        {
            get
            {
                return this._ItmMainIdDamage;
            }
            set
            {
                if ((this._ItmMainIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ItmMainIdDamage = value;
                    this.SendPropertyChanged("Itm_Main_Id_Damage");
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
        public decimal? Vchr_Type_Id
        {
            get
            {
                return this._VchrTypeId;
            }
            set
            {
                if ((this._VchrTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        public decimal? Vchr_Type_Id2
        {
            get
            {
                return this._VchrTypeId2;
            }
            set
            {
                if ((this._VchrTypeId2 != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId2 = value;
                    this.SendPropertyChanged("Vchr_Type_Id2");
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
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null test avoids a NullReferenceException when nobody has subscribed. Because it is
        /// protected virtual, a derived class can override it to alter the pre-change raise for
        /// every property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a new PropertyChangedEventArgs for each raise, carrying the name the setter
        /// passed in.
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
