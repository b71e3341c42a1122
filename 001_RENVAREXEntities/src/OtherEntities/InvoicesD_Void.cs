/*
 * Extends the inherited invoice item row with extra string values: unit names, invoice number,
 * date and type, status, and the user name, date and time. Every setter goes through the inherited
 * SetProperty instead of writing to the field directly.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class InvoicesD_Void : InvoicesD_Items
    {
        private string _UnitNameE;
        private string _UnitNameA;
        private string _InvNum;
        private string _InvDate;
        private string _InvType;
        private string _Status;
        /// <summary>
        /// The user date and time are stored as separate plain strings, so this class does no
        /// parsing, formatting or validation of them.
        /// </summary>
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        public string Unit_Name_E { get { return _UnitNameE; } set { SetProperty(ref _UnitNameE, value); } }
        public string Unit_Name_A { get { return _UnitNameA; } set { SetProperty(ref _UnitNameA, value); } }
        public string Inv_Num { get { return _InvNum; } set { SetProperty(ref _InvNum, value); } }
        public string Inv_Date { get { return _InvDate; } set { SetProperty(ref _InvDate, value); } }
        public string Inv_Type { get { return _InvType; } set { SetProperty(ref _InvType, value); } }
        public string Status { get { return _Status; } set { SetProperty(ref _Status, value); } }
        public string User_Date { get { return _UserDate; } set { SetProperty(ref _UserDate, value); } }
        public string User_Name { get { return _UserName; } set { SetProperty(ref _UserName, value); } }
        public string User_Time { get { return _UserTime; } set { SetProperty(ref _UserTime, value); } }
    }
}
