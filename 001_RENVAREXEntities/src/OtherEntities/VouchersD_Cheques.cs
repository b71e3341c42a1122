/*
 * Holds a flat record of nullable ids, amounts, flags and text as properties, each backed by a
 * private field and written through the base class's SetProperty, which receives that field by ref
 * and the property's own name as a string. No property computes, validates or converts anything.
 * Ids are decimal?, amounts and the rate are double?, counters and flags are int? or string, and
 * the due date is a plain string, so any parsing or range checking happens outside this class. The
 * backing fields are the only state. Setters can run in any order and none reads another, so an id
 * and its matching number and names can disagree unless callers keep them in step.
 */
using System;




namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// The class declares no constructor, so a new instance starts with every nullable and string
    /// member null; callers that need zero amounts or empty text must assign them.
    /// </summary>
    public class VouchersD_Cheques : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Backing fields drop the underscores that the public names use, and in this class the
        /// string handed to SetProperty is always the public property name, not the field name.
        /// </summary>
        private Nullable<decimal> _VchrdId;
        public Nullable<decimal> Vchrd_Id
        {
            get { return _VchrdId; }
            // The setter never assigns _VchrdId itself; only SetProperty, receiving the field by
            // ref, can write it, and the literal "Vchrd_Id" must be edited by hand if the property
            // is renamed.
            set { SetProperty<Nullable<decimal>>(ref _VchrdId, value, "Vchrd_Id"); }
        }

        private Nullable<decimal> _VchrId;
        public Nullable<decimal> Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty<Nullable<decimal>>(ref _VchrId, value, "Vchr_Id"); }
        }

        /// <summary>
        /// Vchrd_Serial is int? while the ids beside it are decimal?, so filling it from an id
        /// needs an explicit cast, and an explicit decimal-to-int conversion of a value above
        /// 2147483647 throws OverflowException.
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

        /// <summary>
        /// Acc_Num is a string while Acc_Id is decimal?; the two are set separately, so nothing
        /// here keeps a number consistent with its id.
        /// </summary>
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value, "Acc_Num"); }
        }

        /// <summary>
        /// The _A and _E members are two independent strings; setting one never changes the other,
        /// and either can be null while the other is filled.
        /// </summary>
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

        /// <summary>
        /// There is no range check, so zero or negative day counts are stored exactly as given.
        /// </summary>
        private Nullable<int> _VchrdAllowDebitPeriodChqDays;
        public Nullable<int> Vchrd_Allow_Debit_Period_Chq_Days
        {
            get { return _VchrdAllowDebitPeriodChqDays; }
            set { SetProperty<Nullable<int>>(ref _VchrdAllowDebitPeriodChqDays, value, "Vchrd_Allow_Debit_Period_Chq_Days"); }
        }

        /// <summary>
        /// Acc_Orderkey is stored as free text; no sorting or comparison uses it inside this class.
        /// </summary>
        private string _AccOrderkey;
        public string Acc_Orderkey
        {
            get { return _AccOrderkey; }
            set { SetProperty<string>(ref _AccOrderkey, value, "Acc_Orderkey"); }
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

        /// <summary>
        /// Cur_Id and Rate_Amount are stored only; no property multiplies the rate into
        /// Vchrd_F_Debit, Vchrd_F_Credit, Vchrd_Debit or Vchrd_Credit, so callers that derive one
        /// set of amounts from another must compute and assign each value themselves.
        /// </summary>
        private Nullable<decimal> _CurId;
        public Nullable<decimal> Cur_Id
        {
            get { return _CurId; }
            set { SetProperty<Nullable<decimal>>(ref _CurId, value, "Cur_Id"); }
        }

        /// <summary>
        /// Amounts are double? while ids are decimal?, and C# has no implicit conversion between
        /// double and decimal, so mixing them needs an explicit cast, e.g. (decimal)2.5 gives 2.5m.
        /// </summary>
        private Nullable<double> _RateAmount;
        public Nullable<double> Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty<Nullable<double>>(ref _RateAmount, value, "Rate_Amount"); }
        }

        /// <summary>
        /// Debit and credit are separate nullable fields, so a line can hold both, either or
        /// neither; null is not 0, and lifted arithmetic with a null operand gives null, e.g.
        /// Vchrd_Debit 100 plus a null Vchrd_Credit yields null, not 100.
        /// </summary>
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

        /// <summary>
        /// The _S amounts are independent of the plain debit and credit amounts; setting one pair
        /// leaves the other pair unchanged.
        /// </summary>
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
        /// The flag is a string, not a bool or enum, so any text, including empty, is accepted, and
        /// it is not tied to which of the debit or credit amounts is actually set.
        /// </summary>
        private string _VchrdCreditDebitFlag;
        public string Vchrd_Credit_Debit_Flag
        {
            get { return _VchrdCreditDebitFlag; }
            set { SetProperty<string>(ref _VchrdCreditDebitFlag, value, "Vchrd_Credit_Debit_Flag"); }
        }

        /// <summary>
        /// The cheque members may all be null on an instance; nothing here requires Chq_Id, Chq_Num
        /// or Chq_Amount to be filled together.
        /// </summary>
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
        /// Chq_Drawer_Num is int? while the other number members are strings, so it cannot keep
        /// leading zeros or letters: a value written as 007 reads back as 7.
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

        private string _ChqNoteDrawer;
        public string Chq_Note_Drawer
        {
            get { return _ChqNoteDrawer; }
            set { SetProperty<string>(ref _ChqNoteDrawer, value, "Chq_Note_Drawer"); }
        }

        private string _ChqToOrder;
        public string Chq_To_Order
        {
            get { return _ChqToOrder; }
            set { SetProperty<string>(ref _ChqToOrder, value, "Chq_To_Order"); }
        }

        /// <summary>
        /// Chq_Amount is stored separately from the debit and credit amounts; nothing keeps it
        /// equal to either of them.
        /// </summary>
        private Nullable<double> _ChqAmount;
        public Nullable<double> Chq_Amount
        {
            get { return _ChqAmount; }
            set { SetProperty<Nullable<double>>(ref _ChqAmount, value, "Chq_Amount"); }
        }

        /// <summary>
        /// Chq_Due_Date is a string, so no date parsing or culture handling happens here; ordinal
        /// comparison orders such strings by character, e.g. "9/1" sorts after "10/1" because '9'
        /// is greater than '1'.
        /// </summary>
        private string _ChqDueDate;
        public string Chq_Due_Date
        {
            get { return _ChqDueDate; }
            set { SetProperty<string>(ref _ChqDueDate, value, "Chq_Due_Date"); }
        }

        /// <summary>
        /// Chq_States_Id, Bank_Id and Bank_Sub_Id are plain decimal? ids with no lookup or check
        /// against any list in this class.
        /// </summary>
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
        /// Vchrd_Id_Ref has the same type as Vchrd_Id, but nothing here relates the two or stops it
        /// from holding the instance's own Vchrd_Id.
        /// </summary>
        private Nullable<decimal> _VchrdIdRef;
        public Nullable<decimal> Vchrd_Id_Ref
        {
            get { return _VchrdIdRef; }
            set { SetProperty<Nullable<decimal>>(ref _VchrdIdRef, value, "Vchrd_Id_Ref"); }
        }

        /// <summary>
        /// Vchrd_Out_Of_Cost and Vchrd_Customs_Value_Flag are int? rather than bool?, so any
        /// integer, not only 0 or 1, is stored.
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

        /// <summary>
        /// Bl_Num and Bl_Id, Inv_Vchr_Num and Inv_Id, and Cls_Id and Cls_Num each pair a text
        /// member with a decimal? id, and the two halves of each pair are set separately.
        /// </summary>
        private string _BlNum;
        public string Bl_Num
        {
            get { return _BlNum; }
            set { SetProperty<string>(ref _BlNum, value, "Bl_Num"); }
        }

        private Nullable<decimal> _BlId;
        public Nullable<decimal> Bl_Id
        {
            get { return _BlId; }
            set { SetProperty<Nullable<decimal>>(ref _BlId, value, "Bl_Id"); }
        }

        private string _InvVchrNum;
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty<string>(ref _InvVchrNum, value, "Inv_Vchr_Num"); }
        }

        private Nullable<decimal> _InvId;
        public Nullable<decimal> Inv_Id
        {
            get { return _InvId; }
            set { SetProperty<Nullable<decimal>>(ref _InvId, value, "Inv_Id"); }
        }

        private Nullable<decimal> _ClsId;
        public Nullable<decimal> Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty<Nullable<decimal>>(ref _ClsId, value, "Cls_Id"); }
        }

        private string _ClsNum;
        public string Cls_Num
        {
            get { return _ClsNum; }
            set { SetProperty<string>(ref _ClsNum, value, "Cls_Num"); }
        }

        private string _VchrdRcptNum;
        public string Vchrd_Rcpt_Num
        {
            get { return _VchrdRcptNum; }
            set { SetProperty<string>(ref _VchrdRcptNum, value, "Vchrd_Rcpt_Num"); }
        }

        private Nullable<decimal> _BankSubId;
        public Nullable<decimal> Bank_Sub_Id
        {
            get { return _BankSubId; }
            set { SetProperty<Nullable<decimal>>(ref _BankSubId, value, "Bank_Sub_Id"); }
        }

        /// <summary>
        /// New_Inserted_Position is int? and is read or written by no other member of this class.
        /// </summary>
        private Nullable<int> _NewInsertedPosition;
        public Nullable<int> New_Inserted_Position
        {
            get { return _NewInsertedPosition; }
            set { SetProperty<Nullable<int>>(ref _NewInsertedPosition, value, "New_Inserted_Position"); }
        }

        /// <summary>
        /// Cost-center slots 2 to 5 repeat the shape of the first slot, but the id puts the digit
        /// after Id (Cost_Center_Id2) while the other members put it after Center
        /// (Cost_Center2_Num); code that builds property names as strings must use each spelling
        /// exactly.
        /// </summary>
        private Nullable<decimal> _CostCenterId2;
        public Nullable<decimal> Cost_Center_Id2
        {
            get { return _CostCenterId2; }
            set { SetProperty<Nullable<decimal>>(ref _CostCenterId2, value, "Cost_Center_Id2"); }
        }

        private string _CostCenter2Num;
        public string Cost_Center2_Num
        {
            get { return _CostCenter2Num; }
            set { SetProperty<string>(ref _CostCenter2Num, value, "Cost_Center2_Num"); }
        }

        private string _CostCenter2NameA;
        public string Cost_Center2_Name_A
        {
            get { return _CostCenter2NameA; }
            set { SetProperty<string>(ref _CostCenter2NameA, value, "Cost_Center2_Name_A"); }
        }

        private string _CostCenter2NameE;
        public string Cost_Center2_Name_E
        {
            get { return _CostCenter2NameE; }
            set { SetProperty<string>(ref _CostCenter2NameE, value, "Cost_Center2_Name_E"); }
        }

        /// <summary>
        /// Slot 3 shares no state with slots 2 or 4; assigning Cost_Center_Id3 never clears or
        /// copies the number and names of another slot.
        /// </summary>
        private Nullable<decimal> _CostCenterId3;
        public Nullable<decimal> Cost_Center_Id3
        {
            get { return _CostCenterId3; }
            set { SetProperty<Nullable<decimal>>(ref _CostCenterId3, value, "Cost_Center_Id3"); }
        }

        private string _CostCenter3Num;
        public string Cost_Center3_Num
        {
            get { return _CostCenter3Num; }
            set { SetProperty<string>(ref _CostCenter3Num, value, "Cost_Center3_Num"); }
        }

        private string _CostCenter3NameA;
        public string Cost_Center3_Name_A
        {
            get { return _CostCenter3NameA; }
            set { SetProperty<string>(ref _CostCenter3NameA, value, "Cost_Center3_Name_A"); }
        }

        private string _CostCenter3NameE;
        public string Cost_Center3_Name_E
        {
            get { return _CostCenter3NameE; }
            set { SetProperty<string>(ref _CostCenter3NameE, value, "Cost_Center3_Name_E"); }
        }

        private Nullable<decimal> _CostCenterId4;
        public Nullable<decimal> Cost_Center_Id4
        {
            get { return _CostCenterId4; }
            set { SetProperty<Nullable<decimal>>(ref _CostCenterId4, value, "Cost_Center_Id4"); }
        }

        private string _CostCenter4Num;
        public string Cost_Center4_Num
        {
            get { return _CostCenter4Num; }
            set { SetProperty<string>(ref _CostCenter4Num, value, "Cost_Center4_Num"); }
        }

        private string _CostCenter4NameA;
        public string Cost_Center4_Name_A
        {
            get { return _CostCenter4NameA; }
            set { SetProperty<string>(ref _CostCenter4NameA, value, "Cost_Center4_Name_A"); }
        }

        private string _CostCenter4NameE;
        public string Cost_Center4_Name_E
        {
            get { return _CostCenter4NameE; }
            set { SetProperty<string>(ref _CostCenter4NameE, value, "Cost_Center4_Name_E"); }
        }

        /// <summary>
        /// Nothing requires the slots to be filled in order, so Cost_Center_Id5 can hold a value
        /// while Cost_Center_Id2 is still null.
        /// </summary>
        private Nullable<decimal> _CostCenterId5;
        public Nullable<decimal> Cost_Center_Id5
        {
            get { return _CostCenterId5; }
            set { SetProperty<Nullable<decimal>>(ref _CostCenterId5, value, "Cost_Center_Id5"); }
        }

        private string _CostCenter5Num;
        public string Cost_Center5_Num
        {
            get { return _CostCenter5Num; }
            set { SetProperty<string>(ref _CostCenter5Num, value, "Cost_Center5_Num"); }
        }

        private string _CostCenter5NameA;
        public string Cost_Center5_Name_A
        {
            get { return _CostCenter5NameA; }
            set { SetProperty<string>(ref _CostCenter5NameA, value, "Cost_Center5_Name_A"); }
        }

        private string _CostCenter5NameE;
        public string Cost_Center5_Name_E
        {
            get { return _CostCenter5NameE; }
            set { SetProperty<string>(ref _CostCenter5NameE, value, "Cost_Center5_Name_E"); }
        }

        /// <summary>
        /// Donor_Id and Emp_Id_Donors are two independent decimal? ids, and neither is checked
        /// against the other or against any other member.
        /// </summary>
        private Nullable<decimal> _DonorId;
        public Nullable<decimal> Donor_Id
        {
            get { return _DonorId; }
            set { SetProperty<Nullable<decimal>>(ref _DonorId, value, "Donor_Id"); }
        }

        private Nullable<decimal> _EmpIdDonors;
        public Nullable<decimal> Emp_Id_Donors
        {
            get { return _EmpIdDonors; }
            set { SetProperty<Nullable<decimal>>(ref _EmpIdDonors, value, "Emp_Id_Donors"); }
        }
        #endregion

    }
}
