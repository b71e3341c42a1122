/*
 * Holds one apartment entry of a program as a change-notifying record. Each setter stores a new
 * value only when it differs from its nullable field, raising PropertyChanging before the store
 * and PropertyChanged after it. Counts and prices are read back through ToolsShare.Nvl with a zero
 * default, while ids and the two date strings are returned as stored. Both events go through the
 * protected virtual helpers at the end, so a subclass can change how every setter notifies.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{ 
	public class TrmProgramApartments : INotifyPropertyChanged
	{
		#region fields
		/// <summary>
		/// Created once and shared by every instance; its empty property name means
		/// PropertyChanging handlers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _CountryId;
		private decimal? _CtyId;
		private decimal? _CurId;
		private decimal? _HouseId;
		private double? _PrgApartmentAdultPrice;
		private double? _PrgApartmentChildPrice;
		private string _PrgApartmentDateFrom;
		private string _PrgApartmentDateTo;
		private int? _PrgApartmentFloor;
		private decimal? _PrgApartmentId;
		private int? _PrgApartmentNight;
		private int? _PrgApartmentPassenger;
		private int? _PrgApartmentPersons;
		private int? _PrgApartmentRoom;
		private decimal? _PrgId;
		private double? _RateAmount;
		#endregion

		#region Properties
		public decimal? Country_Id
		{
			get { return this._CountryId; }
			set
			{
				// Lifted nullable comparison: null against null counts as equal, null against a
				// value as different, and decimals compare by value, so storing 5.00m over 5m
				// raises no events.
				if (this._CountryId != value)
				{
					// Raised before the assignment so PropertyChanging handlers still read the old
					// value, while PropertyChanged handlers, raised after it, read the new one.
					this.SendPropertyChanging();
					this._CountryId = value;
					// The literal must match the property name exactly, because listeners that
					// look up the property by this string get nothing useful from a stale name.
					this.SendPropertyChanged("Country_Id");
				}
			}
		}
	
		public decimal? Cty_Id
		{
			get { return this._CtyId; }
			set
			{
				if (this._CtyId != value)
				{
					this.SendPropertyChanging();
					this._CtyId = value;
					this.SendPropertyChanged("Cty_Id");
				}
			}
		}
	
		public decimal? Cur_Id
		{
			get { return this._CurId; }
			set
			{
				if (this._CurId != value)
				{
					this.SendPropertyChanging();
					this._CurId = value;
					this.SendPropertyChanged("Cur_Id");
				}
			}
		}
	
		public decimal? House_Id
		{
			get { return this._HouseId; }
			set
			{
				if (this._HouseId != value)
				{
					this.SendPropertyChanging();
					this._HouseId = value;
					this.SendPropertyChanged("House_Id");
				}
			}
		}
	
		public double? Prg_Apartment_Adult_Price
		{
			// The getter returns what ToolsShare.Nvl gives for the field with a 0d default, but
			// the setter compares against the raw field. Assigning a value equal to what the
			// getter already shows can therefore still raise both events when the field holds
			// something else, such as null.
			get { return ToolsShare.Nvl(this._PrgApartmentAdultPrice,0d); }
			set
			{
				if (this._PrgApartmentAdultPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentAdultPrice = value;
					this.SendPropertyChanged("Prg_Apartment_Adult_Price");
				}
			}
		}
	
		public double? Prg_Apartment_Child_Price
		{
			get { return ToolsShare.Nvl(this._PrgApartmentChildPrice,0d); }
			set
			{
				if (this._PrgApartmentChildPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentChildPrice = value;
					this.SendPropertyChanged("Prg_Apartment_Child_Price");
				}
			}
		}
	
		public string Prg_Apartment_Date_From
		{
			get { return this._PrgApartmentDateFrom; }
			set
			{
				// Dates are kept as plain strings with no parsing, and != on strings compares
				// their characters, so assigning equal text from a different instance raises
				// nothing.
				if (this._PrgApartmentDateFrom != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentDateFrom = value;
					this.SendPropertyChanged("Prg_Apartment_Date_From");
				}
			}
		}
	
		public string Prg_Apartment_Date_To
		{
			get { return this._PrgApartmentDateTo; }
			set
			{
				if (this._PrgApartmentDateTo != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentDateTo = value;
					this.SendPropertyChanged("Prg_Apartment_Date_To");
				}
			}
		}
	
		public int? Prg_Apartment_Floor
		{
			get { return ToolsShare.Nvl(this._PrgApartmentFloor,0); }
			set
			{
				if (this._PrgApartmentFloor != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentFloor = value;
					this.SendPropertyChanged("Prg_Apartment_Floor");
				}
			}
		}
	
		public decimal? Prg_Apartment_Id
		{
			get { return this._PrgApartmentId; }
			set
			{
				if (this._PrgApartmentId != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentId = value;
					this.SendPropertyChanged("Prg_Apartment_Id");
				}
			}
		}
	
		public int? Prg_Apartment_Night
		{
			get { return ToolsShare.Nvl(this._PrgApartmentNight,0); }
			set
			{
				if (this._PrgApartmentNight != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentNight = value;
					this.SendPropertyChanged("Prg_Apartment_Night");
				}
			}
		}
	
		public int? Prg_Apartment_Passenger
		{
			get { return ToolsShare.Nvl(this._PrgApartmentPassenger,0); }
			set
			{
				if (this._PrgApartmentPassenger != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentPassenger = value;
					this.SendPropertyChanged("Prg_Apartment_Passenger");
				}
			}
		}
	
		public int? Prg_Apartment_Persons
		{
			get { return ToolsShare.Nvl(this._PrgApartmentPersons,0); }
			set
			{
				if (this._PrgApartmentPersons != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentPersons = value;
					this.SendPropertyChanged("Prg_Apartment_Persons");
				}
			}
		}
	
		public int? Prg_Apartment_Room
		{
			get { return ToolsShare.Nvl(this._PrgApartmentRoom,0); }
			set
			{
				if (this._PrgApartmentRoom != value)
				{
					this.SendPropertyChanging();
					this._PrgApartmentRoom = value;
					this.SendPropertyChanged("Prg_Apartment_Room");
				}
			}
		}
	
		public decimal? Prg_Id
		{
			get { return this._PrgId; }
			set
			{
				if (this._PrgId != value)
				{
					this.SendPropertyChanging();
					this._PrgId = value;
					this.SendPropertyChanged("Prg_Id");
				}
			}
		}
	
		public double? Rate_Amount
		{
			get { return ToolsShare.Nvl(this._RateAmount,0d); }
			set
			{
				if (this._RateAmount != value)
				{
					this.SendPropertyChanging();
					this._RateAmount = value;
					this.SendPropertyChanged("Rate_Amount");
				}
			}
		}
	
		#endregion
		#region INotifyPropertyChanged property

		/// <summary>
		/// Declared alongside the interface's PropertyChanged event and raised only from
		/// SendPropertyChanging, always with the shared empty-named arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, so the check skips the call instead of
			// throwing NullReferenceException.
			if (null != this.PropertyChanging)
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if (this.PropertyChanged != null)
			{
				// A fresh argument object carrying the name is built on each call, unlike the
				// shared one used for PropertyChanging.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	}
}
