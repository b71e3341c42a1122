/*
 * Holds one reference record: its own key, keys to a declaration class, transport, load and unload
 * entries, year, package and four client roles, plus free-text fields, counts and times. Every
 * property uses the same setter pattern. The setter compares the new value with the backing field
 * and, only if they differ, raises PropertyChanging, assigns the field and raises PropertyChanged
 * with the property's name. The car count, the two times and the wages flag read through
 * ToolsShare.Nvl with a zero default. All other getters return their fields as stored, including
 * null.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    public class LgsReferences : INotifyPropertyChanged
    {
        private decimal? _LgsDecClsId;
        /// <summary>
        /// Nullable key, so unset is distinct from 0. With lifted comparison, assigning null over
        /// null is silent, while assigning 0 over null raises both events.
        /// </summary>
        public decimal? Lgs_Dec_Cls_Id
        {
            get { return _LgsDecClsId; }
            set
            {
                if (_LgsDecClsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsDecClsId = value;
                    this.SendPropertyChanged("Lgs_Dec_Cls_Id");
                }
            }
        }

        private string _LgsRefAgreement;
        /// <summary>
        /// String != compares content with ordinal rules, so differences in case or in trailing
        /// spaces count as changes. Null and the empty string are also different values, so
        /// switching between them fires both events.
        /// </summary>
        public string Lgs_Ref_Agreement
        {
            get { return _LgsRefAgreement; }
            set
            {
                if (_LgsRefAgreement != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefAgreement = value;
                    this.SendPropertyChanged("Lgs_Ref_Agreement");
                }
            }
        }

        private double? _LgsRefCars;
        public double? Lgs_Ref_Cars
        {
            // The getter and setter see different values. With the field null, this getter hands
            // ToolsShare.Nvl a zero default, yet assigning 0 still counts as a change because the
            // setter tests the raw null field.
            get { return ToolsShare.Nvl(_LgsRefCars, (double)0); }
            set
            {
                if (_LgsRefCars != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefCars = value;
                    this.SendPropertyChanged("Lgs_Ref_Cars");
                }
            }
        }

        private string _LgsRefDate;
        /// <summary>
        /// The date is kept as text with no parsing, so two spellings of the same day compare
        /// unequal and raise events.
        /// </summary>
        public string Lgs_Ref_Date
        {
            get { return _LgsRefDate; }
            set
            {
                if (_LgsRefDate != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefDate = value;
                    this.SendPropertyChanged("Lgs_Ref_Date");
                }
            }
        }

        private decimal _LgsRefId;
        /// <summary>
        /// Non-nullable, so a new record reads 0 until a key is assigned. Assigning 0 to a fresh
        /// instance therefore raises no notification.
        /// </summary>
        public decimal Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set
            {
                if (_LgsRefId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        private double? _LgsRefLdTime;
        /// <summary>
        /// Stored as a nullable double. Because NaN never equals itself, assigning double.NaN when
        /// the field already holds NaN still fires both events on every assignment.
        /// </summary>
        public double? Lgs_Ref_Ld_Time
        {
            get { return ToolsShare.Nvl(_LgsRefLdTime, (double)0); }
            set
            {
                if (_LgsRefLdTime != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefLdTime = value;
                    this.SendPropertyChanged("Lgs_Ref_Ld_Time");
                }
            }
        }

        private string _LgsRefMissing;
        public string Lgs_Ref_Missing
        {
            get { return _LgsRefMissing; }
            set
            {
                if (_LgsRefMissing != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefMissing = value;
                    this.SendPropertyChanged("Lgs_Ref_Missing");
                }
            }
        }

        private string _LgsRefNote;
        public string Lgs_Ref_Note
        {
            get { return _LgsRefNote; }
            set
            {
                if (_LgsRefNote != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefNote = value;
                    this.SendPropertyChanged("Lgs_Ref_Note");
                }
            }
        }

        private string _LgsRefNum;
        public string Lgs_Ref_Num
        {
            get { return _LgsRefNum; }
            set
            {
                if (_LgsRefNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefNum = value;
                    this.SendPropertyChanged("Lgs_Ref_Num");
                }
            }
        }

        private string _LgsRefPhone;
        public string Lgs_Ref_Phone
        {
            get { return _LgsRefPhone; }
            set
            {
                if (_LgsRefPhone != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefPhone = value;
                    this.SendPropertyChanged("Lgs_Ref_Phone");
                }
            }
        }

        private string _LgsRefSignNum;
        public string Lgs_Ref_Sign_Num
        {
            get { return _LgsRefSignNum; }
            set
            {
                if (_LgsRefSignNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefSignNum = value;
                    this.SendPropertyChanged("Lgs_Ref_Sign_Num");
                }
            }
        }

        private string _LgsRefSource;
        public string Lgs_Ref_Source
        {
            get { return _LgsRefSource; }
            set
            {
                if (_LgsRefSource != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefSource = value;
                    this.SendPropertyChanged("Lgs_Ref_Source");
                }
            }
        }

        private double? _LgsRefUnldTime;
        public double? Lgs_Ref_Unld_Time
        {
            // Same Nvl-backed read as the load time. A listener reacting to a change here gets the
            // getter's result, not the raw field.
            get { return ToolsShare.Nvl(_LgsRefUnldTime, (double)0); }
            set
            {
                if (_LgsRefUnldTime != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefUnldTime = value;
                    this.SendPropertyChanged("Lgs_Ref_Unld_Time");
                }
            }
        }

        private int? _LgsRefWagesPaidFlag;
        /// <summary>
        /// A flag kept as a nullable int. The setter stores any integer as given, so nothing here
        /// limits it to particular values.
        /// </summary>
        public int? Lgs_Ref_Wages_Paid_Flag
        {
            // The getter passes the field with an int zero default. Assigning null later counts as
            // a change whenever the field held a number.
            get { return ToolsShare.Nvl(_LgsRefWagesPaidFlag, (int)0); }
            set
            {
                if (_LgsRefWagesPaidFlag != value)
                {
                    this.SendPropertyChanging();
                    this._LgsRefWagesPaidFlag = value;
                    this.SendPropertyChanged("Lgs_Ref_Wages_Paid_Flag");
                }
            }
        }

        private decimal? _LgsTrnsId;
        public decimal? Lgs_Trns_Id
        {
            get { return _LgsTrnsId; }
            set
            {
                if (_LgsTrnsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsTrnsId = value;
                    this.SendPropertyChanged("Lgs_Trns_Id");
                }
            }
        }

        private string _LastModifiedDate;
        /// <summary>
        /// The audit fields below are plain strings and are not filled in automatically by this
        /// class. Whatever code assigns them decides their format and content.
        /// </summary>
        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                if (_LastModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

        private string _LastModifiedUser;
        public string Last_Modified_User
        {
            get { return _LastModifiedUser; }
            set
            {
                if (_LastModifiedUser != value)
                {
                    this.SendPropertyChanging();
                    this._LastModifiedUser = value;
                    this.SendPropertyChanged("Last_Modified_User");
                }
            }
        }

        private string _CreationUserDate;
        public string Creation_User_Date
        {
            get { return _CreationUserDate; }
            set
            {
                if (_CreationUserDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationUserDate = value;
                    this.SendPropertyChanged("Creation_User_Date");
                }
            }
        }

        private string _CreationUser;
        public string Creation_User
        {
            get { return _CreationUser; }
            set
            {
                if (_CreationUser != value)
                {
                    this.SendPropertyChanging();
                    this._CreationUser = value;
                    this.SendPropertyChanged("Creation_User");
                }
            }
        }

        private decimal? _LgsLdUnldIdLd;
        /// <summary>
        /// This key and the next one are independent properties that raise their own events.
        /// Nothing here requires them to be set together or to differ.
        /// </summary>
        public decimal? Lgs_Ld_Unld_Id_Ld
        {
            get { return _LgsLdUnldIdLd; }
            set
            {
                if (_LgsLdUnldIdLd != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdLd = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }

        private decimal? _LgsLdUnldIdUnld;
        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get { return _LgsLdUnldIdUnld; }
            set
            {
                if (_LgsLdUnldIdUnld != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdUnld = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }

        private decimal? _YearId;
        /// <summary>
        /// Nullable like the other foreign keys, so an unset year stays null rather than reading 0.
        /// </summary>
        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                if (_YearId != value)
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        private decimal? _LgsPacId;
        public decimal? Lgs_Pac_Id
        {
            get { return _LgsPacId; }
            set
            {
                if (_LgsPacId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPacId = value;
                    this.SendPropertyChanged("Lgs_Pac_Id");
                }
            }
        }
        private decimal? _ClnIdClient;
        /// <summary>
        /// The four client keys below share one shape. Each change is announced only under its own
        /// name, so a listener watching one role is not told about the others.
        /// </summary>
        public decimal? Cln_Id_Client
        {
            get { return _ClnIdClient; }
            set
            {
                if (_ClnIdClient != value)
                {
                    this.SendPropertyChanging();
                    this._ClnIdClient = value;
                    this.SendPropertyChanged("Cln_Id_Client");
                }
            }
        }
        private decimal? _ClnIdForwarder;
        public decimal? Cln_Id_Forwarder
        {
            get { return _ClnIdForwarder; }
            set
            {
                if (_ClnIdForwarder != value)
                {
                    this.SendPropertyChanging();
                    this._ClnIdForwarder = value;
                    this.SendPropertyChanged("Cln_Id_Forwarder");
                }
            }
        }
        private decimal? _ClnIdConsignee;
        public decimal? Cln_Id_Consignee
        {
            get { return _ClnIdConsignee; }
            set
            {
                if (_ClnIdConsignee != value)
                {
                    this.SendPropertyChanging();
                    this._ClnIdConsignee = value;
                    this.SendPropertyChanged("Cln_Id_Consignee");
                }
            }
        }
        private decimal? _ClnIdConsider;
        public decimal? Cln_Id_Consider
        {
            get { return _ClnIdConsider; }
            set
            {
                if (_ClnIdConsider != value)
                {
                    this.SendPropertyChanging();
                    this._ClnIdConsider = value;
                    this.SendPropertyChanged("Cln_Id_Consider");
                }
            }
        }
        #region INotifyPropertyChanging Members

        /// <summary>
        /// Declared without a matching interface on the class, so code that reaches this object
        /// through INotifyPropertyChanging cannot subscribe. Only direct subscribers on this type
        /// receive it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static, so a single instance with an empty name is reused by every object of this class
        /// for each pending change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #endregion INotifyPropertyChanging Members

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Handlers are invoked synchronously inside the setter, after the field already holds the
        /// new value. A handler that reads the property sees the update.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
        /// <summary>
        /// Virtual, so a subclass can change or suppress the pre-change notice. It is called before
        /// the field is written, so an override still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The null check skips the call when nobody is subscribed, so setting properties on an
        /// unobserved object only assigns the fields.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
