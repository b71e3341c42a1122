/*
 * Holds per-user settings and several report and lookup rows as plain property bags that tell
 * listeners when a property is replaced. UserSettingEntity is the aggregate: it owns
 * ObservableCollection lists of the row types declared below. A consumer can bind to that one
 * object and receive add and remove events from the lists and property events from the rows. Apart
 * from RepDictionary, every class derives from BaseNotifyPropertyChanged and routes each setter
 * through SetProperty, passing the public property name as a string. No type here validates,
 * converts or loads data, so values are held exactly as assigned, including null for the nullable
 * members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.Reference;


namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Aggregate of the per-user assignment lists. Replacing a whole list goes through SetProperty,
    /// so bound views learn of the new instance. Adding or removing rows inside a list is reported
    /// by the ObservableCollection itself instead.
    /// </summary>
    public class UserSettingEntity : BaseNotifyPropertyChanged 
    {
        #region Fields
        /// <summary>
        /// Backing fields for the ten lists. The constructor creates seven of them and leaves the
        /// other three null.
        /// </summary>
        ObservableCollection<AccountsGuidesUser> _ObsAccountsGuidesUser;
        ObservableCollection<CostCentersUser> _ObsCostCentersUser;
        ObservableCollection<AccountsUser> _ObsAccountsUser;
        ObservableCollection<SettingUserDeffintion> _ObsSettingUserDeffintion;
        /// <summary>
        /// The constructor does not create this list, so it is null on a new instance until a
        /// caller assigns one. Code that calls Add on it must assign or check for null first.
        /// </summary>
        ObservableCollection<ApprovalsSupervisorSettingDef_Value> _ObsApprovalsSupervisorSettingDef_Value;
        ObservableCollection<GenBranchUser> _ObsGenBranchUser;
        ObservableCollection<SalesManUser> _ObsSalesManUser;
        ObservableCollection<StorUser> _ObsStorUser;
        /// <summary>
        /// Like the approvals-settings list, this field and the next one are left null by the
        /// constructor and must be assigned before use.
        /// </summary>
        ObservableCollection<LogUserSupervisor> _ObsLogUserSupervisor;
        ObservableCollection<LogUserApprovalsSupervisor> _ObsLogUserApprovalsSupervisor;

        #endregion
        #region Properties
        public ObservableCollection<AccountsGuidesUser> ObsAccountsGuidesUser 
		{
            get { return _ObsAccountsGuidesUser; }
			// The string passed to SetProperty must stay identical to the property name. If the
			// property is renamed without it, listeners that look up the changed property by name
			// would miss the change. The same pairing holds for every setter below.
			set { SetProperty(ref _ObsAccountsGuidesUser, value, "ObsAccountsGuidesUser"); }     
		}
        public ObservableCollection<CostCentersUser> ObsCostCentersUser 
		{
            get { return _ObsCostCentersUser; }
			set { SetProperty(ref _ObsCostCentersUser, value, "ObsCostCentersUser"); }     
		}
        public ObservableCollection<AccountsUser> ObsAccountsUser 
		{
            get { return _ObsAccountsUser; }
			set { SetProperty(ref _ObsAccountsUser, value, "ObsAccountsUser"); }     
		}
        public ObservableCollection<SettingUserDeffintion> ObsSettingUserDeffintion 
		{
            get { return _ObsSettingUserDeffintion; }
			set { SetProperty(ref _ObsSettingUserDeffintion, value, "ObsSettingUserDeffintion"); }     
		}
        /// <summary>
        /// Returns null on a fresh UserSettingEntity because the constructor does not create this
        /// list.
        /// </summary>
        public ObservableCollection<ApprovalsSupervisorSettingDef_Value> ObsApprovalsSupervisorSettingDef_Value
		{
            get { return _ObsApprovalsSupervisorSettingDef_Value; }
            set { SetProperty(ref _ObsApprovalsSupervisorSettingDef_Value, value, "ObsApprovalsSupervisorSettingDef_Value"); }     
		}
        public ObservableCollection<GenBranchUser> ObsGenBranchUser 
		{
            get { return _ObsGenBranchUser; }
			set { SetProperty(ref _ObsGenBranchUser, value, "ObsGenBranchUser"); }     
		}
        /// <summary>
        /// Both log lists return null until assigned, unlike the seven lists the constructor fills.
        /// </summary>
        public ObservableCollection<LogUserSupervisor> ObsLogUserSupervisor 
		{
            get { return _ObsLogUserSupervisor; }
			set { SetProperty(ref _ObsLogUserSupervisor, value, "ObsLogUserSupervisor"); }     
		}

        public ObservableCollection<LogUserApprovalsSupervisor> ObsLogUserApprovalsSupervisor 
		{
            get { return _ObsLogUserApprovalsSupervisor; }
			set { SetProperty(ref _ObsLogUserApprovalsSupervisor, value, "ObsLogUserApprovalsSupervisor"); }     
		}

        public ObservableCollection<SalesManUser> ObsSalesManUser 
		{
            get { return _ObsSalesManUser; }
			set { SetProperty(ref _ObsSalesManUser, value, "ObsSalesManUser"); }     
		}
        public ObservableCollection<StorUser> ObsStorUser 
		{
            get { return _ObsStorUser; }
			set { SetProperty(ref _ObsStorUser, value, "ObsStorUser"); }     
		}


        #endregion

        #region Constructors
        /// <summary>
        /// Creates empty lists for accounts guides, cost centers, accounts, setting definitions,
        /// branches, sales men and stores, so those properties can be enumerated or appended to at
        /// once. The constructor assigns straight to the fields and calls nothing else, so no
        /// change notification fires during construction.
        /// </summary>
        public UserSettingEntity()
        {
            _ObsAccountsGuidesUser = new ObservableCollection<AccountsGuidesUser>();
            _ObsCostCentersUser = new ObservableCollection<CostCentersUser>();
            _ObsAccountsUser = new ObservableCollection<AccountsUser>();
            _ObsSettingUserDeffintion = new ObservableCollection<SettingUserDeffintion>();
            _ObsGenBranchUser = new ObservableCollection<GenBranchUser>();
            _ObsSalesManUser = new ObservableCollection<SalesManUser>();
            _ObsStorUser = new ObservableCollection<StorUser>();
        }
        #endregion
    }


    /// <summary>
    /// One row linking a user to an account. It holds the link's own id, a serial, the user id, the
    /// account id, and the account's number and names in _A and _E forms.
    /// </summary>
    public class AccountsGuidesUser : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _AccGuidesUserId;
        /// <summary>
        /// Unlike the Decimal ids around it, this serial is a nullable 32-bit integer.
        /// </summary>
        private Int32? _AccGuidesUserSymSerial;
        private Decimal? _UserId;
        private Decimal? _AccId;
        private String _AccNum;
        private String _AccNameA;
        private String _AccNameE;
        #endregion
        #region Properties
        public Decimal? Acc_Guides_User_Id { get { return _AccGuidesUserId; } set { SetProperty(ref _AccGuidesUserId, value, "Acc_Guides_User_Id"); } }
        public Int32? Acc_Guides_User_Sym_Serial { get { return _AccGuidesUserSymSerial; } set { SetProperty(ref _AccGuidesUserSymSerial, value, "Acc_Guides_User_Sym_Serial"); } }
        /// <summary>
        /// Every row type here carries its own User_Id. Nothing in these classes sets it or checks
        /// it against the list the row is placed in, so the caller has to keep them consistent.
        /// </summary>
        public Decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public Decimal? Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value, "Acc_Id"); } }
        public String Acc_Num { get { return _AccNum; } set { SetProperty(ref _AccNum, value, "Acc_Num"); } }
        public String Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } }
        public String Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); } }
        #endregion
    }

    /// <summary>
    /// Account row for a user that also carries an amount range. Acc_User_Amount and Acc_User_Type
    /// are strings, while the range bounds are nullable doubles. Nothing here parses the strings or
    /// checks that the from-amount does not exceed the to-amount, so a row with From 500 and To 100
    /// is stored as given.
    /// </summary>
    public class AccountsUser : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _AccUserId;
        private Decimal? _UserId;
        private String _AccUserAmount;
        private String _AccUserType;
        /// <summary>
        /// These bounds are Double rather than Decimal, so a value such as 0.1 is held as a binary
        /// approximation. Comparing them with Decimal values elsewhere needs an explicit
        /// conversion.
        /// </summary>
        private Double? _AccUserFromAmount;
        private Double? _AccUserToAmount;
        private Decimal? _AccId;
        private String _AccNum;
        private String _AccNameA;
        private String _AccNameE;
        #endregion
        #region Properties
        public Decimal? Acc_User_Id { get { return _AccUserId; } set { SetProperty(ref _AccUserId, value, "Acc_User_Id"); } }
        public Decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public String Acc_User_Amount { get { return _AccUserAmount; } set { SetProperty(ref _AccUserAmount, value, "Acc_User_Amount"); } }
        public String Acc_User_Type { get { return _AccUserType; } set { SetProperty(ref _AccUserType, value, "Acc_User_Type"); } }
        public Double? Acc_User_From_Amount { get { return _AccUserFromAmount; } set { SetProperty(ref _AccUserFromAmount, value, "Acc_User_From_Amount"); } }
        public Double? Acc_User_To_Amount { get { return _AccUserToAmount; } set { SetProperty(ref _AccUserToAmount, value, "Acc_User_To_Amount"); } }
        public Decimal? Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value, "Acc_Id"); } }
        public String Acc_Num { get { return _AccNum; } set { SetProperty(ref _AccNum, value, "Acc_Num"); } }
        public String Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } }
        public String Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); } }
        #endregion
    }

    /// <summary>
    /// Links a user to a cost center. The center's number is a string and its names come in _A and
    /// _E forms.
    /// </summary>
    public class CostCentersUser : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _CostCenterUserId;
        private Decimal? _UserId;
        private Decimal? _CostCenterId;
        private String _CostCenterNum;
        private String _CostCenterNameE;
        /// <summary>
        /// The fields are declared in a different order from the properties, E before A here and A
        /// before E below. Each property still reads and writes its matching field.
        /// </summary>
        private String _CostCenterNameA;
        #endregion
        #region Properties
        public Decimal? Cost_Center_User_Id { get { return _CostCenterUserId; } set { SetProperty(ref _CostCenterUserId, value, "Cost_Center_User_Id"); } }
        public Decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public Decimal? Cost_Center_Id { get { return _CostCenterId; } set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id"); } }
        public String Cost_Center_Num { get { return _CostCenterNum; } set { SetProperty(ref _CostCenterNum, value, "Cost_Center_Num"); } }
        public String Cost_Center_Name_A { get { return _CostCenterNameA; } set { SetProperty(ref _CostCenterNameA, value, "Cost_Center_Name_A"); } }
        public String Cost_Center_Name_E { get { return _CostCenterNameE; } set { SetProperty(ref _CostCenterNameE, value, "Cost_Center_Name_E"); } }
        #endregion
    }

    /// <summary>
    /// Links a user to a sales man. Unlike the account and cost-center rows, the number here is a
    /// nullable integer, so leading zeros or codes containing letters cannot be held.
    /// </summary>
    public class SalesManUser : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _SalesManUserId;
        private Decimal? _UserId;
        private Decimal? _SalesManId;
        private Int32? _SalesManNum;
        private String _SalesManNameA;
        private String _SalesManNameE;

        #endregion
        #region Properties
        public Decimal? Sales_Man_User_Id { get { return _SalesManUserId; } set { SetProperty(ref _SalesManUserId, value, "Sales_Man_User_Id"); } }
        public Decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public Decimal? Sales_Man_Id { get { return _SalesManId; } set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); } }
        public Int32? Sales_Man_Num { get { return _SalesManNum; } set { SetProperty(ref _SalesManNum, value, "Sales_Man_Num"); } }
        public String Sales_Man_Name_A { get { return _SalesManNameA; } set { SetProperty(ref _SalesManNameA, value, "Sales_Man_Name_A"); } }
        public String Sales_Man_Name_E { get { return _SalesManNameE; } set { SetProperty(ref _SalesManNameE, value, "Sales_Man_Name_E"); } }
        #endregion
    }

    /// <summary>
    /// Links a user to a store, with the store number as a nullable integer and its names in two
    /// forms.
    /// </summary>
    public class StorUser : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _StorUserId;
        private Decimal? _StorId;
        private Decimal? _UserId;
        /// <summary>
        /// Three fields are declared on one line. They back Stor_Num, Stor_Name_A and Stor_Name_E.
        /// </summary>
        private Int32? _StorNum; private String _StorNameA; private String _StorNameE;
        #endregion
        #region Properties
        public Decimal? Stor_User_Id { get { return _StorUserId; } set { SetProperty(ref _StorUserId, value, "Stor_User_Id"); } }
        public Decimal? Stor_Id { get { return _StorId; } set { SetProperty(ref _StorId, value, "Stor_Id"); } }
        public Decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public Int32? Stor_Num { get { return _StorNum; } set { SetProperty(ref _StorNum, value, "Stor_Num"); } }
        public String Stor_Name_A { get { return _StorNameA; } set { SetProperty(ref _StorNameA, value, "Stor_Name_A"); } }
        public String Stor_Name_E { get { return _StorNameE; } set { SetProperty(ref _StorNameE, value, "Stor_Name_E"); } }
        #endregion
    }

    /// <summary>
    /// One user setting definition together with that user's value for it. Creation_Date and
    /// Enabled_Flag are nullable integers. Is_Check is an integer rather than a Boolean, so
    /// whatever meaning its values carry is decided by the code that reads it.
    /// </summary>
    public class SettingUserDeffintion : BaseNotifyPropertyChanged
    {
        #region Fields

        private Int32? _CreationDate;
        private Int32? _EnabledFlag;
        private String _SetUserDefFieldDescriptionA;
        private String _SetUserDefFieldDescriptionE;
        private String _SetUserDefFieldName;
        private Decimal? _SetUserDefId;
        private Decimal? _SetUserId;
        private Int32? _IsCheck;
        /// <summary>
        /// The setting value is kept as text whatever kind of setting it belongs to, and converting
        /// it is left to the reader.
        /// </summary>
        private String _SetUserValue;

        #endregion

        #region Properties
        public Int32? Creation_Date { get { return _CreationDate; } set { SetProperty(ref _CreationDate, value, "Creation_Date"); } }
        public Int32? Enabled_Flag { get { return _EnabledFlag; } set { SetProperty(ref _EnabledFlag, value, "Enabled_Flag"); } }
        public String Set_User_Def_Field_Description_A { get { return _SetUserDefFieldDescriptionA; } set { SetProperty(ref _SetUserDefFieldDescriptionA, value, "Set_User_Def_Field_Description_A"); } }
        public String Set_User_Def_Field_Description_E { get { return _SetUserDefFieldDescriptionE; } set { SetProperty(ref _SetUserDefFieldDescriptionE, value, "Set_User_Def_Field_Description_E"); } }
        public String Set_User_Def_Field_Name { get { return _SetUserDefFieldName; } set { SetProperty(ref _SetUserDefFieldName, value, "Set_User_Def_Field_Name"); } }
        public Decimal? Set_User_Def_Id { get { return _SetUserDefId; } set { SetProperty(ref _SetUserDefId, value, "Set_User_Def_Id"); } }
        public Decimal? Set_User_Id { get { return _SetUserId; } set { SetProperty(ref _SetUserId, value, "Set_User_Id"); } }
        public Int32? Is_Check { get { return _IsCheck; } set { SetProperty(ref _IsCheck, value, "Is_Check"); } }
        public String Set_User_Value { get { return _SetUserValue; } set { SetProperty(ref _SetUserValue, value, "Set_User_Value"); } }
        
        #endregion

    }


    /// <summary>
    /// Same shape as SettingUserDeffintion but for approvals-supervisor settings, with some
    /// differences. Creation_Date is a String here instead of Int32?. Enabled_Flag,
    /// Set_Def_Appr_Supervisor_Id and User_Id are non-nullable, so a new instance reports 0 for
    /// them rather than null, and an unset value cannot be told apart from zero.
    /// </summary>
    public class ApprovalsSupervisorSettingDef_Value : BaseNotifyPropertyChanged
    {
        #region Fields

        private String _CreationDate;
        private Int32 _EnabledFlag;
        private String _SetApprSupervisorDefFieldDescriptionA;
        private String _SetApprSupervisorDefFieldDescriptionE;
        private String _SetApprSupervisorDefFieldName;
        private Decimal _SetDefApprSupervisorId;
        private Decimal _UserId;
        /// <summary>
        /// Is_Check stays nullable here even though Enabled_Flag is not.
        /// </summary>
        private Int32? _IsCheck;
        private String _SetApprSupervisorValue;

        #endregion

        #region Properties
        public String Creation_Date { get { return _CreationDate; } set { SetProperty(ref _CreationDate, value, "Creation_Date"); } }
        public Int32 Enabled_Flag { get { return _EnabledFlag; } set { SetProperty(ref _EnabledFlag, value, "Enabled_Flag"); } }
        public String Set_Appr_Supervisor_Def_Field_Description_A { get { return _SetApprSupervisorDefFieldDescriptionA; } set { SetProperty(ref _SetApprSupervisorDefFieldDescriptionA, value, "Set_Appr_Supervisor_Def_Field_Description_A"); } }
        public String Set_Appr_Supervisor_Def_Field_Description_E { get { return _SetApprSupervisorDefFieldDescriptionE; } set { SetProperty(ref _SetApprSupervisorDefFieldDescriptionE, value, "Set_Appr_Supervisor_Def_Field_Description_E"); } }
        public String Set_Appr_Supervisor_Def_Field_Name { get { return _SetApprSupervisorDefFieldName; } set { SetProperty(ref _SetApprSupervisorDefFieldName, value, "Set_Appr_Supervisor_Def_Field_Name"); } }
        public Decimal Set_Def_Appr_Supervisor_Id { get { return _SetDefApprSupervisorId; } set { SetProperty(ref _SetDefApprSupervisorId, value, "Set_Def_Appr_Supervisor_Id"); } }
        public Decimal User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value, "User_Id"); } }
        public Int32? Is_Check { get { return _IsCheck; } set { SetProperty(ref _IsCheck, value, "Is_Check"); } }
        public String Set_Appr_Supervisor_Value { get { return _SetApprSupervisorValue; } set { SetProperty(ref _SetApprSupervisorValue, value, "Set_Appr_Supervisor_Value"); } }
        #endregion

    }


    /// <summary>
    /// Holds three strings, MName, SName and PValue, and three nullable integers, each settable
    /// with notification. It has no behaviour of its own.
    /// </summary>
    public class GP : BaseNotifyPropertyChanged
    {
        #region Fields
        private String _MName;
        private String _SName;
        private String _PValue;
        private Int32? _LpAdmin1;
        private Int32? _LpAdmin2;
        private Int32? _LpAdmin3;
        #endregion
        #region Properties
        public String MName { get { return _MName; } set { SetProperty(ref _MName, value, "MName"); } }
        public String SName { get { return _SName; } set { SetProperty(ref _SName, value, "SName"); } }
        public String PValue { get { return _PValue; } set { SetProperty(ref _PValue, value, "PValue"); } }
        public Int32? Lp_Admin1 { get { return _LpAdmin1; } set { SetProperty(ref _LpAdmin1, value, "Lp_Admin1"); } }
        public Int32? Lp_Admin2 { get { return _LpAdmin2; } set { SetProperty(ref _LpAdmin2, value, "Lp_Admin2"); } }
        public Int32? Lp_Admin3 { get { return _LpAdmin3; } set { SetProperty(ref _LpAdmin3, value, "Lp_Admin3"); } }
        #endregion
    }


    /// <summary>
    /// Row joining a schedule group to an entry from a common lookup, with names in two forms and a
    /// from/to time window.
    /// </summary>
    public class LogGroupsScheduale_GenCommons : BaseNotifyPropertyChanged
    {
        #region Fields
        private Decimal? _ComIdDays;
        private String _ComNameA;
        private String _ComNameE;
        /// <summary>
        /// Hours and minutes are stored as separate nullable integers and no range is enforced. A
        /// window from 8:30 to 17:15 therefore takes four assignments (8, 30, 17, 15), and values
        /// such as 25 or 70 are accepted as given.
        /// </summary>
        private Int32? _GroupSchdlFromHour;
        private Int32? _GroupSchdlFromMinute;
        private Decimal? _GroupSchdlId;
        private Int32? _GroupSchdlNum;
        private Int32? _GroupSchdlToHour;
        private Int32? _GroupSchdlToMinute;
        private Decimal? _LogGroupComId;
        #endregion
        #region Properties
        public Decimal? Com_Id_Days { get { return _ComIdDays; } set { SetProperty(ref _ComIdDays, value, "Com_Id_Days"); } }
        public String Com_Name_A { get { return _ComNameA; } set { SetProperty(ref _ComNameA, value, "Com_Name_A"); } }
        public String Com_Name_E { get { return _ComNameE; } set { SetProperty(ref _ComNameE, value, "Com_Name_E"); } }
        public Int32? Group_Schdl_From_Hour { get { return _GroupSchdlFromHour; } set { SetProperty(ref _GroupSchdlFromHour, value, "Group_Schdl_From_Hour"); } }
        public Int32? Group_Schdl_From_Minute { get { return _GroupSchdlFromMinute; } set { SetProperty(ref _GroupSchdlFromMinute, value, "Group_Schdl_From_Minute"); } }
        public Decimal? Group_Schdl_Id { get { return _GroupSchdlId; } set { SetProperty(ref _GroupSchdlId, value, "Group_Schdl_Id"); } }
        public Int32? Group_Schdl_Num { get { return _GroupSchdlNum; } set { SetProperty(ref _GroupSchdlNum, value, "Group_Schdl_Num"); } }
        public Int32? Group_Schdl_To_Hour { get { return _GroupSchdlToHour; } set { SetProperty(ref _GroupSchdlToHour, value, "Group_Schdl_To_Hour"); } }
        public Int32? Group_Schdl_To_Minute { get { return _GroupSchdlToMinute; } set { SetProperty(ref _GroupSchdlToMinute, value, "Group_Schdl_To_Minute"); } }
        public Decimal? Log_Group_Com_Id { get { return _LogGroupComId; } set { SetProperty(ref _LogGroupComId, value, "Log_Group_Com_Id"); } }
        #endregion
    }

    /// <summary>
    /// Describes a voucher entry together with the year it falls in. The voucher number, its date
    /// and the year bounds are all strings. Ordering or comparing them as dates needs parsing by
    /// the consumer, because the order of date strings depends on their format.
    /// </summary>
    public class YearsOutPeriodEntity : BaseNotifyPropertyChanged
    {
        #region Fields

        private String _TypeFlag;
        private Decimal? _VchrTypeId;
        private Decimal? _InvVchrId;
        private String _TypeNameV;
        private String _NumV;
        private String _DateV;
        private String _YearFromDate;
        private String _YearToDate;
        private String _YearDescription;
        #endregion
        #region Properties
        public String Type_Flag { get { return _TypeFlag; } set { SetProperty(ref _TypeFlag, value, "Type_Flag"); } }
        public Decimal? Vchr_Type_Id { get { return _VchrTypeId; } set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); } }
        public Decimal? Inv_Vchr_Id { get { return _InvVchrId; } set { SetProperty(ref _InvVchrId, value, "Inv_Vchr_Id"); } }
        public String Type_Name_V { get { return _TypeNameV; } set { SetProperty(ref _TypeNameV, value, "Type_Name_V"); } }
        public String Num_V { get { return _NumV; } set { SetProperty(ref _NumV, value, "Num_V"); } }
        public String Date_V { get { return _DateV; } set { SetProperty(ref _DateV, value, "Date_V"); } }
        public String Year_From_Date { get { return _YearFromDate; } set { SetProperty(ref _YearFromDate, value, "Year_From_Date"); } }
        public String Year_To_Date { get { return _YearToDate; } set { SetProperty(ref _YearToDate, value, "Year_To_Date"); } }
        public String Year_Description { get { return _YearDescription; } set { SetProperty(ref _YearDescription, value, "Year_Description"); } }
        #endregion
    }

    /// <summary>
    /// Argument bag for an account balance report. The date fields are strings, AllBalance and
    /// FinalBalance are integers rather than Booleans, and GetWithCostCenter is a Boolean. A
    /// freshly created instance carries 0, 0 and false for those three until they are set.
    /// </summary>
    public class RepAccBalanceArg : BaseNotifyPropertyChanged
    {
        #region Fields
        private String _FromDate;
        private String _ToDate;
        private String _CanceledFromDate;
        private Int32 _AllBalance;
        private Int32 _FinalBalance;
        private String _CostCenterOrderKey;
        private Boolean _GetWithCostCenter;
        /// <summary>
        /// Account ids are passed as one string. This class imposes no separator or format, so the
        /// code that builds it and the code that reads it must agree.
        /// </summary>
        private String _AccIds;
        #endregion
        #region Properties
        public String FromDate { get { return _FromDate; } set { SetProperty(ref _FromDate, value, "FromDate"); } }
        public String ToDate { get { return _ToDate; } set { SetProperty(ref _ToDate, value, "ToDate"); } }
        public String CanceledFromDate { get { return _CanceledFromDate; } set { SetProperty(ref _CanceledFromDate, value, "CanceledFromDate"); } }
        public Int32 AllBalance { get { return _AllBalance; } set { SetProperty(ref _AllBalance, value, "AllBalance"); } }
        public Int32 FinalBalance { get { return _FinalBalance; } set { SetProperty(ref _FinalBalance, value, "FinalBalance"); } }
        public String CostCenterOrderKey { get { return _CostCenterOrderKey; } set { SetProperty(ref _CostCenterOrderKey, value, "CostCenterOrderKey"); } }
        public Boolean GetWithCostCenter { get { return _GetWithCostCenter; } set { SetProperty(ref _GetWithCostCenter, value, "GetWithCostCenter"); } }
        public String AccIds { get { return _AccIds; } set { SetProperty(ref _AccIds, value, "AccIds"); } }
        #endregion
    }

    /// <summary>
    /// Tabular report data held as two lists of string-to-string dictionaries, one for header
    /// entries and one for data entries. Unlike the other classes, its setters assign fields
    /// directly without SetProperty, so replacing DicHeader or DicData raises no property change.
    /// Only adds and removes on an existing collection are observable, and edits inside a
    /// dictionary raise nothing.
    /// </summary>
    public class RepDictionary : BaseNotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Both collections start empty rather than null, so rows can be appended without a null
        /// check.
        /// </summary>
        public RepDictionary()
        {
            _DicHeader = new ObservableCollection<Dictionary<string, string>>();
            _DicData = new ObservableCollection<Dictionary<string, string>>();
        }
        #endregion
        #region Fileds
        
        ObservableCollection<Dictionary<string, string>> _DicHeader;
        ObservableCollection<Dictionary<string, string>> _DicData;
        #endregion
            #region Properties
        public ObservableCollection<Dictionary<string, string>> DicHeader
        {
            get
            {
                return _DicHeader;
            }
            set
            {
                // This is a plain assignment that accepts null. Nothing here announces the
                // replacement, so a listener that relies on change notification keeps working with
                // the old collection.
                _DicHeader = value;
            }
        }

        public ObservableCollection<Dictionary<string, string>> DicData
        {
            get
            {
                return _DicData;
            }
            set
            {
                // As with DicHeader, the new collection is stored without notification. Nothing
                // checks that its dictionaries use the same keys as the header entries.
                _DicData = value;
            }
        }

        #endregion
    }



}
