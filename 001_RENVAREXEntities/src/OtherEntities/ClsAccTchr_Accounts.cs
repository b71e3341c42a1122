/*
 * Holds one row pairing a Cls_Id with an account (Acc_Id, Acc_Num and two names), two money
 * columns Cls_Acc_Tchr_Debit and Cls_Acc_Tchr_Credit, and an int flag. Properties read their
 * backing fields and write through the inherited SetProperty with a literal name equal to the
 * property name. No balance is computed, and neither amount is required to be zero or positive.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class ClsAccTchr_Accounts : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _ClsAccTchrId;
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        double? _ClsAccTchrDebit;
        //--------------------------------------------
        double? _ClsAccTchrCredit;
        //--------------------------------------------
        int? _TchrAccFeesFlag;
        //--------------------------------------------
        decimal? _AccId;
        //--------------------------------------------
        string _AccNum;
        //--------------------------------------------
        string _AccNameA;
        //--------------------------------------------
        string _AccNameE;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Cls_Acc_Tchr_Id
        {
            get { return _ClsAccTchrId; }
            // Cls_Acc_Tchr_Id is this row's own id, distinct from Cls_Id, which holds the value
            // shared with the other types that carry Cls_Id.
            set { SetProperty(ref _ClsAccTchrId, value, "Cls_Acc_Tchr_Id"); }
        }
        //--------------------------------------------
        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public double? Cls_Acc_Tchr_Debit
        {
            get { return _ClsAccTchrDebit; }
            // Debit and credit are double?, so a net figure such as debit 100 minus credit 40
            // gives 60, while a null on either side makes the lifted subtraction null rather than
            // treating it as 0.
            set { SetProperty(ref _ClsAccTchrDebit, value, "Cls_Acc_Tchr_Debit"); }
        }
        //--------------------------------------------
        public double? Cls_Acc_Tchr_Credit
        {
            get { return _ClsAccTchrCredit; }
            set { SetProperty(ref _ClsAccTchrCredit, value, "Cls_Acc_Tchr_Credit"); }
        }
        //--------------------------------------------
        public int? Tchr_Acc_Fees_Flag
        {
            get { return _TchrAccFeesFlag; }
            // Tchr_Acc_Fees_Flag is an int?, not a bool, so any int is accepted; the class gives
            // no meaning to particular values.
            set { SetProperty(ref _TchrAccFeesFlag, value, "Tchr_Acc_Fees_Flag"); }
        }
        //--------------------------------------------
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }
        //--------------------------------------------
        public string Acc_Num
        {
            get { return _AccNum; }
            // Acc_Num is a string, so account numbers keep leading zeros and separators exactly as
            // entered.
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }
        //--------------------------------------------
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }
        //--------------------------------------------
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }
        //--------------------------------------------
        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/
    }
    //--------------------------------------------
}
