/*
 * Carries three parallel groups of Acc_ values side by side: a Main group and two more under
 * Main_Ref_Debit and Main_Ref_Credit. Each group has the same five members: an id as decimal?,
 * then number, _A name, _E name and order key as strings. Every setter passes its backing field by
 * ref to the inherited SetProperty. The class does not link the groups, so setting the main id
 * changes neither the debit values nor the credit values.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{

    public class GenAccMainRefAccounts : BaseNotifyPropertyChanged

    {


        private decimal? _AccIdMain;
        public decimal? Acc_Id_Main
        {
            get => _AccIdMain;
            set => SetProperty(ref _AccIdMain, value);
        }
        private string _AccNumMain;
        public string Acc_Num_Main
        {
            get => _AccNumMain;
            set => SetProperty(ref _AccNumMain, value);
        }
        private string _AccNameMainA;
        public string Acc_Name_Main_A
        {
            get => _AccNameMainA;
            set => SetProperty(ref _AccNameMainA, value);
        }
        private string _AccNameMainE;
        public string Acc_Name_Main_E
        {
            get => _AccNameMainE;
            set => SetProperty(ref _AccNameMainE, value);
        }
        /// <summary>
        /// The order key is a string, so ordering by it goes by text: "10" sorts before "9" unless
        /// the caller pads or parses it.
        /// </summary>
        private string _AccOrderkeyMain;
        public string Acc_Orderkey_Main
        {
            get => _AccOrderkeyMain;
            set => SetProperty(ref _AccOrderkeyMain, value);
        }

        /// <summary>
        /// The debit group can be filled while the credit group stays null, or the other way round;
        /// nothing here requires both or checks that they differ from the main group.
        /// </summary>
        private decimal? _AccIdMainRefDebit;
        public decimal? Acc_Id_Main_Ref_Debit
        {
            get => _AccIdMainRefDebit;
            set => SetProperty(ref _AccIdMainRefDebit, value);
        }
        private string _AccNumMainRefDebit;
        public string Acc_Num_Main_Ref_Debit
        {
            get => _AccNumMainRefDebit;
            set => SetProperty(ref _AccNumMainRefDebit, value);
        }
        private string _AccNameMainRefDebitA;
        public string Acc_Name_Main_Ref_Debit_A
        {
            get => _AccNameMainRefDebitA;
            set => SetProperty(ref _AccNameMainRefDebitA, value);
        }
        private string _AccNameMainRefDebitE;
        public string Acc_Name_Main_Ref_Debit_E
        {
            get => _AccNameMainRefDebitE;
            set => SetProperty(ref _AccNameMainRefDebitE, value);
        }
        private string _AccOrderkeyMainRefDebit;
        public string Acc_Orderkey_Main_Ref_Debit
        {
            get => _AccOrderkeyMainRefDebit;
            set => SetProperty(ref _AccOrderkeyMainRefDebit, value);
        }

        /// <summary>
        /// The credit members mirror the debit ones field for field, so a member added to one group
        /// needs a matching member in the other two to keep all three groups the same shape.
        /// </summary>
        private decimal? _AccIdMainRefCredit;
        public decimal? Acc_Id_Main_Ref_Credit
        {
            get => _AccIdMainRefCredit;
            set => SetProperty(ref _AccIdMainRefCredit, value);
        }
        private string _AccNumMainRefCredit;
        public string Acc_Num_Main_Ref_Credit
        {
            get => _AccNumMainRefCredit;
            set => SetProperty(ref _AccNumMainRefCredit, value);
        }
        private string _AccNameMainRefCreditA;
        public string Acc_Name_Main_Ref_Credit_A
        {
            get => _AccNameMainRefCreditA;
            set => SetProperty(ref _AccNameMainRefCreditA, value);
        }
        private string _AccNameMainRefCreditE;
        public string Acc_Name_Main_Ref_Credit_E
        {
            get => _AccNameMainRefCreditE;
            set => SetProperty(ref _AccNameMainRefCreditE, value);
        }
        private string _AccOrderkeyMainRefCredit;
        public string Acc_Orderkey_Main_Ref_Credit
        {
            get => _AccOrderkeyMainRefCredit;
            set => SetProperty(ref _AccOrderkeyMainRefCredit, value);
        }


    }
}
