/*
 * Holds one ticket record, raising its own change events rather than going through a base class.
 * Each setter compares the new value with the backing field, and only when they differ does it
 * raise PropertyChanging, assign the field, then raise PropertyChanged with the property's name.
 * PropertyChanging always carries one shared static event-args object with an empty name, so its
 * handlers learn only that some property is about to change. Tic_Sit, Tic_Ticket_Num,
 * Tic_Total_Price and Tic_Price are read through ToolsShare.Nvl, and every other getter returns
 * its field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.QU
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class TicTickets : INotifyPropertyChanged{
        #region Fields
        /// <summary>
        /// Created once with String.Empty and shared by all properties of all instances, so no
        /// PropertyChanging call names the property being changed.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<decimal> _AccId;
        private Nullable<decimal> _RndId;
        private Nullable<decimal> _RndPrcId;
        private string _TicDate;
        /// <summary>
        /// No constructor assigns the fields, so each property starts null until set; the first
        /// assignment of any non-null value counts as a change and raises both events.
        /// </summary>
        private Nullable<decimal> _TicId;
        private string _TicNum;
        private Nullable<int> _TicSit;
        private Nullable<int> _TicTicketNum;
        private string _TicTime;
        private Nullable<double> _TicTotalPrice;
        private Nullable<double> _TicPrice;
        private Nullable<decimal> _CmpId;
        private Nullable<decimal> _TicTrvlId;
        private Nullable<decimal> _TicBusId;
        private string _TicTrvlDate;
        private Nullable<decimal> _YearId;
        #endregion
        public Nullable<decimal> Acc_Id {
            get {
                return this._AccId;
            }
            set {
                // For decimal? the != is lifted: null against null counts as equal and raises
                // nothing, while null against any value, even 0, counts as a change.
                if ((this._AccId != value)) {
                    // Raised before the assignment, so a PropertyChanging handler still reads the
                    // old value through the getter.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // The null check skips the notification when no handler is attached; the field
                    // has already been updated either way.
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Acc_Id"));
                    }
                }
            }
        }
        public Nullable<decimal> Cmp_Id {
            get {
                return this._CmpId;
            }
            set {
                if ((this._CmpId != value)) {
                    this.SendPropertyChanging();
                    this._CmpId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Cmp_Id"));
                    }
                }
            }
        }
        public Nullable<decimal> Rnd_Id {
            get {
                return this._RndId;
            }
            set {
                if ((this._RndId != value)) {
                    this.SendPropertyChanging();
                    this._RndId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Rnd_Id"));
                    }
                }
            }
        }
        public Nullable<decimal> Rnd_Prc_Id {
            get {
                return this._RndPrcId;
            }
            set {
                if ((this._RndPrcId != value)) {
                    this.SendPropertyChanging();
                    this._RndPrcId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Rnd_Prc_Id"));
                    }
                }
            }
        }
        public string Tic_Date {
            get {
                return this._TicDate;
            }
            set {
                // String != compares content, so assigning an equal string that is a separate
                // instance raises no events.
                if ((this._TicDate != value)) {
                    this.SendPropertyChanging();
                    this._TicDate = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Date"));
                    }
                }
            }
        }
        public Nullable<decimal> Tic_Id {
            get {
                return this._TicId;
            }
            set {
                if ((this._TicId != value)) {
                    this.SendPropertyChanging();
                    this._TicId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Id"));
                    }
                }
            }
        }
        public string Tic_Num {
            get {
                return this._TicNum;
            }
            set {
                // Tic_Num is a string, separate from the int? Tic_Ticket_Num; the two are never
                // synchronised here.
                if ((this._TicNum != value)) {
                    this.SendPropertyChanging();
                    this._TicNum = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Num"));
                    }
                }
            }
        }
        public Nullable<int> Tic_Sit {
            get {
                // The getter returns ToolsShare.Nvl(field, 0), but the setter compares against the
                // raw field, so with the field null, assigning 0 still counts as a change and
                // raises both events.
                return ToolsShare.Nvl(this._TicSit,0);
            }
            set {
                if ((this._TicSit != value)) {
                    this.SendPropertyChanging();
                    this._TicSit = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Sit"));
                    }
                }
            }
        }
        public Nullable<int> Tic_Ticket_Num {
            get {
                // Read the same way as Tic_Sit, with the same null-versus-0 behaviour in the
                // setter.
                return ToolsShare.Nvl(this._TicTicketNum,0);
            }
            set {
                if ((this._TicTicketNum != value)) {
                    this.SendPropertyChanging();
                    this._TicTicketNum = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Ticket_Num"));
                    }
                }
            }
        }
        public string Tic_Time {
            get {
                return this._TicTime;
            }
            set {
                if ((this._TicTime != value)) {
                    this.SendPropertyChanging();
                    this._TicTime = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Time"));
                    }
                }
            }
        }
        public Nullable<double> Tic_Total_Price {
            get {
                // The fallback is written 0.0 to match the double type of the field.
                return ToolsShare.Nvl(this._TicTotalPrice,0.0);
            }
            set {
                // Double != compares exactly, so a recomputed total that differs only in its last
                // bit counts as a change; NaN is never equal to itself, so assigning NaN raises
                // both events every time.
                if ((this._TicTotalPrice != value)) {
                    this.SendPropertyChanging();
                    this._TicTotalPrice = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Total_Price"));
                    }
                }
            }
        }
        //////  أضافة حقل سعر التزكرة
        public Nullable<double> Tic_Price
        {
            get
            {
                return ToolsShare.Nvl(this._TicPrice, 0.0);
            }
            set
            {
                // Follows the same pattern as Tic_Total_Price, and the class never computes either
                // price from the other or from Tic_Ticket_Num.
                if ((this._TicPrice != value))
                {
                    this.SendPropertyChanging();
                    this._TicPrice = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Price"));
                    }
                }
            }
        }
        /// <summary>
        /// The ticket keeps its own Tic_Trvl_Id and Tic_Trvl_Date instead of reading them from a
        /// TicTrvels object, so code that sets them must keep them in step.
        /// </summary>
        public Nullable<decimal> Tic_Trvl_Id {
            get {
                return this._TicTrvlId;
            }
            set {
                if ((this._TicTrvlId != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Id"));
                    }
                }
            }
        }
        public Nullable<decimal> Tic_Bus_Id {
            get {
                return this._TicBusId;
            }
            set {
                if ((this._TicBusId != value)) {
                    this.SendPropertyChanging();
                    this._TicBusId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Bus_Id"));
                    }
                }
            }
        }
        public string Tic_Trvl_Date {
            get {
                return this._TicTrvlDate;
            }
            set {
                if ((this._TicTrvlDate != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlDate = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Date"));
                    }
                }
            }
        }
        /// <summary>
        /// Year_Id follows the same nullable compare-then-notify pattern as the other ids.
        /// </summary>
        public Nullable<decimal> Year_Id {
            get {
                return this._YearId;
            }
            set {
                if ((this._YearId != value)) {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Year_Id"));
                    }
                }
            }
        }
        /// <summary>
        /// The class lists only INotifyPropertyChanged among its interfaces, so subscribers reach
        /// this event through the class type itself.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can change how the before-change notice is sent; every setter
        /// calls it before assigning.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Raises PropertyChanged for a given name; the setters invoke the event directly instead
        /// of calling this method, so overriding it does not change their notifications.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
