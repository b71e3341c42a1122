/*
 * Holds one record linking a non-nullable decimal identifier to a nullable decimal group
 * identifier, a nullable item identifier and a nullable int order value, each exposed through a
 * property that notifies subscribers on change. Setters ignore equal assignments; otherwise they
 * raise PropertyChanging with a shared empty-name argument, store the value, and raise
 * PropertyChanged naming the property. All getters return their fields unchanged.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.INV
{
	#region class: InvItemCollectionsProcessdGroup

	public class InvItemCollectionsProcessdGroup: INotifyPropertyChanged
	{
		#region "variables"
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		private decimal? _ClctPrcGrpId;
		/// <summary>
		/// Unlike the other fields this one is a non-nullable decimal, so it reads 0 until assigned
		/// and can never hold null.
		/// </summary>
		private decimal _ClctPrcdGrpId;
		private decimal? _ItmId;
		/// <summary>
		/// The order value is returned as stored with no default, so a caller sorting by it must
		/// handle null itself.
		/// </summary>
		private int? _ClctPrcGrpOrder;
		#endregion //variables

		#region "column properties"
		//--------------------------------------------------------------------------------
		public decimal? Clct_Prc_Grp_Id
		{
			get { return _ClctPrcGrpId; }
			set
			{
				if ((_ClctPrcGrpId != value))
				{
					SendPropertyChanging();
					_ClctPrcGrpId = value;
					SendPropertyChanged("Clct_Prc_Grp_Id");
				}
			}
		} //property Clct_Prc_Grp_Id

		//--------------------------------------------------------------------------------
		public decimal Clct_Prcd_Grp_Id
		{
			get { return _ClctPrcdGrpId; }
			set
			{
				if ((_ClctPrcdGrpId != value))
				{
					SendPropertyChanging();
					_ClctPrcdGrpId = value;
					SendPropertyChanged("Clct_Prcd_Grp_Id");
				}
			}
		} //property Clct_Prcd_Grp_Id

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
		public int? Clct_Prc_Grp_Order
		{
			get { return _ClctPrcGrpOrder; }
			set
			{
				// Lifted int? comparison: null to null raises nothing, while null to 0 does,
				// because null is not equal to zero.
				if ((_ClctPrcGrpOrder != value))
				{
					// The changing event fires while the old value is still in the field, so
					// handlers can capture it before it is overwritten.
					SendPropertyChanging();
					_ClctPrcGrpOrder = value;
					SendPropertyChanged("Clct_Prc_Grp_Order");
				}
			}
		} //property Clct_Prc_Grp_Order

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
				// With subscribers present, the static empty-name argument is passed, shared
				// across all instances of this class.
				PropertyChanging(this, emptychanging);
			}
		}

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((PropertyChanged != null))
			{
				// A fresh argument object carries the property name supplied by the setter.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	} //class InvItemCollectionsProcessdGroup

	#endregion //INV_ITEM_COLLECTIONS_PROCESSD_GROUP

} //namespace
