/*
 * Holds two nullable decimal keys, Country_Id and Nt_No, and notifies listeners when either
 * changes. Each setter acts only on a real difference, raising PropertyChanging before storing the
 * new value and PropertyChanged after.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
	public class MapCountryYahajj : INotifyPropertyChanged
	{
		private decimal? _CountryId;
		private decimal? _NtNo;
		public decimal? Country_Id
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("Country_Id");
				}
			}
		}
		public decimal? Nt_No
		{
			get
			{
				return this._NtNo;
			}
			set
			{
				if ((this._NtNo != value))
				{
					this.SendPropertyChanging();
					this._NtNo = value;
					this.SendPropertyChanged("Nt_No");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			// The null check avoids invoking an event that has no subscribers, which would throw;
			// PropertyChanged below is guarded the same way.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, RENVAREX.Entities.TRM.MapCountryYahajj.emptychanging);
			}
		}
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		/// <summary>
		/// This object is built once for the type and passed by every instance, and it carries an
		/// empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	}
}
