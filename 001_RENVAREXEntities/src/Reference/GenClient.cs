/*
 * Carries one client record as properties that announce their changes: names in two variants, up
 * to six phone numbers, fax and two mail fields, national and tax numbers, license data, two
 * string timestamps and several decimal ids. Every setter follows the same order. It compares the
 * new value with the stored field, and only when they differ raises PropertyChanging, assigns,
 * then raises PropertyChanged with the property's name. Values with date in their names are plain
 * strings, so nothing here parses or checks their format. Cln_Num and Enabled_Flag are the only
 * getters that pass their field through ToolsShare.Nvl with a default of 0.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenClient : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all instances, this carries an empty property name, so PropertyChanging
        /// handlers cannot tell which of the properties below is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private string _ClnAddresse;

        private decimal? _ClnId;

        private string _ClnNameA;

        private string _ClnNameE;

        private int? _ClnNum;

        private string _ClnPhone1;

        private string _ClnPhone2;

        private string _LastModifiedDate;

        private string _CreationDate;

        private int? _EnabledFlag;

        private string _ClnPhone3;

        private string _ClnFax;

        private string _ClnMail;

        private string _ClnEmail;

        private string _ClnNationalNumber;

        private string _ClnTaxNumber;

        private decimal? _ClnTypeId;

        private decimal? _AccId;

        private string _ClnPhone4;

        private string _ClnPhone5;

        private string _ClnPhone6;

        private string _ClnLicenseNum;

        private string _ClnExpiryIcnDate;

        private decimal? _CountryId;

        private decimal? _ComIdLicense;

        public string Cln_Addresse
        {
            get
            {
                return this._ClnAddresse;
            }
            set
            {
                // String inequality is ordinal and case-sensitive: changing "Abc" to "abc" raises
                // both events, and so does replacing null with an empty string, because null and
                // "" are not equal.
                if ((this._ClnAddresse != value))
                {
                    this.SendPropertyChanging();
                    this._ClnAddresse = value;
                    this.SendPropertyChanged("Cln_Addresse");
                }
            }
        }

        public decimal? Cln_Id
        {
            get
            {
                return this._ClnId;
            }
            set
            {
                // Both sides are nullable decimals: assigning null over null is no change, and
                // assigning 7.00 over 7 is also no change because decimal equality ignores
                // trailing zeros.
                if ((this._ClnId != value))
                {
                    this.SendPropertyChanging();
                    this._ClnId = value;
                    this.SendPropertyChanged("Cln_Id");
                }
            }
        }

        public string Cln_Name_A
        {
            get
            {
                return this._ClnNameA;
            }
            set
            {
                if ((this._ClnNameA != value))
                {
                    this.SendPropertyChanging();
                    this._ClnNameA = value;
                    this.SendPropertyChanged("Cln_Name_A");
                }
            }
        }

        public string Cln_Name_E
        {
            get
            {
                return this._ClnNameE;
            }
            set
            {
                if ((this._ClnNameE != value))
                {
                    this.SendPropertyChanging();
                    this._ClnNameE = value;
                    this.SendPropertyChanged("Cln_Name_E");
                }
            }
        }

        public int? Cln_Num
        {
            get
            {
                // The getter returns ToolsShare.Nvl of the field with 0, while the setter compares
                // the raw field, so a stored null and what this getter reports are not guaranteed
                // to match.
                return ToolsShare.Nvl(this._ClnNum, 0);
            }
            set
            {
                if ((this._ClnNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClnNum = value;
                    this.SendPropertyChanged("Cln_Num");
                }
            }
        }

        public string Cln_Phone1
        {
            get
            {
                return this._ClnPhone1;
            }
            set
            {
                // Each of the six phone properties has its own field and its own name string, so a
                // listener watching Cln_Phone1 is not told about changes to Cln_Phone2 through
                // Cln_Phone6.
                if ((this._ClnPhone1 != value))
                {
                    this.SendPropertyChanging();
                    this._ClnPhone1 = value;
                    this.SendPropertyChanged("Cln_Phone1");
                }
            }
        }

        public string Cln_Phone2
        {
            get
            {
                return this._ClnPhone2;
            }
            set
            {
                if ((this._ClnPhone2 != value))
                {
                    this.SendPropertyChanging();
                    this._ClnPhone2 = value;
                    this.SendPropertyChanged("Cln_Phone2");
                }
            }
        }

        public string Last_Modified_Date
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                // The timestamp is compared as text, so two strings for the same moment written in
                // different formats still count as a change and raise both events.
                if ((this._LastModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public int? Enabled_Flag
        {
            get
            {
                // Like Cln_Num, this reads through ToolsShare.Nvl with a default of 0, while the
                // setter tests the raw nullable field.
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

        public string Cln_Phone3
		{
			get
			{
				return this._ClnPhone3;
			}
			set
			{
				if ((this._ClnPhone3 != value))
				{
					this.SendPropertyChanging();
					this._ClnPhone3 = value;
					this.SendPropertyChanged("Cln_Phone3");
				}
			}
		}

		public string Cln_Fax
		{
			get
			{
				return this._ClnFax;
			}
			set
			{
				if ((this._ClnFax != value))
				{
					this.SendPropertyChanging();
					this._ClnFax = value;
					// The name string passed to SendPropertyChanged must match the property name
					// exactly, because binding listeners match on that text; a rename that skips
					// this literal leaves them hearing the old name.
					this.SendPropertyChanged("Cln_Fax");
				}
			}
		}

		public string Cln_Mail
		{
			get
			{
				return this._ClnMail;
			}
			set
			{
				if ((this._ClnMail != value))
				{
					this.SendPropertyChanging();
					this._ClnMail = value;
					this.SendPropertyChanged("Cln_Mail");
				}
			}
		}

		public string Cln_Email
		{
			get
			{
				return this._ClnEmail;
			}
			set
			{
				if ((this._ClnEmail != value))
				{
					this.SendPropertyChanging();
					this._ClnEmail = value;
					this.SendPropertyChanged("Cln_Email");
				}
			}
		}

		public string Cln_National_Number
		{
			get
			{
				return this._ClnNationalNumber;
			}
			set
			{
				if ((this._ClnNationalNumber != value))
				{
					this.SendPropertyChanging();
					this._ClnNationalNumber = value;
					this.SendPropertyChanged("Cln_National_Number");
				}
			}
		}

		public string Cln_Tax_Number
		{
			get
			{
				return this._ClnTaxNumber;
			}
			set
			{
				if ((this._ClnTaxNumber != value))
				{
					this.SendPropertyChanging();
					this._ClnTaxNumber = value;
					this.SendPropertyChanged("Cln_Tax_Number");
				}
			}
		}

		public decimal? Cln_Type_Id
		{
			get
			{
				return this._ClnTypeId;
			}
			set
			{
				// This only stores an id value; nothing here checks that it refers to an existing
				// record.
				if ((this._ClnTypeId != value))
				{
					this.SendPropertyChanging();
					this._ClnTypeId = value;
					this.SendPropertyChanged("Cln_Type_Id");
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
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}

		public string Cln_Phone4
		{
			get
			{
				return this._ClnPhone4;
			}
			set
			{
				if ((this._ClnPhone4 != value))
				{
					this.SendPropertyChanging();
					this._ClnPhone4 = value;
					this.SendPropertyChanged("Cln_Phone4");
				}
			}
		}

		public string Cln_Phone5
		{
			get
			{
				return this._ClnPhone5;
			}
			set
			{
				if ((this._ClnPhone5 != value))
				{
					this.SendPropertyChanging();
					this._ClnPhone5 = value;
					this.SendPropertyChanged("Cln_Phone5");
				}
			}
		}

		public string Cln_Phone6
		{
			get
			{
				return this._ClnPhone6;
			}
			set
			{
				if ((this._ClnPhone6 != value))
				{
					this.SendPropertyChanging();
					this._ClnPhone6 = value;
					this.SendPropertyChanged("Cln_Phone6");
				}
			}
		}

		public string Cln_Expiry_Icn_Date
		{
			get
			{
				return this._ClnExpiryIcnDate;
			}
			set
			{
				// This expiry value is stored as an unchecked string and compared ordinally like
				// the other text fields.
				if ((this._ClnExpiryIcnDate != value))
				{
					this.SendPropertyChanging();
					this._ClnExpiryIcnDate = value;
					this.SendPropertyChanged("Cln_Expiry_Icn_Date");
				}
			}
		}

		public string Cln_License_Num
		{
			get
			{
				return this._ClnLicenseNum;
			}
			set
			{
				if ((this._ClnLicenseNum != value))
				{
					this.SendPropertyChanging();
					this._ClnLicenseNum = value;
					this.SendPropertyChanged("Cln_License_Num");
				}
			}
		}

		public decimal? Country_Id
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

		public decimal? Com_Id_License
		{
			get
			{
				return this._ComIdLicense;
			}
			set
			{
				if ((this._ComIdLicense != value))
				{
					// The three steps stay in this order so that PropertyChanging handlers still
					// read the old value, and PropertyChanged handlers read the new one.
					this.SendPropertyChanging();
					this._ComIdLicense = value;
					this.SendPropertyChanged("Com_Id_License");
				}
			}
		}
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null, and this check turns the notification
            // into a no-op instead of a NullReferenceException.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Listeners receive the sender plus a new PropertyChangedEventArgs for each
                // change, so two quick edits to one property produce two separate notifications.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
