/*
 * Carries header data for a gold invoice together with one account: the invoice id and number,
 * voucher type, cash account guide id, year, currency and rate, date, discount/addition debit and
 * credit values, a note and two integer flags. The four Acc_ members have the same names and types
 * as in GoldInvoiceD_Accounts, but neither class holds a reference to the other. As in the other
 * entities, each setter passes its backing field by reference to the inherited SetProperty,
 * together with the property name.
 */
using System;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class GoldInvoice_Accounts : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _AccId;
        public Nullable<decimal> Acc_Id
        {
            get { return this._AccId; }
            set { SetProperty(ref this._AccId, value, "Acc_Id", null); }
        }
        private string _AccNum;
        public string Acc_Num
        {
            get { return this._AccNum; }
            set { SetProperty(ref this._AccNum, value, "Acc_Num", null); }
        }
        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return this._AccNameA; }
            set { SetProperty(ref this._AccNameA, value, "Acc_Name_A", null); }
        }
        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return this._AccNameE; }
            set { SetProperty(ref this._AccNameE, value, "Acc_Name_E", null); }
        }
        private Nullable<decimal> _GldInvId;
        public Nullable<decimal> Gld_Inv_Id
        {
            get { return this._GldInvId; }
            set { SetProperty(ref this._GldInvId, value, "Gld_Inv_Id", null); }
        }
        /// <summary>
        /// Gld_Inv_Num is Nullable&lt;int&gt; while Gld_Inv_Id is Nullable&lt;decimal&gt;. They are
        /// separate values, and neither is derived from the other here.
        /// </summary>
        private Nullable<int> _GldInvNum;
        public Nullable<int> Gld_Inv_Num
        {
            get { return this._GldInvNum; }
            set { SetProperty(ref this._GldInvNum, value, "Gld_Inv_Num", null); }
        }
        private Nullable<decimal> _VchrTypeId;
        public Nullable<decimal> Vchr_Type_Id
        {
            get { return this._VchrTypeId; }
            set { SetProperty(ref this._VchrTypeId, value, "Vchr_Type_Id", null); }
        }
        private Nullable<decimal> _AccGuideIdCashAcc;
        public Nullable<decimal> Acc_Guide_Id_Cash_Acc
        {
            get { return this._AccGuideIdCashAcc; }
            set { SetProperty(ref this._AccGuideIdCashAcc, value, "Acc_Guide_Id_Cash_Acc", null); }
        }
        private Nullable<decimal> _YearId;
        public Nullable<decimal> Year_Id
        {
            get { return this._YearId; }
            set { SetProperty(ref this._YearId, value, "Year_Id", null); }
        }
        private Nullable<decimal> _CurId;
        public Nullable<decimal> Cur_Id
        {
            get { return this._CurId; }
            set { SetProperty(ref this._CurId, value, "Cur_Id", null); }
        }
        /// <summary>
        /// Rate_Amount is stored exactly as assigned. Nothing in this class applies it, or Cur_Id,
        /// to the Dis_Add amounts.
        /// </summary>
        private Nullable<double> _RateAmount;
        public Nullable<double> Rate_Amount
        {
            get { return this._RateAmount; }
            set { SetProperty(ref this._RateAmount, value, "Rate_Amount", null); }
        }
        /// <summary>
        /// The date is held as a string, so this class does no parsing or validation. Consumers get
        /// back whatever text was stored, and ordering by this property is text ordering.
        /// </summary>
        private string _GldInvDate;
        public string Gld_Inv_Date
        {
            get { return this._GldInvDate; }
            set { SetProperty(ref this._GldInvDate, value, "Gld_Inv_Date", null); }
        }
        /// <summary>
        /// The _S and plain Dis_Add values are independent fields. Setting Gld_Inv_Dis_Add_Debit_S
        /// to 10 does not change Gld_Inv_Dis_Add_Debit.
        /// </summary>
        private Nullable<double> _GldInvDisAddDebitS;
        public Nullable<double> Gld_Inv_Dis_Add_Debit_S
        {
            get { return this._GldInvDisAddDebitS; }
            set { SetProperty(ref this._GldInvDisAddDebitS, value, "Gld_Inv_Dis_Add_Debit_S", null); }
        }
        private Nullable<double> _GldInvDisAddCreditS;
        public Nullable<double> Gld_Inv_Dis_Add_Credit_S
        {
            get { return this._GldInvDisAddCreditS; }
            set { SetProperty(ref this._GldInvDisAddCreditS, value, "Gld_Inv_Dis_Add_Credit_S", null); }
        }
        private Nullable<double> _GldInvDisAddDebit;
        public Nullable<double> Gld_Inv_Dis_Add_Debit
        {
            get { return this._GldInvDisAddDebit; }
            set { SetProperty(ref this._GldInvDisAddDebit, value, "Gld_Inv_Dis_Add_Debit", null); }
        }
        private Nullable<double> _GldInvDisAddCredit;
        public Nullable<double> Gld_Inv_Dis_Add_Credit
        {
            get { return this._GldInvDisAddCredit; }
            set { SetProperty(ref this._GldInvDisAddCredit, value, "Gld_Inv_Dis_Add_Credit", null); }
        }
        private string _GldInvNote;
        public string Gld_Inv_Note
        {
            get { return this._GldInvNote; }
            set { SetProperty(ref this._GldInvNote, value, "Gld_Inv_Note", null); }
        }
        /// <summary>
        /// Both flags are Nullable&lt;int&gt; rather than bool, so null, 0 and any other integer
        /// stay distinct. The class gives no meaning to particular values.
        /// </summary>
        private Nullable<int> _GldInvIsWithForeignCurrencyFlag;
        public Nullable<int> Gld_Inv_Is_With_Foreign_Currency_Flag
        {
            get { return this._GldInvIsWithForeignCurrencyFlag; }
            set { SetProperty(ref this._GldInvIsWithForeignCurrencyFlag, value, "Gld_Inv_Is_With_Foreign_Currency_Flag", null); }
        }
        private Nullable<int> _TransReceivableGoldFlag;
        public Nullable<int> Trans_Receivable_Gold_Flag
        {
            get { return this._TransReceivableGoldFlag; }
            set { SetProperty(ref this._TransReceivableGoldFlag, value, "Trans_Receivable_Gold_Flag", null); }
        }
    }
}
