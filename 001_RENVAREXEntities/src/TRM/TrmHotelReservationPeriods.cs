/*
 * Holds one period of a hotel reservation: identifiers, a date range in two text forms per end,
 * night and room counts, occupancy rates, and per-night and total cost, price, profit and sales.
 * Each property wraps one nullable field. Its setter does nothing for an equal value; otherwise it
 * raises PropertyChanging with a shared empty-name args object, stores the value and raises
 * PropertyChanged with the property's own name. The class performs no arithmetic: totals, profits
 * and rates are stored exactly as assigned, so whatever fills the object must keep them
 * consistent. Numeric getters pass the field through Nvl with a zero of the matching type.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class TrmHotelReservationPeriods :INotifyPropertyChanged
	{
		private decimal? _HRsrvId;
		/// <summary>
		/// From and to dates each exist in two String fields, with the _H variants stored
		/// separately; nothing here converts between them or checks that they agree.
		/// </summary>
		private String _HRsrvPerFromDate;
		private String _HRsrvPerFromDateH;
		private decimal? _HRsrvPerId;
		private Nullable<double> _HRsrvPerNightCost;
		private int? _HRsrvPerNightNum;
		private Nullable<double> _HRsrvPerNightOccRate;
		private Nullable<double> _HRsrvPerNightPrice;
		private Nullable<double> _HRsrvPerNightProfit;
		private int? _HRsrvPerNum;
		private int? _HRsrvPerOccNightNum;
		private int? _HRsrvPerOccRoomNum;
		private int? _HRsrvPerRoomNum;
		private Nullable<double> _HRsrvPerRoomOccRate;
		private String _HRsrvPerToDate;
		private String _HRsrvPerToDateH;
		private Nullable<double> _HRsrvPerTotalCost;
		private Nullable<double> _HRsrvPerTotalProfit;
		private Nullable<double> _HRsrvPerTotalSales;
		private decimal? _HotelId;
		/// <summary>
		/// Identifies the parent reservation. Under decimal? equality, 12m and 12.00m count as the
		/// same id and fire no events.
		/// </summary>
		public decimal? H_Rsrv_Id
		{
			get { return _HRsrvId; }
			set
			{
				if ((_HRsrvId != value))
				{
					this.SendPropertyChanging();
					this._HRsrvId = value;
					this.SendPropertyChanged("H_Rsrv_Id");
				}
			}
		}
		public String H_Rsrv_Per_From_Date
		{
			get { return _HRsrvPerFromDate; }
			set
			{
				if ((_HRsrvPerFromDate != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerFromDate = value;
					this.SendPropertyChanged("H_Rsrv_Per_From_Date");
				}
			}
		}
		public String H_Rsrv_Per_From_Date_H
		{
			get { return _HRsrvPerFromDateH; }
			set
			{
				if ((_HRsrvPerFromDateH != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerFromDateH = value;
					this.SendPropertyChanged("H_Rsrv_Per_From_Date_H");
				}
			}
		}
		public decimal? H_Rsrv_Per_Id
		{
			get { return _HRsrvPerId; }
			set
			{
				if ((_HRsrvPerId != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerId = value;
					this.SendPropertyChanged("H_Rsrv_Per_Id");
				}
			}
		}
		/// <summary>
		/// The getter returns the field through Nvl(0d) but the setter compares the raw field, so
		/// assigning 0.0 over null fires both events and stores 0.0.
		/// </summary>
		public Nullable<double> H_Rsrv_Per_Night_Cost
		{
			get { return _HRsrvPerNightCost.Nvl(0d); }
			set
			{
				if ((_HRsrvPerNightCost != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerNightCost = value;
					this.SendPropertyChanged("H_Rsrv_Per_Night_Cost");
				}
			}
		}
		public int? H_Rsrv_Per_Night_Num
		{
			get { return _HRsrvPerNightNum.Nvl(0); }
			set
			{
				if ((_HRsrvPerNightNum != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerNightNum = value;
					this.SendPropertyChanged("H_Rsrv_Per_Night_Num");
				}
			}
		}
		/// <summary>
		/// Double comparison is exact: a rate recomputed as 0.1 + 0.2 differs from a stored 0.3, so
		/// assigning it fires both events and replaces the value.
		/// </summary>
		public Nullable<double> H_Rsrv_Per_Night_Occ_Rate
		{
			get { return _HRsrvPerNightOccRate.Nvl(0d); }
			set
			{
				if ((_HRsrvPerNightOccRate != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerNightOccRate = value;
					this.SendPropertyChanged("H_Rsrv_Per_Night_Occ_Rate");
				}
			}
		}
		public Nullable<double> H_Rsrv_Per_Night_Price
		{
			get { return _HRsrvPerNightPrice.Nvl(0d); }
			set
			{
				if ((_HRsrvPerNightPrice != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerNightPrice = value;
					this.SendPropertyChanged("H_Rsrv_Per_Night_Price");
				}
			}
		}
		/// <summary>
		/// Stored, not computed: setting H_Rsrv_Per_Night_Price to 150 and H_Rsrv_Per_Night_Cost to
		/// 100 does not make this 50; it stays at its last assigned value.
		/// </summary>
		public Nullable<double> H_Rsrv_Per_Night_Profit
		{
			get { return _HRsrvPerNightProfit.Nvl(0d); }
			set
			{
				if ((_HRsrvPerNightProfit != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerNightProfit = value;
					this.SendPropertyChanged("H_Rsrv_Per_Night_Profit");
				}
			}
		}
		public int? H_Rsrv_Per_Num
		{
			get { return _HRsrvPerNum.Nvl(0); }
			set
			{
				if ((_HRsrvPerNum != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerNum = value;
					this.SendPropertyChanged("H_Rsrv_Per_Num");
				}
			}
		}
		/// <summary>
		/// The occupied counts are separate from H_Rsrv_Per_Night_Num and H_Rsrv_Per_Room_Num, and
		/// no check keeps an occupied count at or below its total.
		/// </summary>
		public int? H_Rsrv_Per_Occ_Night_Num
		{
			get { return _HRsrvPerOccNightNum.Nvl(0); }
			set
			{
				if ((_HRsrvPerOccNightNum != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerOccNightNum = value;
					this.SendPropertyChanged("H_Rsrv_Per_Occ_Night_Num");
				}
			}
		}
		public int? H_Rsrv_Per_Occ_Room_Num
		{
			get { return _HRsrvPerOccRoomNum.Nvl(0); }
			set
			{
				if ((_HRsrvPerOccRoomNum != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerOccRoomNum = value;
					this.SendPropertyChanged("H_Rsrv_Per_Occ_Room_Num");
				}
			}
		}
		public int? H_Rsrv_Per_Room_Num
		{
			get { return _HRsrvPerRoomNum.Nvl(0); }
			set
			{
				if ((_HRsrvPerRoomNum != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerRoomNum = value;
					this.SendPropertyChanged("H_Rsrv_Per_Room_Num");
				}
			}
		}
		public Nullable<double> H_Rsrv_Per_Room_Occ_Rate
		{
			get { return _HRsrvPerRoomOccRate.Nvl(0d); }
			set
			{
				if ((_HRsrvPerRoomOccRate != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerRoomOccRate = value;
					this.SendPropertyChanged("H_Rsrv_Per_Room_Occ_Rate");
				}
			}
		}
		/// <summary>
		/// Compared with ordinal string equality, so a different format of the same date counts as
		/// a change and fires both events.
		/// </summary>
		public String H_Rsrv_Per_To_Date
		{
			get { return _HRsrvPerToDate; }
			set
			{
				if ((_HRsrvPerToDate != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerToDate = value;
					this.SendPropertyChanged("H_Rsrv_Per_To_Date");
				}
			}
		}
		public String H_Rsrv_Per_To_Date_H
		{
			get { return _HRsrvPerToDateH; }
			set
			{
				if ((_HRsrvPerToDateH != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerToDateH = value;
					this.SendPropertyChanged("H_Rsrv_Per_To_Date_H");
				}
			}
		}
		/// <summary>
		/// The totals are independent fields: changing H_Rsrv_Per_Night_Num from 5 to 6 leaves
		/// H_Rsrv_Per_Total_Cost, H_Rsrv_Per_Total_Sales and H_Rsrv_Per_Total_Profit untouched.
		/// </summary>
		public Nullable<double> H_Rsrv_Per_Total_Cost
		{
			get { return _HRsrvPerTotalCost.Nvl(0d); }
			set
			{
				if ((_HRsrvPerTotalCost != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerTotalCost = value;
					this.SendPropertyChanged("H_Rsrv_Per_Total_Cost");
				}
			}
		}
		public Nullable<double> H_Rsrv_Per_Total_Profit
		{
			get { return _HRsrvPerTotalProfit.Nvl(0d); }
			set
			{
				if ((_HRsrvPerTotalProfit != value))
				{
					this.SendPropertyChanging();
					this._HRsrvPerTotalProfit = value;
					this.SendPropertyChanged("H_Rsrv_Per_Total_Profit");
				}
			}
		}
		public Nullable<double> H_Rsrv_Per_Total_Sales
		{
			get { return _HRsrvPerTotalSales.Nvl(0d); }
			set
			{
				if ((_HRsrvPerTotalSales != value) )
				{
					this.SendPropertyChanging();
					this._HRsrvPerTotalSales = value;
					this.SendPropertyChanged("H_Rsrv_Per_Total_Sales");
				}
			}
		}
		/// <summary>
		/// decimal? with no Nvl in the getter, so a null here reads back as null rather than zero,
		/// unlike the count and money properties.
		/// </summary>
		public decimal? Hotel_Id
		{
			get { return _HotelId; }
			set
			{
				if ((_HotelId != value))
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("Hotel_Id");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args before the field is written, so a handler reading the
		/// property at this point still sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}
		
		/// <summary>
		/// Each call creates a new args object carrying the property name, so handlers can filter
		/// for a single property such as H_Rsrv_Per_Total_Sales.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		/// <summary>
		/// Static and shared by every instance; because it is created once, PropertyChanging
		/// allocates nothing per set.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
