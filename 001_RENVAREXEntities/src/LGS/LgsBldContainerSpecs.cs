/*
 * Holds one row that pairs two nullable decimal identifiers with a quantity, plus its own
 * non-nullable Lgs_Bld_Cnt_Sps_Id. Setters share one sequence: compare with the backing field and,
 * only when the values differ, raise PropertyChanging with a shared static args object, assign,
 * then raise PropertyChanged with the property name. The identifiers come back as stored, while
 * the quantity getter returns ToolsShare.Nvl of its field with 0d.
 */
namespace RENVAREX.Entities.LGS {
    using System;
    using System.Net.Http;
    using Newtonsoft.Json;
    
    
    public class LgsBldContainerSpecs : System.ComponentModel.INotifyPropertyChanged {
        
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private System.Nullable<decimal> _LgsBlId;

        /// <summary>
        /// Non-nullable, so it is 0 on a new instance, and assigning 0 then fires no events.
        /// </summary>
        private decimal _LgsBldCntSpsId;

        private System.Nullable<decimal> _LgsCntSpsId;

        /// <summary>
        /// No range check is made. Negative or fractional quantities are stored as given, and NaN
        /// always counts as a change in the setter.
        /// </summary>
        private System.Nullable<double> _LgsBldCntSpsQuantity;
        
        public LgsBldContainerSpecs() {
        }
        
        public System.Nullable<decimal> Lgs_Bl_Id {
            get {
                return this._LgsBlId;
            }
            set {
                if ((this._LgsBlId != value)) {
                    this.SendPropertyChanging();
                    this._LgsBlId = value;
                    this.SendPropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        
        public decimal Lgs_Bld_Cnt_Sps_Id {
            get {
                return this._LgsBldCntSpsId;
            }
            set {
                if ((this._LgsBldCntSpsId != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldCntSpsId = value;
                    this.SendPropertyChanged("Lgs_Bld_Cnt_Sps_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Cnt_Sps_Id {
            get {
                return this._LgsCntSpsId;
            }
            set {
                if ((this._LgsCntSpsId != value)) {
                    this.SendPropertyChanging();
                    this._LgsCntSpsId = value;
                    this.SendPropertyChanged("Lgs_Cnt_Sps_Id");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Cnt_Sps_Quantity {
            get {
                return ToolsShare.Nvl(_LgsBldCntSpsQuantity, 0d);
            }
            set {
                // Compares against the raw field, not the Nvl result, so the change check does not
                // depend on what the getter returns.
                if ((this._LgsBldCntSpsQuantity != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldCntSpsQuantity = value;
                    this.SendPropertyChanged("Lgs_Bld_Cnt_Sps_Quantity");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Creates new args for each call. The name passed must match the property, or listeners
        /// that filter by name will miss the change.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
