/*
 * Holds one detail row as plain mutable state: account, currency and several link identifiers,
 * amounts, prices, discounts, weight, a serial, a flag and text fields, each behind a property.
 * Every setter follows the same sequence. It compares the incoming value with the backing field
 * and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with that property's name. The double and int getters pass the stored field
 * through ToolsShare.Nvl with a zero argument, while decimal identifiers and strings are returned
 * exactly as stored. Nothing here validates ranges or derives one field from another, so totals
 * and their parts are stored independently and callers must keep them consistent.
 */
namespace RENVAREX.Entities.LGS {
    using System;
    using System.Net.Http;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// The class raises PropertyChanged through the interface it implements and also exposes a
    /// PropertyChanging event of its own. Both events are fired only from the two protected helpers
    /// at the bottom.
    /// </summary>
    public class LgsBillsD : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A single args instance is created once and shared by every instance and every setter. A
        /// PropertyChanging handler therefore cannot learn from it which property is about to
        /// change; the name only arrives in the PropertyChanged that follows the assignment.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Backing fields start at their defaults on construction: null for the nullable and string
        /// fields, 0 for _LgsBldId.
        /// </summary>
        private System.Nullable<decimal> _AccId;

        private System.Nullable<decimal> _AccIdEx;

        private System.Nullable<decimal> _AccIdExCredit;

        private System.Nullable<decimal> _CurId;

        private System.Nullable<decimal> _LgsBlId;

        /// <summary>
        /// The double fields are compared with the lifted != operator in their setters. NaN never
        /// equals itself, so assigning NaN raises both events every time. 0.0 and -0.0 compare
        /// equal, so assigning one over the other raises nothing and keeps the old sign.
        /// </summary>
        private System.Nullable<double> _LgsBldAmount;

        private System.Nullable<double> _LgsBldAmountTotal;

        private System.Nullable<double> _LgsBldBoxs;

        private System.Nullable<double> _LgsBldDiscount;

        private System.Nullable<double> _LgsBldExpenses;

        private System.Nullable<double> _LgsBldFAmount;

        private System.Nullable<double> _LgsBldFAmountTotal;

        private System.Nullable<double> _LgsBldFDiscount;

        private System.Nullable<double> _LgsBldFPrchsPrice;

        private System.Nullable<double> _LgsBldFPrchsPriceTotal;

        private System.Nullable<double> _LgsBldFSalesPrice;

        /// <summary>
        /// This is the only identifier that is not nullable, so a fresh row reports 0 until it is
        /// set, and assigning 0 to a new instance fires no events.
        /// </summary>
        private decimal _LgsBldId;

        private string _LgsBldInvNum;

        private string _LgsBldNote;

        private string _LgsBldNoteEx;

        private System.Nullable<double> _LgsBldPrchsPrice;

        private System.Nullable<double> _LgsBldPrchsPriceTotal;

        private string _LgsBldRcptNum;

        private System.Nullable<double> _LgsBldSalesPrice;

        private System.Nullable<int> _LgsBldSerial;

        /// <summary>
        /// Kept as text. No parsing or format check happens on assignment, so any string, including
        /// null or an empty one, is stored as given.
        /// </summary>
        private string _LgsBldVchrDateExCredit;

        private System.Nullable<double> _LgsBldWeight;

        private System.Nullable<decimal> _LgsLdUnldCodId;

        private System.Nullable<decimal> _LgsLdUnldIdUnld;

        private System.Nullable<decimal> _LgsSrvTypeId;

        private System.Nullable<double> _RateAmount;

        private System.Nullable<int> _LgsBldPriceFlag;
        
        /// <summary>
        /// Leaves every field at its default. No event fires during construction because no
        /// property setter runs.
        /// </summary>
        public LgsBillsD() {
        }
        
