/*
 * Holds one payment row as nullable fields behind properties that tell listeners when a value
 * really changes. Each setter compares the new value with the stored field. Only when they differ
 * does it raise PropertyChanging, store the value, and then raise PropertyChanged with the
 * property's name, so a binding sees the old value before the change and the new one after it.
 * Clr_Pay_Payment is the only getter here that passes its field through ToolsShare.Nvl; the others
 * return the stored field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenClearancesPayment : INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every object and every property, so PropertyChanging always
        /// arrives with an empty property name: handlers learn that something is about to change
        /// but not what.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        
        private string _ClrPayFromDate;

        private decimal? _ClrPayId;

        private string _ClrPayNum;

        private double? _ClrPayPayment;

        private string _ClrPayToDate;

        private decimal? _VchrId;

        private decimal? _ClrId;

        public decimal? Clr_Id
        {
            get
            {
                return this._ClrId;
            }
            set
            {
                // This is a lifted nullable comparison: null against null is equal and raises
                // nothing, while null against 5 differs. Decimal equality ignores scale, so
                // replacing 5.0 with 5.00 counts as no change and fires no event.
                if ((this._ClrId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrId = value;
                    this.SendPropertyChanged("Clr_Id");
                }
            }
        }

        public string Clr_Pay_From_Date
        {
            get
            {
                return this._ClrPayFromDate;
            }
            set
            {
                if ((this._ClrPayFromDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrPayFromDate = value;
                    this.SendPropertyChanged("Clr_Pay_From_Date");
                }
            }
        }

        public decimal? Clr_Pay_Id
        {
            get
            {
                return this._ClrPayId;
            }
            set
            {
                if ((this._ClrPayId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrPayId = value;
                    this.SendPropertyChanged("Clr_Pay_Id");
                }
            }
        }
		
		public string Clr_Pay_Num
		{
			get
			{
				return this._ClrPayNum;
			}
			set
			{
				if ((this._ClrPayNum != value))
				{
					this.SendPropertyChanging();
					this._ClrPayNum = value;
					this.SendPropertyChanged("Clr_Pay_Num");
				}
			}
		}

		public double? Clr_Pay_Payment
		{
			get
			{
				// Reads go through ToolsShare.Nvl with a 0.0 default, but the setter compares the
				// raw field, so the value reported here may not be the one used to decide whether
				// a change fires events.
				return ToolsShare.Nvl(this._ClrPayPayment, Convert.ToDouble(0.0));
			}
			set
			{
				if ((this._ClrPayPayment != value))
				{
					this.SendPropertyChanging();
					this._ClrPayPayment = value;
					this.SendPropertyChanged("Clr_Pay_Payment");
				}
			}
		}

        public string Clr_Pay_To_Date
        {
            get
            {
                return this._ClrPayToDate;
            }
            set
            {
                if ((this._ClrPayToDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrPayToDate = value;
                    this.SendPropertyChanged("Clr_Pay_To_Date");
                }
            }
        }

        public decimal? Vchr_Id
        {
            get
            {
                return this._VchrId;
            }
            set
            {
                if ((this._VchrId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
        }


        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A new args object is built for each call, carrying the exact name string the
                // setter passed in.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
