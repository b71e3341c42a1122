/*
 * Holds one truck queue record as private nullable numbers and strings, exposed through public
 * properties with underscore-separated names. A setter acts only when the new value differs from
 * its backing field. It then raises PropertyChanging with an empty name, stores the value, and
 * raises PropertyChanged with the property's own name. Listeners must subscribe before an edit to
 * see it. Every int? and double? getter, six in all, passes its field through ToolsShare.Nvl with
 * a 0 fallback; the other getters return the field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.QU{
/// <summary>
/// Every property repeats one guarded-setter pattern, so a new column needs a backing field, a
/// property, and a name string that exactly matches the property.
/// </summary>
public class QuTruckQueue : INotifyPropertyChanged
{
	/// <summary>
	/// Assigns nothing, so every backing field starts as null until a setter stores a value.
	/// </summary>
	public QuTruckQueue()
	{}

		/// <summary>
		/// Backing fields use C# casing while properties use underscores; the string given to
		/// SendPropertyChanged must name the property, not the field.
		/// </summary>
		private decimal? _ComIdTrckQuStatus;
		private decimal? _ComIdTruckReqClass;
		private decimal? _ComIdTrckQuType;
		private decimal? _ComIdTruckType;
		private decimal? _CountryId;
		private decimal? _DriverId;
		private decimal? _TrckId;
		/// <summary>
		/// Dates and times are kept as plain strings, so change detection is ordinal text
		/// inequality: "1/2" and "01/02" count as different and both raise events.
		/// </summary>
		private string _TrckQuDate;
		private string _TrckQuDrvLicenseNum;
		private string _TrckQuDrvNameA;
		private string _TrckQuDrvNtNum;
		private int? _TrckQuDrvNum;
		private string _TrckQuDrvPhone1;
		private decimal? _TrckQuId;
		private decimal? _TrckQuNum;
		private string _TrckQuReceiptNum;
		private string _TrckQuTime;
		private decimal? _TrckQuTrckLength;
		private string _TrckQuTrckNum;
		private decimal? _TrckQuTrckWeight;
		private decimal? _TrckQuTrckWidth;
		private decimal? _YearId;
		private string _TrckQuExpiryIcnDateDrv;
		private string _TrckQuLicenseDateTrk;
		private string _TrckQuTrckModel;
		private int? _TrckQuMnfcturYear;
		private double? _TrckQuTrckSize;
		private double? _TrckQuTrckHight;
		private double? _TrckQuTrckUprightWeight;
		private double? _TrckQuTrckTrckWeight;
		private string _TrckQuTrckInsuranceDate;
		private string _TrckQuTrckInsuranceType;
		private string _TrckQuTrckRoof;
		private string _TrckQuTrckDoor;
		private string _TrckQuTrckFloor;
		private decimal? _ComIdLicense;
		private string _TrckQuTrckOwnerPhone;
		private string _TrckQuTrckOwner;

				/// <summary>
				/// Other properties follow the same get and set shape, and the notes here hold for
				/// each of them.
				/// </summary>
				public decimal? Com_Id_Trck_Qu_Status
				{
				get {
						return _ComIdTrckQuStatus;
				}
				set {
						// Lifted != on decimal? treats two nulls as equal and null against any
						// number as different; decimal equality is numeric, so assigning 5.00 over
						// a stored 5.0 is skipped and the stored scale stays 5.0.
						if (_ComIdTrckQuStatus != value)
						{
						// Runs before the assignment, so Changing listeners still read the old
						// value; they get the shared empty-name args and cannot tell which
						// property is changing.
						SendPropertyChanging();
						_ComIdTrckQuStatus = value;
						// Runs after the store, so Changed listeners read the new value; this
						// literal must stay equal to the property name for name-based listeners to
						// match it.
						SendPropertyChanged("Com_Id_Trck_Qu_Status");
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
				public decimal? Com_Id_Trck_Qu_Type
				{
				get {
						return _ComIdTrckQuType;
				}
				set {
						if (_ComIdTrckQuType != value)
						{
						SendPropertyChanging();
						_ComIdTrckQuType = value;
						SendPropertyChanged("Com_Id_Trck_Qu_Type");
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
				public decimal? Country_Id
				{
				get {
						return _CountryId;
				}
				set {
						if (_CountryId != value)
						{
						SendPropertyChanging();
						_CountryId = value;
						SendPropertyChanged("Country_Id");
						}
				}
				} 
				public decimal? Driver_Id
				{
				get {
						return _DriverId;
				}
				set {
						if (_DriverId != value)
						{
						SendPropertyChanging();
						_DriverId = value;
						SendPropertyChanged("Driver_Id");
						}
				}
				} 
				public decimal? Trck_Id
				{
				get {
						return _TrckId;
				}
				set {
						if (_TrckId != value)
						{
						SendPropertyChanging();
						_TrckId = value;
						SendPropertyChanged("Trck_Id");
						}
				}
				} 
				public string Trck_Qu_Date
				{
				get {
						return _TrckQuDate;
				}
				set {
						if (_TrckQuDate != value)
						{
						SendPropertyChanging();
						_TrckQuDate = value;
						SendPropertyChanged("Trck_Qu_Date");
						}
				}
				} 
				public string Trck_Qu_Drv_License_Num
				{
				get {
						return _TrckQuDrvLicenseNum;
				}
				set {
						if (_TrckQuDrvLicenseNum != value)
						{
						SendPropertyChanging();
						_TrckQuDrvLicenseNum = value;
						SendPropertyChanged("Trck_Qu_Drv_License_Num");
						}
				}
				} 
				public string Trck_Qu_Drv_Name_A
				{
				get {
						return _TrckQuDrvNameA;
				}
				set {
						if (_TrckQuDrvNameA != value)
						{
						SendPropertyChanging();
						_TrckQuDrvNameA = value;
						SendPropertyChanged("Trck_Qu_Drv_Name_A");
						}
				}
				} 
				public string Trck_Qu_Drv_Nt_Num
				{
				get {
						return _TrckQuDrvNtNum;
				}
				set {
						if (_TrckQuDrvNtNum != value)
						{
						SendPropertyChanging();
						_TrckQuDrvNtNum = value;
						SendPropertyChanged("Trck_Qu_Drv_Nt_Num");
						}
				}
				} 
				public int? Trck_Qu_Drv_Num
				{
				get {
						// The getter routes the field through ToolsShare.Nvl with 0, but the
						// setter compares against the raw field, so with a null field, assigning 0
						// passes null != 0, stores 0 and fires both events.
						return ToolsShare.Nvl(_TrckQuDrvNum,0);
				}
				set {
						if (_TrckQuDrvNum != value)
						{
						SendPropertyChanging();
						_TrckQuDrvNum = value;
						SendPropertyChanged("Trck_Qu_Drv_Num");
						}
				}
				} 
				public string Trck_Qu_Drv_Phone1
				{
				get {
						return _TrckQuDrvPhone1;
				}
				set {
						if (_TrckQuDrvPhone1 != value)
						{
						SendPropertyChanging();
						_TrckQuDrvPhone1 = value;
						SendPropertyChanged("Trck_Qu_Drv_Phone1");
						}
				}
				} 
				/// <summary>
				/// Has no fallback, so it reads null until set; the request record carries a
				/// decimal? under the same name.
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
				public decimal? Trck_Qu_Num
				{
				get {
						return _TrckQuNum;
				}
				set {
						if (_TrckQuNum != value)
						{
						SendPropertyChanging();
						_TrckQuNum = value;
						SendPropertyChanged("Trck_Qu_Num");
						}
				}
				} 
				public string Trck_Qu_Receipt_Num
				{
				get {
						return _TrckQuReceiptNum;
				}
				set {
						if (_TrckQuReceiptNum != value)
						{
						SendPropertyChanging();
						_TrckQuReceiptNum = value;
						SendPropertyChanged("Trck_Qu_Receipt_Num");
						}
				}
				} 
				public string Trck_Qu_Time
				{
				get {
						return _TrckQuTime;
				}
				set {
						if (_TrckQuTime != value)
						{
						SendPropertyChanging();
						_TrckQuTime = value;
						SendPropertyChanged("Trck_Qu_Time");
						}
				}
				} 
				public decimal? Trck_Qu_Trck_Length
				{
				get {
						return _TrckQuTrckLength;
				}
				set {
						if (_TrckQuTrckLength != value)
						{
						SendPropertyChanging();
						_TrckQuTrckLength = value;
						SendPropertyChanged("Trck_Qu_Trck_Length");
						}
				}
				} 
				public string Trck_Qu_Trck_Num
				{
				get {
						return _TrckQuTrckNum;
				}
				set {
						if (_TrckQuTrckNum != value)
						{
						SendPropertyChanging();
						_TrckQuTrckNum = value;
						SendPropertyChanged("Trck_Qu_Trck_Num");
						}
				}
				} 
				/// <summary>
				/// Unlike the double? weights further down, this weight is decimal? with no Nvl
				/// fallback, so it can read null.
				/// </summary>
				public decimal? Trck_Qu_Trck_Weight
				{
				get {
						return _TrckQuTrckWeight;
				}
				set {
						if (_TrckQuTrckWeight != value)
						{
						SendPropertyChanging();
						_TrckQuTrckWeight = value;
						SendPropertyChanged("Trck_Qu_Trck_Weight");
						}
				}
				} 
				public decimal? Trck_Qu_Trck_Width
				{
				get {
						return _TrckQuTrckWidth;
				}
				set {
						if (_TrckQuTrckWidth != value)
						{
						SendPropertyChanging();
						_TrckQuTrckWidth = value;
						SendPropertyChanged("Trck_Qu_Trck_Width");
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
				public string Trck_Qu_Expiry_Icn_Date_Drv
				{
				get {
						return _TrckQuExpiryIcnDateDrv;
				}
				set {
						if (_TrckQuExpiryIcnDateDrv != value)
						{
						SendPropertyChanging();
						_TrckQuExpiryIcnDateDrv = value;
						SendPropertyChanged("Trck_Qu_Expiry_Icn_Date_Drv");
						}
				}
				} 
				public string Trck_Qu_License_Date_Trk
				{
				get {
						return _TrckQuLicenseDateTrk;
				}
				set {
						if (_TrckQuLicenseDateTrk != value)
						{
						SendPropertyChanging();
						_TrckQuLicenseDateTrk = value;
						SendPropertyChanged("Trck_Qu_License_Date_Trk");
						}
				}
				} 
				public string Trck_Qu_Trck_Model
				{
				get {
						return _TrckQuTrckModel;
				}
				set {
						if (_TrckQuTrckModel != value)
						{
						SendPropertyChanging();
						_TrckQuTrckModel = value;
						SendPropertyChanged("Trck_Qu_Trck_Model");
						}
				}
				} 
				public int? Trck_Qu_Mnfctur_Year
				{
				get {
						// Same fallback as Trck_Qu_Drv_Num: the year is stored as int?, and reads
						// pass through Nvl with 0 while the setter still tests the raw field.
						return ToolsShare.Nvl(_TrckQuMnfcturYear,0);
				}
				set {
						if (_TrckQuMnfcturYear != value)
						{
						SendPropertyChanging();
						_TrckQuMnfcturYear = value;
						SendPropertyChanged("Trck_Qu_Mnfctur_Year");
						}
				}
				} 
				public double? Trck_Qu_Trck_Size
				{
				get {
						// For double? the != test follows IEEE rules: NaN never equals itself, so
						// assigning NaN fires both events on every call, while 0.0 and -0.0
						// compare equal and the second assignment is skipped.
						return ToolsShare.Nvl(_TrckQuTrckSize,0d);
				}
				set {
						if (_TrckQuTrckSize != value)
						{
						SendPropertyChanging();
						_TrckQuTrckSize = value;
						SendPropertyChanged("Trck_Qu_Trck_Size");
						}
				}
				} 
				public double? Trck_Qu_Trck_Hight
				{
				get {
						return ToolsShare.Nvl(_TrckQuTrckHight,0d);
				}
				set {
						if (_TrckQuTrckHight != value)
						{
						SendPropertyChanging();
						_TrckQuTrckHight = value;
						SendPropertyChanged("Trck_Qu_Trck_Hight");
						}
				}
				} 
				public double? Trck_Qu_Trck_Upright_Weight
				{
				get {
						return ToolsShare.Nvl(_TrckQuTrckUprightWeight,0d);
				}
				set {
						if (_TrckQuTrckUprightWeight != value)
						{
						SendPropertyChanging();
						_TrckQuTrckUprightWeight = value;
						SendPropertyChanged("Trck_Qu_Trck_Upright_Weight");
						}
				}
				} 
				public double? Trck_Qu_Trck_Trck_Weight
				{
				get {
						// Fourth double? with a 0 fallback; its name differs from the decimal?
						// Trck_Qu_Trck_Weight only by the repeated Trck, so the two are easy to
						// confuse.
						return ToolsShare.Nvl(_TrckQuTrckTrckWeight,0d);
				}
				set {
						if (_TrckQuTrckTrckWeight != value)
						{
						SendPropertyChanging();
						_TrckQuTrckTrckWeight = value;
						SendPropertyChanged("Trck_Qu_Trck_Trck_Weight");
						}
				}
				} 
				public string Trck_Qu_Trck_Insurance_Date
				{
				get {
						return _TrckQuTrckInsuranceDate;
				}
				set {
						if (_TrckQuTrckInsuranceDate != value)
						{
						SendPropertyChanging();
						_TrckQuTrckInsuranceDate = value;
						SendPropertyChanged("Trck_Qu_Trck_Insurance_Date");
						}
				}
				} 
				public string Trck_Qu_Trck_Insurance_Type
				{
				get {
						return _TrckQuTrckInsuranceType;
				}
				set {
						if (_TrckQuTrckInsuranceType != value)
						{
						SendPropertyChanging();
						_TrckQuTrckInsuranceType = value;
						SendPropertyChanged("Trck_Qu_Trck_Insurance_Type");
						}
				}
				} 
				public string Trck_Qu_Trck_Door
				{
				get {
						return _TrckQuTrckDoor;
				}
				set {
						if (_TrckQuTrckDoor != value)
						{
						SendPropertyChanging();
						_TrckQuTrckDoor = value;
						SendPropertyChanged("Trck_Qu_Trck_Door");
						}
				}
				} 
				public string Trck_Qu_Trck_Floor
				{
				get {
						return _TrckQuTrckFloor;
				}
				set {
						if (_TrckQuTrckFloor != value)
						{
						SendPropertyChanging();
						_TrckQuTrckFloor = value;
						SendPropertyChanged("Trck_Qu_Trck_Floor");
						}
				}
				} 
				public string Trck_Qu_Trck_Roof
				{
				get {
						return _TrckQuTrckRoof;
				}
				set {
						if (_TrckQuTrckRoof != value)
						{
						SendPropertyChanging();
						_TrckQuTrckRoof = value;
						SendPropertyChanged("Trck_Qu_Trck_Roof");
						}
				}
				} 
				/// <summary>
				/// A plain decimal? with no fallback, handled like the other Com_Id properties.
				/// </summary>
				public decimal? Com_Id_License
				{
				get {
						return _ComIdLicense;
				}
				set {
						if (_ComIdLicense != value)
						{
						SendPropertyChanging();
						_ComIdLicense = value;
						SendPropertyChanged("Com_Id_License");
						}
				}
				} 
				public string Trck_Qu_Trck_Owner_Phone
				{
				get {
						return _TrckQuTrckOwnerPhone;
				}
				set {
						if (_TrckQuTrckOwnerPhone != value)
						{
						SendPropertyChanging();
						_TrckQuTrckOwnerPhone = value;
						SendPropertyChanged("Trck_Qu_Trck_Owner_Phone");
						}
				}
				} 
				public string Trck_Qu_Trck_Owner
				{
				get {
						return _TrckQuTrckOwner;
				}
				set {
						// As in every string setter, null and "" are unequal, so writing "" over
						// null, or null over "", stores the value and fires both events.
						if (_TrckQuTrckOwner != value)
						{
						SendPropertyChanging();
						_TrckQuTrckOwner = value;
						SendPropertyChanged("Trck_Qu_Trck_Owner");
						}
				}
				} 
		#region INotifyPropertyChanging Members

		/// <summary>
		/// Raised by each accepted setter call before the field changes, always with the same
		/// empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One static instance shared across all objects and setters; its PropertyName is
		/// read-only, so sharing it cannot carry a name from one call into another.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		#endregion
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised after each accepted change with the property's name; assigning a value equal to
		/// the current field raises neither event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
		/// <summary>
		/// Protected virtual, so a subclass can change how the notice is raised; the null check
		/// skips raising when nobody is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptychanging);
			}
		}

		/// <summary>
		/// Builds new args per call from the given name, which is never checked against real
		/// properties, so a misspelled literal only shows up as listeners not reacting.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)
		{
			if((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
		} 
}
