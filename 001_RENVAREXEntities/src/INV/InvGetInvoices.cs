/*
 * Links two invoice ids, Inv_Id and Inv_Id_Ref, under a row id of its own, Get_Inv_Id. All three
 * are decimal? values returned exactly as stored, null included. Each setter raises
 * PropertyChanging, writes the value, and raises PropertyChanged, but only when the value differs
 * from the stored one.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvGetInvoices : INotifyPropertyChanged
    {
        /// <summary>
        /// A single static args object with an empty name is shared by every PropertyChanging
        /// raise.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private decimal? _GetInvId;
        private decimal? _InvId;
        private decimal? _InvIdRef;

        public InvGetInvoices() { }

        public decimal? Get_Inv_Id
        {
            get { return (this._GetInvId); }
            set
            {
                if ((this._GetInvId != value))
                {
                    this.SendPropertyChanging();
                    this._GetInvId = value;
                    this.SendPropertyChanged("Get_Inv_Id");
                }
            }
        }

        public decimal? Inv_Id
        {
            get { return (this._InvId); }
            set
            {
                // Lifted nullable comparison: two nulls are equal, and null against any number is
                // a change.
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        public decimal? Inv_Id_Ref
        {
            get { return (this._InvIdRef); }
            set
            {
                // Nothing ties this value to Inv_Id; it may equal it, differ from it, or be null.
                if ((this._InvIdRef != value))
                {
                    this.SendPropertyChanging();
                    this._InvIdRef = value;
                    this.SendPropertyChanged("Inv_Id_Ref");
                }
            }
        }

        /// <summary>
        /// Called before the field changes, so handlers observe the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the field changes, with the property's name; skipped when there are no
        /// subscribers.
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
