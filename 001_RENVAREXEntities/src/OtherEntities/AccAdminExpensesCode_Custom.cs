/*
 * Holds only the two name strings, each set through the inherited SetProperty by ref. The class
 * has no id, so the matching Acc_Admin_Exp_Cod_Id is carried by the object that holds it.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccAdminExpensesCode_Custom : BaseNotifyPropertyChanged
    {
        private string _AccAdminExpCodNameA;
        public string Acc_Admin_Exp_Cod_Name_A
        {
            get { return _AccAdminExpCodNameA; }
            set { SetProperty(ref  _AccAdminExpCodNameA, value); }
        }

        private string _AccAdminExpCodNameE;
        public string Acc_Admin_Exp_Cod_Name_E
        {
            get { return _AccAdminExpCodNameE; }
            set { SetProperty(ref  _AccAdminExpCodNameE, value); }
        }
    }
}
