/*
 * Holds one Trvl record, with company, Rnd and bus ids, number, date, time, and an end flag, end
 * date and end user, raising change events itself. Each setter compares the new value with the
 * backing field and, only when they differ, raises PropertyChanging with a shared empty-named args
 * object, stores the value, then raises PropertyChanged with the property's name. Tic_Trvl_Id is
 * the only non-nullable member, and Tic_Trvl_End_Flag is the only getter read through
 * ToolsShare.Nvl with 0. The notify pattern and helper methods match TicTickets, which keeps its
 * own copies of Tic_Trvl_Id and Tic_Trvl_Date.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.QU
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class TicTrvels : INotifyPropertyChanged {
        #region Fields
        /// <summary>
        /// One args instance built with String.Empty serves every property of every instance, so
        /// PropertyChanging handlers cannot tell which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<decimal> _CmpId;
        private Nullable<decimal> _RndId;
        private Nullable<decimal> _TicBusId;
        private string _TicTrvlDate;
        /// <summary>
        /// A plain decimal, so a new instance has Tic_Trvl_Id 0 rather than null, and the setter
        /// uses ordinary decimal equality.
        /// </summary>
        private decimal _TicTrvlId;
        private string _TicTrvlNum;
        private string _TicTrvlTime;
        /// <summary>
        /// The three end fields are separate; nothing here sets the end date or user when the flag
        /// changes.
        /// </summary>
        private Nullable<int> _TicTrvlEndFlag;
        private string _TicTrvlEndDate;
        private string _TicTrvlEndUser;
        #endregion
        public Nullable<decimal> Cmp_Id {
            get {
                return this._CmpId;
            }
            set {
                // For decimal? the != is lifted, so null to null raises nothing while null to any
                // value, including 0, raises both events.
                if ((this._CmpId != value)) {
                    // Raised before the store so PropertyChanging handlers can still read the old
                    // value.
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
                // String != compares content, so reassigning the same text raises no events.
                if ((this._TicTrvlDate != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlDate = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Date"));
                    }
                }
            }
        }
        public decimal Tic_Trvl_Id {
            get {
                return this._TicTrvlId;
            }
            set {
                // Since 0 is the starting value, assigning 0 to a fresh instance raises nothing;
                // assigning 0 after 5 raises both events, and 1.0m against 1.00m compares equal,
                // so that assignment raises nothing either.
                if ((this._TicTrvlId != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlId = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Id"));
                    }
                }
            }
        }
        public string Tic_Trvl_Num {
            get {
                return this._TicTrvlNum;
            }
            set {
                if ((this._TicTrvlNum != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlNum = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Num"));
                    }
                }
            }
        }
        public string Tic_Trvl_Time {
            get {
                return this._TicTrvlTime;
            }
            set {
                if ((this._TicTrvlTime != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlTime = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_Time"));
                    }
                }
            }
        }
        public Nullable<int> Tic_Trvl_End_Flag {
            get {
                // The getter applies ToolsShare.Nvl(field, 0), but the setter compares the raw
                // field, so assigning 0 while the field is null still raises both events.
                return ToolsShare.Nvl(this._TicTrvlEndFlag,0);
            }
            set {
                if ((this._TicTrvlEndFlag != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlEndFlag = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_End_Flag"));
                    }
                }
            }
        }
        public string Tic_Trvl_End_Date {
            get {
                return this._TicTrvlEndDate;
            }
            set {
                // End date is a string stored apart from Tic_Trvl_End_Flag; any link between them
                // is kept by the caller.
                if ((this._TicTrvlEndDate != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlEndDate = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_End_Date"));
                    }
                }
            }
        }
        public string Tic_Trvl_End_User {
            get {
                return this._TicTrvlEndUser;
            }
            set {
                // End user is stored as given, with no check against the flag or the end date.
                if ((this._TicTrvlEndUser != value)) {
                    this.SendPropertyChanging();
                    this._TicTrvlEndUser = value;
                    if(PropertyChanged!=null){
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("Tic_Trvl_End_User"));
                    }
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can change the before-change notice; every setter calls it
        /// before assigning its field.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Raises PropertyChanged for a given name, but the setters invoke the event directly, so
        /// an override of this method does not affect their notifications.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
