/*
 * Holds one year row: string creation and range dates with separate "edit" copies, a description,
 * id and number, enabled, current and closed flags, and twelve per-month integers. Every setter
 * runs the same guarded sequence. If the value equals the stored field it does nothing; otherwise
 * it raises PropertyChanging with a shared empty-name args object, writes the field and raises
 * PropertyChanged with the property's name. All int? getters pass their field through
 * ToolsShare.Nvl with 0, while the string and decimal getters return the field unchanged. No
 * property reads or writes another property's field.
 */
namespace RENVAREX.Entities.Setting
{
    using System;
    using System.ComponentModel;

    public class GenYears : INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static, so one empty-name args object serves every property on every instance; handlers
        /// learn which property changed only from the later PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Creation_Date and the four range dates are strings, so equality checks compare text, not
        /// calendar values.
        /// </summary>
        private string _CreationDate;

        private Nullable<Int32> _EnabledFlag;

        /// <summary>
        /// Year_Current_Flage and Year_Closed_Flag are separate fields with separate notifications,
        /// and no code here keeps them consistent with each other.
        /// </summary>
        private Nullable<Int32> _YearCurrentFlage;

        private string _YearDescription;

        private string _YearFromDate;

        private string _YearToDate;

        /// <summary>
        /// The _Edit fields are independent of Year_From_Date and Year_To_Date: setting one leaves
        /// the other unchanged and raises only its own notification.
        /// </summary>
        private string _YearFromDateEdit;

        private string _YearToDateEdit;

        /// <summary>
        /// The only nullable field read without Nvl, so Year_Id's getter can return null.
        /// </summary>
        private Nullable<Decimal> _YearId;

        private Nullable<Int32> _YearNum;

        /// <summary>
        /// The twelve month fields are declared in the order 1, 10, 11, 12, 2 … 9; declaration
        /// order has no effect on behaviour, since each property reads and writes only its own
        /// field.
        /// </summary>
        private Nullable<Int32> _YearMonth1;

        private Nullable<Int32> _YearMonth10;

        private Nullable<Int32> _YearMonth11;

        private Nullable<Int32> _YearMonth12;

        private Nullable<Int32> _YearMonth2;

        private Nullable<Int32> _YearMonth3;

        private Nullable<Int32> _YearMonth4;

        private Nullable<Int32> _YearMonth5;

        private Nullable<Int32> _YearMonth6;

        private Nullable<Int32> _YearMonth7;

        private Nullable<Int32> _YearMonth8;

        private Nullable<Int32> _YearMonth9;

        private Nullable<Int32> _YearClosedFlag;

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {
                    SendPropertyChanging();
                    this._CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public Nullable<int> Enabled_Flag
        {
            get
            {
                // Returned through ToolsShare.Nvl with 0, while the setter compares and stores the
                // raw field.
                return ToolsShare.Nvl(this._EnabledFlag, (int)0);
            }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    SendPropertyChanging();
                    this._EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public Nullable<int> Year_Current_Flage
        {
            get
            {
                return ToolsShare.Nvl(this._YearCurrentFlage, (int)0);
            }
            set
            {
                // Lifted comparison: from null, assigning 1 differs and raises both events;
                // assigning null again raises nothing.
                if ((this._YearCurrentFlage != value))
                {
                    SendPropertyChanging();
                    this._YearCurrentFlage = value;
                    SendPropertyChanged("Year_Current_Flage");
                }
            }
        }

        public string Year_Description
        {
            get
            {
                return this._YearDescription;
            }
            set
            {
                // String != compares content, so reassigning equal text raises no events.
                if ((this._YearDescription != value))
                {
                    SendPropertyChanging();
                    this._YearDescription = value;
                    SendPropertyChanged("Year_Description");
                }
            }
        }

        public string Year_From_Date
        {
            get
            {
                return this._YearFromDate;
            }
            set
            {
                // Nothing validates that Year_From_Date precedes Year_To_Date or has any format;
                // any string, including null, is accepted.
                if ((this._YearFromDate != value))
                {
                    SendPropertyChanging();
                    this._YearFromDate = value;
                    SendPropertyChanged("Year_From_Date");
                }
            }
        }

        public string Year_To_Date
        {
            get
            {
                return this._YearToDate;
            }
            set
            {
                if ((this._YearToDate != value))
                {
                    SendPropertyChanging();
                    this._YearToDate = value;
                    SendPropertyChanged("Year_To_Date");
                }
            }
        }

        public string Year_From_Date_Edit
        {
            get
            {
                return this._YearFromDateEdit;
            }
            set
            {
                // Only this field and its notification change; Year_From_Date is left untouched.
                if ((this._YearFromDateEdit != value))
                {
                    SendPropertyChanging();
                    this._YearFromDateEdit = value;
                    SendPropertyChanged("Year_From_Date_Edit");
                }
            }
        }

        public string Year_To_Date_Edit
        {
            get
            {
                return this._YearToDateEdit;
            }
            set
            {
                if ((this._YearToDateEdit != value))
                {
                    SendPropertyChanging();
                    this._YearToDateEdit = value;
                    SendPropertyChanged("Year_To_Date_Edit");
                }
            }
        }

        public Nullable<decimal> Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                // Nullable decimal comparison: 5m then 5.00m compare equal and raise nothing,
                // while null to 5m raises both events.
                if ((this._YearId != value))
                {
                    SendPropertyChanging();
                    this._YearId = value;
                    SendPropertyChanged("Year_Id");
                }
            }
        }

