/*
 * Holds one property-definition record whose setters raise PropertyChanging, store the value and
 * then raise PropertyChanged, but only when the new value differs from the backing field.
 * Enabled_Flag and Prpty_Num read through ToolsShare.Nvl with 0, while the identifiers and names
 * return their fields unchanged. Callers set the properties and listen on the two events.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenProperties : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This single args object is shared by all instances and all properties; its property name
        /// is empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
		   
		private int? _EnabledFlag;
		  
		private decimal? _PrptyId;
		  
		private string _PrptyNameA;
		  
		private string _PrptyNameE;
		  
		private int? _PrptyNum;
		  
		private decimal? _PrptyTypeId;

		public int? Enabled_Flag {
			get {
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                // The comparison uses the raw field, not the value the getter reports after
                // ToolsShare.Nvl.
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		public decimal? Prpty_Id {
			get { return _PrptyId; }
			set {
                // Nullable comparison: setting null when the field is already null raises no
                // events, while going from null to 5 raises both.
                if (_PrptyId != value)
                {
                    this.SendPropertyChanging();
                    _PrptyId = value;
                    // The literal name must stay in step with the property name if either is
                    // renamed.
                    this.SendPropertyChanged("Prpty_Id");
                }
			} 
		}

		public string Prpty_Name_A {
			get { return _PrptyNameA; }
			set {
				if (_PrptyNameA != value)
				{
                    this.SendPropertyChanging();
                    _PrptyNameA = value;
                    this.SendPropertyChanged("Prpty_Name_A");
				}
			} 
		}

		public string Prpty_Name_E {
			get { return _PrptyNameE; }
			set {
				if (_PrptyNameE != value)
				{
                    this.SendPropertyChanging();
                    _PrptyNameE = value;
                    this.SendPropertyChanged("Prpty_Name_E");
				}
			} 
		}

		public int? Prpty_Num {
			get {
				// The getter reads through ToolsShare.Nvl with 0, just as Enabled_Flag does.
				return ToolsShare.Nvl(_PrptyNum,0); 
			}
			set {
                if (_PrptyNum != value)
                {
                    this.SendPropertyChanging();
                    _PrptyNum = value;
                    this.SendPropertyChanged("Prpty_Num");
                }
			}
		}

		public decimal? Prpty_Type_Id {
			get { return _PrptyTypeId; }
			set {
                if (_PrptyTypeId != value)
                {
                    this.SendPropertyChanging();
                    _PrptyTypeId = value;
                    this.SendPropertyChanged("Prpty_Type_Id");
                }
			} 
		}

	}
}
