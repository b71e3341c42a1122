/*
 * Holds one warehouse header record as a set of nullable fields and tells listeners when any of
 * them changes. Every public property follows the same path: the setter compares the incoming
 * value with its backing field and, only on a difference, calls SendPropertyChanging, stores the
 * value, then calls SendPropertyChanged with the property's own name. Amounts, percentages, day
 * counts and flags are read back through ToolsShare.Nvl with a zero default, while identifiers,
 * text and date fields are returned exactly as stored. Dates are kept as plain strings, with no
 * parsing or checking here.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json; 

namespace RENVAREX.Entities.WH
{ 
	/// <summary>
	/// Instances carry no behaviour beyond storage and change notification; code that needs to
	/// observe edits subscribes to PropertyChanged, or to the separately declared PropertyChanging
	/// event, which this class exposes as its own member rather than through an interface in its
	/// declaration.
	/// </summary>
	public class WhWarehouses : INotifyPropertyChanged
	{	 		 
        /// <summary>
        /// Backing fields are nullable so an absent value can be held as null; each is read and
        /// written only by its own property and by nothing else in the class.
        /// </summary>
        private decimal? _AccId;
		 		 
        private decimal? _ClrId;
		 		 
        private decimal? _ComIdClclate;
		 		 
        private decimal? _ComIdStoreType;
		 		 
        private decimal? _StorId;
		 		 
        private decimal? _VchrTypeId;
		 		 
        private string _WhBol;
		 		 
        private string _WhCstmDecrn;
		 		 
        /// <summary>
        /// Date values are held as strings, so the setter's equality test is textual: two different
        /// spellings of the same day count as different values and raise change events.
        /// </summary>
        private string _WhDepositDate;
		 		 
        private string _WhDepositNum;
		 		 
        private string _WhDescribeGoods;
		 		 
        private string _WhEnterBy;
		 		 
        /// <summary>
        /// Double-typed amounts like this one are returned through ToolsShare.Nvl with 0.0, so what
        /// a reader sees can differ from the field itself while the field is still null.
        /// </summary>
        private double? _WhFactor;
		 		 
        private double? _WhFees;
		 		 
        private string _WhFzNum;
		 		 
        private decimal? _WhId;
		 		 
        private double? _WhInsurPer1;
		 		 
        private double? _WhInsurPer2;
		 		 
        private double? _WhInsurPer3;
		 		 
        private string _WhNote;
		 		 
        private string _WhNum;
		 		 
        private string _WhOutputDate;
		 		 
        private double? _WhPrice;
		 		 
        /// <summary>
        /// Stored days is an integer kept apart from the deposit and output dates; nothing in this
        /// class computes it from them.
        /// </summary>
        private int? _WhStoredDays;
		 		 
        private double? _WhTotalInsur;
		 		 
        private double? _WhTotalPackages;
		 		 
        private double? _WhValueOfGoods;
		 		 
        private string _WhWaiverNum;
		 		 
        private decimal? _YearId;
		 		 
        /// <summary>
        /// Second identifier of the same type as _WhId; the class only holds it and does not check
        /// that it points at any other record.
        /// </summary>
        private decimal? _WhIdRef;
		 		 
        private string _WhCalculateDepositDate;
		 		 
        private double? _WhMinimumInsur;
		 		 
        private double? _WhMinimumFees;
		 		 
        /// <summary>
        /// The flag fields (by-month, ton, empty item) are int? rather than bool, and their getters
        /// pass a zero default to ToolsShare.Nvl.
        /// </summary>
        private int? _WhCalculateByMonthFlag;
		 		 
        private decimal? _RsntId;
		 		 
        private decimal? _SrcId;
		 		 
        private decimal? _StatId;
		 		 
        private int? _WhTonFlag;
		 		 
        private int? _WhEmptyItmFlag;

        /// <summary>
        /// Declared ahead of the other properties but built the same way; string != compares
        /// ordinally, so a value that differs only in letter case counts as a change.
        /// </summary>
        public string Wh_Calculate_Deposit_Date
        {
            get
            {
                return _WhCalculateDepositDate;
            }
            set
            {
                // The guard makes assigning an equal value a no-op: no events fire and the field
                // is left alone, so writing back a value just read triggers no further
                // notifications.
                if (_WhCalculateDepositDate != value)
                {
                    // Raised before the assignment so handlers can still read the old value
                    // through the getter.
                    this.SendPropertyChanging();
                    _WhCalculateDepositDate = value;
                    // Raised after the assignment so handlers read the new value; the literal must
                    // match the property name exactly, because listeners match on it, and renaming
                    // the property without updating it leaves them listening for a name that never
                    // arrives.
                    this.SendPropertyChanged("Wh_Calculate_Deposit_Date");
                }
            }
        }
		 		 
		 
		/// <summary>
		/// Lifted comparison on decimal?: null against null is equal and raises nothing, null
		/// against 0 is unequal and raises both events, and 5.0m against 5.00m is equal because
		/// decimal compares by value, not by scale.
		/// </summary>
		public decimal? Acc_Id
		{
			get
			{
                return _AccId;
			}
			set
			{
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    _AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Clr_Id
		{
			get
			{
                return _ClrId;
			}
			set
			{
                if (_ClrId != value)
                {
                    this.SendPropertyChanging();
                    _ClrId = value;
                    this.SendPropertyChanged("Clr_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Com_Id_Clclate
		{
			get
			{
                return _ComIdClclate;
			}
			set
			{
                if (_ComIdClclate != value)
                {
                    this.SendPropertyChanging();
                    _ComIdClclate = value;
                    this.SendPropertyChanged("Com_Id_Clclate");
                }
			}
		} 
		 		 
		 
		public decimal? Com_Id_Store_Type
		{
			get
			{
                return _ComIdStoreType;
			}
			set
			{
                if (_ComIdStoreType != value)
                {
                    this.SendPropertyChanging();
                    _ComIdStoreType = value;
                    this.SendPropertyChanged("Com_Id_Store_Type");
                }
			}
		} 
		 		 
		 
		public decimal? Stor_Id
		{
			get
			{
                return _StorId;
			}
			set
			{
                if (_StorId != value)
                {
                    this.SendPropertyChanging();
                    _StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Vchr_Type_Id
		{
			get
			{
                return _VchrTypeId;
			}
			set
			{
                if (_VchrTypeId != value)
                {
                    this.SendPropertyChanging();
                    _VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// String setters use the string != operator, which compares contents: a new string
		/// instance with the same text fires nothing, while going from null to an empty string is a
		/// change.
		/// </summary>
		public string Wh_Bol
		{
			get
			{
                return _WhBol;
			}
			set
			{
                if (_WhBol != value)
                {
                    this.SendPropertyChanging();
                    _WhBol = value;
                    this.SendPropertyChanged("Wh_Bol");
                }
			}
		} 
		 		 
		 
		public string Wh_Cstm_Decrn
		{
			get
			{
                return _WhCstmDecrn;
			}
			set
			{
                if (_WhCstmDecrn != value)
                {
                    this.SendPropertyChanging();
                    _WhCstmDecrn = value;
                    this.SendPropertyChanged("Wh_Cstm_Decrn");
                }
			}
		} 
		 		 
		 
		public string Wh_Deposit_Date
		{
			get
			{
                return _WhDepositDate;
			}
			set
			{
                if (_WhDepositDate != value)
                {
                    this.SendPropertyChanging();
                    _WhDepositDate = value;
                    this.SendPropertyChanged("Wh_Deposit_Date");
                }
			}
		} 
		 		 
		 
		public string Wh_Deposit_Num
		{
			get
			{
                return _WhDepositNum;
			}
			set
			{
                if (_WhDepositNum != value)
                {
                    this.SendPropertyChanging();
                    _WhDepositNum = value;
                    this.SendPropertyChanged("Wh_Deposit_Num");
                }
			}
		} 
		 		 
		 
		public string Wh_Describe_Goods
		{
			get
			{
                return _WhDescribeGoods;
			}
			set
			{
                if (_WhDescribeGoods != value)
                {
                    this.SendPropertyChanging();
                    _WhDescribeGoods = value;
                    this.SendPropertyChanged("Wh_Describe_Goods");
                }
			}
		} 
		 		 
		 
		public string Wh_Enter_By
		{
			get
			{
                return _WhEnterBy;
			}
			set
			{
                if (_WhEnterBy != value)
                {
                    this.SendPropertyChanging();
                    _WhEnterBy = value;
                    this.SendPropertyChanged("Wh_Enter_By");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// Getter and setter see different values: the setter compares against the raw _WhFactor,
		/// while the getter returns ToolsShare.Nvl(_WhFactor, 0.0), so a caller that reads the
		/// value and assigns it back can replace a stored null with a number and fire both events.
		/// </summary>
		public double? Wh_Factor
		{
			get
			{
                return ToolsShare.Nvl(_WhFactor, 0.0);
			}
			set
			{
                // Double comparison: NaN never equals itself, so assigning double.NaN fires both
                // events every time, even when NaN is already stored.
                if (_WhFactor != value)
                {
                    this.SendPropertyChanging();
                    _WhFactor = value;
                    this.SendPropertyChanged("Wh_Factor");
                }
			}
		} 
		 		 
		 
		public double? Wh_Fees
		{
			get
			{
                return ToolsShare.Nvl(_WhFees, 0.0);
			}
			set
			{
                if (_WhFees != value)
                {
                    this.SendPropertyChanging();
                    _WhFees = value;
                    this.SendPropertyChanged("Wh_Fees");
                }
			}
		} 
		 		 
		 
		public string Wh_Fz_Num
		{
			get
			{
                return _WhFzNum;
			}
			set
			{
                if (_WhFzNum != value)
                {
                    this.SendPropertyChanging();
                    _WhFzNum = value;
                    this.SendPropertyChanged("Wh_Fz_Num");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// Record identifier; it has a public setter like every other field, so nothing here keeps
		/// it fixed once assigned.
		/// </summary>
		public decimal? Wh_Id
		{
			get
			{
                return _WhId;
			}
			set
			{
                if (_WhId != value)
                {
                    this.SendPropertyChanging();
                    _WhId = value;
                    this.SendPropertyChanged("Wh_Id");
                }
			}
		} 
		 		 
		 
		public double? Wh_Insur_Per1
		{
			get
			{
                return ToolsShare.Nvl(_WhInsurPer1, 0.0);
			}
			set
			{
                if (_WhInsurPer1 != value)
                {
                    this.SendPropertyChanging();
                    _WhInsurPer1 = value;
                    this.SendPropertyChanged("Wh_Insur_Per1");
                }
			}
		} 
		 		 
		 
		public double? Wh_Insur_Per2
		{
			get
			{
                return ToolsShare.Nvl(_WhInsurPer2, 0.0);
			}
			set
			{
                if (_WhInsurPer2 != value)
                {
                    this.SendPropertyChanging();
                    _WhInsurPer2 = value;
                    this.SendPropertyChanged("Wh_Insur_Per2");
                }
			}
		} 
		 		 
		 
		public double? Wh_Insur_Per3
		{
			get
			{
                return ToolsShare.Nvl(_WhInsurPer3, 0.0);
			}
			set
			{
                if (_WhInsurPer3 != value)
                {
                    this.SendPropertyChanging();
                    _WhInsurPer3 = value;
                    this.SendPropertyChanged("Wh_Insur_Per3");
                }
			}
		} 
		 		 
		 
		public string Wh_Note
		{
			get
			{
                return _WhNote;
			}
			set
			{
                if (_WhNote != value)
                {
                    this.SendPropertyChanging();
                    _WhNote = value;
                    this.SendPropertyChanged("Wh_Note");
                }
			}
		} 
		 		 
		 
		public string Wh_Num
		{
			get
			{
                return _WhNum;
			}
			set
			{
                if (_WhNum != value)
                {
                    this.SendPropertyChanging();
                    _WhNum = value;
                    this.SendPropertyChanged("Wh_Num");
                }
			}
		} 
		 		 
		 
		public string Wh_Output_Date
		{
			get
			{
                return _WhOutputDate;
			}
			set
			{
                if (_WhOutputDate != value)
                {
                    this.SendPropertyChanging();
                    _WhOutputDate = value;
                    this.SendPropertyChanged("Wh_Output_Date");
                }
			}
		} 
		 		 
		 
		public double? Wh_Price
		{
			get
			{
                return ToolsShare.Nvl(_WhPrice, 0.0);
			}
			set
			{
                if (_WhPrice != value)
                {
                    this.SendPropertyChanging();
                    _WhPrice = value;
                    this.SendPropertyChanged("Wh_Price");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// Same Nvl pattern as the double fields, but with an integer default of 0 instead of 0.0.
		/// </summary>
		public int? Wh_Stored_Days
		{
			get
			{
                return ToolsShare.Nvl(_WhStoredDays, 0);
			}
			set
			{
                if (_WhStoredDays != value)
                {
                    this.SendPropertyChanging();
                    _WhStoredDays = value;
                    this.SendPropertyChanged("Wh_Stored_Days");
                }
			}
		} 
		 		 
		 
		public double? Wh_Total_Insur
		{
			get
			{
                return ToolsShare.Nvl(_WhTotalInsur, 0.0);
			}
			set
			{
                if (_WhTotalInsur != value)
                {
                    this.SendPropertyChanging();
                    _WhTotalInsur = value;
                    this.SendPropertyChanged("Wh_Total_Insur");
                }
			}
		} 
		 		 
		 
		public double? Wh_Total_Packages
		{
			get
			{
                return ToolsShare.Nvl(_WhTotalPackages, 0.0);
			}
			set
			{
                if (_WhTotalPackages != value)
                {
                    this.SendPropertyChanging();
                    _WhTotalPackages = value;
                    this.SendPropertyChanged("Wh_Total_Packages");
                }
			}
		} 
		 		 
		 
		public double? Wh_Value_Of_Goods
		{
			get
			{
                return ToolsShare.Nvl(_WhValueOfGoods, 0.0);
			}
			set
			{
                if (_WhValueOfGoods != value)
                {
                    this.SendPropertyChanging();
                    _WhValueOfGoods = value;
                    this.SendPropertyChanged("Wh_Value_Of_Goods");
                }
			}
		} 
		 		 
		 
		public string Wh_Waiver_Num
		{
			get
			{
                return _WhWaiverNum;
			}
			set
			{
                if (_WhWaiverNum != value)
                {
                    this.SendPropertyChanging();
                    _WhWaiverNum = value;
                    this.SendPropertyChanged("Wh_Waiver_Num");
                }
			}
		} 
		 		 
		 
		public decimal? Year_Id
		{
			get
			{
                return _YearId;
			}
			set
			{
                if (_YearId != value)
                {
                    this.SendPropertyChanging();
                    _YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Wh_Id_Ref
		{
			get
			{
                return _WhIdRef;
			}
			set
			{
                if (_WhIdRef != value)
                {
                    this.SendPropertyChanging();
                    _WhIdRef = value;
                    this.SendPropertyChanged("Wh_Id_Ref");
                }
			}
		} 
		 		 
		 
		public double? Wh_Minimum_Insur
		{
			get
			{
                return ToolsShare.Nvl(_WhMinimumInsur, 0.0);
			}
			set
			{
                if (_WhMinimumInsur != value)
                {
                    this.SendPropertyChanging();
                    _WhMinimumInsur = value;
                    this.SendPropertyChanged("Wh_Minimum_Insur");
                }
			}
		} 
		 		 
		 
		public double? Wh_Minimum_Fees
		{
			get
			{
                return ToolsShare.Nvl(_WhMinimumFees, 0.0);
			}
			set
			{
                if (_WhMinimumFees != value)
                {
                    this.SendPropertyChanging();
                    _WhMinimumFees = value;
                    this.SendPropertyChanged("Wh_Minimum_Fees");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// An int flag: the setter accepts any integer, not only 0 and 1, and raises events for
		/// each distinct value it receives.
		/// </summary>
		public int? Wh_Calculate_By_Month_Flag
		{
			get
			{
                return ToolsShare.Nvl(_WhCalculateByMonthFlag, 0);
			}
			set
			{
                if (_WhCalculateByMonthFlag != value)
                {
                    this.SendPropertyChanging();
                    _WhCalculateByMonthFlag = value;
                    this.SendPropertyChanged("Wh_Calculate_By_Month_Flag");
                }
			}
		} 
		 		 
		 
		public decimal? Rsnt_Id
		{
			get
			{
                return _RsntId;
			}
			set
			{
                if (_RsntId != value)
                {
                    this.SendPropertyChanging();
                    _RsntId = value;
                    this.SendPropertyChanged("Rsnt_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Stat_Id
		{
			get
			{
                return _StatId;
			}
			set
			{
                if (_StatId != value)
                {
                    this.SendPropertyChanging();
                    _StatId = value;
                    this.SendPropertyChanged("Stat_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Src_Id
		{
			get
			{
                return _SrcId;
			}
			set
			{
                if (_SrcId != value)
                {
                    this.SendPropertyChanging();
                    _SrcId = value;
                    this.SendPropertyChanged("Src_Id");
                }
			}
		} 
		 		 
		 
		public int? Wh_Ton_Flag
		{
			get
			{
                return ToolsShare.Nvl(_WhTonFlag, 0);
			}
			set
			{
                if (_WhTonFlag != value)
                {
                    this.SendPropertyChanging();
                    _WhTonFlag = value;
                    this.SendPropertyChanged("Wh_Ton_Flag");
                }
			}
		} 
		 		 
		 
		public int? Wh_Empty_Itm_Flag
		{
			get
			{
                return ToolsShare.Nvl(_WhEmptyItmFlag, 0);
			}
			set
			{
                if (_WhEmptyItmFlag != value)
                {
                    this.SendPropertyChanging();
                    _WhEmptyItmFlag = value;
                    this.SendPropertyChanged("Wh_Empty_Itm_Flag");
                }
			}
		} 
		  
	  	/// <summary>
	  	/// Fired by SendPropertyChanging before each actual change; subscribers always receive the
	  	/// shared emptychanging arguments.
	  	/// </summary>
	  	public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;  
		/// <summary>
		/// Protected virtual so a subclass can override it to add tracking or suppress
		/// notifications; each setter calls it only after its equality check has passed.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{     
			// With no subscribers the event field is null and invoking it would throw
			// NullReferenceException, so the call is skipped.
			if((this.PropertyChanging != null)) 
			{                      	 
				// Passes the one shared arguments object whose property name is empty, so a
				// handler cannot tell from it which property is about to change; the name only
				// arrives with PropertyChanged.
				this.PropertyChanging(this,emptychanging); 
			}         
		}    
		/// <summary>
		/// Called by each setter with the property's own name, after the new value has been stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyname)  
		{   
			if((this.PropertyChanged != null))
			{        
				
				// A new arguments object is allocated on every notification, carrying the name
				// passed in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));  
			} 
		}  	 
		/// <summary>
		/// Static and initialized once for the type before any instance can call
		/// SendPropertyChanging, so its position after the methods does not matter; all instances
		/// share it, which works because it carries no per-property data.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	} 
}
