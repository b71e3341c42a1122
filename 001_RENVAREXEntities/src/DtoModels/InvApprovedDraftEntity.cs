/*
 * Holds the header values of an invoice-style record: two voucher type ids, year, record id,
 * store, branch and salesman ids, a number and a reserved voucher number, date, note, and account
 * names in _A and _E forms. Every member is nullable or a string, so unset values read as null.
 * Each setter passes its field and its literal property name to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class InvApprovedDraftEntity : BaseNotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Kept apart from Vchr_Type_Id, so the two type ids can hold different values; neither is
        /// derived from the other here.
        /// </summary>
        decimal? _VchrTypeIdOriginal;
        decimal? _YearId;
        decimal? _VchrTypeId;
        decimal? _Id;
        decimal? _StorId;
        decimal? _BrnchId;
        decimal? _SalesManId;
        /// <summary>
        /// Num and Vchr_Num_Reserved are separate strings; nothing here copies one into the other.
        /// </summary>
        string _Num;
        string _VchrNumReserved;
        /// <summary>
        /// The date is text, so parsing and format checks are left to callers.
        /// </summary>
        string _VchrDate;
        string _Note;
        string _AccNameA;
        string _AccNameE;
        #endregion // Fields

        #region Constructors
        #endregion // Constructors

        #region Properties
        public decimal? Vchr_Type_Id_Original
        {
            get { return _VchrTypeIdOriginal; }
            set { SetProperty(ref _VchrTypeIdOriginal, value, "Vchr_Type_Id_Original"); }
        }

        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        public decimal? Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, "Id"); }
        }

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value, "Stor_Id"); }
        }

        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }

        public decimal?  Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }

        public string Num
        {
            get { return _Num; }
            set { SetProperty(ref _Num, value, "Num"); }
        }

        public string Vchr_Num_Reserved
        {
            get { return _VchrNumReserved; }
            set { SetProperty(ref _VchrNumReserved, value, "Vchr_Num_Reserved"); }
        }

        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty(ref _VchrDate, value, "Vchr_Date"); }
        }

        public string Note
        {
            get { return _Note; }
            set { SetProperty(ref _Note, value, "Note"); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        /// <summary>
        /// Acc_Name_A and Acc_Name_E are set independently; neither falls back to the other when
        /// null.
        /// </summary>
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        #endregion // Properties

        #region Methods
        #endregion // Methods
    }
}
