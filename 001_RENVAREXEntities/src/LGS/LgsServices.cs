/*
 * Holds one service entry: branch key, service key, names in two text fields, a number and an
 * ordering value. Each setter raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property's name, only when the value differs from the stored field. The number and
 * ordering getters pass their fields through ToolsShare.Nvl with an int zero default.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    public class LgsServices : INotifyPropertyChanged
    {
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set
            {
                if (_BrnchId != value)
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }

        private decimal? _LgsSrvId;
        /// <summary>
        /// Unlike many keys, this identifier is nullable, so a new entry reads null until assigned.
        /// </summary>
        public decimal? Lgs_Srv_Id
        {
            get { return _LgsSrvId; }
            set
            {
                if (_LgsSrvId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvId = value;
                    this.SendPropertyChanged("Lgs_Srv_Id");
                }
            }
        }

        private string _LgsSrvNameA;
        /// <summary>
        /// The two name strings are stored and announced separately. Changing one does not touch
        /// the other, and null differs from the empty string, so swapping between them fires
        /// events.
        /// </summary>
        public string Lgs_Srv_Name_A
        {
            get { return _LgsSrvNameA; }
            set
            {
                if (_LgsSrvNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvNameA = value;
                    this.SendPropertyChanged("Lgs_Srv_Name_A");
                }
            }
        }

        private string _LgsSrvNameE;
        public string Lgs_Srv_Name_E
        {
            get { return _LgsSrvNameE; }
            set
            {
                if (_LgsSrvNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvNameE = value;
                    this.SendPropertyChanged("Lgs_Srv_Name_E");
                }
            }
        }

        private int? _LgsSrvNum;
        public int? Lgs_Srv_Num
        {
            // The setter compares the raw field, not this getter's result. With the field null,
            // assigning 0 still raises both events and stores 0.
            get { return ToolsShare.Nvl(_LgsSrvNum, (int)0); }
            set
            {
                if (_LgsSrvNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvNum = value;
                    this.SendPropertyChanged("Lgs_Srv_Num");
                }
            }
        }

        private int? _LgsSrvOrder;
        public int? Lgs_Srv_Order
        {
            // The ordering value is stored exactly as assigned, so duplicates or gaps between
            // entries are neither prevented nor detected here.
            get { return ToolsShare.Nvl(_LgsSrvOrder, (int)0); }
            set
            {
                if (_LgsSrvOrder != value)
                {
                    this.SendPropertyChanging();
                    this._LgsSrvOrder = value;
                    this.SendPropertyChanged("Lgs_Srv_Order");
                }
            }
        }
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static and shared, with an empty name, so every pending change on any service entry uses
        /// the same argument object.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #endregion INotifyPropertyChanging Members

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can reshape the post-change notice. It runs after the field is
        /// written, so handlers see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
