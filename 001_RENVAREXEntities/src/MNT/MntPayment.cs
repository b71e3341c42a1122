/*
 * Holds one payment: the amount Mnt_Pay_Payment as a nullable double, payment and creation dates
 * as strings, and nullable decimal ids for the payment itself and for Mnt_D_Id, Vchr_Id and
 * Inv_Id. Setters notify only when the new value differs from the stored field, raising
 * PropertyChanging before the write and PropertyChanged after it. Only the amount reads through
 * ToolsShare.Nvl, with 0d as the second argument, so code that totals payments through the getter
 * works on that result rather than on the raw nullable field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class MntPayment : INotifyPropertyChanged
    {
        private string _CreationDate;
        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        /// <summary>
        /// Mnt_D_Id is kept as given; nothing in this class ties it to any other record.
        /// </summary>
        private Nullable<decimal> _MntDId;
        public Nullable<decimal> Mnt_D_Id
        {
            get
            {
                return _MntDId;
            }
            set
            {
                if (_MntDId != value)
                {
                    this.SendPropertyChanging();
                    _MntDId = value;
                    this.SendPropertyChanged("Mnt_D_Id");
                }
            }
        }

        private string _MntPayDate;
        public string Mnt_Pay_Date
        {
            get
            {
                return _MntPayDate;
            }
            set
            {
                if (_MntPayDate != value)
                {
                    this.SendPropertyChanging();
                    _MntPayDate = value;
                    this.SendPropertyChanged("Mnt_Pay_Date");
                }
            }
        }

        private Nullable<decimal> _MntPayId;
        public Nullable<decimal> Mnt_Pay_Id
        {
            get
            {
                return _MntPayId;
            }
            set
            {
                if (_MntPayId != value)
                {
                    this.SendPropertyChanging();
                    _MntPayId = value;
                    this.SendPropertyChanged("Mnt_Pay_Id");
                }
            }
        }

        private Nullable<double> _MntPayPayment;
        public Nullable<double> Mnt_Pay_Payment
        {
            get
            {
                // 0d makes the second argument a double, matching the Nullable<double> property
                // type; the field itself still holds null if null was assigned.
                return ToolsShare.Nvl(_MntPayPayment, 0d);
            }
            set
            {
                // Lifted double comparison: null to 12.5 notifies, 12.5 to 12.5 does not, and NaN
                // never equals itself, so assigning NaN while NaN is stored raises both events
                // again each time.
                if (_MntPayPayment != value)
                {
                    this.SendPropertyChanging();
                    _MntPayPayment = value;
                    this.SendPropertyChanged("Mnt_Pay_Payment");
                }
            }
        }

        /// <summary>
        /// Vchr_Id and Inv_Id are independent nullable ids; setting one never touches the other,
        /// and each raises its own pair of events.
        /// </summary>
        private Nullable<decimal> _VchrId;
        public Nullable<decimal> Vchr_Id
        {
            get
            {
                return _VchrId;
            }
            set
            {
                if (_VchrId != value)
                {
                    this.SendPropertyChanging();
                    _VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
        }

        private Nullable<decimal> _InvId;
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
                    _InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }
        
        #region NotifyPropertyChanged members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
