/*
 * Holds an account's id, number and two names, with an amount and a from and to date pair. Each
 * setter passes its field by ref to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccAgentHouseKeeper: BaseNotifyPropertyChanged
    {
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref  _AccId, value); }
        }

        private double? _Amount;
        public double? Amount
        {
            get { return _Amount; }
            set { SetProperty(ref  _Amount, value); }
        }

        /// <summary>
        /// To_Date and From_Date are strings, with no parsing and no check that From_Date comes
        /// first. A reversed or empty range is stored as given, so whoever reads the range must
        /// validate it.
        /// </summary>
        private string _ToDate;
        public string To_Date
        {
            get { return _ToDate; }
            set { SetProperty(ref  _ToDate, value); }
        }

        private string _FromDate;
        public string From_Date
        {
            get { return _FromDate; }
            set { SetProperty(ref  _FromDate, value); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref  _AccNameE, value); }
        }


        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref  _AccNameA, value); }
        }


        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref  _AccNum, value); }
        }

    }
}
