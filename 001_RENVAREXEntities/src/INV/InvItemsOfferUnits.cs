/*
 * Links an offer to a unit for an item through four properties: an item id, a record id, a unit id
 * and a last-modified string. Each raises PropertyChanging and PropertyChanged around its
 * assignment, and only when the new value differs from the stored one. No getter here substitutes
 * a default, so unset values read as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsOfferUnits : INotifyPropertyChanged
    {
		private decimal? _ItmId;

		private decimal? _ItmOfrUntId;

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
				// For decimal?, the != is lifted: two nulls compare equal and stay silent, while
				// null against any number, 0 included, counts as a change.
				if ((this._ItmId != value))
				{
					this.SendPropertyChanging();
					this._ItmId = value;
					this.SendPropertyChanged("Itm_Id");
				}
			}
		}
		public decimal? Itm_Ofr_Unt_Id
		{
			get
			{
				return this._ItmOfrUntId;
			}
			set
			{
				if ((this._ItmOfrUntId != value))
				{
					this.SendPropertyChanging();
					this._ItmOfrUntId = value;
					this.SendPropertyChanged("Itm_Ofr_Unt_Id");
				}
			}
		}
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
				// Because SendPropertyChanging is virtual, a subclass override that skips this
				// call suppresses the changing event for every property.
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
				// A new PropertyChangedEventArgs is created on each call with the literal name
				// from the setter; renaming a property without updating that literal leaves
				// listeners refreshing the wrong name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion	
	}
}
