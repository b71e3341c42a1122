/*
 * Stores one manifest history record: carrier and vessel details, office and voyage references,
 * and arrival, departure and registration dates kept as text. It also holds totals for bills,
 * containers, gross mass and packages as nullable doubles. Every setter compares the new value
 * with its backing field and, only if they differ, raises PropertyChanging with a shared
 * empty-name argument, assigns the field, then raises PropertyChanged with the property's literal
 * name. Getters return fields untouched, and no property derives its value from another. No setter
 * checks ranges or formats, so callers decide what each text field holds.
 */
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace RENVAREX.Entities.Shipping
{
	public class ManifestHistory : INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance shared by all objects of this class; because its name is empty,
		/// a PropertyChanging handler cannot tell which property below is about to change and must
		/// treat it as the whole object.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identifier values are decimal?, so a missing value is held as null rather than as 0, and
		/// the getters hand null straight back to the caller.
		/// </summary>
		private decimal? _CountryIdNationality;

		private decimal? _LoginId;

		private string _MnfstBeginOfficeNo;

		private string _MnfstCarrierName;

		private string _MnfstCarrierNum;

		private string _MnfstVslName;

		private string _MnfstVslCod;

		/// <summary>
		/// Dates and times are kept as plain strings, so ordering or comparing them follows text
		/// rules unless the caller parses them; the setters' equality check is ordinal text
		/// equality.
		/// </summary>
		private string _MnfstDateOfArrival;

		private string _MnfstDateOfDeparture;

		private string _MnfstDateOfGetManifest;

		private string _MnfstDeparture;

		private string _MnfstDestination;

		private decimal? _MnfstHistoryId;

		private decimal? _MnfstId;

		private string _MnfstImportManifest;

		private string _MnfstMaster1;

		private string _MnfstMaster2;

		private string _MnfstModifiedDate;

		private string _MnfstOffice;

		private string _MnfstRegsDate;

		private string _MnfstRegsiter;

		/// <summary>
		/// Unlike the int? flag in the backup entity, this one is returned exactly as stored, so a
		/// null stays null for readers.
		/// </summary>
		private int? _MnfstTerminalConfirm;

		private string _MnfstTimeOfArrival;

		/// <summary>
		/// Totals are double?, so fractional values fit, but the setters compare exact binary
		/// values: storing 0.1 + 0.2 and then assigning 0.3 counts as a change and raises both
		/// events.
		/// </summary>
		private double? _MnfstTotOfBill;

		private double? _MnfstTotOfCnt;

		private double? _MnfstTotOfGrossMass;

		private double? _MnfstTotOfPackage;

		private string _MnfstTransMode;

		private string _MnfstTransName;

		private string _MnfstTransNat;

		private string _MnfstTransPlace;

		private string _MnfstVessel;

		private string _MnfstVoyageNum;

		private string _MnfstVoyageNumMl;

		private string _MnfstMasterInfo;

		private string _MnfstImo;

		private string _Status;

		private string _UserDate;

		private string _UserTime;

		private decimal? _YearId;

		private decimal? _ComIdExpImp;

		public decimal? Country_Id_Nationality
		{
			get
			{
				return this._CountryIdNationality;
			}
			set
			{
				// Comparing before notifying keeps listeners quiet on writes that change nothing;
				// without it, reloading identical data would still fire every event pair.
				if ((this._CountryIdNationality != value))
				{
					// PropertyChanging runs before the field is written, so a handler reading the
					// property at this point still sees the old value; PropertyChanged runs after,
					// when the new value is visible.
					this.SendPropertyChanging();
					this._CountryIdNationality = value;
					// This literal has to match the property name; a typo would be raised as a
					// change to a property that does not exist, and name-bound listeners would
					// miss it.
					this.SendPropertyChanged("Country_Id_Nationality");
				}
			}
		}

		public decimal? Login_Id
		{
			get
			{
				return this._LoginId;
			}
			set
			{
				if ((this._LoginId != value))
				{
					this.SendPropertyChanging();
					this._LoginId = value;
					this.SendPropertyChanged("Login_Id");
				}
			}
		}

		public string Mnfst_Begin_Office_No
		{
			get
			{
				return this._MnfstBeginOfficeNo;
			}
			set
			{
				// Office and voyage references are text, so leading zeros and spaces matter: "07"
				// and "7" are different values, and switching between them raises events.
				if ((this._MnfstBeginOfficeNo != value))
				{
					this.SendPropertyChanging();
					this._MnfstBeginOfficeNo = value;
					this.SendPropertyChanged("Mnfst_Begin_Office_No");
				}
			}
		}

		public string Mnfst_Carrier_Name
		{
			get
			{
				return this._MnfstCarrierName;
			}
			set
			{
				if ((this._MnfstCarrierName != value))
				{
					this.SendPropertyChanging();
					this._MnfstCarrierName = value;
					this.SendPropertyChanged("Mnfst_Carrier_Name");
				}
			}
		}

		public string Mnfst_Carrier_Num
		{
			get
			{
				return this._MnfstCarrierNum;
			}
			set
			{
				if ((this._MnfstCarrierNum != value))
				{
					this.SendPropertyChanging();
					this._MnfstCarrierNum = value;
					this.SendPropertyChanged("Mnfst_Carrier_Num");
				}
			}
		}

		public string Mnfst_Vsl_Name
		{
			get
			{
				return this._MnfstVslName;
			}
			set
			{
				if ((this._MnfstVslName != value))
				{
					this.SendPropertyChanging();
					this._MnfstVslName = value;
					this.SendPropertyChanged("Mnfst_Vsl_Name");
				}
			}
		}

		public string Mnfst_Vsl_Cod
		{
			get
			{
				return this._MnfstVslCod;
			}
			set
			{
				if ((this._MnfstVslCod != value))
				{
					this.SendPropertyChanging();
					this._MnfstVslCod = value;
					this.SendPropertyChanged("Mnfst_Vsl_Cod");
				}
			}
		}

		public string Mnfst_Date_Of_Arrival
		{
			get
			{
				return this._MnfstDateOfArrival;
			}
			set
			{
				if ((this._MnfstDateOfArrival != value))
				{
					this.SendPropertyChanging();
					this._MnfstDateOfArrival = value;
					this.SendPropertyChanged("Mnfst_Date_Of_Arrival");
				}
			}
		}

		public string Mnfst_Date_Of_Departure
		{
			get
			{
				return this._MnfstDateOfDeparture;
			}
			set
			{
				if ((this._MnfstDateOfDeparture != value))
				{
					this.SendPropertyChanging();
					this._MnfstDateOfDeparture = value;
					this.SendPropertyChanged("Mnfst_Date_Of_Departure");
				}
			}
		}

		public string Mnfst_Date_Of_Get_Manifest
		{
			get
			{
				return this._MnfstDateOfGetManifest;
			}
			set
			{
				if ((this._MnfstDateOfGetManifest != value))
				{
					this.SendPropertyChanging();
					this._MnfstDateOfGetManifest = value;
					this.SendPropertyChanged("Mnfst_Date_Of_Get_Manifest");
				}
			}
		}

		public string Mnfst_Departure
		{
			get
			{
				return this._MnfstDeparture;
			}
			set
			{
				if ((this._MnfstDeparture != value))
				{
					this.SendPropertyChanging();
					this._MnfstDeparture = value;
					this.SendPropertyChanged("Mnfst_Departure");
				}
			}
		}

		public string Mnfst_Destination
		{
			get
			{
				return this._MnfstDestination;
			}
			set
			{
				if ((this._MnfstDestination != value))
				{
					this.SendPropertyChanging();
					this._MnfstDestination = value;
					this.SendPropertyChanged("Mnfst_Destination");
				}
			}
		}

		public decimal? Mnfst_History_Id
		{
			get
			{
				return this._MnfstHistoryId;
			}
			set
			{
				if ((this._MnfstHistoryId != value))
				{
					this.SendPropertyChanging();
					// Mnfst_History_Id and Mnfst_Id are separate fields; setting one never touches
					// the other, so keeping them consistent is left to callers.
					this._MnfstHistoryId = value;
					this.SendPropertyChanged("Mnfst_History_Id");
				}
			}
		}

		public decimal? Mnfst_Id
		{
			get
			{
				return this._MnfstId;
			}
			set
			{
				if ((this._MnfstId != value))
				{
					this.SendPropertyChanging();
					this._MnfstId = value;
					this.SendPropertyChanged("Mnfst_Id");
				}
			}
		}

		public string Mnfst_Import_Manifest
		{
			get
			{
				return this._MnfstImportManifest;
			}
			set
			{
				if ((this._MnfstImportManifest != value))
				{
					this.SendPropertyChanging();
					this._MnfstImportManifest = value;
					this.SendPropertyChanged("Mnfst_Import_Manifest");
				}
			}
		}

		public string Mnfst_Master_1
		{
			get
			{
				return this._MnfstMaster1;
			}
			set
			{
				if ((this._MnfstMaster1 != value))
				{
					this.SendPropertyChanging();
					this._MnfstMaster1 = value;
					this.SendPropertyChanged("Mnfst_Master_1");
				}
			}
		}

		public string Mnfst_Master_2
		{
			get
			{
				return this._MnfstMaster2;
			}
			set
			{
				if ((this._MnfstMaster2 != value))
				{
					this.SendPropertyChanging();
					this._MnfstMaster2 = value;
					this.SendPropertyChanged("Mnfst_Master_2");
				}
			}
		}

		public string Mnfst_Modified_Date
		{
			get
			{
				return this._MnfstModifiedDate;
			}
			set
			{
				if ((this._MnfstModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._MnfstModifiedDate = value;
					this.SendPropertyChanged("Mnfst_Modified_Date");
				}
			}
		}

		public string Mnfst_Office
		{
			get
			{
				return this._MnfstOffice;
			}
			set
			{
				if ((this._MnfstOffice != value))
				{
					this.SendPropertyChanging();
					this._MnfstOffice = value;
					this.SendPropertyChanged("Mnfst_Office");
				}
			}
		}

		public string Mnfst_Regs_Date
		{
			get
			{
				return this._MnfstRegsDate;
			}
			set
			{
				if ((this._MnfstRegsDate != value))
				{
					this.SendPropertyChanging();
					this._MnfstRegsDate = value;
					this.SendPropertyChanged("Mnfst_Regs_Date");
				}
			}
		}

		/// <summary>
		/// The property name and its notification literal share this spelling, so any rename must
		/// change both together.
		/// </summary>
		public string Mnfst_Regsiter
		{
			get
			{
				return this._MnfstRegsiter;
			}
			set
			{
				if ((this._MnfstRegsiter != value))
				{
					this.SendPropertyChanging();
					this._MnfstRegsiter = value;
					this.SendPropertyChanged("Mnfst_Regsiter");
				}
			}
		}

		public int? Mnfst_Terminal_Confirm
		{
			get
			{
				return this._MnfstTerminalConfirm;
			}
			set
			{
				if ((this._MnfstTerminalConfirm != value))
				{
					this.SendPropertyChanging();
					this._MnfstTerminalConfirm = value;
					this.SendPropertyChanged("Mnfst_Terminal_Confirm");
				}
			}
		}

		public string Mnfst_Time_Of_Arrival
		{
			get
			{
				return this._MnfstTimeOfArrival;
			}
			set
			{
				if ((this._MnfstTimeOfArrival != value))
				{
					this.SendPropertyChanging();
					this._MnfstTimeOfArrival = value;
					this.SendPropertyChanged("Mnfst_Time_Of_Arrival");
				}
			}
		}

		public double? Mnfst_Tot_Of_Bill
		{
			get
			{
				return this._MnfstTotOfBill;
			}
			set
			{
				// With double?, assigning NaN when NaN is already stored still counts as a change,
				// because NaN never equals itself, so both events fire on every such write.
				if ((this._MnfstTotOfBill != value))
				{
					this.SendPropertyChanging();
					this._MnfstTotOfBill = value;
					this.SendPropertyChanged("Mnfst_Tot_Of_Bill");
				}
			}
		}

		public double? Mnfst_Tot_Of_Cnt
		{
			get
			{
				return this._MnfstTotOfCnt;
			}
			set
			{
				if ((this._MnfstTotOfCnt != value))
				{
					this.SendPropertyChanging();
					this._MnfstTotOfCnt = value;
					this.SendPropertyChanged("Mnfst_Tot_Of_Cnt");
				}
			}
		}

		public double? Mnfst_Tot_Of_Gross_Mass
		{
			get
			{
				return this._MnfstTotOfGrossMass;
			}
			set
			{
				if ((this._MnfstTotOfGrossMass != value))
				{
					this.SendPropertyChanging();
					this._MnfstTotOfGrossMass = value;
					this.SendPropertyChanged("Mnfst_Tot_Of_Gross_Mass");
				}
			}
		}

		public double? Mnfst_Tot_Of_Package
		{
			get
			{
				return this._MnfstTotOfPackage;
			}
			set
			{
				if ((this._MnfstTotOfPackage != value))
				{
					this.SendPropertyChanging();
					this._MnfstTotOfPackage = value;
					this.SendPropertyChanged("Mnfst_Tot_Of_Package");
				}
			}
		}

		public string Mnfst_Trans_Mode
		{
			get
			{
				return this._MnfstTransMode;
			}
			set
			{
				if ((this._MnfstTransMode != value))
				{
					this.SendPropertyChanging();
					this._MnfstTransMode = value;
					this.SendPropertyChanged("Mnfst_Trans_Mode");
				}
			}
		}

		public string Mnfst_Trans_Name
		{
			get
			{
				return this._MnfstTransName;
			}
			set
			{
				if ((this._MnfstTransName != value))
				{
					this.SendPropertyChanging();
					this._MnfstTransName = value;
					this.SendPropertyChanged("Mnfst_Trans_Name");
				}
			}
		}

		public string Mnfst_Trans_Nat
		{
			get
			{
				return this._MnfstTransNat;
			}
			set
			{
				if ((this._MnfstTransNat != value))
				{
					this.SendPropertyChanging();
					this._MnfstTransNat = value;
					this.SendPropertyChanged("Mnfst_Trans_Nat");
				}
			}
		}

		public string Mnfst_Trans_Place
		{
			get
			{
				return this._MnfstTransPlace;
			}
			set
			{
				if ((this._MnfstTransPlace != value))
				{
					this.SendPropertyChanging();
					this._MnfstTransPlace = value;
					this.SendPropertyChanged("Mnfst_Trans_Place");
				}
			}
		}

		public string Mnfst_Vessel
		{
			get
			{
				return this._MnfstVessel;
			}
			set
			{
				if ((this._MnfstVessel != value))
				{
					this.SendPropertyChanging();
					this._MnfstVessel = value;
					this.SendPropertyChanged("Mnfst_Vessel");
				}
			}
		}

		public string Mnfst_Voyage_Num
		{
			get
			{
				return this._MnfstVoyageNum;
			}
			set
			{
				if ((this._MnfstVoyageNum != value))
				{
					this.SendPropertyChanging();
					this._MnfstVoyageNum = value;
					this.SendPropertyChanged("Mnfst_Voyage_Num");
				}
			}
		}

		public string Mnfst_Voyage_Num_Ml
		{
			get
			{
				return this._MnfstVoyageNumMl;
			}
			set
			{
				if ((this._MnfstVoyageNumMl != value))
				{
					this.SendPropertyChanging();
					this._MnfstVoyageNumMl = value;
					this.SendPropertyChanged("Mnfst_Voyage_Num_Ml");
				}
			}
		}

		public string Mnfst_Master_Info
		{
			get
			{
				return this._MnfstMasterInfo;
			}
			set
			{
				if ((this._MnfstMasterInfo != value))
				{
					this.SendPropertyChanging();
					this._MnfstMasterInfo = value;
					this.SendPropertyChanged("Mnfst_Master_Info");
				}
			}
		}

		public string Mnfst_Imo
		{
			get
			{
				return this._MnfstImo;
			}
			set
			{
				if ((this._MnfstImo != value))
				{
					// Stored as text, so no length or digit check is applied before the value is
					// kept and announced.
					this.SendPropertyChanging();
					this._MnfstImo = value;
					this.SendPropertyChanged("Mnfst_Imo");
				}
			}
		}

		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

		public string User_Date
		{
			get
			{
				return this._UserDate;
			}
			set
			{
				if ((this._UserDate != value))
				{
					this.SendPropertyChanging();
					this._UserDate = value;
					this.SendPropertyChanged("User_Date");
				}
			}
		}

		public string User_Time
		{
			get
			{
				return this._UserTime;
			}
			set
			{
				if ((this._UserTime != value))
				{
					this.SendPropertyChanging();
					this._UserTime = value;
					this.SendPropertyChanged("User_Time");
				}
			}
		}

		public decimal? Year_Id
		{
			get
			{
				return this._YearId;
			}
			set
			{
				// Changing from null to a number, from a number to null, or from one number to
				// another raises events; only null-to-null and numerically equal writes are
				// skipped.
				if ((this._YearId != value))
				{
					this.SendPropertyChanging();
					this._YearId = value;
					this.SendPropertyChanged("Year_Id");
				}
			}
		}

		public decimal? Com_Id_Exp_Imp
		{
			get
			{
				return this._ComIdExpImp;
			}
			set
			{
				// Follows the same decimal? rule as the other ids, so its setter skips events only
				// when old and new are both null or numerically equal.
				if ((this._ComIdExpImp != value))
				{
					this.SendPropertyChanging();
					this._ComIdExpImp = value;
					this.SendPropertyChanged("Com_Id_Exp_Imp");
				}
			}
		}

		/// <summary>
		/// Both events are public, so any code holding the object can subscribe; the class declares
		/// only INotifyPropertyChanged, so PropertyChanging is reached through the class type
		/// rather than through an interface.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual, so a derived class can change or suppress how notifications go out;
		/// every setter above routes through these two methods.
		/// </summary>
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
				// A new args object is created per call because it carries the specific property
				// name; handlers receive this object as the sender.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
			}
		}
	}
}
