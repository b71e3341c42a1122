/*
 * Holds one market cost for an item in a year, with its own record id, as properties that notify
 * listeners. Setters fire PropertyChanging, then PropertyChanged, around the assignment, and only
 * when the value differs; the cost getter substitutes through ToolsShare.Nvl with 0d.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsMarketCost : INotifyPropertyChanged
    {
		private double? _InvItmMrktCstCost;

		/// <summary>
		/// Unlike the other ids, this one is a non-nullable decimal, so a new instance reads 0 and
		/// assigning 0 to it raises no events because 0 == 0.
		/// </summary>
		private decimal _InvItmMrktCstId;

		private decimal? _ItmId;

		private decimal? _YearId;
		public double? Inv_Itm_Mrkt_Cst_Cost
		{
			get
			{
				return ToolsShare.Nvl(_InvItmMrktCstCost, 0d);
			}
			set
			{
				if ((this._InvItmMrktCstCost != value))
				{
					this.SendPropertyChanging();
					this._InvItmMrktCstCost = value;
					this.SendPropertyChanged("Inv_Itm_Mrkt_Cst_Cost");
				}
			}
		}
		public decimal Inv_Itm_Mrkt_Cst_Id
		{
			get
			{
				return this._InvItmMrktCstId;
			}
			set
			{
				if ((this._InvItmMrktCstId != value))
				{
					this.SendPropertyChanging();
					this._InvItmMrktCstId = value;
					this.SendPropertyChanged("Inv_Itm_Mrkt_Cst_Id");
				}
			}
		}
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
		public decimal? Year_Id
		{
			get
			{
				return this._YearId;
			}
			set
			{
				if ((this._YearId != value))
				{
					this.SendPropertyChanging();
					this._YearId = value;
					this.SendPropertyChanged("Year_Id");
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
				// The same static empty-name argument object is reused across all instances,
				// avoiding an allocation per change at the cost of not naming the property.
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
				// Handlers run synchronously inside the setter, so an exception thrown by one
				// escapes from the property assignment after the field has already been updated.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion		
	}
}
