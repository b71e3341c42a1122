/*
 * Holds the same kind of flat, unvalidated property set as VouchersD_Cheques, with identical names
 * and types for every member the two classes share, plus Vchr_Num, Vchr_Date,
 * Vchr_Type_Id_Original and Vchr_Num_Reserved. Each setter passes its private field by ref and its
 * own name as a string to the base class's SetProperty, and no property reads or changes another.
 * The two classes are not related by inheritance, so moving data between them means copying each
 * shared property by name. Members that exist only in VouchersD_Cheques, such as cost-center slots
 * 2 to 5, the Bl_, Inv_ and Cls_ members, Donor_Id and Emp_Id_Donors, have no counterpart here and
 * are dropped by such a copy.
 */
using System;




namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// There is no constructor and no conversion from VouchersD_Cheques, so a new instance has
    /// every member null until each one is assigned.
    /// </summary>
    public class Vouchers_VouchersD_Cheques : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private string _VchrNum;
        public string Vchr_Num
        {
            get { return _VchrNum; }
            set { SetProperty<string>(ref _VchrNum, value, "Vchr_Num"); }
        }

        /// <summary>
        /// Vchr_Date is a string, like Chq_Due_Date, and is stored as given with no parsing; an
        /// empty string and null remain distinct values.
        /// </summary>
        private string _VchrDate;
        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty<string>(ref _VchrDate, value, "Vchr_Date"); }
        }

        /// <summary>
        /// Vchrd_Id and Vchr_Id are both decimal? and are set independently, so an instance can
        /// carry a Vchrd_Id while Vchr_Id is null.
        /// </summary>
        private Nullable<decimal> _VchrdId;
        public Nullable<decimal> Vchrd_Id
        {
            get { return _VchrdId; }
            set { SetProperty<Nullable<decimal>>(ref _VchrdId, value, "Vchrd_Id"); }
        }

        private Nullable<decimal> _VchrId;
        public Nullable<decimal> Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty<Nullable<decimal>>(ref _VchrId, value, "Vchr_Id"); }
        }

        /// <summary>
        /// Vchrd_Serial is int?, so filling it from a decimal? id needs an explicit cast that
        /// throws OverflowException above 2147483647.
        /// </summary>
        private Nullable<int> _VchrdSerial;
        public Nullable<int> Vchrd_Serial
        {
            get { return _VchrdSerial; }
            set { SetProperty<Nullable<int>>(ref _VchrdSerial, value, "Vchrd_Serial"); }
        }

        private Nullable<decimal> _AccId;
        public Nullable<decimal> Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<Nullable<decimal>>(ref _AccId, value, "Acc_Id"); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value, "Acc_Name_A"); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value, "Acc_Name_E"); }
        }

        private Nullable<decimal> _CostCenterId;
        public Nullable<decimal> Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty<Nullable<decimal>>(ref _CostCenterId, value, "Cost_Center_Id"); }
        }

        private string _CostCenterNum;
        public string Cost_Center_Num
        {
            get { return _CostCenterNum; }
            set { SetProperty<string>(ref _CostCenterNum, value, "Cost_Center_Num"); }
        }

        private string _CostCenterNameA;
        public string Cost_Center_Name_A
        {
            get { return _CostCenterNameA; }
            set { SetProperty<string>(ref _CostCenterNameA, value, "Cost_Center_Name_A"); }
        }

        private string _CostCenterNameE;
        public string Cost_Center_Name_E
        {
            get { return _CostCenterNameE; }
            set { SetProperty<string>(ref _CostCenterNameE, value, "Cost_Center_Name_E"); }
        }

        private Nullable<decimal> _CurId;
        public Nullable<decimal> Cur_Id
        {
            get { return _CurId; }
            set { SetProperty<Nullable<decimal>>(ref _CurId, value, "Cur_Id"); }
        }

        /// <summary>
        /// Rate_Amount is stored only and is not applied to the debit or credit amounts below; a
        /// caller that changes the rate must recompute and reassign those amounts itself.
        /// </summary>
        private Nullable<double> _RateAmount;
        public Nullable<double> Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty<Nullable<double>>(ref _RateAmount, value, "Rate_Amount"); }
        }

        private Nullable<double> _VchrdFDebit;
        public Nullable<double> Vchrd_F_Debit
        {
            get { return _VchrdFDebit; }
            set { SetProperty<Nullable<double>>(ref _VchrdFDebit, value, "Vchrd_F_Debit"); }
        }

        private Nullable<double> _VchrdFCredit;
        public Nullable<double> Vchrd_F_Credit
        {
            get { return _VchrdFCredit; }
            set { SetProperty<Nullable<double>>(ref _VchrdFCredit, value, "Vchrd_F_Credit"); }
        }

        /// <summary>
        /// With nullable doubles, a sum such as Vchrd_Debit 50 plus a null Vchrd_Credit is null, so
        /// totals over these members must treat null explicitly, for example with
        /// GetValueOrDefault().
        /// </summary>
        private Nullable<double> _VchrdDebit;
        public Nullable<double> Vchrd_Debit
        {
            get { return _VchrdDebit; }
            set { SetProperty<Nullable<double>>(ref _VchrdDebit, value, "Vchrd_Debit"); }
        }

        private Nullable<double> _VchrdCredit;
        public Nullable<double> Vchrd_Credit
        {
            get { return _VchrdCredit; }
            set { SetProperty<Nullable<double>>(ref _VchrdCredit, value, "Vchrd_Credit"); }
        }

        private Nullable<double> _VchrdDebitS;
        public Nullable<double> Vchrd_Debit_S
        {
            get { return _VchrdDebitS; }
            set { SetProperty<Nullable<double>>(ref _VchrdDebitS, value, "Vchrd_Debit_S"); }
        }

        private Nullable<double> _VchrdCreditS;
        public Nullable<double> Vchrd_Credit_S
        {
            get { return _VchrdCreditS; }
            set { SetProperty<Nullable<double>>(ref _VchrdCreditS, value, "Vchrd_Credit_S"); }
        }

        private string _VchrdNote;
        public string Vchrd_Note
        {
            get { return _VchrdNote; }
            set { SetProperty<string>(ref _VchrdNote, value, "Vchrd_Note"); }
        }

        /// <summary>
        /// Vchrd_Rcpt_Num is declared at a different point here than in VouchersD_Cheques, so code
        /// that copies between the two classes must match members by name, not by declaration
        /// order.
        /// </summary>
        private string _VchrdRcptNum;
        public string Vchrd_Rcpt_Num
        {
            get { return _VchrdRcptNum; }
            set { SetProperty<string>(ref _VchrdRcptNum, value, "Vchrd_Rcpt_Num"); }
        }

        /// <summary>
        /// The flag is free text and is not derived from which of the debit or credit amounts is
        /// set.
        /// </summary>
        private string _VchrdCreditDebitFlag;
        public string Vchrd_Credit_Debit_Flag
        {
            get { return _VchrdCreditDebitFlag; }
            set { SetProperty<string>(ref _VchrdCreditDebitFlag, value, "Vchrd_Credit_Debit_Flag"); }
        }

        private Nullable<decimal> _ChqId;
        public Nullable<decimal> Chq_Id
        {
            get { return _ChqId; }
            set { SetProperty<Nullable<decimal>>(ref _ChqId, value, "Chq_Id"); }
        }

        private string _ChqNum;
        public string Chq_Num
        {
            get { return _ChqNum; }
            set { SetProperty<string>(ref _ChqNum, value, "Chq_Num"); }
        }

        private Nullable<decimal> _ChqDrawerId;
        public Nullable<decimal> Chq_Drawer_Id
        {
            get { return _ChqDrawerId; }
            set { SetProperty<Nullable<decimal>>(ref _ChqDrawerId, value, "Chq_Drawer_Id"); }
        }

        /// <summary>
        /// Chq_Drawer_Num is int? while the other number members are strings, so leading zeros are
        /// not kept.
        /// </summary>
        private Nullable<int> _ChqDrawerNum;
        public Nullable<int> Chq_Drawer_Num
        {
            get { return _ChqDrawerNum; }
            set { SetProperty<Nullable<int>>(ref _ChqDrawerNum, value, "Chq_Drawer_Num"); }
        }

        private string _ChqDrawerNameA;
        public string Chq_Drawer_Name_A
        {
            get { return _ChqDrawerNameA; }
            set { SetProperty<string>(ref _ChqDrawerNameA, value, "Chq_Drawer_Name_A"); }
        }

        private string _ChqDrawerNameE;
        public string Chq_Drawer_Name_E
        {
            get { return _ChqDrawerNameE; }
            set { SetProperty<string>(ref _ChqDrawerNameE, value, "Chq_Drawer_Name_E"); }
        }

        private string _ChqToOrder;
        public string Chq_To_Order
        {
            get { return _ChqToOrder; }
            set { SetProperty<string>(ref _ChqToOrder, value, "Chq_To_Order"); }
        }

        private Nullable<double> _ChqAmount;
        public Nullable<double> Chq_Amount
        {
            get { return _ChqAmount; }
            set { SetProperty<Nullable<double>>(ref _ChqAmount, value, "Chq_Amount"); }
        }

        /// <summary>
        /// Chq_Due_Date is kept as text, so ordering due dates relies on whatever format the caller
        /// writes, with no date check here.
        /// </summary>
        private string _ChqDueDate;
        public string Chq_Due_Date
        {
            get { return _ChqDueDate; }
            set { SetProperty<string>(ref _ChqDueDate, value, "Chq_Due_Date"); }
        }

        private Nullable<decimal> _ChqStatesId;
        public Nullable<decimal> Chq_States_Id
        {
            get { return _ChqStatesId; }
            set { SetProperty<Nullable<decimal>>(ref _ChqStatesId, value, "Chq_States_Id"); }
        }

        private Nullable<decimal> _BankId;
        public Nullable<decimal> Bank_Id
        {
            get { return _BankId; }
            set { SetProperty<Nullable<decimal>>(ref _BankId, value, "Bank_Id"); }
        }

        /// <summary>
        /// Vchrd_Id_Ref is not compared with Vchrd_Id, and an instance may hold the same value in
        /// both.
        /// </summary>
        private Nullable<decimal> _VchrdIdRef;
        public Nullable<decimal> Vchrd_Id_Ref
        {
            get { return _VchrdIdRef; }
            set { SetProperty<Nullable<decimal>>(ref _VchrdIdRef, value, "Vchrd_Id_Ref"); }
        }

        /// <summary>
        /// These flags are int?, so values other than 0 and 1 are stored unchanged.
        /// </summary>
        private Nullable<int> _VchrdOutOfCost;
        public Nullable<int> Vchrd_Out_Of_Cost
        {
            get { return _VchrdOutOfCost; }
            set { SetProperty<Nullable<int>>(ref _VchrdOutOfCost, value, "Vchrd_Out_Of_Cost"); }
        }

        private Nullable<int> _VchrdCustomsValueFlag;
        public Nullable<int> Vchrd_Customs_Value_Flag
        {
            get { return _VchrdCustomsValueFlag; }
            set { SetProperty<Nullable<int>>(ref _VchrdCustomsValueFlag, value, "Vchrd_Customs_Value_Flag"); }
        }

        private Nullable<decimal> _BankSubId;
        public Nullable<decimal> Bank_Sub_Id
        {
            get { return _BankSubId; }
            set { SetProperty<Nullable<decimal>>(ref _BankSubId, value, "Bank_Sub_Id"); }
        }

        /// <summary>
        /// Vchr_Type_Id_Original exists only in this class; nothing here compares it with any other
        /// id, and null is stored like any other value.
        /// </summary>
        private Nullable<decimal> _VchrTypeIdOriginal;
        public Nullable<decimal> Vchr_Type_Id_Original
        {
            get { return _VchrTypeIdOriginal; }
            set { SetProperty<Nullable<decimal>>(ref _VchrTypeIdOriginal, value, "Vchr_Type_Id_Original"); }
        }

        /// <summary>
        /// Vchr_Num_Reserved is a second string beside Vchr_Num; setting either one leaves the
        /// other unchanged, so the two can hold equal or different text.
        /// </summary>
        private string _VchrNumReserved;
        public string Vchr_Num_Reserved
        {
            get { return _VchrNumReserved; }
            set { SetProperty<string>(ref _VchrNumReserved, value, "Vchr_Num_Reserved"); }
        }
        #endregion

    }
}
