/*
 * Flattens contract identifiers and the matching account's identity and contact details into one
 * object with no nested types. Every property reads its private field and writes through the
 * SetProperty inherited from BaseNotifyPropertyChanged. No property computes or validates
 * anything.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Inst_Cont : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Ids use decimal? while the contract number is int?, so a number above int.MaxValue
        /// (2147483647) cannot be held in Inst_Sales_Cont_Num.
        /// </summary>
        private decimal? _InstSalesContId;
        private int? _InstSalesContNum;
        /// <summary>
        /// The contract date is kept as text and nothing here parses it, so any string is accepted.
        /// Sorting on this property orders by characters, not by calendar.
        /// </summary>
        private string _InstSalesContDate;
        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        private string _AccAddress;
        /// <summary>
        /// These are three separate phone fields. Each may be null on its own, and none is checked
        /// against the others.
        /// </summary>
        private string _AccPhone1;
        private string _AccPhone2;
        private string _AccPhone3;

        public decimal? Inst_Sales_Cont_Id
        {
            get { return _InstSalesContId; }
            set { SetProperty<decimal?>(ref _InstSalesContId, value); }
        }
        public int? Inst_Sales_Cont_Num
        {
            get { return _InstSalesContNum; }
            set { SetProperty<int?>(ref _InstSalesContNum, value); }
        }
        public string Inst_Sales_Cont_Date
        {
            get { return _InstSalesContDate; }
            set { SetProperty<string>(ref _InstSalesContDate, value); }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty<decimal?>(ref _AccId, value); }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value); }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value); }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value); }
        }
        public string Acc_Address
        {
            get { return _AccAddress; }
            set { SetProperty<string>(ref _AccAddress, value); }
        }
        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { SetProperty<string>(ref _AccPhone1, value); }
        }
        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set { SetProperty<string>(ref _AccPhone2, value); }
        }
        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set { SetProperty<string>(ref _AccPhone3, value); }
        }
    }
}
