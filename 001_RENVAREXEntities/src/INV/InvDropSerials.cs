/*
 * Holds a drop-serials record: its id, a serial number and a date both stored as text, plus an
 * account id and a sales-man id. No getter here goes through ToolsShare.Nvl, so every property
 * returns exactly the stored value, null included. Each setter raises PropertyChanging, writes the
 * value, and then raises PropertyChanged. It skips all three steps when the new value equals the
 * stored one.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvDropSerials : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all instances; every PropertyChanging raise carries this same empty
        /// property name.
        /// </summary>
        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private decimal? _AccId;
        private string _DropSerialDate;
        private decimal? _DropSerialId;
        /// <summary>
        /// Kept as text, so leading zeros and letters in a serial number survive unchanged, and two
        /// serials are equal only when their characters match exactly.
        /// </summary>
        private string _DropSerialNum;
        private decimal? _SalesManId;

        public InvDropSerials() { }

        public decimal? Acc_Id
        {
            get { return (this._AccId); }
            set
            {
                // Nullable decimal comparison: null to null raises nothing, and 5 to 5.00 is also
                // no change because decimal equality compares numeric value, not scale.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public string Drop_Serial_Date
        {
            get { return this._DropSerialDate; }
            set
            {
                // The date is only text here; an empty string and null are different values, so
                // switching between them raises both events.
                if ((this._DropSerialDate != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialDate = value;
                    this.SendPropertyChanged("Drop_Serial_Date");
                }
            }
        }

        public decimal? Drop_Serial_Id
        {
            get { return (this._DropSerialId); }
            set
            {
                if ((this._DropSerialId != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialId = value;
                    this.SendPropertyChanged("Drop_Serial_Id");
                }
            }
        }

        public string Drop_Serial_Num
        {
            get { return this._DropSerialNum; }
            set
            {
                if ((this._DropSerialNum != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialNum = value;
                    this.SendPropertyChanged("Drop_Serial_Num");
                }
            }
        }

        public decimal? Sales_Man_Id
        {
            get { return (this._SalesManId); }
            set
            {
                if ((this._SalesManId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        /// <summary>
        /// The setters call this before they write the field, so handlers see the value about to be
        /// replaced.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A fresh args object per call carries the property name; nothing is raised when no one
        /// has subscribed.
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
