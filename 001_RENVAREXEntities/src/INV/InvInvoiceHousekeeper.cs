/*
 * Holds an amount record with its own id, an invoice id, an account id, a currency id and three
 * double amounts, each exposed through a notifying property. Every setter raises PropertyChanging,
 * stores the value and raises PropertyChanged with the property name, but only when the value
 * differs from the backing field under lifted nullable comparison. The three double getters return
 * their field through ToolsShare.Nvl with 0d, so reads go through that call while change detection
 * uses the raw field.
 */
namespace RENVAREX.Entities.INV
{
    using System;
    using System.ComponentModel;
    public class InvInvoiceHousekeeper : INotifyPropertyChanged
    {
        #region Numeric Fields

        private Nullable<decimal> _AccId;
        private Nullable<double> _InvHkAmount;
        /// <summary>
        /// The only non-nullable field, so Inv_Hk_Id reads 0 on a new instance while the other ids
        /// start as null.
        /// </summary>
        private decimal _InvHkId;
        /// <summary>
        /// Nullable; != on two nullable decimals is false when both are null and true when only one
        /// is, so clearing an already-null id raises no events.
        /// </summary>
        private Nullable<decimal> _InvId;
        private Nullable<decimal> _CurId;
        private Nullable<double> _InvHkRateAmount;
        private Nullable<double> _InvHkFAmount;

        #endregion Numeric Fields

        #region Nullable Fields

        public Nullable<decimal> Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        public Nullable<double> Inv_Hk_Amount
        {
            get
            {
                // With the field holding 0, setting null still raises both events, because the
                // setter tests the raw field rather than this result.
                return ToolsShare.Nvl( _InvHkAmount,0d);
            }
            set
            {
                if (_InvHkAmount != value)
                {
                    this.SendPropertyChanging();
                    this._InvHkAmount = value;
                    this.SendPropertyChanged("Inv_Hk_Amount");
                }
            }
        }
        public decimal Inv_Hk_Id
        {
            get
            {
                return _InvHkId;
            }
            set
            {
                if ((_InvHkId != value))
                {
                    this.SendPropertyChanging();
                    this._InvHkId = value;
                    this.SendPropertyChanged("Inv_Hk_Id");
                }
            }
        }
        public Nullable<decimal> Inv_Id
        {
            get
            {
                return _InvId;
            }
            set
            {
                if (_InvId != value)
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }
        public Nullable<decimal> Cur_Id
        {
            get
            {
                return _CurId;
            }
            set
            {
                if (_CurId != value)
                {
                    SendPropertyChanging();
                    _CurId = value;
                    SendPropertyChanged("Cur_Id");
                }
            }
        }
        public Nullable<double> Inv_Hk_F_Amount
        {
            get
            {
                return ToolsShare.Nvl(_InvHkFAmount, 0d);
            }
            set
            {
                if (_InvHkFAmount != value)
                {
                    SendPropertyChanging();
                    _InvHkFAmount = value;
                    SendPropertyChanged("Inv_Hk_F_Amount");
                }
            }
        }
        public Nullable<double> Inv_Hk_Rate_Amount
        {
            get
            {
                return ToolsShare.Nvl(_InvHkRateAmount, 0d);
            }
            set
            {
                if (_InvHkRateAmount != value)
                {
                    SendPropertyChanging();
                    _InvHkRateAmount = value;
                    SendPropertyChanged("Inv_Hk_Rate_Amount");
                }
            }
        }

        #endregion Nullable Fields

        #region property changed region

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One static args object with an empty name serves every object and every property, so
        /// handlers cannot see which property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion property changed region

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Allocates fresh args on each call, carrying the exact name string written in each
        /// setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
    }
}
