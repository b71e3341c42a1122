/*
 * Stores a custom value row tied to an invoice id, holding a percent and a value, and raises
 * change events around each assignment that differs from the stored field. Percent and value are
 * read through ToolsShare.Nvl with a 0.0 default, while both ids come back exactly as stored, null
 * included. The notify helpers at the end are protected virtual, so a subclass can override them
 * to change how listeners are told.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvCustomeValues : INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every PropertyChanging raise; its empty name gives listeners no clue which
        /// property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Only INotifyPropertyChanged is in the class's interface list, so this event is reached
        /// only by subscribing to it on the class itself.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private decimal? _InvCustValId;
        private double? _InvCustValPercent;
        private double? _InvCustValValue;
        private decimal? _InvId;

        public InvCustomeValues() { }

        public decimal? Inv_Cust_Val_Id
        {
            get { return (this._InvCustValId); }
            set
            {
                // Lifted nullable comparison: two nulls count as equal, so clearing an id that is
                // already null raises nothing, while null against any number counts as a change.
                if ((this._InvCustValId != value))
                {
                    this.SendPropertyChanging();
                    this._InvCustValId = value;
                    this.SendPropertyChanged("Inv_Cust_Val_Id");
                }
            }
        }

        public double? Inv_Cust_Val_Percent
        {
            get { return (ToolsShare.Nvl(this._InvCustValPercent, 0.0)); }
            set
            {
                // Compares the raw field, not the defaulted getter result, so assigning 0.0 to a
                // never-set percent still counts as a change and fires both events.
                if ((this._InvCustValPercent != value))
                {
                    this.SendPropertyChanging();
                    this._InvCustValPercent = value;
                    this.SendPropertyChanged("Inv_Cust_Val_Percent");
                }
            }
        }

        public double? Inv_Cust_Val_Value
        {
            get { return (ToolsShare.Nvl(this._InvCustValValue, 0.0)); }
            set
            {
                if ((this._InvCustValValue != value))
                {
                    this.SendPropertyChanging();
                    this._InvCustValValue = value;
                    this.SendPropertyChanged("Inv_Cust_Val_Value");
                }
            }
        }

        public decimal? Inv_Id
        {
            get { return (this._InvId); }
            set
            {
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        /// <summary>
        /// Raised before the field is written, so a handler reading the property at this moment
        /// still sees the previous value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
