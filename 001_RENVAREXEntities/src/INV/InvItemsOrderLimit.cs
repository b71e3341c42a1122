/*
 * Holds a minimum and maximum order quantity for an item in a given unit and store, together with
 * a record id and a last-modified string. Each setter fires PropertyChanging, stores the value,
 * then fires PropertyChanged, and does nothing when the value equals the stored field. The min and
 * max getters apply ToolsShare.Nvl with 0d on read only.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsOrderLimit : INotifyPropertyChanged
    {
		private decimal? _ItmId;

		private decimal? _ItmOrdrLmtId;

		/// <summary>
		/// Min and max are independent fields, and nothing here checks that min is below max, so a
		/// pair such as min 10 and max 5 is stored and announced unchanged.
		/// </summary>
		private double? _ItmOrdrLmtQuantityMin;

		private double? _ItmOrdrLmtQuantityMax;

		private decimal? _UnitId;

		private decimal? _StorId;

		private string _LastModifiedDate;
		
		public decimal? Itm_Id
		{
			get
			{
				return this._ItmId;
			}
			set
			{
				if ((this._ItmId != value))
				{
					this.SendPropertyChanging();
					this._ItmId = value;
					this.SendPropertyChanged("Itm_Id");
				}
			}
		}
		public decimal? Itm_Ordr_Lmt_Id
		{
			get
			{
				return this._ItmOrdrLmtId;
			}
			set
			{
				if ((this._ItmOrdrLmtId != value))
				{
					this.SendPropertyChanging();
					this._ItmOrdrLmtId = value;
					this.SendPropertyChanged("Itm_Ordr_Lmt_Id");
				}
			}
		}
		public double? Itm_Ordr_Lmt_Quantity_Min
		{
			get
			{
				return ToolsShare.Nvl(_ItmOrdrLmtQuantityMin, 0d);
			}
			set
			{
				// Setting min to null when it is already null raises nothing; setting it to 0 when
				// the field is null raises both events, since null != 0 is true for double?.
				if ((this._ItmOrdrLmtQuantityMin != value))
				{
					this.SendPropertyChanging();
					this._ItmOrdrLmtQuantityMin = value;
					this.SendPropertyChanged("Itm_Ordr_Lmt_Quantity_Min");
				}
			}
		}
		public double? Itm_Ordr_Lmt_Quantity_Max
		{
			get
			{
				return ToolsShare.Nvl(_ItmOrdrLmtQuantityMax, 0d);
			}
			set
			{
				if ((this._ItmOrdrLmtQuantityMax != value))
				{
					this.SendPropertyChanging();
					this._ItmOrdrLmtQuantityMax = value;
					this.SendPropertyChanged("Itm_Ordr_Lmt_Quantity_Max");
				}
			}
		}
		public decimal? Unit_Id
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this.SendPropertyChanging();
					this._UnitId = value;
					this.SendPropertyChanged("Unit_Id");
				}
			}
		}
		public decimal? Stor_Id
		{
			get
			{
				return this._StorId;
			}
			set
			{
				if ((this._StorId != value))
				{
					this.SendPropertyChanging();
					this._StorId = value;
					this.SendPropertyChanged("Stor_Id");
				}
			}
		}
		/// <summary>
		/// Kept as a string and not touched by any other setter, so it holds only what callers
		/// assign.
		/// </summary>
		public string Last_Modified_Date
		{
			get
			{
				return this._LastModifiedDate;
			}
			set
			{
				if ((this._LastModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._LastModifiedDate = value;
					this.SendPropertyChanged("Last_Modified_Date");
				}
			}
		}






		#region INotifyPropertyChanging and INotifyPropertyChanged Members

		/// <summary>
		/// Built-in event to support INotifyPropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Built-in event to support INotifyPropertyChanged.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Cached empty PropertyChangingEventArgs object.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Sends a PropertyChanging notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Called before the field write in every setter, so a handler here reading
				// Itm_Ordr_Lmt_Quantity_Min or Max still gets the previous value.
				this.PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// Sends a PropertyChanged notification.
		/// </summary>
		/// <param name="propertyname">the name of the property that changed</param>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				// Runs after the write; with no subscribers, the null check turns the setter into
				// a plain assignment.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion	
	}
}
