/*
 * Holds one record with a nullable Country_Id, a non-nullable Ship_Cln_Id and several contact
 * strings. Each property's setter raises PropertyChanging, writes the field and raises
 * PropertyChanged only when the value actually changes. Listeners get the specific property name
 * on PropertyChanged, while PropertyChanging carries the empty name from the shared static args.
 * Nothing validates or normalises the strings, so whatever text is assigned is stored and compared
 * as is.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace RENVAREX.Entities.ACC
{
	public class ShipmentClient : INotifyPropertyChanged
	{

		#region INotifyPropertyChanged Members

		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The null check means a record with no subscribers raises nothing and its setters
			// still complete normally.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
		private decimal? _CountryId;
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
				SendPropertyChanging();
				this._CountryId = value;
				this.SendPropertyChanged("Country_Id");
			}
			}
		}

		private string _ShipClnCompany;
		public string Ship_Cln_Company
		{
			get
			{
				return this._ShipClnCompany;
			}
			set
			{
			if ((this._ShipClnCompany != value))
			{
				SendPropertyChanging();
				this._ShipClnCompany = value;
				this.SendPropertyChanged("Ship_Cln_Company");
			}
			}
		}

		private string _ShipClnEmail;
		public string Ship_Cln_Email
		{
			get
			{
				return this._ShipClnEmail;
			}
			set
			{
			// Stored and compared as raw text: a different letter case or a trailing space counts
			// as a change and raises both events.
			if ((this._ShipClnEmail != value))
			{
				SendPropertyChanging();
				this._ShipClnEmail = value;
				this.SendPropertyChanged("Ship_Cln_Email");
			}
			}
		}

		/// <summary>
		/// Not nullable, so a new instance reports 0 rather than null. Setting it to 0 before any
		/// other value raises no events, so a listener waiting for a first assignment would not
		/// hear it.
		/// </summary>
		private decimal _ShipClnId;
		public decimal Ship_Cln_Id
		{
			get
			{
				return this._ShipClnId;
			}
			set
			{
			if ((this._ShipClnId != value))
			{
				SendPropertyChanging();
				this._ShipClnId = value;
				this.SendPropertyChanged("Ship_Cln_Id");
			}
			}
		}

		private string _ShipClnNum;
		public string Ship_Cln_Num
		{
			get
			{
				return this._ShipClnNum;
			}
			set
			{
			if ((this._ShipClnNum != value))
			{
				SendPropertyChanging();
				this._ShipClnNum = value;
				this.SendPropertyChanged("Ship_Cln_Num");
			}
			}
		}

		private string _ShipClnNameA;
		public string Ship_Cln_Name_A
		{
			get
			{
				return this._ShipClnNameA;
			}
			set
			{
			if ((this._ShipClnNameA != value))
			{
				SendPropertyChanging();
				this._ShipClnNameA = value;
				this.SendPropertyChanged("Ship_Cln_Name_A");
			}
			}
		}

		private string _ShipClnNameE;
		public string Ship_Cln_Name_E
		{
			get
			{
				return this._ShipClnNameE;
			}
			set
			{
			if ((this._ShipClnNameE != value))
			{
				SendPropertyChanging();
				this._ShipClnNameE = value;
				this.SendPropertyChanged("Ship_Cln_Name_E");
			}
			}
		}

        private string _ShipClnPhone;
        public string Ship_Cln_Phone
        {
            get
            {
                return this._ShipClnPhone;
            }
            set
            {
                // Both raises sit inside the equality check, so reassigning the current value
                // produces no notifications at all.
                if ((this._ShipClnPhone != value))
                {
                    SendPropertyChanging();
                    this._ShipClnPhone = value;
                    this.SendPropertyChanged("Ship_Cln_Phone");
                }
            }
        }



	}

}
