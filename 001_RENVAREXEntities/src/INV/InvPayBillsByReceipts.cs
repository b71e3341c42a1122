/*
 * Holds one pairing of an invoice, a voucher and an account with an amount and the part of it
 * paid, raising change events around each edit. No value here passes through ToolsShare.Nvl; every
 * getter returns the stored value as it is. So any property that was never assigned reads as null.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV
{
	public class InvPayBillsByReceipts : INotifyPropertyChanged
    {
		private decimal? _InvId;
		public decimal? Inv_Id
		{
			get
			{
				return _InvId;
			}
			set
			{
				if (_InvId != value)
				{
					SendPropertyChanging();
					_InvId = value;
					SendPropertyChanged("Inv_Id");
				}
			}
		}

		private decimal? _VchrId;
		public decimal? Vchr_Id
		{
			get
			{
				return _VchrId;
			}
			set
			{
				if (_VchrId != value)
				{
					SendPropertyChanging();
					_VchrId = value;
					SendPropertyChanged("Vchr_Id");
				}
			}
		}

		private decimal? _AccId;
		public decimal? Acc_Id
		{
			get
			{
				return _AccId;
			}
			set
			{
				if (_AccId != value)
				{
					SendPropertyChanging();
					_AccId = value;
					SendPropertyChanged("Acc_Id");
				}
			}
		}

		private decimal? _Id;
		public decimal? Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
					SendPropertyChanging();
					_Id = value;
					SendPropertyChanged("Id");
				}
			}
		}

        private double? _Amount;
        /// <summary>
        /// The two amounts are independent: nothing here ties Amount_Paid to Amount or keeps it
        /// within it. Assigning NaN always counts as a change because NaN is unequal to itself.
        /// </summary>
        public double? Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                if (_Amount != value)
                {
                    SendPropertyChanging();
                    _Amount = value;
                    SendPropertyChanged("Amount");
                }
            }
        }

		private double? _AmountPaid;
		public double? Amount_Paid
		{
			get
			{
				return _AmountPaid;
			}
			set
			{
				if (_AmountPaid != value)
				{
					SendPropertyChanging();
					_AmountPaid = value;
					SendPropertyChanged("Amount_Paid");
				}
			}
		}



        public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		#region "SendProperty"
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every changing notification reuses the one static empty-name argument rather
				// than naming the property.
				this.PropertyChanging(this, emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built for each raise and carries the literal name that
				// the setter passed in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
