/*
 * Two data-holder classes expose each stored value through a property whose setter raises
 * PropertyChanging, writes a private backing field and then raises PropertyChanged with the
 * property's own name, so bound views or change trackers can follow edits. AccAccounts holds an
 * account's contact, address, tax, credit, flag, location and linked identifier values.
 * AccAccountAge holds a from/to pair, an alert value, a number, an identifier and a creation date.
 * A setter notifies only when the new value differs from the stored field, and no setter validates
 * or cross-checks any value. The int and double getters, plus Acc_Kerat, pass their field through
 * ToolsShare.Nvl with a default; the other getters return the raw field.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.ACC
{
    #region AccAccounts


    /// <summary>
    /// Class AccAccounts.
    /// </summary>
    public class AccAccounts : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Every property follows this setter pattern. A string comparison with != tests content,
        /// so assigning an equal string raises nothing. Null and an empty string count as
        /// different, so switching between them raises both events. The getter returns the field as
        /// stored, so it can return null.
        /// </summary>
        public string Acc_Address
        {
            get { return _AccAddress; }
            set
            {
                if (_AccAddress != value)
                {
                    SendPropertyChanging();
                    _AccAddress = value;
                    SendPropertyChanged("Acc_Address");
                }
            }
        }
        /// <summary>
        /// The getter and setter look at different values. The getter returns ToolsShare.Nvl of the
        /// field with a default of 0, but the setter compares the new value with the raw field.
        /// Example: with the field null, assigning null raises nothing, while assigning 0 raises
        /// both events and stores 0, because lifted != treats null and 0 as unequal.
        /// </summary>
        public int? Acc_Allow_Debit_Period_Days
        {
            // This result is not written back, so the field stays null until a setter stores a
            // value.
            get { return ToolsShare.Nvl(_AccAllowDebitPeriodDays, 0); }
            set
            {
                // Lifted nullable comparison: null equals null, and a number equals only the same
                // number. Assigning the same value again is therefore silent.
                if (_AccAllowDebitPeriodDays != value)
                {
                    // PropertyChanging is raised before the field is written, so a handler that
                    // reads this property still sees the old value.
                    SendPropertyChanging();
                    // The field is written between the two notifications, so PropertyChanged
                    // handlers read the new value.
                    _AccAllowDebitPeriodDays = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, listeners filtering on the new name will miss the
                    // update.
                    SendPropertyChanged("Acc_Allow_Debit_Period_Days");
                }
            }
        }
        /// <summary>
        /// This is paired with Acc_Allow_Debit_Period_Days only by name. Neither setter reads or
        /// updates the other, so callers must keep the two consistent.
        /// </summary>
        public int? Acc_Allow_Debit_Period_Flag
        {
            get { return ToolsShare.Nvl(_AccAllowDebitPeriodFlag, 0); }
            set
            {
                if (_AccAllowDebitPeriodFlag != value)
                {
                    SendPropertyChanging();
                    _AccAllowDebitPeriodFlag = value;
                    SendPropertyChanged("Acc_Allow_Debit_Period_Flag");
                }
            }
        }
        /// <summary>
        /// This and the cheque flag below are stored separately from the non-cheque days and flag.
        /// No setter copies or derives one from another.
        /// </summary>
        public int? Acc_Allow_Debit_Period_Chq_Days
        {
            get { return ToolsShare.Nvl(_AccAllowDebitPeriodChqDays, 0); }
            set
            {
                if (_AccAllowDebitPeriodChqDays != value)
                {
                    SendPropertyChanging();
                    _AccAllowDebitPeriodChqDays = value;
                    SendPropertyChanged("Acc_Allow_Debit_Period_Chq_Days");
                }
            }
        }
        public int? Acc_Allow_Debit_Period_Chq_Flag
        {
            get { return ToolsShare.Nvl(_AccAllowDebitPeriodChqFlag, 0); }
            set
            {
                if (_AccAllowDebitPeriodChqFlag != value)
                {
                    SendPropertyChanging();
                    _AccAllowDebitPeriodChqFlag = value;
                    SendPropertyChanged("Acc_Allow_Debit_Period_Chq_Flag");
                }
            }
        }

        /// <summary>
        /// This flag and Acc_Stop_Android_Flag are independent int? values. Any integer is
        /// accepted, not just 0 and 1.
        /// </summary>
        public int? Acc_Stop_Pos_Flag
        {
            get { return ToolsShare.Nvl(_AccStopPosFlag, 0); }
            set
            {
                if (_AccStopPosFlag != value)
                {
                    SendPropertyChanging();
                    _AccStopPosFlag = value;
                    SendPropertyChanged("Acc_Stop_Pos_Flag");
                }
            }
        }
        public int? Acc_Stop_Android_Flag
        {
            get { return ToolsShare.Nvl(_AccStopAndroidFlag, 0); }
            set
            {
                if (_AccStopAndroidFlag != value)
                {
                    SendPropertyChanging();
                    _AccStopAndroidFlag = value;
                    SendPropertyChanged("Acc_Stop_Android_Flag");
                }
            }
        }
        /// <summary>
        /// The date is kept as a string, and the class does no parsing or format checking. Nothing
        /// ties it to Acc_Canceled_Flag, so either can be set without the other.
        /// </summary>
        public string Acc_Canceled_Date
        {
            get { return _AccCanceledDate; }
            set
            {
                if (_AccCanceledDate != value)
                {
                    SendPropertyChanging();
                    _AccCanceledDate = value;
                    SendPropertyChanged("Acc_Canceled_Date");
                }
            }
        }
        /// <summary>
        /// Setting this flag does not fill Acc_Canceled_Date, and clearing it does not clear that
        /// date.
        /// </summary>
        public int? Acc_Canceled_Flag
        {
            get { return ToolsShare.Nvl(_AccCanceledFlag, 0); }
            set
            {
                if (_AccCanceledFlag != value)
                {
                    SendPropertyChanging();
                    _AccCanceledFlag = value;
                    SendPropertyChanged("Acc_Canceled_Flag");
                }
            }
        }
        public int? Acc_Class_Flag
        {
            get { return ToolsShare.Nvl(_AccClassFlag, 0); }
            set
            {
                if (_AccClassFlag != value)
                {
                    SendPropertyChanging();
                    _AccClassFlag = value;
                    SendPropertyChanged("Acc_Class_Flag");
                }
            }
        }
        public int? Acc_Credit_Flag
        {
            get { return ToolsShare.Nvl(_AccCreditFlag, 0); }
            set
            {
                if (_AccCreditFlag != value)
                {
                    SendPropertyChanging();
                    _AccCreditFlag = value;
                    SendPropertyChanged("Acc_Credit_Flag");
                }
            }
        }
        /// <summary>
        /// ToolsShare.Nvl is called with a default of 0d for this double?. Because the setter
        /// compares doubles, assigning NaN raises both events every time, since NaN != NaN is true.
        /// </summary>
        public double? Acc_Credit_Limit
        {
            // The getter's default is the double literal 0d, so the argument types match the
            // double? field.
            get { return ToolsShare.Nvl(_AccCreditLimit, 0d); }
            set
            {
                if (_AccCreditLimit != value)
                {
                    SendPropertyChanging();
                    _AccCreditLimit = value;
                    SendPropertyChanged("Acc_Credit_Limit");
                }
            }
        }
        /// <summary>
        /// This flag is not linked to Acc_Credit_Flag or Acc_Credit_Limit; each is stored on its
        /// own.
        /// </summary>
        public int? Acc_Credit_With_Cheque_Flag
        {
            get { return ToolsShare.Nvl(_AccCreditWithChequeFlag, 0); }
            set
            {
                if (_AccCreditWithChequeFlag != value)
                {
                    SendPropertyChanging();
                    _AccCreditWithChequeFlag = value;
                    SendPropertyChanged("Acc_Credit_With_Cheque_Flag");
                }
            }
        }
        public string Acc_Email
        {
            get { return _AccEmail; }
            set
            {
                if (_AccEmail != value)
                {
                    SendPropertyChanging();
                    _AccEmail = value;
                    SendPropertyChanged("Acc_Email");
                }
            }
        }
        public string Acc_Fax
        {
            get { return _AccFax; }
            set
            {
                if (_AccFax != value)
                {
                    SendPropertyChanging();
                    _AccFax = value;
                    SendPropertyChanged("Acc_Fax");
                }
            }
        }
        /// <summary>
        /// This identifier getter returns the raw decimal? without ToolsShare.Nvl. Unlike the flag
        /// properties, it can hand null to callers, so code reading it must handle that.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
        /// <summary>
        /// Acc_Kerat is the only decimal? getter in the class that goes through ToolsShare.Nvl,
        /// with decimal.Zero as the default. Its setter still compares against the raw field.
        /// </summary>
        public decimal? Acc_Kerat
        {
            get { return ToolsShare.Nvl(_AccKerat, decimal.Zero); }
            set
            {
                if (_AccKerat != value)
                {
                    SendPropertyChanging();
                    _AccKerat = value;
                    SendPropertyChanged("Acc_Kerat");
                }
            }
        }
        /// <summary>
        /// Any integer is accepted as the level. Nothing checks it against Acc_Main_Id or
        /// Acc_Main_Flag.
        /// </summary>
        public int? Acc_Level
        {
            get { return ToolsShare.Nvl(_AccLevel, 0); }
            set
            {
                if (_AccLevel != value)
                {
                    SendPropertyChanging();
                    _AccLevel = value;
                    SendPropertyChanged("Acc_Level");
                }
            }
        }
        /// <summary>
        /// This flag and Acc_Main_Id below are independent. Setting one neither fills nor clears
        /// the other.
        /// </summary>
        public int? Acc_Main_Flag
        {
            get { return ToolsShare.Nvl(_AccMainFlag, 0); }
            set
            {
                if (_AccMainFlag != value)
                {
                    SendPropertyChanging();
                    _AccMainFlag = value;
                    SendPropertyChanged("Acc_Main_Flag");
                }
            }
        }
        /// <summary>
        /// The getter returns the raw nullable value, so a null here reaches callers unchanged.
        /// </summary>
        public decimal? Acc_Main_Id
        {
            get { return _AccMainId; }
            set
            {
                if (_AccMainId != value)
                {
                    SendPropertyChanging();
                    _AccMainId = value;
                    SendPropertyChanged("Acc_Main_Id");
                }
            }
        }

        /// <summary>
        /// Acc_Name_A and Acc_Name_E are separate strings. Neither getter falls back to the other
        /// when its own value is null.
        /// </summary>
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                if (_AccNameA != value)
                {
                    SendPropertyChanging();
                    _AccNameA = value;
                    SendPropertyChanged("Acc_Name_A");
                }
            }
        }
        public string Acc_Responsible_Name
        {
            get { return _AccResponsibleName; }
            set
            {
                if (_AccResponsibleName != value)
                {
                    SendPropertyChanging();
                    _AccResponsibleName = value;
                    SendPropertyChanged("Acc_Responsible_Name");
                }
            }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                if (_AccNameE != value)
                {
                    SendPropertyChanging();
                    _AccNameE = value;
                    SendPropertyChanged("Acc_Name_E");
                }
            }
        }
        public string Acc_National_Id
        {
            get { return _AccNationalId; }
            set
            {
                if (_AccNationalId != value)
                {
                    SendPropertyChanging();
                    _AccNationalId = value;
                    SendPropertyChanged("Acc_National_Id");
                }
            }
        }
        public string Acc_Note
        {
            get { return _AccNote; }
            set
            {
                if (_AccNote != value)
                {
                    SendPropertyChanging();
                    _AccNote = value;
                    SendPropertyChanged("Acc_Note");
                }
            }
        }
        /// <summary>
        /// The number is held as a string, so it is compared and stored as text with no numeric
        /// conversion.
        /// </summary>
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                if (_AccNum != value)
                {
                    SendPropertyChanging();
                    _AccNum = value;
                    SendPropertyChanged("Acc_Num");
                }
            }
        }

        /// <summary>
        /// This is stored as plain text. The class does not build or reorder anything from it.
        /// </summary>
        public string Acc_Orderkey
        {
            get { return _AccOrderkey; }
            set
            {
                if (_AccOrderkey != value)
                {
                    SendPropertyChanging();
                    _AccOrderkey = value;
                    SendPropertyChanged("Acc_Orderkey");
                }
            }
        }
        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set
            {
                if (_AccPhone1 != value)
                {
                    SendPropertyChanging();
                    _AccPhone1 = value;
                    SendPropertyChanged("Acc_Phone1");
                }
            }
        }
        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set
            {
                if (_AccPhone2 != value)
                {
                    SendPropertyChanging();
                    _AccPhone2 = value;
                    SendPropertyChanged("Acc_Phone2");
                }
            }
        }
        public string Acc_Building_Number
        {
            get { return _AccBuildingNumber; }
            set
            {
                if (_AccBuildingNumber != value)
                {
                    SendPropertyChanging();
                    _AccBuildingNumber = value;
                    SendPropertyChanged("Acc_Building_Number");
                }
            }
        }
        public string Acc_Street
        {
            get { return _AccStreet; }
            set
            {
                if (_AccStreet != value)
                {
                    SendPropertyChanging();
                    _AccStreet = value;
                    SendPropertyChanged("Acc_Street");
                }
            }
        }
        public string Acc_Quarter
        {
            get { return _AccQuarter; }
            set
            {
                if (_AccQuarter != value)
                {
                    SendPropertyChanging();
                    _AccQuarter = value;
                    SendPropertyChanged("Acc_Quarter");
                }
            }
        }
        /// <summary>
        /// Like the other address and registration strings, this is stored as given, without
        /// trimming or format checks.
        /// </summary>
        public string Acc_Commercial_Record
        {
            get { return _AccCommercialRecord; }
            set
            {
                if (_AccCommercialRecord != value)
                {
                    SendPropertyChanging();
                    _AccCommercialRecord = value;
                    SendPropertyChanged("Acc_Commercial_Record");
                }
            }
        }
        public string Acc_Post_Zone
        {
            get { return _AccPostZone; }
            set
            {
                if (_AccPostZone != value)
                {
                    SendPropertyChanging();
                    _AccPostZone = value;
                    SendPropertyChanged("Acc_Post_Zone");
                }
            }
        }
        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set
            {
                if (_AccPhone3 != value)
                {
                    SendPropertyChanging();
                    _AccPhone3 = value;
                    SendPropertyChanged("Acc_Phone3");
                }
            }
        }
        public string Acc_Po_Box
        {
            get { return _AccPoBox; }
            set
            {
                if (_AccPoBox != value)
                {
                    SendPropertyChanging();
                    _AccPoBox = value;
                    SendPropertyChanged("Acc_Po_Box");
                }
            }
        }
        /// <summary>
        /// This is a string, unlike the numeric Acc_Company_Percent, and the class does no
        /// conversion between them.
        /// </summary>
        public string Acc_Vat_Tax
        {
            get { return _AccVatTax; }
            set
            {
                if (_AccVatTax != value)
                {
                    SendPropertyChanging();
                    _AccVatTax = value;
                    SendPropertyChanged("Acc_Vat_Tax");
                }
            }
        }

        /// <summary>
        /// No range check is applied, so any double is stored, including a negative one.
        /// ToolsShare.Nvl supplies the 0d default on read.
        /// </summary>
        public double? Acc_Company_Percent
        {
            get { return ToolsShare.Nvl(_AccCompanyPercent, 0d); }
            set
            {
                if (_AccCompanyPercent != value)
                {
                    SendPropertyChanging();
                    _AccCompanyPercent = value;
                    SendPropertyChanged("Acc_Company_Percent");
                }
            }
        }
        /// <summary>
        /// Like the other Com_Id and Id properties, this getter returns the raw decimal? and may be
        /// null.
        /// </summary>
        public decimal? Com_Id_Days
        {
            get { return _ComIdDays; }
            set
            {
                if (_ComIdDays != value)
                {
                    SendPropertyChanging();
                    _ComIdDays = value;
                    SendPropertyChanged("Com_Id_Days");
                }
            }
        }
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }
        /// <summary>
        /// The creation date is a plain string. No setter in the class assigns it automatically.
        /// </summary>
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }
        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set
            {
                if (_CtyId != value)
                {
                    SendPropertyChanging();
                    _CtyId = value;
                    SendPropertyChanged("Cty_Id");
                }
            }
        }
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set
            {
                if (_CurId != value)
                {
                    SendPropertyChanging();
                    _CurId = value;
                    SendPropertyChanged("Cur_Id");
                }
            }
        }
        /// <summary>
        /// Any int? is accepted here, and no other property reads this flag.
        /// </summary>
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set
            {
                if (_MyAreaId != value)
                {
                    SendPropertyChanging();
                    _MyAreaId = value;
                    SendPropertyChanged("My_Area_Id");
                }
            }
        }
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set
            {
                if (_SalesManId != value)
                {
                    SendPropertyChanging();
                    _SalesManId = value;
                    SendPropertyChanged("Sales_Man_Id");
                }
            }
        }
        public decimal? Com_Id_Acc_Type
        {
            get { return _ComIdAccType; }
            set
            {
                if (_ComIdAccType != value)
                {
                    SendPropertyChanging();
                    _ComIdAccType = value;
                    SendPropertyChanged("Com_Id_Acc_Type");
                }
            }
        }

        /// <summary>
        /// Acc_Type is an int? read through ToolsShare.Nvl, while Com_Id_Acc_Type is a raw
        /// decimal?. The two are stored separately and never synchronised.
        /// </summary>
        public int? Acc_Type
        {
            get { return ToolsShare.Nvl(_AccType, 0); }
            set
            {
                if (_AccType != value)
                {
                    SendPropertyChanging();
                    _AccType = value;
                    SendPropertyChanged("Acc_Type");
                }
            }
        }

        #region New Keys

        /// <summary>
        /// The class never sets this flag itself. Editing other properties does not change it, so
        /// the caller must update it.
        /// </summary>
        public int? Acc_New_Change_Flag
        {
            get { return ToolsShare.Nvl(_AccNewChangeFlag, 0); }
            set
            {
                if (_AccNewChangeFlag != value)
                {
                    SendPropertyChanging();
                    _AccNewChangeFlag = value;
                    SendPropertyChanged("Acc_New_Change_Flag");
                }
            }
        }
        /// <summary>
        /// Acc_Lat and Acc_Lang are decimal values, while Pos_Latitude and Pos_Longitude below are
        /// strings. The pairs are independent, and setting one pair leaves the other untouched.
        /// </summary>
        public decimal? Acc_Lat
        {
            get { return _AccLat; }
            set
            {
                if (_AccLat != value)
                {
                    SendPropertyChanging();
                    _AccLat = value;
                    SendPropertyChanged("Acc_Lat");
                }
            }
        }
        public decimal? Acc_Lang
        {
            get { return _AccLang; }
            set
            {
                if (_AccLang != value)
                {
                    SendPropertyChanging();
                    _AccLang = value;
                    SendPropertyChanged("Acc_Lang");
                }
            }
        }
        /// <summary>
        /// No setter updates this value, so edits made through the other properties leave it
        /// unchanged unless it is assigned explicitly.
        /// </summary>
        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                if (_LastModifiedDate != value)
                {
                    SendPropertyChanging();
                    _LastModifiedDate = value;
                    SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

        /// <summary>
        /// The coordinate is kept as text with no numeric parsing or range check.
        /// </summary>
        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set
            {
                if (_PosLatitude != value)
                {
                    SendPropertyChanging();
                    _PosLatitude = value;
                    SendPropertyChanged("Pos_Latitude");
                }
            }
        }
        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set
            {
                if (_PosLongitude != value)
                {
                    SendPropertyChanging();
                    _PosLongitude = value;
                    SendPropertyChanged("Pos_Longitude");
                }
            }
        }

        /// <summary>
        /// This is a plain string with the same change test as the others. The class does not
        /// generate it or check it for uniqueness.
        /// </summary>
        public string Acc_Key
        {
            get { return _AccKey; }
            set
            {
                if (_AccKey != value)
                {
                    SendPropertyChanging();
                    _AccKey = value;
                    SendPropertyChanged("Acc_Key");
                }
            }
        }

        public string Acc_Address2
        {
            get { return _AccAddress2; }
            set
            {
                if (_AccAddress2 != value)
                {
                    SendPropertyChanging();
                    _AccAddress2 = value;
                    SendPropertyChanged("Acc_Address2");
                }
            }
        }

        /// <summary>
        /// The getter returns the raw decimal?, so null passes through.
        /// </summary>
        public decimal? Com_Id_Stabilization_State
        {
            get { return _ComIdStabilizationState; }
            set
            {
                if (_ComIdStabilizationState != value)
                {
                    SendPropertyChanging();
                    _ComIdStabilizationState = value;
                    SendPropertyChanged("Com_Id_Stabilization_State");
                }
            }
        }
        #endregion

        #endregion

        #region Fields

        // thease are our private variables corresponding to our public objects
        private string _AccAddress;
        /// <summary>
        /// The backing fields start null when an instance is created. Until a setter runs, the
        /// Nvl-based getters return ToolsShare.Nvl applied to null, and the other getters return
        /// null.
        /// </summary>
        private int? _AccAllowDebitPeriodDays;
        private int? _AccAllowDebitPeriodFlag;
        private int? _AccAllowDebitPeriodChqDays;
        private int? _AccAllowDebitPeriodChqFlag;
        private int? _AccStopPosFlag;
        private int? _AccStopAndroidFlag;
        private string _AccCanceledDate;
        private int? _AccCanceledFlag;
        private int? _AccClassFlag;
        private int? _AccCreditFlag;
        /// <summary>
        /// This field and _AccCompanyPercent are the only double? fields, and both are read through
        /// ToolsShare.Nvl with 0d.
        /// </summary>
        private double? _AccCreditLimit;
        private int? _AccCreditWithChequeFlag;
        private string _AccEmail;
        private string _AccFax;
        /// <summary>
        /// The identifier fields are decimal? and are read without a default.
        /// </summary>
        private decimal? _AccId;
        private decimal? _AccKerat;
        private int? _AccLevel;
        private int? _AccMainFlag;
        private decimal? _AccMainId;
        private string _AccNameA;
        private string _AccNameE;
        private string _AccNationalId;
        private string _AccNote;
        private string _AccNum;
        private string _AccOrderkey;
        private string _AccPhone1;
        private string _AccPhone2;
        private string _AccPhone3;
        private string _AccPostZone;
        private string _AccCommercialRecord;
        private string _AccBuildingNumber;
        private string _AccStreet;
        private string _AccQuarter;
        private string _AccPoBox;
        private string _AccVatTax;
        private double? _AccCompanyPercent;
        private decimal? _ComIdDays;
        private decimal? _CountryId;
        private string _CreationDate;
        private decimal? _CtyId;
        private decimal? _CurId;
        private int? _EnabledFlag;
        private decimal? _MyAreaId;
        private decimal? _SalesManId;
        private string _AccResponsibleName;
        // NEW KEYS
        private int? _AccNewChangeFlag;
        /// <summary>
        /// The decimal coordinate fields sit beside the string fields _PosLatitude and
        /// _PosLongitude, and no code converts between them.
        /// </summary>
        private decimal? _AccLat;
        private decimal? _AccLang;
        private string _PosLatitude;
        private string _PosLongitude;
        private string _AccKey;
        private string _LastModifiedDate;
        // CRM
        private decimal? _ComIdAccType;
        /// <summary>
        /// The property reads this int? field through ToolsShare.Nvl, unlike the decimal? field
        /// _ComIdAccType above it.
        /// </summary>
        private int? _AccType;
        private string _AccAddress2;
        // JO
        private decimal? _ComIdStabilizationState;
        #endregion

        #region Events

        /// <summary>
        /// One static instance is created with the type and passed for every property of every
        /// AccAccounts object. Handlers therefore receive identical arguments whatever is about to
        /// change, and can tell only which object sent the event.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This is declared as a plain event. The class lists only INotifyPropertyChanged among its
        /// interfaces, so code that looks for change-before notifications through
        /// INotifyPropertyChanging will not find this one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This implements INotifyPropertyChanged. It carries the property name passed by each
        /// setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is virtual so a derived class can replace or extend the notification. The null
        /// check means nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                // Handlers run synchronously inside the setter, before the field is assigned. An
                // exception from a handler stops the assignment.
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// This is virtual like SendPropertyChanging. A handler that throws here does so after the
        /// field already holds the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                // A new PropertyChangedEventArgs is allocated for each notification, carrying the
                // name supplied by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
    #endregion
    #region AccAccountAge


    /// <summary>
    /// Class AccAccountAge.
    /// </summary>
    public class AccAccountAge : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// This class uses the same notify-on-change pattern as AccAccounts, with its own events
        /// and its own static arguments. The getter returns ToolsShare.Nvl of the field with 0,
        /// while the setter compares the raw field, so null and 0 count as different on assignment.
        /// </summary>
        public int? Acc_Age_Alart
        {
            get { return ToolsShare.Nvl(_AccAgeAlart, 0); }
            set
            {
                if (_AccAgeAlart != value)
                {
                    SendPropertyChanging();
                    _AccAgeAlart = value;
                    SendPropertyChanged("Acc_Age_Alart");
                }
            }
        }
        /// <summary>
        /// Acc_Age_From and Acc_Age_To are stored independently with no ordering check, so a From
        /// larger than To is accepted. Both getters read through ToolsShare.Nvl with a default of
        /// 0.
        /// </summary>
        public int? Acc_Age_From
        {
            get { return ToolsShare.Nvl(_AccAgeFrom, 0); }
            set
            {
                if (_AccAgeFrom != value)
                {
                    SendPropertyChanging();
                    _AccAgeFrom = value;
                    SendPropertyChanged("Acc_Age_From");
                }
            }
        }
        /// <summary>
        /// The identifier is returned raw and can be null, unlike the int properties of this class.
        /// </summary>
        public decimal? Acc_Age_Id
        {
            get { return _AccAgeId; }
            set
            {
                if (_AccAgeId != value)
                {
                    SendPropertyChanging();
                    _AccAgeId = value;
                    SendPropertyChanged("Acc_Age_Id");
                }
            }
        }
        /// <summary>
        /// Any integer is accepted. Nothing relates it to the From and To values.
        /// </summary>
        public int? Acc_Age_Num
        {
            get { return ToolsShare.Nvl(_AccAgeNum, 0); }
            set
            {
                if (_AccAgeNum != value)
                {
                    SendPropertyChanging();
                    _AccAgeNum = value;
                    SendPropertyChanged("Acc_Age_Num");
                }
            }
        }
        /// <summary>
        /// Changing this value raises notifications only for Acc_Age_To. Listeners interested in
        /// the whole range must also watch Acc_Age_From.
        /// </summary>
        public int? Acc_Age_To
        {
            get { return ToolsShare.Nvl(_AccAgeTo, 0); }
            set
            {
                if (_AccAgeTo != value)
                {
                    SendPropertyChanging();
                    _AccAgeTo = value;
                    SendPropertyChanged("Acc_Age_To");
                }
            }
        }
        /// <summary>
        /// The creation date is kept as a string, without parsing and without any automatic
        /// assignment.
        /// </summary>
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        #endregion

        #region Fields

        // thease are our private variables corresponding to our public objects
        private int? _AccAgeAlart;
        /// <summary>
        /// All fields start null. Until a setter runs, the int getters return ToolsShare.Nvl of
        /// null with 0, and Acc_Age_Id and Creation_Date return null.
        /// </summary>
        private int? _AccAgeFrom;
        private decimal? _AccAgeId;
        private int? _AccAgeNum;
        private int? _AccAgeTo;
        private string _CreationDate;
        #endregion

        #region Events

        /// <summary>
        /// This is a separate static instance from the one in AccAccounts, shared by all
        /// AccAccountAge objects and properties.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// As in AccAccounts, this is a plain event that is not exposed through an
        /// INotifyPropertyChanging interface.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler is attached. Raising happens before the field changes,
        /// so handlers see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// A new argument object is created per call with the setter's literal name, after the
        /// field already holds the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
    #endregion



}
