/*
 * Holds three decimal identifiers for one row: Lgs_Bl_Id, Lgs_Ld_Unld_Id and its own non-nullable
 * Lgs_Bl_Ld_Unld_Id. Each setter compares the value with its backing field and, only on a real
 * change, raises PropertyChanging with a shared static args object, stores the value, then raises
 * PropertyChanged with the property's name. All values are returned as stored, with no
 * ToolsShare.Nvl call.
 */
namespace RENVAREX.Entities.LGS {
    using System;
    using System.Net.Http;
    using Newtonsoft.Json;
    
    
    public class LgsBillsLoadingUnloading : System.ComponentModel.INotifyPropertyChanged {
        
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private System.Nullable<decimal> _LgsBlId;

        /// <summary>
        /// Non-nullable, so a new instance reports 0, and assigning 0 first fires no events.
        /// </summary>
        private decimal _LgsBlLdUnldId;

        private System.Nullable<decimal> _LgsLdUnldId;
        
        public LgsBillsLoadingUnloading() {
        }
        
        public System.Nullable<decimal> Lgs_Bl_Id {
            get {
                return this._LgsBlId;
            }
            set {
                // Lifted comparison: null to null fires nothing, while null to a value fires both
                // events.
                if ((this._LgsBlId != value)) {
                    this.SendPropertyChanging();
                    this._LgsBlId = value;
                    this.SendPropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        
        public decimal Lgs_Bl_Ld_Unld_Id {
            get {
                return this._LgsBlLdUnldId;
            }
            set {
                if ((this._LgsBlLdUnldId != value)) {
                    this.SendPropertyChanging();
                    this._LgsBlLdUnldId = value;
                    this.SendPropertyChanged("Lgs_Bl_Ld_Unld_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Ld_Unld_Id {
            get {
                return this._LgsLdUnldId;
            }
            set {
                if ((this._LgsLdUnldId != value)) {
                    this.SendPropertyChanging();
                    this._LgsLdUnldId = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when there is a subscriber. It is virtual and runs before the field is
        /// written, so an override that throws leaves the old value in place.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
