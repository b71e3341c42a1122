/*
 * Holds one record of nullable decimal identifiers and one nullable double quantity, each exposed
 * through a property that raises change notifications. Setters store a value only when it differs
 * from the field, raising PropertyChanging before the assignment and PropertyChanged with the
 * property name after it. The quantity is read through ToolsShare.Nvl with 0; the identifiers are
 * returned exactly as stored, null included.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.INV
{
	#region class: InvItemCollectionsProcessIn

	public class InvItemCollectionsProcessIn: INotifyPropertyChanged
	{
		#region "variables"
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _ClctPrcId;
		private decimal? _ClctPrcInId;
		private double? _ClctPrcInQuantity;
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
				// The lifted comparison counts null and null as equal, so clearing an already-null
				// field raises nothing, whereas going from 5 to null raises both events.
				if ((_ClctPrcId != value))
				{
					SendPropertyChanging();
					_ClctPrcId = value;
					SendPropertyChanged("Clct_Prc_Id");
				}
			}
		} //property Clct_Prc_Id

		//--------------------------------------------------------------------------------
		public decimal? Clct_Prc_In_Id
		{
			get { return _ClctPrcInId; }
			set
			{
				if ((_ClctPrcInId != value))
				{
					SendPropertyChanging();
					_ClctPrcInId = value;
					SendPropertyChanged("Clct_Prc_In_Id");
				}
			}
		} //property Clct_Prc_In_Id

		//--------------------------------------------------------------------------------
		public double? Clct_Prc_In_Quantity
		{
			// Reading goes through ToolsShare.Nvl(field, 0), but the setter's test uses the raw
			// field, so the value read and the value compared need not be the same object state.
			get { return (ToolsShare.Nvl(_ClctPrcInQuantity, 0)); }
			set
			{
				// Because NaN != NaN is true for double?, repeatedly assigning NaN raises both
				// events each time.
				if ((_ClctPrcInQuantity != value))
				{
					SendPropertyChanging();
					_ClctPrcInQuantity = value;
					SendPropertyChanged("Clct_Prc_In_Quantity");
				}
			}
		} //property Clct_Prc_In_Quantity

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
			// No subscribers means no event is raised; the shared static empty-name argument is
			// used whenever there are.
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
				// A new argument is created per raise with the property name the setter passed in.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	} //class InvItemCollectionsProcessIn

	#endregion //INV_ITEM_COLLECTIONS_PROCESS_IN

} //namespace
