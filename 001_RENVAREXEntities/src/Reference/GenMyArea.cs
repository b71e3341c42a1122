/*
 * Holds one area record as fields behind properties that notify listeners when edited. Each setter
 * compares the incoming value with its backing field and, only if they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. Three
 * integer getters return ToolsShare.Nvl of the field and 0 instead of the field itself. The class
 * neither loads nor saves data: callers fill the properties and subscribe to the events.
 */
using System;
using System.ComponentModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenMyArea : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised just before a backing field is overwritten, while the getters still return the
        /// old value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static instance, with an empty property name, is reused for every PropertyChanging
        /// raise on every object of this class, so a handler cannot tell from the args which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is attached; with none it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        /// <summary>
        /// Creates new args on each call; the string passed in must match the public property name
        /// exactly, because listeners match on that text.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		/// <summary>
		/// Dates are kept as plain strings, and no setter parses or checks their format.
		/// </summary>
		private string _CreationDate;
		  
		private int? _EnabledFlag;
		  
		private decimal? _MyAreaId;
		  
		private int? _MyAreaLevel;
		  
		private int? _MyAreaMainFlag;
		  
		private decimal? _MyAreaMainId;
		  
		private string _MyAreaNameA;
		  
		private string _MyAreaNameE;
		  
		private string _MyAreaNum;
		  
		private string _MyAreaOrderkey;
		  
		private string _LastModifiedDate;

		public string Creation_Date {
			get { return _CreationDate; }
			set {
				// String != compares content case-sensitively, so assigning equal text raises
				// nothing, while assigning "a" over "A" raises both events.
				if (_CreationDate != value)
				{
                    // The changing notice fires while the old value is still stored, and the
                    // changed notice fires after the new value is stored.
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
				}
			} 
		}

		public int? Enabled_Flag {
			get {
				// The getter returns ToolsShare.Nvl of the field and 0, but the setter below tests
				// and writes the raw field.
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		public decimal? My_Area_Id {
			get { return _MyAreaId; }
			set {
                // Under nullable decimal comparison, null against null counts as equal, and so
                // does 1.0m against 1.00m, so neither assignment raises events and the old scale
                // is kept.
                if (_MyAreaId != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaId = value;
                    this.SendPropertyChanged("My_Area_Id");
                }
			} 
		}

		public int? My_Area_Level {
			get {
				return ToolsShare.Nvl(_MyAreaLevel,0); 
			}
			set {
                if (_MyAreaLevel != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaLevel = value;
                    this.SendPropertyChanged("My_Area_Level");
                }
			}
		}

		public int? My_Area_Main_Flag {
			get {
				return ToolsShare.Nvl(_MyAreaMainFlag,0); 
			}
			set {
                if (_MyAreaMainFlag != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaMainFlag = value;
                    this.SendPropertyChanged("My_Area_Main_Flag");
                }
			}
		}

		public decimal? My_Area_Main_Id {
			get { return _MyAreaMainId; }
			set {
                if (_MyAreaMainId != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaMainId = value;
                    this.SendPropertyChanged("My_Area_Main_Id");
                }
			} 
		}

		public string My_Area_Name_A {
			get { return _MyAreaNameA; }
			set {
				if (_MyAreaNameA != value)
				{
                    this.SendPropertyChanging();
                    _MyAreaNameA = value;
                    this.SendPropertyChanged("My_Area_Name_A");
				}
			} 
		}

		public string My_Area_Name_E {
			get { return _MyAreaNameE; }
			set {
				if (_MyAreaNameE != value)
				{
                    this.SendPropertyChanging();
                    _MyAreaNameE = value;
                    this.SendPropertyChanged("My_Area_Name_E");
				}
			} 
		}

		public string My_Area_Num {
			get { return _MyAreaNum; }
			set {
				if (_MyAreaNum != value)
				{
                    this.SendPropertyChanging();
                    _MyAreaNum = value;
                    this.SendPropertyChanged("My_Area_Num");
				}
			} 
		}

		public string My_Area_Orderkey {
			get { return _MyAreaOrderkey; }
			set {
				if (_MyAreaOrderkey != value)
				{
                    this.SendPropertyChanging();
                    _MyAreaOrderkey = value;
                    this.SendPropertyChanged("My_Area_Orderkey");
				}
			} 
		}

		/// <summary>
		/// Nothing in this class updates this value when other properties change; callers must set
		/// it themselves.
		/// </summary>
		public string Last_Modified_Date {
			get { return _LastModifiedDate; }
			set {
				if (_LastModifiedDate != value)
				{
                    this.SendPropertyChanging();
                    _LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
				}
			} 
		}

	}
}
