/*
 * Holds one flat row of nullable values whose property names carry the prefixes Std_, Cls_, Tchr_,
 * Crs_ and Lctn_, so one object can carry data that those prefixes group together. The class only
 * stores values: it computes nothing and checks no ranges or relations between its members. Each
 * public property reads its private backing field directly and writes through the inherited
 * SetProperty. Each write passes the field by reference plus a hand-typed name string that equals
 * the property name, underscores included, not the field name. All numeric members are nullable,
 * so a new instance starts with every member null.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class Classes_Courses_Locations : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        string _StdRgstrNum;
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        decimal? _TchrId;
        //--------------------------------------------
        int? _ClsNumOfLsn;
        //--------------------------------------------
        string _ClsLsnTime;
        //--------------------------------------------
        string _ClsDaysAndTime;
        //--------------------------------------------
        decimal? _CrsMainId;
        //--------------------------------------------
        decimal? _CrsIdL1;
        //--------------------------------------------
        decimal? _CrsIdL2;
        //--------------------------------------------
        string _CrsNameA;
        //--------------------------------------------
        string _CrsLevelNum;
        //--------------------------------------------
        decimal? _CrsPrice;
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
        /*****************************************/


        /*****************************************/
        public string Std_Rgstr_Num
        {
            // Std_Rgstr_Num is kept as a string, so leading zeros or non-digit characters survive
            // unchanged and nothing here parses it.
            get { return _StdRgstrNum; }
            // Every setter in this class has this shape; when renaming a property, edit the quoted
            // name as well, because it is a literal and not nameof.
            set { SetProperty(ref _StdRgstrNum, value, "Std_Rgstr_Num"); }
        }
        //--------------------------------------------
        public decimal? Cls_Id
        {
            // Identifiers such as Cls_Id, Tchr_Id, the Crs_ ids and Lctn_Id are decimal? rather
            // than int, so a value like 1234567890123 still fits, and null is allowed.
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set { SetProperty(ref _TchrId, value, "Tchr_Id"); }
        }
        //--------------------------------------------
        public int? Cls_Num_Of_Lsn
        {
            get { return _ClsNumOfLsn; }
            // Cls_Num_Of_Lsn accepts any int, including zero and negatives; no setter in this
            // class rejects a value.
            set { SetProperty(ref _ClsNumOfLsn, value, "Cls_Num_Of_Lsn"); }
        }
        //--------------------------------------------
        public string Cls_Lsn_Time
        {
            get { return _ClsLsnTime; }
            // Cls_Lsn_Time and Cls_Days_And_Time are free text with no enforced format, so any
            // caller that parses them must cope with arbitrary strings.
            set { SetProperty(ref _ClsLsnTime, value, "Cls_Lsn_Time"); }
        }
        //--------------------------------------------
        public string Cls_Days_And_Time
        {
            get { return _ClsDaysAndTime; }
            set { SetProperty(ref _ClsDaysAndTime, value, "Cls_Days_And_Time"); }
        }
        //--------------------------------------------
        public decimal? Crs_Main_Id
        {
            get { return _CrsMainId; }
            set { SetProperty(ref _CrsMainId, value, "Crs_Main_Id"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id_L1
        {
            get { return _CrsIdL1; }
            // Crs_Main_Id, Crs_Id_L1 and Crs_Id_L2 are three independent nullable ids; setting one
            // never touches the others.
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
            // Crs_Level_Num is a string, so comparing values sorts them as text: "10" comes before
            // "9".
            set { SetProperty(ref _CrsLevelNum, value, "Crs_Level_Num"); }
        }
        //--------------------------------------------
        public decimal? Crs_Price
        {
            get { return _CrsPrice; }
            // Crs_Price is decimal? while Extra_Fees_Price in Courses_ExtraFees is double?, so
            // combining the two needs an explicit cast in C#.
            set { SetProperty(ref _CrsPrice, value, "Crs_Price"); }
        }
        //--------------------------------------------
        public int? Crs_Min_Num_Of_Students
        {
            get { return _CrsMinNumOfStudents; }
            // Nothing keeps Crs_Min_Num_Of_Students at or below Crs_Max_Num_Of_Students; a minimum
            // of 30 and a maximum of 10 are both stored as given.
            set { SetProperty(ref _CrsMinNumOfStudents, value, "Crs_Min_Num_Of_Students"); }
        }
        //--------------------------------------------
        public int? Crs_Max_Num_Of_Students
        {
            get { return _CrsMaxNumOfStudents; }
            set { SetProperty(ref _CrsMaxNumOfStudents, value, "Crs_Max_Num_Of_Students"); }
        }
        //--------------------------------------------
        public int? Crs_From_Old
        {
            get { return _CrsFromOld; }
            // Crs_From_Old and Crs_To_Old are likewise an unchecked pair; either can be set or
            // left null without regard to the other.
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
            // Lctn_Id and Lctn_Name_A are separate members, so assigning one leaves the other as
            // it was; keeping them matched is up to the caller.
            set { SetProperty(ref _LctnId, value, "Lctn_Id"); }
        }
        //--------------------------------------------
        public string Lctn_Name_A
        {
            get { return _LctnNameA; }
            set { SetProperty(ref _LctnNameA, value, "Lctn_Name_A"); }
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
