/*
 * Holds one supervisor-approval record that ties a salesman, an account and a voucher to an
 * approval key, two notes and a status. Each setter hands its field, the new value and the
 * property's public name to SetProperty from the BaseNotifyPropertyChanged base, which deals with
 * storing and notifying. Status has no field of its own: it reads and writes through
 * Approval_Status, so both views always share one int.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.INV
{
    public class InvSalesManSupervisorApproval : BaseNotifyPropertyChanged
    {

       public decimal? Acc_Id
       {
           get { return _AccId; }
           set { SetProperty(ref _AccId, value, "Acc_Id", null); }
       }

       private decimal? _AccId;

       public string Acc_Name_A
       {
           get { return _AccNameA; }
           set { SetProperty(ref _AccNameA, value, "Acc_Name_A", null); }
       }

       private string _AccNameA;

       public string Acc_Name_E
       {
           get { return _AccNameE; }
           set { SetProperty(ref _AccNameE, value, "Acc_Name_E", null); }
       }

       private string _AccNameE;

       public string Acc_Num
       {
           get { return _AccNum; }
           set { SetProperty(ref _AccNum, value, "Acc_Num", null); }
       }

       private string _AccNum;

       public string Approval_Key
       {
           get { return _ApprovalKey; }
           set { SetProperty(ref _ApprovalKey, value, "Approval_Key", null); }
       }

       private string _ApprovalKey;

        /// <summary>
        /// Kept as the storage path behind Status. Any notification raised by either property
        /// carries the name "Approval_Status".
        /// </summary>
        [System.Obsolete("Use Status instead")]
       public int Approval_Status
       {
           get { return _ApprovalStatus; }
           set { SetProperty(ref _ApprovalStatus, value, "Approval_Status", null); }
       }

       private int _ApprovalStatus;

       public string Approval_Submitter_Note
       {
           get { return _ApprovalSubmitterNote; }
           set { SetProperty(ref _ApprovalSubmitterNote, value, "Approval_Submitter_Note", null); }
       }

       private string _ApprovalSubmitterNote;

       public string Approval_Supervisor_Note
       {
           get { return _ApprovalSupervisorNote; }
           set { SetProperty(ref _ApprovalSupervisorNote, value, "Approval_Supervisor_Note", null); }
       }

       private string _ApprovalSupervisorNote;

       /// <summary>
       /// Unlike the nullable account and voucher ids, Sales_Man_Id and Vchr_Type_Id are plain
       /// decimals, so a new instance holds 0 here until one is assigned.
       /// </summary>
       public decimal Sales_Man_Id
       {
           get { return _SalesManId; }
           set { SetProperty(ref _SalesManId, value, "Sales_Man_Id", null); }
       }

       private decimal _SalesManId;

       /// <summary>
       /// The voucher date is kept as a string. Nothing in this class parses or checks its format.
       /// </summary>
       public string Vchr_Date
       {
           get { return _VchrDate; }
           set { SetProperty(ref _VchrDate, value, "Vchr_Date", null); }
       }

       private string _VchrDate;

       public decimal? Vchr_Id
       {
           get { return _VchrId; }
           set { SetProperty(ref _VchrId, value, "Vchr_Id", null); }
       }

       private decimal? _VchrId;

       public string Vchr_Num
       {
           get { return _VchrNum; }
           set { SetProperty(ref _VchrNum, value, "Vchr_Num", null); }
       }

       private string _VchrNum;

       public decimal Vchr_Type_Id
       {
           get { return _VchrTypeId; }
           set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id", null); }
       }

       private decimal _VchrTypeId;

        
       /// <summary>
       /// Casting an int that matches no ApprovalStatus member gives an unnamed enum value rather
       /// than an exception. The setter passes through Approval_Status, so listeners watching the
       /// name "Status" get no change name of their own.
       /// </summary>
       public ApprovalStatus Status
       {
           get { return (ApprovalStatus)Approval_Status; }
           set { Approval_Status = (int)value; }
       }
    }

    

}
