/*
 * Holds one row of identifiers for a flight sales record and a plane flight together with their
 * Root_Id counterparts, plus a seat count, an enabled flag and creation text. Each setter compares
 * the value with the stored field and acts only on a difference. It raises PropertyChanging with
 * an empty name, stores the value, then raises PropertyChanged with the property's name. Integer
 * getters go through Nvl(0) while the setters compare the raw field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class TrmFlightsSalesRoots :INotifyPropertyChanged
	{
		private String _CreationDate;
		private int? _EnabledFlag;
		private decimal? _FlightSalesId;
		private decimal? _FlightSalesRootId;
		private int? _FlightSalesRootSeatsNum;
		private decimal? _PlaneFlightId;
		private decimal? _PlaneFlightRootId;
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
		public int? Enabled_Flag
		{
			get { return _EnabledFlag.Nvl(0); }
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
		public decimal? Flight_Sales_Root_Id
		{
			get { return _FlightSalesRootId; }
			set
			{
				if ((_FlightSalesRootId != value) )
				{
					this.SendPropertyChanging();
					this._FlightSalesRootId = value;
					this.SendPropertyChanged("Flight_Sales_Root_Id");
				}
			}
		}
		/// <summary>
		/// The setter compares the raw field while the getter uses Nvl, so assigning 0 over a null
		/// field still fires both events.
		/// </summary>
		public int? Flight_Sales_Root_Seats_Num
		{
			get { return _FlightSalesRootSeatsNum.Nvl(0); }
			set
			{
				if ((_FlightSalesRootSeatsNum != value) )
				{
					this.SendPropertyChanging();
					this._FlightSalesRootSeatsNum = value;
					this.SendPropertyChanged("Flight_Sales_Root_Seats_Num");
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
		/// <summary>
		/// Under decimal? inequality, setting null over 7 or 7 over null counts as a change, but
		/// 7.0m over 7m does not.
		/// </summary>
		public decimal? Plane_Flight_Root_Id
		{
			get { return _PlaneFlightRootId; }
			set
			{
				if ((_PlaneFlightRootId != value))
				{
					this.SendPropertyChanging();
					this._PlaneFlightRootId = value;
					this.SendPropertyChanged("Plane_Flight_Root_Id");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the store with the shared empty-name args, so listeners cannot tell which
		/// property is changing, though reading the object still shows the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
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

		/// <summary>
		/// Shared static instance that nothing here mutates, so one object serves every
		/// notification from every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
