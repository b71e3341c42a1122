/*
 * Holds three nullable decimal identifiers and raises change notification itself rather than
 * inheriting it. Each setter compares the new value with its field, and only when they differ
 * raises PropertyChanging, assigns the value, then raises PropertyChanged with the property's
 * name. Handlers on PropertyChanging still see the old value through the getter, and handlers on
 * PropertyChanged see the new one.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class TrmHouseViews : INotifyPropertyChanged
    {
        private decimal? _ComId;

        public decimal? Com_Id
        {
            get { return _ComId; }
            set
            {
                // The lifted != treats null as equal only to null and compares decimals by value.
                // Setting 1.00 when 1.0 is stored therefore does nothing and keeps the old scale.
                if (_ComId != value)
                {
                    this.SendPropertyChanging();
                    _ComId = value;
                    this.SendPropertyChanged("Com_Id");
                }
            }
        }

        private decimal? _HouseId;

        public decimal? House_Id
        {
            get { return _HouseId; }
            set
            {
                if (_HouseId != value)
                {
                    this.SendPropertyChanging();
                    _HouseId = value;
                    this.SendPropertyChanged("House_Id");
                }
            }
        }

        private decimal? _HouseViewId;

        public decimal? House_View_Id
        {
            get { return _HouseViewId; }
            set
            {
                if (_HouseViewId != value)
                {
                    this.SendPropertyChanging();
                    _HouseViewId = value;
                    this.SendPropertyChanged("House_View_Id");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// One static argument object with an empty property name is shared by every instance and
        /// every PropertyChanging call, so listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
