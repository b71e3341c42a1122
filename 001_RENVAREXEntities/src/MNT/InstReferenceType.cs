/*
 * Holds one row of reference-type values as six public properties over private backing fields, and
 * tells listeners when a property really changes. Every setter follows the same order: compare the
 * incoming value with the stored one, raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property's own name. Assigning an equal value does nothing, so no
 * events fire. Both notifications go through the two protected virtual Send methods, which a
 * subclass can override to alter or suppress them.
 */
namespace RENVAREX.Entities.MNT
{
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    public class InstReferenceType : INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every object and every setter, so PropertyChanging always
        /// reports an empty property name rather than the one about to change, and no new args
        /// object is allocated per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private decimal _InstRefTypId;
        
        private string _InstRefTypNmaeA;

        private string _InstRefTypNmaeE;
        
        private System.Nullable<int> _InstRefTypNum;

        private string _InstRefTypType;

        private System.Nullable<int> _EnabledFlag;
        
        public decimal Inst_Ref_Typ_Id
        {
            get
            {
                return this._InstRefTypId;
            }
            set
            {
                // decimal equality compares numeric value, not scale: with 1.0 stored, assigning
                // 1.00 counts as equal, raises nothing and keeps 1.0 in the field.
                if ((this._InstRefTypId != value))
                {
                    // Raised before the write so handlers still read the old value through the
                    // getter; PropertyChanged follows the write, when the getter already returns
                    // the new one.
                    this.SendPropertyChanging();
                    this._InstRefTypId = value;
                    this.SendPropertyChanged("Inst_Ref_Typ_Id");
                }
            }
        }

        public string Inst_Ref_Typ_Nmae_A
        {
            get
            {
                return this._InstRefTypNmaeA;
            }
            set
            {
                // String != compares contents ordinally, so a different string instance with the
                // same characters raises no events, while null and the empty string count as
                // different values.
                if ((this._InstRefTypNmaeA != value)) {
                    this.SendPropertyChanging();
                    this._InstRefTypNmaeA = value;
                    this.SendPropertyChanged("Inst_Ref_Typ_Nmae_A");
                }
            }
        }
        
        public string Inst_Ref_Typ_Nmae_E
        {
            get
            {
                return this._InstRefTypNmaeE;
            }
            set
            {
                if ((this._InstRefTypNmaeE != value))
                {
                    this.SendPropertyChanging();
                    this._InstRefTypNmaeE = value;
                    this.SendPropertyChanged("Inst_Ref_Typ_Nmae_E");
                }
            }
        }
        
        public System.Nullable<int> Inst_Ref_Typ_Num
        {
            get
            {
                return this._InstRefTypNum;
            }
            set
            {
                // Lifted comparison on int?: null against null is equal and skips the events,
                // while null against 0 is treated as a change.
                if ((this._InstRefTypNum != value))
                {
                    this.SendPropertyChanging();
                    this._InstRefTypNum = value;
                    this.SendPropertyChanged("Inst_Ref_Typ_Num");
                }
            }
        }

        public string Inst_Ref_Typ_Type
        {
            get
            {
                return this._InstRefTypType;
            }
            set
            {
                if ((this._InstRefTypType != value))
                {
                    this.SendPropertyChanging();
                    this._InstRefTypType = value;
                    this.SendPropertyChanged("Inst_Ref_Typ_Type");
                }
            }
        }

        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                return this._EnabledFlag;
            }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A fresh args object carries the name passed by the setter; the compiler does not tie
        /// these literals to the properties, so renaming a property means updating its literal too,
        /// or handlers filtering by PropertyName will not match it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
