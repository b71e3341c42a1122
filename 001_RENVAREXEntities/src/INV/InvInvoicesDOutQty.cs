/*
 * Two bindable row classes hold a creation date string, two nullable decimal ids, a row id and a
 * double quantity, and notify listeners when a property actually changes. Each setter compares the
 * new value with its backing field. Only on a difference does it raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's name. The quantity getters pass the stored
 * value through ToolsShare.Nvl with 0d as the second argument, while the setters compare against
 * the raw field. The second class differs only in member names and in a non-nullable decimal row
 * id.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.INV {
    public class InvInvoicesDOutQty : INotifyPropertyChanged {
        private string _CreationDate;
        private Nullable<decimal> _InvdId;
        private Nullable<decimal> _InvdIdRef;
        private Nullable<decimal> _InvdOutQId;
        private Nullable<double> _InvdOutQQty;
        public string Creation_Date {
            get {
                return _CreationDate;
            }
            set {
                // String comparison is by value, so assigning an equal string to Creation_Date
                // raises no events.
                if ((_CreationDate != value)) {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        public Nullable<decimal> Invd_Id {
            get {
                return _InvdId;
            }
            set {
                // The lifted != on Nullable<decimal> treats two nulls as equal and null versus any
                // number as unequal: going from 5 to null fires both events, null to null fires
                // nothing.
                if ((_InvdId != value)) {
                    this.SendPropertyChanging();
                    _InvdId = value;
                    this.SendPropertyChanged("Invd_Id");
                }
            }
        }
        public Nullable<decimal> Invd_Id_Ref {
            get {
                return _InvdIdRef;
            }
            set {
                if ((_InvdIdRef != value)) {
                    this.SendPropertyChanging();
                    _InvdIdRef = value;
                    this.SendPropertyChanged("Invd_Id_Ref");
                }
            }
        }
        public Nullable<decimal> Invd_Out_Q_Id {
            get {
                return _InvdOutQId;
            }
            set {
                if ((_InvdOutQId != value)) {
                    this.SendPropertyChanging();
                    _InvdOutQId = value;
                    this.SendPropertyChanged("Invd_Out_Q_Id");
                }
            }
        }
        public Nullable<double> Invd_Out_Q_Qty {
            get {
                // The stored nullable goes to ToolsShare.Nvl together with 0d, so callers may see
                // a different value from what the setter compares against.
                return ToolsShare.Nvl(_InvdOutQQty, 0d);
            }
            set {
                // The check uses the raw field rather than the getter's result, so assigning null
                // while the field is already null raises nothing.
                if ((_InvdOutQQty != value)) {
                    this.SendPropertyChanging();
                    _InvdOutQQty = value;
                    this.SendPropertyChanged("Invd_Out_Q_Qty");
                }
            }
        }
        
        /// <summary>
        /// Raised before a field is overwritten and always with an empty property name, so a
        /// handler still sees the old state but not which property is changing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the shared static empty-name args instead of allocating per call; subclasses may
        /// override it.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new args on each call so handlers learn which
        /// property changed; with no subscribers nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }


        /// <summary>
        /// Built once with String.Empty as the name and shared by every instance of this class.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
    /// <summary>
    /// Follows the same change-notification contract as InvInvoicesDOutQty.
    /// </summary>
    public class InvInvoicesDOutQty176 : INotifyPropertyChanged {
        private string _CreationDate;
        private Nullable<decimal> _InvdId;
        private Nullable<decimal> _InvdIdRef;
        /// <summary>
        /// Non-nullable, so a new object starts with 0 here and this id can never be null.
        /// </summary>
        private decimal _InvdOutQ176Id;
        private Nullable<double> _InvdOutQ176Qty;
        public string Creation_Date {
            get {
                return _CreationDate;
            }
            set {
                if ((_CreationDate != value)) {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        public Nullable<decimal> Invd_Id {
            get {
                return _InvdId;
            }
            set {
                if ((_InvdId != value)) {
                    this.SendPropertyChanging();
                    _InvdId = value;
                    this.SendPropertyChanged("Invd_Id");
                }
            }
        }
        public Nullable<decimal> Invd_Id_Ref {
            get {
                return _InvdIdRef;
            }
            set {
                if ((_InvdIdRef != value)) {
                    this.SendPropertyChanging();
                    _InvdIdRef = value;
                    this.SendPropertyChanged("Invd_Id_Ref");
                }
            }
        }
        public decimal Invd_Out_Q176_Id {
            get {
                return _InvdOutQ176Id;
            }
            set {
                // Plain decimal comparison: assigning 0 to a fresh object raises no events,
                // because the field already defaults to 0.
                if ((_InvdOutQ176Id != value)) {
                    this.SendPropertyChanging();
                    _InvdOutQ176Id = value;
                    this.SendPropertyChanged("Invd_Out_Q176_Id");
                }
            }
        }
        public Nullable<double> Invd_Out_Q176_Qty {
            get {
                // Same Nvl call with 0d as the quantity getter of the first class.
                return ToolsShare.Nvl(_InvdOutQ176Qty, 0d);
            }
            set {
                if ((_InvdOutQ176Qty != value)) {
                    this.SendPropertyChanging();
                    _InvdOutQ176Qty = value;
                    this.SendPropertyChanged("Invd_Out_Q176_Qty");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }


        /// <summary>
        /// A separate static from the first class's field, so each class keeps its own empty-name
        /// args instance.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
}
