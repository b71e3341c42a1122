/*
 * Holds six values, three nullable decimal identifiers, a non-nullable Inst_Regdd_Id, a nullable
 * double amount and a key string, and raises change notifications by hand rather than through a
 * base helper. As in InstReferenceType, each setter compares, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with its name, and does nothing at all when the new value
 * equals the stored one.
 */
namespace RENVAREX.Entities.MNT
{
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using RENVAREX.BaseClasses;
    
    
    public class InstRegistrationDd : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all instances and setters, so every PropertyChanging notification carries
        /// an empty property name instead of the property that is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<decimal> _InstRefId;
        
        private System.Nullable<decimal> _InstRegId;
        
        private System.Nullable<decimal> _InstRegdId;
        
        /// <summary>
        /// Stored as double while the identifiers are decimal, so amounts carry binary
        /// floating-point rounding: a value computed as 0.1 + 0.2 is not equal to a stored 0.3 and
        /// would count as a change.
        /// </summary>
        private System.Nullable<double> _InstRegddAmount;
        
        private decimal _InstRegddId;

        private string _InstRegdKey;
        
        public System.Nullable<decimal> Inst_Ref_Id
        {
            get
            {
                return this._InstRefId;
            }
            set
            {
                if ((this._InstRefId != value))
                {
                    this.SendPropertyChanging();
                    this._InstRefId = value;
                    this.SendPropertyChanged("Inst_Ref_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Inst_Reg_Id
        {
            get
            {
                return this._InstRegId;
            }
            set
            {
                if ((this._InstRegId != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegId = value;
                    this.SendPropertyChanged("Inst_Reg_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Inst_Regd_Id
        {
            get
            {
                return this._InstRegdId;
            }
            set
            {
                if ((this._InstRegdId != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegdId = value;
                    this.SendPropertyChanged("Inst_Regd_Id");
                }
            }
        }
        
        public System.Nullable<double> Inst_Regdd_Amount
        {
            get
            {
                return this._InstRegddAmount;
            }
            set
            {
                // For double?, NaN compares unequal to itself, so assigning NaN when NaN is stored
                // still raises both events and rewrites the field every time; null against null is
                // equal and raises nothing.
                if ((this._InstRegddAmount != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegddAmount = value;
                    this.SendPropertyChanged("Inst_Regdd_Amount");
                }
            }
        }
        
        public decimal Inst_Regdd_Id
        {
            get
            {
                return this._InstRegddId;
            }
            set
            {
                // decimal comparison ignores scale: with 5.0 stored, assigning 5.00 is equal, so
                // no events fire and 5.0 is kept.
                if ((this._InstRegddId != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegddId = value;
                    this.SendPropertyChanged("Inst_Regdd_Id");
                }
            }
        }
        
        public string Inst_Regd_Key
        {
            get
            {
                return this._InstRegdKey;
            }
            set
            {
                // Ordinal string comparison: equal contents in a different instance raise no
                // events, while switching between null and an empty string does.
                if ((this._InstRegdKey != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegdKey = value;
                    this.SendPropertyChanged("Inst_Regd_Key");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field is written, so handlers can still read the old value
                // through the getter.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the write, so handlers see the new value; the null check skips
                // raising when nothing is subscribed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
