/*
 * Holds one vessel-schedule record as four properties that notify listeners when they change. Each
 * setter compares the new value with its backing field. Only when they differ does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property's own name. Both
 * raises go through the two protected virtual Send methods, which do nothing when no handler is
 * attached.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace RENVAREX.Entities.ACC
{
	public class ClrVesselSchedule : INotifyPropertyChanged
	{

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Static, so one empty-named args object is shared by every instance and reused on each
		/// PropertyChanging raise; handlers therefore cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}

		#endregion
		private decimal? _BlId;
		public decimal? Bl_Id
		{
			get
			{
				return this._BlId;
			}
			set
			{
			if ((this._BlId != value))
			{
				SendPropertyChanging();
				this._BlId = value;
				this.SendPropertyChanged("Bl_Id");
			}
			}
		}

		private string _VslSchdArrivedDate;
		public string Vsl_Schd_Arrived_Date
		{
			get
			{
				return this._VslSchdArrivedDate;
			}
			set
			{
			if ((this._VslSchdArrivedDate != value))
			{
				SendPropertyChanging();
				this._VslSchdArrivedDate = value;
				this.SendPropertyChanged("Vsl_Schd_Arrived_Date");
			}
			}
		}

		/// <summary>
		/// Not nullable, so a new instance already holds 0, and assigning 0 to it raises no events.
		/// </summary>
		private decimal _VslSchdId;
		public decimal Vsl_Schd_Id
		{
			get
			{
				return this._VslSchdId;
			}
			set
			{
			if ((this._VslSchdId != value))
			{
				SendPropertyChanging();
				this._VslSchdId = value;
				this.SendPropertyChanged("Vsl_Schd_Id");
			}
			}
		}

		private string _VslSchdLeftDate;
		public string Vsl_Schd_Left_Date
		{
			get
			{
				return this._VslSchdLeftDate;
			}
			set
			{
			if ((this._VslSchdLeftDate != value))
			{
				SendPropertyChanging();
				this._VslSchdLeftDate = value;
				this.SendPropertyChanged("Vsl_Schd_Left_Date");
			}
			}
		}
	}

}
