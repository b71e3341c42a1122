/*
 * Holds payroll data as change-notifying entity classes: monthly salary lines, paid-month records,
 * salary stair rows at three levels, salary types, social security rows, voucher settings and one
 * wide settings row. Every setter hands the backing field by reference, the new value and the
 * property name as a string to the inherited SetProperty. Getters differ in how they treat a
 * stored null. Identifier-like properties mostly return it unchanged. Amounts, percentages,
 * periods and flags mostly read back as 0. String settings go through ToolsShare.Nvl. The classes
 * share no state and expect no particular order of calls.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// t_Pr_Salary_Month
    /// شهر دفع
    /// </summary>
    public class PrSalaryMonth : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Cost_Center_Id and the other ids in this class return the field as stored, so a null id
        /// stays null and callers can tell "not set" from 0.
        /// </summary>
        private decimal? _CostCenterId;
        /// <summary>
        /// The string passed to SetProperty repeats the property name exactly, as in every setter
        /// in this file; renaming a property means changing this literal as well.
        /// </summary>
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id"); }
        }

        private double? _OtRate;
        public double? Ot_Rate
        {
            // The field can hold null but the getter never returns it: after Ot_Rate = null,
            // reading Ot_Rate gives 0, while the field itself still holds null.
            get { return _OtRate ?? 0; }
            set { SetProperty(ref _OtRate, value, "Ot_Rate"); }
        }

        private decimal? _EmpId;
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }

        private int? _PayFlag;
        public int? Pay_Flag
        {
            // A stored null and a stored 0 both read back as 0, so code reading Pay_Flag cannot
            // tell an unset flag from one set to 0.
            get { return _PayFlag ?? 0; }
            set { SetProperty(ref _PayFlag, value, "Pay_Flag"); }
        }

        private string _PayNotes;
        public string Pay_Notes
        {
            // Pay_Notes and Notes are plain strings with no fallback, so they can read back as
            // null.
            get { return _PayNotes; }
            set { SetProperty(ref _PayNotes, value, "Pay_Notes"); }
        }

        private string _Notes;
        public string Notes
        {
            get { return _Notes; }
            set { SetProperty(ref _Notes, value, "Notes"); }
        }


        private string _FromRefTable;
        /// <summary>
        /// From_Ref_Table is returned as stored, with no fallback for null.
        /// </summary>
        public string From_Ref_Table
        {
            get { return _FromRefTable; }
            set { SetProperty(ref _FromRefTable, value, "From_Ref_Table"); }
        }

        private double? _SalaryAmount;
        public double? Salary_Amount
        {
            // Salary_Amount defaults to 0 on read, so totals summed over rows never meet a null
            // amount from this getter.
            get { return _SalaryAmount ?? 0; }
            set { SetProperty(ref _SalaryAmount, value, "Salary_Amount"); }
        }

        private double? _SalaryAmount2;
        public double? Salary_Amount2
        {
            // Salary_Amount2 has its own backing field and the same null-to-0 read as
            // Salary_Amount; setting one never changes the other.
            get { return _SalaryAmount2 ?? 0; }
            set { SetProperty(ref _SalaryAmount2, value, "Salary_Amount2"); }
        }


        private decimal? _SalaryCodeId;
        public decimal? Salary_Code_Id
        {
            get { return _SalaryCodeId; }
            set { SetProperty(ref _SalaryCodeId, value, "Salary_Code_Id"); }
        }

        private int? _SalaryMonth;
        public int? Salary_Month
        {
            // The getter does not check the range: any int is stored and returned as is, so 13
            // reads back as 13, and only null turns into 0.
            get { return _SalaryMonth ?? 0; }
            set { SetProperty(ref _SalaryMonth, value, "Salary_Month"); }
        }

        private decimal? _SalaryMonthId;
        public decimal? Salary_Month_Id
        {
            // Salary_Month_Id, Salary_Trans_Id, Sec_Id, Dep_Id and Salary_Type_Id all keep null on
            // read, unlike the month and year numbers.
            get { return _SalaryMonthId; }
            set { SetProperty(ref _SalaryMonthId, value, "Salary_Month_Id"); }
        }

        private decimal? _SalaryTransId;
        public decimal? Salary_Trans_Id
        {
            get { return _SalaryTransId; }
            set { SetProperty(ref _SalaryTransId, value, "Salary_Trans_Id"); }
        }

        private decimal? _SecId;
        public decimal? Sec_Id
        {
            get { return _SecId; }
            set { SetProperty(ref _SecId, value, "Sec_Id"); }
        }

        private decimal? _DepId;
        public decimal? Dep_Id
        {
            get { return _DepId; }
            set { SetProperty(ref _DepId, value, "Dep_Id"); }
        }


        private decimal? _SalaryTypeId;
        public decimal? Salary_Type_Id
        {
            get { return _SalaryTypeId; }
            set { SetProperty(ref _SalaryTypeId, value, "Salary_Type_Id"); }
        }

        private int? _SalaryYear;
        public int? Salary_Year
        {
            // Salary_Year follows Salary_Month: null reads as 0 and nothing else is checked.
            get { return _SalaryYear ?? 0; }
            set { SetProperty(ref _SalaryYear, value, "Salary_Year"); }
        }


    }

    /// <summary>
    /// t_Pr_Salary_Month_Payed
    /// </summary>
    public class PrSalaryMonthPayed : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        /// <summary>
        /// PrSalaryMonthPayed pairs an employee with a month and year; Emp_Id keeps null on read.
        /// </summary>
        private decimal? _EmpId;
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }

        private decimal _Id;
        /// <summary>
        /// Id is a non-nullable decimal, so a new object reads 0 until Id is set; 0 here cannot
        /// mean "no value" apart from a real id of 0.
        /// </summary>
        public decimal Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, "Id"); }
        }

        private int? _Month;
        public int? Month
        {
            // Month and Year read a stored null as 0, so a record with neither set reads as month
            // 0 of year 0.
            get { return _Month ?? 0; }
            set { SetProperty(ref _Month, value, "Month"); }
        }

        private int? _Year;
        public int? Year
        {
            get { return _Year ?? 0; }
            set { SetProperty(ref _Year, value, "Year"); }
        }


        private string _Notes;
        public string Notes
        {
            get { return _Notes; }
            set { SetProperty(ref _Notes, value, "Notes"); }
        }

        private string _EmpNum;
        /// <summary>
        /// Emp_Num and Emp_Name are stored next to Emp_Id with no link between them; setting one
        /// does not fill the others.
        /// </summary>
        public string Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }

        private string _EmpName;
        public string Emp_Name
        {
            get { return _EmpName; }
            set { SetProperty(ref _EmpName, value, "Emp_Name"); }
        }
    }


    #region t_Pr_Salary_Stair, t_Pr_Salary_Stair_D, t_Pr_Salary_Stair_DD


    /// <summary>
    /// t_Pr_Salary_Stair_DD
    /// </summary>
    public class PrSalaryStairDD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Salary_Code_Id, Stair_D_Id and Stair_Dd_Id in this class keep null on read.
        /// </summary>
        private decimal? _SalaryCodeId;
        public decimal? Salary_Code_Id
        {
            get { return _SalaryCodeId; }
            set { SetProperty(ref _SalaryCodeId, value, "Salary_Code_Id"); }
        }

        private bool? _SalaryDdCheck;
        public bool? Salary_Dd_Check
        {
            // The getter passes the nullable field and 0 to ToolsShare.Nvl and returns true only
            // when the result equals 1, so it yields a plain true or false and never null.
            get { return ToolsShare.Nvl(_SalaryDdCheck, 0) == 1; }
            set { SetProperty(ref _SalaryDdCheck, value, "Salary_Dd_Check"); }
        }

        private decimal? _StairDId;
        /// <summary>
        /// Stair_D_Id also appears on PrSalaryStairD, where the getter turns null into 0; code
        /// comparing the two must allow for null on this side.
        /// </summary>
        public decimal? Stair_D_Id
        {
            get { return _StairDId; }
            set { SetProperty(ref _StairDId, value, "Stair_D_Id"); }
        }

        private decimal? _StairDdId;
        public decimal? Stair_Dd_Id
        {
            get { return _StairDdId; }
            set { SetProperty(ref _StairDdId, value, "Stair_Dd_Id"); }
        }
    }

    /// <summary>
    /// t_Pr_Salary_Stair_D
    /// </summary>
    public class PrSalaryStairD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private double? _StairDAmount;
        public double? Stair_D_Amount
        {
            // The 0d literal makes the fallback a double, matching the field type.
            get { return _StairDAmount ?? 0d; }
            set { SetProperty(ref _StairDAmount, value, "Stair_D_Amount"); }
        }


        private decimal? _PerValueId;
        public decimal? PerValue_Id
        {
            // Every id getter in PrSalaryStairD turns null into 0, so a missing id reads as 0 and
            // checks for "no id" here must test 0, not null.
            get { return _PerValueId ?? 0; }
            set { SetProperty(ref _PerValueId, value, "PerValue_Id"); }
        }

        private decimal? _SalaryCodeId;
        public decimal? Salary_Code_Id
        {
            get { return _SalaryCodeId ?? 0; }
            set { SetProperty(ref _SalaryCodeId, value, "Salary_Code_Id"); }
        }

        private decimal? _StairDId;
        public decimal? Stair_D_Id
        {
            // Stair_D_Id reads as 0 when unset, unlike the same-named property on PrSalaryStairDD,
            // which keeps null.
            get { return _StairDId ?? 0; }
            set { SetProperty(ref _StairDId, value, "Stair_D_Id"); }
        }

        private decimal? _StairId;
        public decimal? Stair_Id
        {
            // Stair_Id reads as 0 when unset, while PrSalaryStair.Stair_Id keeps null.
            get { return _StairId ?? 0; }
            set { SetProperty(ref _StairId, value, "Stair_Id"); }
        }
    }

    /// <summary>
    /// t_Pr_Salary_Stair
    /// </summary>
    public class PrSalaryStair : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
       

        private double? _StairBasic;
        public double? Stair_Basic
        {
            // Stair_Basic reads a stored null as 0.
            get { return _StairBasic ?? 0d; }
            set { SetProperty(ref _StairBasic, value, "Stair_Basic"); }
        }

        private decimal? _StairClassId;
        public decimal? Stair_Class_Id
        {
            // Stair_Class_Id, Stair_Degree_Id, Stair_Id and Stair_Year_Id are returned as stored,
            // so null survives.
            get { return _StairClassId; }
            set { SetProperty(ref _StairClassId, value, "Stair_Class_Id"); }
        }

        private decimal? _StairDegreeId;
        public decimal? Stair_Degree_Id
        {
            get { return _StairDegreeId; }
            set { SetProperty(ref _StairDegreeId, value, "Stair_Degree_Id"); }
        }


        private decimal? _StairId;
        public decimal? Stair_Id
        {
            get { return _StairId; }
            set { SetProperty(ref _StairId, value, "Stair_Id"); }
        }


        private decimal? _StairYearId;
        public decimal? Stair_Year_Id
        {
            get { return _StairYearId; }
            set { SetProperty(ref _StairYearId, value, "Stair_Year_Id"); }
        }

    }

    #endregion

    /// <summary>
    /// t_Pr_Salary_Type
    /// </summary>
    public class PrSalaryType : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _SalaryTypeId;
        public decimal? Salary_Type_Id
        {
            // The null-coalesced value is cast to decimal and then widened back to decimal? for
            // the return, so an unset id reads as 0, never null.
            get { return (decimal)(_SalaryTypeId ?? 0); }
            set { SetProperty(ref _SalaryTypeId, value, "Salary_Type_Id"); }
        }


        private string _SalaryTypeNameA;
        public string Salary_Type_Name_A
        {
            // Salary_Type_Name_A and Salary_Type_Name_E are separate fields with no fallback, so
            // either can be null on its own.
            get { return _SalaryTypeNameA; }
            set { SetProperty(ref _SalaryTypeNameA, value, "Salary_Type_Name_A"); }
        }

        private string _SalaryTypeNameE;
        public string Salary_Type_Name_E
        {
            get { return _SalaryTypeNameE; }
            set { SetProperty(ref _SalaryTypeNameE, value, "Salary_Type_Name_E"); }
        }
    }


    /// <summary>
    /// t_Pr_Social_Security
    /// </summary>
    public class PrSocialSecurity : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _EmpId;
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }

        private double? _SocialAmount;
        public double? Social_Amount
        {
            // Only Social_Amount and Social_Year default to 0 on read in this class.
            get { return _SocialAmount ?? 0d; }
            set { SetProperty(ref _SocialAmount, value, "Social_Amount"); }
        }

        private double? _SocialCompPercent;
        public double? Social_Comp_Percent
        {
            // Social_Comp_Percent and Social_Emp_Percent return the field unchanged, so a missing
            // percentage stays null, and arithmetic on it yields null rather than 0.
            get { return _SocialCompPercent; }
            set { SetProperty(ref _SocialCompPercent, value, "Social_Comp_Percent"); }
        }

        private double? _SocialEmpPercent;
        public double? Social_Emp_Percent
        {
            get { return _SocialEmpPercent; }
            set { SetProperty(ref _SocialEmpPercent, value, "Social_Emp_Percent"); }
        }

        private decimal? _SocialId;
        public decimal? Social_Id
        {
            // Social_Id and Emp_Id keep null on read.
            get { return _SocialId; }
            set { SetProperty(ref _SocialId, value, "Social_Id"); }
        }

        private int? _SocialYear;
        public int? Social_Year
        {
            get { return _SocialYear ?? 0; }
            set { SetProperty(ref _SocialYear, value, "Social_Year"); }
        }


    }

    /// <summary>
    /// t_Pr_Salary_Voucher_Settings
    /// </summary>
    public class PrSalaryVoucherSettings : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        /// <summary>
        /// All four properties in PrSalaryVoucherSettings return the field as stored, with no
        /// default.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        private decimal? _Id;
        public decimal? Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, "Id"); }
        }


        private decimal? _VchrTypeId;
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }


        private decimal? _CostCenterId;
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id"); }
        }
    }

    /// <summary>
    /// t_Pr_Special_Setting
    /// </summary>
    public class PrSpecialSetting : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private string _SalaryCodeOmitedSlip;
        public string Salary_Code_Omited_Slip
        {
            // The getter routes the field through ToolsShare.Nvl with an empty-string fallback
            // instead of returning it directly; the same pattern is used for the other three
            // string settings.
            get { return ToolsShare.Nvl(_SalaryCodeOmitedSlip, "");}
            set { SetProperty(ref _SalaryCodeOmitedSlip, value, "Salary_Code_Omited_Slip"); }
        }

        private string _SalaryCodeOmitedTot;
        public string Salary_Code_Omited_Tot
        {
            get { return ToolsShare.Nvl(_SalaryCodeOmitedTot, ""); }
            set { SetProperty(ref _SalaryCodeOmitedTot, value, "Salary_Code_Omited_Tot"); }
        }

        private string _SalaryCodesAmountsAndSum;
        public string Salary_Codes_Amounts_And_Sum
        {
            get { return ToolsShare.Nvl(_SalaryCodesAmountsAndSum, ""); }
            set { SetProperty(ref _SalaryCodesAmountsAndSum, value, "Salary_Codes_Amounts_And_Sum"); }
        }

        private string _WorkingHoursForOT;
        public string Working_Hours_For_OT
        {
            get { return ToolsShare.Nvl(_WorkingHoursForOT, ""); }
            set { SetProperty(ref _WorkingHoursForOT, value, "Working_Hours_For_OT"); }
        }

        private int? _AttendanceDate_1;
        public int? Attendance_Date_1
        {
            // Attendance_Date_1 and the int settings that follow read a stored null as 0, so a
            // setting never written and one saved as 0 look the same.
            get { return _AttendanceDate_1 ?? 0; }
            set { SetProperty(ref _AttendanceDate_1, value, "Attendance_Date_1"); }
        }

        private int? _CalcVacRandomFlag;
        public int? Calc_Vac_Random_Flag
        {
            get { return _CalcVacRandomFlag ?? 0; }
            set { SetProperty(ref _CalcVacRandomFlag, value, "Calc_Vac_Random_Flag"); }
        }

        private int? _VacationRepeatFlag;
        public int? Vacation_Repeat_Flag
        {
            get { return _VacationRepeatFlag ?? 0; }
            set { SetProperty(ref _VacationRepeatFlag, value, "Vacation_Repeat_Flag"); }
        }

        private int? _PassportInsurDays;
        public int? Passport_Insur_Days
        {
            get { return _PassportInsurDays ?? 0; }
            set { SetProperty(ref _PassportInsurDays, value, "Passport_Insur_Days"); }
        }

        private double? _WorkInjurePerc;
        public double? Work_Injure_Perc
        {
            // The double settings use a 0d fallback in the same way: an unset Work_Injure_Perc
            // reads 0.
            get { return _WorkInjurePerc ?? 0d; }
            set { SetProperty(ref _WorkInjurePerc, value, "Work_Injure_Perc"); }
        }

        private double? _WorkInjureFreeDays;
        public double? Work_Injure_Free_Days
        {
            get { return _WorkInjureFreeDays ?? 0d; }
            set { SetProperty(ref _WorkInjureFreeDays, value, "Work_Injure_Free_Days"); }
        }

        private double? _VacPrevBalance;
        public double? Vac_Prev_Balance
        {
            get { return _VacPrevBalance ?? 0d; }
            set { SetProperty(ref _VacPrevBalance, value, "Vac_Prev_Balance"); }
        }

        private decimal? _AdvancePayId;
        public decimal? Advance_Pay_Id
        {
            // As with PrSalaryType.Salary_Type_Id, the value is cast to decimal, so an unset
            // Advance_Pay_Id or Discount_Days_Id reads 0, not null.
            get { return (decimal)(_AdvancePayId ?? 0); }
            set { SetProperty(ref _AdvancePayId, value, "Advance_Pay_Id"); }
        }

        private decimal? _DiscountDaysId;
        public decimal? Discount_Days_Id
        {
            get { return (decimal)(_DiscountDaysId ?? 0); }
            set { SetProperty(ref _DiscountDaysId, value, "Discount_Days_Id"); }
        }


        private int? _AttendanceSummary;
        public int? Attendance_Summary
        {
            get { return _AttendanceSummary ?? 0; }
            set { SetProperty(ref _AttendanceSummary, value, "Attendance_Summary"); }
        }

        private int? _OtSplit;
        public int? Ot_Split
        {
            // Ot_Split and the Time_Att flags default to 0 on read, and the getters do not
            // restrict the stored number to any set of values.
            get { return _OtSplit ?? 0; }
            set { SetProperty(ref _OtSplit, value, "Ot_Split"); }
        }

        private int? _TimeAttOt;
        public int? Time_Att_Ot
        {
            get { return _TimeAttOt ?? 0; }
            set { SetProperty(ref _TimeAttOt, value, "Time_Att_Ot"); }
        }

        private int? _TimeAttLate;
        public int? Time_Att_Late
        {
            get { return _TimeAttLate ?? 0; }
            set { SetProperty(ref _TimeAttLate, value, "Time_Att_Late"); }
        }

        private int? _TimeAttAbsent;
        public int? Time_Att_Absent
        {
            get { return _TimeAttAbsent ?? 0; }
            set { SetProperty(ref _TimeAttAbsent, value, "Time_Att_Absent"); }
        }

        private int? _OtSection;
        public int? Ot_Section
        {
            get { return _OtSection ?? 0; }
            set { SetProperty(ref _OtSection, value, "Ot_Section"); }
        }

        private int? _SalaryMonthSection;
        public int? Salary_Month_Section
        {
            get { return _SalaryMonthSection ?? 0; }
            set { SetProperty(ref _SalaryMonthSection, value, "Salary_Month_Section"); }
        }


        private int? _CalculatOTDet;
        public int? Calculat_OT_Det
        {
            get { return _CalculatOTDet ?? 0; }
            set { SetProperty(ref _CalculatOTDet, value, "Calculat_OT_Det"); }
        }

        private int? _VacTickNotes;
        public int? Vac_Tick_Notes
        {
            get { return _VacTickNotes ?? 0; }
            set { SetProperty(ref _VacTickNotes, value, "Vac_Tick_Notes"); }
        }

        private int? _VacPlace;
        public int? Vac_Place
        {
            get { return _VacPlace ?? 0; }
            set { SetProperty(ref _VacPlace, value, "Vac_Place"); }
        }

        private int? _AbsentCalcFlag;
        public int? Absent_Calc_Flag
        {
            get { return _AbsentCalcFlag ?? 0; }
            set { SetProperty(ref _AbsentCalcFlag, value, "Absent_Calc_Flag"); }
        }

        private int? _BasicSalary0;
        public int? Basic_Salary0
        {
            get { return _BasicSalary0 ?? 0; }
            set { SetProperty(ref _BasicSalary0, value, "Basic_Salary0"); }
        }

        private int? _CompClaimFlag;
        public int? Comp_Claim_Flag
        {
            get { return _CompClaimFlag ?? 0; }
            set { SetProperty(ref _CompClaimFlag, value, "Comp_Claim_Flag"); }
        }


        private int? _DepSecFlag;
        public int? Dep_Sec_Flag
        {
            get { return _DepSecFlag ?? 0; }
            set { SetProperty(ref _DepSecFlag, value, "Dep_Sec_Flag"); }
        }

        private int? _FromTimeToDate;
        public int? From_Time_To_Date
        {
            get { return _FromTimeToDate ?? 0; }
            set { SetProperty(ref _FromTimeToDate, value, "From_Time_To_Date"); }
        }

        private decimal? _Id;
        /// <summary>
        /// Id is the only property in PrSpecialSetting whose getter keeps null; every other one
        /// substitutes 0 or goes through ToolsShare.Nvl.
        /// </summary>
        public decimal? Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, "Id"); }
        }

        private int? _OtCalcFlag;
        public int? Ot_Calc_Flag
        {
            // Overtime and tax flags read null as 0, just like the settings above them.
            get { return _OtCalcFlag ?? 0; }
            set { SetProperty(ref _OtCalcFlag, value, "Ot_Calc_Flag"); }
        }

        private int? _OvertimeFlag;
        public int? Overtime_Flag
        {
            get { return _OvertimeFlag ?? 0; }
            set { SetProperty(ref _OvertimeFlag, value, "Overtime_Flag"); }
        }

        private int? _OvertimeRepeat;
        public int? Overtime_Repeat
        {
            get { return _OvertimeRepeat ?? 0; }
            set { SetProperty(ref _OvertimeRepeat, value, "Overtime_Repeat"); }
        }

        private int? _RateFlag;
        public int? Rate_Flag
        {
            get { return _RateFlag ?? 0; }
            set { SetProperty(ref _RateFlag, value, "Rate_Flag"); }
        }

        private int? _TaxFlag;
        public int? Tax_Flag
        {
            get { return _TaxFlag ?? 0; }
            set { SetProperty(ref _TaxFlag, value, "Tax_Flag"); }
        }

        private int? _TaxServeFlag;
        public int? Tax_Serve_Flag
        {
            get { return _TaxServeFlag ?? 0; }
            set { SetProperty(ref _TaxServeFlag, value, "Tax_Serve_Flag"); }
        }

        private int? _SalaryMonthRepFlag;
        public int? Salary_Month_Rep_Flag
        {
            get { return _SalaryMonthRepFlag ?? 0; }
            set { SetProperty(ref _SalaryMonthRepFlag, value, "Salary_Month_Rep_Flag"); }
        }


        private int? _BasicSalaryFlag;
        public int? Basic_Salary_Flag
        {
            // Basic_Salary_Flag is separate from Basic_Salary0; each has its own field and
            // null-to-0 read.
            get { return _BasicSalaryFlag ?? 0; }
            set { SetProperty(ref _BasicSalaryFlag, value, "Basic_Salary_Flag"); }
        }

    }
}
