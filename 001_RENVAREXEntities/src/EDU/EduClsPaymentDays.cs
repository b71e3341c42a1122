/*
 * Holds one set of nullable values, two decimal ids and two integers, each with change
 * notification. A setter raises PropertyChanging, stores the value, then raises PropertyChanged
 * with its property name, and does nothing at all when the new value equals the stored one. The
 * two integer getters return ToolsShare.Nvl of the field with 0 rather than the field itself.
 */
using System;

namespace RENVAREX.Entities.EDU
{
    /// <summary>
    /// Only INotifyPropertyChanged is implemented, so PropertyChanging is reachable only through
    /// this concrete type, not through an interface.
    /// </summary>
    public class EduClsPaymentDays : System.ComponentModel.INotifyPropertyChanged
    {
        private decimal? _ClsId;
        /// <summary>
        /// No relation between Cls_Pay_Days_At and Cls_Pay_Days_From is checked; any pair of
        /// integers, negative ones included, is stored as given.
        /// </summary>
        private Int32? _ClsPayDaysAt;
        private Int32? _ClsPayDaysFrom;
        private decimal? _ClsPayDaysId;
        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set
            {
                if (_ClsId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsId = value;
                    this.SendPropertyChanged("Cls_Id");
                }
            }
        }

        public Int32? Cls_Pay_Days_At
        {
            get { return ToolsShare.Nvl(_ClsPayDaysAt, 0); }
            set
            {
                if (_ClsPayDaysAt != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPayDaysAt = value;
                    this.SendPropertyChanged("Cls_Pay_Days_At");
                }
            }
        }

        public Int32? Cls_Pay_Days_From
        {
            get { return ToolsShare.Nvl(_ClsPayDaysFrom, 0); }
            set
            {
                if (_ClsPayDaysFrom != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPayDaysFrom = value;
                    this.SendPropertyChanged("Cls_Pay_Days_From");
                }
            }
        }

        public decimal? Cls_Pay_Days_Id
        {
            get { return _ClsPayDaysId; }
            set
            {
                if (_ClsPayDaysId != value)
                {
                    this.SendPropertyChanging();
                    this._ClsPayDaysId = value;
                    this.SendPropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }

        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no handler attached the event field is null, and the method returns without raising
        /// anything.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
