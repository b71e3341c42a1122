/*
 * Holds one record of nullable decimal identifiers and a nullable double quantity, with each
 * property raising change notifications when its value changes. Each setter checks the new value
 * against the backing field and, only if it differs, raises PropertyChanging, assigns the field,
 * and raises PropertyChanged with the property name. The quantity getter reads through
 * ToolsShare.Nvl with 0, while identifier getters return the stored nullable value unchanged.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.INV
{
	#region class: InvItemCollectionsProcessOut

	public class InvItemCollectionsProcessOut: INotifyPropertyChanged
	{
		#region "variables"
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _ClctPrcId;
		private decimal? _ClctPrcOutId;
		private double? _ClctPrcOutQuantity;
		private decimal? _ItmId;
		private decimal? _UnitId;
		#endregion //variables

		#region "column properties"
		//--------------------------------------------------------------------------------
		public decimal? Clct_Prc_Id
		{
			get { return _ClctPrcId; }
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 2.0 over 2 is treated as
				// no change: no events are raised and the stored value keeps its old scale.
				if ((_ClctPrcId != value))
				{
					SendPropertyChanging();
					_ClctPrcId = value;
					SendPropertyChanged("Clct_Prc_Id");
				}
			}
		} //property Clct_Prc_Id

		//--------------------------------------------------------------------------------
		public decimal? Clct_Prc_Out_Id
		{
			get { return _ClctPrcOutId; }
			set
			{
				if ((_ClctPrcOutId != value))
				{
					SendPropertyChanging();
					_ClctPrcOutId = value;
					SendPropertyChanged("Clct_Prc_Out_Id");
				}
			}
		} //property Clct_Prc_Out_Id

		//--------------------------------------------------------------------------------
		public double? Clct_Prc_Out_Quantity
		{
			// The getter passes the field and 0 to ToolsShare.Nvl rather than returning the field,
			// while the setter below compares against the raw stored value.
			get { return (ToolsShare.Nvl(_ClctPrcOutQuantity, 0)); }
			set
			{
				// NaN compares unequal to itself, so reassigning NaN always passes this test and
				// raises both events.
				if ((_ClctPrcOutQuantity != value))
				{
					SendPropertyChanging();
					_ClctPrcOutQuantity = value;
					// The literal must stay identical to the property name, since listeners match
					// change events by this string.
					SendPropertyChanged("Clct_Prc_Out_Quantity");
				}
			}
		} //property Clct_Prc_Out_Quantity

		//--------------------------------------------------------------------------------
		public decimal? Itm_Id
		{
			get { return _ItmId; }
			set
			{
				if ((_ItmId != value))
				{
					SendPropertyChanging();
					_ItmId = value;
					SendPropertyChanged("Itm_Id");
				}
			}
		} //property Itm_Id

		//--------------------------------------------------------------------------------
		public decimal? Unit_Id
		{
			get { return _UnitId; }
			set
			{
				if ((_UnitId != value))
				{
					SendPropertyChanging();
					_UnitId = value;
					SendPropertyChanged("Unit_Id");
				}
			}
		} //property Unit_Id

		#endregion
		#region INotifyPropertyChanged Members
		//--------------------------------------------------------------------------------
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				// Every PropertyChanging raise reuses the single static argument whose property
				// name is empty.
				PropertyChanging(this, emptychanging);
			}
		}

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	} //class InvItemCollectionsProcessOut

	#endregion //INV_ITEM_COLLECTIONS_PROCESS_OUT

} //namespace
