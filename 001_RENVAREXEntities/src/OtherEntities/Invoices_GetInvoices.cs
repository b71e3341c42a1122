/*
 * Holds one row of invoice lookup data: nullable decimal identifiers for the row, the invoice, a
 * reference invoice and the account, along with account number and names, the voucher date, and
 * the reference voucher number and type names. It also holds a nullable double discount
 * percentage. Each setter stores its value through SetProperty from BaseNotifyPropertyChanged
 * rather than assigning the backing field directly.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Invoices_GetInvoices : BaseNotifyPropertyChanged
    {
        private decimal? _GetInvId;
        private decimal? _InvId;
        private decimal? _InvIdRef;
        private decimal? _AccId;
        private string _AccNum;
        /// <summary>
        /// The voucher date is a plain string, so any sorting or comparison on it is textual unless
        /// callers convert it first.
        /// </summary>
        private string _InvVchrDate;
        private string _AccNameA;
        private string _AccNameE;
        private string _InvVchrNumRef;
        private string _VchrTypeNameARef;
        private string _VchrTypeNameERef;
        /// <summary>
        /// The discount is a double, while the identifiers are decimal. It stays null until
        /// assigned, which is distinct from a zero discount.
        /// </summary>
        private double? _InvPercentDiscount;
        public decimal? Get_Inv_Id { get { return _GetInvId; } set { SetProperty(ref _GetInvId, value); } }
        public decimal? Inv_Id { get { return _InvId; } set { SetProperty(ref _InvId, value); } }
        public decimal? Inv_Id_Ref { get { return _InvIdRef; } set { SetProperty(ref _InvIdRef, value); } }
        public decimal? Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value); } }
        public string Acc_Num { get { return _AccNum; } set { SetProperty(ref _AccNum, value); } }
        public string Inv_Vchr_Date { get { return _InvVchrDate; } set { SetProperty(ref _InvVchrDate, value); } }
        public string Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value); } }
        public string Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value); } }
        public string Inv_Vchr_Num_Ref { get { return _InvVchrNumRef; } set { SetProperty(ref _InvVchrNumRef, value); } }
        public string Vchr_Type_Name_A_Ref { get { return _VchrTypeNameARef; } set { SetProperty(ref _VchrTypeNameARef, value); } }
        public string Vchr_Type_Name_E_Ref { get { return _VchrTypeNameERef; } set { SetProperty(ref _VchrTypeNameERef, value); } }
        public double? Inv_Percent_Discount { get { return _InvPercentDiscount; } set { SetProperty(ref _InvPercentDiscount, value); } }
    }
}
