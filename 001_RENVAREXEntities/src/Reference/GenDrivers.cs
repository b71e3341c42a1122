/*
 * Models one driver record: nullable decimal ids, text fields for address, permit, license and
 * phone data, and a number, with change notification on every property. Each setter compares the
 * incoming value with its backing field and, only when they differ, raises PropertyChanging with a
 * shared unnamed args object, stores the value and raises PropertyChanged naming the property.
 * Driver_Num is the only getter that reads through ToolsShare.Nvl (default 0); every other getter
 * returns its field as stored. Expiry and permit data are kept as strings, so no date or format
 * checking happens in this class.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenDrivers : INotifyPropertyChanged
	{
	
        #region Property Changing / Changed
         
        /// <summary>
        /// Subscribers are notified before the write, while the old field value can still be read.
        /// </summary>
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
        /// A shared static instance is reused on every raise, so PropertyChanging allocates
        /// nothing.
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
		private Nullable<decimal> _ComIdLicense;


		/// <summary>
		/// Gets or sets the 'Com_Id_License' value. 
		/// </summary>
		public Nullable<decimal> Com_Id_License
		{
			get
			{
				return this._ComIdLicense;
			}

			set
			{
                // Both sides are nullable decimals: null to 3m raises both events, while 3m to
                // 3.00m raises none because decimal equality ignores trailing zeros.
                if ((this._ComIdLicense != value))
                {
					this.SendPropertyChanging();
                    this._ComIdLicense = value;
                    this.SendPropertyChanged("Com_Id_License");
                }
			}
		}

        private Nullable<decimal> _AccId;


        /// <summary>
        /// Gets or sets the 'Acc_Id' value. 
        /// </summary>
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }

            set
            {
                // Acc_Id uses the same lifted comparison and notification order as the other
                // decimal ids.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

		private Nullable<decimal> _CountryId;


		/// <summary>
		/// Gets or sets the 'Country_Id' value. 
		/// </summary>
		public Nullable<decimal> Country_Id
		{
			get
			{
				return this._CountryId;
			}

			set
			{
                if ((this._CountryId != value))
                {
					this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
			}
		}

		private string _DriverAddress;


		/// <summary>
		/// Gets or sets the 'Driver_Address' value. 
		/// </summary>
		public string Driver_Address
		{
			get
			{
				return this._DriverAddress;
			}

			set
			{
                // The address is free text compared ordinally, so adding a trailing space counts
                // as a change.
                if ((this._DriverAddress != value))
                {
					this.SendPropertyChanging();
                    this._DriverAddress = value;
                    this.SendPropertyChanged("Driver_Address");
                }
			}
		}

		private string _DriverDrivingPermit;


		/// <summary>
		/// Gets or sets the 'Driver_Driving_Permit' value. 
		/// </summary>
		public string Driver_Driving_Permit
		{
			get
			{
				return this._DriverDrivingPermit;
			}

			set
			{
                if ((this._DriverDrivingPermit != value))
                {
					this.SendPropertyChanging();
                    this._DriverDrivingPermit = value;
                    this.SendPropertyChanged("Driver_Driving_Permit");
                }
			}
		}

		private string _DriverExpiryIcnDate;


		/// <summary>
		/// Gets or sets the 'Driver_Expiry_Icn_Date' value. 
		/// </summary>
		public string Driver_Expiry_Icn_Date
		{
			get
			{
				return this._DriverExpiryIcnDate;
			}

			set
			{
                // The expiry value is a string, so it is stored exactly as given and compared as
                // text, not as a date.
                if ((this._DriverExpiryIcnDate != value))
                {
					this.SendPropertyChanging();
                    this._DriverExpiryIcnDate = value;
                    this.SendPropertyChanged("Driver_Expiry_Icn_Date");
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
                // Setting Driver_Id to null from a value raises both events; setting null twice in
                // a row raises them only once.
                if ((this._DriverId != value))
                {
					this.SendPropertyChanging();
                    this._DriverId = value;
                    this.SendPropertyChanged("Driver_Id");
                }
			}
		}

		private string _DriverLicenseNum;


		/// <summary>
		/// Gets or sets the 'Driver_License_Num' value. 
		/// </summary>
		public string Driver_License_Num
		{
			get
			{
				return this._DriverLicenseNum;
			}

			set
			{
                // License, permit and Nt number fields are all strings, so leading zeros in them
                // are kept because no numeric conversion takes place.
                if ((this._DriverLicenseNum != value))
                {
					this.SendPropertyChanging();
                    this._DriverLicenseNum = value;
                    this.SendPropertyChanged("Driver_License_Num");
                }
			}
		}

		private string _DriverNameA;


		/// <summary>
		/// Gets or sets the 'Driver_Name_A' value. 
		/// </summary>
		public string Driver_Name_A
		{
			get
			{
				return this._DriverNameA;
			}

			set
			{
                if ((this._DriverNameA != value))
                {
					this.SendPropertyChanging();
                    this._DriverNameA = value;
                    this.SendPropertyChanged("Driver_Name_A");
                }
			}
		}

		private string _DriverNameE;


		/// <summary>
		/// Gets or sets the 'Driver_Name_E' value. 
		/// </summary>
		public string Driver_Name_E
		{
			get
			{
				return this._DriverNameE;
			}

			set
			{
                if ((this._DriverNameE != value))
                {
					this.SendPropertyChanging();
                    this._DriverNameE = value;
                    this.SendPropertyChanged("Driver_Name_E");
                }
			}
		}

		private string _DriverNtNum;


		/// <summary>
		/// Gets or sets the 'Driver_Nt_Num' value. 
		/// </summary>
		public string Driver_Nt_Num
		{
			get
			{
				return this._DriverNtNum;
			}

			set
			{
                if ((this._DriverNtNum != value))
                {
					this.SendPropertyChanging();
                    this._DriverNtNum = value;
                    this.SendPropertyChanged("Driver_Nt_Num");
                }
			}
		}

		private Nullable<int> _DriverNum;


		/// <summary>
		/// Gets or sets the 'Driver_Num' value. 
		/// </summary>
		public Nullable<int> Driver_Num
		{
			get
			{
				// The only Nvl read in this class: the getter applies a default of 0, while the
				// setter's comparison uses the raw field.
				return ToolsShare.Nvl(this._DriverNum, 0);
			}

			set
			{
                // Because the check uses the raw field, assigning 0 over a stored null raises both
                // events even if the getter already returned 0.
                if ((this._DriverNum != value))
                {
					this.SendPropertyChanging();
                    this._DriverNum = value;
                    this.SendPropertyChanged("Driver_Num");
                }
			}
		}

		private string _DriverPhon1;


		/// <summary>
		/// Gets or sets the 'Driver_Phon1' value. 
		/// </summary>
		public string Driver_Phon1
		{
			get
			{
				return this._DriverPhon1;
			}

			set
			{
                // Phone fields keep whatever text is assigned, including null; the names
                // Driver_Phon1 and Driver_Phone2 are also the exact strings sent in
                // PropertyChanged.
                if ((this._DriverPhon1 != value))
                {
					this.SendPropertyChanging();
                    this._DriverPhon1 = value;
                    this.SendPropertyChanged("Driver_Phon1");
                }
			}
		}

		private string _DriverPhone2;


		/// <summary>
		/// Gets or sets the 'Driver_Phone2' value. 
		/// </summary>
		public string Driver_Phone2
		{
			get
			{
				return this._DriverPhone2;
			}

			set
			{
                if ((this._DriverPhone2 != value))
                {
					this.SendPropertyChanging();
                    this._DriverPhone2 = value;
                    this.SendPropertyChanged("Driver_Phone2");
                }
			}
		}

		private Nullable<decimal> _TrckId;


		/// <summary>
		/// Gets or sets the 'Trck_Id' value. 
		/// </summary>
		public Nullable<decimal> Trck_Id
		{
			get
			{
				return this._TrckId;
			}

			set
			{
                // Trck_Id, the last nullable decimal id, follows the same compare-then-notify
                // order.
                if ((this._TrckId != value))
                {
					this.SendPropertyChanging();
                    this._TrckId = value;
                    this.SendPropertyChanged("Trck_Id");
                }
			}
		}

		#endregion

    }

}
