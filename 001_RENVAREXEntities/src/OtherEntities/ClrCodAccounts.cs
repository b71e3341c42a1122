/*
 * Stores the values of one code entry: the entry's id, names and serial, a report name pair, a
 * visibility value and a customer id, together with two accounts, each with its id, number and two
 * names. It follows the same pattern as the other entity classes: private backing fields, getters
 * that return them, and setters that pass the field by reference and the property name to
 * SetProperty from BaseNotifyPropertyChanged. The class performs no checks and computes nothing
 * from its values.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Clr_Cod_Id and the Clr_Cod_ name fields match those in ClrBillDAccounts by name and type,
    /// which lets callers pair detail rows with an entry here.
    /// </summary>
    public class ClrCodAccounts : BaseNotifyPropertyChanged
    {
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        /// <summary>
        /// The Ex account (id, number, names) is a second account beside the first. Nothing here
        /// checks that they differ or that the number matches the id.
        /// </summary>
        private decimal? _AccIdEx;
        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }

        private string _AccNumEx;
        public string Acc_Num_Ex
        {
            get { return _AccNumEx; }
            set { SetProperty(ref _AccNumEx, value, "Acc_Num_Ex"); }
        }

        private string _AccNameAEx;
        public string Acc_Name_A_Ex
        {
            get { return _AccNameAEx; }
            set { SetProperty(ref _AccNameAEx, value, "Acc_Name_A_Ex"); }
        }

        private string _AccNameEEx;
        public string Acc_Name_E_Ex
        {
            get { return _AccNameEEx; }
            set { SetProperty(ref _AccNameEEx, value, "Acc_Name_E_Ex"); }
        }

        private decimal? _ClrCodId;
        public decimal? Clr_Cod_Id
        {
            get { return _ClrCodId; }
            set { SetProperty(ref _ClrCodId, value, "Clr_Cod_Id"); }
        }

        private string _ClrCodNameA;
        public string Clr_Cod_Name_A
        {
            get { return _ClrCodNameA; }
            set { SetProperty(ref _ClrCodNameA, value, "Clr_Cod_Name_A"); }
        }

        private string _ClrCodNameE;
        public string Clr_Cod_Name_E
        {
            get { return _ClrCodNameE; }
            set { SetProperty(ref _ClrCodNameE, value, "Clr_Cod_Name_E"); }
        }

        /// <summary>
        /// Clr_Rep_Name and Clr_Rep_Name_Ex are independent strings, and neither is derived from
        /// the other.
        /// </summary>
        private string _ClrRepName;
        public string Clr_Rep_Name
        {
            get { return _ClrRepName; }
            set { SetProperty(ref _ClrRepName, value, "Clr_Rep_Name"); }
        }

        private string _ClrRepNameEx;
        public string Clr_Rep_Name_Ex
        {
            get { return _ClrRepNameEx; }
            set { SetProperty(ref _ClrRepNameEx, value, "Clr_Rep_Name_Ex"); }
        }

        /// <summary>
        /// Clr_Cod_Serial is an int? with no range or uniqueness enforced, so ordering by it must
        /// handle nulls and ties.
        /// </summary>
        private int? _ClrCodSerial;
        public int? Clr_Cod_Serial
        {
            get { return _ClrCodSerial; }
            set { SetProperty(ref _ClrCodSerial, value, "Clr_Cod_Serial"); }
        }

        /// <summary>
        /// Although it acts like a switch, it is an int?, not a bool. Any integer or null is
        /// accepted, and code testing it must decide whether null counts as visible.
        /// </summary>
        private int? _ClrCodVisible;
        public int? Clr_Cod_Visible
        {
            get { return _ClrCodVisible; }
            set { SetProperty(ref _ClrCodVisible, value, "Clr_Cod_Visible"); }
        }

        /// <summary>
        /// Cust_Id is an optional decimal? id; null means no customer is attached to this entry.
        /// </summary>
        private decimal? _CustId;
        public decimal? Cust_Id
        {
            get { return _CustId; }
            set { SetProperty(ref _CustId, value, "Cust_Id"); }
        }
    }
}
