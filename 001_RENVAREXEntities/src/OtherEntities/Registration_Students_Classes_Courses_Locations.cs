/*
 * Gathers twenty-nine values into one object on a BaseNotifyPropertyChanged subclass: Std_Rgstr
 * amounts, plus Acc, Cls, Crs, Lctn and Std identifiers and names. Every property uses a private
 * field and a setter that passes the field by reference to the inherited SetProperty. No total,
 * discount or price is computed here; each amount is whatever the caller assigns, so the class
 * keeps no relation between them.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>Registration_Students_Classes_Courses_Locations</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class Registration_Students_Classes_Courses_Locations  : BaseNotifyPropertyChanged
    {
        #region Attributes (29) 

        /// <summary>
        /// Ids are decimal? throughout, so an unset id is null rather than 0.
        /// </summary>
        private decimal? _StdRgstrId;
        private string _StdRgstrNum;
        /// <summary>
        /// The five Std_Rgstr amounts are independent double? values. For example, setting
        /// Std_Rgstr_Class_Amount to 100 and Std_Rgstr_Dis_Percent to 10 leaves Std_Rgstr_Dis_Total
        /// and Std_Rgstr_Total at whatever they held, which is null on a new instance.
        /// </summary>
        private double? _StdRgstrDisPercent;
        private double? _StdRgstrDisTotal;
        private double? _StdRgstrClassAmount;
        private double? _StdRgstrExtraFeesTotal;
        private double? _StdRgstrTotal;
        private decimal? _AccId;
        private string _AccNameA;
        /// <summary>
        /// Cls_Id and Tchr_Id are stored side by side, and the class does not check that they
        /// belong together.
        /// </summary>
        private decimal? _ClsId;
        private decimal? _TchrId;
        /// <summary>
        /// Cls_Num_Of_Lsn is an int? count with no lower bound enforced, so zero or a negative
        /// number is stored as given.
        /// </summary>
        private int? _ClsNumOfLsn;
        /// <summary>
        /// Cls_Lsn_Time and Cls_Days_And_Time are free-text strings; no time or day format is
        /// parsed or checked.
        /// </summary>
        private string _ClsLsnTime;
        private string _ClsDaysAndTime;
        /// <summary>
        /// Crs_Min_Num_Of_Students and Crs_Max_Num_Of_Students are independent, so a minimum above
        /// the maximum, such as 20 and 10, is accepted unchanged.
        /// </summary>
        private int? _CrsMinNumOfStudents;
        private int? _CrsMaxNumOfStudents;
        /// <summary>
        /// Crs_From_Old and Crs_To_Old are int? bounds stored separately, with no ordering check
        /// between them.
        /// </summary>
        private int? _CrsFromOld;
        private int? _CrsToOld;
        /// <summary>
        /// Crs_Main_Id, Crs_Id_L1 and Crs_Id_L2 are three separate decimal? ids, and none is
        /// derived from another here.
        /// </summary>
        private decimal? _CrsMainId;
        private decimal? _CrsIdL1;
        private decimal? _CrsIdL2;
        private string _CrsNameA;
        private string _CrsLevelNum;
        /// <summary>
        /// Crs_Price and Crs_Hours are decimal? while the Std_Rgstr amounts are double?, so
        /// arithmetic between them needs an explicit cast, and a price such as 0.1 cannot be
        /// represented exactly once converted to double.
        /// </summary>
        private decimal? _CrsPrice;
        private decimal? _CrsHours;
        /// <summary>
        /// The Lctn and Std pairs each hold an id and a name that are set independently, so
        /// changing Std_Id leaves Std_Name_A as it was.
        /// </summary>
        private decimal? _LctnId;
        private string _LctnNameA;
        private decimal? _StdId;
        private string _StdNameA;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (29) 

        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set { SetProperty(ref _StdRgstrId, value); }
        }

        public string Std_Rgstr_Num
        {
            get { return _StdRgstrNum; }
            set { SetProperty(ref _StdRgstrNum, value); }
        }

        public double? Std_Rgstr_Dis_Percent
        {
            get { return _StdRgstrDisPercent; }
            set { SetProperty(ref _StdRgstrDisPercent, value); }
        }

        public double? Std_Rgstr_Dis_Total
        {
            get { return _StdRgstrDisTotal; }
            set { SetProperty(ref _StdRgstrDisTotal, value); }
        }

        public double? Std_Rgstr_Class_Amount
        {
            get { return _StdRgstrClassAmount; }
            set { SetProperty(ref _StdRgstrClassAmount, value); }
        }

        public double? Std_Rgstr_Extra_Fees_Total
        {
            get { return _StdRgstrExtraFeesTotal; }
            set { SetProperty(ref _StdRgstrExtraFeesTotal, value); }
        }

        public double? Std_Rgstr_Total
        {
            get { return _StdRgstrTotal; }
            set { SetProperty(ref _StdRgstrTotal, value); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value); }
        }

        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set { SetProperty(ref _TchrId, value); }
        }

        public int? Cls_Num_Of_Lsn
        {
            get { return _ClsNumOfLsn; }
            set { SetProperty(ref _ClsNumOfLsn, value); }
        }

        public string Cls_Lsn_Time
        {
            get { return _ClsLsnTime; }
            set { SetProperty(ref _ClsLsnTime, value); }
        }

        public string Cls_Days_And_Time
        {
            get { return _ClsDaysAndTime; }
            set { SetProperty(ref _ClsDaysAndTime, value); }
        }

        public int? Crs_Min_Num_Of_Students
        {
            get { return _CrsMinNumOfStudents; }
            set { SetProperty(ref _CrsMinNumOfStudents, value); }
        }

        public int? Crs_Max_Num_Of_Students
        {
            get { return _CrsMaxNumOfStudents; }
            set { SetProperty(ref _CrsMaxNumOfStudents, value); }
        }

        public int? Crs_From_Old
        {
            get { return _CrsFromOld; }
            set { SetProperty(ref _CrsFromOld, value); }
        }

        public int? Crs_To_Old
        {
            get { return _CrsToOld; }
            set { SetProperty(ref _CrsToOld, value); }
        }

        public decimal? Crs_Main_Id
        {
            get { return _CrsMainId; }
            set { SetProperty(ref _CrsMainId, value); }
        }

        public decimal? Crs_Id_L1
        {
            get { return _CrsIdL1; }
            set { SetProperty(ref _CrsIdL1, value); }
        }

        public decimal? Crs_Id_L2
        {
            get { return _CrsIdL2; }
            set { SetProperty(ref _CrsIdL2, value); }
        }

        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set { SetProperty(ref _CrsNameA, value); }
        }

        public string Crs_Level_Num
        {
            get { return _CrsLevelNum; }
            set { SetProperty(ref _CrsLevelNum, value); }
        }

        public decimal? Crs_Price
        {
            get { return _CrsPrice; }
            set { SetProperty(ref _CrsPrice, value); }
        }

        public decimal? Crs_Hours
        {
            get { return _CrsHours; }
            set { SetProperty(ref _CrsHours, value); }
        }

        public decimal? Lctn_Id
        {
            get { return _LctnId; }
            set { SetProperty(ref _LctnId, value); }
        }

        public string Lctn_Name_A
        {
            get { return _LctnNameA; }
            set { SetProperty(ref _LctnNameA, value); }
        }

        public decimal? Std_Id
        {
            get { return _StdId; }
            set { SetProperty(ref _StdId, value); }
        }

        public string Std_Name_A
        {
            get { return _StdNameA; }
            set { SetProperty(ref _StdNameA, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
