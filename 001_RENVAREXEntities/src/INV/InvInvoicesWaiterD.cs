/*
 * Holds one row of nullable values as an object that reports its own changes. Each public property
 * wraps a private backing field. Each setter compares the incoming value with the stored one and,
 * only when they differ, raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property's own name. The double and int getters pass their field to ToolsShare.Nvl with
 * a zero argument, while the decimal identifiers and the strings return the raw field, so an unset
 * one of those reads back as null. No property reads or updates another, so totals, costs and the
 * F_ counterparts stay whatever the caller last assigned.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Declares only INotifyPropertyChanged, so the PropertyChanging event below belongs to this
    /// class alone and a listener needs a reference typed as this class or a subclass to subscribe.
    /// The class is not sealed and both raise helpers are virtual, so a subclass can change how
    /// notifications go out for every property at once.
    /// </summary>
    public class InvInvoicesWaiterD : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by every setter just before the field is overwritten, so a handler that reads the
        /// property at this point still sees the old value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after the new value is stored and carries the exact name literal passed by the
        /// setter, so anything matching on names depends on those literals staying equal to the
        /// property names.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Takes no name, so every setter sends the same shared args object from emptychanging. A
        /// PropertyChanging handler therefore cannot tell from the args which property is about to
        /// change; it learns the name only from the PropertyChanged that follows.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null and the raise is skipped, so a new
            // object with no listeners changes values silently.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each call from the given name. The name is not
        /// checked against the class's properties, so a misspelled literal in a setter still fires,
        /// but under a name nothing expects.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// A single static instance shared by every object of this class and reused for each
        /// changing notification, so raising PropertyChanging allocates nothing. It is initialised
        /// before first use even though it is declared below the method that reads it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        
		/// <summary>
		/// The decimal? identifiers return their field directly, without ToolsShare.Nvl, so an
		/// unassigned id reads back as null and callers must check HasValue before using it.
		/// </summary>
		private decimal? _InvWtrId;
        public decimal? Inv_Wtr_Id
        {
            get { return this._InvWtrId; }
            set
            {
                // This is a lifted nullable comparison: null against null counts as equal and
                // raises nothing, while null against any number counts as different. Setting 5
                // when the field already holds 5 does nothing and raises no events.
                if (this._InvWtrId != value)
                {
                    // The order matters: PropertyChanging goes out before the assignment and
                    // PropertyChanged after it, the same sequence every other setter in the class
                    // follows.
                    this.SendPropertyChanging();
                    this._InvWtrId = value;
                    this.SendPropertyChanged("Inv_Wtr_Id");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Inv_Wtr_Id; nothing here checks that the two differ or relate to
        /// each other.
        /// </summary>
        private decimal? _InvWtrIdRef;
        public decimal? Inv_Wtr_Id_Ref
        {
            get { return this._InvWtrIdRef; }
            set
            {
                if (this._InvWtrIdRef != value)
                {
                    this.SendPropertyChanging();
                    this._InvWtrIdRef = value;
                    this.SendPropertyChanged("Inv_Wtr_Id_Ref");
                }
            }
        }
        
        /// <summary>
        /// No range or sign check is made, so any decimal, including zero or a negative value, is
        /// stored and announced.
        /// </summary>
        private decimal? _InvWtrIdReserve;
        public decimal? Inv_Wtr_Id_Reserve
        {
            get { return this._InvWtrIdReserve; }
            set
            {
                if (this._InvWtrIdReserve != value)
                {
                    this.SendPropertyChanging();
                    this._InvWtrIdReserve = value;
                    this.SendPropertyChanged("Inv_Wtr_Id_Reserve");
                }
            }
        }
        
        /// <summary>
        /// From here on, the double? and int? getters read through ToolsShare.Nvl with 0d or 0 as
        /// the second argument, while their setters still compare against the raw field.
        /// </summary>
        private double? _InvdWtrBeginCost;
        public double? Invd_Wtr_Begin_Cost
        {
            // Only the getter goes through ToolsShare.Nvl. The setter below compares against the
            // raw nullable field, so for an unset field the value a reader sees and the value the
            // change check uses can differ.
            get { return ToolsShare.Nvl(this._InvdWtrBeginCost,0d); }
            set
            {
                // Worked case: the field is null and a caller assigns 0d. The comparison 0 != null
                // is true, so both events fire and 0 is stored, even though 0d is also the
                // argument the getter hands to Nvl. A second assignment of 0d compares 0 with 0
                // and does nothing.
                if (this._InvdWtrBeginCost != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrBeginCost = value;
                    this.SendPropertyChanged("Invd_Wtr_Begin_Cost");
                }
            }
        }
        
        /// <summary>
        /// Held as its own field; setting it does not alter Invd_Wtr_Total or any other amount,
        /// which stay as last assigned.
        /// </summary>
        private double? _InvdWtrBonus;
        public double? Invd_Wtr_Bonus
        {
            get { return ToolsShare.Nvl(this._InvdWtrBonus,0d); }
            set
            {
                if (this._InvdWtrBonus != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrBonus = value;
                    this.SendPropertyChanged("Invd_Wtr_Bonus");
                }
            }
        }
        
        /// <summary>
        /// An int? flag with no range check: any integer, not only 0 or 1, is accepted and stored.
        /// </summary>
        private int? _InvdWtrCnfFlag;
        public int? Invd_Wtr_Cnf_Flag
        {
            // Calls Nvl with the int 0 rather than 0d, matching the field's int? type.
            get { return ToolsShare.Nvl(this._InvdWtrCnfFlag, 0); }
            set
            {
                if (this._InvdWtrCnfFlag != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrCnfFlag = value;
                    this.SendPropertyChanged("Invd_Wtr_Cnf_Flag");
                }
            }
        }
        
        /// <summary>
        /// Invd_Wtr_Cost and Invd_Wtr_Cost_Edit are separate fields, and no code copies one into
        /// the other. A caller that edits one must also set the other if the two are to agree.
        /// </summary>
        private double? _InvdWtrCost;
        public double? Invd_Wtr_Cost
        {
            get { return ToolsShare.Nvl(this._InvdWtrCost,0d); }
            set
            {
                if (this._InvdWtrCost != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrCost = value;
                    this.SendPropertyChanged("Invd_Wtr_Cost");
                }
            }
        }
        
        private double? _InvdWtrCostEdit;
        public double? Invd_Wtr_Cost_Edit
        {
            get { return ToolsShare.Nvl(this._InvdWtrCostEdit,0d); }
            set
            {
                if (this._InvdWtrCostEdit != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrCostEdit = value;
                    this.SendPropertyChanged("Invd_Wtr_Cost_Edit");
                }
            }
        }
        
        /// <summary>
        /// Invd_Wtr_Custome_Percent and Invd_Wtr_Custome_Value are not derived from each other.
        /// Setting the percent does not recompute the value, and nothing keeps the percent between
        /// 0 and 100.
        /// </summary>
        private double? _InvdWtrCustomePercent;
        public double? Invd_Wtr_Custome_Percent
        {
            get { return ToolsShare.Nvl(this._InvdWtrCustomePercent,0d); }
            set
            {
                if (this._InvdWtrCustomePercent != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrCustomePercent = value;
                    this.SendPropertyChanged("Invd_Wtr_Custome_Percent");
                }
            }
        }
        
        private double? _InvdWtrCustomeValue;
        public double? Invd_Wtr_Custome_Value
        {
            get { return ToolsShare.Nvl(this._InvdWtrCustomeValue,0d); }
            set
            {
                if (this._InvdWtrCustomeValue != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrCustomeValue = value;
                    this.SendPropertyChanged("Invd_Wtr_Custome_Value");
                }
            }
        }
        
        /// <summary>
        /// Accepts any double, including negatives, and stores it as given.
        /// </summary>
        private double? _InvdWtrDamage;
        public double? Invd_Wtr_Damage
        {
            get { return ToolsShare.Nvl(this._InvdWtrDamage,0d); }
            set
            {
                if (this._InvdWtrDamage != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrDamage = value;
                    this.SendPropertyChanged("Invd_Wtr_Damage");
                }
            }
        }
        
        /// <summary>
        /// The percent here and the amount in Invd_Wtr_Discount_Sub are independent fields that the
        /// caller must keep in step.
        /// </summary>
        private double? _InvdWtrDiscountPercentSub;
        public double? Invd_Wtr_Discount_Percent_Sub
        {
            get { return ToolsShare.Nvl(this._InvdWtrDiscountPercentSub,0d); }
            set
            {
                if (this._InvdWtrDiscountPercentSub != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrDiscountPercentSub = value;
                    this.SendPropertyChanged("Invd_Wtr_Discount_Percent_Sub");
                }
            }
        }
        
        private double? _InvdWtrDiscountSub;
        public double? Invd_Wtr_Discount_Sub
        {
            get { return ToolsShare.Nvl(this._InvdWtrDiscountSub,0d); }
            set
            {
                if (this._InvdWtrDiscountSub != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrDiscountSub = value;
                    this.SendPropertyChanged("Invd_Wtr_Discount_Sub");
                }
            }
        }
        
        /// <summary>
        /// The date is kept as a plain string with no parsing or format check, so any text,
        /// including an empty string, is stored. Comparing or sorting these values as strings
        /// depends entirely on the format the caller writes.
        /// </summary>
        private string _InvdWtrEventDate;
        public string Invd_Wtr_Event_Date
        {
            get { return this._InvdWtrEventDate; }
            set
            {
                // String != compares content, not references, so assigning a different string
                // object with the same characters raises no events.
                if (this._InvdWtrEventDate != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrEventDate = value;
                    this.SendPropertyChanged("Invd_Wtr_Event_Date");
                }
            }
        }
        
        /// <summary>
        /// Hour and minute are separate int? properties with no range check, so 25 or -1 is stored
        /// as given. Changing 10:30 to 11:45 takes two assignments and raises two pairs of events,
        /// and the object holds 11:30 in between.
        /// </summary>
        private int? _InvdWtrEventTimeH;
        public int? Invd_Wtr_Event_Time_H
        {
            get { return ToolsShare.Nvl(this._InvdWtrEventTimeH, 0); }
            set
            {
                if (this._InvdWtrEventTimeH != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrEventTimeH = value;
                    this.SendPropertyChanged("Invd_Wtr_Event_Time_H");
                }
            }
        }
        
        /// <summary>
        /// Read through Nvl with 0, like the hour; each part is notified under its own name.
        /// </summary>
        private int? _InvdWtrEventTimeM;
        public int? Invd_Wtr_Event_Time_M
        {
            get { return ToolsShare.Nvl(this._InvdWtrEventTimeM, 0); }
            set
            {
                if (this._InvdWtrEventTimeM != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrEventTimeM = value;
                    this.SendPropertyChanged("Invd_Wtr_Event_Time_M");
                }
            }
        }
        
        /// <summary>
        /// Handled like Invd_Wtr_Event_Date, as an unvalidated string. No code compares the two
        /// dates or enforces an order between them.
        /// </summary>
        private string _InvdWtrExpDate;
        public string Invd_Wtr_Exp_Date
        {
            get { return this._InvdWtrExpDate; }
            set
            {
                if (this._InvdWtrExpDate != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrExpDate = value;
                    this.SendPropertyChanged("Invd_Wtr_Exp_Date");
                }
            }
        }
        
        /// <summary>
        /// Another stored amount with no link to the totals; setting it does not change
        /// Invd_Wtr_Total.
        /// </summary>
        private double? _InvdWtrExpensesValue;
        public double? Invd_Wtr_Expenses_Value
        {
            get { return ToolsShare.Nvl(this._InvdWtrExpensesValue,0d); }
            set
            {
                if (this._InvdWtrExpensesValue != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrExpensesValue = value;
                    this.SendPropertyChanged("Invd_Wtr_Expenses_Value");
                }
            }
        }
        
        /// <summary>
        /// The F_ properties from here on mirror names in the unprefixed group (Cost, Cost_Edit,
        /// Discount_Sub, Price, Price_All, Total and the rest). Each has its own backing field, and
        /// no code in this class converts or copies between a property and its F_ counterpart.
        /// </summary>
        private double? _InvdWtrFCost;
        public double? Invd_Wtr_F_Cost
        {
            get { return ToolsShare.Nvl(this._InvdWtrFCost,0d); }
            set
            {
                if (this._InvdWtrFCost != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFCost = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Cost");
                }
            }
        }
        
        private double? _InvdWtrFCostEdit;
        public double? Invd_Wtr_F_Cost_Edit
        {
            get { return ToolsShare.Nvl(this._InvdWtrFCostEdit,0d); }
            set
            {
                if (this._InvdWtrFCostEdit != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFCostEdit = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Cost_Edit");
                }
            }
        }
        
        private double? _InvdWtrFDiscountSub;
        public double? Invd_Wtr_F_Discount_Sub
        {
            get { return ToolsShare.Nvl(this._InvdWtrFDiscountSub,0d); }
            set
            {
                if (this._InvdWtrFDiscountSub != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFDiscountSub = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Discount_Sub");
                }
            }
        }
        
        /// <summary>
        /// Setting Invd_Wtr_F_Price leaves Invd_Wtr_Price untouched, and the reverse holds too.
        /// </summary>
        private double? _InvdWtrFPrice;
        public double? Invd_Wtr_F_Price
        {
            get { return ToolsShare.Nvl(this._InvdWtrFPrice,0d); }
            set
            {
                if (this._InvdWtrFPrice != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFPrice = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Price");
                }
            }
        }
        
        /// <summary>
        /// Not computed from Invd_Wtr_F_Price and a quantity; it holds whatever was last assigned.
        /// </summary>
        private double? _InvdWtrFPriceAll;
        public double? Invd_Wtr_F_Price_All
        {
            get { return ToolsShare.Nvl(this._InvdWtrFPriceAll,0d); }
            set
            {
                if (this._InvdWtrFPriceAll != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFPriceAll = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Price_All");
                }
            }
        }
        
        private double? _InvdWtrFTotal;
        public double? Invd_Wtr_F_Total
        {
            get { return ToolsShare.Nvl(this._InvdWtrFTotal,0d); }
            set
            {
                if (this._InvdWtrFTotal != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFTotal = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Total");
                }
            }
        }
        
        /// <summary>
        /// The F_ total, pre-tax total and tax are three independent fields. Nothing enforces that
        /// Invd_Wtr_F_Total_Before_Tax plus Invd_Wtr_F_Total_Tax equals Invd_Wtr_F_Total, so a
        /// caller that changes one must set the others.
        /// </summary>
        private double? _InvdWtrFTotalBeforeTax;
        public double? Invd_Wtr_F_Total_Before_Tax
        {
            get { return ToolsShare.Nvl(this._InvdWtrFTotalBeforeTax,0d); }
            set
            {
                if (this._InvdWtrFTotalBeforeTax != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFTotalBeforeTax = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Total_Before_Tax");
                }
            }
        }
        
        private double? _InvdWtrFTotalCost;
        public double? Invd_Wtr_F_Total_Cost
        {
            get { return ToolsShare.Nvl(this._InvdWtrFTotalCost,0d); }
            set
            {
                if (this._InvdWtrFTotalCost != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFTotalCost = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Total_Cost");
                }
            }
        }
        
        private double? _InvdWtrFTotalTax;
        public double? Invd_Wtr_F_Total_Tax
        {
            get { return ToolsShare.Nvl(this._InvdWtrFTotalTax,0d); }
            set
            {
                if (this._InvdWtrFTotalTax != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrFTotalTax = value;
                    this.SendPropertyChanged("Invd_Wtr_F_Total_Tax");
                }
            }
        }
        
        /// <summary>
        /// Separate from Inv_Wtr_Id near the top; both are raw decimal? fields with no relation
        /// enforced between them.
        /// </summary>
        private decimal? _InvdWtrId;
        public decimal? Invd_Wtr_Id
        {
            get { return this._InvdWtrId; }
            set
            {
                if (this._InvdWtrId != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrId = value;
                    this.SendPropertyChanged("Invd_Wtr_Id");
                }
            }
        }
        
        /// <summary>
        /// Another raw decimal? identifier; an unset value comes back as null, not zero.
        /// </summary>
        private decimal? _InvdWtrIdClctDir;
        public decimal? Invd_Wtr_Id_Clct_Dir
        {
            get { return this._InvdWtrIdClctDir; }
            set
            {
                if (this._InvdWtrIdClctDir != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrIdClctDir = value;
                    this.SendPropertyChanged("Invd_Wtr_Id_Clct_Dir");
                }
            }
        }
        
        /// <summary>
        /// Length and width are stored as given; no property multiplies them or feeds them into
        /// Invd_Wtr_Quantity.
        /// </summary>
        private double? _InvdWtrLength;
        public double? Invd_Wtr_Length
        {
            get { return ToolsShare.Nvl(this._InvdWtrLength,0d); }
            set
            {
                if (this._InvdWtrLength != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrLength = value;
                    this.SendPropertyChanged("Invd_Wtr_Length");
                }
            }
        }
        
        /// <summary>
        /// Free text read back exactly as stored, null included; unlike the numeric getters, there
        /// is no fallback.
        /// </summary>
        private string _InvdWtrNote;
        public string Invd_Wtr_Note
        {
            get { return this._InvdWtrNote; }
            set
            {
                if (this._InvdWtrNote != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrNote = value;
                    this.SendPropertyChanged("Invd_Wtr_Note");
                }
            }
        }
        
        /// <summary>
        /// Independent of Invd_Wtr_Note; setting one never touches the other.
        /// </summary>
        private string _InvdWtrNote2;
        public string Invd_Wtr_Note2
        {
            get { return this._InvdWtrNote2; }
            set
            {
                if (this._InvdWtrNote2 != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrNote2 = value;
                    this.SendPropertyChanged("Invd_Wtr_Note2");
                }
            }
        }
        
        /// <summary>
        /// Held as a double? rather than an integer type, so fractional values are accepted and
        /// stored.
        /// </summary>
        private double? _InvdWtrNumber;
        public double? Invd_Wtr_Number
        {
            get { return ToolsShare.Nvl(this._InvdWtrNumber,0d); }
            set
            {
                if (this._InvdWtrNumber != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrNumber = value;
                    this.SendPropertyChanged("Invd_Wtr_Number");
                }
            }
        }
        
        /// <summary>
        /// Held as a string, so characters such as leading zeros are kept exactly as assigned
        /// instead of being dropped as they would be in a number.
        /// </summary>
        private string _InvdWtrPNum;
        public string Invd_Wtr_P_Num
        {
            get { return this._InvdWtrPNum; }
            set
            {
                if (this._InvdWtrPNum != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrPNum = value;
                    this.SendPropertyChanged("Invd_Wtr_P_Num");
                }
            }
        }
        
        /// <summary>
        /// Stored on its own; no code here relates it to Invd_Wtr_Quantity or Invd_Wtr_Number.
        /// </summary>
        private double? _InvdWtrPacket;
        public double? Invd_Wtr_Packet
        {
            get { return ToolsShare.Nvl(this._InvdWtrPacket,0d); }
            set
            {
                if (this._InvdWtrPacket != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrPacket = value;
                    this.SendPropertyChanged("Invd_Wtr_Packet");
                }
            }
        }
        
        /// <summary>
        /// Setting the price does not update Invd_Wtr_Price_All or Invd_Wtr_Total. With quantity 3
        /// and price 10, the object keeps whatever totals were last assigned until the caller sets
        /// them, for example to 30.
        /// </summary>
        private double? _InvdWtrPrice;
        public double? Invd_Wtr_Price
        {
            get { return ToolsShare.Nvl(this._InvdWtrPrice,0d); }
            set
            {
                if (this._InvdWtrPrice != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrPrice = value;
                    this.SendPropertyChanged("Invd_Wtr_Price");
                }
            }
        }
        
        private double? _InvdWtrPriceAll;
        public double? Invd_Wtr_Price_All
        {
            get { return ToolsShare.Nvl(this._InvdWtrPriceAll,0d); }
            set
            {
                if (this._InvdWtrPriceAll != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrPriceAll = value;
                    this.SendPropertyChanged("Invd_Wtr_Price_All");
                }
            }
        }
        
        /// <summary>
        /// Invd_Wtr_Quantity and Invd_Wtr_Quantity_Curnt are two independent fields; changing one
        /// raises events only under its own name.
        /// </summary>
        private double? _InvdWtrQuantity;
        public double? Invd_Wtr_Quantity
        {
            get { return ToolsShare.Nvl(this._InvdWtrQuantity,0d); }
            set
            {
                if (this._InvdWtrQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrQuantity = value;
                    this.SendPropertyChanged("Invd_Wtr_Quantity");
                }
            }
        }
        
        private double? _InvdWtrQuantityCurnt;
        public double? Invd_Wtr_Quantity_Curnt
        {
            get { return ToolsShare.Nvl(this._InvdWtrQuantityCurnt,0d); }
            set
            {
                if (this._InvdWtrQuantityCurnt != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrQuantityCurnt = value;
                    this.SendPropertyChanged("Invd_Wtr_Quantity_Curnt");
                }
            }
        }
        
        /// <summary>
        /// Read through Nvl with 0. Duplicate values across objects are not detected here, since
        /// each object sees only its own field.
        /// </summary>
        private int? _InvdWtrSerial;
        public int? Invd_Wtr_Serial
        {
            get { return ToolsShare.Nvl(this._InvdWtrSerial,0); }
            set
            {
                if (this._InvdWtrSerial != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrSerial = value;
                    this.SendPropertyChanged("Invd_Wtr_Serial");
                }
            }
        }
        
        /// <summary>
        /// Invd_Wtr_Total, Invd_Wtr_Total_Before_Tax, Invd_Wtr_Total_Tax and Invd_Wtr_Total_Cost
        /// are plain stored values. No getter sums the line's amounts, so keeping them consistent
        /// is left to the caller.
        /// </summary>
        private double? _InvdWtrTotal;
        public double? Invd_Wtr_Total
        {
            get { return ToolsShare.Nvl(this._InvdWtrTotal,0d); }
            set
            {
                if (this._InvdWtrTotal != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrTotal = value;
                    this.SendPropertyChanged("Invd_Wtr_Total");
                }
            }
        }
        
        private double? _InvdWtrTotalBeforeTax;
        public double? Invd_Wtr_Total_Before_Tax
        {
            get { return ToolsShare.Nvl(this._InvdWtrTotalBeforeTax,0d); }
            set
            {
                if (this._InvdWtrTotalBeforeTax != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrTotalBeforeTax = value;
                    this.SendPropertyChanged("Invd_Wtr_Total_Before_Tax");
                }
            }
        }
        
        private double? _InvdWtrTotalCost;
        public double? Invd_Wtr_Total_Cost
        {
            get { return ToolsShare.Nvl(this._InvdWtrTotalCost,0d); }
            set
            {
                if (this._InvdWtrTotalCost != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrTotalCost = value;
                    this.SendPropertyChanged("Invd_Wtr_Total_Cost");
                }
            }
        }
        
        /// <summary>
        /// Changing Tax_Id further down does not recompute this amount.
        /// </summary>
        private double? _InvdWtrTotalTax;
        public double? Invd_Wtr_Total_Tax
        {
            get { return ToolsShare.Nvl(this._InvdWtrTotalTax,0d); }
            set
            {
                if (this._InvdWtrTotalTax != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrTotalTax = value;
                    this.SendPropertyChanged("Invd_Wtr_Total_Tax");
                }
            }
        }
        
        /// <summary>
        /// The last property read through Nvl; every property after it is a decimal? identifier
        /// returned raw.
        /// </summary>
        private double? _InvdWtrWidth;
        public double? Invd_Wtr_Width
        {
            get { return ToolsShare.Nvl(this._InvdWtrWidth,0d); }
            set
            {
                if (this._InvdWtrWidth != value)
                {
                    this.SendPropertyChanging();
                    this._InvdWtrWidth = value;
                    this.SendPropertyChanged("Invd_Wtr_Width");
                }
            }
        }
        
        /// <summary>
        /// Itm_Id, Itm_Main_Id and Itm_Main1_Id are three separate identifiers that no code ties
        /// together, and each may be null independently.
        /// </summary>
        private decimal? _ItmId;
        public decimal? Itm_Id
        {
            get { return this._ItmId; }
            set
            {
                if (this._ItmId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        
        private decimal? _ItmMainId;
        public decimal? Itm_Main_Id
        {
            get { return this._ItmMainId; }
            set
            {
                if (this._ItmMainId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmMainId = value;
                    this.SendPropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        private decimal? _ItmMain1Id;
        public decimal? Itm_Main1_Id
        {
            get { return this._ItmMain1Id; }
            set
            {
                if (this._ItmMain1Id != value)
                {
                    this.SendPropertyChanging();
                    this._ItmMain1Id = value;
                    this.SendPropertyChanged("Itm_Main1_Id");
                }
            }
        }
        
        /// <summary>
        /// Stor_Id_Details, Stor_Id_Details_User and Stor_Id_Details2 are stored independently;
        /// setting one does not default or copy a value into the others.
        /// </summary>
        private decimal? _StorIdDetails;
        public decimal? Stor_Id_Details
        {
            get { return this._StorIdDetails; }
            set
            {
                if (this._StorIdDetails != value)
                {
                    this.SendPropertyChanging();
                    this._StorIdDetails = value;
                    this.SendPropertyChanged("Stor_Id_Details");
                }
            }
        }
        
        private decimal? _StorIdDetailsUser;
        public decimal? Stor_Id_Details_User
        {
            get { return this._StorIdDetailsUser; }
            set
            {
                if (this._StorIdDetailsUser != value)
                {
                    this.SendPropertyChanging();
                    this._StorIdDetailsUser = value;
                    this.SendPropertyChanged("Stor_Id_Details_User");
                }
            }
        }
        
        private decimal? _StorIdDetails2;
        public decimal? Stor_Id_Details2
        {
            get { return this._StorIdDetails2; }
            set
            {
                if (this._StorIdDetails2 != value)
                {
                    this.SendPropertyChanging();
                    this._StorIdDetails2 = value;
                    this.SendPropertyChanged("Stor_Id_Details2");
                }
            }
        }
        
        /// <summary>
        /// Holds only an identifier; no amount in this class is recalculated when it changes.
        /// </summary>
        private decimal? _TaxId;
        public decimal? Tax_Id
        {
            get { return this._TaxId; }
            set
            {
                if (this._TaxId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxId = value;
                    this.SendPropertyChanged("Tax_Id");
                }
            }
        }
        
        /// <summary>
        /// Changing the unit does not rescale Invd_Wtr_Quantity or any price, so the caller must
        /// adjust those. As with the other ids, both events fire only when the new value differs
        /// from the stored one.
        /// </summary>
        private decimal? _UnitId;
        public decimal? Unit_Id
        {
            get { return this._UnitId; }
            set
            {
                if (this._UnitId != value)
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }
    }
}
