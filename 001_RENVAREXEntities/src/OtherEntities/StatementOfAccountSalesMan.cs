/*
 * Holds one line of a salesman's account statement as a bindable row. It carries voucher and
 * invoice ids, the account number, names, address and phone, voucher details, cost-center and
 * currency names, and debit and credit amounts and balances. Every setter forwards the backing
 * field, the new value and the property name to the inherited SetProperty. No value is computed
 * from another inside the class.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{ 
    public class StatementOfAccountSalesMan : BaseNotifyPropertyChanged
    {
		/// <summary>
		/// Id, Vchr_Id and Inv_Id are separate decimal? values that start as null. Nothing here
		/// requires any of them to be set, so a row may carry a voucher id, an invoice id, both or
		/// neither.
		/// </summary>
		private decimal? _Id; public decimal? Id { set { SetProperty(ref _Id, value, "Id"); } get { return _Id; } }
		private decimal? _VchrId; public decimal? Vchr_Id { set { SetProperty(ref _VchrId, value, "Vchr_Id"); } get { return _VchrId; } }
		private decimal? _InvId; public decimal? Inv_Id { set { SetProperty(ref _InvId, value, "Inv_Id"); } get { return _InvId; } }
		private decimal? _VchrTypeId; public decimal? Vchr_Type_Id { set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); } get { return _VchrTypeId; } }
		private string _AccNum; public string Acc_Num { set { SetProperty(ref _AccNum, value, "Acc_Num"); } get { return _AccNum; } }
		private string _AccNameA; public string Acc_Name_A { set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } get { return _AccNameA; } }
		private string _AccNameE; public string Acc_Name_E { set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); } get { return _AccNameE; } }
		private string _AccAddress; public string Acc_Address { set { SetProperty(ref _AccAddress, value, "Acc_Address"); } get { return _AccAddress; } }
		private string _AccPhone1; public string Acc_Phone1 { set { SetProperty(ref _AccPhone1, value, "Acc_Phone1"); } get { return _AccPhone1; } }
		private string _VchrNum; public string Vchr_Num { set { SetProperty(ref _VchrNum, value, "Vchr_Num"); } get { return _VchrNum; } }
		private string _BlNum; public string Bl_Num { set { SetProperty(ref _BlNum, value, "Bl_Num"); } get { return _BlNum; } }
		private string _VchrTypeNameA; public string Vchr_Type_Name_A { set { SetProperty(ref _VchrTypeNameA, value, "Vchr_Type_Name_A"); } get { return _VchrTypeNameA; } }
		private string _VchrTypeNameE; public string Vchr_Type_Name_E { set { SetProperty(ref _VchrTypeNameE, value, "Vchr_Type_Name_E"); } get { return _VchrTypeNameE; } }
		/// <summary>
		/// Vchr_Date is kept as a string, so sorting rows by it orders them as text, not as dates,
		/// unless the caller converts it first.
		/// </summary>
		private string _VchrDate; public string Vchr_Date { set { SetProperty(ref _VchrDate, value, "Vchr_Date"); } get { return _VchrDate; } }
		private string _VchrdNote; public string Vchrd_Note { set { SetProperty(ref _VchrdNote, value, "Vchrd_Note"); } get { return _VchrdNote; } }
		private string _CostCenterNameA; public string Cost_Center_Name_A { set { SetProperty(ref _CostCenterNameA, value, "Cost_Center_Name_A"); } get { return _CostCenterNameA; } }
		private string _CostCenterNameE; public string Cost_Center_Name_E { set { SetProperty(ref _CostCenterNameE, value, "Cost_Center_Name_E"); } get { return _CostCenterNameE; } }
		private string _CurNameA; public string Cur_Name_A { set { SetProperty(ref _CurNameA, value, "Cur_Name_A"); } get { return _CurNameA; } }
		private string _CurNameE; public string Cur_Name_E { set { SetProperty(ref _CurNameE, value, "Cur_Name_E"); } get { return _CurNameE; } }
		/// <summary>
		/// Debit, credit and the two balance figures are double? and are filled in from outside.
		/// For example, a row with Vchrd_Debit 100 and Vchrd_Credit null keeps Debit_Balance at
		/// whatever was assigned, since no setter recalculates it.
		/// </summary>
		private double? _VchrdDebit; public double? Vchrd_Debit { set { SetProperty(ref _VchrdDebit, value, "Vchrd_Debit"); } get { return _VchrdDebit; } }
		private double? _VchrdCredit; public double? Vchrd_Credit { set { SetProperty(ref _VchrdCredit, value, "Vchrd_Credit"); } get { return _VchrdCredit; } }
		private double? _DebitBalance; public double? Debit_Balance { set { SetProperty(ref _DebitBalance, value, "Debit_Balance"); } get { return _DebitBalance; } }
		private double? _CreditBalance; public double? Credit_Balance { set { SetProperty(ref _CreditBalance, value, "Credit_Balance"); } get { return _CreditBalance; } }
        
    }
}
