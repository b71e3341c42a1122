/*
 * Carries one row of nullable values whose properties each pass their backing field by reference,
 * the new value, their name literal and a null to the inherited SetProperty. The class holds no
 * logic beyond that, so two account groups, a percentage, serials and flags are stored side by
 * side without any check between them.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccountsGuidesAccounts : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -
        private decimal? _AccGuideId;
        /// <summary>
        /// Sym_Serial and Acc_Guide_Serial are separate int? values that are never compared, and
        /// either may be null.
        /// </summary>
        private int? _SymSerial;
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        /// <summary>
        /// The second group (Acc_Id2, Acc_Num2, Acc_Name2_A, Acc_Name2_E) is independent of the
        /// first. Setting either id refreshes nothing else.
        /// </summary>
        private decimal? _AccId2;
        private string _AccNum2;
        private string _AccName2A;
        private string _AccName2E;
        /// <summary>
        /// A decimal? with no bounds check, so 150, -5 or null are all stored as given. No amount
        /// is computed from it in this class.
        /// </summary>
        private decimal? _AccId2Percent;
        private int? _AccGuideType;
        private string _AccGuideNameA;
        private string _AccGuideNameE;
        private int? _AccGuideSerial;
        /// <summary>
        /// An int? rather than a bool, so any integer is kept. Treating particular values as active
        /// or inactive is up to the reading code.
        /// </summary>
        private int? _AccGuideNotActiveFlag;
        /// <summary>
        /// Never set by this class itself; it changes only when a caller assigns it.
        /// </summary>
        private int? _NewInsertedPosition;
        #endregion

        public decimal? Acc_Guide_Id
        {
            get { return _AccGuideId; }
            set { SetProperty(ref _AccGuideId, value, "Acc_Guide_Id", null); }
        }

        public int? Sym_Serial
        {
            get { return _SymSerial; }
            set { SetProperty(ref _SymSerial, value, "Sym_Serial", null); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id", null); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num", null); }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A", null); }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E", null); }
        }

        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set { SetProperty(ref _AccId2, value, "Acc_Id2", null); }
        }

        public string Acc_Num2
        {
            get { return _AccNum2; }
            set { SetProperty(ref _AccNum2, value, "Acc_Num2", null); }
        }

        /// <summary>
        /// The property name Acc_Name2_A differs in underscores from its field _AccName2A. The
        /// string given to SetProperty follows the property name, not the field.
        /// </summary>
        public string Acc_Name2_A
        {
            get { return _AccName2A; }
            set { SetProperty(ref _AccName2A, value, "Acc_Name2_A", null); }
        }

        public string Acc_Name2_E
        {
            get { return _AccName2E; }
            set { SetProperty(ref _AccName2E, value, "Acc_Name2_E", null); }
        }

        public decimal? Acc_Id2_Percent
        {
            get { return _AccId2Percent; }
            set { SetProperty(ref _AccId2Percent, value, "Acc_Id2_Percent", null); }
        }

        public int? Acc_Guide_Type
        {
            get { return _AccGuideType; }
            set { SetProperty(ref _AccGuideType, value, "Acc_Guide_Type", null); }
        }

        public string Acc_Guide_Name_A
        {
            get { return _AccGuideNameA; }
            set { SetProperty(ref _AccGuideNameA, value, "Acc_Guide_Name_A", null); }
        }

        public string Acc_Guide_Name_E
        {
            get { return _AccGuideNameE; }
            set { SetProperty(ref _AccGuideNameE, value, "Acc_Guide_Name_E", null); }
        }

        public int? Acc_Guide_Serial
        {
            get { return _AccGuideSerial; }
            set { SetProperty(ref _AccGuideSerial, value, "Acc_Guide_Serial", null); }
        }

        public int? Acc_Guide_Not_Active_Flag
        {
            get { return _AccGuideNotActiveFlag; }
            set { SetProperty(ref _AccGuideNotActiveFlag, value, "Acc_Guide_Not_Active_Flag", null); }
        }

        public int? New_Inserted_Position
        {
            get { return _NewInsertedPosition; }
            set { SetProperty(ref _NewInsertedPosition, value, "New_Inserted_Position", null); }
        }
        #endregion

    }
}
