/*
 * Holds one payment record for a sales man, with a pay date, the ids, and cash, diesel and expense
 * amounts. The three amount getters route their fields through ToolsShare.Nvl with a fallback of
 * 0. The other getters return their fields as stored. Every setter notifies only on an actual
 * change, raising PropertyChanging before the write and PropertyChanged after it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManPayment : INotifyPropertyChanged
    {
        /// <summary>
        /// A single static args object, with an empty property name, serves every changing
        /// notification of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _SalesManId;
        /// <summary>
        /// Cash, diesel and expenses are double? fields, so comparisons follow floating-point rules
        /// and NaN always counts as changed.
        /// </summary>
        private double? _SalesManPayCash;
        private string _SalesManPayDate;
        private double? _SalesManPayDiesel;
        private double? _SalesManPayExpenses;
        private decimal? _SalesManPayId;

        public decimal? Sales_Man_Id
        {
            get
            {
                return this._SalesManId;
            }
            set
            {
                if (this._SalesManId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        public double? Sales_Man_Pay_Cash
        {
            get
            {
                // Returns the ToolsShare.Nvl result for the raw cash field with a fallback of 0,
                // not the field itself.
                return ToolsShare.Nvl( this._SalesManPayCash,0);
            }
            set
            {
                // Compares the incoming value with the raw field, not with the getter's result: if
                // the field is null, assigning 0 still raises both events.
                if (this._SalesManPayCash != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManPayCash = value;
                    this.SendPropertyChanged("Sales_Man_Pay_Cash");
                }
            }
        }

        public string Sales_Man_Pay_Date
        {
            get
            {
                return this._SalesManPayDate;
            }
            set
            {
                if (this._SalesManPayDate != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManPayDate = value;
                    this.SendPropertyChanged("Sales_Man_Pay_Date");
                }
            }
        }

        public double? Sales_Man_Pay_Diesel
        {
            get 
            {
                // The diesel amount uses the same Nvl call with 0 as the fallback.
                return ToolsShare.Nvl(this._SalesManPayDiesel, 0);
            }
            set
            {
                if (this._SalesManPayDiesel != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManPayDiesel = value;
                    this.SendPropertyChanged("Sales_Man_Pay_Diesel");
                }
            }
        }

        public double? Sales_Man_Pay_Expenses
        {
            get
            {
                return ToolsShare.Nvl(this._SalesManPayExpenses,0);
            }
            set
            {
                if (this._SalesManPayExpenses != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManPayExpenses = value;
                    this.SendPropertyChanged("Sales_Man_Pay_Expenses");
                }
            }
        }

        public decimal? Sales_Man_Pay_Id
        {
            get
            {
                return this._SalesManPayId;
            }
            set
            {
                // Lifted comparison on decimal?: null against null raises nothing, and 7 against
                // 7.0 also raises nothing because decimal equality ignores scale.
                if (this._SalesManPayId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManPayId = value;
                    this.SendPropertyChanged("Sales_Man_Pay_Id");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Protected and virtual, so a derived type can override how the pre-change notice is sent;
        /// it is skipped when nobody subscribed.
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
        /// Creates new args per call from the name literal given by the setter.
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
