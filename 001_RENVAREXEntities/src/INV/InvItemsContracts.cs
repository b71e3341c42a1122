/*
 * Holds one contract line for an item: two account ids, a cost, a price, two doubles suffixed Per1
 * and Per2, a from/to date pair kept as plain strings, and the record and item ids. Each setter
 * raises PropertyChanging, assigns, and raises PropertyChanged only when the new value differs
 * from the stored field, so reassigning an identical value is silent. The four double getters pass
 * their fields through ToolsShare.Nvl with a zero default. The string dates and decimal ids are
 * returned as stored, null included.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsContracts : INotifyPropertyChanged
    {
		private decimal? _AccId1;

		private decimal? _AccId2;

		/// <summary>
		/// Stored as double? rather than decimal, so cost carries binary floating-point rounding;
		/// for example, 0.1 + 0.2 does not give exactly 0.3.
		/// </summary>
		private double? _ItmContCost;

		private decimal? _ItmContId;

		private double? _ItmContPer1;

		private double? _ItmContPer2;

		private double? _ItmContPrice;

		/// <summary>
		/// Dates are plain strings with no parsing or validation in this class, so any format check
		/// or from-before-to ordering happens wherever the values are set.
		/// </summary>
		private string _ItmContToDate;

		private string _ItmContFromDate;

		private decimal? _ItmId;		
		public decimal? Acc_Id1
		{
			get
			{
				return this._AccId1;
			}
			set
			{
				if ((this._AccId1 != value))
				{
					this.SendPropertyChanging();
					this._AccId1 = value;
					this.SendPropertyChanged("Acc_Id1");
				}
			}
		}
		public decimal? Acc_Id2
		{
			get
			{
				return this._AccId2;
			}
			set
			{
				if ((this._AccId2 != value))
				{
					this.SendPropertyChanging();
					this._AccId2 = value;
					this.SendPropertyChanged("Acc_Id2");
				}
			}
		}
		public double? Itm_Cont_Cost
		{
			get
			{
				return ToolsShare.Nvl(_ItmContCost, 0d);
			}
			set
			{
				if ((this._ItmContCost != value))
				{
					this.SendPropertyChanging();
					this._ItmContCost = value;
					this.SendPropertyChanged("Itm_Cont_Cost");
				}
			}
		}
		public decimal? Itm_Cont_Id
		{
			get
			{
				return this._ItmContId;
			}
			set
			{
				if ((this._ItmContId != value))
				{
					this.SendPropertyChanging();
					this._ItmContId = value;
					this.SendPropertyChanged("Itm_Cont_Id");
				}
			}
		}
		public double? Itm_Cont_Per1
		{
			get
			{
				return ToolsShare.Nvl(_ItmContPer1, 0d);
			}
			set
			{
				// The comparison uses the raw field, so with _ItmContPer1 null, assigning 0 fires
				// both events even though the getter returns Nvl(field, 0d).
				if ((this._ItmContPer1 != value))
				{
					this.SendPropertyChanging();
					this._ItmContPer1 = value;
					this.SendPropertyChanged("Itm_Cont_Per1");
				}
			}
		}
		public double? Itm_Cont_Per2
		{
			get
			{
				return ToolsShare.Nvl(_ItmContPer2, 0d);
			}
			set
			{
				if ((this._ItmContPer2 != value))
				{
					this.SendPropertyChanging();
					this._ItmContPer2 = value;
					this.SendPropertyChanged("Itm_Cont_Per2");
				}
			}
		}
		public double? Itm_Cont_Price
		{
			get
			{
				return ToolsShare.Nvl(_ItmContPrice, 0.0);
			}
			set
			{
				if ((this._ItmContPrice != value))
				{
					this.SendPropertyChanging();
					this._ItmContPrice = value;
					this.SendPropertyChanged("Itm_Cont_Price");
				}
			}
		}
		public string Itm_Cont_To_Date
		{
			get
			{
				return this._ItmContToDate;
			}
			set
			{
				// String != compares contents, not references, so equal text built elsewhere
				// raises no events; null and an empty string do differ and do fire them.
				if ((this._ItmContToDate != value))
				{
					this.SendPropertyChanging();
					this._ItmContToDate = value;
					this.SendPropertyChanged("Itm_Cont_To_Date");
				}
			}
		}
		public string Itm_Cont_From_Date
		{
			get
			{
				return this._ItmContFromDate;
			}
			set
			{
				if ((this._ItmContFromDate != value))
				{
					this.SendPropertyChanging();
					this._ItmContFromDate = value;
					this.SendPropertyChanged("Itm_Cont_From_Date");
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
				// PropertyChanging is raised before the field is written, so a handler reading the
				// properties here still sees the old value.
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
				// Raised after the assignment, so handlers read the new value; with no handler
				// attached, the null check skips the call and the setter just stores the value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
	}
}
