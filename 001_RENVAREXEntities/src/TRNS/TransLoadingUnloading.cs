/*
 * Holds one record of five values: a nullable decimal id, two name strings, a nullable int number
 * and a creation date kept as a string. It notifies listeners before and after each real change.
 * Only Trns_Ld_Unld_Num passes its field through ToolsShare.Nvl with 0 when read, and the other
 * getters return their fields as stored.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
	public class TransLoadingUnloading : INotifyPropertyChanged
	{
		private string _CreationDate;
		private decimal? _TrnsLdUnldId;
		private string _TrnsLdUnldNameA;
		private string _TrnsLdUnldNameE;
		private int? _TrnsLdUnldNum;
		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		public decimal? Trns_Ld_Unld_Id
		{
			get
			{
				return this._TrnsLdUnldId;
			}
			set
			{
				if ((this._TrnsLdUnldId != value))
				{
					// PropertyChanging is raised before the assignment so its handlers still see
					// the old id, and PropertyChanged is raised after it. Swapping the two steps
					// would show handlers the new value in both events.
					this.SendPropertyChanging();
					this._TrnsLdUnldId = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Id");
				}
			}
		}
		public string Trns_Ld_Unld_Name_A
		{
			get
			{
				return this._TrnsLdUnldNameA;
			}
			set
			{
				if ((this._TrnsLdUnldNameA != value))
				{
					this.SendPropertyChanging();
					this._TrnsLdUnldNameA = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Name_A");
				}
			}
		}
		public string Trns_Ld_Unld_Name_E
		{
			get
			{
				return this._TrnsLdUnldNameE;
			}
			set
			{
				if ((this._TrnsLdUnldNameE != value))
				{
					this.SendPropertyChanging();
					this._TrnsLdUnldNameE = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Name_E");
				}
			}
		}
		public int? Trns_Ld_Unld_Num
		{
			get
			{
				return ToolsShare.Nvl(this._TrnsLdUnldNum, 0);
			}
			set
			{
				// Under the int? comparison, 4 to 4 raises nothing, while null to 0 raises both
				// events because the lifted != treats null as unequal to any number.
				if ((this._TrnsLdUnldNum != value))
				{
					this.SendPropertyChanging();
					this._TrnsLdUnldNum = value;
					this.SendPropertyChanged("Trns_Ld_Unld_Num");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, RENVAREX.Entities.TRNS.TransLoadingUnloading.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
