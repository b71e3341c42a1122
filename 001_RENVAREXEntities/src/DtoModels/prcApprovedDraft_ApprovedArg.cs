/*
 * Argument for approving a draft: the record id plus voucher type, year, salesman, store and
 * branch ids, with date and number as strings. Each setter forwards to the inherited SetProperty
 * with a ref to its field.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class prcApprovedDraft_ApprovedArg : BaseNotifyPropertyChanged
    {
        private decimal? _Id;
        private decimal? _VchrTypeId;
        private decimal? _YearId;
        private decimal? _SalesManId;
        private decimal? _StorId;
        private decimal? _BrnchId;
        private string _VchrDate;
        private string _VchrNum;

        public decimal? Id { get { return _Id; } set { SetProperty(ref _Id, value); } }
        public decimal? Vchr_Type_Id { get { return _VchrTypeId; } set { SetProperty(ref _VchrTypeId, value); } }
        public decimal? Year_Id { get { return _YearId; } set { SetProperty(ref _YearId, value); } }
        public decimal? SalesMan_Id { get { return _SalesManId; } set { SetProperty(ref _SalesManId, value); } }
        public decimal? Stor_Id { get { return _StorId; } set { SetProperty(ref _StorId, value); } }
        public decimal? Brnch_Id { get { return _BrnchId; } set { SetProperty(ref _BrnchId, value); } }
        /// <summary>
        /// Date and number travel as strings, so this class does no parsing or format check on
        /// them.
        /// </summary>
        public string Vchr_Date { get { return _VchrDate; } set { SetProperty(ref _VchrDate, value); } }
        public string Vchr_Num { get { return _VchrNum; } set { SetProperty(ref _VchrNum, value); } }
    }
}
