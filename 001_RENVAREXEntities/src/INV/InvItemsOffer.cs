/*
 * Holds one offer on an item: a discount amount, a discount point, a quantity, a unit id, start
 * and end dates and a last-modified stamp, with the last three kept as strings. Every property
 * follows the same compare-then-notify setter, firing PropertyChanging before and PropertyChanged
 * after the field is written, and nothing when the value is unchanged. The three double getters
 * run the stored value through ToolsShare.Nvl with 0d, while strings and ids come back exactly as
 * stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsOffer : INotifyPropertyChanged
    {
		private decimal? _ItmId;

		/// <summary>
		/// Discount amount and discount point are stored independently; this class neither relates
		/// them nor limits which of them is set.
		/// </summary>
		private double? _ItmOfrDisAmount;

		private double? _ItmOfrDisPoint;

		/// <summary>
		/// End and start dates are unvalidated strings, so an end before the start, or text that is
		/// not a date, is stored and announced like any other value.
		/// </summary>
		private string _ItmOfrEndDate;

		private decimal? _ItmOfrId;

		private double? _ItmOfrQuantity;

		private string _ItmOfrStartDate;

		private string _LastModifiedDate;

		private decimal? _UnitId;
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
		public double? Itm_Ofr_Dis_Amount
		{
			get
			{
				// Nvl is applied only on read; the field itself keeps null, so the setter's
				// comparison still sees null rather than 0.
				return ToolsShare.Nvl(_ItmOfrDisAmount,0d);
			}
			set
			{
				if ((this._ItmOfrDisAmount != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrDisAmount = value;
					this.SendPropertyChanged("Itm_Ofr_Dis_Amount");
				}
			}
		}
		public double? Itm_Ofr_Dis_Point
		{
			get
			{
				return ToolsShare.Nvl(_ItmOfrDisPoint, 0d);
			}
			set
			{
				if ((this._ItmOfrDisPoint != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrDisPoint = value;
					this.SendPropertyChanged("Itm_Ofr_Dis_Point");
				}
			}
		}
		public string Itm_Ofr_End_Date
		{
			get
			{
				return this._ItmOfrEndDate;
			}
			set
			{
				if ((this._ItmOfrEndDate != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrEndDate = value;
					this.SendPropertyChanged("Itm_Ofr_End_Date");
				}
			}
		}
		public decimal? Itm_Ofr_Id
		{
			get
			{
				return this._ItmOfrId;
			}
			set
			{
				if ((this._ItmOfrId != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrId = value;
					this.SendPropertyChanged("Itm_Ofr_Id");
				}
			}
		}
		public double? Itm_Ofr_Quantity
		{
			get
			{
				return ToolsShare.Nvl(_ItmOfrQuantity, 0d);
			}
			set
			{
				if ((this._ItmOfrQuantity != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrQuantity = value;
					this.SendPropertyChanged("Itm_Ofr_Quantity");
				}
			}
		}
		public string Itm_Ofr_Start_Date
		{
			get
			{
				return this._ItmOfrStartDate;
			}
			set
			{
				if ((this._ItmOfrStartDate != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrStartDate = value;
					this.SendPropertyChanged("Itm_Ofr_Start_Date");
				}
			}
		}
		/// <summary>
		/// No other setter updates Last_Modified_Date; it changes only when it is assigned
		/// directly.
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
				// Handlers always receive emptychanging, whose PropertyName is String.Empty, so a
				// listener that needs the property name must wait for PropertyChanged.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion	
	}
}
