/*
 * Holds one record of nullable decimal identifiers and nullable double quantities and costs, each
 * exposed through a property that reports its changes to subscribers. Every setter follows the
 * same sequence: it compares the new value with the backing field, and only on a difference raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. The
 * double properties read through ToolsShare.Nvl with 0, while the decimal properties return their
 * field unchanged. There is no other logic, so the values and their consistency come entirely from
 * the code that fills the record.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.INV
{
	#region class: InvItemCollectionsProcessD

	public class InvItemCollectionsProcessD: INotifyPropertyChanged
	{
		#region "variables"
		/// <summary>
		/// One static instance, shared by every object of this class, is passed on every
		/// PropertyChanging raise. Its property name is String.Empty, so a listener cannot tell
		/// from the event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _ClctPrcId;
		private double? _ClctdPrcCost;
		private decimal? _ClctdPrcId;
		private double? _ClctdPrcQuantity;
		private double? _ClctdPrcQuantityDamage;
		private double? _ClctdPrcQuantityIn;
		private double? _ClctdPrcQuantityOut;
		private double? _ClctdPrcTotalCost;
		private decimal? _ItmId;
		private decimal? _ItmIdDamage;
		private decimal? _StorId;
		private decimal? _StorIdDamage;
		private decimal? _UnitId;
		private decimal? _UnitIdDamage;
		private decimal? _InvStorRefId;
		private decimal? _InvStorRefIdDamage;
		#endregion //variables

		#region "column properties"
		//--------------------------------------------------------------------------------
		public decimal? Clct_Prc_Id
		{
			get { return _ClctPrcId; }
			set
			{
				// The lifted != on decimal? treats two nulls as equal and null against any value
				// as unequal. Decimal equality ignores scale, so storing 1.00 over 1.0 raises no
				// events and keeps the old representation.
				if ((_ClctPrcId != value))
				{
					// Raising the changing event before the assignment lets handlers still read
					// the old value; PropertyChanged comes after, when the new value is in place.
					SendPropertyChanging();
					_ClctPrcId = value;
					// This literal must match the property name exactly, because binding listeners
					// match on the string; renaming the property means editing this text too.
					SendPropertyChanged("Clct_Prc_Id");
				}
			}
		} //property Clct_Prc_Id

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Cost
		{
			// The getter returns ToolsShare.Nvl(field, 0) rather than the field itself. The setter
			// below compares against the raw field, so what is read and what the change test uses
			// can differ when the field holds null.
			get { return (ToolsShare.Nvl(_ClctdPrcCost, 0)); }
			set
			{
				// For double?, NaN != NaN is true, so assigning NaN again raises both events on
				// every assignment, even when NaN is already stored.
				if ((_ClctdPrcCost != value))
				{
					SendPropertyChanging();
					_ClctdPrcCost = value;
					SendPropertyChanged("Clctd_Prc_Cost");
				}
			}
		} //property Clctd_Prc_Cost

		//--------------------------------------------------------------------------------
		public decimal? Clctd_Prc_Id
		{
			get { return _ClctdPrcId; }
			set
			{
				if ((_ClctdPrcId != value))
				{
					SendPropertyChanging();
					_ClctdPrcId = value;
					SendPropertyChanged("Clctd_Prc_Id");
				}
			}
		} //property Clctd_Prc_Id

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Quantity
		{
			get { return (ToolsShare.Nvl(_ClctdPrcQuantity, 0)); }
			set
			{
				if ((_ClctdPrcQuantity != value))
				{
					SendPropertyChanging();
					_ClctdPrcQuantity = value;
					SendPropertyChanged("Clctd_Prc_Quantity");
				}
			}
		} //property Clctd_Prc_Quantity

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Quantity_Damage
		{
			get { return (ToolsShare.Nvl(_ClctdPrcQuantityDamage, 0)); }
			set
			{
				if ((_ClctdPrcQuantityDamage != value))
				{
					SendPropertyChanging();
					_ClctdPrcQuantityDamage = value;
					SendPropertyChanged("Clctd_Prc_Quantity_Damage");
				}
			}
		} //property Clctd_Prc_Quantity_Damage

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Quantity_In
		{
			get { return (ToolsShare.Nvl(_ClctdPrcQuantityIn, 0)); }
			set
			{
				if ((_ClctdPrcQuantityIn != value))
				{
					SendPropertyChanging();
					_ClctdPrcQuantityIn = value;
					SendPropertyChanged("Clctd_Prc_Quantity_In");
				}
			}
		} //property Clctd_Prc_Quantity_In

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Quantity_Out
		{
			get { return (ToolsShare.Nvl(_ClctdPrcQuantityOut, 0)); }
			set
			{
				if ((_ClctdPrcQuantityOut != value))
				{
					SendPropertyChanging();
					_ClctdPrcQuantityOut = value;
					SendPropertyChanged("Clctd_Prc_Quantity_Out");
				}
			}
		} //property Clctd_Prc_Quantity_Out

		//--------------------------------------------------------------------------------
		public double? Clctd_Prc_Total_Cost
		{
			get { return (ToolsShare.Nvl(_ClctdPrcTotalCost, 0)); }
			set
			{
				if ((_ClctdPrcTotalCost != value))
				{
					SendPropertyChanging();
					_ClctdPrcTotalCost = value;
					SendPropertyChanged("Clctd_Prc_Total_Cost");
				}
			}
		} //property Clctd_Prc_Total_Cost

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
		public decimal? Itm_Id_Damage
		{
			// Each _Damage property keeps its own backing field; setting it never touches or
			// notifies its counterpart without the suffix, so callers must update the two
			// separately when both change.
			get { return _ItmIdDamage; }
			set
			{
				if ((_ItmIdDamage != value))
				{
					SendPropertyChanging();
					_ItmIdDamage = value;
					SendPropertyChanged("Itm_Id_Damage");
				}
			}
		} //property Itm_Id_Damage

		//--------------------------------------------------------------------------------
		public decimal? Stor_Id
		{
			get { return _StorId; }
			set
			{
				if ((_StorId != value))
				{
					SendPropertyChanging();
					_StorId = value;
					SendPropertyChanged("Stor_Id");
				}
			}
		} //property Stor_Id

		//--------------------------------------------------------------------------------
		public decimal? Stor_Id_Damage
		{
			get { return _StorIdDamage; }
			set
			{
				if ((_StorIdDamage != value))
				{
					SendPropertyChanging();
					_StorIdDamage = value;
					SendPropertyChanged("Stor_Id_Damage");
				}
			}
		} //property Stor_Id_Damage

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

		//--------------------------------------------------------------------------------
		public decimal? Unit_Id_Damage
		{
			get { return _UnitIdDamage; }
			set
			{
				if ((_UnitIdDamage != value))
				{
					SendPropertyChanging();
					_UnitIdDamage = value;
					SendPropertyChanged("Unit_Id_Damage");
				}
			}
		} //property Unit_Id_Damage

		//--------------------------------------------------------------------------------
		public decimal? Inv_Stor_Ref_Id
		{
			get { return _InvStorRefId; }
			set
			{
				if ((_InvStorRefId != value))
				{
					SendPropertyChanging();
					_InvStorRefId = value;
					SendPropertyChanged("Inv_Stor_Ref_Id");
				}
			}
		} //property Inv_Stor_Ref_Id

		//--------------------------------------------------------------------------------
		public decimal? Inv_Stor_Ref_Id_Damage
		{
			// Same pattern as the other decimal properties: the raw field is returned, so null
			// stays null when read.
			get { return _InvStorRefIdDamage; }
			set
			{
				if ((_InvStorRefIdDamage != value))
				{
					SendPropertyChanging();
					_InvStorRefIdDamage = value;
					SendPropertyChanged("Inv_Stor_Ref_Id_Damage");
				}
			}
		} //property Inv_Stor_Ref_Id_Damage

		#endregion
		#region INotifyPropertyChanged Members
		//--------------------------------------------------------------------------------
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// PropertyChanging is declared as a public event on this class only, not through an
		/// interface it implements, so subscribers must reach it through this class type.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the call does nothing, so setting properties on an unobserved
			// object costs only the comparison and assignment.
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptychanging);
			}
		}

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((PropertyChanged != null))
			{
				// A new argument object carrying the given name is built on every raise, unlike
				// the changing event, which reuses the shared empty-name instance.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	} //class InvItemCollectionsProcessD

	#endregion //INV_ITEM_COLLECTIONS_PROCESS_D

} //namespace
