/*
 * Holds one account record as a flat set of nullable properties: numbering and ids, paired names,
 * contact and address details, credit and debit-period settings, area, country, currency and
 * salesman links, cancellation state, and a position stored as two strings. The class has no
 * methods of its own. Every setter hands its private backing field by reference to SetProperty,
 * inherited from BaseNotifyPropertyChanged, so the setter itself never writes the field and any
 * store happens in that base. No setter here reads or writes any field but its own, so the caller
 * must keep related values consistent.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// There is no constructor, so a new instance starts with every string and nullable value at
    /// null until something sets it.
    /// </summary>
    public class AccAccount_GenMyArea : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Pos_Longitude. It is declared at the top of the class, while its
        /// property sits near the end beside the other address fields, and only this name ties the
        /// two together, so a rename must change both.
        /// </summary>
        private string _PosLongitude;
        private string _AccAddress;
        /// <summary>
        /// Public names carry underscores and differ from the private field names, so outside code
        /// sees only names like Acc_Address. Renaming a property changes that surface, while
        /// renaming a field only needs its own getter and setter updated.
        /// </summary>
        public string Acc_Address
        {
            get { return _AccAddress; }
            set { SetProperty(ref  _AccAddress, value); }
        }

        /// <summary>
        /// Flags are int?, not bool, so the class accepts any integer or null and gives no meaning
        /// to particular values; 0, 1, 2 or -5 are all stored unchanged.
        /// </summary>
        private int? _AccCreditFlag;
        public int? Acc_Credit_Flag
        {
            get { return _AccCreditFlag; }
            set { SetProperty(ref  _AccCreditFlag, value); }
        }

        /// <summary>
        /// The credit limit is a double? kept apart from Acc_Credit_Flag, and setting one never
        /// touches the other. No range is enforced, so a negative limit, or a limit with the flag
        /// unset, is stored as given.
        /// </summary>
        private double? _AccCreditLimit;
        public double? Acc_Credit_Limit
        {
            get { return _AccCreditLimit; }
            set { SetProperty(ref  _AccCreditLimit, value); }
        }

        private int? _AccCreditWithChequeFlag;
        public int? Acc_Credit_With_Cheque_Flag
        {
            get { return _AccCreditWithChequeFlag; }
            set { SetProperty(ref  _AccCreditWithChequeFlag, value); }
        }

        private int? _AccAllowDebitPeriodFlag;
        public int? Acc_Allow_Debit_Period_Flag
        {
            get { return _AccAllowDebitPeriodFlag; }
            set { SetProperty(ref  _AccAllowDebitPeriodFlag, value); }
        }

        private int? _AccStopPosFlag;
        public int? Acc_Stop_Pos_Flag
        {
            get { return _AccStopPosFlag; }
            set { SetProperty(ref  _AccStopPosFlag, value); }
        }

        private int? _AccStopAndroidFlag;
        public int? Acc_Stop_Android_Flag
        {
            get { return _AccStopAndroidFlag; }
            set { SetProperty(ref  _AccStopAndroidFlag, value); }
        }

        /// <summary>
        /// Day counts for the debit period, plain and cheque, are independent of their flags; a
        /// value of 30 days stays stored even when the matching flag is null or 0.
        /// </summary>
        private int? _AccAllowDebitPeriodDays;
        public int? Acc_Allow_Debit_Period_Days
        {
            get { return _AccAllowDebitPeriodDays; }
            set { SetProperty(ref  _AccAllowDebitPeriodDays, value); }
        }

        private int? _AccAllowDebitPeriodChqFlag;
        public int? Acc_Allow_Debit_Period_Chq_Flag
        {
            get { return _AccAllowDebitPeriodChqFlag; }
            set { SetProperty(ref  _AccAllowDebitPeriodChqFlag, value); }
        }

        private int? _AccAllowDebitPeriodChqDays;
        public int? Acc_Allow_Debit_Period_Chq_Days
        {
            get { return _AccAllowDebitPeriodChqDays; }
            set { SetProperty(ref  _AccAllowDebitPeriodChqDays, value); }
        }

        private string _AccEmail;
        public string Acc_Email
        {
            get { return _AccEmail; }
            set { SetProperty(ref  _AccEmail, value); }
        }

        private string _AccFax;
        public string Acc_Fax
        {
            get { return _AccFax; }
            set { SetProperty(ref  _AccFax, value); }
        }

        /// <summary>
        /// Ids such as Acc_Id and Acc_Main_Id are decimal?, while limits and percentages are
        /// double?. C# needs an explicit cast between decimal and double in either direction, so
        /// mixing them needs an explicit cast.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref  _AccId, value); }
        }

        private decimal? _AccKerat;
        public decimal? Acc_Kerat
        {
            get { return _AccKerat; }
            set { SetProperty(ref  _AccKerat, value); }
        }

        private int? _AccLevel;
        public int? Acc_Level
        {
            get { return _AccLevel; }
            set { SetProperty(ref  _AccLevel, value); }
        }

        private int? _AccMainFlag;
        public int? Acc_Main_Flag
        {
            get { return _AccMainFlag; }
            set { SetProperty(ref  _AccMainFlag, value); }
        }

        /// <summary>
        /// Nothing here relates Acc_Main_Id to Acc_Id or to Acc_Level, so giving an account its own
        /// id as its main id is accepted.
        /// </summary>
        private decimal? _AccMainId;
        public decimal? Acc_Main_Id
        {
            get { return _AccMainId; }
            set { SetProperty(ref  _AccMainId, value); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref  _AccNameA, value); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref  _AccNameE, value); }
        }

        private string _AccNationalId;
        public string Acc_National_Id
        {
            get { return _AccNationalId; }
            set { SetProperty(ref  _AccNationalId, value); }
        }

        private string _AccNote;
        public string Acc_Note
        {
            get { return _AccNote; }
            set { SetProperty(ref  _AccNote, value); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref  _AccNum, value); }
        }

        private string _AccOrderkey;
        public string Acc_Orderkey
        {
            get { return _AccOrderkey; }
            set { SetProperty(ref  _AccOrderkey, value); }
        }

        private string _AccPhone1;
        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { SetProperty(ref  _AccPhone1, value); }
        }

        private string _AccPhone2;
        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set { SetProperty(ref  _AccPhone2, value); }
        }

        private string _AccPhone3;
        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set { SetProperty(ref  _AccPhone3, value); }
        }

        private string _AccPostZone;
        public string Acc_Post_Zone
        {
            get { return _AccPostZone; }
            set { SetProperty(ref  _AccPostZone, value); }
        }

        private string _AccPoBox;
        public string Acc_Po_Box
        {
            get { return _AccPoBox; }
            set { SetProperty(ref  _AccPoBox, value); }
        }

        private string _AccVatTax;
        public string Acc_Vat_Tax
        {
            get { return _AccVatTax; }
            set { SetProperty(ref  _AccVatTax, value); }
        }

        private double? _AccCompanyPercent;
        public double? Acc_Company_Percent
        {
            get { return _AccCompanyPercent; }
            set { SetProperty(ref  _AccCompanyPercent, value); }
        }

        /// <summary>
        /// My_Area_Id sits next to My_Area_Name_A and My_Area_Name_E. Changing the id leaves both
        /// names as they were, so a caller switching areas must set all three.
        /// </summary>
        private decimal? _MyAreaId;
        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { SetProperty(ref  _MyAreaId, value); }
        }

        private decimal? _CountryId;
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set { SetProperty(ref  _CountryId, value); }
        }

        /// <summary>
        /// Creation_Date is a string, not a DateTime, so nothing here parses or checks its format.
        /// Any text, including an empty string, is kept, and comparing two values compares text.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref  _CreationDate, value); }
        }

        private decimal? _CtyId;
        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set { SetProperty(ref  _CtyId, value); }
        }

        private decimal? _CurId;
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref  _CurId, value); }
        }

        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            get { return _EnabledFlag; }
            set { SetProperty(ref  _EnabledFlag, value); }
        }

        private decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref  _SalesManId, value); }
        }

        private decimal? _ComIdDays;
        public decimal? Com_Id_Days
        {
            get { return _ComIdDays; }
            set { SetProperty(ref  _ComIdDays, value); }
        }

        private decimal? _ComIdAccType;
        public decimal? Com_Id_Acc_Type
        {
            get { return _ComIdAccType; }
            set { SetProperty(ref  _ComIdAccType, value); }
        }

        private int? _AccType;
        public int? Acc_Type
        {
            get { return _AccType; }
            set { SetProperty(ref  _AccType, value); }
        }

        /// <summary>
        /// Acc_Canceled_Flag and Acc_Canceled_Date are set separately: setting the flag does not
        /// stamp a date, and clearing it leaves any date in place.
        /// </summary>
        private int? _AccCanceledFlag;
        public int? Acc_Canceled_Flag
        {
            get { return _AccCanceledFlag; }
            set { SetProperty(ref  _AccCanceledFlag, value); }
        }

        private string _AccCanceledDate;
        public string Acc_Canceled_Date
        {
            get { return _AccCanceledDate; }
            set { SetProperty(ref  _AccCanceledDate, value); }
        }

        private string _MyAreaNameA;
        public string My_Area_Name_A
        {
            get { return _MyAreaNameA; }
            set { SetProperty(ref  _MyAreaNameA, value); }
        }

        private string _MyAreaNameE;
        public string My_Area_Name_E
        {
            get { return _MyAreaNameE; }
            set { SetProperty(ref  _MyAreaNameE, value); }
        }

        private string _AccResponsibleName;
        public string Acc_Responsible_Name
        {
            get { return _AccResponsibleName; }
            set { SetProperty(ref  _AccResponsibleName, value); }
        }

        private string _AccCommercialRecord;
        public string Acc_Commercial_Record
        {
            get { return _AccCommercialRecord; }
            set { SetProperty(ref  _AccCommercialRecord, value); }
        }

        private string _AccBuildingNumber;
        public string Acc_Building_Number
        {
            get { return _AccBuildingNumber; }
            set { SetProperty(ref  _AccBuildingNumber, value); }
        }

        /// <summary>
        /// Latitude and longitude are strings, so the class neither parses nor range-checks them.
        /// "200" or "abc" is stored as readily as a valid coordinate, and any numeric use must
        /// parse them first.
        /// </summary>
        private string _PosLatitude;
        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { SetProperty(ref  _PosLatitude, value); }
        }

        private string _AccStreet;
        public string Acc_Street
        {
            get { return _AccStreet; }
            set { SetProperty(ref  _AccStreet, value); }
        }

        private string _AccQuarter;
        public string Acc_Quarter
        {
            get { return _AccQuarter; }
            set { SetProperty(ref  _AccQuarter, value); }
        }

        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { SetProperty(ref  _PosLongitude, value); }
        }

        private string _AccAddress2;
        public string Acc_Address2
        {
            get { return _AccAddress2; }
            set { SetProperty(ref  _AccAddress2, value); }
        }

        private decimal? _ComIdStabilizationState;
        public decimal? Com_Id_Stabilization_State
        {
            get { return _ComIdStabilizationState; }
            set { SetProperty(ref  _ComIdStabilizationState, value); }
        }
    }
}
