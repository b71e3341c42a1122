/*
 * Holds one warehouse detail row, with item, unit, count and measurement fields, and notifies
 * listeners when any field changes. It carries a Wh_Id with the same name and type as the one in
 * WhWarehouses, next to its own Whd_Id. Setters follow one path: compare with the backing field,
 * and only on a difference call SendPropertyChanging, store the value, then call
 * SendPropertyChanged with the property's name. Measurements, counts and fees are read back
 * through ToolsShare.Nvl with a zero default; identifiers, the description and the expiration date
 * are returned as stored.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json; 

namespace RENVAREX.Entities.WH
{ 
	/// <summary>
	/// No property derives another: Whd_Size_M3, the several weights and the length, width and
	/// height are each stored as given, so any consistency between them is left to the code that
	/// sets them.
	/// </summary>
	public class WhWarehousesD : INotifyPropertyChanged
	{	 		 
        /// <summary>
        /// Nullable backing fields let an absent value be held as null; each is read and written
        /// only by its own property.
        /// </summary>
        private decimal? _ItmId;
		 		 
        private decimal? _StordId;
		 		 
        /// <summary>
        /// Unit_Id1 and Unit_Id2 are independent values; nothing in this class ties either of them
        /// to Whd_Quantity1 or Whd_Quantity2.
        /// </summary>
        private decimal? _UnitId1;
		 		 
        private decimal? _UnitId2;
		 		 
        private decimal? _WhId;
		 		 
        private double? _WhdAprxWeight;
		 		 
        private string _WhdDescription;
		 		 
        private double? _WhdFees;
		 		 
        private double? _WhdHight;
		 		 
        private decimal? _WhdId;
		 		 
        private double? _WhdLength;
		 		 
        /// <summary>
        /// Package and quantity counts are int?, so fractional amounts cannot be stored in them,
        /// unlike the double-typed weights and sizes.
        /// </summary>
        private int? _WhdPackage1;
		 		 
        private int? _WhdQuantity1;
		 		 
        private int? _WhdQuantity2;
		 		 
        private double? _WhdRealWeight;
		 		 
        private double? _WhdSizeM3;
		 		 
        private double? _WhdVolumeWeight;
		 		 
        private double? _WhdWeight;
		 		 
        private double? _WhdWidth;
		 		 
        /// <summary>
        /// Expiration date is a plain string; no format is checked, and the setter's comparison is
        /// textual.
        /// </summary>
        private string _WhdExpirationDate;
		 		 
        private double? _WhdAprxRealWeight;

        public decimal? Itm_Id
		{
			get
			{
                return _ItmId;
			}
			set
			{
                // Equal assignment is a no-op: lifted decimal? comparison treats null and null as
                // equal, and 1m and 1.0m as equal, so neither case fires events.
                if (_ItmId != value)
                {
                    // Raised before storing, so handlers still read the old value through the
                    // getter.
                    this.SendPropertyChanging();
                    _ItmId = value;
                    // The name literal must match the property name, since listeners compare it
                    // against property names.
                    this.SendPropertyChanged("Itm_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Stord_Id
		{
			get
			{
                return _StordId;
			}
			set
			{
                if (_StordId != value)
                {
                    this.SendPropertyChanging();
                    _StordId = value;
                    this.SendPropertyChanged("Stord_Id");
                }
			}
		} 
		 		 
		 
		public decimal? Unit_Id1
		{
			get
			{
                return _UnitId1;
			}
			set
			{
                if (_UnitId1 != value)
                {
                    this.SendPropertyChanging();
                    _UnitId1 = value;
                    this.SendPropertyChanged("Unit_Id1");
                }
			}
		} 
		 		 
		 
		public decimal? Unit_Id2
		{
			get
			{
                return _UnitId2;
			}
			set
			{
                if (_UnitId2 != value)
                {
                    this.SendPropertyChanging();
                    _UnitId2 = value;
                    this.SendPropertyChanged("Unit_Id2");
                }
			}
		} 
		 		 
		 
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
		 		 
		 
		public double? Whd_Aprx_Weight
		{
			get
			{
                // The getter returns ToolsShare.Nvl(_WhdAprxWeight, 0.0) while the setter compares
                // against the raw field, so a value that is read and written back can replace a
                // stored null and fire both events.
                return ToolsShare.Nvl(_WhdAprxWeight, 0.0);
			}
			set
			{
                // double? comparison: assigning double.NaN always counts as a change, since NaN
                // never equals itself.
                if (_WhdAprxWeight != value)
                {
                    this.SendPropertyChanging();
                    _WhdAprxWeight = value;
                    this.SendPropertyChanged("Whd_Aprx_Weight");
                }
			}
		} 
		 		 
		 
		public string Whd_Description
		{
			get
			{
                return _WhdDescription;
			}
			set
			{
                if (_WhdDescription != value)
                {
                    // Description compares by content: going from null to an empty string is a
                    // change, while the same text in a new string instance is not.
                    this.SendPropertyChanging();
                    _WhdDescription = value;
                    this.SendPropertyChanged("Whd_Description");
                }
			}
		} 
		 		 
		 
		public double? Whd_Fees
		{
			get
			{
                return ToolsShare.Nvl(_WhdFees, 0.0);
			}
			set
			{
                if (_WhdFees != value)
                {
                    this.SendPropertyChanging();
                    _WhdFees = value;
                    this.SendPropertyChanged("Whd_Fees");
                }
			}
		} 
		 		 
		 
		public double? Whd_Hight
		{
			get
			{
                return ToolsShare.Nvl(_WhdHight, 0.0);
			}
			set
			{
                if (_WhdHight != value)
                {
                    this.SendPropertyChanging();
                    _WhdHight = value;
                    this.SendPropertyChanged("Whd_Hight");
                }
			}
		} 
		 		 
		 
		public decimal? Whd_Id
		{
			get
			{
                return _WhdId;
			}
			set
			{
                if (_WhdId != value)
                {
                    this.SendPropertyChanging();
                    _WhdId = value;
                    this.SendPropertyChanged("Whd_Id");
                }
			}
		} 
		 		 
		 
		public double? Whd_Length
		{
			get
			{
                return ToolsShare.Nvl(_WhdLength, 0.0);
			}
			set
			{
                if (_WhdLength != value)
                {
                    this.SendPropertyChanging();
                    _WhdLength = value;
                    this.SendPropertyChanged("Whd_Length");
                }
			}
		} 
		 		 
		 
		public int? Whd_Package1
		{
			get
			{
                // Integer counts use the same Nvl pattern, with a default of 0 instead of 0.0.
                return ToolsShare.Nvl(_WhdPackage1, 0);
			}
			set
			{
                if (_WhdPackage1 != value)
                {
                    this.SendPropertyChanging();
                    _WhdPackage1 = value;
                    this.SendPropertyChanged("Whd_Package1");
                }
			}
		} 
		 		 
		 
		public int? Whd_Quantity1
		{
			get
			{
                return ToolsShare.Nvl(_WhdQuantity1, 0);
			}
			set
			{
                if (_WhdQuantity1 != value)
                {
                    this.SendPropertyChanging();
                    _WhdQuantity1 = value;
                    this.SendPropertyChanged("Whd_Quantity1");
                }
			}
		} 
		 		 
		 
		public int? Whd_Quantity2
		{
			get
			{
                return ToolsShare.Nvl(_WhdQuantity2, 0);
			}
			set
			{
                if (_WhdQuantity2 != value)
                {
                    this.SendPropertyChanging();
                    _WhdQuantity2 = value;
                    this.SendPropertyChanged("Whd_Quantity2");
                }
			}
		} 
		 		 
		 
		public double? Whd_Real_Weight
		{
			get
			{
                return ToolsShare.Nvl(_WhdRealWeight, 0.0);
			}
			set
			{
                if (_WhdRealWeight != value)
                {
                    this.SendPropertyChanging();
                    _WhdRealWeight = value;
                    this.SendPropertyChanged("Whd_Real_Weight");
                }
			}
		} 
		 		 
		 
		public double? Whd_Size_M3
		{
			get
			{
                return ToolsShare.Nvl(_WhdSizeM3, 0.0);
			}
			set
			{
                if (_WhdSizeM3 != value)
                {
                    this.SendPropertyChanging();
                    _WhdSizeM3 = value;
                    this.SendPropertyChanged("Whd_Size_M3");
                }
			}
		} 
		 		 
		 
		public double? Whd_Volume_Weight
		{
			get
			{
                return ToolsShare.Nvl(_WhdVolumeWeight, 0.0);
			}
			set
			{
                if (_WhdVolumeWeight != value)
                {
                    this.SendPropertyChanging();
                    _WhdVolumeWeight = value;
                    this.SendPropertyChanged("Whd_Volume_Weight");
                }
			}
		} 
		 		 
		 
		public double? Whd_Weight
		{
			get
			{
                return ToolsShare.Nvl(_WhdWeight, 0.0);
			}
			set
			{
                if (_WhdWeight != value)
                {
                    this.SendPropertyChanging();
                    _WhdWeight = value;
                    this.SendPropertyChanged("Whd_Weight");
                }
			}
		} 
		 		 
		 
		public double? Whd_Width
		{
			get
			{
                return ToolsShare.Nvl(_WhdWidth, 0.0);
			}
			set
			{
                if (_WhdWidth != value)
                {
                    this.SendPropertyChanging();
                    _WhdWidth = value;
                    this.SendPropertyChanged("Whd_Width");
                }
			}
		} 
		 		 
		 
		public string Whd_Expiration_Date
		{
			get
			{
                return _WhdExpirationDate;
			}
			set
			{
                if (_WhdExpirationDate != value)
                {
                    this.SendPropertyChanging();
                    _WhdExpirationDate = value;
                    this.SendPropertyChanged("Whd_Expiration_Date");
                }
			}
		} 
		 		 
		 
		/// <summary>
		/// Declared separately from Whd_Aprx_Weight and Whd_Real_Weight; nothing here computes it
		/// from either of them.
		/// </summary>
		public double? Whd_Aprx_Real_Weight
		{
			get
			{
                return ToolsShare.Nvl(_WhdAprxRealWeight, 0.0);
			}
			set
			{
                if (_WhdAprxRealWeight != value)
                {
                    this.SendPropertyChanging();
                    _WhdAprxRealWeight = value;
                    this.SendPropertyChanged("Whd_Aprx_Real_Weight");
                }
			}
		} 
		  
	  	/// <summary>
	  	/// Raised through SendPropertyChanging before each real change, always with the shared
	  	/// empty-name arguments.
	  	/// </summary>
	  	public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;  
		/// <summary>
		/// Protected virtual so subclasses can intercept notifications; setters call it only after
		/// their equality check has passed.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{     
			// Skips the call when there are no subscribers, since invoking a null delegate throws
			// NullReferenceException.
			if((this.PropertyChanging != null)) 
			{                      	 
				this.PropertyChanging(this,emptychanging); 
			}         
		}    
		protected virtual void SendPropertyChanged(String propertyname)  
		{   
			if((this.PropertyChanged != null))
			{        
				
				// Allocates fresh arguments carrying the name the setter passed in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));  
			} 
		}  	 
		/// <summary>
		/// One instance shared by all objects of this type; its empty name tells handlers nothing
		/// about which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
	} 
}
