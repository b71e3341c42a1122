/*
 * Holds one invoice detail line: links to an invoice, item, truck, bon type and from/to load
 * points, plus weights, charges, counts and free-text fields. Each setter compares against its
 * backing field, raises PropertyChanging with a shared empty-name argument, assigns, then raises
 * PropertyChanged with the property's name, so listeners see the new value once the second event
 * fires. Most numeric getters read through ToolsShare.Nvl with a zero default, while the ids, the
 * strings and the two count doubles at the end return the stored value as is. No field is derived
 * from another here, so totals are whatever the caller stores.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
    public class TransInvoiceD : INotifyPropertyChanged
    {
        #region Private

        /// <summary>
        /// One static instance is shared by every object and every property, so PropertyChanging
        /// handlers get an empty name and must re-read the object to learn what changed.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging =
            new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Dates are kept as strings, so format and validity are the caller's concern, and any
        /// string, null included, is accepted.
        /// </summary>
        private string _CreationDate;

        /// <summary>
        /// This is a decimal? like the other ids, so assigning null when null is already stored
        /// raises no event.
        /// </summary>
        private decimal? _TrnsBonExpDId;

        private decimal? _TrnsBonTypeId;

        /// <summary>
        /// Amounts, weights and charges use double? and so carry binary floating-point rounding,
        /// unlike the decimal? ids.
        /// </summary>
        private double? _TrnsInvDAmount;

        private string _TrnsInvDBill;

        private string _TrnsInvDBonDate;

        private int? _TrnsInvDBonNum;

        /// <summary>
        /// Kept as a string, although the receive and delivery counts further down are double?.
        /// </summary>
        private string _TrnsInvDCnt;

        private string _TrnsInvDCntType;

        private double? _TrnsInvDDelay;

        private decimal? _TrnsInvDId;

        private double? _TrnsInvDLdWt;

        private double? _TrnsInvDLessWt;

        /// <summary>
        /// The max value is a plain stored field, and no setter here clamps the less weight to it.
        /// </summary>
        private double? _TrnsInvDLessWtMax;

        private double? _TrnsInvDLessWtTotal;

        /// <summary>
        /// This is an int? like the bon number, and both read through Nvl with an int zero default
        /// rather than 0d.
        /// </summary>
        private int? _TrnsInvDMnfstNum;

        private string _TrnsInvDNote;

        private double? _TrnsInvDNuclear;

        private double? _TrnsInvDReroute;

        private double? _TrnsInvDTip;

        private double? _TrnsInvDTotal;

        /// <summary>
        /// Loaded, unloaded and bridge weights are independent fields, and nothing here computes a
        /// difference between them.
        /// </summary>
        private double? _TrnsInvDUnldWt;

        private double? _TrnsInvDWtBridg;

        /// <summary>
        /// Matches the name and type of TransInvoice's own id, but this class does not check the
        /// value it holds.
        /// </summary>
        private decimal? _TrnsInvId;

        private decimal? _TrnsItmId;

        /// <summary>
        /// From and to are independent fields, so nothing stops both holding the same id or either
        /// being null.
        /// </summary>
        private decimal? _TrnsLdUnldIdFrom;

        private decimal? _TrnsLdUnldIdTo;

        private decimal? _TrnsTrckId;

        /// <summary>
        /// Kept as a string beside the decimal? truck id, and the two are set separately with no
        /// check that they agree.
        /// </summary>
        private string _TrnsInvDTrckNum;

        private double? _TrnsInvDTruckLeaks;
        private double? _TrnsInvDIncomeOthers;

        /// <summary>
        /// Unlike the other double? fields, the two counts below are returned without Nvl, so a
        /// null reaches callers as null.
        /// </summary>
        private double? _TrnsInvDReceiveCnt;
        private double? _TrnsInvDDeliveryCnt;
        
        #endregion Private

        #region Public

        /// <summary>
        /// Every property below follows one order: compare, notify changing, assign, notify
        /// changed. Moving the assignment ahead of the first notice would let changing-handlers
        /// observe the new value.
        /// </summary>
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // String != compares content ordinally and case-sensitively. Assigning an equal
                // string from another source therefore raises no events, while changing only the
                // letter case does.
                if (_CreationDate != value)
                {
                    // Changing is raised before the field is written, so a handler reading the
                    // property at that moment still sees the old value.
                    SendPropertyChanging();
                    _CreationDate = value;
                    // Raised after the write, so handlers reading the property now see the new
                    // value.
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public decimal? Trns_Bon_Exp_D_Id
        {
            get { return _TrnsBonExpDId; }
            set
            {
                if (_TrnsBonExpDId != value)
                {
                    SendPropertyChanging();
                    _TrnsBonExpDId = value;
                    SendPropertyChanged("Trns_Bon_Exp_D_Id");
                }
            }
        }

        /// <summary>
        /// The same bon type id name also appears on TransInvoice, but this class keeps its own
        /// copy and nothing here syncs the two.
        /// </summary>
        public decimal? Trns_Bon_Type_Id
        {
            get { return _TrnsBonTypeId; }
            set
            {
                if (_TrnsBonTypeId != value)
                {
                    SendPropertyChanging();
                    _TrnsBonTypeId = value;
                    SendPropertyChanged("Trns_Bon_Type_Id");
                }
            }
        }

        public double? Trns_Inv_D_Amount
        {
            // Nvl here affects reads only: _TrnsInvDAmount may still hold null, and the setter
            // compares against that raw value.
            get { return ToolsShare.Nvl(_TrnsInvDAmount, 0d); }
            set
            {
                // This is a lifted double comparison, so null against null is equal and null
                // against 0 differs. Since NaN never equals itself, assigning double.NaN when NaN
                // is already stored still raises both events every time.
                if (_TrnsInvDAmount != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDAmount = value;
                    SendPropertyChanged("Trns_Inv_D_Amount");
                }
            }
        }

        public string Trns_Inv_D_Bill
        {
            get { return _TrnsInvDBill; }
            set
            {
                if (_TrnsInvDBill != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDBill = value;
                    SendPropertyChanged("Trns_Inv_D_Bill");
                }
            }
        }

        public string Trns_Inv_D_Bon_Date
        {
            get { return _TrnsInvDBonDate; }
            set
            {
                if (_TrnsInvDBonDate != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDBonDate = value;
                    SendPropertyChanged("Trns_Inv_D_Bon_Date");
                }
            }
        }

        public int? Trns_Inv_D_Bon_Num
        {
            // The raw field on a new instance is null, and the setter compares against that rather
            // than against the getter's result. Assigning 0 to a fresh object therefore counts as
            // a change and fires both events.
            get { return ToolsShare.Nvl(_TrnsInvDBonNum, 0); }
            set
            {
                if (_TrnsInvDBonNum != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDBonNum = value;
                    SendPropertyChanged("Trns_Inv_D_Bon_Num");
                }
            }
        }

        public string Trns_Inv_D_Cnt
        {
            get { return _TrnsInvDCnt; }
            set
            {
                if (_TrnsInvDCnt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDCnt = value;
                    SendPropertyChanged("Trns_Inv_D_Cnt");
                }
            }
        }

        public string Trns_Inv_D_Cnt_Type
        {
            get { return _TrnsInvDCntType; }
            set
            {
                if (_TrnsInvDCntType != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDCntType = value;
                    SendPropertyChanged("Trns_Inv_D_Cnt_Type");
                }
            }
        }

        public double? Trns_Inv_D_Delay
        {
            get { return ToolsShare.Nvl(_TrnsInvDDelay, 0d); }
            set
            {
                if (_TrnsInvDDelay != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDDelay = value;
                    SendPropertyChanged("Trns_Inv_D_Delay");
                }
            }
        }

        /// <summary>
        /// decimal? ids compare by numeric value, so 1.0m and 1.00m are equal and setting one over
        /// the other raises nothing.
        /// </summary>
        public decimal? Trns_Inv_D_Id
        {
            get { return _TrnsInvDId; }
            set
            {
                if (_TrnsInvDId != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDId = value;
                    SendPropertyChanged("Trns_Inv_D_Id");
                }
            }
        }

        public double? Trns_Inv_D_Ld_Wt
        {
            get { return ToolsShare.Nvl(_TrnsInvDLdWt, 0d); }
            set
            {
                if (_TrnsInvDLdWt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDLdWt = value;
                    SendPropertyChanged("Trns_Inv_D_Ld_Wt");
                }
            }
        }

        public double? Trns_Inv_D_Less_Wt
        {
            get { return ToolsShare.Nvl(_TrnsInvDLessWt, 0d); }
            set
            {
                if (_TrnsInvDLessWt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDLessWt = value;
                    SendPropertyChanged("Trns_Inv_D_Less_Wt");
                }
            }
        }

        public double? Trns_Inv_D_Less_Wt_Max
        {
            get { return ToolsShare.Nvl(_TrnsInvDLessWtMax, 0d); }
            set
            {
                if (_TrnsInvDLessWtMax != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDLessWtMax = value;
                    SendPropertyChanged("Trns_Inv_D_Less_Wt_Max");
                }
            }
        }

        /// <summary>
        /// Stored independently of the separate less-weight and max fields, and no property
        /// recomputes it from them.
        /// </summary>
        public double? Trns_Inv_D_Less_Wt_Total
        {
            get { return ToolsShare.Nvl(_TrnsInvDLessWtTotal, 0d); }
            set
            {
                if (_TrnsInvDLessWtTotal != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDLessWtTotal = value;
                    SendPropertyChanged("Trns_Inv_D_Less_Wt_Total");
                }
            }
        }

        public int? Trns_Inv_D_Mnfst_Num
        {
            get { return ToolsShare.Nvl(_TrnsInvDMnfstNum, 0); }
            set
            {
                if (_TrnsInvDMnfstNum != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDMnfstNum = value;
                    SendPropertyChanged("Trns_Inv_D_Mnfst_Num");
                }
            }
        }

        public string Trns_Inv_D_Note
        {
            get { return _TrnsInvDNote; }
            set
            {
                if (_TrnsInvDNote != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDNote = value;
                    SendPropertyChanged("Trns_Inv_D_Note");
                }
            }
        }

        public double? Trns_Inv_D_Nuclear
        {
            get { return ToolsShare.Nvl(_TrnsInvDNuclear, 0d); }
            set
            {
                if (_TrnsInvDNuclear != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDNuclear = value;
                    SendPropertyChanged("Trns_Inv_D_Nuclear");
                }
            }
        }

        public double? Trns_Inv_D_Reroute
        {
            get { return ToolsShare.Nvl(_TrnsInvDReroute, 0d); }
            set
            {
                if (_TrnsInvDReroute != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDReroute = value;
                    SendPropertyChanged("Trns_Inv_D_Reroute");
                }
            }
        }

        public double? Trns_Inv_D_Tip
        {
            get { return ToolsShare.Nvl(_TrnsInvDTip, 0d); }
            set
            {
                if (_TrnsInvDTip != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDTip = value;
                    SendPropertyChanged("Trns_Inv_D_Tip");
                }
            }
        }

        /// <summary>
        /// Set by the caller like every other field; no property here adds amount, tip, delay or
        /// the other charges into it.
        /// </summary>
        public double? Trns_Inv_D_Total
        {
            get { return ToolsShare.Nvl(_TrnsInvDTotal, 0d); }
            set
            {
                if (_TrnsInvDTotal != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDTotal = value;
                    SendPropertyChanged("Trns_Inv_D_Total");
                }
            }
        }

        public double? Trns_Inv_D_Unld_Wt
        {
            get { return ToolsShare.Nvl(_TrnsInvDUnldWt, 0d); }
            set
            {
                if (_TrnsInvDUnldWt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDUnldWt = value;
                    SendPropertyChanged("Trns_Inv_D_Unld_Wt");
                }
            }
        }

        public double? Trns_Inv_D_Wt_Bridg
        {
            get { return ToolsShare.Nvl(_TrnsInvDWtBridg, 0d); }
            set
            {
                if (_TrnsInvDWtBridg != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDWtBridg = value;
                    SendPropertyChanged("Trns_Inv_D_Wt_Bridg");
                }
            }
        }

        public decimal? Trns_Inv_Id
        {
            get { return _TrnsInvId; }
            set
            {
                if (_TrnsInvId != value)
                {
                    SendPropertyChanging();
                    _TrnsInvId = value;
                    SendPropertyChanged("Trns_Inv_Id");
                }
            }
        }

        public decimal? Trns_Itm_Id
        {
            get { return _TrnsItmId; }
            set
            {
                if (_TrnsItmId != value)
                {
                    SendPropertyChanging();
                    _TrnsItmId = value;
                    SendPropertyChanged("Trns_Itm_Id");
                }
            }
        }

        public decimal? Trns_Ld_Unld_Id_From
        {
            get { return _TrnsLdUnldIdFrom; }
            set
            {
                if (_TrnsLdUnldIdFrom != value)
                {
                    SendPropertyChanging();
                    _TrnsLdUnldIdFrom = value;
                    SendPropertyChanged("Trns_Ld_Unld_Id_From");
                }
            }
        }

        public decimal? Trns_Ld_Unld_Id_To
        {
            get { return _TrnsLdUnldIdTo; }
            set
            {
                if (_TrnsLdUnldIdTo != value)
                {
                    SendPropertyChanging();
                    _TrnsLdUnldIdTo = value;
                    SendPropertyChanged("Trns_Ld_Unld_Id_To");
                }
            }
        }

        public decimal? Trns_Trck_Id
        {
            get { return _TrnsTrckId; }
            set
            {
                if (_TrnsTrckId != value)
                {
                    SendPropertyChanging();
                    _TrnsTrckId = value;
                    SendPropertyChanged("Trns_Trck_Id");
                }
            }
        }

        public string Trns_Inv_D_Trck_Num
        {
            get { return _TrnsInvDTrckNum; }
            set
            {
                if (_TrnsInvDTrckNum != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDTrckNum = value;
                    SendPropertyChanged("Trns_Inv_D_Trck_Num");
                }
            }
        }

        public double? Trns_Inv_D_Truck_Leaks
        {
            get { return ToolsShare.Nvl(_TrnsInvDTruckLeaks, 0d); }
            set
            {
                if (_TrnsInvDTruckLeaks != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDTruckLeaks = value;
                    SendPropertyChanged("Trns_Inv_D_Truck_Leaks");
                }
            }
        }
        
        /// <summary>
        /// Read through Nvl with 0d like the other charges, unlike the two counts that follow it.
        /// </summary>
        public double? Trns_Inv_D_Income_Others
        {
            get { return ToolsShare.Nvl(_TrnsInvDIncomeOthers, 0d); }
            set
            {
                if (_TrnsInvDIncomeOthers != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDIncomeOthers = value;
                    SendPropertyChanged("Trns_Inv_D_Income_Others");
                }
            }
        }

        public double? Trns_Inv_D_Receive_Cnt
        {
            // Returns the raw field, so a new instance reports null here, where the other doubles
            // go through Nvl with a default of 0d.
            get { return _TrnsInvDReceiveCnt; }
            set
            {
                if (_TrnsInvDReceiveCnt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDReceiveCnt = value;
                    SendPropertyChanged("Trns_Inv_D_Receive_Cnt");
                }
            }
        }

        public double? Trns_Inv_D_Delivery_Cnt
        {
            get { return _TrnsInvDDeliveryCnt; }
            set
            {
                if (_TrnsInvDDeliveryCnt != value)
                {
                    SendPropertyChanging();
                    _TrnsInvDDeliveryCnt = value;
                    SendPropertyChanged("Trns_Inv_D_Delivery_Cnt");
                }
            }
        }
        #endregion Public

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The class declares only INotifyPropertyChanged, so PropertyChanging is reachable through
        /// this type rather than through an interface reference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
            public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how the before-change notice is sent. Every setter
        /// calls it without a name, matching the shared args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates fresh args on each call with the name the setter passes, so each setter's
        /// literal must match its property for listeners that filter by name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // When no handler is attached, no args object is built.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

    }
}