        public Nullable<int> Year_Num
        {
            get
            {
                // Year_Num is routed through ToolsShare.Nvl with 0, like every int? getter in this
                // class.
                return ToolsShare.Nvl(this._YearNum, (int)0);
            }
            set
            {
                if ((this._YearNum != value))
                {
                    SendPropertyChanging();
                    this._YearNum = value;
                    SendPropertyChanged("Year_Num");
                }
            }
        }

        public Nullable<int> Year_Month_1
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth1, (int)0);
            }
            set
            {
                // Each month setter acts alone: setting Year_Month_1 from null to 3 raises
                // PropertyChanging, stores 3 and raises PropertyChanged("Year_Month_1"), and no
                // other month property changes or notifies.
                if ((this._YearMonth1 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth1 = value;
                    SendPropertyChanged("Year_Month_1");
                }
            }
        }

        public Nullable<int> Year_Month_10
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth10, (int)0);
            }
            set
            {
                if ((this._YearMonth10 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth10 = value;
                    SendPropertyChanged("Year_Month_10");
                }
            }
        }

        public Nullable<int> Year_Month_11
        {
            get
            {
                // Same Nvl read path as the other months; the setter compares the raw field.
                return ToolsShare.Nvl(this._YearMonth11, (int)0);
            }
            set
            {
                if ((this._YearMonth11 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth11 = value;
                    SendPropertyChanged("Year_Month_11");
                }
            }
        }

        public Nullable<int> Year_Month_12
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth12, (int)0);
            }
            set
            {
                if ((this._YearMonth12 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth12 = value;
                    SendPropertyChanged("Year_Month_12");
                }
            }
        }

        public Nullable<int> Year_Month_2
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth2, (int)0);
            }
            set
            {
                if ((this._YearMonth2 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth2 = value;
                    SendPropertyChanged("Year_Month_2");
                }
            }
        }

        public Nullable<int> Year_Month_3
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth3, (int)0);
            }
            set
            {
                if ((this._YearMonth3 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth3 = value;
                    SendPropertyChanged("Year_Month_3");
                }
            }
        }

        public Nullable<int> Year_Month_4
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth4, (int)0);
            }
            set
            {
                if ((this._YearMonth4 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth4 = value;
                    SendPropertyChanged("Year_Month_4");
                }
            }
        }

        public Nullable<int> Year_Month_5
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth5, (int)0);
            }
            set
            {
                if ((this._YearMonth5 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth5 = value;
                    SendPropertyChanged("Year_Month_5");
                }
            }
        }

        public Nullable<int> Year_Month_6
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth6, (int)0);
            }
            set
            {
                if ((this._YearMonth6 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth6 = value;
                    SendPropertyChanged("Year_Month_6");
                }
            }
        }

        public Nullable<int> Year_Month_7
        {
            get
            {
                // Year_Month_7 follows the identical pattern; all twelve month properties must
                // keep their name literals matching, since handlers key on them.
                return ToolsShare.Nvl(this._YearMonth7, (int)0);
            }
            set
            {
                if ((this._YearMonth7 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth7 = value;
                    SendPropertyChanged("Year_Month_7");
                }
            }
        }

        public Nullable<int> Year_Month_8
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth8, (int)0);
            }
            set
            {
                if ((this._YearMonth8 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth8 = value;
                    SendPropertyChanged("Year_Month_8");
                }
            }
        }

        public Nullable<int> Year_Month_9
        {
            get
            {
                return ToolsShare.Nvl(this._YearMonth9, (int)0);
            }
            set
            {
                if ((this._YearMonth9 != value))
                {
                    SendPropertyChanging();
                    this._YearMonth9 = value;
                    SendPropertyChanged("Year_Month_9");
                }
            }
        }

        public Nullable<int> Year_Closed_Flag
        {
            get
            {
                // Read through Nvl with 0 like the other flags; setting it changes no other field.
                return ToolsShare.Nvl(this._YearClosedFlag, (int)0);
            }
            set
            {
                if ((this._YearClosedFlag != value))
                {
                    SendPropertyChanging();
                    this._YearClosedFlag = value;
                    SendPropertyChanged("Year_Closed_Flag");
                }
            }
        }

        /// <summary>
        /// Invoked before every field write, so a handler can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Invoked after every field write with the property's literal name; a new args object is
        /// created only when there are subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
