/*
 * Holds one record of costs, quantities, text fields and nullable identifiers, each exposed
 * through a property that raises change notifications. Every setter checks the new value against
 * the stored field and, only when they differ, raises PropertyChanging, assigns, then raises
 * PropertyChanged naming the property. The getters for cost, total cost, expenses and both
 * quantities pass the stored value through ToolsShare.Nvl with 0d, whereas setters compare the raw
 * fields. Properties are independent: setting one never recomputes or notifies another. Both
 * events go through the protected virtual methods at the end.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemCollectionsProcess : INotifyPropertyChanged
    {
        /// <summary>
        /// This one instance serves every PropertyChanging raise of every object of this class, so
        /// handlers learn from the args only that something is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private double? _ClctPrcCost;

        /// <summary>
        /// The date is kept as a string, so the setter guard compares text: two spellings of the
        /// same day are different values, and switching between them raises both events.
        /// </summary>
        private string _ClctPrcDate;

        private decimal? _ClctPrcId;

        private string _ClctPrcNum;

        private decimal? _VchrTypeId;

        private double? _ClctPrcQuantity;

        private double? _ClctPrcQuantityDamage;

        private double? _ClctPrcTotalCost;

        private double? _ClctExpenses;

        private decimal? _ItmMainId;

        private decimal? _ItmMainIdDamage;

        private decimal? _StorId;

        private decimal? _StorIdDamage;

        private decimal? _UnitId;

        private decimal? _UnitIdDamage;

        private decimal? _YearId;

        private string _ClctPrcNumOfHits;

        private string _ClctPrcNote;

        private decimal? _MchnId;

        private decimal? _InvStorRefIdDamage;


        public double? Clct_Prc_Cost
        {
            get
            {
                // The value read comes from ToolsShare.Nvl given the field and 0d, not the field
                // itself.
                return ToolsShare.Nvl(this._ClctPrcCost, 0d);
            }
            set
            {
                // Lifted double? comparison against the raw field: with the field null, assigning
                // 0 notifies; assigning 0 again does not; a stored NaN notifies on every
                // reassignment because NaN != NaN.
                if ((this._ClctPrcCost != value))
                {
                    // Raised before the field changes so Changing handlers can still read the
                    // previous cost.
                    this.SendPropertyChanging();
                    this._ClctPrcCost = value;
                    // This name must match the property exactly; a mismatch leaves name-based
                    // listeners unupdated.
                    this.SendPropertyChanged("Clct_Prc_Cost");
                }
            }
        }

        public string Clct_Prc_Date
        {
            get
            {
                return this._ClctPrcDate;
            }
            set
            {
                // Ordinal string inequality: null to null is no change, null to an empty or
                // non-empty string is a change.
                if ((this._ClctPrcDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcDate = value;
                    this.SendPropertyChanged("Clct_Prc_Date");
                }
            }
        }

        public decimal? Clct_Prc_Id
        {
            get
            {
                return this._ClctPrcId;
            }
            set
            {
                if ((this._ClctPrcId != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcId = value;
                    this.SendPropertyChanged("Clct_Prc_Id");
                }
            }
        }

        public string Clct_Prc_Num
        {
            get
            {
                return this._ClctPrcNum;
            }
            set
            {
                // The number is text, so leading zeros or spaces make it a different value for the
                // guard.
                if ((this._ClctPrcNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcNum = value;
                    this.SendPropertyChanged("Clct_Prc_Num");
                }
            }
        }

        public string Clct_Prc_Note
        {
            get
            {
                return this._ClctPrcNote;
            }
            set
            {
                // Any string, including null, is accepted; only a change in contents raises the
                // events.
                if ((this._ClctPrcNote != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcNote = value;
                    this.SendPropertyChanged("Clct_Prc_Note");
                }
            }
        }


        public string Clct_Prc_Num_Of_Hits
        {
            get
            {
                return this._ClctPrcNumOfHits;
            }
            set
            {
                // Stored as text. The class neither parses nor validates it, and comparison is by
                // contents.
                if ((this._ClctPrcNumOfHits != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcNumOfHits = value;
                    this.SendPropertyChanged("Clct_Prc_Num_Of_Hits");
                }
            }
        }

        public decimal? Vchr_Type_Id
        {
            get
            {
                return this._VchrTypeId;
            }
            set
            {
                // Decimal? comparison: null versus any value notifies, and equal values, including
                // two nulls, do not.
                if ((this._VchrTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        public double? Clct_Prc_Quantity
        {
            get
            {
                // Read through ToolsShare.Nvl with 0d; the Clct_Prc_Quantity_Damage getter below
                // uses the same read path on its own field.
                return ToolsShare.Nvl(this._ClctPrcQuantity, 0d);
            }
            set
            {
                if ((this._ClctPrcQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcQuantity = value;
                    this.SendPropertyChanged("Clct_Prc_Quantity");
                }
            }
        }

        public double? Clct_Prc_Quantity_Damage
        {
            get
            {
                return ToolsShare.Nvl(this._ClctPrcQuantityDamage, 0d);
            }
            set
            {
                if ((this._ClctPrcQuantityDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcQuantityDamage = value;
                    this.SendPropertyChanged("Clct_Prc_Quantity_Damage");
                }
            }
        }

        public double? Clct_Prc_Total_Cost
        {
            get
            {
                // Stored as given. Nothing in this class derives it from the cost, quantity or
                // expenses properties, and changing those raises no notification for this one.
                return ToolsShare.Nvl(this._ClctPrcTotalCost, 0d);
            }
            set
            {
                if ((this._ClctPrcTotalCost != value))
                {
                    this.SendPropertyChanging();
                    this._ClctPrcTotalCost = value;
                    this.SendPropertyChanged("Clct_Prc_Total_Cost");
                }
            }
        }
        public double? Clct_Expenses
        {
            get
            {
                // Read through ToolsShare.Nvl with 0d; assigning it leaves the cost and total-cost
                // values untouched.
                return ToolsShare.Nvl(this._ClctExpenses, 0d);
            }
            set
            {
                if ((this._ClctExpenses != value))
                {
                    this.SendPropertyChanging();
                    this._ClctExpenses = value;
                    this.SendPropertyChanged("Clct_Expenses");
                }
            }
        }

        public decimal? Itm_Main_Id
        {
            get
            {
                return this._ItmMainId;
            }
            set
            {
                if ((this._ItmMainId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmMainId = value;
                    this.SendPropertyChanged("Itm_Main_Id");
                }
            }
        }

        public decimal? Itm_Main_Id_Damage
        {
            get
            {
                return this._ItmMainIdDamage;
            }
            set
            {
                if ((this._ItmMainIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._ItmMainIdDamage = value;
                    this.SendPropertyChanged("Itm_Main_Id_Damage");
                }
            }
        }

        public decimal? Stor_Id
        {
            get
            {
                return this._StorId;
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    // The plain and _Damage store ids are separate fields; setting one never
                    // notifies for the other.
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }

        public decimal? Mchn_Id
        {
            get
            {
                return this._MchnId;
            }
            set
            {
                if ((this._MchnId != value))
                {
                    this.SendPropertyChanging();
                    // Assignment sits between the two raises, so handlers of each event see the
                    // old and new Mchn_Id respectively.
                    this._MchnId = value;
                    this.SendPropertyChanged("Mchn_Id");
                }
            }
        }

        public decimal? Stor_Id_Damage
        {
            get
            {
                return this._StorIdDamage;
            }
            set
            {
                if ((this._StorIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._StorIdDamage = value;
                    this.SendPropertyChanged("Stor_Id_Damage");
                }
            }
        }

        public decimal? Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }

        public decimal? Unit_Id_Damage
        {
            get
            {
                return this._UnitIdDamage;
            }
            set
            {
                if ((this._UnitIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._UnitIdDamage = value;
                    this.SendPropertyChanged("Unit_Id_Damage");
                }
            }
        }

        public decimal? Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    // Raises PropertyChanged only after the new Year_Id is stored, so handlers
                    // reading the property get the updated value.
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }


        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get
            {
                return this._InvStorRefIdDamage;
            }
            set
            {
                if ((this._InvStorRefIdDamage != value))
                {
                    this.SendPropertyChanging();
                    this._InvStorRefIdDamage = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id_Damage");
                }
            }
        }
        /// <summary>
        /// A public event declared beside the interface's PropertyChanged; the class implements
        /// only INotifyPropertyChanged, so this event is reached through the class type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Guards against raising with no subscribers. Being protected virtual, a derived class can
        /// override it for all properties at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates new args per call with the name supplied by the setter, so each PropertyChanged
        /// raise identifies exactly one property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
