/*
 * Holds one account line of a main-accounts inquiry. It carries three credit and debit pairs,
 * suffixed Cur, Mov and Prev, along with the account's number, its A-suffixed name and a main
 * flag, all set through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class StatementOfMainAccountsInquiry : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The three pairs are independent double? values. The class does not add Prev and Mov to
        /// produce Cur, so whoever fills the row must keep any such relation.
        /// </summary>
        private double? _CreditCur; public double? Credit_Cur { set { SetProperty(ref _CreditCur, value, "Credit_Cur"); } get { return _CreditCur; } }
        private double? _DebitCur; public double? Debit_Cur { set { SetProperty(ref _DebitCur, value, "Debit_Cur"); } get { return _DebitCur; } }
        private double? _CreditMov; public double? Credit_Mov { set { SetProperty(ref _CreditMov, value, "Credit_Mov"); } get { return _CreditMov; } }
        private double? _DebitMov; public double? Debit_Mov { set { SetProperty(ref _DebitMov, value, "Debit_Mov"); } get { return _DebitMov; } }
        private double? _CreditPrev; public double? Credit_Prev { set { SetProperty(ref _CreditPrev, value, "Credit_Prev"); } get { return _CreditPrev; } }
        private double? _DebitPrev; public double? Debit_Prev { set { SetProperty(ref _DebitPrev, value, "Debit_Prev"); } get { return _DebitPrev; } }
        private string _AccNameA; public string Acc_Name_A { set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } get { return _AccNameA; } }
        private string _AccNum; public string Acc_Num { set { SetProperty(ref _AccNum, value, "Acc_Num"); } get { return _AccNum; } }
        /// <summary>
        /// Acc_Main_Flag is int? and stays null until set.
        /// </summary>
        private int? _AccMainFlag; public int? Acc_Main_Flag { set { SetProperty(ref _AccMainFlag, value, "Acc_Main_Flag"); } get { return _AccMainFlag; } }
    }
}
