/*
 * Holds one exchange-rate row: a currency id, a rate amount and its date, with change
 * notification. Each setter raises PropertyChanging, stores the value and then raises
 * PropertyChanged, but only when the value differs from the backing field. Enabled_Flag reads
 * through ToolsShare.Nvl with 0, and Rate_Amount through ToolsShare.Nvl with 0.0.
 */
using System;
using System.ComponentModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenRates : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared by every instance; the property name it carries is empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		private string _CreationDate;
		  
		private decimal? _CurId;
		  
		private int? _EnabledFlag;
		  
		/// <summary>
		/// Stored as a binary double, so a decimal amount such as 0.1 is held only approximately.
		/// </summary>
		private double? _RateAmount;
		  
		private string _RateDate;
		  
		private decimal? _RateId;

		public string Creation_Date {
			get { return _CreationDate; }
			set {
				if (_CreationDate != value)
				{
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
				}
			} 
		}

		public decimal? Cur_Id {
			get { return _CurId; }
			set {
                if (_CurId != value)
                {
                    this.SendPropertyChanging();
                    _CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
			} 
		}

		public int? Enabled_Flag {
			get {
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		public double? Rate_Amount {
			get {
				// Passes 0.0 so that the fallback has the same double type as the field.
				return ToolsShare.Nvl(_RateAmount,0.0); 
			}
			set {
                // With double comparison, NaN != NaN is true, so assigning NaN again raises both
                // events every time, while 2.0 over 2.0 raises nothing.
                if (_RateAmount != value)
                {
                    this.SendPropertyChanging();
                    _RateAmount = value;
                    this.SendPropertyChanged("Rate_Amount");
                }
			}
		}

		/// <summary>
		/// Kept as plain text with no parsing on set.
		/// </summary>
		public string Rate_Date {
			get { return _RateDate; }
			set {
				if (_RateDate != value)
				{
                    this.SendPropertyChanging();
                    _RateDate = value;
                    this.SendPropertyChanged("Rate_Date");
				}
			} 
		}

		public decimal? Rate_Id {
			get { return _RateId; }
			set {
                if (_RateId != value)
                {
                    this.SendPropertyChanging();
                    _RateId = value;
                    this.SendPropertyChanged("Rate_Id");
                }
			} 
		}

	}
}
