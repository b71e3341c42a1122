/*
 * Holds one cost-center record as nullable numeric and string properties and reports edits to
 * listeners through PropertyChanging and PropertyChanged. Every setter follows the same path: it
 * compares the incoming value with the backing field, and only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. The int
 * and double getters pass their field through ToolsShare.Nvl with a zero default, while the
 * decimal and string getters return their field unchanged. Creation_Date is kept as a plain
 * string, so no date parsing or validation happens here.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
	public class GenCostCenters : INotifyPropertyChanged
	{
	
        #region Property Changing / Changed
         
        /// <summary>
        /// Raised before a field is overwritten, and only when the new value differs, so
        /// subscribers still see the old value on the object.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
         

        /// <summary>
        /// Raise the property chang*ing event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The null test skips the raise when nobody has subscribed; invoking the unset
            // delegate would throw NullReferenceException.
            if ((this.PropertyChanging != null))
            {
                // Handlers always get the shared emptychanging args, so they are not told which
                // property is about to change; only the PropertyChanged that follows carries the
                // name.
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Allocated once for the type and reused by every PropertyChanging raise from every
        /// instance, so no args object is created per set.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Raise the property chang*ed event.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // New args are built on each call with the name the setter passes, so each
                // setter's string literal must match its property name exactly for listeners keyed
                // on that name to react.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
        #endregion
         
        #region Extensibility Method Definitions

        #endregion

        #region Properties
		private Nullable<decimal> _CostCenterId;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Id' value. 
		/// </summary>
		public Nullable<decimal> Cost_Center_Id
		{
			get
			{
				return this._CostCenterId;
			}

			set
			{
                // Nullable comparison is lifted: null against null counts as equal, null against a
                // value as different. Decimal equality ignores scale, so assigning 5.00m when 5.0m
                // is stored raises nothing and the field keeps 5.0m.
                if ((this._CostCenterId != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterId = value;
                    this.SendPropertyChanged("Cost_Center_Id");
                }
			}
		}

		private Nullable<int> _CostCenterLevel;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Level' value. 
		/// </summary>
		public Nullable<int> Cost_Center_Level
		{
			get
			{
				// Goes through ToolsShare.Nvl with a default of 0 instead of returning the field;
				// the setter below compares value against the raw _CostCenterLevel, not against
				// this getter's result.
				return ToolsShare.Nvl(this._CostCenterLevel, 0);
			}

			set
			{
                if ((this._CostCenterLevel != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterLevel = value;
                    this.SendPropertyChanged("Cost_Center_Level");
                }
			}
		}

		private Nullable<int> _CostCenterMainFlag;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Main_Flag' value. 
		/// </summary>
		public Nullable<int> Cost_Center_Main_Flag
		{
			get
			{
				// Nvl receives a copy of the nullable field, so reading the flag never alters what
				// is stored.
				return ToolsShare.Nvl(this._CostCenterMainFlag, 0);
			}

			set
			{
                if ((this._CostCenterMainFlag != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterMainFlag = value;
                    this.SendPropertyChanged("Cost_Center_Main_Flag");
                }
			}
		}

		private Nullable<decimal> _CostCenterMainId;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Main_Id' value. 
		/// </summary>
		public Nullable<decimal> Cost_Center_Main_Id
		{
			get
			{
				return this._CostCenterMainId;
			}

			set
			{
                if ((this._CostCenterMainId != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterMainId = value;
                    this.SendPropertyChanged("Cost_Center_Main_Id");
                }
			}
		}

		private string _CostCenterNameA;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Name_A' value. 
		/// </summary>
		public string Cost_Center_Name_A
		{
			get
			{
				return this._CostCenterNameA;
			}

			set
			{
                // String != compares contents ordinally, so assigning an equal but separate string
                // instance raises no events; null and an empty string are unequal, so switching
                // between them raises both.
                if ((this._CostCenterNameA != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterNameA = value;
                    this.SendPropertyChanged("Cost_Center_Name_A");
                }
			}
		}

		private string _CostCenterNameE;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Name_E' value. 
		/// </summary>
		public string Cost_Center_Name_E
		{
			get
			{
				return this._CostCenterNameE;
			}

			set
			{
                if ((this._CostCenterNameE != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterNameE = value;
                    this.SendPropertyChanged("Cost_Center_Name_E");
                }
			}
		}

		private string _CostCenterNum;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Num' value. 
		/// </summary>
		public string Cost_Center_Num
		{
			get
			{
				return this._CostCenterNum;
			}

			set
			{
                if ((this._CostCenterNum != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterNum = value;
                    this.SendPropertyChanged("Cost_Center_Num");
                }
			}
		}

		private string _CostCenterOrderkey;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Orderkey' value. 
		/// </summary>
		public string Cost_Center_Orderkey
		{
			get
			{
				return this._CostCenterOrderkey;
			}

			set
			{
                if ((this._CostCenterOrderkey != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterOrderkey = value;
                    this.SendPropertyChanged("Cost_Center_Orderkey");
                }
			}
		}

		private string _CreationDate;


		/// <summary>
		/// Gets or sets the 'Creation_Date' value. 
		/// </summary>
		public string Creation_Date
		{
			get
			{
				return this._CreationDate;
			}

			set
			{
                // Creation_Date is stored and compared as text, so two different spellings of the
                // same day count as a change and raise both events.
                if ((this._CreationDate != value))
                {
					this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
			}
		}

		private Nullable<int> _EnabledFlag;


		/// <summary>
		/// Gets or sets the 'Enabled_Flag' value. 
		/// </summary>
		public Nullable<int> Enabled_Flag
		{
			get
			{
				return ToolsShare.Nvl(this._EnabledFlag, 0);
			}

			set
			{
                if ((this._EnabledFlag != value))
                {
					this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		private Nullable<double> _CostCenterPercentOfMain;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Percent_Of_Main' value. 
		/// </summary>
		public Nullable<double> Cost_Center_Percent_Of_Main
		{
			get
			{
				// Reads through the double overload of Nvl with 0d as the default.
				return ToolsShare.Nvl(this._CostCenterPercentOfMain, 0d);
			}

			set
			{
                // Double comparison treats NaN as unequal to itself, so assigning NaN while NaN is
                // already stored still raises both events each time.
                if ((this._CostCenterPercentOfMain != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterPercentOfMain = value;
                    this.SendPropertyChanged("Cost_Center_Percent_Of_Main");
                }
			}
		}

		private Nullable<int> _CostCenterClass;


		/// <summary>
		/// Gets or sets the 'Cost_Center_Class' value. 
		/// </summary>
		public Nullable<int> Cost_Center_Class
		{
			get
			{
				// Last property; it uses the same Nvl read with default 0 and the same
				// change-checked setter as the other int fields.
				return ToolsShare.Nvl(this._CostCenterClass, 0);
			}

			set
			{
                if ((this._CostCenterClass != value))
                {
					this.SendPropertyChanging();
                    this._CostCenterClass = value;
                    this.SendPropertyChanged("Cost_Center_Class");
                }
			}
		}

		#endregion

    }

}