        /// <summary>
        /// Every property repeats this setter pattern. With the lifted != on
        /// Nullable&lt;decimal&gt;, null to null compares equal and fires nothing, null to 5
        /// differs and fires both events, and 5 to 5 fires nothing.
        /// </summary>
        public System.Nullable<decimal> Acc_Id {
            get {
                return this._AccId;
            }
            set {
                // Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as no
                // change: no events fire and the stored value keeps its original scale.
                if ((this._AccId != value)) {
                    // Raised before the field changes, so a handler that reads the getter still
                    // sees the old value.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // Raised after the assignment. The string must match the property name
                    // exactly, or listeners that filter by name will miss the change.
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this._AccIdEx;
            }
            set {
                if ((this._AccIdEx != value)) {
                    this.SendPropertyChanging();
                    this._AccIdEx = value;
                    this.SendPropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        public System.Nullable<decimal> Acc_Id_Ex_Credit {
            get {
                return this._AccIdExCredit;
            }
            set {
                if ((this._AccIdExCredit != value)) {
                    this.SendPropertyChanging();
                    this._AccIdExCredit = value;
                    this.SendPropertyChanged("Acc_Id_Ex_Credit");
                }
            }
        }
        
        public System.Nullable<decimal> Cur_Id {
            get {
                return this._CurId;
            }
            set {
                if ((this._CurId != value)) {
                    this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
            }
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
        
        /// <summary>
        /// Reads and writes see different forms of the value. The setter compares and stores the
        /// raw field, while the getter returns ToolsShare.Nvl(field, 0d).
        /// </summary>
        public System.Nullable<double> Lgs_Bld_Amount {
            get {
                // The same call recurs with 0d in every double property below and with 0 in both
                // int properties.
                return ToolsShare.Nvl(_LgsBldAmount, 0d);
            }
            set {
                // The comparison runs against the raw field, not against the getter's result.
                // Assigning a value equal to what the getter last returned can therefore still
                // raise events when the raw field holds something else.
                if ((this._LgsBldAmount != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldAmount = value;
                    this.SendPropertyChanged("Lgs_Bld_Amount");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Amount_Total {
            get {
                return ToolsShare.Nvl(_LgsBldAmountTotal, 0d);
            }
            set {
                if ((this._LgsBldAmountTotal != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldAmountTotal = value;
                    this.SendPropertyChanged("Lgs_Bld_Amount_Total");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Boxs {
            get {
                return ToolsShare.Nvl(_LgsBldBoxs, 0d);
            }
            set {
                if ((this._LgsBldBoxs != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldBoxs = value;
                    this.SendPropertyChanged("Lgs_Bld_Boxs");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Discount {
            get {
                return ToolsShare.Nvl(_LgsBldDiscount, 0d);
            }
            set {
                if ((this._LgsBldDiscount != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldDiscount = value;
                    this.SendPropertyChanged("Lgs_Bld_Discount");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Expenses {
            get {
                return ToolsShare.Nvl(_LgsBldExpenses, 0d);
            }
            set {
                if ((this._LgsBldExpenses != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldExpenses = value;
                    this.SendPropertyChanged("Lgs_Bld_Expenses");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Amount {
            get {
                return ToolsShare.Nvl(_LgsBldFAmount, 0d);
            }
            set {
                if ((this._LgsBldFAmount != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFAmount = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Amount");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Amount_Total {
            get {
                return ToolsShare.Nvl(_LgsBldFAmountTotal, 0d);
            }
            set {
                if ((this._LgsBldFAmountTotal != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFAmountTotal = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Amount_Total");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Discount {
            get {
                return ToolsShare.Nvl(_LgsBldFDiscount, 0d);
            }
            set {
                if ((this._LgsBldFDiscount != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFDiscount = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Discount");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Prchs_Price {
            get {
                return ToolsShare.Nvl(_LgsBldFPrchsPrice, 0d);
            }
            set {
                if ((this._LgsBldFPrchsPrice != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFPrchsPrice = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Prchs_Price");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Prchs_Price_Total {
            get {
                return ToolsShare.Nvl(_LgsBldFPrchsPriceTotal, 0d);
            }
            set {
                if ((this._LgsBldFPrchsPriceTotal != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFPrchsPriceTotal = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Prchs_Price_Total");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_F_Sales_Price {
            get {
                return ToolsShare.Nvl(_LgsBldFSalesPrice, 0d);
            }
            set {
                if ((this._LgsBldFSalesPrice != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldFSalesPrice = value;
                    this.SendPropertyChanged("Lgs_Bld_F_Sales_Price");
                }
            }
        }
        
        /// <summary>
        /// Uses the same change check on a non-nullable decimal, so the comparison is plain decimal
        /// equality with no null case.
        /// </summary>
        public decimal Lgs_Bld_Id {
            get {
                return this._LgsBldId;
            }
            set {
                if ((this._LgsBldId != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldId = value;
                    this.SendPropertyChanged("Lgs_Bld_Id");
                }
            }
        }
        
        /// <summary>
        /// String fields compare with string !=, which is ordinal value equality. Assigning a
        /// different instance with the same text fires nothing, while null and an empty string
        /// count as different and do fire.
        /// </summary>
        public string Lgs_Bld_Inv_Num {
            get {
                return this._LgsBldInvNum;
            }
            set {
                if ((this._LgsBldInvNum != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldInvNum = value;
                    this.SendPropertyChanged("Lgs_Bld_Inv_Num");
                }
            }
        }
        
        public string Lgs_Bld_Note {
            get {
                return this._LgsBldNote;
            }
            set {
                if ((this._LgsBldNote != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldNote = value;
                    this.SendPropertyChanged("Lgs_Bld_Note");
                }
            }
        }
        
        public string Lgs_Bld_Note_Ex {
            get {
                return this._LgsBldNoteEx;
            }
            set {
                if ((this._LgsBldNoteEx != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldNoteEx = value;
                    this.SendPropertyChanged("Lgs_Bld_Note_Ex");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Prchs_Price {
            get {
                return ToolsShare.Nvl(_LgsBldPrchsPrice, 0d);
            }
            set {
                if ((this._LgsBldPrchsPrice != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldPrchsPrice = value;
                    this.SendPropertyChanged("Lgs_Bld_Prchs_Price");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Prchs_Price_Total {
            get {
                return ToolsShare.Nvl(_LgsBldPrchsPriceTotal, 0d);
            }
            set {
                if ((this._LgsBldPrchsPriceTotal != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldPrchsPriceTotal = value;
                    this.SendPropertyChanged("Lgs_Bld_Prchs_Price_Total");
                }
            }
        }
        
        public string Lgs_Bld_Rcpt_Num {
            get {
                return this._LgsBldRcptNum;
            }
            set {
                if ((this._LgsBldRcptNum != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldRcptNum = value;
                    this.SendPropertyChanged("Lgs_Bld_Rcpt_Num");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Sales_Price {
            get {
                return ToolsShare.Nvl(_LgsBldSalesPrice, 0d);
            }
            set {
                if ((this._LgsBldSalesPrice != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldSalesPrice = value;
                    this.SendPropertyChanged("Lgs_Bld_Sales_Price");
                }
            }
        }
        
        /// <summary>
        /// Read through ToolsShare.Nvl with the int 0, like the price flag at the end. The setter
        /// still stores and compares the raw Nullable&lt;int&gt;.
        /// </summary>
        public System.Nullable<int> Lgs_Bld_Serial {
            get {
                return ToolsShare.Nvl(_LgsBldSerial, 0);
            }
            set {
                if ((this._LgsBldSerial != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldSerial = value;
                    this.SendPropertyChanged("Lgs_Bld_Serial");
                }
            }
        }
        
        public string Lgs_Bld_Vchr_Date_Ex_Credit {
            get {
                return this._LgsBldVchrDateExCredit;
            }
            set {
                if ((this._LgsBldVchrDateExCredit != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldVchrDateExCredit = value;
                    this.SendPropertyChanged("Lgs_Bld_Vchr_Date_Ex_Credit");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Bld_Weight {
            get {
                return ToolsShare.Nvl(_LgsBldWeight, 0d);
            }
            set {
                if ((this._LgsBldWeight != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldWeight = value;
                    this.SendPropertyChanged("Lgs_Bld_Weight");
                }
            }
        }
        
        /// <summary>
        /// Link identifiers such as this one are stored and returned untouched; no lookup or
        /// existence check happens here.
        /// </summary>
        public System.Nullable<decimal> Lgs_Ld_Unld_Cod_Id {
            get {
                return this._LgsLdUnldCodId;
            }
            set {
                if ((this._LgsLdUnldCodId != value)) {
                    this.SendPropertyChanging();
                    this._LgsLdUnldCodId = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Cod_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Unld {
            get {
                return this._LgsLdUnldIdUnld;
            }
            set {
                if ((this._LgsLdUnldIdUnld != value)) {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdUnld = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Srv_Type_Id {
            get {
                return this._LgsSrvTypeId;
            }
            set {
                if ((this._LgsSrvTypeId != value)) {
                    this.SendPropertyChanging();
                    this._LgsSrvTypeId = value;
                    this.SendPropertyChanged("Lgs_Srv_Type_Id");
                }
            }
        }
        
        /// <summary>
        /// Stored independently; nothing in this class multiplies or otherwise derives any amount
        /// or price from it.
        /// </summary>
        public System.Nullable<double> Rate_Amount {
            get {
                return ToolsShare.Nvl(_RateAmount, 0d);
            }
            set {
                if ((this._RateAmount != value)) {
                    this.SendPropertyChanging();
                    this._RateAmount = value;
                    this.SendPropertyChanged("Rate_Amount");
                }
            }
        }
        
        /// <summary>
        /// The last property follows the same pattern as Lgs_Bld_Serial, passing an int zero to
        /// Nvl.
        /// </summary>
        public System.Nullable<int> Lgs_Bld_Price_Flag {
            get {
                return ToolsShare.Nvl(_LgsBldPriceFlag, 0);
            }
            set {
                if ((this._LgsBldPriceFlag != value)) {
                    this.SendPropertyChanging();
                    this._LgsBldPriceFlag = value;
                    this.SendPropertyChanged("Lgs_Bld_Price_Flag");
                }
            }
        }
        
        /// <summary>
        /// Field-like event. Subscribers stay attached until they are removed, and
        /// SendPropertyChanging raises it with the shared args object.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Required by INotifyPropertyChanged; SendPropertyChanged raises it once per actual
        /// change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can override how the event is raised. Every setter calls it
        /// before touching its field, so an override that throws leaves the field unchanged.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // Does nothing when no handler is subscribed, so setters on an unobserved row only
            // compare and assign.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Builds a fresh args object for each call, carrying the property name. An exception
        /// thrown here or in a handler propagates after the field is already updated, so the new
        /// value stays stored.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
