/*
 * Holds one detail entry for a cash box: Amount_D, Note_D, Type_D, Out_In_Flag and an account id,
 * number and two names. Each value sits in a nullable backing field and is assigned through the
 * inherited SetProperty, which receives the property's own name as a literal.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ReceiptFromCashierD : BaseNotifyPropertyChanged
    {
        decimal? _CshBoxId;
        public decimal? Csh_Box_Id
        {
            get { return _CshBoxId; }
            set { SetProperty(ref _CshBoxId, value, "Csh_Box_Id"); }
        }

        double? _AmountD;
        /// <summary>
        /// Nothing here ties the sign of Amount_D to Out_In_Flag, so a negative amount is accepted
        /// with any flag value.
        /// </summary>
        public double? Amount_D
        {
            get { return _AmountD; }
            set { SetProperty(ref _AmountD, value, "Amount_D"); }
        }

        string _NoteD;
        public string Note_D
        {
            get { return _NoteD; }
            set { SetProperty(ref _NoteD, value, "Note_D"); }
        }

        string _TypeD;
        /// <summary>
        /// Type_D is free text with no fixed list of values.
        /// </summary>
        public string Type_D
        {
            get { return _TypeD; }
            set { SetProperty(ref _TypeD, value, "Type_D"); }
        }

        int? _OutInFlag;
        /// <summary>
        /// Out_In_Flag is an int?, so any integer and null are accepted. No set of allowed values
        /// is enforced here.
        /// </summary>
        public int? Out_In_Flag
        {
            get { return _OutInFlag; }
            set { SetProperty(ref _OutInFlag, value, "Out_In_Flag"); }
        }

        decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }
    }
}
