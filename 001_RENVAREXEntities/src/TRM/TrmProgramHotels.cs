/*
 * Holds one hotel entry of a program as a change-notifying record made of nullable decimal ids,
 * int counts, double prices and two date strings. Each setter stores a value only when it differs
 * from its field, raising PropertyChanging before the store and PropertyChanged with the property
 * name after it. Counts and prices are read through ToolsShare.Nvl with a zero default, while ids
 * and dates come back exactly as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{ 
	public class TrmProgramHotels : INotifyPropertyChanged
	{
		#region fields
		/// <summary>
		/// Shared, static and created once; PropertyChanging handlers always get this same object,
		/// whose empty name does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _ComIdMeal;
		private decimal? _ComIdRoom;
		private decimal? _ComIdView;
		private decimal? _CountryId;
		private decimal? _CtyId;
		private decimal? _CurId;
		private decimal? _HotelId;
		private int? _PrgHotelExtraBed;
		private string _PrgHotelFromDate;
		private decimal? _PrgHotelId;
		private int? _PrgHotelNight;
		private double? _PrgHotelPrice;
		private int? _PrgHotelSofa;
		private string _PrgHotelToDate;
		private double? _PrgHotelWeekEndPrice;
		private decimal? _PrgId;
		private decimal? _PrgPriceId;
		private double? _RateAmount;
		#endregion

		#region Properties
		public decimal? Com_Id_Meal
		{
			get { return this._ComIdMeal; }
			set
			{
				// Equal values raise nothing: 3m over 3.0m compares equal, while null over 3m, or
				// 3m over null, raises both events.
				if (this._ComIdMeal != value)
				{
					// Called before the field is replaced so PropertyChanging handlers can still
					// read the previous value through the getter.
					this.SendPropertyChanging();
					this._ComIdMeal = value;
					this.SendPropertyChanged("Com_Id_Meal");
				}
			}
		}
	
		public decimal? Com_Id_Room
		{
			get { return this._ComIdRoom; }
			set
			{
				if (this._ComIdRoom != value)
				{
					this.SendPropertyChanging();
					this._ComIdRoom = value;
					this.SendPropertyChanged("Com_Id_Room");
				}
			}
		}
	
		public decimal? Com_Id_View
		{
			get { return this._ComIdView; }
			set
			{
				if (this._ComIdView != value)
				{
					this.SendPropertyChanging();
					this._ComIdView = value;
					this.SendPropertyChanged("Com_Id_View");
				}
			}
		}
	
		public decimal? Country_Id
		{
			get { return this._CountryId; }
			set
			{
				if (this._CountryId != value)
				{
					this.SendPropertyChanging();
					this._CountryId = value;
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
	
		public decimal? Hotel_Id
		{
			get { return this._HotelId; }
			set
			{
				if (this._HotelId != value)
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("Hotel_Id");
				}
			}
		}
	
		public int? Prg_Hotel_Extra_Bed
		{
			// Extra beds, sofas and nights pass an int default of 0 to ToolsShare.Nvl; the field
			// itself may still hold null, and the setter compares with that field.
			get { return ToolsShare.Nvl(this._PrgHotelExtraBed,0); }
			set
			{
				if (this._PrgHotelExtraBed != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelExtraBed = value;
					this.SendPropertyChanged("Prg_Hotel_Extra_Bed");
				}
			}
		}
	
		public string Prg_Hotel_From_Date
		{
			// Kept as a plain string: nothing here parses it or checks that it comes before
			// Prg_Hotel_To_Date.
			get { return this._PrgHotelFromDate; }
			set
			{
				if (this._PrgHotelFromDate != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelFromDate = value;
					this.SendPropertyChanged("Prg_Hotel_From_Date");
				}
			}
		}
	
		public decimal? Prg_Hotel_Id
		{
			get { return this._PrgHotelId; }
			set
			{
				if (this._PrgHotelId != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelId = value;
					this.SendPropertyChanged("Prg_Hotel_Id");
				}
			}
		}
	
		public int? Prg_Hotel_Night
		{
			get { return ToolsShare.Nvl(this._PrgHotelNight,0); }
			set
			{
				if (this._PrgHotelNight != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelNight = value;
					this.SendPropertyChanged("Prg_Hotel_Night");
				}
			}
		}
	
		public double? Prg_Hotel_Price
		{
			// Prg_Hotel_Price and Prg_Hotel_Week_End_Price are separate fields set independently;
			// nothing here chooses between them or relates them to Rate_Amount.
			get { return ToolsShare.Nvl(this._PrgHotelPrice,0d); }
			set
			{
				if (this._PrgHotelPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelPrice = value;
					this.SendPropertyChanged("Prg_Hotel_Price");
				}
			}
		}
	
		public int? Prg_Hotel_Sofa
		{
			get { return ToolsShare.Nvl(this._PrgHotelSofa,0); }
			set
			{
				if (this._PrgHotelSofa != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelSofa = value;
					this.SendPropertyChanged("Prg_Hotel_Sofa");
				}
			}
		}
	
		public string Prg_Hotel_To_Date
		{
			get { return this._PrgHotelToDate; }
			set
			{
				if (this._PrgHotelToDate != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelToDate = value;
					this.SendPropertyChanged("Prg_Hotel_To_Date");
				}
			}
		}
	
		public double? Prg_Hotel_Week_End_Price
		{
			get { return ToolsShare.Nvl(this._PrgHotelWeekEndPrice,0d); }
			set
			{
				// In double comparison NaN never equals NaN, so storing NaN again raises both
				// events every time.
				if (this._PrgHotelWeekEndPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgHotelWeekEndPrice = value;
					this.SendPropertyChanged("Prg_Hotel_Week_End_Price");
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
	
		public decimal? Prg_Price_Id
		{
			get { return this._PrgPriceId; }
			set
			{
				if (this._PrgPriceId != value)
				{
					this.SendPropertyChanging();
					this._PrgPriceId = value;
					// The literal must match the property name, since listeners identify the
					// changed property only by this string.
					this.SendPropertyChanged("Prg_Price_Id");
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
		/// Declared next to the interface's PropertyChanged event and raised only from
		/// SendPropertyChanging below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// No subscribers means a null event field, and the check skips the call instead of
			// throwing.
			if (null != this.PropertyChanging)
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			// Each change builds new arguments carrying the given name; because the method is
			// virtual, a subclass override decides whether any event reaches listeners.
			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	}
}
