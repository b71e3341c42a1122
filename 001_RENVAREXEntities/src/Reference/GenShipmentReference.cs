/*
 * Holds one shipment reference entry with an id, names, a code, a number and a type. Each setter
 * raises PropertyChanging, stores the value, then raises PropertyChanged, only when the value
 * differs from the field. Enabled_Flag and Ship_Ref_Num read through ToolsShare.Nvl with 0, and
 * the rest return their fields.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenShipmentReference : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared across all instances; its property name is empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Raised before assignment so that handlers can read the old value.
        /// </summary>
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
		  
		/// <summary>
		/// A plain decimal, so it reads 0 until assigned.
		/// </summary>
		private decimal _ShipRefId;
		  
		private string _ShipRefNameA;
		  
		private string _ShipRefNameE;
		  
		private string _ShipRefCode;
		  
		private int? _ShipRefNum;
		  
		private string _ShipRefType;

		public int? Enabled_Flag {
			get {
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

		public decimal Ship_Ref_Id {
			get { return _ShipRefId; }
			set {
				// Non-nullable comparison: on a fresh object, setting 0 raises nothing, while
				// setting 12 raises both events.
				if (_ShipRefId != value)
				{
                    this.SendPropertyChanging();
                    _ShipRefId = value;
                    this.SendPropertyChanged("Ship_Ref_Id");
				}
			} 
		}

		public string Ship_Ref_Name_A {
			get { return _ShipRefNameA; }
			set {
				if (_ShipRefNameA != value)
				{
                    this.SendPropertyChanging();
                    _ShipRefNameA = value;
                    this.SendPropertyChanged("Ship_Ref_Name_A");
				}
			} 
		}

		public string Ship_Ref_Name_E {
			get { return _ShipRefNameE; }
			set {
				if (_ShipRefNameE != value)
				{
                    this.SendPropertyChanging();
                    _ShipRefNameE = value;
                    this.SendPropertyChanged("Ship_Ref_Name_E");
				}
			} 
		}

		public int? Ship_Ref_Num {
			get {
				// Reads through ToolsShare.Nvl with 0, while the setter compares the raw nullable
				// field.
				return ToolsShare.Nvl(_ShipRefNum,0); 
			}
			set {
                if (_ShipRefNum != value)
                {
                    this.SendPropertyChanging();
                    _ShipRefNum = value;
                    this.SendPropertyChanged("Ship_Ref_Num");
                }
			}
		}

		public string Ship_Ref_Code {
			get { return _ShipRefCode; }
			set {
				if (_ShipRefCode != value)
				{
                    this.SendPropertyChanging();
                    _ShipRefCode = value;
                    // The literal name must match the property name for listeners.
                    this.SendPropertyChanged("Ship_Ref_Code");
				}
			} 
		}

		public string Ship_Ref_Type {
			get { return _ShipRefType; }
			set {
				if (_ShipRefType != value)
				{
                    this.SendPropertyChanging();
                    _ShipRefType = value;
                    this.SendPropertyChanged("Ship_Ref_Type");
				}
			} 
		}

	}
}
