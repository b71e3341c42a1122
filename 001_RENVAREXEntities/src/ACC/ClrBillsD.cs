/*
 * Stores one bill detail line as nullable values: account references, amounts, boxes, weight,
 * cost, selling and foreign-currency figures, and notes. Newtonsoft.Json serializes the properties
 * under explicit names, and each real change raises notification events. Each setter compares with
 * its backing field, raises PropertyChanging with an empty name, assigns, then raises
 * PropertyChanged with its own name. Every double? and int? getter passes through ToolsShare.Nvl
 * with a zero default, while every decimal? and string getter returns the raw field. No property
 * reads or writes another, so cost, selling, amount and their foreign counterparts are stored
 * independently.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.ComponentModel;
namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// With OptIn, only [JsonProperty] members are read or written by Newtonsoft.Json; the
    /// attribute strings are the JSON names, so changing one breaks JSON that uses the old name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ClrBillsD : INotifyPropertyChanged
    {
        /// <summary>
        /// Raw nullable storage; setters compare against these fields, so a null field and a zero
        /// read back through Nvl are different states to the setter.
        /// </summary>
        private decimal? _AccId;
        private decimal? _AccIdEx;
        private decimal? _AccIdExCredit;
        private decimal? _BlId;
        private double? _BldAmount;
        private double? _BldDiscount;
        private double? _BldBoxs;
        private double? _BldExpenses;
        private decimal? _BldId;
        private string _BldNote;
        private string _BldNoteEx;
        private int? _BldSerial;
        private string _BldVchrDateExCredit;
        private double? _BldWeight;
        private decimal? _ClrCodId;
        private string _BldRcptNum;
        private double? _BldCost;
        private double? _BldSelling;
        private double? _BldFAmount;
        private double? _BldFDiscount;
        private double? _BldFCost;
        private string _BldNote2;
        private double? _BldFExpenses;
        [JsonProperty("Acc_Id")]
        public decimal? Acc_Id
        {
            set
            {
                // Decimal equality ignores trailing zeros: with 12.0 stored, assigning 12.00
                // raises no events and keeps 12.0.
                if ((this._AccId != value))
                {
                    // Raised before the write so listeners still read the old value; it uses the
                    // shared empty-name args, so it does not identify the property.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // The field changes only between the two notifications, and only when the
                    // comparison found a real difference.
                    this.SendPropertyChanged("Acc_Id");
                }
            }
            get
            {
                return this._AccId;
            }
        }

        /// <summary>
        /// Account references here are returned as stored, so null passes through to callers and
        /// JSON unchanged.
        /// </summary>
        [JsonProperty("Acc_Id_Ex")]
        public decimal? Acc_Id_Ex
        {
            set
            {
                if ((this._AccIdEx != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdEx = value;
                    this.SendPropertyChanged("Acc_Id_Ex");
                }
            }
            get
            {
                return this._AccIdEx;
            }
        }
        [JsonProperty("Acc_Id_Ex_Credit")]
        public decimal? Acc_Id_Ex_Credit
        {
            set
            {
                if ((this._AccIdExCredit != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdExCredit = value;
                    this.SendPropertyChanged("Acc_Id_Ex_Credit");
                }
            }
            get
            {
                return this._AccIdExCredit;
            }
        }
      
        /// <summary>
        /// Uses the same JSON name and decimal? type as Bl_Id on ClrBills; nothing in this class
        /// checks that such a header exists.
        /// </summary>
        [JsonProperty("Bl_Id")]
        public decimal? Bl_Id
        {
            set
            {
                if ((this._BlId != value))
                {
                    this.SendPropertyChanging();
                    this._BlId = value;
                    this.SendPropertyChanged("Bl_Id");
                }
            }
            get
            {
                return this._BlId;
            }
        }
        [JsonProperty("Bld_Amount")]
        public double? Bld_Amount
        {
            set
            {
                if ((this._BldAmount != value))
                {
                    this.SendPropertyChanging();
                    this._BldAmount = value;
                    this.SendPropertyChanged("Bld_Amount");
                }
            }
            get
            {
                // The getter returns ToolsShare.Nvl applied to the raw field with a 0d default,
                // and serialization reads through the getter, so JSON output reflects that result,
                // not a possible null field.
                return ToolsShare.Nvl(this._BldAmount,0d);
            }
        }
        [JsonProperty("Bld_Discount")]
        public double? Bld_Discount
        {
            set
            {
                // With the field null, assigning null raises nothing, but assigning 0 raises both
                // events because null != 0 is true under lifted comparison.
                if ((this._BldDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._BldDiscount = value;
                    this.SendPropertyChanged("Bld_Discount");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldDiscount,0d);
            }
        }
        /// <summary>
        /// Box count is a double?, so fractional values are stored as given.
        /// </summary>
        [JsonProperty("Bld_Boxs")]
        public double? Bld_Boxs
        {
            set
            {
                if ((this._BldBoxs != value))
                {
                    this.SendPropertyChanging();
                    this._BldBoxs = value;
                    this.SendPropertyChanged("Bld_Boxs");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldBoxs,0d);
            }
        }
        [JsonProperty("Bld_Expenses")]
        public double? Bld_Expenses
        {
            set
            {
                if ((this._BldExpenses != value))
                {
                    this.SendPropertyChanging();
                    this._BldExpenses = value;
                    this.SendPropertyChanged("Bld_Expenses");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldExpenses,0d);
            }
        }
        [JsonProperty("Bld_Id")]
        public decimal? Bld_Id
        {
            set
            {
                if ((this._BldId != value))
                {
                    this.SendPropertyChanging();
                    this._BldId = value;
                    this.SendPropertyChanged("Bld_Id");
                }
            }
            get
            {
                return this._BldId;
            }
        }
        /// <summary>
        /// String comparison is ordinal on content; null versus empty counts as a change and raises
        /// both events.
        /// </summary>
        [JsonProperty("Bld_Note")]
        public string Bld_Note
        {
            set
            {
                if ((this._BldNote != value))
                {
                    this.SendPropertyChanging();
                    this._BldNote = value;
                    this.SendPropertyChanged("Bld_Note");
                }
            }
            get
            {
                return this._BldNote;
            }
        }
        [JsonProperty("Bld_Note_Ex")]
        public string Bld_Note_Ex
        {
            set
            {
                if ((this._BldNoteEx != value))
                {
                    this.SendPropertyChanging();
                    this._BldNoteEx = value;
                    this.SendPropertyChanged("Bld_Note_Ex");
                }
            }
            get
            {
                return this._BldNoteEx;
            }
        }
        [JsonProperty("Bld_Serial")]
        public int? Bld_Serial
        {
            set
            {
                if ((this._BldSerial != value))
                {
                    this.SendPropertyChanging();
                    this._BldSerial = value;
                    this.SendPropertyChanged("Bld_Serial");
                }
            }
            get
            {
                // The serial uses an int 0 default in Nvl; this class enforces no ordering or
                // uniqueness of serials.
                return ToolsShare.Nvl(this._BldSerial,0);
            }
        }
        /// <summary>
        /// This date is free text with no parsing or format check.
        /// </summary>
        [JsonProperty("Bld_Vchr_Date_Ex_Credit")]
        public string Bld_Vchr_Date_Ex_Credit
        {
            set
            {
                if ((this._BldVchrDateExCredit != value))
                {
                    this.SendPropertyChanging();
                    this._BldVchrDateExCredit = value;
                    this.SendPropertyChanged("Bld_Vchr_Date_Ex_Credit");
                }
            }
            get
            {
                return this._BldVchrDateExCredit;
            }
        }
        [JsonProperty("Bld_Weight")]
        public double? Bld_Weight
        {
            set
            {
                if ((this._BldWeight != value))
                {
                    this.SendPropertyChanging();
                    this._BldWeight = value;
                    this.SendPropertyChanged("Bld_Weight");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldWeight,0d);
            }
        }
        [JsonProperty("Clr_Cod_Id")]
        public decimal? Clr_Cod_Id
        {
            set
            {
                if ((this._ClrCodId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodId = value;
                    this.SendPropertyChanged("Clr_Cod_Id");
                }
            }
            get
            {
                return this._ClrCodId;
            }
        }

        [JsonProperty("Bld_Rcpt_Num")]
        public string Bld_Rcpt_Num
        {
            set
            {
                if ((this._BldRcptNum != value))
                {
                    this.SendPropertyChanging();
                    this._BldRcptNum = value;
                    this.SendPropertyChanged("Bld_Rcpt_Num");
                }
            }
            get
            {
                return this._BldRcptNum;
            }
        }
        /// <summary>
        /// Cost and selling are stored separately; no margin or total is computed from them here.
        /// </summary>
        [JsonProperty("Bld_Cost")]
        public double? Bld_Cost
        {
            set
            {
                if ((this._BldCost != value))
                {
                    this.SendPropertyChanging();
                    this._BldCost = value;
                    this.SendPropertyChanged("Bld_Cost");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldCost,0d);
            }
        }
        [JsonProperty("Bld_Selling")]
        public double? Bld_Selling
        {
            set
            {
                if ((this._BldSelling != value))
                {
                    this.SendPropertyChanging();
                    this._BldSelling = value;
                    this.SendPropertyChanged("Bld_Selling");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldSelling,0d);
            }
        }
        /// <summary>
        /// Foreign amounts sit in their own fields; nothing here converts between them and
        /// Bld_Amount, Bld_Discount or Bld_Cost.
        /// </summary>
        [JsonProperty("Bld_F_Amount")]
        public double? Bld_F_Amount
        {
            set
            {
                if ((this._BldFAmount != value))
                {
                    this.SendPropertyChanging();
                    this._BldFAmount = value;
                    this.SendPropertyChanged("Bld_F_Amount");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldFAmount, 0d);
            }
        }
        [JsonProperty("Bld_F_Discount")]
        public double? Bld_F_Discount
        {
            set
            {
                if ((this._BldFDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._BldFDiscount = value;
                    this.SendPropertyChanged("Bld_F_Discount");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldFDiscount, 0d);
            }
        }
        [JsonProperty("Bld_F_Cost")]
        public double? Bld_F_Cost
        {
            set
            {
                if ((this._BldFCost != value))
                {
                    this.SendPropertyChanging();
                    this._BldFCost = value;
                    this.SendPropertyChanged("Bld_F_Cost");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldFCost, 0d);
            }
        }

        [JsonProperty("Bld_Note2")]
        public string Bld_Note2
        {
            set
            {
                if ((this._BldNote2 != value))
                {
                    this.SendPropertyChanging();
                    this._BldNote2 = value;
                    this.SendPropertyChanged("Bld_Note2");
                }
            }
            get
            {
                return this._BldNote2;
            }
        }
        /// <summary>
        /// Bld_F_Expenses is independent of Bld_Expenses; setting one never changes the other.
        /// </summary>
        [JsonProperty("Bld_F_Expenses")]
        public double? Bld_F_Expenses
        {
            set
            {
                if ((this._BldFExpenses != value))
                {
                    this.SendPropertyChanging();
                    this._BldFExpenses = value;
                    this.SendPropertyChanged("Bld_F_Expenses");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BldFExpenses,0d);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A single static instance with an empty name is shared by every ClrBillsD object and
        /// every setter, so no per-call allocation happens for PropertyChanging.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Virtual, so a subclass can change or suppress what every setter raises before assigning.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Runs before the field is written, so an exception from a handler leaves the old
                // value stored.
                this.PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Runs after the field is written, so an exception from a handler reaches the
                // caller with the new value already kept.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
