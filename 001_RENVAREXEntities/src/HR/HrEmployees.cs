/*
 * Carries one employee record as a flat set of change-notifying properties. Every setter hands its
 * private field, the new value and the property's own name to SetProperty from
 * BaseNotifyPropertyChanged, and most getters return the field unchanged. Identifiers are nullable
 * decimals, flags and counts are nullable ints, one percentage is a nullable double, and every
 * date-named property is a string, so no date parsing or range checking happens here. Three flag
 * getters pass their field through ToolsShare.Nvl with 0. Several address and contact values come
 * in pairs with a _Temp twin that is stored independently.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR
{
    public class HrEmployees : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The getter passes the field to ToolsShare.Nvl with an int 0, while the setter stores
        /// whatever it is given, including null. A value read back may therefore not equal the
        /// value just written. The (int) cast makes the second argument an int, matching the
        /// field's underlying type.
        /// </summary>
        private int? _NotCalcAbsentInSalry;
        public int? Not_Calc_Absent_In_Salry
        {
            get { return ToolsShare.Nvl(_NotCalcAbsentInSalry,(int)0); }
            set { SetProperty(ref _NotCalcAbsentInSalry, value, "Not_Calc_Absent_In_Salry"); }
        }

        private decimal? _QualyId;
        public decimal? Qualy_Id
        {
            get { return _QualyId; }
            // The third argument to SetProperty is a plain string and is the only link between
            // this property and its notification name. A rename that misses the literal leaves
            // listeners watching the old name, and this holds for every property below.
            set { SetProperty(ref _QualyId, value, "Qualy_Id"); }
        }

        private string _QualyNote;
        public string Qualy_Note
        {
            get { return _QualyNote; }
            set { SetProperty(ref _QualyNote, value, "Qualy_Note"); }
        }


        private decimal? _LangId;
        public decimal? Lang_Id
        {
            get { return _LangId; }
            set { SetProperty(ref _LangId, value, "Lang_Id"); }
        }

        /// <summary>
        /// Unlike the Nvl-wrapped flags, this int? getter returns null when nothing was set, so
        /// callers must handle the null themselves.
        /// </summary>
        private int? _TransToAccount;
        public int? Trans_To_Account
        {
            get { return _TransToAccount; }
            set { SetProperty(ref _TransToAccount, value, "Trans_To_Account"); }
        }

        private decimal? _EmpFilterId;
        public decimal? Emp_Filter_Id
        {
            get { return _EmpFilterId; }
            set { SetProperty(ref _EmpFilterId, value, "Emp_Filter_Id"); }
        }

        private decimal? _BossId;
        public decimal? Boss_Id
        {
            get { return _BossId; }
            set { SetProperty(ref _BossId, value, "Boss_Id"); }
        }
        
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        private decimal? _LangLevelId;
        public decimal? Lang_Level_Id
        {
            get { return _LangLevelId; }
            set { SetProperty(ref _LangLevelId, value, "Lang_Level_Id"); }
        }

        private int? _PrintSlipFlag;
        public int? Print_Slip_Flag
        {
            get { return _PrintSlipFlag; }
            set { SetProperty(ref _PrintSlipFlag, value, "Print_Slip_Flag"); }
        }

        /// <summary>
        /// Emp_Insur_Flag and Wife_Insur_Flag share the same Nvl read with 0.
        /// HrEmpRelatives.Insur_Flag reads the same way, so all three insurance flags behave alike
        /// on read and differ from the plain int? flags in this class.
        /// </summary>
        private int? _EmpInsurFlag;
        public int? Emp_Insur_Flag
        {
            get { return ToolsShare.Nvl(_EmpInsurFlag,(int)0); }
            set { SetProperty(ref _EmpInsurFlag, value, "Emp_Insur_Flag"); }
        }

        private int? _WifeInsurFlag;
        public int? Wife_Insur_Flag
        {
            get { return ToolsShare.Nvl(_WifeInsurFlag, (int)0); }
            set { SetProperty(ref _WifeInsurFlag, value, "Wife_Insur_Flag"); }
        }

        /// <summary>
        /// The only double in the class. C# has no implicit conversion between double and decimal,
        /// so arithmetic mixing this value with the decimal? fields needs an explicit cast. Results
        /// follow binary floating point, so a value such as 0.1 is not held exactly.
        /// </summary>
        private double? _OTPercent;
        public double? OT_Percent
        {
            get { return _OTPercent; }
            set { SetProperty(ref _OTPercent, value, "OT_Percent"); }
        }

        private string _BankBranch;
        public string Bank_Branch
        {
            get { return _BankBranch; }
            set { SetProperty(ref _BankBranch, value, "Bank_Branch"); }
        }

        /// <summary>
        /// Held as a whole number, so a fractional balance such as 2.5 cannot be stored here.
        /// </summary>
        private int? _LeaveBalance;
        public int? Leave_Balance
        {
            get { return _LeaveBalance; }
            set { SetProperty(ref _LeaveBalance, value, "Leave_Balance"); }
        }

        private decimal? _VacClassId;
        public decimal? Vac_Class_Id
        {
            get { return _VacClassId; }
            set { SetProperty(ref _VacClassId, value, "Vac_Class_Id"); }
        }

        private decimal? _AreaId;
        public decimal? Area_Id
        {
            get { return _AreaId; }
            set { SetProperty(ref _AreaId, value, "Area_Id"); }
        }

        /// <summary>
        /// Area_Id_Temp has its own field and raises its own notification name. Setting Area_Id
        /// does not change it and the reverse is also true, and the same holds for every other
        /// _Temp pair in this class.
        /// </summary>
        private decimal? _AreaIdTemp;
        public decimal? Area_Id_Temp
        {
            get { return _AreaIdTemp; }
            set { SetProperty(ref _AreaIdTemp, value, "Area_Id_Temp"); }
        }

        private decimal? _BankId;
        public decimal? Bank_Id
        {
            get { return _BankId; }
            set { SetProperty(ref _BankId, value, "Bank_Id"); }
        }

        private decimal? _ComIdGender;
        public decimal? Com_Id_Gender
        {
            get { return _ComIdGender; }
            set { SetProperty(ref _ComIdGender, value, "Com_Id_Gender"); }
        }

        private decimal? _ComIdSociety;
        public decimal? Com_Id_Society
        {
            get { return _ComIdSociety; }
            set { SetProperty(ref _ComIdSociety, value, "Com_Id_Society"); }
        }

        private decimal? _CountryId;
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set { SetProperty(ref _CountryId, value, "Country_Id"); }
        }

        /// <summary>
        /// A second country identifier kept apart from Country_Id and Country_Id_Temp. No link
        /// between the three is enforced here.
        /// </summary>
        private decimal? _CountryIdNationality;
        public decimal? Country_Id_Nationality
        {
            get { return _CountryIdNationality; }
            set { SetProperty(ref _CountryIdNationality, value, "Country_Id_Nationality"); }
        }

        private decimal? _CountryIdTemp;
        public decimal? Country_Id_Temp
        {
            get { return _CountryIdTemp; }
            set { SetProperty(ref _CountryIdTemp, value, "Country_Id_Temp"); }
        }

        /// <summary>
        /// Dates are kept as strings. Comparing two of them as text only matches date order when
        /// every value uses the same zero-padded, year-first layout. For example, "9/1" sorts after
        /// "10/1" as text.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref _CreationDate, value, "Creation_Date"); }
        }

        private decimal? _CtyId;
        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set { SetProperty(ref _CtyId, value, "Cty_Id"); }
        }

        private decimal? _CtyIdTemp;
        public decimal? Cty_Id_Temp
        {
            get { return _CtyIdTemp; }
            set { SetProperty(ref _CtyIdTemp, value, "Cty_Id_Temp"); }
        }

        /// <summary>
        /// Dep_Id, Sec_Id and Branch_Id are independent nullable values. The class does not check
        /// that they belong together.
        /// </summary>
        private decimal? _DepId;
        public decimal? Dep_Id
        {
            get { return _DepId; }
            set { SetProperty(ref _DepId, value, "Dep_Id"); }
        }

        private decimal? _SecId;
        public decimal? Sec_Id
        {
            get { return _SecId; }
            set { SetProperty(ref _SecId, value, "Sec_Id"); }
        }

        private decimal? _BranchId;
        public decimal? Branch_Id
        {
            get { return _BranchId; }
            set { SetProperty(ref _BranchId, value, "Branch_Id"); }
        }

        /// <summary>
        /// Kept as text, which preserves leading zeros that a numeric type would drop: "00123"
        /// stays "00123" instead of becoming 123.
        /// </summary>
        private string _EmpAccountNum;
        public string Emp_Account_Num
        {
            get { return _EmpAccountNum; }
            set { SetProperty(ref _EmpAccountNum, value, "Emp_Account_Num"); }
        }

        private string _EmpBirthDate;
        public string Emp_Birth_Date
        {
            get { return _EmpBirthDate; }
            set { SetProperty(ref _EmpBirthDate, value, "Emp_Birth_Date"); }
        }

        private string _EmpBirthPlace;
        public string Emp_Birth_Place
        {
            get { return _EmpBirthPlace; }
            set { SetProperty(ref _EmpBirthPlace, value, "Emp_Birth_Place"); }
        }

        private string _EmpContractNum;
        public string Emp_Contract_Num
        {
            get { return _EmpContractNum; }
            set { SetProperty(ref _EmpContractNum, value, "Emp_Contract_Num"); }
        }

        private string _EmpEmail;
        public string Emp_Email
        {
            get { return _EmpEmail; }
            set { SetProperty(ref _EmpEmail, value, "Emp_Email"); }
        }

        /// <summary>
        /// As with the other _Temp properties, nothing in this class copies a value between
        /// Emp_Email and Emp_Email_Temp.
        /// </summary>
        private string _EmpEmailTemp;
        public string Emp_Email_Temp
        {
            get { return _EmpEmailTemp; }
            set { SetProperty(ref _EmpEmailTemp, value, "Emp_Email_Temp"); }
        }

        private string _EmpFaxNum;
        public string Emp_Fax_Num
        {
            get { return _EmpFaxNum; }
            set { SetProperty(ref _EmpFaxNum, value, "Emp_Fax_Num"); }
        }

        private string _EmpFaxNumTemp;
        public string Emp_Fax_Num_Temp
        {
            get { return _EmpFaxNumTemp; }
            set { SetProperty(ref _EmpFaxNumTemp, value, "Emp_Fax_Num_Temp"); }
        }

        private string _EmpHomeNumber;
        public string Emp_Home_Number
        {
            get { return _EmpHomeNumber; }
            set { SetProperty(ref _EmpHomeNumber, value, "Emp_Home_Number"); }
        }

        private string _EmpHomeNumberTemp;
        public string Emp_Home_Number_Temp
        {
            get { return _EmpHomeNumberTemp; }
            set { SetProperty(ref _EmpHomeNumberTemp, value, "Emp_Home_Number_Temp"); }
        }

        /// <summary>
        /// Nullable, so an instance can hold no identifier at all, and lookups keyed on it must
        /// handle null.
        /// </summary>
        private decimal? _EmpId;
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }

        /// <summary>
        /// Emp_Id_End_Date, Emp_Id_Num, Emp_Id_Place and Emp_Id_Start_Date are separate strings.
        /// Sharing the Emp_Id prefix does not tie them to the Emp_Id value.
        /// </summary>
        private string _EmpIdEndDate;
        public string Emp_Id_End_Date
        {
            get { return _EmpIdEndDate; }
            set { SetProperty(ref _EmpIdEndDate, value, "Emp_Id_End_Date"); }
        }

        private string _EmpIdNum;
        public string Emp_Id_Num
        {
            get { return _EmpIdNum; }
            set { SetProperty(ref _EmpIdNum, value, "Emp_Id_Num"); }
        }

        private string _EmpIdPlace;
        public string Emp_Id_Place
        {
            get { return _EmpIdPlace; }
            set { SetProperty(ref _EmpIdPlace, value, "Emp_Id_Place"); }
        }

        private string _EmpIdStartDate;
        public string Emp_Id_Start_Date
        {
            get { return _EmpIdStartDate; }
            set { SetProperty(ref _EmpIdStartDate, value, "Emp_Id_Start_Date"); }
        }

        /// <summary>
        /// Emp_License_* and Emp_Lisence_* are two distinct groups of properties, each with its own
        /// fields and notification names. Writing one never updates the other, so reading and
        /// writing code must use the same spelling throughout.
        /// </summary>
        private string _EmpLicenseEndDate;
        public string Emp_License_End_Date
        {
            get { return _EmpLicenseEndDate; }
            set { SetProperty(ref _EmpLicenseEndDate, value, "Emp_License_End_Date"); }
        }

        private string _EmpLicenseNum;
        public string Emp_License_Num
        {
            get { return _EmpLicenseNum; }
            set { SetProperty(ref _EmpLicenseNum, value, "Emp_License_Num"); }
        }

        private string _EmpLicensePlace;
        public string Emp_License_Place
        {
            get { return _EmpLicensePlace; }
            set { SetProperty(ref _EmpLicensePlace, value, "Emp_License_Place"); }
        }

        private string _EmpLicenseStartDate;
        public string Emp_License_Start_Date
        {
            get { return _EmpLicenseStartDate; }
            set { SetProperty(ref _EmpLicenseStartDate, value, "Emp_License_Start_Date"); }
        }

        private string _EmpLisenceEndDate;
        public string Emp_Lisence_End_Date
        {
            get { return _EmpLisenceEndDate; }
            set { SetProperty(ref _EmpLisenceEndDate, value, "Emp_Lisence_End_Date"); }
        }

        private string _EmpLisenceNum;
        public string Emp_Lisence_Num
        {
            get { return _EmpLisenceNum; }
            set { SetProperty(ref _EmpLisenceNum, value, "Emp_Lisence_Num"); }
        }

        private decimal? _EmpLicenseGradeId;
        /// <summary>
        /// درجة رخصة قيادة السيارة
        /// </summary>
        public decimal? Emp_License_Grade_Id
        {
            get { return _EmpLicenseGradeId; }
            set { SetProperty(ref _EmpLicenseGradeId, value, "Emp_License_Grade_Id"); }
        }

        /// <summary>
        /// A plain nullable identifier. The class does not check it against Dep_Id or Branch_Id.
        /// </summary>
        private decimal? _CostCenterId;
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id"); }
        }

        private string _EmpLisencePlace;
        public string Emp_Lisence_Place
        {
            get { return _EmpLisencePlace; }
            set { SetProperty(ref _EmpLisencePlace, value, "Emp_Lisence_Place"); }
        }

        private string _EmpLisenceStartDate;
        public string Emp_Lisence_Start_Date
        {
            get { return _EmpLisenceStartDate; }
            set { SetProperty(ref _EmpLisenceStartDate, value, "Emp_Lisence_Start_Date"); }
        }


        /// <summary>
        /// Declared with no access modifier, which C# treats as private, so it behaves like the
        /// other backing fields.
        /// </summary>
        string _HealthCertificate;
        public string Health_Certificate
        {
            get { return _HealthCertificate; }
            set { SetProperty(ref _HealthCertificate, value, "Health_Certificate"); }
        }

        string _HealthCertificateDateFrom;
        public string Health_Certificate_Date_From
        {
            get { return _HealthCertificateDateFrom; }
            set { SetProperty(ref _HealthCertificateDateFrom, value, "Health_Certificate_Date_From"); }
        }

        string _HealthCertificateDateTo;
        public string Health_Certificate_Date_To
        {
            get { return _HealthCertificateDateTo; }
            set { SetProperty(ref _HealthCertificateDateTo, value, "Health_Certificate_Date_To"); }
        }


        private string _EmpMarriedDate;
        public string Emp_Married_Date
        {
            get { return _EmpMarriedDate; }
            set { SetProperty(ref _EmpMarriedDate, value, "Emp_Married_Date"); }
        }

        /// <summary>
        /// A nullable int rather than a date string, unlike the neighbouring health certificate and
        /// medical insurance dates.
        /// </summary>
        private int? _EmpMedicalCheckup;
        public int? Emp_Medical_Checkup
        {
            get { return _EmpMedicalCheckup; }
            set { SetProperty(ref _EmpMedicalCheckup, value, "Emp_Medical_Checkup"); }
        }

        private string _EmpNameA;
        public string Emp_Name_A
        {
            get { return _EmpNameA; }
            set { SetProperty(ref _EmpNameA, value, "Emp_Name_A"); }
        }

        /// <summary>
        /// Stored and returned exactly as given, and the setter raises its notification under the
        /// name Password like any other property.
        /// </summary>
        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { SetProperty(ref _Password, value, "Password"); }
        }

        private string _EmpNameE;
        public string Emp_Name_E
        {
            get { return _EmpNameE; }
            set { SetProperty(ref _EmpNameE, value, "Emp_Name_E"); }
        }

        private string _EmpNationalNum;
        public string Emp_National_Num
        {
            get { return _EmpNationalNum; }
            set { SetProperty(ref _EmpNationalNum, value, "Emp_National_Num"); }
        }

        /// <summary>
        /// Separate from Emp_Id. This one is text, so a code such as "0042" keeps its leading
        /// zeros, while Emp_Id is a decimal.
        /// </summary>
        private string _EmpNum;
        public string Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }

        private int? _EmpOvertime;
        public int? Emp_Overtime
        {
            get { return _EmpOvertime; }
            set { SetProperty(ref _EmpOvertime, value, "Emp_Overtime"); }
        }

        /// <summary>
        /// No range check is made, so any int, negative or large, is accepted and stored.
        /// </summary>
        private int? _MonthBegin;
        public int? Month_Begin
        {
            get { return _MonthBegin; }
            set { SetProperty(ref _MonthBegin, value, "Month_Begin"); }
        }

        private string _EmpPassportEndDate;
        public string Emp_Passport_End_Date
        {
            get { return _EmpPassportEndDate; }
            set { SetProperty(ref _EmpPassportEndDate, value, "Emp_Passport_End_Date"); }
        }

        private string _EmpPassportNum;
        public string Emp_Passport_Num
        {
            get { return _EmpPassportNum; }
            set { SetProperty(ref _EmpPassportNum, value, "Emp_Passport_Num"); }
        }

        private string _EmpPassportPlace;
        public string Emp_Passport_Place
        {
            get { return _EmpPassportPlace; }
            set { SetProperty(ref _EmpPassportPlace, value, "Emp_Passport_Place"); }
        }

        private string _EmpPassportStartDate;
        public string Emp_Passport_Start_Date
        {
            get { return _EmpPassportStartDate; }
            set { SetProperty(ref _EmpPassportStartDate, value, "Emp_Passport_Start_Date"); }
        }

        private string _EmpPoBox;
        public string Emp_Po_Box
        {
            get { return _EmpPoBox; }
            set { SetProperty(ref _EmpPoBox, value, "Emp_Po_Box"); }
        }

        private string _EmpPoBoxTemp;
        public string Emp_Po_Box_Temp
        {
            get { return _EmpPoBoxTemp; }
            set { SetProperty(ref _EmpPoBoxTemp, value, "Emp_Po_Box_Temp"); }
        }

        private string _EmpPostalCode;
        public string Emp_Postal_Code
        {
            get { return _EmpPostalCode; }
            set { SetProperty(ref _EmpPostalCode, value, "Emp_Postal_Code"); }
        }

        private string _EmpPostalCodeTemp;
        public string Emp_Postal_Code_Temp
        {
            get { return _EmpPostalCodeTemp; }
            set { SetProperty(ref _EmpPostalCodeTemp, value, "Emp_Postal_Code_Temp"); }
        }

        /// <summary>
        /// Issue and expiry are separate strings, and nothing here checks that the issue date comes
        /// before the expiry date.
        /// </summary>
        private string _EmpResidenceExpiry;
        public string Emp_Residence_Expiry
        {
            get { return _EmpResidenceExpiry; }
            set { SetProperty(ref _EmpResidenceExpiry, value, "Emp_Residence_Expiry"); }
        }

        private string _EmpResidenceIssue;
        public string Emp_Residence_Issue
        {
            get { return _EmpResidenceIssue; }
            set { SetProperty(ref _EmpResidenceIssue, value, "Emp_Residence_Issue"); }
        }

        private string _EmpResidenceNum;
        public string Emp_Residence_Num
        {
            get { return _EmpResidenceNum; }
            set { SetProperty(ref _EmpResidenceNum, value, "Emp_Residence_Num"); }
        }

        private string _EmpSocialsNum;
        public string Emp_Socials_Num
        {
            get { return _EmpSocialsNum; }
            set { SetProperty(ref _EmpSocialsNum, value, "Emp_Socials_Num"); }
        }

        private string _EmpStreet;
        public string Emp_Street
        {
            get { return _EmpStreet; }
            set { SetProperty(ref _EmpStreet, value, "Emp_Street"); }
        }

        private string _EmpStreetTemp;
        public string Emp_Street_Temp
        {
            get { return _EmpStreetTemp; }
            set { SetProperty(ref _EmpStreetTemp, value, "Emp_Street_Temp"); }
        }

        private string _EmpTaxNum;
        public string Emp_Tax_Num
        {
            get { return _EmpTaxNum; }
            set { SetProperty(ref _EmpTaxNum, value, "Emp_Tax_Num"); }
        }

        private string _EmpTelNum1;
        public string Emp_Tel_Num1
        {
            get { return _EmpTelNum1; }
            set { SetProperty(ref _EmpTelNum1, value, "Emp_Tel_Num1"); }
        }

        private string _EmpTelNum1Temp;
        public string Emp_Tel_Num1_Temp
        {
            get { return _EmpTelNum1Temp; }
            set { SetProperty(ref _EmpTelNum1Temp, value, "Emp_Tel_Num1_Temp"); }
        }

        private string _EmpTelNum2;
        public string Emp_Tel_Num2
        {
            get { return _EmpTelNum2; }
            set { SetProperty(ref _EmpTelNum2, value, "Emp_Tel_Num2"); }
        }

        private string _EmpTelNum2Temp;
        public string Emp_Tel_Num2_Temp
        {
            get { return _EmpTelNum2Temp; }
            set { SetProperty(ref _EmpTelNum2Temp, value, "Emp_Tel_Num2_Temp"); }
        }

        private string _EmpWifeHusband;
        public string Emp_Wife_Husband
        {
            get { return _EmpWifeHusband; }
            set { SetProperty(ref _EmpWifeHusband, value, "Emp_Wife_Husband"); }
        }

        private string _EmpWorkDate;
        public string Emp_Work_Date
        {
            get { return _EmpWorkDate; }
            set { SetProperty(ref _EmpWorkDate, value, "Emp_Work_Date"); }
        }

        private string _EmpWorkDateNote;
        public string Emp_Work_Date_Note
        {
            get { return _EmpWorkDateNote; }
            set { SetProperty(ref _EmpWorkDateNote, value, "Emp_Work_Date_Note"); }
        }

        private string _FixingDate;
        public string Fixing_Date
        {
            get { return _FixingDate; }
            set { SetProperty(ref _FixingDate, value, "Fixing_Date"); }
        }

        /// <summary>
        /// Medical_Insur_Date_From and Medical_Insur_Date_To are independent strings, and nothing
        /// here ensures that From is not after To.
        /// </summary>
        private string _MedicalInsurDateFrom;
        public string Medical_Insur_Date_From
        {
            get { return _MedicalInsurDateFrom; }
            set { SetProperty(ref _MedicalInsurDateFrom, value, "Medical_Insur_Date_From"); }
        }

        private string _MedicalInsurDateTo;
        public string Medical_Insur_Date_To
        {
            get { return _MedicalInsurDateTo; }
            set { SetProperty(ref _MedicalInsurDateTo, value, "Medical_Insur_Date_To"); }
        }

        private string _EmpWorkEndDate;
        public string Emp_Work_End_Date
        {
            get { return _EmpWorkEndDate; }
            set { SetProperty(ref _EmpWorkEndDate, value, "Emp_Work_End_Date"); }
        }

        private string _EmpWorkEndDateNote;
        public string Emp_Work_End_Date_Note
        {
            get { return _EmpWorkEndDateNote; }
            set { SetProperty(ref _EmpWorkEndDateNote, value, "Emp_Work_End_Date_Note"); }
        }

        /// <summary>
        /// The work permit expiry, issue and number are stored separately, so an expiry can be set
        /// without an issue date or a number.
        /// </summary>
        private string _EmpWorkPermitExpiry;
        public string Emp_Work_Permit_Expiry
        {
            get { return _EmpWorkPermitExpiry; }
            set { SetProperty(ref _EmpWorkPermitExpiry, value, "Emp_Work_Permit_Expiry"); }
        }

        private string _EmpWorkPermitIssue;
        public string Emp_Work_Permit_Issue
        {
            get { return _EmpWorkPermitIssue; }
            set { SetProperty(ref _EmpWorkPermitIssue, value, "Emp_Work_Permit_Issue"); }
        }

        private string _EmpWorkPermitNum;
        public string Emp_Work_Permit_Num
        {
            get { return _EmpWorkPermitNum; }
            set { SetProperty(ref _EmpWorkPermitNum, value, "Emp_Work_Permit_Num"); }
        }

        /// <summary>
        /// Read without Nvl, so an unset value comes back as null, not through the 0 default
        /// applied to Emp_Insur_Flag.
        /// </summary>
        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            get { return _EnabledFlag; }
            set { SetProperty(ref _EnabledFlag, value, "Enabled_Flag"); }
        }

        private decimal? _EmpTypeId;
        public decimal? Emp_Type_Id
        {
            get { return _EmpTypeId; }
            set { SetProperty(ref _EmpTypeId, value, "Emp_Type_Id"); }
        }

        private decimal? _StairId;
        public decimal? Stair_Id
        {
            get { return _StairId; }
            set { SetProperty(ref _StairId, value, "Stair_Id"); }
        }

        private int? _AttendanceFlag;
        public int? Attendance_Flag
        {
            get { return _AttendanceFlag; }
            set { SetProperty(ref _AttendanceFlag, value, "Attendance_Flag"); }
        }

        private int? _SubjectToSs;
        public int? Subject_To_Ss
        {
            get { return _SubjectToSs; }
            set { SetProperty(ref _SubjectToSs, value, "Subject_To_Ss"); }
        }

        private decimal? _TaxAmountId;
        public decimal? Tax_Amount_Id
        {
            get { return _TaxAmountId; }
            set { SetProperty(ref _TaxAmountId, value, "Tax_Amount_Id"); }
        }

        /// <summary>
        /// Kept independent of Job_Id, and the class does not check that the two match.
        /// </summary>
        private decimal? _JobDescId;
        public decimal? Job_Desc_Id
        {
            get { return _JobDescId; }
            set { SetProperty(ref _JobDescId, value, "Job_Desc_Id"); }
        }


        private decimal? _JobId;
        public decimal? Job_Id
        {
            get { return _JobId; }
            set { SetProperty(ref _JobId, value, "Job_Id"); }
        }

        /// <summary>
        /// Held as an int? rather than a string like Emp_Passport_Num or Emp_Socials_Num. Values
        /// above 2,147,483,647, or with leading zeros such as "0123", cannot be kept as entered.
        /// </summary>
        private int? _InsuranceNum;
        public int? Insurance_Num
        {
            get { return _InsuranceNum; }
            set { SetProperty(ref _InsuranceNum, value, "Insurance_Num"); }
        }


    }
}
