/*
 * Holds one row of values as plain nullable properties, each backed by a private field and
 * carrying no logic of its own beyond its setter. Every setter passes four things to SetProperty,
 * which is inherited from BaseNotifyPropertyChanged: its backing field by reference, the incoming
 * value, its own property name as a string literal, and a trailing null. Any behaviour that
 * happens on assignment therefore lives in that base class. Getters return their field untouched,
 * and no property reads or writes another, so values only change when the caller assigns them one
 * at a time.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives from BaseNotifyPropertyChanged to reach SetProperty. There is no constructor, so a
    /// new instance starts with every field null and every getter returning null until a value is
    /// assigned.
    /// </summary>
    public class AccBalanceShtMapAccounts : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -

        /// <summary>
        /// Backing fields are written only through the matching setter in this class. Assigning a
        /// field directly from inside the class would skip the SetProperty call that every setter
        /// makes.
        /// </summary>
        private decimal? _AccBlncId;
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private string _AccBlncDescA;
        private string _AccBlncDescE;
        private string _AccBlncAccNature;
        private string _AccBlncAccNatureDescA;
        private string _AccBlncAccNatureDescE;
        private int? _AccBlncType;
        private decimal? _AccBlncIdRefSum;
        private string _AccBlncIdRefSumDescA;
        private string _AccBlncIdRefSumDescE;
        private int? _AccBlncSumOrder;
        private int? _AccBlncFontSize;
        private decimal? _VchrTypeId;
        private string _VchrTypeIdNameA;
        private string _VchrTypeIdNameE;
        private string _AccBlncCreditDebitFlag;
        private string _AccBlncCreditDebitFlagNameA;
        private string _AccBlncCreditDebitFlagNameE;
        private string _AccBlncReceivablesCashFlag;
        private string _AccBlncReceivablesCashFlagNameA;
        private string _AccBlncReceivablesCashFlagNameE;
        private decimal? _CostCenterId;
        private string _CostCenterNameA;
        private string _CostCenterNameE;
        #endregion

        /// <summary>
        /// The name handed to SetProperty is a plain string that the compiler does not check.
        /// Renaming this property leaves the old name in the call unless the literal is edited to
        /// match, and the same holds for every setter below.
        /// </summary>
        public decimal? Acc_Blnc_Id
        {
            get { return _AccBlncId; }
            set { SetProperty(ref _AccBlncId, value, "Acc_Blnc_Id", null); }
        }

        /// <summary>
        /// Acc_Id, Acc_Num, Acc_Name_A and Acc_Name_E each have their own setter. Changing the id
        /// here does not clear or refresh the number or either name.
        /// </summary>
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

        public string Acc_Blnc_Desc_A
        {
            get { return _AccBlncDescA; }
            set { SetProperty(ref _AccBlncDescA, value, "Acc_Blnc_Desc_A", null); }
        }

        public string Acc_Blnc_Desc_E
        {
            get { return _AccBlncDescE; }
            set { SetProperty(ref _AccBlncDescE, value, "Acc_Blnc_Desc_E", null); }
        }

        /// <summary>
        /// The nature value and its two description strings are separate fields with no lookup
        /// between them. A caller that sets only Acc_Blnc_Acc_Nature leaves both descriptions as
        /// they were.
        /// </summary>
        public string Acc_Blnc_Acc_Nature
        {
            get { return _AccBlncAccNature; }
            set { SetProperty(ref _AccBlncAccNature, value, "Acc_Blnc_Acc_Nature", null); }
        }

        public string Acc_Blnc_Acc_Nature_Desc_A
        {
            get { return _AccBlncAccNatureDescA; }
            set { SetProperty(ref _AccBlncAccNatureDescA, value, "Acc_Blnc_Acc_Nature_Desc_A", null); }
        }

        public string Acc_Blnc_Acc_Nature_Desc_E
        {
            get { return _AccBlncAccNatureDescE; }
            set { SetProperty(ref _AccBlncAccNatureDescE, value, "Acc_Blnc_Acc_Nature_Desc_E", null); }
        }

        /// <summary>
        /// Stored as int? with no range check, so null, zero and negative values are all kept as
        /// given.
        /// </summary>
        public int? Acc_Blnc_Type
        {
            get { return _AccBlncType; }
            set { SetProperty(ref _AccBlncType, value, "Acc_Blnc_Type", null); }
        }

        /// <summary>
        /// A decimal? like Acc_Blnc_Id. Nothing here checks that it names an existing row or that
        /// it differs from Acc_Blnc_Id on the same instance.
        /// </summary>
        public decimal? Acc_Blnc_Id_Ref_Sum
        {
            get { return _AccBlncIdRefSum; }
            set { SetProperty(ref _AccBlncIdRefSum, value, "Acc_Blnc_Id_Ref_Sum", null); }
        }

        public string Acc_Blnc_Id_Ref_Sum_Desc_A
        {
            get { return _AccBlncIdRefSumDescA; }
            set { SetProperty(ref _AccBlncIdRefSumDescA, value, "Acc_Blnc_Id_Ref_Sum_Desc_A", null); }
        }

        public string Acc_Blnc_Id_Ref_Sum_Desc_E
        {
            get { return _AccBlncIdRefSumDescE; }
            set { SetProperty(ref _AccBlncIdRefSumDescE, value, "Acc_Blnc_Id_Ref_Sum_Desc_E", null); }
        }

        /// <summary>
        /// Acc_Blnc_Sum_Order and Acc_Blnc_Font_Size are plain int? values. No sorting or
        /// formatting happens in this class, so their effect depends entirely on the code that
        /// reads them.
        /// </summary>
        public int? Acc_Blnc_Sum_Order
        {
            get { return _AccBlncSumOrder; }
            set { SetProperty(ref _AccBlncSumOrder, value, "Acc_Blnc_Sum_Order", null); }
        }

        public int? Acc_Blnc_Font_Size
        {
            get { return _AccBlncFontSize; }
            set { SetProperty(ref _AccBlncFontSize, value, "Acc_Blnc_Font_Size", null); }
        }

        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id", null); }
        }

        public string Vchr_Type_Id_Name_A
        {
            get { return _VchrTypeIdNameA; }
            set { SetProperty(ref _VchrTypeIdNameA, value, "Vchr_Type_Id_Name_A", null); }
        }

        public string Vchr_Type_Id_Name_E
        {
            get { return _VchrTypeIdNameE; }
            set { SetProperty(ref _VchrTypeIdNameE, value, "Vchr_Type_Id_Name_E", null); }
        }

        /// <summary>
        /// The flag is a string, not a bool or enum, so any text, including the empty string or
        /// null, is stored unchanged. The two _Name strings that follow are not derived from it.
        /// </summary>
        public string Acc_Blnc_Credit_Debit_Flag
        {
            get { return _AccBlncCreditDebitFlag; }
            set { SetProperty(ref _AccBlncCreditDebitFlag, value, "Acc_Blnc_Credit_Debit_Flag", null); }
        }

        public string Acc_Blnc_Credit_Debit_Flag_Name_A
        {
            get { return _AccBlncCreditDebitFlagNameA; }
            set { SetProperty(ref _AccBlncCreditDebitFlagNameA, value, "Acc_Blnc_Credit_Debit_Flag_Name_A", null); }
        }

        public string Acc_Blnc_Credit_Debit_Flag_Name_E
        {
            get { return _AccBlncCreditDebitFlagNameE; }
            set { SetProperty(ref _AccBlncCreditDebitFlagNameE, value, "Acc_Blnc_Credit_Debit_Flag_Name_E", null); }
        }

        public string Acc_Blnc_Receivables_Cash_Flag
        {
            get { return _AccBlncReceivablesCashFlag; }
            set { SetProperty(ref _AccBlncReceivablesCashFlag, value, "Acc_Blnc_Receivables_Cash_Flag", null); }
        }

        public string Acc_Blnc_Receivables_Cash_Flag_Name_A
        {
            get { return _AccBlncReceivablesCashFlagNameA; }
            set { SetProperty(ref _AccBlncReceivablesCashFlagNameA, value, "Acc_Blnc_Receivables_Cash_Flag_Name_A", null); }
        }

        public string Acc_Blnc_Receivables_Cash_Flag_Name_E
        {
            get { return _AccBlncReceivablesCashFlagNameE; }
            set { SetProperty(ref _AccBlncReceivablesCashFlagNameE, value, "Acc_Blnc_Receivables_Cash_Flag_Name_E", null); }
        }

        /// <summary>
        /// Cost_Center_Id and its two name strings follow the same pattern: three independent
        /// setters with no cross-check.
        /// </summary>
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id", null); }
        }

        public string Cost_Center_Name_A
        {
            get { return _CostCenterNameA; }
            set { SetProperty(ref _CostCenterNameA, value, "Cost_Center_Name_A", null); }
        }

        public string Cost_Center_Name_E
        {
            get { return _CostCenterNameE; }
            set { SetProperty(ref _CostCenterNameE, value, "Cost_Center_Name_E", null); }
        }
        #endregion
    }
}
