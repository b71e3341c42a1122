/*
 * Holds one flight entry of a program as a change-notifying record. Route, flight number, port and
 * times are plain strings and ids are nullable decimals. The adult and infant prices and the rate
 * are nullable doubles read back through ToolsShare.Nvl with a 0d default. Every setter stores a
 * value only when it differs from its field, raising PropertyChanging before the store and
 * PropertyChanged, carrying the property name, after it, both through the protected virtual
 * helpers at the end.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{ 
	public class TrmProgramFlights : INotifyPropertyChanged
	{
		#region fields
		/// <summary>
		/// One static instance is shared by all flight records; because its property name is empty,
		/// a PropertyChanging handler learns only that some property of the sender is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _AirLineId;
		private decimal? _ComIdAirplaneSeat;
		private decimal? _CurId;
		private double? _PrgFlightAdultPrice;
		private string _PrgFlightArrived;
		private string _PrgFlightDate;
		private string _PrgFlightDeparture;
		private string _PrgFlightFrom;
		private decimal? _PrgFlightId;
		private double? _PrgFlightInfantPrice;
		private string _PrgFlightNum;
		private string _PrgFlightPort;
		private string _PrgFlightTo;
		private decimal? _PrgId;
		private double? _RateAmount;
		#endregion

		#region Properties
		public decimal? Air_Line_Id
		{
			get { return this._AirLineId; }
			set
			{
				// Unchanged values raise nothing: assigning 12m when 12m is stored skips both
				// events, while going from null to 12m raises both.
				if (this._AirLineId != value)
				{
					this.SendPropertyChanging();
					this._AirLineId = value;
					this.SendPropertyChanged("Air_Line_Id");
				}
			}
		}
	
		public decimal? Com_Id_Airplane_Seat
		{
			get { return this._ComIdAirplaneSeat; }
			set
			{
				if (this._ComIdAirplaneSeat != value)
				{
					this.SendPropertyChanging();
					this._ComIdAirplaneSeat = value;
					this.SendPropertyChanged("Com_Id_Airplane_Seat");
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
	
		public double? Prg_Flight_Adult_Price
		{
			// Only the getter goes through Nvl; the field keeps whatever was assigned, null
			// included, and the setter compares against that field.
			get { return ToolsShare.Nvl(this._PrgFlightAdultPrice,0d); }
			set
			{
				if (this._PrgFlightAdultPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightAdultPrice = value;
					this.SendPropertyChanged("Prg_Flight_Adult_Price");
				}
			}
		}
	
		public string Prg_Flight_Arrived
		{
			get { return this._PrgFlightArrived; }
			set
			{
				// String != compares text, not references, so null to an empty string counts as a
				// change, while two equal strings from different sources do not.
				if (this._PrgFlightArrived != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightArrived = value;
					this.SendPropertyChanged("Prg_Flight_Arrived");
				}
			}
		}
	
		public string Prg_Flight_Date
		{
			// The date is stored as given; nothing here checks its format or that it fits with the
			// departure and arrival strings.
			get { return this._PrgFlightDate; }
			set
			{
				if (this._PrgFlightDate != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightDate = value;
					this.SendPropertyChanged("Prg_Flight_Date");
				}
			}
		}
	
		public string Prg_Flight_Departure
		{
			get { return this._PrgFlightDeparture; }
			set
			{
				if (this._PrgFlightDeparture != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightDeparture = value;
					this.SendPropertyChanged("Prg_Flight_Departure");
				}
			}
		}
	
		public string Prg_Flight_From
		{
			get { return this._PrgFlightFrom; }
			set
			{
				if (this._PrgFlightFrom != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightFrom = value;
					this.SendPropertyChanged("Prg_Flight_From");
				}
			}
		}
	
		public decimal? Prg_Flight_Id
		{
			get { return this._PrgFlightId; }
			set
			{
				if (this._PrgFlightId != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightId = value;
					this.SendPropertyChanged("Prg_Flight_Id");
				}
			}
		}
	
		public double? Prg_Flight_Infant_Price
		{
			get { return ToolsShare.Nvl(this._PrgFlightInfantPrice,0d); }
			set
			{
				if (this._PrgFlightInfantPrice != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightInfantPrice = value;
					this.SendPropertyChanged("Prg_Flight_Infant_Price");
				}
			}
		}
	
		public string Prg_Flight_Num
		{
			get { return this._PrgFlightNum; }
			set
			{
				if (this._PrgFlightNum != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightNum = value;
					// If this property is renamed, the literal passed to SendPropertyChanged has
					// to follow, since listeners match on the string.
					this.SendPropertyChanged("Prg_Flight_Num");
				}
			}
		}
	
		public string Prg_Flight_Port
		{
			get { return this._PrgFlightPort; }
			set
			{
				if (this._PrgFlightPort != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightPort = value;
					this.SendPropertyChanged("Prg_Flight_Port");
				}
			}
		}
	
		public string Prg_Flight_To
		{
			get { return this._PrgFlightTo; }
			set
			{
				if (this._PrgFlightTo != value)
				{
					this.SendPropertyChanging();
					this._PrgFlightTo = value;
					this.SendPropertyChanged("Prg_Flight_To");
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

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, and this check keeps the setter from throwing
			// in that case.
			if (null != this.PropertyChanging)
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if (this.PropertyChanged != null)
			{
				// New arguments are allocated for every change, each naming the property that was
				// just updated.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	}
}
