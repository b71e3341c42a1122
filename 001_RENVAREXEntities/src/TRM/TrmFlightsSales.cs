/*
 * Holds one flight sales row as a set of nullable fields, each exposed through a property whose
 * setter notifies listeners. Every setter compares the incoming value with the stored field. Only
 * when they differ does it raise PropertyChanging, store the value, then raise PropertyChanged
 * with the property's name, so handlers can read the old value in the first event and the new one
 * in the second. Count and money getters pass the field through Nvl, while the setters compare
 * against the raw field. No property is computed from another; the seat total is stored exactly as
 * given.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class TrmFlightsSales :INotifyPropertyChanged
	{
		private decimal? _AccId;
		private decimal? _ComIdDebitType;
		private String _CreationDate;
		private int? _EnabledFlag;
		private String _FlightSalesDebitNameA;
		private String _FlightSalesDebitNameE;
		private String _FlightSalesDebitNum;
		private decimal? _FlightSalesId;
		private int? _FlightSalesSeatsNum;
		private Nullable<double> _FlightSalesSeatsPrice;
		private Nullable<double> _FlightSalesSeatsTotals;
		private decimal? _PlaneFlightId;
		private decimal? _SourceId;
		/// <summary>
		/// Lifted decimal? comparison treats null as equal to null and unequal to any number, and
		/// 5.0m as equal to 5.00m. So changing only the scale fires no events and keeps the old
		/// scale.
		/// </summary>
		public decimal? Acc_Id
		{
			get { return _AccId; }
			set
			{
				if ((_AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		public decimal? Com_Id_Debit_Type
		{
			get { return _ComIdDebitType; }
			set
			{
				if ((_ComIdDebitType != value) )
				{
					this.SendPropertyChanging();
					this._ComIdDebitType = value;
					this.SendPropertyChanged("Com_Id_Debit_Type");
				}
			}
		}
		/// <summary>
		/// Held as text, so a change is detected by ordinal string comparison, not by date value;
		/// two spellings of the same date count as different.
		/// </summary>
		public String Creation_Date
		{
			get { return _CreationDate; }
			set
			{
				if ((_CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		/// <summary>
		/// The getter returns _EnabledFlag through Nvl(0), but the setter compares the raw field.
		/// With the field null, assigning 0 still counts as a change, fires both events and stores
		/// 0.
		/// </summary>
		public int? Enabled_Flag
		{
			get { return _EnabledFlag.Nvl(0);}
			set
			{
				if ((_EnabledFlag != value) )
				{
					this.SendPropertyChanging();
					this._EnabledFlag = value;
					this.SendPropertyChanged("Enabled_Flag");
				}
			}
		}
		public String Flight_Sales_Debit_Name_A
		{
			get { return _FlightSalesDebitNameA; }
			set
			{
				if ((_FlightSalesDebitNameA != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesDebitNameA = value;
					this.SendPropertyChanged("Flight_Sales_Debit_Name_A");
				}
			}
		}
		public String Flight_Sales_Debit_Name_E
		{
			get { return _FlightSalesDebitNameE; }
			set
			{
				if ((_FlightSalesDebitNameE != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesDebitNameE = value;
					this.SendPropertyChanged("Flight_Sales_Debit_Name_E");
				}
			}
		}
		public String Flight_Sales_Debit_Num
		{
			get { return _FlightSalesDebitNum; }
			set
			{
				if ((_FlightSalesDebitNum != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesDebitNum = value;
					this.SendPropertyChanged("Flight_Sales_Debit_Num");
				}
			}
		}
		public decimal? Flight_Sales_Id
		{
			get { return _FlightSalesId; }
			set
			{
				if ((_FlightSalesId != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesId = value;
					this.SendPropertyChanged("Flight_Sales_Id");
				}
			}
		}
		public int? Flight_Sales_Seats_Num
		{
			get { return _FlightSalesSeatsNum.Nvl(0); }
			set
			{
				if ((_FlightSalesSeatsNum != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesSeatsNum = value;
					this.SendPropertyChanged("Flight_Sales_Seats_Num");
				}
			}
		}
		/// <summary>
		/// Under double? comparison NaN is unequal to itself, so assigning NaN when NaN is already
		/// stored raises both events again.
		/// </summary>
		public Nullable<double> Flight_Sales_Seats_Price
		{
			get { return _FlightSalesSeatsPrice.Nvl(0d); }
			set
			{
				if ((_FlightSalesSeatsPrice != value) )
				{
					this.SendPropertyChanging();
					this._FlightSalesSeatsPrice= value;
					this.SendPropertyChanged("Flight_Sales_Seats_Price");
				}
				
			}
		}
		/// <summary>
		/// Not derived from the other members: setting Flight_Sales_Seats_Num to 3 and
		/// Flight_Sales_Seats_Price to 100 leaves this at whatever was last assigned.
		/// </summary>
		public Nullable<double> Flight_Sales_Seats_Totals
		{
			get { return _FlightSalesSeatsTotals.Nvl(0d); }
			set
			{
				if ((_FlightSalesSeatsTotals != value))
				{
					this.SendPropertyChanging();
					this._FlightSalesSeatsTotals = value;
					this.SendPropertyChanged("Flight_Sales_Seats_Totals");
				}
			}
		}
		public decimal? Plane_Flight_Id
		{
			get { return _PlaneFlightId; }
			set
			{
				if ((_PlaneFlightId != value))
				{
					this.SendPropertyChanging();
					this._PlaneFlightId = value;
					this.SendPropertyChanged("Plane_Flight_Id");
				}
			}
		}
		public decimal? Source_Id
		{
			get { return _SourceId; }
			set
			{
				if ((_SourceId != value))
				{
					this.SendPropertyChanging();
					this._SourceId = value;
					this.SendPropertyChanged("Source_Id");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the one static emptychanging instance, so handlers get an empty property name and
		/// cannot tell which property is about to change. A subclass can override this to send
		/// something else.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with the exact property name string, so a binding
		/// that reads the property in its handler gets the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		/// <summary>
		/// Static, so one args object is shared by all instances and all properties, and no
		/// allocation happens per PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
