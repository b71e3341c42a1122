/*
 * Holds one serial entry of an inventory-taking voucher: a serial description, the entry id, the
 * voucher date string, a salesman and a store. Each setter raises PropertyChanging, stores the
 * value and raises PropertyChanged, but only when the value differs from the field. No property
 * derives its value from another.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvTakingSerials : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// String comparison is by contents, so reassigning the same description text raises no
        /// events.
        /// </summary>
        public string Inv_Itm_Serial_Desc
        {
            set
            {
                if (_InvItmSerialDesc != value)
                {
                    this.SendPropertyChanging();
                    this._InvItmSerialDesc = value;
                    this.SendPropertyChanged("Inv_Itm_Serial_Desc");
                }
            }
            get
            {
                return this._InvItmSerialDesc;
            }
        }

        /// <summary>
        /// A nullable id: a new entry holds null until assigned, and null versus 0 counts as a
        /// change.
        /// </summary>
        public decimal? Inv_Taking_Serial_Id
        {
            set
            {
                if (_InvTakingSerialId != value)
                {
                    this.SendPropertyChanging();
                    this._InvTakingSerialId = value;
                    this.SendPropertyChanged("Inv_Taking_Serial_Id");
                }
            }
            get
            {
                return this._InvTakingSerialId;
            }
        }

        /// <summary>
        /// The voucher date is kept as a string, and this class neither parses it nor checks its
        /// format.
        /// </summary>
        public string Inv_Vchr_Date
        {
            set
            {
                if (_InvVchrDate != value)
                {
                    this.SendPropertyChanging();
                    this._InvVchrDate = value;
                    this.SendPropertyChanged("Inv_Vchr_Date");
                }
            }
            get
            {
                return this._InvVchrDate;
            }
        }

        /// <summary>
        /// The salesman and store ids are independent nullable values. Nothing here checks that
        /// both are set or that they belong together.
        /// </summary>
        public decimal? Sales_Man_Id
        {
            set
            {
                if (_SalesManId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
            get
            {
                return this._SalesManId;
            }
        }

        public decimal? Stor_Id
        {
            set
            {
                if (_StorId != value)
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
            get
            {
                return this._StorId;
            }
        }

      
        private string _InvItmSerialDesc;

        private decimal? _InvTakingSerialId;

        private string _InvVchrDate;

        private decimal? _SalesManId;

        private decimal? _StorId;

        /// <summary>
        /// Raised before the store, with the shared empty-name argument. Skipped when there are no
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A fresh argument object carries the property name. It must match the property's public
        /// name for bindings to update.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by every instance, because the empty name it carries never changes.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
