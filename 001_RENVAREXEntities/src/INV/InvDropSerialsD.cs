/*
 * Detail row that links a drop-serials id to an item id and holds a serial description as text.
 * Drop_Serial_Id has the same name and type as in InvDropSerials, so it can carry that record's
 * id. Every property returns the stored value without any defaulting. Setters raise
 * PropertyChanging, write the value, and raise PropertyChanged, but only when the new value
 * differs from the stored field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvDropSerialsD : INotifyPropertyChanged
    {
        /// <summary>
        /// One static args object with an empty name is reused for every PropertyChanging raise on
        /// every instance.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public InvDropSerialsD()
        {
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private decimal? _DropSerialDId;
        private string _DropSerialDSerialDesc;
        private decimal? _DropSerialId;
        private decimal? _ItmId;

        public decimal? Drop_Serial_D_Id
        {
            get { return (this._DropSerialDId); }
            set
            {
                if ((this._DropSerialDId != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialDId = value;
                    this.SendPropertyChanged("Drop_Serial_D_Id");
                }
            }
        }

        /// <summary>
        /// Stored text is returned as given, null included; no trimming or length check happens
        /// here.
        /// </summary>
        public string Drop_Serial_D_Serial_Desc
        {
            get { return this._DropSerialDSerialDesc; }
            set
            {
                // String != compares contents, so text differing only in case or trailing spaces
                // still counts as a change and fires both events.
                if ((this._DropSerialDSerialDesc != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialDSerialDesc = value;
                    this.SendPropertyChanged("Drop_Serial_D_Serial_Desc");
                }
            }
        }

        public decimal? Drop_Serial_Id
        {
            get { return (this._DropSerialId); }
            set
            {
                // Lifted nullable comparison: null against a number is a change, and two nulls are
                // not.
                if ((this._DropSerialId != value))
                {
                    this.SendPropertyChanging();
                    this._DropSerialId = value;
                    this.SendPropertyChanged("Drop_Serial_Id");
                }
            }
        }

        public decimal? Itm_Id
        {
            get { return (this._ItmId); }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        /// <summary>
        /// Runs before the field is written, so a handler still reads the old value through the
        /// property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write and names the property, so listeners that filter by name can react
        /// to just that one.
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
