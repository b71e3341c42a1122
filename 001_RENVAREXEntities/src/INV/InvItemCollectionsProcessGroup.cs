/*
 * Holds one record made of a non-nullable decimal identifier and three strings, each exposed
 * through a property that notifies subscribers of changes. Every setter skips equal values;
 * otherwise it raises PropertyChanging with a shared empty-name argument, stores the value, then
 * raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.INV
{
	#region class: InvItemCollectionsProcessGroup

	public class InvItemCollectionsProcessGroup: INotifyPropertyChanged
	{
		#region "variables"
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Being a non-nullable decimal, this field is 0 on a new object until assigned, and
		/// assigning 0 to a fresh object raises no events.
		/// </summary>
		private decimal _ClctPrcGrpId;
		private string _ClctPrcGrpNameA;
		private string _ClctPrcGrpNameE;
		private string _ClctPrcGrpNum;
		#endregion //variables

		#region "column properties"
		//--------------------------------------------------------------------------------
		public decimal Clct_Prc_Grp_Id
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
		public string Clct_Prc_Grp_Name_A
		{
			get { return _ClctPrcGrpNameA; }
			set
			{
				// String != compares contents ordinally, so assigning an equal but separate string
				// raises nothing, while null and "" count as different and do raise the events.
				if ((_ClctPrcGrpNameA != value))
				{
					SendPropertyChanging();
					// The string is stored as given, with no trimming or null replacement.
					_ClctPrcGrpNameA = value;
					SendPropertyChanged("Clct_Prc_Grp_Name_A");
				}
			}
		} //property Clct_Prc_Grp_Name_A

		//--------------------------------------------------------------------------------
		public string Clct_Prc_Grp_Name_E
		{
			get { return _ClctPrcGrpNameE; }
			set
			{
				if ((_ClctPrcGrpNameE != value))
				{
					SendPropertyChanging();
					_ClctPrcGrpNameE = value;
					SendPropertyChanged("Clct_Prc_Grp_Name_E");
				}
			}
		} //property Clct_Prc_Grp_Name_E

		//--------------------------------------------------------------------------------
		public string Clct_Prc_Grp_Num
		{
			get { return _ClctPrcGrpNum; }
			set
			{
				if ((_ClctPrcGrpNum != value))
				{
					SendPropertyChanging();
					_ClctPrcGrpNum = value;
					SendPropertyChanged("Clct_Prc_Grp_Num");
				}
			}
		} //property Clct_Prc_Grp_Num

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
				// The same static empty-name argument object is passed every time, shared by all
				// instances of this class.
				PropertyChanging(this, emptychanging);
			}
		}

		//--------------------------------------------------------------------------------
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((PropertyChanged != null))
			{
				// PropertyChanged carries the literal passed by the setter, which must match the
				// property name for bindings to update.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		#endregion

	} //class InvItemCollectionsProcessGroup

	#endregion //INV_ITEM_COLLECTIONS_PROCESS_GROUP

} //namespace
