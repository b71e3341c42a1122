/*
 * Holds three nullable decimal ids for a store user row and reports each effective edit through
 * PropertyChanging before the write and PropertyChanged after it. The setters call the two
 * protected helpers only when the stored value differs. The getters return fields unchanged, so
 * null comes back for anything never set.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvStoresUser : INotifyPropertyChanged
    {
        decimal? _StorId;
        decimal? _StorUserId;
        decimal? _UserId;

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                // Assigning null over a stored value counts as a change and raises both events;
                // null over null does not.
                if (_StorId != value)
                {
                    SendPropertyChanging();
                    _StorId = (decimal?)value;
                    SendPropertyChanged("Stor_Id");
                }
            }
        }
        public decimal? Stor_User_Id
        {
            get { return _StorUserId; }
            set
            {
                if (_StorUserId != value)
                {
                    SendPropertyChanging();
                    _StorUserId = (decimal?)value;
                    SendPropertyChanged("Stor_User_Id");
                }
            }
        }
        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {
                if (_UserId != value)
                {
                    SendPropertyChanging();
                    _UserId = (decimal?)value;
                    SendPropertyChanged("User_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Virtual, so a subclass can override it. The string passed is the property's public name,
        /// for example "User_Id".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
