/*
 * Holds one truck request record as nullable decimals and strings behind public properties, using
 * the same notify-on-change setters as the queue record. A setter acts only when the new value
 * differs from its field, raising PropertyChanging with an empty name, storing, then raising
 * PropertyChanged with the property name. No getter applies a fallback, so every property reads
 * null until assigned.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.QU{
public class QuTruckRequest : INotifyPropertyChanged
{
	/// <summary>
	/// Assigns nothing, so every field starts null.
	/// </summary>
	public QuTruckRequest()
	{}

		/// <summary>
		/// Seventeen backing fields, one per property; only the strings passed to
		/// SendPropertyChanged must match the property names.
		/// </summary>
		private decimal? _ClrId;
		private decimal? _ComIdTruckType;
		private decimal? _TrckQuId;
		private string _TrckReqDate;
		private string _TrckReqDischr;
		private decimal? _TrckReqId;
		private string _TrckReqNote;
		private decimal? _TrckReqNum;
		private string _TrckReqPhon1;
		private string _TrckReqTime;
		private decimal? _TrckReqTrckLength;
		private decimal? _TrckReqTrckWeight;
		private decimal? _TrckReqTrckWidth;
		private decimal? _YearId;
		private decimal? _ComIdTruckReqClass;
		private string _TrckReqDealer;
		private string _TrckReqEnterUser;

				public decimal? Clr_Id
				{
				get {
						return _ClrId;
				}
				set {
						// decimal? comparison is lifted and numeric: null equals null, null
						// differs from any number, and 2.0 over a stored 2.00 is skipped.
						if (_ClrId != value)
						{
						// Fires before the store, so Changing listeners still see the old value.
						SendPropertyChanging();
						_ClrId = value;
						SendPropertyChanged("Clr_Id");
						}
				}
				} 
				public decimal? Com_Id_Truck_Type
				{
				get {
						return _ComIdTruckType;
				}
				set {
						if (_ComIdTruckType != value)
						{
						SendPropertyChanging();
						_ComIdTruckType = value;
						SendPropertyChanged("Com_Id_Truck_Type");
						}
				}
				} 
				/// <summary>
				/// Same name and type as the queue record's Trck_Qu_Id; nothing here checks that a
				/// matching queue record exists.
				/// </summary>
				public decimal? Trck_Qu_Id
				{
				get {
						return _TrckQuId;
				}
				set {
						if (_TrckQuId != value)
						{
						SendPropertyChanging();
						_TrckQuId = value;
						SendPropertyChanged("Trck_Qu_Id");
						}
				}
				} 
				public string Trck_Req_Date
				{
				get {
						return _TrckReqDate;
				}
				set {
						// Date and time stay strings, so any change in text format counts as a new
						// value and fires both events.
						if (_TrckReqDate != value)
						{
						SendPropertyChanging();
						_TrckReqDate = value;
						SendPropertyChanged("Trck_Req_Date");
						}
				}
				} 
				public string Trck_Req_Dischr
				{
				get {
						return _TrckReqDischr;
				}
				set {
						if (_TrckReqDischr != value)
						{
						SendPropertyChanging();
						_TrckReqDischr = value;
						SendPropertyChanged("Trck_Req_Dischr");
						}
				}
				} 
				public decimal? Trck_Req_Id
				{
				get {
						return _TrckReqId;
				}
				set {
						if (_TrckReqId != value)
						{
						SendPropertyChanging();
						_TrckReqId = value;
						SendPropertyChanged("Trck_Req_Id");
						}
				}
				} 
				public string Trck_Req_Note
				{
				get {
						return _TrckReqNote;
				}
				set {
						if (_TrckReqNote != value)
						{
						SendPropertyChanging();
						_TrckReqNote = value;
						SendPropertyChanged("Trck_Req_Note");
						}
				}
				} 
				public decimal? Trck_Req_Num
				{
				get {
						return _TrckReqNum;
				}
				set {
						if (_TrckReqNum != value)
						{
						SendPropertyChanging();
						_TrckReqNum = value;
						SendPropertyChanged("Trck_Req_Num");
						}
				}
				} 
				public string Trck_Req_Phon1
				{
				get {
						return _TrckReqPhon1;
				}
				set {
						if (_TrckReqPhon1 != value)
						{
						SendPropertyChanging();
						_TrckReqPhon1 = value;
						SendPropertyChanged("Trck_Req_Phon1");
						}
				}
				} 
				public string Trck_Req_Time
				{
				get {
						return _TrckReqTime;
				}
				set {
						if (_TrckReqTime != value)
						{
						SendPropertyChanging();
						_TrckReqTime = value;
						SendPropertyChanged("Trck_Req_Time");
						}
				}
				} 
				public decimal? Trck_Req_Trck_Length
				{
				get {
						return _TrckReqTrckLength;
				}
				set {
						// Length, weight and width are decimal? with no fallback and no range
						// check, so negatives or null are stored as given.
						if (_TrckReqTrckLength != value)
						{
						SendPropertyChanging();
						_TrckReqTrckLength = value;
						SendPropertyChanged("Trck_Req_Trck_Length");
						}
				}
				} 
				public decimal? Trck_Req_Trck_Weight
				{
				get {
						return _TrckReqTrckWeight;
				}
				set {
						if (_TrckReqTrckWeight != value)
						{
						SendPropertyChanging();
						_TrckReqTrckWeight = value;
						SendPropertyChanged("Trck_Req_Trck_Weight");
						}
				}
				} 
				public decimal? Trck_Req_Trck_Width
				{
				get {
						return _TrckReqTrckWidth;
				}
				set {
						if (_TrckReqTrckWidth != value)
						{
						SendPropertyChanging();
						_TrckReqTrckWidth = value;
						SendPropertyChanged("Trck_Req_Trck_Width");
						}
				}
				} 
				public decimal? Year_Id
				{
				get {
						return _YearId;
				}
				set {
						if (_YearId != value)
						{
						SendPropertyChanging();
						_YearId = value;
						SendPropertyChanged("Year_Id");
						}
				}
				} 
				public decimal? Com_Id_Truck_Req_Class
				{
				get {
						return _ComIdTruckReqClass;
				}
				set {
						if (_ComIdTruckReqClass != value)
						{
						SendPropertyChanging();
						_ComIdTruckReqClass = value;
						SendPropertyChanged("Com_Id_Truck_Req_Class");
						}
				}
				} 
				public string Trck_Req_Dealer
				{
				get {
						return _TrckReqDealer;
				}
				set {
						if (_TrckReqDealer != value)
						{
						SendPropertyChanging();
						_TrckReqDealer = value;
						SendPropertyChanged("Trck_Req_Dealer");
						}
				}
				} 
				public string Trck_Req_Enter_User
				{
				get {
						return _TrckReqEnterUser;
				}
				set {
						// As with every string setter, null and "" compare unequal, so switching
						// between them fires both events.
						if (_TrckReqEnterUser != value)
						{
						SendPropertyChanging();
						_TrckReqEnterUser = value;
						SendPropertyChanged("Trck_Req_Enter_User");
						}
				}
				} 
		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// A static instance shared by every request object; its read-only name keeps each Changing
		/// event nameless.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		#endregion
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
		/// <summary>
		/// Protected virtual and skipped when no handler is attached, matching the queue record's
		/// version.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		protected virtual void SendPropertyChanged(String propertyname)
		{
			if((this.PropertyChanged != null))
			{
				// A new args object per accepted change carries the property name given by the
				// setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		} 
}
