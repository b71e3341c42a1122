/*
 * Holds one account-reference record: four nullable account ids, an amount, a record id, an item
 * id and a voucher type id, all exposed as properties that notify listeners. Every setter compares
 * the incoming value with its backing field and, only when they differ, raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property's name, so listeners see the old
 * state first and the new state second. The amount getter passes its field through ToolsShare.Nvl
 * with a 0d default, but the setter still compares against the raw field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsAccRef : INotifyPropertyChanged
    {
		private decimal? _AccIdExport;

		private decimal? _AccIdExport2;

		private decimal? _AccId;

		private decimal? _AccId2;

		private double? _ItmAccRefAmount;

		private decimal? _ItmAccRefId;

		private decimal? _ItmId;

		private decimal? _VchrTypeId;
		public decimal? Acc_Id_Export
		{
			get
			{
				return this._AccIdExport;
			}
			set
			{
				// Lifted comparison on decimal?: null against null counts as equal and raises
				// nothing, while null to 5 or 5 to null counts as a change and fires both events.
				if ((this._AccIdExport != value))
				{
					this.SendPropertyChanging();
					this._AccIdExport = value;
					this.SendPropertyChanged("Acc_Id_Export");
				}
			}
		}
		public decimal? Acc_Id_Export_2
		{
			get
			{
				return this._AccIdExport2;
			}
			set
			{
				if ((this._AccIdExport2 != value))
				{
					this.SendPropertyChanging();
					this._AccIdExport2 = value;
					this.SendPropertyChanged("Acc_Id_Export_2");
				}
			}
		}
		public decimal? Acc_Id
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		public decimal? Acc_Id_2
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
					this.SendPropertyChanged("Acc_Id_2");
				}
			}
		}
		public double? Itm_Acc_Ref_Amount
		{
			get
			{
				// The getter goes through ToolsShare.Nvl with 0d, but the setter below compares
				// against the raw _ItmAccRefAmount; with the field null, assigning 0 still differs
				// (null != 0 is true) and raises both events.
				return ToolsShare.Nvl(_ItmAccRefAmount, 0d);
			}
			set
			{
				if ((this._ItmAccRefAmount != value))
				{
					this.SendPropertyChanging();
					this._ItmAccRefAmount = value;
					this.SendPropertyChanged("Itm_Acc_Ref_Amount");
				}
			}
		}

		public decimal? Itm_Acc_Ref_Id
		{
			get
			{
				return this._ItmAccRefId;
			}
			set
			{
				if ((this._ItmAccRefId != value))
				{
					this.SendPropertyChanging();
					this._ItmAccRefId = value;
					this.SendPropertyChanged("Itm_Acc_Ref_Id");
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
		public decimal? Vchr_Type_Id
		{
			get
			{
				return this._VchrTypeId;
			}
			set
			{
				if ((this._VchrTypeId != value))
				{
					this.SendPropertyChanging();
					this._VchrTypeId = value;
					this.SendPropertyChanged("Vchr_Type_Id");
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
				// Every instance and every property shares the one static emptychanging argument,
				// so handlers get an empty PropertyName and cannot tell which property is about to
				// change.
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
				// A fresh PropertyChangedEventArgs is built on each call, carrying the name passed
				// by the setter, so those string literals must match the property names for
				// bindings to refresh.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
	}
}
