/*
 * Holds one driver payment: a period given by from and to date strings, a number string, a double
 * payment amount and nullable decimal ids, with every property raising change notifications.
 * Setters compare with the backing field and, only when they differ, raise PropertyChanging, store
 * the value and raise PropertyChanged with the property name. Drv_Pay_Payment is the one getter
 * that reads through ToolsShare.Nvl, with 0d as the default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenDriversPayment : INotifyPropertyChanged
	{
	
        #region Property Changing / Changed
         
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
         

        /// <summary>
        /// Raise the property chang*ing event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// One args object for the whole type, shared by every PropertyChanging raise.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Raise the property chang*ed event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        #endregion
         
        #region Extensibility Method Definitions

        #endregion

        #region Properties
		private string _DrvPayFromDate;


		/// <summary>
		/// Gets or sets the 'Drv_Pay_From_Date' value. 
		/// </summary>
		public string Drv_Pay_From_Date
		{
			get
			{
				return this._DrvPayFromDate;
			}

			set
			{
                // The period bounds are plain strings; nothing here checks that the from value
                // comes before the to value or that either parses as a date.
                if ((this._DrvPayFromDate != value))
                {
					this.SendPropertyChanging();
                    this._DrvPayFromDate = value;
                    this.SendPropertyChanged("Drv_Pay_From_Date");
                }
			}
		}

		private Nullable<decimal> _DrvPayId;


		/// <summary>
		/// Gets or sets the 'Drv_Pay_Id' value. 
		/// </summary>
		public Nullable<decimal> Drv_Pay_Id
		{
			get
			{
				return this._DrvPayId;
			}

			set
			{
                if ((this._DrvPayId != value))
                {
					this.SendPropertyChanging();
                    this._DrvPayId = value;
                    this.SendPropertyChanged("Drv_Pay_Id");
                }
			}
		}

		private string _DrvPayNum;


		/// <summary>
		/// Gets or sets the 'Drv_Pay_Num' value. 
		/// </summary>
		public string Drv_Pay_Num
		{
			get
			{
				return this._DrvPayNum;
			}

			set
			{
                if ((this._DrvPayNum != value))
                {
					this.SendPropertyChanging();
                    this._DrvPayNum = value;
                    this.SendPropertyChanged("Drv_Pay_Num");
                }
			}
		}

		private Nullable<double> _DrvPayPayment;


		/// <summary>
		/// Gets or sets the 'Drv_Pay_Payment' value. 
		/// </summary>
		public Nullable<double> Drv_Pay_Payment
		{
			get
			{
				// Reads through the double overload of Nvl with 0d, while the stored field can
				// still hold null.
				return ToolsShare.Nvl(this._DrvPayPayment, 0d);
			}

			set
			{
                // Double comparison: assigning NaN over a stored NaN still raises both events,
                // since NaN never equals itself; assigning 10.0 over 10 raises none.
                if ((this._DrvPayPayment != value))
                {
					this.SendPropertyChanging();
                    this._DrvPayPayment = value;
                    this.SendPropertyChanged("Drv_Pay_Payment");
                }
			}
		}

		private string _DrvPayToDate;


		/// <summary>
		/// Gets or sets the 'Drv_Pay_To_Date' value. 
		/// </summary>
		public string Drv_Pay_To_Date
		{
			get
			{
				return this._DrvPayToDate;
			}

			set
			{
                if ((this._DrvPayToDate != value))
                {
					this.SendPropertyChanging();
                    this._DrvPayToDate = value;
                    this.SendPropertyChanged("Drv_Pay_To_Date");
                }
			}
		}

		private Nullable<decimal> _VchrId;


		/// <summary>
		/// Gets or sets the 'Vchr_Id' value. 
		/// </summary>
		public Nullable<decimal> Vchr_Id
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
                    // Vchr_Id treats null-to-value and value-to-null as changes.
                    this.SendPropertyChanged("Vchr_Id");
                }
			}
		}

        private Nullable<decimal> _DriverId;


        /// <summary>
        /// Gets or sets the 'Driver_Id' value. 
        /// </summary>
        public Nullable<decimal> Driver_Id
        {
            get
            {
                return this._DriverId;
            }

            set
            {
                // Driver_Id, the last property, uses the same lifted decimal check, so 4m assigned
                // over 4.0m counts as unchanged and is not stored.
                if ((this._DriverId != value))
                {
                    this.SendPropertyChanging();
                    this._DriverId = value;
                    this.SendPropertyChanged("Driver_Id");
                }
            }
        }       

		#endregion

    }

}
