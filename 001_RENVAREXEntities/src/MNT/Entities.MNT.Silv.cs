/*
 * Holds two flat data records, InstSalesContract and MntMaintenance, each a set of nullable
 * numbers, ids and strings behind public properties that raise change events. Every setter follows
 * one sequence: it compares the incoming value with the backing field, and only when they differ
 * it raises PropertyChanging, stores the value, then raises PropertyChanged with the property's
 * own name. Several numeric getters pass their field through ToolsShare.Nvl with a zero default,
 * while the decimal? ids and the strings are returned as stored. Neither class validates, converts
 * or cross-checks values, and dates are plain strings, so callers own formatting and consistency.
 * The two classes share no state; each keeps its own static args object for PropertyChanging.
 */
namespace RENVAREX.Entities.MNT {
    using System;
    using System.ComponentModel;
    

	/// <summary>
	/// The values live only in private nullable fields set through the properties below. The empty
	/// constructor assigns nothing, so a new instance starts with every field null until a caller
	/// or a mapper fills it property by property.
	/// </summary>
	public class InstSalesContract : INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is created per class and passed on every PropertyChanging raise, for
		/// every instance and every property. A Changing handler therefore cannot learn from it
		/// which property is about to change; it has to wait for the PropertyChanged that follows,
		/// which carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Id fields such as this one, _InstSalesContId and _YearId are decimal?. Their getters
		/// return them without any default, so a null id reaches callers unchanged.
		/// </summary>
		private decimal? _AccId;
		
		/// <summary>
		/// Date fields here are strings, so any text is accepted and stored as given; no parsing,
		/// range check or format rule applies in this class.
		/// </summary>
		private string _CreationDate;
		
		private string _InstSalesContAnnualMnt;
		
		private string _InstSalesContApartmentArea;
		
		private string _InstSalesContApartmentNum;
		
		private string _InstSalesContBildingNum;
		
		private string _InstSalesContBirthDate;
		
		private string _InstSalesContBirthPlace;
		
		private string _InstSalesContBox;
		
		private string _InstSalesContCity;
		
		/// <summary>
		/// Like the other int? fields read through ToolsShare.Nvl, this field keeps null when
		/// nothing was set; its getter is where the zero default is applied.
		/// </summary>
		private int? _InstSalesContCnclFlag;
		
		private string _InstSalesContCountry;
		
		private string _InstSalesContDate;
		
		private string _InstSalesContDocDate;
		
		private string _InstSalesContDocLocation;
		
		private string _InstSalesContDocNum;
		
		private string _InstSalesContDocType;
		
		private string _InstSalesContEmail;
		
		/// <summary>
		/// Amount fields are double?, a binary floating type, so values such as 0.1 are stored
		/// approximately and totals built from them may not add up exactly in decimal terms.
		/// </summary>
		private double? _InstSalesContFirstPay;
		
		private double? _InstSalesContFirstPayPaied;
		
		private string _InstSalesContFirstPayPaiedDate;
		
		private string _InstSalesContFirstPayRemDate;
		
		private double? _InstSalesContFirtsPayRem;
		
		private int? _InstSalesContFirtsPayRemCount;
		
		private string _InstSalesContFloorNum;
		
		private string _InstSalesContHomePhone;
		
		private decimal? _InstSalesContId;
		
		private int? _InstSalesContInstCount;
		
		private string _InstSalesContInstFirstDate;
		
		private double? _InstSalesContInstValue;
		
		private double? _InstSalesContIntsTotal;
		
		private string _InstSalesContNationality;
		
		private string _InstSalesContNeighborhood;
		
		private int? _InstSalesContNum;
		
		private int? _InstSalesContPartCount;
		
		private int? _InstSalesContPersonNum;
		
		private string _InstSalesContPhone;
		
		private string _InstSalesContStreet;
		
		private double? _InstSalesContTotal;
		
		private string _InstSalesContWeekPeriodNum;
		
