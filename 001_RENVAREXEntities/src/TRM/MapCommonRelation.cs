/*
 * Pairs two nullable decimal keys, Com_Id and R_Code, in one object that reports changes to each
 * of them. Each setter skips an equal value; otherwise it raises PropertyChanging, assigns, and
 * raises PropertyChanged by name.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class MapCommonRelation : INotifyPropertyChanged
	{
		private decimal? _ComId;
		private decimal? _RCode;
		public decimal? Com_Id
		{
			get
			{
				return this._ComId;
			}
			set
			{
				// Both sides are decimal?, so null to null counts as equal and raises nothing. 2
				// to 2.0 also counts as equal and leaves the old value in place.
				if ((this._ComId != value))
				{
					this.SendPropertyChanging();
					this._ComId = value;
					this.SendPropertyChanged("Com_Id");
				}
			}
		}
		public decimal? R_Code
		{
			get
			{
				return this._RCode;
			}
			set
			{
				if ((this._RCode != value))
				{
					this.SendPropertyChanging();
					this._RCode = value;
					this.SendPropertyChanged("R_Code");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, RENVAREX.Entities.TRM.MapCommonRelation.emptychanging);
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
