/*
 * Carries one country row (codes, a number, a key, and names and nationality names with _A and _E
 * suffixes), with change notification on every setter. A setter checks the new value against its
 * backing field and, only when they differ, raises PropertyChanging, writes the field and raises
 * PropertyChanged with the property name. Country_Num, Country_Passport_Exp and Enabled_Flag are
 * read through ToolsShare.Nvl with a default of 0; the other getters return their fields directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenCountries : INotifyPropertyChanged
	{
	
        #region Property Changing / Changed
         
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
         

        /// <summary>
        /// Raise the property chang*ing event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // When no handler is attached the raise is skipped entirely.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// One static instance for the whole type, created when the type initializes, so every
        /// PropertyChanging from any country object carries the same args.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Raise the property chang*ed event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The names passed here are literals in each setter; renaming a property without
                // updating its literal leaves listeners receiving the old name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        #endregion
         
        #region Extensibility Method Definitions

        #endregion

        #region Properties
		private string _CountryCode;


		/// <summary>
		/// Gets or sets the 'Country_Code' value. 
		/// </summary>
		public string Country_Code
		{
			get
			{
				return this._CountryCode;
			}

			set
			{
                // Ordinal string comparison: a change in letter case alone is a real change and
                // raises both events.
                if ((this._CountryCode != value))
                {
					this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("Country_Code");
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
                // Lifted decimal comparison: going from a value to null raises both events, and
                // null to null raises none.
                if ((this._CountryId != value))
                {
					this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
			}
		}

		private string _CountryNameA;


		/// <summary>
		/// Gets or sets the 'Country_Name_A' value. 
		/// </summary>
		public string Country_Name_A
		{
			get
			{
				return this._CountryNameA;
			}

			set
			{
                if ((this._CountryNameA != value))
                {
					this.SendPropertyChanging();
                    this._CountryNameA = value;
                    this.SendPropertyChanged("Country_Name_A");
                }
			}
		}

		private string _CountryNameE;


		/// <summary>
		/// Gets or sets the 'Country_Name_E' value. 
		/// </summary>
		public string Country_Name_E
		{
			get
			{
				return this._CountryNameE;
			}

			set
			{
                if ((this._CountryNameE != value))
                {
					this.SendPropertyChanging();
                    this._CountryNameE = value;
                    this.SendPropertyChanged("Country_Name_E");
                }
			}
		}

		private string _CountryNationalityNameA;


		/// <summary>
		/// Gets or sets the 'Country_Nationality_Name_A' value. 
		/// </summary>
		public string Country_Nationality_Name_A
		{
			get
			{
				return this._CountryNationalityNameA;
			}

			set
			{
                if ((this._CountryNationalityNameA != value))
                {
					this.SendPropertyChanging();
                    this._CountryNationalityNameA = value;
                    this.SendPropertyChanged("Country_Nationality_Name_A");
                }
			}
		}

		private string _CountryNationalityNameE;


		/// <summary>
		/// Gets or sets the 'Country_Nationality_Name_E' value. 
		/// </summary>
		public string Country_Nationality_Name_E
		{
			get
			{
				return this._CountryNationalityNameE;
			}

			set
			{
                if ((this._CountryNationalityNameE != value))
                {
					this.SendPropertyChanging();
                    this._CountryNationalityNameE = value;
                    this.SendPropertyChanged("Country_Nationality_Name_E");
                }
			}
		}

		private Nullable<int> _CountryNum;


		/// <summary>
		/// Gets or sets the 'Country_Num' value. 
		/// </summary>
		public Nullable<int> Country_Num
		{
			get
			{
				// The getter reads through Nvl with default 0, while the setter still stores
				// exactly what it is given, null included.
				return ToolsShare.Nvl(this._CountryNum, 0);
			}

			set
			{
                if ((this._CountryNum != value))
                {
					this.SendPropertyChanging();
                    this._CountryNum = value;
                    this.SendPropertyChanged("Country_Num");
                }
			}
		}

		private Nullable<int> _CountryPassportExp;


		/// <summary>
		/// Gets or sets the 'Country_Passport_Exp' value. 
		/// </summary>
		public Nullable<int> Country_Passport_Exp
		{
			get
			{
				// Same Nvl read as Country_Num; the setter compares against the stored field, so
				// assigning 0 over a stored null counts as a change even if the getter already
				// reported 0.
				return ToolsShare.Nvl(this._CountryPassportExp, 0);
			}

			set
			{
                if ((this._CountryPassportExp != value))
                {
					this.SendPropertyChanging();
                    this._CountryPassportExp = value;
                    this.SendPropertyChanged("Country_Passport_Exp");
                }
			}
		}

		private string _CountryKey;


		/// <summary>
		/// Gets or sets the 'Country_Key' value. 
		/// </summary>
		public string Country_Key
		{
			get
			{
				return this._CountryKey;
			}

			set
			{
                // Country_Key is free text compared by value; no uniqueness or format is checked
                // here.
                if ((this._CountryKey != value))
                {
					this.SendPropertyChanging();
                    this._CountryKey = value;
                    this.SendPropertyChanged("Country_Key");
                }
			}
		}

		private string _CreationDate;


		/// <summary>
		/// Gets or sets the 'Creation_Date' value. 
		/// </summary>
		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}

			set
			{
                // Creation_Date is text rather than DateTime, so any string, including null, is
                // accepted and compared character by character.
                if ((this._CreationDate != value))
                {
					this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
			}
		}

		private Nullable<int> _EnabledFlag;


		/// <summary>
		/// Gets or sets the 'Enabled_Flag' value. 
		/// </summary>
		public Nullable<int> Enabled_Flag
		{
			get
			{
				// Last property; read through Nvl with default 0 and written only when the value
				// differs from the raw field.
				return ToolsShare.Nvl(this._EnabledFlag, 0);
			}

			set
			{
                if ((this._EnabledFlag != value))
                {
					this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		#endregion

    }

}
