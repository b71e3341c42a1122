/*
 * Holds one detail record of string, int?, double? and decimal? properties and raises its own
 * change notifications instead of using a base class. Every setter compares the raw field with the
 * new value and, only if they differ, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name literal. The int? getters and most double? getters read
 * through ToolsShare.Nvl with a zero second argument; identifiers, strings, dates and the two
 * count properties after the Properties region return fields as stored. Nothing here computes one
 * property from another, so totals and weights stay whatever callers assign.
 */
using System;
using System.ComponentModel;

using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.TRNS
{
    #region  Entities
    /// <summary>
    /// Implements only INotifyPropertyChanged; the PropertyChanging event declared below is public
    /// but not exposed through INotifyPropertyChanging, so consumers working through interfaces see
    /// only PropertyChanged.
    /// </summary>
    public class TransBonExpensesD:INotifyPropertyChanged 
    {
        #region  Fields
        /// <summary>
        /// One shared argument object with an empty property name is passed on every
        /// PropertyChanging call, for every property and every instance. This avoids an allocation
        /// per call, but listeners cannot learn from it which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Backing fields hold exactly what was last assigned, null included; any Nvl treatment
        /// happens only in the getters, and the setters compare against these raw values.
        /// </summary>
        private string _CreationDate;

        private double? _TrnsBonExpDAmount;

        private string _TrnsBonExpDBill;

        private string _TrnsBonExpDBonDate;

        private int? _TrnsBonExpDBonNum;

        private string _TrnsBonExpDCnt;

        private string _TrnsBonExpDCntType;

        private double? _TrnsBonExpDDelay;

        private string _TrnsBonExpDDriver;

        private string _TrnsBonExpDDriverPhone;

        private decimal? _TrnsBonExpDId;

        private double? _TrnsBonExpDLdWt;

        private double? _TrnsBonExpDLessWt;

        private double? _TrnsBonExpDLessWtMax;

        private double? _TrnsBonExpDLessWtTotal;

        private int? _TrnsBonExpDMnfstNum;

        private string _TrnsBonExpDNote;

        private double? _TrnsBonExpDNuclear;

        private double? _TrnsBonExpDReroute;

        private double? _TrnsBonExpDTip;

        private double? _TrnsBonExpDTotal;

        private double? _TrnsBonExpDUnldWt;

        private double? _TrnsBonExpDWtBridg;

        private decimal? _TrnsBonExpId;

        private decimal? _TrnsBonTypeId;

        private decimal? _TrnsItmId;

        private decimal? _TrnsLdUnldIdFrom;

        private decimal? _TrnsLdUnldIdTo;

        private decimal? _TrnsTrckId;

        private decimal? _LgsRefId;

        private string _TrnsBonExpDLdDate;

        private string _TrnsBonExpDUnldDate;

        private double? _TrnsBonExpDAmountInv;

        private string _TrnsBonExpDTrckNum;

        private double? _TrnsBonExpDTruckLeaks;

        private double? _TrnsBonExpDOthers;

        private double? _TrnsBonExpDReceiveCnt;

        private double? _TrnsBonExpDDeliveryCnt;

        #endregion

        #region  Properties
        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no events; null and empty differ, so changing null to "" does
                // raise them.
                if ((this._CreationDate != value))
                {
                    // Raised before the write, so a PropertyChanging handler that reads
                    // Creation_Date still sees the old value.
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    // Raised after the write, so handlers that read the property get the new
                    // value; the literal must match the property name for name-based listeners to
                    // react.
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Amount
        {
            get
            {
                // The result comes from ToolsShare.Nvl(field, 0.0), but the setter's equality test
                // uses the raw field, not this result, so each assignment is judged against what
                // was stored.
                return ToolsShare.Nvl(this._TrnsBonExpDAmount, 0.0);
            }
            set
            {
                // This is a lifted comparison on double?: null against null counts as equal, null
                // against 0.0 differs and raises both events, and NaN against NaN differs, so
                // assigning NaN again raises them every time.
                if ((this._TrnsBonExpDAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDAmount = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Amount");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Bill
        {
            get
            {
                return this._TrnsBonExpDBill;
            }
            set
            {
                if ((this._TrnsBonExpDBill != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDBill = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Bill");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Bon_Date
        {
            get
            {
                return this._TrnsBonExpDBonDate;
            }
            set
            {
                if ((this._TrnsBonExpDBonDate != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDBonDate = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Bon_Date");
                }
            }
        }
        
        /// <summary>
        /// Setting 0 when the field is null raises both events, because the setter treats null and
        /// 0 as different regardless of what the getter reports.
        /// </summary>
        public int? Trns_Bon_Exp_D_Bon_Num
        {
            get
            {
                // Uses an int zero to match int?, unlike the 0.0 used by the double? properties.
                return ToolsShare.Nvl(this._TrnsBonExpDBonNum, 0);
            }
            set
            {
                if ((this._TrnsBonExpDBonNum != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDBonNum = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Bon_Num");
                }
            }
        }

        
        /// <summary>
        /// Held as a string, while Trns_Bon_Exp_D_Receive_Cnt and Trns_Bon_Exp_D_Delivery_Cnt are
        /// double?; no conversion links this value to them.
        /// </summary>
        public string Trns_Bon_Exp_D_Cnt
        {
            get
            {
                return this._TrnsBonExpDCnt;
            }
            set
            {
                if ((this._TrnsBonExpDCnt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDCnt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Cnt");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Cnt_Type
        {
            get
            {
                return this._TrnsBonExpDCntType;
            }
            set
            {
                if ((this._TrnsBonExpDCntType != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDCntType = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Cnt_Type");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Delay
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDDelay, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDDelay != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDDelay = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Delay");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Driver
        {
            get
            {
                return this._TrnsBonExpDDriver;
            }
            set
            {
                if ((this._TrnsBonExpDDriver != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDDriver = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Driver");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Driver_Phone
        {
            get
            {
                return this._TrnsBonExpDDriverPhone;
            }
            set
            {
                if ((this._TrnsBonExpDDriverPhone != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDDriverPhone = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Driver_Phone");
                }
            }
        }
        
        /// <summary>
        /// Identifier properties of type decimal? return the field directly, so an unassigned id
        /// reads as null rather than going through Nvl.
        /// </summary>
        public decimal? Trns_Bon_Exp_D_Id
        {
            get
            {
                return this._TrnsBonExpDId;
            }
            set
            {
                if ((this._TrnsBonExpDId != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDId = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Id");
                }
            }
        }
        
        /// <summary>
        /// Weights are plain double? values with no unit, range or sign check; negative or NaN
        /// inputs are stored as given.
        /// </summary>
        public double? Trns_Bon_Exp_D_Ld_Wt
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDLdWt, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDLdWt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDLdWt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Ld_Wt");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Less_Wt
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDLessWt, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDLessWt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDLessWt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Less_Wt");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Less_Wt_Max
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDLessWtMax, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDLessWtMax != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDLessWtMax = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Less_Wt_Max");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Trns_Bon_Exp_D_Less_Wt and Trns_Bon_Exp_D_Less_Wt_Max. This
        /// class derives none of them from the others, so any relation between them is kept by
        /// whoever assigns them.
        /// </summary>
        public double? Trns_Bon_Exp_D_Less_Wt_Total
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDLessWtTotal, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDLessWtTotal != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDLessWtTotal = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Less_Wt_Total");
                }
            }
        }
        
        /// <summary>
        /// Reads through Nvl with an int 0, as Trns_Bon_Exp_D_Bon_Num does. Assigning null stores
        /// null and raises events only if the field held a value.
        /// </summary>
        public int? Trns_Bon_Exp_D_Mnfst_Num
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDMnfstNum, 0);
            }
            set
            {
                if ((this._TrnsBonExpDMnfstNum != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDMnfstNum = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Mnfst_Num");
                }
            }
        }
        
        public string Trns_Bon_Exp_D_Note
        {
            get
            {
                return this._TrnsBonExpDNote;
            }
            set
            {
                if ((this._TrnsBonExpDNote != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDNote = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Note");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Nuclear
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDNuclear, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDNuclear != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDNuclear = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Nuclear");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Reroute
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDReroute, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDReroute != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDReroute = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Reroute");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Tip
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDTip, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDTip != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDTip = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Tip");
                }
            }
        }
        
        /// <summary>
        /// Assigned, not computed: nothing here sums Trns_Bon_Exp_D_Amount, Tip, Reroute or the
        /// other values into it, so it changes only when set directly.
        /// </summary>
        public double? Trns_Bon_Exp_D_Total
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDTotal, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDTotal != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDTotal = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Total");
                }
            }
        }
        
        /// <summary>
        /// No relation to Trns_Bon_Exp_D_Ld_Wt or Trns_Bon_Exp_D_Wt_Bridg is enforced; each weight
        /// changes only through its own setter.
        /// </summary>
        public double? Trns_Bon_Exp_D_Unld_Wt
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDUnldWt, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDUnldWt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDUnldWt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Unld_Wt");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Wt_Bridg
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDWtBridg, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDWtBridg != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDWtBridg = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Wt_Bridg");
                }
            }
        }
        
        /// <summary>
        /// Has the same name and type as the identifier property on TransBonExpenses; this class
        /// only holds the value and checks nothing against it.
        /// </summary>
        public decimal? Trns_Bon_Exp_Id
        {
            get
            {
                return this._TrnsBonExpId;
            }
            set
            {
                if ((this._TrnsBonExpId != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpId = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_Id");
                }
            }
        }
        
        /// <summary>
        /// Identifiers here are held as decimal? and not validated. Any value, including null, is
        /// accepted, and only a change from the stored value raises events.
        /// </summary>
        public decimal? Trns_Bon_Type_Id
        {
            get
            {
                return this._TrnsBonTypeId;
            }
            set
            {
                if ((this._TrnsBonTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonTypeId = value;
                    this.SendPropertyChanged("Trns_Bon_Type_Id");
                }
            }
        }
        
        public decimal? Trns_Itm_Id
        {
            get
            {
                return this._TrnsItmId;
            }
            set
            {
                if ((this._TrnsItmId != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsItmId = value;
                    this.SendPropertyChanged("Trns_Itm_Id");
                }
            }
        }
        
        /// <summary>
        /// From and To are separate fields, with no check here that they differ or that both are
        /// set.
        /// </summary>
        public decimal? Trns_Ld_Unld_Id_From
        {
            get
            {
                return this._TrnsLdUnldIdFrom;
            }
            set
            {
                if ((this._TrnsLdUnldIdFrom != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsLdUnldIdFrom = value;
                    this.SendPropertyChanged("Trns_Ld_Unld_Id_From");
                }
            }
        }
        
        public decimal? Trns_Ld_Unld_Id_To
        {
            get
            {
                return this._TrnsLdUnldIdTo;
            }
            set
            {
                if ((this._TrnsLdUnldIdTo != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsLdUnldIdTo = value;
                    this.SendPropertyChanged("Trns_Ld_Unld_Id_To");
                }
            }
        }
        
        public decimal? Trns_Trck_Id
        {
            get
            {
                return this._TrnsTrckId;
            }
            set
            {
                if ((this._TrnsTrckId != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsTrckId = value;
                    this.SendPropertyChanged("Trns_Trck_Id");
                }
            }
        }
        
        public decimal? Lgs_Ref_Id
        {
            get
            {
                return this._LgsRefId;
            }
            set
            {
                if ((this._LgsRefId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        /// <summary>
        /// Kept as text with no parsing, so any date format is accepted and change detection works
        /// on string content.
        /// </summary>
        public string Trns_Bon_Exp_D_Ld_Date
        {
            get
            {
                return this._TrnsBonExpDLdDate;
            }
            set
            {
                if ((this._TrnsBonExpDLdDate != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDLdDate = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Ld_Date");
                }
            }
        }
        
        /// <summary>
        /// Load and unload dates are separate strings that nothing orders or compares, so an unload
        /// date earlier than the load date is stored as given.
        /// </summary>
        public string Trns_Bon_Exp_D_Unld_Date
        {
            get
            {
                return this._TrnsBonExpDUnldDate;
            }
            set
            {
                if ((this._TrnsBonExpDUnldDate != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDUnldDate = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Unld_Date");
                }
            }
        }
        
        /// <summary>
        /// Independent of Trns_Bon_Exp_D_Amount: each has its own field and setter, and neither is
        /// derived from the other.
        /// </summary>
        public double? Trns_Bon_Exp_D_Amount_Inv
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDAmountInv, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDAmountInv != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDAmountInv = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Amount_Inv");
                }
            }
        }
        
        /// <summary>
        /// Stored as text alongside Trns_Trck_Id; the two are assigned independently and nothing
        /// keeps them in step.
        /// </summary>
        public string Trns_Bon_Exp_D_Trck_Num
        {
            get
            {
                return this._TrnsBonExpDTrckNum;
            }
            set
            {
                if ((this._TrnsBonExpDTrckNum != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDTrckNum = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Trck_Num");
                }
            }
        }
        
        public double? Trns_Bon_Exp_D_Truck_Leaks
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDTruckLeaks, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDTruckLeaks != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDTruckLeaks = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Truck_Leaks");
                }
            }
        }
        
        /// <summary>
        /// Reads through Nvl like most double? properties. Of the double? properties, only the two
        /// count properties after this region read their fields raw.
        /// </summary>
        public double? Trns_Bon_Exp_D_Others
        {
            get
            {
                return ToolsShare.Nvl(this._TrnsBonExpDOthers, 0.0);
            }
            set
            {
                if ((this._TrnsBonExpDOthers != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDOthers = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Others");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Unlike the other double? properties, this getter returns the raw field without Nvl, so a
        /// never-assigned value reads as null.
        /// </summary>
        public double? Trns_Bon_Exp_D_Receive_Cnt
        {
            get
            {
                return this._TrnsBonExpDReceiveCnt;
            }
            set
            {
                // The setter still uses the same compare-then-notify sequence, so only the read
                // side differs from the Nvl properties.
                if ((this._TrnsBonExpDReceiveCnt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDReceiveCnt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Receive_Cnt");
                }
            }
        }

        
        /// <summary>
        /// Reads raw in the same way as Trns_Bon_Exp_D_Receive_Cnt; both sit outside the Properties
        /// region but follow the same setter order.
        /// </summary>
        public double? Trns_Bon_Exp_D_Delivery_Cnt
        {
            get
            {
                return this._TrnsBonExpDDeliveryCnt;
            }
            set
            {
                if ((this._TrnsBonExpDDeliveryCnt != value))
                {
                    this.SendPropertyChanging();
                    this._TrnsBonExpDDeliveryCnt = value;
                    this.SendPropertyChanged("Trns_Bon_Exp_D_Delivery_Cnt");
                }
            }
        }
        #region  PropertyChanged
        /// <summary>
        /// Starts with an empty anonymous handler, so SendPropertyChanging can invoke the event
        /// without a null check; the shown code never removes that handler.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging = delegate { };
        /// <summary>
        /// Starts with the same empty handler as PropertyChanging, so SendPropertyChanged can
        /// invoke it even when there are no subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Virtual, so a subclass can replace how the pre-change notification is raised; every
        /// setter calls it before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Handlers run synchronously on the caller's thread with the shared empty-name
            // argument. An exception thrown in a handler propagates out of the setter before the
            // field is written.
            PropertyChanging(this, emptychanging);
        }

        /// <summary>
        /// Every setter calls this after writing its field, passing its own name literal.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // A new PropertyChangedEventArgs is allocated on each call. A handler that throws here
            // leaves the field already updated, because the write came first.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        #endregion
    }
    #endregion
}