		private string _InstSalesContWorkPhone;
		
		private string _InstSalesContWorkType;
		
		private decimal? _YearId;

		/// <summary>
		/// This event is public, but the class lists only INotifyPropertyChanged, so code that
		/// looks for the INotifyPropertyChanging interface will not find it; listeners must
		/// subscribe to this event directly.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a value is stored, with the property name as written in the setter's string
		/// literal.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		public InstSalesContract()
		{			
		}

		/// <summary>
		/// Returns the raw field; the same get/compare/notify pattern repeats for every property
		/// below.
		/// </summary>
		public decimal? Acc_Id
		{
			get
			{
				return this._AccId;
			}
			set
			{
                // The lifted nullable != treats two nulls as equal and null against a number as
                // different. For example, going from null to 5 raises both events, and then
                // assigning 5 again raises nothing.
                if ((this._AccId != value))
				{					
					// Changing is raised before the field is assigned, so its handlers still read
					// the old value through the getter; Changed is raised after, when the getter
					// returns the new one.
					this.SendPropertyChanging();					
					this._AccId = value;					
					// Listeners that bind by name receive this literal, so it has to match the
					// property name exactly; renaming the property without updating the string
					// leaves bound views stale.
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		
		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				// String != compares contents ordinally, not references, so assigning a different
				// string object with the same characters raises no events, while a change in
				// letter case alone, such as "abc" to "ABC", does.
				if ((this._CreationDate != value))
				{					
					this.SendPropertyChanging();
					this._CreationDate = value;					
					this.SendPropertyChanged("Creation_Date");
				}
			}
		}
		
		public string Inst_Sales_Cont_Annual_Mnt
		{
			get
			{
				return this._InstSalesContAnnualMnt;
			}
			set
			{
				if ((this._InstSalesContAnnualMnt != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContAnnualMnt = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Annual_Mnt");
				}
			}
		}
		
		public string Inst_Sales_Cont_Apartment_Area
		{
			get
			{
				return this._InstSalesContApartmentArea;
			}
			set
			{
				if ((this._InstSalesContApartmentArea != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContApartmentArea = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Apartment_Area");
				}
			}
		}
		
		public string Inst_Sales_Cont_Apartment_Num
		{
			get
			{
				return this._InstSalesContApartmentNum;
			}
			set
			{
				if ((this._InstSalesContApartmentNum != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContApartmentNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Apartment_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Bilding_Num
		{
			get
			{
				return this._InstSalesContBildingNum;
			}
			set
			{
				if ((this._InstSalesContBildingNum != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContBildingNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Bilding_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Birth_Date
		{
			get
			{
				return this._InstSalesContBirthDate;
			}
			set
			{
				if ((this._InstSalesContBirthDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContBirthDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Birth_Date");
				}
			}
		}
		
		public string Inst_Sales_Cont_Birth_Place
		{
			get
			{
				return this._InstSalesContBirthPlace;
			}
			set
			{
				if ((this._InstSalesContBirthPlace != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContBirthPlace = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Birth_Place");
				}
			}
		}
		
		public string Inst_Sales_Cont_Box
		{
			get
			{
				return this._InstSalesContBox;
			}
			set
			{
				if ((this._InstSalesContBox != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContBox = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Box");
				}
			}
		}
		
		public string Inst_Sales_Cont_City
		{
			get
			{
				return this._InstSalesContCity;
			}
			set
			{
				if ((this._InstSalesContCity != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContCity = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_City");
				}
			}
		}
		
		public int? Inst_Sales_Cont_Cncl_Flag
		{
			get
			{
                // The getter hands the field and a zero default to ToolsShare.Nvl, but the setter
                // compares against the raw field, not against what the getter returns. Trace: with
                // the field null, assigning 0 gives 0 != null, which is true, so both events fire
                // and the field becomes 0.
                return ToolsShare.Nvl(this._InstSalesContCnclFlag, 0);
			}
			set
			{
				if ((this._InstSalesContCnclFlag != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContCnclFlag = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Cncl_Flag");
				}
			}
		}
		
		public string Inst_Sales_Cont_Country
		{
			get
			{
				return this._InstSalesContCountry;
			}
			set
			{
				if ((this._InstSalesContCountry != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContCountry = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Country");
				}
			}
		}
		
		public string Inst_Sales_Cont_Date
		{
			get
			{
				return this._InstSalesContDate;
			}
			set
			{
				if ((this._InstSalesContDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Date");
				}
			}
		}
		
		public string Inst_Sales_Cont_Doc_Date
		{
			get
			{
				return this._InstSalesContDocDate;
			}
			set
			{
				if ((this._InstSalesContDocDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContDocDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Doc_Date");
				}
			}
		}
		
		public string Inst_Sales_Cont_Doc_Location
		{
			get
			{
				return this._InstSalesContDocLocation;
			}
			set
			{
				if ((this._InstSalesContDocLocation != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContDocLocation = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Doc_Location");
				}
			}
		}
		
		public string Inst_Sales_Cont_Doc_Num
		{
			get
			{
				return this._InstSalesContDocNum;
			}
			set
			{
				if ((this._InstSalesContDocNum != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContDocNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Doc_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Doc_Type
		{
			get
			{
				return this._InstSalesContDocType;
			}
			set
			{
				if ((this._InstSalesContDocType != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContDocType = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Doc_Type");
				}
			}
		}
		
		public string Inst_Sales_Cont_Email
		{
			get
			{
				return this._InstSalesContEmail;
			}
			set
			{
				if ((this._InstSalesContEmail != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContEmail = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Email");
				}
			}
		}
		
		public double? Inst_Sales_Cont_First_Pay
		{
			get
			{
                // The default is written as 0.0d to match the double? fields; the int? getters
                // pass a plain 0 instead.
                return ToolsShare.Nvl(this._InstSalesContFirstPay,0.0d);
			}
			set
			{
				// Double comparison is exact, so a value recomputed with a tiny rounding
				// difference counts as a change and raises both events.
				if ((this._InstSalesContFirstPay != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContFirstPay = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_First_Pay");
				}
			}
		}
		
		public double? Inst_Sales_Cont_First_Pay_Paied
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContFirstPayPaied,0.0d);
			}
			set
			{
				if ((this._InstSalesContFirstPayPaied != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContFirstPayPaied = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_First_Pay_Paied");
				}
			}
		}
		
		public string Inst_Sales_Cont_First_Pay_Paied_Date
		{
			get
			{
				return this._InstSalesContFirstPayPaiedDate;
			}
			set
			{
				if ((this._InstSalesContFirstPayPaiedDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContFirstPayPaiedDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_First_Pay_Paied_Date");
				}
			}
		}
		
		public string Inst_Sales_Cont_First_Pay_Rem_Date
		{
			get
			{
				return this._InstSalesContFirstPayRemDate;
			}
			set
			{
				if ((this._InstSalesContFirstPayRemDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContFirstPayRemDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_First_Pay_Rem_Date");
				}
			}
		}
		
		public double? Inst_Sales_Cont_Firts_Pay_Rem
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContFirtsPayRem,0.0d);
			}
			set
			{
				if ((this._InstSalesContFirtsPayRem != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContFirtsPayRem = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Firts_Pay_Rem");
				}
			}
		}
		
		public int? Inst_Sales_Cont_Firts_Pay_Rem_Count
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContFirtsPayRemCount, 0);
			}
			set
			{
				if ((this._InstSalesContFirtsPayRemCount != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContFirtsPayRemCount = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Firts_Pay_Rem_Count");
				}
			}
		}
		
		public string Inst_Sales_Cont_Floor_Num
		{
			get
			{
				return this._InstSalesContFloorNum;
			}
			set
			{
				if ((this._InstSalesContFloorNum != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContFloorNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Floor_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Home_Phone
		{
			get
			{
				return this._InstSalesContHomePhone;
			}
			set
			{
				if ((this._InstSalesContHomePhone != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContHomePhone = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Home_Phone");
				}
			}
		}
		
		/// <summary>
		/// Returned exactly as stored, including null, unlike the numeric properties that go
		/// through ToolsShare.Nvl.
		/// </summary>
		public decimal? Inst_Sales_Cont_Id
		{
			get
			{
				return this._InstSalesContId;
			}
			set
			{
                if ((this._InstSalesContId != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContId = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Id");
				}
			}
		}
		
		/// <summary>
		/// Read through ToolsShare.Nvl with a zero default; nothing here links this count to the
		/// value or total properties.
		/// </summary>
		public int? Inst_Sales_Cont_Inst_Count
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContInstCount, 0);
			}
			set
			{
				if ((this._InstSalesContInstCount != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContInstCount = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Inst_Count");
				}
			}
		}
		
		/// <summary>
		/// Stored as free text like the other dates, so ordering or comparing these values as dates
		/// needs parsing elsewhere.
		/// </summary>
		public string Inst_Sales_Cont_Inst_First_Date
		{
			get
			{
				return this._InstSalesContInstFirstDate;
			}
			set
			{
				if ((this._InstSalesContInstFirstDate != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContInstFirstDate = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Inst_First_Date");
				}
			}
		}
		
		public double? Inst_Sales_Cont_Inst_Value
		{
			get
			{
                // Read through ToolsShare.Nvl with a 0.0d default, the same as the other double?
                // getters.
                return ToolsShare.Nvl(this._InstSalesContInstValue,0.0d);
			}
			set
			{
				// Setting this does not recompute or notify Inst_Sales_Cont_Total,
				// Inst_Sales_Cont_Ints_Total or the count properties; each property raises events
				// only for itself.
				if ((this._InstSalesContInstValue != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContInstValue = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Inst_Value");
				}
			}
		}
		
		public double? Inst_Sales_Cont_Ints_Total
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContIntsTotal,0.0d);
			}
			set
			{
				if ((this._InstSalesContIntsTotal != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContIntsTotal = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Ints_Total");
				}
			}
		}
		
		public string Inst_Sales_Cont_Nationality
		{
			get
			{
				return this._InstSalesContNationality;
			}
			set
			{
				if ((this._InstSalesContNationality != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContNationality = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Nationality");
				}
			}
		}
		
		public string Inst_Sales_Cont_Neighborhood
		{
			get
			{
				return this._InstSalesContNeighborhood;
			}
			set
			{
				if ((this._InstSalesContNeighborhood != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContNeighborhood = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Neighborhood");
				}
			}
		}
		
		public int? Inst_Sales_Cont_Num
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContNum, 0);
			}
			set
			{
				if ((this._InstSalesContNum != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Num");
				}
			}
		}
		
		public int? Inst_Sales_Cont_Part_Count
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContPartCount, 0);
			}
			set
			{
				if ((this._InstSalesContPartCount != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContPartCount = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Part_Count");
				}
			}
		}
		
		public int? Inst_Sales_Cont_Person_Num
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContPersonNum, 0);
			}
			set
			{
				if ((this._InstSalesContPersonNum != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContPersonNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Person_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Phone
		{
			get
			{
				return this._InstSalesContPhone;
			}
			set
			{
				if ((this._InstSalesContPhone != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContPhone = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Phone");
				}
			}
		}
		
		public string Inst_Sales_Cont_Street
		{
			get
			{
				return this._InstSalesContStreet;
			}
			set
			{
				if ((this._InstSalesContStreet != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContStreet = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Street");
				}
			}
		}
		
		/// <summary>
		/// This total is stored independently; no code here derives it from the instalment value
		/// and count, so a caller that changes one must update the others itself.
		/// </summary>
		public double? Inst_Sales_Cont_Total
		{
			get
			{
                return ToolsShare.Nvl(this._InstSalesContTotal,0.0d);
			}
			set
			{
				if ((this._InstSalesContTotal != value))
				{					
					this.SendPropertyChanging();					
					this._InstSalesContTotal = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Total");
				}
			}
		}
		
		public string Inst_Sales_Cont_Week_Period_Num
		{
			get
			{
				return this._InstSalesContWeekPeriodNum;
			}
			set
			{
				if ((this._InstSalesContWeekPeriodNum != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContWeekPeriodNum = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Week_Period_Num");
				}
			}
		}
		
		public string Inst_Sales_Cont_Work_Phone
		{
			get
			{
				return this._InstSalesContWorkPhone;
			}
			set
			{
				if ((this._InstSalesContWorkPhone != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContWorkPhone = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Work_Phone");
				}
			}
		}
		
		public string Inst_Sales_Cont_Work_Type
		{
			get
			{
				return this._InstSalesContWorkType;
			}
			set
			{
				if ((this._InstSalesContWorkType != value))
				{					
					this.SendPropertyChanging();
					this._InstSalesContWorkType = value;					
					this.SendPropertyChanged("Inst_Sales_Cont_Work_Type");
				}
			}
		}
		
		/// <summary>
		/// Returned raw; together with Acc_Id and Inst_Sales_Cont_Id these are the only decimal?
		/// members of this class, and none of them get a default.
		/// </summary>
		public decimal? Year_Id
		{
			get
			{
				return this._YearId;
			}
			set
			{
                if ((this._YearId != value))
				{					
					this.SendPropertyChanging();					
					this._YearId = value;					
					this.SendPropertyChanged("Year_Id");
				}
			}
		}

		/// <summary>
		/// When no handler is attached the event field is null and the call does nothing. Being
		/// protected virtual, a subclass can override it; an override that skips the base call
		/// stops Changing from reaching any subscriber.
		/// </summary>
		protected virtual void SendPropertyChanging() {			
			if (this.PropertyChanging != null)			
			    this.PropertyChanging(this, emptychangingEventArgs);
		}
		
		/// <summary>
		/// A new args object is built on each call because it carries the property name, unlike the
		/// shared Changing args. An override that skips the base call silences every
		/// PropertyChanged of this class at once.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{			
			if (this.PropertyChanged != null)			
			    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}


	/// <summary>
	/// Built the same way as InstSalesContract, with its own fields, events and notification
	/// helpers; nothing is shared between the two classes.
	/// </summary>
	public class MntMaintenance : INotifyPropertyChanged
	{
		
		/// <summary>
		/// Separate from the InstSalesContract one but used the same way: one shared instance for
		/// every PropertyChanging raise of every MntMaintenance.
		/// </summary>
		private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal? _AccId;
		
		/// <summary>
		/// Ids that point at other records are decimal? here too, and their getters return null
		/// unchanged.
		/// </summary>
		private decimal? _ComIdVisitType;
		
		private string _CreationDate;
		
		private decimal? _InvId;
		
		private double? _MntAmount;
		
		private int? _MntCnclFlag;
		
		private string _MntDate;
		
		private decimal? _MntId;
		
		private string _MntInstallDate;
		
		private string _MntNote;
		
		private int? _MntNum;
		
		private string _MntAccPhone1;
		
		private string _MntAccPhone2;
		
		private string _MntAccPhone3;
		
		private string _MntAccAddress;
		
		private decimal? _MyAreaId;
		
		/// <summary>
		/// Coordinates are strings, so they keep whatever text was assigned; no numeric parsing or
		/// range check for latitude or longitude happens in this class.
		/// </summary>
		private string _PosLatitude;
		
		private string _PosLongitude;
		
		private decimal? _SalesManId;

	    /// <summary>
	    /// Backs Com_Id_Classification, which is declared further down among the properties but
	    /// follows the same notify pattern.
	    /// </summary>
	    private decimal? _ComIdClassification;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public MntMaintenance()
		{			
		}

		public decimal? Acc_Id
		{
			get
			{
				return this._AccId;
			}
			set
			{
                if ((this._AccId != value))
				{					
					this.SendPropertyChanging();					
					this._AccId = value;					
					this.SendPropertyChanged("Acc_Id");
				}
			}
		}
		
		public decimal? Com_Id_Visit_Type
		{
			get
			{
				return this._ComIdVisitType;
			}
			set
			{
                if ((this._ComIdVisitType != value))
				{					
					this.SendPropertyChanging();					
					this._ComIdVisitType = value;					
					this.SendPropertyChanged("Com_Id_Visit_Type");
				}
			}
		}
		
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
		
		public decimal? Inv_Id
		{
			get
			{
				return this._InvId;
			}
			set
			{
                if ((this._InvId != value))
				{					
					this.SendPropertyChanging();					
					this._InvId = value;					
					this.SendPropertyChanged("Inv_Id");
				}
			}
		}
		
		public double? Mnt_Amount
		{
			get
			{
				// The only double? property of this class; the getter passes it to ToolsShare.Nvl
				// with a 0.0d default, while the setter compares against the raw field.
				return ToolsShare.Nvl(this._MntAmount,0.0d);
			}
			set
			{
				if ((this._MntAmount != value))
				{					
					this.SendPropertyChanging();					
					this._MntAmount = value;					
					this.SendPropertyChanged("Mnt_Amount");
				}
			}
		}
		
		public int? Mnt_Cncl_Flag
		{
			get
			{
                // Read through ToolsShare.Nvl with a zero default, so a flag that was never set
                // reaches ToolsShare.Nvl as null and is never returned straight from the field.
                return ToolsShare.Nvl(this._MntCnclFlag, 0);
			}
			set
			{
				if ((this._MntCnclFlag != value))
				{					
					this.SendPropertyChanging();					
					this._MntCnclFlag = value;					
					this.SendPropertyChanged("Mnt_Cncl_Flag");
				}
			}
		}
		
		public string Mnt_Date
		{
			get
			{
				return this._MntDate;
			}
			set
			{
				if ((this._MntDate != value))
				{					
					this.SendPropertyChanging();
					this._MntDate = value;					
					this.SendPropertyChanged("Mnt_Date");
				}
			}
		}
		
		public decimal? Mnt_Id
		{
			get
			{
				return this._MntId;
			}
			set
			{
				if ((this._MntId != value))
				{					
					this.SendPropertyChanging();					
					this._MntId = value;					
					this.SendPropertyChanged("Mnt_Id");
				}
			}
		}

        /// <summary>
        /// Written without this. on the field, but it reads and writes the same
        /// _ComIdClassification and raises both events in the same order as the other properties.
        /// </summary>
        public decimal? Com_Id_Classification
        {
            get 
            { 
                return _ComIdClassification; 
            }
            set 
            { 
                if ((_ComIdClassification != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdClassification = value;
                    this.SendPropertyChanged("Com_Id_Classification");
                }
            }
        }


		public string Mnt_Install_Date
		{
			get
			{
				return this._MntInstallDate;
			}
			set
			{
				if ((this._MntInstallDate != value))
				{					
					this.SendPropertyChanging();
					this._MntInstallDate = value;					
					this.SendPropertyChanged("Mnt_Install_Date");
				}
			}
		}
		
		public string Mnt_Note
		{
			get
			{
				return this._MntNote;
			}
			set
			{
				if ((this._MntNote != value))
				{					
					this.SendPropertyChanging();
					this._MntNote = value;					
					this.SendPropertyChanged("Mnt_Note");
				}
			}
		}
		
		public int? Mnt_Num
		{
			get
			{
                // Read through ToolsShare.Nvl with a zero default; no uniqueness or numbering rule
                // is applied here.
                return ToolsShare.Nvl(this._MntNum, 0);
			}
			set
			{
				if ((this._MntNum != value))
				{					
					this.SendPropertyChanging();					
					this._MntNum = value;					
					this.SendPropertyChanged("Mnt_Num");
				}
			}
		}
		
		/// <summary>
		/// The three phone values and the address are independent strings with no format check;
		/// setting one never touches the others.
		/// </summary>
		public string Mnt_Acc_Phone1
		{
			get
			{
				return this._MntAccPhone1;
			}
			set
			{
				if ((this._MntAccPhone1 != value))
				{					
					this.SendPropertyChanging();
					this._MntAccPhone1 = value;					
					this.SendPropertyChanged("Mnt_Acc_Phone1");
				}
			}
		}
		
		public string Mnt_Acc_Phone2
		{
			get
			{
				return this._MntAccPhone2;
			}
			set
			{
				if ((this._MntAccPhone2 != value))
				{					
					this.SendPropertyChanging();
					this._MntAccPhone2 = value;					
					this.SendPropertyChanged("Mnt_Acc_Phone2");
				}
			}
		}
		
		public string Mnt_Acc_Phone3
		{
			get
			{
				return this._MntAccPhone3;
			}
			set
			{
				if ((this._MntAccPhone3 != value))
				{					
					this.SendPropertyChanging();
					this._MntAccPhone3 = value;					
					this.SendPropertyChanged("Mnt_Acc_Phone3");
				}
			}
		}
		
		public string Mnt_Acc_Address
		{
			get
			{
				return this._MntAccAddress;
			}
			set
			{
				if ((this._MntAccAddress != value))
				{					
					this.SendPropertyChanging();
					this._MntAccAddress = value;					
					this.SendPropertyChanged("Mnt_Acc_Address");
				}
			}
		}
		
		public decimal? My_Area_Id
		{
			get
			{
				return this._MyAreaId;
			}
			set
			{
                if ((this._MyAreaId != value))
				{					
					this.SendPropertyChanging();					
					this._MyAreaId = value;					
					this.SendPropertyChanged("My_Area_Id");
				}
			}
		}
		
		/// <summary>
		/// Each coordinate raises its own pair of events, so setting both raises two Changing and
		/// two Changed events, and between them a listener can see one coordinate updated while the
		/// other still holds the old value.
		/// </summary>
		public string Pos_Longitude
		{
			get
			{
				return this._PosLongitude;
			}
			set
			{
				if ((this._PosLongitude != value))
				{					
					this.SendPropertyChanging();
					this._PosLongitude = value;					
					this.SendPropertyChanged("Pos_Longitude");
				}
			}
		}
		
		public string Pos_Latitude
		{
			get
			{
				return this._PosLatitude;
			}
			set
			{
				if ((this._PosLatitude != value))
				{					
					this.SendPropertyChanging();
					this._PosLatitude = value;					
					this.SendPropertyChanged("Pos_Latitude");
				}
			}
		}
		
		/// <summary>
		/// Returned raw like the other decimal? ids of this class.
		/// </summary>
		public decimal? Sales_Man_Id
		{
			get
			{
				return this._SalesManId;
			}
			set
			{
                if ((this._SalesManId != value))
				{					
					this.SendPropertyChanging();					
					this._SalesManId = value;					
					this.SendPropertyChanged("Sales_Man_Id");
				}
			}
		}

		/// <summary>
		/// Same behaviour as the InstSalesContract helper: nothing happens without subscribers, and
		/// every call passes the one static args object.
		/// </summary>
		protected virtual void SendPropertyChanging() {			
			if (this.PropertyChanging != null)			
			    this.PropertyChanging(this, emptychangingEventArgs);
		}
		
		/// <summary>
		/// Builds fresh args with the given name on each call; subclasses may override it to
		/// intercept or suppress change notifications.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{			
			if (this.PropertyChanged != null)			
			    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
