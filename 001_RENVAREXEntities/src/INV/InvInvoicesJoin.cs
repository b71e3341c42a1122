/*
 * Holds one link row of three nullable decimal ids (Inv_Id, Inv_Join_Id, Invd_Id) and tells
 * listeners about edits. Each setter compares the new value with its field and, only on a change,
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;

using RENVAREX.Entities.INV;

namespace RENVAREX.Entities.INV
{
    public class InvInvoicesJoin : INotifyPropertyChanged
    {
        public InvInvoicesJoin()
        {
        }

        /// <summary>
        /// One shared instance with an empty name is passed on every PropertyChanging raise, so
        /// handlers learn only that this object is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        private decimal? _InvId;
        public decimal? Inv_Id
        {
            get { return this._InvId; }
            set
            {
                // The nullable comparison treats null and null as equal, so no events fire, while
                // null to 5 or 5 to null counts as a change.
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        private decimal? _InvJoinId;
        public decimal? Inv_Join_Id
        {
            get { return this._InvJoinId; }
            set
            {
                if ((this._InvJoinId != value))
                {
                    this.SendPropertyChanging();
                    this._InvJoinId = value;
                    this.SendPropertyChanged("Inv_Join_Id");
                }
            }
        }

        private decimal? _InvdId;
        public decimal? Invd_Id
        {
            get { return this._InvdId; }
            set
            {
                if ((this._InvdId != value))
                {
                    this.SendPropertyChanging();
                    this._InvdId = value;
                    this.SendPropertyChanged("Invd_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// This is called after the field is stored, so a handler that reads the property sees the
        /// new value.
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
