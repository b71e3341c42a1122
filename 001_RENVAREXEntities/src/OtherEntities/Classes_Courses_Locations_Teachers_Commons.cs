/*
 * Carries one wide, flat record that joins Cls_, Crs_, Lctn_, Tchr_, Com_ and Main_Cls_ values in
 * a single bindable object, as pure storage with no computation or validation. Each property reads
 * its backing field and writes through the inherited SetProperty with the field by reference and a
 * literal name equal to the property name. Related amounts sit side by side in different numeric
 * types: double? for the Cls_ amount members and Tchr_Fees_Per_Hour, decimal? for Lctn_Percentage
 * and Crs_Hours. Arithmetic across these types therefore needs explicit casts. Every member starts
 * null, and none is derived from another.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class Classes_Courses_Locations_Teachers_Commons : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        string _ClsNum;
        //--------------------------------------------
        string _ClsHallNum;
        //--------------------------------------------
        double? _ClsLctnPercentage;
        //--------------------------------------------
        double? _ClsLctnDedection;
        //--------------------------------------------
        double? _ClsTchrFeesPerHour;
        //--------------------------------------------
        double? _ClsTchrFeesPerCls;
        //--------------------------------------------
        double? _ClsTchrAllowances;
        //--------------------------------------------
        int? _ClsNumOfLsn;
        //--------------------------------------------
        int? _ClsLsnTimeHour;
        //--------------------------------------------
        int? _ClsLsnTimeMinute;
        //--------------------------------------------
        int? _ClsBayAtLsn;
        //--------------------------------------------
        int? _ClsFromLsn;
        //--------------------------------------------
        decimal? _ComIdClassState;
        //--------------------------------------------
        string _ComNameA;
        //--------------------------------------------
        string _ClsDate;
        //--------------------------------------------
        string _ClsStartDate;
        //--------------------------------------------
        decimal? _CrsIdPrv;
        //--------------------------------------------
        string _CrsIdPrvNameA;
        //--------------------------------------------
        string _CrsIdPrvNameE;
        //--------------------------------------------
        decimal? _CrsIdL1;
        //--------------------------------------------
        decimal? _CrsIdL2;
        //--------------------------------------------
        string _CrsNameA;
        //--------------------------------------------
        string _CrsLevelNum;
        //--------------------------------------------
        decimal? _CrsHours;
        //--------------------------------------------
        int? _CrsMinNumOfStudents;
        //--------------------------------------------
        int? _CrsMaxNumOfStudents;
        //--------------------------------------------
        int? _CrsFromOld;
        //--------------------------------------------
        int? _CrsToOld;
        //--------------------------------------------
        decimal? _LctnId;
        //--------------------------------------------
        string _LctnNameA;
        //--------------------------------------------
        decimal? _ComIdEduLctnType;
        //--------------------------------------------
        decimal? _LctnPercentage;
        //--------------------------------------------
        decimal? _TchrId;
        //--------------------------------------------
        string _TchrNameA;
        //--------------------------------------------
        double? _TchrFeesPerHour;
        //--------------------------------------------
        decimal? _MainClsId;
        //--------------------------------------------
        string _MainClsNameA;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Cls_Id
        {
            // Cls_Id has the same name and decimal? type in ClsAcc_Accounts, ClsAccTchr_Accounts,
            // ClsPresence_Students and Lessons_Commons, so rows of those types can be matched to
            // this one by equal Cls_Id values.
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public string Cls_Num
        {
            get { return _ClsNum; }
            // Cls_Num and Cls_Hall_Num are strings, so they keep leading zeros and letters;
            // nothing parses them.
            set { SetProperty(ref _ClsNum, value, "Cls_Num"); }
        }
        //--------------------------------------------
        public string Cls_Hall_Num
        {
            get { return _ClsHallNum; }
            set { SetProperty(ref _ClsHallNum, value, "Cls_Hall_Num"); }
        }
        //--------------------------------------------
        public double? Cls_Lctn_Percentage
        {
            get { return _ClsLctnPercentage; }
            // Cls_Lctn_Percentage is double? while Lctn_Percentage below is decimal?; copying one
            // into the other needs a cast, and a double-to-decimal cast throws OverflowException
            // for NaN, infinity or values beyond the decimal range.
            set { SetProperty(ref _ClsLctnPercentage, value, "Cls_Lctn_Percentage"); }
        }
        //--------------------------------------------
        public double? Cls_Lctn_Dedection
        {
            get { return _ClsLctnDedection; }
            // Cls_Lctn_Dedection, the fee members and Cls_Tchr_Allowances are each stored as
            // given; changing a percentage or fee leaves every other amount as it was.
            set { SetProperty(ref _ClsLctnDedection, value, "Cls_Lctn_Dedection"); }
        }
        //--------------------------------------------
        public double? Cls_Tchr_Fees_Per_Hour
        {
            get { return _ClsTchrFeesPerHour; }
            // Cls_Tchr_Fees_Per_Hour and Cls_Tchr_Fees_Per_Cls are held independently; for
            // example, setting the hourly value to 20 while Cls_Lsn_Time_Hour is 2 does not fill
            // in 40 anywhere.
            set { SetProperty(ref _ClsTchrFeesPerHour, value, "Cls_Tchr_Fees_Per_Hour"); }
        }
        //--------------------------------------------
        public double? Cls_Tchr_Fees_Per_Cls
        {
            get { return _ClsTchrFeesPerCls; }
            set { SetProperty(ref _ClsTchrFeesPerCls, value, "Cls_Tchr_Fees_Per_Cls"); }
        }
        //--------------------------------------------
        public double? Cls_Tchr_Allowances
        {
            get { return _ClsTchrAllowances; }
            set { SetProperty(ref _ClsTchrAllowances, value, "Cls_Tchr_Allowances"); }
        }
        //--------------------------------------------
        public int? Cls_Num_Of_Lsn
        {
            get { return _ClsNumOfLsn; }
            set { SetProperty(ref _ClsNumOfLsn, value, "Cls_Num_Of_Lsn"); }
        }
        //--------------------------------------------
        public int? Cls_Lsn_Time_Hour
        {
            get { return _ClsLsnTimeHour; }
            // Lesson length is split into Cls_Lsn_Time_Hour and Cls_Lsn_Time_Minute with no range
            // check, so a minute value of 75 is stored as 75 rather than carried into the hour.
            set { SetProperty(ref _ClsLsnTimeHour, value, "Cls_Lsn_Time_Hour"); }
        }
        //--------------------------------------------
        public int? Cls_Lsn_Time_Minute
        {
            get { return _ClsLsnTimeMinute; }
            set { SetProperty(ref _ClsLsnTimeMinute, value, "Cls_Lsn_Time_Minute"); }
        }
        //--------------------------------------------
        public int? Cls_Bay_At_Lsn
        {
            get { return _ClsBayAtLsn; }
            // Cls_Bay_At_Lsn and Cls_From_Lsn are plain nullable ints; nothing ties them to
            // Cls_Num_Of_Lsn, so either may exceed it.
            set { SetProperty(ref _ClsBayAtLsn, value, "Cls_Bay_At_Lsn"); }
        }
        //--------------------------------------------
        public int? Cls_From_Lsn
        {
            get { return _ClsFromLsn; }
            set { SetProperty(ref _ClsFromLsn, value, "Cls_From_Lsn"); }
        }
        //--------------------------------------------
        public decimal? Com_Id_Class_State
        {
            get { return _ComIdClassState; }
            // Com_Id_Class_State holds an id and Com_Name_A holds text; assigning the id does not
            // look up or change the name.
            set { SetProperty(ref _ComIdClassState, value, "Com_Id_Class_State"); }
        }
        //--------------------------------------------
        public string Com_Name_A
        {
            get { return _ComNameA; }
            set { SetProperty(ref _ComNameA, value, "Com_Name_A"); }
        }
        //--------------------------------------------
        public string Cls_Date
        {
            get { return _ClsDate; }
            // Cls_Date and Cls_Start_Date are strings, so no date parsing happens here, and
            // sorting them compares characters rather than calendar order unless the text uses
            // fixed-width fields.
            set { SetProperty(ref _ClsDate, value, "Cls_Date"); }
        }
        //--------------------------------------------
        public string Cls_Start_Date
        {
            get { return _ClsStartDate; }
            set { SetProperty(ref _ClsStartDate, value, "Cls_Start_Date"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id_Prv
        {
            get { return _CrsIdPrv; }
            // Crs_Id_Prv has its own Name_A and Name_E strings, kept apart from Crs_Name_A, so the
            // two sets of names can differ.
            set { SetProperty(ref _CrsIdPrv, value, "Crs_Id_Prv"); }
        }
        //--------------------------------------------
        public string Crs_Id_Prv_Name_A
        {
            get { return _CrsIdPrvNameA; }
            set { SetProperty(ref _CrsIdPrvNameA, value, "Crs_Id_Prv_Name_A"); }
        }
        //--------------------------------------------
        public string Crs_Id_Prv_Name_E
        {
            get { return _CrsIdPrvNameE; }
            set { SetProperty(ref _CrsIdPrvNameE, value, "Crs_Id_Prv_Name_E"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id_L1
        {
            get { return _CrsIdL1; }
            // Crs_Id_L1 and Crs_Id_L2 have the same names and types as in
            // Classes_Courses_Locations, so values copy between the two classes by plain
            // assignment.
            set { SetProperty(ref _CrsIdL1, value, "Crs_Id_L1"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id_L2
        {
            get { return _CrsIdL2; }
            set { SetProperty(ref _CrsIdL2, value, "Crs_Id_L2"); }
        }
        //--------------------------------------------
        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set { SetProperty(ref _CrsNameA, value, "Crs_Name_A"); }
        }
        //--------------------------------------------
        public string Crs_Level_Num
        {
            get { return _CrsLevelNum; }
            set { SetProperty(ref _CrsLevelNum, value, "Crs_Level_Num"); }
        }
        //--------------------------------------------
        public decimal? Crs_Hours
        {
            get { return _CrsHours; }
            // Crs_Hours is decimal?, so multiplying it by the double? Tchr_Fees_Per_Hour needs a
            // conversion. (double?)Crs_Hours * Tchr_Fees_Per_Hour gives null if either side is
            // null, while a cast to plain double throws when Crs_Hours is null.
            set { SetProperty(ref _CrsHours, value, "Crs_Hours"); }
        }
        //--------------------------------------------
        public int? Crs_Min_Num_Of_Students
        {
            get { return _CrsMinNumOfStudents; }
            set { SetProperty(ref _CrsMinNumOfStudents, value, "Crs_Min_Num_Of_Students"); }
        }
        //--------------------------------------------
        public int? Crs_Max_Num_Of_Students
        {
            get { return _CrsMaxNumOfStudents; }
            // The minimum and maximum student counts and the From_Old and To_Old bounds are
            // unchecked pairs here, as in Classes_Courses_Locations.
            set { SetProperty(ref _CrsMaxNumOfStudents, value, "Crs_Max_Num_Of_Students"); }
        }
        //--------------------------------------------
        public int? Crs_From_Old
        {
            get { return _CrsFromOld; }
            set { SetProperty(ref _CrsFromOld, value, "Crs_From_Old"); }
        }
        //--------------------------------------------
        public int? Crs_To_Old
        {
            get { return _CrsToOld; }
            set { SetProperty(ref _CrsToOld, value, "Crs_To_Old"); }
        }
        //--------------------------------------------
        public decimal? Lctn_Id
        {
            get { return _LctnId; }
            set { SetProperty(ref _LctnId, value, "Lctn_Id"); }
        }
        //--------------------------------------------
        public string Lctn_Name_A
        {
            get { return _LctnNameA; }
            // Lctn_Id, Lctn_Name_A, Com_Id_Edu_Lctn_Type and Lctn_Percentage are set one by one,
            // and nothing keeps them consistent with each other.
            set { SetProperty(ref _LctnNameA, value, "Lctn_Name_A"); }
        }
        //--------------------------------------------
        public decimal? Com_Id_Edu_Lctn_Type
        {
            get { return _ComIdEduLctnType; }
            set { SetProperty(ref _ComIdEduLctnType, value, "Com_Id_Edu_Lctn_Type"); }
        }
        //--------------------------------------------
        public decimal? Lctn_Percentage
        {
            get { return _LctnPercentage; }
            // Lctn_Percentage is stored as given: both 15 and 0.15 are accepted, and the class
            // does not fix which scale is meant.
            set { SetProperty(ref _LctnPercentage, value, "Lctn_Percentage"); }
        }
        //--------------------------------------------
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            // Tchr_Id here is decimal?, the same type it has in Classes_Courses_Locations and
            // ClsPresence_Students.
            set { SetProperty(ref _TchrId, value, "Tchr_Id"); }
        }
        //--------------------------------------------
        public string Tchr_Name_A
        {
            get { return _TchrNameA; }
            set { SetProperty(ref _TchrNameA, value, "Tchr_Name_A"); }
        }
        //--------------------------------------------
        public double? Tchr_Fees_Per_Hour
        {
            get { return _TchrFeesPerHour; }
            // Tchr_Fees_Per_Hour is a second hourly fee beside Cls_Tchr_Fees_Per_Hour; the two are
            // never synchronized, so a reader has to choose which one it wants.
            set { SetProperty(ref _TchrFeesPerHour, value, "Tchr_Fees_Per_Hour"); }
        }
        //--------------------------------------------
        public decimal? Main_Cls_Id
        {
            get { return _MainClsId; }
            // Main_Cls_Id and Main_Cls_Name_A share their names and types with
            // EduMainClasses_Courses.
            set { SetProperty(ref _MainClsId, value, "Main_Cls_Id"); }
        }
        //--------------------------------------------
        public string Main_Cls_Name_A
        {
            get { return _MainClsNameA; }
            // As with every setter here, the quoted name must be edited by hand if the property is
            // renamed.
            set { SetProperty(ref _MainClsNameA, value, "Main_Cls_Name_A"); }
        }
        //--------------------------------------------
        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/
    }
    //--------------------------------------------
}
