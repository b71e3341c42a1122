/*
 * Holds one record of an account passing from one sales man to another within a round. The from
 * and to sales man, the account, the date and two ids go through the notifying setter path:
 * compare, raise PropertyChanging, write, then raise PropertyChanged. The two bool flags have
 * plain setters, and Round_Date is a public field, so changes to those three reach no listener.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManTransAccs : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances, with an empty property name in every changing notice.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields for the flags; both start as false and their setters never raise events.
        /// </summary>
        bool _Canceled_Flag;
        bool _Trans_Flag;

        private decimal? _InvSalesManTransAccsId;
        private decimal? _SalesManFromId;
        private decimal? _SalesManToId;
        private decimal? _AccId;
        private string _InvSalesManTransAccsDate;
        private decimal? _RoundId;

        /// <summary>
        /// A public field rather than a property: assigning it raises no events, and property-based
        /// reflection or binding will not list it.
        /// </summary>
        public string Round_Date;


        /// <summary>
        /// The setter stores the value unconditionally and sends no notification, even when the
        /// value changes.
        /// </summary>
        public bool Canceled_Flag
        {
            get { return _Canceled_Flag; }
            set { _Canceled_Flag = value; }
        }
        public bool Trans_Flag
        {
            get { return _Trans_Flag; }
            set { _Trans_Flag = value; }
        }

       

        public decimal? Sales_Man_From_Id
        {
            get
            {
                return this._SalesManFromId;
            }
            set
            {
                // Lifted decimal? comparison: null to null raises nothing, while any change
                // between null and a number, or between two different numbers, raises both events.
                if (this._SalesManFromId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManFromId = value;
                    this.SendPropertyChanged("Sales_Man_From_Id");
                }
            }
        }

        public decimal? Sales_Man_To_Id
        {
            get
            {
                return this._SalesManToId;
            }
            set
            {
                if (this._SalesManToId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManToId = value;
                    this.SendPropertyChanged("Sales_Man_To_Id");
                }
            }
        }

        public string Inv_Sales_Man_Trans_Accs_Date
        {
            get
            {
                return this._InvSalesManTransAccsDate;
            }
            set
            {
                if (this._InvSalesManTransAccsDate != value)
                {
                    this.SendPropertyChanging();
                    this._InvSalesManTransAccsDate = value;
                    this.SendPropertyChanged("Inv_Sales_Man_Trans_Accs_Date");
                }
            }
        }

        public decimal? Inv_Sales_Man_Trans_Accs_Id
        {
            get
            {
                return this._InvSalesManTransAccsId;
            }
            set
            {
                if (this._InvSalesManTransAccsId != value)
                {
                    this.SendPropertyChanging();
                    this._InvSalesManTransAccsId = value;
                    this.SendPropertyChanged("Inv_Sales_Man_Trans_Accs_Id");
                }
            }
        }

        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal? Round_Id
        {
            get
            {
                return this._RoundId;
            }
            set
            {
                if (this._RoundId != value)
                {
                    this.SendPropertyChanging();
                    this._RoundId = value;
                    this.SendPropertyChanged("Round_Id");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Fires before the write only for the notifying properties, never for the flags or
        /// Round_Date.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Wraps the setter's literal name in new args for each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
